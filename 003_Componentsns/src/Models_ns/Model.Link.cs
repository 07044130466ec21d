/*
 * Reads the selected GUI tab's data from a PoE device on a timer, and opens, rescans, re-rates and
 * closes the link to that device. steadyStateProcEnhanced is one polling pass: it dispatches on
 * PoEGlobals.tSystemInfo.sSelectedTabName, performs one-time reads guarded by per-tab
 * Ctrl_ExecuteOnce flags, and then performs per-pass reads. It reports the next interval through
 * UpdateStartUpTimer. OpenLink builds tPoEEnhancedEndPoint for the requested transport and resets
 * the selected tab and eStep, so the first poll after a connect starts on the ports tab. The
 * shared flags bRxTimeoutOccured and bSelectedTabChanged carry state from one polling pass to the
 * next.
 */
#region     Using directives

using EndPoint_ns;
using Global_ns;
using System;
using System.Collections;
using System.Windows.Forms;

#endregion Using directives

namespace Models_ns {
  public partial class Model : BaseModel {

    #region     private methods

    /// <summary>
    /// Sequential Procedure for Enhanced Mode
    /// </summary>
    private bool steadyStateProcEnhanced(object[] objArgsArr) {

      // Default delay before the next pass. Most tab branches overwrite it, and tabs that do not,
      // along with any tab name not listed, keep this value. The finally block hands whichever
      // value is left to UpdateStartUpTimer.
      iIntervalTime = GlobalsGen.iINTERVAL_FOR_STEADY_OPERATION_800;

      try {

        // A read timeout caught on an earlier pass sets this flag. This pass then only re-reads
        // the software version, which tests whether the device still answers and is the same
        // product. No tab data is read on this pass.
        if (bRxTimeoutOccured) {

          Globals_RegistersAccess_ns.Software_Version_t tTemp;

          tPoEEnhancedEndPoint.Get_Software_Version(ref tMsg, out tTemp);

          // A product code that differs from the one stored in tSystemInfo means another device
          // now answers. The pass logs a restart, uses a longer 2000 ms delay and sends eStep back
          // to the device-status step.
          if ((int)Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct != tTemp.byProd) {
            Global_ns.GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.ModelToView_WriteLog_Event, "Product has changed - restarting GUI...");
            iIntervalTime = 2000;
            eStep = Step_e.Call_GetPoeDeviceStatus;
          }

          // The flag is cleared whether or not the product changed, so the next pass goes back to
          // the normal tab dispatch.
          bRxTimeoutOccured = false;
          return true;
        }

        // Only the tab currently shown is polled. A name with no case falls through the switch and
        // returns true with the default interval.
        switch (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sSelectedTabName) {

          #region Parameters     

          // Ports tab: the bank power reads run on every pass. Priority, detection, alternative
          // and bank voltage settings are read only on the first pass after the ExecuteOnce flag
          // is set.
          case "tabPortsPOH":
            GetPrivateLabel_detect_reset();
            Get_ActiveBank_PowerConsumption_PowerBudget_SEQUENCE();

            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPortsPOH_ExecuteOnce) {
              Get_All_Ports_Priority();
              Get_Line_detection_ONCE();
              Get_Alternative_ONCE();
              Get_AllBanks_Power_MinMaxVoltage_GB_ONCE(false);
              Get_ActiveBanks_Power_MinMaxVoltage_GB_ONCE();

              // Clearing the flag after the one-time reads keeps these slower configuration reads
              // out of later passes until something sets the flag again.
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPortsPOH_ExecuteOnce = false;
            }

            if (bSelectedTabChanged) {
              bSelectedTabChanged = false;
            }

            // Per-pass port status and measurements. The 4-pair parameters are read only on
            // products that report port event causes. The Icut read runs only for the TPS_VIRTUAL
            // IC family.
            Get_All_ports_Status_SEQUENCE(true);
            Get_Ports_Measurements_SEQUENCE(true);
            if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bSupportPorsEventCause)
              Get_PoE_4_Pair_Parameters(true);
            Get_PowerConsumption_PowerCalculated_SEQUENCE();
            Get_VmainVoltage_Imain_SEQUENCE();
            if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.TPS_VIRTUAL)
              Get_IcutDis_SEQUENCE();
            iIntervalTime = 1000;
            break;

