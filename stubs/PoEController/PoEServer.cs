// Stands in for the network and serial side of a PoE controller: hands the frames of a UDP peer on 127.0.0.1
// and of a serial line to a PoEDevice and sends its replies back. Over UDP a 15-byte datagram is a binary
// frame (as PoE_UDP_DRAVEREX_Enhanced_Transport_t sends it) and gets a binary reply; a "msg15:" text line (as
// PoE_UDP_quavatra_Enhanced_Transport_t sends it) gets a "msg15:" line. The serial line carries binary frames;
// it is polled, since Mono never raises SerialPort.DataReceived, and a pause of a second drops a partial frame.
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
        private readonly List<Thread> threads = new List<Thread>();
        private UdpClient udp;
        private SerialPort serial;
        private volatile bool stopping;

        /// <summary>The UDP port served on 127.0.0.1, or -1.</summary>
        public int UdpPort { get; private set; } = -1;

        private PoEServer(PoEDevice device)
        {
            this.device = device;
        }

        /// <summary>Serves device on udpPort of 127.0.0.1 (0 picks a free port, below 0 serves no UDP) and on
        /// serialPort at baudRate (null or empty serves none) until disposed.</summary>
        public static PoEServer Start(PoEDevice device, int udpPort, string serialPort, int baudRate)
        {
            var server = new PoEServer(device);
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
                    foreach (byte[] reply in UdpReplies(datagram))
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

        private IEnumerable<byte[]> UdpReplies(byte[] datagram)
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
            var frame = new List<byte>();
            var buffer = new byte[64];
            while (!stopping)
            {
                try
                {
                    int n = serial.Read(buffer, 0, buffer.Length);
                    frame.AddRange(buffer.Take(n));
                    while (frame.Count >= PoEDevice.FrameLength)
                    {
                        byte[] reply = device.Answer(frame.Take(PoEDevice.FrameLength).ToArray());
                        frame.RemoveRange(0, PoEDevice.FrameLength);
                        serial.Write(reply, 0, reply.Length);
                    }
                }
                catch (TimeoutException)
                {
                    frame.Clear();
                }
                catch (Exception e)
                {
                    Stopped(e);
                    return;
                }
            }
        }

        private void Stopped(Exception e)
        {
            if (!stopping)
                Console.Error.WriteLine("PoE controller stopped serving: " + e.Message);
        }
    }
}
