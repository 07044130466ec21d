/*
 * Lists the attached SUB-20 adapters and sends single I2C, SPI, GPIO, FIFO and LCD operations to
 * the one selected in DeviceList, logging each action and any failure code to the Info box.
 * Form1_Load walks the Xdimax enumerator once, opening and closing each adapter to build the list.
 * After that, each device operation creates its own Sub20, opens the selected adapter by the
 * handle stored in the list item, makes one call, logs GetLastError on failure and closes it. The
 * shared Write and Read buttons dispatch on the name of the active tab, so the slave address,
 * write bytes and read count fields serve several buses. Typed numbers are parsed with
 * Conversion.Val, with an "&H" prefix where a field is hexadecimal, and Sub20Enum is the only
 * adapter object kept for the form's lifetime.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Xdimax;

namespace vbapp
{
    /// <summary>
    /// The form is also the program's entry class, since Main is declared inside it. It holds every
    /// control, attaches event handlers through property setters rather than in
    /// InitializeComponent, and carries all the handlers that talk to the adapter.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form1 : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call. On the finalizer path it is
            // false, and the component container is left alone because its objects may already
            // have been finalized.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs on both paths, so the window handle and the child controls are
            // released whichever branch was taken.
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Each control lives in a private field that is reached through the property named in the
        /// attribute. Those properties are where event handlers are attached, so code that replaces
        /// a control should assign the property, not the field, or the new control will have no
        /// handler.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughProperty("DeviceList")]
        private System.Windows.Forms.ListBox _DeviceList;
        [System.Runtime.CompilerServices.AccessedThroughProperty("TabControl1")]
        private System.Windows.Forms.TabControl _TabControl1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("I2C")]
        private System.Windows.Forms.TabPage _I2C;
        [System.Runtime.CompilerServices.AccessedThroughProperty("SPI")]
        private System.Windows.Forms.TabPage _SPI;
        /// <summary>
        /// Like the other buttons, _Write gets its Click handler from the setter of the Write
        /// property, which InitializeComponent triggers when it assigns the new Button.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughProperty("Write")]
        private System.Windows.Forms.Button _Write;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Read")]
        private System.Windows.Forms.Button _Read;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Clean")]
        private System.Windows.Forms.Button _Clean;
        /// <summary>
        /// The single multiline log box. AddInfoLine appends to it, Scan_Click writes address lines
        /// into it directly, and Clean_Click empties it.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughProperty("Info")]
        private System.Windows.Forms.TextBox _Info;
        [System.Runtime.CompilerServices.AccessedThroughProperty("GPIO")]
        private System.Windows.Forms.TabPage _GPIO;
        [System.Runtime.CompilerServices.AccessedThroughProperty("DEBUG")]
        private System.Windows.Forms.TabPage _DEBUG;
        [System.Runtime.CompilerServices.AccessedThroughProperty("SlaveAddress")]
        private System.Windows.Forms.TextBox _SlaveAddress;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox1")]
        private System.Windows.Forms.GroupBox _GroupBox1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("GetFreq")]
        private System.Windows.Forms.Button _GetFreq;
        [System.Runtime.CompilerServices.AccessedThroughProperty("SetFreq")]
        private System.Windows.Forms.Button _SetFreq;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Freq")]
        private System.Windows.Forms.TextBox _Freq;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
        private System.Windows.Forms.Label _Label2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("MemAddrSize")]
        private System.Windows.Forms.TextBox _MemAddrSize;
        [System.Runtime.CompilerServices.AccessedThroughProperty("MemAddr")]
        private System.Windows.Forms.TextBox _MemAddr;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label5")]
        private System.Windows.Forms.Label _Label5;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label4")]
        private System.Windows.Forms.Label _Label4;
        [System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox2")]
        private System.Windows.Forms.GroupBox _GroupBox2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("I2CStop")]
        private System.Windows.Forms.Button _I2CStop;
        [System.Runtime.CompilerServices.AccessedThroughProperty("I2CStart")]
        private System.Windows.Forms.Button _I2CStart;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Scan")]
        private System.Windows.Forms.Button _Scan;
        [System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox3")]
        private System.Windows.Forms.GroupBox _GroupBox3;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Polarity")]
        private System.Windows.Forms.ComboBox _Polarity;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label7")]
        private System.Windows.Forms.Label _Label7;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label8")]
        private System.Windows.Forms.Label _Label8;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Phase")]
        private System.Windows.Forms.ComboBox _Phase;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label10")]
        private System.Windows.Forms.Label _Label10;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label9")]
        private System.Windows.Forms.Label _Label9;
        [System.Runtime.CompilerServices.AccessedThroughProperty("SCK")]
        private System.Windows.Forms.ComboBox _SCK;
        [System.Runtime.CompilerServices.AccessedThroughProperty("BitOrder")]
        private System.Windows.Forms.ComboBox _BitOrder;
        [System.Runtime.CompilerServices.AccessedThroughProperty("SPIEnable")]
        private System.Windows.Forms.CheckBox _SPIEnable;
        [System.Runtime.CompilerServices.AccessedThroughProperty("SPIConfigGet")]
        private System.Windows.Forms.Button _SPIConfigGet;
        [System.Runtime.CompilerServices.AccessedThroughProperty("SPIConfigSet")]
        private System.Windows.Forms.Button _SPIConfigSet;
        [System.Runtime.CompilerServices.AccessedThroughProperty("SSMode")]
        private System.Windows.Forms.ComboBox _SSMode;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label12")]
        private System.Windows.Forms.Label _Label12;
        [System.Runtime.CompilerServices.AccessedThroughProperty("SSPin")]
        private System.Windows.Forms.ComboBox _SSPin;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label11")]
        private System.Windows.Forms.Label _Label11;
        [System.Runtime.CompilerServices.AccessedThroughProperty("ReadByteCount")]
        private System.Windows.Forms.TextBox _ReadByteCount;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label13")]
        private System.Windows.Forms.Label _Label13;
        /// <summary>
        /// Space-separated hex bytes typed here are shared by the I2C, SPI and FIFO write paths, so
        /// one entry can be sent over whichever bus tab is active.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughProperty("WriteData")]
        private System.Windows.Forms.TextBox _WriteData;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label14")]
        private System.Windows.Forms.Label _Label14;
        [System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox4")]
        private System.Windows.Forms.GroupBox _GroupBox4;
        [System.Runtime.CompilerServices.AccessedThroughProperty("GpioGetConfig")]
        private System.Windows.Forms.Button _GpioGetConfig;
        [System.Runtime.CompilerServices.AccessedThroughProperty("GpioSetConfig")]
        private System.Windows.Forms.Button _GpioSetConfig;
        [System.Runtime.CompilerServices.AccessedThroughProperty("GpioConfig")]
        private System.Windows.Forms.TextBox _GpioConfig;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label3")]
        private System.Windows.Forms.Label _Label3;
        [System.Runtime.CompilerServices.AccessedThroughProperty("GpioValue")]
        private System.Windows.Forms.TextBox _GpioValue;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label15")]
        private System.Windows.Forms.Label _Label15;
        [System.Runtime.CompilerServices.AccessedThroughProperty("GpioMask")]
        private System.Windows.Forms.TextBox _GpioMask;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label6")]
        private System.Windows.Forms.Label _Label6;
        [System.Runtime.CompilerServices.AccessedThroughProperty("GpioConfigMask")]
        private System.Windows.Forms.TextBox _GpioConfigMask;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label16")]
        private System.Windows.Forms.Label _Label16;
        [System.Runtime.CompilerServices.AccessedThroughProperty("LCD")]
        private System.Windows.Forms.TabPage _LCD;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label17")]
        private System.Windows.Forms.Label _Label17;
        [System.Runtime.CompilerServices.AccessedThroughProperty("LCDData")]
        private System.Windows.Forms.TextBox _LCDData;
        [System.Runtime.CompilerServices.AccessedThroughProperty("SPISlave")]
        private System.Windows.Forms.CheckBox _SPISlave;
        [System.Runtime.CompilerServices.AccessedThroughProperty("FIFO")]
        private System.Windows.Forms.TabPage _FIFO;
        [System.Runtime.CompilerServices.AccessedThroughProperty("GroupBox5")]
        private System.Windows.Forms.GroupBox _GroupBox5;
        [System.Runtime.CompilerServices.AccessedThroughProperty("FifoTimeout")]
        private System.Windows.Forms.TextBox _FifoTimeout;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label")]
        private System.Windows.Forms.Label _Label;
        [System.Runtime.CompilerServices.AccessedThroughProperty("FifoConfig")]
        private System.Windows.Forms.Button _FifoConfig;
        [System.Runtime.CompilerServices.AccessedThroughProperty("FifoSpi")]
        private System.Windows.Forms.CheckBox _FifoSpi;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label18")]
        private System.Windows.Forms.Label _Label18;
        /// <summary>
        /// The only text box with an event handler; its property setter attaches
        /// DebugLevel_TextChanged.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughProperty("DebugLevel")]
        private System.Windows.Forms.TextBox _DebugLevel;
        /// <summary>
        /// The one adapter object kept for the form's whole life. It is created in the constructor,
        /// not by the designer, and is used both to enumerate devices at load and to set the debug
        /// level.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughProperty("Sub20Enum")]
        private Xdimax.Sub20Enum _Sub20Enum;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.DeviceList = new System.Windows.Forms.ListBox();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.I2C = new System.Windows.Forms.TabPage();
            this.Scan = new System.Windows.Forms.Button();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.MemAddrSize = new System.Windows.Forms.TextBox();
            this.MemAddr = new System.Windows.Forms.TextBox();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.I2CStop = new System.Windows.Forms.Button();
            this.I2CStart = new System.Windows.Forms.Button();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.GetFreq = new System.Windows.Forms.Button();
            this.SetFreq = new System.Windows.Forms.Button();
            this.Freq = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.SlaveAddress = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.SPI = new System.Windows.Forms.TabPage();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.SPIConfigGet = new System.Windows.Forms.Button();
            this.SPIConfigSet = new System.Windows.Forms.Button();
            this.SPISlave = new System.Windows.Forms.CheckBox();
            this.SPIEnable = new System.Windows.Forms.CheckBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.SCK = new System.Windows.Forms.ComboBox();
            this.BitOrder = new System.Windows.Forms.ComboBox();
            this.Phase = new System.Windows.Forms.ComboBox();
            this.Polarity = new System.Windows.Forms.ComboBox();
            this.SSMode = new System.Windows.Forms.ComboBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.SSPin = new System.Windows.Forms.ComboBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.GPIO = new System.Windows.Forms.TabPage();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.GpioGetConfig = new System.Windows.Forms.Button();
            this.GpioSetConfig = new System.Windows.Forms.Button();
            this.GpioConfig = new System.Windows.Forms.TextBox();
            this.GpioConfigMask = new System.Windows.Forms.TextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.GpioValue = new System.Windows.Forms.TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.GpioMask = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.FIFO = new System.Windows.Forms.TabPage();
            this.FifoTimeout = new System.Windows.Forms.TextBox();
            this.Label = new System.Windows.Forms.Label();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.FifoSpi = new System.Windows.Forms.CheckBox();
            this.FifoConfig = new System.Windows.Forms.Button();
            this.LCD = new System.Windows.Forms.TabPage();
            this.LCDData = new System.Windows.Forms.TextBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.DEBUG = new System.Windows.Forms.TabPage();
            this.DebugLevel = new System.Windows.Forms.TextBox();
            this.Label18 = new System.Windows.Forms.Label();
            this.WriteData = new System.Windows.Forms.TextBox();
            this.ReadByteCount = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.Write = new System.Windows.Forms.Button();
            this.Read = new System.Windows.Forms.Button();
            this.Clean = new System.Windows.Forms.Button();
            this.Info = new System.Windows.Forms.TextBox();
            this.TabControl1.SuspendLayout();
            this.I2C.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SPI.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GPIO.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.FIFO.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.LCD.SuspendLayout();
            this.DEBUG.SuspendLayout();
            this.SuspendLayout();
            // 
            // DeviceList
            // 
            this.DeviceList.FormattingEnabled = true;
            this.DeviceList.ItemHeight = 15;
            this.DeviceList.Location = new System.Drawing.Point(27, 14);
            this.DeviceList.Name = "DeviceList";
            this.DeviceList.Size = new System.Drawing.Size(231, 79);
            this.DeviceList.TabIndex = 1;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.I2C);
            this.TabControl1.Controls.Add(this.SPI);
            this.TabControl1.Controls.Add(this.GPIO);
            this.TabControl1.Controls.Add(this.FIFO);
            this.TabControl1.Controls.Add(this.LCD);
            this.TabControl1.Controls.Add(this.DEBUG);
            this.TabControl1.Location = new System.Drawing.Point(27, 100);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(563, 186);
            this.TabControl1.TabIndex = 2;
            // 
            // I2C
            // 
            this.I2C.Controls.Add(this.Scan);
            this.I2C.Controls.Add(this.Label5);
            this.I2C.Controls.Add(this.Label4);
            this.I2C.Controls.Add(this.MemAddrSize);
            this.I2C.Controls.Add(this.MemAddr);
            this.I2C.Controls.Add(this.GroupBox2);
            this.I2C.Controls.Add(this.GroupBox1);
            this.I2C.Controls.Add(this.SlaveAddress);
            this.I2C.Controls.Add(this.Label1);
            this.I2C.Location = new System.Drawing.Point(4, 24);
            this.I2C.Name = "I2C";
            this.I2C.Padding = new System.Windows.Forms.Padding(3);
            this.I2C.Size = new System.Drawing.Size(555, 158);
            this.I2C.TabIndex = 0;
            this.I2C.Text = "I2C";
            this.I2C.UseVisualStyleBackColor = true;
            // 
            // Scan
            // 
            this.Scan.Location = new System.Drawing.Point(436, 99);
            this.Scan.Name = "Scan";
            this.Scan.Size = new System.Drawing.Size(58, 23);
            this.Scan.TabIndex = 4;
            this.Scan.Text = "Scan";
            this.Scan.UseVisualStyleBackColor = true;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(18, 85);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(140, 15);
            this.Label5.TabIndex = 4;
            this.Label5.Text = "Memory address size";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(18, 53);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(140, 15);
            this.Label4.TabIndex = 4;
            this.Label4.Text = "Memory address(hex)";
            // 
            // MemAddrSize
            // 
            this.MemAddrSize.Location = new System.Drawing.Point(178, 81);
            this.MemAddrSize.Name = "MemAddrSize";
            this.MemAddrSize.Size = new System.Drawing.Size(52, 21);
            this.MemAddrSize.TabIndex = 2;
            // 
            // MemAddr
            // 
            this.MemAddr.Location = new System.Drawing.Point(178, 49);
            this.MemAddr.Name = "MemAddr";
            this.MemAddr.Size = new System.Drawing.Size(52, 21);
            this.MemAddr.TabIndex = 1;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.I2CStop);
            this.GroupBox2.Controls.Add(this.I2CStart);
            this.GroupBox2.Location = new System.Drawing.Point(259, 79);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(153, 56);
            this.GroupBox2.TabIndex = 2;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Issue I2C";
            // 
            // I2CStop
            // 
            this.I2CStop.Location = new System.Drawing.Point(78, 20);
            this.I2CStop.Name = "I2CStop";
            this.I2CStop.Size = new System.Drawing.Size(58, 23);
            this.I2CStop.TabIndex = 1;
            this.I2CStop.Text = "Stop";
            this.I2CStop.UseVisualStyleBackColor = true;
            // 
            // I2CStart
            // 
            this.I2CStart.Location = new System.Drawing.Point(11, 20);
            this.I2CStart.Name = "I2CStart";
            this.I2CStart.Size = new System.Drawing.Size(61, 23);
            this.I2CStart.TabIndex = 0;
            this.I2CStart.Text = "Start";
            this.I2CStart.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.GetFreq);
            this.GroupBox1.Controls.Add(this.SetFreq);
            this.GroupBox1.Controls.Add(this.Freq);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Location = new System.Drawing.Point(259, 17);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(251, 56);
            this.GroupBox1.TabIndex = 2;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Freq(Hz)";
            // 
            // GetFreq
            // 
            this.GetFreq.Location = new System.Drawing.Point(177, 20);
            this.GetFreq.Name = "GetFreq";
            this.GetFreq.Size = new System.Drawing.Size(58, 23);
            this.GetFreq.TabIndex = 2;
            this.GetFreq.Text = "Get";
            this.GetFreq.UseVisualStyleBackColor = true;
            // 
            // SetFreq
            // 
            this.SetFreq.Location = new System.Drawing.Point(110, 20);
            this.SetFreq.Name = "SetFreq";
            this.SetFreq.Size = new System.Drawing.Size(61, 23);
            this.SetFreq.TabIndex = 1;
            this.SetFreq.Text = "Set";
            this.SetFreq.UseVisualStyleBackColor = true;
            // 
            // Freq
            // 
            this.Freq.Location = new System.Drawing.Point(47, 20);
            this.Freq.Name = "Freq";
            this.Freq.Size = new System.Drawing.Size(57, 21);
            this.Freq.TabIndex = 0;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(8, 23);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(42, 15);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "Freq.";
            // 
            // SlaveAddress
            // 
            this.SlaveAddress.Location = new System.Drawing.Point(178, 17);
            this.SlaveAddress.Name = "SlaveAddress";
            this.SlaveAddress.Size = new System.Drawing.Size(52, 21);
            this.SlaveAddress.TabIndex = 0;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(15, 21);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(98, 15);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Slave address";
            // 
            // SPI
            // 
            this.SPI.Controls.Add(this.GroupBox3);
            this.SPI.Controls.Add(this.SSMode);
            this.SPI.Controls.Add(this.Label12);
            this.SPI.Controls.Add(this.SSPin);
            this.SPI.Controls.Add(this.Label11);
            this.SPI.Location = new System.Drawing.Point(4, 24);
            this.SPI.Name = "SPI";
            this.SPI.Padding = new System.Windows.Forms.Padding(3);
            this.SPI.Size = new System.Drawing.Size(555, 158);
            this.SPI.TabIndex = 1;
            this.SPI.Text = "SPI";
            this.SPI.UseVisualStyleBackColor = true;
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.SPIConfigGet);
            this.GroupBox3.Controls.Add(this.SPIConfigSet);
            this.GroupBox3.Controls.Add(this.SPISlave);
            this.GroupBox3.Controls.Add(this.SPIEnable);
            this.GroupBox3.Controls.Add(this.Label10);
            this.GroupBox3.Controls.Add(this.Label9);
            this.GroupBox3.Controls.Add(this.Label8);
            this.GroupBox3.Controls.Add(this.Label7);
            this.GroupBox3.Controls.Add(this.SCK);
            this.GroupBox3.Controls.Add(this.BitOrder);
            this.GroupBox3.Controls.Add(this.Phase);
            this.GroupBox3.Controls.Add(this.Polarity);
            this.GroupBox3.Location = new System.Drawing.Point(6, 17);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(422, 135);
            this.GroupBox3.TabIndex = 1;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "Config";
            // 
            // SPIConfigGet
            // 
            this.SPIConfigGet.Location = new System.Drawing.Point(335, 81);
            this.SPIConfigGet.Name = "SPIConfigGet";
            this.SPIConfigGet.Size = new System.Drawing.Size(75, 23);
            this.SPIConfigGet.TabIndex = 3;
            this.SPIConfigGet.Text = "Get";
            this.SPIConfigGet.UseVisualStyleBackColor = true;
            // 
            // SPIConfigSet
            // 
            this.SPIConfigSet.Location = new System.Drawing.Point(254, 81);
            this.SPIConfigSet.Name = "SPIConfigSet";
            this.SPIConfigSet.Size = new System.Drawing.Size(75, 23);
            this.SPIConfigSet.TabIndex = 3;
            this.SPIConfigSet.Text = "Set";
            this.SPIConfigSet.UseVisualStyleBackColor = true;
            // 
            // SPISlave
            // 
            this.SPISlave.AutoSize = true;
            this.SPISlave.Location = new System.Drawing.Point(125, 85);
            this.SPISlave.Name = "SPISlave";
            this.SPISlave.Size = new System.Drawing.Size(61, 19);
            this.SPISlave.TabIndex = 2;
            this.SPISlave.Text = "Slave";
            this.SPISlave.UseVisualStyleBackColor = true;
            // 
            // SPIEnable
            // 
            this.SPIEnable.AutoSize = true;
            this.SPIEnable.Location = new System.Drawing.Point(35, 85);
            this.SPIEnable.Name = "SPIEnable";
            this.SPIEnable.Size = new System.Drawing.Size(68, 19);
            this.SPIEnable.TabIndex = 2;
            this.SPIEnable.Text = "Enable";
            this.SPIEnable.UseVisualStyleBackColor = true;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(316, 21);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(28, 15);
            this.Label10.TabIndex = 1;
            this.Label10.Text = "SCK";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(213, 21);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(70, 15);
            this.Label9.TabIndex = 1;
            this.Label9.Text = "Bit Order";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(110, 21);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(42, 15);
            this.Label8.TabIndex = 1;
            this.Label8.Text = "Phase";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(7, 21);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(63, 15);
            this.Label7.TabIndex = 1;
            this.Label7.Text = "Polarity";
            // 
            // SCK
            // 
            this.SCK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SCK.FormattingEnabled = true;
            this.SCK.Items.AddRange(new object[] {
            "8 MHz",
            "4 MHz",
            "2 MHz",
            "1 MHz",
            "500 kHz",
            "250 kHz",
            "125 kHz"});
            this.SCK.Location = new System.Drawing.Point(315, 41);
            this.SCK.Name = "SCK";
            this.SCK.Size = new System.Drawing.Size(97, 23);
            this.SCK.TabIndex = 0;
            // 
            // BitOrder
            // 
            this.BitOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BitOrder.FormattingEnabled = true;
            this.BitOrder.Items.AddRange(new object[] {
            "LSB First",
            "MSB First"});
            this.BitOrder.Location = new System.Drawing.Point(212, 41);
            this.BitOrder.Name = "BitOrder";
            this.BitOrder.Size = new System.Drawing.Size(97, 23);
            this.BitOrder.TabIndex = 0;
            // 
            // Phase
            // 
            this.Phase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Phase.FormattingEnabled = true;
            this.Phase.Items.AddRange(new object[] {
            "SmplSetup",
            "SetupSmpl"});
            this.Phase.Location = new System.Drawing.Point(109, 41);
            this.Phase.Name = "Phase";
            this.Phase.Size = new System.Drawing.Size(97, 23);
            this.Phase.TabIndex = 0;
            // 
            // Polarity
            // 
            this.Polarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Polarity.FormattingEnabled = true;
            this.Polarity.Items.AddRange(new object[] {
            "Rise",
            "Fall"});
            this.Polarity.Location = new System.Drawing.Point(6, 41);
            this.Polarity.Name = "Polarity";
            this.Polarity.Size = new System.Drawing.Size(97, 23);
            this.Polarity.TabIndex = 0;
            // 
            // SSMode
            // 
            this.SSMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SSMode.FormattingEnabled = true;
            this.SSMode.Items.AddRange(new object[] {
            "SS_H",
            "SS_HL",
            "SS_HHL",
            "SS_HHHL",
            "SS_HHHHL",
            "SS_HI",
            "SS_L",
            "SS_LH",
            "SS_LLH",
            "SS_LLLH",
            "SS_LLLLH",
            "SS_LO",
            "SS_HiZ"});
            this.SSMode.Location = new System.Drawing.Point(448, 115);
            this.SSMode.Name = "SSMode";
            this.SSMode.Size = new System.Drawing.Size(97, 23);
            this.SSMode.TabIndex = 0;
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(463, 95);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(56, 15);
            this.Label12.TabIndex = 1;
            this.Label12.Text = "SS Mode";
            // 
            // SSPin
            // 
            this.SSPin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SSPin.FormattingEnabled = true;
            this.SSPin.Items.AddRange(new object[] {
            "SS0",
            "SS1",
            "SS2",
            "SS3",
            "SS4"});
            this.SSPin.Location = new System.Drawing.Point(448, 70);
            this.SSPin.Name = "SSPin";
            this.SSPin.Size = new System.Drawing.Size(97, 23);
            this.SSPin.TabIndex = 0;
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(463, 52);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(49, 15);
            this.Label11.TabIndex = 1;
            this.Label11.Text = "SS Pin";
            // 
            // GPIO
            // 
            this.GPIO.Controls.Add(this.GroupBox4);
            this.GPIO.Controls.Add(this.GpioValue);
            this.GPIO.Controls.Add(this.Label15);
            this.GPIO.Controls.Add(this.GpioMask);
            this.GPIO.Controls.Add(this.Label6);
            this.GPIO.Location = new System.Drawing.Point(4, 24);
            this.GPIO.Name = "GPIO";
            this.GPIO.Size = new System.Drawing.Size(555, 158);
            this.GPIO.TabIndex = 3;
            this.GPIO.Text = "GPIO";
            this.GPIO.UseVisualStyleBackColor = true;
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.GpioGetConfig);
            this.GroupBox4.Controls.Add(this.GpioSetConfig);
            this.GroupBox4.Controls.Add(this.GpioConfig);
            this.GroupBox4.Controls.Add(this.GpioConfigMask);
            this.GroupBox4.Controls.Add(this.Label16);
            this.GroupBox4.Controls.Add(this.Label3);
            this.GroupBox4.Location = new System.Drawing.Point(15, 15);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(229, 121);
            this.GroupBox4.TabIndex = 3;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "Config";
            // 
            // GpioGetConfig
            // 
            this.GpioGetConfig.Location = new System.Drawing.Point(32, 87);
            this.GpioGetConfig.Name = "GpioGetConfig";
            this.GpioGetConfig.Size = new System.Drawing.Size(75, 23);
            this.GpioGetConfig.TabIndex = 3;
            this.GpioGetConfig.Text = "Get";
            this.GpioGetConfig.UseVisualStyleBackColor = true;
            // 
            // GpioSetConfig
            // 
            this.GpioSetConfig.Location = new System.Drawing.Point(113, 87);
            this.GpioSetConfig.Name = "GpioSetConfig";
            this.GpioSetConfig.Size = new System.Drawing.Size(75, 23);
            this.GpioSetConfig.TabIndex = 3;
            this.GpioSetConfig.Text = "Set";
            this.GpioSetConfig.UseVisualStyleBackColor = true;
            // 
            // GpioConfig
            // 
            this.GpioConfig.Location = new System.Drawing.Point(79, 29);
            this.GpioConfig.Name = "GpioConfig";
            this.GpioConfig.Size = new System.Drawing.Size(78, 21);
            this.GpioConfig.TabIndex = 2;
            // 
            // GpioConfigMask
            // 
            this.GpioConfigMask.Location = new System.Drawing.Point(79, 56);
            this.GpioConfigMask.Name = "GpioConfigMask";
            this.GpioConfigMask.Size = new System.Drawing.Size(78, 21);
            this.GpioConfigMask.TabIndex = 2;
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(24, 59);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(35, 15);
            this.Label16.TabIndex = 1;
            this.Label16.Text = "Mask";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(24, 32);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(49, 15);
            this.Label3.TabIndex = 1;
            this.Label3.Text = "Config";
            // 
            // GpioValue
            // 
            this.GpioValue.Location = new System.Drawing.Point(413, 56);
            this.GpioValue.Name = "GpioValue";
            this.GpioValue.Size = new System.Drawing.Size(78, 21);
            this.GpioValue.TabIndex = 2;
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(358, 59);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(42, 15);
            this.Label15.TabIndex = 1;
            this.Label15.Text = "Value";
            // 
            // GpioMask
            // 
            this.GpioMask.Location = new System.Drawing.Point(413, 84);
            this.GpioMask.Name = "GpioMask";
            this.GpioMask.Size = new System.Drawing.Size(78, 21);
            this.GpioMask.TabIndex = 2;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(358, 87);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(35, 15);
            this.Label6.TabIndex = 1;
            this.Label6.Text = "Mask";
            // 
            // FIFO
            // 
            this.FIFO.Controls.Add(this.FifoTimeout);
            this.FIFO.Controls.Add(this.Label);
            this.FIFO.Controls.Add(this.GroupBox5);
            this.FIFO.Location = new System.Drawing.Point(4, 24);
            this.FIFO.Name = "FIFO";
            this.FIFO.Size = new System.Drawing.Size(555, 158);
            this.FIFO.TabIndex = 7;
            this.FIFO.Text = "FIFO";
            this.FIFO.UseVisualStyleBackColor = true;
            // 
            // FifoTimeout
            // 
            this.FifoTimeout.Location = new System.Drawing.Point(411, 66);
            this.FifoTimeout.Name = "FifoTimeout";
            this.FifoTimeout.Size = new System.Drawing.Size(80, 21);
            this.FifoTimeout.TabIndex = 3;
            // 
            // Label
            // 
            this.Label.AutoSize = true;
            this.Label.Location = new System.Drawing.Point(311, 66);
            this.Label.Name = "Label";
            this.Label.Size = new System.Drawing.Size(84, 15);
            this.Label.TabIndex = 2;
            this.Label.Text = "Timeout(ms)";
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.FifoSpi);
            this.GroupBox5.Controls.Add(this.FifoConfig);
            this.GroupBox5.Location = new System.Drawing.Point(27, 15);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(241, 122);
            this.GroupBox5.TabIndex = 1;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Interface";
            // 
            // FifoSpi
            // 
            this.FifoSpi.AutoSize = true;
            this.FifoSpi.Location = new System.Drawing.Point(21, 29);
            this.FifoSpi.Name = "FifoSpi";
            this.FifoSpi.Size = new System.Drawing.Size(47, 19);
            this.FifoSpi.TabIndex = 2;
            this.FifoSpi.Text = "SPI";
            this.FifoSpi.UseVisualStyleBackColor = true;
            // 
            // FifoConfig
            // 
            this.FifoConfig.Location = new System.Drawing.Point(109, 29);
            this.FifoConfig.Name = "FifoConfig";
            this.FifoConfig.Size = new System.Drawing.Size(91, 23);
            this.FifoConfig.TabIndex = 1;
            this.FifoConfig.Text = "Configure";
            this.FifoConfig.UseVisualStyleBackColor = true;
            // 
            // LCD
            // 
            this.LCD.Controls.Add(this.LCDData);
            this.LCD.Controls.Add(this.Label17);
            this.LCD.Location = new System.Drawing.Point(4, 24);
            this.LCD.Name = "LCD";
            this.LCD.Size = new System.Drawing.Size(555, 158);
            this.LCD.TabIndex = 6;
            this.LCD.Text = "LCD";
            this.LCD.UseVisualStyleBackColor = true;
            // 
            // LCDData
            // 
            this.LCDData.Location = new System.Drawing.Point(161, 35);
            this.LCDData.Name = "LCDData";
            this.LCDData.Size = new System.Drawing.Size(346, 21);
            this.LCDData.TabIndex = 3;
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Location = new System.Drawing.Point(40, 38);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(105, 15);
            this.Label17.TabIndex = 1;
            this.Label17.Text = "Control String";
            // 
            // DEBUG
            // 
            this.DEBUG.Controls.Add(this.DebugLevel);
            this.DEBUG.Controls.Add(this.Label18);
            this.DEBUG.Location = new System.Drawing.Point(4, 24);
            this.DEBUG.Name = "DEBUG";
            this.DEBUG.Size = new System.Drawing.Size(555, 158);
            this.DEBUG.TabIndex = 4;
            this.DEBUG.Text = "DEBUG";
            this.DEBUG.UseVisualStyleBackColor = true;
            // 
            // DebugLevel
            // 
            this.DebugLevel.Location = new System.Drawing.Point(140, 37);
            this.DebugLevel.Name = "DebugLevel";
            this.DebugLevel.Size = new System.Drawing.Size(87, 21);
            this.DebugLevel.TabIndex = 1;
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(49, 37);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(84, 15);
            this.Label18.TabIndex = 0;
            this.Label18.Text = "Debug Level";
            // 
            // WriteData
            // 
            this.WriteData.Location = new System.Drawing.Point(148, 319);
            this.WriteData.Name = "WriteData";
            this.WriteData.Size = new System.Drawing.Size(442, 21);
            this.WriteData.TabIndex = 2;
            // 
            // ReadByteCount
            // 
            this.ReadByteCount.Location = new System.Drawing.Point(27, 319);
            this.ReadByteCount.Name = "ReadByteCount";
            this.ReadByteCount.Size = new System.Drawing.Size(80, 21);
            this.ReadByteCount.TabIndex = 2;
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(320, 298);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(77, 15);
            this.Label14.TabIndex = 1;
            this.Label14.Text = "Write Data";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(14, 298);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(112, 15);
            this.Label13.TabIndex = 1;
            this.Label13.Text = "Read Byte Count";
            // 
            // Write
            // 
            this.Write.Location = new System.Drawing.Point(612, 177);
            this.Write.Name = "Write";
            this.Write.Size = new System.Drawing.Size(87, 27);
            this.Write.TabIndex = 3;
            this.Write.Text = "Write";
            this.Write.UseVisualStyleBackColor = true;
            // 
            // Read
            // 
            this.Read.Location = new System.Drawing.Point(612, 224);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(87, 27);
            this.Read.TabIndex = 3;
            this.Read.Text = "Read";
            this.Read.UseVisualStyleBackColor = true;
            // 
            // Clean
            // 
            this.Clean.Location = new System.Drawing.Point(612, 343);
            this.Clean.Name = "Clean";
            this.Clean.Size = new System.Drawing.Size(87, 27);
            this.Clean.TabIndex = 3;
            this.Clean.Text = "Clean";
            this.Clean.UseVisualStyleBackColor = true;
            // 
            // Info
            // 
            this.Info.Location = new System.Drawing.Point(27, 346);
            this.Info.Multiline = true;
            this.Info.Name = "Info";
            this.Info.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Info.Size = new System.Drawing.Size(563, 101);
            this.Info.TabIndex = 4;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 462);
            this.Controls.Add(this.WriteData);
            this.Controls.Add(this.Info);
            this.Controls.Add(this.ReadByteCount);
            this.Controls.Add(this.Clean);
            this.Controls.Add(this.Read);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Write);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.DeviceList);
            this.Controls.Add(this.Label13);
            this.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "SUB-20 tool";
            this.TabControl1.ResumeLayout(false);
            this.I2C.ResumeLayout(false);
            this.I2C.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.SPI.ResumeLayout(false);
            this.SPI.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GPIO.ResumeLayout(false);
            this.GPIO.PerformLayout();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.FIFO.ResumeLayout(false);
            this.FIFO.PerformLayout();
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.LCD.ResumeLayout(false);
            this.LCD.PerformLayout();
            this.DEBUG.ResumeLayout(false);
            this.DEBUG.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Controls that have no events to handle get a plain property whose setter only swaps the
        /// field.
        /// </summary>
        internal virtual System.Windows.Forms.ListBox DeviceList
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DeviceList;
            }

            // Synchronized locks the form instance for the length of each assignment; every setter
            // in this class carries the same attribute.
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DeviceList = value;
            }
        }

        /// <summary>
        /// Write_Click and Read_Click read SelectedIndex from this control to find the active page,
        /// and from it the bus to use.
        /// </summary>
        internal virtual System.Windows.Forms.TabControl TabControl1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TabControl1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TabControl1 = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage I2C
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _I2C;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _I2C = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage SPI
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SPI;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SPI = value;
            }
        }

        /// <summary>
        /// Button properties keep the Click subscription in step with the field: the old button
        /// loses Write_Click before the field changes and the new one gains it afterwards, so a
        /// handler is never left attached to a button that is no longer on the form.
        /// </summary>
        internal virtual System.Windows.Forms.Button Write
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Write;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // On the first assignment, from InitializeComponent, the field is still null, so
                // there is nothing to unhook.
                if (_Write != null)
                {
                    _Write.Click -= Write_Click;
                }

                _Write = value;
                // Assigning null leaves no button wired to Write_Click, because the handler is
                // only added to a non-null control.
                if (_Write != null)
                {
                    _Write.Click += Write_Click;
                }
            }
        }

        /// <summary>
        /// Same swap pattern as Write, for Read_Click; both end in the tab-based dispatch.
        /// </summary>
        internal virtual System.Windows.Forms.Button Read
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Read;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Read != null)
                {
                    _Read.Click -= Read_Click;
                }

                _Read = value;
                if (_Read != null)
                {
                    _Read.Click += Read_Click;
                }
            }
        }

        /// <summary>
        /// Wires Clean_Click, which only empties the log and never opens a device.
        /// </summary>
        internal virtual System.Windows.Forms.Button Clean
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Clean;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Clean != null)
                {
                    _Clean.Click -= Clean_Click;
                }

                _Clean = value;
                if (_Clean != null)
                {
                    _Clean.Click += Clean_Click;
                }
            }
        }

        /// <summary>
        /// No events are handled on the log box itself; it is only written to.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox Info
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Info;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Info = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage GPIO
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GPIO;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GPIO = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage DEBUG
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DEBUG;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DEBUG = value;
            }
        }

        /// <summary>
        /// Read as hex by the I2C read and write paths, so typing 50 addresses slave 80.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox SlaveAddress
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SlaveAddress;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SlaveAddress = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GroupBox1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        /// <summary>
        /// Wires GetFreq_Click, which reads the current I2C frequency into the Freq box.
        /// </summary>
        internal virtual System.Windows.Forms.Button GetFreq
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GetFreq;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_GetFreq != null)
                {
                    _GetFreq.Click -= GetFreq_Click;
                }

                _GetFreq = value;
                if (_GetFreq != null)
                {
                    _GetFreq.Click += GetFreq_Click;
                }
            }
        }

        /// <summary>
        /// Wires SetFreq_Click, which sends the Freq box value and then shows what the call left in
        /// its by-reference argument.
        /// </summary>
        internal virtual System.Windows.Forms.Button SetFreq
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SetFreq;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_SetFreq != null)
                {
                    _SetFreq.Click -= SetFreq_Click;
                }

                _SetFreq = value;
                if (_SetFreq != null)
                {
                    _SetFreq.Click += SetFreq_Click;
                }
            }
        }

        /// <summary>
        /// Freq is both input and output: SetFreq reads it as decimal Hz, and both SetFreq and
        /// GetFreq overwrite it after a successful call.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox Freq
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Freq;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Freq = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox MemAddrSize
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _MemAddrSize;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _MemAddrSize = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox MemAddr
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _MemAddr;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _MemAddr = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GroupBox2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox2 = value;
            }
        }

        /// <summary>
        /// Wires I2CStop_Click, which sends a stop condition with no data.
        /// </summary>
        internal virtual System.Windows.Forms.Button I2CStop
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _I2CStop;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_I2CStop != null)
                {
                    _I2CStop.Click -= I2CStop_Click;
                }

                _I2CStop = value;
                if (_I2CStop != null)
                {
                    _I2CStop.Click += I2CStop_Click;
                }
            }
        }

        /// <summary>
        /// Wires I2CStart_Click, which sends a start condition with no address or data.
        /// </summary>
        internal virtual System.Windows.Forms.Button I2CStart
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _I2CStart;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_I2CStart != null)
                {
                    _I2CStart.Click -= I2CStart_Click;
                }

                _I2CStart = value;
                if (_I2CStart != null)
                {
                    _I2CStart.Click += I2CStart_Click;
                }
            }
        }

        /// <summary>
        /// Wires Scan_Click, which logs the I2C addresses the adapter reports.
        /// </summary>
        internal virtual System.Windows.Forms.Button Scan
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Scan;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Scan != null)
                {
                    _Scan.Click -= Scan_Click;
                }

                _Scan = value;
                if (_Scan != null)
                {
                    _Scan.Click += Scan_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GroupBox3;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox3 = value;
            }
        }

        internal virtual System.Windows.Forms.ComboBox Polarity
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Polarity;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Polarity = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label7
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label7;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label8;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }

        internal virtual System.Windows.Forms.ComboBox Phase
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Phase;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Phase = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label10
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label10;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label10 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label9;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }

        /// <summary>
        /// Item strings of SCK are compared literally in SPIConfigSet and SPIConfigGet, so changing
        /// an item's text changes which bits are sent and which item a read-back selects.
        /// </summary>
        internal virtual System.Windows.Forms.ComboBox SCK
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SCK;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SCK = value;
            }
        }

        internal virtual System.Windows.Forms.ComboBox BitOrder
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _BitOrder;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _BitOrder = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox SPIEnable
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SPIEnable;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SPIEnable = value;
            }
        }

        /// <summary>
        /// Wires SPIConfigGet_Click, which sets the SPI tab's controls from the adapter's
        /// configuration bits.
        /// </summary>
        internal virtual System.Windows.Forms.Button SPIConfigGet
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SPIConfigGet;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_SPIConfigGet != null)
                {
                    _SPIConfigGet.Click -= SPIConfigGet_Click;
                }

                _SPIConfigGet = value;
                if (_SPIConfigGet != null)
                {
                    _SPIConfigGet.Click += SPIConfigGet_Click;
                }
            }
        }

        /// <summary>
        /// Wires SPIConfigSet_Click, which packs the SPI tab's controls into one configuration
        /// integer.
        /// </summary>
        internal virtual System.Windows.Forms.Button SPIConfigSet
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SPIConfigSet;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_SPIConfigSet != null)
                {
                    _SPIConfigSet.Click -= SPIConfigSet_Click;
                }

                _SPIConfigSet = value;
                if (_SPIConfigSet != null)
                {
                    _SPIConfigSet.Click += SPIConfigSet_Click;
                }
            }
        }

        /// <summary>
        /// DoSPITransfer matches the selected item's text to choose the number passed as the SPI
        /// mode argument.
        /// </summary>
        internal virtual System.Windows.Forms.ComboBox SSMode
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SSMode;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SSMode = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label12
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label12;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label12 = value;
            }
        }

        /// <summary>
        /// DoSPITransfer uses the selected position, not the text, as the pin number, so the item
        /// order here fixes which pin each entry means.
        /// </summary>
        internal virtual System.Windows.Forms.ComboBox SSPin
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SSPin;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SSPin = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label11
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label11;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label11 = value;
            }
        }

        /// <summary>
        /// Decimal byte count shared by the I2C, SPI and FIFO read paths.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox ReadByteCount
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ReadByteCount;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ReadByteCount = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label13
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label13;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label13 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox WriteData
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _WriteData;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _WriteData = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label14
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label14;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label14 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GroupBox4;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox4 = value;
            }
        }

        /// <summary>
        /// Wires GpioGetConfig_Click, which fills GpioConfig from the adapter.
        /// </summary>
        internal virtual System.Windows.Forms.Button GpioGetConfig
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GpioGetConfig;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_GpioGetConfig != null)
                {
                    _GpioGetConfig.Click -= GpioGetConfig_Click;
                }

                _GpioGetConfig = value;
                if (_GpioGetConfig != null)
                {
                    _GpioGetConfig.Click += GpioGetConfig_Click;
                }
            }
        }

        /// <summary>
        /// Wires GpioSetConfig_Click, which sends GpioConfig and GpioConfigMask as hex.
        /// </summary>
        internal virtual System.Windows.Forms.Button GpioSetConfig
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GpioSetConfig;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_GpioSetConfig != null)
                {
                    _GpioSetConfig.Click -= GpioSetConfig_Click;
                }

                _GpioSetConfig = value;
                if (_GpioSetConfig != null)
                {
                    _GpioSetConfig.Click += GpioSetConfig_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox GpioConfig
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GpioConfig;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GpioConfig = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label3;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox GpioValue
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GpioValue;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GpioValue = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label15
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label15;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label15 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox GpioMask
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GpioMask;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GpioMask = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label6;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox GpioConfigMask
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GpioConfigMask;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GpioConfigMask = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label16
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label16;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label16 = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage LCD
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LCD;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LCD = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label17
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label17;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label17 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox LCDData
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _LCDData;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LCDData = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox SPISlave
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SPISlave;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SPISlave = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage FIFO
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _FIFO;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FIFO = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _GroupBox5;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox5 = value;
            }
        }

        /// <summary>
        /// Timeout in milliseconds for both FIFO directions, read as decimal through Val.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox FifoTimeout
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _FifoTimeout;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FifoTimeout = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label = value;
            }
        }

        /// <summary>
        /// Wires FifoConfig_Click, which sends 1 or 0 depending on the FifoSpi box.
        /// </summary>
        internal virtual System.Windows.Forms.Button FifoConfig
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _FifoConfig;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_FifoConfig != null)
                {
                    _FifoConfig.Click -= FifoConfig_Click;
                }

                _FifoConfig = value;
                if (_FifoConfig != null)
                {
                    _FifoConfig.Click += FifoConfig_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox FifoSpi
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _FifoSpi;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _FifoSpi = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label18
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label18;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label18 = value;
            }
        }

        /// <summary>
        /// Unlike the other text boxes, DebugLevel is wired: its setter moves the TextChanged
        /// subscription, so every edit of the box reaches DebugLevel_TextChanged.
        /// </summary>
        internal virtual System.Windows.Forms.TextBox DebugLevel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _DebugLevel;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_DebugLevel != null)
                {
                    _DebugLevel.TextChanged -= DebugLevel_TextChanged;
                }

                _DebugLevel = value;
                if (_DebugLevel != null)
                {
                    _DebugLevel.TextChanged += DebugLevel_TextChanged;
                }
            }
        }

        /// <summary>
        /// Private and without events, so the setter only stores the reference; the constructor
        /// sets it once.
        /// </summary>
        private Sub20Enum Sub20Enum
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Sub20Enum;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Sub20Enum = value;
            }
        }
        /// <summary>
        /// Static list shared by all Form1 instances. The constructor adds a weak reference to each
        /// new form under a lock on the list, so the list itself never keeps a form alive.
        /// </summary>
        private static ArrayList __ENCList = new ArrayList();

        /// <summary>
        /// Subscribes to Load, records the instance, creates the enumerator and then builds the
        /// controls. Sub20Enum has to exist before Form1_Load and before any debug-level edit,
        /// since both call into it.
        /// </summary>
        public Form1()
        {
            // Load is subscribed directly because the form itself raises it; Form1_Load runs when
            // Application.Run first shows the window, after the constructor has finished.
            Load += Form1_Load;
            // The lock guards the shared static list in case forms are created on more than one
            // thread.
            lock (__ENCList)
                __ENCList.Add(new WeakReference(this));
            // Created before InitializeComponent, so the enumerator is in place before any control
            // or handler that could reach it exists.
            Sub20Enum = new Xdimax.Sub20Enum();
            // Creates every control and, through the property setters, attaches all the Click
            // handlers and the DebugLevel TextChanged handler.
            InitializeComponent();
        }

        /// <summary>
        /// STAThread puts the UI thread in a single-threaded apartment, which Windows Forms needs
        /// for COM-based features such as the clipboard and common dialogs.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Runs the message loop until the form closes. Every handler runs on this one thread,
            // so the window does not respond while a device call is in progress.
            Application.Run(new Form1());
        }

        /// <summary>
        /// Appends a line to the log and scrolls it into view. Each call replaces the whole Text
        /// with the old text plus the new line.
        /// </summary>
        private void AddInfoLine(string str)
        {
            // This will append a line to the info box   
            Info.Text = Info.Text + str;
            // The newline goes after the text, so each entry closes its own line and the next call
            // starts on a fresh one.
            Info.Text = Info.Text + Environment.NewLine;
            // Putting SelectionStart at the text length moves the caret past the last character;
            // ScrollToCaret then brings the newest line into view.
            Info.SelectionStart = Info.Text.Length;
            Info.ScrollToCaret();
        }

        /// <summary>
        /// Sets the SPI combos to their first items and builds DeviceList by walking the
        /// enumerator, opening each adapter only long enough to read its name, serial number and
        /// firmware version.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            string str;
            var Devs = new ArrayList();
            // DevCount holds the handle of the last device returned, not a count. 0 both starts
            // the walk and marks its end.
            int DevCount = 0;

            // Preset the format.
            Polarity.SelectedIndex = 0;
            // Index 0 selects the first entry of each list, so the SPI tab starts at Rise,
            // SmplSetup, LSB First, 8 MHz, SS0 and SS_H. Each of these texts matches a branch in
            // SPIConfigSet or DoSPITransfer.
            Phase.SelectedIndex = 0;
            BitOrder.SelectedIndex = 0;
            SCK.SelectedIndex = 0;
            SSPin.SelectedIndex = 0;
            SSMode.SelectedIndex = 0;

            // Enumerate devices and get the list of serial numbers
            while (true)
            {
                // GetNext is given the previous handle and returns the next one; on the first pass
                // it is given 0.
                DevCount = Sub20Enum.GetNext(DevCount);
                // A returned 0 ends the walk normally, with every device found so far already in
                // Devs.
                if (DevCount == 0)
                {
                    break;
                }

                Sub20 Device;
                bool result;
                // The temporary Sub20 is used only to read the description; the list keeps the
                // handle, not this object.
                Device = new Sub20();
                result = Device.Open(DevCount);
                // If a device cannot be opened, the walk stops there, so no device after it is
                // listed either.
                if (result == false)
                {
                    Device.Dispose();
                    break;
                }

                // The description is the name, then 0x and the serial number, then v and the
                // firmware version, each part separated by a space.
                str = Device.GetName() + " ";
                str = str + "0x" + Device.GetSerialNumber() + " ";
                str = str + "v" + Device.GetFwVersion();
                // Pairs the displayed text with the handle that every handler later passes to
                // Open.
                Devs.Add(new DeviceListItem(str, DevCount));
                result = Device.Close();
                // A failed Close also ends the walk, but only after the current device has been
                // added to the list.
                if (result == false)
                {
                    break;
                }
            }

            // The list is built once at load, so adapters attached later do not appear. The first
            // entry is selected (Mono's binding leaves none), so SelectedItem is set whenever the
            // list has items.
            DeviceList.DataSource = Devs;
            // DisplayMember makes the list show each item's Description, while SelectedItem stays
            // the DeviceListItem itself, which the handlers cast in order to read Ref.
            DeviceList.DisplayMember = "Description";
            if (Devs.Count > 0) DeviceList.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the I2C bus frequency from the Freq box and, on success, shows the value the call
        /// leaves in f.
        /// </summary>
        private void SetFreq_Click(object sender, EventArgs e)
        {
            int f;
            var Dev = new Sub20();
            // Every device handler checks in this order. An empty list stops before the cast,
            // since SelectedItem would be null. Then the selected handle is opened, and only then
            // does the operation run.
            AddInfoLine("i2c: set frequency"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                // Reached when the listed adapter can no longer be opened, for example after it
                // has been unplugged, because the list is never rebuilt.
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                // Freq goes through Val, as decimal Hz. Empty or non-numeric text falls back to 0
                // as the other Val-based fields do.
                f = Conversions.ToInteger(Conversion.Val(Freq.Text));
                // f is passed by reference, and whatever the call writes back is what ends up in
                // the box. For example, typing 100000 shows 100000 again unless the call changes
                // f.
                if (Dev.I2C_SetFrequency(ref f) == false)
                {
                    // On failure the box keeps the typed text, and the log gets the library's last
                    // error code.
                    AddInfoLine("failed, err=" + Dev.GetLastError());
                }
                else
                {
                    Freq.Text = Conversions.ToString(f);
                }

                // Close follows the if/else, so it runs whether the frequency call failed or not;
                // it is skipped only when Open itself failed.
                Dev.Close();
            }
        }

        /// <summary>
        /// Reads the I2C bus frequency into the Freq box. f starts at 0, is filled by reference,
        /// and on failure the box is left unchanged.
        /// </summary>
        private void GetFreq_Click(object sender, EventArgs e)
        {
            int f = default;
            var Dev = new Sub20();
            AddInfoLine("i2c: get frequency"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                if (Dev.I2C_GetFrequency(ref f) == false)
                {
                    AddInfoLine("failed, err=" + Dev.GetLastError());
                }
                else
                {
                    Freq.Text = Conversions.ToString(f);
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Asks the adapter for responding I2C slaves and logs a count line followed by one address
        /// per line.
        /// </summary>
        private void Scan_Click(object sender, EventArgs e)
        {
            int i = default;
            // I2C_Scan fills Buf and sets i by reference; the loop below reads only the first i
            // entries.
            var Buf = new byte[129];
            int Index;
            var Dev = new Sub20();
            AddInfoLine("i2c: scan"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else if (Dev.I2C_Scan(Buf, ref i) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                // OK, we found a bunch of these suckers, report these.
                AddInfoLine("found " + i.ToString() + " devices:");
                // loopTo is i - 1, so i = 0 runs no iterations and only the "found 0 devices:"
                // line appears.
                var loopTo = i - 1;
                for (Index = 0; Index <= loopTo; Index++)
                {
                    // Addresses are written in decimal by ToString, so a slave at 0x50 shows as
                    // 80. These lines do not go through AddInfoLine, so no ScrollToCaret follows
                    // them.
                    Info.Text = Info.Text + Conversions.ToString(Buf[Index]);
                    Info.Text = Info.Text + Environment.NewLine;
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Clears the log only. No device is opened, and no other control changes.
        /// </summary>
        private void Clean_Click(object sender, EventArgs e)
        {
            Info.Text = "";
        }

        /// <summary>
        /// Sends a start condition on its own; nothing else is sent with it.
        /// </summary>
        private void I2CStart_Click(object sender, EventArgs e)
        {
            var Dev = new Sub20();
            AddInfoLine("i2c: issue start"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                // Only a failure is logged, so success adds nothing after the "i2c: issue start"
                // line.
                if (Dev.I2C_IssueStart() == false)
                {
                    AddInfoLine("failed, err=" + Conversions.ToString(Dev.GetLastError()));
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Sends a stop condition on its own, the counterpart of I2CStart_Click.
        /// </summary>
        private void I2CStop_Click(object sender, EventArgs e)
        {
            var Dev = new Sub20();
            AddInfoLine("i2c: issue stop"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                // As with the start condition, success is silent and only a failure code is
                // logged.
                if (Dev.I2C_IssueStop() == false)
                {
                    AddInfoLine("failed, err=" + Conversions.ToString(Dev.GetLastError()));
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Writes the bytes typed in WriteData to the slave at SlaveAddress, starting at MemAddr,
        /// and passes MemAddrSize along with them. All four fields are read as hex.
        /// </summary>
        private void DoI2CWrite()
        {
            byte[] Buf;
            int Index, n;
            string[] chars;
            var Dev = new Sub20();
            AddInfoLine("i2c: write"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                // WriteData holds hex bytes separated by spaces. For example, "01 A5 FF" splits
                // into three tokens that become bytes 1, 165 and 255.
                chars = Strings.Split(WriteData.Text, " ");
                // An empty box still splits into one empty token, so an empty first token is taken
                // to mean no data and n becomes 0.
                if (Operators.CompareString(chars[0], "", false) == 0)
                {
                    n = 0;
                }
                else
                {
                    n = chars.Length;
                }

                // The size (n - 1) + 1 is just n; with n = 0 the array is empty and the write
                // still runs, sending no data bytes.
                Buf = new byte[(n - 1) + 1];
                var loopTo = n - 1;
                // Each token gets an "&H" prefix so that Val reads it as hex. A token above FF
                // makes ToByte throw an OverflowException.
                for (Index = 0; Index <= loopTo; Index++)
                    Buf[Index] = Conversions.ToByte(Conversion.Val("&H" + chars[Index]));
                // The slave address, memory address and address size are all hex. For example, 50,
                // 10 and 1 pass 80, 16 and 1.
                if (Dev.I2C_Write(Conversions.ToInteger(Conversion.Val("&H" + SlaveAddress.Text)), Conversions.ToInteger(Conversion.Val("&H" + MemAddr.Text)), Conversions.ToInteger(Conversion.Val("&H" + MemAddrSize.Text)), Buf) == false)
                {
                    AddInfoLine("failed, err=" + Conversions.ToString(Dev.GetLastError()));
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Reads ReadByteCount bytes from the slave at SlaveAddress, starting at MemAddr, and logs
        /// them as a hex dump of sixteen bytes per line.
        /// </summary>
        private void DoI2CRead()
        {
            int Length;
            byte[] Buf;
            string Str;
            int Index;
            var Dev = new Sub20();
            AddInfoLine("i2c: read"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                // ReadByteCount is decimal, unlike the hex address fields; empty text gives 0 and
                // so an empty buffer.
                Length = Conversions.ToInteger(Conversion.Val(ReadByteCount.Text));
                // Buf is sized to exactly the requested count, and the array is the only size
                // information passed to I2C_Read.
                Buf = new byte[(Length - 1) + 1];
                if (Dev.I2C_Read(Conversions.ToInteger(Conversion.Val("&H" + SlaveAddress.Text)), Conversions.ToInteger(Conversion.Val("&H" + MemAddr.Text)), Conversions.ToInteger(Conversion.Val("&H" + MemAddrSize.Text)), Buf) == true)
                {
                    Str = "";
                    var loopTo = (int)(Length - 1);
                    for (Index = 0; Index <= loopTo; Index++)
                    {
                        // The current line is flushed before every sixteenth byte except the
                        // first. So 20 bytes give a line of 16 and then a final line of 4 from the
                        // call after the loop, while 0 bytes give one empty line.
                        if (Index % 16 == 0 & Index > 0)
                        {
                            AddInfoLine(Str);
                            Str = "";
                        }

                        // {0,2:X} right-aligns uppercase hex in two characters padded with a
                        // space, not a zero, so byte 5 becomes " 5" and 171 becomes "AB".
                        Str = Str + string.Format("{0,2:X}", Buf[Index]) + " ";
                    }

                    AddInfoLine(Str);
                }
                else
                {
                    AddInfoLine("failed, err=" + Dev.GetLastError());
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Serves both Write and Read on the SPI tab. It turns the SS mode text into a number,
        /// takes the pin from the SSPin position, and chooses write-only, read-only or a combined
        /// transfer depending on which of WriteData and ReadByteCount are filled.
        /// </summary>
        private void DoSPITransfer()
        {
            int Mode = default;
            byte[] Buf;
            string Str;
            int Length, Index, Length1, Pin;
            string[] chars;
            var Dev = new Sub20();
            AddInfoLine("spi: transfer"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                // Each listed mode name maps to the number passed as the mode argument of the SPI
                // call. A text that matches no branch leaves Mode at its default of 0.
                if (Operators.CompareString(SSMode.Text, "SS_H", false) == 0)
                {
                    Mode = 15;
                }
                else if (Operators.CompareString(SSMode.Text, "SS_HL", false) == 0)
                {
                    Mode = 9;
                }
                else if (Operators.CompareString(SSMode.Text, "SS_HHL", false) == 0)
                {
                    Mode = 10;
                }
                else if (Operators.CompareString(SSMode.Text, "SS_HHHL", false) == 0)
                {
                    Mode = 11;
                }
                else if (Operators.CompareString(SSMode.Text, "SS_HHHHL", false) == 0)
                {
                    Mode = 12;
                }
                else if (Operators.CompareString(SSMode.Text, "SS_LH", false) == 0)
                {
                    Mode = 1;
                }
                else if (Operators.CompareString(SSMode.Text, "SS_LLH", false) == 0)
                {
                    Mode = 2;
                }
                else if (Operators.CompareString(SSMode.Text, "SS_LLLH", false) == 0)
                {
                    Mode = 3;
                }
                else if (Operators.CompareString(SSMode.Text, "SS_LLLLH", false) == 0)
                {
                    Mode = 4;
                }
                else if (Operators.CompareString(SSMode.Text, "SS_LO", false) == 0)
                {
                    Mode = 5;
                }
                else if (Operators.CompareString(SSMode.Text, "SS_HiZ", false) == 0)
                {
                    Mode = 8;
                }

                // The pin is the list position, so SS0 through SS4 pass 0 through 4.
                Pin = SSPin.SelectedIndex;
                chars = Strings.Split(WriteData.Text, " ");
                // Same empty-box rule as DoI2CWrite: a single empty token means there is no write
                // data.
                if (Operators.CompareString(chars[0], "", false) == 0)
                {
                    Length1 = 0;
                }
                else
                {
                    Length1 = chars.Length;
                }

                // With write data present, the read count only decides between SPI_Write and
                // SPI_Transfer and whether the buffer is printed, because the buffer is then sized
                // by the write data.
                Length = Conversions.ToInteger(Conversion.Val(ReadByteCount.Text));
                var transferok = true;
                // Buffer sizing: write data comes first, so "9F 00 00" with a count of 5 gives a
                // 3-byte buffer. With no write data, the buffer is Length zero bytes, and with
                // neither field filled it is a single zero byte.
                if (Length1 > 0)
                {
                    Buf = new byte[(Length1 - 1) + 1];
                    var loopTo = (int)(Length1 - 1);
                    for (Index = 0; Index <= loopTo; Index++)
                        Buf[Index] = Conversions.ToByte(Conversion.Val("&H" + chars[Index]));
                }
                else if (Length > 0)
                    Buf = new byte[(Length - 1) + 1];
                else
                    Buf = new byte[1];
                // Write data with a zero count goes to SPI_Write, and no data with a positive
                // count goes to SPI_Read. Every other case, both filled or both empty, goes to
                // SPI_Transfer with the buffer built above.
                if (Length1 > 0 & Length == 0)
                    transferok = Dev.SPI_Write(Buf, Pin, Mode);
                else if (Length1 == 0 & Length > 0)
                    transferok = Dev.SPI_Read(Buf, Pin, Mode);
                else
                    transferok = Dev.SPI_Transfer(Buf, Pin, Mode);
                if (transferok)
                {
                    // The buffer is printed only when a read count was given, and the whole buffer
                    // is printed. So with "9F 00 00" and a count of 1, all three bytes appear
                    // after the call.
                    if (Length > 0)
                    {
                        Str = "";
                        // GetLength(0) of this one-dimensional array is its length, which can
                        // differ from Length as described above.
                        var loopTo1 = Buf.GetLength(0) - 1;
                        for (Index = 0; Index <= loopTo1; Index++)
                        {
                            if (Index % 16 == 0 & Index > 0)
                            {
                                AddInfoLine(Str);
                                Str = "";
                            }

                            Str = Str + string.Format("{0,2:X}", Buf[Index]) + " ";
                        }

                        AddInfoLine(Str);
                    }
                }
                else
                {
                    AddInfoLine("failed, err=" + Dev.GetLastError());
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Passes GpioValue and GpioMask to GPIO_Write, both read as hex and converted to unsigned
        /// 32-bit values.
        /// </summary>
        private void DoGPIOWrite()
        {
            var Dev = new Sub20();
            AddInfoLine("gpio: write"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                // For example, a value of 5 with a mask of F passes 5 and 15. Only a failure is
                // logged.
                if (Dev.GPIO_Write(Conversions.ToUInteger(Conversion.Val("&H" + GpioValue.Text)), Conversions.ToUInteger(Conversion.Val("&H" + GpioMask.Text))) == false)
                {
                    AddInfoLine("failed, err=" + Conversions.ToString(Dev.GetLastError()));
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Reads the GPIO pin levels and shows them in GpioValue as hex.
        /// </summary>
        private void DoGPIORead()
        {
            int Value = default;
            var Dev = new Sub20();
            AddInfoLine("gpio: read"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                // GPIO_Read returns a uint by reference. The unchecked cast to int keeps all 32
                // bits, so 0x80000000 becomes a negative int that still formats as 80000000.
                uint uintValue = (uint)Value;
                bool successful = Dev.GPIO_Read(ref uintValue);
                Value = unchecked((int)uintValue);
                if (successful == false)
                {
                    AddInfoLine("failed, err=" + Conversions.ToString(Dev.GetLastError()));
                }
                else
                {
                    // {0,8:X} pads with spaces to a width of eight, so 0x1F shows as six spaces
                    // followed by 1F, and a value with all eight hex digits fills the box exactly.
                    GpioValue.Text = string.Format("{0,8:X}", Value);
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Sends the LCDData text unchanged to LCD_Write, with no hex parsing. It is reachable only
        /// through Write, since Read_Click has no LCD branch.
        /// </summary>
        private void DoLCDWrite()
        {
            var Dev = new Sub20();
            AddInfoLine("lcd: write"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                if (!Dev.LCD_Write(LCDData.Text))
                {
                    AddInfoLine("failed, err=" + Conversions.ToString(Dev.GetLastError()));
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Writes the WriteData hex bytes to the FIFO interface within FifoTimeout milliseconds.
        /// </summary>
        private void DoFifoWrite()
        {
            int BytesWritten = default;
            byte[] Buf;
            int Index, n;
            string[] chars;
            Sub20 Dev;
            Dev = new Sub20();
            AddInfoLine("fifo: write"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                // Tokenises WriteData exactly as DoI2CWrite does: hex bytes separated by spaces,
                // with an empty box giving a zero-length buffer.
                chars = Strings.Split(WriteData.Text, " ");
                if (Operators.CompareString(chars[0], "", false) == 0)
                {
                    n = 0;
                }
                else
                {
                    n = chars.Length;
                }

                Buf = new byte[(n - 1) + 1];
                var loopTo = n - 1;
                for (Index = 0; Index <= loopTo; Index++)
                    Buf[Index] = Conversions.ToByte(Conversion.Val("&H" + chars[Index]));
                // FifoTimeout goes through Val, in milliseconds as its label says. Empty or
                // non-numeric text gives 0. BytesWritten is filled by reference.
                if (Dev.FIFO_Write(Buf, Conversions.ToInteger(Conversion.Val(FifoTimeout.Text)), ref BytesWritten) == false)
                {
                    AddInfoLine("failed, err=" + Conversions.ToString(Dev.GetLastError()));
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Reads into a buffer of ReadByteCount bytes from the FIFO within FifoTimeout milliseconds
        /// and dumps it sixteen bytes per line.
        /// </summary>
        private void DoFifoRead()
        {
            int BytesRead = default;
            int Length;
            byte[] Buf;
            string Str;
            int Index;
            Sub20 Dev;
            Dev = new Sub20();
            AddInfoLine("fifo: read"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                // Both the count and the timeout go through Val as decimal; empty text gives 0.
                Length = Conversions.ToInteger(Conversion.Val(ReadByteCount.Text));
                Buf = new byte[(Length - 1) + 1];
                if (Dev.FIFO_Read(Buf, Conversions.ToInteger(Conversion.Val(FifoTimeout.Text)), ref BytesRead) == true)
                {
                    Str = "";
                    // The loop bound is Length, the requested count, not the BytesRead value the
                    // call returns.
                    var loopTo = (int)(Length - 1);
                    for (Index = 0; Index <= loopTo; Index++)
                    {
                        if (Index % 16 == 0 & Index > 0)
                        {
                            AddInfoLine(Str);
                            Str = "";
                        }

                        Str = Str + string.Format("{0,2:X}", Buf[Index]) + " ";
                    }

                    AddInfoLine(Str);
                }
                else
                {
                    AddInfoLine("failed, err=" + Dev.GetLastError());
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Routes Write by the Name of the selected tab page. I2C, GPIO, LCD, SPI and FIFO each
        /// have a path; on the DEBUG tab nothing happens and nothing is logged.
        /// </summary>
        private void Write_Click(object sender, EventArgs e)
        {
            // The comparison uses the page's Name, not its visible Text. The two are equal for
            // these pages in InitializeComponent, but renaming a page breaks the routing for it.
            if (Operators.CompareString(TabControl1.TabPages[TabControl1.SelectedIndex].Name, "I2C", false) == 0)
            {
                DoI2CWrite();
            }
            else if (Operators.CompareString(TabControl1.TabPages[TabControl1.SelectedIndex].Name, "GPIO", false) == 0)
            {
                DoGPIOWrite();
            }
            else if (Operators.CompareString(TabControl1.TabPages[TabControl1.SelectedIndex].Name, "LCD", false) == 0)
            {
                DoLCDWrite();
            }
            else if (Operators.CompareString(TabControl1.TabPages[TabControl1.SelectedIndex].Name, "SPI", false) == 0)
            {
                DoSPITransfer();
            }
            else if (Operators.CompareString(TabControl1.TabPages[TabControl1.SelectedIndex].Name, "FIFO", false) == 0)
            {
                DoFifoWrite();
            }
        }

        /// <summary>
        /// Same routing for Read, but without an LCD branch. On the SPI tab, Read and Write both
        /// call DoSPITransfer, so the fields, not the button, decide what is sent.
        /// </summary>
        private void Read_Click(object sender, EventArgs e)
        {
            if (Operators.CompareString(TabControl1.TabPages[TabControl1.SelectedIndex].Name, "I2C", false) == 0)
            {
                DoI2CRead();
            }
            else if (Operators.CompareString(TabControl1.TabPages[TabControl1.SelectedIndex].Name, "GPIO", false) == 0)
            {
                DoGPIORead();
            }
            else if (Operators.CompareString(TabControl1.TabPages[TabControl1.SelectedIndex].Name, "SPI", false) == 0)
            {
                DoSPITransfer();
            }
            else if (Operators.CompareString(TabControl1.TabPages[TabControl1.SelectedIndex].Name, "FIFO", false) == 0)
            {
                DoFifoRead();
            }
        }

        /// <summary>
        /// Sends GpioConfig and GpioConfigMask, both read as hex and converted to unsigned values,
        /// to GPIO_SetConfig.
        /// </summary>
        private void GpioSetConfig_Click(object sender, EventArgs e)
        {
            var Dev = new Sub20();
            AddInfoLine("spi: set config"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                // For example, a config of FF with a mask of FF passes 255 and 255.
                if (Dev.GPIO_SetConfig(Conversions.ToUInteger(Conversion.Val("&H" + GpioConfig.Text)), Conversions.ToUInteger(Conversion.Val("&H" + GpioConfigMask.Text))) == false)
                {
                    AddInfoLine("failed, err=" + Conversions.ToString(Dev.GetLastError()));
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Reads the GPIO configuration into GpioConfig and leaves the mask box as it is.
        /// </summary>
        private void GpioGetConfig_Click(object sender, EventArgs e)
        {
            int Config = default;
            var Dev = new Sub20();
            AddInfoLine("spi: get config"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                // Same round trip as DoGPIORead: a uint comes back by reference, and the unchecked
                // cast keeps bit 31.
                uint uintConfig = (uint)Config;
                bool successful = Dev.GPIO_GetConfig(ref uintConfig);
                Config = unchecked((int)uintConfig);
                if (successful == false)
                {
                    AddInfoLine("failed, err=" + Conversions.ToString(Dev.GetLastError()));
                }
                else
                {
                    // Uses the same space-padded, eight-wide hex format as DoGPIORead.
                    GpioConfig.Text = string.Format("{0,8:X}", Config);
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Packs the SPI tab's choices into one integer and sends it with SPI_SetConfig. Each field
        /// has its own bits, so the XORs onto a starting value of 0 act like ORs.
        /// </summary>
        private void SPIConfigSet_Click(object sender, EventArgs e)
        {
            int Config = default;
            var Dev = new Sub20();
            AddInfoLine("spi: set config"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                // Fall adds 8; Rise adds nothing.
                if (Operators.CompareString(Polarity.Text, "Rise", false) == 0)
                {
                    Config = Config ^ 0;
                }
                else
                {
                    Config = Config ^ 8;
                }

                // SetupSmpl adds 4; SmplSetup adds nothing.
                if (Operators.CompareString(Phase.Text, "SmplSetup", false) == 0)
                {
                    Config = Config ^ 0;
                }
                else
                {
                    Config = Config ^ 4;
                }

                // LSB First adds 32; MSB First leaves that bit clear.
                if (Operators.CompareString(BitOrder.Text, "LSB First", false) == 0)
                {
                    Config = Config ^ 32;
                }
                else
                {
                    Config = Config ^ 0;
                }

                // SCK is encoded with bit 128 together with the two low bits. SPIConfigGet decodes
                // the same values with mask 131, so the two tables have to stay in step.
                string SCKFreq = SCK.Text;
                if (Operators.CompareString(SCKFreq, "8 MHz", false) == 0)
                {
                    Config = Config ^ 128;
                }
                else if (Operators.CompareString(SCKFreq, "4 MHz", false) == 0)
                {
                    Config = Config ^ 0;
                }
                else if (Operators.CompareString(SCKFreq, "2 MHz", false) == 0)
                {
                    Config = Config ^ 129;
                }
                else if (Operators.CompareString(SCKFreq, "1 MHz", false) == 0)
                {
                    Config = Config ^ 1;
                }
                else if (Operators.CompareString(SCKFreq, "500 kHz", false) == 0)
                {
                    Config = Config ^ 130;
                }
                else if (Operators.CompareString(SCKFreq, "250 kHz", false) == 0)
                {
                    Config = Config ^ 2;
                }
                else if (Operators.CompareString(SCKFreq, "125 kHz", false) == 0)
                {
                    Config = Config ^ 3;
                }

                // Enable adds 64. Worked example: Fall, SetupSmpl, MSB First, 2 MHz and Enable
                // give 8 ^ 4 ^ 129 ^ 64 = 205.
                if (SPIEnable.Checked)
                {
                    Config = Config ^ 64;
                }

                // Slave adds 16, so the same example with Slave also checked sends 221.
                if (SPISlave.Checked)
                {
                    Config = Config ^ 16;
                }

                if (Dev.SPI_SetConfig(Config) == false)
                {
                    AddInfoLine("failed, err=" + Conversions.ToString(Dev.GetLastError()));
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Reads the SPI configuration and sets the tab's controls from its bits, the reverse of
        /// SPIConfigSet. On failure the controls keep their previous values.
        /// </summary>
        private void SPIConfigGet_Click(object sender, EventArgs e)
        {
            int Config = default;
            int chkFlag, intResult;
            var Dev = new Sub20();
            AddInfoLine("spi: get config"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                if (Dev.SPI_GetConfig(ref Config))
                {
                    // Polarity
                    chkFlag = 8;
                    // Each flag is tested by masking. Setting Text on these drop-down-list combos
                    // selects the item with that text.
                    chkFlag = (Config & chkFlag);
                    if (chkFlag == 0)
                    {
                        Polarity.Text = "Rise";
                    }
                    else
                    {
                        Polarity.Text = "Fall";
                    }

                    // Phase
                    chkFlag = 4;
                    chkFlag = (Config & chkFlag);
                    if (chkFlag == 0)
                    {
                        Phase.Text = "SmplSetup";
                    }
                    else
                    {
                        Phase.Text = "SetupSmpl";
                    }

                    // Bit Order
                    chkFlag = 32;
                    // For the value 205 from the SPIConfigSet example, bit 32 is clear, so MSB
                    // First is chosen; its 8 and 4 bits have already given Fall and SetupSmpl
                    // above.
                    chkFlag = (Config & chkFlag);
                    if (chkFlag == 32)
                    {
                        BitOrder.Text = "LSB First";
                    }
                    else
                    {
                        BitOrder.Text = "MSB First";
                    }

                    // SPI SCK
                    chkFlag = 128 + 3;
                    // Masking with 131 keeps bit 7 and bits 0 and 1. For example, 205 masks to
                    // 129, which selects 2 MHz. The value 131 has no branch, so SCK keeps its
                    // previous selection.
                    intResult = (Config & chkFlag);
                    if (intResult == 128)
                    {
                        SCK.Text = "8 MHz";
                    }
                    else if (intResult == 0)
                    {
                        SCK.Text = "4 MHz";
                    }
                    else if (intResult == 129)
                    {
                        SCK.Text = "2 MHz";
                    }
                    else if (intResult == 1)
                    {
                        SCK.Text = "1 MHz";
                    }
                    else if (intResult == 130)
                    {
                        SCK.Text = "500 kHz";
                    }
                    else if (intResult == 2)
                    {
                        SCK.Text = "250 kHz";
                    }
                    else if (intResult == 3)
                    {
                        SCK.Text = "125 kHz";
                    }

                    // SPI Enable
                    chkFlag = 64;
                    chkFlag = (Config & chkFlag);
                    // 205 has bit 64 set and bit 16 clear, so Enable is checked and Slave is
                    // cleared.
                    if (chkFlag == 64)
                    {
                        SPIEnable.Checked = true;
                    }
                    else
                    {
                        SPIEnable.Checked = false;
                    }

                    // SPI Slave
                    chkFlag = 16;
                    chkFlag = (Config & chkFlag);
                    if (chkFlag == 16)
                    {
                        SPISlave.Checked = true;
                    }
                    else
                    {
                        SPISlave.Checked = false;
                    }
                }
                else
                {
                    AddInfoLine("failed, err=" + Dev.GetLastError());
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Sets the FIFO interface. config starts at 0 and gets bit 1 when the SPI box is checked,
        /// so the call receives either 1 or 0.
        /// </summary>
        private void FifoConfig_Click(object sender, EventArgs e)
        {
            int config;
            var Dev = new Sub20();
            AddInfoLine("fifo: configure"); if (0 == DeviceList.Items.Count)
            {
                AddInfoLine("ERROR: No device");
            }
            else if (Dev.Open((int)((DeviceListItem)DeviceList.SelectedItem).Ref) == false)
            {
                AddInfoLine("ERROR: Cannot open SUB-20 device");
            }
            else
            {
                config = 0;
                if (FifoSpi.Checked)
                {
                    config |= 1;
                }

                // Only a failure is logged; the FifoSpi box is not read back from the adapter
                // anywhere.
                if (Dev.FIFO_SetConfig(config) == false)
                {
                    AddInfoLine("failed, err=" + Conversions.ToString(Dev.GetLastError()));
                }

                Dev.Close();
            }
        }

        /// <summary>
        /// Calls Sub20Enum rather than a Sub20, so it needs no selected device and works even when
        /// the device list is empty.
        /// </summary>
        private void DebugLevel_TextChanged(object sender, EventArgs e)
        {
            // This runs on every change to the text, so the level is applied as each key is typed:
            // entering "12" sets 1 and then 12. Clearing the box sets 0, since Val reads empty
            // text as 0.
            Sub20Enum.SetDebugLevel(Conversions.ToInteger(Conversion.Val(DebugLevel.Text)));
        }
    }
}
