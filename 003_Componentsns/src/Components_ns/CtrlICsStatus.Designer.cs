namespace Components_ns
{
	partial class CtrlICsStatus
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlICsStatus));
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btn_Save_and_reset = new System.Windows.Forms.Button();
            this.btn_get_temperature_limit = new System.Windows.Forms.Button();
            this.btnSetTemperaturelimit = new System.Windows.Forms.Button();
            this.chb_all_AT_mode = new System.Windows.Forms.CheckBox();
            this.label198 = new System.Windows.Forms.Label();
            this.label197 = new System.Windows.Forms.Label();
            this.pbxTemp = new System.Windows.Forms.PictureBox();
            this.panelIcStatus = new System.Windows.Forms.Panel();
            this.ctrlSingleIcStatus_0 = new Components_ns.CtrlSingleIcStatus();
            this.ctrlSingleIcStatus_1 = new Components_ns.CtrlSingleIcStatus();
            this.ctrlSingleIcStatus_2 = new Components_ns.CtrlSingleIcStatus();
            this.ctrlSingleIcStatus_3 = new Components_ns.CtrlSingleIcStatus();
            this.ctrlSingleIcStatus_4 = new Components_ns.CtrlSingleIcStatus();
            this.ctrlSingleIcStatus_5 = new Components_ns.CtrlSingleIcStatus();
            this.ctrlSingleIcStatus_6 = new Components_ns.CtrlSingleIcStatus();
            this.ctrlSingleIcStatus_7 = new Components_ns.CtrlSingleIcStatus();
            this.ctrlSingleIcStatus_8 = new Components_ns.CtrlSingleIcStatus();
            this.ctrlSingleIcStatus_9 = new Components_ns.CtrlSingleIcStatus();
            this.ctrlSingleIcStatus_10 = new Components_ns.CtrlSingleIcStatus();
            this.ctrlSingleIcStatus_11 = new Components_ns.CtrlSingleIcStatus();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTemp)).BeginInit();
            this.panelIcStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btn_Save_and_reset);
            this.groupBox5.Controls.Add(this.btn_get_temperature_limit);
            this.groupBox5.Controls.Add(this.btnSetTemperaturelimit);
            this.groupBox5.Controls.Add(this.chb_all_AT_mode);
            this.groupBox5.Location = new System.Drawing.Point(759, 7);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(80, 560);
            this.groupBox5.TabIndex = 236;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ALL IC\'s";
            // 
            // btn_Save_and_reset
            // 
            this.btn_Save_and_reset.AutoSize = true;
            this.btn_Save_and_reset.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_Save_and_reset.Location = new System.Drawing.Point(4, 214);
            this.btn_Save_and_reset.Name = "btn_Save_and_reset";
            this.btn_Save_and_reset.Size = new System.Drawing.Size(72, 43);
            this.btn_Save_and_reset.TabIndex = 221;
            this.btn_Save_and_reset.Text = "Save &&\r\nReset";
            this.btn_Save_and_reset.Click += new System.EventHandler(this.btn_Save_and_reset_Click);
            // 
            // btn_get_temperature_limit
            // 
            this.btn_get_temperature_limit.AutoSize = true;
            this.btn_get_temperature_limit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_get_temperature_limit.Location = new System.Drawing.Point(4, 103);
            this.btn_get_temperature_limit.Name = "btn_get_temperature_limit";
            this.btn_get_temperature_limit.Size = new System.Drawing.Size(72, 60);
            this.btn_get_temperature_limit.TabIndex = 220;
            this.btn_get_temperature_limit.Text = "Get\r\nTemp\r\nlimit";
            this.btn_get_temperature_limit.Click += new System.EventHandler(this.btn_get_temperature_limit_Click);
            // 
            // btnSetTemperaturelimit
            // 
            this.btnSetTemperaturelimit.AutoSize = true;
            this.btnSetTemperaturelimit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetTemperaturelimit.Location = new System.Drawing.Point(4, 35);
            this.btnSetTemperaturelimit.Name = "btnSetTemperaturelimit";
            this.btnSetTemperaturelimit.Size = new System.Drawing.Size(72, 60);
            this.btnSetTemperaturelimit.TabIndex = 217;
            this.btnSetTemperaturelimit.Text = "Set\r\nTemp\r\nlimit";
            this.btnSetTemperaturelimit.Click += new System.EventHandler(this.btnSetTemperaturelimit_Click);
            // 
            // chb_all_AT_mode
            // 
            this.chb_all_AT_mode.AutoSize = true;
            this.chb_all_AT_mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chb_all_AT_mode.Location = new System.Drawing.Point(6, 284);
            this.chb_all_AT_mode.Name = "chb_all_AT_mode";
            this.chb_all_AT_mode.Size = new System.Drawing.Size(68, 17);
            this.chb_all_AT_mode.TabIndex = 218;
            this.chb_all_AT_mode.Text = "AT Mode";
            this.chb_all_AT_mode.Click += new System.EventHandler(this.chb_all_AT_mode_Click);
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label198.Location = new System.Drawing.Point(843, 352);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(27, 13);
            this.label198.TabIndex = 233;
            this.label198.Text = " 0°C";
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label197.Location = new System.Drawing.Point(835, 21);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(39, 13);
            this.label197.TabIndex = 232;
            this.label197.Text = " 150°C";
            // 
            // pbxTemp
            // 
            this.pbxTemp.Image = ((System.Drawing.Image)(resources.GetObject("pbxTemp.Image")));
            this.pbxTemp.Location = new System.Drawing.Point(842, 38);
            this.pbxTemp.Name = "pbxTemp";
            this.pbxTemp.Size = new System.Drawing.Size(32, 310);
            this.pbxTemp.TabIndex = 223;
            this.pbxTemp.TabStop = false;
            // 
            // panelIcStatus
            // 
            this.panelIcStatus.Controls.Add(this.ctrlSingleIcStatus_0);
            this.panelIcStatus.Controls.Add(this.ctrlSingleIcStatus_1);
            this.panelIcStatus.Controls.Add(this.ctrlSingleIcStatus_2);
            this.panelIcStatus.Controls.Add(this.ctrlSingleIcStatus_3);
            this.panelIcStatus.Controls.Add(this.ctrlSingleIcStatus_4);
            this.panelIcStatus.Controls.Add(this.ctrlSingleIcStatus_5);
            this.panelIcStatus.Controls.Add(this.ctrlSingleIcStatus_6);
            this.panelIcStatus.Controls.Add(this.ctrlSingleIcStatus_7);
            this.panelIcStatus.Controls.Add(this.ctrlSingleIcStatus_8);
            this.panelIcStatus.Controls.Add(this.ctrlSingleIcStatus_9);
            this.panelIcStatus.Controls.Add(this.ctrlSingleIcStatus_10);
            this.panelIcStatus.Controls.Add(this.ctrlSingleIcStatus_11);
            this.panelIcStatus.Location = new System.Drawing.Point(0, 0);
            this.panelIcStatus.Name = "panelIcStatus";
            this.panelIcStatus.Size = new System.Drawing.Size(754, 625);
            this.panelIcStatus.TabIndex = 1049;
            // 
            // ctrlSingleIcStatus_0
            // 
            this.ctrlSingleIcStatus_0.AutoSize = true;
            this.ctrlSingleIcStatus_0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlSingleIcStatus_0.BackColor = System.Drawing.Color.Gainsboro;
            this.ctrlSingleIcStatus_0.Location = new System.Drawing.Point(0, 3);
            this.ctrlSingleIcStatus_0.Name = "ctrlSingleIcStatus_0";
            this.ctrlSingleIcStatus_0.Size = new System.Drawing.Size(191, 181);
            this.ctrlSingleIcStatus_0.TabIndex = 0;
            this.ctrlSingleIcStatus_0.TextIcNumber = "IC#0";
            // 
            // ctrlSingleIcStatus_1
            // 
            this.ctrlSingleIcStatus_1.AutoSize = true;
            this.ctrlSingleIcStatus_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlSingleIcStatus_1.BackColor = System.Drawing.Color.Gainsboro;
            this.ctrlSingleIcStatus_1.Location = new System.Drawing.Point(188, 3);
            this.ctrlSingleIcStatus_1.Name = "ctrlSingleIcStatus_1";
            this.ctrlSingleIcStatus_1.Size = new System.Drawing.Size(191, 181);
            this.ctrlSingleIcStatus_1.TabIndex = 1;
            this.ctrlSingleIcStatus_1.TextIcNumber = "IC#1";
            // 
            // ctrlSingleIcStatus_2
            // 
            this.ctrlSingleIcStatus_2.AutoSize = true;
            this.ctrlSingleIcStatus_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlSingleIcStatus_2.BackColor = System.Drawing.Color.Gainsboro;
            this.ctrlSingleIcStatus_2.Location = new System.Drawing.Point(376, 3);
            this.ctrlSingleIcStatus_2.Name = "ctrlSingleIcStatus_2";
            this.ctrlSingleIcStatus_2.Size = new System.Drawing.Size(191, 181);
            this.ctrlSingleIcStatus_2.TabIndex = 2;
            this.ctrlSingleIcStatus_2.TextIcNumber = "IC#2";
            // 
            // ctrlSingleIcStatus_3
            // 
            this.ctrlSingleIcStatus_3.AutoSize = true;
            this.ctrlSingleIcStatus_3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlSingleIcStatus_3.BackColor = System.Drawing.Color.Gainsboro;
            this.ctrlSingleIcStatus_3.Location = new System.Drawing.Point(564, 3);
            this.ctrlSingleIcStatus_3.Name = "ctrlSingleIcStatus_3";
            this.ctrlSingleIcStatus_3.Size = new System.Drawing.Size(191, 181);
            this.ctrlSingleIcStatus_3.TabIndex = 3;
            this.ctrlSingleIcStatus_3.TextIcNumber = "IC#3";
            // 
            // ctrlSingleIcStatus_4
            // 
            this.ctrlSingleIcStatus_4.AutoSize = true;
            this.ctrlSingleIcStatus_4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlSingleIcStatus_4.BackColor = System.Drawing.Color.Gainsboro;
            this.ctrlSingleIcStatus_4.Location = new System.Drawing.Point(0, 196);
            this.ctrlSingleIcStatus_4.Name = "ctrlSingleIcStatus_4";
            this.ctrlSingleIcStatus_4.Size = new System.Drawing.Size(191, 181);
            this.ctrlSingleIcStatus_4.TabIndex = 4;
            this.ctrlSingleIcStatus_4.TextIcNumber = "IC#4";
            // 
            // ctrlSingleIcStatus_5
            // 
            this.ctrlSingleIcStatus_5.AutoSize = true;
            this.ctrlSingleIcStatus_5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlSingleIcStatus_5.BackColor = System.Drawing.Color.Gainsboro;
            this.ctrlSingleIcStatus_5.Location = new System.Drawing.Point(188, 196);
            this.ctrlSingleIcStatus_5.Name = "ctrlSingleIcStatus_5";
            this.ctrlSingleIcStatus_5.Size = new System.Drawing.Size(191, 181);
            this.ctrlSingleIcStatus_5.TabIndex = 5;
            this.ctrlSingleIcStatus_5.TextIcNumber = "IC#5";
            // 
            // ctrlSingleIcStatus_6
            // 
            this.ctrlSingleIcStatus_6.AutoSize = true;
            this.ctrlSingleIcStatus_6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlSingleIcStatus_6.BackColor = System.Drawing.Color.Gainsboro;
            this.ctrlSingleIcStatus_6.Location = new System.Drawing.Point(376, 196);
            this.ctrlSingleIcStatus_6.Name = "ctrlSingleIcStatus_6";
            this.ctrlSingleIcStatus_6.Size = new System.Drawing.Size(191, 181);
            this.ctrlSingleIcStatus_6.TabIndex = 6;
            this.ctrlSingleIcStatus_6.TextIcNumber = "IC#6";
            // 
            // ctrlSingleIcStatus_7
            // 
            this.ctrlSingleIcStatus_7.AutoSize = true;
            this.ctrlSingleIcStatus_7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlSingleIcStatus_7.BackColor = System.Drawing.Color.Gainsboro;
            this.ctrlSingleIcStatus_7.Location = new System.Drawing.Point(564, 196);
            this.ctrlSingleIcStatus_7.Name = "ctrlSingleIcStatus_7";
            this.ctrlSingleIcStatus_7.Size = new System.Drawing.Size(191, 181);
            this.ctrlSingleIcStatus_7.TabIndex = 7;
            this.ctrlSingleIcStatus_7.TextIcNumber = "IC#7";
            // 
            // ctrlSingleIcStatus_8
            // 
            this.ctrlSingleIcStatus_8.AutoSize = true;
            this.ctrlSingleIcStatus_8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlSingleIcStatus_8.BackColor = System.Drawing.Color.Gainsboro;
            this.ctrlSingleIcStatus_8.Location = new System.Drawing.Point(0, 389);
            this.ctrlSingleIcStatus_8.Name = "ctrlSingleIcStatus_8";
            this.ctrlSingleIcStatus_8.Size = new System.Drawing.Size(191, 181);
            this.ctrlSingleIcStatus_8.TabIndex = 8;
            this.ctrlSingleIcStatus_8.TextIcNumber = "IC#8";
            // 
            // ctrlSingleIcStatus_9
            // 
            this.ctrlSingleIcStatus_9.AutoSize = true;
            this.ctrlSingleIcStatus_9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlSingleIcStatus_9.BackColor = System.Drawing.Color.Gainsboro;
            this.ctrlSingleIcStatus_9.Location = new System.Drawing.Point(188, 389);
            this.ctrlSingleIcStatus_9.Name = "ctrlSingleIcStatus_9";
            this.ctrlSingleIcStatus_9.Size = new System.Drawing.Size(191, 181);
            this.ctrlSingleIcStatus_9.TabIndex = 9;
            this.ctrlSingleIcStatus_9.TextIcNumber = "IC#9";
            // 
            // ctrlSingleIcStatus_10
            // 
            this.ctrlSingleIcStatus_10.AutoSize = true;
            this.ctrlSingleIcStatus_10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlSingleIcStatus_10.BackColor = System.Drawing.Color.Gainsboro;
            this.ctrlSingleIcStatus_10.Location = new System.Drawing.Point(376, 389);
            this.ctrlSingleIcStatus_10.Name = "ctrlSingleIcStatus_10";
            this.ctrlSingleIcStatus_10.Size = new System.Drawing.Size(191, 181);
            this.ctrlSingleIcStatus_10.TabIndex = 10;
            this.ctrlSingleIcStatus_10.TextIcNumber = "IC#10";
            // 
            // ctrlSingleIcStatus_11
            // 
            this.ctrlSingleIcStatus_11.AutoSize = true;
            this.ctrlSingleIcStatus_11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctrlSingleIcStatus_11.BackColor = System.Drawing.Color.Gainsboro;
            this.ctrlSingleIcStatus_11.Location = new System.Drawing.Point(564, 389);
            this.ctrlSingleIcStatus_11.Name = "ctrlSingleIcStatus_11";
            this.ctrlSingleIcStatus_11.Size = new System.Drawing.Size(191, 181);
            this.ctrlSingleIcStatus_11.TabIndex = 11;
            this.ctrlSingleIcStatus_11.TextIcNumber = "IC#11";
            // 
            // CtrlICsStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.panelIcStatus);
            this.Controls.Add(this.label198);
            this.Controls.Add(this.label197);
            this.Controls.Add(this.pbxTemp);
            this.Name = "CtrlICsStatus";
            this.Size = new System.Drawing.Size(890, 630);
            this.Load += new System.EventHandler(this.ConfigurationComponent_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTemp)).EndInit();
            this.panelIcStatus.ResumeLayout(false);
            this.panelIcStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button btn_Save_and_reset;
		private System.Windows.Forms.Button btn_get_temperature_limit;
		private System.Windows.Forms.Button btnSetTemperaturelimit;
		private System.Windows.Forms.CheckBox chb_all_AT_mode;
		private System.Windows.Forms.Label label198;
		private System.Windows.Forms.Label label197;
		private System.Windows.Forms.PictureBox pbxTemp;
		private CtrlSingleIcStatus ctrlSingleIcStatus_0;
		private CtrlSingleIcStatus ctrlSingleIcStatus_1;
		private CtrlSingleIcStatus ctrlSingleIcStatus_2;
		private CtrlSingleIcStatus ctrlSingleIcStatus_3;
		private CtrlSingleIcStatus ctrlSingleIcStatus_7;
		private CtrlSingleIcStatus ctrlSingleIcStatus_6;
		private CtrlSingleIcStatus ctrlSingleIcStatus_5;
		private CtrlSingleIcStatus ctrlSingleIcStatus_4;
		private System.Windows.Forms.Panel panelIcStatus;
		private CtrlSingleIcStatus ctrlSingleIcStatus_8;
		private CtrlSingleIcStatus ctrlSingleIcStatus_9;
		private CtrlSingleIcStatus ctrlSingleIcStatus_10;
		private CtrlSingleIcStatus ctrlSingleIcStatus_11;
	}
}
