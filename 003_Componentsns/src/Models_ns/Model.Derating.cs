/*
 * Carries out model commands for power-bank derating, the user temperature, system measurements
 * and raw debug or menu transfers on the enhanced PoE endpoint. Each object[] handler unpacks its
 * arguments, calls the endpoint directly or through a typed overload, and reports to the view
 * through model-to-view events. All calls share the tMsg message and the endpoint field, and the
 * raw transfers also use the active I2C address. Most handlers send failures to
 * CheckExceptionTimeout, but the two raw-transfer handlers show the exception text as an
 * instructions message instead.
 */
using System;
using CommFramework_ns;
using Globals_PoE_Enhanced_ns;
using Derating_Data_t = Globals_RegistersAccess_ns.Derating_Data_t;
using EndPoint_ns;
using Global_ns;

namespace Models_ns
{
    public partial class Model:BaseModel
    {        

        /*********************************************************************/

        private bool Get_All_Derating_Data(object[] objArgsArr)
        {
            try
            {
                // objArgsArr is ignored here; the success message fires only if every bank was
                // read, otherwise the failure goes to CheckExceptionTimeout and false is returned.
                Get_All_Derating_Data();
                GlobalsGen.Global_FireModelToViewEvent(
                    ModelToView_Events_e.UPDATE_INSTRUCTIONS_MESSAGE, new object[] {
                        "Get All Derating succeed"});
                return true;
            }
            catch (Exception ex)
            {
                CheckExceptionTimeout(ex);
                return false;
            }
        }

