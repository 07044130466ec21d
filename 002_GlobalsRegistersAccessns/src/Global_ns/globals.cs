/*
 * Holds process-wide settings and shared state for the tool and its device drivers. Static classes
 * keep flags, ports, delays and timeout values that any code can read or change, plus an unbounded
 * BlockingCollection (FIFO by default) for handing objects between threads.
 * CommunicationParameters_t carries the bus and link settings. The one instance built as main
 * loads them from the application's saved user settings and writes each change straight back,
 * while instances built with false are plain holders. Node_t is the record for one send/receive
 * operation, and ObjArgs_t wraps driver arguments that refuse to be read before they are set.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using TotalPhase;
using System.Net.Sockets;
using System.Collections.Concurrent;


namespace Global_ns
{
    /// <summary>
    /// These are plain static fields with no accessors, so a value assigned anywhere is what every
    /// later reader in the process sees.
    /// </summary>
    public static class PDS104GRecoveyTool_Globals
    {
        // For IPV6
        public static string sUnit_IP1v6_IP = "";
        public static string sUnit_IP1v6_Prefix = "";

        //---------------------------------------------------
        // To discover IP : need to be in same network
        public static bool bInSameNet = false;

        /// <summary>
        /// FE80 is the start of the IPv6 link-local range (fe80::/10).
        /// </summary>
        public static bool bPC_HasIPV6_FE80 = false;
        public static string sPC_IP1v6_Prefix = "";

        // Need to be updated acording to the device configured port
        public static int sUnit_TELNET_PORT = 2525;

        // Device parameters
        public static string sAXIS_User = "axispasswordrecovery";
        public static string sAXIS_Pass = "PASSWORD_PLACEHOLDER";
        public static int iAXIS_Unit_TELNET_PORT = 2525;

        //---------------------------------------------------
        public static string sPDS104GO_User = "passwordrecovery";
        public static string sPDS104GO_Pass = "PASSWORD_PLACEHOLDER";
        /// <summary>
        /// The three port fields all start at 2525 but are independent, so changing one leaves the
        /// others unchanged.
        /// </summary>
        public static int iPDS104GO_Unit_TELNET_PORT = 2525;

        //---------------------------------------------------
        // Sending per char (sD) and line (sL) delay
        public static int sending_char_delay = 800;
        public static int sending_line_delay = 1000;

        //---------------------------------------------------
        // Thread-safe queue for storing and sharing objects
        public static BlockingCollection<object> queue = new BlockingCollection<object>();
    }
    //========================================================================
    public class
    CommunicationParameters_t
    {
        //---------------------------------------------------
        private string m_sFileName = null;
        /// <summary>
        /// The private fields below back the persisted properties. The constructor fills them from
        /// settings only for the main instance, so a non-main instance starts with null strings,
        /// zero numbers, enum value 0 and the register product type NULL.
        /// </summary>
        private COMM_TYPE_e m_eComm_type;
        private PROGRAMMER_PRODUCT_TYPE_e m_eProgProductType;
        /// <summary>
        /// This is saved by its setter and read back in the constructor of the main instance.
        /// </summary>
        private FirmwareDownload_PRODUCT_TYPE_e m_eFirmwareDownload_PRODUCT_TYPE;
        /// <summary>
        /// This holds the value exposed as iI2C_Rate_KHz exactly as assigned; no unit conversion
        /// happens anywhere in this class.
        /// </summary>
        private int m_iI2C_Rate;
        private byte m_byI2C_Address;
        private int m_iSPI_Rate;
        private byte m_bySPI_Address;
        private int m_iUART_Rate;
        private string m_sUART_COM;
        //---------------------------------------------------
        private bool m_bMainInstance = false;
        private AdapterType_e m_eAdapter_Type;
        private Sub20ConnectorType_e m_eSub20ConnectorType;
        private bool m_bHS;
        private SPI_MODE_e m_eSpiMode;
      
        //----------------------------------------------------
        private REGISTERS_ACCESS_PRODUCT_TYPE_e m_eREGISTERS_ACCESS_PRODUCT_TYPE = REGISTERS_ACCESS_PRODUCT_TYPE_e.NULL;
        //---------------------------------------------------------------------------------
        public int iSELECTED_I2C_MODE;
        /// <summary>
        /// The public fields from here down are neither loaded by the constructor nor saved by any
        /// setter, so they hold only what callers assign during the current run.
        /// </summary>
        public PWN_UNIT_e ePwmUnit;
        //---------------------------------------------------------------------------------

        //---------------------------------------------------------------------------------
        public int iReceivedBytesThreshold = 1;
        /// <summary>
        /// The serial-receive tuning values keep their initial values (threshold 1, timeout 0,
        /// event-driven receive on, dynamic wait off) unless a caller changes them.
        /// </summary>
        public int iUART_ReadTimeot = 0;
        public bool bUART_Rx_Event_Driving = true;
        public bool bDynamicTimeToWait = false;
        public double dActualBaudRate;

        /// <summary>
        /// Backing fields for the persisted server address and port; the main instance loads them
        /// in its constructor.
        /// </summary>
        private string m_sRemoteServerAddress;
        private int m_iServersPort;

        /// <summary>
        /// These doubles and ints have no range checks and are zero until assigned.
        /// </summary>
        public double dKwh_usa;
        public double dKwh_uk;
        public double dKwh_euro;
        public int iCurrency_index;
        public int iPorts_Aruba_WLAN_AP;
		public int iPorts_Fujitsu_Zero_Client;
		public int iPorts_Calranex_WLAN_AP;
        public int iPorts_Calranex_IP_phone;
		
		public int iCash_Saving_winner_level;
		public int iNumber_of_daily_working_hours;

        //----------------------------------------------------------------------------------------

        public bool bI2C = false;
        /// <summary>
        /// The three interface flags start false and are separate from eComm_type; nothing here
        /// keeps them in step with it.
        /// </summary>
        public bool bSPI = false;
        public bool bGPIO = false;
        //---------------------------------------------------------------------------------
        //! Clone this object.
        /*! Make a complete copy of this object.
        * Used to avoid inadvertent modification of a settings object shared by reference.
        */
        public CommunicationParameters_t Clone()
        {
            // MemberwiseClone copies every field, and all of them are value types or immutable
            // strings, so the copy shares nothing mutable with the original. m_bMainInstance is
            // copied as well, so cloning the main instance gives another object whose setters
            // write to the saved settings.
            return (CommunicationParameters_t)this.MemberwiseClone();
        }

        //---------------------------------------------------
        public CommunicationParameters_t(bool bMainInstance)
        {
            m_bMainInstance = bMainInstance;
            // With false, no settings are read and every field keeps its declared default.
            if (true == m_bMainInstance)
            {
                General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                // Stored ints are cast to enums without range checks, so a stored number with no
                // matching member comes back as an unnamed enum value rather than failing.
                m_eREGISTERS_ACCESS_PRODUCT_TYPE = (REGISTERS_ACCESS_PRODUCT_TYPE_e)settingsProperties.iREGISTERS_ACCESS_PRODUCT_TYPE;
                m_sFileName = settingsProperties.sFILE_NAME;
                m_eComm_type = (COMM_TYPE_e)settingsProperties.iCOMM_TYPE;
                m_eProgProductType = (PROGRAMMER_PRODUCT_TYPE_e)settingsProperties.iPROG_PRODUCT_TYPE;
                m_eFirmwareDownload_PRODUCT_TYPE = (FirmwareDownload_PRODUCT_TYPE_e)settingsProperties.iFirmwareDownload_PRODUCT_TYPE;
                m_iI2C_Rate = settingsProperties.iI2C_RATE;
                m_byI2C_Address = settingsProperties.byI2C_ADDRESS;
                m_iSPI_Rate = settingsProperties.iSPI_RATE;
                m_bySPI_Address = settingsProperties.bySPI_ADDRESS;

                m_iUART_Rate = settingsProperties.iUART_RATE;
                m_sUART_COM = settingsProperties.sUART_COM;

                m_eSub20ConnectorType = (Sub20ConnectorType_e)settingsProperties.bySUB20_CONNECTOR_TYPE;
                // Adapter and connector types are loaded here but not copied into GlobalsGen.
                // GlobalsGen.eAdapterType and eSub20ConnectorType change only when the matching
                // setter runs.
                m_eAdapter_Type = (AdapterType_e)settingsProperties.byAdapterType;
                m_bHS = settingsProperties.bHS;
                m_eSpiMode = (SPI_MODE_e)settingsProperties.iSPI_MODE;

                m_iServersPort = settingsProperties.iServersPort;
                m_sRemoteServerAddress = settingsProperties.sRemoteServerAddress;
            }
        }
        //---------------------------------------------------
        // Source device type
        public REGISTERS_ACCESS_PRODUCT_TYPE_e eREGISTERS_ACCESS_PRODUCT_TYPE
        {
            get
            {
                return m_eREGISTERS_ACCESS_PRODUCT_TYPE;
            }
            set
            {
                m_eREGISTERS_ACCESS_PRODUCT_TYPE = value;
                // Every persisted property follows this pattern: update the field, then, for the
                // main instance only, copy it into Settings.Default and call Save. Each assignment
                // is therefore a separate write of the user settings, and setting ten properties
                // writes ten times.
                if (m_bMainInstance)
                {
                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    settingsProperties.iREGISTERS_ACCESS_PRODUCT_TYPE = (int)m_eREGISTERS_ACCESS_PRODUCT_TYPE;
                    settingsProperties.Save();
                }
            }
        }
        //---------------------------------------------------
        // Programmer type
        public PROGRAMMER_PRODUCT_TYPE_e eProgProductType
        {
            get
            {
                return m_eProgProductType;
            }
            set
            {
                m_eProgProductType = value;
                if (m_bMainInstance)
                {
                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    settingsProperties.iPROG_PRODUCT_TYPE = (int)m_eProgProductType;
                    settingsProperties.Save();
                }
            }
        }
        //---------------------------------------------------
        // Firmware downloader type
        public FirmwareDownload_PRODUCT_TYPE_e eFirmwareDownload_PRODUCT_TYPE
        {
            get
            {
                return m_eFirmwareDownload_PRODUCT_TYPE;
            }
            set
            {
                m_eFirmwareDownload_PRODUCT_TYPE = value;
                if (m_bMainInstance)
                {
                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    settingsProperties.iFirmwareDownload_PRODUCT_TYPE = (int)m_eFirmwareDownload_PRODUCT_TYPE;
                    settingsProperties.Save();
                }
            }
        }
        //---------------------------------------------------
        public int iI2C_Rate_KHz
        {
            get
            {
                return m_iI2C_Rate;
            }
            set
            {
                // The value is stored as given; it is neither converted to or from kHz nor checked
                // against a range.
                m_iI2C_Rate = value;
                if (m_bMainInstance)
                {
                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    settingsProperties.iI2C_RATE = m_iI2C_Rate;
                    settingsProperties.Save();
                }
            }
        }
        //---------------------------------------------------
        public byte byI2C_Address
        {
            get
            {
                return m_byI2C_Address;
            }
            set
            {
                // The address is a byte, so only 0 to 255 can be stored; there is no further check
                // for a valid bus address.
                m_byI2C_Address = value;
                if (m_bMainInstance)
                {
                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    settingsProperties.byI2C_ADDRESS = m_byI2C_Address;
                    settingsProperties.Save();
                }
            }
        }
        //---------------------------------------------------
        public int iSPI_Rate_KHz
        {
            get
            {
                return m_iSPI_Rate;
            }
            set
            {
                m_iSPI_Rate = value;
                if (m_bMainInstance)
                {
                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    settingsProperties.iSPI_RATE = m_iSPI_Rate;
                    settingsProperties.Save();
                }
            }
        }
        //---------------------------------------------------        
        public byte bySPI_Address
        {
            get
            {
                return m_bySPI_Address;
            }
            set
            {
                m_bySPI_Address = value;
                if (m_bMainInstance)
                {
                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    settingsProperties.bySPI_ADDRESS = m_bySPI_Address;
                    settingsProperties.Save();
                }
            }
        }
        //---------------------------------------------------
        public int iUART_Rate
        {
            get
            {
                return m_iUART_Rate;
            }
            set
            {
                m_iUART_Rate = value;
                if (m_bMainInstance)
                {
                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    settingsProperties.iUART_RATE = m_iUART_Rate;
                    settingsProperties.Save();
                }
            }
        }
        //---------------------------------------------------
        public string sUART_COM
        {
            get
            {
                return m_sUART_COM;
            }
            set
            {
                // A null or empty COM name is stored and saved as is, without checking that the
                // port exists.
                m_sUART_COM = value;
                if (m_bMainInstance)
                {
                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    settingsProperties.sUART_COM = m_sUART_COM;
                    settingsProperties.Save();
                }
            }
        }
        //---------------------------------------------------
        // current file from which we command the programmer
        public string sFileName
        {
            get
            {
                return m_sFileName;
            }
            set
            {
                // The name is kept as a plain string; nothing checks that the file exists.
                m_sFileName = value;
                if (m_bMainInstance)
                {
                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    settingsProperties.sFILE_NAME = m_sFileName;
                    settingsProperties.Save();
                }
            }
        }
        //---------------------------------------------------
        //! Communication type (I2C/SPI/UART).
        public COMM_TYPE_e eComm_type
        {
            get
            {
                return m_eComm_type;
            }
            set
            {
                m_eComm_type = value;
                if (m_bMainInstance)
                {
                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    settingsProperties.iCOMM_TYPE = (int)m_eComm_type;
                    settingsProperties.Save();
                }
            }
        }
        //---------------------------------------------------------------------------------
        //! adapter type (I2C/SPI).
        public AdapterType_e eAdapter_Type
        {
            get
            {
                return m_eAdapter_Type;
            }
            set
            {
                m_eAdapter_Type = value;
                if (m_bMainInstance)
                {
                    // On the main instance, the new type is mirrored into GlobalsGen.eAdapterType
                    // before saving, so code reading the static field sees the change immediately.
                    GlobalsGen.eAdapterType = m_eAdapter_Type;

                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    // The setting is a byte, and the cast keeps only the low 8 bits, so only enum
                    // values 0 to 255 survive a save and reload.
                    settingsProperties.byAdapterType = (byte)(int)m_eAdapter_Type;
                    settingsProperties.Save();
                }
            }
        }

        //---------------------------------------------------------------------------------
        //! su20 connector type (unknown/6pin/8pin).
        public Sub20ConnectorType_e eSub20ConnectorType
        {
            get
            {
                return m_eSub20ConnectorType;
            }
            set
            {
                m_eSub20ConnectorType = value;
                if (m_bMainInstance)
                {
                    // This mirrors the connector type into GlobalsGen in the same way as
                    // eAdapter_Type.
                    GlobalsGen.eSub20ConnectorType = m_eSub20ConnectorType;

                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    settingsProperties.bySUB20_CONNECTOR_TYPE = (byte)(int)m_eSub20ConnectorType;
                    settingsProperties.Save();
                }
            }
        }
        //---------------------------------------------------------------------------------
        public bool bI2C_HS_Mode
        {
            get
            {
                return m_bHS;
            }
            set
            {
                m_bHS = value;
                if (m_bMainInstance)
                {
                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    settingsProperties.bHS = m_bHS;
                    settingsProperties.Save();
                }
            }
        }
        //---------------------------------------------------------------------------------
        public SPI_MODE_e eSpiMode
        {
            get
            {
                return m_eSpiMode;
            }
            set
            {
                m_eSpiMode = value;
                if (m_bMainInstance)
                {
                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    // The value is cast to byte and then widened back into the int setting, so a
                    // mode value above 255 loses its high bits before saving; for example, 256
                    // would be saved as 0.
                    settingsProperties.iSPI_MODE = (byte)(int)m_eSpiMode;
                    settingsProperties.Save();
                }
            }
        }
        //---------------------------------------------------
        public string sRemoteServerAddress
        {
            get
            {
                return m_sRemoteServerAddress;
            }
            set
            {
                m_sRemoteServerAddress = value;
                if (m_bMainInstance)
                {
                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    settingsProperties.sRemoteServerAddress = m_sRemoteServerAddress;
                    settingsProperties.Save();
                }
            }
        }
        //------------------------------------------------------
        public int iServersPort
        {
            get
            {
                return m_iServersPort;
            }
            set
            {
                // The port is stored without a range check, so 0 or values above 65535 are saved
                // as given.
                m_iServersPort = value;
                if (m_bMainInstance)
                {
                    General_ns.Properties.Settings settingsProperties = General_ns.Properties.Settings.Default;
                    settingsProperties.iServersPort = m_iServersPort;
                    settingsProperties.Save();
                }
            }
        }
    }
    //===========================================================
    public static class GlobalsGen
    {
        //-------------------------------------------------------
        public static event ModelToViewMessageEventHandler Global_ModelToViewEvent;

        //-------------------------------------------------------
        public static void Global_FireModelToViewEvent(ModelToView_Events_e ev, params object[] obArrArgs)
        {
            // Does nothing when no handler is attached. Otherwise every subscribed handler runs
            // synchronously on the caller's thread, in subscription order, with the same argument
            // array, and an exception from one handler reaches the caller and skips the handlers
            // after it.
            if (Global_ModelToViewEvent != null)
            {
                Global_ModelToViewEvent(ev, obArrArgs);
            }
        }
        
        //---------------------------------------------------
        public static string sMyDocNorvadorFolderName = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Microchip");

        //--------------------------------------------
        public static int iTIMEOUT_Driver_POE_EM_RECEIVE_OPERATION_1000 = 1000;
        /// <summary>
        /// The timeout and interval values are static, not const, so code may change them at run
        /// time. The number in each name is only the starting value and no longer matches if the
        /// value is changed.
        /// </summary>
        public static int iTIMEOUT_Driver_POE_QUAVATRA_RECEIVE_OPERATION_2000 = 2000;
        public static int iTIMEOUT_Driver_POE_QUAVATRA_RECEIVE_OPERATION_FOR_RESTORE_FACTORY_AND_SAVE_CONFIG_500 = 500;
        public static int iTIMEOUT_Driver_POE_QUAVATRA_RECEIVE_OPERATION_FOR_PROGRAM_GLOBAL_MARTIX_500 = 500;
        public static int iTIMEOUT_Driver_POE_QUAVATRA_RECEIVE_OPERATION_FOR_GENERAL_WRITE_OPER_150 = 150;
        public static int iTIMEOUT_Driver_6000 = 6000;
        public static int iTIMEOUT_Driver_SEND_OPERATION_1000 = 1000;
        public static int iTIMEOUT_COMM_OPERATION_10000 = 10000;
        public static int iTIMEOUT_FOR_RX_TIMEOUT_5000 = 5000;
        public static int iINTERVAL_FOR_STARTUP_OPERATION_200 = 200;
        public static int iINTERVAL_FOR_STEADY_OPERATION_800 = 800;
        public static int iNUMBER_OF_RETRANSMISSIONS_1 = 1;
        public static int iDELAY_BETWEEN_RETRANSMISSIONS_100mS = 100;
        /// <summary>
        /// 0xA5 and 0x5A are bitwise complements of each other (0xA5 XOR 0xFF = 0x5A).
        /// </summary>
        public static byte byPRIVATE_LABEL_KEEP_ALIVE_VALUE_A5 = 0xA5;//165;
        public static byte byUSER_BYTE_KEEP_ALIVE_VALUE_5A = 0x5A;//90;

        //--------------------------------------------
        public const int iRX_BUFFER_LENGTH_10000 = 10000;
        /// <summary>
        /// Const values are copied into calling code at compile time, so changing one takes effect
        /// only after every project using it is rebuilt; the static fields above change at run
        /// time.
        /// </summary>
        public const int iMESSAGE_DELAY_5000 = 5000;
        public const int iWAIT_AFTER_RESET_3000 = 3000;
        public const int iWAIT_AFTER_ENGINE_NOT_READY_200 = 200;

        public const int iDELAY_2_SEC = 2000;
        public const int iDELAY_3_SEC = 3000;
        public const int iDELAY_5_SEC = 5000;
        public const int iDELAY_10_SEC = 10000;

        public const int iWAIT_AFTER_ENGINE_NOT_READY_20_SEC = 20000;

        /// <summary>
        /// These run-time flags start as shown and are never loaded or saved here; any code in the
        /// process may set them.
        /// </summary>
        public static bool bUserExit = false;
        public static bool bPoE_unexpexted_reset_Exit = false;
        public static bool bDEBUG_MODE = false;
        public static bool bAdminMode = false;
        public static bool bFullAccess = false;
        public static byte byUserGroups = 1;
        /// <summary>
        /// As a byte, the port count can hold at most 255.
        /// </summary>
        public static byte byNUMBER_OF_PORTS = 48;
        public static bool bAddTxBytesDelay = false;
        public static int iTxBytesDelayValue = 0;
        public static bool bTerminalMode = false;
        public static bool bEnable_Auto_Reset_Detection = true;
        public static bool bProductSelectionMode = false;
        public static bool bEnableTable = true;
        public static bool bExtraErrorInfo = false;
        public static bool bMainFormVisible = false;
        public static bool bCommunicationFormVisible = false;
        /// <summary>
        /// Written only by the CommunicationParameters_t setters on the main instance; until one of
        /// those runs, each holds enum value 0.
        /// </summary>
        public static AdapterType_e eAdapterType;
        public static Sub20ConnectorType_e eSub20ConnectorType;
        public static bool bDisableAddionalSub20Dialogs = false;
    }
    //======================================================
    public struct Node_t
    {
        /// <summary>
        /// Node_t is a struct, so assignment and pass-by-value copy its fields, but its arrays and
        /// tObjArgs are references shared between those copies.
        /// </summary>
        public PoEMode_e ePoEMode;
        public RetransmitMode_e eRetransmitMode;
        public TimeSpan tsTimeInterval;
        public int iRxTimeout;
        public int iDelay_between_tx_and_rx;
        public int iDelayBetweenTxBytes_ms;
        public int iDelayBetweenRxBytes_ms;
        public int iTime_to_wait_after_command;
        public int iNumber_of_data_bytes_to_read;
        public bool bTxByteByByte;
        public byte byDevice_Address;
        public string sFuncName;
        public string sRxMsgStatus;
        public BL_COMMAND_TYPE_e eCommandType;
       
        public OperationType_e eOperationType;
        public Operation_e eOperation;
        public COMM_STATUS_e eCommStatus;
        public string sCommErrorDescription;
        /// <summary>
        /// Each count is stored in its own field and is not tied to the matching array's Length;
        /// nothing here keeps a count and its array in step.
        /// </summary>
        public int iBytesArrTxData_length;
        public byte[] byArrTxData;
        public int iBytesArrRxData_length;
        public byte[] byArrRxData;
        public uint[] uiArrRxData;
        public int iUintRxBytesDataArr_length;
        public string sTxData;
        public string sArrRxData;
        public byte[] byArrTxProtocolData;
        //**********************************************
        public byte byField_number_of_bits;
        public byte byField_start_bit;
        public int iRegisterAddress;
        public byte byRegisterAddressSizeInBytes;
        public byte byRegisterDataSizeInBytes;
        /// <summary>
        /// The register value is a ulong, so up to 8 data bytes fit, matching a data size of at
        /// most 8.
        /// </summary>
        public ulong ulData;
        //**********************************************
        public ObjArgs_t tObjArgs;
        public int iMsgCounter;
        public byte bySeqNumber;
        public bool bDebugMode;
        public int iProduct;
        public DateTime dtMsgRx;
        public DateTime dtMsgTx;
        //----------------------------------------------
        //! Clone this object.
        //! Make a complete copy of this object.
        //! ! Used to avoid inadvertent modification of a settings object shared by reference.
        public Node_t Clone()
        {
            // Boxes the struct and copies it field by field, which gives the same result as a
            // plain assignment. The arrays and tObjArgs are still shared, so changing their
            // contents through the clone changes the original too.
            return (Node_t)this.MemberwiseClone();
        }
    }
    //======================================================
    public class ObjArgs_t
    {
        /// <summary>
        /// Each argument has a flag that only its setter raises. A getter refuses to return a value
        /// that was never assigned, so the initial backing values, such as AA_I2C_NO_STOP, are
        /// never read through the properties.
        /// </summary>
        private bool m_bInit_iSS_mode = false;
        private int m_iSS_mode = 0;
        //------------------------
        private bool m_bInit_bI2C_HS_Mode = false;
        private bool m_bI2C_HS_Mode = false;
        //------------------------
        private bool m_bInit_eAardvarkI2cFlags = false;
        private AardvarkI2cFlags m_eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_STOP;
        //------------------------
        private bool m_bInit_byArrTxData = false;
        private byte[] m_byArrTxData = null;
        //------------------------
        private bool m_bInit_iBytesArrTxData_length = false;
        private int m_iBytesArrTxData_length = 0;
        //------------------------
        private bool m_bInit_byData = false;
        private byte m_byData = 0;
        //-------------------------------------

        public int iSS_mode
        {
            set
            {
                m_iSS_mode = value;
                m_bInit_iSS_mode = true;
            }
            get
            {
                // Reading a value before any set reports the message through
                // AccessoriesGlobal.ShowMessageBox and then throws. Every argument a driver reads
                // must therefore be assigned on this object first.
                if (false == m_bInit_iSS_mode)
                {
                    string sErr = "SW object arguments error: iSS_mode isn't initialized";
                    Accessories_ns.AccessoriesGlobal.ShowMessageBox(sErr);
                    throw new Exception(sErr);
                }
                return (m_iSS_mode);
            }
        }
        //------------------------
        public bool bI2C_HS_Mode
        {
            set
            {
                m_bI2C_HS_Mode = value;
                m_bInit_bI2C_HS_Mode = true;
            }
            get
            {
                if (false == m_bInit_bI2C_HS_Mode)
                {
                    string sErr = "SW object arguments error: I2C_HS_Mode isn't initialized";
                    Accessories_ns.AccessoriesGlobal.ShowMessageBox(sErr);
                    throw new Exception(sErr);
                }
                return (m_bI2C_HS_Mode);
            }
        }
        //------------------------
        public AardvarkI2cFlags eAardvarkI2cFlags
        {
            set
            {
                m_eAardvarkI2cFlags = value;
                m_bInit_eAardvarkI2cFlags = true;
            }
            get
            {
                if (false == m_bInit_eAardvarkI2cFlags)
                {
                    string sErr = "SW object arguments error: AardvarkI2cFlags isn't initialized";
                    Accessories_ns.AccessoriesGlobal.ShowMessageBox(sErr);
                    throw new Exception(sErr);
                }
                return (m_eAardvarkI2cFlags);
            }
        }
        //------------------------
        public byte[] byArrTxData
        {
            set
            {
                m_byArrTxData = value;
                // Assigning null still counts as set, so the getter then returns null instead of
                // throwing.
                m_bInit_byArrTxData = true;
            }
            get
            {
                if (false == m_bInit_byArrTxData)
                {
                    string sErr = "SW object arguments error: byArrTxData isn't initialized";
                    Accessories_ns.AccessoriesGlobal.ShowMessageBox(sErr);
                    throw new Exception(sErr);
                }
                return (m_byArrTxData);
            }
        }
        //------------------------
        public int iBytesArrTxData_length
        {
            set
            {
                // This length is not checked against byArrTxData's actual length.
                m_iBytesArrTxData_length = value;
                m_bInit_iBytesArrTxData_length = true;
            }
            get
            {
                if (false == m_bInit_iBytesArrTxData_length)
                {
                    string sErr = "SW object arguments error: BytesArrTxData_length isn't initialized";
                    Accessories_ns.AccessoriesGlobal.ShowMessageBox(sErr);
                    throw new Exception(sErr);
                }
                return (m_iBytesArrTxData_length);
            }
        }
        //------------------------
        public byte byData
        {
            set
            {
                m_byData = value;
                m_bInit_byData = true;
            }
            get
            {
                if (false == m_bInit_byData)
                {
                    string sErr = "SW object arguments error: Data isn't initialized";
                    Accessories_ns.AccessoriesGlobal.ShowMessageBox(sErr);
                    throw new Exception(sErr);
                }
                return (m_byData);
            }
        }
    }
}
