using Aardvark_ns;
using Global_ns;
using PoE_ns;
using System.IO.Ports;
using System.Windows.Forms;
using XCat_ns;

namespace Global_ns
{
    /// <summary>
    /// Identifiers the model raises toward the views. Members take their numbers from their
    /// position, so inserting or reordering a member renumbers every member after it; anything that
    /// stores or compares these values as integers must be kept in step.
    /// </summary>
    public enum ModelToView_Events_e
    {
        /// <summary>
        /// Terminal session events: opening, closing and sending commands or single keys to the
        /// telnet link.
        /// </summary>
        EVT_OPEN_TELNET,
        EVT_CLOSE_TELNET,
        EVT_SEND_COMMAND_TELNET,
        EVT_SEND_ESCAPE_KEY_TO_TELNET,
        UpdateText,
        SyslogRecieved,
        SendCommandSingleByteToTelnet,
        ReadTerminalContent,
        /// <summary>
        /// General_ members concern the whole application (forms, status bar, message boxes,
        /// progress bars, links and operation start and stop) rather than one product family.
        /// </summary>
        General_Form_Restart,
        General_EnableEvents,
        General_EnableTabsForm,
        General_CloseApplication,
        General_AdminMode,
        General_ShowPasswordFrm,
        General_ShowAardvarkMessageForm,
        General_ShowSub20MessageForm,
        General_ShowProductSelectionForm,
        General_GuiMode,
        General_UpdatedAllViewsOnChipSelect,           
        General_SoftwareParams_Updated, 
        General_UpdateAllViewsAfterConfigurationChanged,
        General_ShowMessageInStatusBar,
        General_ShowQuavatraMessage,
        General_ShowMessageInMessageBox,
        General_ShowMessageInMessageBox_detailed,
        General_ShowMessageInTextBox,
        General_ShowWarrningsInTextBox,
        General_ClearTextBoxContent,
        General_OpenLinkStatus,
        General_CloseLinkStatus,
        General_TurnTxOn,
        General_TurnRxOn,
        General_TxMsg,
        General_RxMsg,
        General_DGV_DataSource,
        General_ProductUpdated,
        General_Online,
        General_CommunicatioData_Updated,
        General_RecieveSingleCommunicationProtocolCommand,             
        General_PS_Voltage_Updated,
        General_PwmFrequency_Updated, 
        General_SenseResistor_Updated, 
        General_SW_Mode_Updated,
        General_FPGA_version_Updated,
        /// <summary>
        /// Operation, programming, script and test events come as start, stop, pause or resume
        /// pairs; a view that handles the start of one should also handle its matching end so its
        /// controls are not left disabled.
        /// </summary>
        General_OperationDone,
        General_OperationStarted,
        General_PwmTestOperationStarted,
        General_PwmTestOperationStoped,
        General_PwmTestOperationPaused,
        General_PwmTestOperationResumed,  
        General_InitParamsOnStartup,
        General_UpdateI2CList,
        General_ProgrammingOperationDone,
        General_ProgrammingOperationStarted,
        General_InitExecuteOnceOnStartup,
        General_PwmTestUpdated,
        General_E2DataRecieved,
        General_UpdateProgressBar,
        General_InitProgressBar,
        General_ScriptOperationStoped,
        General_ScriptOperationPaused,
        General_ScriptOperationResumed, 
        General_ScriptOperationStarted,
        General_CloseAllForms,
        General_NumberOfPorts_Updated,
        General_FrmStartupSet, 
        General_ShowFrmCommunication, 
        General_ShowDeviceAddressInFrmCommunication, 
        General_ShowFrmMain, 
        General_LogFileStatus, 
        General_ShowLogFileName,
        General_TestOperationStarted, 
        General_TestOperationFinished, 
        General_SingleTestStarted,

        General_Messages,
        General_ScriptDataUpdated,
        General_OpenDemoDialog,
        General_Test1_Updated,
        General_showWaitMessage,
        General_UseWaitCursor,
        General_hideWaitMessage, 
        General_RestartForm,
        General_Maximize,
        General_Remaining_seconds_Updated, 
        General_Update_DGV_Line, 
        General_Enable_Auto_Reset_Detection_Updated,

