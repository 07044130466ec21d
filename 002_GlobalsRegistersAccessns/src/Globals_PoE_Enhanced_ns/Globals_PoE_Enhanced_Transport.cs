using System;

namespace Globals_PoE_Enhanced_ns
{
    // The enums below that a command sends as a frame byte (report selectors, counter kinds, port
    // groups, calculation options) carry only the members the code names; the code gives no
    // numbers for them, so they are numbered in order.
    // PortsStatus_e also names port status codes (PORT_STATUS_NotExist...NoDevice); these take the values that
    // InsertStatusDescription's "PortStatus" table gives them (12 non-existing port, 17 yet undefined, 26 off by
    // user setting, 27 detection in process).
    public enum PortsStatus_e { REPORT_4PAIR_MODE_PORT_1_4PAIR, REPORT_4PAIR_MODE_ALL_OPEN_PORTS_4PAIR,
        GetPair1_5_inStat, GetPair2_6_inStat, GetPair3_7_inStat,
        GetAllPortStat, GetAllPortStat1, GetAllPortStat2, GetAllPortStat3, GetAllPortStat4, GetAllPortStat5, GetAllPortStat6,
        PORT_STATUS_AF, PORT_STATUS_PRTOCOL, PORT_STATUS_POWER_OVRLOAD, PORT_STATUS_DENIED_CUR, PORT_STATUS_POWER_FAULT,
        PORT_STATUS_PM_BT_IPCLASS, PORT_STATUS_PM_BT_IPTPL, PORT_STATUS_PM_BT_PHYSICAL, PORT_STATUS_PM_BT_CLASS_PD, PORT_STATUS_PM_BT_PP_FAULT,
        PORT_STATUS_NotExist = 12, PORT_STATUS_NotDefined = 17, PORT_STATUS_Disabled = 26, PORT_STATUS_NoDevice = 27 }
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
    // The first values follow the views' combo box items (index = value). "No change" is 78 for a byte of the
    // 4-pair command, as AF_AT_POH_e.NO_CHANGE, and 0xF for PM2 and PM3, which share a byte as two nibbles (the
    // BT CFG2 nibbles' "Do not change" is 0xF too). The views' names for "leave this field" are that value.
    public enum Sum_as_TPPL_e { e_Dynamic, e_TPPL, e_PPL, STT_Parameter_Unchanged = 78 }
    public enum PortPM2_e { e_PPL, e_Class, e_ICut, e_PM_MAX, PPM2_Parameter_Unchanged = 0xF,
        ePM2_Unknown = PPM2_Parameter_Unchanged, PM_none = PPM2_Parameter_Unchanged, CLEAR_OPTION = PPM2_Parameter_Unchanged,
        Import_PortPM2_from_Xml_file = PPM2_Parameter_Unchanged }
    public enum PortPM3_e { e_NoCond, e_Cond_1_3, e_Cond_0_3, e_Cond_1_4, e_Cond_0_4, PPM3_Parameter_Unchanged = 0xF,
        ePM3_Unknown = PPM3_Parameter_Unchanged, PM_none = PPM3_Parameter_Unchanged, CLEAR_OPTION = PPM3_Parameter_Unchanged,
        Import_PortPM3_from_Xml_file = PPM3_Parameter_Unchanged }

    /// <summary>
    /// Selects how Process_Cmd_field builds the enable/disable cmd byte.
    /// </summary>
    public enum EnDis_Channels_Cmd_e
    {
        CMD_NO_CHANGE_BIT_0,
        CMD_PORT_BIT_0,
        CMD_CAP_BIT_1,
        CMD_ICUT_BIT_2,
        CMD_PORT_CAP_ICUT_BITS_0_1_2,
        // The model's names. Selecting the detection/classification mode sends the "no change" cmd byte (78)
        // with the mode in the mask byte.
        ECC_DISABLE_ENABLE_PORTS = CMD_PORT_BIT_0,
        ECC_ENABLE_CAPACITOR_DETECTION = CMD_CAP_BIT_1,
        ECC_ENABLE_DISABLE_Icut = CMD_ICUT_BIT_2,
        ECC_SELECT_DETECTION_CLASSIFICATION_MODE = CMD_NO_CHANGE_BIT_0
    }

