/*
 * Handles the view's enhanced-mode PoE requests. A handler method takes an object[] of arguments,
 * unboxes them, calls tPoEEnhancedEndPoint to read or write per-port settings, and fires
 * ModelToView events that show the results and a status message. Handlers return true on success.
 * If an exception is thrown inside their try block, they pass it to CheckExceptionTimeout and
 * return false. The void worker methods rethrow, so their failures end in the calling handler.
 * Port loops run over either byNumberOfLogicalPorts or byMAX_NUMBER_OF_PORTS. Flags in tSystemInfo
 * and bIsGen4VersionNew choose which endpoint call is used, and matrix setters stage per-port
 * values before calling Program_Global_Matrix.
 */
using System;


using System.Linq;




namespace Models_ns

{
    public partial class Model : BaseModel

    {

        #region Enhanced Mode BT LLDP PD Request Members

        /// <summary>
        /// Applies one LLDP PD request either to the port in slot 0 or to every logical port.
        /// objArgsArr must hold a boxed byte, a BT_LLDP_PD_Req_t and a boxed bool. Unboxing needs
        /// the exact boxed type, so a boxed int in slot 0 throws InvalidCastException, and the
        /// catch below turns that into a false return.
        /// </summary>
        private bool Set_BT_LLDP_PD_Req(object[] objArgsArr)

        {

            try

            {

                byte byPortNumber = (byte)objArgsArr[0];

                Globals_PoE_Enhanced_ns.BT_LLDP_PD_Req_t PD_Req = (Globals_PoE_Enhanced_ns.BT_LLDP_PD_Req_t)objArgsArr[1];

                bool bSetToAllPorts = (bool)objArgsArr[2];



                if (bSetToAllPorts)

                {

                    // When bSetToAllPorts is true, byPortNumber is read but not used, and the same
                    // request goes to ports 0 through byNumberOfLogicalPorts - 1. With zero
                    // logical ports the loop does nothing and the success message is still
                    // written.
                    for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; i++)

                    {

                        // The three power fields are cast to ushort before the call. The cable
                        // length and L2 configuration come from the tBytes view of the same
                        // request value.
                        tPoEEnhancedEndPoint.Set_BT_Lldp_Pd_Req(i, (ushort)PD_Req.PD_Req_Power_Single_dW, (ushort)PD_Req.PD_Req_Power_Dual_A_dW,

                                                              (ushort)PD_Req.PD_Req_Power_Dual_B_dW, PD_Req.tBytes.Cable_Length_Req, PD_Req.tBytes.L2_CFG);

                    }



                    // This message is written once, after the whole loop. An exception on any port
                    // skips it and all later ports, while ports written before the failure keep
                    // their new values.
                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Set All BT port LLDP PD Request operation succeed" });

                }

                else

                {

                    tPoEEnhancedEndPoint.Set_BT_Lldp_Pd_Req(byPortNumber, (ushort)PD_Req.PD_Req_Power_Single_dW, (ushort)PD_Req.PD_Req_Power_Dual_A_dW,

                                                          (ushort)PD_Req.PD_Req_Power_Dual_B_dW, PD_Req.tBytes.Cable_Length_Req, PD_Req.tBytes.L2_CFG);

                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Set BT port LLDP PD Request operation succeed" });

                }



                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

        }



        /// <summary>
        /// Follows the same single-port or all-ports flow as the LLDP handler, but for a
        /// BT_CDP_PD_Req_t. Its tBytes fields (five request power bytes plus Pw4 and Pw3_Pw0) are
        /// passed to the endpoint unchanged.
        /// </summary>
        private bool Set_BT_CDP_PD_Req(object[] objArgsArr)

