// Stands in for a plain SPI slave with MISO wired to MOSI: each transfer answers the bytes it was sent.
namespace SimDevices
{
    public class LoopbackSlave : ISpiSlave
    {
        public byte[] Transfer(byte[] mosi)
        {
            return (byte[])mosi.Clone();
        }
    }
}
