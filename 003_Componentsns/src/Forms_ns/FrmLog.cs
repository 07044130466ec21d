using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Forms_ns
{
    /// <summary>
    /// Lines of a log split into groups (50,000 lines each) for the log viewer.
    /// </summary>
    public class LogElements_t
    {
        /// <summary>
        /// The last group's index.
        /// </summary>
        public int arrayNumber = 0;
        public int[] iArrCount = new int[1];
        public List<string>[] elements = new List<string>[] { new List<string>() };
        public List<string> activeArray;
    }

    /// <summary>
    /// The communication menu's log viewer: the lines of the group chosen in cbxGroups, with the progress of the
    /// work that fills them. Closing it hides it, so the menu can show it again.
    /// </summary>
    public class FrmLog : Form
    {
        public Label lblStatus = new Label() { Location = new Point(8, 8), Size = new Size(300, 16), Text = "Task status" };
        public PictureBox picRunning = new PictureBox() { Location = new Point(312, 6), Size = new Size(20, 20), Visible = false };
        public Button btn_Cancel_operation = new Button() { Location = new Point(340, 4), Size = new Size(75, 23), Text = "Cancel", Visible = false };
        public ComboBox cbxGroups = new ComboBox() { Location = new Point(424, 5), Size = new Size(120, 21), DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
        public ListBox lbxAnalizeLog = new ListBox() { Location = new Point(8, 32), Size = new Size(776, 520), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, Font = new Font(FontFamily.GenericMonospace, 8.25F) };
        public LogElements_t le = new LogElements_t();

        public FrmLog()
        {
            this.Text = "Log";
            this.ClientSize = new Size(792, 560);
            this.Controls.AddRange(new Control[] { lblStatus, picRunning, btn_Cancel_operation, cbxGroups, lbxAnalizeLog });
            this.cbxGroups.SelectedIndexChanged += cbxGroups_SelectedIndexChanged;
            this.FormClosing += FrmLog_FormClosing;
        }

        /// <summary>
        /// Shows the chosen group; the combo lists only groups that have lines, in group order.
        /// </summary>
        private void cbxGroups_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int iItem = -1;
            for (int i = 0; i <= le.arrayNumber; i++)
                if (le.iArrCount[i] > 0 && ++iItem == cbxGroups.SelectedIndex)
                {
                    le.activeArray = le.elements[i];
                    lbxAnalizeLog.DataSource = le.activeArray;
                    return;
                }
        }

        private void FrmLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
