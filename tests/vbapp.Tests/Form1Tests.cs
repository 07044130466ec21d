/*
 * Exercises Form1 through its own controls against the simulated SUB-20 units listed in Sub20Enum.
 * Each test opens a fresh form, fills controls found by name, selects a tab page and clicks a
 * button, then compares the whole Info log or a refilled field with the expected text. Sub20Enum's
 * Units list, a unit's Plugged flag and DebugLevel are static state shared by all tests, so any
 * test that changes them puts them back. Open has to run before Get, Set or Click, because they
 * all go through the form field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using vbapp;
using Xdimax;
using Xunit;

namespace vbapp.Tests
{
    /// <summary>Drives the real Form1 against the simulated SUB-20 units: fill the fields, click, read Info.</summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Set by Open and disposed by Dispose. xUnit builds a new class instance for each test, so
        /// every test gets its own form.
        /// </summary>
        private Form1 form;

        private void Open()
        {
            form = new Form1();
            form.Show();
        }

        private T Get<T>(string name) where T : Control
        {
            // Searching with true reaches controls nested inside tab pages. Single throws when the
            // name is missing or appears twice, so a renamed control fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        private void Set(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        private string Click(string tab, string button)
        {
            // The page is selected first because PerformClick raises no click for a button that
            // cannot be selected, such as one on a hidden tab page.
            Get<TabControl>("TabControl1").SelectedTab = Get<TabPage>(tab);
            Get<Button>(button).PerformClick();
            // Info holds the entire log so far, so the expected text includes lines written by
            // earlier clicks in the same test.
            return Get<TextBox>("Info").Text;
        }

        private static string Lines(params string[] lines)
        {
            // Ends every line with NewLine, including the last, so Lines("a", "b") gives "a"
            // NewLine "b" NewLine.
            return string.Concat(lines.Select(l => l + Environment.NewLine));
        }

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void LoadListsTheAdaptersWithTheFirstSelected()
        {
            Open();
            var list = Get<ListBox>("DeviceList");
            var unit = Sub20Enum.Units[0];
            Assert.Equal(Sub20Enum.Units.Count, list.Items.Count);
            // Each list entry is the name, then " 0x" and the serial, then " v" and the firmware.
            Assert.Equal(unit.Name + " 0x" + unit.Serial + " v" + unit.Firmware, list.GetItemText(list.SelectedItem));
        }

        [Fact]
        public void I2CFrequencySetThenGet()
        {
            Open();
            Set("Freq", "400000");
            Click("I2C", "SetFreq");
            // The box is cleared so the assertion proves GetFreq wrote the value back.
            Set("Freq", "");
            Assert.Equal(Lines("i2c: set frequency", "i2c: get frequency"), Click("I2C", "GetFreq"));
            Assert.Equal("400000", Get<TextBox>("Freq").Text);
        }

        [Fact]
        public void ScanListsTheSlavesInDecimal()
        {
            Open();
            Assert.Equal(Lines("i2c: scan", "found 2 devices:", "80", "104"), Click("I2C", "Scan"));
        }

        [Fact]
        public void StartAndStop()
        {
            Open();
            Click("I2C", "I2CStart");
            Assert.Equal(Lines("i2c: issue start", "i2c: issue stop"), Click("I2C", "I2CStop"));
        }

        [Fact]
        public void I2CWriteThenReadBack()
        {
            Open();
            Set("SlaveAddress", "50");
            Set("MemAddr", "10");
            Set("MemAddrSize", "1");
            Set("WriteData", "DE AD BE EF");
            Click("I2C", "Write");
            Set("WriteData", "");
            Set("ReadByteCount", "4");
            Assert.Equal(Lines("i2c: write", "i2c: read", "DE AD BE EF "), Click("I2C", "Read"));
        }

        private void SetSpiConfig()
        {
            Set("Polarity", "Fall");
            Set("Phase", "SetupSmpl");
            Set("BitOrder", "MSB First");
            Set("SCK", "2 MHz");
            Get<CheckBox>("SPIEnable").Checked = true;
            // This click logs "spi: set config", which appears at the head of later Info checks.
            Click("SPI", "SPIConfigSet");
        }

        [Fact]
        public void SpiConfigSetThenGet()
        {
            Open();
            SetSpiConfig();
            foreach (var name in new[] { "Polarity", "Phase", "BitOrder", "SCK" })
                Get<ComboBox>(name).SelectedIndex = 0;
            // Every field is reset and the box unchecked so SPIConfigGet has to restore all five
            // settings.
            Get<CheckBox>("SPIEnable").Checked = false;
            Click("SPI", "SPIConfigGet");
            Assert.Equal(new[] { "Fall", "SetupSmpl", "MSB First", "2 MHz" }, new[] { "Polarity", "Phase", "BitOrder", "SCK" }.Select(n => Get<ComboBox>(n).Text));
            Assert.True(Get<CheckBox>("SPIEnable").Checked);
        }

        [Fact]
        public void SpiTransferWriteAndRead()
        {
            Open();
            SetSpiConfig();
            Set("WriteData", "9F 01 02");
            Set("ReadByteCount", "3");
            Click("SPI", "Read");
            Set("ReadByteCount", "0");
            Click("SPI", "Write");
            Set("WriteData", "");
            Set("ReadByteCount", "2");
            // Bytes are shown as two-character hex fields plus a space, so 1 becomes " 1". A Write
            // click with a read count of 0 logs a transfer but no data line.
            Assert.Equal(Lines("spi: set config", "spi: transfer", "9F  1  2 ", "spi: transfer", "spi: transfer", " 0  0 "), Click("SPI", "Read"));
        }

        [Fact]
        public void GpioConfigSetThenGetKeepsBitsOutsideTheMask()
        {
            Open();
            Set("GpioConfig", "F0");
            Set("GpioConfigMask", "FF");
            Click("GPIO", "GpioSetConfig");
            Set("GpioConfig", "0F");
            Set("GpioConfigMask", "03");
            Click("GPIO", "GpioSetConfig");
            Set("GpioConfig", "");
            Click("GPIO", "GpioGetConfig");
            // Only the bits in the mask change: F0 with mask 03 takes bits 0 and 1 from 0F, giving
            // F3. The value is right-aligned in eight characters.
            Assert.Equal("      F3", Get<TextBox>("GpioConfig").Text);
        }

        [Fact]
        public void GpioWriteThenRead()
        {
            Open();
            Set("GpioConfig", "FF");
            Set("GpioConfigMask", "FF");
            // All pins are configured first with config FF, so the value written is the value read
            // back.
            Click("GPIO", "GpioSetConfig");
            Set("GpioValue", "1F");
            Set("GpioMask", "FF");
            Click("GPIO", "Write");
            Set("GpioValue", "");
            Assert.Equal(Lines("spi: set config", "gpio: write", "gpio: read"), Click("GPIO", "Read"));
            Assert.Equal("      1F", Get<TextBox>("GpioValue").Text);
        }

        [Fact]
        public void FifoConfigureWriteRead()
        {
            Open();
            Get<CheckBox>("FifoSpi").Checked = true;
            Click("FIFO", "FifoConfig");
            Set("FifoTimeout", "100");
            Set("WriteData", "01 02 03");
            Click("FIFO", "Write");
            Set("WriteData", "");
            Set("ReadByteCount", "3");
            Assert.Equal(Lines("fifo: configure", "fifo: write", "fifo: read", " 1  2  3 "), Click("FIFO", "Read"));
        }

        [Fact]
        public void LcdWrite()
        {
            Open();
            Set("LCDData", "Hello");
            Assert.Equal(Lines("lcd: write"), Click("LCD", "Write"));
            // The simulated unit keeps the last LCD text, which the test reads directly.
            Assert.Equal("Hello", Sub20Enum.Units[0].Lcd);
        }

        [Fact]
        public void DebugLevelIsAppliedAsTyped()
        {
            Open();
            Set("DebugLevel", "3");
            // The level is applied as soon as the text changes, without a click. The next line
            // restores 0 because the level is static.
            Assert.Equal(3, Sub20Enum.DebugLevel);
            Set("DebugLevel", "0");
        }

        [Fact]
        public void CleanEmptiesInfo()
        {
            Open();
            Click("I2C", "GetFreq");
            Assert.Equal("", Click("I2C", "Clean"));
        }

        [Fact]
        public void ErrorsNoDeviceOpenFailureAndFailingCall()
        {
            // The units are copied so the finally block can restore them even if the assertion
            // fails.
            var units = Sub20Enum.Units.ToArray();
            Sub20Enum.Units.Clear();
            try
            {
                Open();
                Assert.Equal(Lines("i2c: get frequency", "ERROR: No device"), Click("I2C", "GetFreq"));
            }
            finally
            {
                Sub20Enum.Units.AddRange(units);
                // This form is disposed here because the next Open replaces the field, and Dispose
                // would only reach the new form.
                form.Dispose();
            }

            Open();
            // An unplugged unit still appears in the list, but opening it fails.
            units[0].Plugged = false;
            try
            {
                Assert.Equal(Lines("i2c: get frequency", "ERROR: Cannot open SUB-20 device"), Click("I2C", "GetFreq"));
            }
            finally
            {
                units[0].Plugged = true;
            }

            Click("I2C", "Clean");
            Set("SlaveAddress", "33");
            Set("WriteData", "01");
            // The code the unit returns is printed after "failed, err=".
            Assert.Equal(Lines("i2c: write", "failed, err=11"), Click("I2C", "Write"));

            // An empty frequency box is read as 0, which the adapter refuses.
            Click("I2C", "Clean");
            Set("Freq", "");
            Assert.Equal(Lines("i2c: set frequency", "failed, err=14"), Click("I2C", "SetFreq"));
        }
    }
}
