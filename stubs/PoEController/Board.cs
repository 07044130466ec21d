// Stands in for the other boards 001's serial and UDP transports reach, which can't be had here. A Board speaks one
// protocol, keeps the values written to it and answers each frame with what that protocol needs:
// - Slip (backlight, Backlight_Uart_Transport_t): SLIP frames of sequence, block (2), offset (2), command << 12 |
//   count (2), data words and checksum (~sum); a write keeps its words from the offset on and gets the header back,
//   a read gets the header and the count words kept from the offset;
// - Fpga (BL FPGA, FPGA_Uart_Transport_t): 7-byte frames 0x56, counter << 4 | subject << 1 | read, address (2),
//   data (2), checksum (255 - sum); the answer has handling 0 (the subject bits clear) and the data kept at the
//   address, which a write sets;
// - IOBox (IOBox_Uart_Transport_t): 6-byte frames, echoed;
// - Registers (PoE chip, PoE_UART_Ori_AutoMode_Transport_t): 0x55, address << 1 | read, register, [value,] 0xF5;
//   a write is answered 0x55, address << 1, 0xF5 and a read 0x55, address << 1 | 1, value, 0xF5;
// - Cli (a switch's command line, PoE_UART_calranex_Enhanced_Transport_t): "alchemyi2creadbypass 0xDD 0xRR n"
//   lines, answered with the n values kept from register RR as hex bytes on one line;
// - Rlpm (RLPM blade host, RLPM_UDP_Transport_t): "blade index parameter data\0" datagrams; data is kept and the
//   command echoed; a command without data gets the data kept.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PoEController
{
    public enum BoardProtocol { Slip, Fpga, IOBox, Registers, Cli, Rlpm }

    public class Board
    {
        private const byte SlipEnd = 0xC0, SlipEsc = 0xDB, SlipEscEnd = 0xDC, SlipEscEsc = 0xDD;
        private readonly BoardProtocol protocol;
        /// <summary>Values written, by address.</summary>
        private readonly Dictionary<int, int> values = new Dictionary<int, int>();
        /// <summary>RLPM data written, by blade, index and parameter.</summary>
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>();

        public Board(BoardProtocol protocol)
        {
            this.protocol = protocol;
        }

        /// <summary>The answer to the first whole frame of input, which is taken off it (empty when a frame gets
        /// none); null while no frame is whole.</summary>
        public byte[] Reply(List<byte> input)
        {
            lock (values)
            {
                switch (protocol)
                {
                    case BoardProtocol.Slip: return Take(input, SlipLength(input), SlipReply);
                    case BoardProtocol.Fpga: return Take(input, 7, FpgaReply);
                    case BoardProtocol.IOBox: return Take(input, 6, frame => frame);
                    case BoardProtocol.Registers: return Take(input, input.Count > 1 && (input[1] & 1) == 1 ? 4 : 5, RegistersReply);
                    case BoardProtocol.Cli: return Take(input, input.IndexOf((byte)'\n') + 1, CliReply);
                    default: return Take(input, input.IndexOf(0) + 1, RlpmReply);
                }
            }
        }

        private static byte[] Take(List<byte> input, int length, Func<byte[], byte[]> reply)
        {
            if (length <= 0 || input.Count < length)
                return null;
            byte[] frame = input.Take(length).ToArray();
            input.RemoveRange(0, length);
            return reply(frame);
        }

        private int Value(int address) => values.TryGetValue(address, out int value) ? value : 0;

        /// <summary>Bytes up to the END that closes the frame; bytes before its first END are dropped.</summary>
        private static int SlipLength(List<byte> input)
        {
            while (input.Count > 0 && input[0] != SlipEnd)
                input.RemoveAt(0);
            return input.Count > 1 ? input.IndexOf(SlipEnd, 1) + 1 : 0;
        }

        private byte[] SlipReply(byte[] slip)
        {
            var frame = new List<byte>();
            for (int i = 1; i < slip.Length - 1; i++)
                frame.Add(slip[i] == SlipEsc ? (slip[++i] == SlipEscEnd ? SlipEnd : SlipEsc) : slip[i]);
            var reply = frame.Take(7).ToList();
            int address = (frame[1] << 24) | (frame[2] << 16) | (frame[3] << 8) | frame[4];
            int count = ((frame[5] & 0x0F) << 8) | frame[6];
            bool write = frame.Count > 8;
            for (int i = 0; i < count; i++)
            {
                if (write)
                    values[address + i] = (frame[7 + 2 * i] << 8) | frame[8 + 2 * i];
                else
                    reply.AddRange(new[] { (byte)(Value(address + i) >> 8), (byte)Value(address + i) });
            }
            reply.Add((byte)~reply.Sum(b => b));
            var answer = new List<byte> { SlipEnd };
            foreach (byte b in reply)
                answer.AddRange(b == SlipEnd ? new[] { SlipEsc, SlipEscEnd } : b == SlipEsc ? new[] { SlipEsc, SlipEscEsc } : new[] { b });
            answer.Add(SlipEnd);
            return answer.ToArray();
        }

        private byte[] FpgaReply(byte[] frame)
        {
            int address = (frame[2] << 8) | frame[3];
            if ((frame[1] & 1) == 0)
                values[address] = (frame[4] << 8) | frame[5];
            byte[] reply = { 0x56, (byte)(frame[1] & 0xF1), frame[2], frame[3], (byte)(Value(address) >> 8), (byte)Value(address), 0 };
            reply[6] = (byte)(255 - reply.Take(6).Sum(b => b));
            return reply;
        }

        private byte[] RegistersReply(byte[] frame)
        {
            int address = (frame[1] >> 1 << 8) | frame[2];
            if (frame.Length == 4)
                return new byte[] { 0x55, frame[1], (byte)Value(address), 0xF5 };
            values[address] = frame[3];
            return new byte[] { 0x55, frame[1], 0xF5 };
        }

        private byte[] CliReply(byte[] line)
        {
            string[] words = Encoding.ASCII.GetString(line).Split(new[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length != 4 || words[0] != "alchemyi2creadbypass")
                return new byte[0];
            int address = Convert.ToInt32(words[1], 16) << 8 | Convert.ToInt32(words[2], 16);
            return Encoding.ASCII.GetBytes(string.Join(" ", Enumerable.Range(address, int.Parse(words[3])).Select(a => "0x" + Value(a).ToString("X2"))) + "\r\n");
        }

        private byte[] RlpmReply(byte[] datagram)
        {
            string[] words = Encoding.ASCII.GetString(datagram).TrimEnd('\0').Split(' ');
            if (words.Length != 4)
                return new byte[0];
            string key = words[0] + " " + words[1] + " " + words[2];
            if (words[3] != "")
                texts[key] = words[3];
            else
                texts.TryGetValue(key, out words[3]);
            return Encoding.ASCII.GetBytes(key + " " + words[3] + "\0");
        }
    }
}
