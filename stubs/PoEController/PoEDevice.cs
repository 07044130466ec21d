// Stands in for a PoE controller in enhanced mode, which can't be had here. It answers each 15-byte request
// frame (byte 0 key, byte 1 echo, bytes 2-12 subject and data, bytes 13-14 checksum as 002's
// AccessoriesVelvonoPoE computes it) with a 15-byte reply of the same echo:
// - a bad checksum: report 0x52 with bytes 2-5 0xFF ("Command Received/Wrong Checksum");
// - a request (key 0x02): telemetry 0x03 carrying, from byte 2 on, the data of the last command whose bytes
//   begin with the request's subject (its bytes 2-12 less the 0x4E filler at the end), zeros when none was
//   sent; so Get_Port_Power_Limit (05 0B ch) reads what Set_Power_Limit_for_Channels (05 0B ch hi lo) set;
// - any other key (command 0x00, program 0x01, ...): report 0x52 with subject 0 ("Correctly Executed"), and
//   the frame is kept for the requests that match it.
// It is a slave on the simulated I2C bus and SPI bus too; PoEServer hands it the frames of UDP and serial peers.
using System.Collections.Generic;
using System.Linq;
using AccessoriesVelvonoPoE_ns;
using SimDevices;

namespace PoEController
{
    public class PoEDevice : II2CSlave, ISpiSlave
    {
        public const int FrameLength = 15;
        /// <summary>The 7-bit address Attach puts it at, one of those 001 scans for PoE controllers.</summary>
        public const int I2CAddress = 0x20;
        private const byte Request = 0x02, Telemetry = 0x03, Report = 0x52, Filler = 0x4E;

        /// <summary>Bytes 2-12 of the commands received, oldest first, each once.</summary>
        private readonly List<byte[]> commands = new List<byte[]>();
        /// <summary>Bus side: bytes written that don't make a whole frame yet, and the reply not read yet.</summary>
        private readonly List<byte> busIn = new List<byte>();
        private readonly Queue<byte> busOut = new Queue<byte>();

        /// <summary>Puts a new controller on the simulated buses: at I2CAddress on I2C, and as the SPI slave.</summary>
        public static PoEDevice Attach()
        {
            var device = new PoEDevice();
            SimBus.I2C[I2CAddress] = device;
            SimBus.Spi = device;
            return device;
        }

        /// <summary>The reply to one 15-byte frame.</summary>
        public byte[] Answer(byte[] frame)
        {
            byte[] request = frame.Take(FrameLength).ToArray();
            byte[] reply = Enumerable.Repeat(Filler, FrameLength).ToArray();
            reply[0] = Report;
            reply[1] = request[1];
            byte[] body = request.Skip(2).Take(11).ToArray();
            lock (commands)
            {
                if (!AccessoriesVelvonoPoE.CheckSumTest(ref request))
                    reply[2] = reply[3] = reply[4] = reply[5] = 0xFF;
                else if (request[0] == Request)
                {
                    reply[0] = Telemetry;
                    int subject = body.Length;
                    while (subject > 0 && body[subject - 1] == Filler)
                        subject--;
                    byte[] data = commands.LastOrDefault(c => c.Take(subject).SequenceEqual(body.Take(subject)));
                    if (data == null)
                        data = new byte[body.Length];
                    data.Skip(subject).ToArray().CopyTo(reply, 2);
                }
                else
                {
                    reply[2] = reply[3] = 0;
                    commands.RemoveAll(c => c.SequenceEqual(body));
                    commands.Add(body);
                }
            }
            AccessoriesVelvonoPoE.setCheckSum(ref reply);
            return reply;
        }

        /// <summary>I2C write: each whole frame written (at once or byte by byte) replaces the reply to read.</summary>
        public void Write(byte[] data)
        {
            lock (busIn)
            {
                busIn.AddRange(data);
                while (busIn.Count >= FrameLength)
                {
                    byte[] reply = Answer(busIn.Take(FrameLength).ToArray());
                    busIn.RemoveRange(0, FrameLength);
                    busOut.Clear();
                    foreach (byte b in reply)
                        busOut.Enqueue(b);
                }
            }
        }

        /// <summary>I2C read: the next bytes of the reply, then zeros, which start no frame.</summary>
        public byte[] Read(int count)
        {
            lock (busIn)
                return Enumerable.Range(0, count).Select(i => busOut.Count > 0 ? busOut.Dequeue() : (byte)0).ToArray();
        }

        /// <summary>SPI: while a reply waits, a transfer clocks it out and what it sends is ignored; else what
        /// it sends is frame bytes, and zeros come back.</summary>
        public byte[] Transfer(byte[] mosi)
        {
            lock (busIn)
            {
                if (busOut.Count > 0)
                    return Read(mosi.Length);
                Write(mosi);
                return new byte[mosi.Length];
            }
        }
    }
}
