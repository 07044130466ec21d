/*
 * A WinForms user control that lets a user read and write one set of port parameters. The model
 * drives it through RxEventsFromModel: a channel-count event fills the port list, and a
 * port-parameters reply fills the read-only "Get" column. The buttons send requests back through
 * ViewToModelEvent. For Set, each input's text goes through a convertX helper on
 * BT_Port_Parameters_t and then into GetEnumValue, which matches the result to an enum name. "Copy
 * Get To Set" puts the last reply into the editable inputs so it can be changed and written back.
 * In every request the port number is the list index minus one, because item 0 is "ALL".
 */
#region using

using System;
using Accessories_ns;
using Global_ns;
using Globals_PoE_Enhanced_ns;
using System.Windows.Forms;

#endregion using

namespace Components_ns
{
	public class CtrlBT_port_parameters : System.Windows.Forms.UserControl
	{
		#region Controls Components

		private System.Windows.Forms.Button btnSet_BT_port_parameters;
		private System.Windows.Forms.Button btn_Get_BT_port_parameters;
		private System.Windows.Forms.TableLayoutPanel tlp_frame;
		private System.Windows.Forms.Panel panelFrame1;
		private System.Windows.Forms.Panel panelFrame2;
		private System.Windows.Forms.Label label433;
		private System.Windows.Forms.TableLayoutPanel tlp1;
		private System.Windows.Forms.Label hghgh;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Filled by the NUM_OF_PW_CHANNELS_UPDATE event with "ALL" followed by the port numbers,
		/// so list index k stands for port k-1.
		/// </summary>
		private System.Windows.Forms.ComboBox cbx_Ports;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// These lbl_get_* labels form the Get column and are written only by assign_to_get_column.
		/// </summary>
		private System.Windows.Forms.Label lbl_get_Oper_Mode;
		private System.Windows.Forms.Label lbl_get_CFG1;
		private System.Windows.Forms.Label lbl_get_Priority;
		private System.Windows.Forms.Label lbl_get_CFG2_1;
		private System.Windows.Forms.ComboBox cbx_set_CFG1;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox cbx_Operation_Mode;
		private System.Windows.Forms.ComboBox cbx_set_Priority;
		private System.Windows.Forms.ComboBox cbx_set_CFG2_1;
		private System.Windows.Forms.Button btn_Update_set;
		private System.Windows.Forms.Label label20;
		/// <summary>
		/// Free-text input whose content is passed to the set request without any parsing in this
		/// control.
		/// </summary>
		private System.Windows.Forms.TextBox tbxAddPower4PortMode;
        private System.Windows.Forms.Label lblGetAddPwrPort;
        private Label label4;
        private ComboBox cbx_set_CFG2_2;
        private Label lbl_get_CFG2_2;
        private System.ComponentModel.IContainer components = null;

		#endregion Controls Components

		#region Constructor

		public CtrlBT_port_parameters()
		{
			// If the designer setup fails, the error is shown in a message box and then thrown
			// again, so the caller still sees the failure.
			try
			{
				InitializeComponent();

			}
			catch (Exception ex)
			{
				AccessoriesGlobal.ShowExceptionMessageBox(ex, "Constructor Fatal Error at " + this.Name);
				throw ex;
			}
		}
		#endregion Constructor

		#region Events

		#region ViewToModel

		public event ViewToModelMessageEventHandler ViewToModelEvent;
		/// <summary>
		/// Invokes the event only when a subscriber is attached; the button handlers invoke
		/// ViewToModelEvent directly instead.
		/// </summary>
		public void ViewToModelFireEvent(ViewToModelEvents_e ev, object[] obj)
		{
			if (ViewToModelEvent != null)
				ViewToModelEvent(ev, obj);
		}
		#endregion ViewToModel

		#region ModelToView

