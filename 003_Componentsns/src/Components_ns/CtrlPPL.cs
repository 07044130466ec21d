/*
 * Shows one power-limit editor per logical port in a grid and passes values between this view and
 * a model through events. The model drives it via RxEventsFromModel: a build event fills tlp_PPL
 * with CtrlSinglePPL children placed twelve per column, a value event writes a port's limit in
 * watts into its cell, and a mode event greys or restores the cells' text colour. The buttons and
 * the child controls raise ViewToModelEvent toward the model. Each port's cell is found again from
 * its index with the same mod/div-by-12 rule, so the build event must come before value updates or
 * Set.
 */
namespace Components_ns
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Accessories_ns;
    using Global_ns;
    using Globals_PoE_Enhanced_ns;

    /// <summary>
    /// Port Priority control.
    /// </summary>
    public class CtrlPPL : UserControl
    {
        /// <summary>
        /// Title label of the control.
        /// </summary>
        private System.Windows.Forms.Label label434;
        /// <summary>
        /// Text box whose value the "Apply to All" button copies into every port cell.
        /// </summary>
        private System.Windows.Forms.TextBox cbxAllPortsPower;
        private System.Windows.Forms.Button btnSetallPortsPower;
        private System.Windows.Forms.Button btnSetPPL;
        private System.Windows.Forms.Button btnGetPPL;
        private System.Windows.Forms.Panel panelPPL;
        private System.Windows.Forms.Label lblBankUnits_0;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Grid of per-port cells; column = port / 12, row = port % 12.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlp_PPL;
        private System.Windows.Forms.TableLayoutPanel tlp_PM2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="CtrlPPL"/> class.
        /// </summary>
        public CtrlPPL()
        {
            try
            {
                // The designer layout must exist before any event handler touches tlp_PPL.
                this.InitializeComponent();
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, "Constructor Fatal Error at " + this.Name);
                // Rethrown after showing the message so the code creating the control still sees
                // the failure.
                throw ex;
            }

        }

        #region View to Model Events
        /// <summary> View to Model event. </summary>
        public event ViewToModelMessageEventHandler ViewToModelEvent;
        /// <summary>
        /// Raise ViewToModelEvent event.
        /// </summary>
        /// <param name="ev">event to raise</param>
        /// <param name="obj">object to attach to the event</param>
        public void ViewToModelFireEvent(ViewToModelEvents_e ev, object[] obj)
        {
            // With no subscriber the call does nothing. Child cells are wired to this method, so
            // their events reach the same subscribers.
            if (this.ViewToModelEvent != null)
            {
                this.ViewToModelEvent(ev, obj);
            }
        }
        #endregion

        /// <summary>
        /// Invokes the events from the model to this view.
        /// </summary>
        /// <param name="ev">events</param>
        /// <param name="objArgsArr">objects to go on with the event</param>
        public void RxEventsFromModel(ModelToView_Events_e ev, Object[] objArgsArr)
        {
            try
            {
                switch (ev)
                {
                    // Clears only when the global init flag is set, then clears the flag, so a
                    // second clear request does nothing until the flag is set again.
                    case ModelToView_Events_e.evClearMe:
                        {
                            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlInit.bInitCtrlPPL == true)
                            {
                                this.tlp_PPL.Controls.Clear();
                                Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlInit.bInitCtrlPPL = false;
                            }
                            break;
                        }
                    case ModelToView_Events_e.evBuildPortPriorityTable:
                        {
                            // Arguments must be boxed bytes; any other boxed type throws on the
                            // cast and ends up in the catch below.
                            byte byNumberOfLogicalPorts = (byte)objArgsArr[0];
                            byte byNumberOfLanes = (byte)objArgsArr[1];
                            byte byNumberOfPortsInLane = (byte)objArgsArr[2];

                            //fill table with columns and rows
                            this.tlp_PPL.Controls.Clear();

                            // With zero logical ports the grid is left empty.
                            for (int i = 0; i < byNumberOfLogicalPorts; i++)
                            {

                                // Ports run down a column first: for example, port 27 gives row 27
                                // % 12 = 3.
                                int Row = i % 12; //mod 12, 12 ppls in each column
                                // and column 27 / 12 = 2.
                                int Col = i / 12; //local integer truncation, which gives the column of the port

                                //create a ppl control and place it in the table
                                CtrlSinglePPL tbxTimingExt = new CtrlSinglePPL(false);
                                // The cell carries its own port index and PPL mode.
                                tbxTimingExt.iPOPT_NUMBER = i;
                                tbxTimingExt.ePPL_OR_TPPL = PPL_OR_TPPL_e.ePPL;

                                //add an event to the control:
                                //When the control receives a ViewToModelFireEvent event, the control raise the ViewToModelFireEvent_form event
                                tbxTimingExt.ViewToModelEvent += new ViewToModelMessageEventHandler(this.ViewToModelFireEvent);
                                // TableLayoutPanel.Add takes column before row.
                                tlp_PPL.Controls.Add(tbxTimingExt, Col, Row);
                            }
                            break;
                        }
                    case ModelToView_Events_e.evPPLChanged:
                        {
                            // The port index arrives as a byte and the limit as an int in
                            // milliwatts.
                            Byte iPOPT_NUMBER = (byte)objArgsArr[0];
                            Int32 iPortPriority = (int)objArgsArr[1];
                            int iportPowerType = (int)objArgsArr[2];

                            int Row = iPOPT_NUMBER % 12; //mod 12, 12 ppls in each column
                            int Col = iPOPT_NUMBER / 12; //local integer truncation, which gives the column of the port

                            // Uses the same index-to-cell rule as the build step, so the port must
                            // lie inside the table that was built.
                            Control tbx = this.tlp_PPL.GetControlFromPosition(Col, Row);
                            // Milliwatts to watts with at most one decimal place: 12500 gives
                            // "12.5" and 12000 gives "12".
                            tbx.Text = ((double)iPortPriority / (double)1000).ToString("0.#");//convert the power from mW to W
                            break;
                        }
                    case ModelToView_Events_e.evPMChanged:
                        {
                            byte I_PM1 = (byte)objArgsArr[0];
                            byte I_PM2 = (byte)objArgsArr[1];
                            byte I_PM3 = (byte)objArgsArr[2];
                            // The three mode bytes decide only the text colour of the cells.
                            PM_Mode(I_PM1, I_PM2, I_PM3);
                            break;
                        }
                    case ModelToView_Events_e.evSetBusy:
                        {
                            // Busy and end-busy only switch the cursor over this control.
                            this.Cursor = Cursors.WaitCursor;
                            break;
                        }
                    case ModelToView_Events_e.evEndBusy:
                        {
                            this.Cursor = Cursors.Default;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the event name in front of the original message.
                throw new Exception(ev.ToString() + ": " + ex.Message);
            }
        }


        /// <summary>
        /// PM mode change behavior
        /// </summary>
        /// <param name="PM1"> 0-3-4 Ports are Detection </param>
        /// <param name="PM2"> 0-3-4  ALL Ports are Classification </param>
        /// <param name="PM3"> 0-3-4 ALL Ports are Autobypass </param>
        private void PM_Mode(byte PM1, byte PM2, byte PM3)
        {
            try
            {
                // Cells are greyed when PM1 is nonzero, or when PM1 is 0 and PM2 is 2. In every
                // other case they show normal window text.
                if (PM1 == 0)
                {
                    if (PM2 == 2)
                    {
                        foreach (Control ctrl in this.tlp_PPL.Controls)
                        {
                            // Every control in tlp_PPL is cast to CtrlSinglePPL, so the grid must
                            // hold only those cells.
                            CtrlSinglePPL ctrlppl = (CtrlSinglePPL)ctrl;
                            ctrlppl.tbxPPL.ForeColor = Color.Gray;
                        }
                    }
                    else
                    {
                        foreach (Control ctrl in this.tlp_PPL.Controls)
                        {
                            CtrlSinglePPL ctrlppl = (CtrlSinglePPL)ctrl;
                            ctrlppl.tbxPPL.ForeColor = SystemColors.WindowText;
                        }
                    }
                }
                else
                {
                    foreach (Control ctrl in this.tlp_PPL.Controls)
                    {
                        CtrlSinglePPL ctrlppl = (CtrlSinglePPL)ctrl;
                        ctrlppl.tbxPPL.ForeColor = Color.Gray;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        #region Button click
        /// <summary>
        /// Gets the PPL.
        /// </summary>
        /// <param name="sender">control which raised the event</param>
        /// <param name="e">arguments of the event</param>
        private void btnGetPPL_Click(object sender, EventArgs e)
        {
            try
            {
                // Requests the current limits with an empty argument array.
                this.ViewToModelEvent(ViewToModelEvents_e.evGetPPL, new object[] { });
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }

        }

        /// <summary>
        /// Sets the PPL.
        /// </summary>
        /// <param name="sender">control which raised the event</param>
        /// <param name="e">arguments of the event</param>
        private void btnSetPPL_Click(object sender, EventArgs e)
        {
            try
            {
                double tbx_value;

                //Create the PPL array :
                double[] arr_PPLData = new double[PoEGlobals.tSystemInfo.byNumberOfLogicalPorts];
                // The array length and loop bound come from the global port count, not from the
                // number of cells in the grid.
                for (int Port = 0; Port < PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; Port++)
                {
                    int Row = Port % 12; //mod 12, 12 ppls in each column
                    int Col = Port / 12; //local integer truncation, which gives the column of the port
                    // Each cell's text is checked against 0 to the global maximum in watts. An
                    // exception from the check or the cell lookup jumps to the catch, and nothing
                    // is sent.
                    AccessoriesGlobal.CheckInput(out tbx_value, ((CtrlSinglePPL)this.tlp_PPL.GetControlFromPosition(Col, Row)).tbxPPL,
                        0, PoEGlobals.tSystemInfo.iPPL_Max_POWER_W);
                    // Index in the array equals port number.
                    arr_PPLData[Port] = tbx_value; //port, PPL value
                }

                // The whole array goes to the model only after every port has passed the check.
                this.ViewToModelEvent(ViewToModelEvents_e.evSetPPL, new object[] { arr_PPLData }); //send the array to the model
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and not rethrown, so a bad entry leaves the model
                // untouched.
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }

        }

        /// <summary>
        /// Result of set all ports power limit button click.
        /// </summary>
        /// <param name="sender">control which raised the event</param>
        /// <param name="e">arguments of the event</param>
        private void btnSetallPortsPower_Click(object sender, EventArgs e)
        {
            try
            {
                double tbx_value;
                //Check valid inputs (0 to MAX_POWER)
                AccessoriesGlobal.CheckInput(out tbx_value, this.cbxAllPortsPower, 0, PoEGlobals.tSystemInfo.iPPL_Max_POWER_W);

                foreach (Control ctrl in this.tlp_PPL.Controls)
                {
                    CtrlSinglePPL ctrlppl = (CtrlSinglePPL)ctrl;
                    // Copies the raw text, not the parsed number, into each cell. Nothing is sent
                    // until Set is clicked.
                    ctrlppl.tbxPPL.Text = this.cbxAllPortsPower.Text;
                }
            }
            catch (Exception ex)
            {
                // Shows any failure without rethrowing it.
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base class disposes the child controls, including the dynamically added cells.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.label434 = new System.Windows.Forms.Label();
            this.cbxAllPortsPower = new System.Windows.Forms.TextBox();
            this.btnSetallPortsPower = new System.Windows.Forms.Button();
            this.btnSetPPL = new System.Windows.Forms.Button();
            this.btnGetPPL = new System.Windows.Forms.Button();
            this.panelPPL = new System.Windows.Forms.Panel();
            this.tlp_PPL = new System.Windows.Forms.TableLayoutPanel();
            this.lblBankUnits_0 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tlp_PM2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelPPL.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tlp_PM2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label434
            // 
            this.label434.AutoSize = true;
            this.label434.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label434.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label434.ForeColor = System.Drawing.Color.Blue;
            this.label434.Location = new System.Drawing.Point(3, 0);
            this.label434.Name = "label434";
            this.label434.Size = new System.Drawing.Size(884, 44);
            this.label434.TabIndex = 595;
            this.label434.Text = "Port  Power  Limit";
            this.label434.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxAllPortsPower
            // 
            this.cbxAllPortsPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbxAllPortsPower.Location = new System.Drawing.Point(539, 3);
            this.cbxAllPortsPower.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cbxAllPortsPower.Name = "cbxAllPortsPower";
            this.cbxAllPortsPower.Size = new System.Drawing.Size(60, 20);
            this.cbxAllPortsPower.TabIndex = 594;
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
            this.btnSetallPortsPower.TabIndex = 593;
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
            this.btnSetPPL.TabIndex = 592;
            this.btnSetPPL.Text = "Set";
            this.btnSetPPL.Click += new System.EventHandler(this.btnSetPPL_Click);
            // 
            // btnGetPPL
            // 
            this.btnGetPPL.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGetPPL.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnGetPPL.Location = new System.Drawing.Point(82, 0);
            this.btnGetPPL.Margin = new System.Windows.Forms.Padding(0);
            this.btnGetPPL.Name = "btnGetPPL";
            this.btnGetPPL.Size = new System.Drawing.Size(80, 26);
            this.btnGetPPL.TabIndex = 591;
            this.btnGetPPL.Text = "Get";
            this.btnGetPPL.Click += new System.EventHandler(this.btnGetPPL_Click);
            // 
            // panelPPL
            // 
            this.panelPPL.Controls.Add(this.tlp_PPL);
            this.panelPPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPPL.Location = new System.Drawing.Point(3, 47);
            this.panelPPL.Name = "panelPPL";
            this.panelPPL.Size = new System.Drawing.Size(884, 498);
            this.panelPPL.TabIndex = 692;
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
            this.tlp_PPL.TabIndex = 1075;
            // 
            // lblBankUnits_0
            // 
            this.lblBankUnits_0.AutoSize = true;
            this.lblBankUnits_0.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblBankUnits_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBankUnits_0.Location = new System.Drawing.Point(612, 0);
            this.lblBankUnits_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblBankUnits_0.Name = "lblBankUnits_0";
            this.lblBankUnits_0.Size = new System.Drawing.Size(22, 23);
            this.lblBankUnits_0.TabIndex = 693;
            this.lblBankUnits_0.Text = "[w]";
            this.lblBankUnits_0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label434, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelPPL, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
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
            this.tableLayoutPanel1.TabIndex = 694;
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
            this.tlp_PM2.Controls.Add(this.cbxAllPortsPower, 5, 0);
            this.tlp_PM2.Controls.Add(this.btnSetPPL, 3, 0);
            this.tlp_PM2.Controls.Add(this.btnSetallPortsPower, 4, 0);
            this.tlp_PM2.Location = new System.Drawing.Point(0, 20);
            this.tlp_PM2.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_PM2.Name = "tlp_PM2";
            this.tlp_PM2.RowCount = 1;
            this.tlp_PM2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_PM2.Size = new System.Drawing.Size(821, 26);
            this.tlp_PM2.TabIndex = 1078;
            // 
            // CtrlPPL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CtrlPPL";
            this.Size = new System.Drawing.Size(890, 630);
            this.panelPPL.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tlp_PM2.ResumeLayout(false);
            this.tlp_PM2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
