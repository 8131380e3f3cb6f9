/*
 * Edits one trip record through a form, loaded either from the shared static id or as a fresh trip
 * for the current property. The Load event reads the trip and property, then BeginEdit fills every
 * control from the trip. Picker handlers open frmSelect and copy the returned object, read through
 * the shared Helper.Obj slot, straight onto the trip or onto the voucher entry. Saving goes
 * EndEdit, then Validation, then _fdm.Persist, then BeginEditNew, which keeps entering trips by
 * starting a new one that inherits most fields from the one just saved. Price, quantity and driver
 * price text handlers keep the total and the voucher amounts in step as the user types.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BSE.Windows.Forms;
using Common.VO;
using WinClient.BaseForm;
using Data.VO.Employee;

using Data.VO.Trip;
using FormData.Trip;
using Data.VO.Account;
using Data.VO;
using WinClient.Reports;


namespace WinClient
{
    public partial class frmTripItem : WinClient.BaseForm.AppFormBase
    {
        // Variables to send from other Forms
        public static int _id = 0;
        /// <summary>
        /// Static and backed by Helper.Obj, so every form shares one slot. Each picker handler
        /// reads it right after its dialog closes as the chosen item, and FormClosed resets it to
        /// null.
        /// </summary>
        public static object _object { get { return WinClient.AppCode.Helper.Obj; } set { WinClient.AppCode.Helper.Obj = value; } }
        
        // Local Variables
        Data.VO.Trip.TripVO _trip = null;
        /// <summary>
        /// Static, so every open instance of this form shares the current property. Each load or
        /// trip-code lookup replaces it.
        /// </summary>
        protected static Data.VO.PropertiesVO _property;
        FormData.Trip.TripFDM _fdm = new FormData.Trip.TripFDM();
        /// <summary>
        /// Holds the voucher's debit and credit account ids and its total across edits. Account
        /// pickers, the employee picker and BeginEdit write the ids; EndEdit sets Total from the
        /// debit box before Persist.
        /// </summary>
        Data.VO.Account.EntryDetailsVO _entryDetails = new Data.VO.Account.EntryDetailsVO();
        /// <summary>
        /// Driver price and IsWSal as loaded, handed to Persist next to the edited values as their
        /// baseline.
        /// </summary>
        decimal _oldDriverPrice = 0;
        bool _oldIsWS = false;
        /// <summary>
        /// Static like _property: the debit account last resolved by BeginEdit, shared across
        /// instances.
        /// </summary>
        protected static Data.VO.Account.AccountVO accDebit = null;
        /// <summary>
        /// Decimal places for the money and quantity boxes and for rounding the total; setDigits
        /// replaces the default of 2 with the stored setting.
        /// </summary>
        int fraction = 2;

        public frmTripItem()
        {
            InitializeComponent();
        }

        #region Sharing Tripitem Click of refers from frmtrip
        private void btnSelectCar_Click(object sender, EventArgs e)
        {
            // to Filtering Name
            WinClient.AppCode.Helper.Code = this.tbCar.Text;

            frmSelect frm = new frmSelect(frmSelect.Kinds.Car);
            frm.ShowDialog();
            if (_object == null) return;
            // The as-cast yields null when the dialog returned another type, which clears the car
            // and leaves the old text showing.
            _trip.COID = _object as Data.VO.Trip.tblCostsVO;
            if (_trip.COID == null) return;
            this.tbCar.Text = _trip.COID.Name;
        }

        private void btnEmployee_Click(object sender, EventArgs e)
        {
            // to Filtering Name
            WinClient.AppCode.Helper.Code = this.tbEmployee.Text;

            frmSelect frm = new frmSelect(frmSelect.Kinds.Employee);
            frm.ShowDialog();
            if (_object == null) return;

            try
            {
                // The cast gives null for a non-employee result, so the early return below leaves
                // the trip with no employee.
                _trip.EmpID = _object as Data.VO.Employee.tblEmployeeVO;
                if (_trip.EmpID == null) return;
                this.tbEmployee.Text = _trip.EmpID.Name;
                // A driver with an account becomes the voucher's credit side, so picking an
                // employee also fills the credit account box in Name : ANo form.
                if (_trip.EmpID.Account != null)
                {
                    _entryDetails.AIDCredit = _trip.EmpID.Account.Id;
                    this.stbAccountCredit.Text = _trip.EmpID.Account.Name + " : " + _trip.EmpID.Account.ANo;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString() + "  please Select Employee");
                _trip.EmpID = null;
            }
        }

        private void btnUnit_Click(object sender, EventArgs e)
        {
            // to Filtering Name
            WinClient.AppCode.Helper.Code = this.tbUnits.Text;

            frmSelect frm = new frmSelect(frmSelect.Kinds.Unit);
            frm.ShowDialog();
            if (_object == null) return;
            _trip.UID = _object as Data.VO.UnitVO;
            if (_trip.UID == null) return;
            this.tbUnits.Text = _trip.UID.Name;
        }

        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            // to Filtering Name
            WinClient.AppCode.Helper.Code = this.tbCustomer.Text;

            frmSelect frm = new frmSelect(frmSelect.Kinds.Customer);
            frm.WhatToShow = frmSelect.WhatShow.CustomerSupplierAccount;
            frm.ShowDialog();
            if (_object == null) return;
            // This picker can return either a customer/supplier or a bare account, so MID becomes
            // null when an account was picked.
            _trip.MID = _object as Data.VO.Trip.tblCustSuppVO;



            // A bare account is stored on its own; a customer also sets Account to the customer's
            // own account (AID), so later code can read Account for either case.
            if (_trip.MID == null && _object as AccountVO != null)
            {
                _trip.Account = _object as AccountVO;
                this.tbCustomer.Text = _trip.Account.Name;

            }
            else if (_trip.MID != null)
            {
                this.tbCustomer.Text = _trip.MID.Name;
                _trip.Account = _trip.MID.AID;
            }

        }

        private void btnTrip_Click(object sender, EventArgs e)
        {
            // to Filtering Name
            WinClient.AppCode.Helper.Code = this.tbTrip.Text;

            frmSelect frm = new frmSelect(frmSelect.Kinds.Mat);
            frm.ShowDialog();
            if (_object == null) return;
            // Choosing a material replaces the unit with the material's unit. If the material has
            // none, UID ends up null and the old unit text stays.
            _trip.MaterialId = _object as Data.VO.Trip.tblMatsVO;
            if (_trip.MaterialId == null) return;
            this.tbTrip.Text = _trip.MaterialId.Name;
            _trip.UID = null;
            _trip.UID = _trip.MaterialId.UID;
            if (_trip.UID == null) return;
            this.tbUnits.Text = _trip.UID.Name;

        }



        #endregion


        private void frmTripItem_Load(object sender, EventArgs e)
        {
            // With _id left at 0 by FormClosed, a null result here means a new trip, and the
            // property comes from Helper.PropertyId instead of the trip.
            _trip = _fdm.GetTripById(_id);
            if (_trip == null) _property = _fdm.GetPropertyBy(WinClient.AppCode.Helper.PropertyId);
            else
                _property = _trip.Property;
            if (_trip != null) _oldIsWS = _trip.IsWSal;

            // BeginEdit runs before setDigits, so the boxes are filled first and only then get the
            // stored decimal places.
            BeginEdit();
            setDigits();



        }

        #region why Set Digits
        private void setDigits()
        {
            // The same fraction also drives Math.Round in tbTripPrice_TextChanged, so the total's
            // decimal places match the display settings.
            fraction = _fdm.GetSettingBy().Fraction;
            tbDebit.DecimalRound = fraction;
            tbCredit.DecimalRound = fraction;
            tbTripPrice.DecimalRound = fraction;
            tbQuantity.DecimalRound = fraction;
            tbDriverPrice.DecimalRound = fraction;
            tbTotalBillPrice.DecimalRound = fraction;
        }
        #endregion 

        #region Put Trip Info
        /// <summary>
        /// When Open this form Put Trip Info
        /// </summary>
        private void BeginEdit()
        {
            // Without any property a default in-memory one is built with vouchers switched on, so
            // the code below always has a property to read.
            if (_property == null)
            {
                _property = new Data.VO.PropertiesVO();
                _property.Code = "001Defualt";
                _property.ANa = "001TripName";
                _property.WithVoucher = true;
               
            }
            if (_trip == null)
            {
                // A null trip (no id, or a failed code lookup) is replaced by a fresh trip for the
                // property, which is how new entry starts.
                _trip = _fdm.GetNewTrip(_property);
            }
            if (_trip.Entry == null)
            {
                // Each new trip starts from its own trip type's debit account, else the setting's.
                accDebit = _property.AccountDebit;
                if (accDebit == null) accDebit = _fdm.GetAccountDebit();
                if (accDebit != null)
                {
                    _entryDetails.AIDDebt = accDebit.Id;
                    this.stbAcountDebit.Text = accDebit.Name + " : " + accDebit.ANo;
                }

            }
            else if (_property == null)
            {
                _property = _fdm.GetPropertyByCode("001Defualt");
            }
            this.Text = _property.Name;

            // New trips take the WSal and voucher defaults from the property. Existing ones keep
            // their stored IsWSal, and the voucher box is unticked when no entry was ever written.
            if (_trip.State == VOState.New)
            {
                cbWSal.Checked = _property.IsWSal;
                cbWithVoucher.Checked = _property.WithVoucher;
            }
            else
            {
                cbWSal.Checked = _trip.IsWSal;
                if (_trip.Entry == null) cbWithVoucher.Checked = false;
            }
            // Snapshot taken after any reload so Persist compares against the values this trip had
            // when shown.
            _oldDriverPrice = _trip.DriverPrice;
            _oldIsWS = _trip.IsWSal;
            // Associate Objects
            if (_trip.COID != null) this.tbCar.Text = _trip.COID.Name.ToString();
            if (_trip.EmpID != null) this.tbEmployee.Text = _trip.EmpID.Name.ToString();
            if (_trip.MID != null) this.tbCustomer.Text = _trip.MID.Name.ToString();
            // When both a customer and an account are set, the account's name wins in the customer
            // box.
            if (_trip.Account != null) this.tbCustomer.Text =_trip.Account.Name;

            if (_trip.UID != null) this.tbUnits.Text = _trip.UID.Name.ToString();
            if (_trip.MaterialId != null) this.tbTrip.Text = _trip.MaterialId.Name.ToString();
            if (_trip.Project != null) this.tbProject.Text = _trip.Project.Name.ToString();
            if (_trip.RegionFrom != null) this.stbRegionFrom.Text = _trip.RegionFrom.Name.ToString();
            if (_trip.RegionTo != null) this.stbRegionTo.Text = _trip.RegionTo.Name.ToString();

            // The combo is bound to the status enum here. The SelectedIndex set at the end casts
            // the status to int, which relies on the enum's integer values matching list
            // positions.
            cbTripStatus.EnumDataSource=typeof(Data.VO.Trip.TripVO.TripStatuses);

            // Write Info
            tbCode.Text = _trip.Code.ToString();
            tbNumber.Text = _trip.Number.ToString();
            tbNote.Text = _trip.Note;
            tbLocalName.Text = _trip.ANa;
            tbQuantity.Text = _trip.Quantity.ToString();
            tbTripPrice.Text = _trip.TripPrice.ToString();
            tbDriverPrice.Text = _trip.DriverPrice.ToString();
            tbTotalBillPrice.Text = _trip.TotalBillPrice.ToString();
            dtbDateTrip.Text = _trip.TripDate.ToShortDateString();
            // A trip with no recorded time shows the current time, and EndEdit then saves whatever
            // the picker holds.
            dtLoadFromTimeIn.Value = _trip.LoadFromTimeIn != null ? (DateTime)_trip.LoadFromTimeIn : DateTime.Now;
            dtLoadFromTimeOut.Value = _trip.LoadFromTimeOut != null ? (DateTime)_trip.LoadFromTimeOut : DateTime.Now;

            dtLoadToTimeIn.Value = _trip.LoadToTimeIn != null ? (DateTime)_trip.LoadToTimeIn : DateTime.Now;
            dtLoadToTimeOut.Value = _trip.LoadToTimeOut != null ? (DateTime)_trip.LoadToTimeOut : DateTime.Now;


            // A posted invoice keeps its stored number; an unposted one gets a number from
            // GetSaleInvoiceInum each time the trip is shown.
            if (_trip.IsPosted != TripVO.InvoicePostStatuses.InvoiceUNPosted) tbInvoiceNumber.Text = _trip.InvoiceNumber;
            else tbInvoiceNumber.Text = _fdm.GetSaleInvoiceInum(_trip);

            // Voucher
            if (_trip.Entry != null)
            {
                // The entry's lines are split by EDtype: 1 fills the debit account and amount, 2
                // the credit ones. Both boxes show "id : name" here, unlike the "name : ANo" form
                // the pickers use.
                IList<Data.VO.Account.EntryDetailsVO> entryDetails = _fdm.GetTripEntryDetails(_trip.Entry);
                foreach (Data.VO.Account.EntryDetailsVO item in entryDetails)
                {
                    if (item.EDtype == 1)
                    {
                        accDebit = _fdm.GetAccountById(item.AIDDebt);
                        _entryDetails.AIDDebt = item.AIDDebt;
                        stbAcountDebit.Text = item.AIDDebt + " : " + accDebit.Name;
                        tbDebit.Text = item.Total.ToString();
                    }
                    else if (item.EDtype == 2)
                    {
                        _entryDetails.AIDCredit = item.AIDCredit;
                        stbAccountCredit.Text = item.AIDCredit + " : " + _fdm.GetAccountById(item.AIDCredit).Name;
                        tbCredit.Text = item.Total.ToString();
                    }
                }
                // Once the entry is posted the driver price is locked, since it feeds the voucher
                // amounts through tbDriverPrice_TextChanged.
                if (_trip.Entry.IsPost == 1)
                {// Post entry
                    tbDriverPrice.Enabled = false;
                }
                else if (_trip.Entry.IsPost == 0) tbDriverPrice.Enabled = true;
            }
            cbTripStatus.SelectedIndex = (int)_trip.TripStatus;
        }
        #endregion 

        #region why Trip BeginEditNew

        /// <summary>
        /// When a Trip Saved after save New Trip
        /// </summary>
        private void BeginEditNew()
        {
            // The saved trip is kept only to copy its fields into a fresh trip for the same
            // property, so repeated entries reuse customer, project, material, prices and regions.
            TripVO savedTrip = _trip;
            _trip = _fdm.GetNewTrip(_property);
            _trip.DriverPrice = savedTrip.DriverPrice;
            _trip.MaterialId = savedTrip.MaterialId;
            _trip.MID = savedTrip.MID;
            _trip.Account = savedTrip.Account;

            _trip.Project = savedTrip.Project;
            _trip.Quantity = savedTrip.Quantity;
            _trip.TripPrice = savedTrip.TripPrice;
            _trip.RegionFrom = savedTrip.RegionFrom;
            _trip.RegionTo = savedTrip.RegionTo;
            _trip.TotalBillPrice = savedTrip.TotalBillPrice;
            _trip.UID = savedTrip.UID;
            _trip.Property = savedTrip.Property;




            // Car and employee are not copied. Their boxes are blanked because BeginEdit only
            // writes them when the trip has a value, so the old text would otherwise remain.
            this.tbCar.Text = "";
            this.tbEmployee.Text = "";

            BeginEdit();
            // Re-enabled because the new trip has no posted entry, while BeginEdit may have locked
            // it for the previous one.
            tbDriverPrice.Enabled = true;
           


        }
        #endregion 
        
        #region Post and Insert tables of Trips

        /// <summary>
        /// For Insert and save Trip 
        /// </summary>
        private void EndEdit()
        {
           
            // Without a driver there is nothing to credit, so voucher and WSal are both switched
            // off before the trip is saved.
            if (_trip.EmpID == null)
            {
                cbWithVoucher.Checked = false;
                cbWSal.Checked = false;
                _trip.WithVoucher = false;
            }
            if (tbDriverPrice.Text != string.Empty) _trip.DriverPrice = Convert.ToDecimal(tbDriverPrice.Text);

            _trip.Note = tbNote.Text;
            // Convert.ToDecimal and ToInt32 throw on empty or non-numeric text, so an empty
            // quantity, price, total or code aborts the save with an exception.
            _trip.Quantity = Convert.ToDecimal(tbQuantity.Text);
            _trip.TripDate = Convert.ToDateTime(dtbDateTrip.Text);
            _trip.LoadFromTimeIn = dtLoadFromTimeIn.Value;
            _trip.LoadFromTimeOut = dtLoadFromTimeOut.Value;

            _trip.LoadToTimeIn = dtLoadToTimeIn.Value;
            _trip.LoadToTimeOut = dtLoadToTimeOut.Value;

            _trip.TripPrice = Convert.ToDecimal(tbTripPrice.Text);
            _trip.TotalBillPrice = Convert.ToDecimal(tbTotalBillPrice.Text);

            _trip.InvoiceNumber = tbInvoiceNumber.Text;
            _trip.Code = Convert.ToInt32(tbCode.Text);
            _trip.ANa = tbLocalName.Text;
            _trip.IsWSal = cbWSal.Checked;
            _trip.TripStatus=(TripVO.TripStatuses)cbTripStatus.SelectedValue;
            // The voucher total comes from the debit box, which mirrors the driver price, so the
            // entry amount equals the driver price.
            if (tbDebit.Text != string.Empty) _entryDetails.Total = Convert.ToDecimal(tbDebit.Text);
            _trip.Property = _property;
            // A property with no entry setup prompts for one once. Cancelling the dialog ends the
            // save silently, with no validation message.
            if (_trip.Property.PropertyEntry == null)
            {
                frmSelect frm = new frmSelect(frmSelect.Kinds.PropEntry);
                frm.ShowDialog();
                if (WinClient.AppCode.Helper.Obj == null) return;
                _trip.Property.PropertyEntry = WinClient.AppCode.Helper.Obj as PropertyEntryVO;
            }

            // Validation reads the trip fields just copied from the form, so it must run after the
            // copying above.
            if (Validation() == false)
            {
                MessageBox.Show("Please fill al  Data");
                return;
            }
            _trip.User = WinClient.AppCode.Helper.CurrentUser;
            
           
            if (_trip.MID != null)
            {
                // MaxBalance 0 means no limit. For example, Debt 1500 and Credit 200 give a
                // balance of 1300, which exceeds a MaxBalance of 1000 and blocks the save.
                if (_trip.MID.MaxBalance != 0 && (_trip.MID.AID.Debt - _trip.MID.AID.Credit) > _trip.MID.MaxBalance) 
                {
                    MessageBox.Show("Customer : " + _trip.MID.Name + "MaxBalance > " + _trip.MID.AID.BDebt);
                    return; 
                }
            }


            // The voucher flag and the old driver price and IsWSal are passed so Persist can
            // handle the entry alongside the trip.
            _fdm.Persist(_trip, _entryDetails, cbWithVoucher.Checked, _oldDriverPrice, _oldIsWS);
           

           // Shows the account name when one is set, else the customer's. Validation guarantees
           // one of them exists.
           PopItUp.Pop(this, PopItUpType.Info, "Code  : " + _trip.Code + "\n Customer : "
               + (_trip.Account !=null ? _trip.Account.Name : _trip.MID.Name)
               + "\n  is Saved"
               , 1);
            // After a save the form moves straight to a new trip prefilled from this one, and
            // IsEdit is raised for other forms to read.
            BeginEditNew();
            WinClient.AppCode.Helper.IsEdit = true;
        }

        private bool Validation()
        {
            
            // Every trip needs a local name and a customer or account. Only Delivered trips must
            // also pass the later checks: unit, car, material, project, plus driver price and both
            // voucher accounts when the voucher box is ticked.
            if (_trip.ANa == string.Empty) return false;
            else if (_trip.MID == null && _trip.Account==null) return false;
            else if (_trip.TripStatus != Data.VO.Trip.TripVO.TripStatuses.Delivered) return true;
                else if (_trip.Code.ToString() == string.Empty) return false;
            else if (_trip.Code.ToString() == string.Empty) return false;
            else if (_trip.UID == null) return false;
            else if (_trip.COID == null) return false;
            else if (_trip.DriverPrice == 0 && cbWithVoucher.Checked) return false;
            else if (_trip.MaterialId == null) return false;
            else if ((_entryDetails.AIDCredit == 0 ||
                _entryDetails.AIDDebt == 0) && cbWithVoucher.Checked) return false;
            else if (_trip.Project == null) return false;
            
            
            
            else return true;

        }
        #endregion
        // EVENTS

        #region Form Closed
        private void frmTripItem_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the shared static id and selection slot so the next instance starts with a
            // new trip and no stale pick.
            _id = 0;
            _object = null;
        }
        #endregion

        #region why Close Form 
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();

        }
        #endregion 

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private void tbTripItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Toolbar items are matched by control name, so renaming a button in the designer
            // silently disconnects it.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    // Posted trips cannot be saved; the user has to unpost them before any change
                    // is stored.
                    if (_trip.IsPosted == TripVO.InvoicePostStatuses.InvoicePosted)
                    {
                        PopItUp.Pop(this, PopItUpType.Reminder, "for Edit you have to unpost firstly", 3);
                        return;
                    }
                    EndEdit();
                    break;
                case "btnDelete":
                    break;

                case "btnPrint":
                   // The current trip, with unsaved edits included, is copied into the report data
                   // before the report picker opens.
                   WinClient.AppCode.ReportsData reportsData = new AppCode.ReportsData();
                   WinClient.AppCode.ReporterBase.SetData(_trip, reportsData.TripVO);
                    this.ShowPrintDialog<frmReportSelect>(reportsData);
                    break;
            }
        }

        // Select click
        private void tbProject_SelectClick(object sender, EventArgs e)
        {
            // to Filtering Name
            WinClient.AppCode.Helper.Code = this.tbProject.Text;

            frmSelect frm = new frmSelect(frmSelect.Kinds.Project);
            frm.User = WinClient.AppCode.Helper.CurrentUser;
            frm.ShowDialog();
            if (_object == null) return;
            _trip.Project = _object as Data.VO.Trip.ProjectVO;
            if (_trip.Project == null) return;
            this.tbProject.Text = _trip.Project.Name;
            // A project's customer takes priority over its account. Account is left untouched when
            // a customer is set, and MID is left untouched when only an account is set.
            if (_trip.Project.Customer != null)
            {
                _trip.MID = _trip.Project.Customer;
                this.tbCustomer.Text = _trip.MID.Name;
            }
            else if (_trip.Project.Account != null)
            {
                _trip.Account = _trip.Project.Account;
                this.tbCustomer.Text = _trip.Account.Name;
            }

        }



        #region Voucher Accounts
        private void stbAcountDebit_SelectClick(object sender, EventArgs e)
        {
            // to Filtering Name
            WinClient.AppCode.Helper.Code = this.stbAcountDebit.Text;

            frmSelect frm = new frmSelect(frmSelect.Kinds.Accounts);
            frm.ShowDialog();

            if (WinClient.AppCode.Helper.Obj == null) return;
            _entryDetails.AIDDebt = (WinClient.AppCode.Helper.Obj as AccountVO).Id;
            // An id of 0 means no usable account, so the box keeps its old text while AIDDebt
            // stays 0, which fails validation for Delivered trips with a voucher.
            if (_entryDetails.AIDDebt == 0) return;
            this.stbAcountDebit.Text = (WinClient.AppCode.Helper.Obj as AccountVO).Name + " : " + (WinClient.AppCode.Helper.Obj as AccountVO).ANo;


        }

        private void stbAccountCredit_SelectClick(object sender, EventArgs e)
        {
            // to Filtering Name
            WinClient.AppCode.Helper.Code = this.stbAccountCredit.Text;

            frmSelect frm = new frmSelect(frmSelect.Kinds.Accounts);
            frm.ShowDialog();

            if (WinClient.AppCode.Helper.Obj == null) return;
            _entryDetails.AIDCredit = (WinClient.AppCode.Helper.Obj as AccountVO).Id;
            if (_entryDetails.AIDCredit == 0) return;
            stbAccountCredit.Text = (WinClient.AppCode.Helper.Obj as AccountVO).Name + " : " + (WinClient.AppCode.Helper.Obj as AccountVO).ANo;


        }


        #endregion

        private void tbDriverPrice_TextChanged(object sender, EventArgs e)
        {
            // Both voucher amounts follow the driver price as the user types, so debit and credit
            // always stay equal.
            tbDebit.Text = tbDriverPrice.Text;
            tbCredit.Text = tbDriverPrice.Text;

        }

        private void stbRegionFrom_SelectClick(object sender, EventArgs e)
        {
            WinClient.AppCode.Helper.Code = this.stbRegionFrom.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Region);
            // The current property is handed to the region picker, here and for the destination
            // region below.
            frm.Property = _property;
            frm.ShowDialog();
            if (WinClient.AppCode.Helper.Obj == null) return;
            _trip.RegionFrom = WinClient.AppCode.Helper.Obj as RegionVO;
            if (_trip.RegionFrom == null) return;
            stbRegionFrom.Text = _trip.RegionFrom.Name + " : " + _trip.RegionFrom.Num;
        }

        private void stbRegionTo_SelectClick(object sender, EventArgs e)
        {
            WinClient.AppCode.Helper.Code = this.stbRegionTo.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Region);
            frm.Property = _property;
            frm.ShowDialog();
            if (WinClient.AppCode.Helper.Obj == null) return;
            _trip.RegionTo = WinClient.AppCode.Helper.Obj as RegionVO;
            if (_trip.RegionTo == null) return;
            stbRegionTo.Text = _trip.RegionTo.Name + " : " + _trip.RegionTo.Num;
        }

        #region All Textbox using Enter Key

      


        #region Textbox KeyDown
        private void tbCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in any picker box runs the same handler as its select button. The null sender
            // and args are fine because the handlers never read them.
            if (e.KeyCode == Keys.Enter) btnSelectCustomer_Click(null, null);
        }

        private void tbCar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnSelectCar_Click(null, null);
        }

        private void tbProject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) tbProject_SelectClick(null, null);
        }

        private void tbTrip_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnTrip_Click(null, null);
        }

        private void tbEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnEmployee_Click(null, null);
        }

        private void tbUnits_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnUnit_Click(null, null);
        }

        private void stbRegionFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) stbRegionFrom_SelectClick(null, null);
        }

        private void stbRegionTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) stbRegionTo_SelectClick(null, null);
        }

        #endregion

        #region Calender
        private void dtbDateTrip_Enter(object sender, EventArgs e)
        {
        }

        private void dtbDateTrip_SelectClick(object sender, EventArgs e)
        {
            // The chosen date is read back from frmCalender's static members after the dialog
            // closes.
            this.ShowFormDialog<frmCalender>();

            this.dtbDateTrip.Text = frmCalender.ShortDate;
            _trip.TripDate = frmCalender.SelectedDate;
        }
        #endregion

        #region To Set Bill Information From Time Sheet to Trip return from using Textbox by Tripcode
        private void tbCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Looks the code up within the current property. A miss leaves _trip null, and
                // BeginEdit then starts a new trip for that property.
                _trip = _fdm.GetTripByCode(tbCode.Text , _property);
                if (_trip == null) MessageBox.Show("there is no Trip by this Time Sheet");
                // Regions are cleared first because BeginEdit only writes them when the loaded
                // trip has them, so another trip's regions would otherwise stay on screen.
                textBoxesClear();
                BeginEdit();
            }
        }
        #endregion

        #region why Clear text boxes - textBoxesClear
        private void textBoxesClear()
        {
            this.stbRegionFrom.Clear();
            this.stbRegionTo.Clear();

        }
        #endregion 

        #region OnTextChange
        private void tbTripPrice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Blanking first means an empty or non-numeric price or quantity, caught below,
                // leaves the total empty rather than stale. Quantity's TextChanged also runs this
                // handler, and 1.333 × 3 = 3.999 rounds at fraction 2 to 4.00.
                tbTotalBillPrice.Text = "";
                tbTotalBillPrice.Text = Math.Round(Convert.ToDecimal(tbTripPrice.Text)
                    * Convert.ToDecimal(tbQuantity.Text), fraction).ToString();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #endregion

    }
}
