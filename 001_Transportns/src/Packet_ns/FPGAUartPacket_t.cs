/*
 * Builds fixed 7-byte command frames for the FPGA UART link and validates the 7-byte replies. A
 * frame holds a header, a byte combining the subject with a rolling message counter, a big-endian
 * address, big-endian data and a closing checksum. CheckRecievedMsg runs the header, checksum,
 * handling and counter checks in that order, and the first failure throws.
 */
using System;
using Global_ns;

namespace Packet_ns
{
    public class FPGAUartPacket_t : Packet_t
    {
        /// <summary>
        /// The counter modulus of 16 makes the counter fit the high nibble of byte 1. Packet_t
        /// keeps the modulus as one static shared by all packet types, so whichever packet type is
        /// constructed last sets it.
        /// </summary>
        public FPGAUartPacket_t() : base(16)
        { }

        public void BuildCommand(ref Node_t txMsg, string telemetryDescription, byte header, int subject, UInt16 address, UInt16 data)
        {
            try
            {
                txMsg.bTxByteByByte = GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = GlobalsGen.iTxBytesDelayValue;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                /***************************/
                int length = 7;
                txMsg.byArrTxData[0] = header;
                // The subject fills the low nibble and the counter the high nibble: subject 3 with
                // counter 5 gives 0x53. A subject above 15 carries into the counter bits.
                txMsg.byArrTxData[1] = (byte)((subject) + (GetMesgCounter() << 4));
                txMsg.byArrTxData[2] = (byte)(address >> 8);
                txMsg.byArrTxData[3] = (byte)(address);
                txMsg.byArrTxData[4] = (byte)(data >> 8);
                txMsg.byArrTxData[5] = (byte)(data);
                // Bytes 0..5 must already be in place here, because the checksum is computed over
                // them.
                txMsg.byArrTxData[6] = BuildCheckSum(txMsg.byArrTxData);
                txMsg.iBytesArrTxData_length = length;
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// The sum wraps at 8 bits and is subtracted from 255, so all seven bytes together add to
        /// 0xFF. A sum whose low byte is 0x34 gives 0xCB.
        /// </summary>
        private byte BuildCheckSum(byte[] byArrTxData)
        {
            byte checkSum = 0;
            for (int i = 0; i < 6; i++)
                checkSum += byArrTxData[i];
            checkSum = (byte)(255 - checkSum);
            return checkSum;
        }

        /// <summary>
        /// A bad checksum is reported before the handling code is looked at, and a counter mismatch
        /// is reported only when every earlier check has passed.
        /// </summary>
        public void CheckRecievedMsg(byte[] RecArr, byte seqNumber)
        {
            try
            {
                // The handling code is bits 1..3 of byte 1 and the counter is its high nibble. For
                // 0x52 the handling code is 1 and the counter is 5.
                byte Handling = (byte)((RecArr[1] >> 1) & 0x07);
                byte Mesg_counter = (byte)((RecArr[1] >> 4) & 0x0f);
                CheckHeader(ref RecArr[0]);
                CheckSumTest(ref RecArr);
                CheckHandling(ref Handling);
                // seqNumber is compared with the 4-bit counter as it is, so it must already be in
                // the range 0..15.
                CheckMsgCounter(ref Mesg_counter, seqNumber);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void CheckMsgCounter(ref byte RxMsgCounter, byte seqNumber)
        {
            try
            {
                if (RxMsgCounter != seqNumber)
                    throw (new Exception("COUNTER Error: Tx Counter: " + seqNumber + ", Rx Counter: " + RxMsgCounter));
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        private void CheckHandling(ref byte Handlig)
        {
            try
            {
                // 0 means success, 1 is the target reporting a checksum error, and any other value
                // is rejected as unknown.
                if (Handlig == 0x01)
                    throw (new Exception("HANDLING error - Checksum error"));
                if (Handlig != 0x00)
                    throw (new Exception("HANDLING Unknown: " + Handlig));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void CheckHeader(ref byte header)
        {
            try
            {
                // Only the header value 0x56 is accepted.
                if (header != 0x56)
                {
                    throw (new Exception("HEADER error:" + header));
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Recomputes BuildCheckSum's value over received bytes 0..5 and compares it with byte 6.
        /// </summary>
        private void CheckSumTest(ref byte[] dataArr)
        {
            try
            {
                byte checkSum = 0;
                for (int i = 0; i < 6; i++)
                    checkSum += dataArr[i];
                checkSum = (byte)(255 - checkSum);
                if (checkSum != dataArr[6])
                    throw (new Exception("CHECKSUM error - PC reoprt"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
