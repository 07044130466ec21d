using System.Drawing;
using System.Windows.Forms;

namespace Components_ns
{
    /// <summary>
    /// The heading over one column of CtrlSingleMatrix cells.
    /// </summary>
    public class CtrlSingleMatrixTitle : UserControl
    {
        public CtrlSingleMatrixTitle()
        {
            this.Controls.AddRange(new Control[] {
                new Label() { Location = new Point(2, 5), Size = new Size(24, 13), Text = "Port" },
                new Label() { Location = new Point(28, 5), Size = new Size(46, 13), Text = "First" },
                new Label() { Location = new Point(76, 5), Size = new Size(46, 13), Text = "Second" },
                new Label() { Location = new Point(124, 5), Size = new Size(46, 13), Text = "Group" } });
            this.Margin = new Padding(0);
            this.Size = new Size(172, 24);
        }
    }
}
