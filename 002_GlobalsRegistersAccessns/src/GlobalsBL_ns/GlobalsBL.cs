using System;
using System.Linq;

namespace GlobalsBL_ns
{   
    /// <summary>
    /// Handlers get the function name and an untyped payload, so each subscriber must cast obj to
    /// the type that goes with func_name.
    /// </summary>
    public delegate void RxMessageEventHandler(string func_name, object obj); //receive data delegate
    /// <summary>
    /// The message is passed by ref, so a handler may replace the object itself and the caller sees
    /// the new reference.
    /// </summary>
    public delegate void TxEventHandler(ref object message); //transmit data delegate
    /// <summary>
    /// Both UART and I2C settings are always passed; des_comm_type decides which group the handler
    /// uses.
    /// </summary>
    public delegate void OpenLinkEventHandler(string des_comm_type, int des_uart_rate, string des_uart_com, int des_i2c_adrress,
                                              int des_i2c_rate); //open communication link delegate
    public delegate void ViewToModelScrollbarValueHandler(int vscb_value); //update model table on scrollbar change
    public delegate void messageBoxHandler(string message, string caption); //show message
    /// <summary>
    /// pwm_value travels as text and is read according to units_mode.
    /// </summary>
    public delegate void Set_single_PWM_string_Handler(byte chip_spi_address, byte strIndex, string pwm_value, Global_ns.PWN_UNIT_e units_mode); //set PWM of a single string
    /// <summary>
    /// dimming_arr and pwm_arr are array references, so the receiver sees later changes the sender
    /// makes to them.
    /// </summary>
    public delegate void pwm_dimming_value_changed_event_Handler(int group_index, int pwm_global, int[] dimming_arr, int[] pwm_arr); //PWM dimming values changed

    /// <summary>
    /// Names the three payload shapes a communication object can carry.
    /// </summary>
    public enum communicationObjectType_e { Ushort, String, ByteArr, DataByteArray = ByteArr, DataStringArray = String, DataByte = Ushort };

    public enum TEST_MODE_e { DIMMING_TEST, GROUPS_TEST }; // DIMMING_TEST- test by dimming, GROUP_TEST- test by groups
    /// <summary>
    /// The numeric values are the string counts themselves, so casting to int gives the count
    /// directly, e.g. Num_24 gives 24.
    /// </summary>
    public enum NUMBER_OF_STRINGS_e { Num_16 = 16, Num_24 = 24, Num_32 = 32}; //number of strings, used for groups combobox - DualTable_Windows_Form 

    /// <summary>
    /// Copying this struct copies only the chip_measure reference, so both copies share one
    /// measurement array.
    /// </summary>
    public struct Node_DAISY_t
    {
        public Node_CHIP_MEASUREMENTS_t[] chip_measure;
        public double Board_thermal_measurement;
    }

    /// <summary>
    /// The three measurement arrays are references and are null until assigned; a struct copy
    /// shares them with the original.
    /// </summary>
    public struct Node_CHIP_MEASUREMENTS_t
    {
        public byte I2C_adrress;
        public short chipNumber;
        public double IRIS_thermal_measurement;
        public double[] duty_cycle_array;
        public double[] current_array;
        public double[] voltage_array;
    }

    //registers of all the blocks of Daisy Iris - CPU, ADC, DAC, PWM, PS
    public static class Iris_Registers
    {
        //cpu commands
        public const byte CPU_CCR = 0x00;
        /// <summary>
        /// The CPU block occupies 0x00-0x0F, one address per register.
        /// </summary>
        public const byte CPU_SWRST = 0x01;
        public const byte CPU_USERREG = 0x02;
        public const byte CPU_CHIP_VER = 0x03;
        public const byte CPU_RESERVED = 0x04;
        public const byte CPU_PORT_ON = 0x05;
        public const byte CPU_PWR_DOWN = 0x06;
        public const byte CPU_PMSK0 = 0x07;
        public const byte CPU_PMSK1 = 0x08;
        public const byte CPU_PMSK2 = 0x09;
        public const byte CPU_TMPROT = 0x0A;
        public const byte CPU_TRIM_STAT = 0x0B;
        public const byte CPU_GPIO = 0x0C;
        public const byte CPU_DGTL_DBG_PORT_SEL = 0x0D;
        public const byte CPU_DGTL_DBG_PORT_DATA = 0x0E;
        public const byte CPU_ANLG_DBG_PORT = 0x0F;

