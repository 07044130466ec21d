/*
 * Edits and runs message scripts for the communication menu: a script is an XML document held in
 * ModelInstance.model.scriptXmlDoc whose second top-level node is the root, with one scr element
 * per message carrying funcName and DelayAfterSend attributes and Data children that have a size
 * attribute. Most editing handlers change that shared document, save it to TempFileName, clear
 * FileSaved and redraw the list through ShowScript, which always ends the list with an "end of
 * script" row. RunScript reloads the saved file from ScriptFileName, packs each message into a
 * 15-byte row, opens a log file and hands rows, delays and names to the model's BackgroundWorker,
 * whose progress and completion handlers update the form. Log lines go through logFileHandler,
 * which rolls over to a numbered file after a fixed line count. LoadingProductXMLCmds loads the
 * product's command, response and combo-list files and fills the send combo boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Microsoft.VisualBasic;
using Models_ns;
using Globals_PoE_Enhanced_ns;
using Global_ns;
using Accessories_ns;

namespace CommMenu_ns
{
    public partial class CtrlPoECommMenu : UserControl
    {
        public void LoadingProductXMLCmds()
        {
            try
            {
                // Fresh documents replace earlier ones; the script document starts from
                // BlankScript.xml so the editing methods find a root at ChildNodes[1] before any
                // script is opened or created. All paths here are built from the current working
                // directory, so the process must start in the folder that holds XmlFiles.
                ModelInstance.model.responseStatusXmlDoc = new System.Xml.XmlDocument();
                ModelInstance.model.scriptXmlDoc = new System.Xml.XmlDocument();
                ModelInstance.model.scriptXmlDoc.Load(System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/BlankScript.xml");
                if (ModelInstance.model.scriptXmlDoc == null)
                {
                    AccessoriesGlobal.ShowMessageBox("Error while trying to open BlankScript.xml file", "Error Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }                
                // Only these three product values use the XmlFiles/BT set; every other value of
                // eProduct falls to the PREBT branch.
                if ((PoEGlobals.tSystemInfo.eProduct == PoE_PRODUCTS_e.VK150) || (PoEGlobals.tSystemInfo.eProduct == PoE_PRODUCTS_e.TSC22_E) || (PoEGlobals.tSystemInfo.eProduct == PoE_PRODUCTS_e.TSC222_E))
                {
                    ModelInstance.model.responseStatusXmlDoc.Load(System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/BT/statusResultBT.xml");
                    if (ModelInstance.model.responseStatusXmlDoc == null)
                    {
                        AccessoriesGlobal.ShowMessageBox("Error while trying to open statusResultBT.xml file", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    cbxSendFunc.Items.Clear();
                    // sendCmdsXmlDoc, DropDownSendFuncDoc and responseXmlDoc are loaded in place,
                    // not recreated here, so they must already exist on the model or Load is
                    // called on null and throws.
                    ModelInstance.model.sendCmdsXmlDoc.Load(System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/BT/sendCmdsBT.xml");
                    if (ModelInstance.model.sendCmdsXmlDoc == null)
                    {
                        String str = "Error while trying to open sendCmdsBT.xml file" + Environment.NewLine + "Program is shotdown";
                        AccessoriesGlobal.ShowMessageBox(str, "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                    ModelInstance.model.DropDownSendFuncDoc.Load(System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/BT/sendComboListBT.xml");
                    if (ModelInstance.model.DropDownSendFuncDoc == null)
                    {
                        String str = "Error while trying to open sendComboListBT.xml file" + Environment.NewLine + "Program is shotdown";
                        AccessoriesGlobal.ShowMessageBox(str, "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                    ModelInstance.model.responseXmlDoc.Load(System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/BT/responseBT.xml");
                    if (ModelInstance.model.responseXmlDoc == null)
                    {
                        String str = "Error while trying to open responseBT.xml file" + Environment.NewLine + "Program is shotdown";
                        AccessoriesGlobal.ShowMessageBox(str, "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    ModelInstance.model.responseStatusXmlDoc.Load(System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/PREBT/statusResultPREBT.xml");
                    if (ModelInstance.model.responseStatusXmlDoc == null)
                    {
                        AccessoriesGlobal.ShowMessageBox("Error while trying to open statusResultPREBT.xml file", "Error Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    ModelInstance.model.sendCmdsXmlDoc.Load(System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/PREBT/sendCmdsPREBT.xml");
                    if (ModelInstance.model.sendCmdsXmlDoc == null)
                    {
                        String str = "Error while trying to open sendCmdsPREBT.xml file" + Environment.NewLine + "Program is shotdown";
                        AccessoriesGlobal.ShowMessageBox(str, "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                    ModelInstance.model.DropDownSendFuncDoc.Load(System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/PREBT/sendComboListPREBT.xml");
                    if (ModelInstance.model.DropDownSendFuncDoc == null)
                    {
                        String str = "Error while trying to open sendComboListPREBT.xml file" + Environment.NewLine + "Program is shotdown";
                        AccessoriesGlobal.ShowMessageBox(str, "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                    ModelInstance.model.responseXmlDoc.Load(System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/PREBT/responsePREBT.xml");
                    if (ModelInstance.model.responseXmlDoc == null)
                    {
                        String str = "Error while trying to open responsePREBT.xml file" + Environment.NewLine + "Program is shotdown";
                        AccessoriesGlobal.ShowMessageBox(str, "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }
                }

                // Index 1 takes the root element, which needs exactly one node, such as the XML
                // declaration, ahead of it in the file; each child of that root becomes one combo
                // entry labelled by its first attribute.
                DropDownSendFunc = ModelInstance.model.DropDownSendFuncDoc.ChildNodes[1].ChildNodes;

                for (int i = 0; i <= DropDownSendFunc.Count - 1; i++)
                    cbxSendFunc.Items.Add(DropDownSendFunc[i].Attributes[0].Value);

                // The command combo shows the element names of the root's children, not attribute
                // values, so renaming an element in the sendCmds file changes what the user sees.
                menuKey = ModelInstance.model.sendCmdsXmlDoc.ChildNodes[1].ChildNodes;

                cbxTx[0].Items.Clear();
                for (int i = 0; i <= menuKey.Count - 1; i++)
                    cbxTx[0].Items.Add(menuKey[i].Name);
                // Setting index 0 on an empty combo throws ArgumentOutOfRangeException, so an
                // empty combo-list file ends in the exception box below.
                cbxSendFunc.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Load throws on a missing or malformed file, so loading stops at the failing
                // step; documents loaded before it keep their new content.
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }
        
        /// <summary>
        /// Removes the selected message, writes the changed document to TempFileName and redraws.
        /// List rows match scr children by index because ShowScript adds them in document order,
        /// plus one final marker row.
        /// </summary>
        private void btn_Remove_Message_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty ScriptFileName means no script has been opened or started yet, since
                // OpenScript and StartNewScript are what set it.
                if (ScriptFileName == "")
                {
                    AccessoriesGlobal.ShowMessageBox("You have to open file before any operation", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                XmlNode xmlNode = ModelInstance.model.scriptXmlDoc.ChildNodes[1];
                // Rejects no selection (-1) and the "end of script" row, whose index equals the
                // number of scr children: with 3 messages, rows 0 to 2 are messages and row 3 is
                // the marker.
                if ((lbxFuncName.SelectedIndex == -1) | (xmlNode.ChildNodes.Count == lbxFuncName.SelectedIndex))
                {
                    AccessoriesGlobal.ShowMessageBox("You have to select a script message");
                    return;
                }
                xmlNode = ModelInstance.model.scriptXmlDoc.ChildNodes[1];
                xmlNode.RemoveChild(xmlNode.ChildNodes[lbxFuncName.SelectedIndex]);
                // Only the working copy is written; the file at ScriptFileName keeps its old
                // content until the user saves, which is why FileSaved is cleared and RunScript
                // asks to save first.
                ModelInstance.model.scriptXmlDoc.Save(TempFileName);
                FileSaved = false;
                ShowScript();
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        /// <summary>
        /// Rebuilds lbxFuncName from the script document: one row per scr element, made of its
        /// funcName, the text of each Data child and its DelayAfterSend, then a final "end of
        /// script" row that the insert and remove handlers treat as the end-of-list position.
        /// Exceptions are rethrown to the calling handler, which shows them.
        /// </summary>
        private void ShowScript()
        {
            try
            {
                lbxFuncName.Items.Clear();
                XmlNodeList nodeList;
                if ((ModelInstance.model.scriptXmlDoc.ChildNodes[1].ChildNodes).Count > 0)
                {
                    nodeList = (ModelInstance.model.scriptXmlDoc.ChildNodes[1].ChildNodes);
                    for (Int16 i = 0; i <= nodeList.Count - 1; i++)
                    {
                        // Each piece is assigned to the Value property of a Fixed*StrInScriptBox
                        // helper and the row is built from what Value returns, not from the raw
                        // attribute text.
                        FixedfuncStrInScriptBox.Value = nodeList[i].Attributes[0].Value;
                        String s = FixedfuncStrInScriptBox.Value;
                        XmlNode xmlNode = nodeList[i];
                        XmlNodeList xmlNodeList = xmlNode.ChildNodes;
                        for (Int16 j = 0; j <= xmlNodeList.Count - 1; j++)
                        {
                            byte length;
                            // The size attribute is parsed as a byte, so it must be an integer
                            // from 0 to 255 or Convert.ToByte throws and the exception reaches the
                            // caller.
                            length = Convert.ToByte(xmlNodeList[j].Attributes[0].Value);
                            fixedDataStrInScriptBox.Value = xmlNodeList[j].InnerText.Trim();
                            s = s + fixedDataStrInScriptBox.Value;
                            // For a field of size n, the value read back after assigning an empty
                            // string is appended n-1 more times after the data text: size 4
                            // appends it three times, while size 1 or 0 skips the inner loop.
                            fixedDataStrInScriptBox.Value = "";
                            for (byte m = 1; m <= length - 1; m++)
                            {
                                s = s + fixedDataStrInScriptBox.Value;
                            }
                        }
                        // Attributes[1] is DelayAfterSend in elements built by CreateNewScript,
                        // which appends funcName first and the delay second.
                        fixedDataStrInScriptBox.Value = nodeList[i].Attributes[1].Value;
                        s = s + fixedDataStrInScriptBox.Value;
                        lbxFuncName.Items.Add(s);
                    }
                }
                // The marker row is added even when the script has no messages, so the list is
                // never empty and selecting row 0 is always valid.
                String s2 = "end of script";
                lbxFuncName.Items.Add(s2);
                lbxFuncName.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Empties the script, then saves the working copy and redraws in the same way as the
        /// single-remove handler.
        /// </summary>
        private void btn_Remove_All_Messages_Click(object sender, EventArgs e)
        {
            try
            {
                if (ScriptFileName == "")
                {
                    AccessoriesGlobal.ShowMessageBox("You have to open file before any operation", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                XmlNode xmlNode = ModelInstance.model.scriptXmlDoc.ChildNodes[1];
                // The count is read once before the loop and index 0 is removed each time, because
                // ChildNodes is a live list that shrinks with every removal; with 4 messages the
                // loop runs 4 times, each taking the current first child.
                for (int i = 0, loopTo = xmlNode.ChildNodes.Count; i < loopTo; i++)
                    xmlNode.RemoveChild(xmlNode.ChildNodes[0]);
                ModelInstance.model.scriptXmlDoc.Save(TempFileName);
                FileSaved = false;
                ShowScript();
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        private void btn_Run_Script_Click(object sender, EventArgs e)
        {
            // Passing null makes RunScript ask the user for the log file.
            RunScript(null);
        }

        /// <summary>
        /// Runs the script into the log file sLogFileName; with null the user chooses the log file.
        /// </summary>
        public void RunScript(string sLogFileName)
        {
            // The run works from the file at ScriptFileName, reloaded below, not from the edited
            // document in memory, which is why unsaved edits must be saved first. Messages are
            // packed into 15-byte rows of scriptArr, with delays and function names in parallel
            // arrays indexed by message; this method returns as soon as the worker starts.
            try
            {
                String[] funcArray;
                Int32 i, j, listCount;
                byte length;
                byte m;

                DialogResult dlgRes;
                byte k;
                XmlNodeList xmlNodeList;
                UInt64 t64;
                // One 15-byte buffer is reused for every message, and its bytes are copied into
                // that message's row of scriptArr.
                byte[] temp = new byte[15];
                if (!FileSaved)
                {
                    // The untitled script from StartNewScript is saved without asking; any other
                    // unsaved script needs the user's Yes, and No cancels the run.
                    if (ScriptFileName != System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/untitled.xml")
                        dlgRes = AccessoriesGlobal.ShowMessageBox("You must save script " + System.IO.Directory.GetCurrentDirectory() + "\\" + ScriptFileName + " before running." + Environment.NewLine + "save it now?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    else
                        dlgRes = DialogResult.Yes;
                    if (dlgRes == DialogResult.Yes)
                        btn_SaveFile_Click();
                    else return;
                }
                // Run and log buttons stay disabled until initAfterCommand re-enables them on an
                // early exit, or the completion handler re-enables Run.
                btn_Run_Script.Enabled = false;
                btn_Open_Log_Form.Enabled = false;

                if (ScriptFileName == "")
                {
                    AccessoriesGlobal.ShowMessageBox("you must open script file before running the script", "script message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    initAfterCommand();
                    return;
                }

                // A new document object is loaded from ScriptFileName, so the run sees the last
                // saved state of the script.
                ModelInstance.model.scriptXmlDoc = new System.Xml.XmlDocument();
                ModelInstance.model.scriptXmlDoc.Load(ScriptFileName);
                if (ModelInstance.model.scriptXmlDoc == null)
                {
                    AccessoriesGlobal.ShowMessageBox("Error while trying to open Script xml file", "Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                XmlNode xmlNode = ModelInstance.model.scriptXmlDoc.ChildNodes[1];
                // A script with no messages is refused before any log file is chosen or opened.
                if (xmlNode.ChildNodes.Count == 0)
                {
                    AccessoriesGlobal.ShowMessageBox("your script file is empty", "script message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    initAfterCommand();
                    return;
                }
                // A nonzero second root attribute marks an admin script, which runs only when
                // password is set; StartNewScript appends Type then Admin, so in scripts it
                // creates index 1 is the Admin flag. The non-short-circuit & parses the attribute
                // even when password is true, so a non-numeric value throws either way.
                if ((Convert.ToInt32(xmlNode.Attributes[1].Value) != 0) & !password)
                {
                    AccessoriesGlobal.ShowMessageBox("Admin script file format - you are not authorize to run that script", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    initAfterCommand();
                    return;
                }

                // With null the user picks the log file; a dialog error or Cancel restores the
                // buttons and ends the run.
                if (sLogFileName == null)
                {
                    dlgOpenLogFile.InitialDirectory = System.IO.Directory.GetCurrentDirectory() + "/CommMenu/Logs";
                    dlgOpenLogFile.Title = "Choose Log file for Script";
                    DialogResult tempResult;
                    try
                    {
                        tempResult = dlgOpenLogFile.ShowDialog();
                    }
                    catch
                    {
                        initAfterCommand();
                        return;
                    }
                    if (tempResult == DialogResult.Cancel)
                    {
                        initAfterCommand();
                        return;
                    }

                    dlgOpenLogFile.Title = "";
                    sLogFileName = dlgOpenLogFile.FileName;
                }
                logFileName = sLogFileName;
                // OriginalLogFileName keeps the chosen name as the base for numbered rollover
                // files, while logFileName follows the file currently open.
                OriginalLogFileName = logFileName;
                // OpenLogFile restores the buttons itself when it fails.
                if (!OpenLogFile(logFileName))
                    return;

                // The header is the first line of the log and counts toward the rollover limit.
                if (!printTitleLine())
                {
                    initAfterCommand();
                    return;
                }

                XmlNodeList scrMsgs = xmlNode.ChildNodes;

                // Each message gets one 15-byte row, one delay and one function name, all at the
                // message's position in the script.
                scriptArr = new int[scrMsgs.Count, 15];
                delayArr = new int[scrMsgs.Count];
                funcArray = new string[scrMsgs.Count];

                listCount = scrMsgs.Count;

                if ((scrMsgs.Count) > 0)
                {
                    scrMsgs = ModelInstance.model.scriptXmlDoc.ChildNodes[1].ChildNodes;
                    for (i = 0; i <= scrMsgs.Count - 1; i++)
                    {
                        funcArray[i] = scrMsgs[i].Attributes[0].Value.Trim();
                        // DelayAfterSend must parse as Int32; the editors keep it between 1 and
                        // 64767.
                        delayArr[i] = Convert.ToInt32(scrMsgs[i].Attributes[1].Value);
                        xmlNodeList = scrMsgs[i].ChildNodes;
                        k = 0;
                        for (j = 0; j <= xmlNodeList.Count - 1; j++)
                        {
                            length = Convert.ToByte(xmlNodeList[j].Attributes[0].Value);
                            // Conversion.Val reads the leading number of the text and stops at the
                            // first character that does not fit, so "12abc" gives 12 and text with
                            // no leading number gives 0; a negative result makes Convert.ToUInt64
                            // throw OverflowException.
                            t64 = Convert.ToUInt64(Conversion.Val(xmlNodeList[j].InnerText));
                            // Each field is written big-endian over size bytes from offset k: the
                            // lowest byte goes to k+size-1 and each division by 256 moves one byte
                            // left. For size 2 and text "300" at k 0, temp[1] becomes 44 and
                            // temp[0] becomes 1.
                            for (m = 1; m <= length; m++)
                            {
                                temp[k + length - m] = Convert.ToByte(t64 % 256);
                                t64 = t64 / 256;
                            }
                            // The first Data field always advances the offset by two bytes
                            // whatever its size attribute says; later fields advance by their own
                            // size, so a first field followed by fields of size 1 and 4 start at
                            // offsets 0, 2 and 3. Offsets plus sizes past 15 bytes make the write
                            // above throw IndexOutOfRangeException, caught at the end of this
                            // method.
                            if (j == 0)
                            {
                                k = Convert.ToByte(k + 2);
                            }
                            else
                            {
                                k = Convert.ToByte(k + length);
                            }
                        }
                        for (j = 0; j <= 14; j++)
                        {
                            scriptArr[i, j] = temp[j];
                        }
                    }

                    ProgBar.Value = 0;
                    // Maximum is the message count, so any progress value the worker reports must
                    // lie between 0 and that count, or setting ProgressBar.Value in the progress
                    // handler throws.
                    ProgBar.Maximum = listCount;
                    btn_Run_Script.Enabled = false;
                    btn_Stop_Script.Enabled = true;

                    lblStatus.Text = "Task Begin...";

                    // The worker's DoWork handler receives this array as e.Argument, so the order
                    // count, byte rows, delays, names must match how that handler unpacks it.
                    // RunWorkerAsync throws InvalidOperationException while the worker is still
                    // busy, which the catch below reports after restoring the buttons.
                    ModelInstance.model.m_oWorker.RunWorkerAsync(new object[] { listCount, scriptArr, delayArr, funcArray });
                }
                else
                {
                    AccessoriesGlobal.ShowMessageBox("script file is empty", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                // Buttons are restored before the message box so the form is usable again once it
                // closes.
                initAfterCommand();
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        /// <summary>
        /// e.Cancelled is true only when the DoWork handler set e.Cancel after seeing
        /// CancellationPending; otherwise an exception from DoWork or a normal finish is reported.
        /// Either way Run is re-enabled and Stop disabled.
        /// </summary>
        private void m_oWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                lblStatus.Text = "Task Cancelled.";
            }
            else if (e.Error != null)
            {
                lblStatus.Text = "Error while performing background operation.";
            }
            else
            {
                lblStatus.Text = "Task Completed...";
            }
            btn_Run_Script.Enabled = true;
            btn_Stop_Script.Enabled = false;
        }

        private void m_oWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // The reported number is used directly as the bar value and echoed in the status text.
            ProgBar.Value = e.ProgressPercentage;
            lblStatus.Text = "Processing......" + ProgBar.Value.ToString();
        }
        
        /// <summary>
        /// Writes the column header row to the open log through logFileHandler and returns false
        /// when that write fails. Each label is assigned to the Value property of a Fixed*Str
        /// helper and appended as read back. logFileHandler may call back here after a rollover; it
        /// resets the line counter first, so that nested call cannot start another rollover.
        /// </summary>
        private bool printTitleLine()
        {
            try
            {
                //Log file
                FixedLineStr.Value = "Time";
                string str = FixedLineStr.Value;
                FixedfuncStr.Value = "Function Name";
                str = str + FixedfuncStr.Value;
                FixedErrorStr.Value = "Res";
                str = str + FixedErrorStr.Value;
                fixedDataStr.Value = "Key";
                str = str + fixedDataStr.Value;
                fixedDataStr.Value = "ECH";
                str = str + fixedDataStr.Value;
                fixedDataStr.Value = "S0";
                str = str + fixedDataStr.Value;
                fixedDataStr.Value = "S1";
                str = str + fixedDataStr.Value;
                fixedDataStr.Value = "S2";
                str = str + fixedDataStr.Value;
                fixedDataStr.Value = "D0";
                str = str + fixedDataStr.Value;
                fixedDataStr.Value = "D1";
                str = str + fixedDataStr.Value;
                fixedDataStr.Value = "D2";
                str = str + fixedDataStr.Value;
                fixedDataStr.Value = "D3";
                str = str + fixedDataStr.Value;
                fixedDataStr.Value = "D4";
                str = str + fixedDataStr.Value;
                fixedDataStr.Value = "D5";
                str = str + fixedDataStr.Value;
                fixedDataStr.Value = "D6";
                str = str + fixedDataStr.Value;
                fixedDataStr.Value = "D7";
                str = str + fixedDataStr.Value;
                fixedDataStr.Value = "CSH";
                str = str + fixedDataStr.Value;
                fixedDataStr.Value = "CSL";
                str = str + fixedDataStr.Value;
                fixedDataStr.Value = "T";
                str = str + fixedDataStr.Value;
                // The explicit NewLine plus the line end WriteLine adds leave an empty line after
                // the header, while the line counter counts it as one.
                str = str + Environment.NewLine;
                if (!logFileHandler(str))
                    return false;
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region logFile

        /// <summary>
        /// Writes one line to swFile and counts it; after more than 15,000,001 lines the current
        /// file is closed and writing continues in a numbered file derived from
        /// OriginalLogFileName. Returns false when the write or the opening of the next file fails;
        /// other exceptions are rethrown.
        /// </summary>
        private bool logFileHandler(String str)
        {
            try
            {
                // The counter is raised before the write is tried, so a failed write still counts.
                uiCountFileLines = (uint)(uiCountFileLines + 1);

                try
                {
                    //write the message
                    swFile.WriteLine(str);
                }
                catch (Exception ex)
                {
                    initAfterCommand();
                    AccessoriesGlobal.ShowExceptionMessageBox(ex);
                    return false;
                }
                // The check follows the write, so the line that takes the count to 15,000,002
                // still lands in the old file before the switch.
                if ((uiCountFileLines > 15000001))
                {
                    uiCountFileLines = 0;
                    // LOgFileCount is a byte, so Convert.ToByte throws OverflowException once it
                    // would pass 255.
                    LOgFileCount = Convert.ToByte(LOgFileCount + 1);
                    swFile.Close();
                    int indx;
                    // The new name is the original up to its first "." plus the counter and
                    // ".txt": "C:/Logs/run.txt" with LOgFileCount 1 becomes "C:/Logs/run1.txt".
                    // The first dot anywhere in the full path is used, and a path with no dot
                    // gives -1, so Substring throws.
                    indx = OriginalLogFileName.IndexOf(".");
                    logFileName = OriginalLogFileName.Substring(0, indx);
                    logFileName = logFileName + LOgFileCount + ".txt";
                    if (!OpenLogFile(logFileName))
                        return false;
                    printTitleLine();
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Opens sLogFileName into swFile; StreamWriter(path) replaces any existing content of that
        /// file. If the first attempt throws, the current swFile is closed, releasing the file if
        /// that writer still holds it, and the open is retried once. A second failure, including a
        /// null swFile, restores the buttons and returns false.
        /// </summary>
        private bool OpenLogFile(String sLogFileName)
        {
            try
            {
                try
                {
                    swFile = new StreamWriter(sLogFileName);
                }
                catch
                {
                    try
                    {
                        swFile.Close();
                        swFile = new StreamWriter(sLogFileName);
                    }
                    catch
                    {
                        initAfterCommand();
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Closes the log writer if one exists; returns false, after restoring the buttons, only if
        /// Close throws. A null swFile counts as success.
        /// </summary>
        private bool CloseFile()
        {
            try
            {
                try
                {
                    if (swFile != null)
                        swFile.Close();
                }
                catch
                {
                    initAfterCommand();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// Returns the form to its idle state after a run or an aborted step: stops the script,
        /// timeout and progress-bar timers and re-enables the run, send, insert, delay-for-all and
        /// log buttons. The Stop button is left as it is.
        /// </summary>
        private void initAfterCommand()
        {
            try
            {
                TimerScript.Enabled = false;
                TimerTimeout.Enabled = false;
                TimerProgBar.Enabled = false;

                btn_Run_Script.Enabled = true;
                btn_Send.Enabled = true;
                btn_Insert_Message.Enabled = true;
                btn_Delay_For_All.Enabled = true;
                btn_Open_Log_Form.Enabled = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btn_Stop_Script_Click(object sender, EventArgs e)
        {
            try
            {
                // CancelAsync only sets CancellationPending; the run ends when the DoWork handler
                // checks that flag, and the call throws InvalidOperationException if the worker's
                // WorkerSupportsCancellation is false. With no run active nothing happens.
                if (ModelInstance.model.m_oWorker.IsBusy)
                {
                    ModelInstance.model.m_oWorker.CancelAsync();
                }

            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        /// <summary>
        /// Zeroes the progress bar, closes the log, resets the line counter and restores the
        /// buttons. If closing fails, CloseFile has already restored the buttons and the counter
        /// keeps its value.
        /// </summary>
        public void ResetCommMenu()
        {
            try
            {
                ProgBar.Value = 0;
                if (!CloseFile())
                {
                    return;
                }
                uiCountFileLines = 0;
                initAfterCommand();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        private void btn_Open_Log_Form_Click(object sender, EventArgs e)
        {
            try
            {
                // Show opens the log dialog without blocking this form, unlike ShowDialog.
                frmLogDialog.Show();
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }
        /// <summary>
        /// Sets every message's DelayAfterSend to the text in tbxDelay after checking it lies in
        /// 1..64767, the same range CreateNewScript uses; here out-of-range text is refused, while
        /// CreateNewScript clamps it.
        /// </summary>
        private void btn_Delay_For_All_Click(object sender, EventArgs e)
        {
            try
            {
                // Non-numeric text makes Convert.ToInt32 throw FormatException, shown by the
                // catch; the non-short-circuit | parses the text twice.
                if ((Convert.ToInt32(tbxDelay.Text) < 1) | (Convert.ToInt32(tbxDelay.Text) > 64767))
                {
                    AccessoriesGlobal.ShowMessageBox("The interval can be between 1 and 64,767");
                    return;
                }
                Int32 i;
                XmlNodeList nodeList = ModelInstance.model.scriptXmlDoc.ChildNodes[1].ChildNodes;
                if (nodeList.Count > 0)
                {
                    nodeList = (ModelInstance.model.scriptXmlDoc.ChildNodes[1].ChildNodes);
                    for (i = 0; i <= nodeList.Count - 1; i++)
                    {
                        // The text is stored as typed, so "007" passes the check as 7 but stays
                        // "007" in the document.
                        nodeList[i].Attributes[1].InnerText = tbxDelay.Text;
                    }
                    // FileSaved is cleared so a run asks to save the changed delays first.
                    FileSaved = false;
                    ShowScript();
                    lbxFuncName.SelectedIndex = 0;
                }
                else
                {
                    AccessoriesGlobal.ShowMessageBox("List is empty");
                }
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        /// <summary>
        /// Inserts a new message built from the form's current fields before the selected row. With
        /// no script open, a new script is started first; its list holds only the end marker at row
        /// 0, so the message is appended.
        /// </summary>
        private void btn_Insert_Message_Click(object sender, EventArgs e)
        {
            try
            {
                XmlNode xmlNode = null;
                if (ScriptFileName == "")
                    btn_FileNew_Click();

                else if ((lbxFuncName.SelectedIndex == -1))
                {
                    AccessoriesGlobal.ShowMessageBox("You have to select a script message", "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                CreateNewScript(ref xmlNode);
                XmlNodeList nodeList = ModelInstance.model.scriptXmlDoc.ChildNodes[1].ChildNodes;
                Int32 index;
                index = lbxFuncName.SelectedIndex;
                XmlElement root = ModelInstance.model.scriptXmlDoc.DocumentElement;
                // When the end marker is selected, index equals the message count, nodeList[index]
                // returns null and InsertBefore with a null reference appends at the end of the
                // root. DocumentElement is the same node as ChildNodes[1] in a script accepted by
                // OpenScript.
                root.InsertBefore(xmlNode, nodeList[index]);
                ModelInstance.model.scriptXmlDoc.Save(TempFileName);
                FileSaved = false;
                ShowScript();
                // Selection moves to index+1, the row that was selected before, now shifted down
                // by one.
                lbxFuncName.SelectedIndex = index + 1;
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        /// <summary>
        /// Builds, without attaching, a new scr element: funcName from lblFunc, DelayAfterSend from
        /// tbxDelay after clamping to 1..64767 and writing the clamped value back to the box, and
        /// one Data child per input box with a size attribute from that box's Tag. In decimal mode
        /// the box text is stored as typed; otherwise it goes through AccessoriesGlobal.HexToDec
        /// first.
        /// </summary>
        private void CreateNewScript(ref XmlNode newNode)
        {
            try
            {
                byte[] temp = new byte[15];
                byte j = 0;
                byte k = 0;
                newNode = ModelInstance.model.scriptXmlDoc.CreateNode(XmlNodeType.Element, "scr", "");
                XmlNode newNodeChild;
                XmlAttribute newAttribute = ModelInstance.model.scriptXmlDoc.CreateAttribute("funcName");
                newAttribute.Value = lblFunc.Text;
                newNode.Attributes.Append(newAttribute);
                // Non-numeric delay text throws FormatException, which is rethrown to the calling
                // handler.
                if (Convert.ToInt32(tbxDelay.Text) < 1)
                    tbxDelay.Text = "1";
                else if (Convert.ToInt32(tbxDelay.Text) > 64767)
                    tbxDelay.Text = Convert.ToString(64767);
                newAttribute = ModelInstance.model.scriptXmlDoc.CreateAttribute("DelayAfterSend");
                newAttribute.Value = tbxDelay.Text;
                newNode.Attributes.Append(newAttribute);
                // k tracks the byte offset reached and j the textbox index, and the loop ends once
                // k reaches 13. The first box counts as two bytes and the loop then jumps to
                // tbxDataTx[2], so tbxDataTx[1] gets no Data child of its own, in step with
                // RunScript, which also advances two bytes after the first field.
                while (k < 13)
                {
                    newNodeChild = ModelInstance.model.scriptXmlDoc.CreateNode(XmlNodeType.Element, "Data", "");
                    if (rbt_Decimal.Checked)
                        newNodeChild.InnerText = tbxDataTx[j].Text;
                    else
                        newNodeChild.InnerText = Convert.ToString(AccessoriesGlobal.HexToDec(tbxDataTx[j].Text));
                    newAttribute = ModelInstance.model.scriptXmlDoc.CreateAttribute("size");
                    newAttribute.Value = (tbxDataTx[j].Tag).ToString();
                    newNodeChild.Attributes.Append(newAttribute);
                    newNode.AppendChild(newNodeChild);
                    if (j == 0)
                    {
                        k = Convert.ToByte(k + 2);
                        j = Convert.ToByte(j + 2);
                    }
                    else
                    {
                        j = Convert.ToByte(j + 1);
                        k = Convert.ToByte(k + Conversion.Val(tbxDataTx[j].Tag));
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Starts a new script after offering to save an unsaved one: Yes goes through Save As, No
        /// discards the changes, Cancel keeps the current script. Exceptions are rethrown to the
        /// caller.
        /// </summary>
        public void btn_FileNew_Click()
        {
            try
            {
                if (!FileSaved)
                {
                    DialogResult dlgRes;
                    String st = "Your current Script: " + ScriptFileName + " is not saved." + Environment.NewLine + "Save it now?"; ;
                    dlgRes = AccessoriesGlobal.ShowMessageBox(st, "Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                    if (dlgRes == DialogResult.Yes)
                        FileSaveAs_Click();
                    else if (dlgRes == DialogResult.Cancel)
                        return;
                }
                StartNewScript();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Resets the shared script document to the blank template, saves it as
        /// XmlFiles/untitled.xml and as the working copy XmlFiles/TempFile.xml, then appends
        /// Type="0" and Admin to the root and saves untitled.xml again. FileSaved is set true, so
        /// an untouched new script triggers no save prompt; once edited, RunScript goes straight to
        /// saving it.
        /// </summary>
        public void StartNewScript()
        {
            try
            {
                FileSaved = true;
                ModelInstance.model.scriptXmlDoc.Load(System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/BlankScript.xml");
                if (ModelInstance.model.scriptXmlDoc == null)
                {
                    AccessoriesGlobal.ShowMessageBox("Error while trying to open new BlankScript.xml file", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ModelInstance.model.scriptXmlDoc.Save(System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/untitled.xml");
                ModelInstance.model.scriptXmlDoc.Load(System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/untitled.xml");
                if (ModelInstance.model.scriptXmlDoc == null)
                {
                    AccessoriesGlobal.ShowMessageBox("Error while trying to open new untitled.xml file", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ScriptFileName = System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/untitled.xml";
                ModelInstance.model.scriptXmlDoc.Save(System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/TempFile.xml");
                TempFileName = System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/TempFile.xml";
                XmlNode newNode = ModelInstance.model.scriptXmlDoc.ChildNodes[1];
                XmlAttribute newAttribute = ModelInstance.model.scriptXmlDoc.CreateAttribute("Type");
                newAttribute.Value = "0";
                newNode.Attributes.Append(newAttribute);
                newAttribute = ModelInstance.model.scriptXmlDoc.CreateAttribute("Admin");
                // Admin is 1 when password is set, else 0; RunScript refuses a nonzero value
                // unless password is set.
                newAttribute.Value = Convert.ToString(password ? 1 : 0);
                newNode.Attributes.Append(newAttribute);
                ModelInstance.model.scriptXmlDoc.Save(System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/untitled.xml");
                lbxFuncName.Items.Clear();
                ShowScript();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks for a file name under CommMenu/Scripts, saves the script there through SaveScript
        /// and makes that name the current ScriptFileName; a dialog error or Cancel returns before
        /// anything changes.
        /// </summary>
        public void FileSaveAs_Click()
        {
            try
            {
                dlgScriptSave.InitialDirectory = System.IO.Directory.GetCurrentDirectory() + "/CommMenu/Scripts";
                DialogResult tempResult;
                try
                {
                    tempResult = dlgScriptSave.ShowDialog();
                }
                catch
                {
                    return;
                }
                if (tempResult == DialogResult.Cancel)
                    return;
                string tempStr;
                tempStr = dlgScriptSave.FileName;
                SaveScript(tempStr);
                ScriptFileName = tempStr;
                tempStr = System.IO.Directory.GetCurrentDirectory() + "\\" + tempStr;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void btn_FileOpen_Click(string sFileName = null)
        {

            try
            {
                // Yes saves through btn_SaveFile_Click, No discards the changes and Cancel aborts;
                // sFileName is passed to OpenScript, where null lets the user choose.
                if (!FileSaved)
                {
                    String st = "Your current script " + System.IO.Directory.GetCurrentDirectory() + "\\" + ScriptFileName + " file is not saved." + Environment.NewLine + "save it now?"; ;
                    DialogResult dlgRes = AccessoriesGlobal.ShowMessageBox(st, "Message", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                    if (dlgRes == DialogResult.Yes)
                        btn_SaveFile_Click();
                    else if (dlgRes == DialogResult.Cancel)
                        return;

                }

                OpenScript(sFileName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens the script sFileName; with null the user chooses it.
        /// </summary>
        public void OpenScript(string sFileName = null)
        {
            // Loads the file into the shared document and accepts it only if it has exactly two
            // top-level nodes, the second named Script, the shape that every ChildNodes[1] access
            // in these methods relies on. An accepted file becomes ScriptFileName, is copied to
            // XmlFiles/TempFile.xml as the working copy and is shown; a rejected one shows an
            // error.
            try
            {
                if (sFileName == null)
                {
                    dlgScriptOpen.InitialDirectory = System.IO.Directory.GetCurrentDirectory() + "/CommMenu/Scripts";
                    DialogResult tempResult;
                    try
                    {
                        tempResult = dlgScriptOpen.ShowDialog();
                    }
                    catch
                    {
                        return;
                    }
                    if (tempResult == DialogResult.Cancel)
                        return;
                    sFileName = dlgScriptOpen.FileName;
                }
                ModelInstance.model.scriptXmlDoc.Load(sFileName);
                if (ModelInstance.model.scriptXmlDoc == null)
                {
                    AccessoriesGlobal.ShowMessageBox("Error while trying to open script file", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                XmlNodeList nodeList = ModelInstance.model.scriptXmlDoc.ChildNodes;
                // An XML declaration followed by the Script root passes; a file without a
                // declaration has one node, and one with a comment before the root has three, so
                // both fail this check.
                if (nodeList.Count == 2 && nodeList[1].Name == "Script")
                {
                    nodeList = ModelInstance.model.scriptXmlDoc.ChildNodes;
                    ScriptFileName = sFileName;
                    ModelInstance.model.scriptXmlDoc.Save(System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/TempFile.xml");
                    TempFileName = System.IO.Directory.GetCurrentDirectory() + "/XmlFiles/TempFile.xml";
                    ShowScript();
                }
                else
                    AccessoriesGlobal.ShowMessageBox("Error : Not script file", "Load file error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
