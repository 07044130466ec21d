/*
 * Shared enums, a settings struct and delegate signatures used across the program, in three
 * namespaces. Many enums give several names to one value, so a status or mode named one way by one
 * layer compares equal to the name another layer uses. Where a name lists no value, it takes the
 * previous member's value plus one, so an alias line can change the numbers of the members after
 * it.
 */
namespace Global_ns
{
    /// <summary>
    /// Every alias resolves to Close (0) or Open (1), so a switch can have only two distinct case
    /// labels: two aliases of one value in the same switch do not compile.
    /// </summary>
    public enum LINK_STATUS_e { Close, Open,
        CONNECT = Open, LINK_OPEN = Open, LINK_STATUS_OPEN = Open, LINK_STATUS_OPENED = Open, eLinkUp = Open,
        DISCONNECT = Close, DISCONNECTED = Close, LINK_NOT_OPEN = Close, LINK_STATUS_CLOSE = Close,
        LINK_STATUS_CLOSED = Close, eLinkDown = Close };
    public enum Exception_e { eFalse, eTrue, DONT_THROW_EXCEPTION = eFalse };
    /// <summary>
    /// The default value 0 is eAlreadyOpened (ALREADY_CONNECTED), not OK, which is 1; FAIL is 2.
    /// </summary>
    public enum ConnectionStatus_e { eAlreadyOpened, eOpen, eClose, ALREADY_CONNECTED = eAlreadyOpened, OK = eOpen, FAIL = eClose };
    public enum Message_e { eFalse, eTrue, DONT_SHOW_MESSAGE = eFalse };
    /// <summary>
    /// A mutable value type: assigning or passing it copies all fields, so a change made to a copy
    /// does not reach the caller's copy. Default is all false or 0, with eICS_DGV_COLUMNS =
    /// address.
    /// </summary>
    public struct Data_t
    {
        public bool bBroadcast;
        public byte byI2C_Device_Address;
        public bool bIsSingleDevice;
        public bool bIs_4Pair;
        public byte byDeviceIndex;
        public bool bBroadcastState;
        public bool bSave;
        public ICS_DGV_COLUMNS_e eICS_DGV_COLUMNS;
    }
    /// <summary>
    /// Signals take 0 to 8, so GTC_Signal_MAX (9) is the number of signals and can size a
    /// per-signal array.
    /// </summary>
    public enum GTC_SIGNAL_e : int
    {
        HSD0_SSB,
        HSD1_SCLK,
        HSD2_MOSI,
        HSD3_MISO,
        HSD4,
        HSD5,
        HSD6,
        LSD0,
        LSD1,
        GTC_Signal_MAX
    }

    /// <summary>
    /// Each value is the GPIOB line number in its name, and the members are not in GTC_SIGNAL_e's
    /// order. Casting GTC_SIGNAL_e.HSD0_SSB (0) to this type gives 0, which no member names.
    /// </summary>
    public enum GPIOB_Lines_e
    {
        HSD0_SSB_GPIOB5 = 0x05,
        HSD1_SCLK_GPIOB7 = 0x07,
        HSD2_MOSI_GPIOB1 = 0x01,
        HSD3_MISO_GPIOB3 = 0x03
    }

    /// <summary>
    /// The three adapters are 0, 1 and 2; the last gets 2 implicitly from the member before it.
    /// </summary>
    public enum AdapterType_e
    {
        eAdapterType_Sub20 = 0,
        eAdapterType_Aardvark = 1,
        eAdapterType_MCP2221,
        AArdvark = eAdapterType_Aardvark, USB_I2C = eAdapterType_Sub20
    }

