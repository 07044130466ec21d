// Stands in for a plain SPI register or memory chip (a PoE chip's registers, an SPI EEPROM). Each transfer
// starts with a command byte, whose bit 0 tells a read from a write, and the address bytes (high byte
// first). A write stores the bytes that follow from that address on; a read skips readGap more bytes (a
// pad or count byte) and then clocks out the stored bytes from that address on. A transfer too short to
// hold the command and address (a lone command byte) changes nothing; the other bytes clocked out are 0.
namespace SimDevices
{
    public class SpiMemorySlave : ISpiSlave
    {
        private readonly byte[] mem;
        private readonly int addressBytes, readBit, readGap;

        public SpiMemorySlave(int size, int addressBytes, int readBit, int readGap)
        {
            mem = new byte[size];
            this.addressBytes = addressBytes;
            this.readBit = readBit;
            this.readGap = readGap;
        }

        public byte[] Transfer(byte[] mosi)
        {
            var miso = new byte[mosi.Length];
            int header = 1 + addressBytes, address = 0;
            if (mosi.Length < header)
                return miso;
            for (int i = 1; i < header; i++)
                address = (address << 8) | mosi[i];
            if ((mosi[0] & 1) == readBit)
                for (int i = header + readGap; i < mosi.Length; i++)
                    miso[i] = mem[address++ % mem.Length];
            else
                for (int i = header; i < mosi.Length; i++)
                    mem[address++ % mem.Length] = mosi[i];
            return miso;
        }
    }
}
