/*
 * Maps named device registers to their 16-bit addresses, with one nested enum for each register
 * group, so callers can write a member name instead of a raw number. The groups are listed by
 * name, not by address. The low groups start at 0x0100, 0x0140, 0x0180, 0x01C0, 0x0200, 0x0240,
 * 0x0300 and 0x0340. The rest fill two runs: 0x1000 to 0x1144, and 0x1160 to 0x13A8. The file
 * holds no state and no methods; every value is a compile-time constant.
 */
using System.Windows.Forms;

namespace GlobalsVelvonoAutoMode_ns
{
    /// <summary>
    /// Every group is nested in one static class, so no instance exists and a member is always
    /// named through the class, as in VelvonoRegistersAddress_t.PORT_CFG_e.Port3_CR. The enums keep
    /// the default int base type. Storing a member in a UInt16 field such as
    /// ScriptNode_t.usRegisterAddress therefore needs an explicit cast. The highest value here is
    /// 0x13A8, so that cast never truncates.
    /// </summary>
    public static class  VelvonoRegistersAddress_t
    {


        /// <summary>
        /// Addresses run from 0x0240 to 0x026A, two apart. The twelve ILIMPnSEL members follow
        /// 0x024A + 2n. For example, n = 7 gives 0x024A + 14 = 0x0258, which is AIR_ILIMP7SEL.
        /// </summary>
        public enum AIR_e
        {
            AIR_LDEN = 0x0240,
            AIR_LDD = 0x0242,
            AIR_AFCRSEL = 0x0244,
            AIR_ATCRSEL = 0x0246,
            AIR_ATCLD = 0x0248,
            AIR_ILIMP0SEL = 0x024A,
            AIR_ILIMP1SEL = 0x024C,
            AIR_ILIMP2SEL = 0x024E,
            AIR_ILIMP3SEL = 0x0250,
            AIR_ILIMP4SEL = 0x0252,
            AIR_ILIMP5SEL = 0x0254,
            AIR_ILIMP6SEL = 0x0256,
            AIR_ILIMP7SEL = 0x0258,
            AIR_ILIMP8SEL = 0x025A,
            AIR_ILIMP9SEL = 0x025C,
            AIR_ILIMP10SEL = 0x025E,
            AIR_ILIMP11SEL = 0x0260,
            AIR_ILAFD = 0x0262,
            AIR_ILATD = 0x0264,
            AIR_PDC = 0x0266,
            AIR_RPR = 0x0268,
            AIR_RPRCMP = 0x026A
        }

        /// <summary>
        /// Steps of 2 from 0x0300. The five GPIO members follow 0x0308 + 2n, so CFGC_GPIO4 = 0x0308
        /// + 8 = 0x0310.
        /// </summary>
        public enum CFGC_e
        {
             CFGC_PWRGD = 0x0300,
             CFGC_PWRGDDIF = 0x0302,
             CFGC_MPWRGD = 0x0304,
             CFGC_DISPRTS = 0x0306,
             CFGC_GPIO0 = 0x0308,
             CFGC_GPIO1 = 0x030A,
             CFGC_GPIO2 = 0x030C,
             CFGC_GPIO3 = 0x030E,
             CFGC_GPIO4 = 0x0310,
             CFGC_IOSEL = 0x0312,
             CFGC_CHCLK = 0x0314,
             CFGC_PDPSE = 0x0316,
             CFGC_USRREG = 0x0318,
             CFGC_ICVER = 0x031A,
             CFGC_RAMPROT = 0x031C,
             CFGC_PROTKEY = 0x031E,
             CFGC_MAN = 0x0320,
             /// <summary>
             /// No member of this enum takes 0x0322: CFGC_MAN is 0x0320 and CFGC_EXTIE is 0x0324. A
             /// loop stepping 2 from CFGC_PWRGD would therefore reach an address with no name here
             /// before it reaches CFGC_EXTIE.
             /// </summary>
             CFGC_EXTIE = 0x0324,
             CFGC_RSRVDOUT = 0x0326,
             CFGC_RSRVDIN = 0x0328
        }

        /// <summary>
        /// CAP_RSLT_e and CLASS_CFG_e together fill 0x118A to 0x118E. They sit between RES_RSLT_e,
        /// which ends at 0x1188, and STARTUP_CFG_e, which starts at 0x1190. The (int) casts change
        /// nothing, because these hex literals are already int.
        /// </summary>
        public enum CAP_RSLT_e
        {
            CapDetStatus = (int)0x118E
        }

        public enum CLASS_CFG_e
        {
            ClassLength = (int)0x118A,
            ClassMarkDacValue = (int)0x118C
        }

        public enum EXT_RPR_e
        {
            Ext_RPR_Ind = (int)0x13A2
        }

        /// <summary>
        /// Five words from 0x0340, with FUSE_ARRn = 0x0340 + 2n. The last is FUSE_ARR4 = 0x0348.
        /// </summary>
        public enum FUSE_e
        {
            FUSE_ARR0 = 0x0340,
            FUSE_ARR1 = 0x0342,
            FUSE_ARR2 = 0x0344,
            FUSE_ARR3 = 0x0346,
            FUSE_ARR4 = 0x0348
        }

        /// <summary>
        /// EXT_EV_IRQ at 0x1144 is the highest address in the lower run. No member in this class
        /// takes 0x1146 through 0x115E, so the next named address is SW_CFG_e.SysFlags at 0x1160.
        /// </summary>
        public enum GNRL_RAM_e
        {
            EXT_EV_IRQ = 0x1144
        }

