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
                new Label() { Location = new Point(2, 5), Width = 24, Text = "Port" },
                new Label() { Location = new Point(28, 5), Width = 46, Text = "First" },
                new Label() { Location = new Point(76, 5), Width = 46, Text = "Second" },
                new Label() { Location = new Point(124, 5), Width = 46, Text = "Group" } });
            // A line of the labels' font, which Mono draws only where it fits.
            foreach (Label label in this.Controls)
                label.Height = label.PreferredHeight;
            this.Margin = new Padding(0);
            this.Size = new Size(172, 24);
        }
    }
}
