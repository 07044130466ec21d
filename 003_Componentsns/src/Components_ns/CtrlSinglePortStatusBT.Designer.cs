using System.Windows.Forms;

namespace Components_ns
{
    partial class CtrlSinglePortStatusBT
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        public Label lblPort;
        public PictureBox pbxLed;
        public Label lblStatusDes;
        public Label lblStatusNum;
        public CheckBox chbEnable;
        public Label lblPower;
        public Label lblCurrent;
        public Label lbl_AssignedClass;
        public Label lblPriority;
        public Label lblStatusInternalNum;
        TableLayoutPanel panelPorts;
        public Label lbl_Requested_class;
        public Label lbl_Con_check;
        public Label lbl_PD_Autoclass;
        public Label lbl_Measured_class;
        public Label lbl_Autoclass_measurement;
        public Label lbl_decided_PD_Struct;
        public Label lblReqPower;
        public Label lblDevLimit;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlSinglePortStatusBT));
            this.lblPort = new System.Windows.Forms.Label();
            this.lblStatusDes = new System.Windows.Forms.Label();
            this.lblStatusNum = new System.Windows.Forms.Label();
            this.chbEnable = new System.Windows.Forms.CheckBox();
            this.lblPower = new System.Windows.Forms.Label();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lbl_AssignedClass = new System.Windows.Forms.Label();
            this.lblPriority = new System.Windows.Forms.Label();
            this.pbxLed = new System.Windows.Forms.PictureBox();
            this.lblStatusInternalNum = new System.Windows.Forms.Label();
            this.panelPorts = new System.Windows.Forms.TableLayoutPanel();
            this.lblDevLimit = new System.Windows.Forms.Label();
            this.lblReqPower = new System.Windows.Forms.Label();
            this.lbl_decided_PD_Struct = new System.Windows.Forms.Label();
            this.lbl_Autoclass_measurement = new System.Windows.Forms.Label();
            this.lbl_Measured_class = new System.Windows.Forms.Label();
            this.lbl_Con_check = new System.Windows.Forms.Label();
            this.lbl_PD_Autoclass = new System.Windows.Forms.Label();
            this.lbl_Requested_class = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLed)).BeginInit();
            this.panelPorts.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPort.Location = new System.Drawing.Point(1, 1);
            this.lblPort.Margin = new System.Windows.Forms.Padding(0);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(62, 18);
            this.lblPort.TabIndex = 294;
            this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatusDes
            // 
            this.lblStatusDes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatusDes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblStatusDes.Location = new System.Drawing.Point(1, 39);
            this.lblStatusDes.Margin = new System.Windows.Forms.Padding(0);
            this.lblStatusDes.Name = "lblStatusDes";
            this.lblStatusDes.Size = new System.Drawing.Size(62, 28);
            this.lblStatusDes.TabIndex = 295;
            this.lblStatusDes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatusNum
            // 
            this.lblStatusNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatusNum.Location = new System.Drawing.Point(1, 68);
            this.lblStatusNum.Margin = new System.Windows.Forms.Padding(0);
            this.lblStatusNum.Name = "lblStatusNum";
            this.lblStatusNum.Size = new System.Drawing.Size(62, 18);
            this.lblStatusNum.TabIndex = 299;
            this.lblStatusNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chbEnable
            // 
            this.chbEnable.AutoSize = true;
            this.chbEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chbEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbEnable.Location = new System.Drawing.Point(1, 182);
            this.chbEnable.Margin = new System.Windows.Forms.Padding(0);
            this.chbEnable.Name = "chbEnable";
            this.chbEnable.Size = new System.Drawing.Size(62, 18);
            this.chbEnable.TabIndex = 293;
            this.chbEnable.Click += new System.EventHandler(this.chbEnable_Click);
            // 
            // lblPower
            // 
            this.lblPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPower.Location = new System.Drawing.Point(1, 106);
            this.lblPower.Margin = new System.Windows.Forms.Padding(0);
            this.lblPower.Name = "lblPower";
            this.lblPower.Size = new System.Drawing.Size(62, 18);
            this.lblPower.TabIndex = 296;
            this.lblPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrent
            // 
            this.lblCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrent.Location = new System.Drawing.Point(1, 125);
            this.lblCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(62, 18);
            this.lblCurrent.TabIndex = 297;
            this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_AssignedClass
            // 
            this.lbl_AssignedClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_AssignedClass.Location = new System.Drawing.Point(1, 163);
            this.lbl_AssignedClass.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_AssignedClass.Name = "lbl_AssignedClass";
            this.lbl_AssignedClass.Size = new System.Drawing.Size(62, 18);
            this.lbl_AssignedClass.TabIndex = 298;
            this.lbl_AssignedClass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPriority
            // 
            this.lblPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriority.Location = new System.Drawing.Point(1, 144);
            this.lblPriority.Margin = new System.Windows.Forms.Padding(0);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new System.Drawing.Size(62, 18);
            this.lblPriority.TabIndex = 302;
            this.lblPriority.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbxLed
            // 
            this.pbxLed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxLed.Image = ((System.Drawing.Image)(resources.GetObject("pbxLed.Image")));
            this.pbxLed.Location = new System.Drawing.Point(1, 20);
            this.pbxLed.Margin = new System.Windows.Forms.Padding(0);
            this.pbxLed.Name = "pbxLed";
            this.pbxLed.Size = new System.Drawing.Size(62, 18);
            this.pbxLed.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxLed.TabIndex = 300;
            this.pbxLed.TabStop = false;
            // 
            // lblStatusInternalNum
            // 
            this.lblStatusInternalNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatusInternalNum.Location = new System.Drawing.Point(1, 87);
            this.lblStatusInternalNum.Margin = new System.Windows.Forms.Padding(0);
            this.lblStatusInternalNum.Name = "lblStatusInternalNum";
            this.lblStatusInternalNum.Size = new System.Drawing.Size(62, 18);
            this.lblStatusInternalNum.TabIndex = 307;
            this.lblStatusInternalNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelPorts
            // 
            this.panelPorts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelPorts.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.panelPorts.ColumnCount = 1;
            this.panelPorts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelPorts.Controls.Add(this.lblDevLimit, 0, 17);
            this.panelPorts.Controls.Add(this.lblReqPower, 0, 16);
            this.panelPorts.Controls.Add(this.lbl_decided_PD_Struct, 0, 15);
            this.panelPorts.Controls.Add(this.lbl_Autoclass_measurement, 0, 14);
            this.panelPorts.Controls.Add(this.lbl_Measured_class, 0, 10);
            this.panelPorts.Controls.Add(this.lbl_Con_check, 0, 12);
            this.panelPorts.Controls.Add(this.lblPriority, 0, 7);
            this.panelPorts.Controls.Add(this.lbl_PD_Autoclass, 0, 13);
            this.panelPorts.Controls.Add(this.lbl_Requested_class, 0, 11);
            this.panelPorts.Controls.Add(this.pbxLed, 0, 1);
            this.panelPorts.Controls.Add(this.lblStatusDes, 0, 2);
            this.panelPorts.Controls.Add(this.lblPort, 0, 0);
            this.panelPorts.Controls.Add(this.chbEnable, 0, 9);
            this.panelPorts.Controls.Add(this.lblStatusInternalNum, 0, 4);
            this.panelPorts.Controls.Add(this.lblCurrent, 0, 6);
            this.panelPorts.Controls.Add(this.lblPower, 0, 5);
            this.panelPorts.Controls.Add(this.lblStatusNum, 0, 3);
            this.panelPorts.Controls.Add(this.lbl_AssignedClass, 0, 8);
            this.panelPorts.Location = new System.Drawing.Point(0, 0);
            this.panelPorts.Margin = new System.Windows.Forms.Padding(0);
            this.panelPorts.Name = "panelPorts";
            this.panelPorts.RowCount = 18;
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.344222F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.344222F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.017036F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.345072F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.347645F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.345072F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.344222F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.344222F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.344222F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.344222F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.347645F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.343467F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.343467F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.344222F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.344222F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.343385F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.343385F));
            this.panelPorts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.470053F));
            this.panelPorts.Size = new System.Drawing.Size(64, 373);
            this.panelPorts.TabIndex = 698;
            // 
            // lblDevLimit
            // 
            this.lblDevLimit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDevLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblDevLimit.Location = new System.Drawing.Point(1, 334);
            this.lblDevLimit.Margin = new System.Windows.Forms.Padding(0);
            this.lblDevLimit.Name = "lblDevLimit";
            this.lblDevLimit.Size = new System.Drawing.Size(62, 38);
            this.lblDevLimit.TabIndex = 703;
            this.lblDevLimit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblReqPower
            // 
            this.lblReqPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReqPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblReqPower.Location = new System.Drawing.Point(1, 315);
            this.lblReqPower.Margin = new System.Windows.Forms.Padding(0);
            this.lblReqPower.Name = "lblReqPower";
            this.lblReqPower.Size = new System.Drawing.Size(62, 18);
            this.lblReqPower.TabIndex = 702;
            this.lblReqPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_decided_PD_Struct
            // 
            this.lbl_decided_PD_Struct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_decided_PD_Struct.Location = new System.Drawing.Point(1, 296);
            this.lbl_decided_PD_Struct.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_decided_PD_Struct.Name = "lbl_decided_PD_Struct";
            this.lbl_decided_PD_Struct.Size = new System.Drawing.Size(62, 18);
            this.lbl_decided_PD_Struct.TabIndex = 701;
            this.lbl_decided_PD_Struct.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Autoclass_measurement
            // 
            this.lbl_Autoclass_measurement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Autoclass_measurement.Location = new System.Drawing.Point(1, 277);
            this.lbl_Autoclass_measurement.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Autoclass_measurement.Name = "lbl_Autoclass_measurement";
            this.lbl_Autoclass_measurement.Size = new System.Drawing.Size(62, 18);
            this.lbl_Autoclass_measurement.TabIndex = 700;
            this.lbl_Autoclass_measurement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Measured_class
            // 
            this.lbl_Measured_class.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Measured_class.Location = new System.Drawing.Point(1, 201);
            this.lbl_Measured_class.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Measured_class.Name = "lbl_Measured_class";
            this.lbl_Measured_class.Size = new System.Drawing.Size(62, 18);
            this.lbl_Measured_class.TabIndex = 700;
            this.lbl_Measured_class.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Con_check
            // 
            this.lbl_Con_check.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Con_check.Location = new System.Drawing.Point(1, 239);
            this.lbl_Con_check.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Con_check.Name = "lbl_Con_check";
            this.lbl_Con_check.Size = new System.Drawing.Size(62, 18);
            this.lbl_Con_check.TabIndex = 699;
            this.lbl_Con_check.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_PD_Autoclass
            // 
            this.lbl_PD_Autoclass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PD_Autoclass.Location = new System.Drawing.Point(1, 258);
            this.lbl_PD_Autoclass.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_PD_Autoclass.Name = "lbl_PD_Autoclass";
            this.lbl_PD_Autoclass.Size = new System.Drawing.Size(62, 18);
            this.lbl_PD_Autoclass.TabIndex = 699;
            this.lbl_PD_Autoclass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Requested_class
            // 
            this.lbl_Requested_class.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Requested_class.Location = new System.Drawing.Point(1, 220);
            this.lbl_Requested_class.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Requested_class.Name = "lbl_Requested_class";
            this.lbl_Requested_class.Size = new System.Drawing.Size(62, 18);
            this.lbl_Requested_class.TabIndex = 699;
            this.lbl_Requested_class.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CtrlSinglePortStatusBT
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.panelPorts);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CtrlSinglePortStatusBT";
            this.Size = new System.Drawing.Size(67, 515);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLed)).EndInit();
            this.panelPorts.ResumeLayout(false);
            this.panelPorts.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
