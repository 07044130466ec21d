/*
 * Builds PoE auto-mode register read and write commands. The Send methods build the packet and
 * queue it on the transport driver with the shared SyncOperationDone_EP event, without waiting for
 * a reply. The Add methods only build the packet into txMsg and queue nothing, which leaves
 * sending to the caller. getInstance returns the last constructed instance and throws before the
 * first construction.
 */
using System;
using Global_ns;

namespace EndPoint_ns
{
	public class PoEDraverexAutoModeEndPoint_t : CommEndPoint_t
	{
		private static PoEDraverexAutoModeEndPoint_t m_Instance = null;

		#region constractor	
		public PoEDraverexAutoModeEndPoint_t(ProductTypes_e productTypes)
			: base(productTypes, null)
		{
			m_Instance = this;
		}
		#endregion constractor
		#region methods
		public static PoEDraverexAutoModeEndPoint_t getInstance()
		{
			if (m_Instance == null)
				throw new Exception("First creat PoEDraverexAutoModeEndPoint instance");
			return m_Instance;
		}

		public  void SendReadASyncCommandAutoMode(ref Node_t txMsg, string funcName, int regAddr, byte DeviceAddr, UInt16 chipNumber, Int16 portNumber, Int16 physicalPortNumber, Int16 virtualPortNumber, bool clearMsgStack)
		{
			tPacketManager.tPoEDraverexAutoModePacket.BuildReadAutoModeCmd(ref txMsg, funcName, regAddr,  DeviceAddr,chipNumber,  portNumber);
			tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
		}

		public  void SendWriteASyncCommandAutoMode(ref Node_t txMsg, string funcName, int regAddr, int data, byte DeviceAddr, bool clearMsgStack)
		{
			tPacketManager.tPoEDraverexAutoModePacket.buildWriteAutoModeCmd(ref txMsg, funcName, regAddr, data, DeviceAddr);
			tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg,ref SyncOperationDone_EP);
		}

		public void AddPoEReadASyncCommandAutoMode(ref Node_t txMsg, string funcName, int regAddr, byte DeviceAddr, UInt16 chipNumber, Int16 portNumber, Int16 physicalPortNumber, Int16 virtualPortNumber, bool clearMsgStack)
		{
			// Builds the same read packet as SendReadASyncCommandAutoMode but leaves it in txMsg
			// for the caller to queue.
			tPacketManager.tPoEDraverexAutoModePacket.BuildReadAutoModeCmd(ref txMsg, funcName, regAddr, DeviceAddr, chipNumber, portNumber);			
		}

		public void AddPoEWriteASyncCommandAutoMode(ref Node_t txMsg, string funcName, int regAddr, int data, byte DeviceAddr, bool clearMsgStack)
		{
			// Builds the same write packet as SendWriteASyncCommandAutoMode and does not hand it
			// to the transport driver.
			tPacketManager.tPoEDraverexAutoModePacket.buildWriteAutoModeCmd(ref txMsg, funcName, regAddr, data, DeviceAddr);
		}
		#endregion methods	
	}
}
