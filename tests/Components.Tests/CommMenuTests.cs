using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommMenu_ns;
using Forms_ns;
using Global_ns;
using Globals_PoE_Enhanced_ns;
using Xunit;

// The comm menu (CtrlPoECommMenu) on the real model against the PoE controller stand-in, with the data files that
// ship beside the program (the stand-in's product reads XmlFiles/PREBT). The host opens the comm page, as the main
// window does when its tab is chosen, and calls Init; script and log files are given by path, as a host passes them.
public class CommMenuTests
{
    private static PageHost<CtrlPoECommMenu> Open()
    {
        Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        var host = new PageHost<CtrlPoECommMenu>();
        host.Model.RxEventsFromView(ViewToModelEvents_e.eNOTIFY_SELECTED_TAB_CHANGED, new object[] { "tabCommProtocol" });
        Assert.True(host.Until(() => host.Run.Fired(ModelToView_Events_e.eCtrlCommMenu_Enable)));
        host.Page.Init();
        return host;
    }

    private static string Text(PageHost<CtrlPoECommMenu> host, string sName)
    {
        return host.Find<Control>(sName).Text;
    }

    private static string[] Items(PageHost<CtrlPoECommMenu> host, string sName)
    {
        Control c = host.Find<Control>(sName);
        return (c is ComboBox ? ((ComboBox)c).Items : (System.Collections.IList)((ListBox)c).Items).Cast<object>().Select(o => o.ToString()).ToArray();
    }

    private static string[] TxBoxes(PageHost<CtrlPoECommMenu> host, params int[] boxes)
    {
        return boxes.Select(i => Text(host, "tbxDataTx" + i)).ToArray();
    }

    private static string DataFile(params string[] parts)
    {
        return Path.Combine(new[] { Directory.GetCurrentDirectory() }.Concat(parts).ToArray());
    }

    // A script of two rows, 10 ms apart: port 3's power limit set to 1000 mW (0x3E8), then read back.
    private static void InsertSetAndGet(PageHost<CtrlPoECommMenu> host)
    {
        host.Find<Control>("tbxDelay").Text = "10";
        host.Find<Control>("tbxDataTx4").Text = "3";
        host.Find<Control>("tbxDataTx5").Text = "3E8";
        host.Click("btn_Insert_Message");
        host.Find<ComboBox>("cbxSendFunc").SelectedIndex = 1;
        host.Find<Control>("tbxDataTx4").Text = "3";
        host.Click("btn_Insert_Message");
    }

    [Fact]
    public void InitLoadsTheProductsCommandTrees()
    {
        using (var host = Open())
        {
            Assert.Equal(new[] { "Set Power Limit for Channels", "Get Port Power Limit" }, Items(host, "cbxSendFunc"));
            Assert.Equal(new[] { "Command", "Request" }, Items(host, "cbxTx0"));
            Assert.Equal("Set Power Limit for Channels", Text(host, "lblFunc"));
            Assert.Equal(new[] { "end of script" }, Items(host, "lbxFuncName"));

            // The BT products' trees.
            PoEGlobals.tSystemInfo.eProduct = PoE_PRODUCTS_e.VK150;
            host.Page.LoadingProductXMLCmds();
            Assert.Equal(new[] { "Set BT Port Parameters", "Get BT Port Parameters" }, Items(host, "cbxSendFunc"));
            Assert.DoesNotContain("Error: ", host.Run.Boxes.All);
        }
    }

    [Fact]
    public void PickingACommandFillsItsFieldsAndChecksum()
    {
        using (var host = Open())
        {
            // The request through the cascade: key, subjects and the filler, checksum 0x0282.
            host.Find<ComboBox>("cbxTx0").SelectedIndex = 1;
            Assert.Equal("Get Port Power Limit", Text(host, "lblFunc"));
            Assert.Equal("Get Port Power Limit", Text(host, "cbxSendFunc"));
            Assert.Equal(new[] { "2", "0", "5", "B", "0", "4E", "4E", "2", "82" }, TxBoxes(host, 0, 1, 2, 3, 4, 5, 12, 13, 14));

            // The command from the send list: its 2-byte field from the defaults (30000), checksum 0x0289.
            host.Find<ComboBox>("cbxSendFunc").SelectedIndex = 0;
            Assert.Equal("Set Power Limit for Channels", Text(host, "lblFunc"));
            Assert.Equal("PPL", Text(host, "tbxTitleTx5"));
            Assert.Equal(new[] { "0", "5", "B", "7530", "4E", "2", "89" }, TxBoxes(host, 0, 2, 3, 5, 6, 12, 13));

            host.Find<RadioButton>("rbt_Decimal").Checked = true;
            Assert.Equal(new[] { "11", "30000", "78", "2", "137" }, TxBoxes(host, 3, 5, 6, 12, 13));
            host.Find<Control>("tbxDataTx5").Text = "1000";
            Assert.Equal(new[] { "2", "207" }, TxBoxes(host, 12, 13));
            Assert.DoesNotContain("Error: ", host.Run.Boxes.All);
        }
    }

