using System;
using System.Linq;
using System.Windows.Forms;
using IronPython.Runtime.Operations;
using Xunit;

namespace In_Home_Display_Simulator.Tests
{
    /// <summary>GUI tests share one collection: Mono's WinForms does not take them in parallel. Run under Xvfb.</summary>
    [CollectionDefinition("GUI", DisableParallelization = true)]
    public class GuiCollection { }

    [Collection("GUI")]
    public class GuiTests
    {
        /// <summary>The program's window, made as Program.RealEntryPoint makes it, shown and its Load handled.</summary>
        static Form OpenWindow()
        {
            typeof(System.Drawing.Point).ToString();
            object displayForm = Py.Import("display_form");
            var form = (Form)Ops.Call(Py.Attr(Py.Attr(displayForm, "In_Home_Display_Simulator"), "Display_Form"));
            form.Show();
            Pump();
            return form;
        }

        static void Pump() { for (int i = 0; i < 10; i++) Application.DoEvents(); }

        static T Control<T>(Form form, string name) { return (T)Py.Attr(form, name); }

        [Fact]
        public void WindowOpensWithFiveTabsAndThePortList()
        {
            Form form = OpenWindow();
            try
            {
                var tabs = Control<TabControl>(form, "_tabControl1");
                Assert.Equal(new[] { "Settings", "Network", "Display", "Meter", "Debug" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                var ports = Control<ListBox>(form, "_port_listBox");
                string[] expected = System.IO.Ports.SerialPort.GetPortNames().OrderBy(p => p, StringComparer.Ordinal).ToArray();
                Assert.Equal(expected, ports.Items.Cast<object>().Select(p => (string)p).OrderBy(p => p, StringComparer.Ordinal));
                Assert.False(Control<CheckBox>(form, "_enable_display_checkBox").Enabled);
                Assert.False(Control<CheckBox>(form, "_enable_meter_checkBox").Enabled);

                ports.Items.Clear();
                Py.Call(form, "_refresh_button_Click", form, EventArgs.Empty);
                Assert.Equal(expected.Length, ports.Items.Count);
            }
            finally { form.Close(); form.Dispose(); }
        }
    }
}
