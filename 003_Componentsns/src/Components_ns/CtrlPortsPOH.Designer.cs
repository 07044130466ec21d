namespace Components_ns
{
    partial class CtrlPortsPOH
    {
        #region Component Designer generated code

        /// <summary>
        /// The PoH ports page: the controls that CtrlPortsPOH.ModelEvents.cs and .Handlers.cs use, with their handlers. Fields are
        /// declared in CtrlPortsPOH.cs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelPortsSteps = new System.Windows.Forms.Panel();
            this.btnPortsMinus = new System.Windows.Forms.Button();
            this.btnPortsPlus = new System.Windows.Forms.Button();
            this.panelPortsButtons = new System.Windows.Forms.Panel();
            this.btnPorts_0 = new System.Windows.Forms.Button();
            this.btnPorts_1 = new System.Windows.Forms.Button();
            this.btnPorts_2 = new System.Windows.Forms.Button();
            this.btnPorts_3 = new System.Windows.Forms.Button();
            this.btnPorts_4 = new System.Windows.Forms.Button();
            this.btnPorts_5 = new System.Windows.Forms.Button();
            this.btnPorts_6 = new System.Windows.Forms.Button();
            this.btnPorts_7 = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_InternalStatusNnumber = new System.Windows.Forms.Label();
            this.lbl_PORTEN = new System.Windows.Forms.Label();
            this.lbl_4PairEnDis = new System.Windows.Forms.Label();
            this.lbl_cap_dis = new System.Windows.Forms.Label();
            this.lbl_Icut_dis = new System.Windows.Forms.Label();
            this.lbl_force_power = new System.Windows.Forms.Label();
            this.tlp_All_port_type = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.tlp_All_Sum_as_TPPL = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.tlp_All_port_PM2 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.tlp_All_port_PM3 = new System.Windows.Forms.TableLayoutPanel();
            this.label34 = new System.Windows.Forms.Label();
            this.panelPorts = new System.Windows.Forms.TableLayoutPanel();
            this.ctrlSinglePortStatus_0 = new CtrlSinglePortStatus();
            this.ctrlSinglePortStatus_1 = new CtrlSinglePortStatus();
            this.ctrlSinglePortStatus_2 = new CtrlSinglePortStatus();
            this.ctrlSinglePortStatus_3 = new CtrlSinglePortStatus();
            this.ctrlSinglePortStatus_4 = new CtrlSinglePortStatus();
            this.ctrlSinglePortStatus_5 = new CtrlSinglePortStatus();
            this.ctrlSinglePortStatus_6 = new CtrlSinglePortStatus();
            this.ctrlSinglePortStatus_7 = new CtrlSinglePortStatus();
            this.ctrlSinglePortStatus_8 = new CtrlSinglePortStatus();
            this.ctrlSinglePortStatus_9 = new CtrlSinglePortStatus();
            this.ctrlSinglePortStatus_10 = new CtrlSinglePortStatus();
            this.ctrlSinglePortStatus_11 = new CtrlSinglePortStatus();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_en_EnableAll = new System.Windows.Forms.Button();
            this.btn_dis_EnableAll = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btn_en_All_AtModePorts = new System.Windows.Forms.Button();
            this.btn_dis_All_AtModePorts = new System.Windows.Forms.Button();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_en_All4PairEnDis = new System.Windows.Forms.Button();
            this.btn_dis_All4PairEnDis = new System.Windows.Forms.Button();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_en_All_cap_dis = new System.Windows.Forms.Button();
            this.btn_dis_All_cap_dis = new System.Windows.Forms.Button();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_en_All_Icut_dis = new System.Windows.Forms.Button();
            this.btn_dis_All_Icut_dis = new System.Windows.Forms.Button();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_en_All_force_power = new System.Windows.Forms.Button();
            this.btn_dis_All_force_power = new System.Windows.Forms.Button();
            this.panelAll_Sum_as_TPPL = new System.Windows.Forms.Panel();
            this.cbx_All_Sum_as_TPPL = new System.Windows.Forms.ComboBox();
            this.panelAll_Port_PM2 = new System.Windows.Forms.Panel();
            this.cbx_All_port_pm2 = new System.Windows.Forms.ComboBox();
            this.panelAll_Port_PM3 = new System.Windows.Forms.Panel();
            this.cbx_All_port_pm3 = new System.Windows.Forms.ComboBox();
            this.panel_AllPortMode = new System.Windows.Forms.Panel();
            this.cbx_ALL_PortType = new System.Windows.Forms.ComboBox();
            this.gbxMeasurements = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.lblVmain = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblImain = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblPowerConsumption = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lbl_CalcPower = new System.Windows.Forms.Label();
            this.gbxPowerBudget = new System.Windows.Forms.GroupBox();
            this.btnSetPower = new System.Windows.Forms.Button();
            this.tbxSetPowerBudget = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.lbl_PowerLimit = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.lblMinVolt = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblMaxVolt = new System.Windows.Forms.Label();
            this.gbxVersions = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblProduct = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblParam = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblInternalSW_number_and_Build_Num = new System.Windows.Forms.Label();
            this.gbxLineDetection = new System.Windows.Forms.GroupBox();
            this.rbt_IEEE = new System.Windows.Forms.RadioButton();
            this.rbt_IEEEPS = new System.Windows.Forms.RadioButton();
            this.gbxAlternative = new System.Windows.Forms.GroupBox();
            this.rbt_AltA = new System.Windows.Forms.RadioButton();
            this.rbt_AltB = new System.Windows.Forms.RadioButton();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.timerPM = new System.Windows.Forms.Timer(this.components);
            this.panelPortsSteps.SuspendLayout();
            this.panelPortsButtons.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tlp_All_port_type.SuspendLayout();
            this.tlp_All_Sum_as_TPPL.SuspendLayout();
            this.tlp_All_port_PM2.SuspendLayout();
            this.tlp_All_port_PM3.SuspendLayout();
            this.panelPorts.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.panelAll_Sum_as_TPPL.SuspendLayout();
            this.panelAll_Port_PM2.SuspendLayout();
            this.panelAll_Port_PM3.SuspendLayout();
            this.panel_AllPortMode.SuspendLayout();
            this.gbxMeasurements.SuspendLayout();
            this.gbxPowerBudget.SuspendLayout();
            this.gbxVersions.SuspendLayout();
            this.gbxLineDetection.SuspendLayout();
            this.gbxAlternative.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPortsSteps
            // 
            this.panelPortsSteps.Controls.Add(this.btnPortsMinus);
            this.panelPortsSteps.Controls.Add(this.btnPortsPlus);
            this.panelPortsSteps.Location = new System.Drawing.Point(2, 2);
            this.panelPortsSteps.Name = "panelPortsSteps";
            this.panelPortsSteps.Size = new System.Drawing.Size(82, 27);
            // 
            // btnPortsMinus
            // 
            this.btnPortsMinus.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPortsMinus.Location = new System.Drawing.Point(2, 1);
            this.btnPortsMinus.Margin = new System.Windows.Forms.Padding(0);
            this.btnPortsMinus.Name = "btnPortsMinus";
            this.btnPortsMinus.Size = new System.Drawing.Size(38, 25);
            this.btnPortsMinus.TabIndex = 0;
            this.btnPortsMinus.Text = "-";
            this.btnPortsMinus.UseVisualStyleBackColor = true;
            this.btnPortsMinus.Tag = "minus";
            this.btnPortsMinus.Click += new System.EventHandler(this.btnPorts_Click);
            // 
            // btnPortsPlus
            // 
            this.btnPortsPlus.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPortsPlus.Location = new System.Drawing.Point(42, 1);
            this.btnPortsPlus.Margin = new System.Windows.Forms.Padding(0);
            this.btnPortsPlus.Name = "btnPortsPlus";
            this.btnPortsPlus.Size = new System.Drawing.Size(38, 25);
            this.btnPortsPlus.TabIndex = 1;
            this.btnPortsPlus.Text = "+";
            this.btnPortsPlus.UseVisualStyleBackColor = true;
            this.btnPortsPlus.Tag = "plus";
            this.btnPortsPlus.Click += new System.EventHandler(this.btnPorts_Click);
            // 
            // panelPortsButtons
            // 
            this.panelPortsButtons.Controls.Add(this.btnPorts_0);
            this.panelPortsButtons.Controls.Add(this.btnPorts_1);
            this.panelPortsButtons.Controls.Add(this.btnPorts_2);
            this.panelPortsButtons.Controls.Add(this.btnPorts_3);
            this.panelPortsButtons.Controls.Add(this.btnPorts_4);
            this.panelPortsButtons.Controls.Add(this.btnPorts_5);
            this.panelPortsButtons.Controls.Add(this.btnPorts_6);
            this.panelPortsButtons.Controls.Add(this.btnPorts_7);
            this.panelPortsButtons.Location = new System.Drawing.Point(86, 2);
            this.panelPortsButtons.Name = "panelPortsButtons";
            this.panelPortsButtons.Size = new System.Drawing.Size(686, 27);
            // 
            // btnPorts_0
            // 
            this.btnPorts_0.AutoSize = true;
            this.btnPorts_0.BackColor = System.Drawing.Color.DarkGray;
            this.btnPorts_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPorts_0.Location = new System.Drawing.Point(5, 1);
            this.btnPorts_0.Name = "btnPorts_0";
            this.btnPorts_0.Size = new System.Drawing.Size(74, 25);
            this.btnPorts_0.TabIndex = 0;
            this.btnPorts_0.Text = "Port 0-11";
            this.btnPorts_0.UseVisualStyleBackColor = false;
            this.btnPorts_0.Visible = false;
            this.btnPorts_0.Click += new System.EventHandler(this.btnPort_Click);
            // 
            // btnPorts_1
            // 
            this.btnPorts_1.AutoSize = true;
            this.btnPorts_1.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPorts_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPorts_1.Location = new System.Drawing.Point(90, 1);
            this.btnPorts_1.Name = "btnPorts_1";
            this.btnPorts_1.Size = new System.Drawing.Size(74, 25);
            this.btnPorts_1.TabIndex = 1;
            this.btnPorts_1.Text = "Port 12-23";
            this.btnPorts_1.UseVisualStyleBackColor = false;
            this.btnPorts_1.Visible = false;
            this.btnPorts_1.Click += new System.EventHandler(this.btnPort_Click);
            // 
            // btnPorts_2
            // 
            this.btnPorts_2.AutoSize = true;
            this.btnPorts_2.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPorts_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPorts_2.Location = new System.Drawing.Point(175, 1);
            this.btnPorts_2.Name = "btnPorts_2";
            this.btnPorts_2.Size = new System.Drawing.Size(74, 25);
            this.btnPorts_2.TabIndex = 2;
            this.btnPorts_2.Text = "Port 24-35";
            this.btnPorts_2.UseVisualStyleBackColor = false;
            this.btnPorts_2.Visible = false;
            this.btnPorts_2.Click += new System.EventHandler(this.btnPort_Click);
            // 
            // btnPorts_3
            // 
            this.btnPorts_3.AutoSize = true;
            this.btnPorts_3.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPorts_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPorts_3.Location = new System.Drawing.Point(260, 1);
            this.btnPorts_3.Name = "btnPorts_3";
            this.btnPorts_3.Size = new System.Drawing.Size(74, 25);
            this.btnPorts_3.TabIndex = 3;
            this.btnPorts_3.Text = "Port 36-47";
            this.btnPorts_3.UseVisualStyleBackColor = false;
            this.btnPorts_3.Visible = false;
            this.btnPorts_3.Click += new System.EventHandler(this.btnPort_Click);
            // 
            // btnPorts_4
            // 
            this.btnPorts_4.AutoSize = true;
            this.btnPorts_4.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPorts_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPorts_4.Location = new System.Drawing.Point(345, 1);
            this.btnPorts_4.Name = "btnPorts_4";
            this.btnPorts_4.Size = new System.Drawing.Size(74, 25);
            this.btnPorts_4.TabIndex = 4;
            this.btnPorts_4.Text = "Port 48-59";
            this.btnPorts_4.UseVisualStyleBackColor = false;
            this.btnPorts_4.Visible = false;
            this.btnPorts_4.Click += new System.EventHandler(this.btnPort_Click);
            // 
            // btnPorts_5
            // 
            this.btnPorts_5.AutoSize = true;
            this.btnPorts_5.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPorts_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPorts_5.Location = new System.Drawing.Point(430, 1);
            this.btnPorts_5.Name = "btnPorts_5";
            this.btnPorts_5.Size = new System.Drawing.Size(74, 25);
            this.btnPorts_5.TabIndex = 5;
            this.btnPorts_5.Text = "Port 60-71";
            this.btnPorts_5.UseVisualStyleBackColor = false;
            this.btnPorts_5.Visible = false;
            this.btnPorts_5.Click += new System.EventHandler(this.btnPort_Click);
            // 
            // btnPorts_6
            // 
            this.btnPorts_6.AutoSize = true;
            this.btnPorts_6.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPorts_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPorts_6.Location = new System.Drawing.Point(515, 1);
            this.btnPorts_6.Name = "btnPorts_6";
            this.btnPorts_6.Size = new System.Drawing.Size(74, 25);
            this.btnPorts_6.TabIndex = 6;
            this.btnPorts_6.Text = "Port 72-83";
            this.btnPorts_6.UseVisualStyleBackColor = false;
            this.btnPorts_6.Visible = false;
            this.btnPorts_6.Click += new System.EventHandler(this.btnPort_Click);
            // 
            // btnPorts_7
            // 
            this.btnPorts_7.AutoSize = true;
            this.btnPorts_7.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPorts_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPorts_7.Location = new System.Drawing.Point(600, 1);
            this.btnPorts_7.Name = "btnPorts_7";
            this.btnPorts_7.Size = new System.Drawing.Size(74, 25);
            this.btnPorts_7.TabIndex = 7;
            this.btnPorts_7.Text = "Port 84-95";
            this.btnPorts_7.UseVisualStyleBackColor = false;
            this.btnPorts_7.Visible = false;
            this.btnPorts_7.Click += new System.EventHandler(this.btnPort_Click);
            // 
            // tableLayoutPanel2
            // 
            // The rows of the port columns (CtrlSinglePortStatus.panelPorts), so that each row is level with theirs.
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lbl_InternalStatusNnumber, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lbl_PORTEN, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.tlp_All_port_type, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.lbl_4PairEnDis, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.lbl_cap_dis, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.lbl_Icut_dis, 0, 13);
            this.tableLayoutPanel2.Controls.Add(this.lbl_force_power, 0, 14);
            this.tableLayoutPanel2.Controls.Add(this.tlp_All_Sum_as_TPPL, 0, 15);
            this.tableLayoutPanel2.Controls.Add(this.tlp_All_port_PM2, 0, 16);
            this.tableLayoutPanel2.Controls.Add(this.tlp_All_port_PM3, 0, 17);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 37);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 18;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.817682F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.268102F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.817682F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.528803F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816235F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816235F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.528803F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.528803F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.52543F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(86, 476);
            // 
            // lbl_InternalStatusNnumber
            // 
            this.lbl_InternalStatusNnumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_InternalStatusNnumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_InternalStatusNnumber.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_InternalStatusNnumber.Name = "lbl_InternalStatusNnumber";
            this.lbl_InternalStatusNnumber.Text = "Internal status";
            this.lbl_InternalStatusNnumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PORTEN
            // 
            this.lbl_PORTEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PORTEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_PORTEN.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_PORTEN.Name = "lbl_PORTEN";
            this.lbl_PORTEN.Text = "Port Enable";
            this.lbl_PORTEN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_4PairEnDis
            // 
            this.lbl_4PairEnDis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_4PairEnDis.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_4PairEnDis.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_4PairEnDis.Name = "lbl_4PairEnDis";
            this.lbl_4PairEnDis.Text = "4-Pair Enable";
            this.lbl_4PairEnDis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_cap_dis
            // 
            this.lbl_cap_dis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_cap_dis.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_cap_dis.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_cap_dis.Name = "lbl_cap_dis";
            this.lbl_cap_dis.Text = "Cap Disable";
            this.lbl_cap_dis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Icut_dis
            // 
            this.lbl_Icut_dis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Icut_dis.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_Icut_dis.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Icut_dis.Name = "lbl_Icut_dis";
            this.lbl_Icut_dis.Text = "Icut Disable";
            this.lbl_Icut_dis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_force_power
            // 
            this.lbl_force_power.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_force_power.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_force_power.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_force_power.Name = "lbl_force_power";
            this.lbl_force_power.Text = "Force Power";
            this.lbl_force_power.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlp_All_port_type
            // 
            this.tlp_All_port_type.ColumnCount = 1;
            this.tlp_All_port_type.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_All_port_type.Controls.Add(this.label16, 0, 0);
            this.tlp_All_port_type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_All_port_type.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_All_port_type.Name = "tlp_All_port_type";
            this.tlp_All_port_type.RowCount = 1;
            this.tlp_All_port_type.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label16.Margin = new System.Windows.Forms.Padding(0);
            this.label16.Name = "label16";
            this.label16.Text = "Port Type";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlp_All_Sum_as_TPPL
            // 
            this.tlp_All_Sum_as_TPPL.ColumnCount = 1;
            this.tlp_All_Sum_as_TPPL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_All_Sum_as_TPPL.Controls.Add(this.label8, 0, 0);
            this.tlp_All_Sum_as_TPPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_All_Sum_as_TPPL.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_All_Sum_as_TPPL.Name = "tlp_All_Sum_as_TPPL";
            this.tlp_All_Sum_as_TPPL.RowCount = 1;
            this.tlp_All_Sum_as_TPPL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Text = "Sum as TPPL";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlp_All_port_PM2
            // 
            this.tlp_All_port_PM2.ColumnCount = 1;
            this.tlp_All_port_PM2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_All_port_PM2.Controls.Add(this.label12, 0, 0);
            this.tlp_All_port_PM2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_All_port_PM2.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_All_port_PM2.Name = "tlp_All_port_PM2";
            this.tlp_All_port_PM2.RowCount = 1;
            this.tlp_All_port_PM2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Text = "Port PM2";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlp_All_port_PM3
            // 
            this.tlp_All_port_PM3.ColumnCount = 1;
            this.tlp_All_port_PM3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_All_port_PM3.Controls.Add(this.label34, 0, 0);
            this.tlp_All_port_PM3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_All_port_PM3.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_All_port_PM3.Name = "tlp_All_port_PM3";
            this.tlp_All_port_PM3.RowCount = 1;
            this.tlp_All_port_PM3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // label34
            // 
            this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label34.Margin = new System.Windows.Forms.Padding(0);
            this.label34.Name = "label34";
            this.label34.Text = "Port PM3";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPorts
            // 
            this.panelPorts.ColumnCount = 12;
            this.panelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.panelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.panelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.panelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.panelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.panelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.panelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.panelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.panelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.panelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.panelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.panelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.panelPorts.Controls.Add(this.ctrlSinglePortStatus_0, 0, 0);
            this.panelPorts.Controls.Add(this.ctrlSinglePortStatus_1, 1, 0);
            this.panelPorts.Controls.Add(this.ctrlSinglePortStatus_2, 2, 0);
            this.panelPorts.Controls.Add(this.ctrlSinglePortStatus_3, 3, 0);
            this.panelPorts.Controls.Add(this.ctrlSinglePortStatus_4, 4, 0);
            this.panelPorts.Controls.Add(this.ctrlSinglePortStatus_5, 5, 0);
            this.panelPorts.Controls.Add(this.ctrlSinglePortStatus_6, 6, 0);
            this.panelPorts.Controls.Add(this.ctrlSinglePortStatus_7, 7, 0);
            this.panelPorts.Controls.Add(this.ctrlSinglePortStatus_8, 8, 0);
            this.panelPorts.Controls.Add(this.ctrlSinglePortStatus_9, 9, 0);
            this.panelPorts.Controls.Add(this.ctrlSinglePortStatus_10, 10, 0);
            this.panelPorts.Controls.Add(this.ctrlSinglePortStatus_11, 11, 0);
            this.panelPorts.Location = new System.Drawing.Point(90, 37);
            this.panelPorts.Margin = new System.Windows.Forms.Padding(0);
            this.panelPorts.Name = "panelPorts";
            this.panelPorts.RowCount = 1;
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelPorts.Size = new System.Drawing.Size(816, 479);
            // 
            // ctrlSinglePortStatus_0
            // 
            this.ctrlSinglePortStatus_0.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlSinglePortStatus_0.Name = "ctrlSinglePortStatus_0";
            this.ctrlSinglePortStatus_0.Size = new System.Drawing.Size(68, 479);
            this.ctrlSinglePortStatus_0.TabIndex = 0;
            // 
            // ctrlSinglePortStatus_1
            // 
            this.ctrlSinglePortStatus_1.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlSinglePortStatus_1.Name = "ctrlSinglePortStatus_1";
            this.ctrlSinglePortStatus_1.Size = new System.Drawing.Size(68, 479);
            this.ctrlSinglePortStatus_1.TabIndex = 1;
            // 
            // ctrlSinglePortStatus_2
            // 
            this.ctrlSinglePortStatus_2.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlSinglePortStatus_2.Name = "ctrlSinglePortStatus_2";
            this.ctrlSinglePortStatus_2.Size = new System.Drawing.Size(68, 479);
            this.ctrlSinglePortStatus_2.TabIndex = 2;
            // 
            // ctrlSinglePortStatus_3
            // 
            this.ctrlSinglePortStatus_3.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlSinglePortStatus_3.Name = "ctrlSinglePortStatus_3";
            this.ctrlSinglePortStatus_3.Size = new System.Drawing.Size(68, 479);
            this.ctrlSinglePortStatus_3.TabIndex = 3;
            // 
            // ctrlSinglePortStatus_4
            // 
            this.ctrlSinglePortStatus_4.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlSinglePortStatus_4.Name = "ctrlSinglePortStatus_4";
            this.ctrlSinglePortStatus_4.Size = new System.Drawing.Size(68, 479);
            this.ctrlSinglePortStatus_4.TabIndex = 4;
            // 
            // ctrlSinglePortStatus_5
            // 
            this.ctrlSinglePortStatus_5.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlSinglePortStatus_5.Name = "ctrlSinglePortStatus_5";
            this.ctrlSinglePortStatus_5.Size = new System.Drawing.Size(68, 479);
            this.ctrlSinglePortStatus_5.TabIndex = 5;
            // 
            // ctrlSinglePortStatus_6
            // 
            this.ctrlSinglePortStatus_6.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlSinglePortStatus_6.Name = "ctrlSinglePortStatus_6";
            this.ctrlSinglePortStatus_6.Size = new System.Drawing.Size(68, 479);
            this.ctrlSinglePortStatus_6.TabIndex = 6;
            // 
            // ctrlSinglePortStatus_7
            // 
            this.ctrlSinglePortStatus_7.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlSinglePortStatus_7.Name = "ctrlSinglePortStatus_7";
            this.ctrlSinglePortStatus_7.Size = new System.Drawing.Size(68, 479);
            this.ctrlSinglePortStatus_7.TabIndex = 7;
            // 
            // ctrlSinglePortStatus_8
            // 
            this.ctrlSinglePortStatus_8.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlSinglePortStatus_8.Name = "ctrlSinglePortStatus_8";
            this.ctrlSinglePortStatus_8.Size = new System.Drawing.Size(68, 479);
            this.ctrlSinglePortStatus_8.TabIndex = 8;
            // 
            // ctrlSinglePortStatus_9
            // 
            this.ctrlSinglePortStatus_9.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlSinglePortStatus_9.Name = "ctrlSinglePortStatus_9";
            this.ctrlSinglePortStatus_9.Size = new System.Drawing.Size(68, 479);
            this.ctrlSinglePortStatus_9.TabIndex = 9;
            // 
            // ctrlSinglePortStatus_10
            // 
            this.ctrlSinglePortStatus_10.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlSinglePortStatus_10.Name = "ctrlSinglePortStatus_10";
            this.ctrlSinglePortStatus_10.Size = new System.Drawing.Size(68, 479);
            this.ctrlSinglePortStatus_10.TabIndex = 10;
            // 
            // ctrlSinglePortStatus_11
            // 
            this.ctrlSinglePortStatus_11.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlSinglePortStatus_11.Name = "ctrlSinglePortStatus_11";
            this.ctrlSinglePortStatus_11.Size = new System.Drawing.Size(68, 479);
            this.ctrlSinglePortStatus_11.TabIndex = 11;
            // 
            // tableLayoutPanel4
            // 
            // The rows of the port columns (CtrlSinglePortStatus.panelPorts), so that each row is level with theirs.
            this.tableLayoutPanel4.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.panel3, 0, 9);
            this.tableLayoutPanel4.Controls.Add(this.panel5, 0, 10);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 11);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 0, 12);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel7, 0, 13);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel8, 0, 14);
            this.tableLayoutPanel4.Controls.Add(this.panelAll_Sum_as_TPPL, 0, 15);
            this.tableLayoutPanel4.Controls.Add(this.panelAll_Port_PM2, 0, 16);
            this.tableLayoutPanel4.Controls.Add(this.panelAll_Port_PM3, 0, 17);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(908, 37);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 18;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.817682F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.268102F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.817682F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.528803F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816235F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816235F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.528803F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.528803F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.52543F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(76, 476);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_en_EnableAll);
            this.panel3.Controls.Add(this.btn_dis_EnableAll);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            // 
            // btn_en_EnableAll
            // 
            this.btn_en_EnableAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_en_EnableAll.Location = new System.Drawing.Point(2, 1);
            this.btn_en_EnableAll.Margin = new System.Windows.Forms.Padding(0);
            this.btn_en_EnableAll.Name = "btn_en_EnableAll";
            this.btn_en_EnableAll.Size = new System.Drawing.Size(34, 21);
            this.btn_en_EnableAll.TabIndex = 1;
            this.btn_en_EnableAll.Text = "En";
            this.btn_en_EnableAll.UseVisualStyleBackColor = true;
            this.btn_en_EnableAll.Click += new System.EventHandler(this.chbEnableAll_Click);
            // 
            // btn_dis_EnableAll
            // 
            this.btn_dis_EnableAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_dis_EnableAll.Location = new System.Drawing.Point(38, 1);
            this.btn_dis_EnableAll.Margin = new System.Windows.Forms.Padding(0);
            this.btn_dis_EnableAll.Name = "btn_dis_EnableAll";
            this.btn_dis_EnableAll.Size = new System.Drawing.Size(34, 21);
            this.btn_dis_EnableAll.TabIndex = 0;
            this.btn_dis_EnableAll.Text = "Dis";
            this.btn_dis_EnableAll.UseVisualStyleBackColor = true;
            this.btn_dis_EnableAll.Click += new System.EventHandler(this.chbEnableAll_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel_AllPortMode);
            this.panel5.Controls.Add(this.btn_en_All_AtModePorts);
            this.panel5.Controls.Add(this.btn_dis_All_AtModePorts);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            // 
            // btn_en_All_AtModePorts
            // 
            this.btn_en_All_AtModePorts.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_en_All_AtModePorts.Location = new System.Drawing.Point(2, 1);
            this.btn_en_All_AtModePorts.Margin = new System.Windows.Forms.Padding(0);
            this.btn_en_All_AtModePorts.Name = "btn_en_All_AtModePorts";
            this.btn_en_All_AtModePorts.Size = new System.Drawing.Size(34, 21);
            this.btn_en_All_AtModePorts.TabIndex = 1;
            this.btn_en_All_AtModePorts.Text = "En";
            this.btn_en_All_AtModePorts.UseVisualStyleBackColor = true;
            this.btn_en_All_AtModePorts.Click += new System.EventHandler(this.chbAtModeAllPorts_Click);
            // 
            // btn_dis_All_AtModePorts
            // 
            this.btn_dis_All_AtModePorts.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_dis_All_AtModePorts.Location = new System.Drawing.Point(38, 1);
            this.btn_dis_All_AtModePorts.Margin = new System.Windows.Forms.Padding(0);
            this.btn_dis_All_AtModePorts.Name = "btn_dis_All_AtModePorts";
            this.btn_dis_All_AtModePorts.Size = new System.Drawing.Size(34, 21);
            this.btn_dis_All_AtModePorts.TabIndex = 0;
            this.btn_dis_All_AtModePorts.Text = "Dis";
            this.btn_dis_All_AtModePorts.UseVisualStyleBackColor = true;
            this.btn_dis_All_AtModePorts.Click += new System.EventHandler(this.chbAtModeAllPorts_Click);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.btn_en_All4PairEnDis, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.btn_dis_All4PairEnDis, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // btn_en_All4PairEnDis
            // 
            this.btn_en_All4PairEnDis.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_en_All4PairEnDis.Location = new System.Drawing.Point(2, 1);
            this.btn_en_All4PairEnDis.Margin = new System.Windows.Forms.Padding(0);
            this.btn_en_All4PairEnDis.Name = "btn_en_All4PairEnDis";
            this.btn_en_All4PairEnDis.Size = new System.Drawing.Size(34, 21);
            this.btn_en_All4PairEnDis.TabIndex = 1;
            this.btn_en_All4PairEnDis.Text = "En";
            this.btn_en_All4PairEnDis.UseVisualStyleBackColor = true;
            this.btn_en_All4PairEnDis.Click += new System.EventHandler(this.chbAll4PairEnDis_Click);
            // 
            // btn_dis_All4PairEnDis
            // 
            this.btn_dis_All4PairEnDis.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_dis_All4PairEnDis.Location = new System.Drawing.Point(38, 1);
            this.btn_dis_All4PairEnDis.Margin = new System.Windows.Forms.Padding(0);
            this.btn_dis_All4PairEnDis.Name = "btn_dis_All4PairEnDis";
            this.btn_dis_All4PairEnDis.Size = new System.Drawing.Size(34, 21);
            this.btn_dis_All4PairEnDis.TabIndex = 0;
            this.btn_dis_All4PairEnDis.Text = "Dis";
            this.btn_dis_All4PairEnDis.UseVisualStyleBackColor = true;
            this.btn_dis_All4PairEnDis.Click += new System.EventHandler(this.chbAll4PairEnDis_Click);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.btn_en_All_cap_dis, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.btn_dis_All_cap_dis, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // btn_en_All_cap_dis
            // 
            this.btn_en_All_cap_dis.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_en_All_cap_dis.Location = new System.Drawing.Point(2, 1);
            this.btn_en_All_cap_dis.Margin = new System.Windows.Forms.Padding(0);
            this.btn_en_All_cap_dis.Name = "btn_en_All_cap_dis";
            this.btn_en_All_cap_dis.Size = new System.Drawing.Size(34, 21);
            this.btn_en_All_cap_dis.TabIndex = 1;
            this.btn_en_All_cap_dis.Text = "En";
            this.btn_en_All_cap_dis.UseVisualStyleBackColor = true;
            this.btn_en_All_cap_dis.Click += new System.EventHandler(this.chbAll_cap_dis_Click);
            // 
            // btn_dis_All_cap_dis
            // 
            this.btn_dis_All_cap_dis.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_dis_All_cap_dis.Location = new System.Drawing.Point(38, 1);
            this.btn_dis_All_cap_dis.Margin = new System.Windows.Forms.Padding(0);
            this.btn_dis_All_cap_dis.Name = "btn_dis_All_cap_dis";
            this.btn_dis_All_cap_dis.Size = new System.Drawing.Size(34, 21);
            this.btn_dis_All_cap_dis.TabIndex = 0;
            this.btn_dis_All_cap_dis.Text = "Dis";
            this.btn_dis_All_cap_dis.UseVisualStyleBackColor = true;
            this.btn_dis_All_cap_dis.Click += new System.EventHandler(this.chbAll_cap_dis_Click);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.btn_en_All_Icut_dis, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.btn_dis_All_Icut_dis, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // btn_en_All_Icut_dis
            // 
            this.btn_en_All_Icut_dis.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_en_All_Icut_dis.Location = new System.Drawing.Point(2, 1);
            this.btn_en_All_Icut_dis.Margin = new System.Windows.Forms.Padding(0);
            this.btn_en_All_Icut_dis.Name = "btn_en_All_Icut_dis";
            this.btn_en_All_Icut_dis.Size = new System.Drawing.Size(34, 21);
            this.btn_en_All_Icut_dis.TabIndex = 1;
            this.btn_en_All_Icut_dis.Text = "En";
            this.btn_en_All_Icut_dis.UseVisualStyleBackColor = true;
            this.btn_en_All_Icut_dis.Click += new System.EventHandler(this.chbAllCTone_Click);
            // 
            // btn_dis_All_Icut_dis
            // 
            this.btn_dis_All_Icut_dis.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_dis_All_Icut_dis.Location = new System.Drawing.Point(38, 1);
            this.btn_dis_All_Icut_dis.Margin = new System.Windows.Forms.Padding(0);
            this.btn_dis_All_Icut_dis.Name = "btn_dis_All_Icut_dis";
            this.btn_dis_All_Icut_dis.Size = new System.Drawing.Size(34, 21);
            this.btn_dis_All_Icut_dis.TabIndex = 0;
            this.btn_dis_All_Icut_dis.Text = "Dis";
            this.btn_dis_All_Icut_dis.UseVisualStyleBackColor = true;
            this.btn_dis_All_Icut_dis.Click += new System.EventHandler(this.chbAllCTone_Click);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.btn_en_All_force_power, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.btn_dis_All_force_power, 1, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // btn_en_All_force_power
            // 
            this.btn_en_All_force_power.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_en_All_force_power.Location = new System.Drawing.Point(2, 1);
            this.btn_en_All_force_power.Margin = new System.Windows.Forms.Padding(0);
            this.btn_en_All_force_power.Name = "btn_en_All_force_power";
            this.btn_en_All_force_power.Size = new System.Drawing.Size(34, 21);
            this.btn_en_All_force_power.TabIndex = 1;
            this.btn_en_All_force_power.Text = "En";
            this.btn_en_All_force_power.UseVisualStyleBackColor = true;
            this.btn_en_All_force_power.Click += new System.EventHandler(this.chbAll_force_power_Click);
            // 
            // btn_dis_All_force_power
            // 
            this.btn_dis_All_force_power.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_dis_All_force_power.Location = new System.Drawing.Point(38, 1);
            this.btn_dis_All_force_power.Margin = new System.Windows.Forms.Padding(0);
            this.btn_dis_All_force_power.Name = "btn_dis_All_force_power";
            this.btn_dis_All_force_power.Size = new System.Drawing.Size(34, 21);
            this.btn_dis_All_force_power.TabIndex = 0;
            this.btn_dis_All_force_power.Text = "Dis";
            this.btn_dis_All_force_power.UseVisualStyleBackColor = true;
            this.btn_dis_All_force_power.Click += new System.EventHandler(this.chbAll_force_power_Click);
            // 
            // panelAll_Sum_as_TPPL
            // 
            this.panelAll_Sum_as_TPPL.Controls.Add(this.cbx_All_Sum_as_TPPL);
            this.panelAll_Sum_as_TPPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAll_Sum_as_TPPL.Margin = new System.Windows.Forms.Padding(0);
            this.panelAll_Sum_as_TPPL.Name = "panelAll_Sum_as_TPPL";
            this.panelAll_Sum_as_TPPL.Visible = false;
            // 
            // cbx_All_Sum_as_TPPL
            // 
            this.cbx_All_Sum_as_TPPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbx_All_Sum_as_TPPL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_All_Sum_as_TPPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbx_All_Sum_as_TPPL.Items.AddRange(new object[] {"Dynamic", "TPPL", "PPL"});
            this.cbx_All_Sum_as_TPPL.Name = "cbx_All_Sum_as_TPPL";
            this.cbx_All_Sum_as_TPPL.SelectionChangeCommitted += new System.EventHandler(this.cbx_All_Sum_as_TPPL_SelectionChangeCommitted);
            // 
            // panelAll_Port_PM2
            // 
            this.panelAll_Port_PM2.Controls.Add(this.cbx_All_port_pm2);
            this.panelAll_Port_PM2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAll_Port_PM2.Margin = new System.Windows.Forms.Padding(0);
            this.panelAll_Port_PM2.Name = "panelAll_Port_PM2";
            this.panelAll_Port_PM2.Visible = false;
            // 
            // cbx_All_port_pm2
            // 
            this.cbx_All_port_pm2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbx_All_port_pm2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_All_port_pm2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbx_All_port_pm2.Items.AddRange(new object[] {"PPL", "Class", "ICut", "PM Max"});
            this.cbx_All_port_pm2.Name = "cbx_All_port_pm2";
            this.cbx_All_port_pm2.SelectionChangeCommitted += new System.EventHandler(this.cbx_port_pm2_SelectionChangeCommitted);
            // 
            // panelAll_Port_PM3
            // 
            this.panelAll_Port_PM3.Controls.Add(this.cbx_All_port_pm3);
            this.panelAll_Port_PM3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAll_Port_PM3.Margin = new System.Windows.Forms.Padding(0);
            this.panelAll_Port_PM3.Name = "panelAll_Port_PM3";
            this.panelAll_Port_PM3.Visible = false;
            // 
            // cbx_All_port_pm3
            // 
            this.cbx_All_port_pm3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbx_All_port_pm3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_All_port_pm3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbx_All_port_pm3.Items.AddRange(new object[] {"No Cond", "Cond 1-3", "Cond 0-3", "Cond 1-4", "Cond 0-4"});
            this.cbx_All_port_pm3.Name = "cbx_All_port_pm3";
            this.cbx_All_port_pm3.SelectionChangeCommitted += new System.EventHandler(this.cbx_All_port_pm3_SelectionChangeCommitted);
            // 
            // panel_AllPortMode
            // 
            this.panel_AllPortMode.Controls.Add(this.cbx_ALL_PortType);
            this.panel_AllPortMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_AllPortMode.Name = "panel_AllPortMode";
            this.panel_AllPortMode.Visible = false;
            // 
            // cbx_ALL_PortType
            // 
            this.cbx_ALL_PortType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbx_ALL_PortType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_ALL_PortType.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbx_ALL_PortType.Items.AddRange(new object[] {"AF", "AT", "PoH"});
            this.cbx_ALL_PortType.Name = "cbx_ALL_PortType";
            this.cbx_ALL_PortType.SelectionChangeCommitted += new System.EventHandler(this.cbx_ALL_PortType_SelectionChangeCommitted);
            // 
            // gbxMeasurements
            // 
            this.gbxMeasurements.Controls.Add(this.label27);
            this.gbxMeasurements.Controls.Add(this.lblVmain);
            this.gbxMeasurements.Controls.Add(this.label28);
            this.gbxMeasurements.Controls.Add(this.lblImain);
            this.gbxMeasurements.Controls.Add(this.label29);
            this.gbxMeasurements.Controls.Add(this.lblPowerConsumption);
            this.gbxMeasurements.Controls.Add(this.label17);
            this.gbxMeasurements.Controls.Add(this.lbl_CalcPower);
            this.gbxMeasurements.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.gbxMeasurements.Location = new System.Drawing.Point(2, 520);
            this.gbxMeasurements.Name = "gbxMeasurements";
            this.gbxMeasurements.Size = new System.Drawing.Size(166, 111);
            this.gbxMeasurements.TabStop = false;
            this.gbxMeasurements.Text = "Measurements";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label27.Location = new System.Drawing.Point(2, 24);
            this.label27.Name = "label27";
            this.label27.Text = "Vmain [V]";
            // 
            // lblVmain
            // 
            this.lblVmain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVmain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblVmain.Location = new System.Drawing.Point(105, 22);
            this.lblVmain.Name = "lblVmain";
            this.lblVmain.Size = new System.Drawing.Size(55, 20);
            this.lblVmain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label28.Location = new System.Drawing.Point(2, 45);
            this.label28.Name = "label28";
            this.label28.Text = "Imain [A]";
            // 
            // lblImain
            // 
            this.lblImain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblImain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblImain.Location = new System.Drawing.Point(105, 43);
            this.lblImain.Name = "lblImain";
            this.lblImain.Size = new System.Drawing.Size(55, 20);
            this.lblImain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label29.Location = new System.Drawing.Point(2, 66);
            this.label29.Name = "label29";
            this.label29.Text = "Power [W]";
            // 
            // lblPowerConsumption
            // 
            this.lblPowerConsumption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPowerConsumption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPowerConsumption.Location = new System.Drawing.Point(105, 64);
            this.lblPowerConsumption.Name = "lblPowerConsumption";
            this.lblPowerConsumption.Size = new System.Drawing.Size(55, 20);
            this.lblPowerConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label17.Location = new System.Drawing.Point(2, 87);
            this.label17.Name = "label17";
            this.label17.Text = "Calculated [W]";
            // 
            // lbl_CalcPower
            // 
            this.lbl_CalcPower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_CalcPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_CalcPower.Location = new System.Drawing.Point(105, 85);
            this.lbl_CalcPower.Name = "lbl_CalcPower";
            this.lbl_CalcPower.Size = new System.Drawing.Size(55, 20);
            this.lbl_CalcPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxPowerBudget
            // 
            this.gbxPowerBudget.Controls.Add(this.btnSetPower);
            this.gbxPowerBudget.Controls.Add(this.tbxSetPowerBudget);
            this.gbxPowerBudget.Controls.Add(this.label38);
            this.gbxPowerBudget.Controls.Add(this.lbl_PowerLimit);
            this.gbxPowerBudget.Controls.Add(this.label37);
            this.gbxPowerBudget.Controls.Add(this.lblMinVolt);
            this.gbxPowerBudget.Controls.Add(this.label24);
            this.gbxPowerBudget.Controls.Add(this.lblMaxVolt);
            this.gbxPowerBudget.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.gbxPowerBudget.Location = new System.Drawing.Point(176, 520);
            this.gbxPowerBudget.Name = "gbxPowerBudget";
            this.gbxPowerBudget.Size = new System.Drawing.Size(235, 111);
            this.gbxPowerBudget.TabStop = false;
            this.gbxPowerBudget.Text = "Power Budget";
            // 
            // btnSetPower
            // 
            this.btnSetPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSetPower.Location = new System.Drawing.Point(7, 20);
            this.btnSetPower.Name = "btnSetPower";
            this.btnSetPower.Size = new System.Drawing.Size(86, 26);
            this.btnSetPower.TabIndex = 0;
            this.btnSetPower.Text = "Set Power [W]";
            this.btnSetPower.Click += new System.EventHandler(this.btnSetPower_Click);
            // 
            // tbxSetPowerBudget
            // 
            this.tbxSetPowerBudget.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tbxSetPowerBudget.Location = new System.Drawing.Point(110, 21);
            this.tbxSetPowerBudget.Name = "tbxSetPowerBudget";
            this.tbxSetPowerBudget.Size = new System.Drawing.Size(59, 21);
            this.tbxSetPowerBudget.TabIndex = 1;
            this.tbxSetPowerBudget.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label38.Location = new System.Drawing.Point(4, 54);
            this.label38.Name = "label38";
            this.label38.Text = "Power Budget [W]";
            // 
            // lbl_PowerLimit
            // 
            this.lbl_PowerLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_PowerLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_PowerLimit.Location = new System.Drawing.Point(130, 53);
            this.lbl_PowerLimit.Name = "lbl_PowerLimit";
            this.lbl_PowerLimit.Size = new System.Drawing.Size(59, 21);
            this.lbl_PowerLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label37.Location = new System.Drawing.Point(4, 82);
            this.label37.Name = "label37";
            this.label37.Text = "Vmain Range [V]";
            // 
            // lblMinVolt
            // 
            this.lblMinVolt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMinVolt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMinVolt.Location = new System.Drawing.Point(110, 81);
            this.lblMinVolt.Name = "lblMinVolt";
            this.lblMinVolt.Size = new System.Drawing.Size(50, 21);
            this.lblMinVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label24.Location = new System.Drawing.Point(162, 84);
            this.label24.Name = "label24";
            this.label24.Text = "-";
            // 
            // lblMaxVolt
            // 
            this.lblMaxVolt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMaxVolt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMaxVolt.Location = new System.Drawing.Point(174, 81);
            this.lblMaxVolt.Name = "lblMaxVolt";
            this.lblMaxVolt.Size = new System.Drawing.Size(50, 21);
            this.lblMaxVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxVersions
            // 
            this.gbxVersions.Controls.Add(this.label19);
            this.gbxVersions.Controls.Add(this.lblProduct);
            this.gbxVersions.Controls.Add(this.label20);
            this.gbxVersions.Controls.Add(this.lblFirmware);
            this.gbxVersions.Controls.Add(this.label21);
            this.gbxVersions.Controls.Add(this.lblParam);
            this.gbxVersions.Controls.Add(this.label2);
            this.gbxVersions.Controls.Add(this.lblInternalSW_number_and_Build_Num);
            this.gbxVersions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.gbxVersions.Location = new System.Drawing.Point(419, 520);
            this.gbxVersions.Name = "gbxVersions";
            this.gbxVersions.Size = new System.Drawing.Size(221, 111);
            this.gbxVersions.TabStop = false;
            this.gbxVersions.Text = "Versions";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label19.Location = new System.Drawing.Point(2, 24);
            this.label19.Name = "label19";
            this.label19.Text = "Product";
            // 
            // lblProduct
            // 
            this.lblProduct.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblProduct.Location = new System.Drawing.Point(90, 22);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(125, 20);
            this.lblProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label20.Location = new System.Drawing.Point(2, 45);
            this.label20.Name = "label20";
            this.label20.Text = "Firmware";
            // 
            // lblFirmware
            // 
            this.lblFirmware.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblFirmware.Location = new System.Drawing.Point(90, 43);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Size = new System.Drawing.Size(125, 20);
            this.lblFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label21.Location = new System.Drawing.Point(2, 66);
            this.label21.Name = "label21";
            this.label21.Text = "Param";
            // 
            // lblParam
            // 
            this.lblParam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblParam.Location = new System.Drawing.Point(90, 64);
            this.lblParam.Name = "lblParam";
            this.lblParam.Size = new System.Drawing.Size(125, 20);
            this.lblParam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new System.Drawing.Point(2, 87);
            this.label2.Name = "label2";
            this.label2.Text = "Internal SW";
            // 
            // lblInternalSW_number_and_Build_Num
            // 
            this.lblInternalSW_number_and_Build_Num.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblInternalSW_number_and_Build_Num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblInternalSW_number_and_Build_Num.Location = new System.Drawing.Point(90, 85);
            this.lblInternalSW_number_and_Build_Num.Name = "lblInternalSW_number_and_Build_Num";
            this.lblInternalSW_number_and_Build_Num.Size = new System.Drawing.Size(125, 20);
            this.lblInternalSW_number_and_Build_Num.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxLineDetection
            // 
            this.gbxLineDetection.Controls.Add(this.rbt_IEEE);
            this.gbxLineDetection.Controls.Add(this.rbt_IEEEPS);
            this.gbxLineDetection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.gbxLineDetection.Location = new System.Drawing.Point(648, 520);
            this.gbxLineDetection.Name = "gbxLineDetection";
            this.gbxLineDetection.Size = new System.Drawing.Size(160, 58);
            this.gbxLineDetection.TabStop = false;
            this.gbxLineDetection.Text = "Line Detection";
            // 
            // rbt_IEEE
            // 
            this.rbt_IEEE.Size = new System.Drawing.Size(150, 18);
            this.rbt_IEEE.Location = new System.Drawing.Point(6, 16);
            this.rbt_IEEE.Name = "rbt_IEEE";
            this.rbt_IEEE.TabIndex = 0;
            this.rbt_IEEE.Text = "IEEE";
            this.rbt_IEEE.Click += new System.EventHandler(this.LineDetection_Click);
            // 
            // rbt_IEEEPS
            // 
            this.rbt_IEEEPS.Size = new System.Drawing.Size(150, 18);
            this.rbt_IEEEPS.Location = new System.Drawing.Point(6, 35);
            this.rbt_IEEEPS.Name = "rbt_IEEEPS";
            this.rbt_IEEEPS.TabIndex = 1;
            this.rbt_IEEEPS.Text = "IEEE + Pre Standard";
            this.rbt_IEEEPS.Click += new System.EventHandler(this.LineDetection_Click);
            // 
            // gbxAlternative
            // 
            this.gbxAlternative.Controls.Add(this.rbt_AltA);
            this.gbxAlternative.Controls.Add(this.rbt_AltB);
            this.gbxAlternative.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.gbxAlternative.Location = new System.Drawing.Point(648, 580);
            this.gbxAlternative.Name = "gbxAlternative";
            this.gbxAlternative.Size = new System.Drawing.Size(160, 51);
            this.gbxAlternative.TabStop = false;
            this.gbxAlternative.Text = "Alternative";
            // 
            // rbt_AltA
            // 
            this.rbt_AltA.Size = new System.Drawing.Size(70, 18);
            this.rbt_AltA.Location = new System.Drawing.Point(6, 20);
            this.rbt_AltA.Name = "rbt_AltA";
            this.rbt_AltA.TabIndex = 0;
            this.rbt_AltA.Text = "Alt A";
            this.rbt_AltA.Click += new System.EventHandler(this.rbtAlternative_Click);
            // 
            // rbt_AltB
            // 
            this.rbt_AltB.Size = new System.Drawing.Size(70, 18);
            this.rbt_AltB.Location = new System.Drawing.Point(80, 20);
            this.rbt_AltB.Name = "rbt_AltB";
            this.rbt_AltB.TabIndex = 1;
            this.rbt_AltB.Text = "Alt B";
            this.rbt_AltB.Click += new System.EventHandler(this.rbtAlternative_Click);
            // 
            // btnReset
            // 
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnReset.Location = new System.Drawing.Point(820, 524);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(80, 28);
            this.btnReset.TabIndex = 0;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSave.Location = new System.Drawing.Point(820, 560);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnRestore.Location = new System.Drawing.Point(820, 596);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(80, 28);
            this.btnRestore.TabIndex = 2;
            this.btnRestore.Text = "Restore";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // timerPM
            // 
            this.timerPM.Interval = 500;
            this.timerPM.Tick += new System.EventHandler(this.timerPM_Tick);
            // 
            // CtrlPortsPOH
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.panelPortsSteps);
            this.Controls.Add(this.panelPortsButtons);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.panelPorts);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.gbxMeasurements);
            this.Controls.Add(this.gbxPowerBudget);
            this.Controls.Add(this.gbxVersions);
            this.Controls.Add(this.gbxLineDetection);
            this.Controls.Add(this.gbxAlternative);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnRestore);
            this.Name = "CtrlPortsPOH";
            this.Size = new System.Drawing.Size(990, 640);
            this.panelPortsSteps.ResumeLayout(false);
            this.panelPortsButtons.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tlp_All_port_type.ResumeLayout(false);
            this.tlp_All_Sum_as_TPPL.ResumeLayout(false);
            this.tlp_All_port_PM2.ResumeLayout(false);
            this.tlp_All_port_PM3.ResumeLayout(false);
            this.panelPorts.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.panelAll_Sum_as_TPPL.ResumeLayout(false);
            this.panelAll_Port_PM2.ResumeLayout(false);
            this.panelAll_Port_PM3.ResumeLayout(false);
            this.panel_AllPortMode.ResumeLayout(false);
            this.gbxMeasurements.ResumeLayout(false);
            this.gbxPowerBudget.ResumeLayout(false);
            this.gbxVersions.ResumeLayout(false);
            this.gbxLineDetection.ResumeLayout(false);
            this.gbxAlternative.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
