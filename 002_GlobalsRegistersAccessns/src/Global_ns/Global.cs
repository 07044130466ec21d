/*
 * Declares what the rest of the GUI shares: delegate signatures for callbacks, enums that name
 * requests, steps, transports, events and error codes, and small structs and constants in
 * GlobalsBL_ns. A view raises a request through ViewToModelMessageEventHandler as one
 * ViewToModelEvents_e code plus a variable argument array, so the code alone decides what the
 * arguments mean. Several enums give one value more than one name by assigning members to earlier
 * members, which makes those names equal in comparisons and in switch statements. The using at
 * file level makes GlobalsBL_ns types visible inside Global_ns, but not the other way round.
 * Nothing here runs; the file holds only declarations.
 */
using System;
using GlobalsBL_ns;


namespace Global_ns
{
    /// <summary>
    /// params packs the caller's extra arguments into objArr, which is an empty array when none are
    /// given and null when a caller passes null as the only extra argument. The ev value decides
    /// how many entries objArr holds and their types, so a handler has to cast each entry to what
    /// that raiser supplied; a wrong cast throws InvalidCastException at run time instead of
    /// failing to compile.
    /// </summary>
    public delegate void ViewToModelMessageEventHandler(ViewToModelEvents_e ev, params object[] objArr);

    /// <summary>
    /// Carries which bar moved, as a VSCROLL_BAR_TYPE_e, with its new position as a plain int; the
    /// signature sets no range on iVscb_value.
    /// </summary>
    public delegate void SCROLL_BAR_Trimming_level_Handler(VSCROLL_BAR_TYPE_e vscb_type, int iVscb_value);

    /// <summary>
    /// Same value shape as the trimming handler but without a bar type, so a subscriber cannot tell
    /// from the arguments which bar raised it.
    /// </summary>
    public delegate void SCROLL_BAR_UPPER_ACC_ThRESHOLD_Handler(int iVscb_value);

    /// <summary>
    /// No sender is passed with the double, so one handler attached to several controls cannot tell
    /// them apart from the call alone.
    /// </summary>
    public delegate void vtbxValueChangedHandler(double value);

    /// <summary>
    /// obj is typed object, so its real type depends on eMessage_type and the handler must cast it;
    /// a value type passed here arrives boxed.
    /// </summary>
    public delegate void messageHandler(MESSAGE_TYPE_e eMessage_type, object obj);

    /// <summary>
    /// Idle is 0, so a field or array element of this type reads as Idle before anything is
    /// assigned.
    /// </summary>
    public enum UserRequest_e
    {
        Idle,
        Run,
        Stop,
        Pause,
        Resume
    }

    /// <summary>
    /// eStep_None is 0 and is the default; the communication-menu steps come after the numbered
    /// steps. The PoE model's names: its sequence handles STARTUP, STEADY_PROC and the two menu
    /// steps; a completed start-up goes on with the steady state, and the steps that restart the
    /// GUI (after opening the link, a product change, a reset, save or restore) run the start-up.
    /// </summary>
    public enum Step_e
    {
        /// <summary>
        /// Numbering starts at 0 with eStep_None, so each numbered name sits one above its digit:
        /// eStep_0 is 1 and eStep_2 is 3.
        /// </summary>
        eStep_None,
        eStep_0,
        eStep_1,
        eStep_2,
        eStep_3_Running,
        eStep_CommMenu_Init,
        eStep_CommMenu_Idle,
        /// <summary>
        /// Takes the next implicit value, 7, and has no alias; it is the last member with its own
        /// value.
        /// </summary>
        Get_Physical_Port_Number_from_Active_Matrix_HiP_Draverex,
        /// <summary>
        /// An alias shares the value of the member it names, so these names add no new states:
        /// STEP_NONE is 0, STARTUP is 1, STEADY_PROC is 4, COMM_MENU_INIT is 5 and COMM_MENU_IDLE
        /// is 6. Because equal names are one constant, a switch cannot hold case labels for both
        /// STARTUP and eStep_0, and ToString on the value 1 may return any of the names that share
        /// it.
        /// </summary>
        STEP_NONE = eStep_None, STARTUP = eStep_0, STEADY_PROC = eStep_3_Running,
        COMM_MENU_INIT = eStep_CommMenu_Init, COMM_MENU_IDLE = eStep_CommMenu_Idle,
        /// <summary>
        /// STEP_COMPLETED resolves to 4, like eStep_3_Running, and the three names after it all
        /// resolve to 1, the value of eStep_0. A member added after SaveOrRestore without an
        /// initializer takes 1 + 1 = 2 and so equals eStep_1; a new member needs an explicit value
        /// or a place before the aliases, where it would get 8.
        /// </summary>
        STEP_COMPLETED = STEADY_PROC, Call_GetPoeDeviceStatus = STARTUP, STEP_RESET_DETECTED = STARTUP, SaveOrRestore = STARTUP,
    }

    /// <summary>
    /// RED, GREEN and BLUE take 0, 1 and 2, the same numbers as BL_Globals.RED, GREEN and BLUE, so
    /// a cast between the two lines up for those three colours; GLOBAL is 3 and has no counterpart
    /// there.
    /// </summary>
    public enum VSCROLL_BAR_TYPE_e
    {
        RED,
        GREEN,
        BLUE,
        GLOBAL
    }

    /// <summary>
    /// Members take consecutive values from 0 in declaration order, ending with NullTransport_t at
    /// 29. Inserting a member anywhere but the end renumbers everything after it, which changes the
    /// meaning of any transport value stored or compared as a number.
    /// </summary>
    public enum TransportType_e
    {
        /// <summary>
        /// The explicit 0 is what C# would assign anyway; it pins the first value so that the count
        /// through the list holds.
        /// </summary>
        Backlight_I2C_AArdvark_Transport_t=0,
        Backlight_Uart_Transport_t,
        Backlight_TorritixSMBus_I2C_AArdvark_Transport_t,

