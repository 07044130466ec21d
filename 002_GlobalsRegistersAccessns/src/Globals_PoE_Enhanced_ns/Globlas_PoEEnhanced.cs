/*
 * Holds process-wide state and constants for a PoE manager: product and port counts, test arrays,
 * UI tab flags, protocol timings, and per-system and per-chip records. Most members are public
 * static fields, so every part of the program reads and writes one shared copy. Arrays without an
 * initializer stay null until some code assigns them. SystemInfo_t sizes its per-port and per-IC
 * arrays from the constants in GlobalsPoEEnhanced and Globals_PoE_Enhanced when it is constructed.
 * The three flag groups in CONTROLS_PoEMng each have a Set method that writes many flags at once.
 */
using System;

using Globals_PoE_Enhanced_ns;

namespace Globals_PoE_Enhanced_ns 
{
    /// <summary>
    /// Static fields with initial values only; nothing here keeps the several port and IC counts
    /// consistent with one another.
    /// </summary>
    public static class PoEGlobals 
    {
        public static PoE_FAMILY_PRODUCTS_e ePoE_FAMILY_PRODUCTS;
        public static int iBASE_PROVIDER = 16;
        public static int iNUMBER_OF_ICs = 0;
        public static byte byNUMBER_OF_LOGICAL_PORTS = 48;
        public static byte byMAX_NUMBER_OF_PORTS = 48;
        public static byte byMAX_NUMBER_OF_PHYSICAL_PORTS = 48;
        public static byte byMAX_NUMBER_OF_PHYSICAL_PORTS_INPUT_FROM_USER = 48;
        public static int iNUMBER_OF_PORTS_PER_CHIP = 0;
        public static int iNUMBER_OF_ICS = 12;
        public static int iNUMBER_OF_PORTS_PER_SCREEN = 12;
        public static byte byON_STATUS = 0x01;
        public static byte byOFF_STATUS = 0x00;


        /// <summary>
        /// Both stay null until assigned, so readers must check for null or run after setup.
        /// </summary>
        public static ChipInfo_t[] tChipInfo = null;
        public static SystemInfo_t tSystemInfo = null;
        /// <summary>
        /// The first power bank of the HPOE 8204 products, whose banks run from it to it + 6 (1 to 7, as
        /// SystemInfo_t's default range).
        /// </summary>
        public static int ePowerInterface = 1;

    }
    /// <summary>
    /// Test-run state grouped by stage suffix; every array without an initializer is null until
    /// filled.
    /// </summary>
    public static class ATS_Globals 
    {

        public static byte byNUMBER_OF_LOADS = 48;
        /// <summary>
        /// Fixed at 96 bytes, independent of byNUMBER_OF_LOADS.
        /// </summary>
        public static byte[] byArrPortData = new byte[96];
        public static byte[] byArrPortsOrder;
        public static byte[] byArrPortsPriority;
        public static byte[] byArrPortsMode;
        public static byte[] byArrPortsEnableDisable;
        public static byte[] byArrLoads = new byte[4];        // 4 x 1 (Power band number )

        public static byte[] byArrPortsMatrix_LogToPhy_Number;
        public static byte[] byArrPortsPPL;
        public static byte[] byArrPortsClass;
        public static byte[] byArrPortsForcePower;
        public static byte[] byArrSwitchStateBefore;
        public static byte[] byArrSwitchStateAfter;
        public static byte[] byArrSwitchState;
        /// <summary>
        /// Sized from the constant byMAX_PORTS, so it has 96 entries, and each starts as null.
        /// </summary>
        public static string[] sArrStatusNumber = new string[GlobalsPoEEnhanced.byMAX_PORTS];

        public static byte[] byArrSwitchState_Stage3;

        public static byte[] byArrSwitchState_Stage5;

        public static byte[] byArrPortsPriority_Stage6;
        public static byte[] byArrPortsOrder_Stage6;

        public static byte[] byArrSwitchState_Stage7;

        public static byte[] byArrPortsPriority_Stage8;
        public static byte[] byArrPortsOrder_Stage8;

        public static byte[] byArrSwitchState_Stage9;

        public static byte[] byArrPortsPriority_Stage10;
        public static byte[] byArrPortsOrder_Stage10;

        public static byte[] byArrPortsPriority_Stage12;
        public static byte[] byArrPortsOrder_Stage12;


