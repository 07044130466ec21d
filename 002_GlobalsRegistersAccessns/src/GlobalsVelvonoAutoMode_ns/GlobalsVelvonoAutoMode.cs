/*
 * Holds an in-memory copy of one IC's register and RAM values, with one nested type per register
 * block, often keeping a raw integer word beside decoded flags or fields. The constructor takes
 * the number of ports per IC and builds the seven blocks whose arrays are sized per port. The
 * other blocks are created by field initializers. Nested classes are shared by reference, so any
 * holder of a block sees later writes. Nested structs are copied on assignment, so their fields
 * must be written through the owning field. Apart from constructors there is no logic; the types
 * only hold values.
 */
using Globals_RegistersAccess_ns;

namespace GlobalsVelvonoAutoMode_ns
{
    /// <summary>
    /// One instance describes one IC. Every public field is a plain field rather than a property,
    /// so callers can write struct members in place, as in data.tRTP.RTP_CR = x.
    /// </summary>
    public class ICRegistersData_t
    {
        /// <summary>
        /// Kept only to size the per-port blocks in the constructor; nothing here reads it
        /// afterwards or resizes the arrays if the port count changes.
        /// </summary>
        private int iNumberOfPortsPerIC;
        public CFGC_t tCFGC = new CFGC_t();
        /// <summary>
        /// Unlike the neighbouring fields, this has no initializer because its array length depends
        /// on the port count; it stays null until the constructor assigns it.
        /// </summary>
        public AIR_t tAIR;                        
        public SPIC_t tSPIC = new SPIC_t();
        public I2CC_t tI2CC = new I2CC_t();
        public LSD_t tLSD = new LSD_t();
        public RTP_t tRTP = new RTP_t();
        public RTP_RAM_t tRTP_RAM;                
        public VPM_t tVPM = new VPM_t();
        public VPM_RAM_t tVPM_RAM;                
        public FUSE_t tFUSE = new FUSE_t();
        /// <summary>
        /// A struct initializer such as new SPIC_RAM_t() just zeroes every member. Reading
        /// tSPIC_RAM into a local and changing the local leaves this field untouched.
        /// </summary>
        public SPIC_RAM_t tSPIC_RAM = new SPIC_RAM_t();
        public LSD_RAM_t tLSD_RAM = new LSD_RAM_t();
        public GNRL_RAM_t tGNRL_RAM = new GNRL_RAM_t();
        public SW_CFG_t tSW_CFG = new SW_CFG_t();
        public RES_CFG_t tRES_CFG = new RES_CFG_t();
        public RES_RSLT_t tRES_RSLT = new RES_RSLT_t();
        public CLASS_CFG_t tCLASS_CFG = new CLASS_CFG_t();
        public CAP_RSLT_t tCAP_RSLT = new CAP_RSLT_t();
        public STARTUP_CFG_t tSTARTUP_CFG = new STARTUP_CFG_t();
        public PORT_STATUS_t tPORT_STATUS;        
        public PM_SLAVE_t tPM_SLAVE;              
        public PM_MASTER_t tPM_MASTER = new PM_MASTER_t();
        public PORT_CFG_t tPORT_CFG;              
        public MISC_CFG_t tMISC_CFG = new MISC_CFG_t();
        public MISC_IND_t tMISC_IND = new MISC_IND_t();
        public SW_LSD_t tSW_LSD = new SW_LSD_t();
        public I2C_EXT_SYNC_t tI2C_EXT_SYNC = new I2C_EXT_SYNC_t();
        public PORT_IND_t tPORT_IND = new PORT_IND_t();
        public INT_OUT_t tINT_OUT;                
        public MACRO_t tMACRO = new MACRO_t();
        public PM_SLAVE_CFG_t tPM_SLAVE_CFG = new PM_SLAVE_CFG_t();
        public PM_MASTER_CFG_t tPM_MASTER_CFG = new PM_MASTER_CFG_t();
        public SW_MODE_t tSW_MODE = new SW_MODE_t();
        public USER_t tUSER = new USER_t();
        public EXT_RPR_t tEXT_RPR = new EXT_RPR_t();
        public SPI_EXT_SYNC_t tSPI_EXT_SYNC = new SPI_EXT_SYNC_t();

