/*
 * Declares what a BL_IEVBComm object must offer for BL sync commands: build one into a Node_t and
 * send it, then wait on that message for its completion.
 */
using CommunicationParameters_t = Global_ns.CommunicationParameters_t;
using BL_COMMAND_TYPE_e         = Global_ns.BL_COMMAND_TYPE_e;
using Node_t                    = Global_ns.Node_t;

namespace EndPoint_ns
{
    public interface BL_IEVBComm
    {
        void SendBLSyncCommand(ref Node_t txMsg, string funcName, byte seqNumber, byte blkNumberMsb, byte blkNumberLsb,
                               ushort regOffset, BL_COMMAND_TYPE_e commandType, ushort regLength, byte I2C_adrress, string dataStrArr);
        /// <summary>
        /// Same parameters as the overload above, except that the payload is a single ushort rather
        /// than a string.
        /// </summary>
        void SendBLSyncCommand(ref Node_t txMsg, string funcName, byte seqNumber, byte blkNumberMsb, byte blkNumberLsb,
                               ushort regOffset, BL_COMMAND_TYPE_e commandType, ushort regLength, byte I2C_adrress, ushort dataByte);
        Node_t WaitComplete(ref Node_t msg);
    }
}
