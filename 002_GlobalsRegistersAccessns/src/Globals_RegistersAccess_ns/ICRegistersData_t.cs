/*
 * Groups one chip's register contents by area: interrupts, events, status, configuration,
 * pushbuttons, debug, limit timing, measurements, global configuration, high-power features and a
 * few raw values. Every group is created together with the owning instance. Each per-port array
 * has exactly four entries, indices 0 to 3, and this size does not follow ChipData_t's port count.
 * The types hold plain fields with no decoding. ChipData_t replaces the whole object whenever its
 * port count is set, so references to inner groups held elsewhere go stale.
 */
namespace Globals_RegistersAccess_ns
{
    public class ICRegistersData_t
    {
        /// <summary>
        /// The body is empty because the field initializers create every group, so no group is null
        /// after construction.
        /// </summary>
        public ICRegistersData_t()
        {

        }

        public OriRegistersAddress_t tOriRegisters = new OriRegistersAddress_t();
        public Interrupts_t tInterrupts = new Interrupts_t();
        public Events_t tEvents = new Events_t();
        public Status_t tStatus = new Status_t();
        public Configuration_t tConfiguration = new Configuration_t();
        public Pushbuttons_t tPushbuttons = new Pushbuttons_t();
        public Debug_t tDebug = new Debug_t();
        public Limit_Timing_t tLimit_Timing = new Limit_Timing_t();

        public Measurement_t tMeasurement = new Measurement_t();
        public ConfigurationGlobal_t tConfigurationGlobal = new ConfigurationGlobal_t();
        public HighPowerFeatures_t tHighPowerFeatures = new HighPowerFeatures_t();
        
        
        public class OriRegistersAddress_t
        {
            public double dTemperatureSensor = 0;
            public byte   byPWR_BNK0 = 0;
            public byte   byPWR_BNK7 = 0;
            public double dVMAIN_VPORT = 0;
            public byte byVMAIN_LOW_TH_LSB = 0;
        }
        public class Interrupts_t
        {
            public interrupt_t interuruptEvents;
            public interrupt_t interuruptMask;

            /// <summary>
            /// A struct, so reading interuruptEvents or interuruptMask into a variable copies it.
            /// Changes to that copy do not reach this instance until it is assigned back.
            /// </summary>
            public struct interrupt_t
            {
                /// <summary>
                /// The raw register byte is stored beside the per-bit booleans, and nothing here
                /// derives one from the other, so writers must set both.
                /// </summary>
                public byte byRegVal;
                public bool bPwrena;
                public bool bPwrgd;
                public bool bDis;
                public bool bDet;
                public bool bClass;
                public bool bTCUT;
                public bool bTSTART;
                public bool bSupply;
            }


        }
        public class Events_t
        {
            /// <summary>
            /// Indexed by port 0 to 3; index 4 or more throws IndexOutOfRangeException.
            /// </summary>
            public bool[] bArrPwrena = new bool[4];
            public bool[] bArrPwrgd = new bool[4];
            public bool[] bArrDetection = new bool[4];
            public bool[] bArrClass = new bool[4];
            public bool[] bArrTCUT = new bool[4];
            public bool[] bArrDis = new bool[4];
            public bool[] bArrTSTART = new bool[4];
            public bool[] bArrTLIM = new bool[4];

            /// <summary>
            /// Chip-wide flags, one value each rather than one per port.
            /// </summary>
            public bool bOvertemp;
            public bool bFetbad;
            public bool bUvlo3;
            public bool bUvlo48;
        }
        public class Status_t
        {
            /// <summary>
            /// Per-port class and detect values are kept as raw bytes, not decoded.
            /// </summary>
            public byte[] byArrPortClass  = new byte[4];
            public byte[] byArrPortDetect = new byte[4];
            public bool[] bArrPe = new bool[4];
            public bool[] bArrPg = new bool[4];
            public bool bAuto;
            public bool bId0;
            public bool bId1;

            public byte bySlave;
        }
        public class Configuration_t
        {
            public bool bDetchg;
            public byte   byTconf;
            public byte[] opmd = new byte[4];
            public bool[] bArrDc = new bool[4];
            public bool[] bArrAc = new bool[4];
            public bool[] bArrDet = new bool[4];
            public bool[] bArrCls = new bool[4];
            public bool[] bArrMidsp = new bool[4];
            public bool byIntena;

        }
        public class Pushbuttons_t
        {
            public bool bRstall;
            public bool bPinclr;
            public bool bIntclr;

            public bool[] bArrDet = new bool[4];
            public bool[] bArrCls = new bool[4];
            public bool[] bArrOn = new bool[4];
            public bool[] bArrOff = new bool[4];
            public bool[] bArrRst = new bool[4];
        }
        public class Debug_t
        {
            public byte byRev;
            public byte byDev;
        }
        public class Limit_Timing_t
        {
            public byte[] byArrTLIM = new byte[4];
        }
        public class Measurement_t
        {
            /// <summary>
            /// Parallel arrays; index i in each refers to the same port.
            /// </summary>
            public double[] dArrCurrent_mA = new double[4];
            public double[] dArrVolt_V = new double[4];
            public double[] dArrPower_W = new double[4];
        }
        public class ConfigurationGlobal_t
        {
            public byte     byFirmware_rev;
            public bool     bWdstat;
            public byte     byWddis;
            public bool     bUv48;
            public bool     bOv48;
            public bool     bTsd;
            public byte     byDevid_rev;
            public byte     byDevid_id;
        }
        public class HighPowerFeatures_t
        {
            /// <summary>
            /// Nine parallel four-entry arrays, where index i in every array describes the same
            /// port.
            /// </summary>
            public bool[] bArrHpen          = new bool[4];
            public bool[] bArrPongen        = new bool[4];
            public bool[] bArrLegen         = new bool[4];
            public byte[] byArrCut          = new byte[4];
            public bool[] bArrCutrng        = new bool[4];
            public bool[] bArrRdis          = new bool[4];
            public byte[] byArrLim          = new byte[4];
            public bool[] bArrPongpd        = new bool[4];
            public bool[] bArrFetbad        = new bool[4];
        }
    }
}
