/*
 * Sets up a block-write transport on top of the I2C_SPI_GPIO_Generic_AArdvark base by filling its
 * delegate slots. Only the block-write pair gets handlers: WriteOperation as the operation and
 * SPI_WriteBytes as the driver function. Every other operation slot and driver slot is set to
 * null. SPI_WriteBytes forwards to the base Write_SPI_Bytes and turns exceptions into an error
 * description instead of letting them propagate.
 */
using Global_ns;
using System;

namespace Transport_ns
{
    public class BL_SPI_Everest_transport_t : I2C_SPI_GPIO_Generic_AArdvark
    {
        public BL_SPI_Everest_transport_t(object obj)
        {
            try
            {
                // The block-write slot is the only one given a handler, so only block writes have
                // an operation or driver function assigned here.
                mi_Operation_Write_Block = new DeviceDriver_t.Delegate_Communication_function(this.WriteOperation);
                mi_Operation_Read_Block = null;

                miDriver_Write_Block = new DeviceDriver_t.DriverDelegate_WriteBytesArr(this.SPI_WriteBytes);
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
            catch (Exception e)
            {
                throw e;
            }
        }

        public void SPI_WriteBytes(out COMM_STATUS_e eCommStatus, out string sErrorStatusDescription, byte Device_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] TxDataArr, ref int TxDataArr_Length, int delayBetweenBytes_ms, bool bTxByteByByte, ObjArgs_t tObjArgs)
        {
            // Both out values get defaults first because C# requires them to be assigned on every
            // path, including the catch path.
            eCommStatus = COMM_STATUS_e.IDLE;
            sErrorStatusDescription = "";
            try
            {
                Write_SPI_Bytes(out eCommStatus, out sErrorStatusDescription, Device_Address, iRegisterAddress, iRegisterAddressSize, ref TxDataArr, ref TxDataArr_Length, delayBetweenBytes_ms, bTxByteByByte, tObjArgs);
                // Any non-SUCCESS status from Write_SPI_Bytes is passed back to the caller as it
                // is.
                if (eCommStatus == COMM_STATUS_e.SUCCESS)
                {
                    eCommStatus = COMM_STATUS_e.SUCCESS;
                    showMessage(MESSAGE_TYPE_e.COMMUNICATION, "Rx");
                }
            }
            catch (Exception e)
            {
                // Exceptions are swallowed, so the caller learns of the failure only through the
                // description; this path sets no failure status.
                sErrorStatusDescription = e.Message;
            }
        }
    }
}
