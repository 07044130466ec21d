/*
 * Prepares Node_t messages for three exchange shapes: transmit then receive, transmit only, and
 * receive only. Each builder points the message at the base class buffer slots and zeroes the
 * whole RX buffer. It also clears status and error text and resets register addressing so that no
 * register prefix is implied. The caller controls delays, timeouts, read counts and the
 * byte-by-byte flag, and fields a shape does not use are forced to zero.
 */
using System;


namespace Packet_ns
{
    public class PoEProgrammerPacket_t : Packet_t 
    {

        public PoEProgrammerPacket_t()
            : base(255) 
        {
        }


        public void BuildTxAndRxCommand(ref Global_ns.Node_t txMsg, string funcName, ref byte[] txDataArr, int TxDataArrLength, int delayBetweenTxBytes_ms, int iDelay_between_tx_and_rx, int NumberOfBytesToRead, int iDelayBeetweenRxBytes, int iRxTimeout, bool bTxByteByByte, byte deviceAddress)
        {
            try
            {

                // The bTxByteByByte and delayBetweenTxBytes_ms arguments overwrite these globals
                // further down, so the arguments win.
                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                txMsg.eOperationType = Global_ns.OperationType_e.eTxAndRx;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                // Clears the full RX buffer so that bytes from an earlier exchange cannot be
                // mistaken for the new reply.
                Array.Clear(txMsg.byArrRxData, 0, txMsg.byArrRxData.Length);
                txMsg.sRxMsgStatus = "";
                txMsg.iRegisterAddress = 0;
                txMsg.byRegisterAddressSizeInBytes = 0;

                txMsg.iNumber_of_data_bytes_to_read = NumberOfBytesToRead;
                txMsg.bTxByteByByte = bTxByteByByte;

                int index_g = TxDataArrLength;
                // Copies TxDataArrLength bytes from the start of txDataArr into the TX slot, so
                // txDataArr must hold at least that many.
                for (int i = 0; i < TxDataArrLength; i++)
                    txMsg.byArrTxData[i] = txDataArr[i];


                txMsg.iBytesArrTxData_length = index_g;
                // The RX length starts at zero, and the expected reply size is carried in
                // iNumber_of_data_bytes_to_read instead.
                txMsg.iBytesArrRxData_length = 0;
                txMsg.sFuncName = funcName;
                txMsg.byDevice_Address = (byte)deviceAddress;
                txMsg.sCommErrorDescription = "";
                txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                txMsg.iDelayBetweenTxBytes_ms = delayBetweenTxBytes_ms;
                txMsg.iDelayBetweenRxBytes_ms = iDelayBeetweenRxBytes;
                txMsg.iDelay_between_tx_and_rx = iDelay_between_tx_and_rx;
                txMsg.iRxTimeout = iRxTimeout;




            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Same setup as BuildTxAndRxCommand but as an SPI write with no read, so the RX delay,
        /// TX-to-RX delay and timeout are all zeroed.
        /// </summary>
        public void BuildTxCommand(ref Global_ns.Node_t txMsg, string funcName, ref byte[] txDataArr, int TxDataArrLength, int delayBetweenTxBytes_ms,  bool bTxByteByByte, byte deviceAddress)
        {
            try
            {

                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                txMsg.eOperationType = Global_ns.OperationType_e.eSpiWrite;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                // As in the combined builder, the whole RX buffer is zeroed even though this shape
                // reads nothing back.
                Array.Clear(txMsg.byArrRxData, 0, txMsg.byArrRxData.Length);
                txMsg.sRxMsgStatus = "";
                txMsg.iRegisterAddress = 0;
                txMsg.byRegisterAddressSizeInBytes = 0;
                txMsg.bTxByteByByte = bTxByteByByte;

                int index_g = TxDataArrLength;
                for (int i = 0; i < TxDataArrLength; i++)
                    txMsg.byArrTxData[i] = txDataArr[i];


                txMsg.iBytesArrTxData_length = index_g;
                txMsg.iBytesArrRxData_length = 0;
                txMsg.sFuncName = funcName;
                txMsg.byDevice_Address = (byte)deviceAddress;
                txMsg.sCommErrorDescription = "";
                txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                txMsg.iDelayBetweenTxBytes_ms = delayBetweenTxBytes_ms;
                txMsg.iDelayBetweenRxBytes_ms = 0;
                txMsg.iDelay_between_tx_and_rx = 0;
                txMsg.iRxTimeout = 0;




            }
            catch (Exception e)
            {
                throw e;
            }
        }

    
    
    /// <summary>
    /// Builds a read with no transmit bytes. The TX length is zero and the register address size is
    /// forced to zero, whatever the caller passed.
    /// </summary>
    public void BuildReadCommand(ref Global_ns.Node_t txMsg, string funcName, int NumberOfBytesToRead, byte byRegisterDataSizeInBytes, byte byRegisterAddressSizeInBytes, int iDelayBeetweenRxBytes, int iRxTimeout, byte deviceAddress)
    {
        try
        {
            txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
            txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
            txMsg.eOperationType = Global_ns.OperationType_e.eSpiRead;

            txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
            txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
            Array.Clear(txMsg.byArrRxData , 0, txMsg.byArrRxData.Length);
            txMsg.sRxMsgStatus = "";

            // The parameter is overwritten before it is stored, so this builder never gives the
            // message a register address prefix.
            byRegisterAddressSizeInBytes = 0;
            txMsg.iRegisterAddress = 0;
            // Only the register data size comes from the caller, and deviceAddress is stored as
            // given.
            txMsg.byRegisterDataSizeInBytes = byRegisterDataSizeInBytes;
            txMsg.byRegisterAddressSizeInBytes = byRegisterAddressSizeInBytes;
            txMsg.iNumber_of_data_bytes_to_read = NumberOfBytesToRead;
            txMsg.sFuncName = funcName;
            txMsg.byDevice_Address = deviceAddress;
            txMsg.iBytesArrTxData_length = 0;
            txMsg.iBytesArrRxData_length = 0;
            txMsg.sCommErrorDescription = "";
            txMsg.tObjArgs = new Global_ns.ObjArgs_t();
            txMsg.tObjArgs.bI2C_HS_Mode = false;
            txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;

            // The TX delays are zero because nothing is transmitted; only the RX delay and timeout
            // come from the caller.
            txMsg.iDelayBetweenTxBytes_ms = 0;
            txMsg.iDelayBetweenRxBytes_ms = iDelayBeetweenRxBytes;
            txMsg.iDelay_between_tx_and_rx = 0;
            txMsg.iRxTimeout = iRxTimeout;
        }
        catch (Exception e)
        {
            throw e;
        }
    }
        }
}
