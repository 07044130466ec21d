/*
 * Configuration of one named rail: sequence priority, time delay, default voltage with minimum and
 * maximum, and slew rate.
 */
namespace Globals_RegistersAccess_ns
{
    public class LX7171_Rail_configuration_t
    {
        public string sRailName;
        public byte bySequencePriority;
        public int iTimeDelay;
        public double dDefaultVoltageValue;
        public double dDefaultVoltageVMin;
        public double dDefaultVoltageVMax;
        public byte bySlewRate;
    }
}
