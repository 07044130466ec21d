/*
 * Provides a UART transport for an IO box that takes replies as fixed-length packets from the
 * serial port's DataReceived event. Block writes and block reads both run
 * writeAndAsyncReadOperation with WriteBytesArrOperation as the sender. The event handler copies
 * each whole packet into RxDataArr and signals receiveDone_ARE, which is the hand-off to the
 * waiting operation.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using Global_ns;


namespace Transport_ns
{
    public class IOBox_Uart_Transport_t : UART_Generic_Driver
    {

        /// <summary>
        /// The base class receives eTELNET_IOBOX as its protocol byte.
        /// </summary>
        public IOBox_Uart_Transport_t(object obj)
            : base((byte)PROTOCOL_e.eTELNET_IOBOX)
        {

            try
            {
                #region driver methods initialization

                mi_Operation_Write_Block = new DeviceDriver_t.Delegate_Communication_function(writeAndAsyncReadOperation);
                mi_Operation_Read_Block = new DeviceDriver_t.Delegate_Communication_function(writeAndAsyncReadOperation);
                miDriver_Write_Block = new DriverDelegate_WriteBytesArr(WriteBytesArrOperation);
                // No read driver is set because reception runs through Comm_OnComm rather than
                // through a polled read call.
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
                #endregion
                // Hooks the handler to the port, so reception depends on the serialPort object
                // created by the base class.
                serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(Comm_OnComm);

            }

            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// Runs on the serial port's event thread. Exceptions are shown as messages and not
        /// rethrown, because nothing on that thread could catch them.
        /// </summary>
        public override void Comm_OnComm(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {

                // The lock on serialPort serializes this handler against any other code that locks
                // the same port object.
                lock (serialPort)
                {

                    switch (e.EventType)
                    {

                        case System.IO.Ports.SerialData.Chars: // there is something to read
                            if (serialPort.BytesToRead == 0)// there's nothing to read
                                return;

                            // Start time for the 500 ms window in which a full packet must arrive.
                            DateTime start_time = DateTime.Now;
                            TimeSpan difference;

                            do
                            {
                                // Reads only complete packets of PacketLenth bytes and signals the
                                // waiting operation once per packet. Any leftover partial bytes
                                // stay in the port buffer.
                                while (serialPort.BytesToRead >= PacketLenth)// RxPacketLenth is defined in the Driver class
                                {
                                    serialPort.Read(RxDataArr, 0, (int)PacketLenth);
                                    RxDataLength = PacketLenth;
                                    receiveDone_ARE.Set();
                                }
                                // Polling every 5 ms gives the rest of a packet time to arrive
                                // before the next check.
                                Thread.Sleep(5);

                                difference = DateTime.Now - start_time;

                            } while (RxDataLength != PacketLenth && difference.Milliseconds < 500);

                            // If no full packet arrived within the window, the partial bytes are
                            // dropped so they cannot misalign the next packet.
                            if (RxDataLength != PacketLenth)//4
                                serialPort.DiscardInBuffer();

                            break;

                        default:
                            break;

                    } // switch


                } //lock
            } //try
            catch (Exception err)
            {
                showMessage(MESSAGE_TYPE_e.Operation_finished_with_err,
                    "Comm Rx failed - " + err.Message);
            }

        } //Comm_OnComm


    }
}
