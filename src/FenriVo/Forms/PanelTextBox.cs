using System.Drawing;
using System.Windows.Forms;

namespace FenriVo.Forms
{
    /// <summary>
    /// Panel drawn as a flat text box: a one-pixel border in BorderColor around its controls.
    /// </summary>
    public class PanelTextBox : Panel
    {
        public Color BorderColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BorderColor, ButtonBorderStyle.Solid);
        }
    }
}