    public enum COMM_STATUS_e
    {
        OK,
        RX_TIMEOUT,
        TX_TIMEOUT,
        COMMUNICATION_DEVICE_ERROR,
        SPI_CLOSED,
        eDeviceOpenFailed,
        STOP_APPLICATION,
        STOP_APPLICATION_AND_UPDATE_AARDVARK_FIRMWARE,
        STOP_APPLICATION_AND_UPDATE_SUB20_FIRMWARE,
        STOP_APPLICATION_AND_UPDATE_SUB20_DRIVER_AND_FIRMWARE,
        Unknown,
        // Names the transports and endpoints use; every success name is OK, so a status set by one
        // layer passes the check of the next.
        COMM_SUCCESS = OK, COMM_OK = OK, COMM_STATUS_OK = OK, COMM_STATUS_PASS = OK, COMM_STATUS_NO_ERROR = OK,
        NO_ERROR = OK, MSG_PASSED = OK, PacketOK = OK, SUCCESS = OK, eOK = OK, eSuccessful = OK,
        eFunction_Succeed = OK, RegularCommunication = OK,
        /// <summary>
        /// TX_TIMEOUT has no alias; all three names here compare equal to RX_TIMEOUT (1).
        /// </summary>
        COMM_ERROR_TIMEOUT = RX_TIMEOUT, RxTimeout_Err = RX_TIMEOUT, READ_TIMEOUT = RX_TIMEOUT,
        /// <summary>
        /// IDLE is set to Unknown + 1 (11) because the member before it, READ_TIMEOUT, is 1, and an
        /// implicit IDLE would become 2 and equal TX_TIMEOUT. From here each name counts up (INIT
        /// 12, UNDEF 13 and so on), so each has its own value and none equals OK.
        /// </summary>
        IDLE = Unknown + 1, INIT, UNDEF, STATUS_NO_ACTIVITY_YET, eWaiting_to_Transmit,
        WRITE_ERROR, CMD_CORRUPTION, COMM_FAULT, CommFailure, NOT_SUCCESS, NO_ANSWER, NACK_ReTransmission,
        COMM_STATUS_ERR_GENERAL, COMM_STATUS_GENERAL_ERROR, COMM_STATUS_I2C_NACK_FROM_DEVICE, COMM_STATUS_NO_RESPONSE,
        eErr, eGeneral_Err, eRx_Failed, eTx_Failed, eI2C_Read_Err, eI2C_Transaction_Err, eSPI_Disabled,
        eDevice_Not_Open, eCommDriverIsNotOperational, eFWVersionIsTooOld, eWrong_Firmware_Vercion, ERROR_WRONG_METHOD
    }

    public enum MessageValidate_e
    {
        OK,
        HEADER,
        Checksum,
        HandlingChecksum,
        MsgCounter,
        UnknownError
    }

    /// <summary>
    /// Values are 0, 1 and 2. The leading underscore is there because a C# identifier cannot start
    /// with a digit.
    /// </summary>
    public enum I2C_FREQ_e
    {
        _100K,
        _400K,
        _1M
    }

    public enum MESSAGE_FORMAT_e
    {
        DECIMAL = 0,
        HEX = 1,
        number = DECIMAL, DEC = DECIMAL, INTEGER = DECIMAL, FORMAT_HEX = HEX
    }

    /// <summary>
    /// Every member has its own explicit value from 0 to 61 and none is an alias, so a new member
    /// needs the next free number, 62.
    /// </summary>
    public enum MESSAGE_TYPE_e
    {
        TX = 0,
        RX = 1,
        TX_MSG = 2,
        RX_MSG = 3,
        RX_QUAVATRA_MSG = 4,
        RX_POE_HW_RESET_EVENT_MSG = 5,
        RX_CALRANEX_MSG = 6,
        MESSAGE = 7,
        UPDATE_LBL_STATUS = 8,
        UPDATE_LEDS = 9,
        GET_PORT_STATUS = 10,
        LBL_PORT = 11,
        LBL_TIME_TO_WAIT = 12,
        GBX_STATUS_ledsArr = 13,
        GBX_STATUS_StatusNumberArr = 14,
        GBX_STATUS_StatusDescriptionArr = 15,
        GBX_STATUS_portDataArr = 16,
        PowerBank = 17,
        PowerLimit = 18,
        PowerConsumption = 19,
        GuardBand = 20,
        TIME = 21,
        SetLoads=22,
        SetAllSwitchesOn=23,
        LBL_UDL=24,
        RLPM_STRING=25,
        TX_MESSAGE = 26, RX_MESSAGE = 27, MSG_TX = 28, MSG_RX = 29, MESSAGE_RECEIVED = 30,
        MESSAGE_RECEIVED_RLPM_MESSAGE = 31, MESSAGE_RETRANSMIT = 32, MESSAGE_RXD_255 = 33,
        MESSAGE_TELEMETRY_BYTES_ARRAY = 34, MESSAGE_TELEMETRY_BYTES_ARRAY_PLUS_EXTRA_DATA = 35,
        MESSAGE_TRANSMISSION_DELAY = 36, MESSAGE_TYPE_ERROR = 37, MESSAGE_TYPE_INFO = 38, MSG_COMM_ERROR = 39,
        MSG_OPERATION_MODE = 40, COMMUNICATION = 41, ERROR = 42, ERROR_MESSAGE = 43, ErrorMessage = 44,
        INDEBUG = 45, INOUT = 46, INPUT = 47, NORMAL = 48, O_W_INDICATION = 49, Operation_finished_with_err = 50,
        PARSE = 51, REC = 52, Received_Info_Rx_Message = 53, Received_Info_Tx_Message = 54, Received_string = 55,
        Rx_Operation_finished_OK = 56, Transmitted_string = 57, UN = 58, WARNING = 59, WenttoWhile = 60,
        eCritical = 61

    }

