/*
 * Builds and checks 15-byte frames for the enhanced command mode of a PoE device family.
 * build_send_message fills a frame in the shared tx buffer, stamps byte 1 with the next message
 * counter, sets the checksum, snapshots the frame, and picks a tx-to-rx delay from the product and
 * the function name. IsRecievedMsgOk later validates the reply against the counter. The inherited
 * auto-mode and async builders are overridden to throw, so only the enhanced command and the
 * post-reset status read can be built here.
 */
using System;
using EndPoint_ns;
using System.Runtime.CompilerServices;
using Global_ns;

namespace Packet_ns
{
    public class PoEDraverexEnhancedPacket_t : PoEDraverexPacket_t
    {
        public PoEDraverexEnhancedPacket_t() : base(0xFF)
        {
        }

        /// <summary>
        /// These three overrides always throw, so auto-mode and async enhanced requests cannot be
        /// built with this packet type.
        /// </summary>
        public override void BuildReadAutoModeCmd(ref Node_t txMsg, string funcName, int register_Address, byte DeviceAddr, UInt16 chipNumber, Int16 portNumber)
        {
            throw new Exception("Not implemented");
        }
        public override void buildWriteAutoModeCmd(ref Node_t txMsg, string funcName, int register_Address, int data, byte DeviceAddr)
        {
            throw new Exception("Not implemented");
        }
        
        public override void BuildEnhancedModeAsyncCommand(ref Node_t txMsg, byte[] byDataArr, int iDataArrLen, byte deviceAddress)
        {
            throw new Exception("Not implemented");
        }

