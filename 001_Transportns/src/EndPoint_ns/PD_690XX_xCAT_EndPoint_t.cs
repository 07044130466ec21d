/*
 * Drives a UART-framed device at a given device address with blocking read and write calls. Every
 * method follows one sequence: the UART packet builder fills txMsg, the transport driver queues it
 * with the shared SyncOperationDone_EP signal, and WaitGetData blocks until the driver completes
 * it, leaving the result in txMsg. The constructor records the object as the static instance, so
 * getInstance throws until an endpoint exists and afterwards returns the most recently built one.
 */
using System;

using Global_ns;
using Packet_ns;

namespace EndPoint_ns
{
    public class PD_690XX_xCAT_EndPoint_t : CommEndPoint_t
    {
        static PD_690XX_xCAT_EndPoint_t m_Instance = null;
        //----------------------------------------------------------------------------------------------------
        public PD_690XX_xCAT_EndPoint_t(ProductTypes_e productTypes) :
            base(productTypes, null)
        {
            m_Instance = this;
        }
        //----------------------------------------------------------------------------------------------------
        public static PD_690XX_xCAT_EndPoint_t getInstance()
        {
            if (m_Instance == null)
                throw new Exception("First create PD_690XX_xCAT_EndPoint instance");
            return m_Instance;
        }
        //----------------------------------------------------------------------------------------------------

        public void ReadAllData(ref Node_t txMsg, string funcName, int NumberOfBytesToRead,
                int deviceAddress, bool clearMsgStack)
        {
            try
            {
                tPacketManager.tPOE_PD_690XX_xCAT_UART_Packet.BuildRxCommand(ref txMsg, funcName,
                        NumberOfBytesToRead, deviceAddress);

                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
                // Blocks until the driver signals completion; the outcome is left in txMsg for the
                // caller.
                WaitGetData(ref txMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the same build, push and wait steps as ReadAllData, with the same arguments.
        /// </summary>
        public void Read(ref Node_t txMsg, string funcName, int NumberOfBytesToRead, int deviceAddress, bool clearMsgStack)
        {
            try
            {
                tPacketManager.tPOE_PD_690XX_xCAT_UART_Packet.BuildRxCommand(ref txMsg, funcName,
                        NumberOfBytesToRead, deviceAddress);

                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
                WaitGetData(ref txMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Write(ref Node_t txMsg, string funcName, ref byte[] TxBytesArr, int dataArrLength,
                int delayBetweenBytes_ms, int deviceAddress, bool clearMsgStack)
        {
            try
            {
                // Building must come before the push, because PushAndTriggerMessage queues
                // whatever txMsg holds at that moment.
                tPacketManager.tPOE_PD_690XX_xCAT_UART_Packet.BuildTxCommand(ref txMsg, funcName, ref TxBytesArr,
                        dataArrLength, delayBetweenBytes_ms, deviceAddress);

                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
                WaitGetData(ref txMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
