using System.Linq;
using System.Windows.Forms;
using Components_ns;
using Global_ns;
using Globals_PoE_Enhanced_ns;
using Xunit;

// Each page of the PoE manager against the real model and the controller stand-in, wired as the main window wires
// it: the page's Set and Get buttons make the model run the matching operation (seen in what the controller holds,
// or in the model's report), and the model's reply event fills the page's fields.
public class EventJoinTests
{
    // Set all banks writes each bank; Get shows what the controller holds for each bank.
    [Fact]
    public void PowerManagementSetAndGetAllBanks()
    {
        using (var host = new PageHost<CtrlPM>())
        {
            Control[] power = host.Find<Panel>("panelPowerBox").Controls.Cast<Control>().ToArray(), gb = host.Find<Panel>("panelGB").Controls.Cast<Control>().ToArray();
            Control[] vmin = host.Find<Panel>("panelVmin").Controls.Cast<Control>().ToArray(), vmax = host.Find<Panel>("panelVmax").Controls.Cast<Control>().ToArray();
            for (int i = 0; i < 16; i++)
            {
                power[i].Text = (100 + i).ToString();
                gb[i].Text = "5";
                vmin[i].Text = "44";
                vmax[i].Text = "57";
            }
            power[3].Text = "1234";
            int iMark = host.Mark();
            host.Click("btnSetAllPowerBanks");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, a => (string)a[0] == "Set Banks parameters operation succeed", iMark));
            Assert.Equal(new byte[] { 0x04, 0xD2, 0x02, 0x3A, 0x01, 0xB8, 0x05 }, host.Stored(0x07, 0x0B, 0x57, 3).Take(7));