        /// <summary>
        /// The members that follow are grouped by product family through their prefix; the prefix
        /// tells which model raised the event and which view handles it.
        /// </summary>
        SSL_Brighness_Updated,
        SSL_WhitePoint_Updated,
        SSL_GlobalPWM_Updated,
        SSL_CMCMode_Updated,
        SSL_PWMOnOff_Updated,

        BLSystemManager_GLOBAL_CONFIG_Parameters_Updated_OnStartup,
        BLSystemManager_FpgaDataRecieved,
        BLSystemManager_ReadZonesDataFromFPGARecieved,
        BLSystemManager_PS_Params_Updated,
        BLSystemManager_UpdateBL_SystemClock,
        BLSystemManager_Bl_SyncInputFrequency_Updated,
        BLSystemManager_OpenE2MessageDialog,
        BLSystemManager_CloseE2MessageDialog,
        BLSystemManager_Collections_Updated,
        BLSystemManager_dsZonesLoaded,
        BLSystemManager_AdvancedSettingsData_Updated,
        BLSystemManager_ConfigModeRegData_Updated,
        BLSystemManager_MinVdString_Updated,
        BLSystemManager_StringStatus_Updated,
        BLSystemManager_Vd_Updated,
        BLSystemManager_PWM_Settings_Updated,
        /// <summary>
        /// These checksum events follow the BLSystemManager group and are raised for E2 header and
        /// data content.
        /// </summary>
        VelvonoE2_HeaderCheckSum_Updated,
        VelvonoE2_DataCheckSum_Updated,

        BLDemo_CMC_Mode_Updated,
        BLDemo_Brightness_Updated,
        BLDemo_DeltaUV_Updated,
        BLDemo_CIE_xy_Updated,
        BLDemo_SetCIE_xy_Updated,
        BLDemo_GetCIE_Y_Updated,
        BLDemo_SetCIE_Y_Updated,
        BLDemo_PeakCurrentAdj_Updated,
        BLDemo_BLColorOffset_Updated,
        BLDemo_EnableChangeCurrentSettings,
        BLDemo_FaultAndStatus_Updated,
        BLDemo_DeviceControl_Updated,
        BLDemo_Default_xyL_matrix_Updated,
        BLDemo_product_ID_Updated,
        BLDemo_TemperatureCompensationEnable_Updated,
        BLDemo_EnableOutputDeltaUV_ValueToD2A_Updated,
        BLDemo_GlobalActualPWM_Updated,
        BLDemo_LoopStatus_Updated,
        BLDemo_LoopSettlingTime_Updated,
        BLDemo_ShowCT,
        BLDemo_DeltaY_Updated,
        BLDemo_DeltauvHysteresisHighValue_Updated,
        BLDemo_DeltauvHysteresisLowValue_Updated,
        BLDemo_NumOfFastCycles_Updated,
        BLDemo_PWM_outputResolution_Updated,
        BLDemo_MinimumPWM_value_Updated,
        BLDemo_LowBrightnessThresholdValue_Updated,
        BLDemo_MaximumNumberOfCyclesToTryToCloseLoop_Updated,
        BLDemo_DeltaUVHysteresisHighLevelAndLowBrightness_Updated,
        BLDemo_DeltaUVHysteresisLowLevelAndLowBrightness_Updated,
        BLDemo_MinimumNumberOfCyclesInsideHysteresisBand_Updated,
        BLDemo_Num_of_Ambient_SamplesValue_Updated,
        BLDemo_Ambient_compensation_FactorValue_Updated,
        BLDemo_Ambient_mode_Updated,
        BLDemo_Ambient_light_luminance_value_Updated,
        BLDemo_Compensation_DeltaY_Threshold_Updated,
        BLDemo_LoopDecelerationFactor_Updated,
        BLDemo_RxFactorValue_Updated,
        BLDemo_A2DShift_Updated,
        BLDemo_SensorSlope_Updated,
        BLDemo_SensorReadingsStatus_Updated,
        BLDemo_FrameRate_Updated,
        BLDemo_DirectRegisterAccess_Updated,
        /// <summary>
        /// The member names keep their spelling as declared; any handler that looks an event up by
        /// name has to use the same spelling.
        /// </summary>
        BLDemo_deltaUV_events_abobe_deltaUV_high_hys_level_updated,
        BLDemo_deltaY_events_abobe_threshold_updated,
        BLDemo_Freeze_Sub_frame_Enable_Updated,
        BLDemo_SMbus_ID_Updated,
        BLDemo_calibrationDataFromTarget_Updated,
        BLDemo_updateNextTab,
        BLDemo_Sensor_0_Percent_After_Updated,
        BLDemo_Sensor_100_Percent_After_Updated,
        BLDemo_Sensor_0_Percent_Before_Updated,
        BLDemo_Sensor_100_Percent_Before_Updated,
        BLDemo_CalcMatrix_Updated,
        BLDemo_RGB_Sensors_Updated,
        BLDemo_XYZ_Readings_Values_Updated,
        BLDemo_ExternalReferencePass_Updated,
        BLDemo_CT_Update,
        BLDemo_ActualPWM_Updated,
        BLDemo_ColorLoop_Updated,
        BLDemo_SettingWhitePoint_Updated,
        BLDemo_SaveCalibrationParamsToTarget_Updated,
        BLDemo_MeasureLED_OperationStarted,
        BLDemo_SelectInputMethod_Updated,
        BLDemo_TemperatureReadings_Updated,
        BLDemo_Temperatute_coeff_Values_Updated,
        BLDemo_VsyncDelayValue_Updated,
        BLDemo_PS_OffsetVoltageArr,
        BLDemo_Get_sRGB_mode_Updated,
        BLDemo_Primaries_Shift_Selection_Updated,

