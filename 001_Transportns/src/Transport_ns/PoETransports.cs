/*
 * Concrete PoE transports built on the base driver's delegate wiring. Each constructor picks the
 * routine and the byte-level write and read functions used for each operation type, leaving
 * unsupported types null. The enhanced I2C transport writes a request, optionally watches a ready
 * line on a GPIO pin, then polls single bytes until a 15-byte reply with a matching echo byte
 * appears. The UDP and line-based UART transports parse incoming data into RxDataArr and either
 * set receiveDone_ARE to finish a waiting asynchronous read or, when byte 1 is 255, report the
 * packet as a REC message without ending the wait.
 */
using Global_ns;
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

namespace Transport_ns
{
    //Read when no retransmit Read also has the retransmit is done inside since as soon as you clean everything such as the RxdataArr when you  have a retransmit and sent a new command the old asyncronous command will write in the new RxDataArr that is incorrect.
    public class PoE_I2C_Enhanced_SUB20_Transport_t : I2C_SPI_GPIO_Generic_SUB20
    {
        /// <summary>
        /// Records whether the ready line on GPIO bit 10 has been seen working. It turns true when
        /// the pin is high before a write and low after it, and false again when the line fails to
        /// go low within the poll window.
        /// </summary>
        bool bI2C_notify_line_exist = false;
        bool bLineStateBefore = false;
        bool bLineStateAfter = false;
        /// <summary>
        /// Block reads use ReadSyncOperation with ReadPacket. WRITE_BLOCK has no routine, so
        /// queuing one makes the dispatcher report a delegate error.
        /// </summary>
        public PoE_I2C_Enhanced_SUB20_Transport_t(Object obj)
        {
            try
            {
                //Generic operations
                mi_Operation_Write_Block = null;
                mi_Operation_Read_Block = new Delegate_Communication_function(ReadSyncOperation);

                //Device specific operations
                miDriver_Write_Block = new DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_Read_Block = new DriverDelegate_ReadBytesArr(ReadPacket);

                mi_Operation_Write_Register = null;
                mi_Operation_Read_Register = null;
                miDriver_Write_Register = null;
                miDriver_Read_Register = null;

                // READING runs this class's own routine, which retries on NO_ANSWER rather than on
                // timeouts.
                mi_Operation_WriteAndRead = new Delegate_Communication_function(PoEwriteAndSyncReadOperation);


                miDriver_WriteAndRead_Write = new DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_WriteAndRead_Read = new DriverDelegate_ReadBytesArr(ReadPacket);


                mi_Operation_ReadModifyWrite = null;
                miDriver_ReadModifyWrite_Write = null;
                miDriver_ReadModifyWrite_Read = null;

                mi_FastReadOperation_Register = null;
                miDriver_FastReadOperation_Write_Register = null;
                miDriver_FastReadOperation_Read_Register = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Write, an optional ready-line wait, then ReadPacket. Success here is NO_ERROR, not
        /// COMM_SUCCESS, which matches the statuses ReadPacket sets. A NO_ANSWER status from either
        /// step repeats the whole write and read after 500 ms, up to
        /// GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1 times regardless of eRetransmit; any other
        /// failure is rethrown and ends the operation with the exception text as the description.
        /// </summary>
        private void PoEwriteAndSyncReadOperation(ref Node_t tMsg, ref DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr,
        ref DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr, RetransmitMode_e eRetransmit)
        {
            tMsg.eCommStatus = COMM_STATUS_e.INIT;
            tMsg.sCommErrorDescription = "";
            try
            {
                tMsg.eCommStatus = COMM_STATUS_e.NO_ERROR;
                byte retransmit_counter = 0;

                while (true)
                {
                    try
                    {

                        // The pin is sampled before the write, so the detection branch below can
                        // see a high-to-low change caused by the request.
                        bLineStateBefore = checkTheStateOfThePin(10);
                        mDriverDelegate_WriteBytesArr(out tMsg.eCommStatus, out tMsg.sCommErrorDescription,
                         tMsg.byDevice_Address, tMsg.iRegisterAddress, tMsg.byRegisterAddressSizeInBytes, ref tMsg.byArrTxData, ref tMsg.iBytesArrTxData_length, tMsg.iDelayBetweenTxBytes_ms,
                         tMsg.bTxByteByByte, tMsg.tObjArgs);
                        if (tMsg.eCommStatus != COMM_STATUS_e.NO_ERROR)
                            throw new Exception(tMsg.eCommStatus.ToString());

                        showMessage(MESSAGE_TYPE_e.INOUT, tMsg);
                        showMessage(MESSAGE_TYPE_e.INDEBUG, "Tx");

                        if (tMsg.iDelay_between_tx_and_rx > 0)
                            Thread.Sleep(tMsg.iDelay_between_tx_and_rx);

                        // When the line is known to exist, it is polled every 1 ms for up to 25
                        // samples until it reads low. If it drops on the 3rd sample the loop ends
                        // early; if it never drops, the tx-to-rx delay is applied a second time
                        // and the line is marked absent, so later operations use the detection
                        // branch instead.
                        if (bI2C_notify_line_exist && GlobalsGen.eSub20ConnectorType == Sub20ConnectorType_e.PoE_ilo2_board)
                        {
                            int i = 0;
                            bool bLineStateLowWaitTimeOut = false;

                            do
                            {
                                i = i + 1;
                                Thread.Sleep(1);
                                bLineStateAfter = checkTheStateOfThePin(10);
                                if (bLineStateAfter == false)
                                    bLineStateLowWaitTimeOut = true;
                            } while (i < 25 && bLineStateLowWaitTimeOut == false);

                            if (bLineStateLowWaitTimeOut == false)
                            {
                                if (tMsg.iDelay_between_tx_and_rx > 0)
                                    Thread.Sleep(tMsg.iDelay_between_tx_and_rx);
                                bI2C_notify_line_exist = false;
                                showMessage(MESSAGE_TYPE_e.ERROR, "I2C ready line NOT Active");
                            }
                        }
                        else
                        {
                            // Detection branch: one sample after the delay; high before the write
                            // and low after it marks the line as present for later operations.
                            if (GlobalsGen.eSub20ConnectorType == Sub20ConnectorType_e.PoE_ilo2_board)
                            {
                                bLineStateAfter = checkTheStateOfThePin(10);
                                if (bLineStateBefore == true && bLineStateAfter == false)
                                {
                                    bI2C_notify_line_exist = true;
                                    showMessage(MESSAGE_TYPE_e.ERROR, "I2C ready Active");
                                }
                            }
                        }

                        // ReadPacket takes the expected echo byte from tObjArgs.byData, so byte 1
                        // of the transmitted data is copied there before the read; byArrTxData
                        // needs at least two bytes.
                        tMsg.tObjArgs.byData = tMsg.byArrTxData[1];
                        mDriverDelegate_ReadBytesArr(out tMsg.eCommStatus, out tMsg.sCommErrorDescription,
                         tMsg.byDevice_Address, tMsg.iRegisterAddress, tMsg.byRegisterAddressSizeInBytes, ref tMsg.byArrRxData, tMsg.iNumber_of_data_bytes_to_read, ref tMsg.iBytesArrRxData_length, tMsg.iDelayBetweenRxBytes_ms,
                         tMsg.tObjArgs);
                        if (tMsg.eCommStatus != COMM_STATUS_e.NO_ERROR)
                            throw new Exception(tMsg.eCommStatus.ToString());

                        showMessage(MESSAGE_TYPE_e.INPUT, "Rx");
                        return;//success
                    }
                    catch (Exception e)
                    {
                        // ReadPacket reports NO_ANSWER when no matching reply arrives within its
                        // 500 ms window. With the retransmission count at 2, an unanswered request
                        // is sent three times before the rethrow ends it.
                        if (e.Message == COMM_STATUS_e.NO_ANSWER.ToString() && retransmit_counter < GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1)
                        {
                            showMessage(MESSAGE_TYPE_e.ERROR, "Retransmit command/telemetry func: " + tMsg.sFuncName);
                            retransmit_counter++;
                        }
                        else
                            throw e;
                    }
                    Thread.Sleep(500);
                }
            }
            catch (Exception ee)
            {
                tMsg.sCommErrorDescription = ee.Message;
            }
        }
        /// <summary>
        /// The argument is a bit index, not a mask: 10 gives 2^10 = 1024, and the pin reads high
        /// when that bit is set in the value returned through GPIOB_Read.
        /// </summary>
        private bool checkTheStateOfThePin(int uiGPIO_BitMask)
        {

            uint ui32GPIO = Convert.ToUInt32(Math.Pow(2, uiGPIO_BitMask));
            uint ui32GetData = 0;
            GPIOB_Read(ref ui32GetData);
            if ((ui32GetData & ui32GPIO) != 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Reply length used by ReadPacket: two bytes matched one at a time plus 13 read in one
        /// call.
        /// </summary>
        static ushort bufferLength = 15;


        /// <summary>
        /// Polls for a 15-byte reply for up to 500 ms. It reads single bytes until it sees 3 or 82,
        /// expects the next byte to be either the echo from tObjArgs.byData or 255, then reads the
        /// remaining 13 bytes in one call. An echo match returns NO_ERROR at once. A 255 packet is
        /// reported as a REC message and polling goes on; if the window then ends, the status is
        /// still NO_ERROR. With neither, the result is NO_ANSWER.
        /// </summary>
        public void ReadPacket(out COMM_STATUS_e eCommStatus, out string sErrorStatus, byte Device_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] RxdataArr,
            int numberOfBytesToRead, ref int num_actually_read, int iDelayBetweenRxBytes_ms, ObjArgs_t tObjArgs)
        {
            eCommStatus = COMM_STATUS_e.INIT;
            sErrorStatus = "";
            bool bCancel = false;
            try
            {
                byte unOriginal_data = tObjArgs.byData;

                DateTime clkStart = DateTime.Now;
                TimeSpan clkTotal = DateTime.Now - clkStart;
                int initial_delay = 5;
                byte[] tmpRxBufferLocal = new byte[bufferLength];
                // The window is measured by wall clock from the start of the method; each pass
                // first sleeps initial_delay, which is 5 ms normally and 50 ms after a read that
                // returned -1.
                while (clkTotal.TotalMilliseconds < 500)
                {
                    int i = 0;
                    bool bRestart = false;
                    Thread.Sleep(initial_delay);
                    clkTotal = (DateTime.Now - clkStart);
                    int Byte_read = Read_I2C_Byte(out eCommStatus, out sErrorStatus, Device_Address, iRegisterAddress, tObjArgs);
                    // A result of -1 from Read_I2C_Byte counts as no data: the next pass starts
                    // after the longer 50 ms delay.
                    if (Byte_read == -1)
                    {
                        initial_delay = 50;
                        continue;
                    }


                    // A byte of 3 or 82 is stored at index 0 and the next byte decides. A byte
                    // that is neither the echo nor 255 becomes the new candidate, so the stream 3,
                    // 3, echo still aligns on the second 3. Any other first byte is skipped, and
                    // the next pass reads again after 5 ms.
                    while (Byte_read == 3 || Byte_read == 82)
                    {
                        RxdataArr[0] = (byte)Byte_read;
                        Byte_read = Read_I2C_Byte(out eCommStatus, out sErrorStatus, Device_Address, iRegisterAddress, tObjArgs);
                        if (Byte_read == -1)
                        {
                            initial_delay = 50;
                            bRestart = true;
                            break;
                        }
                        else if (Byte_read == unOriginal_data || Byte_read == 255)
                        {
                            RxdataArr[1] = (byte)Byte_read;
                            // i receives the number of bytes actually read; anything short of 13
                            // abandons this packet and restarts the pass with a 50 ms delay.
                            Read_I2C_Bytes(out eCommStatus, out sErrorStatus, Device_Address, iRegisterAddress, iRegisterAddressSize, ref tmpRxBufferLocal, bufferLength - 2, ref i, 0, tObjArgs);
                            if (i != bufferLength - 2)
                            {
                                initial_delay = 50;
                                bRestart = true;
                                break;
                            }
                            for (int ii = 0; ii < bufferLength - 2; ii++)
                                RxdataArr[ii + 2] = tmpRxBufferLocal[ii];

                            // The base's shared RxDataLength is updated along with
                            // num_actually_read.
                            RxDataLength = bufferLength;
                            num_actually_read = bufferLength;

                            // A 255 packet is not the awaited reply: it is reported through
                            // showMessage, bCancel records that something arrived, and the pass
                            // restarts to keep looking for the echo until the window ends.
                            if (Byte_read == 255)
                            {
                                initial_delay = 5;
                                showMessage(MESSAGE_TYPE_e.REC, RxdataArr, RxDataLength);
                                bCancel = true;
                                bRestart = true;
                                break;
                            }
                            else
                            {
                                eCommStatus = COMM_STATUS_e.NO_ERROR;
                                return;
                            }
                        }
                        else
                        {
                            initial_delay = 5;
                            continue;
                        }
                    }
                    if (bRestart)
                        continue;
                    initial_delay = 5;
                    clkTotal = (DateTime.Now - clkStart);
                }
                if (bCancel)
                {
                    eCommStatus = COMM_STATUS_e.NO_ERROR;
                    return;
                }
                else
                {
                    eCommStatus = COMM_STATUS_e.NO_ANSWER;
                    sErrorStatus = COMM_STATUS_e.NO_ANSWER.ToString();
                }
            }
            catch (Exception ee)
            {
                // After an exception, eCommStatus keeps its last value, INIT or the status of the
                // last byte read, and the exception text becomes the description.
                sErrorStatus = ee.Message;
            }
        }
    }
    /// <summary>
    /// Block reads and READING use Read_I2C_byteEachTime, while register reads go through
    /// writeAndSyncReadOperation, so each register read sends its request with Write_I2C_Bytes
    /// before reading with Read_I2C_Bytes.
    /// </summary>
    public class PoE_I2C_PoEProgrammer_AARDVARK_Transport_t : I2C_SPI_GPIO_Generic_AArdvark
    {
        public PoE_I2C_PoEProgrammer_AARDVARK_Transport_t(Object obj)
        {
            try
            {
                //Generic operations
                mi_Operation_Write_Block = new Delegate_Communication_function(WriteOperation);
                mi_Operation_Read_Block = new Delegate_Communication_function(ReadSyncOperation);

                //Device specific operations
                miDriver_Write_Block = new DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_Read_Block = new DriverDelegate_ReadBytesArr(Read_I2C_byteEachTime);


                mi_Operation_Write_Register = new Delegate_Communication_function(WriteOperation);
                mi_Operation_Read_Register = new Delegate_Communication_function(writeAndSyncReadOperation);
                miDriver_Write_Register = new DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_Read_Register = new DriverDelegate_ReadBytesArr(Read_I2C_Bytes);

                mi_Operation_WriteAndRead = new Delegate_Communication_function(writeAndSyncReadOperation);
                miDriver_WriteAndRead_Write = new DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_WriteAndRead_Read = new DriverDelegate_ReadBytesArr(Read_I2C_byteEachTime);


                mi_Operation_ReadModifyWrite = null;
                miDriver_ReadModifyWrite_Write = null;
                miDriver_ReadModifyWrite_Read = null;

                mi_FastReadOperation_Register = null;
                miDriver_FastReadOperation_Write_Register = null;
                miDriver_FastReadOperation_Read_Register = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
    /// <summary>
    /// Same wiring as the previous class except in two places: register reads use
    /// ReadSyncOperation, so they read with no write before them, and READ_MODIFY_WRITE maps to
    /// WriteOperation with Write_SPI_Bytes, so that type only does an SPI write of byArrTxData.
    /// </summary>
    public class PoE_I2C_PoEProgrammer_SUB20_Transport_t : I2C_SPI_GPIO_Generic_SUB20
    {
        public PoE_I2C_PoEProgrammer_SUB20_Transport_t(Object obj)
        {
            try
            {
                //Generic operations
                mi_Operation_Write_Block = new Delegate_Communication_function(WriteOperation);
                mi_Operation_Read_Block = new Delegate_Communication_function(ReadSyncOperation);

                //Device specific operations
                miDriver_Write_Block = new DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_Read_Block = new DriverDelegate_ReadBytesArr(Read_I2C_byteEachTime);


                mi_Operation_Write_Register = new Delegate_Communication_function(WriteOperation);
                mi_Operation_Read_Register = new Delegate_Communication_function(ReadSyncOperation);
                miDriver_Write_Register = new DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_Read_Register = new DriverDelegate_ReadBytesArr(Read_I2C_Bytes);


                mi_Operation_WriteAndRead = new Delegate_Communication_function(writeAndSyncReadOperation);
                miDriver_WriteAndRead_Write = new DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_WriteAndRead_Read = new DriverDelegate_ReadBytesArr(Read_I2C_byteEachTime);

                mi_Operation_ReadModifyWrite = new Delegate_Communication_function(WriteOperation);
                miDriver_ReadModifyWrite_Write = new DriverDelegate_WriteBytesArr(Write_SPI_Bytes);
                miDriver_ReadModifyWrite_Read = null;

                mi_FastReadOperation_Register = null;
                miDriver_FastReadOperation_Write_Register = null;
                miDriver_FastReadOperation_Read_Register = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
    //Read and Write are Asyncronous operations unless retransmit mode
    public class PoE_UDP_quavatra_Enhanced_Transport_t : UDP_Generic_Driver
    {
        /// <summary>
        /// Working text of the current datagram; the part left unsplit is overwritten by the next
        /// datagram, not joined with it.
        /// </summary>
        private string sRxString;
        private string sReadBuffer = "";
        private bool unBuffNeedNewline = false;

        /// <summary>
        /// Both asynchronous routines wait on receiveDone_ARE and never call a read delegate, so
        /// the read driver fields can stay null.
        /// </summary>
        public PoE_UDP_quavatra_Enhanced_Transport_t(Object obj)
            : base((object)52)
        {
            try
            {
                //Generic operations
                mi_Operation_Write_Block = new Delegate_Communication_function(WriteOperation);
                mi_Operation_Read_Block = new Delegate_Communication_function(ReadAsyncOperation);
                //Device specific operations
                miDriver_Write_Block = new DriverDelegate_WriteBytesArr(WriteUDP);
                miDriver_Read_Block = null;

                mi_Operation_Write_Register = null;
                mi_Operation_Read_Register = null;
                miDriver_Write_Register = null;
                miDriver_Read_Register = null;

                mi_Operation_WriteAndRead = new Delegate_Communication_function(writeAndAsyncReadOperation);

                miDriver_WriteAndRead_Write = new DriverDelegate_WriteBytesArr(WriteUDP);
                miDriver_WriteAndRead_Read = null;

                mi_Operation_ReadModifyWrite = null;
                miDriver_ReadModifyWrite_Write = null;
                miDriver_ReadModifyWrite_Read = null;

                mi_FastReadOperation_Register = null;
                miDriver_FastReadOperation_Write_Register = null;
                miDriver_FastReadOperation_Read_Register = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Clears this class's text buffer before calling the base implementation.
        /// </summary>
        public override void ClearTxRxBuffers()
        {
            sReadBuffer = "";
            base.ClearTxRxBuffers();
        }

        /// <summary>
        /// Decodes the received bytes as ASCII and hands each complete line to ReadHandler. A split
        /// with a count of 2 cuts only at the first \n or \r, so "A\r\nB\n" yields "A", then an
        /// empty line from the \n, then "B"; the empty line matches nothing. A final fragment
        /// without a delimiter, or one of length 1, is not handled.
        /// </summary>
        public override void ReceiveData()
        {
            sRxString = Encoding.ASCII.GetString(bRxData);
            if (sRxString != null && sRxString.Length > 0)
            {
                var delimiters = new char[] { '\n', '\r' };
                
                while ((sRxString.Length > 1) && (sRxString.Contains("\n") || sRxString.Contains("\r")))
                {
                    string[] words = sRxString.Split(delimiters, 2);
                    ReadHandler(words[0],true);
                    sRxString = words[1];
                }
            }
        }

        /// <summary>
        /// A first word containing dbgmscc or sniffmscc is forwarded as a UN message. A "msg15:"
        /// line must split into exactly 16 words, and each of the 15 hex words is parsed into
        /// RxDataArr: "msg15: 03 1A ..." gives 0x03, then 0x1A. Byte 1 of 255 goes out as REC; any
        /// other value sets receiveDone_ARE. Parse errors are rethrown to the caller.
        /// </summary>
        private void ReadHandler(string sLine,bool bWithNnewline)
        {
            try
            {
                string[] words = sLine.Split(' ');
                if (words[0].Contains("dbgmscc") || words[0].Contains("sniffmscc"))//DEBUG msg or sniff
                {
                    showMessage(MESSAGE_TYPE_e.UN, sLine);

                }
                else if (words[0] == "msg15:")
                {
                    // A double or trailing space adds an empty word, so such a line fails this
                    // check.
                    if (words.Length != 16)
                    {
                        showMessage(MESSAGE_TYPE_e.ERROR, "msg15 length is wrong: " + words.Length);
                        return;
                    }
                    for (int i = 0; i < 15; i++)
                        RxDataArr[i] = System.Convert.ToByte(words[1 + i], 16);
                    RxDataLength = 15;

                    if (RxDataArr[1] == 255)
                    {
                        showMessage(MESSAGE_TYPE_e.REC, RxDataArr, RxDataLength);
                    }
                    else
                    {
                        // RxDataArr and RxDataLength are written before the signal, so the woken
                        // routine copies a complete packet.
                        receiveDone_ARE.Set();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void DataReceiverCharBuffered()
        {
            try
            {
                string sLine;
                lock (sReadBuffer)
                {
                    sLine = sReadBuffer + serialPort.ReadExisting();
                }

                while (sLine.Length >= 1)
                {
                    string sChar = sLine.Substring(0, 1);
                    if (sChar == "\r" || sChar == "\n")
                    {
                        unBuffNeedNewline = true;
                        sLine = sLine.Substring(1) + serialPort.ReadExisting();
                    }
                    else if (unBuffNeedNewline)
                    {
                        unBuffNeedNewline = false;
                    }
                    else
                    {
                        sLine = sLine.Substring(1) + serialPort.ReadExisting();
                    }

                } //while (sLine.Length >= 1)

            }//try
            catch (Exception ex)
            {
                showMessage(MESSAGE_TYPE_e.ERROR, "Serial Read Error: " + ex.ToString());
            }
        }

    }
    //Read and Write are Asyncronous operations unless retransmit mode
    public class PoE_UDP_DRAVEREX_Enhanced_Transport_t : UDP_Generic_Driver
    {
        /// <summary>
        /// Binary UDP transport: each datagram has to be a single 15-byte packet to be accepted.
        /// </summary>
        public PoE_UDP_DRAVEREX_Enhanced_Transport_t(Object obj)
            : base((object)15)
        {
            try
            {
                //Generic operations
                mi_Operation_Write_Block = new Delegate_Communication_function(WriteOperation);
                mi_Operation_Read_Block = new Delegate_Communication_function(ReadAsyncOperation);
                //Device specific operations
                miDriver_Write_Block = new DriverDelegate_WriteBytesArr(WriteUDP);
                miDriver_Read_Block = null;

                mi_Operation_Write_Register = null;
                mi_Operation_Read_Register = null;
                miDriver_Write_Register = null;
                miDriver_Read_Register = null;

                mi_Operation_WriteAndRead = new Delegate_Communication_function(writeAndAsyncReadOperation);

                miDriver_WriteAndRead_Write = new DriverDelegate_WriteBytesArr(WriteUDP);
                miDriver_WriteAndRead_Read = null;

                mi_Operation_ReadModifyWrite = null;
                miDriver_ReadModifyWrite_Write = null;
                miDriver_ReadModifyWrite_Read = null;

                mi_FastReadOperation_Register = null;
                miDriver_FastReadOperation_Write_Register = null;
                miDriver_FastReadOperation_Read_Register = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Accepts only a datagram of exactly 15 bytes whose byte 0 is 3 or 82 and whose byte 1
        /// equals ECHO or 255; anything else is dropped without notice. ECHO is set by
        /// ReadAsyncOperation from the request, so a packet answering a request with a different
        /// byte 1 is ignored. Setting PacketLenth here overrides the value the read routines set.
        /// </summary>
        public override void ReceiveData()
        {
            PacketLenth = 15;
            if (!(bRxData.Length == PacketLenth))
                return;
            if ((bRxData[0] == 3 || bRxData[0] == 82) && (bRxData[1] == ECHO || bRxData[1] == 255))
            {
                Array.Copy(bRxData, RxDataArr, PacketLenth);
                RxDataLength = PacketLenth;
                if (bRxData[1] == 255)
                {
                    showMessage(MESSAGE_TYPE_e.REC, RxDataArr, RxDataLength);
                }
                else
                {
                    receiveDone_ARE.Set();
                }
            }
        }

    }
    /// <summary>
    /// UART transport that only sends: READ_BLOCK is also mapped to WriteOperation, and received
    /// text is passed on as PARSE messages rather than through RxDataArr or receiveDone_ARE.
    /// </summary>
    public class PoE_UART_calranex_Enhanced_Transport_t : UART_Generic_Driver
    {
        public PoE_UART_calranex_Enhanced_Transport_t(Object obj)
            : base(15)
        {
            try
            {
                //Generic operations
                mi_Operation_Write_Block = new Delegate_Communication_function(WriteOperation);
                mi_Operation_Read_Block = new Delegate_Communication_function(WriteOperation);
                //Device specific operations
                miDriver_Write_Block = new DriverDelegate_WriteBytesArr(WriteBytesArrOperation);
                miDriver_Read_Block = null;

                mi_Operation_Write_Register = null;
                mi_Operation_Read_Register = null;
                miDriver_Write_Register = null;
                miDriver_Read_Register = null;

                mi_Operation_WriteAndRead = null;

                miDriver_WriteAndRead_Write = null;
                miDriver_WriteAndRead_Read = null;

                mi_Operation_ReadModifyWrite = null;
                miDriver_ReadModifyWrite_Write = null;
                miDriver_ReadModifyWrite_Read = null;

                mi_FastReadOperation_Register = null;
                miDriver_FastReadOperation_Write_Register = null;
                miDriver_FastReadOperation_Read_Register = null;

                // serialPort must already be non-null here, or this subscription throws and the
                // constructor rethrows.
                serialPort.DataReceived += new SerialDataReceivedEventHandler(Comm_OnComm);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // event handler. Raised when Comm port receives any data
        public override void Comm_OnComm(object sender, SerialDataReceivedEventArgs e)
        {
            // Gathers a burst: reading continues while bytes remain, with a 5 ms sleep before and
            // after each ReadExisting, so bytes that arrive in short gaps join the same string.
            // The lock on serialPort keeps overlapping event calls from interleaving their reads.
            // SerialPort raises DataReceived on a secondary thread, so PARSE subscribers receive
            // the message there.
            try
            {
                lock (serialPort)
                {
                    switch (e.EventType)
                    {
                        case SerialData.Chars:
                            if (serialPort.BytesToRead == 0)
                                return;
                            StringBuilder msg = new StringBuilder();
                            while (serialPort.BytesToRead > 0)
                            {
                                Thread.Sleep(5);
                                msg.Append(serialPort.ReadExisting());
                                Thread.Sleep(5);
                            }
                            showMessage(MESSAGE_TYPE_e.PARSE, msg.ToString());
                            break;
                        case SerialData.Eof:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                showMessage(MESSAGE_TYPE_e.ERROR, "Comm Rx failed - " + ex.Message);
            }
        }

    }
    //Read and Write are Asyncronous operations
    public class PoE_UART_quavatra_Enhanced_Transport_t : UART_Generic_Driver
    {
        /// <summary>
        /// Same line protocol as the UDP text transport, but a partial line is kept in sReadBuffer
        /// between calls, so a line split across two reads is still parsed whole.
        /// </summary>
        public PoE_UART_quavatra_Enhanced_Transport_t(Object obj)
            : base(52)
        {
            try
            {
                //Generic operations
                mi_Operation_Write_Block = new Delegate_Communication_function(WriteOperation);
                mi_Operation_Read_Block = new Delegate_Communication_function(ReadAsyncOperation);
                //Device specific operations
                miDriver_Write_Block = new DriverDelegate_WriteBytesArr(WriteBytesArrOperation);
                miDriver_Read_Block = null;

                mi_Operation_Write_Register = null;
                mi_Operation_Read_Register = null;
                miDriver_Write_Register = null;
                miDriver_Read_Register = null;

                mi_Operation_WriteAndRead = new Delegate_Communication_function(writeAndAsyncReadOperation);

                miDriver_WriteAndRead_Write = new DriverDelegate_WriteBytesArr(WriteBytesArrOperation);
                miDriver_WriteAndRead_Read = null;

                mi_Operation_ReadModifyWrite = null;
                miDriver_ReadModifyWrite_Write = null;
                miDriver_ReadModifyWrite_Read = null;

                mi_FastReadOperation_Register = null;
                miDriver_FastReadOperation_Write_Register = null;
                miDriver_FastReadOperation_Read_Register = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Drops any saved partial line before the base implementation runs.
        /// </summary>
        public override void ClearTxRxBuffers()
        {
            sReadBuffer = "";
            base.ClearTxRxBuffers();
        }

        /// <summary>
        /// Drains recievedData, taking its count once at the start, stages the bytes in RxDataArr,
        /// decodes them as ASCII after the saved partial line and hands each complete line to
        /// ReadHandler. For example, a saved "msg15: 03" plus new " 1A ...\n" forms one line.
        /// bPacketNotComplete stays true unless at least one line was handled. Exceptions,
        /// including hex parse errors or more than 10000 bytes, are reported as a Serial Read
        /// Error.
        /// </summary>
        public override void processData()
        {
            try
            {
                bPacketNotComplete = true;
                string sLine;
                int iLineLength = recievedData.Count;
                byte[] bbb = Enumerable.Range(0, iLineLength).Select(i => recievedData.Dequeue()).ToArray();
                // RxDataArr is used as scratch space in this method; a msg15 line then overwrites
                // it with the decoded packet.
                Array.Copy(bbb.ToArray(), 0, RxDataArr, 0, iLineLength);

                sLine = sReadBuffer + System.Text.Encoding.ASCII.GetString(RxDataArr, 0, iLineLength);

                var delimiters = new char[] { '\n', '\r' };
                while ((sLine.Length > 1) && (sLine.Contains("\n") || sLine.Contains("\r")))
                {

                    string[] words = sLine.Split(delimiters, 2);

                    ReadHandler(words[0],true);
                    sLine = words[1];
                    bPacketNotComplete = false;
                }

                // What remains after the last delimiter becomes the saved partial line for the
                // next call.
                lock (sReadBuffer)
                {
                    sReadBuffer = sLine;
                }
            }
            catch (Exception ex)
            {
                showMessage(MESSAGE_TYPE_e.ERROR, "Serial Read Error: " + ex.ToString());
            }
        }

        /// <summary>
        /// Differs from the UDP parser in two ways: a malformed msg15 line only reports an error,
        /// and debug lines are recognised by dbgmscc or sniffmscc anywhere in the line, not only in
        /// the first word.
        /// </summary>
        private void ReadHandler(string sLine,bool bWithNnewline)
        {
            try
            {
                string[] words = sLine.Split(' ');

                {
                    switch (words[0])
                    {
                        case "msg15:":
                            if (words.Length != 16)
                            {
                                showMessage(MESSAGE_TYPE_e.ERROR, "msg15 length is wrong: " + words.Length);
                                break;
                            }
                            for (int i = 0; i < 15; i++)
                                RxDataArr[i] = System.Convert.ToByte(words[1 + i], 16);
                            RxDataLength = 15;

                            if (RxDataArr[1] == 255)
                            {
                                showMessage(MESSAGE_TYPE_e.REC, RxDataArr, RxDataLength);
                            }
                            else
                            {
                                receiveDone_ARE.Set();
                                return;
                            }
                            break;
                        default:
                            if (sLine.Contains("dbgmscc") || sLine.Contains("sniffmscc"))//DEBUG msg or sniff
                            {
                                showMessage(MESSAGE_TYPE_e.UN, sLine);

                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The empty override means this class does nothing in the serial data-received handler;
        /// its bytes arrive through recievedData and are handled in processData.
        /// </summary>
        public override void Comm_OnComm(object sender, SerialDataReceivedEventArgs e)
        {
        }

        /// <summary>
        /// Partial line carried between processData calls; ClearTxRxBuffers resets it.
        /// </summary>
        private string sReadBuffer = "";
        private bool unBuffNeedNewline = false;
        private void DataReceiverCharBuffered()
        {
            try
            {
                string sLine;
                lock (sReadBuffer)
                {
                    sLine = sReadBuffer + serialPort.ReadExisting();
                }

                while (sLine.Length >= 1)
                {
                    string sChar = sLine.Substring(0, 1);
                    if (sChar == "\r" || sChar == "\n")
                    {
                        unBuffNeedNewline = true;
                        sLine = sLine.Substring(1) + serialPort.ReadExisting();
                    }
                    else if (unBuffNeedNewline)
                    {
                        unBuffNeedNewline = false;
                    }
                    else
                    {
                        sLine = sLine.Substring(1) + serialPort.ReadExisting();
                    }

                } //while (sLine.Length >= 1)

            }//try
            catch (Exception ex)
            {
                showMessage(MESSAGE_TYPE_e.ERROR, "Serial Read Error: " + ex.ToString());
            }
        }
    }
}