        /// <summary>
        /// A port count of zero gives empty per-port arrays. A negative count makes the first array
        /// allocation throw OverflowException, leaving the object unfinished. With 8 ports, each
        /// per-port array has length 8, indexed 0 to 7.
        /// </summary>
        public ICRegistersData_t(int _iNumberOfPortsPerIC)
        {
            iNumberOfPortsPerIC = _iNumberOfPortsPerIC;
            // The order of these seven assignments does not matter, since none of the blocks reads
            // another while it is being built.
            tPORT_CFG = new PORT_CFG_t(iNumberOfPortsPerIC);
            tVPM_RAM = new VPM_RAM_t(iNumberOfPortsPerIC);
            tAIR = new AIR_t(iNumberOfPortsPerIC);
            tRTP_RAM = new RTP_RAM_t(iNumberOfPortsPerIC);
            tPORT_STATUS = new PORT_STATUS_t(iNumberOfPortsPerIC);
            tPM_SLAVE = new PM_SLAVE_t(iNumberOfPortsPerIC);
            tINT_OUT = new INT_OUT_t(iNumberOfPortsPerIC);
        }
        // CONFIGURATION
        public class CFGC_t
        {
            public int CFGC_PWRGD;
            public int CFGC_PWRGDDIF;
            public int CFGC_MPWRGD;
            public int CFGC_DISPRTS;
            public int CFGC_GPIO0;
            public int CFGC_GPIO1;
            public int CFGC_GPIO2;
            public int CFGC_GPIO3;
            public int CFGC_GPIO4;
            public int CFGC_IOSEL;
            public int CFGC_CHCLK;
            public int CFGC_PDPSE;
            public int CFGC_USRREG;
            public int CFGC_ICVER;
            public int CFGC_RAMPROT;
            public int CFGC_PROTKEY;
            public int CFGC_MAN;
            public int CFGC_EXTIE;
            public int CFGC_RSRVDOUT;
            public int CFGC_RSRVDIN;
            
            /// <summary>
            /// Reuses the interrupt-output indication flag set, so the CFGC external-event flags
            /// have the same fields as INT_OUT_t's port indications.
            /// </summary>
            public INT_OUT_t.IntOutPortIndicationFields CFGC_EXTIE_Events;

