using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Threading;
using Global_ns;

namespace Models_ns
{
    public enum SeqProcState_e
    {
        SEQ_PROC_IDLE,
        SEQ_PROC_BEING_SERVED
    }

    /// <summary>
    /// The model's engine. A one-shot timer calls SeqProc, which picks the next step and queues it with
    /// StartOperation; every queued operation runs in turn on one worker (ModelMain on backgroundWorkerEngine), so
    /// device reads never overlap and tMsg has one user at a time. Operations queued by the view come first: while
    /// one waits, a background pass queued by SeqProc stops at its next CheckCancellation. The base touches no
    /// control; results go to the view as ModelToView events.
    /// </summary>
    public abstract class BaseModel
    {
        private struct Operation_t
        {
            public Func<object[], bool> Run;
            public object[] ArgsArr;
            public bool bExecuteImmediately;
        }

        private readonly BlockingCollection<Operation_t> operationsQueue = new BlockingCollection<Operation_t>();
        private System.Threading.Timer seqTimer;
        private volatile bool bOperationMayYield;

        protected Controllers_ns.RptController checker;
        protected BackgroundWorker backgroundWorkerEngine = new BackgroundWorker() { WorkerSupportsCancellation = true };
        /// <summary>
        /// The link the model talks over; the main instance keeps its values in the settings.
        /// </summary>
        protected CommunicationParameters_t tActiveCommParams = new CommunicationParameters_t(true);
        protected Node_t tMsg;
        protected Step_e eStep = Step_e.STEP_NONE;
        protected int iIntervalTime = GlobalsGen.iINTERVAL_FOR_STARTUP_OPERATION_200;
        protected volatile bool bSeqProcEnabled = false;
        protected volatile SeqProcState_e eSeqProcState = SeqProcState_e.SEQ_PROC_IDLE;
        /// <summary>
        /// True while ModelMain runs and has no operation in hand.
        /// </summary>
        protected volatile bool bModelMainAvailable = false;
        /// <summary>
        /// Asks the running background pass to give way at its next CheckCancellation.
        /// </summary>
        protected volatile bool bExecuteCommandsImmediately = false;
        protected bool bSelfEmployed = false;
        protected bool bFORCE_REGISTERY_DEFAULTS = false;
        protected volatile bool bIsOnline = false;
        protected string sCommunicationStatusDescription = "Communication not set";
        public string sFormErrorDescription2 = "";

        protected BaseModel(Controllers_ns.RptController rptController)
        {
            checker = rptController;
        }

        #region Members the model fills in

        protected abstract void SeqProc(object state);
        protected abstract void readRegisteryOnStartUp();
        protected abstract void AdminModeChanged(bool bAdminMode, bool bFullAccess, string sPasswordName);
        public abstract void RxEventsFromView(ViewToModelEvents_e ev, object[] objArgsArr);
        public abstract bool bIsConnectionStatusOK(Message_e eShowMessage, Exception_e eThrowException);
        public abstract ConnectionStatus_e OpenLink(CommunicationParameters_t tDes_commParams);
        public abstract bool CloseLink(object[] objArgsArr);
        public abstract void CloseLink(bool bIsQuiet, bool bEnablePeriodic);
        public abstract bool Update_I2C_SPI_Rate(CommunicationParameters_t des_i2c_spi_commParams);
        public abstract bool Scan_for_i2c_devices(object[] objArgsArr);
        public abstract void RX_QUAVATRA_MSG(string sMsg);
        public abstract void RX_POE_HW_RESET_EVENT_MSG(byte[] byData, int byDataLength);
        public abstract void SaveObjectPacketInXmlFile(string xmlFileName);
        public abstract void LoadObjectPacketFromXmlFile(string xmlFileName);

        #endregion

        #region Sequence timer

        /// <summary>
        /// Reads the saved settings and creates the sequence timer. A self-employed model also starts the
        /// sequence: its first SeqProc call comes after the start-up interval.
        /// </summary>
        public virtual void Init(bool selfEmployed)
        {
            bSelfEmployed = selfEmployed;
            readRegisteryOnStartUp();
            seqTimer = new System.Threading.Timer(SeqProc, null, Timeout.Infinite, Timeout.Infinite);
            if (selfEmployed)
            {
                bSeqProcEnabled = true;
                UpdateStartUpTimer(GlobalsGen.iINTERVAL_FOR_STARTUP_OPERATION_200);
            }
        }

        /// <summary>
        /// SeqProc runs once, iInterval_ms from now; a call before then moves that time.
        /// </summary>
        protected void UpdateStartUpTimer(int iInterval_ms)
        {
            if (seqTimer != null)
                seqTimer.Change(iInterval_ms, Timeout.Infinite);
        }

