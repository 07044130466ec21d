using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ControlsTests
{
    // Every control of the PoE manager (003) and of 002 but the forms.
    public static IEnumerable<object[]> Controls()
    {
        return new[] { typeof(Components_ns.CtrlPortsPOH), typeof(Components_ns.CtrlValidatedTextBox) }
            .SelectMany(t => t.Assembly.GetTypes())
            .Where(t => typeof(Control).IsAssignableFrom(t) && !typeof(Form).IsAssignableFrom(t) && !t.IsAbstract)
            .Select(t => new object[] { t.AssemblyQualifiedName });
    }

    // A constructor with arguments (CtrlSinglePPL(bool)) gets their default values.
    [Theory]
    [MemberData(nameof(Controls))]
    public void ControlIsCreatedAndShown(string sType)
    {
        Type type = Type.GetType(sType, true);
        object[] args = type.GetConstructors()[0].GetParameters().Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
        using (var boxes = new MessageBoxes())
        using (Form form = new Form())
        {
            form.Controls.Add((Control)Activator.CreateInstance(type, args));
            form.Show();
            Application.DoEvents();
            Assert.True(form.Controls[0].IsHandleCreated);
            Assert.Equal("", boxes.All);
        }
    }

    // On the PoH ports page, each row name on the left and each row's En/Dis buttons on the right are level with
    // the port columns' row they act on.
    [Fact]
    public void PortsPoHRowNamesAndButtonsAreLevelWithThePortRows()
    {
        using (Form form = new Form())
        {
            var page = new Components_ns.CtrlPortsPOH();
            form.Controls.Add(page);
            form.Show();
            Application.DoEvents();
            var column = (TableLayoutPanel)typeof(Components_ns.CtrlSinglePortStatus).GetField("panelPorts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(page.ctrlSinglePortStatus_0);
            foreach (TableLayoutPanel rows in new[] { page.tableLayoutPanel2, page.tableLayoutPanel4 })
            {
                Assert.Equal(column.PointToScreen(Point.Empty).Y, rows.PointToScreen(Point.Empty).Y);
                Assert.Equal(column.GetRowHeights(), rows.GetRowHeights());
            }
        }
    }
}
