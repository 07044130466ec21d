/*
 * Shows interrupt state for a device as LED pictures, check boxes and labels, and turns user
 * clicks into requests for the model. Data from the model comes in through RxEventsFromModel as an
 * event code plus an object array, and each case unpacks its own arguments by position and casts
 * them. Requests go out through the ViewToModelEvent event. Much of the rendering also reads the
 * shared PoEGlobals tables for IC count, port count and chip state. The InterruptEvents case must
 * build the port grid before SwPinStatus can paint it, and InitPacketSent resets the view once per
 * raised init flag.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Accessories_ns;
using Global_ns;

using Globals_PoE_Enhanced_ns;


#endregion

namespace Components_ns
{
	/// <summary>
	/// Summary description for INTERRUPT.
	/// </summary>
	public class CtrlInterruptPOH : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label label433;
		private System.Windows.Forms.Panel panelPPL;
		private System.Windows.Forms.Panel panel_Hw_IRQ;
		private System.Windows.Forms.Label lbl_0;
		private System.Windows.Forms.Label lbl_1;
		private System.Windows.Forms.Label lbl_2;
		private System.Windows.Forms.Label lbl_3;
		private System.Windows.Forms.Label lbl_4;
		private System.Windows.Forms.Label lbl_5;
		private System.Windows.Forms.Label lbl_6;
		private System.Windows.Forms.Label lbl_7;
		private System.Windows.Forms.Label lbl_8;
		private System.Windows.Forms.Label lbl_9;
		private System.Windows.Forms.Label lbl_10;
		private System.Windows.Forms.Label lbl_11;
		private System.Windows.Forms.Label lbl_12;
		private System.Windows.Forms.Label lbl_13;
		private System.Windows.Forms.Label lbl_Port_Event_Cause;
		/// <summary>
		/// Grid of per-port LEDs, 12 columns wide, filled at run time by the InterruptEvents case
		/// and painted by SwPinStatus.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tlp_Port_Event_Cause;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chbMaskAll;
		/// <summary>
		/// Holds one label per IC slot (12 in all); code reaches them as Controls[i], which matches
		/// IC index i because the designer adds them in order.
		/// </summary>
		private System.Windows.Forms.Panel panel_lbl_IC;
		private System.Windows.Forms.Label lbxIC0;
		private System.Windows.Forms.Label lbxIC1;
		private System.Windows.Forms.Label lbxIC2;
		private System.Windows.Forms.Label lbxIC3;
		private System.Windows.Forms.Label lbxIC4;
		private System.Windows.Forms.Label lbxIC5;
		private System.Windows.Forms.Label lbxIC6;
		private System.Windows.Forms.Label lbxIC7;
		private System.Windows.Forms.Label lbxIC8;
		private System.Windows.Forms.Label lbxIC9;
		private System.Windows.Forms.Label lbxIC10;
		private System.Windows.Forms.Label lbxIC11;
		private System.Windows.Forms.Panel panelIC_Fault;
		private System.Windows.Forms.PictureBox pbxICFault0;
		private System.Windows.Forms.PictureBox pbxICFault1;
		private System.Windows.Forms.PictureBox pbxICFault2;
		private System.Windows.Forms.PictureBox pbxICFault3;
		private System.Windows.Forms.PictureBox pbxICFault4;
		private System.Windows.Forms.PictureBox pbxICFault5;
		private System.Windows.Forms.PictureBox pbxICFault6;
		private System.Windows.Forms.PictureBox pbxICFault7;
		private System.Windows.Forms.PictureBox pbxICFault8;
		private System.Windows.Forms.PictureBox pbxICFault9;
		private System.Windows.Forms.PictureBox pbxICFault10;
		private System.Windows.Forms.PictureBox pbxICFault11;
		private System.Windows.Forms.Panel panelIC_User_Temperature;
		private System.Windows.Forms.PictureBox pbxUserTemp0;
		private System.Windows.Forms.PictureBox pbxUserTemp1;
		private System.Windows.Forms.PictureBox pbxUserTemp2;
		private System.Windows.Forms.PictureBox pbxUserTemp3;
		private System.Windows.Forms.PictureBox pbxUserTemp4;
		private System.Windows.Forms.PictureBox pbxUserTemp5;
		private System.Windows.Forms.PictureBox pbxUserTemp6;
		private System.Windows.Forms.PictureBox pbxUserTemp7;
		private System.Windows.Forms.PictureBox pbxUserTemp8;
		private System.Windows.Forms.PictureBox pbxUserTemp9;
		private System.Windows.Forms.PictureBox pbxUserTemp10;
		private System.Windows.Forms.PictureBox pbxUserTemp11;
		private System.Windows.Forms.Panel panelIC_High_Temperature;
		private System.Windows.Forms.PictureBox pbxHighTemp0;
		private System.Windows.Forms.PictureBox pbxHighTemp1;
		private System.Windows.Forms.PictureBox pbxHighTemp2;
		private System.Windows.Forms.PictureBox pbxHighTemp3;
		private System.Windows.Forms.PictureBox pbxHighTemp4;
		private System.Windows.Forms.PictureBox pbxHighTemp5;
		private System.Windows.Forms.PictureBox pbxHighTemp6;
		private System.Windows.Forms.PictureBox pbxHighTemp7;
		private System.Windows.Forms.PictureBox pbxHighTemp8;
		private System.Windows.Forms.PictureBox pbxHighTemp9;
		private System.Windows.Forms.PictureBox pbxHighTemp10;
		private System.Windows.Forms.PictureBox pbxHighTemp11;
		private System.Windows.Forms.Panel panelLableInterruptReg;
		private System.Windows.Forms.Label lblInterruptReg0;
		private System.Windows.Forms.Label lblInterruptReg1;
		private System.Windows.Forms.Label lblInterruptReg2;
		private System.Windows.Forms.Label lblInterruptReg3;
		private System.Windows.Forms.Label lblInterruptReg4;
		private System.Windows.Forms.Label lblInterruptReg5;
		private System.Windows.Forms.Label lblInterruptReg6;
		private System.Windows.Forms.Label lblInterruptReg7;
		private System.Windows.Forms.Label lblInterruptReg8;
		private System.Windows.Forms.Label lblInterruptReg9;
		private System.Windows.Forms.Label lblInterruptReg10;
		private System.Windows.Forms.Label lblInterruptReg11;
		private System.Windows.Forms.Label lblInterruptReg12;
		private System.Windows.Forms.Label lblInterruptReg13;
		/// <summary>
		/// Fourteen system LEDs, one per interrupt register bit; Controls[i] is the LED for bit i.
		/// </summary>
		private System.Windows.Forms.Panel panelPbxLed;
		private System.Windows.Forms.PictureBox pbxSystem0;
		private System.Windows.Forms.PictureBox pbxSystem1;
		private System.Windows.Forms.PictureBox pbxSystem2;
		private System.Windows.Forms.PictureBox pbxSystem3;
		private System.Windows.Forms.PictureBox pbxSystem4;
		private System.Windows.Forms.PictureBox pbxSystem5;
		private System.Windows.Forms.PictureBox pbxSystem6;
		private System.Windows.Forms.PictureBox pbxSystem7;
		private System.Windows.Forms.PictureBox pbxSystem8;
		private System.Windows.Forms.PictureBox pbxSystem9;
		private System.Windows.Forms.PictureBox pbxSystem10;
		private System.Windows.Forms.PictureBox pbxSystem11;
		private System.Windows.Forms.PictureBox pbxSystem12;
		private System.Windows.Forms.PictureBox pbxSystem13;
		/// <summary>
		/// Fourteen mask check boxes; Controls[i] is the box for bit i, and each box's TabIndex
		/// equals that same bit number.
		/// </summary>
		private System.Windows.Forms.Panel panelChbMask;
		private System.Windows.Forms.CheckBox cbxMask0;
		private System.Windows.Forms.CheckBox cbxMask1;
		private System.Windows.Forms.CheckBox cbxMask2;
		private System.Windows.Forms.CheckBox cbxMask3;
		private System.Windows.Forms.CheckBox cbxMask4;
		private System.Windows.Forms.CheckBox cbxMask5;
		private System.Windows.Forms.CheckBox cbxMask6;
		private System.Windows.Forms.CheckBox cbxMask7;
		private System.Windows.Forms.CheckBox cbxMask8;
		private System.Windows.Forms.CheckBox cbxMask9;
		private System.Windows.Forms.CheckBox cbxMask10;
		private System.Windows.Forms.CheckBox cbxMask11;
		private System.Windows.Forms.CheckBox cbxMask12;
		private System.Windows.Forms.CheckBox cbxMask13;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.Button btnGetInterruptMask;
		private System.Windows.Forms.Button btnSetMask;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnGetInterrupt;
		private System.Windows.Forms.Label label105;
		/// <summary>
		/// Never placed on the form; it only carries the "on" image so other code can copy its
		/// Image and compare against it by reference.
		/// </summary>
		private System.Windows.Forms.PictureBox led_on = new System.Windows.Forms.PictureBox();
		/// <summary>
		/// Same role as led_on, for the "off" image; its Image reference is what SwPinStatus
		/// compares against.
		/// </summary>
		private System.Windows.Forms.PictureBox led_off = new System.Windows.Forms.PictureBox();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		// Constructor:
		public CtrlInterruptPOH()
		{
			// Images are loaded after InitializeComponent so that the designer's own resources do
			// not overwrite them.
			try
			{
				InitializeComponent();
				led_on.Image = global::PoEManagerEnhancedMode_ns.Properties.Resources.led_red;
				led_off.Image = global::PoEManagerEnhancedMode_ns.Properties.Resources.led_off;
			}
			catch(Exception ex)
			{
				// Shows the failure to the user and then rethrows, so whoever creates the control
				// still sees construction fail.
				AccessoriesGlobal.ShowExceptionMessageBox(ex, "Constructor Fatal Error at " + this.Name, null);
				throw ex;
			}
		
		}
		
		/// <summary>
		/// Outgoing channel to the model; the click handlers below raise it directly, while
		/// ViewToModelFireEvent checks for subscribers first.
		/// </summary>
		public event ViewToModelMessageEventHandler ViewToModelEvent;
		public void ViewToModelFireEvent(ViewToModelEvents_e ev, object[] obj)
		{   
			if(ViewToModelEvent != null)
				ViewToModelEvent(ev, obj);
		}

		/// <summary>
		/// Single entry point for model updates; any exception in a case is rethrown with the event
		/// name in front of its message.
		/// </summary>
		public void RxEventsFromModel(ModelToView_Events_e ev, object[] objArgsArr)
		{
			try
			{
				switch (ev)
				{
					case ModelToView_Events_e.InitPacketSent:

						// The shared init flag makes the reset happen only once: the first
						// InitPacketSent after the flag is set clears the view and lowers the
						// flag, and later ones do nothing until someone sets it again.
						if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlInit.bInitCtrlInterrupt == true)
						{
							ClearControls();
							Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlInit.bInitCtrlInterrupt = false;
						}
						break;

					case ModelToView_Events_e.InterruptEvents:
						byte byNumberOfPorts;
						byte PortEvent;
						byte PviEvent;
						
						// Argument order is fixed by the sender: port count, then two bytes; each
						// is unboxed as a byte, so another boxed type throws here.
						byNumberOfPorts = (byte)objArgsArr[0];
						PortEvent = (byte)objArgsArr[1];
						PviEvent = (byte)objArgsArr[2];


						// Old cells are disposed from last to first before clearing, because
						// disposing a child removes it from the collection and would shift the
						// indexes of a forward loop.
						for (int j = tlp_Port_Event_Cause.Controls.Count - 1; j >= 0; j--)
							tlp_Port_Event_Cause.Controls[j].Dispose();
						tlp_Port_Event_Cause.Controls.Clear();
						// One labelled LED per port, laid out 12 to a row; for example port 13
						// gives row 13/12 = 1 and column 13%12 = 1.
						for (int i=0; i<byNumberOfPorts; i++)
						{
							int row = i / 12;
							int col = i % 12;
							CtrlLabledLed ctrl = new CtrlLabledLed();
							ctrl.Index = i;
							tlp_Port_Event_Cause.Controls.Add(ctrl, col, row);
						}

						break;

					case ModelToView_Events_e.ShadowInterruptMask:

						// Bit i of the mask sets check box i; for example 0x0005 checks boxes 0
						// and 2 and clears the other twelve.
						int iInterruptMaskVal = (int)objArgsArr[0];
						long lBit = 0x01;
						// Runs over bits 0 to 13 inclusive, which matches the fourteen boxes in
						// panelChbMask.
						for (short i=0; i <= 13; i++)
						{
							if ((iInterruptMaskVal & lBit) != 0)
							{
								((CheckBox)panelChbMask.Controls[i]).Checked = true;
							}
							else
							{
								((CheckBox)panelChbMask.Controls[i]).Checked = false;
							}
							lBit = lBit << 1;
						}
						break;
					
					
					case ModelToView_Events_e.SystemStatus:

						// Bits 0 to 13 of the interrupt register each light one system LED; a set
						// bit shows led_on, a clear bit shows led_off.
						System_Status_t SyStatus  = (System_Status_t)objArgsArr[0];
						
						long lBitMask = 0x01;
						
						for (short i=0; i <= 13; i++)
						{
							if ((SyStatus.iInterruptRegister & lBitMask) == 0)
								((PictureBox)panelPbxLed.Controls[i]).Image = led_off.Image;
							else
								((PictureBox)panelPbxLed.Controls[i]).Image = led_on.Image;
							lBitMask = lBitMask << 1;
						}

						// The mask restarts at bit 0 so that bit n of each per-IC status byte
						// belongs to IC n.
						lBitMask = 0x01;
						for (byte IC_Ind=0; IC_Ind < PoEGlobals.tSystemInfo.iNumberOfICs; IC_Ind++)
						{
							// ICs in either of these two states get their label and alarm LEDs
							// refreshed; any other state blanks the slot. Only the PoeManager
							// state leaves the slot enabled, so an IC in ApplicationVersion state
							// is shown greyed.
							if (PoEGlobals.tChipInfo[IC_Ind].eChipState == CHIP_STATE_e.PoeManager ||
								PoEGlobals.tChipInfo[IC_Ind].eChipState == CHIP_STATE_e.ApplicationVersion)
							{
								((Label)panel_lbl_IC.Controls[IC_Ind]).Text = "IC#" + IC_Ind.ToString() + Environment.NewLine +  PoEGlobals.tChipInfo[IC_Ind].sStatus;
								if ((SyStatus.byTemperatureAlarm & (byte)lBitMask) == 0)
									((PictureBox)panelIC_User_Temperature.Controls[IC_Ind]).Image = led_off.Image;
								else
									((PictureBox)panelIC_User_Temperature.Controls[IC_Ind]).Image = led_on.Image;

								if ((SyStatus.byTemperatureDisconnect & (byte)lBitMask) == 0)
									((PictureBox)panelIC_High_Temperature.Controls[IC_Ind]).Image = led_off.Image;
								else
									((PictureBox)panelIC_High_Temperature.Controls[IC_Ind]).Image = led_on.Image;

								if ((SyStatus.byDeviceFail & (byte)lBitMask) == 0)
									((PictureBox)panelIC_Fault.Controls[IC_Ind]).Image = led_off.Image;
								else
									((PictureBox)panelIC_Fault.Controls[IC_Ind]).Image = led_on.Image;

								((PictureBox)panelIC_User_Temperature.Controls[IC_Ind]).Enabled = 
									(PoEGlobals.tChipInfo[IC_Ind].eChipState == CHIP_STATE_e.PoeManager ? true : false);
								((PictureBox)panelIC_High_Temperature.Controls[IC_Ind]).Enabled = 
									(PoEGlobals.tChipInfo[IC_Ind].eChipState == CHIP_STATE_e.PoeManager ? true : false);
								((PictureBox)panelIC_Fault.Controls[IC_Ind]).Enabled = 
									(PoEGlobals.tChipInfo[IC_Ind].eChipState == CHIP_STATE_e.PoeManager ? true : false);
								((Label)panel_lbl_IC.Controls[IC_Ind]).Enabled = 
									(PoEGlobals.tChipInfo[IC_Ind].eChipState == CHIP_STATE_e.PoeManager ? true : false);
							} 
							else
							{
								((Label)panel_lbl_IC.Controls[IC_Ind]).Text = "";
								((PictureBox)panelIC_User_Temperature.Controls[IC_Ind]).Image = null;
								((PictureBox)panelIC_High_Temperature.Controls[IC_Ind]).Image = null;
								((PictureBox)panelIC_Fault.Controls[IC_Ind]).Image = null;
							}
							lBitMask = lBitMask << 1;
						}
						// Once real status has arrived, the IC panels hidden by ClearControls are
						// shown again.
						if (!panelIC_High_Temperature.Visible)
							panelIC_High_Temperature.Visible = true;
						if (!panelIC_User_Temperature.Visible)
							panelIC_User_Temperature.Visible = true;
						if (!panelIC_Fault.Visible)
							panelIC_Fault.Visible = true;
						if (!panel_lbl_IC.Visible)
							panel_lbl_IC.Visible = true;

						break;
					
					
 					case ModelToView_Events_e.SwPinStatus:

						// First argument is a per-port byte array, second a 16-bit system event
						// word; the array needs at least as many entries as there are logical
						// ports.
						byte[] axPortPoolEvent = (byte[])objArgsArr[0];
						UInt16 sSysEvent = (UInt16)objArgsArr[1];

						lBitMask = 0x01;
						// Bits 0 to 13 of the event word drive the fourteen system LEDs, the same
						// layout used for the interrupt register in SystemStatus.
						for (short i=0; i <= 13; i++)
						{
							if (((UInt16)lBitMask & sSysEvent) == 0)
								((PictureBox)panelPbxLed.Controls[i]).Image = led_off.Image;
							else
								((PictureBox)panelPbxLed.Controls[i]).Image = led_on.Image;
							
							lBitMask = lBitMask << 1;
						}

						// Carries on shifting the same mask, so port 0 reads bit 14 and port 1 bit
						// 15. GetControlFromPosition returns null for a cell that InterruptEvents
						// has not yet created, and the cast and property access then throw.
						for (short port_ind = 0; port_ind < PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; port_ind++)
						{
							int row = port_ind / 12;
							int col = port_ind % 12;

							if (((UInt16)lBitMask & sSysEvent) == 0)
								((CtrlLabledLed)tlp_Port_Event_Cause.GetControlFromPosition(col, row)).image = led_off.Image;
							else
								((CtrlLabledLed)tlp_Port_Event_Cause.GetControlFromPosition(col, row)).image = led_on.Image;
							
							lBitMask = lBitMask << 1;
						}
						// Second pass sets each port again from its own byte in the array, nonzero
						// meaning on. Its result is what stays on screen, and an image is only
						// assigned when it differs from the current one.
						for (short port_ind = 0; port_ind < PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; port_ind++)
						{
							int row = port_ind / 12;
							int col = port_ind % 12;

							if (axPortPoolEvent[port_ind] == 0)
							{
								if (((CtrlLabledLed)tlp_Port_Event_Cause.GetControlFromPosition(col, row)).image != led_off.Image)
									((CtrlLabledLed)tlp_Port_Event_Cause.GetControlFromPosition(col, row)).image = led_off.Image;
							}
							else
							{
								if (((CtrlLabledLed)tlp_Port_Event_Cause.GetControlFromPosition(col, row)).image != led_on.Image)
									((CtrlLabledLed)tlp_Port_Event_Cause.GetControlFromPosition(col, row)).image = led_on.Image;
							}
						}
						break;
					
					
					case ModelToView_Events_e.TotalMaxPort:
						break;
					

					// Arguments are unboxed by position, but the loop reads chip state only from
					// PoEGlobals; it updates labels and enabled state and leaves the LED images of
					// active ICs as they are.
					case ModelToView_Events_e.HwVersion:
						byte byHwVerMajor = (byte)objArgsArr[0];
						PoE_Device_Status_t hwStatus = (PoE_Device_Status_t)objArgsArr[1];
						string sHwStatus = (string)objArgsArr[2];
						CHIP_STATE_e SwStatus = (CHIP_STATE_e)objArgsArr[3];
						string sSwStatus = (string)objArgsArr[4];

						for (byte IC_Ind=0; IC_Ind < PoEGlobals.tSystemInfo.iNumberOfICs ; IC_Ind++)
						{
							if (PoEGlobals.tChipInfo[IC_Ind].eChipState == CHIP_STATE_e.PoeManager ||
								PoEGlobals.tChipInfo[IC_Ind].eChipState == CHIP_STATE_e.ApplicationVersion)
							{
								((Label)panel_lbl_IC.Controls[IC_Ind]).Text = "IC#" + IC_Ind.ToString() + Environment.NewLine +  PoEGlobals.tChipInfo[IC_Ind].sStatus;
								bool bState = (PoEGlobals.tChipInfo[IC_Ind].eChipState == CHIP_STATE_e.PoeManager ? true : false);
								((PictureBox)panelIC_User_Temperature.Controls[IC_Ind]).Enabled = bState;
								((PictureBox)panelIC_High_Temperature.Controls[IC_Ind]).Enabled = bState;
								((PictureBox)panelIC_Fault.Controls[IC_Ind]).Enabled = bState;
								((Label)panel_lbl_IC.Controls[IC_Ind]).Enabled = bState;
							} 
							else
							{
								((Label)panel_lbl_IC.Controls[IC_Ind]).Text = "";
								((PictureBox)panelIC_User_Temperature.Controls[IC_Ind]).Image = null;
								((PictureBox)panelIC_High_Temperature.Controls[IC_Ind]).Image = null;
								((PictureBox)panelIC_Fault.Controls[IC_Ind]).Image = null;
							}
						}
						break;

					case ModelToView_Events_e.UpdateDevicesByCapability:
						// All five arguments are unboxed, so each must be of its exact type, even
						// though only three are passed on.
						PoE_PRODUCTS_e eProduct                       = (PoE_PRODUCTS_e)objArgsArr[0];
						PoE_FAMILY_PRODUCTS_e eFamilyProduct          = (PoE_FAMILY_PRODUCTS_e)objArgsArr[1];
						PoE_PRODUCT_IC_BASED_e eProduct_IC_Based      = (PoE_PRODUCT_IC_BASED_e)objArgsArr[2];
						Boolean bFrtm                                 = (Boolean)objArgsArr[3];
						Boolean bIsosPoE                              = (Boolean)objArgsArr[4];

						UpdateViewByProduct(eProduct, eProduct_IC_Based, bFrtm);
						break;
				
					
					// These events are accepted and ignored by this view.
					case ModelToView_Events_e.HotBackupState:
						break;
					case ModelToView_Events_e.PserState:
						break;
					case ModelToView_Events_e.SelPowerBanksState:
						break;
					case ModelToView_Events_e.SelMaxPPoEPowerResult:
						break;
					case ModelToView_Events_e.SelPortPriorityResult:
						break;
					
				}
			}
			catch(Exception ex)
			{
				// Only the message is carried into the new exception, prefixed with the event
				// name, for example "SystemStatus: " followed by the original text.
				throw new Exception(ev.ToString() + ": " + ex.Message);
			}

		}

		/// <summary>
		/// Returns the view to its start-up state. It hides the IC panels and the port grid, turns
		/// off every system LED, unchecks all mask boxes, and sets IC slots from the global IC
		/// count.
		/// </summary>
		private void ClearControls()
		{
			try
			{
				panelIC_High_Temperature.Visible = false;
				panelIC_User_Temperature.Visible = false;
				panelIC_Fault.Visible = false;
				panel_lbl_IC.Visible = false;

				// The foreach casts each child to PictureBox or CheckBox, so every child of these
				// two panels must be of that type.
				foreach (PictureBox ctrl in panelPbxLed.Controls)
					ctrl.Image = led_off.Image;
				chbMaskAll.Checked = false;
				foreach (CheckBox ctrl in panelChbMask.Controls)
					ctrl.Checked = false;

				// Slots below the IC count get a plain "IC#n" caption and off LEDs; for example
				// with 3 ICs, slots 0 to 2 show "IC#0" to "IC#2".
				for (int i=0; i < PoEGlobals.tSystemInfo.iNumberOfICs; i++)
				{
					((Label)panel_lbl_IC.Controls[i]).Text = "IC#" + i.ToString();
					((PictureBox)panelIC_User_Temperature.Controls[i]).Image = led_off.Image;
					((PictureBox)panelIC_High_Temperature.Controls[i]).Image = led_off.Image;
					((PictureBox)panelIC_Fault.Controls[i]).Image = led_off.Image;
				}
				// The remaining slots up to the fixed 12 are blanked with no image; an IC count
				// above 12 would make the earlier loop index past the panel's children.
				for (int i=PoEGlobals.tSystemInfo.iNumberOfICs; i < 12; i++)
				{
					((Label)panel_lbl_IC.Controls[i]).Text = "";
					((PictureBox)panelIC_User_Temperature.Controls[i]).Image = null;
					((PictureBox)panelIC_High_Temperature.Controls[i]).Image = null;
					((PictureBox)panelIC_Fault.Controls[i]).Image = null;
				}
				
				tlp_Port_Event_Cause.Visible = false;
				lbl_Port_Event_Cause.Visible = false;

				// Bit 7 is disabled and relabelled by default; UpdateViewByProduct enables it
				// again and renames it when the product supports port event cause.
				lbl_7.Enabled = false;
				cbxMask7.Enabled = false;
				lblInterruptReg7.Enabled = false;
				pbxSystem7.Enabled = false;

				lblInterruptReg7.Text = "Future use";
								
				// Drops the port cells so the next InterruptEvents rebuilds the grid from scratch.
				tlp_Port_Event_Cause.Controls.Clear();

			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Only the IC-based product type decides the layout; the other two parameters are not read
		/// in this body.
		/// </summary>
		private void UpdateViewByProduct(PoE_PRODUCTS_e eProduct, PoE_PRODUCT_IC_BASED_e eProduct_IC_Based, Boolean VelvonoProduct)
		{
			
			try
			{
				
				switch (eProduct_IC_Based)
				{
					case PoE_PRODUCT_IC_BASED_e.UNIVERSE_GEN2:
						{
							// Both conditions are needed: a UNIVERSE_GEN2 product whose system
							// info reports port event cause support. In that case the port grid,
							// its caption and the bit 7 row become available.
							if (PoEGlobals.tSystemInfo.bSupportPorsEventCause == true)
							{
								tlp_Port_Event_Cause.Visible = true;
								lbl_Port_Event_Cause.Visible = true;

								lbl_7.Enabled = true;
								cbxMask7.Enabled = true;
								lblInterruptReg7.Enabled = true;
								pbxSystem7.Enabled = true;

								lblInterruptReg7.Text = "Port Power Up Denied";
							}
							break;
						}
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Sends an empty argument array; the button it serves is hidden in the designer settings.
		/// </summary>
		private void btnSetInterruptMask_Click(object sender, EventArgs e)
		{
			try
			{
				ViewToModelEvent(ViewToModelEvents_e.SetInterruptMask,  new object[]{});
			}
			catch(Exception ex)
			{
				AccessoriesGlobal.ShowExceptionMessageBox(ex, null, null);
			}
		}
		
		/// <summary>
		/// Requests the current mask from the model with no arguments; its button is also hidden by
		/// default.
		/// </summary>
		private void btnGetInterruptMask_Click(object sender, EventArgs e)
		{
			try
			{
				ViewToModelEvent(ViewToModelEvents_e.GetInterruptMask,  new object[]{});
			}
			catch(Exception ex)
			{
				AccessoriesGlobal.ShowExceptionMessageBox(ex, null, null);
			}
		}

		/// <summary>
		/// Asks the model to read the interrupt events; the nearby caption notes that the read
		/// clears them.
		/// </summary>
		private void btnGetInterrupt_Click(object sender, EventArgs e)
		{
			try
			{
				ViewToModelEvent(ViewToModelEvents_e.GetInterrupt,  new object[]{});
			}
			catch(Exception ex)
			{
				AccessoriesGlobal.ShowExceptionMessageBox(ex, null, null);
			}
		}

		/// <summary>
		/// Shared by all fourteen mask boxes. Each click sends the whole mask rebuilt from every
		/// box, not just the one that changed.
		/// </summary>
		private void chb_SingleInterruptMask_Click(object sender, EventArgs e)
		{
			try
			{
				// The designer gives box n the TabIndex n, so TabIndex serves as the bit number of
				// the clicked box.
				int iIndex = ((CheckBox)sender).TabIndex;
				bool bAddOrDelete = ((CheckBox)sender).Checked;

				int iMask = 0;

				// For example, with boxes 1 and 3 checked, the mask becomes (1<<1)|(1<<3) =
				// 0x000A.
				for (short i=0; i <= 13; i++)
				{
					if (((CheckBox)panelChbMask.Controls[i]).Checked == true)
					{
						iMask = iMask | (0x01 << i);
					}
				}
				// Payload is the mask as UInt16, the clicked bit index and whether that box is now
				// checked, in that order.
				ViewToModelEvent(ViewToModelEvents_e.SetInterruptMask,  new object[]{(UInt16)iMask, iIndex, bAddOrDelete});
			}
			catch(Exception ex)
			{
				AccessoriesGlobal.ShowExceptionMessageBox(ex, null, null);
			}
		}

		
		
		/// <summary>
		/// Sends all bits set (0xFFFF) or none, with index 16 as a marker that lies outside the 0
		/// to 13 range used for single boxes. The single boxes are not changed here.
		/// </summary>
		private void chbMaskAll_Click(object sender, EventArgs e)
		{
			try
			{
				bool bAddOrDelete = ((CheckBox)sender).Checked;
				UInt16 iMask = 0;

				if (chbMaskAll.Checked == true) iMask = 0xffff;

				ViewToModelEvent(ViewToModelEvents_e.SetInterruptMask,  new object[]{iMask, 16, bAddOrDelete});
			}
			catch(Exception ex)
			{
				AccessoriesGlobal.ShowExceptionMessageBox(ex, null, null);
			}
		}

		private void panelPPL_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
	
		}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a true disposing call releases the designer container; the base class handles
			// the child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlInterruptPOH));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label433 = new System.Windows.Forms.Label();
			this.panelPPL = new System.Windows.Forms.Panel();
			this.panel_Hw_IRQ = new System.Windows.Forms.Panel();
			this.lbl_0 = new System.Windows.Forms.Label();
			this.lbl_1 = new System.Windows.Forms.Label();
			this.lbl_2 = new System.Windows.Forms.Label();
			this.lbl_3 = new System.Windows.Forms.Label();
			this.lbl_4 = new System.Windows.Forms.Label();
			this.lbl_5 = new System.Windows.Forms.Label();
			this.lbl_6 = new System.Windows.Forms.Label();
			this.lbl_7 = new System.Windows.Forms.Label();
			this.lbl_8 = new System.Windows.Forms.Label();
			this.lbl_9 = new System.Windows.Forms.Label();
			this.lbl_10 = new System.Windows.Forms.Label();
			this.lbl_11 = new System.Windows.Forms.Label();
			this.lbl_12 = new System.Windows.Forms.Label();
			this.lbl_13 = new System.Windows.Forms.Label();
			this.lbl_Port_Event_Cause = new System.Windows.Forms.Label();
			this.tlp_Port_Event_Cause = new System.Windows.Forms.TableLayoutPanel();
			this.label81 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label82 = new System.Windows.Forms.Label();
			this.label83 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.chbMaskAll = new System.Windows.Forms.CheckBox();
			this.panel_lbl_IC = new System.Windows.Forms.Panel();
			this.lbxIC0 = new System.Windows.Forms.Label();
			this.lbxIC1 = new System.Windows.Forms.Label();
			this.lbxIC2 = new System.Windows.Forms.Label();
			this.lbxIC3 = new System.Windows.Forms.Label();
			this.lbxIC4 = new System.Windows.Forms.Label();
			this.lbxIC5 = new System.Windows.Forms.Label();
			this.lbxIC6 = new System.Windows.Forms.Label();
			this.lbxIC7 = new System.Windows.Forms.Label();
			this.lbxIC8 = new System.Windows.Forms.Label();
			this.lbxIC9 = new System.Windows.Forms.Label();
			this.lbxIC10 = new System.Windows.Forms.Label();
			this.lbxIC11 = new System.Windows.Forms.Label();
			this.panelIC_Fault = new System.Windows.Forms.Panel();
			this.pbxICFault0 = new System.Windows.Forms.PictureBox();
			this.pbxICFault1 = new System.Windows.Forms.PictureBox();
			this.pbxICFault2 = new System.Windows.Forms.PictureBox();
			this.pbxICFault3 = new System.Windows.Forms.PictureBox();
			this.pbxICFault4 = new System.Windows.Forms.PictureBox();
			this.pbxICFault5 = new System.Windows.Forms.PictureBox();
			this.pbxICFault6 = new System.Windows.Forms.PictureBox();
			this.pbxICFault7 = new System.Windows.Forms.PictureBox();
			this.pbxICFault8 = new System.Windows.Forms.PictureBox();
			this.pbxICFault9 = new System.Windows.Forms.PictureBox();
			this.pbxICFault10 = new System.Windows.Forms.PictureBox();
			this.pbxICFault11 = new System.Windows.Forms.PictureBox();
			this.panelIC_User_Temperature = new System.Windows.Forms.Panel();
			this.pbxUserTemp0 = new System.Windows.Forms.PictureBox();
			this.pbxUserTemp1 = new System.Windows.Forms.PictureBox();
			this.pbxUserTemp2 = new System.Windows.Forms.PictureBox();
			this.pbxUserTemp3 = new System.Windows.Forms.PictureBox();
			this.pbxUserTemp4 = new System.Windows.Forms.PictureBox();
			this.pbxUserTemp5 = new System.Windows.Forms.PictureBox();
			this.pbxUserTemp6 = new System.Windows.Forms.PictureBox();
			this.pbxUserTemp7 = new System.Windows.Forms.PictureBox();
			this.pbxUserTemp8 = new System.Windows.Forms.PictureBox();
			this.pbxUserTemp9 = new System.Windows.Forms.PictureBox();
			this.pbxUserTemp10 = new System.Windows.Forms.PictureBox();
			this.pbxUserTemp11 = new System.Windows.Forms.PictureBox();
			this.panelIC_High_Temperature = new System.Windows.Forms.Panel();
			this.pbxHighTemp0 = new System.Windows.Forms.PictureBox();
			this.pbxHighTemp1 = new System.Windows.Forms.PictureBox();
			this.pbxHighTemp2 = new System.Windows.Forms.PictureBox();
			this.pbxHighTemp3 = new System.Windows.Forms.PictureBox();
			this.pbxHighTemp4 = new System.Windows.Forms.PictureBox();
			this.pbxHighTemp5 = new System.Windows.Forms.PictureBox();
			this.pbxHighTemp6 = new System.Windows.Forms.PictureBox();
			this.pbxHighTemp7 = new System.Windows.Forms.PictureBox();
			this.pbxHighTemp8 = new System.Windows.Forms.PictureBox();
			this.pbxHighTemp9 = new System.Windows.Forms.PictureBox();
			this.pbxHighTemp10 = new System.Windows.Forms.PictureBox();
			this.pbxHighTemp11 = new System.Windows.Forms.PictureBox();
			this.panelLableInterruptReg = new System.Windows.Forms.Panel();
			this.lblInterruptReg0 = new System.Windows.Forms.Label();
			this.lblInterruptReg1 = new System.Windows.Forms.Label();
			this.lblInterruptReg2 = new System.Windows.Forms.Label();
			this.lblInterruptReg3 = new System.Windows.Forms.Label();
			this.lblInterruptReg4 = new System.Windows.Forms.Label();
			this.lblInterruptReg5 = new System.Windows.Forms.Label();
			this.lblInterruptReg6 = new System.Windows.Forms.Label();
			this.lblInterruptReg7 = new System.Windows.Forms.Label();
			this.lblInterruptReg8 = new System.Windows.Forms.Label();
			this.lblInterruptReg9 = new System.Windows.Forms.Label();
			this.lblInterruptReg10 = new System.Windows.Forms.Label();
			this.lblInterruptReg11 = new System.Windows.Forms.Label();
			this.lblInterruptReg12 = new System.Windows.Forms.Label();
			this.lblInterruptReg13 = new System.Windows.Forms.Label();
			this.panelPbxLed = new System.Windows.Forms.Panel();
			this.pbxSystem0 = new System.Windows.Forms.PictureBox();
			this.pbxSystem1 = new System.Windows.Forms.PictureBox();
			this.pbxSystem2 = new System.Windows.Forms.PictureBox();
			this.pbxSystem3 = new System.Windows.Forms.PictureBox();
			this.pbxSystem4 = new System.Windows.Forms.PictureBox();
			this.pbxSystem5 = new System.Windows.Forms.PictureBox();
			this.pbxSystem6 = new System.Windows.Forms.PictureBox();
			this.pbxSystem7 = new System.Windows.Forms.PictureBox();
			this.pbxSystem8 = new System.Windows.Forms.PictureBox();
			this.pbxSystem9 = new System.Windows.Forms.PictureBox();
			this.pbxSystem10 = new System.Windows.Forms.PictureBox();
			this.pbxSystem11 = new System.Windows.Forms.PictureBox();
			this.pbxSystem12 = new System.Windows.Forms.PictureBox();
			this.pbxSystem13 = new System.Windows.Forms.PictureBox();
			this.panelChbMask = new System.Windows.Forms.Panel();
			this.cbxMask0 = new System.Windows.Forms.CheckBox();
			this.cbxMask1 = new System.Windows.Forms.CheckBox();
			this.cbxMask2 = new System.Windows.Forms.CheckBox();
			this.cbxMask3 = new System.Windows.Forms.CheckBox();
			this.cbxMask4 = new System.Windows.Forms.CheckBox();
			this.cbxMask5 = new System.Windows.Forms.CheckBox();
			this.cbxMask6 = new System.Windows.Forms.CheckBox();
			this.cbxMask7 = new System.Windows.Forms.CheckBox();
			this.cbxMask8 = new System.Windows.Forms.CheckBox();
			this.cbxMask9 = new System.Windows.Forms.CheckBox();
			this.cbxMask10 = new System.Windows.Forms.CheckBox();
			this.cbxMask11 = new System.Windows.Forms.CheckBox();
			this.cbxMask12 = new System.Windows.Forms.CheckBox();
			this.cbxMask13 = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label79 = new System.Windows.Forms.Label();
			this.btnGetInterruptMask = new System.Windows.Forms.Button();
			this.btnSetMask = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.btnGetInterrupt = new System.Windows.Forms.Button();
			this.label105 = new System.Windows.Forms.Label();
			this.tableLayoutPanel1.SuspendLayout();
			this.panelPPL.SuspendLayout();
			this.panel_Hw_IRQ.SuspendLayout();
			this.panel_lbl_IC.SuspendLayout();
			this.panelIC_Fault.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault11)).BeginInit();
			this.panelIC_User_Temperature.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp11)).BeginInit();
			this.panelIC_High_Temperature.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp11)).BeginInit();
			this.panelLableInterruptReg.SuspendLayout();
			this.panelPbxLed.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem13)).BeginInit();
			this.panelChbMask.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.label433, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.panelPPL, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(921, 601);
			this.tableLayoutPanel1.TabIndex = 697;
			// 
			// label433
			// 
			this.label433.AutoSize = true;
			this.label433.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label433.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label433.ForeColor = System.Drawing.Color.Blue;
			this.label433.Location = new System.Drawing.Point(3, 0);
			this.label433.Name = "label433";
			this.label433.Size = new System.Drawing.Size(915, 42);
			this.label433.TabIndex = 603;
			this.label433.Text = "Interrupts";
			this.label433.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelPPL
			// 
			this.panelPPL.Controls.Add(this.panel_Hw_IRQ);
			this.panelPPL.Controls.Add(this.lbl_Port_Event_Cause);
			this.panelPPL.Controls.Add(this.tlp_Port_Event_Cause);
			this.panelPPL.Controls.Add(this.label81);
			this.panelPPL.Controls.Add(this.label3);
			this.panelPPL.Controls.Add(this.label82);
			this.panelPPL.Controls.Add(this.label83);
			this.panelPPL.Controls.Add(this.label2);
			this.panelPPL.Controls.Add(this.chbMaskAll);
			this.panelPPL.Controls.Add(this.panel_lbl_IC);
			this.panelPPL.Controls.Add(this.panelIC_Fault);
			this.panelPPL.Controls.Add(this.panelIC_User_Temperature);
			this.panelPPL.Controls.Add(this.panelIC_High_Temperature);
			this.panelPPL.Controls.Add(this.panelLableInterruptReg);
			this.panelPPL.Controls.Add(this.panelPbxLed);
			this.panelPPL.Controls.Add(this.panelChbMask);
			this.panelPPL.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPPL.Location = new System.Drawing.Point(3, 45);
			this.panelPPL.Name = "panelPPL";
			this.panelPPL.Size = new System.Drawing.Size(915, 474);
			this.panelPPL.TabIndex = 692;
			// 
			// panel_Hw_IRQ
			// 
			this.panel_Hw_IRQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_Hw_IRQ.Controls.Add(this.lbl_0);
			this.panel_Hw_IRQ.Controls.Add(this.lbl_1);
			this.panel_Hw_IRQ.Controls.Add(this.lbl_2);
			this.panel_Hw_IRQ.Controls.Add(this.lbl_3);
			this.panel_Hw_IRQ.Controls.Add(this.lbl_4);
			this.panel_Hw_IRQ.Controls.Add(this.lbl_5);
			this.panel_Hw_IRQ.Controls.Add(this.lbl_6);
			this.panel_Hw_IRQ.Controls.Add(this.lbl_7);
			this.panel_Hw_IRQ.Controls.Add(this.lbl_8);
			this.panel_Hw_IRQ.Controls.Add(this.lbl_9);
			this.panel_Hw_IRQ.Controls.Add(this.lbl_10);
			this.panel_Hw_IRQ.Controls.Add(this.lbl_11);
			this.panel_Hw_IRQ.Controls.Add(this.lbl_12);
			this.panel_Hw_IRQ.Controls.Add(this.lbl_13);
			this.panel_Hw_IRQ.Location = new System.Drawing.Point(14, 62);
			this.panel_Hw_IRQ.Name = "panel_Hw_IRQ";
			this.panel_Hw_IRQ.Size = new System.Drawing.Size(46, 361);
			this.panel_Hw_IRQ.TabIndex = 371;
			// 
			// lbl_0
			// 
			this.lbl_0.AutoSize = true;
			this.lbl_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbl_0.Location = new System.Drawing.Point(13, 9);
			this.lbl_0.Name = "lbl_0";
			this.lbl_0.Size = new System.Drawing.Size(14, 15);
			this.lbl_0.TabIndex = 283;
			this.lbl_0.Text = "0";
			this.lbl_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_1
			// 
			this.lbl_1.AutoSize = true;
			this.lbl_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbl_1.Location = new System.Drawing.Point(12, 34);
			this.lbl_1.Name = "lbl_1";
			this.lbl_1.Size = new System.Drawing.Size(14, 15);
			this.lbl_1.TabIndex = 271;
			this.lbl_1.Text = "1";
			this.lbl_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_2
			// 
			this.lbl_2.AutoSize = true;
			this.lbl_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbl_2.Location = new System.Drawing.Point(13, 59);
			this.lbl_2.Name = "lbl_2";
			this.lbl_2.Size = new System.Drawing.Size(14, 15);
			this.lbl_2.TabIndex = 272;
			this.lbl_2.Text = "2";
			this.lbl_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_3
			// 
			this.lbl_3.AutoSize = true;
			this.lbl_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbl_3.Location = new System.Drawing.Point(13, 84);
			this.lbl_3.Name = "lbl_3";
			this.lbl_3.Size = new System.Drawing.Size(14, 15);
			this.lbl_3.TabIndex = 273;
			this.lbl_3.Text = "3";
			this.lbl_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_4
			// 
			this.lbl_4.AutoSize = true;
			this.lbl_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbl_4.Location = new System.Drawing.Point(13, 109);
			this.lbl_4.Name = "lbl_4";
			this.lbl_4.Size = new System.Drawing.Size(14, 15);
			this.lbl_4.TabIndex = 274;
			this.lbl_4.Text = "4";
			this.lbl_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_5
			// 
			this.lbl_5.AutoSize = true;
			this.lbl_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbl_5.Location = new System.Drawing.Point(13, 134);
			this.lbl_5.Name = "lbl_5";
			this.lbl_5.Size = new System.Drawing.Size(14, 15);
			this.lbl_5.TabIndex = 275;
			this.lbl_5.Text = "5";
			this.lbl_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_6
			// 
			this.lbl_6.AutoSize = true;
			this.lbl_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbl_6.Location = new System.Drawing.Point(13, 159);
			this.lbl_6.Name = "lbl_6";
			this.lbl_6.Size = new System.Drawing.Size(14, 15);
			this.lbl_6.TabIndex = 276;
			this.lbl_6.Text = "6";
			this.lbl_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_7
			// 
			this.lbl_7.AutoSize = true;
			this.lbl_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbl_7.Location = new System.Drawing.Point(12, 184);
			this.lbl_7.Name = "lbl_7";
			this.lbl_7.Size = new System.Drawing.Size(14, 15);
			this.lbl_7.TabIndex = 369;
			this.lbl_7.Text = "7";
			this.lbl_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_8
			// 
			this.lbl_8.AutoSize = true;
			this.lbl_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbl_8.Location = new System.Drawing.Point(13, 209);
			this.lbl_8.Name = "lbl_8";
			this.lbl_8.Size = new System.Drawing.Size(14, 15);
			this.lbl_8.TabIndex = 278;
			this.lbl_8.Text = "8";
			this.lbl_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_9
			// 
			this.lbl_9.AutoSize = true;
			this.lbl_9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbl_9.Location = new System.Drawing.Point(13, 234);
			this.lbl_9.Name = "lbl_9";
			this.lbl_9.Size = new System.Drawing.Size(14, 15);
			this.lbl_9.TabIndex = 279;
			this.lbl_9.Text = "9";
			this.lbl_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_10
			// 
			this.lbl_10.AutoSize = true;
			this.lbl_10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbl_10.Location = new System.Drawing.Point(13, 259);
			this.lbl_10.Name = "lbl_10";
			this.lbl_10.Size = new System.Drawing.Size(21, 15);
			this.lbl_10.TabIndex = 280;
			this.lbl_10.Text = "10";
			this.lbl_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_11
			// 
			this.lbl_11.AutoSize = true;
			this.lbl_11.Enabled = false;
			this.lbl_11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbl_11.Location = new System.Drawing.Point(13, 284);
			this.lbl_11.Name = "lbl_11";
			this.lbl_11.Size = new System.Drawing.Size(21, 15);
			this.lbl_11.TabIndex = 370;
			this.lbl_11.Text = "11";
			this.lbl_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_12
			// 
			this.lbl_12.AutoSize = true;
			this.lbl_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbl_12.Location = new System.Drawing.Point(13, 309);
			this.lbl_12.Name = "lbl_12";
			this.lbl_12.Size = new System.Drawing.Size(21, 15);
			this.lbl_12.TabIndex = 281;
			this.lbl_12.Text = "12";
			this.lbl_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_13
			// 
			this.lbl_13.AutoSize = true;
			this.lbl_13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbl_13.Location = new System.Drawing.Point(13, 334);
			this.lbl_13.Name = "lbl_13";
			this.lbl_13.Size = new System.Drawing.Size(21, 15);
			this.lbl_13.TabIndex = 282;
			this.lbl_13.Text = "13";
			this.lbl_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_Port_Event_Cause
			// 
			this.lbl_Port_Event_Cause.AutoSize = true;
			this.lbl_Port_Event_Cause.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbl_Port_Event_Cause.Location = new System.Drawing.Point(313, 35);
			this.lbl_Port_Event_Cause.Name = "lbl_Port_Event_Cause";
			this.lbl_Port_Event_Cause.Size = new System.Drawing.Size(113, 15);
			this.lbl_Port_Event_Cause.TabIndex = 368;
			this.lbl_Port_Event_Cause.Text = "Port cause event";
			this.lbl_Port_Event_Cause.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tlp_Port_Event_Cause
			// 
			this.tlp_Port_Event_Cause.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tlp_Port_Event_Cause.ColumnCount = 12;
			this.tlp_Port_Event_Cause.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tlp_Port_Event_Cause.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tlp_Port_Event_Cause.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tlp_Port_Event_Cause.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tlp_Port_Event_Cause.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tlp_Port_Event_Cause.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tlp_Port_Event_Cause.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tlp_Port_Event_Cause.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tlp_Port_Event_Cause.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tlp_Port_Event_Cause.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tlp_Port_Event_Cause.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tlp_Port_Event_Cause.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
			this.tlp_Port_Event_Cause.Location = new System.Drawing.Point(313, 62);
			this.tlp_Port_Event_Cause.Margin = new System.Windows.Forms.Padding(0);
			this.tlp_Port_Event_Cause.Name = "tlp_Port_Event_Cause";
			this.tlp_Port_Event_Cause.RowCount = 4;
			this.tlp_Port_Event_Cause.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlp_Port_Event_Cause.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlp_Port_Event_Cause.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlp_Port_Event_Cause.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tlp_Port_Event_Cause.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlp_Port_Event_Cause.Size = new System.Drawing.Size(494, 120);
			this.tlp_Port_Event_Cause.TabIndex = 367;
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label81.Location = new System.Drawing.Point(20, 20);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(31, 30);
			this.label81.TabIndex = 284;
			this.label81.Text = "HW\r\nIRQ";
			this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label3.Location = new System.Drawing.Point(59, 35);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 15);
			this.label3.TabIndex = 365;
			this.label3.Text = "Mask";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label82.Location = new System.Drawing.Point(152, 20);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(61, 30);
			this.label82.TabIndex = 285;
			this.label82.Text = "Interrupt\r\nEvent";
			this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label83.Location = new System.Drawing.Point(250, 35);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(53, 15);
			this.label83.TabIndex = 286;
			this.label83.Text = "System";
			this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 430);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(37, 13);
			this.label2.TabIndex = 364;
			this.label2.Text = "Set All";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// chbMaskAll
			// 
			this.chbMaskAll.AutoSize = true;
			this.chbMaskAll.Location = new System.Drawing.Point(74, 430);
			this.chbMaskAll.Name = "chbMaskAll";
			this.chbMaskAll.Size = new System.Drawing.Size(15, 14);
			this.chbMaskAll.TabIndex = 16;
			this.chbMaskAll.Click += new System.EventHandler(this.chbMaskAll_Click);
			// 
			// panel_lbl_IC
			// 
			this.panel_lbl_IC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_lbl_IC.Controls.Add(this.lbxIC0);
			this.panel_lbl_IC.Controls.Add(this.lbxIC1);
			this.panel_lbl_IC.Controls.Add(this.lbxIC2);
			this.panel_lbl_IC.Controls.Add(this.lbxIC3);
			this.panel_lbl_IC.Controls.Add(this.lbxIC4);
			this.panel_lbl_IC.Controls.Add(this.lbxIC5);
			this.panel_lbl_IC.Controls.Add(this.lbxIC6);
			this.panel_lbl_IC.Controls.Add(this.lbxIC7);
			this.panel_lbl_IC.Controls.Add(this.lbxIC8);
			this.panel_lbl_IC.Controls.Add(this.lbxIC9);
			this.panel_lbl_IC.Controls.Add(this.lbxIC10);
			this.panel_lbl_IC.Controls.Add(this.lbxIC11);
			this.panel_lbl_IC.Location = new System.Drawing.Point(313, 236);
			this.panel_lbl_IC.Name = "panel_lbl_IC";
			this.panel_lbl_IC.Size = new System.Drawing.Size(490, 36);
			this.panel_lbl_IC.TabIndex = 361;
			this.panel_lbl_IC.Visible = false;
			// 
			// lbxIC0
			// 
			this.lbxIC0.AutoSize = true;
			this.lbxIC0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbxIC0.Location = new System.Drawing.Point(12, 4);
			this.lbxIC0.Name = "lbxIC0";
			this.lbxIC0.Size = new System.Drawing.Size(22, 26);
			this.lbxIC0.TabIndex = 328;
			this.lbxIC0.Text = "IC\r\n#0";
			this.lbxIC0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbxIC1
			// 
			this.lbxIC1.AutoSize = true;
			this.lbxIC1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbxIC1.Location = new System.Drawing.Point(52, 4);
			this.lbxIC1.Name = "lbxIC1";
			this.lbxIC1.Size = new System.Drawing.Size(22, 26);
			this.lbxIC1.TabIndex = 329;
			this.lbxIC1.Text = "IC\r\n#1";
			this.lbxIC1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbxIC2
			// 
			this.lbxIC2.AutoSize = true;
			this.lbxIC2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbxIC2.Location = new System.Drawing.Point(92, 4);
			this.lbxIC2.Name = "lbxIC2";
			this.lbxIC2.Size = new System.Drawing.Size(22, 26);
			this.lbxIC2.TabIndex = 313;
			this.lbxIC2.Text = "IC\r\n#2";
			this.lbxIC2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbxIC3
			// 
			this.lbxIC3.AutoSize = true;
			this.lbxIC3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbxIC3.Location = new System.Drawing.Point(132, 4);
			this.lbxIC3.Name = "lbxIC3";
			this.lbxIC3.Size = new System.Drawing.Size(22, 26);
			this.lbxIC3.TabIndex = 314;
			this.lbxIC3.Text = "IC\r\n#3";
			this.lbxIC3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbxIC4
			// 
			this.lbxIC4.AutoSize = true;
			this.lbxIC4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbxIC4.Location = new System.Drawing.Point(172, 4);
			this.lbxIC4.Name = "lbxIC4";
			this.lbxIC4.Size = new System.Drawing.Size(22, 26);
			this.lbxIC4.TabIndex = 315;
			this.lbxIC4.Text = "IC\r\n#4";
			this.lbxIC4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbxIC5
			// 
			this.lbxIC5.AutoSize = true;
			this.lbxIC5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbxIC5.Location = new System.Drawing.Point(212, 4);
			this.lbxIC5.Name = "lbxIC5";
			this.lbxIC5.Size = new System.Drawing.Size(22, 26);
			this.lbxIC5.TabIndex = 316;
			this.lbxIC5.Text = "IC\r\n#5";
			this.lbxIC5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbxIC6
			// 
			this.lbxIC6.AutoSize = true;
			this.lbxIC6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbxIC6.Location = new System.Drawing.Point(252, 4);
			this.lbxIC6.Name = "lbxIC6";
			this.lbxIC6.Size = new System.Drawing.Size(22, 26);
			this.lbxIC6.TabIndex = 317;
			this.lbxIC6.Text = "IC\r\n#6";
			this.lbxIC6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbxIC7
			// 
			this.lbxIC7.AutoSize = true;
			this.lbxIC7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbxIC7.Location = new System.Drawing.Point(292, 4);
			this.lbxIC7.Name = "lbxIC7";
			this.lbxIC7.Size = new System.Drawing.Size(22, 26);
			this.lbxIC7.TabIndex = 318;
			this.lbxIC7.Text = "IC\r\n#7";
			this.lbxIC7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbxIC8
			// 
			this.lbxIC8.AutoSize = true;
			this.lbxIC8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbxIC8.Location = new System.Drawing.Point(332, 5);
			this.lbxIC8.Name = "lbxIC8";
			this.lbxIC8.Size = new System.Drawing.Size(22, 26);
			this.lbxIC8.TabIndex = 330;
			this.lbxIC8.Text = "IC\r\n#8";
			this.lbxIC8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbxIC9
			// 
			this.lbxIC9.AutoSize = true;
			this.lbxIC9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbxIC9.Location = new System.Drawing.Point(372, 5);
			this.lbxIC9.Name = "lbxIC9";
			this.lbxIC9.Size = new System.Drawing.Size(22, 26);
			this.lbxIC9.TabIndex = 331;
			this.lbxIC9.Text = "IC\r\n#9";
			this.lbxIC9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbxIC10
			// 
			this.lbxIC10.AutoSize = true;
			this.lbxIC10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbxIC10.Location = new System.Drawing.Point(408, 5);
			this.lbxIC10.Name = "lbxIC10";
			this.lbxIC10.Size = new System.Drawing.Size(29, 26);
			this.lbxIC10.TabIndex = 332;
			this.lbxIC10.Text = "IC\r\n#10";
			this.lbxIC10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbxIC11
			// 
			this.lbxIC11.AutoSize = true;
			this.lbxIC11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lbxIC11.Location = new System.Drawing.Point(448, 5);
			this.lbxIC11.Name = "lbxIC11";
			this.lbxIC11.Size = new System.Drawing.Size(29, 26);
			this.lbxIC11.TabIndex = 333;
			this.lbxIC11.Text = "IC\r\n#11";
			this.lbxIC11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelIC_Fault
			// 
			this.panelIC_Fault.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelIC_Fault.Controls.Add(this.pbxICFault0);
			this.panelIC_Fault.Controls.Add(this.pbxICFault1);
			this.panelIC_Fault.Controls.Add(this.pbxICFault2);
			this.panelIC_Fault.Controls.Add(this.pbxICFault3);
			this.panelIC_Fault.Controls.Add(this.pbxICFault4);
			this.panelIC_Fault.Controls.Add(this.pbxICFault5);
			this.panelIC_Fault.Controls.Add(this.pbxICFault6);
			this.panelIC_Fault.Controls.Add(this.pbxICFault7);
			this.panelIC_Fault.Controls.Add(this.pbxICFault8);
			this.panelIC_Fault.Controls.Add(this.pbxICFault9);
			this.panelIC_Fault.Controls.Add(this.pbxICFault10);
			this.panelIC_Fault.Controls.Add(this.pbxICFault11);
			this.panelIC_Fault.Location = new System.Drawing.Point(313, 319);
			this.panelIC_Fault.Margin = new System.Windows.Forms.Padding(0);
			this.panelIC_Fault.Name = "panelIC_Fault";
			this.panelIC_Fault.Size = new System.Drawing.Size(490, 26);
			this.panelIC_Fault.TabIndex = 356;
			this.panelIC_Fault.Visible = false;
			// 
			// pbxICFault0
			// 
			this.pbxICFault0.Image = ((System.Drawing.Image)(resources.GetObject("pbxICFault0.Image")));
			this.pbxICFault0.Location = new System.Drawing.Point(15, 2);
			this.pbxICFault0.Name = "pbxICFault0";
			this.pbxICFault0.Size = new System.Drawing.Size(20, 22);
			this.pbxICFault0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxICFault0.TabIndex = 324;
			this.pbxICFault0.TabStop = false;
			// 
			// pbxICFault1
			// 
			this.pbxICFault1.Image = ((System.Drawing.Image)(resources.GetObject("pbxICFault1.Image")));
			this.pbxICFault1.Location = new System.Drawing.Point(55, 2);
			this.pbxICFault1.Name = "pbxICFault1";
			this.pbxICFault1.Size = new System.Drawing.Size(20, 22);
			this.pbxICFault1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxICFault1.TabIndex = 332;
			this.pbxICFault1.TabStop = false;
			// 
			// pbxICFault2
			// 
			this.pbxICFault2.Image = ((System.Drawing.Image)(resources.GetObject("pbxICFault2.Image")));
			this.pbxICFault2.Location = new System.Drawing.Point(95, 2);
			this.pbxICFault2.Name = "pbxICFault2";
			this.pbxICFault2.Size = new System.Drawing.Size(20, 22);
			this.pbxICFault2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxICFault2.TabIndex = 335;
			this.pbxICFault2.TabStop = false;
			// 
			// pbxICFault3
			// 
			this.pbxICFault3.Image = ((System.Drawing.Image)(resources.GetObject("pbxICFault3.Image")));
			this.pbxICFault3.Location = new System.Drawing.Point(135, 2);
			this.pbxICFault3.Name = "pbxICFault3";
			this.pbxICFault3.Size = new System.Drawing.Size(20, 22);
			this.pbxICFault3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxICFault3.TabIndex = 338;
			this.pbxICFault3.TabStop = false;
			// 
			// pbxICFault4
			// 
			this.pbxICFault4.Image = ((System.Drawing.Image)(resources.GetObject("pbxICFault4.Image")));
			this.pbxICFault4.Location = new System.Drawing.Point(175, 2);
			this.pbxICFault4.Name = "pbxICFault4";
			this.pbxICFault4.Size = new System.Drawing.Size(20, 22);
			this.pbxICFault4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxICFault4.TabIndex = 341;
			this.pbxICFault4.TabStop = false;
			// 
			// pbxICFault5
			// 
			this.pbxICFault5.Image = ((System.Drawing.Image)(resources.GetObject("pbxICFault5.Image")));
			this.pbxICFault5.Location = new System.Drawing.Point(215, 2);
			this.pbxICFault5.Name = "pbxICFault5";
			this.pbxICFault5.Size = new System.Drawing.Size(20, 22);
			this.pbxICFault5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxICFault5.TabIndex = 344;
			this.pbxICFault5.TabStop = false;
			// 
			// pbxICFault6
			// 
			this.pbxICFault6.Image = ((System.Drawing.Image)(resources.GetObject("pbxICFault6.Image")));
			this.pbxICFault6.Location = new System.Drawing.Point(255, 2);
			this.pbxICFault6.Name = "pbxICFault6";
			this.pbxICFault6.Size = new System.Drawing.Size(20, 22);
			this.pbxICFault6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxICFault6.TabIndex = 347;
			this.pbxICFault6.TabStop = false;
			// 
			// pbxICFault7
			// 
			this.pbxICFault7.Image = ((System.Drawing.Image)(resources.GetObject("pbxICFault7.Image")));
			this.pbxICFault7.Location = new System.Drawing.Point(295, 2);
			this.pbxICFault7.Name = "pbxICFault7";
			this.pbxICFault7.Size = new System.Drawing.Size(20, 22);
			this.pbxICFault7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxICFault7.TabIndex = 327;
			this.pbxICFault7.TabStop = false;
			// 
			// pbxICFault8
			// 
			this.pbxICFault8.Image = ((System.Drawing.Image)(resources.GetObject("pbxICFault8.Image")));
			this.pbxICFault8.Location = new System.Drawing.Point(335, 2);
			this.pbxICFault8.Name = "pbxICFault8";
			this.pbxICFault8.Size = new System.Drawing.Size(20, 22);
			this.pbxICFault8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxICFault8.TabIndex = 349;
			this.pbxICFault8.TabStop = false;
			// 
			// pbxICFault9
			// 
			this.pbxICFault9.Image = ((System.Drawing.Image)(resources.GetObject("pbxICFault9.Image")));
			this.pbxICFault9.Location = new System.Drawing.Point(375, 2);
			this.pbxICFault9.Name = "pbxICFault9";
			this.pbxICFault9.Size = new System.Drawing.Size(20, 22);
			this.pbxICFault9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxICFault9.TabIndex = 350;
			this.pbxICFault9.TabStop = false;
			// 
			// pbxICFault10
			// 
			this.pbxICFault10.Image = ((System.Drawing.Image)(resources.GetObject("pbxICFault10.Image")));
			this.pbxICFault10.Location = new System.Drawing.Point(415, 2);
			this.pbxICFault10.Name = "pbxICFault10";
			this.pbxICFault10.Size = new System.Drawing.Size(20, 22);
			this.pbxICFault10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxICFault10.TabIndex = 351;
			this.pbxICFault10.TabStop = false;
			// 
			// pbxICFault11
			// 
			this.pbxICFault11.Image = ((System.Drawing.Image)(resources.GetObject("pbxICFault11.Image")));
			this.pbxICFault11.Location = new System.Drawing.Point(455, 2);
			this.pbxICFault11.Name = "pbxICFault11";
			this.pbxICFault11.Size = new System.Drawing.Size(20, 22);
			this.pbxICFault11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxICFault11.TabIndex = 348;
			this.pbxICFault11.TabStop = false;
			// 
			// panelIC_User_Temperature
			// 
			this.panelIC_User_Temperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelIC_User_Temperature.Controls.Add(this.pbxUserTemp0);
			this.panelIC_User_Temperature.Controls.Add(this.pbxUserTemp1);
			this.panelIC_User_Temperature.Controls.Add(this.pbxUserTemp2);
			this.panelIC_User_Temperature.Controls.Add(this.pbxUserTemp3);
			this.panelIC_User_Temperature.Controls.Add(this.pbxUserTemp4);
			this.panelIC_User_Temperature.Controls.Add(this.pbxUserTemp5);
			this.panelIC_User_Temperature.Controls.Add(this.pbxUserTemp6);
			this.panelIC_User_Temperature.Controls.Add(this.pbxUserTemp7);
			this.panelIC_User_Temperature.Controls.Add(this.pbxUserTemp8);
			this.panelIC_User_Temperature.Controls.Add(this.pbxUserTemp9);
			this.panelIC_User_Temperature.Controls.Add(this.pbxUserTemp10);
			this.panelIC_User_Temperature.Controls.Add(this.pbxUserTemp11);
			this.panelIC_User_Temperature.Location = new System.Drawing.Point(313, 295);
			this.panelIC_User_Temperature.Margin = new System.Windows.Forms.Padding(0);
			this.panelIC_User_Temperature.Name = "panelIC_User_Temperature";
			this.panelIC_User_Temperature.Size = new System.Drawing.Size(490, 26);
			this.panelIC_User_Temperature.TabIndex = 355;
			this.panelIC_User_Temperature.Visible = false;
			// 
			// pbxUserTemp0
			// 
			this.pbxUserTemp0.Image = ((System.Drawing.Image)(resources.GetObject("pbxUserTemp0.Image")));
			this.pbxUserTemp0.Location = new System.Drawing.Point(15, 2);
			this.pbxUserTemp0.Name = "pbxUserTemp0";
			this.pbxUserTemp0.Size = new System.Drawing.Size(20, 22);
			this.pbxUserTemp0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxUserTemp0.TabIndex = 323;
			this.pbxUserTemp0.TabStop = false;
			// 
			// pbxUserTemp1
			// 
			this.pbxUserTemp1.Image = ((System.Drawing.Image)(resources.GetObject("pbxUserTemp1.Image")));
			this.pbxUserTemp1.Location = new System.Drawing.Point(55, 2);
			this.pbxUserTemp1.Name = "pbxUserTemp1";
			this.pbxUserTemp1.Size = new System.Drawing.Size(20, 22);
			this.pbxUserTemp1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxUserTemp1.TabIndex = 331;
			this.pbxUserTemp1.TabStop = false;
			// 
			// pbxUserTemp2
			// 
			this.pbxUserTemp2.Image = ((System.Drawing.Image)(resources.GetObject("pbxUserTemp2.Image")));
			this.pbxUserTemp2.Location = new System.Drawing.Point(95, 2);
			this.pbxUserTemp2.Name = "pbxUserTemp2";
			this.pbxUserTemp2.Size = new System.Drawing.Size(20, 22);
			this.pbxUserTemp2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxUserTemp2.TabIndex = 334;
			this.pbxUserTemp2.TabStop = false;
			// 
			// pbxUserTemp3
			// 
			this.pbxUserTemp3.Image = ((System.Drawing.Image)(resources.GetObject("pbxUserTemp3.Image")));
			this.pbxUserTemp3.Location = new System.Drawing.Point(135, 2);
			this.pbxUserTemp3.Name = "pbxUserTemp3";
			this.pbxUserTemp3.Size = new System.Drawing.Size(20, 22);
			this.pbxUserTemp3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxUserTemp3.TabIndex = 337;
			this.pbxUserTemp3.TabStop = false;
			// 
			// pbxUserTemp4
			// 
			this.pbxUserTemp4.Image = ((System.Drawing.Image)(resources.GetObject("pbxUserTemp4.Image")));
			this.pbxUserTemp4.Location = new System.Drawing.Point(175, 2);
			this.pbxUserTemp4.Name = "pbxUserTemp4";
			this.pbxUserTemp4.Size = new System.Drawing.Size(20, 22);
			this.pbxUserTemp4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxUserTemp4.TabIndex = 340;
			this.pbxUserTemp4.TabStop = false;
			// 
			// pbxUserTemp5
			// 
			this.pbxUserTemp5.Image = ((System.Drawing.Image)(resources.GetObject("pbxUserTemp5.Image")));
			this.pbxUserTemp5.Location = new System.Drawing.Point(215, 2);
			this.pbxUserTemp5.Name = "pbxUserTemp5";
			this.pbxUserTemp5.Size = new System.Drawing.Size(20, 22);
			this.pbxUserTemp5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxUserTemp5.TabIndex = 343;
			this.pbxUserTemp5.TabStop = false;
			// 
			// pbxUserTemp6
			// 
			this.pbxUserTemp6.Image = ((System.Drawing.Image)(resources.GetObject("pbxUserTemp6.Image")));
			this.pbxUserTemp6.Location = new System.Drawing.Point(255, 2);
			this.pbxUserTemp6.Name = "pbxUserTemp6";
			this.pbxUserTemp6.Size = new System.Drawing.Size(20, 22);
			this.pbxUserTemp6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxUserTemp6.TabIndex = 346;
			this.pbxUserTemp6.TabStop = false;
			// 
			// pbxUserTemp7
			// 
			this.pbxUserTemp7.Image = ((System.Drawing.Image)(resources.GetObject("pbxUserTemp7.Image")));
			this.pbxUserTemp7.Location = new System.Drawing.Point(295, 2);
			this.pbxUserTemp7.Name = "pbxUserTemp7";
			this.pbxUserTemp7.Size = new System.Drawing.Size(20, 22);
			this.pbxUserTemp7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxUserTemp7.TabIndex = 326;
			this.pbxUserTemp7.TabStop = false;
			// 
			// pbxUserTemp8
			// 
			this.pbxUserTemp8.Image = ((System.Drawing.Image)(resources.GetObject("pbxUserTemp8.Image")));
			this.pbxUserTemp8.Location = new System.Drawing.Point(335, 2);
			this.pbxUserTemp8.Name = "pbxUserTemp8";
			this.pbxUserTemp8.Size = new System.Drawing.Size(20, 22);
			this.pbxUserTemp8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxUserTemp8.TabIndex = 348;
			this.pbxUserTemp8.TabStop = false;
			// 
			// pbxUserTemp9
			// 
			this.pbxUserTemp9.Image = ((System.Drawing.Image)(resources.GetObject("pbxUserTemp9.Image")));
			this.pbxUserTemp9.Location = new System.Drawing.Point(375, 2);
			this.pbxUserTemp9.Name = "pbxUserTemp9";
			this.pbxUserTemp9.Size = new System.Drawing.Size(20, 22);
			this.pbxUserTemp9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxUserTemp9.TabIndex = 349;
			this.pbxUserTemp9.TabStop = false;
			// 
			// pbxUserTemp10
			// 
			this.pbxUserTemp10.Image = ((System.Drawing.Image)(resources.GetObject("pbxUserTemp10.Image")));
			this.pbxUserTemp10.Location = new System.Drawing.Point(415, 2);
			this.pbxUserTemp10.Name = "pbxUserTemp10";
			this.pbxUserTemp10.Size = new System.Drawing.Size(20, 22);
			this.pbxUserTemp10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxUserTemp10.TabIndex = 350;
			this.pbxUserTemp10.TabStop = false;
			// 
			// pbxUserTemp11
			// 
			this.pbxUserTemp11.Image = ((System.Drawing.Image)(resources.GetObject("pbxUserTemp11.Image")));
			this.pbxUserTemp11.Location = new System.Drawing.Point(455, 2);
			this.pbxUserTemp11.Name = "pbxUserTemp11";
			this.pbxUserTemp11.Size = new System.Drawing.Size(20, 22);
			this.pbxUserTemp11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxUserTemp11.TabIndex = 347;
			this.pbxUserTemp11.TabStop = false;
			// 
			// panelIC_High_Temperature
			// 
			this.panelIC_High_Temperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelIC_High_Temperature.Controls.Add(this.pbxHighTemp0);
			this.panelIC_High_Temperature.Controls.Add(this.pbxHighTemp1);
			this.panelIC_High_Temperature.Controls.Add(this.pbxHighTemp2);
			this.panelIC_High_Temperature.Controls.Add(this.pbxHighTemp3);
			this.panelIC_High_Temperature.Controls.Add(this.pbxHighTemp4);
			this.panelIC_High_Temperature.Controls.Add(this.pbxHighTemp5);
			this.panelIC_High_Temperature.Controls.Add(this.pbxHighTemp6);
			this.panelIC_High_Temperature.Controls.Add(this.pbxHighTemp7);
			this.panelIC_High_Temperature.Controls.Add(this.pbxHighTemp8);
			this.panelIC_High_Temperature.Controls.Add(this.pbxHighTemp9);
			this.panelIC_High_Temperature.Controls.Add(this.pbxHighTemp10);
			this.panelIC_High_Temperature.Controls.Add(this.pbxHighTemp11);
			this.panelIC_High_Temperature.Location = new System.Drawing.Point(313, 271);
			this.panelIC_High_Temperature.Margin = new System.Windows.Forms.Padding(0);
			this.panelIC_High_Temperature.Name = "panelIC_High_Temperature";
			this.panelIC_High_Temperature.Size = new System.Drawing.Size(490, 26);
			this.panelIC_High_Temperature.TabIndex = 354;
			this.panelIC_High_Temperature.Visible = false;
			// 
			// pbxHighTemp0
			// 
			this.pbxHighTemp0.Image = ((System.Drawing.Image)(resources.GetObject("pbxHighTemp0.Image")));
			this.pbxHighTemp0.Location = new System.Drawing.Point(15, 2);
			this.pbxHighTemp0.Name = "pbxHighTemp0";
			this.pbxHighTemp0.Size = new System.Drawing.Size(20, 22);
			this.pbxHighTemp0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxHighTemp0.TabIndex = 322;
			this.pbxHighTemp0.TabStop = false;
			// 
			// pbxHighTemp1
			// 
			this.pbxHighTemp1.Image = ((System.Drawing.Image)(resources.GetObject("pbxHighTemp1.Image")));
			this.pbxHighTemp1.Location = new System.Drawing.Point(55, 2);
			this.pbxHighTemp1.Name = "pbxHighTemp1";
			this.pbxHighTemp1.Size = new System.Drawing.Size(20, 22);
			this.pbxHighTemp1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxHighTemp1.TabIndex = 330;
			this.pbxHighTemp1.TabStop = false;
			// 
			// pbxHighTemp2
			// 
			this.pbxHighTemp2.Image = ((System.Drawing.Image)(resources.GetObject("pbxHighTemp2.Image")));
			this.pbxHighTemp2.Location = new System.Drawing.Point(95, 2);
			this.pbxHighTemp2.Name = "pbxHighTemp2";
			this.pbxHighTemp2.Size = new System.Drawing.Size(20, 22);
			this.pbxHighTemp2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxHighTemp2.TabIndex = 333;
			this.pbxHighTemp2.TabStop = false;
			// 
			// pbxHighTemp3
			// 
			this.pbxHighTemp3.Image = ((System.Drawing.Image)(resources.GetObject("pbxHighTemp3.Image")));
			this.pbxHighTemp3.Location = new System.Drawing.Point(135, 2);
			this.pbxHighTemp3.Name = "pbxHighTemp3";
			this.pbxHighTemp3.Size = new System.Drawing.Size(20, 22);
			this.pbxHighTemp3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxHighTemp3.TabIndex = 336;
			this.pbxHighTemp3.TabStop = false;
			// 
			// pbxHighTemp4
			// 
			this.pbxHighTemp4.Image = ((System.Drawing.Image)(resources.GetObject("pbxHighTemp4.Image")));
			this.pbxHighTemp4.Location = new System.Drawing.Point(175, 2);
			this.pbxHighTemp4.Name = "pbxHighTemp4";
			this.pbxHighTemp4.Size = new System.Drawing.Size(20, 22);
			this.pbxHighTemp4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxHighTemp4.TabIndex = 339;
			this.pbxHighTemp4.TabStop = false;
			// 
			// pbxHighTemp5
			// 
			this.pbxHighTemp5.Image = ((System.Drawing.Image)(resources.GetObject("pbxHighTemp5.Image")));
			this.pbxHighTemp5.Location = new System.Drawing.Point(215, 2);
			this.pbxHighTemp5.Name = "pbxHighTemp5";
			this.pbxHighTemp5.Size = new System.Drawing.Size(20, 22);
			this.pbxHighTemp5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxHighTemp5.TabIndex = 342;
			this.pbxHighTemp5.TabStop = false;
			// 
			// pbxHighTemp6
			// 
			this.pbxHighTemp6.Image = ((System.Drawing.Image)(resources.GetObject("pbxHighTemp6.Image")));
			this.pbxHighTemp6.Location = new System.Drawing.Point(255, 2);
			this.pbxHighTemp6.Name = "pbxHighTemp6";
			this.pbxHighTemp6.Size = new System.Drawing.Size(20, 22);
			this.pbxHighTemp6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxHighTemp6.TabIndex = 345;
			this.pbxHighTemp6.TabStop = false;
			// 
			// pbxHighTemp7
			// 
			this.pbxHighTemp7.Image = ((System.Drawing.Image)(resources.GetObject("pbxHighTemp7.Image")));
			this.pbxHighTemp7.Location = new System.Drawing.Point(295, 2);
			this.pbxHighTemp7.Name = "pbxHighTemp7";
			this.pbxHighTemp7.Size = new System.Drawing.Size(20, 22);
			this.pbxHighTemp7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxHighTemp7.TabIndex = 325;
			this.pbxHighTemp7.TabStop = false;
			// 
			// pbxHighTemp8
			// 
			this.pbxHighTemp8.Image = ((System.Drawing.Image)(resources.GetObject("pbxHighTemp8.Image")));
			this.pbxHighTemp8.Location = new System.Drawing.Point(335, 2);
			this.pbxHighTemp8.Name = "pbxHighTemp8";
			this.pbxHighTemp8.Size = new System.Drawing.Size(20, 22);
			this.pbxHighTemp8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxHighTemp8.TabIndex = 347;
			this.pbxHighTemp8.TabStop = false;
			// 
			// pbxHighTemp9
			// 
			this.pbxHighTemp9.Image = ((System.Drawing.Image)(resources.GetObject("pbxHighTemp9.Image")));
			this.pbxHighTemp9.Location = new System.Drawing.Point(375, 2);
			this.pbxHighTemp9.Name = "pbxHighTemp9";
			this.pbxHighTemp9.Size = new System.Drawing.Size(20, 22);
			this.pbxHighTemp9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxHighTemp9.TabIndex = 348;
			this.pbxHighTemp9.TabStop = false;
			// 
			// pbxHighTemp10
			// 
			this.pbxHighTemp10.Image = ((System.Drawing.Image)(resources.GetObject("pbxHighTemp10.Image")));
			this.pbxHighTemp10.Location = new System.Drawing.Point(415, 2);
			this.pbxHighTemp10.Name = "pbxHighTemp10";
			this.pbxHighTemp10.Size = new System.Drawing.Size(20, 22);
			this.pbxHighTemp10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxHighTemp10.TabIndex = 349;
			this.pbxHighTemp10.TabStop = false;
			// 
			// pbxHighTemp11
			// 
			this.pbxHighTemp11.Image = ((System.Drawing.Image)(resources.GetObject("pbxHighTemp11.Image")));
			this.pbxHighTemp11.Location = new System.Drawing.Point(455, 2);
			this.pbxHighTemp11.Name = "pbxHighTemp11";
			this.pbxHighTemp11.Size = new System.Drawing.Size(20, 22);
			this.pbxHighTemp11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxHighTemp11.TabIndex = 346;
			this.pbxHighTemp11.TabStop = false;
			// 
			// panelLableInterruptReg
			// 
			this.panelLableInterruptReg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelLableInterruptReg.Controls.Add(this.lblInterruptReg0);
			this.panelLableInterruptReg.Controls.Add(this.lblInterruptReg1);
			this.panelLableInterruptReg.Controls.Add(this.lblInterruptReg2);
			this.panelLableInterruptReg.Controls.Add(this.lblInterruptReg3);
			this.panelLableInterruptReg.Controls.Add(this.lblInterruptReg4);
			this.panelLableInterruptReg.Controls.Add(this.lblInterruptReg5);
			this.panelLableInterruptReg.Controls.Add(this.lblInterruptReg6);
			this.panelLableInterruptReg.Controls.Add(this.lblInterruptReg7);
			this.panelLableInterruptReg.Controls.Add(this.lblInterruptReg8);
			this.panelLableInterruptReg.Controls.Add(this.lblInterruptReg9);
			this.panelLableInterruptReg.Controls.Add(this.lblInterruptReg10);
			this.panelLableInterruptReg.Controls.Add(this.lblInterruptReg11);
			this.panelLableInterruptReg.Controls.Add(this.lblInterruptReg12);
			this.panelLableInterruptReg.Controls.Add(this.lblInterruptReg13);
			this.panelLableInterruptReg.Location = new System.Drawing.Point(104, 62);
			this.panelLableInterruptReg.Name = "panelLableInterruptReg";
			this.panelLableInterruptReg.Size = new System.Drawing.Size(156, 361);
			this.panelLableInterruptReg.TabIndex = 353;
			// 
			// lblInterruptReg0
			// 
			this.lblInterruptReg0.AutoSize = true;
			this.lblInterruptReg0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lblInterruptReg0.Location = new System.Drawing.Point(7, 10);
			this.lblInterruptReg0.Name = "lblInterruptReg0";
			this.lblInterruptReg0.Size = new System.Drawing.Size(84, 15);
			this.lblInterruptReg0.TabIndex = 287;
			this.lblInterruptReg0.Text = "Port turned on";
			this.lblInterruptReg0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInterruptReg1
			// 
			this.lblInterruptReg1.AutoSize = true;
			this.lblInterruptReg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lblInterruptReg1.Location = new System.Drawing.Point(7, 35);
			this.lblInterruptReg1.Name = "lblInterruptReg1";
			this.lblInterruptReg1.Size = new System.Drawing.Size(83, 15);
			this.lblInterruptReg1.TabIndex = 288;
			this.lblInterruptReg1.Text = "Port turned off";
			this.lblInterruptReg1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInterruptReg2
			// 
			this.lblInterruptReg2.AutoSize = true;
			this.lblInterruptReg2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lblInterruptReg2.Location = new System.Drawing.Point(7, 60);
			this.lblInterruptReg2.Name = "lblInterruptReg2";
			this.lblInterruptReg2.Size = new System.Drawing.Size(133, 15);
			this.lblInterruptReg2.TabIndex = 289;
			this.lblInterruptReg2.Text = "Detection unsuccessful";
			this.lblInterruptReg2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInterruptReg3
			// 
			this.lblInterruptReg3.AutoSize = true;
			this.lblInterruptReg3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lblInterruptReg3.Location = new System.Drawing.Point(7, 85);
			this.lblInterruptReg3.Name = "lblInterruptReg3";
			this.lblInterruptReg3.Size = new System.Drawing.Size(59, 15);
			this.lblInterruptReg3.TabIndex = 290;
			this.lblInterruptReg3.Text = "Port Fault";
			this.lblInterruptReg3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInterruptReg4
			// 
			this.lblInterruptReg4.AutoSize = true;
			this.lblInterruptReg4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lblInterruptReg4.Location = new System.Drawing.Point(7, 110);
			this.lblInterruptReg4.Name = "lblInterruptReg4";
			this.lblInterruptReg4.Size = new System.Drawing.Size(130, 15);
			this.lblInterruptReg4.TabIndex = 291;
			this.lblInterruptReg4.Text = "Port was in under-load";
			this.lblInterruptReg4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInterruptReg5
			// 
			this.lblInterruptReg5.AutoSize = true;
			this.lblInterruptReg5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lblInterruptReg5.Location = new System.Drawing.Point(7, 135);
			this.lblInterruptReg5.Name = "lblInterruptReg5";
			this.lblInterruptReg5.Size = new System.Drawing.Size(117, 15);
			this.lblInterruptReg5.TabIndex = 292;
			this.lblInterruptReg5.Text = "Port was in overload";
			this.lblInterruptReg5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInterruptReg6
			// 
			this.lblInterruptReg6.AutoSize = true;
			this.lblInterruptReg6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lblInterruptReg6.Location = new System.Drawing.Point(7, 160);
			this.lblInterruptReg6.Name = "lblInterruptReg6";
			this.lblInterruptReg6.Size = new System.Drawing.Size(89, 15);
			this.lblInterruptReg6.TabIndex = 293;
			this.lblInterruptReg6.Text = "Port was in PM";
			this.lblInterruptReg6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInterruptReg7
			// 
			this.lblInterruptReg7.AutoSize = true;
			this.lblInterruptReg7.Location = new System.Drawing.Point(8, 185);
			this.lblInterruptReg7.Name = "lblInterruptReg7";
			this.lblInterruptReg7.Size = new System.Drawing.Size(113, 13);
			this.lblInterruptReg7.TabIndex = 294;
			this.lblInterruptReg7.Text = "Port Power Up Denied";
			this.lblInterruptReg7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInterruptReg8
			// 
			this.lblInterruptReg8.AutoSize = true;
			this.lblInterruptReg8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lblInterruptReg8.Location = new System.Drawing.Point(7, 210);
			this.lblInterruptReg8.Name = "lblInterruptReg8";
			this.lblInterruptReg8.Size = new System.Drawing.Size(121, 15);
			this.lblInterruptReg8.TabIndex = 295;
			this.lblInterruptReg8.Text = "IC High Temperature";
			this.lblInterruptReg8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInterruptReg9
			// 
			this.lblInterruptReg9.AutoSize = true;
			this.lblInterruptReg9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lblInterruptReg9.Location = new System.Drawing.Point(7, 235);
			this.lblInterruptReg9.Name = "lblInterruptReg9";
			this.lblInterruptReg9.Size = new System.Drawing.Size(121, 15);
			this.lblInterruptReg9.TabIndex = 296;
			this.lblInterruptReg9.Text = "IC User Temperature";
			this.lblInterruptReg9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInterruptReg10
			// 
			this.lblInterruptReg10.AutoSize = true;
			this.lblInterruptReg10.Location = new System.Drawing.Point(7, 260);
			this.lblInterruptReg10.Name = "lblInterruptReg10";
			this.lblInterruptReg10.Size = new System.Drawing.Size(43, 13);
			this.lblInterruptReg10.TabIndex = 297;
			this.lblInterruptReg10.Text = "IC Fault";
			this.lblInterruptReg10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInterruptReg11
			// 
			this.lblInterruptReg11.AutoSize = true;
			this.lblInterruptReg11.Enabled = false;
			this.lblInterruptReg11.Location = new System.Drawing.Point(7, 285);
			this.lblInterruptReg11.Name = "lblInterruptReg11";
			this.lblInterruptReg11.Size = new System.Drawing.Size(57, 13);
			this.lblInterruptReg11.TabIndex = 349;
			this.lblInterruptReg11.Text = "Future use";
			this.lblInterruptReg11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInterruptReg12
			// 
			this.lblInterruptReg12.AutoSize = true;
			this.lblInterruptReg12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lblInterruptReg12.Location = new System.Drawing.Point(7, 310);
			this.lblInterruptReg12.Name = "lblInterruptReg12";
			this.lblInterruptReg12.Size = new System.Drawing.Size(126, 15);
			this.lblInterruptReg12.TabIndex = 298;
			this.lblInterruptReg12.Text = "No More Connections";
			this.lblInterruptReg12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblInterruptReg13
			// 
			this.lblInterruptReg13.AutoSize = true;
			this.lblInterruptReg13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.lblInterruptReg13.Location = new System.Drawing.Point(7, 335);
			this.lblInterruptReg13.Name = "lblInterruptReg13";
			this.lblInterruptReg13.Size = new System.Drawing.Size(72, 15);
			this.lblInterruptReg13.TabIndex = 299;
			this.lblInterruptReg13.Text = "Vmain Fault";
			this.lblInterruptReg13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelPbxLed
			// 
			this.panelPbxLed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelPbxLed.Controls.Add(this.pbxSystem0);
			this.panelPbxLed.Controls.Add(this.pbxSystem1);
			this.panelPbxLed.Controls.Add(this.pbxSystem2);
			this.panelPbxLed.Controls.Add(this.pbxSystem3);
			this.panelPbxLed.Controls.Add(this.pbxSystem4);
			this.panelPbxLed.Controls.Add(this.pbxSystem5);
			this.panelPbxLed.Controls.Add(this.pbxSystem6);
			this.panelPbxLed.Controls.Add(this.pbxSystem7);
			this.panelPbxLed.Controls.Add(this.pbxSystem8);
			this.panelPbxLed.Controls.Add(this.pbxSystem9);
			this.panelPbxLed.Controls.Add(this.pbxSystem10);
			this.panelPbxLed.Controls.Add(this.pbxSystem11);
			this.panelPbxLed.Controls.Add(this.pbxSystem12);
			this.panelPbxLed.Controls.Add(this.pbxSystem13);
			this.panelPbxLed.Location = new System.Drawing.Point(259, 62);
			this.panelPbxLed.Name = "panelPbxLed";
			this.panelPbxLed.Size = new System.Drawing.Size(38, 361);
			this.panelPbxLed.TabIndex = 351;
			// 
			// pbxSystem0
			// 
			this.pbxSystem0.Image = ((System.Drawing.Image)(resources.GetObject("pbxSystem0.Image")));
			this.pbxSystem0.Location = new System.Drawing.Point(9, 8);
			this.pbxSystem0.Name = "pbxSystem0";
			this.pbxSystem0.Size = new System.Drawing.Size(20, 22);
			this.pbxSystem0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxSystem0.TabIndex = 300;
			this.pbxSystem0.TabStop = false;
			// 
			// pbxSystem1
			// 
			this.pbxSystem1.Image = ((System.Drawing.Image)(resources.GetObject("pbxSystem1.Image")));
			this.pbxSystem1.Location = new System.Drawing.Point(9, 33);
			this.pbxSystem1.Name = "pbxSystem1";
			this.pbxSystem1.Size = new System.Drawing.Size(20, 22);
			this.pbxSystem1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxSystem1.TabIndex = 301;
			this.pbxSystem1.TabStop = false;
			// 
			// pbxSystem2
			// 
			this.pbxSystem2.Image = ((System.Drawing.Image)(resources.GetObject("pbxSystem2.Image")));
			this.pbxSystem2.Location = new System.Drawing.Point(9, 58);
			this.pbxSystem2.Name = "pbxSystem2";
			this.pbxSystem2.Size = new System.Drawing.Size(20, 22);
			this.pbxSystem2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxSystem2.TabIndex = 302;
			this.pbxSystem2.TabStop = false;
			// 
			// pbxSystem3
			// 
			this.pbxSystem3.Image = ((System.Drawing.Image)(resources.GetObject("pbxSystem3.Image")));
			this.pbxSystem3.Location = new System.Drawing.Point(9, 83);
			this.pbxSystem3.Name = "pbxSystem3";
			this.pbxSystem3.Size = new System.Drawing.Size(20, 22);
			this.pbxSystem3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxSystem3.TabIndex = 303;
			this.pbxSystem3.TabStop = false;
			// 
			// pbxSystem4
			// 
			this.pbxSystem4.Image = ((System.Drawing.Image)(resources.GetObject("pbxSystem4.Image")));
			this.pbxSystem4.Location = new System.Drawing.Point(9, 108);
			this.pbxSystem4.Name = "pbxSystem4";
			this.pbxSystem4.Size = new System.Drawing.Size(20, 22);
			this.pbxSystem4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxSystem4.TabIndex = 304;
			this.pbxSystem4.TabStop = false;
			// 
			// pbxSystem5
			// 
			this.pbxSystem5.Image = ((System.Drawing.Image)(resources.GetObject("pbxSystem5.Image")));
			this.pbxSystem5.Location = new System.Drawing.Point(9, 133);
			this.pbxSystem5.Name = "pbxSystem5";
			this.pbxSystem5.Size = new System.Drawing.Size(20, 22);
			this.pbxSystem5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxSystem5.TabIndex = 305;
			this.pbxSystem5.TabStop = false;
			// 
			// pbxSystem6
			// 
			this.pbxSystem6.Image = ((System.Drawing.Image)(resources.GetObject("pbxSystem6.Image")));
			this.pbxSystem6.Location = new System.Drawing.Point(9, 158);
			this.pbxSystem6.Name = "pbxSystem6";
			this.pbxSystem6.Size = new System.Drawing.Size(20, 22);
			this.pbxSystem6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxSystem6.TabIndex = 306;
			this.pbxSystem6.TabStop = false;
			// 
			// pbxSystem7
			// 
			this.pbxSystem7.Image = ((System.Drawing.Image)(resources.GetObject("pbxSystem7.Image")));
			this.pbxSystem7.Location = new System.Drawing.Point(9, 183);
			this.pbxSystem7.Name = "pbxSystem7";
			this.pbxSystem7.Size = new System.Drawing.Size(20, 22);
			this.pbxSystem7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxSystem7.TabIndex = 307;
			this.pbxSystem7.TabStop = false;
			// 
			// pbxSystem8
			// 
			this.pbxSystem8.Image = ((System.Drawing.Image)(resources.GetObject("pbxSystem8.Image")));
			this.pbxSystem8.Location = new System.Drawing.Point(9, 208);
			this.pbxSystem8.Name = "pbxSystem8";
			this.pbxSystem8.Size = new System.Drawing.Size(20, 22);
			this.pbxSystem8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxSystem8.TabIndex = 308;
			this.pbxSystem8.TabStop = false;
			// 
			// pbxSystem9
			// 
			this.pbxSystem9.Image = ((System.Drawing.Image)(resources.GetObject("pbxSystem9.Image")));
			this.pbxSystem9.Location = new System.Drawing.Point(9, 233);
			this.pbxSystem9.Name = "pbxSystem9";
			this.pbxSystem9.Size = new System.Drawing.Size(20, 22);
			this.pbxSystem9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxSystem9.TabIndex = 309;
			this.pbxSystem9.TabStop = false;
			// 
			// pbxSystem10
			// 
			this.pbxSystem10.Image = ((System.Drawing.Image)(resources.GetObject("pbxSystem10.Image")));
			this.pbxSystem10.Location = new System.Drawing.Point(9, 258);
			this.pbxSystem10.Name = "pbxSystem10";
			this.pbxSystem10.Size = new System.Drawing.Size(20, 22);
			this.pbxSystem10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxSystem10.TabIndex = 310;
			this.pbxSystem10.TabStop = false;
			// 
			// pbxSystem11
			// 
			this.pbxSystem11.Enabled = false;
			this.pbxSystem11.Image = ((System.Drawing.Image)(resources.GetObject("pbxSystem11.Image")));
			this.pbxSystem11.Location = new System.Drawing.Point(9, 283);
			this.pbxSystem11.Name = "pbxSystem11";
			this.pbxSystem11.Size = new System.Drawing.Size(20, 22);
			this.pbxSystem11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxSystem11.TabIndex = 350;
			this.pbxSystem11.TabStop = false;
			// 
			// pbxSystem12
			// 
			this.pbxSystem12.Image = ((System.Drawing.Image)(resources.GetObject("pbxSystem12.Image")));
			this.pbxSystem12.Location = new System.Drawing.Point(9, 308);
			this.pbxSystem12.Name = "pbxSystem12";
			this.pbxSystem12.Size = new System.Drawing.Size(20, 22);
			this.pbxSystem12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxSystem12.TabIndex = 311;
			this.pbxSystem12.TabStop = false;
			// 
			// pbxSystem13
			// 
			this.pbxSystem13.Image = ((System.Drawing.Image)(resources.GetObject("pbxSystem13.Image")));
			this.pbxSystem13.Location = new System.Drawing.Point(9, 333);
			this.pbxSystem13.Name = "pbxSystem13";
			this.pbxSystem13.Size = new System.Drawing.Size(20, 22);
			this.pbxSystem13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbxSystem13.TabIndex = 312;
			this.pbxSystem13.TabStop = false;
			// 
			// panelChbMask
			// 
			this.panelChbMask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelChbMask.Controls.Add(this.cbxMask0);
			this.panelChbMask.Controls.Add(this.cbxMask1);
			this.panelChbMask.Controls.Add(this.cbxMask2);
			this.panelChbMask.Controls.Add(this.cbxMask3);
			this.panelChbMask.Controls.Add(this.cbxMask4);
			this.panelChbMask.Controls.Add(this.cbxMask5);
			this.panelChbMask.Controls.Add(this.cbxMask6);
			this.panelChbMask.Controls.Add(this.cbxMask7);
			this.panelChbMask.Controls.Add(this.cbxMask8);
			this.panelChbMask.Controls.Add(this.cbxMask9);
			this.panelChbMask.Controls.Add(this.cbxMask10);
			this.panelChbMask.Controls.Add(this.cbxMask11);
			this.panelChbMask.Controls.Add(this.cbxMask12);
			this.panelChbMask.Controls.Add(this.cbxMask13);
			this.panelChbMask.Location = new System.Drawing.Point(59, 62);
			this.panelChbMask.Name = "panelChbMask";
			this.panelChbMask.Size = new System.Drawing.Size(46, 361);
			this.panelChbMask.TabIndex = 352;
			// 
			// cbxMask0
			// 
			this.cbxMask0.AutoSize = true;
			this.cbxMask0.Location = new System.Drawing.Point(14, 10);
			this.cbxMask0.Name = "cbxMask0";
			this.cbxMask0.Size = new System.Drawing.Size(15, 14);
			this.cbxMask0.TabIndex = 0;
			this.cbxMask0.Click += new System.EventHandler(this.chb_SingleInterruptMask_Click);
			// 
			// cbxMask1
			// 
			this.cbxMask1.AutoSize = true;
			this.cbxMask1.Location = new System.Drawing.Point(14, 35);
			this.cbxMask1.Name = "cbxMask1";
			this.cbxMask1.Size = new System.Drawing.Size(15, 14);
			this.cbxMask1.TabIndex = 1;
			this.cbxMask1.Click += new System.EventHandler(this.chb_SingleInterruptMask_Click);
			// 
			// cbxMask2
			// 
			this.cbxMask2.AutoSize = true;
			this.cbxMask2.Location = new System.Drawing.Point(14, 60);
			this.cbxMask2.Name = "cbxMask2";
			this.cbxMask2.Size = new System.Drawing.Size(15, 14);
			this.cbxMask2.TabIndex = 2;
			this.cbxMask2.Click += new System.EventHandler(this.chb_SingleInterruptMask_Click);
			// 
			// cbxMask3
			// 
			this.cbxMask3.AutoSize = true;
			this.cbxMask3.Location = new System.Drawing.Point(14, 85);
			this.cbxMask3.Name = "cbxMask3";
			this.cbxMask3.Size = new System.Drawing.Size(15, 14);
			this.cbxMask3.TabIndex = 3;
			this.cbxMask3.Click += new System.EventHandler(this.chb_SingleInterruptMask_Click);
			// 
			// cbxMask4
			// 
			this.cbxMask4.AutoSize = true;
			this.cbxMask4.Location = new System.Drawing.Point(14, 110);
			this.cbxMask4.Name = "cbxMask4";
			this.cbxMask4.Size = new System.Drawing.Size(15, 14);
			this.cbxMask4.TabIndex = 4;
			this.cbxMask4.Click += new System.EventHandler(this.chb_SingleInterruptMask_Click);
			// 
			// cbxMask5
			// 
			this.cbxMask5.AutoSize = true;
			this.cbxMask5.Location = new System.Drawing.Point(14, 135);
			this.cbxMask5.Name = "cbxMask5";
			this.cbxMask5.Size = new System.Drawing.Size(15, 14);
			this.cbxMask5.TabIndex = 5;
			this.cbxMask5.Click += new System.EventHandler(this.chb_SingleInterruptMask_Click);
			// 
			// cbxMask6
			// 
			this.cbxMask6.AutoSize = true;
			this.cbxMask6.Location = new System.Drawing.Point(14, 160);
			this.cbxMask6.Name = "cbxMask6";
			this.cbxMask6.Size = new System.Drawing.Size(15, 14);
			this.cbxMask6.TabIndex = 6;
			this.cbxMask6.Click += new System.EventHandler(this.chb_SingleInterruptMask_Click);
			// 
			// cbxMask7
			// 
			this.cbxMask7.AutoSize = true;
			this.cbxMask7.Location = new System.Drawing.Point(14, 185);
			this.cbxMask7.Name = "cbxMask7";
			this.cbxMask7.Size = new System.Drawing.Size(15, 14);
			this.cbxMask7.TabIndex = 7;
			this.cbxMask7.Click += new System.EventHandler(this.chb_SingleInterruptMask_Click);
			// 
			// cbxMask8
			// 
			this.cbxMask8.AutoSize = true;
			this.cbxMask8.Location = new System.Drawing.Point(14, 210);
			this.cbxMask8.Name = "cbxMask8";
			this.cbxMask8.Size = new System.Drawing.Size(15, 14);
			this.cbxMask8.TabIndex = 8;
			this.cbxMask8.Click += new System.EventHandler(this.chb_SingleInterruptMask_Click);
			// 
			// cbxMask9
			// 
			this.cbxMask9.AutoSize = true;
			this.cbxMask9.Location = new System.Drawing.Point(14, 235);
			this.cbxMask9.Name = "cbxMask9";
			this.cbxMask9.Size = new System.Drawing.Size(15, 14);
			this.cbxMask9.TabIndex = 9;
			this.cbxMask9.Click += new System.EventHandler(this.chb_SingleInterruptMask_Click);
			// 
			// cbxMask10
			// 
			this.cbxMask10.AutoSize = true;
			this.cbxMask10.Location = new System.Drawing.Point(14, 260);
			this.cbxMask10.Name = "cbxMask10";
			this.cbxMask10.Size = new System.Drawing.Size(15, 14);
			this.cbxMask10.TabIndex = 10;
			this.cbxMask10.Click += new System.EventHandler(this.chb_SingleInterruptMask_Click);
			// 
			// cbxMask11
			// 
			this.cbxMask11.AutoSize = true;
			this.cbxMask11.Enabled = false;
			this.cbxMask11.Location = new System.Drawing.Point(14, 285);
			this.cbxMask11.Name = "cbxMask11";
			this.cbxMask11.Size = new System.Drawing.Size(15, 14);
			this.cbxMask11.TabIndex = 11;
			this.cbxMask11.Click += new System.EventHandler(this.chb_SingleInterruptMask_Click);
			// 
			// cbxMask12
			// 
			this.cbxMask12.AutoSize = true;
			this.cbxMask12.Location = new System.Drawing.Point(14, 310);
			this.cbxMask12.Name = "cbxMask12";
			this.cbxMask12.Size = new System.Drawing.Size(15, 14);
			this.cbxMask12.TabIndex = 12;
			this.cbxMask12.Click += new System.EventHandler(this.chb_SingleInterruptMask_Click);
			// 
			// cbxMask13
			// 
			this.cbxMask13.AutoSize = true;
			this.cbxMask13.Location = new System.Drawing.Point(14, 335);
			this.cbxMask13.Name = "cbxMask13";
			this.cbxMask13.Size = new System.Drawing.Size(15, 14);
			this.cbxMask13.TabIndex = 13;
			this.cbxMask13.Click += new System.EventHandler(this.chb_SingleInterruptMask_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label79);
			this.panel1.Controls.Add(this.btnGetInterruptMask);
			this.panel1.Controls.Add(this.btnSetMask);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.btnGetInterrupt);
			this.panel1.Controls.Add(this.label105);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 525);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(915, 73);
			this.panel1.TabIndex = 693;
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Location = new System.Drawing.Point(57, 16);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(13, 13);
			this.label79.TabIndex = 277;
			this.label79.Text = "7";
			this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label79.Visible = false;
			// 
			// btnGetInterruptMask
			// 
			this.btnGetInterruptMask.AutoSize = true;
			this.btnGetInterruptMask.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnGetInterruptMask.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnGetInterruptMask.Location = new System.Drawing.Point(362, 33);
			this.btnGetInterruptMask.Name = "btnGetInterruptMask";
			this.btnGetInterruptMask.Size = new System.Drawing.Size(109, 22);
			this.btnGetInterruptMask.TabIndex = 362;
			this.btnGetInterruptMask.Text = "Get Interrupt Mask";
			this.btnGetInterruptMask.Visible = false;
			this.btnGetInterruptMask.Click += new System.EventHandler(this.btnGetInterruptMask_Click);
			// 
			// btnSetMask
			// 
			this.btnSetMask.AutoSize = true;
			this.btnSetMask.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnSetMask.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSetMask.Location = new System.Drawing.Point(362, 8);
			this.btnSetMask.Name = "btnSetMask";
			this.btnSetMask.Size = new System.Drawing.Size(108, 22);
			this.btnSetMask.TabIndex = 319;
			this.btnSetMask.Text = "Set Interrupt Mask";
			this.btnSetMask.Visible = false;
			this.btnSetMask.Click += new System.EventHandler(this.btnSetInterruptMask_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(54, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(19, 13);
			this.label1.TabIndex = 357;
			this.label1.Text = "11";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.Visible = false;
			// 
			// btnGetInterrupt
			// 
			this.btnGetInterrupt.AutoSize = true;
			this.btnGetInterrupt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnGetInterrupt.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnGetInterrupt.Location = new System.Drawing.Point(220, 10);
			this.btnGetInterrupt.Name = "btnGetInterrupt";
			this.btnGetInterrupt.Size = new System.Drawing.Size(116, 22);
			this.btnGetInterrupt.TabIndex = 320;
			this.btnGetInterrupt.Text = "Get Interrupt Events";
			this.btnGetInterrupt.Click += new System.EventHandler(this.btnGetInterrupt_Click);
			// 
			// label105
			// 
			this.label105.AutoSize = true;
			this.label105.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.label105.Location = new System.Drawing.Point(229, 37);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(100, 15);
			this.label105.TabIndex = 321;
			this.label105.Text = "( Clear on Read )";
			this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CtrlInterruptPOH
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gainsboro;
			this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "CtrlInterruptPOH";
			this.Size = new System.Drawing.Size(921, 601);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panelPPL.ResumeLayout(false);
			this.panelPPL.PerformLayout();
			this.panel_Hw_IRQ.ResumeLayout(false);
			this.panel_Hw_IRQ.PerformLayout();
			this.panel_lbl_IC.ResumeLayout(false);
			this.panel_lbl_IC.PerformLayout();
			this.panelIC_Fault.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxICFault11)).EndInit();
			this.panelIC_User_Temperature.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxUserTemp11)).EndInit();
			this.panelIC_High_Temperature.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxHighTemp11)).EndInit();
			this.panelLableInterruptReg.ResumeLayout(false);
			this.panelLableInterruptReg.PerformLayout();
			this.panelPbxLed.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxSystem13)).EndInit();
			this.panelChbMask.ResumeLayout(false);
			this.panelChbMask.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	


				
	}
}