        PoE_I2C_DRAVEREX_Enhanced_AArdvark_Transport_t,
        PoE_I2C_Enhanced_SUB20_Transport_t,
        PoE_I2C_DRAVEREX_AutoMode_AArdvark_Transport_t,
        PoE_UART_DRAVEREX_Enhanced_Transport_t,
        PoE_UART_quavatra_Enhanced_Transport_t,
        PoE_UART_calranex_Enhanced_Transport_t,
        PoE_UDP_quavatra_Enhanced_Transport_t,
        PoE_UDP_DRAVEREX_Enhanced_Transport_t,
        PoE_I2C_Velvono_AutoMode_AArdvark_Transport_t,
        PoE_ESPI_Renlalia_AutoMode_AArdvark_Transport_t,
        PoE_SPI_PD69212_AutoMode_Sub20_Transport_t,
        PoE_I2C_Ori_AutoMode_SUB20_Transport_t,
        PoE_I2C_Ori_AutoMode_Aardvark_Transport_t,
        PoE_UART_Ori_AutoMode_Transport_t,
        PoE_I2C_PoEProgrammer_SUB20_Transport_t,
        PoE_I2C_PoEProgrammer_AARDVARK_Transport_t,
        PoE_I2C_PoEProgrammer_MCP2221_Transport_t,
        PoE_UART_Programmer_Transport_t,
        POE_PD_690XX_xCAT_UART_Transport_t,
        

        /// <summary>
        /// Continues the sequence at 22, one past POE_PD_690XX_xCAT_UART_Transport_t at 21; the
        /// blank lines and the trailing comma above skip no number.
        /// </summary>
        IOBox_Uart_Transport_t,
        FPGA_Uart_Transport_t,
        PoE_SPI_Velvono_AutoMode_AArdvark_Transport_t,
        RLPM_UDP_Transport_t,
        BL_SPI_Everest_transport_t,
        SPI_Generic_SUB20_transport_t,
        PoE_I2C_Enhanced_MCP2221_Transport_t,
        NullTransport_t,
   }

    /// <summary>
    /// Each named event is its own bit, so several fit in one value: ReceivedChars | RxParity is 1
    /// + 512 = 513, and (value &amp; RxParity) != 0 tests for one of them. None cannot be tested
    /// that way, since any value &amp; 0 is 0; it has to be compared with ==.
    /// </summary>
    [Flags]
    public enum SerialEvents_e : int
    {
        None = 0,// No event occurred.
        ReceivedChars = 1,// A character was received and placed in the input buffer.
        CtsChanged = 2,// The CTS (clear-to-send) signal changed state.
        DsrChanged = 4, // The DSR (data-set-ready) signal changed state.
        CDChanged = 8, // The CD (carrier detect) signal changed state.
        Ring = 16, // A ring indicator was detected.
        Break = 32, // A break was detected on input.
        TxFull = 64, // There is no room in the output buffer.
        RxOver = 128, // A character was received but there was no room in the buffer.
        Overrun = 256, // A character was received but there was not room in the internal buffer.
        RxParity = 512, // A parity error was detected.
        Frame = 1024, // A framing error was detected.
        EofReceived = 2048,       //  The end of file (EOF) character was received.
        /// <summary>
        /// 4095 is 2^12 - 1, the twelve bits 1 through 2048 set together, so it equals the OR of
        /// every named event above; a bit added above 2048 would not fall inside All unless this
        /// value grows too.
        /// </summary>
        All = 4095 //  Equivalent to setting all bits available
    }

    public enum SPI_MODE_e
    {
        eSpiMode_None,
        eSpiMode_Falling,
        eSpiMode_Rising,
        /// <summary>
        /// UNDEFINE_SPI_MODE is another name for 0 and SPI_MODE_0 another name for 2, the value of
        /// eSpiMode_Rising; eSpiMode_Falling keeps 1 with no alias.
        /// </summary>
        UNDEFINE_SPI_MODE = eSpiMode_None, SPI_MODE_0 = eSpiMode_Rising
    }

    /// <summary>
    /// eNoChange is 0, the value of an unset field; the other three count up from 1 in declaration
    /// order.
    /// </summary>
    public enum Sub20Status_e
    {
        eNoChange,
        eDriver_missing,
        eDriver_version_outdated,
        eFirmware_version_outdated,
    }

    public enum SyslogMessageType_e
    {
        eNone,//program default
        ePDS104GO,
        ePDS104_axis,

    }

    /// <summary>
    /// Values run 0 to 3 in declaration order, so the first member is what an unset field holds.
    /// </summary>
    public enum Sub20ConnectorType_e
    {
        eSub20ConnectorType_DB9,
        eSub20ConnectorType_DB26,
        PoE_ilo2_board,
        J10
    }

    /// <summary>
    /// One flat list of request codes for every area of the GUI. From SyslogTriggerTest at 0
    /// through EEPoE_did_you_saved_enough, the members number consecutively, so a member inserted
    /// in the middle shifts the value of every later one, aliases included, since they resolve
    /// through names.
    /// </summary>
    public enum ViewToModelEvents_e
    {
        // General Functions, i.e. Functions related to the general structure of the GUI and not to a specific chip
        SyslogTriggerTest = 0,
        /// <summary>
        /// Syslog_Connect is 1; from here each member is one more than the one before, and the
        /// comment and blank lines between groups take no value.
        /// </summary>
        Syslog_Connect,
        General_ShowPortsStatusFormatDecimal,
        General_ShowInternalStatus,
        General_GuiMode,
        General_AdminModeRequest,
        General_AdminPassword,
        General_Password_Succeed,
        General_OpenLink,
        General_Update_I2C_SPI_Rate,
        General_CloseLink,
        General_Scan_for_i2c_devices,
        General_LoadConfig,
        General_SaveConfig,
        General_OnChipSelected,
        General_SendSingleCommunicationProtocolCommand,
        General_OpenMenuAboutDialog,
        General_OpenDemoDialog,
        General_ScanForDevices,
        General_CommParamsUpdated,
        General_OpenMenuCommunicationDialog,
        General_OpenMenuAdvancedSettingsDialog,
        General_OpenPasswordDialog,
        General_ViewCloseApplication,
        General_SaveToTarget,
        General_SelectedTabChanged,
        General_SetGlobalPwmValue,
        General_ResetBCLchips,
        General_LoadExcelFile,
        General_SaveExcelFile,
        General_LogFileEnDis,
        General_OpenLogFile,
        General_SubmitAardvarkFirmware,
        General_ShowMessageInStatusBar,
        General_AddDelayBytes, // add artificial delay between i2c bytes for checking data validity in protocol analyzer
        General_AddDelayBytesValue, // Time of added delay in ms
        General_TerminalMode,
        General_Enable_Auto_Reset_Detection,
        General_Update_Product_selection_mode,
        General_EnableTable,
        //Sub20 CB_ADAPTER_SETUP_TYPE
        General_AdapterType,
        General_sub20ConnectorType,
        General_GetVersion,
        General_Uninstall,
        General_Install_Driver,
        General_Install_SDK,
        General_Update_Sub20_Firmware,
        General_Drivers_instalation_doc,
        General_ShowMainForm,

