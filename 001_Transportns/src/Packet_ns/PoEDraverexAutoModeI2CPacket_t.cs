/*
 * Builds PoEDraverex register frames for I2C. Only the auto-mode read and write commands are
 * built, and the other frame types throw. Both commands claim the next rotating Tx and Rx buffers,
 * set a transmit-to-receive delay from the function name, and attach a fresh ObjArgs_t with
 * high-speed mode off and no Aardvark flags. The read frame is the 16-bit register address alone;
 * the write frame adds 16 bits of data, both low byte first.
 */
using Global_ns;
using System;
using TotalPhase;

namespace Packet_ns
{
    public class PoEDraverexAutoModeI2CPacket_t : PoEDraverexPacket_t
    {
        public PoEDraverexAutoModeI2CPacket_t() : base(255)
        { }

        /// <summary>
        /// This throws on every call, so callers must not request a post-reset status frame from
        /// this bus type.
        /// </summary>
        public override void build_SystemStstusAfterReset_message(ref Node_t txMsg, byte deviceAddress)
        {
            throw new Exception("Not Implementing");
        }

        public override void BuildEnhancedModeAsyncCommand(ref Node_t txMsg,
            byte[] byDataArr,
            int iDataArrLen,
            byte deviceAddress)
        {
            // Every call throws; this bus type has no enhanced asynchronous frame.
            throw new Exception("Not implemented");

        }

        /// <summary>
        /// The register address goes low byte first, unlike the Velvono I2C frames. The reply is
        /// always two bytes.
        /// </summary>
        public override void BuildReadAutoModeCmd(ref Node_t txMsg,
                                     string funcName,
                                     int register_Address,
                                     byte DeviceAddr,
                                     ushort chipNumber,
                                     short portNumber)
                                     
        {
            try
            {
                txMsg.bTxByteByByte = GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = GlobalsGen.iTxBytesDelayValue;
                // Marking the operation as eRead, together with iNumber_of_data_bytes_to_read
                // below, is what tells the transport to read a reply after sending the address.
                txMsg.eOperationType = OperationType_e.eRead;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                txMsg.sFuncName = funcName;
                txMsg.byDevice_Address = DeviceAddr;
                txMsg.iTime_to_wait_after_command = 0;
                txMsg.eCommStatus = COMM_STATUS_e.eWaiting_to_Transmit;
                // The default wait is 90. Restore_Factory_Defaults, Save_System_Settings,
                // Comm_Menu_Command and Program_Global_Matrix_TabMatrix raise it to 500, and
                // Set_Port_Priority_TabPriority to 150. The names must match exactly, including
                // case.
                txMsg.iDelay_between_tx_and_rx = 90;
                /***Special functions ****/
                if (((txMsg.sFuncName == "Restore_Factory_Defaults") || (txMsg.sFuncName == "Save_System_Settings"))
                     || (txMsg.sFuncName == "Comm_Menu_Command"))
                    txMsg.iDelay_between_tx_and_rx = 500;
                else if (txMsg.sFuncName == "Program_Global_Matrix_TabMatrix")
                    txMsg.iDelay_between_tx_and_rx = 500;
                else if (txMsg.sFuncName == "Set_Port_Priority_TabPriority")
                    txMsg.iDelay_between_tx_and_rx = 150;
                /*Special functions*/

                txMsg.byArrTxData[0] = (byte)register_Address;
                // Register 0x1234 goes out as 34 12; bits above 16 are dropped.
                txMsg.byArrTxData[1] = (byte)(register_Address >> 8);
                txMsg.iBytesArrTxData_length = 2;
                // chipNumber and portNumber do not change the frame.
                txMsg.iNumber_of_data_bytes_to_read = (byte)2;
                // A new ObjArgs_t is made for every build, so settings from an earlier message
                // never carry over.
                txMsg.tObjArgs = new ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_FLAGS;
 
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        //***************************
        public override void buildWriteAutoModeCmd(ref Node_t txMsg,
                                                   string funcName,
                                                   int register_Address,
                                                   int data,
                                                   byte DeviceAddr)
        {
            // This applies the same delay table and buffer claim as the read, but sets no reply
            // byte count. Register 0x0102 with data 0x0A0B is sent as 02 01 0B 0A.
            try
            {
                txMsg.bTxByteByByte = GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = GlobalsGen.iTxBytesDelayValue;
                txMsg.eOperationType = OperationType_e.eWrite;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                txMsg.sFuncName = funcName;
                txMsg.byDevice_Address = DeviceAddr;
                txMsg.iTime_to_wait_after_command = 0;
                txMsg.eCommStatus = COMM_STATUS_e.eWaiting_to_Transmit;
                txMsg.iDelay_between_tx_and_rx = 90;
                /***Special functions ****/
                if (((txMsg.sFuncName == "Restore_Factory_Defaults") || (txMsg.sFuncName == "Save_System_Settings"))
                     || (txMsg.sFuncName == "Comm_Menu_Command"))
                    txMsg.iDelay_between_tx_and_rx = 500;
                else if (txMsg.sFuncName == "Program_Global_Matrix_TabMatrix")
                    txMsg.iDelay_between_tx_and_rx = 500;
                else if (txMsg.sFuncName == "Set_Port_Priority_TabPriority")
                    txMsg.iDelay_between_tx_and_rx = 150;
                /*Special functions*/


                txMsg.byArrTxData[0] = (byte)register_Address;
                txMsg.byArrTxData[1] = (byte)(register_Address >> 8);
                txMsg.byArrTxData[2] = (byte)data;
                // Only the low 16 bits of data are sent.
                txMsg.byArrTxData[3] = (byte)(data >> 8);
                txMsg.iBytesArrTxData_length = 4;
                txMsg.tObjArgs = new ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_FLAGS;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override void BuildEnhancedModeCommand(ref Node_t msg,
                                                     string funcName,
                                                     byte byte0,
                                                     byte byte1,
                                                     byte byte2,
                                                     byte byte3,
                                                     byte byte4,
                                                     byte byte5,
                                                     byte byte6,
                                                     byte byte7,
                                                     byte byte8,
                                                     byte byte9,
                                                     byte byte10,
                                                     byte byte11,
                                                     byte byte12,
                                                     byte deviceAddress)
        {
            // Every call throws; this bus type has no enhanced-mode frame.
            throw new Exception("Not Implementing");
        }

        public override bool IsRecievedMsgOk(ref Node_t msg)
        {
            // Every call throws, so received frames cannot be validated through this class.
            throw new Exception("Not Implementing");
        }
    }
}
