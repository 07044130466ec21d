/*
 * Fills a Node_t so the transport can send a raw SPI write. The message is pointed at the buffers
 * the Packet_t base holds at the current indices, the caller's bytes are copied in, and the
 * per-byte transmit delay settings come from the global configuration.
 */
using System;

namespace Packet_ns
{
    public class BL_SPI_Everest_Packet_t : Packet_t
    {
        public BL_SPI_Everest_Packet_t() : base(255)
        { }

        public void BuildWriteCommand(ref Global_ns.Node_t txMsg, byte[] TxByteDataArr, int number_of_bytes, int time_to_wait_after_command)
        {
            try
            {
                txMsg.eOperationType = Global_ns.OperationType_e.WRITE_BLOCK;
                txMsg.eCommandType = Global_ns.BL_COMMAND_TYPE_e.SYSTEM_COMMAND;

                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];

                txMsg.sFuncName = "Write SPI command";

                txMsg.iBytesArrTxData_length = number_of_bytes;

                // Copies exactly number_of_bytes bytes. TxByteDataArr and the base buffer must
                // each hold at least that many, or an IndexOutOfRangeException is rethrown to the
                // caller.
                for (int i = 0; i < number_of_bytes; i++)
                    txMsg.byArrTxData[i] = TxByteDataArr[i];

                txMsg.iTime_to_wait_after_command = time_to_wait_after_command;
                txMsg.eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_NO_ERROR;

                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
