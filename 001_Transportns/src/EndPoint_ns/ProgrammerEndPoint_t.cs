/*
 * Groups the blocking operations used to program and query devices: device lookup, raw reads and
 * writes with timing parameters, register traffic built from OriPacket_t, and helpers that realign
 * or test received bytes. Every send method fills txMsg through a packet manager builder, queues
 * it on the transport driver with SyncOperationDone_EP, and blocks in WaitGetData, so the result
 * is in txMsg on return. Unlike PoE_Ori_AutoModeEndPoint_t, nothing here takes a lock. The
 * constructor forwards objArr to the base endpoint and records the static instance that
 * getInstance returns.
 */
using System;
using System.Collections;
using System.Text;

using Global_ns;
using Packet_ns;

namespace EndPoint_ns
{
    public class ProgrammerEndPoint_t : CommEndPoint_t
    {
        static ProgrammerEndPoint_t m_Instance = null;
        //----------------------------------------------------------------------------------------------------
        public ProgrammerEndPoint_t(ProductTypes_e productTypes, object objArr) :
            base(productTypes, objArr)
        {
            // A later construction replaces this instance, and nothing in this class clears it.
            m_Instance = this;
        }
        //----------------------------------------------------------------------------------------------------
        public static ProgrammerEndPoint_t getInstance()
        {
            if (m_Instance == null)
                throw new Exception("First create PoEProgrammerEndPoint instance");
            return m_Instance;
        }
        //----------------------------------------------------------------------------------------------------
        public FindDevice_e FindDevice(ref ArrayList al, ref int count, GUI_e eGUI, PROGRAMMER_PRODUCT_TYPE_e ePROGRAMMER_PRODUCT_TYPE)
        {
            try
            {
                // Without a transport driver, the lookup reports driver-not-found instead of
                // throwing. Otherwise the product type enum is cast to int for the driver.
                if (tDeviceTransportDriver == null)
                    return FindDevice_e.FIND_DEVICE_DRIVER_NOT_FOUND;

                return tDeviceTransportDriver.FindDevice(ref al, ref count, eGUI, (int)ePROGRAMMER_PRODUCT_TYPE);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //----------------------------------------------------------------------------------------------------
        public FindDevice_e FindDevice(ref ArrayList al, ref int count, GUI_e eGUI, FirmwareDownload_PRODUCT_TYPE_e eFirmwareDownload_PRODUCT_TYPE)
        {
            try
            {
                // Behaves like the other overload. Only the enum type differs, and both reach the
                // driver as a plain int.
                if (tDeviceTransportDriver == null)
                    return FindDevice_e.FIND_DEVICE_DRIVER_NOT_FOUND;

                return tDeviceTransportDriver.FindDevice(ref al, ref count, eGUI, (int)eFirmwareDownload_PRODUCT_TYPE);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //----------------------------------------------------------------------------------------------------
        public void ReadAllDataSync(ref Node_t txMsg, string funcName, int NumberOfBytesToRead, byte byRegisterDataSizeInBytes, byte byRegisterAddressSizeInBytes,
                int iDelayBeetweenRxBytes, int iRxTimeout, byte deviceAddress, bool clearMsgStack)
        {
            try
            {

                // All receive timing goes into the one built message: the register data and
                // address sizes, the gap between received bytes, and the receive timeout.
                tPacketManager.tPoeProgrammerPacket.BuildReadCommand(ref txMsg, funcName, NumberOfBytesToRead, byRegisterDataSizeInBytes,
                        byRegisterAddressSizeInBytes, iDelayBeetweenRxBytes, iRxTimeout, deviceAddress);
                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
                WaitGetData(ref txMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //----------------------------------------------------------------------------------------------------
        public void Read(ref Node_t txMsg, string funcName, int NumberOfBytesToRead, byte byRegisterDataSizeInBytes, byte byRegisterAddressSizeInBytes,
                int iDelayBetweenRxBytes, int iRxTimeout, byte deviceAddress, bool clearMsgStack)
        {
            try
            {
                // Uses identical steps and arguments to ReadAllDataSync.
                tPacketManager.tPoeProgrammerPacket.BuildReadCommand(ref txMsg, funcName, NumberOfBytesToRead, byRegisterDataSizeInBytes,
                        byRegisterAddressSizeInBytes, iDelayBetweenRxBytes, iRxTimeout, deviceAddress);
                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
                WaitGetData(ref txMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //----------------------------------------------------------------------------------------------------
        public void ReadBytesCommand(ref Node_t tTxMsg, ref OriPacket_t tSinglePacket)
        {
            try
            {
                // The dispatch matches PoE_Ori_AutoModeEndPoint_t.SendReadCommand: I2C and UART
                // have their own builders, and any other comm type is built as SPI.
                if (tSinglePacket.eComm_type == COMM_TYPE_e.eI2C)
                    tPacketManager.tPoE_I2C_Ori_AutoModePacket.BuildReadCommand(ref tTxMsg, tSinglePacket);
                else if (tSinglePacket.eComm_type == COMM_TYPE_e.eUART)
                    tPacketManager.tPoE_Registers_UART_Packet.BuildReadCommand(ref tTxMsg, tSinglePacket);
                else
                    tPacketManager.tPoE_SPI_PD69212_Sub20_AutoMode_Packet.BuildReadCommand(ref tTxMsg, tSinglePacket);
                
                tDeviceTransportDriver.PushAndTriggerMessage(ref tTxMsg, ref SyncOperationDone_EP);
                // After the wait, the reply and tSinglePacket both go by ref to
                // ExtarctRecievedData. Because the packet is taken by ref here, any change made
                // there reaches the caller.
                WaitGetData(ref tTxMsg);
                // GUI updates
                Accessories_ns.AccessoriesGlobal.ExtarctRecievedData(ref tTxMsg, ref tSinglePacket);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //----------------------------------------------------------------------------------------------------
        public void Write_SPI(ref Node_t txMsg, OriPacket_t tSinglePacket)
        {
            try
            {
                // SPI writes always use the SPI builder on the I2C Ori packet type, whatever
                // tSinglePacket.eComm_type says.
                tPacketManager.tPoE_I2C_Ori_AutoModePacket.BuildWrite_SPI_Command(ref txMsg, tSinglePacket);
                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
                WaitGetData(ref txMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //----------------------------------------------------------------------------------------------------
        public void SendMultiWriteCommand(ref Node_t txMsg, OriPacket_t tSinglePacket)
        {
            try
            {
                // This is always built by the I2C builder regardless of comm type, unlike
                // SendWriteCommand below, which dispatches on it.
                tPacketManager.tPoE_I2C_Ori_AutoModePacket.BuildWriteCommand(ref txMsg, tSinglePacket);
                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
                WaitGetData(ref txMsg);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //----------------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------
        //---------------------------------Programmer------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------
        public void Write(ref Node_t txMsg, string funcName, ref byte[] TxBytesArr, int dataArrLength, int delayBetweenTxBytes_ms,
                byte deviceAddress, bool bTxByteByByte, bool clearMsgStack)
        {
            try
            {
                // Built with the programmer packet builder, not the OriPacket_t builders that the
                // register methods use.
                tPacketManager.tPoeProgrammerPacket.BuildTxCommand(ref txMsg, funcName, ref TxBytesArr,
                        dataArrLength, delayBetweenTxBytes_ms, bTxByteByByte, deviceAddress);
                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
                WaitGetData(ref txMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //----------------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------
        public void WriteAndReadData(ref Node_t txMsg, string sFuncName,
                ref byte[] TxBytesArr, int iTxDataArrLength, int iDelayBetweenTxBytes_ms, int iDelayBetweenTxAndRx,
                int NumberOfBytesToRead, int iDelayBeetweenRxBytes, int iRxTimeout, byte deviceAddress, bool bTxByteByByte,
                bool clearMsgStack)
        {
            try
            {
                // One message carries both directions: the tx bytes, the pause between tx and rx,
                // and then the rx count, gap and timeout. The reply therefore comes back in the
                // same single push and wait.
                tPacketManager.tPoeProgrammerPacket.BuildTxAndRxCommand(ref txMsg, sFuncName, ref TxBytesArr,
                        iTxDataArrLength, iDelayBetweenTxBytes_ms, iDelayBetweenTxAndRx, NumberOfBytesToRead,
                        iDelayBeetweenRxBytes, iRxTimeout, bTxByteByByte, deviceAddress);
                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
                WaitGetData(ref txMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //----------------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------
        //-----------------------------Auto Mode----------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------
        public void WriteRegister(ref Node_t txMsg, OriPacket_t tSinglePacket)
        {
            try
            {
                // Uses the same I2C-only build as SendMultiWriteCommand.
                tPacketManager.tPoE_I2C_Ori_AutoModePacket.BuildWriteCommand(ref txMsg, tSinglePacket);
                tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
                WaitGetData(ref txMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //----------------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------------
        //----------------------------support by protocol test - packets generator
        //----------------------------------------------------------------------------------------------------
        //--------------------------------------------------------------
        public void SendWriteCommand(ref Node_t tTxMsg, OriPacket_t tSinglePacket)
        {
            try
            {
                // Dispatches on comm type like PoE_Ori_AutoModeEndPoint_t.SendWriteCommand, but
                // without its mutex.
                if (tSinglePacket.eComm_type == COMM_TYPE_e.eI2C)
                    tPacketManager.tPoE_I2C_Ori_AutoModePacket.BuildWriteCommand(ref tTxMsg, tSinglePacket);
                else if (tSinglePacket.eComm_type == COMM_TYPE_e.eUART)
                    tPacketManager.tPoE_Registers_UART_Packet.BuildWriteCommand(ref tTxMsg, tSinglePacket);
                else
                    tPacketManager.tPoE_SPI_PD69212_Sub20_AutoMode_Packet.BuildWriteCommand(ref tTxMsg, tSinglePacket);

                tDeviceTransportDriver.PushAndTriggerMessage(ref tTxMsg, ref SyncOperationDone_EP);
                WaitGetData(ref tTxMsg);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //-------------------------------------------------------------
        public bool DropJunkFromProtocolAnswerData(ref byte[] RxArr, byte echo, byte echo2)
        {
            try
            {
                // Finds the first position from 0 to 29 where a type byte, 3 or 82, is followed by
                // either echo value. These are the same type values that IsRecievedMsgOk in
                // PoEDraverexEnhancedPacket_t accepts in byte 0. RxArr must hold at least 31 bytes
                // for the scan, and at least i plus 45 bytes for the shift.
                for (int i = 0; i < 30; i++)
                {
                    if (((RxArr[i] == 3) ||
                        (RxArr[i] == 82))
                            && ((RxArr[i + 1] == echo) || (RxArr[i + 1] == echo2)))
                    {
                        // slips [i]-> [0]
                        for (int j = 0; j < 45; j++)
                        {
                            // Moves the matched frame to the start. With a match at i = 4,
                            // RxArr[0..44] becomes the old RxArr[4..48]. Copying with ascending j
                            // reads each source byte before it can be overwritten, and bytes from
                            // index 45 onward are left as they were.
                            RxArr[j] = RxArr[i + j];
                        }
                        return true;
                    }
                }
                // No frame start was found in the first 30 positions, so RxArr is returned
                // unchanged.
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //---------------------------------------------------------------
        public bool CheckData(byte[] RxArr, string strData, int numberOfRxBytes, ref string sRxDataArr)
        {
            try
            {
                ASCIIEncoding encoding = new ASCIIEncoding();
                // Only the first numberOfRxBytes are decoded. ASCIIEncoding turns bytes above 0x7F
                // into '?', and a count past the array length throws ArgumentOutOfRangeException.
                sRxDataArr = encoding.GetString(RxArr, 0, numberOfRxBytes);

                // Contains is an ordinal, case-sensitive substring test, and an empty strData
                // always matches. The decoded text is also handed back through sRxDataArr.
                return sRxDataArr.Contains(strData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //---------------------------------------------------------------
        public bool CheckData(byte[] RxArr, string strData, int numberOfRxBytes)
        {
            try
            {
                ASCIIEncoding encoding = new ASCIIEncoding();
                // Performs the same test as the other overload, without returning the decoded
                // text.
                string recievedData = encoding.GetString(RxArr, 0, numberOfRxBytes);

                return recievedData.Contains(strData);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        
    }
}