            /// <summary>
            /// Creating the flag object here means CFGC_EXTIE_Events is never null after
            /// construction, so its flags can be set without a null check.
            /// </summary>
            public CFGC_t()
            {
                CFGC_EXTIE_Events = new INT_OUT_t.IntOutPortIndicationFields();
            }
        }
        public class AIR_t
        {
            public int AIR_LDEN;
            public int AIR_LDD;
            public int AIR_AFCRSEL;
            public int AIR_ATCRSEL;
            public int AIR_ATCLD;
            /// <summary>
            /// This is the only per-port member of AIR_t. One entry per port, sized by the
            /// constructor, while the other AIR members are single chip-wide values.
            /// </summary>
            public int[] AIR_ILIMPSEL;
            public int AIR_ILAFD;
            /// <summary>
            /// Stored as double, unlike the integer fields beside it, so it can hold a fractional
            /// value.
            /// </summary>
            public double AIR_ILATD;
            public int AIR_PDC;
            public int AIR_RPR;
            public int AIR_RPRCMP;
            public AIR_t(int iNumberOfPortsPerIC)
            {
                AIR_ILIMPSEL = new int[iNumberOfPortsPerIC];
            }
        }
        /// <summary>
        /// Mixes chip-wide thresholds, held as single ints, with per-port counters and
        /// measurements, held as arrays indexed by port number.
        /// </summary>
        public class RTP_RAM_t
        {
            public int[] OVL_ICUT;
            public int ISENSE_VPM_TH;
            public int TOVLD_AF;
            public int TOVLD_AT;
            public int[] OVL_TOVL_CNT;
            public int UDL_DC_TMPS;
            public int UDL_DC_TMPDO;
            public int[] UDL_DC_TMPS_CNT;
            public int[] UDL_DC_TMPDO_CNT;
            /// <summary>
            /// Per-port values stored as doubles, with VMAIN also a double, so these hold
            /// fractional measurements rather than raw integer codes.
            /// </summary>
            public double[] ISENSE;
            public double VMAIN;
            public int VTEMP0;
            public int VTEMP1;
            public int UDL_DC_THRESHOLD;
            public int UDL_AC_CYC_TH;
            public int UDL_AC_REF_AMP;
            public int UDL_AC_REF_MAX;
            public int UDL_AC_REF_MIN;
            public int[] iArrUDL_AC_MAX;
            public int[] iArrUDL_AC_MIN;
            public int iAC_PORT_MAX_DBG;
            public int iAC_PORT_MIN_DBG;
            public int[] iArrUDL_AC_AC_CYC;
            /// <summary>
            /// All eight array members are allocated here with the same length, so a port index
            /// valid for one of them is valid for all of them.
            /// </summary>
            public RTP_RAM_t(int iNumberOfPortsPerIC)
            {
                OVL_ICUT = new int[iNumberOfPortsPerIC];
                OVL_TOVL_CNT = new int[iNumberOfPortsPerIC];
                UDL_DC_TMPS_CNT = new int[iNumberOfPortsPerIC];
                UDL_DC_TMPDO_CNT = new int[iNumberOfPortsPerIC];
                ISENSE = new double[iNumberOfPortsPerIC];
                iArrUDL_AC_MAX = new int[iNumberOfPortsPerIC];
                iArrUDL_AC_MIN = new int[iNumberOfPortsPerIC];
                iArrUDL_AC_AC_CYC = new int[iNumberOfPortsPerIC];
            }
        }
        public class VPM_RAM_t
        {
            /// <summary>
            /// Fixed at 33 entries regardless of the port count, so it is created by its
            /// initializer rather than in the constructor.
            /// </summary>
            public int[] VPM_CDR_MES = new int[33];
            public int VPM_VMAIN_MES;
            public int[] VPM_VPORT_MES;
            public int VPM_LD_REF_PORT;
            public int SC_V_LOW_TH_AF;
            public int SC_V_LOW_TH_AT;
            public int SC_V_HIGH_TH_AF;
            public int SC_V_HIGH_TH_AT;
            public int TLIM;
            public int SC_TFB;
            public int[] TLIM_PORT_CNT;
            public int[] SC_TFB_PORT_CNT;
            /// <summary>
            /// Only the three arrays indexed by port are sized here; VPM_CDR_MES keeps its fixed
            /// length.
            /// </summary>
            public VPM_RAM_t(int iNumberOfPortsPerIC)
            {
                VPM_VPORT_MES = new int[iNumberOfPortsPerIC];
                TLIM_PORT_CNT = new int[iNumberOfPortsPerIC];
                SC_TFB_PORT_CNT = new int[iNumberOfPortsPerIC];
            }
        }
        /// <summary>
        /// As a struct, this block's array reference is copied on assignment, but both copies still
        /// point at the same int array.
        /// </summary>
        public struct LSD_RAM_t
        {
            public int[] LSD_DATA;
            /// <summary>
            /// Sizes LSD_DATA only when called with a port count. The parameterless default leaves
            /// the array reference null.
            /// </summary>
            public LSD_RAM_t(int iNumberOfPortsPerIC)
            {
                LSD_DATA = new int[iNumberOfPortsPerIC];
            }
        }
        // DEVICE REGISTERS
        public class SW_CFG_t
        {
            /// <summary>
            /// The raw word and the decoded sysFlags object below are separate members; nothing in
            /// this class keeps them consistent, so whoever writes one must update the other.
            /// </summary>
            public int SysFlagsReg;
            public SysFlags sysFlags = new SysFlags();
            public int SWVersion;
            public int InitReg;
            public int EnhModeVerifKey;
            public SW_BootState sw_BootState = new SW_BootState();
            /// <summary>
            /// Raw 16-bit form of the boot state; its decoded counterpart is sw_BootState, and the
            /// same consistency rule applies as for SysFlagsReg.
            /// </summary>
            public ushort SW_BootStateReg;
            /// <summary>
            /// Empty constructor. sysFlags and sw_BootState are already created by their
            /// initializers, so both are non-null on any new SW_CFG_t.
            /// </summary>
            public SW_CFG_t()
            {

            }
            /// <summary>
            /// Decoded boot-state fields; two byte-sized values and one flag.
            /// </summary>
            public class SW_BootState
            {
                public byte CurrBootCondition;
                public byte SW_ErrorInd;
                public bool EEpromValid;
            }
            /// <summary>
            /// Each bool is one decoded flag. All start false on creation.
            /// </summary>
            public class SysFlags
            {
                public bool DC_DiscoEn;
                public bool ExternalSyncDis;
                public bool CapDis;
                public bool DisPortsOverride;
                public bool IcutMaxFlag;
                public bool LSDEn_Or_IntOut;
                public bool PM_Mode;
                public bool RPR_Disable;
                public bool DisAutoIntOut;
                public bool VmainATPolicyEn;
                public bool Class0EqAF;
                public bool Class123EqAF;
                public bool ClassBypass2ndError;
                public bool ClassErrorEq0;
                public bool ClassErrorEq4;
            }
        }
        /// <summary>
        /// Per-port status and fault counters. Each array is indexed by port number and sized in
        /// the constructor; ClassResults and Port_PM_Indication are single chip-wide values.
        /// </summary>
        public class PORT_STATUS_t
        {
            /// <summary>
            /// One status object per port, each created in the constructor, so port_SR[i].port_SR
            /// can be written immediately.
            /// </summary>
            public Port_SR[] port_SR;
            public int[] Port_Class;
            public int ClassResults;
            public int[] PortLastDisconnect;
            public int[] PortInvalidSigCnt;
            public int[] PortPowerDeniedCnt;
            public int[] PortOverloadCnt;
            public int[] PortUnderloadCnt;
            public int[] PortShortCnt;
            public int[] PortClassErrorCnt;
            /// <summary>
            /// Only the array itself is allocated here. Its entries are not constructed, so each
            /// element is null until something assigns a PortIndications object to it.
            /// </summary>
            public PortIndications[] portIndications;
            public int Port_PM_Indication;
            public PORT_STATUS_t(int iNumberOfPortsPerIC)
            {
                port_SR = new Port_SR[iNumberOfPortsPerIC];
                // The loop fills every slot so that no port_SR element is null. This differs from
                // portIndications, whose slots are left empty.
                for (int a = 0; a < iNumberOfPortsPerIC; a++) port_SR[a] = new Port_SR();
                Port_Class = new int[iNumberOfPortsPerIC];
                PortLastDisconnect = new int[iNumberOfPortsPerIC];
                PortInvalidSigCnt = new int[iNumberOfPortsPerIC];
                PortPowerDeniedCnt = new int[iNumberOfPortsPerIC];
                PortOverloadCnt = new int[iNumberOfPortsPerIC];
                PortUnderloadCnt = new int[iNumberOfPortsPerIC];
                PortShortCnt = new int[iNumberOfPortsPerIC];
                PortClassErrorCnt = new int[iNumberOfPortsPerIC];
                portIndications = new PortIndications[iNumberOfPortsPerIC];
            }
            /// <summary>
            /// Holds the raw indication word alongside one decoded bool per indication.
            /// </summary>
            public class PortIndications
            {
                public int portIndicationsReg;
                public bool UDL_Ind;
                public bool OVL_Ind;
                public bool Short_Ind;
                public bool InvalidSig_Ind;
                public bool ValidSig_Ind;
                public bool PowerDenied_Ind;
                public bool ValidCap_Ind;
                public bool Backoff_Ind;
                public bool ClassError_Ind;
            }
            /// <summary>
            /// Pairs the raw status word with both numeric and enum forms of the internal and
            /// external status. The enums come from the imported Globals_RegistersAccess_ns
            /// namespace.
            /// </summary>
            public class Port_SR
            {
                public int port_SR;
                public bool Port_AT_Behavior;
                public int iInternalStatusNumber;
                public int iExternalStatusNumber;
                public InternalPortStatus_e InternalStatusDescription;
                public ExternalPortStatus_e ExternalStatusDescription;
            }
        }
        /// <summary>
        /// Power-management slave values. Most members are chip-wide, while PortPowerCons and
        /// PortVoltage hold one double per port.
        /// </summary>
        public class PM_SLAVE_t
        {
            public int PowerResolutionFactor;
            public int PowerLimitMultiplier;
            public int DiscoThMultiplier;
            public int PoverMultiplier;
            public int PoverDivider;
            public double IcutMaxAt;            
            public double LocalTotalRealPowerCons;
            public int LocalTotalCalcPowerCons;
            public int LocalCriticalPriPowerCons;
            public int LocalHighPriPowerCons;
            public int LocalLowPriPowerCons;
            public double[] PortPowerCons;
            public double[] PortVoltage;
            public int CriticalPriStartupPowerReq;
            public int HighPriStartupPowerReq;
            public int LowPriStartupPowerReq;
            public double ChipTotalCurrentCons;
            public int PowerRequestFlags;