        ///////////////////////
        // SSL & RPF standard functions
        ///////////////////////
        SSL_MemoryEvent,
        SSL_SetBrighness,
        SSL_SetWhitePoint,
        SSL_SetPwmColor,
        SSL_SetCMCOnOff,
        SSL_PWMOnOff,

        ///////////////////////
        // Backlight & Demo GUI specific functions
        ///////////////////////

        // Backlight GUI specific functions
        BLSystemManager_FpgaCommWrite,
        BLSystemManager_FpgaCommRead,
        BLSystemManager_E2CommWrite_Init,
        BLSystemManager_E2CommWrite,
        BLSystemManager_E2CommRead,
        BLSystemManager_ReadZonesFromFPGA,
        BLSystemManager_WriteZonesToFPGA,
        BLSystemManager_OpenMenuPwmSetupDialog,
        BLSystemManager_LoadDutyCycleMatrixFromFile,
        BLSystemManager_SaveDutyCycleMatrixToFile,
        BLSystemManager_LoadDutyCycleMatrixFromE2,
        BLSystemManager_SaveDutyCycleMatrixToE2,
        BLSystemManager_Select_division,
        BLSystemManager_CalculateKey,
        BLSystemManager_DeleteRow,
        BLSystemManager_ClearPwnControlSetupTable,
        BLSystemManager_StartPwmTest,
        BLSystemManager_StopPwmTest,
        BLSystemManager_PausePwmTest,
        BLSystemManager_WritePhaseShiftToE2,
        BLSystemManager_ReadPhaseShiftFromE2,
        BLSystemManager_UpdateModel_ConfigModeWriteToAllICs,
        BLSystemManager_SetCurrentAndBl_FreqToAllICs,
        BLSystemManager_ResetFPGA,

        //Common
        BLSystemManager_SetPSParams,
        BLSystemManager_GetPSParams,
        BLSystemManager_GetBL_Clock,
        BLSystemManager_SetBl_Clock,
        BLSystemManager_SetBl_SyncInputFrequency,
        BLSystemManager_GetBl_SyncInputFrequency,

        //Common
        BLSystemManager_SetGlobalPWM,
        BLSystemManager_SetModeOfOperation,
        BLSystemManager_SetPS_LoopControl,

        BL_SetPwmSettingSingleString,
        BL_UpdateModel_AdvancedConfigModeExtraRegCommand,
        BL_ChipsConfiguration,
        BL_ResetCPU,
        BL_pushbutton,

        // E2 - In the backlight View because many chips are involved
        VelvonoE2_E2CommWrite,
        VelvonoE2_E2CommRead,
        VelvonoE2_WriteE2StructsCommand,
        VelvonoE2_calculateChecksum,
        VelvonoE2_Create_Files,


        // Demo Function
        BLDemo_SetBxFactorIndexChanged,
        BLDemo_SetCIE_xy,
        BLDemo_SetCIE_Y,
        BLDemo_SetCT,
        BLDemo_EnableManualControl,
        BLDemo_SetBrightness,
        BLDemo_SetPeakCurrentAdj,
        BLDemo_SetDeviceControl,
        BLDemo_SetBLColorOffset,
        BLDemo_SetDirectRegisterAccess,
        BLDemo_SetFaultAndStatus,
        BLDemo_GetDirectRegisterAccess,
        BLDemo_SetOutputDeltaUVValueToDA,
        BLDemo_SaveCalibrationParamsToTarget,

        BLDemo_TabNext,
        BLDemo_TabPrev,
        BLDemo_Run_a2d_test,

        BLDemo_Measure_LED_Coordinates,
        BLDemo_Set_ExternalReferenceColor,
        BLDemo_SetWhitePointSetting,
        BLDemo_setDefaultMatrix,
        BLDemo_CT_TextChanged,
        BLDemo_SelectInputMethod,

        BLDemo_SetBxFactor,
        BLDemo_RunProc,
        BLDemo_SetA2DShift,
        BLDemo_GetA2DShift,
        BLDemo_SetSensorSlope,
        BLDemo_Recalculate_Calibration_data,

        BLDemo_GetDeltauvHysteresisLowValue,
        BLDemo_SetDeltauvHysteresisLowValue,
        BLDemo_GetDeltauvHysteresisHighValue,
        BLDemo_SetDeltauvHysteresisHighValue,
        BLDemo_SetLowBrightnessThresholdValue,
        BLDemo_GetLowBrightnessThresholdValue,

        BLDemo_Update_CMC_parameters,
        BLDemo_GetProductID,
        BLDemo_SetProductID,

        BLDemo_SetDeltaUVHysteresisHighLevelAndLowBrightness,
        BLDemo_GetDeltaUVHysteresisHighLevelAndLowBrightness,
        BLDemo_SetDeltaUVHysteresisLowLevelAndLowBrightness,
        BLDemo_Get_deltaUV_events_abobe_deltaUV_high_hys_level,
        BLDemo_Set_deltaUV_events_abobe_deltaUV_high_hys_level,
        BLDemo_Get_deltaY_events_abobe_threshold,
        BLDemo_Set_deltaY_events_abobe_threshold,
        BLDemo_GetDeltaUVHysteresisLowLevelAndLowBrightness,
        BLDemo_SetMinimumNumberOfCyclesInsideHysteresisBand,
        BLDemo_GetMinimumNumberOfCyclesInsideHysteresisBand,
        BLDemo_SetMaximumNumberOfCyclesToTryToCloseLoop,
        BLDemo_GetMaximumNumberOfCyclesToTryToCloseLoop,

        BLDemo_SetNum_of_Ambient_SamplesValue,
        BLDemo_GetNum_of_Ambient_SamplesValue,
        BLDemo_SetAmbient_compensation_FactorValue,
        BLDemo_GetAmbient_compensation_FactorValue,
        BLDemo_SetAmbient_mode,
        BLDemo_Get_Ambient_light_luminance_value,
        BLDemo_Set_Compensation_DeltaY_Threshold,
        BLDemo_Get_Compensation_DeltaY_Threshold,
        BLDemo_Set_LoopDecelerationFactor,
        BLDemo_Get_LoopDecelerationFactor,

        BLDemo_Get_RGB_Sensors_Values,
        BLDemo_Set_SensorReadingsStatus,
        BLDemo_Get_XYZ_Readings_Values,
        BLDemo_SetFrameRate,
        BLDemo_GetPwmFrequency,

