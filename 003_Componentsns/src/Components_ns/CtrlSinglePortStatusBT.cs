/*
 * Shows the status of one port as a single column of labels, an LED picture and an enable
 * checkbox, all laid out by the designer code. Updates flow in through RxEventsFromModel, which
 * clears the column or toggles labels according to the event kind. User actions flow out through
 * handlers that read the new checkbox state or combobox index and raise ViewToModelEvent. Each
 * outgoing argument array starts with this control's TabIndex, which tells the listener which
 * port's column raised the event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Global_ns;

using Globals_PoE_Enhanced_ns;
using Accessories_ns;


namespace Components_ns
{
    public partial class CtrlSinglePortStatusBT : UserControl
    {
        /// <summary>
        /// Subscribers receive the event kind and an argument array; the first element is always
        /// this control's TabIndex, followed by the new value or values.
        /// </summary>
        public event ViewToModelMessageEventHandler ViewToModelEvent;
        /// <summary>
        /// Raises the event only when a handler is attached; with no subscribers the change is
        /// dropped without any error.
        /// </summary>
        private void ViewToModelFireEvent(ViewToModelEvents_e ev, object[] obj) { if (ViewToModelEvent != null) ViewToModelEvent(ev, obj); }
        /// <summary>
        /// The port number is stored only as the top label's text, so reading it returns whatever
        /// was last shown, and it is empty after HideCtrlSinglePortStatus.
        /// </summary>
        public string PortNumber
        {
            get { return lblPort.Text; }

            set { lblPort.Text = value; }
        }

        /// <summary>
        /// These two picture boxes are never added to Controls; they only hold the on and off LED
        /// images loaded in the constructor.
        /// </summary>
        private PictureBox led_on = new PictureBox();
        private PictureBox led_off = new PictureBox();
        public CtrlSinglePortStatusBT()
        {
            try
            {
                // InitializeComponent has to run before anything else touches the designer fields,
                // because they are null until it creates them.
                InitializeComponent();
                led_on.Image = PoEManagerEnhancedMode_ns.Properties.Resources.led_on;
                led_off.Image = PoEManagerEnhancedMode_ns.Properties.Resources.led_off;

            }
            catch (Exception ex)
            {
                // A message box names the failing control, and the exception is then rethrown so
                // the code creating the control still sees the failure.
                AccessoriesGlobal.ShowExceptionMessageBox(ex, "Constructor Fatal Error at " + Name);
                throw ex;
            }
        }

        /// <summary>
        /// The layout of the argument array depends on ev. A missing element or a wrongly typed one
        /// throws, and the catch rethrows a new exception whose message is the event name prepended
        /// to the original message; only that message text is carried over.
        /// </summary>
        public void RxEventsFromModel(ModelToView_Events_e ev, object[] objArgsArr)
        {
            try
            {
                switch (ev)
                {
                    case ModelToView_Events_e.E_Init_PortsStatus:
                        HideCtrlSinglePortStatus();
                        break;
                    case ModelToView_Events_e.E_UpdateViewByProduct:
                        // For this event the array needs at least five elements, in order:
                        // product, family product, IC base, a bool at index 3, and a bool at index
                        // 4. Unboxing casts need the exact boxed type. Only elements 0, 2 and 3
                        // are passed on.
                        Global_ns.PoE_PRODUCTS_e eProduct = (Global_ns.PoE_PRODUCTS_e)objArgsArr[0];
                        Globals_PoE_Enhanced_ns.PoE_FAMILY_PRODUCTS_e eFamilyProduct = (Globals_PoE_Enhanced_ns.PoE_FAMILY_PRODUCTS_e)objArgsArr[1];
                        Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e eProduct_IC_Based = (Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e)objArgsArr[2];
                        bool VelvonoProduct = (bool)objArgsArr[3];
                        bool isPort1NotAvaliableInMPS = (bool)objArgsArr[4];
                        UpdateViewByProduct(eProduct, eProduct_IC_Based, VelvonoProduct);

                        break;
                    case ModelToView_Events_e.E_EnableInternPortStatusLabel:
                        // Only the internal-status label's visibility changes here; its text and
                        // all other labels are left as they are.
                        bool EnableLabel = (bool)objArgsArr[0];
                        lblStatusInternalNum.Visible = EnableLabel;
                        break;
                    case ModelToView_Events_e.E_EnablePortConfiguration:
                        bool EnableConfig = (bool)objArgsArr[0];
                        break;
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ev.ToString() + ": " + ex.Message);
            }
        }

        private void UpdateViewByProduct(Global_ns.PoE_PRODUCTS_e eProduct, PoE_PRODUCT_IC_BASED_e eProduct_IC_Based, bool VelvonoProduct)
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw (ex);
            }


        }


        private void chbEnable_Click(object sender, EventArgs e)
        {
            try
            {
                // Click is raised after the checkbox has toggled, so Checked already holds the
                // state the user just chose.
                bool enaDis = ((CheckBox)sender).Checked;
                ViewToModelFireEvent(ViewToModelEvents_e.E_ChbEnaDis, new object[] { TabIndex, enaDis });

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
                bool capDis = ((CheckBox)sender).Checked;
               
                ViewToModelFireEvent(ViewToModelEvents_e.E_ChbCapDis, new object[] { TabIndex, capDis });
            }
            
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        private void chbAtMode_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToByte maps checked to 1 and unchecked to 0. This raises the same event
                // kind as the port-behaviour combobox, so the listener receives the same byte form
                // either way.
                byte iAT = Convert.ToByte(((CheckBox)sender).Checked);
               
                ViewToModelFireEvent(ViewToModelEvents_e.E_CbxPortBehaviour, new object[] { TabIndex, iAT });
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
                bool cutDis = ((CheckBox)sender).Checked;
              
                
                ViewToModelFireEvent(ViewToModelEvents_e.E_ChbIcutDis, new object[] { TabIndex, cutDis });
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }


        /// <summary>
        /// Runs on E_Init_PortsStatus. It empties every label's text and hides the LED and the
        /// enable checkbox, but it leaves the labels visible.
        /// </summary>
        public void HideCtrlSinglePortStatus()
        {
            try
            {
                pbxLed.Visible = false;
                lblPort.Text = "";
                lblStatusDes.Text = "";
                lblStatusNum.Text = "";
                lblStatusInternalNum.Text = "";
                lblPower.Text = "";
                lblCurrent.Text = "";
                lblPriority.Text = "";
                lbl_AssignedClass.Text = "";
                lbl_Measured_class.Text = "";
                lbl_Requested_class.Text = "";
                lbl_Con_check.Text = "";
                lbl_PD_Autoclass.Text = "";
                lbl_Autoclass_measurement.Text = "";
                lbl_decided_PD_Struct.Text = "";
                lblReqPower.Text = "";
                lblDevLimit.Text = "";
  
                chbEnable.Visible = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        private void chb_4PairEnDis_Click(object sender, EventArgs e)
        {
            try
            {
                bool is4PairEnabled = ((CheckBox)sender).Checked;


                ViewToModelFireEvent(ViewToModelEvents_e.E_Chb4PairEnable, new object[] { TabIndex, is4PairEnabled });

            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        private void chb_force_power_Click(object sender, EventArgs e)
        {
            try
            {
                bool Force_Power = ((CheckBox)sender).Checked;


                ViewToModelFireEvent(ViewToModelEvents_e.E_ChbForceEnable, new object[] { TabIndex, Force_Power });

            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        private void cbx_PortBehaviour_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try

            {

                ComboBox cbxObj = (ComboBox)sender;

                int sindex = (byte)cbxObj.SelectedIndex;
                // Selections are forwarded only while the combobox has focus, so a selection made
                // when the box is not focused raises no model event.
                if (sindex < 0 || cbxObj.Focused == false) return;

                byte iAT = (byte)sindex;

                
                // The selected index is sent as a byte; for example, index 2 produces {TabIndex,
                // (byte)2}.
                ViewToModelFireEvent(ViewToModelEvents_e.E_CbxPortBehaviour, new object[] { TabIndex, iAT });

            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }
        private void cbx_Sum_as_TPPL_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try

            {

                ComboBox cbxObj = (ComboBox)sender;

                int index = (byte)cbxObj.SelectedIndex;
                if (index < 0 || cbxObj.Focused == false) return;

                // The index is cast straight to the enum, so the combobox items must be listed in
                // the same order as the Sum_as_TPPL_e values.
                Sum_as_TPPL_e iSumAsTPPL = (Sum_as_TPPL_e)index;

                ViewToModelFireEvent(ViewToModelEvents_e.E_CbxSumAsTPPL, new object[] { TabIndex, iSumAsTPPL });
                               

            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }
        private void cbx_port_pm2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try

            {

                ComboBox cbxObj = (ComboBox)sender;

                int index = (byte)cbxObj.SelectedIndex;
                if (index < 0 || cbxObj.Focused == false) return;

                PortPM2_e iPM = (PortPM2_e)index;

                // PM2 and PM3 share one event kind, and the value not being set is sent as
                // PM_none. For example, picking index 1 here sends {TabIndex, (PortPM2_e)1,
                // PortPM3_e.PM_none}.
                ViewToModelFireEvent(ViewToModelEvents_e.E_CbxPortPM_2_3, new object[] { TabIndex, iPM, PortPM3_e.PM_none});


            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        private void cbx_port_pm3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try

            {

                ComboBox cbxObj = (ComboBox)sender;

                int index = (byte)cbxObj.SelectedIndex;
                if (index < 0 || cbxObj.Focused == false) return;

                PortPM3_e iPM = (PortPM3_e)index;

                // This mirrors the PM2 handler: PM2 is sent as PM_none and the chosen PM3 value
                // goes in the third slot.
                ViewToModelFireEvent(ViewToModelEvents_e.E_CbxPortPM_2_3, new object[] { TabIndex, PortPM2_e.PM_none, iPM });
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }
    }
}
