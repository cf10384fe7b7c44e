// Stand-in for Telerik UI for WinForms: RadGridView and its columns, rows and cell events (see
// Core.cs), held in a DataGridView inside the control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum GridViewAutoSizeColumnsMode { None, Fill, FitToHeader }

    public abstract class GridViewColumn
    {
        internal readonly DataGridViewColumn Column;
        int maxWidth;

        protected GridViewColumn(string name, DataGridViewColumn column)
        {
            Column = column;
            Column.Tag = this;
            Column.Name = Column.HeaderText = FieldName = name;
        }

        public string Name { get { return Column.Name; } set { Column.Name = value; } }
        public string HeaderText { get { return Column.HeaderText; } set { Column.HeaderText = value; } }
        public string FieldName { get; set; }
        public int Width { get { return Column.Width; } set { Column.Width = Math.Max(Column.MinimumWidth, value); } }
        public int MinWidth { get { return Column.MinimumWidth; } set { Column.MinimumWidth = Math.Max(2, value); } }
        public int MaxWidth { get { return maxWidth; } set { maxWidth = value; if (value > 0 && Column.Width > value) Column.Width = value; } }
        public Type DataType { get { return Column.ValueType; } set { Column.ValueType = value; } }

        public ContentAlignment TextAlignment
        {
            get { return (ContentAlignment)Column.DefaultCellStyle.Alignment; }
            set { Column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)value; }
        }
    }

    public class GridViewTextBoxColumn : GridViewColumn
    {
        public GridViewTextBoxColumn(string name) : base(name, new DataGridViewTextBoxColumn()) { }
    }

    public class GridViewDecimalColumn : GridViewColumn
    {
        public GridViewDecimalColumn(string name) : base(name, new DataGridViewTextBoxColumn()) { }
    }

    // A read-only text cell (Mono paints button cells in fixed colours); a click on it is the command.
    public class GridViewCommandColumn : GridViewColumn
    {
        public GridViewCommandColumn(string name) : base(name, new DataGridViewTextBoxColumn { ReadOnly = true }) { }
        public string DefaultText { get; set; }
        public bool UseDefaultText { get; set; }
    }

    public class GridViewColumnCollection
    {
        readonly DataGridView grid;
        internal GridViewColumnCollection(DataGridView grid) { this.grid = grid; }
        public int Count { get { return grid.Columns.Count; } }
        public GridViewColumn this[int index] { get { return (GridViewColumn)grid.Columns[index].Tag; } }
        public GridViewColumn this[string name] { get { return (GridViewColumn)grid.Columns[name].Tag; } }
        public void Add(GridViewColumn column) { grid.Columns.Add(column.Column); }
        public void Clear() { grid.Columns.Clear(); }
    }

    public class GridViewCellInfo
    {
        readonly DataGridViewCell cell;
        internal GridViewCellInfo(DataGridViewCell cell) { this.cell = cell; }
        public object Value { get { return cell.Value; } set { cell.Value = value; } }
    }

    public class GridViewCellInfoCollection
    {
        readonly DataGridViewRow row;
        internal GridViewCellInfoCollection(DataGridViewRow row) { this.row = row; }
        public GridViewCellInfo this[string name] { get { return new GridViewCellInfo(row.Cells[name]); } }
    }

    public class GridDataRowElement : RadElement { }

    public class GridViewRowInfo
    {
        internal readonly DataGridViewRow Row;
        internal GridViewRowInfo(DataGridViewRow row) { Row = row; }
        public int Index { get { return Row.Index; } }
        public GridViewCellInfoCollection Cells { get { return new GridViewCellInfoCollection(Row); } }
        public Type RowElementType { get { return typeof(GridDataRowElement); } }
    }

    public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        readonly DataGridView grid;
        internal GridViewRowCollection(DataGridView grid) { this.grid = grid; }
        public int Count { get { return grid.NewRowIndex >= 0 ? grid.Rows.Count - 1 : grid.Rows.Count; } }
        public GridViewRowInfo this[int index] { get { return new GridViewRowInfo(grid.Rows[index]); } }
        public void Add(params object[] values) { grid.Rows.Add(values); }
        public void Clear() { grid.Rows.Clear(); }

        public IEnumerator<GridViewRowInfo> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    // The designers call BeginInit/EndInit on MasterTemplate too (DataPanel.Designer.cs).
    public class GridViewTemplate : System.ComponentModel.ISupportInitialize
    {
        readonly DataGridView grid;
        public void BeginInit() { }
        public void EndInit() { }

        internal GridViewTemplate(DataGridView grid)
        {
            this.grid = grid;
            Columns = new GridViewColumnCollection(grid);
            Rows = new GridViewRowCollection(grid);
        }

        public GridViewColumnCollection Columns { get; }
        public GridViewRowCollection Rows { get; }
        public List<GridViewTemplate> Templates { get; } = new List<GridViewTemplate>();
        public bool AllowAddNewRow { get { return grid.AllowUserToAddRows; } set { grid.AllowUserToAddRows = value; } }
        public bool AllowDeleteRow { get { return grid.AllowUserToDeleteRows; } set { grid.AllowUserToDeleteRows = value; } }
        public bool AllowEditRow { get { return !grid.ReadOnly; } set { grid.ReadOnly = !value; } }
        public bool AllowRowResize { get { return grid.AllowUserToResizeRows; } set { grid.AllowUserToResizeRows = value; } }
        public bool AllowColumnReorder { get { return grid.AllowUserToOrderColumns; } set { grid.AllowUserToOrderColumns = value; } }
        public bool AllowColumnResize { get { return grid.AllowUserToResizeColumns; } set { grid.AllowUserToResizeColumns = value; } }
        public bool ShowColumnHeaders { get { return grid.ColumnHeadersVisible; } set { grid.ColumnHeadersVisible = value; } }
        public bool ShowRowHeaderColumn { get { return grid.RowHeadersVisible; } set { grid.RowHeadersVisible = value; } }
        public bool AllowDragToGroup { get; set; }
        public bool AllowColumnChooser { get; set; }
        public bool AllowColumnHeaderContextMenu { get; set; }
        public bool EnableFiltering { get; set; }
        public bool EnableGrouping { get; set; }
        public bool EnableSorting { get; set; }
        public bool ShowFilteringRow { get; set; }

        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get
            {
                return grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill ? GridViewAutoSizeColumnsMode.Fill
                    : grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.ColumnHeader ? GridViewAutoSizeColumnsMode.FitToHeader
                    : GridViewAutoSizeColumnsMode.None;
            }
            set
            {
                grid.AutoSizeColumnsMode = value == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill
                    : value == GridViewAutoSizeColumnsMode.FitToHeader ? DataGridViewAutoSizeColumnsMode.ColumnHeader
                    : DataGridViewAutoSizeColumnsMode.None;
            }
        }
    }

    public class GridCellElement : RadElement
    {
        internal GridCellElement(GridViewColumn column, GridViewRowInfo row) { ColumnInfo = column; RowInfo = row; }
        public GridViewColumn ColumnInfo { get; }
        public GridViewRowInfo RowInfo { get; }
        public int RowIndex { get { return RowInfo.Index; } }
    }

    public class GridDataCellElement : GridCellElement
    {
        internal GridDataCellElement(GridViewColumn column, GridViewRowInfo row) : base(column, row) { }
    }

    // Its button (Children[0]) carries the text and colour the cell shows.
    public class GridCommandCellElement : GridCellElement
    {
        internal GridCommandCellElement(GridViewColumn column, GridViewRowInfo row) : base(column, row) { Children.Add(new RadButtonElement()); }
    }

    public class GridTableElement : RadElement
    {
        readonly DataGridView grid;
        internal GridTableElement(DataGridView grid) { this.grid = grid; }
        public void ScrollToRow(int index) { if (index >= 0 && index < grid.Rows.Count) grid.FirstDisplayedScrollingRowIndex = index; }
    }

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewColumn column) { Row = row; Column = column; }
        public GridViewRowInfo Row { get; }
        public GridViewColumn Column { get; }
    }

    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement cellElement) { CellElement = cellElement; }
        public GridCellElement CellElement { get; }
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);
    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);
    public delegate void CommandCellClickEventHandler(object sender, GridViewCellEventArgs e);

    public class RadGridView : Control, RadControl
    {
        string theme;
        object dataSource;
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
        };

        public RadGridView()
        {
            MasterTemplate = new GridViewTemplate(grid);
            Controls.Add(grid);
            // As Telerik's grid, an empty grid says so.
            grid.Paint += (s, e) => { if (grid.Rows.Count == 0) TextRenderer.DrawText(e.Graphics, "No data to display", Font, grid.ClientRectangle, grid.DefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter); };
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && grid.Columns[e.ColumnIndex].Tag is GridViewCommandColumn)
                    CommandCellClick?.Invoke(Cell(e.RowIndex, e.ColumnIndex), new GridViewCellEventArgs(Rows[e.RowIndex], Columns[e.ColumnIndex]));
            };
            grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    CellDoubleClick?.Invoke(Cell(e.RowIndex, e.ColumnIndex), new GridViewCellEventArgs(Rows[e.RowIndex], Columns[e.ColumnIndex]));
            };
        }

        public GridViewTemplate MasterTemplate { get; }
        public GridViewColumnCollection Columns { get { return MasterTemplate.Columns; } }
        public GridViewRowCollection Rows { get { return MasterTemplate.Rows; } }
        public List<object> Relations { get; } = new List<object>();
        public bool AutoGenerateColumns { get; set; } = true;
        public bool EnableFastScrolling { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ReadOnly { get { return grid.ReadOnly; } set { grid.ReadOnly = value; } }
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode { get { return MasterTemplate.AutoSizeColumnsMode; } set { MasterTemplate.AutoSizeColumnsMode = value; } }
        public RadElement CurrentView { get { return new GridTableElement(grid); } }
        public event CellFormattingEventHandler CellFormatting;
        public event GridViewCellEventHandler CellDoubleClick;
        public event CommandCellClickEventHandler CommandCellClick;

        public string ThemeName
        {
            get { return theme; }
            set
            {
                theme = value;
                if (value == null || !value.Contains("Dark")) return;
                Color header = Color.FromArgb(62, 62, 66);
                grid.BackgroundColor = grid.DefaultCellStyle.BackColor = Theme.DarkBack;
                grid.DefaultCellStyle.ForeColor = Color.White;
                grid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(0, 122, 204);
                grid.GridColor = header;
                grid.EnableHeadersVisualStyles = false;
                grid.ColumnHeadersDefaultCellStyle.BackColor = grid.RowHeadersDefaultCellStyle.BackColor = header;
                grid.ColumnHeadersDefaultCellStyle.ForeColor = grid.RowHeadersDefaultCellStyle.ForeColor = Color.White;
            }
        }

        // Only DataTables are bound: their rows are copied in, into generated columns or into
        // the columns whose FieldName matches.
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                var table = value as DataTable;
                Rows.Clear();
                if (AutoGenerateColumns)
                {
                    Columns.Clear();
                    if (table != null)
                        foreach (DataColumn c in table.Columns) Columns.Add(new GridViewTextBoxColumn(c.ColumnName) { DataType = c.DataType });
                }
                if (table == null) return;
                foreach (DataRow row in table.Rows)
                {
                    var values = new object[Columns.Count];
                    for (int i = 0; i < values.Length; i++)
                        if (table.Columns.Contains(Columns[i].FieldName)) values[i] = row[Columns[i].FieldName];
                    Rows.Add(values);
                }
            }
        }

        public GridViewRowInfo CurrentRow
        {
            get { return grid.CurrentRow == null || grid.CurrentRow.IsNewRow ? null : new GridViewRowInfo(grid.CurrentRow); }
            set
            {
                if (value == null) { grid.ClearSelection(); grid.CurrentCell = null; }
                else grid.CurrentCell = value.Row.Cells[Math.Max(0, grid.FirstDisplayedScrollingColumnIndex)];
            }
        }

        public List<GridViewRowInfo> SelectedRows
        {
            get
            {
                var rows = new List<GridViewRowInfo>();
                foreach (DataGridViewRow row in grid.SelectedRows)
                    if (!row.IsNewRow) rows.Add(new GridViewRowInfo(row));
                return rows;
            }
        }

        public void BeginUpdate() { }
        public void EndUpdate() { }
        public IDisposable DeferRefresh() { return new Deferral(); }
        public void BeginInit() { }
        public void EndInit() { }

        GridCellElement Cell(int row, int column)
        {
            GridViewColumn info = Columns[column];
            return info is GridViewCommandColumn
                ? (GridCellElement)new GridCommandCellElement(info, Rows[row])
                : new GridDataCellElement(info, Rows[row]);
        }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridCellElement cell = Cell(e.RowIndex, e.ColumnIndex);
            var command = cell.ColumnInfo as GridViewCommandColumn;
            RadElement shown = command != null ? cell.Children[0] : cell;
            string text = command != null && command.UseDefaultText ? command.DefaultText : Convert.ToString(e.Value);
            shown.Text = text;
            shown.ForeColor = e.CellStyle.ForeColor;
            CellFormatting?.Invoke(this, new CellFormattingEventArgs(cell));
            if (shown.Text != Convert.ToString(e.Value) || command != null) { e.Value = shown.Text; e.FormattingApplied = true; }
            e.CellStyle.ForeColor = shown.ForeColor;
        }

        sealed class Deferral : IDisposable { public void Dispose() { } }
    }
}