        public enum I2C_EXT_SYNC_e
        {
            I2C_ExtSyncType = (int)0x1318
        }

        /// <summary>
        /// Three addresses two apart from 0x0140. This block sits between SPIC_e at 0x0100 and
        /// RTP_e at 0x0180.
        /// </summary>
        public enum I2CC_e
        {
            I2CC_CR = 0x0140,
            I2CC_SR = 0x0142,
            I2CC_IRQ = 0x0144
        }

        public enum INT_OUT_e
        {
            IntOutEvEn = (int)0x13A4,
            IntOutPort = (int)0x13A6
        }

        public enum LSD_e
        {
            LSD_CR = 0x0200
        }

        /// <summary>
        /// Twelve data words with LSD_DATAn = 0x112C + 2n, so LSD_DATA11 = 0x112C + 22 = 0x1142.
        /// They follow SPIC_RAM_e's 0x112A and come just before GNRL_RAM_e's 0x1144.
        /// </summary>
        public enum LSD_RAM_e
        {
            LSD_DATA0 = 0x112C,
            LSD_DATA1 = 0x112E,
            LSD_DATA2 = 0x1130,
            LSD_DATA3 = 0x1132,
            LSD_DATA4 = 0x1134,
            LSD_DATA5 = 0x1136,
            LSD_DATA6 = 0x1138,
            LSD_DATA7 = 0x113A,
            LSD_DATA8 = 0x113C,
            LSD_DATA9 = 0x113E,
            LSD_DATA10 = 0x1140,
            LSD_DATA11 = 0x1142
        }

        public enum MACRO_e
        {
            MacroCR = (int)0x1368
        }

        /// <summary>
        /// Eleven addresses from 0x12FE to 0x1312. They continue directly after PM_MASTER_e's last
        /// member, 0x12FC. MISC_IND_e's 0x1314 follows directly after them.
        /// </summary>
        public enum MISC_CFG_e
        {
             VmainHighTh = (int)0x12FE,
             VmainAtLowTh = (int)0x1300,
             VmainAfLowTh = (int)0x1302,
             VmainHyster = (int)0x1304,
             SC_V_HIGH_DELTA_AT = (int)0x1306,
             SC_V_HIGH_DELTA_AF = (int)0x1308,
             MeasuredTemp = (int)0x130A,
             TempHighTh = (int)0x130C,
             TempAlarmTh = (int)0x130E,
             TempHyster = (int)0x1310,
             MaxMeasuredTemp = (int)0x1312
        }

        public enum MISC_IND_e
        {
            SystemErrorFlags = (int)0x1314
        }

        /// <summary>
        /// SysPowerBudgetn = 0x138C + 2n for n = 0 to 7, then UpdateRLPMParams at 0x139C. This
        /// group comes directly after PM_SLAVE_CFG_e's last member, 0x138A.
        /// </summary>
        public enum PM_MASTER_CFG_e
        {
            SysPowerBudget0 = (int)0x138C,
            SysPowerBudget1 = (int)0x138E,
            SysPowerBudget2 = (int)0x1390,
            SysPowerBudget3 = (int)0x1392,
            SysPowerBudget4 = (int)0x1394,
            SysPowerBudget5 = (int)0x1396,
            SysPowerBudget6 = (int)0x1398,
            SysPowerBudget7 = (int)0x139A,
            UpdateRLPMParams = (int)0x139C
        }

        /// <summary>
        /// Aggregate values come first, from 0x12D6 to 0x12E8, then ActiveSlaveList at 0x12EA.
        /// After that, TotalPowerConsSlaven = 0x12EC + 2n for n = 0 to 7, so slave 5 is at 0x12F6.
        /// </summary>
        public enum PM_MASTER_e
        {
            SysTotalCriticalCons = (int)0x12D6,
            SysTotalHighCons = (int)0x12D8,
            SysTotalLowCons = (int)0x12DA,
            SysTotalCriticalReq = (int)0x12DC,
            SysTotalHighReq = (int)0x12DE,
            SysTotalLowReq = (int)0x12E0,
            SysTotalCalcPowerCons = (int)0x12E2,
            SysTotalPowerRequest = (int)0x12E4,
            SysTotalDeltaPower = (int)0x12E6,
            SysTotalRealPowerCons = (int)0x12E8,
            ActiveSlaveList = (int)0x12EA,
            TotalPowerConsSlave0 = (int)0x12EC,
            TotalPowerConsSlave1 = (int)0x12EE,
            TotalPowerConsSlave2 = (int)0x12F0,
            TotalPowerConsSlave3 = (int)0x12F2,
            TotalPowerConsSlave4 = (int)0x12F4,
            TotalPowerConsSlave5 = (int)0x12F6,
            TotalPowerConsSlave6 = (int)0x12F8,
            TotalPowerConsSlave7 = (int)0x12FA,
            MasterSyncInd = (int)0x12FC
        }

