/*
 * Reads per-port data from the PoE device through tPoEEnhancedEndPoint and handles the view's
 * commands that change ports, chips and power banks. Each read sequence walks the visible port
 * window [byPortStartIndex..byPortStopIndex] in PoEGlobals.tSystemInfo and sends one model-to-view
 * event per port. Each command handler unpacks a positional object[] with exact casts and, where a
 * port number is needed, adds byPortStartIndex to the view's row number. It sends one or more
 * device commands, raises a success alert and returns true, or calls CheckExceptionTimeout and
 * returns false on any exception. OnChipSelected moves the window, so sequences run after it cover
 * the new range.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
//
//
using Globals_PoE_Enhanced_ns;
using Power_Banks_t = Globals_RegistersAccess_ns.Power_Banks_t;
using Global_ns;
using EndPoint_ns;

namespace Models_ns
{
    public partial class Model : BaseModel
    {
        #region Get/Set Port info
        //  [ports status : name , avm priority, counters and  vmain below 45v]

        private void Get_Ports_Measurements_SEQUENCE(bool bEnableCancel = true)
        {
            // The window is inclusive at both ends and walked upward, and each port gets its own
            // read and event, so the view fills row by row.
            for (byte byPortNum = PoEGlobals.tSystemInfo.byPortStartIndex; byPortNum <= PoEGlobals.tSystemInfo.byPortStopIndex; byPortNum++)
            {
                // The check runs before each port's read, so a cancel takes effect between ports,
                // never partway through one port's read; bEnableCancel is forwarded unchanged.
                CheckCancellation(bEnableCancel);

                // A fresh instance per port is handed to the read by ref, so no values from the
                // previous port are carried into this one.
                Port_Measurements_t tPort = new Port_Measurements_t();

                // The read command depends on the product IC: PD60200 uses the plain measurement
                // read, PD69000 picks one after a one-time probe, and every other IC uses the
                // 4-pair read.
                if(PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.PROD_IC_PD60200)
                {
                    // < 4 Pair            
                    tPoEEnhancedEndPoint.Get_Port_Measurements(ref tMsg, byPortNum, ref tPort);
                }
                else if(PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.PROD_IC_PD69000)
                {
                    // Gen4 : Can handle both old and new Gen4 Fw versions
                    if (!bVelvonoVersionChecked)
                    {
                        // The flag is set before the probe, not after it, so the probe runs only
                        // once for this model even if it throws; every later port and later
                        // sequence reuses bIsGen4VersionNew.
                        bVelvonoVersionChecked = true;
                        // The probe is made on the first port of the window. On this first pass,
                        // when the probe succeeds, that port is read here and then again in the
                        // branch below.
                        try
                        {
                            // The 4-pair read serves as the version test: if it completes, the
                            // firmware is treated as new; any exception from it marks it as old.
                            tPoEEnhancedEndPoint.Get_4Pair_Port_Measurements(ref tMsg, byPortNum, ref tPort);
                            bIsGen4VersionNew = true;
                        }
                        catch
                        {
                            bIsGen4VersionNew = false;
                            // The old-version alert appears only once, because the probe never
                            // runs again once bVelvonoVersionChecked is true.
                            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "PD69000 old version...");
                        }
                    }

                    // The cached probe result picks the read for every port on PD69000, including
                    // the port used for the probe.
                    if (bIsGen4VersionNew)
                    {
                        // Gen4 : > 4 Pair
                        tPoEEnhancedEndPoint.Get_4Pair_Port_Measurements(ref tMsg, byPortNum, ref tPort);
                    }
                    else
                    {
                        // Old PD69000 firmware takes the same read as PD60200.
                        tPoEEnhancedEndPoint.Get_Port_Measurements(ref tMsg, byPortNum, ref tPort);
                    }
                }
                else
                {
                    // PD70200 , PD75001 , PD76001 : > 4 Pair            
                    tPoEEnhancedEndPoint.Get_4Pair_Port_Measurements(ref tMsg, byPortNum, ref tPort);
                }

                // The event carries the device port number, the current window start and the
                // filled struct, so the view receives both the absolute port and the offset it was
                // read against.
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.SET_TAB_PORT_SETTINGS_TABLE_PORT_MEASUREMENTS_EVENT,
                    byPortNum, PoEGlobals.tSystemInfo.byPortStartIndex, tPort);


            }
        }

        /// <summary>
        /// Reads BT measurements for each port of the window. Nothing here checks the product type,
        /// so the caller must call it only for BT devices.
        /// </summary>
        private void Get_BT_Port_Measurements_SEQUENCE(bool bEnableCancel = true)
        {
            for (byte byPortNum = PoEGlobals.tSystemInfo.byPortStartIndex; byPortNum <= PoEGlobals.tSystemInfo.byPortStopIndex; byPortNum++)
            {
                CheckCancellation(bEnableCancel);

                // A new struct per port, passed by ref, as in the measurement sequence above.
                BT_Port_Measurements_t tPort = new BT_Port_Measurements_t();

                tPoEEnhancedEndPoint.Get_BT_Port_Measurements(ref tMsg, byPortNum, ref tPort);

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.SET_TAB_PORT_SETTINGS_TABLE_PORT_MEASUREMENTS_BT_EVENT,
                    byPortNum, PoEGlobals.tSystemInfo.byPortStartIndex, tPort);
            }
        }

        /// <summary>
        /// Besides sending each port's 4-pair parameters to the view, it caches the priority in
        /// byArrPortsPriority, indexed by device port number. That array must therefore reach at
        /// least byPortStopIndex.
        /// </summary>
        private void Get_PoE_4_Pair_Parameters(bool bEnableCancel = true)
        {
            for (byte byPortNum = PoEGlobals.tSystemInfo.byPortStartIndex; byPortNum <= PoEGlobals.tSystemInfo.byPortStopIndex; byPortNum++)
            {
                CheckCancellation(bEnableCancel);

                FourPair_Port_Parameters_t tPort = new FourPair_Port_Parameters_t();

                // No tMsg is passed to this read, unlike the measurement reads.
                tPoEEnhancedEndPoint.Get_4Pair_Port_Parameters(byPortNum, ref tPort);


                // update internal array of priorities
                PoEGlobals.tSystemInfo.byArrPortsPriority[byPortNum] = tPort.byPriority;

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.SET_TAB_PORT_SETTINGS_TABLE_4_PAIR_PORT_PARAMETERS_EVENT,
                    byPortNum, PoEGlobals.tSystemInfo.byPortStartIndex, tPort);
            }
        }

        /// <summary>
        /// This is the BT counterpart of the 4-pair parameter read. Here the cached priority comes
        /// from tBytes.Priority.
        /// </summary>
        private void Get_BT_Port_Parameters(bool bEnableCancel = true)
        {
            for (byte byPortNum = PoEGlobals.tSystemInfo.byPortStartIndex; byPortNum <= PoEGlobals.tSystemInfo.byPortStopIndex; byPortNum++)
            {
                CheckCancellation(bEnableCancel);

                BT_Port_Parameters_t tPort = new BT_Port_Parameters_t();

                // The read fills tPort before the priority is copied, so the cache always matches
                // what is sent to the view.
                tPoEEnhancedEndPoint.Get_BT_Port_Parameters(byPortNum, ref tPort);

                // update internal array of priorities
                PoEGlobals.tSystemInfo.byArrPortsPriority[byPortNum] = tPort.tBytes.Priority;

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.SET_TAB_PORT_SETTINGS_TABLE_BT_PORT_PARAMETERS_EVENT,
                    byPortNum, PoEGlobals.tSystemInfo.byPortStartIndex, tPort);
            }
        }

        /// <summary>
        /// Reads each port's BT class and forwards it unchanged. Unlike the two parameter reads, it
        /// stores no shared state.
        /// </summary>
        private void Get_BT_PortsClass (bool bEnableCancel = true)
        {
            for (byte byPortNum = PoEGlobals.tSystemInfo.byPortStartIndex; byPortNum <= PoEGlobals.tSystemInfo.byPortStopIndex; byPortNum++)
            {
                CheckCancellation(bEnableCancel);

                BT_Port_Class_t tPort = new BT_Port_Class_t();

                tPoEEnhancedEndPoint.Get_BT_Port_Class (byPortNum, ref tPort);

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.SET_TAB_PORT_SETTINGS_TABLE_BT_PORT_CLASS_EVENT,
                    byPortNum, PoEGlobals.tSystemInfo.byPortStartIndex, tPort);
            }
        }

        /// <summary>
        /// Expects objArgsArr[0] as the budget and objArgsArr[1] as the guard band, both boxed
        /// ints. The handler reads the active bank first so that its max and min shutdown voltages
        /// are written back unchanged with the new budget. It then reads the banks again so the
        /// view reflects the device.
        /// </summary>
        private bool SetActiveBankPowerBudget_Power_GB (object[] objArgsArr)
        {
            try
            {
                // Unboxing needs exactly a boxed int. Any other boxed type throws
                // InvalidCastException, which the catch turns into a false result.
                int iUserPowerBudget = (int)objArgsArr[0];
                int iUserGuardBand = (int)objArgsArr[1];

                // get guardband from  MPS
                Power_Banks_t tPower_Banks;

                // This read supplies the guard band default and both shutdown voltages for the
                // write below.
                tPoEEnhancedEndPoint.Get_Power_Banks(ref tMsg, PoEGlobals.tSystemInfo.byActivePowerBank,
                    out tPower_Banks);

                // The device's guard band is stored first and replaced only when the user gives a
                // value of 0 or more. For example, -1 with a device value of 5 writes 5 back,
                // while 12 writes 12.
                PoEGlobals.tSystemInfo.byGuardBand = tPower_Banks.byGuardBand;

                // user gb entry is not -1
                if (iUserGuardBand >= 0)
                    PoEGlobals.tSystemInfo.byGuardBand = (byte)iUserGuardBand;

                // power banks command
                bool bVelvonoDevice = false;
                // bVelvonoDevice simply mirrors the product flag when passed to the bank write.
                if (PoEGlobals.tSystemInfo.bVelvonoProduct)
                    bVelvonoDevice = true;

                // The write reuses the two voltages just read, so only the budget and possibly the
                // guard band change. It is followed by a fresh read of the active bank's values.
                tPoEEnhancedEndPoint.Set_Power_Banks(PoEGlobals.tSystemInfo.byActivePowerBank,
                    (ushort)iUserPowerBudget,
                    tPower_Banks.dMaxShutdownVoltage,
                    tPower_Banks.dMinShutdownVoltage,
                    PoEGlobals.tSystemInfo.byGuardBand, bVelvonoDevice);

                // read again
                Get_ActiveBanks_Power_MinMaxVoltage_GB_ONCE();

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set Power Budget and GB for active bank operation succeed");
                return true;
            }
            catch (Exception e)
            {
                // Every exception type, not only timeouts, goes through CheckExceptionTimeout
                // before the handler reports failure.
                CheckExceptionTimeout(e);
                return false;
            }
        }

        /// <summary>
        /// Treats the selected combo index as the new first device port of the window. The window
        /// can move only when there are more logical ports than fit on one screen; otherwise
        /// nothing changes and the handler returns false.
        /// </summary>
        private bool OnChipSelected(object[] objArgsArr)
        {
            try
            {
                // Valid indices run from 0 to byNumberOfLogicalPorts - 1. Anything outside that
                // range returns false before any state changes.
                int iCombo_SelectedIndex = (int)objArgsArr[0];

                // verify valid index
                if (iCombo_SelectedIndex > PoEGlobals.tSystemInfo.byNumberOfLogicalPorts - 1 || iCombo_SelectedIndex < 0)
                    return false;

                // Example with 48 logical ports and 24 per screen: index 10 gives the window
                // 10..33, while index 30 gives 30..47, because 30 + 23 = 53 would pass the last
                // port (47) and the stop index is clamped.
                if (PoEGlobals.tSystemInfo.byNumberOfLogicalPorts > PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN)
                {
                    // (re)fill ports info
                    Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPortsPOH_ExecuteOnce = true;
                    // Both execute-once flags are raised so that the POH and BT port tabs refill
                    // for the new window instead of keeping the old rows.
                    Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPortsBT_ExecuteOnce = true;

                    // this function may be called for each combobox menu click
                    // on click - re-evaluate chipset under-addresse : address & base 1 (included in port-index
                    // update port index and port number
                    PoEGlobals.tSystemInfo.byPortStartIndex = ((byte)iCombo_SelectedIndex);

                    // validate
                    if (PoEGlobals.tSystemInfo.byPortStartIndex + (PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN - 1) > PoEGlobals.tSystemInfo.byNumberOfLogicalPorts - 1)
                        PoEGlobals.tSystemInfo.byPortStopIndex = ((byte)(PoEGlobals.tSystemInfo.byNumberOfLogicalPorts - 1));
                    else
                        PoEGlobals.tSystemInfo.byPortStopIndex = ((byte)(PoEGlobals.tSystemInfo.byPortStartIndex + (PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN - 1)));

                    // chip index print , update table columns 
                    GlobalsGen.Global_FireModelToViewEvent(
                        ModelToView_Events_e.START_UP_SET_TABLES_PORT_INDEX,
                        PoEGlobals.tSystemInfo.byPortStartIndex);

                    // The timer update comes after the new indices are stored and the view is told
                    // the new start.
                    UpdateStartUpTimer(100);

                    return true;
                }

                // When all ports fit on one screen, the window stays fixed and the selection is
                // refused.
                return false;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        /// <summary>
        /// Enables or disables 4-pair operation on all ports at once. In this file 0x80 is the port
        /// argument used for every all-ports command, and Convert.ToByte(bool) sends 1 for true and
        /// 0 for false.
        /// </summary>
        private bool SetAll4PairPortsEnDis(object[] objArgsArr)
        {
            try
            {
                bool bIsActive = (bool)objArgsArr[0];

                tPoEEnhancedEndPoint.Set_Enable_Disable_4Pair_for_Channels(0x80, Convert.ToByte(bIsActive));

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set All 4-Pair Ports EnDis operation succeed");
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        /// <summary>
        /// Expects the row number within the window and an enable flag, and turns the row into a
        /// device port by adding the window start.
        /// </summary>
        private bool SetSingle4PairPortEnDis(object[] objArgsArr)
        {
            try
            {
                int iUserPortNumber = (int)objArgsArr[0];
                bool bIsActive = (bool)objArgsArr[1];

                // Example: with a window start of 24, row 3 becomes device port 27. A sum above
                // 255 makes Convert.ToByte throw OverflowException, which the catch reports as
                // false.
                byte byPortNumber = Convert.ToByte(PoEGlobals.tSystemInfo.byPortStartIndex + iUserPortNumber);

                tPoEEnhancedEndPoint.Set_Enable_Disable_4Pair_for_Channels(byPortNumber, Convert.ToByte(bIsActive));

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set Single 4-Pair Port EnDis operation succeed");
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        /// <summary>
        /// On BT products every logical port is updated one at a time, by reading its parameters
        /// and writing them back with only the enable mode changed. Other products get a single
        /// all-ports command. If a BT write fails partway, the ports already written keep their new
        /// mode and the handler returns false.
        /// </summary>
        private bool SetAllPortsEnDis(object[] objArgsArr)
        {
            try
            {
                bool bIsActive = (bool)objArgsArr[0];

                BT_Port_Enable_Modes_e ePort_Enable_Mode = BT_Port_Enable_Modes_e.PORT_DISABLE;

                if (bIsActive)
                    ePort_Enable_Mode = BT_Port_Enable_Modes_e.PORT_ENABLE;

                if (PoEGlobals.tSystemInfo.bBT_Product)
                {
                    // This loop covers all logical ports from 0, not just the visible window,
                    // unlike the read sequences.
                    for (byte byPortIndex = 0; byPortIndex < PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; byPortIndex++)
                    {
                        BT_Port_Parameters_t tPort = new BT_Port_Parameters_t();

                        // Reading first lets the write below resend the port's current CFG2 mode,
                        // operating mode, added-power mode and priority, so only the enable mode
                        // differs.
                        tPoEEnhancedEndPoint.Get_BT_Port_Parameters(byPortIndex, ref tPort);

                        tPoEEnhancedEndPoint.Set_BT_Port_Parameters(
                            byPortIndex,
                            (byte)ePort_Enable_Mode,
                            (byte)tPort.tBytes.Port_Mode_CFG2,
                            (byte)tPort.tBytes.Port_Oper_Mode,
                            (byte)tPort.tBytes.Add_Power_For_Port_Mode,
                            tPort.tBytes.Priority);

                    }


                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set All BT Ports EnDis operation succeed");
                }
                else
                {
                    // The enable flag goes in the third argument of this command; the
                    // mode-selection calls further down put their value in the fourth.
                    tPoEEnhancedEndPoint.Set_Enable_Disable_Channels(0x80, EnDis_Channels_Cmd_e.ECC_DISABLE_ENABLE_PORTS, Convert.ToByte(bIsActive), 78);

                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set All Ports EnDis operation succeed");
                }

                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        /// <summary>
        /// Applies the capacitor-detection setting to all ports with one command, sending the flag
        /// as 1 or 0.
        /// </summary>
        private bool SetAllCapDis(object[] objArgsArr)
        {
            try
            {
                bool bIsActive = (bool)objArgsArr[0];

                tPoEEnhancedEndPoint.Set_Enable_Disable_Channels(0x80, EnDis_Channels_Cmd_e.ECC_ENABLE_CAPACITOR_DETECTION, Convert.ToByte(bIsActive), 78);

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set All Ports Cap Disabled operation succeed");
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        /// <summary>
        /// Single-port counterpart of SetAllPortsEnDis. It uses the same BT read-modify-write or
        /// the non-BT channel command, but only for window start plus the given row.
        /// </summary>
        private bool SetSinglePortEnDis(object[] objArgsArr)
        {
            try
            {
                int iUserPortNumber = (int)objArgsArr[0];
                bool bIsActive = (bool)objArgsArr[1];

                // Converted the same way as in SetSingle4PairPortEnDis, so an out-of-byte-range
                // sum ends in the catch.
                byte byPortNumber = Convert.ToByte(PoEGlobals.tSystemInfo.byPortStartIndex + iUserPortNumber);

                if (PoEGlobals.tSystemInfo.bBT_Product)
                {
                    BT_Port_Enable_Modes_e ePort_Enable_Mode = BT_Port_Enable_Modes_e.PORT_DISABLE;

                    if (bIsActive)
                        ePort_Enable_Mode = BT_Port_Enable_Modes_e.PORT_ENABLE;

                    BT_Port_Parameters_t tPort = new BT_Port_Parameters_t();

                    // The BT path keeps every other parameter of the port by rewriting the values
                    // just read.
                    tPoEEnhancedEndPoint.Get_BT_Port_Parameters(byPortNumber, ref tPort);

                    tPoEEnhancedEndPoint.Set_BT_Port_Parameters(
                        byPortNumber,
                        (byte)ePort_Enable_Mode,
                        (byte)tPort.tBytes.Port_Mode_CFG2,
                        (byte)tPort.tBytes.Port_Oper_Mode,
                        (byte)tPort.tBytes.Add_Power_For_Port_Mode,
                        tPort.tBytes.Priority);

                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set Single BT Port: " + byPortNumber+ " EnDis operation succeed");
                }
                else
                {
                    tPoEEnhancedEndPoint.Set_Enable_Disable_Channels(byPortNumber, EnDis_Channels_Cmd_e.ECC_DISABLE_ENABLE_PORTS, Convert.ToByte(bIsActive), 78);

                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set Single Port: " + byPortNumber + " EnDis operation succeed");
                }

                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        /// <summary>
        /// Sets capacitor detection for one port, addressed as window start plus row.
        /// </summary>
        private bool SetCapDis(object[] objArgsArr)
        {
            try
            {
                int iUserPortNumber = (int)objArgsArr[0];
                bool bIsActive = (bool)objArgsArr[1];

                byte byPortNumber = Convert.ToByte(PoEGlobals.tSystemInfo.byPortStartIndex + iUserPortNumber);

                tPoEEnhancedEndPoint.Set_Enable_Disable_Channels(byPortNumber, EnDis_Channels_Cmd_e.ECC_ENABLE_CAPACITOR_DETECTION, Convert.ToByte(bIsActive), 78);

               
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set Single Port Cap Disabled operation succeed");
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        /// <summary>
        /// objArgsArr[0] must be a boxed byte; a boxed int here throws InvalidCastException and the
        /// handler returns false.
        /// </summary>
        private bool SetAllPortsAtMode(object[] objArgsArr)
        {
            try
            {
                byte byMode = (byte)objArgsArr[0];

                // For mode selection the mode value is the last argument and 78 is the third, the
                // reverse of the positions used by the enable and capacitor calls.
                tPoEEnhancedEndPoint.Set_Enable_Disable_Channels(0x80, EnDis_Channels_Cmd_e.ECC_SELECT_DETECTION_CLASSIFICATION_MODE, 78, byMode);

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set All Ports Mode operation succeed");
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        /// <summary>
        /// Expects a chip index into PoEGlobals.tChipInfo and a flag. It resends that chip's stored
        /// byIcExp and byTSH with only the flag taken from the user.
        /// </summary>
        private bool SetSingleICAtMode(object[] objArgsArr)
        {
            try
            {
                int iChipNumber = (int)objArgsArr[0];
                // An index outside tChipInfo throws, and the catch turns that into false.
                bool bNextEnable = (bool)objArgsArr[1];

                // continue only if a chip is present in the port address
                if (PoEGlobals.tChipInfo[iChipNumber].eChipState == CHIP_STATE_e.CHIP_PRESENT)
                {
                    // Sent only for a chip in CHIP_PRESENT state. For any other state nothing is
                    // sent, yet the handler still returns true and raises no alert.
                    tPoEEnhancedEndPoint.Set_PoE_Device_Params_For_PD63000_PD69000((byte)iChipNumber,
                       PoEGlobals.tChipInfo[iChipNumber].byIcExp,
                       PoEGlobals.tChipInfo[iChipNumber].byTSH,
                       Convert.ToByte(bNextEnable));
                }

                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        /// <summary>
        /// Sets PM2 and PM3 on all ports through the 4-pair parameter command. Priority and
        /// Sum_as_TPPL are passed as their Parameter_Unchanged values, so only the two user values
        /// are meant to take effect.
        /// </summary>
        private bool PoE_SetAll_PortPM2_PM3_Mode (object[] objArgsArr)
        {
            try
            {
                // Both arguments must be boxed as exactly these enum types for the casts to
                // succeed.
                PortPM2_e ePortPM2_User = (PortPM2_e)objArgsArr[0];
                PortPM3_e ePortPM3_User = (PortPM3_e)objArgsArr[1];

                tPoEEnhancedEndPoint.Set_4Pair_Port_Parameters(0x80, EnDis_Channels_Cmd_e.ECC_SELECT_DETECTION_CLASSIFICATION_MODE,
                    78,
                    0xffff,
                    Port_Priority_e.PP_Parameter_Unchanged,
                    AF_AT_POH_e.AAP_perform_AT_POH,
                    Sum_as_TPPL_e.STT_Parameter_Unchanged,
                    ePortPM2_User,
                    ePortPM3_User);

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set All Ports PM2 PM3 Mode operation succeed");
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        /// <summary>
        /// Same 4-pair command as the all-ports PM2/PM3 handler, but only Sum_as_TPPL comes from
        /// the user and PM2 and PM3 are passed as unchanged.
        /// </summary>
        private bool SetAllPorts_Sum_as_TPPL (object[] objArgsArr)
        {
            try
            {
                Sum_as_TPPL_e eSumPortTPPL_User = (Sum_as_TPPL_e)objArgsArr[0];

                tPoEEnhancedEndPoint.Set_4Pair_Port_Parameters(0x80, EnDis_Channels_Cmd_e.ECC_SELECT_DETECTION_CLASSIFICATION_MODE,
                    78,
                    0xffff,
                    Port_Priority_e.PP_Parameter_Unchanged,
                    AF_AT_POH_e.AAP_perform_AT_POH,
                    eSumPortTPPL_User,
                    PortPM2_e.PPM2_Parameter_Unchanged,
                    PortPM3_e.PPM3_Parameter_Unchanged);

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set All Ports Sum_as_TPPL Mode operation succeed");
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        /// <summary>
        /// Takes a row number plus PM2 and PM3 values, in that order, and applies them to window
        /// start plus row. Priority and Sum_as_TPPL are left unchanged.
        /// </summary>
        private bool SetSinglePortPM2_Mode(object[] objArgsArr)
        {
            try
            {
                int iUserPortNumber = (int)objArgsArr[0];
                PortPM2_e ePortPM2_User = (PortPM2_e)objArgsArr[1];
                PortPM3_e ePortPM3_User = (PortPM3_e)objArgsArr[2];

                byte byPortNumber = Convert.ToByte(PoEGlobals.tSystemInfo.byPortStartIndex + iUserPortNumber);

                tPoEEnhancedEndPoint.Set_4Pair_Port_Parameters(byPortNumber, EnDis_Channels_Cmd_e.ECC_SELECT_DETECTION_CLASSIFICATION_MODE,
                    78, 0xffff,
                    Port_Priority_e.PP_Parameter_Unchanged,
                    AF_AT_POH_e.AAP_perform_AT_POH,
                    Sum_as_TPPL_e.STT_Parameter_Unchanged,
                    ePortPM2_User,
                    ePortPM3_User);

             
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set Single Port PortPM2 Mode operation succeed");

                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        /// <summary>
        /// Expects the row as a boxed int and the mode as a boxed byte. It sends the mode-selection
        /// command for window start plus row.
        /// </summary>
        private bool SetSinglePortMode(object[] objArgsArr)
        {
            try
            {
                int iUserPortNumber = (int)objArgsArr[0];
                byte byMode = (byte)objArgsArr[1];

                byte byPortNumber = Convert.ToByte(PoEGlobals.tSystemInfo.byPortStartIndex + iUserPortNumber);

                tPoEEnhancedEndPoint.Set_Enable_Disable_Channels(byPortNumber, EnDis_Channels_Cmd_e.ECC_SELECT_DETECTION_CLASSIFICATION_MODE, 78, byMode);

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set Single Port Mode operation succeed");
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }


        /// <summary>
        /// Turns force power on or off for all ports with one command.
        /// </summary>
        private bool SetAllPorcePower(object[] objArgsArr)
        {
            try
            {
                bool bForcePower = (bool)objArgsArr[0];

                tPoEEnhancedEndPoint.Set_Force_Power(0x80, Convert.ToByte(bForcePower));

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set All Port Force Power operation succeed");
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        /// <summary>
        /// Always clears force power on all ports first and refreshes the statuses. When enabling,
        /// it then forces the window's ports two at a time, with a one-second pause and a status
        /// refresh after each pair. For a window of 0..23 that makes 12 pairs, about 13 seconds in
        /// total. Auto-refresh is off for the whole run and is restored in finally.
        /// </summary>
        private bool SetPorcePowerGroups(object[] objArgsArr)
        {
            try
            {
                // disable auto-refresh
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.STARTUP_ENABLED_AUTO_REFRESH, false);

                bool bForcePower = (bool)objArgsArr[0];

                byte byPortAMin = PoEGlobals.tSystemInfo.byPortStartIndex;
                byte byPortAMax = PoEGlobals.tSystemInfo.byPortStopIndex;

                if(bForcePower)
                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT,
                        "Force Power on Ports: " + byPortAMin+"-" + byPortAMax);

                // The clear runs even when bForcePower is false, so a false argument only removes
                // force power from every port.
                tPoEEnhancedEndPoint.Set_Force_Power(0x80, (byte)0);

                // The thread blocks for 1.2 s between the clear and the status read.
                Thread.Sleep(1200);

                // The status read passes false, so it runs with cancellation checks turned off.
                Get_All_ports_Status_SEQUENCE(false);

                // [1][3][5][7] 
                // [WA : Set one port and next set its neighbour = c63000 issue]
                if (bForcePower)
                {
                    // set force power 
                    for (byte byPortAIndex = byPortAMin; byPortAIndex <= byPortAMax; byPortAIndex +=2)
                    {
                        // Each pair is a port and its next neighbour, written one right after the
                        // other, as the workaround comment above describes.
                        tPoEEnhancedEndPoint.Set_Force_Power(byPortAIndex, Convert.ToByte(bForcePower));

                        tPoEEnhancedEndPoint.Set_Force_Power((byte)(byPortAIndex+1), Convert.ToByte(bForcePower));

                        // A one-second pause after each pair before its status refresh, which
                        // makes the loop take about one second per pair.
                        Thread.Sleep(1000);

                        Get_All_ports_Status_SEQUENCE(false);
                    }
                }

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set Ports Group Force power operation succeed");
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
            finally
            {
                // In finally, auto-refresh is turned back on after success, after a caught
                // exception and after an early exit alike.
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.STARTUP_ENABLED_AUTO_REFRESH, true);
            }
        }
        #endregion

        #region Power Banks
        /// <summary>
        /// Disables the device controls in the view while all banks are read, and re-enables them
        /// in finally whatever the outcome.
        /// </summary>
        private bool GetAllPowerBanksAndVmainThresholds(object[] objArgsArr)
        {
            try
            {
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.STARTUP_BANKS_READ_DISABLE_DEVICE_CTRL, null);
                // false is passed as the same cancellation flag that the sequences above use.
                Get_AllBanks_Power_MinMaxVoltage_GB_ONCE(false);
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Get Banks parameters operation succeed");
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
            finally
            {
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.STARTUP_BANKS_READ_ENABLE_DEVICE_CTRL, null);
            }
        }

        /// <summary>
        /// Expects four parallel arrays: budgets, guard bands, min Vmain and max Vmain. Only when
        /// the batch write reports success does it show the alert and read all banks back.
        /// </summary>
        private bool SetAllPowerBanks_SetPowerBanks_GB_ONCE(object[] objArgsArr)
        {
            try
            {
                ushort[] wArr_Budget = (ushort[])objArgsArr[0];
                ushort[] wArr_GuardBand = (ushort[])objArgsArr[1];
                double[] dArr_Min_VMain = (double[])objArgsArr[2];
                double[] dArr_Max_VMain = (double[])objArgsArr[3];

                // A false result from the write skips the alert and the read-back, but this
                // handler still returns true.
                if (SetAllPowerBanks_Power_GB_ONCE(wArr_Budget, wArr_GuardBand, dArr_Min_VMain, dArr_Max_VMain))
                {
                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set Banks parameters operation succeed");
                    Get_AllBanks_Power_MinMaxVoltage_GB_ONCE(false);
                }

                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }
        #endregion

        #region Device control
        // Single port Enable Disable Icut
        private bool SetSinglePortIcutDis(object[] objArgsArr)
        {
            // Sends the Icut-disabled flag for one port, addressed as window start plus row, as 1
            // or 0.
            try
            {
                int iUserPortNumber = (int)objArgsArr[0];
                bool bIs_Icut_Disabled_User = (bool)objArgsArr[1];

                byte byPortNumber = Convert.ToByte(PoEGlobals.tSystemInfo.byPortStartIndex + iUserPortNumber);

                tPoEEnhancedEndPoint.Set_Enable_Disable_Channels(byPortNumber, EnDis_Channels_Cmd_e.ECC_ENABLE_DISABLE_Icut,
                    Convert.ToByte(bIs_Icut_Disabled_User), 78);

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set Single Port Icut Disabled operation succeed");
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        //Global Enable Disable Icut for ALL
        private bool SetAllPorts_IcutDis (object[] objArgsArr)
        {
            // Sends the flag as 1 or 0 with the Icut command to all ports at once.
            try
            {
                bool bIs_Cap_Enabled_User = (bool)objArgsArr[0];

                tPoEEnhancedEndPoint.Set_Enable_Disable_Channels(0x80, EnDis_Channels_Cmd_e.ECC_ENABLE_DISABLE_Icut,
                    Convert.ToByte(bIs_Cap_Enabled_User), 78);

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set All Port Icut Disabled operation succeed");
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        // Get Icut Disable from All ports
        private void Get_IcutDis_SEQUENCE ()
        {
            // Reads each port's full status but forwards only its Icut-disabled flag. There is no
            // cancellation check and no try here, so a failing read stops the loop and the
            // exception goes to the caller.
            for (byte byPortAIndex = PoEGlobals.tSystemInfo.byPortStartIndex; byPortAIndex <= PoEGlobals.tSystemInfo.byPortStopIndex; byPortAIndex++)
            {
                New_Port_Status_t tNew_Port_Status = new New_Port_Status_t();

                tPoEEnhancedEndPoint.Get_Single_Port_Status(byPortAIndex, ref tNew_Port_Status);

                // update GUI
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.SET_TAB_PORT_SETTINGS_TABLE_PORT_ICUT_DISABLED_EVENT,
                    byPortAIndex, PoEGlobals.tSystemInfo.byPortStartIndex, tNew_Port_Status.tDefined_Port_Configuration.bIcut_Disabled);


            }
        }

        /// <summary>
        /// Sets Sum_as_TPPL for one port, addressed as window start plus row, and leaves priority,
        /// PM2 and PM3 unchanged.
        /// </summary>
        private bool SetSingleSum_as_TPPL_Mode (object[] objArgsArr)
        {
            try
            {
                int iUserPortNumber = (int)objArgsArr[0];
                Sum_as_TPPL_e eSumPortTPPL_User = (Sum_as_TPPL_e)objArgsArr[1];

                byte byPortNumber = Convert.ToByte(PoEGlobals.tSystemInfo.byPortStartIndex + iUserPortNumber);

                tPoEEnhancedEndPoint.Set_4Pair_Port_Parameters(byPortNumber, EnDis_Channels_Cmd_e.ECC_SELECT_DETECTION_CLASSIFICATION_MODE,
                    78, 0xffff, 
                    Port_Priority_e.PP_Parameter_Unchanged,
                    AF_AT_POH_e.AAP_perform_AT_POH,
                    eSumPortTPPL_User, 
                    PortPM2_e.PPM2_Parameter_Unchanged,
                    PortPM3_e.PPM3_Parameter_Unchanged);

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set single Port Sum as TPPL operation succeed");
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        /// <summary>
        /// Sets or clears force power on one port, addressed as window start plus row. Unlike
        /// SetPorcePowerGroups, it does not clear the other ports first or pause.
        /// </summary>
        private bool SetSinglePortForcePower(object[] objArgsArr)
        {
            try
            {
                int iUserPortNumber = (int)objArgsArr[0];
                bool bForcePower = (bool)objArgsArr[1];

                byte byPortNumber = Convert.ToByte(PoEGlobals.tSystemInfo.byPortStartIndex + iUserPortNumber);

                tPoEEnhancedEndPoint.Set_Force_Power(byPortNumber, Convert.ToByte(bForcePower));

                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, "Set single Port Force power succeed");

                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        
        /// <summary>
        /// Reads the PM2 method, the PM3 method and the Sum-as-TPPL setting, and sends all three in
        /// one event for the view's mode selection lists. It has no try, so callers handle any
        /// exception.
        /// </summary>
        private void Get_PM_Method_ONCE()
        {
            byte byPm2Method;
            byte byPm3Method;
            byte bySumAsTppl;

            tPoEEnhancedEndPoint.Get_PM_Method(ref tMsg, out byPm2Method,
                out byPm3Method,
                out bySumAsTppl);

            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.STARTUP_SET_PM_MODE_SELECTION_COMBOLIST,
                byPm2Method, 
                byPm3Method, 
                bySumAsTppl);
        }

        /// <summary>
        /// Each of the three arguments must be a boxed byte. After the write, the values are read
        /// back through Get_PM_Method_ONCE, so the view shows what the device holds; an exception
        /// in that read-back also ends in the catch.
        /// </summary>
        private bool Set_PM_Method_ONCE(object[] objArgsArr)
        {
            try
            {
                byte byPm2Method = (byte)objArgsArr[0];
                byte byPm3Method = (byte)objArgsArr[1];
                byte bySumAsTppl = (byte)objArgsArr[2];

                tPoEEnhancedEndPoint.Set_PM_Method(byPm2Method,
                    byPm3Method,
                    bySumAsTppl);

                // read back
                Get_PM_Method_ONCE();


                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT,
                    "Set PM Method operation succeed");
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }

        #endregion

    }
}
