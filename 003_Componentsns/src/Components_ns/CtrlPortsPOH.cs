/*
 * Defines part of a WinForms user control that shows and configures a set of PoE ports: fields for
 * eight port buttons, group boxes for alternative, line detection, power budget, measurements and
 * versions, all-port enable and disable buttons and combo boxes, and twelve CtrlSinglePortStatus
 * child controls. The constructor builds the layout through InitializeComponent, loads three LED
 * images, and subscribes to all twelve child controls' ViewToModelEvent. Any event a child raises
 * is passed on unchanged through this control's own ViewToModelEvent, so one outer subscriber can
 * handle all port controls. If construction fails, a message box names the control and the
 * exception is thrown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PoEManagerEnhancedMode_ns.Properties;

namespace Components_ns
{
    public partial class CtrlPortsPOH : UserControl
    {
        private System.Windows.Forms.Panel panelPortsButtons;
        /// <summary>
        /// Eight port buttons, btnPorts_0 to btnPorts_7, sit alongside twelve CtrlSinglePortStatus
        /// fields further down, so the button count and the status control count differ.
        /// </summary>
        private System.Windows.Forms.Button btnPorts_0;
        private System.Windows.Forms.Button btnPorts_1;
        private System.Windows.Forms.Button btnPorts_2;
        private System.Windows.Forms.Button btnPorts_3;
        private System.Windows.Forms.Button btnPorts_4;
        private System.Windows.Forms.Button btnPorts_5;
        private System.Windows.Forms.Button btnPorts_6;
        private System.Windows.Forms.Button btnPorts_7;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// The paired radio buttons in each of these group boxes (AltA and AltB, IEEE and IEEEPS)
        /// form one choice per box, because WinForms lets only one radio button per container be
        /// checked.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxAlternative;
        private System.Windows.Forms.RadioButton rbt_AltB;
        private System.Windows.Forms.RadioButton rbt_AltA;
        private System.Windows.Forms.GroupBox gbxLineDetection;
        private System.Windows.Forms.RadioButton rbt_IEEEPS;
        private System.Windows.Forms.RadioButton rbt_IEEE;
        private System.Windows.Forms.GroupBox gbxPowerBudget;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// The power budget typed here is read as text; nothing in the constructor checks its
        /// format or range.
        /// </summary>
        private System.Windows.Forms.TextBox tbxSetPowerBudget;
        private System.Windows.Forms.Button btnSetPower;
        private System.Windows.Forms.Label lblMaxVolt;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblMinVolt;
        private System.Windows.Forms.Label lbl_PowerLimit;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox gbxMeasurements;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblPowerConsumption;
        private System.Windows.Forms.Label lblImain;
        private System.Windows.Forms.Label lblVmain;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox gbxVersions;
        private System.Windows.Forms.Label lblParam;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnReset;
        /// <summary>
        /// The fields declared public here and below can be reached by code outside this control,
        /// for example a parent form; the private ones are reachable only inside the class.
        /// </summary>
        public System.Windows.Forms.Button btnPortsMinus;
        public System.Windows.Forms.Button btnPortsPlus;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so any handler for it may touch
        /// these controls directly, without marshalling.
        /// </summary>
        private System.Windows.Forms.Timer timerPM;
        private System.Windows.Forms.Panel panelPortsSteps;
        private System.Windows.Forms.Label lblInternalSW_number_and_Build_Num;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Panel panel_AllPortMode;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lbl_CalcPower;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Enable and disable buttons come in pairs, one pair per per-port setting (force power,
        /// cap_dis, 4PairEnDis, Icut_dis, AT mode, port enable), so a setting can be switched for
        /// every port at once.
        /// </summary>
        private System.Windows.Forms.Button btn_en_All_force_power;
        private System.Windows.Forms.Button btn_dis_All_force_power;
        private System.Windows.Forms.Button btn_dis_All_cap_dis;
        private System.Windows.Forms.Button btn_dis_All4PairEnDis;
        private System.Windows.Forms.Button btn_dis_All_Icut_dis;
        private System.Windows.Forms.Button btn_en_All_cap_dis;
        private System.Windows.Forms.Button btn_en_All4PairEnDis;
        private System.Windows.Forms.Button btn_en_All_Icut_dis;
        private System.Windows.Forms.Button btn_en_All_AtModePorts;
        private System.Windows.Forms.Button btn_dis_All_AtModePorts;
        private System.Windows.Forms.Button btn_en_EnableAll;
        private System.Windows.Forms.Button btn_dis_EnableAll;
        private System.Windows.Forms.TableLayoutPanel panelPorts;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label lblStatusNumber;
        public System.Windows.Forms.Label lbl_InternalStatusNnumber;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_PORTEN;
        private System.Windows.Forms.Label lbl_4PairEnDis;
        private System.Windows.Forms.Label lbl_cap_dis;
        private System.Windows.Forms.Label lbl_Icut_dis;
        private System.Windows.Forms.Label lbl_force_power;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        public System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lbl_All_Sum_as_TPPL;
        public System.Windows.Forms.Panel panelAll_Port_PM2;
        public System.Windows.Forms.Panel panelAll_Sum_as_TPPL;
        /// <summary>
        /// Combo boxes for the all-port settings are public, so outside code can read or set their
        /// selection.
        /// </summary>
        public System.Windows.Forms.ComboBox cbx_All_port_pm2;
        public System.Windows.Forms.ComboBox cbx_All_Sum_as_TPPL;
        public System.Windows.Forms.ComboBox cbx_ALL_PortType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tlp_All_Sum_as_TPPL;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TableLayoutPanel tlp_All_port_PM2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TableLayoutPanel tlp_All_port_type;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.Panel panelAll_Port_PM3;
        public System.Windows.Forms.ComboBox cbx_All_port_pm3;
        private System.Windows.Forms.TableLayoutPanel tlp_All_port_PM3;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        /// <summary>
        /// Twelve per-port status controls; the constructor subscribes to each one's
        /// ViewToModelEvent, so adding or removing one also means changing that subscription list.
        /// </summary>
        public CtrlSinglePortStatus ctrlSinglePortStatus_0;
        public CtrlSinglePortStatus ctrlSinglePortStatus_1;
        public CtrlSinglePortStatus ctrlSinglePortStatus_2;
        public CtrlSinglePortStatus ctrlSinglePortStatus_3;
        public CtrlSinglePortStatus ctrlSinglePortStatus_4;
        public CtrlSinglePortStatus ctrlSinglePortStatus_5;
        public CtrlSinglePortStatus ctrlSinglePortStatus_6;
        public CtrlSinglePortStatus ctrlSinglePortStatus_7;
        public CtrlSinglePortStatus ctrlSinglePortStatus_8;
        public CtrlSinglePortStatus ctrlSinglePortStatus_9;
        public CtrlSinglePortStatus ctrlSinglePortStatus_10;
        public CtrlSinglePortStatus ctrlSinglePortStatus_11;

        /// <summary>
        /// These PictureBoxes are created by the field initializers, before the constructor body
        /// runs, so they exist when the constructor assigns their images.
        /// </summary>
        private System.Windows.Forms.PictureBox led_on = new System.Windows.Forms.PictureBox();
        private System.Windows.Forms.PictureBox led_off = new System.Windows.Forms.PictureBox();
        private System.Windows.Forms.PictureBox led_yellow = new System.Windows.Forms.PictureBox();
        public CtrlPortsPOH()
        {
            try
            {
                // Must run before the subscriptions below: the ctrlSinglePortStatus fields have no
                // initializer, so subscribing before InitializeComponent creates them would throw
                // a NullReferenceException.
                InitializeComponent();
                // Each resource is cast to Image and kept in its own PictureBox, giving the
                // control one ready image each for the on, off and yellow LED states.
                led_on.Image = (System.Drawing.Image)(PoEManagerEnhancedMode_ns.Properties.Resources.led_on);
                led_off.Image = (System.Drawing.Image)(PoEManagerEnhancedMode_ns.Properties.Resources.led_off);
                led_yellow.Image = (System.Drawing.Image)(PoEManagerEnhancedMode_ns.Properties.Resources.led_yellow);
                // All twelve children share one handler, and the forwarded event holds only the ev
                // and obj each child passed in; nothing added here tells which child raised it.
                ctrlSinglePortStatus_0.ViewToModelEvent += (ViewToModelFireEvent);
                ctrlSinglePortStatus_1.ViewToModelEvent += (ViewToModelFireEvent);
                ctrlSinglePortStatus_2.ViewToModelEvent += (ViewToModelFireEvent);
                ctrlSinglePortStatus_3.ViewToModelEvent += (ViewToModelFireEvent);
                ctrlSinglePortStatus_4.ViewToModelEvent += (ViewToModelFireEvent);
                ctrlSinglePortStatus_5.ViewToModelEvent += (ViewToModelFireEvent);
                ctrlSinglePortStatus_6.ViewToModelEvent += (ViewToModelFireEvent);
                ctrlSinglePortStatus_7.ViewToModelEvent += (ViewToModelFireEvent);
                ctrlSinglePortStatus_8.ViewToModelEvent += (ViewToModelFireEvent);
                ctrlSinglePortStatus_9.ViewToModelEvent += (ViewToModelFireEvent);
                ctrlSinglePortStatus_10.ViewToModelEvent += (ViewToModelFireEvent);
                ctrlSinglePortStatus_11.ViewToModelEvent += (ViewToModelFireEvent);
            }
            catch (Exception e)
            {
                // Shows the exception together with this control's Name and then throws it again,
                // so creating the control fails instead of leaving a half-built control in the
                // form.
                Accessories_ns.AccessoriesGlobal.ShowExceptionMessageBox(e, "Constructor Fatal Error at " + this.Name);
                throw e;
            }
        }

        /// <summary>
        /// Raised once for each event from any of the twelve child controls; outside code
        /// subscribes here instead of to every child.
        /// </summary>
        public event Global_ns.ViewToModelMessageEventHandler ViewToModelEvent;

        /// <summary>
        /// Public, so outside code can also raise ViewToModelEvent through this method, and not
        /// only the child controls.
        /// </summary>
        public void ViewToModelFireEvent(Global_ns.ViewToModelEvents_e ev, params object[] obj)
        {
            // With no subscribers the event field is null, so the check stops a
            // NullReferenceException; when nothing is subscribed, an event from a child is dropped
            // without error.
            if (null != ViewToModelEvent) ViewToModelEvent(ev, obj);

        }

        /// <summary>
        /// Holds twelve flags, matching the twelve ctrlSinglePortStatus fields; every entry starts
        /// false, and nothing in the constructor sets any of them.
        /// </summary>
        bool[] PM_arr = new bool[12];
        /// <summary>
        /// Starts false, and nothing in the constructor changes it.
        /// </summary>
        bool flagPM = false;
        private System.ComponentModel.IContainer components = null;
    }
}