        BLDemo_Temperatute_coeff_Values_Updated,
        BLDemo_Get_Temperatute_coeff_Values,
        BLDemo_Set_Temperatute_coeff_Values,
        BLDemo_GetTemperatureCompensationEnable,
        BLDemo_SetTemperatureCompensationEnable,

        BLDemo_SetVsyncValue,
        BLDemo_GetPSOffsetValue,
        BLDemo_SetPSOffsetValue,
        BLDemo_Primaries_Shift_Selection,
        BLDemo_update_sRGB_matrix,

        BLDemo_Freeze_Sub_frame_ValueChanged,
        BLDemo_Freeze_Sub_frame_Enable,
        


        RLPM_GetPD5000_TotalBudgetForASpecificBank,
        RLPM_SetPD5000_TotalBudgetForASpecificBank,
        RLPM_SetBladeValid,
        RLPM_SetRLPM_Exit,
        

        // Programmer Firmware upgrade specific commands
        Programmer_SubmitBurner,
        Programmer_StopBurner,
        Programmer_UpdateParams,
        Programmer_Get_System_status,
        
        CalranexProgrammer_Set_parameters,
        CalranexProgrammer_Set_download,
        CalranexProgrammer_Set_flash_to_ram,
        CalranexProgrammer_Set_ram_to_flash,
        CalranexProgrammer_Hold_on_Reset,
        CalranexProgrammer_Recover,

        //PoE specific commands
        PoEAM_SetVmainThresholds,
        PoEAM_GetVmainThresholds,
        PoEAM_GetOVTThresholdAnAlarmAndMaxMeasTemperature,
        PoEAM_SetOVTThresholdAnAlarmAndMaxMeasTemperature,
        PoEAM_SetPowerBudget,
        PoEAM_GetPowerBudget,
        PoEAM_GetIntOutPortIndicationFields,
        PoEAM_SetAllPowerBanks,
        PoEAM_SetI_cutAT_max,
        PoEAM_GetI_cutAT_max,
        PoEAM_SetSysFlags,
        PoEAM_GetSysFlags,
        /// <summary>
        /// The next member, PoEAM_IgnoreHighPriority, is a separate value one higher, so a case
        /// label for one of these two does not match a request raised under the other.
        /// </summary>
        PoEAM_Set_Ignore_High_Priority,
        PoEAM_IgnoreHighPriority,
        PoEAM_UpdateICsConfiguration,
        PoEAM_EnableAccessToProtectedRegisters,

        PoEEM_BT_Set_BT_port_parameters,
        PoEEM_BT_Get_BT_port_parameters,
        PoEEM_BT_Get_lldp_pse_data,
        PoEEM_BT_Get_lldp_pd_req,
        PoEEM_BT_Get_cdp_pse_data,
        PoEEM_BT_Get_cdp_pwr_up,
        PoEEM_BT_Set_lldp_pd_Req,
        PoEEM_BT_Set_cdp_pd_Req,
        PoEEM_BT_Set_cdp_pwr_up,



        PoEEM_SetCommMenuCommand,
        PoEEM_SetActiveBankPowerBudget_Power_GB,
        PoEEM_SetAllPorts_Alternative,
        PoEEM_SetSinglePort_Alternative,
        PoEEM_SetAllPorts_IcutDis,
        PoEEM_SetAllPorts_PorcePower,
        PoEEM_GetAllPowerBanksAndVmainThresholds,
        PoEEM_Set_PM_Method,
        PoEEM_Set_Individual_Mask,
        PoEEM_Get_Individual_Mask,
        PoEEM_SetTemperaturelimit,
        PoEEM_GetTemperaturelimit,

        PoEEM_SetSingleICAtMode,
        PoEEM_SaveAndReset,
        PoEEM_GetGlobalMatrix96,
        PoEEM_SetGlobalMatrix96,
        PoEEM_GetGlobalMatrixHiP,
        PoEEM_GetGlobalMatrixPD69000HiP,
        PoEEM_SetGlobalMatrixPD69000HiP,
        PoEEM_SetGlobalMatrixHiP,
        PoEEM_SetVmainThresholds,
        PoEEM_SetVmainThresholdsForSelectedBank,
        PoEEM_Set_Bank_Table_Type,




        PoEEM_activate_temporary,
        PoEEM_Get_All_Derating_Data,
        PoEEM_Set_All_Derating_Data,
        PoEEM_SetDeratingUserTemperature,
        PoEEM_TableTextFormatChange,
        PoEEM_StopScript,
        PoEEM_RunScript,




        PoE_SetBTEventsInterruptMask,
        PoE_GetBTEventsInterruptMask,
        PoE_GetBTEventsInterruptEvents,
        PoE_GetBTEventCause,
        PoE_GetBTPortStatus,
        PoE_GetBTPoEDeviceStatus,

        PoE_ResetCommand,
        PoE_SaveCommand,
        PoE_RestoreCommand,
        PoE_SetLineDetection,
        PoE_StartRunningScripts,
        PoE_StopRunningScripts,
        PoE_PauseRunningScripts,
        PoE_SetSingleBankPowerBudget,
        PoE_GetInterruptEvents,
        PoE_SetInterruptMask,
        PoE_GetInterruptMask,

        PoE_WriteDirectRegisterAccess,
        PoE_ReadDirectRegisterAccess,

        PoE_GetPPL,
        PoE_SetPPL,

        PoE_GetTPPL,
        PoE_SetTPPL,
        PoE_GetPortsPriority,
        PoE_SetPortsPriority,


        PoE_SetAllPorts_EnDis,
        PoE_SetAllPorts_CapDis,
        PoE_SetAllPorts_Mode,
        PoE_SetAll_PortPM2_Mode,
        /// <summary>
        /// Its own value inside the all-ports group, distinct from eSetAllPorts_Sum_as_TPPL and
        /// from the aliases of that member further down.
        /// </summary>
        PoEEM_SetAllPorts_Sum_as_TPPL,
        PoE_SetAllPortsPairControl,
        PoE_SetAllPortsPortCTone,


        PoE_SetSinglePort_EnDis,
        PoE_SetSinglePort_Mode,
        PoE_SetSinglePortPM2_Mode,
        PoE_SetSingleSum_as_TPPL_Mode,
        PoE_SetSinglePortAlternative,
        PoE_SetSinglePort_IcutDis,
        PoE_SetSinglePortForcePower,
        PoE_SetSinglePort_CapDis,
        PoE_ClearCounters,
        PoE_SetSingle4PairPort_EnDis,
        PoEEM_SetAll4PairPorts_EnDis,
        PoE_SetAll_PortPM2_PM3_Mode,
        PoEEM_WriteDebugMsg,
        PoE_SetSinglePort_PPL,

