/*
 * Static numeric constants: hours and days in a 365-day year (8760 = 365 × 24) and fixed
 * consumption figures for several devices. Every value is a public mutable double.
 */
namespace EEPoE_ns
{
    public static class globals_EEPoE
    {
        public static double dTOTAL_HOURS_PER_YEAR = 8760;
        public static double dTOTAL_DAYS_PER_YEAR = 365;

        public static double dARUBA_PD_CONSUMPTION = 20;
        public static double dFUJITSU_ZERO_CLIENT_CONSUMPTION = 32;
        public static double dCALRANEX_WLAN_PD_CONSUMPTION = 20;
        public static double dCALRANEX_PHONE_PD_CONSUMPTION = 15;
    
    }
}
