/*
 * Draws a group box as a BackColor-filled rectangle outlined in BorderColor at LineWidth, black by
 * default, with both values read on each paint; unlike the red-bordered group box, its constructor
 * sets no control styles.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Components_ns
{
    public class CtrlMyGroupBox : GroupBox
    {
        private Color borderColor       = Color.Black;
        private float lineWidth         = 2.0f;

        public CtrlMyGroupBox()
        {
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

                // Width and height lose one pixel so the outline's right and bottom lines land on
                // the control's last pixel column and row, e.g. 99 and 49 for a 100 by 50 box.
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
            this.ResumeLayout(false);

        }
    }
}
