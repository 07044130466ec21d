namespace Components_ns {
    partial class CtrlTesting {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlTesting));
            this.btn_run_test = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.rtbx_errors = new System.Windows.Forms.RichTextBox();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.btn_stop_test = new System.Windows.Forms.Button();
            this.rtbx_verrsion = new System.Windows.Forms.RichTextBox();
            this.ctrlMyGroupBox2 = new Components_ns.CtrlMyGroupBox();
            this.btnSaveDialogH3C = new System.Windows.Forms.Button();
            this.btnSaveH3CScript = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxH3CScriptFile = new System.Windows.Forms.TextBox();
            this.btnLoadH3CScriptFile = new System.Windows.Forms.Button();
            this.btnOpenDialogH3C = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.lbl_Number_of_tests = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNumber_of_errors = new System.Windows.Forms.Label();
            this.ctrlMyGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_run_test
            // 
            this.btn_run_test.AutoSize = true;
            this.btn_run_test.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn_run_test.BackColor = System.Drawing.Color.LimeGreen;
            this.btn_run_test.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_run_test.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_run_test.Location = new System.Drawing.Point(749, 544);
            this.btn_run_test.Margin = new System.Windows.Forms.Padding(4);
            this.btn_run_test.Name = "btn_run_test";
            this.btn_run_test.Size = new System.Drawing.Size(79, 26);
            this.btn_run_test.TabIndex = 421;
            this.btn_run_test.Text = "Run Test";
            this.btn_run_test.UseVisualStyleBackColor = false;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "(*.txt)|*.txt";
            // 
            // rtbx_errors
            // 
            this.rtbx_errors.Location = new System.Drawing.Point(3, 88);
            this.rtbx_errors.Name = "rtbx_errors";
            this.rtbx_errors.Size = new System.Drawing.Size(884, 417);
            this.rtbx_errors.TabIndex = 423;
            this.rtbx_errors.Text = "";
            // 
            // btn_stop_test
            // 
            this.btn_stop_test.AutoSize = true;
            this.btn_stop_test.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn_stop_test.BackColor = System.Drawing.Color.LimeGreen;
            this.btn_stop_test.Font = new System.Drawing.Font("Arial", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_stop_test.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_stop_test.Location = new System.Drawing.Point(749, 583);
            this.btn_stop_test.Margin = new System.Windows.Forms.Padding(4);
            this.btn_stop_test.Name = "btn_stop_test";
            this.btn_stop_test.Size = new System.Drawing.Size(83, 26);
            this.btn_stop_test.TabIndex = 424;
            this.btn_stop_test.Text = "Stop Test";
            this.btn_stop_test.UseVisualStyleBackColor = false;
            // 
            // rtbx_verrsion
            // 
            this.rtbx_verrsion.Location = new System.Drawing.Point(3, 3);
            this.rtbx_verrsion.Name = "rtbx_verrsion";
            this.rtbx_verrsion.Size = new System.Drawing.Size(884, 79);
            this.rtbx_verrsion.TabIndex = 425;
            this.rtbx_verrsion.Text = "";
            // 
            // ctrlMyGroupBox2
            // 
            this.ctrlMyGroupBox2.BorderColor = System.Drawing.Color.Red;
            this.ctrlMyGroupBox2.Controls.Add(this.btnSaveDialogH3C);
            this.ctrlMyGroupBox2.Controls.Add(this.btnSaveH3CScript);
            this.ctrlMyGroupBox2.Controls.Add(this.label6);
            this.ctrlMyGroupBox2.Controls.Add(this.tbxH3CScriptFile);
            this.ctrlMyGroupBox2.LineWidth = 2F;
            this.ctrlMyGroupBox2.Location = new System.Drawing.Point(2, 543);
            this.ctrlMyGroupBox2.Name = "ctrlMyGroupBox2";
            this.ctrlMyGroupBox2.Size = new System.Drawing.Size(740, 82);
            this.ctrlMyGroupBox2.TabIndex = 419;
            this.ctrlMyGroupBox2.TabStop = false;
            this.ctrlMyGroupBox2.Text = "ctrlMyGroupBox2";
            // 
            // btnSaveDialogH3C
            // 
            this.btnSaveDialogH3C.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveDialogH3C.BackgroundImage")));
            this.btnSaveDialogH3C.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveDialogH3C.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveDialogH3C.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSaveDialogH3C.Location = new System.Drawing.Point(639, 47);
            this.btnSaveDialogH3C.Name = "btnSaveDialogH3C";
            this.btnSaveDialogH3C.Size = new System.Drawing.Size(23, 21);
            this.btnSaveDialogH3C.TabIndex = 425;
            this.btnSaveDialogH3C.Click += new System.EventHandler(this.btnSaveDialogH3C_Click);
            // 
            // btnSaveH3CScript
            // 
            this.btnSaveH3CScript.AutoSize = true;
            this.btnSaveH3CScript.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSaveH3CScript.Location = new System.Drawing.Point(668, 44);
            this.btnSaveH3CScript.Name = "btnSaveH3CScript";
            this.btnSaveH3CScript.Size = new System.Drawing.Size(65, 26);
            this.btnSaveH3CScript.TabIndex = 424;
            this.btnSaveH3CScript.Text = "Save";
            this.btnSaveH3CScript.Click += new System.EventHandler(this.btnSaveH3CScript_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label6.Location = new System.Drawing.Point(11, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 16);
            this.label6.TabIndex = 340;
            this.label6.Text = "File";
            // 
            // tbxH3CScriptFile
            // 
            this.tbxH3CScriptFile.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbxH3CScriptFile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tbxH3CScriptFile.Location = new System.Drawing.Point(10, 46);
            this.tbxH3CScriptFile.Name = "tbxH3CScriptFile";
            this.tbxH3CScriptFile.Size = new System.Drawing.Size(623, 20);
            this.tbxH3CScriptFile.TabIndex = 337;
            // 
            // btnLoadH3CScriptFile
            // 
            this.btnLoadH3CScriptFile.AutoSize = true;
            this.btnLoadH3CScriptFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnLoadH3CScriptFile.Location = new System.Drawing.Point(774, 515);
            this.btnLoadH3CScriptFile.Name = "btnLoadH3CScriptFile";
            this.btnLoadH3CScriptFile.Size = new System.Drawing.Size(65, 26);
            this.btnLoadH3CScriptFile.TabIndex = 426;
            this.btnLoadH3CScriptFile.Text = "Load";
            this.btnLoadH3CScriptFile.Visible = false;
            this.btnLoadH3CScriptFile.Click += new System.EventHandler(this.btnLoadH3CScriptFile_Click);
            // 
            // btnOpenDialogH3C
            // 
            this.btnOpenDialogH3C.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOpenDialogH3C.BackgroundImage")));
            this.btnOpenDialogH3C.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOpenDialogH3C.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOpenDialogH3C.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnOpenDialogH3C.Location = new System.Drawing.Point(745, 515);
            this.btnOpenDialogH3C.Name = "btnOpenDialogH3C";
            this.btnOpenDialogH3C.Size = new System.Drawing.Size(23, 21);
            this.btnOpenDialogH3C.TabIndex = 338;
            this.btnOpenDialogH3C.Visible = false;
            this.btnOpenDialogH3C.Click += new System.EventHandler(this.btnOpenDialogH3C_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label53.Location = new System.Drawing.Point(67, 515);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(93, 15);
            this.label53.TabIndex = 426;
            this.label53.Text = "Number of tests";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Number_of_tests
            // 
            this.lbl_Number_of_tests.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_Number_of_tests.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_Number_of_tests.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_Number_of_tests.Location = new System.Drawing.Point(189, 515);
            this.lbl_Number_of_tests.Name = "lbl_Number_of_tests";
            this.lbl_Number_of_tests.Size = new System.Drawing.Size(65, 20);
            this.lbl_Number_of_tests.TabIndex = 427;
            this.lbl_Number_of_tests.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(320, 516);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 15);
            this.label1.TabIndex = 428;
            this.label1.Text = "Number of errors";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNumber_of_errors
            // 
            this.lblNumber_of_errors.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNumber_of_errors.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblNumber_of_errors.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblNumber_of_errors.Location = new System.Drawing.Point(447, 516);
            this.lblNumber_of_errors.Name = "lblNumber_of_errors";
            this.lblNumber_of_errors.Size = new System.Drawing.Size(65, 20);
            this.lblNumber_of_errors.TabIndex = 429;
            this.lblNumber_of_errors.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CtrlTesting
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.btnLoadH3CScriptFile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblNumber_of_errors);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.btnOpenDialogH3C);
            this.Controls.Add(this.lbl_Number_of_tests);
            this.Controls.Add(this.rtbx_verrsion);
            this.Controls.Add(this.btn_stop_test);
            this.Controls.Add(this.rtbx_errors);
            this.Controls.Add(this.btn_run_test);
            this.Controls.Add(this.ctrlMyGroupBox2);
            this.Name = "CtrlTesting";
            this.Size = new System.Drawing.Size(890, 630);
            this.ctrlMyGroupBox2.ResumeLayout(false);
            this.ctrlMyGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private CtrlMyGroupBox ctrlMyGroupBox2;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox tbxH3CScriptFile;
        private System.Windows.Forms.Button btnOpenDialogH3C;
        private System.Windows.Forms.Button btn_run_test;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.RichTextBox rtbx_errors;
        private System.Windows.Forms.Button btnSaveH3CScript;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Button btnLoadH3CScriptFile;
        private System.Windows.Forms.Button btnSaveDialogH3C;
        private System.Windows.Forms.Button btn_stop_test;
        private System.Windows.Forms.RichTextBox rtbx_verrsion;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label lbl_Number_of_tests;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblNumber_of_errors;
    }
}
