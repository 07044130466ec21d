using System;
using System.Windows.Forms;

namespace SeltaLin
{
    public class GlobalsSeltaLin
    {
        /// <summary>
        /// Both values are in milliseconds if they are passed to a sleep or timer call.
        /// </summary>
        public const int DELAY_BETWEEN_COMMANDS = 0;
        public const int WAIT_AFTER_RESET = 3000;

        public static int spi_read_rate = 1000;
        public static int spi_write_rate = 1000;

        public static int MaxCutValue = 1000;
        public static int MaxLimValue = 1000; 
 
        //select Cut range factor
        public static double[] cut_range_factor_mA = {37.5, 18.75};
    }

    public class IntOutEvEnFields
    {
        public bool pwrena;
        public bool pwrgd;
        public bool dis;
        public bool det;
        public bool Class;
        public bool tCUT;
        public bool tSTART;
        public bool supply;
    }

    /// <summary>
    /// Tracks up to MaxNumberOfButtons tabs. Each tab lists up to 12 IC/port pairs, which matches
    /// MaxNumberOfPortsPerTab.
    /// </summary>
    public class TabMng
    {
        public System.Collections.ArrayList[] alIcIndexInTabArr = new System.Collections.ArrayList[GlobalData_t.MaxNumberOfButtons];
        public Byte[] IC_Ports_shiftArr = new Byte[GlobalData_t.MaxNumberOfICs];
        public string[] sTabStatusArr = new string[GlobalData_t.MaxNumberOfButtons];
        public int iNumberOfTabs = 0;
        public Byte[][] TabICs = new Byte[GlobalData_t.MaxNumberOfButtons][];
        public Byte[][] TabPorts = new Byte[GlobalData_t.MaxNumberOfButtons][];

        /// <summary>
        /// Every per-tab array slot is allocated here, so the slots are never null after
        /// construction.
        /// </summary>
        public TabMng()
        {
            for (int i = 0; i < GlobalData_t.MaxNumberOfButtons; i++)
            {
                alIcIndexInTabArr[i] = new System.Collections.ArrayList();
                TabICs[i] = new Byte[12];
                TabPorts[i] = new Byte[12];
            }
        }
    }

    /// <summary>
    /// State for one controller chip. NumberOfTotalPorts and NumberOfICs are static, so they are
    /// shared by every chip instance rather than kept per chip.
    /// </summary>
    public class ChipData_t
    {
        public static int NumberOfTotalPorts = 0;

        public static int NumberOfICs = 0;

        public int iNumberOfPortsPerIC = 0;

        public ICRegistersData dbIcRegisters;

        public byte byIC_I2C_Address;

        public bool bStatusOK;

        public bool bChbAll_dc_Checked  = true;
        public bool bChbAll_ac_Checked  = true;
        public bool bChbAll_det_Checked = true;
        public bool bChbAll_cls_Checked = true;
        public bool bChbAll_midsp_Checked = true;

        /// <summary>
        /// The constructor argument is not stored; iNumberOfPortsPerIC keeps its default value of
        /// 0.
        /// </summary>
        public ChipData_t(int iNumberOfPortsPerIC)
        {
            dbIcRegisters = new ICRegistersData();
        }
    }

    public class GlobalData_t
    {
        /// <summary>
        /// There are eight entries, indexed by a 3-bit field value from 0 to 7. Any index above 7
        /// throws.
        /// </summary>
        public static string[] ClassArr = { "Unknown", "1", "2", "3", "4", "5", "6", "Over current" };

        /// <summary>
        /// There are eight entries, indexed 0 to 7 like ClassArr.
        /// </summary>
        public static string[] DetectArr = { "Unknown", "Short", "Cpd too high", "RSIG too low", "Good", "RSIG too high", "Open circuit", "Reserved" };
        
        public static int SelectedTabIndex = 0;
        public static string SelectedTabName = "tabPorts";

        public int TabNumber = 0;
        public int TabPosition = 0;
        public int NumberOfICsButtons = 0;

        /// <summary>
        /// These limits size the arrays in TabMng, so changing them changes those allocations.
        /// </summary>
        public const int MaxNumberOfICs = 16;
        public const int MaxNumberOfPortsPerIC = 4;
        public const int MaxNumberOfButtons = 6;
        public const int MaxNumberOfPortsPerTab = 12;