        //ADC Commands
        public const byte ADC_CR = 0x10;
        public const byte ADC_TDMX = 0x11;
        public const byte ADC_TM = 0x12;
        public const byte ADC_DACM = 0x13;
        public const byte ADC_VD_SCL = 0x14;
        public const byte ADC_MVAL = 0x15;
        public const byte ADC_MN1 = 0x16;
        public const byte ADC_VDMS = 0x17;
        public const byte ADC_VDSW = 0x18;
        public const byte ADC_VSMS = 0x19;
        public const byte ADC_IC_ADDR = 0x1A;

        //daisy registers
        //CM registers
        public const byte ADC_CM0 = 0x20;
        public const byte ADC_CM1 = 0x21;
        public const byte ADC_CM2 = 0x22;
        public const byte ADC_CM3 = 0x23;
        public const byte ADC_CM4 = 0x24;
        public const byte ADC_CM5 = 0x25;
        public const byte ADC_CM6 = 0x26;
        public const byte ADC_CM7 = 0x27;
        public const byte ADC_CM8 = 0x28;
        public const byte ADC_CM9 = 0x29;
        public const byte ADC_CM10 = 0x2A;
        public const byte ADC_CM11 = 0x2B;

        //daisy registers
        //VDM registers
        public const byte ADC_VDM0 = 0x30;
        public const byte ADC_VDM1 = 0x31;
        public const byte ADC_VDM2 = 0x32;
        public const byte ADC_VDM3 = 0x33;
        public const byte ADC_VDM4 = 0x34;
        public const byte ADC_VDM5 = 0x35;
        public const byte ADC_VDM6 = 0x36;
        public const byte ADC_VDM7 = 0x37;
        public const byte ADC_VDM8 = 0x38;
        public const byte ADC_VDM9 = 0x39;
        public const byte ADC_VDM10 = 0x3A;
        public const byte ADC_VDM11 = 0x3B;

        ////Power Supply (PS) PWM Commands
        public const byte PS_RCTRL = 0x40;
        public const byte PS_GCTRL = 0x41;
        public const byte PS_BCTRL = 0x42;
        public const byte PS_RBUF = 0x43;
        public const byte PS_GBUF = 0x44;
        public const byte PS_BBUF = 0x45;
        public const byte PS_SH_DELAY = 0x46;
        public const byte PS_MAN_CTRL = 0x47;
        public const byte PS_VSRC_PS_SEL = 0x48;

        ////DAC Module Commands
        public const byte DAC_R = 0x50;
        public const byte DAC_G = 0x51;
        public const byte DAC_B = 0x52;
        public const byte DAC_GP = 0x53;
        public const byte DAC_SHC = 0x54;

        ////Current Regulation Module Commands
        public const byte CLRM_SEL0 = 0x60;
        public const byte CLRM_SEL1 = 0x61;
        public const byte CLRM_SEL2 = 0x62;
        public const byte CLRM_SEL3 = 0x63;
        public const byte CLRM_SEL4 = 0x64;
        public const byte CLRM_SEL5 = 0x65;
        public const byte CLRM_SEL6 = 0x66;
        public const byte CLRM_SEL7 = 0x67;
        public const byte CLRM_SEL8 = 0x68;
        public const byte CLRM_SEL9 = 0x69;
        public const byte CLRM_SEL10 = 0x6A;
        public const byte CLRM_SEL11 = 0x6B;
        public const byte CLRM_EN = 0x6C;

        ////Shutdown command (SHC)
        public const byte SHC_STATUS = 0x70;
        public const byte SHC_TH = 0x71;
        public const byte SHC_MAN_MODE = 0x72;

        ////PWM Module Commands
        //PWM ON and OFF
        public const byte PWM_ON0 = 0x80;
        public const byte PWM_ON1 = 0x81;
        public const byte PWM_ON2 = 0x82;
        public const byte PWM_ON3 = 0x83;
        public const byte PWM_ON4 = 0x84;
        public const byte PWM_ON5 = 0x85;
        public const byte PWM_ON6 = 0x86;
        public const byte PWM_ON7 = 0x87;
        public const byte PWM_ON8 = 0x88;
        public const byte PWM_ON9 = 0x89;
        public const byte PWM_ON10 = 0x8A;
        public const byte PWM_ON11 = 0x8B;

