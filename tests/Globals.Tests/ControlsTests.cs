/*
 * Builds Windows Forms controls on a shown form and checks how they behave. The validated text box
 * is tested for decimal and hex parsing, its range check and its change event. The group boxes,
 * table layout panel and rich-text label are tested for creating handles and painting the expected
 * colours. Pixels are read by rendering a control into a bitmap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Components_ns;
using Global_ns;
using RichTextLabelDemoCS;
using Xunit;

// The forms of these tests and the settings file are not run from several threads at once (Mono's runtime has crashed so).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ControlsTests
{
    [Fact]
    public void ValidatedTextBoxTakesDecimalAndHexWithinRange()
    {
        using (Form form = new Form())
        {
            // The range 0..255 is what makes 0x1FF fail below.
            CtrlValidatedTextBox box = new CtrlValidatedTextBox { MIN_VAL = 0, MAX_VAL = 255 };
            form.Controls.Add(box);
            form.Show();
            double reported = -1;
            // Records the value each time the event fires, and -1 means it has not fired.
            box.vtbxValueChangedEvent += v => reported = v;

            // Decimal text 12 gives Value 12 and hex text C, and switching the format to HEX
            // rewrites the shown text as C.
            box.Text = "12";
            Assert.Equal(12, box.Value);
            Assert.Equal("C", box.sActualHexValue);
            box.MESSAGE_FORMAT = MESSAGE_FORMAT_e.HEX;
            Assert.Equal("C", box.Text);

            // In hex mode FF is 255, which passes validation and is reported through the event.
            box.Text = "FF";
            Assert.True(form.ValidateChildren());
            Assert.Equal(255, reported);

            // 0x1FF = 511 is over MAX_VAL, so validation fails and the box turns orange.
            box.Text = "1FF";
            Assert.False(form.ValidateChildren());
            Assert.Equal(Color.Orange, box.BackColor);
        }
    }

    [Fact]
    public void ControlsShowAndPaint()
    {
        using (Form form = new Form { ClientSize = new Size(400, 300) })
        {
            CtrlColorGroupBox colorBox = new CtrlColorGroupBox { Bounds = new Rectangle(0, 0, 100, 60), BorderColor = Color.Red };
            CtrlMyGroupBox myBox = new CtrlMyGroupBox { Bounds = new Rectangle(110, 0, 100, 60) };
            CtrlDemoTableLayoutPanel table = new CtrlDemoTableLayoutPanel { Bounds = new Rectangle(0, 70, 200, 100), ColumnCount = 2, RowCount = 1 };
            table.Controls.Add(new Label { Text = "x" }, 0, 0);
            RichTextLabel label = new RichTextLabel { Bounds = new Rectangle(220, 0, 150, 60) };
            form.Controls.AddRange(new Control[] { colorBox, myBox, table, label });
            form.Show();
            // Lets pending messages run so that layout and painting happen before the checks.
            Application.DoEvents();

            foreach (Control control in form.Controls)
                Assert.True(control.Visible && control.IsHandleCreated, control.GetType().Name);
            // Coordinates are relative to each control, so x 0 on the group boxes falls on their
            // left border.
            Assert.Equal(Color.Red.ToArgb(), Pixel(colorBox, 0, 30));
            Assert.Equal(Color.Black.ToArgb(), Pixel(myBox, 0, 30));
            Assert.Equal(Color.LightBlue.ToArgb(), Pixel(table, 190, 50));
            Assert.Throws<ArgumentException>(() => label.RtfResourceName = "missing.rtf");
        }
    }

    /// <summary>
    /// Renders the whole control into a bitmap of its own size and returns the ARGB value at one
    /// point, then disposes the bitmap.
    /// </summary>
    private static int Pixel(Control control, int x, int y)
    {
        using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
        {
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            return bitmap.GetPixel(x, y).ToArgb();
        }
    }
}