        public static byte[] byArrPortsPriority_Stage16;
        public static byte[] byArrPortsOrder_Stage16;

        /// <summary>
        /// Two separate wait factors; the default is 1.2 for one and 1 for the other.
        /// </summary>
        public static double dWAIT_SEC_FACTOR = 1.2;
        public static double dWAIT_SEC_PM_FACTOR = 1;



        public static string[] sInitialPortsStatus;
        public static byte[] byArrInitialPortsStatus;

        public static byte[] byArrPortsStatusBeforeSwitching;

        public static byte[] byArrPortsStatusAfterSwitching;
        /// <summary>
        /// Two independent flags, both true by default; setting one does not change the other.
        /// </summary>
        public static bool bDET_STARTUP_DELAY_FOR_CLASS_4_LOAD_ENABLED = true;
        public static bool bDET_STARTUP_DELAY_FOR_CLASS_4_LOAD_DISABLED = true;
    }

    public class CONTROLS_PoEMng
    {

        public class MiscFlags
        {
            public static bool ContinuousGetBTEventCause = false;
            public static bool ShowBTPortStatusInPopup = false;
            public static bool ShowBTPoEDeviceStatusInPopup = false;
        }
        /// <summary>
        /// Every flag starts true.
        /// </summary>
        public class Ctrl_ExecuteOnce
        {
            public static bool bTabPortsPOH_ExecuteOnce = true;
            public static bool bTabPortsBT_ExecuteOnce = true;
            public static bool bTabBT_port_parameters_ExecuteOnce = true;
            public static bool bTabPM_ExecuteOnce = true;
            public static bool bTabIC_Status_ExecuteOnce = true;
            public static bool bTabInterruptBT_ExecuteOnce = true;
            public static bool bTabInterruptPOH_ExecuteOnce = true;
            public static bool bTabMatrix4P_48_ExecuteOnce = true;
            public static bool bTabMatrix4P_96_ExecuteOnce = true;
            public static bool bTabASICCommunicationError_ExecuteOnce = true;
            public static bool bTabPriority_ExecuteOnce = true;
            public static bool bTabPPL_ExecuteOnce = true;
            public static bool bTabTPPL_ExecuteOnce = true;
            public static bool bTabCommProtocol_ExecuteOnce = true;
            public static bool bTabDerating_ExecuteOnce = true;
            public static bool bTabTesting_ExecuteOnce = true;
            public static bool bTabIndividualMask_ExecuteOnce = true;
            public static bool bTabTerminal_ExecuteOnce = true;
            public static bool bTabLLDPBT_ExecuteOnce = true;
            public static bool bTabCDPBT_ExecuteOnce = true;


            /// <summary>
            /// Writes all twenty flags of this class, so a flag added here must also be added to
            /// Set or it will keep its old value.
            /// </summary>
            public static void Set(bool bEnable)
            {
                bTabPortsPOH_ExecuteOnce = bEnable;
                bTabPortsBT_ExecuteOnce = bEnable;
                bTabBT_port_parameters_ExecuteOnce = bEnable;
                bTabPM_ExecuteOnce = bEnable;
                bTabIC_Status_ExecuteOnce = bEnable;
                bTabInterruptPOH_ExecuteOnce = bEnable;
                bTabInterruptBT_ExecuteOnce = bEnable;
                bTabMatrix4P_48_ExecuteOnce = bEnable;
                bTabMatrix4P_96_ExecuteOnce = bEnable;
                bTabASICCommunicationError_ExecuteOnce = bEnable;
                bTabPriority_ExecuteOnce = bEnable;
                bTabPPL_ExecuteOnce = bEnable;
                bTabTPPL_ExecuteOnce = bEnable;
                bTabCommProtocol_ExecuteOnce = bEnable;
                bTabDerating_ExecuteOnce = bEnable;
                bTabTesting_ExecuteOnce = bEnable;
                bTabIndividualMask_ExecuteOnce = bEnable;
                bTabTerminal_ExecuteOnce = bEnable;
                bTabLLDPBT_ExecuteOnce = bEnable;
                bTabCDPBT_ExecuteOnce = bEnable;
            }

        }


        /// <summary>
        /// The defaults are mixed, with some true and some false, but Set writes the same value to
        /// all twenty-one flags, so the mixed defaults cannot be restored through Set.
        /// </summary>
        public class CtrlExist
        {

