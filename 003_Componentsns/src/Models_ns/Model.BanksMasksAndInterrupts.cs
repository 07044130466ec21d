/*
 * Reads and writes the PoE controller's power-bank table, individual masks, temperature limits,
 * interrupt masks, event causes and BT/LLDP/CDP port data through tPoEEnhancedEndPoint, and
 * reports each result to the view by firing ModelToView events. Most features come as a pair: an
 * object[] wrapper that unpacks view arguments, calls a typed worker, shows a success message and
 * turns exceptions into a false return through CheckExceptionTimeout, and a typed worker that
 * talks to the device and rethrows. Results are also cached in shared PoEGlobals state, such as
 * bank power, the interrupt mask register and the PPL power limit. Writes are usually followed by
 * a read-back so the cache and the view show what the device now holds.
 */
namespace Models_ns
{
using System;
using System.Windows.Forms;
using Globals_PoE_Enhanced_ns;
using Power_Banks_t = Globals_RegistersAccess_ns.Power_Banks_t;
using Accessories_ns;
using Global_ns;
using EndPoint_ns;

    public partial class Model : BaseModel
    {
        /// <summary>
        /// Writes the power budget of every bank from byStartPowerBankIndex to
        /// byStopPowerBankIndex. The factory table is refused before any device access, so the
        /// method returns false with nothing written. Otherwise it returns true once each bank has
        /// been written. All four arrays are indexed by bank slot number, so they must reach at
        /// least byStopPowerBankIndex.
        /// </summary>
        private bool SetAllPowerBanks_Power_GB_ONCE(ushort[] usPowerBudgetArr, ushort[] usGuardBandArr, double[] dVminArr, double[] dVmaxArr)
        {
            try
            {
                Power_Banks_t tBank;

                // The table selector sits in the high bits of the bank index byte: 0x00 for the
                // default table and 0x80 for the C table.
                Byte byTableIndex = 0x00;
                if (this.eBank_Table_Type == BANK_TABLE_TYPE_e.POWER_DOMAIN_C_TABLE)
                    byTableIndex = 0x80;
                else if (this.eBank_Table_Type == BANK_TABLE_TYPE_e.POWER_DOMAIN_FACTORY_TABLE)
                {
                    AccessoriesGlobal.ShowMessageBox("Table C is read only", "Program Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Table C is read only" });
                    return false;
                }

                // Example: the C table with active bank 3 gives 0x80 | 3 = 0x83.
                Byte byBankIndex = (Byte)(byTableIndex | PoEGlobals.tSystemInfo.byActivePowerBank); //Slot num 0 based + Read once index offset
                // The active bank is read here so that its shutdown voltages and guard band can
                // serve as the template for the products handled in the first switch branch.
                this.tPoEEnhancedEndPoint.Get_Power_Banks(ref tMsg, byBankIndex, out tBank);
                switch (PoEGlobals.tSystemInfo.eProduct)
                {
                    // For these products only the budget comes from the caller. Every bank gets
                    // the active bank's max and min shutdown voltage and guard band, and the raw
                    // slot number is sent without the table bits.
                    case PoE_PRODUCTS_e.HRC_562_564_PT:
                    case PoE_PRODUCTS_e.B_TAG:
                        for (Byte byAllBanksIndex = PoEGlobals.tSystemInfo.byStartPowerBankIndex; byAllBanksIndex <= PoEGlobals.tSystemInfo.byStopPowerBankIndex; byAllBanksIndex++)  //Active bank index 0 based                         
                        {
                            this.tPoEEnhancedEndPoint.Set_Power_Banks(byAllBanksIndex, usPowerBudgetArr[byAllBanksIndex], tBank.dMaxShutdownVoltage, tBank.dMinShutdownVoltage, tBank.byGuardBand, false);
                        }
                        break;
                    // For other products each bank gets its own budget, Vmax, Vmin and guard band
                    // from the arrays. The guard band is narrowed from ushort to Byte, so only its
                    // low 8 bits are sent.
                    default:
                        for (Byte byAllBanksIndex = PoEGlobals.tSystemInfo.byStartPowerBankIndex; byAllBanksIndex <= PoEGlobals.tSystemInfo.byStopPowerBankIndex; byAllBanksIndex++)  //Active bank index 0 based                         
                        {
                            // The table bits are ORed onto each slot number, so bank 2 in the C
                            // table becomes 0x82.
                            byBankIndex = (Byte)(byTableIndex | byAllBanksIndex);
                            this.tPoEEnhancedEndPoint.Set_Power_Banks(byBankIndex, usPowerBudgetArr[byAllBanksIndex], dVmaxArr[byAllBanksIndex], dVminArr[byAllBanksIndex], (Byte)usGuardBandArr[byAllBanksIndex], false);
                        }
                        break;
                }

                return true;
            }
            catch (Exception e)
            { throw e; }
        }