        protected void DisableSeqTimer()
        {
            if (seqTimer != null)
                seqTimer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        #endregion

        #region Operation worker

        /// <summary>
        /// Queues an operation for ModelMain. With bExecuteImmediately (the view's commands) the running background
        /// pass gives way; SeqProc queues its passes with false.
        /// </summary>
        protected void StartOperation(Func<object[], bool> operation, object[] objArgsArr, bool bExecuteImmediately = true)
        {
            if (bExecuteImmediately)
                bExecuteCommandsImmediately = true;
            operationsQueue.Add(new Operation_t() { Run = operation, ArgsArr = objArgsArr, bExecuteImmediately = bExecuteImmediately });
        }

        protected void StartThreadOperation(BackgroundWorker worker, DoWorkEventHandler doWork, object objArgument, RunWorkerCompletedEventHandler workCompleted)
        {
            worker.DoWork += doWork;
            worker.RunWorkerCompleted += workCompleted;
            worker.RunWorkerAsync(objArgument);
        }

        /// <summary>
        /// Runs the queued operations one after the other until the worker is cancelled. An exception that an
        /// operation lets out goes to CheckExceptionTimeout and the next operation runs.
        /// </summary>
        protected void ModelMain(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            while (!worker.CancellationPending)
            {
                bModelMainAvailable = true;
                Operation_t tOperation;
                if (!operationsQueue.TryTake(out tOperation, 100))
                    continue;
                bModelMainAvailable = false;
                bOperationMayYield = !tOperation.bExecuteImmediately;
                try
                {
                    tOperation.Run(tOperation.ArgsArr);
                }
                catch (Exception ex)
                {
                    CheckExceptionTimeout(ex);
                }
            }
            bModelMainAvailable = false;
            e.Cancel = true;
        }

        protected void Fire_ModelOperationFinished(object sender, RunWorkerCompletedEventArgs e)
        {
            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.General_OperationDone, new object[] { e.Cancelled });
        }

        /// <summary>
        /// Throws OperationCanceledException inside a background pass when a command waits, the tab changed or the
        /// worker is cancelled. A pass calls this between device reads; bEnableCancel false reads on regardless.
        /// </summary>
        protected void CheckCancellation(bool bEnableCancel = true)
        {
            if (bEnableCancel && bOperationMayYield && (bExecuteCommandsImmediately || backgroundWorkerEngine.CancellationPending))
                throw new OperationCanceledException();
        }

        /// <summary>
        /// The common end of an operation's catch: a pass stopped by CheckCancellation is not an error; any other
        /// exception, a communication timeout included, is reported to the view with its message.
        /// </summary>
        protected void CheckExceptionTimeout(Exception ex)
        {
            if (ex is OperationCanceledException)
                return;
            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.Event_Exception, new object[] { ex.Message });
        }

        #endregion

        #region Link

        public bool bIsConnectionStatusOK()
        {
            return bIsConnectionStatusOK(Message_e.eFalse, Exception_e.eFalse);
        }

        public bool bIsConnectionStatusOK(Message_e eShowMessage)
        {
            return bIsConnectionStatusOK(eShowMessage, Exception_e.eFalse);
        }

        /// <summary>
        /// Opens the link with the active parameters.
        /// </summary>
        public ConnectionStatus_e OpenLink()
        {
            return OpenLink(tActiveCommParams);
        }

