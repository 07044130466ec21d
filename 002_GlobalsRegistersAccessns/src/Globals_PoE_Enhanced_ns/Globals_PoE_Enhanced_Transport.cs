using System;

namespace Globals_PoE_Enhanced_ns
{
    // The enums below that a command sends as a frame byte (report selectors, counter kinds, port
    // groups, calculation options) carry only the members the code names; the code gives no
    // numbers for them, so they are numbered in order.
    public enum PortsStatus_e { REPORT_4PAIR_MODE_PORT_1_4PAIR, REPORT_4PAIR_MODE_ALL_OPEN_PORTS_4PAIR }
    public enum PortsPower_e { REPORT_4PAIR_MODE_PORT_1_TO_4, REPORT_4PAIR_MODE_ALL_OPEN_PORTS }
    public enum Ports4PairPower_e { REPORT_4PAIR_MODE_PORT_1_TO_4, REPORT_4PAIR_MODE_ALL_OPEN_PORTS }
    public enum UDLCounter_e { }
    public enum DetCnt_e { }
    public enum Latches_e { }
    public enum Counter_kind_e { }
    public enum Ports_Group_e { }
    public enum PortsClass_Group_e { }
    public enum EnDis4Pair_e { }
    public enum CalcOpt_e { }
    public enum PortType_e { }
    public enum Deliver4P_e { }
    public enum Sum_as_TPPL_e { }
    public enum PortPM2_e { }
    public enum PortPM3_e { }

    /// <summary>
    /// Selects how Process_Cmd_field builds the enable/disable cmd byte.
    /// </summary>
    public enum EnDis_Channels_Cmd_e
    {
        CMD_NO_CHANGE_BIT_0,
        CMD_PORT_BIT_0,
        CMD_CAP_BIT_1,
        CMD_ICUT_BIT_2,
        CMD_PORT_CAP_ICUT_BITS_0_1_2
    }

    // Raw reply values are cast into these.
    public enum BT_PORT_STATUS_e { }
    public enum BT_PoE_Device_Event { }
    public enum DevicePowerType_e { }
    public enum Power_Source_Type_e { }
    public enum Layer2_LLDP_Port_State_e { }
    public enum Layer2_request_Pending_e { }

    // Checked with Enum.IsDefined against a byte, so their underlying type is byte.
    public enum BT_Port_Enable_Modes_e : byte { }
    public enum BT_Port_Oper_Modes_e : byte { }
    public enum set_Port_Class_Limit_single_e : byte { }
    public enum set_Port_Class_Limit_dual_Primary_e : byte { }
    public enum set_Port_Class_Limit_dual_Secondary_e : byte { }
    public enum set_Priority_e : byte { }
    public enum set_CFG2_PM_mode_e : byte { }
    public enum set_CFG2_Class_Error_Operation_Select_e : byte { }
    public enum set_CFG2_Non_IEEE_Enable_e : byte { }
    public enum set_CFG2_PSE_SS_mode_e : byte { }
    public enum set_CFG2_class5_2P_e : byte { }
    public enum Class4_Treated_as_4_5_6_8_e : byte { }
    public enum Class0_Treated_as_3_4_e : byte { }

    public class BT_Port_Status_t
    {
        public byte PortNumber;
        public byte PortStatus;
        public byte Port_Mode_CFG1;
        public byte Assigned_Class;
        public ushort Measured_Port_Power_dW;
        public byte LastShutdownErrorStatus;
        public byte Port_Event;
        public byte CustomerCareInfo;
    }

    public class BT_Port_Class_t
    {
        public BT_Port_Class_t.Bytes_t tBytes;
        public BT_PORT_STATUS_e eBT_Port_status;
        public byte Port_PHY_Info_Decided_PD_Struct;
        public byte Port_PHY_Info_CC_Result;
        public byte Measured_Class_Secondary_alternative;
        public byte Measured_Class_Primary_alternative;
        public byte Requested_Class_Secondary_alternative;
        public byte Requested_Class_Primary_alternative;
        public byte Assigned_Class_Secondary_alternative;
        public byte Assigned_Class_Primary_alternative;
        public double Requested_Power_W;
        public double Auto_Class_Measurement_W;
        public byte Auto_class_support;
        public double TPPL_BT_W;
        public byte port_internal_status;

