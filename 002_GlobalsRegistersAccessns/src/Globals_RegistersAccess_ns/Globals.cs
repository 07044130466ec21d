/*
 * Declares the shared value types for PoE device register access. The enums name register
 * addresses, port and device states, interrupt groups and table columns. The structs carry
 * measurements, status and version data, register descriptions and script steps. There are no
 * methods, so nothing here checks ranges or keeps fields in step with each other, and every struct
 * field stays at zero, false or null until something sets it. Enum members without an explicit
 * number take the previous value plus one, starting at zero, so inserting a member shifts every
 * later number.
 */
using System;

namespace Globals_RegistersAccess_ns
{
    /// <summary>
    /// Values run 0 to 5 in declaration order. Casting an int outside that range still gives a
    /// value, just one with no name.
    /// </summary>
    public enum DPU_Parameters_e
    {
        struct_version = 0,
        min_time_to_declare_port_on_after_dyg = 1,
        dpu_input_voltage = 2,
        dpu_class_power = 3,
        class_current_efficiency_percent = 4,
        R_index = 5
    }

    /// <summary>
    /// The byte fields hold 0 to 255 and the ushort fields 0 to 65535; a larger value must be cast
    /// and is cut to the low bits.
    /// </summary>
    public struct Derating_Data_t
    {
        public ushort usMax_PS_Power;
        public byte byTstart;
        public byte byTshutdown;
        public ushort usDerating_Delta_Power;
    }

    public struct EEpromData_t
    {
        public UInt16 usChipNo;
        public UInt16 usRamAdd;
        public UInt16 usData;
        public string sDescription;
    }

    public enum ExternalPortStatus_e
    {
        Disabled = 0,
        Searching = 1,
        DeliveringPower = 2,
        TestMode = 3,
        TestError = 4,
        ImplementationSpecific = 5,
    };

    /// <summary>
    /// Implicit numbering gives eOFF_ON 0, eDET_CLASS 1, eOVLD_DIS 2, eSTART 3 and eSYSTEM 4.
    /// </summary>
    public enum INTERRUPT_GROUP_e
    {
        eOFF_ON = 0,
        eDET_CLASS,
        eOVLD_DIS,
        eSTART,
        eSYSTEM,
    };

    /// <summary>
    /// Holds eight flags as separate bools, so a default value has every flag false.
    /// </summary>
    public struct INTERRUPT_System_t
    {
        public bool bRESERVED1;
        public bool bRESERVED2;
        public bool bTEMP_ALRM;
        public bool bOVLO48;
        public bool bUVLO48;
        public bool bVDD_UVLO_3;
        public bool bNO_MORE_CONNECT;
        public bool bOVERTEMP;
    };

    public struct INTERRUPT_t
    {
        public bool bOFF;
        public bool bON;
        public bool bDIS;
        public bool bDET;
        public bool bCLASS;
        public bool bOVLD;
        public bool bSTART;
        public bool bSYSTEM;
    };

    /// <summary>
    /// Numbers 9 to 20 carry the same names as ePortLastDisconnectReason_e, so casting such a value
    /// between the two enums keeps its name. Numbers 0 to 8 have no match there.
    /// </summary>
    public enum InternalPortStatus_e
    {
        On = 0,
        PortOnTM = 1,
        Startup = 2,
        StartupTM = 3,
        Searching = 4,
        InvalidSig = 5,
        ClassError = 6,
        TestMode = 7,
        ValidSig = 8,
        Disabled = 9,
        StartupOVL = 10,
        StartupUDL = 11,
        StartupShort = 12,
        DvDtFail = 13,
        TestError = 14,
        OVL = 15,
        UDL = 16,
        ShortCircuit = 17,
        PM = 18,
        SysDisabled = 19,
        Unknown = 20
    }

    public enum LX7171_DeviceStatus_e
    {
        eThermal_Shutdown = 0,
        eMonitor_Shutdown,
        eOther_Shutdown,
        eDevice_ON,
        eDevice_OFF,
    }

    /// <summary>
    /// Mixes decimal and hex literals: PWR_BNK0 is 137 (0x89) and PWR_BNK7 is 0x90 (144), seven
    /// apart. hpen at 0x44 (68) has the same number as
    /// ObraRixRegistersAddress.High_Power_ADDR_e.hpen_RW_ADDR.
    /// </summary>
    public enum OriRegistersAddress_e
    {
        PWR_BNK0 = 137, //0x89,
        PWR_BNK7 = 0x90,
        VMAIN_VPORT_LSB = 0x73,
        VMAIN_LOW_TH_LSB = 0xCB,
        INTR_EN = 0x7D,
        VTEMP = 0x70,       //112
        hpen = 0x44,
    }