    public delegate void InitEventHandler(object[] obj);

    /// <summary>
    /// The first five values match COMMAND_TYPE_e (0 to 4), so casting through int between the two
    /// types keeps their meaning; eRead_registers is 0 and eWrite_registers is 2.
    /// </summary>
    public enum BL_COMMAND_TYPE_e
    {
        Master_Read_Command = 0,
        Slave_Read_Acknowledge = 1,
        Master_Write_Command = 2,
        Slave_Write_Acknowledge = 3,
        Slave_Reply_Error = 4,
        eRead_registers = Master_Read_Command, eWrite_registers = Master_Write_Command,
        // The code gives no numbers for these.
        eWrite_1_16_bit = 5, eOPcode_No_data = 6, SYSTEM_COMMAND = 7, BL_I2C_COMMAND_WRITE = 8, BL_SPI_COMMAND_WRITE = 9
    }
    
    /// <summary>
    /// Each value equals its argument count, so casting e_3_ARGS to int gives 3.
    /// </summary>
    public enum DATA_ARGS__e
    {
        eNONE_ARGS = 0,
        e_1_ARGS = 1,
        e_2_ARGS = 2,
        e_3_ARGS = 3,
        e_4_ARGS = 4,
        e_5_ARGS = 5,
	    e_6_ARGS = 6,
        e_7_ARGS = 7,
        e_8_ARGS = 8,
        e_9_ARGS = 9,
        e_10_ARGS = 10
    }

    public enum FindDevice_e { eIC_FOUND, eIC_NOT_FOUND, eDeviceError,
        eOK = eIC_FOUND, Device_Found = eIC_FOUND, eDeviceFound_MayHave = eIC_FOUND,
        Device_Not_Found = eIC_NOT_FOUND, eDeviceNotFound = eIC_NOT_FOUND, eDeviceNotFound_CantHave = eIC_NOT_FOUND,
        FFinalFoundNoDevice = eIC_NOT_FOUND, eDeviceNotConnected = eDeviceError, FIND_DEVICE_DRIVER_NOT_FOUND = eDeviceError };

    public enum I2C_DEVICE_ADDR_TYPE_e
    {
        _16Kbit = 0,
        _8Kbit,
        _4Kbit,
        _GeneralI2cDevice
    }

    /// <summary>
    /// The aliases on the line above end at UDP (2), so COMM_DEVICE_UART_FPGA gets 3,
    /// COMM_DEVICE_NET_PHY 4 and COMM_DEVICE_USB 5.
    /// </summary>
    public enum COMM_DEVICE_e
    {
        UART = 0,
        I2C_SPI_GPIO,
        UDP,
        eI2C_SPI_GPIO_GENERIC = I2C_SPI_GPIO, COMM_DEVICE_UDP_DRAVEREX = UDP,
        COMM_DEVICE_UART_FPGA, COMM_DEVICE_NET_PHY, COMM_DEVICE_USB
    }

    /// <summary>
    /// Values run from 0 to 16 (ePoE_RLPM 14, ePoETeC 15, eATS 16). The alias line comes last, so
    /// it does not shift any of them.
    /// </summary>
    public enum GUI_e
    {
        ePoEEnhancedMode = 0,
        eRegistersAccess,
        eGenesis,
        eSolidStateLighting,
        ePoE_PD69104A_Tester,
        eEEPoE,
        ePoE_Programmer,
        eFirmwareDownload,
        ePD690XX_xCAT,
        ePoE_Tester,
        eSNMP,
        ePD25132_BL_System_Manager,
        ePD69000_Auto_Mode,
        ePD69000_E2_Comm,
        ePoE_RLPM,

        ePoETeC,
        eATS,
        eREGISTERS_ACCESS = eRegistersAccess, ePROGRAMMER = ePoE_Programmer, eFIRMWARE_DOWNLOAD = eFirmwareDownload,
        ePOE_AUTO_TESTER = ePoE_Tester, GEN = ePoEEnhancedMode
    }

    public enum MSG_TYPE_e
    {
        eNormal, eWarnning, eError, ALERT_MSG_e
    }

    /// <summary>
    /// Running is 0, so a field of this type with no assigned value reads as Running.
    /// </summary>
    public enum EngineState_e { Running, Idle, Pause };

