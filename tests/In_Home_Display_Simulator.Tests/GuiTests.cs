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
    public class GuiTests : IClassFixture<XBeeRadios>
    {
        readonly XBeeRadios radios;
        public GuiTests(XBeeRadios radios) { this.radios = radios; }

        static string Text(Form form, string name) { return Control<System.Windows.Forms.Control>(form, name).Text; }
        static string Status(Form form) { return ((ToolStripStatusLabel)Py.Attr(form, "_statusbar")).Text; }
        static void Click(Form form, string handler) { Py.Call(form, handler, form, EventArgs.Empty); Pump(); }

        /// <summary>The window with the XBee opened on the first stand-in radio, as Open does with the port selected.</summary>
        Form OpenConnected()
        {
            Form form = OpenWindow();
            var ports = Control<ListBox>(form, "_port_listBox");
            ports.SelectedIndex = ports.Items.Add(radios.Ports[0]);
            Control<ComboBox>(form, "_baud_comboBox").Text = "9600";
            Click(form, "_open_button_Click");
            return form;
        }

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
    
        [Fact]
        public void OpenShowsTheRadioAndCloseClearsIt()
        {
            Form form = OpenConnected();
            try
            {
                Assert.Equal("Connected to XBee on " + radios.Ports[0] + " - 9600", Status(form));
                Assert.Equal(radios.Ports[0] + " - 9600", Text(form, "_COM_textBox"));
                Assert.Equal("0x3175", Text(form, "_xbee_sw_version_textBox"));
                Assert.Equal("0x000000000000ABCD", Text(form, "_ext_pan_id_textBox"));
                Assert.Equal("[0000]!", Text(form, "_net_addr_textBox"));
                Assert.True(Control<CheckBox>(form, "_enable_display_checkBox").Enabled);
                Assert.True(Control<CheckBox>(form, "_enable_meter_checkBox").Enabled);
                Click(form, "_close_button_Click");
                Assert.Equal("Closed Serial Port", Status(form));
                Assert.Equal("", Text(form, "_xbee_sw_version_textBox") + Text(form, "_COM_textBox"));
                Assert.False(Control<CheckBox>(form, "_enable_display_checkBox").Enabled);

                var ports = Control<ListBox>(form, "_port_listBox");
                ports.SelectedIndex = ports.Items.Add("/nonexistent/port");
                Click(form, "_open_button_Click");
                Assert.StartsWith("Failure on serial port: /nonexistent/port - ", Status(form));
            }
            finally { form.Close(); form.Dispose(); }
        }
    }
}
