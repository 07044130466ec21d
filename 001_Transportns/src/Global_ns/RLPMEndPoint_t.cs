using System;
using EndPoint_ns;
using Global_ns;
using Packet_ns;
using Transport_ns;

namespace Global_ns
{
    // This class reflect a UDP server end point, our RLPM BLADE host
    // Calling with IP address and port number.
    // Will send all over the network and wait for an answer.
    public class RLPMEndPoint_t : CommEndPoint_t
    {
        private static RLPMEndPoint_t m_Instance = null;
        /// <summary>
        /// Each construction replaces the stored instance, so getInstance returns whichever
        /// endpoint was built last.
        /// </summary>
        public RLPMEndPoint_t() : base(ProductTypes_e.TorritixRLPMReader, null)
        {
            m_Instance = this;
        }
        /// <summary>
        /// Unlike the other singletons, this one never creates itself. A constructor must have run
        /// first or this throws.
        /// </summary>
        static public RLPMEndPoint_t getInstance()
        {
            if (m_Instance == null)
                throw new Exception("First creat RLPMEndPoint instance");

            return m_Instance;
        }

        // Send action and wait for answer.
        public void SendWriteCommand(ref Node_t txMsg, string sBlade, string iIndex, string sParameter, string sData)
        {
            try
            {
                // Needs tPoERLPMPacket to be set, which happens once InitPacket has run with
                // PoERLPM_Packet. Otherwise this throws NullReferenceException.
                tPacketManager.tPoERLPMPacket.BuildTxCommand(ref txMsg, sBlade, iIndex, sParameter, sData);
                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
            }
            catch (Exception error)
            {
                // Rethrowing with "throw error" resets the stack trace to this line.
                throw error;
            }
        }

    }
}
