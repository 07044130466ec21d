/*
 * Sends IO box UART commands and waits for their replies. SendIOSyncCommand queues a packet with
 * the shared event, and WaitGetData then blocks on that event and copies the reply into the
 * caller's message.
 */
using System;
using Global_ns;

namespace EndPoint_ns
{
    public class IOBoxEndPoint_t : CommEndPoint_t
    {
        private static IOBoxEndPoint_t m_Instance = null;

        public IOBoxEndPoint_t()
            : base(ProductTypes_e.IO_BOX, null)
        {
        }

        public static IOBoxEndPoint_t getInstance()
        {
            // The instance is created lazily here. The constructor does not store itself, so an
            // instance built directly with new is not the one getInstance returns.
            if (m_Instance == null)
				m_Instance = new IOBoxEndPoint_t();
            return m_Instance;
        }

        public void SendIOSyncCommand(ref Node_t txMsg, byte code, byte regAddress, byte regData, byte spare1, byte spare2)
        {
			tPacketManager.tIOUartPacket.BuildCommand(ref txMsg, code, regAddress, regData, spare1, spare2);			
			tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
        }

		public override void WaitGetData(ref Node_t txMsg)
		{
			try
			{
				if (SyncOperationDone_EP.WaitOne(GlobalsGen.iTIMEOUT_COMM_OPERATION_10000, false))
				{
					// The clone is assigned before the status check, so the caller's txMsg holds
					// the reply even when an exception follows.
					txMsg = RxMsg.Clone();

					if (RxMsg.eCommStatus != COMM_STATUS_e.COMM_OK)
						throw new Exception(RxMsg.eCommStatus.ToString());
					// A wrong checksum makes CheckSumTest throw.
					tPacketManager.tIOUartPacket.CheckSumTest(ref RxMsg.byArrRxData);
				}
				else
					throw new Exception(tDeviceTransportDriver.COMM_STATUS_Err.ToString());
			}
			catch (Exception myE)
			{ throw myE; }
		}		
    }
}
