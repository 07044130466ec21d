/*
 * Receives SLIP-framed bytes from a serial port and hands each complete frame to a waiting reader.
 * The constructor routes block writes and block reads through writeAndAsyncReadOperation and
 * driver block writes through WriteBytesArr_SlipProtocol. It sets every register, write-and-read,
 * read-modify-write and fast-read hook to null, then attaches Comm_OnComm to DataReceived.
 * Comm_OnComm decodes incoming bytes into RxDataArr, keeping its decoder state in SlipRecSection,
 * SlipEscFlag and slipIndex. On a closing END it stores RxDataLength and sets receiveDone_ARE so
 * the waiting read can continue.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Global_ns;

namespace Transport_ns
{
    public class Backlight_Uart_Transport_t : UART_Generic_Driver
    {
        public Backlight_Uart_Transport_t(object obj) : base(0)
        {
            try
            {
                mi_Operation_Write_Block = this.writeAndAsyncReadOperation;
                mi_Operation_Read_Block = this.writeAndAsyncReadOperation;
                miDriver_Write_Block = this.WriteBytesArr_SlipProtocol;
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

                // Decoding starts with the first DataReceived event after this subscription.
                serialPort.DataReceived += Comm_OnComm;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void Comm_OnComm(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Locking serialPort keeps two overlapping DataReceived calls from interleaving
                // bytes into the same decoder state.
                lock (serialPort)
                {
                    switch (e.EventType)
                    {
                        // Only character events are decoded; an Eof event matches no case and is
                        // ignored.
                        case SerialData.Chars: ///Indicates that a character was recieved

                            // Returning early skips the 5 ms polling loop when the event arrives
                            // with nothing left to read.
                            if (serialPort.BytesToRead == 0)
                                return;
                            TimeSpan deltaTime;
                            // lastTime is taken once, so the time limit below counts from the
                            // start of this event, not from the last byte received.
                            DateTime lastTime = DateTime.Now;
                            // The loop drains the port, sleeps 5 ms and drains again while a frame
                            // is still open, so a frame that arrives in several pieces is
                            // completed within this one handler call.
                            do
                            {
                                while (serialPort.BytesToRead > 0)
                                {
                                    int rxValue = serialPort.ReadByte();
                                    if (rxValue == -1)
                                    {
                                        break;
                                    }
                                    // Outside a frame every byte is dropped until an END opens
                                    // one. After a frame closes, the next frame needs its own
                                    // leading END, because the closing END is never reused as an
                                    // opener.
                                    if (SlipRecSection == false)
                                    {
                                        if (rxValue == (int)SlipProtocolSpecialByte_e.SlipProtEnd)	// Look for a END caracter to start the acquisition
                                        {
                                            SlipRecSection = true;
                                            SlipEscFlag = false;
                                            slipIndex = 0;
                                        }
                                    }
                                    else
                                    {
                                        // Once more than 10000 bytes are stored, the frame is
                                        // dropped and both port buffers are flushed, so pending
                                        // transmit data is discarded as well.
                                        if (slipIndex > 10000)
                                        {
                                            showMessage(MESSAGE_TYPE_e.eCritical, "data length on reception can't be over " + 10000 + " bytes");
                                            SlipRecSection = false;
                                            SlipEscFlag = false;
                                            serialPort.DiscardOutBuffer();
                                            serialPort.DiscardInBuffer();
                                        }
                                        else
                                        {
                                            // Example of escape handling: END, 0x41, ESC, ESC_END,
                                            // ESC, ESC_ESC, END yields RxDataArr = {0x41, END,
                                            // ESC} and RxDataLength 3.
                                            if (SlipEscFlag == true)
                                            {
                                                SlipEscFlag = false;
                                                switch (rxValue)
                                                {
                                                    case (int)SlipProtocolSpecialByte_e.SlipProtEscEnd:
                                                        RxDataArr[slipIndex] = (byte)SlipProtocolSpecialByte_e.SlipProtEnd;
                                                        slipIndex = slipIndex + 1;
                                                        break;
                                                    case (int)SlipProtocolSpecialByte_e.SlipProtEscEsc:
                                                        RxDataArr[slipIndex] = (byte)SlipProtocolSpecialByte_e.SlipProtEsc;
                                                        slipIndex = slipIndex + 1;
                                                        break;
                                                    default:		// While SlipRecSection, if we have succeeded the previous case, the unrecognized value is invalid. The error management will be in the higher level.

                                                        // The frame is abandoned without setting
                                                        // receiveDone_ARE, so the waiting reader gets no
                                                        // data for it.
                                                        SlipRecSection = false;
                                                        slipIndex = 0;
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                switch (rxValue)
                                                {
                                                    // An END inside a frame closes it; the sequence END
                                                    // END gives an empty frame with RxDataLength 0 that
                                                    // is still signalled.
                                                    case (int)SlipProtocolSpecialByte_e.SlipProtEnd:
                                                        SlipRecSection = false;
                                                        SlipEscFlag = false;
                                                        RxDataLength = slipIndex;
                                                        receiveDone_ARE.Set();	// stop waiting in ReadSerialData
                                                        break;
                                                    case (int)SlipProtocolSpecialByte_e.SlipProtEsc:
                                                        SlipEscFlag = true;
                                                        break;
                                                    default:
                                                        RxDataArr[slipIndex] = (byte)rxValue;
                                                        slipIndex = slipIndex + 1;
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }

                                System.Threading.Thread.Sleep(5);

                                deltaTime = DateTime.Now - lastTime;
                            } while (SlipRecSection && (deltaTime.Milliseconds < 500));
                            // A frame still open when polling stops is discarded, so its stale
                            // partial bytes can't prefix the next frame.
                            if (SlipRecSection == true)
                            {
                                SlipRecSection = false;
                                SlipEscFlag = false;
                                slipIndex = 0;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported instead of rethrown because this runs as a DataReceived
                // handler, where there is no caller to catch them.
                showMessage(MESSAGE_TYPE_e.eCritical, "Comm Rx failed - " + ex.Message);
            }
        }
    }
}