        public TabMng tabMng;

        public GlobalData_t()
        {
            tabMng = new TabMng();
        }
    }

    /// <summary>
    /// A register image for one chip. Each per-port array has 4 entries, matching
    /// MaxNumberOfPortsPerIC.
    /// </summary>
    public class ICRegistersData
    {
        public _Interrupts Interrupts = new _Interrupts();

        public class _Interrupts
        {

            /// <summary>
            /// t_interurupt is a struct, so interuruptEvents and interuruptMask are separate value
            /// copies. All of their flags start as false.
            /// </summary>
            public struct t_interurupt
            {
                public Boolean pwrena;
                public Boolean pwrgd;
                public Boolean dis;
                public Boolean det;
                public Boolean Class;
                public Boolean tCUT;
                public Boolean tSTART;
                public Boolean supply;
            }

            public t_interurupt interuruptEvents;
            public t_interurupt interuruptMask;
        }

        public _Events Events = new _Events();

        public class _Events
        {

            public Boolean overtemp;
            public Boolean fetbad;
            public Boolean uvlo3;
            public Boolean uvlo48;
            public Boolean[] pwrena = new Boolean[4];
            public Boolean[] pwrgd = new Boolean[4];
            public Boolean[] detection = new Boolean[4];
            public Boolean[] Class = new Boolean[4];
            public Boolean[] tCUT = new Boolean[4];
            public Boolean[] dis = new Boolean[4];
            public Boolean[] tSTART = new Boolean[4];
            public Boolean[] tLIM = new Boolean[4];

        }

        public _Status Status = new _Status();

        public class _Status
        {

            public Boolean auto;
            public Boolean id0;
            public Boolean id1;
            public byte slave;
            public byte[] portClass = new byte[4];
            public byte[] portDetect = new byte[4];
            public Boolean[] pe = new Boolean[4];
            public Boolean[] pg = new Boolean[4];

        }

        public _Configuration Configuration = new _Configuration();

        public class _Configuration
        {
            public Boolean detchg;
            public Boolean intena;
            public byte tconf;
            public byte[] opmd = new byte[4];
            public Boolean[] dc = new Boolean[4];
            public Boolean[] ac = new Boolean[4];
            public Boolean[] det = new Boolean[4];
            public Boolean[] cls = new Boolean[4];
            public Boolean[] midsp = new Boolean[4];
        }

        public _Pushbuttons Pushbuttons = new _Pushbuttons();

        public class _Pushbuttons
        {
            public Boolean rstall;
            public Boolean pinclr;
            public Boolean intclr;
            public Boolean[] det = new Boolean[4];
            public Boolean[] cls = new Boolean[4];
            public Boolean[] on = new Boolean[4];
            public Boolean[] off = new Boolean[4];
            public Boolean[] rst = new Boolean[4];
        }

        public _Debug Debug = new _Debug();

        public class _Debug
        {
            public byte rev;
            public byte dev;
        }

        public _Limit_Timing Limit_Timing = new _Limit_Timing();

        public class _Limit_Timing
        {
            public byte[] tLIM = new Byte[4];
        }

        public _Measurement Measurement = new _Measurement();

        public class _Measurement
        {
            public double[] current = new double[4];
            public double[] volt = new double[4];
            public double[] power = new double[4];
        }

        public _ConfigurationGlobal ConfigurationGlobal = new _ConfigurationGlobal();

        public class _ConfigurationGlobal
        {
            public byte firmware_rev;
            public Boolean wdstat;
            public byte wddis;
            public Boolean uv48;
            public Boolean ov48;
            public Boolean tsd;
            public byte devid_rev;
            public byte devid_id;
        }

        public _HighPowerFeatures HighPowerFeatures = new _HighPowerFeatures();

        public class _HighPowerFeatures
        {
            public Boolean[] hpen = new Boolean[4];
            public Boolean[] pongen = new Boolean[4];
            public Boolean[] legen = new Boolean[4];
            public byte[] cut = new byte[4];
            public Boolean[] cutrng = new Boolean[4];
            public Boolean[] rdis = new Boolean[4];
            public byte[] lim = new byte[4];
            public Boolean[] pongpd = new Boolean[4];
            public Boolean[] fetbad = new Boolean[4];
        }

    }
}
