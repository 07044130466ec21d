/*
 * Builds EEPROM write and read commands with the packet manager and queues them on the transport
 * driver with the shared SyncOperationDone_EP event. Both methods return once the message is
 * queued and leave any wait for the reply to the caller. getInstance returns the last constructed
 * instance and throws if none exists.
 */
using Global_ns;
using System;
using System.Windows.Forms;

namespace EndPoint_ns
{
    public class E2EndPoint_t : CommEndPoint_t
    {
        private static E2EndPoint_t m_Instance = null;
        public E2EndPoint_t(ProductTypes_e productType)
            : base(productType, null)
        {
            m_Instance = this;
        }

        public static E2EndPoint_t getInstance()
        {
            if (m_Instance == null)
                throw new Exception("First creat E2EndPoint instance");
            return m_Instance;
        }

        public void SendWriteE2SyncCommand(ref Node_t txMsg, UInt16 RegAddress, byte[] dataArr, int dataStartIndex, int numberOfBytesToTx)
        {
            tPacketManager.tE2Packet.BuildWriteCommand(ref txMsg, OperationType_e.EEPROM, RegAddress, dataArr, dataStartIndex, numberOfBytesToTx);
            tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg,ref SyncOperationDone_EP);
        }

        public void SendReadE2SyncCommand(ref Node_t txMsg, UInt16 RegAddress, int numberOfBytesToTx)
        {
            // A read carries no data, so the array is null and the start index is 0.
            tPacketManager.tE2Packet.BuildReadCommand(ref txMsg, OperationType_e.EEPROM, RegAddress, null, 0, numberOfBytesToTx);
            tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
        }
    }
}