        /// <summary>
        /// Two tables of eight: PowerBudgetn = 0x136A + 2n and DiscoTableBudgetn = 0x137A + 2n.
        /// ExtPMDiscoInd at 0x138A follows the second table. DiscoTableBudget3, for example, is
        /// 0x137A + 6 = 0x1380.
        /// </summary>
        public enum PM_SLAVE_CFG_e
        {
            PowerBudget0 = (int)0x136A,
            PowerBudget1 = (int)0x136C,
            PowerBudget2 = (int)0x136E,
            PowerBudget3 = (int)0x1370,
            PowerBudget4 = (int)0x1372,
            PowerBudget5 = (int)0x1374,
            PowerBudget6 = (int)0x1376,
            PowerBudget7 = (int)0x1378,
            DiscoTableBudget0 = (int)0x137A,
            DiscoTableBudget1 = (int)0x137C,
            DiscoTableBudget2 = (int)0x137E,
            DiscoTableBudget3 = (int)0x1380,
            DiscoTableBudget4 = (int)0x1382,
            DiscoTableBudget5 = (int)0x1384,
            DiscoTableBudget6 = (int)0x1386,
            DiscoTableBudget7 = (int)0x1388,
            ExtPMDiscoInd = (int)0x138A
        }

        /// <summary>
        /// This group starts at 0x129E, directly after PORT_STATUS_e.Port_PM_Indication. Per-port
        /// consumption follows Portn PowerCons = 0x12B4 + 2n for n = 0 to 11. For example,
        /// Port9PowerCons = 0x12B4 + 18 = 0x12C6.
        /// </summary>
        public enum PM_SLAVE_e
        {
            PowerResolutionFactor = (int)0x129E,
            PowerLimitMultiplier = (int)0x12A0,
            DiscoThMultiplier = (int)0x12A2,
            PoverMultiplier = (int)0x12A4,
            PoverDivider = (int)0x12A6,
            IcutMaxAt = (int)0x12A8,
            LocalTotalRealPowerCons = (int)0x12AA,
            LocalTotalCalcPowerCons = (int)0x12AC,
            LocalCriticalPriPowerCons = (int)0x12AE,
            LocalHighPriPowerCons = (int)0x12B0,
            LocalLowPriPowerCons = (int)0x12B2,
            Port0PowerCons = (int)0x12B4,
            Port1PowerCons = (int)0x12B6,
            Port2PowerCons = (int)0x12B8,
            Port3PowerCons = (int)0x12BA,
            Port4PowerCons = (int)0x12BC,
            Port5PowerCons = (int)0x12BE,
            Port6PowerCons = (int)0x12C0,
            Port7PowerCons = (int)0x12C2,
            Port8PowerCons = (int)0x12C4,
            Port9PowerCons = (int)0x12C6,
            Port10PowerCons = (int)0x12C8,
            Port11PowerCons = (int)0x12CA,
            CriticalPriStartupPowerReq = (int)0x12CC,
            HighPriStartupPowerReq = (int)0x12CE,
            LowPriStartupPowerReq = (int)0x12D0,
            ChipTotalCurrentCons = (int)0x12D2,
            PowerRequestFlags = (int)0x12D4
        }

        /// <summary>
        /// Three port tables of twelve: Portn_CR = 0x131A + 2n, Portn_PPL = 0x1334 + 2n and
        /// Portn_TPPL = 0x134C + 2n. DisPortsCmd at 0x1332 sits between the first two tables, so
        /// the PPL table starts 0x1A after the CR table rather than 0x18. The TPPL table starts
        /// exactly 0x18 after the PPL table.
        /// </summary>
        public enum PORT_CFG_e
        {
            Port0_CR = (int)0x131A,
            Port1_CR = (int)0x131C,
            Port2_CR = (int)0x131E,
            Port3_CR = (int)0x1320,
            Port4_CR = (int)0x1322,
            Port5_CR = (int)0x1324,
            Port6_CR = (int)0x1326,
            Port7_CR = (int)0x1328,
            Port8_CR = (int)0x132A,
            Port9_CR = (int)0x132C,
            Port10_CR = (int)0x132E,
            Port11_CR = (int)0x1330,
            DisPortsCmd = (int)0x1332,
            Port0_PPL = (int)0x1334,
            Port1_PPL = (int)0x1336,
            Port2_PPL = (int)0x1338,
            Port3_PPL = (int)0x133A,
            Port4_PPL = (int)0x133C,
            Port5_PPL = (int)0x133E,
            Port6_PPL = (int)0x1340,
            Port7_PPL = (int)0x1342,
            Port8_PPL = (int)0x1344,
            Port9_PPL = (int)0x1346,
            Port10_PPL = (int)0x1348,
            Port11_PPL = (int)0x134A,
            Port0_TPPL = (int)0x134C,
            Port1_TPPL = (int)0x134E,
            Port2_TPPL = (int)0x1350,
            Port3_TPPL = (int)0x1352,
            Port4_TPPL = (int)0x1354,
            Port5_TPPL = (int)0x1356,
            Port6_TPPL = (int)0x1358,
            Port7_TPPL = (int)0x135A,
            Port8_TPPL = (int)0x135C,
            Port9_TPPL = (int)0x135E,
            Port10_TPPL = (int)0x1360,
            Port11_TPPL = (int)0x1362
        }

        public enum PORT_IND_e
        {
            IndicationClearPortSelect = (int)0x1364,
            ProblemPortsList = (int)0x1366
        }

