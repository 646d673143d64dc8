using System.Drawing;
using System.Windows.Forms;

namespace MeterView_LL
{
    /// <summary>
    /// A panel that paints a border BrushWidth pixels wide in BorderColor around its client area.
    /// </summary>
    public class CustPanel2 : Panel
    {
        #region members

        public Color BorderColor = Color.Black;
        public int BrushWidth = 1;

        #endregion

        #region paint

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // the pen is centred on the rectangle, so move it in by half its width
            using (Pen borderPen = new Pen(BorderColor, BrushWidth))
            {
                int half = BrushWidth / 2;
                e.Graphics.DrawRectangle(borderPen, half, half, ClientSize.Width - BrushWidth, ClientSize.Height - BrushWidth);
            }
        }

        #endregion
    }
}