        RLPM_All_info_Updated,
        RLPM_CalculatedPower_Updated,
        RLPM_BladePowerBudget_Updated,
        RLPM_TotalPowerBudget_Updated,
        RLPM_Blade_Updated,            
        RLPM_CommunicationFails_Updated,
        RLPM_Version_Updated, 
        ARCH_Version_Updated,
        EXAMPLE_Version_Updated,
        RLPM_API_Status_Updated,     
        RLPM_State_Updated,

        PoEAM_PPL_Updated,
        PoEAM_TPPL_Updated,
        PoEAM_VmainThresholds_Updated,
        PoEAM_VmainMeasurement_Updated,
        PoEAM_LocalTotalRealPowerCons_Updated,
        PoEAM_SysTotalRealPowerCons_Updated,
        PoEAM_SysTotalCalcPowerCons_Updated,
        PoEAM_ChipTotalCurrentCons_Updated,
        PoEAM_SysTotalAllocatedPowerCons_Updated,
        PoEAM_SysPowerBudget_Updated,
        PoEAM_selected_PWRGD_Updated,
        PoEAM_PortConfiguration_Updated,
        PoEAM_PortsIndications_Updated,
        PoEAM_PortStatus_Updated,           
        PoEAM_PortsLastDisconnect_Updated,  
        PoEAM_PortsPowerConsumption_Updated,
        PoEAM_PortsCurrent_Updated,         
        PoEAM_PortsClass_Updated,          
        PoEAM_temperature_reg_Updated,
        PoEAM_OVTThresholdAnAlarmAndMaxMeasTemperature_Updated,
        PoEAM_HW_Version_Updated,
        PoEAM_DirectRegisterAccess_Updated,
        PoEAM_CountersStatus_Updated,
        PoEAM_InterruptMask_ONCE_Updated,
        PoEAM_InterruptEvents_Updated,
        PoEAM_IntOutPortIndicationFields_Updated,
        PoEAM_I_cutAT_max_Updated,
        PoEAM_ILim_AT_Updated,
        PoEAM_SysFlags_Updated,
        PoEAM_IC_SW_BootState_Updated,
        PoEAM_ScriptResults,
        PoEAM_UpdateICsConfiguration_Updated,
          /// <summary>
          /// Script and test result events for this family, raised when a run finishes a step or
          /// the tester should move on to the next test.
          /// </summary>
          PoEAM_TestResults, 
        PoEAM_procceed_to_next_test,

