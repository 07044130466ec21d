/*
 * Drives a PoE management session through a timer-based step sequencer and keeps the display
 * settings that are persisted between runs. The constructor only wires a BackgroundWorker. Init,
 * when self-employed, registers the instance globally, allocates the system and chip info globals
 * and starts ModelMain on the engine thread. SeqProc runs on each timer tick, stops the timer, and
 * hands the current eStep to one operation through StartOperation. Each operation sets the next
 * eStep and re-arms the timer in its finally block, so the sequence moves from STEP_NONE through
 * product selection or STARTUP, and from COMM_MENU_INIT to COMM_MENU_IDLE.
 */
using System;
using System.IO.Ports;
using System.Xml;
using Accessories_ns;
using System.Timers;
using System.ComponentModel;
using System.Threading;


using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility;
using Globals_PoE_Enhanced_ns;
using EndPoint_ns;
using PoEManagerEnhancedMode_ns.Properties;

namespace Models_ns
{
    public partial class Model : BaseModel
    {
        private const ushort BroadcastAddress = 0;
        public XmlDocument responseStatusXmlDoc;	// Holds what to send as a response	to FW request for status
        public XmlDocument scriptXmlDoc;            // Holds the script file document
        public PoEEnhancedEndPoint_t tPoEEnhancedEndPoint;
        public BackgroundWorker m_oWorker;
        public bool bMasterMode = true;
        private Logger tLogger = new Logger();
        public string sFRM_MAIN = "FRM_MAIN";

        private double dUserTemperature;
        public byte[] byIndividual_Mask;
        public static CONTROLS_PoEMng InitControls;
        private static System.Timers.Timer testTimer;
     /// <summary>
     /// Set to true in CommMenuInit's finally block, so it ends up true whether initialization
     /// succeeded or failed.
     /// </summary>
     private bool bEnableIncomingEvents = false;
    public bool bPeriodicScript = false;
    public XmlDocument DropDownSendFuncDoc = new XmlDocument();
    public XmlDocument sendCmdsXmlDoc = new XmlDocument();
    public XmlDocument responseXmlDoc = new XmlDocument();
        public bool bUL_MODE = false;
        /// <summary>
        /// Signalled in the finalizer, so any thread blocked on this event is released when the
        /// model is collected.
        /// </summary>
        private AutoResetEvent autoEvent = new AutoResetEvent(false);
        public bool bIsSupport_PL_Group = false;
        public bool bForcePowerEnable = false;
        public bool bLimitRowsNumber = true;
        public bool bEnable_Auto_Reset_Detection = true;

        private byte[] byTxDataBufferArr = new byte[1000]; 
        /// <summary>
        /// 15 entries, stepping by 8 from 0x08 to 0x78.
        /// </summary>
        private byte[] byTableMAsterAddressArr = new byte[] { (byte) 0x8, (byte) 0x10, (byte) 0x18, (byte) 0x20, (byte) 0x28, (byte) 0x30, (byte) 0x38, (byte) 0x40, (byte) 0x48, (byte) 0x50, (byte) 0x58, (byte) 0x60, (byte) 0x68, (byte) 0x70, (byte) 0x78 };
        /// <summary>
        /// Built from the application base directory at construction; the property below replaces
        /// it and persists the new value.
        /// </summary>
        private string sScriptFilesDirectory= AppDomain.CurrentDomain.BaseDirectory + "\\Scripts\\";
    public string sSCRIPT_FILES_DIRECTORY
    {
        get => sScriptFilesDirectory;
        // Every assignment writes the user settings and saves them at once, even when the value is
        // unchanged.
        set
        {
            sScriptFilesDirectory = value;
            Settings.Default.sSCRIPT_FILES_DIRECTORY = sScriptFilesDirectory;
            Settings.Default.Save();
        }
    }

    /// <summary>
    /// Fixed at eight entries, one per index 0..7.
    /// </summary>
    private Port_Measurements_t[] tPort_Measurements = new Port_Measurements_t[8];
        private BANK_TABLE_TYPE_e eBank_Table_Type;

