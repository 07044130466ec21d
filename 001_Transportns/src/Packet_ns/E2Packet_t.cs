/*
 * Builds frames with a three-byte header for a device addressed by a 16-bit register address. The
 * header is a leading command byte, then the address high byte, then the address low byte, and the
 * payload follows. BuildReadCommand pads the payload with zeros that serve as clock bytes for the
 * reply, while BuildWriteCommand copies the caller's data. Both mark the operation as an SPI write
 * and set the TX length to header plus payload.
 */
using System;


using Global_ns;

namespace Packet_ns
{
    public class E2Packet_t : Packet_t
    {

        public E2Packet_t()
            : base(255)
        {
        }
        public void BuildReadCommand(ref Global_ns.Node_t txMsg, OperationType_e operationType, 
                                     UInt16 RegAddress, Byte[] dataArr, int dataStartIndex,int numberOfBytesToTx)
        {
            try
            {
                
              
                    txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                    txMsg.byArrRxData = RxDataArr[iRxBuffIndex];

                    txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                    txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                    txMsg.eOperationType = Global_ns.OperationType_e.eSpiWrite;
                    txMsg.byArrTxData[0] = 3;
                    // The address goes most significant byte first, so 0x0A3C gives bytes 0x0A
                    // then 0x3C.
                    txMsg.byArrTxData[1] = (Byte)(RegAddress >> 8);
                    txMsg.byArrTxData[2] = (Byte)RegAddress;
                    for (int i = 0; i < numberOfBytesToTx; i++)
                        txMsg.byArrTxData[3 + i] = 0; // Not real data but rather rx clock

                    // Example: reading 4 bytes gives a TX length of 7, the 3 header bytes plus 4
                    // clock bytes.
                    txMsg.iBytesArrTxData_length = numberOfBytesToTx + 3;

                
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public void BuildWriteCommand(ref Global_ns.Node_t txMsg, OperationType_e operationType,
                                     UInt16 RegAddress, Byte[] dataArr, int dataStartIndex,int numberOfBytesToTx)
        {
            try
            {

                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                txMsg.eOperationType = Global_ns.OperationType_e.eSpiWrite;
                   txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                   txMsg.byArrRxData = RxDataArr[iRxBuffIndex];

                   txMsg.byArrTxData[0] = 2;

                   txMsg.byArrTxData[1] = (Byte)(RegAddress >> 8);
                   txMsg.byArrTxData[2] = (Byte)RegAddress;

                // Copying starts at dataStartIndex, so dataArr must hold at least dataStartIndex +
                // numberOfBytesToTx bytes or indexing throws.
                for (int i = 0; i < numberOfBytesToTx; i++)
                    txMsg.byArrTxData[3 + i] = dataArr[i + dataStartIndex];

                txMsg.iBytesArrTxData_length = numberOfBytesToTx + 3;
                


            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
