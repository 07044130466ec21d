// Stands in for the network and serial side of a PoE controller: hands the frames of a UDP peer on 127.0.0.1
// and of a serial line to a PoEDevice and sends its replies back. A 15-byte binary frame (as the DRAVEREX
// transports send it) gets a binary reply; a "msg15:" text line (as the quavatra transports send it) gets a
// "msg15:" line. Started with a Board, it serves the board's frames instead. The serial line is polled, since
// Mono never raises SerialPort.DataReceived, and a pause of a second drops a partial frame.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PoEController
{
    public class PoEServer : IDisposable
    {
        private const string TextTag = "msg15:";
        private readonly PoEDevice device;
        private readonly Board board;
        private readonly List<Thread> threads = new List<Thread>();
        private UdpClient udp;
        private SerialPort serial;
        private volatile bool stopping;

        /// <summary>The UDP port served on 127.0.0.1, or -1.</summary>
        public int UdpPort { get; private set; } = -1;

        private PoEServer(PoEDevice device, Board board)
        {
            this.device = device;
            this.board = board;
        }

        /// <summary>Serves device, or board where one is given, on udpPort of 127.0.0.1 (0 picks a free port, below
        /// 0 serves no UDP) and on serialPort at baudRate (null or empty serves none) until disposed.</summary>
        public static PoEServer Start(PoEDevice device, int udpPort, string serialPort, int baudRate, Board board = null)
        {
            var server = new PoEServer(device, board);
            try
            {
                if (udpPort >= 0)
                {
                    server.udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, udpPort));
                    server.UdpPort = ((IPEndPoint)server.udp.Client.LocalEndPoint).Port;
                    server.Run(server.ServeUdp);
                }
                if (!string.IsNullOrEmpty(serialPort))
                {
                    server.serial = new SerialPort(serialPort, baudRate, Parity.None, 8, StopBits.One) { ReadTimeout = 1000 };
                    server.serial.Open();
                    server.Run(server.ServeSerial);
                }
                return server;
            }
            catch
            {
                server.Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            stopping = true;
            udp?.Close();
            serial?.Close();
            foreach (Thread thread in threads)
                thread.Join(2000);
        }

        private void Run(ThreadStart serve)
        {
            var thread = new Thread(serve) { IsBackground = true, Name = "PoE controller" };
            threads.Add(thread);
            thread.Start();
        }

        private void ServeUdp()
        {
            while (!stopping)
            {
                var peer = new IPEndPoint(IPAddress.Loopback, 0);
                try
                {
                    byte[] datagram = udp.Receive(ref peer);
                    foreach (byte[] reply in board != null ? new[] { board.Reply(datagram.ToList()) ?? new byte[0] } : Replies(datagram))
                        udp.Send(reply, reply.Length, peer);
                }
                catch (SocketException) when (!stopping)
                {
                    // A peer gone away is reported on the next receive; serving goes on.
                }
                catch (Exception e)
                {
                    Stopped(e);
                    return;
                }
            }
        }

        /// <summary>The replies to a binary frame or to the "msg15:" lines of a text.</summary>
        private IEnumerable<byte[]> Replies(byte[] datagram)
        {
            string text = Encoding.ASCII.GetString(datagram);
            if (!text.StartsWith(TextTag))
            {
                if (datagram.Length == PoEDevice.FrameLength)
                    yield return device.Answer(datagram);
                yield break;
            }
            foreach (string line in text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length != PoEDevice.FrameLength + 1 || words[0] != TextTag)
                    continue;
                byte[] frame;
                try
                {
                    frame = words.Skip(1).Select(w => Convert.ToByte(w, 16)).ToArray();
                }
                catch (FormatException)
                {
                    continue;
                }
                catch (OverflowException)
                {
                    continue;
                }
                byte[] reply = device.Answer(frame);
                yield return Encoding.ASCII.GetBytes(TextTag + string.Concat(reply.Select(r => " " + r.ToString("X2"))) + "\n");
            }
        }

        private void ServeSerial()
        {
            var input = new List<byte>();
            var buffer = new byte[64];
            while (!stopping)
            {
                try
                {
                    int n = serial.Read(buffer, 0, buffer.Length);
                    input.AddRange(buffer.Take(n));
                    for (byte[] reply; (reply = SerialReply(input)) != null; )
                        serial.Write(reply, 0, reply.Length);
                }
                catch (TimeoutException)
                {
                    input.Clear();
                }
                catch (Exception e)
                {
                    Stopped(e);
                    return;
                }
            }
        }

        /// <summary>The reply to the first whole frame or text line of input, which is taken off it; null while
        /// there is none.</summary>
        private byte[] SerialReply(List<byte> input)
        {
            if (board != null)
                return board.Reply(input);
            int length = input.Count > 0 && input[0] == TextTag[0] ? input.IndexOf((byte)'\n') + 1 : PoEDevice.FrameLength;
            if (length <= 0 || input.Count < length)
                return null;
            byte[] frame = input.Take(length).ToArray();
            input.RemoveRange(0, length);
            return Replies(frame).FirstOrDefault() ?? new byte[0];
        }

        private void Stopped(Exception e)
        {
            if (!stopping)
                Console.Error.WriteLine("PoE controller stopped serving: " + e.Message);
        }
    }
}
