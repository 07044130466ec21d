/*
 * Drives an enhanced PoE tester over an Aardvark I2C adapter, where the device answers with
 * 15-byte frames that are polled one byte at a time. The write-and-read operation sends the
 * command with Write_I2C_Bytes. It then hands the command code (the second transmitted byte) to
 * ReadPacket through ObjArgs_t, and on an Rx timeout it retries the whole exchange. ReadPacket
 * scans the incoming bytes for a start value followed by either that command code or 0xFF. It then
 * reads the remaining 13 bytes in one block. Frames with 0xFF are passed out through showMessage,
 * and polling continues until the window closes.
 */
using System;
using System.Windows.Forms;
using System.Threading;


using Global_ns;
using static Global_ns.GlobalsGen;


namespace Transport_ns
{
    public class PoE_I2C_DRAVEREX_Enhanced_AArdvark_Transport_t : I2C_SPI_GPIO_Generic_AArdvark
    {
        public PoE_I2C_DRAVEREX_Enhanced_AArdvark_Transport_t(object obj)

        {
            try
            {
                #region driver methods initialization

                // Block writes have no operation of their own; commands go out through
                // mi_Operation_WriteAndRead instead.
                mi_Operation_Write_Block = null;
                mi_Operation_Read_Block = new DeviceDriver_t.Delegate_Communication_function(ReadSyncOperation);

                miDriver_Write_Block = new DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_Read_Block = new DriverDelegate_ReadBytesArr(ReadPacket);


                mi_Operation_Write_Register = null;
                mi_Operation_Read_Register = null;
                miDriver_Write_Register = null;
                miDriver_Read_Register = null;

                // Writing and reading are combined because ReadPacket needs the command code from
                // the transmit buffer to recognise the matching reply.
                mi_Operation_WriteAndRead = new DeviceDriver_t.Delegate_Communication_function(PoEwriteAndSyncReadOperation);
                miDriver_WriteAndRead_Write = new DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_WriteAndRead_Read = new DriverDelegate_ReadBytesArr(ReadPacket);

                mi_Operation_ReadModifyWrite = null;
                miDriver_ReadModifyWrite_Write = null;
                miDriver_ReadModifyWrite_Read = null;

                mi_FastReadOperation_Register = null;
                miDriver_FastReadOperation_Write_Register = null;
                miDriver_FastReadOperation_Read_Register = null;
                #endregion

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Each attempt writes and then reads. The method returns on the first fully successful
        /// exchange, and it only retransmits on RxTimeout_Err.
        /// </summary>
        private void PoEwriteAndSyncReadOperation(ref Node_t msg,
            ref DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr,
            ref DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr, RetransmitMode_e eRetransmit)
        {
            msg.eCommStatus = COMM_STATUS_e.CommFailure;
            msg.sCommErrorDescription = "";

            try
            {

                // The status starts as PacketOK and is then overwritten by each driver call
                // through its out parameter.
                msg.eCommStatus = COMM_STATUS_e.PacketOK;

                Byte RetransmitCounter = 0;

                while (true)
                {
                    try
                    {
                        // A non-OK status is turned into an exception whose message is the status
                        // name, and the retry check below compares against that name.
                        mDriverDelegate_WriteBytesArr(out msg.eCommStatus, out msg.sCommErrorDescription,
                              msg.byDevice_Address, msg.iRegisterAddress, msg.byRegisterAddressSizeInBytes,
                              ref msg.byArrTxData, ref msg.iBytesArrTxData_length, msg.iDelayBetweenTxBytes_ms, msg.bTxByteByByte, msg.tObjArgs);

                        if (msg.eCommStatus != COMM_STATUS_e.PacketOK)
                        {
                            throw new System.Exception(msg.eCommStatus.ToString());
                        }

                        // tx (command)
                        showMessage(MESSAGE_TYPE_e.Received_Info_Tx_Message, (object)msg);
                        showMessage(MESSAGE_TYPE_e.WenttoWhile, "Tx");

                        // delay between Tx and Rx
                        if (msg.iDelay_between_tx_and_rx > 0)
                            Thread.Sleep(msg.iDelay_between_tx_and_rx);

                        // byArrTxData[1] is taken as the command code, so the transmit buffer must
                        // hold at least two bytes.
                        ObjArgs_t tObjArgs = new ObjArgs_t();
                        tObjArgs.byData = msg.byArrTxData[1];

                        // reception start
                        mDriverDelegate_ReadBytesArr(out msg.eCommStatus, out msg.sCommErrorDescription,
                            msg.byDevice_Address, msg.iRegisterAddress, msg.byRegisterAddressSizeInBytes, ref msg.byArrRxData, msg.iNumber_of_data_bytes_to_read, ref msg.iBytesArrRxData_length, msg.iDelayBetweenRxBytes_ms, tObjArgs);

                        if (msg.eCommStatus != COMM_STATUS_e.PacketOK)
                        {
                            throw new System.Exception(msg.eCommStatus.ToString());
                        }
                       
                        // rx
                        showMessage(MESSAGE_TYPE_e.Received_Info_Rx_Message, "Rx");
                        return; // finished communication

                    }
                    catch (System.Exception exp)
                    {
                        // For example, if iNUMBER_OF_RETRANSMISSIONS_1 is 2, there are up to three
                        // attempts in all. Any other error, or a timeout after the limit, leaves
                        // the loop through the outer catch.
                        if (exp.Message == COMM_STATUS_e.RxTimeout_Err.ToString() && RetransmitCounter < GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1)
                        {
                            RetransmitCounter++;
                            showMessage(MESSAGE_TYPE_e.O_W_INDICATION, "Retransmit command/telemetry func: " + msg.sFuncName);
                        }
                        else
                            throw exp;
                    }
                    // Waits 500 ms between retries before the command is written again.
                    Thread.Sleep(500);

                } // while

            }
            catch (System.Exception exp)
            {
                // Failures are reported only through sCommErrorDescription. eCommStatus keeps
                // whatever the last driver call set.
                msg.sCommErrorDescription = exp.Message;
            }

        }  // func      


        /// <summary>
        /// Fills RxdataArr[0..14] with one frame and sets num_actually_read to 15. RxdataArr must
        /// therefore hold at least bufferLength bytes. tObjArgs must not be null because its byData
        /// is the expected command code.
        /// </summary>
        public void ReadPacket(out COMM_STATUS_e eCommStatus, out String sErrorStatus,
                                    Byte Device_Address, int iRegisterAddress,
                                    int iRegisterAddressSize, ref Byte[] RxdataArr, int numberOfBytesToRead,
                                    ref int num_actually_read, int iDelayBetweenRxBytes_ms, ObjArgs_t tObjArgs)


        {

            eCommStatus = COMM_STATUS_e.CommFailure;
            sErrorStatus = "";

            bool BC_Received = false;
            try
            {

                byte cmdCode = tObjArgs.byData;
                DateTime startTime = DateTime.Now;
                TimeSpan difference = DateTime.Now - startTime;
                // iTemp is the delay before each poll: 5 ms normally, and 50 ms after a failed
                // read to slow down polling.
                int iTemp = 5;
                // Scratch buffer for the 13 bytes that follow the two header bytes.
                Byte[] byInner_rxdataArr = new Byte[bufferLength];

                // TimeSpan.Milliseconds is the millisecond component of the elapsed time, not the
                // total.
                while ((difference.Milliseconds) < 500)
                {
                    Int32 readStatus = -1;                               // Assume we'll fail
                    Int32 iCounter = 0;
                    System.Threading.Thread.Sleep(iTemp);

                    // A return value of -1 is treated as a failed single-byte read.
                    readStatus = Read_I2C_Single_Byte(out eCommStatus, out sErrorStatus, Device_Address, iRegisterAddress, null);
                    if (readStatus == -1)
                    {
                        iTemp = 50;
                    }
                    else
                    {
                        // The inner loop keeps going while the current byte is one of the two
                        // start values. If a start value is followed by another start value, the
                        // second one is treated as a new frame start.
                        bool bRestartCycle = false;

                        // Check if we got SOM or start byte
                        while (readStatus == 0x03 || readStatus == 0x52)
                        {
                            // Got the SOM
                            RxdataArr[0] = (byte)readStatus;

                            // Get the next byte
                            readStatus = Read_I2C_Single_Byte(out eCommStatus, out sErrorStatus, Device_Address, iRegisterAddress, null);

                            // Losing the second header byte abandons this frame and falls back to
                            // the slower 50 ms polling.
                            if (readStatus == -1)
                            {
                                iTemp = 50;
                                bRestartCycle = true;
                                break;
                            }

                            // Make sure it is the right command code
                            // After 255 as it may have happened that the tel msg is triggered synchronized to the start of the polling cycles time period
                            if (readStatus == cmdCode || readStatus == 0xFF)
                            {
                                // The byte after the start value must be either the expected
                                // command code or 0xFF. Any other byte is skipped and scanning
                                // resumes.
                                RxdataArr[1] = (byte)readStatus;

                                // Now fetch all subsequence byte (note that Start and Cmd is 2 bytes that we have alreay got
                                Read_I2C_Bytes(out eCommStatus, out sErrorStatus, Device_Address, iRegisterAddress, iRegisterAddressSize, ref byInner_rxdataArr, (bufferLength - 2), ref iCounter, 0, null);
                                // A short block read (fewer than 13 bytes) discards the frame and
                                // restarts the scan.
                                if (iCounter != (bufferLength - 2))
                                {
                                    iTemp = 50;
                                    bRestartCycle = true;
                                    break;
                                }

                                // Copies the 13 block bytes to positions 2–14, after the start and
                                // command bytes.
                                for (int j = 0; j < bufferLength - 2; j++)
                                    RxdataArr[j + 2] = byInner_rxdataArr[j];
                                // RxDataLength is shared state, so it is also updated for code
                                // that reads the class fields rather than the out parameters.
                                RxDataLength = bufferLength;
                                num_actually_read = bufferLength;

                                //BC Condition byte, we change process and raise flag to stop while loop.
                                if (readStatus == 0xFF)
                                {
                                    // A 0xFF frame is published through showMessage rather than
                                    // returned. BC_Received makes the method report PacketOK when
                                    // the 500 ms window ends, even if no reply with the command
                                    // code arrives.
                                    iTemp = 5;
                                    showMessage(MESSAGE_TYPE_e.Rx_Operation_finished_OK, new object[] { RxdataArr, RxDataLength });
                                    BC_Received = true;
                                    bRestartCycle = true;
                                    break;
                                }

                                // A frame that matches the command code ends the read at once.
                                eCommStatus = COMM_STATUS_e.PacketOK;
                                return;
                            }
                            else
                            {
                                // Ignore this byte and retry
                                iTemp = 5;
                            }
                        }

                        // Puts the delay back to 5 ms after a successful poll that did not end in
                        // an abandoned frame.
                        if (!bRestartCycle)
                            iTemp = 5;
                    }

                    difference = DateTime.Now - startTime;
                }




                // Timing out is a success only if at least one 0xFF frame was seen during the
                // window.
                if (BC_Received)
                {
                    eCommStatus = COMM_STATUS_e.PacketOK;
                }
                else
                {
                    eCommStatus = COMM_STATUS_e.RxTimeout_Err;
                    sErrorStatus = COMM_STATUS_e.RxTimeout_Err.ToString();
                }


            }
            catch (Exception err)
            {
                // eCommStatus keeps the value from the last single-byte or block read.
                sErrorStatus = err.Message;
            }

        }

        
        /// <summary>
        /// Frame length shared by all instances: 2 header bytes plus 13 data bytes.
        /// </summary>
        private static UInt16 bufferLength = 15;




    }
}