        {

            try

            {

                byte byPortNumber = (byte)objArgsArr[0];

                Globals_PoE_Enhanced_ns.BT_CDP_PD_Req_t PD_Req = (Globals_PoE_Enhanced_ns.BT_CDP_PD_Req_t)objArgsArr[1];

                bool bSetToAllPorts = (bool)objArgsArr[2];



                if (bSetToAllPorts)

                {

                    for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; i++)

                    {

                        tPoEEnhancedEndPoint.Set_BT_Cdp_Pd_Req(i, PD_Req.tBytes.PD_Request_Power0, PD_Req.tBytes.PD_Request_Power1,

                                                     PD_Req.tBytes.PD_Request_Power2, PD_Req.tBytes.PD_Request_Power3, PD_Req.tBytes.PD_Request_Power4,

                                                     PD_Req.tBytes.Pw4, PD_Req.tBytes.Pw3_Pw0);

                    }

                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Set All BT port CDP PD Request operation succeed" });

                }

                else

                {

                    tPoEEnhancedEndPoint.Set_BT_Cdp_Pd_Req(byPortNumber, PD_Req.tBytes.PD_Request_Power0, PD_Req.tBytes.PD_Request_Power1,

                                                          PD_Req.tBytes.PD_Request_Power2, PD_Req.tBytes.PD_Request_Power3, PD_Req.tBytes.PD_Request_Power4,

                                                          PD_Req.tBytes.Pw4, PD_Req.tBytes.Pw3_Pw0);

                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Set BT port CDP PD Request operation succeed" });

                }



                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

        }



        /// <summary>
        /// Writes one byte setting either to byPortNumber or to every logical port, using the same
        /// bSetToAllPorts switch as the two PD request handlers above.
        /// </summary>
        private bool Set_BT_CDP_PwrUp_Alt_B(object[] objArgsArr)

        {

            // These unboxing casts sit before the try. A missing or wrongly typed argument
            // therefore throws out of this method to its caller, instead of reaching
            // CheckExceptionTimeout and a false return as in the other handlers.
            byte byPortNumber = (byte)objArgsArr[0];

            byte byPwrUp_Alt_B = (byte)objArgsArr[1];

            bool bSetToAllPorts = (bool)objArgsArr[2];



            try

            {

                if (bSetToAllPorts)

                {

                    for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; i++)

                    {

                        tPoEEnhancedEndPoint.Set_BT_Cdp_PwrUp_Alt_B(i, byPwrUp_Alt_B);

                    }

                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Set ALL BT Port CDP PowerUp ALT-B operation succeed" });

                }

                else

                {

                    tPoEEnhancedEndPoint.Set_BT_Cdp_PwrUp_Alt_B(byPortNumber, byPwrUp_Alt_B);

                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Set CDP Port PowerUp ALT-B operation succeed" });

                }



                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

        }

        #endregion



        #region Enhanced Mode Get Interrupt Mask Members

        /// <summary>
        /// Get_Interrupt_Mask is another Model method. The success message is written only if it
        /// returns without throwing.
        /// </summary>
        private bool GetInterruptMask(object[] objArgsArr)

        {

            try

            {

                Get_Interrupt_Mask();

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Get Interrupt Mask operation succeed" });

                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

        }



        private bool GetInterruptEvents(object[] objArgsArr)

        {

            try

            {

                // The tSystemInfo flag decides which one-shot reader runs. Exactly one of the two
                // is called for each request.
                if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bSupportPorsEventCause)

                    Get_Ports_Events_Cause_InterruptEvents_ONCE();

                else

                    Get_System_Status_InterruptEvents_ONCE();



                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Get Interrupt Events succeed" });

                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

        }



        #endregion



        #region Enhanced Mode Set Matrix from EPL members



        /// <summary>
        /// Handler for the HiP matrix that uses two physical numbers per port. It splits the view's
        /// numbers, writes them port by port, and then applies them with Program_Global_Matrix.
        /// </summary>
        private bool SetGlobalMatrixHiPDraverex(object[] objArgsArr)

        {

            try

            {

                // The matching vtStopWaitCursor is in the finally block, so the cursor is stopped
                // on success, on a caught exception and on an early return.
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtShowWaitCursor, null);



                byte[][] byPortsPhysicalNumber = (byte[][])objArgsArr[0];

                // byte[][] would also convert to object[] through array covariance, but the exact
                // byte[][] overload is the better match. This call therefore binds to the worker
                // below, not back to this handler.
                SetGlobalMatrixHiPDraverex(byPortsPhysicalNumber);

                // Reached only after every port has been written. If the worker throws partway
                // through, Program_Global_Matrix is skipped.
                tPoEEnhancedEndPoint.Program_Global_Matrix();

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Set Matrix succeed" });



                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

            finally

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtStopWaitCursor, null);

            }

        }



        /// <summary>
        /// Splits each physical port number into a quotient and a remainder of 12. Input row 0
        /// gives the first pair and row 1 gives the second. For example, 30 gives 30 / 12 = 2 and
        /// 30 % 12 = 6. Both rows must have at least byNumberOfLogicalPorts entries, or indexing
        /// throws.
        /// </summary>
        private void SetGlobalMatrixHiPDraverex(byte[][] byPortsPhysicalNumber)

