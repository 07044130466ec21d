using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Global_ns;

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
    /// work that fills them. Closing it hides it, so the menu can show it again. Open reads a log file in the
    /// background; its progress and its end go out as the menu's events (eCtrlCommMenu_ProcessProgress_*), whose
    /// handlers show them here.
    /// </summary>
    public class FrmLog : Form
    {
        public Label lblStatus = new Label() { Location = new Point(8, 8), Size = new Size(300, 16), Text = "Task status" };
        public PictureBox picRunning = new PictureBox() { Location = new Point(312, 6), Size = new Size(20, 20), Visible = false };
        public Button btn_Cancel_operation = new Button() { Location = new Point(340, 4), Size = new Size(75, 23), Text = "Cancel", Visible = false };
        public ComboBox cbxGroups = new ComboBox() { Location = new Point(424, 5), Size = new Size(120, 21), DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
        public ListBox lbxAnalizeLog = new ListBox() { Location = new Point(8, 32), Size = new Size(776, 520), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, Font = new Font(FontFamily.GenericMonospace, 8.25F) };
        public Button btnOpenLog = new Button() { Location = new Point(552, 4), Size = new Size(75, 23), Text = "Open..." };
        public LogElements_t le = new LogElements_t();
        private const int LinesInGroup = 50000;
        private readonly BackgroundWorker worker = new BackgroundWorker() { WorkerReportsProgress = true, WorkerSupportsCancellation = true };

        public FrmLog()
        {
            this.Text = "Log";
            this.ClientSize = new Size(792, 560);
            this.Controls.AddRange(new Control[] { lblStatus, picRunning, btn_Cancel_operation, cbxGroups, btnOpenLog, lbxAnalizeLog });
            this.btnOpenLog.Click += btnOpenLog_Click;
            this.btn_Cancel_operation.Click += (s, e) => worker.CancelAsync();
            this.worker.DoWork += worker_DoWork;
            this.worker.ProgressChanged += (s, e) => GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eCtrlCommMenu_ProcessProgress_UIUpdate, e.ProgressPercentage, true);
            this.worker.RunWorkerCompleted += worker_RunWorkerCompleted;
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

        private void btnOpenLog_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog() { InitialDirectory = Path.Combine(Directory.GetCurrentDirectory(), "CommMenu", "Logs"), Title = "Choose Log file" };
            if (dialog.ShowDialog() == DialogResult.OK)
                OpenLog(dialog.FileName);
        }

        /// <summary>
        /// Reads the log sFileName into groups of 50,000 lines; nothing while a reading is on.
        /// </summary>
        public void OpenLog(string sFileName)
        {
            if (!worker.IsBusy)
                worker.RunWorkerAsync(sFileName);
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            List<string> lines = new List<string>();
            // The script's run may still be writing the log.
            using (StreamReader sr = new StreamReader(new FileStream((string)e.Argument, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                while (!sr.EndOfStream)
                    lines.Add(sr.ReadLine());
            LogElements_t tLog = new LogElements_t();
            tLog.arrayNumber = lines.Count == 0 ? 0 : (lines.Count - 1) / LinesInGroup;
            tLog.iArrCount = new int[tLog.arrayNumber + 1];
            tLog.elements = new List<string>[tLog.arrayNumber + 1];
            for (int i = 0; i <= tLog.arrayNumber; i++)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                tLog.elements[i] = lines.GetRange(i * LinesInGroup, System.Math.Min(LinesInGroup, lines.Count - i * LinesInGroup));
                tLog.iArrCount[i] = tLog.elements[i].Count;
                worker.ReportProgress((i + 1) * 100 / (tLog.arrayNumber + 1));
            }
            e.Result = tLog;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eCtrlCommMenu_ProcessProgress_UIUpdate, 100, false);
            if (e.Error != null)
                lblStatus.Text = e.Error.Message;
            else if (!e.Cancelled)
            {
                le = (LogElements_t)e.Result;
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eCtrlCommMenu_ProcessProgress_Completed);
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
