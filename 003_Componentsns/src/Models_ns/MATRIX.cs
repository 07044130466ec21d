using Globals_PoE_Enhanced_ns;

namespace Models_ns
{
    /// <summary>
    /// The logical-to-physical port matrix that the 4-pair matrix page saves to and loads from an XML file: for
    /// each logical port its first and second physical port, and the port count it was made for.
    /// </summary>
    public class MATRIX
    {
        public byte byNumberOfPorts = PoEGlobals.byMAX_NUMBER_OF_PORTS;
        public byte[] MatrixF = new byte[PoEGlobals.byMAX_NUMBER_OF_PORTS];
        public byte[] MatrixS = new byte[PoEGlobals.byMAX_NUMBER_OF_PORTS];
    }
}