            host.Seed(0x07, 0x0B, 0x57, 7, 0x03, 0xE8, 0x02, 0x26, 0x01, 0xC2, 0x09);
            host.Click("btnGetAllParameters");
            Assert.True(host.Until(() => power[7].Text == "1000"));
            Assert.Equal(new[] { "9", "45", "55" }, new[] { gb[7].Text, vmin[7].Text, vmax[7].Text });
            Assert.Equal("1234", power[3].Text);
            Assert.Empty(host.Errors);
        }
    }

    // The limits go to the controller per port; the BT controller reports no PPL, so Get shows 0.
    [Fact]
    public void PortPowerLimitSetAndGet()
    {
        using (var host = new PageHost<CtrlPPL>())
        {
            CtrlSinglePPL[] cells = host.Find<TableLayoutPanel>("tlp_PPL").Controls.Cast<CtrlSinglePPL>().ToArray();
            Assert.Equal(PoEGlobals.tSystemInfo.byNumberOfLogicalPorts, cells.Length);
            foreach (CtrlSinglePPL cell in cells)
                cell.tbxPPL.Text = "15.4";
            int iMark = host.Mark();
            host.Click("btnSetPPL");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.vtWriteToStatusBox, a => (string)a[0] == "Set PPL succeed", iMark));
            Assert.Equal(new byte[] { 0x0C, 0x08 }, host.Stored(0x05, 0xAD, 0).Take(2));

            host.Click("btnGetPPL");
            Assert.True(host.Until(() => cells.All(c => c.tbxPPL.Text == "0")));
            Assert.Empty(host.Errors);
        }
    }

    // The temporary limits go to the controller per port; Get shows each port's TPPL from its BT port class.
    [Fact]
    public void TemporaryPortPowerLimitSetAndGet()
    {
        using (var host = new PageHost<CtrlTPPL>())
        {
            CtrlSinglePPL[] cells = host.Find<TableLayoutPanel>("tlp_PPL").Controls.Cast<CtrlSinglePPL>().ToArray();
            Assert.Equal(PoEGlobals.tSystemInfo.byNumberOfLogicalPorts, cells.Length);
            foreach (CtrlSinglePPL cell in cells)
                cell.tbxPPL.Text = "20";
            int iMark = host.Mark();
            host.Click("btnSetPPL");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.vtWriteToStatusBox, a => (string)a[0] == "Set TPPL succeed", iMark));
            Assert.Equal(new byte[] { 0x0F, 0xA0 }, host.Stored(0x05, 0xAE, 0).Take(2));

            // TPPL is bytes 9-10 of the port class: 0x014E tenths of a watt.
            host.Seed(0x05, 0xC4, 0x01, 0, 0, 0, 0, 0, 0, 0, 0x01);
            host.Click("btnGetPPL");
            Assert.True(host.Until(() => cells[1].tbxPPL.Text == "33.4"));
            Assert.Empty(host.Errors);
        }
    }

    // Set writes each port's priority into its BT port parameters; Get shows what the controller reports.
    [Fact]
    public void PrioritySetAndGet()
    {
        using (var host = new PageHost<CtrlPriority>())
        {
            CtrlSinglePriority[] cells = host.Find<TableLayoutPanel>("tlp_PPL").Controls.Cast<CtrlSinglePriority>().ToArray();
            Assert.Equal(PoEGlobals.tSystemInfo.byNumberOfLogicalPorts, cells.Length);
            foreach (CtrlSinglePriority cell in cells)
                cell.cbxPriority.SelectedIndex = 2;
            cells[0].cbxPriority.SelectedIndex = 0;
            int iMark = host.Mark();
            host.Click("btnSetPriority");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.vtWriteToStatusBox, a => (string)a[0] == "Set BT Ports Priority succeed", iMark));
            Assert.Equal(1, host.Stored(0x05, 0xC0, 0)[4]);
            Assert.Equal(3, host.Stored(0x05, 0xC0, 1)[4]);

            for (byte i = 0; i < cells.Length; i++)
                host.Seed(0x05, 0xC0, i, 0, 0, 0, 0, 0, (byte)(i == 1 ? 2 : 3));
            host.Click("btnGetPriority");
            Assert.True(host.Until(() => cells[1].cbxPriority.SelectedIndex == 1));
            Assert.Empty(host.Errors);
        }
    }

    // Get shows the port's BT parameters. (Set stops in the page before any request: the set column's class
    // limit is matched against set_Port_Class_Limit_single_e, which has no members.)
    [Fact]
    public void BTPortParametersGet()
    {
        using (var host = new PageHost<CtrlBT_port_parameters>())
        {
            ComboBox ports = host.Find<ComboBox>("cbx_Ports");
            Assert.Equal(PoEGlobals.tSystemInfo.byNumberOfLogicalPorts + 1, ports.Items.Count);
            ports.SelectedIndex = 3;
            host.Seed(0x05, 0xC0, 0x02, 0x00, 0x01, 0x00, 0x01, 0x07, 0x02);
            host.Click("btn_Get_BT_port_parameters");
            Assert.True(host.Until(() => host.Find<Label>("lblGetAddPwrPort").Text == "7"));
            Assert.Equal(new[] { "PORT_ENABLE[0x1]", "HIGH[0x2]" }, new[] { host.Find<Label>("lbl_get_CFG1").Text, host.Find<Label>("lbl_get_Priority").Text });
            Assert.Empty(host.Errors);
        }
    }

    // Set writes every bank's derating data; Get shows what the controller holds per bank.
    [Fact]
    public void DeratingSetAndGetAllBanks()
    {
        using (var host = new PageHost<CtrlDerating>())
        {
            Control[][] cols = new[] { "panelMaxPS_Power", "panel_Tstart", "panel_Tshutdown", "panel_Derating_Delta_Power" }
                .Select(n => host.Find<Panel>(n).Controls.Cast<Control>().ToArray()).ToArray();
            for (int i = 0; i < 16; i++)
            {
                cols[0][i].Text = "600";
                cols[1][i].Text = "40";
                cols[2][i].Text = "70";
                cols[3][i].Text = "20";
            }
            cols[0][2].Text = "1500";
            int iMark = host.Mark();
            host.Click("btn_Set_All_Derating_Data");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.UPDATE_INSTRUCTIONS_MESSAGE, a => (string)a[0] == "Set All Derating succeed", iMark));
            Assert.Equal(new byte[] { 0x05, 0xDC, 40, 70, 0x00, 20 }, host.Stored(0x07, 0xBA, 0x57, 2).Take(6));

            host.Seed(0x07, 0xBA, 0x57, 9, 0x03, 0x20, 45, 75, 0x00, 30);
            host.Click("btn_Get_All_Derating_Data");
            Assert.True(host.Until(() => cols[0][9].Text == "800"));
            Assert.Equal(new[] { "45", "75", "30", "1500" }, new[] { cols[1][9].Text, cols[2][9].Text, cols[3][9].Text, cols[0][2].Text });
            Assert.Empty(host.Errors);
        }
    }

    // A mask box writes the whole mask and the model reads it back; Get shows the controller's mask.
    [Fact]
    public void InterruptMaskSetAndGet()
    {
        using (var host = new PageHost<CtrlInterruptPOH>())
        {
            CheckBox[] boxes = host.Find<Panel>("panelChbMask").Controls.Cast<CheckBox>().ToArray();
            int iMark = host.Mark();
            host.Click("cbxMask3");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, a => (string)a[0] == "Set Interrupt Mask Bit: 3 operation succeed", iMark));
            Assert.Equal(new byte[] { 0x00, 0x08 }, host.Stored(0x07, 0x63).Take(2));

            host.Seed(0x07, 0x63, 0x01, 0x05);
            host.Click("btnGetInterruptMask");
            Assert.True(host.Until(() => !boxes[3].Checked));
            Assert.Equal(new[] { 0, 2, 8 }, Enumerable.Range(0, boxes.Length).Where(i => boxes[i].Checked));
            Assert.Empty(host.Errors);
        }
    }

    // Set writes the temperature limit of each working IC; Get reads each one's device status, whose TSH the
    // stand-in leaves at its filler byte (0x4E, 78).
    [Fact]
    public void ICsTemperatureLimitSetAndGet()
    {
        using (var host = new PageHost<CtrlICsStatus>())
        {
            CtrlSingleIcStatus ic0 = host.Find<CtrlSingleIcStatus>("ctrlSingleIcStatus_0");
            ic0.tbxTempLimit.Text = "90";
            int iMark = host.Mark();
            host.Click("btnSetTemperaturelimit");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, a => (string)a[0] == "Set Temperature limit succeed", iMark));
            Assert.Equal(90, host.Stored(0x07, 0x87, 0)[1]);

            host.Click("btn_get_temperature_limit");
            Assert.True(host.Until(() => ic0.tbxTempLimit.Text == "78"));
            Assert.Empty(host.Errors);
        }
    }
}
