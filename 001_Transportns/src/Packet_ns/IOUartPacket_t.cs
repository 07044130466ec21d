/*
 * Builds 6-byte UART frames made of a code, a register address, register data, two spare bytes and
 * a checksum, and verifies the checksum of incoming frames. The checksum is the plain 8-bit sum of
 * the first five bytes, with no complement.
 */
using System;
using Global_ns;

namespace Packet_ns
{
    public class IOUartPacket_t : Packet_t
    {
        public IOUartPacket_t() : base(0xFF)
        {
        }

        public void BuildCommand(ref Node_t txMsg, byte code, byte regAddress, byte regData, byte spare1, byte spare2)
        {
            try
            {
                txMsg.bTxByteByByte = GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = GlobalsGen.iTxBytesDelayValue;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                /***************************/
                int length = 6;
                txMsg.byArrTxData[0] = code;
                txMsg.byArrTxData[1] = regAddress;
                txMsg.byArrTxData[2] = regData;
                txMsg.byArrTxData[3] = spare1;
                txMsg.byArrTxData[4] = spare2;
                // The sum wraps at 8 bits: 0x80 + 0x90 gives 0x10.
                txMsg.byArrTxData[5] = BuildCheckSum(code, regAddress, regData, spare1, spare2);
                txMsg.iBytesArrTxData_length = length;
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        private byte BuildCheckSum(byte code, byte regAddress, byte regData, byte spare1, byte spare2)
        {
            return (byte)(code + regAddress + regData + spare1 + spare2);
        }

        /********************************/
        public void CheckSumTest(ref byte[] dataArr)
        {
            // The sum is kept in a long and cut to its low byte, which gives the same value as
            // BuildCheckSum. On a match the method simply returns; otherwise it throws.
            long checkSum = 0;
            for (int i = 0; i < 5; i++)
                checkSum = checkSum + (long)dataArr[i];
            if ((byte)checkSum != dataArr[5])
            {
                throw (new Exception("Wrong Checksum - From Target"));
            }
        }
    }
}
