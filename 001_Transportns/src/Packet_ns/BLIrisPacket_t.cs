/*
 * Builds register read and write request frames for the block protocol and unpacks replies back
 * into the same Node_t. The three public BuildCommand overloads all end in build_send_message. The
 * string overload parses space-separated words into the shared strDataArr. The ushort overload
 * splits one word into data_Byte_register_Arr. The byte-array overload passes its array straight
 * through. build_send_message claims the next rotating Tx and Rx buffers, writes a 7-byte header
 * and the big-endian data words, has AccessoriesBL append a checksum, and sets the expected reply
 * length. GetDataFromRecievedMsg later keeps the raw reply in the Tx buffer and moves the payload
 * to the start of the Rx buffer.
 */
using System;
using Global_ns;
using Accessories_ns;



namespace Packet_ns
{
    public class BLIrisPacket_t : BLPacket_t
    {
        /**************************/
        private byte[] rx_arr = new byte[9993];
        /// <summary>
        /// Payload byte count found by the last GetDataFromRecievedMsg call. It replaces
        /// iBytesArrRxData_length once the payload has been moved.
        /// </summary>
        private int rx_array_Length;
        /*************************/
        public BLIrisPacket_t() : base(0xFF)
        { }
        #region Methods
        /// <summary>
        /// Only eWrite_registers parses dataStrArr; every other command type passes a data length
        /// of 0. Each word is range-checked to 0..0xFFFF and stored high byte first, so a word
        /// value of 0x1234 lands as 0x12 then 0x34.
        /// </summary>
        public override void BuildCommand(ref Node_t txMsg, string funcName,
                            byte seqNumber,
                            byte blkNumberMsb,
                            byte blkNumberLsb,
                            ushort regOffset,
                            BL_COMMAND_TYPE_e commandType,
                            ushort regLength,
                            byte I2C_adrress,
                            string dataStrArr)
        {
            try
            {
                int i;
                // build_send_message later sets iDelayBetweenTxBytes_ms to 0, so of these two
                // settings only bTxByteByByte survives into the sent frame.
                txMsg.bTxByteByByte = GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = GlobalsGen.iTxBytesDelayValue;

                int dataArrLength = 0;
                if (commandType == BL_COMMAND_TYPE_e.eWrite_registers)
                {
                    ulong dataByte;
                
                    string[] dataArr = null;
                    // The split is on single spaces, so two spaces in a row give an empty entry
                    // that still counts toward the length check below.
                    dataArr = dataStrArr.Split(' ');
                    // Words beyond regLength are ignored. Too few words throw before any byte of
                    // strDataArr is written.
                    if (dataArr.Length < regLength)
                    {
                        throw new Exception(string.Format("Tx Data field is less than reg length"));
                    }
                    // strDataArr holds 500 bytes, which is room for at most 250 words.
                    dataArrLength = regLength * 2;
                    for (i = 0; i < regLength; i++)
                    {
                        dataByte = AccessoriesGlobal.check_Hex_valid_data(dataArr[i], 0, 0xFFFF, MESSAGE_FORMAT_e.number);
                        strDataArr[i * 2] = (byte)(dataByte >> 8);
                        strDataArr[i * 2 + 1] = (byte)(dataByte);
                    }

                }
                // For non-write commands strDataArr is passed along with its old contents, but
                // build_send_message copies data bytes only for eWrite_registers.
                BuildCommand(ref txMsg, funcName, seqNumber, blkNumberMsb, blkNumberLsb, regOffset, commandType, regLength, I2C_adrress, strDataArr, dataArrLength);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// The word is sent high byte first, so 0x0A0B becomes 0A 0B. For eWrite_registers,
        /// regLength must be 1 here, because build_send_message reads regLength*2 bytes from this
        /// two-byte array.
        /// </summary>
        public override void BuildCommand(ref Node_t txMsg, string funcName, byte seqNumber, byte blkNumberMsb, byte blkNumberLsb, UInt16 regOffset, BL_COMMAND_TYPE_e commandType, UInt16 regLength, byte I2C_adrress, ushort dataByte)
        {
            try
            {
                txMsg.bTxByteByByte = GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = GlobalsGen.iTxBytesDelayValue;
                data_Byte_register_Arr[0] = (byte)(dataByte >> 8);
                data_Byte_register_Arr[1] = (byte)(dataByte & 0x00FF);
                BuildCommand(ref txMsg, funcName, seqNumber, blkNumberMsb, blkNumberLsb, regOffset, commandType, regLength, I2C_adrress, data_Byte_register_Arr, data_Byte_register_Arr.Length);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override void BuildCommand(ref Node_t txMsg, string funcName, byte seqNumber, byte blkNumberMsb, byte blkNumberLsb, ushort regOffset, BL_COMMAND_TYPE_e commandType, ushort regLength, byte I2C_adrress, byte[] dataByteArr, int arr_length)
        {
            try
            {
                txMsg.bTxByteByByte = GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = GlobalsGen.iTxBytesDelayValue;
                // arr_length is not forwarded. build_send_message works out the byte count from
                // regLength instead.
                build_send_message(ref txMsg, funcName, seqNumber, blkNumberMsb, blkNumberLsb, regOffset, commandType, regLength, I2C_adrress, dataByteArr);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Frame layout: [0] sequence, [1] and [2] block number, [3] and [4] regOffset big-endian,
        /// [5] and [6] the command word, then regLength big-endian data words for writes, then the
        /// checksum that AccessoriesBL places.
        /// </summary>
        private void build_send_message(ref Node_t txMsg, string funcName,
                    byte seqNumber,
                    byte blkNumberMsb,
                    byte blkNumberLsb,
                    UInt16 regOffset,
                    BL_COMMAND_TYPE_e commandType,
                    UInt16 regLength,
                    byte I2C_adrress,
                    byte[] dataByteArr)
        {
            try
            {
                txMsg.bTxByteByByte = GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = GlobalsGen.iTxBytesDelayValue;
                

                int indexEnd;
                // Each build claims the next Tx and Rx buffer from the rotating indices. The
                // Node_t stores references to these arrays, so a buffer is reused once the ring
                // wraps round to it.
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];

                if (commandType == BL_COMMAND_TYPE_e.eWrite_registers)
                {
                    // With regLength 2, the data occupies indices 7..10 and indexEnd is 11 before
                    // the increment below.
                    indexEnd = 7 + regLength * 2;

                    for (int i = 0; i < regLength * 2; i++)
                        txMsg.byArrTxData[i + 7] = dataByteArr[i];
                }
                else
                    indexEnd = 7;

                txMsg.byArrTxData[0] = (byte)seqNumber;
                txMsg.byArrTxData[1] = (byte)(blkNumberMsb);
                txMsg.byArrTxData[2] = (byte)blkNumberLsb;
                txMsg.byArrTxData[3] = (byte)(regOffset >> 8);
                txMsg.byArrTxData[4] = (byte)(regOffset);
                // The command type goes in the top nibble and regLength in the low 12 bits. For
                // example, type 3 with length 4 gives 0x3004, sent as 30 04. A regLength above
                // 0x0FFF spills into the type bits.
                UInt16 word_commandType = Convert.ToUInt16(((byte)commandType << 12) + regLength);
                txMsg.byArrTxData[5] = (byte)(word_commandType >> 8);
                txMsg.byArrTxData[6] = (byte)(word_commandType);
                // The checksum takes the byte after the data, so the frame is one byte longer.
                indexEnd++;
                AccessoriesBL.setCheckSum(ref txMsg.byArrTxData, ref indexEnd);/* build checksum and add it at the end of array */
                // This takes the end index as setCheckSum leaves it; a read command overrides it
                // just below.
                txMsg.iBytesArrTxData_length = indexEnd;
                txMsg.sFuncName = funcName;
                txMsg.eCommandType = commandType;
                txMsg.byDevice_Address = Convert.ToByte(I2C_adrress);
                // The inter-byte delay is cleared here after the globals set it above, so these
                // frames go out with no spacing between bytes.
                txMsg.iDelayBetweenTxBytes_ms = 0;
                if (txMsg.eCommandType == BL_COMMAND_TYPE_e.eRead_registers)
                {
                    // A read sends only the 7 header bytes plus the byte after them, and expects
                    // the header, data and a trailing byte back. With regLength 3 the expected
                    // reply is 8 + 6 = 14 bytes.
                    txMsg.iBytesArrTxData_length = 8;
                    txMsg.iNumber_of_data_bytes_to_read = (ushort)(8 + regLength * 2);
                }
                else
                {
                    txMsg.iBytesArrTxData_length = (ushort)txMsg.iBytesArrTxData_length;
                    // Every non-read command expects a fixed 10-byte reply.
                    txMsg.iNumber_of_data_bytes_to_read = 10;
                }
                // The name must match exactly, including case, to get the long 2000 wait before
                // reading; every other name gets 0.
                if (txMsg.sFuncName == "Save_to_target")
                    txMsg.iDelay_between_tx_and_rx = 2000;
                else
                    txMsg.iDelay_between_tx_and_rx = 0;

            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// Acts only when eCommStatus is eSuccessful and leaves any other message untouched. The
        /// order matters: the raw reply is first copied into the Tx buffer, then the Rx buffer is
        /// overwritten with the payload, and ulData is read from the saved copy.
        /// </summary>
        public override void GetDataFromRecievedMsg(ref Node_t RecMsg)
        {
            try
            {
                if (RecMsg.eCommStatus == COMM_STATUS_e.eSuccessful)
                {
                    byte length_1 = RecMsg.byArrRxData[0];
                    byte length_2 = RecMsg.byArrRxData[1];
                    byte twoCompBoard_1 = RecMsg.byArrRxData[2];
                    byte checkSum_1 = (byte)(RecMsg.byArrRxData[3] + RecMsg.byArrRxData[4]);
                    // The reply echoes the command word, so the command type is the high nibble of
                    // byte 5, the same place build_send_message put it.
                    BL_COMMAND_TYPE_e commandType = (BL_COMMAND_TYPE_e)(RecMsg.byArrRxData[5] >> 4);
                    byte regLength = (byte)(((RecMsg.byArrRxData[5] & 1) << 8) + RecMsg.byArrRxData[6]);

                    // The Tx buffer is zeroed up to two bytes past the reply length, then receives
                    // the whole reply. This keeps the full frame available after the Rx buffer is
                    // rewritten.
                    for (int j = 0; j < (RecMsg.iBytesArrRxData_length + 2); j++)
                        RecMsg.byArrTxData[j] = 0;
                    for (int j = 0; j < (RecMsg.iBytesArrRxData_length); j++)
                        RecMsg.byArrTxData[j] = RecMsg.byArrRxData[j];
                    RecMsg.iBytesArrTxData_length = RecMsg.iBytesArrRxData_length;
                    RecMsg.eCommandType = commandType;

                    switch (commandType)
                    {
                        /******************************************************/
                        case BL_COMMAND_TYPE_e.eWrite_1_16_bit:
                            {
                                // A 16-bit write reply carries exactly two payload bytes, at
                                // offsets 7 and 8.
                                rx_array_Length = 2;
                                for (int i = 0; i < rx_array_Length; i++)
                                    rx_arr[i] = RecMsg.byArrRxData[i + 7];
                                break;
                            }
                        /******************************************************/
                        case BL_COMMAND_TYPE_e.eRead_registers:
                            {
                                // A read reply carries everything between the 7-byte header and
                                // the final byte. For a 14-byte reply that is 6 bytes, taken from
                                // indices 7..12.
                                rx_array_Length = (RecMsg.iBytesArrRxData_length - 8);
                                for (int i = 0; i < rx_array_Length; i++)
                                    rx_arr[i] = RecMsg.byArrRxData[i + 7];
                                break;
                            }
                        /******************************************************/
                        case BL_COMMAND_TYPE_e.eOPcode_No_data:
                        // Opcode-only replies and any unlisted type carry no payload.
                        default:
                            {
                                rx_array_Length = 0;
                                break;
                            }
                    }

                    // The payload moves to the start of the Rx buffer. Command types not listed
                    // above carry no payload.
                    for (int i = 0; i < rx_array_Length; i++)
                        RecMsg.byArrRxData[i] = rx_arr[i];
                    // ulData is the byte just after the payload in the saved frame. For a 14-byte
                    // read reply that is index 13; with no payload it is index 7.
                    RecMsg.ulData = (RecMsg.byArrTxData[rx_array_Length + 7]);
                    // From here on, the length counts payload bytes only, not the whole frame.
                    RecMsg.iBytesArrRxData_length = rx_array_Length;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The first array_Length bytes are summed, and the low byte of the sum is complemented.
        /// For bytes 01 02 03 the sum is 0x06 and ~0x06 is 0xF9, so the test passes only when
        /// checkSumValue is 249.
        /// </summary>
        public override bool CheckSumTest(ref byte[] dataArr, int array_Length, int checkSumValue)
        {
            UInt64 checkSum = 0;
            byte inv_checkSumValue;
            try
            {
                for (int i = 0; i < array_Length; i++)
                    checkSum += (UInt64)dataArr[i];
                inv_checkSumValue = (byte)(~((byte)checkSum));
                if (checkSumValue == inv_checkSumValue)
                    return true;
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