            public static bool bTabPortsPOH_Exist = true;
            public static bool bTabPortsBT_Exist = true;
            public static bool bTabBT_Port_parameters_Exist = true;
            public static bool bTabPM_Exist = false;
            public static bool bTabIC_StatusExist = true;
            public static bool bTtabInterruptBT_Exist = true;
            public static bool bTabMatrix4P_48_Exist = false;
            public static bool bTabMatrix4P_96_group_Exist = false;
            public static bool bTabMatrix2P_96_Exist = false;
            public static bool bTabPriorityExist = false;
            public static bool bTabPPLExist = false;
            public static bool bTabTPPLExist = false;
            public static bool bTabCommProtocolExist = false;
            public static bool bTabASICCommunicationErrorExist = false;
            public static bool bTabDeratingExist = false;
            public static bool bTabTestingExist = false;
            public static bool bTabIndividualMaskExist = false;
            public static bool bTabTerminalExist = false;
            public static bool bTabInterruptPOH_Exist = true;
            public static bool bTabLLDPBTExist = true;
            public static bool bTabCDPBTExist = true;


            public static void Set(bool bEnable)
            {
                bTabPortsPOH_Exist = bEnable;
                bTabPortsBT_Exist = bEnable;
                bTabBT_Port_parameters_Exist = bEnable;
                bTabPM_Exist = bEnable;
                bTabIC_StatusExist = bEnable;
                bTtabInterruptBT_Exist = bEnable;
                bTabMatrix4P_48_Exist = bEnable;
                bTabMatrix4P_96_group_Exist = bEnable;
                bTabMatrix2P_96_Exist = bEnable;
                bTabPriorityExist = bEnable;
                bTabPPLExist = bEnable;
                bTabTPPLExist = bEnable;
                bTabCommProtocolExist = bEnable;
                bTabASICCommunicationErrorExist = bEnable;
                bTabDeratingExist = bEnable;
                bTabTestingExist = bEnable;
                bTabIndividualMaskExist = bEnable;
                bTabTerminalExist = bEnable;
                bTabInterruptPOH_Exist = bEnable;
                bTabLLDPBTExist = bEnable;
                bTabCDPBTExist = bEnable;

            }
        }



        /// <summary>
        /// Every flag starts true.
        /// </summary>
        public class CtrlInit
        {
            public static bool bInitCtrlPorts = true;
            public static bool bInitCtrlPortsBT = true;
            public static bool bInitBT_port_parameters = true;
            public static bool bInitCtrlPM = true;
            public static bool bInitCtrlICsStatus = true;
            public static bool bInitCtrlInterrupt = true;
            public static bool bInitCtrl_BT_port_parameters = true;
            public static bool bInitCtrlLLDPBT = true;
            public static bool bInitCtrlCDPBT = true;
            public static bool bInitCtrlMatrixHiP = true;
            public static bool bInitCtrlMatrixHiPVelvono = true;
            public static bool bInitCtrlMatrix96 = true;
            public static bool bInitCtrlPriority = true;
            public static bool bInitCtrlPPL = true;
            public static bool bInitCtrlTPPL = true;
            public static bool bInitCtrlDerating = true;
            public static bool bInitCtrlCommMenuPoE = true;
            public static bool bInitCtrlTerminal = true;
            public static bool bInitCtrlASICCommunicationError = true;
            public static bool bInitCtrlTesting = true;
            public static bool bInitCtrlIndividualMask = true;
            public static bool bInitCtrlErrorLogs = true;
            public static bool bInitFrmPoEManagerEnhancedMode = true;

            /// <summary>
            /// Writes twenty-one of the twenty-three flags; bInitCtrlCDPBT and bInitCtrlTerminal
            /// are left unchanged and keep whatever value they already hold.
            /// </summary>
            public static void Set(bool bEnable)
            {
                bInitCtrlPorts = bEnable;
                bInitCtrlPortsBT = bEnable;
                bInitBT_port_parameters = bEnable;
                bInitCtrlPM = bEnable;
                bInitCtrlICsStatus = bEnable;
                bInitCtrlInterrupt = bEnable;
                bInitCtrl_BT_port_parameters = bEnable;
                bInitCtrlLLDPBT = bEnable;
                bInitCtrlMatrixHiP = bEnable;
                bInitCtrlMatrixHiPVelvono = bEnable;
                bInitCtrlMatrix96 = bEnable;
                bInitCtrlPriority = bEnable;
                bInitCtrlPPL = bEnable;
                bInitCtrlTPPL = bEnable;
                bInitCtrlDerating = bEnable;
                bInitCtrlCommMenuPoE = bEnable;
                bInitCtrlASICCommunicationError = bEnable;
                bInitCtrlTesting = bEnable;
                bInitCtrlIndividualMask = bEnable;
                bInitCtrlErrorLogs = bEnable;
                bInitFrmPoEManagerEnhancedMode = bEnable;

            }

        }
    }
    public class GlobalsPoEEnhanced 
    {
        /// <summary>
        /// Computed once at type initialization from the constant byMAX_ICS, giving 8 + 4 = 12; it
        /// is a mutable static, not a constant.
        /// </summary>
        public static byte byMAX_RENLALIA_VELTEVIK_ICS = GlobalsPoEEnhanced.byMAX_ICS + 4;

