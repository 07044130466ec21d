/*
 * Declares driver contracts: a handle-based command write with output and input buffers, an SPI
 * bit-rate setter, and a link open and close pair.
 */
namespace Transport_ns
{
    public interface IDriver
    {
        int WriteCommand 
                ( 
                int handle, 
                ushort num_bytes, 
                byte[] data_out, 
                byte[] data_in
                );

        void SetBitRate(int handle, int spi_bit_rate);
       
    }

    public interface IOpenCloseConnection
    {
        void OpenLink();
        void CloseConnection();
    }
}
