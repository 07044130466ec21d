using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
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
    /// <summary>A user's click on a control inside one of the page's smaller controls (PageHost.Click finds the page's own).</summary>
    private static void ClickOn(Control c)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
    }

    /// <summary>Runs one of the page's own steps that a handler runs after its file dialog.</summary>
    private static void PageStep(Control page, string sMethod)
    {
        page.GetType().GetMethod(sMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
    }

    /// <summary>The image a ports page shows for a lit LED.</summary>
    private static Image LedOn(Control page)
    {
        return ((PictureBox)page.GetType().GetField("led_on", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).Image;
    }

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
            Assert.Equal(new byte[] { 0x0F, 0xA0 }, host.Stored(0x05, 0xAD, 0).Skip(2).Take(2));

            // TPPL is bytes 9-10 of the port class: 0x014E tenths of a watt.
            host.Seed(0x05, 0xC4, 0x01, 0, 0, 0, 0, 0, 0, 0, 0x01, 0x4E);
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
            Assert.Equal(1, host.Stored(0x05, 0xC0, 0)[5]);
            Assert.Equal(3, host.Stored(0x05, 0xC0, 1)[5]);

            for (byte i = 0; i < cells.Length; i++)
                host.Seed(0x05, 0xC0, i, 0, 0, 0, 0, 0, (byte)(i == 1 ? 2 : 3));
            host.Click("btnGetPriority");
            Assert.True(host.Until(() => cells[1].cbxPriority.SelectedIndex == 1));
            Assert.Empty(host.Errors);
        }
    }

    // Set writes the set column's choices to the chosen port; Get shows them back from the controller.
    [Fact]
    public void BTPortParametersSetAndGet()
    {
        using (var host = new PageHost<CtrlBT_port_parameters>())
        {
            ComboBox ports = host.Find<ComboBox>("cbx_Ports");
            Assert.Equal(PoEGlobals.tSystemInfo.byNumberOfLogicalPorts + 1, ports.Items.Count);
            ports.SelectedIndex = 3;
            foreach (string sName in new[] { "cbx_set_CFG1", "cbx_Operation_Mode", "cbx_set_CFG2_1", "cbx_set_CFG2_2" })
                host.Find<ComboBox>(sName).SelectedIndex = sName == "cbx_set_CFG2_2" ? 2 : 1;
            host.Find<ComboBox>("cbx_set_Priority").SelectedIndex = 2;
            host.Find<TextBox>("tbxAddPower4PortMode").Text = "5";
            int iMark = host.Mark();
            host.Click("btnSet_BT_port_parameters");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, a => (string)a[0] == "Set BT port parameters operation succeed", iMark));
            // CFG1 enable, CFG2 class-error select 2 over PM mode 1, oper mode 1, 5 W added, priority high.
            Assert.Equal(new byte[] { 0x01, 0x21, 0x01, 0x05, 0x02 }, host.Stored(0x05, 0xC0, 0x02).Skip(1).Take(5));

            host.Click("btn_Get_BT_port_parameters");
            Assert.True(host.Until(() => host.Find<Label>("lblGetAddPwrPort").Text == "5"));
            Assert.Equal(new[] { "PORT_ENABLE[0x1]", "TPPL_BT[0x1]", "SSPD_4_DSPD_3[0x2]", "MODE_0x01[0x1]", "HIGH[0x2]" },
                new[] { "lbl_get_CFG1", "lbl_get_CFG2_1", "lbl_get_CFG2_2", "lbl_get_Oper_Mode", "lbl_get_Priority" }.Select(n => host.Find<Label>(n).Text));

            // A class-error select the page has no name for shows as its number, in its own label.
            host.Seed(0x05, 0xC0, 0x02, host.Stored(0x05, 0xC0, 0x02)[0], 0x01, 0x51, 0x01, 0x05, 0x02);
            host.Click("btn_Get_BT_port_parameters");
            Assert.True(host.Until(() => host.Find<Label>("lbl_get_CFG2_2").Text == "5"));
            Assert.Equal("TPPL_BT[0x1]", host.Find<Label>("lbl_get_CFG2_1").Text);
            Assert.DoesNotContain("Selection error", host.Run.Boxes.All);
            Assert.DoesNotContain("Error:", host.Run.Boxes.All);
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

    // A mask box writes the whole mask and the model reads it back, Mask all every bit; Get shows the controller's
    // mask. Get interrupt events lights the system LEDs from the interrupt register of the system status (bytes
    // 11-12, here 0x4E4E: bits 1-3, 6 and 9-11 of the fourteen shown).
    [Fact]
    public void InterruptMaskSetGetAndEvents()
    {
        using (var host = new PageHost<CtrlInterruptPOH>())
        {
            CheckBox[] boxes = host.Find<Panel>("panelChbMask").Controls.Cast<CheckBox>().ToArray();
            int iMark = host.Mark();
            host.Click("cbxMask3");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, a => (string)a[0] == "Set Interrupt Mask Bit: 3 operation succeed", iMark));
            Assert.Equal(new byte[] { 0x00, 0x08 }, host.Stored(0x07, 0x63).Take(2));

            host.Click("chbMaskAll");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, a => (string)a[0] == "Set all Interrupt Mask Bits operation succeed", iMark));
            Assert.Equal(new byte[] { 0xFF, 0xFF }, host.Stored(0x07, 0x63).Take(2));

            host.Seed(0x07, 0x63, 0x01, 0x05);
            host.Click("btnGetInterruptMask");
            Assert.True(host.Until(() => !boxes[3].Checked));
            Assert.Equal(new[] { 0, 2, 8 }, Enumerable.Range(0, boxes.Length).Where(i => boxes[i].Checked));

            PictureBox[] leds = host.Find<Panel>("panelPbxLed").Controls.Cast<PictureBox>().ToArray();
            host.Seed(0x07, 0x3D, 0x00, 0x00, 0x00, 0x00, 0xA5, 0x00, 0x00, 0x00, 0x00, 0x4E, 0x4E);
            host.Click("btnGetInterrupt");
            Assert.True(host.Until(() => leds[1].Image == LedOn(host.Page)));
            Assert.Equal(new[] { 1, 2, 3, 6, 9, 10, 11 }, Enumerable.Range(0, leds.Length).Where(i => leds[i].Image == LedOn(host.Page)));
            Assert.Empty(host.Errors);
        }
    }

    // Set writes the temperature limit of each working IC, after checking it (a value out of range is refused
    // with the page's message and nothing is sent); Get reads each one's device status, showing its temperature
    // and its TSH; Save and reset saves the system settings and resets the controller.
    [Fact]
    public void ICsTemperatureLimitSetGetAndSaveAndReset()
    {
        using (var host = new PageHost<CtrlICsStatus>())
        {
            CtrlSingleIcStatus ic0 = host.Find<CtrlSingleIcStatus>("ctrlSingleIcStatus_0");
            // IC 0's device status as startup read it, at 45 degrees now.
            host.Seed(0x07, 0xD3, 0x00, 0x00, 0x12, 0x34, 0x01, 0x00, 0x08, 0x00, 45);
            ic0.tbxTempLimit.Text = "300";
            int iMark = host.Mark();
            host.Click("btnSetTemperaturelimit");
            Assert.Contains("Error: Value must be between 0 and 255", host.Run.Boxes.All);
            // The refused value reached neither the model nor the controller.
            Assert.Null(host.Run.WaitFor(ModelToView_Events_e.Event_Exception, null, iMark, 0));
            Assert.Equal(0, host.Stored(0x07, 0xD3, 0)[8]);

            ic0.tbxTempLimit.Text = "90";
            host.Click("btnSetTemperaturelimit");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.INFORMATION_MESSAGE_BOX, a => (string)a[0] == "Set Temperature limit succeed", iMark));
            ic0.tbxTempLimit.Text = "";
            host.Click("btn_get_temperature_limit");
            Assert.True(host.Until(() => ic0.tbxTempLimit.Text == "90"));
            Assert.Equal("45", ic0.lblICAverageTemp.Text);

            iMark = host.Mark();
            host.Click("btn_Save_and_reset");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.AddLog, a => (string)a[0] == "Save And Reset succeed", iMark));
            // The limit was saved before the reset, which takes the saved settings back.
            Assert.Equal(90, host.Stored(0x07, 0xD3, 0)[8]);
            Assert.Empty(host.Errors);
        }
    }

    // Set writes each logical port's physical port into the temporary matrix and makes it the active one; Default
    // shows the one-to-one matrix; Get shows the active matrix.
    [Fact]
    public void Matrix96SetGetAndDefault()
    {
        using (var host = new PageHost<CtrlMatrix2P_96>())
        {
            int iPorts = PoEGlobals.byMAX_NUMBER_OF_PORTS;
            ComboBox[] combos = host.Find<Panel>("panelMatrix96").Controls.OfType<ComboBox>().Take(iPorts).ToArray();
            Assert.All(combos, c => Assert.Equal(iPorts, c.Items.Count));
            for (int i = 0; i < iPorts; i++)
                combos[i].SelectedIndex = iPorts - 1 - i;
            int iMark = host.Mark();
            host.Click("btnSetMatrix96");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.vtWriteToStatusBox, a => (string)a[0] == "Set Matrix succeed", iMark));
            Assert.Equal((byte)(iPorts - 1), host.Stored(0x05, 0x43, 0)[0]);

            host.Click("btnDefaultMatrix");
            Assert.Equal(Enumerable.Range(0, iPorts), combos.Select(c => c.SelectedIndex));
            host.Click("btnGetMatrix96");
            Assert.True(host.Until(() => combos.Select(c => c.SelectedIndex).SequenceEqual(Enumerable.Range(0, iPorts).Reverse())));
            Assert.Empty(host.Errors);
        }
    }

    // Set writes both physical ports and the group of each logical port; Get shows the active matrix; the matrix
    // saved to an XML file comes back into the grid on load.
    [Fact]
    public void Matrix4PairGroupsSetGetAndXmlSaveLoad()
    {
        using (var host = new PageHost<CtrlMatrix4P_96_group>())
        {
            CtrlSingleMatrix[] cells = host.Find<TableLayoutPanel>("tlp_Matrix").Controls.Cast<CtrlSingleMatrix>().ToArray();
            foreach (CtrlSingleMatrix cell in cells)
            {
                cell.CbxMatrixFirst.Text = "1";
                cell.CbxMatrixSecond.Text = "2";
                cell.cbx_group.Text = "3";
            }
            int iMark = host.Mark();
            host.Click("btnSetMatrixHiP");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.vtWriteToStatusBox, a => (string)a[0] == "Set Matrix succeed", iMark));
            Assert.Equal(new byte[] { 1, 2, 3 }, host.Stored(0x05, 0x43, 0).Take(3));

            host.Seed(0x05, 0x44, 0, 7, 0xFF, 2);
            host.Click("btnGetMatrixHiP");
            Assert.True(host.Until(() => cells[0].CbxMatrixFirst.Text == "7"));
            Assert.Equal(new[] { "255", "2" }, new[] { cells[0].CbxMatrixSecond.Text, cells[0].cbx_group.Text });

            // Save and Load run these steps once their file dialog has given the path (no dialog opens here).
            string sPath = System.IO.Path.GetTempFileName();
            try
            {
                for (int i = 0; i < cells.Length; i++)
                {
                    cells[i].CbxMatrixFirst.Text = (i % 10).ToString();
                    cells[i].CbxMatrixSecond.Text = (i % 7).ToString();
                }
                iMark = host.Mark();
                PageStep(host.Page, "LoadMatrixFromCbx");
                host.Model.SaveObjectPacketInXmlFile(sPath);
                Assert.NotNull(host.WaitFor(ModelToView_Events_e.eDisplayNewDebugMsg, a => (string)a[0] == "Packet saved to XML file '" + System.IO.Path.GetFileName(sPath) + "'", iMark));
                Assert.Contains("<MatrixF>", System.IO.File.ReadAllText(sPath));

                foreach (CtrlSingleMatrix cell in cells)
                    cell.CbxMatrixFirst.Text = cell.CbxMatrixSecond.Text = "0";
                host.Model.LoadObjectPacketFromXmlFile(sPath);
                Assert.Equal(PoEGlobals.byMAX_NUMBER_OF_PORTS, host.Model.matrix.byNumberOfPorts);
                PageStep(host.Page, "UpdateMatrixToCbx");
                Assert.Equal(Enumerable.Range(0, cells.Length).Select(i => (i % 10) + "/" + (i % 7)), cells.Select(c => c.CbxMatrixFirst.Text + "/" + c.CbxMatrixSecond.Text));
            }
            finally { System.IO.File.Delete(sPath); }
            Assert.Empty(host.Errors);
        }
    }

    // The steady state shows each port's status LED, enable state and priority; a port's Enable box writes that
    // port's BT parameters, Enable all every port's (the page offers no force power); Save and Restore send theirs.
    [Fact]
    public void PortsBTStatusLedsEnableSaveAndRestore()
    {
        using (var host = new PageHost<CtrlPortsBT>())
        {
            CtrlSinglePortStatusBT port2 = host.Find<CtrlSinglePortStatusBT>("ctrlBT_SinglePortStatus_2");
            host.Seed(0x05, 0xC1, 2, 0x00, 0x01);
            host.Seed(0x05, 0xC0, 2, 0, 0, 0, 0, 0, 2);
            host.Seed(0x05, 0xC4, 2, (byte)BT_PORT_STATUS_e.BT_PORT_STATUS_DEVICE_2P_IEEE_PD);
            Assert.True(host.Until(() => port2.chbEnable.Checked && port2.lblPriority.Text == "High" && port2.pbxLed.Image == LedOn(host.Page)));
            Assert.Equal("IEEE" + Environment.NewLine + "2P as 2P", port2.lblStatusDes.Text);
            host.Seed(0x05, 0xC4, 2, (byte)BT_PORT_STATUS_e.BT_PORT_STATUS_DISABLED_BY_USER);
            Assert.True(host.Until(() => port2.pbxLed.Image != LedOn(host.Page)));

            CtrlSinglePortStatusBT port3 = host.Find<CtrlSinglePortStatusBT>("ctrlBT_SinglePortStatus_3");
            Assert.True(host.Until(() => port3.chbEnable.Visible && !port3.chbEnable.Checked));
            int iMark = host.Mark();
            ClickOn(port3.chbEnable);
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, a => (string)a[0] == "Set Single BT Port: 3 EnDis operation succeed", iMark));
            Assert.Equal(new byte[] { 1, 0 }, new[] { host.Stored(0x05, 0xC0, 3)[1], host.Stored(0x05, 0xC0, 4)[1] });
            // The next poll reads the port enabled in its status, which keeps the box ticked.
            object[] status = host.WaitFor(ModelToView_Events_e.SetBTFormStatus, a => (byte)a[0] == 3, host.Mark());
            Assert.Equal(1, ((BT_Port_Status_t)status[2]).Port_Mode_CFG1);

            iMark = host.Mark();
            host.Click("btn_en_EnableAll");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, a => (string)a[0] == "Set All BT Ports EnDis operation succeed", iMark));
            Assert.Equal(1, host.Stored(0x05, 0xC0, 4)[1]);

            // Restore brings back the factory defaults, not what Save stored, and the system status read after it
            // says that they are in use (bit 0 of its third byte); the next poll shows port 3 disabled again.
            host.Click("btnSave");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.AddLog, a => (string)a[0] == "Save Command succeed", iMark));
            host.Click("btnRestore");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.AddLog, a => (string)a[0] == "Restore Command succeed", iMark));
            Assert.Equal(new byte[] { 0, 0 }, new[] { host.Stored(0x05, 0xC0, 3)[1], host.Stored(0x05, 0xC0, 4)[1] });
            Assert.True(host.Until(() => !port3.chbEnable.Checked));
            Assert.Empty(host.Errors);
        }
    }

    // On the PoH ports page (the window names it to the model), the steady state shows each port's status LED and
    // the detection and alternative settings; choosing IEEE and alternative A writes them, a port's Enable box
    // writes that port (a BT controller here: its BT parameters), Force power all every port's force power; Reset
    // resets the controller.
    [Fact]
    public void PortsPoHStatusLedsEnableForcePowerDetectionAlternativeAndReset()
    {
        using (var host = new PageHost<CtrlPortsPOH>())
        {
            RadioButton ieee = host.Find<RadioButton>("rbt_IEEE"), ieeePS = host.Find<RadioButton>("rbt_IEEEPS");
            RadioButton altA = host.Find<RadioButton>("rbt_AltA"), altB = host.Find<RadioButton>("rbt_AltB");
            CtrlSinglePortStatus port2 = host.Find<CtrlSinglePortStatus>("ctrlSinglePortStatus_2");
            host.Seed(0x07, 0x2B, 0x02);
            host.Seed(0x07, 0x56, 17, 1);
            host.Seed(0x05, 0x0E, 2, 0x01, 0x02);
            host.Model.RxEventsFromView(ViewToModelEvents_e.eNOTIFY_SELECTED_TAB_CHANGED, new object[] { "tabPortsPOH" });
            Assert.True(host.Until(() => ieeePS.Checked && altB.Checked && port2.pbxLed.Image == LedOn(host.Page)));
            Assert.Equal("ON 4P", port2.lblStatusDes.Text);
            Assert.True(port2.chbEnable.Checked);

            int iMark = host.Mark();
            host.Click("rbt_IEEE");
            host.Click("rbt_AltA");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.AddLog, a => (string)a[0] == "Set Alternative operation succeed", iMark));
            Assert.Equal(new byte[] { 0, 0 }, new[] { host.Stored(0x07, 0x2B)[0], host.Stored(0x07, 0x56, 17)[0] });
            Assert.True(ieee.Checked && altA.Checked);

            CtrlSinglePortStatus port3 = host.Find<CtrlSinglePortStatus>("ctrlSinglePortStatus_3");
            Assert.True(host.Until(() => port3.Visible && !port3.chbEnable.Checked));
            iMark = host.Mark();
            ClickOn(port3.chbEnable);
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, a => (string)a[0] == "Set Single BT Port: 3 EnDis operation succeed", iMark));
            Assert.Equal(1, host.Stored(0x05, 0xC0, 3)[1]);

            host.Click("btn_en_All_force_power");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, a => (string)a[0] == "Set All Port Force Power operation succeed", iMark));
            // Channel 0x80 is every channel: each port's status shows force power.
            Assert.Equal(new byte[] { 1, 1 }, new[] { host.Stored(0x05, 0x0E, 0)[2], host.Stored(0x05, 0x0E, 95)[2] });

            // Reset takes back the saved settings, which nothing has changed.
            host.Click("btnReset");
            Assert.NotNull(host.WaitFor(ModelToView_Events_e.AddLog, a => (string)a[0] == "Reset Command succeed", iMark));
            Assert.Equal(new byte[] { 0, 0 }, new[] { host.Stored(0x05, 0xC0, 3)[1], host.Stored(0x05, 0x0E, 0)[2] });
            Assert.Empty(host.Errors);
        }
    }

    // Save writes the script box to the file named on the page, Load reads it back; a file that isn't there is
    // refused with the page's message.
    [Fact]
    public void TestingScriptSaveAndLoad()
    {
        using (var host = new PageHost<CtrlTesting>())
        {
            RichTextBox script = host.Find<RichTextBox>("rtbx_errors");
            string sPath = System.IO.Path.GetTempFileName();
            try
            {
                host.Find<TextBox>("tbxH3CScriptFile").Text = sPath;
                script.Text = "line 1\nline 2";
                host.Click("btnSaveH3CScript");
                Assert.Equal("line 1\nline 2", System.IO.File.ReadAllText(sPath).TrimEnd('\n'));

                script.Text = "";
                host.Click("btnLoadH3CScriptFile");
                Assert.Equal("line 1\nline 2", script.Text.TrimEnd('\n'));

                System.IO.File.Delete(sPath);
                host.Click("btnLoadH3CScriptFile");
                Assert.Contains("Error: " + sPath + " does not exist.", host.Run.Boxes.All);
                Assert.Equal("line 1\nline 2", script.Text.TrimEnd('\n'));
            }
            finally { System.IO.File.Delete(sPath); }
            Assert.Empty(host.Errors);
        }
    }

    // The counter rows are built at startup; a device status read that reports a communication error refreshes them
    // from the model's counters (set here); Clear zeroes them.
    [Fact]
    public void ASICCommunicationErrorCountersFollowTheModelAndClear()
    {
        using (var host = new PageHost<CtrlASICCommunicationError>())
        {
            DataGridView grid = host.Find<DataGridView>("dgvASICCommunicationError");
            Assert.Equal(new object[] { "ASIC error", "Bus", 0 }, new[] { grid[0, 0].Value, grid[0, 3].Value, grid[1, 3].Value });
            PoEGlobals.tSystemInfo.iArrCounterBus[0] = 3;
            // IC 0 reports an ASIC error in its device status (byte 12).
            host.Seed(0x07, 0xD3, 0x00, 0x00, 0x12, 0x34, 0x01, 0x00, 0x08, 0x00, 0x1E, 0x00, 0x00, (byte)E_COMM_STATUS.ASIC_ERROR);
            host.Model.RxEventsFromView(ViewToModelEvents_e.eNOTIFY_SELECTED_TAB_CHANGED, new object[] { "tabIC_Status" });
            Assert.True(host.Until(() => 3.Equals(grid[1, 3].Value)));

            host.Click("btnClearASICCommunicationErrorCounters");
            Assert.Equal(new object[] { 0, 0 }, new[] { grid[1, 3].Value, PoEGlobals.tSystemInfo.iArrCounterBus[0] });
            Assert.Empty(host.Errors);
        }
    }
}