        PoEEM_TableTextFormatChange,
        PoEScript_ScriptResults,

        PoETester_TimeToWait,

        XCat_InterruptMask_ONCE_Updated,
        XCat_InterruptEvents_Updated,
        XCat_ScriptResults,
        XCat_ScriptOperationStoped,

        XCat_RxDataRecieved,
        XCat_Config_Read_Updated,
        XCat_System_Read_Once_Updated,
        XCat_System_Read_Sequence_Updated,
        XCat_Chip_Read_Updated,
        XCat_Port_Cmd_Write_Updated,
        XCat_Port_Cmd_Read_Updated,
        XCat_Port_Cnt_Read_Updated,
        XCat_Port_Status_Read_Updated,
        XCat_Port_Measurements_Read_Updated,
        XCat_ExcelFileLoaded,
        XCat_LogFileStatus,
        XCat_PosrtsIndex_Updated,
        XCat_RxStringArrayDataRecieved,

        Programmer_UpdateOperationStatus, 

        Programmer_LoopValue,

        /// <summary>
        /// BT members of the PoEEM family; the trailing comments say which data each one carries.
        /// </summary>
        PoEEM_Get_BT_Port_Status_SEQUENCE_Updated,

        BT_Port_Parameters_SEQUENCE_Updated,


        PoEEM_BT_Get_PortsClass_Updated,//Port Class

        PoEEM_BT_Port_Measurements_SEQUENCE_Updated,//Power Consumption, Imain Real

        Get_BT_port_parameters_Updated,
        Set_BT_port_parameters_Updated,
        Get_BT_lldp_pse_data_Updated,
        Get_BT_lldp_pd_req_Updated,
        Get_BT_cdp_pse_data_Updated,
        Get_BT_cdp_power_up_alt_b_Updated,

        PoEEM_Get_BT_PoE_Device_Status_ONCE_Updated,
        PoEEM_BT_Events_InterruptMask_ONCE_Updated,

        //********************************************************************************
        PoEEM_ChipTotalCurrentCons_Updated,
        PoEEM_PortConfiguration_Updated,
        PoEEM_PPL_AND_TPPL_Updated,
        PoEEM_PortsPriority_Updated,
        PoEEM_VmainThresholds_Updated,
        PoEEM_VmainMeasurement_Updated,
        PoEEM_PortsClass_Updated,
        PoEEM_InterruptMask_ONCE_Updated,
        PoEEM_IntOutPortIndicationFields_Updated,
        PoEEM_Power_Supply_Parameters_SEQUENCE_Updated,