        /// <summary>
        /// Being a struct, a copy duplicates the scalar fields, but byArrTxdata is an array
        /// reference, so both copies share one buffer.
        /// </summary>
        public struct tNodePoEEnhanced
        {
            public string sTelemetryDescription;
            public string sFuncName;
            public bool bClearMsgStack;
            public byte bySeqNumber;

            public byte byBlkNumberMsb;
            public byte byBlkNumberLsb;
            public ushort usRegOffset;
            public Global_ns.COMMAND_TYPE_e eCommandType;
            public ushort usRegLength;
            public Global_ns.COMM_STATUS_e eCommStatus;
            public string sCommErrorDescription;
            public ushort usChipNumber;
            public Int16 ssPortNumber;
            public ushort usIndex;
            public byte byI2C_adrress;            
            /// <summary>
            /// A separate count from byArrTxdata.Length; nothing here keeps the two equal.
            /// </summary>
            public int iTxdataArr_length;
            public byte[] byArrTxdata;

        }

        /// <summary>
        /// These are const values, so C# compiles them into every place that uses them, and code in
        /// other assemblies needs recompiling to see a change.
        /// </summary>
        public const int iDELAY_SIMPLE_COMMANDS = 2000;                 // [mSec]
        public const int iDELAY_LONG_SIMPLE_COMMANDS = 6000;            // [mSec]
        public const int iDELAY_DRAVEREX_PROG_COMMANDS = 8000;               // [mSec]
        public const int iDELAY_BETWEEN_UPDATE = 2000;                  // [mSec]
        public const int iDELAY_LONG_BETWEEN_UPDATES = 4000;            // [mSec]
        public const int iWAIT_AFTER_RESET = 500;                       // [mSec]
        public const int iTIMEOUT_CONTINUOUS_MESSAGES_NUMBER = 5000;
        public const int iTIMEOUT_INTERVAL = 1000;                      // [mSec]


        public const byte N = 0x4E;                                     // Device address on the PI2C protocol
        public const byte byMAX_PORTS = 96;                             // Maximum ports in HiP-96
        public const byte byMAX_ICS = 8;                                // Maximum ICs in DRAVEREX - 96 ports
        public const byte byMAX_VELVONO_ICS = 8;                          // Maximum ICs in Velvono - 96 ports
        public const double dPPL_Max_POWER_HiP = 60;                    // W
        public const double dPPL_Max_POWER_AF = 60;                     // W
        public const Int16 FIFO_SIZE = 15;
    }

    /// <summary>
    /// tMsg is one static Node_t shared by all users of this class.
    /// </summary>
    public class Globals_PoE_Enhanced
    {
        public const int iPPL_2Pair_Max_POWER = 65;                                           // [W] Maximum power per 2 pair port
        public const int iPPL_4Pair_Max_POWER = 327;                                          // [W] Maximum power per 4 pair port
        public const Int16 ssFIFO_SIZE = 15;
        public const int iTIMEOUT_RESET_OPERATION = 6000;                                 // [mSec]