            /// <summary>
            /// Only the two per-port double arrays depend on the port count; the other members keep
            /// their default zero.
            /// </summary>
            public PM_SLAVE_t(int iNumberOfPortsPerIC)
            {
                PortPowerCons = new double[iNumberOfPortsPerIC];
                PortVoltage = new double[iNumberOfPortsPerIC];
            }
        }
        /// <summary>
        /// Unlike the slave block, this needs no port count, so it is created by its field
        /// initializer in the outer class.
        /// </summary>
        public class PM_MASTER_t
        {
            public int SysTotalCriticalCons;
            public int SysTotalHighCons;
            public int SysTotalLowCons;
            public int SysTotalCriticalReq;
            public int SysTotalHighReq;
            public int SysTotalLowReq;
            public double SysTotalCalcPowerCons;
            public int SysTotalPowerRequest;
            public double SysTotalDeltaPower;
            public double SysTotalRealPowerCons;
            public int ActiveSlaveList;
            public int MasterSyncInd;
            /// <summary>
            /// Fixed at 8 entries, independent of the number of ports per IC.
            /// </summary>
            public int[] TotalPowerConsSlave = new int[8];
        }
        /// <summary>
        /// Per-port configuration: control words, plus two per-port double arrays, with DisPortsCmd
        /// as a single chip-wide word.
        /// </summary>
        public class PORT_CFG_t
        {
            public Port_CR[] port_CR;
            public int DisPortsCmd;
            public double[] Port_PPL;
            public double[] Port_TPPL;
            public PORT_CFG_t(int iNumberOfPortsPerIC)
            {
                port_CR = new Port_CR[iNumberOfPortsPerIC];
                // Every slot gets its own Port_CR instance, so changing one port's settings never
                // affects another port.
                for (int a = 0; a < iNumberOfPortsPerIC; a++) port_CR[a] = new Port_CR();
                Port_PPL = new double[iNumberOfPortsPerIC];
                Port_TPPL = new double[iNumberOfPortsPerIC];
            }
            /// <summary>
            /// Raw control word kept beside four byte-sized decoded settings. Nothing here derives
            /// one from the other.
            /// </summary>
            public class Port_CR
            {
                public int port_CR;
                public byte PSE_Enable;
                public byte PairControl;
                public byte PortMode;
                public byte PortPriority;
            }
        }
        public class PM_SLAVE_CFG_t
        {
            public int ExtPMDiscoInd;
            /// <summary>
            /// Both budget arrays have a fixed length of 8, unrelated to the per-IC port count.
            /// </summary>
            public double[] PowerBudget = new double[8];
            public int[] DiscoTableBudget = new int[8];
        }
        /// <summary>
        /// SysPowerBudget has a fixed 8 entries; UpdateRLPMParams is a single int.
        /// </summary>
        public class PM_MASTER_CFG_t
        {
            public int UpdateRLPMParams;
            public double[] SysPowerBudget = new double[8];
        }
        /// <summary>
        /// Interrupt-output block. IntOutEvEn and IntOutPort are raw words, the two nested objects
        /// are their decoded flag views, and PortEventsIndication is one flag per port.
        /// </summary>
        public class INT_OUT_t
        {
            /// <summary>
            /// Both decoded flag objects are created by initializers, so they exist even before the
            /// constructor body runs.
            /// </summary>
            public IntOutEvEnFields interruptOutEvEnFields = new IntOutEvEnFields();
            public IntOutPortIndicationFields interruptOutPortIndicationFields = new IntOutPortIndicationFields();
            public bool[] PortEventsIndication;
            public int IntOutEvEn;
            public int IntOutPort;
            /// <summary>
            /// Only PortEventsIndication needs the port count; all its entries start false.
            /// </summary>
            public INT_OUT_t(int NumberOfPortsPerIC)
            {
                PortEventsIndication = new bool[NumberOfPortsPerIC];
            }
            /// <summary>
            /// Enable flags, one per event kind; each has a matching event flag in
            /// IntOutPortIndicationFields.
            /// </summary>
            public class IntOutEvEnFields
            {
                public bool PortOnEn;
                public bool PortOffEn;
                public bool DetectionFailedEn;
                public bool PortFaultEn;
                public bool PortUDLEn;
                public bool PortFaultDuringSUEn;
                public bool PortPMEn;
                public bool PowerDeniedEn;
                public bool OverTempEn;
                public bool TempAlarmEn;
                public bool VmainLowAFEn;
                public bool VmainLowATEn;
                public bool VmainHighEn;
                public bool RPREventEn;
            }
            /// <summary>
            /// Event flags in the same order as the enable flags above. CFGC_t also uses this type
            /// for its external-event flags.
            /// </summary>
            public class IntOutPortIndicationFields
            {
                public bool PortOnEvent;
                public bool PortOffEvent;
                public bool DetectionFailedEvent;
                public bool PortFaultEvent;
                public bool PortUDL_Event;
                public bool PortFaultDuringSU_Event;
                public bool PortPM_Event;
                public bool PowerDeniedEvent;
                public bool OverTempEvent;
                public bool TempAlarmEvent;
                public bool VmainLowAF_Event;
                public bool VmainLowAT_Event;
                public bool VmainHighEvent;
                public bool RPR_Event;
            }
        }
        /// <summary>
        /// The structs from here to the end are value types. Copying one, for example var c =
        /// data.tCAP_RSLT, gives an independent copy, so changes must go through the owning field.
        /// </summary>
        public struct CAP_RSLT_t
        {
            public int CapDetStatus;
        }
        public struct CLASS_CFG_t
        {
            public int ClassLength;
            public int ClassMarkDacValue;
        }
        public struct EXT_RPR_t
        {
            public bool Ext_RPR_Ind;
        }
        /// <summary>
        /// Five separate integer slots, not an array, so they cannot be indexed by number.
        /// </summary>
        public struct FUSE_t
        {
            public int FUSE_ARR0;
            public int FUSE_ARR1;
            public int FUSE_ARR2;
            public int FUSE_ARR3;
            public int FUSE_ARR4;
        }
        public struct GNRL_RAM_t
        {
            public int EXT_EV_IRQ;
        }
        public struct I2CC_t
        {
            public int I2CC_CR;
            public int I2CC_SR;
            public int I2CC_IRQ;
        }
        public struct I2C_EXT_SYNC_t
        {
            public int I2C_ExtSyncType;
        }
        public struct LSD_t
        {
            public int LSD_CR;
        }
        public struct MACRO_t
        {
            public int MacroCR;
        }
        /// <summary>
        /// Temperature and main-voltage limits are doubles, while the hysteresis and delta values
        /// are ints, so the two groups are stored differently.
        /// </summary>
        public struct MISC_CFG_t
        {
            public double VmainHighTh;
            public double VmainAT_LowTh;
            public double VmainAF_LowTh;
            public int VmainHyster;
            public int SC_V_HIGH_DELTA_AT;
            public int SC_V_HIGH_DELTA_AF;
            public int MeasuredTemp;
            public double TempHighTh;
            public double TempAlarmTh;
            public int TempHyster;
            public double MaxMeasuredTemp;
        }
        public struct MISC_IND_t
        {
            public int SystemErrorFlags;
        }
        public struct PORT_IND_t
        {
            public int IndicationClearPortSelect;
            public int ProblemPortsList;
        }
        /// <summary>
        /// Plain integer configuration values for resistance detection; all start at zero.
        /// </summary>
        public struct RES_CFG_t
        {
            public int Pre1_DacData;
            public int Pre2_DacData;
            public int LD1_DacData;
            public int LD2_DacData;
            public int Pre1Length;
            public int Pre2Length;
            public int LD1Length;
            public int LD2Length;
            public int ResDetPreTh;
            public int ResDetDeltaMarginMultiplyer;
        }
        public struct RES_RSLT_t
        {
            public int ResDetPreRslt;
            public int ResDetDelta1Rslt;
            public int ResDetDelta2Rslt;
            public int ResDetResult;
            public int ResDetDelta1Reject;
            public int ResDetDelta2Reject;
        }
        /// <summary>
        /// Raw integer word per RTP register. No decoded views are kept here, unlike SW_CFG_t or
        /// INT_OUT_t.
        /// </summary>
        public struct RTP_t
        {
            public int RTP_PDP;
            public int RTP_POFF;
            public int RTP_PUSHOFF;
            public int RTP_PUSHON;
            public int RTP_CR;
            public int RTP_SR;
            public int RTP_PTYPE;
            public int RTP_VPMESEN;
            public int RTP_OVLIND;
            public int RTP_SCIND;
            public int RTP_UDLIND;
            public int RTP_UDLEN;
            public int RTP_ACDEN;
            public int RTP_ACDD;
            public int RTP_VACCLBPOS;
            public int RTP_VACCLBNEG;
            public int RTP_ACD2KEN;
            public int RTP_ADCD;
            public int RTP_ADCCAL;
            public int RTP_ADCCR;
            public int RTP_ADCGAININ;
            public int RTP_ADCSTP;
            public int RTP_ADCACPS;
            public int RTP_ADCPS;
            public int RTP_ADCFS;
            public int RTP_ACDBG;
            public int RTP_SLOTCFG;
            public int RTP_BBMCFG;
            public int RTP_2KMSK;
        }
        public struct SPIC_RAM_t
        {
            public int SPIC_EXTADD;
        }
        public struct SPIC_t
        {
            public int SPIC_CR;
            public int SPIC_SR;
            public int SPIC_INVADDR;
            public int SPIC_NOWORD;
            public int SPIC_CTRL;
            public int SPIC_INTADD;
            public int SPIC_IRQ;
        }
        public struct SPI_EXT_SYNC_t
        {
            public int SPI_ExtSyncType;
        }
        /// <summary>
        /// Startup timing and dv/dt section settings, each held as a separate integer.
        /// </summary>
        public struct STARTUP_CFG_t
        {
            public int StartupCR;
            public int StartupLength;
            public int StartupDelay;
            public int DvDtSec1Delta;
            public int DvDtSec2Delta;
            public int DvDtSec3Delta;
            public int DvDtSec4Delta;
            public int DvDtSec5Delta;
            public int DvDtSec1EndSmpNo;
            public int DvDtSec2EndSmpNo;
            public int DvDtSec3EndSmpNo;
            public int DvDtSec4EndSmpNo;
            public int DvDtEndVth;
        }
        public struct SW_LSD_t
        {
            public int SW_LSD_CR;
        }
        public struct SW_MODE_t
        {
            public int SW_ConfigReg;
        }
        public struct USER_t
        {
            public int UserStatusReg;
        }
        /// <summary>
        /// Raw VPM register words, each a separate int. Like the other structs, they are edited in
        /// place through tVPM.
        /// </summary>
        public struct VPM_t
        {
            public int VPM_CR;
            public int VPM_SR;
            public int VPM_VPMR;
            public int VPM_CDMR;
            public int VPM_CDREND;
            public int VPM_IRQ;
            public int VPM_ADCD;
            public int VPM_ADCCAL;
            public int VPM_ADCCR;
            public int VPM_ADCSTP;
            public int VPM_ADCFS;
            public int VPM_ADCPS;
            public int VPM_CLST;
            public int VPM_CSLTDG;
            public int VPM_SLOTSIZE;
            public int VPM_ANLGSTP0;
            public int VPM_ANLGSTP1;
        }
    }
}
