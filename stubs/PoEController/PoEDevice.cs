// Stands in for a PoE controller in enhanced mode, which can't be had here. It answers each 15-byte request
// frame (byte 0 key, byte 1 echo, bytes 2-12 subject and data, bytes 13-14 checksum as 002's
// AccessoriesVelvonoPoE computes it) with a 15-byte reply of the same echo:
// - a bad checksum: report 0x52 with bytes 2-5 0xFF ("Command Received/Wrong Checksum");
// - a request (key 0x02): telemetry 0x03 whose bytes 2-12 are the data held for the request's subject, zeros
//   where none is held. The subject is the request's first bytes: its class and command, and where Subjects
//   names it a channel, bank or chip after them; the request's other bytes don't count (the filler 0x4E, or 0);
// - any other key (command 0x00, program 0x01, ...): report 0x52 with subject 0 ("Correctly Executed"), the rest
//   filler, and the command's data is held as a controller keeps a setting: at the reply bytes of the requests that
//   Links names for it, or else from reply byte 2 on under its own subject (so Get_Port_Priority (05 0A ch) reads
//   what Set_Port_Priority (05 0A ch pri) set).
// Like a controller, it keeps what it holds now apart from a saved copy, which starts as what it was first given
// (a frames file, Hold): Save System Settings (06 0F) makes what is held the saved copy, Reset (07 55 00 55 00 55)
// takes the saved copy back, and Restore Factory Defaults (2D) what it was first given, with the system status
// saying that factory defaults are in use (BT 07 D0 reply byte 4 bit 0, PoH 07 3D reply byte 7 0xFF).
// It is a slave on the simulated I2C bus and SPI bus too; PoEServer hands it the frames of UDP and serial peers.
using System;
using System.Collections.Generic;
using System.IO;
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
        /// <summary>The port channels a controller has at most.</summary>
        private const int Channels = 96;

        /// <summary>The subjects longer than class and command, as frame bytes 2 on ("**": any byte); the longest
        /// that fits a frame is its subject.</summary>
        private static readonly string[] Subjects =
        {
            "05 ** **", "04 0E **", "07 0B **", "07 0B 57 **", "07 BA **", "07 BA 57 **", "07 1E **", "07 87 **",
            "07 D3 **", "07 56 **", "07 04 ** **", "07 61 **", "07 9C **", "07 BB **",
        };

        /// <summary>Where requests read back what a command sets, as the endpoint's Get methods read their replies. Per
        /// row: the form of the commands it is for (frame bytes 2 on; "*" any hex digit), then per request that reads
        /// them, its subject ("**" takes the command's byte at that place) and "reply bytes=command bytes" as frame
        /// positions, "&amp;mask" for some bits only. "subject &lt; form" copies all that is held under each subject of the
        /// form to that subject. The first row that fits a command holds it; with none, it is held under its own subject.</summary>
        private static readonly string[] Links =
        {
            // BT port parameters: status (C1) and parameters (C0) carry CFG1..priority after the port status byte.
            "05 C0 | 05 C0 ** : 3-7=5-9 | 05 C1 ** : 3=5",
            // Port power limits (2-pair in mW, 4-pair in 5 mW): the PPL request carries PPL then TPPL.
            "05 0B | 05 0B ** : 2-3=5-6", "05 A2 | 05 0B ** : 4-5=5-6",
            "05 AD | 05 AD ** : 2-3=5-6", "05 AE | 05 AD ** : 4-5=5-6",
            // The single port status: enable, capacitor detection and Icut disable bits by the command's high digit;
            // command 4E sets the port type alone; force power; 4-pair.
            "05 0C ** 0* | 05 0E ** : 2=5&01", "05 0C ** 1* | 05 0E ** : 2=5&02", "05 0C ** 2* | 05 0E ** : 2=5&04",
            "05 0C ** 4E | 05 0E ** : 10=6&03", "05 51 | 05 0E ** : 4=5&01", "05 02 | 05 0E ** : 11=5&01",
            // Programming the global matrix makes the temporary matrix the active one.
            "07 43 | 05 44 ** < 05 43 **",
            // A chip's temperature limit (TSH) in its device status, BT and not.
            "07 87 | 07 87 ** : 10=6 | 07 D3 ** : 10=6",
            // The private label in the system status, BT and not.
            "07 3D | 07 3D : 6=4 | 07 D0 : 6=4",
            // Power banks; voltages FF FF FF FF keep theirs. Bank 0, the active bank, also sets the power
            // supply's and the system budget.
            "07 0B 57 00 ** ** FF FF FF FF | 07 0B 57 ** : 2-3=6-7 8=12 | 07 0B 17 : 8=12 10-11=6-7 | 07 0B AD : 3-4=6-7",
            "07 0B 57 ** ** ** FF FF FF FF | 07 0B 57 ** : 2-3=6-7 8=12",
            "07 0B 57 00 | 07 0B 57 ** : 2-8=6-12 | 07 0B 17 : 4-8=8-12 10-11=6-7 | 07 0B AD : 3-4=6-7",
        };

        /// <summary>The data held per subject (its bytes in hex): reply bytes 2-12 at their frame positions.</summary>
        private readonly Dictionary<string, byte[]> held = new Dictionary<string, byte[]>();
        /// <summary>The same for the saved copy, and for what the controller was first given (its factory defaults).</summary>
        private readonly Dictionary<string, byte[]> saved = new Dictionary<string, byte[]>(), factory = new Dictionary<string, byte[]>();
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
            lock (held)
            {
                if (!AccessoriesVelvonoPoE.CheckSumTest(ref request))
                    reply[2] = reply[3] = reply[4] = reply[5] = 0xFF;
                else if (request[0] == Request)
                {
                    reply[0] = Telemetry;
                    byte[] data;
                    Array.Copy(held.TryGetValue(Subject(request), out data) ? data : new byte[FrameLength], 2, reply, 2, 11);
                }
                else
                {
                    reply[2] = reply[3] = 0;
                    if (Fits("06 0F", request))
                        Copy(held, saved);
                    else if (Fits("07 55 00 55 00 55", request))
                        Copy(saved, held);
                    else if (Fits("2D", request))
                    {
                        // The system status, BT and not, says that factory defaults are in use.
                        Copy(factory, held);
                        Apply("07 D0 : 4=0&01", new byte[] { 1 });
                        Apply("07 3D : 7=0", new byte[] { 0xFF });
                    }
                    // A port command to channel 0x80 is one to every channel.
                    else foreach (byte channel in request[2] == 0x05 && request[4] == 0x80 ? Enumerable.Range(0, Channels).Select(c => (byte)c) : new[] { request[4] })
                    {
                        byte[] command = (byte[])request.Clone();
                        command[4] = channel;
                        string link = Links.FirstOrDefault(l => Fits(l.Split('|')[0].Trim(), command));
                        if (link == null)
                            Put(held, command.Skip(2).Take(11).ToArray());
                        else
                            foreach (string target in link.Split('|').Skip(1))
                                Apply(target.Trim(), command);
                    }
                }
            }
            AccessoriesVelvonoPoE.setCheckSum(ref reply);
            return reply;
        }

        /// <summary>Gives the controller a subject's data, as it holds it now, saved and as its factory defaults, for
        /// its requests to read from reply byte 2 on: the subject's bytes, then the data (as a frames file's line gives them).</summary>
        public void Hold(params byte[] body)
        {
            lock (held)
                foreach (var data in new[] { held, saved, factory })
                    Put(data, body);
        }

        /// <summary>Puts a subject's data (as Hold takes it; a command's bytes 2-12 where no link names it) in data.</summary>
        private static void Put(Dictionary<string, byte[]> data, byte[] body)
        {
            byte[] frame = new byte[2 + body.Length];
            body.CopyTo(frame, 2);
            string subject = Subject(frame);
            int length = subject.Split('-').Length;
            var bytes = new byte[FrameLength];
            Array.Copy(body, length, bytes, 2, Math.Min(11, body.Length - length));
            data[subject] = bytes;
        }

        /// <summary>Makes to hold what from holds.</summary>
        private static void Copy(Dictionary<string, byte[]> from, Dictionary<string, byte[]> to)
        {
            to.Clear();
            foreach (var subject in from)
                to[subject.Key] = (byte[])subject.Value.Clone();
        }

        /// <summary>Holds the data of a frames file: per line, a subject and its data in hex; '#' starts a comment.</summary>
        public void Load(string path)
        {
            foreach (string line in File.ReadAllLines(path))
            {
                string[] hex = line.Split('#')[0].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (hex.Length > 0)
                    Hold(Array.ConvertAll(hex, h => Convert.ToByte(h, 16)));
            }
        }

        private void Apply(string target, byte[] command)
        {
            string[] sides = target.Split(':', '<');
            string[] to = sides[0].Trim().Split(' ');
            if (target.Contains("<"))
            {
                foreach (var from in held.Where(h => Fits(sides[1].Trim(), h.Key.Split('-').Select(b => Convert.ToByte(b, 16)).ToArray(), 0)).ToArray())
                    held[Key(to, from.Key.Split('-'))] = (byte[])from.Value.Clone();
                return;
            }
            string key = Key(to, command.Skip(2).Select(b => b.ToString("X2")).ToArray());
            byte[] data;
            if (!held.TryGetValue(key, out data))
                held[key] = data = new byte[FrameLength];
            foreach (string pair in sides[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split('=', '&');
                int[] reply = Positions(parts[0]), sent = Positions(parts[1]);
                byte mask = parts.Length > 2 ? Convert.ToByte(parts[2], 16) : (byte)0xFF;
                for (int i = 0; i < reply.Length; i++)
                    data[reply[i]] = (byte)(data[reply[i]] & ~mask | command[sent[i]] & mask);
            }
        }

        /// <summary>A subject in hex: the form's bytes, "**" taking the byte at that place of the bytes given.</summary>
        private static string Key(string[] form, string[] bytes)
        {
            return string.Join("-", form.Select((b, i) => b == "**" ? bytes[i] : b));
        }

        /// <summary>"3" or "3-7": frame positions.</summary>
        private static int[] Positions(string range)
        {
            int[] ends = range.Split('-').Select(int.Parse).ToArray();
            return Enumerable.Range(ends[0], ends[ends.Length - 1] - ends[0] + 1).ToArray();
        }

        private static bool Fits(string form, byte[] bytes, int start = 2)
        {
            string[] parts = form.Split(' ');
            return parts.Length <= bytes.Length - start &&
                parts.Select((b, i) => b.Zip(bytes[start + i].ToString("X2"), (f, c) => f == '*' || f == c).All(f => f)).All(f => f);
        }

        /// <summary>A frame's subject in hex: its class and command, or the longest of Subjects that fits it.</summary>
        private static string Subject(byte[] frame)
        {
            int length = Subjects.Where(s => Fits(s, frame)).Select(s => s.Split(' ').Length).DefaultIfEmpty(2).Max();
            return BitConverter.ToString(frame, 2, length);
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
