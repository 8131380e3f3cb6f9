/*
 * Shows records of one kind in a grid, filters them by the search box text, and returns the chosen
 * record through Helper.Obj. Load clears Helper.Obj, copies Helper.Code into the search box and
 * fills the grid; each later edit of the box runs the query again. getList picks the DAO query for
 * the kind chosen in the constructor, and number picks the number column for each record's runtime
 * type. The row Tag holds the record, and pick copies it to Helper.Obj before closing, so
 * Helper.Obj stays null unless a row is picked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.DAO;
using Data.DAO;
using Data.DAO.Account;
using Data.DAO.Employee;
using Data.DAO.Trip;
using Data.VO;
using Data.VO.Account;
using Data.VO.Employee;
using Data.VO.Trip;
using WinClient.AppCode;

namespace WinClient
{
    /// <summary>
    /// The lookup dialog. It lists the records of one kind filtered by Helper.Code (the search box
    /// filters again) and hands the picked record back in Helper.Obj, which stays null on cancel.
    /// Double-click or Enter picks, Esc cancels.
    /// </summary>
    public partial class frmSelect : WinClient.BaseForm.AppFormBase
    {
        public enum Kinds { Mat, Employee, Customer, Car, AllProject, AllRegion, Property, Unit, PropEntry, Project, Accounts, Region, PropInvoice, Users, Branch, MatCategory, CostParent, EmployeePart }
        public enum WhatShow { CustomerSupplierAccount }

        Kinds _kind;
        /// <summary>With CustomerSupplierAccount the customer list also holds the accounts.</summary>
        public WhatShow? WhatToShow { get; set; }
        /// <summary>Project: only the projects of this user (all for a main user).</summary>
        public UserVO User { get; set; }
        /// <summary>Region: only the regions linked to this trip type.</summary>
        public PropertiesVO Property { get; set; }

        /// <summary>
        /// Only the kind is fixed here; set WhatToShow, User or Property before showing the dialog,
        /// because Load runs the first query with them.
        /// </summary>
        public frmSelect(Kinds kind)
        {
            InitializeComponent();
            _kind = kind;
        }

        private void frmSelect_Load(object sender, EventArgs e)
        {
            // Cleared before the grid is filled, so closing without a pick leaves null instead of
            // an earlier dialog's result.
            Helper.Obj = null;
            // The text is set before TextChanged is hooked, so this assignment does not query; the
            // explicit refreshGrid below loads the first list once.
            tbSearch.Text = Helper.Code;
            tbSearch.TextChanged += (s, a) => refreshGrid();
            refreshGrid();
        }

        void refreshGrid()
        {
            // Every refresh clears the grid and queries the DAO again, once for each change of the
            // search text.
            dgSelect.Rows.Clear();
            // Distinct drops repeated records by their Equals, which matters when customers and
            // accounts are joined. Rows.Add returns the new row's index, and the record goes into
            // that row's Tag for pick to return.
            foreach (AppNameBaseVO o in getList(tbSearch.Text).Distinct())
                dgSelect.Rows[dgSelect.Rows.Add(number(o), o.Name)].Tag = o;
        }

        IEnumerable<AppNameBaseVO> getList(string code)
        {
            switch (_kind)
            {
                // setting() is read fresh for each query, so the material category, employee
                // section and cost parent limits come from the current settings row.
                case Kinds.Mat: return SessionHolder.Create<tblMatsDAO>().GetAllMats(setting().MatCategoryCode, code);
                case Kinds.Employee: return SessionHolder.Create<tblEmployeeDAO>().GetAllEmployees(setting().EmployeeSectionCode, code);
                case Kinds.Car: return SessionHolder.Create<tblCostsDAO>().GetAllCars(setting().CostParentCode, code);
                case Kinds.Customer:
                    IEnumerable<AppNameBaseVO> customers = SessionHolder.Create<tblCustSuppDAO>().GetAllCustomers(code);
                    // Accounts are appended after the customers only with CustomerSupplierAccount;
                    // otherwise the customer list is returned alone.
                    if (WhatToShow != WhatShow.CustomerSupplierAccount) return customers;
                    return customers.Concat(SessionHolder.Create<AccountDAO>().GetBy(code));
                case Kinds.AllProject: return SessionHolder.Create<ProjectDAO>().GetBy(code);
                case Kinds.Project: return SessionHolder.Create<ProjectDAO>().GetBy(code, User);
                case Kinds.AllRegion: return SessionHolder.Create<RegionDAO>().GetBy(code);
                case Kinds.Region: return SessionHolder.Create<RegionDAO>().GetBy(code, Property);
                case Kinds.Property: return SessionHolder.Create<PropertiesDAO>().GetProperties(code);
                case Kinds.Unit: return SessionHolder.Create<UnitDAO>().GetAllUnits(code);
                case Kinds.Accounts: return SessionHolder.Create<AccountDAO>().GetBy(code);
                case Kinds.PropEntry: return SessionHolder.Create<PropertyEntryDAO>().GetBy(code);
                case Kinds.PropInvoice: return SessionHolder.Create<PropInvoiceDAO>().GetPropInvoices(code);
                case Kinds.Users: return SessionHolder.Create<UserDAO>().GetBy(code);
                case Kinds.Branch: return SessionHolder.Create<BranchDAO>().GetBy(code);
                case Kinds.MatCategory: return SessionHolder.Create<tblMatCategoryDAO>().GetBy(code);
                case Kinds.EmployeePart: return SessionHolder.Create<EmployeePartDAO>().GetBy(code);
                // The cases above cover every other kind, so only CostParent reaches this branch.
                default: return SessionHolder.Create<tblCostsDAO>().GetCostParent(code);
            }
        }

        static SettingVO setting()
        {
            return SessionHolder.Create<SettingDAO>().GetBy();
        }

        static string number(AppNameBaseVO o)
        {
            // The first matching type wins. A record of a type not listed here shows an empty
            // number but can still be picked by its row.
            switch (o)
            {
                case tblMatsVO m: return m.MNo;
                case tblEmployeeVO m: return m.Num;
                case tblCustSuppVO m: return m.MNo;
                case tblCostsVO m: return m.CONo;
                case ProjectVO m: return m.Code;
                case RegionVO m: return m.Num;
                case PropertiesVO m: return m.Code;
                case UnitVO m: return m.UNo;
                case AccountVO m: return m.ANo;
                case PropertyEntryVO m: return m.PRnum;
                case UserVO m: return m.Code;
                case BranchVO m: return m.BNo;
                case tblMatCategoryVO m: return m.CATNum;
                case tblEmpPartsVO m: return m.Num;
                default: return "";
            }
        }

        void pick()
        {
            // CurrentRow is null when the grid is empty; the dialog then stays open and Helper.Obj
            // stays null.
            if (dgSelect.CurrentRow == null) return;
            Helper.Obj = dgSelect.CurrentRow.Tag;
            Close();
        }

        private void dgSelect_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking a header picks nothing.
            if (e.RowIndex >= 0) pick();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is caught at form level, so it picks even while focus is in the search box;
            // returning true marks the key as handled.
            if (keyData != Keys.Enter) return base.ProcessCmdKey(ref msg, keyData);
            pick();
            return true;
        }
    }
}