        private  bool m_b15BYTES_TABLE_DATA_FORMAT_HEX = true;
        public bool b15BYTES_TABLE_DATA_FORMAT_HEX
        {
            get => m_b15BYTES_TABLE_DATA_FORMAT_HEX;
            // Each set writes the value to Settings.Default and saves immediately; the other two
            // format flags below follow the same pattern.
            set
            {
                m_b15BYTES_TABLE_DATA_FORMAT_HEX = value;
                Settings.Default.b15bytesDataFormat_Hex = m_b15BYTES_TABLE_DATA_FORMAT_HEX;
                Settings.Default.Save();
            }
        }
        private bool m_bPresentortsStatusFormatHex = true;
        public bool bPresentPortsStatusFormatHex
        {
            get => m_bPresentortsStatusFormatHex;
            set
            {
                m_bPresentortsStatusFormatHex = value;
                Settings.Default.bPresentPortsStatusFormatHex = m_bPresentortsStatusFormatHex;
                Settings.Default.Save();
            }
        }
        private bool m_bShowInternalStatusNumbers = true;
        public bool bShowInternalStatusNumbers
        {
            get => m_bShowInternalStatusNumbers;
            set
            {
                m_bShowInternalStatusNumbers = value;
                Settings.Default.bShowInternalStatusNumbers = m_bShowInternalStatusNumbers;
                Settings.Default.Save();
            }
        }
    public bool bHideMainFrm = true;
    /// <summary>
    /// Raised by both comm-menu steps so the view side can react to a tab change on its next pass.
    /// </summary>
    private bool bSelectedTabChanged = true;
    private bool bRxTimeoutOccured = false;
    public MATRIX matrix = new MATRIX();
    /// <summary>
    /// Cleared the first time product selection runs, so the selection dialog is offered only once
    /// per model.
    /// </summary>
    private bool bFirstTime = true;
    public PoE_GUI_MODE_e ePoE_GUI = PoE_GUI_MODE_e.POE_GUI_NONE;
    private bool bVelvonoVersionChecked = false;
    private bool bIsGen4VersionNew = false;
    public string sProductTitle = "None";
    private string CURRENT_XML_FILE_NAME = "Not Set Yet";

        /// <summary>
        /// The worker is configured here but not started; RunWorkerAsync must be called elsewhere
        /// for m_oWorker_DoWork to run.
        /// </summary>
        public Model(Controllers_ns.RptController rptController) : base(rptController)

        {

            m_oWorker = new BackgroundWorker();
            m_oWorker.DoWork += m_oWorker_DoWork;

            m_oWorker.WorkerReportsProgress = true;
            m_oWorker.WorkerSupportsCancellation = true;

        }

