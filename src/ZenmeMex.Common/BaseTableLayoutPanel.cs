using System.Windows.Forms;

namespace ZenmeMex.Common
{
    /// <summary>
    /// The table layout panel of the program's forms and pages.
    /// </summary>
    public class BaseTableLayoutPanel : TableLayoutPanel
    {
    }
}
