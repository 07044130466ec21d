namespace Components_ns
{
    partial class CtrlPortsBT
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPortsBT));
            this.btn_en_EnableAll = new System.Windows.Forms.Button();
            this.btn_dis_EnableAll = new System.Windows.Forms.Button();
            this.panelPortsButtons = new System.Windows.Forms.Panel();
            this.btnPorts_0 = new System.Windows.Forms.Button();
            this.btnPorts_1 = new System.Windows.Forms.Button();
            this.btnPorts_2 = new System.Windows.Forms.Button();
            this.btnPorts_3 = new System.Windows.Forms.Button();
            this.btnPorts_4 = new System.Windows.Forms.Button();
            this.btnPorts_5 = new System.Windows.Forms.Button();
            this.btnPorts_6 = new System.Windows.Forms.Button();
            this.btnPorts_7 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.gbxPowerBudget = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tbxSetPowerBudget = new System.Windows.Forms.TextBox();
            this.btnSetPower = new System.Windows.Forms.Button();
            this.lblMaxVolt = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lblMinVolt = new System.Windows.Forms.Label();
            this.lbl_PowerLimit = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.gbxMeasurements = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lbl_CalcPower = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblPowerConsumption = new System.Windows.Forms.Label();
            this.lblImain = new System.Windows.Forms.Label();
            this.lblVmain = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.gbxVersions = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblInternalSW_number_and_Build_Num = new System.Windows.Forms.Label();
            this.lblParam = new System.Windows.Forms.Label();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.lblProduct = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnPortsMinus = new System.Windows.Forms.Button();
            this.btnPortsPlus = new System.Windows.Forms.Button();
            this.timerPM = new System.Windows.Forms.Timer(this.components);
            this.panelPortsSteps = new System.Windows.Forms.Panel();
            this.panelPorts = new System.Windows.Forms.TableLayoutPanel();
            this.ctrlBT_SinglePortStatus_0 = new CtrlSinglePortStatusBT();
            this.ctrlBT_SinglePortStatus_1 = new CtrlSinglePortStatusBT();
            this.ctrlBT_SinglePortStatus_2 = new CtrlSinglePortStatusBT();
            this.ctrlBT_SinglePortStatus_3 = new CtrlSinglePortStatusBT();
            this.ctrlBT_SinglePortStatus_4 = new CtrlSinglePortStatusBT();
            this.ctrlBT_SinglePortStatus_5 = new CtrlSinglePortStatusBT();
            this.ctrlBT_SinglePortStatus_6 = new CtrlSinglePortStatusBT();
            this.ctrlBT_SinglePortStatus_7 = new CtrlSinglePortStatusBT();
            this.ctrlBT_SinglePortStatus_8 = new CtrlSinglePortStatusBT();
            this.ctrlBT_SinglePortStatus_9 = new CtrlSinglePortStatusBT();
            this.ctrlBT_SinglePortStatus_10 = new CtrlSinglePortStatusBT();
            this.ctrlBT_SinglePortStatus_11 = new CtrlSinglePortStatusBT();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDevLimit = new System.Windows.Forms.Label();
            this.lblReqPower = new System.Windows.Forms.Label();
            this.lbl_decided_PD_Struct = new System.Windows.Forms.Label();
            this.lbl_PD_Autoclass = new System.Windows.Forms.Label();
            this.lbl_Con_check = new System.Windows.Forms.Label();
            this.lbl_Requested_class = new System.Windows.Forms.Label();
            this.lbl_Measured_class = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblStatusNumber = new System.Windows.Forms.Label();
            this.lbl_InternalStatusNnumber = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbl_PORTEN = new System.Windows.Forms.Label();
            this.lbl_Autoclass_measurement = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelPortsButtons.SuspendLayout();
            this.gbxPowerBudget.SuspendLayout();
            this.gbxMeasurements.SuspendLayout();
            this.gbxVersions.SuspendLayout();
            this.panelPortsSteps.SuspendLayout();
            this.panelPorts.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_en_EnableAll
            // 
            this.btn_en_EnableAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn_en_EnableAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_en_EnableAll.Location = new System.Drawing.Point(2, 1);
            this.btn_en_EnableAll.Margin = new System.Windows.Forms.Padding(0);
            this.btn_en_EnableAll.Name = "btn_en_EnableAll";
            this.btn_en_EnableAll.Size = new System.Drawing.Size(29, 21);
            this.btn_en_EnableAll.TabIndex = 1;
            this.btn_en_EnableAll.Text = "En";
            this.btn_en_EnableAll.UseVisualStyleBackColor = true;
            this.btn_en_EnableAll.Click += new System.EventHandler(this.chbEnableAll_Click);
            // 
            // btn_dis_EnableAll
            // 
            this.btn_dis_EnableAll.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn_dis_EnableAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_dis_EnableAll.Location = new System.Drawing.Point(32, 1);
            this.btn_dis_EnableAll.Margin = new System.Windows.Forms.Padding(0);
            this.btn_dis_EnableAll.Name = "btn_dis_EnableAll";
            this.btn_dis_EnableAll.Size = new System.Drawing.Size(30, 21);
            this.btn_dis_EnableAll.TabIndex = 0;
            this.btn_dis_EnableAll.Text = "Dis";
            this.btn_dis_EnableAll.UseVisualStyleBackColor = true;
            this.btn_dis_EnableAll.Click += new System.EventHandler(this.chbEnableAll_Click);
            // 
            // panelPortsButtons
            // 
            this.panelPortsButtons.BackColor = System.Drawing.Color.Transparent;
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
            this.panelPortsButtons.TabIndex = 1036;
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
            this.btnPorts_1.Location = new System.Drawing.Point(89, 1);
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
            this.btnPorts_2.Location = new System.Drawing.Point(174, 1);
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
            this.btnPorts_3.Location = new System.Drawing.Point(259, 1);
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
            this.btnPorts_4.Location = new System.Drawing.Point(344, 1);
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
            this.btnPorts_5.Location = new System.Drawing.Point(429, 1);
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
            this.btnPorts_6.Location = new System.Drawing.Point(514, 1);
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
            this.btnPorts_7.Location = new System.Drawing.Point(599, 1);
            this.btnPorts_7.Name = "btnPorts_7";
            this.btnPorts_7.Size = new System.Drawing.Size(74, 25);
            this.btnPorts_7.TabIndex = 7;
            this.btnPorts_7.Text = "Port 84-95";
            this.btnPorts_7.UseVisualStyleBackColor = false;
            this.btnPorts_7.Visible = false;
            this.btnPorts_7.Click += new System.EventHandler(this.btnPort_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(29, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(13, 13);
            this.label15.TabIndex = 1038;
            this.label15.Text = "4";
            // 
            // gbxPowerBudget
            // 
            this.gbxPowerBudget.Controls.Add(this.label24);
            this.gbxPowerBudget.Controls.Add(this.tbxSetPowerBudget);
            this.gbxPowerBudget.Controls.Add(this.btnSetPower);
            this.gbxPowerBudget.Controls.Add(this.lblMaxVolt);
            this.gbxPowerBudget.Controls.Add(this.label31);
            this.gbxPowerBudget.Controls.Add(this.label32);
            this.gbxPowerBudget.Controls.Add(this.label33);
            this.gbxPowerBudget.Controls.Add(this.lblMinVolt);
            this.gbxPowerBudget.Controls.Add(this.lbl_PowerLimit);
            this.gbxPowerBudget.Controls.Add(this.label37);
            this.gbxPowerBudget.Controls.Add(this.label38);
            this.gbxPowerBudget.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.gbxPowerBudget.Location = new System.Drawing.Point(436, 517);
            this.gbxPowerBudget.Name = "gbxPowerBudget";
            this.gbxPowerBudget.Size = new System.Drawing.Size(235, 111);
            this.gbxPowerBudget.TabIndex = 1045;
            this.gbxPowerBudget.TabStop = false;
            this.gbxPowerBudget.Text = "Power Budget";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(139, 81);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(12, 16);
            this.label24.TabIndex = 181;
            this.label24.Text = "-";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxSetPowerBudget
            // 
            this.tbxSetPowerBudget.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tbxSetPowerBudget.Location = new System.Drawing.Point(110, 21);
            this.tbxSetPowerBudget.Name = "tbxSetPowerBudget";
            this.tbxSetPowerBudget.Size = new System.Drawing.Size(59, 21);
            this.tbxSetPowerBudget.TabIndex = 180;
            this.tbxSetPowerBudget.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSetPower
            // 
            this.btnSetPower.AutoSize = true;
            this.btnSetPower.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSetPower.Location = new System.Drawing.Point(7, 20);
            this.btnSetPower.Name = "btnSetPower";
            this.btnSetPower.Size = new System.Drawing.Size(86, 26);
            this.btnSetPower.TabIndex = 179;
            this.btnSetPower.Text = "Set Power";
            this.btnSetPower.Click += new System.EventHandler(this.btnSetPower_Click);
            // 
            // lblMaxVolt
            // 
            this.lblMaxVolt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMaxVolt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMaxVolt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMaxVolt.Location = new System.Drawing.Point(154, 81);
            this.lblMaxVolt.Name = "lblMaxVolt";
            this.lblMaxVolt.Size = new System.Drawing.Size(37, 21);
            this.lblMaxVolt.TabIndex = 178;
            this.lblMaxVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label31.Location = new System.Drawing.Point(190, 52);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(24, 15);
            this.label31.TabIndex = 177;
            this.label31.Text = "[W]";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label32.Location = new System.Drawing.Point(193, 79);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(20, 15);
            this.label32.TabIndex = 176;
            this.label32.Text = "[V]";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label33.Location = new System.Drawing.Point(190, 22);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(24, 15);
            this.label33.TabIndex = 175;
            this.label33.Text = "[W]";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMinVolt
            // 
            this.lblMinVolt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMinVolt.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMinVolt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblMinVolt.Location = new System.Drawing.Point(101, 81);
            this.lblMinVolt.Name = "lblMinVolt";
            this.lblMinVolt.Size = new System.Drawing.Size(37, 21);
            this.lblMinVolt.TabIndex = 174;
            this.lblMinVolt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_PowerLimit
            // 
            this.lbl_PowerLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_PowerLimit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_PowerLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_PowerLimit.Location = new System.Drawing.Point(110, 53);
            this.lbl_PowerLimit.Name = "lbl_PowerLimit";
            this.lbl_PowerLimit.Size = new System.Drawing.Size(59, 21);
            this.lbl_PowerLimit.TabIndex = 173;
            this.lbl_PowerLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label37.Location = new System.Drawing.Point(4, 82);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(82, 15);
            this.label37.TabIndex = 171;
            this.label37.Text = "Vmain Range";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label38.Location = new System.Drawing.Point(4, 54);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(84, 15);
            this.label38.TabIndex = 170;
            this.label38.Text = "Power Budget";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxMeasurements
            // 
            this.gbxMeasurements.Controls.Add(this.label14);
            this.gbxMeasurements.Controls.Add(this.lbl_CalcPower);
            this.gbxMeasurements.Controls.Add(this.label17);
            this.gbxMeasurements.Controls.Add(this.label30);
            this.gbxMeasurements.Controls.Add(this.label26);
            this.gbxMeasurements.Controls.Add(this.label22);
            this.gbxMeasurements.Controls.Add(this.lblPowerConsumption);
            this.gbxMeasurements.Controls.Add(this.lblImain);
            this.gbxMeasurements.Controls.Add(this.lblVmain);
            this.gbxMeasurements.Controls.Add(this.label27);
            this.gbxMeasurements.Controls.Add(this.label28);
            this.gbxMeasurements.Controls.Add(this.label29);
            this.gbxMeasurements.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.gbxMeasurements.Location = new System.Drawing.Point(256, 517);
            this.gbxMeasurements.Name = "gbxMeasurements";
            this.gbxMeasurements.Size = new System.Drawing.Size(166, 111);
            this.gbxMeasurements.TabIndex = 1044;
            this.gbxMeasurements.TabStop = false;
            this.gbxMeasurements.Text = "Measurements";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label14.Location = new System.Drawing.Point(120, 84);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 15);
            this.label14.TabIndex = 171;
            this.label14.Text = "[W]";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_CalcPower
            // 
            this.lbl_CalcPower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_CalcPower.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_CalcPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_CalcPower.Location = new System.Drawing.Point(75, 85);
            this.lbl_CalcPower.Name = "lbl_CalcPower";
            this.lbl_CalcPower.Size = new System.Drawing.Size(45, 20);
            this.lbl_CalcPower.TabIndex = 170;
            this.lbl_CalcPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label17.Location = new System.Drawing.Point(2, 86);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(57, 13);
            this.label17.TabIndex = 169;
            this.label17.Text = "Calculated";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label30.Location = new System.Drawing.Point(120, 42);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(20, 15);
            this.label30.TabIndex = 168;
            this.label30.Text = "[A]";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label26.Location = new System.Drawing.Point(120, 63);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(24, 15);
            this.label26.TabIndex = 167;
            this.label26.Text = "[W]";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label22.Location = new System.Drawing.Point(120, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 15);
            this.label22.TabIndex = 166;
            this.label22.Text = "[V]";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPowerConsumption
            // 
            this.lblPowerConsumption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPowerConsumption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblPowerConsumption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPowerConsumption.Location = new System.Drawing.Point(75, 64);
            this.lblPowerConsumption.Name = "lblPowerConsumption";
            this.lblPowerConsumption.Size = new System.Drawing.Size(45, 20);
            this.lblPowerConsumption.TabIndex = 165;
            this.lblPowerConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImain
            // 
            this.lblImain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblImain.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblImain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblImain.Location = new System.Drawing.Point(75, 43);
            this.lblImain.Name = "lblImain";
            this.lblImain.Size = new System.Drawing.Size(45, 20);
            this.lblImain.TabIndex = 164;
            this.lblImain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVmain
            // 
            this.lblVmain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVmain.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblVmain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblVmain.Location = new System.Drawing.Point(75, 22);
            this.lblVmain.Name = "lblVmain";
            this.lblVmain.Size = new System.Drawing.Size(45, 20);
            this.lblVmain.TabIndex = 163;
            this.lblVmain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label27.Location = new System.Drawing.Point(2, 65);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(54, 13);
            this.label27.TabIndex = 161;
            this.label27.Text = "Measured";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label28.Location = new System.Drawing.Point(2, 44);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(32, 13);
            this.label28.TabIndex = 160;
            this.label28.Text = "Imain";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label29.Location = new System.Drawing.Point(2, 23);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(36, 13);
            this.label29.TabIndex = 159;
            this.label29.Text = "Vmain";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxVersions
            // 
            this.gbxVersions.Controls.Add(this.label2);
            this.gbxVersions.Controls.Add(this.lblInternalSW_number_and_Build_Num);
            this.gbxVersions.Controls.Add(this.lblParam);
            this.gbxVersions.Controls.Add(this.lblFirmware);
            this.gbxVersions.Controls.Add(this.lblProduct);
            this.gbxVersions.Controls.Add(this.label21);
            this.gbxVersions.Controls.Add(this.label20);
            this.gbxVersions.Controls.Add(this.label19);
            this.gbxVersions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.gbxVersions.Location = new System.Drawing.Point(86, 517);
            this.gbxVersions.Name = "gbxVersions";
            this.gbxVersions.Size = new System.Drawing.Size(156, 111);
            this.gbxVersions.TabIndex = 1043;
            this.gbxVersions.TabStop = false;
            this.gbxVersions.Text = "SW Version";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new System.Drawing.Point(5, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 15);
            this.label2.TabIndex = 160;
            this.label2.Text = "Op#";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInternalSW_number_and_Build_Num
            // 
            this.lblInternalSW_number_and_Build_Num.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblInternalSW_number_and_Build_Num.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblInternalSW_number_and_Build_Num.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblInternalSW_number_and_Build_Num.Location = new System.Drawing.Point(48, 88);
            this.lblInternalSW_number_and_Build_Num.Name = "lblInternalSW_number_and_Build_Num";
            this.lblInternalSW_number_and_Build_Num.Size = new System.Drawing.Size(83, 20);
            this.lblInternalSW_number_and_Build_Num.TabIndex = 159;
            this.lblInternalSW_number_and_Build_Num.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblParam
            // 
            this.lblParam.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblParam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblParam.Location = new System.Drawing.Point(77, 66);
            this.lblParam.Name = "lblParam";
            this.lblParam.Size = new System.Drawing.Size(54, 20);
            this.lblParam.TabIndex = 158;
            this.lblParam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFirmware
            // 
            this.lblFirmware.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFirmware.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblFirmware.Location = new System.Drawing.Point(77, 45);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Size = new System.Drawing.Size(54, 20);
            this.lblFirmware.TabIndex = 157;
            this.lblFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblProduct
            // 
            this.lblProduct.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProduct.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblProduct.Location = new System.Drawing.Point(77, 24);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(54, 20);
            this.lblProduct.TabIndex = 156;
            this.lblProduct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label21.Location = new System.Drawing.Point(5, 67);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(44, 15);
            this.label21.TabIndex = 154;
            this.label21.Text = "Param";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label20.Location = new System.Drawing.Point(5, 46);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 15);
            this.label20.TabIndex = 153;
            this.label20.Text = "Firmware";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label19.Location = new System.Drawing.Point(5, 25);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 15);
            this.label19.TabIndex = 152;
            this.label19.Text = "Product";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRestore
            // 
            this.btnRestore.AutoSize = true;
            this.btnRestore.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnRestore.Location = new System.Drawing.Point(4, 595);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(72, 26);
            this.btnRestore.TabIndex = 1042;
            this.btnRestore.Text = "Restore";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSave.Location = new System.Drawing.Point(4, 564);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 26);
            this.btnSave.TabIndex = 1041;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReset
            // 
            this.btnReset.AutoSize = true;
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnReset.Location = new System.Drawing.Point(4, 533);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(72, 26);
            this.btnReset.TabIndex = 1040;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnPortsMinus
            // 
            this.btnPortsMinus.AutoSize = true;
            this.btnPortsMinus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPortsMinus.Image = ((System.Drawing.Image)(resources.GetObject("btnPortsMinus.Image")));
            this.btnPortsMinus.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPortsMinus.Location = new System.Drawing.Point(5, 3);
            this.btnPortsMinus.Name = "btnPortsMinus";
            this.btnPortsMinus.Size = new System.Drawing.Size(22, 23);
            this.btnPortsMinus.TabIndex = 1051;
            this.btnPortsMinus.Tag = "minus";
            this.btnPortsMinus.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnPortsMinus.Click += new System.EventHandler(this.btnPorts_Click);
            // 
            // btnPortsPlus
            // 
            this.btnPortsPlus.AutoSize = true;
            this.btnPortsPlus.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnPortsPlus.Image = ((System.Drawing.Image)(resources.GetObject("btnPortsPlus.Image")));
            this.btnPortsPlus.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPortsPlus.Location = new System.Drawing.Point(43, 3);
            this.btnPortsPlus.Name = "btnPortsPlus";
            this.btnPortsPlus.Size = new System.Drawing.Size(22, 23);
            this.btnPortsPlus.TabIndex = 1052;
            this.btnPortsPlus.Tag = "plus";
            this.btnPortsPlus.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnPortsPlus.Click += new System.EventHandler(this.btnPorts_Click);
            // 
            // timerPM
            // 
            this.timerPM.Interval = 500;
            this.timerPM.Tick += new System.EventHandler(this.timerPM_Tick);
            // 
            // panelPortsSteps
            // 
            this.panelPortsSteps.Controls.Add(this.btnPortsPlus);
            this.panelPortsSteps.Controls.Add(this.btnPortsMinus);
            this.panelPortsSteps.Controls.Add(this.label15);
            this.panelPortsSteps.Location = new System.Drawing.Point(11, 2);
            this.panelPortsSteps.Name = "panelPortsSteps";
            this.panelPortsSteps.Size = new System.Drawing.Size(72, 28);
            this.panelPortsSteps.TabIndex = 1053;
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
            this.panelPorts.Controls.Add(this.ctrlBT_SinglePortStatus_0, 0, 0);
            this.panelPorts.Controls.Add(this.ctrlBT_SinglePortStatus_1, 1, 0);
            this.panelPorts.Controls.Add(this.ctrlBT_SinglePortStatus_2, 2, 0);
            this.panelPorts.Controls.Add(this.ctrlBT_SinglePortStatus_3, 3, 0);
            this.panelPorts.Controls.Add(this.ctrlBT_SinglePortStatus_4, 4, 0);
            this.panelPorts.Controls.Add(this.ctrlBT_SinglePortStatus_5, 5, 0);
            this.panelPorts.Controls.Add(this.ctrlBT_SinglePortStatus_6, 6, 0);
            this.panelPorts.Controls.Add(this.ctrlBT_SinglePortStatus_7, 7, 0);
            this.panelPorts.Controls.Add(this.ctrlBT_SinglePortStatus_8, 8, 0);
            this.panelPorts.Controls.Add(this.ctrlBT_SinglePortStatus_9, 9, 0);
            this.panelPorts.Controls.Add(this.ctrlBT_SinglePortStatus_10, 10, 0);
            this.panelPorts.Controls.Add(this.ctrlBT_SinglePortStatus_11, 11, 0);
            this.panelPorts.Location = new System.Drawing.Point(90, 37);
            this.panelPorts.Margin = new System.Windows.Forms.Padding(0);
            this.panelPorts.Name = "panelPorts";
            this.panelPorts.RowCount = 1;
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelPorts.Size = new System.Drawing.Size(735, 477);
            this.panelPorts.TabIndex = 696;
            // 
            // ctrlBT_SinglePortStatus_0
            // 
            this.ctrlBT_SinglePortStatus_0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlBT_SinglePortStatus_0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctrlBT_SinglePortStatus_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBT_SinglePortStatus_0.Location = new System.Drawing.Point(0, 0);
            this.ctrlBT_SinglePortStatus_0.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlBT_SinglePortStatus_0.Name = "ctrlBT_SinglePortStatus_0";
            this.ctrlBT_SinglePortStatus_0.PortNumber = "0";
            this.ctrlBT_SinglePortStatus_0.Size = new System.Drawing.Size(61, 477);
            this.ctrlBT_SinglePortStatus_0.TabIndex = 0;
            // 
            // ctrlBT_SinglePortStatus_1
            // 
            this.ctrlBT_SinglePortStatus_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlBT_SinglePortStatus_1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ctrlBT_SinglePortStatus_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBT_SinglePortStatus_1.Location = new System.Drawing.Point(61, 0);
            this.ctrlBT_SinglePortStatus_1.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlBT_SinglePortStatus_1.Name = "ctrlBT_SinglePortStatus_1";
            this.ctrlBT_SinglePortStatus_1.PortNumber = "1";
            this.ctrlBT_SinglePortStatus_1.Size = new System.Drawing.Size(61, 477);
            this.ctrlBT_SinglePortStatus_1.TabIndex = 1;
            // 
            // ctrlBT_SinglePortStatus_2
            // 
            this.ctrlBT_SinglePortStatus_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlBT_SinglePortStatus_2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctrlBT_SinglePortStatus_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBT_SinglePortStatus_2.Location = new System.Drawing.Point(122, 0);
            this.ctrlBT_SinglePortStatus_2.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlBT_SinglePortStatus_2.Name = "ctrlBT_SinglePortStatus_2";
            this.ctrlBT_SinglePortStatus_2.PortNumber = "2";
            this.ctrlBT_SinglePortStatus_2.Size = new System.Drawing.Size(61, 477);
            this.ctrlBT_SinglePortStatus_2.TabIndex = 2;
            // 
            // ctrlBT_SinglePortStatus_3
            // 
            this.ctrlBT_SinglePortStatus_3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlBT_SinglePortStatus_3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ctrlBT_SinglePortStatus_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBT_SinglePortStatus_3.Location = new System.Drawing.Point(183, 0);
            this.ctrlBT_SinglePortStatus_3.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlBT_SinglePortStatus_3.Name = "ctrlBT_SinglePortStatus_3";
            this.ctrlBT_SinglePortStatus_3.PortNumber = "3";
            this.ctrlBT_SinglePortStatus_3.Size = new System.Drawing.Size(61, 477);
            this.ctrlBT_SinglePortStatus_3.TabIndex = 3;
            // 
            // ctrlBT_SinglePortStatus_4
            // 
            this.ctrlBT_SinglePortStatus_4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlBT_SinglePortStatus_4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctrlBT_SinglePortStatus_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBT_SinglePortStatus_4.Location = new System.Drawing.Point(244, 0);
            this.ctrlBT_SinglePortStatus_4.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlBT_SinglePortStatus_4.Name = "ctrlBT_SinglePortStatus_4";
            this.ctrlBT_SinglePortStatus_4.PortNumber = "4";
            this.ctrlBT_SinglePortStatus_4.Size = new System.Drawing.Size(61, 477);
            this.ctrlBT_SinglePortStatus_4.TabIndex = 4;
            // 
            // ctrlBT_SinglePortStatus_5
            // 
            this.ctrlBT_SinglePortStatus_5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlBT_SinglePortStatus_5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ctrlBT_SinglePortStatus_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBT_SinglePortStatus_5.Location = new System.Drawing.Point(305, 0);
            this.ctrlBT_SinglePortStatus_5.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlBT_SinglePortStatus_5.Name = "ctrlBT_SinglePortStatus_5";
            this.ctrlBT_SinglePortStatus_5.PortNumber = "5";
            this.ctrlBT_SinglePortStatus_5.Size = new System.Drawing.Size(61, 477);
            this.ctrlBT_SinglePortStatus_5.TabIndex = 5;
            // 
            // ctrlBT_SinglePortStatus_6
            // 
            this.ctrlBT_SinglePortStatus_6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlBT_SinglePortStatus_6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctrlBT_SinglePortStatus_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBT_SinglePortStatus_6.Location = new System.Drawing.Point(366, 0);
            this.ctrlBT_SinglePortStatus_6.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlBT_SinglePortStatus_6.Name = "ctrlBT_SinglePortStatus_6";
            this.ctrlBT_SinglePortStatus_6.PortNumber = "6";
            this.ctrlBT_SinglePortStatus_6.Size = new System.Drawing.Size(61, 477);
            this.ctrlBT_SinglePortStatus_6.TabIndex = 6;
            // 
            // ctrlBT_SinglePortStatus_7
            // 
            this.ctrlBT_SinglePortStatus_7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlBT_SinglePortStatus_7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ctrlBT_SinglePortStatus_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBT_SinglePortStatus_7.Location = new System.Drawing.Point(427, 0);
            this.ctrlBT_SinglePortStatus_7.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlBT_SinglePortStatus_7.Name = "ctrlBT_SinglePortStatus_7";
            this.ctrlBT_SinglePortStatus_7.PortNumber = "7";
            this.ctrlBT_SinglePortStatus_7.Size = new System.Drawing.Size(61, 477);
            this.ctrlBT_SinglePortStatus_7.TabIndex = 7;
            // 
            // ctrlBT_SinglePortStatus_8
            // 
            this.ctrlBT_SinglePortStatus_8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlBT_SinglePortStatus_8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctrlBT_SinglePortStatus_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBT_SinglePortStatus_8.Location = new System.Drawing.Point(488, 0);
            this.ctrlBT_SinglePortStatus_8.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlBT_SinglePortStatus_8.Name = "ctrlBT_SinglePortStatus_8";
            this.ctrlBT_SinglePortStatus_8.PortNumber = "8";
            this.ctrlBT_SinglePortStatus_8.Size = new System.Drawing.Size(61, 477);
            this.ctrlBT_SinglePortStatus_8.TabIndex = 8;
            // 
            // ctrlBT_SinglePortStatus_9
            // 
            this.ctrlBT_SinglePortStatus_9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlBT_SinglePortStatus_9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ctrlBT_SinglePortStatus_9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBT_SinglePortStatus_9.Location = new System.Drawing.Point(549, 0);
            this.ctrlBT_SinglePortStatus_9.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlBT_SinglePortStatus_9.Name = "ctrlBT_SinglePortStatus_9";
            this.ctrlBT_SinglePortStatus_9.PortNumber = "9";
            this.ctrlBT_SinglePortStatus_9.Size = new System.Drawing.Size(61, 477);
            this.ctrlBT_SinglePortStatus_9.TabIndex = 9;
            // 
            // ctrlBT_SinglePortStatus_10
            // 
            this.ctrlBT_SinglePortStatus_10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlBT_SinglePortStatus_10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ctrlBT_SinglePortStatus_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBT_SinglePortStatus_10.Location = new System.Drawing.Point(610, 0);
            this.ctrlBT_SinglePortStatus_10.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlBT_SinglePortStatus_10.Name = "ctrlBT_SinglePortStatus_10";
            this.ctrlBT_SinglePortStatus_10.PortNumber = "10";
            this.ctrlBT_SinglePortStatus_10.Size = new System.Drawing.Size(61, 477);
            this.ctrlBT_SinglePortStatus_10.TabIndex = 10;
            // 
            // ctrlBT_SinglePortStatus_11
            // 
            this.ctrlBT_SinglePortStatus_11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlBT_SinglePortStatus_11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ctrlBT_SinglePortStatus_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlBT_SinglePortStatus_11.Location = new System.Drawing.Point(671, 0);
            this.ctrlBT_SinglePortStatus_11.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlBT_SinglePortStatus_11.Name = "ctrlBT_SinglePortStatus_11";
            this.ctrlBT_SinglePortStatus_11.PortNumber = "11";
            this.ctrlBT_SinglePortStatus_11.Size = new System.Drawing.Size(64, 477);
            this.ctrlBT_SinglePortStatus_11.TabIndex = 11;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblDevLimit, 0, 17);
            this.tableLayoutPanel2.Controls.Add(this.lblReqPower, 0, 16);
            this.tableLayoutPanel2.Controls.Add(this.lbl_decided_PD_Struct, 0, 15);
            this.tableLayoutPanel2.Controls.Add(this.lbl_PD_Autoclass, 0, 13);
            this.tableLayoutPanel2.Controls.Add(this.lbl_Con_check, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.lbl_Requested_class, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.lbl_Measured_class, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblStatusNumber, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbl_InternalStatusNnumber, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.label10, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.lbl_PORTEN, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.lbl_Autoclass_measurement, 0, 14);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.label11, 0, 8);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 37);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 18;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.341603F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.341603F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.022408F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.351606F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.351606F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.351606F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.341603F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.341603F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.341603F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.341603F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.351606F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.341603F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.341603F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.341603F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.341603F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.341603F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.341603F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.471942F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(90, 373);
            this.tableLayoutPanel2.TabIndex = 1071;
            // 
            // lblDevLimit
            // 
            this.lblDevLimit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDevLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblDevLimit.ForeColor = System.Drawing.Color.Blue;
            this.lblDevLimit.Location = new System.Drawing.Point(1, 334);
            this.lblDevLimit.Margin = new System.Windows.Forms.Padding(0);
            this.lblDevLimit.Name = "lblDevLimit";
            this.lblDevLimit.Size = new System.Drawing.Size(88, 38);
            this.lblDevLimit.TabIndex = 1076;
            this.lblDevLimit.Text = "Device Limit";
            this.lblDevLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDevLimit.Click += new System.EventHandler(this.lblDevLimit_Click);
            // 
            // lblReqPower
            // 
            this.lblReqPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReqPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblReqPower.ForeColor = System.Drawing.Color.Blue;
            this.lblReqPower.Location = new System.Drawing.Point(1, 315);
            this.lblReqPower.Margin = new System.Windows.Forms.Padding(0);
            this.lblReqPower.Name = "lblReqPower";
            this.lblReqPower.Size = new System.Drawing.Size(88, 18);
            this.lblReqPower.TabIndex = 1075;
            this.lblReqPower.Text = "Req Power[W]";
            this.lblReqPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_decided_PD_Struct
            // 
            this.lbl_decided_PD_Struct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_decided_PD_Struct.ForeColor = System.Drawing.Color.Blue;
            this.lbl_decided_PD_Struct.Location = new System.Drawing.Point(1, 296);
            this.lbl_decided_PD_Struct.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_decided_PD_Struct.Name = "lbl_decided_PD_Struct";
            this.lbl_decided_PD_Struct.Size = new System.Drawing.Size(88, 18);
            this.lbl_decided_PD_Struct.TabIndex = 1074;
            this.lbl_decided_PD_Struct.Text = "Decided PD";
            this.lbl_decided_PD_Struct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_PD_Autoclass
            // 
            this.lbl_PD_Autoclass.AutoSize = true;
            this.lbl_PD_Autoclass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PD_Autoclass.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_PD_Autoclass.ForeColor = System.Drawing.Color.Blue;
            this.lbl_PD_Autoclass.Location = new System.Drawing.Point(4, 258);
            this.lbl_PD_Autoclass.Name = "lbl_PD_Autoclass";
            this.lbl_PD_Autoclass.Size = new System.Drawing.Size(82, 18);
            this.lbl_PD_Autoclass.TabIndex = 1073;
            this.lbl_PD_Autoclass.Text = "Autoclass Supp";
            this.lbl_PD_Autoclass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Con_check
            // 
            this.lbl_Con_check.AutoSize = true;
            this.lbl_Con_check.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Con_check.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_Con_check.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Con_check.Location = new System.Drawing.Point(4, 239);
            this.lbl_Con_check.Name = "lbl_Con_check";
            this.lbl_Con_check.Size = new System.Drawing.Size(82, 18);
            this.lbl_Con_check.TabIndex = 1073;
            this.lbl_Con_check.Text = "Con check";
            this.lbl_Con_check.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Requested_class
            // 
            this.lbl_Requested_class.AutoSize = true;
            this.lbl_Requested_class.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Requested_class.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_Requested_class.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Requested_class.Location = new System.Drawing.Point(4, 220);
            this.lbl_Requested_class.Name = "lbl_Requested_class";
            this.lbl_Requested_class.Size = new System.Drawing.Size(82, 18);
            this.lbl_Requested_class.TabIndex = 1073;
            this.lbl_Requested_class.Text = "Req class";
            this.lbl_Requested_class.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Measured_class
            // 
            this.lbl_Measured_class.AutoSize = true;
            this.lbl_Measured_class.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Measured_class.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_Measured_class.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Measured_class.Location = new System.Drawing.Point(4, 201);
            this.lbl_Measured_class.Name = "lbl_Measured_class";
            this.lbl_Measured_class.Size = new System.Drawing.Size(82, 18);
            this.lbl_Measured_class.TabIndex = 1073;
            this.lbl_Measured_class.Text = "Measured class";
            this.lbl_Measured_class.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(4, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 18);
            this.label5.TabIndex = 178;
            this.label5.Text = "Port #";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(4, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 18);
            this.label6.TabIndex = 179;
            this.label6.Text = "LED";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(4, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 28);
            this.label7.TabIndex = 180;
            this.label7.Text = "Status";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStatusNumber
            // 
            this.lblStatusNumber.AutoSize = true;
            this.lblStatusNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatusNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStatusNumber.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusNumber.Location = new System.Drawing.Point(4, 68);
            this.lblStatusNumber.Name = "lblStatusNumber";
            this.lblStatusNumber.Size = new System.Drawing.Size(82, 18);
            this.lblStatusNumber.TabIndex = 583;
            this.lblStatusNumber.Text = "Status#";
            this.lblStatusNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_InternalStatusNnumber
            // 
            this.lbl_InternalStatusNnumber.AutoSize = true;
            this.lbl_InternalStatusNnumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_InternalStatusNnumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_InternalStatusNnumber.ForeColor = System.Drawing.Color.Blue;
            this.lbl_InternalStatusNnumber.Location = new System.Drawing.Point(4, 87);
            this.lbl_InternalStatusNnumber.Name = "lbl_InternalStatusNnumber";
            this.lbl_InternalStatusNnumber.Size = new System.Drawing.Size(82, 18);
            this.lbl_InternalStatusNnumber.TabIndex = 1055;
            this.lbl_InternalStatusNnumber.Text = "Internal Status";
            this.lbl_InternalStatusNnumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(4, 106);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 18);
            this.label9.TabIndex = 182;
            this.label9.Text = "Power [W]";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(4, 125);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 18);
            this.label10.TabIndex = 183;
            this.label10.Text = "Current [mA]";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PORTEN
            // 
            this.lbl_PORTEN.AutoSize = true;
            this.lbl_PORTEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PORTEN.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_PORTEN.ForeColor = System.Drawing.Color.Blue;
            this.lbl_PORTEN.Location = new System.Drawing.Point(4, 182);
            this.lbl_PORTEN.Name = "lbl_PORTEN";
            this.lbl_PORTEN.Size = new System.Drawing.Size(82, 18);
            this.lbl_PORTEN.TabIndex = 181;
            this.lbl_PORTEN.Text = "Port Enabled";
            this.lbl_PORTEN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Autoclass_measurement
            // 
            this.lbl_Autoclass_measurement.AutoSize = true;
            this.lbl_Autoclass_measurement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Autoclass_measurement.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_Autoclass_measurement.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Autoclass_measurement.Location = new System.Drawing.Point(4, 277);
            this.lbl_Autoclass_measurement.Name = "lbl_Autoclass_measurement";
            this.lbl_Autoclass_measurement.Size = new System.Drawing.Size(82, 18);
            this.lbl_Autoclass_measurement.TabIndex = 1063;
            this.lbl_Autoclass_measurement.Text = "Autoclass meas";
            this.lbl_Autoclass_measurement.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(4, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 18);
            this.label1.TabIndex = 576;
            this.label1.Text = "Priority";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(4, 163);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 18);
            this.label11.TabIndex = 184;
            this.label11.Text = "Assigned class";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableLayoutPanel4.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(824, 37);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(66, 373);
            this.tableLayoutPanel4.TabIndex = 1072;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(1, 6);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 172);
            this.label4.TabIndex = 1076;
            this.label4.Text = "ALL";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.btn_dis_EnableAll);
            this.panel3.Controls.Add(this.btn_en_EnableAll);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(1, 179);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(64, 22);
            this.panel3.TabIndex = 1072;
            // 
            // CtrlPortsBT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.panelPorts);
            this.Controls.Add(this.gbxMeasurements);
            this.Controls.Add(this.panelPortsSteps);
            this.Controls.Add(this.gbxPowerBudget);
            this.Controls.Add(this.gbxVersions);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.panelPortsButtons);
            this.Name = "CtrlPortsBT";
            this.Size = new System.Drawing.Size(926, 665);
            this.panelPortsButtons.ResumeLayout(false);
            this.panelPortsButtons.PerformLayout();
            this.gbxPowerBudget.ResumeLayout(false);
            this.gbxPowerBudget.PerformLayout();
            this.gbxMeasurements.ResumeLayout(false);
            this.gbxMeasurements.PerformLayout();
            this.gbxVersions.ResumeLayout(false);
            this.gbxVersions.PerformLayout();
            this.panelPortsSteps.ResumeLayout(false);
            this.panelPortsSteps.PerformLayout();
            this.panelPorts.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Panel panelPortsButtons;
        private System.Windows.Forms.Button btnPorts_0;
        private System.Windows.Forms.Button btnPorts_1;
        private System.Windows.Forms.Button btnPorts_2;
        private System.Windows.Forms.Button btnPorts_3;
        private System.Windows.Forms.Button btnPorts_4;
        private System.Windows.Forms.Button btnPorts_5;
        private System.Windows.Forms.Button btnPorts_6;
        private System.Windows.Forms.Button btnPorts_7;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox gbxPowerBudget;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tbxSetPowerBudget;
        private System.Windows.Forms.Button btnSetPower;
        private System.Windows.Forms.Label lblMaxVolt;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblMinVolt;
        private System.Windows.Forms.Label lbl_PowerLimit;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox gbxMeasurements;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblPowerConsumption;
        private System.Windows.Forms.Label lblImain;
        private System.Windows.Forms.Label lblVmain;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox gbxVersions;
        private System.Windows.Forms.Label lblParam;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnReset;
        public System.Windows.Forms.Button btnPortsMinus;
        public System.Windows.Forms.Button btnPortsPlus;
        private System.Windows.Forms.Timer timerPM;
        private System.Windows.Forms.Panel panelPortsSteps;
        public CtrlSinglePortStatusBT ctrlBT_SinglePortStatus_0;
        public CtrlSinglePortStatusBT ctrlBT_SinglePortStatus_1;
        public CtrlSinglePortStatusBT ctrlBT_SinglePortStatus_2;
        public CtrlSinglePortStatusBT ctrlBT_SinglePortStatus_3;
        public CtrlSinglePortStatusBT ctrlBT_SinglePortStatus_4;
        public CtrlSinglePortStatusBT ctrlBT_SinglePortStatus_5;
        public CtrlSinglePortStatusBT ctrlBT_SinglePortStatus_6;
        public CtrlSinglePortStatusBT ctrlBT_SinglePortStatus_7;
        public CtrlSinglePortStatusBT ctrlBT_SinglePortStatus_8;
        public CtrlSinglePortStatusBT ctrlBT_SinglePortStatus_9;
        public CtrlSinglePortStatusBT ctrlBT_SinglePortStatus_10;
        public CtrlSinglePortStatusBT ctrlBT_SinglePortStatus_11;
        private System.Windows.Forms.Label lblInternalSW_number_and_Build_Num;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lbl_CalcPower;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btn_en_EnableAll;
        private System.Windows.Forms.Button btn_dis_EnableAll;
        private System.Windows.Forms.TableLayoutPanel panelPorts;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label lblStatusNumber;
        public System.Windows.Forms.Label lbl_InternalStatusNnumber;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_PORTEN;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Label lblReqPower;
        public System.Windows.Forms.Label lbl_decided_PD_Struct;
        private System.Windows.Forms.Label lbl_PD_Autoclass;
        private System.Windows.Forms.Label lbl_Con_check;
        private System.Windows.Forms.Label lbl_Requested_class;
        private System.Windows.Forms.Label lbl_Measured_class;
        public System.Windows.Forms.Label lbl_Autoclass_measurement;
        public System.Windows.Forms.Label lblDevLimit;

    }
}
