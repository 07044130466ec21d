/*
 * Queues device operations and runs them on background threads for a subclass that supplies the
 * actual link. A caller hands a Node_t to PushAndTriggerMessage; the transmission worker takes it
 * from TxQueue, picks the operation routine stored for its operation type, and passes that routine
 * the matching byte-level write and read delegates. The worker then puts the finished message on
 * RxQueue, where the telemetry worker hands it to RxDeligate subscribers. Asynchronous routines
 * wait on the shared receiveDone_ARE, which a subclass receive handler sets after filling
 * RxDataArr and RxDataLength.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO.Ports;
using System.Collections;
using System.ComponentModel;
using Global_ns;

namespace Transport_ns
{
    /// <summary>
    /// A subclass chooses the behaviour for each operation type only by which routine and which
    /// byte delegates it stores in the protected delegate fields; the operations themselves are not
    /// virtual methods, so a field left null makes that operation type fail when it is dispatched.
    /// </summary>
    public abstract class DeviceDriver_t
    {
        #region Variables & Class Members
        public COMM_DEVICE_e eCOMM_DEVICE;
        /// <summary>
        /// Message currently held by the transmission worker; it is reassigned on each dequeue and
        /// passed by ref into the operation routine, so whatever the routine leaves in it is what
        /// gets forwarded to RxQueue.
        /// </summary>
        protected Node_t tMsg;
        /// <summary>
        /// Serial port used by subclasses; the base class code here does not open or read it.
        /// </summary>
        public SerialPort serialPort;
        public COMM_STATUS_e COMM_STATUS_Err;
        #endregion Variables & Class Members

        #region Device methods & Functions
        /// <summary>
        /// Implemented by each transport to open its link; the ref parameter lets the
        /// implementation write adjusted parameters back to the caller.
        /// </summary>
        public abstract OpenDevice_e OpenLink(ref CommunicationParameters_t commParams);
        public abstract void CloseLink(bool bIsQuiet);

        #endregion Device methods & Functions


        #region Constructor & Destructor

        /// <summary>
        /// Creates the message relay and the shared receive event, then starts two BackgroundWorker
        /// threads: one runs TranssmisionForever over TxQueue, the other runs
        /// show_telemetry_consumer over RxQueue. Each blocks on its queue's monitor until a
        /// producer pulses it.
        /// </summary>
        public DeviceDriver_t()
        {
            miShowMessage = new messageHandler(send_show_message);
            // receiveDone_ARE is static, so this replaces the single event shared by every driver
            // instance; each later instance replaces it again, and all of them then wait on and
            // signal the newest one.
            receiveDone_ARE = new ManualResetEvent(false);
            backgroundWorkerTransmission = new BackgroundWorker();
            backgroundWorkerTransmission.WorkerReportsProgress = false;
            backgroundWorkerTransmission.WorkerSupportsCancellation = true;
            backgroundWorkerTransmission.DoWork += new DoWorkEventHandler(TranssmisionForever);
            backgroundWorkerTransmission.RunWorkerAsync();
            backgroundWorkerShowTelemetry = new BackgroundWorker();
            backgroundWorkerShowTelemetry.WorkerReportsProgress = false;
            backgroundWorkerShowTelemetry.WorkerSupportsCancellation = true;
            backgroundWorkerShowTelemetry.DoWork += new DoWorkEventHandler(show_telemetry_consumer);
            backgroundWorkerShowTelemetry.RunWorkerAsync();
        }
        /// <summary>
        /// Shutdown order matters: bExit is raised first so that each thread woken below sees it
        /// and returns instead of dequeuing. Setting receiveDone_ARE releases an operation waiting
        /// for a reply, and the Pulse calls release workers blocked in Monitor.Wait. Exceptions are
        /// swallowed, since one escaping a finalizer would end the process.
        /// </summary>
        ~DeviceDriver_t()
        {
            try
            {
                bExit = true;
                receiveDone_ARE.Set();
                // Pulse has to be called while holding the lock on the same object the worker
                // waits on; otherwise Monitor throws SynchronizationLockException.
                lock (TxQueue.SyncRoot)
                {
                    Monitor.Pulse(TxQueue.SyncRoot);
                }
                lock (RxQueue.SyncRoot)
                {
                    Monitor.Pulse(RxQueue.SyncRoot);
                }
                if (backgroundWorkerTransmission != null)
                {
                    backgroundWorkerTransmission.CancelAsync();
                }
                if (backgroundWorkerShowTelemetry != null)
                {
                    backgroundWorkerShowTelemetry.CancelAsync();
                }
            }
            catch { }
            miShowMessage = null;
            receiveDone_ARE = null;
        }

        #endregion Constructor & Destructor





         #region Events & Dilegates

        /// <summary>
        /// Private event bound to send_show_message in the constructor and cleared in the
        /// finalizer.
        /// </summary>
        private event messageHandler miShowMessage = null;
        /// <summary>
        /// Public message sink: every showMessage call ends here with a message type and a payload
        /// object; exceptions thrown by handlers are swallowed in send_show_message.
        /// </summary>
        public event messageHandler messageH = null;

        /// <summary>
        /// Set by the finalizer and checked by both workers after waking and by the asynchronous
        /// routines after their wait, so shutdown ends each of them at its next wake-up.
        /// </summary>
        public bool bExit = false;

        /// <summary>
        /// PushAndTriggerMessage clears this queue before enqueuing, so a newer message replaces
        /// one the worker has not taken yet. Every access locks TxQueue.SyncRoot, which is also the
        /// monitor the transmission worker waits on.
        /// </summary>
        public Queue TxQueue = new Queue();
        /// <summary>
        /// Finished messages for the telemetry worker; the transmission worker clears it before
        /// each enqueue, so if the consumer lags only the latest result is delivered.
        /// </summary>
        public Queue RxQueue = new Queue();
        public LINK_STATUS_e LinkStatus = LINK_STATUS_e.DISCONNECTED;
        public BackgroundWorker backgroundWorkerRx = null;
        public BackgroundWorker backgroundWorkerShowTelemetry = null;
        public BackgroundWorker backgroundWorkerTransmission = null;
        /// <summary>
        /// Shared receive buffer that asynchronous receive handlers fill before setting
        /// receiveDone_ARE; the asynchronous routines copy RxDataLength bytes from it into the
        /// message, so the message's receive array must be at least that long.
        /// </summary>
        public byte[] RxDataArr = new byte[10000];
        public int RxDataLength = 0;
        /// <summary>
        /// A ManualResetEvent stays set until Reset is called, so each asynchronous routine resets
        /// it before waiting; otherwise a leftover signal would complete the next wait at once.
        /// </summary>
        static protected ManualResetEvent receiveDone_ARE = new ManualResetEvent(false);
        protected Delegate_general mi_open_connection = null;
        protected Delegate_general mi_close_connection = null;
        /// <summary>
        /// Common signature of the operation routines: the message by ref, the byte-level write and
        /// read delegates to use, and the retransmit mode. Several routines ignore one of the two
        /// byte delegates, so a subclass may store null for it.
        /// </summary>
        public delegate void Delegate_Communication_function(ref Node_t msg, ref DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr, ref DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr, RetransmitMode_e eRetransmit);
        protected Delegate_Communication_function mi_Operation_Write_Block = null;
        protected DriverDelegate_WriteBytesArr miDriver_Write_Block = null;
        protected Delegate_Communication_function mi_Operation_Write_Register = null;
        protected DriverDelegate_WriteBytesArr miDriver_Write_Register = null;
        protected Delegate_Communication_function mi_Operation_Read_Block = null;
        protected DriverDelegate_ReadBytesArr miDriver_Read_Block = null;
        protected Delegate_Communication_function mi_Operation_Read_Register = null;
        protected DriverDelegate_ReadBytesArr miDriver_Read_Register = null;
        protected Delegate_Communication_function mi_Operation_WriteAndRead = null;
        protected DriverDelegate_WriteBytesArr miDriver_WriteAndRead_Write = null;
        protected DriverDelegate_ReadBytesArr miDriver_WriteAndRead_Read = null;
        protected Delegate_Communication_function mi_Operation_ReadModifyWrite = null;
        protected DriverDelegate_WriteBytesArr miDriver_ReadModifyWrite_Write = null;
        protected DriverDelegate_ReadBytesArr miDriver_ReadModifyWrite_Read = null;
        protected Delegate_Communication_function mi_FastReadOperation_Register = null;
        protected DriverDelegate_WriteBytesArr miDriver_FastReadOperation_Write_Register = null;
        protected DriverDelegate_ReadBytesArr miDriver_FastReadOperation_Read_Register = null;
        protected Delegate_Tx_Data mi_send_data = null;
        /// <summary>
        /// Transmission worker loop at highest thread priority. It waits on TxQueue's monitor for a
        /// message and runs the operation outside the lock, so callers can push the next message
        /// meanwhile. The message is forwarded to RxQueue even when the connection check fails or
        /// the routine throws, so the consumer gets a status for each dequeued message unless bExit
        /// is set.
        /// </summary>
        private void TranssmisionForever(object sender, DoWorkEventArgs e)
        {
            try
            {
                Thread.CurrentThread.Priority = ThreadPriority.Highest;
                tMsg.eCommStatus = COMM_STATUS_e.WRITE_ERROR;
                tMsg.sCommErrorDescription = "";
                tMsg = new Node_t();
                while (!e.Cancel)
                {
                    try
                    {
                        lock (TxQueue.SyncRoot)
                        {
                            // The wait is entered only when the queue is empty; Monitor.Wait
                            // releases the lock while blocked and takes it back before returning.
                            if (TxQueue.Count <= 0)
                                Monitor.Wait(TxQueue.SyncRoot);

                            // Both exit flags are checked after waking, so a pulse from the
                            // finalizer ends the thread instead of dequeuing.
                            if (e.Cancel)
                                return;
                            if (bExit)
                                return;
                            tMsg = (Node_t)TxQueue.Dequeue();
                        }

                        try
                        {
                            // bISDeviceConnected returns false in the base, so a subclass that
                            // does not override it gets every message marked WRITE_ERROR with
                            // "Driver Error" and no transfer at all.
                            if (!bISDeviceConnected())
                            {
                                tMsg.eCommStatus = COMM_STATUS_e.WRITE_ERROR;
                                tMsg.sCommErrorDescription = "Driver Error";
                            }
                            else
                            {
                                // Each operation type picks a fixed pair of byte delegates:
                                // READ_BLOCK reuses the block pair and READ_REGISTER the register
                                // pair. A type with no case leaves the message unchanged, and a
                                // null routine throws NullReferenceException, which the catch
                                // below reports before the message is still forwarded.
                                switch (tMsg.eOperationType)
                                {
                                    case OperationType_e.WRITE_BLOCK:
                                        mi_Operation_Write_Block(ref tMsg, ref miDriver_Write_Block, ref miDriver_Read_Block, tMsg.eRetransmitMode);
                                        break;
                                    case OperationType_e.WRITE_REGISTER:
                                        mi_Operation_Write_Register(ref tMsg, ref miDriver_Write_Register, ref miDriver_Read_Register, tMsg.eRetransmitMode);
                                        break;
                                    case OperationType_e.READ_BLOCK:
                                        mi_Operation_Read_Block(ref tMsg, ref miDriver_Write_Block, ref miDriver_Read_Block, tMsg.eRetransmitMode);
                                        break;
                                    case OperationType_e.READ_REGISTER:
                                        mi_Operation_Read_Register(ref tMsg, ref miDriver_Write_Register, ref miDriver_Read_Register, tMsg.eRetransmitMode);
                                        break;
                                    case OperationType_e.READING:
                                        mi_Operation_WriteAndRead(ref tMsg, ref miDriver_WriteAndRead_Write, ref miDriver_WriteAndRead_Read, tMsg.eRetransmitMode); 
                                        break;
                                    case OperationType_e.READ_MODIFY_WRITE:
                                        mi_Operation_ReadModifyWrite(ref tMsg, ref miDriver_ReadModifyWrite_Write, ref miDriver_ReadModifyWrite_Read, tMsg.eRetransmitMode); 
                                        break;
                                    case OperationType_e.READ_BLOCK_BY_REGISTER_OPERATION:
                                        mi_FastReadOperation_Register(ref tMsg, ref miDriver_FastReadOperation_Write_Register, ref miDriver_FastReadOperation_Read_Register, tMsg.eRetransmitMode);
                                        break;
                                }
                            }
                        }
                        catch (Exception b)
                        {
                            showMessage(MESSAGE_TYPE_e.MSG_COMM_ERROR, "Operation Type deligate error: " + b.Message);
                        }
                        if (bExit)
                            return;

                        // An older unconsumed result is discarded so RxQueue holds only this
                        // message; Pulse wakes the telemetry worker.
                        lock (RxQueue.SyncRoot)
                        {
                            if (RxQueue.Count > 0) RxQueue.Clear();
                            RxQueue.Enqueue(tMsg);
                            Monitor.Pulse(RxQueue.SyncRoot);
                        }
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        // A thread abort ends the loop at once; any other exception is reported
                        // and the loop goes on to the next message.
                        return;
                    }
                    catch (Exception ex)
                    {
                        showMessage(MESSAGE_TYPE_e.MSG_COMM_ERROR, ex.Message);
                    }
                }
            }
            catch {}
        }

        /// <summary>
        /// Byte-level read: the implementation reports status and error text through the out
        /// parameters, fills RxdataArr (which it may replace through ref) and stores the count read
        /// in num_actually_read. The generic routines below treat any status other than
        /// COMM_SUCCESS as failure.
        /// </summary>
        public delegate void DriverDelegate_ReadBytesArr(out COMM_STATUS_e eCommStatus,
                                                           out string sErrorStatusDescription,
                                                           byte Device_Address,
                                                           int iRegisterAddress,
                                                           int iRegisterAddressSize,
                                                           ref byte[] RxdataArr,
                                                           int numberOfBytesToRead,
                                                           ref int num_actually_read,
                                                           int iDelayBetweenRxBytes_ms,
                                                           ObjArgs_t tObjArgs
                                                           );
        /// <summary>
        /// Byte-level write of TxdataArr_length bytes; the array and the length are both by ref, so
        /// the implementation can change them. The delay and byte-by-byte flag are passed through
        /// from the message.
        /// </summary>
        public delegate void DriverDelegate_WriteBytesArr(out COMM_STATUS_e eCommStatus,
                                                            out string sErrorStatusDescription,
                                                            byte Device_Address,
                                                            int iRegisterAddress,
                                                            int iRegisterAddressSize,
                                                            ref byte[] TxDataArr,
                                                            ref int TxdataArr_length,
                                                            int delayBetweenBytes_ms,
                                                            bool bTxByteByByte,
                                                            ObjArgs_t tObjArgs
                                                            );
        public delegate void Delegate_Tx_Data(byte[] TxdataArr, int TxdataArr_length);
                                            


        /// <summary>
        /// Write, then wait for an asynchronous reply: the write delegate sends the request, and a
        /// receive handler must fill RxDataArr and set receiveDone_ARE. The read delegate is never
        /// called, so it may be null. A failed write returns at once with the driver's status; a
        /// timeout is retried under the rule in the catch below.
        /// </summary>
        protected void writeAndAsyncReadOperation(ref Node_t msg,
                                     ref DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr,
                                     ref DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr, 
                                     RetransmitMode_e eRetransmitMode)
        {
            // Starting at WRITE_ERROR means an exception thrown before any status is written
            // leaves the message marked as failed.
            msg.eCommStatus = COMM_STATUS_e.WRITE_ERROR;
            msg.sCommErrorDescription = "";
            try
            {
                bool bRetransmitWhileError = true;
                byte byRetransmitCounter = 0;
                while (bRetransmitWhileError)
                {
                    try
                    {
                        #region SEND
                        showMessage(MESSAGE_TYPE_e.MSG_OPERATION_MODE, (msg));
                        showMessage(MESSAGE_TYPE_e.MSG_TX, "Tx");
                        msg.dtMsgTx = System.DateTime.Now;
                        // PacketLenth is a byte, so the cast keeps only the low 8 bits: 15 stays
                        // 15, but 300 becomes 44.
                        PacketLenth = (byte)(msg.iNumber_of_data_bytes_to_read);
                        // The event is reset before the write, not after it, so a reply that
                        // arrives while the write call is still running is not lost.
                        receiveDone_ARE.Reset();
                        #endregion SEND

                        #region Start Time
                        // Timing starts just before the write, so tsTimeInterval covers the write
                        // plus the wait for the reply.
                        DateTime dtStartTimerOperation;
                        dtStartTimerOperation = System.DateTime.Now;
                        #endregion Start Time

                        #region WRITE
                        mDriverDelegate_WriteBytesArr(out msg.eCommStatus,
                                                      out msg.sCommErrorDescription,
                                                      msg.byDevice_Address,
                                                      msg.iRegisterAddress,
                                                      msg.byRegisterAddressSizeInBytes,
                                                      ref msg.byArrTxData,
                                                      ref msg.iBytesArrTxData_length,
                                                      msg.iDelayBetweenTxBytes_ms,
                                                      msg.bTxByteByByte,
                                                      msg.tObjArgs);
                        if (msg.eCommStatus != COMM_STATUS_e.COMM_SUCCESS)
                            return;
                        #endregion WRITE

                        #region RECEIVE
                        // The timeout is in milliseconds, taken from the message. A true result
                        // means a receive handler signalled, but bExit is checked first because
                        // the finalizer also sets this event.
                        if (receiveDone_ARE.WaitOne(msg.iRxTimeout, false))
                        {
                            if (bExit)
                                return;

                            msg.tsTimeInterval = System.DateTime.Now - dtStartTimerOperation;

                            // RxDataLength comes from the receive handler, so a reply longer than
                            // msg.byArrRxData throws here and ends the operation with the
                            // exception text as the description.
                            for (int i = 0; i < RxDataLength; i++)
                                msg.byArrRxData[i] = RxDataArr[i];

                            msg.iBytesArrRxData_length = RxDataLength;

                            showMessage(MESSAGE_TYPE_e.MSG_RX, "Rx");
                            msg.eCommStatus = COMM_STATUS_e.COMM_SUCCESS;
                        }

                        else
                        {
                            if (bExit)
                                return;

                            msg.eCommStatus = COMM_STATUS_e.COMM_ERROR_TIMEOUT;
                            // A timeout is raised as an exception whose message is the enum name;
                            // the catch recognises a retryable timeout only by comparing that
                            // text.
                            throw new Exception(COMM_STATUS_e.COMM_ERROR_TIMEOUT.ToString());
                        }
                        #endregion RECEIVE

                        return;

                    }
                    catch (Exception a)
                    {
                        #region RETRANSMIT
                        // Retry only on a timeout, only in RETRANSMIT mode, and at most
                        // GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1 extra times, each after sleeping
                        // GlobalsGen.iDELAY_BETWEEN_RETRANSMISSIONS_100mS milliseconds. With the
                        // count at 2 there are up to three attempts; a third timeout ends the loop
                        // with COMM_ERROR_TIMEOUT status and that name as the description.
                        if ((a.Message == COMM_STATUS_e.COMM_ERROR_TIMEOUT.ToString()) && (byRetransmitCounter < GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1) && (eRetransmitMode == RetransmitMode_e.RETRANSMIT))
                        {
                            if (GlobalsGen.bAdminMode) showMessage(MESSAGE_TYPE_e.MSG_COMM_ERROR, "Retransmit command/telemetry func: " + msg.sFuncName);
                            byRetransmitCounter++;
                            Thread.Sleep(GlobalsGen.iDELAY_BETWEEN_RETRANSMISSIONS_100mS);
                        }
                        else
                        {
                            bRetransmitWhileError = false;
                            msg.sCommErrorDescription = a.Message;
                        }
                        #endregion RETRANSMIT
                    }
                }
            }
            catch (Exception b)
            {
                #region EXCEPTION
                // Catches exceptions thrown by the retry handling itself; the status keeps
                // whatever value it last had.
                msg.sCommErrorDescription = b.Message;
                #endregion EXCEPTION
            }
        }
        /// <summary>
        /// Write, then read synchronously with both byte delegates, with an optional pause of
        /// iDelay_between_tx_and_rx milliseconds between them. A failed write returns without
        /// retry. A failed read becomes an exception named after its status, so a read that returns
        /// COMM_ERROR_TIMEOUT repeats both the write and the read under the same retry rule as
        /// writeAndAsyncReadOperation.
        /// </summary>
        protected void writeAndSyncReadOperation(ref Node_t msg,
                                                ref DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr,
                                                ref DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr, 
                                                RetransmitMode_e eRetransmitMode)
        {
            msg.eCommStatus = COMM_STATUS_e.WRITE_ERROR;
            msg.sCommErrorDescription = "";
            try
            {
                
                bool bRetransmitWhileError = true;
                byte byRetransmitCounter = 0;
                while (bRetransmitWhileError)
                {
                    try
                    {
                        #region TX
                        
                        showMessage(MESSAGE_TYPE_e.MSG_TX, "Tx");
                        // Application.DoEvents processes pending Windows Forms messages on the
                        // calling thread before the transfer begins.
                        System.Windows.Forms.Application.DoEvents();
                        #endregion TX     
     
                        mDriverDelegate_WriteBytesArr(out msg.eCommStatus,
                                                        out msg.sCommErrorDescription,
                                                        msg.byDevice_Address,
                                                        msg.iRegisterAddress,
                                                        msg.byRegisterAddressSizeInBytes,
                                                        ref msg.byArrTxData,
                                                        ref msg.iBytesArrTxData_length,
                                                        msg.iDelayBetweenTxBytes_ms,
                                                        msg.bTxByteByByte,
                                                        msg.tObjArgs);
                        if (msg.eCommStatus != COMM_STATUS_e.COMM_SUCCESS)
                            return;

                        if (msg.iDelay_between_tx_and_rx > 0)
                            Thread.Sleep(msg.iDelay_between_tx_and_rx);

                      
                     
                        #region RX
                        msg.eCommStatus = COMM_STATUS_e.WRITE_ERROR;
                        
                        mDriverDelegate_ReadBytesArr(out msg.eCommStatus,
                                                                out msg.sCommErrorDescription,
                                                                msg.byDevice_Address,
                                                                msg.iRegisterAddress,
                                                                msg.byRegisterAddressSizeInBytes,
                                                                ref msg.byArrRxData,
                                                                msg.iNumber_of_data_bytes_to_read,
                                                                ref msg.iBytesArrRxData_length,
                                                                msg.iDelayBetweenRxBytes_ms,
                                                                msg.tObjArgs);

                        if (msg.eCommStatus != COMM_STATUS_e.COMM_SUCCESS)
                        {
                            if (GlobalsGen.bAdminMode) showMessage(MESSAGE_TYPE_e.MSG_COMM_ERROR, msg.sCommErrorDescription);
                            // Every failing read status becomes an exception, but only
                            // COMM_ERROR_TIMEOUT passes the retry test; any other status ends the
                            // loop with its name as the description.
                            throw new Exception(msg.eCommStatus.ToString());
                        }

                        showMessage(MESSAGE_TYPE_e.MSG_RX, "Rx");
                        
                        #endregion RX
                        System.Windows.Forms.Application.DoEvents();
                        return;
                    }
                    catch (Exception a)
                    {
                        #region RETRANSMIT
                        if ((a.Message == COMM_STATUS_e.COMM_ERROR_TIMEOUT.ToString()) && (byRetransmitCounter < GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1) && (eRetransmitMode == RetransmitMode_e.RETRANSMIT))
                        {
                            if (GlobalsGen.bAdminMode) showMessage(MESSAGE_TYPE_e.MSG_COMM_ERROR, "Retransmit command/telemetry func: " + msg.sFuncName);
                            byRetransmitCounter++;
                            Thread.Sleep(GlobalsGen.iDELAY_BETWEEN_RETRANSMISSIONS_100mS);
                        }
                        else
                        {
                            bRetransmitWhileError = false;
                            msg.sCommErrorDescription = a.Message;
                        }
                        #endregion RETRANSMIT
                    }
                }
            }
            catch (Exception b)
            {
                #region EXCEPTION
                msg.sCommErrorDescription = b.Message;
                #endregion EXCEPTION
            }
        }
        /// <summary>
        /// Read-modify-write on the block drivers: reads with miDriver_Read_Block, pauses, then
        /// writes msg.byArrTxData with miDriver_Write_Block. It uses those fields directly instead
        /// of parameters, so its signature does not match Delegate_Communication_function and it
        /// cannot be stored in an operation field. The retransmit mode comes from the message
        /// itself.
        /// </summary>
        protected void SyncReadModifyWriteOperation(ref Node_t msg)
        {
            msg.eCommStatus = COMM_STATUS_e.WRITE_ERROR;
            msg.sCommErrorDescription = "";

            try
            {
                bool bRetransmitWhileError = true;
                byte byRetransmitCounter = 0;
                while (bRetransmitWhileError)
                {
                    try
                    {
                        #region RX
                        showMessage(MESSAGE_TYPE_e.MSG_RX, "Rx");
                        miDriver_Read_Block(out msg.eCommStatus,
                                                 out msg.sCommErrorDescription,
                                                 msg.byDevice_Address,
                                                 msg.iRegisterAddress,
                                                 msg.byRegisterAddressSizeInBytes,
                                                 ref msg.byArrRxData,
                                                 msg.iNumber_of_data_bytes_to_read,
                                                 ref msg.iBytesArrRxData_length,
                                                 msg.iDelayBetweenRxBytes_ms,
                                                 msg.tObjArgs);
                        if (msg.eCommStatus != COMM_STATUS_e.COMM_SUCCESS)
                        {
                            if (GlobalsGen.bAdminMode) showMessage(MESSAGE_TYPE_e.MSG_COMM_ERROR, msg.sCommErrorDescription);
                            throw new Exception(msg.eCommStatus.ToString());
                        }
                        #endregion RX
                        // The tx-to-rx delay of the message is reused here as the pause between
                        // the read and the write.
                        if (msg.iDelay_between_tx_and_rx > 0)
                            Thread.Sleep(msg.iDelay_between_tx_and_rx);

                        #region TX
                        msg.eCommStatus = COMM_STATUS_e.WRITE_ERROR;
                        miDriver_Write_Block(out msg.eCommStatus,
                                                  out msg.sCommErrorDescription,
                                                  msg.byDevice_Address,
                                                  msg.iRegisterAddress,
                                                  msg.byRegisterAddressSizeInBytes,
                                                  ref msg.byArrTxData,
                                                  ref msg.iBytesArrTxData_length,
                                                  msg.iDelayBetweenTxBytes_ms,
                                                  msg.bTxByteByByte,
                                                  msg.tObjArgs);
                        // A failed write ends the operation without retry; only read timeouts are
                        // retried.
                        if (msg.eCommStatus != COMM_STATUS_e.COMM_SUCCESS)
                            return;

                        showMessage(MESSAGE_TYPE_e.MSG_TX, "Tx");

                        #endregion TX
                        return;

                    }
                    catch (Exception a)
                    {
                        #region RETRANSMIT
                        if ((a.Message == COMM_STATUS_e.COMM_ERROR_TIMEOUT.ToString()) && (byRetransmitCounter < GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1) && (msg.eRetransmitMode == RetransmitMode_e.RETRANSMIT))
                        {
                            if (GlobalsGen.bAdminMode) showMessage(MESSAGE_TYPE_e.MSG_COMM_ERROR, "Retransmit command/telemetry func: " + msg.sFuncName);
                            byRetransmitCounter++;
                            Thread.Sleep(GlobalsGen.iDELAY_BETWEEN_RETRANSMISSIONS_100mS);
                        }
                        else
                        {
                            bRetransmitWhileError = false;
                            msg.sCommErrorDescription = a.Message;
                        }
                        #endregion RETRANSMIT
                    }
                }
            }
            catch (Exception b)
            {
                #region EXCEPTION
                msg.sCommErrorDescription = b.Message;
                #endregion EXCEPTION
            }
        }

        /// <summary>
        /// Write-only routine. The status is whatever the write delegate reports, and it is not
        /// checked, so a failing status returns without retry; a retry happens only if the write
        /// delegate throws an exception whose message is the COMM_ERROR_TIMEOUT name. The read
        /// delegate is ignored.
        /// </summary>
        protected void WriteOperation(ref Node_t msg,
                                     ref DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr,
                                     ref DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr,
                                     RetransmitMode_e eRetransmitMode)
        {
            msg.eCommStatus = COMM_STATUS_e.WRITE_ERROR;
            msg.sCommErrorDescription = "";
            try
            {
                bool bRetransmitWhileError = true;
                byte byRetransmitCounter = 0;
                while (bRetransmitWhileError)
                {
                    try
                    {
                        #region TX
                        showMessage(MESSAGE_TYPE_e.MSG_OPERATION_MODE, (msg));
                        showMessage(MESSAGE_TYPE_e.MSG_TX, "Tx");

                        // dtMsgTx records when the write started.
                        msg.dtMsgTx = System.DateTime.Now;
                        mDriverDelegate_WriteBytesArr(out msg.eCommStatus,
                                                          out msg.sCommErrorDescription,
                                                          msg.byDevice_Address,
                                                          msg.iRegisterAddress,
                                                          msg.byRegisterAddressSizeInBytes,
                                                          ref msg.byArrTxData,
                                                          ref msg.iBytesArrTxData_length,
                                                          msg.iDelayBetweenTxBytes_ms,
                                                          msg.bTxByteByByte,
                                                          msg.tObjArgs);
                        #endregion TX
                        return;
                    }
                    catch (Exception a)
                    {
                        #region RETRANSMIT
                        if ((a.Message == COMM_STATUS_e.COMM_ERROR_TIMEOUT.ToString()) && (byRetransmitCounter < GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1) && (eRetransmitMode == RetransmitMode_e.RETRANSMIT))
                        {
                            if (GlobalsGen.bAdminMode) showMessage(MESSAGE_TYPE_e.MSG_COMM_ERROR, "Retransmit command/telemetry func: " + msg.sFuncName);
                            byRetransmitCounter++;
                            Thread.Sleep(GlobalsGen.iDELAY_BETWEEN_RETRANSMISSIONS_100mS);
                        }
                        else
                        {
                            bRetransmitWhileError = false;
                            msg.sCommErrorDescription = a.Message;
                        }
                        #endregion RETRANSMIT
                    }
                }
            }
            catch (Exception b)
            {
                #region EXCEPTION
                msg.sCommErrorDescription = b.Message;
                #endregion EXCEPTION
            }
        }
        /// <summary>
        /// Read-only routine: the read delegate is called with no write before it, and a
        /// COMM_ERROR_TIMEOUT status is retried in RETRANSMIT mode. PacketLenth is set from the
        /// expected byte count first, truncated to a byte.
        /// </summary>
        protected void ReadSyncOperation(ref Node_t msg,
                                                    ref DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr,
                                                    ref DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr,
                                                    RetransmitMode_e eRetransmitMode)
        {
            msg.eCommStatus = COMM_STATUS_e.WRITE_ERROR;
            msg.sCommErrorDescription = "";
            PacketLenth = (byte)(msg.iNumber_of_data_bytes_to_read);
            try
            {
                bool bRetransmitWhileError = true;
          
                byte byRetransmitCounter = 0;
                while (bRetransmitWhileError)
                {
                    try
                    {
                        #region RX
                        
                        mDriverDelegate_ReadBytesArr(out msg.eCommStatus,
                                                     out msg.sCommErrorDescription,
                                                     msg.byDevice_Address,
                                                     msg.iRegisterAddress,
                                                     msg.byRegisterAddressSizeInBytes,
                                                     ref msg.byArrRxData,
                                                     msg.iNumber_of_data_bytes_to_read,
                                                     ref msg.iBytesArrRxData_length,
                                                     msg.iDelayBetweenRxBytes_ms,
                                                     msg.tObjArgs);

                        if (msg.eCommStatus != COMM_STATUS_e.COMM_SUCCESS)
                        {
                            if (GlobalsGen.bAdminMode) showMessage(MESSAGE_TYPE_e.MSG_COMM_ERROR, msg.sCommErrorDescription);
                            throw new Exception(msg.eCommStatus.ToString()); ;
                        }
                        showMessage(MESSAGE_TYPE_e.MSG_RX, "Rx");
                        #endregion RX
                        return;
                    }
                    catch (Exception a)
                    {
                        #region RETRANSMIT
                        if ((a.Message == COMM_STATUS_e.COMM_ERROR_TIMEOUT.ToString()) && (byRetransmitCounter < GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1) && (eRetransmitMode == RetransmitMode_e.RETRANSMIT))
                        {

                            if (GlobalsGen.bAdminMode) showMessage(MESSAGE_TYPE_e.MSG_COMM_ERROR, "Retransmit command/telemetry func: " + msg.sFuncName);
                            byRetransmitCounter++;
                            Thread.Sleep(GlobalsGen.iDELAY_BETWEEN_RETRANSMISSIONS_100mS);
                        }
                        else
                        {
                            bRetransmitWhileError = false;
                            msg.sCommErrorDescription = a.Message;
                        }
                        #endregion RETRANSMIT
                    }
                }
            }
            catch (Exception b)
            {
                #region EXCEPTION
                msg.sCommErrorDescription = b.Message;
                #endregion EXCEPTION
            }
        }
        /// <summary>
        /// Waits for a reply delivered through receiveDone_ARE without calling either byte
        /// delegate, so both may be null. ECHO is set from byte 1 of the message's transmit data
        /// before waiting, so that receive handlers can compare it with the reply; byArrTxData must
        /// therefore hold at least two bytes.
        /// </summary>
        protected void ReadAsyncOperation(ref Node_t msg, ref DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr, ref DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr,RetransmitMode_e eRetransmit)
        {
            msg.eCommStatus = COMM_STATUS_e.WRITE_ERROR;
            msg.sCommErrorDescription = "";
            try
            {
                bool bRetransmitWhileError = true;
                byte byRetransmitCounter = 0;
                while (bRetransmitWhileError)
                {
                    try
                    {
                        ECHO = msg.byArrTxData[1];
                        PacketLenth = (byte)(msg.iNumber_of_data_bytes_to_read);
                        // The reset here discards a signal from any reply that arrived before this
                        // call.
                        receiveDone_ARE.Reset();

                        #region RX
                        if (receiveDone_ARE.WaitOne(msg.iRxTimeout, false))
                        {
                            if (bExit)
                                return;

                            for (int i = 0; i < RxDataLength; i++)
                                msg.byArrRxData[i] = RxDataArr[i];

                            msg.iBytesArrRxData_length = RxDataLength;

                            showMessage(MESSAGE_TYPE_e.MSG_RX, "Rx");

                        }
                        else
                        {
                            if (bExit)
                                return;

                            // On timeout the buffer contents are still copied, so the caller sees
                            // whatever RxDataLength and RxDataArr held when the wait expired.
                            for (int i = 0; i < RxDataLength; i++)
                                msg.byArrRxData[i] = RxDataArr[i];

                            msg.iBytesArrRxData_length = RxDataLength;

                            msg.eCommStatus = COMM_STATUS_e.COMM_ERROR_TIMEOUT;
                            throw new Exception(COMM_STATUS_e.COMM_ERROR_TIMEOUT.ToString());
                        }
                        msg.eCommStatus = COMM_STATUS_e.COMM_SUCCESS;
                        #endregion RX
                        return;
                    }
                    catch (Exception a)
                    {
                        #region RETRANSMIT
                        // This routine retries in any mode other than NO_RETRANSMIT, not only in
                        // RETRANSMIT. A retry only waits again; nothing is sent.
                        if ((a.Message == COMM_STATUS_e.COMM_ERROR_TIMEOUT.ToString()) && (byRetransmitCounter < GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1) && (eRetransmit!=RetransmitMode_e.NO_RETRANSMIT))
                        {
                            if (GlobalsGen.bAdminMode) showMessage(MESSAGE_TYPE_e.MSG_COMM_ERROR, "Retransmit command/telemetry func: " + msg.sFuncName);
                            byRetransmitCounter++;
                            Thread.Sleep(GlobalsGen.iDELAY_BETWEEN_RETRANSMISSIONS_100mS);
                        }
                        else
                        {
                            bRetransmitWhileError = false;
                            msg.sCommErrorDescription = a.Message;
                        }
                        #endregion RETRANSMIT
                    }
                }
            }
            catch (Exception b)
            {
                #region EXCEPTION
                msg.sCommErrorDescription = b.Message;
                #endregion EXCEPTION
            }
        }
        /// <summary>
        /// Single read with no retry. On failure the read delegate's status is returned as it is;
        /// on success the status is set to COMM_SUCCESS even when no bytes came back, and the Rx
        /// notice is sent only when at least one byte was read.
        /// </summary>
        protected void ReadAllExistingBytesFromBuffer(ref Node_t msg,
                                                      ref DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr,
                                                      ref DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr,
                                                      RetransmitMode_e eRetransmitMode)
        {
            msg.eCommStatus = COMM_STATUS_e.WRITE_ERROR;
            msg.sCommErrorDescription = "";
            try
            {
                
                #region RX
                mDriverDelegate_ReadBytesArr(out msg.eCommStatus,
                                                out msg.sCommErrorDescription,
                                                msg.byDevice_Address,
                                                msg.iRegisterAddress,
                                                msg.byRegisterAddressSizeInBytes,
                                                ref msg.byArrRxData,
                                                msg.iNumber_of_data_bytes_to_read,
                                                ref msg.iBytesArrRxData_length,
                                                msg.iDelayBetweenRxBytes_ms,
                                                msg.tObjArgs);

                if (msg.eCommStatus != COMM_STATUS_e.COMM_SUCCESS)
                    return;
                
                if (msg.iBytesArrRxData_length > 0)
                {
                    showMessage(MESSAGE_TYPE_e.MSG_RX, "Rx");
                }


                msg.eCommStatus = COMM_STATUS_e.COMM_SUCCESS;
                #endregion RX
               
            }
            catch (Exception b)
            {
                #region EXCEPTION
                msg.sCommErrorDescription = b.Message;
                #endregion EXCEPTION
            }
        }

        /// <summary>
        /// Telemetry worker: waits on RxQueue's monitor, takes one finished message and invokes
        /// RxDeligate outside the lock, so a slow subscriber does not block the transmission worker
        /// from enqueuing. Every exception, including those thrown by subscribers, is swallowed and
        /// the loop goes on.
        /// </summary>
        private void show_telemetry_consumer(object sender, DoWorkEventArgs e)
        {
            try
            {
                Thread.CurrentThread.Priority = ThreadPriority.Highest;
                while (!e.Cancel)
                {
                    try
                    {
                        Node_t msg;
                        lock (RxQueue.SyncRoot)
                        {
                            if (RxQueue.Count <= 0)
                                Monitor.Wait(RxQueue.SyncRoot);

                            if (e.Cancel)
                                return;
                            if (bExit)
                                return;
                            msg = (Node_t)RxQueue.Dequeue();
                        }
                        if (RxDeligate != null)
                        {
                            RxDeligate(ref msg);
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }
        /// <summary>
        /// Producer side: replaces any queued message with msg and pulses the transmission worker,
        /// then returns without waiting for the result. OperationDone_EP is reset before queuing;
        /// this method does not set it.
        /// </summary>
        public void PushAndTriggerMessage(ref Node_t msg, ref AutoResetEvent OperationDone_EP)
        {
            try
            {
                OperationDone_EP.Reset();

                lock (TxQueue.SyncRoot)
                {
                    if (TxQueue.Count > 0)
                        TxQueue.Clear();

                    TxQueue.Enqueue(msg);
                    /* If no work is on queue then exit */
                    if (TxQueue.Count == 0)
                        return;
                    Monitor.Pulse(TxQueue.SyncRoot);
                }
            }
            catch (Exception e)
            { throw (e); }
        }
        /// <summary>
        /// The answer is a snapshot taken under the queue lock; the worker may dequeue right after
        /// this returns.
        /// </summary>
        public bool IsTxQueueEmpty()
        {
            try
            {
                lock (TxQueue.SyncRoot)
                {
                    if (TxQueue.Count <= 0)
                        return true;
                    else
                        return false;
                }
            }
            catch (Exception e)
            { throw (e); }
        }
        /// <summary>
        /// Drops a message the worker has not taken yet; a message already being processed still
        /// completes and reaches RxQueue.
        /// </summary>
        public void ClearTxQueue()
        {
            try
            {
                lock (TxQueue.SyncRoot)
                {
                    if (TxQueue.Count > 0)
                        TxQueue.Clear();
                }
            }
            catch (Exception e)
            { throw (e); }
        }

        public virtual void ClearTxRxBuffers()
        {
            throw new Exception("NOT IMPLEMENTED");
        }
        /// <summary>
        /// Both overloads deliver through send_show_message, so a report is dropped without notice
        /// when messageH has no subscribers.
        /// </summary>
        public void showMessage(MESSAGE_TYPE_e message_type, object obj)
        {
            send_show_message(message_type, obj);
        }
        /// <summary>
        /// Received bytes: the handlers get a copy of the first iLength of them.
        /// </summary>
        public void showMessage(MESSAGE_TYPE_e message_type, byte[] byArrData, int iLength)
        {
            // Handlers get their own array, so later writes to the source buffer, such as a new
            // reply landing in RxDataArr, do not change what they received. Array.Copy throws if
            // iLength is larger than the source array.
            byte[] byArrCopy = new byte[iLength];
            Array.Copy(byArrData, byArrCopy, iLength);
            send_show_message(message_type, byArrCopy);
        }
        private void send_show_message(MESSAGE_TYPE_e message_type, object obj)
        {
            try
            {
                if (messageH != null)
                    messageH(message_type, obj);
            }
            catch { }
        }
        /// <summary>
        /// The rate update hooks return false unless a subclass overrides them.
        /// </summary>
        public virtual bool Update_I2C_Rate(CommunicationParameters_t des_i2c_commParams)
        {

            return false;

        }
        public virtual bool Update_SPI_Rate(bool bEnableSPI, CommunicationParameters_t des_spi_commParams)
        {

            return false;

        }
        public virtual bool bISDeviceConnected()
        {
            return false;
        }
        public virtual int Set_gpio_direction(byte direction_mask)
        {
            throw new Exception("NOT IMPLEMENTED");
        }
        public virtual int Set_gpio_pullup(byte pullup_mask)
        {
            throw new Exception("NOT IMPLEMENTED");
        }
        public virtual bool GPIO_GetConfig(ref uint uiConfig)
        {
            throw new Exception("NOT IMPLEMENTED");
        }
        public virtual bool GPIO_SetConfig(uint uiConfig, uint uiMask)
        {
            throw new Exception("NOT IMPLEMENTED");
        }
        public virtual bool GPIO_Write(uint uiValue, uint uiMask)
        {
            throw new Exception("NOT IMPLEMENTED");
        }
        public virtual bool GPIO_Read(ref uint uiValue)
        {
            throw new Exception("NOT IMPLEMENTED");
        }
        public virtual bool drv_GPIOB_SetConfig(uint uiConfig, uint uiMask)
        {
            throw new Exception("NOT IMPLEMENTED");
        }
        public virtual bool drv_GPIOB_Write(uint uiValue, uint uiMask)
        {
            throw new Exception("NOT IMPLEMENTED");
        }
        public virtual bool GPIOB_SetConfig(UInt32 uiConfig, UInt32 uiMask)
        {
            throw new Exception("NOT IMPLEMENTED");
        }
        public virtual bool GPIOB_Write(UInt32 uiValue, UInt32 uiMask)
        {
            throw new Exception("NOT IMPLEMENTED");
        }
        public virtual bool GPIOB_Read(ref UInt32 uiValue)
        {
            throw new Exception("NOT IMPLEMENTED");
        }

        /// <summary>
        /// Expected reply length, set by the read routines from iNumber_of_data_bytes_to_read and
        /// also by some receive handlers.
        /// </summary>
        public byte PacketLenth = 0;

        /// <summary>
        /// Byte 1 of the transmit data of the last message run by ReadAsyncOperation; receive
        /// handlers can compare byte 1 of a reply with it.
        /// </summary>
        public byte ECHO = 0;
        public virtual int UartBytesToRead()
        {
            throw new Exception("NOT IMPLEMENTED");
        }

        #endregion Events & Dilegates

        public virtual FindDevice_e FindDevice(ref ArrayList al, ref int count, GUI_e eGUI, int iProduct_type)
        {
            throw new Exception("NOT IMPLEMENTED");
        }
        /// <summary>
        /// Raised by the telemetry worker once per finished message, on that worker's thread;
        /// subscribers receive the message by ref.
        /// </summary>
        public event RxEventHandler RxDeligate = null;
    }
}