            #endregion Parameters     

          #region BT Parameters  

          // BT ports tab follows the same pattern as tabPortsPOH, using the BT status, parameter,
          // class and measurement reads instead.
          case "tabPortsBT":
            GetPrivateLabel_detect_reset();

            Get_ActiveBank_PowerConsumption_PowerBudget_SEQUENCE();

            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPortsBT_ExecuteOnce) {
              Get_AllBanks_Power_MinMaxVoltage_GB_ONCE(false);
              Get_ActiveBanks_Power_MinMaxVoltage_GB_ONCE();

              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPortsBT_ExecuteOnce = false;
            }

            if (bSelectedTabChanged) {
              bSelectedTabChanged = false;
            }

            Get_BT_port_Status_SEQUENCE(true);

            Get_BT_Port_Parameters(true);

            Get_BT_PortsClass(true);

            Get_BT_Port_Measurements_SEQUENCE(true);

            Get_PowerConsumption_PowerCalculated_SEQUENCE();
            Get_VmainVoltage_Imain_SEQUENCE();
            iIntervalTime = 1000;
            break;

          // This tab polls nothing here beyond the private-label check. It only clears its
          // ExecuteOnce flag and uses an 800 ms interval.
          case "tabBT_PORT_PARAMETERS":
            GetPrivateLabel_detect_reset();
            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabBT_port_parameters_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabBT_port_parameters_ExecuteOnce = false;
            }

            iIntervalTime = 800;
            break;
          #endregion BT Parameters  

          #region Power Managment

          // Power management tab: the PM method is read once only on non-BT products. Setting
          // bSelectedTabChanged makes the mask block below run in this same pass.
          case "tabPM":
            GetPrivateLabel_detect_reset();
            Get_ActiveBank_PowerConsumption_PowerBudget_SEQUENCE();

            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPM_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPM_ExecuteOnce = false;
              Get_AllBanks_Power_MinMaxVoltage_GB_ONCE(false);

              if (!Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bBT_Product)
                Get_PM_Method_ONCE();

              bSelectedTabChanged = true;
            }

            if (bSelectedTabChanged) {
              bSelectedTabChanged = false;

              // The three individual mask reads apply only to the ADPONDS_X, ADPONDS_X_T_BUCK and
              // TPS_VIRTUAL IC families. They run only on a pass where bSelectedTabChanged is
              // true, not on every pass.
              if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.ADPONDS_X ||
                Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.ADPONDS_X_T_BUCK ||
                Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.TPS_VIRTUAL) {

                Get_Individual_Mask(0x30);
                Get_Individual_Mask(0x00);
                Get_Individual_Mask(0x0C);
              }
            }

            Get_PowerConsumption_PowerCalculated_SEQUENCE();
            Get_VmainVoltage_Imain_SEQUENCE();
            iIntervalTime = 1000;
            break;

          #endregion Power Managment

          #region IC_STATUS

          // IC status tab: the temperature limit is read once. On that pass, the device status of
          // every IC is also read once through the bSelectedTabChanged block.
          case ("tabIC_Status"):
            GetPrivateLabel_detect_reset();

            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabIC_Status_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabIC_Status_ExecuteOnce = false;
              GetTemperaturelimit();
              bSelectedTabChanged = true;
            }

            if (bSelectedTabChanged) {
              bSelectedTabChanged = false;

              // The counter is a byte and runs from 0 up to iNumberOfICs - 1. With 4 ICs it
              // queries indices 0, 1, 2 and 3, and with 0 ICs the loop body never runs.
              // CheckCancellation is called before each IC's read.
              for (byte byASICCounter = 0; byASICCounter < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iNumberOfICs; byASICCounter++) {
                CheckCancellation();

                if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bBT_Product)
                  Get_BT_PoE_Device_Status(byASICCounter);
                else
                  Get_PoE_Device_Status(byASICCounter);
              }
            }

            // Register and temperature data is read on every pass. The BT or non-BT reader is
            // picked by the product flag.
            if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bBT_Product)
              Get_Asics_Registers_Data_Temperatures_BT_SEQUENCE(true, false);
            else
              Get_Asics_Registers_Data_Temperatures_SEQUENCE(true, false);

            iIntervalTime = 1000;
            break;

          #endregion IC_STATUS

          #region Interrupts

          // Interrupts tab for non-BT products sets no interval, so it keeps the default. On the
          // first pass it reads device status once in the ExecuteOnce block, then again in the
          // bSelectedTabChanged block, and then reads the interrupt mask.
          case "tabInterruptPOH":

            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabInterruptPOH_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabInterruptPOH_ExecuteOnce = false;
              for (byte byASICCounter = 0; byASICCounter < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iNumberOfICs; byASICCounter++) {
                CheckCancellation();

                Get_PoE_Device_Status_ONCE(byASICCounter);
              }

              // Products that report port event causes read per-port event causes. Other products
              // read system status interrupt events instead.
              if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bSupportPorsEventCause)
                Get_Ports_Events_Cause_InterruptEvents_ONCE();
              else
                Get_System_Status_InterruptEvents_ONCE();
              bSelectedTabChanged = true;
            }

            if (bSelectedTabChanged) {
              bSelectedTabChanged = false;
              for (byte byASICCounter = 0; byASICCounter < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iNumberOfICs; byASICCounter++) {
                CheckCancellation();

                Get_PoE_Device_Status_ONCE(byASICCounter);
              }

              Get_Interrupt_Mask();
            }

            break;

          // BT interrupts tab: the same one-time sequence as tabInterruptPOH, using BT device
          // status, plus an optional event-cause read on every pass.
          case "tabInterruptBT":

            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabInterruptBT_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabInterruptBT_ExecuteOnce = false;
              for (byte byASICCounter = 0; byASICCounter < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iNumberOfICs; byASICCounter++) {
                CheckCancellation();

                Get_BT_PoE_Device_Status(byASICCounter);
              }

              if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bSupportPorsEventCause)
                Get_Ports_Events_Cause_InterruptEvents_ONCE();
              else
                Get_System_Status_InterruptEvents_ONCE();
              bSelectedTabChanged = true;
            }

            // When the ContinuousGetBTEventCause flag is set, BT event causes are read on every
            // pass rather than once.
            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.MiscFlags.ContinuousGetBTEventCause) {
              Get_BT_Event_Cause_ONCE();
            }
            if (bSelectedTabChanged) {
              bSelectedTabChanged = false;
              for (byte byASICCounter = 0; byASICCounter < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iNumberOfICs; byASICCounter++) {
                CheckCancellation();

                Get_BT_PoE_Device_Status(byASICCounter);
              }

              if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bBT_Product)
                Get_BT_Events_Interrupt_Mask();
              else
                Get_Interrupt_Mask();
            }

            break;
          #endregion Interrupts

          #region Matrix

          // Matrix tab for 4-pair 48 ports reads the active matrix once. It sets
          // bSelectedTabChanged but has no block here that consumes it.
          case "tabMatrix4P_48":
            GetPrivateLabel_detect_reset();
            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabMatrix4P_48_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabMatrix4P_48_ExecuteOnce = false;
              Get_Physical_Port_Number_from_Active_Matrix_HiP_Draverex_ONCE();
              bSelectedTabChanged = true;
            }

            break;

          // Both 96-port matrix tabs share one ExecuteOnce flag, so the matrix is read once for
          // whichever of the two tabs is opened first.
          case "tabMatrix4P_96_group":
          case "tabMatrix2P_96":
            GetPrivateLabel_detect_reset();
            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabMatrix4P_96_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabMatrix4P_96_ExecuteOnce = false;
              Get_Physical_Port_Number_from_Active_Matrix_ONCE();
              bSelectedTabChanged = true;
            }

            if (bSelectedTabChanged) {
              bSelectedTabChanged = false;
              Get_Individual_Mask(0x34);
              Get_Individual_Mask(0x35);
            }

            break;

          #endregion Matrix

          #region Priority

          // Priority tab reads all port priorities once, using the BT or non-BT reader according
          // to the product flag.
          case "tabPriority":
            GetPrivateLabel_detect_reset();
            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPriority_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPriority_ExecuteOnce = false;
              if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bBT_Product)
                GetPortsPriorityAllPorts_ONCE_BT();
              else
                GetPortsPriorityAllPorts_ONCE();

              bSelectedTabChanged = true;
            }
            break;
          #endregion Priority

          #region LLDP / CDP
          // The PPL and TPPL tabs share this case. Both flags are cleared together because
          // GetPPL_and_TPPL_ONCE fills both tabs in one call.
          case "tabPPL":
          case "tabTPPL":
            GetPrivateLabel_detect_reset();
            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPPL_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabTPPL_ExecuteOnce = false;
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabPPL_ExecuteOnce = false;
              GetPPL_and_TPPL_ONCE();
              bSelectedTabChanged = true;
            }
            break;

          // LLDP tab: setting bSelectedTabChanged in the ExecuteOnce block makes the PPL/TPPL read
          // and the MPS-only mask read run on this same pass.
          case "tabLLDPBT":
            GetPrivateLabel_detect_reset();
            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabLLDPBT_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabLLDPBT_ExecuteOnce = false;
              bSelectedTabChanged = true;
            }

            if (bSelectedTabChanged) {
              bSelectedTabChanged = false;
              GetPPL_and_TPPL_ONCE();

              if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.MPS) {
                Get_Individual_Mask(0x2c);
              }
            }

            break;

          // CDP tab repeats the LLDP sequence under its own ExecuteOnce flag.
          case "tabCDPBT":
            GetPrivateLabel_detect_reset();
            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabCDPBT_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabCDPBT_ExecuteOnce = false;
              bSelectedTabChanged = true;
            }

            if (bSelectedTabChanged) {
              bSelectedTabChanged = false;
              GetPPL_and_TPPL_ONCE();

              if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.MPS) {
                Get_Individual_Mask(0x2c);
              }
            }

            break;
          #endregion LLDP / CDP

          #region Derating

          // Derating tab: derating data is read once and the related mask once. The user
          // temperature and system measurements are read on every pass.
          case "tabDerating":
            GetPrivateLabel_detect_reset();
            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabDerating_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabDerating_ExecuteOnce = false;
              Get_All_Derating_Data();
              bSelectedTabChanged = true;
            }

            if (bSelectedTabChanged) {
              bSelectedTabChanged = false;
              Get_Individual_Mask(0x32);
            }
            Get_Derating_User_Temperature();
            Get_System_Measurments();
            break;
          #endregion Derating

          #region Communication Protocol
          // Communication protocol tab reads nothing from the device. On first entry it asks the
          // view to open the protocol tab through a ModelToView event.
          case "tabCommProtocol":
            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabCommProtocol_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabCommProtocol_ExecuteOnce = false;
              Global_ns.GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.ModelToView_OpenCommProtocolTab, null);
              bSelectedTabChanged = true;
            }

            break;
          #endregion Communication Protocol

          #region ASIC Communication Error
          // This tab and the testing, individual mask and terminal tabs below only clear their
          // ExecuteOnce flag and mark the tab as changed. They perform no device reads here.
          case "tabASICCommunicationError":
            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabASICCommunicationError_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabASICCommunicationError_ExecuteOnce = false;
              bSelectedTabChanged = true;
            }

            break;

          #endregion ASIC Communication Error

          case "tabTesting":

            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabTesting_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabTesting_ExecuteOnce = false;
              bSelectedTabChanged = true;
            }

            break;

          case "tabIndividualMask":

            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabIndividualMask_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabIndividualMask_ExecuteOnce = false;
              bSelectedTabChanged = true;
            }

            break;

          case "tabTerminal":

            if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabTerminal_ExecuteOnce) {
              Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabTerminal_ExecuteOnce = false;
              bSelectedTabChanged = true;
            }
            break;

        }
        return true;
      }
      catch (Exception e) {
        // A timeout is recognised by comparing the exception message with the READ_TIMEOUT enum
        // name. Only that message arms the version check for the next pass.
        CheckExceptionTimeout(e);
        if (e.Message == COMM_STATUS_e.READ_TIMEOUT.ToString())
          bRxTimeoutOccured = true;

        // Returning false marks the pass as failed. The finally block still reschedules with the
        // interval set before the exception.
        return false;
      }
      finally {
        // This runs on every exit path, including the early return from the timeout branch, so the
        // timer is always rescheduled.
        UpdateStartUpTimer(iIntervalTime);
      }
    }

    #endregion private methods

    #region       public methods

    #region Communication

    /// <summary>
    /// Scan the active I2C link for connected devices.
    /// </summary>
    /// <param name="objArgsArr">Scan event arguments</param>
    public override bool Scan_for_i2c_devices(object[] objArgsArr) {
      // The scan has two preconditions: an open connection and an active I2C link. Each failed
      // check logs the reason and returns false before any bus access.
      try {
        ArrayList i2cSlaveDevicesArr = new ArrayList();
        int iNum_devices_found = 0;

        if (!bIsConnectionStatusOK()) {
          GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.ModelToView_WriteLog_Event, "Open communication prior to I2C scan");
          return false;
        }

        if (tActiveCommParams.eComm_type != COMM_TYPE_e.I2C) {
          GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.ModelToView_WriteLog_Event, "Function active only in I2C mode");
          return false;
        }

        // FindDevice fills the list and the count by reference. Both are then passed to the view,
        // which fills the adapter combo.
        FindDevice_e eRet = tPoEEnhancedEndPoint.FindDevice(ref i2cSlaveDevicesArr, ref iNum_devices_found, GUI_e.GEN, Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct);

        GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.ModelToView_AddConnectedAdaptersNameToCombo, i2cSlaveDevicesArr, iNum_devices_found);

        return true;
      }
      catch (Exception e) {
        CheckExceptionTimeout(e);
        return false;
      }
    }

    /// <summary>
    /// Open comm port
    /// </summary>
    /// <param name="tDes_commParams">Communication parameters to be connected</param>
    /// <returns>Status of communication</returns>
    public override ConnectionStatus_e OpenLink(CommunicationParameters_t tDes_commParams) {
      // When a link is already open, reopening the same transport at the same COM port or address
      // is refused with ALREADY_CONNECTED. Any other target first closes the current link quietly.
      try {
        if (bIsConnectionStatusOK()) {
          if ((tActiveCommParams.eComm_type == tDes_commParams.eComm_type) &&
            ((tActiveCommParams.eComm_type == COMM_TYPE_e.COM && tActiveCommParams.sUART_COM == tDes_commParams.sUART_COM) ||
             (tActiveCommParams.eComm_type == COMM_TYPE_e.I2C && tActiveCommParams.byI2C_Address == tDes_commParams.byI2C_Address) ||
             (tActiveCommParams.eComm_type == COMM_TYPE_e.SPI && tActiveCommParams.byI2C_Address == tDes_commParams.bySPI_Address))) {
            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.ModelToView_WriteLog_Event, "Connection is already open");
            return ConnectionStatus_e.ALREADY_CONNECTED;
          }

          CloseLink(false, false);
        }

        // Parameters are reset before a new endpoint object is created, so no state is carried
        // over from a previous connection.
        base.InitParams();

        switch (tDes_commParams.eComm_type) {

          // Serial links use the terminal endpoint when GlobalsGen.bTerminalMode is set. Both
          // serial variants set a received-bytes threshold of 1.
          case COMM_TYPE_e.COM:

            if (GlobalsGen.bTerminalMode) {
              tPoEEnhancedEndPoint = new PoEEnhancedEndPoint_t(ProductTypes_e.SerialDeviceTerminal);
              tDes_commParams.iReceivedBytesThreshold = 1;
            }
            else {
              tPoEEnhancedEndPoint = new PoEEnhancedEndPoint_t(ProductTypes_e.SerialDevice);
              tDes_commParams.iReceivedBytesThreshold = 1;
            }
            break;

          case COMM_TYPE_e.I2C:

            // The adapter is chosen from the requested parameters in tDes_commParams;
            // any adapter other than AArdvark or USB_I2C uses the generic I2C device.
            if (tDes_commParams.eAdapter_Type == AdapterType_e.AArdvark)
              tPoEEnhancedEndPoint = new PoEEnhancedEndPoint_t(ProductTypes_e.AArdvark);
            else if (tDes_commParams.eAdapter_Type == AdapterType_e.USB_I2C)
              tPoEEnhancedEndPoint = new PoEEnhancedEndPoint_t(ProductTypes_e.USB_I2C);
            else
              tPoEEnhancedEndPoint = new PoEEnhancedEndPoint_t(ProductTypes_e.I2cDevice);
            break;

          // Ethernet has the same terminal/non-terminal choice as the serial case, and also sets a
          // threshold of 1.
          case COMM_TYPE_e.ETHERNET://--- Cortex-M4 ETHERNET

            if (GlobalsGen.bTerminalMode) {
              tPoEEnhancedEndPoint = new PoEEnhancedEndPoint_t(ProductTypes_e.ETHERNET_TERMINAL);
              tDes_commParams.iReceivedBytesThreshold = 1;
            }
            else {
              tPoEEnhancedEndPoint = new PoEEnhancedEndPoint_t(ProductTypes_e.ETHERNET);
              tDes_commParams.iReceivedBytesThreshold = 1;
            }

            break;

          case COMM_TYPE_e.SPI:

            // Requesting SPI ends OpenLink with an exception before any endpoint is opened.
            throw new Exception("Does not implement SPI communication");
        }
        // Polling after a connect always starts on the ports tab, whichever tab was selected
        // before.
        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sSelectedTabName = "tabPortsPOH";
        // These transport settings are written into tDes_commParams before the endpoint's OpenLink
        // receives it.
        tDes_commParams.bUART_Rx_Event_Driving = false;
        tDes_commParams.bDynamicTimeToWait = true;
        tDes_commParams.iUART_ReadTimeot = -1;
        tDes_commParams.bI2C = true;

        // The message handler is attached before OpenLink, so messages raised while the link is
        // opening can reach poEEnhancedEndPoint_messageH.
        tPoEEnhancedEndPoint.messageH += poEEnhancedEndPoint_messageH;
        tPoEEnhancedEndPoint.OpenLink(tDes_commParams);

        // This updates tActiveCommParams and the status description. The J10 check below reads the
        // adapter and connector from tActiveCommParams, so it has to run after this call.
        UpdateRegisteryArguments(out sCommunicationStatusDescription, ref tDes_commParams, ref tActiveCommParams);

        if (tDes_commParams.eComm_type == COMM_TYPE_e.I2C && tActiveCommParams.eAdapter_Type == AdapterType_e.USB_I2C &&
          tActiveCommParams.eSub20ConnectorType == Sub20ConnectorType_e.J10) {

          // Pins 5, 7, 1 and 3 combine to 32 | 128 | 2 | 8 = 170 (0xAA). This mask is passed with
          // 0x00 to the GPIOB configuration.
          uint uiPins = (uint)Math.Pow(2, 5) | (uint)Math.Pow(2, 7) | (uint)Math.Pow(2, 1) | (uint)Math.Pow(2, 3);
          bool bRet = tPoEEnhancedEndPoint.tDeviceTransportDriver.drv_GPIOB_SetConfig(uiPins, 0x00);
          // A failed GPIOB configuration returns FAIL without changing eStep or notifying anyone.
          if (bRet == false)
            return ConnectionStatus_e.FAIL;

          // Pins 10 and 11 give 1024 | 2048 = 3072 (0xC00). A failure to configure them is raised
          // as an exception.
          uint uiPins1 = (uint)Math.Pow(2, 10) | (uint)Math.Pow(2, 11);

          if (!tPoEEnhancedEndPoint.tDeviceTransportDriver.GPIO_SetConfig(0x00, uiPins1))
            throw new Exception("Set GPIO_10 and GPIO_11 configuration error");
        }

        // In the HIP_RONI GUI mode the first step reads the active matrix. All other modes start
        // from device status.
        if (ePoE_GUI == Globals_PoE_Enhanced_ns.PoE_GUI_MODE_e.HIP_RONI)
          eStep = Step_e.Get_Physical_Port_Number_from_Active_Matrix_HiP_Draverex;
        else
          eStep = Step_e.Call_GetPoeDeviceStatus;

        // Only when bSelfEmployed is set does it show a tray balloon and send the connection
        // description to the TCP client list.
        if (bSelfEmployed) {
          checker.notifyIcon.BalloonTipText = "Link Opened";
          checker.notifyIcon.ShowBalloonTip(500);
          Global_ns.GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.ModelToView_SendTCPAddMsgToClientList, true, sCommunicationStatusDescription);
        }

        return ConnectionStatus_e.OK;
      }
      catch (Exception e) {
        throw e;
      }
    }

    /// <summary>
    /// Update rate of already established I2C / SPI communication
    /// </summary>
    /// <param name="des_i2c_spi_commParams">Communication parameters with updated field to be connected</param>
    /// <returns>Status of communication</returns>
    public override bool Update_I2C_SPI_Rate(CommunicationParameters_t des_i2c_spi_commParams) {
      // Returns false only when high-speed mode is requested. A closed link, a non-I2C/SPI link,
      // or a failed endpoint update all still return true.
      try {
        if (bIsConnectionStatusOK()) {
          if (tActiveCommParams.eComm_type == COMM_TYPE_e.I2C || tActiveCommParams.eComm_type == COMM_TYPE_e.SPI) {
            if (des_i2c_spi_commParams.bI2C_HS_Mode) {
              Accessories_ns.AccessoriesGlobal.ShowMessageBox("AArdwark do not support in High speed mode", "Program Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              return false;
            }
            // The stored parameters, the TCP notification and the log line are updated only when
            // the endpoint reports success.
            bool bRetStatus = tPoEEnhancedEndPoint.Update_I2C_SPI_Rate(des_i2c_spi_commParams);
            if (bRetStatus) {
              Update_Rate_InRegisteryArguments(out sCommunicationStatusDescription, ref des_i2c_spi_commParams, ref tActiveCommParams);
              Global_ns.GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.ModelToView_SendTCPAddMsgToClientList, true, sCommunicationStatusDescription);
              Global_ns.GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.ModelToView_WriteLog_Event, "Communication established successfully");
            }
          }
        }
        return true;
      }
      catch (Exception e) {
        throw e;
      }
    }

    /// <summary>
    /// Close the communication link
    /// </summary>
    /// <param name="objArgsArr">Array include close communication event arguments</param>
    /// <returns>Close connection status frame, true if succeeded, false otherwise</returns>
    public override bool CloseLink(object[] objArgsArr) {
      // Closing a link that is already closed only logs a message and counts as success.
      try {

        if (!bIsConnectionStatusOK()) {
          Global_ns.GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.ModelToView_WriteLog_Event, "Connection is already DISCONNECTED");
          return true;
        }

        // Closes quietly and stops the sequential procedure, because bEnablePeriodic is false. The
        // step is then reset so a later connection starts from device status.
        CloseLink(false, false);

        Global_ns.GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.ModelToView_CloseLinkLockgroup_1_Success, null);
        checker.notifyIcon.BalloonTipText = "Link Closed";
        checker.notifyIcon.ShowBalloonTip(500);

        eStep = Step_e.Call_GetPoeDeviceStatus;
        return true;
      }
      catch (Exception e) {
        CheckExceptionTimeout(e);
        // Errors during close are passed to CheckExceptionTimeout but still reported as a
        // successful close.
        return true;
      }
    }

    public override void CloseLink(bool bIsQuiet, bool bEnablePeriodic) {
      try {

        // Logging is switched off before the connection check, so it is turned off even when no
        // link is open.
        tLogger.bEnableLogs = false;

        if (!bIsConnectionStatusOK()) return;

        // When bEnablePeriodic is false, the sequential polling procedure is disabled. When it is
        // true, polling is left running across the close.
        if (!bEnablePeriodic)
          bSeqProcEnabled = false;

        // The view is told the link closed before the endpoint closes its connection.
        Global_ns.GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.ModelToView_CloseLinkLockgroup_1_Success, null);

        tPoEEnhancedEndPoint.CloseConnection(bIsQuiet);
      }
      catch (Exception e) {
        throw e;
      }
    }

    /// <summary>
    /// Update registry arguments.
    /// </summary>
    /// <param name="tDes_commParams">Destination adapter or COM Port Parameters.</param>
    /// <param name="actual_commMembers">Actual adapter or COM Port Parameters.</param>
    public void Update_Rate_InRegisteryArguments(out string CommunicationStatusDescription,
      ref CommunicationParameters_t tDes_commParams, ref CommunicationParameters_t actual_commMembers) {

      try {
        // The active parameters take the requested transport type, and then only the rate field
        // that belongs to that type.
        if (actual_commMembers.eComm_type != tDes_commParams.eComm_type) {
          actual_commMembers.eComm_type = tDes_commParams.eComm_type;
        }

        switch (tDes_commParams.eComm_type) {

          case COMM_TYPE_e.COM:

            if (actual_commMembers.iUART_Rate != tDes_commParams.iUART_Rate) {
              actual_commMembers.iUART_Rate = tDes_commParams.iUART_Rate;
            }

            // For a UART link, only the baud rate is copied. The description names the COM port
            // without a rate.
            CommunicationStatusDescription = "Connected UART: " + actual_commMembers.sUART_COM.ToString();
            break;

          case COMM_TYPE_e.I2C:

            if (actual_commMembers.iI2C_Rate_KHz != tDes_commParams.iI2C_Rate_KHz) {
              actual_commMembers.iI2C_Rate_KHz = tDes_commParams.iI2C_Rate_KHz;
            }
            // Any I2C adapter other than USB_I2C is labelled AArdvark. For example, USB_I2C at 400
            // kHz gives "Sub20 Connected I2C 400KHz".
            string sznameType = "AArdvark";
            if (tDes_commParams.eAdapter_Type == AdapterType_e.USB_I2C)
              sznameType = "Sub20";

            CommunicationStatusDescription = sznameType + " Connected I2C " + actual_commMembers.iI2C_Rate_KHz.ToString() + "KHz";
            break;

          case COMM_TYPE_e.SPI:

            if (actual_commMembers.iSPI_Rate_KHz != tDes_commParams.iSPI_Rate_KHz) {
              actual_commMembers.iSPI_Rate_KHz = tDes_commParams.iSPI_Rate_KHz;
            }

            CommunicationStatusDescription = "Connected SPI " + actual_commMembers.iSPI_Rate_KHz.ToString() + "KHz";
            break;

          // Ethernet and any other type fall here. Every branch assigns the out string, so callers
          // always receive a description.
          default:
            CommunicationStatusDescription = "Communication not set";
            break;
        }
      }
      catch (Exception e) {
        throw e;
      }
    }

    #endregion Communication

    #endregion    public methods
  }
}