        //PoE Tester
        PoETester_Set_dPS_low_limit,
        PoETester_Set_dPS_high_limit,
        PoETester_Set_PortCurrentAtNominalLoadsLowLimit,
        PoETester_Set_PortCurrentAtNominalLoadsHighLimit,
        PoETester_Set_PortCurrentAtFullLoadsLowLimit,
        PoETester_Set_PortCurrentAtFullLoadsHighLimit,
        PoETester_Set_skip_test,
        PoETester_Set_TestMode,

        //XCat
        XCat_ResetAndConfigGUIDefulte,
        XCat_ResetandConfigFactoryDefulte,
        XCat_EnableLogFile,
        XCat_DisableLogFile,
        XCat_RunOperation,
        XCat_SetConfigBlock,
        XCat_SetSystemBlock,
        XCat_GetConfigBlock,
        XCat_GetSystemBlock,


        Renlalia_ReadSingleCommand,
        Renlalia_WriteSingleCommand,

        //ARA

        ObraRix_SetAllPortsCFG_dc,
        ObraRix_SetAllPortsCFG_ac,
        ObraRix_SetAllPortsCFG_det,
        ObraRix_SetAllPortsCFG_cls,
        ObraRix_SetAllPortsCFG_midsp,
        ObraRix_GetCoREvents,
        ObraRix_SetAllPortsPB_det,
        ObraRix_SetAllPortsPB_cls,
        ObraRix_SetAllPortsPB_on,
        ObraRix_SetAllPortsPB_off,
        ObraRix_SetAllPortsPB_rst,

        ObraRix_SetPortCFG_ac,
        ObraRix_SetPortCFG_dc,
        ObraRix_SetPortCFG_det,
        ObraRix_SetPortCFG_cls,
        ObraRix_SetPortCFG_midsp,

        ObraRix_SetPortPB_det,
        ObraRix_SetPortPB_cls,
        ObraRix_SetPortPB_on,
        ObraRix_SetPortPB_off,
        ObraRix_SetPortPB_reset,

        ObraRix_GetPortsOperationMode,
        ObraRix_SetPortsOperationMode,

        ObraRix_GetBlockHighPowerFeatures,
        ObraRix_set_cut_and_lim,
        ObraRix_SetSinglePortHPRegisters,
        ObraRix_SetAllPortsHPRegisters,

        ObraRix_GetConfigration,
        ObraRix_SetConfigration,

        ObraRix_WriteBytesCommand,      //DALI
        ObraRix_ReadBytesCommand,       //DALI
        ObraRix_ARA_ReadCommand,        //ARA
        ObraRix_WriteTextCommand,       //ARA


        PoE_GetInterruptEventsCoR,




        Genesis_send_api_cmd, // GUI & commands
        Genesis_Ram_FillZeros,
        Genesis_Ram_FillSequential,
        Genesis_Ram_FillRandom,
        Genesis_ReadShadowRam,
        Genesis_SendLine32Bytes,
        Genesis_SendLine10Bytes,
        Genesis_SendLine10Bytes_with_spi_clock,


        Genesis_LX558X_ProgramChip,
        Genesis_LX558X_UpdateStateInMemory,

        Genesis_LX5588_ES1_DAC_Update,
        Genesis_LX5588_ES1_Single_DAC_Value_changed,

        Genesis_LX5585_SetAsyncGPIO_Value,
        Genesis_LX5585_SetAsyncGPIO_Direction,

        Genesis_LX5590_SetAsyncGPIO_Value,

        Genesis_UpdateRam, // devices specific
        Genesis_RefreshView,
        Genesis_WriteRegisters,
        Genesis_UpdateRegister,
        Genesis_GetAllRegistersData,
        Genesis_TxAndRxRegisters,
        Genesis_BlockDiagramUserInput, // block diagram controls
        Genesis_pwm_set_CFG,
        Genesis_pwm_set_dtc,
        Genesis_fpwm_config,
        Genesis_fpwm_set_dtc,
        Genesis_i2c_mode_changed,
        Genesis_Set_I2C_SPEED_MODE,
        Genesis_LoadXml,
        Genesis_LoadSelectedInterface,
        Genesis_UserRecoveryDialogResult,
        Genesis_ProductSelect,
        Genesis_LX5585_Operational_Modes,
        Genesis_LX5590R3_Operational_Modes,
        Genesis_NormalMode,
        Genesis_ClearLines,
        Genesis_SendDesired_default_state,
        Genesis_LX5590R3_SendDesired_default_state,


        Everest_SendPacket,
        Everest_ClearLogFile,
        Everest_EnableDTCLogger,

        PD69104A_Create_E2_DB_bin_file,
        PD69104A_Load_E2_DB_bin_file,
        PD69104A_Save_E2_DB_bin_file,
        PD69104A_LoadDefault_E2_DB_bin_file,
        PD69104A_DumpAndCompareAllRegisters,
        PD69104ATester_PauseAtCurrentDrawAtFullLoadTest,
        PD69104ATester_ReleaseTest,


        /////////////////////////////
        // SNMP communication
        ////////////////////////////
        SNMP_packet_read,//the actions was sent as array of bytes.....
        SNMP_packet_write,
        SNMP_packet_write_and_read,
        SNMP_protocol_read,
        SNMP_protocol_write,
        SNMP_protocol_write_and_read,

        // Registers access commands
        RegistersAccess_Output_Enable_Disable,
        RegistersAccess_Output_voltage_setting_Fixed,
        RegistersAccess_Fixed,

        RegistersAccess_Other,
        RegistersAccess_Margins,

        RegistersAccess_Margins_High_Low,
        RegistersAccess_set_Output_Margins_high,
        RegistersAccess_get_Output_Margins_high,
        RegistersAccess_set_Output_Margins_low,
        RegistersAccess_get_Output_Margins_low,

        RegistersAccess_set_Other_Output_voltage_setting,
        RegistersAccess_get_Other_Output_voltage_setting,

        RegistersAccess_Use_trimming,
        RegistersAccess_set_Trim_value_mV,
        RegistersAccess_get_Trim_value_mV,
        RegistersAccess_set_Maximum_VOUT,
        RegistersAccess_get_Maximum_VOUT,

        RegistersAccess_Clear_Faults,

