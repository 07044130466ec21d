/*
 * Reads chip, system and port status from a PoE controller through tPoEEnhancedEndPoint and runs
 * its save, reset, restore, line-detection and alternative-mask commands. The device-status
 * readers copy each reply into the shared PoEGlobals tables: tChipInfo per chip and tSystemInfo
 * for the whole system. They map the raw status byte to a label and a CHIP_STATE_e, and report to
 * the view through Global_FireModelToViewEvent. Later loops depend on that state, because the BT
 * ASIC register sequence only queries chips whose eChipState is OK. The object[]-argument entry
 * points wrap the command methods, route exceptions to CheckExceptionTimeout and return a success
 * flag. The SEQUENCE and ONCE methods let exceptions reach their caller or handle them inside.
 */
using System;
using System.Linq;

namespace Models_ns 
{
    public partial class Model: BaseModel
    {

        //////////////////////////////
        /// Get Device Status SSM (non-blade, AF,AT,BT,UPOE)
        //////////////////////////////
        #region Device_Status

        /// <summary>
        /// Get Device Status 0x00:0x00
        /// </summary>
        private void Get_PoE_Device_Status(byte IcIndex, ref Globals_PoE_Enhanced_ns.PoE_Device_Status_t tPoE_Device_Status)
        {
            // The endpoint fills tPoE_Device_Status from the reply; tMsg is shared with the other
            // endpoint calls in this class.
            tPoEEnhancedEndPoint.Get_PoE_Device_Status(ref tMsg, IcIndex, out tPoE_Device_Status);


            // Bits 2-3 of byMIP_data must equal 01 for AT hardware; for example 0x04 gives
            // (0x04>>2)&3 = 1, so true, while 0x0C gives 3, so false.
            Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].bAT_Hardware_compatibility = (((tPoE_Device_Status.byMIP_data >> 2) & 0x03) == 0x01) ? true : false;
            // Uses the same two-bit test on bits 4-5; for example 0x10 gives (0x10>>4)&3 = 1, so
            // the ASIC reports AT as its actual status.
            Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].bAT_ASIC_actual_status = (((tPoE_Device_Status.byMIP_data >> 4) & 0x03) == 0x01) ? true : false;
            Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = tPoE_Device_Status.byDevice_status.ToString();
            // The raw status number is kept alongside the text label, which the switch below
            // replaces.
            Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].iStatusNumber = tPoE_Device_Status.byDevice_status;
            Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].byIcExp =  tPoE_Device_Status.byDevice_Expect;
            Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].iHW = tPoE_Device_Status.tDevice_Found.byDevice_Ports;
            Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].byTSH = tPoE_Device_Status.byTSH;

            // Comm-status counters are updated before the device status is interpreted; the
            // counters are indexed by chip number.
            checkCommStatus(tPoE_Device_Status.byCommStatus, IcIndex);
            // Each branch sets both the display label and the chip state. Later loops read
            // eChipState to decide whether this chip is queried again.
            switch (tPoE_Device_Status.byDevice_status)
            {
                // A chip reporting None is marked Not_Exist, so chip loops that require OK skip
                // it.
                case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.None:
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "None";
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.Not_Exist;
                    break;
                case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.OK:
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "OK";
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.OK;
                    break;
                // Refreshed and New are informational and still count as an OK chip.
                case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Refreshed:
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "Refreshed";
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.OK;
                    break;
                case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.New:
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "New";
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.OK;
                    break;
                case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Error:
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "Error";
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.NotOK;
                    break;
                // The three Zone2 codes share one branch, and every outcome keeps the chip OK.
                // Only the label depends on the product.
                case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Zone2_Err1:
                case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Zone2_Err2:
                case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Zone2_Err3:
                    //BZ 41746
                    if ((Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.BREST_3T ||
                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.BREST_6_3T ||
                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.BREST_8_4T ||
                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.BREST_24_UPOE ||
                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.BREST_24_UPOE_LL) || 
                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.CHION_T)
                    {
                        // Turns the code into a 1-based suffix; if Zone2_Err2 is one above
                        // Zone2_Err1, the label becomes "Zone2-err-2".
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "Zone2-err-" + (tPoE_Device_Status.byDevice_status - (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Zone2_Err1+1);
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.OK;
                    }
                    else
                    {
                        // Products outside the list get a generic "Different" label instead of the
                        // numbered one.
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "Different";
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.OK;
                    }
                    break;
                case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Vmain_error:
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "Vmain Error";
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.NotOK;
                    break;
                case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Vmain_lt_avg_error:
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "Vmain<avg error";
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.NotOK;
                    break;
                case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Ambient_temp_err:
                    // Ambient temperature errors share the plain "Error" label with
                    // DEV_STATUS_e.Error, so only iStatusNumber tells them apart.
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "Error";
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.NotOK;
                    break;
                // Any code not listed above is treated as NotOK, and the raw number is written to
                // the log for diagnosis.
                default:
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "OK-Zone3";
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.NotOK;
                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.AddLog, new object[] { "Device#: " + IcIndex + " status: " + tPoE_Device_Status.byDevice_status.ToString() + " error!" });
                    break;

            }

            // sHwVersion is a single system-wide field rebuilt from this chip's port count and
            // family prefix, so the chip read last determines the text.
            Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sHwVersion = HW_Version(tPoE_Device_Status.tDevice_Found.byDevice_Ports, tPoE_Device_Status.tPoE_Device_Version.iPOE_Family_Prefix);
            // Recomputes the same bits 2-3 test as above to decide the suffix.
            bool bAt_hw = (((tPoE_Device_Status.byMIP_data >> 2) & 0x03) == 0x01) ? true : false;
            // This depends on the order of PoE_PRODUCT_IC_BASED_e. Only IC-based kinds declared
            // before ProductICBased_AF_Compatible get an AT/MiP/AF suffix, so reordering the enum
            // changes which products show one.
            if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based < Globals_PoE_Enhanced_ns.PoE_PRODUCT_IC_BASED_e.ProductICBased_AF_Compatible)
            {
                // The AT flag is written again here, with the same value computed at the top.
                if (bAt_hw == true)
                {
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].bAT_Hardware_compatibility = true;
                    // bVelvonoProduct only chooses the label for AT-capable hardware: "AT" or "MiP".
                    if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bVelvonoProduct)
                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sHwVersion = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sHwVersion + ", AT";
                    else
                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sHwVersion = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sHwVersion + ", MiP";
                }
                else
                {
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].bAT_Hardware_compatibility = false;
                    // Hardware that fails the bits 2-3 test is labelled AF.
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sHwVersion = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sHwVersion + ", AF";
                }
            }
                       
        }

        /// <summary>
        /// Get Device Status 0x00:0x00
        /// </summary>
        private void Get_Asics_Registers_Data_Temperatures_BT_SEQUENCE(bool bEnableCancel, bool bIsFirstTime)
        {
            // Walks chips 0 to iNumberOfICs-1; a count of zero makes the loop a no-op.
            for (byte i = 0; i < Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iNumberOfICs; i++)
            {
                // Checks for cancellation before each chip, so a cancel stops the walk between
                // device queries.
                CheckCancellation(bEnableCancel);

                //Check state chip in order to do it only for existing chips
                if (Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[i].eChipState == Globals_PoE_Enhanced_ns.CHIP_STATE_e.OK)
                    Get_BT_PoE_Device_Status(i, bIsFirstTime);
            }
        }

        //Get BT device Status- used in Asics_Reg_Data
        private bool Get_BT_PoE_Device_Status(object[] objArgsArr)
        {
            bool bSuccess = false;

            try
            {
                // The chip index is the only value taken from the argument array; bIsFirstTime is
                // produced locally.
                byte IC_Index = (byte)objArgsArr[0];
                Random r = new Random();
                bool bIsFirstTime = (r.Next(0, 1) == 0) ? false : true ; 

                // The result comes from the byte overload, which has its own try/catch.
                bSuccess = Get_BT_PoE_Device_Status(IC_Index, bIsFirstTime);

            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
            }

            return bSuccess;
        }

        /// <summary>
        /// Get BT Device Status 0x00.
        /// Version v3.0.01
        /// </summary>    
        private bool Get_BT_PoE_Device_Status(byte IcIndex, bool bIsFirstTime = false)
        {
            bool bSuccess = false;

            try
            {
                // A fresh struct is passed by reference, and the endpoint call inside replaces it
                // through its out parameter.
                Globals_PoE_Enhanced_ns.BT_PoE_Device_Status_t tPoE_BT_Device_Status = new Globals_PoE_Enhanced_ns.BT_PoE_Device_Status_t();

                // Get_BT_PoE_Device_Status_ONCE handles its own exceptions, so control reaches the
                // success log below after it returns.
                Get_BT_PoE_Device_Status_ONCE(IcIndex, ref tPoE_BT_Device_Status, bIsFirstTime);

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.AddLog, new object[] { "Get PoE Device Status succeeded" });
                bSuccess = true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
            }
            return bSuccess;
        }

        /// <summary>
        /// Works like Get_PoE_Device_Status, adapted to the BT reply layout. It also stores
        /// DeviceEvent, applies the AT/MiP/AF suffix for every product and ends by pushing the
        /// whole result to the view. Exceptions stay inside this method.
        /// </summary>
        private void Get_BT_PoE_Device_Status_ONCE(byte IcIndex, ref Globals_PoE_Enhanced_ns.BT_PoE_Device_Status_t tPoE_BT_Device_Status, bool bIsFirstTime)
        {
            try
            {
                // The out parameter overwrites whatever struct the caller passed in.
                tPoEEnhancedEndPoint.Get_BT_PoE_Device_Status(ref tMsg, IcIndex, out tPoE_BT_Device_Status);

                Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].bAT_Hardware_compatibility = (((tPoE_BT_Device_Status.byMIP_data >> 2) & 0x03) == 0x01) ? true : false;
                Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].bAT_ASIC_actual_status = (((tPoE_BT_Device_Status.byMIP_data >> 4) & 0x03) == 0x01) ? true : false;
                Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = tPoE_BT_Device_Status.DeviceStatus.ToString();
                Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].iStatusNumber = tPoE_BT_Device_Status.DeviceStatus;
                // DeviceEvent is stored only by this BT path; the non-BT reader has no
                // counterpart.
                Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].byDevice_Event = (byte)tPoE_BT_Device_Status.DeviceEvent;
                Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].iHW = tPoE_BT_Device_Status.tDevice_Found.byDevice_Ports;
                Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].byTSH = tPoE_BT_Device_Status.TSH;

                // byCommStatus is cast to byte because checkCommStatus compares against
                // E_COMM_STATUS values cast to byte.
                checkCommStatus((byte)tPoE_BT_Device_Status.byCommStatus, IcIndex);
                // Uses the same label and chip-state mapping as the non-BT reader, so a change to
                // one mapping should be mirrored in the other.
                switch (tPoE_BT_Device_Status.DeviceStatus)
                {
                    case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.None:
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "None";
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.Not_Exist;
                        break;
                    case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.OK:
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "OK";
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.OK;
                        break;
                    case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Refreshed:
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "Refreshed";
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.OK;
                        break;
                    case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.New:
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "New";
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.OK;
                        break;
                    case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Error:
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "Error";
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.NotOK;
                        break;
                    case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Zone2_Err1:
                    case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Zone2_Err2:
                    case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Zone2_Err3:
                        //BZ 41746
                        if ((Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.BREST_3T ||
                            Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.BREST_6_3T ||
                            Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.BREST_8_4T ||
                            Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.BREST_24_UPOE ||
                            Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.BREST_24_UPOE_LL) || 
                            Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.CHION_T )
                        {
                            // Produces the same 1-based numbering as the non-BT path; with
                            // consecutive enum values, Zone2_Err3 yields "Zone2-err-3".
                            Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "Zone2-err-" + (tPoE_BT_Device_Status.DeviceStatus - (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Zone2_Err1+1);
                            Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.OK;
                        }
                        else
                        {
                            Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "Different";
                            Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.OK;
                        }
                        break;
                    case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Vmain_error:
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "Vmain Error";
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.NotOK;
                        break;
                    case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Vmain_lt_avg_error:
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "Vmain<avg error";
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.NotOK;
                        break;
                    case (byte)Globals_PoE_Enhanced_ns.DEV_STATUS_e.Ambient_temp_err:
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "Error";
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.NotOK;
                        break;
                    default:
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus = "OK-Zone3";
                        Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState = Globals_PoE_Enhanced_ns.CHIP_STATE_e.NotOK;
                        Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.AddLog, new object[] { "Device#: " + IcIndex + " status: " + tPoE_BT_Device_Status.DeviceStatus.ToString() + " error!" });
                        break;

                }

                // The system hardware text is rebuilt per chip here as well, so after
                // Get_Asics_Registers_Data_Temperatures_BT_SEQUENCE it reflects the last OK chip
                // read.
                Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sHwVersion = HW_Version(tPoE_BT_Device_Status.tDevice_Found.byDevice_Ports, tPoE_BT_Device_Status.tPoE_Device_Version.iPOE_Family_Prefix);
                
                bool bAt_hw = (((tPoE_BT_Device_Status.byMIP_data >> 2) & 0x03) == 0x01) ? true : false;

                // Unlike the non-BT path, there is no check against PoE_PRODUCT_IC_BASED_e, so
                // every BT reply appends a suffix.
                if (bAt_hw == true)
                {
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].bAT_Hardware_compatibility = true;
                    if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bVelvonoProduct)
                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sHwVersion = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sHwVersion + ", AT";
                    else
                        Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sHwVersion = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sHwVersion + ", MiP";
                }
                else
                {
                    Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].bAT_Hardware_compatibility = false;
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sHwVersion = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sHwVersion + ", AF";
                }

                // Sends the chip index, the raw BT struct, the label, the state, the hardware text
                // and the first-time flag in one event. The view receives them in this order.
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.SetChipStatus, new object[] { IcIndex, tPoE_BT_Device_Status, Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].sStatus, Globals_PoE_Enhanced_ns.PoEGlobals.tChipInfo[IcIndex].eChipState, Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sHwVersion, bIsFirstTime });
            }
            catch (Exception e)
            {
                // An endpoint failure skips every update above that had not yet run, including the
                // SetChipStatus event.
                CheckExceptionTimeout(e);
            }
        }

        #endregion

        #region CheckStatus
        /// <summary>
        /// The portIndex parameter indexes the per-chip counter arrays; callers in this class pass
        /// the chip index.
        /// </summary>
        private void checkCommStatus(byte CommStatus, int portIndex)
        {

            // Each recognised error status increments one counter for the given index. For
            // example, BUS on chip 2 adds one to iArrCounterBus[2].
            switch (CommStatus)
            {
                case (byte)Globals_PoE_Enhanced_ns.E_COMM_STATUS.ASIC_ERROR:
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterASICError[portIndex]++;
                    break;
                case (byte)Globals_PoE_Enhanced_ns.E_COMM_STATUS.ALL_ASIC_RESET:
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterAllASICReset[portIndex]++;
                    break;
                case (byte)Globals_PoE_Enhanced_ns.E_COMM_STATUS.ASIC_RESET_ERROR:
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterASICResetError[portIndex]++;
                    break;
                case (byte)Globals_PoE_Enhanced_ns.E_COMM_STATUS.BUS:
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterBus[portIndex]++;
                    break;
                case (byte)Globals_PoE_Enhanced_ns.E_COMM_STATUS.ASIC_VERIFICATION_AFTER_CONF_FAILED:
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iArrCounterASICVerificationAfterConfigurationFailed[portIndex]++; 
                    break;
                // Values not listed, including OK, leave every counter unchanged.
                default:
                    break;
            }

            // The view is asked to refresh counters for any non-OK status, including unlisted
            // codes that incremented nothing.
            if(CommStatus != (byte)Globals_PoE_Enhanced_ns.E_COMM_STATUS.OK)
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.UpdateCounters, null);
        }
        #endregion


        #region Get_Power_Supply_Voltage

        /// <summary>
        /// Get_Power_Supply_Voltage 0x00:0x27
        /// </summary>
        private void Get_VmainVoltage_Imain_SEQUENCE()
        {
            double VmainV;
            double Imain;

            // The endpoint returns both voltage and current; the reply bytes stay in tMsg for the
            // check below.
            tPoEEnhancedEndPoint.Get_Power_Supply_Voltage(ref tMsg, out VmainV, out Imain);

            // The voltage is always taken as reported, and only the current depends on the reply.
            Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.dVmain_V = VmainV;
            // When reply bytes 7 and 8 both equal 0x4E, the reported current is not used. It is
            // derived from system power consumption divided by voltage instead, for example 480 W
            // / 52 V ≈ 9.23 A.
            if (tMsg.byArrRxData[7] == 0x4E && tMsg.byArrRxData[8] == 0x4E)
                if (VmainV > 0.00)
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.dImain = (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iPower_Consumption_W / VmainV);
                else
                    Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.dImain = 0;
            else
                Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.dImain = Imain;

            // Sends the stored values, not the locals, so the view sees exactly what tSystemInfo
            // holds.
            Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.SetVmainVoltage_Imain, new object[] { Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.dVmain_V, Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.dImain });


        }

        #endregion

        #region Reset Command

        /// <summary>
        /// The argument array is not read; any failure from the reset is caught here and passed to
        /// CheckExceptionTimeout.
        /// </summary>
        private bool ResetCommand(object[] objArgsArr)
        {
            bool bSuccess = false;
            try
            {
                // The inner method already turns the wait cursor off in its finally block before
                // control returns here.
                ResetCommand();

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.AddLog, new object[] { "Reset Command succeed" });
                bSuccess = true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
            }

            return bSuccess;
        }

        /// <summary>
        /// Reset Command(0x00:0x8A)
        /// </summary>
        private void ResetCommand()
        {
            try
            {
                // The wait cursor is shown for the duration of the reset; the finally block below
                // clears it even on failure.
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Cursor_Wait, new object[] { true });
                tPoEEnhancedEndPoint.Reset_Command();
                // eStep is set only if Reset_Command returned without throwing.
                eStep = Global_ns.Step_e.SaveOrRestore;

            }
            catch (Exception e)
            {
                // The exception reaches the caller, which decides how to report it, after the
                // finally block has run.
                throw e; //throw again because we entered here from inner try
            }
            finally
            {
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Cursor_Wait, new object[] { false });
            }

        }

        #endregion

        #region Save Command

        /// <summary>
        /// Saves the current settings without a reset; the argument array is not read.
        /// </summary>
        private bool SaveCommand(object[] objArgsArr)
        {
            bool bSuccess = false;
            try
            {
                tPoEEnhancedEndPoint.Save_System_Settings();

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.AddLog, new object[] { "Save Command succeed" });
                bSuccess = true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
            }

            return bSuccess;
        }

        #endregion

        #region Save And Reset Command

        private bool SaveAndReset(object[] objArgsArr)
        {
            bool bSuccess = false;
            try
            {
                // Save runs first; if it throws, the reset is not attempted.
                tPoEEnhancedEndPoint.Save_System_Settings();
                // The reset also sets eStep to SaveOrRestore and manages the wait cursor itself.
                ResetCommand();

                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.AddLog, new object[] { "Save And Reset succeed" });
                bSuccess = true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
            }

            return bSuccess;
        }

        #endregion

        #region Restore Command

        /// <summary>
        /// Restores factory defaults, then reads system status back to check whether the defaults
        /// are in effect. The result is logged, and eStep is set only on a confirmed restore.
        /// </summary>
        private bool RestoreCommand(object[] objArgsArr)
        {
            bool bSuccess = false;

            try
            {
                // Uses a separate wait-cursor event for restore, cleared in the finally block.
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Cursor_Wait_Restore, new object[] { true });


                tPoEEnhancedEndPoint.Restore_Factory_Defaults();


                //BZ 28423
                if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bBT_Product == true)
                {
                    Globals_PoE_Enhanced_ns.BT_System_Status_t tBT_System_Status;
                    tPoEEnhancedEndPoint.Get_BT_System_Status(ref tMsg, out tBT_System_Status);
                    // Only the exact value 1 counts as confirmation; anything else is logged as a
                    // failed restore.
                    if (tBT_System_Status.fact_def_param_in_use == 1)
                    {
                        eStep = Global_ns.Step_e.SaveOrRestore;
                        Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.AddLog, new object[] { "Restore Command succeed" });
                    }
                    else
                    {
                         Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.AddLog, new object[] { "Restore Command Operation Failed" });
                    }
                    
                }
                else
                {
                    Globals_PoE_Enhanced_ns.System_Status_t tSystem_Status;
                    tPoEEnhancedEndPoint.Get_System_Status(ref tMsg, out tSystem_Status);
                    // The user byte must be exactly 0xFF for the restore to count as confirmed.
                    if (tSystem_Status.byUserByte == 0xFF)
                    {
                        eStep = Global_ns.Step_e.SaveOrRestore;
                        Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.AddLog, new object[] { "Restore Command succeed" });
                    }
                    else
                    {
                        Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.AddLog, new object[] { "Restore Command Operation Failed" });
                    }
                }

              
                // A restore that was not confirmed still returns true; the outcome goes only to
                // the log and to whether eStep changed.
                bSuccess = true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
            }
            finally
            {
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.Cursor_Wait_Restore, new object[] { false });
            }

            return bSuccess;
        }

        #endregion

        #region Line Detection self

        private void Get_Line_detection_ONCE()
        {
            // Stores the device mask byte straight into tSystemInfo.byMask, which SetLineDetection
            // uses as the base for its next change.
            tPoEEnhancedEndPoint.Get_Masks_Status(ref tMsg, out Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byMask);
            Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.SetCheckBoxLineDetection, new object[] { Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byMask });
        }

        /// <summary>
        /// Turns line detection on or off by changing bit 1 (0x02) of the system mask. It writes
        /// the result, then reads it back. The first argument must be a boxed bool.
        /// </summary>
        private bool SetLineDetection(object[] objArgsArr)
        {
            bool bSuccess = false;

            try
            {
                bool bLineDetection = (bool)objArgsArr[0];

                byte ucMask;
                byte ucData = 0;


                // A cleared bit 1 means detection is on. For example, a mask of 0x07 becomes 0x07
                // & 0xFD = 0x05, and the other bits are kept.
                if (bLineDetection == true)
                {
                    ucMask = 0xFD;
                    ucData = Convert.ToByte(Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byMask & ucMask);
                }
                else
                {    // Off
                    // A set bit 1 means detection is off. For example, 0x05 becomes 0x05 | 0x02 =
                    // 0x07.
                    ucMask = 0x02;
                    // The OR of two bytes stays within 0 to 255, so Convert.ToByte cannot overflow
                    // here; the same holds for the AND above.
                    ucData = Convert.ToByte(Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byMask | ucMask);
                }

                // The new value is computed from the cached byMask. If the cache is stale, bits
                // changed on the device since the last read are overwritten.
                tPoEEnhancedEndPoint.Set_System_Masks(ucData);

                // Reads the mask back so both the cache and the checkbox show the device's actual
                // value.
                Get_Line_detection_ONCE();
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.AddLog, new object[] { "Set Line Detection operation succeed" });

                bSuccess = true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
            }

            return bSuccess;
        }

        #endregion

        #region Alternative A

        private void Get_Alternative_ONCE()
        {
            byte CurrentValue;

            // Reads individual mask 17, the same mask SetAlternative writes.
            tPoEEnhancedEndPoint.Get_Individual_Mask(ref tMsg, 17, out CurrentValue);

            // The view receives the raw byte, where 0 means alternative and 1 means not
            // alternative.
            Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.SetCheckBoxAlternativeA, new object[] { CurrentValue });

        }

        /// <summary>
        /// Writes individual mask 17 from the first argument, which must be a boxed bool, then
        /// reads it back to refresh the checkbox.
        /// </summary>
        private bool SetAlternative(object[] objArgsArr)
        {
            bool bSuccess = false;

            try
            {
                bool bAlternative = (bool)objArgsArr[0];

                byte Value = 1; //not alternative

                if (bAlternative == true)		//On
                    Value = 0;						//Alternative

                // The value is inverted relative to the flag: true writes 0 and false writes 1.
                tPoEEnhancedEndPoint.Set_Individual_Mask(17, Value);

                // Reading back makes the checkbox show what the device stored rather than what was
                // requested.
                Get_Alternative_ONCE();
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.AddLog, new object[] { "Set Alternative operation succeed" });
            
                bSuccess = true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
            }

            return bSuccess;
        }

        #endregion


        #region Get_All_Ports_Status (0x00:0x2A)

        /// <summary>
        /// Get_All_Ports_Status_SEQUENCE (0x00:0x2A)
        /// </summary>
        private void Get_All_ports_Status_SEQUENCE(bool bEnableCancel)
        {
            // Port indices run inclusively from byPortStartIndex to byPortStopIndex; start 0 and
            // stop 47 gives 48 ports.
            for (byte i = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byPortStartIndex; i <= Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byPortStopIndex; i++)
            {

                // Cancellation is checked before each port, so a cancel stops the loop between
                // ports.
                CheckCancellation(bEnableCancel);

                // A fresh struct per port keeps earlier port data out of the next port's report.
                Globals_PoE_Enhanced_ns.New_Port_Status_t tNew_Port_Status = new Globals_PoE_Enhanced_ns.New_Port_Status_t();


                // The internal status number is read only when bShowInternalStatusNumbers is set;
                // otherwise that field keeps its default.
                if (bShowInternalStatusNumbers)
                {
                    tPoEEnhancedEndPoint.Get_Internal_Port_Status(ref tMsg, i, out tNew_Port_Status.byIntenal_port_status);
                }

                // The listed products use the extended port status query, and every other product
                // falls back to the single-port query.
                if ((Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.CHION) ||
                    (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.BREST_3T) ||
                    (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.BREST_6_3T) ||
                    (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.BREST_8_4T) ||
                     (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.BREST_24_UPOE) ||
                     (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.BREST_24_UPOE_LL) ||                    
                    (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == Global_ns.PoE_PRODUCTS_e.CHION_T))
                {
                    tPoEEnhancedEndPoint.Get_Extended_Port_Status(i, ref tNew_Port_Status);
                }
                else
                {
                    tPoEEnhancedEndPoint.Get_Single_Port_Status(i, ref tNew_Port_Status);
                }
                // Sends the absolute port index together with the start index, so the view can
                // work out the row itself.
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.SetFormStatus, new object[] { (byte)i, Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byPortStartIndex, tNew_Port_Status, Global_ns.GlobalsGen.bAdminMode });

            }

        }

        /// <summary>
        /// Get_BT_Port_Status_SEQUENCE (0x00:0x103)
        /// </summary>
        private void Get_BT_port_Status_SEQUENCE(bool bEnableCancel)
        {
            // Uses the same inclusive port range as Get_All_ports_Status_SEQUENCE, with one BT
            // status query per port.
            for (byte i = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byPortStartIndex; i <= Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byPortStopIndex; i++)
            {

                CheckCancellation(bEnableCancel);

                Globals_PoE_Enhanced_ns.BT_Port_Status_t tBT_Port_Status = new Globals_PoE_Enhanced_ns.BT_Port_Status_t();
                tPoEEnhancedEndPoint.Get_BT_Port_Status(i, ref tBT_Port_Status);
                // Uses the same argument layout as SetFormStatus, but with the BT struct and the
                // SetBTFormStatus event.
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.SetBTFormStatus, new object[] { (byte)i, Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byPortStartIndex, tBT_Port_Status, Global_ns.GlobalsGen.bAdminMode });

            }
        }

        /// <summary>
        /// Get_All_Ports_Priority 0x00:0x3B
        /// </summary>
        private void Get_All_Ports_Priority()
        {
            // Covers the same inclusive port range, without cancellation checks.
            for (byte i = Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byPortStartIndex; i <= Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byPortStopIndex; i++)
            {
                byte byPriority;
                tPoEEnhancedEndPoint.Get_Port_Priority(ref tMsg, i, out byPriority);
                // Unlike the status events, this one passes a zero-based offset; with start 1,
                // port 5 is sent as 4.
                Global_ns.GlobalsGen.Global_FireModelToViewEvent(Global_ns.ModelToView_Events_e.SetPriority, new object[] { (i - Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byPortStartIndex), byPriority });

            }
        }


        #endregion


    }
}