        public override void BuildEnhancedModeCommand(ref Node_t txMsg, string funcName, byte byte0, byte byte1,
                byte byte2, byte byte3, byte byte4, byte byte5, byte byte6, byte byte7, byte byte8, byte byte9,
                byte byte10, byte byte11, byte byte12, byte deviceAddress)
        {
            try
            {
                // byte1 is passed on, but build_send_message replaces frame byte 1 with the
                // message counter.
                build_send_message(ref txMsg, funcName, byte0, byte1, byte2, byte3, byte4, byte5, byte6,
                        byte7, byte8, byte9, byte10, byte11, byte12, deviceAddress);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void build_SystemStstusAfterReset_message(ref Node_t txMsg, byte deviceAddress)
        {
            try
            {
                // Sets up a read-only exchange: the operation type reads without writing, the tx
                // length is 0, and 15 bytes are expected within 6000 ms at standard I2C speed.
                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                txMsg.eOperationType = Global_ns.OperationType_e.open3EP_READ_EP2;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                // Clearing the shared rx buffer keeps bytes from an earlier reply from being
                // mistaken for this one.
                Array.Clear(txMsg.byArrRxData, 0, txMsg.byArrRxData.Length);

                txMsg.byArrTxData[0] = 2;
                txMsg.byArrTxData[1] = (byte)0xff;
                // The snapshot copies all 15 buffer positions, so bytes 2 to 14 carry whatever the
                // shared tx buffer already held; only bytes 0 and 1 are set here.
                txMsg.byArrTxProtocolData = new byte[15];
                for (int i = 0; i < 15; i++)
                    txMsg.byArrTxProtocolData[i] = txMsg.byArrTxData[i];
                txMsg.sFuncName = "System Ststus After Reset";
                txMsg.sRxMsgStatus = "";
                txMsg.byDevice_Address = deviceAddress;
                txMsg.iNumber_of_data_bytes_to_read = 15;
                txMsg.iBytesArrTxData_length = 0;
                txMsg.tObjArgs = new ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = false;// Use I2C standard speed!
                txMsg.tObjArgs.byData = txMsg.byArrTxData[1];
                txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                txMsg.iRxTimeout = 6000;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void build_send_message(ref Node_t txMsg, string funcName, byte byte0, byte byte1,
                byte byte2, byte byte3, byte byte4, byte byte5, byte byte6, byte byte7, byte byte8, byte byte9,
                byte byte10, byte byte11, byte byte12, byte deviceAddress)
        {
            try
            {
                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                txMsg.eOperationType = Global_ns.OperationType_e.open3EP_WRITE_EP1_READ_EP2;
                // Frames reuse the buffers selected by iTxBuffIndex and iRxBuffIndex rather than
                // new arrays, so each build overwrites the previous frame in that slot.
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                Array.Clear(txMsg.byArrRxData, 0, txMsg.byArrRxData.Length);

                int iNumberOfTxBytes = 15;

                txMsg.byArrTxData[0] = byte0;
                // Byte 1 is the counter from GetMesgCounter. IsRecievedMsgOk compares reply byte 1
                // with Packet_t.GlobalMsgCounter.
                txMsg.byArrTxData[1] = (byte)Packet_t.GetMesgCounter();
                txMsg.byArrTxData[2] = byte2;
                txMsg.byArrTxData[3] = byte3;
                txMsg.byArrTxData[4] = byte4;
                txMsg.byArrTxData[5] = byte5;
                txMsg.byArrTxData[6] = byte6;
                txMsg.byArrTxData[7] = byte7;
                txMsg.byArrTxData[8] = byte8;
                txMsg.byArrTxData[9] = byte9;
                txMsg.byArrTxData[10] = byte10;
                txMsg.byArrTxData[11] = byte11;
                txMsg.byArrTxData[12] = byte12;
                txMsg.sFuncName = funcName;
                txMsg.sRxMsgStatus = "";
                txMsg.byDevice_Address = deviceAddress;
                // The checksum is written before the snapshot below, so byArrTxProtocolData
                // includes it.
                AccessoriesVelvonoPoE_ns.AccessoriesVelvonoPoE.setCheckSum(ref txMsg.byArrTxData);

                // A separate 15-byte copy keeps the sent frame intact after the shared tx buffer
                // is reused for the next message.
                txMsg.byArrTxProtocolData = new byte[15];
                for (int i = 0; i < 15; i++)
                    txMsg.byArrTxProtocolData[i] = txMsg.byArrTxData[i];
                txMsg.iBytesArrTxData_length = iNumberOfTxBytes;
                txMsg.tObjArgs = new ObjArgs_t();
                txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                txMsg.byRegisterAddressSizeInBytes = 0;
                txMsg.iRxTimeout = Global_ns.GlobalsGen.iTIMEOUT_Driver_POE_EM_RECEIVE_OPERATION_1000;
                txMsg.iNumber_of_data_bytes_to_read = 15;

                PoE_PRODUCTS_e eProduct = (PoE_PRODUCTS_e)txMsg.iProduct;
                // The default wait between tx and rx is 20 ms, and the name checks below raise it.
                // Names are matched exactly and case-sensitively. For example, Set Port Priority
                // stays at 20 ms on PD69208M_SYNC_MODE_EM_PRODUCT but becomes 150 ms on any
                // product outside the first branch.
                txMsg.iDelay_between_tx_and_rx = 20;
                if ((eProduct == PoE_PRODUCTS_e.PD69208M_SYNC_MODE_EM_PRODUCT) || (eProduct == PoE_PRODUCTS_e.IRONMAN_PFT_PRODUCT))
                {
                    if (txMsg.sFuncName == "Restore Factory Defaults" || txMsg.sFuncName == "Save System Settings")
                    {
                        txMsg.iDelay_between_tx_and_rx = 100;
                    }
                }
                else
                {
                    if (txMsg.sFuncName == "Restore Factory Defaults" || txMsg.sFuncName == "Save System Settings")
                    {
                        txMsg.iDelay_between_tx_and_rx = 500;
                    }
                    else if (txMsg.sFuncName == "Program Global Matrix")
                    {
                        txMsg.iDelay_between_tx_and_rx = 500;
                    }
                    else if (txMsg.sFuncName == "Set Port Priority")
                    {
                        txMsg.iDelay_between_tx_and_rx = 150;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool IsRecievedMsgOk(ref Global_ns.Node_t msg)
        {
            try
            {
                // Checks run in this order: length, checksum, echoed counter, then message type. A
                // reply shorter than 15 bytes is reported as no response.
                if (msg.iBytesArrRxData_length < 15)
                {
                    msg.sRxMsgStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_NO_RESPONSE.ToString();
                    return false;
                }

                if (!AccessoriesVelvonoPoE_ns.AccessoriesVelvonoPoE.CheckSumTest(ref msg.byArrRxData))
                {
                    msg.sRxMsgStatus = "Wrong Checksum - From Target";
                    return false;
                }

                // 0xFF in byte 1 is accepted in place of the current counter value.
                if ((msg.byArrRxData[1] != Packet_t.GlobalMsgCounter) && (msg.byArrRxData[1] != 0xFF))
                {
                    msg.sRxMsgStatus = "Wrong ECHO - From Target, actual: " + GlobalMsgCounter.ToString() + " Rx: " + ((msg.byArrRxData[1] % 255).ToString());
                    return false;
                }

                if (msg.byArrRxData[0] == 82)
                {
                    // Subject and key are big-endian 16-bit values from bytes 2-3 and bytes 4-5.
                    // For example, bytes 0x80 and 0x05 give subject 0x8005, which is reported as a
                    // wrong data byte value.
                    UInt16 uiSubject = (UInt16)((msg.byArrRxData[2] << 8) | msg.byArrRxData[3]);
                    UInt16 uiKey = (UInt16)((msg.byArrRxData[4] << 8) | msg.byArrRxData[5]);
                    // An all-ones subject with an all-ones key is tested before the plain 0xFFFF
                    // case, so that pair means a checksum error, while 0xFFFF with any other key
                    // means undefined key. Subjects 0x8000 and 0x9000 to 0xFFFE fall to the
                    // unknown branch.
                    if (uiSubject == 0)
                    {
                        msg.sRxMsgStatus = "Command Received/Correctly Executed";
                        return true;
                    }
                    else
                        if (uiSubject == 0xFFFF &&
                        (uiKey == 0xFFFF))
                    {
                        msg.sRxMsgStatus = "Command Received/Wrong Checksum";
                        return false;
                    }
                    else
                        if (uiSubject >= 1 &&
                        uiSubject <= 0x7FFF)
                    {
                        msg.sRxMsgStatus = "Failed Execution/Conflict in Subject Bytes";
                        return false;
                    }
                    else
                        if (uiSubject >= 0x8001 &&
                        uiSubject <= 0x8FFF)
                    {
                        msg.sRxMsgStatus = "Failed Execution/Wrong Data Byte Value";
                        return false;
                    }
                    else
                        if (uiSubject == 0xFFFF)
                    {
                        msg.sRxMsgStatus = "Failed Execution/Undefined Key Value";
                        return false;
                    }
                    else
                    {
                        msg.sRxMsgStatus = "Response error unknown: " + msg.sFuncName;
                        return false;
                    }
                }
                else
                    if (msg.byArrRxData[0] == 3)
                {
                    // Telemetry replies of type 3 are accepted without inspecting the subject or
                    // key bytes.
                    msg.sRxMsgStatus = msg.sFuncName + " - Telemetry";
                    return true;
                }
                else
                {
                    // Any type byte other than 82 or 3 is rejected.
                    msg.sRxMsgStatus = "Message type unknown: " + msg.sFuncName;
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