    // Raw reply values are cast into these.
    // The values are the port status codes that InsertStatusDescription's "PortStatus" table describes.
    public enum BT_PORT_STATUS_e
    {
        BT_PORT_STATUS_VMAIN_RETURN = 6, BT_PORT_STATUS_VMAIN_CUT = 7, BT_PORT_STATUS_OPEN_END_TIMER = 8,
        BT_PORT_STATUS_PORT_NOT_EXIST = 12, BT_PORT_STATUS_UNDEFINED = 17, BT_PORT_STATUS_HW_FAULT = 18,
        BT_PORT_STATUS_DISABLED_BY_USER = 26, BT_PORT_STATUS_SEARCHING = 27, BT_PORT_STATUS_SIGNATURE_ERROR = 28,
        BT_PORT_STATUS_UDL = 30, BT_PORT_STATUS_OVL = 31, BT_PORT_STATUS_PWR_BUDGET_EXCEEDED = 32,
        BT_PORT_STATUS_UPDATE_CONFIG = 34, BT_PORT_STATUS_INJ_VOLT_INTO_PORT = 36, BT_PORT_STATUS_DETECTION_FAIL = 37,
        BT_PORT_STATUS_DISCHARGED_DATA_LOAD = 38, BT_PORT_STATUS_SMART_MASTER = 52, BT_PORT_STATUS_UNIT_OVER = 53,
        BT_PORT_STATUS_UNIT_HOT = 54, BT_PORT_STATUS_UNIT_NOT_SUPPORTED = 55, BT_PORT_STATUS_UPS_MODE = 60,
        BT_PORT_STATUS_UPS_MODE_OVL = 61, GLOBAL_POWER_LIMIT_REACHED = 65, BT_PORT_STATUS_CLASS_ERROR = 67,
        BT_PORT_STATUS_HOST_CRASH1 = 68, BT_PORT_STATUS_HOST_CRASH2, BT_PORT_STATUS_HOST_CRASH3,
        BT_PORT_STATUS_FORCE_PWR_CRASH2, BT_PORT_STATUS_RECOVERY_UDL, BT_PORT_STATUS_RECOVERY_PG_EVENT,
        BT_PORT_STATUS_RECOVERY_OVL, BT_PORT_STATUS_RECOVERY_SC, BT_PORT_STATUS_RECOVERY_VOLT_INJ,
        BT_PORT_STATUS_DEVICE_2P_IEEE_PD_LEGACY = 128, BT_PORT_STATUS_DEVICE_2P_IEEE_PD, BT_PORT_STATUS_PD_SEC_ERROR,
        BT_PORT_STATUS_DEVICE_4P_IEEE_PD_LEGACY_AS_2P, BT_PORT_STATUS_DEVICE_4P_IEEE_PD_LEGACY,
        BT_PORT_STATUS_DEVICE_SSPD_IEEE_PD_AS_2P, BT_PORT_STATUS_DEVICE_SSPD_IEEE_PD,
        BT_PORT_STATUS_DEVICE_DSPD_IEEE_PD_AS_2P, BT_PORT_STATUS_DEVICE_DSPD_IEEE_PD_AS_2P2, BT_PORT_STATUS_DEVICE_DSPD_IEEE_PD,
        BT_PORT_STATUS_FORCE_AS_2P = 144, BT_PORT_STATUS_FORCE = 145, BT_PORT_STATUS_FORCE_ERROR = 160,
        BT_PORT_STATUS_CON_CHECK_ERROR = 167, BT_PORT_STATUS_DEVICE_PRIMARY_WITH_ALTER_OPEN = 168
    }
    public enum BT_PoE_Device_Event { }
    public enum DevicePowerType_e { af }
    public enum Power_Source_Type_e { }
    public enum Layer2_LLDP_Port_State_e { }
    public enum Layer2_request_Pending_e { }

