/*
 * Implements a UART transport for the enhanced DRAVEREX tester that pulls fixed-length frames out
 * of a byte queue. Reads run through ReadAsyncOperation, and commands go out through
 * writeAndAsyncReadOperation with WriteBytesArrOperation. processData pulls frames from the front
 * of the queue and drops bytes until it finds a valid header. A reply frame wakes the waiting
 * operation through receiveDone_ARE. A 0xFF frame is instead pushed out through showMessage.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;

using Global_ns;

namespace Transport_ns
{
    /// <summary>
    /// UART driver for the enhanced DRAVEREX auto-tester. Bytes are queued in recievedData and framed by
    /// processData; Comm_OnComm is empty.
    /// </summary>
    public class PoE_UART_DRAVEREX_Enhanced_Transport_t : UART_Generic_Driver
    {
        /// <summary>
        /// The base class receives eUART_DRAVEREX_AUTO_TESTER_ENHANCED as its protocol byte.
        /// </summary>
        public PoE_UART_DRAVEREX_Enhanced_Transport_t(object obj)
            : base((byte)PROTOCOL_e.eUART_DRAVEREX_AUTO_TESTER_ENHANCED)
        {

            try
            {
                #region driver methods initialization

                mi_Operation_Write_Block = null;
                // The read operation gets no read driver delegate because incoming bytes are
                // framed by processData.
                mi_Operation_Read_Block = new DeviceDriver_t.Delegate_Communication_function(ReadAsyncOperation);

                miDriver_Write_Block = new DriverDelegate_WriteBytesArr(WriteBytesArrOperation);
                miDriver_Read_Block = null;


                mi_Operation_Write_Register = null;
                mi_Operation_Read_Register = null;
                miDriver_Write_Register = null;
                miDriver_Read_Register = null;

                // Write-and-read uses the asynchronous operation: the reply comes back through
                // receiveDone_ARE rather than a read delegate.
                mi_Operation_WriteAndRead = new DeviceDriver_t.Delegate_Communication_function(writeAndAsyncReadOperation);
                miDriver_WriteAndRead_Write = new DriverDelegate_WriteBytesArr(WriteBytesArrOperation);
                miDriver_WriteAndRead_Read = null;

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
        /// Takes whole frames of PacketLenth bytes off recievedData and leaves any shorter tail
        /// queued. bPacketNotComplete tells the caller whether bytes are still waiting.
        /// </summary>
        public override void processData()
        {
            bPacketNotComplete = false;

            DateTime startTime = DateTime.Now;
            TimeSpan difference = DateTime.Now - startTime;


            // Stops when fewer than PacketLenth bytes remain or after about 400 ms of work, so one
            // call cannot spin for long on a busy queue.
            while ((int)recievedData.Count() >= PacketLenth && difference.Milliseconds < 400)
            {
                int firstValue = recievedData.Peek();
                // A frame must begin with one of the two start values; any other leading byte is
                // dropped below.
                if (firstValue == 0x03 || firstValue == 0x52)
                {
                    int secValue = recievedData.ElementAt(1);

                    // The second byte must be ECHO or 0xFF, otherwise only the first byte is
                    // removed and the scan shifts by one.
                    if (secValue == ECHO || secValue == 0xFF) // received response for keepAliveCMD or BC
                    {
                        if (recievedData.Count() >= PacketLenth)
                        {
                            // Select is lazy, so the PacketLenth bytes are actually dequeued when
                            // ToArray runs inside Array.Copy.
                            var read = Enumerable
                                .Range(0, PacketLenth)
                                .Select(i => recievedData.Dequeue());

                            Array.Copy(read.ToArray(), 0, RxDataArr, 0, PacketLenth);

                            RxDataLength = PacketLenth;
                            // A 0xFF frame is unsolicited, so it is published and nothing is
                            // woken.
                            if (secValue == 0xFF)
                            {
                                showMessage(MESSAGE_TYPE_e.Rx_Operation_finished_OK, new object[] { RxDataArr, RxDataLength });
                            }
                            else
                            {
                                // Wakes the operation waiting for this reply; RxDataArr and
                                // RxDataLength must already hold the frame at this point.
                                receiveDone_ARE.Set();
                            }

                            bPacketNotComplete = false;
                        }
                        else //Buffer size lower than packet size while sec value is OK echo. 
                        {
                            bPacketNotComplete = true;
                            return;
                        }
                    }
                    else //Found OK in first value, but no OK in second value. remove first value.. 
                    {
                        // Dropping just one byte lets a later start value still line up as a frame
                        // header.
                        recievedData.Dequeue();
                    }
                    difference = DateTime.Now - startTime;
                }
                else //found something random, remove it. 
                {
                    recievedData.Dequeue();
                }

            }

            // Any bytes left after the loop, even a full frame cut short by the time limit, mark
            // the data as incomplete.
            if (recievedData.Count > 0)
                bPacketNotComplete = true;
        }

        /// <summary>
        /// An empty body means the serial event does no framing here; frames are produced only when
        /// processData is called.
        /// </summary>
        public override void Comm_OnComm(object sender, SerialDataReceivedEventArgs e)
        {
        } //Comm_OnComm



    }
}
