using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace ZenmeMex.Common
{
    /// <summary>
    /// The grid of the program's pages.
    /// </summary>
    public class DevExpressGridControl : GridControl
    {
    }

    /// <summary>
    /// The view of a DevExpressGridControl.
    /// </summary>
    public class DevExpressGridView : GridView
    {
    }
}
