/*
 * Sends one SPI command for a single fixed product type and returns the bytes left in the message
 * once the transfer completes. The constructor stores itself as the static instance, so
 * getInstance throws until an endpoint has been built. SendSPICommand builds the frame through the
 * packet manager, queues it on the transport driver, blocks in WaitGetData, and then copies the
 * result out.
 */
using System;
using Global_ns;
using Packet_ns;

namespace EndPoint_ns
{
    public class BL_EVEREST_SPI_EndPoint_t : CommEndPoint_t
    {
        static BL_EVEREST_SPI_EndPoint_t m_Instance = null;
        //----------------------------------------------------------------------------------------------
        public BL_EVEREST_SPI_EndPoint_t() 
            : base(ProductTypes_e.PRODUCT_TYPE_BL_EVEREST_SPI, null)
        {
            // A later construction replaces the instance that getInstance returns.
            m_Instance = this;
        }
        //----------------------------------------------------------------------------------------------
        public static BL_EVEREST_SPI_EndPoint_t getInstance()
        {
            if (m_Instance != null)
                return m_Instance;
            else
                throw new Exception("Create instance of BL_EVEREST_SPI_EndPoint");
        }
        //----------------------------------------------------------------------------------------------
        public void SendSPICommand(ref Node_t txMsg, byte[] TxByteDataArr, int number_of_tx_bytes, ref byte[] RxByteDataArr, ref int number_of_rx_bytes, int time_to_wait_after_command, bool clearMsgStack)
        {
            try
            {
                tPacketManager.tBL_SPI_Everest_Packet.BuildWriteCommand(ref txMsg, TxByteDataArr, number_of_tx_bytes, time_to_wait_after_command);
                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
                WaitGetData(ref txMsg);
                // The count and the bytes are read from the tx-side fields of txMsg after
                // WaitGetData returns. RxByteDataArr must be at least that long, or the copy
                // throws IndexOutOfRangeException.
                number_of_rx_bytes = txMsg.iBytesArrTxData_length;
                for (int i = 0; i < number_of_rx_bytes; i++)
                    RxByteDataArr[i] = txMsg.byArrTxData[i];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
