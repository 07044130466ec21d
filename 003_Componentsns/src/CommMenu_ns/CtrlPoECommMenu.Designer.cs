namespace CommMenu_ns
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Components_ns;
    using Global_ns;
    using Microsoft.VisualBasic.Compatibility.VB6;

    public partial class CtrlPoECommMenu
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPoECommMenu));
            this.TimerSeq = new System.Windows.Forms.Timer(this.components);
            this.tbxDataRx11 = new System.Windows.Forms.TextBox();
            this.tbxDataRx10 = new System.Windows.Forms.TextBox();
            this.tbxDataRx9 = new System.Windows.Forms.TextBox();
            this.tbxDataRx8 = new System.Windows.Forms.TextBox();
            this.tbxDataRx7 = new System.Windows.Forms.TextBox();
            this.tbxDataRx6 = new System.Windows.Forms.TextBox();
            this.tbxDataRx5 = new System.Windows.Forms.TextBox();
            this.tbxDataRx4 = new System.Windows.Forms.TextBox();
            this.tbxDataRx3 = new System.Windows.Forms.TextBox();
            this.tbxDataRx2 = new System.Windows.Forms.TextBox();
            this.gbxTx = new System.Windows.Forms.GroupBox();
            this.rtbxTxDetails_13 = new System.Windows.Forms.RichTextBox();
            this.rtbxTxDetails_14 = new System.Windows.Forms.RichTextBox();
            this.rtbxTxDetails_12 = new System.Windows.Forms.RichTextBox();
            this.rtbxTxDetails_11 = new System.Windows.Forms.RichTextBox();
            this.rtbxTxDetails_10 = new System.Windows.Forms.RichTextBox();
            this.rtbxTxDetails_9 = new System.Windows.Forms.RichTextBox();
            this.rtbxTxDetails_8 = new System.Windows.Forms.RichTextBox();
            this.rtbxTxDetails_7 = new System.Windows.Forms.RichTextBox();
            this.rtbxTxDetails_6 = new System.Windows.Forms.RichTextBox();
            this.rtbxTxDetails_5 = new System.Windows.Forms.RichTextBox();
            this.rtbxTxDetails_4 = new System.Windows.Forms.RichTextBox();
            this.rtbxTxDetails_3 = new System.Windows.Forms.RichTextBox();
            this.rtbxTxDetails_2 = new System.Windows.Forms.RichTextBox();
            this.rtbxTxDetails_1 = new System.Windows.Forms.RichTextBox();
            this.rtbxTxDetails_0 = new System.Windows.Forms.RichTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lblFunc = new System.Windows.Forms.Label();
            this.tbxDelay = new System.Windows.Forms.TextBox();
            this.btn_Delay_For_All = new System.Windows.Forms.Button();
            this.btn_Insert_Message = new System.Windows.Forms.Button();
            this.tbxDataTx_1 = new Components_ns.CtrlValidatedTextBox();
            this.tbxDataTx4 = new Components_ns.CtrlValidatedTextBox();
            this.gbxMCU = new System.Windows.Forms.GroupBox();
            this.tbxDataTx3 = new Components_ns.CtrlValidatedTextBox();
            this.tbxDataTx2 = new Components_ns.CtrlValidatedTextBox();
            this.tbxDataTx1 = new Components_ns.CtrlValidatedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbxDataTx0 = new Components_ns.CtrlValidatedTextBox();
            this.lblSendReceiveInterval = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbxDataTx14 = new Components_ns.CtrlValidatedTextBox();
            this.btn_Send = new System.Windows.Forms.Button();
            this.tbxDataTx13 = new Components_ns.CtrlValidatedTextBox();
            this.tbxDataTx12 = new Components_ns.CtrlValidatedTextBox();
            this.cbxTx1 = new System.Windows.Forms.ComboBox();
            this.tbxDataTx11 = new Components_ns.CtrlValidatedTextBox();
            this.tbxECHO = new System.Windows.Forms.TextBox();
            this.tbxDataTx10 = new Components_ns.CtrlValidatedTextBox();
            this.cbxTx0 = new System.Windows.Forms.ComboBox();
            this.tbxDataTx9 = new Components_ns.CtrlValidatedTextBox();
            this.cbxTx2 = new System.Windows.Forms.ComboBox();
            this.tbxDataTx8 = new Components_ns.CtrlValidatedTextBox();
            this.tbxDataTx7 = new Components_ns.CtrlValidatedTextBox();
            this.cbxTx3 = new System.Windows.Forms.ComboBox();
            this.tbxDataTx6 = new Components_ns.CtrlValidatedTextBox();
            this.cbxTx4 = new System.Windows.Forms.ComboBox();
            this.tbxDataTx5 = new Components_ns.CtrlValidatedTextBox();
            this.tbxTitleTx5 = new System.Windows.Forms.TextBox();
            this.tbxTitleTx6 = new System.Windows.Forms.TextBox();
            this.tbxTitleTx7 = new System.Windows.Forms.TextBox();
            this.tbxTitleTx8 = new System.Windows.Forms.TextBox();
            this.tbxTitleTx9 = new System.Windows.Forms.TextBox();
            this.tbxTitleTx10 = new System.Windows.Forms.TextBox();
            this.tbxTitleTx11 = new System.Windows.Forms.TextBox();
            this.tbxTitleTx12 = new System.Windows.Forms.TextBox();
            this.tbxTitleTx13 = new System.Windows.Forms.TextBox();
            this.tbxTitleTx14 = new System.Windows.Forms.TextBox();
            this.cbxSendFunc = new System.Windows.Forms.ComboBox();
            this.gbxRepresentation = new System.Windows.Forms.GroupBox();
            this.rbt_Hex = new System.Windows.Forms.RadioButton();
            this.rbt_Decimal = new System.Windows.Forms.RadioButton();
            this.gbxRx = new System.Windows.Forms.GroupBox();
            this.tbxStatus12 = new System.Windows.Forms.RichTextBox();
            this.tbxStatus11 = new System.Windows.Forms.RichTextBox();
            this.tbxStatus10 = new System.Windows.Forms.RichTextBox();
            this.tbxStatus9 = new System.Windows.Forms.RichTextBox();
            this.tbxStatus8 = new System.Windows.Forms.RichTextBox();
            this.tbxStatus7 = new System.Windows.Forms.RichTextBox();
            this.tbxStatus6 = new System.Windows.Forms.RichTextBox();
            this.tbxStatus5 = new System.Windows.Forms.RichTextBox();
            this.tbxStatus4 = new System.Windows.Forms.RichTextBox();
            this.tbxStatus3 = new System.Windows.Forms.RichTextBox();
            this.tbxStatus2 = new System.Windows.Forms.RichTextBox();
            this.tbxDataRx12 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRx12 = new System.Windows.Forms.Label();
            this.lblResponseType = new System.Windows.Forms.Label();
            this.lblFuncRecName = new System.Windows.Forms.Label();
            this.lblRx11 = new System.Windows.Forms.Label();
            this.lblRx10 = new System.Windows.Forms.Label();
            this.lblRx9 = new System.Windows.Forms.Label();
            this.lblRx8 = new System.Windows.Forms.Label();
            this.lblRx7 = new System.Windows.Forms.Label();
            this.lblRx6 = new System.Windows.Forms.Label();
            this.lblRx5 = new System.Windows.Forms.Label();
            this.lblRx4 = new System.Windows.Forms.Label();
            this.lblRx3 = new System.Windows.Forms.Label();
            this.lblRx14 = new System.Windows.Forms.Label();
            this.lblRx13 = new System.Windows.Forms.Label();
            this.lblRx1 = new System.Windows.Forms.Label();
            this.lblRx0 = new System.Windows.Forms.Label();
            this.lblRx2 = new System.Windows.Forms.Label();
            this.tbxDataRx0 = new System.Windows.Forms.TextBox();
            this.tbxDataRx1 = new System.Windows.Forms.TextBox();
            this.tbxDataRx13 = new System.Windows.Forms.TextBox();
            this.tbxDataRx14 = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tbxDataTx = new Microsoft.VisualBasic.Compatibility.VB6.TextBoxArray(this.components);
            this.cbxTx = new Microsoft.VisualBasic.Compatibility.VB6.ComboBoxArray(this.components);
            this.tbxTitleTx = new Microsoft.VisualBasic.Compatibility.VB6.TextBoxArray(this.components);
            this.tbxDataRx = new Microsoft.VisualBasic.Compatibility.VB6.TextBoxArray(this.components);
            this.lblRx = new Microsoft.VisualBasic.Compatibility.VB6.LabelArray(this.components);
            this.tbxStatus = new Microsoft.VisualBasic.Compatibility.VB6.RichTextBoxArray(this.components);
            this.rbtRepresentation = new Microsoft.VisualBasic.Compatibility.VB6.RadioButtonArray(this.components);
            this.imageListToolStrip = new System.Windows.Forms.ImageList(this.components);
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbxScript = new System.Windows.Forms.GroupBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.ProgBar = new System.Windows.Forms.ProgressBar();
            this.ChkPeriodic = new System.Windows.Forms.CheckBox();
            this.btn_Open_Log_Form = new System.Windows.Forms.Button();
            this.btn_Stop_Script = new System.Windows.Forms.Button();
            this.btn_Run_Script = new System.Windows.Forms.Button();
            this.btn_Remove_All_Messages = new System.Windows.Forms.Button();
            this.btn_Remove_Message = new System.Windows.Forms.Button();
            this.lbxFuncName = new System.Windows.Forms.ListBox();
            this.dlgOpenLogFile = new System.Windows.Forms.OpenFileDialog();
            this.dlgScriptSave = new System.Windows.Forms.SaveFileDialog();
            this.dlgScriptOpen = new System.Windows.Forms.OpenFileDialog();
            this.TimerProgBar = new System.Windows.Forms.Timer(this.components);
            this.TimerScript = new System.Windows.Forms.Timer(this.components);
            this.TimerTimeout = new System.Windows.Forms.Timer(this.components);
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.rtbxTx = new Microsoft.VisualBasic.Compatibility.VB6.RichTextBoxArray(this.components);
            this.btnConvertCalranexLogFile = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnConvertENT_LogFile = new System.Windows.Forms.Button();
            this.gbxTx.SuspendLayout();
            this.gbxRepresentation.SuspendLayout();
            this.gbxRx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDataTx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTitleTx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDataRx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtRepresentation)).BeginInit();
            this.gbxScript.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtbxTx)).BeginInit();
            this.SuspendLayout();
            // 
            // TimerSeq
            // 
            this.TimerSeq.Interval = 1;
            // 
            // tbxDataRx11
            // 
            this.tbxDataRx.SetIndex(this.tbxDataRx11, ((short)(11)));
            this.tbxDataRx11.Location = new System.Drawing.Point(771, 163);
            this.tbxDataRx11.Name = "tbxDataRx11";
            this.tbxDataRx11.ReadOnly = true;
            this.tbxDataRx11.Size = new System.Drawing.Size(85, 20);
            this.tbxDataRx11.TabIndex = 71;
            this.tbxDataRx11.TabStop = false;
            this.tbxDataRx11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDataRx10
            // 
            this.tbxDataRx.SetIndex(this.tbxDataRx10, ((short)(10)));
            this.tbxDataRx10.Location = new System.Drawing.Point(686, 163);
            this.tbxDataRx10.Name = "tbxDataRx10";
            this.tbxDataRx10.ReadOnly = true;
            this.tbxDataRx10.Size = new System.Drawing.Size(85, 20);
            this.tbxDataRx10.TabIndex = 70;
            this.tbxDataRx10.TabStop = false;
            this.tbxDataRx10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDataRx9
            // 
            this.tbxDataRx.SetIndex(this.tbxDataRx9, ((short)(9)));
            this.tbxDataRx9.Location = new System.Drawing.Point(601, 163);
            this.tbxDataRx9.Name = "tbxDataRx9";
            this.tbxDataRx9.ReadOnly = true;
            this.tbxDataRx9.Size = new System.Drawing.Size(85, 20);
            this.tbxDataRx9.TabIndex = 69;
            this.tbxDataRx9.TabStop = false;
            this.tbxDataRx9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDataRx8
            // 
            this.tbxDataRx.SetIndex(this.tbxDataRx8, ((short)(8)));
            this.tbxDataRx8.Location = new System.Drawing.Point(516, 163);
            this.tbxDataRx8.Name = "tbxDataRx8";
            this.tbxDataRx8.ReadOnly = true;
            this.tbxDataRx8.Size = new System.Drawing.Size(85, 20);
            this.tbxDataRx8.TabIndex = 68;
            this.tbxDataRx8.TabStop = false;
            this.tbxDataRx8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDataRx7
            // 
            this.tbxDataRx.SetIndex(this.tbxDataRx7, ((short)(7)));
            this.tbxDataRx7.Location = new System.Drawing.Point(431, 163);
            this.tbxDataRx7.Name = "tbxDataRx7";
            this.tbxDataRx7.ReadOnly = true;
            this.tbxDataRx7.Size = new System.Drawing.Size(85, 20);
            this.tbxDataRx7.TabIndex = 67;
            this.tbxDataRx7.TabStop = false;
            this.tbxDataRx7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDataRx6
            // 
            this.tbxDataRx.SetIndex(this.tbxDataRx6, ((short)(6)));
            this.tbxDataRx6.Location = new System.Drawing.Point(346, 163);
            this.tbxDataRx6.Name = "tbxDataRx6";
            this.tbxDataRx6.ReadOnly = true;
            this.tbxDataRx6.Size = new System.Drawing.Size(85, 20);
            this.tbxDataRx6.TabIndex = 66;
            this.tbxDataRx6.TabStop = false;
            this.tbxDataRx6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDataRx5
            // 
            this.tbxDataRx.SetIndex(this.tbxDataRx5, ((short)(5)));
            this.tbxDataRx5.Location = new System.Drawing.Point(261, 163);
            this.tbxDataRx5.Name = "tbxDataRx5";
            this.tbxDataRx5.ReadOnly = true;
            this.tbxDataRx5.Size = new System.Drawing.Size(85, 20);
            this.tbxDataRx5.TabIndex = 65;
            this.tbxDataRx5.TabStop = false;
            this.tbxDataRx5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDataRx4
            // 
            this.tbxDataRx.SetIndex(this.tbxDataRx4, ((short)(4)));
            this.tbxDataRx4.Location = new System.Drawing.Point(176, 163);
            this.tbxDataRx4.Name = "tbxDataRx4";
            this.tbxDataRx4.ReadOnly = true;
            this.tbxDataRx4.Size = new System.Drawing.Size(85, 20);
            this.tbxDataRx4.TabIndex = 64;
            this.tbxDataRx4.TabStop = false;
            this.tbxDataRx4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDataRx3
            // 
            this.tbxDataRx.SetIndex(this.tbxDataRx3, ((short)(3)));
            this.tbxDataRx3.Location = new System.Drawing.Point(91, 163);
            this.tbxDataRx3.Name = "tbxDataRx3";
            this.tbxDataRx3.ReadOnly = true;
            this.tbxDataRx3.Size = new System.Drawing.Size(85, 20);
            this.tbxDataRx3.TabIndex = 63;
            this.tbxDataRx3.TabStop = false;
            this.tbxDataRx3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDataRx2
            // 
            this.tbxDataRx.SetIndex(this.tbxDataRx2, ((short)(2)));
            this.tbxDataRx2.Location = new System.Drawing.Point(6, 163);
            this.tbxDataRx2.Name = "tbxDataRx2";
            this.tbxDataRx2.ReadOnly = true;
            this.tbxDataRx2.Size = new System.Drawing.Size(85, 20);
            this.tbxDataRx2.TabIndex = 62;
            this.tbxDataRx2.TabStop = false;
            this.tbxDataRx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbxTx
            // 
            this.gbxTx.Controls.Add(this.rtbxTxDetails_13);
            this.gbxTx.Controls.Add(this.rtbxTxDetails_14);
            this.gbxTx.Controls.Add(this.rtbxTxDetails_12);
            this.gbxTx.Controls.Add(this.rtbxTxDetails_11);
            this.gbxTx.Controls.Add(this.rtbxTxDetails_10);
            this.gbxTx.Controls.Add(this.rtbxTxDetails_9);
            this.gbxTx.Controls.Add(this.rtbxTxDetails_8);
            this.gbxTx.Controls.Add(this.rtbxTxDetails_7);
            this.gbxTx.Controls.Add(this.rtbxTxDetails_6);
            this.gbxTx.Controls.Add(this.rtbxTxDetails_5);
            this.gbxTx.Controls.Add(this.rtbxTxDetails_4);
            this.gbxTx.Controls.Add(this.rtbxTxDetails_3);
            this.gbxTx.Controls.Add(this.rtbxTxDetails_2);
            this.gbxTx.Controls.Add(this.rtbxTxDetails_1);
            this.gbxTx.Controls.Add(this.rtbxTxDetails_0);
            this.gbxTx.Controls.Add(this.label20);
            this.gbxTx.Controls.Add(this.lblFunc);
            this.gbxTx.Controls.Add(this.tbxDelay);
            this.gbxTx.Controls.Add(this.btn_Delay_For_All);
            this.gbxTx.Controls.Add(this.btn_Insert_Message);
            this.gbxTx.Controls.Add(this.tbxDataTx_1);
            this.gbxTx.Controls.Add(this.tbxDataTx4);
            this.gbxTx.Controls.Add(this.gbxMCU);
            this.gbxTx.Controls.Add(this.tbxDataTx3);
            this.gbxTx.Controls.Add(this.tbxDataTx2);
            this.gbxTx.Controls.Add(this.tbxDataTx1);
            this.gbxTx.Controls.Add(this.label9);
            this.gbxTx.Controls.Add(this.tbxDataTx0);
            this.gbxTx.Controls.Add(this.lblSendReceiveInterval);
            this.gbxTx.Controls.Add(this.label7);
            this.gbxTx.Controls.Add(this.tbxDataTx14);
            this.gbxTx.Controls.Add(this.btn_Send);
            this.gbxTx.Controls.Add(this.tbxDataTx13);
            this.gbxTx.Controls.Add(this.tbxDataTx12);
            this.gbxTx.Controls.Add(this.cbxTx1);
            this.gbxTx.Controls.Add(this.tbxDataTx11);
            this.gbxTx.Controls.Add(this.tbxECHO);
            this.gbxTx.Controls.Add(this.tbxDataTx10);
            this.gbxTx.Controls.Add(this.cbxTx0);
            this.gbxTx.Controls.Add(this.tbxDataTx9);
            this.gbxTx.Controls.Add(this.cbxTx2);
            this.gbxTx.Controls.Add(this.tbxDataTx8);
            this.gbxTx.Controls.Add(this.tbxDataTx7);
            this.gbxTx.Controls.Add(this.cbxTx3);
            this.gbxTx.Controls.Add(this.tbxDataTx6);
            this.gbxTx.Controls.Add(this.cbxTx4);
            this.gbxTx.Controls.Add(this.tbxDataTx5);
            this.gbxTx.Controls.Add(this.tbxTitleTx5);
            this.gbxTx.Controls.Add(this.tbxTitleTx6);
            this.gbxTx.Controls.Add(this.tbxTitleTx7);
            this.gbxTx.Controls.Add(this.tbxTitleTx8);
            this.gbxTx.Controls.Add(this.tbxTitleTx9);
            this.gbxTx.Controls.Add(this.tbxTitleTx10);
            this.gbxTx.Controls.Add(this.tbxTitleTx11);
            this.gbxTx.Controls.Add(this.tbxTitleTx12);
            this.gbxTx.Controls.Add(this.tbxTitleTx13);
            this.gbxTx.Controls.Add(this.tbxTitleTx14);
            this.gbxTx.Controls.Add(this.cbxSendFunc);
            this.gbxTx.ForeColor = System.Drawing.Color.Blue;
            this.gbxTx.Location = new System.Drawing.Point(1, 4);
            this.gbxTx.Name = "gbxTx";
            this.gbxTx.Size = new System.Drawing.Size(832, 225);
            this.gbxTx.TabIndex = 82;
            this.gbxTx.TabStop = false;
            this.gbxTx.Text = "Transmit";
            // 
            // rtbxTxDetails_13
            // 
            this.rtbxTx.SetIndex(this.rtbxTxDetails_13, ((short)(13)));
            this.rtbxTxDetails_13.Location = new System.Drawing.Point(660, 114);
            this.rtbxTxDetails_13.Name = "rtbxTxDetails_13";
            this.rtbxTxDetails_13.ReadOnly = true;
            this.rtbxTxDetails_13.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbxTxDetails_13.Size = new System.Drawing.Size(82, 59);
            this.rtbxTxDetails_13.TabIndex = 139;
            this.rtbxTxDetails_13.Text = "     CSumH";
            // 
            // rtbxTxDetails_14
            // 
            this.rtbxTx.SetIndex(this.rtbxTxDetails_14, ((short)(14)));
            this.rtbxTxDetails_14.Location = new System.Drawing.Point(742, 114);
            this.rtbxTxDetails_14.Name = "rtbxTxDetails_14";
            this.rtbxTxDetails_14.ReadOnly = true;
            this.rtbxTxDetails_14.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbxTxDetails_14.Size = new System.Drawing.Size(82, 59);
            this.rtbxTxDetails_14.TabIndex = 138;
            this.rtbxTxDetails_14.Text = "     CSumL";
            // 
            // rtbxTxDetails_12
            // 
            this.rtbxTx.SetIndex(this.rtbxTxDetails_12, ((short)(12)));
            this.rtbxTxDetails_12.Location = new System.Drawing.Point(578, 114);
            this.rtbxTxDetails_12.Name = "rtbxTxDetails_12";
            this.rtbxTxDetails_12.ReadOnly = true;
            this.rtbxTxDetails_12.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbxTxDetails_12.Size = new System.Drawing.Size(82, 59);
            this.rtbxTxDetails_12.TabIndex = 137;
            this.rtbxTxDetails_12.Text = "";
            // 
            // rtbxTxDetails_11
            // 
            this.rtbxTx.SetIndex(this.rtbxTxDetails_11, ((short)(11)));
            this.rtbxTxDetails_11.Location = new System.Drawing.Point(496, 114);
            this.rtbxTxDetails_11.Name = "rtbxTxDetails_11";
            this.rtbxTxDetails_11.ReadOnly = true;
            this.rtbxTxDetails_11.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbxTxDetails_11.Size = new System.Drawing.Size(82, 59);
            this.rtbxTxDetails_11.TabIndex = 136;
            this.rtbxTxDetails_11.Text = "";
            // 
            // rtbxTxDetails_10
            // 
            this.rtbxTx.SetIndex(this.rtbxTxDetails_10, ((short)(10)));
            this.rtbxTxDetails_10.Location = new System.Drawing.Point(414, 114);
            this.rtbxTxDetails_10.Name = "rtbxTxDetails_10";
            this.rtbxTxDetails_10.ReadOnly = true;
            this.rtbxTxDetails_10.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbxTxDetails_10.Size = new System.Drawing.Size(82, 59);
            this.rtbxTxDetails_10.TabIndex = 135;
            this.rtbxTxDetails_10.Text = "";
            // 
            // rtbxTxDetails_9
            // 
            this.rtbxTx.SetIndex(this.rtbxTxDetails_9, ((short)(9)));
            this.rtbxTxDetails_9.Location = new System.Drawing.Point(332, 114);
            this.rtbxTxDetails_9.Name = "rtbxTxDetails_9";
            this.rtbxTxDetails_9.ReadOnly = true;
            this.rtbxTxDetails_9.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbxTxDetails_9.Size = new System.Drawing.Size(82, 59);
            this.rtbxTxDetails_9.TabIndex = 134;
            this.rtbxTxDetails_9.Text = "";
            // 
            // rtbxTxDetails_8
            // 
            this.rtbxTx.SetIndex(this.rtbxTxDetails_8, ((short)(8)));
            this.rtbxTxDetails_8.Location = new System.Drawing.Point(250, 114);
            this.rtbxTxDetails_8.Name = "rtbxTxDetails_8";
            this.rtbxTxDetails_8.ReadOnly = true;
            this.rtbxTxDetails_8.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbxTxDetails_8.Size = new System.Drawing.Size(82, 59);
            this.rtbxTxDetails_8.TabIndex = 133;
            this.rtbxTxDetails_8.Text = "";
            // 
            // rtbxTxDetails_7
            // 
            this.rtbxTx.SetIndex(this.rtbxTxDetails_7, ((short)(7)));
            this.rtbxTxDetails_7.Location = new System.Drawing.Point(168, 114);
            this.rtbxTxDetails_7.Name = "rtbxTxDetails_7";
            this.rtbxTxDetails_7.ReadOnly = true;
            this.rtbxTxDetails_7.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbxTxDetails_7.Size = new System.Drawing.Size(82, 59);
            this.rtbxTxDetails_7.TabIndex = 132;
            this.rtbxTxDetails_7.Text = "";
            // 
            // rtbxTxDetails_6
            // 
            this.rtbxTx.SetIndex(this.rtbxTxDetails_6, ((short)(6)));
            this.rtbxTxDetails_6.Location = new System.Drawing.Point(86, 114);
            this.rtbxTxDetails_6.Name = "rtbxTxDetails_6";
            this.rtbxTxDetails_6.ReadOnly = true;
            this.rtbxTxDetails_6.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbxTxDetails_6.Size = new System.Drawing.Size(82, 59);
            this.rtbxTxDetails_6.TabIndex = 131;
            this.rtbxTxDetails_6.Text = "";
            // 
            // rtbxTxDetails_5
            // 
            this.rtbxTx.SetIndex(this.rtbxTxDetails_5, ((short)(5)));
            this.rtbxTxDetails_5.Location = new System.Drawing.Point(4, 114);
            this.rtbxTxDetails_5.Name = "rtbxTxDetails_5";
            this.rtbxTxDetails_5.ReadOnly = true;
            this.rtbxTxDetails_5.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbxTxDetails_5.Size = new System.Drawing.Size(82, 59);
            this.rtbxTxDetails_5.TabIndex = 130;
            this.rtbxTxDetails_5.Text = "";
            // 
            // rtbxTxDetails_4
            // 
            this.rtbxTx.SetIndex(this.rtbxTxDetails_4, ((short)(4)));
            this.rtbxTxDetails_4.Location = new System.Drawing.Point(428, 43);
            this.rtbxTxDetails_4.Name = "rtbxTxDetails_4";
            this.rtbxTxDetails_4.ReadOnly = true;
            this.rtbxTxDetails_4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbxTxDetails_4.Size = new System.Drawing.Size(105, 22);
            this.rtbxTxDetails_4.TabIndex = 129;
            this.rtbxTxDetails_4.Text = "          Subject2";
            // 
            // rtbxTxDetails_3
            // 
            this.rtbxTx.SetIndex(this.rtbxTxDetails_3, ((short)(3)));
            this.rtbxTxDetails_3.Location = new System.Drawing.Point(322, 43);
            this.rtbxTxDetails_3.Name = "rtbxTxDetails_3";
            this.rtbxTxDetails_3.ReadOnly = true;
            this.rtbxTxDetails_3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbxTxDetails_3.Size = new System.Drawing.Size(105, 22);
            this.rtbxTxDetails_3.TabIndex = 128;
            this.rtbxTxDetails_3.Text = "          Subject1";
            // 
            // rtbxTxDetails_2
            // 
            this.rtbxTx.SetIndex(this.rtbxTxDetails_2, ((short)(2)));
            this.rtbxTxDetails_2.Location = new System.Drawing.Point(216, 43);
            this.rtbxTxDetails_2.Name = "rtbxTxDetails_2";
            this.rtbxTxDetails_2.ReadOnly = true;
            this.rtbxTxDetails_2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbxTxDetails_2.Size = new System.Drawing.Size(105, 22);
            this.rtbxTxDetails_2.TabIndex = 127;
            this.rtbxTxDetails_2.Text = "          Subject";
            // 
            // rtbxTxDetails_1
            // 
            this.rtbxTx.SetIndex(this.rtbxTxDetails_1, ((short)(1)));
            this.rtbxTxDetails_1.Location = new System.Drawing.Point(110, 43);
            this.rtbxTxDetails_1.Name = "rtbxTxDetails_1";
            this.rtbxTxDetails_1.ReadOnly = true;
            this.rtbxTxDetails_1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbxTxDetails_1.Size = new System.Drawing.Size(105, 22);
            this.rtbxTxDetails_1.TabIndex = 126;
            this.rtbxTxDetails_1.Text = "           ECHO";
            // 
            // rtbxTxDetails_0
            // 
            this.rtbxTx.SetIndex(this.rtbxTxDetails_0, ((short)(0)));
            this.rtbxTxDetails_0.Location = new System.Drawing.Point(4, 43);
            this.rtbxTxDetails_0.Name = "rtbxTxDetails_0";
            this.rtbxTxDetails_0.ReadOnly = true;
            this.rtbxTxDetails_0.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbxTxDetails_0.Size = new System.Drawing.Size(105, 22);
            this.rtbxTxDetails_0.TabIndex = 125;
            this.rtbxTxDetails_0.Text = "            KEY";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(782, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(34, 13);
            this.label20.TabIndex = 104;
            this.label20.Text = "mSec";
            // 
            // lblFunc
            // 
            this.lblFunc.AutoSize = true;
            this.lblFunc.Location = new System.Drawing.Point(767, 77);
            this.lblFunc.Name = "lblFunc";
            this.lblFunc.Size = new System.Drawing.Size(41, 13);
            this.lblFunc.TabIndex = 103;
            this.lblFunc.Text = "lblFunc";
            this.lblFunc.Visible = false;
            this.lblFunc.TextChanged += new System.EventHandler(this.lblFunc_TextChanged_1);
            // 
            // tbxDelay
            // 
            this.tbxDelay.Location = new System.Drawing.Point(733, 40);
            this.tbxDelay.Name = "tbxDelay";
            this.tbxDelay.Size = new System.Drawing.Size(45, 20);
            this.tbxDelay.TabIndex = 102;
            this.tbxDelay.Text = "100";
            this.tbxDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Delay_For_All
            // 
            this.btn_Delay_For_All.AutoSize = true;
            this.btn_Delay_For_All.Location = new System.Drawing.Point(647, 38);
            this.btn_Delay_For_All.Name = "btn_Delay_For_All";
            this.btn_Delay_For_All.Size = new System.Drawing.Size(83, 27);
            this.btn_Delay_For_All.TabIndex = 101;
            this.btn_Delay_For_All.TabStop = false;
            this.btn_Delay_For_All.Text = "Delay All";
            this.btn_Delay_For_All.Click += new System.EventHandler(this.btn_Delay_For_All_Click);
            // 
            // btn_Insert_Message
            // 
            this.btn_Insert_Message.AutoSize = true;
            this.btn_Insert_Message.Location = new System.Drawing.Point(558, 38);
            this.btn_Insert_Message.Name = "btn_Insert_Message";
            this.btn_Insert_Message.Size = new System.Drawing.Size(83, 27);
            this.btn_Insert_Message.TabIndex = 100;
            this.btn_Insert_Message.TabStop = false;
            this.btn_Insert_Message.Text = "Insert Msg";
            this.btn_Insert_Message.Click += new System.EventHandler(this.btn_Insert_Message_Click);
            // 
            // tbxDataTx_1
            // 
            this.tbxDataTx_1.ActualValue = 0D;
            this.tbxDataTx_1.ALLOW_ZERO = true;
            this.tbxDataTx_1.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx_1.Enabled = false;
            this.tbxDataTx_1.EventOnValChange = false;
            this.tbxDataTx_1.Index = ((byte)(0));
            this.tbxDataTx_1.Location = new System.Drawing.Point(110, 93);
            this.tbxDataTx_1.MAX_VAL = 255D;
            this.tbxDataTx_1.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(1));
            this.tbxDataTx_1.MIN_VAL = 0D;
            this.tbxDataTx_1.Name = "tbxDataTx_1";
            this.tbxDataTx_1.Size = new System.Drawing.Size(105, 20);
            this.tbxDataTx_1.TabIndex = 99;
            this.tbxDataTx_1.Tag = "1";
            this.tbxDataTx_1.Text = "0";
            this.tbxDataTx_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx_1.Value = 0D;
            // 
            // tbxDataTx4
            // 
            this.tbxDataTx4.ActualValue = 0D;
            this.tbxDataTx4.ALLOW_ZERO = true;
            this.tbxDataTx4.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx4.EventOnValChange = false;
            this.tbxDataTx4.Index = ((byte)(0));
            this.tbxDataTx.SetIndex(this.tbxDataTx4, ((short)(4)));
            this.tbxDataTx4.Location = new System.Drawing.Point(428, 93);
            this.tbxDataTx4.MAX_VAL = 255D;
            this.tbxDataTx4.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(1));
            this.tbxDataTx4.MIN_VAL = 0D;
            this.tbxDataTx4.Name = "tbxDataTx4";
            this.tbxDataTx4.Size = new System.Drawing.Size(105, 20);
            this.tbxDataTx4.TabIndex = 98;
            this.tbxDataTx4.Tag = "1";
            this.tbxDataTx4.Text = "0";
            this.tbxDataTx4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx4.Value = 0D;
            this.tbxDataTx4.TextChanged += new System.EventHandler(this.tbxDataTx_TextChanged);
            // 
            // gbxMCU
            // 
            this.gbxMCU.Location = new System.Drawing.Point(684, 296);
            this.gbxMCU.Name = "gbxMCU";
            this.gbxMCU.Size = new System.Drawing.Size(96, 99);
            this.gbxMCU.TabIndex = 86;
            this.gbxMCU.TabStop = false;
            this.gbxMCU.Text = "MCU";
            this.gbxMCU.Visible = false;
            // 
            // tbxDataTx3
            // 
            this.tbxDataTx3.ActualValue = 0D;
            this.tbxDataTx3.ALLOW_ZERO = true;
            this.tbxDataTx3.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx3.EventOnValChange = false;
            this.tbxDataTx3.Index = ((byte)(0));
            this.tbxDataTx.SetIndex(this.tbxDataTx3, ((short)(3)));
            this.tbxDataTx3.Location = new System.Drawing.Point(322, 93);
            this.tbxDataTx3.MAX_VAL = 255D;
            this.tbxDataTx3.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(1));
            this.tbxDataTx3.MIN_VAL = 0D;
            this.tbxDataTx3.Name = "tbxDataTx3";
            this.tbxDataTx3.Size = new System.Drawing.Size(105, 20);
            this.tbxDataTx3.TabIndex = 97;
            this.tbxDataTx3.Tag = "1";
            this.tbxDataTx3.Text = "0";
            this.tbxDataTx3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx3.Value = 0D;
            this.tbxDataTx3.TextChanged += new System.EventHandler(this.tbxDataTx_TextChanged);
            // 
            // tbxDataTx2
            // 
            this.tbxDataTx2.ActualValue = 0D;
            this.tbxDataTx2.ALLOW_ZERO = true;
            this.tbxDataTx2.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx2.EventOnValChange = false;
            this.tbxDataTx2.Index = ((byte)(0));
            this.tbxDataTx.SetIndex(this.tbxDataTx2, ((short)(2)));
            this.tbxDataTx2.Location = new System.Drawing.Point(216, 93);
            this.tbxDataTx2.MAX_VAL = 255D;
            this.tbxDataTx2.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(1));
            this.tbxDataTx2.MIN_VAL = 0D;
            this.tbxDataTx2.Name = "tbxDataTx2";
            this.tbxDataTx2.Size = new System.Drawing.Size(105, 20);
            this.tbxDataTx2.TabIndex = 96;
            this.tbxDataTx2.Tag = "1";
            this.tbxDataTx2.Text = "0";
            this.tbxDataTx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx2.Value = 0D;
            this.tbxDataTx2.TextChanged += new System.EventHandler(this.tbxDataTx_TextChanged);
            // 
            // tbxDataTx1
            // 
            this.tbxDataTx1.ActualValue = 0D;
            this.tbxDataTx1.ALLOW_ZERO = true;
            this.tbxDataTx1.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx1.EventOnValChange = false;
            this.tbxDataTx1.Index = ((byte)(0));
            this.tbxDataTx.SetIndex(this.tbxDataTx1, ((short)(1)));
            this.tbxDataTx1.Location = new System.Drawing.Point(667, 324);
            this.tbxDataTx1.MAX_VAL = 255D;
            this.tbxDataTx1.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(0));
            this.tbxDataTx1.MIN_VAL = 0D;
            this.tbxDataTx1.Name = "tbxDataTx1";
            this.tbxDataTx1.Size = new System.Drawing.Size(105, 20);
            this.tbxDataTx1.TabIndex = 95;
            this.tbxDataTx1.Tag = "1";
            this.tbxDataTx1.Text = "0";
            this.tbxDataTx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx1.Value = 0D;
            this.tbxDataTx1.TextChanged += new System.EventHandler(this.tbxDataTx_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(782, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 13);
            this.label9.TabIndex = 68;
            this.label9.Text = "mSec";
            // 
            // tbxDataTx0
            // 
            this.tbxDataTx0.ActualValue = 0D;
            this.tbxDataTx0.ALLOW_ZERO = true;
            this.tbxDataTx0.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx0.EventOnValChange = false;
            this.tbxDataTx0.Index = ((byte)(0));
            this.tbxDataTx.SetIndex(this.tbxDataTx0, ((short)(0)));
            this.tbxDataTx0.Location = new System.Drawing.Point(4, 93);
            this.tbxDataTx0.MAX_VAL = 255D;
            this.tbxDataTx0.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(1));
            this.tbxDataTx0.MIN_VAL = 0D;
            this.tbxDataTx0.Name = "tbxDataTx0";
            this.tbxDataTx0.Size = new System.Drawing.Size(105, 20);
            this.tbxDataTx0.TabIndex = 94;
            this.tbxDataTx0.Tag = "1";
            this.tbxDataTx0.Text = "0";
            this.tbxDataTx0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx0.Value = 0D;
            this.tbxDataTx0.TextChanged += new System.EventHandler(this.tbxDataTx_TextChanged);
            // 
            // lblSendReceiveInterval
            // 
            this.lblSendReceiveInterval.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSendReceiveInterval.Location = new System.Drawing.Point(735, 14);
            this.lblSendReceiveInterval.Name = "lblSendReceiveInterval";
            this.lblSendReceiveInterval.Size = new System.Drawing.Size(42, 18);
            this.lblSendReceiveInterval.TabIndex = 67;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(685, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 66;
            this.label7.Text = "Delay";
            // 
            // tbxDataTx14
            // 
            this.tbxDataTx14.ActualValue = 0D;
            this.tbxDataTx14.ALLOW_ZERO = true;
            this.tbxDataTx14.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx14.Enabled = false;
            this.tbxDataTx14.EventOnValChange = false;
            this.tbxDataTx14.Index = ((byte)(0));
            this.tbxDataTx.SetIndex(this.tbxDataTx14, ((short)(14)));
            this.tbxDataTx14.Location = new System.Drawing.Point(742, 198);
            this.tbxDataTx14.MAX_VAL = 2000D;
            this.tbxDataTx14.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(1));
            this.tbxDataTx14.MIN_VAL = 0D;
            this.tbxDataTx14.Name = "tbxDataTx14";
            this.tbxDataTx14.Size = new System.Drawing.Size(82, 20);
            this.tbxDataTx14.TabIndex = 93;
            this.tbxDataTx14.Text = "0";
            this.tbxDataTx14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx14.Value = 0D;
            // 
            // btn_Send
            // 
            this.btn_Send.AutoSize = true;
            this.btn_Send.Location = new System.Drawing.Point(448, 16);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Size = new System.Drawing.Size(74, 27);
            this.btn_Send.TabIndex = 65;
            this.btn_Send.Text = "Send";
            this.btn_Send.Click += new System.EventHandler(this.btn_Send_Click);
            // 
            // tbxDataTx13
            // 
            this.tbxDataTx13.ActualValue = 0D;
            this.tbxDataTx13.ALLOW_ZERO = true;
            this.tbxDataTx13.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx13.Enabled = false;
            this.tbxDataTx13.EventOnValChange = false;
            this.tbxDataTx13.Index = ((byte)(0));
            this.tbxDataTx.SetIndex(this.tbxDataTx13, ((short)(13)));
            this.tbxDataTx13.Location = new System.Drawing.Point(660, 198);
            this.tbxDataTx13.MAX_VAL = 255D;
            this.tbxDataTx13.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(1));
            this.tbxDataTx13.MIN_VAL = 0D;
            this.tbxDataTx13.Name = "tbxDataTx13";
            this.tbxDataTx13.Size = new System.Drawing.Size(82, 20);
            this.tbxDataTx13.TabIndex = 92;
            this.tbxDataTx13.Text = "0";
            this.tbxDataTx13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx13.Value = 0D;
            // 
            // tbxDataTx12
            // 
            this.tbxDataTx12.ActualValue = 0D;
            this.tbxDataTx12.ALLOW_ZERO = true;
            this.tbxDataTx12.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx12.EventOnValChange = false;
            this.tbxDataTx12.Index = ((byte)(0));
            this.tbxDataTx.SetIndex(this.tbxDataTx12, ((short)(12)));
            this.tbxDataTx12.Location = new System.Drawing.Point(578, 198);
            this.tbxDataTx12.MAX_VAL = 2000D;
            this.tbxDataTx12.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(1));
            this.tbxDataTx12.MIN_VAL = 0D;
            this.tbxDataTx12.Name = "tbxDataTx12";
            this.tbxDataTx12.Size = new System.Drawing.Size(82, 20);
            this.tbxDataTx12.TabIndex = 91;
            this.tbxDataTx12.Text = "0";
            this.tbxDataTx12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx12.Value = 0D;
            this.tbxDataTx12.TextChanged += new System.EventHandler(this.tbxDataTx_TextChanged);
            // 
            // cbxTx1
            // 
            this.cbxTx1.FormattingEnabled = true;
            this.cbxTx.SetIndex(this.cbxTx1, ((short)(1)));
            this.cbxTx1.Location = new System.Drawing.Point(667, 297);
            this.cbxTx1.Name = "cbxTx1";
            this.cbxTx1.Size = new System.Drawing.Size(105, 21);
            this.cbxTx1.TabIndex = 63;
            this.cbxTx1.Visible = false;
            // 
            // tbxDataTx11
            // 
            this.tbxDataTx11.ActualValue = 0D;
            this.tbxDataTx11.ALLOW_ZERO = true;
            this.tbxDataTx11.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx11.EventOnValChange = false;
            this.tbxDataTx11.Index = ((byte)(0));
            this.tbxDataTx.SetIndex(this.tbxDataTx11, ((short)(11)));
            this.tbxDataTx11.Location = new System.Drawing.Point(496, 198);
            this.tbxDataTx11.MAX_VAL = 255D;
            this.tbxDataTx11.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(1));
            this.tbxDataTx11.MIN_VAL = 0D;
            this.tbxDataTx11.Name = "tbxDataTx11";
            this.tbxDataTx11.Size = new System.Drawing.Size(82, 20);
            this.tbxDataTx11.TabIndex = 90;
            this.tbxDataTx11.Text = "0";
            this.tbxDataTx11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx11.Value = 0D;
            this.tbxDataTx11.TextChanged += new System.EventHandler(this.tbxDataTx_TextChanged);
            // 
            // tbxECHO
            // 
            this.tbxECHO.Location = new System.Drawing.Point(110, 69);
            this.tbxECHO.Name = "tbxECHO";
            this.tbxECHO.ReadOnly = true;
            this.tbxECHO.Size = new System.Drawing.Size(105, 20);
            this.tbxECHO.TabIndex = 62;
            this.tbxECHO.Text = "ECHO";
            // 
            // tbxDataTx10
            // 
            this.tbxDataTx10.ActualValue = 0D;
            this.tbxDataTx10.ALLOW_ZERO = true;
            this.tbxDataTx10.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx10.EventOnValChange = false;
            this.tbxDataTx10.Index = ((byte)(0));
            this.tbxDataTx.SetIndex(this.tbxDataTx10, ((short)(10)));
            this.tbxDataTx10.Location = new System.Drawing.Point(414, 198);
            this.tbxDataTx10.MAX_VAL = 2000D;
            this.tbxDataTx10.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(1));
            this.tbxDataTx10.MIN_VAL = 0D;
            this.tbxDataTx10.Name = "tbxDataTx10";
            this.tbxDataTx10.Size = new System.Drawing.Size(82, 20);
            this.tbxDataTx10.TabIndex = 89;
            this.tbxDataTx10.Text = "0";
            this.tbxDataTx10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx10.Value = 0D;
            this.tbxDataTx10.TextChanged += new System.EventHandler(this.tbxDataTx_TextChanged);
            // 
            // cbxTx0
            // 
            this.cbxTx0.FormattingEnabled = true;
            this.cbxTx.SetIndex(this.cbxTx0, ((short)(0)));
            this.cbxTx0.Location = new System.Drawing.Point(4, 68);
            this.cbxTx0.Name = "cbxTx0";
            this.cbxTx0.Size = new System.Drawing.Size(105, 21);
            this.cbxTx0.TabIndex = 17;
            this.cbxTx0.SelectedIndexChanged += new System.EventHandler(this.cbxTx_SelectedIndexChanged);
            // 
            // tbxDataTx9
            // 
            this.tbxDataTx9.ActualValue = 0D;
            this.tbxDataTx9.ALLOW_ZERO = true;
            this.tbxDataTx9.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx9.EventOnValChange = false;
            this.tbxDataTx9.Index = ((byte)(0));
            this.tbxDataTx.SetIndex(this.tbxDataTx9, ((short)(9)));
            this.tbxDataTx9.Location = new System.Drawing.Point(332, 198);
            this.tbxDataTx9.MAX_VAL = 255D;
            this.tbxDataTx9.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(1));
            this.tbxDataTx9.MIN_VAL = 0D;
            this.tbxDataTx9.Name = "tbxDataTx9";
            this.tbxDataTx9.Size = new System.Drawing.Size(82, 20);
            this.tbxDataTx9.TabIndex = 88;
            this.tbxDataTx9.Text = "0";
            this.tbxDataTx9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx9.Value = 0D;
            this.tbxDataTx9.TextChanged += new System.EventHandler(this.tbxDataTx_TextChanged);
            // 
            // cbxTx2
            // 
            this.cbxTx2.FormattingEnabled = true;
            this.cbxTx.SetIndex(this.cbxTx2, ((short)(2)));
            this.cbxTx2.Location = new System.Drawing.Point(216, 68);
            this.cbxTx2.Name = "cbxTx2";
            this.cbxTx2.Size = new System.Drawing.Size(105, 21);
            this.cbxTx2.TabIndex = 21;
            this.cbxTx2.SelectedIndexChanged += new System.EventHandler(this.cbxTx_SelectedIndexChanged);
            // 
            // tbxDataTx8
            // 
            this.tbxDataTx8.ActualValue = 0D;
            this.tbxDataTx8.ALLOW_ZERO = true;
            this.tbxDataTx8.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx8.EventOnValChange = false;
            this.tbxDataTx8.Index = ((byte)(0));
            this.tbxDataTx.SetIndex(this.tbxDataTx8, ((short)(8)));
            this.tbxDataTx8.Location = new System.Drawing.Point(250, 198);
            this.tbxDataTx8.MAX_VAL = 2000D;
            this.tbxDataTx8.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(1));
            this.tbxDataTx8.MIN_VAL = 0D;
            this.tbxDataTx8.Name = "tbxDataTx8";
            this.tbxDataTx8.Size = new System.Drawing.Size(82, 20);
            this.tbxDataTx8.TabIndex = 87;
            this.tbxDataTx8.Text = "0";
            this.tbxDataTx8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx8.Value = 0D;
            this.tbxDataTx8.TextChanged += new System.EventHandler(this.tbxDataTx_TextChanged);
            // 
            // tbxDataTx7
            // 
            this.tbxDataTx7.ActualValue = 0D;
            this.tbxDataTx7.ALLOW_ZERO = true;
            this.tbxDataTx7.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx7.EventOnValChange = false;
            this.tbxDataTx7.Index = ((byte)(0));
            this.tbxDataTx.SetIndex(this.tbxDataTx7, ((short)(7)));
            this.tbxDataTx7.Location = new System.Drawing.Point(168, 198);
            this.tbxDataTx7.MAX_VAL = 255D;
            this.tbxDataTx7.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(1));
            this.tbxDataTx7.MIN_VAL = 0D;
            this.tbxDataTx7.Name = "tbxDataTx7";
            this.tbxDataTx7.Size = new System.Drawing.Size(82, 20);
            this.tbxDataTx7.TabIndex = 86;
            this.tbxDataTx7.Text = "0";
            this.tbxDataTx7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx7.Value = 0D;
            this.tbxDataTx7.TextChanged += new System.EventHandler(this.tbxDataTx_TextChanged);
            // 
            // cbxTx3
            // 
            this.cbxTx3.FormattingEnabled = true;
            this.cbxTx.SetIndex(this.cbxTx3, ((short)(3)));
            this.cbxTx3.Location = new System.Drawing.Point(322, 68);
            this.cbxTx3.Name = "cbxTx3";
            this.cbxTx3.Size = new System.Drawing.Size(105, 21);
            this.cbxTx3.TabIndex = 23;
            this.cbxTx3.SelectedIndexChanged += new System.EventHandler(this.cbxTx_SelectedIndexChanged);
            // 
            // tbxDataTx6
            // 
            this.tbxDataTx6.ActualValue = 0D;
            this.tbxDataTx6.ALLOW_ZERO = true;
            this.tbxDataTx6.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx6.EventOnValChange = false;
            this.tbxDataTx6.Index = ((byte)(0));
            this.tbxDataTx.SetIndex(this.tbxDataTx6, ((short)(6)));
            this.tbxDataTx6.Location = new System.Drawing.Point(86, 198);
            this.tbxDataTx6.MAX_VAL = 2000D;
            this.tbxDataTx6.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(1));
            this.tbxDataTx6.MIN_VAL = 0D;
            this.tbxDataTx6.Name = "tbxDataTx6";
            this.tbxDataTx6.Size = new System.Drawing.Size(82, 20);
            this.tbxDataTx6.TabIndex = 85;
            this.tbxDataTx6.Text = "0";
            this.tbxDataTx6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx6.Value = 0D;
            this.tbxDataTx6.TextChanged += new System.EventHandler(this.tbxDataTx_TextChanged);
            // 
            // cbxTx4
            // 
            this.cbxTx4.FormattingEnabled = true;
            this.cbxTx.SetIndex(this.cbxTx4, ((short)(4)));
            this.cbxTx4.Location = new System.Drawing.Point(428, 68);
            this.cbxTx4.Name = "cbxTx4";
            this.cbxTx4.Size = new System.Drawing.Size(105, 21);
            this.cbxTx4.TabIndex = 25;
            this.cbxTx4.SelectedIndexChanged += new System.EventHandler(this.cbxTx_SelectedIndexChanged);
            // 
            // tbxDataTx5
            // 
            this.tbxDataTx5.ActualValue = 0D;
            this.tbxDataTx5.ALLOW_ZERO = true;
            this.tbxDataTx5.DECIMAL_POINT = ((byte)(0));
            this.tbxDataTx5.EventOnValChange = false;
            this.tbxDataTx5.Index = ((byte)(0));
            this.tbxDataTx.SetIndex(this.tbxDataTx5, ((short)(5)));
            this.tbxDataTx5.Location = new System.Drawing.Point(4, 198);
            this.tbxDataTx5.MAX_VAL = 255D;
            this.tbxDataTx5.MESSAGE_FORMAT = ((Global_ns.MESSAGE_FORMAT_e)(1));
            this.tbxDataTx5.MIN_VAL = 0D;
            this.tbxDataTx5.Name = "tbxDataTx5";
            this.tbxDataTx5.Size = new System.Drawing.Size(82, 20);
            this.tbxDataTx5.TabIndex = 84;
            this.tbxDataTx5.Text = "0";
            this.tbxDataTx5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxDataTx5.Value = 0D;
            this.tbxDataTx5.TextChanged += new System.EventHandler(this.tbxDataTx_TextChanged);
            // 
            // tbxTitleTx5
            // 
            this.tbxTitleTx.SetIndex(this.tbxTitleTx5, ((short)(5)));
            this.tbxTitleTx5.Location = new System.Drawing.Point(4, 176);
            this.tbxTitleTx5.Name = "tbxTitleTx5";
            this.tbxTitleTx5.ReadOnly = true;
            this.tbxTitleTx5.Size = new System.Drawing.Size(82, 20);
            this.tbxTitleTx5.TabIndex = 26;
            this.tbxTitleTx5.TabStop = false;
            this.tbxTitleTx5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxTitleTx6
            // 
            this.tbxTitleTx.SetIndex(this.tbxTitleTx6, ((short)(6)));
            this.tbxTitleTx6.Location = new System.Drawing.Point(86, 176);
            this.tbxTitleTx6.Name = "tbxTitleTx6";
            this.tbxTitleTx6.ReadOnly = true;
            this.tbxTitleTx6.Size = new System.Drawing.Size(82, 20);
            this.tbxTitleTx6.TabIndex = 27;
            this.tbxTitleTx6.TabStop = false;
            this.tbxTitleTx6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxTitleTx7
            // 
            this.tbxTitleTx.SetIndex(this.tbxTitleTx7, ((short)(7)));
            this.tbxTitleTx7.Location = new System.Drawing.Point(168, 176);
            this.tbxTitleTx7.Name = "tbxTitleTx7";
            this.tbxTitleTx7.ReadOnly = true;
            this.tbxTitleTx7.Size = new System.Drawing.Size(82, 20);
            this.tbxTitleTx7.TabIndex = 28;
            this.tbxTitleTx7.TabStop = false;
            this.tbxTitleTx7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxTitleTx8
            // 
            this.tbxTitleTx.SetIndex(this.tbxTitleTx8, ((short)(8)));
            this.tbxTitleTx8.Location = new System.Drawing.Point(250, 176);
            this.tbxTitleTx8.Name = "tbxTitleTx8";
            this.tbxTitleTx8.ReadOnly = true;
            this.tbxTitleTx8.Size = new System.Drawing.Size(82, 20);
            this.tbxTitleTx8.TabIndex = 29;
            this.tbxTitleTx8.TabStop = false;
            this.tbxTitleTx8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxTitleTx9
            // 
            this.tbxTitleTx.SetIndex(this.tbxTitleTx9, ((short)(9)));
            this.tbxTitleTx9.Location = new System.Drawing.Point(332, 176);
            this.tbxTitleTx9.Name = "tbxTitleTx9";
            this.tbxTitleTx9.ReadOnly = true;
            this.tbxTitleTx9.Size = new System.Drawing.Size(82, 20);
            this.tbxTitleTx9.TabIndex = 30;
            this.tbxTitleTx9.TabStop = false;
            this.tbxTitleTx9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxTitleTx10
            // 
            this.tbxTitleTx.SetIndex(this.tbxTitleTx10, ((short)(10)));
            this.tbxTitleTx10.Location = new System.Drawing.Point(414, 176);
            this.tbxTitleTx10.Name = "tbxTitleTx10";
            this.tbxTitleTx10.ReadOnly = true;
            this.tbxTitleTx10.Size = new System.Drawing.Size(82, 20);
            this.tbxTitleTx10.TabIndex = 31;
            this.tbxTitleTx10.TabStop = false;
            this.tbxTitleTx10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxTitleTx11
            // 
            this.tbxTitleTx.SetIndex(this.tbxTitleTx11, ((short)(11)));
            this.tbxTitleTx11.Location = new System.Drawing.Point(496, 176);
            this.tbxTitleTx11.Name = "tbxTitleTx11";
            this.tbxTitleTx11.ReadOnly = true;
            this.tbxTitleTx11.Size = new System.Drawing.Size(82, 20);
            this.tbxTitleTx11.TabIndex = 32;
            this.tbxTitleTx11.TabStop = false;
            this.tbxTitleTx11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxTitleTx12
            // 
            this.tbxTitleTx.SetIndex(this.tbxTitleTx12, ((short)(12)));
            this.tbxTitleTx12.Location = new System.Drawing.Point(578, 176);
            this.tbxTitleTx12.Name = "tbxTitleTx12";
            this.tbxTitleTx12.ReadOnly = true;
            this.tbxTitleTx12.Size = new System.Drawing.Size(82, 20);
            this.tbxTitleTx12.TabIndex = 33;
            this.tbxTitleTx12.TabStop = false;
            this.tbxTitleTx12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxTitleTx13
            // 
            this.tbxTitleTx.SetIndex(this.tbxTitleTx13, ((short)(13)));
            this.tbxTitleTx13.Location = new System.Drawing.Point(660, 176);
            this.tbxTitleTx13.Name = "tbxTitleTx13";
            this.tbxTitleTx13.ReadOnly = true;
            this.tbxTitleTx13.Size = new System.Drawing.Size(82, 20);
            this.tbxTitleTx13.TabIndex = 34;
            this.tbxTitleTx13.TabStop = false;
            this.tbxTitleTx13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxTitleTx14
            // 
            this.tbxTitleTx.SetIndex(this.tbxTitleTx14, ((short)(14)));
            this.tbxTitleTx14.Location = new System.Drawing.Point(742, 176);
            this.tbxTitleTx14.Name = "tbxTitleTx14";
            this.tbxTitleTx14.ReadOnly = true;
            this.tbxTitleTx14.Size = new System.Drawing.Size(82, 20);
            this.tbxTitleTx14.TabIndex = 35;
            this.tbxTitleTx14.TabStop = false;
            this.tbxTitleTx14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbxSendFunc
            // 
            this.cbxSendFunc.FormattingEnabled = true;
            this.cbxSendFunc.Location = new System.Drawing.Point(4, 17);
            this.cbxSendFunc.Name = "cbxSendFunc";
            this.cbxSendFunc.Size = new System.Drawing.Size(438, 21);
            this.cbxSendFunc.TabIndex = 61;
            this.cbxSendFunc.SelectedIndexChanged += new System.EventHandler(this.cbxSendFunc_SelectedIndexChanged);
            // 
            // gbxRepresentation
            // 
            this.gbxRepresentation.Controls.Add(this.rbt_Hex);
            this.gbxRepresentation.Controls.Add(this.rbt_Decimal);
            this.gbxRepresentation.Location = new System.Drawing.Point(837, 4);
            this.gbxRepresentation.Name = "gbxRepresentation";
            this.gbxRepresentation.Size = new System.Drawing.Size(114, 63);
            this.gbxRepresentation.TabIndex = 87;
            this.gbxRepresentation.TabStop = false;
            // 
            // rbt_Hex
            // 
            this.rbt_Hex.AutoSize = true;
            this.rbt_Hex.Checked = true;
            this.rbtRepresentation.SetIndex(this.rbt_Hex, ((short)(1)));
            this.rbt_Hex.Location = new System.Drawing.Point(7, 34);
            this.rbt_Hex.Name = "rbt_Hex";
            this.rbt_Hex.Size = new System.Drawing.Size(44, 17);
            this.rbt_Hex.TabIndex = 1;
            this.rbt_Hex.TabStop = true;
            this.rbt_Hex.Text = "Hex";
            // 
            // rbt_Decimal
            // 
            this.rbt_Decimal.AutoSize = true;
            this.rbtRepresentation.SetIndex(this.rbt_Decimal, ((short)(0)));
            this.rbt_Decimal.Location = new System.Drawing.Point(7, 11);
            this.rbt_Decimal.Name = "rbt_Decimal";
            this.rbt_Decimal.Size = new System.Drawing.Size(63, 17);
            this.rbt_Decimal.TabIndex = 0;
            this.rbt_Decimal.Text = "Decimal";
            this.rbt_Decimal.CheckedChanged += new System.EventHandler(this.rbtDecimal_CheckedChanged);
            // 
            // gbxRx
            // 
            this.gbxRx.Controls.Add(this.tbxStatus12);
            this.gbxRx.Controls.Add(this.tbxStatus11);
            this.gbxRx.Controls.Add(this.tbxStatus10);
            this.gbxRx.Controls.Add(this.tbxStatus9);
            this.gbxRx.Controls.Add(this.tbxStatus8);
            this.gbxRx.Controls.Add(this.tbxStatus7);
            this.gbxRx.Controls.Add(this.tbxStatus6);
            this.gbxRx.Controls.Add(this.tbxStatus5);
            this.gbxRx.Controls.Add(this.tbxStatus4);
            this.gbxRx.Controls.Add(this.tbxStatus3);
            this.gbxRx.Controls.Add(this.tbxStatus2);
            this.gbxRx.Controls.Add(this.tbxDataRx12);
            this.gbxRx.Controls.Add(this.tbxDataRx5);
            this.gbxRx.Controls.Add(this.tbxDataRx2);
            this.gbxRx.Controls.Add(this.tbxDataRx3);
            this.gbxRx.Controls.Add(this.tbxDataRx4);
            this.gbxRx.Controls.Add(this.tbxDataRx6);
            this.gbxRx.Controls.Add(this.tbxDataRx7);
            this.gbxRx.Controls.Add(this.tbxDataRx8);
            this.gbxRx.Controls.Add(this.tbxDataRx9);
            this.gbxRx.Controls.Add(this.tbxDataRx10);
            this.gbxRx.Controls.Add(this.tbxDataRx11);
            this.gbxRx.Controls.Add(this.label11);
            this.gbxRx.Controls.Add(this.label12);
            this.gbxRx.Controls.Add(this.label13);
            this.gbxRx.Controls.Add(this.label14);
            this.gbxRx.Controls.Add(this.label15);
            this.gbxRx.Controls.Add(this.label6);
            this.gbxRx.Controls.Add(this.label8);
            this.gbxRx.Controls.Add(this.label10);
            this.gbxRx.Controls.Add(this.label4);
            this.gbxRx.Controls.Add(this.label3);
            this.gbxRx.Controls.Add(this.label5);
            this.gbxRx.Controls.Add(this.label2);
            this.gbxRx.Controls.Add(this.label1);
            this.gbxRx.Controls.Add(this.lblRx12);
            this.gbxRx.Controls.Add(this.lblResponseType);
            this.gbxRx.Controls.Add(this.lblFuncRecName);
            this.gbxRx.Controls.Add(this.lblRx11);
            this.gbxRx.Controls.Add(this.lblRx10);
            this.gbxRx.Controls.Add(this.lblRx9);
            this.gbxRx.Controls.Add(this.lblRx8);
            this.gbxRx.Controls.Add(this.lblRx7);
            this.gbxRx.Controls.Add(this.lblRx6);
            this.gbxRx.Controls.Add(this.lblRx5);
            this.gbxRx.Controls.Add(this.lblRx4);
            this.gbxRx.Controls.Add(this.lblRx3);
            this.gbxRx.Controls.Add(this.lblRx14);
            this.gbxRx.Controls.Add(this.lblRx13);
            this.gbxRx.Controls.Add(this.lblRx1);
            this.gbxRx.Controls.Add(this.lblRx0);
            this.gbxRx.Controls.Add(this.lblRx2);
            this.gbxRx.Controls.Add(this.tbxDataRx0);
            this.gbxRx.Controls.Add(this.tbxDataRx1);
            this.gbxRx.Controls.Add(this.tbxDataRx13);
            this.gbxRx.Controls.Add(this.tbxDataRx14);
            this.gbxRx.ForeColor = System.Drawing.Color.Blue;
            this.gbxRx.Location = new System.Drawing.Point(1, 232);
            this.gbxRx.Name = "gbxRx";
            this.gbxRx.Size = new System.Drawing.Size(950, 315);
            this.gbxRx.TabIndex = 83;
            this.gbxRx.TabStop = false;
            this.gbxRx.Text = "Receive ";
            // 
            // tbxStatus12
            // 
            this.tbxStatus.SetIndex(this.tbxStatus12, ((short)(12)));
            this.tbxStatus12.Location = new System.Drawing.Point(857, 183);
            this.tbxStatus12.Name = "tbxStatus12";
            this.tbxStatus12.ReadOnly = true;
            this.tbxStatus12.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.tbxStatus12.Size = new System.Drawing.Size(85, 127);
            this.tbxStatus12.TabIndex = 134;
            this.tbxStatus12.Text = "";
            // 
            // tbxStatus11
            // 
            this.tbxStatus.SetIndex(this.tbxStatus11, ((short)(11)));
            this.tbxStatus11.Location = new System.Drawing.Point(771, 183);
            this.tbxStatus11.Name = "tbxStatus11";
            this.tbxStatus11.ReadOnly = true;
            this.tbxStatus11.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.tbxStatus11.Size = new System.Drawing.Size(85, 127);
            this.tbxStatus11.TabIndex = 133;
            this.tbxStatus11.Text = "";
            // 
            // tbxStatus10
            // 
            this.tbxStatus.SetIndex(this.tbxStatus10, ((short)(10)));
            this.tbxStatus10.Location = new System.Drawing.Point(686, 183);
            this.tbxStatus10.Name = "tbxStatus10";
            this.tbxStatus10.ReadOnly = true;
            this.tbxStatus10.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.tbxStatus10.Size = new System.Drawing.Size(85, 127);
            this.tbxStatus10.TabIndex = 132;
            this.tbxStatus10.Text = "";
            // 
            // tbxStatus9
            // 
            this.tbxStatus.SetIndex(this.tbxStatus9, ((short)(9)));
            this.tbxStatus9.Location = new System.Drawing.Point(601, 183);
            this.tbxStatus9.Name = "tbxStatus9";
            this.tbxStatus9.ReadOnly = true;
            this.tbxStatus9.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.tbxStatus9.Size = new System.Drawing.Size(85, 127);
            this.tbxStatus9.TabIndex = 131;
            this.tbxStatus9.Text = "";
            // 
            // tbxStatus8
            // 
            this.tbxStatus.SetIndex(this.tbxStatus8, ((short)(8)));
            this.tbxStatus8.Location = new System.Drawing.Point(516, 183);
            this.tbxStatus8.Name = "tbxStatus8";
            this.tbxStatus8.ReadOnly = true;
            this.tbxStatus8.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.tbxStatus8.Size = new System.Drawing.Size(85, 127);
            this.tbxStatus8.TabIndex = 130;
            this.tbxStatus8.Text = "";
            // 
            // tbxStatus7
            // 
            this.tbxStatus.SetIndex(this.tbxStatus7, ((short)(7)));
            this.tbxStatus7.Location = new System.Drawing.Point(431, 183);
            this.tbxStatus7.Name = "tbxStatus7";
            this.tbxStatus7.ReadOnly = true;
            this.tbxStatus7.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.tbxStatus7.Size = new System.Drawing.Size(85, 127);
            this.tbxStatus7.TabIndex = 129;
            this.tbxStatus7.Text = "";
            // 
            // tbxStatus6
            // 
            this.tbxStatus.SetIndex(this.tbxStatus6, ((short)(6)));
            this.tbxStatus6.Location = new System.Drawing.Point(346, 183);
            this.tbxStatus6.Name = "tbxStatus6";
            this.tbxStatus6.ReadOnly = true;
            this.tbxStatus6.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.tbxStatus6.Size = new System.Drawing.Size(85, 127);
            this.tbxStatus6.TabIndex = 128;
            this.tbxStatus6.Text = "";
            // 
            // tbxStatus5
            // 
            this.tbxStatus.SetIndex(this.tbxStatus5, ((short)(5)));
            this.tbxStatus5.Location = new System.Drawing.Point(261, 183);
            this.tbxStatus5.Name = "tbxStatus5";
            this.tbxStatus5.ReadOnly = true;
            this.tbxStatus5.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.tbxStatus5.Size = new System.Drawing.Size(85, 127);
            this.tbxStatus5.TabIndex = 127;
            this.tbxStatus5.Text = "";
            // 
            // tbxStatus4
            // 
            this.tbxStatus.SetIndex(this.tbxStatus4, ((short)(4)));
            this.tbxStatus4.Location = new System.Drawing.Point(176, 183);
            this.tbxStatus4.Name = "tbxStatus4";
            this.tbxStatus4.ReadOnly = true;
            this.tbxStatus4.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.tbxStatus4.Size = new System.Drawing.Size(85, 127);
            this.tbxStatus4.TabIndex = 126;
            this.tbxStatus4.Text = "";
            // 
            // tbxStatus3
            // 
            this.tbxStatus.SetIndex(this.tbxStatus3, ((short)(3)));
            this.tbxStatus3.Location = new System.Drawing.Point(91, 183);
            this.tbxStatus3.Name = "tbxStatus3";
            this.tbxStatus3.ReadOnly = true;
            this.tbxStatus3.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.tbxStatus3.Size = new System.Drawing.Size(85, 127);
            this.tbxStatus3.TabIndex = 125;
            this.tbxStatus3.Text = "";
            // 
            // tbxStatus2
            // 
            this.tbxStatus.SetIndex(this.tbxStatus2, ((short)(2)));
            this.tbxStatus2.Location = new System.Drawing.Point(6, 183);
            this.tbxStatus2.Name = "tbxStatus2";
            this.tbxStatus2.ReadOnly = true;
            this.tbxStatus2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.tbxStatus2.Size = new System.Drawing.Size(85, 127);
            this.tbxStatus2.TabIndex = 124;
            this.tbxStatus2.Text = "";
            // 
            // tbxDataRx12
            // 
            this.tbxDataRx.SetIndex(this.tbxDataRx12, ((short)(12)));
            this.tbxDataRx12.Location = new System.Drawing.Point(857, 163);
            this.tbxDataRx12.Name = "tbxDataRx12";
            this.tbxDataRx12.ReadOnly = true;
            this.tbxDataRx12.Size = new System.Drawing.Size(85, 20);
            this.tbxDataRx12.TabIndex = 109;
            this.tbxDataRx12.TabStop = false;
            this.tbxDataRx12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label11.Location = new System.Drawing.Point(892, 147);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 13);
            this.label11.TabIndex = 123;
            this.label11.Text = "13";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label12.Location = new System.Drawing.Point(807, 147);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 13);
            this.label12.TabIndex = 122;
            this.label12.Text = "12";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label13.Location = new System.Drawing.Point(722, 147);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 13);
            this.label13.TabIndex = 121;
            this.label13.Text = "11";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label14.Location = new System.Drawing.Point(638, 147);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(19, 13);
            this.label14.TabIndex = 120;
            this.label14.Text = "10";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label15.Location = new System.Drawing.Point(553, 147);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(13, 13);
            this.label15.TabIndex = 119;
            this.label15.Text = "9";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label6.Location = new System.Drawing.Point(468, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 118;
            this.label6.Text = "8";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label8.Location = new System.Drawing.Point(383, 147);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 117;
            this.label8.Text = "7";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label10.Location = new System.Drawing.Point(298, 147);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 13);
            this.label10.TabIndex = 116;
            this.label10.Text = "6";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label4.Location = new System.Drawing.Point(213, 147);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 115;
            this.label4.Text = "5";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label3.Location = new System.Drawing.Point(127, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 114;
            this.label3.Text = "4";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label5.Location = new System.Drawing.Point(797, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(145, 13);
            this.label5.TabIndex = 113;
            this.label5.Text = "          14                   15";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new System.Drawing.Point(2, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 13);
            this.label2.TabIndex = 112;
            this.label2.Text = "           1                     2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(44, 147);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 13);
            this.label1.TabIndex = 111;
            this.label1.Text = "3";
            // 
            // lblRx12
            // 
            this.lblRx12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRx12.ForeColor = System.Drawing.Color.Blue;
            this.lblRx.SetIndex(this.lblRx12, ((short)(12)));
            this.lblRx12.Location = new System.Drawing.Point(857, 68);
            this.lblRx12.Name = "lblRx12";
            this.lblRx12.Size = new System.Drawing.Size(85, 78);
            this.lblRx12.TabIndex = 110;
            this.lblRx12.Text = "DATA";
            this.lblRx12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblResponseType
            // 
            this.lblResponseType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblResponseType.ForeColor = System.Drawing.Color.Blue;
            this.lblResponseType.Location = new System.Drawing.Point(161, 16);
            this.lblResponseType.Name = "lblResponseType";
            this.lblResponseType.Size = new System.Drawing.Size(624, 21);
            this.lblResponseType.TabIndex = 107;
            this.lblResponseType.Text = "Response";
            this.lblResponseType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFuncRecName
            // 
            this.lblFuncRecName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFuncRecName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblFuncRecName.ForeColor = System.Drawing.Color.Blue;
            this.lblFuncRecName.Location = new System.Drawing.Point(150, 42);
            this.lblFuncRecName.Name = "lblFuncRecName";
            this.lblFuncRecName.Size = new System.Drawing.Size(648, 25);
            this.lblFuncRecName.TabIndex = 106;
            this.lblFuncRecName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRx11
            // 
            this.lblRx11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRx11.ForeColor = System.Drawing.Color.Blue;
            this.lblRx.SetIndex(this.lblRx11, ((short)(11)));
            this.lblRx11.Location = new System.Drawing.Point(772, 68);
            this.lblRx11.Name = "lblRx11";
            this.lblRx11.Size = new System.Drawing.Size(85, 78);
            this.lblRx11.TabIndex = 105;
            this.lblRx11.Text = "DATA";
            this.lblRx11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblRx10
            // 
            this.lblRx10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRx10.ForeColor = System.Drawing.Color.Blue;
            this.lblRx.SetIndex(this.lblRx10, ((short)(10)));
            this.lblRx10.Location = new System.Drawing.Point(687, 68);
            this.lblRx10.Name = "lblRx10";
            this.lblRx10.Size = new System.Drawing.Size(85, 78);
            this.lblRx10.TabIndex = 104;
            this.lblRx10.Text = "DATA";
            this.lblRx10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblRx9
            // 
            this.lblRx9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRx9.ForeColor = System.Drawing.Color.Blue;
            this.lblRx.SetIndex(this.lblRx9, ((short)(9)));
            this.lblRx9.Location = new System.Drawing.Point(603, 68);
            this.lblRx9.Name = "lblRx9";
            this.lblRx9.Size = new System.Drawing.Size(85, 78);
            this.lblRx9.TabIndex = 103;
            this.lblRx9.Text = "DATA";
            this.lblRx9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblRx8
            // 
            this.lblRx8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRx8.ForeColor = System.Drawing.Color.Blue;
            this.lblRx.SetIndex(this.lblRx8, ((short)(8)));
            this.lblRx8.Location = new System.Drawing.Point(518, 68);
            this.lblRx8.Name = "lblRx8";
            this.lblRx8.Size = new System.Drawing.Size(85, 78);
            this.lblRx8.TabIndex = 102;
            this.lblRx8.Text = "DATA";
            this.lblRx8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblRx7
            // 
            this.lblRx7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRx7.ForeColor = System.Drawing.Color.Blue;
            this.lblRx.SetIndex(this.lblRx7, ((short)(7)));
            this.lblRx7.Location = new System.Drawing.Point(433, 68);
            this.lblRx7.Name = "lblRx7";
            this.lblRx7.Size = new System.Drawing.Size(85, 78);
            this.lblRx7.TabIndex = 101;
            this.lblRx7.Text = "DATA";
            this.lblRx7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblRx6
            // 
            this.lblRx6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRx6.ForeColor = System.Drawing.Color.Blue;
            this.lblRx.SetIndex(this.lblRx6, ((short)(6)));
            this.lblRx6.Location = new System.Drawing.Point(348, 68);
            this.lblRx6.Name = "lblRx6";
            this.lblRx6.Size = new System.Drawing.Size(85, 78);
            this.lblRx6.TabIndex = 100;
            this.lblRx6.Text = "DATA";
            this.lblRx6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblRx5
            // 
            this.lblRx5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRx5.ForeColor = System.Drawing.Color.Blue;
            this.lblRx.SetIndex(this.lblRx5, ((short)(5)));
            this.lblRx5.Location = new System.Drawing.Point(263, 68);
            this.lblRx5.Name = "lblRx5";
            this.lblRx5.Size = new System.Drawing.Size(85, 78);
            this.lblRx5.TabIndex = 99;
            this.lblRx5.Text = "DATA";
            this.lblRx5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblRx4
            // 
            this.lblRx4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRx4.ForeColor = System.Drawing.Color.Blue;
            this.lblRx.SetIndex(this.lblRx4, ((short)(4)));
            this.lblRx4.Location = new System.Drawing.Point(178, 68);
            this.lblRx4.Name = "lblRx4";
            this.lblRx4.Size = new System.Drawing.Size(85, 78);
            this.lblRx4.TabIndex = 98;
            this.lblRx4.Text = "DATA";
            this.lblRx4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblRx3
            // 
            this.lblRx3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRx3.ForeColor = System.Drawing.Color.Blue;
            this.lblRx.SetIndex(this.lblRx3, ((short)(3)));
            this.lblRx3.Location = new System.Drawing.Point(92, 68);
            this.lblRx3.Name = "lblRx3";
            this.lblRx3.Size = new System.Drawing.Size(85, 78);
            this.lblRx3.TabIndex = 97;
            this.lblRx3.Text = "DATA";
            this.lblRx3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblRx14
            // 
            this.lblRx14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRx14.ForeColor = System.Drawing.Color.Blue;
            this.lblRx.SetIndex(this.lblRx14, ((short)(14)));
            this.lblRx14.Location = new System.Drawing.Point(871, 14);
            this.lblRx14.Name = "lblRx14";
            this.lblRx14.Size = new System.Drawing.Size(70, 13);
            this.lblRx14.TabIndex = 96;
            this.lblRx14.Text = "ECHO";
            this.lblRx14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRx13
            // 
            this.lblRx13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRx13.ForeColor = System.Drawing.Color.Blue;
            this.lblRx.SetIndex(this.lblRx13, ((short)(13)));
            this.lblRx13.Location = new System.Drawing.Point(803, 14);
            this.lblRx13.Name = "lblRx13";
            this.lblRx13.Size = new System.Drawing.Size(70, 13);
            this.lblRx13.TabIndex = 95;
            this.lblRx13.Text = "KEY";
            this.lblRx13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRx1
            // 
            this.lblRx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRx1.ForeColor = System.Drawing.Color.Blue;
            this.lblRx.SetIndex(this.lblRx1, ((short)(1)));
            this.lblRx1.Location = new System.Drawing.Point(75, 16);
            this.lblRx1.Name = "lblRx1";
            this.lblRx1.Size = new System.Drawing.Size(70, 14);
            this.lblRx1.TabIndex = 94;
            this.lblRx1.Text = "ECHO";
            this.lblRx1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRx0
            // 
            this.lblRx0.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRx0.ForeColor = System.Drawing.Color.Blue;
            this.lblRx.SetIndex(this.lblRx0, ((short)(0)));
            this.lblRx0.Location = new System.Drawing.Point(7, 17);
            this.lblRx0.Name = "lblRx0";
            this.lblRx0.Size = new System.Drawing.Size(70, 14);
            this.lblRx0.TabIndex = 93;
            this.lblRx0.Text = "KEY";
            this.lblRx0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRx2
            // 
            this.lblRx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblRx2.ForeColor = System.Drawing.Color.Blue;
            this.lblRx.SetIndex(this.lblRx2, ((short)(2)));
            this.lblRx2.Location = new System.Drawing.Point(9, 68);
            this.lblRx2.Name = "lblRx2";
            this.lblRx2.Size = new System.Drawing.Size(85, 78);
            this.lblRx2.TabIndex = 92;
            this.lblRx2.Text = "DATA";
            this.lblRx2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // tbxDataRx0
            // 
            this.tbxDataRx.SetIndex(this.tbxDataRx0, ((short)(0)));
            this.tbxDataRx0.Location = new System.Drawing.Point(6, 45);
            this.tbxDataRx0.Name = "tbxDataRx0";
            this.tbxDataRx0.ReadOnly = true;
            this.tbxDataRx0.Size = new System.Drawing.Size(70, 20);
            this.tbxDataRx0.TabIndex = 82;
            this.tbxDataRx0.TabStop = false;
            this.tbxDataRx0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDataRx1
            // 
            this.tbxDataRx.SetIndex(this.tbxDataRx1, ((short)(1)));
            this.tbxDataRx1.Location = new System.Drawing.Point(76, 45);
            this.tbxDataRx1.Name = "tbxDataRx1";
            this.tbxDataRx1.ReadOnly = true;
            this.tbxDataRx1.Size = new System.Drawing.Size(70, 20);
            this.tbxDataRx1.TabIndex = 83;
            this.tbxDataRx1.TabStop = false;
            this.tbxDataRx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDataRx13
            // 
            this.tbxDataRx.SetIndex(this.tbxDataRx13, ((short)(13)));
            this.tbxDataRx13.Location = new System.Drawing.Point(802, 43);
            this.tbxDataRx13.Name = "tbxDataRx13";
            this.tbxDataRx13.ReadOnly = true;
            this.tbxDataRx13.Size = new System.Drawing.Size(70, 20);
            this.tbxDataRx13.TabIndex = 90;
            this.tbxDataRx13.TabStop = false;
            this.tbxDataRx13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxDataRx14
            // 
            this.tbxDataRx.SetIndex(this.tbxDataRx14, ((short)(14)));
            this.tbxDataRx14.Location = new System.Drawing.Point(872, 43);
            this.tbxDataRx14.Name = "tbxDataRx14";
            this.tbxDataRx14.ReadOnly = true;
            this.tbxDataRx14.Size = new System.Drawing.Size(70, 20);
            this.tbxDataRx14.TabIndex = 91;
            this.tbxDataRx14.TabStop = false;
            this.tbxDataRx14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cbxTx
            // 
            this.cbxTx.SelectedIndexChanged += new System.EventHandler(this.cbxTx_SelectedIndexChanged);
            // 
            // imageListToolStrip
            // 
            this.imageListToolStrip.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolStrip.ImageStream")));
            this.imageListToolStrip.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListToolStrip.Images.SetKeyName(0, "NEW.bmp");
            this.imageListToolStrip.Images.SetKeyName(1, "OPEN.bmp");
            this.imageListToolStrip.Images.SetKeyName(2, "save.bmp");
            this.imageListToolStrip.Images.SetKeyName(3, "close.bmp");
            this.imageListToolStrip.Images.SetKeyName(4, "commOff.bmp");
            this.imageListToolStrip.Images.SetKeyName(5, "on.bmp");
            this.imageListToolStrip.Images.SetKeyName(6, "off.bmp");
            this.imageListToolStrip.Images.SetKeyName(7, "aboutIcon.ico");
            // 
            // gbxScript
            // 
            this.gbxScript.Controls.Add(this.lblStatus);
            this.gbxScript.Controls.Add(this.label17);
            this.gbxScript.Controls.Add(this.label16);
            this.gbxScript.Controls.Add(this.label18);
            this.gbxScript.Controls.Add(this.label19);
            this.gbxScript.Controls.Add(this.ProgBar);
            this.gbxScript.Controls.Add(this.ChkPeriodic);
            this.gbxScript.Controls.Add(this.btn_Open_Log_Form);
            this.gbxScript.Controls.Add(this.btn_Stop_Script);
            this.gbxScript.Controls.Add(this.btn_Run_Script);
            this.gbxScript.Controls.Add(this.btn_Remove_All_Messages);
            this.gbxScript.Controls.Add(this.btn_Remove_Message);
            this.gbxScript.Controls.Add(this.lbxFuncName);
            this.gbxScript.ForeColor = System.Drawing.Color.Blue;
            this.gbxScript.Location = new System.Drawing.Point(4, 553);
            this.gbxScript.Name = "gbxScript";
            this.gbxScript.Size = new System.Drawing.Size(949, 153);
            this.gbxScript.TabIndex = 86;
            this.gbxScript.TabStop = false;
            this.gbxScript.Text = "Script";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(5, 137);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(115, 13);
            this.lblStatus.TabIndex = 15;
            this.lblStatus.Text = "Task status";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label17.Location = new System.Drawing.Point(6, 42);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(606, 13);
            this.label17.TabIndex = 13;
            this.label17.Text = "Function name                                     Key   Sub   Sub1  Sub2  Data  Data1 Data" +
    "2 Data3 Data4 Data5 Data6 Data7 Delay_mS";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(892, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(34, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "mSec";
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label18.Location = new System.Drawing.Point(855, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(34, 15);
            this.label18.TabIndex = 10;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(741, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(84, 13);
            this.label19.TabIndex = 9;
            this.label19.Text = "Response Time:";
            // 
            // ProgBar
            // 
            this.ProgBar.Location = new System.Drawing.Point(123, 137);
            this.ProgBar.Name = "ProgBar";
            this.ProgBar.Size = new System.Drawing.Size(826, 14);
            this.ProgBar.TabIndex = 7;
            // 
            // ChkPeriodic
            // 
            this.ChkPeriodic.AutoSize = true;
            this.ChkPeriodic.Location = new System.Drawing.Point(634, 15);
            this.ChkPeriodic.Name = "ChkPeriodic";
            this.ChkPeriodic.Size = new System.Drawing.Size(61, 17);
            this.ChkPeriodic.TabIndex = 6;
            this.ChkPeriodic.Text = "Repeat";
            this.ChkPeriodic.CheckedChanged += new System.EventHandler(this.ChkPeriodic_CheckedChanged);
            // 
            // btn_Open_Log_Form
            // 
            this.btn_Open_Log_Form.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_Open_Log_Form.Location = new System.Drawing.Point(481, 16);
            this.btn_Open_Log_Form.Name = "btn_Open_Log_Form";
            this.btn_Open_Log_Form.Size = new System.Drawing.Size(119, 24);
            this.btn_Open_Log_Form.TabIndex = 5;
            this.btn_Open_Log_Form.Text = "Open Log Form";
            this.btn_Open_Log_Form.Click += new System.EventHandler(this.btn_Open_Log_Form_Click);
            // 
            // btn_Stop_Script
            // 
            this.btn_Stop_Script.BackColor = System.Drawing.Color.LimeGreen;
            this.btn_Stop_Script.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_Stop_Script.Location = new System.Drawing.Point(363, 16);
            this.btn_Stop_Script.Name = "btn_Stop_Script";
            this.btn_Stop_Script.Size = new System.Drawing.Size(94, 24);
            this.btn_Stop_Script.TabIndex = 4;
            this.btn_Stop_Script.Text = "StopScript";
            this.btn_Stop_Script.UseVisualStyleBackColor = false;
            this.btn_Stop_Script.Click += new System.EventHandler(this.btn_Stop_Script_Click);
            // 
            // btn_Run_Script
            // 
            this.btn_Run_Script.BackColor = System.Drawing.Color.LimeGreen;
            this.btn_Run_Script.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_Run_Script.Location = new System.Drawing.Point(250, 16);
            this.btn_Run_Script.Name = "btn_Run_Script";
            this.btn_Run_Script.Size = new System.Drawing.Size(100, 24);
            this.btn_Run_Script.TabIndex = 3;
            this.btn_Run_Script.Text = "RunScript";
            this.btn_Run_Script.UseVisualStyleBackColor = false;
            this.btn_Run_Script.Click += new System.EventHandler(this.btn_Run_Script_Click);
            // 
            // btn_Remove_All_Messages
            // 
            this.btn_Remove_All_Messages.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_Remove_All_Messages.Location = new System.Drawing.Point(121, 16);
            this.btn_Remove_All_Messages.Name = "btn_Remove_All_Messages";
            this.btn_Remove_All_Messages.Size = new System.Drawing.Size(115, 24);
            this.btn_Remove_All_Messages.TabIndex = 2;
            this.btn_Remove_All_Messages.Text = "Remove All Msg";
            this.btn_Remove_All_Messages.Click += new System.EventHandler(this.btn_Remove_All_Messages_Click);
            // 
            // btn_Remove_Message
            // 
            this.btn_Remove_Message.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_Remove_Message.Location = new System.Drawing.Point(7, 16);
            this.btn_Remove_Message.Name = "btn_Remove_Message";
            this.btn_Remove_Message.Size = new System.Drawing.Size(100, 24);
            this.btn_Remove_Message.TabIndex = 1;
            this.btn_Remove_Message.Text = "Remove Msg";
            this.btn_Remove_Message.Click += new System.EventHandler(this.btn_Remove_Message_Click);
            // 
            // lbxFuncName
            // 
            this.lbxFuncName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbxFuncName.FormattingEnabled = true;
            this.lbxFuncName.Location = new System.Drawing.Point(2, 55);
            this.lbxFuncName.Name = "lbxFuncName";
            this.lbxFuncName.Size = new System.Drawing.Size(947, 69);
            this.lbxFuncName.TabIndex = 0;
            // 
            // dlgOpenLogFile
            // 
            this.dlgOpenLogFile.FileName = "openFileDialog1";
            this.dlgOpenLogFile.Filter = "txt (*.txt)|*.txt";
            // 
            // dlgScriptSave
            // 
            this.dlgScriptSave.Filter = "Xml (*.xml)|*.xml";
            this.dlgScriptSave.InitialDirectory = "Directory.GetCurrentDirectory() + @\"\\CommMenu\\Scripts\"";
            // 
            // dlgScriptOpen
            // 
            this.dlgScriptOpen.FileName = "openFileDialog1";
            this.dlgScriptOpen.Filter = "Xml (*.xml)|*.xml";
            this.dlgScriptOpen.InitialDirectory = "Directory.GetCurrentDirectory() + @\"\\CommMenu\\Scripts\"";
            // 
            // TimerProgBar
            // 
            this.TimerProgBar.Interval = 5;
            // 
            // TimerScript
            // 
            this.TimerScript.Interval = 1;
            // 
            // TimerTimeout
            // 
            this.TimerTimeout.Interval = 400;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(837, 81);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(100, 66);
            this.richTextBox1.TabIndex = 88;
            this.richTextBox1.Text = "";
            // 
            // btnConvertCalranexLogFile
            // 
            this.btnConvertCalranexLogFile.AutoSize = true;
            this.btnConvertCalranexLogFile.Location = new System.Drawing.Point(834, 180);
            this.btnConvertCalranexLogFile.Name = "btnConvertCalranexLogFile";
            this.btnConvertCalranexLogFile.Size = new System.Drawing.Size(120, 27);
            this.btnConvertCalranexLogFile.TabIndex = 101;
            this.btnConvertCalranexLogFile.TabStop = false;
            this.btnConvertCalranexLogFile.Text = "Convert Calranex log file";
            this.btnConvertCalranexLogFile.Click += new System.EventHandler(this.btnConvertCalranex_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.button1.Location = new System.Drawing.Point(844, 207);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(94, 24);
            this.button1.TabIndex = 102;
            this.button1.Text = "Open Log";
            this.button1.Click += new System.EventHandler(this.btn_Open_Log_Form_Click);
            // 
            // btnConvertENT_LogFile
            // 
            this.btnConvertENT_LogFile.AutoSize = true;
            this.btnConvertENT_LogFile.Location = new System.Drawing.Point(834, 153);
            this.btnConvertENT_LogFile.Name = "btnConvertENT_LogFile";
            this.btnConvertENT_LogFile.Size = new System.Drawing.Size(120, 27);
            this.btnConvertENT_LogFile.TabIndex = 103;
            this.btnConvertENT_LogFile.TabStop = false;
            this.btnConvertENT_LogFile.Text = "Convert ENT log file";
            this.btnConvertENT_LogFile.Click += new System.EventHandler(this.btnConvertENT_LogFile_Click);
            // 
            // CtrlPoECommMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.btnConvertENT_LogFile);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnConvertCalranexLogFile);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.gbxScript);
            this.Controls.Add(this.gbxRx);
            this.Controls.Add(this.gbxTx);
            this.Controls.Add(this.gbxRepresentation);
            this.Name = "CtrlPoECommMenu";
            this.Size = new System.Drawing.Size(957, 707);
            this.gbxTx.ResumeLayout(false);
            this.gbxTx.PerformLayout();
            this.gbxRepresentation.ResumeLayout(false);
            this.gbxRepresentation.PerformLayout();
            this.gbxRx.ResumeLayout(false);
            this.gbxRx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDataTx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTitleTx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDataRx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtRepresentation)).EndInit();
            this.gbxScript.ResumeLayout(false);
            this.gbxScript.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtbxTx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
