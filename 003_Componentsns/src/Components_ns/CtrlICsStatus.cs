/*
 * Hosts a grid of CtrlSingleIcStatus tiles and keeps them in step with model events, and sends
 * this control's button and check box actions back to the model. RxEventsFromModel passes each
 * event to the tiles, then uses the event payload to enable, hide, relabel and colour the tile
 * whose index is given. A tile is found by its position in panelIcStatus.Controls, which matches
 * the IC number because the designer adds tile n as the n-th child. Temperature colours come from
 * TemperatureColorTable, which is sampled from the thermometer image before any temperature event
 * is handled. User actions leave through ViewToModelEvent, which also carries events raised by the
 * tiles.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Global_ns;
using CommFramework_ns;

using Accessories_ns;
using Globals_PoE_Enhanced_ns;

namespace Components_ns
{
	public partial class CtrlICsStatus : UserControl
	{
		#region Parameters
		/// <summary>
		/// Maps a whole degree from 0 to 149 to the colour of the thermometer image at that height.
		/// Index 0 is the bottom of the scale and index 149 is the top.
		/// </summary>
		Color[] TemperatureColorTable = new Color[150];
		#endregion

		#region Constructor
		/// <summary>
		/// Builds the layout, fills the colour table and forwards tile events to this control's own
		/// ViewToModelEvent.
		/// </summary>
		public CtrlICsStatus()
		{
			try
			{
				this.InitializeComponent();
				// Must come after InitializeComponent, because the table is read from
				// pbxTemp.Image, which InitializeComponent loads.
				this.BuildGifPixelsColorArray();

				// Each subscribed tile's events reach listeners of this control through
				// ViewToModelFireEvent.
				this.ctrlSingleIcStatus_0.ViewToModelEvent += new ViewToModelMessageEventHandler(this.ViewToModelFireEvent);
				this.ctrlSingleIcStatus_1.ViewToModelEvent += new ViewToModelMessageEventHandler(this.ViewToModelFireEvent);
				this.ctrlSingleIcStatus_2.ViewToModelEvent += new ViewToModelMessageEventHandler(this.ViewToModelFireEvent);
				this.ctrlSingleIcStatus_3.ViewToModelEvent += new ViewToModelMessageEventHandler(this.ViewToModelFireEvent);
				this.ctrlSingleIcStatus_4.ViewToModelEvent += new ViewToModelMessageEventHandler(this.ViewToModelFireEvent);
				this.ctrlSingleIcStatus_5.ViewToModelEvent += new ViewToModelMessageEventHandler(this.ViewToModelFireEvent);
				this.ctrlSingleIcStatus_6.ViewToModelEvent += new ViewToModelMessageEventHandler(this.ViewToModelFireEvent);
				this.ctrlSingleIcStatus_7.ViewToModelEvent += new ViewToModelMessageEventHandler(this.ViewToModelFireEvent);
			}
			catch (Exception ex)
			{
				// Shows the error to the user and then rethrows it, so the caller still sees that
				// construction failed.
				AccessoriesGlobal.ShowExceptionMessageBox(ex, "Constructor Fatal Error at " + Name, null);
				throw ex;
			}
		}
		#endregion

		#region BuildGifPixelsColorArray()
		/// <summary>
		/// Samples one pixel column of the thermometer image, one pixel from its left edge, every
		/// second row starting at row 5. Rows are stored in reverse order so that low indices mean
		/// cold.
		/// </summary>
		public void BuildGifPixelsColorArray()
		{
			try
			{
				Bitmap TempPictureBitmap = new Bitmap(this.pbxTemp.Image);
				for (Byte i = 0; i <= 149; i++)
				{
					// Worked example: i = 0 reads row 5, the top of the image next to the 150°C
					// label, into slot 149. i = 149 reads row 303, near the 0°C label, into slot
					// 0. The image is 310 pixels tall, so every row read is inside it.
					TemperatureColorTable[149 - i] = TempPictureBitmap.GetPixel(1, 5 + i * 2);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion


		#region ViewToModelEvent
		public event ViewToModelMessageEventHandler ViewToModelEvent;
		/// <summary>
		/// Re-raises a tile's event unchanged. If nobody has subscribed, the event is dropped
		/// silently.
		/// </summary>
		public void ViewToModelFireEvent(ViewToModelEvents_e ev, Object[] obj)
		{
			if (ViewToModelEvent != null)
				ViewToModelEvent(ev, obj);
		}
		#endregion
		/// <summary>
		/// Rebuilds the colour table when the control loads, from the same image the constructor
		/// used.
		/// </summary>
		private void ConfigurationComponent_Load(Object sender, System.EventArgs e)
		{
			try
			{
				BuildGifPixelsColorArray();
			}
			catch (Exception ex)
			{
				// Load errors are shown and swallowed, so a failure here does not stop the form
				// from opening.
				AccessoriesGlobal.ShowExceptionMessageBox(ex, "Load Error at: " + Name, null);
			}
		}

		#region RxEventsFromModel
		/// <summary>
		/// Takes one model event and its argument array. The meaning of each array slot depends on
		/// the event, and slots are cast without checks. A wrong type or a short array throws, and
		/// the catch below rewraps it.
		/// </summary>
		public void RxEventsFromModel(ModelToView_Events_e ev, Object[] objArgsArr)
		{
			try
			{
				// Every listed tile gets the event first, whatever its kind. The switch below then
				// applies this control's own handling.
				this.ctrlSingleIcStatus_0.RxEventsFromModel(ev, objArgsArr);
				this.ctrlSingleIcStatus_1.RxEventsFromModel(ev, objArgsArr);
				this.ctrlSingleIcStatus_2.RxEventsFromModel(ev, objArgsArr);
				this.ctrlSingleIcStatus_3.RxEventsFromModel(ev, objArgsArr);
				this.ctrlSingleIcStatus_4.RxEventsFromModel(ev, objArgsArr);
				this.ctrlSingleIcStatus_5.RxEventsFromModel(ev, objArgsArr);
				this.ctrlSingleIcStatus_6.RxEventsFromModel(ev, objArgsArr);
				this.ctrlSingleIcStatus_7.RxEventsFromModel(ev, objArgsArr);

				switch (ev)
				{
					case ModelToView_Events_e.Init_Ctrl_ICsStatus:
						{
							// Runs once per request. The flag is cleared at the end of this case,
							// so a repeated Init event does nothing until the flag is set again.
							if (!CONTROLS_PoEMng.CtrlInit.bInitCtrlICsStatus)
								break;
							// Resets each tile to enabled with all its inner controls hidden.
							// Later IcStatus events show them again according to the chip state.
							foreach (CtrlSingleIcStatus ctrlStatus in this.panelIcStatus.Controls)
							{
								foreach (Control ctrl in ctrlStatus.Controls)
								{
									ctrl.Visible = false;
								}
								ctrlStatus.Enabled = true;
								foreach (Control ctrl in ctrlStatus.Controls)
								{
									if (ctrl.Visible == true)
										ctrl.Visible = false;
								}
							}
							this.btn_Save_and_reset.Visible = true;
							// The AT mode box is shown for non-BT products and hidden for BT
							// products.
							this.chb_all_AT_mode.Visible = !PoEGlobals.tSystemInfo.bBT_Product;
							
							this.chb_all_AT_mode.Text = "AT mode";
							this.btnSetTemperaturelimit.Visible = true;
							this.btn_Save_and_reset.Visible = true;					
							// UpdateViewByProduct may hide these same controls. The result depends
							// on which of the two events arrives last.
							CONTROLS_PoEMng.CtrlInit.bInitCtrlICsStatus = false;
							break;
						}

					case ModelToView_Events_e.IcStatus:
						{
							// Payload: [0] IC index, which is also the tile index, [1] device
							// status, [2] status text, [3] chip state, [4] hardware version text,
							// [5] whether the temperature limit was measured.
							Byte updatedIC = (Byte)objArgsArr[0];
							PoE_Device_Status_t ICStatus = (PoE_Device_Status_t)objArgsArr[1];
							String statusString = (String)objArgsArr[2];
							CHIP_STATE_e eChipState = (CHIP_STATE_e)objArgsArr[3];
							String hardwareVersion = (String)objArgsArr[4];
							bool measuredTSH = (bool)objArgsArr[5];
							// The limit box is written only when the model says the value was
							// measured, so any text the user has typed is otherwise kept.
							if (measuredTSH)
							{
								((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).tbxTempLimit.Text = Convert.ToByte(ICStatus.byTSH).ToString("0.#");
							}
							// A failed chip gets a disabled tile with all inner controls hidden. A
							// chip that is not yet producted gets a disabled tile that still shows
							// its controls. Any other state gets an enabled tile with its controls
							// shown.
							if (eChipState == CHIP_STATE_e.PRODUCTION_FAILED)
							{
								((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).Enabled = false;
								foreach (Control ctrl in ((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).Controls)
								{
									if (ctrl.Visible == true)
										ctrl.Visible = false;
								}
							}
							else if (eChipState == CHIP_STATE_e.NOT_PRODUCTED)
							{
								((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).Enabled = false;
								foreach (Control ctrl in ((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).Controls)
								{
									if (ctrl.Visible == false)
										ctrl.Visible = true;
								}
							}
							else // chip state = OK
							{
								((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).Enabled = true;
								foreach (Control ctrl in ((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).Controls)
								{
									if (ctrl.Visible == false)
										ctrl.Visible = true;
								}
							}
							// The first child of a tile holds the title. It is rewritten only when
							// the text changes, for example to "IC #3 Status: " followed by the
							// status text.
							if (panelIcStatus.Controls[updatedIC].Controls[0].Text != "IC #" + updatedIC + " Status: " + statusString)
								panelIcStatus.Controls[updatedIC].Controls[0].Text = "IC #" + updatedIC + " Status: " + statusString;
							// The type label shows the low four bits of byDevice_Ports. For
							// example, 0x18 & 0x0F shows as "8".
							if (((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblICType.Text != (ICStatus.tDevice_Found.byDevice_Ports & 0x0F).ToString())
								((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblICType.Text = ((ICStatus.tDevice_Found.byDevice_Ports & 0x0F)).ToString();
							((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).labelDevType.Text = ICStatus.tDevice_Found.eDevicePowerType == DevicePowerType_e.af ? "T4" : "M";
							if (((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblHwVersion.Text != hardwareVersion)
								((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblHwVersion.Text = hardwareVersion;
							break;
						}


					// Same payload layout as IcStatus, but with the BT status type, which also
					// supplies a temperature and a device version.
					case ModelToView_Events_e.BT_Products_IcStatus:
						{
							Byte updatedIC = (Byte)objArgsArr[0];
							BT_PoE_Device_Status_t ICStatus = (BT_PoE_Device_Status_t)objArgsArr[1];
							String statusString = (String)objArgsArr[2];
							CHIP_STATE_e eChipState = (CHIP_STATE_e)objArgsArr[3];
							String hardwareVersion = (String)objArgsArr[4];
							bool measuredTSH = (bool)objArgsArr[5];
							if (measuredTSH)
							{
								((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).tbxTempLimit.Text = ICStatus.TSH.ToString("0.#");
							}
							if (eChipState == CHIP_STATE_e.PRODUCTION_FAILED)
							{
								((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).Enabled = false;
								foreach (Control ctrl in ((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).Controls)
								{
									if (ctrl.Visible == true)
										ctrl.Visible = false;
								}
							}
							else if (eChipState == CHIP_STATE_e.NOT_PRODUCTED)
							{
								((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).Enabled = false;
								foreach (Control ctrl in ((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).Controls)
								{
									if (ctrl.Visible == false)
										ctrl.Visible = true;
								}
							}
							else // chip state = OK
							{
								((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).Enabled = true;
								foreach (Control ctrl in ((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).Controls)
								{
									if (ctrl.Visible == false)
										ctrl.Visible = true;
								}
							}
							if (panelIcStatus.Controls[updatedIC].Controls[0].Text != "IC #" + updatedIC + " Status: " + statusString)
								panelIcStatus.Controls[updatedIC].Controls[0].Text = "IC #" + updatedIC + " Status: " + statusString;

							((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblICAverageTemp.Text = ICStatus.iTempr_c.ToString("0.#");
							// colorize the temperature label as per LCD color
							Int32 iTempTemp = ICStatus.iTempr_c;
							// Clamps the temperature to the table range before it is used as an
							// index. For example, 200 becomes 149 (top colour), -5 becomes 0, and
							// 85 uses the colour from slot 85.
							if (iTempTemp > 149)
								iTempTemp = 149;
							else if (iTempTemp < 0)
								iTempTemp = 0;
							((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblICAverageTemp.ForeColor = TemperatureColorTable[Convert.ToInt32(iTempTemp)];


							if (((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblICType.Text != (ICStatus.tDevice_Found.byDevice_Ports & 0x0F).ToString())
								((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblICType.Text = ((ICStatus.tDevice_Found.byDevice_Ports & 0x0F)).ToString();
							((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).labelDevType.Text = ICStatus.tDevice_Found.eDevicePowerType == DevicePowerType_e.af ? "T4" : "M";
							
							// For three product values the version label is built from the device
							// version rather than from the supplied hardware version text.
							if (PoEGlobals.tSystemInfo.eProduct == PoE_PRODUCTS_e.LCB16PPT_VER_BSH ||
								PoEGlobals.tSystemInfo.eProduct == PoE_PRODUCTS_e.LCB32PPT_VER_BSH ||
								PoEGlobals.tSystemInfo.eProduct == PoE_PRODUCTS_e.LCB24PPT_VER_BSH)
							{
								
								// The two arrays are paired by position: a match at index i in the
								// first array adds the i-th entry of the second array.
								String [] devVersionHW = new string [4] {"4A82","4AC2","4B42","4A02"};
								String[] SWVersion = new string[4] { "V1R2", "V1R3", "V2R2", "V2R4" };
								// Round-trips the version through its text to get an int, then
								// formats it as uppercase hex. The match below is an exact,
								// case-sensitive string comparison.
								String Version = int.Parse(ICStatus.PoE_DeviceVersion.ToString()).ToString("X");
								string fullVersion;

								int i = 0;
								for (; i < devVersionHW.Length; i++)
									if (Version.CompareTo(devVersionHW[i]) == 0)
										break;

								// Example: hex "4AC2" matches index 1 and gives "4AC2-V1R3". A hex
								// value with no match is shown as it is.
								if (i >= devVersionHW.Length)
									fullVersion = Version;
								else
									fullVersion = Version + "-" + SWVersion[i];

								((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblHwVersion.Text = fullVersion;
							}
							else
							{
								if (((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblHwVersion.Text != hardwareVersion)
									((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblHwVersion.Text = hardwareVersion;
							}
							break;
						}

					// Five-slot payload with no temperature-limit flag. Unlike IcStatus, both
					// failed and not-producted chips simply disable the tile and leave its inner
					// visibility alone.
					case ModelToView_Events_e.SWVersion:
						{


							Byte updatedIC = (Byte)objArgsArr[0];
							PoE_Device_Status_t ICStatus = (PoE_Device_Status_t)objArgsArr[1];
							String statusString = (String)objArgsArr[2];
							CHIP_STATE_e eChipState = (CHIP_STATE_e)objArgsArr[3];
							String hardwareVersion = (String)objArgsArr[4];

							if (eChipState == CHIP_STATE_e.PRODUCTION_FAILED || eChipState == CHIP_STATE_e.NOT_PRODUCTED)
							{
								if (panelIcStatus.Controls[updatedIC].Enabled == true)
									panelIcStatus.Controls[updatedIC].Enabled = false;
							}
							else
							{
								if (panelIcStatus.Controls[updatedIC].Enabled == false)
									panelIcStatus.Controls[updatedIC].Enabled = true;
							}
							if (panelIcStatus.Controls[updatedIC].Controls[0].Text != "IC #" + updatedIC + " Status: " + statusString)
								panelIcStatus.Controls[updatedIC].Controls[0].Text = "IC #" + updatedIC + " Status: " + statusString;
							// Temperature, type and version are refreshed only when the tile ended
							// up enabled. A disabled tile keeps its last values.
							if (panelIcStatus.Controls[updatedIC].Enabled == true)
							{
								((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblICAverageTemp.Text = ICStatus.iTempr_c.ToString("0.#");
								// colorize the temperature label as per LCD color
								Int32 iTempTemp = (Int32)ICStatus.iTempr_c;
								if (iTempTemp > 149)
									iTempTemp = 149;
								else if (iTempTemp < 0)
									iTempTemp = 0;
								((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblICAverageTemp.ForeColor = TemperatureColorTable[Convert.ToInt32(iTempTemp)];


								if (((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblICType.Text != (ICStatus.tDevice_Found.byDevice_Ports & 0x0F).ToString())
									((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblICType.Text = ((ICStatus.tDevice_Found.byDevice_Ports & 0x0F)).ToString();

								if (((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblHwVersion.Text != hardwareVersion)
									((CtrlSingleIcStatus)panelIcStatus.Controls[updatedIC]).lblHwVersion.Text = hardwareVersion;
							}
							break;
						}

					// Payload: product, family, IC basis, auto-priority flag and one-IC flag. Only
					// product, family and the auto-priority flag are passed on.
					case ModelToView_Events_e.ICDisplayConfiguration:
						{
							PoE_PRODUCTS_e eProduct = (PoE_PRODUCTS_e)objArgsArr[0];
							PoE_FAMILY_PRODUCTS_e eProductFamily = (PoE_FAMILY_PRODUCTS_e)objArgsArr[1];
							PoE_PRODUCT_IC_BASED_e eIcBased = (PoE_PRODUCT_IC_BASED_e)objArgsArr[2];
							Boolean bAutoPrioritySupported = (Boolean)objArgsArr[3];
							Boolean bOneICSystem = (Boolean)objArgsArr[4];
							UpdateViewByProduct(eProduct, eProductFamily, bAutoPrioritySupported);
							break;
						}
				}
			}
			catch (Exception ex)
			{
				// Adds the event name to the message so a failure can be traced to the event that
				// caused it. The new exception carries the original message as text.
				throw new Exception(ev.ToString() + ": " + ex.Message);
			}
		}
		#endregion


		#region UpdateViewByProduct()
		/// <summary>
		/// Adjusts which all-IC controls are shown, and the check box caption, for the given
		/// product. Products listed with no body keep the current settings.
		/// </summary>
		private void UpdateViewByProduct(PoE_PRODUCTS_e eProduct, PoE_FAMILY_PRODUCTS_e eProductFamily, Boolean VelvonoProduct)
		{
			try
			{
				switch (eProduct)
				{
					// These products relabel the mode check box and leave every control visible.
					case PoE_PRODUCTS_e.LCB08P_PSE:
					case PoE_PRODUCTS_e.LCB16P_PSE:
						{
							chb_all_AT_mode.Text = "MiP mode";
							break;
						}

					// These products hide both the save-and-reset button and the mode check box.
					case PoE_PRODUCTS_e.LCB32PPT_VER_COMPETITION:
					case PoE_PRODUCTS_e.LCB02PP_MAX_VER_CALRANEX:
					case PoE_PRODUCTS_e.Black_PoE:
					case PoE_PRODUCTS_e.Montoya_16P_PoE:
					case PoE_PRODUCTS_e.LCB16PPT_VER_BSH:
					case PoE_PRODUCTS_e.LCB32PPT_VER_BSH:
					case PoE_PRODUCTS_e.LCB24PPT_VER_BSH:
					case PoE_PRODUCTS_e.LCB32PPTB_VER_BSH:
						{
							btn_Save_and_reset.Visible = false;
							chb_all_AT_mode.Visible = false;
							break;
						}

					case PoE_PRODUCTS_e.NT4A84_VER_MIDSPAN:
					case PoE_PRODUCTS_e.LCB24PPBT:
					case PoE_PRODUCTS_e.LCB32PPBT:
						{
							break;
						}

					case PoE_PRODUCTS_e.LCB24PPB:
						{
							btn_Save_and_reset.Visible = false;
							break;
						}

					case PoE_PRODUCTS_e.LCB48PPC_VER_COMPETITION:
						{
							btn_Save_and_reset.Visible = false;
							btnSetTemperaturelimit.Visible = false;
							btn_Save_and_reset.Visible = false;
							break;
						}
					// An unlisted product only shows an error box. No exception is thrown and the
					// view stays as it was.
					default:
						{
							AccessoriesGlobal.ShowMessageBox("Unknown product number: " + eProduct.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		//end void UpdateViewByProduct

		#region btnSetTemperaturelimit_Click
		private void btnSetTemperaturelimit_Click(object sender, EventArgs e)
		{
			try
			{
				double Value;

				// TSH is sent as an array of numbers, not chars
				double[] TSH = new double[PoEGlobals.tSystemInfo.iNumberOfICs];

				// The array has one slot per IC. Slots for chips that are not PRODUCTED stay 0. A
				// PRODUCTED chip with an index past the last tile would make Controls[ic] throw.
				for (Byte ic = 0; ic < PoEGlobals.tSystemInfo.iNumberOfICs; ic++)
				{
					if (PoEGlobals.tChipInfo[ic].eChipState == CHIP_STATE_e.PRODUCTED)
					{
						// Reads the tile's limit box as a decimal number between 0 and 255.
						AccessoriesGlobal.CheckInput(out Value, ((CtrlSingleIcStatus)panelIcStatus.Controls[ic]).tbxTempLimit,
							0, 255, true, 0, MESSAGE_FORMAT_e.DECIMAL);
						
						TSH[ic] = Value;
					}
				}
				// The array is wrapped as the single element of the argument list. Unlike
				// ViewToModelFireEvent, the event is raised without a null check, so with no
				// subscriber the exception goes to the catch below.
				ViewToModelEvent(ViewToModelEvents_e.SetTempLimit, new Object[] { TSH });
				
			}
			catch (Exception ex)
			{
				AccessoriesGlobal.ShowExceptionMessageBox(ex);
			}
		}
		#endregion

		#region btn_get_temperature_limit_Click
		private void btn_get_temperature_limit_Click(object sender, EventArgs e)
		{
			try
			{
				// Sends an empty request. The values are expected to come back through IcStatus
				// events with the measured flag set.
				ViewToModelEvent(ViewToModelEvents_e.GetTsh_Limit, new Object[] { }); 
			}
			catch (Exception ex)
			{
				AccessoriesGlobal.ShowExceptionMessageBox(ex);
			}
		}
		#endregion

		#region chb_all_AT_mode_Click
		private void chb_all_AT_mode_Click(object sender, EventArgs e)
		{
			try
			{
				// By the time Click is raised the check box has already toggled, so this sends the
				// new state: 1 when checked, 0 when not.
				ViewToModelEvent(ViewToModelEvents_e.SetSystemOperMode, new Object[] { Convert.ToByte(chb_all_AT_mode.Checked) });
			}
			catch (Exception ex)
			{
				AccessoriesGlobal.ShowExceptionMessageBox(ex);
			}
		}
		#endregion

		#region btn_Save_and_reset_Click
		private void btn_Save_and_reset_Click(object sender, EventArgs e)
		{
			try
			{
				// Sends the request with no arguments. What saving and resetting involve is left
				// to the model.
				ViewToModelEvent(ViewToModelEvents_e.Save_and_Reset, new Object[] { });
			}
			catch (Exception ex)
			{
				AccessoriesGlobal.ShowExceptionMessageBox(ex);
			}    
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Disposes the designer container when one exists, then lets the base class dispose the
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
