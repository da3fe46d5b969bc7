using System;
using System.Linq;
using System.Windows.Forms;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using Tuple = IronPython.Runtime.Tuple;
using Xunit;

namespace In_Home_Display_Simulator.Tests
{
    /// <summary>GUI tests share one collection: Mono's WinForms does not take them in parallel. Run under Xvfb.</summary>
    [CollectionDefinition("GUI", DisableParallelization = true)]
    public class GuiCollection { }

    /// <summary>The other side of the network on the coordinator radio (the form's node is on the router radio, so a trust center
    /// does not hold the other devices back): a node (a record standing for ZigBee_Node) with its ZDO endpoint and the endpoints
    /// added to it, each on a socket of that radio's own zigbee.XBee.</summary>
    sealed class OtherNode : IDisposable
    {
        public const string Address = "[00:13:A2:00:40:A0:00:01]!";
        public readonly object Node;
        public readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();
        readonly object serial, xbee;

        public OtherNode(string port)
        {
            object zigbee = Py.Import("zigbee"), mt = Py.Import("Misc_Types");
            serial = Py.CallKw(Py.Import("serial"), "Serial", new object[] { port, 9600, 0 }, "rtscts");
            xbee = Ops.Call(Py.Attr(zigbee, "XBee"), serial);
            Node = Ops.Call(Py.Attr(mt, "Record"));
            object manager = Ops.Call(Py.Attr(mt, "Record"));
            Ops.SetAttrString(manager, "received_zigbee_message", new BuiltinFunction("received_zigbee_message", a => null));
            Ops.SetAttrString(manager, "received_TX_status", new BuiltinFunction("received_TX_status", a => null));
            Ops.SetAttrString(Node, "device_manager", manager);
            Ops.SetAttrString(Node, "addr_extended", Address);
            Ops.SetAttrString(Node, "get_nwk_addr", new BuiltinFunction("get_nwk_addr", a => 0));
            Ops.SetAttrString(Node, "send_error_message", new BuiltinFunction("send_error_message", a => { Messages.Add(Ops.Str(a[a.Length - 1])); return null; }));
            Ops.SetAttrString(Node, "endpoints", new Dict());
            Add(Py.Attr(Py.Import("ZDO_Profile"), "ZDO_Endpoint"), 0);
        }

        /// <summary>An endpoint of that class on the node, as ZigBee_Node.add_endpoint makes it but with a socket of the second radio.</summary>
        public object Add(object endpointClass, int id)
        {
            object ep = Ops.Call(endpointClass, new object[] { id, Node, false, Py.ZigbeeSocket(xbee, id) }, new[] { "existing_socket" });
            Ops.SetIndex(Py.Attr(Node, "endpoints"), id, ep);
            return ep;
        }

        public void Tick() { foreach (object ep in Py.Items(Py.Call(Py.Attr(Node, "endpoints"), "values"))) Py.Call(ep, "tick"); }

        public void Dispose()
        {
            foreach (object ep in Py.Items(Py.Call(Py.Attr(Node, "endpoints"), "values"))) Py.Call(ep, "close");
            Py.Call(serial, "close");
        }
    }

    [Collection("GUI")]
    public class GuiTests : IClassFixture<XBeeRadios>
    {
        readonly XBeeRadios radios;
        public GuiTests(XBeeRadios radios) { this.radios = radios; }

        internal static string Text(Form form, string name) { return Control<System.Windows.Forms.Control>(form, name).Text; }
        static string Status(Form form) { return ((ToolStripStatusLabel)Py.Attr(form, "_statusbar")).Text; }
        internal static void Click(Form form, string handler) { Py.Call(form, handler, form, EventArgs.Empty); Pump(); }

