using System;
using System.Collections.Generic;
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
}