        public struct Bytes_t
        {
            public byte BT_Port_ststus;
            public byte Port_PHY_Info;
            public byte Measured_Class;
            public byte Requested_Class;
            public byte Assigned_Class;
            public ushort Requested_Power;
            public ushort Auto_Class_Measurement;
            public ushort TPPL_BT;
            public byte port_internal_status;
        }
    }

    public class BT_Port_Counters_t
    {
        public byte Port_Status;
        public byte UDL_count;
        public byte OVL_count;
        public byte SC_count;
        public byte Invalid_Signature_count;
        public byte Power_Denied_count;
        public byte classification_internal_error_counter;
        public byte port_internal_status;
    }

    public class BT_Port_Measurements_t
    {
        public double Vmain_Measured_Voltage;
        public int Calculated_Current_mA;
        public int Power_Consumption_mW;
        public double Port_Voltage;
    }

    /// <summary>
    /// Each setting keeps its raw value (by...), the enum value (e...) and whether the raw value
    /// was a defined member (b...).
    /// </summary>
    public class BT_Port_Parameters_t
    {
        public BT_Port_Parameters_t.Bytes_t tBytes;
        public BT_Port_Enable_Modes_t tBT_Port_Enable_Modes;
        public BT_Port_Oper_Modes_t tBT_Port_Oper_Modes;
        public Set_Port_Class_Limit_single_t tSet_Port_Class_Limit_single;
        public Set_Port_Class_Limit_dual_Primary_t tSet_Port_Class_Limit_dual_Primary;
        public Set_Port_Class_Limit_dual_Secondary_t tSet_Port_Class_Limit_dual_Secondary;
        public Set_Priority_t tSet_Priority;
        public Set_CFG2_PM_mode_t tSet_CFG2_PM_mode;
        public Set_CFG2_Class_Error_Operation_Select_t tSet_CFG2_Class_Error_Operation_Select;
        public Set_CFG2_Non_IEEE_Enable_t tSet_CFG2_Non_IEEE_Enable;
        public Set_CFG2_PSE_SS_mode_t tSet_CFG2_PSE_SS_mode;
        public Set_CFG2_class5_2P_t tSet_CFG2_class5_2P;
        public Class4_Treated_as_4_5_6_8_t tClass4_Treated_as_4_5_6_8;
        public Class0_Treated_as_3_4_t tClass0_Treated_as_3_4;

        public struct Bytes_t
        {
            public byte Port_Status;
            public byte Port_Mode_CFG1;
            public byte Port_Mode_CFG2;
            public byte Port_Oper_Mode;
            public byte Add_Power_For_Port_Mode;
            public byte Priority;
            public byte Device_Limitation;
            public byte Port_internal_status;
        }
        public struct BT_Port_Enable_Modes_t { public byte byBT_Port_Enable_Modes; public BT_Port_Enable_Modes_e eBT_Port_Enable_Modes; public bool bBT_Port_Enable_Modes; }
        public struct BT_Port_Oper_Modes_t { public byte byBT_Port_Oper_Modes; public BT_Port_Oper_Modes_e eBT_Port_Oper_Modes; public bool bBT_Port_Oper_Modes; }
        public struct Set_Port_Class_Limit_single_t { public byte bySet_Port_Class_Limit_single; public set_Port_Class_Limit_single_e eSet_Port_Class_Limit_single; public bool bSet_Port_Class_Limit_single; }
        public struct Set_Port_Class_Limit_dual_Primary_t { public byte bySet_Port_Class_Limit_dual_Primary; public set_Port_Class_Limit_dual_Primary_e eSet_Port_Class_Limit_dual_Primary; public bool bSet_Port_Class_Limit_dual_Primary; }
        public struct Set_Port_Class_Limit_dual_Secondary_t { public byte bySet_Port_Class_Limit_dual_Secondary; public set_Port_Class_Limit_dual_Secondary_e eSet_Port_Class_Limit_dual_Secondary; public bool bSet_Port_Class_Limit_dual_Secondary; }
        public struct Set_Priority_t { public byte bySet_Priority; public set_Priority_e eSet_Priority; public bool bSet_Priority; }
        public struct Set_CFG2_PM_mode_t { public byte bySet_CFG2_PM_mode; public set_CFG2_PM_mode_e eSet_CFG2_PM_mode; public bool bSet_CFG2_PM_mode; }
        public struct Set_CFG2_Class_Error_Operation_Select_t { public byte bySet_CFG2_Class_Error_Operation_Select; public set_CFG2_Class_Error_Operation_Select_e eSet_CFG2_Class_Error_Operation_Select; public bool bSet_CFG2_Class_Error_Operation_Select; }
        public struct Set_CFG2_Non_IEEE_Enable_t { public byte bySet_CFG2_Non_IEEE_Enable; public set_CFG2_Non_IEEE_Enable_e eSet_CFG2_Non_IEEE_Enable; public bool bSet_CFG2_Non_IEEE_Enable; }
        public struct Set_CFG2_PSE_SS_mode_t { public byte bySet_CFG2_PSE_SS_mode; public set_CFG2_PSE_SS_mode_e eSet_CFG2_PSE_SS_mode; public bool bSet_CFG2_PSE_SS_mode; }
        public struct Set_CFG2_class5_2P_t { public byte bySet_CFG2_class5_2P; public set_CFG2_class5_2P_e eSet_CFG2_class5_2P; public bool bSet_CFG2_class5_2P; }
        public struct Class4_Treated_as_4_5_6_8_t { public byte byClass4_Treated_as_4_5_6_8; public Class4_Treated_as_4_5_6_8_e eClass4_Treated_as_4_5_6_8; public bool bClass4_Treated_as_4_5_6_8; }
        public struct Class0_Treated_as_3_4_t { public byte byClass0_Treated_as_3_4; public Class0_Treated_as_3_4_e eClass0_Treated_as_3_4; public bool bClass0_Treated_as_3_4; }
    }

