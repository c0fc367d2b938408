// Stand-in for DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo, Drawing.CheckEditPainter and
// Drawing.ControlGraphicsInfoArgs (not served): draw a check box of a given state into a rectangle.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class CheckEditViewInfo
    {
        public CheckEditViewInfo(RepositoryItemCheckEdit item) { Item = item; }
        public RepositoryItemCheckEdit Item { get; }
        public object EditValue { get; set; }
        public Rectangle Bounds { get; set; }
        public Rectangle CheckBounds { get; private set; }

        /// <summary>Places a 13×13 check box in the middle of Bounds.</summary>
        public void CalcViewInfo(Graphics g)
        {
            // The size is fixed and g is ignored; DevExpress takes the check glyph's size from the
            // skin and paint style.
            const int size = 13;
            CheckBounds = new Rectangle(Bounds.X + (Bounds.Width - size) / 2, Bounds.Y + (Bounds.Height - size) / 2, size, size);
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    using DevExpress.XtraEditors.ViewInfo;

    public class ControlGraphicsInfoArgs
    {
        public ControlGraphicsInfoArgs(CheckEditViewInfo viewInfo, GraphicsCache cache, Rectangle bounds) { ViewInfo = viewInfo; Cache = cache; Bounds = bounds; }
        public CheckEditViewInfo ViewInfo { get; }
        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; }
        public Graphics Graphics => Cache.Graphics;
    }

    public class CheckEditPainter
    {
        public void Draw(ControlGraphicsInfoArgs info)
        {
            var vi = info.ViewInfo;
            if (vi.CheckBounds.IsEmpty) vi.CalcViewInfo(info.Graphics);
            ControlPaint.DrawCheckBox(info.Graphics, vi.CheckBounds, vi.Item.IsChecked(vi.EditValue) ? ButtonState.Checked : ButtonState.Normal);
        }
    }
}
