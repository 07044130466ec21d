/*
 * Maps per-port status codes and the product type onto the look of a PoE port panel user control,
 * and turns its buttons and combo boxes into view-to-model events. UpdateLedsByPortsStatus sets
 * each port's LED image and status text and flags some ports in PM_arr, which timerPM_Tick then
 * reads to blink those LEDs, using flagPM to alternate between ticks. UpdateViewByProduct shows or
 * hides controls on the panel and on every CtrlSinglePortStatus child for the product in use. The
 * click and selection handlers derive a value from the sender's TabIndex, Tag or selected index
 * and pass it to ViewToModelEvent or ViewToModelFireEvent. Handlers catch errors and show them in
 * a message box, while the two update methods rethrow to their caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Global_ns;
using Accessories_ns;
using Globals_PoE_Enhanced_ns;

namespace Components_ns
{
    public partial class CtrlPortsPOH : UserControl
    {
        #region UpdateLedsByPortsStatus

        /// <summary>
        /// Translates one numeric port status into an LED image and a short label on the given port
        /// control. colIndex selects the matching entry in PM_arr, so it must be a valid index
        /// there. For example, status 29 sets the yellow LED and the text "OVL/UDL", and status 30
        /// sets the off LED and "UDL".
        /// </summary>
        private void UpdateLedsByPortsStatus(ref CtrlSinglePortStatus ctrlSinglePortStatus, byte portStatus, int colIndex)
        {
            try
            {
                // Clears the blink flag first so that only the cases below that set it to true
                // leave the port blinking; any other status stops a previous blink on this column.
                PM_arr[colIndex] = false;
                switch (portStatus)
                {
                    // Code 0 has no branch of its own and falls through to the code 1 branch, so
                    // it shows the on LED with "ON 2P".
                    case 0: //Invalid_Power_Source
                    case 1: //ON_2P
                        // The image is assigned only when it differs from the wanted one, so
                        // repeated updates with the same status leave the PictureBox untouched.
                        if (ctrlSinglePortStatus.pbxLed.Image != led_on.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_on.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "ON 2P";
                        break;

                    case 2: //ON_4P
                        if (ctrlSinglePortStatus.pbxLed.Image != led_on.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_on.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "ON 4P";
                        break;

                    case 3: //ON_2P_CDP
                        if (ctrlSinglePortStatus.pbxLed.Image != led_on.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_on.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "2P CDP";
                        break;

                    case 4: //ON_4P_CDP
                        if (ctrlSinglePortStatus.pbxLed.Image != led_on.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_on.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "4P CDP";
                        break;

                    // Four codes share this branch, and all of them show the off LED with the same
                    // "OFF VOUT" text.
                    case 6: //OFF_VOUT
                    case 7: //OFF
                    case 45: //FORCE_obsolete
                    case 46: //FORCE_stop
                        if (ctrlSinglePortStatus.pbxLed.Image != led_off.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_off.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "OFF VOUT";
                        break;

                    // Twelve codes collapse into the plain "OFF" label with the off LED.
                    case 8: //pres3
                    case 9: //pres2
                    case 26: //pres_det_err
                    case 28: //pres_cap3
                    case 37: //Voltage  high for t1
                    case 38: //Voltage high for t2
                    case 47: //obsolete
                    case 68: //enable_timer_clk3
                    case 69: //enable_timer_clk4
                    case 70: //disable_timer_clk3
                    case 72: //enable_delay_timer
                    case 76://VI_test_clk
                        if (ctrlSinglePortStatus.pbxLed.Image != led_off.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_off.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "OFF";
                        break;

                    case 12: //UNDEFINED
                        if (ctrlSinglePortStatus.pbxLed.Image != led_off.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_off.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "UnDef";
                        break;

                    case 43: //Force_ON
                        if (ctrlSinglePortStatus.pbxLed.Image != led_on.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_on.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Force ON";
                        break;

                    case 64: // ON-Hi
                        if (ctrlSinglePortStatus.pbxLed.Image != led_on.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_on.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "ON-Hi";
                        break;

                    case 27: //INIT
                        if (ctrlSinglePortStatus.pbxLed.Image != led_off.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_off.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "INIT";
                        break;

                    // Codes 29, 31, 52 and 56 are the only ones that set the yellow LED directly;
                    // the others use the on or off image or leave the LED alone.
                    case 29: //OVL_WAIT
                        if (ctrlSinglePortStatus.pbxLed.Image != led_yellow.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_yellow.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "OVL/UDL";
                        break;

                    case 30: //UDL
                        if (ctrlSinglePortStatus.pbxLed.Image != led_off.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_off.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "UDL";
                        break;

                    case 31: //OVL
                        if (ctrlSinglePortStatus.pbxLed.Image != led_yellow.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_yellow.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "OVL";
                        break;

                    // These branches set the PM_arr flag and the text but never touch the LED
                    // image; the LED keeps its previous picture until timerPM_Tick next alternates
                    // it between off and yellow.
                    case 32://TPPL
                    case 50://VB resistor
                    case 60://More event cause
                    case 61:
                    case 62:
                        PM_arr[colIndex] = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "OFF PM";
                        break;

                    case 73://Load_recovery
                    case 74://r load change
                    case 75://r min ok
                        PM_arr[colIndex] = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "OFF Rcvy";
                        break;

                    case 44: //Force_ERROR - obsolete
                    case 63: //Stop_on_Error
                    case 71://Event_cause-hw
                        PM_arr[colIndex] = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "FORCE Err";
                        break;

                    // Code 49 has no name comment; it is shown as "FP Err OVL" and flagged for
                    // blinking like the branches above.
                    case 49:
                        PM_arr[colIndex] = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "FP Err OVL";
                        break;

                    case 52: //SHORT_WAIT
                        if (ctrlSinglePortStatus.pbxLed.Image != led_yellow.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_yellow.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "SHORT";
                        break;

                    case 56: //FORCED_SHORT
                        if (ctrlSinglePortStatus.pbxLed.Image != led_yellow.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_yellow.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "FP Err SHORT";
                        break;

                    case 17: // ERR_DIS_PD
                    case 18: //FAULT
                    case 33: //Invalid_signature
                    case 51: //SHORT
                    case 55: //I_TEST_INJ_ERR
                        if (ctrlSinglePortStatus.pbxLed.Image != led_off.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_off.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "ERROR";
                        break;

                    case 36: //Hardware_VRFY_ERROR
                        if (ctrlSinglePortStatus.pbxLed.Image != led_off.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_off.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "OFF-Volt-inj";
                        break;

                    case 53: // OVER_USER_TEMP
                    case 54: // TSD_INT
                        if (ctrlSinglePortStatus.pbxLed.Image != led_off.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_off.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "TEMP";
                        break;

                    case 57: //FORCED_OVER_USER_TEMP
                    case 58: //FORCED_TSD_INT
                        if (ctrlSinglePortStatus.pbxLed.Image != led_off.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_off.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "FP-TEMP";
                        break;

                    case 65: // OVER_PWR
                    case 66: // PCUT
                        if (ctrlSinglePortStatus.pbxLed.Image != led_off.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_off.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "OVPWR";
                        break;

                    case 67: // CLASS_ERR
                        if (ctrlSinglePortStatus.pbxLed.Image != led_off.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_off.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "CLASS err";
                        break;

                    // Any code not listed, such as 5, 10 or 11, shows the off LED with "OTHER".
                    default:
                        if (ctrlSinglePortStatus.pbxLed.Image != led_off.Image)
                            ctrlSinglePortStatus.pbxLed.Image = led_off.Image;
                        ctrlSinglePortStatus.lblStatusDes.Text = "OTHER";
                        break;
                }
            }
            catch (Exception error)
            { throw (error); }
        }

        #endregion UpdateLedsByPortsStatus

        #region UpdateViewByProduct

        /// <summary>
        /// Sets visibility and some labels of panel-wide and per-port controls for the given
        /// product. Only the 14-port and bt products use eProduct_IC_Based, and the VelvonoProduct
        /// argument is not read here. Controls that no branch mentions keep whatever visibility
        /// they already had.
        /// </summary>
        private void UpdateViewByProduct(PoE_PRODUCTS_e eProduct, PoE_PRODUCT_IC_BASED_e eProduct_IC_Based, bool VelvonoProduct)
        {
            try
            {
                switch (eProduct)
                {
                    case PoE_PRODUCTS_e.PoE_MATRIX_8PORT:
                    case PoE_PRODUCTS_e.PoE_MATRIX_10PORT:
                        // The text is changed even though the same control is hidden on the next
                        // line.
                        tlp_All_port_type.Text = "Midpower En";
                        tlp_All_port_type.Visible = false;
                        lbl_Icut_dis.Visible = false;
                        lbl_4PairEnDis.Visible = false;
                        btn_en_All_AtModePorts.Visible = false;
                        btn_dis_All_AtModePorts.Visible = false;
                        btn_en_All_Icut_dis.Visible = false;
                        btn_dis_All_Icut_dis.Visible = false;
                        btn_en_All4PairEnDis.Visible = false;
                        btn_dis_All4PairEnDis.Visible = false;
                        // For these two products the detection radio buttons are relabelled.
                        rbt_IEEE.Text = "AF / MiP";
                        rbt_IEEEPS.Text = "AF / MiP + Pre Standard";
                        // The foreach casts every child of panelPorts to CtrlSinglePortStatus, so
                        // any other control type in that panel throws an InvalidCastException,
                        // which the catch rethrows.
                        foreach (CtrlSinglePortStatus cPort in panelPorts.Controls)
                        {
                            cPort.chbAtMode.Visible = false;
                            cPort.chb_Icut_dis.Visible = false;
                            cPort.chb_4PairEnDis.Visible = false;
                        }
                        break;


                    case PoE_PRODUCTS_e.PoE_MATRIX_RJ45_8:
                    case PoE_PRODUCTS_e.PoE_MATRIX_RJ45_10_SPI1:
                    case PoE_PRODUCTS_e.PoE_MATRIX_RJ45_10_SPI2:
                    case PoE_PRODUCTS_e.Single_Port_By_Spi:
                        // All four-pair controls are hidden here and then shown again a few lines
                        // down, so the net result for these products is that the four-pair label
                        // and buttons are visible while the AT-mode and Icut controls stay hidden.
                        tlp_All_port_type.Visible = false;
                        lbl_Icut_dis.Visible = false;
                        lbl_4PairEnDis.Visible = false;
                        btn_en_All_AtModePorts.Visible = false;
                        btn_dis_All_AtModePorts.Visible = false;
                        btn_en_All_Icut_dis.Visible = false;
                        btn_dis_All_Icut_dis.Visible = false;
                        btn_en_All4PairEnDis.Visible = false;
                        btn_dis_All4PairEnDis.Visible = false;
                        lbl_4PairEnDis.Visible = true;
                        btn_en_All4PairEnDis.Visible = true;
                        btn_dis_All4PairEnDis.Visible = true;
                        foreach (CtrlSinglePortStatus cPort in panelPorts.Controls)
                        {
                            cPort.chbAtMode.Visible = false;
                            cPort.chb_Icut_dis.Visible = false;
                        }
                        break;

                    case PoE_PRODUCTS_e.PoE_MATRIX_14PORT:
                    case PoE_PRODUCTS_e.PoE_MATRIX_bt_1x16: //4PAir
                    case PoE_PRODUCTS_e.PoE_MATRIX_bt_1x20:
                    case PoE_PRODUCTS_e.PoE_MATRIX_bt_1x24:
                    case PoE_PRODUCTS_e.PoE_MATRIX_bt_1x28:
                    case PoE_PRODUCTS_e.PoE_MATRIX_bt_1x42:
                    case PoE_PRODUCTS_e.PoE_MATRIX_bt_1x16_v2:
                        // Panel-wide Icut controls follow the product flag in
                        // PoEGlobals.tSystemInfo, so that flag must be set before this method
                        // runs.
                        lbl_Icut_dis.Visible = PoEGlobals.tSystemInfo.bSupportICut_Product;
                        btn_dis_All_Icut_dis.Visible = PoEGlobals.tSystemInfo.bSupportICut_Product;
                        btn_en_All_Icut_dis.Visible = PoEGlobals.tSystemInfo.bSupportICut_Product;
                        lbl_cap_dis.Visible = true;
                        btn_en_All_cap_dis.Visible = true;
                        btn_dis_All_cap_dis.Visible = true;
                        foreach (CtrlSinglePortStatus cPort in panelPorts.Controls)
                        {
                            cPort.chb_cap_dis.Visible = true;
                            // Each port's Icut checkbox is only made visible for the two listed IC
                            // types; for any other IC it is not changed here.
                            if (eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.PoE_MATRIX_MONTEREY3X24 || // match to standard and show cut dis for this IC.
                                eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.PoE_MATRIX_MISSION5C) // match to standard and show cut dis for this IC.
                                cPort.chb_Icut_dis.Visible = true;
                            // The AT-mode checkbox and the port-mode panel are driven by the same
                            // flag with opposite values, so exactly one of them is visible on each
                            // port.
                            cPort.chbAtMode.Visible = !PoEGlobals.tSystemInfo.bPoH_Product;
                            cPort.panelPortMode.Visible = PoEGlobals.tSystemInfo.bPoH_Product;
                            // This test lists the same products as the case labels of this branch,
                            // so within it the condition holds for every product that reaches
                            // here.
                            if (eProduct == PoE_PRODUCTS_e.PoE_MATRIX_14PORT ||
                                eProduct == PoE_PRODUCTS_e.PoE_MATRIX_bt_1x16 || //4PAir
                                eProduct == PoE_PRODUCTS_e.PoE_MATRIX_bt_1x24 || //4PAir
                                eProduct == PoE_PRODUCTS_e.PoE_MATRIX_bt_1x28 || //4PAir
                                eProduct == PoE_PRODUCTS_e.PoE_MATRIX_bt_1x20 || //4PAir
                                eProduct == PoE_PRODUCTS_e.PoE_MATRIX_bt_1x42 || //4PAir
                                eProduct == PoE_PRODUCTS_e.PoE_MATRIX_bt_1x16_v2)
                            {
                                cPort.lbl_force_power_actual.Visible = true;
                                cPort.lbl_4PairEnDis_actual.Visible = true;
                                cPort.lbl_PortType_actual.Visible = true;
                                // The 14-port product gets the three actual-value labels but not
                                // the TPPL, PM2 and PM3 panels that the bt products show.
                                if (eProduct != PoE_PRODUCTS_e.PoE_MATRIX_14PORT)
                                {
                                    cPort.panel_Sum_as_TPPL.Visible = true;
                                    cPort.panel_PortPM2.Visible = true;
                                    cPort.panel_PortPM3.Visible = true;
                                }
                            }
                        }
                        btn_en_All_AtModePorts.Visible = !PoEGlobals.tSystemInfo.bPoH_Product;
                        btn_dis_All_AtModePorts.Visible = !PoEGlobals.tSystemInfo.bPoH_Product;
                        panel_AllPortMode.Visible = PoEGlobals.tSystemInfo.bPoH_Product;
                        // Panel-wide TPPL, PM2 and PM3 controls are only made visible when the
                        // system reports event-cause support; otherwise they are left as they
                        // were.
                        if (PoEGlobals.tSystemInfo.bSupportPorsEventCause)
                        {
                            panelAll_Sum_as_TPPL.Visible = true;
                            tlp_All_Sum_as_TPPL.Visible = true;
                            panelAll_Port_PM2.Visible = true;
                            tlp_All_port_PM2.Visible = true;
                            panelAll_Port_PM3.Visible = true;
                            tlp_All_port_PM3.Visible = true;
                        }
                        break;

                    // The two dev-kit branches hide the reset, save and restore buttons; only the
                    // PD67200 branch also hides each port's four-pair checkbox.
                    case PoE_PRODUCTS_e.PoE_DEV_KIT_PD69200://obsolete
                        btnReset.Visible = false;
                        btnSave.Visible = false;
                        btnRestore.Visible = false;
                        lbl_Icut_dis.Visible = false;
                        lbl_4PairEnDis.Visible = false;
                        btn_en_All_Icut_dis.Visible = false;
                        btn_dis_All_Icut_dis.Visible = false;
                        btn_en_All4PairEnDis.Visible = false;
                        btn_dis_All4PairEnDis.Visible = false;
                        foreach (CtrlSinglePortStatus cPort in panelPorts.Controls)
                        {
                            cPort.chb_Icut_dis.Visible = false;
                        }
                        break;

                    case PoE_PRODUCTS_e.PoE_DEV_KIT_PD67200://obsolete
                        btnRestore.Visible = false;
                        btnSave.Visible = false;
                        btnReset.Visible = false;
                        lbl_Icut_dis.Visible = false;
                        lbl_4PairEnDis.Visible = false;
                        btn_en_All_Icut_dis.Visible = false;
                        btn_dis_All_Icut_dis.Visible = false;
                        btn_en_All4PairEnDis.Visible = false;
                        btn_dis_All4PairEnDis.Visible = false;
                        foreach (CtrlSinglePortStatus cPort in panelPorts.Controls)
                        {
                            cPort.chb_Icut_dis.Visible = false;
                            cPort.chb_4PairEnDis.Visible = false;
                        }
                        break;

                    // An unlisted product does not throw; it only shows an error box naming the
                    // enum value and leaves the view unchanged.
                    default:
                        AccessoriesGlobal.ShowMessageBox("Unknown product number: " + eProduct.ToString(),
                                                         "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
            catch (Exception error)
            { throw (error); }
        }

        #endregion UpdateViewByProduct

        #region Events

        #region chbEnableAll_Click

        /// <summary>
        /// The enable and disable buttons share this handler and are told apart by TabIndex:
        /// Convert.ToBoolean turns 0 into false and any other number into true.
        /// </summary>
        private void chbEnableAll_Click(object sender, EventArgs e)
        {
            try
            {
                ViewToModelEvent(ViewToModelEvents_e.ENABLE_ALL_PORTS, Convert.ToBoolean((sender as Button).TabIndex));
            }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        #endregion chbEnableAll_Click

        #region chbAll_cap_dis_Click

        private void chbAll_cap_dis_Click(object sender, EventArgs e)
        {
            try
            {
                ViewToModelEvent(ViewToModelEvents_e.CAP_DIS_ALL_PORTS, Convert.ToBoolean((sender as Button).TabIndex));
            }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        #endregion chbAll_cap_dis_Click

        private void chbAtModeAllPorts_Click(object sender, EventArgs e)
        {
            try
            {
                // Here TabIndex is sent as a byte mode value rather than a bool; a TabIndex above
                // 255 makes Convert.ToByte throw, and the catch shows the error.
                ViewToModelEvent(ViewToModelEvents_e.AT_MODE_ALL_PORTS, Convert.ToByte((sender as Button).TabIndex));
            }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        private void chbAllCTone_Click(object sender, EventArgs e)
        {
            try
            {
                ViewToModelEvent(ViewToModelEvents_e.CTONE_ALL_PORTS, Convert.ToBoolean((sender as Button).TabIndex));
            }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        private void chbAll_force_power_Click(object sender, EventArgs e)
        {
            try
            {
                ViewToModelEvent(ViewToModelEvents_e.FORCE_POWER_ALL_PORTS,
                                     Convert.ToBoolean((sender as Button).TabIndex));
            }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        #region btnPort_Click

        private void btnPort_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's TabIndex acts as a page row, and the first port index is that row
                // times the ports per screen; with 12 ports per screen, TabIndex 2 would request
                // start index 24.
                int row = (sender as Button).TabIndex;
                ViewToModelFireEvent(ViewToModelEvents_e.PORTS_PANEL_SELECTED_CHANGED,
                                     row * PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN);
            }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        #endregion btnPort_Click

        #region btnReset_Click

        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            { ViewToModelFireEvent(ViewToModelEvents_e.RESET_BUTTON_CLICKED); }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        #endregion btnReset_Click

        #region btnSave_Click

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            { ViewToModelFireEvent(ViewToModelEvents_e.SAVE_BUTTON_CLICKED); }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        #endregion btnSave_Click

        #region btnRestore_Click

        private void btnRestore_Click(object sender, EventArgs e)
        {
            try
            { ViewToModelFireEvent(ViewToModelEvents_e.RESTORE_BUTTON_CLICKED); }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        #endregion btnRestore_Click

        #region btnSetPower_Click

        private void btnSetPower_Click(object sender, EventArgs e)
        {
            try
            {
                double powerBudget;
                // CheckInput receives the text box, the bounds 0 and 65535 and the hex format, and
                // writes the parsed value to powerBudget.
                AccessoriesGlobal.CheckInput(out powerBudget, tbxSetPowerBudget, 0, 65535, true, 0,
                                             MESSAGE_FORMAT_e.FORMAT_HEX);
                // Convert.ToInt32 rounds the double to the nearest integer, and -1 is sent as the
                // second event argument.
                ViewToModelFireEvent(ViewToModelEvents_e.SET_POWER,
                                     Convert.ToInt32(powerBudget), -1);
            }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        #endregion btnSetPower_Click

        #region LineDetection_Click

        /// <summary>
        /// Sends whether the IEEE radio button is checked, so any radio button wired to this
        /// handler sends false unless rbt_IEEE itself is the checked one.
        /// </summary>
        private void LineDetection_Click(object sender, EventArgs e)
        {
            try
            { ViewToModelFireEvent(ViewToModelEvents_e.DETECTION_ALTERNTIVE, rbt_IEEE.Checked); }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        #endregion LineDetection_Click

        #region rbtAlternative_Click

        /// <summary>
        /// Likewise sends only the checked state of rbt_AltA, whichever radio button raised the
        /// click.
        /// </summary>
        private void rbtAlternative_Click(object sender, EventArgs e)
        {
            try
            { ViewToModelFireEvent(ViewToModelEvents_e.POWER_ALTERNTIVE, rbt_AltA.Checked); }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        #endregion rbtAlternative_Click

        #region btnPorts_Click

        private void btnPorts_Click(object sender, EventArgs e)
        {
            try
            {
                // The Tag picks the direction: "plus" moves the start index up by 4 and any other
                // Tag moves it down by 4, so with a start index of 8 the two buttons request 12
                // and 4. A null Tag throws here and is shown by the catch.
                if (((Button)sender).Tag.ToString() == "plus")
                {
                    ViewToModelFireEvent(ViewToModelEvents_e.PORTS_PANEL_SELECTED_CHANGED,
                                         PoEGlobals.tSystemInfo.byPortStartIndex + 4);
                }
                else
                {
                    ViewToModelFireEvent(ViewToModelEvents_e.PORTS_PANEL_SELECTED_CHANGED,
                                         PoEGlobals.tSystemInfo.byPortStartIndex - 4);
                }
            }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        #endregion btnPorts_Click

        private void timerPM_Tick(object sender, EventArgs e)
        {
            try
            {
                // Only the first twelve entries of PM_arr and the first twelve port controls are
                // visited, so both must hold at least twelve items or the catch reports the error.
                for (byte i = 0; i < 12; i++)
                {
                    if (PM_arr[i])
                    {
                        // All flagged ports show the same image on a given tick, so they blink in
                        // step.
                        if (flagPM)
                            ((CtrlSinglePortStatus)panelPorts.Controls[i]).pbxLed.Image = led_off.Image;
                        else
                            ((CtrlSinglePortStatus)panelPorts.Controls[i]).pbxLed.Image = led_yellow.Image;
                    }
                }

                // Flipping the flag after the loop makes the next tick show the other image; for
                // example, a port flagged by UpdateLedsByPortsStatus goes off, yellow, off on
                // successive ticks.
                flagPM = !flagPM;
            }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error, "Power Management timer error"); }
        }

        #endregion Events

        /// <summary>
        /// As with the other all-ports buttons, TabIndex 0 sends false and any other TabIndex sends
        /// true.
        /// </summary>
        private void chbAll4PairEnDis_Click(object sender, EventArgs e)
        {
            try
            {
                ViewToModelEvent(ViewToModelEvents_e.FOUR_PAIR_ENABLE_DISABLE_ALL, Convert.ToBoolean((sender as Button).TabIndex));
            }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        private void cbx_All_Sum_as_TPPL_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                ComboBox cbx = (ComboBox)sender;
                int index = (byte)cbx.SelectedIndex;
                if (index < 0)
                    return;

                // The event is only forwarded while the combo box has focus, so a selection change
                // made when the box is not focused sends nothing to the model.
                if (!cbx.Focused) 
                    return;

                // The selected index is used directly as the Sum_as_TPPL_e value, so the item
                // order in the combo box must match the enum order.
                Sum_as_TPPL_e TPPL_Vallue = (Sum_as_TPPL_e)index;
                ViewToModelEvent(ViewToModelEvents_e.TPPL_SUM_UPDATE, TPPL_Vallue);
            }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        private void cbx_ALL_PortType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                ComboBox cbx = (ComboBox)sender;
                int index = (byte)cbx.SelectedIndex;
                if (index < 0)
                    return;

                // Same focus check as the TPPL combo box, so a selection change made when the box
                // is not focused sends nothing.
                if (!cbx.Focused)
                    return;
                
                // This sends the same AT_MODE_ALL_PORTS event as the AT-mode buttons, with the
                // port type index as the mode byte.
                ViewToModelEvent(ViewToModelEvents_e.AT_MODE_ALL_PORTS, Convert.ToByte(index));
            }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        private void cbx_port_pm2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                ComboBox cbx = (ComboBox)sender;
                int index = (byte)cbx.SelectedIndex;
                if (index < 0)
                    return;

                if (!cbx.Focused)
                    return;

                // PM2 and PM3 changes go through the same PM2_UPDATE event; the setting that did
                // not change is sent as its enum's CLEAR_OPTION.
                PortPM2_e port_PM2_Value = (PortPM2_e)index;
                ViewToModelEvent(ViewToModelEvents_e.PM2_UPDATE, port_PM2_Value, PortPM3_e.CLEAR_OPTION);
            }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        private void cbx_All_port_pm3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                ComboBox cbx = (ComboBox)sender;
                int index = (byte)cbx.SelectedIndex;
                if (index < 0)
                    return;

                if (!cbx.Focused)
                    return;

                PortPM3_e port_PM3_Value = (PortPM3_e)index;
                // Mirror of the PM2 handler: PM2 is sent as CLEAR_OPTION and the chosen index,
                // cast to PortPM3_e, carries the PM3 value.
                ViewToModelEvent(ViewToModelEvents_e.PM2_UPDATE, PortPM2_e.CLEAR_OPTION, port_PM3_Value);
            }
            catch (Exception error)
            { AccessoriesGlobal.ShowExceptionMessageBox(error); }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose call and when it exists,
        /// then lets the base UserControl release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
