/*
 * Sets up an Aardvark-based I2C transport that supports block transfers and nothing else. The
 * constructor fills the block write and block read slots and clears every other operation slot.
 */
using System;
using System.Windows.Forms;

using Global_ns;

namespace Transport_ns
{
    public class Backlight_I2C_AArdvark_Transport_t : I2C_SPI_GPIO_Generic_AArdvark
    {

        public Backlight_I2C_AArdvark_Transport_t(object obj)
        {

            try
            {
                #region driver methods initialization

                // Block writes go through writeAndSyncReadOperation and block reads through
                // ReadSyncOperation, while Write_I2C_Bytes and Read_I2C_Bytes move the bytes on
                // the bus.
                mi_Operation_Write_Block = new DeviceDriver_t.Delegate_Communication_function(writeAndSyncReadOperation);
                mi_Operation_Read_Block = new DeviceDriver_t.Delegate_Communication_function(ReadSyncOperation);

                miDriver_Write_Block = new DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_Read_Block = new DriverDelegate_ReadBytesArr(Read_I2C_Bytes);


                // These slots, and the write-and-read, read-modify-write and fast-read slots
                // below, are set to null, so this transport offers no register-level or combined
                // operations.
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
                #endregion

            }

            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