    /// <summary>
    /// UDP is 3 here but 2 in COMM_DEVICE_e, so a value cast from one type to the other by number
    /// can name a different transport.
    /// </summary>
    public enum COMM_TYPE_e
    {
        UART = 0,
        I2C = 1,
        SPI = 2,
        UDP = 3,
        UART_TERM = 4,
        COMM_TYPE_I2C = I2C, COMM_TYPE_SPI = SPI, eI2C = I2C, eUART = UART,
        COM = UART, ETHERNET = UDP, COMM_TYPE_ETH_e = UDP
    }

    public enum COMMAND_TYPE_e
    {
        Master_Read_Command = 0,
        Slave_Read_Acknowledge = 1,
        Master_Write_Command = 2,
        Slave_Write_Acknowledge = 3,
        Slave_Reply_Error = 4
    }

    /// <summary>
    /// Columns are address 0 through ram_to_flash 7, in declaration order.
    /// </summary>
    public enum ICS_DGV_COLUMNS_e
    {
        address, broadcast, status, counter, version, download, flash_to_ram, ram_to_flash
    }
    
    /// <summary>
    /// PRODUCT_MAX is 2, the number of products before it.
    /// </summary>
    public enum FirmwareDownload_PRODUCT_TYPE_e
    {
        PD69208C,
        eOWL_3P,
        PRODUCT_MAX
    }

    public delegate void EventHandlerDefault();

    public delegate void ModelToViewMessageEventHandler(ModelToView_Events_e ev, object[] objArr);

    public delegate void Delegate_general(object[] obj);

    /// <summary>
    /// Handed to UART_Generic_Driver as the frame length of the protocol.
    /// </summary>
    public enum PROTOCOL_e
    {
        eTELNET_IOBOX,
        eUART_DRAVEREX_AUTO_TESTER_ENHANCED = 15
    }

    /// <summary>
    /// SLIP framing bytes, as UART_Generic_Driver's SLIP_* constants.
    /// </summary>
    public enum SlipProtocolSpecialByte_e
    {
        SlipProtEnd = 0xC0,
        SlipProtEsc = 0xDB,
        SlipProtEscEnd = 0xDC,
        SlipProtEscEsc = 0xDD
    }
}

namespace Global_BL_System_ns
{
    /// <summary>
    /// Skip is an alias of UDL (2), so NotValid is 3 and OFF is 4. Global_BLTorritix_ns declares
    /// another STR_STATUS_e, so code that imports both namespaces must qualify the name.
    /// </summary>
    public enum STR_STATUS_e { ON, OVT, UDL, Skip = UDL, NotValid, OFF };
}

namespace Global_BLTorritix_ns
{
    public enum ColorManagerMode_e
   { 
    eColorManagementOff,
    eColorManagementOn,
    eColorManagementCalibration
	};

    /// <summary>
    /// 0x00 to 0x03 are the four temperature sensors. Duty cycle for string n is at 0x04 + n, so
    /// STRING_A (10) is at 0x0E. eBLK_TEST_CHIP_MAX_REG (0x10) is the register count, 16.
    /// </summary>
    public enum BLK_TEST_CHIP_REG_e
    {
        eBLK_TEST_CHIP_TEMPERATURE_SENSOR_0=0x00,
        eBLK_TEST_CHIP_TEMPERATURE_SENSOR_1 = 0x01,
        eBLK_TEST_CHIP_TEMPERATURE_SENSOR_2 = 0x02,
        eBLK_TEST_CHIP_TEMPERATURE_SENSOR_3 = 0x03,
        eBLK_TEST_CHIP_DUTY_CYCLE_STRING_0 = 0x04,
        eBLK_TEST_CHIP_DUTY_CYCLE_STRING_1 = 0x05,
        eBLK_TEST_CHIP_DUTY_CYCLE_STRING_2 = 0x06,
        eBLK_TEST_CHIP_DUTY_CYCLE_STRING_3 = 0x07,
        eBLK_TEST_CHIP_DUTY_CYCLE_STRING_4 = 0x08,
        eBLK_TEST_CHIP_DUTY_CYCLE_STRING_5 = 0x09,
        eBLK_TEST_CHIP_DUTY_CYCLE_STRING_6 = 0x0A,
        eBLK_TEST_CHIP_DUTY_CYCLE_STRING_7 = 0x0B,
        eBLK_TEST_CHIP_DUTY_CYCLE_STRING_8 = 0x0C,
        eBLK_TEST_CHIP_DUTY_CYCLE_STRING_9 = 0x0D,
        eBLK_TEST_CHIP_DUTY_CYCLE_STRING_A = 0x0E,
        eBLK_TEST_CHIP_DUTY_CYCLE_STRING_B = 0x0F,
        eBLK_TEST_CHIP_MAX_REG = 0x10

    }

