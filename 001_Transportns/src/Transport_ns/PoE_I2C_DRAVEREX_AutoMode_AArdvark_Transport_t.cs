/*
 * Creates a transport whose only configured operations are block write and block read, both bound
 * to the base class's I2C byte methods at construction. All runtime behaviour, shared state and
 * call order come from that base class.
 */
using System;
using Global_ns;

namespace Transport_ns
{
    /// <summary>
    /// Aardvark I2C transport with block writes, and block reads done as a write followed by a
    /// synchronous read. The register, read-modify-write and fast read slots stay null.
    /// </summary>
    public class PoE_I2C_DRAVEREX_AutoMode_AArdvark_Transport_t : I2C_SPI_GPIO_Generic_AArdvark
    {
        /// <summary>
        /// The obj argument is not read. Any exception raised while binding the delegates is
        /// rethrown, so construction fails as a whole.
        /// </summary>
        public PoE_I2C_DRAVEREX_AutoMode_AArdvark_Transport_t(object obj)
        {
            try
            {

                mi_Operation_Write_Block = new DeviceDriver_t.Delegate_Communication_function(WriteOperation);
                mi_Operation_Read_Block = new DeviceDriver_t.Delegate_Communication_function(writeAndSyncReadOperation);
                miDriver_Write_Block = new DeviceDriver_t.DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_Read_Block = new DeviceDriver_t.DriverDelegate_ReadBytesArr(Read_I2C_Bytes);
                
                // Null here, and in each slot below, means the matching register-level or combined
                // operation has no handler on this transport.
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


  
    }
}