        /// <summary>
        /// Per-port entries come in blocks of twelve, each 0x18 long, with port n at the block
        /// start + 2n. The SR block starts at 0x11AA and the Class block at 0x11C2. ClassResults at
        /// 0x11DA ends these two blocks.
        /// </summary>
        public enum PORT_STATUS_e
        {
            Port0_SR = (int)0x11AA,
            Port1_SR = (int)0x11AC,
            Port2_SR = (int)0x11AE,
            Port3_SR = (int)0x11B0,
            Port4_SR = (int)0x11B2,
            Port5_SR = (int)0x11B4,
            Port6_SR = (int)0x11B6,
            Port7_SR = (int)0x11B8,
            Port8_SR = (int)0x11BA,
            Port9_SR = (int)0x11BC,
            Port10_SR = (int)0x11BE,
            Port11_SR = (int)0x11C0,
            Port0_Class = (int)0x11C2,
            Port1_Class = (int)0x11C4,
            Port2_Class = (int)0x11C6,
            Port3_Class = (int)0x11C8,
            Port4_Class = (int)0x11CA,
            Port5_Class = (int)0x11CC,
            Port6_Class = (int)0x11CE,
            Port7_Class = (int)0x11D0,
            Port8_Class = (int)0x11D2,
            Port9_Class = (int)0x11D4,
            Port10_Class = (int)0x11D6,
            Port11_Class = (int)0x11D8,
            ClassResults = (int)0x11DA,
            /// <summary>
            /// From 0x11DC, eight more blocks run back to back, each starting 0x18 after the
            /// previous one. They are LastDisconnect, InvalidSigCnt, PowerDeniedCnt, OverloadCnt,
            /// UnderloadCnt, ShortCnt, ClassErrorCnt and Indications. For example, Port7OverloadCnt
            /// = 0x1224 + 14 = 0x1232.
            /// </summary>
            Port0LastDisconnect = (int)0x11DC,
            Port1LastDisconnect = (int)0x11DE,
            Port2LastDisconnect = (int)0x11E0,
            Port3LastDisconnect = (int)0x11E2,
            Port4LastDisconnect = (int)0x11E4,
            Port5LastDisconnect = (int)0x11E6,
            Port6LastDisconnect = (int)0x11E8,
            Port7LastDisconnect = (int)0x11EA,
            Port8LastDisconnect = (int)0x11EC,
            Port9LastDisconnect = (int)0x11EE,
            Port10LastDisconnect = (int)0x11F0,
            Port11LastDisconnect = (int)0x11F2,
            Port0InvalidSigCnt = (int)0x11F4,
            Port1InvalidSigCnt = (int)0x11F6,
            Port2InvalidSigCnt = (int)0x11F8,
            Port3InvalidSigCnt = (int)0x11FA,
            Port4InvalidSigCnt = (int)0x11FC,
            Port5InvalidSigCnt = (int)0x11FE,
            Port6InvalidSigCnt = (int)0x1200,
            Port7InvalidSigCnt = (int)0x1202,
            Port8InvalidSigCnt = (int)0x1204,
            Port9InvalidSigCnt = (int)0x1206,
            Port10InvalidSigCnt = (int)0x1208,
            Port11InvalidSigCnt = (int)0x120A,
            Port0PowerDeniedCnt = (int)0x120C,
            Port1PowerDeniedCnt = (int)0x120E,
            Port2PowerDeniedCnt = (int)0x1210,
            Port3PowerDeniedCnt = (int)0x1212,
            Port4PowerDeniedCnt = (int)0x1214,
            Port5PowerDeniedCnt = (int)0x1216,
            Port6PowerDeniedCnt = (int)0x1218,
            Port7PowerDeniedCnt = (int)0x121A,
            Port8PowerDeniedCnt = (int)0x121C,
            Port9PowerDeniedCnt = (int)0x121E,
            Port10PowerDeniedCnt = (int)0x1220,
            Port11PowerDeniedCnt = (int)0x1222,
            Port0OverloadCnt = (int)0x1224,
            Port1OverloadCnt = (int)0x1226,
            Port2OverloadCnt = (int)0x1228,
            Port3OverloadCnt = (int)0x122A,
            Port4OverloadCnt = (int)0x122C,
            Port5OverloadCnt = (int)0x122E,
            Port6OverloadCnt = (int)0x1230,
            Port7OverloadCnt = (int)0x1232,
            Port8OverloadCnt = (int)0x1234,
            Port9OverloadCnt = (int)0x1236,
            Port10OverloadCnt = (int)0x1238,
            Port11OverloadCnt = (int)0x123A,
            Port0UnderloadCnt = (int)0x123C,
            Port1UnderloadCnt = (int)0x123E,
            Port2UnderloadCnt = (int)0x1240,
            Port3UnderloadCnt = (int)0x1242,
            Port4UnderloadCnt = (int)0x1244,
            Port5UnderloadCnt = (int)0x1246,
            Port6UnderloadCnt = (int)0x1248,
            Port7UnderloadCnt = (int)0x124A,
            Port8UnderloadCnt = (int)0x124C,
            Port9UnderloadCnt = (int)0x124E,
            Port10UnderloadCnt = (int)0x1250,
            Port11UnderloadCnt = (int)0x1252,
            Port0ShortCnt = (int)0x1254,
            Port1ShortCnt = (int)0x1256,
            Port2ShortCnt = (int)0x1258,
            Port3ShortCnt = (int)0x125A,
            Port4ShortCnt = (int)0x125C,
            Port5ShortCnt = (int)0x125E,
            Port6ShortCnt = (int)0x1260,
            Port7ShortCnt = (int)0x1262,
            Port8ShortCnt = (int)0x1264,
            Port9ShortCnt = (int)0x1266,
            Port10ShortCnt = (int)0x1268,
            Port11ShortCnt = (int)0x126A,
            Port0ClassErrorCnt = (int)0x126C,
            Port1ClassErrorCnt = (int)0x126E,
            Port2ClassErrorCnt = (int)0x1270,
            Port3ClassErrorCnt = (int)0x1272,
            Port4ClassErrorCnt = (int)0x1274,
            Port5ClassErrorCnt = (int)0x1276,
            Port6ClassErrorCnt = (int)0x1278,
            Port7ClassErrorCnt = (int)0x127A,
            Port8ClassErrorCnt = (int)0x127C,
            Port9ClassErrorCnt = (int)0x127E,
            Port10ClassErrorCnt = (int)0x1280,
            Port11ClassErrorCnt = (int)0x1282,
            Port0Indications = (int)0x1284,
            Port1Indications = (int)0x1286,
            Port2Indications = (int)0x1288,
            Port3Indications = (int)0x128A,
            Port4Indications = (int)0x128C,
            Port5Indications = (int)0x128E,
            Port6Indications = (int)0x1290,
            Port7Indications = (int)0x1292,
            Port8Indications = (int)0x1294,
            Port9Indications = (int)0x1296,
            Port10Indications = (int)0x1298,
            Port11Indications = (int)0x129A,
            /// <summary>
            /// This is the last member of the group. PM_SLAVE_e continues at the next even address,
            /// 0x129E.
            /// </summary>
            Port_PM_Indication = (int)0x129C
        }

