using System.Drawing;
using System.Windows.Forms;

namespace Components_ns
{
    /// <summary>
    /// A port's event LED on the interrupt page: the port number beside its LED image.
    /// </summary>
    public class CtrlLabledLed : UserControl
    {
        private int iIndex = 0;
        private Label lblIndex = new Label() { Location = new Point(0, 3), Width = 22, TextAlign = ContentAlignment.MiddleRight };
        private PictureBox pbxLed = new PictureBox() { Location = new Point(24, 1), Size = new Size(16, 16), SizeMode = PictureBoxSizeMode.StretchImage };

        public CtrlLabledLed()
        {
            // A line of the label's font, which Mono draws only where it fits.
            this.lblIndex.Height = this.lblIndex.PreferredHeight;
            this.Controls.Add(this.lblIndex);
            this.Controls.Add(this.pbxLed);
            this.Margin = new Padding(0);
            this.Size = new Size(42, 18);
        }

        /// <summary>
        /// The port number shown beside the LED.
        /// </summary>
        public int Index
        {
            get { return iIndex; }
            set
            {
                iIndex = value;
                lblIndex.Text = iIndex.ToString();
            }
        }

        /// <summary>
        /// The LED's image; the page compares it by reference with its on and off images.
        /// </summary>
        public Image image
        {
            get { return pbxLed.Image; }
            set { pbxLed.Image = value; }
        }
    }
}
