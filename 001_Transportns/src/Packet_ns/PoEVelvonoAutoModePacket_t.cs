using System.Windows.Forms;
using Global_ns;


namespace Packet_ns
{
    /******************************
     * This class is abstract, because it has no one implement for I2C or ESPI - each has to be implement on its own
     * ****************************/
    public abstract class PoEVelvonoAutoModePacket_t : Packet_t
    {
        /// <summary>
        /// maxCounter goes to Packet_t, which keeps it in a static field. The packet built last
        /// therefore sets the counter wrap value for every packet type.
        /// </summary>
        public PoEVelvonoAutoModePacket_t(uint maxCounter):base(maxCounter)
        { }
        public abstract void BuildReadFastCommand(ref Node_t txMsg, string regName, byte deviceAddress, int register_address, int number_of_bytes, object[] objectArr);

        public abstract void BuildReadCommand(ref Node_t txMsg, string regName, byte deviceAddress, int register_address, int number_of_bytes, object[] objectArr);

        public abstract void BuildWriteCommand(ref Node_t txMsg, string regName, byte deviceAddress, int register_address, byte[] TxByteDataArr, int number_of_bytes,object[] objectArr);
    }
}
