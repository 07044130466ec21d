/*
 * Drives a Windows Forms panel that shows a window of up to twelve ports, along with bank-wide
 * voltage, current, power budget and version readouts, and relays user actions back to a model.
 * Data arrives through RxEventsFromModel. Each event is first forwarded to all twelve
 * CtrlSinglePortStatusBT columns, then handled here, where per-port events fill the column at port
 * number minus window start. Outgoing traffic takes the reverse path: button and combo handlers,
 * and the columns' own ViewToModelEvent, all end in this control's ViewToModelEvent with a
 * ViewToModelEvents_e code and an object array. LED state is shared between
 * UpdateLedsByPortsStatus, which sets each column's image and clears its PM_arr flag, and
 * timerPM_Tick, which every 500 ms alternates flagged columns between the off and yellow images.
 * Layout setup runs on eMODEL_TO_VIEW_READY only while the global bInitCtrlPorts flag is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Accessories_ns;
using Globals_PoE_Enhanced_ns;
using Power_Banks_t = Globals_RegistersAccess_ns.Power_Banks_t;
using Global_ns;
using Models_ns;

namespace Components_ns
{
    public partial class CtrlPortsBT : UserControl
    {
        /// <summary>
        /// These hold the three LED bitmaps, loaded once in the constructor. Columns are given
        /// these exact Image instances, so later code can test a column's LED state by reference
        /// comparison against them.
        /// </summary>
        PictureBox led_on = new PictureBox();
        PictureBox led_off = new PictureBox();
        PictureBox led_yellow = new PictureBox();
        /// <summary>
        /// One blink flag per column of panelPorts, indexed like panelPorts.Controls (0 to 11).
        /// timerPM_Tick blinks only entries that are true, and every fresh status for a column
        /// resets its entry to false.
        /// </summary>
        bool[] PM_arr = new bool[12];
        /// <summary>
        /// Blink phase shared by all flagged columns. It flips once per tick, so at the 500 ms
        /// interval a flagged LED is yellow on one tick and off on the next, a full cycle per
        /// second.
        /// </summary>
        bool flagPM = false;

        /// <summary>
        /// If any setup step fails, the error is shown in a message box naming this control and
        /// then rethrown, so the constructor does not return a half-built control.
        /// </summary>
        public CtrlPortsBT()
        {
            try
            {
                // InitializeComponent must run first, because it creates the twelve status columns
                // whose events are subscribed below and the timer started later.
                InitializeComponent();

                // Led images
                led_on.Image = (Image)PoEManagerEnhancedMode_ns.Properties.Resources.ResourceManager.GetObject("led_on");
                // GetObject returns object, so each resource is cast to Image. A key that is not
                // found gives null, and the matching holder then has no image.
                led_off.Image = (Image)PoEManagerEnhancedMode_ns.Properties.Resources.ResourceManager.GetObject("led_off");
                led_yellow.Image = (Image)PoEManagerEnhancedMode_ns.Properties.Resources.ResourceManager.GetObject("led_yellow");

                // Every column's outgoing events are chained into ViewToModelFireEvent, so a
                // parent subscribes once to this control and receives requests from all twelve
                // columns.
                ctrlBT_SinglePortStatus_0.ViewToModelEvent += ViewToModelFireEvent;
                ctrlBT_SinglePortStatus_1.ViewToModelEvent += ViewToModelFireEvent;
                ctrlBT_SinglePortStatus_2.ViewToModelEvent += ViewToModelFireEvent;
                ctrlBT_SinglePortStatus_3.ViewToModelEvent += ViewToModelFireEvent;
                ctrlBT_SinglePortStatus_4.ViewToModelEvent += ViewToModelFireEvent;
                ctrlBT_SinglePortStatus_5.ViewToModelEvent += ViewToModelFireEvent;
                ctrlBT_SinglePortStatus_6.ViewToModelEvent += ViewToModelFireEvent;
                ctrlBT_SinglePortStatus_7.ViewToModelEvent += ViewToModelFireEvent;
                ctrlBT_SinglePortStatus_8.ViewToModelEvent += ViewToModelFireEvent;
                ctrlBT_SinglePortStatus_9.ViewToModelEvent += ViewToModelFireEvent;
                ctrlBT_SinglePortStatus_10.ViewToModelEvent += ViewToModelFireEvent;
                ctrlBT_SinglePortStatus_11.ViewToModelEvent += ViewToModelFireEvent;
            }
            catch (Exception ex)
            { AccessoriesGlobal.ShowExceptionMessageBox(ex, "Constructor Fatal Error at " + this.Name); throw ex; }
        }

        /// <summary>
        /// Single outlet toward the model for this control and its columns. Subscribers receive an
        /// event code plus an argument array whose layout depends on that code.
        /// </summary>
        public event ViewToModelMessageEventHandler ViewToModelEvent;

        /// <summary>
        /// Public so the columns can be hooked to it. The null check means requests raised while
        /// nothing is subscribed are dropped without an exception.
        /// </summary>
        public void ViewToModelFireEvent(ViewToModelEvents_e ev, object[] obj1)
        {
            if (ViewToModelEvent != null)
                ViewToModelEvent(ev, obj1);
        }

        #region public void RxEventsFromModel(...)

        /// <summary>
        /// Entry point for model-to-view notifications. Any exception in the forwarding or the
        /// switch is rethrown as a new Exception whose message starts with the event name, e.g.
        /// "PORT_CURR_STATUS_IND: ...", so the caller can see which event failed.
        /// </summary>
        public void RxEventsFromModel(ModelToView_Events_e ev, object[] objArgsArr)
        {
            try
            {
                // Every column gets the same event and array before this control's own handling,
                // whatever the event type. Columns can therefore react to events the switch below
                // ignores, and their updates happen even if the switch later throws.
                ctrlBT_SinglePortStatus_0.RxEventsFromModel(ev, objArgsArr);
                ctrlBT_SinglePortStatus_1.RxEventsFromModel(ev, objArgsArr);
                ctrlBT_SinglePortStatus_2.RxEventsFromModel(ev, objArgsArr);
                ctrlBT_SinglePortStatus_3.RxEventsFromModel(ev, objArgsArr);
                ctrlBT_SinglePortStatus_4.RxEventsFromModel(ev, objArgsArr);
                ctrlBT_SinglePortStatus_5.RxEventsFromModel(ev, objArgsArr);
                ctrlBT_SinglePortStatus_6.RxEventsFromModel(ev, objArgsArr);
                ctrlBT_SinglePortStatus_7.RxEventsFromModel(ev, objArgsArr);
                ctrlBT_SinglePortStatus_8.RxEventsFromModel(ev, objArgsArr);
                ctrlBT_SinglePortStatus_9.RxEventsFromModel(ev, objArgsArr);
                ctrlBT_SinglePortStatus_10.RxEventsFromModel(ev, objArgsArr);
                ctrlBT_SinglePortStatus_11.RxEventsFromModel(ev, objArgsArr);

                switch (ev)
                {
                    case ModelToView_Events_e.eMODEL_TO_VIEW_READY:
                        // Runs the one-time setup only while the global bInitCtrlPorts flag is
                        // set. The flag is cleared at the end of this case, so later READY events
                        // go straight to break until other code sets it again.
                        if (CONTROLS_PoEMng.CtrlInit.bInitCtrlPorts == false)
                            break;

                        // Starting the timer here means LED blinking only begins once the model
                        // reports ready.
                        timerPM.Enabled = true;
                        btnReset.Visible = true;
                        btnSave.Visible = true;
                        btnRestore.Visible = true;
                        panelPortsButtons.Visible = true;
                        panelPortsSteps.Visible = true;

                        // Every child of panelPorts is one of the twelve CtrlSinglePortStatusBT
                        // columns, so this typed foreach holds. Any other control type added to
                        // that panel would make the loop throw InvalidCastException.
                        foreach (CtrlSinglePortStatusBT ctrl in panelPorts.Controls)
                            ctrl.HideCtrlSinglePortStatus();

                        // Hides all eight window buttons. PANELS_DATA later shows the ones that
                        // match the device's port layout.
                        foreach (Button b in panelPortsButtons.Controls)
                            b.Visible = false;

                        // The eight buttons sit in panelPortsButtons.Controls in designer order,
                        // index 0 to 7, so index i is window i. All are reset to the unselected
                        // colour, then window 0 is marked selected in DarkGray.
                        for (short i = 0; i < 8; i++)
                            panelPortsButtons.Controls[i].BackColor = Color.Gainsboro;

                        panelPortsButtons.Controls[0].BackColor = Color.DarkGray;

                        // Init here common controls on this view
                        //
                        SetViewByAdminMode(GlobalsGen.bAdminMode);

                        CONTROLS_PoEMng.CtrlInit.bInitCtrlPorts = false;
                        break;
                            
                    // Clears every column before a new round of status data. Later per-port events
                    // make fields such as the enable box and the LED visible again.
                    case ModelToView_Events_e.POE_STATUS_SHOW:

                        foreach (CtrlSinglePortStatusBT ctrl in panelPorts.Controls)
                            ctrl.HideCtrlSinglePortStatus();
                        break;

                    case ModelToView_Events_e.CURRENT_VIEW_PORTS_IND:
                        // The boxed argument must be a byte; any other boxed type makes this
                        // unboxing cast throw.
                        byte bStartPortNum = (byte)objArgsArr[0];
                        // Integer division maps the window's first port to its button. With N
                        // ports per screen, a start of 2N selects button 2, and a start that is
                        // not a multiple of N falls into the lower window.
                        int currentPanelIndex = bStartPortNum / PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN;

                        foreach (CtrlSinglePortStatusBT ctrl in panelPorts.Controls)
                            ctrl.HideCtrlSinglePortStatus();

                        for (short i = 0; i < 8; i++)
                            panelPortsButtons.Controls[i].BackColor = Color.Gainsboro;

                        // currentPanelIndex must stay below 8, the number of window buttons.
                        // Otherwise Controls[] throws and the catch rewraps the error.
                        panelPortsButtons.Controls[currentPanelIndex].BackColor = Color.DarkGray;
                        break;

                    case ModelToView_Events_e.ADMIN_MODE:
                        bool bAdminMode = (bool)objArgsArr[0];

                        SetViewByAdminMode(bAdminMode);
                        break;

                    case ModelToView_Events_e.VMAIN_IND:
                        double dVmain_IND = (double)objArgsArr[0];
                        // Format "0.#" keeps at most one decimal and drops a trailing zero, e.g.
                        // 53.26 shows as 53.3 and 53.0 as 53.
                        lblVmain.Text = dVmain_IND.ToString("0.#");
                        break;                        

                    case ModelToView_Events_e.IMAIN_IND:
                        double dImain_IND = (double)objArgsArr[0];
                        lblImain.Text = dImain_IND.ToString("0.#");
                        break;

                    case ModelToView_Events_e.PRODUCT:
                        // Five values are unboxed here. Only eProduct, eProduct_IC_Based and
                        // bSupportPM are passed on; the version labels below read
                        // PoEGlobals.tSystemInfo instead of these arguments.
                        PoE_PRODUCTS_e eProduct = (PoE_PRODUCTS_e)objArgsArr[0];
                        PoE_FAMILY_PRODUCTS_e eProductFamily = (PoE_FAMILY_PRODUCTS_e)objArgsArr[1];
                        PoE_PRODUCT_IC_BASED_e eProduct_IC_Based = (PoE_PRODUCT_IC_BASED_e)objArgsArr[2];
                        bool bSupportPM = (bool)objArgsArr[3];
                        bool bVelvonoProduct = (bool)objArgsArr[4];

                        // The product is shown as the enum's numeric value, not its name.
                        lblProduct.Text = ((int)PoEGlobals.tSystemInfo.eProduct).ToString();
                        lblFirmware.Text = PoEGlobals.tSystemInfo.sSoftwareVersion;
                        lblParam.Text = PoEGlobals.tSystemInfo.tSoftware_Version.byParam.ToString();
                        // The internal SW number and build number pass through AddZero with widths
                        // 4 and 3, then are joined with an underscore.
                        lblInternalSW_number_and_Build_Num.Text = PoEGlobals.tSystemInfo.tSoftware_Version.iInternalSWNumber.ToString().AddZero(4, '0', true) + "_" + PoEGlobals.tSystemInfo.tSoftware_Version.byBuildNum.ToString().AddZero(3, '0', true);

                        // bSupportPM is passed as the third argument. Inside, only eProduct
                        // decides whether a warning is shown.
                        UpdateViewByProduct(eProduct, eProduct_IC_Based, bSupportPM);
                        break;

                    case ModelToView_Events_e.PANELS_DATA:
                        
                        // All three counts arrive as boxed bytes: the number of panels, a count
                        // used below as the number of full window buttons, and the port count of a
                        // trailing partial window (0 when there is none).
                        byte bNumberOfPanels = (byte)objArgsArr[0];
                        byte byNumberOfPorts = (byte)objArgsArr[1];
                        byte byNumberOfPortsInLastPanel = (byte)objArgsArr[2];

                        // Visible is changed only where it is set. The matching full and partial
                        // window buttons are shown again below.
                        foreach (Control c in panelPortsButtons.Controls)
                            if(c.Visible) 
                                c.Visible = false;

                        foreach (CtrlSinglePortStatusBT ctrl in panelPorts.Controls)
                            ctrl.HideCtrlSinglePortStatus();

                        // The step buttons are usable whenever at least one panel is reported.
                        // With zero panels both are disabled.
                        if (bNumberOfPanels > 0)
                        {
                            btnPortsPlus.Enabled = true;
                            btnPortsMinus.Enabled = true;
                        }
                        else
                        {
                            btnPortsPlus.Enabled = false;
                            btnPortsMinus.Enabled = false;
                        }

                        // iIndex is declared outside the loop so that after the full windows it
                        // points at the next free button, which the partial window uses.
                        byte iIndex = 0;

                        for (; iIndex < byNumberOfPorts; iIndex++)
                        {
                            // A full window i is labelled "Ports iN-(iN+N-1)", where N is
                            // iNUMBER_OF_PORTS_PER_SCREEN. For example, i = 1 reads "Ports 12-23"
                            // when N is 12.
                            panelPortsButtons.Controls[iIndex].Text = "Ports " +
                                                      (iIndex * PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN) + "-" +
                                                      ((iIndex * PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN) + (PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN - 1));

                            panelPortsButtons.Controls[iIndex].Visible = true;
                        }

                        // A partial window gets a shorter range ending at its last real port.
                        // After two full windows with 5 leftover ports, the third button reads
                        // "Ports 2N-(2N+4)". Only eight buttons exist, so full windows plus this
                        // one must not exceed 8.
                        if (byNumberOfPortsInLastPanel > 0)
                        {
                            panelPortsButtons.Controls[iIndex].Text = "Ports " +
                                                              (iIndex * PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN) + "-" +
                                                              ((iIndex * PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN) + byNumberOfPortsInLastPanel - 1);

                            panelPortsButtons.Controls[iIndex].Visible = true;
                        }
                        break;

                    case ModelToView_Events_e.POWER_MEAS_IND:
                        // Voltage and current come as boxed doubles. The current is divided by
                        // 1000 for the amp label and shown with up to two decimals, e.g. 1534
                        // becomes 1.53.
                        double dVmainPM_IND=(double)objArgsArr[0];
                        double dCurrPM_IND=(double)objArgsArr[1];

                        lblVmain.Text=dVmainPM_IND.ToString("0.#");
                        lblImain.Text=((double)(dCurrPM_IND/1000)).ToString("0.##");
                        break;                

                    case ModelToView_Events_e.BANK_SET_POWER_BUDGET_IND:
                        // Each of the four values must be boxed as exactly Int32, byte, Int32 and
                        // byte, or its cast throws. Only the power limit is displayed.
                        Int32 lSetPowerBudget = (Int32)objArgsArr[0];
                        byte byStatus = (byte)objArgsArr[1];
                        Int32 lPowerLimit = (Int32)objArgsArr[2];
                        byte byBankEnable = (byte)objArgsArr[3];

                        // On an integer, "0.#" prints just the whole number, e.g. 450 shows as
                        // 450.
                        lbl_PowerLimit.Text = lPowerLimit.ToString("0.#");
                        break;

                    case ModelToView_Events_e.INTERNAL_STATUS_NUMBER:
                        bool bIsVisible = (bool)objArgsArr[0];

                        // Shows or hides the row header for internal status numbers. The
                        // per-column values are written by PORT_ENABLE_IND when
                        // ModelInstance.model.bShowInternalStatusNumbers is set.
                        lbl_InternalStatusNnumber.Visible = bIsVisible;
                        break;

                    case ModelToView_Events_e.PORT_ENABLE_IND:
                        byte byPortNumber = (byte)objArgsArr[0];
                        byte byStartPortNumber = (byte)objArgsArr[1];

                        BT_Port_Status_t tBT_Port_Status = (BT_Port_Status_t)objArgsArr[2];
                        bool bSupportBTInternalStatus = (bool)objArgsArr[3];

                        // The column index is the port's offset inside the shown window, e.g. port
                        // 14 with start 12 goes to column 2. Convert.ToByte throws
                        // OverflowException if the port lies before the start, and an offset of 12
                        // or more fails the Controls lookup. In both cases the catch wraps the
                        // error with the event name.
                        byte byPanelIndex = Convert.ToByte(byPortNumber - byStartPortNumber);

                        // Relies on panelPorts.Controls keeping designer order, so index k is
                        // ctrlBT_SinglePortStatus_k. The same lookup is used by the other per-port
                        // events below.
                        CtrlSinglePortStatusBT ctrlBT_SinglePortStatus = (CtrlSinglePortStatusBT)panelPorts.Controls[byPanelIndex];

                        ctrlBT_SinglePortStatus.lblPort.Text = byPortNumber.ToString();
                        // Any nonzero Port_Mode_CFG1 shows the port as enabled; only 0 leaves the
                        // box unchecked.
                        ctrlBT_SinglePortStatus.chbEnable.Checked = tBT_Port_Status.Port_Mode_CFG1 == 0 ? false : true;

                        if (ctrlBT_SinglePortStatus.chbEnable.Visible == false)
                        {
                            ctrlBT_SinglePortStatus.chbEnable.Visible = true;
                        }

                        // The customer-care value is written only when the model asks for internal
                        // status numbers, in hex or decimal per bPresentPortsStatusFormatHex.
                        // Otherwise the label keeps whatever it showed before.
                        if (ModelInstance.model.bShowInternalStatusNumbers)
                        {
                            ctrlBT_SinglePortStatus.lblStatusInternalNum.Text = (AccessoriesGlobal.GetDataInProperFormat(tBT_Port_Status.CustomerCareInfo.ToString(), ModelInstance.model.bPresentPortsStatusFormatHex, true));
                            if (ctrlBT_SinglePortStatus.lblStatusInternalNum.Visible == false) ctrlBT_SinglePortStatus.lblStatusInternalNum.Visible = true;
                        }

                        break;
                    case ModelToView_Events_e.PORT_PRIORITY_PARAMS_IND:
                        byPortNumber = (byte)objArgsArr[0];
                        byStartPortNumber = (byte)objArgsArr[1];

                        BT_Port_Parameters_t tBT_Port_PriorityParams = (BT_Port_Parameters_t)objArgsArr[2];
                        byPanelIndex = Convert.ToByte(byPortNumber - byStartPortNumber);

                        CtrlSinglePortStatusBT ctrlBT_SinglePortPriorityParams = (CtrlSinglePortStatusBT)panelPorts.Controls[byPanelIndex];

                        // Priority codes 1, 2 and 3 map to Critical, High and Low. Any other
                        // value, including 0, blanks the label.
                        switch (tBT_Port_PriorityParams.tBytes.Priority)
                        {
                           
                            case 1:
                                ctrlBT_SinglePortPriorityParams.lblPriority.Text = "Critical";
                                break;
                            case 2:
                                ctrlBT_SinglePortPriorityParams.lblPriority.Text = "High";
                                break;
                            case 3:
                                ctrlBT_SinglePortPriorityParams.lblPriority.Text = "Low";
                                break;
                            default:
                                ctrlBT_SinglePortPriorityParams.lblPriority.Text = "";    
                                break;
                        }
                        // Device_Limitation 0 shows T4 and 1 shows M. Other values blank the
                        // column's label.
                        if (tBT_Port_PriorityParams.tBytes.Device_Limitation == 0)
                            ctrlBT_SinglePortPriorityParams.lblDevLimit.Text = "T4";
                        else if (tBT_Port_PriorityParams.tBytes.Device_Limitation == 1)
                            ctrlBT_SinglePortPriorityParams.lblDevLimit.Text = "M";
                        else
                            ctrlBT_SinglePortPriorityParams.lblDevLimit.Text = "";
                        break;
                    case ModelToView_Events_e.PORT_MEASURMENTS_BT_IND:
                        byPortNumber = (byte)objArgsArr[0];
                        byStartPortNumber = (byte)objArgsArr[1];
                        BT_Port_Measurements_t tBT_Port_Measurements = (BT_Port_Measurements_t)objArgsArr[2];
                        byPanelIndex = Convert.ToByte(byPortNumber - byStartPortNumber);

                        CtrlSinglePortStatusBT ctrlBT_SinglePortMeasurements = (CtrlSinglePortStatusBT)panelPorts.Controls[byPanelIndex];

                        // Power arrives in milliwatts and is shown in watts with one decimal, e.g.
                        // 25480 becomes 25.5. Dividing by 1000d forces floating-point division, so
                        // the fraction is kept.
                        ctrlBT_SinglePortMeasurements.lblPower.Text = (tBT_Port_Measurements.Power_Consumption_mW / 1000d).ToString("0.#");
                        // Current is shown unscaled with at most one decimal, matching the mA row
                        // header.
                        ctrlBT_SinglePortMeasurements.lblCurrent.Text = tBT_Port_Measurements.Calculated_Current_mA.ToString("0.#");
                        break;

                    case ModelToView_Events_e.PORT_CURR_STATUS_IND:
                        byPortNumber = (byte)objArgsArr[0];
                        byStartPortNumber = (byte)objArgsArr[1];

                        BT_Port_Class_t tBT_Port_Class = (BT_Port_Class_t)objArgsArr[2];
                        // bMode records the pair structure decided below: 2 for the 4-pair codes 3
                        // to 5, 1 for the 2-pair codes 6 to 8, and 0 for everything else. It
                        // selects which class fields are displayed.
                        byte bMode = 0;
                        byPanelIndex = Convert.ToByte(byPortNumber - byStartPortNumber);

                        // Clears this column's blink flag. UpdateLedsByPortsStatus clears it
                        // again, so after a status update the column does not blink unless the
                        // flag is set afterwards.
                        PM_arr[byPanelIndex] = false;

                        CtrlSinglePortStatusBT ctrlBT_SinglePortStatusCurr = (CtrlSinglePortStatusBT)panelPorts.Controls[byPanelIndex];
                        //
                        // Led
                        //
                        ctrlBT_SinglePortStatusCurr.lblStatusNum.Text = AccessoriesGlobal.GetDataInProperFormat(tBT_Port_Class.tBytes.BT_Port_ststus.ToString(), ModelInstance.model.bPresentPortsStatusFormatHex, true);

                        // Must run before the assigned-class test below, which reads back the LED
                        // image set here to decide whether a class is shown.
                        UpdateLedsByPortsStatus(ref ctrlBT_SinglePortStatusCurr, tBT_Port_Class.eBT_Port_status, byPanelIndex);

                        // Decided PD structure codes 0 to 8 each have a fixed label. Any higher
                        // code shows Unknown and leaves bMode at 0.
                        if (tBT_Port_Class.Port_PHY_Info_Decided_PD_Struct == 0)
                        {
                            ctrlBT_SinglePortStatusCurr.lbl_decided_PD_Struct.Text = "Init";
                        }
                        else if (tBT_Port_Class.Port_PHY_Info_Decided_PD_Struct == 1)
                        {
                            ctrlBT_SinglePortStatusCurr.lbl_decided_PD_Struct.Text = "Open";
                        }
                        else if (tBT_Port_Class.Port_PHY_Info_Decided_PD_Struct == 2)
                            ctrlBT_SinglePortStatusCurr.lbl_decided_PD_Struct.Text = "Invalid Signature";
                        else if (tBT_Port_Class.Port_PHY_Info_Decided_PD_Struct == 3)
                        {
                            ctrlBT_SinglePortStatusCurr.lbl_decided_PD_Struct.Text = "4P SSPD IEEE";
                            bMode = 2;
                        }
                        else if (tBT_Port_Class.Port_PHY_Info_Decided_PD_Struct == 4)
                        {
                            ctrlBT_SinglePortStatusCurr.lbl_decided_PD_Struct.Text = "4P SSPD Legacy";
                            bMode = 2;
                        }
                        else if (tBT_Port_Class.Port_PHY_Info_Decided_PD_Struct == 5)
                        {
                            ctrlBT_SinglePortStatusCurr.lbl_decided_PD_Struct.Text = "4P DSPD IEEE";
                            bMode = 2;
                        }
                        else if (tBT_Port_Class.Port_PHY_Info_Decided_PD_Struct == 6)
                        {
                            ctrlBT_SinglePortStatusCurr.lbl_decided_PD_Struct.Text = "2P DSPD 4P Can False";
                            bMode = 1;
                        }
                        else if (tBT_Port_Class.Port_PHY_Info_Decided_PD_Struct == 7)
                        {
                            ctrlBT_SinglePortStatusCurr.lbl_decided_PD_Struct.Text = "2P IEEE";
                            bMode = 1;
                        }
                        else if (tBT_Port_Class.Port_PHY_Info_Decided_PD_Struct == 8)
                        {
                            ctrlBT_SinglePortStatusCurr.lbl_decided_PD_Struct.Text = "2P Legacy";
                            bMode = 1;
                        }
                        else
                            ctrlBT_SinglePortStatusCurr.lbl_decided_PD_Struct.Text = "Unknown";

                        // Compares by reference with the cached led_on image. Only a port whose
                        // LED was just turned on shows an assigned class; any other status shows
                        // the fixed text 0xCC.
                        if (ctrlBT_SinglePortStatusCurr.pbxLed.Image == led_on.Image)
                        {
                            // For 2-pair structures, the primary/alternative value is shown with a
                            // literal "0x0" prefix and false as the formatter's last argument.
                            // Otherwise the tBytes class byte is formatted with true. Requested
                            // and measured class below follow the same rule.
                            if (bMode == 1)
                                ctrlBT_SinglePortStatusCurr.lbl_AssignedClass.Text = "0x0" + AccessoriesGlobal.GetDataInProperFormat(tBT_Port_Class.Assigned_Class_Primary_alternative.ToString(), ModelInstance.model.bPresentPortsStatusFormatHex, false);
                            else
                                ctrlBT_SinglePortStatusCurr.lbl_AssignedClass.Text = AccessoriesGlobal.GetDataInProperFormat(tBT_Port_Class.tBytes.Assigned_Class.ToString(), ModelInstance.model.bPresentPortsStatusFormatHex, true);
                        }
                        else
                            ctrlBT_SinglePortStatusCurr.lbl_AssignedClass.Text = "0xCC";

                        if (bMode == 1)
                            ctrlBT_SinglePortStatusCurr.lbl_Requested_class.Text = "0x0" + AccessoriesGlobal.GetDataInProperFormat(tBT_Port_Class.Requested_Class_Primary_alternative.ToString(), ModelInstance.model.bPresentPortsStatusFormatHex, false);
                        else
                            ctrlBT_SinglePortStatusCurr.lbl_Requested_class.Text = AccessoriesGlobal.GetDataInProperFormat(tBT_Port_Class.tBytes.Requested_Class.ToString(), ModelInstance.model.bPresentPortsStatusFormatHex, true);

                        
                        // Autoclass measurement and requested power are shown with at most one
                        // decimal, in watts per the row headers.
                        ctrlBT_SinglePortStatusCurr.lbl_Autoclass_measurement.Text = (tBT_Port_Class.Auto_Class_Measurement_W).ToString("0.#");
                        ctrlBT_SinglePortStatusCurr.lblReqPower.Text = (tBT_Port_Class.Requested_Power_W).ToString("0.#");
                        // Conncection Check
                        switch (tBT_Port_Class.Port_PHY_Info_CC_Result)
                        {
                            // Connection-check result codes 0 to 4 map to Init, Open, Other,
                            // Single and Dual. Any other code shows Unknown.
                            case 0:
                                ctrlBT_SinglePortStatusCurr.lbl_Con_check.Text = "Init"; break;
                            case 1:
                                    ctrlBT_SinglePortStatusCurr.lbl_Con_check.Text = "Open"; break;
                            case 2:
                                ctrlBT_SinglePortStatusCurr.lbl_Con_check.Text = "Other"; break;
                            case 3:
                                ctrlBT_SinglePortStatusCurr.lbl_Con_check.Text = "Single "; break;
                            case 4:
                                ctrlBT_SinglePortStatusCurr.lbl_Con_check.Text = "Dual"; break;
                            default:
                                ctrlBT_SinglePortStatusCurr.lbl_Con_check.Text = "Unknown";
                                break;
                        }
                        
                        // Autoclass support is a three-way code: 2 means supported, 1 means not
                        // supported, and anything else, including 0, shows Init.
                        if (tBT_Port_Class.Auto_class_support == 2)
                        {
                            ctrlBT_SinglePortStatusCurr.lbl_PD_Autoclass.Text = "Support";
                        }
                        else if (tBT_Port_Class.Auto_class_support == 1)
                        {
                            ctrlBT_SinglePortStatusCurr.lbl_PD_Autoclass.Text = "No Support";
                        }
                        else
                            ctrlBT_SinglePortStatusCurr.lbl_PD_Autoclass.Text = "Init";

                        if (bMode == 1)
                            ctrlBT_SinglePortStatusCurr.lbl_Measured_class.Text = "0x0" + AccessoriesGlobal.GetDataInProperFormat(tBT_Port_Class.Measured_Class_Primary_alternative.ToString(), ModelInstance.model.bPresentPortsStatusFormatHex, false);
                        else
                            ctrlBT_SinglePortStatusCurr.lbl_Measured_class.Text = AccessoriesGlobal.GetDataInProperFormat(tBT_Port_Class.tBytes.Measured_Class.ToString(), ModelInstance.model.bPresentPortsStatusFormatHex, true);

                        break;

                    case ModelToView_Events_e.CURRENT_IND:
                        double dImainCurr_IND = (double)objArgsArr[0];
                        // Another writer of the Imain label, showing the value unscaled with one
                        // decimal. Whichever of IMAIN_IND, CURRENT_IND or POWER_MEAS_IND arrives
                        // last decides what is shown.
                        lblImain.Text = dImainCurr_IND.ToString("0.#");
                        break;

                    case ModelToView_Events_e.BANK_POWER_BUDGET_MIN_MAX_IND:
                        byte byBankNumber = (byte)objArgsArr[0];
                        Power_Banks_t tPowerBanks_Info = (Power_Banks_t)objArgsArr[1];

                        // Bank shutdown voltage limits fill the Vmain Range pair. The bank number
                        // is unboxed but does not select a label, so each event overwrites both
                        // values.
                        lblMaxVolt.Text = tPowerBanks_Info.dMaxShutdownVoltage.ToString("0.#");
                        lblMinVolt.Text = tPowerBanks_Info.dMinShutdownVoltage.ToString("0.#");
	                    break;

                    case ModelToView_Events_e.BANK_MEASUREMENTS_CONSUMED_PW_IND:
                        int lBankCalcPower = (int)objArgsArr[0];
                        int lBankMeasuredPower = (int)objArgsArr[1];
                        int lActiveChannelCalcPower = (int)objArgsArr[2];
                        int lActiveChannelMeasuredPower = (int)objArgsArr[3];
                        byte byActiveChannel = (byte)objArgsArr[4];

                        // Of the five values, only the first two are displayed, as whole numbers:
                        // the first fills lblPowerConsumption and the second lbl_CalcPower.
                        lblPowerConsumption.Text = lBankCalcPower.ToString();
                        lbl_CalcPower.Text = lBankMeasuredPower.ToString();
                        break;

                    case ModelToView_Events_e.MIN_MAX_VOLT_IND:
                        // This case takes the limits from PoEGlobals.tSystemInfo rather than from
                        // the event arguments. Whichever of this and BANK_POWER_BUDGET_MIN_MAX_IND
                        // comes last sets the Vmain Range labels.
                        lblMaxVolt.Text = PoEGlobals.tSystemInfo.dMaxVolt.ToString("0.#");
                        lblMinVolt.Text = PoEGlobals.tSystemInfo.dMinVolt.ToString("0.#");
                        break;

                    case ModelToView_Events_e.LABELS_SETTINGS_IND:
                        double dVmainLabelSet_IND = (double)objArgsArr[0];
                        double dImainLabelSet_IND = (double)objArgsArr[1];

                        // Only the voltage is shown, but both values are unboxed, so a wrongly
                        // typed second argument still throws.
                        lblVmain.Text = dVmainLabelSet_IND.ToString("0.#");
                        break;

                    case ModelToView_Events_e.MANAGEMENT_IND:
                        bool bAddRem_IND = (bool)objArgsArr[0];
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ev.ToString() + ": " + ex.Message);
            }
        }

        #endregion

        #region void SetViewByAdminMode(...)

        /// <summary>
        /// Called once during READY setup with GlobalsGen.bAdminMode, and again on every ADMIN_MODE
        /// event with the new mode.
        /// </summary>
        private void SetViewByAdminMode(bool bAdminMode)
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region private void UpdateLedsByPortsStatus(...)

        /// <summary>
        /// Maps a port status code to a two-line description and an LED image for one column. The
        /// LED turns on only for the device and forced-power states from DEVICE_2P_IEEE_PD_LEGACY
        /// through FORCE, including PD_SEC_ERROR. Every other case, including unlisted codes, turns
        /// it off. colIndex is used only to clear that column's blink flag.
        /// </summary>
        private void UpdateLedsByPortsStatus(ref CtrlSinglePortStatusBT ctrlSinglePortStatus,
                                             BT_PORT_STATUS_e eBT_PORT_STATUS, int colIndex)
        {
            try
            {
                PM_arr[colIndex] = false;
                bool isLedOn = false;

                // Environment.NewLine splits most descriptions over two lines to fit the narrow
                // column.
                switch (eBT_PORT_STATUS)
                {
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_UNDEFINED:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Port" + Environment.NewLine + "Undefined";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_VMAIN_RETURN:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Main Vol High";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_VMAIN_CUT:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Main Vol Low";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_OPEN_END_TIMER:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Disable" + Environment.NewLine + "Ports PIN";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_PORT_NOT_EXIST:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "No Exist" + Environment.NewLine + "Port Num";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_HW_FAULT:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Internal" + Environment.NewLine + "HW Fault";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_DISABLED_BY_USER:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Disabled" + Environment.NewLine + "by User";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_SEARCHING:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Detection" + Environment.NewLine + "In Progress";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_SIGNATURE_ERROR:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "NoStandard" + Environment.NewLine + "PD Conn";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_UDL:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Underload" + Environment.NewLine + "State";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_OVL:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Overload" + Environment.NewLine + "State";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_PWR_BUDGET_EXCEEDED:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Pwr budget" + Environment.NewLine + "Exceeded";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_UPDATE_CONFIG:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Configuration" + Environment.NewLine + "Changed";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_INJ_VOLT_INTO_PORT:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Volt Inj" + Environment.NewLine + "Into Port";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_DETECTION_FAIL:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Failed Cap" + Environment.NewLine + "/Det short";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_DISCHARGED_DATA_LOAD:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Discharged" + Environment.NewLine + "Load";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_SMART_MASTER:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Short" + Environment.NewLine + "Condition";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_UNIT_OVER:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Over" + Environment.NewLine + "Temperture";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_UNIT_HOT:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Device" + Environment.NewLine + "too Hot";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_UNIT_NOT_SUPPORTED:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Device" + Environment.NewLine + "Unknown";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_UPS_MODE:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Pwr Mng" + Environment.NewLine + "Static";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_UPS_MODE_OVL:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Pwr Mng" + Environment.NewLine + "Static Ovl";
                        break;
                    case BT_PORT_STATUS_e.GLOBAL_POWER_LIMIT_REACHED:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "HW Power" + Environment.NewLine + "Limit";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_CLASS_ERROR:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Class" + Environment.NewLine + "Error";
                        break;
                    // The three host-crash codes share one description.
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_HOST_CRASH1:
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_HOST_CRASH2:
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_HOST_CRASH3:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Host" + Environment.NewLine + "Crash";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_FORCE_PWR_CRASH2:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Force Pwr" + Environment.NewLine + "Crash";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_RECOVERY_UDL:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Recovery" + Environment.NewLine + "UDL";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_RECOVERY_PG_EVENT:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Recovery" + Environment.NewLine + "PG Event";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_RECOVERY_OVL:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Recovery" + Environment.NewLine + "OVL";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_RECOVERY_SC:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Recovery" + Environment.NewLine + "SC";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_RECOVERY_VOLT_INJ:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Recovery" + Environment.NewLine + "Vol Inj";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_DEVICE_2P_IEEE_PD_LEGACY:
                        isLedOn = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "No IEEE" + Environment.NewLine + "2P as 2P";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_DEVICE_2P_IEEE_PD:
                        isLedOn = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "IEEE" + Environment.NewLine + "2P as 2P";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_PD_SEC_ERROR:
                        isLedOn = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "No IEEE" + Environment.NewLine + "SEC Fail";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_DEVICE_4P_IEEE_PD_LEGACY_AS_2P:
                        isLedOn = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "No IEEE" + Environment.NewLine + "4P as 2P";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_DEVICE_4P_IEEE_PD_LEGACY:
                        isLedOn = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "No IEEE" + Environment.NewLine + "4P as 4P";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_DEVICE_SSPD_IEEE_PD_AS_2P:
                       isLedOn = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "IEEE sspd" + Environment.NewLine + "4P as 2P";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_DEVICE_SSPD_IEEE_PD:
                        isLedOn = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "IEEE sspd" + Environment.NewLine + "4P as 4P";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_DEVICE_DSPD_IEEE_PD_AS_2P:
                        isLedOn = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "IEEE dspd" + Environment.NewLine + "4P as 2P first stage";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_DEVICE_DSPD_IEEE_PD_AS_2P2:
                        isLedOn = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "IEEE dspd" + Environment.NewLine + "4P as 2P Second stage";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_DEVICE_DSPD_IEEE_PD:
                        isLedOn = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "IEEE dspd" + Environment.NewLine + "4P as 4P";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_FORCE_AS_2P:
                        isLedOn = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Force Pwr" + Environment.NewLine + "BT 2P";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_FORCE:
                        isLedOn = true;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Force Pwr" + Environment.NewLine + "BT 4P";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_FORCE_ERROR:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Force Pwr" + Environment.NewLine + "BT Error";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_CON_CHECK_ERROR:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Con.Check" + Environment.NewLine + "Error";
                        break;
                    case BT_PORT_STATUS_e.BT_PORT_STATUS_DEVICE_PRIMARY_WITH_ALTER_OPEN:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Port" + Environment.NewLine + "Open";
                        break;
                    // Any unlisted code gets the same wording as OPEN_END_TIMER, but on a single
                    // line and with the LED off.
                    default:
                        isLedOn = false;
                        ctrlSinglePortStatus.lblStatusDes.Text = "Disable Ports PIN";
                            break;

                }

                // LED Based Status
                if (isLedOn)
                {
                    // Assigns only when the image differs, comparing by reference with the cached
                    // instances, so repeated identical statuses leave the PictureBox alone.
                    if (ctrlSinglePortStatus.pbxLed.Image != led_on.Image)
                        ctrlSinglePortStatus.pbxLed.Image = led_on.Image;
                }
                else
                {
                    if (ctrlSinglePortStatus.pbxLed.Image != led_off.Image)
                        ctrlSinglePortStatus.pbxLed.Image = led_off.Image;
                }

                // Ensures the LED is visible once a status has been applied to the column.
                if (ctrlSinglePortStatus.pbxLed.Visible == false)
                    ctrlSinglePortStatus.pbxLed.Visible = true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region private void UpdateViewByProduct(...)

        /// <summary>
        /// The three listed product codes pass silently, and any other code shows a warning box.
        /// Nothing else in the view changes here.
        /// </summary>
        private void UpdateViewByProduct(PoE_PRODUCTS_e eProduct, PoE_PRODUCT_IC_BASED_e eProduct_IC_Based, bool VelvonoProduct)
        {
            try
            {
                switch (eProduct)
                {
                    case PoE_PRODUCTS_e.PD552U12:
                    case PoE_PRODUCTS_e.PD552U22:
                    case PoE_PRODUCTS_e.PD552U24:
                        break;
                    default:
                        AccessoriesGlobal.ShowMessageBox("Unknown product number: " + eProduct.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region GUI CLICK EVENTS

        /// <summary>
        /// Shared by the En and Dis buttons, which differ only in TabIndex: En has 1 and Dis has 0.
        /// Convert.ToBoolean therefore sends true for enable-all and false for disable-all, and
        /// changing either TabIndex in the designer changes the command sent.
        /// </summary>
        private void chbEnableAll_Click(object sender, EventArgs e)
        {
            try
            {
                ViewToModelEvent(ViewToModelEvents_e.PORT_ENABLE_ALL, new object[] { Convert.ToBoolean(((Button)sender).TabIndex) });
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        /// <summary>
        /// Uses the same TabIndex-to-boolean convention: a sender with TabIndex 0 sends false, and
        /// any nonzero TabIndex sends true.
        /// </summary>
        private void chbAll_cap_dis_Click(object sender, EventArgs e)
        {
            try
            {
                ViewToModelEvent(ViewToModelEvents_e.ALL_PORTS_CAP_ON_OFF, new object[] { Convert.ToBoolean(((Button)sender).TabIndex) });
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }


        /// <summary>
        /// Here the TabIndex is sent as a byte number rather than a boolean. A TabIndex above 255
        /// would make Convert.ToByte throw OverflowException.
        /// </summary>
        private void chbAtModeAllPorts_Click(object sender, EventArgs e)
        {
            try
            {
                ViewToModelEvent(ViewToModelEvents_e.ALL_PORT_STD_TYPE, new object[] { Convert.ToByte(((Button)sender).TabIndex) });
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        /// <summary>
        /// TabIndex 0 sends false and any nonzero TabIndex sends true, as in the other all-port
        /// handlers.
        /// </summary>
        private void chbAllCTone_Click(object sender, EventArgs e)
        {
            try
            {
                ViewToModelEvent(ViewToModelEvents_e.ALL_PORTS_CTON, new object[] { Convert.ToBoolean(((Button)sender).TabIndex) });
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        private void chbAll_force_power_Click(object sender, EventArgs e)
        {
            try
            {
                // Same TabIndex-to-boolean mapping, sent as the force-power command for all ports.
                ViewToModelEvent(ViewToModelEvents_e.ALL_PORT_FORCE_POWER, new object[] { Convert.ToBoolean(((Button)sender).TabIndex) });
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        /// <summary>
        /// The eight window buttons carry TabIndex 0 to 7, so TabIndex is the window index. It is
        /// scaled to the window's first port, e.g. TabIndex 3 requests the list starting at 3N.
        /// </summary>
        private void btnPort_Click(object sender, EventArgs e)
        {
            try
            {
                int iIndex=((Button)sender).TabIndex;
                ViewToModelFireEvent(ViewToModelEvents_e.ENABLE_PORTS_LIST_IND, new object[] { iIndex * PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN });
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        #region private void btnReset_Click(...)
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset, save and restore send an empty argument array; the event code alone
                // identifies the request.
                ViewToModelFireEvent(ViewToModelEvents_e.BT_RESET, new object[] {});
			}

			catch (Exception ex)
			{
				AccessoriesGlobal.ShowExceptionMessageBox(ex);
			}
        }
        #endregion

        #region private void btnSave_Click(...)
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                ViewToModelFireEvent(ViewToModelEvents_e.BT_SAVE, new object[] { });
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }
        #endregion

        #region private void btnRestore_Click(...)
        private void btnRestore_Click(object sender, EventArgs e)
        {
            try
            {
                ViewToModelFireEvent(ViewToModelEvents_e.BT_RESTORE, new object[] { });
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }
        #endregion

        #region private void btnSetPower_Click(...)
        private void btnSetPower_Click(object sender, EventArgs e)
        {
            try
            {
                Double dValue;
                // CheckInput is given the text box and the bounds 0 and 65535, and fills dValue.
                // Convert.ToInt32 then rounds half to even, e.g. 12.5 becomes 12 and 13.5 becomes
                // 14. The -1 is sent as the second element alongside the budget.
                AccessoriesGlobal.CheckInput(out dValue, tbxSetPowerBudget, 0, 65535, true);

                ViewToModelFireEvent(ViewToModelEvents_e.BANK_SET_POWER_BUDGET, new object[] { Convert.ToInt32(dValue),-1 });
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }
        #endregion

        #region private void btnPorts_Click(...)
        private void btnPorts_Click(object sender, EventArgs e)
        {
            try
            {
                // Plus and minus share this handler and are told apart by their Tag strings. Any
                // tag other than "plus" is treated as minus.
                if (((Button)sender).Tag.ToString() == "plus")
                {
                    // Steps the shown window by 4 ports from
                    // PoEGlobals.tSystemInfo.byPortStartIndex, e.g. from 8, plus requests 12 and
                    // minus requests 4. No bound is applied here, so at 0 the minus branch sends
                    // -4 as an int.
                    ViewToModelFireEvent(ViewToModelEvents_e.ENABLE_PORTS_LIST_IND, new object[] { PoEGlobals.tSystemInfo.byPortStartIndex + 4 });
                }
                else
                {
                    ViewToModelFireEvent(ViewToModelEvents_e.ENABLE_PORTS_LIST_IND, new object[] { PoEGlobals.tSystemInfo.byPortStartIndex - 4 });
                }
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }
        #endregion

        #endregion

        private void timerPM_Tick(object sender, EventArgs e)
        {
            try
            {
                // Walks all twelve columns on each tick and changes only flagged ones. All flagged
                // LEDs share one phase, so they blink in step.
                for (byte i = 0; i < 12; i++)
                {
                    if (PM_arr[i])
                    {
                        // While flagPM is true a flagged LED is set off, otherwise yellow. flagPM
                        // flips after the loop, so the next tick shows the other image.
                        if (flagPM)
                            ((CtrlSinglePortStatusBT)panelPorts.Controls[i]).pbxLed.Image = led_off.Image;
                        else
                            ((CtrlSinglePortStatusBT)panelPorts.Controls[i]).pbxLed.Image = led_yellow.Image;
                    }
                }
                flagPM = !flagPM;
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, "Power Management timer error");
            }
        }

        #region private void chbAll4PairEnDis_Click(...)
        private void chbAll4PairEnDis_Click(object sender, EventArgs e)
        {
            try
            {
                // Same TabIndex-to-boolean convention as the other all-port buttons, sent as the
                // 4-pair enable/disable command.
                ViewToModelEvent(ViewToModelEvents_e.ALL_PORTS_4PAIR_EN_DIS_CMD, new object[] { Convert.ToBoolean(((Button)sender).TabIndex) });
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }
        #endregion

        #region private void cbx_All_Sum_as_TPPL_SelectionChangeCommitted(...)
        private void cbx_All_Sum_as_TPPL_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Returns without sending unless the combo has focus. The selected position is
                // cast straight to Sum_as_TPPL_e, so the combo's item order must match the enum's
                // values.
                ComboBox cbx = (ComboBox)sender;
                int iIndex = (byte)cbx.SelectedIndex;

                if (iIndex < 0 || !cbx.Focused)
                    return;

                Sum_as_TPPL_e eSum_as_TPPL = (Sum_as_TPPL_e)iIndex;
                ViewToModelEvent(ViewToModelEvents_e.SUM_AS_TPPL_IND, new object[] { eSum_as_TPPL });
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }
        #endregion

        #region private void cbx_ALL_PortType_SelectionChangeCommitted(...)
        private void cbx_ALL_PortType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // The selected position is sent as a byte standard-type code, the same event
                // chbAtModeAllPorts_Click sends from a button's TabIndex.
                ComboBox cbx = (ComboBox)sender;
                int iIndex = (byte)cbx.SelectedIndex;

                if (iIndex < 0 || !cbx.Focused)
                    return;

                ViewToModelEvent(ViewToModelEvents_e.ALL_PORT_STD_TYPE, new object[] { Convert.ToByte(iIndex) });
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }
        #endregion

        #region private void cbx_port_pm2_SelectionChangeCommitted(...)
        private void cbx_port_pm2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                ComboBox cbx = (ComboBox)sender;
                int iIndex = (byte)cbx.SelectedIndex;

                if (iIndex < 0 || !cbx.Focused)
                    return;

                // The combo position is cast to PortPM2_e, so item order must match the enum. It
                // is sent paired with ePM3_Unknown in the PM3 slot.
                PortPM2_e ePortPM2 = (PortPM2_e)iIndex;
                ViewToModelEvent(ViewToModelEvents_e.PM_CMD, new object[] { ePortPM2, PortPM3_e.ePM3_Unknown });
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }
        #endregion

        #region private void cbx_All_port_pm3_SelectionChangeCommitted(...)
        private void cbx_All_port_pm3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                ComboBox cbx = (ComboBox)sender;
                int iIndex = (byte)cbx.SelectedIndex;

                if (iIndex < 0 || !cbx.Focused)
                    return;

                // Mirror of the PM2 handler: PM3 comes from the combo position, and PM2 is sent as
                // ePM2_Unknown.
                PortPM3_e ePortPM3 = (PortPM3_e)iIndex;
                ViewToModelEvent(ViewToModelEvents_e.PM_CMD, new object[] { PortPM2_e.ePM2_Unknown, ePortPM3 });
            }

            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }
        #endregion

        private void lblDevLimit_Click(object sender, EventArgs e)
        {

        }
    }
}