        /// <summary>
        /// All exceptions are swallowed here because an exception escaping a .NET finalizer
        /// terminates the process.
        /// </summary>
        ~Model()
        {
            try
            {
                autoEvent.Set();
                if (checker != null)
                {
                    checker.CloseChecker();
                }
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Returns true only when an endpoint exists and reports open. Otherwise ConnectionBad
        /// decides, from the two flags, whether to show a message, throw, or just return its
        /// result.
        /// </summary>
        public override bool bIsConnectionStatusOK(Global_ns.Message_e eShowMessage, Global_ns.Exception_e eThrowException)
        {
            try
            {
                if (tPoEEnhancedEndPoint == null || tPoEEnhancedEndPoint.IsOpen() == false)
                {
                    return ConnectionBad(eShowMessage, eThrowException);
                }
                else
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public override void Init(bool selfEmployed)
        {
            try
            {
                base.Init(selfEmployed);

                // Only a self-employed model becomes the global ModelInstance.model and starts the
                // engine; otherwise only the base initialization runs.
                if (selfEmployed == true)
                {
                    ModelInstance.model = this;

                    var tSystemInfo = new SystemInfo_t();
                    PoEGlobals.tSystemInfo = tSystemInfo;
                    // Every one of the 12 slots is allocated, so consumers of PoEGlobals.tChipInfo
                    // never see null elements.
                    var tChipInfo = new ChipInfo_t[12];
                    for (int i = 0; i < 12; i++)
                        tChipInfo[i] = new ChipInfo_t();
                    PoEGlobals.tChipInfo = tChipInfo;
                    // bUL_MODE is read only here, so it has to be set before Init to cap the ports
                    // per screen at 8.
                    if (bUL_MODE)
                    PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN = 8;
                    // The timer is created with a 200 ms interval but left disabled.
                    // OnTimerElapsed turns it off again on its first tick, so each Start gives a
                    // single shot.
                    testTimer = new System.Timers.Timer(200);
                    testTimer.Elapsed += OnTimerElapsed;
                    testTimer.Interval = 200;

                    // ModelMain runs on backgroundWorkerEngine, and Fire_ModelOperationFinished is
                    // the completion callback.
                    StartThreadOperation(backgroundWorkerEngine, ModelMain, null, Fire_ModelOperationFinished);
                }
            }
            catch (Exception ex)
            {
                // The error text is stored on the registered global model instance before the
                // dialog is shown. The exception is then rethrown to the caller.
                ModelInstance.model.sFormErrorDescription2 = ex.Message;
                AccessoriesGlobal.ShowExceptionMessageBox(ex, "Model Init Fatal Error", null);
                throw;
            }
        }


        protected override void SeqProc(object state)
        {
            try
            {

                // The timer is stopped first so a slow step cannot be re-entered; the operation or
                // one of the branches below re-arms it.
                DisableSeqTimer();
                if (bSeqProcEnabled == false)
                    return;

                // A tick that arrives while a step is still being served is retried after 200 ms
                // instead of running in parallel.
                if (eSeqProcState == SeqProcState_e.SEQ_PROC_BEING_SERVED)
                {
                    UpdateStartUpTimer(200);
                    return;
                }
                else if (bModelMainAvailable == false)
                {
                    // While ModelMain is not available, commands are flagged to run immediately
                    // and the sequencer polls again in 200 ms.
                    bExecuteCommandsImmediately = true;
                    UpdateStartUpTimer(200);
                    return;
                }

                eSeqProcState = SeqProcState_e.SEQ_PROC_BEING_SERVED;
                bExecuteCommandsImmediately = false;


                // Product selection needs product-selection mode, admin mode, no step yet and a
                // first run. The return skips the switch, and ProductSelection's finally re-arms
                // the timer.
                if (Global_ns.GlobalsGen.bProductSelectionMode && eStep == Global_ns.Step_e.STEP_NONE && Global_ns.GlobalsGen.bAdminMode && bFirstTime)
                {
                    bFirstTime = false;
                    StartOperation(ProductSelection, null, false);
                    return;
                }
                else if (eStep == Global_ns.Step_e.STEP_NONE)
                {
                    eStep = Global_ns.Step_e.STARTUP;
                }

                switch (eStep)
                {
                    case Global_ns.Step_e.STARTUP:
                        StartOperation(StartupOperations, new object[] { 0 }, false);
                        break;
                    
                    case Global_ns.Step_e.STEADY_PROC:
                        // Steady processing runs with one retransmission, while the comm-menu idle
                        // step below uses zero.
                        Global_ns.GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1 = 1;
                        StartOperation(steadyStateProcEnhanced, new object[] { 0 }, false);
                        break;

                    case Global_ns.Step_e.COMM_MENU_INIT:
                        StartOperation(CommMenuInit, new object[] { 0 }, false);
                        break;

                    case Global_ns.Step_e.COMM_MENU_IDLE:
                        Global_ns.GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1 = 0;
                        StartOperation(CommMeneIdle, new object[] { 0 }, false);
                        break;

                    // An unknown step is reported to the view and retried after 3000 ms without
                    // changing eStep, so it repeats until something else sets the step.
                    default:
                        Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_Exception, "Step error: " + eStep.ToString());
                        UpdateStartUpTimer(3000);
                        break;
                }
            }
            catch (Exception ex)
            {
                // On this path the timer is not re-armed here; the finally block only returns the
                // state to idle.
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_Exception, "Sequence Proc error: " + ex.Message);
            }
            finally
            {
                // Runs on every exit, including the early returns above, so the state never stays
                // at SEQ_PROC_BEING_SERVED.
                eSeqProcState = SeqProcState_e.SEQ_PROC_IDLE;
            }
        }

        /// <summary>
        /// Fires the product selection event, then picks the next step from ePoE_GUI as read after
        /// the event: POE_GUI_COMM leads to COMM_MENU_INIT, and any other mode leads to STARTUP.
        /// </summary>
        private Boolean ProductSelection(object[] objArgsArr)
        {
            iIntervalTime = Global_ns.GlobalsGen.iINTERVAL_FOR_STARTUP_OPERATION_200;

            try
            {
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_Control_FormMain_Product_Selections, true);

                if (ePoE_GUI == PoE_GUI_MODE_e.POE_GUI_COMM)
                    eStep = Global_ns.Step_e.COMM_MENU_INIT;
                else
                    eStep = Global_ns.Step_e.STARTUP;
                return true;

            }
            catch (Exception ex)
            {
                CheckExceptionTimeout(ex);
                return false;
            }
            finally
            {
                // The startup interval is used whether the selection succeeded or threw, so the
                // sequencer always continues.
                UpdateStartUpTimer(iIntervalTime);
            }
        }

        /// <summary>
        /// Polls at the slower steady interval. Its only work is a one-time push of the COM port
        /// settings to the view each time the execute-once flag for the comm-protocol tab is
        /// raised.
        /// </summary>
        private bool CommMeneIdle(object[] objArgsArr)
        {
            iIntervalTime = Global_ns.GlobalsGen.iINTERVAL_FOR_STEADY_OPERATION_800;
            try
            {
                if (CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabCommProtocol_ExecuteOnce)
                {
                    // The flag is cleared before the event fires, so an exception in the handler
                    // cannot make the settings event repeat on every tick.
                    CONTROLS_PoEMng.Ctrl_ExecuteOnce.bTabCommProtocol_ExecuteOnce = false;
                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_Function_SetComPort_Settings, null);
                    bSelectedTabChanged = true;
                }
                return true;
            }
            catch (Exception ex)
            {
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_Exception, ex.Message);
                return false;
            }
            finally
            {
                UpdateStartUpTimer(iIntervalTime);
            }
        }

