using System;
using Transport_ns;
using Packet_ns;
using Global_ns;
using Accessories_ns;


namespace Global_ns
{
    /////////////////////////////////////////////////////
    // FPGA_Uart transport Class
    // FPGA Uart read and write through system
    /////////////////////////////////////////////////////
    
    public class FPGA_Uart_Transport_t : UART_Generic_Driver
    {
        ///////////////////////////////////////////////
        // Constructor
        ///////////////////////////////////////////////
        public FPGA_Uart_Transport_t(object obj) : base((int)COMM_DEVICE_e.COMM_DEVICE_UART_FPGA)
        {
            // Only the block operations are wired. Register, write-and-read, read-modify-write and
            // fast-read delegates are set to null, so those operations are unavailable on this
            // driver.
            try
            {
                // This driver supports only blocks.
                mi_Operation_Write_Block = writeAndAsyncReadOperation;
                mi_Operation_Read_Block = writeAndAsyncReadOperation;
                miDriver_Write_Block = WriteBytesArrOperation;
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
                // Subscribed on every construction. Building two instances over one serialPort
                // would deliver each Rx event to both handlers.
                serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(Comm_OnComm);

            }
            catch (Exception e)
            {
                // post message to the scree and throw error
                throw e;
            }
        }

        ///////////////////////////////////////////////////////////////////
        // Comm_OnComm
        // Event for any byte from UART.
        // Need to insert all Rx bytes into the driver Rx buffer.
        // Parameters :
        //              Sender - Driver class instance
        //              e      - Any additional event data.
        ///////////////////////////////////////////////////////////////////
        public override void Comm_OnComm(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {

            // Runs on the SerialPort's event thread. Exceptions are shown as messages rather than
            // rethrown, because there is no caller to catch them.
            try
            {
                // Keeps the handler from running over itself when Rx events overlap. Other code
                // touching serialPort only shares this guard if it locks the same object.
                lock (serialPort)
                {
                    switch (e.EventType)
                    {
                        case System.IO.Ports.SerialData.Chars:
                            {
                                // There are 3 events which occurs at the port
                                // 1. An event character has been received (doesn't apply here, see DataReceivedEvent)
                                // 2. The ReceivedBytesThreshhold - Number of bytes in the internal input
                                // buffer equaled or exceeded the number of bytes set in the object's ReceivedBytesThreshhold property
                                // 3. End of file character - no event happened so eliminate it.
                                // If ReceiveBytesThreshold is set to N then event will be sent N bytes,so we need to check.
                                // Sometime we get this event with less than N bytes so we need to wait to receive all N bytes.
                                // To avoid waiting forewer we set a timeout and if the timeout expires we handle received
                                // bytes even if they are not N.
                                if (serialPort.BytesToRead == 0)
                                    return;
                                // The 500 ms window starts at the first event, not at each byte. A
                                // frame that arrives slower than that is partly discarded.
                                DateTime first = DateTime.Now;
                                // Skips the sleep on the first pass, so bytes already waiting are
                                // handled at once.
                                bool bFirst = false;
                                TimeSpan diff;
                                do
                                {
                                    // Reads whole frames only. When several frames are queued,
                                    // each read overwrites RxDataArr, so a waiting reader may see
                                    // only the latest frame. Loop example: with PacketLenth 8 and
                                    // 17 bytes queued, two frames are read and 1 byte is left.
                                    while (serialPort.BytesToRead >= PacketLenth)
                                    {
                                        // Threshhold event received -  all Rx bytes in the message buffer
                                        serialPort.Read(RxDataArr, 0, (int)PacketLenth);
                                        // RxDataLength is never cleared in this method. Once it
                                        // holds PacketLenth from an earlier frame, the loop ends
                                        // after one pass and the partial-byte discard below is
                                        // skipped.
                                        RxDataLength = PacketLenth;
                                        receiveDone_ARE.Set();
                                    }
                                    // Polls every 100 ms, so at most about 5 passes fit in the 500
                                    // ms window.
                                    if (bFirst)
                                        System.Threading.Thread.Sleep(100);

                                    diff = DateTime.Now - first;
                                    bFirst = true;
                                } while (RxDataLength != PacketLenth && diff.TotalMilliseconds < 500);
                                //while until received entire packet or timeout expired.

                                // Partial bytes in receive buffer, processed them withthe timeout that was set expired.
                                if (RxDataLength != PacketLenth)
                                    serialPort.DiscardInBuffer();
                                // Only Chars events are handled. Eof events fall through to
                                // default and are ignored.
                                break;
                            }
                        default:
                            break;
                    }
                }
            }
            catch (Exception error)
            {
                showMessage(MESSAGE_TYPE_e.MESSAGE_TYPE_ERROR, "Comm Rx failed - " + error.Message);
            }
        }
    }
}
