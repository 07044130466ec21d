/*
 * Sends a text command as ASCII bytes: blade, index, parameter and data joined by single spaces
 * with a trailing NUL. The bytes are copied into the base class TX buffer slot as an SPI write
 * with zero delays and device address 0.
 */
using System;
using System.Text;

namespace Packet_ns
{
    public class RLPMPacket_t : Packet_t 
    {

        public RLPMPacket_t()
            : base(255) 
        {
        }

        public void BuildTxCommand(ref Global_ns.Node_t txMsg, string sBlade, string iIndex, string sParameter, string sData)
        {
            try
            {

                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                txMsg.eOperationType = Global_ns.OperationType_e.eSpiWrite;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];

                // Example: "B1", "3", "VOLT", "12" give "B1 3 VOLT 12" plus a NUL, which is 13
                // bytes.
                string sTxString = sBlade + " " + iIndex + " " + sParameter + " " + sData + "\0";

                // Each character becomes one byte, with non-ASCII characters replaced by '?', so
                // the byte count equals the string length.
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(sTxString);
                int index_g = bytes.Length;
                for (int i = 0; i < index_g; i++)
                    txMsg.byArrTxData[i] = bytes[i];

                txMsg.iBytesArrTxData_length = index_g;
                
                txMsg.sFuncName = "";
                txMsg.byDevice_Address = (byte)0;
                txMsg.iBytesArrTxData_length = index_g;
                txMsg.iDelayBetweenTxBytes_ms = 0;
                txMsg.iDelay_between_tx_and_rx = 0;
               
                txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;

            }
            catch (Exception e)
            {
                throw e;
            }
            
        }

    }
}