        ////PWM ON and OFF
        public const byte PWM_OFF0 = 0x90;
        public const byte PWM_OFF1 = 0x91;
        public const byte PWM_OFF2 = 0x92;
        public const byte PWM_OFF3 = 0x93;
        public const byte PWM_OFF4 = 0x94;
        public const byte PWM_OFF5 = 0x95;
        public const byte PWM_OFF6 = 0x96;
        public const byte PWM_OFF7 = 0x97;
        public const byte PWM_OFF8 = 0x98;
        public const byte PWM_OFF9 = 0x99;
        public const byte PWM_OFF10 = 0x9A;
        public const byte PWM_OFF11 = 0x9B;
        //PWM general registers
        public const byte PWM_FRQ = 0xA0;
        public const byte PWM_WIN = 0xA1;
        public const byte PWM_ADC_ON_DLY = 0xA2;
        public const byte PWM_PB = 0xA4;
        public const byte PWM_SYNC_OUT_WD = 0xA5;
        public const byte PWM_INT_FET_DIS = 0xA6;
        public const byte PWM_SLOW_RISE_EN = 0xA7;
        public const byte PWM_CUR_LMT_STATE = 0xA8;
        public const byte PWM_CNTR_MODE = 0xA9;
        public const byte PWM_MAN_MODE = 0xAA;

        //Analog Front End Module (CCFL String Controller)
        public const byte STR_STATE = 0xB0;
    }

    #region PWM ENUMS

    public struct Node_Scan_FPGA_PARAMETERS_t
    {
        public double start_envelop;    //0x03 in the mail
        public double end_envelop;      //0x04 in the mail
        public double width_envelop;    //0x05 in the mail
        public double scanning_ratio;   //0x06 in the mail
        public double Envelope_Delay_Factor_Table_Data;
        public ushort Current_factor;
    }

    /// <summary>
    /// Backed by byte, so a value fits a single register byte: EXTERNAL = 0, INTERNAL = 1,
    /// MIX_POWER_IRIS = 2.
    /// </summary>
    public enum PWM_FET_e : byte { EXTERNAL, INTERNAL, MIX_POWER_IRIS }; //fets select
    public enum PWM_COMMAND_TYPE_e { ALL_GLOBAL_PWM, SINGLE_GLOBAL_PWM, SINGLE_STRING_PWM}; //global PWM or PWM string number
    public enum SetupMode_e { RESET, LOCAL_DIMMING, LOCAL_DIMMING_PLUS_SCANNING, NONE }; //reset, local dimming, local dimming+scanning, none
    /// <summary>
    /// Member order follows the column order of the setup table, so the integer value serves as the
    /// column index.
    /// </summary>
    public enum PWM_SETUP_TABLE_COLUMNS_e { INDEX, LINE, ZONE, IC, STRING, KEY }; // header of columns table strings setup window
    /// <summary>
    /// Backed by byte; member order gives the row index, e.g. CURRENT is row 2 and STATUS is row 6.
    /// </summary>
    public enum MESUREMENTS_ROWS_e : byte { DTC, COLOR, CURRENT, VF, VD, FET_PWR, STATUS }; //chip measurements table rows, DTC - duty cycle, VF - voltage forward, VD - voltage drain

    #endregion PWM ENUMS
    
    #region PARAMETERS

    /// <summary>
    /// PS_number is fixed per instance; the remaining fields change during the loop.
    /// </summary>
    public struct Node_PS_LOOP_PARAMETERS_t
    {
        //static information
        public byte PS_number;               // PS identifier number, necessary for every action
        //dynamic information
        public int string_index;             // string index - 0:15
        /// <summary>
        /// The comment gives 0x30-0x3B, which is twelve addresses, one per chip.
        /// </summary>
        public int chip_spi_address;         // chip address - 0x30:0x3B, necessary for every action connected to reading from the FPGA or writing to the chip
        public int color_index;              // color coordinate - 0:2
        public bool valid_reading;           // is the reading valid
        //Temporary - meanwhile the manual mode will be the only option
        public int chip_spi_address_ManualSetting;              // chip address - 0x30:0x3B, necessary for every action connected to reading from the FPGA or writing to the chip
        public int string_index_ManualSetting;                  // string index - 0:15
    }

    public struct SINGLE_PORT_t
    {
        public byte color;
        public byte ic;
        public byte str;
    }

    public enum SystemMode_e { Manual, Auto };
    public enum PsTrimmingMode_e { ManualMode,AutoMode};

    #endregion PARAMETERS
}