        /// <summary>
        /// Two IC limits exist: SystemInfo_t uses the 8 for iMaxNumberOfICs and tArrChipTypes, and
        /// the 12 for its per-IC error counters.
        /// </summary>
        public const byte byMAX_NUMBER_OF_ICS_8 = 8;
        public const byte byMAX_NUMBER_OF_ICS_12 = 12;
        public const byte byMAX_NUMBER_OF_BANKS = 16;
        public const byte byMAX_NUMBER_OF_PORTS = 96;
        public const byte byMAX_POWER_LIMIT_GROUP = 8;
        public static Global_ns.Node_t tMsg = new Global_ns.Node_t();
        public static byte byI2cAddress = 0x00;
    }
    /// <summary>
    /// Holds the current state of one PoE system. The per-port arrays get 96 entries and the chip
    /// array gets 8 null slots. byArrMatrix and byArrsPortsType differ: the matrix stays null, and
    /// byArrPortsType is sized from PoEGlobals.byNUMBER_OF_LOGICAL_PORTS as it stands when each
    /// instance is created, 48 by default.
    /// </summary>
    public class SystemInfo_t 
    {
        public byte[] byArrPortsStatus;
        public byte[] byArrPortsClass;
        public byte[] byArrPortsPriority;
        public double[] dArrPortsPowerArr_mW;
        public double[] dArrPortsCurrentArr_mA;
        public Globals_PoE_Enhanced_ns.Port_Measurements_t[] tPort_Measurements;

        public int iPower_Consumption_W;
        public int iCalculated_Power;
        public int iAvailable_Power;
        public int iPower_Bank;
        public int iMask_register;
        public string sSoftwareVersion;
        public Globals_RegistersAccess_ns.Software_Version_t tSoftware_Version;
        
        public double dMaxVolt;
        public double dMinVolt;
        public byte byGuardBand;
        public byte byMask;
        public string sHwVersion;
        public bool bPassword;
        public double dImain;
        public double dVmain_V;
        public double dCalculated_Imain;
        public byte[,] byArrMatrix;
        public byte[] byArrPL_GroupNumber;
        public byte byOpMode;
        public byte byPM1;
        public byte byPM2;
        public byte byPM3;
        public byte byBlinkRate;


        public int iPowerLimit_W;
        public byte byPrivateLabel;
        public byte byRmode;

        /// <summary>
        /// Only defaults; instances can be changed afterwards without touching the arrays already
        /// allocated.
        /// </summary>
        public int iMaxNumberOfICs = Globals_PoE_Enhanced.byMAX_NUMBER_OF_ICS_8;
        public int iMaxNumberOfPortsPerIC = 12;
        public int iMaxNumberOfPowerBanks = Globals_PoE_Enhanced.byMAX_NUMBER_OF_BANKS;
        public bool bChbEnableAllChecked = true;
        public bool bChbAtModeAllPortsChecked = true;
        public bool bChbAllAlternativeChecked = true;

        /// <summary>
        /// Starts at 0 and is not derived from the port arrays, which always have 96 entries.
        /// </summary>
        public int iNumberOfTotalPorts = 0;
        public int iNumberOfICs = 0;
        public int iSelectedIcIndex = 0;

        public string sSelectedTabName = "tabPorts";

        public Global_ns.PoE_PRODUCTS_e eMainProduct = Global_ns.PoE_PRODUCTS_e.NullProduct;
        public Global_ns.PoE_PRODUCTS_e eMinorProduct = Global_ns.PoE_PRODUCTS_e.NullProduct;
        public Global_ns.PoE_PRODUCTS_e eProduct = Global_ns.PoE_PRODUCTS_e.NullProduct;
        public PoE_FAMILY_PRODUCTS_e eProductFamily = PoE_FAMILY_PRODUCTS_e.NullProduct;
        public PoE_PRODUCT_IC_BASED_e eProduct_IC_Based = PoE_PRODUCT_IC_BASED_e.ePRODUCT_IC_BASED_NOT_SET;

        public bool bVelvonoProduct = false;
        public bool bPoH_Product = false;
        public bool bBT_Product = false;
        public bool bREL5 = true;
        public bool bSupportICut_Product = false;
        public bool bSupportPorsEventCause = false;
        public bool bSupport_activate_temporary = false;

        public int iPPL_Max_POWER_W = 65;
        public byte byNumberOfbuttons = 0;
        public byte byNumberOfPortsInLastButton = 0;
        public byte byNumberOfLogicalPorts = 0;
        public byte byPortStartIndex = 0;
        public byte byPortStopIndex = 0;

        public byte byStartPowerBankIndex = 1;
        public byte byStopPowerBankIndex = 7;