    // Checked with Enum.IsDefined against a byte, so their underlying type is byte. The values are those of
    // the BT port parameters page's set lists ("Port Enable[0x1]"); the oper modes are named by their value.
    public enum BT_Port_Enable_Modes_e : byte { PORT_DISABLE, PORT_ENABLE, PORT_ENABLE_NO_INRUSH_CHECK, PORT_FORCE_POWER, NO_CHANGE = 0xF }
    public enum BT_Port_Oper_Modes_e : byte
    {
        MODE_0x00, MODE_0x01, MODE_0x02, MODE_0x03, MODE_0x10 = 0x10, MODE_0x11, MODE_0x12, MODE_0x13, MODE_0x14, MODE_0x15,
        MODE_0x20 = 0x20, MODE_0x21, MODE_0x22, MODE_0x23, MODE_0x24, MODE_0x25, MODE_0x26, MODE_0x27, MODE_0x30 = 0x30,
        NO_CHANGE = 0xFF
    }
    // The page matches the class limit against the text of its CFG2 list (the PM mode list), so it holds that
    // list's values, named by value.
    public enum set_Port_Class_Limit_single_e : byte { LIMIT_0x0, LIMIT_0x1, LIMIT_0x2, NO_CHANGE = 0xF }
    public enum set_Port_Class_Limit_dual_Primary_e : byte { }
    public enum set_Port_Class_Limit_dual_Secondary_e : byte { }
    public enum set_Priority_e : byte { NO_CHANGE, CRITICAL, HIGH, LOW }
    public enum set_CFG2_PM_mode_e : byte { DYNAMIC, TPPL_BT, DYNAMIC_NON_LLDP_TPPL_BT_LLDP, NO_CHANGE = 0xF }
    public enum set_CFG2_Class_Error_Operation_Select_e : byte { DISABLED, SSPD_3_DSPD_3, SSPD_4_DSPD_3, SSPD_6_DSPD_4, SSPD_8_DSPD_5, NO_CHANGE = 0xF }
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
            public byte Port_Num;
            public byte Port_Status;
            public byte Port_Mode_CFG1;
            public byte Port_Mode_CFG2;
            public byte Port_Oper_Mode;
            public byte Add_Power_For_Port_Mode;
            public byte Priority;
            public byte Device_Limitation;
            public byte Port_internal_status;
        }
        /// <summary>
        /// The raw Add_Power_For_Port_Mode byte, as decimal text.
        /// </summary>
        public string AddPowerForPortMode
        {
            get { return tBytes.Add_Power_For_Port_Mode.ToString(); }
            set { tBytes.Add_Power_For_Port_Mode = Convert.ToByte(value); }
        }

        /// <summary>
        /// Writes the enum fields into the command bytes, as Get_BT_Port_Parameters reads them: CFG1 is the
        /// enable mode, CFG2 the PM mode (bits 0-3) and the class-error select (bits 4-7).
        /// </summary>
        public void buildBytesFromEnum()
        {
            tBytes.Port_Mode_CFG1 = (byte)tBT_Port_Enable_Modes.eBT_Port_Enable_Modes;
            tBytes.Port_Mode_CFG2 = (byte)((byte)tSet_CFG2_PM_mode.eSet_CFG2_PM_mode | ((byte)tSet_CFG2_Class_Error_Operation_Select.eSet_CFG2_Class_Error_Operation_Select << 4));
            tBytes.Port_Oper_Mode = (byte)tBT_Port_Oper_Modes.eBT_Port_Oper_Modes;
            tBytes.Priority = (byte)tSet_Priority.eSet_Priority;
        }

        // show... give a setting as its member name and value ("PORT_ENABLE[0x1]"), the form of the set lists'
        // items; convert... give back the member name for such a text, which the page matches against the enum.
        public string showPortModeCFG1(BT_Port_Enable_Modes_t t) { return Show(t.eBT_Port_Enable_Modes); }
        public string showPortOperationMode(BT_Port_Oper_Modes_t t) { return Show(t.eBT_Port_Oper_Modes); }
        public string showPortPriority(Set_Priority_t t) { return Show(t.eSet_Priority); }
        public string showPortModeCFG2PMMode(Set_CFG2_PM_mode_t t) { return Show(t.eSet_CFG2_PM_mode); }
        public string showPortModeCFG2ClassErrorOperationSelect(Set_CFG2_Class_Error_Operation_Select_t t) { return Show(t.eSet_CFG2_Class_Error_Operation_Select); }
        public string convertPortModeCFG1(string s) { return ConvertText<BT_Port_Enable_Modes_e>(s); }
        public string convertPortOperationMode(string s) { return ConvertText<BT_Port_Oper_Modes_e>(s); }
        public string convertPortClassLimitSingle(string s) { return ConvertText<set_Port_Class_Limit_single_e>(s); }
        public string convertPortPriority(string s) { return ConvertText<set_Priority_e>(s); }
        public string convertPortModeCFG2PMMode(string s) { return ConvertText<set_CFG2_PM_mode_e>(s); }
        public string convertPortModeCFG2ClassErrorOperationSelect(string s) { return ConvertText<set_CFG2_Class_Error_Operation_Select_e>(s); }

        private static string Show<E>(E e) where E : struct
        {
            return e + "[0x" + Convert.ToByte(e).ToString("X") + "]";
        }

        /// <summary>
        /// The member of E whose value the text's "[0x..]" ends with; a text without one, or with a value E
        /// lacks, is given back as it is.
        /// </summary>
        private static string ConvertText<E>(string s)
        {
            int i = s.LastIndexOf("[0x", StringComparison.OrdinalIgnoreCase);
            int j = s.LastIndexOf(']');
            byte by;
            if (i < 0 || j < i || !byte.TryParse(s.Substring(i + 3, j - i - 3), System.Globalization.NumberStyles.HexNumber, null, out by) || !Enum.IsDefined(typeof(E), by))
                return s;
            return Enum.GetName(typeof(E), by);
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
