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
            // Only the product's pages hear the model: no other page reports an unknown product.
            Assert.DoesNotContain(host.Run.Boxes.Shown, b => b.Contains("Unknown product number"));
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

    // The window started as Program.Main starts it against the stand-in that seed fills, then test; then all stopped.
    private static void WithWindow(System.Action<ModelTests.Run> seed, System.Action<ModelTests.Run, FrmPoEManagerEnhancedMode> test)
    {
        var run = new ModelTests.Run();
        var form = new FrmPoEManagerEnhancedMode();
        try
        {
            seed(run);
            run.PointSettings();
            form.Show();
            test(run, form);
        }
        finally
        {
            form.StopEvents();
            run.Model = form.model;
            run.Dispose();
            form.Dispose();
        }
    }

    // A PoH controller (the stand-in's PoH frames file): startup reads IC 0's device status and every port's status,
    // and the window shows the PoH pages, each knowing the product: no box comes up before the ports page is polled.
    // The Interrupts page shows what its start and its product leave of it.
    [Fact]
    public void PoHControllerStartsWithItsPages()
    {
        WithWindow(run => run.SeedController("controller_poh.txt"), (run, form) =>
        {
            Assert.NotNull(run.WaitFor(ModelToView_Events_e.eSetCommunicationStatus));
            Assert.Equal(new object[] { PoE_PRODUCTS_e.PoE_88xx_noBT_e, 8, CHIP_STATE_e.OK, 96 },
                new object[] { PoEGlobals.tSystemInfo.eProduct, PoEGlobals.tChipInfo[0].iHW, PoEGlobals.tChipInfo[0].eChipState, (int)PoEGlobals.tSystemInfo.byNumberOfLogicalPorts });
            Assert.Equal(new[] { "tabPortsPOH", "tabPM", "tabIC_Status", "tabInterruptPOH", "tabMatrix2P_96", "tabPriority", "tabPPL", "tabTPPL", "tabDerating" },
                form.tabMain.TabPages.Cast<TabPage>().Select(p => p.Name));
            Assert.NotNull(run.WaitFor(ModelToView_Events_e.SetFormStatus));
            // The window hands on the events on their way; a box a page raises is closed and noted meanwhile.
            run.Until(() => false, 1000);
            Assert.Equal("", run.Boxes.All);

            // The Interrupts page was cleared at start: its working IC shows its state once the page is polled, the
            // slots past it are blank, the port-cause grid is hidden and bit 7 is unused for this product.
            TabPage tab = form.tabMain.TabPages["tabInterruptPOH"];
            form.tabMain.SelectedTab = tab;
            Label[] ics = tab.Controls.Find("panel_lbl_IC", true).Single().Controls.Cast<Label>().ToArray();
            run.Until(() => ics[0].Text.EndsWith("OK"));
            Assert.Equal(new[] { "IC#0" + System.Environment.NewLine + "OK" }.Concat(Enumerable.Repeat("", 11)), ics.Select(l => l.Text));
            Label bit7 = Label(tab, "lblInterruptReg7");
            Assert.Equal(new object[] { false, "Future use", false }, new object[] { tab.Controls.Find("tlp_Port_Event_Cause", true).Single().Visible, bit7.Text, bit7.Enabled });
        });
    }

    // A controller that reports a CPU error: the model tells the user and asks the program to exit; the window closes.
    [Fact]
    public void ControllerErrorClosesTheWindow()
    {
        WithWindow(run =>
        {
            run.SeedController();
            run.Seed(0x07, 0xD0, 0x00, 0x01, 0x00, 0x00, 0xA5, 0x00, 0x01, 0x00, 0x00);
        }, (run, form) =>
        {
            bool bClosed = false;
            form.FormClosed += delegate { bClosed = true; };
            Assert.NotNull(run.WaitFor(ModelToView_Events_e.eExitApp));
            Assert.True(run.Until(() => bClosed, 10000));
            Assert.Contains("PoE controller error", run.Boxes.All);
        });
    }
}
