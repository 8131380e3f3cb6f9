using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Forms
{
    /// <summary>
    /// A grid that starts with two read-only columns: the row number (index 0) and the row state
    /// (index 1). The forms add their own columns after them.
    /// </summary>
    public class XPGrid : DataGridView
    {
        private readonly DataGridViewTextBoxColumn _indexColumn = new DataGridViewTextBoxColumn();
        private readonly DataGridViewTextBoxColumn _stateColumn = new DataGridViewTextBoxColumn();
        private bool _showIndexColumn = true;
        private bool _showStateColumn = true;

        public XPGrid()
        {
            _indexColumn.Name = "xpGridIndex";
            _indexColumn.HeaderText = "";
            _indexColumn.Width = 40;
            _stateColumn.Name = "xpGridState";
            _stateColumn.HeaderText = "";
            _stateColumn.Width = 20;
            foreach (DataGridViewColumn column in new[] { _indexColumn, _stateColumn })
            {
                column.ReadOnly = true;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                Columns.Add(column);
            }
        }

        public bool ShowIndexColumn
        {
            get { return _showIndexColumn; }
            set { _showIndexColumn = value; if (Columns.Contains(_indexColumn)) _indexColumn.Visible = value; }
        }

        public bool ShowStateColumn
        {
            get { return _showStateColumn; }
            set { _showStateColumn = value; if (Columns.Contains(_stateColumn)) _stateColumn.Visible = value; }
        }

        /// <summary>Back colour of selected rows; their text is drawn dark.</summary>
        public Color SelectedRowColor
        {
            get { return DefaultCellStyle.SelectionBackColor; }
            set
            {
                DefaultCellStyle.SelectionBackColor = value;
                DefaultCellStyle.SelectionForeColor = Color.Black;
            }
        }

        public object ButtonDelete { get; set; }

        public object ButtonEdit { get; set; }

        public object ButtonEnter { get; set; }

        public object ButtonFind { get; set; }

        public object ButtonFindNext { get; set; }

        public object ButtonInsert { get; set; }

        /// <summary>A read-only grid shows no row for new records.</summary>
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            AllowUserToAddRows = !ReadOnly;
            base.OnReadOnlyChanged(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            // Columns.Clear removes the built-in columns for good.
            if (Columns.Contains(_indexColumn) && e.ColumnIndex == _indexColumn.Index && e.RowIndex >= 0)
                e.Value = e.RowIndex + 1;
            base.OnCellFormatting(e);
        }
    }

    /// <summary>Row and column of a grid selection.</summary>
    public class XPGrid2SelectEventsArguments : EventArgs
    {
        public XPGrid2SelectEventsArguments(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; private set; }

        public int ColumnIndex { get; private set; }
    }
}
