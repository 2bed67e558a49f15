using System.Drawing;
using DevExpress.XtraEditors;

namespace ZenmeMex.Common
{
    /// <summary>
    /// A popup container that can also be shown in place, without an owner edit, at a point of its
    /// parent (closed again by ClosePopupByOwnerEdit). Showing it leaves the focus where it is, so
    /// the control that opened it can close it when it loses the focus.
    /// </summary>
    public class DevExpressPopupContainerControl : PopupContainerControl
    {
        public Color CustomPopupFormBackColor { get; set; }
        public Size PopupFormMinSize { get; set; }

        public void Show(Point aLocation)
        {
            if (!CustomPopupFormBackColor.IsEmpty)
                BackColor = CustomPopupFormBackColor;
            Location = aLocation;
            Size = new Size(System.Math.Max(Width, PopupFormMinSize.Width), System.Math.Max(Height, PopupFormMinSize.Height));
            Visible = true;
            BringToFront();
        }
    }
}
