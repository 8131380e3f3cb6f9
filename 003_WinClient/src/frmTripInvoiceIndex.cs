/*
 * Lists sale trip invoices whose date falls in the picked range and whose type is checked,
 * filtered by the toolbar search text. Load checks every sale type and sets the start date to the
 * first of January of the current year, then fills the grid. The toolbar edits (by passing the
 * hidden id in Helper.Id), deletes through TripInvoiceFDM, prints or reloads. _list holds the last
 * query, so printing outputs exactly the invoices that the last refresh showed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.DAO;
using Common.VO;
using Data.DAO.Account;
using Data.DAO.Trip;
using Data.VO.Account;
using Data.VO.Trip;
using FormData.Trip;
using WinClient.AppCode;
using WinClient.BaseForm;

namespace WinClient
{
    public partial class frmTripInvoiceIndex : AppFormBase
    {
        TripInvoiceFDM _fdm = new TripInvoiceFDM();
        IList<TripInvoiceVO> _list = new List<TripInvoiceVO>();

        public frmTripInvoiceIndex()
        {
            InitializeComponent();
        }

        private void frmTripInvoiceIndex_Load(object sender, EventArgs e)
        {
            dtFrom.Value = new DateTime(DateTime.Today.Year, 1, 1);
            // Every type starts checked, so the first list covers all sale types; DisplayMember
            // then shows each item's Name.
            foreach (PropInvoiceVO p in SessionHolder.Create<PropInvoiceDAO>().GetAllSaleProperties())
                clbTypes.Items.Add(p, true);
            clbTypes.DisplayMember = "Name";
            refreshGrid();
        }

        private void refreshGrid()
        {
            // A sale invoice carries its type's ZPRID as PropID; the DAO's IN () needs at least one id.
            List<int> types = clbTypes.CheckedItems.Cast<PropInvoiceVO>().Select(p => p.ZPRID).ToList();
            if (types.Count == 0) types.Add(0);
            // Date drops the time part. The upper bound is midnight after the day dtTo shows; for
            // example, 5 Mar gives 6 Mar 00:00.
            _list = SessionHolder.Create<TripInvoiceDAO>().GetBy(tsInvoices.Items["tbSearch"].Text, null, null, null, null,
                dtFrom.Value.Date, dtTo.Value.Date.AddDays(1), types, 0, 0);

            // Data columns are added only while the grid holds two or fewer columns, which is on
            // the first refresh; later refreshes keep them and only refill rows. Header text
            // follows Helper.RightToLeft.
            if (dgInvoices.Columns.Count <= 2)
            {
                // The hidden id column holds the key that edit and delete read back.
                dgInvoices.Columns.Add("id", "id");
                dgInvoices.Columns["id"].Visible = false;
                dgInvoices.Columns.Add("Code", Helper.RightToLeft ? "رقم الفاتورة" : "Code");
                dgInvoices.Columns.Add("Number", Helper.RightToLeft ? "التسلسل" : "Number");
                dgInvoices.Columns.Add("InvoiceDate", Helper.RightToLeft ? "التاريخ" : "Date");
                dgInvoices.Columns.Add("Customer", Helper.RightToLeft ? "الزبون" : "Customer");
                dgInvoices.Columns.Add("Total", Helper.RightToLeft ? "الاجمالي" : "Total");
            }
            dgInvoices.Rows.Clear();
            int i = 0;
            foreach (TripInvoiceVO inv in _list)
            {
                // Rows were cleared above, so the counter i matches the index of the row just
                // added.
                dgInvoices.Rows.Add();
                dgInvoices.Rows[i].Cells["id"].Value = inv.Id;
                dgInvoices.Rows[i].Cells["Code"].Value = inv.Code;
                dgInvoices.Rows[i].Cells["Number"].Value = inv.Number;
                dgInvoices.Rows[i].Cells["InvoiceDate"].Value = inv.InvoiceDate.ToShortDateString();
                // The account name wins when the invoice has an account. Otherwise the customer
                // name is shown, or nothing when neither is set.
                dgInvoices.Rows[i].Cells["Customer"].Value = inv.Account != null ? inv.Account.Name : inv.Customer?.Name;
                // decimal.Round rounds half to even, so 12.345 shows as 12.34.
                dgInvoices.Rows[i].Cells["Total"].Value = decimal.Round(inv.SaleInvoice.Total, 2);
                i++;
            }
            tsItemTotal.Text = "Item Total = " + _list.Count;
        }

        private void tsInvoices_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnEdit":
                    invoiceEdit();
                    break;
                case "btnDelete":
                    // Needs a selected row with an id, and the user must confirm; No stops the
                    // delete.
                    if (dgInvoices.CurrentRow == null || dgInvoices.CurrentRow.Cells["id"].Value == null) break;
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الفاتورة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) break;
                    // The invoice is loaded again by id rather than taken from the grid; nothing
                    // happens if it no longer exists.
                    TripInvoiceVO invoice = _fdm.GetById(Convert.ToInt32(dgInvoices.CurrentRow.Cells["id"].Value));
                    if (invoice == null) break;
                    // TripInvoiceBE deletes by state and frees the invoice's trips.
                    invoice.SetState(VOState.Deleted);
                    _fdm.Persist(invoice, null);
                    refreshGrid();
                    break;
                case "btnPrint":
                    ReportsData reportsData = new ReportsData();
                    ReporterBase.SetData(_list, reportsData.TripInvoiceVO);
                    ShowPrintDialog<Reports.frmReportSelect>(reportsData);
                    break;
                case "btnRefresh":
                    refreshGrid();
                    break;
            }
        }

        private void invoiceEdit()
        {
            if (dgInvoices.CurrentRow == null || dgInvoices.CurrentRow.Cells["id"].Value == null) return;
            // The edit form reads the id from Helper.Id. The grid reloads once the dialog closes,
            // so changes show.
            Helper.Id = Convert.ToInt32(dgInvoices.CurrentRow.Cells["id"].Value);
            ShowFormDialog<frmTripInvoiceItem>();
            refreshGrid();
        }

        private void dgInvoices_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            invoiceEdit();
        }
    }
}
