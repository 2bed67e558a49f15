// Stand-in for DevExpress (not served by any registry here): GridControl hosts a DataGridView, with
// no footer; GridView shows the DataSource rows in its columns, sorted and grouped (group rows
// have negative handles), read-only in its cells, and raises the grid events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Table = new DataGridView();
        object dataSource;
        string dataMember = "";
        BaseView mainView;
        int initCount;

        public GridControl()
        {
            Table.Dock = DockStyle.Fill;
            Controls.Add(Table);
        }
        protected override Size DefaultSize => new Size(400, 200);

        public object DataSource { get => dataSource; set { dataSource = value; RefreshDataSource(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; RefreshDataSource(); } }
        public BaseView MainView
        {
            get => mainView;
            set { if (mainView == value) return; mainView = value; if (value != null) value.GridControl = this; }
        }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public void RefreshDataSource() { if (initCount == 0) mainView?.Reload(); }
        internal bool Initializing => initCount > 0;

        // The rows of the bound table: a DataSet's DataMember table, a DataTable or a DataView.
        internal DataTable BoundTable()
        {
            // Only a DataSet, DataTable or DataView yields rows in this stub, and any other
            // source, such as a list or a BindingSource, shows nothing, whereas the library binds
            // to any IList, IListSource or BindingSource.
            switch (dataSource)
            {
                case DataSet ds: return dataMember.Length > 0 ? ds.Tables[dataMember] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
                case DataTable t: return t;
                case DataView v: return v.Table;
                default: return null;
            }
        }
        void ISupportInitialize.BeginInit() => initCount++;
        void ISupportInitialize.EndInit() { if (initCount > 0 && --initCount == 0) RefreshDataSource(); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        internal const int InvalidRowHandle = int.MinValue;

        sealed class Entry
        {
            public int Handle, SourceIndex, Level;
            public DataRow Row;
            public GridColumn GroupColumn;
            public object GroupValue;
        }

        readonly List<Entry> dataEntries = new List<Entry>();
        List<Entry> shown = new List<Entry>();
        GridControl attached;
        DataTable table;
        int focused = InvalidRowHandle, groupCount, eventDepth;
        bool filling, rebuildPending;

        public GridView()
        {
            Columns.Changed += (s, e) => { foreach (var c in Columns) c.View = this; LayoutChanged(); };
            SortInfo.Changed += (s, e) => RefreshData();
            OptionsBehavior = new GridOptionsBehavior(LayoutChanged);
            OptionsView = new GridOptionsView(LayoutChanged);
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public int GroupCount { get => groupCount; set { groupCount = Math.Max(0, value); RefreshData(); } }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsView OptionsView { get; }
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        // Nothing raises it: the grid is not edited in its cells.
        public event CellValueChangedEventHandler CellValueChanging { add { } remove { } }
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        // Nothing raises it: the footer, where summaries show, is off, as in the library by default.
        public event CustomSummaryEventHandler CustomSummaryCalculate { add { } remove { } }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event MouseEventHandler MouseMove;

        DataGridView Grid => attached?.Table;
        bool Ready => attached != null && initCount == 0 && !attached.Initializing;

        // ---------- row handle API ----------
        public int RowCount => dataEntries.Count;

        public DataRow GetDataRow(int rowHandle) =>
            rowHandle >= 0 && rowHandle < dataEntries.Count ? dataEntries[rowHandle].Row : null;

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            if (rowHandle < 0) { var g = shown.Find(x => x.Handle == rowHandle); return g != null && g.GroupColumn == column ? g.GroupValue : null; }
            var row = GetDataRow(rowHandle);
            if (row == null || !row.Table.Columns.Contains(column.FieldName)) return null;
            var v = row[column.FieldName];
            return v is DBNull ? null : v;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetDataRow(rowHandle);
            if (row == null || column == null || !row.Table.Columns.Contains(column.FieldName)) return;
            var stored = ToColumnType(row.Table.Columns[column.FieldName], value);
            if (Equals(row[column.FieldName], stored)) return;
            row[column.FieldName] = stored;
            RefreshRowCell(rowHandle, column);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public int FocusedRowHandle
        {
            get => focused;
            set
            {
                if (value != InvalidRowHandle && !shown.Exists(x => x.Handle == value))
                    value = value >= 0 && dataEntries.Count > 0 ? dataEntries.Count - 1 : InvalidRowHandle;
                SetFocused(value, true);
            }
        }
        void SetFocused(int handle, bool moveCell)
        {
            if (handle == focused) return;
            focused = handle;
            if (moveCell) SelectGridRow();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
        }
        void SelectGridRow()
        {
            var g = Grid;
            int i = shown.FindIndex(x => x.Handle == focused);
            if (g == null || i < 0 || i >= g.Rows.Count) return;
            var col = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
            if (col == null) return;
            filling = true;
            try { g.CurrentCell = g.Rows[i].Cells[col.Index]; }
            catch (InvalidOperationException) { }
            finally { filling = false; }
        }

        // ---------- data ----------
        internal override void Attach()
        {
            var grid = GridControl;
            if (attached == grid) return;
            attached = grid;
            if (grid == null) return;
            var g = grid.Table;
            g.AutoGenerateColumns = false;
            g.AllowUserToAddRows = g.AllowUserToDeleteRows = g.AllowUserToResizeRows = false;
            g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            g.MultiSelect = false;
            g.BorderStyle = BorderStyle.None;
            g.BackgroundColor = SystemColors.Window;
            g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            g.CellFormatting += OnCellFormatting;
            g.CellPainting += OnCellPainting;
            g.RowPostPaint += OnRowPostPaint;
            g.DataError += (s, e) => { e.ThrowException = false; e.Cancel = false; g.CancelEdit(); };
            g.HandleCreated += (s, e) => g.BeginInvoke((Action)SelectGridRow);
            g.CurrentCellChanged += (s, e) =>
            {
                if (filling || g.CurrentCell == null || !g.ContainsFocus) return;
                int i = g.CurrentCell.RowIndex;
                if (i >= 0 && i < shown.Count) Guarded(() => SetFocused(shown[i].Handle, false));
            };
            g.MouseMove += (s, e) => MouseMove?.Invoke(this, e);
            LayoutChanged();
        }

        internal void LayoutChanged()
        {
            if (!Ready) return;
            if (Defer()) return;
            table = attached.BoundTable();
            BuildColumns();
            Fill();
        }

        // Rows and columns are not rebuilt inside a DataGridView event; that waits for the event to end.
        bool Defer()
        {
            var g = Grid;
            if (eventDepth == 0 || !g.IsHandleCreated) return false;
            if (!rebuildPending) { rebuildPending = true; g.BeginInvoke((Action)(() => { rebuildPending = false; LayoutChanged(); })); }
            return true;
        }

        internal override void Reload() => RefreshData();
        public void RefreshData()
        {
            if (!Ready) return;
            var newTable = attached.BoundTable();
            bool tableChanged = newTable != table;
            table = newTable;
            var oldShown = shown;
            BuildEntries();
            bool sameLayout = !tableChanged && oldShown.Count == shown.Count && Grid.Rows.Count == shown.Count && Grid.Columns.Count > 0
                && oldShown.Zip(shown, (a, b) => a.Handle == b.Handle && a.Row == b.Row && Equals(a.GroupValue, b.GroupValue)).All(x => x);
            if (sameLayout) UpdateCells();
            else if (tableChanged || Grid.Columns.Count == 0) LayoutChanged();
            else Fill();
            if (focused != InvalidRowHandle && !shown.Exists(x => x.Handle == focused))
                SetFocused(focused >= 0 && dataEntries.Count > 0 ? dataEntries.Count - 1 : InvalidRowHandle, true);
        }

        public void RefreshRowCell(int rowHandle, GridColumn column)
        {
            var g = Grid;
            int i = shown.FindIndex(x => x.Handle == rowHandle);
            if (g == null || i < 0 || i >= g.Rows.Count) return;
            foreach (DataGridViewColumn c in g.Columns)
                if (c.Tag == column) SetCell(g.Rows[i].Cells[c.Index], shown[i], column);
            g.InvalidateRow(i);
        }

        void BuildEntries()
        {
            dataEntries.Clear();
            var list = new List<Entry>();
            if (table != null)
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    var r = table.Rows[i];
                    if (r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached)
                        list.Add(new Entry { Row = r, SourceIndex = i });
                }
            var keys = SortColumns();
            var groups = keys.Take(Math.Min(groupCount, keys.Count)).Select(k => k.Item1).ToList();
            var order = Enumerable.Range(0, list.Count).ToArray();
            Array.Sort(order, (a, b) =>
            {
                foreach (var k in keys)
                {
                    int c = CompareRows(k.Item1, list[a], list[b]);
                    if (c != 0) return k.Item2 == ColumnSortOrder.Descending ? -c : c;
                }
                return a.CompareTo(b);
            });
            var result = new List<Entry>();
            Entry prev = null;
            int groupHandle = -1;
            foreach (int idx in order)
            {
                var e = list[idx];
                int level = 0;
                while (prev != null && level < groups.Count && CompareRows(groups[level], prev, e) == 0) level++;
                for (int l = prev == null ? 0 : level; l < groups.Count; l++)
                    result.Add(new Entry { Handle = groupHandle--, Level = l, GroupColumn = groups[l], GroupValue = FieldOf(e.Row, groups[l]), Row = null });
                e.Handle = dataEntries.Count;
                e.Level = groups.Count;
                dataEntries.Add(e);
                result.Add(e);
                prev = e;
            }
            shown = result;
        }

        // Grouped columns first (the first GroupCount sort entries), then the other sorted columns.
        List<Tuple<GridColumn, ColumnSortOrder>> SortColumns()
        {
            var keys = new List<Tuple<GridColumn, ColumnSortOrder>>();
            for (int i = 0; i < SortInfo.Count; i++)
            {
                var c = SortInfo[i].Column;
                if (c != null && (i < groupCount || c.SortOrder != ColumnSortOrder.None) && !keys.Exists(k => k.Item1 == c))
                    keys.Add(Tuple.Create(c, c.SortOrder == ColumnSortOrder.None ? ColumnSortOrder.Ascending : c.SortOrder));
            }
            foreach (var c in Columns)
                if (c.SortOrder != ColumnSortOrder.None && !keys.Exists(k => k.Item1 == c)) keys.Add(Tuple.Create(c, c.SortOrder));
            return keys;
        }

        int CompareRows(GridColumn col, Entry a, Entry b)
        {
            object v1 = FieldOf(a.Row, col), v2 = FieldOf(b.Row, col);
            if (col.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
            {
                var e = new CustomColumnSortEventArgs(col, v1, v2, a.SourceIndex, b.SourceIndex);
                CustomColumnSort(this, e);
                if (e.Handled) return e.Result;
            }
            if (v1 == null) return v2 == null ? 0 : -1;
            if (v2 == null) return 1;
            if (col.SortMode == ColumnSortMode.DisplayText || v1.GetType() != v2.GetType())
                return string.Compare(Convert.ToString(v1, CultureInfo.CurrentCulture), Convert.ToString(v2, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
            return Comparer.Default.Compare(v1, v2);
        }

        static object FieldOf(DataRow row, GridColumn col)
        {
            if (row == null || col == null || !row.Table.Columns.Contains(col.FieldName)) return null;
            var v = row[col.FieldName];
            return v is DBNull ? null : v;
        }

        static object ToColumnType(DataColumn dc, object value)
        {
            if (value == null || value is DBNull || (value is string s && s.Length == 0 && dc.DataType != typeof(string))) return DBNull.Value;
            try { return dc.DataType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, dc.DataType, CultureInfo.CurrentCulture); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return value; }
        }

        // ---------- grid display ----------
        void BuildColumns()
        {
            var g = Grid;
            filling = true;
            try
            {
                g.Rows.Clear();
                g.Columns.Clear();
                g.RowHeadersVisible = OptionsView.ShowIndicator;
                // Only columns added to Columns are shown, so an empty collection leaves the grid
                // blank, whereas the library creates columns from the bound fields when none
                // exist.
                var visible = Columns.Where(c => c.Visible)
                    .OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ThenBy(c => Columns.IndexOf(c));
                foreach (var c in visible)
                {
                    var dc = table != null && table.Columns.Contains(c.FieldName) ? table.Columns[c.FieldName] : null;
                    bool check = c.ColumnEdit is RepositoryItemCheckEdit || (c.ColumnEdit == null && dc?.DataType == typeof(bool));
                    DataGridViewColumn col = check ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    col.Tag = c;
                    col.Name = c.Name;
                    col.HeaderText = c.OptionsColumn.ShowCaption ? c.Caption : "";
                    // Header clicks never sort in this stub, whereas the library sorts on a header
                    // click by default.
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    col.FillWeight = Math.Max(1, c.Width);
                    col.ValueType = check ? typeof(bool) : dc?.DataType ?? typeof(object);
                    // Even where a cell stays editable, an edit only changes the DataGridView
                    // cell, so it never reaches the DataRow and raises no CellValueChanged,
                    // whereas in-place editing in the library does both.
                    col.ReadOnly = !CanEdit(c);
                    var a = c.AppearanceCell;
                    if (a.Options.UseTextOptions && a.TextOptions.HAlignment != HorzAlignment.Default)
                        col.DefaultCellStyle.Alignment = a.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
                            : a.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
                    g.Columns.Add(col);
                }
            }
            finally { filling = false; }
        }

        bool CanEdit(GridColumn c) =>
            OptionsBehavior.Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly && !(c.ColumnEdit?.ReadOnly ?? false);

        void Fill()
        {
            var g = Grid;
            if (Defer()) return;
            filling = true;
            try
            {
                g.Rows.Clear();
                if (shown.Count > 0 && g.Columns.Count > 0) g.Rows.Add(shown.Count);
                for (int i = 0; i < g.Rows.Count; i++)
                {
                    var row = g.Rows[i];
                    row.Tag = shown[i];
                    row.ReadOnly = shown[i].Row == null;
                    foreach (DataGridViewCell cell in row.Cells) SetCell(cell, shown[i], (GridColumn)cell.OwningColumn.Tag);
                }
            }
            finally { filling = false; }
            SelectGridRow();
        }

        void UpdateCells()
        {
            var g = Grid;
            for (int i = 0; i < g.Rows.Count && i < shown.Count; i++)
                foreach (DataGridViewCell cell in g.Rows[i].Cells) SetCell(cell, shown[i], (GridColumn)cell.OwningColumn.Tag);
            g.Invalidate();
        }

        void SetCell(DataGridViewCell cell, Entry e, GridColumn c)
        {
            object v = e.Row == null ? null : FieldOf(e.Row, c);
            if (cell is DataGridViewCheckBoxCell) v = v is bool b ? b : false;
            if (!Equals(cell.Value, v)) cell.Value = v;
        }

        Entry EntryAt(int rowIndex) => rowIndex >= 0 && rowIndex < shown.Count ? shown[rowIndex] : null;

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var entry = EntryAt(e.RowIndex);
            if (entry?.Row == null || e.ColumnIndex < 0) return;
            var c = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
            if (!(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && c.DisplayFormat.FormatType != FormatType.None)
            {
                e.Value = c.DisplayFormat.Format(e.Value);
                e.FormattingApplied = true;
            }
            var even = Appearance.EvenRow;
            if (OptionsView.EnableAppearanceEvenRow && even.Options.UseBackColor && entry.Handle % 2 == 1) e.CellStyle.BackColor = even.BackColor;
            var a = new AppearanceObject();
            // The handler gets a blank appearance and no row, column or value, whereas the
            // library's arguments identify the cell being drawn.
            CustomDrawCell?.Invoke(this, new RowCellCustomDrawEventArgs(a));
            if (a.Options.UseForeColor) e.CellStyle.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor) e.CellStyle.BackColor = a.BackColor;
            if (a.Options.UseFont && a.Font != null) e.CellStyle.Font = a.Font;
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || EntryAt(e.RowIndex)?.Row != null) return;
            using (var b = new SolidBrush(SystemColors.Control)) e.Graphics.FillRectangle(b, e.CellBounds);
            e.Handled = true;
        }

        void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var entry = EntryAt(e.RowIndex);
            if (entry == null || entry.Row != null) return;
            var c = entry.GroupColumn;
            var value = Convert.ToString(entry.GroupValue, CultureInfo.CurrentCulture);
            var info = new GridGroupRowInfo(c, c.OptionsColumn.ShowCaption && c.Caption.Length > 0 ? c.Caption + ": " + value : value);
            // Handlers can change only GroupText here, and the stub then draws the row itself,
            // whereas the library's arguments also offer Graphics, Appearance and Handled so that
            // a handler can paint the row.
            CustomDrawGroupRow?.Invoke(this, new RowObjectCustomDrawEventArgs(entry.Handle, info));
            var r = e.RowBounds;
            int x = (Grid.RowHeadersVisible ? Grid.RowHeadersWidth : 0) + 4 + entry.Level * 12 - Grid.HorizontalScrollingOffset;
            var text = new Rectangle(x, r.Y, Math.Max(0, r.Right - x), r.Height);
            using (var bold = new Font(Grid.Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, info.GroupText, bold, text, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            using (var p = new Pen(SystemColors.ControlDark)) e.Graphics.DrawLine(p, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
        }

        void Guarded(Action a) { eventDepth++; try { a(); } finally { eventDepth--; } }

        // The footer is not shown, so no summary value is worked out.
        public void UpdateTotalSummary() { }
    }
}
