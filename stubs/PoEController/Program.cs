// Starts the PoE controller stand-in: serves one PoEDevice on the UDP port and serial device that App.config's
// appSettings name (UdpPort, SerialPort, BaudRate), each overridable on the command line as Key=value, until
// the process is killed.
using System;
using System.Configuration;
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

            using (PoEServer server = PoEServer.Start(new PoEDevice(), udpPort, serialPort, baudRate))
            {
                Console.WriteLine("PoE controller stand-in serving" +
                    (server.UdpPort >= 0 ? " UDP 127.0.0.1:" + server.UdpPort : "") +
                    (serialPort != "" ? " serial " + serialPort + " at " + baudRate : "") + "; kill to stop.");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