        /// <summary>
        /// Reads every bank in the start..stop range from the selected table. It caches each bank's
        /// power budget in dArrBanksPower and fires one GET_POWER_BANKS event per bank.
        /// </summary>
        private void Get_AllBanks_Power_MinMaxVoltage_GB_ONCE(bool bEnableCancel)
        {
            try
            {
                for (Byte byAllBanksIndex = PoEGlobals.tSystemInfo.byStartPowerBankIndex; byAllBanksIndex <= PoEGlobals.tSystemInfo.byStopPowerBankIndex; byAllBanksIndex++)  //Active bank index 0 based
                {
                    // This call sits outside the per-bank try, so anything it throws leaves the
                    // loop instead of being reported as a single bank failure.
                    CheckCancellation(bEnableCancel);

                    // A failed bank is reported in a message box and the loop moves on, so one bad
                    // bank does not stop the others from being read.
                    try
                    {
                        Power_Banks_t tBank;
                        Byte byTableIndex = 0x00;
                        // Reads may target the factory table (0xC0), unlike the write paths, which
                        // refuse it.
                        if (this.eBank_Table_Type == BANK_TABLE_TYPE_e.POWER_DOMAIN_C_TABLE)
                            byTableIndex = 0x80;
                        else if (this.eBank_Table_Type == BANK_TABLE_TYPE_e.POWER_DOMAIN_FACTORY_TABLE)
                            byTableIndex = 0xC0;

                        Byte byBankIndex = (Byte)(byTableIndex | byAllBanksIndex); //Slot num 0 based + Read once index offset
                        this.tPoEEnhancedEndPoint.Get_Power_Banks(ref tMsg, byBankIndex, out tBank);
                        PoEGlobals.tSystemInfo.dArrBanksPower[byAllBanksIndex] = tBank.iPowerBudget;
                        GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_POWER_BANKS, new object[] { byAllBanksIndex, tBank });
                    }
                    catch (Exception e)
                    { GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Get Power Banks: " + e.Message }); }
                }
            }
            catch (Exception e)
            { throw e; }
        }


        /// <summary>
        /// Reads only the active bank, caches its budget and fires GET_POWER_BANKS_ACTIVE_BANK. The
        /// inner catch turns any device error into a message box, so callers never see the failure
        /// as an exception.
        /// </summary>
        private void Get_ActiveBanks_Power_MinMaxVoltage_GB_ONCE()
        {
            try
            {
                try
                {
                    Power_Banks_t tBank;

                    Byte byTableIndex = 0x00;
                    if (this.eBank_Table_Type == BANK_TABLE_TYPE_e.POWER_DOMAIN_C_TABLE)
                        byTableIndex = 0x80;
                    else if (this.eBank_Table_Type == BANK_TABLE_TYPE_e.POWER_DOMAIN_FACTORY_TABLE)
                        byTableIndex = 0xC0;

                    Byte byBankIndex = (Byte)(byTableIndex | PoEGlobals.tSystemInfo.byActivePowerBank); //Slot num 0 based + Read once index offset
                    this.tPoEEnhancedEndPoint.Get_Power_Banks(ref tMsg, byBankIndex, out tBank);
                    // The cache slot is the active bank number itself, not the table-tagged index
                    // sent to the device.
                    PoEGlobals.tSystemInfo.dArrBanksPower[PoEGlobals.tSystemInfo.byActivePowerBank] = tBank.iPowerBudget;
                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_POWER_BANKS_ACTIVE_BANK, new object[] { PoEGlobals.tSystemInfo.byActivePowerBank, tBank });
                }
                catch (Exception e)
                { GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Get Power Banks: " + e.Message }); }
            }
            catch (Exception e)
            { throw e; }
        }


        /// <summary>
        /// View entry point: objArgsArr[0] must be a boxed Byte mask key, or the cast throws and
        /// the call returns false.
        /// </summary>
        private bool Get_Individual_Mask(object[] objArgsArr)
        {
            try
            {
                Byte byMask_Key_Number = (Byte)objArgsArr[0];

                Get_Individual_Mask(byMask_Key_Number);

                return true;
            }
            catch (Exception e)
            { CheckExceptionTimeout(e); return false; }
        }