        //LX7165, LX7171, LX7180A
        RegistersAccess_LX7165_Output_Enable_Disable,
        RegistersAccess_LX7165_Set_Output_voltage_selection,
        RegistersAccess_LX7165_Get_Output_voltage_selection,
        RegistersAccess_LX7165_Go_Output_voltage_selection,
        RegistersAccess_LX7165_LX7180A_default_Output_voltage,
        RegistersAccess_LX7165_Input_voltage_en,
        RegistersAccess_LX7165_PSM_en,
        RegistersAccess_LX7165_Set_VOUT_slew_rate,
        RegistersAccess_LX7165_Get_VOUT_slew_rate,
        RegistersAccess_LX7165_switch_slew_rate,
        RegistersAccess_LX7165_Automatic_Output_discharge,
        RegistersAccess_LX7165_PGOOD_indication_on,
        RegistersAccess_LX7165_PGOOD_Delay,

        RegistersAccess_Set_Software_reset_values,
        RegistersAccess_save_data_to_MCU,


        //LX7171-21
        RegistersAccess_LX7171_Power_ON,
        RegistersAccess_LX7171_Power_OFF,



        //PD690xx
        RegistersAccess_RPF_Set_Command_reg,
        RegistersAccess_Read_DirectIC_Reg,
        RegistersAccess_Write_DirectIC_Reg,
        RegistersAccess_Get_PD69208A_InterruptEvents_CoR,
        RegistersAccess_Get_PD69208A_InterruptEvents_RO,
        RegistersAccess_Get_PD69208A_InterruptMask,
        RegistersAccess_Set_PD69208A_InterruptMask,
        RegistersAccess_Get_PD69208A_SingleInterruptCoR,
        RegistersAccess_Get_PD69208A_ports_params,
        RegistersAccess_I2C_Register_Read,
        RegistersAccess_I2C_Register_Write,
        RegistersAccess_I2C_Mux_Read,
        RegistersAccess_I2C_Mux_Write,
        RegistersAccess_Set_Host_PSE_Request,
        RegistersAccess_Write_PD82000_parameters,
        RegistersAccess_Read_PD82000_parameters,


        EEPoE_Set_currency,
        EEPoE_Get_currency,
        EEPoE_PD_select,
        EEPoE_Select_midspan,
        EEPoE_Set_PD_working_hours,
        EEPoE_did_you_saved_enough,