        /// <summary>
        /// Five counters per IC, each sized to 12, so IC indexes 0 to 11 are valid here, while
        /// tArrChipTypes holds only 8.
        /// </summary>
        public int[] iArrCounterASICError = new int[Globals_PoE_Enhanced.byMAX_NUMBER_OF_ICS_12];
        public int[] iArrCounterAllASICReset = new int[Globals_PoE_Enhanced.byMAX_NUMBER_OF_ICS_12];
        public int[] iArrCounterASICResetError = new int[Globals_PoE_Enhanced.byMAX_NUMBER_OF_ICS_12];
        public int[] iArrCounterBus = new int[Globals_PoE_Enhanced.byMAX_NUMBER_OF_ICS_12];
        public int[] iArrCounterASICVerificationAfterConfigurationFailed = new int[Globals_PoE_Enhanced.byMAX_NUMBER_OF_ICS_12];

        public byte byLastPortIndex = 0;
        public byte byLastPortIndexTelemetry = 0;
        /// <summary>
        /// Set explicitly because default(PoE_Actual_PORT_STATUS_e) is 0, which names no member of
        /// that enum.
        /// </summary>
        public Globals_PoE_Enhanced_ns.PoE_Actual_PORT_STATUS_e eOVL = Globals_PoE_Enhanced_ns.PoE_Actual_PORT_STATUS_e.OVL_3D_from_ver_1_82;
        public byte[] byArrTmpPortStatusIndex = new byte[] { 0x00, 0x0B, 0x16, 0x1A, 0x25, 0x30, 0x3B, 0x46, 0x51, 0x5C };
        public byte byActivePowerBank = 0x00;
        /// <summary>
        /// One entry per bank number 0 to 15, wider than the default bank range of 1 to 7.
        /// </summary>
        public double[] dArrBanksPower = new double[Globals_PoE_Enhanced.byMAX_NUMBER_OF_BANKS];

        public byte[] byArrPortsType = new byte[PoEGlobals.byNUMBER_OF_LOGICAL_PORTS];
        public ChipInfo_t[] tArrChipTypes;

        /// <summary>
        /// Field initializers run before this body, so the arrays created here are in place
        /// alongside those already sized above.
        /// </summary>
        public SystemInfo_t()
        {
            byArrPortsStatus = new byte[GlobalsPoEEnhanced.byMAX_PORTS];
            byArrPortsClass = new byte[GlobalsPoEEnhanced.byMAX_PORTS];
            dArrPortsPowerArr_mW = new double[GlobalsPoEEnhanced.byMAX_PORTS];
            dArrPortsCurrentArr_mA = new double[GlobalsPoEEnhanced.byMAX_PORTS];
            tPort_Measurements = new Globals_PoE_Enhanced_ns.Port_Measurements_t[GlobalsPoEEnhanced.byMAX_PORTS];
            byArrPortsPriority = new byte[GlobalsPoEEnhanced.byMAX_PORTS];
            byArrPL_GroupNumber = new byte[GlobalsPoEEnhanced.byMAX_PORTS];
            // ChipInfo_t is a class, so the 8 slots start null and each needs its own new
            // ChipInfo_t.
            tArrChipTypes = new ChipInfo_t[Globals_PoE_Enhanced.byMAX_NUMBER_OF_ICS_8];
        }


    } // SystemInfo_t

    /// <summary>
    /// Describes one chip; the constructor sets sStatus to "None" and every other field keeps its
    /// type's default, such as 0 ports per IC.
    /// </summary>
    public class ChipInfo_t
    {
        public int iTabNumber;
        public int tabPosition;
        public int iType;
        public int iHW;
        public string sHW;
        public string sIC_Description;
        public ushort usAddress;
        public Globals_PoE_Enhanced_ns.CHIP_STATE_e eChipState;
        public string sStatus;
        public byte byTSH;
        public byte byTempr;
        public int iNumberOfPortsPerIC = 0;
        public byte byIcExp;
        public ChipInfo_t()
        {
            sStatus = "None";
        }
        public int iStatusNumber;
        public bool bAT_Hardware_compatibility;
        public bool bAT_ASIC_actual_status;
        public int iDevice_Version;
        public int iIC_HW;
        public byte byDevice_Event;
    }

    /// <summary>
    /// NullProduct keeps the value 10 that it has in RegAccess_FAMILY_PRODUCTS_e.
    /// </summary>
    public enum PoE_FAMILY_PRODUCTS_e
    {
        /// <summary>
        /// POE_ENHANCED_CHIP is 0 and HPOE_8204 is 1 by implicit numbering, so an unassigned field
        /// of this type reads as POE_ENHANCED_CHIP, not NullProduct.
        /// </summary>
        POE_ENHANCED_CHIP,
        HPOE_8204,
        NullProduct = 10,
    }

