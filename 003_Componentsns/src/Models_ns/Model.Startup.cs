/*
 * Runs the start-up sequence for a connected PoE controller and handles a few model-side file and
 * message tasks. StartupOperations reads the firmware's software version first, because the
 * product byte in it decides which system-status command to issue. It then fills the shared
 * PoEGlobals.tSystemInfo with product flags, power-bank range, IC count and a version string. Tab
 * updates and the BT or non-BT enhanced start-up read that shared state, so they run only after it
 * is settled. RX_QUAVATRA_MSG forwards received messages to the view, and the XML methods save and
 * load the matrix object.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;

using Global_ns;			// global definitions
using Globals_PoE_Enhanced_ns;
using Software_Version_t = Globals_RegistersAccess_ns.Software_Version_t;
 
using Accessories_ns;
using AccessoriesDraverexPoE_ns;
using EndPoint_ns;

using System.Xml.Serialization;
using System.IO;

namespace Models_ns
{
	public partial class Model : BaseModel
	{
		/// <summary>
		/// Returns true only when every step reaches the end and false when any exception is
		/// thrown. In both cases the finally block re-enables incoming events and reschedules the
		/// start-up timer with iIntervalTime.
		/// </summary>
		bool StartupOperations(object[] objArgsArr)
		{
			// Set before anything can throw, so the finally block always has an interval to pass
			// to UpdateStartUpTimer.
			iIntervalTime		= GlobalsGen.iINTERVAL_FOR_STARTUP_OPERATION_200;

			try
			{
				// The link is reopened only when the status check for index 0 reports a bad
				// connection.
				if (!bIsConnectionStatusOK(0))
					OpenLink();

				CONTROLS_PoEMng.CtrlExist.Set(false);
				CONTROLS_PoEMng.Ctrl_ExecuteOnce.Set(true);
				CONTROLS_PoEMng.CtrlInit.Set(true);
				bSelectedTabChanged = true;
				// A fresh SystemInfo_t is created so flags from an earlier start-up do not carry
				// over. Fields that the code below sets only to true, such as
				// bSupportPorsEventCause, keep whatever the constructor gives otherwise.
				Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo						= new SystemInfo_t();
				Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bPoH_Product			= false;
				Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bSupportICut_Product	= false;
				eBank_Table_Type													= BANK_TABLE_TYPE_e.BANK_TABLE_TYPE_HPOE_1;

				testTimer.Enabled										= true;

				//Check if BT product.
				Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bBT_Product = false;
				// Both status structs are created up front. Only the one matching bBT_Product is
				// filled and inspected later, and the other stays at its defaults.
				System_Status_t		tSystem_Status		= new System_Status_t();
				BT_System_Status_t	tBT_System_Status	= new BT_System_Status_t();
				Software_Version_t	tSoftware_Version;

				// The version must be read before any status call, because byProd selects the BT
				// or the legacy status command.
				tPoEEnhancedEndPoint.Get_Software_Version(ref tMsg, out tSoftware_Version);
				try
				{
					// Only these three BT product codes use the BT status command. Every other
					// code, including unknown ones, uses Get_System_Status.
					if (tSoftware_Version.byProd == (byte)PoE_PRODUCTS_e.BT_8844_e || tSoftware_Version.byProd == (byte)PoE_PRODUCTS_e.BT_8804_e || tSoftware_Version.byProd == (byte)PoE_PRODUCTS_e.BT_9000_e)
					{
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bBT_Product = true;
						tPoEEnhancedEndPoint.Get_BT_System_Status(ref tMsg, out tBT_System_Status);
					}
					else
						tPoEEnhancedEndPoint.Get_System_Status(ref tMsg, out tSystem_Status);
				}
				catch (Exception e)
				{
					// Only an exact match on this message text shows the dialog. The exception is
					// rethrown in every case and reaches the outer catch, which returns false.
					if (e.Message == "Failed Execution/Conflict in Subject Bytes") // CPU status isnt valid if product isnt corresponding to hardware connected
						AccessoriesGlobal.TopMostMessageBox.Show(e.Message + Environment.NewLine + "Firmware product: " + tSoftware_Version.byProd + " is invalid for connected hardware", "Invalid Firmware");
					throw e;
				}

				// The raw byte is cast without validation. A code with no matching case in the
				// switch below ends in its default branch.
				Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct = (PoE_PRODUCTS_e)tSoftware_Version.byProd;
				// The product is stored in tMsg, which later endpoint calls take by reference.
				tMsg.iProduct = (int)Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct;

				// BT resolver for stopping the start-up when product is unknown causing reset to 1104
				testTimer.Enabled = false;

				if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bBT_Product)
				{
					// On BT products only CPU_Status2_Err_Codes is checked. Any nonzero value
					// removes the overlay, shows the code and fires the exit event.
					if (tBT_System_Status.CPU_Status2_Err_Codes != 0)
					{
						GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eRemoveMarginPanelOverlay, null);
						AccessoriesGlobal.ShowMessageBox("PoE controller error" + 
													Environment.NewLine + "CPU Status2 Err Code: " + tBT_System_Status.CPU_Status2_Err_Codes + " (SPI bus timeot error)", 
													"Program Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eExitApp, true);
					}
					// When the device reports 0xFF in its user byte, the keep-alive value is
					// written back. The non-BT branch makes the same check on byUserByte.
					if(tBT_System_Status.user_byte == 0xFF)
					{
						tPoEEnhancedEndPoint.Save_User_Byte(GlobalsGen.byUSER_BYTE_KEEP_ALIVE_VALUE_5A);
					}
				}
				else
				{
					// These three checks form an else-if chain, so only the first error found is
					// reported. The user-byte check below runs whatever the outcome.
					if (tSystem_Status.tCPU_Status1.bBit0_PoE_controller_error)
					{
						GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eRemoveMarginPanelOverlay, null);
						AccessoriesGlobal.ShowMessageBox("PoE controller error" + 
													Environment.NewLine + "CPU_Status1 Bit0 PoE controller error: " + tSystem_Status.tCPU_Status1.bBit0_PoE_controller_error, 
													"Program Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eExitApp, true);
					}
					else if (tSystem_Status.tCPU_Status1.bBit1_firmware_download_is_required)
					{
						GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eRemoveMarginPanelOverlay, null);
						AccessoriesGlobal.ShowMessageBox("Firmware download is required" + 
													Environment.NewLine + "CPU_Status1 Bit1 firmware download is required: " + tSystem_Status.tCPU_Status1.bBit1_firmware_download_is_required, 
													"Program Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eExitApp, true);
					}
					else if (tSystem_Status.tCPU_Status2.bBit0_PoE_controller_memory_error)
					{
						GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eRemoveMarginPanelOverlay, null);
						AccessoriesGlobal.ShowMessageBox("PoE controller memory error" + 
													Environment.NewLine + "CPU_Status2 Bit0 PoE controller memory error: " + tSystem_Status.tCPU_Status2.bBit0_PoE_controller_memory_error, 
													"Program Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eExitApp, true);
					}
					if(tSystem_Status.byUserByte == 0xFF)
					{
						tPoEEnhancedEndPoint.Save_User_Byte(GlobalsGen.byUSER_BYTE_KEEP_ALIVE_VALUE_5A);
					}
				}

				// A new 255-entry mask is allocated on each start-up, covering indexes 0 to 254.
				byIndividual_Mask = new byte [255];

				// eProduct_IC_Based is derived from eProduct, and the version is copied into
				// tSystemInfo. The switch below tests both, so these two lines must stay ahead of
				// it.
				AccessorieRonsPoE.SetProductIC_Based(ref Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based, Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct);
				Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.tSoftware_Version = tSoftware_Version;
				// In terminal mode the folder is created first so the log file can be opened in
				// it. The file is set only while the logger has no stream yet, so repeated
				// start-ups append to the same writer.
				if (GlobalsGen.bTerminalMode)
				{
					if (!Directory.Exists(GlobalsGen.sMyDocNorvadorFolderName))
						Directory.CreateDirectory(GlobalsGen.sMyDocNorvadorFolderName);

					if (tLogger != null && tLogger.streamWriter == null)
					{
						// The folder is the program's folder in the Documents path.
						string logPath = Path.Combine(GlobalsGen.sMyDocNorvadorFolderName, "mscc_sniff_logger.txt");
						tLogger.SetLoggerFile(logPath);
					}

					if(tActiveCommParams.eComm_type == COMM_TYPE_e.COMM_TYPE_ETH_e)
						tLogger.Log(Environment.NewLine + "sniffmscc: StartUp " + tActiveCommParams.sRemoteServerAddress + ":" + tActiveCommParams.iServersPort + "  " + DateTime.Now.ToString ("MM/dd/yy H:mm:ss") + Environment.NewLine, true);
					else
						tLogger.Log(Environment.NewLine + "sniffmscc: StartUp UART COM" + tActiveCommParams.sUART_COM + "  " + DateTime.Now.ToString ("MM/dd/yy H:mm:ss") + Environment.NewLine, true);

				}

				// Maps the product code to its family, bank range and IC count. Every listed case
				// sets family HPOE_8204.
				switch (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct)
				{
					case PoE_PRODUCTS_e.HPOE_8204_1_e:
					case PoE_PRODUCTS_e.HPOE_8204_2_e:
					case PoE_PRODUCTS_e.PoEplus_8204_2_e:
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProductFamily							= PoE_FAMILY_PRODUCTS_e.HPOE_8204;
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bVelvonoProduct								= false;
						// The bank range starts at the numeric value of ePowerInterface and spans
						// 7 banks. For a value of 2 the range would be 2 to 8.
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byStartPowerBankIndex						= (byte)Globals_PoE_Enhanced_ns.PoEGlobals.ePowerInterface;
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byStopPowerBankIndex							= (byte)(Globals_PoE_Enhanced_ns.PoEGlobals.ePowerInterface + 6);
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iNumberOfICs									= 8;
						break;

					case PoE_PRODUCTS_e.hyPoE_48xx_e:
					case PoE_PRODUCTS_e.hyPoE_44x8_e:
					case PoE_PRODUCTS_e.PoE_24xx_e:
					case PoE_PRODUCTS_e.PoE_44xx_e:
					case PoE_PRODUCTS_e.PoE_48xx_e:
					case PoE_PRODUCTS_e.PoE_88xx_e:
					case PoE_PRODUCTS_e.PoE_88xx_noBT_e:
					case PoE_PRODUCTS_e.BT_8844_e:
					case PoE_PRODUCTS_e.BT_8804_e:
					case PoE_PRODUCTS_e.BT_9000_e:
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProductFamily								= PoE_FAMILY_PRODUCTS_e.HPOE_8204;
						// The if blocks below run in sequence rather than as alternatives, so a
						// later block can overwrite a flag set by an earlier one.
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bVelvonoProduct								= true;

						if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_64x6_4PPIB_BT_App_support_ePWM ||
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_9000_BT_App_support_ePWM)
						{
							// Both thresholds must hold. For example, iSW_Version 222 with
							// iInternalSWNumber 620 leaves bPoH_Product false.
							if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.tSoftware_Version.iSW_Version >= 222 && Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.tSoftware_Version.iInternalSWNumber >= 621)
							{
								Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bPoH_Product              = true;
							}
						}
						if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_8204_8x4_PoH_Support_ICut ||
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_8204_8x4_5PPIB)
						{
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bPoH_Product								= true;
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bSupportICut_Product					= true;
						}
						if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_8204_8X4_BT_APP ||
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_9X04_4PBT_BT_APP )
						{
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bPoH_Product								= true;
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bSupportICut_Product					= true;
							// These IC types override the bVelvonoProduct = true set above for this
							// case group.
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bVelvonoProduct							= false;
						}

						if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_64x4_4PB_minus_30W ||
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_BT_9000_minus_30W)
						{
							// With iSW_Version 170 the flag is not set. With 171 or higher it is.
							if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.tSoftware_Version.iSW_Version >= 171)
								Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bSupportPorsEventCause		= true;
						}
						// The 64x6 BT-app base enters this block only when iSW_Version is below
						// 222. The other four IC bases listed enter it at any version.
						if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_64x8_PPIB_f_w_PWM || 
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_64x8_PPIB_f_w_PWM_30W ||
							(Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_64x6_4PPIB_BT_App_support_ePWM && Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.tSoftware_Version.iSW_Version < 222) ||
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_8204_8x4_PoH_Support_ICut ||
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_8204_8x4_5PPIB)
						{
							// The two 8204_8x4 bases get bSupport_activate_temporary regardless of
							// version. The others need iSW_Version of at least 235, so
							// 64x8_PPIB_f_w_PWM at 234 does not get it.
							if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.tSoftware_Version.iSW_Version >= 235 || (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == PoE_PRODUCTS_e.PoE_24xx_e &&
																														Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.tSoftware_Version.iSW_Version >= 235) ||
																														Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_8204_8x4_PoH_Support_ICut ||
																														Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_8204_8x4_5PPIB)
								Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bSupport_activate_temporary  = true;
						}
						// Every product in this group uses banks 0 to 15.
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byStartPowerBankIndex						= 0;
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byStopPowerBankIndex							= 15;
						// Four IC bases use 12 ICs, and every other base in this group uses 8.
						if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_64x6_4PPIB_30W ||
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_64x6_4PPIB ||
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_64x6_4PPIB_BT_App_support_ePWM||
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based == PoE_PRODUCT_IC_BASED_e.eIC_BASED_8204_8X4_BT_APP)
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iNumberOfICs								= 12;
						else
							Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iNumberOfICs								= 8;
						break;
					// PoE_PLUS_44xx uses only banks 0 to 7, while PoE_PLUS_48xx below uses 0 to
					// 15.
					case PoE_PRODUCTS_e.PoE_PLUS_44xx_e:
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProductFamily						= PoE_FAMILY_PRODUCTS_e.HPOE_8204;
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bVelvonoProduct						= true;
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byStartPowerBankIndex				= 0;
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byStopPowerBankIndex					= 7;
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iNumberOfICs							= 8;
						break;

					case PoE_PRODUCTS_e.PoE_PLUS_48xx_e:
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProductFamily						= PoE_FAMILY_PRODUCTS_e.HPOE_8204;
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bVelvonoProduct						= true;
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byStartPowerBankIndex				= 0;
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.byStopPowerBankIndex					= 15;
						Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.iNumberOfICs							= 8;
						break;

					// An unknown product leaves family, bank range and IC count at their
					// constructor defaults, then shows the code and fires the exit event.
					default:
						GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eRemoveMarginPanelOverlay, null);
						AccessoriesGlobal.ShowMessageBox("Product number is not valid: " + Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct + Environment.NewLine + "program will be closed", "Product Unknown", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eExitApp, true);
						break;						
				}

				// For this product the internal number is shown as lowercase hex, so 621 becomes
				// "26d".
				if(Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct == PoE_PRODUCTS_e.fourbyte_BT_internal_e)
				{
					Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sSoftwareVersion = Convert.ToString(tSoftware_Version.iInternalSWNumber, 16);
				}
				else
				{
					//update software version
					Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sSoftwareVersion				= Convert.ToString(tSoftware_Version.iSW_Version/100);
					// Splits the version into decimal digits. 235 becomes "2" then ".3" then ".5",
					// giving "2.3.5". A value of 1234 gives "12.3.4".
					Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sSoftwareVersion				+= "." + Convert.ToString((tSoftware_Version.iSW_Version/10)%10);
					Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sSoftwareVersion				+= "." + Convert.ToString(tSoftware_Version.iSW_Version % 10);
				}

				// bHideMainFrm controls the overlay below. It also tells the outer catch whether
				// an overlay must be removed on failure.
				bHideMainFrm		= true;
				GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eChangeToDefaultDimensions, new Object[] {sFRM_MAIN, false, false});
				// hide the main form until startup is completed
				GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eChangeCursor, new object[] {"FRM_MAIN", false});

				CONTROLS_PoEMng.CtrlInit.Set(true);

				if (bHideMainFrm)
				{
					// Shows the "Loading..." overlay while the tabs are rebuilt. Its removal
					// follows the tab update.
					GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eAddMarginPanelOverlay, new object[] {false, true, "Loading...", "Start up"});
				}
				Globals_PoE_Enhanced_ns.PoEGlobals.ePoE_FAMILY_PRODUCTS												= PoE_FAMILY_PRODUCTS_e.HPOE_8204;


				GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eChangeCursor, new object[] {"FRM_MAIN", true});
				GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eSetErrorStatus, new object[] {true});
				// Runs only after product, family and bVelvonoProduct have their final values from
				// the switch.
				UpdateTabsByByProduct(Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct, Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProductFamily, Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bVelvonoProduct);
				GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eRemoveMarginPanelOverlay, new object[] {false});

				Globals_PoE_Enhanced_ns.PoEGlobals.ePoE_FAMILY_PRODUCTS												= PoE_FAMILY_PRODUCTS_e.HPOE_8204;

				GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eChangeCursor, new object[] {"FRM_MAIN", true});

				// Chooses the BT or non-BT enhanced start-up and the tab selected afterwards,
				// based on the flag set from byProd.
				if (Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bBT_Product)
				{
					BTStartupOperationsEnhanced();
 					Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sSelectedTabName	= "tabPortsBT";
				}
				else
				{
					StartupOperationsEnhanced();
					Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.sSelectedTabName	= "tabPortsPOH";
				}
				//set and load private label keep alive detection
				SetPrivateLabel_detect_reset(GlobalsGen.byPRIVATE_LABEL_KEEP_ALIVE_VALUE_A5);
				// Reads back the private label after it is written above. The write must come
				// first.
				GetPrivateLabel_detect_reset();

				// Cleared once start-up has completed, so a later failure path does not try to
				// remove the start-up overlay.
				bHideMainFrm		= false;
				GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eChangeToDefaultDimensions, new Object[] {sFRM_MAIN, bHideMainFrm, true});
				GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eAddMarginPanelOverlay, new object[] {true, false, "Loading...", "Timeout Recovery"});
				GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eChangeCursor, new object[] {"FRM_MAIN", true});
				GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eSetReadyStatus, new object[] {false});

				// Passes product, family, IC base, bVelvonoProduct and the admin flag to the view
				// in one event, after all of them are final.
				GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eSetPoE_FAMILY_PRODUCTS_HPOE_8204, new Object[] {Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct, Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProductFamily, Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.eProduct_IC_Based, Globals_PoE_Enhanced_ns.PoEGlobals.tSystemInfo.bVelvonoProduct, GlobalsGen.bAdminMode});
				GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eSetCommunicationStatus, new Object[] {true, sCommunicationStatusDescription});
				GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eChangeCursor, new object[] {"FRM_MAIN", true});

				// The model is marked online and the step completed only on this success path.
				bIsOnline			= true;
				eStep				= Step_e.STEP_COMPLETED;
				return true;
			}
			catch (Exception ex)
			{
				// The exception goes to CheckExceptionTimeout first. The overlay is then removed
				// only if the main form was still hidden when the failure occurred.
				CheckExceptionTimeout(ex);
				if (bHideMainFrm)
					GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eRemoveMarginPanelOverlay, new Object[] {true});
					
				return false;
			}
			finally
			{
				// Runs after both success and failure, so incoming events are always re-enabled
				// and the timer is always restarted.
				bEnableIncomingEvents		= true;
				UpdateStartUpTimer(iIntervalTime);
			}
		}


		/// <summary>
		/// Only messages containing "sniffmscc" are logged, and only while logging is enabled.
		/// Every message is forwarded to the view.
		/// </summary>
		public override void RX_QUAVATRA_MSG(string sMsg)
		{
			if (sMsg.Contains("sniffmscc") && tLogger.bEnableLogs)
				tLogger.Log(sMsg);
			GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eRxMsgUpdateRxMsgEvents, new Object[] {sMsg});
		}

		/// <summary>
		/// Serializes the matrix using its runtime type into the given file, which StreamWriter
		/// creates or overwrites. A null matrix does nothing and shows no message.
		/// </summary>
		public override void SaveObjectPacketInXmlFile(string xmlFileName)
		{
			try
			{
				if (this.matrix != null)
				{
					try
					{
						XmlSerializer xSerializer = new XmlSerializer(this.matrix.GetType());
						StreamWriter sWriter = new StreamWriter(xmlFileName);
						xSerializer.Serialize(sWriter, this.matrix);
						sWriter.Close();
						GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eDisplayNewDebugMsg, new object[]
						{
							"Packet saved to XML file '" + Path.GetFileName(xmlFileName) + "'",
							MSG_TYPE_e.ALERT_MSG_e
						});
                    }
					catch (Exception ex)
					{
                        // Serialization or file errors are shown to the user here and not passed
                        // on to the caller.
                        AccessoriesGlobal.ShowExceptionMessageBox(ex, "Unable to save Packet object");
                    }
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Loads the matrix only when the file exists. A null result from the loader keeps the
		/// earlier CURRENT_XML_FILE_NAME and shows a warning.
		/// </summary>
		public override void LoadObjectPacketFromXmlFile(string xmlFileName)
		{
			try
			{
				if (File.Exists(xmlFileName))
				{
					this.matrix = welrinix.XML.ObjectXMLSerializer<MATRIX>.Load(xmlFileName);
					if (this.matrix == null)
					{
						AccessoriesGlobal.ShowMessageBox("Unable to load Packet object from file '" + xmlFileName + "'", "Program Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					else
					{
						// The file name is recorded only after a non-null load.
						this.CURRENT_XML_FILE_NAME = xmlFileName;
						GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eDisplayNewDebugMsg, new object[]
						{
							"Packet loaded from file '" + Path.GetFileName(xmlFileName) + "'",
							MSG_TYPE_e.ALERT_MSG_e
						});
					}
				}
				else
				{
					GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.eDisplayNewDebugMsg, new object[]
					{
						"Packet loaded from file '" + xmlFileName + "'",
						MSG_TYPE_e.ALERT_MSG_e
					});
					// The message text is built from the stored CURRENT_XML_FILE_NAME, not from
					// the xmlFileName argument.
					AccessoriesGlobal.ShowMessageBox(this.CreateFileDoesNotExistMsg(), "Program Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Quotes CURRENT_XML_FILE_NAME, which is the name last recorded by a successful load.
		/// </summary>
		private string CreateFileDoesNotExistMsg()
		{
			return "The Packet XML file '" + this.CURRENT_XML_FILE_NAME + "' does not exist.\n\nTo create the Packet XML file, check for valid input details then click the 'Save Config' button.";
		}

		/// <summary>
		/// The body is empty, so changing admin mode has no effect in this class.
		/// </summary>
		protected override void AdminModeChanged(bool bAdminMode, bool bFullAccess, string sPasswordName)
		{
			try
			{
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
