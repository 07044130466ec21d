// Stands in for the wiring behind the USB adapters (SUB-20, and later Aardvark and MCP2221): one simulated
// I2C bus, with slaves attached by 7-bit address, and one SPI slave. Every adapter stand-in drives these same
// slaves, so a device attached here answers whichever adapter talks to it.
using System.Collections.Generic;

namespace SimDevices
{
    /// <summary>An I2C slave: Write gets the bytes of one write transaction (memory address bytes, then
    /// data); Read answers a read transaction of count bytes.</summary>
    public interface II2CSlave
    {
        void Write(byte[] data);
        byte[] Read(int count);
    }

    /// <summary>An SPI slave: answers one full-duplex transfer with as many bytes as it was sent.</summary>
    public interface ISpiSlave
    {
        byte[] Transfer(byte[] mosi);
    }

    public static class SimBus
    {
        /// <summary>The slaves on the I2C bus by 7-bit address; an address missing here does not acknowledge.</summary>
        public static readonly SortedDictionary<int, II2CSlave> I2C = new SortedDictionary<int, II2CSlave>
        {
            { 0x50, new MemorySlave(256, 1) },  // EEPROM-like memory
            { 0x68, new MemorySlave(64, 1) },   // register file
        };

        /// <summary>The slave on the SPI bus.</summary>
        public static ISpiSlave Spi = new LoopbackSlave();
    }
}
