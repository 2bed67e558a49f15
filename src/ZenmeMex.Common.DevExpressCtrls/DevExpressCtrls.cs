using System.Drawing;
using DevExpress.XtraEditors;

namespace ZenmeMex.Common.DevExpressCtrls
{
    /// <summary>
    /// The group control of the program's pages.
    /// </summary>
    public class DevExpressGroupControl : GroupControl
    {
    }

    /// <summary>
    /// The image combo box of the program's pages.
    /// </summary>
    public class DevExpressImageComboBoxEdit : ImageComboBoxEdit
    {
    }

    /// <summary>
    /// A radio group that can size itself to its items: with AutoSizeMode Vertical its height fits
    /// them, one a row, Spacing.Y apart.
    /// </summary>
    public class DevExpressRadioGroup : RadioGroup
    {
        private LabelAutoSizeMode FAutoSizeMode;
        private Point FSpacing;

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return FAutoSizeMode; }
            set { FAutoSizeMode = value; FitHeight(); }
        }

        public Point Spacing
        {
            get { return FSpacing; }
            set { FSpacing = value; FitHeight(); }
        }

        private void FitHeight()
        {
            if (FAutoSizeMode == LabelAutoSizeMode.Vertical)
                Height = Properties.Items.Count * (Font.Height + 4 + FSpacing.Y) + 4;
        }

        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            FitHeight();
        }

        protected override void OnLayout(System.Windows.Forms.LayoutEventArgs e)
        {
            FitHeight();
            base.OnLayout(e);
        }
    }
}
