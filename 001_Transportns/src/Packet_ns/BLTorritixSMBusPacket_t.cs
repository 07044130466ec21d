/*
 * Builds single-byte register reads and writes for an I2C device into a Node_t, drawing the
 * message buffers from the base class slots. Only the ushort-data BuildCommand overload produces a
 * message. It copies the global byte-delay settings and hands off to build_send_message, which
 * picks write or read framing from the command type. The byte-array and string overloads always
 * throw, so callers passing those data forms get an exception instead of a message.
 */
using System;

namespace Packet_ns
{
    public class BLTorritixSMBusPacket_t : BLPacket_t
    {
        public BLTorritixSMBusPacket_t() : base(255) { }
        public override void BuildCommand(ref Global_ns.Node_t txMsg, string funcName,
                                                         byte seqNumber, byte blkNumberMsb, byte blkNumberLsb,
                                                         ushort regOffset, Global_ns.BL_COMMAND_TYPE_e commandType,
                                                         ushort regLength, byte I2C_adrress, ushort dataByte)
        {
            try
            {
                // build_send_message sets these two delay fields again, so they end up holding the
                // same global values either way.
                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                build_send_message(ref txMsg, funcName, seqNumber, blkNumberMsb, blkNumberLsb, regOffset, commandType, regLength, I2C_adrress, dataByte);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

         private void build_send_message(ref Global_ns.Node_t txMsg, string funcName, 
                                                           byte seqNumber, byte blkNumberMsb, byte blkNumberLsb,
                                                           ushort regOffset, Global_ns.BL_COMMAND_TYPE_e commandType, 
                                                           ushort regLength, byte I2C_adrress, ushort data)
        {
            try
            {
                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;

                // The message takes references to the base class's buffer slots, not new arrays,
                // so the bytes written below land in those buffers.
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                // Any command type other than the write value takes the read branch. Write
                // example: regOffset 0x1234 and data 0x00AB give TX bytes {0x34, 0xAB}, because
                // each byte cast keeps only the low byte.
                if (commandType == Global_ns.BL_COMMAND_TYPE_e.BL_I2C_COMMAND_WRITE)
                {
                    txMsg.eOperationType = Global_ns.OperationType_e.eSpiWrite;
                    txMsg.iBytesArrTxData_length = 2;
                    txMsg.byArrTxData[0] = (byte)regOffset;
                    txMsg.byArrTxData[1] = (byte)data;
                    txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                    txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                }
                else
                {// BL_I2C_COMMAND_READ
                    txMsg.eOperationType = Global_ns.OperationType_e.eSpiRead;
                    // A read sends just the register offset and asks for one byte back. The
                    // NO_STOP flag tells the Aardvark not to issue a stop condition after the
                    // offset write.
                    txMsg.iBytesArrTxData_length = 1;
                    txMsg.iNumber_of_data_bytes_to_read = 1;
                    txMsg.byArrTxData[0] = (byte)regOffset;
                    txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                    txMsg.tObjArgs.bI2C_HS_Mode = false;
                    txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_STOP;

                }
                txMsg.sFuncName = funcName;
                txMsg.eCommandType = commandType;
                txMsg.byDevice_Address = I2C_adrress;
                txMsg.iTime_to_wait_after_command = 0;
                // Status is preset to passed before anything is sent, and no wait follows the
                // command.
                txMsg.eCommStatus = Global_ns.COMM_STATUS_e.MSG_PASSED; 
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public override void BuildCommand(ref Global_ns.Node_t txMsg, string funcName,
                                                         byte seqNumber, byte blkNumberMsb, byte blkNumberLsb,
                                                         ushort regOffset, Global_ns.BL_COMMAND_TYPE_e commandType,
                                                         ushort regLength, byte I2C_adrress, byte[] dataByteArr, int arr_length)
        {
            try
            {
                // This always throws and the catch rethrows it, so this overload never returns
                // normally.
                throw new Exception("Not implemented dataByteArr");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override void BuildCommand(ref Global_ns.Node_t txMsg, string funcName,
                                                         byte seqNumber, byte blkNumberMsb, byte blkNumberLsb,
                                                         ushort regOffset, Global_ns.BL_COMMAND_TYPE_e commandType,
                                                         ushort regLength, byte I2C_adrress, string dataStrArr)
        {
           
            
            throw new Exception("Not implemented string input");
        }
    }
}