        /// <summary>
        /// Opens the link if needed, configures the main form to show only the comm-protocol and
        /// terminal tabs, marks the model online and advances to COMM_MENU_IDLE. A failure to open
        /// the link does not stop initialization; its message is held and reported in the finally
        /// block.
        /// </summary>
        private bool CommMenuInit(object[] objArgsArr)
        {
            iIntervalTime = Global_ns.GlobalsGen.iINTERVAL_FOR_STARTUP_OPERATION_200;
            bool bThrowException = false;
            string sMsg = "";
            try
            {
                // No message and no throw are requested, so a closed or missing endpoint only
                // triggers an OpenLink attempt.
                if (bIsConnectionStatusOK(Global_ns.Message_e.DONT_SHOW_MESSAGE, Global_ns.Exception_e.DONT_THROW_EXCEPTION) == false)
                {
                    try
                    {
                        OpenLink();
                    }
                    catch (Exception ex)
                    {
                        sMsg = ex.Message;
                        bThrowException = true;
                    }
                }
                // All existence flags are cleared first, so only the tabs set to true below are
                // shown. The execute-once and init flags are raised so the idle step and the view
                // redo their one-time work.
                Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlExist.Set(false);
                Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.Ctrl_ExecuteOnce.Set(true);
                Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlInit.Set(true);
                bSelectedTabChanged = true;
                PoEGlobals.ePoE_FAMILY_PRODUCTS = PoE_FAMILY_PRODUCTS_e.POE_ENHANCED_CHIP;
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_Control_Group_Config, "FRM_MAIN", true);
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_Func_IsControleBegingUsed, true);

                sProductTitle = "Comm Menu";

                Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlExist.bTabPortsPOH_Exist = false;
                Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlExist.bTabPortsBT_Exist = false;
                Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlExist.bTabBT_Port_parameters_Exist = false;
                Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlExist.bTabCommProtocolExist = true;
                Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlExist.bTabTerminalExist = true;
                Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlExist.bTabLLDPBTExist = false;
                Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlExist.bTabCDPBTExist = false;
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_Function_EnableLinkPartnerTab, false);

                // Family and group config are applied a second time after the tab-existence flags
                // change, and CtrlInit is raised again, so the view rebuilds with the final tab
                // set.
                PoEGlobals.ePoE_FAMILY_PRODUCTS = PoE_FAMILY_PRODUCTS_e.POE_ENHANCED_CHIP;
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_Control_Group_Config, "FRM_MAIN", true);

                Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlInit.Set(true);

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_CtrlInit_Visiblity, null);
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_CalculateAndSetFormSizes);

                bHideMainFrm = false;
                // bHideMainFrm is cleared before the visibility event, and the catch block below
                // depends on it to tell whether the form was shown.
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_Control_Form_Visibility, sFRM_MAIN, bHideMainFrm, true);

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_Func_IsControleBegingUsed, true);
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_Func_HideGifPictures, false);
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_SetStatusLine, true, sCommunicationStatusDescription);
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_ShowDisplayStatus, null);
                // Set even when OpenLink failed, because that failure was only recorded in sMsg.
                bIsOnline = true;
                eStep = Global_ns.Step_e.COMM_MENU_IDLE;
                return true;
            }
            catch (Exception ex)
            {
                CheckExceptionTimeout(ex);
                // bHideMainFrm is still true only if the exception came before the form was shown;
                // the link partner tab is then re-enabled.
                if (bHideMainFrm == true)
                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_Function_EnableLinkPartnerTab, true);
                return false;
            }
            finally
            {
                bEnableIncomingEvents = true;
                try
                {
                    // The deferred open-link error is reported inside its own try, so a failing
                    // view handler cannot skip the timer re-arm below.
                    if (bThrowException)
                        Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_Exception, sMsg);
                }
                catch
                {
                }
                UpdateStartUpTimer(iIntervalTime);
            }
        }

        /// <summary>
        /// Stops the timer and shows the start-up wait message when the communication form is not visible.
        /// </summary>
        /// <param name="source">Source of the event.</param>
        /// <param name="e">An System.Timers.ElapsedEventArgs object that contains the event data.</param>
        private void OnTimerElapsed(Object source, System.Timers.ElapsedEventArgs e)
        {

            // The Elapsed handler runs on a thread-pool thread. Disabling the timer first makes
            // each Start fire at most once.
            testTimer.Enabled = false;

            if (!Global_ns.GlobalsGen.bCommunicationFormVisible)
            {
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Event_CommunicationForm_DisplayWaitMessage, false, true, "Trying to communicate with PoE unit...", "Start up");
            }
        }
    }
}
