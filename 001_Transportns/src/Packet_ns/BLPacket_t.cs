/*
 * Declares what every packet builder must provide in order to fill a Node_t with a command. The
 * three BuildCommand overloads differ only in the form of the data argument: a string, one ushort,
 * or a byte array with its length. Each subclass must implement all three. The two virtual hooks
 * have defaults: GetDataFromRecievedMsg does nothing and CheckSumTest reports success.
 */
using System;
using Global_ns;

namespace Packet_ns
{
    public abstract class BLPacket_t : Packet_t
    {
        public BLPacket_t(UInt32 maxCounter) : base(maxCounter) { }
        public abstract void BuildCommand(ref Global_ns.Node_t txMsg, string funcName,
                                                               byte seqNumber, byte blkNumberMsb, byte blkNumberLsb,
                                                               ushort regOffset, Global_ns.BL_COMMAND_TYPE_e commandType,
                                                               ushort regLength, byte I2C_adrress, string dataStrArr);

        public abstract void BuildCommand(ref Global_ns.Node_t txMsg, string funcName,
                                                               byte seqNumber, byte blkNumberMsb, byte blkNumberLsb,
                                                               ushort regOffset, Global_ns.BL_COMMAND_TYPE_e commandType,
                                                               ushort regLength, byte I2C_adrress, ushort dataByte);

        public abstract void BuildCommand(ref Global_ns.Node_t txMsg, string funcName,
                                                               byte seqNumber, byte blkNumberMsb, byte blkNumberLsb,
                                                               ushort regOffset, Global_ns.BL_COMMAND_TYPE_e commandType,
                                                               ushort regLength, byte I2C_adrress, byte[] dataByteArr, int arr_length);


        public virtual void GetDataFromRecievedMsg(ref Global_ns.Node_t RecMsg) { }
        /// <summary>
        /// The default accepts every array, length and checksum value, so a subclass that does not
        /// override it never rejects a received message.
        /// </summary>
        public virtual bool CheckSumTest(ref byte[] dataArr, int array_Length, int checkSumValue) { return true; }
    }
}