    [Fact]
    public void SendGoesToTheControllerAndTheReplyIsDecoded()
    {
        using (var host = Open())
        {
            // The command: port 2's power limit, 30000 mW; the controller reports it done.
            host.Find<Control>("tbxDataTx4").Text = "2";
            host.Click("btn_Send");
            Assert.True(host.Until(() => Text(host, "lblResponseType") == "Report"));
            Assert.Equal("Command Received/Correctly Executed", Text(host, "lblFuncRecName"));
            Assert.Equal(new byte[] { 0x75, 0x30 }, host.Stored(0x05, 0x0B, 0x02).Take(2));

            // The request: its telemetry in the Rx boxes, with the status texts of the response file.
            host.Find<ComboBox>("cbxSendFunc").SelectedIndex = 1;
            host.Find<Control>("tbxDataTx4").Text = "2";
            host.Click("btn_Send");
            Assert.True(host.Until(() => Text(host, "lblResponseType") == "Telemetry"));
            Assert.Equal("Get Port Power Limit", Text(host, "lblFuncRecName"));
            Assert.Equal(new[] { "3", "PPL", "7530", "30 W" }, new[] { Text(host, "tbxDataRx0"), Text(host, "lblRx2"), Text(host, "tbxDataRx2"), Text(host, "tbxStatus2") });
            host.Find<RadioButton>("rbt_Decimal").Checked = true;
            Assert.Equal("30000", Text(host, "tbxDataRx2"));

            // A send function that the list doesn't hold is refused, and nothing goes out.
            int iMark = host.Mark();
            host.Find<ComboBox>("cbxSendFunc").Text = "Get Port Power Limits";
            host.Click("btn_Send");
            Assert.Contains("Function name is not correct", host.Run.Boxes.All);
            Assert.Null(host.Run.WaitFor(ModelToView_Events_e.eCtrlCommMenu_UI_UpdateRequest, null, iMark, 2000));
            Assert.Empty(host.Errors);
        }
    }

    [Fact]
    public void ScriptEditingAndItsFiles()
    {
        using (var host = Open())
        {
            string sScript = DataFile("CommMenu", "Scripts", "edit.xml");
            host.Find<Control>("tbxDelay").Text = "50";
            host.Click("btn_Insert_Message");
            host.Find<ComboBox>("cbxSendFunc").SelectedIndex = 1;
            host.Click("btn_Insert_Message");
            string[] script = Items(host, "lbxFuncName");
            Assert.Equal(3, script.Length);
            Assert.StartsWith("Set Power Limit for Channels", script[0]);
            Assert.StartsWith("Get Port Power Limit", script[1]);
            Assert.EndsWith("50", script[1].TrimEnd());

            host.Find<Control>("tbxDelay").Text = "20";
            host.Click("btn_Delay_For_All");
            Assert.All(Items(host, "lbxFuncName").Take(2), s => Assert.EndsWith("20", s.TrimEnd()));
            host.Find<ListBox>("lbxFuncName").SelectedIndex = 0;
            host.Click("btn_Remove_Message");
            Assert.StartsWith("Get Port Power Limit", Items(host, "lbxFuncName")[0]);
            // A save that fails leaves the script unsaved, so closing it asks first (and Cancel keeps it).
            Assert.ThrowsAny<Exception>(() => host.Page.SaveScript(DataFile("CommMenu", "missing", "edit.xml")));
            host.Page.btn_FileClose_Click();
            Assert.Contains("is not saved", host.Run.Boxes.All);
            host.Page.SaveScript(sScript);

            // Saved, a new script starts without asking, and the saved one opens again.
            host.Page.btn_FileNew_Click();
            Assert.Equal(new[] { "end of script" }, Items(host, "lbxFuncName"));
            host.Page.OpenScript(sScript);
            // Save As cancelled writes nothing and keeps the script's name, which Save then writes to.
            host.Page.FileSaveAs_Click();
            Assert.Contains("Save As: ", host.Run.Boxes.All);
            Assert.Equal(2, Items(host, "lbxFuncName").Length);
            Assert.StartsWith("Get Port Power Limit", Items(host, "lbxFuncName")[0]);
            host.Click("btn_Remove_All_Messages");
            Assert.Equal(new[] { "end of script" }, Items(host, "lbxFuncName"));
            host.Page.btn_SaveFile_Click();
            Assert.DoesNotContain("<scr", File.ReadAllText(sScript));

            // Closed, there is no script to edit.
            host.Page.btn_FileClose_Click();
            Assert.Empty(Items(host, "lbxFuncName"));
            host.Click("btn_Remove_Message");
            Assert.Contains("You have to open file before any operation", host.Run.Boxes.All);
            Assert.DoesNotContain("Error: ", host.Run.Boxes.All);
        }
    }