    public enum PSE_Enable_e
    {
        ePortDisabled = 0,
        ePortEnabled = 1,
        eForcePower = 2
    }

    /// <summary>
    /// Numbering starts at 1, so InvalidSig is 1 and ClassError is 6. The default value 0 has no
    /// name.
    /// </summary>
    public enum CounterStatusTableColumns_e { InvalidSig = 1, PowerDenied, Overload, UnderLoad, Short, ClassError}

    public enum PairControl_e
    {
        eReserved = 0,
        eAlternativeA,
        eAlternativeB, 
    }

    /// <summary>
    /// Groups register address enums by function. Each trailing comment repeats the number in hex,
    /// or as the character with that code for the global configuration entries, for example 65 as
    /// 'A'.
    /// </summary>
    public static class ObraRixRegistersAddress
    {
        public enum ConfigurationGlobal_ADDR_e
        {
            firmware_RW_ADDR = 65,     // 'A'
            wdog_RO_ADDR = 66,         // 'B'
            devid_RW_ADDR = 67,        // 'C'
        }

        public enum Configuration_ADDR_e
        {
            opmd_RW_ADDR = 18,     // 0x12
            disena_RW_ADDR = 19,   // 0x13
            detena_RW_ADDR = 20,   // 0x14
            midspan_RW_ADDR = 21,  // 0x15
            tconf_RW_ADDR = 22,    // 0x16
            mconf_RW_ADDR = 23,    // 0x17
        }

        public enum Debug_ADDR_e
        {
            id_RO_ADDR = 27,       // 0x1b	
        }

        /// <summary>
        /// Each RO address is even and its cor partner is the next odd address, for example pwrevn
        /// 2 and 3 and supevn 10 and 11.
        /// </summary>
        public enum Events_ADDR_e
        {
            pwrevn_RO_ADDR = 2,    // 0x02	
            pwrevn_cor_ADDR = 3,   // 0x03	
            detevn_RO_ADDR = 4,    // 0x04	
            detevn_cor_ADDR = 5,   // 0x05	
            fltevn_RO_ADDR = 6,    // 0x06	
            fltevn_cor_ADDR = 7,   // 0x07	
            tsevn_RO_ADDR = 8,     // 0x08	
            tsevn_cor_ADDR = 9,    // 0x09	
            supevn_RO_ADDR = 10,   // 0x0a	
            supevn_cor_ADDR = 11,  // 0x0b	
        }

        /// <summary>
        /// Each channel has a block of four consecutive addresses (hpmd, cut, lim, hpstat), and the
        /// blocks start five apart at 70, 75, 80 and 85. For example, cut3 is 71 + 2 × 5 = 81. The
        /// addresses 69, 74, 79 and 84 have no name here.
        /// </summary>
        public enum High_Power_ADDR_e
        {
            hpen_RW_ADDR = 68,     // 0x44	
            hpmd1_RW_ADDR = 70,    // 0x46	
            cut1_RW_ADDR = 71,     // 0x47	
            lim1_RW_ADDR = 72,     // 0x48	
            hpstat1_RO_ADDR = 73,  // 0x49	
            hpmd2_RW_ADDR = 75,    // 0x4b	
            cut2_RW_ADDR = 76,     // 0x4c	
            lim2_RW_ADDR = 77,     // 0x4d	
            hpstat2_RO_ADDR = 78,  // 0x4e	
            hpmd3_RW_ADDR = 80,    // 0x50	
            cut3_RW_ADDR = 81,     // 0x51	
            lim3_RW_ADDR = 82,     // 0x52	
            hpstat3_RO_ADDR = 83,  // 0x53	
            hpmd4_RW_ADDR = 85,    // 0x55	
            cut4_RW_ADDR = 86,     // 0x56	
            lim4_RW_ADDR = 87,     // 0x57	
            hpstat4_RO_ADDR = 88,  // 0x58	
        }

        public enum Interrupts_ADDR_e
        {
            interrupt_RO_ADDR = 0, // 0x00	
            intmask_RW_ADDR = 1,   // 0x01	
        }

