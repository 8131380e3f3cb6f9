/*
 * Edits the application's single settings record. Load reads the record into five text boxes, or
 * starts a blank one when none is stored yet. Save copies the boxes back, converts the decimals
 * count to an integer, persists the record and closes the form.
 */
using System;
using System.Windows.Forms;
using Common.DAO;
using Data.DAO;
using Data.VO;
using WinClient.AppCode;
using WinClient.BaseForm;

namespace WinClient
{
    public partial class Setting : AppFormBase
    {
        /// <summary>
        /// Holds the record between Load and Save, so Save writes back into the same object that
        /// Load read.
        /// </summary>
        SettingVO _setting = new SettingVO();

        public Setting()
        {
            InitializeComponent();
        }

        private void Setting_Load(object sender, EventArgs e)
        {
            // There is a single settings row; before it is first saved there is none.
            _setting = SessionHolder.Create<SettingDAO>().GetBy() ?? new SettingVO();
            tbEmployeeSectionCode.Text = _setting.EmployeeSectionCode;
            tbCostParentCode.Text = _setting.CostParentCode;
            tbMatCategoryCode.Text = _setting.MatCategoryCode;
            tbAccountCode.Text = _setting.AccountCode;
            tbFraction.Text = _setting.Fraction.ToString();
        }

        private void tbSetting_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    _setting.EmployeeSectionCode = tbEmployeeSectionCode.Text;
                    _setting.CostParentCode = tbCostParentCode.Text;
                    _setting.MatCategoryCode = tbMatCategoryCode.Text;
                    _setting.AccountCode = tbAccountCode.Text;
                    // Convert.ToInt32 throws on empty or non-numeric text such as "2.5". Persist
                    // and Close are then never reached, so nothing is saved and the form stays
                    // open.
                    _setting.Fraction = Convert.ToInt32(tbFraction.Text);
                    new Business.SettingBE().Persist(_setting);
                    Close();
                    break;
            }
        }
    }
}