    [Fact]
    public void ScriptRunsOnceThenPeriodicallyUntilStopped()
    {
        int iRows = 0;
        ModelToViewMessageEventHandler count = (ev, args) => { if (ev == ModelToView_Events_e.eCtrlCommMenu_NewTxMsgToLogFile) iRows++; };
        using (var host = Open())
        {
            // An empty script doesn't run, nor does an admin script outside a password session.
            host.Page.RunScript(DataFile("CommMenu", "Logs", "once.txt"));
            Assert.Contains("your script file is empty", host.Run.Boxes.All);
            string sAdmin = DataFile("CommMenu", "Scripts", "admin.xml");
            File.WriteAllText(sAdmin, "<?xml version=\"1.0\"?><Script Type=\"0\" Admin=\"1\"><scr funcName=\"Reset\" DelayAfterSend=\"1\"><Data size=\"1\">0</Data></scr></Script>");
            host.Page.OpenScript(sAdmin);
            host.Page.RunScript(DataFile("CommMenu", "Logs", "once.txt"));
            Assert.Contains("you are not authorize to run that script", host.Run.Boxes.All);
            Assert.True(host.Find<Button>("btn_Run_Script").Enabled);

            host.Page.btn_FileNew_Click();
            InsertSetAndGet(host);
            GlobalsGen.Global_ModelToViewEvent += count;
            host.Page.RunScript(DataFile("CommMenu", "Logs", "once.txt"));
            Assert.True(host.Until(() => Text(host, "lblStatus") == "Task Completed..."));
            Assert.Equal(2, iRows);
            Assert.Equal(new byte[] { 0x03, 0xE8 }, host.Stored(0x05, 0x0B, 0x03).Take(2));
            Assert.Equal(new[] { "Get Port Power Limit", "3E8", "1 W" }, new[] { Text(host, "lblFuncRecName"), Text(host, "tbxDataRx2"), Text(host, "tbxStatus2") });

            host.Find<CheckBox>("ChkPeriodic").Checked = true;
            host.Page.RunScript(DataFile("CommMenu", "Logs", "periodic.txt"));
            Assert.True(host.Until(() => iRows > 6));
            Assert.False(host.Find<Button>("btn_Run_Script").Enabled);
            host.Click("btn_Stop_Script");
            Assert.True(host.Until(() => Text(host, "lblStatus") == "Task Cancelled."));
            Assert.True(host.Find<Button>("btn_Run_Script").Enabled);
            GlobalsGen.Global_ModelToViewEvent -= count;
            Assert.Empty(host.Errors);
            Assert.DoesNotContain("Error: ", host.Run.Boxes.All);
        }
    }