        public enum Limit_Timing_ADDR_e
        {
            tlim12_RW_ADDR = 30,   // 0x1e	
            tlim34_RW_ADDR = 31,   // 0x1f	
        }

        /// <summary>
        /// Each port n has four consecutive addresses starting at 48 + 4 × (n − 1): current LSB and
        /// MSB, then voltage LSB and MSB. For example, port 3 starts at 56.
        /// </summary>
        public enum Measurement_ADDR_e
        {
            ip1lsb_RO_ADDR = 48,   // 0x30	
            ip1msb_RO_ADDR = 49,   // 0x31	
            vp1lsb_RO_ADDR = 50,   // 0x32	
            vp1msb_RO_ADDR = 51,   // 0x33	
            ip2lsb_RO_ADDR = 52,   // 0x34	
            ip2msb_RO_ADDR = 53,   // 0x35	
            vp2lsb_RO_ADDR = 54,   // 0x36	
            vp2msb_RO_ADDR = 55,   // 0x37	
            ip3lsb_RO_ADDR = 56,   // 0x38	
            ip3msb_RO_ADDR = 57,   // 0x39	
            vp3lsb_RO_ADDR = 58,   // 0x3a	
            vp3msb_RO_ADDR = 59,   // 0x3b	
            ip4lsb_RO_ADDR = 60,   // 0x3c	
            ip4msb_RO_ADDR = 61,   // 0x3d	
            vp4lsb_RO_ADDR = 62,   // 0x3e	
            vp4msb_RO_ADDR = 63,   // 0x3f	
        }	

        public enum Pushbuttons_ADDR_e
        {
            detpb_SO_ADDR = 24,    // 0x18	
            prwpb_SO_ADDR = 25,    // 0x19	
            rstpb_SO_ADDR = 26,    // 0x1a	
        }

        /// <summary>
        /// Each port status address is 11 + n for port n (12 to 15), followed by statpwr at 16 and
        /// statpin at 17.
        /// </summary>
        public enum Status_ADDR_e
        {
            statp1_RO_ADDR = 12,   // 0x0c	
            statp2_RO_ADDR = 13,   // 0x0d	
            statp3_RO_ADDR = 14,   // 0x0e	
            statp4_RO_ADDR = 15,   // 0x0f	
            statpwr_RO_ADDR = 16,  // 0x10	
            statpin_RO_ADDR = 17   // 0x11	
        }
    };

    public struct PoE_Device_Status_t
    {
        public byte byOutCS_Num;
        public int iPoE_DeviceVersion;
        public byte byASIC_status;
        public byte byIC_Exp;
        public byte byIC_HW;
        public byte byIC_ports;
        public int iTempr_c;
        public byte byTSH;
        public byte byMIP_data;
        public byte byCommStatus;
    };

    public enum PortMode_e
    {
        eAF = 0,
        eAT = 1
    }

    public enum PortPriority_e
    {
        eCritical = 0,
        eHigh,
        eLow
    }

    /// <summary>
    /// Only the current and power names give units (mA and mW); the voltage fields name none.
    /// </summary>
    public struct Port_Measurements_t
    {
        public double dVmain_Measured_Voltage;
        public double dCalculated_Current_mA;
        public double dPower_Consumption_mW;
        public double dPort_Voltage;
        public double dCalculated_Imain;
    }

    /// <summary>
    /// The high nibble sorts the states: 0x00 is disabled, 0x10 searching, 0x2X powered and 0x4X
    /// errors. Among the powered states the low bit picks the pairs: 0x20, 0x22 and 0x24 are 2P,
    /// and 0x21, 0x23 and 0x25 are 4P. For example, 0x23 &amp; 0xF0 is 0x20, powered, and its low
    /// bit 1 marks it 4P.
    /// </summary>
    public enum Port_state_e
    {
        Disabled							= 0,
        Searching							= 0x10,
        ON_2P								= 0x20,
        ON_4P								= 0x21,
        ON_2P_Legacy						= 0x22,
        ON_4P_Legacy						= 0x23,
        ON_2P_FPwr							= 0x24,
        ON_4P_FPwr							= 0x25,
        
