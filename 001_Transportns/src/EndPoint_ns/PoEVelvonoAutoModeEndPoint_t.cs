/*
 * Sends PoE auto-mode register reads and writes as blocking calls. Each method builds the packet,
 * queues it with the shared SyncOperationDone_EP event and then calls WaitGetData on txMsg. Any
 * failure in building, queueing or waiting reaches the caller as an exception.
 */
using System;
using Global_ns;
using System.Windows.Forms;

namespace EndPoint_ns
{
	/// <summary>
	/// Always bound to VELVONO_AUTO_MODE, and each construction replaces the static instance.
	/// </summary>
	public class PoEVelvonoAutoModeEndPoint_t : CommEndPoint_t
	{
		private static PoEVelvonoAutoModeEndPoint_t m_Instance = null;
		public PoEVelvonoAutoModeEndPoint_t()
			: base(ProductTypes_e.VELVONO_AUTO_MODE, null)
		{
			m_Instance = this;
		}

		public static PoEVelvonoAutoModeEndPoint_t getInstance()
		{
			if (m_Instance != null)
				return m_Instance;
			else
				throw new Exception("Create instance of PoEVelvonoAutoModeEndPoint");
		}

		
		public  void SendReadCommand(ref Node_t txMsg, string sRegName, byte byDeviceAddress, int iRegister_address, int iNumber_of_bytes, bool bClearMsgStack)
		{
			try
			{
				tPacketManager.tPoEVelvonoAutoModePacket.BuildReadCommand(ref txMsg, sRegName, byDeviceAddress, iRegister_address, iNumber_of_bytes, null);
				tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
				// This class does not override WaitGetData, so the inherited CommEndPoint_t
				// version handles the reply.
				WaitGetData(ref txMsg);
			}
			catch (Exception myE)
			{ throw myE; }								
		}

		public  void SendWriteCommand(ref Node_t txMsg, string sRegName, byte byDeviceAddress, int iRegister_address, byte[] byArrTxData, int iNumberOfTxBytes, bool bClearMsgStack)
		{
			try
			{
				tPacketManager.tPoEVelvonoAutoModePacket.BuildWriteCommand(ref txMsg, sRegName, byDeviceAddress, iRegister_address, byArrTxData, iNumberOfTxBytes, null);
				tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
				// As with reads, txMsg is handed to WaitGetData straight after queueing, so the
				// write finishes only when the wait returns.
				WaitGetData(ref txMsg);
			}
			catch (Exception myE)
			{ throw myE; }						
		}	
	}
}
