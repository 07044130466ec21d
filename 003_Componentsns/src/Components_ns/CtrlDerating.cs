/*
 * A user control for viewing and editing per-bank power derating settings, live derating
 * measurements and a user temperature. Outgoing requests go through ViewToModelEvent, and results
 * come back through RxEventsFromModel as ModelToView events. Each settings column is a panel whose
 * Controls collection holds one text box per bank, added in bank order 0 to 15, so Controls[i] is
 * bank i's box. Handlers read and write rows by that index, and reordering the designer's
 * Controls.Add calls would send values to the wrong banks. INIT_CONTROLS clears the view,
 * UPDATE_VIEW_BY_PRODUCT reveals the rows for the active bank range, and the Get and Set buttons
 * exchange data with the model.
 */
using System;
using Global_ns;
using System.Windows.Forms;
using Accessories_ns;
using Globals_PoE_Enhanced_ns;
using Derating_Data_t = Globals_RegistersAccess_ns.Derating_Data_t;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;


namespace Components_ns
{
    public partial class CtrlDerating : UserControl
    {

        //  CONSTRUCTOR  /
        public CtrlDerating()
        {
            try
            {
                // A failure here is shown to the user and then rethrown, so creating the control
                // fails rather than leaving a half-built control.
                InitializeComponent();
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, "Constructor Fatal Error at " + Name);
                throw ex;
            }
        }

        // DEFINE EVENTS : Fire up events for the PoEMng.Model, to perform activities related to Data.
        public event ViewToModelMessageEventHandler ViewToModelEvent;

        /// <summary>
        /// Raises the event only when a handler is subscribed, so with no listener the call does
        /// nothing. Some handlers below invoke ViewToModelEvent directly instead and so throw when
        /// nothing is subscribed.
        /// </summary>
        public void ViewToModelFireEvent(ViewToModelEvents_e ev, params object[] obj) { if (ViewToModelEvent != null) { ViewToModelEvent(ev, obj); } }

        /// <summary>
        /// Index of the bank whose active-bank picture is currently shown, or -1 when none is
        /// shown. The measurement handler uses it to hide the old picture before showing the new
        /// one.
        /// </summary>
        short iCurrentBank = -1;

        //////////////////////////  Receive Events Fired from Model  ///////////////////////////