        Error_Undefined						= 0x40,
        Error_Res							= 0x41,
        Error_Class							= 0x42,
        Error_Startup						= 0x43,
        Error_OVL							= 0x44,
        Error_UDL							= 0x45,
        Error_Short							= 0x46,
        Error_FPwr							= 0x47,
        Error_PM_static						= 0x48,
        Error_PM_dynamic					= 0x49,
        Error_Range_Vmain					= 0x4a,
        Error_Vcc_3_3V						= 0x4b,
        Error_Temperature					= 0x4c,
        Error_not_enough_power				= 0x4d
    }

    public struct Power_Banks_t
    {
        public int iPowerBudget;
        public double dMaxShutdownVoltage;
        public double dMinShutdownVoltage;
        public byte byGuardBand;
    }


    /// <summary>
    /// ulELC_err is an array, so it is null in a default value. Copying the struct copies the
    /// reference, and both copies then share one array.
    /// </summary>
    public struct RPF_Data_t
    {
        public UInt64 ulReg_VMAIN;
        public UInt64 ulReg_VPORT;
        public UInt64 ulReg_IPORT;
        public UInt64 ulReg_Temperature;
        public ERR_IND_t tERR_IND;
        public UInt64 ulReg_Reset_Cause;
        public UInt64 ulReg_Class_Mode;
        public UInt64 ulReg_MC_Class_Status;
        public UInt64 ulReg_zDEBUG_class_result;
        public UInt64 ulReg_Error_Indications;
        public bool[] ulELC_err;
        public int iTemperature;
        public UInt64 ulReg_Off_Hook_Status;
        public UInt64 ulReg_Class_Operation_Mode;
        public UInt64 ulReg_MC_OverWrite;
        public Class_t tClass;
        

        /// <summary>
        /// The three class strings are null until set.
        /// </summary>
        public struct Class_t
        {
            public string sSupport_Class;
            public string sDetected_Class;
            public string sDecided_Class;
        };

        /// <summary>
        /// Holds ten ELC registers numbered 0 to 9, plus an I2C error register.
        /// </summary>
        public struct ERR_IND_t
        {
            public UInt64 ulReg_ELC0;
            public UInt64 ulReg_ELC1;
            public UInt64 ulReg_ELC2;
            public UInt64 ulReg_ELC3;
            public UInt64 ulReg_ELC4;
            public UInt64 ulReg_ELC5;
            public UInt64 ulReg_ELC6;
            public UInt64 ulReg_ELC7;
            public UInt64 ulReg_ELC8;
            public UInt64 ulReg_ELC9;
            public UInt64 ulReg_I2C_Error;
        };
    }

    public struct RPF_Version_t
    {
        public UInt64 ulReg_sld;
        public UInt64 ulReg_oper;
        public UInt64 ulReg_cstmr;
        public UInt64 ulReg_mkt;
        public UInt64 ulReg_Tech;
        public UInt64 ulReg_Command;
    }

    /// <summary>
    /// Values run 0 to 14 without gaps. The data columns are eRailName 0, eSequencePriority 2,
    /// eTimeDelay 4, eDefaultVoltageVMin 7, eDefaultVoltageValue 9, eDefaultVoltageVMax 11 and
    /// eSlewRate 13.
    /// </summary>
    public enum RailsColumns_e
    {
        eRailName = 0,
        eBlank0,
        eSequencePriority,
        eBlank1,
        eTimeDelay,
        eBlank2,
        eBlank3,
        eDefaultVoltageVMin,
        eBlank5,
        eDefaultVoltageValue,
        eBlank6,
        eDefaultVoltageVMax,
        eBlank7,
        eSlewRate,
        eBlank8
    };

    /// <summary>
    /// FullEnhanced and eEnhanced4Pairs share 0, and PoE_Plus and eproductDraverexLessFeatures share 2.
    /// ToString on such a value may return either name, so compare by value.
    /// </summary>
    public enum RegAccess_FAMILY_PRODUCTS_e
    {
        FullEnhanced = 0,
        eEnhanced4Pairs = 0,
        ReducedEnhanced = 1,
        PoE_Plus = 2,
        eproductDraverexLessFeatures = 2,
        Enhanced = 3,
        /// <summary>
        /// NullProduct sits at 10, well apart from the product values 0 to 3.
        /// </summary>
        NullProduct = 10,
    }

