/*
 * Edits a single trip property record. On load it fetches the record whose id is in Helper.Id,
 * fills the inputs and lists the record's linked users in the grid. Each picker opens a selection
 * dialog and reads the choice back from Helper.Obj. Pickers and user changes write straight onto
 * the shared _property object, so saving only copies the text and check boxes over, persists
 * through _fdm and closes. Deleting a user is persisted at once, separately from saving the form.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Data.VO;
using BSE.Windows.Forms;
using WinClient.AppCode;
using Data.VO.Account;

namespace WinClient.frmProperties
{
    public partial class frmTripPropertyItem : WinClient.BaseForm.AppFormBase
    {
        /// <summary>
        /// _fdm does all loading and persisting; _property is the one record every handler reads
        /// and changes, and BeginEdit replaces it on load.
        /// </summary>
        FormData.PropertiesFDM _fdm = new FormData.PropertiesFDM();
        PropertiesVO _property = new PropertiesVO();
        UserVO _user = new UserVO();

        System.Collections.Generic.IList<UserVO> _userList = new System.Collections.Generic.List<UserVO>();

        public frmTripPropertyItem()
        {
            InitializeComponent();
        }

        private void tbItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                // Save closes the form only when validation passes; otherwise the form stays open
                // with no message.
                case "btnSave":
                    this.EndEdit();
                    break;
                case "btnPrint":
                    var data = new ReportsData();
                    // Print hands only this one record to the report selection.
                    ReporterBase.SetData(_property, data.ProjectVO);
                    ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
            }
        }
        void EndEdit()
        {
            if (this._property == null)
                this._property = new PropertiesVO();

            if (!validations())
                return;

            _property.Code = this.tbCode.Text;
            // validations has checked that this text is a whole number.
            _property.StartedNumber = Convert.ToInt32(this.tbStartedNumber.Text);
            _property.ANa = this.tbLocalName.Text;
            _property.ENa = this.tbEnglishName.Text;
            // Kind is always set to Trip on save, whatever value was loaded.
            _property.Kind = PropertiesVO.Kinds.Trip;
            _property.WithVoucher = chWithVoucher.Checked;
            _property.IsWSal = cbWSal.Checked;
            // The account, entry voucher and user details chosen earlier are already on _property,
            // so this call gets them with the typed fields.
            _fdm.Persist(_property);
            this.Close();
        }
        bool validations()
        {
            // Code, local name and a whole starting number are required. English name, debit
            // account and entry voucher may stay empty.
            if (this.tbCode.Text == string.Empty)
                return false;

            else if (this.tbLocalName.Text == string.Empty)
                return false;

            else if (!int.TryParse(this.tbStartedNumber.Text, out _))
                return false;

            return true;
        }

        private void frmTripPropertyItem_Load(object sender, EventArgs e)
        {
            this.BeginEdit();
        }

        void BeginEdit()
        {
            // When no record comes back, a blank one is used: the inputs stay empty, and the grid
            // gets no columns until a user is added.
            this._property = this._fdm.GetBy(AppCode.Helper.Id);
            if (this._property == null)
            {
                this._property = new PropertiesVO();
            }
            else
            {
                this.tbCode.Text = _property.Code;
                this.tbStartedNumber.Text = _property.StartedNumber.ToString();
                this.tbLocalName.Text = _property.ANa;
                this.tbEnglishName.Text = _property.ENa;
                this.chWithVoucher.Checked = _property.WithVoucher;
                this.cbWSal.Checked = _property.IsWSal;
                // Links are shown as "Name : number", the same format the pickers below write.
                if (_property.AccountDebit != null)
                    this.stbAccountDebit.Text = _property.AccountDebit.Name+" : "+ _property.AccountDebit.ANo;

                if (_property.PropertyEntry != null)
                    this.stbPropEntry.Text = _property.PropertyEntry.Name+" : "+_property.PropertyEntry.PRnum;

                this.refreshUserGrid();
            }
        }

        private void stbAccountDebit_SelectClick(object sender, EventArgs e)
        {
            var select = new frmSelect(WinClient.frmSelect.Kinds.Accounts);
            select.ShowDialog();
            // A null Helper.Obj after the dialog means nothing was chosen, so the stored link and
            // text stay as they were.
            if (Helper.Obj == null)
                return;
            _property.AccountDebit = Helper.Obj as AccountVO;
            this.stbAccountDebit.Text = _property.AccountDebit.Name+" : "+_property.AccountDebit.ANo;
        }

        private void stbPropEntry_SelectClick(object sender, EventArgs e)
        {
            var select = new frmSelect(WinClient.frmSelect.Kinds.PropEntry);
            select.ShowDialog();
            if (Helper.Obj == null)
                return;
            _property.PropertyEntry = Helper.Obj as PropertyEntryVO;
            // A chosen object that is not a PropertyEntryVO has already cleared the stored entry
            // here, while the text box keeps its old value.
            if (_property.PropertyEntry == null)
                return;
            this.stbPropEntry.Text = _property.PropertyEntry.Name+" : "+_property.PropertyEntry.PRnum;
        }
        void userAdd()
        {
            var select = new frmSelect(WinClient.frmSelect.Kinds.Users);
            select.ShowDialog();
            if (Helper.Obj == null)
                return;
            var detail = new PropertyDetailsVO();
            detail.Property = _property;
            detail.User = Helper.Obj as UserVO;
            // The match is by user Id, so picking a user already linked adds nothing. A new detail
            // is only added to _property.PropertyDetails here and is not persisted by this method.
            int counter = _property.PropertyDetails.Where(o => o.User.Id == detail.User.Id).ToList().Count;
            if(counter <1)
            _property.PropertyDetails.Add(detail);
            this.refreshUserGrid();
        }

        private void tsUsers_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    userAdd();
                    break;
                case "btnEdit":
                    userEdit();
                    break;
                case "btnDelete":
                    userDelete();
                    break;

                case "btnPrint":
                    var rep = new ReportsData();
                    // Prints the users of all linked details, not the property itself.
                    ReporterBase.SetData(_property.PropertyDetails.Select(d => d.User), rep.ProjectVO);
                    ShowPrintDialog<Reports.frmReportSelect>(rep);
                    break;
                case "btnRefresh":
                    this.refreshUserGrid();
                    break;

            }
        }
        void userDelete()
        {
            // A selected row with a value in the hidden id column is needed to find the detail.
            if(this.dgUsers.CurrentRow==null)
            return;
            if(this.dgUsers.CurrentRow.Cells["id"].Value==null)
            return;
            // Answering No in the confirmation leaves everything unchanged.
            if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                return;
            var id = Convert.ToInt32(this.dgUsers.CurrentRow.Cells["id"].Value);
            // Takes the first detail whose Id equals the row's hidden id.
            var pd = _property.PropertyDetails.Where(o => o.Id == id).ToList()[0];
            pd.SetState(Common.VO.VOState.Delete);
            // The deletion is persisted before the detail leaves the in-memory list, so the grid
            // drops the row only after the delete was sent.
            this._fdm.Persist(pd);
            this._property.PropertyDetails.Remove(pd);
            this.refreshUserGrid();
        }

        void userEdit()
        {
        }

        void refreshUserGrid()
        {
            // Columns are added only while the grid holds two or fewer, so repeated refreshes
            // don't add id and user again. The id column stays hidden but is what userDelete
            // reads. The header text follows Helper.RightToLeft.
            if (dgUsers.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    this.dgUsers.Columns.Add("id", "id");
                    this.dgUsers.Columns["id"].Visible = false;
                    this.dgUsers.Columns.Add("user", "المستخدم");
                }
                else
                {
                    this.dgUsers.Columns.Add("id", "id");
                    this.dgUsers.Columns["id"].Visible = false;
                    this.dgUsers.Columns.Add("user", "user");
                }
            }
            // Rows are rebuilt from PropertyDetails on each refresh. counter is the index of the
            // row just added, so each row's cells are filled in list order.
            this.dgUsers.Rows.Clear();
            var counter = 0;
            foreach (var item in _property.PropertyDetails)
            {
                this.dgUsers.Rows.Add();
                this.dgUsers.Rows[counter].Cells["id"].Value = item.Id;
                this.dgUsers.Rows[counter].Cells["user"].Value = item.User.Name;
                counter++;
            }
        }
    }
}