        public enum RES_CFG_e
        {
            Pre1_DacData = (int)0x116A,
            Pre2_DacData = (int)0x116C,
            LD1_DacData = (int)0x116E,
            LD2_DacData = (int)0x1170,
            Pre1Length = (int)0x1172,
            Pre2Length = (int)0x1174,
            LD1Length = (int)0x1176,
            LD2Length = (int)0x1178,
            ResDetPreTh = (int)0x117A,
            ResDetDeltaMarginMultiplyer = (int)0x117C
        }

        public enum RES_RSLT_e
        {
            ResDetPreRslt = (int)0x117E,
            ResDetDelta1Rslt = (int)0x1180,
            ResDetDelta2Rslt = (int)0x1182,
            ResDetResult = (int)0x1184,
            ResDetDelta1Reject = (int)0x1186,
            ResDetDelta2Reject = (int)0x1188
        }

        /// <summary>
        /// Steps of 2 from 0x0180, except that no member takes 0x01A0: RTP_VACCLBNEG is 0x019E and
        /// RTP_ACD2KEN is 0x01A2. Code that derives a member by adding to RTP_PDP has to allow for
        /// this jump.
        /// </summary>
        public enum RTP_e
        {
            RTP_PDP = 0x0180,
            RTP_POFF = 0x0182,
            RTP_PUSHOFF = 0x0184,
            RTP_PUSHON = 0x0186,
            RTP_CR = 0x0188,
            RTP_SR = 0x018A,
            RTP_PTYPE = 0x018C,
            RTP_VPMESEN = 0x018E,
            RTP_OVLIND = 0x0190,
            RTP_SCIND = 0x0192,
            RTP_UDLIND = 0x0194,
            RTP_UDLEN = 0x0196,
            RTP_ACDEN = 0x0198,
            RTP_ACDD = 0x019A,
            RTP_VACCLBPOS = 0x019C,
            RTP_VACCLBNEG = 0x019E,
            RTP_ACD2KEN = 0x01A2,
            RTP_ADCD = 0x01A4,
            RTP_ADCCAL = 0x01A6,
            RTP_ADCCR = 0x01A8,
            RTP_ADCGAININ = 0x01AA,
            RTP_ADCSTP = 0x01AC,
            RTP_ADCACPS = 0x01AE,
            RTP_ADCPS = 0x01B0,
            RTP_ADCFS = 0x01B2,
            RTP_ACDBG = 0x01B4,
            RTP_SLOTCFG = 0x01B6,
            RTP_BBMCFG = 0x01B8,
            RTP_2KMSK = 0x01BA
        }

