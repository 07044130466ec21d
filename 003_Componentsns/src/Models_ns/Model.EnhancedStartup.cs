/*
 * Runs the enhanced startup for the PoE model: it picks the UI tabs and product title for the
 * detected product, maps an IC family prefix and port count to a chip name, and reads every IC and
 * port to size the port view. All results go into shared state: PoEGlobals.tSystemInfo,
 * PoEGlobals.tChipInfo and the CONTROLS_PoEMng.CtrlExist and CtrlInit flag sets.
 * StartupOperationsEnhanced queries each IC's device status, fills byArrPortsStatus, trims the
 * logical port count and computes paging values. It then fires the model-to-view events that build
 * the main form, and finally re-reads each IC's device status. UpdateTabsByByProduct reads
 * bBT_Product and bVelvonoProduct from tSystemInfo, so its output depends on those flags being
 * current when it runs.
 */
using Accessories_ns;
using Forms_ns;
using Globals_PoE_Enhanced_ns;
using Global_ns;
using System;
using System.Linq;
using System.Windows.Forms;
using EndPoint_ns;
namespace Models_ns
{
    public partial class Model : BaseModel
    {
        /// <summary>
        /// Builds the tab visibility set and sProductTitle for a product, reading the BT and
        /// Velvono flags from PoEGlobals.tSystemInfo. The family product argument plays no part in
        /// the result.
        /// </summary>
        private void UpdateTabsByByProduct(PoE_PRODUCTS_e Product, PoE_FAMILY_PRODUCTS_e familyProduct, bool VelvonoProduct)
        {
            try
            {
                // Every flag is cleared first, so any tab not switched on later stays hidden. The
                // per-tab assignments below must come after this call or it would overwrite them.
                CONTROLS_PoEMng.CtrlExist.Set(false);
                this.bIsSupport_PL_Group = false;

                // Each POH/BT pair is exclusive. On a BT product only the BT port, interrupt, port
                // parameter, LLDP and CDP tabs exist; otherwise only the POH port and interrupt
                // tabs exist.
                CONTROLS_PoEMng.CtrlExist.bTabPortsPOH_Exist = !PoEGlobals.tSystemInfo.bBT_Product;
                CONTROLS_PoEMng.CtrlExist.bTabPortsBT_Exist = PoEGlobals.tSystemInfo.bBT_Product;
                CONTROLS_PoEMng.CtrlExist.bTabInterruptPOH_Exist = !PoEGlobals.tSystemInfo.bBT_Product;
                CONTROLS_PoEMng.CtrlExist.bTtabInterruptBT_Exist = PoEGlobals.tSystemInfo.bBT_Product;
                CONTROLS_PoEMng.CtrlExist.bTabBT_Port_parameters_Exist = PoEGlobals.tSystemInfo.bBT_Product;
                CONTROLS_PoEMng.CtrlExist.bTabLLDPBTExist = PoEGlobals.tSystemInfo.bBT_Product;
                CONTROLS_PoEMng.CtrlExist.bTabCDPBTExist = PoEGlobals.tSystemInfo.bBT_Product;

                switch (Product)
                {
                    // PD69004p has its own branch. It uses a fixed title instead of
                    // GetProductTitle and is the only product given the 48-port 4P matrix tab.
                    case PoE_PRODUCTS_e.PD69004p:
                        sProductTitle = "High Power";

                        //Common to all High power products
                        //******************************************************************
                        CONTROLS_PoEMng.CtrlExist.bTabPM_Exist = true;     //Port Manager tab
                        CONTROLS_PoEMng.CtrlExist.bTabIC_StatusExist = true;
                        CONTROLS_PoEMng.CtrlExist.bTabMatrix4P_48_Exist = true;           //physical ports in a logical port's teams
                        CONTROLS_PoEMng.CtrlExist.bTabPPLExist = true;   //Port Power limit
                        CONTROLS_PoEMng.CtrlExist.bTabPriorityExist = true;
                        break;

                    case PoE_PRODUCTS_e.PD69000:
                    case PoE_PRODUCTS_e.PD63012a:
                    case PoE_PRODUCTS_e.PD69008p:
                    case PoE_PRODUCTS_e.PD69000P2:
                    case PoE_PRODUCTS_e.PD69000HC4:
                    case PoE_PRODUCTS_e.PD69008p5S_Plus_8S:
                    case PoE_PRODUCTS_e.PD69104p:
                    case PoE_PRODUCTS_e.PD69124phm:
                    case PoE_PRODUCTS_e.PD69204p:
                    case PoE_PRODUCTS_e.PD69224DM:
                    case PoE_PRODUCTS_e.PD69012PM:
                    case PoE_PRODUCTS_e.PD69012DM:
                    case PoE_PRODUCTS_e.PD69210_or_69220_BT:
                    case PoE_PRODUCTS_e.PD69210_or_69220_preBT:
                        // Every product in this case group gets its title from GetProductTitle and
                        // the same four base tabs (port manager, IC status, port power limit,
                        // priority).
                        sProductTitle = GetProductTitle(Product);

                        CONTROLS_PoEMng.CtrlExist.bTabPM_Exist = true;     //Port Manager tab
                        CONTROLS_PoEMng.CtrlExist.bTabIC_StatusExist = true;
                        CONTROLS_PoEMng.CtrlExist.bTabPPLExist = true;   //Port Power limit
                        CONTROLS_PoEMng.CtrlExist.bTabPriorityExist = true;

                        // Exactly one matrix tab is enabled per product here. The listed products
                        // get the 96 group 4P matrix. PD69000, PD63012a, PD69008p, PD69000P2,
                        // PD69000HC4 and PD69104p get the 96-port 2P matrix instead.
                        if ((Product == PoE_PRODUCTS_e.PD69008p5S_Plus_8S)
                                   || (Product == PoE_PRODUCTS_e.PD69124phm)
                                   || (Product == PoE_PRODUCTS_e.PD69204p)
                                   || (Product == PoE_PRODUCTS_e.PD69224DM)
                                   || (Product == PoE_PRODUCTS_e.PD69012PM)
                                   || (Product == PoE_PRODUCTS_e.PD69012DM)
                                   || (Product == PoE_PRODUCTS_e.PD69210_or_69220_BT)
                                   || (Product == PoE_PRODUCTS_e.PD69210_or_69220_preBT))
                            CONTROLS_PoEMng.CtrlExist.bTabMatrix4P_96_group_Exist = true;
                        else
                            CONTROLS_PoEMng.CtrlExist.bTabMatrix2P_96_Exist = true;

                        // This reads the global bVelvonoProduct flag, not the VelvonoProduct
                        // argument.
                        if (PoEGlobals.tSystemInfo.bVelvonoProduct)
                        {
                            // The TPPL tab depends only on the global Velvono flag, so it can
                            // appear for any product in this case group.
                            CONTROLS_PoEMng.CtrlExist.bTabTPPLExist = true;
                        }

                        if (PoEGlobals.tSystemInfo.bVelvonoProduct)  
                        {
                            // The derating tab is switched on optimistically and stays on only if
                            // reading individual mask 52 succeeds. Any exception from that read is
                            // swallowed and turns the tab back off.
                            CONTROLS_PoEMng.CtrlExist.bTabDeratingExist = true;
                            try
                            {
                                Get_Individual_Mask(52); //Check registers for support
                            }
                            catch
                            {
                                CONTROLS_PoEMng.CtrlExist.bTabDeratingExist = false;
                            }
                        } 

                        // This check runs after the Velvono block on purpose. For these three
                        // products it removes the port power limit and derating tabs even when the
                        // code above had just enabled them.
                        if (Product == PoE_PRODUCTS_e.PD69012PM || Product == PoE_PRODUCTS_e.PD69012DM || Product == PoE_PRODUCTS_e.PD69210_or_69220_BT) 
                        {
                            CONTROLS_PoEMng.CtrlExist.bTabPPLExist = false;
                            CONTROLS_PoEMng.CtrlExist.bTabDeratingExist = false;
                        }
                        
                        break;

                    //********************************************************
                    default:
                        // An unlisted product gets only a title. Its visible tabs are just the
                        // BT/POH ones set before the switch, plus the admin tabs below.
                        sProductTitle = "Undefined Mode";
                        break;
                }

                // Admin mode is checked after the product switch. The four diagnostic tabs are
                // therefore added for any product, including an undefined one.
                if (GlobalsGen.bAdminMode)
                {
                    CONTROLS_PoEMng.CtrlExist.bTabCommProtocolExist = true;
                    CONTROLS_PoEMng.CtrlExist.bTabTerminalExist = true;
                    CONTROLS_PoEMng.CtrlExist.bTabASICCommunicationErrorExist = true;
                    CONTROLS_PoEMng.CtrlExist.bTabIndividualMaskExist = true;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Starts from the enum member's own name and overrides it for three products only. For
        /// example, PD69104p gives "PD69104p", while PD69000P2 gives "PD69000".
        /// </summary>
        private string GetProductTitle(PoE_PRODUCTS_e product)
        {
            string title = product.ToString();

            switch (product)
            {
                case PoE_PRODUCTS_e.PD69000P2:
                    title = "PD69000";
                    break;

                case PoE_PRODUCTS_e.PD69210_or_69220_BT:
                    title = "PD69210 / PD69220 BT";
                    break;

                case PoE_PRODUCTS_e.PD69210_or_69220_preBT:
                    title = "PD69210 / PD69220 preBT";
                    break;
            }

            return title;
        }

        /// <summary>
        /// The function builds the "HW_Version" according to the product, the IC family prefix and the IC's number of ports.
        /// </summary>
        /// <returns>IC HW type string</returns>
        private string HW_Version(int IC_NumberOfPorts, int iPOE_FamilyPrefix)
        {
            try
            {
                // The outer switch is on the global product, not on a parameter, so the result
                // depends on tSystemInfo.eProduct being set. For example, product PD69104p with
                // prefix 8 and 4 ports returns "PD69104", and prefix 7 with 12 ports returns
                // "PD69012".
                switch (PoEGlobals.tSystemInfo.eProduct)
                {
                    case PoE_PRODUCTS_e.PD69000:
                    case PoE_PRODUCTS_e.PD63012a:
                    case PoE_PRODUCTS_e.PD69004p:
                        // In this older product group only a 12-port IC is named ("PD63012"). Any
                        // other port count, and the family prefix, are ignored and lead to the
                        // "PD" fallback.
                        if (IC_NumberOfPorts == 12)
                            return "PD63012";
                        break;

                    case PoE_PRODUCTS_e.PD69008p:
                    case PoE_PRODUCTS_e.PD69000P2:
                    case PoE_PRODUCTS_e.PD69000HC4:
                    case PoE_PRODUCTS_e.PD69008p5S_Plus_8S:
                    case PoE_PRODUCTS_e.PD69104p:
                    case PoE_PRODUCTS_e.PD69124phm:
                    case PoE_PRODUCTS_e.PD69204p:
                    case PoE_PRODUCTS_e.PD69224DM:
                    case PoE_PRODUCTS_e.PD69012PM:
                    case PoE_PRODUCTS_e.PD69012DM:
                    case PoE_PRODUCTS_e.PD69210_or_69220_BT:
                    case PoE_PRODUCTS_e.PD69210_or_69220_preBT:
                        // Each prefix accepts only certain port counts: 7 takes 4, 8 or 12; 8 and
                        // 9 take 4 or 8. Any other prefix/count pair breaks out to the "PD"
                        // fallback.
                        switch (iPOE_FamilyPrefix)
                        {
                            case 7:
                                switch (IC_NumberOfPorts)
                                {
                                    case 4:
                                        return "PD69004";

                                    case 8:
                                        return "PD69008";

                                    case 12:
                                        return "PD69012";
                                }
                                break;

                            case 8:
                                switch (IC_NumberOfPorts)
                                {
                                    case 4:
                                        return "PD69104";

                                    case 8:
                                        return "PD69108";
                                }
                                break;

                            case 9:
                                switch (IC_NumberOfPorts)
                                {
                                    case 4:
                                        return "PD69204";

                                    case 8:
                                        return "PD69208";
                                }
                                break;
                        }
                        break;
                    default:
                        // An unknown product only reports an error to the view. The method still
                        // returns "PD" rather than throwing.
                        GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_DISPLAY_ERROR_MSG, new object[] { "Product number is not valid: " + PoEGlobals.tSystemInfo.eProduct.ToString() });
                        break;
                }
                // This is the result for every unmatched combination.
                return "PD";
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Shows a modal information box with a single OK button. The caller is blocked until the
        /// user closes it, and the choice made does not affect what the method does.
        /// </summary>
        private void UserRecoveryDialog(string sCaptionMsg, string sMsg)
        {
            try
            {
                MsgBox tMsgBox = new MsgBox(sMsg, sCaptionMsg, MessageBoxIcon.Information);
                tMsgBox.SetButtons(new string[] { "OK" });
                tMsgBox.ShowDialog();
                DialogBoxResult eDialogBoxResult = tMsgBox.DialogBoxResult;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        private void StartupOperationsEnhanced()
        {
            try
            {
                // The 96x3 matrix is reallocated on every startup, so any earlier matrix contents
                // are dropped.
                PoEGlobals.tSystemInfo.byArrMatrix = new byte[96, 3];

                //Default values
                PoEGlobals.tSystemInfo.byPortStartIndex = 0;
                // The stop index is only a placeholder here; it is recomputed near the end from
                // the trimmed logical port count.
                PoEGlobals.tSystemInfo.byPortStopIndex = 0;
                // The POH ports tab is the default selected tab name, even on BT products.
                PoEGlobals.tSystemInfo.sSelectedTabName = "tabPortsPOH";

                //get ICs status
                for (byte byICid = 0; byICid < 12; byICid++)
                    PoEGlobals.tChipInfo[byICid].eChipState = CHIP_STATE_e.CHIP_STATUS_OK;

                // Sends the current auto-reset-detection setting to the view before any IC is
                // queried.
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_DISPLAY_AUTO_RESET_DETECTION, new object[] { GlobalsGen.bEnable_Auto_Reset_Detection });

                //------------------
                //IC init
                //------------------
                for (byte byICid = 0; byICid < PoEGlobals.tSystemInfo.iNumberOfICs; byICid++)
                {
                    // Each pass of this loop handles one IC from 0 to iNumberOfICs - 1. ICs with
                    // index below 12 that are not queried keep the OK state set just above.
                    try
                    {
                        PoE_Device_Status_t device_status;

                        // Device status is read through the endpoint using the shared tMsg buffer.
                        // A failed read throws into the catch below.
                        tPoEEnhancedEndPoint.Get_PoE_Device_Status(ref tMsg, byICid, out device_status);

                        // Only the low nibble of byDevice_Ports is validated; it must be 0, 4, 8
                        // or 12. For example, 0x06 fails the check, while 0x14 passes (low nibble
                        // 4) and is stored in iHW as 20.
                        if ((device_status.tDevice_Found.byDevice_Ports & (byte)0x0f) != 0
                            && (device_status.tDevice_Found.byDevice_Ports & (byte)0x0f) != 4
                            && (device_status.tDevice_Found.byDevice_Ports & (byte)0x0f) != 8
                            && (device_status.tDevice_Found.byDevice_Ports & (byte)0x0f) != 12
                            )
                        {
                            // The message is built before the port field is zeroed, so it shows
                            // the raw value the IC reported.
                            string sMsg = "Error: IC# " + byICid.ToString() + " number of HW ports: " + device_status.tDevice_Found.byDevice_Ports.ToString();
                            // Zeroing here makes iHW record 0 ports for an IC whose reported port
                            // count is invalid.
                            device_status.tDevice_Found.byDevice_Ports = 0;
                            // The dialog is modal, so startup pauses on each faulty IC until the
                            // user confirms.
                            UserRecoveryDialog("IC HW error", sMsg);
                        }

                        //****************
                        PoEGlobals.tChipInfo[byICid].bAT_Hardware_compatibility = ((((device_status.byMIP_data >> 2) & 3) == 1) ? true : false);
                       
                        //----------
                        PoEGlobals.tChipInfo[byICid].bAT_ASIC_actual_status = ((((device_status.byMIP_data >> 4) & 3) == 1) ? true : false);
                        // The raw device status number is kept both as text and as an int,
                        // alongside the mapped chip state set below.
                        PoEGlobals.tChipInfo[byICid].sStatus = device_status.byDevice_status.ToString();
                        PoEGlobals.tChipInfo[byICid].iStatusNumber = device_status.byDevice_status;
                        PoEGlobals.tChipInfo[byICid].iHW = device_status.tDevice_Found.byDevice_Ports;

                        // Status 0 maps to OK and 4 to NOVAR; any other value is an error. This
                        // overrides the OK default written before the loop.
                        if (device_status.byDevice_status == 0)
                            PoEGlobals.tChipInfo[byICid].eChipState = CHIP_STATE_e.CHIP_STATUS_OK;
                        else if (device_status.byDevice_status == 4)
                            PoEGlobals.tChipInfo[byICid].eChipState = CHIP_STATE_e.CHIP_STATUS_NOVAR;
                        else
                            PoEGlobals.tChipInfo[byICid].eChipState = CHIP_STATE_e.CHIP_STATUS_ERR;

                        // Communication status is checked per IC, after its chip state has been
                        // stored.
                        checkCommStatus(device_status.byCommStatus, byICid);
                    }
                    catch (Exception exc)
                    {
                        // A message box is shown only when IC 0 fails. Any IC's failure is
                        // rethrown, which stops the loop so later ICs are never read.
                        if (byICid == 0)
                        {
                            AccessoriesGlobal.ShowMessageBox("PoE Device #0 error" + Environment.NewLine + exc.Message, "Program Message",
                                                             MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        throw exc;
                    }
                }

                // Sets the port count bound and the highest telemetry status index for each
                // product. The telemetry value is an inclusive index into PortStatusAT, which has
                // ten entries. For example, 9 reads all ten status types, 5 reads six and 4 reads
                // five.
                switch (PoEGlobals.tSystemInfo.eProduct)
                {
                    case PoE_PRODUCTS_e.PD69004p:
                        PoEGlobals.tSystemInfo.byLastPortIndex = 48;
                        PoEGlobals.tSystemInfo.byLastPortIndexTelemetry = 4;
                        break;

                    case PoE_PRODUCTS_e.PD69000:
                    case PoE_PRODUCTS_e.PD63012a:
                    case PoE_PRODUCTS_e.PD69008p:
                    case PoE_PRODUCTS_e.PD69000P2:
                    case PoE_PRODUCTS_e.PD69000HC4:
                    case PoE_PRODUCTS_e.PD69008p5S_Plus_8S:
                    case PoE_PRODUCTS_e.PD69104p:
                        PoEGlobals.tSystemInfo.byLastPortIndex = 96;
                        PoEGlobals.tSystemInfo.byLastPortIndexTelemetry = 9;
                        break;

                    //*************
                    case PoE_PRODUCTS_e.PD69124phm:
                    case PoE_PRODUCTS_e.PD69204p:
                    case PoE_PRODUCTS_e.PD69224DM:
                    //PoE+ DM
                    case PoE_PRODUCTS_e.PD69012PM:
                    case PoE_PRODUCTS_e.PD69012DM:
                    //BT POE
                    case PoE_PRODUCTS_e.PD69210_or_69220_BT:
                    case PoE_PRODUCTS_e.PD69210_or_69220_preBT:
                        PoEGlobals.tSystemInfo.byLastPortIndex = 48;
                        PoEGlobals.tSystemInfo.byLastPortIndexTelemetry = 5;
                        break;

                    //*************
                    default:
                        // An unknown product fires a program-exit request to the view, but the
                        // method does not return here. The remaining startup steps still run.
                        GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_SHOW_WRONG_PRODUCT_ERROR, null);
                        AccessoriesGlobal.ShowMessageBox("Unknown PoE product number: " + PoEGlobals.tSystemInfo.eProduct.ToString() + Environment.NewLine
                                                         + "program will be closed", "Program Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_DO_PROGRAM_EXIT, new object[] { true });
                        break;
                }

                // All 96 slots start at 0xff. Slots that no query fills keep 0xff, which also
                // stops the trimming loop below.
                PoEGlobals.tSystemInfo.byArrPortsStatus = new byte[96];
                byte byPortIndex;

                for (byPortIndex = 0; byPortIndex < 96; byPortIndex++)
                    PoEGlobals.tSystemInfo.byArrPortsStatus[byPortIndex] = 0xff;

                // The order of this array fixes which status type is read in each pass of the
                // non-BT loop, so it must match the byArrTmpPortStatusIndex offsets.
                PortsStatus_e[] PortStatusAT = new PortsStatus_e[] { PortsStatus_e.PORT_STATUS_AF,PortsStatus_e.PORT_STATUS_PRTOCOL,PortsStatus_e.PORT_STATUS_POWER_OVRLOAD,
                                                                     PortsStatus_e.PORT_STATUS_DENIED_CUR,PortsStatus_e.PORT_STATUS_POWER_FAULT,PortsStatus_e.PORT_STATUS_PM_BT_IPCLASS,
                                                                     PortsStatus_e.PORT_STATUS_PM_BT_IPTPL,PortsStatus_e.PORT_STATUS_PM_BT_PHYSICAL,PortsStatus_e.PORT_STATUS_PM_BT_CLASS_PD,PortsStatus_e.PORT_STATUS_PM_BT_PP_FAULT};

                // BT products are read one port at a time, for ports 0 to byLastPortIndex - 1.
                // Each result goes straight into its own slot.
                if (PoEGlobals.tSystemInfo.bBT_Product)
                {
                    for (byPortIndex = 0; byPortIndex < PoEGlobals.tSystemInfo.byLastPortIndex; byPortIndex++)
                    {
                        BT_Port_Status_t BT_Port_Status = new BT_Port_Status_t();

                        tPoEEnhancedEndPoint.Get_BT_Port_Status(byPortIndex, ref BT_Port_Status);

                        PoEGlobals.tSystemInfo.byArrPortsStatus[byPortIndex] = BT_Port_Status.PortStatus;
                    }
                }
                else
                {
                    //Physical ports: [0] -10, [1] - 11, [2] -20, [3] - 21, [4] 30, [5] - 31, [6] - 40, [7] - 41, [8] - 50, [9] - 51
                    //Logical ports:  [0] - 0 ... [11], [1] - 12 ... [23], [4] - 48 ... [48]
                    for (byPortIndex = 0; byPortIndex <= PoEGlobals.tSystemInfo.byLastPortIndexTelemetry; byPortIndex++)
                    {
                        // Non-BT products are read one status type per call, and each call returns
                        // up to iNumberOfValidPorts values. Those values are placed from the
                        // offset byArrTmpPortStatusIndex[byPortIndex]. For example, offset 12 with
                        // index 3 writes slot 15, but only if 15 < byLastPortIndex.
                        t_Ports_11ports returnVal = new t_Ports_11ports();
                        tPoEEnhancedEndPoint.Get_All_Ports_Status(ref tMsg, PortStatusAT[byPortIndex], ref returnVal);

                        for (byte byPortIndex1 = 0; byPortIndex1 < returnVal.iNumberOfValidPorts; byPortIndex1++)
                        {
                            // The check bounds the absolute slot, the offset plus this index.
                            if (PoEGlobals.tSystemInfo.byLastPortIndex > byPortIndex1 + PoEGlobals.tSystemInfo.byArrTmpPortStatusIndex[byPortIndex])
                                PoEGlobals.tSystemInfo.byArrPortsStatus[byPortIndex1 + PoEGlobals.tSystemInfo.byArrTmpPortStatusIndex[byPortIndex]] = (byte)returnVal.iArr[byPortIndex1];
                        }
                    }
                }

                // 96 is a default. Each known product overwrites it in the switch below, and for
                // an unknown product it stays 96.
                PoEGlobals.tSystemInfo.byNumberOfLogicalPorts = 96;

                switch (PoEGlobals.tSystemInfo.eProduct)
                {
                    case PoE_PRODUCTS_e.PD69000:
                    case PoE_PRODUCTS_e.PD63012a:
                    case PoE_PRODUCTS_e.PD69008p:
                    case PoE_PRODUCTS_e.PD69000P2:
                    case PoE_PRODUCTS_e.PD69000HC4:
                    case PoE_PRODUCTS_e.PD69008p5S_Plus_8S:
                    case PoE_PRODUCTS_e.PD69104p:
                        // For this product group the REL5 flag alone decides between 96 and 48
                        // logical ports.
                        if (PoEGlobals.tSystemInfo.bREL5)
                        {
                            PoEGlobals.tSystemInfo.byNumberOfLogicalPorts = 96;
                        }
                        else
                        {
                            PoEGlobals.tSystemInfo.byNumberOfLogicalPorts = 48;
                        }

                        break;

                    //*************
                    case PoE_PRODUCTS_e.PD69004p:
                    case PoE_PRODUCTS_e.PD69124phm:
                    case PoE_PRODUCTS_e.PD69204p:
                    case PoE_PRODUCTS_e.PD69224DM:
                    case PoE_PRODUCTS_e.PD69012PM:
                    case PoE_PRODUCTS_e.PD69012DM:
                    case PoE_PRODUCTS_e.PD69210_or_69220_BT:
                    case PoE_PRODUCTS_e.PD69210_or_69220_preBT:
                        // The high-power, PoE+ DM and BT products are all limited to 48 logical
                        // ports.
                        PoEGlobals.tSystemInfo.byNumberOfLogicalPorts = 48;
                        break;

                    default:
                        GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_SHOW_WRONG_PRODUCT_ERROR, null);
                        AccessoriesGlobal.ShowMessageBox("Unknown PoE product number: " + PoEGlobals.tSystemInfo.eProduct.ToString() + Environment.NewLine
                                                         + "program will be closed", "Program Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_DO_PROGRAM_EXIT, new object[] { true });
                        break;
                }

                // The maximum port count is copied before the trimming loop, so it keeps the
                // untrimmed count even if trailing ports are removed.
                PoEGlobals.byMAX_NUMBER_OF_PORTS = PoEGlobals.tSystemInfo.byNumberOfLogicalPorts;

                //Wrong product determination or PD mode 
                int i = PoEGlobals.tSystemInfo.byNumberOfLogicalPorts;
                // Walks down from the top port and drops each trailing port whose status is 0x0c,
                // 0x11 or 0x12, stopping at the first other status. For example, with 48 ports
                // where ports 47 to 40 read 0x12 and port 39 does not, the count becomes 40. If
                // every port matches, it can reach 0.
                for (int iPortCounter = i - 1; iPortCounter >= 0; iPortCounter--)
                {
                    //PORT_STATUS_9006S5_Wrong_HW - 0x0c
                    //PORT_STATUS_WRONG_FAMILY_PRODUCT_TYPE - 0x11
                    //PORT_STATUS_PD_MODE - 0x12
                    if ((PoEGlobals.tSystemInfo.byArrPortsStatus[iPortCounter] == 0x0c)
                       || (PoEGlobals.tSystemInfo.byArrPortsStatus[iPortCounter] == 0x11)
                       || (PoEGlobals.tSystemInfo.byArrPortsStatus[iPortCounter] == 0x12 ))
                        PoEGlobals.tSystemInfo.byNumberOfLogicalPorts--;
                    else break;
                }

                // The start index is 0 from the defaults above. With fewer ports than one screen,
                // the stop is the last port (5 ports give stop 4). Otherwise the stop is start
                // plus page size minus 1.
                if (PoEGlobals.tSystemInfo.byNumberOfLogicalPorts > 0)
                {
                    if (PoEGlobals.tSystemInfo.byNumberOfLogicalPorts < PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN)
                        PoEGlobals.tSystemInfo.byPortStopIndex = (byte)(PoEGlobals.tSystemInfo.byNumberOfLogicalPorts - 1);
                    else PoEGlobals.tSystemInfo.byPortStopIndex = (byte)(PoEGlobals.tSystemInfo.byPortStartIndex + (PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN - 1));
                }
                else
                {
                    // Zero remaining ports is reported to the view but does not stop startup. The
                    // paging values below are computed from 0.
                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_DISPLAY_ERROR_MSG, new object[] { "No ports detected" });
                    PoEGlobals.tSystemInfo.byPortStopIndex = 0;
                }

                // The button count is the number of full pages and the remainder is the size of
                // the last partial page. For example, 40 ports with a page size of 12 give 3
                // buttons and 4 ports in the last one.
                PoEGlobals.tSystemInfo.byNumberOfbuttons = Convert.ToByte(PoEGlobals.tSystemInfo.byNumberOfLogicalPorts / PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN);
                PoEGlobals.tSystemInfo.byNumberOfPortsInLastButton = Convert.ToByte(PoEGlobals.tSystemInfo.byNumberOfLogicalPorts % PoEGlobals.iNUMBER_OF_PORTS_PER_SCREEN);

                //-----------------
                //Draw the main window, selecting tab with ports (port manager or at)
                //-----------------
                CONTROLS_PoEMng.CtrlInit.Set(true);

                //Presentation of form controls
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_SET_NUMBER_OF_PORTS, null);

                // The view receives the trimmed port count and both paging values. They must be
                // final before this event fires, and the device status re-read that follows
                // happens only after the main form design event.
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_SET_NUMBER_OF_PORTS_PARAMETERS, new object[] {   PoEGlobals.tSystemInfo.byNumberOfLogicalPorts,
                                                                                                                                    PoEGlobals.tSystemInfo.byNumberOfbuttons,
                                                                                                                                    PoEGlobals.tSystemInfo.byNumberOfPortsInLastButton});

                //Action to all registered users of this event - before building tabPortsPOH or tabPortsBT
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.MODEL_TRANSMIT_AFTER_MAIN_FORM_DESIGN, null);

                //Reading all eports' data, from device
                for (byte icid = 0; icid < PoEGlobals.tSystemInfo.iNumberOfICs; icid++)
                    Get_PoE_Device_Status(icid, true);
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
