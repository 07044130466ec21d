/*
 * Holds one register's name, byte address, current and default values, and an integer result.
 */
namespace Globals_RegistersAccess_ns
{
    public class CompareRegisters_t
    {
        public string sRegisterName;
        public byte byRegisterAddress;
        public byte byValue;
        public byte byDefaultValue;
        public int iResult;
    }
}