        {

            try

            {

                // byArrMatrixChip holds four values per logical port: [0] and [1] come from input
                // row 0, and [2] and [3] come from input row 1.
                byte[][] byArrMatrixChip = new byte[4][];

                for (int i = 0; i < 4; i++)

                    byArrMatrixChip[i] = new byte[Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byNumberOfLogicalPorts];



                for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; i++)

                {

                    // Integer division keeps every result within Convert.ToByte's range. The
                    // largest byte input, 255, gives a quotient of 21 and a remainder of 3.
                    byArrMatrixChip[0][i] = Convert.ToByte(byPortsPhysicalNumber[0][i] / 12);

                    byArrMatrixChip[1][i] = Convert.ToByte(byPortsPhysicalNumber[0][i] % 12);



                    byArrMatrixChip[2][i] = Convert.ToByte(byPortsPhysicalNumber[1][i] / 12);

                    byArrMatrixChip[3][i] = Convert.ToByte(byPortsPhysicalNumber[1][i] % 12);



                    // update Active Matrix

                    tPoEEnhancedEndPoint.Set_Physical_Port_Number_from_Active_Matrix_for_HiP(i, byArrMatrixChip[0][i], byArrMatrixChip[1][i], byArrMatrixChip[2][i],

                                                                         byArrMatrixChip[3][i]);

                }

            }

            catch (Exception e)

