/*
 * Keeps the script document and its saved or unsaved state in step with the user's save and close
 * actions, handles a few small control events, and turns captured serial traffic in two text
 * capture formats into the control's own log file. ScriptFileName and FileSaved are the shared
 * state: a save records both only after a successful write, and a close resets them. Each
 * converter reads the whole capture, opens the output with OpenLogFile, writes the title line,
 * then for each usable line decodes 15 bytes, names the command with findFunctionNmae and writes a
 * row. CloseFile runs at the end on every path. A request row (first byte 2) followed by a
 * telemetry row (first byte 3) with the same echo byte gives the telemetry row the request's name.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Accessories_ns;
using Globals_PoE_Enhanced_ns;
using Models_ns;


namespace CommMenu_ns
{
    public partial class CtrlPoECommMenu : UserControl
    {
        /// <summary>
        /// Saves the current script under its recorded name, or goes to Save As when no name is
        /// recorded yet, as after btn_FileClose_Click has cleared it.
        /// </summary>
        public void btn_SaveFile_Click()
        {
            try
            {
                // Only an empty string selects Save As; a null name goes to SaveScript, which then
                // writes nothing.
                if (ScriptFileName == "")
                    FileSaveAs_Click();
                else
                    SaveScript(ScriptFileName);
            }
            catch (Exception ex)
            {
                // Exceptions from either path are passed on, so callers such as
                // btn_FileClose_Click must be ready for them.
                throw ex;
            }
        }


        /// <summary>
        /// Writes the model's script XML document to FileName and, on success, marks it saved and
        /// makes FileName the current name used by later plain saves.
        /// </summary>
        public void SaveScript(string FileName)
        {
            try
            {

                // A null or empty name returns without writing and without touching FileSaved or
                // ScriptFileName.
                if (FileName != null && FileName != "")
                {
                    // The document is written straight from the model, so whatever the model holds
                    // at this moment is what ends up in the file.
                    ModelInstance.model.scriptXmlDoc.Save(FileName);
                    // The script is marked saved and the name recorded only after Save returns, so a
                    // failed save keeps the old name and the unsaved state.
                    FileSaved = true;
                    ScriptFileName = FileName;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Closes the current script, first offering to save it when FileSaved is false. Yes saves
        /// and then closes, No closes and drops the changes, and Cancel leaves everything as it
        /// was.
        /// </summary>
        public void btn_FileClose_Click()
        {
            try
            {
                if (!FileSaved)
                {
                    // The prompt shows the current name, which is empty for a script that was
                    // never saved.
                    string messageString = "Your current Script: " + this.ScriptFileName + " is not saved." + Environment.NewLine + "Save it now?";
                    DialogResult dialogResult = AccessoriesGlobal.ShowMessageBox(messageString, "Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Goes through the normal save path, so a script without a name leads to
                        // Save As; an exception from saving leaves this method before anything
                        // below is reset.
                        btn_SaveFile_Click();
                    }
                    else if (dialogResult == DialogResult.Cancel)
                    {
                        // Returning here keeps the function list, the name and the unsaved flag
                        // untouched.
                        return;
                    }

                }
                // Only the function list box is cleared here. FileSaved is set true so the next
                // close does not prompt again, and the empty name makes the next save go to Save
                // As.
                lbxFuncName.Items.Clear();
                FileSaved = true;
                ScriptFileName = "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void lblFunc_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                // While cbxSendFunc_clickSectionZoon is set, the combo box keeps its own text;
                // otherwise each change to lblFunc is copied into cbxSendFunc.
                if (!cbxSendFunc_clickSectionZoon)
                {
                    this.cbxSendFunc.Text = this.lblFunc.Text;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user instead of leaving the event handler.
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        private void ChkPeriodic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The model flag follows the check box on every change of its state.
                ModelInstance.model.bPeriodicScript = ChkPeriodic.Checked;
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }

        }

        /// <summary>
        /// Widens a combo box's drop-down list, before it opens, so that the widest item fits with
        /// room for a vertical scroll bar. It works only through sender, so it can be attached to
        /// any combo box.
        /// </summary>
        private void cbxTx4__DropDown(object sender, EventArgs e)
        {
            ComboBox senderComboBox = (ComboBox)sender;
            int width = senderComboBox.DropDownWidth;
            Graphics g = senderComboBox.CreateGraphics();
            Font font = senderComboBox.Font;
            // The scroll bar width is added to each item, because a scroll bar shown in the list
            // would otherwise cover the end of the text.
            int vertScrollBarWidth = SystemInformation.VerticalScrollBarWidth;

            int newWidth;
            foreach (string s in ((ComboBox)sender).Items)
            {
                // For example, an item measuring 180.6 pixels with a 17-pixel scroll bar gives
                // (int)180.6 + 17 = 197.
                newWidth = (int)g.MeasureString(s, font).Width
                    + vertScrollBarWidth;
                // width starts at the current DropDownWidth, so it only grows, up to the largest
                // measured item.
                if (width < newWidth)
                {
                    width = newWidth;
                }
            }

            // The widths change only when a larger one was found; an item list that already fits
            // leaves both as they are, and neither width ever shrinks here.
            if (senderComboBox.DropDownWidth < width)
            {
                senderComboBox.DropDownWidth = width;
                // The control itself is set to the same width, so the closed combo box grows to
                // match the list.
                senderComboBox.Width = width;
            }

        }

        private void btnConvertENT_LogFile_Click(object sender, EventArgs e)
        {
            // null makes ConvertENT_LogFile ask the user for the capture file.
            ConvertENT_LogFile(null);
        }

        /// <summary>
        /// Converts the capture FileName into a log under CommMenu/Logs; with null the user chooses the capture.
        /// </summary>
        public void ConvertENT_LogFile(string FileName)
        {
            try
            {
                // When a name is passed in, no dialog is shown and that file is read directly.
                if (FileName == null)
                {
                    OpenFileDialog dialog = new OpenFileDialog();
                    // The dialog starts in the sniff folder relative to the current working
                    // directory.
                    dialog.InitialDirectory = Directory.GetCurrentDirectory() + "/CommMenu/sniff";
                    dialog.Title = "Choose Sniff File to convert";

                    DialogResult resDlg;
                    // A dialog that is cancelled, returns no file or throws ends the conversion
                    // quietly, before any log file has been opened.
                    try
                    {
                        resDlg = dialog.ShowDialog();
                        if (resDlg != DialogResult.OK || dialog.FileName == null)
                            return;
                    }
                    catch
                    {
                        return;
                    }

                    FileName = dialog.FileName;
                }

                // The whole capture is read into memory first, and the reader is closed before the
                // log file is opened; a missing or unreadable file throws into the outer catch.
                ArrayList arrLines = new ArrayList();
                using (StreamReader sr = File.OpenText(FileName))
                {
                    while (!sr.EndOfStream)
                    {
                        arrLines.Add(sr.ReadLine());
                    }
                }

                // The output goes to the Logs folder under the current working directory, named
                // Converted_ plus the capture's file name; a capture named capture1.csv gives
                // .../CommMenu/Logs/Converted_capture1.csv before the extension step.
                string ConvertFileName = Directory.GetCurrentDirectory() + "/CommMenu/Logs/Converted_" + Path.GetFileName(FileName);

                // After this step the name always ends in .txt, so Converted_capture1.csv becomes
                // Converted_capture1.txt.
                if (Path.GetExtension(ConvertFileName) != "txt")
                    ConvertFileName = Path.ChangeExtension(ConvertFileName, ".txt");


                // A false result from OpenLogFile or printTitleLine ends the conversion; the
                // finally block still calls CloseFile.
                if (!OpenLogFile(ConvertFileName))
                    return;

                if (!printTitleLine())
                {
                    return;
                }

                // preScriptID and preScriptName remember the echo byte and the name of the last
                // request row (first byte 2), so that the telemetry row answering it can be
                // labelled with the same name.
                byte preScriptID = 0;
                string preScriptName = "";
                // A usable line has exactly this many comma-separated fields.
                int iRxDataArrLength = 10;

                // The line index i, counted over all lines including skipped ones, is passed to
                // the log writer with each row.
                for (int i = 0; i < arrLines.Count; i++)
                {
                    // Asterisks are turned into spaces before normalising, so they do not end up
                    // inside a field's byte tokens.
                    string sLine_tmp = AccessoriesGlobal.Normalize(arrLines[i].ToString().Replace('*', ' '));

                    // Lines containing either text are skipped before splitting, whatever else
                    // they hold.
                    if (sLine_tmp.Contains("Capture started") || sLine_tmp.Contains("Level"))
                        continue;


                    // Lines with any other field count are skipped without notice, so such a line
                    // does not stop the conversion.
                    string[] sLineArr = sLine_tmp.Split(',');
                    if (sLineArr.Length != iRxDataArrLength)
                    {
                        continue;
                    }

                    // DataArr keeps the text of each byte as read, for the log row, while
                    // RxDataArr holds the parsed values used to name the command.
                    byte[] RxDataArr = new byte[15];
                    string[] DataArr = new string[15];
                    // Field 9 holds the message bytes separated by spaces; only exactly 15 tokens
                    // are converted, and a line with more or fewer is skipped.
                    string[] sByteArr = sLineArr[9].Split(' ');
                    if (sByteArr.Length == 15)
                    {
                        for (int k = 0; k < 15; k++)
                        {
                            // Each token is parsed in the base PoEGlobals.iBASE_PROVIDER; a token
                            // that does not parse throws, which ends the whole conversion through
                            // the outer catch.
                            RxDataArr[k] = Convert.ToByte(sByteArr[k], PoEGlobals.iBASE_PROVIDER);
                            DataArr[k] = sByteArr[k];
                        }
                    }
                    else
                        continue;

                    string funcName;
                    bool bIsTelemetry = false;
                    byte preByEcho;

                    // An unknown combination of command bytes can make findFunctionNmae throw,
                    // which also ends the conversion through the outer catch; rows already written
                    // stay in the log.
                    findFunctionNmae(ref RxDataArr, out preByEcho, out bIsTelemetry, out funcName);

                    // For example, a request starting 2, 7, 7, 61 records echo 7 and the name "Get
                    // System Status"; a following row starting 3, 7 takes that name, while a row
                    // starting 3, 9 keeps an empty name.
                    if (RxDataArr[0] == 2)
                    {
                        preScriptID = preByEcho;
                        preScriptName = funcName;
                    }
                    else if (RxDataArr[0] == 3)
                    {
                        // Both branches clear the remembered request, so one request names at most
                        // one telemetry row, and an unmatched telemetry row also drops it.
                        if (preByEcho == preScriptID)
                        {
                            funcName = preScriptName;
                            preScriptName = "";
                            preScriptID = 0;
                        }
                        else
                        {
                            preScriptName = "";
                            preScriptID = 0;
                        }
                    }


                    // Field 1 of the capture line is passed on as the second argument, together
                    // with the name and the 15 byte strings as they were read.
                    bool bWriteLog =
                        printDataArrFromCalranexToLogFile(i, sLineArr[1], funcName, true, DataArr);

                    if (!bWriteLog)
                    {
                        // On a write failure initAfterCommand runs before the error message and
                        // the loop stops here; the finally block still closes the log.
                        initAfterCommand();
                        AccessoriesGlobal.ShowMessageBox("error while trying to write data to log file", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // The success message is shown only after every line was handled without an
                // exception or a write failure.
                AccessoriesGlobal.ShowMessageBox("Convertion Succeed" + Environment.NewLine + "Please open the converted file from the Log directory", "Calranex log format Convertion");

            }
            catch (Exception ex)
            {
                // Any exception from reading, parsing, naming or writing is shown to the user here
                // instead of reaching the caller.
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
            finally
            {
                // CloseFile runs on every path, including the returns before the log file is
                // opened, and any error it raises is ignored so it cannot replace the earlier
                // outcome.
                try
                {
                    CloseFile();
                }
                catch { }
            }

        }


        private void btnConvertCalranex_Click(object sender, EventArgs e)
        {
            // null makes ConvertCalranexLogFile ask the user for the capture file.
            ConvertCalranexLogFile(null);
        }

        /// <summary>
        /// Converts the capture FileName into a log under CommMenu/Logs; with null the user chooses the capture.
        /// </summary>
        public void ConvertCalranexLogFile(string FileName)
        {
            // Works like ConvertENT_LogFile, with the same dialog, output folder, request and
            // telemetry pairing and error handling, but reads a space-separated line format.
            try
            {
                if (FileName == null)
                {
                    OpenFileDialog dialog = new OpenFileDialog();
                    dialog.InitialDirectory = Directory.GetCurrentDirectory() +  "/CommMenu/sniff";
                    dialog.Title = "Choose Sniff File to convert";

                    DialogResult resDlg;
                    try
                    {
                        resDlg = dialog.ShowDialog();
                        if (resDlg != DialogResult.OK || dialog.FileName == null)
                            return;
                    }
                    catch
                    {
                        return;
                    }

                    FileName = dialog.FileName;
                }

                ArrayList arrLines = new ArrayList();
                using (StreamReader sr = File.OpenText(FileName))
                {
                    while (!sr.EndOfStream)
                    {
                        arrLines.Add(sr.ReadLine());
                    }
                }

                // Unlike ConvertENT_LogFile, the capture's own extension is kept in the output
                // name.
                string ConvertFileName = Directory.GetCurrentDirectory() + "/CommMenu/Logs/Converted_" + Path.GetFileName(FileName);

                if (!OpenLogFile(ConvertFileName))
                    return;

                if (!printTitleLine())
                {
                    return;
                }

                byte preScriptID = 0;
                string preScriptName = "";

                for (int i = 0; i < arrLines.Count; i++)
                {
                    // Colons and commas become spaces, so the line splits on spaces alone.
                    string sLine = AccessoriesGlobal.Normalize(arrLines[i].ToString().Replace(':', ' ').Replace(',',' '));
                    string[] strTmp = sLine.Split(' ');

                    // A usable line has at least 18 tokens: three leading tokens, then the 15
                    // message bytes at tokens 3 to 17; any tokens after those are ignored.
                    if (strTmp.Length < 18)
                    {
                        continue;
                    }

                    byte[] RxDataArr = new byte[15];
                    string[] DataArr = new string[15];
                    for (int j = 0; j < 15; j++)
                    {
                        // For example, three leading tokens followed by 15 byte tokens fill
                        // RxDataArr[0] from token 3 and RxDataArr[14] from token 17; a token that
                        // does not parse throws into the outer catch.
                        RxDataArr[j] = Convert.ToByte(strTmp[j + 3], PoEGlobals.iBASE_PROVIDER);
                        DataArr[j] = strTmp[j+3];
                    }

                    string funcName;
                    bool bIsTelemetry = false;
                    byte preByEcho;

                    findFunctionNmae(ref RxDataArr, out preByEcho, out bIsTelemetry, out funcName);

                    // A request row is paired with the telemetry row carrying its echo byte in the
                    // same way as in ConvertENT_LogFile.
                    if (RxDataArr[0] == 2)
                    {
                        preScriptID = preByEcho;
                        preScriptName = funcName;
                    }
                    else if (RxDataArr[0] == 3)
                    {
                        if (preByEcho == preScriptID)
                        {
                            funcName = preScriptName;
                            preScriptName = "";
                            preScriptID = 0;
                        }
                        else
                        {
                            preScriptName = "";
                            preScriptID = 0;
                        }
                    }


                    // Token 1 of the split line is passed on as the second argument to the log
                    // writer.
                    bool bWriteLog =
                        printDataArrFromCalranexToLogFile(i, strTmp[1], funcName, true, DataArr);

                    if (!bWriteLog)
                    {
                        initAfterCommand();
                        AccessoriesGlobal.ShowMessageBox("error while trying to write data to log file", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                AccessoriesGlobal.ShowMessageBox("Convertion Succeed" + Environment.NewLine + "Please open the converted file from the Log directory", "Calranex log format Convertion");

            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
            finally
            {
                try
                {
                    CloseFile();
                }
                catch { }
            }

        }


        /// <summary>
        /// Names a 15-byte message from its leading bytes: byte 0 picks the message kind, byte 1 is
        /// returned as the echo, and bytes 2, 3 and 4 select the command within that kind. Kind 3
        /// only sets bIsTelemetry, and kind 82 is a result report decoded from bytes 2 to 5.
        /// RxDataArr is only read, never changed.
        /// </summary>
        public void findFunctionNmae(ref byte[] RxDataArr, out byte byECHO, out bool bIsTelemetry, out string funcName)
        {
            try
            {
                // All out values are set first; combinations that match no case and reach no throw
                // return an empty name.
                funcName = "";
                bIsTelemetry = false;
                // The echo byte is returned for every kind; the converters compare it between a
                // request and its telemetry reply.
                byECHO = RxDataArr[1];

                // Any byte 0 value other than 0, 1, 2, 3 and 82 leaves the name empty without an
                // error.
                switch (RxDataArr[0])
                {
                    // Kind 0 commands set values; an unlisted byte 3 or byte 4 under byte 2 values
                    // 5 and 7 throws, while an unlisted byte 2 leaves the name empty.
                    case 0:
                        switch (RxDataArr[2])
                        {
                            case 5:
                                switch (RxDataArr[3])
                                {
                                    case 12: funcName = "Set Enable/Disable Channels"; break;
                                    case 2: funcName = "Set Enable/Disable 4-Pair for Channels"; break;
                                    case 81: funcName = "Set Force Power"; break;
                                    case 58: funcName = "Clear Per Port Event Latch"; break;
                                    case 169: funcName = "Set Port PowerUp ALT-B"; break;
                                    case 170: funcName = "Set Port Layer2 CDP PD Data"; break;
                                    case 172: funcName = "Set Port Layer2 CDP PD Data 2"; break;
                                    case 166: funcName = "Set Port Layer2 LLDP PD Data"; break;
                                    case 80: funcName = "Set BT Port Layer2 LLDP PD Request"; break;
                                    case 83: funcName = "Set BT Port Layer2 CDP PD Request"; break;
                                    case 82: funcName = "Set CDP Port PowerUp ALT-B"; break;
                                    case 74: funcName = "Set Port Parameters"; break;
                                    case 175: funcName = "Set 4-Pair Port Parameters"; break;
                                    case 10: funcName = "Set Port Priority"; break;
                                    case 173: funcName = "Set Power Limits for 4-Pair Channels"; break;
                                    case 11: funcName = "Set Power Limit for Channels"; break;
                                    case 67: funcName = "Set Temporary Matrix"; break;
                                    case 154: funcName = "Set Temporary Hi-Power Matrix"; break;
                                    case 162: funcName = "Set Temporary Limit for Channels"; break;
                                    case 174: funcName = "Set Temporary Power Limits for 4-Pair Channels"; break;
                                    default:
                                        funcName = "Not found";
                                        // funcName is assigned before the throw, but the caller
                                        // gets the exception, not the name.
                                        throw new Exception("Not found");
                                }
                                break;
                            case 7:
                                switch (RxDataArr[3])
                                {
                                    case 187: funcName = "Set Class Power"; break;
                                    case 135: funcName = "Set PoE Device Parameters"; break;
                                    case 186:
                                        switch (RxDataArr[4])
                                        {
                                            case 87: funcName = "Set Derating Data"; break;
                                            case 0: funcName = "Set Derating User Temperature"; break;
                                            default:
                                                funcName = "Not found";
                                                throw new Exception("Not found");
                                        }
                                        break;
                                    case 86:
                                        switch (RxDataArr[4])
                                        {
                                            // Any byte 4 value not listed here, such as 6, 23 or
                                            // 32 to 35, reaches the default and throws.
                                            case 0: case 1: case 2: case 3: case 4: case 5:
                                            case 7: case 8: case 9: case 10: case 11: case 12:
                                            case 13: case 14: case 15: case 16: case 17: case 18:
                                            case 19: case 20: case 21: case 22:
                                            case 24: case 25: case 26: case 27: case 28: case 29:
                                            case 30: case 31:
                                            case 36: case 37: case 38: case 39: case 40: case 41:
                                            case 42: case 43: case 44: case 45: case 46: case 47:
                                            case 48: case 49: case 50: case 51: case 52: case 53:
                                            case 54: case 55: case 56: case 57: case 58: case 59:
                                            case 60: case 61:
                                            case 67: case 68: case 69: case 70: case 71: case 72:
                                            case 74: case 79: case 80:
                                                funcName = "Set Individual Mask";
                                                break;
                                            default:
                                                funcName = "Not found";
                                                throw new Exception("Individual mask error - Not found");
                                        }
                                        break;
                                    case 99: funcName = "Set Interrupt Mask"; break;
                                    case 100: funcName = "Set BT Events Interrupt Mask"; break;
                                    case 43: funcName = "Set System Masks"; break;
                                    case 5: funcName = "Set Power Indication LED"; break;
                                    case 85: funcName = "Reset"; break;
                                    case 61: funcName = "Set System Status"; break;
                                    case 11:
                                        switch (RxDataArr[4])
                                        {
                                            case 87: funcName = "Set Power Banks"; break;
                                            case 167: funcName = "Set Power Bank Power Source Type"; break;
                                            case 95: funcName = "Set PM Method"; break;
                                            default:
                                                funcName = "Not found";
                                                throw new Exception("Supply error - Not found");
                                        }
                                        break;
                                    case 161: funcName = "Set System OK Led Mask Register"; break;
                                    case 67: funcName = "Program Global Matrix"; break;
                                    default:
                                        funcName = "Not found";
                                        throw new Exception("Global error : Not found");
                                }
                                break;
                        }
                        break;
                    // Kind 1 has no default, so an unlisted byte 2 gives an empty name without an
                    // error.
                    case 1:
                        switch (RxDataArr[2])
                        {
                            case 6: funcName = "Save System Settings"; break;
                            case 255: funcName = "Flash Command"; break;
                            case 151: funcName = "Flash Command"; break;
                            case 45: funcName = "Restore Factory Defaults"; break;
                            case 65: funcName = "Save User Byte"; break;
                        }
                        break;
                    // Kind 2 commands read values; an unlisted combination here returns an empty
                    // name rather than throwing, except under byte 3 value 86, whose byte 4 list
                    // throws as in kind 0.
                    case 2:
                        switch (RxDataArr[2])
                        {
                            case 5:
                                switch (RxDataArr[3])
                                {
                                    case 155: funcName = "Get Active Hi-Power Matrix"; break;
                                    case 68: funcName = "Get Physical Port number from Active Matrix"; break;
                                    case 168: funcName = "Get Port Layer2 LLDP PSE Data"; break;
                                    case 80: funcName = "Get BT Port Layer2 LLDP PD Request"; break;
                                    case 81: funcName = "Get BT Port Layer2 LLDP PSE Data"; break;
                                    case 84: funcName = "Get BT Port Layer2 CDP PSE Data"; break;
                                    case 82: funcName = "Get CDP Port PowerUp ALT-B"; break;
                                    case 171: funcName = "Get Port Layer2 CDP PSE Data"; break;
                                    case 177: funcName = "Get LLDP Math Conversion"; break;
                                    case 176: funcName = "Get Extended Port Status"; break;
                                    case 175: funcName = "Get 4-Pair Port Parameters"; break;
                                    case 169: funcName = "Get Port PowerUp ALT-B"; break;
                                    case 37: funcName = "Get Port Measurements"; break;
                                    case 1: funcName = "Get 4-Pair Port Measurements"; break;
                                    case 14: funcName = "Get Single Port Status"; break;
                                    case 10: funcName = "Get Port Priority"; break;
                                    case 11: funcName = "Get Port Power Limit"; break;
                                    case 173: funcName = "Get 4-Pair Port Power Limit"; break;
                                    case 67: funcName = "Get Physical Port number from Temporary Matrix"; break;
                                    case 154: funcName = "Get Temporary Hi-Power Matrix"; break;
                                }
                                break;
                            case 7:
                                switch (RxDataArr[3])
                                {
                                    case 97:
                                        switch (RxDataArr[4])
                                        {
                                            case 0: funcName = "Get All Ports Class 0"; break;
                                            case 1: funcName = "Get All Ports Class 1"; break;
                                            case 2: funcName = "Get All Ports Class 2"; break;
                                            case 3: funcName = "Get All Ports Class 3"; break;
                                            case 4: funcName = "Get All Ports Class 4"; break;
                                            case 5: funcName = "Get All Ports Class 5"; break;
                                        }
                                        break;
                                    case 187: funcName = "Get Class Power"; break;
                                    case 192: funcName = "Get All Ports delivering power state"; break;
                                    case 186:
                                        switch (RxDataArr[4])
                                        {
                                            case 87: funcName = "Get Derating Data"; break;
                                            case 0: funcName = "Get Derating User Temperature"; break;
                                        }
                                        break;
                                    case 133: funcName = "Get Detection Failure Counters1"; break;
                                    case 134: funcName = "Get Detection Failure Counters2"; break;
                                    case 135: funcName = "Get PoE Device Status"; break;
                                    case 12: funcName = "Get All Ports Enable/Disable Mode"; break;
                                    case 136: funcName = "Get All Ports Enable/Disable Mode 2"; break;
                                    case 2: funcName = "Get All Ports Enable/Disable 4-Pair Mode"; break;
                                    case 3: funcName = "Get All Ports Enable/Disable 4-Pair Mode 2"; break;
                                    case 193: funcName = "Get Port Event Cause"; break;
                                    case 86:
                                        switch (RxDataArr[4])
                                        {
                                            case 0: case 1: case 2: case 3: case 4: case 5:
                                            case 7: case 8: case 9: case 10: case 11: case 12:
                                            case 13: case 14: case 15: case 16: case 17: case 18:
                                            case 19: case 20: case 21: case 22:
                                            case 24: case 25: case 26: case 27: case 28: case 29:
                                            case 30: case 31:
                                            case 36: case 37: case 38: case 39: case 40: case 41:
                                            case 42: case 43: case 44: case 45: case 46: case 47:
                                            case 48: case 49: case 50: case 51: case 52: case 53:
                                            case 54: case 55: case 56: case 57: case 58: case 59:
                                            case 60: case 61:
                                            case 67: case 68: case 69: case 70: case 71: case 72:
                                            case 74: case 79: case 80:
                                                funcName = "Get Individual Mask";
                                                break;
                                            default:
                                                funcName = "Not found";
                                                throw new Exception("Get Individual mask error - Not found");
                                        }
                                        break;
                                    case 99: funcName = "Get Interrupt Mask"; break;
                                    case 100: funcName = "Get BT Events Interrupt Mask"; break;
                                    case 43: funcName = "Get Masks Status"; break;
                                    case 58: funcName = "Get Latches"; break;
                                    case 73: funcName = "Get Latches 2"; break;
                                    case 149: funcName = "Get Latches 3"; break;
                                    case 150: funcName = "Get Latches 4"; break;
                                    case 4:
                                        switch (RxDataArr[4])
                                        {
                                            case 0: funcName = "Get global port counters-InvalidSigCnt"; break;
                                            case 1: funcName = "Get global port counters-PowerDeniedCnt"; break;
                                            case 2: funcName = "Get global port counters-PoE_OVLCnt"; break;
                                            case 3: funcName = "Get global port counters-PoE_UDL_Cnt"; break;
                                            case 4: funcName = "Get global port counters-PoE_SC_Cnt"; break;
                                        }
                                        break;
                                    case 49: funcName = "Get All Ports Status 1"; break;
                                    case 50: funcName = "Get All Ports Status 2"; break;
                                    case 51: funcName = "Get All Ports Status 3"; break;
                                    case 71: funcName = "Get All Ports Status 4"; break;
                                    case 72: funcName = "Get All Ports Status 5"; break;
                                    case 139: funcName = "Get All Ports Status 6"; break;
                                    case 140: funcName = "Get All Ports Status 7"; break;
                                    case 141: funcName = "Get All Ports Status 8"; break;
                                    case 142: funcName = "Get All Ports Status 9"; break;
                                    case 143: funcName = "Get All Ports Status 10"; break;
                                    case 75: funcName = "Get All Ports Power 1"; break;
                                    case 76: funcName = "Get All Ports Power 2"; break;
                                    case 77: funcName = "Get All Ports Power 3"; break;
                                    case 79: funcName = "Get All Ports Power 4"; break;
                                    case 80: funcName = "Get All Ports Power 5"; break;
                                    case 144: funcName = "Get All Ports Power 6"; break;
                                    case 145: funcName = "Get All Ports Power 7"; break;
                                    case 146: funcName = "Get All Ports Power 8"; break;
                                    case 147: funcName = "Get All Ports Power 9"; break;
                                    case 148: funcName = "Get All Ports Power 10"; break;
                                    case 176: funcName = "Get All 4-Pair Ports Power 1"; break;
                                    case 177: funcName = "Get All 4-Pair Ports Power 2"; break;
                                    case 178: funcName = "Get All 4-Pair Ports Power 3"; break;
                                    case 179: funcName = "Get All 4-Pair Ports Power 4"; break;
                                    case 180: funcName = "Get All 4-Pair Ports Power 5"; break;
                                    case 181: funcName = "Get All 4-Pair Ports Power 6"; break;
                                    case 182: funcName = "Get All 4-Pair Ports Power 7"; break;
                                    case 183: funcName = "Get All 4-Pair Ports Power 8"; break;
                                    case 184: funcName = "Get All 4-Pair Ports Power 9"; break;
                                    case 185: funcName = "Get All 4-Pair Ports Power 10"; break;
                                    case 8: funcName = "Get BT Power Indication LED"; break;
                                    case 19: funcName = "Get Serial Number"; break;
                                    case 11:
                                        switch (RxDataArr[4])
                                        {
                                            case 173: funcName = "Get Derating System Measurments"; break;
                                            case 164: funcName = "Get BPM Data"; break;
                                            case 165: funcName = "Get BPM Request Data"; break;
                                            case 96: funcName = "Get Total Power"; break;
                                            case 23: funcName = "Get Power Supply Parameters"; break;
                                            case 26: funcName = "Get Power Supply measurements"; break;
                                            case 87: funcName = "Get Power Banks"; break;
                                            case 95: funcName = "Get PM Method"; break;
                                        }
                                        break;
                                    case 54: funcName = "Get All Ports LED Behavior 1"; break;
                                    case 55: funcName = "Get All Ports LED Behavior 2"; break;
                                    case 92: funcName = "Get All Ports LED Behavior 3"; break;
                                    case 93: funcName = "Get All Ports LED Behavior 4"; break;
                                    case 161: funcName = "Get System OK Led Mask Registers"; break;
                                    case 61: funcName = "Get System Status"; break;
                                    case 132: funcName = "Get System Status 2"; break;
                                    case 89: funcName = "Get UDL Counters 1"; break;
                                    case 90: funcName = "Get UDL Counters 2"; break;
                                    case 137: funcName = "Get UDL Counters 3"; break;
                                    case 138: funcName = "Get UDL Counters 4"; break;
                                    case 30:
                                        switch (RxDataArr[4])
                                        {
                                            case 35: funcName = "Get Boot Version Date"; break;
                                            case 32: funcName = "Get Boot Version Time"; break;
                                            case 34: funcName = "Get Kernel Version Date"; break;
                                            case 31: funcName = "Get Kernel Version Time"; break;
                                            case 94: funcName = "Get PoE Device Version"; break;
                                            case 33: funcName = "Get Software Version"; break;
                                        }
                                        break;
                                    case 151: funcName = "Get Non-volatile memory"; break;
                                }
                                break;
                        }
                        break;
                    // Telemetry rows get no name here; the converters take it from the matching
                    // request row.
                    case 3:
                        bIsTelemetry = true;
                        break;
                    // Bytes 2 and 3, and bytes 4 and 5, are read as big-endian 16-bit values; a
                    // message starting 82, 5, 0x80, 0x05 gives result code 0x8005, which falls in
                    // the wrong-data-byte range.
                    case 82:
                        {
                            ushort resultCode = (ushort)((RxDataArr[2] << 8) + RxDataArr[3]);
                            ushort resultData = (ushort)((RxDataArr[4] << 8) + RxDataArr[5]);

                            // Codes outside the listed ranges, such as 0x8000 or 0x9000 to 0xFFFE,
                            // leave the name empty; 0xFFFF counts as a wrong checksum only when
                            // the data value is also 0xFFFF.
                            if (resultCode == 0)
                                funcName = "Command Received/Correctly Executed";
                            else if (resultCode == 0xFFFF && resultData == 0xFFFF)
                                funcName = "Command Received/Wrong Checksum";
                            else if (resultCode >= 0x0001 && resultCode <= 0x7FFF)
                                funcName = "Failed Execution/Conflict in Subject Bytes";
                            else if (resultCode >= 0x8001 && resultCode <= 0x8FFF)
                                funcName = "Failed Execution/Wrong Data Byte Value";
                            else if (resultCode == 0xFFFF)
                                funcName = "Failed Execution/Undefined Key Value";
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including the Not found ones thrown above, go to the caller.
                throw ex;
            }
        }


        /// <summary>
        /// Releases the components container together with the control when called with disposing
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it exists; the base
            // class then releases the control itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