    /// <summary>
    /// The version word split by IC family; fields of other families stay 0.
    /// </summary>
    public struct PoE_Device_Version_t
    {
        public int iDRAVEREX_Numbers_of_ports;
        public int iDRAVEREX_Hardware_version;
        public int iVELVONO_Chip_SW_version;
        public int iChip_digital_version;
        public int iChip_analog_version;
        public int iIC_type;
        public int iPOE_Family_Prefix;
    }

    /// <summary>
    /// Device-found byte: port count in the low nibble, power type in the high nibble.
    /// </summary>
    public struct Device_Found_t
    {
        public byte byDevice_Ports;
        public DevicePowerType_e eDevicePowerType;
    }

    public class BT_PoE_Device_Status_t
    {
        public byte CS_Num;
        public int PoE_DeviceVersion;
        public PoE_Device_Version_t tPoE_Device_Version;
        public byte DeviceStatus;
        public string DeviceStatusDescription;
        public BT_PoE_Device_Event DeviceEvent;
        public byte DeviceFound;
        public Device_Found_t tDevice_Found;
        public byte VCAL_Count;
        public byte Temperature;
        public int iTempr_c;
        public byte TSH;
        public byte ResetPORCounters;
        public byte ResetCount;
        public byte PORCount;
        public byte byMIP_data;
        public byte byCommStatus;
    }

    /// <summary>
    /// A struct of plain value fields: Get_PoE_Device_Status fills its out argument field by field.
    /// </summary>
    public struct PoE_Device_Status_t
    {
        public byte byOutCS_Num;
        public int iPoE_DeviceVersion;
        public PoE_Device_Version_t tPoE_Device_Version;
        public byte byDevice_status;
        public byte byDevice_Expect;
        public Device_Found_t tDevice_Found;
        public byte byVCAL_Count;
        public int iTempr_c;
        public byte byTSH;
        public byte byMIP_data;
        public byte byCommStatus;
        public byte byReset_Count;
        public byte byPOR_Count;
    }

    public class FourPair_Port_Parameters_t
    {
        public Cmd_t tCmd;
        public int iPPL4Pair_mW;
        public byte byPriority;
        public byte byPortType;
        public byte bySum_as_TPPL_User_configuration_bits_0_3;
        public byte bySum_as_TPPL_Actual_configuration_bits_4_7;
        public byte byPortPM2_User_configuration_bits_0_3;
        public byte byPortPM2_Actual_configuration_bits_4_7;
        public int iTPPL4Pair_mW;
        public byte byPortPM3_User_configuration_bits_0_3;
        public byte byPortPM3_Actual_configuration_bits_4_7;

