/*
 * Defines shared protocol vocabulary and plain data holders for a PoE controller program: a class
 * of byte constants, status and event containers, fixed-size per-port arrays, and Layer 2 LLDP/CDP
 * records. The Layer 2 records pair a raw Bytes_t struct with separately stored decoded fields,
 * and nothing here converts one into the other; callers fill both. The only logic is small:
 * GetDataByte packs one CDP control byte from five fields, and the convert methods map a code
 * string to a display label. No state is shared between the types and no call order is required.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Globals_PoE_Enhanced_ns
{
    /// <summary>
    /// Holds only const bytes, which C# copies into each caller at compile time, so changing a
    /// value here takes effect in other assemblies only after they are rebuilt. Values restart at 0
    /// or 1 in several runs and many names share a value. A value alone therefore doesn't tell
    /// which constant was meant. In a single switch, two constants with equal values can't both be
    /// case labels.
    /// </summary>
    public class PoEEnGlobals
    {
        /// <summary>
        /// ClassGroup0–5, Group0–4 and the counter names below each form their own run starting at
        /// 0, so they overlap one another and also overlap Command, Program and the other small
        /// values further down.
        /// </summary>
        public const byte ClassGroup0 = ((byte)0);
        public const byte ClassGroup1 = ((byte)1);
        public const byte ClassGroup2 = ((byte)2);
        public const byte ClassGroup3 = ((byte)3);
        public const byte ClassGroup4 = ((byte)4);
        public const byte ClassGroup5 = ((byte)5);
        public const byte Group0 = ((byte)0);
        public const byte Group1 = ((byte)1);
        public const byte Group2 = ((byte)2);
        public const byte Group3 = ((byte)3);
        public const byte Group4 = ((byte)4);
        /// <summary>
        /// Counter indices 0–4. They are small ordinals, unlike UDLCounter1/2 (89, 90) and
        /// UDLCounter3/4 (0x89, 0x8A), which sit in the larger value range.
        /// </summary>
        public const byte InvalidSigCnt = ((byte)0);
        public const byte PowerDeniedCnt = ((byte)1);
        public const byte PoE_OVLCnt = ((byte)2);
        public const byte PoE_UDL_Cnt = ((byte)3);
        public const byte PoE_SC_Cnt = ((byte)4);
        /// <summary>
        /// 0x89 and 0x8A equal 137 and 138, the values of UDLcounter3 and UDLcounter4 further down.
        /// C# names are case-sensitive, so both spellings exist side by side with identical values.
        /// </summary>
        public const byte UDLCounter3 = ((byte)0x89);
        public const byte UDLCounter4 = ((byte)0x8A);
        /// <summary>
        /// The BT_ values lie in 0xC0–0xD3, which is 192–211 in decimal. Two of them coincide with
        /// later constants: 0xC0 equals DeliveringPower (192) and 0xC1 equals Event (193).
        /// </summary>
        public const byte BT_Port_Config1 = ((byte)0xC0);
        public const byte BT_System_Status = ((byte)0xD0);
        public const byte BT_Port_Class = ((byte)0xC4);
        public const byte BT_Port_Status = ((byte)0xC1);
        public const byte BT_Event = ((byte)0xD1);
        public const byte BT_Port_Mease = ((byte)0xC5);
        public const byte BT_Device_Info = ((byte)0xD3);
        public const byte BTIRQMask = ((byte)0x64);
        public const byte BTPowerIndication = ((byte)8);
        /// <summary>
        /// The values 80–84 coincide with PortsPower5, ForcePower, Report/DirectR,
        /// DirectW/Writes_DRAVEREX and 84 further down, so a byte in this range can match names
        /// from both lists.
        /// </summary>
        public const byte L2BTLLDP_PD = ((byte)80);
        public const byte L2BTLLDP_PSE = ((byte)81);
        public const byte CDPPwrUpALT_B = ((byte)82);
        public const byte L2BTCDP_PD = ((byte)83);
        public const byte L2BTCDP_PSE = ((byte)84);

        /// <summary>
        /// From here the values are not unique. Command, DeratingUserTemp and BPM_Private_Label are
        /// all 0; Program and Paramz4Pair are 1; and similar pairs follow.
        /// </summary>
        public const byte Command = ((byte)0);
        public const byte DeratingUserTemp = ((byte)0);
        public const byte BPM_Private_Label = ((byte)0);
        public const byte Program = ((byte)1);
        public const byte Paramz4Pair = ((byte)1);
        public const byte EnDis4Pair = ((byte)2);
        public const byte Request = ((byte)2);
        public const byte Telemetry = ((byte)3);
        public const byte EnDis4Pair2 = ((byte)3);
        public const byte Test = ((byte)4);
        public const byte PortCounters = ((byte)4);
        public const byte Power_Indication = ((byte)5);
        public const byte Channel = ((byte)5);
        public const byte E2 = ((byte)6);
        public const byte Global = ((byte)7);
        public const byte Priority = ((byte)10);
        public const byte Supply = ((byte)11);
        public const byte EnDis = ((byte)12);
        public const byte PortStatus = ((byte)14);
        public const byte SaveConfig = ((byte)15);
        public const byte Alternative = ((byte)17);
        public const byte Productinfoz = ((byte)19);
        public const byte Main = ((byte)23);
        public const byte Measurements = ((byte)26);
        public const byte Versionz = ((byte)30);
        /// <summary>
        /// SWversion and SoftwareVersion are both 33, so either name yields the same byte. The
        /// surrounding 31–35 run is ordered by value, not by declaration order.
        /// </summary>
        public const byte SWversion = ((byte)33);
        public const byte KernelVersionTime = ((byte)31);
        public const byte BootVersionTime = ((byte)32);
        public const byte SoftwareVersion = ((byte)33);
        public const byte KernelVersioDate = ((byte)34);
        public const byte BootVersionDate = ((byte)35);
        public const byte Paramz = ((byte)37);
        public const byte Maskz = ((byte)43);
        public const byte RestoreFact = ((byte)45);
        public const byte AT_ExtraPower = ((byte)48);
        public const byte PortsStatus1 = ((byte)49);
        public const byte PortsStatus2 = ((byte)50);
        public const byte PortsStatus3 = ((byte)51);
        public const byte SystemLEDs1 = ((byte)54);
        public const byte SystemLEDs2 = ((byte)55);
        public const byte SystemLEDs3 = ((byte)92);
        public const byte SystemLEDs4 = ((byte)93);
        public const byte Latches = ((byte)58);
        public const byte SystemStatus = ((byte)61);
        public const byte UserByte = ((byte)65);
        public const byte TmpMatrix = ((byte)67);
        public const byte ChannelMatrix = ((byte)68);
        public const byte PortsStatus4 = ((byte)71);
        public const byte PortsStatus5 = ((byte)72);
        public const byte Latches2 = ((byte)73);
        public const byte PortFullInit = ((byte)74);
        public const byte PortsPower1 = ((byte)75);
        public const byte PortsPower2 = ((byte)76);
        public const byte PortsPower3 = ((byte)77);
        /// <summary>
        /// N and NO_CHANGE_4E are both 78, which is 0x4E in hex.
        /// </summary>
        public const byte N = ((byte)78);
        public const byte NO_CHANGE_4E = ((byte)78);
        public const byte PortsPower4 = ((byte)79);
        public const byte PortsPower5 = ((byte)80);
        public const byte ForcePower = ((byte)81);
        /// <summary>
        /// Report and DirectR share 82, and DirectW and Writes_DRAVEREX share 83.
        /// </summary>
        public const byte Report = ((byte)82);
        public const byte DirectR = ((byte)82);
        public const byte DirectW = ((byte)83);
        public const byte Writes_DRAVEREX = ((byte)83);
        public const byte Reset = ((byte)85);
        public const byte IndividualMask = ((byte)86);
        public const byte PowerBudget = ((byte)87);
        /// <summary>
        /// GETCounter and UDLCounter1 are both 89.
        /// </summary>
        public const byte GETCounter = ((byte)89);
        public const byte UDLCounter1 = ((byte)89);
        public const byte UDLCounter2 = ((byte)90);
        public const byte PoEDeviceVersion = ((byte)94);
        public const byte PowerManageMode = ((byte)95);
        public const byte ExpendedPowerInfo = ((byte)96);
        public const byte AllPortClass = ((byte)97);
        public const byte AsicInit = ((byte)98);
        public const byte IRQMask = ((byte)99);
        public const byte SystemPrm = ((byte)100);
        /// <summary>
        /// All_channels is 0x80, which is 128. It is the only hex literal in this run, and no other
        /// constant in the class uses 128.
        /// </summary>
        public const byte All_channels = ((byte)0x80);
        public const byte SystemStatus2 = ((byte)132);
        public const byte DetCnt1 = ((byte)133);
        public const byte DetCnt2 = ((byte)134);
        public const byte DeviceParams = ((byte)135);
        public const byte EnDis2 = ((byte)136);
        public const byte UDLcounter3 = ((byte)137);
        public const byte UDLcounter4 = ((byte)138);
        public const byte PortsStatus6 = ((byte)139);
        public const byte PortsStatus7 = ((byte)140);
        public const byte PortsStatus8 = ((byte)141);
        public const byte PortsStatus9 = ((byte)142);
        public const byte PortsStatus10 = ((byte)143);
        public const byte PortsPower6 = ((byte)144);
        public const byte PortsPower7 = ((byte)145);
        public const byte PortsPower8 = ((byte)146);
        public const byte PortsPower9 = ((byte)147);
        public const byte PortsPower10 = ((byte)148);
        public const byte Latches3 = ((byte)149);
        public const byte Latches4 = ((byte)150);
        public const byte Non_Vol_Mem = ((byte)151);
        public const byte DetCnt3 = ((byte)152);
        public const byte DetCnt4 = ((byte)153);
        public const byte TmpPairMatrix = ((byte)154);
        public const byte ActualPairMatrix = ((byte)155);
        public const byte AllPortsPower = ((byte)156);
        public const byte SystemOKMask = ((byte)161);
        public const byte TemporarySupply = ((byte)162);
        public const byte ExtendDeviceParams = ((byte)163);
        public const byte BackplanePowerData = ((byte)164);
        public const byte BPMReqData = ((byte)165);
        public const byte Layer2_LLDP_PD = ((byte)166);
        public const byte PowerBudgetSourceType = ((byte)167);
        /// <summary>
        /// From 168 upward, several consecutive values carry two names each: 168, 169, 170, 173,
        /// 176, 177 and 180. Each pair compares equal when used as a byte.
        /// </summary>
        public const byte DefaultParam = ((byte)168);
        public const byte Layer2_PSE = ((byte)168);
        public const byte CtoneEnDis = ((byte)169);
        public const byte PowerUp_ALT_B = ((byte)169);
        public const byte Calculated_budget = ((byte)170);
        public const byte Layer2_CDP_PD = ((byte)170);
        public const byte Layer2_CDP_PSE = ((byte)171);
        public const byte Layer2_CDP_PD_2 = ((byte)172);
        public const byte Supply4Pair = ((byte)173);
        public const byte ActualSystemData = ((byte)173);
        public const byte TemporarySupply4Pair = ((byte)174);
        public const byte PortFullInit4Pair = ((byte)175);
        public const byte NewPortStatus = ((byte)176);
        public const byte Ports4PairPower1 = ((byte)176);
        public const byte Ports4PairPower2 = ((byte)177);
        public const byte Layer2_LLDP_Math = ((byte)177);
        public const byte Ports4PairPower3 = ((byte)178);
        public const byte Ports4PairPower4 = ((byte)179);
        public const byte Ports4PairPower5 = ((byte)180);
        public const byte Budget = ((byte)180);
        public const byte Ports4PairPower6 = ((byte)181);
        public const byte Ports4PairPower7 = ((byte)182);
        public const byte Ports4PairPower8 = ((byte)183);
        public const byte Ports4PairPower9 = ((byte)184);
        public const byte Ports4PairPower10 = ((byte)185);
        public const byte Derating = ((byte)186);
        public const byte Class_Power = ((byte)187);
        public const byte DeliveringPower = ((byte)192);
        public const byte Event = ((byte)193);
        public const byte Flash = ((byte)255);
        /// <summary>
        /// The Mask_ values run from 0 to 80 with unused gaps at 6, 23, 33–35, 62–66, 73 and 75–78.
        /// Two values are used twice: 44 (L2_Power_Alloc_Limit and PGAtAsic) and 48
        /// (Extra_power_enable and Con_Check_Error). A table indexed by these values therefore
        /// needs 81 slots, and some slots will be empty.
        /// </summary>
        public const byte Mask_Ignore_higher_priority = ((byte)0);
        public const byte Mask_Supports_Legacy_detection = ((byte)1);
        public const byte Mask_SupportResInvestigate = ((byte)2);
        public const byte Mask_StatisticOn = ((byte)3);
        public const byte Mask_ResDetectShort = ((byte)4);
        public const byte Mask_ResInvestigatMode = ((byte)5);
        public const byte Mask_SupportTinyCapInvestigate = ((byte)7);
        public const byte Mask_Legacy_4pair_class_mismatch_equal_0 = ((byte)8);
        public const byte Mask_Recovery_support = ((byte)9);
        public const byte Mask_IgnoreClass4Pair = ((byte)10);
        public const byte Mask_User_Delta = ((byte)11);
        public const byte Mask_Ignore_higher_priority_grouping = ((byte)12);
        public const byte Mask_IRQ_COR_by_Get_System_Status = ((byte)13);
        public const byte Mask_Layer2_ignore_Hi_Pri_at_pwr_change_Req = ((byte)14);
        public const byte Mask_SendChannelViaSPI = ((byte)15);
        public const byte Mask_Support_High_res_detection = ((byte)16);
        public const byte Mask_Supports_backoff = ((byte)17);
        public const byte Mask_Class4at_AF_Reported_as_class4 = ((byte)18);
        public const byte Mask_Support_12_5K_detection = ((byte)19);
        public const byte Mask_Hardware_reset_on_ASIC_error = ((byte)20);
        public const byte Mask_Calculated_power_disconnect_flag = ((byte)21);
        public const byte Mask_LED_stream_type = ((byte)22);
        public const byte Mask_LED_reverse = ((byte)24);
        public const byte Mask_LED_stream_negative = ((byte)25);
        public const byte Mask_RecoveryEnable = ((byte)26);
        public const byte Mask_I2C_restart_enable = ((byte)27);
        public const byte Mask_pd_pse_enable = ((byte)28);
        public const byte Mask_AsicAutoDetectSaveParams = ((byte)29);
        public const byte Mask_Message_ready_notify = ((byte)30);
        public const byte Mask_PSE_powering_PSE_checking = ((byte)31);
        public const byte Mask_Led_Stream_Type = ((byte)32);
        public const byte Mask_PowerOverDataCh = ((byte)36);
        public const byte Mask_PartialPortStatus = ((byte)37);
        public const byte Mask_LedsOnBoard = ((byte)38);
        public const byte Mask_SoftWare_Disable_PDU = ((byte)39);
        public const byte Mask_xSystem_OK_pin_behavior = ((byte)40);
        public const byte Mask_Ignore_high_priority_at_PM_Status = ((byte)41);
        public const byte Mask_Enable_ASIC_Refresh = ((byte)42);
        public const byte Mask_Check_inrush = ((byte)43);
        /// <summary>
        /// Mask_L2_Power_Alloc_Limit and Mask_PGAtAsic are both 44.
        /// </summary>
        public const byte Mask_L2_Power_Alloc_Limit = ((byte)44);
        public const byte Mask_PGAtAsic = ((byte)44);
        public const byte Mask_DownloadWithoutReset = ((byte)45);
        public const byte Mask_Layer2_LLDP_enable = ((byte)46);
        public const byte Mask_Layer2_priority_by_PD = ((byte)47);
        /// <summary>
        /// Mask_Extra_power_enable and Mask_Con_Check_Error are both 48.
        /// </summary>
        public const byte Mask_Extra_power_enable = ((byte)48);
        public const byte Mask_Con_Check_Error = ((byte)48);
        public const byte Mask_Auto_Zone2_port_activation = ((byte)49);
        public const byte Mask_Temperature_Derating_enable = ((byte)50);
        public const byte Mask_Temperature_Derating_Delta = ((byte)51);
        public const byte Mask_Use_new_matrix = ((byte)52);
        public const byte Mask_PL_GROUP = ((byte)53);
        public const byte Mask_AsicResetConfig = ((byte)54);
        public const byte Mask_System_support_reduced_cap = ((byte)55);
        public const byte Mask_Class_0_equal_AF = ((byte)56);
        public const byte Mask_Class_123_Eq_Af = ((byte)57);
        public const byte Mask_Class_bypass_2nd_finger_error = ((byte)58);
        public const byte Mask_Class_error_equal_0 = ((byte)59);
        public const byte Mask_Class_error_equal_4 = ((byte)60);
        public const byte Mask_System_POH_enable = ((byte)61);
        public const byte Mask_Power_forwarding = ((byte)67);
        public const byte Mask_Support_4pair_AF = ((byte)68);
        public const byte Mask_Max_power_check = ((byte)69);
        public const byte Mask_SingleDetectionFailEvent = ((byte)70);
        public const byte Mask_LLDP_Best_Effort = ((byte)71);
        public const byte Mask_Ignore_Dynamic_for_Port_PowerUp = ((byte)72);
        public const byte Mask_Generate_more_than_1_class_finger = ((byte)74);
        public const byte Mask_Support_LLDP_half_priority = ((byte)79);
        public const byte Mask_High_Over_Current_Pulse_Protection = ((byte)80);
    }

    /// <summary>
    /// A mutable container whose public fields are filled and read by callers. Several byte fields
    /// are each paired with an eight-entry bool array, one entry per bit of a byte. Nothing here
    /// keeps a byte and its array in step, so a writer must set both.
    /// </summary>
    public class System_Status_t
    {
        public Boolean bIsTelemetryAtBootUpError;
        /// <summary>
        /// CPU_Status1_t, CPU_Status2_t and FactoryDefault_t are structs, so reading one of these
        /// fields into a local makes a copy. Changing the copy does not change the object; assign
        /// the modified struct back to the field.
        /// </summary>
        public CPU_Status1_t tCPU_Status1;
        public CPU_Status2_t tCPU_Status2;
        public FactoryDefault_t tFactoryDefault;
        public byte byGIE = 0;
        public byte byPrivateLabel = 0;
        public byte byUserByte = 0;
        public byte byDeviceFail = 0;
        /// <summary>
        /// The array is allocated with eight false entries when the object is created, so it is
        /// never null unless a caller replaces it.
        /// </summary>
        public bool[] bArrDeviceFail = new bool[8];
        public byte byTemperatureDisconnect = 0;
        public bool[] bArrTemperatureDisconnect = new bool[8];
        public byte byTemperatureAlarm = 0;
        public bool[] bArrTemperatureAlarm = new bool[8];
        /// <summary>
        /// Int32 here, while the other status values are bytes. The same field name appears in
        /// Port_Event_Cause_t, but the two are independent fields.
        /// </summary>
        public Int32 iInterruptRegister = 0;
    }

    /// <summary>
    /// The event byte array is sized when the object is constructed. Its length does not follow
    /// later changes to the port count.
    /// </summary>
    public class Port_Event_Cause_t
    {
        public Int32 iInterruptRegister = 0;
        /// <summary>
        /// The length comes from PoEGlobals.byMAX_NUMBER_OF_PORTS cast to byte, so indices run from
        /// 0 to that value minus 1. Any index at or past that length throws
        /// IndexOutOfRangeException.
        /// </summary>
        public byte[] All_Ports_Event_Cause = new byte[(byte)PoEGlobals.byMAX_NUMBER_OF_PORTS];
        /// <summary>
        /// SystemOkReg_t is a struct, so its three bools start false and must be written back as a
        /// whole after being modified through a copy.
        /// </summary>
        public SystemOkReg_t tSystemOkReg;
    }

    /// <summary>
    /// Like System_Status_t, this holds bit-flag structs by value, together with a byte save
    /// counter that starts at 0.
    /// </summary>
    public class System_Status2_t
    {
        public SRS_t tSRS;
        public GIE1_t tGIE1;
        public Reset_Info_t tReset_Info;
        public byte bySave_Command_counter = 0;   
    }

    /// <summary>
    /// Eleven slots plus iNumberOfValidPorts, which tells how many leading entries are filled.
    /// Nothing checks that the count is at most 11.
    /// </summary>
    public class t_Ports_11ports
    {
        public Int32[] iArr = new Int32[11];
        public Int32 iNumberOfValidPorts = 0;
    }

    /// <summary>
    /// The array lengths in these t_Ports_ classes match the inclusive span in each name: 11
    /// through 21 is 11 entries, and 22 through 25 is 4 entries.
    /// </summary>
    public class t_Ports_11_21
    {
        public Int32[] iArr = new Int32[11];
    }

    /// <summary>
    /// Four entries, for 22 to 25 inclusive. Index 0 corresponds to the first number in the name,
    /// not to port 0.
    /// </summary>
    public class t_Ports_22_25
    {
        public Int32[] iArr = new Int32[4];
    }
    public class t_Ports_26_36
    {
        public Int32[] iArr = new Int32[11];
    }

    public class t_Ports_37_47
    {
        public Int32[] iArr = new Int32[11];
    }

    public class t_Ports_48_58
    {
        public Int32[] iArr = new Int32[11];
    }

    public class t_Ports_59_69
    {
        public Int32[] iArr = new Int32[11];
    }

    public class t_Ports_70_80
    {
        public Int32[] iArr = new Int32[11];
    }

    public class t_Ports_81_91
    {
        public Int32[] iArr = new Int32[11];
    }

    /// <summary>
    /// Four entries, like t_Ports_22_25. Taken together, these classes give each range its own
    /// fixed-length array rather than one shared array.
    /// </summary>
    public class t_Ports_92_95
    {
        public Int32[] iArr = new Int32[4];
    }

    /// <summary>
    /// Holds the fields that GetDataByte packs into one byte, ready to be sent as a single value.
    /// </summary>
    public class Type_and_Exe_CDP_t
    {
        public Port_Priority_e ePriority;
        public Boolean bDisable_CDP;
        public Boolean bExecute_CDP;
        public Power_source_e ePower_source;
        public Power_Type_e ePower_Type;

        /// <summary>
        /// Builds the byte by adding shifted fields. Priority goes in bits 0–1, the disable flag in
        /// bit 2, the execute flag in bit 3, the power source in bits 4–5 and the power type in
        /// bits 6–7. For example, priority 0, disable true, execute false, source 1 and type 0 give
        /// 0 + 4 + 0 + 16 + 0 = 20.
        /// </summary>
        public byte GetDataByte()
        {
            // The enum is cast straight to byte. Port_Priority_e declares only value 0, but any
            // cast value is carried through.
            byte byte0 = (byte)ePriority;
            // Convert.ToByte(bool) gives 0 or 1. The shift produces an int, and the outer
            // Convert.ToByte turns it back into a byte with overflow checking.
            byte0 += Convert.ToByte(Convert.ToByte(bDisable_CDP) << 2);
            byte0 += Convert.ToByte(Convert.ToByte(bExecute_CDP) << 3);
            // Convert.ToByte on an enum goes through IConvertible. A source value of 2 gives 32.
            // Because values are added without masking, one wider than two bits carries into the
            // type bits.
            byte0 += Convert.ToByte(Convert.ToByte(ePower_source) << 4);
            // A type value of 3 gives 192. A value of 4 or more shifts to 256 or above, and
            // Convert.ToByte throws OverflowException.
            byte0 += Convert.ToByte(Convert.ToByte(ePower_Type) << 6);

            return byte0;
        }
    }

    /// <summary>
    /// Every field is a plain byte that starts at 0. Nothing here splits these bytes into bit
    /// flags, unlike System_Status_t.
    /// </summary>
    public class BT_System_Status_t
    {
        public byte Boot_up_Error = 0;
        public byte CPU_Status2_Err_Codes = 0;
        public byte fact_def_param_in_use = 0;
        public byte private_label = 0;
        public byte user_byte = 0;
        public byte Found_devices = 0;
        public byte Active_devices_Found = 0;
        public byte event_exist = 0;
    }

    /// <summary>
    /// tBytes keeps the raw bytes, and the double and byte fields keep decoded values. Callers fill
    /// both sides independently.
    /// </summary>
    public class BT_LLDP_PSE_Data_t
    {
        public BT_LLDP_PSE_Data_t.Bytes_t tBytes;
        public double Allocated_Power_Single_Alt_A_dW = 0;
        public double Allocated_Power_Alt_B_dW = 0;
        public double Pse_Max_Power_dW = 0;
        
        public byte Layer2_Status_Execution = 0;
        public byte Layer2_Status_Usage = 0;
        public byte IEEE_BT_Power_Bits_0_1 = 0;
        public byte IEEE_BT_Power_Bits_2_3 = 0; 
        public byte Cable_Len_In_Use_M = 0;
        public byte Priority = 0;

        /// <summary>
        /// Maps a decimal code string to its label by exact string match. For example, "3" returns
        /// "0x3–L2 reject power lack".
        /// </summary>
        public string convertL2ExecutionStr(string mode)
        {
            // Only the single characters "0" to "8" match. Forms such as "03", " 3", "0x3" and
            // null all fall to the default label, because a C# switch on a null string reaches
            // default.
            switch (mode)
            {
                case "0":
                    return "0x0–L2 Idle";
                case "1":
                    return "0x1–L2 req pending";
                case "2":
                    return "0x2–L2 req executed";
                case "3":
                    return "0x3–L2 reject power lack";
                case "4":
                    return "0x4–L2 reject error";
                case "5":
                    return "0x5–L2 reject mismatch";
                case "6":
                    return "0x6–AClass req pending";
                case "7":
                    return "0x7–AClass meas compeleted";
                case "8":
                    return "0x8–AClass timeout error";
                default:
                    return "Unknown L2 Execution";
            }
        }

        /// <summary>
        /// Maps the usage code string the same way, covering "0" to "6". For example, "5" returns
        /// "0x5–deliver power CDP over 2P".
        /// </summary>
        public string convertL2UsageStr(string mode)
        {
            switch (mode)
            {
                case "0":
                    return "0x0–no deliver power";
                case "1":
                    // The returned label keeps its trailing space, so a caller comparing strings
                    // must include it.
                    return "0x1–deliver power L1 ";
                case "2":
                    return "0x2–deliver power L1 AClass";
                case "3":
                    return "0x3–deliver power LLDP";
                case "4":
                    return "0x4–deliver power LLDP AClass";
                case "5":
                    return "0x5–deliver power CDP over 2P";
                case "6":
                    return "0x6–deliver power CDP over 4P";
                default:
                    return "Unknown L2 Usage";
            }
        }

        /// <summary>
        /// The raw byte struct is embedded by value. Reading tBytes into a local gives a copy, so
        /// changes must be assigned back to tBytes.
        /// </summary>
        public struct Bytes_t
        {
            public byte Assigned_Class;
            public byte Layer2_Status;
            public byte IEEE_BT_Power_Bits;
            public byte Cable_Length_In_Use;
            public byte L2_CFG;
        }
    }

    /// <summary>
    /// Pairs the raw cable-length and configuration bytes with decoded request values. Every
    /// numeric field starts at 0.
    /// </summary>
    public class BT_LLDP_PD_Req_t
    {
        public BT_LLDP_PD_Req_t.Bytes_t tBytes;
        public double PD_Req_Power_Single_dW = 0;
        public double PD_Req_Power_Dual_A_dW = 0;
        public double PD_Req_Power_Dual_B_dW = 0;
        public byte Cable_Len_Req_M = 0;
        public byte Auto_Class_Operation = 0;

        /// <summary>
        /// Returns the enum member name as text rather than its number. For example, "1" gives
        /// "ePower_Negotiation_Req_Autoclass".
        /// </summary>
        public string convertAutoClass(string mode)
        {
            // mode.Equals is called on the argument itself, so a null mode throws
            // NullReferenceException. This differs from the switch-based converters, which return
            // their default label for null.
            if (mode.Equals("0"))  
                return  Layer2_LLDP_AutoClass_Oper_e.ePower_Negotiation_Req_Power.ToString();

            else if(mode.Equals("1"))
                return Layer2_LLDP_AutoClass_Oper_e.ePower_Negotiation_Req_Autoclass.ToString();

            // Any string other than exactly "0" or "1", such as "2" or "", returns the Unknown
            // member's name.
            return Layer2_LLDP_AutoClass_Oper_e.ePower_Negotiation_Unknown_Autoclass.ToString();
        }

        public struct Bytes_t
        {
            public byte Cable_Length_Req;
            public byte L2_CFG;
        }
    }

    /// <summary>
    /// Same layout idea as the LLDP PSE record: raw Assigned_Class and Layer2_Status bytes in
    /// tBytes, with decoded power and status fields kept beside them.
    /// </summary>
    public class BT_CDP_PSE_Data_t
    {
        public BT_CDP_PSE_Data_t.Bytes_t tBytes;
        public double PSE_Allocated_Power_dW = 0;
        public double PD_Requested_Power_dW = 0;
        public byte Layer2_Status_Execution = 0;
        public byte Layer2_Status_Usage = 0;

        /// <summary>
        /// Gives the same mapping as BT_LLDP_PSE_Data_t.convertL2ExecutionStr, code for code. The
        /// two are separate copies, so changing one label means changing both.
        /// </summary>
        public string convertL2ExecutionStr(string mode)
        {
             switch(mode){
                        case "0":
                            return "0x0–L2 Idle";
                        case "1":
                            return "0x1–L2 req pending";
                        case "2":
                            return "0x2–L2 req executed";
                        case "3":
                            return "0x3–L2 reject power lack";
                        case "4":
                            return "0x4–L2 reject error";
                        case "5":
                            return "0x5–L2 reject mismatch";
                        case "6":
                            return "0x6–AClass req pending";
                        case "7":
                            return "0x7–AClass meas compeleted";
                        case "8":
                            return "0x8–AClass timeout error";
                        default:
                            return "Unknown L2 Execution";
                    }
        }

        /// <summary>
        /// Gives the same mapping as BT_LLDP_PSE_Data_t.convertL2UsageStr. Only "0" through "6"
        /// match, and null or any other text gets the Unknown label.
        /// </summary>
        public string convertL2UsageStr(string mode) 
        { 
            switch (mode)
            {
                case "0":
                    return "0x0–no deliver power";
                case "1":
                    return "0x1–deliver power L1 ";
                case "2":
                    return "0x2–deliver power L1 AClass";
                case "3":
                    return "0x3–deliver power LLDP";
                case "4":
                    return "0x4–deliver power LLDP AClass";
                case "5":
                    return "0x5–deliver power CDP over 2P";
                case "6":
                    return "0x6–deliver power CDP over 4P";
                default:
                    return "Unknown L2 Usage";
             }
        }

        public struct Bytes_t
        {
            public byte Assigned_Class;
            public byte Layer2_Status;
        }
    }


    /// <summary>
    /// Seven raw bytes in tBytes sit beside five Int16 request fields. Nothing in this class fills
    /// the Int16 fields from the bytes.
    /// </summary>
    public class BT_CDP_PD_Req_t
    {
        public BT_CDP_PD_Req_t.Bytes_t tBytes;
        /// <summary>
        /// Int16, which differs from the double fields used by the other Layer 2 records.
        /// </summary>
        public Int16 PD_Request_Power0_2b = 0;
        public Int16 PD_Request_Power1_2b = 0;
        public Int16 PD_Request_Power2_2b = 0;
        public Int16 PD_Request_Power3_2b = 0;
        public Int16 PD_Request_Power4_2b = 0;

        public struct Bytes_t
        {
            public byte PD_Request_Power0;
            public byte PD_Request_Power1;
            public byte PD_Request_Power2;
            public byte PD_Request_Power3;
            public byte PD_Request_Power4;
            /// <summary>
            /// Pw4 and Pw3_Pw0 are kept as extra raw bytes next to PD_Request_Power0–4. Their bit
            /// layout is not decoded here.
            /// </summary>
            public byte Pw4;
            public byte Pw3_Pw0;
        }
    }

    /// <summary>
    /// A struct of flags, so a default instance has every flag false.
    /// </summary>
    public struct System_Event_t
    {
        public bool bit0_Reset_or_Restore;
        public bool Vmain_Fault;
    }

    public struct SystemOkReg_t
    {
        public bool bit0_Vmain_in_range;
        public bool bit1_Over_power_indication;
        public bool bit2_Over_power_indication_in_watts;
    }

    /// <summary>
    /// One bool per named status bit. The name of each field gives the bit it stands for, and no
    /// code here converts a byte into these flags.
    /// </summary>
    public struct CPU_Status1_t
    {
        public bool bBit0_PoE_controller_error;
        public bool bBit1_firmware_download_is_required;
    }

    public struct CPU_Status2_t
    {
        public bool bBit0_PoE_controller_memory_error;
        public bool bBit1_error_there_are_less_than_eight_PoE_devices;
    }

    public struct FactoryDefault_t
    {
        public bool bBit0_factory_default_parameters_are_currently_set;
    }

    /// <summary>
    /// There is no field for bit 0. The named bits run from 1 to 7.
    /// </summary>
    public struct SRS_t
    {
        public bool bBit_1_Low_Voltage_Detect;
        public bool bBit_2_Reserved_for_internal_use;
        public bool bBit_3_Lockup_Unrecoverable_exception;
        public bool bBit_4_Illegal_Opcode;
        public bool bBit_5_Computer_Operation_Properly_Watchdog;
        public bool bBit_6_External_Reset_Pin;
        public bool bBit_7_Power_On_Reset;
    }

    /// <summary>
    /// All eight bits, 0 to 7, have a named bool. A default instance reports no interrupt.
    /// </summary>
    public struct GIE1_t
    {
        public bool bBit_0_Clock_Loss_IRQ_occurred;
        public bool bBit_1_UART_IRQ_occurred_at_I2C_mode;
        public bool bBit_2_Unauthorized_IRQ_Occurred;
        public bool bBit_3_I2C_Arbitration_loss_occurred;
        public bool bBit_4_External_clock_recovery_failed;
        public bool bBit_5_POE_Vmain_out_of_range_flag;
        public bool bBit_6_CPU_voltage_warning_flag;
        public bool bBit_7_UART_error_IRQ_Occurred;
    }

    /// <summary>
    /// Only bits 0 to 4 are named, and bits 5 to 7 have no field.
    /// </summary>
    public struct Reset_Info_t
    {
        public bool bBit_0_communication_reset_command;
        public bool bBit_1_clock_recovery_failure_for_more_than_5_sec;
        public bool bBit_2_PoE_Device_failure;
        public bool bBit_3_I2C_module_was_restarted;
        public bool bBit_4_self_reset;
    }

    /// <summary>
    /// Only one member is declared, and it has value 0, which is the default of this enum.
    /// GetDataByte copies whatever value is stored into bits 0–1.
    /// </summary>
    public enum Port_Priority_e
    {
        PP_Parameter_Unchanged,
    }

    /// <summary>
    /// No members are declared, so every value of this type is an unnamed number. A default
    /// instance holds 0.
    /// </summary>
    public enum Power_source_e
    {
    }

    /// <summary>
    /// Also empty. Values 0–3 fit the two bits GetDataByte gives it, while 4 or more makes that
    /// method throw.
    /// </summary>
    public enum Power_Type_e
    {
    }

    /// <summary>
    /// The values follow BT_LLDP_PD_Req_t.convertAutoClass: "0" is a power request, "1" an
    /// autoclass request, anything else unknown.
    /// </summary>
    public enum Layer2_LLDP_AutoClass_Oper_e
    {
        ePower_Negotiation_Req_Power = 0,
        ePower_Negotiation_Req_Autoclass = 1,
        /// <summary>
        /// Value 2 is what convertAutoClass names for any unrecognised input. No incoming code maps
        /// to it directly.
        /// </summary>
        ePower_Negotiation_Unknown_Autoclass = 2,
    }
}