        /// <summary>
        /// Some runs here differ by 1 between consecutive members and others by 2, so each port
        /// address depends on its run. OVL_Pn_ICUT = 0x1000 + n, OVL_Pn_TOVL_CNT = 0x1012 + 2n,
        /// Pn_ISENSE = 0x1044 + 2n and UDL_AC_Pn_AC_CYC = 0x109E + n. For port 5 these give 0x1005,
        /// 0x101C, 0x104E and 0x10A3.
        /// </summary>
        public enum RTP_RAM_e
        {
            OVL_P0_ICUT = 0x1000,
            OVL_P1_ICUT = 0x1001,
            OVL_P2_ICUT = 0x1002,
            OVL_P3_ICUT = 0x1003,
            OVL_P4_ICUT = 0x1004,
            OVL_P5_ICUT = 0x1005,
            OVL_P6_ICUT = 0x1006,
            OVL_P7_ICUT = 0x1007,
            OVL_P8_ICUT = 0x1008,
            OVL_P9_ICUT = 0x1009,
            OVL_P10_ICUT = 0x100A,
            OVL_P11_ICUT = 0x100B,
            /// <summary>
            /// The step returns to 2 here, right after the twelve one-apart ICUT members end at
            /// 0x100B.
            /// </summary>
            ISENSE_VPM_TH = 0x100C,
            TOVLD_AF = 0x100E,
            TOVLD_AT = 0x1010,
            OVL_P0_TOVL_CNT = 0x1012,
            OVL_P1_TOVL_CNT = 0x1014,
            OVL_P2_TOVL_CNT = 0x1016,
            OVL_P3_TOVL_CNT = 0x1018,
            OVL_P4_TOVL_CNT = 0x101A,
            OVL_P5_TOVL_CNT = 0x101C,
            OVL_P6_TOVL_CNT = 0x101E,
            OVL_P7_TOVL_CNT = 0x1020,
            OVL_P8_TOVL_CNT = 0x1022,
            OVL_P9_TOVL_CNT = 0x1024,
            OVL_P10_TOVL_CNT = 0x1026,
            OVL_P11_TOVL_CNT = 0x1028,
            /// <summary>
            /// UDL_DC_TMPS and UDL_DC_TMPDO are one apart. After them, each port owns an adjacent
            /// pair: TMPS_CNT at 0x102C + 2n and TMPDO_CNT one above it. Port 4, for example, gets
            /// 0x1034 and 0x1035.
            /// </summary>
            UDL_DC_TMPS = 0x102A,
            UDL_DC_TMPDO = 0x102B,
            UDL_DC_P0_TMPS_CNT = 0x102C,
            UDL_DC_P0_TMPDO_CNT = 0x102D,
            UDL_DC_P1_TMPS_CNT = 0x102E,
            UDL_DC_P1_TMPDO_CNT = 0x102F,
            UDL_DC_P2_TMPS_CNT = 0x1030,
            UDL_DC_P2_TMPDO_CNT = 0x1031,
            UDL_DC_P3_TMPS_CNT = 0x1032,
            UDL_DC_P3_TMPDO_CNT = 0x1033,
            UDL_DC_P4_TMPS_CNT = 0x1034,
            UDL_DC_P4_TMPDO_CNT = 0x1035,
            UDL_DC_P5_TMPS_CNT = 0x1036,
            UDL_DC_P5_TMPDO_CNT = 0x1037,
            UDL_DC_P6_TMPS_CNT = 0x1038,
            UDL_DC_P6_TMPDO_CNT = 0x1039,
            UDL_DC_P7_TMPS_CNT = 0x103A,
            UDL_DC_P7_TMPDO_CNT = 0x103B,
            UDL_DC_P8_TMPS_CNT = 0x103C,
            UDL_DC_P8_TMPDO_CNT = 0x103D,
            UDL_DC_P9_TMPS_CNT = 0x103E,
            UDL_DC_P9_TMPDO_CNT = 0x103F,
            UDL_DC_P10_TMPS_CNT = 0x1040,
            UDL_DC_P10_TMPDO_CNT = 0x1041,
            UDL_DC_P11_TMPS_CNT = 0x1042,
            UDL_DC_P11_TMPDO_CNT = 0x1043,
            P0_ISENSE = 0x1044,
            P1_ISENSE = 0x1046,
            P2_ISENSE = 0x1048,
            P3_ISENSE = 0x104A,
            P4_ISENSE = 0x104C,
            P5_ISENSE = 0x104E,
            P6_ISENSE = 0x1050,
            P7_ISENSE = 0x1052,
            P8_ISENSE = 0x1054,
            P9_ISENSE = 0x1056,
            P10_ISENSE = 0x1058,
            P11_ISENSE = 0x105A,
            VMAIN = 0x105C,
            VTEMP0 = 0x105E,
            VTEMP1 = 0x1060,
            /// <summary>
            /// UDL_DC_THRESHOLD and UDL_AC_CYC_TH are one apart, at 0x1062 and 0x1063. The run
            /// returns to steps of 2 at UDL_AC_REF_AMP, 0x1064.
            /// </summary>
            UDL_DC_THRESHOLD = 0x1062,
            UDL_AC_CYC_TH = 0x1063,
            UDL_AC_REF_AMP = 0x1064,
            UDL_AC_REF_MAX = 0x1066,
            UDL_AC_REF_MIN = 0x1068,
            /// <summary>
            /// Each port takes four addresses: MAX at 0x106A + 4n and MIN two above it. Port 3, for
            /// example, gives 0x1076 and 0x1078, and port 11 ends at 0x1098.
            /// </summary>
            UDL_AC_P0_MAX = 0x106A,
            UDL_AC_P0_MIN = 0x106C,
            UDL_AC_P1_MAX = 0x106E,
            UDL_AC_P1_MIN = 0x1070,
            UDL_AC_P2_MAX = 0x1072,
            UDL_AC_P2_MIN = 0x1074,
            UDL_AC_P3_MAX = 0x1076,
            UDL_AC_P3_MIN = 0x1078,
            UDL_AC_P4_MAX = 0x107A,
            UDL_AC_P4_MIN = 0x107C,
            UDL_AC_P5_MAX = 0x107E,
            UDL_AC_P5_MIN = 0x1080,
            UDL_AC_P6_MAX = 0x1082,
            UDL_AC_P6_MIN = 0x1084,
            UDL_AC_P7_MAX = 0x1086,
            UDL_AC_P7_MIN = 0x1088,
            UDL_AC_P8_MAX = 0x108A,
            UDL_AC_P8_MIN = 0x108C,
            UDL_AC_P9_MAX = 0x108E,
            UDL_AC_P9_MIN = 0x1090,
            UDL_AC_P10_MAX = 0x1092,
            UDL_AC_P10_MIN = 0x1094,
            UDL_AC_P11_MAX = 0x1096,
            UDL_AC_P11_MIN = 0x1098,
            AC_PORT_MAX_DBG = 0x109A,
            AC_PORT_MIN_DBG = 0x109C,
            /// <summary>
            /// Twelve members one apart, 0x109E to 0x10A9. They end this group, and VPM_RAM_e
            /// starts at the next address, 0x10AA.
            /// </summary>
            UDL_AC_P0_AC_CYC = 0x109E,
            UDL_AC_P1_AC_CYC = 0x109F,
            UDL_AC_P2_AC_CYC = 0x10A0,
            UDL_AC_P3_AC_CYC = 0x10A1,
            UDL_AC_P4_AC_CYC = 0x10A2,
            UDL_AC_P5_AC_CYC = 0x10A3,
            UDL_AC_P6_AC_CYC = 0x10A4,
            UDL_AC_P7_AC_CYC = 0x10A5,
            UDL_AC_P8_AC_CYC = 0x10A6,
            UDL_AC_P9_AC_CYC = 0x10A7,
            UDL_AC_P10_AC_CYC = 0x10A8,
            UDL_AC_P11_AC_CYC = 0x10A9
        }

