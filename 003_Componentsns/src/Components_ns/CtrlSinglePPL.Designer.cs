namespace Components_ns
{
    partial class CtrlSinglePPL
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbxPPL = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.btnSetPPL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbxPPL
            // 
            this.tbxPPL.Location = new System.Drawing.Point(25, 3);
            this.tbxPPL.Name = "tbxPPL";
            this.tbxPPL.Size = new System.Drawing.Size(45, 20);
            this.tbxPPL.TabIndex = 508;
            this.tbxPPL.Text = "---";
            this.tbxPPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(2, 5);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(19, 13);
            this.lblPort.TabIndex = 509;
            this.lblPort.Text = "99";
            this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSetPPL
            // 
            this.btnSetPPL.AutoSize = true;
            this.btnSetPPL.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetPPL.Location = new System.Drawing.Point(73, 2);
            this.btnSetPPL.Name = "btnSetPPL";
            this.btnSetPPL.Size = new System.Drawing.Size(37, 22);
            this.btnSetPPL.TabIndex = 593;
            this.btnSetPPL.Text = "Set";
            this.btnSetPPL.Click += new System.EventHandler(this.btnSetPPL_Click);
            // 
            // CtrlSinglePPL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.btnSetPPL);
            this.Controls.Add(this.tbxPPL);
            this.Controls.Add(this.lblPort);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CtrlSinglePPL";
            this.Size = new System.Drawing.Size(113, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSetPPL;
        public System.Windows.Forms.TextBox tbxPPL;
        public System.Windows.Forms.Label lblPort;
    }
}