		/// <summary>
		/// Dispatches model notifications by event code, and each case casts objArgsArr by a fixed
		/// position.
		/// </summary>
		public void RxEventsFromModel(ModelToView_Events_e ev, object[] objArgsArr)
		{
			// A failed cast or handler is thrown again as a new Exception whose message starts
			// with the event name.
			try
			{
				switch (ev)
				{

                    case ModelToView_Events_e.BT_PORT_PARAMETERS_CNTR_VIEW_INIT:
						// The shared global flag makes this initialisation run once, until other
						// code sets the flag to true again.
						if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlInit.bInitCtrl_BT_port_parameters == true)
						{
							ClearControls();
							Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlInit.bInitCtrl_BT_port_parameters = false;
						}
						break;

					case ModelToView_Events_e.NUM_OF_PW_CHANNELS_UPDATE:
						// Only element 0, the channel count, is used; elements 1 and 2 are read
						// but not used.
						byte byNumOfPowerChannels = (byte)objArgsArr[0];
						byte ChNum = (byte)objArgsArr[1];
						byte byNumOfPowerPorts = (byte)objArgsArr[2];
						// Rebuilds the list from scratch, so repeated updates do not add
						// duplicates. Example: 4 channels give ALL, 0, 1, 2, 3.
						cbx_Ports.Items.Clear();
						cbx_Ports.Items.Add("ALL");
						for (int i = 0; i < byNumOfPowerChannels; i++)
						{
							cbx_Ports.Items.Add(i.ToString());
						}
						// Selects "ALL", so a Get pressed right after an update is refused until a
						// specific port is picked.
						cbx_Ports.SelectedIndex = 0;
						break;

					case ModelToView_Events_e.PoE_DEVICE_STATUS_CBC:
						// The casts fix the payload layout: port, status, version string, chip
						// state, address string, kernel flag.
						byte portNum = (byte)objArgsArr[0];
						PoE_Device_Status_t devStatus = (PoE_Device_Status_t)objArgsArr[1];
						string ICVersion = (string)objArgsArr[2];
						CHIP_STATE_e chipState = (CHIP_STATE_e)objArgsArr[3];
						string address = (string)objArgsArr[4];
						bool bKernel = (bool)objArgsArr[5];
						break;

					case ModelToView_Events_e.BT_PORT_PARAMETERS_CBC:
						// Payload is [port, parameters, flag]; only the parameters reach the Get
						// column.
						byte byPortNumber = (byte)objArgsArr[0];
						BT_Port_Parameters_t tGET_BT_Port_Parameters = (BT_Port_Parameters_t)objArgsArr[1];
						bool bGetSet = (bool)objArgsArr[2];
						assign_to_get_column(byPortNumber, tGET_BT_Port_Parameters);

						break;

                    case ModelToView_Events_e.BT_PORT_PARAMETERS_ALL_PORTS_CBC:
                        BT_Port_Parameters_t tGET_BT_Port_Parameters_all = (BT_Port_Parameters_t)objArgsArr[1];
                        break;
						
					case ModelToView_Events_e.UpdateViewByProductIndex:
						// All five elements are cast, so the payload must keep this order even
						// though only three are passed on.
						PoE_PRODUCTS_e eProduct = (PoE_PRODUCTS_e)objArgsArr[0];
						PoE_FAMILY_PRODUCTS_e eProduct_Family_Lsi_Based = (PoE_FAMILY_PRODUCTS_e)objArgsArr[1];
						PoE_PRODUCT_IC_BASED_e eProduct_IC_Based = (PoE_PRODUCT_IC_BASED_e)objArgsArr[2];
						bool VelvonoProduct = (bool)objArgsArr[3];
						bool bEnableDoubleByteAddressOption = (bool)objArgsArr[4];

						UpdateViewByProduct(eProduct, eProduct_IC_Based, VelvonoProduct);
						break;

				}
			}
			catch (Exception e)
			{
				throw new Exception(ev.ToString() + ": " + e.Message);
			}
		}
		#endregion ModelToView
		#endregion Events

		#region functions
        /// <summary>
        /// For each field, the struct's bool tells whether the field's value was decoded. If it
        /// was, the field's show helper supplies readable text; if not, the raw byte is shown in
        /// decimal.
        /// </summary>
        private void assign_to_get_column(byte byPortNumber, BT_Port_Parameters_t tGET_BT_Port_Parameters)
        {
            if (tGET_BT_Port_Parameters.tBT_Port_Enable_Modes.bBT_Port_Enable_Modes)
                lbl_get_CFG1.Text = tGET_BT_Port_Parameters.showPortModeCFG1(tGET_BT_Port_Parameters.tBT_Port_Enable_Modes);
            else
                lbl_get_CFG1.Text = tGET_BT_Port_Parameters.tBT_Port_Enable_Modes.byBT_Port_Enable_Modes.ToString();

            if (tGET_BT_Port_Parameters.tBT_Port_Oper_Modes.bBT_Port_Oper_Modes)
                lbl_get_Oper_Mode.Text = tGET_BT_Port_Parameters.showPortOperationMode(tGET_BT_Port_Parameters.tBT_Port_Oper_Modes);
            else
                lbl_get_Oper_Mode.Text = tGET_BT_Port_Parameters.tBT_Port_Oper_Modes.byBT_Port_Oper_Modes.ToString();

            if (tGET_BT_Port_Parameters.tSet_Priority.bSet_Priority)
                lbl_get_Priority.Text = tGET_BT_Port_Parameters.showPortPriority(tGET_BT_Port_Parameters.tSet_Priority);
            else
                lbl_get_Priority.Text = tGET_BT_Port_Parameters.tSet_Priority.bySet_Priority.ToString();

            if (tGET_BT_Port_Parameters.tSet_CFG2_PM_mode.bSet_CFG2_PM_mode)
                lbl_get_CFG2_1.Text = tGET_BT_Port_Parameters.showPortModeCFG2PMMode(tGET_BT_Port_Parameters.tSet_CFG2_PM_mode);
            else
                lbl_get_CFG2_1.Text = tGET_BT_Port_Parameters.tSet_CFG2_PM_mode.bySet_CFG2_PM_mode.ToString();

            if (tGET_BT_Port_Parameters.tSet_CFG2_Class_Error_Operation_Select.bSet_CFG2_Class_Error_Operation_Select)
                lbl_get_CFG2_2.Text = tGET_BT_Port_Parameters.showPortModeCFG2ClassErrorOperationSelect(tGET_BT_Port_Parameters.tSet_CFG2_Class_Error_Operation_Select);
            else
                lbl_get_CFG2_2.Text = tGET_BT_Port_Parameters.tSet_CFG2_Class_Error_Operation_Select.bySet_CFG2_Class_Error_Operation_Select.ToString();

            // The format "0.#" keeps at most one decimal: 15 shows as "15" and 15.5 as "15.5".
            lblGetAddPwrPort.Text = tGET_BT_Port_Parameters.tBytes.Add_Power_For_Port_Mode.ToString("0.#");
        }

