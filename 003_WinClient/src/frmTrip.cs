/*
 * Lists trips that match a filter and shows them in one grid, with totals in the status strip, and
 * runs add, edit, delete, print, invoice and driver-wage ("WS") actions from the index toolbar.
 * The pickers in the side panel store the chosen objects directly in _search. On refresh,
 * endEditSearch copies the combo values and clears every filter whose text box is empty, then
 * refreshGrid loads _trips through TripFDM and rebuilds the grid. _trips is shared state: the
 * invoice and WS actions narrow it in place and print sends it as it stands. The WS action reuses
 * the same grid with different columns, which the edit and delete guards detect by the missing ID
 * column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using Data.VO.Trip;
using Data.VO;
using Data.VO.Employee;
using Data.VO.Account;
using FormData.Trip;
using WinClient.AppCode;
using BSE.Windows.Forms;
using Common.VO;
using Common.Forms;
using XPControls;
using log4net;
using WinClient.BaseForm;

namespace WinClient
{
    public partial class frmTrip : AppFormBase
    {   
        /// <summary>
        /// Data access for trips, properties and employee WS records; every load and persist in
        /// this form goes through this one instance.
        /// </summary>
        TripFDM _fdm = new TripFDM();
        /// <summary>
        /// Trips from the last refreshGrid. The invoice, WS and Tripsort paths replace it with a
        /// narrowed or reordered list, and the next refresh reloads it.
        /// </summary>
        IList<TripVO> _trips = new List<TripVO>();
        /// <summary>
        /// Scratch trip. The delete path loads the trip into it, Tripsort and the date pickers
        /// overwrite it, and the customer picker writes its Account.
        /// </summary>
        TripVO _trip = new TripVO();
        IList<PropertiesVO> _properties = new List<PropertiesVO>();
        IList<EmployeeMonAddDelVO> _employeesWS = new List<EmployeeMonAddDelVO>();
        /// <summary>
        /// Filter sent to TripFDM.GetBy. The picker handlers fill the object filters as the user
        /// picks, so a filter stays set until its text box is emptied and the next refresh runs
        /// endEditSearch.
        /// </summary>
        FormData.Trip.TripFDM.Search _search = new FormData.Trip.TripFDM.Search();
        public static int _id = 0;

        public frmTrip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the toolbar before anything else, because CreateToolBarItems also gives the
        /// status and posted combos their data sources.
        /// </summary>
        private void frmTrip_Load(object sender, EventArgs e)
        {
            CreateToolBarItems();
            // Fills the property check list once at start, so a refresh sends the property Ids
            // even if panel 3 is never opened.
            xpaneloption3_Click(null, null);
            // The default range is the last seven days up to today. It is only parsed into _search
            // when Refresh is clicked, so the grid stays empty until then.
            dtbFrom.Text = DateTime.Now.AddDays(-7).ToShortDateString();
            dtToDate.Text = DateTime.Now.ToShortDateString();
        }
        /// <summary>
        /// Adds the Invoice and WS buttons to the index toolbar and binds the filter combos to
        /// their enums. Insert at index 6 and then 7 needs at least six items already in the strip,
        /// or it throws. The two posted combos start at their first entry; the status and order
        /// combos get no starting selection here.
        /// </summary>
        private void CreateToolBarItems()
        {
            ToolStripButton tool = new ToolStripButton();
            tool.Name = "tsInvoice";
            tool.Text = "Invoice";
            if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                tool.Text = "فاتورة";
            tsTripIndex.Items.Insert(6, tool);

            tool = new ToolStripButton();
            tool.Name = "tsEmployeeWS";
            tool.Text = "WS";
            if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                tool.Text = "WS";
             tsTripIndex.Items.Insert(7, tool);

            // The combos are filled from enum types, so SelectedValue holds an enum value that
            // endEditSearch casts back to that enum.
            cbInvoicePosted.EnumDataSource = typeof(TripVO.InvoicePostStatuses);
            cbInvoicePosted.SelectedIndex = 0;
            cbAccountPosted.EnumDataSource = typeof(TripVO.AccountPostedStatuses);
            cbAccountPosted.SelectedIndex = 0;
            cbTripStatus.EnumDataSource = typeof(TripVO.TripStatuses);
            cbOrderBy.EnumDataSource = typeof(TripVO.OrdersBy);
        }

        /// <summary>
        /// Reloads _trips from _search and redraws the grid row by row, then writes the count and
        /// rounded totals to the status strip. endEditSearch has to run first so that cleared text
        /// boxes and combo choices reach the query.
        /// </summary>
        private void refreshGrid()
        {
            endEditSearch();
            _trips = _fdm.GetBy(_search);
            
            // The columns are rebuilt on every call because refreshGridEmployeeWS puts its own
            // columns on the same grid. After Clear the count is zero, so the branch below always
            // runs.
            dgTrips.Columns.Clear();
            if (dgTrips.Columns.Count <= 2)
            {
                if (AppCode.Helper.RightToLeft)
                {
                    dgTrips.Columns.Add("ID", "ID");
                    dgTrips.Columns.Add("code", "كود");
                    dgTrips.Columns.Add("Number", "رقم");
                    dgTrips.Columns.Add("Car", "الشاحنة");
                    dgTrips.Columns.Add("Employee", "الموظف");
                    dgTrips.Columns.Add("Customer", "الزبون");
                    dgTrips.Columns.Add("Trip", "الرحلة");
                    dgTrips.Columns.Add("Unit", "الوحدة");
                    dgTrips.Columns.Add("Quantity", "العدد");
                    dgTrips.Columns.Add("TripDate", "تاريخ الرحلة");
                    dgTrips.Columns.Add("TripPrice", "سعر الرحلة");
                    dgTrips.Columns.Add("DriverPrice", "أجرة السائق");
                    dgTrips.Columns.Add("TotalBillPrice", "مجموع الفاتورة");
                    dgTrips.Columns.Add("IsPosted", "مرحلة");
                    dgTrips.Columns.Add("Status", "الحالة");
                }
                else
                {
                    dgTrips.Columns.Add("ID", "ID");
                    dgTrips.Columns.Add("code", "code");
                    dgTrips.Columns.Add("Number", "Number");
                    dgTrips.Columns.Add("Car", "Car");
                    dgTrips.Columns.Add("Employee", "Employee");
                    dgTrips.Columns.Add("Customer", "Customer");
                    dgTrips.Columns.Add("Trip", "Trip");
                    dgTrips.Columns.Add("Unit", "Unit");
                    dgTrips.Columns.Add("Quantity", "Quantity");
                    dgTrips.Columns.Add("TripDate", "TripDate");
                    dgTrips.Columns.Add("TripPrice", "TripPrice");
                    dgTrips.Columns.Add("DriverPrice", "DriverPrice");
                    dgTrips.Columns.Add("TotalBillPrice", "TotalBillPrice");
                    dgTrips.Columns.Add("IsPosted", "IsPosted");
                    dgTrips.Columns.Add("Status", "Status");
                }
                dgTrips.Columns["ID"].Visible = false;
            }
            dgTrips.Rows.Clear();
            int i = 0;
            // Running sums for the status strip, taken over every loaded trip, including the ones
            // posted to an invoice.
            decimal totalBillPrice = 0, totalTripPrice = 0, totalDriverPrice=0,totalQuantity=0;
            foreach (TripVO row in _trips)
            {
                // Rows[i] finds the row just added, because the rows were cleared and i grows by
                // one for each added row.
                dgTrips.Rows.Add();
                dgTrips.Rows[i].Cells["ID"].Value = row.Id;
                dgTrips.Rows[i].Cells["code"].Value = row.Code;
                dgTrips.Rows[i].Cells["Number"].Value = row.Number;
                if (row.COID != null)
                    dgTrips.Rows[i].Cells["Car"].Value = row.COID.Name;
                if (row.EmpID != null)
                    dgTrips.Rows[i].Cells["Employee"].Value = row.EmpID.Name;
                if (row.MID != null)
                    dgTrips.Rows[i].Cells["Customer"].Value = row.MID.Name;
                // When a trip has both a customer (MID) and an Account, the account name
                // overwrites the customer name in the same cell.
                if (row.Account != null)
                    dgTrips.Rows[i].Cells["Customer"].Value = row.Account.Name;
                if (row.MaterialId != null)
                    dgTrips.Rows[i].Cells["Trip"].Value = row.MaterialId.Name;
                if (row.UID != null)
                    dgTrips.Rows[i].Cells["Unit"].Value = row.UID.Name;
                dgTrips.Rows[i].Cells["Quantity"].Value = row.Quantity;
                dgTrips.Rows[i].Cells["TripDate"].Value = row.TripDate.ToShortDateString();
                dgTrips.Rows[i].Cells["TripPrice"].Value = row.TripPrice;
                dgTrips.Rows[i].Cells["DriverPrice"].Value = row.DriverPrice;
                dgTrips.Rows[i].Cells["TotalBillPrice"].Value = row.TotalBillPrice;
                dgTrips.Rows[i].Cells["IsPosted"].Value = row.IsPosted;
                dgTrips.Rows[i].Cells["Status"].Value = row.TripStatus;
                totalTripPrice += row.TripPrice;
                totalBillPrice += row.TotalBillPrice;
                totalDriverPrice += row.DriverPrice;
                totalQuantity += row.Quantity;

                // Trips already posted to an invoice are shaded pink. Every other row keeps the
                // default colour.
                if (row.IsPosted == TripVO.InvoicePostStatuses.InvoicePosted)
                   dgTrips.Rows[i].DefaultCellStyle.BackColor = Color.Pink;

                i++;
            }
            // Decimal.Round uses banker's rounding here. For example, trip prices 10.125 and 5.5
            // sum to 15.625, which is shown as 15.62, and 2.675 shows as 2.68. Quantity keeps
            // three decimals.
            tsBillTotal.Text = "Bill Total : " + Decimal.Round(totalBillPrice, 2).ToString(); 
            tsDriverPrice.Text = "Driver Price : " + Decimal.Round(totalDriverPrice,  2).ToString();  
            tsTripPrice.Text = "Trip Price : " + Decimal.Round(totalTripPrice,  2).ToString();  
            tsCount.Text = "Count : " + i.ToString();
            tsQuantity.Text = "Quantity : " + Decimal.Round(totalQuantity, 3).ToString(); 
        }

        /// <summary>
        /// Copies the combo and code-box state into _search just before a query. An empty picker
        /// text box sets its filter to null, but a non-empty one keeps whatever object the picker
        /// last stored, even if the text was typed over.
        /// </summary>
        private void endEditSearch()
        {
            _search.InvoicePostStatus = (TripVO.InvoicePostStatuses)cbInvoicePosted.SelectedValue;
            _search.isAccountPosted = (TripVO.AccountPostedStatuses)cbAccountPosted.SelectedValue;
            _search.OrderBy = (TripVO.OrdersBy)cbOrderBy.SelectedValue;
            // This compares references, so only a SelectedValue that is the same object as the
            // literal "All" clears the status filter. Any other value is cast to TripStatuses, and
            // a null value would fail the cast.
            if (cbTripStatus.SelectedValue == (object)"All")
                _search.TripStatus = null;
            else
                _search.TripStatus = (TripVO.TripStatuses)cbTripStatus.SelectedValue;

            // Only emptiness is checked here. The region, trip, car and other objects themselves
            // come from the picker handlers.
            if (tbLoadFrom.Text.Length==0)
                _search.RegionFrom = null;
            if (tbLoadTo.Text.Length==0)
                    _search.RegionTo = null;
            if (tbTrip.Text.Length==0)
                _search.Trip = null;
            if (tbCar.Text.Length==0)
                _search.Car = null;
            // One customer box drives both the customer and the account filter, because its picker
            // can return either type.
            if (tbCustomer.Text.Length==0)
            {
                _search.Customer = null;
                _search.Account = null;
            }
            if (tbEmployee.Text.Length==0)
                _search.Employee = null;
            if (tbProject.Text.Length==0)
                _search.Project = null;
            if (stbProperty.Text.Length==0)
                _search.Property = null;
            // Empty code boxes give 0. Text that is not a whole number makes Convert.ToInt32 throw
            // a FormatException, which aborts the refresh.
            if (tbFromCode.Text != string.Empty)
                _search.FromCode = Convert.ToInt32(tbFromCode.Text);
            else
                _search.FromCode = 0;
            if (tbToCode.Text != string.Empty)
                _search.ToCode = Convert.ToInt32(tbToCode.Text);
            else
                _search.ToCode = 0;
        }
        private void dgTrips_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           tripEdit();           
        }
        /// <summary>
        /// Opens frmTripItem for the trip in the current row, handing over its ID through
        /// frmTripItem's static _id, and reloads the grid only when the item form reports a change.
        /// </summary>
        private void tripEdit()
        {
            // The guard returns when the trip columns are absent, for example while the WS columns
            // are shown, or when no row is current.
            if (dgTrips.Columns["ID"] == null || dgTrips.CurrentRow == null) return;
            
            // IsEdit is reset before the dialog so that a true value afterwards can only come from
            // this dialog session.
            Helper.IsEdit = false;
            int id = Convert.ToInt32(dgTrips.CurrentRow.Cells["ID"].Value);
            frmTripItem._id = id;
            this.ShowFormDialog<frmTripItem>();
            if (Helper.IsEdit) refreshGrid();
        }

        /// <summary>
        /// Wired to the grid's CellDoubleClick event in the designer, so a double-click anywhere on
        /// a row opens the edit form.
        /// </summary>
        private void dgTrips_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tripEdit();
        }

        /// <summary>
        /// Runs each toolbar action by the Name of the clicked item. The names include the buttons
        /// added in CreateToolBarItems and the WS Save button added on demand.
        /// </summary>
        private void tsTripIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    // Before a new trip, the Id of the property with this code is stored in
                    // Helper.PropertyId. If the lookup returns null, the previous PropertyId
                    // stays. The grid is reloaded after the dialog whether or not anything was
                    // saved.
                    PropertiesVO prop = _fdm.GetPropertyByCode("001Defualt");
                    if (prop != null)
                        AppCode.Helper.PropertyId = prop.Id;
                    this.ShowFormDialog<frmTripItem>();
                    refreshGrid();
                    break;
                case "btnEdit":
                    tripEdit();
                    break;
                case "btnDelete":
                    // Nothing to delete while the WS columns are shown or no trip row is current.
                    if (dgTrips.Columns["ID"] == null || dgTrips.CurrentRow == null || dgTrips.CurrentRow.Cells["ID"].Value == null) return;
                    if (DialogResult.No == MessageBox.Show ("هل انت متاكد من حذف الرحلة" ,"Confirm",
                        MessageBoxButtons.YesNo,MessageBoxIcon.Warning)) return;
                    var tripId= Convert.ToInt32(dgTrips.CurrentRow.Cells["ID"].Value);
                    // The trip is loaded again by Id so that the posted state of its voucher entry
                    // and the values sent to Persist are current, not taken from the grid.
                    _trip = _fdm.GetTripById(tripId);
                    // A voucher entry with IsPost 1 blocks the delete; break leaves the switch. If
                    // the check itself throws, the exception text is shown and the delete below
                    // still runs.
                    try
                    {
                        if (_trip.Entry != null)
                        {
                            if (_trip.Entry.IsPost==1)
                            {
                                MessageBox.Show("Firstly UnPOst Voucher No : " + _trip.Entry.Enum);
                                break;
                            }
                        }
                    }catch(Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                    // Marking the trip as Delete makes Persist remove it. The driver price and
                    // IsWSal are passed along with the trip.
                    _trip.SetState(VOState.Delete);
                    _fdm.Persist(_trip,null,false, _trip.DriverPrice,_trip.IsWSal);
                    refreshGrid();
                    break;
                case "btnPrint":
                    AppCode.ReportsData reportsData = new AppCode.ReportsData();
                    // The report gets the current _trips and _search as they stand, so a list
                    // narrowed by Invoice or WS is printed in its narrowed form.
                    AppCode.ReporterBase.SetData(_trips, reportsData.TripVO);
                    AppCode.ReporterBase.SetData(_search, reportsData.TripSearchOption);

                    this.ShowPrintDialog<WinClient.Reports.frmReportSelect>(reportsData);
                    break;
                case "btnRefresh":
                    // Each checkbox Name holds a property Id (set in xpaneloption3_Click). Only checked
                    // properties are searched.
                    _search.PropertiesID.Clear();
                    foreach (CheckBox c in cbListProperties.CheckedItems)
                    {
                        _search.PropertiesID.Add(Convert.ToInt32(c.Name));
                    }
                    // The toolbar search box text becomes the code filter and is sent as typed,
                    // even when empty.
                    _search.Code = tsTripIndex.Items["tbSearch"].Text;

                    // With no start date, both ends become the current time. Otherwise both boxes
                    // are parsed with the current culture, and an empty or unparsable end date
                    // throws.
                    if (dtbFrom.Text == "")
                    {
                        _search.From = DateTime.Now;
                        _search.To = DateTime.Now;
                    }
                    else
                    {
                        _search.From = Convert.ToDateTime(dtbFrom.Text);
                        _search.To = Convert.ToDateTime(dtToDate.Text);
                    }
                    //refresh function
                    refreshGrid();
                    break;
                case "tsInvoice":
                    // A customer or account must have been picked, because the invoice is built
                    // for one party. Only the picker state is checked, not whether the grid was
                    // refreshed after picking.
                    if (_search.Customer == null && _search.Account == null)
                    {
                        MessageBox.Show("Please do filter by Customer ");
                        break;
                    }

                    // The line below narrows the _trips field itself, not a copy, so printing or
                    // WS after this uses the narrowed list until the next refresh.
                    _trips = _trips.Where(o => o.IsPosted != TripVO.InvoicePostStatuses.InvoicePosted).ToList();
                    // Keeps only trips whose MID matches the first remaining trip, so one invoice
                    // run covers a single customer. _trips[0] here is the list already filtered by
                    // the line above.
                    _trips = _trips.Where(o => o.MID == _trips[0].MID).ToList();
                    // Only trips whose status is still the entry status (Delivered) can be invoiced.
                    _trips = _trips.Where(o => o.TripStatus == TripVO.TripStatuses.Delivered).ToList();
                    // On an empty list the MID lambda above never runs, so _trips[0] is not read.
                    // An empty list ends here with a message.
                    if (_trips.Count == 0)
                    {
                        MessageBox.Show("There is not valid Trip to do Invoice , Please check the Status !!");
                        break;
                    }
                    // Set List Recordes
                    AppCode.Helper.Obj = _trips;
                    // frmTripInvoiceItem receives the filtered trips through Helper.Obj. The grid
                    // is not refreshed afterwards.
                    this.ShowFormDialog<frmTripInvoiceItem>();
                    break;
                case "tsEmployeeWS":
                    // Replaces the grid with per-driver month totals built from the current
                    // _trips, then adds the WS Save button unless it is already there.
                    refreshGridEmployeeWS();
                    if (tsTripIndex.Items.ContainsKey("tsWsSave")) return;
                    ToolStripButton btTool = new ToolStripButton();
                    btTool.Name = "tsWsSave";
                    btTool.Text = "WS Save";
                    if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                        btTool.Text = "WS حفظ";
                    // WS Save goes to index 8, right after the WS button. The save case removes it
                    // again by that same index.
                    tsTripIndex.Items.Insert(8, btTool);
                    break;
                case "tsWsSave":
                    // Saves the WS records built by the last refreshGridEmployeeWS call, then
                    // removes the item at index 8, which is assumed to still be the WS Save
                    // button.
                    _fdm.Persist(_employeesWS);
                    PopItUp.Pop(this, PopItUpType.Info, "Saved", 3);
                    tsTripIndex.Items.RemoveAt(8);
                    break;
            }
        }
        

        /// <summary>
        /// Rebuilds _trips in the row order shown in the grid, matching each row to its trip by the
        /// ID cell. Rows with an empty ID are skipped. Single throws if no trip, or more than one
        /// trip, has that Id.
        /// </summary>
        private void Tripsort()
        {
            IList<TripVO> sortedTrips = new List<TripVO>();
            foreach (DataGridViewRow dr in dgTrips.Rows)
            {
                if (dr.Cells["ID"].Value == null) continue;
                _trip = _trips.Single(w => w.Id == Convert.ToInt32(dr.Cells["ID"].Value));
                sortedTrips.Add(_trip);
            }
            _trips = sortedTrips;
        }
        /// <summary>
        /// Turns the loaded trips into one WS record per driver, holding the driver price summed
        /// per calendar month, and shows them in the grid. It needs _search.From and To from a
        /// prior refresh to know which months to replace.
        /// </summary>
        private void refreshGridEmployeeWS()
        {
            // Trips with no employee are dropped from the shared _trips field itself, not only
            // from this calculation.
            _trips = _trips.Where(o=>o.EmpID!=null).ToList();
            // Trips are grouped by employee Id and not by the EmpID object, so two instances of
            // the same driver fall into one group.
            var tripsByDriver = _trips.OrderBy(a => a.TripDate).ToList().GroupBy(o => o.EmpID.Id);
            EmployeeMonAddDelVO employeeWS = new EmployeeMonAddDelVO();
            _employeesWS =new List<EmployeeMonAddDelVO>();
            // The months of the loaded date range; only these are replaced.
            var months = new HashSet<int>();
            // Walks month by month from the first day of From's month up to To, stopping after 12
            // distinct months. For example, a range from mid-November to early February yields
            // months 11, 12, 1 and 2.
            for (DateTime d = new DateTime(_search.From.Year, _search.From.Month, 1); d <= _search.To && months.Count < 12; d = d.AddMonths(1)) months.Add(d.Month);
            foreach (var item in tripsByDriver)
            {
                // Loads the driver's stored WS record. Drivers without one get no row and are not
                // saved; the record created above is replaced on each pass.
                employeeWS = _fdm.GetEmployeeWS(item.Key);
                if (employeeWS == null)
                    continue;
                // The loaded months are zeroed before summing, so each save replaces their stored
                // values rather than adding to them; the other months keep theirs.
                if (months.Contains(1)) employeeWS.Mon1 = Decimal.Zero;
                if (months.Contains(2)) employeeWS.Mon2 = Decimal.Zero;
                if (months.Contains(3)) employeeWS.Mon3 = Decimal.Zero;
                if (months.Contains(4)) employeeWS.Mon4 = Decimal.Zero;
                if (months.Contains(5)) employeeWS.Mon5 = Decimal.Zero;
                if (months.Contains(6)) employeeWS.Mon6 = Decimal.Zero;
                if (months.Contains(7)) employeeWS.Mon7 = Decimal.Zero;
                if (months.Contains(8)) employeeWS.Mon8 = Decimal.Zero;
                if (months.Contains(9)) employeeWS.Mon9 = Decimal.Zero;
                if (months.Contains(10)) employeeWS.Mon10 = Decimal.Zero;
                if (months.Contains(11)) employeeWS.Mon11 = Decimal.Zero;
                if (months.Contains(12)) employeeWS.Mon12 = Decimal.Zero;
                // Each trip's driver price is added to the month of its trip date, whatever its
                // year.
                foreach (var tr in item)
                {
                    switch (tr.TripDate.Month)
                    {
                        case 1: employeeWS.Mon1 += tr.DriverPrice;
                            break;
                        case 2: employeeWS.Mon2 += tr.DriverPrice;
                            break;
                        case 3: employeeWS.Mon3 += tr.DriverPrice;
                            break;
                        case 4: employeeWS.Mon4 += tr.DriverPrice;
                            break;
                        case 5: employeeWS.Mon5 += tr.DriverPrice;
                            break;
                        case 6: employeeWS.Mon6 += tr.DriverPrice;
                            break;
                        case 7: employeeWS.Mon7 += tr.DriverPrice;
                            break;
                        case 8: employeeWS.Mon8 += tr.DriverPrice;
                            break;
                        case 9: employeeWS.Mon9 += tr.DriverPrice;
                            break;
                        case 10: employeeWS.Mon10 += tr.DriverPrice;
                            break;
                        case 11: employeeWS.Mon11 += tr.DriverPrice;
                            break;
                        case 12: employeeWS.Mon12 += tr.DriverPrice;
                            break;
                    }
                    // Every trip in the group has the same employee Id, so the last trip's EmpID
                    // ends up on the record.
                    employeeWS.Employee = tr.EmpID;
                }
                // The Edit state makes TripFDM.Persist update the existing record when WS Save is
                // clicked.
                employeeWS.SetState(VOState.Edit);
                _employeesWS.Add(employeeWS);
            }
            // The trip columns, including ID, are replaced by WS columns. This is what makes the
            // edit and delete guards return until the next refresh.
            dgTrips.Columns.Clear();
            if (dgTrips.Columns.Count <= 2)
            {
                if (AppCode.Helper.RightToLeft)
                {
                    dgTrips.Columns.Add("EmpID", "EmpID");
                    dgTrips.Columns.Add("EmployeeCode", "كود");
                    dgTrips.Columns.Add("EmployeeName", "اسم السائق");
                    dgTrips.Columns.Add("TotalManth1", "مجموع شهر 1");
                    dgTrips.Columns.Add("TotalManth2", "مجموع شهر 2");
                    dgTrips.Columns.Add("TotalManth3", "مجموع شهر 3");
                    dgTrips.Columns.Add("TotalManth4", "مجموع شهر 4");
                    dgTrips.Columns.Add("TotalManth5", "مجموع شهر 5");
                    dgTrips.Columns.Add("TotalManth6", "مجموع شهر 6");
                    dgTrips.Columns.Add("TotalManth7", "مجموع شهر 7");
                    dgTrips.Columns.Add("TotalManth8", "مجموع شهر 8");
                    dgTrips.Columns.Add("TotalManth9", "مجموع شهر 9");
                    dgTrips.Columns.Add("TotalManth10", "مجموع شهر 10");
                    dgTrips.Columns.Add("TotalManth11", "مجموع شهر 11");
                    dgTrips.Columns.Add("TotalManth12", "مجموع شهر 12");
                }
                else
                {
                    dgTrips.Columns.Add("EmpID", "EmpID");
                    dgTrips.Columns.Add("EmployeeCode", "EmployeeCode");
                    dgTrips.Columns.Add("EmployeeName", "EmployeeName");
                    dgTrips.Columns.Add("TotalManth1", "TotalManth1");
                    dgTrips.Columns.Add("TotalManth2", "TotalManth2");
                    dgTrips.Columns.Add("TotalManth3", "TotalManth3");
                    dgTrips.Columns.Add("TotalManth4", "TotalManth4");
                    dgTrips.Columns.Add("TotalManth5", "TotalManth5");
                    dgTrips.Columns.Add("TotalManth6", "TotalManth6");
                    dgTrips.Columns.Add("TotalManth7", "TotalManth7");
                    dgTrips.Columns.Add("TotalManth8", "TotalManth8");
                    dgTrips.Columns.Add("TotalManth9", "TotalManth9");
                    dgTrips.Columns.Add("TotalManth10", "TotalManth10");
                    dgTrips.Columns.Add("TotalManth11", "TotalManth11");
                    dgTrips.Columns.Add("TotalManth12", "TotalManth12");
                }
                dgTrips.Columns["EmpID"].Visible = false;

            }
            dgTrips.Rows.Clear();
            int i = 0;
            foreach (var row in _employeesWS)
            {
                dgTrips.Rows.Add();
                dgTrips.Rows[i].Cells["EmpID"].Value = row.Employee.Id;
                dgTrips.Rows[i].Cells["EmployeeCode"].Value = row.Employee.Num;
                dgTrips.Rows[i].Cells["EmployeeName"].Value = row.Employee.Name;
                dgTrips.Rows[i].Cells["TotalManth1"].Value = decimal.Round(row.Mon1, 2);
                dgTrips.Rows[i].Cells["TotalManth2"].Value = decimal.Round(row.Mon2, 2);
                dgTrips.Rows[i].Cells["TotalManth3"].Value = decimal.Round(row.Mon3, 2);
                dgTrips.Rows[i].Cells["TotalManth4"].Value = decimal.Round(row.Mon4, 2);
                dgTrips.Rows[i].Cells["TotalManth5"].Value = decimal.Round(row.Mon5, 2);
                dgTrips.Rows[i].Cells["TotalManth6"].Value = decimal.Round(row.Mon6, 2);
                dgTrips.Rows[i].Cells["TotalManth7"].Value = decimal.Round(row.Mon7, 2);
                dgTrips.Rows[i].Cells["TotalManth8"].Value = decimal.Round(row.Mon8, 2);
                dgTrips.Rows[i].Cells["TotalManth9"].Value = decimal.Round(row.Mon9, 2);
                dgTrips.Rows[i].Cells["TotalManth10"].Value = decimal.Round(row.Mon10, 2);
                dgTrips.Rows[i].Cells["TotalManth11"].Value = decimal.Round(row.Mon11, 2);
                dgTrips.Rows[i].Cells["TotalManth12"].Value = decimal.Round(row.Mon12, 2);

                i++;
            }
            // In this view the count is the number of drivers, not the number of trips. The total
            // labels keep the values from the last trip refresh.
            tsCount.Text = "Count : " + i.ToString();
        }
        /// <summary>
        /// Picks a trip material through frmSelect. The current box text is handed over in
        /// Helper.Code, and the choice comes back in Helper.Obj.
        /// </summary>
        private void btnTrip_Click(object sender, EventArgs e)
        {
            AppCode.Helper.Code = tbTrip.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Mat);
            frm.ShowDialog();
            // frmSelect returns its choice through Helper.Obj; a cancelled pick keeps the filter.
            if (AppCode.Helper.Obj == null) return;
            // The as-cast gives null if Helper.Obj holds a different type; then the earlier filter
            // and text stay unchanged.
            _search.Trip = AppCode.Helper.Obj as tblMatsVO;
            if (_search.Trip == null) return;
            tbTrip.Text = _search.Trip.Name;
        }
        private void btnEmployee_Click(object sender, EventArgs e)
        {
            AppCode.Helper.Code = tbEmployee.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Employee);
            frm.ShowDialog();
            if (AppCode.Helper.Obj == null) return;
            _search.Employee = AppCode.Helper.Obj as tblEmployeeVO;
            if (_search.Employee == null) return;
            tbEmployee.Text = _search.Employee.Name;
        }
        /// <summary>
        /// The customer picker can return either a customer or an account. Whichever comes back
        /// becomes the filter and the other is cleared, so only one of them is ever set by this
        /// handler.
        /// </summary>
        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            
            AppCode.Helper.Code = tbCustomer.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Customer);
            frm.WhatToShow = frmSelect.WhatShow.CustomerSupplierAccount;
            frm.ShowDialog();
            if (AppCode.Helper.Obj == null) return;
            _search.Customer = AppCode.Helper.Obj as tblCustSuppVO;
            if (_search.Customer == null)
            {
                // Reached only when the cast to a customer failed, so Customer is already null and
                // the account replaces it.
                _search.Account = AppCode.Helper.Obj as AccountVO;
                if (_search.Account == null) return;
                tbCustomer.Text = _search.Account.Name;
            }
            else if (_search.Customer != null)
            {
                tbCustomer.Text = _search.Customer.Name;
                // A customer replaces an account chosen before; _trip.Account follows it.
                _search.Account = null;
                _trip.Account = _search.Account;
            }
        }
        private void btnSelectCar_Click(object sender, EventArgs e)
        {
            AppCode.Helper.Code = tbCar.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Car);
            frm.ShowDialog();
            if (AppCode.Helper.Obj == null) return;
            _search.Car = AppCode.Helper.Obj as tblCostsVO;
            if (_search.Car == null) return;
            tbCar.Text = _search.Car.Name;
        }
        private void tbProject_SelectClick(object sender, EventArgs e)
        {
            AppCode.Helper.Code = tbProject.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.AllProject);
            frm.ShowDialog();
            if (AppCode.Helper.Obj == null) return;
            _search.Project = AppCode.Helper.Obj as ProjectVO;
            if (_search.Project == null) return;
            tbProject.Text = _search.Project.Name;
        }
        private void tbLoadFrom_SelectClick(object sender, EventArgs e)
        {
            AppCode.Helper.Code = tbLoadFrom.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.AllRegion);
            frm.ShowDialog();
            if (AppCode.Helper.Obj == null) return;
            _search.RegionFrom = AppCode.Helper.Obj as RegionVO;
            if (_search.RegionFrom == null) return;
            tbLoadFrom.Text = _search.RegionFrom.Name;
        }
        private void tbLoadTo_SelectClick(object sender, EventArgs e)
        {
            AppCode.Helper.Code = tbLoadTo.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.AllRegion);
            frm.ShowDialog();
            if (AppCode.Helper.Obj == null) return;
            _search.RegionTo = AppCode.Helper.Obj as RegionVO;
            if (_search.RegionTo == null) return;
            tbLoadTo.Text = _search.RegionTo.Name;
        }
        /// <summary>
        /// Opens the calendar and copies its short date into the From box. _search only gets the
        /// date when Refresh parses the box.
        /// </summary>
        private void dtbFrom_SelectClick(object sender, EventArgs e)
        {
             this.ShowFormDialog<frmCalender>();
             dtbFrom.Text = frmCalender.ShortDate;
             // The chosen date is also written to _trip.TripDate. The same happens in the To-date
             // handler.
             _trip.TripDate = frmCalender.SelectedDate;
        }
        private void dtToDate_SelectClick(object sender, EventArgs e)
        {
            this.ShowFormDialog<frmCalender>();
            dtToDate.Text = frmCalender.ShortDate;
            _trip.TripDate = frmCalender.SelectedDate;
        }
        private void stbProperty_SelectClick(object sender, EventArgs e)
        {
            AppCode.Helper.Code = stbProperty.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Property);
            frm.ShowDialog();
            if (AppCode.Helper.Obj == null) return;
            _search.Property = AppCode.Helper.Obj as PropertiesVO;
            if (_search.Property == null) return;
            stbProperty.Text = _search.Property.Name;
        }

        /// <summary>
        /// Fills the property check list from TripFDM, one CheckBox object per property, its Name
        /// holding the Id and its Text the name. Every item starts checked, so all properties are
        /// searched until the user unchecks some.
        /// </summary>
        private void xpaneloption3_Click(object sender, EventArgs e)
        {
            // Loading happens once. An empty result leaves the list empty, so the next click
            // queries again.
            if (cbListProperties.Items.Count != 0) return;
            _properties = _fdm.GetTripProperties();
            CheckBox chb = new CheckBox();
            foreach (var p in _properties)
            {
                chb = new CheckBox();
                chb.Name = p.Id.ToString();
                chb.Text = p.Name;
                cbListProperties.Items.Add(chb, true);
            }
            // The list holds CheckBox objects, so DisplayMember "Text" makes it show the property
            // names.
            cbListProperties.DisplayMember = "Text";
        }
    }
}
