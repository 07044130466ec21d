/*
 * A WinForms panel that shows five kinds of ASIC communication error counters for ICs 0–7 in a
 * grid, plus a log text box. The model drives it through RxEventsFromModel. The initialize event
 * builds the five grid rows once, guarded by a shared init flag. The update event redraws the
 * cells from the global counter arrays in PoEGlobals.tSystemInfo. The clear button zeroes those
 * shared arrays and then redraws the grid. Rows must exist before any redraw, so the initialize
 * event has to arrive before update or clear.
 */
namespace Components_ns
{
    using Accessories_ns;
    using Global_ns;
    using Globals_PoE_Enhanced_ns;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CtrlASICCommunicationError : UserControl
    {
        private Button btnClearASICCommunicationErrorCounters;
        /// <summary>
        /// Grid of five rows by nine columns: column 0 holds the row titles and columns 1–8 hold
        /// ICs 0–7.
        /// </summary>
        public DataGridView dgvASICCommunicationError;
        private TextBox tbxErrorLogs;
        private DataGridViewTextBoxColumn colTitle;
        private DataGridViewTextBoxColumn colIC0;
        private DataGridViewTextBoxColumn colIC1;
        private DataGridViewTextBoxColumn colIC2;
        private DataGridViewTextBoxColumn colIC3;
        private DataGridViewTextBoxColumn colIC4;
        private DataGridViewTextBoxColumn colIC5;
        private DataGridViewTextBoxColumn colIC6;
        private DataGridViewTextBoxColumn colIC7;
        private IContainer components = null;

        public CtrlASICCommunicationError()
        {
            try
            {
                this.InitializeComponent();
            }
            catch (Exception exception)
            {
                // Reports the failure with the control's name and then rethrows, so construction
                // of the control fails.
                AccessoriesGlobal.ShowExceptionMessageBox(exception, "Constructor Fatal Error at " + base.Name, null);
                throw exception;
            }
        }

        /// <summary>
        /// Channel for commands from this control to the model; ViewToModelFireEvent raises it only
        /// when it has at least one subscriber.
        /// </summary>
        public event ViewToModelMessageEventHandler ViewToModelEvent;

        public void ViewToModelFireEvent(ViewToModelEvents_e ev, object[] obj)
        {
            if (this.ViewToModelEvent != null)
            {
                this.ViewToModelEvent(ev, obj);
            }
        }

        /// <summary>
        /// Any exception in a handler is rethrown as a new Exception whose message is prefixed with
        /// the event name, for example "eDebugLogMessageShow: …".
        /// </summary>
        public void RxEventsFromModel(ModelToView_Events_e ev, object[] objArgsArr)
        {
            try
            {
                switch (ev)
                {
                    case ModelToView_Events_e.eInitializeCtrlsEvent:
                        // The flag is shared state and is cleared below, so rows are rebuilt only
                        // when something sets it again.
                        if (CONTROLS_PoEMng.CtrlInit.bInitCtrlASICCommunicationError)
                        {
                            this.dgvASICCommunicationError.Rows.Clear();
                            // One row per counter kind; the row order must match the row indexes
                            // used in UpdateCountersTable.
                            for (int j = 0; j < 5; j++)
                            {
                                this.dgvASICCommunicationError.Rows.Add();
                            }
                            this.dgvASICCommunicationError[0, 0].Value = "ASIC error";
                            this.dgvASICCommunicationError[0, 1].Value = "all ASIC reset";
                            this.dgvASICCommunicationError[0, 2].Value = "ASIC reset error";
                            this.dgvASICCommunicationError[0, 3].Value = "Bus";
                            this.dgvASICCommunicationError[0, 4].Value = "ASIC verification after configuration failed";
                            this.UpdateCountersTable();
                            CONTROLS_PoEMng.CtrlInit.bInitCtrlASICCommunicationError = false;
                        }
                        break;

                    case ModelToView_Events_e.eUpdateAsicCommunicationErrorDataRx:
                        this.UpdateCountersTable();
                        break;

                    case ModelToView_Events_e.eDebugLogMessageShow:
                    {
                        // Expects a string as the first argument; any other type throws
                        // InvalidCastException, which the catch below rewraps.
                        string str = (string) objArgsArr[0];
                        // Each log line is prefixed with the current time in the culture's long
                        // time format, followed by "- ".
                        this.tbxErrorLogs.AppendText(DateTime.Now.ToLongTimeString() + "- " + str + Environment.NewLine);
                        break;
                    }
                    case ModelToView_Events_e.eNotifyErrorsChangeColorsEvent:
                    {
                        string str2 = (string) objArgsArr[0];
                        break;
                    }
                }
            }
            catch (Exception exception)
            {
                throw new Exception(ev.ToString() + ": " + exception.Message);
            }
        }

        /// <summary>
        /// Clears the counters in shared global state, so other readers of those arrays also see
        /// zeros. Errors are shown in a message box and are not propagated.
        /// </summary>
        private void btnClearASICCommunicationErrorCounters_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < 8; i++)
                {
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterASICError[i] = 0;
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterAllASICReset[i] = 0;
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterASICResetError[i] = 0;
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterBus[i] = 0;
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterASICVerificationAfterConfigurationFailed[i] = 0;
                }
                this.UpdateCountersTable();
            }
            catch (Exception exception)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(exception, null, null);
            }
        }

        /// <summary>
        /// Copies each counter array entry at index ic into column ic+1, because column 0 holds the
        /// titles. The five rows must already exist, or the cell indexer throws.
        /// </summary>
        private void UpdateCountersTable()
        {
            for (int ic = 0; ic < 8; ic++)
            {
                this.dgvASICCommunicationError[ic + 1, 0].Value = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterASICError[ic];
                this.dgvASICCommunicationError[ic + 1, 1].Value = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterAllASICReset[ic];
                this.dgvASICCommunicationError[ic + 1, 2].Value = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterASICResetError[ic];
                this.dgvASICCommunicationError[ic + 1, 3].Value = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterBus[ic];
                this.dgvASICCommunicationError[ic + 1, 4].Value = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterASICVerificationAfterConfigurationFailed[ic];
            }
        }

        private void btnGetPortsPriority_Click(object sender, EventArgs e)
        {
            try
            {
                object[] args = new object[0];
                // Raises the event directly without a null check. With no subscriber, the
                // resulting exception is caught and shown by the message box below.
                this.ViewToModelEvent(ViewToModelEvents_e.eGetPortsPriorityCommand, args);
            }
            catch (Exception exception)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(exception, "Get port power operation failed", null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. All grid columns are read-only and not sortable; the title column is
        /// 270 px wide and each IC column is 50 px.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.btnClearASICCommunicationErrorCounters = new Button();
            this.dgvASICCommunicationError = new DataGridView();
            this.colTitle = new DataGridViewTextBoxColumn();
            this.colIC0 = new DataGridViewTextBoxColumn();
            this.colIC1 = new DataGridViewTextBoxColumn();
            this.colIC2 = new DataGridViewTextBoxColumn();
            this.colIC3 = new DataGridViewTextBoxColumn();
            this.colIC4 = new DataGridViewTextBoxColumn();
            this.colIC5 = new DataGridViewTextBoxColumn();
            this.colIC6 = new DataGridViewTextBoxColumn();
            this.colIC7 = new DataGridViewTextBoxColumn();
            this.tbxErrorLogs = new TextBox();
            ((ISupportInitialize) this.dgvASICCommunicationError).BeginInit();
            base.SuspendLayout();
            this.btnClearASICCommunicationErrorCounters.AutoSize = true;
            this.btnClearASICCommunicationErrorCounters.FlatStyle = FlatStyle.System;
            this.btnClearASICCommunicationErrorCounters.Location = new System.Drawing.Point(0x2b4, 0x211);
            this.btnClearASICCommunicationErrorCounters.Name = "btnClearASICCommunicationErrorCounters";
            this.btnClearASICCommunicationErrorCounters.Size = new Size(0x54, 0x49);
            this.btnClearASICCommunicationErrorCounters.TabIndex = 0x18d;
            this.btnClearASICCommunicationErrorCounters.Text = "Clear\r\ncounters";
            this.btnClearASICCommunicationErrorCounters.Click += new EventHandler(this.btnClearASICCommunicationErrorCounters_Click);
            this.dgvASICCommunicationError.AllowUserToAddRows = false;
            this.dgvASICCommunicationError.AllowUserToDeleteRows = false;
            this.dgvASICCommunicationError.AllowUserToResizeRows = false;
            this.dgvASICCommunicationError.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvASICCommunicationError.BorderStyle = BorderStyle.Fixed3D;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dgvASICCommunicationError.ColumnHeadersDefaultCellStyle = style;
            this.dgvASICCommunicationError.ColumnHeadersHeight = 30;
            this.dgvASICCommunicationError.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvASICCommunicationError.Columns.AddRange(new DataGridViewColumn[] { this.colTitle, this.colIC0, this.colIC1, this.colIC2, this.colIC3, this.colIC4, this.colIC5, this.colIC6, this.colIC7 });
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = SystemColors.Window;
            style2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.dgvASICCommunicationError.DefaultCellStyle = style2;
            this.dgvASICCommunicationError.Location = new System.Drawing.Point(4, 470);
            this.dgvASICCommunicationError.Name = "dgvASICCommunicationError";
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb1);
            style3.ForeColor = SystemColors.WindowText;
            style3.Format = "N2";
            style3.NullValue = "-1";
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.dgvASICCommunicationError.RowHeadersDefaultCellStyle = style3;
            this.dgvASICCommunicationError.RowHeadersVisible = false;
            this.dgvASICCommunicationError.RowHeadersWidth = 15;
            this.dgvASICCommunicationError.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvASICCommunicationError.RowTemplate.Height = 0x18;
            this.dgvASICCommunicationError.ScrollBars = ScrollBars.Vertical;
            this.dgvASICCommunicationError.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvASICCommunicationError.Size = new Size(0x2a5, 0x9c);
            this.dgvASICCommunicationError.TabIndex = 0x18c;
            this.colTitle.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.colTitle.DefaultCellStyle = style4;
            this.colTitle.HeaderText = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.ReadOnly = true;
            this.colTitle.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTitle.Width = 270;
            this.colIC0.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colIC0.HeaderText = "IC #0";
            this.colIC0.Name = "colIC0";
            this.colIC0.ReadOnly = true;
            this.colIC0.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIC0.Width = 50;
            this.colIC1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colIC1.HeaderText = "IC #1";
            this.colIC1.Name = "colIC1";
            this.colIC1.ReadOnly = true;
            this.colIC1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIC1.Width = 50;
            this.colIC2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colIC2.HeaderText = "IC #2";
            this.colIC2.Name = "colIC2";
            this.colIC2.ReadOnly = true;
            this.colIC2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIC2.Width = 50;
            this.colIC3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colIC3.HeaderText = "IC #3";
            this.colIC3.Name = "colIC3";
            this.colIC3.ReadOnly = true;
            this.colIC3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIC3.Width = 50;
            this.colIC4.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colIC4.HeaderText = "IC #4";
            this.colIC4.Name = "colIC4";
            this.colIC4.ReadOnly = true;
            this.colIC4.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIC4.Width = 50;
            this.colIC5.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colIC5.HeaderText = "IC #5";
            this.colIC5.Name = "colIC5";
            this.colIC5.ReadOnly = true;
            this.colIC5.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIC5.Width = 50;
            this.colIC6.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colIC6.HeaderText = "IC #6";
            this.colIC6.Name = "colIC6";
            this.colIC6.ReadOnly = true;
            this.colIC6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIC6.Width = 50;
            this.colIC7.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colIC7.HeaderText = "IC #7";
            this.colIC7.Name = "colIC7";
            this.colIC7.ReadOnly = true;
            this.colIC7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIC7.Width = 50;
            this.tbxErrorLogs.Location = new System.Drawing.Point(3, 3);
            this.tbxErrorLogs.Multiline = true;
            this.tbxErrorLogs.Name = "tbxErrorLogs";
            this.tbxErrorLogs.ScrollBars = ScrollBars.Both;
            this.tbxErrorLogs.Size = new System.Drawing.Size(0x374, 0x1cd);
            this.tbxErrorLogs.TabIndex = 0x18e;
            base.AutoScaleMode = AutoScaleMode.None;
            base.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.Gainsboro;
            base.BorderStyle = BorderStyle.Fixed3D;
            base.Controls.Add(this.tbxErrorLogs);
            base.Controls.Add(this.btnClearASICCommunicationErrorCounters);
            base.Controls.Add(this.dgvASICCommunicationError);
            base.Name = "CtrlASICCommunicationError";
            base.Size = new System.Drawing.Size(890, 630);
            ((ISupportInitialize) this.dgvASICCommunicationError).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
