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
    
        static void Type(Form form, string textBox, string text, string handler) { Control<TextBox>(form, textBox).Text = text; Click(form, handler); }

        [Fact]
        public void SettingsAreSetAndTheCertificateIsLoadedWrittenAndRemoved()
        {
            Form form = OpenConnected();
            object zigbee = Py.Import("zigbee"), time = Py.Import("time"), sleep = Py.Attr(time, "sleep");
            string certFile = System.IO.Path.GetTempFileName();
            try
            {
                Click(form, "_refresh_settings_button_Click");
                Assert.Equal("Refreshed XBee Settings", Status(form));
                Type(form, "_ext_pan_id_textBox", "00000000000012AB", "_set_pan_id_button_Click");
                Assert.Equal("Set Extended PAN ID to: 00000000000012AB", Status(form));
                Assert.Equal("0x00000000000012AB", Text(form, "_ext_pan_id_textBox"));
                Type(form, "_link_key_textBox", "5A6967426565416C6C69616E63653039", "_set_link_key_button_Click");
                Assert.Equal("Set Link Key to: 5A6967426565416C6C69616E63653039", Status(form));
                Assert.Equal("ZigBeeAlliance09", Py.Call(zigbee, "ddo_get_param", null, "KY"));
                Type(form, "_install_code_textBox", "83FED3407A939723A5C639B26916D505C3B5", "_set_install_code_button_Click");
                Assert.Equal("Set Install Code to: 83FED3407A939723A5C639B26916D505C3B5", Status(form));
                Assert.Equal("\x66\xB6\x90\x09", ((string)Py.Call(zigbee, "ddo_get_param", null, "KY")).Substring(0, 4));
                Type(form, "_install_code_textBox", "83FED3407A939723A5C639B26916D505C3B6", "_set_install_code_button_Click");
                Assert.StartsWith("Failed to set Install Code - Install code CRC", Status(form));
                Click(form, "_join_button_Click");
                Assert.Equal("Attempting to join network", Status(form));
                Click(form, "_enable_joining_button_Click");
                Assert.Equal("Enabled Joining", Status(form));

                System.IO.File.WriteAllLines(certFile, new[] { "CA Public Key: 0200FDE8A7F3D1084224962A4E7C54E69AC3F04DA6B8", "Implicit Cert: 0304", "Private Key: 00B8" });
                var dialog = Control<OpenFileDialog>(form, "_openFileDialog1");
                dialog.FileName = certFile;
                Py.Call(form, "_openFileDialog1_FileOk", dialog, new System.ComponentModel.CancelEventArgs());
                Assert.Equal("0200FDE8A7F3D1084224962A4E7C54E69AC3F04DA6B8|0304|00B8", Text(form, "_ca_public_key_textBox") + "|" + Text(form, "_implicit_cert_textBox") + "|" + Text(form, "_private_key_textBox"));
                Ops.SetAttrString(time, "sleep", new IronPython.Runtime.BuiltinFunction("sleep", a => null));  // the radio needs no 5 s after WR and FR
                Click(form, "_write_cert_button_Click");
                Assert.Equal("Cert written to XBee", Status(form));
                Assert.Equal("\x03\x04", Py.Call(zigbee, "ddo_get_param", null, "ZT"));
                Click(form, "_remove_cert_button_Click");
                Assert.Equal("Removed cert from XBee", Status(form));
                Assert.Equal("\0", Py.Call(zigbee, "ddo_get_param", null, "ZT"));
                Assert.Equal("", Text(form, "_implicit_cert_textBox"));
            }
            finally { Ops.SetAttrString(time, "sleep", sleep); System.IO.File.Delete(certFile); form.Close(); form.Dispose(); }
        }
    }
}