        PoEEM_Get_PoE_Device_Status_ONCE_Updated,
        PoEEM_Get_PoE_Device_Status_TabTemperature_SEQUENCE_Updated,
        PoEEM_UpdateCountersTable,
        PoEEM_Get_System_Status_TabInterrupt_ONCE_Updated,
        PoEEM_Get_Ports_Cause_Events_TabInterrupt_ONCE_Updated,
        PoEEM_Get_Port_Status_TabInterrupt_ONCE_Updated,
        PoEEM_PM_Method_ONCE_Updated,
        PoEEM_Get_Software_Version_Updated,
        PoEEM_Masks_Status_ONCE_Updated,
        PoEEM_Total_Power_SEQUENCE_Updated,
        PoEEM_NumberOfPorts_Updated,
        PoEEM_Individual_Mask_Updated,
        PoEEM_Alternative_ONCE_Updated,
        PoEEM_Get_Power_Banks_TabPM_Power_MinMaxVoltage_GB_ONCE_Updated,
        PoEEM_Get_GB_Updated,
        PoEEM_GetActiveBanks_Power_MinMaxVoltage_GB_Updated,
        PoEEM_Get_Single_Port_Status_SEQUENCE_Updated,
        PoEEM_Internal_ports_status_updated,
        PoEEM_VmainVoltage_SEQUENCE_Updated,
        PoEEM_IcutDis_SEQUENCE_Updated,
        PoEEM_Port_Measurements_SEQUENCE_Updated,
        PoEEM_PoE_4_Pair_Parameters_SEQUENCE_Updated,
        PoEEM_Get_Power_Banks_TabPM_getGuardBand_Updated,
        PoEEM_Get_Asics_Registers_Data_SEQUENCE_Updated,
        PoEEM_Calculated_Imain_Updated,
        PoEEM_Get_Physical_Port_Number_from_Active_Matrix_ONCE_Updated,
        PoEEM_Get_Physical_Port_Number_from_Active_Matrix_HiP_ONCE_Updated,
        PoEEM_CommMenuCommandReply_Updated,
        PoEEM_commMenuInit,
        PoEEM_PosrtsIndex_Updated,
        PoEEM_Get_Port_Priority_ONCE_Updated,
        PoEEM_ResetCommandStatus,
        PoEEM_Restore_Factory_Defaults_Status,
        PoEEM_Vmain_Measured_Voltage_Updated,
        PoEEM_Get_Derating_Data_Updated,
        PoEEM_Get_System_Measurments_Data_Updated,
        PoEEM_Get_Derating_User_Temperature_Updated,
        PoEEM_Derating_Individual_Mask_Updated, 
        PoEEM_Update_data_table,  
        PoEEM_ResetCommMenu,  
        PoEEM_UpdateProgBar, 
        PoEEM_UpdateLogFile, 
        PoEEM_CommMenu_mode_Updated,
        PoEEM_EnDis_forcepower_Updated,
        PoEEM_UpdateProgressStatus,
        PoEEM_UpdateViewAfterLoading,
        //****************************************** Renlalia ***************************************
        Renlalia_DirectRegisterAccess_Updated,
        Renlalia_hideWaitMessage,
        Renlalia_Registers_list_Updated,
        Renlalia_Data_Updated,

        GUI_Mode_Updated,

        PoETeC_BlockConfigurarion_Updated,
        PoETeC_BlockMeasurement_Updated,
        PoETeC_BlockStatus_Updated,
        PoETeC_BlockEvents_Updated,
        PoETeC_BlockConfigurationGlobal_Updated,
        PoETeC_BlockHighPowerFeatures_Updated,

        PoETeC_InterruptMask_ONCE_Updated,
        PoETeC_InterruptEvents_Updated,
        PoETeC_DirectRegisterAccess_Updated,
        PoETeC_ScriptResults,
        PoETeC_Data_Update,
        PoETeC_ARA_Read_Update,
        RegistersAccess_ScriptRead_Update,
        PoETeC_StartNewScriptCycle,
        PoETeC_All_PoETec_Registers_Update,

        /// <summary>
        /// Genesis events cover API responses, shadow RAM, GPIO, register XML loading and
        /// programming results.
        /// </summary>
        Genesis_API_function_response,
        Genesis_ReadShadowRam_Updated,
        Genesis_GPIO_updated_once_onstartup,
        Genesis_Selected_STATE_change,
        Genesis_GPAIN_updated, 
        Genesis_SingleGPIOValue_Updated, 
        Genesis_SingleGPIODirection_Updated,
        Genesis_OpenFile,
        Genesis_LoadRegistersXmlFile_Updated,
        Genesis_AllRegistersData_Updated,
        Genesis_TxRxData_Updated,
        Genesis_BlockDiagramRegistersData_Updated,
        Genesis_BlockDiagramUpdateDisplayElements_Updated,
        Genesis_BlockDiagramUpdateRegistersView,
        Genesis_I2C_Mode_Updated,
        Genesis_I2C_Speed_Mode_Updated,
        Genesis_Show_UserRecoveryDialog, 
        Genesis_programming_operation_result,
        Genesis_Show_WaitFormDialog, 
        Genesis_ClearLines_Done,
        Genesis_Memory_mode,
        Genesis_LX5580V3_MemoryMode_Memory_mode,

