/*
 * Shows one trip invoice in a read-only grid with a count and three totals, and saves or prints
 * it. On Load, beginEdit either loads a stored invoice for Helper.Id or builds a new one from a
 * trip list in Helper.Obj, and refreshGrid then fills the grid and status labels from
 * _tripInvoice. Save runs endEdit, which for a new invoice first asks for a PropInvoiceVO, copies
 * the header boxes back into _tripInvoice and hands both to _fdm.Persist. Print passes the invoice
 * and its details to a report selection dialog. Each step reads or replaces the single
 * _tripInvoice field, so the load must run before save or print.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Data.VO.Trip;
using WinClient.BaseForm;
using WinClient.Reports;
using Common.Forms;
using Common.VO;
using XPControls;
using BSE.Windows.Forms;
using System.Collections;
using FormData.Trip;
using Data.VO.Account;
using WinClient.AppCode;

namespace WinClient
{
    public partial class frmTripInvoiceItem : AppFormBase
    {
        /// <summary>
        /// Loads invoices by id, supplies the next invoice number and persists the invoice together
        /// with the chosen PropInvoiceVO.
        /// </summary>
        TripInvoiceFDM _fdm = new TripInvoiceFDM();
        /// <summary>
        /// A new invoice keeps this instance and has details appended to it; an existing one
        /// replaces it with the result of GetById.
        /// </summary>
        TripInvoiceVO _tripInvoice = new TripInvoiceVO();

        public frmTripInvoiceItem()
        {
            InitializeComponent();
        }

        private void tbTripInvoiceItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatch is by the toolbar item's Name, so the toolbar must contain items with
            // exactly these names.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    endEdit();
                    // A new invoice still New was not saved (the pro-forma choice was cancelled).
                    if (_tripInvoice.State == VOState.New) return;
                    // The message shows the Account name when one is set, otherwise the Customer
                    // name; the form closes after the message.
                    PopItUp.Pop(this, PopItUpType.Information, "InvoiceCode  : " + _tripInvoice.Code + "\n Customer : " + (_tripInvoice.Account != null ? _tripInvoice.Account.Name : _tripInvoice.Customer.Name) + "\n  is Saved", 3);
                    Close();
                    break;
                case "btnPrint":
                    // The header and the detail rows are copied into separate tables of the same
                    // ReportsData before the dialog opens.
                    ReportsData reportsData = new ReportsData();
                    ReporterBase.SetData(_tripInvoice, reportsData.TripInvoiceVO);
                    ReporterBase.SetData(_tripInvoice.TripInvoiceDetails, reportsData.TripInvoiceDetailsVO);
                    ShowPrintDialog<frmReportSelect>(reportsData);
                    break;
            }
        }

        private void endEdit()
        {
            // For an existing invoice no dialog is shown, so this fresh, empty PropInvoiceVO is
            // what Persist receives.
            PropInvoiceVO propInvoice = new PropInvoiceVO();
            if (_tripInvoice.State == VOState.New)
            {
                frmSelect frm = new frmSelect(frmSelect.Kinds.PropInvoice);
                frm.ShowDialog();
                // If the selection dialog leaves Helper.Obj null, nothing is written and Persist
                // is skipped; the save handler then keeps the form open.
                if (Helper.Obj == null) return;
                propInvoice = Helper.Obj as PropInvoiceVO;
            }
            // The header values are taken from the controls at save time, so edits made after load
            // are kept.
            _tripInvoice.InvoiceDate = dtInvoiceDate.Value;
            _tripInvoice.Code = tbCode.Text;
            _tripInvoice.Note = tbNote.Text;
            // The one Details Note box is written to every detail's trip, so trips that had
            // different notes all end up with the same text.
            foreach (var detail in _tripInvoice.TripInvoiceDetails)
            {
                detail.Trip.MatMovesNote = tbMatMovesNote.Text;
            }
            _fdm.Persist(_tripInvoice,propInvoice);
        }

    #region Events
        private void frmTripInvoiceItem_Load(object sender, EventArgs e)
        {
            beginEdit();
        }
    #endregion

    #region Methods
        /// <summary>
        /// A non-zero Helper.Id wins over Helper.Obj; with neither set, the grid is still built but
        /// stays empty with zero totals.
        /// </summary>
        private void beginEdit()
        {
            if (Helper.Id != 0)
            {
                _tripInvoice = _fdm.GetById(Helper.Id);
                
                // Drops repeated entries, as the detail type judges equality, so a trip is neither
                // listed nor totalled twice.
                _tripInvoice.TripInvoiceDetails = _tripInvoice.TripInvoiceDetails.Distinct().ToList();

                // The Code box shows the sale invoice's INum, and endEdit later writes this text
                // into the invoice's Code.
                tbCode.Text = _tripInvoice.SaleInvoice.INum;
                tbNote.Text = _tripInvoice.Note;
                tbNumber.Text = _tripInvoice.Number.ToString();
                if (_tripInvoice.Account != null)
                    tbCustomer.Text = _tripInvoice.Account.Code + " : " + _tripInvoice.Account.Name;
                else if (_tripInvoice.Customer != null)
                    tbCustomer.Text = _tripInvoice.Customer.Code + " : " + _tripInvoice.Customer.Name;
                // Only the first detail's note is shown, matching endEdit, which writes one note
                // to all details.
                if (_tripInvoice.TripInvoiceDetails.Count > 0) tbMatMovesNote.Text = _tripInvoice.TripInvoiceDetails[0].Trip.MatMovesNote;
                dtInvoiceDate.Value = _tripInvoice.InvoiceDate;
                // The title number is Account.ANo when an Account exists, otherwise Customer.Code.
                Text = "INVOICE :  Customer : " + (_tripInvoice.Account != null ? _tripInvoice.Account.Name : _tripInvoice.Customer.Name)
                + " No: " + (_tripInvoice.Account != null ? _tripInvoice.Account.ANo : _tripInvoice.Customer.Code);
            }
            else if (Helper.Obj != null)
            {
                // Helper.Obj must hold a List<TripVO>; any other type makes the cast yield null.
                IList<TripVO> trips = Helper.Obj as List<TripVO>;
                // An empty list leaves the invoice with no details and skips refreshGrid, so the
                // grid keeps no columns and the status labels keep their designer text.
                if (trips.Count == 0) return;
                TripInvoiceDetailsVO detail = new TripInvoiceDetailsVO();

                // The note is prefilled with an invoice-number caption followed by the number that
                // GetLastNumber returns.
                tbNote.Text = "فاتورة رقم  : " + _fdm.GetLastNumber();

                // The customer comes from the first trip only: its Account if set, otherwise
                // MID.AID, with the text built from the matching code and name.
                if (trips[0].Account != null)
                {
                    _tripInvoice.Account = trips[0].Account;
                    tbCustomer.Text = trips[0].Account.ANo + " : " + trips[0].Account.Name;
                }  
                else
                {
                    _tripInvoice.Account = trips[0].MID.AID;
                    tbCustomer.Text = trips[0].MID.Code + " : " + trips[0].MID.Name;
                }
                
                foreach (var item in trips)
                {
                    // Each trip gets its own detail that links to the trip and back to the invoice
                    // before being added to its list.
                    detail = new TripInvoiceDetailsVO();
                    detail.Trip = item;
                    detail.TripInvoice = _tripInvoice;
                    _tripInvoice.TripInvoiceDetails.Add(detail);
                    
                }
            }
            // Runs for both the loaded and the newly built invoice, after every detail is in
            // place.
            refreshGrid();

            if(_tripInvoice.TripInvoiceDetails.Count!=0&& _tripInvoice.TripInvoiceDetails[0].Trip.MatMovesNote==null)
                        tbMatMovesNote.Text = _tripInvoice.TripInvoiceDetails[0].Trip.MatMovesNoteGenerator;
               
        }

        private void refreshGrid()
        {
            // Columns are removed and rebuilt on every call, with Arabic or English headers chosen
            // by Helper.RightToLeft; cell names below rely on these column names.
            dgTripsInvoiceItem.Columns.Clear();
            if (dgTripsInvoiceItem.Columns.Count <= 2)
                if (AppCode.Helper.RightToLeft)
                {
                    // The hidden id column holds each detail's Id, not the trip's.
                    dgTripsInvoiceItem.Columns.Add("id", "id");
                    dgTripsInvoiceItem.Columns["id"].Visible = false;
                    dgTripsInvoiceItem.Columns.Add("TripCode", "كود الرحلة");
                    dgTripsInvoiceItem.Columns.Add("TripNumber", "رقم الرحلة");
                    dgTripsInvoiceItem.Columns.Add("TripDate", "تاريخ الرحلة");
                    dgTripsInvoiceItem.Columns.Add("TripPrice", "سعر الرحلة");
                    dgTripsInvoiceItem.Columns.Add("Quantity", "الكمية");
                    dgTripsInvoiceItem.Columns.Add("TotalBillPrice", "الاجمالي");
                    dgTripsInvoiceItem.Columns.Add("MIDName", "اسم الزبون");
                    dgTripsInvoiceItem.Columns.Add("COIDName", "السيارة");
                    dgTripsInvoiceItem.Columns.Add("EmpIDName", "السائق");
                    dgTripsInvoiceItem.Columns.Add("UIDName", "الوحدة");
                    dgTripsInvoiceItem.Columns.Add("MaterialIdName", "المادة");
                    
                }
                else
                {
                    dgTripsInvoiceItem.Columns.Add("id", "id");
                    dgTripsInvoiceItem.Columns["id"].Visible = false;
                    dgTripsInvoiceItem.Columns.Add("TripCode", "TripCode");
                    dgTripsInvoiceItem.Columns.Add("TripNumber", "TripNumber");
                    dgTripsInvoiceItem.Columns.Add("TripDate", "TripDate");
                    dgTripsInvoiceItem.Columns.Add("TripPrice", "TripPrice");
                    dgTripsInvoiceItem.Columns.Add("Quantity", "Quantity");
                    dgTripsInvoiceItem.Columns.Add("TotalBillPrice", "TotalBillPrice");
                    dgTripsInvoiceItem.Columns.Add("MIDName", "MIDName");
                    dgTripsInvoiceItem.Columns.Add("COIDName", "COIDName");
                    dgTripsInvoiceItem.Columns.Add("EmpIDName", "EmpIDName");
                    dgTripsInvoiceItem.Columns.Add("UIDName", "UIDName");
                    dgTripsInvoiceItem.Columns.Add("MaterialIdName", "MaterialIdName");                
                }
            dgTripsInvoiceItem.Rows.Clear();
            // Counts the rows added; it is both the row index for the cells and the count shown in
            // tsCount.
            int i = 0;

            decimal totalBill = 0, totalTrip = 0, totalDriverPrice = 0;
            foreach (var item in _tripInvoice.TripInvoiceDetails)
            {
                dgTripsInvoiceItem.Rows.Add();
                dgTripsInvoiceItem.Rows[i].Cells["id"].Value = item.Id;
                dgTripsInvoiceItem.Rows[i].Cells["TripCode"].Value = item.Trip.Code;
                dgTripsInvoiceItem.Rows[i].Cells["TripNumber"].Value = item.Trip.Number;
                dgTripsInvoiceItem.Rows[i].Cells["TripDate"].Value = item.Trip.TripDate;
                dgTripsInvoiceItem.Rows[i].Cells["TripPrice"].Value = item.Trip.TripPrice;
                dgTripsInvoiceItem.Rows[i].Cells["Quantity"].Value = item.Trip.Quantity;
                dgTripsInvoiceItem.Rows[i].Cells["TotalBillPrice"].Value = item.Trip.TotalBillPrice;
                if (item.Trip.MID != null)
                    dgTripsInvoiceItem.Rows[i].Cells["MIDName"].Value = item.Trip.MID.Name;
                if (item.Trip.COID != null)
                    dgTripsInvoiceItem.Rows[i].Cells["COIDName"].Value = item.Trip.COID.Name;
                if (item.Trip.EmpID != null)
                    dgTripsInvoiceItem.Rows[i].Cells["EmpIDName"].Value = item.Trip.EmpID.Name;
                if (item.Trip.UID != null)
                    dgTripsInvoiceItem.Rows[i].Cells["UIDName"].Value = item.Trip.UID.Name;
                if (item.Trip.MaterialId != null)
                    dgTripsInvoiceItem.Rows[i].Cells["MaterialIdName"].Value = item.Trip.MaterialId.Name;

                i++;             
                // DriverPrice is summed for the status bar even though it has no grid column.
                totalTrip += item.Trip.TripPrice;
                totalDriverPrice += item.Trip.DriverPrice;
                totalBill += item.Trip.TotalBillPrice;
            }

            // Decimal.Round rounds a midpoint to the even digit, so a total of 10.125 is shown as
            // 10.12.
            tsSumBill.Text = "SumBill : " + Decimal.Round(totalBill,2);
            tsSumTrip.Text = "SumTrip : " + Decimal.Round(totalTrip, 2);
            tsSumDriverPrice.Text = "DriverSum : " + Decimal.Round(totalDriverPrice, 2);
            tsCount.Text = "Count : " + i;
        }

        #endregion

    }
}
