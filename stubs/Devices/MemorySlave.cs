// Stands in for a plain I2C memory chip (an EEPROM or a register file): the first address bytes of a write
// set its address pointer, further bytes are stored from there on, and reads go on from the pointer.
namespace SimDevices
{
    public class MemorySlave : II2CSlave
    {
        private readonly byte[] mem;
        private readonly int addressBytes;
        private int pointer;

        public MemorySlave(int size, int addressBytes)
        {
            mem = new byte[size];
            this.addressBytes = addressBytes;
        }

        public void Write(byte[] data)
        {
            int i = 0;
            if (data.Length >= addressBytes)
            {
                pointer = 0;
                for (; i < addressBytes; i++)
                    pointer = (pointer << 8) | data[i];
            }
            for (; i < data.Length; i++)
                mem[pointer++ % mem.Length] = data[i];
        }

        public byte[] Read(int count)
        {
            var data = new byte[count];
            for (int i = 0; i < count; i++)
                data[i] = mem[pointer++ % mem.Length];
            return data;
        }
    }
}
