using EndPoint_ns;
using Global_ns;
using Xunit;

public class EnhancedModeTests
{
    // A PoE controller command and then a request for its data, parsed by the endpoint, over the serial and UDP
    // transports, with the DRAVEREX (binary frames) and quavatra ("msg15:" lines) packets; the UDP peer's address
    // and port come from the link's settings.
    [Theory]
    [InlineData(ProductTypes_e.SerialDevice, true)]
    [InlineData(ProductTypes_e.SerialDeviceTerminal, true)]
    [InlineData(ProductTypes_e.ETHERNET, false)]
    [InlineData(ProductTypes_e.ETHERNET_TERMINAL, false)]
    public void CommandAndRequest(ProductTypes_e eProduct, bool bSerial)
    {
        Links.Run(bSerial, null, () => new PoEEnhancedEndPoint_t(eProduct), (tEndPoint, tLink) =>
        {
            tEndPoint.OpenLink(tLink);
            tEndPoint.Set_Power_Limit_for_Channels(3, 30.0);
            Node_t msg = new Node_t();
            tEndPoint.Get_Port_Power_Limit(ref msg, 3, out int iPPL_mW, out int iTPPL_mW);
            Assert.Equal(30000, iPPL_mW);
        });
    }

    // The HiP matrix is set by IC and port (chip 2 port 6 is physical port 30) and programmed as the active one.
    [Fact]
    public void HiPMatrixProgramsThePhysicalPorts()
    {
        Links.Run(false, null, () => new PoEEnhancedEndPoint_t(ProductTypes_e.ETHERNET), (tEndPoint, tLink) =>
        {
            tEndPoint.OpenLink(tLink);
            tEndPoint.Set_Physical_Port_Number_from_Active_Matrix_for_HiP(5, 2, 6, 0, 11);
            tEndPoint.Program_Global_Matrix();
            Node_t msg = new Node_t();
            tEndPoint.Get_Physical_Port_Number_from_Active_Matrix(ref msg, 5, out byte byPhysical1, out byte byPhysical2, out byte byGroup);
            Assert.Equal(new byte[] { 30, 11 }, new[] { byPhysical1, byPhysical2 });
        });
    }
}
