/*
 * Runs each UART transfer as a write followed by an asynchronous receive.
 * writeAndAsyncReadOperation stores the expected reply length in PacketLenth, resets
 * receiveDone_ARE, sends through the given write delegate and then waits on that event.
 * Comm_OnComm, running on the serial port's DataReceived thread, sets the event once PacketLenth
 * bytes have been read into RxDataArr. PacketLenth, RxDataArr, RxDataLength and receiveDone_ARE
 * are shared between the two threads, so the length must be set and the event reset before
 * sending. SyncReadModifyWriteForOriUartOperation builds a register read frame and then a write
 * frame around that exchange.
 */
using Accessories_ns;
using Global_ns;
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace Transport_ns
{
    public class PoE_UART_Ori_AutoMode_Transport_t : UART_Generic_Driver
    {
        public PoE_UART_Ori_AutoMode_Transport_t(object obj)
            : base(6)
        {
            try
            {
                // Block reads and block writes share one handler, so a block read is also a send
                // followed by a wait for the reply.
                mi_Operation_Write_Block = new DeviceDriver_t.Delegate_Communication_function(this.writeAndAsyncReadOperation);
                mi_Operation_Read_Block = new DeviceDriver_t.Delegate_Communication_function(this.writeAndAsyncReadOperation);

                miDriver_Write_Block = new DeviceDriver_t.DriverDelegate_WriteBytesArr(this.WriteBytesArrOperation);
                // No read driver is set because replies arrive through Comm_OnComm rather than
                // through a polled read.
                miDriver_Read_Block = null;

                mi_Operation_Write_Register = null; 
                mi_Operation_Read_Register = null; 

                miDriver_Write_Register = null; 
                miDriver_Read_Register = null; 

                mi_Operation_WriteAndRead = null;
                miDriver_WriteAndRead_Write = null;
                miDriver_WriteAndRead_Read =  null;

                mi_Operation_ReadModifyWrite = new DeviceDriver_t.Delegate_Communication_function(this.SyncReadModifyWriteForOriUartOperation);
                miDriver_ReadModifyWrite_Write = new DeviceDriver_t.DriverDelegate_WriteBytesArr(WriteBytesArrOperation);
                miDriver_ReadModifyWrite_Read = null; 

                mi_FastReadOperation_Register = null; 
                miDriver_FastReadOperation_Write_Register = null; 
                miDriver_FastReadOperation_Read_Register =  null; 
                // The handler is attached at construction, so bytes arriving on serialPort are
                // collected from then on.
                serialPort.DataReceived += new SerialDataReceivedEventHandler(Comm_OnComm);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Results go back through msg: status, reply bytes and reply length. A failed write
        /// returns at once without a retry. A receive timeout becomes CMD_CORRUPTION and is retried
        /// up to GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1 more times. Once the retries run out, the
        /// method returns quietly with CMD_CORRUPTION still in msg.eCommStatus.
        /// </summary>
        protected void writeAndAsyncReadOperation(ref Node_t msg,ref DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr,ref DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr)
        {
            try
            {
                msg.eCommStatus = COMM_STATUS_e.IDLE;
                msg.sCommErrorDescription = "";
                byte byRetryCounter = 0;
                while (true)
                {
                    try
                    {
                        /*Receive*/PacketLenth = (byte)(msg.iNumber_of_data_bytes_to_read);
                        // Resetting before the write keeps a Set left from an earlier reply from
                        // satisfying this wait.
                        receiveDone_ARE.Reset();
                        /*send*/
                        mDriverDelegate_WriteBytesArr(out msg.eCommStatus, out msg.sCommErrorDescription, msg.byDevice_Address, msg.iRegisterAddress, msg.byRegisterAddressSizeInBytes, ref msg.byArrTxData, ref msg.iBytesArrTxData_length, msg.iDelayBetweenTxBytes_ms, msg.bTxByteByByte, null);
                        /*return error*/
                        if (msg.eCommStatus != Global_ns.COMM_STATUS_e.SUCCESS) return;
                        showMessage(MESSAGE_TYPE_e.NORMAL, "Tx");

                        // The handler signals here only after a complete PacketLenth-byte frame
                        // has been read.
                        if (receiveDone_ARE.WaitOne((int)GlobalsGen.iTIMEOUT_Driver_POE_EM_RECEIVE_OPERATION_1000, false))
                        {
                            if (bExit) return;
                            // RxDataLength bytes are copied, so msg.byArrRxData must hold at least
                            // that many.
                            for (int i = 0; i < RxDataLength; i++) msg.byArrRxData[i] = RxDataArr[i];/*save the read ACK from UART*/
                            msg.iBytesArrRxData_length = RxDataLength;
                            msg.eCommStatus = COMM_STATUS_e.SUCCESS;
                            showMessage(MESSAGE_TYPE_e.COMMUNICATION, "Rx");

                            msg.eCommStatus = COMM_STATUS_e.SUCCESS;
                            return;
                        }
                        if (bExit) return;
                        msg.eCommStatus = COMM_STATUS_e.CMD_CORRUPTION;
                        // The exception text is the enum name, so the catch below can tell a
                        // timeout from other failures by comparing messages.
                        throw new Exception(COMM_STATUS_e.CMD_CORRUPTION.ToString());
                    }
                    catch (Exception e)
                    {
                        // Only the timeout case is retried. Any other exception ends the exchange
                        // without setting a description here.
                        if (e.Message == COMM_STATUS_e.CMD_CORRUPTION.ToString() && byRetryCounter < GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1)
                        {
                            byRetryCounter++;
                            showMessage(MESSAGE_TYPE_e.WARNING, "Retransmit command/telemetry func: " + msg.sFuncName);
                        }
                        else return;
                    }

                    // Waits 500 ms before each retransmission.
                    Thread.Sleep(500);
                }
            }
            catch (Exception e1)
            {
                msg.sCommErrorDescription = e1.Message;
            }
        }
        /// <summary>
        /// Changes a field of one register in two exchanges. The first is a 4-byte read frame that
        /// expects a 4-byte reply, and byte 2 of that reply is taken as the current value.
        /// ExtractRegisterData combines that value with tMsg.ulData using the field start bit and
        /// width. The second is a 5-byte write frame carrying the low byte of the result, and it
        /// expects a 3-byte echo. The register address is cast to a byte in both frames.
        /// </summary>
        private void SyncReadModifyWriteForOriUartOperation(ref Node_t tMsg,ref DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr,ref DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr, RetransmitMode_e eRetransmitMode)
        {
            try
            {
                tMsg.eCommStatus = COMM_STATUS_e.IDLE;
                tMsg.sCommErrorDescription = "";
                byte byRetryCounter = 0;
                while (true)
                {
                    try
                    {
                        byte byReadOperation = new byte();
                        uint uiCalcValue = new uint();
                        /*read the register of address tMsg.iRegisterAddress*/
                        tMsg.eOperationType = OperationType_e.READ_REGISTER;
                        tMsg.iNumber_of_data_bytes_to_read = 4;
                        tMsg.iBytesArrTxData_length = 4;

                        tMsg.byArrTxData[0] = (byte)0x55;
                        // The address is shifted left and the low bit set for a read, e.g. device
                        // address 0x20 gives 0x41.
                        tMsg.byArrTxData[1] = (byte)((tMsg.byDevice_Address << 1) | 0x1); //read enable
                        tMsg.byArrTxData[2] = (byte)tMsg.iRegisterAddress;
                        tMsg.byArrTxData[3] = (byte)(0xF5);                       
                        writeAndAsyncReadOperation(ref tMsg, ref mDriverDelegate_WriteBytesArr, ref mDriverDelegate_ReadBytesArr);
                        // This uses whatever is in the receive buffer after the read exchange,
                        // whatever status that exchange left.
                        byReadOperation = tMsg.byArrRxData[2];
                        uiCalcValue = Accessories_ns.AccessoriesGlobal.ExtractRegisterData(tMsg.byField_start_bit, tMsg.byField_number_of_bits, byReadOperation, (uint)tMsg.ulData);
                        if (tMsg.iDelay_between_tx_and_rx > 0) Thread.Sleep(tMsg.iDelay_between_tx_and_rx);

                        /*write specific field of register of address tMsg.iRegisterAddress*/
                        tMsg.iBytesArrTxData_length = 5;
                        tMsg.iNumber_of_data_bytes_to_read = 3;
                        tMsg.eOperationType = OperationType_e.WRITE_REGISTER;

                        tMsg.byArrTxData[0] = (byte)0x55;
                        // For a write the low bit stays clear: address 0x20 gives 0x40.
                        tMsg.byArrTxData[1] = (byte)(tMsg.byDevice_Address << 1);
                        tMsg.byArrTxData[2] = (byte)tMsg.iRegisterAddress;
                        // Only the low byte is sent, e.g. a computed 0x1A3 goes out as 0xA3.
                        tMsg.byArrTxData[3] = (byte)(uiCalcValue);
                        tMsg.byArrTxData[4] = (byte)(0xF5);
                        writeAndAsyncReadOperation(ref tMsg, ref mDriverDelegate_WriteBytesArr, ref mDriverDelegate_ReadBytesArr);
                        // A failed echo check throws "Rx error", which does not match the retry
                        // message, so it goes straight to the outer catch with a failed status and
                        // the description set.
                        if ((tMsg.iBytesArrRxData_length != 3) || (tMsg.byArrRxData[0] != 0x55) || (tMsg.byArrRxData[1] != tMsg.byDevice_Address << 1) || (tMsg.byArrRxData[2] != 0xF5))
                        {
                            // A status that is already a failure is kept; only a SUCCESS is
                            // downgraded.
                            if (tMsg.eCommStatus == COMM_STATUS_e.SUCCESS) tMsg.eCommStatus = COMM_STATUS_e.CMD_CORRUPTION;
                            throw new System.Text.EncoderFallbackException("Rx error");
                        }
                        if (tMsg.iDelay_between_tx_and_rx > 0) Thread.Sleep(tMsg.iDelay_between_tx_and_rx);
                        return;

                    }
                    catch (Exception e)
                    {
                        // Messages other than the timeout text are rethrown to the outer catch,
                        // which records them in tMsg.sCommErrorDescription.
                        if (e.Message == COMM_STATUS_e.CMD_CORRUPTION.ToString() && byRetryCounter < GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1)
                        {
                            byRetryCounter++;
                            showMessage(MESSAGE_TYPE_e.WARNING, "Retransmit command/telemetry func: " + tMsg.sFuncName);
                        }
                        else throw e;
                    }

                    Thread.Sleep(500);

                }
            }
            catch (Exception e1)
            {
                tMsg.sCommErrorDescription = e1.Message;
            }
        }

        /// <summary>
        /// Runs under a lock on serialPort and handles only Chars events. It reads PacketLenth-byte
        /// frames into RxDataArr and signals the waiting sender after each frame. It polls every 5
        /// ms until a frame has been read or the elapsed time reaches 500 ms.
        /// </summary>
        public override void Comm_OnComm(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                lock (serialPort)
                {
                    switch (e.EventType)
                    {
                        case SerialData.Chars:
                            // Returns when nothing is pending, e.g. when an earlier event has
                            // already read the bytes.
                            if (serialPort.BytesToRead == 0){return;}
                                TimeSpan timeToRead;
                                DateTime now = DateTime.Now;
                                RxDataLength = 0;

                                do
                                {
                                    // With PacketLenth 4 and 9 bytes waiting, two frames are read,
                                    // the second overwriting the first in RxDataArr, and 1 byte
                                    // stays in the buffer.
                                    while (serialPort.BytesToRead >= PacketLenth)
                                    {
                                        serialPort.Read(RxDataArr, 0, PacketLenth);
                                        RxDataLength = PacketLenth;
                                        receiveDone_ARE.Set();
                                        continue;
                                    }
                                    System.Threading.Thread.Sleep(5);
                                    timeToRead = DateTime.Now - now;

                                } while (RxDataLength != PacketLenth && timeToRead.Milliseconds < 500);

                                // RxDataLength is cleared at the start of each pass, so this test
                                // only sees frames read in this pass.
                                if (RxDataLength != PacketLenth) serialPort.DiscardInBuffer();

                            break;
                    }
                }
            }
            catch (Exception e1)
            {
                // Failures here are only reported. A sender still waiting then gets no signal from
                // this pass and times out.
                showMessage(MESSAGE_TYPE_e.WARNING, "Comm Rx failed - " + e1.Message);
            }
        }
    }
}
