/*
 * Drives two WinForms dialogs against the database inside transactions that are never committed.
 * frmSelect, filtered by Helper.Code, must hand the double-clicked record back through Helper.Obj
 * and close itself. frmTranslat must apply a saved caption both to its owner form and, through
 * Helper.setLabels, to another form of the same name.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Data.VO;
using Data.VO.Account;
using Data.VO.Employee;
using WinClient;
using WinClient.AppCode;
using WinClient.BaseForm;
using XPControls;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class LookupTests
    {
        [Theory]
        [InlineData(frmSelect.Kinds.Unit)]
        [InlineData(frmSelect.Kinds.Branch)]
        [InlineData(frmSelect.Kinds.AllRegion)]
        [InlineData(frmSelect.Kinds.Property)]
        [InlineData(frmSelect.Kinds.Accounts)]
        public void SelectHandsThePickedRecordToTheCaller(frmSelect.Kinds kind)
        {
            Database.Open();
            using (AppServer.Current.GetSession().BeginTransaction()) // rolled back: nothing stays
            {
                string name = "lookup" + Guid.NewGuid().ToString("N").Substring(0, 12);
                // Regions get Tp 3 and accounts AType 1, the same values Refs uses for these
                // records.
                AppNameBaseVO record = kind == frmSelect.Kinds.Unit ? new UnitVO()
                    : kind == frmSelect.Kinds.Branch ? new BranchVO()
                    : kind == frmSelect.Kinds.AllRegion ? new RegionVO { Tp = 3 }
                    : kind == frmSelect.Kinds.Property ? (AppNameBaseVO)new PropertiesVO()
                    : new AccountVO { AType = 1 };
                record.ANa = record.ENa = name;
                // The flush writes the row inside the open transaction, so the form's query can
                // see it.
                AppServer.Current.GetSession().Save(record);
                AppServer.Current.GetSession().Flush();

                // The caller's text is the start filter; a double-click on the row picks it.
                Helper.Code = name;
                frmSelect select = new frmSelect(kind);
                ((Form)select).Show();
                DataGridView grid = (DataGridView)select.Controls["dgSelect"];
                // The name is unique, so the filter leaves exactly one row.
                Assert.Equal(1, grid.Rows.Count);
                // The current cell is set to column 1, the same cell the double-click event names.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                // OnCellDoubleClick is protected, so it is reached through reflection to imitate
                // the user's double-click.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });

                // The same object instance must be handed back, not a copy.
                Assert.Same(record, Helper.Obj);
                Assert.True(select.IsDisposed);
            }
        }

        [Fact]
        public void TranslationSavedInTheEditorIsApplied()
        {
            Database.Open();
            using (AppServer.Current.GetSession().BeginTransaction())
            {
                // A unique form name means no earlier stored translation can affect the result.
                string formName = "frmLookupTests" + Guid.NewGuid().ToString("N").Substring(0, 12);
                Form owner = captionedForm(formName);
                frmTranslat editor = new frmTranslat(owner);
                editor.Show();
                // The editor lists a row for each control, and the tbCaption row is the one edited
                // here.
                DataGridViewRow row = ((DataGridView)editor.Controls["dgTranslation"]).Rows.Cast<DataGridViewRow>()
                    .Single(r => (string)r.Cells["ControlID"].Value == "tbCaption");
                row.Cells["ANa"].Value = "عنوان";
                row.Cells["ENa"].Value = "Heading";
                ((ToolStrip)editor.Controls["tsTranslation"]).Items["btnSave"].PerformClick();
                // Saving changes the owner's label straight away.
                Assert.Equal("Heading", ((XpTextBox)owner.Controls["tbCaption"]).Label);

                // Another instance of the form gets the stored captions.
                Form other = captionedForm(formName);
                Helper.setLabels(other.Controls, formName);
                Assert.Equal("Heading", ((XpTextBox)other.Controls["tbCaption"]).Label);
                Assert.Equal("عنوان", ((XpTextBox)other.Controls["tbCaption"]).LabelArabic);
            }
        }

        /// <summary>
        /// Builds a form with the given name and one labelled text box.
        /// </summary>
        static Form captionedForm(string name)
        {
            Form form = new Form { Name = name };
            form.Controls.Add(new XpTextBox { Name = "tbCaption", Label = "Caption", LabelArabic = "تسمية" });
            return form;
        }
    }
}
