/*
 * Packet_t subtype with no overrides, passing 255 to its base constructor.
 */
using static Global_ns.GlobalsGen;


using ClassNode = Global_ns.Node_t;



namespace Packet_ns
{
    public class NullPacket_t : Packet_t
    {

    

        public NullPacket_t() : base(255) { }
      
    }
}
