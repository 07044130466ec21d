/*
 * Shows one port's status as a single column and passes the user's edits on its checkboxes and
 * combo boxes to the model as ViewToModelEvent messages, each tagged with the control's TabIndex
 * as the port number. The model drives the column back through RxEventsFromModel, which toggles
 * optional rows, sets row visibility from product info, or clears every field on a hide request.
 * Checkbox handlers send the box's new Checked state. Combo handlers turn SelectedIndex into an
 * enum value and send nothing unless the box has focus. Nothing reaches the model until something
 * subscribes to ViewToModelEvent.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Globals_PoE_Enhanced_ns;
using PortBehaviour_e = Globals_PoE_Enhanced_ns.AF_AT_POH_e;
using Accessories_ns;
using Global_ns;
using PoEManagerEnhancedMode_ns;

namespace Components_ns
{
    public partial class CtrlSinglePortStatus : UserControl
    {
        /// <summary>
        /// These two PictureBoxes are not added to any control collection. They only hold the LED
        /// images, so HideCtrlSinglePortStatus can compare pbxLed.Image against them by reference.
        /// </summary>
        private PictureBox led_on = new PictureBox();
        private PictureBox led_off = new PictureBox();
        /// <summary>
        /// Reads and writes lblPort's text directly, so HideCtrlSinglePortStatus also clears
        /// PortNumber to an empty string.
        /// </summary>
        public String PortNumber { get { return lblPort.Text; } set { lblPort.Text = value; } }

        public CtrlSinglePortStatus()
        {
            try
            {
                InitializeComponent();
                // The LED images are loaded only after the designer controls exist. If loading
                // fails, a message box names the control and the exception is thrown again, so
                // construction still fails for the caller.
                led_on.Image = PoEManagerEnhancedMode_ns.Properties.Resources.led_on;
                led_off.Image = PoEManagerEnhancedMode_ns.Properties.Resources.led_off;
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, "Constructor Fatal Error at " + this.Name);
                throw ex; ;
            }
        }

        public event ViewToModelMessageEventHandler ViewToModelEvent; //Event to TX messages from view to model
        /// <summary>
        /// Fires only when a handler is attached. The params array lets every caller pass the port
        /// index first and then one or two values.
        /// </summary>
        private void ViewToModelFireEvent(ViewToModelEvents_e ev, params object[] obj) { if (ViewToModelEvent != null) ViewToModelEvent(ev, obj); }


        /// <summary>
        /// Events not listed in the switch are ignored. Any failure in a branch comes back as a new
        /// Exception whose message is the event name, a colon and the original message, e.g.
        /// "ForcePowerSupport: Specified cast is not valid."
        /// </summary>
        public void RxEventsFromModel(ModelToView_Events_e ev, object[] objArgsArr)
        {
            try
            {
                switch (ev)
                {
                    case ModelToView_Events_e.HideCtrlSinglePortStatus:
                        HideCtrlSinglePortStatus();
                        break;
                    //---------------------

                    case ModelToView_Events_e.Model_StatusInternal:
                        // objArgsArr[0] must be a boxed bool; anything else throws and is
                        // rewrapped below.
                        bool bEnablePortInternalNumView = (bool)objArgsArr[0];
                        lblStatusInternalNum.Visible = bEnablePortInternalNumView;
                        break;
                    //---------------------
                    case ModelToView_Events_e.ForcePowerSupport:
                        bool bShow_force_power = (bool)objArgsArr[0];
                        panelForcePower.Visible = bShow_force_power;
                        break;
                    //---------------------
                    case ModelToView_Events_e.ModelToView_PoEProduct:
                        // Expects five entries in this order. Every cast runs, so a shorter array
                        // or a wrong type throws before the view changes, even though only three
                        // values are passed to UpdateViewByProduct.
                        PoE_PRODUCTS_e ePoEProduct = (PoE_PRODUCTS_e)objArgsArr[0];
                        PoE_FAMILY_PRODUCTS_e ePoE_FamilyProduct = (PoE_FAMILY_PRODUCTS_e)objArgsArr[1];
                        PoE_PRODUCT_IC_BASED_e eIC_BasedProduct = (PoE_PRODUCT_IC_BASED_e)objArgsArr[2];
                        bool bVelvonoProduct = (bool)objArgsArr[3];
                        bool bSupport_Pair4 = (bool)objArgsArr[4]; 
                        UpdateViewByProduct(ePoEProduct, eIC_BasedProduct, bVelvonoProduct);
                        break;
                }
            }
            catch (Exception ex) { throw new Exception((String)ev.ToString() + ": " + ex.Message); }

        }

        private void UpdateViewByProduct(PoE_PRODUCTS_e eProduct, PoE_PRODUCT_IC_BASED_e eProduct_IC_Based, bool VelvonoProduct)
        {
            try
            {
                // The Icut checkbox's visibility comes from the global system info, not from the
                // product arguments passed in.
                bool bSupportICut = PoEGlobals.tSystemInfo.bSupportICut_Product;
                chb_Icut_dis.Visible = bSupportICut;
            }
            catch (Exception ex)
            { throw ex; }

        }

        private void chbEnable_Click(object sender, EventArgs e)
        {
            try
            {
                // Click is raised after the checkbox toggles, so Checked already holds the new
                // state. TabIndex serves as the port number the model acts on.
                bool bEnablePort = ((CheckBox)sender).Checked;
                ViewToModelFireEvent(ViewToModelEvents_e.PortEnableDis, this.TabIndex, bEnablePort);
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        private void chb_cap_dis_Click(object sender, EventArgs e)
        {
            try
            {
                bool bEnableCap = ((CheckBox)sender).Checked;
                // Sends the raw Checked value under Cap_dis; any inversion implied by the name is
                // left to the model.
                ViewToModelFireEvent(ViewToModelEvents_e.Cap_dis, this.TabIndex, bEnableCap);

            }
            catch (Exception ex)
            { AccessoriesGlobal.ShowExceptionMessageBox(ex); }

        }

        private void chbAtMode_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends a byte, 0 or 1, not a bool. cbx_PortType uses the same AtModeEnaDis event
                // with its enum value, so the model receives both kinds of input under one ID.
                byte bAtEnable = Convert.ToByte(((CheckBox)sender).Checked);
                ViewToModelFireEvent(ViewToModelEvents_e.AtModeEnaDis, this.TabIndex, bAtEnable);
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        private void chb_Icut_dis_Click(object sender, EventArgs e)
        {
            try
            {
                bool bEnableIcut = ((CheckBox)sender).Checked;
                ViewToModelFireEvent(ViewToModelEvents_e.Icut_En_Dis, this.TabIndex, bEnableIcut);
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        public void HideCtrlSinglePortStatus()
        {
            try
            {
                // Compares image references, so the LED switches only when it currently shows the
                // led_on image object; any other image stays.
                if (pbxLed.Image == led_on.Image)
                    pbxLed.Image = led_off.Image;
                lblPort.Text = "";
                lblStatusDes.Text = "";
                lblStatusNum.Text = "";
                lblStatusInternalNum.Text = "";
                lblPower.Text = "";
                lblCurrent.Text = "";
                lblClass.Text = "";
                lblPriority.Text = "";
                lbl_force_power_actual.Text = "";
                lbl_4PairEnDis_actual.Text = "";
                lbl_PortType_actual.Text = "";
                // Setting Checked or SelectedIndex in code does not raise Click or
                // SelectionChangeCommitted, so clearing the column sends nothing to the model.
                chbEnable.Checked = false;
                chbAtMode.Checked = false;
                cbx_PortType.SelectedIndex = -1;
                cbx_port_pm2.SelectedIndex = -1; 
                cbx_port_pm3.SelectedIndex = -1;
                cbx_Sum_as_TPPL.SelectedIndex = -1;

                chb_4PairEnDis.Checked = false;
                chb_cap_dis.Checked = false;
                chb_Icut_dis.Checked = false;
                chb_force_power.Checked = false;


                // The three combo panels are hidden as well as cleared; panelForcePower and
                // panelPortMode keep their visibility.
                panel_Sum_as_TPPL.Visible = false;
                lbl_actual_Sum_as_TPPL.Text = "";

                panel_PortPM2.Visible = false;
                lbl_actual_PortPM2.Text = "";

                panel_PortPM3.Visible = false;
                lbl_actual_PortPM3.Text = "";


            }
            catch (Exception ex)
            { throw ex; }

        }

        private void chb_4PairEnDis_Click(object sender, EventArgs e)
        {
            try
            {
                bool b4PairEnDis = ((CheckBox)sender).Checked;
                ViewToModelFireEvent(ViewToModelEvents_e.MDI_ChEnDis, this.TabIndex, b4PairEnDis);
            }
            catch (Exception ex)
            { AccessoriesGlobal.ShowExceptionMessageBox(ex); }

        }

        private void chb_force_power_Click(object sender, EventArgs e)
        {
            try
            {
                bool bForcePowerEnDis = ((CheckBox)sender).Checked;
                ViewToModelFireEvent(ViewToModelEvents_e.ForcePowerEnDis, this.TabIndex, bForcePowerEnDis);
            }
            catch (Exception ex)
            { AccessoriesGlobal.ShowExceptionMessageBox(ex); }

        }

        private void cbx_PortBehaviour_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                ComboBox cbx = (ComboBox)sender;
                // The Focused check drops commits that happen while the box lacks focus, so only a
                // user pick on the focused box reaches the model. For example, picking the second
                // item (index 1) sends the AF_AT_POH_e member numbered 1, cast to a byte.
                Byte index = (Byte)cbx.SelectedIndex;
                if ((index < 0) || !cbx.Focused) //when user pick an item in cbx_Port_Behaviour
                    return;
                PortBehaviour_e eMode = (PortBehaviour_e)index;
                ViewToModelFireEvent(ViewToModelEvents_e.AtModeEnaDis, this.TabIndex, (Byte)eMode);
            }
            catch (Exception ex)
            { AccessoriesGlobal.ShowExceptionMessageBox(ex); }
        }

        private void cbx_Sum_as_TPPL_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                ComboBox cbx = (ComboBox)sender;
                Byte index = (Byte)cbx.SelectedIndex;
                if ((index < 0) || !cbx.Focused) //when user pick an item in cbx 
                    return;
                Sum_as_TPPL_e eMode = (Sum_as_TPPL_e)index;
                // Sends the enum value itself, not a byte, unlike the port-type handler.
                ViewToModelFireEvent(ViewToModelEvents_e.ToModel_Tppl, this.TabIndex, eMode);
            }
            catch (Exception ex)
            { AccessoriesGlobal.ShowExceptionMessageBox(ex); }

        }

        private void cbx_port_pm2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                ComboBox cbx = (ComboBox)sender;
                Byte index = (Byte)cbx.SelectedIndex;
                if ((index < 0) || !cbx.Focused) //when user pick an item in cbx 
                    return;
                PortPM2_e ePort_PM2 = (PortPM2_e)index;
                // PM2 and PM3 share the PortPM event. Each handler fills the slot it does not edit
                // with the fixed member named here, so the model can tell which of the two
                // changed.
                PortPM3_e ePort_PM3 = PortPM3_e.Import_PortPM3_from_Xml_file;
                ViewToModelFireEvent(ViewToModelEvents_e.PortPM, this.TabIndex, ePort_PM2, ePort_PM3);
            }
            catch (Exception ex)
            { AccessoriesGlobal.ShowExceptionMessageBox(ex); }

        }

        private void cbx_port_pm3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                ComboBox cbx = (ComboBox)sender;
                Byte index = (Byte)cbx.SelectedIndex;
                if ((index < 0) || !cbx.Focused) //when user pick an item in cbx 
                    return;
                // Index 0 is "No Cond" in the designer list, so the enum must keep the same order
                // as the five combo items.
                PortPM3_e ePort_PM3 = (PortPM3_e)index;
                PortPM2_e ePort_PM2 = PortPM2_e.Import_PortPM2_from_Xml_file;
                ViewToModelFireEvent(ViewToModelEvents_e.PortPM, this.TabIndex, ePort_PM2, ePort_PM3);
            }
            catch (Exception ex)
            { AccessoriesGlobal.ShowExceptionMessageBox(ex); }

        }

    }
}
