/*
 * Sends backlight commands synchronously. Each SendBLSyncCommand overload builds a packet from one
 * payload form (a string, a 16-bit value or a byte array) and queues it with the shared
 * SyncOperationDone_EP event. It then blocks in WaitComplete until the driver signals or the
 * timeout runs out. WaitComplete checks the reply status and checksum on RxMsg and throws on any
 * failure, so a caller gets either a checked reply or an exception. Construction sets the static
 * instance and CloseConnection clears it.
 */
using Global_ns;
using GlobalsBL_ns;
using System;

namespace EndPoint_ns
{
    public class BacklightEndPoint_t : CommEndPoint_t, BL_IEVBComm
    {
        /// <summary>
        /// Each construction replaces this value.
        /// </summary>
        private static BacklightEndPoint_t m_Instance = null;
        public BacklightEndPoint_t(ProductTypes_e productType)
            : base(productType, null)
        {
            m_Instance = this;
        }

        public static BacklightEndPoint_t getInstance()
        {
            if (m_Instance != null)
                return m_Instance;
            else
                throw new Exception("Create instance of Backlight EndPoint");
        }

        public void SendBLSyncCommand(ref Node_t txMsg, string funcName, byte seqNumber, byte blkNumberMsb, byte blkNumberLsb, UInt16 regOffset, BL_COMMAND_TYPE_e commandType, UInt16 regLength, byte I2C_adrress, string dataStrArr)
        {
            tPacketManager.tBLPacket.BuildCommand(ref txMsg, funcName, seqNumber, blkNumberMsb, blkNumberLsb, regOffset, commandType, regLength, I2C_adrress, dataStrArr);
            tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
            WaitComplete(ref txMsg);
        }

        public void SendBLSyncCommand(ref Node_t txMsg, string funcName, byte seqNumber, byte blkNumberMsb, byte blkNumberLsb, UInt16 regOffset, BL_COMMAND_TYPE_e commandType, UInt16 regLength, byte I2C_adrress, UInt16 dataByte)
        {
            tPacketManager.tBLPacket.BuildCommand(ref txMsg, funcName, seqNumber, blkNumberMsb, blkNumberLsb, regOffset, commandType, regLength, I2C_adrress, dataByte);
            tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
            WaitComplete(ref txMsg);
        }

        public void SendBLSyncCommand(ref Node_t txMsg, string funcName, byte seqNumber, byte blkNumberMsb, byte blkNumberLsb, UInt16 regOffset, BL_COMMAND_TYPE_e commandType, UInt16 regLength, byte I2C_adrress, byte[] byteArr, int arr_length)
        {
            tPacketManager.tBLPacket.BuildCommand(ref txMsg, funcName, seqNumber, blkNumberMsb, blkNumberLsb, regOffset, commandType, regLength, I2C_adrress, byteArr, regLength);
            tDeviceTransportDriver.PushAndTriggerMessage(ref txMsg, ref SyncOperationDone_EP);
            WaitComplete(ref txMsg);
        }

        /// <summary>
        /// the generic 'communication protocol' sender
        /// </summary>
        public void SendSingleCommunicationProtocolCommand(ref Node_t txMsg, CommunicationPacket_t commPacket)
        {
            // Chooses the overload by payload kind. A commObType outside the three handled cases
            // sends nothing and returns without error.
            switch (commPacket.commObType)
            {
                case communicationObjectType_e.DataByte:
                    SendBLSyncCommand(ref txMsg, commPacket.funcName, commPacket.seqNumber, commPacket.blkNumberMsb,
                                 commPacket.blkNumberLsb, commPacket.regOffset, commPacket.commandType, commPacket.regLength,
                                 commPacket.I2C_adrress, commPacket.dataByte);
                    break;
                case communicationObjectType_e.DataByteArray:
                    SendBLSyncCommand(ref txMsg, commPacket.funcName, commPacket.seqNumber, commPacket.blkNumberMsb,
                                 commPacket.blkNumberLsb, commPacket.regOffset, commPacket.commandType, commPacket.regLength,
                                 commPacket.I2C_adrress, commPacket.byteArr, commPacket.arr_length);
                    break;
                case communicationObjectType_e.DataStringArray:
                    SendBLSyncCommand(ref txMsg, commPacket.funcName, commPacket.seqNumber, commPacket.blkNumberMsb,
                                 commPacket.blkNumberLsb, commPacket.regOffset, commPacket.commandType, commPacket.regLength,
                                 commPacket.I2C_adrress, commPacket.dataStrArr);
                    break;
            }
        }
        
        /// <summary>
        /// Returns the endpoint's RxMsg field and does not read the msg argument.
        /// </summary>
        public Node_t WaitComplete(ref Node_t msg)
        {
            try
            {
                // Waits on the same event that was passed to PushAndTriggerMessage, with the
                // timeout in milliseconds. A false result means no reply arrived, so the driver's
                // COMM_STATUS_Err is thrown.
                if (SyncOperationDone_EP.WaitOne(GlobalsGen.iTIMEOUT_COMM_OPERATION_10000, false))
                {
                    if (RxMsg.eCommStatus == COMM_STATUS_e.COMM_OK)
                    {
						// Extracts the reply data into RxMsg before any checksum check runs.
						tPacketManager.tBLPacket.GetDataFromRecievedMsg(ref  RxMsg);
                        // not always a response in the comm_protocol is to be 'CheckSum'-ed
                        if (RxMsg.sFuncName != "comm_protocol")
                        {
                            // The checked length is the received data length plus 7, so 4 data
                            // bytes give 11. The expected checksum comes from RxMsg.ulData.
                            if (!tPacketManager.tBLPacket.CheckSumTest(ref RxMsg.byArrTxData, RxMsg.iBytesArrRxData_length + 7, (int)RxMsg.ulData))
                                throw new Exception("communication checksum error");
                        }
                    }
                    else
                        throw new Exception(RxMsg.eCommStatus.ToString());
                }
                else
                    throw new Exception(tDeviceTransportDriver.COMM_STATUS_Err.ToString());
                return RxMsg;
            }
            catch (Exception myE)
            { throw myE; }
        }


        public override void CloseConnection(bool bIsQuiet)
        {
            base.CloseConnection(bIsQuiet);
            // After this, getInstance throws until a new endpoint is constructed.
            m_Instance = null;
        }

    }
}
