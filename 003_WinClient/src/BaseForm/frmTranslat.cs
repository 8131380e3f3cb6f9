using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.DAO;
using Data.DAO;
using Data.VO;
using WinClient.AppCode;

namespace WinClient.BaseForm
{
    /// <summary>
    /// Edits the Arabic and English captions of the owner form's controls: the stored rows of the
    /// form plus a row for each captioned control not stored yet. Save stores them under the
    /// owner's Name and applies them to the owner.
    /// </summary>
    public partial class frmTranslat : AppFormBase
    {
        Form _owner;

        public frmTranslat(Form owner)
        {
            InitializeComponent();
            _owner = owner;
        }

        private void frmTranslat_Load(object sender, EventArgs e)
        {
            IList<TranslationVO> stored = SessionHolder.Create<TranslationDAO>().GetByFormID(_owner.Name);
            foreach (TranslationVO t in stored.Concat(Helper.GetControls(_owner.Controls).Where(c => !stored.Any(s => s.ControlID == c.ControlID))))
                dgTranslation.Rows[dgTranslation.Rows.Add(t.ControlID, t.ANa, t.ENa)].Tag = t;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgTranslation.EndEdit();
            IList<TranslationVO> rows = new List<TranslationVO>();
            foreach (DataGridViewRow r in dgTranslation.Rows)
            {
                TranslationVO t = (TranslationVO)r.Tag;
                t.FormID = _owner.Name;
                t.ANa = Convert.ToString(r.Cells["ANa"].Value);
                t.ENa = Convert.ToString(r.Cells["ENa"].Value);
                rows.Add(t);
            }
            new Business.TranslationBE().Persist(rows);
            Helper.setLabels(_owner.Controls, _owner.Name);
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
