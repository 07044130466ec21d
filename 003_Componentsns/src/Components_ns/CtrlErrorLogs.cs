/*
 * A WinForms user control that shows error counters in a grid, with five counter kinds as rows and
 * eight ICs as columns after a title column. The counter values live in shared global system-info
 * arrays, and the grid only displays them. The model drives the view through RxEventsFromModel,
 * which builds the rows once on the initialization event and refreshes the values when the
 * counters change. The clear button zeroes all five arrays and redraws the grid. Requests to the
 * model go out through ViewToModelEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Components_ns
{
    public class CtrlErrorLogs : UserControl
    {
        private Button btnClearASICCommunicationErrorCounters;
        /// <summary>
        /// Column 0 holds the row titles, and columns 1 to 8 hold ICs 0 to 7. The five rows are
        /// only added on the initialization event, so any refresh before then indexes rows that do
        /// not exist and throws.
        /// </summary>
        public DataGridView dgvASICCommunicationError;
        private DataGridViewTextBoxColumn colTitle;
        private DataGridViewTextBoxColumn colIC0;
        private DataGridViewTextBoxColumn colIC1;
        private DataGridViewTextBoxColumn colIC2;
        private DataGridViewTextBoxColumn colIC3;
        private DataGridViewTextBoxColumn colIC4;
        private DataGridViewTextBoxColumn colIC5;
        private DataGridViewTextBoxColumn colIC6;
        private DataGridViewTextBoxColumn colIC7;

        /// <summary>
        /// InitializeComponent never assigns this, so Dispose skips it while it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //########################################################

        public CtrlErrorLogs()
        {
            try
            {
                this.InitializeComponent();
            }
            catch (Exception Ex)
            {
                // Shows the error and then rethrows, so creating the control still fails.
                Accessories_ns.AccessoriesGlobal.ShowExceptionMessageBox(Ex, "Constructor Fatal Error at " + Name);
                throw (Ex);
            }
        }

        //########################################################

        public event Global_ns.ViewToModelMessageEventHandler ViewToModelEvent;

        //########################################################

        public void ViewToModelFireEvent(Global_ns.ViewToModelEvents_e ev, object[] obj)
        {
            // Without subscribers, firing an event does nothing.
            if (null != ViewToModelEvent)
            {
                ViewToModelEvent(ev, obj);
            }
        }

        //########################################################

        public void RxEventsFromModel(Global_ns.ModelToView_Events_e ev, object[] objArgsArr)
        {
            int i = 0;

            try
            {
                switch (ev)
                {
                    case Global_ns.ModelToView_Events_e.reportErrorLogsTabInitializationDone:
                        // A global flag makes the rows get built only once. It is cleared below,
                        // so later initialization events leave the rows and their values alone.
                        if (true == Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlInit.bInitCtrlErrorLogs)
                        {
                            dgvASICCommunicationError.Rows.Clear();
                            // Adds one row per counter kind. The title order here must match the
                            // row indices that UpdateCountersTable writes to: 0 ASIC error, 1 all
                            // reset, 2 reset error, 3 bus, 4 verification.
                            for (i = 0; i < 5; i++)
                            {
                                dgvASICCommunicationError.Rows.Add();
                            }
                            dgvASICCommunicationError[0, 0].Value = "ASIC error";
                            dgvASICCommunicationError[0, 1].Value = "all ASIC reset";
                            dgvASICCommunicationError[0, 2].Value = "ASIC reset error";
                            dgvASICCommunicationError[0, 3].Value = "Bus";
                            dgvASICCommunicationError[0, 4].Value = "ASIC verification after configuration failed";

                            UpdateCountersTable();

                            Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlInit.bInitCtrlErrorLogs = false;
                        }
                        break;
                   
                    case Global_ns.ModelToView_Events_e.errorCountersArrChanged:
                        
                        UpdateCountersTable();
                        break;
                }

            }
            catch (Exception Ex)
            {
                // Rethrows with the event name in front of the message, for example
                // "errorCountersArrChanged: " followed by the inner message.
                throw new Exception(ev.ToString() + ": " + Ex.Message);
            }
        }

        //########################################################

        private void btnGetPortsPriority_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends parsePoEFile with an empty argument array. Any exception, including one
                // thrown by a subscriber, is shown in a message box instead of being passed on.
                ViewToModelEvent(Global_ns.ViewToModelEvents_e.parsePoEFile, new object[0]);
            }
            catch (Exception Ex)
            {
                Accessories_ns.AccessoriesGlobal.ShowExceptionMessageBox(Ex, "Get port power operation failed");
            }
        }

        //########################################################

        private void btnClearASICCommunicationErrorCounters_Click(object sender, EventArgs e)
        {
            int ICnum = 0;

            try
            {
                // Clears ICs 0 to 7, one per grid column, so each of the five arrays needs at
                // least eight elements.
                for (ICnum = 0; ICnum < 8; ICnum++)
                {
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterASICError[ICnum] = 0;
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterAllASICReset[ICnum] = 0;
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterASICResetError[ICnum] = 0;
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterBus[ICnum] = 0;
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterASICVerificationAfterConfigurationFailed[ICnum] = 0;
                }

                // Redraws from the arrays so the grid shows the zeros. If the rows were not built
                // yet, the exception is caught below and shown.
                UpdateCountersTable();
            }
            catch (Exception Ex)
            {
                Accessories_ns.AccessoriesGlobal.ShowExceptionMessageBox(Ex);
            }
        }

        //########################################################

        private void UpdateCountersTable()
        {
            int ICnum = 0;

            try
            {
                // show ASIC error
                for (ICnum = 0; ICnum < 8; ICnum++)
                {
                    // Adding one skips the title column, so IC 3 lands in column 4. The row index
                    // picks the counter kind.
                    dgvASICCommunicationError[ICnum + 1, 0].Value = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterASICError[ICnum];

                    // update "All ASIC reset" line
                    dgvASICCommunicationError[ICnum + 1, 1].Value = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterAllASICReset[ICnum];

                    // update "ASIC reset error" line
                    dgvASICCommunicationError[ICnum + 1, 2].Value = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterASICResetError[ICnum];

                    // update "Bus" line
                    dgvASICCommunicationError[ICnum + 1, 3].Value = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterBus[ICnum];

                    // update "Verification" line
                    dgvASICCommunicationError[ICnum + 1, 4].Value = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterASICVerificationAfterConfigurationFailed[ICnum];
                }
            }
            catch (Exception Ex)
            {
                throw (Ex);
            }
        }

        //########################################################

        protected override void Dispose(bool disposing)
        {
            // On a finalizer call (disposing false), only the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //########################################################


        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            
            btnClearASICCommunicationErrorCounters = new Button();
            dgvASICCommunicationError = new DataGridView();
            colTitle = new DataGridViewTextBoxColumn();
            colIC0 = new DataGridViewTextBoxColumn();
            colIC1 = new DataGridViewTextBoxColumn();
            colIC2 = new DataGridViewTextBoxColumn();
            colIC3 = new DataGridViewTextBoxColumn();
            colIC4 = new DataGridViewTextBoxColumn();
            colIC5 = new DataGridViewTextBoxColumn();
            colIC6 = new DataGridViewTextBoxColumn();
            colIC7 = new DataGridViewTextBoxColumn();
           
            ((System.ComponentModel.ISupportInitialize)dgvASICCommunicationError).BeginInit();
            SuspendLayout();
           
            //btnClearASICCommunicationErrorCounters
            btnClearASICCommunicationErrorCounters.AutoSize = true;
            btnClearASICCommunicationErrorCounters.FlatStyle = FlatStyle.System;
            btnClearASICCommunicationErrorCounters.Location = new System.Drawing.Point(228, 326);
            btnClearASICCommunicationErrorCounters.Name = "btnClearASICCommunicationErrorCounters";
            btnClearASICCommunicationErrorCounters.Size = new System.Drawing.Size(114, 26);
            btnClearASICCommunicationErrorCounters.TabIndex = 397;
            btnClearASICCommunicationErrorCounters.Text = "Clear counters";
            btnClearASICCommunicationErrorCounters.Click += new EventHandler(btnClearASICCommunicationErrorCounters_Click);
            
            //dgvASICCommunicationError DataGridView
            dgvASICCommunicationError.AllowUserToAddRows = false;
            dgvASICCommunicationError.AllowUserToDeleteRows = false;
            dgvASICCommunicationError.AllowUserToResizeRows = false;
            dgvASICCommunicationError.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvASICCommunicationError.BorderStyle = BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dgvASICCommunicationError.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvASICCommunicationError.ColumnHeadersHeight = 30;
            dgvASICCommunicationError.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvASICCommunicationError.Columns.AddRange(new DataGridViewColumn[] { colTitle, colIC0, colIC1, colIC2, colIC3, colIC4, colIC5, colIC6, colIC7 });
            
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvASICCommunicationError.DefaultCellStyle = dataGridViewCellStyle2;
            dgvASICCommunicationError.Location = new System.Drawing.Point(14, 152);
            dgvASICCommunicationError.Name = "dgvASICCommunicationError";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "-1";
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dgvASICCommunicationError.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dgvASICCommunicationError.RowHeadersVisible = false;
            dgvASICCommunicationError.RowHeadersWidth = 15;
            dgvASICCommunicationError.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvASICCommunicationError.RowTemplate.Height = 24;
            dgvASICCommunicationError.ScrollBars = ScrollBars.Vertical;
            dgvASICCommunicationError.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvASICCommunicationError.Size = new System.Drawing.Size(861, 165);
            dgvASICCommunicationError.TabIndex = 396;
            
            colTitle.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colTitle.DefaultCellStyle = dataGridViewCellStyle4;
            colTitle.HeaderText = "Title";
            colTitle.Name = "colTitle";
            colTitle.ReadOnly = true;
            colTitle.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTitle.Width = 300;
            
            colIC0.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colIC0.HeaderText = "IC #0";
            colIC0.Name = "colIC0";
            colIC0.ReadOnly = true;
            colIC0.SortMode = DataGridViewColumnSortMode.NotSortable;
            colIC0.Width = 50;
            
            colIC1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colIC1.HeaderText = "IC #1";
            colIC1.Name = "colIC1";
            colIC1.ReadOnly = true;
            colIC1.SortMode = DataGridViewColumnSortMode.NotSortable;
            colIC1.Width = 50;
           
            colIC2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colIC2.HeaderText = "IC #2";
            colIC2.Name = "colIC2";
            colIC2.ReadOnly = true;
            colIC2.SortMode = DataGridViewColumnSortMode.NotSortable;
            colIC2.Width = 50;
            
            colIC3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colIC3.HeaderText = "IC #3";
            colIC3.Name = "colIC3";
            colIC3.ReadOnly = true;
            colIC3.SortMode = DataGridViewColumnSortMode.NotSortable;
            colIC3.Width = 50;
            
            colIC4.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colIC4.HeaderText = "IC #4";
            colIC4.Name = "colIC4";
            colIC4.ReadOnly = true;
            colIC4.SortMode = DataGridViewColumnSortMode.NotSortable;
            colIC4.Width = 50;
           
            colIC5.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colIC5.HeaderText = "IC #5";
            colIC5.Name = "colIC5";
            colIC5.ReadOnly = true;
            colIC5.SortMode = DataGridViewColumnSortMode.NotSortable;
            colIC5.Width = 50;
           
            colIC6.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colIC6.HeaderText = "IC #6";
            colIC6.Name = "colIC6";
            colIC6.ReadOnly = true;
            colIC6.SortMode = DataGridViewColumnSortMode.NotSortable;
            colIC6.Width = 50;
          
            colIC7.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            colIC7.HeaderText = "IC #7";
            colIC7.Name = "colIC7";
            colIC7.ReadOnly = true;
            colIC7.SortMode = DataGridViewColumnSortMode.NotSortable;
            colIC7.Width = 50;
          
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = System.Drawing.Color.Gainsboro;
            BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
           
            Controls.Add(btnClearASICCommunicationErrorCounters);
            Controls.Add(dgvASICCommunicationError);
            Name = "CtrlErrorLogs";
            Size = new System.Drawing.Size(890, 630);
            ((System.ComponentModel.ISupportInitialize)dgvASICCommunicationError).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
