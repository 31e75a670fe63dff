using System.Windows.Forms;

namespace FenriVo.Forms
{
    /// <summary>
    /// Panel that paints a single 3D line on the side given by BorderSide, used as a separator
    /// under the panel titles.
    /// </summary>
    public class LinePanel : Panel
    {
        public Border3DStyle Border3DStyle { get; set; }

        public Border3DSide BorderSide { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle, BorderSide);
        }
    }
}
