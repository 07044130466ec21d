/*
 * Declares the frame builders and the reply check that a PoEDraverex bus implementation provides,
 * on top of the shared Packet_t buffers and message counter.
 */
using System;
using Global_ns;


namespace Packet_ns
{
    /// <summary>
    /// Base for PoEDraverex packet builders. Each bus subclass must supply every frame type and may
    /// throw for the ones it does not support.
    /// </summary>
    public abstract class PoEDraverexPacket_t : Packet_t
    {
        /// <summary>
        /// maxCounter is passed on to Packet_t, which stores it as the shared counter modulus for
        /// all packet types.
        /// </summary>
        public PoEDraverexPacket_t(uint maxCounter):base(maxCounter)
        { }

        /// <summary>
        /// Every builder fills the caller's Node_t in place through the ref parameter instead of
        /// returning a new one.
        /// </summary>
        public abstract void build_SystemStstusAfterReset_message(ref Node_t txMsg, byte deviceAddress);
        public abstract bool IsRecievedMsgOk(ref Node_t msg);
        public abstract void BuildReadAutoModeCmd(ref Node_t txMsg, string funcName, int register_Address, byte DeviceAddr, UInt16 chipNumber, short portNumber);
        public abstract void buildWriteAutoModeCmd(ref Node_t txMsg, string funcName, int register_Address, int data, byte DeviceAddr);
        public abstract void BuildEnhancedModeCommand(ref Node_t msg, string funcName, byte byte0, byte byte1, byte byte2, byte byte3, byte byte4, byte byte5, byte byte6, byte byte7, byte byte8, byte byte9, byte byte10, byte byte11, byte byte12, byte deviceAddress);
        public abstract void BuildEnhancedModeAsyncCommand(ref Node_t txMsg,
                                            byte[] byDataArr,
                                            int iDataArrLen,
                                            byte deviceAddress);
    }
}
