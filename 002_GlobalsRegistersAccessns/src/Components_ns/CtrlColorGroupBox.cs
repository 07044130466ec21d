/*
 * Draws a group box as a plain filled rectangle with a coloured border: OnPaint paints the whole
 * control in BackColor, then outlines it in BorderColor at LineWidth, both read on each paint. The
 * constructor turns on user painting and double buffering so the control draws itself through
 * OnPaint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Components_ns
{
    public class CtrlColorGroupBox : GroupBox
    {
        private Color borderColor       = Color.Red;
        private float lineWidth         = 2.0f;

        public CtrlColorGroupBox()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);

        }


        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }

        public float LineWidth
        {
            get { return lineWidth; }
            set { lineWidth = value; }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;

                // One pixel comes off width and height so the right and bottom lines fall on the
                // last pixel column and row, e.g. 99 and 49 for a 100 by 50 box.
                Rectangle rectangle = new Rectangle(0, 0, this.Width - 1, this.Height - 1);

                using (Brush brush = new SolidBrush(this.BackColor))
                using (Pen pen = new Pen(BorderColor, LineWidth))
                {
                    g.FillRectangle(brush, rectangle);
                    g.DrawRectangle(pen, rectangle);
                }
            }
            catch { }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Name = "CONTROL_ColorGroupBox";
            this.ResumeLayout(false);

        }
    }
}