    /// <summary>
    /// Tabs run from 0 to 6, and eNoneTab is 7, after the last real tab.
    /// </summary>
    public enum CMC_Calib_Tabs_e
    { 
        eTabWelcome = 0,
        eTabSensorSelect,
        eTabA2D,
        eTabCalibration,
        eTabFinal,
        eTabPrimariesCoordinateShift,
        eTabTemperatureCompParam,

        eNoneTab,
    }

    public enum Primaries_Shift_Selection_e
    {
        eOriginal_LED_coordinates,
        eSRGB_Color_Space_Primaries,
        eAdobe_RGB,
        eUser_Defined_Primaries,
    };

    /// <summary>
    /// The OK statuses are not contiguous: eSTR_OK to eSTR_OK_CURR_LOW are 1 to 3, but
    /// eSTR_OK_UNDER_VOLTAGE is 14. The OFF statuses are 4 to 13, the two ADC-not-valid values are
    /// 15 and 16, and eSTR_MAX_STATUS_NUM is 17.
    /// </summary>
    public enum STR_STATUS_e
    {
        eSTR_NOT_SET = 0x00,

        eSTR_OK,
 	    eSTR_OK_OPEN_LOOP,
	    eSTR_OK_CURR_LOW,

	    eSTR_OFF_DISABLE,
	    eSTR_OFF_SHORT_CIRCUIT_HW,
	    eSTR_OFF_OVER_TEMP_HW,
	    eSTR_OFF_OVER_TEMP_SW,
	    eSTR_OFF_INTR_FET_TOTAL_MAX_PWR_SW,
	    eSTR_OFF_EXT_FET_MAX_PWR_SW,
	    eSTR_OFF_PWM_ZERO_PERCENT_SW,
	    eSTR_OFF_EXT_LIGHT_EN_IO_SW,
	    eSTR_OFF_ERR_UNKNWN,
	    eSTR_OFF_PWM_ZERO_LIGHT_EN_IO_SW,

	    eSTR_OK_UNDER_VOLTAGE,
	    eSTR_UNKNOWN_ADC_NOT_VALID,
	    eSTR_UNKNOWN_ADC_NOT_VALID_SKIP,
        eSTR_MAX_STATUS_NUM
    };

    
    
    /// <summary>
    /// Blocks 0x00 to 0x0C are contiguous, but eMSG_BLK_SMBUS_REG is 0x30, so a loop that counts up
    /// from 0 to 0x0C misses it; Enum.GetValues lists every member.
    /// </summary>
    public enum MSG_BLK_e
    {
        eMSG_BLK_BCL_REG                         =0x00,
        eMSG_BLK_SYS_CFG_REG                     =0x01,
        eMSG_BLK_COLOR_CFG_REG                   =0x02, 
        eMSG_BLK_SUBCLR_CFG_REG                  =0x03,
        eMSG_BLK_STRING_CFG_REG                  =0x04,
        eMSG_BLK_PWR_SUPPLY_STAT_REG             =0x05,
        eMSG_BLK_COLOR_MNGR_REG                  =0x06,
        eMSG_BLK_CHIP_STAT_REG                   =0x07, 
        eMSG_BLK_STAT_CNTR_EVENT_REG             =0x08,
        eMSG_BLK_MAINTENENCE_REG                 =0x09,
        eMSG_BLK_TEST_CHIP_REG                   =0x0A,
        eMSG_BLK_SCAN_FPGA_REG                   =0x0B,
        eMSG_BLK_DATA_BASE_REG                   =0x0C,

        eMSG_BLK_SMBUS_REG                       =0x30
    }

    /// <summary>
    /// 0x0B to 0x0E have no name here, so casting such a read value to this type gives an undefined
    /// member whose ToString is the bare number.
    /// </summary>
    public enum VendorID_e
    {
        Maxim                    = 0x00,
	    Microchip                = 0x01,
	    MPS                      = 0x02,
	    Micro                    = 0x03,
	    TI                       = 0x04,
	    ST                       = 0x05,
	    AnalogDevices            = 0x06,
	    Taos                     = 0x07,
	    Toko                     = 0x08,
	    Rohm                     = 0x09,
	    Oki                      = 0x0A,
	    VendorIDRegisterNotImplemented=0x0F
    }
}
