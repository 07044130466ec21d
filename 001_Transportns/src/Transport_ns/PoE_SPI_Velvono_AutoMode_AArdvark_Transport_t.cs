/*
 * Sets up an SPI transport whose only operation is a block write through SPI_WriteBytes. Each call
 * first sends a fixed one-byte command on its own, then sends the caller's frame. On success it
 * strips the first three bytes of the reply, so the caller's buffer starts at the returned data.
 */
using System;
using Global_ns;

namespace Transport_ns
{
    public class PoE_SPI_Velvono_AutoMode_AArdvark_Transport_t : I2C_SPI_GPIO_Generic_AArdvark
    {
        /// <summary>
        /// num and TxArr hold the prefix command and its length between calls. They are instance
        /// fields, so calls on one object share them.
        /// </summary>
        int num;
        byte[] TxArr = new byte[] { 0x06 };
        byte[] RxArr = new byte[1];
        
        public PoE_SPI_Velvono_AutoMode_AArdvark_Transport_t(object obj)
        {
            try
            {

                mi_Operation_Write_Block = new DeviceDriver_t.Delegate_Communication_function(WriteOperation);
                mi_Operation_Read_Block = null;
                miDriver_Write_Block = new DeviceDriver_t.DriverDelegate_WriteBytesArr(SPI_WriteBytes);
                miDriver_Read_Block = null;
                
                mi_Operation_Write_Register = null;
                mi_Operation_Read_Register = null;
                miDriver_Write_Register = null;
                miDriver_Read_Register = null;
                
                mi_Operation_WriteAndRead = null;
                miDriver_WriteAndRead_Write = null;
                miDriver_WriteAndRead_Read = null;

                mi_Operation_ReadModifyWrite = null;
                miDriver_ReadModifyWrite_Write = null;
                miDriver_ReadModifyWrite_Read = null;

                mi_FastReadOperation_Register = null;
                miDriver_FastReadOperation_Write_Register = null;
                miDriver_FastReadOperation_Read_Register = null;



            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Matches the driver write delegate signature, so WriteOperation can call it as its
        /// driver. Status and error text come back through the out parameters.
        /// </summary>
        public void SPI_WriteBytes(out COMM_STATUS_e eCommStatus, out string sErrorStatusDescription, byte Device_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] TxDataArr, ref int TxDataArr_Length, int delayBetweenBytes_ms, bool bTxByteByByte, ObjArgs_t tObjArgs)
        {
            eCommStatus = COMM_STATUS_e.UNDEF;
            sErrorStatusDescription = "";
            try
            {
                // Reset on each call because the driver takes the command and its length by ref and
                // writes the reply over them.
                this.TxArr[0] = 0x06;
                this.num = 1;
                // The prefix goes out with device address 0, no byte delay and no extra arguments.
                // If it fails, the caller's frame is not sent.
                Write_SPI_Bytes(out eCommStatus, out sErrorStatusDescription, (byte)0, iRegisterAddress, iRegisterAddressSize, ref this.TxArr, ref this.num, 0, bTxByteByByte, null);
                if (eCommStatus != COMM_STATUS_e.SUCCESS) return;
                Write_SPI_Bytes(out eCommStatus, out sErrorStatusDescription, Device_Address, iRegisterAddress, iRegisterAddressSize, ref TxDataArr, ref TxDataArr_Length, delayBetweenBytes_ms, bTxByteByByte, tObjArgs);
                if (eCommStatus == COMM_STATUS_e.SUCCESS)
                {
                    // Example: a 7-byte transfer leaves a length of 4, with bytes 3 to 6 moved to
                    // 0 to 3. A reply shorter than three bytes leaves a negative length and copies
                    // nothing.
                    TxDataArr_Length = TxDataArr_Length - 3;
                    for (int i = 0; i < TxDataArr_Length; i++)
                    {
                        TxDataArr[i] = TxDataArr[i + 3];
                    }
                    showMessage(MESSAGE_TYPE_e.RX_MESSAGE, "Rx");
                }
            }
            catch (Exception err)
            {
                // Exceptions are reported as text only, and eCommStatus keeps its last value.
                sErrorStatusDescription = err.Message;
            }
            

        }
    }
}
