// Stand-in for DevExpress (not served by any registry here): grid columns, summaries, sort info,
// options and event argument types used by the grid view.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    /// <summary>
    /// Only Custom is defined in this stub, whereas the library's enum also has Sum, Min, Max,
    /// Count, Average and None.
    /// </summary>
    public enum SummaryItemType { Custom }

    /// <summary>
    /// These arguments carry no data in this stub, whereas the library's arguments give the summary
    /// process stage, the field value and the total value.
    /// </summary>
    public class CustomSummaryEventArgs : EventArgs { }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, DisplayText, Custom }

    public class GridSummaryItem
    {
        /// <summary>
        /// All three arguments are dropped in this stub, whereas the library stores them as
        /// SummaryType, FieldName and DisplayFormat.
        /// </summary>
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        /// <summary>
        /// The tag is ignored here, whereas the library keeps it in the item's Tag property.
        /// </summary>
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat) { }
    }

    public class ViewRepositoryCollection : Internal.ListBase<BaseView> { }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        string caption = "", fieldName = "";
        RepositoryItem columnEdit;
        bool visible;
        int visibleIndex = -1, width = 75;
        ColumnSortOrder sortOrder;
        internal GridView View;

        public GridColumn() { OptionsColumn = new OptionsColumn(Changed); AppearanceCell.Changed += (s, e) => Changed(); }
        void Changed() => View?.LayoutChanged();

        public string Name { get; set; } = "";
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; if (!value) visibleIndex = -1; Changed(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; }
        public ColumnSortMode SortMode { get; set; }
        public ColumnSortOrder SortOrder { get => sortOrder; set { if (sortOrder == value) return; sortOrder = value; View?.RefreshData(); } }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public override string ToString() => caption.Length > 0 ? caption : fieldName;
    }

    public class OptionsColumn
    {
        readonly Action changed;
        bool allowEdit = true, readOnly, showCaption = true;
        internal OptionsColumn(Action changed) { this.changed = changed; }
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; changed(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; changed(); } }
        public bool ShowCaption { get => showCaption; set { showCaption = value; changed(); } }
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowShowHide { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class GridColumnCollection : Internal.ListBase<GridColumn> { }
    public class GridColumnSummaryItemCollection : Internal.ListBase<GridSummaryItem> { }
    public class GridColumnSortInfoCollection : Internal.ListBase<GridColumnSortInfo> { }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; column.SortOrder = sortOrder; }
        internal GridColumn Column { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    // A view shown by a GridControl; keeps ISupportInitialize so setup waits for EndInit.
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        internal int initCount;
        public string Name { get; set; } = "";
        public GridControl GridControl
        {
            get => grid;
            set { if (grid == value) return; grid = value; if (value != null && value.MainView != this) value.MainView = this; Attach(); }
        }
        internal abstract void Attach();
        internal abstract void Reload();
        void ISupportInitialize.BeginInit() => initCount++;
        void ISupportInitialize.EndInit() { if (initCount > 0 && --initCount == 0) Reload(); }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object value1, object value2, int listSourceRowIndex1, int listSourceRowIndex2)
        { Column = column; Value1 = value1; Value2 = value2; ListSourceRowIndex1 = listSourceRowIndex1; ListSourceRowIndex2 = listSourceRowIndex2; }
        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    /// <summary>
    /// These arguments are empty in this stub, whereas the library's arguments report the previous
    /// and the new focused row handles.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs { }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        /// <summary>
        /// Only an appearance is carried here, whereas the library's arguments also give the row
        /// handle, column, cell value, display text, graphics and bounds.
        /// </summary>
        public RowCellCustomDrawEventArgs(AppearanceObject appearance) { Appearance = appearance; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(int rowHandle, ObjectInfoArgs info) { RowHandle = rowHandle; Info = info; }
        public int RowHandle { get; }
        public ObjectInfoArgs Info { get; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior
    {
        readonly Action changed; bool editable = true;
        internal GridOptionsBehavior(Action changed) { this.changed = changed; }
        public bool Editable { get => editable; set { editable = value; changed(); } }
    }
    public class GridOptionsView
    {
        readonly Action changed; bool showIndicator = true;
        internal GridOptionsView(Action changed) { this.changed = changed; }
        public bool ShowIndicator { get => showIndicator; set { showIndicator = value; changed(); } }
        public bool EnableAppearanceEvenRow { get; set; }
    }
    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }
    public class GridOptionsPrint { public bool EnableAppearanceEvenRow { get; set; } }
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public class GridViewAppearances { public AppearanceObject EvenRow { get; } = new AppearanceObject(); }

    public class RowCellClickEventArgs : EventArgs
    {
        public RowCellClickEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridGroupRowInfo : ObjectInfoArgs
    {
        public GridGroupRowInfo(GridColumn column, string groupText) { Column = column; GroupText = groupText; }
        public GridColumn Column { get; }
        public string GroupText { get; set; }
    }
}
