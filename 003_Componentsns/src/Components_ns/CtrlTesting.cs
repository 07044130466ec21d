/*
 * Shows test progress for the testing tab. The model pushes messages through RxEventsFromModel,
 * which routes each Testing_Logger_MSG by its context string into the version box, the error box
 * or the test and error counter labels. User requests go the other way through ViewToModelEvent.
 * The error box also serves as a text file editor: the file buttons load a .txt file into it or
 * save its contents as plain text, and tbxH3CScriptFile holds the path they share. Every button
 * handler catches its own failures and shows them in a message box, while RxEventsFromModel passes
 * them on to its caller.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Components_ns {
    using global::System.IO;
    using Accessories_ns;
    using Globals_PoE_Enhanced_ns;
    using Global_ns;
    public partial class CtrlTesting : UserControl {
        public CtrlTesting() {
            try {
                InitializeComponent();
            } catch(Exception e) {
                // A failure while building the child controls is reported with the control's name
                // and then rethrown, so construction fails.
                AccessoriesGlobal.ShowExceptionMessageBox(e, "Constructor Fatal Error at " + this.Name);
                throw e;
            }
        }


        public event ViewToModelMessageEventHandler ViewToModelEvent;
        /// <summary>
        /// Raises ViewToModelEvent only when a handler is attached; with none attached, the call
        /// does nothing.
        /// </summary>
        public void ViewToModelFireEvent(ViewToModelEvents_e ev, object[] obj) {
            if(ViewToModelEvent != null) {
                ViewToModelEvent(ev, obj);
            }
        }

        /// <summary>
        /// Handles the model's message ev; objArgsArr holds the event's arguments, and their layout
        /// depends on ev. Any exception is rethrown as a new Exception whose message starts with
        /// the event name, e.g. "Testing_Logger_MSG: Index was outside the bounds of the array."
        /// </summary>
        public void RxEventsFromModel(ModelToView_Events_e ev, object[] objArgsArr) {
            try {
                switch(ev) {
                    case ModelToView_Events_e.FillComponentControls:
                        // Clears the shared init flag the first time, so a later
                        // FillComponentControls finds it false and does nothing.
                        if(CONTROLS_PoEMng.CtrlInit.bInitCtrlTesting) {
                            {
                                CONTROLS_PoEMng.CtrlInit.bInitCtrlTesting = false;
                            }
                        }
                        break;
                    case ModelToView_Events_e.Add_Line_rtbx_tprio_MSG


                        :
                        String str_tx_line = (String)objArgsArr[0];

                        break;


                    case ModelToView_Events_e.Testing_Logger_MSG:
                        {
                            // Testing tab events
                            String str_app_context = (String)objArgsArr[0];
                            // objArgsArr[0] picks the target by context string and objArgsArr[1]
                            // is the text; a context not listed below is ignored.
                            String str_msg = (String)objArgsArr[1];

                            switch(str_app_context) {


                                case "version":
                                    rtbx_verrsion.AppendText(str_msg + Environment.NewLine);
                                    break;

                                case "error":
                                    rtbx_errors.AppendText(str_msg + Environment.NewLine);
                                    break;

                                case "error_counter":
                                    lblNumber_of_errors.Text = str_msg;
                                    break;


                                case "test_number":
                                    lbl_Number_of_tests.Text = str_msg;
                                    break;

                                // Resets both counters to "0" and empties both text boxes.
                                case "init":
                                    lbl_Number_of_tests.Text ="0";
                                    lblNumber_of_errors.Text = "0";
                                    rtbx_verrsion.Clear();
                                    rtbx_errors.Clear();
                                    break;

                            }
                        }
                        break;
                }
            } catch(Exception e) {
                throw new Exception(ev.ToString() + ": " + e.Message);
            }
        }





        private void btnGetPortsPriority_Click(object sender, EventArgs e) {

            try {

                // Sends the request with an empty argument array; any exception is shown in a
                // message box instead of propagating.
                ViewToModelEvent(ViewToModelEvents_e.get_all_ports_priority


                                        , new object[] { });
            } catch(Exception ex) {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, "Get port power operation failed");
            }
        }

        private void btnOpenDialogH3C_Click(object sender, EventArgs e) {
            try {
                openFileDialog.Filter = "Text Files (*.txt)|*.txt";
                
                openFileDialog.InitialDirectory = tbxH3CScriptFile.Text;
                DialogResult res = openFileDialog.ShowDialog();
                if(res == DialogResult.OK) {
                    // The throw lands in the catch below, so a missing file shows a message box
                    // and leaves the path and the text unchanged.
                    if(!File.Exists(openFileDialog.FileName)) {
                        throw new Exception(openFileDialog.FileName + " does not exist.");
                    }
                    tbxH3CScriptFile.Text = openFileDialog.FileName;

                    // Replaces the whole error box contents with the file read as plain text.
                    rtbx_errors.LoadFile(openFileDialog.FileName,
                                        RichTextBoxStreamType.PlainText);
                }
            } catch(Exception err) {
                AccessoriesGlobal.ShowExceptionMessageBox(err);
            }
        }

        private void btnSaveH3CScript_Click(object sender, EventArgs e) {
            try {
                // Writes the error box as plain text to the typed path, trimmed of surrounding
                // spaces; an empty or bad path ends in the message box.
                rtbx_errors.SaveFile(tbxH3CScriptFile.Text.Trim(),
                                    RichTextBoxStreamType.PlainText);
            } catch(Exception err) {
                AccessoriesGlobal.ShowExceptionMessageBox(err);
            }
        }

        private void btnSaveDialogH3C_Click(object sender, EventArgs e) {
            try {
                saveFileDialog.InitialDirectory = tbxH3CScriptFile.Text;
                
                DialogResult res = saveFileDialog.ShowDialog();
                // Cancelling leaves both the path and the file untouched.
                if(res != DialogResult.OK) {
                    return;
                }

                // The chosen path is stored first, so later Save and Load clicks reuse it.
                tbxH3CScriptFile.Text = saveFileDialog.FileName.ToString();
                rtbx_errors.SaveFile(tbxH3CScriptFile.Text.Trim(),
                                    RichTextBoxStreamType.PlainText);
            } catch(Exception err) {
                AccessoriesGlobal.ShowExceptionMessageBox(err);
            }
        }

        private void btnLoadH3CScriptFile_Click(object sender, EventArgs e) {
            try {
                // Same check as the dialog load, but on the typed path, which unlike Save is not
                // trimmed.
                if(!File.Exists(tbxH3CScriptFile.Text)) {
                    throw new Exception(tbxH3CScriptFile.Text + " does not exist.");
                }
                rtbx_errors.LoadFile(tbxH3CScriptFile.Text,
                                    RichTextBoxStreamType.PlainText);
            } catch(Exception err) {
                AccessoriesGlobal.ShowExceptionMessageBox(err);
            }
        }
    }
}