            {

                // Rethrows so that the calling handler's catch reports the failure and returns
                // false.
                throw e;

            }

        }



        /// <summary>
        /// Reads back the active matrix through the one-shot reader below. Success is reported only
        /// if that reader finishes every port without throwing.
        /// </summary>
        private bool GetGlobalMatrixHiPDraverex(object[] objArgsArr)

        {

            try

            {

                Get_Physical_Port_Number_from_Active_Matrix_HiP_Draverex_ONCE();

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Get Matrix succeed" });

                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

        }



        /// <summary>
        /// For each of the byMAX_NUMBER_OF_PORTS ports, reads four values and stores a pair flag in
        /// byArrMatrix column 2. Columns 0 and 1 get two combined physical numbers. Each port's row
        /// is then sent to the view. The combining reverses the setter's split: values 2 and 6 give
        /// 6 + 2 * 12 = 30.
        /// </summary>
        private void Get_Physical_Port_Number_from_Active_Matrix_HiP_Draverex_ONCE()

        {

            try // Get_Physical_Port_Number_from_Active_Matrix

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtShowWaitCursor, null);



                for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.byMAX_NUMBER_OF_PORTS; i++)

                {

                    byte byPhysical0, byPhysical1, byPhysical2, byPhysical3;

                    // tMsg is an instance field passed by ref to every read, so each port's read
                    // goes through the same message object.
                    tPoEEnhancedEndPoint.Get_Physical_Port_Number_from_Active_Matrix_for_HiP(ref tMsg, i, out byPhysical0, out byPhysical1, out byPhysical2, out byPhysical3);



                    // clear pairs counter

                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 2] = 0;



                    // Validate that status is OK

                    bool bValidChips0 = (byPhysical0 < 8);

                    // A chip index of 8 or more fails this test. Because && short-circuits,
                    // tChipInfo is never indexed with such a value in the conditions below.
                    bool bValidChips1 = (byPhysical2 < 8);



                    // A channel counts as valid when three things hold: its chip index is below 8,
                    // its second value is below that chip's iHW, and the chip's sStatus is "OK",
                    // "New" or "Diff". This outer test passes if either channel is valid.
                    if ((bValidChips0 && (byPhysical1 < Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical0].iHW) &&

                        ((Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical0].sStatus == "OK") || (Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical0].sStatus == "New") || (Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical0].sStatus == "Diff"))) ||

                        (bValidChips1 && (byPhysical3 < Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical2].iHW) &&

                        ((Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical2].sStatus == "OK") || (Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical2].sStatus == "New") || (Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical2].sStatus == "Diff"))))

                    {

                        // This inner test requires both channels to be valid. Only then is column
                        // 2 set to 1. With just one valid channel, the flag stays at the 0 written
                        // above.
                        bool bBothChannelsOk = (bValidChips0 && (byPhysical1 < Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical0].iHW) &&

                                                 ((Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical0].sStatus == "OK") || (Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical0].sStatus == "New") || (Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical0].sStatus == "Diff"))) &&

                                                                  (bValidChips1 && (byPhysical3 < Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical2].iHW) &&

                                                                 ((Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical2].sStatus == "OK") || (Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical2].sStatus == "New") || (Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[byPhysical2].sStatus == "Diff")));

                        if (bBothChannelsOk)

                            Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 2] = 1; // new pair

                    }



                    // Physical0

                    if (byPhysical0 > 11 || byPhysical1 > 11)

                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 0] = 0xFF;

                    else

                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 0] = Convert.ToByte(byPhysical1 + (byPhysical0 * 12));



                    // Column 1 follows the same rule as column 0. If either value exceeds 11 it
                    // holds 0xFF; otherwise it holds the combined number, so 1 and 11 give 11 + 1
                    // * 12 = 23. This range check is separate from the chip-status test, so a port
                    // can get a number while its pair flag is 0.
                    if (byPhysical2 > 11 || byPhysical3 > 11)

                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 1] = 0xFF;

                    else

                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 1] = Convert.ToByte(byPhysical3 + (byPhysical2 * 12));



                    // Each row is sent as soon as it is computed, so the view fills in port by
                    // port. An exception partway through leaves the earlier rows already shown.
                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtDisplayByPortMatrix,

                                                                     new object[] { i,

                                                                 Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 0], Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 1] });

                }

            }

            catch (Exception e)

            {

                // Rethrows after the finally block stops the cursor, so the handler's catch
                // receives the exception.
                throw e;

            }

            finally

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtStopWaitCursor, null);

            }

        }

        #endregion



        #region PD69000 HiP Matrix

        /// <summary>
        /// Handler for the PD69000 HiP matrix. It passes three rows of per-port values to
        /// Set_Temporary_Matrix and then applies them with Program_Global_Matrix.
        /// </summary>
        private bool SetGlobalMatrixPD69000HiP(object[] objArgsArr)

        {

            try

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtShowWaitCursor, null);



                byte[][] byPortsPhysicalNumber = (byte[][])objArgsArr[0];

                // As with the other matrix handler, the exact byte[][] overload wins over the
                // object[] one, so this call binds to the worker.
                SetGlobalMatrixPD69000HiP(byPortsPhysicalNumber);

                tPoEEnhancedEndPoint.Program_Global_Matrix();

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Set Matrix succeed" });

                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

            finally

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtStopWaitCursor, null);

            }

        }



        /// <summary>
        /// Loops over byMAX_NUMBER_OF_PORTS, not over the logical port count, so all three input
        /// rows need at least that many entries. For port i, the values from rows 0, 1 and 2 at
        /// index i are passed unchanged.
        /// </summary>
        private void SetGlobalMatrixPD69000HiP(byte[][] byPortsPhysicalNumber)

        {

            try

            {

                // Update Temporary Matrix

                for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.byMAX_NUMBER_OF_PORTS; i++)

                {

                    tPoEEnhancedEndPoint.Set_Temporary_Matrix(i, byPortsPhysicalNumber[0][i], byPortsPhysicalNumber[1][i], byPortsPhysicalNumber[2][i]);

                }

            }

            catch (Exception e)

            {

                throw e;

            }

        }



        /// <summary>
        /// Reads the active matrix with the reader below, which also records the PL group of each
        /// port.
        /// </summary>
        private bool GetGlobalMatrixPD69000HiP(object[] objArgsArr)

        {

            try

            {

                Get_Physical_Port_Number_from_Active_Matrix_HiP_Velvono_ONCE();

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Get Matrix succeed" });

                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

        }



        /// <summary>
        /// For every port up to byMAX_NUMBER_OF_PORTS, reads two physical numbers and a PL group
        /// number, stores them in tSystemInfo, and sends the row with its group to the view. Here
        /// 0xFF from the device marks an unused channel. Unlike the Draverex reader, there is no
        /// range or chip-status check.
        /// </summary>
        private void Get_Physical_Port_Number_from_Active_Matrix_HiP_Velvono_ONCE()

        {

            try // Get_Physical_Port_Number_from_Active_Matrix

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtShowWaitCursor, null);



                for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.byMAX_NUMBER_OF_PORTS; i++)

                {

                    byte byPhysical0, byPhysical1, byPhysicalPLGroup;

                    tPoEEnhancedEndPoint.Get_Physical_Port_Number_from_Active_Matrix(ref tMsg, i, out byPhysical0, out byPhysical1, out byPhysicalPLGroup);



                    // Stored before any validity check, so the PL group is recorded for every port
                    // whatever its channel values are.
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrPL_GroupNumber[i] = byPhysicalPLGroup;



                    // clear pairs counter

                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 2] = 0;



                    // Physical0

                    bool bValidPhysical0 = (byPhysical0 != 0xFF);

                    bool bValidPhysicalp1 = (byPhysical1 != 0xFF);



                    // & evaluates both operands, which for two bool locals gives the same result
                    // as &&. The pair flag becomes 1 only when neither channel read back 0xFF.
                    if (bValidPhysical0 & bValidPhysicalp1)

                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 2] = 1; // new pair



                    // An invalid channel is written as 0xFF and a valid one as read, so column 0
                    // ends up equal to byPhysical0 in either case.
                    if (bValidPhysical0)

                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 0] = byPhysical0;

                    else

                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 0] = 0xFF;



                    // Physical1

                    if (bValidPhysicalp1)

                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 1] = byPhysical1;

                    else

                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 1] = 0xFF;



                    // Uses the PD69000 display event, which takes four values: port, both physical
                    // numbers and the PL group.
                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtDisplayByPortMatrixPD69000,

                                                                     new object[] { i,

                                                                  Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 0], Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 1],

                                                                  Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrPL_GroupNumber[i]

                                                                  });

                }

            }

            catch (Exception e)

            {

                throw e;

            }

            finally

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtStopWaitCursor, null);

            }

        }

        #endregion



        #region PD69000 Matrix

        /// <summary>
        /// Handler for the single-channel matrix. It takes one byte per logical port, fills the
        /// other two temporary matrix slots with a fixed value, and applies the result with
        /// Program_Global_Matrix.
        /// </summary>
        private bool SetGlobalMatrix96(object[] objArgsArr)

        {

            try

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtShowWaitCursor, null);



                // byte[] does not convert to object[], so the call below can only bind to the
                // byte[] overload.
                byte[] byPortsPhysicalNumber = (byte[])objArgsArr[0];

                SetGlobalMatrix96(byPortsPhysicalNumber);

                tPoEEnhancedEndPoint.Program_Global_Matrix();

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Set Matrix succeed" });

                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

            finally

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtStopWaitCursor, null);

            }

        }



        /// <summary>
        /// Only byPortsPhysicalNumber[i] comes from the caller, and the array must have at least
        /// byNumberOfLogicalPorts entries.
        /// </summary>
        private void SetGlobalMatrix96(byte[] byPortsPhysicalNumber)

        {

            try

            {

                // Update Temporary Matrix

                for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; i++)

                    tPoEEnhancedEndPoint.Set_Temporary_Matrix(i, byPortsPhysicalNumber[i], 0x4E, 0x4E); // 4Pair Port disable

            }



            catch (Exception e)

            {

                throw e;

            }

        }



        /// <summary>
        /// Reads the active matrix for all ports through the reader below and reports success only
        /// if it finishes.
        /// </summary>
        private bool GetGlobalMatrix96(object[] objArgsArr)

        {

            try

            {

                Get_Physical_Port_Number_from_Active_Matrix_ONCE();

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Get Matrix succeed" });

                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

        }



        /// <summary>
        /// Unlike the two HiP readers, this one only stores the PL group and clears the pair flag.
        /// Columns 0 and 1 of byArrMatrix keep whatever they held before.
        /// </summary>
        private void Get_Physical_Port_Number_from_Active_Matrix_ONCE()

        {

            try

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtShowWaitCursor, null);



                for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.byMAX_NUMBER_OF_PORTS; i++)

                {

                    byte byPhysical0, byPhysical1, byPhysicalPLGroup;

                    tPoEEnhancedEndPoint.Get_Physical_Port_Number_from_Active_Matrix(ref tMsg, i, out byPhysical0, out byPhysical1, out byPhysicalPLGroup);



                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrPL_GroupNumber[i] = byPhysicalPLGroup;



                    // clear pairs counter

                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byArrMatrix[i, 2] = 0;



                    // The device values go to the view as read, including any 0xFF, since no
                    // mapping is applied here.
                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtDisplayByPortMatrixPD69000,

                         new object[] { i,

                                                     byPhysical0, byPhysical1, byPhysicalPLGroup

                         });

                }

            }

            catch (Exception e)

            {

                throw e;

            }

            finally

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtStopWaitCursor, null);

            }

        }

        #endregion



        #region Enhanced Mode Set Ports priority members

        /// <summary>
        /// Picks the BT or non-BT priority reader from bBT_Product, then writes the status message.
        /// </summary>
        private bool GetPortsPriority_ONCE(object[] objArgsArr)

        {

            try

            {

                // The BT reader catches its own exceptions and reports them through its bool
                // result, which this call does not use. Failures there therefore do not reach this
                // method's catch.
                if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bBT_Product)

                    GetPortsPriorityAllPorts_ONCE_BT();

                else

                    GetPortsPriorityAllPorts_ONCE();

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Get Ports Priority succeed" });



                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

        }



        /// <summary>
        /// Reads each logical port's priority with Get_Port_Priority and sends the port index and
        /// priority to the view through vtDisplayByPortPriority.
        /// </summary>
        private void GetPortsPriorityAllPorts_ONCE()

        {

            try

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtShowWaitCursor, null);



                for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; i++)

                {

                    byte byPriority;



                    tPoEEnhancedEndPoint.Get_Port_Priority(ref tMsg, i, out byPriority);

                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtDisplayByPortPriority,

                                                                        new object[] {i,byPriority});

                }

            }

            catch (Exception e)

            {

                throw e;

            }

            finally

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtStopWaitCursor, null);

            }

        }



        /// <summary>
        /// Reads the whole BT_Port_Parameters_t for each port but sends only its Priority byte,
        /// using the same display event as the non-BT reader.
        /// </summary>
        private bool GetPortsPriorityAllPorts_ONCE_BT()

        {

            try

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtShowWaitCursor, null);



                for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; i++)

                {

                    // A new instance is created for each port, so each ref read starts from
                    // default values rather than the previous port's.
                    Globals_PoE_Enhanced_ns.BT_Port_Parameters_t BT_Port_Parameters = new Globals_PoE_Enhanced_ns.BT_Port_Parameters_t();



                    tPoEEnhancedEndPoint.Get_BT_Port_Parameters(i, ref BT_Port_Parameters);



                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtDisplayByPortPriority,

                                                                        new object[] { i,BT_Port_Parameters.tBytes.Priority });

                }



                return true;

            }

            catch (Exception e)

            {

                // Exceptions stop here and become a false return, unlike the non-BT reader, which
                // rethrows to its caller.
                CheckExceptionTimeout(e);

                return false;

            }

            finally

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtStopWaitCursor, null);

            }

        }



        /// <summary>
        /// Writes one priority per logical port from a byte[]. The BT path rewrites the full port
        /// parameters; the other path writes the priority directly.
        /// </summary>
        private bool SetPortsPriority_ONCE(object[] objArgsArr)

        {

            try

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtShowWaitCursor, null);



                // The array needs at least byNumberOfLogicalPorts entries. A shorter one throws
                // IndexOutOfRangeException in the worker, which ends up here as a false return.
                byte[] byPortsPriority = (byte[])objArgsArr[0];

                if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bBT_Product)

                {

                    SetPortsPriority_ONCE_BT(byPortsPriority);

                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Set BT Ports Priority succeed" });

                }

                else

                {

                    // byPortsPriority is byte[], so this binds to the worker overload and not to
                    // this handler.
                    SetPortsPriority_ONCE(byPortsPriority);

                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Set Ports Priority succeed" });

                }



                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

            finally

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtStopWaitCursor, null);

            }

        }



        /// <summary>
        /// Writes the priorities in port order, one Set_Port_Priority call per logical port. A
        /// failure stops at that port and rethrows.
        /// </summary>
        private void SetPortsPriority_ONCE(byte[] byPortsPriority)

        {

            try

            {

                for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; i++)

                    tPoEEnhancedEndPoint.Set_Port_Priority(i, byPortsPriority[i]);

            }

            catch (Exception e)

            {

                throw e;

            }

        }

        /// <summary>
        /// For each port, reads the current BT parameters and writes them back with only the
        /// priority replaced by byPortsPriority[i]. The read must come first so that the other four
        /// settings keep their present values.
        /// </summary>
        private void SetPortsPriority_ONCE_BT(byte[] byPortsPriority)

        {

            try

            {

                for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; i++)

                {

                    Globals_PoE_Enhanced_ns.BT_Port_Parameters_t BT_Port_Parameters = new Globals_PoE_Enhanced_ns.BT_Port_Parameters_t();



                    tPoEEnhancedEndPoint.Get_BT_Port_Parameters(i, ref BT_Port_Parameters);



                    tPoEEnhancedEndPoint.Set_BT_Port_Parameters(i, BT_Port_Parameters.tBytes.Port_Mode_CFG1,

                                                                    BT_Port_Parameters.tBytes.Port_Mode_CFG2,

                                                                    BT_Port_Parameters.tBytes.Port_Oper_Mode,

                                                                    BT_Port_Parameters.tBytes.Add_Power_For_Port_Mode,

                                                                    byPortsPriority[i]);

                }

            }

            catch (Exception e)

            {

                throw e;

            }

        }

        #endregion



        #region Enhanced Mode Get Port Power limit


        /// <summary>
        /// Thin handler around the reader below. The reader handles the wait cursor itself, so this
        /// handler does not.
        /// </summary>
        private bool GetPPL_and_TPPL_ONCE(object[] objArgsArr)

        {

            try

            {

                GetPPL_and_TPPL_ONCE();

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Get PPL and TPPL succeed" });



                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

        }



        /// <summary>
        /// Reads power limits for all logical ports and sends the port, PPL_or_EDPL_mw and TPPL to
        /// the view. Product type chooses the source: BT class data, the channel power limit, or
        /// the 4Pair port limit.
        /// </summary>
        private void GetPPL_and_TPPL_ONCE()

        {

            try

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtShowWaitCursor, null);



                for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; i++)

                {

                    // Both values are reset to 0 for each port. The BT branch sets only TPPL, so
                    // for BT products the first value reaches the view as 0.
                    Int32 PPL_or_EDPL_mw = 0, TPPL = 0;

                    

                    if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bBT_Product)

                    {

                        Globals_PoE_Enhanced_ns.BT_Port_Class_t BT_Port_Class = new Globals_PoE_Enhanced_ns.BT_Port_Class_t();

                        tPoEEnhancedEndPoint.Get_BT_Port_Class(i, ref BT_Port_Class);

                        // Multiplies the watt value by 1000 to get milliwatts, and the int cast
                        // drops any fraction. If TPPL_BT_W held 30.5, TPPL would be 30500.
                        TPPL = (int)(BT_Port_Class.TPPL_BT_W * 1000);

                    }

                    else

                    {

                        // && binds tighter than ||, so this branch runs for IngenuPOE products, or
                        // for PD69200 products when bIsGen4VersionNew is false. A PD69200 with
                        // bIsGen4VersionNew true, or any other product type, takes the 4Pair call.
                        if ((bIsGen4VersionNew == false) && (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.PD69200) ||

                            Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.IngenuPOE)

                        {

                            tPoEEnhancedEndPoint.Get_Port_Power_Limit(ref tMsg, i, out PPL_or_EDPL_mw, out TPPL);

                        }

                        else // 4Pair Ports from PD69208K

                        {

                            tPoEEnhancedEndPoint.Get_4Pair_Port_Power_Limit(ref tMsg, i, out PPL_or_EDPL_mw, out TPPL);

                        }

                    }



                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtDisplayByPortPPL_TPPL,

                                                                     new object[] { i,

                                                          PPL_or_EDPL_mw,TPPL});

                }

            }

            catch (Exception e)

            {

                throw e;

            }

            finally

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtStopWaitCursor, null);

            }

        }

        #endregion



        #region Enhanced Mode Set Port Power limit members



        /// <summary>
        /// Sets permanent power limits for all logical ports from a double[] of watts. Each entry
        /// is used for the port at the same index.
        /// </summary>
        private bool SetPPL(object[] objArgsArr)

        {

            try

            {

                double[] dPPL_w = (double[])objArgsArr[0];

                SetPortPowerLimit(dPPL_w);

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Set PPL succeed" });



                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

        }



        /// <summary>
        /// Sets one port's limit. objArgsArr must hold a boxed PPL_OR_TPPL_e, a boxed byte and a
        /// boxed double. The type selects a permanent or a temporary limit, and the product test
        /// selects channel or 4Pair calls.
        /// </summary>
        private bool SetSinglePort_PPL(object[] objArgsArr)

        {

            try

            {

                Globals_PoE_Enhanced_ns.PPL_OR_TPPL_e ePPL_or_TPPL_Type = (Globals_PoE_Enhanced_ns.PPL_OR_TPPL_e)objArgsArr[0];

                byte byPortNumber = (byte)objArgsArr[1];

                double dPPL_w = (double)objArgsArr[2];



                // Uses the same product test as the reader: IngenuPOE, or PD69200 with
                // bIsGen4VersionNew false.
                if ((bIsGen4VersionNew == false) && (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.PD69200) ||

                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.IngenuPOE)

                {

                    // Only PPL selects the permanent call. Any other enum value, including an
                    // out-of-range one, sets the temporary limit.
                    if (ePPL_or_TPPL_Type == Globals_PoE_Enhanced_ns.PPL_OR_TPPL_e.PPL)

                        tPoEEnhancedEndPoint.Set_Power_Limit_for_Channels(byPortNumber, dPPL_w);

                    else

                        tPoEEnhancedEndPoint.Set_Temporary_Power_Limit_for_Channels(byPortNumber, dPPL_w);

                }

                else // 4Pair Ports from PD69208K

                {

                    if (ePPL_or_TPPL_Type == Globals_PoE_Enhanced_ns.PPL_OR_TPPL_e.PPL)

                        tPoEEnhancedEndPoint.Set_Power_Limits_for_4Pair_Channels(byPortNumber, dPPL_w);

                    else

                        tPoEEnhancedEndPoint.Set_Temporary_Power_Limits_for_4Pair_Channels(byPortNumber, dPPL_w);

                }



                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Set Single port PPL succeed" });



                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

        }



        /// <summary>
        /// Writes dPPL_w[i] for each logical port with the call chosen by the product test, and the
        /// array must have at least that many entries. The wait cursor is shown and stopped here,
        /// not in SetPPL.
        /// </summary>
        private void SetPortPowerLimit(double[] dPPL_w)

        {

            try

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtShowWaitCursor, null);



                for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; i++)

                {

                    if ((bIsGen4VersionNew == false) && (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.PD69200) ||

                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.IngenuPOE)

                    {

                        tPoEEnhancedEndPoint.Set_Power_Limit_for_Channels(i, dPPL_w[i]);

                    }

                    else // 4Pair Ports from PD69208K

                    {

                        tPoEEnhancedEndPoint.Set_Power_Limits_for_4Pair_Channels(i, dPPL_w[i]);

                    }

                }

            }

            catch (Exception e)

            {

                throw e;

            }

            finally

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtStopWaitCursor, null);

            }

        }



        #endregion



        #region Enhanced Mode Set Temporary Port Power limit members



        /// <summary>
        /// Temporary-limit counterpart of SetPPL, taking a double[] of watts indexed by logical
        /// port.
        /// </summary>
        private bool SetTPPL(object[] objArgsArr)

        {

            try

            {

                double[] dPPL_w = (double[])objArgsArr[0];

                // double[] does not convert to object[], so this call binds to the worker overload
                // below.
                SetTPPL(dPPL_w);

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtWriteToStatusBox, new object[] { "Set TPPL succeed" });



                return true;

            }

            catch (Exception e)

            {

                CheckExceptionTimeout(e);

                return false;

            }

        }



        /// <summary>
        /// Mirrors SetPortPowerLimit but writes temporary limits, using the same product test for
        /// each port. A failure on one port leaves earlier ports already written.
        /// </summary>
        private void SetTPPL(double[] dPPL_w)

        {

            try

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtShowWaitCursor, null);



                for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; i++)

                {

                    if ((bIsGen4VersionNew == false) && (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.PD69200) ||

                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.IngenuPOE)

                    {

                        tPoEEnhancedEndPoint.Set_Temporary_Power_Limit_for_Channels(i, dPPL_w[i]);

                    }

                    else // 4Pair Ports from PD69208K

                    {

                        tPoEEnhancedEndPoint.Set_Temporary_Power_Limits_for_4Pair_Channels(i, dPPL_w[i]);

                    }

                }

            }

            catch (Exception e)

            {

                throw e;

            }

            finally

            {

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.vtStopWaitCursor, null);

            }

        }

        #endregion

    }

}
