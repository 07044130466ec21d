using Globals_PoE_Enhanced_ns;

namespace Models_ns
{
    /// <summary>
    /// The logical-to-physical port matrix that the 4-pair matrix page saves to and loads from an XML file: for
    /// each logical port its first and second physical port, and the port count it was made for. The model makes
    /// it before startup knows the port count, so it holds room for the most ports and names the count the system
    /// has when it is saved (a loaded one keeps its file's).
    /// </summary>
    public class MATRIX
    {
        private byte byLoadedNumberOfPorts;
        public byte byNumberOfPorts
        {
            get { return byLoadedNumberOfPorts != 0 ? byLoadedNumberOfPorts : PoEGlobals.byMAX_NUMBER_OF_PORTS; }
            set { byLoadedNumberOfPorts = value; }
        }
        public byte[] MatrixF = new byte[Globals_PoE_Enhanced.byMAX_NUMBER_OF_PORTS];
        public byte[] MatrixS = new byte[Globals_PoE_Enhanced.byMAX_NUMBER_OF_PORTS];
    }
}
