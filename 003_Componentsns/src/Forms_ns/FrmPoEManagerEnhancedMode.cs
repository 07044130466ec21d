/*
 * Builds one tab page per page control, each paired with a flag that decides whether it is shown,
 * and wires each control both ways: its ViewToModelEvent goes to the model through ToModel, and
 * its RxEventsFromModel joins the receivers list. Model events arrive on the global ModelToView
 * event and are marshalled to the UI thread with Invoke. There they go to every receiver whose
 * page is shown, then to the window's own handler. The model is created only once the window
 * shows, and ToModel drops requests until then. Closing unsubscribes first, then closes the link
 * and removes the tray icon.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Accessories_ns;
using CommMenu_ns;
using Components_ns;
using Global_ns;
using Globals_PoE_Enhanced_ns;
using Models_ns;

namespace PoEManagerEnhancedMode_ns
{
    /// <summary>
    /// The PoE manager's main window ("FRM_MAIN" to the model): one tab page per page control, named as the model's
    /// steady state switches on them. It starts the model, hands the model's events to the product's pages on the UI thread and
    /// the pages' requests to the model, and tells the model which page is selected.
    /// </summary>
    public class FrmPoEManagerEnhancedMode : Form
    {
        public readonly TabControl tabMain = new TabControl() { Dock = DockStyle.Fill };
        public readonly StatusStrip statusStrip = new StatusStrip();
        public readonly ToolStripStatusLabel lblCommStatus = new ToolStripStatusLabel() { Name = "lblCommStatus", BorderSides = ToolStripStatusLabelBorderSides.Right };
        public readonly ToolStripStatusLabel lblStatusLine = new ToolStripStatusLabel() { Name = "lblStatusLine", Spring = true, TextAlign = ContentAlignment.MiddleLeft };
        /// <summary>
        /// Fills the client area but stays hidden until the model asks for an overlay; BringToFront
        /// in RxEventsFromModel lifts it over the tabs.
        /// </summary>
        private readonly Label lblOverlay = new Label() { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Visible = false, Font = new Font(FontFamily.GenericSansSerif, 16f) };
        /// <summary>Every page the window can show, with the flag of CONTROLS_PoEMng.CtrlExist that shows it.</summary>
        public readonly List<KeyValuePair<TabPage, Func<bool>>> Pages = new List<KeyValuePair<TabPage, Func<bool>>>();
        /// <summary>
        /// Each page control with its RxEventsFromModel delegate, in AddPage order; OnModelEvent
        /// walks this list.
        /// </summary>
        private readonly List<KeyValuePair<Control, Action<ModelToView_Events_e, object[]>>> receivers = new List<KeyValuePair<Control, Action<ModelToView_Events_e, object[]>>>();
        /// <summary>A page threw on a model event: the page and the message.</summary>
        public event Action<Control, string> PageError;
        /// <summary>
        /// The tray icon handed to the Model constructor and removed in OnFormClosing.
        /// </summary>
        private readonly Controllers_ns.RptController checker = new Controllers_ns.RptController();
        public readonly CtrlPoECommMenu ctrlPoECommMenu = new CtrlPoECommMenu();
        public Model model;
        /// <summary>
        /// Written by StopEvents and read both on the thread that raises model events and on the UI
        /// thread.
        /// </summary>
        private volatile bool bClosing;

        public FrmPoEManagerEnhancedMode()
        {
            Text = "PoE Manager";
            Size = new Size(1100, 760);
            // The order of these calls is the tab order. Each TabPage Name is what
            // NotifySelectedTab sends and what ShowPages matches against sSelectedTabName.
            AddPage("tabPortsPOH", "Ports", new CtrlPortsPOH(), () => CONTROLS_PoEMng.CtrlExist.bTabPortsPOH_Exist);
            AddPage("tabPortsBT", "Ports BT", new CtrlPortsBT(), () => CONTROLS_PoEMng.CtrlExist.bTabPortsBT_Exist);
            AddPage("tabBT_PORT_PARAMETERS", "BT Port Parameters", new CtrlBT_port_parameters(), () => CONTROLS_PoEMng.CtrlExist.bTabBT_Port_parameters_Exist);
            AddPage("tabPM", "Power Management", new CtrlPM(), () => CONTROLS_PoEMng.CtrlExist.bTabPM_Exist);
            AddPage("tabIC_Status", "ICs Status", new CtrlICsStatus(), () => CONTROLS_PoEMng.CtrlExist.bTabIC_StatusExist);
            AddPage("tabInterruptPOH", "Interrupts", new CtrlInterruptPOH(), () => CONTROLS_PoEMng.CtrlExist.bTabInterruptPOH_Exist);
            AddPage("tabMatrix2P_96", "Matrix", new CtrlMatrix2P_96(), () => CONTROLS_PoEMng.CtrlExist.bTabMatrix2P_96_Exist);
            AddPage("tabMatrix4P_96_group", "Matrix 4-Pair", new CtrlMatrix4P_96_group(), () => CONTROLS_PoEMng.CtrlExist.bTabMatrix4P_96_group_Exist);
            AddPage("tabPriority", "Priority", new CtrlPriority(), () => CONTROLS_PoEMng.CtrlExist.bTabPriorityExist);
            AddPage("tabPPL", "PPL", new CtrlPPL(), () => CONTROLS_PoEMng.CtrlExist.bTabPPLExist);
            AddPage("tabTPPL", "TPPL", new CtrlTPPL(), () => CONTROLS_PoEMng.CtrlExist.bTabTPPLExist);
            AddPage("tabDerating", "Derating", new CtrlDerating(), () => CONTROLS_PoEMng.CtrlExist.bTabDeratingExist);
            AddPage("tabTesting", "Testing", new CtrlTesting(), () => CONTROLS_PoEMng.CtrlExist.bTabTestingExist);
            AddPage("tabASICCommunicationError", "ASIC Communication Errors", new CtrlASICCommunicationError(), () => CONTROLS_PoEMng.CtrlExist.bTabASICCommunicationErrorExist);
            // Uses the field instance, so OnShown can call its Init.
            AddPage("tabCommProtocol", "Comm Protocol", ctrlPoECommMenu, () => CONTROLS_PoEMng.CtrlExist.bTabCommProtocolExist);
            statusStrip.Items.AddRange(new ToolStripItem[] { lblCommStatus, lblStatusLine });
            Controls.Add(lblOverlay);
            Controls.Add(tabMain);
            Controls.Add(statusStrip);
            // No model exists yet, so the flags are whatever CONTROLS_PoEMng holds now; later
            // model events call ShowPages again.
            ShowPages();
            tabMain.SelectedIndexChanged += delegate { NotifySelectedTab(); };
            // Events that arrive before the handle exists are dropped by OnModelEvent.
            GlobalsGen.Global_ModelToViewEvent += OnModelEvent;
        }

        /// <summary>
        /// Relies on reflection: ctrl needs a public event named ViewToModelEvent that accepts a
        /// ViewToModelMessageEventHandler, and an instance method
        /// RxEventsFromModel(ModelToView_Events_e, object[]). Without them, GetEvent returns null
        /// or CreateDelegate throws, and the constructor fails.
        /// </summary>
        private void AddPage(string sName, string sText, Control ctrl, Func<bool> bExist)
        {
            TabPage page = new TabPage(sText) { Name = sName, AutoScroll = true };
            page.Controls.Add(ctrl);
            Pages.Add(new KeyValuePair<TabPage, Func<bool>>(page, bExist));
            ctrl.GetType().GetEvent("ViewToModelEvent").AddEventHandler(ctrl, new ViewToModelMessageEventHandler(ToModel));
            receivers.Add(new KeyValuePair<Control, Action<ModelToView_Events_e, object[]>>(ctrl, (Action<ModelToView_Events_e, object[]>)Delegate.CreateDelegate(typeof(Action<ModelToView_Events_e, object[]>), ctrl, "RxEventsFromModel")));
        }

        /// <summary>Once the window shows, creates the model and starts it (the link, the startup, then the steady state).</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // By now the handle exists, so events the model fires from Init reach the pages
            // instead of being dropped by the IsHandleCreated test.
            model = new Model(checker);
            model.Init(true);
            try
            {
                // A failing comm menu Init only shows on the status line; the window and the model
                // keep running.
                ctrlPoECommMenu.Init();
            }
            catch (Exception ex)
            {
                lblStatusLine.Text = "Comm menu: " + ex.Message;
            }
        }

        /// <summary>
        /// Requests a page sends before OnShown are dropped, since model is still null.
        /// </summary>
        private void ToModel(ViewToModelEvents_e ev, object[] objArgsArr)
        {
            if (model != null)
                model.RxEventsFromView(ev, objArgsArr);
        }

        private void NotifySelectedTab()
        {
            // When no tab is shown there is no selected tab, and nothing is sent.
            if (tabMain.SelectedTab != null)
                ToModel(ViewToModelEvents_e.eNOTIFY_SELECTED_TAB_CHANGED, new object[] { tabMain.SelectedTab.Name });
        }

        /// <summary>The pages whose CtrlExist flag is set, in their order; then the page the model has selected.</summary>
        private void ShowPages()
        {
            tabMain.SuspendLayout();
            // The insertion index for the next shown page. Example: with pages A, B and C, where A
            // and C are shown and B's flag turns true, iShown is 1 when B is reached, so B goes
            // between A and C.
            int iShown = 0;
            foreach (var p in Pages)
            {
                if (!p.Value())
                    tabMain.TabPages.Remove(p.Key);
                else if (!tabMain.TabPages.Contains(p.Key))
                    tabMain.TabPages.Insert(iShown++, p.Key);
                else
                    iShown++;
            }
            tabMain.ResumeLayout();
            // With no system info or no name, the lookup is for "", which matches no page, and the
            // current selection stays.
            TabPage selected = tabMain.TabPages[PoEGlobals.tSystemInfo == null ? "" : PoEGlobals.tSystemInfo.sSelectedTabName ?? ""];
            if (selected != null)
                tabMain.SelectedTab = selected;
            // Mono leaves the page that follows a removed selected page hidden.
            if (tabMain.SelectedTab != null)
                tabMain.SelectedTab.Show();
        }

        /// <summary>
        /// Runs on whichever thread fires the event. Invoke blocks that thread until the pages have
        /// handled the event on the UI thread. bClosing is tested again inside, because StopEvents
        /// may run while the call waits.
        /// </summary>
        private void OnModelEvent(ModelToView_Events_e ev, object[] objArgsArr)
        {
            if (bClosing || !IsHandleCreated)
                return;
            try
            {
                Invoke((MethodInvoker)delegate
                {
                    if (bClosing)
                        return;
                    foreach (var r in receivers)
                    {
                        // A page whose CtrlExist flag is off gets no events.
                        if (!Hears(r.Key))
                            continue;
                        // A page that throws stops neither the later pages nor the window's
                        // handler; its message goes to the status line and to PageError.
                        try
                        {
                            r.Value(ev, objArgsArr);
                        }
                        catch (Exception ex)
                        {
                            lblStatusLine.Text = ex.Message;
                            if (PageError != null)
                                PageError(r.Key, ex.Message);
                        }
                    }
                    // The window's own handling comes after all the pages.
                    RxEventsFromModel(ev, objArgsArr);
                });
            }
            catch (Exception) when (bClosing || IsDisposed)
            {
                // The window closed while the event was on its way.
            }
        }

        /// <summary>Whether a page hears the model: the product has it (its CtrlExist flag). The pages of other products
        /// don't know the product.</summary>
        public bool Hears(Control ctrl)
        {
            // Finds the page by ctrl.Parent, the TabPage that AddPage put it in, so only controls
            // added through AddPage can be asked about.
            return Pages.First(p => p.Key == ctrl.Parent).Value();
        }

        /// <summary>The model's events for the window itself.</summary>
        public void RxEventsFromModel(ModelToView_Events_e ev, object[] objArgsArr)
        {
            switch (ev)
            {
                case ModelToView_Events_e.eChangeCursor:
                    // Reads the second argument: true restores the default cursor, false shows the
                    // wait cursor.
                    Cursor = (bool)objArgsArr[1] ? Cursors.Default : Cursors.WaitCursor;
                    break;
                case ModelToView_Events_e.Cursor_Wait:
                case ModelToView_Events_e.Cursor_Wait_Restore:
                    // Unlike eChangeCursor, reads the first argument, and true means wait.
                    Cursor = (bool)objArgsArr[0] ? Cursors.WaitCursor : Cursors.Default;
                    break;
                case ModelToView_Events_e.UPDATE_BUSY:
                case ModelToView_Events_e.UPDATE_NOT_BUSY:
                    Cursor = ev == ModelToView_Events_e.UPDATE_BUSY ? Cursors.WaitCursor : Cursors.Default;
                    break;
                case ModelToView_Events_e.eAddMarginPanelOverlay:
                    // Arguments 2 and 3 are the overlay's two lines; argument 1 decides whether it
                    // shows.
                    lblOverlay.Text = objArgsArr[2] + Environment.NewLine + objArgsArr[3];
                    lblOverlay.Visible = (bool)objArgsArr[1];
                    lblOverlay.BringToFront();
                    break;
                case ModelToView_Events_e.eRemoveMarginPanelOverlay:
                    lblOverlay.Visible = false;
                    break;
                case ModelToView_Events_e.eSetCommunicationStatus:
                case ModelToView_Events_e.Event_SetStatusLine:
                    // Argument 0 is the online flag and argument 1 the link's description. The
                    // title and the shown pages are then refreshed from the model.
                    lblCommStatus.Text = ((bool)objArgsArr[0] ? "Online: " : "Offline: ") + objArgsArr[1];
                    Text = "PoE Manager - " + model.sProductTitle;
                    ShowPages();
                    break;
                case ModelToView_Events_e.Event_CtrlInit_Visiblity:
                case ModelToView_Events_e.MODEL_TRANSMIT_AFTER_MAIN_FORM_DESIGN:
                    ShowPages();
                    break;
                case ModelToView_Events_e.Event_Exception:
                case ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT:
                case ModelToView_Events_e.vtWriteToStatusBox:
                    lblStatusLine.Text = Convert.ToString(objArgsArr[0]);
                    break;
                case ModelToView_Events_e.INFORMATION_MESSAGE_BOX:
                    AccessoriesGlobal.ShowMessageBox(Convert.ToString(objArgsArr[0]), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case ModelToView_Events_e.MODEL_DISPLAY_ERROR_MSG:
                    AccessoriesGlobal.ShowMessageBox(Convert.ToString(objArgsArr[0]), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case ModelToView_Events_e.eExitApp:
                case ModelToView_Events_e.MODEL_DO_PROGRAM_EXIT:
                case ModelToView_Events_e.MODEL_TO_VIEW_Close:
                    // Close runs OnFormClosing, which stops the events and closes the link.
                    Close();
                    break;
            }
        }

        /// <summary>The model's events no longer reach the window and its pages.</summary>
        public void StopEvents()
        {
            // Set before unsubscribing, so an event already past the subscription is still
            // dropped. A second call, from Dispose after OnFormClosing, only repeats the removal.
            bClosing = true;
            GlobalsGen.Global_ModelToViewEvent -= OnModelEvent;
        }

        protected override void Dispose(bool disposing)
        {
            StopEvents();
            base.Dispose(disposing);
        }

        /// <summary>Stops the page events, then the model's sequence and its link.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Events are stopped before the link closes, so anything the model fires while closing
            // is dropped.
            StopEvents();
            if (model != null)
                model.CloseLink(false, false);
            checker.CloseChecker();
            base.OnFormClosing(e);
        }
    }
}
