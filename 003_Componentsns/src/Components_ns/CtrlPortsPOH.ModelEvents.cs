/*
 * Turns model events into updates on a ports status panel that shows one group of ports at a time.
 * Each event first goes to the twelve per-port child controls. A switch then updates this
 * control's own labels, buttons and radio buttons, and writes to the per-port controls in
 * panelPorts by slot index. Most port events get that slot by subtracting the first logical port
 * of the shown group from the port number. The field byFirstPortShownForClass carries that first
 * port from the group and port-parameter events to the all-port-priority event, which uses it to
 * read the global class array. SetViewByAdminMode sets the admin-only force-power controls; the
 * config-screen event and the admin-mode event both call it.
 */
using Models_ns;
using Globals_PoE_Enhanced_ns;
using Power_Banks_t = Globals_RegistersAccess_ns.Power_Banks_t;
using System;
using System.Windows.Forms;
using Global_ns;
using Components_ns;
using System.Drawing;
using Accessories_ns;
using static Globals_PoE_Enhanced_ns.PoEGlobals;

namespace Components_ns
{
    public partial class CtrlPortsPOH : UserControl
    {
        /// <summary>
        /// First logical port of the group now on screen. e_EventGetPortShown and
        /// e_GetPortParameters write it, and e_GetAllPortPriority adds it to each slot index to
        /// find that port's entry in byArrPortsClass. Until one of those events arrives it stays 0,
        /// so class lookups start at port 0.
        /// </summary>
        private byte byFirstPortShownForClass = 0;

