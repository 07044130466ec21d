/*
 * Builds FPGA UART read and write commands through the packet manager and queues them on the
 * device transport driver with the shared SyncOperationDone_EP event, so the driver can signal
 * completion. No method here waits on that event. getInstance returns the most recently
 * constructed instance.
 */
using Global_ns;
using System;

namespace EndPoint_ns
{
    public class BL_SystemEndPoint_t : CommEndPoint_t
    {
        /// <summary>
        /// Each constructor call sets this, so a later construction replaces an earlier one.
        /// </summary>
        private static BL_SystemEndPoint_t m_Instance = null;

        public BL_SystemEndPoint_t(ProductTypes_e productType)
            : base(productType, null)
        {
            m_Instance = this;
        }

        public static BL_SystemEndPoint_t getInstance()
        {
            if (m_Instance == null)
                throw new Exception("RoseSystemEndPoint is null");
            return m_Instance;
        }

        public void SendFpgaSyncReadCommand(ref Node_t txMsg, String telemetryDescription, byte header, int subject, UInt16 address)
        {
            // The subject is shifted left and its low bit is set to mark a read, so subject 3
            // becomes 7.
            tPacketManager.tFpgaUartPacket.BuildCommand(ref txMsg, telemetryDescription, header, (subject << 1) + 1, address, 0);
            tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg,ref SyncOperationDone_EP);
        }

        public void SendFpgaSyncWriteCommand(ref Node_t txMsg, String telemetryDescription, byte header, int subject, UInt16 address, UInt16 data)
        {
            // The low bit stays clear for a write, so subject 3 becomes 6.
            tPacketManager.tFpgaUartPacket.BuildCommand(ref txMsg, telemetryDescription, header, subject << 1, address, data);
            tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
        }

        private void SendFpgaSyncCommand(ref Node_t txMsg, String telemetryDescription, byte header, int subject, UInt16 address, UInt16 data)
        {
            tPacketManager.tFpgaUartPacket.BuildCommand(ref txMsg, telemetryDescription, header, subject, address, data);
            tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
        }
    }
}