    /// <summary>
    /// Several values appear twice, once as text and once as a number, for example sRegisterAddress
    /// and byRegisterAddress. Nothing in the struct keeps the two forms in step.
    /// </summary>
    public struct RegFieldInfo_t
    {
        public byte byPasswordLevel;
        public string sRegisterName;
        public string sRegisterAddress;
        public string sRegisterBits;
        public string sFieldDescription;
        public int iRegisterBitsWidth;
        public string sRegister_Width;
        public string sActual_EPROM_Content_Hex;
        public string sSwMode;
        public string sFieldName;
        public string sDelay;
        public string sField_Bits;
        public byte byFieldNumberOfBits;
        public byte byField_start_bit;
        public string sOperation;
        public string sDeviceAddress;
        public bool bIs_PMBus_Block_Acess;
        public ulong ulFieldMaxValue;
        public byte byRegisterDataSizeInBytes;
        public byte byRegisterAddressSizeInBytes;
        public bool bIsLittleIndian;
        public bool bFieldSW_reset_value;
        public byte byFieldSW_reset_value;
        public byte byRegisterAddress;
        public double dField_Factor_Value;
    }

    /// <summary>
    /// The address is held both as text and as a byte, and the two are not tied together.
    /// </summary>
    public struct RegisterInfo_t
    {
        public byte byPasswordLevel;
        public string sRegister_name;
        public byte byRegister_Address;
        public string sRegisterAddress;
        public byte byRegisterBits;
        public byte byRegisterAddressSizeInBytes;
        public byte byRegisterDataSizeInBytes;
        public bool bIsLittleIndian;
        public bool bIs_PMBus_Block_Access;
        public string sSwMode;
    }

    /// <summary>
    /// Values run 0 to 4, from LineNumber to FieldName.
    /// </summary>
    public enum ReistersColumn_Name_e
    {
        LineNumber = 0,
        Address,
        RegisterName,
        Width,
        FieldName
    }
    
    /// <summary>
    /// usRegisterAddress and usData are 16-bit here. The SNMP_ns and SeltaLin script nodes hold
    /// them as bytes.
    /// </summary>
    public struct ScriptNode_t
    {
        public int iIndex;
        public bool bIsReadOperation;
        public string sRegisterName;
        /// <summary>
        /// Copying this into a byte field needs an explicit cast, which in an unchecked context
        /// keeps only the low byte: 0x1234 becomes 0x34.
        /// </summary>
        public UInt16 usRegisterAddress;
        public byte byIcAddress;
        public UInt16 usData;
        public int iDelay;
    }

    public struct Single_Port_Status_t
    {
        public byte byCmd;
        public byte byEn_Dis_ForcePower;
        public bool bCap_Dis;
        public bool bIcut_Dis;
        public byte byPort_Status;
        public byte byDetError;
        public byte byConfigured_AF_AT_PoH;
        public byte byBehavior_AF_AT_PoH;
        public byte byEn_Dis_4Pair;
        public byte byIntenal_port_status;
        public byte byAlt;
        public byte byDETECT;
        public byte by4P_DET_NEQ;
        public byte byCLASS;
    };

    public struct Software_Version_t
    {
        public byte byHW_Version;
        public byte byProd;
        public int iSW_Version;
        public byte byParam;
        public byte byBuildNum;
        public int iInternalSWNumber;
    }

    public struct System_Status_t
    {
        public byte byCPU_Status1;
        public byte byCPU_Status2;
        public byte byFactoryDefault;
        public byte byGIE;
        public byte byPrivateLabel;
        public byte byUserByte;
        public byte byDeviceFail;
        public byte byTemperatureDisconnect;
        public byte byTemperatureAlarm;
        public int iInterruptRegister;
    }

    public struct Version_PD82000_t
    {
        public ulong ulTechnology;
        public ulong ulMarketing_SW_Version;
        public ulong ulCustomer_Code;
        public ulong ulOperation_Number;
        public ulong ulSalad_Number;
    }

    /// <summary>
    /// Each name here has the same number as in InternalPortStatus_e, from Disabled 9 to Unknown
    /// 20.
    /// </summary>
    public enum ePortLastDisconnectReason_e
    {
        Disabled = 9,
        StartupOVL = 10,
        StartupUDL = 11,
        StartupShort = 12,
        DvDtFail = 13,
        TestError = 14,
        OVL = 15,
        UDL = 16,
        ShortCircuit = 17,
        PM = 18,
        SysDisabled = 19,
        Unknown = 20
    }
}
