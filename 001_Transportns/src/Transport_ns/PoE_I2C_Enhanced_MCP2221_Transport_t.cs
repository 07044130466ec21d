/*
 * Provides the MCP2221 transport for enhanced PoE devices, where each command is written and the
 * reply is collected by polling the device for status bytes and then a fixed 15-byte packet. The
 * constructor binds only the block-read and write-and-read slots and leaves the other operation
 * and driver slots null. WriteAndSyncRead writes the command, then calls ReadPacket with the
 * command's second byte so the reply can be matched to it. It repeats the whole exchange when
 * ReadPacket times out with COMM_FAULT. ReadPacket is built on the one-byte and multi-byte reads
 * of the MCP2221 base class.
 */
using System;
using Global_ns;
using System.Windows.Forms;
using Accessories_ns;
using System.Threading;
using System.Timers;

namespace Transport_ns
{
    public class PoE_I2C_Enhanced_MCP2221_Transport_t : I2C_GPIO_Generic_MCP2221
    {
        /// <summary>
        /// Size of every reply packet: a status byte, the echoed command byte, then 13 bytes
        /// fetched in one transfer.
        /// </summary>
        static ushort bufferLength = 15;

        public PoE_I2C_Enhanced_MCP2221_Transport_t(object obj)
        {
            try
            {
                //Write device driver command method
                mi_Operation_Write_Block = null;
                //Read device driver command method
                mi_Operation_Read_Block = new DeviceDriver_t.Delegate_Communication_function(ReadSyncOperation);
                miDriver_Write_Block = new DeviceDriver_t.DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_Read_Block = new DeviceDriver_t.DriverDelegate_ReadBytesArr(ReadPacket);

                //Write/read device driver method
                mi_Operation_Write_Register = null;
                mi_Operation_Read_Register = null;
                miDriver_Write_Register = null;
                miDriver_Read_Register = null;

                //PoE new commands with two-sections-message format.
                mi_Operation_WriteAndRead = new DeviceDriver_t.Delegate_Communication_function(WriteAndSyncRead);
                miDriver_WriteAndRead_Write = new DeviceDriver_t.DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_WriteAndRead_Read = new DeviceDriver_t.DriverDelegate_ReadBytesArr(ReadPacket);

                //Read modify write device driver method
                mi_Operation_ReadModifyWrite = null;
                miDriver_ReadModifyWrite_Write = null;
                miDriver_ReadModifyWrite_Read = null;

                //Fast read device driver method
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
        /// Runs one command exchange on msg: write, optional pause, then read. Only a failure whose
        /// status text is COMM_FAULT is retried, up to GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1 more
        /// times with 500 ms between tries. A failed write leaves STATUS_NO_ACTIVITY_YET and is not
        /// retried. When retries run out or another error occurs, the outer catch stores the
        /// message in msg.sCommErrorDescription, and msg.eCommStatus keeps the failing value.
        /// </summary>
        private void WriteAndSyncRead(ref Node_t msg, ref DeviceDriver_t.DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr, ref DeviceDriver_t.DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr, RetransmitMode_e eRetransmit)
        {
            msg.eCommStatus = COMM_STATUS_e.STATUS_NO_ACTIVITY_YET;
            msg.sCommErrorDescription = "";
            try
            {
                msg.eCommStatus = COMM_STATUS_e.COMM_SUCCESS;
                Byte iRetransmitCntr = 0;
                while (true)
                {
                    try
                    {
                        mDriverDelegate_WriteBytesArr(out msg.eCommStatus, out msg.sCommErrorDescription, msg.byDevice_Address, msg.iRegisterAddress, msg.byRegisterAddressSizeInBytes,
                                                      ref msg.byArrTxData, ref msg.iBytesArrTxData_length, msg.iDelayBetweenTxBytes_ms, msg.bTxByteByByte, msg.tObjArgs);
                        if (msg.eCommStatus != COMM_STATUS_e.COMM_SUCCESS) throw new Exception(msg.eCommStatus.ToString());
                        showMessage(MESSAGE_TYPE_e.MESSAGE_TELEMETRY_BYTES_ARRAY, msg);
                        showMessage(MESSAGE_TYPE_e.MESSAGE_TRANSMISSION_DELAY, "Tx");

                        if (msg.iDelay_between_tx_and_rx > 0) Thread.Sleep(msg.iDelay_between_tx_and_rx);

                        ObjArgs_t oData = new ObjArgs_t();
                        // The second transmitted byte is what ReadPacket waits to see echoed, so
                        // byArrTxData must hold at least two bytes. A shorter array throws here,
                        // is not retried, and ends in the outer catch.
                        oData.byData = msg.byArrTxData[1];

                        mDriverDelegate_ReadBytesArr(out msg.eCommStatus, out msg.sCommErrorDescription, msg.byDevice_Address, msg.iRegisterAddress, msg.byRegisterAddressSizeInBytes,
                                                     ref msg.byArrRxData, msg.iNumber_of_data_bytes_to_read, ref msg.iBytesArrRxData_length, msg.iDelayBetweenRxBytes_ms, oData);
                        if (msg.eCommStatus != COMM_STATUS_e.COMM_SUCCESS) throw new Exception(msg.eCommStatus.ToString());
                        showMessage(MESSAGE_TYPE_e.MESSAGE_TELEMETRY_BYTES_ARRAY_PLUS_EXTRA_DATA, "Rx");
                        return;
                    }
                    catch (Exception ex)
                    {
                        //Retransmit if a fault occured
                        if (ex.Message == COMM_STATUS_e.COMM_FAULT.ToString() && iRetransmitCntr < GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1)
                        {
                            iRetransmitCntr++;
                            showMessage(MESSAGE_TYPE_e.MESSAGE_RETRANSMIT, "Retransmit command/telemetry func: " + msg.sFuncName);
                            Thread.Sleep(500);
                        }
                        else throw ex;
                    }
                }
            }
            catch (Exception exc)
            {
                msg.sCommErrorDescription = exc.Message;
            }
        }

        /// <summary>
        /// Polls for up to 500 ms for a reply to the command in tObjArgs.byData and stores it into
        /// RxdataArr, which needs room for 15 bytes. A reply is accepted only right after a ready
        /// (3) or busy (82) status byte. With command 0x10, reading 3 then 0x10 stores 3 at index
        /// 0, 0x10 at index 1 and the next 13 bytes at 2 to 14, then returns COMM_SUCCESS. A
        /// timeout ends in COMM_FAULT, which WriteAndSyncRead retries.
        /// </summary>
        public void ReadPacket(out COMM_STATUS_e eCommStatus, out string sErrorStatus, byte Device_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] RxdataArr, int numberOfBytesToRead, ref int num_actually_read, int iDelayBetweenRxBytes_ms, ObjArgs_t tObjArgs)
        {
            eCommStatus = COMM_STATUS_e.STATUS_NO_ACTIVITY_YET;
            sErrorStatus = "";

            bool bIs255_received = false;

            try
            {
                byte command = tObjArgs.byData;
                DateTime dt = DateTime.Now;
                TimeSpan tspan = DateTime.Now - dt;

                // Pause before each poll: 5 ms normally, raised to 50 ms after the device gives no
                // byte or a short packet, and set back to 5 ms on the next pass that gets an
                // answer.
                int nonResponsiveness_mSec = 5;
                const int MAX_NonResponsiveness_mSec = 50;
                const int MAX_TOTAL_TIME_mSec = 500;

                const int DEVICE_NOT_AVAILABLE = -1;
                const int DEVICE_READY = 3;
                const int DEVICE_BUSY = 82;
                const int BYPASS_MESSAGE_RECEIVED = 255;

                byte[] data = new byte[bufferLength];

                int iNumberOfBytesRead = 0;

                // tspan is refreshed only at END, so the 500 ms limit is checked once per outer
                // pass and a pass already under way runs to its end.
                while (tspan.TotalMilliseconds < MAX_TOTAL_TIME_mSec)
                {
                    Thread.Sleep(nonResponsiveness_mSec);

                    int Status = Read_I2C_Byte(out eCommStatus, out sErrorStatus, Device_Address, iRegisterAddress, null);
                    if (Status == DEVICE_NOT_AVAILABLE)
                    {
                        nonResponsiveness_mSec = MAX_NonResponsiveness_mSec;
                        goto END;
                    }

                    // A first byte other than 3 or 82 skips this loop. Inside it, any byte other
                    // than 3, 82, the command or 255 ends the loop and outer polling resumes.
                    while (Status == DEVICE_READY || Status == DEVICE_BUSY)
                    {
                        // Index 0 keeps the latest ready or busy status seen before the reply.
                        RxdataArr[0] = (byte)Status;

                        Status = Read_I2C_Byte(out eCommStatus, out sErrorStatus, Device_Address, iRegisterAddress, null);
                        if (Status == DEVICE_NOT_AVAILABLE)
                        {
                            nonResponsiveness_mSec = MAX_NonResponsiveness_mSec;
                            goto END;
                        }

                        if (Status == command || Status == BYPASS_MESSAGE_RECEIVED)
                        {
                            RxdataArr[1] = (byte)Status;

                            //Read bufferLength - 2 to complete to bufferLength=15 bytes
                            Read_I2C_Bytes(out eCommStatus, out sErrorStatus, Device_Address, iRegisterAddress, iRegisterAddressSize, ref data, bufferLength - 2, ref iNumberOfBytesRead, 0, null);
                            // The 13-byte read is judged by the count it reports, which is 13 only
                            // when the transfer succeeded. Otherwise the reply is dropped and
                            // polling goes on after a 50 ms pause.
                            if (iNumberOfBytesRead != bufferLength - 2)
                            {
                                nonResponsiveness_mSec = MAX_NonResponsiveness_mSec;
                                goto END;
                            }

                            for (int i = 0; i < bufferLength - 2; i++) RxdataArr[i + 2] = data[i];
                            // RxDataLength is the inherited length field; it and num_actually_read
                            // are both set to 15.
                            RxDataLength = bufferLength;
                            num_actually_read = bufferLength;

                            //Ehanced PoE messages.

                            if (Status == BYPASS_MESSAGE_RECEIVED)
                            {
                                nonResponsiveness_mSec = 5;
                                showMessage(MESSAGE_TYPE_e.MESSAGE_RXD_255, new System.Object[] { RxdataArr, RxDataLength });
                                bIs255_received = true;
                                goto END;
                            }

                            eCommStatus = COMM_STATUS_e.COMM_SUCCESS;
                            return;
                        }

                        nonResponsiveness_mSec = 5;
                    }
                    nonResponsiveness_mSec = 5;
                END:
                    tspan = DateTime.Now - dt;
                }
                if (bIs255_received) eCommStatus = COMM_STATUS_e.COMM_SUCCESS;
                else
                {
                    eCommStatus = COMM_STATUS_e.COMM_FAULT;
                    sErrorStatus = COMM_STATUS_e.COMM_FAULT.ToString();
                }
            }
            catch (Exception ex)
            {
                // On an exception only the error text is set; eCommStatus keeps whatever the last
                // read left in it.
                sErrorStatus = ex.Message;
            }
        }
    }
}