    /// <summary>
    /// The IC generation or IC layout a product is built on; see
    /// AccessorieRonsPoE.SetProductIC_Based for the mapping of the eGEN_* members.
    /// </summary>
    public enum PoE_PRODUCT_IC_BASED_e
    {
        /// <summary>
        /// This is 0, the value of any unset field of this type; UNDEFINED is an alias with the
        /// same value, so the two compare equal and only one of them may appear as a switch case.
        /// </summary>
        ePRODUCT_IC_BASED_NOT_SET,
        eGEN_3,
        eGEN_4,
        eGEN_5,
        eGEN_6_POH,
        eGEN_6_BT,
        ADPONDS_X,
        ADPONDS_X_T_BUCK,
        FOUR_PAIR_IC_BASED,
        IC_BASED_BT_30W_1_PAIR,
        IC_BASED_BT_60W_1_PAIR,
        IC_BASED_BT_LITE,
        IC_BASED_DRAVEREX,
        IC_BASED_VELVONO,
        IngenuPOE,
        MPS,
        PD69200,
        PROD_IC_BASED_PD70200,
        PROD_IC_BASED_PD70220,
        PROD_IC_BASED_PD70224,
        PROD_IC_PD60200,
        PROD_IC_PD69000,
        PoE_MATRIX_MISSION5C,
        PoE_MATRIX_MONTEREY3X24,
        PoE_PRODUCT_16_IC,
        PoE_PRODUCT_24_IC,
        PoE_PRODUCT_48_IC,
        PoE_PRODUCT_48_IC_4BK,
        SIC_PRODUCT_IC_BASED_PD69200,
        SIC_PRODUCT_IC_BASED_PD69204,
        TPS_VIRTUAL,
        TWO_PAIR_IC_BASED,
        UNIVERSE_GEN2,
        eIC_BASED_64x4_4PB_minus_30W,
        eIC_BASED_64x6_4PPIB,
        eIC_BASED_64x6_4PPIB_30W,
        eIC_BASED_64x6_4PPIB_BT_App_support_ePWM,
        eIC_BASED_64x8_PPIB_f_w_PWM,
        eIC_BASED_64x8_PPIB_f_w_PWM_30W,
        eIC_BASED_8204_8X4_BT_APP,
        eIC_BASED_8204_8x4_5PPIB,
        eIC_BASED_8204_8x4_PoH_Support_ICut,
        eIC_BASED_9000_BT_App_support_ePWM,
        eIC_BASED_9X04_4PBT_BT_APP,
        eIC_BASED_BT_9000_minus_30W,
        ProductICBased_AF_Compatible,
        UNDEFINED = ePRODUCT_IC_BASED_NOT_SET,
    }

    public enum CHIP_STATE_e
    {
        /// <summary>
        /// Implicit values run from 0 for Not_Exist to 10 for PRODUCTION_FAILED. The four aliases
        /// below all equal OK, which is 1, so only one of them may label a switch case, and OK and
        /// CHIP_STATUS_OK, which is 3, are distinct.
        /// </summary>
        Not_Exist,
        OK,
        NotOK,
        CHIP_STATUS_OK,
        CHIP_STATUS_NOVAR,
        CHIP_STATUS_ERR,
        CHIP_STATE_UNAVAILABLE,
        CHIP_STATE_INITIALIZED,
        CHIP_STATE_FAULT,
        NOT_PRODUCTED,
        PRODUCTION_FAILED,
        ApplicationVersion = 12, // its number before PoeManager below became an alias
        // The names the model's, the IC page's and the Interrupts page's readers give the state the device status sets for a working chip.
        CHIP_IS_UP = OK, CHIP_PRESENT = OK, PRODUCTED = OK, PoeManager = OK,
    }

    public enum PoE_Actual_PORT_STATUS_e
    {
        OVL_3D_from_ver_1_82 = 0x3D,
    }

    /// <summary>
    /// Stored by value in SystemInfo_t.tPort_Measurements, so writing through the array element
    /// changes it, while editing a local copy does not.
    /// </summary>
    public struct Port_Measurements_t
    {
        public double Vmain_Measured_Voltage;
        public double Calculated_Current_mA;
        public double Power_Consumption_mW;
        public double Port_Voltage;
    }
}