        public enum SPI_EXT_SYNC_e
        {
            SPI_ExtSyncType = (int)0x13A8
        }

        /// <summary>
        /// Seven addresses two apart, from 0x0100 to 0x010C. This is the lowest block in the class.
        /// </summary>
        public enum SPIC_e
        {
             SPIC_CR = 0x0100,
             SPIC_SR = 0x0102,
             SPIC_INVADDR = 0x0104,
             SPIC_NOWORD = 0x0106,
             SPIC_CTRL = 0x0108,
             SPIC_INTADD = 0x010A,
             SPIC_IRQ = 0x010C
        }

        public enum SPIC_RAM_e
        {
            SPIC_EXTADD = 0x112A
        }

        /// <summary>
        /// There are five DvDtSecnDelta members, from 0x1196 to 0x119E, but only four
        /// DvDtSecnEndSmpNo members, from 0x11A0 to 0x11A6. DvDtEndVth at 0x11A8 follows them, and
        /// PORT_STATUS_e starts at 0x11AA.
        /// </summary>
        public enum STARTUP_CFG_e
        {
            StartupCR = (int)0x1190,
            StartupLength = (int)0x1192,
            StartupDelay = (int)0x1194,
            DvDtSec1Delta = (int)0x1196,
            DvDtSec2Delta = (int)0x1198,
            DvDtSec3Delta = (int)0x119A,
            DvDtSec4Delta = (int)0x119C,
            DvDtSec5Delta = (int)0x119E,
            DvDtSec1EndSmpNo = (int)0x11A0,
            DvDtSec2EndSmpNo = (int)0x11A2,
            DvDtSec3EndSmpNo = (int)0x11A4,
            DvDtSec4EndSmpNo = (int)0x11A6,
            DvDtEndVth = (int)0x11A8
        }

        /// <summary>
        /// SysFlags at 0x1160 opens the upper run. From here to SPI_EXT_SYNC_e's 0x13A8, each even
        /// address has one member across the groups, with no repeats. In address order the groups
        /// are SW_CFG, RES_CFG, RES_RSLT, CLASS_CFG, CAP_RSLT, STARTUP_CFG, PORT_STATUS, PM_SLAVE,
        /// PM_MASTER, MISC_CFG, MISC_IND, SW_LSD, I2C_EXT_SYNC, PORT_CFG, PORT_IND, MACRO,
        /// PM_SLAVE_CFG, PM_MASTER_CFG, SW_MODE, USER, EXT_RPR, INT_OUT and SPI_EXT_SYNC.
        /// </summary>
        public enum SW_CFG_e
        {
            SysFlags = (int)0x1160,
            SWVersion = (int)0x1162,
            InitReg = (int)0x1164,
            EnhModeVerifKey = (int)0x1166,
            SW_BootState = (int)0x1168
        }

        public enum SW_LSD_e
        {
            SW_LSD_CR = (int)0x1316
        }

        public enum SW_MODE_e
        {
            SW_ConfigReg = (int)0x139E
        }

        public enum USER_e
        {
            UserStatusReg = (int)0x13A0
        }

        /// <summary>
        /// Seventeen addresses two apart, from 0x01C0 to 0x01E0.
        /// </summary>
        public enum VPM_e
        {
             VPM_CR = 0x01C0,
             VPM_SR = 0x01C2,
             VPM_VPMR = 0x01C4,
             VPM_CDMR = 0x01C6,
             VPM_CDREND = 0x01C8,
             VPM_IRQ = 0x01CA,
             VPM_ADCD = 0x01CC,
             VPM_ADCCAL = 0x01CE,
             VPM_ADCCR = 0x01D0,
             VPM_ADCSTP = 0x01D2,
             VPM_ADCFS = 0x01D4,
             VPM_ADCPS = 0x01D6,
             VPM_CLST = 0x01D8,
             VPM_CSLTDG = 0x01DA,
             VPM_SLOTSIZE = 0x01DC,
             VPM_ANLGSTP0 = 0x01DE,
             VPM_ANLGSTP1 = 0x01E0
        }

