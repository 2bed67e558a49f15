using System;
using System.Windows.Forms;

namespace ZenmeMex.Common
{
    /// <summary>
    /// The table layout panel of the program's forms and pages. It lays its cells out when it is
    /// created on screen, also when its parent was laid out while its own layout was suspended.
    /// </summary>
    public class BaseTableLayoutPanel : TableLayoutPanel
    {
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            PerformLayout();
        }
    }
}
