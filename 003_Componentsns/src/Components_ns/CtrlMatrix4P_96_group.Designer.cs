namespace Components_ns
{
	partial class CtrlMatrix4P_96_group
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
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label35 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label36 = new System.Windows.Forms.Label();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label38 = new System.Windows.Forms.Label();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.btnDefaultMatrix = new System.Windows.Forms.Button();
            this.btnSetMatrixHiP = new System.Windows.Forms.Button();
            this.btnGetMatrixHiP = new System.Windows.Forms.Button();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.tlp_MatrixTitle = new System.Windows.Forms.TableLayoutPanel();
            this.tlp_Matrix = new System.Windows.Forms.TableLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.chb_Matrix_Command_4Pair = new System.Windows.Forms.CheckBox();
            this.panel_Matrix_Command_4Pair = new System.Windows.Forms.Panel();
            this.panel_PL_Group = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.chb_PL_Group = new System.Windows.Forms.CheckBox();
            this.cbxMatrixModes = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelPPL = new System.Windows.Forms.Panel();
            this.panelOperations = new System.Windows.Forms.Panel();
            this.panel_matrix_config_files = new System.Windows.Forms.Panel();
            this.lblCurrentFile = new System.Windows.Forms.Label();
            this.btn_load_matrix = new System.Windows.Forms.Button();
            this.btn_save_matrix = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.panel_Matrix_Command_4Pair.SuspendLayout();
            this.panel_PL_Group.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelPPL.SuspendLayout();
            this.panelOperations.SuspendLayout();
            this.panel_matrix_config_files.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.panel11, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel12, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.radioButton1);
            this.panel11.Controls.Add(this.label35);
            this.panel11.Controls.Add(this.radioButton2);
            this.panel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.panel11.Location = new System.Drawing.Point(3, 3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(194, 14);
            this.panel11.TabIndex = 450;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(354, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(73, 20);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "1";
            this.radioButton1.Text = "Disable";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label35.Location = new System.Drawing.Point(6, 6);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(112, 16);
            this.label35.TabIndex = 436;
            this.label35.Text = "External Sync Dis";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(268, 4);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(69, 20);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Tag = "0";
            this.radioButton2.Text = "Enable";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Gainsboro;
            this.panel12.Controls.Add(this.radioButton3);
            this.panel12.Controls.Add(this.label36);
            this.panel12.Controls.Add(this.radioButton4);
            this.panel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.panel12.Location = new System.Drawing.Point(3, 23);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(194, 14);
            this.panel12.TabIndex = 441;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(354, 3);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(45, 20);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.Tag = "1";
            this.radioButton3.Text = "DC";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label36.Location = new System.Drawing.Point(6, 5);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(141, 16);
            this.label36.TabIndex = 403;
            this.label36.Text = "Disconnection Method";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(268, 3);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(44, 20);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.Tag = "0";
            this.radioButton4.Text = "AC";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label38.Location = new System.Drawing.Point(6, 6);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(113, 16);
            this.label38.TabIndex = 404;
            this.label38.Text = "Legacy Detection";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(268, 4);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(69, 20);
            this.radioButton6.TabIndex = 2;
            this.radioButton6.TabStop = true;
            this.radioButton6.Tag = "0";
            this.radioButton6.Text = "Enable";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(354, 4);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(73, 20);
            this.radioButton5.TabIndex = 2;
            this.radioButton5.TabStop = true;
            this.radioButton5.Tag = "1";
            this.radioButton5.Text = "Disable";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Transparent;
            this.panel13.Controls.Add(this.radioButton5);
            this.panel13.Controls.Add(this.radioButton6);
            this.panel13.Controls.Add(this.label38);
            this.panel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.panel13.Location = new System.Drawing.Point(3, 71);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(456, 28);
            this.panel13.TabIndex = 442;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label25.ForeColor = System.Drawing.Color.Blue;
            this.label25.Location = new System.Drawing.Point(3, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(884, 44);
            this.label25.TabIndex = 555;
            this.label25.Text = "Logical - Physical Matrix ";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDefaultMatrix
            // 
            this.btnDefaultMatrix.AutoSize = true;
            this.btnDefaultMatrix.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDefaultMatrix.Location = new System.Drawing.Point(451, 4);
            this.btnDefaultMatrix.Name = "btnDefaultMatrix";
            this.btnDefaultMatrix.Size = new System.Drawing.Size(108, 26);
            this.btnDefaultMatrix.TabIndex = 554;
            this.btnDefaultMatrix.Text = "Default Matrix";
            this.btnDefaultMatrix.Click += new System.EventHandler(this.btnDefaultMatrix_Click);
            // 
            // btnSetMatrixHiP
            // 
            this.btnSetMatrixHiP.AutoSize = true;
            this.btnSetMatrixHiP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetMatrixHiP.Location = new System.Drawing.Point(144, 4);
            this.btnSetMatrixHiP.Name = "btnSetMatrixHiP";
            this.btnSetMatrixHiP.Size = new System.Drawing.Size(199, 26);
            this.btnSetMatrixHiP.TabIndex = 552;
            this.btnSetMatrixHiP.Text = "Set + Program Global Matrix";
            this.btnSetMatrixHiP.Click += new System.EventHandler(this.btnSetMatrixHiP_Click);
            // 
            // btnGetMatrixHiP
            // 
            this.btnGetMatrixHiP.AutoSize = true;
            this.btnGetMatrixHiP.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnGetMatrixHiP.Location = new System.Drawing.Point(33, 4);
            this.btnGetMatrixHiP.Name = "btnGetMatrixHiP";
            this.btnGetMatrixHiP.Size = new System.Drawing.Size(80, 26);
            this.btnGetMatrixHiP.TabIndex = 551;
            this.btnGetMatrixHiP.Text = "Get";
            this.btnGetMatrixHiP.Click += new System.EventHandler(this.btnGetMatrixHiP_Click);
            // 
            // panelTitle
            // 
            this.panelTitle.AutoScroll = true;
            this.panelTitle.AutoSize = true;
            this.panelTitle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelTitle.Controls.Add(this.tlp_MatrixTitle);
            this.panelTitle.Controls.Add(this.tlp_Matrix);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(884, 498);
            this.panelTitle.TabIndex = 557;
            // 
            // tlp_MatrixTitle
            // 
            this.tlp_MatrixTitle.AutoSize = true;
            this.tlp_MatrixTitle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlp_MatrixTitle.ColumnCount = 1;
            this.tlp_MatrixTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_MatrixTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_MatrixTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_MatrixTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_MatrixTitle.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.tlp_MatrixTitle.Location = new System.Drawing.Point(0, 1);
            this.tlp_MatrixTitle.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_MatrixTitle.MinimumSize = new System.Drawing.Size(150, 20);
            this.tlp_MatrixTitle.Name = "tlp_MatrixTitle";
            this.tlp_MatrixTitle.RowCount = 1;
            this.tlp_MatrixTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_MatrixTitle.Size = new System.Drawing.Size(150, 20);
            this.tlp_MatrixTitle.TabIndex = 1078;
            // 
            // tlp_Matrix
            // 
            this.tlp_Matrix.AutoSize = true;
            this.tlp_Matrix.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlp_Matrix.ColumnCount = 4;
            this.tlp_Matrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp_Matrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp_Matrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp_Matrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp_Matrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Matrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Matrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Matrix.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Matrix.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.tlp_Matrix.Location = new System.Drawing.Point(0, 31);
            this.tlp_Matrix.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Matrix.MinimumSize = new System.Drawing.Size(600, 300);
            this.tlp_Matrix.Name = "tlp_Matrix";
            this.tlp_Matrix.RowCount = 12;
            this.tlp_Matrix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_Matrix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_Matrix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_Matrix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_Matrix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_Matrix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.602151F));
            this.tlp_Matrix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.064516F));
            this.tlp_Matrix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_Matrix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_Matrix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_Matrix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_Matrix.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tlp_Matrix.Size = new System.Drawing.Size(600, 300);
            this.tlp_Matrix.TabIndex = 1077;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label13.Location = new System.Drawing.Point(6, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 13);
            this.label13.TabIndex = 558;
            this.label13.Text = "Matrix Command 4-Pair";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chb_Matrix_Command_4Pair
            // 
            this.chb_Matrix_Command_4Pair.AutoSize = true;
            this.chb_Matrix_Command_4Pair.Location = new System.Drawing.Point(186, 8);
            this.chb_Matrix_Command_4Pair.Name = "chb_Matrix_Command_4Pair";
            this.chb_Matrix_Command_4Pair.Size = new System.Drawing.Size(15, 14);
            this.chb_Matrix_Command_4Pair.TabIndex = 559;
            this.chb_Matrix_Command_4Pair.Click += new System.EventHandler(this.chb_Matrix_Command_4Pair_Click);
            // 
            // panel_Matrix_Command_4Pair
            // 
            this.panel_Matrix_Command_4Pair.Controls.Add(this.label13);
            this.panel_Matrix_Command_4Pair.Controls.Add(this.chb_Matrix_Command_4Pair);
            this.panel_Matrix_Command_4Pair.Location = new System.Drawing.Point(568, 4);
            this.panel_Matrix_Command_4Pair.Name = "panel_Matrix_Command_4Pair";
            this.panel_Matrix_Command_4Pair.Size = new System.Drawing.Size(207, 28);
            this.panel_Matrix_Command_4Pair.TabIndex = 560;
            this.panel_Matrix_Command_4Pair.Visible = false;
            // 
            // panel_PL_Group
            // 
            this.panel_PL_Group.Controls.Add(this.label1);
            this.panel_PL_Group.Controls.Add(this.chb_PL_Group);
            this.panel_PL_Group.Location = new System.Drawing.Point(568, 35);
            this.panel_PL_Group.Name = "panel_PL_Group";
            this.panel_PL_Group.Size = new System.Drawing.Size(207, 28);
            this.panel_PL_Group.TabIndex = 561;
            this.panel_PL_Group.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 13);
            this.label1.TabIndex = 558;
            this.label1.Text = "Power Limit Group number";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chb_PL_Group
            // 
            this.chb_PL_Group.AutoSize = true;
            this.chb_PL_Group.Location = new System.Drawing.Point(186, 8);
            this.chb_PL_Group.Name = "chb_PL_Group";
            this.chb_PL_Group.Size = new System.Drawing.Size(15, 14);
            this.chb_PL_Group.TabIndex = 559;
            this.chb_PL_Group.Click += new System.EventHandler(this.chb_PL_Group_Click);
            // 
            // cbxMatrixModes
            // 
            this.cbxMatrixModes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMatrixModes.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbxMatrixModes.FormattingEnabled = true;
            this.cbxMatrixModes.Items.AddRange(new object[] {
            "Default 0 to 47",
            "Upside down 47 to 0",
            "Asic upside down",
            "Even Odd",
            "4-Pair Matrix"});
            this.cbxMatrixModes.Location = new System.Drawing.Point(348, 38);
            this.cbxMatrixModes.Name = "cbxMatrixModes";
            this.cbxMatrixModes.Size = new System.Drawing.Size(211, 21);
            this.cbxMatrixModes.TabIndex = 562;
            this.cbxMatrixModes.Visible = false;
            this.cbxMatrixModes.SelectedIndexChanged += new System.EventHandler(this.cbxMatrixModes_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelPPL, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelOperations, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label25, 0, 0);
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
            this.tableLayoutPanel1.TabIndex = 696;
            // 
            // panelPPL
            // 
            this.panelPPL.Controls.Add(this.panelTitle);
            this.panelPPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPPL.Location = new System.Drawing.Point(3, 47);
            this.panelPPL.Name = "panelPPL";
            this.panelPPL.Size = new System.Drawing.Size(884, 498);
            this.panelPPL.TabIndex = 692;
            // 
            // panelOperations
            // 
            this.panelOperations.Controls.Add(this.panel_matrix_config_files);
            this.panelOperations.Controls.Add(this.btnGetMatrixHiP);
            this.panelOperations.Controls.Add(this.cbxMatrixModes);
            this.panelOperations.Controls.Add(this.btnSetMatrixHiP);
            this.panelOperations.Controls.Add(this.panel_PL_Group);
            this.panelOperations.Controls.Add(this.btnDefaultMatrix);
            this.panelOperations.Controls.Add(this.panel_Matrix_Command_4Pair);
            this.panelOperations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOperations.Location = new System.Drawing.Point(3, 551);
            this.panelOperations.Name = "panelOperations";
            this.panelOperations.Size = new System.Drawing.Size(884, 76);
            this.panelOperations.TabIndex = 693;
            // 
            // panel_matrix_config_files
            // 
            this.panel_matrix_config_files.Controls.Add(this.lblCurrentFile);
            this.panel_matrix_config_files.Controls.Add(this.btn_load_matrix);
            this.panel_matrix_config_files.Controls.Add(this.btn_save_matrix);
            this.panel_matrix_config_files.Location = new System.Drawing.Point(3, 35);
            this.panel_matrix_config_files.Name = "panel_matrix_config_files";
            this.panel_matrix_config_files.Size = new System.Drawing.Size(342, 28);
            this.panel_matrix_config_files.TabIndex = 563;
            this.panel_matrix_config_files.Visible = false;
            // 
            // lblCurrentFile
            // 
            this.lblCurrentFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCurrentFile.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblCurrentFile.Location = new System.Drawing.Point(214, 4);
            this.lblCurrentFile.Name = "lblCurrentFile";
            this.lblCurrentFile.Size = new System.Drawing.Size(125, 20);
            this.lblCurrentFile.TabIndex = 554;
            // 
            // btn_load_matrix
            // 
            this.btn_load_matrix.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_load_matrix.Location = new System.Drawing.Point(110, 4);
            this.btn_load_matrix.Name = "btn_load_matrix";
            this.btn_load_matrix.Size = new System.Drawing.Size(99, 21);
            this.btn_load_matrix.TabIndex = 553;
            this.btn_load_matrix.Text = "load matrix";
            this.btn_load_matrix.Click += new System.EventHandler(this.btn_load_matrix_Click);
            // 
            // btn_save_matrix
            // 
            this.btn_save_matrix.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_save_matrix.Location = new System.Drawing.Point(4, 5);
            this.btn_save_matrix.Name = "btn_save_matrix";
            this.btn_save_matrix.Size = new System.Drawing.Size(99, 21);
            this.btn_save_matrix.TabIndex = 552;
            this.btn_save_matrix.Text = "save matrix";
            this.btn_save_matrix.Click += new System.EventHandler(this.btn_save_matrix_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "(*.xml)|*.xml";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "(*.xml)|*.xml";
            // 
            // CtrlMatrix4P_96_group
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CtrlMatrix4P_96_group";
            this.Size = new System.Drawing.Size(890, 630);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.panel_Matrix_Command_4Pair.ResumeLayout(false);
            this.panel_Matrix_Command_4Pair.PerformLayout();
            this.panel_PL_Group.ResumeLayout(false);
            this.panel_PL_Group.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelPPL.ResumeLayout(false);
            this.panelPPL.PerformLayout();
            this.panelOperations.ResumeLayout(false);
            this.panelOperations.PerformLayout();
            this.panel_matrix_config_files.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