        public void RxEventsFromModel(ModelToView_Events_e ev, params object[] objArgsArr)
        {
            try
            {
                switch (ev)
                {
                    case ModelToView_Events_e.INIT_CONTROLS:
                        {
                            // The reset runs only while the shared flag is set and clears the flag
                            // at the end, so repeated INIT_CONTROLS events do nothing until some
                            // other code sets the flag again.
                            if (CONTROLS_PoEMng.CtrlInit.bInitCtrlDerating)
                            {
                                // Clear & Set static controls.
                                foreach (Control poControl in panelBanksPicture.Controls)
                                {
                                    poControl.Visible = false;
                                    poControl.Tag = "";
                                }

                                foreach (Control poControl in panel_lblBank.Controls)
                                    poControl.Visible = false;

                                // pbxActiveBank is the indexed picture-box array filled in the
                                // designer through SetIndex, with indices 0 to 15.
                                for (short i = 0; i < 16; i++)
                                    pbxActiveBank[i].Visible = false;

                                foreach (Control config in panelMaxPS_Power.Controls)
                                {
                                    config.Visible = false;
                                    config.Text = "";
                                }

                                foreach (Control config in panel_Tstart.Controls)
                                {
                                    config.Visible = false;
                                    config.Text = "";
                                }

                                foreach (Control config in panel_Tshutdown.Controls)
                                {
                                    config.Visible = false;
                                    config.Text = "";
                                }

                                foreach (Control config in panel_Derating_Delta_Power.Controls)
                                {
                                    config.Visible = false;
                                    config.Text = "";
                                }

                                lblBank.Visible = true;
                                lblPower.Visible = true;

                                chb_TempDeratingEnable.Checked = false;
                                chb_DeratingPositiveDelta.Checked = false;

                                lbl_Active_Power_Bank.Text = "";
                                lbl_Power_Budget.Text = "";
                                lbl_Actual_Budget.Text = "";
                                lbl_Temperature_zone.Text = "";
                                lbl_Derating_Temperature.Text = "";
                                tbxGetUserTemp.Text = "";


                                // Resetting to -1 makes the next measurement result show its
                                // active bank without first hiding an earlier one.
                                iCurrentBank = -1;

                                CONTROLS_PoEMng.CtrlInit.bInitCtrlDerating = false;
                            }

                            break;
                        }

                    case ModelToView_Events_e.MT12_OPEN_R_ACTION_ON:
                        {
                            bool On = (bool)objArgsArr[0];

                            break;
                        }

                    case ModelToView_Events_e.UPDATE_VIEW_BY_PRODUCT:
                        {
                            // Read params passed
                            PoE_PRODUCTS_e eProduct = (PoE_PRODUCTS_e)objArgsArr[0];
                            PoE_FAMILY_PRODUCTS_e eProductFamily = (PoE_FAMILY_PRODUCTS_e)objArgsArr[1];
                            PoE_PRODUCT_IC_BASED_e Type_IC = (PoE_PRODUCT_IC_BASED_e)objArgsArr[2];
                            bool bVersionSubX = (bool)objArgsArr[3];
                            bool VelvonoProduct = (bool)objArgsArr[4];

                            // The fourth argument, bVersionSubX, is passed as the third parameter
                            // of UpdateViewByProduct. The other arguments read above are not
                            // forwarded.
                            UpdateViewByProduct(eProduct, eProductFamily, bVersionSubX);

                            break;
                        }

                    // ModelToView_Events_e.UPDATE_DERATING_PAGE_RESULT: This event returns the page-data which was stage for this Port.
                    case ModelToView_Events_e.UPDATE_DERATING_PAGE_RESULT:
                        {
                            // Read params passed
                            byte byIndex = (byte)objArgsArr[0];
                            Globals_RegistersAccess_ns.Derating_Data_t tDerating_Data = (Globals_RegistersAccess_ns.Derating_Data_t)objArgsArr[1];

                            // byIndex selects the bank row by Controls order in each of the four
                            // column panels. An index beyond the panel's child count throws, and
                            // the outer catch rewraps that exception.
                            panelMaxPS_Power.Controls[byIndex].Text = tDerating_Data.usMax_PS_Power.ToString();
                            panel_Tstart.Controls[byIndex].Text = tDerating_Data.byTstart.ToString();
                            panel_Tshutdown.Controls[byIndex].Text = tDerating_Data.byTshutdown.ToString();
                            panel_Derating_Delta_Power.Controls[byIndex].Text = tDerating_Data.usDerating_Delta_Power.ToString();

                            break;
                        }


                    case ModelToView_Events_e.UPDATE_DERATING_MEASUREMENT_PAGE_RESULT:
                        {
                            // Read params passed
                            byte Active_Power_Bank = (byte)objArgsArr[0];
                            ushort Power_Budget = (ushort)objArgsArr[1];
                            ushort Actual_Budget = (ushort)objArgsArr[2];
                            byte Temperature_Zone = (byte)objArgsArr[3];
                            ushort Derating_Temperature = (ushort)objArgsArr[4];

                            lbl_Active_Power_Bank.Text = Active_Power_Bank.ToString();
                            lbl_Power_Budget.Text = Power_Budget.ToString();
                            lbl_Actual_Budget.Text = Actual_Budget.ToString();
                            lbl_Temperature_zone.Text = Temperature_Zone.ToString();
                            lbl_Derating_Temperature.Text = Derating_Temperature.ToString();

                            pbxActiveBank[0].Tag = -1;
                            try
                            {
                                // Keeps exactly one active-bank picture visible. For example, from
                                // -1 a report of bank 3 shows picture 3. A later report of bank 5
                                // hides picture 3 and shows picture 5, and a repeat of bank 5
                                // changes nothing.
                                if (iCurrentBank == -1)
                                {
                                    iCurrentBank = (short)Active_Power_Bank;
                                    pbxActiveBank[Active_Power_Bank].Visible = true;
                                }
                                else if (iCurrentBank != Active_Power_Bank)
                                {
                                    pbxActiveBank[iCurrentBank].Visible = false;
                                    iCurrentBank = (short)Active_Power_Bank;
                                    pbxActiveBank[Active_Power_Bank].Visible = true;
                                }
                            }
                            catch (Exception ex)
                            {
                                throw ex;
                            }

                            break;
                        }
                    case ModelToView_Events_e.UPDATE_DERATING_USER_TEMPERATURE_PAGE_RESULT:
                        {
                            // Read params passed
                            double User_Temp = (double)objArgsArr[0];

                            // The value is shown as received, with no unit conversion. The group
                            // box labels it in deci-Celsius.
                            tbxGetUserTemp.Text = User_Temp.ToString();

                            break;
                        }

                    case ModelToView_Events_e.UPDATE_DERATING_BITS_RESULT:
                        {
                            // Read params passed
                            PSE_RT_Derating_e eBit = (PSE_RT_Derating_e)(byte)objArgsArr[0];
                            byte Val = (byte)objArgsArr[1];

                            switch (eBit)
                            {
                                case PSE_RT_Derating_e.byTemp_Derating_Enable:                    
                                    // Setting Checked from code does not raise the Click handlers
                                    // below, so showing the device state does not send it back to
                                    // the model. Any nonzero Val shows as checked.
                                    chb_TempDeratingEnable.Checked = Convert.ToBoolean(Val);
                                    break;
                                case PSE_RT_Derating_e.byDerating_positive_delta:
                                    chb_DeratingPositiveDelta.Checked = Convert.ToBoolean(Val);
                                    break;
                            }

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Any failure inside a case is replaced by a new exception whose message starts
                // with the event name. The original exception type and stack are not kept.
                throw new Exception($"{ev.ToString()}: {ex.Message}");
            }
        } // RxEventsFromModel(() ..

        private void UpdateViewByProduct(PoE_PRODUCTS_e eProduct, PoE_FAMILY_PRODUCTS_e eProductFamily, bool VelvonoProduct)
        {

            // The product cases have empty bodies. Only an unknown product has an effect, showing
            // a message, and the bank rows are still revealed after it.
            try
            {
                // The Only part to avoid by families is to select the special product name: Decide here:
                switch (eProduct)
                {
                    // Common for some products:
                    case PoE_PRODUCTS_e.PSE80G_032A:
                    case PoE_PRODUCTS_e.PSE90G_032A:
                        {
                            


                            break;
                        }

                    case PoE_PRODUCTS_e.PSE90K:
                        {



                            break;
                        }

                    // Common for some products:
                    case PoE_PRODUCTS_e.PSE90G_DC:
                    case PoE_PRODUCTS_e.PSE90K_DC:
                    case PoE_PRODUCTS_e.PSE150K_DC:
                    case PoE_PRODUCTS_e.PSE150G_DC:
                    case PoE_PRODUCTS_e.PSE92K:
                    case PoE_PRODUCTS_e.PSE92G:
                    case PoE_PRODUCTS_e.PSE192G:
                    case PoE_PRODUCTS_e.PSE192K:
                    case PoE_PRODUCTS_e.PSE94G:
                    case PoE_PRODUCTS_e.PSE94K:
                        {
                            

                            break;
                        }


                    case PoE_PRODUCTS_e.ASPIDA_12:
                        {


                            break;
                        }

                    case PoE_PRODUCTS_e.ASPIDA_18:
                        {


                            break;
                        }
                    default:
                        AccessoriesGlobal.ShowMessageBox($"Unknown product number: {eProduct.ToString()}", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                } // end of switch selecting product index

                // Reveals the label and the four settings boxes for each bank from start to stop
                // index inclusive. For example, a start of 0 and a stop of 7 reveal rows 0 to 7.
                // Active-bank pictures are not revealed here; the measurement handler does that.
                for (byte byCtrl = PoEGlobals.tSystemInfo.byStartPowerBankIndex; byCtrl <= PoEGlobals.tSystemInfo.byStopPowerBankIndex; byCtrl++)
                {
                    panel_lblBank.Controls[byCtrl].Visible = true;
                    panelMaxPS_Power.Controls[byCtrl].Visible = true;
                    panel_Tstart.Controls[byCtrl].Visible = true;
                    panel_Tshutdown.Controls[byCtrl].Visible = true;
                    panel_Derating_Delta_Power.Controls[byCtrl].Visible = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btn_Get_All_Derating_Data_Click(object sender, EventArgs e)
        {
            try
            {
                // Invokes the event directly. With no subscriber the null delegate throws, and the
                // catch reports the error in a message box.
                ViewToModelEvent(ViewToModelEvents_e.GET_RT_DERATING_PAGE_RESULT_CMD);
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, null);
            }
        }

        private void btn_Set_All_Derating_Data_Click(object sender, EventArgs e)
        {
            try
            {
                double dTmp;
                int Count = PoEGlobals.tSystemInfo.iMaxNumberOfPowerBanks;
                // Sized to the total bank count. Entries outside the start to stop range stay at
                // their default of all-zero fields, and the whole array is sent. The stop index
                // must be below Count, or the loop indexes past the array.
                Derating_Data_t[] Derating_Data = new Derating_Data_t[Count];


                // Each of the four boxes in a row is checked against its range before being cast:
                // power values use 0 to 65535 for a ushort, and temperatures use 0 to 255 for a
                // byte. When CheckInput rejects a box it throws, so nothing is sent.
                for (int i = PoEGlobals.tSystemInfo.byStartPowerBankIndex; i <= PoEGlobals.tSystemInfo.byStopPowerBankIndex; i++)
                {
                    AccessoriesGlobal.CheckInput(out dTmp, panelMaxPS_Power.Controls[i], 0, 65535, false, 1, MESSAGE_FORMAT_e.DECIMAL);
                    Derating_Data[i].usMax_PS_Power = (ushort)dTmp;

                    AccessoriesGlobal.CheckInput(out dTmp, panel_Tstart.Controls[i], 0, 255, false, 1, MESSAGE_FORMAT_e.DECIMAL);
                    Derating_Data[i].byTstart = (byte)dTmp;

                    AccessoriesGlobal.CheckInput(out dTmp, panel_Tshutdown.Controls[i], 0, 255, false, 1, MESSAGE_FORMAT_e.DECIMAL);
                    Derating_Data[i].byTshutdown = (byte)dTmp;

                    AccessoriesGlobal.CheckInput(out dTmp, panel_Derating_Delta_Power.Controls[i], 0, 65535, false, 1, MESSAGE_FORMAT_e.DECIMAL);
                    Derating_Data[i].usDerating_Delta_Power = (ushort)dTmp;
                }

                // The array is passed as the single params element, so the receiver gets it as
                // objArgsArr[0].
                ViewToModelEvent(ViewToModelEvents_e.SET_RT_DERATING_PAGE_RESULT_CMD, Derating_Data);
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, null);
            }
        }

        private void btnSetUserTemp_Click(object sender, EventArgs e)
        {
            try
            {
                double dTmp;

                // The input is limited to 0 to 65535 so the UInt16 cast below fits. The cast drops
                // any fractional part, so 400.7 becomes 400.
                AccessoriesGlobal.CheckInput(out dTmp, tbxSetUserTemp, 0, 65535, false, 1, MESSAGE_FORMAT_e.DECIMAL);

                // This uses the null-checked helper, so with no subscriber the value is dropped
                // silently instead of raising an error.
                ViewToModelFireEvent(ViewToModelEvents_e.SET_RT_DERATING_USER_TEMPERATURE_PAGE_RESULT_CMD, (UInt16)dTmp);

            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, null);
            }
        }

        private void chb_TempDeratingEnable_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckBox toggles Checked before raising Click, so this reads the new state, with
                // true as 1 and false as 0. The bit's enum value tells the model which flag to
                // write.
                byte bit_value = Convert.ToByte(((CheckBox)sender).Checked);
                ViewToModelEvent(ViewToModelEvents_e.SET_RT_DERATING_MEASUREMENTS_BIT_CMD, (byte)PSE_RT_Derating_e.byTemp_Derating_Enable, bit_value);
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, "AT Extra Power section error");
            }
        }