        /// <summary>The window with the XBee opened on the second stand-in radio (a router), as Open does with the port selected.</summary>
        Form OpenConnected() { return OpenConnected(radios.Ports[1]); }
        internal static Form OpenConnected(string port)
        {
            Form form = OpenWindow();
            var ports = Control<ListBox>(form, "_port_listBox");
            ports.SelectedIndex = ports.Items.Add(port);
            Control<ComboBox>(form, "_baud_comboBox").Text = "9600";
            Click(form, "_open_button_Click");
            return form;
        }

        /// <summary>The program's window, made as Program.RealEntryPoint makes it, shown and its Load handled.</summary>
        static Form OpenWindow()
        {
            typeof(System.Drawing.Point).ToString();
            object displayForm = Py.Import("display_form");
            Ops.SetAttrString(Py.Attr(Py.Import("zigbee"), "default_xbee"), "serial", null);  // no port open, as at the program's start
            var form = (Form)Ops.Call(Py.Attr(Py.Attr(displayForm, "In_Home_Display_Simulator"), "Display_Form"));
            form.Show();
            Pump();
            return form;
        }

        /// <summary>Runs the form's timer handler and ticks the other node until the condition holds (at most 5 s).</summary>
        internal static void Until(Form form, OtherNode other, Func<bool> condition)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
            {
                Click(form, "_timer1_Tick"); other?.Tick();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(condition(), (other == null ? "" : string.Join("\n", other.Messages)) + "\nStatus: " + Status(form) + "\nDebug:\n" +
                string.Join("\n", Control<DataGridView>(form, "_debug_GridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value)));
        }

        /// <summary>Closes the port as the Close button does (the form's sockets stay bound to zigbee.default_xbee otherwise), then the window;
        /// its timer is stopped, as Display_Form.Dispose leaves the components to the end of the program. The last TX statuses are taken in
        /// first: one read after the port is opened again finds its endpoint gone.</summary>
        internal static void Close(Form form)
        {
            Control<Timer>(form, "_timer1").Enabled = false;
            for (int i = 0; i < 5; i++) { Click(form, "_timer1_Tick"); System.Threading.Thread.Sleep(20); }
            try { Click(form, "_close_button_Click"); } finally { form.Close(); form.Dispose(); }
        }

        static void Pump() { for (int i = 0; i < 10; i++) Application.DoEvents(); }

        internal static T Control<T>(Form form, string name) { return (T)Py.Attr(form, name); }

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
                Control<Button>(form, "_refresh_button").PerformClick();
                Assert.Equal(expected.Length, ports.Items.Count);
            }
            finally { Close(form); }
        }
    
        [Fact]
        public void OpenShowsTheRadioAndCloseClearsIt()
        {
            Form form = OpenConnected();
            try
            {
                Assert.Equal("Connected to XBee on " + radios.Ports[1] + " - 9600", Status(form));
                Assert.Equal(radios.Ports[1] + " - 9600", Text(form, "_COM_textBox"));
                Assert.Equal("0x3375", Text(form, "_xbee_sw_version_textBox"));
                Assert.Equal("0x000000000000ABCD", Text(form, "_ext_pan_id_textBox"));
                Assert.Equal("[6B01]!", Text(form, "_net_addr_textBox"));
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
            finally { Close(form); }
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
            finally { Ops.SetAttrString(time, "sleep", sleep); System.IO.File.Delete(certFile); Close(form); }
        }
    
        [Fact]
        public void NetworkTreeShowsTheOtherNodeAndReadsAndWritesAnAttribute()
        {
            Form form = OpenConnected();
            var other = new OtherNode(radios.Ports[0]);
            try
            {
                other.Add(Py.Attr(Py.Import("SE_Profile"), "SE_EnergyServicePortal"), 0x5E);
                var tree = Control<TreeView>(form, "_network_treeView");
                Control<TabControl>(form, "_tabControl1").SelectedIndex = 1;
                Until(form, other, () => tree.Nodes.Count > 1 && tree.Nodes[1].Nodes.Count > 0);
                TreeNode device = tree.Nodes[1], endpoint = device.Nodes[0];
                Assert.EndsWith("[00:13:A2:00:40:A0:00:02]! (local device)", tree.Nodes[0].Text);
                Assert.EndsWith(" - " + OtherNode.Address, device.Text);
                Assert.Equal("Endpoint 0x5E - Energy Service Portal", endpoint.Text);
                TreeNode basic = endpoint.Nodes[0].Nodes[0];
                Assert.StartsWith("Cluster 0x0000", basic.Text);
                Py.Call(form, "_before_expand_event", tree, new TreeViewCancelEventArgs(basic, false, TreeViewAction.Expand));
                Until(form, other, () => basic.Nodes.Count > 1);
                TreeNode attribute = basic.Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("Attribute 0x0011"));
                tree.SelectedNode = device;
                Pump();
                Assert.Equal(OtherNode.Address, Text(form, "_node_eui_textBox"));
                tree.SelectedNode = attribute;
                Until(form, other, () => Text(form, "_attribute_type_name_textBox") == "Enum8");
                Assert.Equal("0x0011|0x0000", Text(form, "_attribute_id_textBox") + "|" + Text(form, "_cluster_id_textBox"));
                Control<TextBox>(form, "_attribute_write_value_textBox").Text = "3";
                Click(form, "_attribute_write_button_Click");
                Until(form, other, () => Text(form, "_attribute_value_textBox") == "3");
                Control<TextBox>(form, "_attribute_value_textBox").Text = "";
                Click(form, "_attribute_read_button_Click");
                Until(form, other, () => Text(form, "_attribute_value_textBox") == "3");
            }
            finally { other.Dispose(); Close(form); }
        }
    
        [Fact]
        public void DisplayShowsTimePriceMessageAndTheOtherSidesMeter()
        {
            Form form = OpenConnected();
            var other = new OtherNode(radios.Ports[0]);
            object se = Py.Import("SE_Profile"), messageServer = Py.Attr(se, "SE_MessageCluster_server");
            var confirmations = new System.Collections.Generic.List<object>();
            Ops.SetAttrString(messageServer, "default_confirmation_callback", new BuiltinFunction("confirmed", a => { confirmations.Add(a[1]); return null; }));
            try
            {
                object esp = other.Add(Py.Attr(se, "SE_EnergyServicePortal"), 0x5E), meter = other.Add(Py.Attr(Py.Import("gui_extension"), "SE_MeteringDevice"), 0x5F);
                Ops.SetAttrString(Ops.GetIndex(Py.Attr(Ops.GetIndex(Py.Attr(meter, "server_clusters"), 0x0702), "attributes"), new Tuple(new object[] { null, 0 })), "value", 12345);
                Py.Call(Ops.GetIndex(Py.Attr(esp, "server_clusters"), 0x0700), "add_event",
                    Py.CallKw(se, "PublishPriceRecord", new object[] { 0x1234, "peak", 7, 0, 60, 1525, 0x20 }, "start_time", "duration_in_minutes", "price", "price_trailing_digit"));
                Control<TabControl>(form, "_tabControl1").SelectedIndex = 2;
                Control<CheckBox>(form, "_enable_display_checkBox").Checked = true;
                Until(form, other, () => Text(form, "_price_client_textBox") != "$##.##" && !Text(form, "_meter_client_textBox").StartsWith("#") && Text(form, "_UTC_time_textBox") != "");
                Assert.Equal("$15.25|0x0007|peak", Text(form, "_price_client_textBox") + "|" + Text(form, "_price_client_event_id_textBox") + "|" + Text(form, "_price_client_rate_label_textBox"));
                Assert.Equal("00012.35", Text(form, "_meter_client_textBox"));
                Assert.Equal(DateTime.Now.Year.ToString(), Text(form, "_currrent_time_textBox").Split(' ').Last());
                Assert.InRange(long.Parse(Text(form, "_UTC_time_textBox")), 0x10000000, 0x7FFFFFFF);

                object server = Ops.GetIndex(Py.Attr(esp, "server_clusters"), 0x0703);
                Py.Call(server, "discovered_matching_cluster", new Tuple(new object[] { "[00:13:A2:00:40:A0:00:02]!", Py.Attr(Py.Attr(Py.Attr(form, "_extension"), "ipd"), "endpoint_id"), 0x0109, 0x0703 }));
                Py.Call(server, "add_event", Py.Call(se, "DisplayMessageRecord", 0x22, 0x08, 0, 30, "Peak\nin 10 min"));
                Until(form, other, () => Text(form, "_message_textBox") != "");
                Assert.Equal(new[] { "Peak", "in 10 min" }, Control<TextBox>(form, "_message_textBox").Lines);
                Assert.True(Control<Button>(form, "_message_confirm_button").Enabled);
                Click(form, "_message_confirm_button_Click");
                Until(form, other, () => confirmations.Count == 1);
                Assert.Equal(0x22, Py.Call(confirmations[0], "get_id"));
            }
            finally { Ops.SetAttrString(messageServer, "default_confirmation_callback", null); other.Dispose(); Close(form); }
        }
    
        [Fact]
        public void MeterAdvancesWithAFixedAndALinearRateAndARemoteDisplayReadsIt()
        {
            Form form = OpenConnected();
            var other = new OtherNode(radios.Ports[0]);
            try
            {
                object ipd = other.Add(Py.Attr(Py.Import("gui_extension"), "SE_InPremiseDisplay_gui"), 0x5E);
                Control<TabControl>(form, "_tabControl1").SelectedIndex = 3;
                Control<TextBox>(form, "_fixed_sim_textBox").Text = "2500";
                Control<RadioButton>(form, "_fixed_radioButton").Checked = true;
                Control<CheckBox>(form, "_enable_meter_checkBox").Checked = true;
                object meter = Py.Attr(Py.Attr(form, "_extension"), "meter");
                object summation = Ops.GetIndex(Py.Attr(Ops.GetIndex(Py.Attr(meter, "server_clusters"), 0x0702), "attributes"), new Tuple(new object[] { null, 0 }));
                Until(form, other, () => Text(form, "_meter_server_textBox") == "02500.00");
                Assert.Equal(2500000, Py.Attr(summation, "value"));

                object client = Ops.GetIndex(Py.Attr(ipd, "client_clusters"), 0x0702), meters = Py.Attr(client, "meters");
                object address = new Tuple(new object[] { "[00:13:A2:00:40:A0:00:02]!", Py.Attr(meter, "endpoint_id"), 0x0109, 0x0702 });
                Py.Call(client, "discovered_matching_cluster", address);
                Until(form, other, () => Ops.IsTrue(Py.Call(meters, "has_key", address)));
                Assert.Equal(2500000, Py.Attr(Ops.GetIndex(meters, address), "CurrentSummationDelivered"));

                Control<TextBox>(form, "_linear_sim_textBox").Text = "3600";  // kWh an hour: 1000 a second at the divisor 1000
                Control<RadioButton>(form, "_linear_radioButton").Checked = true;
                Until(form, other, () => Convert.ToInt64(Py.Attr(summation, "value")) >= 2502000);
            }
            finally { other.Dispose(); Close(form); }
        }
    
        [Fact]
        public void DebugListsTheNodesAndTheZigbeeModulesMessagesAndResetClearsThem()
        {
            Form form = OpenConnected();
            try
            {
                var grid = Control<DataGridView>(form, "_debug_GridView");
                Control<TabControl>(form, "_tabControl1").SelectedIndex = 1;  // the tree refresh logs through the node
                string[] types = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();
                Assert.Contains("ZigBee", types);
                Assert.Contains("DEBUG", types);
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[2].Value == "Refreshing network tree");
                Py.Call(form, "_reset_debug_button_Click", form, EventArgs.Empty);
                Assert.Equal(0, grid.Rows.Count);
            }
            finally { Close(form); }
        }
    }
}