        public struct Cmd_t
        {
            public bool bEnDis_bit_0;
            public bool bCap_Disabled_bit_1;
            public bool bIcut_Disabled_bit_2;
        }
    }

    public struct Defined_Port_Configuration_t
    {
        public AF_AT_POH_e eAf_At_PoH;
        public bool bForcePower;
        public bool b4Pair_EnDis;
        public bool bEnDis;
        public bool bCap_Disabled;
        public bool bIcut_Disabled;
    }

    public struct Port_Latch_t
    {
        public byte UDL_latch;
        public byte OVL_latch;
        public byte FORCE_POWER_condition;
        public byte UDL_counter;
        public byte SHORT_latch;
        public byte DETECTION_FAILURE_counter;
    }

    public class New_Port_Status_t
    {
        public byte byIntenal_port_status;
        public byte byCmd;
        public Defined_Port_Configuration_t tDefined_Port_Configuration;
        public Actual_Port_Configuration_t tActual_Port_Configuration;
        public byte Port_Status;
        public Port_Latch_t Latch;
        public byte Class;
        public byte UDL_counter;
        public byte OVL_counter;
        public byte SC_counter;
        public byte Invalid_Signature_counter;
        public byte Power_Denied_counter;
    }

    /// <summary>
    /// A struct: Get_Power_Supply_Parameters fills its out argument field by field.
    /// </summary>
    public struct Power_Supply_Parameters_t
    {
        public int iPowerConsumption_W;
        public double dMaxShutdownVoltage_V;
        public double dMinShutdownVoltage_V;
        public byte byGuardBand;
        public byte byActiveBank;
        public int iPowerLimit_W;
    }

    /// <summary>
    /// PD type bits of the layer-2 commands: priority (bits 0-1), reserved (2-3), power source
    /// (4-5), PD power type (6-7).
    /// </summary>
    public struct Set_Layer2_PD_Type_t
    {
        public Port_Priority_e ePortPriority;
        public byte byReserved;
        public Power_source_e ePower_source;
        public Power_Type_e ePD_Power_type;
    }

    public struct Execute_LLDP_t
    {
        public bool Bit0_Execute_LLDP;
        public bool Bit1_LLDP_functionality_Disabled;
        public bool Bit2_Reserve_Power_Mode;
    }

    public struct Get_Layer2_PD_Type_t
    {
        public Port_Priority_e ePortPriority;
        public Power_Source_Type_e ePower_source_type;
        public Power_Type_e ePower_type;
    }

    /// <summary>
    /// The last reply word: consumption (bits 0-11), LLDP port state (12-13), request pending
    /// (14), reserved power mode (15).
    /// </summary>
    public struct PortIndicationAndPowerConsumption_t
    {
        public ushort usPort_power_consumption;
        public Layer2_LLDP_Port_State_e eLayer2_LLDP_Port_State;
        public Layer2_request_Pending_e eLayer2_request_Pending;
        public bool eReserved_power_mode_active;
    }

    public class Port_Layer2_PSE_Data_t
    {
        public int PSE_Allocated_Power;
        public int PD_Requested_Power;
        public Get_Layer2_PD_Type_t tGet_Layer2_PD_Type;
        public byte Power_Class;
        public byte PSE_Power_Pair;
        public byte MDI_Power_Status;
        public byte Cable_Length;
        public PortIndicationAndPowerConsumption_t tPortIndicationAndPowerConsumption;
    }

    /// <summary>
    /// The CDP reply has the LLDP reply's layout.
    /// </summary>
    public class Port_Layer2_CDP_PSE_Data_t : Port_Layer2_PSE_Data_t
    {
    }

    public struct Port_PowerUp_ALT_B_t
    {
        public byte PuPCMD;
        public byte PuPCFG;
    }

    public class Get_LLDP_Math_Conversion_t
    {
        public uint uiPowerConvResult_mW;
        public CalcOpt_e eCalcOpt;
        public byte byCalcErr;
    }

    public struct PoE_Device_Version_Group_t
    {
        public int iPoE_Device_0_Version;
        public int iPoE_Device_1_Version;
        public int iPoE_Device_2_Version;
        public int iPoE_Device_3_Version;
    }
}
