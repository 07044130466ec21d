namespace Components_ns
{
    partial class CtrlPM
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPM));
            this.pbxActiveBank_15 = new System.Windows.Forms.PictureBox();
            this.pbxActiveBank_14 = new System.Windows.Forms.PictureBox();
            this.pbxActiveBank_8 = new System.Windows.Forms.PictureBox();
            this.pbxActiveBank_9 = new System.Windows.Forms.PictureBox();
            this.pbxActiveBank_10 = new System.Windows.Forms.PictureBox();
            this.pbxActiveBank_13 = new System.Windows.Forms.PictureBox();
            this.pbxActiveBank_11 = new System.Windows.Forms.PictureBox();
            this.pbxActiveBank_12 = new System.Windows.Forms.PictureBox();
            this.tbxBankPower15 = new System.Windows.Forms.TextBox();
            this.lblBank15 = new System.Windows.Forms.Label();
            this.lblBank8 = new System.Windows.Forms.Label();
            this.lblBank9 = new System.Windows.Forms.Label();
            this.tbxBankPower14 = new System.Windows.Forms.TextBox();
            this.lblBank10 = new System.Windows.Forms.Label();
            this.lblBank14 = new System.Windows.Forms.Label();
            this.lblBank11 = new System.Windows.Forms.Label();
            this.lblBank12 = new System.Windows.Forms.Label();
            this.tbxBankPower13 = new System.Windows.Forms.TextBox();
            this.lblBank13 = new System.Windows.Forms.Label();
            this.tbxBankPower12 = new System.Windows.Forms.TextBox();
            this.tbxBankPower8 = new System.Windows.Forms.TextBox();
            this.tbxBankPower11 = new System.Windows.Forms.TextBox();
            this.tbxBankPower9 = new System.Windows.Forms.TextBox();
            this.tbxBankPower10 = new System.Windows.Forms.TextBox();
            this.panelPowerMng = new System.Windows.Forms.Panel();
            this.gbx_PM3 = new System.Windows.Forms.GroupBox();
            this.tlp_PM3 = new System.Windows.Forms.TableLayoutPanel();
            this.rbt_PM3_User_Defined_per_port_PortPM3_nibble = new System.Windows.Forms.RadioButton();
            this.rbt_PM3_4_class_0_to_4 = new System.Windows.Forms.RadioButton();
            this.rbt_PM3_0_no_condition = new System.Windows.Forms.RadioButton();
            this.rbt_PM3_3_class_1_to_4 = new System.Windows.Forms.RadioButton();
            this.rbt_PM3_1_class_1_to_3 = new System.Windows.Forms.RadioButton();
            this.rbt_PM3_2_class_0_to_3 = new System.Windows.Forms.RadioButton();
            this.gbx_PM2 = new System.Windows.Forms.GroupBox();
            this.tlp_PM2 = new System.Windows.Forms.TableLayoutPanel();
            this.rbt_PM2_PPL_Class_Max = new System.Windows.Forms.RadioButton();
            this.rbt_PM2_User_Defined_per_port_Sum_as_TPPL = new System.Windows.Forms.RadioButton();
            this.rbt_PM2_0_PPL = new System.Windows.Forms.RadioButton();
            this.rbt_PM2_1_class = new System.Windows.Forms.RadioButton();
            this.rbt_PM2_2_max = new System.Windows.Forms.RadioButton();
            this.gbx_PM1 = new System.Windows.Forms.GroupBox();
            this.tlp_PM1 = new System.Windows.Forms.TableLayoutPanel();
            this.rbt_PM1_User_Defined_per_port_Sum_as_TPPL = new System.Windows.Forms.RadioButton();
            this.rbt_PM1_Dynamic_class4_static = new System.Windows.Forms.RadioButton();
            this.rbt_PM1_Dynamic_LLDP_static = new System.Windows.Forms.RadioButton();
            this.rbt_PM1_3 = new System.Windows.Forms.RadioButton();
            this.rbt_PM1_2 = new System.Windows.Forms.RadioButton();
            this.rbt_PM1_0_dynamic = new System.Windows.Forms.RadioButton();
            this.rbt_PM1_1 = new System.Windows.Forms.RadioButton();
            this.rbt_PM1_4_static = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_HSD6 = new System.Windows.Forms.Label();
            this.btn_SetVmainLimits = new System.Windows.Forms.Button();
            this.btn_SetPowerAndGB = new System.Windows.Forms.Button();
            this.btnGetAllParameters = new System.Windows.Forms.Button();
            this.btnSetAllPowerBanks = new System.Windows.Forms.Button();
            this.btn_activate_temporary = new System.Windows.Forms.Button();
            this.tlp_Individual_mask = new System.Windows.Forms.TableLayoutPanel();
            this.chb_Expanded_Ignore_Higher_Priority = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chb_Ignore_Higher_Priority = new System.Windows.Forms.CheckBox();
            this.lbllllll = new System.Windows.Forms.Label();
            this.chbAT_ExtraPower = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Available_Power_description = new System.Windows.Forms.Label();
            this.lbl_Available_Power = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.lbl_CalcPower = new System.Windows.Forms.Label();
            this.lbl_PowerConsumption = new System.Windows.Forms.Label();
            this.lblTextCalcPower = new System.Windows.Forms.Label();
            this.lbl_Imain = new System.Windows.Forms.Label();
            this.lbl_Vmain = new System.Windows.Forms.Label();
            this.gbx_Bank_Table_Type = new System.Windows.Forms.GroupBox();
            this.rbt_Standard = new System.Windows.Forms.RadioButton();
            this.rbt_Work = new System.Windows.Forms.RadioButton();
            this.rbt_Temporary = new System.Windows.Forms.RadioButton();
            this.gbxBlinkRate = new System.Windows.Forms.GroupBox();
            this.rbt025Hz = new System.Windows.Forms.RadioButton();
            this.rbt05Hz = new System.Windows.Forms.RadioButton();
            this.rbt1Hz = new System.Windows.Forms.RadioButton();
            this.panelBanksPower = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vtbxSetToAll_Power = new CtrlValidatedTextBox();
            this.vtbxSetToAll_Vmax = new CtrlValidatedTextBox();
            this.btnSetToAll_Power = new System.Windows.Forms.Button();
            this.vtbxSetToAll_Vmin = new CtrlValidatedTextBox();
            this.btnSetToAll_GB = new System.Windows.Forms.Button();
            this.vtbxSetToAll_GB = new CtrlValidatedTextBox();
            this.btnSetToAll_Vmin = new System.Windows.Forms.Button();
            this.btnSetToAll_Vmax = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.panelVmax = new System.Windows.Forms.Panel();
            this.tbx_Vmax_0 = new System.Windows.Forms.TextBox();
            this.tbx_Vmax_1 = new System.Windows.Forms.TextBox();
            this.tbx_Vmax_2 = new System.Windows.Forms.TextBox();
            this.tbx_Vmax_3 = new System.Windows.Forms.TextBox();
            this.tbx_Vmax_4 = new System.Windows.Forms.TextBox();
            this.tbx_Vmax_5 = new System.Windows.Forms.TextBox();
            this.tbx_Vmax_6 = new System.Windows.Forms.TextBox();
            this.tbx_Vmax_7 = new System.Windows.Forms.TextBox();
            this.tbx_Vmax_8 = new System.Windows.Forms.TextBox();
            this.tbx_Vmax_9 = new System.Windows.Forms.TextBox();
            this.tbx_Vmax_10 = new System.Windows.Forms.TextBox();
            this.tbx_Vmax_11 = new System.Windows.Forms.TextBox();
            this.tbx_Vmax_12 = new System.Windows.Forms.TextBox();
            this.tbx_Vmax_13 = new System.Windows.Forms.TextBox();
            this.tbx_Vmax_14 = new System.Windows.Forms.TextBox();
            this.tbx_Vmax_15 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panelVmin = new System.Windows.Forms.Panel();
            this.tbx_Vmin_0 = new System.Windows.Forms.TextBox();
            this.tbx_Vmin_1 = new System.Windows.Forms.TextBox();
            this.tbx_Vmin_2 = new System.Windows.Forms.TextBox();
            this.tbx_Vmin_3 = new System.Windows.Forms.TextBox();
            this.tbx_Vmin_4 = new System.Windows.Forms.TextBox();
            this.tbx_Vmin_5 = new System.Windows.Forms.TextBox();
            this.tbx_Vmin_6 = new System.Windows.Forms.TextBox();
            this.tbx_Vmin_7 = new System.Windows.Forms.TextBox();
            this.tbx_Vmin_8 = new System.Windows.Forms.TextBox();
            this.tbx_Vmin_9 = new System.Windows.Forms.TextBox();
            this.tbx_Vmin_10 = new System.Windows.Forms.TextBox();
            this.tbx_Vmin_11 = new System.Windows.Forms.TextBox();
            this.tbx_Vmin_12 = new System.Windows.Forms.TextBox();
            this.tbx_Vmin_13 = new System.Windows.Forms.TextBox();
            this.tbx_Vmin_14 = new System.Windows.Forms.TextBox();
            this.tbx_Vmin_15 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panelGB = new System.Windows.Forms.Panel();
            this.tbx_GB_0 = new System.Windows.Forms.TextBox();
            this.tbx_GB_1 = new System.Windows.Forms.TextBox();
            this.tbx_GB_2 = new System.Windows.Forms.TextBox();
            this.tbx_GB_3 = new System.Windows.Forms.TextBox();
            this.tbx_GB_4 = new System.Windows.Forms.TextBox();
            this.tbx_GB_5 = new System.Windows.Forms.TextBox();
            this.tbx_GB_6 = new System.Windows.Forms.TextBox();
            this.tbx_GB_7 = new System.Windows.Forms.TextBox();
            this.tbx_GB_8 = new System.Windows.Forms.TextBox();
            this.tbx_GB_9 = new System.Windows.Forms.TextBox();
            this.tbx_GB_10 = new System.Windows.Forms.TextBox();
            this.tbx_GB_11 = new System.Windows.Forms.TextBox();
            this.tbx_GB_12 = new System.Windows.Forms.TextBox();
            this.tbx_GB_13 = new System.Windows.Forms.TextBox();
            this.tbx_GB_14 = new System.Windows.Forms.TextBox();
            this.tbx_GB_15 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_lblBank = new System.Windows.Forms.Panel();
            this.lblBank0 = new System.Windows.Forms.Label();
            this.lblBank1 = new System.Windows.Forms.Label();
            this.lblBank2 = new System.Windows.Forms.Label();
            this.lblBank3 = new System.Windows.Forms.Label();
            this.lblBank4 = new System.Windows.Forms.Label();
            this.lblBank5 = new System.Windows.Forms.Label();
            this.lblBank6 = new System.Windows.Forms.Label();
            this.lblBank7 = new System.Windows.Forms.Label();
            this.panelPowerBox = new System.Windows.Forms.Panel();
            this.tbxBankPower0 = new System.Windows.Forms.TextBox();
            this.tbxBankPower1 = new System.Windows.Forms.TextBox();
            this.tbxBankPower2 = new System.Windows.Forms.TextBox();
            this.tbxBankPower3 = new System.Windows.Forms.TextBox();
            this.tbxBankPower4 = new System.Windows.Forms.TextBox();
            this.tbxBankPower5 = new System.Windows.Forms.TextBox();
            this.tbxBankPower6 = new System.Windows.Forms.TextBox();
            this.tbxBankPower7 = new System.Windows.Forms.TextBox();
            this.panelBanksPicture = new System.Windows.Forms.Panel();
            this.pbxActiveBank_0 = new System.Windows.Forms.PictureBox();
            this.pbxActiveBank_1 = new System.Windows.Forms.PictureBox();
            this.pbxActiveBank_2 = new System.Windows.Forms.PictureBox();
            this.pbxActiveBank_3 = new System.Windows.Forms.PictureBox();
            this.pbxActiveBank_4 = new System.Windows.Forms.PictureBox();
            this.pbxActiveBank_5 = new System.Windows.Forms.PictureBox();
            this.pbxActiveBank_6 = new System.Windows.Forms.PictureBox();
            this.pbxActiveBank_7 = new System.Windows.Forms.PictureBox();
            this.lblPower = new System.Windows.Forms.Label();
            this.lblBank = new System.Windows.Forms.Label();
            this.pbxActiveBank = new Microsoft.VisualBasic.Compatibility.VB6.PictureBoxArray(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_12)).BeginInit();
            this.panelPowerMng.SuspendLayout();
            this.gbx_PM3.SuspendLayout();
            this.tlp_PM3.SuspendLayout();
            this.gbx_PM2.SuspendLayout();
            this.tlp_PM2.SuspendLayout();
            this.gbx_PM1.SuspendLayout();
            this.tlp_PM1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tlp_Individual_mask.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbx_Bank_Table_Type.SuspendLayout();
            this.gbxBlinkRate.SuspendLayout();
            this.panelBanksPower.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelVmax.SuspendLayout();
            this.panelVmin.SuspendLayout();
            this.panelGB.SuspendLayout();
            this.panel_lblBank.SuspendLayout();
            this.panelPowerBox.SuspendLayout();
            this.panelBanksPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxActiveBank_15
            // 
            this.pbxActiveBank_15.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_15.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_15, ((short)(15)));
            this.pbxActiveBank_15.Location = new System.Drawing.Point(4, 453);
            this.pbxActiveBank_15.Name = "pbxActiveBank_15";
            this.pbxActiveBank_15.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_15.TabIndex = 208;
            this.pbxActiveBank_15.TabStop = false;
            this.pbxActiveBank_15.Visible = false;
            // 
            // pbxActiveBank_14
            // 
            this.pbxActiveBank_14.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_14.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_14, ((short)(14)));
            this.pbxActiveBank_14.Location = new System.Drawing.Point(4, 423);
            this.pbxActiveBank_14.Name = "pbxActiveBank_14";
            this.pbxActiveBank_14.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_14.TabIndex = 207;
            this.pbxActiveBank_14.TabStop = false;
            this.pbxActiveBank_14.Visible = false;
            // 
            // pbxActiveBank_8
            // 
            this.pbxActiveBank_8.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_8.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_8, ((short)(8)));
            this.pbxActiveBank_8.Location = new System.Drawing.Point(4, 242);
            this.pbxActiveBank_8.Name = "pbxActiveBank_8";
            this.pbxActiveBank_8.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_8.TabIndex = 1;
            this.pbxActiveBank_8.TabStop = false;
            this.pbxActiveBank_8.Visible = false;
            // 
            // pbxActiveBank_9
            // 
            this.pbxActiveBank_9.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_9.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_9, ((short)(9)));
            this.pbxActiveBank_9.Location = new System.Drawing.Point(4, 271);
            this.pbxActiveBank_9.Name = "pbxActiveBank_9";
            this.pbxActiveBank_9.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_9.TabIndex = 2;
            this.pbxActiveBank_9.TabStop = false;
            this.pbxActiveBank_9.Visible = false;
            // 
            // pbxActiveBank_10
            // 
            this.pbxActiveBank_10.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_10.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_10, ((short)(10)));
            this.pbxActiveBank_10.Location = new System.Drawing.Point(4, 301);
            this.pbxActiveBank_10.Name = "pbxActiveBank_10";
            this.pbxActiveBank_10.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_10.TabIndex = 3;
            this.pbxActiveBank_10.TabStop = false;
            this.pbxActiveBank_10.Visible = false;
            // 
            // pbxActiveBank_13
            // 
            this.pbxActiveBank_13.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_13.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_13, ((short)(13)));
            this.pbxActiveBank_13.Location = new System.Drawing.Point(4, 392);
            this.pbxActiveBank_13.Name = "pbxActiveBank_13";
            this.pbxActiveBank_13.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_13.TabIndex = 206;
            this.pbxActiveBank_13.TabStop = false;
            this.pbxActiveBank_13.Visible = false;
            // 
            // pbxActiveBank_11
            // 
            this.pbxActiveBank_11.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_11.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_11, ((short)(11)));
            this.pbxActiveBank_11.Location = new System.Drawing.Point(4, 331);
            this.pbxActiveBank_11.Name = "pbxActiveBank_11";
            this.pbxActiveBank_11.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_11.TabIndex = 4;
            this.pbxActiveBank_11.TabStop = false;
            this.pbxActiveBank_11.Visible = false;
            // 
            // pbxActiveBank_12
            // 
            this.pbxActiveBank_12.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_12.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_12, ((short)(12)));
            this.pbxActiveBank_12.Location = new System.Drawing.Point(4, 363);
            this.pbxActiveBank_12.Name = "pbxActiveBank_12";
            this.pbxActiveBank_12.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_12.TabIndex = 5;
            this.pbxActiveBank_12.TabStop = false;
            this.pbxActiveBank_12.Visible = false;
            // 
            // tbxBankPower15
            // 
            this.tbxBankPower15.Location = new System.Drawing.Point(5, 458);
            this.tbxBankPower15.Name = "tbxBankPower15";
            this.tbxBankPower15.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower15.TabIndex = 266;
            this.tbxBankPower15.Text = "---";
            this.tbxBankPower15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower15.Visible = false;
            // 
            // lblBank15
            // 
            this.lblBank15.AutoSize = true;
            this.lblBank15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank15.Location = new System.Drawing.Point(3, 457);
            this.lblBank15.Name = "lblBank15";
            this.lblBank15.Size = new System.Drawing.Size(21, 15);
            this.lblBank15.TabIndex = 265;
            this.lblBank15.Text = "15";
            this.lblBank15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank15.Visible = false;
            // 
            // lblBank8
            // 
            this.lblBank8.AutoSize = true;
            this.lblBank8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank8.Location = new System.Drawing.Point(2, 247);
            this.lblBank8.Name = "lblBank8";
            this.lblBank8.Size = new System.Drawing.Size(14, 15);
            this.lblBank8.TabIndex = 239;
            this.lblBank8.Text = "8";
            this.lblBank8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank8.Visible = false;
            // 
            // lblBank9
            // 
            this.lblBank9.AutoSize = true;
            this.lblBank9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank9.Location = new System.Drawing.Point(2, 277);
            this.lblBank9.Name = "lblBank9";
            this.lblBank9.Size = new System.Drawing.Size(14, 15);
            this.lblBank9.TabIndex = 240;
            this.lblBank9.Text = "9";
            this.lblBank9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank9.Visible = false;
            // 
            // tbxBankPower14
            // 
            this.tbxBankPower14.Location = new System.Drawing.Point(5, 428);
            this.tbxBankPower14.Name = "tbxBankPower14";
            this.tbxBankPower14.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower14.TabIndex = 263;
            this.tbxBankPower14.Text = "---";
            this.tbxBankPower14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower14.Visible = false;
            // 
            // lblBank10
            // 
            this.lblBank10.AutoSize = true;
            this.lblBank10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank10.Location = new System.Drawing.Point(2, 307);
            this.lblBank10.Name = "lblBank10";
            this.lblBank10.Size = new System.Drawing.Size(21, 15);
            this.lblBank10.TabIndex = 241;
            this.lblBank10.Text = "10";
            this.lblBank10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank10.Visible = false;
            // 
            // lblBank14
            // 
            this.lblBank14.AutoSize = true;
            this.lblBank14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank14.Location = new System.Drawing.Point(3, 427);
            this.lblBank14.Name = "lblBank14";
            this.lblBank14.Size = new System.Drawing.Size(21, 15);
            this.lblBank14.TabIndex = 262;
            this.lblBank14.Text = "14";
            this.lblBank14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank14.Visible = false;
            // 
            // lblBank11
            // 
            this.lblBank11.AutoSize = true;
            this.lblBank11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank11.Location = new System.Drawing.Point(2, 337);
            this.lblBank11.Name = "lblBank11";
            this.lblBank11.Size = new System.Drawing.Size(21, 15);
            this.lblBank11.TabIndex = 242;
            this.lblBank11.Text = "11";
            this.lblBank11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank11.Visible = false;
            // 
            // lblBank12
            // 
            this.lblBank12.AutoSize = true;
            this.lblBank12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank12.Location = new System.Drawing.Point(3, 367);
            this.lblBank12.Name = "lblBank12";
            this.lblBank12.Size = new System.Drawing.Size(21, 15);
            this.lblBank12.TabIndex = 243;
            this.lblBank12.Text = "12";
            this.lblBank12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank12.Visible = false;
            // 
            // tbxBankPower13
            // 
            this.tbxBankPower13.Location = new System.Drawing.Point(4, 398);
            this.tbxBankPower13.Name = "tbxBankPower13";
            this.tbxBankPower13.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower13.TabIndex = 259;
            this.tbxBankPower13.Text = "---";
            this.tbxBankPower13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower13.Visible = false;
            // 
            // lblBank13
            // 
            this.lblBank13.AutoSize = true;
            this.lblBank13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank13.Location = new System.Drawing.Point(2, 397);
            this.lblBank13.Name = "lblBank13";
            this.lblBank13.Size = new System.Drawing.Size(21, 15);
            this.lblBank13.TabIndex = 258;
            this.lblBank13.Text = "13";
            this.lblBank13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank13.Visible = false;
            // 
            // tbxBankPower12
            // 
            this.tbxBankPower12.Location = new System.Drawing.Point(5, 368);
            this.tbxBankPower12.Name = "tbxBankPower12";
            this.tbxBankPower12.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower12.TabIndex = 256;
            this.tbxBankPower12.Text = "---";
            this.tbxBankPower12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower12.Visible = false;
            // 
            // tbxBankPower8
            // 
            this.tbxBankPower8.Location = new System.Drawing.Point(5, 248);
            this.tbxBankPower8.Name = "tbxBankPower8";
            this.tbxBankPower8.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower8.TabIndex = 248;
            this.tbxBankPower8.Text = "---";
            this.tbxBankPower8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower8.Visible = false;
            // 
            // tbxBankPower11
            // 
            this.tbxBankPower11.Location = new System.Drawing.Point(5, 338);
            this.tbxBankPower11.Name = "tbxBankPower11";
            this.tbxBankPower11.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower11.TabIndex = 254;
            this.tbxBankPower11.Text = "---";
            this.tbxBankPower11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower11.Visible = false;
            // 
            // tbxBankPower9
            // 
            this.tbxBankPower9.Location = new System.Drawing.Point(5, 278);
            this.tbxBankPower9.Name = "tbxBankPower9";
            this.tbxBankPower9.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower9.TabIndex = 250;
            this.tbxBankPower9.Text = "---";
            this.tbxBankPower9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower9.Visible = false;
            // 
            // tbxBankPower10
            // 
            this.tbxBankPower10.Location = new System.Drawing.Point(5, 308);
            this.tbxBankPower10.Name = "tbxBankPower10";
            this.tbxBankPower10.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower10.TabIndex = 252;
            this.tbxBankPower10.Text = "---";
            this.tbxBankPower10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower10.Visible = false;
            // 
            // panelPowerMng
            // 
            this.panelPowerMng.Controls.Add(this.gbx_PM3);
            this.panelPowerMng.Controls.Add(this.gbx_PM2);
            this.panelPowerMng.Controls.Add(this.gbx_PM1);
            this.panelPowerMng.Controls.Add(this.tableLayoutPanel2);
            this.panelPowerMng.Controls.Add(this.btnGetAllParameters);
            this.panelPowerMng.Controls.Add(this.btnSetAllPowerBanks);
            this.panelPowerMng.Controls.Add(this.btn_activate_temporary);
            this.panelPowerMng.Controls.Add(this.tlp_Individual_mask);
            this.panelPowerMng.Controls.Add(this.label7);
            this.panelPowerMng.Controls.Add(this.tableLayoutPanel1);
            this.panelPowerMng.Controls.Add(this.gbx_Bank_Table_Type);
            this.panelPowerMng.Controls.Add(this.gbxBlinkRate);
            this.panelPowerMng.Location = new System.Drawing.Point(321, 1);
            this.panelPowerMng.Name = "panelPowerMng";
            this.panelPowerMng.Size = new System.Drawing.Size(563, 623);
            this.panelPowerMng.TabIndex = 405;
            // 
            // gbx_PM3
            // 
            this.gbx_PM3.Controls.Add(this.tlp_PM3);
            this.gbx_PM3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.gbx_PM3.Location = new System.Drawing.Point(274, 409);
            this.gbx_PM3.Name = "gbx_PM3";
            this.gbx_PM3.Size = new System.Drawing.Size(276, 160);
            this.gbx_PM3.TabIndex = 1082;
            this.gbx_PM3.TabStop = false;
            this.gbx_PM3.Text = "Start up conditions (PM3)";
            // 
            // tlp_PM3
            // 
            this.tlp_PM3.ColumnCount = 1;
            this.tlp_PM3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_PM3.Controls.Add(this.rbt_PM3_User_Defined_per_port_PortPM3_nibble, 0, 5);
            this.tlp_PM3.Controls.Add(this.rbt_PM3_4_class_0_to_4, 0, 4);
            this.tlp_PM3.Controls.Add(this.rbt_PM3_0_no_condition, 0, 0);
            this.tlp_PM3.Controls.Add(this.rbt_PM3_3_class_1_to_4, 0, 3);
            this.tlp_PM3.Controls.Add(this.rbt_PM3_1_class_1_to_3, 0, 1);
            this.tlp_PM3.Controls.Add(this.rbt_PM3_2_class_0_to_3, 0, 2);
            this.tlp_PM3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_PM3.Location = new System.Drawing.Point(3, 17);
            this.tlp_PM3.Name = "tlp_PM3";
            this.tlp_PM3.RowCount = 6;
            this.tlp_PM3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_PM3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_PM3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_PM3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_PM3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_PM3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlp_PM3.Size = new System.Drawing.Size(270, 140);
            this.tlp_PM3.TabIndex = 1078;
            // 
            // rbt_PM3_User_Defined_per_port_PortPM3_nibble
            // 
            this.rbt_PM3_User_Defined_per_port_PortPM3_nibble.AutoSize = true;
            this.rbt_PM3_User_Defined_per_port_PortPM3_nibble.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM3_User_Defined_per_port_PortPM3_nibble.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM3_User_Defined_per_port_PortPM3_nibble.Location = new System.Drawing.Point(1, 116);
            this.rbt_PM3_User_Defined_per_port_PortPM3_nibble.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM3_User_Defined_per_port_PortPM3_nibble.Name = "rbt_PM3_User_Defined_per_port_PortPM3_nibble";
            this.rbt_PM3_User_Defined_per_port_PortPM3_nibble.Size = new System.Drawing.Size(268, 23);
            this.rbt_PM3_User_Defined_per_port_PortPM3_nibble.TabIndex = 128;
            this.rbt_PM3_User_Defined_per_port_PortPM3_nibble.Text = "0x80 - User Defined per Port (PM3 per Port)";
            this.rbt_PM3_User_Defined_per_port_PortPM3_nibble.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM3_4_class_0_to_4
            // 
            this.rbt_PM3_4_class_0_to_4.AutoSize = true;
            this.rbt_PM3_4_class_0_to_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM3_4_class_0_to_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM3_4_class_0_to_4.Location = new System.Drawing.Point(1, 93);
            this.rbt_PM3_4_class_0_to_4.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM3_4_class_0_to_4.Name = "rbt_PM3_4_class_0_to_4";
            this.rbt_PM3_4_class_0_to_4.Size = new System.Drawing.Size(268, 21);
            this.rbt_PM3_4_class_0_to_4.TabIndex = 4;
            this.rbt_PM3_4_class_0_to_4.Text = "Class 0– 4";
            this.rbt_PM3_4_class_0_to_4.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM3_0_no_condition
            // 
            this.rbt_PM3_0_no_condition.AutoSize = true;
            this.rbt_PM3_0_no_condition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM3_0_no_condition.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM3_0_no_condition.Location = new System.Drawing.Point(1, 1);
            this.rbt_PM3_0_no_condition.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM3_0_no_condition.Name = "rbt_PM3_0_no_condition";
            this.rbt_PM3_0_no_condition.Size = new System.Drawing.Size(268, 21);
            this.rbt_PM3_0_no_condition.TabIndex = 0;
            this.rbt_PM3_0_no_condition.Text = "No Condition";
            this.rbt_PM3_0_no_condition.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM3_3_class_1_to_4
            // 
            this.rbt_PM3_3_class_1_to_4.AutoSize = true;
            this.rbt_PM3_3_class_1_to_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM3_3_class_1_to_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM3_3_class_1_to_4.Location = new System.Drawing.Point(1, 70);
            this.rbt_PM3_3_class_1_to_4.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM3_3_class_1_to_4.Name = "rbt_PM3_3_class_1_to_4";
            this.rbt_PM3_3_class_1_to_4.Size = new System.Drawing.Size(268, 21);
            this.rbt_PM3_3_class_1_to_4.TabIndex = 3;
            this.rbt_PM3_3_class_1_to_4.Text = "Class 1– 4";
            this.rbt_PM3_3_class_1_to_4.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM3_1_class_1_to_3
            // 
            this.rbt_PM3_1_class_1_to_3.AutoSize = true;
            this.rbt_PM3_1_class_1_to_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM3_1_class_1_to_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM3_1_class_1_to_3.Location = new System.Drawing.Point(1, 24);
            this.rbt_PM3_1_class_1_to_3.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM3_1_class_1_to_3.Name = "rbt_PM3_1_class_1_to_3";
            this.rbt_PM3_1_class_1_to_3.Size = new System.Drawing.Size(268, 21);
            this.rbt_PM3_1_class_1_to_3.TabIndex = 1;
            this.rbt_PM3_1_class_1_to_3.Text = "Class 1– 3";
            this.rbt_PM3_1_class_1_to_3.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM3_2_class_0_to_3
            // 
            this.rbt_PM3_2_class_0_to_3.AutoSize = true;
            this.rbt_PM3_2_class_0_to_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM3_2_class_0_to_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM3_2_class_0_to_3.Location = new System.Drawing.Point(1, 47);
            this.rbt_PM3_2_class_0_to_3.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM3_2_class_0_to_3.Name = "rbt_PM3_2_class_0_to_3";
            this.rbt_PM3_2_class_0_to_3.Size = new System.Drawing.Size(268, 21);
            this.rbt_PM3_2_class_0_to_3.TabIndex = 2;
            this.rbt_PM3_2_class_0_to_3.Text = "Class 0– 3";
            this.rbt_PM3_2_class_0_to_3.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // gbx_PM2
            // 
            this.gbx_PM2.Controls.Add(this.tlp_PM2);
            this.gbx_PM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.gbx_PM2.Location = new System.Drawing.Point(274, 257);
            this.gbx_PM2.Name = "gbx_PM2";
            this.gbx_PM2.Size = new System.Drawing.Size(276, 132);
            this.gbx_PM2.TabIndex = 1081;
            this.gbx_PM2.TabStop = false;
            this.gbx_PM2.Text = "Port Power Limit (PM2)";
            // 
            // tlp_PM2
            // 
            this.tlp_PM2.ColumnCount = 1;
            this.tlp_PM2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_PM2.Controls.Add(this.rbt_PM2_PPL_Class_Max, 0, 3);
            this.tlp_PM2.Controls.Add(this.rbt_PM2_User_Defined_per_port_Sum_as_TPPL, 0, 4);
            this.tlp_PM2.Controls.Add(this.rbt_PM2_0_PPL, 0, 0);
            this.tlp_PM2.Controls.Add(this.rbt_PM2_1_class, 0, 1);
            this.tlp_PM2.Controls.Add(this.rbt_PM2_2_max, 0, 2);
            this.tlp_PM2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_PM2.Location = new System.Drawing.Point(3, 17);
            this.tlp_PM2.Name = "tlp_PM2";
            this.tlp_PM2.RowCount = 5;
            this.tlp_PM2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.0005F));
            this.tlp_PM2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.0005F));
            this.tlp_PM2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.0005F));
            this.tlp_PM2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlp_PM2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.99851F));
            this.tlp_PM2.Size = new System.Drawing.Size(270, 112);
            this.tlp_PM2.TabIndex = 1076;
            // 
            // rbt_PM2_PPL_Class_Max
            // 
            this.rbt_PM2_PPL_Class_Max.AutoSize = true;
            this.rbt_PM2_PPL_Class_Max.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM2_PPL_Class_Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM2_PPL_Class_Max.Location = new System.Drawing.Point(1, 67);
            this.rbt_PM2_PPL_Class_Max.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM2_PPL_Class_Max.Name = "rbt_PM2_PPL_Class_Max";
            this.rbt_PM2_PPL_Class_Max.Size = new System.Drawing.Size(268, 20);
            this.rbt_PM2_PPL_Class_Max.TabIndex = 1083;
            this.rbt_PM2_PPL_Class_Max.Text = "3 - PPL Class Max";
            this.rbt_PM2_PPL_Class_Max.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM2_User_Defined_per_port_Sum_as_TPPL
            // 
            this.rbt_PM2_User_Defined_per_port_Sum_as_TPPL.AutoSize = true;
            this.rbt_PM2_User_Defined_per_port_Sum_as_TPPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM2_User_Defined_per_port_Sum_as_TPPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM2_User_Defined_per_port_Sum_as_TPPL.Location = new System.Drawing.Point(1, 89);
            this.rbt_PM2_User_Defined_per_port_Sum_as_TPPL.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM2_User_Defined_per_port_Sum_as_TPPL.Name = "rbt_PM2_User_Defined_per_port_Sum_as_TPPL";
            this.rbt_PM2_User_Defined_per_port_Sum_as_TPPL.Size = new System.Drawing.Size(268, 22);
            this.rbt_PM2_User_Defined_per_port_Sum_as_TPPL.TabIndex = 128;
            this.rbt_PM2_User_Defined_per_port_Sum_as_TPPL.Text = "0x80 - User Defined per Port (PM2 per Port)";
            this.rbt_PM2_User_Defined_per_port_Sum_as_TPPL.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM2_0_PPL
            // 
            this.rbt_PM2_0_PPL.AutoSize = true;
            this.rbt_PM2_0_PPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM2_0_PPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM2_0_PPL.Location = new System.Drawing.Point(1, 1);
            this.rbt_PM2_0_PPL.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM2_0_PPL.Name = "rbt_PM2_0_PPL";
            this.rbt_PM2_0_PPL.Size = new System.Drawing.Size(268, 20);
            this.rbt_PM2_0_PPL.TabIndex = 0;
            this.rbt_PM2_0_PPL.Text = "0 - PPL";
            this.rbt_PM2_0_PPL.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM2_1_class
            // 
            this.rbt_PM2_1_class.AutoSize = true;
            this.rbt_PM2_1_class.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM2_1_class.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM2_1_class.Location = new System.Drawing.Point(1, 23);
            this.rbt_PM2_1_class.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM2_1_class.Name = "rbt_PM2_1_class";
            this.rbt_PM2_1_class.Size = new System.Drawing.Size(268, 20);
            this.rbt_PM2_1_class.TabIndex = 1;
            this.rbt_PM2_1_class.Text = "1 - Class";
            this.rbt_PM2_1_class.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM2_2_max
            // 
            this.rbt_PM2_2_max.AutoSize = true;
            this.rbt_PM2_2_max.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM2_2_max.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM2_2_max.Location = new System.Drawing.Point(1, 45);
            this.rbt_PM2_2_max.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM2_2_max.Name = "rbt_PM2_2_max";
            this.rbt_PM2_2_max.Size = new System.Drawing.Size(268, 20);
            this.rbt_PM2_2_max.TabIndex = 2;
            this.rbt_PM2_2_max.Text = "2 - ICUT Max";
            this.rbt_PM2_2_max.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // gbx_PM1
            // 
            this.gbx_PM1.Controls.Add(this.tlp_PM1);
            this.gbx_PM1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.gbx_PM1.Location = new System.Drawing.Point(274, 10);
            this.gbx_PM1.Name = "gbx_PM1";
            this.gbx_PM1.Size = new System.Drawing.Size(276, 229);
            this.gbx_PM1.TabIndex = 1080;
            this.gbx_PM1.TabStop = false;
            this.gbx_PM1.Text = "Power Management (PM1)";
            // 
            // tlp_PM1
            // 
            this.tlp_PM1.ColumnCount = 1;
            this.tlp_PM1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_PM1.Controls.Add(this.rbt_PM1_User_Defined_per_port_Sum_as_TPPL, 0, 7);
            this.tlp_PM1.Controls.Add(this.rbt_PM1_Dynamic_class4_static, 0, 6);
            this.tlp_PM1.Controls.Add(this.rbt_PM1_Dynamic_LLDP_static, 0, 5);
            this.tlp_PM1.Controls.Add(this.rbt_PM1_3, 0, 3);
            this.tlp_PM1.Controls.Add(this.rbt_PM1_2, 0, 2);
            this.tlp_PM1.Controls.Add(this.rbt_PM1_0_dynamic, 0, 0);
            this.tlp_PM1.Controls.Add(this.rbt_PM1_1, 0, 1);
            this.tlp_PM1.Controls.Add(this.rbt_PM1_4_static, 0, 4);
            this.tlp_PM1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_PM1.Location = new System.Drawing.Point(3, 17);
            this.tlp_PM1.Name = "tlp_PM1";
            this.tlp_PM1.RowCount = 8;
            this.tlp_PM1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49953F));
            this.tlp_PM1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49953F));
            this.tlp_PM1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49953F));
            this.tlp_PM1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49953F));
            this.tlp_PM1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49953F));
            this.tlp_PM1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49953F));
            this.tlp_PM1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.49953F));
            this.tlp_PM1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.50328F));
            this.tlp_PM1.Size = new System.Drawing.Size(270, 209);
            this.tlp_PM1.TabIndex = 1074;
            // 
            // rbt_PM1_User_Defined_per_port_Sum_as_TPPL
            // 
            this.rbt_PM1_User_Defined_per_port_Sum_as_TPPL.AutoSize = true;
            this.rbt_PM1_User_Defined_per_port_Sum_as_TPPL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM1_User_Defined_per_port_Sum_as_TPPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM1_User_Defined_per_port_Sum_as_TPPL.Location = new System.Drawing.Point(1, 183);
            this.rbt_PM1_User_Defined_per_port_Sum_as_TPPL.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM1_User_Defined_per_port_Sum_as_TPPL.Name = "rbt_PM1_User_Defined_per_port_Sum_as_TPPL";
            this.rbt_PM1_User_Defined_per_port_Sum_as_TPPL.Size = new System.Drawing.Size(268, 25);
            this.rbt_PM1_User_Defined_per_port_Sum_as_TPPL.TabIndex = 128;
            this.rbt_PM1_User_Defined_per_port_Sum_as_TPPL.Text = "0x80 - User Defined per Port (Sum_as_TPPL)";
            this.rbt_PM1_User_Defined_per_port_Sum_as_TPPL.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM1_Dynamic_class4_static
            // 
            this.rbt_PM1_Dynamic_class4_static.AutoSize = true;
            this.rbt_PM1_Dynamic_class4_static.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM1_Dynamic_class4_static.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM1_Dynamic_class4_static.Location = new System.Drawing.Point(1, 157);
            this.rbt_PM1_Dynamic_class4_static.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM1_Dynamic_class4_static.Name = "rbt_PM1_Dynamic_class4_static";
            this.rbt_PM1_Dynamic_class4_static.Size = new System.Drawing.Size(268, 24);
            this.rbt_PM1_Dynamic_class4_static.TabIndex = 6;
            this.rbt_PM1_Dynamic_class4_static.Text = "6 - Dynamic (class 4 - Static)";
            this.rbt_PM1_Dynamic_class4_static.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM1_Dynamic_LLDP_static
            // 
            this.rbt_PM1_Dynamic_LLDP_static.AutoSize = true;
            this.rbt_PM1_Dynamic_LLDP_static.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM1_Dynamic_LLDP_static.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM1_Dynamic_LLDP_static.Location = new System.Drawing.Point(1, 131);
            this.rbt_PM1_Dynamic_LLDP_static.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM1_Dynamic_LLDP_static.Name = "rbt_PM1_Dynamic_LLDP_static";
            this.rbt_PM1_Dynamic_LLDP_static.Size = new System.Drawing.Size(268, 24);
            this.rbt_PM1_Dynamic_LLDP_static.TabIndex = 5;
            this.rbt_PM1_Dynamic_LLDP_static.Text = "5 - Dynamic (LLDP - Static)";
            this.rbt_PM1_Dynamic_LLDP_static.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM1_3
            // 
            this.rbt_PM1_3.AutoSize = true;
            this.rbt_PM1_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM1_3.Location = new System.Drawing.Point(1, 79);
            this.rbt_PM1_3.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM1_3.Name = "rbt_PM1_3";
            this.rbt_PM1_3.Size = new System.Drawing.Size(268, 24);
            this.rbt_PM1_3.TabIndex = 3;
            this.rbt_PM1_3.Text = "3 - Static (Dynamic 0, Class1-4)";
            this.rbt_PM1_3.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM1_2
            // 
            this.rbt_PM1_2.AutoSize = true;
            this.rbt_PM1_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM1_2.Location = new System.Drawing.Point(1, 53);
            this.rbt_PM1_2.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM1_2.Name = "rbt_PM1_2";
            this.rbt_PM1_2.Size = new System.Drawing.Size(268, 24);
            this.rbt_PM1_2.TabIndex = 2;
            this.rbt_PM1_2.Text = "2 - Static (Dynamic 4, Class 0-3)";
            this.rbt_PM1_2.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM1_0_dynamic
            // 
            this.rbt_PM1_0_dynamic.AutoSize = true;
            this.rbt_PM1_0_dynamic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM1_0_dynamic.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM1_0_dynamic.Location = new System.Drawing.Point(1, 1);
            this.rbt_PM1_0_dynamic.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM1_0_dynamic.Name = "rbt_PM1_0_dynamic";
            this.rbt_PM1_0_dynamic.Size = new System.Drawing.Size(268, 24);
            this.rbt_PM1_0_dynamic.TabIndex = 0;
            this.rbt_PM1_0_dynamic.Text = "0 - Full Dynamics (Consumption)";
            this.rbt_PM1_0_dynamic.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM1_1
            // 
            this.rbt_PM1_1.AutoSize = true;
            this.rbt_PM1_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM1_1.Location = new System.Drawing.Point(1, 27);
            this.rbt_PM1_1.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM1_1.Name = "rbt_PM1_1";
            this.rbt_PM1_1.Size = new System.Drawing.Size(268, 24);
            this.rbt_PM1_1.TabIndex = 1;
            this.rbt_PM1_1.Text = "1 - Static (Dynamic 0,4, Class 1-3)";
            this.rbt_PM1_1.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // rbt_PM1_4_static
            // 
            this.rbt_PM1_4_static.AutoSize = true;
            this.rbt_PM1_4_static.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbt_PM1_4_static.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt_PM1_4_static.Location = new System.Drawing.Point(1, 105);
            this.rbt_PM1_4_static.Margin = new System.Windows.Forms.Padding(1);
            this.rbt_PM1_4_static.Name = "rbt_PM1_4_static";
            this.rbt_PM1_4_static.Size = new System.Drawing.Size(268, 24);
            this.rbt_PM1_4_static.TabIndex = 4;
            this.rbt_PM1_4_static.Text = "4 - Full Statics (Class 0-4)";
            this.rbt_PM1_4_static.Click += new System.EventHandler(this.PowerManagementMode_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.lbl_HSD6, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_SetVmainLimits, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btn_SetPowerAndGB, 0, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(7, 505);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.15648F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.92176F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.92176F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(224, 92);
            this.tableLayoutPanel2.TabIndex = 1073;
            this.tableLayoutPanel2.Visible = false;
            // 
            // lbl_HSD6
            // 
            this.lbl_HSD6.AutoSize = true;
            this.lbl_HSD6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_HSD6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_HSD6.Location = new System.Drawing.Point(6, 2);
            this.lbl_HSD6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_HSD6.Name = "lbl_HSD6";
            this.lbl_HSD6.Size = new System.Drawing.Size(212, 27);
            this.lbl_HSD6.TabIndex = 149;
            this.lbl_HSD6.Text = "Active Bank";
            this.lbl_HSD6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_SetVmainLimits
            // 
            this.btn_SetVmainLimits.AutoSize = true;
            this.btn_SetVmainLimits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_SetVmainLimits.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_SetVmainLimits.Location = new System.Drawing.Point(5, 34);
            this.btn_SetVmainLimits.Name = "btn_SetVmainLimits";
            this.btn_SetVmainLimits.Size = new System.Drawing.Size(214, 22);
            this.btn_SetVmainLimits.TabIndex = 1068;
            this.btn_SetVmainLimits.Text = "Set Vmain Limits";
            this.btn_SetVmainLimits.Click += new System.EventHandler(this.btnSetVmainLimitsSelectedBank_Click);
            // 
            // btn_SetPowerAndGB
            // 
            this.btn_SetPowerAndGB.AutoSize = true;
            this.btn_SetPowerAndGB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_SetPowerAndGB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_SetPowerAndGB.Location = new System.Drawing.Point(5, 64);
            this.btn_SetPowerAndGB.Name = "btn_SetPowerAndGB";
            this.btn_SetPowerAndGB.Size = new System.Drawing.Size(214, 23);
            this.btn_SetPowerAndGB.TabIndex = 1067;
            this.btn_SetPowerAndGB.Text = "Set Power and GB";
            this.btn_SetPowerAndGB.Click += new System.EventHandler(this.btnSetSelectedBankPower_Click);
            // 
            // btnGetAllParameters
            // 
            this.btnGetAllParameters.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnGetAllParameters.Location = new System.Drawing.Point(134, 183);
            this.btnGetAllParameters.Name = "btnGetAllParameters";
            this.btnGetAllParameters.Size = new System.Drawing.Size(97, 55);
            this.btnGetAllParameters.TabIndex = 232;
            this.btnGetAllParameters.Text = "Get All\r\nParameters";
            this.btnGetAllParameters.Click += new System.EventHandler(this.btnGetAllParameters_Click);
            // 
            // btnSetAllPowerBanks
            // 
            this.btnSetAllPowerBanks.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetAllPowerBanks.Location = new System.Drawing.Point(7, 182);
            this.btnSetAllPowerBanks.Name = "btnSetAllPowerBanks";
            this.btnSetAllPowerBanks.Size = new System.Drawing.Size(120, 55);
            this.btnSetAllPowerBanks.TabIndex = 235;
            this.btnSetAllPowerBanks.Text = "Set Power, GB\r\nand Vmain limits";
            this.btnSetAllPowerBanks.Click += new System.EventHandler(this.btnSetPowerAndGBForAllBanks_Click);
            // 
            // btn_activate_temporary
            // 
            this.btn_activate_temporary.AutoSize = true;
            this.btn_activate_temporary.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_activate_temporary.Location = new System.Drawing.Point(134, 284);
            this.btn_activate_temporary.Name = "btn_activate_temporary";
            this.btn_activate_temporary.Size = new System.Drawing.Size(97, 50);
            this.btn_activate_temporary.TabIndex = 407;
            this.btn_activate_temporary.Text = "Activate\r\nTemporary";
            this.btn_activate_temporary.Click += new System.EventHandler(this.btn_activate_temporary_Click);
            // 
            // tlp_Individual_mask
            // 
            this.tlp_Individual_mask.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tlp_Individual_mask.ColumnCount = 2;
            this.tlp_Individual_mask.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tlp_Individual_mask.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tlp_Individual_mask.Controls.Add(this.chb_Expanded_Ignore_Higher_Priority, 1, 2);
            this.tlp_Individual_mask.Controls.Add(this.label3, 0, 2);
            this.tlp_Individual_mask.Controls.Add(this.chb_Ignore_Higher_Priority, 1, 1);
            this.tlp_Individual_mask.Controls.Add(this.lbllllll, 0, 1);
            this.tlp_Individual_mask.Controls.Add(this.chbAT_ExtraPower, 1, 0);
            this.tlp_Individual_mask.Controls.Add(this.label2, 0, 0);
            this.tlp_Individual_mask.Location = new System.Drawing.Point(7, 401);
            this.tlp_Individual_mask.Name = "tlp_Individual_mask";
            this.tlp_Individual_mask.RowCount = 3;
            this.tlp_Individual_mask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp_Individual_mask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlp_Individual_mask.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Individual_mask.Size = new System.Drawing.Size(224, 92);
            this.tlp_Individual_mask.TabIndex = 1072;
            this.tlp_Individual_mask.Visible = false;
            // 
            // chb_Expanded_Ignore_Higher_Priority
            // 
            this.chb_Expanded_Ignore_Higher_Priority.AutoSize = true;
            this.chb_Expanded_Ignore_Higher_Priority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chb_Expanded_Ignore_Higher_Priority.Location = new System.Drawing.Point(203, 51);
            this.chb_Expanded_Ignore_Higher_Priority.Name = "chb_Expanded_Ignore_Higher_Priority";
            this.chb_Expanded_Ignore_Higher_Priority.Size = new System.Drawing.Size(16, 36);
            this.chb_Expanded_Ignore_Higher_Priority.TabIndex = 408;
            this.chb_Expanded_Ignore_Higher_Priority.Click += new System.EventHandler(this.chb_Extra_Ignore_Higher_Priority_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label3.Location = new System.Drawing.Point(5, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(190, 42);
            this.label3.TabIndex = 407;
            this.label3.Text = "Expanded Ignore\r\nHigher Priority";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chb_Ignore_Higher_Priority
            // 
            this.chb_Ignore_Higher_Priority.AutoSize = true;
            this.chb_Ignore_Higher_Priority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chb_Ignore_Higher_Priority.Location = new System.Drawing.Point(203, 28);
            this.chb_Ignore_Higher_Priority.Name = "chb_Ignore_Higher_Priority";
            this.chb_Ignore_Higher_Priority.Size = new System.Drawing.Size(16, 15);
            this.chb_Ignore_Higher_Priority.TabIndex = 406;
            this.chb_Ignore_Higher_Priority.Click += new System.EventHandler(this.chb_Ignore_Higher_Priority_Click);
            // 
            // lbllllll
            // 
            this.lbllllll.AutoSize = true;
            this.lbllllll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbllllll.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbllllll.Location = new System.Drawing.Point(5, 25);
            this.lbllllll.Name = "lbllllll";
            this.lbllllll.Size = new System.Drawing.Size(190, 21);
            this.lbllllll.TabIndex = 405;
            this.lbllllll.Text = "Ignore Higher Priority";
            this.lbllllll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chbAT_ExtraPower
            // 
            this.chbAT_ExtraPower.AutoSize = true;
            this.chbAT_ExtraPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbAT_ExtraPower.Location = new System.Drawing.Point(203, 5);
            this.chbAT_ExtraPower.Name = "chbAT_ExtraPower";
            this.chbAT_ExtraPower.Size = new System.Drawing.Size(16, 15);
            this.chbAT_ExtraPower.TabIndex = 404;
            this.chbAT_ExtraPower.Click += new System.EventHandler(this.chbAT_ExtraPower_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new System.Drawing.Point(5, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 21);
            this.label2.TabIndex = 403;
            this.label2.Text = "AT Extra Power";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label7.Location = new System.Drawing.Point(7, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 15);
            this.label7.TabIndex = 1071;
            this.label7.Text = "Real Time Measurements";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.09957F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.90043F));
            this.tableLayoutPanel1.Controls.Add(this.lbl_Available_Power_description, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Available_Power, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label64, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label63, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label62, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_CalcPower, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_PowerConsumption, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTextCalcPower, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Imain, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Vmain, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 35);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(224, 114);
            this.tableLayoutPanel1.TabIndex = 1070;
            // 
            // lbl_Available_Power_description
            // 
            this.lbl_Available_Power_description.AutoSize = true;
            this.lbl_Available_Power_description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Available_Power_description.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_Available_Power_description.Location = new System.Drawing.Point(5, 90);
            this.lbl_Available_Power_description.Name = "lbl_Available_Power_description";
            this.lbl_Available_Power_description.Size = new System.Drawing.Size(140, 22);
            this.lbl_Available_Power_description.TabIndex = 1083;
            this.lbl_Available_Power_description.Text = "Available Power [W]";
            this.lbl_Available_Power_description.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Available_Power
            // 
            this.lbl_Available_Power.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_Available_Power.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Available_Power.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_Available_Power.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_Available_Power.Location = new System.Drawing.Point(150, 90);
            this.lbl_Available_Power.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Available_Power.Name = "lbl_Available_Power";
            this.lbl_Available_Power.Size = new System.Drawing.Size(72, 22);
            this.lbl_Available_Power.TabIndex = 1083;
            this.lbl_Available_Power.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label64.Location = new System.Drawing.Point(5, 2);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(140, 20);
            this.label64.TabIndex = 159;
            this.label64.Text = "Vmain [V]";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label63.Location = new System.Drawing.Point(5, 24);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(140, 20);
            this.label63.TabIndex = 160;
            this.label63.Text = "Imain [A]";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label62.Location = new System.Drawing.Point(5, 46);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(140, 20);
            this.label62.TabIndex = 161;
            this.label62.Text = "Measured Power [W]";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CalcPower
            // 
            this.lbl_CalcPower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_CalcPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_CalcPower.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_CalcPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_CalcPower.Location = new System.Drawing.Point(150, 68);
            this.lbl_CalcPower.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_CalcPower.Name = "lbl_CalcPower";
            this.lbl_CalcPower.Size = new System.Drawing.Size(72, 20);
            this.lbl_CalcPower.TabIndex = 201;
            this.lbl_CalcPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_PowerConsumption
            // 
            this.lbl_PowerConsumption.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_PowerConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PowerConsumption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_PowerConsumption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_PowerConsumption.Location = new System.Drawing.Point(150, 46);
            this.lbl_PowerConsumption.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_PowerConsumption.Name = "lbl_PowerConsumption";
            this.lbl_PowerConsumption.Size = new System.Drawing.Size(72, 20);
            this.lbl_PowerConsumption.TabIndex = 165;
            this.lbl_PowerConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTextCalcPower
            // 
            this.lblTextCalcPower.AutoSize = true;
            this.lblTextCalcPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTextCalcPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblTextCalcPower.Location = new System.Drawing.Point(5, 68);
            this.lblTextCalcPower.Name = "lblTextCalcPower";
            this.lblTextCalcPower.Size = new System.Drawing.Size(140, 20);
            this.lblTextCalcPower.TabIndex = 200;
            this.lblTextCalcPower.Text = "Calculated Power [W]";
            this.lblTextCalcPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Imain
            // 
            this.lbl_Imain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_Imain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Imain.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_Imain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_Imain.Location = new System.Drawing.Point(150, 24);
            this.lbl_Imain.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Imain.Name = "lbl_Imain";
            this.lbl_Imain.Size = new System.Drawing.Size(72, 20);
            this.lbl_Imain.TabIndex = 164;
            this.lbl_Imain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Vmain
            // 
            this.lbl_Vmain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_Vmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Vmain.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lbl_Vmain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_Vmain.Location = new System.Drawing.Point(150, 2);
            this.lbl_Vmain.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Vmain.Name = "lbl_Vmain";
            this.lbl_Vmain.Size = new System.Drawing.Size(72, 20);
            this.lbl_Vmain.TabIndex = 163;
            this.lbl_Vmain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbx_Bank_Table_Type
            // 
            this.gbx_Bank_Table_Type.Controls.Add(this.rbt_Standard);
            this.gbx_Bank_Table_Type.Controls.Add(this.rbt_Work);
            this.gbx_Bank_Table_Type.Controls.Add(this.rbt_Temporary);
            this.gbx_Bank_Table_Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.gbx_Bank_Table_Type.Location = new System.Drawing.Point(7, 250);
            this.gbx_Bank_Table_Type.Name = "gbx_Bank_Table_Type";
            this.gbx_Bank_Table_Type.Size = new System.Drawing.Size(123, 105);
            this.gbx_Bank_Table_Type.TabIndex = 406;
            this.gbx_Bank_Table_Type.TabStop = false;
            this.gbx_Bank_Table_Type.Text = "Bank Table Type";
            // 
            // rbt_Standard
            // 
            this.rbt_Standard.AutoSize = true;
            this.rbt_Standard.Checked = true;
            this.rbt_Standard.Location = new System.Drawing.Point(8, 28);
            this.rbt_Standard.Name = "rbt_Standard";
            this.rbt_Standard.Size = new System.Drawing.Size(47, 17);
            this.rbt_Standard.TabIndex = 0;
            this.rbt_Standard.TabStop = true;
            this.rbt_Standard.Text = "User";
            this.rbt_Standard.Click += new System.EventHandler(this.rbt_Bank_Table_Type_Click);
            // 
            // rbt_Work
            // 
            this.rbt_Work.AutoSize = true;
            this.rbt_Work.Location = new System.Drawing.Point(8, 74);
            this.rbt_Work.Name = "rbt_Work";
            this.rbt_Work.Size = new System.Drawing.Size(55, 17);
            this.rbt_Work.TabIndex = 2;
            this.rbt_Work.Text = "Active";
            this.rbt_Work.Click += new System.EventHandler(this.rbt_Bank_Table_Type_Click);
            // 
            // rbt_Temporary
            // 
            this.rbt_Temporary.AutoSize = true;
            this.rbt_Temporary.Location = new System.Drawing.Point(8, 50);
            this.rbt_Temporary.Name = "rbt_Temporary";
            this.rbt_Temporary.Size = new System.Drawing.Size(75, 17);
            this.rbt_Temporary.TabIndex = 1;
            this.rbt_Temporary.Text = "Temporary";
            this.rbt_Temporary.Click += new System.EventHandler(this.rbt_Bank_Table_Type_Click);
            // 
            // gbxBlinkRate
            // 
            this.gbxBlinkRate.Controls.Add(this.rbt025Hz);
            this.gbxBlinkRate.Controls.Add(this.rbt05Hz);
            this.gbxBlinkRate.Controls.Add(this.rbt1Hz);
            this.gbxBlinkRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.gbxBlinkRate.Location = new System.Drawing.Point(286, 567);
            this.gbxBlinkRate.Name = "gbxBlinkRate";
            this.gbxBlinkRate.Size = new System.Drawing.Size(257, 37);
            this.gbxBlinkRate.TabIndex = 0;
            this.gbxBlinkRate.TabStop = false;
            this.gbxBlinkRate.Text = "Board LED Blink Rate";
            // 
            // rbt025Hz
            // 
            this.rbt025Hz.AutoSize = true;
            this.rbt025Hz.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt025Hz.Location = new System.Drawing.Point(122, 18);
            this.rbt025Hz.Name = "rbt025Hz";
            this.rbt025Hz.Size = new System.Drawing.Size(62, 17);
            this.rbt025Hz.TabIndex = 2;
            this.rbt025Hz.Text = "0.25 Hz";
            // 
            // rbt05Hz
            // 
            this.rbt05Hz.AutoSize = true;
            this.rbt05Hz.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt05Hz.Location = new System.Drawing.Point(60, 18);
            this.rbt05Hz.Name = "rbt05Hz";
            this.rbt05Hz.Size = new System.Drawing.Size(56, 17);
            this.rbt05Hz.TabIndex = 1;
            this.rbt05Hz.Text = "0.5 Hz";
            // 
            // rbt1Hz
            // 
            this.rbt1Hz.AutoSize = true;
            this.rbt1Hz.Checked = true;
            this.rbt1Hz.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.rbt1Hz.Location = new System.Drawing.Point(7, 18);
            this.rbt1Hz.Name = "rbt1Hz";
            this.rbt1Hz.Size = new System.Drawing.Size(47, 17);
            this.rbt1Hz.TabIndex = 0;
            this.rbt1Hz.TabStop = true;
            this.rbt1Hz.Text = "1 Hz";
            // 
            // panelBanksPower
            // 
            this.panelBanksPower.Controls.Add(this.panel1);
            this.panelBanksPower.Controls.Add(this.label16);
            this.panelBanksPower.Controls.Add(this.panelVmax);
            this.panelBanksPower.Controls.Add(this.label4);
            this.panelBanksPower.Controls.Add(this.panelVmin);
            this.panelBanksPower.Controls.Add(this.label6);
            this.panelBanksPower.Controls.Add(this.panelGB);
            this.panelBanksPower.Controls.Add(this.label1);
            this.panelBanksPower.Controls.Add(this.panel_lblBank);
            this.panelBanksPower.Controls.Add(this.panelPowerBox);
            this.panelBanksPower.Controls.Add(this.panelBanksPicture);
            this.panelBanksPower.Controls.Add(this.lblPower);
            this.panelBanksPower.Controls.Add(this.lblBank);
            this.panelBanksPower.Location = new System.Drawing.Point(1, -1);
            this.panelBanksPower.Name = "panelBanksPower";
            this.panelBanksPower.Size = new System.Drawing.Size(318, 625);
            this.panelBanksPower.TabIndex = 404;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.vtbxSetToAll_Power);
            this.panel1.Controls.Add(this.vtbxSetToAll_Vmax);
            this.panel1.Controls.Add(this.btnSetToAll_Power);
            this.panel1.Controls.Add(this.vtbxSetToAll_Vmin);
            this.panel1.Controls.Add(this.btnSetToAll_GB);
            this.panel1.Controls.Add(this.vtbxSetToAll_GB);
            this.panel1.Controls.Add(this.btnSetToAll_Vmin);
            this.panel1.Controls.Add(this.btnSetToAll_Vmax);
            this.panel1.Location = new System.Drawing.Point(63, 521);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(242, 66);
            this.panel1.TabIndex = 1050;
            // 
            // vtbxSetToAll_Power
            // 
            this.vtbxSetToAll_Power.ActualValue = 500D;
            this.vtbxSetToAll_Power.ALLOW_ZERO = true;
            this.vtbxSetToAll_Power.DECIMAL_POINT = ((byte)(0));
            this.vtbxSetToAll_Power.EventOnValChange = false;
            this.vtbxSetToAll_Power.Index = 0;
            this.vtbxSetToAll_Power.Location = new System.Drawing.Point(5, 5);
            this.vtbxSetToAll_Power.MAX_VAL = 4000D;
            this.vtbxSetToAll_Power.MESSAGE_FORMAT = default(Global_ns.MESSAGE_FORMAT_e);
            this.vtbxSetToAll_Power.MIN_VAL = 0D;
            this.vtbxSetToAll_Power.Name = "vtbxSetToAll_Power";
            this.vtbxSetToAll_Power.Size = new System.Drawing.Size(51, 20);
            this.vtbxSetToAll_Power.TabIndex = 1049;
            this.vtbxSetToAll_Power.Text = "500";
            this.vtbxSetToAll_Power.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.vtbxSetToAll_Power.Value = 500D;
            // 
            // vtbxSetToAll_Vmax
            // 
            this.vtbxSetToAll_Vmax.ActualValue = 58D;
            this.vtbxSetToAll_Vmax.ALLOW_ZERO = true;
            this.vtbxSetToAll_Vmax.DECIMAL_POINT = ((byte)(1));
            this.vtbxSetToAll_Vmax.EventOnValChange = false;
            this.vtbxSetToAll_Vmax.Index = 0;
            this.vtbxSetToAll_Vmax.Location = new System.Drawing.Point(185, 5);
            this.vtbxSetToAll_Vmax.MAX_VAL = 100D;
            this.vtbxSetToAll_Vmax.MESSAGE_FORMAT = default(Global_ns.MESSAGE_FORMAT_e);
            this.vtbxSetToAll_Vmax.MIN_VAL = 0D;
            this.vtbxSetToAll_Vmax.Name = "vtbxSetToAll_Vmax";
            this.vtbxSetToAll_Vmax.Size = new System.Drawing.Size(51, 20);
            this.vtbxSetToAll_Vmax.TabIndex = 1056;
            this.vtbxSetToAll_Vmax.Text = "58";
            this.vtbxSetToAll_Vmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.vtbxSetToAll_Vmax.Value = 58D;
            // 
            // btnSetToAll_Power
            // 
            this.btnSetToAll_Power.AutoSize = true;
            this.btnSetToAll_Power.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetToAll_Power.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSetToAll_Power.Location = new System.Drawing.Point(5, 31);
            this.btnSetToAll_Power.Name = "btnSetToAll_Power";
            this.btnSetToAll_Power.Size = new System.Drawing.Size(50, 25);
            this.btnSetToAll_Power.TabIndex = 1049;
            this.btnSetToAll_Power.Text = "Type";
            this.btnSetToAll_Power.Click += new System.EventHandler(this.btnSetToAll_Power_Click);
            // 
            // vtbxSetToAll_Vmin
            // 
            this.vtbxSetToAll_Vmin.ActualValue = 44D;
            this.vtbxSetToAll_Vmin.ALLOW_ZERO = true;
            this.vtbxSetToAll_Vmin.DECIMAL_POINT = ((byte)(1));
            this.vtbxSetToAll_Vmin.EventOnValChange = false;
            this.vtbxSetToAll_Vmin.Index = 0;
            this.vtbxSetToAll_Vmin.Location = new System.Drawing.Point(126, 5);
            this.vtbxSetToAll_Vmin.MAX_VAL = 100D;
            this.vtbxSetToAll_Vmin.MESSAGE_FORMAT = default(Global_ns.MESSAGE_FORMAT_e);
            this.vtbxSetToAll_Vmin.MIN_VAL = 0D;
            this.vtbxSetToAll_Vmin.Name = "vtbxSetToAll_Vmin";
            this.vtbxSetToAll_Vmin.Size = new System.Drawing.Size(51, 20);
            this.vtbxSetToAll_Vmin.TabIndex = 1055;
            this.vtbxSetToAll_Vmin.Text = "44";
            this.vtbxSetToAll_Vmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.vtbxSetToAll_Vmin.Value = 44D;
            // 
            // btnSetToAll_GB
            // 
            this.btnSetToAll_GB.AutoSize = true;
            this.btnSetToAll_GB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetToAll_GB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSetToAll_GB.Location = new System.Drawing.Point(65, 31);
            this.btnSetToAll_GB.Name = "btnSetToAll_GB";
            this.btnSetToAll_GB.Size = new System.Drawing.Size(50, 25);
            this.btnSetToAll_GB.TabIndex = 1050;
            this.btnSetToAll_GB.Text = "Type";
            this.btnSetToAll_GB.Click += new System.EventHandler(this.btnSetToAll_GB_Click);
            // 
            // vtbxSetToAll_GB
            // 
            this.vtbxSetToAll_GB.ActualValue = 16D;
            this.vtbxSetToAll_GB.ALLOW_ZERO = true;
            this.vtbxSetToAll_GB.DECIMAL_POINT = ((byte)(0));
            this.vtbxSetToAll_GB.EventOnValChange = false;
            this.vtbxSetToAll_GB.Index = 0;
            this.vtbxSetToAll_GB.Location = new System.Drawing.Point(64, 5);
            this.vtbxSetToAll_GB.MAX_VAL = 255D;
            this.vtbxSetToAll_GB.MESSAGE_FORMAT = default(Global_ns.MESSAGE_FORMAT_e);
            this.vtbxSetToAll_GB.MIN_VAL = 0D;
            this.vtbxSetToAll_GB.Name = "vtbxSetToAll_GB";
            this.vtbxSetToAll_GB.Size = new System.Drawing.Size(51, 20);
            this.vtbxSetToAll_GB.TabIndex = 1054;
            this.vtbxSetToAll_GB.Text = "16";
            this.vtbxSetToAll_GB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.vtbxSetToAll_GB.Value = 16D;
            // 
            // btnSetToAll_Vmin
            // 
            this.btnSetToAll_Vmin.AutoSize = true;
            this.btnSetToAll_Vmin.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetToAll_Vmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSetToAll_Vmin.Location = new System.Drawing.Point(127, 31);
            this.btnSetToAll_Vmin.Name = "btnSetToAll_Vmin";
            this.btnSetToAll_Vmin.Size = new System.Drawing.Size(50, 25);
            this.btnSetToAll_Vmin.TabIndex = 1051;
            this.btnSetToAll_Vmin.Text = "Type";
            this.btnSetToAll_Vmin.Click += new System.EventHandler(this.btnSetToAll_Vmin_Click);
            // 
            // btnSetToAll_Vmax
            // 
            this.btnSetToAll_Vmax.AutoSize = true;
            this.btnSetToAll_Vmax.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSetToAll_Vmax.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSetToAll_Vmax.Location = new System.Drawing.Point(186, 31);
            this.btnSetToAll_Vmax.Name = "btnSetToAll_Vmax";
            this.btnSetToAll_Vmax.Size = new System.Drawing.Size(50, 25);
            this.btnSetToAll_Vmax.TabIndex = 1052;
            this.btnSetToAll_Vmax.Text = "Type";
            this.btnSetToAll_Vmax.Click += new System.EventHandler(this.btnSetToAll_Vmax_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label16.Location = new System.Drawing.Point(-2, 527);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 13);
            this.label16.TabIndex = 1054;
            this.label16.Text = "Type To All";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelVmax
            // 
            this.panelVmax.Controls.Add(this.tbx_Vmax_0);
            this.panelVmax.Controls.Add(this.tbx_Vmax_1);
            this.panelVmax.Controls.Add(this.tbx_Vmax_2);
            this.panelVmax.Controls.Add(this.tbx_Vmax_3);
            this.panelVmax.Controls.Add(this.tbx_Vmax_4);
            this.panelVmax.Controls.Add(this.tbx_Vmax_5);
            this.panelVmax.Controls.Add(this.tbx_Vmax_6);
            this.panelVmax.Controls.Add(this.tbx_Vmax_7);
            this.panelVmax.Controls.Add(this.tbx_Vmax_8);
            this.panelVmax.Controls.Add(this.tbx_Vmax_9);
            this.panelVmax.Controls.Add(this.tbx_Vmax_10);
            this.panelVmax.Controls.Add(this.tbx_Vmax_11);
            this.panelVmax.Controls.Add(this.tbx_Vmax_12);
            this.panelVmax.Controls.Add(this.tbx_Vmax_13);
            this.panelVmax.Controls.Add(this.tbx_Vmax_14);
            this.panelVmax.Controls.Add(this.tbx_Vmax_15);
            this.panelVmax.Location = new System.Drawing.Point(245, 29);
            this.panelVmax.Name = "panelVmax";
            this.panelVmax.Size = new System.Drawing.Size(61, 488);
            this.panelVmax.TabIndex = 412;
            // 
            // tbx_Vmax_0
            // 
            this.tbx_Vmax_0.Location = new System.Drawing.Point(7, 8);
            this.tbx_Vmax_0.Name = "tbx_Vmax_0";
            this.tbx_Vmax_0.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_0.TabIndex = 219;
            this.tbx_Vmax_0.Text = "---";
            this.tbx_Vmax_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_0.Visible = false;
            // 
            // tbx_Vmax_1
            // 
            this.tbx_Vmax_1.Location = new System.Drawing.Point(7, 38);
            this.tbx_Vmax_1.Name = "tbx_Vmax_1";
            this.tbx_Vmax_1.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_1.TabIndex = 221;
            this.tbx_Vmax_1.Text = "---";
            this.tbx_Vmax_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_1.Visible = false;
            // 
            // tbx_Vmax_2
            // 
            this.tbx_Vmax_2.Location = new System.Drawing.Point(7, 68);
            this.tbx_Vmax_2.Name = "tbx_Vmax_2";
            this.tbx_Vmax_2.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_2.TabIndex = 223;
            this.tbx_Vmax_2.Text = "---";
            this.tbx_Vmax_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_2.Visible = false;
            // 
            // tbx_Vmax_3
            // 
            this.tbx_Vmax_3.Location = new System.Drawing.Point(7, 98);
            this.tbx_Vmax_3.Name = "tbx_Vmax_3";
            this.tbx_Vmax_3.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_3.TabIndex = 225;
            this.tbx_Vmax_3.Text = "---";
            this.tbx_Vmax_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_3.Visible = false;
            // 
            // tbx_Vmax_4
            // 
            this.tbx_Vmax_4.Location = new System.Drawing.Point(7, 128);
            this.tbx_Vmax_4.Name = "tbx_Vmax_4";
            this.tbx_Vmax_4.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_4.TabIndex = 227;
            this.tbx_Vmax_4.Text = "---";
            this.tbx_Vmax_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_4.Visible = false;
            // 
            // tbx_Vmax_5
            // 
            this.tbx_Vmax_5.Location = new System.Drawing.Point(6, 158);
            this.tbx_Vmax_5.Name = "tbx_Vmax_5";
            this.tbx_Vmax_5.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_5.TabIndex = 229;
            this.tbx_Vmax_5.Text = "---";
            this.tbx_Vmax_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_5.Visible = false;
            // 
            // tbx_Vmax_6
            // 
            this.tbx_Vmax_6.Location = new System.Drawing.Point(5, 188);
            this.tbx_Vmax_6.Name = "tbx_Vmax_6";
            this.tbx_Vmax_6.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_6.TabIndex = 235;
            this.tbx_Vmax_6.Text = "---";
            this.tbx_Vmax_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_6.Visible = false;
            // 
            // tbx_Vmax_7
            // 
            this.tbx_Vmax_7.Location = new System.Drawing.Point(5, 218);
            this.tbx_Vmax_7.Name = "tbx_Vmax_7";
            this.tbx_Vmax_7.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_7.TabIndex = 246;
            this.tbx_Vmax_7.Text = "---";
            this.tbx_Vmax_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_7.Visible = false;
            // 
            // tbx_Vmax_8
            // 
            this.tbx_Vmax_8.Location = new System.Drawing.Point(5, 248);
            this.tbx_Vmax_8.Name = "tbx_Vmax_8";
            this.tbx_Vmax_8.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_8.TabIndex = 248;
            this.tbx_Vmax_8.Text = "---";
            this.tbx_Vmax_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_8.Visible = false;
            // 
            // tbx_Vmax_9
            // 
            this.tbx_Vmax_9.Location = new System.Drawing.Point(5, 278);
            this.tbx_Vmax_9.Name = "tbx_Vmax_9";
            this.tbx_Vmax_9.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_9.TabIndex = 250;
            this.tbx_Vmax_9.Text = "---";
            this.tbx_Vmax_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_9.Visible = false;
            // 
            // tbx_Vmax_10
            // 
            this.tbx_Vmax_10.Location = new System.Drawing.Point(5, 308);
            this.tbx_Vmax_10.Name = "tbx_Vmax_10";
            this.tbx_Vmax_10.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_10.TabIndex = 252;
            this.tbx_Vmax_10.Text = "---";
            this.tbx_Vmax_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_10.Visible = false;
            // 
            // tbx_Vmax_11
            // 
            this.tbx_Vmax_11.Location = new System.Drawing.Point(5, 338);
            this.tbx_Vmax_11.Name = "tbx_Vmax_11";
            this.tbx_Vmax_11.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_11.TabIndex = 254;
            this.tbx_Vmax_11.Text = "---";
            this.tbx_Vmax_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_11.Visible = false;
            // 
            // tbx_Vmax_12
            // 
            this.tbx_Vmax_12.Location = new System.Drawing.Point(5, 368);
            this.tbx_Vmax_12.Name = "tbx_Vmax_12";
            this.tbx_Vmax_12.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_12.TabIndex = 256;
            this.tbx_Vmax_12.Text = "---";
            this.tbx_Vmax_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_12.Visible = false;
            // 
            // tbx_Vmax_13
            // 
            this.tbx_Vmax_13.Location = new System.Drawing.Point(4, 398);
            this.tbx_Vmax_13.Name = "tbx_Vmax_13";
            this.tbx_Vmax_13.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_13.TabIndex = 259;
            this.tbx_Vmax_13.Text = "---";
            this.tbx_Vmax_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_13.Visible = false;
            // 
            // tbx_Vmax_14
            // 
            this.tbx_Vmax_14.Location = new System.Drawing.Point(5, 428);
            this.tbx_Vmax_14.Name = "tbx_Vmax_14";
            this.tbx_Vmax_14.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_14.TabIndex = 263;
            this.tbx_Vmax_14.Text = "---";
            this.tbx_Vmax_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_14.Visible = false;
            // 
            // tbx_Vmax_15
            // 
            this.tbx_Vmax_15.Location = new System.Drawing.Point(5, 458);
            this.tbx_Vmax_15.Name = "tbx_Vmax_15";
            this.tbx_Vmax_15.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmax_15.TabIndex = 266;
            this.tbx_Vmax_15.Text = "---";
            this.tbx_Vmax_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmax_15.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label4.Location = new System.Drawing.Point(249, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 411;
            this.label4.Text = "Vmax [V]";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelVmin
            // 
            this.panelVmin.Controls.Add(this.tbx_Vmin_0);
            this.panelVmin.Controls.Add(this.tbx_Vmin_1);
            this.panelVmin.Controls.Add(this.tbx_Vmin_2);
            this.panelVmin.Controls.Add(this.tbx_Vmin_3);
            this.panelVmin.Controls.Add(this.tbx_Vmin_4);
            this.panelVmin.Controls.Add(this.tbx_Vmin_5);
            this.panelVmin.Controls.Add(this.tbx_Vmin_6);
            this.panelVmin.Controls.Add(this.tbx_Vmin_7);
            this.panelVmin.Controls.Add(this.tbx_Vmin_8);
            this.panelVmin.Controls.Add(this.tbx_Vmin_9);
            this.panelVmin.Controls.Add(this.tbx_Vmin_10);
            this.panelVmin.Controls.Add(this.tbx_Vmin_11);
            this.panelVmin.Controls.Add(this.tbx_Vmin_12);
            this.panelVmin.Controls.Add(this.tbx_Vmin_13);
            this.panelVmin.Controls.Add(this.tbx_Vmin_14);
            this.panelVmin.Controls.Add(this.tbx_Vmin_15);
            this.panelVmin.Location = new System.Drawing.Point(185, 29);
            this.panelVmin.Name = "panelVmin";
            this.panelVmin.Size = new System.Drawing.Size(61, 488);
            this.panelVmin.TabIndex = 410;
            // 
            // tbx_Vmin_0
            // 
            this.tbx_Vmin_0.Location = new System.Drawing.Point(7, 8);
            this.tbx_Vmin_0.Name = "tbx_Vmin_0";
            this.tbx_Vmin_0.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_0.TabIndex = 219;
            this.tbx_Vmin_0.Text = "---";
            this.tbx_Vmin_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_0.Visible = false;
            // 
            // tbx_Vmin_1
            // 
            this.tbx_Vmin_1.Location = new System.Drawing.Point(7, 38);
            this.tbx_Vmin_1.Name = "tbx_Vmin_1";
            this.tbx_Vmin_1.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_1.TabIndex = 221;
            this.tbx_Vmin_1.Text = "---";
            this.tbx_Vmin_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_1.Visible = false;
            // 
            // tbx_Vmin_2
            // 
            this.tbx_Vmin_2.Location = new System.Drawing.Point(7, 68);
            this.tbx_Vmin_2.Name = "tbx_Vmin_2";
            this.tbx_Vmin_2.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_2.TabIndex = 223;
            this.tbx_Vmin_2.Text = "---";
            this.tbx_Vmin_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_2.Visible = false;
            // 
            // tbx_Vmin_3
            // 
            this.tbx_Vmin_3.Location = new System.Drawing.Point(7, 98);
            this.tbx_Vmin_3.Name = "tbx_Vmin_3";
            this.tbx_Vmin_3.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_3.TabIndex = 225;
            this.tbx_Vmin_3.Text = "---";
            this.tbx_Vmin_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_3.Visible = false;
            // 
            // tbx_Vmin_4
            // 
            this.tbx_Vmin_4.Location = new System.Drawing.Point(7, 128);
            this.tbx_Vmin_4.Name = "tbx_Vmin_4";
            this.tbx_Vmin_4.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_4.TabIndex = 227;
            this.tbx_Vmin_4.Text = "---";
            this.tbx_Vmin_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_4.Visible = false;
            // 
            // tbx_Vmin_5
            // 
            this.tbx_Vmin_5.Location = new System.Drawing.Point(6, 158);
            this.tbx_Vmin_5.Name = "tbx_Vmin_5";
            this.tbx_Vmin_5.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_5.TabIndex = 229;
            this.tbx_Vmin_5.Text = "---";
            this.tbx_Vmin_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_5.Visible = false;
            // 
            // tbx_Vmin_6
            // 
            this.tbx_Vmin_6.Location = new System.Drawing.Point(5, 188);
            this.tbx_Vmin_6.Name = "tbx_Vmin_6";
            this.tbx_Vmin_6.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_6.TabIndex = 235;
            this.tbx_Vmin_6.Text = "---";
            this.tbx_Vmin_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_6.Visible = false;
            // 
            // tbx_Vmin_7
            // 
            this.tbx_Vmin_7.Location = new System.Drawing.Point(5, 218);
            this.tbx_Vmin_7.Name = "tbx_Vmin_7";
            this.tbx_Vmin_7.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_7.TabIndex = 246;
            this.tbx_Vmin_7.Text = "---";
            this.tbx_Vmin_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_7.Visible = false;
            // 
            // tbx_Vmin_8
            // 
            this.tbx_Vmin_8.Location = new System.Drawing.Point(5, 248);
            this.tbx_Vmin_8.Name = "tbx_Vmin_8";
            this.tbx_Vmin_8.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_8.TabIndex = 248;
            this.tbx_Vmin_8.Text = "---";
            this.tbx_Vmin_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_8.Visible = false;
            // 
            // tbx_Vmin_9
            // 
            this.tbx_Vmin_9.Location = new System.Drawing.Point(5, 278);
            this.tbx_Vmin_9.Name = "tbx_Vmin_9";
            this.tbx_Vmin_9.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_9.TabIndex = 250;
            this.tbx_Vmin_9.Text = "---";
            this.tbx_Vmin_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_9.Visible = false;
            // 
            // tbx_Vmin_10
            // 
            this.tbx_Vmin_10.Location = new System.Drawing.Point(5, 308);
            this.tbx_Vmin_10.Name = "tbx_Vmin_10";
            this.tbx_Vmin_10.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_10.TabIndex = 252;
            this.tbx_Vmin_10.Text = "---";
            this.tbx_Vmin_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_10.Visible = false;
            // 
            // tbx_Vmin_11
            // 
            this.tbx_Vmin_11.Location = new System.Drawing.Point(5, 338);
            this.tbx_Vmin_11.Name = "tbx_Vmin_11";
            this.tbx_Vmin_11.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_11.TabIndex = 254;
            this.tbx_Vmin_11.Text = "---";
            this.tbx_Vmin_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_11.Visible = false;
            // 
            // tbx_Vmin_12
            // 
            this.tbx_Vmin_12.Location = new System.Drawing.Point(5, 368);
            this.tbx_Vmin_12.Name = "tbx_Vmin_12";
            this.tbx_Vmin_12.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_12.TabIndex = 256;
            this.tbx_Vmin_12.Text = "---";
            this.tbx_Vmin_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_12.Visible = false;
            // 
            // tbx_Vmin_13
            // 
            this.tbx_Vmin_13.Location = new System.Drawing.Point(4, 398);
            this.tbx_Vmin_13.Name = "tbx_Vmin_13";
            this.tbx_Vmin_13.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_13.TabIndex = 259;
            this.tbx_Vmin_13.Text = "---";
            this.tbx_Vmin_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_13.Visible = false;
            // 
            // tbx_Vmin_14
            // 
            this.tbx_Vmin_14.Location = new System.Drawing.Point(5, 428);
            this.tbx_Vmin_14.Name = "tbx_Vmin_14";
            this.tbx_Vmin_14.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_14.TabIndex = 263;
            this.tbx_Vmin_14.Text = "---";
            this.tbx_Vmin_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_14.Visible = false;
            // 
            // tbx_Vmin_15
            // 
            this.tbx_Vmin_15.Location = new System.Drawing.Point(5, 458);
            this.tbx_Vmin_15.Name = "tbx_Vmin_15";
            this.tbx_Vmin_15.Size = new System.Drawing.Size(50, 20);
            this.tbx_Vmin_15.TabIndex = 266;
            this.tbx_Vmin_15.Text = "---";
            this.tbx_Vmin_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_Vmin_15.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label6.Location = new System.Drawing.Point(188, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 409;
            this.label6.Text = "Vmin [V]";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelGB
            // 
            this.panelGB.Controls.Add(this.tbx_GB_0);
            this.panelGB.Controls.Add(this.tbx_GB_1);
            this.panelGB.Controls.Add(this.tbx_GB_2);
            this.panelGB.Controls.Add(this.tbx_GB_3);
            this.panelGB.Controls.Add(this.tbx_GB_4);
            this.panelGB.Controls.Add(this.tbx_GB_5);
            this.panelGB.Controls.Add(this.tbx_GB_6);
            this.panelGB.Controls.Add(this.tbx_GB_7);
            this.panelGB.Controls.Add(this.tbx_GB_8);
            this.panelGB.Controls.Add(this.tbx_GB_9);
            this.panelGB.Controls.Add(this.tbx_GB_10);
            this.panelGB.Controls.Add(this.tbx_GB_11);
            this.panelGB.Controls.Add(this.tbx_GB_12);
            this.panelGB.Controls.Add(this.tbx_GB_13);
            this.panelGB.Controls.Add(this.tbx_GB_14);
            this.panelGB.Controls.Add(this.tbx_GB_15);
            this.panelGB.Location = new System.Drawing.Point(125, 28);
            this.panelGB.Name = "panelGB";
            this.panelGB.Size = new System.Drawing.Size(61, 489);
            this.panelGB.TabIndex = 408;
            // 
            // tbx_GB_0
            // 
            this.tbx_GB_0.Location = new System.Drawing.Point(7, 8);
            this.tbx_GB_0.Name = "tbx_GB_0";
            this.tbx_GB_0.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_0.TabIndex = 219;
            this.tbx_GB_0.Text = "---";
            this.tbx_GB_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_0.Visible = false;
            // 
            // tbx_GB_1
            // 
            this.tbx_GB_1.Location = new System.Drawing.Point(7, 38);
            this.tbx_GB_1.Name = "tbx_GB_1";
            this.tbx_GB_1.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_1.TabIndex = 221;
            this.tbx_GB_1.Text = "---";
            this.tbx_GB_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_1.Visible = false;
            // 
            // tbx_GB_2
            // 
            this.tbx_GB_2.Location = new System.Drawing.Point(7, 68);
            this.tbx_GB_2.Name = "tbx_GB_2";
            this.tbx_GB_2.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_2.TabIndex = 223;
            this.tbx_GB_2.Text = "---";
            this.tbx_GB_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_2.Visible = false;
            // 
            // tbx_GB_3
            // 
            this.tbx_GB_3.Location = new System.Drawing.Point(7, 98);
            this.tbx_GB_3.Name = "tbx_GB_3";
            this.tbx_GB_3.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_3.TabIndex = 225;
            this.tbx_GB_3.Text = "---";
            this.tbx_GB_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_3.Visible = false;
            // 
            // tbx_GB_4
            // 
            this.tbx_GB_4.Location = new System.Drawing.Point(7, 128);
            this.tbx_GB_4.Name = "tbx_GB_4";
            this.tbx_GB_4.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_4.TabIndex = 227;
            this.tbx_GB_4.Text = "---";
            this.tbx_GB_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_4.Visible = false;
            // 
            // tbx_GB_5
            // 
            this.tbx_GB_5.Location = new System.Drawing.Point(6, 158);
            this.tbx_GB_5.Name = "tbx_GB_5";
            this.tbx_GB_5.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_5.TabIndex = 229;
            this.tbx_GB_5.Text = "---";
            this.tbx_GB_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_5.Visible = false;
            // 
            // tbx_GB_6
            // 
            this.tbx_GB_6.Location = new System.Drawing.Point(5, 188);
            this.tbx_GB_6.Name = "tbx_GB_6";
            this.tbx_GB_6.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_6.TabIndex = 235;
            this.tbx_GB_6.Text = "---";
            this.tbx_GB_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_6.Visible = false;
            // 
            // tbx_GB_7
            // 
            this.tbx_GB_7.Location = new System.Drawing.Point(5, 218);
            this.tbx_GB_7.Name = "tbx_GB_7";
            this.tbx_GB_7.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_7.TabIndex = 246;
            this.tbx_GB_7.Text = "---";
            this.tbx_GB_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_7.Visible = false;
            // 
            // tbx_GB_8
            // 
            this.tbx_GB_8.Location = new System.Drawing.Point(5, 248);
            this.tbx_GB_8.Name = "tbx_GB_8";
            this.tbx_GB_8.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_8.TabIndex = 248;
            this.tbx_GB_8.Text = "---";
            this.tbx_GB_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_8.Visible = false;
            // 
            // tbx_GB_9
            // 
            this.tbx_GB_9.Location = new System.Drawing.Point(5, 278);
            this.tbx_GB_9.Name = "tbx_GB_9";
            this.tbx_GB_9.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_9.TabIndex = 250;
            this.tbx_GB_9.Text = "---";
            this.tbx_GB_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_9.Visible = false;
            // 
            // tbx_GB_10
            // 
            this.tbx_GB_10.Location = new System.Drawing.Point(5, 308);
            this.tbx_GB_10.Name = "tbx_GB_10";
            this.tbx_GB_10.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_10.TabIndex = 252;
            this.tbx_GB_10.Text = "---";
            this.tbx_GB_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_10.Visible = false;
            // 
            // tbx_GB_11
            // 
            this.tbx_GB_11.Location = new System.Drawing.Point(5, 338);
            this.tbx_GB_11.Name = "tbx_GB_11";
            this.tbx_GB_11.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_11.TabIndex = 254;
            this.tbx_GB_11.Text = "---";
            this.tbx_GB_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_11.Visible = false;
            // 
            // tbx_GB_12
            // 
            this.tbx_GB_12.Location = new System.Drawing.Point(5, 368);
            this.tbx_GB_12.Name = "tbx_GB_12";
            this.tbx_GB_12.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_12.TabIndex = 256;
            this.tbx_GB_12.Text = "---";
            this.tbx_GB_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_12.Visible = false;
            // 
            // tbx_GB_13
            // 
            this.tbx_GB_13.Location = new System.Drawing.Point(4, 398);
            this.tbx_GB_13.Name = "tbx_GB_13";
            this.tbx_GB_13.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_13.TabIndex = 259;
            this.tbx_GB_13.Text = "---";
            this.tbx_GB_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_13.Visible = false;
            // 
            // tbx_GB_14
            // 
            this.tbx_GB_14.Location = new System.Drawing.Point(5, 428);
            this.tbx_GB_14.Name = "tbx_GB_14";
            this.tbx_GB_14.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_14.TabIndex = 263;
            this.tbx_GB_14.Text = "---";
            this.tbx_GB_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_14.Visible = false;
            // 
            // tbx_GB_15
            // 
            this.tbx_GB_15.Location = new System.Drawing.Point(5, 458);
            this.tbx_GB_15.Name = "tbx_GB_15";
            this.tbx_GB_15.Size = new System.Drawing.Size(50, 20);
            this.tbx_GB_15.TabIndex = 266;
            this.tbx_GB_15.Text = "---";
            this.tbx_GB_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_GB_15.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(134, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 407;
            this.label1.Text = "GB [W]";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_lblBank
            // 
            this.panel_lblBank.Controls.Add(this.lblBank0);
            this.panel_lblBank.Controls.Add(this.lblBank1);
            this.panel_lblBank.Controls.Add(this.lblBank2);
            this.panel_lblBank.Controls.Add(this.lblBank3);
            this.panel_lblBank.Controls.Add(this.lblBank4);
            this.panel_lblBank.Controls.Add(this.lblBank5);
            this.panel_lblBank.Controls.Add(this.lblBank6);
            this.panel_lblBank.Controls.Add(this.lblBank7);
            this.panel_lblBank.Controls.Add(this.lblBank8);
            this.panel_lblBank.Controls.Add(this.lblBank9);
            this.panel_lblBank.Controls.Add(this.lblBank10);
            this.panel_lblBank.Controls.Add(this.lblBank11);
            this.panel_lblBank.Controls.Add(this.lblBank12);
            this.panel_lblBank.Controls.Add(this.lblBank13);
            this.panel_lblBank.Controls.Add(this.lblBank14);
            this.panel_lblBank.Controls.Add(this.lblBank15);
            this.panel_lblBank.Location = new System.Drawing.Point(39, 29);
            this.panel_lblBank.Name = "panel_lblBank";
            this.panel_lblBank.Size = new System.Drawing.Size(27, 488);
            this.panel_lblBank.TabIndex = 406;
            // 
            // lblBank0
            // 
            this.lblBank0.AutoSize = true;
            this.lblBank0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank0.Location = new System.Drawing.Point(4, 7);
            this.lblBank0.Name = "lblBank0";
            this.lblBank0.Size = new System.Drawing.Size(14, 15);
            this.lblBank0.TabIndex = 211;
            this.lblBank0.Text = "0";
            this.lblBank0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank0.Visible = false;
            // 
            // lblBank1
            // 
            this.lblBank1.AutoSize = true;
            this.lblBank1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank1.Location = new System.Drawing.Point(4, 37);
            this.lblBank1.Name = "lblBank1";
            this.lblBank1.Size = new System.Drawing.Size(14, 15);
            this.lblBank1.TabIndex = 212;
            this.lblBank1.Text = "1";
            this.lblBank1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank1.Visible = false;
            // 
            // lblBank2
            // 
            this.lblBank2.AutoSize = true;
            this.lblBank2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank2.Location = new System.Drawing.Point(4, 67);
            this.lblBank2.Name = "lblBank2";
            this.lblBank2.Size = new System.Drawing.Size(14, 15);
            this.lblBank2.TabIndex = 213;
            this.lblBank2.Text = "2";
            this.lblBank2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank2.Visible = false;
            // 
            // lblBank3
            // 
            this.lblBank3.AutoSize = true;
            this.lblBank3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank3.Location = new System.Drawing.Point(4, 97);
            this.lblBank3.Name = "lblBank3";
            this.lblBank3.Size = new System.Drawing.Size(14, 15);
            this.lblBank3.TabIndex = 214;
            this.lblBank3.Text = "3";
            this.lblBank3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank3.Visible = false;
            // 
            // lblBank4
            // 
            this.lblBank4.AutoSize = true;
            this.lblBank4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank4.Location = new System.Drawing.Point(4, 127);
            this.lblBank4.Name = "lblBank4";
            this.lblBank4.Size = new System.Drawing.Size(14, 15);
            this.lblBank4.TabIndex = 215;
            this.lblBank4.Text = "4";
            this.lblBank4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank4.Visible = false;
            // 
            // lblBank5
            // 
            this.lblBank5.AutoSize = true;
            this.lblBank5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank5.Location = new System.Drawing.Point(4, 157);
            this.lblBank5.Name = "lblBank5";
            this.lblBank5.Size = new System.Drawing.Size(14, 15);
            this.lblBank5.TabIndex = 216;
            this.lblBank5.Text = "5";
            this.lblBank5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank5.Visible = false;
            // 
            // lblBank6
            // 
            this.lblBank6.AutoSize = true;
            this.lblBank6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank6.Location = new System.Drawing.Point(3, 187);
            this.lblBank6.Name = "lblBank6";
            this.lblBank6.Size = new System.Drawing.Size(14, 15);
            this.lblBank6.TabIndex = 234;
            this.lblBank6.Text = "6";
            this.lblBank6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank6.Visible = false;
            // 
            // lblBank7
            // 
            this.lblBank7.AutoSize = true;
            this.lblBank7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank7.Location = new System.Drawing.Point(2, 217);
            this.lblBank7.Name = "lblBank7";
            this.lblBank7.Size = new System.Drawing.Size(14, 15);
            this.lblBank7.TabIndex = 238;
            this.lblBank7.Text = "7";
            this.lblBank7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBank7.Visible = false;
            // 
            // panelPowerBox
            // 
            this.panelPowerBox.Controls.Add(this.tbxBankPower0);
            this.panelPowerBox.Controls.Add(this.tbxBankPower1);
            this.panelPowerBox.Controls.Add(this.tbxBankPower2);
            this.panelPowerBox.Controls.Add(this.tbxBankPower3);
            this.panelPowerBox.Controls.Add(this.tbxBankPower4);
            this.panelPowerBox.Controls.Add(this.tbxBankPower5);
            this.panelPowerBox.Controls.Add(this.tbxBankPower6);
            this.panelPowerBox.Controls.Add(this.tbxBankPower7);
            this.panelPowerBox.Controls.Add(this.tbxBankPower8);
            this.panelPowerBox.Controls.Add(this.tbxBankPower9);
            this.panelPowerBox.Controls.Add(this.tbxBankPower10);
            this.panelPowerBox.Controls.Add(this.tbxBankPower11);
            this.panelPowerBox.Controls.Add(this.tbxBankPower12);
            this.panelPowerBox.Controls.Add(this.tbxBankPower13);
            this.panelPowerBox.Controls.Add(this.tbxBankPower14);
            this.panelPowerBox.Controls.Add(this.tbxBankPower15);
            this.panelPowerBox.Location = new System.Drawing.Point(65, 28);
            this.panelPowerBox.Name = "panelPowerBox";
            this.panelPowerBox.Size = new System.Drawing.Size(61, 489);
            this.panelPowerBox.TabIndex = 406;
            // 
            // tbxBankPower0
            // 
            this.tbxBankPower0.Location = new System.Drawing.Point(7, 8);
            this.tbxBankPower0.Name = "tbxBankPower0";
            this.tbxBankPower0.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower0.TabIndex = 219;
            this.tbxBankPower0.Text = "---";
            this.tbxBankPower0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower0.Visible = false;
            // 
            // tbxBankPower1
            // 
            this.tbxBankPower1.Location = new System.Drawing.Point(7, 38);
            this.tbxBankPower1.Name = "tbxBankPower1";
            this.tbxBankPower1.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower1.TabIndex = 221;
            this.tbxBankPower1.Text = "---";
            this.tbxBankPower1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower1.Visible = false;
            // 
            // tbxBankPower2
            // 
            this.tbxBankPower2.Location = new System.Drawing.Point(7, 68);
            this.tbxBankPower2.Name = "tbxBankPower2";
            this.tbxBankPower2.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower2.TabIndex = 223;
            this.tbxBankPower2.Text = "---";
            this.tbxBankPower2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower2.Visible = false;
            // 
            // tbxBankPower3
            // 
            this.tbxBankPower3.Location = new System.Drawing.Point(7, 98);
            this.tbxBankPower3.Name = "tbxBankPower3";
            this.tbxBankPower3.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower3.TabIndex = 225;
            this.tbxBankPower3.Text = "---";
            this.tbxBankPower3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower3.Visible = false;
            // 
            // tbxBankPower4
            // 
            this.tbxBankPower4.Location = new System.Drawing.Point(7, 128);
            this.tbxBankPower4.Name = "tbxBankPower4";
            this.tbxBankPower4.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower4.TabIndex = 227;
            this.tbxBankPower4.Text = "---";
            this.tbxBankPower4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower4.Visible = false;
            // 
            // tbxBankPower5
            // 
            this.tbxBankPower5.Location = new System.Drawing.Point(6, 158);
            this.tbxBankPower5.Name = "tbxBankPower5";
            this.tbxBankPower5.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower5.TabIndex = 229;
            this.tbxBankPower5.Text = "---";
            this.tbxBankPower5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower5.Visible = false;
            // 
            // tbxBankPower6
            // 
            this.tbxBankPower6.Location = new System.Drawing.Point(5, 188);
            this.tbxBankPower6.Name = "tbxBankPower6";
            this.tbxBankPower6.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower6.TabIndex = 235;
            this.tbxBankPower6.Text = "---";
            this.tbxBankPower6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower6.Visible = false;
            // 
            // tbxBankPower7
            // 
            this.tbxBankPower7.Location = new System.Drawing.Point(5, 218);
            this.tbxBankPower7.Name = "tbxBankPower7";
            this.tbxBankPower7.Size = new System.Drawing.Size(50, 20);
            this.tbxBankPower7.TabIndex = 246;
            this.tbxBankPower7.Text = "---";
            this.tbxBankPower7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxBankPower7.Visible = false;
            // 
            // panelBanksPicture
            // 
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_0);
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_1);
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_2);
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_3);
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_4);
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_5);
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_6);
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_7);
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_8);
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_9);
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_10);
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_11);
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_12);
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_13);
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_14);
            this.panelBanksPicture.Controls.Add(this.pbxActiveBank_15);
            this.panelBanksPicture.Location = new System.Drawing.Point(2, 30);
            this.panelBanksPicture.Name = "panelBanksPicture";
            this.panelBanksPicture.Size = new System.Drawing.Size(39, 487);
            this.panelBanksPicture.TabIndex = 237;
            // 
            // pbxActiveBank_0
            // 
            this.pbxActiveBank_0.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_0.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_0, ((short)(0)));
            this.pbxActiveBank_0.Location = new System.Drawing.Point(3, 2);
            this.pbxActiveBank_0.Name = "pbxActiveBank_0";
            this.pbxActiveBank_0.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_0.TabIndex = 0;
            this.pbxActiveBank_0.TabStop = false;
            this.pbxActiveBank_0.Visible = false;
            // 
            // pbxActiveBank_1
            // 
            this.pbxActiveBank_1.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_1.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_1, ((short)(1)));
            this.pbxActiveBank_1.Location = new System.Drawing.Point(3, 32);
            this.pbxActiveBank_1.Name = "pbxActiveBank_1";
            this.pbxActiveBank_1.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_1.TabIndex = 1;
            this.pbxActiveBank_1.TabStop = false;
            this.pbxActiveBank_1.Visible = false;
            // 
            // pbxActiveBank_2
            // 
            this.pbxActiveBank_2.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_2.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_2, ((short)(2)));
            this.pbxActiveBank_2.Location = new System.Drawing.Point(3, 62);
            this.pbxActiveBank_2.Name = "pbxActiveBank_2";
            this.pbxActiveBank_2.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_2.TabIndex = 2;
            this.pbxActiveBank_2.TabStop = false;
            this.pbxActiveBank_2.Visible = false;
            // 
            // pbxActiveBank_3
            // 
            this.pbxActiveBank_3.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_3.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_3, ((short)(3)));
            this.pbxActiveBank_3.Location = new System.Drawing.Point(3, 92);
            this.pbxActiveBank_3.Name = "pbxActiveBank_3";
            this.pbxActiveBank_3.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_3.TabIndex = 3;
            this.pbxActiveBank_3.TabStop = false;
            this.pbxActiveBank_3.Visible = false;
            // 
            // pbxActiveBank_4
            // 
            this.pbxActiveBank_4.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_4.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_4, ((short)(4)));
            this.pbxActiveBank_4.Location = new System.Drawing.Point(3, 123);
            this.pbxActiveBank_4.Name = "pbxActiveBank_4";
            this.pbxActiveBank_4.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_4.TabIndex = 4;
            this.pbxActiveBank_4.TabStop = false;
            this.pbxActiveBank_4.Visible = false;
            // 
            // pbxActiveBank_5
            // 
            this.pbxActiveBank_5.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_5.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_5, ((short)(5)));
            this.pbxActiveBank_5.Location = new System.Drawing.Point(4, 153);
            this.pbxActiveBank_5.Name = "pbxActiveBank_5";
            this.pbxActiveBank_5.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_5.TabIndex = 5;
            this.pbxActiveBank_5.TabStop = false;
            this.pbxActiveBank_5.Visible = false;
            // 
            // pbxActiveBank_6
            // 
            this.pbxActiveBank_6.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_6.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_6, ((short)(6)));
            this.pbxActiveBank_6.Location = new System.Drawing.Point(4, 183);
            this.pbxActiveBank_6.Name = "pbxActiveBank_6";
            this.pbxActiveBank_6.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_6.TabIndex = 206;
            this.pbxActiveBank_6.TabStop = false;
            this.pbxActiveBank_6.Visible = false;
            // 
            // pbxActiveBank_7
            // 
            this.pbxActiveBank_7.Image = ((System.Drawing.Image)(resources.GetObject("pbxActiveBank_7.Image")));
            this.pbxActiveBank.SetIndex(this.pbxActiveBank_7, ((short)(7)));
            this.pbxActiveBank_7.Location = new System.Drawing.Point(4, 212);
            this.pbxActiveBank_7.Name = "pbxActiveBank_7";
            this.pbxActiveBank_7.Size = new System.Drawing.Size(34, 33);
            this.pbxActiveBank_7.TabIndex = 0;
            this.pbxActiveBank_7.TabStop = false;
            this.pbxActiveBank_7.Visible = false;
            // 
            // lblPower
            // 
            this.lblPower.AutoSize = true;
            this.lblPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblPower.Location = new System.Drawing.Point(65, 13);
            this.lblPower.Name = "lblPower";
            this.lblPower.Size = new System.Drawing.Size(55, 13);
            this.lblPower.TabIndex = 218;
            this.lblPower.Text = "Power [W]";
            this.lblPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblBank.Location = new System.Drawing.Point(25, 13);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(31, 13);
            this.lblBank.TabIndex = 217;
            this.lblBank.Text = "Bank";
            this.lblBank.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CtrlPM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.panelPowerMng);
            this.Controls.Add(this.panelBanksPower);
            this.Name = "CtrlPM";
            this.Size = new System.Drawing.Size(890, 630);
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_12)).EndInit();
            this.panelPowerMng.ResumeLayout(false);
            this.panelPowerMng.PerformLayout();
            this.gbx_PM3.ResumeLayout(false);
            this.tlp_PM3.ResumeLayout(false);
            this.tlp_PM3.PerformLayout();
            this.gbx_PM2.ResumeLayout(false);
            this.tlp_PM2.ResumeLayout(false);
            this.tlp_PM2.PerformLayout();
            this.gbx_PM1.ResumeLayout(false);
            this.tlp_PM1.ResumeLayout(false);
            this.tlp_PM1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tlp_Individual_mask.ResumeLayout(false);
            this.tlp_Individual_mask.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbx_Bank_Table_Type.ResumeLayout(false);
            this.gbx_Bank_Table_Type.PerformLayout();
            this.gbxBlinkRate.ResumeLayout(false);
            this.gbxBlinkRate.PerformLayout();
            this.panelBanksPower.ResumeLayout(false);
            this.panelBanksPower.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelVmax.ResumeLayout(false);
            this.panelVmax.PerformLayout();
            this.panelVmin.ResumeLayout(false);
            this.panelVmin.PerformLayout();
            this.panelGB.ResumeLayout(false);
            this.panelGB.PerformLayout();
            this.panel_lblBank.ResumeLayout(false);
            this.panel_lblBank.PerformLayout();
            this.panelPowerBox.ResumeLayout(false);
            this.panelPowerBox.PerformLayout();
            this.panelBanksPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxActiveBank)).EndInit();
            this.ResumeLayout(false);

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
        private System.Windows.Forms.Panel panelPowerMng;
        private System.Windows.Forms.CheckBox chbAT_ExtraPower;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbt_PM3_4_class_0_to_4;
        private System.Windows.Forms.RadioButton rbt_PM3_1_class_1_to_3;
        private System.Windows.Forms.RadioButton rbt_PM3_3_class_1_to_4;
        private System.Windows.Forms.RadioButton rbt_PM3_2_class_0_to_3;
        private System.Windows.Forms.RadioButton rbt_PM2_1_class;
        private System.Windows.Forms.RadioButton rbt_PM2_2_max;
        private System.Windows.Forms.RadioButton rbt_PM2_0_PPL;
        private System.Windows.Forms.Label lbl_PowerConsumption;
        private System.Windows.Forms.Label lbl_Imain;
        private System.Windows.Forms.Label lbl_Vmain;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.GroupBox gbxBlinkRate;
        private System.Windows.Forms.RadioButton rbt025Hz;
        private System.Windows.Forms.RadioButton rbt05Hz;
        private System.Windows.Forms.RadioButton rbt1Hz;
        private System.Windows.Forms.RadioButton rbt_PM1_1;
        private System.Windows.Forms.RadioButton rbt_PM1_0_dynamic;
        private System.Windows.Forms.Label lblTextCalcPower;
        private System.Windows.Forms.Label lbl_CalcPower;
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
        private System.Windows.Forms.Panel panelPowerBox;
        private System.Windows.Forms.Panel panel_lblBank;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chb_Expanded_Ignore_Higher_Priority;
        private System.Windows.Forms.Label lbllllll;
        private System.Windows.Forms.CheckBox chb_Ignore_Higher_Priority;
        private Microsoft.VisualBasic.Compatibility.VB6.PictureBoxArray pbxActiveBank;
        private System.Windows.Forms.GroupBox gbx_Bank_Table_Type;
        private System.Windows.Forms.RadioButton rbt_Standard;
        private System.Windows.Forms.RadioButton rbt_Work;
        private System.Windows.Forms.RadioButton rbt_Temporary;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TableLayoutPanel tlp_Individual_mask;
        private System.Windows.Forms.Panel panelGB;
        private System.Windows.Forms.TextBox tbx_GB_0;
        private System.Windows.Forms.TextBox tbx_GB_1;
        private System.Windows.Forms.TextBox tbx_GB_2;
        private System.Windows.Forms.TextBox tbx_GB_3;
        private System.Windows.Forms.TextBox tbx_GB_4;
        private System.Windows.Forms.TextBox tbx_GB_5;
        private System.Windows.Forms.TextBox tbx_GB_6;
        private System.Windows.Forms.TextBox tbx_GB_7;
        private System.Windows.Forms.TextBox tbx_GB_8;
        private System.Windows.Forms.TextBox tbx_GB_9;
        private System.Windows.Forms.TextBox tbx_GB_10;
        private System.Windows.Forms.TextBox tbx_GB_11;
        private System.Windows.Forms.TextBox tbx_GB_12;
        private System.Windows.Forms.TextBox tbx_GB_13;
        private System.Windows.Forms.TextBox tbx_GB_14;
        private System.Windows.Forms.TextBox tbx_GB_15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelVmax;
        private System.Windows.Forms.TextBox tbx_Vmax_0;
        private System.Windows.Forms.TextBox tbx_Vmax_1;
        private System.Windows.Forms.TextBox tbx_Vmax_2;
        private System.Windows.Forms.TextBox tbx_Vmax_3;
        private System.Windows.Forms.TextBox tbx_Vmax_4;
        private System.Windows.Forms.TextBox tbx_Vmax_5;
        private System.Windows.Forms.TextBox tbx_Vmax_6;
        private System.Windows.Forms.TextBox tbx_Vmax_7;
        private System.Windows.Forms.TextBox tbx_Vmax_8;
        private System.Windows.Forms.TextBox tbx_Vmax_9;
        private System.Windows.Forms.TextBox tbx_Vmax_10;
        private System.Windows.Forms.TextBox tbx_Vmax_11;
        private System.Windows.Forms.TextBox tbx_Vmax_12;
        private System.Windows.Forms.TextBox tbx_Vmax_13;
        private System.Windows.Forms.TextBox tbx_Vmax_14;
        private System.Windows.Forms.TextBox tbx_Vmax_15;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelVmin;
        private System.Windows.Forms.TextBox tbx_Vmin_0;
        private System.Windows.Forms.TextBox tbx_Vmin_1;
        private System.Windows.Forms.TextBox tbx_Vmin_2;
        private System.Windows.Forms.TextBox tbx_Vmin_3;
        private System.Windows.Forms.TextBox tbx_Vmin_4;
        private System.Windows.Forms.TextBox tbx_Vmin_5;
        private System.Windows.Forms.TextBox tbx_Vmin_6;
        private System.Windows.Forms.TextBox tbx_Vmin_7;
        private System.Windows.Forms.TextBox tbx_Vmin_8;
        private System.Windows.Forms.TextBox tbx_Vmin_9;
        private System.Windows.Forms.TextBox tbx_Vmin_10;
        private System.Windows.Forms.TextBox tbx_Vmin_11;
        private System.Windows.Forms.TextBox tbx_Vmin_12;
        private System.Windows.Forms.TextBox tbx_Vmin_13;
        private System.Windows.Forms.TextBox tbx_Vmin_14;
        private System.Windows.Forms.TextBox tbx_Vmin_15;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private CtrlValidatedTextBox vtbxSetToAll_Power;
        private CtrlValidatedTextBox vtbxSetToAll_Vmax;
        private System.Windows.Forms.Button btnSetToAll_Power;
        private CtrlValidatedTextBox vtbxSetToAll_Vmin;
        private System.Windows.Forms.Button btnSetToAll_GB;
        private CtrlValidatedTextBox vtbxSetToAll_GB;
        private System.Windows.Forms.Button btnSetToAll_Vmin;
        private System.Windows.Forms.Button btnSetToAll_Vmax;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btn_SetVmainLimits;
        private System.Windows.Forms.Label lbl_HSD6;
        private System.Windows.Forms.Button btn_SetPowerAndGB;
        private System.Windows.Forms.Button btnSetAllPowerBanks;
        private System.Windows.Forms.Button btn_activate_temporary;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnGetAllParameters;
        private System.Windows.Forms.TableLayoutPanel tlp_PM1;
        private System.Windows.Forms.RadioButton rbt_PM1_4_static;
        private System.Windows.Forms.RadioButton rbt_PM1_3;
        private System.Windows.Forms.RadioButton rbt_PM1_2;
        private System.Windows.Forms.TableLayoutPanel tlp_PM2;
        private System.Windows.Forms.TableLayoutPanel tlp_PM3;
        private System.Windows.Forms.RadioButton rbt_PM3_0_no_condition;
        private System.Windows.Forms.GroupBox gbx_PM1;
        private System.Windows.Forms.GroupBox gbx_PM3;
        private System.Windows.Forms.GroupBox gbx_PM2;
        private System.Windows.Forms.RadioButton rbt_PM1_Dynamic_LLDP_static;
        private System.Windows.Forms.RadioButton rbt_PM1_Dynamic_class4_static;
        private System.Windows.Forms.Label lbl_Available_Power_description;
        private System.Windows.Forms.Label lbl_Available_Power;
        private System.Windows.Forms.RadioButton rbt_PM1_User_Defined_per_port_Sum_as_TPPL;
        private System.Windows.Forms.RadioButton rbt_PM2_User_Defined_per_port_Sum_as_TPPL;
        private System.Windows.Forms.RadioButton rbt_PM3_User_Defined_per_port_PortPM3_nibble;
        private System.Windows.Forms.RadioButton rbt_PM2_PPL_Class_Max;
    }
}
