using System.Drawing;
using System.Windows.Forms;

namespace Components_ns
{
    /// <summary>
    /// One cell of the 4-pair matrix page: a logical port with its first and second physical port and its power
    /// limit group. The port label and the two port boxes stay hidden until the page fills the cell from the
    /// device.
    /// </summary>
    public class CtrlSingleMatrix : UserControl
    {
        private int iPortNumber = 0;
        public Label lblPort;
        public ComboBox CbxMatrixFirst;
        public ComboBox CbxMatrixSecond;
        public ComboBox cbx_group;

        public CtrlSingleMatrix()
        {
            this.lblPort = new Label() { Location = new Point(2, 5), Width = 24, Text = "99", Visible = false };
            // A line of the label's font, which Mono draws only where it fits.
            this.lblPort.Height = this.lblPort.PreferredHeight;
            this.CbxMatrixFirst = new ComboBox() { Location = new Point(28, 1), Size = new Size(46, 21), Visible = false };
            this.CbxMatrixSecond = new ComboBox() { Location = new Point(76, 1), Size = new Size(46, 21), Visible = false };
            this.cbx_group = new ComboBox() { Location = new Point(124, 1), Size = new Size(46, 21) };
            this.Controls.AddRange(new Control[] { this.lblPort, this.CbxMatrixFirst, this.CbxMatrixSecond, this.cbx_group });
            this.BackColor = Color.Gainsboro;
            this.Margin = new Padding(0);
            this.Size = new Size(172, 24);
        }

        /// <summary>
        /// The logical port of the cell, shown in lblPort.
        /// </summary>
        public int iPOPT_NUMBER
        {
            get { return iPortNumber; }
            set
            {
                iPortNumber = value;
                lblPort.Text = iPortNumber.ToString();
            }
        }
    }
}
