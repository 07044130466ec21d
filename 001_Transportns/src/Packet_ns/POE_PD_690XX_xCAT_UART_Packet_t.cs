/*
 * Fills a Node_t for an addressed device, either copying caller bytes for transmission or setting
 * up a read of a given byte count. Both builders write into the base class buffer slots, set the
 * Aardvark flags to none and turn I2C high-speed mode off. Each returns the same message it filled
 * through the ref parameter.
 */
using System;


namespace Packet_ns
{
    public class POE_PD_690XX_xCAT_UART_Packet_t : Packet_t 
    {

        public POE_PD_690XX_xCAT_UART_Packet_t()
            : base(255) 
        {
        }


        public Global_ns.Node_t BuildTxCommand(ref Global_ns.Node_t txMsg, string funcName, ref byte[] txDataArr, int TxDataArrLength, int delayBetweenBytes_ms, int deviceAddress)
        {
            try
            {
                
                // The global delay assigned here is replaced below by delayBetweenBytes_ms, while
                // the byte-by-byte flag keeps its global value.
                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                txMsg.eOperationType = Global_ns.OperationType_e.eSpiWrite;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                int index_g = TxDataArrLength;
                // Copies TxDataArrLength bytes from txDataArr, and that same count becomes the TX
                // length.
                for (int i = 0; i < TxDataArrLength; i++)
                    txMsg.byArrTxData[i] = txDataArr[i];
                
                
                txMsg.iBytesArrTxData_length = index_g;
                
                txMsg.sFuncName = funcName;
                // The cast keeps only the low 8 bits of deviceAddress, so 0x150 becomes 0x50.
                txMsg.byDevice_Address = (byte)deviceAddress;
                txMsg.iBytesArrTxData_length = index_g;
                txMsg.iDelayBetweenTxBytes_ms = delayBetweenBytes_ms;
                txMsg.iDelay_between_tx_and_rx = 0;
                txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                return txMsg;

            }
            catch (Exception e)
            {
                throw e;
            }
            
        }

        public Global_ns.Node_t BuildRxCommand(ref Global_ns.Node_t txMsg, string funcName, int NumberOfBytesToRead, int deviceAddress)
        {
            try
            {


                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                
                txMsg.eOperationType = Global_ns.OperationType_e.eSpiRead;
                
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];

                // A read still declares a fixed TX length of 30. No bytes are written into the TX
                // slot here, so that length covers whatever the slot already holds.
                int u32NumberOfBytesSend = 30;
                txMsg.iBytesArrTxData_length = u32NumberOfBytesSend;
                // The reply size comes from the caller and is independent of the fixed TX length
                // above.
                txMsg.iNumber_of_data_bytes_to_read = NumberOfBytesToRead;
                txMsg.sFuncName = funcName;
                txMsg.byDevice_Address = (byte)deviceAddress;
                txMsg.iBytesArrTxData_length = u32NumberOfBytesSend;
                txMsg.iDelay_between_tx_and_rx = 0;
               
                txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                return txMsg;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
