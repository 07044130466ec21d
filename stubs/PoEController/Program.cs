// Starts the PoE controller stand-in: serves one PoEDevice on the UDP port and serial device that App.config's
// appSettings name (UdpPort, SerialPort, BaudRate), each overridable on the command line as Key=value, until
// the process is killed. The device first holds the data of the Frames file (a text file beside the program: per
// line, a request's subject and the data its reply carries from byte 2 on, in hex; '#' starts a comment), so that it
// starts as a controller.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace PoEController
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var settings = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
                settings[key] = ConfigurationManager.AppSettings[key];
            foreach (string arg in args)
            {
                int eq = arg.IndexOf('=');
                if (eq > 0)
                    settings[arg.Substring(0, eq).TrimStart('-', '/')] = arg.Substring(eq + 1);
            }
            string value;
            int udpPort = settings.TryGetValue("UdpPort", out value) && value != "" ? int.Parse(value) : -1;
            string serialPort = settings.TryGetValue("SerialPort", out value) ? value : "";
            int baudRate = settings.TryGetValue("BaudRate", out value) && value != "" ? int.Parse(value) : 115200;

            PoEDevice device = new PoEDevice();
            if (settings.TryGetValue("Frames", out value) && value != "")
                device.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, value));
            using (PoEServer server = PoEServer.Start(device, udpPort, serialPort, baudRate))
            {
                Console.WriteLine("PoE controller stand-in serving" +
                    (server.UdpPort >= 0 ? " UDP 127.0.0.1:" + server.UdpPort : "") +
                    (serialPort != "" ? " serial " + serialPort + " at " + baudRate : "") + "; kill to stop.");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
