using Helper_definitions_ns;
using DC_NET;
using cs = Global_ns.myGlobalDefinesClass;
using static Global_ns.Globals;
using static Global_ns.GlobalsGen;
using static Global_ns.GlobalEnumerators;


using ClassNode = Global_ns.Node_t;



namespace Packet_ns
{
    /// <summary>
    /// Packet type that only sets the base counter limit.
    /// </summary>
    public class NullPacket_t : Packet_t
    {

    

        public NullPacket_t() : base(255) { }
      
    }
}
