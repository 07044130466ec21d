/*
 * Brings a BT-family PoE system up at startup and keeps the device's private label in step with
 * reset detection. BTStartupOperationsEnhanced queries each IC's device status into
 * PoEGlobals.tChipInfo, picks port ranges from the product type, reads every port's status into
 * tSystemInfo, trims empty trailing ports to get the logical port count, then sizes the
 * port-screen paging and fires view events to build the UI. GetPrivateLabel_detect_reset and the
 * SetPrivateLabel_detect_reset overloads read the private label through the standard or BT
 * system-status call, chosen by bBT_Product. A zero label, with auto reset detection on, is
 * treated as a device reset: Get reports it and throws, while Set writes a new label.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Accessories_ns;
using CommFramework_ns;
using Global_ns;
using Globals_PoE_Enhanced_ns;
using EndPoint_ns;

namespace Models_ns
{
    /// <summary>
    /// This is the Model class
    /// </summary>
    public partial class Model : BaseModel
    {
        #region *** BTStartupOperationsEnhanced
        /// <summary>
        /// BTStartupOperationsEnhanced
        /// </summary>
        private void BTStartupOperationsEnhanced()
        {

            // The outer catch only rethrows, so any failure in an IC query or a port query ends
            // startup and reaches the caller.
            try
            {
                // Set the global variables of the system structure
                PoEGlobals.tSystemInfo.byArrMatrix = new byte[96, 3];

                // Set the startup indices
                PoEGlobals.tSystemInfo.byPortStartIndex = 0;
                PoEGlobals.tSystemInfo.byPortStopIndex = 0;
                PoEGlobals.tSystemInfo.sSelectedTabName = "tabPortsBT";

                // Start with setting all ICs as unavailable
                for (byte bytIC = 0; bytIC < 12; bytIC++)
                {
                    PoEGlobals.tChipInfo[bytIC].eChipState = CHIP_STATE_e.CHIP_STATE_UNAVAILABLE;
                }

                // Fire ModelToView event
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_TO_VIEW_BT_UPDATE_DEVICE_COUNT, new object[] { GlobalsGen.bEnable_Auto_Reset_Detection });

                // Struct filled by the out parameter for each IC in turn; it is reused across
                // iterations.
                BT_PoE_Device_Status_t tDeviceStatus;
                byte byICIndex = 0;
                while (byICIndex < PoEGlobals.tSystemInfo.iNumberOfICs)
                {
                    try
                    {

                        // Each IC is queried by its index, and tMsg is passed by reference and
                        // shared with the other endpoint calls in this class.
                        tPoEEnhancedEndPoint.Get_BT_PoE_Device_Status(ref tMsg, byICIndex, out tDeviceStatus);

                        // "Device not supported" 
                        if (((tDeviceStatus.tDevice_Found.byDevice_Ports & 0xF) != 0x00) &&  // 0
                             ((tDeviceStatus.tDevice_Found.byDevice_Ports & 0xF) != 0x04) && // 4
                             ((tDeviceStatus.tDevice_Found.byDevice_Ports & 0xF) != 0x08) && // 8
                             ((tDeviceStatus.tDevice_Found.byDevice_Ports & 0xF) != 0x0C)) // 12
                        {
                            // The message carries the full byte, not only the masked low nibble
                            // that failed the check.
                            string strMsg = "Error: IC# " + byICIndex.ToString() + " number of HW ports: " + tDeviceStatus.tDevice_Found.byDevice_Ports.ToString();

                            // The port count is zeroed on the local copy before iHW is stored, so
                            // an IC with an unsupported value, e.g. 0x06 (low nibble 6), records
                            // iHW = 0. A value like 0x14 passes the check (low nibble 4) and is
                            // stored as 0x14 in full.
                            tDeviceStatus.tDevice_Found.byDevice_Ports = 0;
                            UserRecoveryDialog("IC HW error", strMsg);
                        }

                        // Two 2-bit fields of byMIP_data each count as true only when equal to 1.
                        // Example: 0x14 >> 2 = 0x05, & 3 = 1, so true; 0x14 >> 4 = 0x01, & 3 = 1,
                        // so true.
                        PoEGlobals.tChipInfo[byICIndex].bAT_Hardware_compatibility = (((tDeviceStatus.byMIP_data >> 2) & 0x03) == 1) ? true : false;
                        PoEGlobals.tChipInfo[byICIndex].bAT_ASIC_actual_status = (((tDeviceStatus.byMIP_data >> 4) & 0x03) == 1) ? true : false;

                        PoEGlobals.tChipInfo[byICIndex].sStatus = tDeviceStatus.DeviceStatus.ToString();

                        PoEGlobals.tChipInfo[byICIndex].iStatusNumber = tDeviceStatus.DeviceStatus;

                        PoEGlobals.tChipInfo[byICIndex].iHW = tDeviceStatus.tDevice_Found.byDevice_Ports;

                        // DeviceStatus 0 maps to unavailable, 4 to initialized, and any other
                        // value to fault; the raw number is kept in iStatusNumber above.
                        if (tDeviceStatus.DeviceStatus == 0)
                            PoEGlobals.tChipInfo[byICIndex].eChipState = CHIP_STATE_e.CHIP_STATE_UNAVAILABLE;
                        else if (tDeviceStatus.DeviceStatus == 4)// 4
                            PoEGlobals.tChipInfo[byICIndex].eChipState = CHIP_STATE_e.CHIP_STATE_INITIALIZED;
                        else
                            PoEGlobals.tChipInfo[byICIndex].eChipState = CHIP_STATE_e.CHIP_STATE_FAULT;
                    }
                    catch (Exception ex)
                    {

                        // Only IC 0 gets a message box, but every failure is rethrown, so one
                        // failing IC stops the whole startup.
                        if (byICIndex == 0)
                        {
                            AccessoriesGlobal.ShowMessageBox(
                                            "PoE Device #0 error" + System.Environment.NewLine +
                                            ex.Message,
                                            "Program Message",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);
                        }
                        throw ex;
                    }

                    ++byICIndex;
                }

                #region *** Start 
                // Sets the highest port index and the telemetry block count per product.
                // byLastPortIndexTelemetry is an inclusive bound used with the ten-entry command
                // array below, so 4, 5 and 9 select the first 5, 6 or 10 commands. For an unknown
                // product the view is told to close, and the method then carries on with whatever
                // values these fields already held.
                switch (PoEGlobals.tSystemInfo.eProduct)
                {
                    case PoE_PRODUCTS_e.PoE_PRODUCT_Enhanced_PoE6P48:
                        PoEGlobals.tSystemInfo.byLastPortIndex = 48;
                        PoEGlobals.tSystemInfo.byLastPortIndexTelemetry = 4;
                        break;

                    case PoE_PRODUCTS_e.PoE_PRODUCT_ePoE_Q2_96ports_RevE:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_ePoE_JT_96ports:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_ePoE_JT_JRC_96ports:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_ePoE_JT_NE_96ports:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_Q2_T96:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_PPoE_BT:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_PPoE_REL1:
                        PoEGlobals.tSystemInfo.byLastPortIndex = 96;
                        PoEGlobals.tSystemInfo.byLastPortIndexTelemetry = 9;
                        break;

                    case PoE_PRODUCTS_e.PoE_PRODUCT_ePoE_Q2_48ports:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_PoE_Direct_BT48_1EV:  // new PDC 48ports
                    case PoE_PRODUCTS_e.PoE_PRODUCT_EPoE_BT_48VM:  // EPoE96BT_48VM  
                    case PoE_PRODUCTS_e.PoE_PRODUCT_EPoE_BT_L1_NE_48VM:          
                    case PoE_PRODUCTS_e.PoE_PRODUCT_EPoE_BT_L1_48VM:               
                    case PoE_PRODUCTS_e.PoE_PRODUCT_EPoE_BT_L2_NE_48VM:          
                    case PoE_PRODUCTS_e.PoE_PRODUCT_EPoE_BT_L2_48VM:    
                        PoEGlobals.tSystemInfo.byLastPortIndex = 48;
                        PoEGlobals.tSystemInfo.byLastPortIndexTelemetry = 5;
                        break;

                    default:
                        GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_TO_VIEW_DISABLE_COMM_MENU_ITEMS);
                        AccessoriesGlobal.ShowMessageBox(
                                        "Unknown PoE product number: " + PoEGlobals.tSystemInfo.eProduct.ToString() + System.Environment.NewLine +
                                        "program will be closed",
                                        "Program Message",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);

                        GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_TO_VIEW_Close, new object[] { true });
                        break;
                }
                #endregion *** Start 

                // Every one of the 96 entries starts as NotDefined, so ports that no query fills
                // keep that value. The trimming loop below does not count NotDefined as empty, so
                // it stops trimming at such a port.
                PoEGlobals.tSystemInfo.byArrPortsStatus = new byte[96];
                for (int i = 0; i < 96; ++i)
                    PoEGlobals.tSystemInfo.byArrPortsStatus[i] = (byte)PortsStatus_e.PORT_STATUS_NotDefined;

                #region *** Query the pair and enable status

                // The order matters: index byIndex picks both the query command here and the start
                // offset byArrTmpPortStatusIndex[byIndex] at which that block's ports are stored.
                PortsStatus_e[] eArrGetAllPortsStatus = 
                { 
                                                                           PortsStatus_e.GetPair1_5_inStat,
                                                                           PortsStatus_e.GetPair2_6_inStat,
                                                                           PortsStatus_e.GetPair3_7_inStat,
                                                                           PortsStatus_e.GetAllPortStat,
                                                                           PortsStatus_e.GetAllPortStat1,
                                                                           PortsStatus_e.GetAllPortStat2,
                                                                           PortsStatus_e.GetAllPortStat3,
                                                                           PortsStatus_e.GetAllPortStat4,
                                                                           PortsStatus_e.GetAllPortStat5,
                                                                           PortsStatus_e.GetAllPortStat6,
                                                                       };

                // BT products are queried port by port, from 0 up to byLastPortIndex - 1, and one
                // PortStatus byte is stored per port.
                if (PoEGlobals.tSystemInfo.bBT_Product)
                {
                    BT_Port_Status_t tBTPortStatus;
                    for (byte byPortInd = 0; byPortInd < PoEGlobals.tSystemInfo.byLastPortIndex; byPortInd++)
                    {
                        tBTPortStatus = new BT_Port_Status_t();

                        tPoEEnhancedEndPoint.Get_BT_Port_Status(byPortInd, ref tBTPortStatus);

                        PoEGlobals.tSystemInfo.byArrPortsStatus[byPortInd] = tBTPortStatus.PortStatus;
                    }
                }
                else  // Standard products, only 4 bits for each port
                {
                    // Standard products are read in blocks; each reply gives up to
                    // iNumberOfValidPorts entries, which are placed at the block's offset in
                    // byArrPortsStatus.
                    for (byte byIndex = 0; byIndex <= PoEGlobals.tSystemInfo.byLastPortIndexTelemetry; ++byIndex)
                    {
                        t_Ports_11ports tArrPortsContent = new t_Ports_11ports();

                        tPoEEnhancedEndPoint.Get_All_Ports_Status(ref tMsg, eArrGetAllPortsStatus[byIndex], ref tArrPortsContent);

                        for (byte byNumOfPorts = 0; byNumOfPorts < tArrPortsContent.iNumberOfValidPorts; ++byNumOfPorts)
                        {
                            // The guard compares byLastPortIndex with the position inside the
                            // block, not with the final array index.
                            if (PoEGlobals.tSystemInfo.byLastPortIndex > byNumOfPorts)
                                PoEGlobals.tSystemInfo.byArrPortsStatus[byNumOfPorts + PoEGlobals.tSystemInfo.byArrTmpPortStatusIndex[byIndex]] = (byte)tArrPortsContent.iArr[byNumOfPorts];
                        }
                    }
                }
                #endregion *** Query the pair and enable status

                #region ***  Start number of logical ports 

                // 96 is the starting value; the default case below leaves it unchanged for an
                // unknown product.
                PoEGlobals.tSystemInfo.byNumberOfLogicalPorts = 96;
                switch (PoEGlobals.tSystemInfo.eProduct)
                {
                    case PoE_PRODUCTS_e.PoE_PRODUCT_ePoE_Q2_96ports_RevE:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_ePoE_JT_96ports:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_ePoE_JT_JRC_96ports:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_ePoE_JT_NE_96ports:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_Q2_T96:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_PPoE_BT:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_PPoE_REL1:
                        // For the 96-port product group, the bREL5 flag decides between 96 and 48
                        // logical ports.
                        if (PoEGlobals.tSystemInfo.bREL5)
                        { 
                            PoEGlobals.tSystemInfo.byNumberOfLogicalPorts = 96;
                        }
                        else
                        {
                            PoEGlobals.tSystemInfo.byNumberOfLogicalPorts = 48;
                        }
                        break;

                    case PoE_PRODUCTS_e.PoE_PRODUCT_Enhanced_PoE6P48:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_ePoE_Q2_48ports:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_PoE_Direct_BT48_1EV:  // new PDC 48ports
                    case PoE_PRODUCTS_e.PoE_PRODUCT_EPoE_BT_48VM:  // EPoE96BT_48VM  
                    case PoE_PRODUCTS_e.PoE_PRODUCT_EPoE_BT_L1_NE_48VM:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_EPoE_BT_L1_48VM:           
                    case PoE_PRODUCTS_e.PoE_PRODUCT_EPoE_BT_L2_NE_48VM:
                    case PoE_PRODUCTS_e.PoE_PRODUCT_EPoE_BT_L2_48VM:    
                        PoEGlobals.tSystemInfo.byNumberOfLogicalPorts = 48;
                        break;

                    default:
                        GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_TO_VIEW_DISABLE_COMM_MENU_ITEMS);
                        AccessoriesGlobal.ShowMessageBox(
                                        "Unknown PoE product number: " + PoEGlobals.tSystemInfo.eProduct.ToString() + System.Environment.NewLine +
                                        "program will be closed",
                                        "Program Message",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);

                        GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_TO_VIEW_Close, new object[] { true });
                        break;
                }
                #endregion ***  Start number of logical ports 


                // The maximum is captured before trailing empty ports are trimmed, so it holds the
                // untrimmed count.
                PoEGlobals.byMAX_NUMBER_OF_PORTS = PoEGlobals.tSystemInfo.byNumberOfLogicalPorts;

                int iPhysicallyMaxNumberOfPorts = PoEGlobals.tSystemInfo.byNumberOfLogicalPorts;
                // Scans down from the top port and drops each trailing port that is Disabled,
                // NoDevice or NotExist, stopping at the first other status. Example: with 48 ports
                // where 40..47 are NoDevice and 39 is not, the count becomes 40.
                for (int i = iPhysicallyMaxNumberOfPorts - 1; i >= 0; --i)
                {
                    if ((PoEGlobals.tSystemInfo.byArrPortsStatus[i] == (byte)PortsStatus_e.PORT_STATUS_Disabled) ||
                        (PoEGlobals.tSystemInfo.byArrPortsStatus[i] == (byte)PortsStatus_e.PORT_STATUS_NoDevice) ||
                        (PoEGlobals.tSystemInfo.byArrPortsStatus[i] == (byte)PortsStatus_e.PORT_STATUS_NotExist))
                        --PoEGlobals.tSystemInfo.byNumberOfLogicalPorts;

                    else
                        break;
                }

                // The count is a byte, so this is true only when it is exactly 0, which means
                // every scanned port was trimmed.
                if (PoEGlobals.tSystemInfo.byNumberOfLogicalPorts <= 0)
                {
                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_TO_VIEW_FwUpdate_COMM_STATUS, new object[] { "No ports detected" });

                    PoEGlobals.tSystemInfo.byPortStopIndex = 0;
                }
                else
                {
                    // Fewer ports than one screen ends the range at the last port; otherwise it
                    // spans one full screen from the start index. With a screen size of 24: 10
                    // ports give stop index 9, and 40 ports give 0 + 23 = 23.
                    if (PoEGlobals.tSystemInfo.byNumberOfLogicalPorts < PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN)
                        PoEGlobals.tSystemInfo.byPortStopIndex = (byte)(PoEGlobals.tSystemInfo.byNumberOfLogicalPorts - 1);
                    else
                        PoEGlobals.tSystemInfo.byPortStopIndex = (byte)(PoEGlobals.tSystemInfo.byPortStartIndex + (PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN - 1));
                }


                // 12.12.06: PoE8  
                PoEGlobals.tSystemInfo.byNumberOfbuttons = Convert.ToByte(PoEGlobals.tSystemInfo.byNumberOfLogicalPorts / PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN);
                // Whole screens and the remainder for the last button. With a screen size of 24
                // and 40 ports, that is 1 full button and 16 ports in the last one; with exactly
                // 48 ports, the remainder is 0.
                PoEGlobals.tSystemInfo.byNumberOfPortsInLastButton = Convert.ToByte(PoEGlobals.tSystemInfo.byNumberOfLogicalPorts % PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN);


                // Set before the view events below, which build the tab buttons and refresh the
                // current tab.
                CONTROLS_PoEMng.CtrlInit.Set(true);

                // The UI events follow a fixed order: tab buttons first, then the port-type
                // toolbar, sized with the counts computed above, then the tab refresh.
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_TO_VIEW_PoE_AddTabButtons);

                // Initialize buttons of ports type toolbar
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_TO_VIEW_BT_START_BUTTONS, new object[] {PoEGlobals.tSystemInfo.byNumberOfLogicalPorts, PoEGlobals.tSystemInfo.byNumberOfbuttons, PoEGlobals.tSystemInfo.byNumberOfPortsInLastButton });

                // Refresh the current tab
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_TO_VIEW_BT_RefreshTab);
                
                // Read the Private Label information
                for (byte byIC = 0; byIC < PoEGlobals.tSystemInfo.iNumberOfICs; ++byIC)
                {
                    // Runs once for each detected IC, after the UI events, using this class's own
                    // two-argument overload.
                    Get_BT_PoE_Device_Status(byIC, true);
                }
                
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion ** BTStartupOperationsEnhanced
  
        #region *** GetPrivateLabel_detect_reset
        /// <summary>
        /// Reads the private label into tSystemInfo and treats a zero label as a sign of device
        /// reset when auto reset detection is enabled. In that case it reports "Reset detected",
        /// sets eStep to STEP_RESET_DETECTED, waits the steady-operation interval, and then throws.
        /// A nonzero label, or detection turned off, returns normally.
        /// </summary>
        protected void GetPrivateLabel_detect_reset()
        {
            try
            {

                System_Status_t tSystem_Status_t;
                BT_System_Status_t tSystemStatusBT;

                byte byPrivateLabel = 0;

                // Standard products read the label from System_Status_t, and BT products read it
                // from BT_System_Status_t; only one of the two structs is filled.
                if (!PoEGlobals.tSystemInfo.bBT_Product)
                {
                    tPoEEnhancedEndPoint.Get_System_Status(ref tMsg, out tSystem_Status_t);
                    byPrivateLabel = tSystem_Status_t.byPrivateLabel;
                }
                else
                {
                    tPoEEnhancedEndPoint.Get_BT_System_Status(ref tMsg, out tSystemStatusBT);
                    byPrivateLabel = tSystemStatusBT.private_label;
                }

                // The label is stored even when it is zero, before the reset check.
                PoEGlobals.tSystemInfo.byPrivateLabel = byPrivateLabel;

                if ((GlobalsGen.bEnable_Auto_Reset_Detection) && (PoEGlobals.tSystemInfo.byPrivateLabel == 0))
                {
                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_TO_VIEW_FwUpdate_COMM_STATUS, new object[] { "Reset detected" });

                    // eStep is set before the wait and the throw, so a caller that catches the
                    // exception already sees the new step.
                    eStep = Step_e.STEP_RESET_DETECTED;//step 1

                    Thread.Sleep((int)GlobalsGen.iINTERVAL_FOR_STEADY_OPERATION_800);

                    // The exception comes from the try block's own catch, which rethrows it to the
                    // caller.
                    throw new Exception("Reset detected");
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion  *** GetPrivateLabel_detect_reset

     
        #region *** SetPrivateLabel_detect_reset
        /// <summary>
        /// Event-style entry point: the first element of objArgsArr must be a boxed byte. Another
        /// boxed type or an empty array throws, and that exception, like any from the write path,
        /// goes to CheckExceptionTimeout instead of propagating directly.
        /// </summary>
        protected void SetPrivateLabel_detect_reset(object[] objArgsArr)
        {
            try
            {
                byte byCurrUserRegValue = (byte)objArgsArr[0];

                SetPrivateLabel_detect_reset(byCurrUserRegValue);
                
            }

            catch (Exception ex)
            {
                CheckExceptionTimeout(ex);
            }
        }
        #endregion *** SetPrivateLabel_detect_reset

        #region *** SetPrivateLabel_detect_reset
        /// <summary>
        /// Reads the current private label and, only when it is zero and auto reset detection is
        /// on, writes userRegValue to the device and reports it. A nonzero label is left unchanged,
        /// so repeated calls write at most until the label reads nonzero. Writing 0 would leave the
        /// label at zero, which GetPrivateLabel_detect_reset would then report as a reset.
        /// </summary>
        protected void SetPrivateLabel_detect_reset(byte  userRegValue)
        {
            try
            {
                System_Status_t tSystem_Status_t;
                BT_System_Status_t tSystemStatusBT;
                byte byPrivateLabel = 0;

                // Same product split as in GetPrivateLabel_detect_reset, so the label comes from
                // the matching status structure.
                if (!PoEGlobals.tSystemInfo.bBT_Product)
                {
                    tPoEEnhancedEndPoint.Get_System_Status(ref tMsg, out tSystem_Status_t);
                    byPrivateLabel = tSystem_Status_t.byPrivateLabel;
                }
                else
                {
                    tPoEEnhancedEndPoint.Get_BT_System_Status(ref tMsg, out tSystemStatusBT);
                    byPrivateLabel = tSystemStatusBT.private_label;
                }

                // tSystemInfo keeps the label value read before any write, not userRegValue.
                PoEGlobals.tSystemInfo.byPrivateLabel = byPrivateLabel;

                if ((GlobalsGen.bEnable_Auto_Reset_Detection) && (byPrivateLabel == 0))  
                {
                    // Write back the restriction 
                    tPoEEnhancedEndPoint.Set_Private_Label(userRegValue);

                    // The hex text has no zero padding, e.g. 10 is shown as 0xA and 42 as 0x2A.
                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_TO_VIEW_FwUpdate_COMM_STATUS, new object[] { "Private Label value update: 0x" + userRegValue.ToString("X") });
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion *** SetPrivateLabel_detect_reset
    }
}
