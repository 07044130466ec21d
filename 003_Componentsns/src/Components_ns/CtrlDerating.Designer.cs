using System.Windows.Forms;
using Global_ns;
using Microsoft.VisualBasic.CompilerServices;

namespace Components_ns
{
    public partial class CtrlDerating
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlDerating));
            pbxActiveBank_15 = new PictureBox();
            pbxActiveBank_14 = new PictureBox();
            pbxActiveBank_8 = new PictureBox();
            pbxActiveBank_9 = new PictureBox();
            pbxActiveBank_10 = new PictureBox();
            pbxActiveBank_13 = new PictureBox();
            pbxActiveBank_11 = new PictureBox();
            pbxActiveBank_12 = new PictureBox();
            tbxBankPower15 = new TextBox();
            lblBank15 = new Label();
            lblBank8 = new Label();
            lblBank9 = new Label();
            tbxBankPower14 = new TextBox();
            lblBank10 = new Label();
            lblBank14 = new Label();
            lblBank11 = new Label();
            lblBank12 = new Label();
            tbxBankPower13 = new TextBox();
            lblBank13 = new Label();
            tbxBankPower12 = new TextBox();
            tbxBankPower8 = new TextBox();
            tbxBankPower11 = new TextBox();
            tbxBankPower9 = new TextBox();
            tbxBankPower10 = new TextBox();
            panelBanksPower = new Panel();
            panel1 = new Panel();
            vtbxSetToAll_MaxPS_Power = new CtrlValidatedTextBox();
            vtbxSetToAll_Derating_Delta_Power = new CtrlValidatedTextBox();
            btnSetToAll_MaxPS_Power = new Button();
            vtbxSetToAll_Tshutdown = new CtrlValidatedTextBox();
            btnSetToAll_Tstart = new Button();
            vtbxSetToAll_Tstart = new CtrlValidatedTextBox();
            btnSetToAll_Tshutdown = new Button();
            btnSetToAll_Derating_Delta_Power = new Button();
            label16 = new Label();
            label5 = new Label();
            label4 = new Label();
            label1 = new Label();
            panel_Derating_Delta_Power = new Panel();
            tbx_Derating_Delta_Power_0 = new TextBox();
            tbx_Derating_Delta_Power_1 = new TextBox();
            tbx_Derating_Delta_Power_2 = new TextBox();
            tbx_Derating_Delta_Power_3 = new TextBox();
            tbx_Derating_Delta_Power_4 = new TextBox();
            tbx_Derating_Delta_Power_5 = new TextBox();
            tbx_Derating_Delta_Power_6 = new TextBox();
            tbx_Derating_Delta_Power_7 = new TextBox();
            tbx_Derating_Delta_Power_8 = new TextBox();
            tbx_Derating_Delta_Power_9 = new TextBox();
            tbx_Derating_Delta_Power_10 = new TextBox();
            tbx_Derating_Delta_Power_11 = new TextBox();
            tbx_Derating_Delta_Power_12 = new TextBox();
            tbx_Derating_Delta_Power_13 = new TextBox();
            tbx_Derating_Delta_Power_14 = new TextBox();
            tbx_Derating_Delta_Power_15 = new TextBox();
            panel_Tshutdown = new Panel();
            tbx_Tshutdown_0 = new TextBox();
            tbx_Tshutdown_1 = new TextBox();
            tbx_Tshutdown_2 = new TextBox();
            tbx_Tshutdown_3 = new TextBox();
            tbx_Tshutdown_4 = new TextBox();
            tbx_Tshutdown_5 = new TextBox();
            tbx_Tshutdown_6 = new TextBox();
            tbx_Tshutdown_7 = new TextBox();
            tbx_Tshutdown_8 = new TextBox();
            tbx_Tshutdown_9 = new TextBox();
            tbx_Tshutdown_10 = new TextBox();
            tbx_Tshutdown_11 = new TextBox();
            tbx_Tshutdown_12 = new TextBox();
            tbx_Tshutdown_13 = new TextBox();
            tbx_Tshutdown_14 = new TextBox();
            tbx_Tshutdown_15 = new TextBox();
            panel_Tstart = new Panel();
            tbx_Tstart_0 = new TextBox();
            tbx_Tstart_1 = new TextBox();
            tbx_Tstart_2 = new TextBox();
            tbx_Tstart_3 = new TextBox();
            tbx_Tstart_4 = new TextBox();
            tbx_Tstart_5 = new TextBox();
            tbx_Tstart_6 = new TextBox();
            tbx_Tstart_7 = new TextBox();
            tbx_Tstart_8 = new TextBox();
            tbx_Tstart_9 = new TextBox();
            tbx_Tstart_10 = new TextBox();
            tbx_Tstart_11 = new TextBox();
            tbx_Tstart_12 = new TextBox();
            tbx_Tstart_13 = new TextBox();
            tbx_Tstart_14 = new TextBox();
            tbx_Tstart_15 = new TextBox();
            panel_lblBank = new Panel();
            lblBank0 = new Label();
            lblBank1 = new Label();
            lblBank2 = new Label();
            lblBank3 = new Label();
            lblBank4 = new Label();
            lblBank5 = new Label();
            lblBank6 = new Label();
            lblBank7 = new Label();
            panelMaxPS_Power = new Panel();
            tbxBankPower0 = new TextBox();
            tbxBankPower1 = new TextBox();
            tbxBankPower2 = new TextBox();
            tbxBankPower3 = new TextBox();
            tbxBankPower4 = new TextBox();
            tbxBankPower5 = new TextBox();
            tbxBankPower6 = new TextBox();
            tbxBankPower7 = new TextBox();
            panelBanksPicture = new Panel();
            pbxActiveBank_0 = new PictureBox();
            pbxActiveBank_1 = new PictureBox();
            pbxActiveBank_2 = new PictureBox();
            pbxActiveBank_3 = new PictureBox();
            pbxActiveBank_4 = new PictureBox();
            pbxActiveBank_5 = new PictureBox();
            pbxActiveBank_6 = new PictureBox();
            pbxActiveBank_7 = new PictureBox();
            lblPower = new Label();
            lblBank = new Label();
            pbxActiveBank = new Microsoft.VisualBasic.Compatibility.VB6.PictureBoxArray(components);
            groupBox1 = new GroupBox();
            label10 = new Label();
            label8 = new Label();
            label6 = new Label();
            label2 = new Label();
            lbl_Active_Power_Bank = new Label();
            label11 = new Label();
            lbl_Derating_Temperature = new Label();
            label9 = new Label();
            lbl_Temperature_zone = new Label();
            label7 = new Label();
            lbl_Actual_Budget = new Label();
            label3 = new Label();
            lbl_Power_Budget = new Label();
            label64 = new Label();
            panel_Individual_mask = new Panel();
            lbllllll = new Label();
            chb_DeratingPositiveDelta = new CheckBox();
            label13 = new Label();
            chb_TempDeratingEnable = new CheckBox();
            gbxUserTemp = new GroupBox();
            label14 = new Label();
            label12 = new Label();
            btnGetUserTemp = new Button();
            tbxSetUserTemp = new TextBox();
            btnSetUserTemp = new Button();
            tbxGetUserTemp = new Label();
            btn_Get_All_Derating_Data = new Button();
            btn_Set_All_Derating_Data = new Button();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_12).BeginInit();
            panelBanksPower.SuspendLayout();
            panel1.SuspendLayout();
            panel_Derating_Delta_Power.SuspendLayout();
            panel_Tshutdown.SuspendLayout();
            panel_Tstart.SuspendLayout();
            panel_lblBank.SuspendLayout();
            panelMaxPS_Power.SuspendLayout();
            panelBanksPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank).BeginInit();
            groupBox1.SuspendLayout();
            panel_Individual_mask.SuspendLayout();
            gbxUserTemp.SuspendLayout();
            SuspendLayout();
            // 
            // pbxActiveBank_15
            // 
            pbxActiveBank_15.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_15.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_15, (short)15);
            pbxActiveBank_15.Location = new System.Drawing.Point(4, 454);
            pbxActiveBank_15.Name = "pbxActiveBank_15";
            pbxActiveBank_15.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_15.TabIndex = 208;
            pbxActiveBank_15.TabStop = false;
            pbxActiveBank_15.Visible = false;
            // 
            // pbxActiveBank_14
            // 
            pbxActiveBank_14.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_14.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_14, (short)14);
            pbxActiveBank_14.Location = new System.Drawing.Point(4, 424);
            pbxActiveBank_14.Name = "pbxActiveBank_14";
            pbxActiveBank_14.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_14.TabIndex = 207;
            pbxActiveBank_14.TabStop = false;
            pbxActiveBank_14.Visible = false;
            // 
            // pbxActiveBank_8
            // 
            pbxActiveBank_8.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_8.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_8, (short)8);
            pbxActiveBank_8.Location = new System.Drawing.Point(4, 243);
            pbxActiveBank_8.Name = "pbxActiveBank_8";
            pbxActiveBank_8.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_8.TabIndex = 1;
            pbxActiveBank_8.TabStop = false;
            pbxActiveBank_8.Visible = false;
            // 
            // pbxActiveBank_9
            // 
            pbxActiveBank_9.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_9.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_9, (short)9);
            pbxActiveBank_9.Location = new System.Drawing.Point(4, 272);
            pbxActiveBank_9.Name = "pbxActiveBank_9";
            pbxActiveBank_9.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_9.TabIndex = 2;
            pbxActiveBank_9.TabStop = false;
            pbxActiveBank_9.Visible = false;
            // 
            // pbxActiveBank_10
            // 
            pbxActiveBank_10.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_10.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_10, (short)10);
            pbxActiveBank_10.Location = new System.Drawing.Point(4, 302);
            pbxActiveBank_10.Name = "pbxActiveBank_10";
            pbxActiveBank_10.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_10.TabIndex = 3;
            pbxActiveBank_10.TabStop = false;
            pbxActiveBank_10.Visible = false;
            // 
            // pbxActiveBank_13
            // 
            pbxActiveBank_13.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_13.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_13, (short)13);
            pbxActiveBank_13.Location = new System.Drawing.Point(4, 393);
            pbxActiveBank_13.Name = "pbxActiveBank_13";
            pbxActiveBank_13.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_13.TabIndex = 206;
            pbxActiveBank_13.TabStop = false;
            pbxActiveBank_13.Visible = false;
            // 
            // pbxActiveBank_11
            // 
            pbxActiveBank_11.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_11.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_11, (short)11);
            pbxActiveBank_11.Location = new System.Drawing.Point(4, 332);
            pbxActiveBank_11.Name = "pbxActiveBank_11";
            pbxActiveBank_11.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_11.TabIndex = 4;
            pbxActiveBank_11.TabStop = false;
            pbxActiveBank_11.Visible = false;
            // 
            // pbxActiveBank_12
            // 
            pbxActiveBank_12.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_12.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_12, (short)12);
            pbxActiveBank_12.Location = new System.Drawing.Point(4, 364);
            pbxActiveBank_12.Name = "pbxActiveBank_12";
            pbxActiveBank_12.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_12.TabIndex = 5;
            pbxActiveBank_12.TabStop = false;
            pbxActiveBank_12.Visible = false;
            // 
            // tbxBankPower15
            // 
            tbxBankPower15.Location = new System.Drawing.Point(5, 453);
            tbxBankPower15.Name = "tbxBankPower15";
            tbxBankPower15.Size = new System.Drawing.Size(50, 20);
            tbxBankPower15.TabIndex = 61;
            tbxBankPower15.Text = "---";
            tbxBankPower15.TextAlign = HorizontalAlignment.Center;
            tbxBankPower15.Visible = false;
            // 
            // lblBank15
            // 
            lblBank15.AutoSize = true;
            lblBank15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank15.Location = new System.Drawing.Point(5, 458);
            lblBank15.Name = "lblBank15";
            lblBank15.Size = new System.Drawing.Size(21, 15);
            lblBank15.TabIndex = 265;
            lblBank15.Text = "15";
            lblBank15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank15.Visible = false;
            // 
            // lblBank8
            // 
            lblBank8.AutoSize = true;
            lblBank8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank8.Location = new System.Drawing.Point(4, 248);
            lblBank8.Name = "lblBank8";
            lblBank8.Size = new System.Drawing.Size(14, 15);
            lblBank8.TabIndex = 239;
            lblBank8.Text = "8";
            lblBank8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank8.Visible = false;
            // 
            // lblBank9
            // 
            lblBank9.AutoSize = true;
            lblBank9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank9.Location = new System.Drawing.Point(4, 278);
            lblBank9.Name = "lblBank9";
            lblBank9.Size = new System.Drawing.Size(14, 15);
            lblBank9.TabIndex = 240;
            lblBank9.Text = "9";
            lblBank9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank9.Visible = false;
            // 
            // tbxBankPower14
            // 
            tbxBankPower14.Location = new System.Drawing.Point(5, 423);
            tbxBankPower14.Name = "tbxBankPower14";
            tbxBankPower14.Size = new System.Drawing.Size(50, 20);
            tbxBankPower14.TabIndex = 57;
            tbxBankPower14.Text = "---";
            tbxBankPower14.TextAlign = HorizontalAlignment.Center;
            tbxBankPower14.Visible = false;
            // 
            // lblBank10
            // 
            lblBank10.AutoSize = true;
            lblBank10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank10.Location = new System.Drawing.Point(4, 308);
            lblBank10.Name = "lblBank10";
            lblBank10.Size = new System.Drawing.Size(21, 15);
            lblBank10.TabIndex = 241;
            lblBank10.Text = "10";
            lblBank10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank10.Visible = false;
            // 
            // lblBank14
            // 
            lblBank14.AutoSize = true;
            lblBank14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank14.Location = new System.Drawing.Point(5, 428);
            lblBank14.Name = "lblBank14";
            lblBank14.Size = new System.Drawing.Size(21, 15);
            lblBank14.TabIndex = 262;
            lblBank14.Text = "14";
            lblBank14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank14.Visible = false;
            // 
            // lblBank11
            // 
            lblBank11.AutoSize = true;
            lblBank11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank11.Location = new System.Drawing.Point(4, 338);
            lblBank11.Name = "lblBank11";
            lblBank11.Size = new System.Drawing.Size(21, 15);
            lblBank11.TabIndex = 242;
            lblBank11.Text = "11";
            lblBank11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank11.Visible = false;
            // 
            // lblBank12
            // 
            lblBank12.AutoSize = true;
            lblBank12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank12.Location = new System.Drawing.Point(5, 368);
            lblBank12.Name = "lblBank12";
            lblBank12.Size = new System.Drawing.Size(21, 15);
            lblBank12.TabIndex = 243;
            lblBank12.Text = "12";
            lblBank12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank12.Visible = false;
            // 
            // tbxBankPower13
            // 
            tbxBankPower13.Location = new System.Drawing.Point(4, 393);
            tbxBankPower13.Name = "tbxBankPower13";
            tbxBankPower13.Size = new System.Drawing.Size(50, 20);
            tbxBankPower13.TabIndex = 53;
            tbxBankPower13.Text = "---";
            tbxBankPower13.TextAlign = HorizontalAlignment.Center;
            tbxBankPower13.Visible = false;
            // 
            // lblBank13
            // 
            lblBank13.AutoSize = true;
            lblBank13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank13.Location = new System.Drawing.Point(4, 398);
            lblBank13.Name = "lblBank13";
            lblBank13.Size = new System.Drawing.Size(21, 15);
            lblBank13.TabIndex = 258;
            lblBank13.Text = "13";
            lblBank13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank13.Visible = false;
            // 
            // tbxBankPower12
            // 
            tbxBankPower12.Location = new System.Drawing.Point(5, 363);
            tbxBankPower12.Name = "tbxBankPower12";
            tbxBankPower12.Size = new System.Drawing.Size(50, 20);
            tbxBankPower12.TabIndex = 49;
            tbxBankPower12.Text = "---";
            tbxBankPower12.TextAlign = HorizontalAlignment.Center;
            tbxBankPower12.Visible = false;
            // 
            // tbxBankPower8
            // 
            tbxBankPower8.Location = new System.Drawing.Point(5, 243);
            tbxBankPower8.Name = "tbxBankPower8";
            tbxBankPower8.Size = new System.Drawing.Size(50, 20);
            tbxBankPower8.TabIndex = 33;
            tbxBankPower8.Text = "---";
            tbxBankPower8.TextAlign = HorizontalAlignment.Center;
            tbxBankPower8.Visible = false;
            // 
            // tbxBankPower11
            // 
            tbxBankPower11.Location = new System.Drawing.Point(5, 333);
            tbxBankPower11.Name = "tbxBankPower11";
            tbxBankPower11.Size = new System.Drawing.Size(50, 20);
            tbxBankPower11.TabIndex = 45;
            tbxBankPower11.Text = "---";
            tbxBankPower11.TextAlign = HorizontalAlignment.Center;
            tbxBankPower11.Visible = false;
            // 
            // tbxBankPower9
            // 
            tbxBankPower9.Location = new System.Drawing.Point(5, 273);
            tbxBankPower9.Name = "tbxBankPower9";
            tbxBankPower9.Size = new System.Drawing.Size(50, 20);
            tbxBankPower9.TabIndex = 37;
            tbxBankPower9.Text = "---";
            tbxBankPower9.TextAlign = HorizontalAlignment.Center;
            tbxBankPower9.Visible = false;
            // 
            // tbxBankPower10
            // 
            tbxBankPower10.Location = new System.Drawing.Point(5, 303);
            tbxBankPower10.Name = "tbxBankPower10";
            tbxBankPower10.Size = new System.Drawing.Size(50, 20);
            tbxBankPower10.TabIndex = 41;
            tbxBankPower10.Text = "---";
            tbxBankPower10.TextAlign = HorizontalAlignment.Center;
            tbxBankPower10.Visible = false;
            // 
            // panelBanksPower
            // 
            panelBanksPower.Controls.Add(panel1);
            panelBanksPower.Controls.Add(label16);
            panelBanksPower.Controls.Add(label5);
            panelBanksPower.Controls.Add(label4);
            panelBanksPower.Controls.Add(label1);
            panelBanksPower.Controls.Add(panel_Derating_Delta_Power);
            panelBanksPower.Controls.Add(panel_Tshutdown);
            panelBanksPower.Controls.Add(panel_Tstart);
            panelBanksPower.Controls.Add(panel_lblBank);
            panelBanksPower.Controls.Add(panelMaxPS_Power);
            panelBanksPower.Controls.Add(panelBanksPicture);
            panelBanksPower.Controls.Add(lblPower);
            panelBanksPower.Controls.Add(lblBank);
            panelBanksPower.Location = new System.Drawing.Point(1, 4);
            panelBanksPower.Name = "panelBanksPower";
            panelBanksPower.Size = new System.Drawing.Size(373, 623);
            panelBanksPower.TabIndex = 404;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(vtbxSetToAll_MaxPS_Power);
            panel1.Controls.Add(vtbxSetToAll_Derating_Delta_Power);
            panel1.Controls.Add(btnSetToAll_MaxPS_Power);
            panel1.Controls.Add(vtbxSetToAll_Tshutdown);
            panel1.Controls.Add(btnSetToAll_Tstart);
            panel1.Controls.Add(vtbxSetToAll_Tstart);
            panel1.Controls.Add(btnSetToAll_Tshutdown);
            panel1.Controls.Add(btnSetToAll_Derating_Delta_Power);
            panel1.Location = new System.Drawing.Point(77, 519);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(272, 57);
            panel1.TabIndex = 1049;
            // 
            // vtbxSetToAll_MaxPS_Power
            // 
            vtbxSetToAll_MaxPS_Power.ActualValue = 500D;
            vtbxSetToAll_MaxPS_Power.ALLOW_ZERO = true;
            vtbxSetToAll_MaxPS_Power.DECIMAL_POINT = 0;
            vtbxSetToAll_MaxPS_Power.EventOnValChange = false;
            vtbxSetToAll_MaxPS_Power.Index = 0;
            vtbxSetToAll_MaxPS_Power.Location = new System.Drawing.Point(5, 3);
            vtbxSetToAll_MaxPS_Power.MAX_VAL = 65535D;
            vtbxSetToAll_MaxPS_Power.MESSAGE_FORMAT = MESSAGE_FORMAT_e.DECIMAL;
            vtbxSetToAll_MaxPS_Power.MIN_VAL = 0D;
            vtbxSetToAll_MaxPS_Power.Name = "vtbxSetToAll_MaxPS_Power";
            vtbxSetToAll_MaxPS_Power.Size = new System.Drawing.Size(51, 20);
            vtbxSetToAll_MaxPS_Power.TabIndex = 65;
            vtbxSetToAll_MaxPS_Power.Text = "500";
            vtbxSetToAll_MaxPS_Power.TextAlign = HorizontalAlignment.Center;
            vtbxSetToAll_MaxPS_Power.Value = 500D;
            // 
            // vtbxSetToAll_Derating_Delta_Power
            // 
            vtbxSetToAll_Derating_Delta_Power.ActualValue = 100D;
            vtbxSetToAll_Derating_Delta_Power.ALLOW_ZERO = true;
            vtbxSetToAll_Derating_Delta_Power.DECIMAL_POINT = 0;
            vtbxSetToAll_Derating_Delta_Power.EventOnValChange = false;
            vtbxSetToAll_Derating_Delta_Power.Index = 0;
            vtbxSetToAll_Derating_Delta_Power.Location = new System.Drawing.Point(212, 3);
            vtbxSetToAll_Derating_Delta_Power.MAX_VAL = 65535D;
            vtbxSetToAll_Derating_Delta_Power.MESSAGE_FORMAT = MESSAGE_FORMAT_e.DECIMAL;
            vtbxSetToAll_Derating_Delta_Power.MIN_VAL = 0D;
            vtbxSetToAll_Derating_Delta_Power.Name = "vtbxSetToAll_Derating_Delta_Power";
            vtbxSetToAll_Derating_Delta_Power.Size = new System.Drawing.Size(51, 20);
            vtbxSetToAll_Derating_Delta_Power.TabIndex = 68;
            vtbxSetToAll_Derating_Delta_Power.Text = "100";
            vtbxSetToAll_Derating_Delta_Power.TextAlign = HorizontalAlignment.Center;
            vtbxSetToAll_Derating_Delta_Power.Value = 100D;
            // 
            // btnSetToAll_MaxPS_Power
            // 
            btnSetToAll_MaxPS_Power.AutoSize = true;
            btnSetToAll_MaxPS_Power.FlatStyle = FlatStyle.System;
            btnSetToAll_MaxPS_Power.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            btnSetToAll_MaxPS_Power.Location = new System.Drawing.Point(5, 27);
            btnSetToAll_MaxPS_Power.Name = "btnSetToAll_MaxPS_Power";
            btnSetToAll_MaxPS_Power.Size = new System.Drawing.Size(50, 25);
            btnSetToAll_MaxPS_Power.TabIndex = 69;
            btnSetToAll_MaxPS_Power.Text = "Type";
            btnSetToAll_MaxPS_Power.Click += btnSetToAll_MaxPS_Power_Click;
            // 
            // vtbxSetToAll_Tshutdown
            // 
            vtbxSetToAll_Tshutdown.ActualValue = 80D;
            vtbxSetToAll_Tshutdown.ALLOW_ZERO = true;
            vtbxSetToAll_Tshutdown.DECIMAL_POINT = 0;
            vtbxSetToAll_Tshutdown.EventOnValChange = false;
            vtbxSetToAll_Tshutdown.Index = 0;
            vtbxSetToAll_Tshutdown.Location = new System.Drawing.Point(143, 3);
            vtbxSetToAll_Tshutdown.MAX_VAL = 255D;
            vtbxSetToAll_Tshutdown.MESSAGE_FORMAT = MESSAGE_FORMAT_e.DECIMAL;
            vtbxSetToAll_Tshutdown.MIN_VAL = 0D;
            vtbxSetToAll_Tshutdown.Name = "vtbxSetToAll_Tshutdown";
            vtbxSetToAll_Tshutdown.Size = new System.Drawing.Size(51, 20);
            vtbxSetToAll_Tshutdown.TabIndex = 67;
            vtbxSetToAll_Tshutdown.Text = "80";
            vtbxSetToAll_Tshutdown.TextAlign = HorizontalAlignment.Center;
            vtbxSetToAll_Tshutdown.Value = 80D;
            // 
            // btnSetToAll_Tstart
            // 
            btnSetToAll_Tstart.AutoSize = true;
            btnSetToAll_Tstart.FlatStyle = FlatStyle.System;
            btnSetToAll_Tstart.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            btnSetToAll_Tstart.Location = new System.Drawing.Point(75, 27);
            btnSetToAll_Tstart.Name = "btnSetToAll_Tstart";
            btnSetToAll_Tstart.Size = new System.Drawing.Size(50, 25);
            btnSetToAll_Tstart.TabIndex = 70;
            btnSetToAll_Tstart.Text = "Type";
            btnSetToAll_Tstart.Click += btnSetToAll_Tstart_Click;
            // 
            // vtbxSetToAll_Tstart
            // 
            vtbxSetToAll_Tstart.ActualValue = 1D;
            vtbxSetToAll_Tstart.ALLOW_ZERO = true;
            vtbxSetToAll_Tstart.DECIMAL_POINT = 0;
            vtbxSetToAll_Tstart.EventOnValChange = false;
            vtbxSetToAll_Tstart.Index = 0;
            vtbxSetToAll_Tstart.Location = new System.Drawing.Point(74, 3);
            vtbxSetToAll_Tstart.MAX_VAL = 255D;
            vtbxSetToAll_Tstart.MESSAGE_FORMAT = MESSAGE_FORMAT_e.DECIMAL;
            vtbxSetToAll_Tstart.MIN_VAL = 0D;
            vtbxSetToAll_Tstart.Name = "vtbxSetToAll_Tstart";
            vtbxSetToAll_Tstart.Size = new System.Drawing.Size(51, 20);
            vtbxSetToAll_Tstart.TabIndex = 66;
            vtbxSetToAll_Tstart.Text = "1";
            vtbxSetToAll_Tstart.TextAlign = HorizontalAlignment.Center;
            vtbxSetToAll_Tstart.Value = 1D;
            // 
            // btnSetToAll_Tshutdown
            // 
            btnSetToAll_Tshutdown.AutoSize = true;
            btnSetToAll_Tshutdown.FlatStyle = FlatStyle.System;
            btnSetToAll_Tshutdown.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            btnSetToAll_Tshutdown.Location = new System.Drawing.Point(144, 27);
            btnSetToAll_Tshutdown.Name = "btnSetToAll_Tshutdown";
            btnSetToAll_Tshutdown.Size = new System.Drawing.Size(50, 25);
            btnSetToAll_Tshutdown.TabIndex = 71;
            btnSetToAll_Tshutdown.Text = "Type";
            btnSetToAll_Tshutdown.Click += btnSetToAll_Tshutdown_Click;
            // 
            // btnSetToAll_Derating_Delta_Power
            // 
            btnSetToAll_Derating_Delta_Power.AutoSize = true;
            btnSetToAll_Derating_Delta_Power.FlatStyle = FlatStyle.System;
            btnSetToAll_Derating_Delta_Power.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            btnSetToAll_Derating_Delta_Power.Location = new System.Drawing.Point(213, 27);
            btnSetToAll_Derating_Delta_Power.Name = "btnSetToAll_Derating_Delta_Power";
            btnSetToAll_Derating_Delta_Power.Size = new System.Drawing.Size(50, 25);
            btnSetToAll_Derating_Delta_Power.TabIndex = 72;
            btnSetToAll_Derating_Delta_Power.Text = "Type";
            btnSetToAll_Derating_Delta_Power.Click += btnSetToAll_Derating_Delta_Power_Click;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label16.Location = new System.Drawing.Point(7, 535);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(57, 13);
            label16.TabIndex = 1053;
            label16.Text = "Type To All";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label5.Location = new System.Drawing.Point(285, 4);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(75, 26);
            label5.TabIndex = 412;
            label5.Text = "Derating Delta\r\nPower  [W]";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label4.Location = new System.Drawing.Point(211, 4);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(58, 26);
            label4.TabIndex = 411;
            label4.Text = "Tshutdown\r\n[°C]";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label1.Location = new System.Drawing.Point(157, 4);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(32, 26);
            label1.TabIndex = 410;
            label1.Text = "Tstart\r\n[°C]";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Derating_Delta_Power
            // 
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_0);
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_1);
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_2);
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_3);
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_4);
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_5);
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_6);
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_7);
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_8);
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_9);
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_10);
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_11);
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_12);
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_13);
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_14);
            panel_Derating_Delta_Power.Controls.Add(tbx_Derating_Delta_Power_15);
            panel_Derating_Delta_Power.Location = new System.Drawing.Point(285, 36);
            panel_Derating_Delta_Power.Name = "panel_Derating_Delta_Power";
            panel_Derating_Delta_Power.Size = new System.Drawing.Size(61, 476);
            panel_Derating_Delta_Power.TabIndex = 409;
            // 
            // tbx_Derating_Delta_Power_0
            // 
            tbx_Derating_Delta_Power_0.Location = new System.Drawing.Point(7, 3);
            tbx_Derating_Delta_Power_0.Name = "tbx_Derating_Delta_Power_0";
            tbx_Derating_Delta_Power_0.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_0.TabIndex = 4;
            tbx_Derating_Delta_Power_0.Text = "---";
            tbx_Derating_Delta_Power_0.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_0.Visible = false;
            // 
            // tbx_Derating_Delta_Power_1
            // 
            tbx_Derating_Delta_Power_1.Location = new System.Drawing.Point(7, 33);
            tbx_Derating_Delta_Power_1.Name = "tbx_Derating_Delta_Power_1";
            tbx_Derating_Delta_Power_1.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_1.TabIndex = 8;
            tbx_Derating_Delta_Power_1.Text = "---";
            tbx_Derating_Delta_Power_1.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_1.Visible = false;
            // 
            // tbx_Derating_Delta_Power_2
            // 
            tbx_Derating_Delta_Power_2.Location = new System.Drawing.Point(7, 63);
            tbx_Derating_Delta_Power_2.Name = "tbx_Derating_Delta_Power_2";
            tbx_Derating_Delta_Power_2.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_2.TabIndex = 12;
            tbx_Derating_Delta_Power_2.Text = "---";
            tbx_Derating_Delta_Power_2.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_2.Visible = false;
            // 
            // tbx_Derating_Delta_Power_3
            // 
            tbx_Derating_Delta_Power_3.Location = new System.Drawing.Point(7, 93);
            tbx_Derating_Delta_Power_3.Name = "tbx_Derating_Delta_Power_3";
            tbx_Derating_Delta_Power_3.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_3.TabIndex = 16;
            tbx_Derating_Delta_Power_3.Text = "---";
            tbx_Derating_Delta_Power_3.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_3.Visible = false;
            // 
            // tbx_Derating_Delta_Power_4
            // 
            tbx_Derating_Delta_Power_4.Location = new System.Drawing.Point(7, 123);
            tbx_Derating_Delta_Power_4.Name = "tbx_Derating_Delta_Power_4";
            tbx_Derating_Delta_Power_4.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_4.TabIndex = 20;
            tbx_Derating_Delta_Power_4.Text = "---";
            tbx_Derating_Delta_Power_4.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_4.Visible = false;
            // 
            // tbx_Derating_Delta_Power_5
            // 
            tbx_Derating_Delta_Power_5.Location = new System.Drawing.Point(6, 153);
            tbx_Derating_Delta_Power_5.Name = "tbx_Derating_Delta_Power_5";
            tbx_Derating_Delta_Power_5.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_5.TabIndex = 24;
            tbx_Derating_Delta_Power_5.Text = "---";
            tbx_Derating_Delta_Power_5.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_5.Visible = false;
            // 
            // tbx_Derating_Delta_Power_6
            // 
            tbx_Derating_Delta_Power_6.Location = new System.Drawing.Point(5, 183);
            tbx_Derating_Delta_Power_6.Name = "tbx_Derating_Delta_Power_6";
            tbx_Derating_Delta_Power_6.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_6.TabIndex = 28;
            tbx_Derating_Delta_Power_6.Text = "---";
            tbx_Derating_Delta_Power_6.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_6.Visible = false;
            // 
            // tbx_Derating_Delta_Power_7
            // 
            tbx_Derating_Delta_Power_7.Location = new System.Drawing.Point(5, 213);
            tbx_Derating_Delta_Power_7.Name = "tbx_Derating_Delta_Power_7";
            tbx_Derating_Delta_Power_7.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_7.TabIndex = 32;
            tbx_Derating_Delta_Power_7.Text = "---";
            tbx_Derating_Delta_Power_7.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_7.Visible = false;
            // 
            // tbx_Derating_Delta_Power_8
            // 
            tbx_Derating_Delta_Power_8.Location = new System.Drawing.Point(5, 243);
            tbx_Derating_Delta_Power_8.Name = "tbx_Derating_Delta_Power_8";
            tbx_Derating_Delta_Power_8.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_8.TabIndex = 36;
            tbx_Derating_Delta_Power_8.Text = "---";
            tbx_Derating_Delta_Power_8.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_8.Visible = false;
            // 
            // tbx_Derating_Delta_Power_9
            // 
            tbx_Derating_Delta_Power_9.Location = new System.Drawing.Point(5, 273);
            tbx_Derating_Delta_Power_9.Name = "tbx_Derating_Delta_Power_9";
            tbx_Derating_Delta_Power_9.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_9.TabIndex = 40;
            tbx_Derating_Delta_Power_9.Text = "---";
            tbx_Derating_Delta_Power_9.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_9.Visible = false;
            // 
            // tbx_Derating_Delta_Power_10
            // 
            tbx_Derating_Delta_Power_10.Location = new System.Drawing.Point(5, 303);
            tbx_Derating_Delta_Power_10.Name = "tbx_Derating_Delta_Power_10";
            tbx_Derating_Delta_Power_10.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_10.TabIndex = 44;
            tbx_Derating_Delta_Power_10.Text = "---";
            tbx_Derating_Delta_Power_10.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_10.Visible = false;
            // 
            // tbx_Derating_Delta_Power_11
            // 
            tbx_Derating_Delta_Power_11.Location = new System.Drawing.Point(5, 333);
            tbx_Derating_Delta_Power_11.Name = "tbx_Derating_Delta_Power_11";
            tbx_Derating_Delta_Power_11.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_11.TabIndex = 48;
            tbx_Derating_Delta_Power_11.Text = "---";
            tbx_Derating_Delta_Power_11.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_11.Visible = false;
            // 
            // tbx_Derating_Delta_Power_12
            // 
            tbx_Derating_Delta_Power_12.Location = new System.Drawing.Point(5, 363);
            tbx_Derating_Delta_Power_12.Name = "tbx_Derating_Delta_Power_12";
            tbx_Derating_Delta_Power_12.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_12.TabIndex = 52;
            tbx_Derating_Delta_Power_12.Text = "---";
            tbx_Derating_Delta_Power_12.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_12.Visible = false;
            // 
            // tbx_Derating_Delta_Power_13
            // 
            tbx_Derating_Delta_Power_13.Location = new System.Drawing.Point(4, 393);
            tbx_Derating_Delta_Power_13.Name = "tbx_Derating_Delta_Power_13";
            tbx_Derating_Delta_Power_13.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_13.TabIndex = 56;
            tbx_Derating_Delta_Power_13.Text = "---";
            tbx_Derating_Delta_Power_13.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_13.Visible = false;
            // 
            // tbx_Derating_Delta_Power_14
            // 
            tbx_Derating_Delta_Power_14.Location = new System.Drawing.Point(5, 423);
            tbx_Derating_Delta_Power_14.Name = "tbx_Derating_Delta_Power_14";
            tbx_Derating_Delta_Power_14.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_14.TabIndex = 60;
            tbx_Derating_Delta_Power_14.Text = "---";
            tbx_Derating_Delta_Power_14.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_14.Visible = false;
            // 
            // tbx_Derating_Delta_Power_15
            // 
            tbx_Derating_Delta_Power_15.Location = new System.Drawing.Point(5, 453);
            tbx_Derating_Delta_Power_15.Name = "tbx_Derating_Delta_Power_15";
            tbx_Derating_Delta_Power_15.Size = new System.Drawing.Size(50, 20);
            tbx_Derating_Delta_Power_15.TabIndex = 64;
            tbx_Derating_Delta_Power_15.Text = "---";
            tbx_Derating_Delta_Power_15.TextAlign = HorizontalAlignment.Center;
            tbx_Derating_Delta_Power_15.Visible = false;
            // 
            // panel_Tshutdown
            // 
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_0);
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_1);
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_2);
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_3);
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_4);
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_5);
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_6);
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_7);
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_8);
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_9);
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_10);
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_11);
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_12);
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_13);
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_14);
            panel_Tshutdown.Controls.Add(tbx_Tshutdown_15);
            panel_Tshutdown.Location = new System.Drawing.Point(216, 36);
            panel_Tshutdown.Name = "panel_Tshutdown";
            panel_Tshutdown.Size = new System.Drawing.Size(61, 476);
            panel_Tshutdown.TabIndex = 408;
            // 
            // tbx_Tshutdown_0
            // 
            tbx_Tshutdown_0.Location = new System.Drawing.Point(7, 3);
            tbx_Tshutdown_0.Name = "tbx_Tshutdown_0";
            tbx_Tshutdown_0.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_0.TabIndex = 3;
            tbx_Tshutdown_0.Text = "---";
            tbx_Tshutdown_0.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_0.Visible = false;
            // 
            // tbx_Tshutdown_1
            // 
            tbx_Tshutdown_1.Location = new System.Drawing.Point(7, 33);
            tbx_Tshutdown_1.Name = "tbx_Tshutdown_1";
            tbx_Tshutdown_1.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_1.TabIndex = 7;
            tbx_Tshutdown_1.Text = "---";
            tbx_Tshutdown_1.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_1.Visible = false;
            // 
            // tbx_Tshutdown_2
            // 
            tbx_Tshutdown_2.Location = new System.Drawing.Point(7, 63);
            tbx_Tshutdown_2.Name = "tbx_Tshutdown_2";
            tbx_Tshutdown_2.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_2.TabIndex = 11;
            tbx_Tshutdown_2.Text = "---";
            tbx_Tshutdown_2.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_2.Visible = false;
            // 
            // tbx_Tshutdown_3
            // 
            tbx_Tshutdown_3.Location = new System.Drawing.Point(7, 93);
            tbx_Tshutdown_3.Name = "tbx_Tshutdown_3";
            tbx_Tshutdown_3.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_3.TabIndex = 15;
            tbx_Tshutdown_3.Text = "---";
            tbx_Tshutdown_3.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_3.Visible = false;
            // 
            // tbx_Tshutdown_4
            // 
            tbx_Tshutdown_4.Location = new System.Drawing.Point(7, 123);
            tbx_Tshutdown_4.Name = "tbx_Tshutdown_4";
            tbx_Tshutdown_4.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_4.TabIndex = 19;
            tbx_Tshutdown_4.Text = "---";
            tbx_Tshutdown_4.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_4.Visible = false;
            // 
            // tbx_Tshutdown_5
            // 
            tbx_Tshutdown_5.Location = new System.Drawing.Point(6, 153);
            tbx_Tshutdown_5.Name = "tbx_Tshutdown_5";
            tbx_Tshutdown_5.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_5.TabIndex = 23;
            tbx_Tshutdown_5.Text = "---";
            tbx_Tshutdown_5.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_5.Visible = false;
            // 
            // tbx_Tshutdown_6
            // 
            tbx_Tshutdown_6.Location = new System.Drawing.Point(5, 183);
            tbx_Tshutdown_6.Name = "tbx_Tshutdown_6";
            tbx_Tshutdown_6.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_6.TabIndex = 27;
            tbx_Tshutdown_6.Text = "---";
            tbx_Tshutdown_6.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_6.Visible = false;
            // 
            // tbx_Tshutdown_7
            // 
            tbx_Tshutdown_7.Location = new System.Drawing.Point(5, 213);
            tbx_Tshutdown_7.Name = "tbx_Tshutdown_7";
            tbx_Tshutdown_7.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_7.TabIndex = 31;
            tbx_Tshutdown_7.Text = "---";
            tbx_Tshutdown_7.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_7.Visible = false;
            // 
            // tbx_Tshutdown_8
            // 
            tbx_Tshutdown_8.Location = new System.Drawing.Point(5, 243);
            tbx_Tshutdown_8.Name = "tbx_Tshutdown_8";
            tbx_Tshutdown_8.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_8.TabIndex = 35;
            tbx_Tshutdown_8.Text = "---";
            tbx_Tshutdown_8.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_8.Visible = false;
            // 
            // tbx_Tshutdown_9
            // 
            tbx_Tshutdown_9.Location = new System.Drawing.Point(5, 273);
            tbx_Tshutdown_9.Name = "tbx_Tshutdown_9";
            tbx_Tshutdown_9.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_9.TabIndex = 39;
            tbx_Tshutdown_9.Text = "---";
            tbx_Tshutdown_9.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_9.Visible = false;
            // 
            // tbx_Tshutdown_10
            // 
            tbx_Tshutdown_10.Location = new System.Drawing.Point(5, 303);
            tbx_Tshutdown_10.Name = "tbx_Tshutdown_10";
            tbx_Tshutdown_10.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_10.TabIndex = 43;
            tbx_Tshutdown_10.Text = "---";
            tbx_Tshutdown_10.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_10.Visible = false;
            // 
            // tbx_Tshutdown_11
            // 
            tbx_Tshutdown_11.Location = new System.Drawing.Point(5, 333);
            tbx_Tshutdown_11.Name = "tbx_Tshutdown_11";
            tbx_Tshutdown_11.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_11.TabIndex = 47;
            tbx_Tshutdown_11.Text = "---";
            tbx_Tshutdown_11.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_11.Visible = false;
            // 
            // tbx_Tshutdown_12
            // 
            tbx_Tshutdown_12.Location = new System.Drawing.Point(5, 363);
            tbx_Tshutdown_12.Name = "tbx_Tshutdown_12";
            tbx_Tshutdown_12.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_12.TabIndex = 51;
            tbx_Tshutdown_12.Text = "---";
            tbx_Tshutdown_12.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_12.Visible = false;
            // 
            // tbx_Tshutdown_13
            // 
            tbx_Tshutdown_13.Location = new System.Drawing.Point(4, 393);
            tbx_Tshutdown_13.Name = "tbx_Tshutdown_13";
            tbx_Tshutdown_13.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_13.TabIndex = 55;
            tbx_Tshutdown_13.Text = "---";
            tbx_Tshutdown_13.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_13.Visible = false;
            // 
            // tbx_Tshutdown_14
            // 
            tbx_Tshutdown_14.Location = new System.Drawing.Point(5, 423);
            tbx_Tshutdown_14.Name = "tbx_Tshutdown_14";
            tbx_Tshutdown_14.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_14.TabIndex = 59;
            tbx_Tshutdown_14.Text = "---";
            tbx_Tshutdown_14.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_14.Visible = false;
            // 
            // tbx_Tshutdown_15
            // 
            tbx_Tshutdown_15.Location = new System.Drawing.Point(5, 453);
            tbx_Tshutdown_15.Name = "tbx_Tshutdown_15";
            tbx_Tshutdown_15.Size = new System.Drawing.Size(50, 20);
            tbx_Tshutdown_15.TabIndex = 63;
            tbx_Tshutdown_15.Text = "---";
            tbx_Tshutdown_15.TextAlign = HorizontalAlignment.Center;
            tbx_Tshutdown_15.Visible = false;
            // 
            // panel_Tstart
            // 
            panel_Tstart.Controls.Add(tbx_Tstart_0);
            panel_Tstart.Controls.Add(tbx_Tstart_1);
            panel_Tstart.Controls.Add(tbx_Tstart_2);
            panel_Tstart.Controls.Add(tbx_Tstart_3);
            panel_Tstart.Controls.Add(tbx_Tstart_4);
            panel_Tstart.Controls.Add(tbx_Tstart_5);
            panel_Tstart.Controls.Add(tbx_Tstart_6);
            panel_Tstart.Controls.Add(tbx_Tstart_7);
            panel_Tstart.Controls.Add(tbx_Tstart_8);
            panel_Tstart.Controls.Add(tbx_Tstart_9);
            panel_Tstart.Controls.Add(tbx_Tstart_10);
            panel_Tstart.Controls.Add(tbx_Tstart_11);
            panel_Tstart.Controls.Add(tbx_Tstart_12);
            panel_Tstart.Controls.Add(tbx_Tstart_13);
            panel_Tstart.Controls.Add(tbx_Tstart_14);
            panel_Tstart.Controls.Add(tbx_Tstart_15);
            panel_Tstart.Location = new System.Drawing.Point(147, 36);
            panel_Tstart.Name = "panel_Tstart";
            panel_Tstart.Size = new System.Drawing.Size(61, 476);
            panel_Tstart.TabIndex = 407;
            // 
            // tbx_Tstart_0
            // 
            tbx_Tstart_0.Location = new System.Drawing.Point(7, 3);
            tbx_Tstart_0.Name = "tbx_Tstart_0";
            tbx_Tstart_0.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_0.TabIndex = 2;
            tbx_Tstart_0.Text = "---";
            tbx_Tstart_0.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_0.Visible = false;
            // 
            // tbx_Tstart_1
            // 
            tbx_Tstart_1.Location = new System.Drawing.Point(7, 33);
            tbx_Tstart_1.Name = "tbx_Tstart_1";
            tbx_Tstart_1.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_1.TabIndex = 6;
            tbx_Tstart_1.Text = "---";
            tbx_Tstart_1.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_1.Visible = false;
            // 
            // tbx_Tstart_2
            // 
            tbx_Tstart_2.Location = new System.Drawing.Point(7, 63);
            tbx_Tstart_2.Name = "tbx_Tstart_2";
            tbx_Tstart_2.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_2.TabIndex = 10;
            tbx_Tstart_2.Text = "---";
            tbx_Tstart_2.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_2.Visible = false;
            // 
            // tbx_Tstart_3
            // 
            tbx_Tstart_3.Location = new System.Drawing.Point(7, 93);
            tbx_Tstart_3.Name = "tbx_Tstart_3";
            tbx_Tstart_3.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_3.TabIndex = 14;
            tbx_Tstart_3.Text = "---";
            tbx_Tstart_3.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_3.Visible = false;
            // 
            // tbx_Tstart_4
            // 
            tbx_Tstart_4.Location = new System.Drawing.Point(7, 123);
            tbx_Tstart_4.Name = "tbx_Tstart_4";
            tbx_Tstart_4.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_4.TabIndex = 18;
            tbx_Tstart_4.Text = "---";
            tbx_Tstart_4.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_4.Visible = false;
            // 
            // tbx_Tstart_5
            // 
            tbx_Tstart_5.Location = new System.Drawing.Point(6, 153);
            tbx_Tstart_5.Name = "tbx_Tstart_5";
            tbx_Tstart_5.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_5.TabIndex = 22;
            tbx_Tstart_5.Text = "---";
            tbx_Tstart_5.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_5.Visible = false;
            // 
            // tbx_Tstart_6
            // 
            tbx_Tstart_6.Location = new System.Drawing.Point(5, 183);
            tbx_Tstart_6.Name = "tbx_Tstart_6";
            tbx_Tstart_6.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_6.TabIndex = 26;
            tbx_Tstart_6.Text = "---";
            tbx_Tstart_6.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_6.Visible = false;
            // 
            // tbx_Tstart_7
            // 
            tbx_Tstart_7.Location = new System.Drawing.Point(5, 213);
            tbx_Tstart_7.Name = "tbx_Tstart_7";
            tbx_Tstart_7.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_7.TabIndex = 30;
            tbx_Tstart_7.Text = "---";
            tbx_Tstart_7.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_7.Visible = false;
            // 
            // tbx_Tstart_8
            // 
            tbx_Tstart_8.Location = new System.Drawing.Point(5, 243);
            tbx_Tstart_8.Name = "tbx_Tstart_8";
            tbx_Tstart_8.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_8.TabIndex = 34;
            tbx_Tstart_8.Text = "---";
            tbx_Tstart_8.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_8.Visible = false;
            // 
            // tbx_Tstart_9
            // 
            tbx_Tstart_9.Location = new System.Drawing.Point(5, 273);
            tbx_Tstart_9.Name = "tbx_Tstart_9";
            tbx_Tstart_9.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_9.TabIndex = 38;
            tbx_Tstart_9.Text = "---";
            tbx_Tstart_9.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_9.Visible = false;
            // 
            // tbx_Tstart_10
            // 
            tbx_Tstart_10.Location = new System.Drawing.Point(5, 303);
            tbx_Tstart_10.Name = "tbx_Tstart_10";
            tbx_Tstart_10.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_10.TabIndex = 42;
            tbx_Tstart_10.Text = "---";
            tbx_Tstart_10.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_10.Visible = false;
            // 
            // tbx_Tstart_11
            // 
            tbx_Tstart_11.Location = new System.Drawing.Point(5, 333);
            tbx_Tstart_11.Name = "tbx_Tstart_11";
            tbx_Tstart_11.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_11.TabIndex = 46;
            tbx_Tstart_11.Text = "---";
            tbx_Tstart_11.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_11.Visible = false;
            // 
            // tbx_Tstart_12
            // 
            tbx_Tstart_12.Location = new System.Drawing.Point(5, 363);
            tbx_Tstart_12.Name = "tbx_Tstart_12";
            tbx_Tstart_12.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_12.TabIndex = 50;
            tbx_Tstart_12.Text = "---";
            tbx_Tstart_12.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_12.Visible = false;
            // 
            // tbx_Tstart_13
            // 
            tbx_Tstart_13.Location = new System.Drawing.Point(4, 393);
            tbx_Tstart_13.Name = "tbx_Tstart_13";
            tbx_Tstart_13.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_13.TabIndex = 54;
            tbx_Tstart_13.Text = "---";
            tbx_Tstart_13.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_13.Visible = false;
            // 
            // tbx_Tstart_14
            // 
            tbx_Tstart_14.Location = new System.Drawing.Point(5, 423);
            tbx_Tstart_14.Name = "tbx_Tstart_14";
            tbx_Tstart_14.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_14.TabIndex = 58;
            tbx_Tstart_14.Text = "---";
            tbx_Tstart_14.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_14.Visible = false;
            // 
            // tbx_Tstart_15
            // 
            tbx_Tstart_15.Location = new System.Drawing.Point(5, 453);
            tbx_Tstart_15.Name = "tbx_Tstart_15";
            tbx_Tstart_15.Size = new System.Drawing.Size(50, 20);
            tbx_Tstart_15.TabIndex = 62;
            tbx_Tstart_15.Text = "---";
            tbx_Tstart_15.TextAlign = HorizontalAlignment.Center;
            tbx_Tstart_15.Visible = false;
            // 
            // panel_lblBank
            // 
            panel_lblBank.Controls.Add(lblBank0);
            panel_lblBank.Controls.Add(lblBank1);
            panel_lblBank.Controls.Add(lblBank2);
            panel_lblBank.Controls.Add(lblBank3);
            panel_lblBank.Controls.Add(lblBank4);
            panel_lblBank.Controls.Add(lblBank5);
            panel_lblBank.Controls.Add(lblBank6);
            panel_lblBank.Controls.Add(lblBank7);
            panel_lblBank.Controls.Add(lblBank8);
            panel_lblBank.Controls.Add(lblBank9);
            panel_lblBank.Controls.Add(lblBank10);
            panel_lblBank.Controls.Add(lblBank11);
            panel_lblBank.Controls.Add(lblBank12);
            panel_lblBank.Controls.Add(lblBank13);
            panel_lblBank.Controls.Add(lblBank14);
            panel_lblBank.Controls.Add(lblBank15);
            panel_lblBank.Location = new System.Drawing.Point(39, 32);
            panel_lblBank.Name = "panel_lblBank";
            panel_lblBank.Size = new System.Drawing.Size(33, 490);
            panel_lblBank.TabIndex = 406;
            // 
            // lblBank0
            // 
            lblBank0.AutoSize = true;
            lblBank0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank0.Location = new System.Drawing.Point(6, 8);
            lblBank0.Name = "lblBank0";
            lblBank0.Size = new System.Drawing.Size(14, 15);
            lblBank0.TabIndex = 211;
            lblBank0.Text = "0";
            lblBank0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank0.Visible = false;
            // 
            // lblBank1
            // 
            lblBank1.AutoSize = true;
            lblBank1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank1.Location = new System.Drawing.Point(6, 38);
            lblBank1.Name = "lblBank1";
            lblBank1.Size = new System.Drawing.Size(14, 15);
            lblBank1.TabIndex = 212;
            lblBank1.Text = "1";
            lblBank1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank1.Visible = false;
            // 
            // lblBank2
            // 
            lblBank2.AutoSize = true;
            lblBank2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank2.Location = new System.Drawing.Point(6, 68);
            lblBank2.Name = "lblBank2";
            lblBank2.Size = new System.Drawing.Size(14, 15);
            lblBank2.TabIndex = 213;
            lblBank2.Text = "2";
            lblBank2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank2.Visible = false;
            // 
            // lblBank3
            // 
            lblBank3.AutoSize = true;
            lblBank3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank3.Location = new System.Drawing.Point(6, 98);
            lblBank3.Name = "lblBank3";
            lblBank3.Size = new System.Drawing.Size(14, 15);
            lblBank3.TabIndex = 214;
            lblBank3.Text = "3";
            lblBank3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank3.Visible = false;
            // 
            // lblBank4
            // 
            lblBank4.AutoSize = true;
            lblBank4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank4.Location = new System.Drawing.Point(6, 128);
            lblBank4.Name = "lblBank4";
            lblBank4.Size = new System.Drawing.Size(14, 15);
            lblBank4.TabIndex = 215;
            lblBank4.Text = "4";
            lblBank4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank4.Visible = false;
            // 
            // lblBank5
            // 
            lblBank5.AutoSize = true;
            lblBank5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank5.Location = new System.Drawing.Point(6, 158);
            lblBank5.Name = "lblBank5";
            lblBank5.Size = new System.Drawing.Size(14, 15);
            lblBank5.TabIndex = 216;
            lblBank5.Text = "5";
            lblBank5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank5.Visible = false;
            // 
            // lblBank6
            // 
            lblBank6.AutoSize = true;
            lblBank6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank6.Location = new System.Drawing.Point(5, 188);
            lblBank6.Name = "lblBank6";
            lblBank6.Size = new System.Drawing.Size(14, 15);
            lblBank6.TabIndex = 234;
            lblBank6.Text = "6";
            lblBank6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank6.Visible = false;
            // 
            // lblBank7
            // 
            lblBank7.AutoSize = true;
            lblBank7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblBank7.Location = new System.Drawing.Point(4, 218);
            lblBank7.Name = "lblBank7";
            lblBank7.Size = new System.Drawing.Size(14, 15);
            lblBank7.TabIndex = 238;
            lblBank7.Text = "7";
            lblBank7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblBank7.Visible = false;
            // 
            // panelMaxPS_Power
            // 
            panelMaxPS_Power.Controls.Add(tbxBankPower0);
            panelMaxPS_Power.Controls.Add(tbxBankPower1);
            panelMaxPS_Power.Controls.Add(tbxBankPower2);
            panelMaxPS_Power.Controls.Add(tbxBankPower3);
            panelMaxPS_Power.Controls.Add(tbxBankPower4);
            panelMaxPS_Power.Controls.Add(tbxBankPower5);
            panelMaxPS_Power.Controls.Add(tbxBankPower6);
            panelMaxPS_Power.Controls.Add(tbxBankPower7);
            panelMaxPS_Power.Controls.Add(tbxBankPower8);
            panelMaxPS_Power.Controls.Add(tbxBankPower9);
            panelMaxPS_Power.Controls.Add(tbxBankPower10);
            panelMaxPS_Power.Controls.Add(tbxBankPower11);
            panelMaxPS_Power.Controls.Add(tbxBankPower12);
            panelMaxPS_Power.Controls.Add(tbxBankPower13);
            panelMaxPS_Power.Controls.Add(tbxBankPower14);
            panelMaxPS_Power.Controls.Add(tbxBankPower15);
            panelMaxPS_Power.Location = new System.Drawing.Point(78, 36);
            panelMaxPS_Power.Name = "panelMaxPS_Power";
            panelMaxPS_Power.Size = new System.Drawing.Size(61, 476);
            panelMaxPS_Power.TabIndex = 406;
            // 
            // tbxBankPower0
            // 
            tbxBankPower0.Location = new System.Drawing.Point(7, 3);
            tbxBankPower0.Name = "tbxBankPower0";
            tbxBankPower0.Size = new System.Drawing.Size(50, 20);
            tbxBankPower0.TabIndex = 1;
            tbxBankPower0.Text = "---";
            tbxBankPower0.TextAlign = HorizontalAlignment.Center;
            tbxBankPower0.Visible = false;
            // 
            // tbxBankPower1
            // 
            tbxBankPower1.Location = new System.Drawing.Point(7, 33);
            tbxBankPower1.Name = "tbxBankPower1";
            tbxBankPower1.Size = new System.Drawing.Size(50, 20);
            tbxBankPower1.TabIndex = 5;
            tbxBankPower1.Text = "---";
            tbxBankPower1.TextAlign = HorizontalAlignment.Center;
            tbxBankPower1.Visible = false;
            // 
            // tbxBankPower2
            // 
            tbxBankPower2.Location = new System.Drawing.Point(7, 63);
            tbxBankPower2.Name = "tbxBankPower2";
            tbxBankPower2.Size = new System.Drawing.Size(50, 20);
            tbxBankPower2.TabIndex = 9;
            tbxBankPower2.Text = "---";
            tbxBankPower2.TextAlign = HorizontalAlignment.Center;
            tbxBankPower2.Visible = false;
            // 
            // tbxBankPower3
            // 
            tbxBankPower3.Location = new System.Drawing.Point(7, 93);
            tbxBankPower3.Name = "tbxBankPower3";
            tbxBankPower3.Size = new System.Drawing.Size(50, 20);
            tbxBankPower3.TabIndex = 13;
            tbxBankPower3.Text = "---";
            tbxBankPower3.TextAlign = HorizontalAlignment.Center;
            tbxBankPower3.Visible = false;
            // 
            // tbxBankPower4
            // 
            tbxBankPower4.Location = new System.Drawing.Point(7, 123);
            tbxBankPower4.Name = "tbxBankPower4";
            tbxBankPower4.Size = new System.Drawing.Size(50, 20);
            tbxBankPower4.TabIndex = 17;
            tbxBankPower4.Text = "---";
            tbxBankPower4.TextAlign = HorizontalAlignment.Center;
            tbxBankPower4.Visible = false;
            // 
            // tbxBankPower5
            // 
            tbxBankPower5.Location = new System.Drawing.Point(6, 153);
            tbxBankPower5.Name = "tbxBankPower5";
            tbxBankPower5.Size = new System.Drawing.Size(50, 20);
            tbxBankPower5.TabIndex = 21;
            tbxBankPower5.Text = "---";
            tbxBankPower5.TextAlign = HorizontalAlignment.Center;
            tbxBankPower5.Visible = false;
            // 
            // tbxBankPower6
            // 
            tbxBankPower6.Location = new System.Drawing.Point(5, 183);
            tbxBankPower6.Name = "tbxBankPower6";
            tbxBankPower6.Size = new System.Drawing.Size(50, 20);
            tbxBankPower6.TabIndex = 25;
            tbxBankPower6.Text = "---";
            tbxBankPower6.TextAlign = HorizontalAlignment.Center;
            tbxBankPower6.Visible = false;
            // 
            // tbxBankPower7
            // 
            tbxBankPower7.Location = new System.Drawing.Point(5, 213);
            tbxBankPower7.Name = "tbxBankPower7";
            tbxBankPower7.Size = new System.Drawing.Size(50, 20);
            tbxBankPower7.TabIndex = 29;
            tbxBankPower7.Text = "---";
            tbxBankPower7.TextAlign = HorizontalAlignment.Center;
            tbxBankPower7.Visible = false;
            // 
            // panelBanksPicture
            // 
            panelBanksPicture.Controls.Add(pbxActiveBank_0);
            panelBanksPicture.Controls.Add(pbxActiveBank_1);
            panelBanksPicture.Controls.Add(pbxActiveBank_2);
            panelBanksPicture.Controls.Add(pbxActiveBank_3);
            panelBanksPicture.Controls.Add(pbxActiveBank_4);
            panelBanksPicture.Controls.Add(pbxActiveBank_5);
            panelBanksPicture.Controls.Add(pbxActiveBank_6);
            panelBanksPicture.Controls.Add(pbxActiveBank_7);
            panelBanksPicture.Controls.Add(pbxActiveBank_8);
            panelBanksPicture.Controls.Add(pbxActiveBank_9);
            panelBanksPicture.Controls.Add(pbxActiveBank_10);
            panelBanksPicture.Controls.Add(pbxActiveBank_11);
            panelBanksPicture.Controls.Add(pbxActiveBank_12);
            panelBanksPicture.Controls.Add(pbxActiveBank_13);
            panelBanksPicture.Controls.Add(pbxActiveBank_14);
            panelBanksPicture.Controls.Add(pbxActiveBank_15);
            panelBanksPicture.Location = new System.Drawing.Point(2, 33);
            panelBanksPicture.Name = "panelBanksPicture";
            panelBanksPicture.Size = new System.Drawing.Size(39, 492);
            panelBanksPicture.TabIndex = 237;
            // 
            // pbxActiveBank_0
            // 
            pbxActiveBank_0.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_0.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_0, (short)0);
            pbxActiveBank_0.Location = new System.Drawing.Point(3, 3);
            pbxActiveBank_0.Name = "pbxActiveBank_0";
            pbxActiveBank_0.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_0.TabIndex = 0;
            pbxActiveBank_0.TabStop = false;
            pbxActiveBank_0.Visible = false;
            // 
            // pbxActiveBank_1
            // 
            pbxActiveBank_1.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_1.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_1, (short)1);
            pbxActiveBank_1.Location = new System.Drawing.Point(3, 33);
            pbxActiveBank_1.Name = "pbxActiveBank_1";
            pbxActiveBank_1.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_1.TabIndex = 1;
            pbxActiveBank_1.TabStop = false;
            pbxActiveBank_1.Visible = false;
            // 
            // pbxActiveBank_2
            // 
            pbxActiveBank_2.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_2.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_2, (short)2);
            pbxActiveBank_2.Location = new System.Drawing.Point(3, 63);
            pbxActiveBank_2.Name = "pbxActiveBank_2";
            pbxActiveBank_2.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_2.TabIndex = 2;
            pbxActiveBank_2.TabStop = false;
            pbxActiveBank_2.Visible = false;
            // 
            // pbxActiveBank_3
            // 
            pbxActiveBank_3.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_3.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_3, (short)3);
            pbxActiveBank_3.Location = new System.Drawing.Point(3, 93);
            pbxActiveBank_3.Name = "pbxActiveBank_3";
            pbxActiveBank_3.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_3.TabIndex = 3;
            pbxActiveBank_3.TabStop = false;
            pbxActiveBank_3.Visible = false;
            // 
            // pbxActiveBank_4
            // 
            pbxActiveBank_4.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_4.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_4, (short)4);
            pbxActiveBank_4.Location = new System.Drawing.Point(3, 124);
            pbxActiveBank_4.Name = "pbxActiveBank_4";
            pbxActiveBank_4.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_4.TabIndex = 4;
            pbxActiveBank_4.TabStop = false;
            pbxActiveBank_4.Visible = false;
            // 
            // pbxActiveBank_5
            // 
            pbxActiveBank_5.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_5.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_5, (short)5);
            pbxActiveBank_5.Location = new System.Drawing.Point(4, 154);
            pbxActiveBank_5.Name = "pbxActiveBank_5";
            pbxActiveBank_5.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_5.TabIndex = 5;
            pbxActiveBank_5.TabStop = false;
            pbxActiveBank_5.Visible = false;
            // 
            // pbxActiveBank_6
            // 
            pbxActiveBank_6.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_6.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_6, (short)6);
            pbxActiveBank_6.Location = new System.Drawing.Point(4, 184);
            pbxActiveBank_6.Name = "pbxActiveBank_6";
            pbxActiveBank_6.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_6.TabIndex = 206;
            pbxActiveBank_6.TabStop = false;
            pbxActiveBank_6.Visible = false;
            // 
            // pbxActiveBank_7
            // 
            pbxActiveBank_7.Image = (System.Drawing.Image)resources.GetObject("pbxActiveBank_7.Image");
            pbxActiveBank.SetIndex(pbxActiveBank_7, (short)7);
            pbxActiveBank_7.Location = new System.Drawing.Point(4, 213);
            pbxActiveBank_7.Name = "pbxActiveBank_7";
            pbxActiveBank_7.Size = new System.Drawing.Size(34, 34);
            pbxActiveBank_7.TabIndex = 0;
            pbxActiveBank_7.TabStop = false;
            pbxActiveBank_7.Visible = false;
            // 
            // lblPower
            // 
            lblPower.AutoSize = true;
            lblPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lblPower.Location = new System.Drawing.Point(82, 4);
            lblPower.Name = "lblPower";
            lblPower.Size = new System.Drawing.Size(55, 26);
            lblPower.TabIndex = 218;
            lblPower.Text = "Max PS\r\nPower [W]";
            lblPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBank
            // 
            lblBank.AutoSize = true;
            lblBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 177);
            lblBank.Location = new System.Drawing.Point(34, 11);
            lblBank.Name = "lblBank";
            lblBank.Size = new System.Drawing.Size(36, 13);
            lblBank.TabIndex = 217;
            lblBank.Text = "Bank";
            lblBank.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(lbl_Active_Power_Bank);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(lbl_Derating_Temperature);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(lbl_Temperature_zone);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(lbl_Actual_Budget);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(lbl_Power_Budget);
            groupBox1.Controls.Add(label64);
            groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            groupBox1.Location = new System.Drawing.Point(403, 25);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(474, 202);
            groupBox1.TabIndex = 405;
            groupBox1.TabStop = false;
            groupBox1.Text = "Measurements";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label10.Location = new System.Drawing.Point(333, 170);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(33, 15);
            label10.TabIndex = 175;
            label10.Text = "[°dC]";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label8.Location = new System.Drawing.Point(333, 135);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(26, 15);
            label8.TabIndex = 174;
            label8.Text = "[°C]";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label6.Location = new System.Drawing.Point(333, 100);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(24, 15);
            label6.TabIndex = 173;
            label6.Text = "[W]";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label2.Location = new System.Drawing.Point(333, 65);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(24, 15);
            label2.TabIndex = 172;
            label2.Text = "[W]";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Active_Power_Bank
            // 
            lbl_Active_Power_Bank.BorderStyle = BorderStyle.Fixed3D;
            lbl_Active_Power_Bank.FlatStyle = FlatStyle.System;
            lbl_Active_Power_Bank.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lbl_Active_Power_Bank.Location = new System.Drawing.Point(246, 30);
            lbl_Active_Power_Bank.Name = "lbl_Active_Power_Bank";
            lbl_Active_Power_Bank.Size = new System.Drawing.Size(81, 20);
            lbl_Active_Power_Bank.TabIndex = 171;
            lbl_Active_Power_Bank.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label11.Location = new System.Drawing.Point(7, 31);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(107, 15);
            label11.TabIndex = 170;
            label11.Text = "Active Power Bank";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Derating_Temperature
            // 
            lbl_Derating_Temperature.BorderStyle = BorderStyle.Fixed3D;
            lbl_Derating_Temperature.FlatStyle = FlatStyle.System;
            lbl_Derating_Temperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lbl_Derating_Temperature.Location = new System.Drawing.Point(246, 170);
            lbl_Derating_Temperature.Name = "lbl_Derating_Temperature";
            lbl_Derating_Temperature.Size = new System.Drawing.Size(81, 20);
            lbl_Derating_Temperature.TabIndex = 169;
            lbl_Derating_Temperature.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label9.Location = new System.Drawing.Point(7, 171);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(128, 15);
            label9.TabIndex = 168;
            label9.Text = "Derating Temperature";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Temperature_zone
            // 
            lbl_Temperature_zone.BorderStyle = BorderStyle.Fixed3D;
            lbl_Temperature_zone.FlatStyle = FlatStyle.System;
            lbl_Temperature_zone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lbl_Temperature_zone.Location = new System.Drawing.Point(246, 135);
            lbl_Temperature_zone.Name = "lbl_Temperature_zone";
            lbl_Temperature_zone.Size = new System.Drawing.Size(81, 20);
            lbl_Temperature_zone.TabIndex = 167;
            lbl_Temperature_zone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label7.Location = new System.Drawing.Point(7, 136);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(108, 15);
            label7.TabIndex = 166;
            label7.Text = "Temperature zone";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Actual_Budget
            // 
            lbl_Actual_Budget.BorderStyle = BorderStyle.Fixed3D;
            lbl_Actual_Budget.FlatStyle = FlatStyle.System;
            lbl_Actual_Budget.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lbl_Actual_Budget.Location = new System.Drawing.Point(246, 100);
            lbl_Actual_Budget.Name = "lbl_Actual_Budget";
            lbl_Actual_Budget.Size = new System.Drawing.Size(81, 20);
            lbl_Actual_Budget.TabIndex = 165;
            lbl_Actual_Budget.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label3.Location = new System.Drawing.Point(7, 91);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(186, 30);
            label3.TabIndex = 164;
            label3.Text = "Actual Budget (After temperature \r\nderating delta calculation)";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Power_Budget
            // 
            lbl_Power_Budget.BorderStyle = BorderStyle.Fixed3D;
            lbl_Power_Budget.FlatStyle = FlatStyle.System;
            lbl_Power_Budget.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lbl_Power_Budget.Location = new System.Drawing.Point(246, 65);
            lbl_Power_Budget.Name = "lbl_Power_Budget";
            lbl_Power_Budget.Size = new System.Drawing.Size(81, 20);
            lbl_Power_Budget.TabIndex = 163;
            lbl_Power_Budget.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label64.Location = new System.Drawing.Point(7, 66);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(84, 15);
            label64.TabIndex = 159;
            label64.Text = "Power Budget";
            label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_Individual_mask
            // 
            panel_Individual_mask.BorderStyle = BorderStyle.Fixed3D;
            panel_Individual_mask.Controls.Add(lbllllll);
            panel_Individual_mask.Controls.Add(chb_DeratingPositiveDelta);
            panel_Individual_mask.Controls.Add(label13);
            panel_Individual_mask.Controls.Add(chb_TempDeratingEnable);
            panel_Individual_mask.Location = new System.Drawing.Point(403, 253);
            panel_Individual_mask.Name = "panel_Individual_mask";
            panel_Individual_mask.Size = new System.Drawing.Size(324, 73);
            panel_Individual_mask.TabIndex = 406;
            // 
            // lbllllll
            // 
            lbllllll.AutoSize = true;
            lbllllll.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            lbllllll.Location = new System.Drawing.Point(14, 39);
            lbllllll.Name = "lbllllll";
            lbllllll.Size = new System.Drawing.Size(115, 13);
            lbllllll.TabIndex = 405;
            lbllllll.Text = "Derating Positive Delta";
            lbllllll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chb_DeratingPositiveDelta
            // 
            chb_DeratingPositiveDelta.AutoSize = true;
            chb_DeratingPositiveDelta.Location = new System.Drawing.Point(224, 41);
            chb_DeratingPositiveDelta.Name = "chb_DeratingPositiveDelta";
            chb_DeratingPositiveDelta.Size = new System.Drawing.Size(15, 14);
            chb_DeratingPositiveDelta.TabIndex = 74;
            chb_DeratingPositiveDelta.Click += chb_DeratingPositiveDelta_Click;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label13.Location = new System.Drawing.Point(14, 14);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(113, 13);
            label13.TabIndex = 403;
            label13.Text = "Temp Derating Enable";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chb_TempDeratingEnable
            // 
            chb_TempDeratingEnable.AutoSize = true;
            chb_TempDeratingEnable.Location = new System.Drawing.Point(224, 16);
            chb_TempDeratingEnable.Name = "chb_TempDeratingEnable";
            chb_TempDeratingEnable.Size = new System.Drawing.Size(15, 14);
            chb_TempDeratingEnable.TabIndex = 73;
            chb_TempDeratingEnable.Click += chb_TempDeratingEnable_Click;
            // 
            // gbxUserTemp
            // 
            gbxUserTemp.Controls.Add(label14);
            gbxUserTemp.Controls.Add(label12);
            gbxUserTemp.Controls.Add(btnGetUserTemp);
            gbxUserTemp.Controls.Add(tbxSetUserTemp);
            gbxUserTemp.Controls.Add(btnSetUserTemp);
            gbxUserTemp.Controls.Add(tbxGetUserTemp);
            gbxUserTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            gbxUserTemp.Location = new System.Drawing.Point(403, 347);
            gbxUserTemp.Name = "gbxUserTemp";
            gbxUserTemp.Size = new System.Drawing.Size(324, 97);
            gbxUserTemp.TabIndex = 1046;
            gbxUserTemp.TabStop = false;
            gbxUserTemp.Text = "User Temperature [DeciCelsius]";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label14.Location = new System.Drawing.Point(7, 31);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(92, 15);
            label14.TabIndex = 183;
            label14.Text = "Configure value";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            label12.Location = new System.Drawing.Point(6, 65);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(72, 15);
            label12.TabIndex = 182;
            label12.Text = "Actual value";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnGetUserTemp
            // 
            btnGetUserTemp.AutoSize = true;
            btnGetUserTemp.FlatStyle = FlatStyle.System;
            btnGetUserTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            btnGetUserTemp.Location = new System.Drawing.Point(208, 61);
            btnGetUserTemp.Name = "btnGetUserTemp";
            btnGetUserTemp.Size = new System.Drawing.Size(71, 26);
            btnGetUserTemp.TabIndex = 77;
            btnGetUserTemp.Text = "Get";
            btnGetUserTemp.Visible = false;
            btnGetUserTemp.Click += btnGetUserTemp_Click;
            // 
            // tbxSetUserTemp
            // 
            tbxSetUserTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            tbxSetUserTemp.Location = new System.Drawing.Point(122, 29);
            tbxSetUserTemp.Name = "tbxSetUserTemp";
            tbxSetUserTemp.Size = new System.Drawing.Size(67, 21);
            tbxSetUserTemp.TabIndex = 75;
            tbxSetUserTemp.Text = "400";
            tbxSetUserTemp.TextAlign = HorizontalAlignment.Center;
            // 
            // btnSetUserTemp
            // 
            btnSetUserTemp.AutoSize = true;
            btnSetUserTemp.FlatStyle = FlatStyle.System;
            btnSetUserTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            btnSetUserTemp.Location = new System.Drawing.Point(208, 28);
            btnSetUserTemp.Name = "btnSetUserTemp";
            btnSetUserTemp.Size = new System.Drawing.Size(71, 26);
            btnSetUserTemp.TabIndex = 76;
            btnSetUserTemp.Text = "Set";
            btnSetUserTemp.Click += btnSetUserTemp_Click;
            // 
            // tbxGetUserTemp
            // 
            tbxGetUserTemp.BorderStyle = BorderStyle.Fixed3D;
            tbxGetUserTemp.FlatStyle = FlatStyle.System;
            tbxGetUserTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            tbxGetUserTemp.Location = new System.Drawing.Point(122, 64);
            tbxGetUserTemp.Name = "tbxGetUserTemp";
            tbxGetUserTemp.Size = new System.Drawing.Size(67, 21);
            tbxGetUserTemp.TabIndex = 173;
            tbxGetUserTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Get_All_Derating_Data
            // 
            btn_Get_All_Derating_Data.AutoSize = true;
            btn_Get_All_Derating_Data.FlatStyle = FlatStyle.System;
            btn_Get_All_Derating_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            btn_Get_All_Derating_Data.Location = new System.Drawing.Point(402, 478);
            btn_Get_All_Derating_Data.Name = "btn_Get_All_Derating_Data";
            btn_Get_All_Derating_Data.Size = new System.Drawing.Size(137, 26);
            btn_Get_All_Derating_Data.TabIndex = 78;
            btn_Get_All_Derating_Data.Text = "Get Derating Data";
            btn_Get_All_Derating_Data.Click += btn_Get_All_Derating_Data_Click;
            // 
            // btn_Set_All_Derating_Data
            // 
            btn_Set_All_Derating_Data.AutoSize = true;
            btn_Set_All_Derating_Data.FlatStyle = FlatStyle.System;
            btn_Set_All_Derating_Data.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 177);
            btn_Set_All_Derating_Data.Location = new System.Drawing.Point(590, 478);
            btn_Set_All_Derating_Data.Name = "btn_Set_All_Derating_Data";
            btn_Set_All_Derating_Data.Size = new System.Drawing.Size(137, 26);
            btn_Set_All_Derating_Data.TabIndex = 79;
            btn_Set_All_Derating_Data.Text = "Set Derating Data";
            btn_Set_All_Derating_Data.Click += btn_Set_All_Derating_Data_Click;
            // 
            // CtrlDerating
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = System.Drawing.Color.Gainsboro;
            BorderStyle = BorderStyle.Fixed3D;
            Controls.Add(btn_Set_All_Derating_Data);
            Controls.Add(btn_Get_All_Derating_Data);
            Controls.Add(gbxUserTemp);
            Controls.Add(panel_Individual_mask);
            Controls.Add(groupBox1);
            Controls.Add(panelBanksPower);
            Name = "CtrlDerating";
            Size = new System.Drawing.Size(890, 630);
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_15).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_14).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_8).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_9).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_10).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_13).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_11).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_12).EndInit();
            panelBanksPower.ResumeLayout(false);
            panelBanksPower.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel_Derating_Delta_Power.ResumeLayout(false);
            panel_Derating_Delta_Power.PerformLayout();
            panel_Tshutdown.ResumeLayout(false);
            panel_Tshutdown.PerformLayout();
            panel_Tstart.ResumeLayout(false);
            panel_Tstart.PerformLayout();
            panel_lblBank.ResumeLayout(false);
            panel_lblBank.PerformLayout();
            panelMaxPS_Power.ResumeLayout(false);
            panelMaxPS_Power.PerformLayout();
            panelBanksPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_0).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_5).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_6).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank_7).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxActiveBank).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panel_Individual_mask.ResumeLayout(false);
            panel_Individual_mask.PerformLayout();
            gbxUserTemp.ResumeLayout(false);
            gbxUserTemp.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbxActiveBank_15;
        private System.Windows.Forms.PictureBox pbxActiveBank_14;
        private System.Windows.Forms.PictureBox pbxActiveBank_8;
        private System.Windows.Forms.PictureBox pbxActiveBank_9;
        private System.Windows.Forms.PictureBox pbxActiveBank_10;
        private System.Windows.Forms.PictureBox pbxActiveBank_13;
        private System.Windows.Forms.PictureBox pbxActiveBank_11;
        private System.Windows.Forms.PictureBox pbxActiveBank_12;
        private System.Windows.Forms.TextBox tbxBankPower15;
        private System.Windows.Forms.Label lblBank15;
        private System.Windows.Forms.Label lblBank8;
        private System.Windows.Forms.Label lblBank9;
        private System.Windows.Forms.TextBox tbxBankPower14;
        private System.Windows.Forms.Label lblBank10;
        private System.Windows.Forms.Label lblBank14;
        private System.Windows.Forms.Label lblBank11;
        private System.Windows.Forms.Label lblBank12;
        private System.Windows.Forms.TextBox tbxBankPower13;
        private System.Windows.Forms.Label lblBank13;
        private System.Windows.Forms.TextBox tbxBankPower12;
        private System.Windows.Forms.TextBox tbxBankPower8;
        private System.Windows.Forms.TextBox tbxBankPower11;
        private System.Windows.Forms.TextBox tbxBankPower9;
        private System.Windows.Forms.TextBox tbxBankPower10;
        private System.Windows.Forms.Panel panelBanksPower;
        private System.Windows.Forms.Panel panelBanksPicture;
        private System.Windows.Forms.PictureBox pbxActiveBank_7;
        private System.Windows.Forms.PictureBox pbxActiveBank_0;
        private System.Windows.Forms.PictureBox pbxActiveBank_1;
        private System.Windows.Forms.PictureBox pbxActiveBank_2;
        private System.Windows.Forms.PictureBox pbxActiveBank_3;
        private System.Windows.Forms.PictureBox pbxActiveBank_4;
        private System.Windows.Forms.PictureBox pbxActiveBank_5;
        private System.Windows.Forms.PictureBox pbxActiveBank_6;
        private System.Windows.Forms.TextBox tbxBankPower7;
        private System.Windows.Forms.Label lblBank7;
        private System.Windows.Forms.TextBox tbxBankPower6;
        private System.Windows.Forms.Label lblBank6;
        private System.Windows.Forms.TextBox tbxBankPower5;
        private System.Windows.Forms.TextBox tbxBankPower4;
        private System.Windows.Forms.TextBox tbxBankPower3;
        private System.Windows.Forms.TextBox tbxBankPower2;
        private System.Windows.Forms.TextBox tbxBankPower1;
        private System.Windows.Forms.TextBox tbxBankPower0;
        private System.Windows.Forms.Label lblPower;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.Label lblBank5;
        private System.Windows.Forms.Label lblBank4;
        private System.Windows.Forms.Label lblBank3;
        private System.Windows.Forms.Label lblBank2;
        private System.Windows.Forms.Label lblBank1;
        private System.Windows.Forms.Label lblBank0;
        private System.Windows.Forms.Panel panelMaxPS_Power;
        private Panel panel_lblBank;
        private Microsoft.VisualBasic.Compatibility.VB6.PictureBoxArray pbxActiveBank;
        private Panel panel_Derating_Delta_Power;
        private TextBox tbx_Derating_Delta_Power_0;
        private TextBox tbx_Derating_Delta_Power_1;
        private TextBox tbx_Derating_Delta_Power_2;
        private TextBox tbx_Derating_Delta_Power_3;
        private TextBox tbx_Derating_Delta_Power_4;
        private TextBox tbx_Derating_Delta_Power_5;
        private TextBox tbx_Derating_Delta_Power_6;
        private TextBox tbx_Derating_Delta_Power_7;
        private TextBox tbx_Derating_Delta_Power_8;
        private TextBox tbx_Derating_Delta_Power_9;
        private TextBox tbx_Derating_Delta_Power_10;
        private TextBox tbx_Derating_Delta_Power_11;
        private TextBox tbx_Derating_Delta_Power_12;
        private TextBox tbx_Derating_Delta_Power_13;
        private TextBox tbx_Derating_Delta_Power_14;
        private TextBox tbx_Derating_Delta_Power_15;
        private Panel panel_Tshutdown;
        private TextBox tbx_Tshutdown_0;
        private TextBox tbx_Tshutdown_1;
        private TextBox tbx_Tshutdown_2;
        private TextBox tbx_Tshutdown_3;
        private TextBox tbx_Tshutdown_4;
        private TextBox tbx_Tshutdown_5;
        private TextBox tbx_Tshutdown_6;
        private TextBox tbx_Tshutdown_7;
        private TextBox tbx_Tshutdown_8;
        private TextBox tbx_Tshutdown_9;
        private TextBox tbx_Tshutdown_10;
        private TextBox tbx_Tshutdown_11;
        private TextBox tbx_Tshutdown_12;
        private TextBox tbx_Tshutdown_13;
        private TextBox tbx_Tshutdown_14;
        private TextBox tbx_Tshutdown_15;
        private Panel panel_Tstart;
        private TextBox tbx_Tstart_0;
        private TextBox tbx_Tstart_1;
        private TextBox tbx_Tstart_2;
        private TextBox tbx_Tstart_3;
        private TextBox tbx_Tstart_4;
        private TextBox tbx_Tstart_5;
        private TextBox tbx_Tstart_6;
        private TextBox tbx_Tstart_7;
        private TextBox tbx_Tstart_8;
        private TextBox tbx_Tstart_9;
        private TextBox tbx_Tstart_10;
        private TextBox tbx_Tstart_11;
        private TextBox tbx_Tstart_12;
        private TextBox tbx_Tstart_13;
        private TextBox tbx_Tstart_14;
        private TextBox tbx_Tstart_15;
        private Label label1;
        private Label label5;
        private Label label4;
        private GroupBox groupBox1;
        private Label lbl_Power_Budget;
        private Label label64;
        private Label lbl_Actual_Budget;
        private Label label3;
        private Label lbl_Temperature_zone;
        private Label label7;
        private Label lbl_Derating_Temperature;
        private Label label9;
        private Label lbl_Active_Power_Bank;
        private Label label11;
        private Label label2;
        private Label label10;
        private Label label8;
        private Label label6;
        private Panel panel_Individual_mask;
        private Label lbllllll;
        private CheckBox chb_DeratingPositiveDelta;
        private Label label13;
        private CheckBox chb_TempDeratingEnable;
        private GroupBox gbxUserTemp;
        private TextBox tbxSetUserTemp;
        private Button btnSetUserTemp;
        private Label tbxGetUserTemp;
        private Button btnGetUserTemp;
        private Button btn_Get_All_Derating_Data;
        private Button btn_Set_All_Derating_Data;
        private Button btnSetToAll_MaxPS_Power;
        private Label label16;
        private Button btnSetToAll_Derating_Delta_Power;
        private Button btnSetToAll_Tshutdown;
        private Button btnSetToAll_Tstart;
        private CtrlValidatedTextBox vtbxSetToAll_Derating_Delta_Power;
        private CtrlValidatedTextBox vtbxSetToAll_Tshutdown;
        private CtrlValidatedTextBox vtbxSetToAll_Tstart;
        private CtrlValidatedTextBox vtbxSetToAll_MaxPS_Power;
        private Label label14;
        private Label label12;
        private Panel panel1;
    }
}