        /// <summary>
        /// This group starts at 0x10AA, directly after RTP_RAM_e's last member, 0x10A9.
        /// VPM_VPORT_n_MES = 0x10AC + 2n for n = 0 to 11, ending at 0x10C2.
        /// </summary>
        public enum VPM_RAM_e
        {
            VPM_VMAIN_MES = 0x10AA,
            VPM_VPORT_0_MES = 0x10AC,
            VPM_VPORT_1_MES = 0x10AE,
            VPM_VPORT_2_MES = 0x10B0,
            VPM_VPORT_3_MES = 0x10B2,
            VPM_VPORT_4_MES = 0x10B4,
            VPM_VPORT_5_MES = 0x10B6,
            VPM_VPORT_6_MES = 0x10B8,
            VPM_VPORT_7_MES = 0x10BA,
            VPM_VPORT_8_MES = 0x10BC,
            VPM_VPORT_9_MES = 0x10BE,
            VPM_VPORT_10_MES = 0x10C0,
            VPM_VPORT_11_MES = 0x10C2,
            VPM_LD_REF_PORT = 0x10C4,
            SC_V_LOW_TH_AF = 0x10C6,
            SC_V_LOW_TH_AT = 0x10C8,
            SC_V_HIGH_TH_AF = 0x10CA,
            SC_V_HIGH_TH_AT = 0x10CC,
            /// <summary>
            /// TLIM and SC_TFB are one apart. After them, each port's TLIM_PORT_n_CNT and
            /// SC_TFB_PORT_n_CNT sit at 0x10D0 + 2n and the address above it. Port 6, for example,
            /// gives 0x10DC and 0x10DD.
            /// </summary>
            TLIM = 0x10CE,
            SC_TFB = 0x10CF,
            TLIM_PORT_0_CNT = 0x10D0,
            SC_TFB_PORT_0_CNT = 0x10D1,
            TLIM_PORT_1_CNT = 0x10D2,
            SC_TFB_PORT_1_CNT = 0x10D3,
            TLIM_PORT_2_CNT = 0x10D4,
            SC_TFB_PORT_2_CNT = 0x10D5,
            TLIM_PORT_3_CNT = 0x10D6,
            SC_TFB_PORT_3_CNT = 0x10D7,
            TLIM_PORT_4_CNT = 0x10D8,
            SC_TFB_PORT_4_CNT = 0x10D9,
            TLIM_PORT_5_CNT = 0x10DA,
            SC_TFB_PORT_5_CNT = 0x10DB,
            TLIM_PORT_6_CNT = 0x10DC,
            SC_TFB_PORT_6_CNT = 0x10DD,
            TLIM_PORT_7_CNT = 0x10DE,
            SC_TFB_PORT_7_CNT = 0x10DF,
            TLIM_PORT_8_CNT = 0x10E0,
            SC_TFB_PORT_8_CNT = 0x10E1,
            TLIM_PORT_9_CNT = 0x10E2,
            SC_TFB_PORT_9_CNT = 0x10E3,
            TLIM_PORT_10_CNT = 0x10E4,
            SC_TFB_PORT_10_CNT = 0x10E5,
            TLIM_PORT_11_CNT = 0x10E6,
            SC_TFB_PORT_11_CNT = 0x10E7,
            /// <summary>
            /// Thirty-three members with VPM_CDR_MES_n = 0x10E8 + 2n for n = 0 to 32, ending at
            /// 0x10E8 + 64 = 0x1128. SPIC_RAM_e's 0x112A follows them.
            /// </summary>
            VPM_CDR_MES_0 = 0x10E8,
            VPM_CDR_MES_1 = 0x10EA,
            VPM_CDR_MES_2 = 0x10EC,
            VPM_CDR_MES_3 = 0x10EE,
            VPM_CDR_MES_4 = 0x10F0,
            VPM_CDR_MES_5 = 0x10F2,
            VPM_CDR_MES_6 = 0x10F4,
            VPM_CDR_MES_7 = 0x10F6,
            VPM_CDR_MES_8 = 0x10F8,
            VPM_CDR_MES_9 = 0x10FA,
            VPM_CDR_MES_10 = 0x10FC,
            VPM_CDR_MES_11 = 0x10FE,
            VPM_CDR_MES_12 = 0x1100,
            VPM_CDR_MES_13 = 0x1102,
            VPM_CDR_MES_14 = 0x1104,
            VPM_CDR_MES_15 = 0x1106,
            VPM_CDR_MES_16 = 0x1108,
            VPM_CDR_MES_17 = 0x110A,
            VPM_CDR_MES_18 = 0x110C,
            VPM_CDR_MES_19 = 0x110E,
            VPM_CDR_MES_20 = 0x1110,
            VPM_CDR_MES_21 = 0x1112,
            VPM_CDR_MES_22 = 0x1114,
            VPM_CDR_MES_23 = 0x1116,
            VPM_CDR_MES_24 = 0x1118,
            VPM_CDR_MES_25 = 0x111A,
            VPM_CDR_MES_26 = 0x111C,
            VPM_CDR_MES_27 = 0x111E,
            VPM_CDR_MES_28 = 0x1120,
            VPM_CDR_MES_29 = 0x1122,
            VPM_CDR_MES_30 = 0x1124,
            VPM_CDR_MES_31 = 0x1126,
            VPM_CDR_MES_32 = 0x1128
        }
    }
}