        // The names the PoE manager's model and pages (003) use.
        PrintMessageToLogFile, SET_RT_DERATING_MEASUREMENTS_BIT_CMD, SetSystemOperMode, e15BYTES_TABLE_DATA_FORMAT_CHANGE,
        /// <summary>
        /// Each name in this block is a new value that continues the count after
        /// EEPoE_did_you_saved_enough, not an alias, so it differs from similar names above:
        /// eSetPPL is not PoE_SetPPL and eSave is not PoE_SaveCommand. A case label for one does
        /// not match a request raised under the other.
        /// </summary>
        eActivate_Temporary_BT, eBANK_COMPARISON_TABLE_SELECTED_OPTION_CHANGE, eCLEAR_ALL_APPLICATIONS_ON_CLICK, eGetAlertThresholdsAll,
        eGetAlertThresholdsBank, eGetAllDeratingData, eGetAllPowerBanksAndVmainThresholds, eGetBTEventCause,
        eGetBTEventsInterruptMask, eGetBTInterruptEvents_PORTC, eGetBT_PortStatus_PORTC, eGetGlobalInterruptEvents,
        eGetGlobalInterruptMask, eGetGlobalMatrix96, eGetGlobalMatrixHiPDraverex, eGetGlobalMatrixPD69000HiP,
        eGetPPL, eGetPortsPriority, eGetTPPL, eGet_BT_CDP_PSE_Data,
        eGet_BT_CDP_PwrUp_Alt_B, eGet_BT_LLDP_PD_Req, eGet_BT_LLDP_PSE_Data, eGet_BT_PORT_PARAMETERS,
        eGet_BT_PoE_Device_Status_PORTC, eGet_Individual_Mask, eNOTIFY_SELECTED_TAB_CHANGED, ePoEEM_WriteDebugMsg,
        ePresentPortsStatusFormatHex, eReset, eRestore, eSELECTED_TAB_CHANGED,
        eSave, eSaveAndReset, eSetActiveBankPowerBudget_Power_GB, eSetAll4PairPortsEnDis,
        eSetAllPortsPM2_AND_PM3_Mode, eSetAllPorts_IcutDis, eSetAllPorts_Sum_as_TPPL, eSetAllPowerBanks_SetPowerBanks_GB_ONCE,
        eSetAll_Derating_Data, eSetBTEventsInterruptMask, eSetCapDis, eSetDerating_User_Temperature,
        eSetGlobalInterruptMask, eSetGlobalMatrix96, eSetGlobalMatrixHiPDraverex, eSetGlobalMatrixPD69000HiP,
        eSetPPL, eSetPortsPriority, eSetSingle4PairPortEnDis, eSetSinglePortEnDis,
        eSetSinglePortForcePower, eSetSinglePortIcutDis, eSetSinglePortMode, eSetSinglePortPM2_Mode,
        eSetSinglePort_PPL, eSetSingleSum_as_TPPL_Mode, eSetTPPL, eSet_Alt,
        eSet_BT_CDP_PD_Req, eSet_BT_CDP_PwrUp_Alt_B, eSet_BT_LLDP_PD_Req, eSet_BT_PORT_PARAMETERS,
        eSet_Individual_Mask, eSet_Line_Det, eSet_PM_Method, e_BTN_Set_IC_AtMode_Click,
        e_GetTemperaturelimitMenu, e_SetTemperaturelimitMenu, ebtnSetAllCapDis, ebtnSetAllPortsAtMode,
        ebtnSetAllPortsEnDis, ebtnSet_CMD, ebtn_Set_Force_Port_Power_Click, ecbxShowInternalStatusNumbers,
        /// <summary>
        /// parsePoEFile is the last member with its own value; every name after it is an alias of
        /// an earlier member.
        /// </summary>
        parsePoEFile,
        // A page's name for a request is the name the model handles it under.
        ALL_PORTS_4PAIR_EN_DIS_CMD = eSetAll4PairPortsEnDis,
        /// <summary>
        /// One value can carry several names here: ALL_PORTS_4PAIR_EN_DIS_CMD and
        /// FOUR_PAIR_ENABLE_DISABLE_ALL both equal eSetAll4PairPortsEnDis. A switch may list only
        /// one of these names for a value, because duplicate case values do not compile; ToString
        /// may return any of them; and Enum.GetValues returns one entry per name, so a loop over it
        /// visits such a value more than once.
        /// </summary>
        FOUR_PAIR_ENABLE_DISABLE_ALL = eSetAll4PairPortsEnDis,
        ALL_PORTS_CAP_ON_OFF = ebtnSetAllCapDis,
        CAP_DIS_ALL_PORTS = ebtnSetAllCapDis,
        ALL_PORTS_CTON = eSetAllPorts_IcutDis,
        CTONE_ALL_PORTS = eSetAllPorts_IcutDis,
        ALL_PORT_FORCE_POWER = ebtn_Set_Force_Port_Power_Click,
        FORCE_POWER_ALL_PORTS = ebtn_Set_Force_Port_Power_Click,
        ALL_PORT_STD_TYPE = ebtnSetAllPortsAtMode,
        AT_MODE_ALL_PORTS = ebtnSetAllPortsAtMode,
        ENABLE_ALL_PORTS = ebtnSetAllPortsEnDis,
        PORT_ENABLE_ALL = ebtnSetAllPortsEnDis,
        PM2_UPDATE = eSetAllPortsPM2_AND_PM3_Mode,
        PM_CMD = eSetAllPortsPM2_AND_PM3_Mode,
        SUM_AS_TPPL_IND = eSetAllPorts_Sum_as_TPPL,
        TPPL_SUM_UPDATE = eSetAllPorts_Sum_as_TPPL,
        AtModeEnaDis = eSetSinglePortMode,
        E_CbxPortBehaviour = eSetSinglePortMode,
        Cap_dis = eSetCapDis,
        E_ChbCapDis = eSetCapDis,
        PortEnableDis = eSetSinglePortEnDis,
        E_ChbEnaDis = eSetSinglePortEnDis,
        ForcePowerEnDis = eSetSinglePortForcePower,
        E_ChbForceEnable = eSetSinglePortForcePower,
        Icut_En_Dis = eSetSinglePortIcutDis,
        E_ChbIcutDis = eSetSinglePortIcutDis,
        MDI_ChEnDis = eSetSingle4PairPortEnDis,
        E_Chb4PairEnable = eSetSingle4PairPortEnDis,
        PortPM = eSetSinglePortPM2_Mode,
        E_CbxPortPM_2_3 = eSetSinglePortPM2_Mode,
        ToModel_Tppl = eSetSingleSum_as_TPPL_Mode,
        E_CbxSumAsTPPL = eSetSingleSum_as_TPPL_Mode,
        PORTS_PANEL_SELECTED_CHANGED = eSELECTED_TAB_CHANGED,
        ENABLE_PORTS_LIST_IND = eSELECTED_TAB_CHANGED,
        RESET_BUTTON_CLICKED = eReset,
        BT_RESET = eReset,
        SAVE_BUTTON_CLICKED = eSave,
        BT_SAVE = eSave,
        RESTORE_BUTTON_CLICKED = eRestore,
        BT_RESTORE = eRestore,
        SET_POWER = eSetActiveBankPowerBudget_Power_GB,
        BANK_SET_POWER_BUDGET = eSetActiveBankPowerBudget_Power_GB,
        SetBankTotPower = eSetActiveBankPowerBudget_Power_GB,
        DETECTION_ALTERNTIVE = eSet_Line_Det,
        POWER_ALTERNTIVE = eSet_Alt,
        BT_PORT_PARAMETERS_CTRNL_GET_BT_PORT_PARAMETERS = eGet_BT_PORT_PARAMETERS,
        BT_PORT_PARAMETERS_CTRNL_SET_BT_PORT_PARAMETERS = eSet_BT_PORT_PARAMETERS,
        GET_RT_DERATING_PAGE_RESULT_CMD = eGetAllDeratingData,
        SET_RT_DERATING_PAGE_RESULT_CMD = eSetAll_Derating_Data,
        SET_RT_DERATING_USER_TEMPERATURE_PAGE_RESULT_CMD = eSetDerating_User_Temperature,
        GetAllBankParameters = eGetAllPowerBanksAndVmainThresholds,
        SendAllBankParameters = eSetAllPowerBanks_SetPowerBanks_GB_ONCE,
        /// <summary>
        /// SetBankVminVmax takes the value of eGetAlertThresholdsBank, so it matches a case written
        /// for that member and for no other.
        /// </summary>
        SetBankVminVmax = eGetAlertThresholdsBank,
        SendPMmode = eSet_PM_Method,
        SetPMbits = eSet_Individual_Mask,
        /// <summary>
        /// evSetMatrix_Mode shares the value of eSet_Individual_Mask with SetPMbits, not any of the
        /// matrix values, so a case for eSetGlobalMatrix96 or for the HiP matrix members does not
        /// match it.
        /// </summary>
        evSetMatrix_Mode = eSet_Individual_Mask,
        SetBankTableType = eBANK_COMPARISON_TABLE_SELECTED_OPTION_CHANGE,
        activate_temporary = eActivate_Temporary_BT,
        GetTsh_Limit = e_GetTemperaturelimitMenu,
        SetTempLimit = e_SetTemperaturelimitMenu,
        Save_and_Reset = eSaveAndReset,
        ViewEv_MiP_mode = e_BTN_Set_IC_AtMode_Click,
        GetInterrupt = eGetGlobalInterruptEvents,
        GetInterruptMask = eGetGlobalInterruptMask,
        SetInterruptMask = eSetGlobalInterruptMask,
        EVENT_BT_GET_LOGICAL_PHYSICAL_PPL_CONFIG_CLICK = eGetGlobalMatrix96,
        EVENT_BT_SET_LOGICAL_PHYSICAL_PPL_CONFIG_CLICK = eSetGlobalMatrix96,
        evMatrix_M_Hip = eGetGlobalMatrixPD69000HiP,
        evSetMatrix_M_Hip = eSetGlobalMatrixPD69000HiP,
        /// <summary>
        /// Three names share the value of eGetPortsPriority here; eGetPortsPriorityCommand looks
        /// like a member of the block above but is only an alias.
        /// </summary>
        PRIORITY_GET = eGetPortsPriority,
        eGetPortsPriorityCommand = eGetPortsPriority,
        get_all_ports_priority = eGetPortsPriority,
        PRIORITY_SET = eSetPortsPriority,
        evGetPPL = eGetPPL,
        evSetPPL = eSetPPL,
        POWER_LIMIT = eSetSinglePort_PPL,
        EV_GET_POWER_LIMIT_BUTTON_CLICKED = eGetTPPL,
        EV_SET_POWER_LIMIT_BUTTON_CLICKED = eSetTPPL,
        /// <summary>
        /// The last member. One added after it without an initializer takes ebtnSet_CMD + 1, the
        /// value of ebtn_Set_Force_Port_Power_Click and its two aliases, so a new member needs an
        /// explicit value or a place before the alias block.
        /// </summary>
        COMM_MENU_COMMAND = ebtnSet_CMD,
    };
    }// end of namespace

