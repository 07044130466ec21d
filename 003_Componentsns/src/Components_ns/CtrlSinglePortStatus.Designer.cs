namespace Components_ns
{
    partial class CtrlSinglePortStatus
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlSinglePortStatus));
            this.lblPort = new System.Windows.Forms.Label();
            this.lblStatusDes = new System.Windows.Forms.Label();
            this.lblStatusNum = new System.Windows.Forms.Label();
            this.chbEnable = new System.Windows.Forms.CheckBox();
            this.lblPower = new System.Windows.Forms.Label();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lblClass = new System.Windows.Forms.Label();
            this.chbAtMode = new System.Windows.Forms.CheckBox();
            this.lblPriority = new System.Windows.Forms.Label();
            this.chb_Icut_dis = new System.Windows.Forms.CheckBox();
            this.pbxLed = new System.Windows.Forms.PictureBox();
            this.chb_4PairEnDis = new System.Windows.Forms.CheckBox();
            this.lblStatusInternalNum = new System.Windows.Forms.Label();
            this.panelPortMode = new System.Windows.Forms.Panel();
            this.lbl_PortType_actual = new System.Windows.Forms.Label();
            this.cbx_PortType = new System.Windows.Forms.ComboBox();
            this.chb_force_power = new System.Windows.Forms.CheckBox();
            this.chb_cap_dis = new System.Windows.Forms.CheckBox();
            this.panelPorts = new System.Windows.Forms.TableLayoutPanel();
            this.panel_PortPM3 = new System.Windows.Forms.Panel();
            this.cbx_port_pm3 = new System.Windows.Forms.ComboBox();
            this.lbl_actual_PortPM3 = new System.Windows.Forms.Label();
            this.panel_Sum_as_TPPL = new System.Windows.Forms.Panel();
            this.cbx_Sum_as_TPPL = new System.Windows.Forms.ComboBox();
            this.lbl_actual_Sum_as_TPPL = new System.Windows.Forms.Label();
            this.panel_PortPM2 = new System.Windows.Forms.Panel();
            this.cbx_port_pm2 = new System.Windows.Forms.ComboBox();
            this.panelForcePower = new System.Windows.Forms.Panel();
            this.lbl_force_power_actual = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_4PairEnDis_actual = new System.Windows.Forms.Label();
            this.lbl_actual_PortPM2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLed)).BeginInit();
            this.panelPortMode.SuspendLayout();
            this.panelPorts.SuspendLayout();
            this.panel_PortPM3.SuspendLayout();
            this.panel_Sum_as_TPPL.SuspendLayout();
            this.panel_PortPM2.SuspendLayout();
            this.panelForcePower.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPort.Location = new System.Drawing.Point(1, 1);
            this.lblPort.Margin = new System.Windows.Forms.Padding(0);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(62, 22);
            this.lblPort.TabIndex = 294;
            this.lblPort.Text = "x";
            this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatusDes
            // 
            this.lblStatusDes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatusDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStatusDes.Location = new System.Drawing.Point(1, 47);
            this.lblStatusDes.Margin = new System.Windows.Forms.Padding(0);
            this.lblStatusDes.Name = "lblStatusDes";
            this.lblStatusDes.Size = new System.Drawing.Size(62, 22);
            this.lblStatusDes.TabIndex = 295;
            this.lblStatusDes.Text = "x";
            this.lblStatusDes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatusNum
            // 
            this.lblStatusNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatusNum.Location = new System.Drawing.Point(1, 70);
            this.lblStatusNum.Margin = new System.Windows.Forms.Padding(0);
            this.lblStatusNum.Name = "lblStatusNum";
            this.lblStatusNum.Size = new System.Drawing.Size(62, 22);
            this.lblStatusNum.TabIndex = 299;
            this.lblStatusNum.Text = "x";
            this.lblStatusNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chbEnable
            // 
            this.chbEnable.AutoSize = true;
            this.chbEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbEnable.Location = new System.Drawing.Point(1, 200);
            this.chbEnable.Margin = new System.Windows.Forms.Padding(0);
            this.chbEnable.Name = "chbEnable";
            this.chbEnable.Size = new System.Drawing.Size(62, 22);
            this.chbEnable.TabIndex = 293;
            this.chbEnable.Click += new System.EventHandler(this.chbEnable_Click);
            // 
            // lblPower
            // 
            this.lblPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPower.Location = new System.Drawing.Point(1, 108);
            this.lblPower.Margin = new System.Windows.Forms.Padding(0);
            this.lblPower.Name = "lblPower";
            this.lblPower.Size = new System.Drawing.Size(62, 22);
            this.lblPower.TabIndex = 296;
            this.lblPower.Text = "x";
            this.lblPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrent
            // 
            this.lblCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrent.Location = new System.Drawing.Point(1, 131);
            this.lblCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(62, 22);
            this.lblCurrent.TabIndex = 297;
            this.lblCurrent.Text = "x";
            this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblClass
            // 
            this.lblClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClass.Location = new System.Drawing.Point(1, 154);
            this.lblClass.Margin = new System.Windows.Forms.Padding(0);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(62, 22);
            this.lblClass.TabIndex = 298;
            this.lblClass.Text = "x";
            this.lblClass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chbAtMode
            // 
            this.chbAtMode.AutoSize = true;
            this.chbAtMode.Location = new System.Drawing.Point(24, 237);
            this.chbAtMode.Margin = new System.Windows.Forms.Padding(0);
            this.chbAtMode.Name = "chbAtMode";
            this.chbAtMode.Size = new System.Drawing.Size(15, 14);
            this.chbAtMode.TabIndex = 301;
            this.chbAtMode.Click += new System.EventHandler(this.chbAtMode_Click);
            // 
            // lblPriority
            // 
            this.lblPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriority.Location = new System.Drawing.Point(1, 177);
            this.lblPriority.Margin = new System.Windows.Forms.Padding(0);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new System.Drawing.Size(62, 22);
            this.lblPriority.TabIndex = 302;
            this.lblPriority.Text = "x";
            this.lblPriority.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chb_Icut_dis
            // 
            this.chb_Icut_dis.AutoSize = true;
            this.chb_Icut_dis.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chb_Icut_dis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chb_Icut_dis.Location = new System.Drawing.Point(1, 308);
            this.chb_Icut_dis.Margin = new System.Windows.Forms.Padding(0);
            this.chb_Icut_dis.Name = "chb_Icut_dis";
            this.chb_Icut_dis.Size = new System.Drawing.Size(62, 22);
            this.chb_Icut_dis.TabIndex = 305;
            this.chb_Icut_dis.Visible = false;
            this.chb_Icut_dis.Click += new System.EventHandler(this.chb_Icut_dis_Click);
            // 
            // pbxLed
            // 
            this.pbxLed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxLed.Image = ((System.Drawing.Image)(resources.GetObject("pbxLed.Image")));
            this.pbxLed.Location = new System.Drawing.Point(1, 24);
            this.pbxLed.Margin = new System.Windows.Forms.Padding(0);
            this.pbxLed.Name = "pbxLed";
            this.pbxLed.Size = new System.Drawing.Size(62, 22);
            this.pbxLed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxLed.TabIndex = 300;
            this.pbxLed.TabStop = false;
            // 
            // chb_4PairEnDis
            // 
            this.chb_4PairEnDis.AutoSize = true;
            this.chb_4PairEnDis.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chb_4PairEnDis.Dock = System.Windows.Forms.DockStyle.Left;
            this.chb_4PairEnDis.Location = new System.Drawing.Point(0, 0);
            this.chb_4PairEnDis.Margin = new System.Windows.Forms.Padding(0);
            this.chb_4PairEnDis.Name = "chb_4PairEnDis";
            this.chb_4PairEnDis.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.chb_4PairEnDis.Size = new System.Drawing.Size(17, 22);
            this.chb_4PairEnDis.TabIndex = 306;
            this.chb_4PairEnDis.Click += new System.EventHandler(this.chb_4PairEnDis_Click);
            // 
            // lblStatusInternalNum
            // 
            this.lblStatusInternalNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatusInternalNum.Location = new System.Drawing.Point(1, 93);
            this.lblStatusInternalNum.Margin = new System.Windows.Forms.Padding(0);
            this.lblStatusInternalNum.Name = "lblStatusInternalNum";
            this.lblStatusInternalNum.Size = new System.Drawing.Size(62, 14);
            this.lblStatusInternalNum.TabIndex = 307;
            this.lblStatusInternalNum.Text = "x";
            this.lblStatusInternalNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatusInternalNum.Visible = false;
            // 
            // panelPortMode
            // 
            this.panelPortMode.Controls.Add(this.lbl_PortType_actual);
            this.panelPortMode.Controls.Add(this.cbx_PortType);
            this.panelPortMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPortMode.Location = new System.Drawing.Point(0, 0);
            this.panelPortMode.Margin = new System.Windows.Forms.Padding(0);
            this.panelPortMode.Name = "panelPortMode";
            this.panelPortMode.Size = new System.Drawing.Size(62, 38);
            this.panelPortMode.TabIndex = 308;
            this.panelPortMode.Visible = false;
            // 
            // lbl_PortType_actual
            // 
            this.lbl_PortType_actual.BackColor = System.Drawing.Color.LightGray;
            this.lbl_PortType_actual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PortType_actual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_PortType_actual.Location = new System.Drawing.Point(0, 21);
            this.lbl_PortType_actual.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_PortType_actual.Name = "lbl_PortType_actual";
            this.lbl_PortType_actual.Size = new System.Drawing.Size(62, 17);
            this.lbl_PortType_actual.TabIndex = 298;
            this.lbl_PortType_actual.Text = "x";
            this.lbl_PortType_actual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbx_PortType
            // 
            this.cbx_PortType.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbx_PortType.FormattingEnabled = true;
            this.cbx_PortType.Items.AddRange(new object[] {
            "AF",
            "AT",
            "PoH"});
            this.cbx_PortType.Location = new System.Drawing.Point(0, 0);
            this.cbx_PortType.Name = "cbx_PortType";
            this.cbx_PortType.Size = new System.Drawing.Size(62, 21);
            this.cbx_PortType.TabIndex = 700;
            this.cbx_PortType.SelectionChangeCommitted += new System.EventHandler(this.cbx_PortBehaviour_SelectionChangeCommitted);
            // 
            // chb_force_power
            // 
            this.chb_force_power.AutoSize = true;
            this.chb_force_power.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chb_force_power.Dock = System.Windows.Forms.DockStyle.Left;
            this.chb_force_power.Location = new System.Drawing.Point(0, 0);
            this.chb_force_power.Margin = new System.Windows.Forms.Padding(0);
            this.chb_force_power.Name = "chb_force_power";
            this.chb_force_power.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.chb_force_power.Size = new System.Drawing.Size(17, 22);
            this.chb_force_power.TabIndex = 309;
            this.chb_force_power.Click += new System.EventHandler(this.chb_force_power_Click);
            // 
            // chb_cap_dis
            // 
            this.chb_cap_dis.AutoSize = true;
            this.chb_cap_dis.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chb_cap_dis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chb_cap_dis.Location = new System.Drawing.Point(1, 285);
            this.chb_cap_dis.Margin = new System.Windows.Forms.Padding(0);
            this.chb_cap_dis.Name = "chb_cap_dis";
            this.chb_cap_dis.Size = new System.Drawing.Size(62, 22);
            this.chb_cap_dis.TabIndex = 310;
            this.chb_cap_dis.Visible = false;
            this.chb_cap_dis.Click += new System.EventHandler(this.chb_cap_dis_Click);
            // 
            // panelPorts
            // 
            this.panelPorts.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.panelPorts.ColumnCount = 1;
            this.panelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelPorts.Controls.Add(this.panel_PortPM3, 0, 17);
            this.panelPorts.Controls.Add(this.panel_Sum_as_TPPL, 0, 15);
            this.panelPorts.Controls.Add(this.panel_PortPM2, 0, 16);
            this.panelPorts.Controls.Add(this.panelForcePower, 0, 14);
            this.panelPorts.Controls.Add(this.panel1, 0, 10);
            this.panelPorts.Controls.Add(this.panel2, 0, 11);
            this.panelPorts.Controls.Add(this.chb_cap_dis, 0, 12);
            this.panelPorts.Controls.Add(this.chb_Icut_dis, 0, 13);
            this.panelPorts.Controls.Add(this.pbxLed, 0, 1);
            this.panelPorts.Controls.Add(this.lblStatusDes, 0, 2);
            this.panelPorts.Controls.Add(this.lblPort, 0, 0);
            this.panelPorts.Controls.Add(this.lblPriority, 0, 8);
            this.panelPorts.Controls.Add(this.chbEnable, 0, 9);
            this.panelPorts.Controls.Add(this.lblStatusInternalNum, 0, 4);
            this.panelPorts.Controls.Add(this.lblClass, 0, 7);
            this.panelPorts.Controls.Add(this.lblCurrent, 0, 6);
            this.panelPorts.Controls.Add(this.lblPower, 0, 5);
            this.panelPorts.Controls.Add(this.lblStatusNum, 0, 3);
            this.panelPorts.Location = new System.Drawing.Point(0, 0);
            this.panelPorts.Margin = new System.Windows.Forms.Padding(0);
            this.panelPorts.Name = "panelPorts";
            this.panelPorts.RowCount = 18;
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.817682F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.268102F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.817682F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.528803F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816235F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816235F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.816915F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.528803F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.528803F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.52543F));
            this.panelPorts.Size = new System.Drawing.Size(64, 476);
            this.panelPorts.TabIndex = 698;
            // 
            // panel_PortPM3
            // 
            this.panel_PortPM3.Controls.Add(this.cbx_port_pm3);
            this.panel_PortPM3.Controls.Add(this.lbl_actual_PortPM3);
            this.panel_PortPM3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_PortPM3.Location = new System.Drawing.Point(1, 432);
            this.panel_PortPM3.Margin = new System.Windows.Forms.Padding(0);
            this.panel_PortPM3.Name = "panel_PortPM3";
            this.panel_PortPM3.Size = new System.Drawing.Size(62, 43);
            this.panel_PortPM3.TabIndex = 703;
            this.panel_PortPM3.Visible = false;
            // 
            // cbx_port_pm3
            // 
            this.cbx_port_pm3.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbx_port_pm3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbx_port_pm3.FormattingEnabled = true;
            this.cbx_port_pm3.Items.AddRange(new object[] {
            "No Cond",
            "Cond 1-3",
            "Cond 0-3",
            "Cond 1-4",
            "Cond 0-4"});
            this.cbx_port_pm3.Location = new System.Drawing.Point(0, 0);
            this.cbx_port_pm3.Name = "cbx_port_pm3";
            this.cbx_port_pm3.Size = new System.Drawing.Size(62, 20);
            this.cbx_port_pm3.TabIndex = 702;
            this.cbx_port_pm3.SelectionChangeCommitted += new System.EventHandler(this.cbx_port_pm3_SelectionChangeCommitted);
            // 
            // lbl_actual_PortPM3
            // 
            this.lbl_actual_PortPM3.BackColor = System.Drawing.Color.LightGray;
            this.lbl_actual_PortPM3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_actual_PortPM3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_actual_PortPM3.Location = new System.Drawing.Point(0, 21);
            this.lbl_actual_PortPM3.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_actual_PortPM3.Name = "lbl_actual_PortPM3";
            this.lbl_actual_PortPM3.Size = new System.Drawing.Size(62, 22);
            this.lbl_actual_PortPM3.TabIndex = 298;
            this.lbl_actual_PortPM3.Text = "x";
            this.lbl_actual_PortPM3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Sum_as_TPPL
            // 
            this.panel_Sum_as_TPPL.Controls.Add(this.cbx_Sum_as_TPPL);
            this.panel_Sum_as_TPPL.Controls.Add(this.lbl_actual_Sum_as_TPPL);
            this.panel_Sum_as_TPPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Sum_as_TPPL.Location = new System.Drawing.Point(1, 354);
            this.panel_Sum_as_TPPL.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Sum_as_TPPL.Name = "panel_Sum_as_TPPL";
            this.panel_Sum_as_TPPL.Size = new System.Drawing.Size(62, 38);
            this.panel_Sum_as_TPPL.TabIndex = 701;
            this.panel_Sum_as_TPPL.Visible = false;
            // 
            // cbx_Sum_as_TPPL
            // 
            this.cbx_Sum_as_TPPL.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbx_Sum_as_TPPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbx_Sum_as_TPPL.FormattingEnabled = true;
            this.cbx_Sum_as_TPPL.Items.AddRange(new object[] {
            "Dynamic",
            "TPPL",
            "PPL"});
            this.cbx_Sum_as_TPPL.Location = new System.Drawing.Point(0, 0);
            this.cbx_Sum_as_TPPL.Name = "cbx_Sum_as_TPPL";
            this.cbx_Sum_as_TPPL.Size = new System.Drawing.Size(62, 20);
            this.cbx_Sum_as_TPPL.TabIndex = 702;
            this.cbx_Sum_as_TPPL.SelectionChangeCommitted += new System.EventHandler(this.cbx_Sum_as_TPPL_SelectionChangeCommitted);
            // 
            // lbl_actual_Sum_as_TPPL
            // 
            this.lbl_actual_Sum_as_TPPL.BackColor = System.Drawing.Color.LightGray;
            this.lbl_actual_Sum_as_TPPL.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_actual_Sum_as_TPPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_actual_Sum_as_TPPL.Location = new System.Drawing.Point(0, 16);
            this.lbl_actual_Sum_as_TPPL.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_actual_Sum_as_TPPL.Name = "lbl_actual_Sum_as_TPPL";
            this.lbl_actual_Sum_as_TPPL.Size = new System.Drawing.Size(62, 22);
            this.lbl_actual_Sum_as_TPPL.TabIndex = 298;
            this.lbl_actual_Sum_as_TPPL.Text = "x";
            this.lbl_actual_Sum_as_TPPL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_PortPM2
            // 
            this.panel_PortPM2.Controls.Add(this.lbl_actual_PortPM2);
            this.panel_PortPM2.Controls.Add(this.cbx_port_pm2);
            this.panel_PortPM2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_PortPM2.Location = new System.Drawing.Point(1, 393);
            this.panel_PortPM2.Margin = new System.Windows.Forms.Padding(0);
            this.panel_PortPM2.Name = "panel_PortPM2";
            this.panel_PortPM2.Size = new System.Drawing.Size(62, 38);
            this.panel_PortPM2.TabIndex = 702;
            this.panel_PortPM2.Visible = false;
            // 
            // cbx_port_pm2
            // 
            this.cbx_port_pm2.AutoCompleteCustomSource.AddRange(new string[] {
            "PPL",
            "Class",
            "ICut",
            "PM_Max"});
            this.cbx_port_pm2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbx_port_pm2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbx_port_pm2.FormattingEnabled = true;
            this.cbx_port_pm2.Items.AddRange(new object[] {
            "PPL",
            "Class",
            "ICut",
            "PM Max"});
            this.cbx_port_pm2.Location = new System.Drawing.Point(0, 0);
            this.cbx_port_pm2.Name = "cbx_port_pm2";
            this.cbx_port_pm2.Size = new System.Drawing.Size(62, 20);
            this.cbx_port_pm2.TabIndex = 701;
            this.cbx_port_pm2.SelectionChangeCommitted += new System.EventHandler(this.cbx_port_pm2_SelectionChangeCommitted);
            // 
            // panelForcePower
            // 
            this.panelForcePower.Controls.Add(this.lbl_force_power_actual);
            this.panelForcePower.Controls.Add(this.chb_force_power);
            this.panelForcePower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelForcePower.Location = new System.Drawing.Point(1, 331);
            this.panelForcePower.Margin = new System.Windows.Forms.Padding(0);
            this.panelForcePower.Name = "panelForcePower";
            this.panelForcePower.Size = new System.Drawing.Size(62, 22);
            this.panelForcePower.TabIndex = 700;
            this.panelForcePower.Visible = false;
            // 
            // lbl_force_power_actual
            // 
            this.lbl_force_power_actual.BackColor = System.Drawing.Color.LightGray;
            this.lbl_force_power_actual.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_force_power_actual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_force_power_actual.Location = new System.Drawing.Point(18, 0);
            this.lbl_force_power_actual.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_force_power_actual.Name = "lbl_force_power_actual";
            this.lbl_force_power_actual.Size = new System.Drawing.Size(44, 22);
            this.lbl_force_power_actual.TabIndex = 298;
            this.lbl_force_power_actual.Text = "x";
            this.lbl_force_power_actual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelPortMode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 223);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(62, 38);
            this.panel1.TabIndex = 699;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl_4PairEnDis_actual);
            this.panel2.Controls.Add(this.chb_4PairEnDis);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1, 262);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(62, 22);
            this.panel2.TabIndex = 699;
            // 
            // lbl_4PairEnDis_actual
            // 
            this.lbl_4PairEnDis_actual.BackColor = System.Drawing.Color.LightGray;
            this.lbl_4PairEnDis_actual.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_4PairEnDis_actual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_4PairEnDis_actual.Location = new System.Drawing.Point(18, 0);
            this.lbl_4PairEnDis_actual.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_4PairEnDis_actual.Name = "lbl_4PairEnDis_actual";
            this.lbl_4PairEnDis_actual.Size = new System.Drawing.Size(44, 22);
            this.lbl_4PairEnDis_actual.TabIndex = 298;
            this.lbl_4PairEnDis_actual.Text = "x";
            this.lbl_4PairEnDis_actual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_actual_PortPM2
            // 
            this.lbl_actual_PortPM2.BackColor = System.Drawing.Color.LightGray;
            this.lbl_actual_PortPM2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_actual_PortPM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_actual_PortPM2.Location = new System.Drawing.Point(0, 16);
            this.lbl_actual_PortPM2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_actual_PortPM2.Name = "lbl_actual_PortPM2";
            this.lbl_actual_PortPM2.Size = new System.Drawing.Size(62, 22);
            this.lbl_actual_PortPM2.TabIndex = 699;
            this.lbl_actual_PortPM2.Text = "mode";
            this.lbl_actual_PortPM2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CtrlSinglePortStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.chbAtMode);
            this.Controls.Add(this.panelPorts);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CtrlSinglePortStatus";
            this.Size = new System.Drawing.Size(68, 479);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLed)).EndInit();
            this.panelPortMode.ResumeLayout(false);
            this.panelPorts.ResumeLayout(false);
            this.panelPorts.PerformLayout();
            this.panel_PortPM3.ResumeLayout(false);
            this.panel_Sum_as_TPPL.ResumeLayout(false);
            this.panel_PortPM2.ResumeLayout(false);
            this.panelForcePower.ResumeLayout(false);
            this.panelForcePower.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.Label lblPort;
        public System.Windows.Forms.PictureBox pbxLed;
        public System.Windows.Forms.Label lblStatusDes;
        public System.Windows.Forms.Label lblStatusNum;
        public System.Windows.Forms.CheckBox chbEnable;
        public System.Windows.Forms.Label lblPower;
        public System.Windows.Forms.Label lblCurrent;
        public System.Windows.Forms.Label lblClass;
        public System.Windows.Forms.CheckBox chbAtMode;
        public System.Windows.Forms.Label lblPriority;
        public System.Windows.Forms.CheckBox chb_Icut_dis;
        public System.Windows.Forms.CheckBox chb_4PairEnDis;
        public System.Windows.Forms.Label lblStatusInternalNum;
        public System.Windows.Forms.Panel panelPortMode;
        public System.Windows.Forms.CheckBox chb_force_power;
        public System.Windows.Forms.CheckBox chb_cap_dis;
        private System.Windows.Forms.TableLayoutPanel panelPorts;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label lbl_PortType_actual;
        public System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label lbl_4PairEnDis_actual;
        public System.Windows.Forms.Panel panelForcePower;
        public System.Windows.Forms.Label lbl_force_power_actual;
        public System.Windows.Forms.Panel panel_Sum_as_TPPL;
        public System.Windows.Forms.Label lbl_actual_Sum_as_TPPL;
        public System.Windows.Forms.Panel panel_PortPM2;
        public System.Windows.Forms.ComboBox cbx_PortType;
        public System.Windows.Forms.ComboBox cbx_port_pm2;
        public System.Windows.Forms.ComboBox cbx_Sum_as_TPPL;
        public System.Windows.Forms.Panel panel_PortPM3;
        public System.Windows.Forms.ComboBox cbx_port_pm3;
        public System.Windows.Forms.Label lbl_actual_PortPM3;
        public System.Windows.Forms.Label lbl_actual_PortPM2;





    }
}