        /// <summary>
        /// Reads one individual mask from the device, stores it in byIndividual_Mask and fires
        /// GET_INDIVIDUAL_MASK with the key and its value.
        /// </summary>
        private void Get_Individual_Mask(Byte byMask_Key_Number)
        {
            try
            {
                Byte byMask_En_Dis;

                // The device is queried before the key is range-checked, so an out-of-range key
                // still produces a device read.
                this.tPoEEnhancedEndPoint.Get_Individual_Mask(ref tMsg, byMask_Key_Number, out byMask_En_Dis);

                // A key outside the cache array is reported and dropped. Nothing is stored and no
                // GET event fires.
                if (byMask_Key_Number >= this.byIndividual_Mask.Length)
                {
                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Idividual mask value error" });
                    return;
                }

                this.byIndividual_Mask[byMask_Key_Number] = byMask_En_Dis;

                // Key 52 also sets the shared iPPL_Max_POWER_W: 327 when the stored value is 1,
                // and 65 for any other value.
                if (byMask_Key_Number == 52)
                {
                    if (this.byIndividual_Mask[byMask_Key_Number] == 1)
                        PoEGlobals.tSystemInfo.iPPL_Max_POWER_W = 327;
                    else
                        PoEGlobals.tSystemInfo.iPPL_Max_POWER_W = 65;
                }


                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_INDIVIDUAL_MASK, new object[] { byMask_Key_Number, byMask_En_Dis });
            }
            catch (Exception e)
            { throw e; }
        }


        /// <summary>
        /// objArgsArr holds the key then the enable/disable value, both boxed Bytes. The success
        /// message comes only after the write and its read-back both complete without throwing.
        /// </summary>
        private bool Set_Individual_Mask(object[] objArgsArr)
        {
            try
            {
                Byte Mask_Key_Number = (Byte)objArgsArr[0];
                Byte Mask_En_Dis = (Byte)objArgsArr[1];

                Set_Individual_Mask(Mask_Key_Number, Mask_En_Dis);
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Set Individual Mask succeed" });

                return true;
            }
            catch (Exception e)
            { CheckExceptionTimeout(e); return false; }
        }



        /// <summary>
        /// Writes the mask and then reads it back through Get_Individual_Mask. The cache, the PPL
        /// limit for key 52 and the view then reflect what the device holds rather than what was
        /// requested.
        /// </summary>
        private void Set_Individual_Mask(Byte Mask_Key_Number, Byte Mask_En_Dis)
        {
            try
            {
                this.tPoEEnhancedEndPoint.Set_Individual_Mask(Mask_Key_Number, Mask_En_Dis);
                Get_Individual_Mask(Mask_Key_Number); // Automatic Read by wite write
            }
            catch (Exception e)
            { throw e; }
        }


        /// <summary>
        /// objArgsArr[0] is the low threshold and [1] the high one, but the typed overload takes
        /// high first. The order is swapped in the call below. On success only the active bank is
        /// re-read. The method returns true even when the typed call declined the read-only table.
        /// </summary>
        private bool SetVmainThresholdsForSelectedBank(object[] objArgsArr)
        {
            try
            {
                double dVmainLowTh = (double)objArgsArr[0];
                double dVmainHighTh = (double)objArgsArr[1];

                if (SetVmainThresholdsForSelectedBank(dVmainHighTh, dVmainLowTh))
                {
                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Set Vmain Thresholds for active bank succeed" });
                    this.Get_ActiveBanks_Power_MinMaxVoltage_GB_ONCE();
                }
                return true;
            }
            catch (Exception e)
            { CheckExceptionTimeout(e); return false; }
        }


        /// <summary>
        /// Same argument layout as the selected-bank wrapper, but with one double array per
        /// threshold. After success every bank is re-read, then the active bank, so both the
        /// all-banks view and the active-bank view refresh.
        /// </summary>
        private bool SetVmainThresholdsForAllBanks(object[] objArgsArr)
        {
            try
            {
                double[] dVmainLowTh = (double[])objArgsArr[0];
                double[] dVmainHighTh = (double[])objArgsArr[1];

                if (SetVmainThresholdsForAllBanks(dVmainHighTh, dVmainLowTh))
                {
                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Set Vmain Thresholds for all banks succeed" });
                    // Passing false here is taken as not allowing cancellation during the refresh.
                    this.Get_AllBanks_Power_MinMaxVoltage_GB_ONCE(false);
                    this.Get_ActiveBanks_Power_MinMaxVoltage_GB_ONCE();
                }
                return true;
            }
            catch (Exception e)
            { CheckExceptionTimeout(e); return false; }
        }



        /// <summary>
        /// Read-modify-write of the active bank: the current budget and guard band are read back
        /// and written unchanged, and only the max and min shutdown voltages are replaced.
        /// </summary>
        private Boolean SetVmainThresholdsForSelectedBank(double dVmainHighTh, double dVmainLowTh)
        {
            try
            {
                Power_Banks_t tBank = new Power_Banks_t();
                Byte byTableIndex = 0x00;

                if (this.eBank_Table_Type == BANK_TABLE_TYPE_e.POWER_DOMAIN_C_TABLE)
                    byTableIndex |= 0x80;
                else if (this.eBank_Table_Type == BANK_TABLE_TYPE_e.POWER_DOMAIN_FACTORY_TABLE)
                {
                    // The factory table is refused before any device access. The method returns
                    // false, which keeps the wrapper from showing success or refreshing.
                    AccessoriesGlobal.ShowMessageBox("Table C is read only", "Program Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Global_ns.GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Table C is read only" });
                    return false;
                }

                Byte byBankIndex = (Byte)(byTableIndex | PoEGlobals.tSystemInfo.byActivePowerBank); //Slot num 0 based + Read once index offset
                this.tPoEEnhancedEndPoint.Get_Power_Banks(ref tMsg, byBankIndex, out tBank);
                // iPowerBudget is narrowed to ushort for the write. The high threshold goes into
                // the max shutdown voltage position and the low one into the min position.
                this.tPoEEnhancedEndPoint.Set_Power_Banks(byBankIndex, (ushort)tBank.iPowerBudget, dVmainHighTh, dVmainLowTh, tBank.byGuardBand, false);
                return true;
            }
            catch (Exception e)
            { throw e; }
        }


        /// <summary>
        /// Applies per-bank thresholds to every bank in the start..stop range, keeping each bank's
        /// budget and guard band. The arrays are indexed by slot number.
        /// </summary>
        private Boolean SetVmainThresholdsForAllBanks(double[] dVmainHighTh, double[] dVmainLowTh)
        {
            try
            {
                Power_Banks_t tBank = new Power_Banks_t();

                for (Byte byBankSlot = PoEGlobals.tSystemInfo.byStartPowerBankIndex; byBankSlot <= PoEGlobals.tSystemInfo.byStopPowerBankIndex; byBankSlot++)
                {
                    Byte byTableIndex = 0x00;

                    // The table type is checked inside the loop, but it cannot change between
                    // iterations. The factory table therefore returns false on the first pass,
                    // before any bank is written.
                    if (this.eBank_Table_Type == BANK_TABLE_TYPE_e.POWER_DOMAIN_C_TABLE)
                    {
                        byTableIndex |= 0x80;
                    }
                    else if (this.eBank_Table_Type == BANK_TABLE_TYPE_e.POWER_DOMAIN_FACTORY_TABLE)
                    {
                        AccessoriesGlobal.ShowMessageBox("Table C is read only", "Program Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Global_ns.GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Table C is read only" });
                        return false;
                    }

                    Byte byBankIndex = (Byte)(byTableIndex | byBankSlot);
                    this.tPoEEnhancedEndPoint.Get_Power_Banks(ref tMsg, byBankIndex, out tBank);
                    this.tPoEEnhancedEndPoint.Set_Power_Banks(byBankIndex, (ushort)tBank.iPowerBudget, dVmainHighTh[byBankSlot], dVmainLowTh[byBankSlot], tBank.byGuardBand, false);
                }
                return true;
            }
            catch (Exception e)
            { throw e; }
        }



        /// <summary>
        /// Reads one IC's device status and forwards it to the view together with that chip's
        /// cached status text and state and the system hardware version.
        /// </summary>
        private void Get_PoE_Device_Status_SEQUENCE(Byte IcIndex)
        {
            PoE_Device_Status_t tDevice;

            tDevice = new PoE_Device_Status_t();
            this.Get_PoE_Device_Status(IcIndex, ref tDevice);
            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_DEVICE_STATUS_IC_INDEX, new object[] { IcIndex, tDevice, PoEGlobals.tChipInfo[IcIndex].sStatus, PoEGlobals.tChipInfo[IcIndex].eChipState, PoEGlobals.tSystemInfo.sHwVersion });
        }




        /// <summary>
        /// Refreshes device status for every IC whose cached state is CHIP_IS_UP and skips the
        /// rest. The cancellation check runs before each chip, including chips that are skipped.
        /// </summary>
        private void Get_Asics_Registers_Data_Temperatures_SEQUENCE(bool bEnableCancel, bool bIsFirstTime)
        {
            for (Byte IcIndex = 0; IcIndex < PoEGlobals.tSystemInfo.iNumberOfICs; IcIndex++)
            {
                CheckCancellation(bEnableCancel);

                if (PoEGlobals.tChipInfo[IcIndex].eChipState == CHIP_STATE_e.CHIP_IS_UP)
                    Get_PoE_Device_Status_SEQUENCE(IcIndex);
            }
        }


        //****************** Temperatures  ******************

        private double ConvertRegisterToTemperature(int TemperatureRegister)
        {
            // Converts a temperature register to degrees: the low 10 bits are taken as a raw
            // value, and raw 0 is treated as 0.0.
            double dTemperature;
            int iRegisterValue = (TemperatureRegister & 0x3FF);
            // The formula falls as the raw value rises. For example, raw 684 gives (0 / -1.514) -
            // 40 = -40.0, and raw 533 gives (-151 / -1.514) - 40 ≈ 59.7.
            if (iRegisterValue == 0)
                dTemperature = 0.0;
            else
                dTemperature = ((iRegisterValue - 684) / -1.514) - 40.0;


            return dTemperature;

        }


        /// <summary>
        /// objArgsArr[0] is one limit per IC, indexed by IC number. Only chips that are up are
        /// written. An exception midway leaves the earlier chips already updated and returns false.
        /// </summary>
        private bool SetTemperaturelimit(object[] objArgsArr)
        {
            try
            {
                double[] dTemperatureLimit = (double[])objArgsArr[0]; // For all ICs

                // bSupportPorsEventCause picks the device command. The PD69200 form takes only the
                // limit, while the PD63000/PD69000 form also sends the chip's iHW as a Byte and
                // its AT status as 1 or 0.
                for (Byte IcIndex = 0; IcIndex < PoEGlobals.tSystemInfo.iNumberOfICs; IcIndex++)
                    if (PoEGlobals.tChipInfo[IcIndex].eChipState == CHIP_STATE_e.CHIP_IS_UP)
                        if (PoEGlobals.tSystemInfo.bSupportPorsEventCause)
                            tPoEEnhancedEndPoint.Set_PoE_Device_Parameters_For_PD69200(IcIndex, Convert.ToByte(dTemperatureLimit[IcIndex]));
                        else
                            tPoEEnhancedEndPoint.Set_PoE_Device_Params_For_PD63000_PD69000(IcIndex, (Byte)PoEGlobals.tChipInfo[IcIndex].iHW, Convert.ToByte(dTemperatureLimit[IcIndex]), Convert.ToByte(PoEGlobals.tChipInfo[IcIndex].bAT_ASIC_actual_status));

                // Convert.ToByte on a double rounds to the nearest whole number, with ties going
                // to the even number, so 44.5 is sent as 44. Values outside 0..255 throw
                // OverflowException.
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Set Temperature limit succeed" });

                return true;
            }
            catch (Exception e)
            { this.CheckExceptionTimeout(e); return false; }
        }


        /// <summary>
        /// The success message fires only after every running chip has been read without an
        /// exception.
        /// </summary>
        private bool GetTemperaturelimit(object[] objArgsArr)
        {
            try
            {
                GetTemperaturelimit();
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Get Temperature limit succeed" });
                return true;
            }
            catch (Exception e)
            { CheckExceptionTimeout(e); return false; }
        }

        /// <summary>
        /// Re-reads device status for each IC that is up. BT products use the BT status read with
        /// true, and others use the standard status read with false.
        /// </summary>
        private void GetTemperaturelimit()
        {
            try
            {
                for (Byte IcIndex = 0; IcIndex < PoEGlobals.tSystemInfo.iNumberOfICs; IcIndex++)
                    if (PoEGlobals.tChipInfo[IcIndex].eChipState == CHIP_STATE_e.CHIP_IS_UP)
                        if (PoEGlobals.tSystemInfo.bBT_Product)
                            Get_BT_PoE_Device_Status(IcIndex, true);
                        else
                            Get_PoE_Device_Status(IcIndex, false);
            }
            catch (Exception e)
            { throw e; }

        }


        //******************Interrupts ******************

        /// <summary>
        /// Get the PoE-System mask register.
        /// </summary>
        private void Get_Interrupt_Mask()
        {
            // The out argument writes straight into the shared iMask_register, so the global cache
            // is updated before the event fires with that value.
            this.tPoEEnhancedEndPoint.Get_Interrupt_Mask(ref tMsg, out PoEGlobals.tSystemInfo.iMask_register);
            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_INTERRUPT_MASK, new object[] { PoEGlobals.tSystemInfo.iMask_register });
        }

        /// <summary>
        /// Get the BT_Events_Interrupt_Mask_t.
        /// </summary>
        private void Get_BT_Events_Interrupt_Mask()
        {
            // The mask struct is created here because the endpoint fills it by reference. The
            // filled struct is the only event argument.
            BT_Events_Interrupt_Mask_t BT_Event_Cause = new BT_Events_Interrupt_Mask_t();
            tPoEEnhancedEndPoint.Get_BT_Event_Interrupt_Mask(ref tMsg, ref BT_Event_Cause);

            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_BT_EVENT_INTERRUPT_MASK,
                new object[] { BT_Event_Cause });

        }


        private void Get_System_Status_InterruptEvents_ONCE()
        {
            System_Status_t System_Status;
            // Reads the system status once and passes the whole struct to the view for the
            // interrupt events screen.
            this.tPoEEnhancedEndPoint.Get_System_Status(ref tMsg, out System_Status);
            GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_SYSTEM_STATUS_INTERRUPT_EVENTS, new object[] { System_Status });
        }


        /// <summary>
        /// Get_BT_Event_Cause_ONCE handles its own exceptions through CheckExceptionTimeout. This
        /// method's catch therefore sees only what escapes that handling or the message event.
        /// </summary>
        private bool GetBTEventCause(object[] objArg)
        {
            bool result = false;
            try
            {
                Get_BT_Event_Cause_ONCE();
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Get BT Event Cause succeed" });
                result = true;
            }
            catch (Exception e)
            { CheckExceptionTimeout(e); }

            return result;
        }


        /// <summary>
        /// Get PD69200 Event Cause registers.
        /// function used to report cause in the Interrup event, IRQ pin assrted.
        /// </summary>
        private void Get_BT_Event_Cause_ONCE()
        {
            try
            {
                // Filled by reference by the endpoint, then sent as the single argument of
                // GET_PORTS_BT_EVENTS_CAUSE.
                BT_Event_Cause_t tBT_Event_Cause = new BT_Event_Cause_t();

                this.tPoEEnhancedEndPoint.Get_BT_Event_Cause(ref tBT_Event_Cause);
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_PORTS_BT_EVENTS_CAUSE, new object[] { tBT_Event_Cause });
            }
            catch (Exception e)
            { CheckExceptionTimeout(e); }
        }


        /// <summary>
        /// objArg[0] must be a boxed Byte port number. As with the event cause wrapper, device
        /// errors are handled inside the worker, so result depends on whether anything escapes it.
        /// </summary>
        private bool GetBTPortStatus(object[] objArg)
        {
            bool result = false;
            try
            {
                Byte portNumber = (Byte)objArg[0];
                Get_BT_Port_Status_ONCE(portNumber);
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Get BT Port Status succeed" });
                result = true;
            }
            catch (Exception e)
            { CheckExceptionTimeout(e); }

            return result;
        }


        /// <summary>
        /// Get BT port status for the given port.
        /// </summary>
        private void Get_BT_Port_Status_ONCE(Byte portNumber)
        {
            try
            {
                // One BT port status struct is filled by reference and sent to the view. The port
                // number is not included in the event arguments.
                BT_Port_Status_t Port_Status = new BT_Port_Status_t();

                this.tPoEEnhancedEndPoint.Get_BT_Port_Status(portNumber, ref Port_Status);
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_BT_PORT_STATUS, new object[] { Port_Status });
            }
            catch (Exception e)
            { CheckExceptionTimeout(e); }
        }


        /// <summary>
        /// Get Events Cause & Interrupt registers for all ports.
        /// function used to Periodiaclly get cause in the Interrupt Events Screen
        /// </summary>
        private bool Get_Ports_Events_Cause_InterruptEvents_ONCE()
        {
            // Both branches fire GET_PORTS_BT_EVENTS_CAUSE, but with different payloads. BT
            // products send one BT_Event_Cause_t, while others send a per-port cause byte array
            // and the interrupt register. The receiver has to tell them apart by argument count or
            // type.
            try
            {


                Port_Event_Cause_t Port_Event_Cause = new Port_Event_Cause_t();
                BT_Event_Cause_t tBT_Event_Cause = new BT_Event_Cause_t();

                if (PoEGlobals.tSystemInfo.bBT_Product)
                {
                    this.tPoEEnhancedEndPoint.Get_BT_Event_Cause(ref tBT_Event_Cause);
                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_PORTS_BT_EVENTS_CAUSE, new object[] { tBT_Event_Cause });
                }
                else
                {
                    this.tPoEEnhancedEndPoint.Get_Port_Event_Cause(ref tMsg, ref Port_Event_Cause);
                    Byte[] Port_Event_Cause_All_Ports = Port_Event_Cause.All_Ports_Event_Cause;
                    // iInterruptRegister is narrowed to ushort, so only its low 16 bits reach the
                    // view.
                    ushort Port_Event_Interruptregister_All_Ports = (ushort)Port_Event_Cause.iInterruptRegister;
                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_PORTS_BT_EVENTS_CAUSE, new object[] { Port_Event_Cause_All_Ports, Port_Event_Interruptregister_All_Ports });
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
        /// The bool returned by the worker is ignored. The success message fires whenever the
        /// worker returns without throwing, and the worker catches its own exceptions.
        /// </summary>
        private bool GetBTEventsInterruptEvents(object[] objArgsArr)
        {
            try
            {
                Get_Ports_Events_Cause_InterruptEvents_ONCE();
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Get BT Events Interrupt Events succeed" });
                return true;
            }
            catch (Exception e)
            { CheckExceptionTimeout(e); return false; }
        }


        private bool GetBTEventsInterruptMask(object[] objArgsArr)
        {
            try
            {
                Get_BT_Events_Interrupt_Mask();
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Get BT Events Interrupt Mask operation succeed" });
                return true;
            }
            catch (Exception e)
            {
                CheckExceptionTimeout(e);
                return false;
            }
        }


        /// <summary>
        /// objArgsArr holds the complete mask struct to write, the index of the bit the user
        /// changed and whether it was set or cleared. The index and state only shape the message.
        /// The whole mask is written as given and then read back so the view shows the device
        /// value.
        /// </summary>
        private bool SetBTEventsInterruptMask(object[] objArgsArr)
        {
            try
            {
                BT_Events_Interrupt_Mask_t usInterruptMask = (BT_Events_Interrupt_Mask_t)objArgsArr[0];
                int byMaskIndex = (int)objArgsArr[1];
                bool bMaskState = (Boolean)objArgsArr[2];

                SetBTEventsInterruptMask(usInterruptMask);
                Get_BT_Events_Interrupt_Mask();

                string myString = "";
                if (bMaskState) { myString = "Set "; } else { myString = "Clear "; }
                // Indexes 0 to 7 name a single bit. Any larger index is worded as an all-bits
                // change. For example, a false state with index 3 gives "Clear Interrupt Mask Bit:
                // 3 operation succeed".
                if (byMaskIndex < 8)
                {
                    myString += "Interrupt Mask Bit: " + byMaskIndex + " operation succeed";
                }
                else
                {
                    myString += "all Interrupt Mask Bits operation succeed";
                }
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { (String)myString });
                return true;
            }
            catch (Exception e)
            { CheckExceptionTimeout(e); return false; }
        }


        private void SetBTEventsInterruptMask(BT_Events_Interrupt_Mask_t usInterruptMask)
        {
            try
            {
                this.tPoEEnhancedEndPoint.Set_BT_Event_Interrupt_Mask(usInterruptMask);
            }
            catch (Exception e)
            { throw e; }
        }


        /// <summary>
        /// Same pattern as the BT mask setter but with a 16-bit mask: the whole ushort is written,
        /// then read back into iMask_register and the view.
        /// </summary>
        private bool SetInterruptMask(object[] objArgsArr)
        {
            try
            {
                ushort usInterruptMask = (ushort)objArgsArr[0];
                int byMaskIndex = (int)objArgsArr[1];
                bool bMaskState = (Boolean)objArgsArr[2];

                SetInterruptMask(usInterruptMask);
                Get_Interrupt_Mask();

                string myString = "";
                if (bMaskState) { myString = "Set "; } else { myString = "Clear "; }
                // Indexes 0 to 15 name one bit, and 16 or more reads as all bits. For example, a
                // true state with index 16 gives "Set all Interrupt Mask Bits operation succeed".
                if (byMaskIndex < 16)
                {
                    myString += "Interrupt Mask Bit: " + byMaskIndex + " operation succeed";
                }
                else
                {
                    myString += "all Interrupt Mask Bits operation succeed";
                }
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { (String)myString });
                return true;
            }
            catch (Exception e)
            { CheckExceptionTimeout(e); return false; }
        }


        private void SetInterruptMask(ushort usInterruptMask)
        {
            try
            {
                this.tPoEEnhancedEndPoint.Set_Interrupt_Mask(usInterruptMask);
            }
            catch (Exception e)
            { throw e; }
        }

        /// <summary>
        /// Has no return value, so callers cannot detect a failure except through what
        /// CheckExceptionTimeout does.
        /// </summary>
        private void GetPortInterruptEventsOutIndicationFields(object[] objArgsArr)
        {
            try
            {
                GetPortInterruptEventsOutIndicationFields();
            }
            catch (Exception e)
            { CheckExceptionTimeout(e);  }
        }

        private void GetPortInterruptEventsOutIndicationFields()
        {
            try
            {
                // No device access: this only tells the view to initialise its port interrupt
                // event fields, with an empty argument array.
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INITIALIZE_PORTS_INTERRUPT_EVENTS_FIELDS_ON_ENTRY, new object[] { });
            }
            catch (Exception e)
            { throw e; }
        }


        //******************BT Ports Config & LLDP ******************
        /// <summary>
        /// Get BT port parameters for user selected port.
        /// </summary>
        private bool Get_BT_port_parameters(object[] objArgsArr)
        {
            // objArgsArr holds a boxed Byte port and a bool that is passed to the view unchanged
            // alongside the parameters read.
            try
            {
                Byte byPortNumber = ((Byte)objArgsArr[0]);
                bool bSkipGraphicUpdate = ((Boolean)objArgsArr[1]);

                BT_Port_Parameters_t tGET_BT_Port_Parameters;
                Get_BT_port_parameters(byPortNumber, out tGET_BT_Port_Parameters);
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_BT_PORT_PARAMETERS, new object[] { byPortNumber, tGET_BT_Port_Parameters, bSkipGraphicUpdate });

                return true;
            }
            catch (Exception e) { CheckExceptionTimeout(e); return false; }
        }



        /// <summary>
        /// Get BT port parameters for user selected port.
        /// </summary>
        private bool Get_BT_port_parameters(byte byPortNumber, out BT_Port_Parameters_t tGET_BT_Port_Parameters)
        {
            try
            {
                // The out parameter must be assigned before it can be passed by ref to the
                // endpoint, so a fresh struct is created first.
                tGET_BT_Port_Parameters = new BT_Port_Parameters_t();
                tPoEEnhancedEndPoint.Get_BT_Port_Parameters(byPortNumber, ref tGET_BT_Port_Parameters);
                return true;
            }
            catch (Exception e)
            { throw e; }
        }


        /// <summary>
        /// objArgsArr holds the parameters, an all-ports flag and a flag that asks for enum fields
        /// to be packed into tBytes first. Only tBytes reaches the device.
        /// </summary>
        private bool Set_BT_port_parameters(object[] objArgsArr)
        {
            try
            {
                BT_Port_Parameters_t tSET_BT_Port_Parameters = (BT_Port_Parameters_t)objArgsArr[0];
                bool bIsForAllPorts = (Boolean)objArgsArr[1];
                bool bParseFromEnumToBytes = (Boolean)objArgsArr[2];
                // Packing runs on the local copy taken from objArgsArr, before either write path
                // reads tBytes.
                if (bParseFromEnumToBytes)  // convert only data that has enums. data related in the special registry only
                {
                    tSET_BT_Port_Parameters.buildBytesFromEnum();

                }
                if (bIsForAllPorts)
                {

                    // The same five configuration bytes go to every logical port from 0 to
                    // byNumberOfLogicalPorts - 1. The Port_Num inside tBytes is ignored on this
                    // path.
                    for (Byte byPortNumber = 0; byPortNumber < PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; byPortNumber++)
                    {
                        tPoEEnhancedEndPoint.Set_BT_Port_Parameters(byPortNumber, tSET_BT_Port_Parameters.tBytes.Port_Mode_CFG1, tSET_BT_Port_Parameters.tBytes.Port_Mode_CFG2, tSET_BT_Port_Parameters.tBytes.Port_Oper_Mode, tSET_BT_Port_Parameters.tBytes.Add_Power_For_Port_Mode, tSET_BT_Port_Parameters.tBytes.Priority);
                    }
                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Set All BT port parameters operation succeed" });
                }
                else
                {

                    // Single-port writes target the port number carried in tBytes.Port_Num.
                    tPoEEnhancedEndPoint.Set_BT_Port_Parameters(tSET_BT_Port_Parameters.tBytes.Port_Num, tSET_BT_Port_Parameters.tBytes.Port_Mode_CFG1, tSET_BT_Port_Parameters.tBytes.Port_Mode_CFG2, tSET_BT_Port_Parameters.tBytes.Port_Oper_Mode, tSET_BT_Port_Parameters.tBytes.Add_Power_For_Port_Mode, tSET_BT_Port_Parameters.tBytes.Priority);
                    GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, new object[] { "Set BT port parameters operation succeed" });

                }
                // The view's graphics are forced from the values just written, keyed by
                // tBytes.Port_Num, even after an all-ports write.
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.FORCE_SET_GRAPHIC_GIVEN_BT_PORT_PARAMETERS, new object[] { tSET_BT_Port_Parameters.tBytes.Port_Num, tSET_BT_Port_Parameters });

                return true;

            }
            catch (Exception e)
            { CheckExceptionTimeout(e); return false; }
        }


        /// <summary>
        /// Get BT_LLDP port parameters for user selected port.
        /// </summary>
        private bool Get_BT_LLDP_PD_Req(object[] objArgsArr)
        {
            // objArgsArr[0] is a boxed Byte port number, and the event carries that port with the
            // LLDP PD request read for it.
            try
            {
                Byte byPortNumber = ((Byte)objArgsArr[0]);

                BT_LLDP_PD_Req_t tGET_BT_LLDP_PD_Req;
                Get_BT_LLDP_PD_Req(byPortNumber, out tGET_BT_LLDP_PD_Req);
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_BT_LLDP_PD_REQ, new object[] { byPortNumber, tGET_BT_LLDP_PD_Req });

                return true;
            }
            catch (Exception e) { CheckExceptionTimeout(e); return false; }
        }

        /// <summary>
        /// Get BT_LLDP port parameters for user selected port.
        /// </summary>
        private bool Get_BT_LLDP_PD_Req(byte byPortNumber, out BT_LLDP_PD_Req_t tGET_BT_LLDP_PD_Req)
        {
            try
            {
                // A new struct is assigned before the by-ref call, because an out parameter is
                // unassigned on entry.
                tGET_BT_LLDP_PD_Req = new BT_LLDP_PD_Req_t();
                tPoEEnhancedEndPoint.Get_BT_Lldp_Pd_Req(byPortNumber, ref tGET_BT_LLDP_PD_Req);
                return true;
            }
            catch (Exception e)
            { throw e; }
        }




        /// <summary>
        /// Get BT_CDP port parameters for user selected port.
        /// </summary>
        private bool Get_BT_CDP_PwrUp_Alt_B(object[] objArgsArr)
        {
            // Reads a single byte for the port and reports it with the port number in
            // GET_BT_CDP_PWRUP_ALT_B.
            try
            {
                Byte byPortNumber = ((Byte)objArgsArr[0]);

                byte tGET_BT_CDP_PwrUp_Alt_B;
                Get_BT_CDP_PwrUp_Alt_B(byPortNumber, out tGET_BT_CDP_PwrUp_Alt_B);
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_BT_CDP_PWRUP_ALT_B, new object[] { byPortNumber, tGET_BT_CDP_PwrUp_Alt_B });

                return true;
            }
            catch (Exception e) { CheckExceptionTimeout(e); return false; }
        }

        /// <summary>
        /// Get BT_CDP port parameters for user selected port.
        /// </summary>
        private bool Get_BT_CDP_PwrUp_Alt_B(byte byPortNumber, out byte tGET_BT_CDP_PuP_Cmd)
        {
            try
            {
                // Set to 0 so the out parameter is definitely assigned before it is passed by ref.
                // If the endpoint leaves it alone, the caller sees 0.
                tGET_BT_CDP_PuP_Cmd = 0;
                tPoEEnhancedEndPoint.Get_BT_Cdp_PowerUp_Alt_B(byPortNumber, ref tGET_BT_CDP_PuP_Cmd);
                return true;
            }
            catch (Exception e)
            { throw e; }
        }


        /// <summary>
        /// Get BT_CDP port parameters for user selected port.
        /// </summary>
        private bool Get_BT_CDP_PSE_Data(object[] objArgsArr)
        {
            // objArgsArr[0] is a boxed Byte port number. The CDP PSE data read for it is sent to
            // the view with that port.
            try
            {
                Byte byPortNumber = ((Byte)objArgsArr[0]);

                BT_CDP_PSE_Data_t tGET_BT_CDP_PSE_Data;
                Get_BT_CDP_PSE_Data(byPortNumber, out tGET_BT_CDP_PSE_Data);
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_BT_CDP_PSE_DATA, new object[] { byPortNumber, tGET_BT_CDP_PSE_Data });

                return true;
            }
            catch (Exception e) { CheckExceptionTimeout(e); return false; }
        }

        /// <summary>
        /// Get BT_CDP port parameters for user selected port.
        /// </summary>
        private bool Get_BT_CDP_PSE_Data(byte byPortNumber, out BT_CDP_PSE_Data_t tGET_BT_CDP_PSE_Data)
        {
            try
            {
                // Assigned before the by-ref call, as the out parameter requires.
                tGET_BT_CDP_PSE_Data = new BT_CDP_PSE_Data_t();
                tPoEEnhancedEndPoint.Get_BT_Cdp_Pse_Data(byPortNumber, ref tGET_BT_CDP_PSE_Data);
                return true;
            }
            catch (Exception e)
            { throw e; }
        }


        /// <summary>
        /// Get BT_LLDP port parameters for user selected port.
        /// </summary>
        private bool Get_BT_LLDP_PSE_Data(object[] objArgsArr)
        {
            // objArgsArr[0] is a boxed Byte port number. The LLDP PSE data read for it is sent to
            // the view with that port.
            try
            {
                Byte byPortNumber = ((Byte)objArgsArr[0]);

                BT_LLDP_PSE_Data_t tGET_BT_LLDP_PSE_Data;
                Get_BT_LLDP_PSE_Data(byPortNumber, out tGET_BT_LLDP_PSE_Data);
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.GET_BT_LLDP_PSE_DATA, new object[] { byPortNumber, tGET_BT_LLDP_PSE_Data });

                return true;
            }
            catch (Exception e) { CheckExceptionTimeout(e); return false; }
        }

        /// <summary>
        /// Get BT_LLDP port parameters for user selected port.
        /// </summary>
        private bool Get_BT_LLDP_PSE_Data(byte byPortNumber, out BT_LLDP_PSE_Data_t tGET_BT_LLDP_PSE_Data)
        {
            try
            {
                // Assigned before the by-ref call, as the out parameter requires. The method
                // returns true or rethrows, never false.
                tGET_BT_LLDP_PSE_Data = new BT_LLDP_PSE_Data_t();
                tPoEEnhancedEndPoint.Get_BT_Lldp_Pse_Data(byPortNumber, ref tGET_BT_LLDP_PSE_Data);
                return true;
            }
            catch (Exception e)
            { throw e; }
        }





    }// Class
}// NameSpace Models