        Everest_PacketRx,
        Everest_PacketIndex,
        Everest_DTCLoggerState,

        /// <summary>
        /// Events for creating, loading and extracting the E2 database bin file.
        /// </summary>
        PD69104A_Update_the_GUI_according_data_extraction, 
        PD69104A_E2_DB_bin_file_loaded,
        PD69104A_E2_DB_bin_file_created, 

        /// <summary>
        /// Per-field register updates; each member refreshes one group of controls in the register
        /// view.
        /// </summary>
        I2C_Registers_Updated,
        I2C_Registers_Output_Enable_Disable_Updated,
        I2C_Registers_trimming_disabled,
        I2C_Registers_trimming_checked,
        I2C_Registers_Device_Enabled_Updated,
        I2C_Registers_VSEL_Updated,
        I2C_Registers_Input_Voltage_Protection_En_Updated,
        I2C_Registers_Enable_PSM_Updated,
        I2C_Registers_VOUT_slew_rate_Updated,
        I2C_Registers_Switch_slew_rate_Normal,
        I2C_Registers_Automatic_Output_discharge_En,
        I2C_Registers_Power_Good_indication,
        I2C_Registers_Status_indications,
        I2C_Registers_PGOOD_positive_and_negative,
        I2C_Registers_delay_on_PGOOD_disabled,
        I2C_Registers_Device_information,
        I2C_Registers_Die_Version,
        I2C_Registers_reset_values_Updated,
        I2C_Registers_Version,

        I2C_Registers_RPF_Updated,

        I2C_Registers_MAX_LED_STATUS_SEQUENCE_Updated,

        RegistersAccess_LX7171_DeviceStatus_Updated,
        RegistersAccess_Version,
        RegistersAccess_PD82000_Version,
        RegistersAccess_Interrupt_ONCE_Updated,
        RegistersAccess_PRF_Command_reg_Updated,
        RegistersAccess_Port_PM_COUNTER_Updated,
        RegistersAccess_Port_PHY_Ports_params_Updated,
        RegistersAccess_Read_DirectIC_Reg_Updated,
        RegistersAccess_Write_DirectIC_Reg_Updated,
        RegistersAccess_Get_PD69208A_InterruptEvents_System_Updated,
        RegistersAccess_Get_PD69208A_InterruptEvents_Global_Updated,
        RegistersAccess_Get_PD69208A_InterruptMask_Updated,
        RegistersAccess_Get_PD69208A_InterruptEvents_Updated,
        RegistersAccess_Get_PD69208A_SingleInterruptEvents_Updated,
        RegistersAccess_Get_PD69208A_Temperature_Updated,
        RegistersAccess_Get_PD69208A_TemperatureLimit_Updated,
        RegistersAccess_Mux_Read_Updated,
        RegistersAccess_Register_Read_Updated,

        I2C_Registers_DPU_Data_Update,
        RegistersAccess_Host_PSE_Request_Updated,
        RegistersAccess_Display_DPU_Data,
        RegistersAccess_Load_DPU_Data_Table,
        PoETester_UpdateTestMode,
        PoETester_TemperatureUpdated,

        /// <summary>
        /// SNMP read completion and result display.
        /// </summary>
        SNMP_GeneralReadDone,
        SNMP_GeneralReadPureDataDone,
        SNMP_ShowResults,
        SNMP_BeforeEncrypion,

        EEPoE_Update_Settings,
        EEPoE_GreenSavingUpdated,
        EEPoE_PD_working_hours_updated,
        EEPoE_did_you_saved_enough_updated,

        /// <summary>
        /// Kept last, so adding a member before it shifts only its own value.
        /// </summary>
        Programmer_UpdateProgParams,
    }
}