    [Fact]
    public void RunLogsFixedWidthLinesThatTheLogViewerShows()
    {
        using (var host = Open())
        {
            // A script that can't be built (a negative value) is refused, and the Run and log buttons stay on.
            string sBad = DataFile("CommMenu", "Scripts", "negative.xml");
            File.WriteAllText(sBad, "<?xml version=\"1.0\"?><Script Type=\"0\" Admin=\"0\"><scr funcName=\"Reset\" DelayAfterSend=\"1\"><Data size=\"1\">-1</Data></scr></Script>");
            host.Page.OpenScript(sBad);
            host.Page.RunScript(DataFile("CommMenu", "Logs", "negative.txt"));
            Assert.True(host.Until(() => host.Run.Boxes.All.Contains("Error: ")));
            Assert.True(host.Find<Button>("btn_Run_Script").Enabled && host.Find<Button>("btn_Open_Log_Form").Enabled);
            // Cancelling the log dialog runs nothing, not even into the log that was chosen in it before.
            string sChosen = DataFile("CommMenu", "Logs", "chosen.txt");
            File.Delete(sChosen);
            ((FileDialog)typeof(CtrlPoECommMenu).GetField("dlgOpenLogFile", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(host.Page)).FileName = sChosen;
            host.Page.RunScript(null);
            Assert.Contains("Choose Log file for Script: ", host.Run.Boxes.All);
            Assert.False(File.Exists(sChosen));

            host.Page.btn_FileNew_Click();
            string sLog = DataFile("CommMenu", "Logs", "log.txt");
            InsertSetAndGet(host);
            host.Page.RunScript(sLog);
            Assert.True(host.Until(() => Text(host, "lblStatus") == "Task Completed..."));

            // Title, then a Tx and an Rx line a row: time, name, flag, the 15 bytes and the interval, 139 wide.
            string[] lines = File.ReadAllLines(sLog).Where(l => l != "").ToArray();
            Assert.Equal(5, lines.Length);
            Assert.All(lines, l => Assert.Equal(139, l.Length));
            Assert.Equal(new[] { "Time", "Function Name", "Res", "Key", "T" }, new[] { lines[0].Substring(0, 16), lines[0].Substring(16, 55), lines[0].Substring(71, 4), lines[0].Substring(75, 4), lines[0].Substring(135) }.Select(f => f.Trim()));
            Assert.Equal(new[] { "Set Power Limit for Channels", "*", "0", "5", "b", "3", "3", "e8" }, Fields(lines[1]));
            Assert.Equal(new[] { "Command Received/Correctly Executed", "*", "52" }, Fields(lines[2]).Take(3));
            Assert.Equal(new[] { "Get Port Power Limit", "*", "3", "3", "e8" }, Fields(lines[4]).Take(5));

            host.Click("btn_Open_Log_Form");
            FrmLog frmLog = Application.OpenForms.OfType<FrmLog>().Single();
            frmLog.OpenLog(sLog);
            Assert.True(host.Until(() => frmLog.lblStatus.Text == "Done"));
            Assert.Equal(File.ReadAllLines(sLog), frmLog.lbxAnalizeLog.Items.Cast<string>());
            frmLog.Hide();
        }
    }

    [Fact]
    public void SnifferCapturesConvertToTheLogFormat()
    {
        using (var host = Open())
        {
            // The command and its report, then a request and its telemetry (same echo, so it takes the request's name).
            string[] frames = { "00 01 05 0B 02 75 30 4E 4E 4E 4E 4E 4E 02 8A", "52 01 00 00 4E 4E 4E 4E 4E 4E 4E 4E 4E 02 CF",
                                "02 02 05 0B 02 4E 4E 4E 4E 4E 4E 4E 4E 02 A5", "03 02 75 30 4E 4E 4E 4E 4E 4E 4E 4E 4E 03 1C" };
            string[] names = { "Set Power Limit for Channels", "Command Received/Correctly Executed", "Get Port Power Limit", "Get Port Power Limit" };
            File.WriteAllLines(DataFile("CommMenu", "sniff", "ent.txt"), new[] { "Capture started", "Level,Time,Bus,Dir,Addr,Len,Ack,Err,Info,Data" }
                .Concat(frames.Select((f, i) => i + ",0.00" + i + ",I2C,W,0x20,15,ACK,-,-," + f)));
            File.WriteAllLines(DataFile("CommMenu", "sniff", "calranex.txt"), new[] { "Index,Time,Data" }.Concat(frames.Select((f, i) => i + ",0.00" + i + ",Write: " + f)));

            host.Page.ConvertENT_LogFile(DataFile("CommMenu", "sniff", "ent.txt"));
            host.Page.ConvertCalranexLogFile(DataFile("CommMenu", "sniff", "calranex.txt"));
            foreach (string sConverted in new[] { "Converted_ent.txt", "Converted_calranex.txt" })
            {
                string[] lines = File.ReadAllLines(DataFile("CommMenu", "Logs", sConverted)).Where(l => l != "").ToArray();
                Assert.Equal(5, lines.Length);
                Assert.All(lines, l => Assert.Equal(139, l.Length));
                Assert.Equal(names, lines.Skip(1).Select(l => l.Substring(16, 55).Trim()));
                Assert.Equal(new[] { "03", "02", "75", "30" }, Enumerable.Range(0, 4).Select(i => lines[4].Substring(75 + 4 * i, 4).Trim()));
            }
            Assert.Equal(2, host.Run.Boxes.Shown.Count(b => b.Contains("Convertion Succeed")));
            Assert.DoesNotContain("Error: ", host.Run.Boxes.All);
        }
    }

    // A log line's name, flag and bytes 0 and 2-6 (the key and the subject and data bytes after the echo).
    private static string[] Fields(string sLine)
    {
        return new[] { sLine.Substring(16, 55), sLine.Substring(71, 4) }.Concat(Enumerable.Range(0, 7).Where(i => i != 1).Select(i => sLine.Substring(75 + 4 * i, 4))).Select(f => f.Trim()).ToArray();
    }
}
