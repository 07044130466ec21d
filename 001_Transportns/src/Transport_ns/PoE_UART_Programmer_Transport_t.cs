/*
 * Runs a serial transport in which a DataReceived handler and a read method share a 1000-byte
 * staging buffer under one lock. The handler waits for roughly a packet and pulls what the port
 * holds into the buffer. It hands the data to the base RxDataArr and RxDataLength only when
 * receiveDone_ARE is not already signalled. ReadAllBytesFromBufferOperation returns whatever is
 * staged first, then appends bytes still waiting on the port. Block reads and the combined
 * write-and-read use that method, and writes go through WriteBytesArrOperation.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Global_ns;
using System.IO.Ports;


using Accessories_ns;


namespace Transport_ns
{
    public class PoE_UART_Programmer_Transport_t : UART_Generic_Driver
    {
        
        /// <summary>
        /// The staging area and its fill count are touched only inside lock(byReadBuffer), by the
        /// event handler and the read method.
        /// </summary>
        byte[] byReadBuffer = new byte[1000];
        int iReadBufferLen = 0;
        public PoE_UART_Programmer_Transport_t(object obj)
            : base(0)
        {
            try
            {
                mi_Operation_Write_Block = new DeviceDriver_t.Delegate_Communication_function(WriteOperation);
                mi_Operation_Read_Block = new DeviceDriver_t.Delegate_Communication_function(ReadSyncOperation);
                miDriver_Write_Block = new DeviceDriver_t.DriverDelegate_WriteBytesArr(WriteBytesArrOperation);
                miDriver_Read_Block = new DeviceDriver_t.DriverDelegate_ReadBytesArr(ReadAllBytesFromBufferOperation);
                mi_Operation_Write_Register = null;
                mi_Operation_Read_Register = null;
                miDriver_Write_Register = null;
                miDriver_Read_Register = null;
                mi_Operation_WriteAndRead = new DeviceDriver_t.Delegate_Communication_function(writeAndAsyncReadOperation);
                miDriver_WriteAndRead_Write = new DeviceDriver_t.DriverDelegate_WriteBytesArr(WriteBytesArrOperation);
                miDriver_WriteAndRead_Read = new DeviceDriver_t.DriverDelegate_ReadBytesArr(ReadAllBytesFromBufferOperation);
                mi_Operation_ReadModifyWrite = null;
                miDriver_ReadModifyWrite_Write = null;
                miDriver_ReadModifyWrite_Read = null;

                mi_FastReadOperation_Register = null;
                miDriver_FastReadOperation_Write_Register = null;
                miDriver_FastReadOperation_Read_Register = null;

                // The handler runs on a thread other than the caller's, which is why the buffer is
                // locked.
                serialPort.DataReceived += new SerialDataReceivedEventHandler(Comm_OnComm);
            }
            catch (Exception err)
            {
                // Failures are rethrown with a prefix naming the transport, which replaces the
                // original exception type with Exception.
                throw new Exception("failed to create PoE_UART_Programmer_Transport instance: " + err.Message);
            }

        }

        public override int UartBytesToRead()
        {
            return(serialPort.BytesToRead);
        }


        public override void Comm_OnComm(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                SerialData RxType = e.EventType;
                // Only character events are handled. End-of-file events return without touching
                // the buffer.
                if (RxType != SerialData.Chars) return;

                try
                {
                    lock (byReadBuffer)
                    {
                        // Sleeps PacketLenth milliseconds, then polls up to 10 times at 5 ms for
                        // the port to hold PacketLenth bytes. The lock is held throughout, so the
                        // read method blocks meanwhile.
                        Thread.Sleep((int)PacketLenth);
                        int ind = 0;
                        while (serialPort.BytesToRead < PacketLenth && ind < 10)
                        {
                            ind++;
                            Thread.Sleep(5);
                            System.Windows.Forms.Application.DoEvents();
                        }
                        Thread.Sleep(5);
                        Application.DoEvents();
                        // Stops when the port is empty or the buffer is full, and bytes beyond
                        // 1000 stay in the port.
                        while (serialPort.BytesToRead > 0 && iReadBufferLen < byReadBuffer.Length)
                        {
                            // Appends at the current length, so partial reads build up until the
                            // port is empty or the staging buffer is full.
                            iReadBufferLen += serialPort.Read(byReadBuffer,iReadBufferLen, Math.Min(serialPort.BytesToRead, byReadBuffer.Length - iReadBufferLen));
                            if (iReadBufferLen < PacketLenth)
                                System.Threading.Thread.Sleep(20);
                            Application.DoEvents();
                        }

                        // WaitOne(0) checks the signal without blocking and it is restored if set. The data is
                        // only copied out while no completion is pending; otherwise it stays
                        // buffered for the next reader.
                        if (!receiveDone_ARE.WaitOne(0))
                        {
                            // Copies into the base class's RxDataArr field and clears the staging
                            // count, so the same bytes are not handed out again.
                            for (int n = 0; n < iReadBufferLen; n++)
                                RxDataArr[n] = byReadBuffer[n];

                            RxDataLength = iReadBufferLen;
                            iReadBufferLen = 0;
                            receiveDone_ARE.Set();
                        }
                        else
                            receiveDone_ARE.Set();
                    }
                }
                catch (Exception err)
                {
                    showMessage(MESSAGE_TYPE_e.ERROR_MESSAGE, "Serial Read Error: " + err.ToString());
                }

            }
            catch (Exception err)
            {
                showMessage(MESSAGE_TYPE_e.ERROR_MESSAGE, "Comm Rx failed - " + err.Message);
            }

        }


        /// <summary>
        /// Returns staged bytes followed by anything still on the port. RxDataArr here is the
        /// caller's array, not the base field, and it must be large enough for both parts.
        /// </summary>
        public void ReadAllBytesFromBufferOperation(out COMM_STATUS_e eCommStatus, out string sErrorStatus, byte Device_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] RxDataArr, int numberOfBytesToRead, ref int num_actually_read, int iDelayBetweenRxBytes_ms, ObjArgs_t tObjArgs)
        {
            eCommStatus = COMM_STATUS_e.UNDEF;
            sErrorStatus = "";
            try
            {

                lock (byReadBuffer)
                {

                    num_actually_read = 0;
                    RxDataLength = 0;
                    if (iReadBufferLen > 0)
                    { 
                        for (int n = 0; n < iReadBufferLen; n++) RxDataArr[n] = byReadBuffer[n];

                        num_actually_read = iReadBufferLen;
                        RxDataLength = iReadBufferLen;
                        iReadBufferLen = 0;
                    }

                    // An empty port still counts as success, even when nothing was staged, giving
                    // 0 bytes.
                    if (serialPort.BytesToRead == 0)
                    {
                        eCommStatus = COMM_STATUS_e.SUCCESS;
                        receiveDone_ARE.Set();
                        return;
                    }
                    // Example: 12 staged bytes fill indexes 0 to 11. If the port then holds 4,
                    // they are read into indexes 12 to 15, and num_actually_read ends at 16.
                    int tempNum_actually_read = serialPort.Read(RxDataArr, RxDataLength, serialPort.BytesToRead);

                    num_actually_read += tempNum_actually_read;
                    RxDataLength += tempNum_actually_read;
                    receiveDone_ARE.Set();
                    eCommStatus = COMM_STATUS_e.SUCCESS;
                }
            }
            catch (Exception err)
            {
                // On an exception, such as a caller array too small for the data, eCommStatus
                // stays UNDEF and only the message is returned.
                sErrorStatus = err.Message;
            }
            return;
        }
    }
}
