using System.Linq;

namespace Globals_PoE_Enhanced_ns
{
    /// <summary>
    /// NO_CHANGE is pinned at 78, apart from AF = 0, AT = 1 and PoH = 2, so it cannot collide with
    /// them if more port types are added before it.
    /// </summary>
    public enum AF_AT_POH_e{ AF, AT, PoH,NO_CHANGE=78,
        // The views' names; the 4-pair command that changes another field sends the port type unchanged.
        e_AF = AF, e_AT = AT, e_PoH = PoH, AAP_perform_AT_POH = NO_CHANGE };

    public struct Actual_Port_Configuration_t
    {
        public AF_AT_POH_e eAf_At_PoH; //AF/AT/PoH port type
        public bool bForcePower;
        public bool bFourPair_EnDis;
        public bool bLayer2_enabled;
        public bool bPower_reserve_mode_is_active;
        public bool bAuto_Zone2_was_activated;
    }
    /// <summary>
    /// Nine groups of 11 ports each, covering ports 0 to 95; the last group covers 88 to 95 and
    /// holds only 8. HiP_GROUP_4, the group Get_All_HiP_Ports_Power reads 8 ports for, names it.
    /// </summary>
    public enum All_PortsPowerHiP_Group_e{eHiP_PortsPower1_0_10,eHiP_PortsPower2_11_21,eHiP_PortsPower3_22_32,
	eHiP_PortsPower4_33_43,eHiP_PortsPower5_44_54,eHiP_PortsPower6_55_65,eHiP_PortsPower7_66_76,eHiP_PortsPower8_77_87,
	eHiP_PortsPower9_88_95,HiP_GROUP_4=eHiP_PortsPower9_88_95};
    /// <summary>
    /// These values are not 0 and 1. Each member carries an explicit value, 12 and 136, that is
    /// used directly as the number for its half of ports 0 to 95.
    /// </summary>
    public enum AllPortsEnDis_e
    {
        eEnDis_0_47 = 12,
        eEnDis2_48_95 = 136
    }
  

     public struct BPM_Request_Data_t
    {
        public int iRequested_Power_Critical;			// min power for critical ports
        public int iRequested_Power_High;				// min power for high ports
        public int iRequested_Power_Low;				// Low port power
    }

    /* Data structure of the data retrieved from the system for our BPW configuration */
    public struct BPM_Data_t
    {
        public int Calculated_Power_Critical;				// calculated power requested by all chips from the current loop
        public int Calculated_Power_High;					// power high port requested by all chips from the current loop
        public int Calculated_Power_Low;					// power low port requested by all chips from the current loop
        public int Delta_Power;						// delta power
        public byte BPM_Private_Label;					// private label. 1-BPM is in work
    }

    /// <summary>
    /// Standard = 0, Temporary = 1 and Work = 2 by declaration order; reordering the members
    /// changes the stored values.
    /// </summary>
    // The view selects a table by its comparison name; the model reads the same value as its power domain table:
    // the standard table is the one the start-up sets (index 0x00), the temporary the C table (0x80) and the work
    // table the factory table (0xC0, read only).
    public enum  BANK_TABLE_TYPE_e{ Standard ,Temporary ,Work,
        eSTANDARD_COMPARISON_TABLE = Standard, eTEMPORARY_COMPARISON_TABLE = Temporary, eTEMPORARY_SESSION_TABLE = Work,
        BANK_TABLE_TYPE_HPOE_1 = Standard, POWER_DOMAIN_C_TABLE = Temporary, POWER_DOMAIN_FACTORY_TABLE = Work };	//Bank table types
}
