using System.Linq;
using System.Windows.Forms;
using Components_ns;
using Global_ns;
using Globals_PoE_Enhanced_ns;
using PoEManagerEnhancedMode_ns;
using Xunit;

// The PoE manager's main window as Program.Main starts it, against the controller stand-in (a BT controller).
public class WindowTests
{
    private static Label Label(Control page, string sName)
    {
        return (Label)page.Controls.Find(sName, true).First();
    }

    // Start and connect: the status bar shows the link online, the ports page the controller's product and firmware,
    // the ICs page the found chip; the tabs are the pages the product has, the ports page the model selected first.
    [Fact]
    public void StartConnectsAndShowsSystemAndChipInfo()
    {
        using (var host = new PageHost<CtrlICsStatus>())
        {
            Assert.Equal("Online: Connected UDP: 127.0.0.1:" + host.Run.Server.UdpPort, host.Form.lblCommStatus.Text);
            Control portsBT = host.Form.tabMain.TabPages["tabPortsBT"].Controls[0];
            Assert.Equal(new[] { ((int)PoE_PRODUCTS_e.BT_8844_e).ToString(), "2.3.5" }, new[] { Label(portsBT, "lblProduct").Text, Label(portsBT, "lblFirmware").Text });
            Assert.Equal(new[] { "tabPortsBT", "tabBT_PORT_PARAMETERS", "tabPM", "tabIC_Status", "tabMatrix4P_96_group", "tabPriority", "tabTPPL" },
                host.Form.tabMain.TabPages.Cast<TabPage>().Select(p => p.Name));

            CtrlSingleIcStatus ic0 = host.Find<CtrlSingleIcStatus>("ctrlSingleIcStatus_0");
            Assert.True(host.Until(() => ic0.TextIcNumber.Contains("OK") && ic0.lblICType.Text == "8"), ic0.TextIcNumber + " " + ic0.lblICType.Text);
            Assert.Empty(host.Errors);
        }
    }

    // Choosing a tab tells the model, whose steady state then polls that page: the priority page shows port 0's priority.
    [Fact]
    public void SelectingATabMakesTheModelPollItsPage()
    {
        using (var host = new PageHost<CtrlPortsBT>())
        {
            host.Seed(0x05, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x03, 0x00, 0x00);
            int iMark = host.Mark();
            host.Form.tabMain.SelectedTab = host.Form.tabMain.TabPages["tabPriority"];
            object[] priority = host.WaitFor(ModelToView_Events_e.vtDisplayByPortPriority, a => (byte)a[0] == 0, iMark);
            Assert.NotNull(priority);
            Assert.Equal((byte)3, priority[1]);
        }
    }

    // A PoH controller: startup reads IC 0's device status and every port's status, and the window shows the PoH pages.
    [Fact]
    public void PoHControllerStartsWithItsPages()
    {
        var run = new ModelTests.Run();
        var form = new FrmPoEManagerEnhancedMode();
        try
        {
            run.Seed(0x07, 0x1E, 0x21, 0x11, 0x00, (byte)PoE_PRODUCTS_e.PoE_88xx_noBT_e, 0x00, 0xEB, 0x00, 0x00, 0x00);
            run.Seed(0x07, 0x87, 0x00, 0x00, 0x00, 0x00, 0x01, 0x01, 0x08, 0x00, 0x1E);
            run.PointSettings();
            form.Show();
            object[] status = run.WaitFor(ModelToView_Events_e.eSetCommunicationStatus);
            run.Model = form.model;
            Assert.NotNull(status);
            Assert.Equal(new object[] { 8, CHIP_STATE_e.OK, 96 }, new object[] { PoEGlobals.tChipInfo[0].iHW, PoEGlobals.tChipInfo[0].eChipState, (int)PoEGlobals.tSystemInfo.byNumberOfLogicalPorts });
            Assert.Equal(new[] { "tabPortsPOH", "tabPM", "tabIC_Status", "tabInterruptPOH", "tabMatrix2P_96", "tabPriority", "tabPPL", "tabTPPL", "tabDerating" },
                form.tabMain.TabPages.Cast<TabPage>().Select(p => p.Name));
        }
        finally
        {
            form.StopEvents();
            run.Model = form.model;
            run.Dispose();
            form.Dispose();
        }
    }
}
