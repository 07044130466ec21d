/*
 * Declares a script step with byte-wide register address, IC address and data, and detection
 * result codes.
 */
namespace SeltaLin
{
    public struct ScriptNode
    {
        public int index;
        public bool IsReadOperation;
        public string registerName;
        public byte registerAddress;
        public byte IcAddress;
        public byte data;
        public int delay;
    }

    /// <summary>
    /// Codes run 0 to 7, and Good is 4.
    /// </summary>
    public enum eDetect
    {
        Unknown = 0,
        Short = 1,
        Cpd_too_high = 2,
        RSIG_too_low = 3,
        Good = 4,
        RSIG_too_high = 5,
        Open_circuit = 6,
        Reserved = 7,
    }
}