        private void chb_DeratingPositiveDelta_Click(object sender, EventArgs e)
        {
            try
            {
                byte bit_value = Convert.ToByte(((CheckBox)sender).Checked);
                // Same bit command as the enable checkbox, with the positive-delta enum value
                // selecting the flag.
                ViewToModelEvent(ViewToModelEvents_e.SET_RT_DERATING_MEASUREMENTS_BIT_CMD, (byte)PSE_RT_Derating_e.byDerating_positive_delta, bit_value);
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, "AT Extra Power section error");
            }
        }

        private void btnSetToAll_MaxPS_Power_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the entry box's text into every bank's box from 0 to the bank count minus
                // one, including rows that are hidden. Nothing is checked here; the values are
                // only checked when Set Derating Data runs.
                for (short i = 0; i < PoEGlobals.tSystemInfo.iMaxNumberOfPowerBanks; i++)
                    panelMaxPS_Power.Controls[i].Text = vtbxSetToAll_MaxPS_Power.Text;
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, null);
            }
        }

        private void btnSetToAll_Tstart_Click(object sender, EventArgs e)
        {
            try
            {
                // Same copy as the power column, applied to the Tstart boxes.
                for (short i = 0; i < PoEGlobals.tSystemInfo.iMaxNumberOfPowerBanks; i++)
                    panel_Tstart.Controls[i].Text = vtbxSetToAll_Tstart.Text;
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, null);
            }
        }

        private void btnSetToAll_Tshutdown_Click(object sender, EventArgs e)
        {
            try
            {
                // Same copy as the power column, applied to the Tshutdown boxes.
                for (short i = 0; i < PoEGlobals.tSystemInfo.iMaxNumberOfPowerBanks; i++)
                    panel_Tshutdown.Controls[i].Text = vtbxSetToAll_Tshutdown.Text;
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, null);
            }
        }

        private void btnSetToAll_Derating_Delta_Power_Click(object sender, EventArgs e)
        {
            try
            {
                // Same copy as the power column, applied to the derating delta power boxes.
                for (short i = 0; i < PoEGlobals.tSystemInfo.iMaxNumberOfPowerBanks; i++)
                    panel_Derating_Delta_Power.Controls[i].Text = vtbxSetToAll_Derating_Delta_Power.Text;
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, null);
            }
        }

        /// <summary>
        /// The handler has no body, and its button is created hidden in the designer.
        /// </summary>
        private void btnGetUserTemp_Click(object sender, EventArgs e)
        {

        }
    }// end of CtrlDerating



}//end of namespace