namespace GlobalsBL_ns
{
    /// <summary>
    /// Values are explicit and not contiguous, so casting an int such as 303 gives a BL_PRODUCT_e
    /// that matches no name; Enum.IsDefined tells such values apart. NONE, 0, is what an unset
    /// field holds.
    /// </summary>
    public enum BL_PRODUCT_e
    {
        NONE = 0,
        JASMINE = 302,
        HTOL = 304,
        MIMEZO_WHITE = 305,
        MARKETING = 307,
        SYRALOR = 308,
        MGA = 310,
        CMOWhite = 311,
        CMO = 312,
        COLOR_CALIBRATION = 320,
        MGA_D3 = 410,
        TORRITIX_Laptop_NXP_LPC2132_MCU = 500,
        TORRITIX_Laptop_ST_STM32F101T6U6_MCU = 501,
        CPT_Laptop_Field_sequential_STM32F101T6U6_MCU = 502
    }

    /// <summary>
    /// Takes no parameters, so a subscriber learns only that the event happened and nothing about
    /// its cause.
    /// </summary>
    public delegate void ApplicationClosingEventHandler();

    /// <summary>
    /// Same shape as ApplicationClosingEventHandler, but a distinct type: a method group converts
    /// to either, while an instance of one cannot be assigned to the other without wrapping.
    /// </summary>
    public delegate void CloseLinkEventHandler();

    /// <summary>
    /// Every member is const, so its value is compiled into the code that reads it, and a changed
    /// value reaches other assemblies only once they are rebuilt. CMC_xy_MUL_FACT equals the
    /// largest UInt16, so a fraction in 0..1 scaled by it stays within the range of the
    /// CMC_ushort_Point_t fields: 0.5 gives 32767.5 before any rounding.
    /// </summary>
    public static class BL_Globals
    {
        /// <summary>
        /// Mantisa factor for PC to CMC chip coefficient calculation
        /// </summary>
        public const double CMC_xy_MUL_FACT = 65535;


        //Max number of power supply
        public const byte MAX_NUMBER_OF_PS = 15;

        public const byte RED = 0;
        public const byte GREEN = 1;
        public const byte BLUE = 2;
    }

    /// <summary>
    /// Three doubles, all 0.0 by default; being a struct, assignment copies all three, so changing
    /// the copy leaves the source unchanged.
    /// </summary>
    public struct CMC_Point_t
    {
        public double X;
        public double Y;
        public double Z;
    }

    /// <summary>
    /// Each coordinate ranges from 0 to 65535; converting a double outside that range in unchecked
    /// code gives an unspecified value, not the nearest limit.
    /// </summary>
    public struct CMC_ushort_Point_t
    {
        public UInt16 X;
        public UInt16 Y;
        public UInt16 Z;
    }

    /// <summary>
    /// One double and four Int16 values, each Int16 limited to -32768..32767; default(CalibInfo_t)
    /// has all five at zero.
    /// </summary>
    public struct CalibInfo_t
    {
        public double CalibGain;
        public Int16 PWM_SHIFT;
        public Int16 g1_fixed;
        public Int16 g2_fixed;
        public Int16 REF_IN_SHIFT;
    }

    /// <summary>
    /// Each code carries an explicit number from 0 to 9, so reordering the members keeps their
    /// numbers; PS_undefined_status, 0, is what an unset field holds.
    /// </summary>
    public enum CALIBRATION_ERRORS_e
    {
        PS_undefined_status = 0,

        PS_not_defined = 1,

        Workaround_BCL_bug_error = 2,

        Vd_measure_error = 3,

        PS_max_voltage_is_to_low = 4,
        PS_min_voltage_is_to_high = 5,

        Divide_by_0_error = 6,
        Slope_factor_is_0 = 7,

        Time_out_occurred_while_waiting_for_Vd_to_be_stable = 8,

        K_factor_is_0 = 9

    }

    /// <summary>
    /// Assigning or passing this struct copies its fields, but byteArr is an array reference, so
    /// the copies share one byte array and a write through one shows through the other. Nothing
    /// ties arr_length to byteArr.Length, so the two can disagree, and in a default packet byteArr
    /// and both strings are null.
    /// </summary>
    public struct CommunicationPacket_t
    {
        public communicationObjectType_e commObType;  //defines the target device (chip,eeprom..)
        public string funcName;
        /// <summary>
        /// A byte, so an unchecked ++ past 255 wraps to 0.
        /// </summary>
        public byte seqNumber;
        public byte blkNumberMsb;
        public byte blkNumberLsb;
        public ushort regOffset;
        /// <summary>
        /// Written with its Global_ns prefix because the file-level using imports only
        /// GlobalsBL_ns, so this namespace block does not see Global_ns names unqualified.
        /// </summary>
        public Global_ns.BL_COMMAND_TYPE_e commandType;
        public ushort regLength;
        public byte I2C_adrress;                //  for generic communications
        public Byte[] byteArr;
        public int arr_length;

        public ushort chipNumber;
        public ushort index;
        public bool clearMsgStack;//some messages demand clearing the stack ( previous messages)
        //      e.g.   eeprom - if previous writing is uncompleted, we want to clear it.        

        public ushort dataByte;//e.g.backward compatibility with non array data, and don't forget we have arraylen.
        public string dataStrArr;// used for PDS104 extra par ( interface,txe_pulseWidth,)
    }

    /// <summary>
    /// ALL is 0 and so the default.
    /// </summary>
    public enum COLLECTION_GROUP_e
    {
        ALL,
        ZONE,
        LINE
    }

    /// <summary>
    /// INTERNAL is 0, so an unset FET_TYPE_e reads as INTERNAL; the enum has no value for not set.
    /// </summary>
    public enum FET_TYPE_e
    {
        INTERNAL,
        EXTERNAL
    }

    /// <summary>
    /// Names of division from widow dialog
    /// </summary>
    public struct DIVISION_NUMBER_t
    {
        /// <summary>
        /// Four ints, all 0 in a default instance, so the struct itself cannot tell a real 0 from a
        /// field that was never set.
        /// </summary>
        public int ic;
        public int str;
        public int key;
        public int virtualString;
    }

    /// <summary>
    /// SPI_ADDRESS is 0 and so the default.
    /// </summary>
    public enum IC_SHOW_MODE_e
    {
        SPI_ADDRESS,
        ALIASING
    }

}