        /// <summary>
        /// Copies text only. These combo boxes use the default editable style, so text that is not
        /// in the list, such as a raw byte from the Get column, is accepted here. A mismatch only
        /// comes up when Set is pressed.
        /// </summary>
        private void assign_to_set_column()
        {
            cbx_set_CFG1.Text = lbl_get_CFG1.Text;
            cbx_set_CFG2_1.Text = lbl_get_CFG2_1.Text;
            cbx_set_CFG2_2.Text = lbl_get_CFG2_2.Text;
            cbx_set_Priority.Text = lbl_get_Priority.Text;
            cbx_Operation_Mode.Text = lbl_get_Oper_Mode.Text;
            tbxAddPower4PortMode.Text = lblGetAddPwrPort.Text;
        }

        private void UpdateViewByProduct(PoE_PRODUCTS_e eProduct, PoE_PRODUCT_IC_BASED_e eProduct_IC_Based, bool VelvonoProduct)
		{
			try
			{
				// Of the three arguments, only the IC-based product kind is examined.
				switch (eProduct_IC_Based)
				{
					case PoE_PRODUCT_IC_BASED_e.TWO_PAIR_IC_BASED:
						break;
					case PoE_PRODUCT_IC_BASED_e.FOUR_PAIR_IC_BASED:
						break;
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		private void ClearControls()
		{
			try
			{
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		#endregion functions

		#region UserEventFunctions

		private void btn_Get_BT_port_parameters_Click(object sender, EventArgs e)
		{
			try
			{
                // A Get needs one port, so "ALL" is refused before any request is sent.
                if (cbx_Ports.Text == "ALL")
                {
                    System.Windows.Forms.MessageBox.Show(
                        "Cannot perform GET from ALL ports" + Environment.NewLine +
                        "Please choose specific port", "Specific port Number is needed",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Warning);
                    return;
                }
                // SelectedIndex is -1 only before the list has been filled. Selecting "2" (index
                // 3) sends port byte 2, with false as the second argument.
                if (cbx_Ports.SelectedIndex != -1)
                    ViewToModelEvent(ViewToModelEvents_e.BT_PORT_PARAMETERS_CTRNL_GET_BT_PORT_PARAMETERS, new object[] { (byte)(cbx_Ports.SelectedIndex-1), false });         
			}
			catch (Exception ex)
			{
				AccessoriesGlobal.ShowExceptionMessageBox(ex);
			}
		}

        private void btnSet_BT_port_parameters_Click(object sender, EventArgs e)
        {
            try
            {
                BT_Port_Parameters_t tSET_BT_Port_Parameters = new BT_Port_Parameters_t();

                // Returns false after GetEnumValue has already warned the user, so nothing is
                // sent.
                bool bRes = extraDataFromSetCbx(ref tSET_BT_Port_Parameters);
                if (!bRes)
                    return;

                bool bSetAllPorts = false;
                // With "ALL" selected, Port_Num was set to (byte)(0 - 1), which is 255. The
                // bSetAllPorts flag is passed next to it.
                if (cbx_Ports.Text == "ALL")
                    bSetAllPorts = true;

                ViewToModelEvent(ViewToModelEvents_e.BT_PORT_PARAMETERS_CTRNL_SET_BT_PORT_PARAMETERS, new object[] { tSET_BT_Port_Parameters, bSetAllPorts, true }); 
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }

        }
        /// <summary>
        /// Looks up an enum value by name, ignoring case, by comparing the upper-cased names with
        /// the upper-cased input.
        /// </summary>
        public T GetEnumValue<T>(string str, ref bool bFound) where T : struct, IConvertible
        {
            bFound = false;
            // The generic constraint cannot limit T to enums, so this check happens at run time.
            if (!typeof(T).IsEnum)
            {
                throw new Exception("T must be an Enumeration type.");
            }

            // The fallback is the first element Enum.GetValues returns. It is returned whenever no
            // match is found, so callers must rely on bFound and not on the value.
            T val = ((T[])Enum.GetValues(typeof(T)))[0];
            // Null or empty input skips the search and falls through to the warning below.
            if (!String.IsNullOrEmpty(str))
            {
                foreach (T enumValue in (T[])Enum.GetValues(typeof(T)))
                {
                    if (enumValue.ToString().ToUpper().Equals(str.ToUpper()))
                    {
                        val = enumValue;
                        bFound = true;
                        break;
                    }
                }
            }
            // The warning is shown here, so callers only need to return early and show nothing
            // themselves.
            if (!bFound)
            {
                System.Windows.Forms.MessageBox.Show(str + " - Not a valid enum - please select option from the list",
                                       "Selection error",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Asterisk);

            }
            return val;
        }

        /// <summary>
        /// Fills the struct from the Set inputs in a fixed order and returns false at the first
        /// lookup whose bFound is false.
        /// </summary>
        private bool extraDataFromSetCbx(ref BT_Port_Parameters_t tSET_BT_Port_Parameters)
        {
            #region CFG1
            // Initialised only so it can be passed by ref; GetEnumValue resets it on every call.
            bool bFound = false;
            // Uses the same index-minus-one mapping as the Get button.
            tSET_BT_Port_Parameters.tBytes.Port_Num = (byte)(cbx_Ports.SelectedIndex - 1);
            // Each convertX helper turns the displayed option text into the string that
            // GetEnumValue matches against the enum names.
            tSET_BT_Port_Parameters.tBT_Port_Enable_Modes.eBT_Port_Enable_Modes = GetEnumValue<BT_Port_Enable_Modes_e>(tSET_BT_Port_Parameters.convertPortModeCFG1(cbx_set_CFG1.Text), ref bFound);

            if (!bFound)
                return false;
            #endregion CFG1
            #region Operation Mode

            tSET_BT_Port_Parameters.tBT_Port_Oper_Modes.eBT_Port_Oper_Modes = GetEnumValue<BT_Port_Oper_Modes_e>(tSET_BT_Port_Parameters.convertPortOperationMode(cbx_Operation_Mode.Text), ref bFound);

            if (!bFound)
                return false;
            #endregion Operation Mode
            #region CFG2_1 -  port classification
            // This lookup reads the same cbx_set_CFG2_1 text that the PM-mode lookup below reads
            // again.
            tSET_BT_Port_Parameters.tSet_Port_Class_Limit_single.eSet_Port_Class_Limit_single = GetEnumValue<set_Port_Class_Limit_single_e>(tSET_BT_Port_Parameters.convertPortClassLimitSingle(cbx_set_CFG2_1.Text), ref bFound);

            #endregion CFG2_1 -  port classification
            #region Priority
            tSET_BT_Port_Parameters.tSet_Priority.eSet_Priority = GetEnumValue<set_Priority_e>(tSET_BT_Port_Parameters.convertPortPriority(cbx_set_Priority.Text), ref bFound);
            if (!bFound)
                return false;
            #endregion Priority
            #region CFG2_1
            tSET_BT_Port_Parameters.tSet_CFG2_PM_mode.eSet_CFG2_PM_mode = GetEnumValue<set_CFG2_PM_mode_e>(tSET_BT_Port_Parameters.convertPortModeCFG2PMMode(cbx_set_CFG2_1.Text), ref bFound);
            if (!bFound)
                return false;
            #endregion CFG2_1

            #region CFG2_2
            tSET_BT_Port_Parameters.tSet_CFG2_Class_Error_Operation_Select.eSet_CFG2_Class_Error_Operation_Select = GetEnumValue<set_CFG2_Class_Error_Operation_Select_e>(tSET_BT_Port_Parameters.convertPortModeCFG2ClassErrorOperationSelect(cbx_set_CFG2_2.Text), ref bFound);
            if (!bFound)
                return false;
            #endregion CFG2_2

            #region Add Power For Port Mode
            // Stored as the raw string typed by the user.
            tSET_BT_Port_Parameters.AddPowerForPortMode = tbxAddPower4PortMode.Text;
            #endregion Add Power For Port Mode
            return true;
        }

        private void btn_Update_set_Click(object sender, EventArgs e)
        {
            // Lets a value that was read be edited and written back without retyping every field.
            assign_to_set_column();
        }
        #endregion UserEventFunctions

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Only the designer's component container is disposed here; the child controls are
			// released by base.Dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnSet_BT_port_parameters = new System.Windows.Forms.Button();
            this.btn_Get_BT_port_parameters = new System.Windows.Forms.Button();
            this.tlp_frame = new System.Windows.Forms.TableLayoutPanel();
            this.label433 = new System.Windows.Forms.Label();
            this.panelFrame1 = new System.Windows.Forms.Panel();
            this.btn_Update_set = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cbx_Ports = new System.Windows.Forms.ComboBox();
            this.tlp1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_get_CFG2_2 = new System.Windows.Forms.Label();
            this.cbx_set_CFG2_2 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cbx_Operation_Mode = new System.Windows.Forms.ComboBox();
            this.cbx_set_Priority = new System.Windows.Forms.ComboBox();
            this.cbx_set_CFG2_1 = new System.Windows.Forms.ComboBox();
            this.cbx_set_CFG1 = new System.Windows.Forms.ComboBox();
            this.lbl_get_Oper_Mode = new System.Windows.Forms.Label();
            this.lbl_get_CFG1 = new System.Windows.Forms.Label();
            this.lbl_get_Priority = new System.Windows.Forms.Label();
            this.hghgh = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_get_CFG2_1 = new System.Windows.Forms.Label();
            this.tbxAddPower4PortMode = new System.Windows.Forms.TextBox();
            this.lblGetAddPwrPort = new System.Windows.Forms.Label();
            this.panelFrame2 = new System.Windows.Forms.Panel();
            this.tlp_frame.SuspendLayout();
            this.panelFrame1.SuspendLayout();
            this.tlp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSet_BT_port_parameters
            // 
            this.btnSet_BT_port_parameters.AutoSize = true;
            this.btnSet_BT_port_parameters.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSet_BT_port_parameters.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSet_BT_port_parameters.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnSet_BT_port_parameters.Location = new System.Drawing.Point(259, 14);
            this.btnSet_BT_port_parameters.Name = "btnSet_BT_port_parameters";
            this.btnSet_BT_port_parameters.Size = new System.Drawing.Size(161, 25);
            this.btnSet_BT_port_parameters.TabIndex = 320;
            this.btnSet_BT_port_parameters.Text = "Set BT port parameters";
            this.btnSet_BT_port_parameters.Click += new System.EventHandler(this.btnSet_BT_port_parameters_Click);
            // 
            // btn_Get_BT_port_parameters
            // 
            this.btn_Get_BT_port_parameters.AutoSize = true;
            this.btn_Get_BT_port_parameters.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn_Get_BT_port_parameters.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_Get_BT_port_parameters.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_Get_BT_port_parameters.Location = new System.Drawing.Point(609, 14);
            this.btn_Get_BT_port_parameters.Name = "btn_Get_BT_port_parameters";
            this.btn_Get_BT_port_parameters.Size = new System.Drawing.Size(162, 25);
            this.btn_Get_BT_port_parameters.TabIndex = 362;
            this.btn_Get_BT_port_parameters.Text = "Get BT port parameters";
            this.btn_Get_BT_port_parameters.Click += new System.EventHandler(this.btn_Get_BT_port_parameters_Click);
            // 
            // tlp_frame
            // 
            this.tlp_frame.ColumnCount = 1;
            this.tlp_frame.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_frame.Controls.Add(this.label433, 0, 0);
            this.tlp_frame.Controls.Add(this.panelFrame1, 0, 1);
            this.tlp_frame.Controls.Add(this.panelFrame2, 0, 2);
            this.tlp_frame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_frame.Location = new System.Drawing.Point(0, 0);
            this.tlp_frame.Name = "tlp_frame";
            this.tlp_frame.RowCount = 3;
            this.tlp_frame.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.tlp_frame.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tlp_frame.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tlp_frame.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_frame.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_frame.Size = new System.Drawing.Size(890, 630);
            this.tlp_frame.TabIndex = 696;
            // 
            // label433
            // 
            this.label433.AutoSize = true;
            this.label433.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label433.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label433.ForeColor = System.Drawing.Color.Blue;
            this.label433.Location = new System.Drawing.Point(3, 0);
            this.label433.Name = "label433";
            this.label433.Size = new System.Drawing.Size(884, 44);
            this.label433.TabIndex = 603;
            this.label433.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelFrame1
            // 
            this.panelFrame1.Controls.Add(this.btn_Update_set);
            this.panelFrame1.Controls.Add(this.btn_Get_BT_port_parameters);
            this.panelFrame1.Controls.Add(this.label19);
            this.panelFrame1.Controls.Add(this.btnSet_BT_port_parameters);
            this.panelFrame1.Controls.Add(this.label18);
            this.panelFrame1.Controls.Add(this.label9);
            this.panelFrame1.Controls.Add(this.cbx_Ports);
            this.panelFrame1.Controls.Add(this.tlp1);
            this.panelFrame1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFrame1.Location = new System.Drawing.Point(3, 47);
            this.panelFrame1.Name = "panelFrame1";
            this.panelFrame1.Size = new System.Drawing.Size(884, 498);
            this.panelFrame1.TabIndex = 692;
            // 
            // btn_Update_set
            // 
            this.btn_Update_set.AutoSize = true;
            this.btn_Update_set.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn_Update_set.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_Update_set.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btn_Update_set.Location = new System.Drawing.Point(780, 14);
            this.btn_Update_set.Name = "btn_Update_set";
            this.btn_Update_set.Size = new System.Drawing.Size(100, 22);
            this.btn_Update_set.TabIndex = 375;
            this.btn_Update_set.Text = "Copy Get To Set";
            this.btn_Update_set.Click += new System.EventHandler(this.btn_Update_set_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label19.Location = new System.Drawing.Point(667, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(36, 20);
            this.label19.TabIndex = 373;
            this.label19.Text = "Get";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label18.Location = new System.Drawing.Point(319, 51);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(34, 20);
            this.label18.TabIndex = 372;
            this.label18.Text = "Set";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label9.Location = new System.Drawing.Point(4, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 20);
            this.label9.TabIndex = 370;
            this.label9.Text = "Select Port:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Ports
            // 
            this.cbx_Ports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Ports.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbx_Ports.FormattingEnabled = true;
            this.cbx_Ports.Location = new System.Drawing.Point(101, 18);
            this.cbx_Ports.Name = "cbx_Ports";
            this.cbx_Ports.Size = new System.Drawing.Size(66, 23);
            this.cbx_Ports.TabIndex = 369;
            // 
            // tlp1
            // 
            this.tlp1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlp1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlp1.ColumnCount = 3;
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.22458F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.31861F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.45681F));
            this.tlp1.Controls.Add(this.lbl_get_CFG2_2, 2, 2);
            this.tlp1.Controls.Add(this.cbx_set_CFG2_2, 1, 2);
            this.tlp1.Controls.Add(this.label4, 0, 2);
            this.tlp1.Controls.Add(this.label20, 0, 5);
            this.tlp1.Controls.Add(this.cbx_Operation_Mode, 1, 4);
            this.tlp1.Controls.Add(this.cbx_set_Priority, 1, 3);
            this.tlp1.Controls.Add(this.cbx_set_CFG2_1, 1, 1);
            this.tlp1.Controls.Add(this.cbx_set_CFG1, 1, 0);
            this.tlp1.Controls.Add(this.lbl_get_Oper_Mode, 2, 4);
            this.tlp1.Controls.Add(this.lbl_get_CFG1, 2, 0);
            this.tlp1.Controls.Add(this.lbl_get_Priority, 2, 3);
            this.tlp1.Controls.Add(this.hghgh, 0, 4);
            this.tlp1.Controls.Add(this.label3, 0, 3);
            this.tlp1.Controls.Add(this.label2, 0, 1);
            this.tlp1.Controls.Add(this.label1, 0, 0);
            this.tlp1.Controls.Add(this.lbl_get_CFG2_1, 2, 1);
            this.tlp1.Controls.Add(this.tbxAddPower4PortMode, 1, 5);
            this.tlp1.Controls.Add(this.lblGetAddPwrPort, 2, 5);
            this.tlp1.Location = new System.Drawing.Point(0, 84);
            this.tlp1.Margin = new System.Windows.Forms.Padding(0);
            this.tlp1.Name = "tlp1";
            this.tlp1.RowCount = 7;
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66763F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66764F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67236F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66764F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.82913F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.49561F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlp1.Size = new System.Drawing.Size(879, 332);
            this.tlp1.TabIndex = 367;
            // 
            // lbl_get_CFG2_2
            // 
            this.lbl_get_CFG2_2.AutoSize = true;
            this.lbl_get_CFG2_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_get_CFG2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_get_CFG2_2.Location = new System.Drawing.Point(640, 111);
            this.lbl_get_CFG2_2.Name = "lbl_get_CFG2_2";
            this.lbl_get_CFG2_2.Size = new System.Drawing.Size(235, 54);
            this.lbl_get_CFG2_2.TabIndex = 386;
            this.lbl_get_CFG2_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_set_CFG2_2
            // 
            this.cbx_set_CFG2_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_set_CFG2_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbx_set_CFG2_2.FormattingEnabled = true;
            this.cbx_set_CFG2_2.Items.AddRange(new object[] {
            "Class error configuration is disabled[0x0]",
            "Request class: SSPD = 3, DSPD = 3[0x1]",
            "Request class: SSPD = 4, DSPD = 3[0x2]",
            "Request class: SSPD = 6, DSPD = 4[0x3]",
            "Request class: SSPD = 8, DSPD = 5[0x4]",
            "Do not change selection[0xF]"});
            this.cbx_set_CFG2_2.Location = new System.Drawing.Point(173, 128);
            this.cbx_set_CFG2_2.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.cbx_set_CFG2_2.Name = "cbx_set_CFG2_2";
            this.cbx_set_CFG2_2.Size = new System.Drawing.Size(460, 23);
            this.cbx_set_CFG2_2.TabIndex = 385;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label4.Location = new System.Drawing.Point(4, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(162, 54);
            this.label4.TabIndex = 384;
            this.label4.Text = "Set CFG2 - Class Error Operation (bits 4-7)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label20.Location = new System.Drawing.Point(4, 283);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(162, 46);
            this.label20.TabIndex = 374;
            this.label20.Text = "Add Power For Port Mode";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Operation_Mode
            // 
            this.cbx_Operation_Mode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_Operation_Mode.DropDownWidth = 500;
            this.cbx_Operation_Mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbx_Operation_Mode.FormattingEnabled = true;
            this.cbx_Operation_Mode.Items.AddRange(new object[] {
            "4p Type4 90w /2p Type3 30w[0x0]",
            "4p Type3 60w /2p Type3 30w[0x1]",
            "4p Type3 30w /2p Type3 30w[0x2]",
            "4p Type3 15w /2p Type3 15w[0x3]",
            "4p Type4 Non Compliant 90w /2p Type3 Non Compliant 30w[0x10]",
            "4p Type4 Non Compliant 60w /2p Type3 Non Compliant 30w[0x11]",
            "4p Type3 Non Compliant 30w /2p Type3 Non Compliant 30w[0x12]",
            "4p Type3 Non Compliant 15w /2p Type3 BT Non Compliant 15w[0x13]",
            "4p Type4 Non Compliant 90w /2p Type3 Non Compliant 30w class0= 4pair[0x14]",
            "4p Type4 Non Compliant 60w /2p Type3 Non Compliant 30w class0= 4pair[0x15]",
            "4p Type4 Non Compliant PoH 90w /2p Type4 Non Compliant PoH 45w[0x20]",
            "4p Type3 Non Compliant Special 60w /2p Type3 Compliant Special 30w[0x21]",
            "4p Type3 Non Compliant CDP 60w /2p Type3 Non Compliant CDP 30w[0x22]",
            "4p Type2 Non Compliant 60w /2p Type2 Non Compliant 30w[0x23]",
            "4p 4 class events 60W Legacy Enabled /2p 3 class events 30W Legacy[0x24]",
            "4p Type4 Non Compliant PoH 90w /2p Type3 Non Compliant PoH 45w[0x25]",
            "4p All Classes Non Compliant PoH 90w /2p All Classes Non Compliant PoH 45w[0x26]",
            "4p Type3 60w Legacy Enabled /2p Type3 30w Legacy Enabled[0x27]",
            "4p Type3 Non Compliant Spec 90w /2p Type3 Non Compliant Spec 45w [0x30]",
            "Do not change Settings[0xFF]"});
            this.cbx_Operation_Mode.Location = new System.Drawing.Point(173, 242);
            this.cbx_Operation_Mode.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.cbx_Operation_Mode.Name = "cbx_Operation_Mode";
            this.cbx_Operation_Mode.Size = new System.Drawing.Size(460, 23);
            this.cbx_Operation_Mode.TabIndex = 374;
            // 
            // cbx_set_Priority
            // 
            this.cbx_set_Priority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_set_Priority.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbx_set_Priority.FormattingEnabled = true;
            this.cbx_set_Priority.Items.AddRange(new object[] {
            "Do not change Settings[0x0]",
            "Critical[0x1]",
            "High[0x2]",
            "Low[0x3]"});
            this.cbx_set_Priority.Location = new System.Drawing.Point(173, 183);
            this.cbx_set_Priority.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.cbx_set_Priority.Name = "cbx_set_Priority";
            this.cbx_set_Priority.Size = new System.Drawing.Size(460, 23);
            this.cbx_set_Priority.TabIndex = 374;
            // 
            // cbx_set_CFG2_1
            // 
            this.cbx_set_CFG2_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_set_CFG2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbx_set_CFG2_1.FormattingEnabled = true;
            this.cbx_set_CFG2_1.Items.AddRange(new object[] {
            "Dynamic(Iport x Vmain)[0x0]",
            "Port TPPL_BT[0x1]",
            "Dynamic for Non LLDP and TPPL_BT for LLDP[0x2]",
            "Do not change settings[0x0F]"});
            this.cbx_set_CFG2_1.Location = new System.Drawing.Point(173, 73);
            this.cbx_set_CFG2_1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.cbx_set_CFG2_1.Name = "cbx_set_CFG2_1";
            this.cbx_set_CFG2_1.Size = new System.Drawing.Size(460, 23);
            this.cbx_set_CFG2_1.TabIndex = 374;
            // 
            // cbx_set_CFG1
            // 
            this.cbx_set_CFG1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_set_CFG1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbx_set_CFG1.FormattingEnabled = true;
            this.cbx_set_CFG1.Items.AddRange(new object[] {
            "Port Disable[0x0]",
            "Port Enable[0x1]",
            "Port Enable-inrush current is not checked[0x2]",
            "Port Force Power[0x3]",
            "Do not change Settings[0xf]"});
            this.cbx_set_CFG1.Location = new System.Drawing.Point(173, 18);
            this.cbx_set_CFG1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.cbx_set_CFG1.Name = "cbx_set_CFG1";
            this.cbx_set_CFG1.Size = new System.Drawing.Size(460, 23);
            this.cbx_set_CFG1.TabIndex = 371;
            // 
            // lbl_get_Oper_Mode
            // 
            this.lbl_get_Oper_Mode.AutoSize = true;
            this.lbl_get_Oper_Mode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_get_Oper_Mode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_get_Oper_Mode.Location = new System.Drawing.Point(640, 221);
            this.lbl_get_Oper_Mode.Name = "lbl_get_Oper_Mode";
            this.lbl_get_Oper_Mode.Size = new System.Drawing.Size(235, 61);
            this.lbl_get_Oper_Mode.TabIndex = 372;
            this.lbl_get_Oper_Mode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_get_CFG1
            // 
            this.lbl_get_CFG1.AutoSize = true;
            this.lbl_get_CFG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_get_CFG1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_get_CFG1.Location = new System.Drawing.Point(640, 1);
            this.lbl_get_CFG1.Name = "lbl_get_CFG1";
            this.lbl_get_CFG1.Size = new System.Drawing.Size(235, 54);
            this.lbl_get_CFG1.TabIndex = 372;
            this.lbl_get_CFG1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_get_Priority
            // 
            this.lbl_get_Priority.AutoSize = true;
            this.lbl_get_Priority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_get_Priority.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_get_Priority.Location = new System.Drawing.Point(640, 166);
            this.lbl_get_Priority.Name = "lbl_get_Priority";
            this.lbl_get_Priority.Size = new System.Drawing.Size(235, 54);
            this.lbl_get_Priority.TabIndex = 372;
            this.lbl_get_Priority.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hghgh
            // 
            this.hghgh.AutoSize = true;
            this.hghgh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hghgh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.hghgh.Location = new System.Drawing.Point(4, 221);
            this.hghgh.Name = "hghgh";
            this.hghgh.Size = new System.Drawing.Size(162, 61);
            this.hghgh.TabIndex = 371;
            this.hghgh.Text = "Port Operation Mode";
            this.hghgh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label3.Location = new System.Drawing.Point(4, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(162, 54);
            this.label3.TabIndex = 370;
            this.label3.Text = "Set priority";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new System.Drawing.Point(4, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(162, 54);
            this.label2.TabIndex = 370;
            this.label2.Text = "Set CFG2 - BT port PM mode (bits 0-3)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(4, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 54);
            this.label1.TabIndex = 369;
            this.label1.Text = "Set CFG1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_get_CFG2_1
            // 
            this.lbl_get_CFG2_1.AutoSize = true;
            this.lbl_get_CFG2_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_get_CFG2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_get_CFG2_1.Location = new System.Drawing.Point(640, 56);
            this.lbl_get_CFG2_1.Name = "lbl_get_CFG2_1";
            this.lbl_get_CFG2_1.Size = new System.Drawing.Size(235, 54);
            this.lbl_get_CFG2_1.TabIndex = 372;
            this.lbl_get_CFG2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxAddPower4PortMode
            // 
            this.tbxAddPower4PortMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxAddPower4PortMode.Location = new System.Drawing.Point(173, 296);
            this.tbxAddPower4PortMode.Name = "tbxAddPower4PortMode";
            this.tbxAddPower4PortMode.Size = new System.Drawing.Size(460, 20);
            this.tbxAddPower4PortMode.TabIndex = 377;
            // 
            // lblGetAddPwrPort
            // 
            this.lblGetAddPwrPort.AutoSize = true;
            this.lblGetAddPwrPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGetAddPwrPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblGetAddPwrPort.Location = new System.Drawing.Point(640, 283);
            this.lblGetAddPwrPort.Name = "lblGetAddPwrPort";
            this.lblGetAddPwrPort.Size = new System.Drawing.Size(235, 46);
            this.lblGetAddPwrPort.TabIndex = 383;
            this.lblGetAddPwrPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelFrame2
            // 
            this.panelFrame2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFrame2.Location = new System.Drawing.Point(3, 551);
            this.panelFrame2.Name = "panelFrame2";
            this.panelFrame2.Size = new System.Drawing.Size(884, 76);
            this.panelFrame2.TabIndex = 693;
            // 
            // CtrlBT_port_parameters
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tlp_frame);
            this.Name = "CtrlBT_port_parameters";
            this.Size = new System.Drawing.Size(890, 630);
            this.tlp_frame.ResumeLayout(false);
            this.tlp_frame.PerformLayout();
            this.panelFrame1.ResumeLayout(false);
            this.panelFrame1.PerformLayout();
            this.tlp1.ResumeLayout(false);
            this.tlp1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion Component Designer generated code
	}

}
