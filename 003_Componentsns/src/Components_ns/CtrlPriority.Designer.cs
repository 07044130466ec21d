namespace Components_ns
{
    partial class CtrlPriority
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
			this.cbxAllPriorities = new System.Windows.Forms.ComboBox();
			this.label435 = new System.Windows.Forms.Label();
			this.btnSetAllPriorities = new System.Windows.Forms.Button();
			this.btnSetPriority = new System.Windows.Forms.Button();
			this.btnGetPriority = new System.Windows.Forms.Button();
			this.panelPriority = new System.Windows.Forms.Panel();
			this.tlp_PPL = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panelPPL = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tlp_PM2 = new System.Windows.Forms.TableLayoutPanel();
			this.panelPriority.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panelPPL.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tlp_PM2.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbxAllPriorities
			// 
			this.cbxAllPriorities.Dock = System.Windows.Forms.DockStyle.Left;
			this.cbxAllPriorities.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxAllPriorities.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.cbxAllPriorities.FormattingEnabled = true;
			this.cbxAllPriorities.Items.AddRange(new object[] {
            "Critical",
            "High",
            "Low"});
			this.cbxAllPriorities.Location = new System.Drawing.Point(539, 3);
			this.cbxAllPriorities.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.cbxAllPriorities.Name = "cbxAllPriorities";
			this.cbxAllPriorities.Size = new System.Drawing.Size(70, 24);
			this.cbxAllPriorities.TabIndex = 644;
			// 
			// label435
			// 
			this.label435.AutoSize = true;
			this.label435.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label435.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label435.ForeColor = System.Drawing.Color.Blue;
			this.label435.Location = new System.Drawing.Point(3, 0);
			this.label435.Name = "label435";
			this.label435.Size = new System.Drawing.Size(884, 44);
			this.label435.TabIndex = 643;
			this.label435.Text = "Priority";
			this.label435.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnSetAllPriorities
			// 
			this.btnSetAllPriorities.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnSetAllPriorities.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnSetAllPriorities.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetAllPriorities.Location = new System.Drawing.Point(425, 0);
			this.btnSetAllPriorities.Margin = new System.Windows.Forms.Padding(0);
			this.btnSetAllPriorities.Name = "btnSetAllPriorities";
			this.btnSetAllPriorities.Size = new System.Drawing.Size(92, 26);
			this.btnSetAllPriorities.TabIndex = 642;
			this.btnSetAllPriorities.Text = "Apply to All";
			this.btnSetAllPriorities.Click += new System.EventHandler(this.btnSetAllPriorities_Click);
			// 
			// btnSetPriority
			// 
			this.btnSetPriority.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnSetPriority.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetPriority.Location = new System.Drawing.Point(196, 0);
			this.btnSetPriority.Margin = new System.Windows.Forms.Padding(0);
			this.btnSetPriority.Name = "btnSetPriority";
			this.btnSetPriority.Size = new System.Drawing.Size(80, 26);
			this.btnSetPriority.TabIndex = 640;
			this.btnSetPriority.Text = "Set";
			this.btnSetPriority.Click += new System.EventHandler(this.btnSetPriority_Click);
			// 
			// btnGetPriority
			// 
			this.btnGetPriority.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnGetPriority.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnGetPriority.Location = new System.Drawing.Point(82, 0);
			this.btnGetPriority.Margin = new System.Windows.Forms.Padding(0);
			this.btnGetPriority.Name = "btnGetPriority";
			this.btnGetPriority.Size = new System.Drawing.Size(80, 26);
			this.btnGetPriority.TabIndex = 639;
			this.btnGetPriority.Text = "Get";
			this.btnGetPriority.Click += new System.EventHandler(this.btnGetPriority_Click);
			// 
			// panelPriority
			// 
			this.panelPriority.Controls.Add(this.tlp_PPL);
			this.panelPriority.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPriority.Location = new System.Drawing.Point(0, 0);
			this.panelPriority.Name = "panelPriority";
			this.panelPriority.Size = new System.Drawing.Size(884, 498);
			this.panelPriority.TabIndex = 741;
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
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.panelPPL, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.label435, 0, 0);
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
			this.tableLayoutPanel1.TabIndex = 742;
			// 
			// panelPPL
			// 
			this.panelPPL.Controls.Add(this.panelPriority);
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
			this.tlp_PM2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
			this.tlp_PM2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1F));
			this.tlp_PM2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
			this.tlp_PM2.Controls.Add(this.btnSetAllPriorities, 4, 0);
			this.tlp_PM2.Controls.Add(this.btnSetPriority, 3, 0);
			this.tlp_PM2.Controls.Add(this.btnGetPriority, 1, 0);
			this.tlp_PM2.Controls.Add(this.cbxAllPriorities, 6, 0);
			this.tlp_PM2.Location = new System.Drawing.Point(0, 20);
			this.tlp_PM2.Margin = new System.Windows.Forms.Padding(0);
			this.tlp_PM2.Name = "tlp_PM2";
			this.tlp_PM2.RowCount = 1;
			this.tlp_PM2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_PM2.Size = new System.Drawing.Size(821, 26);
			this.tlp_PM2.TabIndex = 1077;
			// 
			// CtrlPriority
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "CtrlPriority";
			this.Size = new System.Drawing.Size(890, 630);
			this.Load += new System.EventHandler(this.ConfigurationComponent_Load);
			this.panelPriority.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panelPPL.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tlp_PM2.ResumeLayout(false);
			this.ResumeLayout(false);

        }

		private System.Windows.Forms.ComboBox cbxAllPriorities;
		private System.Windows.Forms.Label label435;
		private System.Windows.Forms.Button btnSetAllPriorities;
		private System.Windows.Forms.Button btnSetPriority;
		private System.Windows.Forms.Button btnGetPriority;
		private System.Windows.Forms.Panel panelPriority;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panelPPL;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TableLayoutPanel tlp_PPL;
		private System.Windows.Forms.TableLayoutPanel tlp_PM2;
		#endregion
    }
}
