/*
 * Shows a grid of per-port temporary power limits that the model fills and the user edits. The
 * model drives the control through RxEventsFromModel. An init event sets which edit controls are
 * visible, a master event rebuilds the grid with one CtrlSinglePPL per port, and per-port events
 * write values into cells. The button handlers validate the typed values and send them back
 * through ViewToModelEvent, which each child cell also forwards into. Ports map to cells by index
 * (row = index % 12, column = index / 12), so the grid fills column by column, 12 ports per
 * column.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Global_ns;
using Accessories_ns;
using Globals_PoE_Enhanced_ns;

namespace Components_ns
{
    public class CtrlTPPL : UserControl
    {
        #region Private data

        private System.Windows.Forms.TextBox cbxAllPortsPower;
        private System.Windows.Forms.Button btnSetallPortsPower;
        private System.Windows.Forms.Button btnSetPPL;
        private System.Windows.Forms.Button btnGetPPL;
        private System.Windows.Forms.Label label207;
        private System.Windows.Forms.Panel panelTPPL;
        private System.Windows.Forms.Label lblBankUnits_0;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelPPL;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tlp_PPL;
        private System.Windows.Forms.TableLayoutPanel tlp_PM2;
        #endregion Private data


        /// <summary>
        /// If the designer setup throws, a message box names the control and the exception is
        /// rethrown, so construction still fails.
        /// </summary>
        public CtrlTPPL()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, "Constructor Fatal Error at " + Name, null);
                throw ex;
            }
        }

        public event ViewToModelMessageEventHandler ViewToModelEvent;
        /// <summary>
        /// Raises the event only when something has subscribed. Each grid cell's own
        /// ViewToModelEvent is wired to this method, so cell messages reach the same listeners as
        /// this control's.
        /// </summary>
        public void ViewToModelFireEvent(ViewToModelEvents_e ev, object[] obj)
        {
            if (ViewToModelEvent != null) ViewToModelEvent(ev, obj);
            return;
        }

        public void RxEventsFromModel(ModelToView_Events_e ev, object[] objArgsArr)
        {
            try
            {
                switch (ev)
                {
                    case ModelToView_Events_e.STAV_EV_INIT:
                        // The block runs once, because it clears the shared flag at its end; later
                        // init events leave the grid and visibility untouched.
                        if (CONTROLS_PoEMng.CtrlInit.bInitCtrlTPPL)
                        {
                            tlp_PPL.Controls.Clear();
                            btnSetPPL.Visible = !(PoEGlobals.tSystemInfo.bBT_Product);

                            bool tBool;
                            // The chained assignment gives the all-ports box, its units label and
                            // tBool the same value, so the Apply to All button is hidden together
                            // with them.
                            cbxAllPortsPower.Visible = tBool = lblBankUnits_0.Visible = (!PoEGlobals.tSystemInfo.bBT_Product);
                            btnSetallPortsPower.Visible = tBool;
                            CONTROLS_PoEMng.CtrlInit.bInitCtrlTPPL = false;
                        }
                        break;

                    case ModelToView_Events_e.STAV_EV_PORT_POWER_LIMIT_MASTER:
                        // Arguments are unboxed as byte, so the model must box byte values here;
                        // any other type throws, and the catch below rewraps the error.
                        byte portCount = (byte)objArgsArr[0];
                        byte MPP = (byte)objArgsArr[1];        // Max Port Power
                        byte MSP = (byte)objArgsArr[2];        // Max Slot Power
                        tlp_PPL.Controls.Clear();
                        for (int i = 0; i < portCount; i++)
                        {
                            // For example, port 11 goes to row 11, column 0, and port 13 goes to
                            // row 1, column 1. The designed 8×12 table holds 96 cells.
                            int tLslotNumber = i %12;
                            int tCslotNumber = i / 12;

                            CtrlSinglePPL ctrlSinglePPL = new CtrlSinglePPL(PoEGlobals.tSystemInfo.bBT_Product);
                            ctrlSinglePPL.iPOPT_NUMBER = i;
                            ctrlSinglePPL.ePPL_OR_TPPL = PPL_OR_TPPL_e.e_TPPL;
                            ctrlSinglePPL.ViewToModelEvent += new ViewToModelMessageEventHandler(this.ViewToModelFireEvent);
                            tlp_PPL.Controls.Add(ctrlSinglePPL, tCslotNumber, tLslotNumber);
                        }
                        break;

                    case ModelToView_Events_e.STAV_EV_PP_LIMIT_ANY:
                        byte eUpdatedPort = (byte)objArgsArr[0];
                        int tArg = (int)objArgsArr[1];
                        int tPP = (int)objArgsArr[2];
                        int tL = eUpdatedPort % 12;
                        int tC = eUpdatedPort / 12;
                        // Converts the value from thousandths to the display unit with one
                        // optional decimal: 15400 becomes "15.4" and 30000 becomes "30". If the
                        // master event has not built a cell at that position,
                        // GetControlFromPosition yields null and the assignment throws.
                        tlp_PPL.GetControlFromPosition(tC, tL).Text = (tPP/1000.0).ToString("0.#");
                        break;

                    case ModelToView_Events_e.STAV_EV_CURSOR_WAIT_START:
                        this.Cursor = Cursors.WaitCursor;
                        break;

                    case ModelToView_Events_e.STAV_EV_CURSOR_WAIT_END:
                        this.Cursor = Cursors.Default;
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rethrows a plain Exception whose message starts with the event name, so the
                // caller can tell which model event failed.
                throw new Exception(ev.ToString() + ": " + ex.Message);
            }
        }

        private void btnGetPortPowerLimit_Click(object sender, EventArgs e)
        {
            try {
                ViewToModelEvent(ViewToModelEvents_e.EV_GET_POWER_LIMIT_BUTTON_CLICKED);
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, "Get port power operation failed", null);
            }
        }

        /// <summary>
        /// Asks the model for the current limits. Any failure is shown in a message box instead of
        /// propagating.
        /// </summary>
        private void btnGetPPL_Click(object sender, EventArgs e)
        {
            try
            {
                ViewToModelEvent(ViewToModelEvents_e.EV_GET_POWER_LIMIT_BUTTON_CLICKED);
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, null, null);
            }
        }

        private void btnSetTPPL_Click(object sender, EventArgs e)
        {
            try
            {
                double dPower;
                // Walks the same row/column mapping as the master event. The grid must hold at
                // least byNumberOfLogicalPorts cells, or a lookup returns null and the cast or
                // field access throws.
                double[] TppArr = new double[PoEGlobals.tSystemInfo.byNumberOfLogicalPorts];
                for (int i = 0; i < PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; i++)
                {
                    int tLslotNumber = i % 12;
                    int tCslotNumber = i / 12;

                    // Each cell is checked against the range 0 to iPPL_Max_POWER_W. If CheckInput
                    // throws on any cell, the loop stops, nothing is sent and the error is shown.
                    AccessoriesGlobal.CheckInput(out dPower, ((CtrlSinglePPL)tlp_PPL.GetControlFromPosition(tCslotNumber, tLslotNumber)).tbxPPL, 0, PoEGlobals.tSystemInfo.iPPL_Max_POWER_W, true, 1, MESSAGE_FORMAT_e.INTEGER);
                    TppArr[i] = dPower;
                }
                ViewToModelEvent(ViewToModelEvents_e.EV_SET_POWER_LIMIT_BUTTON_CLICKED, TppArr);        //TppArr  - local to button
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, null, null);
            }
        }

        private void btnSetallPortsPower_Click(object sender, EventArgs e)
        {
            try {
                double pp;
                // Validates the all-ports entry before copying it. The loop then copies the raw
                // text rather than the parsed value, so "16.8" stays "16.8" in every cell. Nothing
                // is sent to the model here; Set must still be pressed.
                AccessoriesGlobal.CheckInput(out pp, cbxAllPortsPower, 0, PoEGlobals.tSystemInfo.iPPL_Max_POWER_W, true, 1, MESSAGE_FORMAT_e.INTEGER);
                // The cast relies on tlp_PPL holding only CtrlSinglePPL cells, which holds because
                // the master event is the only code in this control that adds to it.
                foreach (Control ctrl in tlp_PPL.Controls)
                {
                    ((CtrlSinglePPL)ctrl).tbxPPL.Text = cbxAllPortsPower.Text;
                }
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, null, null);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxAllPortsPower = new System.Windows.Forms.TextBox();
            this.btnSetallPortsPower = new System.Windows.Forms.Button();
            this.btnSetPPL = new System.Windows.Forms.Button();
            this.btnGetPPL = new System.Windows.Forms.Button();
            this.label207 = new System.Windows.Forms.Label();
            this.panelTPPL = new System.Windows.Forms.Panel();
            this.tlp_PPL = new System.Windows.Forms.TableLayoutPanel();
            this.lblBankUnits_0 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelPPL = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlp_PM2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelTPPL.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelPPL.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlp_PM2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxAllPortsPower
            // 
            this.cbxAllPortsPower.Location = new System.Drawing.Point(539, 3);
            this.cbxAllPortsPower.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cbxAllPortsPower.Name = "cbxAllPortsPower";
            this.cbxAllPortsPower.Size = new System.Drawing.Size(60, 22);
            this.cbxAllPortsPower.TabIndex = 1283;
            this.cbxAllPortsPower.Text = "16.8";
            this.cbxAllPortsPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSetallPortsPower
            // 
            this.btnSetallPortsPower.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetallPortsPower.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetallPortsPower.Location = new System.Drawing.Point(425, 0);
            this.btnSetallPortsPower.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetallPortsPower.Name = "btnSetallPortsPower";
            this.btnSetallPortsPower.Size = new System.Drawing.Size(92, 26);
            this.btnSetallPortsPower.TabIndex = 1282;
            this.btnSetallPortsPower.Text = "Apply to All";
            this.btnSetallPortsPower.Click += new System.EventHandler(this.btnSetallPortsPower_Click);
            // 
            // btnSetPPL
            // 
            this.btnSetPPL.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSetPPL.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetPPL.Location = new System.Drawing.Point(196, 0);
            this.btnSetPPL.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetPPL.Name = "btnSetPPL";
            this.btnSetPPL.Size = new System.Drawing.Size(80, 26);
            this.btnSetPPL.TabIndex = 1281;
            this.btnSetPPL.Text = "Set";
            this.btnSetPPL.Click += new System.EventHandler(this.btnSetTPPL_Click);
            // 
            // btnGetPPL
            // 
            this.btnGetPPL.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetPPL.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnGetPPL.Location = new System.Drawing.Point(82, 0);
            this.btnGetPPL.Margin = new System.Windows.Forms.Padding(0);
            this.btnGetPPL.Name = "btnGetPPL";
            this.btnGetPPL.Size = new System.Drawing.Size(80, 26);
            this.btnGetPPL.TabIndex = 1280;
            this.btnGetPPL.Text = "Get";
            this.btnGetPPL.Click += new System.EventHandler(this.btnGetPPL_Click);
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label207.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label207.ForeColor = System.Drawing.Color.Blue;
            this.label207.Location = new System.Drawing.Point(3, 0);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(884, 44);
            this.label207.TabIndex = 1183;
            this.label207.Text = "Temporary Port  Power  Limit [W]";
            this.label207.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelTPPL
            // 
            this.panelTPPL.Controls.Add(this.tlp_PPL);
            this.panelTPPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTPPL.Location = new System.Drawing.Point(0, 0);
            this.panelTPPL.Name = "panelTPPL";
            this.panelTPPL.Size = new System.Drawing.Size(884, 498);
            this.panelTPPL.TabIndex = 1380;
            // 
            // tlp_PPL
            // 
            this.tlp_PPL.ColumnCount = 8;
            this.tlp_PPL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlp_PPL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlp_PPL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlp_PPL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlp_PPL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlp_PPL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlp_PPL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlp_PPL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tlp_PPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_PPL.Location = new System.Drawing.Point(0, 0);
            this.tlp_PPL.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_PPL.Name = "tlp_PPL";
            this.tlp_PPL.RowCount = 12;
            this.tlp_PPL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_PPL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_PPL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_PPL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_PPL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_PPL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_PPL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_PPL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_PPL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_PPL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_PPL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_PPL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_PPL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_PPL.Size = new System.Drawing.Size(884, 498);
            this.tlp_PPL.TabIndex = 1076;
            // 
            // lblBankUnits_0
            // 
            this.lblBankUnits_0.AutoSize = true;
            this.lblBankUnits_0.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblBankUnits_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBankUnits_0.Location = new System.Drawing.Point(612, 0);
            this.lblBankUnits_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblBankUnits_0.Name = "lblBankUnits_0";
            this.lblBankUnits_0.Size = new System.Drawing.Size(27, 23);
            this.lblBankUnits_0.TabIndex = 1381;
            this.lblBankUnits_0.Text = "[w]";
            this.lblBankUnits_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelPPL, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label207, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(890, 630);
            this.tableLayoutPanel1.TabIndex = 1382;
            // 
            // panelPPL
            // 
            this.panelPPL.Controls.Add(this.panelTPPL);
            this.panelPPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPPL.Location = new System.Drawing.Point(3, 47);
            this.panelPPL.Name = "panelPPL";
            this.panelPPL.Size = new System.Drawing.Size(884, 498);
            this.panelPPL.TabIndex = 692;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tlp_PM2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 551);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(884, 76);
            this.panel1.TabIndex = 693;
            // 
            // tlp_PM2
            // 
            this.tlp_PM2.ColumnCount = 7;
            this.tlp_PM2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlp_PM2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tlp_PM2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tlp_PM2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tlp_PM2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tlp_PM2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9F));
            this.tlp_PM2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp_PM2.Controls.Add(this.btnGetPPL, 1, 0);
            this.tlp_PM2.Controls.Add(this.lblBankUnits_0, 6, 0);
            this.tlp_PM2.Controls.Add(this.btnSetPPL, 3, 0);
            this.tlp_PM2.Controls.Add(this.cbxAllPortsPower, 5, 0);
            this.tlp_PM2.Controls.Add(this.btnSetallPortsPower, 4, 0);
            this.tlp_PM2.Location = new System.Drawing.Point(0, 20);
            this.tlp_PM2.Name = "tlp_PM2";
            this.tlp_PM2.RowCount = 1;
            this.tlp_PM2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_PM2.Size = new System.Drawing.Size(821, 26);
            this.tlp_PM2.TabIndex = 1382;
            // 
            // CtrlTPPL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CtrlTPPL";
            this.Size = new System.Drawing.Size(890, 630);
            this.panelTPPL.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelPPL.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tlp_PM2.ResumeLayout(false);
            this.tlp_PM2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