        /// <summary>
        /// What bIsConnectionStatusOK answers when the link is down: false, after reporting it to the view or
        /// throwing it when asked to.
        /// </summary>
        protected bool ConnectionBad(Message_e eShowMessage, Exception_e eThrowException)
        {
            const string sMsg = "Communication link is not open";
            if (eThrowException == Exception_e.eTrue)
                throw new Exception(sMsg);
            if (eShowMessage == Message_e.eTrue)
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.Event_Exception, new object[] { sMsg });
            return false;
        }

        /// <summary>
        /// Clears what belongs to the previous link before a new one is opened.
        /// </summary>
        protected void InitParams()
        {
            tMsg = new Node_t();
            bIsOnline = false;
        }

        /// <summary>
        /// Copies the opened link's parameters into the active ones (the main instance saves them) and describes the
        /// link for the status line.
        /// </summary>
        protected void UpdateRegisteryArguments(out string sStatusDescription, ref CommunicationParameters_t tDes_commParams, ref CommunicationParameters_t tActual_commParams)
        {
            if (!ReferenceEquals(tDes_commParams, tActual_commParams))
            {
                tActual_commParams.eComm_type = tDes_commParams.eComm_type;
                tActual_commParams.iUART_Rate = tDes_commParams.iUART_Rate;
                tActual_commParams.sUART_COM = tDes_commParams.sUART_COM;
                tActual_commParams.iI2C_Rate_KHz = tDes_commParams.iI2C_Rate_KHz;
                tActual_commParams.byI2C_Address = tDes_commParams.byI2C_Address;
                tActual_commParams.iSPI_Rate_KHz = tDes_commParams.iSPI_Rate_KHz;
                tActual_commParams.bySPI_Address = tDes_commParams.bySPI_Address;
                tActual_commParams.sRemoteServerAddress = tDes_commParams.sRemoteServerAddress;
                tActual_commParams.iServersPort = tDes_commParams.iServersPort;
            }
            switch (tActual_commParams.eComm_type)
            {
                case COMM_TYPE_e.I2C:
                    sStatusDescription = (tActual_commParams.eAdapter_Type == AdapterType_e.USB_I2C ? "Sub20" : "AArdvark") + " Connected I2C " + tActual_commParams.iI2C_Rate_KHz + "KHz";
                    break;
                case COMM_TYPE_e.SPI:
                    sStatusDescription = "Connected SPI " + tActual_commParams.iSPI_Rate_KHz + "KHz";
                    break;
                case COMM_TYPE_e.UDP:
                    sStatusDescription = "Connected UDP: " + tActual_commParams.sRemoteServerAddress + ":" + tActual_commParams.iServersPort;
                    break;
                default:
                    sStatusDescription = "Connected UART: " + tActual_commParams.sUART_COM;
                    break;
            }
        }

        /// <summary>
        /// The endpoint's message handler: a text line from the controller (the transports' UN: debug and sniff
        /// lines) goes to RX_QUAVATRA_MSG, a frame the controller sent on its own (echo 255: REC with the bytes, or
        /// Rx_Operation_finished_OK with {byte[] data, int length}) to RX_POE_HW_RESET_EVENT_MSG.
        /// </summary>
        protected void poEEnhancedEndPoint_messageH(MESSAGE_TYPE_e eMessage_type, object obj)
        {
            switch (eMessage_type)
            {
                case MESSAGE_TYPE_e.UN:
                case MESSAGE_TYPE_e.RX_QUAVATRA_MSG:
                    RX_QUAVATRA_MSG((string)obj);
                    break;
                case MESSAGE_TYPE_e.REC:
                    RX_POE_HW_RESET_EVENT_MSG((byte[])obj, ((byte[])obj).Length);
                    break;
                case MESSAGE_TYPE_e.Rx_Operation_finished_OK:
                case MESSAGE_TYPE_e.RX_POE_HW_RESET_EVENT_MSG:
                    object[] objArr = (object[])obj;
                    RX_POE_HW_RESET_EVENT_MSG((byte[])objArr[0], (int)objArr[1]);
                    break;
            }
        }

        #endregion

        #region Events handled by the base

        /// <summary>
        /// The link events, which work with the link down; every other event needs an open link.
        /// </summary>
        protected bool bIsNotBasicEvent(ref ViewToModelEvents_e ev)
        {
            return ev != ViewToModelEvents_e.General_OpenLink && ev != ViewToModelEvents_e.General_CloseLink &&
                   ev != ViewToModelEvents_e.General_Update_I2C_SPI_Rate && ev != ViewToModelEvents_e.General_Scan_for_i2c_devices;
        }

        /// <summary>
        /// Queues the link events (arguments: the CommunicationParameters_t to open or to take the rate from, or
        /// the event's own array) and answers whether ev was one of them. Opening a link starts the sequence again.
        /// </summary>
        protected bool RxBaseEventsFromModel(ViewToModelEvents_e ev, object[] objArgsArr)
        {
            switch (ev)
            {
                case ViewToModelEvents_e.General_OpenLink:
                    StartOperation(OpenLinkOperation, objArgsArr);
                    return true;
                case ViewToModelEvents_e.General_CloseLink:
                    StartOperation(CloseLink, objArgsArr);
                    return true;
                case ViewToModelEvents_e.General_Update_I2C_SPI_Rate:
                    StartOperation(args => Update_I2C_SPI_Rate((CommunicationParameters_t)args[0]), objArgsArr);
                    return true;
                case ViewToModelEvents_e.General_Scan_for_i2c_devices:
                    StartOperation(Scan_for_i2c_devices, objArgsArr);
                    return true;
            }
            return false;
        }

        private bool OpenLinkOperation(object[] objArgsArr)
        {
            OpenLink((CommunicationParameters_t)objArgsArr[0]);
            bSeqProcEnabled = true;
            UpdateStartUpTimer(GlobalsGen.iINTERVAL_FOR_STARTUP_OPERATION_200);
            return true;
        }

        #endregion
    }
}