        /// <summary>
        /// Reads each power bank and fires one UPDATE_DERATING_DATA event per bank, carrying the
        /// bank index and its data; the first failing read ends the loop and the exception
        /// propagates to the caller.
        /// </summary>
        private void Get_All_Derating_Data()
        {
            try
            {
                // UPDATE_BUSY fires before the loop and the finally always fires UPDATE_NOT_BUSY,
                // so a failed read still clears the busy state in the view.
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.UPDATE_BUSY,null);
                // Both bounds are inclusive, so a start of 0 and a stop of 3 give four reads.
                for (byte byI = PoEGlobals.tSystemInfo.byStartPowerBankIndex; 
                    byI <= PoEGlobals.tSystemInfo.byStopPowerBankIndex; byI++)
                {
                    try
                    {
                        Derating_Data_t sDerating_Data;
                        // tMsg is passed by ref, so the endpoint can change the shared message
                        // that later calls reuse.
                        tPoEEnhancedEndPoint.Get_Derating_Data(ref tMsg,byI,out sDerating_Data);
                        GlobalsGen.Global_FireModelToViewEvent(
                            ModelToView_Events_e.UPDATE_DERATING_DATA,
                            new object[] {byI,sDerating_Data});
                    }
                    catch (Exception ex) { throw ex; }
                }
            }
            catch (Exception ex) { throw ex; }
            finally { GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.UPDATE_NOT_BUSY, null); }
        }

        private bool Set_All_Derating_Data(object[] objArgsArr)
        {
            try
            {
                // A first argument that is not a Derating_Data_t array throws
                // InvalidCastException, which the catch below hands to CheckExceptionTimeout.
                Derating_Data_t[] tDerating=(Derating_Data_t[])objArgsArr[0];
                Set_All_Derating_Data(tDerating);
                GlobalsGen.Global_FireModelToViewEvent(
                    ModelToView_Events_e.UPDATE_INSTRUCTIONS_MESSAGE, new object[] {
                        "Set All Derating succeed"});                
                return true;
            }
            catch (Exception ex)
            {
                CheckExceptionTimeout(ex);
                return false;
            }
        }

        /// <summary>
        /// The array is indexed by absolute bank number, so it needs at least stop+1 elements; with
        /// a start of 2 and a stop of 3, only elements 2 and 3 are sent.
        /// </summary>
        private void Set_All_Derating_Data(Derating_Data_t[] tDerating)
        {            
            try
            {
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.UPDATE_BUSY, null);
                // Banks are written in ascending order, so an exception partway through leaves the
                // earlier banks already written.
                for (byte byI = PoEGlobals.tSystemInfo.byStartPowerBankIndex;
                    byI <= PoEGlobals.tSystemInfo.byStopPowerBankIndex; byI++)
                    tPoEEnhancedEndPoint.Set_Derating_Data(byI, tDerating[byI].usMax_PS_Power,
                        tDerating[byI].byTstart, tDerating[byI].byTshutdown,
                        tDerating[byI].usDerating_Delta_Power);

            }
            catch (Exception ex) { throw ex; }
            finally { GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.UPDATE_NOT_BUSY, null); }
        }

        /// <summary>
        /// Returns nothing, so the caller gets no success flag; errors reach only
        /// CheckExceptionTimeout.
        /// </summary>
        private void Get_System_Measurments(object[] objArgsArr)
        {
            try
            {
                Get_System_Measurments();
            }
            catch (Exception ex)
            {
                CheckExceptionTimeout(ex);
            }
        }

        private void Get_System_Measurments()
        {
            try
            {
                byte byCommunicationStatus;
                ushort usInputVoltage, usInputCurrent;
                byte byFastShutdownPin;
                ushort usOutputLoad;
                tPoEEnhancedEndPoint.Get_System_Measurments(ref tMsg,out byCommunicationStatus, 
                    out usInputVoltage, out usInputCurrent,
                    out byFastShutdownPin, out usOutputLoad);
                // The five read values go to the view in the same order as the endpoint's out
                // parameters.
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.UPDATE_ENHANCED_SYSTEM_MEASURMENTS,
                    new object[] {byCommunicationStatus,usInputVoltage,usInputCurrent,byFastShutdownPin,
                    usOutputLoad});
            }
            catch (Exception ex) { throw ex; }
        }

        private void Get_Derating_User_Temperature(object[] objArgsArr)
        {
            try
            {
                Get_Derating_User_Temperature();
            }
            catch (Exception ex)
            {
                CheckExceptionTimeout(ex);
            }
        }

        private void Get_Derating_User_Temperature()
        {            
            try
            {
                // The result is stored in the dUserTemperature field, so the last value read stays
                // on the model after the event.
                tPoEEnhancedEndPoint.Get_Derating_User_Temperature(ref tMsg, out dUserTemperature);
                GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.UPDATE_DERATING_USER_TEMPERATURE,
                    new object[] {dUserTemperature });
            }
            catch (Exception ex) { throw ex; }
        }

        private bool Set_Derating_User_Temperature(object[] objArgsArr)
        {
            try
            {
                // Unboxing needs a boxed UInt16; a boxed int throws InvalidCastException even when
                // its value is in range.
                UInt16 usTemperature = (UInt16)objArgsArr[0];
                tPoEEnhancedEndPoint.Set_Derating_User_Temperature(usTemperature);
                GlobalsGen.Global_FireModelToViewEvent(
                    ModelToView_Events_e.UPDATE_INSTRUCTIONS_MESSAGE, new object[] {
                        "Set Derating User Temperature succeed"});
                return true;
            }
            catch(Exception ex)
            {
                CheckExceptionTimeout(ex);
                return false;
            }
        }

        private bool PoEEM_WriteDebugMsg(object[] objArgsArr)
        {
            try
            {
                // Expects the payload bytes, their count and a format string, in that order.
                byte[] byArrData = (byte[])objArgsArr[0];
                int iDataSize = (int)objArgsArr[1];
                string sFormat = (string)objArgsArr[2];

                try
                {
                    // The format travels to the endpoint in tMsg.sTxData, because the send call
                    // takes no separate format argument.
                    tMsg.sTxData = sFormat;                    
                    // Sends asynchronously to the active I2C address and raises no receive event.
                    tPoEEnhancedEndPoint.SendPoEASyncCommand(ref tMsg,byArrData,iDataSize,
                        tActiveCommParams.byI2C_Address);
                }
                catch (Exception ex) { throw ex; }
                return true;
            }
            catch (Exception ex)
            {
                GlobalsGen.Global_FireModelToViewEvent(
                    ModelToView_Events_e.UPDATE_INSTRUCTIONS_MESSAGE, new object[] {
                    ex.Message});
                return false;
            }
        }

        private bool SetCommMenuCommand(object[] objArgsArr)
        {
            string sCommand,sFormatIn,sFormatOut;
            byte[] byArrData;

            try
            {
                // Expects a command string, an input format and a data array, in that order.
                sCommand = (string)objArgsArr[0];
                sFormatIn = (string)objArgsArr[1];                
                byArrData = (byte[])objArgsArr[2];

                try
                {
                    // "Reset" calls Reset_Command and ignores the data; any other format sends the
                    // first 13 bytes, so a shorter array throws inside this try.
                    if (sFormatIn == "Reset") tPoEEnhancedEndPoint.Reset_Command();                       
                    else
                        tPoEEnhancedEndPoint.SendPoESyncCommand1(ref tMsg, sFormatIn,
                       byArrData[0], byArrData[1], byArrData[2], byArrData[3],
                       byArrData[4], byArrData[5], byArrData[6], byArrData[7],
                       byArrData[8], byArrData[9], byArrData[10], byArrData[11],
                       byArrData[12], tActiveCommParams.byI2C_Address);                   
                }
                catch (Exception ex)
                {
                    // A failed send still gives the view a receive event, with whatever
                    // tMsg.byArrRxData holds and TimeSpan.Zero as the time, before the rethrow.
                    GlobalsGen.Global_FireModelToViewEvent(
                    ModelToView_Events_e.UPDATE_COMM_MENU_FORMAT_RECEIVE,
                    new object[] { sFormatIn, tMsg.byArrRxData,byArrData,TimeSpan.Zero });

                    throw ex;
                }

                // A successful Reset raises no receive event; other formats report the received
                // bytes and tMsg.tsTimeInterval.
                if(sFormatIn !="Reset")
                GlobalsGen.Global_FireModelToViewEvent(
                    ModelToView_Events_e.UPDATE_COMM_MENU_FORMAT_RECEIVE,
                        new object[] { sFormatIn, tMsg.byArrRxData,byArrData,tMsg.tsTimeInterval});

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a wrong argument type, is shown as message text and the
                // method returns false.
                GlobalsGen.Global_FireModelToViewEvent(
                   ModelToView_Events_e.UPDATE_INSTRUCTIONS_MESSAGE, new object[] {
                    ex.Message});
                return false;
            }
        }

    }
}
