/*
 * Routes user actions from the view to device operations and reports results back through
 * GlobalsGen.Global_FireModelToViewEvent. RxEventsFromView first checks a blocking flag, the
 * connection state and the base class. It then either changes model state directly or hands a
 * handler and the argument array to StartOperation. The same partial class also handles a device
 * reset message, runs a looping 15-byte command script on a BackgroundWorker, loads persisted
 * settings at startup and copies power and device status into the shared PoEGlobals.tSystemInfo
 * before firing it to the view. Shared state includes the tPoEEnhancedEndPoint endpoint,
 * tActiveCommParams, tMsg and several display flags that the startup read sets and later view
 * events change.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using PoEManagerEnhancedMode_ns;
using PoEManagerEnhancedMode_ns.Properties;
using EndPoint_ns;
using Global_ns;
using Globals_PoE_Enhanced_ns;
using AccessoriesVelvonoPoE_ns;

namespace Models_ns
{
    public partial class Model : BaseModel
    {
        #region Incoming View Events

        //**************************************************************************
        //**************************************************************************
        //          Incoming Events from view
        //**************************************************************************
        //**************************************************************************
        public override void RxEventsFromView(ViewToModelEvents_e ev, object[] objArgsArr)
        {
            // Any exception raised in this method, such as an invalid cast of an objArgsArr entry,
            // is caught below and sent to the view as an eREFRESH_DATA message rather than passed
            // to the caller.
            try
            {
                // This check runs first, so while the flag is false every event, basic or not, is
                // dropped with no feedback to the view.
                if (bEnableIncomingEvents == false)  // block incoming events when thread is active
                    return;
                // The && means bIsNotBasicEvent runs only when the connection check fails, and
                // then only events it accepts are dropped. Because ev is passed by ref, that call
                // may change which event the base handler and the switch below see.
                if (!bIsConnectionStatusOK(0, 0) && bIsNotBasicEvent(ref ev))
                    return;
                // The base class gets the event next, and a true return means it has been handled.
                // The switch below therefore only sees events the base layer did not take.
                if (RxBaseEventsFromModel(ev, objArgsArr))
                    return;

                // Most cases pass a handler and the unchanged argument array to StartOperation,
                // some with true as a third argument. Which cases pass the flag is decided per
                // case: Save and Reset each pass true, but the combined SaveAndReset does not.
                // Event values with no case here are ignored.
                switch (ev)
                {
                    //ViewToModelEvents_e.eCLEAR_ALL_APPLICATIONS_ON_CLICK
                    case ViewToModelEvents_e.eCLEAR_ALL_APPLICATIONS_ON_CLICK:
                        // objArgsArr[0] must be a boxed bool, or the cast throws and the catch
                        // below reports it. No device command is sent; the value is only echoed
                        // back to the view.
                        bool bAllOFF = (bool)objArgsArr[0];
                        GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eCLEAR_ALL_APPLICATIONS_ON_CLICK, bAllOFF);
                        break;

                    // ViewToModelEvents_e.eSELECTED_TAB_CHANGED
                    case ViewToModelEvents_e.eSELECTED_TAB_CHANGED:
                        // Chip selection goes through StartOperation with the flag set. The notify
                        // case below is different: it only updates state, synchronously and on
                        // this thread.
                        StartOperation(OnChipSelected, objArgsArr, true);
                        break;

                    // ViewToModelEvents_e.eNOTIFY_SELECTED_TAB_CHANGED
                    case ViewToModelEvents_e.eNOTIFY_SELECTED_TAB_CHANGED:
                        // The selected tab name is stored in shared system info, where other code
                        // can read which tab is active.
                        PoEGlobals.tSystemInfo.sSelectedTabName = (string)objArgsArr[0];
                        // Both flags are set here and are not cleared in this method, so the code
                        // that consumes them must reset them.
                        bExecuteCommandsImmediately = true;
                        bSelectedTabChanged = true;
                        // Every per-tab execute-once flag is re-armed, not just the one for the
                        // new tab. As a result, each tab's one-time read runs again after any tab
                        // change.
                        CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPortsPOH_ExecuteOnce = true;
                        CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPortsBT_ExecuteOnce = true;
                        CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPM_ExecuteOnce = true;
                        CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabIC_Status_ExecuteOnce = true;
                        CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPPL_ExecuteOnce = true;
                        CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabTPPL_ExecuteOnce = true;
                        switch (PoEGlobals.tSystemInfo.sSelectedTabName)
                        {
                            case "tabPortsPOH":
                                break;
                            case "tabPortsBT":
                                break;
                            case "tabBT_PORT_PARAMETERS":
                                break;
                            case "tabPM":
                                break;
                            case "tabTemperature":
                                break;
                            case "tabPortPowerLimit":
                                break;
                            case "tab_Direct_Access":
                                break;
                        }
                        // The startup timer is rearmed with the value 100 only while online. When
                        // offline, a tab change just leaves the flags above set.
                        if(bIsOnline)
                            UpdateStartUpTimer(100 );
                        break;

                    //ViewToModelEvents_e.eGetAlertThresholdsAll
                    case ViewToModelEvents_e.eGetAlertThresholdsAll:
                        // The all-banks and selected-bank threshold events differ only in the
                        // handler they start; both receive the view's array unchanged.
                        StartOperation(SetVmainThresholdsForAllBanks, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGetAlertThresholdsBank
                    case ViewToModelEvents_e.eGetAlertThresholdsBank:
                        StartOperation(SetVmainThresholdsForSelectedBank, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGetPPL
                    case ViewToModelEvents_e.eGetPPL:
                        // eGetPPL and eGetTPPL start the same handler, which reads both limits.
                        // Either event therefore refreshes both PPL and TPPL.
                        StartOperation(GetPPL_and_TPPL_ONCE, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eSetPPL
                    case ViewToModelEvents_e.eSetPPL:
                        StartOperation(SetPPL, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGetTPPL
                    case ViewToModelEvents_e.eGetTPPL:
                        StartOperation(GetPPL_and_TPPL_ONCE, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eSetTPPL
                    case ViewToModelEvents_e.eSetTPPL:
                        StartOperation(SetTPPL, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eSetSinglePort_PPL
                    case ViewToModelEvents_e.eSetSinglePort_PPL:
                        StartOperation(SetSinglePort_PPL, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGetPortsPriority
                    case ViewToModelEvents_e.eGetPortsPriority:
                        StartOperation(GetPortsPriority_ONCE, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eSetPortsPriority
                   case ViewToModelEvents_e.eSetPortsPriority:
                        StartOperation(SetPortsPriority_ONCE, objArgsArr);
                        break;

                    //ViewToModelEvents_e.ePoEEM_WriteDebugMsg
                    case ViewToModelEvents_e.ePoEEM_WriteDebugMsg:
                        // Writing a debug message also goes through StartOperation, so it is
                        // handled in the same way as a device command.
                        StartOperation(PoEEM_WriteDebugMsg, objArgsArr);
                        break;

                    //ViewToModelEvents_e.ebtnSetAllPortsEnDis
                    case ViewToModelEvents_e.ebtnSetAllPortsEnDis:
                        StartOperation(SetAllPortsEnDis, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.ebtnSetAllCapDis
                    case ViewToModelEvents_e.ebtnSetAllCapDis:
                        StartOperation(SetAllCapDis, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.ebtnSetAllPortsAtMode
                    case ViewToModelEvents_e.ebtnSetAllPortsAtMode:
                        StartOperation(SetAllPortsAtMode, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.e_BTN_Set_IC_AtMode_Click,
                    case ViewToModelEvents_e.e_BTN_Set_IC_AtMode_Click:
                        StartOperation(SetSingleICAtMode, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSetSinglePortEnDis
                    case ViewToModelEvents_e.eSetSinglePortEnDis:
                        StartOperation(SetSinglePortEnDis, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSetCapDis
                    case ViewToModelEvents_e.eSetCapDis:
                        StartOperation(SetCapDis, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSetSinglePortMode
                    case ViewToModelEvents_e.eSetSinglePortMode:
                        StartOperation(SetSinglePortMode, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSetSinglePortPM2_Mode                    
                    case ViewToModelEvents_e.eSetSinglePortPM2_Mode:
                        StartOperation(SetSinglePortPM2_Mode, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSetSinglePortIcutDis
                    case ViewToModelEvents_e.eSetSinglePortIcutDis:
                        StartOperation(SetSinglePortIcutDis, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSetAllPorts_IcutDis
                    case ViewToModelEvents_e.eSetAllPorts_IcutDis:
                        StartOperation(SetAllPorts_IcutDis, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSetSinglePortForcePower
                    case ViewToModelEvents_e.eSetSinglePortForcePower:
                        StartOperation(SetSinglePortForcePower, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSetSingleSum_as_TPPL_Mode
                    case ViewToModelEvents_e.eSetSingleSum_as_TPPL_Mode:
                        StartOperation(SetSingleSum_as_TPPL_Mode, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.ebtn_Set_Force_Port_Power_Click
                    case ViewToModelEvents_e.ebtn_Set_Force_Port_Power_Click:
                        // bUL_MODE picks the group-based force-power handler or the all-ports one.
                        // Both receive the same argument array and flag, so the arguments are not
                        // adapted per mode here.
                        if (bUL_MODE)
                            StartOperation(SetPorcePowerGroups, objArgsArr, true);
                        else
                            StartOperation(SetAllPorcePower, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSetSingle4PairPortEnDis
                    case ViewToModelEvents_e.eSetSingle4PairPortEnDis:
                        StartOperation(SetSingle4PairPortEnDis, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSetAll4PairPortsEnDis
                    case ViewToModelEvents_e.eSetAll4PairPortsEnDis:
                        StartOperation(SetAll4PairPortsEnDis, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSetAllPortsPM2_AND_PM3_Mode
                    case ViewToModelEvents_e.eSetAllPortsPM2_AND_PM3_Mode:
                        StartOperation(PoE_SetAll_PortPM2_PM3_Mode, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSetAllPorts_Sum_as_TPPL
                    case ViewToModelEvents_e.eSetAllPorts_Sum_as_TPPL:
                        StartOperation(SetAllPorts_Sum_as_TPPL, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eGetGlobalInterruptEvents
                    case ViewToModelEvents_e.eGetGlobalInterruptEvents:
                        StartOperation(GetInterruptEvents, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGetGlobalInterruptMask
                    case ViewToModelEvents_e.eGetGlobalInterruptMask:
                        StartOperation(GetInterruptMask, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eSetGlobalInterruptMask
                    case ViewToModelEvents_e.eSetGlobalInterruptMask:
                        StartOperation(SetInterruptMask, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGetBTInterruptEvents_PORTC:
                    case ViewToModelEvents_e.eGetBTInterruptEvents_PORTC:
                        StartOperation(GetBTEventsInterruptEvents, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGetBTEventCause
                    case ViewToModelEvents_e.eGetBTEventCause:
                        StartOperation(GetBTEventCause, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGetBT_PortStatus_PORTC
                    case ViewToModelEvents_e.eGetBT_PortStatus_PORTC:
                        StartOperation(GetBTPortStatus, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGet_BT_PoE_Device_Status_PORTC:
                    case ViewToModelEvents_e.eGet_BT_PoE_Device_Status_PORTC:
                        StartOperation(Get_BT_PoE_Device_Status, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGetBTEventsInterruptMask
                    case ViewToModelEvents_e.eGetBTEventsInterruptMask:
                        StartOperation(GetBTEventsInterruptMask, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eSetBTEventsInterruptMask
                    case ViewToModelEvents_e.eSetBTEventsInterruptMask:
                        StartOperation(SetBTEventsInterruptMask, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGet_BT_PORT_PARAMETERS:                    
                    case ViewToModelEvents_e.eGet_BT_PORT_PARAMETERS:
                        StartOperation(Get_BT_port_parameters, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGet_BT_LLDP_PSE_Data:
                    case ViewToModelEvents_e.eGet_BT_LLDP_PSE_Data:
                        StartOperation(Get_BT_LLDP_PSE_Data, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGet_BT_LLDP_PD_Req:
                    case ViewToModelEvents_e.eGet_BT_LLDP_PD_Req:
                        StartOperation(Get_BT_LLDP_PD_Req, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGet_BT_CDP_PSE_Data:
                    case ViewToModelEvents_e.eGet_BT_CDP_PSE_Data:
                        StartOperation(Get_BT_CDP_PSE_Data, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eSet_BT_LLDP_PD_Req:
                    case ViewToModelEvents_e.eSet_BT_LLDP_PD_Req:
                        StartOperation(Set_BT_LLDP_PD_Req, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eSet_BT_CDP_PD_Req:
                    case ViewToModelEvents_e.eSet_BT_CDP_PD_Req:
                        StartOperation(Set_BT_CDP_PD_Req, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eSet_BT_CDP_PwrUp_Alt_B:
                    case ViewToModelEvents_e.eSet_BT_CDP_PwrUp_Alt_B:
                        StartOperation(Set_BT_CDP_PwrUp_Alt_B, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGet_BT_CDP_PwrUp_Alt_B:
                    case ViewToModelEvents_e.eGet_BT_CDP_PwrUp_Alt_B:
                        StartOperation(Get_BT_CDP_PwrUp_Alt_B, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eSet_BT_PORT_PARAMETERS:
                    case ViewToModelEvents_e.eSet_BT_PORT_PARAMETERS:
                        StartOperation(Set_BT_port_parameters, objArgsArr);
                        break;

                    //ViewToModelEvents_e.ebtnSet_CMD:
                    case ViewToModelEvents_e.ebtnSet_CMD:
                        // A command built from the command menu is passed on with no flag, like
                        // the read operations above.
                        StartOperation(SetCommMenuCommand, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eReset:
                    case ViewToModelEvents_e.eReset:
                        // Reset, save and restore each pass true to StartOperation, while
                        // eSaveAndReset below uses the call's default.
                        StartOperation(ResetCommand, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSave:
                    case ViewToModelEvents_e.eSave:
                        StartOperation(SaveCommand, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eRestore:
                    case ViewToModelEvents_e.eRestore:
                        StartOperation(RestoreCommand, objArgsArr, true);
                        break;

                    // ViewToModelEvents_e.eSaveAndReset
                    case ViewToModelEvents_e.eSaveAndReset:
                        StartOperation(SaveAndReset, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eSetActiveBankPowerBudget_Power_GB
                    case ViewToModelEvents_e.eSetActiveBankPowerBudget_Power_GB:
                        StartOperation(SetActiveBankPowerBudget_Power_GB, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSet_Line_Det
                    case ViewToModelEvents_e.eSet_Line_Det:
                        StartOperation(SetLineDetection, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSet_Alt
                    case ViewToModelEvents_e.eSet_Alt:
                        StartOperation(SetAlternative, objArgsArr, true);
                        break;

                    //ViewToModelEvents_e.eSetAllPowerBanks_SetPowerBanks_GB_ONCE
                    case ViewToModelEvents_e.eSetAllPowerBanks_SetPowerBanks_GB_ONCE:
                        // Writing all power banks and reading all banks with their Vmain
                        // thresholds are separate operations with no flag, so each runs its own
                        // handler independently.
                        StartOperation(SetAllPowerBanks_SetPowerBanks_GB_ONCE, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGetAllPowerBanksAndVmainThresholds
                    case ViewToModelEvents_e.eGetAllPowerBanksAndVmainThresholds:
                        StartOperation(GetAllPowerBanksAndVmainThresholds, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eSet_PM_Method:
                    case ViewToModelEvents_e.eSet_PM_Method:
                        StartOperation(Set_PM_Method_ONCE, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eSet_Individual_Mask:
                    case ViewToModelEvents_e.eSet_Individual_Mask:
                        StartOperation(Set_Individual_Mask, objArgsArr);
                        break;

                    //ViewToModelEvents_e.eGet_Individual_Mask:
                    case ViewToModelEvents_e.eGet_Individual_Mask:
                        StartOperation(Get_Individual_Mask, objArgsArr);
                        break;

                    // ViewToModelEvents_e.e_SetTemperaturelimitMenu:
                    case ViewToModelEvents_e.e_SetTemperaturelimitMenu:
                        StartOperation(SetTemperaturelimit, objArgsArr);
                        break;

                    // ViewToModelEvents_e.e_GetTemperaturelimitMenu
                    case ViewToModelEvents_e.e_GetTemperaturelimitMenu:
                        StartOperation(GetTemperaturelimit, objArgsArr);
                        break;

                    // ViewToModelEvents_e.eGetGlobalMatrix96
                    case ViewToModelEvents_e.eGetGlobalMatrix96:
                        // The three matrix families (96, HiPDraverex, PD69000HiP) each have a
                        // matching get and set case. Each case forwards the array unchanged.
                        StartOperation(GetGlobalMatrix96, objArgsArr);
                        break;
                          
                    // ViewToModelEvents_e.eSetGlobalMatrix96
                    case ViewToModelEvents_e.eSetGlobalMatrix96:
                        StartOperation(SetGlobalMatrix96, objArgsArr);
                        break;

                    // ViewToModelEvents_e.eGetGlobalMatrixHiPDraverex
                    case ViewToModelEvents_e.eGetGlobalMatrixHiPDraverex:
                        StartOperation(GetGlobalMatrixHiPDraverex, objArgsArr);
                        break;

                    // ViewToModelEvents_e.eSetGlobalMatrixHiPDraverex
                    case ViewToModelEvents_e.eSetGlobalMatrixHiPDraverex:
                        StartOperation(SetGlobalMatrixHiPDraverex, objArgsArr);
                        break;

                    // ViewToModelEvents_e.eGetGlobalMatrixPD69000HiP
                    case ViewToModelEvents_e.eGetGlobalMatrixPD69000HiP:
                        StartOperation(GetGlobalMatrixPD69000HiP, objArgsArr);
                        break;

                    // ViewToModelEvents_e.eSetGlobalMatrixPD69000HiP,
                    case ViewToModelEvents_e.eSetGlobalMatrixPD69000HiP:
                        StartOperation(SetGlobalMatrixPD69000HiP, objArgsArr);
                        break;

                    // ViewToModelEvents_e.eGetAllDeratingData:
                    case ViewToModelEvents_e.eGetAllDeratingData:
                        // The derating read, the bulk write and the user temperature write are
                        // separate handlers, so a single temperature change does not resend all
                        // derating data.
                        StartOperation(Get_All_Derating_Data, objArgsArr);
                        break;

                    // ViewToModelEvents_e.eSetAll_Derating_Data:
                    case ViewToModelEvents_e.eSetAll_Derating_Data:
                        StartOperation(Set_All_Derating_Data, objArgsArr);
                        break;

                    // ViewToModelEvents_e.eSetDerating_User_Temperature:
                    case ViewToModelEvents_e.eSetDerating_User_Temperature:
                        StartOperation(Set_Derating_User_Temperature, objArgsArr);
                        break;

                    //ViewToModelEvents_e.ecbxShowInternalStatusNumbers
                    case ViewToModelEvents_e.ecbxShowInternalStatusNumbers:
                        // The value is stored before the event fires. The model flag and the view
                        // refresh therefore agree on whether internal status numbers are shown.
                        bShowInternalStatusNumbers = (bool)objArgsArr[0];
                        GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eFillStatusNumbers, bShowInternalStatusNumbers);
                        break;

                    case ViewToModelEvents_e.ePresentPortsStatusFormatHex:
                        // The value is only stored and no view event fires here. Unlike the
                        // status-numbers case above, nothing refreshes at once.
                        bPresentPortsStatusFormatHex = (bool)objArgsArr[0];
                        break;

                    // ViewToModelEvents_e.eBANK_COMPARISON_TABLE_SELECTED_OPTION_CHANGE
                    case ViewToModelEvents_e.eBANK_COMPARISON_TABLE_SELECTED_OPTION_CHANGE:
                        // The enum is kept in eBank_Table_Type. Each of the three known values
                        // only sends a refresh text to the view; any other value is stored with no
                        // message. No device command is sent.
                        eBank_Table_Type = (BANK_TABLE_TYPE_e)objArgsArr[0];
                        switch (eBank_Table_Type)
                        {
                            case BANK_TABLE_TYPE_e.eSTANDARD_COMPARISON_TABLE:
                                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eREFRESH_DATA, "set to standard table");
                                break;

                            case BANK_TABLE_TYPE_e.eTEMPORARY_COMPARISON_TABLE:
                                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eREFRESH_DATA, "set to temporary table");
                                break;

                            case BANK_TABLE_TYPE_e.eTEMPORARY_SESSION_TABLE:
                                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eREFRESH_DATA, "set to work");
                                break;
                        }

                        break;

                    // ViewToModelEvents_e.eActivate_Temporary_BT:
                    case ViewToModelEvents_e.eActivate_Temporary_BT:
                        // Activating the temporary table is a device write, while the table
                        // selection above only changes model state.
                        StartOperation(activate_temporary, objArgsArr);
                        break;

                    // ViewToModelEvents_e.e15BYTES_TABLE_DATA_FORMAT_CHANGE
                    case ViewToModelEvents_e.e15BYTES_TABLE_DATA_FORMAT_CHANGE:
                        // This format change touches no device, yet it still runs through
                        // StartOperation and its handler TableTextFormatChange.
                        StartOperation(TableTextFormatChange, objArgsArr);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message reaches the view, shown as refresh text. The exception type and
                // stack are not passed on.
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eREFRESH_DATA, ex.Message);
            }
        }

        /// <summary>
        /// Handles a reset message from the device. A message that fails the checksum is ignored.
        /// Otherwise the raw bytes are shown as a "Reset" data line, the first 15 bytes are
        /// republished as a system-status node, and then the endpoint's async-done event is
        /// signalled. byData must hold at least 15 bytes, or the copy throws.
        /// </summary>
        public override void RX_POE_HW_RESET_EVENT_MSG(byte[] byData, int byDataLength)
        {
            try
            {
                // byData is passed by ref to the checksum test. On failure the method returns
                // before AsyncOperationDone_EP is set, so nothing waiting on that event is
                // released by this message.
                if (!AccessoriesVelvonoPoE.CheckSumTest(ref byData))
                    return;

                // The raw data is shown with no sent bytes (null) and a zero time interval.
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eDATA, "Reset", byData, null, TimeSpan.Zero);

                Node_t tNode = new Node_t();
                tNode.sRxMsgStatus = "Get System Status";

                // The length is fixed at 15, the same frame size the script loop below sends. The
                // bytes are copied into a new array, so the node does not share the caller's
                // buffer.
                tNode.iBytesArrRxData_length = 15;
                tNode.byArrRxData = new byte[15];

                for (int i = 0; i < 15; i++)
                    tNode.byArrRxData[i] = byData[i];

                // The node is labelled "Get System Status", so the view receives the reset bytes
                // as a status response.
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eDateArrived, tNode);

                // The event is set last, after both view events have been fired. Code waiting on
                // AsyncOperationDone_EP resumes only after the view has been given the reset data.
                tPoEEnhancedEndPoint.AsyncOperationDone_EP.Set();
            }
            catch (Exception ex)
            {
                // Any failure, such as a short byData array, reaches the caller, and the done
                // event is not set.
                throw ex;
            }

        }

        /// <summary>
        /// Stores the 15-byte table hex-format flag from objArgsArr[0], echoes it to the view and
        /// returns true. A bad argument goes to CheckExceptionTimeout and returns false.
        /// </summary>
        private bool TableTextFormatChange(object[] objArgsArr)
        {
            try
            {
                b15BYTES_TABLE_DATA_FORMAT_HEX = (bool)objArgsArr[0];

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.e15BYTES_TABLE_DATA_FORMAT_CHANGE, b15BYTES_TABLE_DATA_FORMAT_HEX);

                return true;
            }
            catch (Exception ex)
            {
                CheckExceptionTimeout(ex);
                return false;
            }
        }       
        #endregion

        /// <summary>
        /// Runs a command script on the BackgroundWorker thread. e.Argument must be an object[]
        /// holding four items, all indexed by the same row counter: the row count, an int table
        /// with at least 15 columns per row, an int[] of per-row delays and a string[] of per-row
        /// function names.
        /// </summary>
        private void m_oWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                try
                {
                    BackgroundWorker worker = (BackgroundWorker)sender;

                    object[] objArr = (object[])e.Argument;

                    int iRows = (int)objArr[0];
                    int[,] iData = (int[,])objArr[1];
                    int[] iDelay = (int[])objArr[2];
                    string[] sFuncString = (string[])objArr[3];

                    // iConsoleCount is the current row index. A single tNode is reused for every
                    // row, so its receive data, interval and counters always come from the latest
                    // call that wrote them.
                    int iConsoleCount = 0;
                    Node_t tNode = new Node_t();
                    // Cancellation is checked once per row, before that row is sent. The loop
                    // otherwise ends only through the return below, after one pass of a
                    // non-periodic script.
                    while (!m_oWorker.CancellationPending)
                    {
                        // The first 15 columns of the row are narrowed to bytes. Values above 255
                        // keep only their low byte; for example, 300 becomes 44.
                        Byte[] byArrData = new Byte[15];
                        for (byte i = 0; i <= 14; i++)
                        {
                            byArrData[i] = (Byte)iData[iConsoleCount, i];
                        }
                        try
                        {
                            // Exceptions from the send are swallowed here. Progress and the
                            // retries counter are therefore still reported for a row whose command
                            // failed.
                            try
                            {
                                // A row named "Reset" calls the endpoint's reset command and
                                // ignores its bytes. Other rows send bytes 0 to 12 with the active
                                // I2C address as the last argument.
                                if (sFuncString[iConsoleCount] == "Reset")
                                    tPoEEnhancedEndPoint.Reset_Command();
                                else
                                    tPoEEnhancedEndPoint.SendPoESyncCommand1( ref tNode, sFuncString[iConsoleCount],
                                        byArrData[0], byArrData[1], byArrData[2], byArrData[3], byArrData[4], byArrData[5],
                                        byArrData[6], byArrData[7], byArrData[8], byArrData[9], byArrData[10], byArrData[11],
                                        byArrData[12], tActiveCommParams.byI2C_Address);
                            }
                            catch
                            { }
                            // Progress is reported as a one-based row number; after row 0 the
                            // worker reports 1.
                            m_oWorker.ReportProgress(iConsoleCount + 1);

                            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eRETRIES_COUNTER_UPDATE, tNode);
                        }
                        catch (Exception ex)
                        {
                            // This catch is reached only if reporting progress or firing the
                            // retries event throws. The view is told the script stopped and is
                            // shown the current row, then the exception goes to the outer catch.
                            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eDATA_TRANSMITTING_ContinueRX_SCRIPT_F, null);
                            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eDATA, sFuncString[iConsoleCount], tNode.byArrRxData, byArrData, TimeSpan.Zero);
                            throw ex;
                        }
                        // The per-row delay, in milliseconds as Thread.Sleep takes it, runs before
                        // the row's data line is shown. A long delay therefore also postpones that
                        // row's display.
                        Thread.Sleep(iDelay[iConsoleCount]);
                        // Rows named "Reset" produce no data line here; only command rows are
                        // shown, with the response bytes and the measured interval.
                        if(sFuncString[iConsoleCount] != "Reset")
                            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eDATA, sFuncString[iConsoleCount], tNode.byArrRxData, byArrData, tNode.tsTimeInterval);
                        // The index wraps by the row count, so with 3 rows it runs 0, 1, 2, 0. An
                        // iRows of 0 makes the modulo throw.
                        iConsoleCount = (iConsoleCount + 1) % iRows;
                        // In a one-shot script, wrapping back to 0 means every row has run once.
                        // The view is told the script ended and the method returns, leaving
                        // e.Cancel false but still running the finally block.
                        if (bPeriodicScript == false)
                        {
                            if (iConsoleCount == 0)
                            {
                                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eDATA_TRANSMITTING_ContinueRX_SCRIPT_F, null);
                                return;
                            }
                        }
                    }

                    // This is reached only when cancellation ends the loop: the run is marked
                    // cancelled and progress is reported as 0.
                    e.Cancel = true;
                    m_oWorker.ReportProgress(0);
                }
                catch (Exception ex)
                {
                    // Exceptions from argument casts, from the row loop or rethrown from the inner
                    // catch all end the script here, without a second rethrow.
                    CheckExceptionTimeout(ex);
                }
            }
            finally
            {
                try
                {
                    // The finally block sends a stop notice on every exit path. This one carries
                    // an empty array, while the notices above pass null. Any exception from it is
                    // swallowed, so it cannot escape the worker.
                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eDATA_TRANSMITTING_ContinueRX_SCRIPT_F, new object[0]);
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Sends Set_Power_Banks with 0xFF as the first argument, zeros and true, then reports
        /// success text to the view. Any failure goes to CheckExceptionTimeout and returns false.
        /// </summary>
        private bool activate_temporary(object[] objArgsArr)
        {
            try
            {
                tPoEEnhancedEndPoint.Set_Power_Banks(0xFF, 0, 0, 0, 0, true );
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eREFRESH_DATA, "activate temporary table succeed");

                return true;
            }
            catch (Exception ex)
            {
                CheckExceptionTimeout(ex);
                return false;
            }
        }

        #region Registry

        /********** Saving parameters **********/
        protected override void readRegisteryOnStartUp()
        {
            // Loads persisted application settings into model fields at startup. Any exception is
            // rethrown, so a settings failure reaches whoever starts the model.
            try
            {
                Settings setting = Settings.Default;

                // Comm parameters are copied from settings only on the first run or when defaults
                // are forced. Once bREGISTERY_INITIALIZED is saved as true, later starts skip this
                // block and leave tActiveCommParams untouched here.
                if (setting.bREGISTERY_INITIALIZED == false || bFORCE_REGISTERY_DEFAULTS)
                {
                    /********** COMM **********/
                    tActiveCommParams.eComm_type =  (COMM_TYPE_e) setting.iCOMM_TYPE;

                    /********** RS232 **********/
                    tActiveCommParams.iUART_Rate = setting.iUART_RATE;
                    // The RS232, I2C, SPI and TCP values are all copied whatever comm type is
                    // selected, so switching type later finds its parameters already filled.
                    tActiveCommParams.sUART_COM = setting.sUART_COM;

                    /********** I2C **********/
                    tActiveCommParams.iI2C_Rate_KHz = setting.iI2C_RATE;
                    tActiveCommParams.byI2C_Address = setting.byI2C_ADDRESS;

                    /********** SPI **********/
                    tActiveCommParams.iSPI_Rate_KHz = setting.iSPI_RATE;
                    tActiveCommParams.bySPI_Address = setting.bySPI_ADDRESS;

                    /********** TCP **********/
                    tActiveCommParams.sRemoteServerAddress = setting.sRemoteServerAddress;
                    tActiveCommParams.iServersPort = setting.iServersPort;

                    // The flag is set and saved only after every comm field is copied. A failure
                    // partway through leaves it false, so the block runs again on the next start.
                    setting.bREGISTERY_INITIALIZED = true;
                    setting.Save();
                }

                // Display flags load on every start, unlike the comm block above. They give the
                // initial values that later view events replace.
                b15BYTES_TABLE_DATA_FORMAT_HEX = setting.b15bytesDataFormat_Hex;
                bShowInternalStatusNumbers = setting.bShowInternalStatusNumbers;
                bPresentPortsStatusFormatHex = setting.bPresentPortsStatusFormatHex;

                // A stored value of "NULL" selects the built-in sScriptFilesDirectory; any other
                // stored string is used as the script directory.
                if (setting.sSCRIPT_FILES_DIRECTORY == "NULL")
                    sSCRIPT_FILES_DIRECTORY = sScriptFilesDirectory;
                else
                    sSCRIPT_FILES_DIRECTORY = setting.sSCRIPT_FILES_DIRECTORY;

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion Registry

        /// <summary>
        /// Reads power supply parameters through the endpoint using the shared tMsg. It copies
        /// consumption, active bank, power limit and guard band into shared system info, then fires
        /// those four values to the view. There is no try/catch, so endpoint failures reach the
        /// caller.
        /// </summary>
        private void Get_ActiveBank_PowerConsumption_PowerBudget_SEQUENCE()
        {
            Power_Supply_Parameters_t tPowerSupplyParameters;

            tPoEEnhancedEndPoint.Get_Power_Supply_Parameters(ref tMsg, out tPowerSupplyParameters);
            // The local struct is copied field by field, so only these four values in tSystemInfo
            // change. Other fields the call may return are not kept.
            PoEGlobals.tSystemInfo.iPower_Consumption_W = tPowerSupplyParameters.iPowerConsumption_W;
            PoEGlobals.tSystemInfo.byActivePowerBank =  tPowerSupplyParameters.byActiveBank;
            PoEGlobals.tSystemInfo.iPowerLimit_W = tPowerSupplyParameters.iPowerLimit_W;
            PoEGlobals.tSystemInfo.byGuardBand = tPowerSupplyParameters.byGuardBand;
            
            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eFILL_POWER_SUB_SYSTEM_API3X_ONCE, 
                PoEGlobals.tSystemInfo.iPower_Consumption_W, PoEGlobals.tSystemInfo.byActivePowerBank, PoEGlobals.tSystemInfo.iPowerLimit_W, PoEGlobals.tSystemInfo.byGuardBand);
        }

        private void Get_PowerConsumption_PowerCalculated_SEQUENCE()
        {
            // The out arguments are fields of PoEGlobals.tSystemInfo, so the call itself writes
            // consumption, calculated, available, limit and active bank into the shared info
            // before the view event reads them back.
            tPoEEnhancedEndPoint.Get_Total_Power(ref tMsg, out PoEGlobals.tSystemInfo.iPower_Consumption_W, out PoEGlobals.tSystemInfo.iCalculated_Power,
                out PoEGlobals.tSystemInfo.iAvailable_Power, out PoEGlobals.tSystemInfo.iPowerLimit_W, out PoEGlobals.tSystemInfo.byActivePowerBank);

            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.ePOWER_MONITORING_gb1, 
                PoEGlobals.tSystemInfo.iPower_Consumption_W, PoEGlobals.tSystemInfo.iCalculated_Power, PoEGlobals.tSystemInfo.iAvailable_Power, PoEGlobals.tSystemInfo.iPowerLimit_W, PoEGlobals.tSystemInfo.byActivePowerBank);            
        }

        // this function fills general views based on Get_PoE_Device_Status return values
        private void Get_PoE_Device_Status(byte IcIndex, bool bIsFirstTime = false)
        {
            // A fresh status struct is filled for each call, so no values carry over from a
            // previous chip.
            PoE_Device_Status_t tPoe_Device_Status = new PoE_Device_Status_t();
            // This resolves to the overload that takes the struct by ref and fills it. The view
            // event then reads tChipInfo[IcIndex], so IcIndex must be a valid index into that
            // array.
            Get_PoE_Device_Status(IcIndex, ref tPoe_Device_Status);
            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eFILL_POE_DEVICE_COMMON_VIEW, IcIndex, tPoe_Device_Status, PoEGlobals.tChipInfo[IcIndex].sStatus, 
                PoEGlobals.tChipInfo[IcIndex].eChipState, PoEGlobals.tSystemInfo.sHwVersion, bIsFirstTime);            
        }

        /// <summary>
        /// Follows the same steps as Get_PoE_Device_Status above: it fills a fresh struct for
        /// IcIndex and fires eFILL_POE_DEVICE_COMMON_VIEW with the chip's status, state, hardware
        /// version and bIsFirstTime.
        /// </summary>
        private void Get_PoE_Device_Status_ONCE(byte IcIndex, bool bIsFirstTime = false)
        {
            PoE_Device_Status_t tPoe_Device_Status = new PoE_Device_Status_t();
            Get_PoE_Device_Status(IcIndex, ref tPoe_Device_Status);
            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eFILL_POE_DEVICE_COMMON_VIEW, IcIndex, tPoe_Device_Status, PoEGlobals.tChipInfo[IcIndex].sStatus,
                PoEGlobals.tChipInfo[IcIndex].eChipState, PoEGlobals.tSystemInfo.sHwVersion, bIsFirstTime);
        }

    
    }
}
