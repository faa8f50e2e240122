// Stand-in for DevComponents DotNetBar's SuperGrid (not served on NuGet), built on a DataGridView in
// virtual mode that holds no values of its own: every cell shown is read from the GridPanel's rows,
// with only the members that PQA calls. See README.md.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum ColumnSortMode { None }

    /// <summary>
    /// This stub has no Ascending member, unlike DotNetBar's SortDirection, which has one.
    /// </summary>
    public enum SortDirection { None, Descending }

    public enum ColumnAutoSizeMode { None, Fill }

    /// <summary>A column whose EditorType is this shows its cells as checkboxes.</summary>
    public class GridCheckBoxXEditControl : CheckBox { }

    public class FilterColorTable
    {
        public Color SysFunction { get; set; }
    }

    public class GridVirtualRowEventArgs : EventArgs
    {
        public GridVirtualRowEventArgs(GridPanel gridPanel, GridRow gridRow, int index)
        {
            GridPanel = gridPanel;
            GridRow = gridRow;
            Index = index;
        }

        public GridPanel GridPanel { get; private set; }
        public GridRow GridRow { get; private set; }
        public int Index { get; private set; }
    }

    public class GridCellClickEventArgs : EventArgs
    {
        public GridCellClickEventArgs(GridCell gridCell)
        {
            GridCell = gridCell;
        }

        public GridCell GridCell { get; private set; }
    }

    public class GridCell
    {
        private object value;

        internal GridRow Row { get; set; }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                if (Row != null)
                {
                    Row.RefreshCell(ColumnIndex);
                }
            }
        }

        public bool ReadOnly { get; set; }
        /// <summary>
        /// AllowEdit is stored but never read in this stub: only ReadOnly stops a typed edit or a
        /// checkbox flip. In DotNetBar, AllowEdit set to false keeps the cell from being edited.
        /// </summary>
        public bool AllowEdit { get; set; }
        public int RowIndex { get { return Row == null ? -1 : Row.Index; } }
        public int ColumnIndex { get { return Row == null ? -1 : Row.Cells.IndexOf(this); } }
    }

    public class GridCellCollection : Collection<GridCell>
    {
        private readonly GridRow row;

        internal GridCellCollection(GridRow row)
        {
            this.row = row;
        }

        protected override void InsertItem(int index, GridCell item)
        {
            item.Row = row;
            base.InsertItem(index, item);
        }
    }

    public class GridRow
    {
        public GridRow()
        {
            Cells = new GridCellCollection(this);
        }

        internal GridPanel Panel { get; set; }
        public int Index { get; internal set; }
        public GridCellCollection Cells { get; private set; }
        public bool Checked { get; set; }

        internal void RefreshCell(int column)
        {
            if (Panel != null)
            {
                Panel.Grid.RefreshCell(column, Index);
            }
        }
    }

    public class GridRowCollection : Collection<GridRow>
    {
        private readonly GridPanel panel;

        internal GridRowCollection(GridPanel panel)
        {
            this.panel = panel;
        }

        protected override void InsertItem(int index, GridRow item)
        {
            item.Panel = panel;
            item.Index = index;
            base.InsertItem(index, item);
            panel.Grid.UpdateRowCount();
        }
    }

    public class GridColumn
    {
        private string name;
        private string headerText;
        private Type editorType;

        public GridColumn()
        {
            View = new DataGridViewTextBoxColumn();
            CellStyles = new CellVisualStyles();
            CellStyles.Default.Changed = ApplyToView;
            ApplyToView();
        }

        internal GridPanel Panel { get; set; }
        internal DataGridViewColumn View { get; private set; }
        /// <summary>
        /// ColumnSortMode and SortDirection are only stored in this stub: every header is made not
        /// sortable, and a header click never reorders rows. In DotNetBar, a header click sorts the
        /// rows unless sorting is turned off.
        /// </summary>
        public ColumnSortMode ColumnSortMode { get; set; }
        public SortDirection SortDirection { get; set; }
        public CellVisualStyles CellStyles { get; private set; }

        /// <summary>The header shows Name while HeaderText is unset.</summary>
        public string Name
        {
            get { return name; }
            set { name = value; ApplyToView(); }
        }

        public string HeaderText
        {
            get { return headerText; }
            set { headerText = value; ApplyToView(); }
        }

        public int Width
        {
            get { return View.Width; }
            set { View.Width = value; }
        }

        public Type EditorType
        {
            get { return editorType; }
            set
            {
                editorType = value;
                DataGridViewColumn old = View;
                View = typeof(GridCheckBoxXEditControl).IsAssignableFrom(value)
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                View.Width = old.Width;
                ApplyToView();
                if (Panel != null)
                {
                    Panel.Grid.ReplaceColumn(old, View);
                }
            }
        }

        internal bool IsCheckBox
        {
            get { return View is DataGridViewCheckBoxColumn; }
        }

        private void ApplyToView()
        {
            View.HeaderText = headerText ?? name;
            View.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Checkbox cells change only through SuperGridControl's click handling.
            View.ReadOnly = IsCheckBox;
            View.DefaultCellStyle.Alignment = CellStyles.Default.Alignment == Alignment.MiddleCenter
                ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.NotSet;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridPanel panel;

        internal GridColumnCollection(GridPanel panel)
        {
            this.panel = panel;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.Panel = panel;
            base.InsertItem(index, item);
            panel.Grid.View.Columns.Insert(index, item.View);
            panel.Grid.UpdateRowCount();
        }
    }

    /// <summary>
    /// Fixed Rows, or in VirtualMode VirtualRowCount rows that are built and loaded through
    /// LoadVirtualRow the first time each one is needed, then kept.
    /// </summary>
    public class GridPanel
    {
        private readonly Dictionary<int, GridRow> virtualRows = new Dictionary<int, GridRow>();
        private bool virtualMode;
        private int virtualRowCount;

        internal GridPanel(SuperGridControl grid)
        {
            Grid = grid;
            Columns = new GridColumnCollection(this);
            Rows = new GridRowCollection(this);
            SortColumns = new List<GridColumn>();
        }

        internal SuperGridControl Grid { get; private set; }
        public GridColumnCollection Columns { get; private set; }
        public GridRowCollection Rows { get; private set; }
        /// <summary>Stays empty: no column of PQA's grids can be sorted.</summary>
        public List<GridColumn> SortColumns { get; private set; }
        public object Tag { get; set; }
        public bool ShowRowGridIndex { get; set; }
        public int RowHeaderIndexOffset { get; set; }

        public bool VirtualMode
        {
            get { return virtualMode; }
            set { virtualMode = value; Grid.UpdateRowCount(); }
        }

        public int VirtualRowCount
        {
            get { return virtualRowCount; }
            set { virtualRowCount = value; Grid.UpdateRowCount(); }
        }

        public bool ShowRowHeaders
        {
            get { return Grid.View.RowHeadersVisible; }
            set { Grid.View.RowHeadersVisible = value; }
        }

        public int RowHeaderWidth
        {
            get { return Grid.View.RowHeadersWidth; }
            set { Grid.View.RowHeadersWidth = value; }
        }

        public bool AllowRowHeaderResize
        {
            get { return Grid.View.RowHeadersWidthSizeMode == DataGridViewRowHeadersWidthSizeMode.EnableResizing; }
            set { Grid.View.RowHeadersWidthSizeMode = value ? DataGridViewRowHeadersWidthSizeMode.EnableResizing : DataGridViewRowHeadersWidthSizeMode.DisableResizing; }
        }

        public ColumnAutoSizeMode ColumnAutoSizeMode
        {
            get { return Grid.View.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill ? ColumnAutoSizeMode.Fill : ColumnAutoSizeMode.None; }
            set { Grid.View.AutoSizeColumnsMode = value == ColumnAutoSizeMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }

        internal int RowCount
        {
            get { return VirtualMode ? VirtualRowCount : Rows.Count; }
        }

        internal GridRow GetRow(int index)
        {
            if (!VirtualMode)
            {
                return Rows[index];
            }
            GridRow row;
            if (!virtualRows.TryGetValue(index, out row))
            {
                row = new GridRow();
                row.Index = index;
                for (int j = 0; j < Columns.Count; j++)
                {
                    row.Cells.Add(new GridCell());
                }
                virtualRows[index] = row;
                Grid.OnLoadVirtualRow(new GridVirtualRowEventArgs(this, row, index));
                row.Panel = this;
            }
            return row;
        }
    }

    public class SuperGridControl : Control
    {
        public SuperGridControl()
        {
            FilterExprColors = new FilterColorTable();
            View = new DataGridView();
            PrimaryGrid = new GridPanel(this);
            View.Dock = DockStyle.Fill;
            View.VirtualMode = true;
            View.AllowUserToAddRows = false;
            View.AllowUserToDeleteRows = false;
            View.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            View.CellValueNeeded += View_CellValueNeeded;
            View.CellValuePushed += View_CellValuePushed;
            View.CellBeginEdit += View_CellBeginEdit;
            View.CellClick += View_CellClick;
            View.RowPostPaint += View_RowPostPaint;
            Controls.Add(View);
        }

        public event EventHandler<GridVirtualRowEventArgs> LoadVirtualRow;
        public event EventHandler<GridVirtualRowEventArgs> StoreVirtualRow;
        public event EventHandler<GridCellClickEventArgs> CellClick;

        internal DataGridView View { get; private set; }
        public GridPanel PrimaryGrid { get; private set; }
        public FilterColorTable FilterExprColors { get; private set; }

        public GridCell GetCell(GridPanel gridPanel, int rowIndex, int columnIndex)
        {
            GridRow row = gridPanel.GetRow(rowIndex);
            return columnIndex < row.Cells.Count ? row.Cells[columnIndex] : null;
        }

        internal void OnLoadVirtualRow(GridVirtualRowEventArgs e)
        {
            if (LoadVirtualRow != null)
            {
                LoadVirtualRow(this, e);
            }
        }

        internal void UpdateRowCount()
        {
            if (View.ColumnCount > 0)
            {
                View.RowCount = PrimaryGrid.RowCount;
            }
        }

        internal void RefreshCell(int column, int row)
        {
            if (column >= 0 && column < View.ColumnCount && row >= 0 && row < View.RowCount)
            {
                View.InvalidateCell(column, row);
            }
        }

        internal void ReplaceColumn(DataGridViewColumn old, DataGridViewColumn view)
        {
            int index = View.Columns.IndexOf(old);
            View.Columns.RemoveAt(index);
            View.Columns.Insert(index, view);
        }

        private void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridCell cell = GetCell(PrimaryGrid, e.RowIndex, e.ColumnIndex);
            e.Value = cell == null ? null : cell.Value;
        }

        private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            GridCell cell = GetCell(PrimaryGrid, e.RowIndex, e.ColumnIndex);
            e.Cancel = cell == null || cell.ReadOnly;
        }

        private void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridCell cell = GetCell(PrimaryGrid, e.RowIndex, e.ColumnIndex);
            cell.Value = e.Value;
            if (PrimaryGrid.VirtualMode && StoreVirtualRow != null)
            {
                StoreVirtualRow(this, new GridVirtualRowEventArgs(PrimaryGrid, cell.Row, e.RowIndex));
            }
        }

        /// <summary>An editable checkbox cell flips first; then every click on a cell raises CellClick.</summary>
        private void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            GridCell cell = GetCell(PrimaryGrid, e.RowIndex, e.ColumnIndex);
            if (cell == null)
            {
                return;
            }
            if (PrimaryGrid.Columns[e.ColumnIndex].IsCheckBox && !cell.ReadOnly)
            {
                cell.Value = !(cell.Value is bool && (bool)cell.Value);
            }
            if (CellClick != null)
            {
                CellClick(this, new GridCellClickEventArgs(cell));
            }
        }

        private void View_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (PrimaryGrid.ShowRowGridIndex && View.RowHeadersVisible)
            {
                Rectangle header = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, View.RowHeadersWidth, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + PrimaryGrid.RowHeaderIndexOffset).ToString(), View.Font, header, View.ForeColor);
            }
        }
    }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Alignment { NotSet, MiddleCenter }

    public class CellVisualStyle
    {
        private Alignment alignment;

        internal Action Changed { get; set; }

        public Alignment Alignment
        {
            get { return alignment; }
            set { alignment = value; Changed(); }
        }
    }

    public class CellVisualStyles
    {
        public CellVisualStyles()
        {
            Default = new CellVisualStyle();
        }

        public CellVisualStyle Default { get; private set; }
    }
}
