/*
 * Checks what the forms expect from the XPControls and Common.Forms controls. Enum combos list
 * their values with an optional "All" entry first, a toolbar click through PerformClick raises
 * ItemClicked once, and the grid starts with two columns of its own. No database is used.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Common.Forms;
using Data.VO.Trip;
using XPControls;
using Xunit;

namespace Tests
{
    /// <summary>What the forms rely on from the control libraries.</summary>
    public class ControlsTests
    {
        [Fact]
        public void EnumComboListsAllThenBoxedValues()
        {
            using (Form form = new Form())
            {
                XpComboBox status = new XpComboBox();
                XpComboBox posted = new XpComboBox();
                form.Controls.Add(status);
                form.Controls.Add(posted);
                // ShowUnselectedItem is set before EnumDataSource on the status combo only. The
                // posted combo shows the enum's own All value first.
                status.ShowUnselectedItem = true;
                status.EnumDataSource = typeof(TripVO.TripStatuses);
                posted.EnumDataSource = typeof(TripVO.InvoicePostStatuses);

                // frmTrip compares by reference with the literal.
                Assert.True(status.SelectedValue == (object)"All");
                // With "All" at index 0, index 2 is expected to be InProgress, and Text shows the
                // enum name.
                status.SelectedIndex = 2;
                Assert.Equal(TripVO.TripStatuses.InProgress, (TripVO.TripStatuses)status.SelectedValue);
                Assert.Equal("InProgress", status.Text);
                // Declaration order: All (= 10) comes first.
                Assert.Equal(TripVO.InvoicePostStatuses.All, (TripVO.InvoicePostStatuses)posted.SelectedValue);
            }
        }

        [Fact]
        public void PerformClickRaisesItemClickedOnce()
        {
            // btnRefresh is one of the toolbar's own items, created by the control itself.
            xpToolStripIndex toolbar = new xpToolStripIndex(new Container());
            int clicks = 0;
            toolbar.ItemClicked += (s, e) => { if (e.ClickedItem.Name == "btnRefresh") clicks++; };
            toolbar.Items["btnRefresh"].PerformClick();
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void GridStartsWithTwoColumnsAndSurvivesClear()
        {
            XPGrid grid = new XPGrid();
            grid.Columns.Add("id", "ID");
            // The new grid already holds two columns, so the first column added gets index 2.
            Assert.Equal(2, grid.Columns["id"].Index);

            // After Clear, and with ShowIndexColumn false, adding a row must leave only the one
            // added column, still visible.
            grid.Columns.Clear();
            grid.Columns.Add("ID", "ID");
            grid.ShowIndexColumn = false;
            grid.Rows.Add();
            Assert.Single(grid.Columns);
            Assert.True(grid.Columns["ID"].Visible);
        }
    }
}