        /// <summary>
        /// Handles one model event. The meaning and element types of objArgsArr depend on ev, and
        /// each case unboxes its elements by position. A boxed value must match the target type
        /// exactly (a boxed int cannot be unboxed as byte), and a short array throws
        /// IndexOutOfRangeException; either error reaches the catch below.
        /// </summary>
        public void RxEventsFromModel(ModelToView_Events_e ev, object[] objArgsArr)
        {
            try
            {
                // The children get every event before the switch, even events the switch ignores
                // and even when the config-screen case returns early below.
                ctrlSinglePortStatus_0.RxEventsFromModel(ev, objArgsArr);
                ctrlSinglePortStatus_1.RxEventsFromModel(ev, objArgsArr);
                ctrlSinglePortStatus_2.RxEventsFromModel(ev, objArgsArr);
                ctrlSinglePortStatus_3.RxEventsFromModel(ev, objArgsArr);
                ctrlSinglePortStatus_4.RxEventsFromModel(ev, objArgsArr);
                ctrlSinglePortStatus_5.RxEventsFromModel(ev, objArgsArr);
                ctrlSinglePortStatus_6.RxEventsFromModel(ev, objArgsArr);
                ctrlSinglePortStatus_7.RxEventsFromModel(ev, objArgsArr);
                ctrlSinglePortStatus_8.RxEventsFromModel(ev, objArgsArr);
                ctrlSinglePortStatus_9.RxEventsFromModel(ev, objArgsArr);
                ctrlSinglePortStatus_10.RxEventsFromModel(ev, objArgsArr);
                ctrlSinglePortStatus_11.RxEventsFromModel(ev, objArgsArr);

                // Events with no case here only reach the child controls above.
                switch (ev)
                {
                    // One-time layout of the configuration view. It runs only while
                    // CtrlInit.bInitCtrlPorts is true and clears that flag at the end, so later
                    // events of this kind do nothing here. If an exception stops it partway, the
                    // flag stays true and the next such event runs the layout again.
                    case ModelToView_Events_e.e_Show_Ports_Config_Screen:

                        if (!CONTROLS_PoEMng.CtrlInit.bInitCtrlPorts)// if ctrl of port not init then quit
                            return;

                        timerPM.Enabled = true;
                        btnReset.Visible = true;
                        btnSave.Visible = true;
                        btnRestore.Visible = true;
                        gbxAlternative.Visible = true;
                        panelPortsButtons.Visible = true;
                        gbxLineDetection.Enabled = true;
                        panelPortsSteps.Visible = true;

                        // Sets the "all ports" columns. Port type and 4-pair are shown; Icut,
                        // capacitor and force-power headers and the TPPL, PM2 and PM3 columns are
                        // hidden.
                        tlp_All_port_type.Visible = true;
                        lbl_Icut_dis.Visible = false;
                        lbl_cap_dis.Visible = false;
                        lbl_force_power.Visible = false;
                        lbl_4PairEnDis.Visible = true;
                        tlp_All_Sum_as_TPPL.Visible = false; panelAll_Sum_as_TPPL.Visible = false;
                        tlp_All_port_PM2.Visible = false; panelAll_Port_PM2.Visible = false;
                        tlp_All_port_PM3.Visible = false; panelAll_Port_PM3.Visible = false;

                        btn_en_All_AtModePorts.Visible = true;
                        btn_dis_All_AtModePorts.Visible = true;
                        btn_en_All_Icut_dis.Visible = true;
                        btn_dis_All_Icut_dis.Visible = true;
                        btn_en_All_cap_dis.Visible = false;
                        btn_dis_All_cap_dis.Visible = false;
                        btn_en_All4PairEnDis.Visible = true;
                        btn_dis_All4PairEnDis.Visible = true;
                        panel_AllPortMode.Visible = false;

                        // Every control in panelPorts is cast to CtrlSinglePortStatus. Any other
                        // kind of control there would throw InvalidCastException. The same holds
                        // for Button in panelPortsButtons just below.
                        foreach (CtrlSinglePortStatus CcSinglePortStatus in panelPorts.Controls)
                        {
                            CcSinglePortStatus.Visible = false;
                        }

                        foreach (Button btn in panelPortsButtons.Controls)
                            btn.Visible = false;

                        // Resets the first eight group buttons to the unselected colour and then
                        // marks button 0 as selected, because the view opens on the first group.
                        // panelPortsButtons must hold at least eight controls or the indexer
                        // throws.
                        for (short i = 0; i < 8; i++)
                            panelPortsButtons.Controls[i].BackColor = Color.Gainsboro;

                        panelPortsButtons.Controls[0].BackColor = Color.DarkGray;

                        // Per-port layout for configuration. Enable, AT-mode and 4-pair checkboxes
                        // are shown. The mode panel, capacitor and Icut checkboxes, force-power
                        // panel and the three "actual" labels are hidden.
                        foreach (CtrlSinglePortStatus CcSinglePortStatus in panelPorts.Controls)
                        {
                            CcSinglePortStatus.chbEnable.Visible = true;
                            CcSinglePortStatus.panelPortMode.Visible = false;
                            CcSinglePortStatus.chbAtMode.Visible = true;
                            CcSinglePortStatus.chb_4PairEnDis.Visible = true;
                            CcSinglePortStatus.chb_cap_dis.Visible = false;
                            CcSinglePortStatus.panelForcePower.Visible = false;
                            CcSinglePortStatus.chb_Icut_dis.Visible = false;
                            CcSinglePortStatus.lbl_force_power_actual.Visible = false;
                            CcSinglePortStatus.lbl_4PairEnDis_actual.Visible = false;
                            CcSinglePortStatus.lbl_PortType_actual.Visible = false;
                        }

                        // Comes after lbl_force_power was hidden above, so in admin mode this call
                        // makes it visible again. Putting it earlier would leave the label hidden
                        // for admins.
                        SetViewByAdminMode(GlobalsGen.bAdminMode);

                        CONTROLS_PoEMng.CtrlInit.bInitCtrlPorts = false;
                        break;
                    // Only hides the port slots; labels and buttons keep their state.
                    case ModelToView_Events_e.e_Show_MainCtrl:
                        foreach (CtrlSinglePortStatus CtrlSinglePortStatus in panelPorts.Controls)
                        {
                            CtrlSinglePortStatus.Visible = false;
                        }
                        break;
                    case ModelToView_Events_e.e_EventGetPortShown://used only when reading is slow
                        // The group number comes from integer division of the first port by the
                        // per-screen count. For example, with 12 ports per screen, first port 24
                        // gives group 2, so button 2 is marked. The result must be a valid button
                        // index.
                        byte byPortFirstPortInGroup = (byte)objArgsArr[0];
                        byFirstPortShownForClass = byPortFirstPortInGroup;

                        byte byGroupNum = (byte)(byPortFirstPortInGroup / PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN);

                        foreach (CtrlSinglePortStatus CtrlSinglePortStatus in panelPorts.Controls)
                        {
                            // Hides every slot. Each slot reappears only when e_GetPortParameters
                            // fills it and sets it visible.
                            CtrlSinglePortStatus.HideCtrlSinglePortStatus();
                            CtrlSinglePortStatus.Visible = false;
                        }

                        // Same eight-button reset as on the config screen, then the current
                        // group's button is marked.
                        for (short i = 0; i < 8; i++)
                            panelPortsButtons.Controls[i].BackColor = Color.Gainsboro;

                        panelPortsButtons.Controls[byGroupNum].BackColor = Color.DarkGray;
                        break;
                    case ModelToView_Events_e.e_EventAdminModeChanged:
                        bool bAdminMode = (bool)objArgsArr[0];
                        SetViewByAdminMode(bAdminMode);
                        break;
                    case ModelToView_Events_e.e_EventGetVmain:
                        double dVmain = (double)objArgsArr[0];
                        // "0.#" shows at most one decimal and drops a trailing zero: 53.76 gives
                        // "53.8" and 54.0 gives "54". The decimal separator follows the current
                        // culture.
                        lblVmain.Text = dVmain.ToString("0.#");
                        break;
                    case ModelToView_Events_e.e_EventGetImain:
                        double dImain = (double)objArgsArr[0];
                        lblImain.Text = dImain.ToString("0.#");
                        break;
                    case ModelToView_Events_e.e_EventGetProduct:
                        // The event carries five arguments, but the product, firmware, parameter
                        // and build labels are read from PoEGlobals.tSystemInfo. Only the product,
                        // IC-based type and PoE flag from the arguments go to UpdateViewByProduct.
                        PoE_PRODUCTS_e eProduct = (PoE_PRODUCTS_e)objArgsArr[0];
                        PoE_FAMILY_PRODUCTS_e ePoE_FAMILY_PRODUCTS = (PoE_FAMILY_PRODUCTS_e)objArgsArr[1];
                        PoE_PRODUCT_IC_BASED_e ePoE_PRODUCT_IC_BASED = (PoE_PRODUCT_IC_BASED_e)objArgsArr[2];
                        bool bPoE_Product = (bool)objArgsArr[3];
                        bool bPoH_Product = (bool)objArgsArr[4];

                        // The product label shows the enum's numeric value, not its name.
                        lblProduct.Text = ((int)PoEGlobals.tSystemInfo.eProduct).ToString();
                        lblFirmware.Text = PoEGlobals.tSystemInfo.sSoftwareVersion;
                        lblParam.Text = PoEGlobals.tSystemInfo.tSoftware_Version.byParam.ToString();
                        // Joins the internal software number and the build number with an
                        // underscore. Each is first passed through AccessoriesGlobal.AddZero, with
                        // 4 for the first and 3 for the second.
                        lblInternalSW_number_and_Build_Num.Text = AccessoriesGlobal.AddZero(PoEGlobals.tSystemInfo.tSoftware_Version.iInternalSWNumber.ToString(), 4, '0', true) + "_" + AccessoriesGlobal.AddZero(PoEGlobals.tSystemInfo.tSoftware_Version.byBuildNum.ToString(), 3, '0', true);

                        UpdateViewByProduct(eProduct, ePoE_PRODUCT_IC_BASED, bPoE_Product);
                        break;
                    case ModelToView_Events_e.e_EventGetMethodOrIEEE:
                        byte byMethodOrIEEE = (byte)objArgsArr[0];

                        byte byIEEE_802_3_Enable = 2;//bits b4:b7 are for IEEE_802.3_Enable. Only bit1 relevant.
                        // Mask 2 tests bit 1 only. For example, 0x03 & 2 gives 2, so IEEEPS is
                        // selected; 0x01 & 2 gives 0, so IEEE is selected. The & produces an int,
                        // so Convert.ToByte turns it back into a byte.
                        byIEEE_802_3_Enable = Convert.ToByte(byIEEE_802_3_Enable & byMethodOrIEEE);
                        if (byIEEE_802_3_Enable == 0)
                        {
                            rbt_IEEE.Checked = true;
                        }
                        else
                        {
                            rbt_IEEEPS.Checked = true;
                        }
                        break;
                    case ModelToView_Events_e.e_EventPortNumber:
                        // byPortsPerPage is used as the number of full group buttons, and byResidu
                        // adds one more button for a partial last group. For example, with 12 per
                        // screen, 2 and 4 give "Ports 0-11", "Ports 12-23" and "Ports 24-27".
                        byte byNumOfPort = (byte)objArgsArr[0];
                        byte byPortsPerPage = (byte)objArgsArr[1];
                        byte byResidu = (byte)objArgsArr[2];

                        // Hides all group buttons and port slots first, so a smaller port count
                        // leaves no old buttons visible.
                        foreach (Control ctrl in panelPortsButtons.Controls)
                        {
                            if (ctrl.Visible)
                                ctrl.Visible = false;
                        }
                        foreach (Control ctrl in panelPorts.Controls)
                        {
                            if (ctrl.Visible)
                                ctrl.Visible = false;
                        }

                        // The plus and minus buttons are enabled only when the port count is above
                        // zero.
                        if (byNumOfPort > 0)
                        {
                            btnPortsPlus.Enabled = true;
                            btnPortsMinus.Enabled = true;
                        }
                        else
                        {
                            btnPortsPlus.Enabled = false;
                            btnPortsMinus.Enabled = false;
                        }

                        // byBtnIndex is declared outside the loop so that afterwards it points at
                        // the button just past the full groups, which the residue button uses.
                        byte byBtnIndex = 0;
                        for (; byBtnIndex < byPortsPerPage; byBtnIndex++)
                        {
                            (panelPortsButtons.Controls[byBtnIndex]).Text = @"Ports " + (byBtnIndex * PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN).ToString() + "-" + (byBtnIndex * PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN + (PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN - 1)).ToString();
                            (panelPortsButtons.Controls[byBtnIndex]).Visible = true;
                        }
                        // The residue button is Controls[byPortsPerPage], so panelPortsButtons
                        // needs at least byPortsPerPage + 1 controls when a residue exists.
                        if (byResidu > 0)
                        {
                            panelPortsButtons.Controls[byBtnIndex].Text = @"Ports " + (byBtnIndex * PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN).ToString() + "-" + (byBtnIndex * PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN + (byResidu - 1)).ToString();
                            panelPortsButtons.Controls[byBtnIndex].Visible = true;
                        }
                        break;
                    case ModelToView_Events_e.e_EventGetAltMode:
                        byte byAltMode = (byte)objArgsArr[0];
                        // Only the value 1 selects alternative B; 0 and any other value select
                        // alternative A.
                        if (byAltMode == 1)
                        {
                            rbt_AltB.Checked = true;
                        }
                        else
                        {
                            rbt_AltA.Checked = true;
                        }
                        break;
                    case ModelToView_Events_e.e_EventBanksVmain_Imain:
                        double dBanksVmain = (double)objArgsArr[0];
                        double dBanksImain = (double)objArgsArr[1];

                        // Here Imain is divided by 1000 and shown with up to two decimals: 1234
                        // gives "1.23" and 2500 gives "2.5". The e_EventGetImain and
                        // e_EventBanksImain cases show their values unscaled with one decimal.
                        lblVmain.Text = dBanksVmain.ToString("0.#");
                        lblImain.Text = ((double)((double)dBanksImain / 1000.0)).ToString("0.##");
                        break;
                    case ModelToView_Events_e.e_EventCalcPower:
                        // Only the limit reaches the view. Because it is an int, the "0.#" format
                        // never adds a decimal: 150 gives "150".
                        int iPowerBankConsumption = (int)objArgsArr[0];
                        byte byNumOfPowerBanks = (byte)objArgsArr[1];
                        int iLimit = (int)objArgsArr[2];
                        byte byIsLimitExceeded = (byte)objArgsArr[3];

                        lbl_PowerLimit.Text = iLimit.ToString("0.#");
                        break;
                    case ModelToView_Events_e.e_EventGetPriority:
                        // iPort indexes panelPorts.Controls directly, with no group offset
                        // subtracted, so it must already be a slot position within the shown
                        // group.
                        int iPort = (int)objArgsArr[0];
                        byte byPreority = (byte)objArgsArr[1];
                        CtrlSinglePortStatus CtrlSinglePortStatus_Priority = (CtrlSinglePortStatus)panelPorts.Controls[(iPort)];
                        // The byte is cast to the priority enum. Values other than the three named
                        // levels leave the label empty.
                        switch ((Globals_RegistersAccess_ns.PortPriority_e)byPreority)
                        {
                            case Globals_RegistersAccess_ns.PortPriority_e.eCritical:
                                CtrlSinglePortStatus_Priority.lblPriority.Text = "Critical";
                                break;
                            case Globals_RegistersAccess_ns.PortPriority_e.eHigh:
                                CtrlSinglePortStatus_Priority.lblPriority.Text = "High";
                                break;
                            case Globals_RegistersAccess_ns.PortPriority_e.eLow:
                                CtrlSinglePortStatus_Priority.lblPriority.Text = "Low";
                                break;
                            default:
                                CtrlSinglePortStatus_Priority.lblPriority.Text = "";
                                break;
                        }
                        break;
                    case ModelToView_Events_e.e_GetInternalStatusNumbersEn:
                        bool bInternalStatusNumbersEn = (bool)objArgsArr[0];
                        // Shows or hides the header for the internal status numbers. Each port's
                        // own number label is handled in e_GetPortParameters.
                        lbl_InternalStatusNnumber.Visible = bInternalStatusNumbersEn;
                        break;
                    case ModelToView_Events_e.e_GetPortParameters:
                        // Fills one port slot. The slot is the port number minus the bundle's
                        // first logical port: port 17 with first port 12 gives slot 5. If the port
                        // is below the first port, the difference is negative, Convert.ToByte
                        // throws OverflowException, and the catch wraps it.
                        byte byPortNumber = (byte)objArgsArr[0];
                        byte byFirstLogicalPortInBundle = (byte)objArgsArr[1];
                        New_Port_Status_t tPort_Status = (New_Port_Status_t)objArgsArr[2];
                        bool boolIsThis4pp = (bool)objArgsArr[3];

                        //update view
                        byte byPortInBundle = Convert.ToByte(byPortNumber - byFirstLogicalPortInBundle);
                        // Stores the group start so a later e_GetAllPortPriority maps slots to the
                        // same ports.
                        byFirstPortShownForClass = byFirstLogicalPortInBundle;

                        // Clears this slot's PM_arr entry each time the port's parameters are
                        // refreshed.
                        PM_arr[byPortInBundle] = false;
                        CtrlSinglePortStatus CtrlSinglePortStatus1 = (CtrlSinglePortStatus)panelPorts.Controls[byPortInBundle];

                        CtrlSinglePortStatus1.lblPort.Text = byPortNumber.ToString();
                        CtrlSinglePortStatus1.chbEnable.Checked = tPort_Status.tDefined_Port_Configuration.bEnDis;
                        CtrlSinglePortStatus1.chb_4PairEnDis.Checked = tPort_Status.tDefined_Port_Configuration.b4Pair_EnDis;
                        // The internal status number is shown only while the model flag is set.
                        // The model's bPresentPortsStatusFormatHex chooses the format. This case
                        // never hides the label when the flag is off.
                        if (ModelInstance.model.bShowInternalStatusNumbers)
                        {
                            CtrlSinglePortStatus1.lblStatusInternalNum.Text = AccessoriesGlobal.GetDataInProperFormat(tPort_Status.byIntenal_port_status.ToString(), ModelInstance.model.bPresentPortsStatusFormatHex, true);
                            if (!CtrlSinglePortStatus1.lblStatusInternalNum.Visible)
                                CtrlSinglePortStatus1.lblStatusInternalNum.Visible = true;
                        }

                        //update port status
                        byte byPortStatus = tPort_Status.Port_Status;
                        // Clears the description, writes the status number in the chosen format,
                        // then updates the LEDs through the slot passed by ref. The class check
                        // further down compares pbxLed.Image, so any LED change made here has to
                        // come before it.
                        CtrlSinglePortStatus1.lblStatusDes.Text = "";
                        CtrlSinglePortStatus1.lblStatusNum.Text = AccessoriesGlobal.GetDataInProperFormat(byPortStatus.ToString(), ModelInstance.model.bPresentPortsStatusFormatHex, true);
                        UpdateLedsByPortsStatus(ref CtrlSinglePortStatus1, byPortStatus, byPortInBundle);
                        //^update port status

                        if (PoEGlobals.tSystemInfo.bPoH_Product)
                        {
                            // On PoH products the port-type combo index is set to the enum's
                            // integer value, so the combo items must be in the enum's order. On
                            // other products the AT checkbox is checked only for e_AT.
                            CtrlSinglePortStatus1.cbx_PortType.SelectedIndex = (int)tPort_Status.tDefined_Port_Configuration.eAf_At_PoH;
                        }
                        else
                        {
                            if (tPort_Status.tDefined_Port_Configuration.eAf_At_PoH == AF_AT_POH_e.e_AT)
                                CtrlSinglePortStatus1.chbAtMode.Checked = true;
                            else
                                CtrlSinglePortStatus1.chbAtMode.Checked = false;
                        }

                        // True for any product outside the six listed manager and injector types,
                        // and always true for the TDM manager. Only then are the actual port type,
                        // 4-pair and force-power labels filled.
                        if (
                            (PoEGlobals.tSystemInfo.eProduct != PoE_PRODUCTS_e.e_POE_MNGR_EHN &&
                            PoEGlobals.tSystemInfo.eProduct != PoE_PRODUCTS_e.e_POE_MNGR_EHN_128 &&
                           PoEGlobals.tSystemInfo.eProduct != PoE_PRODUCTS_e.e_POE_INJ_8_PORT &&
                          PoEGlobals.tSystemInfo.eProduct != PoE_PRODUCTS_e.e_POE_INJ_12_PORT &&
                         PoEGlobals.tSystemInfo.eProduct != PoE_PRODUCTS_e.e_POE_INJ_16_PORT &&
                        PoEGlobals.tSystemInfo.eProduct != PoE_PRODUCTS_e.e_POE_INJ_24_PORT) ||
                        PoEGlobals.tSystemInfo.eProduct == PoE_PRODUCTS_e.e_POE_MNGR_TDM
                            )
                        {
                            // Maps the actual port type to "AF", "AT" or "PoH"; any other value
                            // gives an empty label.
                            if (tPort_Status.tActual_Port_Configuration.eAf_At_PoH == AF_AT_POH_e.e_AF)
                                CtrlSinglePortStatus1.lbl_PortType_actual.Text = "AF";
                            else if (tPort_Status.tActual_Port_Configuration.eAf_At_PoH == AF_AT_POH_e.e_AT)
                                CtrlSinglePortStatus1.lbl_PortType_actual.Text = "AT";
                            else if (tPort_Status.tActual_Port_Configuration.eAf_At_PoH == AF_AT_POH_e.e_PoH)
                                CtrlSinglePortStatus1.lbl_PortType_actual.Text = "PoH";
                            else
                                CtrlSinglePortStatus1.lbl_PortType_actual.Text = "";

                            // The actual 4-pair flag shows as "4-P" or "2-P", and the actual
                            // force-power flag as "Force" or "Normal".
                            if (tPort_Status.tActual_Port_Configuration.bFourPair_EnDis)
                                CtrlSinglePortStatus1.lbl_4PairEnDis_actual.Text = "4-P";
                            else
                                CtrlSinglePortStatus1.lbl_4PairEnDis_actual.Text = "2-P";

                            if (tPort_Status.tActual_Port_Configuration.bForcePower)
                                CtrlSinglePortStatus1.lbl_force_power_actual.Text = "Force";
                            else
                                CtrlSinglePortStatus1.lbl_force_power_actual.Text = "Normal";
                        }

                        // The class is shown only if it is 0 to 4 and the LED holds the same Image
                        // instance as led_on. This is a reference comparison, so an equal-looking
                        // copy of the picture does not count. Otherwise the label shows "---".
                        if (tPort_Status.Class >= 0 && tPort_Status.Class <= 4 && CtrlSinglePortStatus1.pbxLed.Image == led_on.Image)
                            CtrlSinglePortStatus1.lblClass.Text = tPort_Status.Class.ToString();
                        else
                            CtrlSinglePortStatus1.lblClass.Text = "---";

                        //update force power stuff
                        if (boolIsThis4pp)
                        {
                            if (PoEGlobals.tSystemInfo.eProduct == PoE_PRODUCTS_e.e_POE_MNGR_HPOE_24P_AT_AF ||
                                PoEGlobals.tSystemInfo.eProduct == PoE_PRODUCTS_e.e_POE_MNGR_HPOE_24P_AT_AF_2)
                            {
                                if (tPort_Status.Port_Status == (byte)Port_Status_e.e_ForcePower_Regulation)
                                    CtrlSinglePortStatus1.chb_force_power.Checked = true;
                                else
                                    CtrlSinglePortStatus1.chb_force_power.Checked = false;
                            }
                            else
                                CtrlSinglePortStatus1.chb_force_power.Checked = tPort_Status.tDefined_Port_Configuration.bForcePower;


                            // Visibility is written only when it would change.
                            if (!CtrlSinglePortStatus1.panelForcePower.Visible)
                                CtrlSinglePortStatus1.panelForcePower.Visible = true;
                        }
                        else
                        {
                            if (CtrlSinglePortStatus1.panelForcePower.Visible)
                                CtrlSinglePortStatus1.panelForcePower.Visible = false;
                        }
                        //^update force power stuff
                        CtrlSinglePortStatus1.chb_cap_dis.Checked = tPort_Status.tDefined_Port_Configuration.bCap_Disabled;

                        // The capacitor and Icut checkboxes are updated from the defined
                        // configuration even while the config screen keeps them hidden.
                        CtrlSinglePortStatus1.chb_Icut_dis.Checked = tPort_Status.tDefined_Port_Configuration.bIcut_Disabled;

                        // The slot is made visible only after all its fields are filled. This is
                        // what brings back slots hidden by e_EventGetPortShown or the config
                        // screen.
                        if (!CtrlSinglePortStatus1.Visible)
                            CtrlSinglePortStatus1.Visible = true;
                        break;
                    case ModelToView_Events_e.e_GetICut_dis: // this event occurs when there is a user action (clicking) only                           
                        byte byCut_dis_PortNumber = (byte)objArgsArr[0];
                        byte byCut_dis_FirstLogicalPortInBundle = (byte)objArgsArr[1];
                        bool bCut_dis_enable = (bool)objArgsArr[2];

                        // Uses the same slot rule as e_GetPortParameters. It also shows the Icut
                        // checkbox that the config screen hid.
                        byte bby_Icut_dis_PortInBundle = Convert.ToByte(byCut_dis_PortNumber - byCut_dis_FirstLogicalPortInBundle);

                        CtrlSinglePortStatus CtrlSinglePortStatus2_Icutdis = (CtrlSinglePortStatus)panelPorts.Controls[bby_Icut_dis_PortInBundle];
                        CtrlSinglePortStatus2_Icutdis.chb_Icut_dis.Checked = bCut_dis_enable;
                        CtrlSinglePortStatus2_Icutdis.chb_Icut_dis.Visible = true;
                        break;

                    case ModelToView_Events_e.e_PortMeasurements:
                        byte byPort = (byte)objArgsArr[0];
                        byte byOffset = (byte)objArgsArr[1];
                        Port_Measurements_t tPort_Measurements = (Port_Measurements_t)objArgsArr[2];

                        // The slot is the port minus the offset. Power arrives in mW and is shown
                        // in W with one decimal: 15437 gives "15.4". Current is shown in mA as
                        // received.
                        byte byPortNum = Convert.ToByte(byPort - byOffset);
                        CtrlSinglePortStatus CtrlSinglePortStatus3 = (CtrlSinglePortStatus)panelPorts.Controls[byPortNum];
                        CtrlSinglePortStatus3.lblPower.Text = ((double)(tPort_Measurements.Power_Consumption_mW / 1000.0)).ToString("0.#");
                        CtrlSinglePortStatus3.lblPower.Visible = true;
                        CtrlSinglePortStatus3.lblCurrent.Text = tPort_Measurements.Calculated_Current_mA.ToString("0.#");
                        CtrlSinglePortStatus3.lblCurrent.Visible = true;
                        break;

                    case ModelToView_Events_e.e_GetAll_Port_PM:
                        byte byPort_AllPM = (byte)objArgsArr[0];
                        byte byOffset_AllPM = (byte)objArgsArr[1];
                        FourPair_Port_Parameters_t t_AllPM = (FourPair_Port_Parameters_t)objArgsArr[2];

                        // Applies three 4-pair settings (TPPL, PM2, PM3) to one slot, each in the
                        // same way: user value to the combo index, actual value to a text label.
                        byte byPortNum_AllPM = Convert.ToByte(byPort_AllPM - byOffset_AllPM);
                        CtrlSinglePortStatus CtrlSinglePortStatus4_AllPM = (CtrlSinglePortStatus)panelPorts.Controls[byPortNum_AllPM];

                        // Both values must be below the enum's name count minus one, so the
                        // last-declared member is rejected too. For example, four names allow 0 to
                        // 2. If either value fails, the label shows "ERR" and the combo keeps its
                        // old selection.
                        if (
                            t_AllPM.bySum_as_TPPL_User_configuration_bits_0_3 < Enum.GetNames(typeof(Sum_as_TPPL_e)).Length - 1 &&
                            t_AllPM.bySum_as_TPPL_Actual_configuration_bits_4_7 < Enum.GetNames(typeof(Sum_as_TPPL_e)).Length - 1)
                        {
                            CtrlSinglePortStatus4_AllPM.cbx_Sum_as_TPPL.SelectedIndex = (int)t_AllPM.bySum_as_TPPL_User_configuration_bits_0_3;
                            switch ((Sum_as_TPPL_e)t_AllPM.bySum_as_TPPL_Actual_configuration_bits_4_7)
                            {
                                case Sum_as_TPPL_e.e_Dynamic:
                                    CtrlSinglePortStatus4_AllPM.lbl_actual_Sum_as_TPPL.Text = "Dynamic";
                                    break;
                                case Sum_as_TPPL_e.e_TPPL:
                                    CtrlSinglePortStatus4_AllPM.lbl_actual_Sum_as_TPPL.Text = "TPPL";
                                    break;
                                case Sum_as_TPPL_e.e_PPL:
                                    CtrlSinglePortStatus4_AllPM.lbl_actual_Sum_as_TPPL.Text = "PPL";
                                    break;
                                default:
                                    CtrlSinglePortStatus4_AllPM.lbl_actual_Sum_as_TPPL.Text = "ERR";
                                    break;
                            }
                        }
                        else
                            CtrlSinglePortStatus4_AllPM.lbl_actual_Sum_as_TPPL.Text = "ERR";
                        // The panel is shown whether or not the values were valid, so "ERR" stays
                        // visible.
                        CtrlSinglePortStatus4_AllPM.panel_Sum_as_TPPL.Visible = true;

                        // Same range rule as TPPL, checked against the PM2 enum's name count.
                        if (
                            t_AllPM.byPortPM2_User_configuration_bits_0_3 < Enum.GetNames(typeof(PortPM2_e)).Length - 1 &&
                            t_AllPM.byPortPM2_Actual_configuration_bits_4_7 < Enum.GetNames(typeof(PortPM2_e)).Length - 1)
                        {
                            CtrlSinglePortStatus4_AllPM.cbx_port_pm2.SelectedIndex = (int)t_AllPM.byPortPM2_User_configuration_bits_0_3;
                            switch ((PortPM2_e)t_AllPM.byPortPM2_Actual_configuration_bits_4_7)
                            {
                                case (PortPM2_e.e_Class):
                                    CtrlSinglePortStatus4_AllPM.lbl_actual_PortPM2.Text = "Class";
                                    break;
                                case (PortPM2_e.e_PM_MAX):
                                    CtrlSinglePortStatus4_AllPM.lbl_actual_PortPM2.Text = "PM Max";
                                    break;
                                case (PortPM2_e.e_ICut):
                                    CtrlSinglePortStatus4_AllPM.lbl_actual_PortPM2.Text = "ICut";
                                    break;
                                case (PortPM2_e.e_PPL):
                                    CtrlSinglePortStatus4_AllPM.lbl_actual_PortPM2.Text = "PPL";
                                    break;
                                default:
                                    CtrlSinglePortStatus4_AllPM.lbl_actual_PortPM2.Text = "ERR";
                                    break;
                            }
                        }
                        else
                            CtrlSinglePortStatus4_AllPM.lbl_actual_PortPM2.Text = "ERR";
                        // Shown even when the label reads "ERR".
                        CtrlSinglePortStatus4_AllPM.panel_PortPM2.Visible = true;

                        // Same range rule again, checked against the PM3 enum.
                        if (
                            t_AllPM.byPortPM3_User_configuration_bits_0_3 < Enum.GetNames(typeof(PortPM3_e)).Length - 1 &&
                            t_AllPM.byPortPM3_Actual_configuration_bits_4_7 < Enum.GetNames(typeof(PortPM3_e)).Length - 1)
                        {
                            CtrlSinglePortStatus4_AllPM.cbx_port_pm3.SelectedIndex = (int)t_AllPM.byPortPM3_User_configuration_bits_0_3;
                            switch ((PortPM3_e)t_AllPM.byPortPM3_Actual_configuration_bits_4_7)
                            {
                                case (PortPM3_e.e_NoCond):
                                    CtrlSinglePortStatus4_AllPM.lbl_actual_PortPM3.Text = "No cond";
                                    break;
                                case (PortPM3_e.e_Cond_1_3):
                                    CtrlSinglePortStatus4_AllPM.lbl_actual_PortPM3.Text = "Cond 1-3";
                                    break;
                                case (PortPM3_e.e_Cond_0_3):
                                    CtrlSinglePortStatus4_AllPM.lbl_actual_PortPM3.Text = "Cond 0-3";
                                    break;
                                case (PortPM3_e.e_Cond_1_4):
                                    CtrlSinglePortStatus4_AllPM.lbl_actual_PortPM3.Text = "Cond 1-4";
                                    break;
                                case (PortPM3_e.e_Cond_0_4):
                                    CtrlSinglePortStatus4_AllPM.lbl_actual_PortPM3.Text = "Cond 0-4";
                                    break;
                                default:
                                    CtrlSinglePortStatus4_AllPM.lbl_actual_PortPM3.Text = "ERR";
                                    break;
                            }
                        }
                        else
                            CtrlSinglePortStatus4_AllPM.lbl_actual_PortPM3.Text = "ERR";
                        // Shown even when the label reads "ERR".
                        CtrlSinglePortStatus4_AllPM.panel_PortPM3.Visible = true;
                        break;

                    case ModelToView_Events_e.e_EventBanksImain:
                        double dBanksImain_12 = (double)objArgsArr[0];
                        // Shown unscaled with one decimal, unlike e_EventBanksVmain_Imain, which
                        // divides by 1000.
                        lblImain.Text = dBanksImain_12.ToString("0.#");
                        break;
                    case ModelToView_Events_e.e_GetPowerBanksAllData:
                        byte byIndex = (byte)objArgsArr[0];
                        // Only the passed bank's shutdown voltages are shown; byIndex does not
                        // select a label. The e_GetVminVmax case writes the same two labels.
                        Power_Banks_t tPower_Banks = (Power_Banks_t)objArgsArr[1];

                        lblMaxVolt.Text = tPower_Banks.dMaxShutdownVoltage.ToString("0.#");
                        lblMinVolt.Text = tPower_Banks.dMinShutdownVoltage.ToString("0.#");
                        break;
                    case ModelToView_Events_e.e_EventPowerConsumption:
                        // Only the two power totals are shown; the limits and bank count are not.
                        int iTotalPowerConsumption = (int)objArgsArr[0];
                        int iTotalCalculatedPowerConsumption = (int)objArgsArr[1];
                        int iLimit_es = (int)objArgsArr[2];
                        int iTempLimit_es = (int)objArgsArr[3];
                        byte numOfPowerBanks_es = (byte)objArgsArr[4];

                        lblPowerConsumption.Text = iTotalPowerConsumption.ToString();
                        lbl_CalcPower.Text = iTotalCalculatedPowerConsumption.ToString();
                        break;
                    case ModelToView_Events_e.e_GetAllPortPriority:
                        // j runs over the slots of the displayed group and indexes
                        // panelPorts.Controls; the class array is indexed by the group's first
                        // port plus j, limited to byNumberOfLogicalPorts.
                        for (int j = 0; j < PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN && byFirstPortShownForClass + j < PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; j++)
                        {
                            // Slot j shows port byFirstPortShownForClass + j. For example, with 12
                            // per screen, first port 24 and 28 logical ports, the loop stops after
                            // j = 3, so the last partial group never reads past the ports that
                            // exist.
                            CtrlSinglePortStatus CtrlSinglePortStatus_11 = (CtrlSinglePortStatus)panelPorts.Controls[j];
                            int iClassIdx = byFirstPortShownForClass + j;

                            // Uses the same rule as the per-port class display: 0 to 4 and the LED
                            // is led_on.Image, otherwise "---".
                            if (PoEGlobals.tSystemInfo.byArrPortsClass[iClassIdx] >= 0 && PoEGlobals.tSystemInfo.byArrPortsClass[iClassIdx] <= 4 && CtrlSinglePortStatus_11.pbxLed.Image == led_on.Image)
                                CtrlSinglePortStatus_11.lblClass.Text = PoEGlobals.tSystemInfo.byArrPortsClass[iClassIdx].ToString();
                            else
                                CtrlSinglePortStatus_11.lblClass.Text = "---";

                            // The class label is made visible even when it reads "---".
                            CtrlSinglePortStatus_11.lblClass.Visible = true;
                        }
                        break;
                    case ModelToView_Events_e.e_GetVminVmax:
                        // Takes the voltages from the global system info, not from event
                        // arguments.
                        lblMaxVolt.Text = PoEGlobals.tSystemInfo.dMaxVolt.ToString("0.#");
                        lblMinVolt.Text = PoEGlobals.tSystemInfo.dMinVolt.ToString("0.#");
                        break;
                    case ModelToView_Events_e.e_EventBanksVSupply:
                        double dVsupply = (double)objArgsArr[0];
                        double dVmain_Supply = (double)objArgsArr[1];
                        // The supply voltage goes into the Vmain label; the second argument is not
                        // displayed.
                        lblVmain.Text = dVsupply.ToString("0.#");
                        break;

                   

                    case ModelToView_Events_e.e_ShowButtonsByExMismatch:
                        bool bEA_Mismatch = (bool)objArgsArr[0];

                        // Only sets whether the disable-all force-power button is enabled. Whether
                        // it is visible is decided by SetViewByAdminMode.
                        btn_dis_All_force_power.Enabled = bEA_Mismatch;

                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the forwarding or the switch becomes a plain Exception whose
                // message is the event name plus the original message. The original exception is
                // not attached, so callers see neither its type nor its stack.
                throw new Exception(ev.ToString() + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Shows the disable-all force-power button and its label only in admin mode. The
        /// config-screen case calls it after its own visibility settings, so it wins over them.
        /// </summary>
        private void SetViewByAdminMode(bool bAdminMode)
        {
            try
            {
                btn_dis_All_force_power.Visible = bAdminMode;
                lbl_force_power.Visible = bAdminMode;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

}
