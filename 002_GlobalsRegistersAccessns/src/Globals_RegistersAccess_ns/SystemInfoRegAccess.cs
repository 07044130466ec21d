/*
 * Holds shared system-level state for register access: product identity, per-port status and
 * measurement arrays, interrupt state, versions, voltage limits, power-bank settings, error
 * counters, and customer and developer settings. Most per-port arrays are sized 8 × 12 = 96 by
 * their initializers. The constructor computes the size from iMaxNumberOfICs ×
 * iMaxNumberOfPortsPerIC and allocates seven arrays. Five of those replace initializer arrays of
 * the same size, and two exist only after construction. The other arrays keep their fixed sizes.
 */
namespace Globals_RegistersAccess_ns
{
    public class SystemInfoRegAccess
    {
        /// <summary>
        /// These are instance fields, unlike ChipData_t's constants. The constructor reads them, so
        /// changing them later resizes no array.
        /// </summary>
        public int iMaxNumberOfICs = 8;
        public int iMaxNumberOfPortsPerIC = 12;

        public bool bChbEnableAllChecked = true;
        public bool bChbAtModeAllPortsChecked = true;
        public bool bChbAllAlternativeChecked = true;
        public int iNumberOfTotalPorts = 0;
        public int iNumberOfICs = 0;
        public int iSelectedIcIndex = 0;
        public string sSelectedTabName = "tabPorts";

        public RegAccess_FAMILY_PRODUCTS_e eProductFamily;
        public Global_ns.REGISTERS_ACCESS_PRODUCT_TYPE_e eMainProduct = Global_ns.REGISTERS_ACCESS_PRODUCT_TYPE_e.NULL;
        public Global_ns.REGISTERS_ACCESS_PRODUCT_TYPE_e eMinorProduct = Global_ns.REGISTERS_ACCESS_PRODUCT_TYPE_e.NULL;
        public Global_ns.RegAccess_PRODUCT_IC_BASED_e eProduct_IC_Based = Global_ns.RegAccess_PRODUCT_IC_BASED_e.ePRODUCT_IC_BASED_NOT_SET;

        public Port_Measurements_t[] tArrPort_Measurements;
        /// <summary>
        /// Replaced in the constructor by a new array of the same 96 entries.
        /// </summary>
        public byte[] byArrPortsStatus = new byte[8 * 12];
        public byte[] byArrPortsClass = new byte[8 * 12];
        public byte[] byArrPortsPriority = new byte[8 * 12];
        public double[] dArrPortsPowerArr_mW = new double[8 * 12];
        public double[] dArrPortsCurrentArr_mA = new double[8 * 12];
        /// <summary>
        /// Starts null and is allocated only by the constructor.
        /// </summary>
        public byte[] byArrPL_GroupNumber;
        /// <summary>
        /// Fixed at 96 entries and never reallocated by the constructor, so it does not follow
        /// iMaxNumberOfICs or iMaxNumberOfPortsPerIC.
        /// </summary>
        public byte[] byArrPortsPPL_w = new byte[8 * 12];
        public byte[] byArrPortsTPPL_w = new byte[8 * 12];

        public byte[] byArrPorts_PM_COUNTER = new byte[8 * 12];
        public byte[] byArrPorts_PHY_CLASS = new byte[8 * 12];
        public byte[] byArrPorts_PHY_DET = new byte[8 * 12];
        public byte[] byArrPorts_TypeBehavior_AF_AT_PoH = new byte[8 * 12];

        public bool bVelvonoProduct = false;
        public bool bPoH_Product = false;
        public bool bREL5 = true;
        public bool bSupportICut_Product = false;

        public int iPPL_Max_POWER_W = 65;
        public INTERRUPT_t tINTERRUPT_events_global;
        public INTERRUPT_t[] tArrINTERRUPT_events_arr = new INTERRUPT_t[8 * 12];
        public INTERRUPT_t tINTERRUPT_mask;
        public INTERRUPT_System_t tINTERRUPT_System;
        public int iPower_Consumption;
        public int iCalculated_Power;
        public int iMask_register;
        public string sSoftwareVersion;
        public Software_Version_t tSoftware_Version;
        public double dMaxVolt;
        public double dMinVolt;
        public byte byGuardBand;
        public byte byMask;
        public string sHwVersion;
        public byte byNumberOfbuttons;
        public byte byNumberOfPortsInLastButton;
        public byte byNumberOfLogicalPorts;
        public byte byPortStartIndex;
        public byte byPortStopIndex;
        public byte byActivePowerBank = 7;
        public byte byStartPowerBankIndex = 1;
        public byte byStopPowerBankIndex = 7;
        /// <summary>
        /// Sixteen entries (8 × 2), separate from the 96-entry per-port layout.
        /// </summary>
        public double[] dArrBanksPowerArr = new double[8 * 2];
        /// <summary>
        /// These counter arrays hold 12 entries each, not 8 or 96.
        /// </summary>
        public int[] iArrCounterASICError = new int[12];
        public int[] iArrCounterAllASICReset = new int[12];
        public int[] iArrCounterASICResetError = new int[12];
        public int[] iArrCounterBus = new int[12];
        public int[] iArrCounterASICVerificationAfterConfigurationFailed = new int[12];

        //DEVELOPER//
        public bool bPassword;

        //CUSTOMER//
        //General
        public byte byOpMode;
        public byte byPM1;
        public byte byPM2;
        public byte byPM3;
        public byte byBlinkRate;

        //Ports
        public int iPowerLimit;
        public byte byPrivateLabel;
        public byte byRmode;
        public byte byLastPortIndex = 0;
        public byte byLastPortIndexTelemetry = 0;



        //Priority
        public bool bMAX_LED_STATUS;


        //iMX6

        public double dImain;
        public double dVmain;
        public double dCalculated_Imain;
        public byte[,] byArrMatrixArr;

        public SystemInfoRegAccess()
        {
            // Field initializers run before this body, so the limits are already 8 and 12 here,
            // giving 96.
            int iTotalPorts = iMaxNumberOfICs * iMaxNumberOfPortsPerIC;

            byArrPortsStatus = new byte[iTotalPorts];
            byArrPortsClass = new byte[iTotalPorts];
            dArrPortsPowerArr_mW = new double[iTotalPorts];
            dArrPortsCurrentArr_mA = new double[iTotalPorts];
            tArrPort_Measurements = new Port_Measurements_t[iTotalPorts];
            byArrPortsPriority = new byte[iTotalPorts];
            byArrPL_GroupNumber = new byte[iTotalPorts];
        }
    }
}
