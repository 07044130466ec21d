/*
 * Builds Node_t messages for an enhanced-mode device link and checks the replies that come back.
 * Fixed 15-byte binary frames are assembled in the shared tx buffer and given a checksum. Each
 * frame is kept as byArrTxProtocolData, then rewritten in place as an ASCII line of hex pairs,
 * while the async builder instead copies caller bytes through as characters. A separate builder
 * prepares the status read used after reset. IsRecievedMsgOk validates a reply's length, checksum,
 * echoed counter and type byte, and maps the status word of a control-plane response to a text in
 * sRxMsgStatus.
 */
using Accessories_ns;
using AccessoriesVelvonoPoE_ns;
using System;
using Global_ns;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TotalPhase;



using static Global_ns.GlobalsGen;
using static Global_ns.GlobalDefinitions;
using ClassObjArgs = Global_ns.ObjArgs_t;
using ClassNode = Global_ns.Node_t;
using mcp2221_dll_m;

namespace Packet_ns
{
    public class PoEQuavatraEnhancedPacket_t : PoEDraverexPacket_t
    {
        public PoEQuavatraEnhancedPacket_t() : base(0xFF) { }

        public override void BuildReadAutoModeCmd(ref ClassNode txMsg, string funcName, int register_Address, byte DeviceAddr, ushort chipNumber, short portNumber)
        {
            throw new Exception("Not implemented");
        }

        public override void buildWriteAutoModeCmd(ref ClassNode txMsg, string funcName, int register_Address, int data, byte DeviceAddr)
        {
            throw new Exception("Not implemented");
        }

