/*
 * Sets up the MCP2221 transport for the PoE programmer by binding the inherited write, synchronous
 * read and write-and-read operations to the MCP2221 driver methods, leaving read-modify-write and
 * fast read null. Block reads and write-and-read replies are fetched one byte per I2C transfer
 * through Read_I2C_byteEachTime, while register reads use the single-transfer Read_I2C_Bytes.
 */
using System;
using Global_ns;

namespace Transport_ns
{
    public class PoE_I2C_PoEProgrammer_MCP2221_Transport_t : I2C_GPIO_Generic_MCP2221
    {
        public PoE_I2C_PoEProgrammer_MCP2221_Transport_t(object obj)
        {
            try
            {
                mi_Operation_Write_Block = new DeviceDriver_t.Delegate_Communication_function(this.WriteOperation);
                mi_Operation_Read_Block = new DeviceDriver_t.Delegate_Communication_function(this.ReadSyncOperation);
                miDriver_Write_Block = new DeviceDriver_t.DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_Read_Block = new DeviceDriver_t.DriverDelegate_ReadBytesArr(Read_I2C_byteEachTime);

                mi_Operation_Write_Register = new DeviceDriver_t.Delegate_Communication_function(this.WriteOperation);
                mi_Operation_Read_Register = new DeviceDriver_t.Delegate_Communication_function(this.writeAndSyncReadOperation);
                miDriver_Write_Register = new DeviceDriver_t.DriverDelegate_WriteBytesArr(Write_I2C_Bytes);

                miDriver_Read_Register = new DeviceDriver_t.DriverDelegate_ReadBytesArr(Read_I2C_Bytes);

                // The write-and-read slot uses the same inherited operation as register reads, but
                // pairs it with the byte-at-a-time reader.
                mi_Operation_WriteAndRead = new DeviceDriver_t.Delegate_Communication_function(this.writeAndSyncReadOperation);
                miDriver_WriteAndRead_Write = new DeviceDriver_t.DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_WriteAndRead_Read = new DeviceDriver_t.DriverDelegate_ReadBytesArr(Read_I2C_byteEachTime);

                mi_Operation_ReadModifyWrite = null;
                miDriver_ReadModifyWrite_Write = null;
                miDriver_ReadModifyWrite_Read = null;

                //Fast read device driver method
                mi_FastReadOperation_Register = null;
                miDriver_FastReadOperation_Write_Register = null;
                miDriver_FastReadOperation_Read_Register = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
