using System.Text;
using EndPoint_ns;
using Global_ns;
using PoEController;
using Xunit;

// The UDP transports against the device stand-ins on a port of this machine; the address comes from the settings.
public class UdpTests
{
    // A command and then a request for its data, parsed by the endpoint, over the DRAVEREX (binary datagrams) and
    // quavatra ("msg15:" lines) UDP transports.
    [Theory]
    [InlineData(ProductTypes_e.ETHERNET)]
    [InlineData(ProductTypes_e.ETHERNET_TERMINAL)]
    public void EnhancedCommandAndRequest(ProductTypes_e eProduct)
    {
        using (new MessageBoxes())
        using (PoEServer server = PoEServer.Start(new PoEDevice(), 0, null, 0))
        {
            var tEndPoint = new PoEEnhancedEndPoint_t(eProduct);
            try
            {
                tEndPoint.OpenLink(Links.Udp(server.UdpPort));
                tEndPoint.Set_Power_Limit_for_Channels(3, 30.0);
                Node_t msg = new Node_t();
                tEndPoint.Get_Port_Power_Limit(ref msg, 3, out int iPPL_mW, out int iTPPL_mW);
                Assert.Equal(30000, iPPL_mW);
            }
            finally
            {
                Links.Close(tEndPoint);
            }
        }
    }

    // An RLPM text command sets a parameter; one without data reads it back in the answer.
    [Fact]
    public void RlpmTextCommand()
    {
        using (new MessageBoxes())
        using (PoEServer server = PoEServer.Start(null, 0, null, 0, new Board(BoardProtocol.Rlpm)))
        {
            var tEndPoint = new RLPMEndPoint_t();
            try
            {
                tEndPoint.OpenLink(Links.Udp(server.UdpPort));
                Node_t msg = new Node_t { iRxTimeout = 1000 };
                tEndPoint.SendWriteCommand(ref msg, "3", "1", "power", "75");
                tEndPoint.WaitGetData(ref msg);
                msg = new Node_t { iRxTimeout = 1000 };
                tEndPoint.SendWriteCommand(ref msg, "3", "1", "power", "");
                tEndPoint.WaitGetData(ref msg);
                Assert.Equal("3 1 power 75\0", Encoding.ASCII.GetString(msg.byArrRxData, 0, msg.iBytesArrRxData_length));
            }
            finally
            {
                Links.Close(tEndPoint);
            }
        }
    }
}