        /// <summary>
        /// Public entry for the 15-byte frame; all the work happens in build_send_message.
        /// </summary>
        public override void BuildEnhancedModeCommand(ref ClassNode txMsg, string funcName,  byte byte0, byte byte1, byte byte2, byte byte3, byte byte4, byte byte5, byte byte6, byte byte7, byte byte8, byte byte9, byte byte10, byte byte11, byte byte12, byte deviceAddress)
        {
            try {
                build_send_message(ref txMsg, funcName,  byte0, byte1, byte2, byte3, byte4, byte5, byte6, byte7, byte8, byte9, byte10, byte11, byte12, deviceAddress);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Prepares a READ_REGS node in AUTOMODE with the two start bytes in tx positions 0 and 1
        /// but a tx length of 0. It also copies the second start byte into tObjArgs.byData.
        /// </summary>
        public override void build_SystemStstusAfterReset_message(ref ClassNode txMsg,
                                        byte deviceAddress)
        {
            try
            {
                txMsg.bTxByteByByte = bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = iTxBytesDelayValue;
                txMsg.eOperationType = OperationType_e.READ_REGS;
                txMsg.ePoEMode = PoEMode_e.AUTOMODE;
                txMsg.byArrTxData = Packet_t.TxDataArr[iTxBuffIndex];

                txMsg.byArrRxData = Packet_t.RxDataArr[iRxBuffIndex];
                // Unlike the register builders, this zeroes the whole shared rx buffer, not just
                // its first ten bytes.
                Array.Clear(txMsg.byArrRxData, 0, txMsg.byArrRxData.Length);


                txMsg.byArrTxData[0] = byMessageQUAVATRA_GET_SYSTEM_STATUS_START_TWO_BYTES_BYTE0_0x02;
                txMsg.byArrTxData[1] = byMessageQUAVATRA_GET_SYSTEM_STATUS_START_TWO_BYTES_BYTE1_0xFF;

                txMsg.sFuncName = "System Ststus After Reset";
                txMsg.sRxMsgStatus = "";
                txMsg.byDevice_Address = deviceAddress;

                txMsg.iBytesArrTxData_length = 0;

                txMsg.tObjArgs = new ClassObjArgs();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                txMsg.tObjArgs.byData = txMsg.byArrTxData[1];
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_FLAGS;

                // Uses iTIMEOUT_Driver_6000 instead of the receive timeout set by the other
                // builders in this class.
                txMsg.iRxTimeout = iTIMEOUT_Driver_6000;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Sends caller bytes as text. It starts from the node's current sTxData, appends
        /// byDataArr[0..iDataArrLen-1] as characters plus a newline, copies the result into the tx
        /// buffer and stores it back in sTxData. With an empty sTxData and bytes 0x41 0x42 the
        /// result is "AB\n", a tx length of 3. byArrTxProtocolData keeps only the raw bytes,
        /// without any prefix or newline.
        /// </summary>
        public override void BuildEnhancedModeAsyncCommand(ref ClassNode txMsg, byte[] byDataArr, int iDataArrLen,
                                         byte deviceAddress)
        {
            try
            {
                txMsg.bTxByteByByte = bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = iTxBytesDelayValue;
                txMsg.eOperationType = OperationType_e.WRITE;
                txMsg.byArrTxData = Packet_t.TxDataArr[iTxBuffIndex];

                txMsg.byArrRxData = Packet_t.RxDataArr[iRxBuffIndex];
                Array.Clear(txMsg.byArrRxData, 0, txMsg.byArrRxData.Length);

                txMsg.ePoEMode = PoEMode_e.ENHANCED;

                // Any text already in sTxData stays in front, so building twice on the same node
                // repeats the earlier payload. A null sTxData starts the builder empty.
                StringBuilder txCommand = new StringBuilder(txMsg.sTxData);
                txMsg.byArrTxProtocolData = new byte[iDataArrLen];

                // iDataArrLen must not exceed byDataArr.Length, or the copy throws.
                for (int i = 0; i < iDataArrLen; i++)
                {
                    txMsg.byArrTxProtocolData[i] = byDataArr[i];
                    txCommand.Append((char)byDataArr[i]);
                }
                txCommand.Append('\n');
                char[] packetArray = new char[txCommand.Length];
                txCommand.CopyTo(0, packetArray, 0, packetArray.Length);

    
                for (int i = 0; i < txCommand.Length; i++)
                {  
                    // Each char is cast back to one byte, so characters above 0xFF that came from
                    // earlier sTxData text keep only their low byte.
                    txMsg.byArrTxData[i] = (byte)packetArray[i];
                }

                txMsg.sTxData = txCommand.ToString();

                txMsg.sFuncName = "";
                txMsg.sRxMsgStatus = "";
                txMsg.byDevice_Address = deviceAddress;

                int iPacketSize = txCommand.Length;
              

                txMsg.iBytesArrTxData_length = iPacketSize;
                txMsg.iRxTimeout = iTIMEOUT_Driver_POE_QUAVATRA_RECEIVE_OPERATION_2000;

                // A fixed 1 ms replaces the configured iTxBytesDelayValue set above.
                txMsg.iDelayBetweenTxBytes_ms = 1;
                txMsg.iDelay_between_tx_and_rx = 90;

                // sFuncName was set to an empty string a few lines above, so none of these name
                // checks match here and the tx-to-rx delay stays 90.
                if (txMsg.sFuncName == "Restore Factory Defaults" || txMsg.sFuncName == "Save System Settings") txMsg.iDelay_between_tx_and_rx = iTIMEOUT_Driver_POE_QUAVATRA_RECEIVE_OPERATION_FOR_RESTORE_FACTORY_AND_SAVE_CONFIG_500;

                else if (txMsg.sFuncName == "Program Global Matrix") txMsg.iDelay_between_tx_and_rx = iTIMEOUT_Driver_POE_QUAVATRA_RECEIVE_OPERATION_FOR_PROGRAM_GLOBAL_MARTIX_500;

                else if (txMsg.sFuncName == "Set Port Priority") txMsg.iDelay_between_tx_and_rx = iTIMEOUT_Driver_POE_QUAVATRA_RECEIVE_OPERATION_FOR_GENERAL_WRITE_OPER_150;


                txMsg.tObjArgs = new ClassObjArgs();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_FLAGS;

            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Lays out bytes 0 to 12 in the shared tx buffer, with position 1 taken from
        /// Packet_t.GetMesgCounter() cast to byte instead of byte1, then lets setCheckSum finish
        /// the frame. The first 15 bytes are copied to byArrTxProtocolData before the same buffer
        /// is overwritten with the text line, so that copy is the only binary form left afterwards.
        /// </summary>
        private void build_send_message(ref ClassNode txMsg, string funcName, byte  byte0, byte byte1, byte byte2, byte byte3, byte byte4, byte byte5, byte byte6, byte byte7, byte byte8, byte byte9, byte byte10, byte byte11, byte byte12, byte deviceAddress)
        {
            try
            {
                txMsg.bTxByteByByte = bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = iTxBytesDelayValue;
                txMsg.eOperationType = OperationType_e.ASYNC_WITH_RESPONSE;
                txMsg.ePoEMode = PoEMode_e.AUTOMODE;
                txMsg.byArrTxData = Packet_t.TxDataArr[iTxBuffIndex];

                txMsg.byArrRxData = Packet_t.RxDataArr[iRxBuffIndex];
                Array.Clear(txMsg.byArrRxData,0,txMsg.byArrRxData.Length);
               
               byte[] byArrCrcData = new byte[REC_ARR_BUFFER_LENGTH];

                txMsg.byArrTxData[0] = byte0;
                txMsg.byArrTxData[1] = (byte)Packet_t.GetMesgCounter();
                txMsg.byArrTxData[2] = byte2;
                txMsg.byArrTxData[3] = byte3;
                txMsg.byArrTxData[4] = byte4;
                txMsg.byArrTxData[5] = byte5;
                txMsg.byArrTxData[6] = byte6;
                txMsg.byArrTxData[7] = byte7;
                txMsg.byArrTxData[8] = byte8;
                txMsg.byArrTxData[9] = byte9;
                txMsg.byArrTxData[10] = byte10;
                txMsg.byArrTxData[11] = byte11;
                txMsg.byArrTxData[12] = byte12;

               // Bytes 13 and 14 are not assigned above, yet they are copied into the 15-byte
               // frame below, so the frame depends on what setCheckSum writes there.
               AccessoriesVelvonoPoE.setCheckSum(ref txMsg.byArrTxData);

                // Protocol data
                txMsg.byArrTxProtocolData = new byte[15];


                // This copy must come before the text loop below, which overwrites the same buffer
                // from index 0.
                for (int i = 0; i < 15; i++)
                    txMsg.byArrTxProtocolData[i] = txMsg.byArrTxData[i];


                StringBuilder txCommand = new StringBuilder("msg15:");


                 // Each byte gets a leading space and its hex digits. ToString("X") drops leading
                 // zeros (0x0A gives "A"), so AddZero is called with width 2 and '0'. With two
                 // digits per byte the line is 6 + 15 × 3 + 1 = 52 characters, such as "msg15: 0A
                 // 01 ...\n".
                 for (int i = 0; i < 15; i++)
                    {
                        txCommand.Append(' ');
                        string hex = txMsg.byArrTxData[i].ToString("X");
                        hex = AccessoriesGlobal.AddZero(hex, 2, '0', true);
                        txCommand.Append(hex);

                    }
                    txCommand.Append('\n');


                    char[] packetArray = new char[txCommand.Length];
                    txCommand.CopyTo(0, packetArray, 0, packetArray.Length);

                    
                    // Reuses the tx buffer for the ASCII line, so the binary frame written above
                    // is replaced byte for byte up to the line length.
                    for (int i = 0; i < txCommand.Length; i++)
                    {
                        txMsg.byArrTxData[i] = (byte)packetArray[i];
                    }

              

                txMsg.sFuncName = funcName;
                txMsg.sRxMsgStatus = "";
                txMsg.byDevice_Address = deviceAddress;

                int iPacketSize = txCommand.Length;
             

                txMsg.iBytesArrTxData_length = iPacketSize;
                txMsg.iDelayBetweenTxBytes_ms = 1;
                txMsg.iRxTimeout = iTIMEOUT_Driver_POE_QUAVATRA_RECEIVE_OPERATION_2000;

                // 90 is the default. The three named operations below replace it with their own
                // constants, and any other funcName keeps 90.
                txMsg.iDelay_between_tx_and_rx = 90;

                if (txMsg.sFuncName == "Restore Factory Defaults" || txMsg.sFuncName == "Save System Settings") txMsg.iDelay_between_tx_and_rx = iTIMEOUT_Driver_POE_QUAVATRA_RECEIVE_OPERATION_FOR_RESTORE_FACTORY_AND_SAVE_CONFIG_500;

                else if (txMsg.sFuncName == "Program Global Matrix") txMsg.iDelay_between_tx_and_rx = iTIMEOUT_Driver_POE_QUAVATRA_RECEIVE_OPERATION_FOR_PROGRAM_GLOBAL_MARTIX_500;

                else if (txMsg.sFuncName == "Set Port Priority") txMsg.iDelay_between_tx_and_rx = iTIMEOUT_Driver_POE_QUAVATRA_RECEIVE_OPERATION_FOR_GENERAL_WRITE_OPER_150;


                txMsg.tObjArgs = new ClassObjArgs();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_FLAGS;

            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Returns true only for a control-plane response whose status word matches the success
        /// constant, or for a telemetry message. Every rejection writes a reason into sRxMsgStatus.
        /// The checks run in order: length, checksum, echoed counter, then the message type in byte
        /// 0.
        /// </summary>
        public override bool IsRecievedMsgOk(ref ClassNode msg)
        {
            try
            {
                // Replies shorter than byMessage15_SEND_RESPONSE_COUNT_15 are rejected before any
                // byte is indexed.
                if (msg.iBytesArrRxData_length < byMessage15_SEND_RESPONSE_COUNT_15)
                {
                    msg.sRxMsgStatus = COMM_STATUS_e.ERROR_WRONG_METHOD.ToString();
                    return false;
                }

                if (!AccessoriesVelvonoPoE.CheckSumTest(ref msg.byArrRxData))
                {
                    msg.sRxMsgStatus = "Wrong Checksum - From Target";
                    return false;
                }

                // The echoed byte must equal GlobalMsgCounter, and 0xFF is also accepted. The %
                // 0xFF in the message leaves the shown value unchanged, since any byte reaching it
                // is below 255.
                if (msg.byArrRxData[byMessage15_SEND_RESPONSE_ECHO_BYTE_INDEX_1] != GlobalMsgCounter &&
                    msg.byArrRxData[byMessage15_SEND_RESPONSE_ECHO_BYTE_INDEX_1] != 0xFF)
                {
                    msg.sRxMsgStatus = "Wrong ECHO - From Target, actual: " + GlobalMsgCounter
                                                                    + " Rx: " + (msg.byArrRxData[byMessage15_SEND_RESPONSE_ECHO_BYTE_INDEX_1] % 0xFF);
                    return false;
                }

                if (msg.byArrRxData[0] == byMessageCONTROL_PLANE_RESPONSE_FROM_PSE_AGENT_ADDRESS_0x52)
                {
                    // Status words are big-endian: bytes 0x12 and 0x34 give var1 = 0x1234. var2 is
                    // built the same way from the VAR2 index pair.
                    ushort var1 = (ushort)((msg.byArrRxData[byMessage15_SEND_RESPONSE_VAR1_MSB_INDEX_2] << 8) + msg.byArrRxData[byMessage15_SEND_RESPONSE_VAR1_LSB_INDEX_3]);
                    ushort var2 = (ushort)((msg.byArrRxData[byMessage15_SEND_RESPONSE_VAR2_MSB_INDEX_4] << 8) + msg.byArrRxData[byMessage15_SEND_RESPONSE_VAR2_LSB_INDEX_5]);
                    if (var1 == byMessageRESPONSE_STATUS_SUCCESS_0x00)
                    {
                        msg.sRxMsgStatus = "Command Received/Correctly Executed";
                        return true;
                    }
                    else if (var1 == byMessageRESPONSE_STATUS_ERROR_WRONG_CHECKSUM_0xFFFF &&
                        var2 == byMessageRESPONSE_STATUS_ERROR_WRONG_CHECKSUM_0xFFFF) // Low+High = Hex FFFF, C code can set like this - 65535
                    {
                        msg.sRxMsgStatus = "Command Received/Wrong Checksum";
                        return false;
                    }
                    else if (var1 >= byMessageRESPONSE_STATUS_ERROR_SUBJECT_0x0001 && var1 <= byMessageRESPONSE_STATUS_ERROR_SUBJECT_0x7FFF)
                    {
                        msg.sRxMsgStatus = "Failed Execution/Conflict in Subject Bytes";
                        return false;
                    }
                    else if (var1 >= byMessageRESPONSE_STATUS_ERROR_DATA_0x8001 && var1 <= byMessageRESPONSE_STATUS_ERROR_DATA_0x8FFF)
                    {
                        msg.sRxMsgStatus = "Failed Execution/Wrong Data Byte Value";
                        return false;
                    }
                    else if (var1 == byMessageRESPONSE_STATUS_ERROR_WRONG_CHECKSUM_0xFFFF)
                    {
                        msg.sRxMsgStatus = "Failed Execution/Undefined Key Value";
                        return false;
                    }
                    else
                    {
                        msg.sRxMsgStatus = "Response error unknown: " + msg.sFuncName;
                        return false;
                    }

                }
                else if (msg.byArrRxData[0] == byMessage15_SEND_RESPONSE_BYTE0_TYPE_TELEMETRY_0x03)
                {
                    // Telemetry messages pass without any status-word check.
                    msg.sRxMsgStatus = msg.sFuncName + " " + "- Telemetry";
                    return true;
                }
                else
                {
                    msg.sRxMsgStatus = "Message type unknown: " + msg.sFuncName;
                    return false;
                }
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
