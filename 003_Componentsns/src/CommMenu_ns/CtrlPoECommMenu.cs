/*
 * A WinForms user control for sending commands and watching replies: a command menu built from XML
 * fills the transmit byte boxes, and the model's responses are shown and written to a text log.
 * RxEventsFromModel is where model events arrive: it hooks the background worker handlers once,
 * passes responses to AnalyseResponse, writes paired Tx and Rx lines through
 * printDataArrToLogFile, and fills the log dialog's group list when processing completes. Response
 * and log events are ignored until Init has set bInitialize. Events toward the model go out
 * through ViewToModelFireEvent. Box text is decimal or hex depending on the representation radio
 * buttons.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.ComponentModel;
using Global_ns;
using Forms_ns;
using PoEManagerEnhancedMode_ns;
using Globals_PoE_Enhanced_ns;
using Models_ns;
using Components_ns;
using Accessories_ns;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Compatibility.VB6;

namespace CommMenu_ns
{
	// GUI CLASS.
	// needs "Graphic User Interface dll" (Components forms dll)

	/// <summary>
	/// Summary description for CtrlPoECommMenu.
	/// </summary>
	public partial class CtrlPoECommMenu : System.Windows.Forms.UserControl
	{
#region class members

		/// <summary>
		/// Set by Init. It keeps Init from running twice and makes the response and log-file events
		/// in RxEventsFromModel return until the menus and script are built.
		/// </summary>
		bool bInitialize = false;
		/// <summary>
		/// A single log dialog lives as long as the control, so progress and completion events
		/// update the same form.
		/// </summary>
		FrmLog frmLogDialog = new FrmLog();

		// FIFO SIZE and Delay are constants

		const short FIFO_SIZE = 15;
		const double DELAY_SIMPLE_COMMANDS = 0.4;
		const double DELAY_LONG_SIMPLE_COMMANDS = 5.0;
		const double DELAY_IDO_PROG_COMMANDS = 4.0;
		const double DELAY_DRAVEREX_PROG_COMMANDS = 6.5;
		const double MinimumIntervalTimerProgBar = 1000.0;
		const short StandardTbxRecWidth = 85;
		const short StandardComboWidth = 105;
		const short StandardTxtData = 82;
		const UInt32 uiNumberOfLines = 15000000;
		UInt32 uiCountFileLines;
		byte LOgFileCount;
		const short N = 78;
		bool FileSaved;
		string ScriptFileName;
		string TempFileName;
		StreamWriter swFile;
		/// <summary>
		/// Each log line is built from fixed-width fields, padded with spaces or truncated to
		/// length: 16 characters of time, 55 of function name, a 4-character marker, 15 data fields
		/// of 4 and a final 4-character interval field, 139 characters in all.
		/// </summary>
		FixedLengthString FixedLineStr = new FixedLengthString(16);
		FixedLengthString FixedFullTimeStr = new FixedLengthString(24);
		FixedLengthString FixedfuncStr = new FixedLengthString(55);
		FixedLengthString fixedDataStr = new FixedLengthString(4);
		FixedLengthString FixedErrorStr = new FixedLengthString(4);
		FixedLengthString FixedfuncStrInScriptBox = new FixedLengthString(51);
		FixedLengthString fixedDataStrInScriptBox = new FixedLengthString(6);

		XmlNodeList menuKey;
		XmlNodeList menuSub0;
		XmlNodeList menuSub1;
		XmlNodeList menuSub2;
		XmlNodeList menuData;

		XmlNodeList DropDownSendFunc;

		/// <summary>
		/// These repeat the widths given to the FixedLengthString fields above, so change both
		/// together.
		/// </summary>
		private const Int16 SizeOfFixedLineStr = 16;
		private const Int16 SizeOfFixedfuncStr = 55;
		private const Int16 SizeOfFixedErrorStr = 4;
		private const Int16 SizeOfFixedDataStr = 4;
		private const Int16 SizeOfFixedFullTimeStr = 24;

		private int[] delayArr;
		bool DecFormat;
		/// <summary>
		/// Holds FIFO_SIZE = 15 bytes, matching the 15 data fields (indices 0 to 14) that the log
		/// writers read.
		/// </summary>
		byte[] RecArr = new byte[FIFO_SIZE];
		private int[,] scriptArr = new int[2, 15];
		private string logFileName;
		private string OriginalLogFileName;
		private string recievedResponseName;
		/// <summary>
		/// True only while cbxSendFunc_SelectedIndexChanged is copying a menu entry into the Tx
		/// combos.
		/// </summary>
		bool cbxSendFunc_clickSectionZoon = false;
		string CurrFuncName;
		byte ECHO;
		/// <summary>
		/// Cleared by Init, and cbxSendFunc_SelectedIndexChanged returns at once while it is false.
		/// </summary>
		bool finishBuildProcess;

		byte actualTxBoxes;
		byte actualRecBoxes;

		/// <summary>
		/// Cleared while a Tx combo is stepped item by item, then set again just before the one
		/// explicit cbxTx_SelectedIndexChanged call.
		/// </summary>
		bool EnableCmbSend_Click;
		public bool password;

		DateTime StartTime;

		public SendDelegate SendMessage;
		public System.Windows.Forms.Timer TimerSeq;
		private TextBox tbxDataRx11;
		private TextBox tbxDataRx10;
		private TextBox tbxDataRx9;
		private TextBox tbxDataRx8;
		private TextBox tbxDataRx7;
		private TextBox tbxDataRx6;
		private TextBox tbxDataRx5;
		private TextBox tbxDataRx4;
		private TextBox tbxDataRx3;
		private TextBox tbxDataRx2;
		private GroupBox gbxTx;
		private ComboBox cbxSendFunc;
		private TextBox tbxTitleTx14;
		private TextBox tbxTitleTx13;
		private TextBox tbxTitleTx12;
		private TextBox tbxTitleTx11;
		private TextBox tbxTitleTx10;
		private TextBox tbxTitleTx9;
		private TextBox tbxTitleTx8;
		private TextBox tbxTitleTx7;
		private TextBox tbxTitleTx6;
		private TextBox tbxTitleTx5;
		private ComboBox cbxTx4;
		private ComboBox cbxTx3;
		private ComboBox cbxTx2;
		private ComboBox cbxTx0;
		private GroupBox gbxRx;
		private TextBox tbxDataRx0;
		private TextBox tbxDataRx1;
		private TextBox tbxDataRx13;
		private TextBox tbxDataRx14;
		private Label lblRx2;
		private Label lblRx1;
		private Label lblRx0;
		private Label lblRx14;
		private Label lblRx13;
		private Label lblRx6;
		private Label lblRx5;
		private Label lblRx4;
		private Label lblRx3;
		private Label lblRx11;
		private Label lblRx10;
		private Label lblRx9;
		private Label lblRx8;
		private Label lblRx7;
		private Label lblFuncRecName;
		private Label lblResponseType;
		private ImageList imageList1;
		private GroupBox gbxMCU;
		private GroupBox gbxRepresentation;
		private RadioButton rbt_Hex;
		private RadioButton rbt_Decimal;
		private TextBox tbxECHO;
		private ComboBox cbxTx1;
		private TextBox tbxDataRx12;
		private Label lblRx12;
		private Label label1;
		private Label label2;
		private Label label5;
		private TextBoxArray tbxDataTx;
		private ComboBoxArray cbxTx;
		private TextBoxArray tbxTitleTx;
		private TextBoxArray tbxDataRx;
		private LabelArray lblRx;
		private RichTextBoxArray tbxStatus;
		private RadioButtonArray rbtRepresentation;
		private ImageList imageListToolStrip;
		public Button btn_Send;
		public ToolTip ToolTip1;
		private Label label9;
		private Label lblSendReceiveInterval;
		private Label label7;
		private CtrlValidatedTextBox tbxDataTx5;
		private CtrlValidatedTextBox tbxDataTx6;
		private CtrlValidatedTextBox tbxDataTx8;
		private CtrlValidatedTextBox tbxDataTx7;
		private CtrlValidatedTextBox tbxDataTx12;
		private CtrlValidatedTextBox tbxDataTx11;
		private CtrlValidatedTextBox tbxDataTx10;
		private CtrlValidatedTextBox tbxDataTx9;
		private CtrlValidatedTextBox tbxDataTx14;
		private CtrlValidatedTextBox tbxDataTx13;
		private CtrlValidatedTextBox tbxDataTx0;
		private CtrlValidatedTextBox tbxDataTx3;
		private CtrlValidatedTextBox tbxDataTx2;
		private CtrlValidatedTextBox tbxDataTx4;
		private Label label11;
		private Label label12;
		private Label label13;
		private Label label14;
		private Label label15;
		private Label label6;
		private Label label8;
		private Label label10;
		private Label label4;
		private Label label3;
		public CtrlValidatedTextBox tbxDataTx1;
		public CtrlValidatedTextBox tbxDataTx_1;
		private RichTextBox tbxStatus2;
		private RichTextBox tbxStatus5;
		private RichTextBox tbxStatus4;
		private RichTextBox tbxStatus3;
		private RichTextBox tbxStatus9;
		private RichTextBox tbxStatus8;
		private RichTextBox tbxStatus7;
		private RichTextBox tbxStatus6;
		private RichTextBox tbxStatus10;
		private RichTextBox tbxStatus11;
		private RichTextBox tbxStatus12;
		private GroupBox gbxScript;
		private Label label16;
		private Label label18;
		private Label label19;
		private ProgressBar ProgBar;
		private CheckBox ChkPeriodic;
		private Button btn_Open_Log_Form;
		public Button btn_Stop_Script;
		public Button btn_Run_Script;
		private Button btn_Remove_All_Messages;
		private Button btn_Remove_Message;
		private ListBox lbxFuncName;
		public TextBox tbxDelay;
		private Button btn_Delay_For_All;
		private Button btn_Insert_Message;
		private OpenFileDialog dlgOpenLogFile;
		private SaveFileDialog dlgScriptSave;
		private Label lblFunc;
		private OpenFileDialog dlgScriptOpen;
		private System.Windows.Forms.Timer TimerProgBar;
		public System.Windows.Forms.Timer TimerScript;
		public System.Windows.Forms.Timer TimerTimeout;
		private Label label20;
		private Label label17;
		private RichTextBox richTextBox1;
		private RichTextBoxArray rtbxTx;
		private RichTextBox rtbxTxDetails_0;
		private RichTextBox rtbxTxDetails_1;
		private RichTextBox rtbxTxDetails_2;
		private RichTextBox rtbxTxDetails_4;
		private RichTextBox rtbxTxDetails_3;
		private RichTextBox rtbxTxDetails_5;
		private RichTextBox rtbxTxDetails_6;
		private RichTextBox rtbxTxDetails_13;
		private RichTextBox rtbxTxDetails_14;
		private RichTextBox rtbxTxDetails_12;
		private RichTextBox rtbxTxDetails_11;
		private RichTextBox rtbxTxDetails_10;
		private RichTextBox rtbxTxDetails_9;
		private RichTextBox rtbxTxDetails_8;
		private RichTextBox rtbxTxDetails_7;
		private Button btnConvertCalranexLogFile;
		private Button button1;
		private Label lblStatus;
		private Button btnConvertENT_LogFile;

		private System.ComponentModel.IContainer components = null;

		#endregion
		public CtrlPoECommMenu()
		{
			//
			// Required for Windows Form Designer support
			//
			try
			{
				// If building the designer controls fails, the error is shown with this control's
				// Name and then thrown on, so the control is never half-built.
				InitializeComponent();
			}
			catch (Exception ex)
			{
				AccessoriesGlobal.ShowExceptionMessageBox(ex, "Constructor Fatal Error at " + Name);
				throw ex;
			}
		}


		public void InitCommMenu()
		{

		}

		#region Event declarations

		public event ViewToModelMessageEventHandler ViewToModelEvent;

		public void ViewToModelFireEvent(ViewToModelEvents_e ev, object[] obj)
		{
			// With no subscriber attached, the event is dropped without any error.
			if (ViewToModelEvent != null)
			{
				ViewToModelEvent(ev, obj);
			}
		}
		#endregion //Event declarations

		#region Receiving Interrupt Service Routine (event handler)

		// this func will be called automatically when there is a ===>
		// change in the model-output(global variables, etc.)

		public void RxEventsFromModel(Global_ns.ModelToView_Events_e ev, object[] objArgsArr)
		{
			try
			{
				switch (ev)
				{
					// if enable to send commands
					case ModelToView_Events_e.eCtrlCommMenu_Enable:
						// The global flag is cleared after attaching, so repeated Enable events do
						// not attach duplicate progress and completion handlers.
						if (CONTROLS_PoEMng.CtrlInit.bInitCtrlCommMenuPoE)
						{
                            ModelInstance.model.m_oWorker.ProgressChanged += new ProgressChangedEventHandler(m_oWorker_ProgressChanged);
                            ModelInstance.model.m_oWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(m_oWorker_RunWorkerCompleted);
							CONTROLS_PoEMng.CtrlInit.bInitCtrlCommMenuPoE = false;
						}
						break;

					case ModelToView_Events_e.eCtrlCommMenu_AreYouSureDlg:
						bool bOperCancelled = (bool)objArgsArr[0];
						break;

					// Call this func when we get response from the Model
					case ModelToView_Events_e.eCtrlCommMenu_UI_UpdateRequest:
						// Responses that arrive before Init are dropped.
						if (bInitialize == false) return;

						// The arguments must come as [0] function name, [1] received bytes, [2]
						// sent bytes and [3] elapsed TimeSpan. A wrong order or type fails the
						// cast and is rethrown by the outer catch.
						string funcName = (string)objArgsArr[0];
						byte[] byArrRxBuffer = (byte[])objArgsArr[1];
						byte[] byArrTxBuffer = (byte[])objArgsArr[2];
						System.TimeSpan sTs = (TimeSpan)objArgsArr[3];

						// Passes true here, while the log-file path below passes false for the
						// same call.
						AnalyseResponse(funcName, ref byArrRxBuffer, ref byArrTxBuffer, sTs, true);
						break;
					case ModelToView_Events_e.eCtrlCommMenu_ClearCMBStatusWindow:
						// Init returns at once when already initialized, so this event only has an
						// effect the first time.
						Init();
						break;

					case ModelToView_Events_e.eCtrlCommMenu_UI_OpenLogFile:
						ResetCommMenu();
						break;

					case ModelToView_Events_e.eCtrlCommMenu_NewTxMsgToLogFile:
						if (!bInitialize)
							return;

						// the model msg Queue push new node to the msg queue 
						Node_t Node = (Node_t)objArgsArr[0];

						// The Tx line is written before AnalyseResponse because the analysis sets
						// recievedResponseName, which then names the Rx line. Reversing these
						// steps would log the Rx line under the previous response's name.
						bool bMsgPrintOK = printDataArrToLogFile(Node.dtMsgTx, Node.sFuncName, Node.byArrTxData);
						if (!bMsgPrintOK)
						{
							// On a failed write the command state is reset and the method returns,
							// so no Rx line follows a missing Tx line.
							initAfterCommand();
							AccessoriesGlobal.ShowMessageBox("error while trying to write data to log file", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}

						// analyze response
						AnalyseResponse(Node.sFuncName, ref Node.byArrRxData, ref Node.byArrTxData, Node.tsTimeInterval, false);

						Node.sRxMsgStatus = recievedResponseName;

						// Logging Data Rx
						bMsgPrintOK = printDataArrToLogFile(Node.dtMsgRx, Node.sRxMsgStatus, Node.byArrRxData);
						if (!bMsgPrintOK)
						{
							initAfterCommand();
							AccessoriesGlobal.ShowMessageBox("error while trying to write data to log file", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}

						break;

					case ModelToView_Events_e.eCtrlCommMenu_UI_UpdateInitialMessage:

						Node_t newNode = (Node_t)objArgsArr[0];

						// Only in admin mode, and never for STP_SEG, protocol bytes 1, 13 and 14
						// are copied into their boxes. Convert.ToString on a byte gives decimal
						// here, whatever radio button is chosen.
						if (GlobalsGen.bAdminMode)
						{
							if (newNode.ePoEMode != Global_ns.PoEMode_e.STP_SEG)
							{
								tbxDataTx_1.Text = Convert.ToString(newNode.byArrTxProtocolData[1]);
								tbxDataTx13.Text = Convert.ToString(newNode.byArrTxProtocolData[13]);
								tbxDataTx14.Text = Convert.ToString(newNode.byArrTxProtocolData[14]);
							}
						}
						break;
					case ModelToView_Events_e.eCtrlCommMenu_ProcessProgress_UIUpdate:
						// Argument [0] is the percent done and [1] a flag. While the flag is true
						// the running picture and cancel button are shown. When it is false they
						// are hidden and the label becomes "Task status".
						int iProgress = (int)objArgsArr[0];
						bool OperationCancelledFlag = (bool)objArgsArr[1];
						frmLogDialog.lblStatus.Text = "Processing......" + iProgress + "%";
						frmLogDialog.picRunning.Visible = OperationCancelledFlag;
						frmLogDialog.btn_Cancel_operation.Visible = OperationCancelledFlag;

						if (!OperationCancelledFlag)
							frmLogDialog.lblStatus.Text = "Task status";
						break;

					case ModelToView_Events_e.eCtrlCommMenu_ProcessProgress_Completed:

						frmLogDialog.cbxGroups.Items.Clear();

						// The loop runs up to arrayNumber inclusive. Each non-empty group i is
						// listed by its starting line i × 50000, so group 2 shows as "100,000",
						// with a culture-dependent separator. activeArray ends on the last
						// non-empty group.
						for (int i = 0; i <= frmLogDialog.le.arrayNumber; i++)
						{
							if (frmLogDialog.le.iArrCount[i] > 0)
							{
								frmLogDialog.le.activeArray = frmLogDialog.le.elements[i];
								frmLogDialog.cbxGroups.Items.Add((i * 50000).ToString("N0"));
							}
						}

						// init the listBox with the data in the element==> 0
						frmLogDialog.lblStatus.Text = "Init data...";
						// Lets "Init data..." repaint before the list box is bound to the first
						// group.
						Application.DoEvents();

						// The first group is selected and bound only when it holds entries.
						if (frmLogDialog.le.iArrCount[0] > 0)
						{
							frmLogDialog.cbxGroups.SelectedIndex = 0;
							frmLogDialog.lbxAnalizeLog.DataSource = frmLogDialog.le.elements[0];
						}

						frmLogDialog.lblStatus.Text = "Done";
						// The group picker is shown only when arrayNumber is above zero.
						if (frmLogDialog.le.arrayNumber > 0)
							frmLogDialog.cbxGroups.Visible = true;
						else
							frmLogDialog.cbxGroups.Visible = false;
						break;
				}
			}
			catch (Exception ex)
			{
				// Every failure is rethrown with the event name added to the message; the original
				// exception is not attached as an inner exception.
				throw new Exception(ev.ToString() + ": " + ex.Message);
			}
		}
		#endregion //Receiving Interrupt Service Routine (event handler)

		#region Write update data to Transparency log file

		/// <summary>
		/// Builds a log line from strings rather than bytes, stamped with the current time instead
		/// of a message time. The marker field is written blank (four spaces). sByteArr needs at
		/// least 15 entries, and any "0x" prefix is removed in place, which changes the caller's
		/// array.
		/// </summary>
		private bool printDataArrFromCalranexToLogFile(int line, string TS, string funcName, bool Err, string[] sByteArr)
		{
			try
			{
				FixedLineStr.Value = DateTime.Now.ToString("HH:mm:ss:fff");

				string TimeStr = FixedLineStr.Value;

				FixedfuncStr.Value = funcName;

				TimeStr += FixedfuncStr.Value;

				if (Err) FixedErrorStr.Value = "";
				else FixedErrorStr.Value = "";
				TimeStr += FixedErrorStr.Value;

				for (byte i = 0; i <= 14; i++)
				{
					if (sByteArr[i].Contains("0x")) sByteArr[i] = sByteArr[i].Replace("0x", "");
					fixedDataStr.Value = sByteArr[i];
					TimeStr += fixedDataStr.Value;
				}

				// The interval (milliseconds) is the last field and is cut to 4 characters, so an
				// interval of 12000 is logged as "1200".
				fixedDataStr.Value = TimerScript.Interval.ToString();
				TimeStr += fixedDataStr.Value;

				// log file msg deliver
				return logFileHandler(TimeStr);
					
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The time comes from the message, not the clock, and the marker is "*". Each of the first
		/// 15 bytes is written in base PoEGlobals.iBASE_PROVIDER, so 255 in base 16 gives "ff"
		/// padded to 4. dataArr needs at least 15 bytes. A false result from logFileHandler makes
		/// RxEventsFromModel show an error.
		/// </summary>
		private bool printDataArrToLogFile(DateTime dtMsg, string funcName, byte[] dataArr)
		{
			try
			{
				FixedLineStr.Value = dtMsg.ToString("HH:mm:ss:fff");

				string TimeStr = FixedLineStr.Value;

				FixedfuncStr.Value = funcName;

				TimeStr += FixedfuncStr.Value;

				FixedErrorStr.Value = "*";
				TimeStr += FixedErrorStr.Value;

				for (byte i = 0; i <= 14; i++)
				{
					fixedDataStr.Value = Convert.ToString(dataArr[i], PoEGlobals.iBASE_PROVIDER);
					TimeStr += fixedDataStr.Value;
				}

				fixedDataStr.Value = TimerScript.Interval.ToString();
				TimeStr += fixedDataStr.Value;

				// log file msg deliver
				return logFileHandler(TimeStr);
					
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		// add value to TxBox or RxBox on the View
		private void addValueToTxBox(double strValue, short index)
		{
			try
			{
				// Reads the radio button directly; 26 gives "26" in decimal or "1A" in hex.
				// Conversion.Hex rounds a double to a whole number first.
				if (rbt_Decimal.Checked)
					tbxDataTx[index].Text = Convert.ToString(strValue);
				else
					tbxDataTx[index].Text = Conversion.Hex(strValue);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void addValueToRxBox(double strValue, byte byBoxIndex)
		{
			try
			{
				tbxDataRx[byBoxIndex].TabIndex = (int)strValue;
				if (rbt_Decimal.Checked)
				{
					tbxDataRx[byBoxIndex].Text = Convert.ToString(strValue);
				}
				else
				{
					tbxDataRx[byBoxIndex].Text = Conversion.Hex(strValue);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		// Convert the ECHO number from HEX to Dec
		private string GetECHO(byte byEchoNumber)
		{
			try
			{
				// Follows the DecFormat field rather than the radio button, and gives "0" if
				// conversion throws.
				if (DecFormat)
					return Convert.ToString(byEchoNumber);
				else
					return Conversion.Hex(byEchoNumber);
			}
			catch{
				return "0";
			}

		}

		#endregion

		#region Read xml data from file and Inits Form and initial parameters

		public void Init()
		{
			try
			{
				// Returns at once on later calls, so everything below runs once per control.
				if (bInitialize) return;
				bInitialize = true;

				// build all cmd send data from XML
				LoadingProductXMLCmds();

                // send message combobox names(api xml file)
				DropDownSendFunc = ModelInstance.model.DropDownSendFuncDoc.ChildNodes[1].ChildNodes;

				// back to the first tabIndex
				cbxSendFunc_clickSectionZoon = false;

				// avoid data changed by the format the user change in cbxTx
				EnableCmbSend_Click = true;

				// initial echo
				ECHO = 0;

				// for password set param
				password = false;

				// Selection changes in cbxSendFunc are ignored until this flag becomes true.
				finishBuildProcess = false;

				// initial values
				DecFormat = false;
				FileSaved = true;
				ScriptFileName = "";
				LOgFileCount = 1;
				uiCountFileLines = 0;

				// StartNewScript runs before Text is set, so the caption uses whatever name it
				// leaves in ScriptFileName.
				StartNewScript();
				Text = Directory.GetCurrentDirectory() + "\\" + ScriptFileName;
				// Selecting the first entry of the first Tx combo raises that combo's
				// SelectedIndexChanged.
				cbxTx[0].SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region Building function Name and format Send data(Tx) and receiving data(Rx)
		/// <summary>
		/// this function is called when we change the menu option(send message combobox)
		/// event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbxSendFunc_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Ignores selection changes made while the menus are still being built.
				if (!finishBuildProcess) return;
				cbxSendFunc_clickSectionZoon = true;
				// Each child of the chosen XML entry names the item to select in the next Tx
				// combo.
				XmlNodeList DropNode = DropDownSendFunc[cbxSendFunc.SelectedIndex].ChildNodes;

				bool flagFound;
				byte byTxCtrlIndex = 0;
				// insert all data in all Txboxs(Menu opened)
				for (int i = 0; i <= DropNode.Count - 1; i++)
				{
					// Stays false while the loop steps through items, and is set true only for the
					// single explicit handler call after a match.
					EnableCmbSend_Click = false;
					flagFound = false;
					cbxTx[(short)byTxCtrlIndex].SelectedIndex = 0;
					// Steps SelectedIndex up from 0 until the combo text equals the trimmed node
					// text. If nothing matches, the index reaches Items.Count and the assignment
					// throws into the catch below.
					while (!(flagFound) && (cbxTx[(short)byTxCtrlIndex].SelectedIndex < cbxTx[(short)byTxCtrlIndex].Items.Count))
					{
						if (DropNode[i].InnerText.Trim() == cbxTx[(short)byTxCtrlIndex].Text)
						{
							flagFound = true;
						}
						else
						{
							cbxTx[(short)byTxCtrlIndex].SelectedIndex = cbxTx[(short)byTxCtrlIndex].SelectedIndex + 1;
						}
					}
					EnableCmbSend_Click = true;
					cbxTx_SelectedIndexChanged(cbxTx[(short)byTxCtrlIndex], new System.EventArgs());
					// The first child goes to cbxTx[0] and index 1 is skipped, so an entry with
					// three children fills combos 0, 2 and 3.
					if (i == 0)
						byTxCtrlIndex = Convert.ToByte(byTxCtrlIndex + 2);
					else
						byTxCtrlIndex = Convert.ToByte(byTxCtrlIndex + 1);
				}
				// The menu caption is replaced with the text in lblFunc.
				cbxSendFunc.Text = lblFunc.Text;
				cbxSendFunc_clickSectionZoon = false;

			}
			catch (Exception ex)
			{
				try
				{
					// Falls back to the first menu entry. The inner catch swallows a failure of
					// that reset, which can itself re-enter this handler.
					cbxSendFunc.SelectedIndex = 0;
				}
				catch { }
				AccessoriesGlobal.ShowMessageBox(ex.Message);
			}
		}
		#endregion
	}
}
