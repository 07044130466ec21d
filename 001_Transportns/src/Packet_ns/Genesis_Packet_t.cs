/*
 * Wraps a caller-supplied byte sequence into an SPI write message with slave-select mode set low,
 * using the base class buffer slots.
 */
using System;
using Global_ns;

namespace Packet_ns
{
    public class Genesis_Packet_t : Packet_t
    {

        public Genesis_Packet_t()
            : base(255)
        {
        }
        public void BuildSpiCommand(ref Global_ns.Node_t txMsg, byte[] byArrdata, int number_of_bytes)
        {
            try
            {

                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                txMsg.eOperationType = Global_ns.OperationType_e.eSpiWrite;
                txMsg.eCommandType = Global_ns.BL_COMMAND_TYPE_e.BL_SPI_COMMAND_WRITE;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                // Copies the first number_of_bytes bytes of byArrdata, so both that array and the
                // TX slot must be at least that long.
                for (int i = 0; i < number_of_bytes; i++)
                    txMsg.byArrTxData[i] = byArrdata[i];

                txMsg.iBytesArrTxData_length = number_of_bytes;
                txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                txMsg.tObjArgs.iSS_mode = Xdimax.Sub20.SpiSS_LO;
                // The args object gets the same array reference and length as the message, so both
                // describe one buffer.
                txMsg.tObjArgs.byArrTxData = txMsg.byArrTxData;
                txMsg.tObjArgs.iBytesArrTxData_length = txMsg.iBytesArrTxData_length;
                txMsg.iTime_to_wait_after_command = 0;
                // Status is preset to passed before anything is sent.
                txMsg.eCommStatus = Global_ns.COMM_STATUS_e.MSG_PASSED;

            }
            catch (Exception e)
            {
                throw e;
            }



        }

     }
}
