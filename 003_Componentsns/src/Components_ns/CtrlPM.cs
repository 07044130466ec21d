/*
 * Edits and shows the power-bank and power-management settings of a PoE system, and talks to a
 * model only through events. Outgoing requests go through ViewToModelEvent, each with a
 * ViewToModelEvents_e code and an object array of arguments. Replies come back through
 * RxEventsFromModel, which fills the bank text boxes, labels and radio buttons. The init-mode
 * event must run before the platform event, because it hides every bank row and resets flags that
 * the product setup then turns back on. Bank rows are found by position, so child index n in each
 * bank panel is bank n. iCurrentBank ties the active-bank reply to the single-bank set buttons.
 */
using System;
using System.Windows.Forms;
using Global_ns;
using Globals_PoE_Enhanced_ns;
using Power_Banks_t = Globals_RegistersAccess_ns.Power_Banks_t;
using Accessories_ns;

namespace Components_ns
{
    public partial class CtrlPM : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Index of the bank whose picture is shown now; -1 means no active bank has been reported
        /// since the last init. The single-bank handlers index with this value, so they fail on -1.
        /// </summary>
        private Int16 iCurrentBank = -1;
        /// <summary>
        /// Single outgoing channel to the model; every handler below sends its requests through it.
        /// </summary>
        public event ViewToModelMessageEventHandler ViewToModelEvent;
        /// <summary>
        /// Builds the designer layout. On failure it shows the error with the control name and then
        /// rethrows, so the host still sees the exception.
        /// </summary>
        public CtrlPM()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception Ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(Ex, "Constructor Fatal Error at " + Name);
                throw Ex;
            }
        }

        
        /// <summary>
        /// Raises ViewToModelEvent only when a subscriber exists. Most handlers below invoke the
        /// event directly, so they need a subscriber to be attached.
        /// </summary>
        public void ViewToModelFireEvent(ViewToModelEvents_e ev, object[] obj)
        {
            if (ViewToModelEvent != null)
                ViewToModelEvent(ev, obj);
        }


        /// <summary>
        /// Dispatches one model reply by its event code. Each case casts objArgsArr by position, so
        /// the sender must put the arguments in exactly the order read here.
        /// </summary>
        public void RxEventsFromModel(ModelToView_Events_e ev, object[] objArgsArr)
        {
            try
            {
                switch (ev)
                {
                    // Runs the reset only while the shared bInitCtrlPM flag is set. The flag is
                    // cleared at the end, so repeated init events do nothing until other code sets
                    // it again.
                    case ModelToView_Events_e.UpdateViewToInitMode:     // 50
                        if (CONTROLS_PoEMng.CtrlInit.bInitCtrlPM)
                        {
                            // Hides every bank row. UpdateViewByProduct later shows only the range
                            // that the product reports.
                            foreach (Control ctrl in panelBanksPicture.Controls)
                            {
                                ctrl.Visible = false; ctrl.Tag = "";
                            }

                            foreach (Control ctrl in panel_lblBank.Controls)
                            { ctrl.Visible = false; }

                            for (Int16 i = 0; i < 16; i++)
                                this.pbxActiveBank[i].Visible = false;

                            foreach (Control ctrl in panelPowerBox.Controls)
                            { ctrl.Visible = false; ctrl.Text = ""; }

                            foreach (Control ctrl in panelGB.Controls)
                            { ctrl.Visible = false; ctrl.Text = ""; }

                            foreach (Control ctrl in panelVmin.Controls)
                            { ctrl.Visible = false; ctrl.Text = ""; }

                            foreach (Control ctrl in panelVmax.Controls)
                            { ctrl.Visible = false; ctrl.Text = ""; }
                            // BT products hide all three PM groups and the mask table. Options
                            // that depend on capabilities start hidden here and are re-shown per
                            // product.
                            gbx_PM1.Visible = !PoEGlobals.tSystemInfo.bBT_Product;
                            gbx_PM2.Visible = !PoEGlobals.tSystemInfo.bBT_Product;
                            gbx_PM3.Visible = !PoEGlobals.tSystemInfo.bBT_Product;
                            tlp_Individual_mask.Visible = !PoEGlobals.tSystemInfo.bBT_Product;
                            rbt_PM1_Dynamic_LLDP_static.Visible = false;
                            rbt_PM1_Dynamic_class4_static.Visible = false;
                            rbt_PM1_User_Defined_per_port_Sum_as_TPPL.Visible = false;
                            rbt_PM2_User_Defined_per_port_Sum_as_TPPL.Visible = false;
                            rbt_PM3_User_Defined_per_port_PortPM3_nibble.Visible = false;
                            lbl_Available_Power_description.Visible = false;
                            rbt_PM3_4_class_0_to_4.Visible = false;
                            rbt_PM2_PPL_Class_Max.Visible = false;
                            gbx_Bank_Table_Type.Visible = false;
                            btn_activate_temporary.Visible = false;

                            // Puts the bank table type back on User, the button with TabIndex 0.
                            rbt_Standard.Checked = true;
 
                            lbl_Vmain.Text = "";
                            lbl_Imain.Text = "";
                            lbl_PowerConsumption.Text = "";
                            lbl_CalcPower.Text = "";
                            lbl_Available_Power.Text = "";
                            gbxBlinkRate.Visible = true;
                            btnSetAllPowerBanks.Visible = true;
                            lblBank.Visible = true;
                            lblPower.Visible = true;
                            lbl_Available_Power.Visible = false;
                            // Forgets the active bank so that the next ReturnBank shows its
                            // picture without first hiding a stale one.
                            iCurrentBank = -1;
                            SetViewByAdminMode(GlobalsGen.bAdminMode);
                            CONTROLS_PoEMng.CtrlInit.bInitCtrlPM = false;
                        }
                        break;

                    case ModelToView_Events_e.SetAdminmode:  // 12
                        bool bAdminMode = (bool)objArgsArr[0];
                        SetViewByAdminMode(bAdminMode);
                        break;                      

                    case ModelToView_Events_e.RetPMmode:   //275
                        byte PM1, PM2, PM3;
                        PM1 = (byte)objArgsArr[0];
                        PM2 = (byte)objArgsArr[1];
                        PM3 = (byte)objArgsArr[2];
                        PM_Mode(PM1, PM2, PM3);
                        break;

                    // Only the active bank number is used here. The other arguments are read from
                    // the array but not displayed.
                    case ModelToView_Events_e.ReturnBank:  // 268
                        int iBankPower = (int)objArgsArr[0];
                        Byte bybyActiveBank = (byte)objArgsArr[1];
                        int iPowerConsumption = (int)objArgsArr[2];
                        Byte byCalc_power_source = (byte)objArgsArr[3];
                        try
			            {     
                            pbxActiveBank[0].Tag = -1;
                            // On the first report the picture is simply shown. After that the old
                            // picture is hidden only when the bank changes, so exactly one picture
                            // stays visible.
                            if (iCurrentBank == -1)
                            {
                                iCurrentBank = bybyActiveBank;
                                pbxActiveBank[bybyActiveBank].Visible = true;
                            }
                            else
                            {
                                if (iCurrentBank != bybyActiveBank)
                                {    pbxActiveBank[iCurrentBank].Visible = false;
                                     iCurrentBank = bybyActiveBank;
                                    pbxActiveBank[bybyActiveBank].Visible = true;
                                }
                            }

			            }
			            catch (Exception Ex)
			            {throw Ex;}
                        break;

                    case ModelToView_Events_e.SetPlatformToControl: //276
                        PoE_PRODUCTS_e eProduct = (PoE_PRODUCTS_e)objArgsArr[0];
                        PoE_FAMILY_PRODUCTS_e eProduct_Family = (PoE_FAMILY_PRODUCTS_e)objArgsArr[1];
                        PoE_PRODUCT_IC_BASED_e eProduct_IC_Based = (PoE_PRODUCT_IC_BASED_e)objArgsArr[2];
                        bool bSystemProductVelvono = (bool)objArgsArr[3];
                        bool bTemperatureSensor = (bool)objArgsArr[4];
                        UpdateViewByProduct(eProduct, eProduct_IC_Based, bSystemProductVelvono);
                        break;

                      // The mask type codes 48, 0 and 12 match the codes the three checkbox click
                      // handlers send, so a value read back lands on the same box. Other codes are
                      // ignored.
                      case ModelToView_Events_e.ReturnPMbits: //280
                        Byte byMask_Type = (byte)objArgsArr[0];
                        Byte byVal = (byte)objArgsArr[1];

                        switch (byMask_Type)
                        {
                            case 48:
                                chbAT_ExtraPower.Checked = Convert.ToBoolean(byVal);
                                break;

                            case 0:
                                chb_Ignore_Higher_Priority.Checked = Convert.ToBoolean(byVal);
                                break;

                            case 12:
                                chb_Expanded_Ignore_Higher_Priority.Checked = Convert.ToBoolean(byVal);
                                break;
                        }

                        break;

                    // Both replies fill one bank row. byBankNumber indexes the four panels
                    // directly, which relies on the designer adding the boxes in order 0 to 15.
                    case ModelToView_Events_e.ReturnAllBankSettings: // 282
                    case ModelToView_Events_e.ReturnBankSettings_byUnit: // 284

                        Byte byBankNumber = (byte)objArgsArr[0];
                        Power_Banks_t tPowerBank = (Power_Banks_t)objArgsArr[1];
                        panelPowerBox.Controls[byBankNumber].Text = tPowerBank.iPowerBudget.ToString();
                        panelGB.Controls[byBankNumber].Text = tPowerBank.byGuardBand.ToString();
                        panelVmin.Controls[byBankNumber].Text = tPowerBank.dMinShutdownVoltage.ToString();
                        panelVmax.Controls[byBankNumber].Text = tPowerBank.dMaxShutdownVoltage.ToString();
                        break;

                    case ModelToView_Events_e.ReturnHardwareStatus: // 287
                        double Vmain = (double)objArgsArr[0];
                        double Imain = (double)objArgsArr[1];
                        lbl_Vmain.Text = Vmain.ToString("0.#");
                        // The current is divided by 1000 before display, so 1234 is shown as
                        // "1.23".
                        lbl_Imain.Text = (Imain / 1000.0).ToString("0.##");
                        break;

                    case ModelToView_Events_e.ReturnPowerConsumption: // 278
                        int iPowerCons = (int)objArgsArr[0];
                        int iCalcPower = (int)objArgsArr[1];
                        int iAvailablePower = (int)objArgsArr[2];
                        int Ipd = (int)objArgsArr[3];
                        Byte byCalc_battery = (byte)objArgsArr[4];
                        lbl_PowerConsumption.Text = iPowerCons.ToString();
                        lbl_CalcPower.Text = iCalcPower.ToString();
                        // When the value equals 20046, the label keeps its previous text rather
                        // than showing that number.
                        if (iAvailablePower != 20046)
                            lbl_Available_Power.Text = iAvailablePower.ToString();
                        break;

                    case ModelToView_Events_e.ReturnVmain:      // 264
                        {
                            double vmain = (double)objArgsArr[0];
                            lbl_Vmain.Text = vmain.ToString("0.#");
                        }
                        break;

                    case ModelToView_Events_e.UpdateImain:      // 293
                        {
                            double imain = (double)objArgsArr[0];
                            // Unlike ReturnHardwareStatus, this value is shown as received, with
                            // one decimal place.
                            lbl_Imain.Text = imain.ToString("0.#");
                        }
                        break;

                    case ModelToView_Events_e.ReturnHardwareStatusV4:     // 302
                        {
                            double vmain = (double)objArgsArr[0];
                            double imain = (double)objArgsArr[1];
                            // Only Vmain is displayed from this reply. Imain is read but left
                            // unshown.
                            lbl_Vmain.Text = vmain.ToString("0.#");
                        }
                        break;

                    case ModelToView_Events_e.PowerConsumption_HSD4:
                        break;

                    default:
                        break;

                }
            }
            catch (Exception Ex)
            {
                // Rethrows with the event name prefixed to the message, so the caller can tell
                // which reply failed.
                throw new Exception(ev.ToString() + ": " + Ex.Message);
            }
        }

        /// <summary>
        /// Applies admin-dependent visibility. It is called at init and on every SetAdminmode
        /// event.
        /// </summary>
        private void SetViewByAdminMode(bool bAdminMode)
        {
            try
            {
                // On the 16, 24 and 48 IC products, the mask table follows admin mode, but only
                // for non-BT products. BT products keep it hidden as set at init.
                if (PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.PoE_PRODUCT_16_IC ||
                   PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.PoE_PRODUCT_24_IC ||
                   PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.PoE_PRODUCT_48_IC ||
                   PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.PoE_PRODUCT_48_IC_4BK)
                {
                    if (!PoEGlobals.tSystemInfo.bBT_Product)    tlp_Individual_mask.Visible = bAdminMode;
                }
                // 48 IC products always show available power, whatever the admin mode.
                if(PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.PoE_PRODUCT_48_IC ||
                    PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.PoE_PRODUCT_48_IC_4BK)
                {
                    lbl_Available_Power_description.Visible = true;
                    lbl_Available_Power.Visible = true;
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Shows or hides options from the platform's capability flags, then makes the product's
        /// bank rows visible.
        /// </summary>
        private void UpdateViewByProduct(PoE_PRODUCTS_e eProduct, PoE_PRODUCT_IC_BASED_e eProduct_IC_Based, bool VelvonoProduct)
        {
            try
            {
                switch (eProduct_IC_Based)
                {
                    // With no IC-based product, the blink rate group and the AT extra power box
                    // are hidden and nothing else changes.
                    case PoE_PRODUCT_IC_BASED_e.UNDEFINED:
                        gbxBlinkRate.Visible = false;
                        chbAT_ExtraPower.Visible = false;
                        break;

                    case PoE_PRODUCT_IC_BASED_e.PoE_PRODUCT_16_IC:
                    case PoE_PRODUCT_IC_BASED_e.PoE_PRODUCT_24_IC:
                    case PoE_PRODUCT_IC_BASED_e.PoE_PRODUCT_48_IC:
                    case PoE_PRODUCT_IC_BASED_e.PoE_PRODUCT_48_IC_4BK:
                        gbxBlinkRate.Visible = false;
                        // The bank table type group and the activate button appear only when
                        // temporary activation is supported.
                        gbx_Bank_Table_Type.Visible = PoEGlobals.tSystemInfo.bSupport_activate_temporary;

                        btn_activate_temporary.Visible = PoEGlobals.tSystemInfo.bSupport_activate_temporary;
                        // All user-defined per-port options, PM3 class 0 to 4, PPL class max and
                        // the available-power caption share the one bPorsEventCause flag. The two
                        // extra dynamic PM1 modes follow the ICut flag instead.
                        rbt_PM1_User_Defined_per_port_Sum_as_TPPL.Visible = PoEGlobals.tSystemInfo.bSupportPorsEventCause;
                        rbt_PM2_User_Defined_per_port_Sum_as_TPPL.Visible = PoEGlobals.tSystemInfo.bSupportPorsEventCause;
                        rbt_PM3_User_Defined_per_port_PortPM3_nibble.Visible = PoEGlobals.tSystemInfo.bSupportPorsEventCause;
                        lbl_Available_Power_description.Visible = PoEGlobals.tSystemInfo.bSupportPorsEventCause;
                        rbt_PM3_4_class_0_to_4.Visible = PoEGlobals.tSystemInfo.bSupportPorsEventCause;
                        rbt_PM2_PPL_Class_Max.Visible = PoEGlobals.tSystemInfo.bSupportPorsEventCause;
                        rbt_PM1_Dynamic_LLDP_static.Visible = PoEGlobals.tSystemInfo.bSupportICut_Product;
                        rbt_PM1_Dynamic_class4_static.Visible = PoEGlobals.tSystemInfo.bSupportICut_Product;
                        break;

                    default:
                        // An unknown IC type only produces a message, and the bank rows below are
                        // still shown.
                        AccessoriesGlobal.ShowMessageBox("Unknown product number: " + eProduct.ToString(), "",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
                // The range is inclusive at both ends. For example, start 0 and stop 3 show four
                // rows in each of the five columns.
                for (Byte n = (Byte)(PoEGlobals.tSystemInfo.byStartPowerBankIndex); n <= PoEGlobals.tSystemInfo.byStopPowerBankIndex; n++)
                {
                    panel_lblBank.Controls[n].Visible = true;
                    panelPowerBox.Controls[n].Visible = true;
                    panelGB.Controls[n].Visible = true;
                    panelVmin.Controls[n].Visible = true;
                    panelVmax.Controls[n].Visible = true;
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Sends a request with no arguments. The bank values shown are refreshed only by bank
        /// settings replies.
        /// </summary>
        private void btnGetAllParameters_Click(object sender, EventArgs e)
        {
            try
            {
                ViewToModelEvent(ViewToModelEvents_e.GetAllBankParameters, new object[0]);
            }
            catch (Exception Ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(Ex);
            }
         }

        /// <summary>
        /// Validates every visible bank and sends the power, guard band, Vmin and Vmax of all banks
        /// in one event.
        /// </summary>
        private void btnSetPowerAndGBForAllBanks_Click(object sender, EventArgs e)
        {
            try
            {
                    double Temp;
                    // The arrays are sized by the maximum bank count and indexed by the bank
                    // number itself. The stop index must therefore be below that count, and slots
                    // outside the visible range are sent as 0.
                    int iNumOfPowerBanks = PoEGlobals.tSystemInfo.iMaxNumberOfPowerBanks;
                    double[] iMinVsh = new double[iNumOfPowerBanks];
                    double[] iMaxVsh = new double[iNumOfPowerBanks];
                    //////////////////////////////////////////////
                    // Check Vmin and Vmax values         
                    //////////////////////////////////////////////
                    for (int i = PoEGlobals.tSystemInfo.byStartPowerBankIndex; i <= PoEGlobals.tSystemInfo.byStopPowerBankIndex; i++)
                    {
                        ////////////////////////
                        // Vmin check
                        ////////////////////////
                        try
                        {
                            // Vmin and Vmax must lie within 30 to 70. The first bad field shows
                            // its own titled message and cancels the whole send.
                            AccessoriesGlobal.CheckInput(out Temp, panelVmin.Controls[i], 30, 70, false, 1, default(MESSAGE_FORMAT_e));
                            iMinVsh[i] = Temp;
                        }
                        catch (Exception Ex)
                        {
                            AccessoriesGlobal.ShowExceptionMessageBox(Ex, "Failed in Setting Vmin Operation");
                            return;
                        }
                        ////////////////////////
                        // Vmax check
                        ////////////////////////   
                        try
                        {
                            AccessoriesGlobal.CheckInput(out Temp, panelVmax.Controls[i], 30, 70, false, 1, default(MESSAGE_FORMAT_e));
                            iMaxVsh[i] = Temp;
                        }
                        catch (Exception Ex)
                        {
                            AccessoriesGlobal.ShowExceptionMessageBox(Ex, "Failed in Setting Vmax Operation");
                            return;
                        }
                        // Equal limits pass. Only Vmin strictly above Vmax stops the send.
                        if (Convert.ToDouble(iMinVsh[i].ToString()) > Convert.ToDouble(iMaxVsh[i].ToString()))
                        {
                            AccessoriesGlobal.ShowMessageBox("Vmax must be greater then Vmin");
                            return;
                        }
                    }
                    //////////////////////////////////////////////
                    // Set Power and GB banks    
                    //////////////////////////////////////////////
                    UInt16[] Vals = new UInt16[iNumOfPowerBanks];
                    UInt16[] GBs = new UInt16[iNumOfPowerBanks];
                    for (int i = PoEGlobals.tSystemInfo.byStartPowerBankIndex; i <= PoEGlobals.tSystemInfo.byStopPowerBankIndex; i++)
                    {
                        // Power accepts 0 to 65535 and guard band 0 to 255, so both fit the UInt16
                        // cast. A failure here has no inner catch and falls to the outer generic
                        // message box.
                        AccessoriesGlobal.CheckInput(out Temp, panelPowerBox.Controls[i], 0, 65535, true, 1, default(MESSAGE_FORMAT_e));
                        Vals[i] = (UInt16)Temp;
                        AccessoriesGlobal.CheckInput(out Temp, panelGB.Controls[i], 0, 255, true, 1, default(MESSAGE_FORMAT_e));
                        GBs[i] = (UInt16)Temp;
                    }
                    ViewToModelEvent(ViewToModelEvents_e.SendAllBankParameters, new object[] { Vals, GBs, iMinVsh, iMaxVsh });
            }
            catch (Exception Ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(Ex);
            }
        }

        /// <summary>
        /// Sends power and guard band for the bank last reported as active. With iCurrentBank at
        /// -1, the indexing throws and the error is shown.
        /// </summary>
        private void btnSetSelectedBankPower_Click(object sender, EventArgs e)
        {
            try
            {
                  double Temp;
                    int iNumOfPowerBanks = PoEGlobals.tSystemInfo.iMaxNumberOfPowerBanks;
                    AccessoriesGlobal.CheckInput(out Temp, panelPowerBox.Controls[iCurrentBank], 0, 65535, true, 1, default(MESSAGE_FORMAT_e));
                    int iBankPower = Convert.ToInt32(Temp);
                    // Guard band is checked from the text alone, with the same 0 to 255 range as
                    // the all-banks path.
                    Temp = AccessoriesGlobal.CheckInputText(panelGB.Controls[iCurrentBank].Text, 0, 255, true, 1, default(MESSAGE_FORMAT_e));
                    int iGB = Convert.ToInt32(Temp);
                    // The bank number is not sent, so the model must apply these values to the
                    // active bank itself.
                    ViewToModelFireEvent(ViewToModelEvents_e.SetBankTotPower, new object[] { iBankPower, iGB });
            }
            catch (Exception Ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(Ex);
            }
        }

        private void btnSetVmainLimitsForAllBanks_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, "Set Power Budget Operation failed");
            }
        }

        /// <summary>
        /// Checks the active bank's Vmin and Vmax with the same 30 to 70 range and ordering rule as
        /// the all-banks handler. It sends only the two voltages.
        /// </summary>
        private void btnSetVmainLimitsSelectedBank_Click(object sender, EventArgs e)
        {
            try
            {
                //////////////////////////////////////////////
                // Check Vmin and Vmax values  
                //////////////////////////////////////////////
                int iNumOfPowerBanks = PoEGlobals.tSystemInfo.iMaxNumberOfPowerBanks;
                int[] iParams = new int[iNumOfPowerBanks];
                double Temp,dVmin,dVmax;

                    ////////////////////////
                    // Vmin check
                    ////////////////////////
                    try
                    {
                        Temp = AccessoriesGlobal.CheckInputText(panelVmin.Controls[iCurrentBank].Text, 30, 70, false, 1, default(MESSAGE_FORMAT_e));
                        dVmin = Temp;
                    }
                    catch (Exception Ex)
                    {
                        AccessoriesGlobal.ShowExceptionMessageBox(Ex, "Failed in Setting Vmin Operation");
                        return;
                    }

                    ////////////////////////
                    // Vmax check
                    ////////////////////////   
                    try
                    {
                        Temp = AccessoriesGlobal.CheckInputText(panelVmax.Controls[iCurrentBank].Text, 30, 70, false, 1, default(MESSAGE_FORMAT_e));
                        dVmax = Temp;
                    }
                    catch (Exception Ex)
                    {
                        AccessoriesGlobal.ShowExceptionMessageBox(Ex, "Failed in Setting Vmax Operation");
                        return;
                    }

                    // As in the all-banks path, equal values are accepted.
                    if (dVmin > dVmax)
                    {
                        AccessoriesGlobal.ShowMessageBox("Vmax must be greater then Vmin");
                        return;
                    }

                ViewToModelEvent(ViewToModelEvents_e.SetBankVminVmax, new object[] {dVmin, dVmax});
  
            }
            catch (Exception Ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(Ex);
            }
        }

        /// <summary>
        /// Shared click handler for every PM radio button. Each click resends all three modes,
        /// taken from the checked button in each group.
        /// </summary>
        private void PowerManagementMode_Click(object sender, EventArgs e)
        {
            try
            {
                Byte PM1 = 0, PM2 = 0, PM3 = 0;

                // Codes 0 to 6 match the row each button sits in, and the user-defined option
                // sends 0x80. PM_Mode relies on this mapping to check the right button again.
                if (rbt_PM1_0_dynamic.Checked) PM1 = 0;
                else if (rbt_PM1_1.Checked) PM1 = 1;
                else if (rbt_PM1_2.Checked) PM1 = 2;
                else if (rbt_PM1_3.Checked) PM1 = 3;
                else if (rbt_PM1_4_static.Checked) PM1 = 4;
                else if (rbt_PM1_Dynamic_LLDP_static.Checked) PM1 = 5;
                else if (rbt_PM1_Dynamic_class4_static.Checked) PM1 = 6;
                else if (rbt_PM1_User_Defined_per_port_Sum_as_TPPL.Checked) PM1 = 0x80;
                else
                {
                    // A group with no checked button cancels the send, so a partial mode set is
                    // never sent.
                    AccessoriesGlobal.ShowMessageBox("PM1 buttons error");
                    return;
                }

                if (rbt_PM2_0_PPL.Checked) PM2 = 0;
                else if (rbt_PM2_1_class.Checked) PM2 = 1;
                else if (rbt_PM2_2_max.Checked) PM2 = 2;
                else if (rbt_PM2_PPL_Class_Max.Checked) PM2 = 3;
                else if (rbt_PM2_User_Defined_per_port_Sum_as_TPPL.Checked) PM2 = 0x80;
                else
                {
                    AccessoriesGlobal.ShowMessageBox("PM2 buttons error");
                    return;
                }

                if (rbt_PM3_0_no_condition.Checked) PM3 = 0;
                else if (rbt_PM3_1_class_1_to_3.Checked) PM3 = 1;
                else if (rbt_PM3_2_class_0_to_3.Checked) PM3 = 2;
                else if (rbt_PM3_3_class_1_to_4.Checked) PM3 = 3;
                else if (rbt_PM3_4_class_0_to_4.Checked) PM3 = 4;
                else if (rbt_PM3_User_Defined_per_port_PortPM3_nibble.Checked) PM3 = 0x80;
                else
                {
                    AccessoriesGlobal.ShowMessageBox("PM3 buttons error");
                    return;
                }

                ViewToModelEvent(ViewToModelEvents_e.SendPMmode, new object[] { PM1, PM2, PM3 });
            }
            catch (Exception Ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(Ex);
            }
        }

        /// <summary>
        /// Checks the radio buttons that match modes reported by the model. The row in each table
        /// equals the code, except 0x80.
        /// </summary>
        private void PM_Mode(Byte PM1, byte PM2, byte PM3)
        {
            try
            {
                // 0x80 maps to the last row of its table, where the user-defined button sits. For
                // example, PM2 0x80 becomes row 4.
                if (PM1 == 0x80)
                    PM1 = 7;
                if (PM2 == 0x80)
                    PM2 = 4;
                if (PM3 == 0x80)
                    PM3 = 5;

                // All three values are checked before any button changes, so one out-of-range
                // value leaves every group as it was and only logs the value.
                if (PM1 >= this.tlp_PM1.RowCount)
                {
                    ViewToModelEvent(ViewToModelEvents_e.PrintMessageToLogFile, new object[] { "PM1 value error: " + PM1.ToString() });
                    return;
                }
                if (PM2 >= this.tlp_PM2.RowCount)
                {
                    ViewToModelEvent(ViewToModelEvents_e.PrintMessageToLogFile,  new object[] { "PM2 value error: " + PM2.ToString() });
                    return;
                }
                if (PM3 >= this.tlp_PM3.RowCount)
                {
                    ViewToModelEvent(ViewToModelEvents_e.PrintMessageToLogFile, new object[] { "PM3 value error: " + PM3.ToString() });
                    return;
                }

                ((RadioButton)this.tlp_PM1.GetControlFromPosition(0, PM1)).Checked = true;
                ((RadioButton)this.tlp_PM2.GetControlFromPosition(0, PM2)).Checked = true;
                ((RadioButton)this.tlp_PM3.GetControlFromPosition(0, PM3)).Checked = true;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Sends mask type 48 with 0 or 1, the code that ReturnPMbits reads back into this box.
        /// </summary>
        private void chbAT_ExtraPower_Click(object sender, EventArgs e)
        {
            try
            {
                Byte value = Convert.ToByte(chbAT_ExtraPower.Checked);
                ViewToModelEvent(ViewToModelEvents_e.SetPMbits, new object[] { (byte)48, value});
            }
            catch (Exception Ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(Ex);
            }
        }

        /// <summary>
        /// Mask type 0 pairs with this box in ReturnPMbits.
        /// </summary>
        private void chb_Ignore_Higher_Priority_Click(object sender, EventArgs e)
        {
            try
            {
                Byte value = Convert.ToByte(chb_Ignore_Higher_Priority.Checked);
                ViewToModelEvent(ViewToModelEvents_e.SetPMbits, new object[] { (byte)0, value });
            }
            catch (Exception Ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(Ex);
            }
        }

        /// <summary>
        /// Mask type 12 pairs with the expanded box in ReturnPMbits.
        /// </summary>
        private void chb_Extra_Ignore_Higher_Priority_Click(object sender, EventArgs e)
        {
            try
            {
                Byte value = Convert.ToByte(chb_Expanded_Ignore_Higher_Priority.Checked);
                ViewToModelEvent(ViewToModelEvents_e.SetPMbits, new object[] { (byte)12, value });
            }
            catch (Exception Ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(Ex);
            }
        }

        private void rbt_Bank_Table_Type_Click(object sender, EventArgs e)
        {
            try {
                // The clicked button's TabIndex is cast to the table type: User is 0, Temporary is
                // 1 and Active is 2. Changing the tab order in the designer therefore changes the
                // value sent.
                ViewToModelEvent(ViewToModelEvents_e.SetBankTableType,
                                 new object[] { (BANK_TABLE_TYPE_e)(((RadioButton)sender).TabIndex) });
            }
            catch (Exception Ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(Ex);
            }
        }

        private void btn_activate_temporary_Click(object sender, EventArgs e)
        {
            try {
                // The argument array is null here, not empty, unlike the other requests.
                ViewToModelEvent(ViewToModelEvents_e.activate_temporary, null);
            }
            catch (Exception Ex){
                AccessoriesGlobal.ShowExceptionMessageBox(Ex);
            }
            }

        private void btnSetToAll_Vmax_Click(object sender, EventArgs e)
        {
            try {
                // Copies the typed value into the first iMaxNumberOfPowerBanks boxes, starting at
                // bank 0 rather than the start index. Nothing is validated until a set button
                // sends the values.
                for (Int16 idx = 0; idx < PoEGlobals.tSystemInfo.iMaxNumberOfPowerBanks; ++idx)
                    panelVmax.Controls[idx].Text = vtbxSetToAll_Vmax.Text;
            }
            catch (Exception Ex) {
                AccessoriesGlobal.ShowExceptionMessageBox(Ex);
            }
        }

        private void btnSetToAll_Vmin_Click(object sender, EventArgs e)
        {
            try {
                // Same copy for Vmin. The 30 to 70 check only runs when the values are sent.
                for (Int16 idx = 0; idx < PoEGlobals.tSystemInfo.iMaxNumberOfPowerBanks; ++idx)
                    panelVmin.Controls[idx].Text = vtbxSetToAll_Vmin.Text;
            }
            catch (Exception Ex) {
                AccessoriesGlobal.ShowExceptionMessageBox(Ex);
            }
        }

        private void btnSetToAll_GB_Click(object sender, EventArgs e)
        {
            try {
                 // Same copy for guard band. The 0 to 255 check runs at send time.
                 for (Int16 idx = 0; idx < PoEGlobals.tSystemInfo.iMaxNumberOfPowerBanks; ++idx)
                     panelGB.Controls[idx].Text = vtbxSetToAll_GB.Text;
                    }
            catch (Exception Ex) {
                AccessoriesGlobal.ShowExceptionMessageBox(Ex);
            }
        }

        private void btnSetToAll_Power_Click(object sender, EventArgs e)
        {
            try
	        {
                     // Same copy for power. The 0 to 65535 check runs at send time.
                     for (Int16 idx = 0; idx < PoEGlobals.tSystemInfo.iMaxNumberOfPowerBanks; ++idx)
                        panelPowerBox.Controls[idx].Text = vtbxSetToAll_Power.Text;
	        }
	        catch (Exception Ex)
	        {
		        AccessoriesGlobal.ShowExceptionMessageBox(Ex);
	        }
        }
    }
}
