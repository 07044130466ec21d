using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using EndPoint_ns;
using Global_ns;
using PoEController;
using Xunit;

// The endpoints share a packet manager, a receive signal and mutexes, and the adapters and simulated buses are
// process-wide: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A connected pair of pseudo-terminals made by socat, standing in for a serial cable: the transport opens Port, the
// device stand-in DevicePort. Mono opens a pty as a serial port only with stubs/ptyshim preloaded, which the test
// project's run settings do.
sealed class PtyPair : IDisposable
{
    public readonly string Port, DevicePort;
    private readonly string sDir = Path.Combine(Path.GetTempPath(), "pty" + Guid.NewGuid().ToString("N"));
    private readonly Process socat;

    public PtyPair()
    {
        Directory.CreateDirectory(sDir);
        Port = Path.Combine(sDir, "A");
        DevicePort = Path.Combine(sDir, "B");
        socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + DevicePort) { UseShellExecute = false });
        for (int i = 0; i < 100 && !(File.Exists(Port) && File.Exists(DevicePort)); i++)
            Thread.Sleep(50);
    }

    public void Dispose()
    {
        socat.Kill();
        socat.WaitForExit(2000);
        Directory.Delete(sDir, true);
    }
}

static class Links
{
    /// <summary>A serial link as the PoE manager opens one, with polled receive.</summary>
    public static CommunicationParameters_t Uart(string sPort)
    {
        return new CommunicationParameters_t(false) { eComm_type = COMM_TYPE_e.UART, sUART_COM = sPort, iUART_Rate = 115200,
            bUART_Rx_Event_Driving = false, bDynamicTimeToWait = true, iUART_ReadTimeot = -1 };
    }

    /// <summary>A UDP link to this machine's port, the address taken from the settings.</summary>
    public static CommunicationParameters_t Udp(int iPort)
    {
        return new CommunicationParameters_t(false) { eComm_type = COMM_TYPE_e.UDP, iServersPort = iPort,
            sRemoteServerAddress = General_ns.Properties.Settings.Default.sRemoteServerAddress };
    }

    /// <summary>Runs body with a new endpoint and the parameters of a link to a device stand-in (board, or a PoEDevice
    /// where board is null): over a pty pair where bSerial, else over UDP. The link is closed afterwards.</summary>
    public static void Run<T>(bool bSerial, Board board, Func<T> newEndPoint, Action<T, CommunicationParameters_t> body) where T : CommEndPoint_t
    {
        using (new MessageBoxes())
        using (PtyPair pty = bSerial ? new PtyPair() : null)
        using (PoEServer server = PoEServer.Start(board == null ? new PoEDevice() : null, bSerial ? -1 : 0, pty?.DevicePort, 115200, board))
        {
            T tEndPoint = newEndPoint();
            try
            {
                body(tEndPoint, bSerial ? Uart(pty.Port) : Udp(server.UdpPort));
            }
            finally
            {
                tEndPoint.CloseLink(true);
                Workers.Stop(tEndPoint.tDeviceTransportDriver);
            }
        }
    }

    /// <summary>A request for the data of a port-power-limit command on channel 3, checksum set.</summary>
    public static byte[] Request()
    {
        byte[] frame = { 0x02, 0x07, 0x05, 0x0B, 0x03, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0x4E, 0, 0 };
        AccessoriesVelvonoPoE_ns.AccessoriesVelvonoPoE.setCheckSum(ref frame);
        return frame;
    }
}
