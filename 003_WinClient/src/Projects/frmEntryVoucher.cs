/*
 * Edits one journal voucher in a dialog, with header fields and a grid of debit and credit lines.
 * ShowNew, ShowNewAdvance and ShowEditEntry fill the shared static entry, project and line list,
 * then open a dialog instance whose Load copies them into the header (beginEdit) and the grid
 * (refreshEntryGrid). Save runs endEdit, which rebuilds the line list from the grid, requires
 * debits to equal credits, copies the header back into the entry and then hands entry and lines to
 * EntryFDM.Persist. Account and branch pickers exchange values through the static
 * AppCode.Helper.Code and Helper.Obj.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinClient.AppCode;
using Data.VO.Account;
using Data.VO.Trip;
using WinClient.BaseForm;
using XPControls;
namespace WinClient.Projects
{
    public partial class frmEntryVoucher : AppFormBase
    {
        /// <summary>
        /// Every lookup and the final save go through this per-instance data object, so a dialog
        /// opened by a Show method uses its own instance.
        /// </summary>
        FormData.Account.EntryFDM _fdm = new FormData.Account.EntryFDM();
        /// <summary>
        /// Scratch line object: GetEntryDetailsAdvance and endEdit replace it with a new object
        /// before filling each line, so lines already added to the list are not changed afterwards.
        /// </summary>
        Data.VO.Account.EntryDetailsVO _entryDetailItem = new EntryDetailsVO();
        /// <summary>
        /// Being static, the entry, its project and its lines are shared by every instance of the
        /// form. The Show methods set them before opening a new dialog instance, and Load then
        /// reads them through beginEdit and refreshEntryGrid (null lines are loaded from storage).
        /// </summary>
        private static EntryVO _entry = new EntryVO();
        private static ProjectVO _project = new ProjectVO();
        private static IList<EntryDetailsVO> _entryDetails = new List<EntryDetailsVO>();
        public frmEntryVoucher()
        {
            InitializeComponent();
        }

        #region Initial
        /// <summary>
        /// Header first, then grid: beginEdit may replace _project from the entry, and
        /// refreshEntryGrid reads the shared line list.
        /// </summary>
        private void frmEntryVoucher_Load(object sender, EventArgs e)
        {
            beginEdit();
            refreshEntryGrid();
        }

        /// <summary>
        /// Puts the chosen account's name both in the stbAccount cell and in the cell one column to
        /// its left; it does nothing if the picker leaves Helper.Obj null.
        /// </summary>
        private void stbAccount_SelectButtonClick(object sender, Common.Forms.XPGrid2SelectEventsArguments e)
        {
            AppCode.Helper.Code = "";
            frmSelect frm = new frmSelect(frmSelect.Kinds.Accounts);
            frm.ShowDialog();
            if (AppCode.Helper.Obj == null) return;
            dgEntry.Rows[e.RowIndex].Cells["stbAccount"].Value = (AppCode.Helper.Obj as Data.VO.Account.AccountVO).Name;
            dgEntry[e.ColumnIndex - 1, e.RowIndex].Value = (AppCode.Helper.Obj as Data.VO.Account.AccountVO).Name;

        }

        /// <summary>
        /// Setting the lines to null makes refreshEntryGrid fetch the lines for the new entry
        /// through GetEntryDetailsBy when the dialog loads.
        /// </summary>
        public void ShowNew(Data.VO.Trip.ProjectVO project)
        {
            _entry = _fdm.GetNewEntry(project);
            _project = project;
            _entryDetails = null;
            ShowFormDialog<frmEntryVoucher>();
        }

        /// <summary>
        /// An existing advance for the project stops here with a message and opens no dialog.
        /// </summary>
        public void ShowNewAdvance(ProjectVO project)
        {
            if (_fdm.EntryAdvanceIsExist(project))
            {
                PopItUp.Pop(this, PopItUpType.Info, "Alredy you did Advance for this project : " + project.Name, 3); return;
            }
            _entry = _fdm.GetNewEntry(project);            
            _entry.Kind = EntryVO.Kinds.Advance;
            _project = project;
            // These calls fill this instance's controls; the dialog opened below runs them again
            // from the same static data in its Load.
            beginEdit();

            // If the project lacks either account this yields null, and refreshEntryGrid then
            // falls back to loading lines from storage.
            _entryDetails = GetEntryDetailsAdvance(project);

            refreshEntryGrid();

           ShowFormDialog<frmEntryVoucher>();
        }

        IList<EntryDetailsVO> GetEntryDetailsAdvance(ProjectVO project)
        {
            _entryDetails = new List<EntryDetailsVO>();
            _entryDetailItem = new EntryDetailsVO();
            decimal advance = project.Budget * project.AdvancePercent;

            // Checked after advance is computed but before any line is built, so a missing account
            // returns null and leaves _entryDetails as an empty list.
            if (project.CustomerAccount == null || project.Prepayments == null)
            {
                frmPopup frm = new frmPopup();
                frm.label1.Text = "please Select CustomerAccount  OR  Prepayments";
                frm.ShowDialog(); return null;
            }

            _entryDetailItem.AIDDebt = project.CustomerAccount.Id;
            _entryDetailItem.AIDCredit = 0;
            _entryDetailItem.Total =    advance;
            _entryDetailItem.Ltotal = advance;
            _entryDetailItem.Mtotal = advance / 3.6M;
            _entryDetailItem.Ord =  1;
            _entryDetailItem.EDtype = 1;
            _entryDetailItem.EID = _entry;
            _entryDetails.Add(_entryDetailItem);

            _entryDetailItem = new EntryDetailsVO(); 
            _entryDetailItem.AIDCredit = project.Prepayments.Id;
            _entryDetailItem.AIDDebt = 0;
            _entryDetailItem.Total =    advance;
            _entryDetailItem.Ltotal =    advance;
            _entryDetailItem.Mtotal = advance / 3.6M;            
            _entryDetailItem.Ord = 2;
            _entryDetailItem.EDtype = 2;
            _entryDetailItem.EID = _entry;
            _entryDetails.Add(_entryDetailItem);
                
            return _entryDetails;
        }
      
        /// <summary>
        /// Entry to controls only; a null Code shows as an empty box, and the date is shown in
        /// short form because endEdit parses it back from this text.
        /// </summary>
        private void beginEdit()
        {
            tbNumber.Text = _entry.Enum;
            tbDocument.Text = _entry.Edoc;
            tbNote.Text = _entry.Note;
            tbBook.Text = _entry.Book;
            stbVoucherDate.Text = _entry.Edate.ToShortDateString();
            tbCode.Text = _entry.Code == null ? "" : _entry.Code.ToString();
            tbCompletionAmount.Text = _entry.CompletionAmount.ToString();
            tbCompletionRate.Text = _entry.CompletionRate.ToString();
            if (_entry.Project != null) _project = _entry.Project;
        }

        /// <summary>
        /// Returns false and leaves the dialog open on any failed check or exception. _entryDetails
        /// is replaced before the checks, so after a failure it holds only the lines read so far.
        /// </summary>
        private bool endEdit()
        {
            #region validation
            try
            {
                _entryDetails = new List<EntryDetailsVO>();
                int row = 0; decimal debitSum = 0; decimal creditSum = 0;

                // Each row becomes a debit line if Debit is non-zero, otherwise a credit line if
                // Credit is non-zero; a row with both empty or zero is skipped. Convert.ToDecimal
                // turns an empty cell into 0.
                foreach (DataGridViewRow dr in dgEntry.Rows)
                {
                    _entryDetailItem = new EntryDetailsVO();
                    if (Convert.ToDecimal(dgEntry.Rows[row].Cells["Debit"].Value) != 0)
                    {
                        
                        // An empty id cell converts to 0; rows loaded by refreshEntryGrid carry
                        // their stored id.
                        _entryDetailItem.Id = Convert.ToInt32(dgEntry.Rows[row].Cells["id"].Value);
                        // A null AccountNumber throws here, which the catch below shows as an
                        // error.
                        _entryDetailItem.AIDDebt = _fdm.GetAccountByNumber(dgEntry.Rows[row].Cells["AccountNumber"].Value.ToString());
                        _entryDetailItem.Total = Convert.ToDecimal(dgEntry.Rows[row].Cells["Debit"].Value);
                        _entryDetailItem.Ltotal = Convert.ToDecimal(dgEntry.Rows[row].Cells["Debit"].Value);
                        _entryDetailItem.Mtotal = Convert.ToDecimal(dgEntry.Rows[row].Cells["Debit"].Value) /3.6M;
                        _entryDetailItem.Edate = Convert.ToDateTime(stbVoucherDate.Text);
                        _entryDetailItem.Note = Convert.ToString(dgEntry.Rows[row].Cells["Note"].Value);
                        _entryDetailItem.Etype = 1;
                        _entryDetailItem.AIDCredit = 0;
                        // Ord follows grid position, so a skipped row leaves a gap: rows 1 and 3
                        // filled give Ord 1 and 3.
                        _entryDetailItem.Ord = row + 1;
                        _entryDetailItem.EDtype = 1;
                        _entryDetailItem.ProjID = _fdm.GetCostCenterBy(dgEntry.Rows[row].Cells["CostCenter"].Value);
                        _entryDetailItem.EID = _entry;
                        _entryDetails.Add(_entryDetailItem);

                        debitSum += _entryDetailItem.Total;
                    }
                    else if (Convert.ToDecimal(dgEntry.Rows[row].Cells["Credit"].Value) != 0)
                    {
                        _entryDetailItem.Id = Convert.ToInt32(dgEntry.Rows[row].Cells["id"].Value);
                        _entryDetailItem.AIDCredit = _fdm.GetAccountByNumber(dgEntry.Rows[row].Cells["AccountNumber"].Value.ToString());
                        _entryDetailItem.Total = Convert.ToDecimal(dgEntry.Rows[row].Cells["Credit"].Value);
                        _entryDetailItem.Ltotal = Convert.ToDecimal(dgEntry.Rows[row].Cells["Credit"].Value);
                        _entryDetailItem.Mtotal = Convert.ToDecimal(dgEntry.Rows[row].Cells["Credit"].Value) / 3.6M;
                        _entryDetailItem.Edate = Convert.ToDateTime(stbVoucherDate.Text);
                        _entryDetailItem.Note = Convert.ToString(dgEntry.Rows[row].Cells["Note"].Value);
                        _entryDetailItem.Etype = 1;
                        _entryDetailItem.AIDDebt = 0;
                        _entryDetailItem.Ord = row + 1;
                        _entryDetailItem.EDtype = 2;
                        _entryDetailItem.ProjID = _fdm.GetCostCenterBy(dgEntry.Rows[row].Cells["CostCenter"].Value);
                        _entryDetailItem.EID = _entry;
                        _entryDetails.Add(_entryDetailItem);
                        creditSum += _entryDetailItem.Total;

                    }
                    row += 1;
                }
                // Run before the row-count check, so a grid without amounts gives 0 = 0 and
                // reaches the "no rows" message. Debits 500 + 300 against a credit of 800 pass.
                if (debitSum != creditSum)
                { PopItUp.Pop(this, PopItUpType.Error, "sholud be debitSum = creditSum", 3); return false; }
                if (_entryDetails.Count == 0) { PopItUp.Pop(this, PopItUpType.Info, "there is No rows", 3);  return false; }

                // The entry is changed only after both checks pass.
                _entry.Enum = tbNumber.Text;
                _entry.Edoc = tbDocument.Text;
                _entry.Note = tbNote.Text;
                _entry.Book = tbBook.Text;
                // Parsing the date text here overrides whatever the calendar picker stored in
                // Edate; the lines above took the same date.
                _entry.Edate = Convert.ToDateTime(stbVoucherDate.Text);
                _entry.Project = _project;
                // The balance check has passed, so the debit sum equals the credit sum, e.g. 800
                // gives Mtotal 800 / 3.6 ≈ 222.22.
                _entry.Total = debitSum;
                _entry.Ltotal = debitSum;
                _entry.Mtotal = debitSum / 3.6M;
                _entry.Code = tbCode.Text;
                // An empty or non-numeric box throws and ends up in the catch.
                _entry.CompletionAmount =Convert.ToDecimal( tbCompletionAmount.Text);
                _entry.CompletionRate = Convert.ToDecimal(tbCompletionRate.Text);
            }
            catch (Exception ec)
            {
                PopItUp.Pop(this, PopItUpType.Error, ec.ToString(), 0);
                return false;
            }
            #endregion
            return true;
        }

        /// <summary>
        /// Null or empty lines are fetched from storage; a non-empty in-memory list is redrawn as
        /// it is.
        /// </summary>
        private void refreshEntryGrid()
        {
            if (_entryDetails == null || _entryDetails.Count==0)
                _entryDetails = _fdm.GetEntryDetailsBy(_entry);

            // Columns are added on the first call only, so later refreshes reuse them. Both
            // branches add the same names and differ only in the AccountName header text.
            if (dgEntry.Columns.Count <= 2)
            {
                #region Initial Columns
                if (AppCode.Helper.RightToLeft)
                {
                    dgEntry.Columns.Add("id", "id"); dgEntry.Columns["id"].Visible = false;
                    dgEntry.Columns.Add("Debit", "Debit");

                    dgEntry.Columns.Add("Credit", "Credit");
                    dgEntry.Columns.Add("AccountName", "AccountName");
                    dgEntry.Columns.Add("AccountNumber", "AccountNumber");
                    dgEntry.Columns.Add("Note", "Note");
                    dgEntry.Columns.Add("CostCenter", "CostCenter");
                }
                else
                {
                    dgEntry.Columns.Add("id", "id"); dgEntry.Columns["id"].Visible = false;
                    dgEntry.Columns.Add("Debit", "Debit");
                    dgEntry.Columns.Add("Credit", "Credit");
                    dgEntry.Columns.Add("AccountName", "Account Name");
                    dgEntry.Columns.Add("AccountNumber", "AccountNumber");
                    dgEntry.Columns.Add("Note", "Note");
                    dgEntry.Columns.Add("CostCenter", "CostCenter");
                }
                #endregion
            }
                // Rows are rebuilt by position, so row i matches the i-th line.
                dgEntry.Rows.Clear();
                int i = 0;
                foreach (EntryDetailsVO item in _entryDetails)
                {
                    dgEntry.Rows.Add();
                    dgEntry.Rows[i].Cells["id"].Value = item.Id;
                    // The amount goes in Debit or Credit depending on which account id is set.
                    // decimal.Round rounds a midpoint to the even digit, so 2.345 shows as 2.34
                    // and 2.355 as 2.36.
                    if (item.AIDDebt != 0) dgEntry.Rows[i].Cells["Debit"].Value = decimal.Round(item.Total, 2);
                    if (item.AIDCredit != 0) dgEntry.Rows[i].Cells["Credit"].Value = decimal.Round(item.Total, 2);
                    
                    dgEntry.Rows[i].Cells["AccountName"].Value = getAccountName(item);
                    dgEntry.Rows[i].Cells["AccountNumber"].Value = getAccountNumber(item);
                    dgEntry.Rows[i].Cells["Note"].Value = item.Note;
                    dgEntry.Rows[i].Cells["CostCenter"].Value = item.ProjID;
                    i++;
                }
            
        }

        /// <summary>
        /// A non-zero credit account wins; otherwise the debit account is looked up, even when its
        /// id is 0.
        /// </summary>
        object getAccountNumber(EntryDetailsVO detail)
        {
            if (detail.AIDCredit != 0)
                return _fdm.GetAccountById(detail.AIDCredit).ANo;
            else return _fdm.GetAccountById(detail.AIDDebt).ANo;
        }
        string getAccountName(EntryDetailsVO detail)
        {
            if (detail.AIDCredit != 0)
                return _fdm.GetAccountById(detail.AIDCredit).Name;
            else return _fdm.GetAccountById(detail.AIDDebt).Name;
        }
        #endregion Initial

        /// <summary>
        /// Dispatches on toolbar item names, so renaming an item breaks its case.
        /// </summary>
        private void tsPayments_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit": Close(); break;
                case "btnSave":
                     // Persist runs only after endEdit succeeds; on failure the dialog stays open
                     // with its error shown.
                     if (!endEdit()) return;  _fdm.Persist(_entry, _entryDetails);
                    PopItUp.Pop(this, PopItUpType.Info, "is Saved Entry Voucher Number : "+ _entry.Enum, 3);
                     Close();
                    break;
                case "btnDelete":
                    if (dgEntry.CurrentRow == null || dgEntry.CurrentRow.Cells["id"].Value == null)
                        return; 
                    if (MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        return;
                    break;
                case "btnPrint":
                    // Passes the entry and the report data's ProjectVO to the reporter before the
                    // report selection dialog opens.
                    AppCode.ReportsData data = new AppCode.ReportsData();
                    AppCode.ReporterBase.SetData(_entry, data.ProjectVO);
                    ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
                // Redraws from the in-memory lines and reads storage only when that list is empty.
                case "btnRefresh": refreshEntryGrid(); break;

            }
        }

        /// <summary>
        /// Reads the static results of the calendar dialog after it closes; endEdit later parses
        /// the text box again.
        /// </summary>
        private void stbVoucherDate_SelectClick(object sender, EventArgs e)
        {
            ShowFormDialog<frmCalender>();
            stbVoucherDate.Text = frmCalender.ShortDate;
            _entry.Edate = frmCalender.SelectedDate;
        }

        /// <summary>
        /// Sends the current text to the picker through Helper.Code; a result that is not a
        /// BranchVO leaves entry and box unchanged.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            Helper.Code = stbBranch.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Branch);
            frm.ShowDialog();
            BranchVO branch = Helper.Obj as BranchVO;
            if (branch == null) return;
            _entry.BranchID = branch.Id;
            stbBranch.Text = branch.Name;
        }

        /// <summary>
        /// Fixed column positions decide which picker opens, so adding or reordering columns in
        /// refreshEntryGrid changes which cell opens it.
        /// </summary>
        private void dgEntry_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dgEntry.CurrentCell == null) return;
            int index = dgEntry.CurrentRow.Index;

            if (dgEntry.CurrentCell.ColumnIndex == 5)
            {
                // The current name or number is passed to the picker as its search text, or an
                // empty string when the cell is empty.
                if (dgEntry.Rows[index].Cells["AccountName"].Value == null)
                    AppCode.Helper.Code = "";
                else if (dgEntry.Rows[index].Cells["AccountName"].Value != null)
                    AppCode.Helper.Code = dgEntry.Rows[index].Cells["AccountName"].Value.ToString();
                frmSelect frm = new frmSelect(frmSelect.Kinds.Accounts);
                frm.ShowDialog();

                if (AppCode.Helper.Obj as Data.VO.Account.AccountVO == null) return;
                // Name and number are always written together so they stay a pair; endEdit
                // resolves the account by number only.
                dgEntry.Rows[index].Cells["AccountName"].Value = (AppCode.Helper.Obj as Data.VO.Account.AccountVO).Name;
                dgEntry.Rows[index].Cells["AccountNumber"].Value = (AppCode.Helper.Obj as Data.VO.Account.AccountVO).ANo;
            }
            else if (dgEntry.CurrentCell.ColumnIndex == 6)
            {
                if (dgEntry.Rows[index].Cells["AccountNumber"].Value == null)
                    AppCode.Helper.Code = "";
                else if (dgEntry.Rows[index].Cells["AccountNumber"].Value != null)
                    AppCode.Helper.Code = dgEntry.Rows[index].Cells["AccountNumber"].Value.ToString();
                frmSelect frm = new frmSelect(frmSelect.Kinds.Accounts);
                frm.ShowDialog();

                if (AppCode.Helper.Obj as Data.VO.Account.AccountVO == null) return;
                dgEntry.Rows[index].Cells["AccountName"].Value = (AppCode.Helper.Obj as Data.VO.Account.AccountVO).Name;
                dgEntry.Rows[index].Cells["AccountNumber"].Value = (AppCode.Helper.Obj as Data.VO.Account.AccountVO).ANo;
            }
        }

        private void dgEntry_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgEntry_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgEntry_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dgEntry_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The loaded entry's project, if any, becomes _project in beginEdit; null lines make Load
        /// read them from storage.
        /// </summary>
        public void ShowEditEntry(int entryID)
        {
            _entry = _fdm.GetEntryById(entryID);
            _entryDetails = null;
            ShowFormDialog<frmEntryVoucher>();
        }
    }
}
