/*
 * Drives a serial port for transports. The abstract base opens the port on a thread-pool thread
 * with a 15 s wait, and it writes bytes in one of three ways: whole, one at a time with delays, or
 * in SLIP frames. It receives either through the port's DataReceived event or through a polling
 * background worker. That worker queues bytes into recievedData and then calls processData.
 * OpenLink picks the receive mode from the communication parameters, and CloseLink stops the
 * polling worker before closing the port. The xCAT transport wires only block write and block
 * read. It reads whatever has arrived once the input count stops growing.
 */
using Packet_ns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace Transport_ns
{
    /// <summary>
    /// Derived transports must supply Comm_OnComm. This class only reads bPacketNotComplete and
    /// recievedData's producer side; consuming the queue and setting the flag are left to
    /// overrides.
    /// </summary>
    public abstract class UART_Generic_Driver : DeviceDriver_t
    {
        /// <summary>
        /// The polling loop appends every byte it reads here and then calls processData. Nothing in
        /// this class dequeues from it.
        /// </summary>
        protected Queue<byte> recievedData = new Queue<byte>();

        /// <summary>
        /// When a derived class sets this, the dynamic blanking logic counts the current pass as a
        /// partial packet, the same as a short read.
        /// </summary>
        protected bool bPacketNotComplete = false;
        protected int slipIndex = 0;

        /// <summary>
        /// SLIP framing: a frame starts and ends with SLIP_END. A data byte equal to SLIP_END or
        /// SLIP_ESC is sent as SLIP_ESC followed by SLIP_ESC_END or SLIP_ESC_ESC respectively; both
        /// SLIP writers below use the same byte values.
        /// </summary>
        protected const byte SLIP_END = 0xC0;
        protected const byte SLIP_ESC = 0xDB;

        protected const byte SLIP_ESC_END = 0xDC;  // sequence 2 end
        protected const byte SLIP_ESC_ESC = 0xDD;  // sequence 2 escape

        protected bool SlipRecSection = false;    // Slip protocol - start with 0xc0, mean true rx section
        protected bool SlipEscFlag = false;      // Slip protocol - found 0xdb, mean now the next one is 0xdc or 0xdd

        /// <summary>
        /// Besides the port event, the polling loop calls this directly with CharsReceived whenever
        /// bytes are waiting, so an implementation can run on the worker thread.
        /// </summary>
        public abstract void Comm_OnComm(object sender, SerialDataReceivedEventArgs e);
        /// <summary>
        /// The arguments of a DataReceived event for received characters; their constructor is not public.
        /// </summary>
        private static readonly SerialDataReceivedEventArgs CharsReceived = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);

        /// <summary>
        /// Error text from the asynchronous OpenLink(object[]). It is null on success, rethrown by
        /// the public OpenLink on failure, and reused by CloseLink's catch.
        /// </summary>
        string message;
        /// <summary>
        /// Set by the asynchronous open only after the port reports open. The public OpenLink reads
        /// it after its wait to decide success.
        /// </summary>
        bool resultPass;

        /// <summary>
        /// _packetLenth becomes PacketLenth, which the polling loop uses both as the byte count
        /// below which it waits and as that wait in milliseconds. Exceptions are shown in a message
        /// box instead of being thrown, so construction still completes.
        /// </summary>
        public UART_Generic_Driver(byte _packetLenth)
        {
            try
            {
                eCOMM_DEVICE = Global_ns.COMM_DEVICE_e.UART;
                COMM_STATUS_Err = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;

                PacketLenth = _packetLenth;

                slipIndex = 0;
                SlipRecSection = false;
                serialPort = new SerialPort();
            }
            catch (Exception ex)
            {
                Accessories_ns.AccessoriesGlobal.ShowExceptionMessageBox(ex, "failed to create UART instance: " + ex.Message, null);
            }
        }

        /// <summary>
        /// Drops the send and open delegate references on finalization; it does not close the port.
        /// </summary>
        ~UART_Generic_Driver()
        {
            try
            {
                mi_send_data = null;
                mi_open_connection = null;
            }
            catch
            {
            }
        }

        public override bool bISDeviceConnected()
        {
            try
            {
                bool bIsConnected = true;
                return bIsConnected;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// ReadExisting reads and drops any text already buffered. Then both port buffers are
        /// flushed, and the base implementation runs last.
        /// </summary>
        public override void ClearTxRxBuffers()
        {
            serialPort.ReadExisting();
            serialPort.DiscardOutBuffer();
            serialPort.DiscardInBuffer();
            base.ClearTxRxBuffers();
        }

        private bool bRun = true;
        /// <summary>
        /// Set in OpenLink from the communication parameters. True relies on the port's
        /// DataReceived event; false starts the polling worker. CloseLink checks it to decide
        /// whether there is a worker to stop.
        /// </summary>
        private bool bUART_Rx_Event_Driving = true;

        /// <summary>
        /// When set, the polling loop lengthens its wait for the rest of a packet after repeated
        /// short reads.
        /// </summary>
        private bool bDynamicTimeToWait = false;

        /// <summary>
        /// Hook called after each polled batch is queued into recievedData. It is empty here, so
        /// nothing consumes the queue unless a derived class overrides it.
        /// </summary>
        public virtual void processData() { }

        /// <summary>
        /// Polling receive loop, used when event-driven receive is off. It ends when bRun is
        /// cleared; an exception in one pass is dropped and polling goes on. The finally block sets bRun back to true, which is the
        /// handshake CloseRxThread waits on.
        /// </summary>
        private void Thread_SerialReceiving(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Score used by the dynamic blanking section: it grows by 1000 for each short pass
                // and shrinks by 1 for each full one.
                int blankingTime = 0;
                Thread.CurrentThread.Priority = ThreadPriority.Highest;

                // Starting wait, in milliseconds, for the rest of a packet. With PacketLenth 0, as
                // the xCAT transport uses, the short-read branch never runs.
                int timeToWaitBetweenPackets = PacketLenth;

                int bytesToRead = 0;

                while (bRun)
                {
                    // Per-pass try: any exception, including one thrown by Comm_OnComm, is
                    // dropped, and the loop goes on after the next 5 ms sleep.
                    try
                    {
                    Thread.Sleep(5);


                    #region Outer Section

                    if (serialPort != null)
                    {
                        // Parks here while the port is closed; clearing bRun still ends the wait
                        // within about 500 ms.
                        while (bRun && !serialPort.IsOpen)
                            Thread.Sleep(500);

                        bytesToRead = serialPort.BytesToRead;
                        // SerialPort.DataReceived is never raised under Mono on Linux, so waiting
                        // bytes are handed to the transport's handler here, in the event's place.
                        // The transports that frame in processData have an empty handler.
                        if (bytesToRead > 0)
                        {
                            Comm_OnComm(serialPort, CharsReceived);
                            // The count is taken again so that bytes the handler already read are
                            // not requested below.
                            bytesToRead = serialPort.BytesToRead;
                        }
                    }

                    if (bytesToRead > 0)
                    {

                        // A batch shorter than PacketLenth gets one wait of
                        // timeToWaitBetweenPackets ms, and then the count is taken again. For
                        // example, with PacketLenth 20 and 8 bytes waiting, it sleeps 20 ms before
                        // reading.
                        if (bytesToRead < PacketLenth)
                        {
                            Thread.Sleep(timeToWaitBetweenPackets);
                            bytesToRead = serialPort.BytesToRead;
                        }


                        #region Dynamic Blanking Time
                        // Worked case, starting at a 20 ms wait: five short passes in a row raise
                        // blankingTime from 1000 to 5000, which resets it to 0 and makes the wait
                        // 24. Further rounds give 28, 32, 36 and 40, and then the wait stops
                        // growing.
                        if (bDynamicTimeToWait)
                        {
                            if (bytesToRead < PacketLenth || bPacketNotComplete)
                            {
                                blankingTime = blankingTime + 1000;

                                if (blankingTime >= 5000)
                                {
                                    blankingTime = 0;
                                    if (timeToWaitBetweenPackets < 40)
                                        timeToWaitBetweenPackets += 4;
                                }
                            }
                            else
                            {
                                if (blankingTime > 0)
                                    blankingTime--;
                            }
                        }
                        #endregion


                        byte[] tmpArr = new byte[bytesToRead];

                        // Receive returns 0 when the port read throws, and in that case nothing is
                        // queued or processed.
                        int returnNumBytes = Receive(tmpArr, 0, bytesToRead);

                        if (returnNumBytes > 0)
                        {
                            tmpArr.ToList().ForEach(b => recievedData.Enqueue(b));

                            processData();
                        }
                    }
                    #endregion
                    }
                    catch
                    {
                    }
                }

            }
            catch
            {
                // An exception outside the per-pass try ends the worker, and the finally block
                // still restores bRun.
                return;
            }
            finally
            {
                bRun = true;
            }
        }


        /// <summary>
        /// Reads up to count bytes into bytes at offset. A count of zero or less skips the port,
        /// and a failed read, such as a timeout or a closed port, returns 0 instead of throwing.
        /// </summary>
        public int Receive(byte[] bytes, int offset, int count)
        {
            int bytesRead = 0;

            if (count > 0)
            {
                try
                {
                    bytesRead = serialPort.Read(bytes, offset, count);
                }
                catch
                {
                    return 0;
                }
            }
            return bytesRead;
        }

        /// <summary>
        /// Clears bRun and then spins until the worker's finally sets it back to true. This returns
        /// only after the loop has exited, or at once if the worker is no longer running.
        /// </summary>
        void CloseRxThread()
        {
            try
            {
                this.bRun = false;

                if (backgroundWorkerRx != null)
                {
                    // CancelAsync only sets the worker's cancellation flag. The loop watches bRun,
                    // not that flag, so the spin below is what waits for the loop to exit.
                    backgroundWorkerRx.CancelAsync();
                    while (this.bRun == false && backgroundWorkerRx.IsBusy)
                        Thread.Sleep(10);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        void OpenRxThread()
        {
            try
            {
                // bRun must be true before RunWorkerAsync, or the new loop would end on its first
                // check. Each call makes a new BackgroundWorker and replaces the reference that
                // CloseRxThread waits on.
                bRun = true;

                backgroundWorkerRx = new BackgroundWorker();
                backgroundWorkerRx.WorkerReportsProgress = false;
                backgroundWorkerRx.WorkerSupportsCancellation = true;
                backgroundWorkerRx.DoWork += new DoWorkEventHandler(Thread_SerialReceiving);
                backgroundWorkerRx.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// One-byte scratch buffer shared by both SLIP writers, so that each encoded byte goes out
        /// in its own Write call. Both writers use it under lock(serialPort).
        /// </summary>
        byte[] arr = new byte[1];
        //this function is notspecific and has Tx with Slip protocol
        public void WriteBytesArr_SlipProtocol(out Global_ns.COMM_STATUS_e eCommStatus, out string sErrorStatusDescription, byte Device_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] TxDataArr, ref int TxDataArr_Length, int delayBetweenBytes_ms, bool bTxByteByByte, Global_ns.ObjArgs_t tObjArgs)
        {
            // Only TxDataArr and TxDataArr_Length are read. The address, register, delay,
            // byte-by-byte and tObjArgs parameters are not used. The status becomes no error only
            // after the closing END byte has been written.
            eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
            sErrorStatusDescription = "";

            try
            {
                lock (serialPort)
                {
                    if (serialPort == null)
                    {
                        eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
                        sErrorStatusDescription = "serialPort object is NULL";
                        return;
                    }
                    
                    // The frame opens with END. Each payload byte 0xC0 becomes DB DC, each 0xDB
                    // becomes DB DD, any other byte goes out as is, and END closes the frame. For
                    // example, payload 01 C0 02 goes out as C0 01 DB DC 02 C0.
                    arr[0] = 0xc0;
                    serialPort.Write(arr, 0, 1);
                    for (int i = 0; i < TxDataArr_Length; i++)
                    {
                        if (TxDataArr[i] == 0xc0)
                        {
                            arr[0] = 0xdb;
                            serialPort.Write(arr, 0, 1);
                            arr[0] = 0xdc;
                            serialPort.Write(arr, 0, 1);
                        }
                        else if (TxDataArr[i] == 0xdb)
                        {
                            arr[0] = 0xdb;
                            serialPort.Write(arr, 0, 1);
                            arr[0] = 0xdd;
                            serialPort.Write(arr, 0, 1);
                        }
                        else
                        {
                            arr[0] = TxDataArr[i];
                            serialPort.Write(arr, 0, 1);
                        }
                    }

                    arr[0] = 0xc0;
                    serialPort.Write(arr, 0, 1);
                }

                eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_NO_ERROR;
            }
            catch (Exception ex)
            {
                eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
                sErrorStatusDescription = ex.Message;
            }
        }
        //this function is notspecific and has only Tx
        protected void WriteBytesArrCmd_ByteEachTime(out Global_ns.COMM_STATUS_e eCommStatus, out string sErrorStatusDescription, byte Device_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] TxDataArr, ref int TxDataArr_Length, int delayBetweenBytes_ms, bool bTxByteByByte, object[] objectArr)
        {
            eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
            sErrorStatusDescription = "";

            try
            {
                if (serialPort == null)
                {
                    eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
                    sErrorStatusDescription = "serialPort object is NULL";
                    return;
                }

                // One byte goes out per Write. Whenever the global flag bAddTxBytesDelay is set,
                // the global delay replaces delayBetweenBytes_ms, even when that global value is
                // 0, in which case there is no delay at all.
                for (int i = 0; i < TxDataArr_Length; i++)
                {
                    serialPort.Write(TxDataArr, i, 1);
                    if (Global_ns.GlobalsGen.bAddTxBytesDelay)
                    {
                        if (Global_ns.GlobalsGen.iTxBytesDelayValue > 0)
                            Thread.Sleep(Global_ns.GlobalsGen.iTxBytesDelayValue);
                    }
                    else if (delayBetweenBytes_ms > 0)
                        Thread.Sleep(delayBetweenBytes_ms);
                }
                eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_NO_ERROR;

            }
            catch (Exception ex)
            {
                eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
                sErrorStatusDescription = ex.Message;
            }
        }

        protected void WriteBytesArrOperation(out Global_ns.COMM_STATUS_e eCommStatus, out string sErrorStatusDescription, byte Device_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] TxDataArr, ref int TxdataArr_length, int delayBetweenTxBytes_ms, bool bTxByteByByte, Global_ns.ObjArgs_t tObjArgs)
        {
            eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
            sErrorStatusDescription = "";

            try
            {
                // A closed port returns at once with the general error status and this message.
                if (!serialPort.IsOpen)
                {
                    sErrorStatusDescription = "Serial port is closed";
                    return;
                }
                lock (serialPort)
                {
                    if (serialPort == null)
                        return;

                    // ECHO keeps the second byte of the outgoing frame. TxDataArr needs at least
                    // two bytes, or the index throws and the call reports a general error.
                    ECHO = TxDataArr[1];

                    // With the global delay flag set, bytes go out one per Write with
                    // iTxBytesDelayValue ms after each; otherwise the whole length goes out in one
                    // Write. delayBetweenTxBytes_ms and bTxByteByByte are not read.
                    if (Global_ns.GlobalsGen.bAddTxBytesDelay)
                    {
                        for (int i = 0; i < TxdataArr_length; i++)
                        {
                            serialPort.Write(TxDataArr, i, 1);
                            if (Global_ns.GlobalsGen.bAddTxBytesDelay)
                            {
                                if (Global_ns.GlobalsGen.iTxBytesDelayValue > 0)
                                    Thread.Sleep(Global_ns.GlobalsGen.iTxBytesDelayValue);
                            }
                        }
                    }
                    else
                    {
                        serialPort.Write(TxDataArr, 0, TxdataArr_length);
                    }
                }
                eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_NO_ERROR;
            }
            catch (Exception ex)
            {
                eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
                sErrorStatusDescription = ex.Message;
            }
        }
        public void ReadAllBytesFromBuffer(out Global_ns.COMM_STATUS_e eCommStatus, out string sErrorStatus, byte Device_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] RxDataArr, int numberOfBytesToRead, ref int num_actually_read, int iDelayBetweenRxBytes_ms, object[] objectArr)
        {
            eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
            sErrorStatus = "";

            try
            {
                // Polls up to 50 times at 10 ms, about 500 ms in all, for the first byte. Getting
                // none is not an error: the status is no error, the count is 0 and receiveDone_ARE
                // is still set.
                int readByteNumTimer = 0;
                while ((serialPort.BytesToRead == 0) && (readByteNumTimer < 50))
                {
                    Thread.Sleep(10);
                    readByteNumTimer++;
                }
                if (serialPort.BytesToRead == 0)
                {
                    eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_NO_ERROR;
                    num_actually_read = 0;
                    DeviceDriver_t.receiveDone_ARE.Set();
                    return;
                }
                // Reads everything buffered at this moment, whatever numberOfBytesToRead says, so
                // RxDataArr must be large enough to hold it.
                num_actually_read = serialPort.Read(RxDataArr, 0, serialPort.BytesToRead);

                DeviceDriver_t.receiveDone_ARE.Set();

                eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_NO_ERROR;
            }
            catch (Exception ex)
            {
                // On an exception the status stays general error and receiveDone_ARE is not set.
                sErrorStatus = ex.Message;
            }
        }

        public void TxArrWithSlipProtocol(out Global_ns.COMM_STATUS_e eCommStatus, out string sErrorStatus, byte[] TxdataArr, int TxdataArr_length)
        {
            eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
            sErrorStatus = "";

            try
            {
                if (serialPort == null)
                {
                    eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
                    sErrorStatus = "Serial port is closed";
                    return;
                }
                lock (serialPort)
                {
                    // Same SLIP encoding as WriteBytesArr_SlipProtocol. For example, payload DB 05
                    // goes out as C0 DB DD 05 C0.
                    arr[0] = 0xc0;
                    serialPort.Write(arr, 0, 1);
                    for (int i = 0; i < TxdataArr_length; i++)
                    {
                        if (TxdataArr[i] == 0xc0)
                        {
                            arr[0] = 0xdb;
                            serialPort.Write(arr, 0, 1);
                            arr[0] = 0xdc;
                            serialPort.Write(arr, 0, 1);
                        }
                        else if (TxdataArr[i] == 0xdb)
                        {
                            arr[0] = 0xdb;
                            serialPort.Write(arr, 0, 1);
                            arr[0] = 0xdd;
                            serialPort.Write(arr, 0, 1);
                        }
                        else
                        {
                            arr[0] = TxdataArr[i];
                            serialPort.Write(arr, 0, 1);
                        }
                    }

                    arr[0] = 0xc0;
                    serialPort.Write(arr, 0, 1);
                }

                eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_NO_ERROR;
            }
            catch (Exception ex)
            {
                eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
                sErrorStatus = ex.Message;
            }
        }
        public void TxPacketArr(out Global_ns.COMM_STATUS_e eCommStatus, out string sErrorStatus, byte[] TxdataArr, int TxdataArr_length)
        {
            eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
            sErrorStatus = "";

            try
            {
                lock (serialPort)
                {
                    if (serialPort == null)
                    {
                        eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
                        sErrorStatus = "Serial port is closed";
                        return;
                    }
                    // The buffer goes out in one Write with no framing and no delays.
                    serialPort.Write(TxdataArr, 0, TxdataArr_length);

                }
                eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_NO_ERROR;
            }
            catch (Exception ex)
            {
                eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
                sErrorStatus = ex.Message;
            }
        }

        public override Global_ns.OpenDevice_e OpenLink(ref Global_ns.CommunicationParameters_t commParams)
        {
            try
            {
                if (serialPort.IsOpen)
                {
                    throw new Exception(serialPort.PortName + " is already Open");
                }

                // Packs the parameters in the fixed order that OpenLink(object[]) unpacks them:
                // rate, port name, I2C rate, threshold, read timeout.
                object[] objarr = { commParams.iUART_Rate, commParams.sUART_COM, commParams.iI2C_Rate_KHz, commParams.iReceivedBytesThreshold, commParams.iUART_ReadTimeot };

                // Opening the connection blocks while it looks for the connected device,
                // so it is run asynchronously through a delegate and waited on with a timeout.

                mi_open_connection = new Global_ns.Delegate_general(OpenLink);


                // resultPass must be false before the call so that a failed or unfinished open is
                // read as failure.
                resultPass = false;

                IAsyncResult iar = mi_open_connection.BeginInvoke(objarr, null, null);
                // Waits at most 15 s. Only resultPass is checked afterwards, so an open still
                // running when the wait ends counts as failure.
                iar.AsyncWaitHandle.WaitOne(15000, false);

                if (resultPass == false)
                {
                    // On failure the port object is replaced with a new, unconfigured SerialPort,
                    // and the error text from the asynchronous open is thrown.
                    mi_open_connection = null;

                    serialPort = new SerialPort();
                    LinkStatus = Global_ns.LINK_STATUS_e.LINK_NOT_OPEN;
                    throw new Exception(message);
                }
                else
                {
                    LinkStatus = Global_ns.LINK_STATUS_e.LINK_OPEN;
                    // The baud rate is reported in thousands; for example, 115200 gives 115.2.
                    commParams.dActualBaudRate = (double)serialPort.BaudRate / 1000.0f;
                    serialPort.DiscardInBuffer();
                    serialPort.DiscardOutBuffer();

                    this.bUART_Rx_Event_Driving = commParams.bUART_Rx_Event_Driving;
                    this.bDynamicTimeToWait = commParams.bDynamicTimeToWait;

                    // Event-driven mode only applies the received-bytes threshold, ignoring
                    // platforms that lack it; polling mode starts the receive worker instead.
                    if (this.bUART_Rx_Event_Driving)
                        try { serialPort.ReceivedBytesThreshold = commParams.iReceivedBytesThreshold; } catch (NotImplementedException) { }
                    else
                        OpenRxThread();

                    return Global_ns.OpenDevice_e.OPEN_SUCCESS;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including those thrown above, is rethrown as a plain Exception
                // that carries only the message.
                throw new Exception(ex.Message);
            }
        }
        private void OpenLink(object[] obj)
        {
            // Runs through BeginInvoke on a thread-pool thread and reports only through message
            // and resultPass, never by throwing.
            message = null;
            try
            {
                resultPass = false;

                // Unpacks in the order the public OpenLink packed; iI2C_Rate_KHz is read but not
                // used here.
                int iUART_Rate = (int)obj[0];
                string sUART_COM = (string)obj[1];
                int iI2C_Rate_KHz = (int)obj[2];
                int iReceivedBytesThreshold = (int)obj[3];

                int _ReadTimeout = (int)obj[4];

                // No need to check hardware support by Parity and Stop Bit for USB UART

                if (serialPort == null)
                    serialPort = new SerialPort();

                // The framing is fixed at 8N1 with no handshake, RTS on and DTR off. Only the
                // rate, threshold, port name and read timeout come from the caller.
                serialPort.BaudRate = iUART_Rate;

                serialPort.DataBits = 8;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.One;
                // Mono's SerialPort throws NotImplementedException for this and DiscardNull: it raises no
                // DataReceived to set a threshold for, and never discards null bytes.
                try { serialPort.ReceivedBytesThreshold = iReceivedBytesThreshold; } catch (NotImplementedException) { }

                serialPort.DtrEnable = false;
                serialPort.RtsEnable = true;

                try { serialPort.DiscardNull = false; } catch (NotImplementedException) { }
                serialPort.Handshake = Handshake.None;

                serialPort.NewLine = "1234567"; // This is the key !!!

                serialPort.ReadTimeout = _ReadTimeout;
                serialPort.WriteTimeout = 1000;
                serialPort.ReadBufferSize = 1000 * 10;


                try
                {
                    // Setting an invalid port name throws, and that is turned into a
                    // does-not-exist message for the caller.
                    serialPort.PortName = sUART_COM;
                }
                catch
                {
                    throw new Exception("Port " + sUART_COM + " does not exist");
                }

                try
                {
                    serialPort.Open();
                }
                catch
                {

                    throw new Exception("Failed while try to open com " + sUART_COM);
                }

                lock (serialPort)
                {
                    serialPort.DiscardOutBuffer();
                    serialPort.DiscardInBuffer();
                }

                // resultPass is set last, and only if Open succeeded and the port reports open.
                if (serialPort.IsOpen)
                    resultPass = true;
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
        }
        public override void CloseLink(bool bIsQuiet)
        {
            try
            {
                // The link is marked not open first, whatever happens next.
                LinkStatus = Global_ns.LINK_STATUS_e.LINK_NOT_OPEN;

                // With bIsQuiet set, closing a missing or already closed port returns silently;
                // otherwise it throws.
                if (serialPort == null)
                {
                    if (bIsQuiet == false)
                        throw new Exception("Port is already Closed");
                    return;
                }


                if (serialPort.IsOpen == false)
                {
                    LinkStatus = Global_ns.LINK_STATUS_e.LINK_NOT_OPEN;

                    // The polling worker is stopped even when the port is already closed, since
                    // the loop would otherwise keep sleeping in its closed-port wait.
                    if (!this.bUART_Rx_Event_Driving)
                        CloseRxThread();

                    if (bIsQuiet == false)
                        throw new Exception(serialPort.PortName + " is already Closed");
                    return;
                }


                // The worker is stopped before Close so that the loop is not reading while the
                // port shuts.
                if (!this.bUART_Rx_Event_Driving)
                    CloseRxThread();
                serialPort.Close();
            }
            catch
            {
                // Any failure, including the non-quiet exceptions thrown above, is rethrown with
                // message, which may still hold text left over from the last open.
                if (message == null)
                    message = "Close connection operation failed";
                throw new Exception(message);
            }
        }

        private enum BufferMode
        {
            eLineBuffered,
            eCharBuffered,
        }
    }


    /// <summary>
    /// Serial transport with only block write and block read wired: writes go through
    /// WriteBytesArrOperation and reads through ReadAllBytesFromBufferFor_xCAT. Every register,
    /// write-and-read, read-modify-write and fast-read delegate is null.
    /// </summary>
    public class POE_PD_690XX_xCAT_UART_Transport_t : UART_Generic_Driver
    {
        /// <summary>
        /// base(0) sets PacketLenth to 0, so the polling loop never waits for more bytes; obj is
        /// not used.
        /// </summary>
        public POE_PD_690XX_xCAT_UART_Transport_t(object obj)
            : base(0)
        {
            try
            {
                mi_Operation_Write_Block = new Delegate_Communication_function(WriteOperation);
                mi_Operation_Read_Block = new Delegate_Communication_function(ReadAllExistingBytesFromBuffer);

                miDriver_Write_Block = new DeviceDriver_t.DriverDelegate_WriteBytesArr(WriteBytesArrOperation);
                miDriver_Read_Block = new DeviceDriver_t.DriverDelegate_ReadBytesArr(ReadAllBytesFromBufferFor_xCAT);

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
            }
            catch (Exception ex)
            {
                throw new Exception("failed to create UART instance:" + ex.Message);
            }
        }

        public override void Comm_OnComm(object sender, SerialDataReceivedEventArgs e)
        {
            throw new Exception("Not implemented");
        }

        public void ReadAllBytesFromBufferFor_xCAT(out Global_ns.COMM_STATUS_e eCommStatus, out string sErrorStatus, byte Device_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] RxDataArr, int numberOfBytesToRead, ref int num_actually_read, int iDelayBetweenRxBytes_ms, Global_ns.ObjArgs_t tObjArgs)
        {
            eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_GENERAL_ERROR;
            sErrorStatus = "";


            try
            {
                // Unlike ReadAllBytesFromBuffer, there is no wait for the first byte. An empty
                // input buffer returns at once with no error, a count of 0 and receiveDone_ARE
                // set.
                if (serialPort.BytesToRead == 0)
                {
                    eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_NO_ERROR;
                    num_actually_read = 0;
                    DeviceDriver_t.receiveDone_ARE.Set();
                    return;
                }

                int len1, len2;

                // Loops until the count stays the same across a 10 ms sleep. For example, counts
                // 12 then 20 loop again, while 20 then 20 stop.
                do
                {
                    len1 = serialPort.BytesToRead;
                    Thread.Sleep(10);
                    len2 = serialPort.BytesToRead;
                } while (len1 != len2);


                // numberOfBytesToRead is overwritten with the current count, so the caller's
                // requested length is not used.
                numberOfBytesToRead = serialPort.BytesToRead; 

                int num_actually_read_loc = serialPort.Read(RxDataArr, 0, numberOfBytesToRead);

                // A short read counts as failure: the input is discarded, the count is 0, the
                // status is NACK, and receiveDone_ARE is not set.
                if (num_actually_read_loc == numberOfBytesToRead)
                {
                    num_actually_read = num_actually_read_loc;
                    DeviceDriver_t.receiveDone_ARE.Set();
                    eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_NO_ERROR;
                }
                else
                {
                    num_actually_read = 0;
                    serialPort.DiscardInBuffer();
                    eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_I2C_NACK_FROM_DEVICE;
                    sErrorStatus = "Rx number of bytes read mismatch";
                }
            }
            catch (Exception ex)
            {
                // On an exception the status stays general error and receiveDone_ARE is not set.
                sErrorStatus = ex.Message;
            }
        }

    }
}
