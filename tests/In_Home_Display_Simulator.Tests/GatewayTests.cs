using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IronPython.Runtime.Operations;
using Xunit;

namespace In_Home_Display_Simulator.Tests
{
    /// <summary>The gateway start as a user runs it (mono SE_Gateway.exe port) on the first stand-in radio, reached over rci's HTTP.</summary>
    public class Gateway : IDisposable
    {
        public readonly XBeeRadios Radios = new XBeeRadios();
        public Process Process;
        public readonly StringBuilder Output = new StringBuilder();
        public Action Tick = () => { };
        readonly string folder = Path.Combine(Path.GetTempPath(), "se-gateway-test");

        public Gateway()
        {
            if (Directory.Exists(folder)) Directory.Delete(folder, true);  // its registry and saved files start empty
            Directory.CreateDirectory(folder);
            Start();
        }

        /// <summary>Starts SE_Gateway.exe in the gateway's folder and waits until rci serves its node.</summary>
        public void Start()
        {
            Process = Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SE_Gateway.exe") + " " + Radios.Ports[0])
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = folder });
            Process.OutputDataReceived += (s, e) => { lock (Output) Output.AppendLine(e.Data); };
            Process.ErrorDataReceived += (s, e) => { lock (Output) Output.AppendLine(e.Data); };
            Process.BeginOutputReadLine();
            Process.BeginErrorReadLine();
            for (int i = 0; i < 150 && !Command("rpc_output", "<poll />").Contains("<responses"); i++) Thread.Sleep(100);  // rci serves before the node is up
        }

        /// <summary>An HTTP POST to rci, its raw answer (rci writes a success without a status line).</summary>
        public static string Post(string path, string body)
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    using (var client = new TcpClient("127.0.0.1", 21325))
                    {
                        client.ReceiveTimeout = 5000;
                        byte[] request = Encoding.ASCII.GetBytes("POST " + path + " HTTP/1.0\r\nContent-Length: " + body.Length + "\r\n\r\n" + body);
                        client.GetStream().Write(request, 0, request.Length);
                        return new StreamReader(client.GetStream()).ReadToEnd();
                    }
                }
                catch (SocketException) when (attempt < 150) { Thread.Sleep(100); }
            }
        }

        public static string Command(string target, string xml)
        {
            return Post("/UE/rci", "<rci_request><do_command target=\"" + target + "\">" + xml + "</do_command></rci_request>");
        }

        /// <summary>Polls the queued responses (ticking the other side meanwhile) until one holds the text; returns them all.</summary>
        public string PollUntil(string text)
        {
            string all = "";
            var watch = Stopwatch.StartNew();
            while (!all.Contains(text) && watch.ElapsedMilliseconds < 10000)
            {
                Tick();
                string polled = Command("rpc_output", "<poll />");
                if (!polled.Contains("<responses remaining=\"0\"/>")) all += polled;
                Thread.Sleep(50);
            }
            Assert.True(all.Contains(text), all + "\nGateway:\n" + Output);
            return all;
        }

        /// <summary>Queues the request on the "rpc" target and polls until its response (or any text given) arrives.</summary>
        public string Request(string xml, string expected)
        {
            Assert.StartsWith("<rci_response><request_queued timestamp=", Command("rpc", xml));
            return PollUntil(expected);
        }

        public virtual void Dispose()
        {
            if (!Process.HasExited) { Process.Kill(); Process.WaitForExit(); }
            Radios.Dispose();
        }
    }

    /// <summary>The gateway and the program's window, opened on the second radio.</summary>
    public sealed class GatewayAndWindow : Gateway
    {
        public readonly Form Form;
        public bool Joined;

        public GatewayAndWindow()
        {
            Directory.CreateDirectory("WEB/python");
            Form = GuiTests.OpenConnected(Radios.Ports[1]);
            Tick = () => GuiTests.Click(Form, "_timer1_Tick");
        }

        public override void Dispose()
        {
            try { GuiTests.Close(Form); } finally { base.Dispose(); }
        }
    }

    [Collection("GUI")]
    public class GatewayTests : IClassFixture<GatewayAndWindow>
    {
        readonly GatewayAndWindow gateway;
        public GatewayTests(GatewayAndWindow gateway) { this.gateway = gateway; }

        string Text(string name) { return GuiTests.Text(gateway.Form, name); }
        T Control<T>(string name) { return GuiTests.Control<T>(gateway.Form, name); }

        [Fact]
        public void RequestOverRciIsAnsweredInThePolledOutput()
        {
            string responses = gateway.Request("<xbee_AT><request_identifier>7</request_identifier><command type='string'>VR</command></xbee_AT>", "</xbee_AT_response>");
            Assert.Contains("<xbee_AT_response><request_identifier>0x7</request_identifier><command type=\"string\">VR</command><value>0x3175</value></xbee_AT_response>", responses);
            Assert.Equal("<rci_response><error>target string \"nobody\" not registered</error></rci_response>", Gateway.Command("nobody", "<poll />"));
            string refused = Gateway.Post("/other", "<rci_request />");
            Assert.StartsWith("HTTP/1.0 400 ", refused);
            Assert.Contains("<error>Invalid localizer request</error>", refused);
        }

        /// <summary>Once, in the README's order: the window's display and meter enabled; by RPC the SE interface, an energy service
        /// portal and the window's radio registered with the trust center; then the window's Network tab, whose refresh has the two
        /// sides find each other's clusters.</summary>
        void JoinTheWindowAndAnEnergyServicePortal()
        {
            if (gateway.Joined) return;
            Control<TabControl>("_tabControl1").SelectedIndex = 3;
            Control<TextBox>("_fixed_sim_textBox").Text = "2500";
            Control<RadioButton>("_fixed_radioButton").Checked = true;
            Control<CheckBox>("_enable_meter_checkBox").Checked = true;
            Control<CheckBox>("_enable_display_checkBox").Checked = true;
            gateway.Request("<add_module><module_name type='string'>RPC_SE_Interface</module_name></add_module>", "</add_module_response>");
            gateway.Request("<add_interface><interface_class type='string'>RPC_SE_Interface</interface_class></add_interface>", "</add_interface_response>");
            gateway.Request("<add_module><module_name type='string'>SE_Profile</module_name></add_module>", "</add_module_response>");
            gateway.Request("<add_endpoint><endpoint_id>0x5E</endpoint_id><endpoint_class type='string'>SE_EnergyServicePortal</endpoint_class></add_endpoint>", "</add_endpoint_response>");
            gateway.Request("<add_device><device_address type='MAC'>[00:13:A2:00:40:A0:00:02]!</device_address></add_device>", "</add_device_response>");
            Control<TabControl>("_tabControl1").SelectedIndex = 1;
            gateway.PollUntil("Device [00:13:A2:00:40:A0:00:02]! detected and marked as active.");
            Control<TabControl>("_tabControl1").SelectedIndex = 2;
            gateway.Joined = true;
        }

        [Fact]
        public void PriceAndMessageFromAnEspAddedByRpcShowInTheWindowAndItsConfirmationComesBack()
        {
            JoinTheWindowAndAnEnergyServicePortal();
            Assert.Contains("<status>0x0</status>", gateway.Request("<create_price_event><request_identifier>3</request_identifier><source_endpoint_id>0x5E</source_endpoint_id>"
                + "<record type='PublishPriceRecord'><provider_id>0x1234</provider_id><rate_label type='string'>peak</rate_label><issuer_event_id>7</issuer_event_id>"
                + "<start_time>0</start_time><duration_in_minutes>60</duration_in_minutes><price>1525</price><price_trailing_digit>0x20</price_trailing_digit></record></create_price_event>",
                "</create_price_event_response>"));
            Assert.Contains("<status>0x0</status>", gateway.Request("<create_message_event><request_identifier>4</request_identifier><source_endpoint_id>0x5E</source_endpoint_id>"
                + "<record type='DisplayMessageRecord'><message_id>0x22</message_id><message_control>0x88</message_control><start_time>0</start_time>"
                + "<duration_in_minutes>30</duration_in_minutes><message type='string'>Peak in 10 min</message></record></create_message_event>", "</create_message_event_response>"));
            GuiTests.Until(gateway.Form, null, () => Text("_message_textBox") == "Peak in 10 min" && Text("_price_client_textBox") == "$15.25");
            Assert.Equal("0x0007|peak", Text("_price_client_event_id_textBox") + "|" + Text("_price_client_rate_label_textBox"));
            GuiTests.Click(gateway.Form, "_message_confirm_button_Click");
            Assert.Contains("<record type=\"MessageConfirmationRecord\"><message_id>0x22</message_id>", gateway.PollUntil("</received_message_confirmation>"));
        }

        [Fact]
        public void ZclReadOfTheWindowsMeterAnswersItsSummation()
        {
            JoinTheWindowAndAnEnergyServicePortal();
            object meter = Py.Attr(Py.Attr(gateway.Form, "_extension"), "meter");
            gateway.Request("<add_module><module_name type='string'>RPC_ZCL_Interface</module_name></add_module>", "</add_module_response>");
            gateway.Request("<add_interface><interface_class type='string'>RPC_ZCL_Interface</interface_class></add_interface>", "</add_interface_response>");
            Assert.Contains("<item type=\"ReadAttributeStatusRecord\"><status>0x0</status><attribute_id>0x0</attribute_id><attribute_type>0x25</attribute_type><value>0x2625A0</value></item>",
                gateway.Request("<read_attributes><request_identifier>5</request_identifier><destination_address type='MAC'>[00:13:A2:00:40:A0:00:02]!</destination_address>"
                + "<destination_endpoint_id>" + Py.Attr(meter, "endpoint_id") + "</destination_endpoint_id><source_endpoint_id>0x5E</source_endpoint_id><cluster_id>0x702</cluster_id>"
                + "<server_or_client>0</server_or_client><record_list type='list'><item type='ReadAttributeRecord'><attribute_id>0</attribute_id></item></record_list></read_attributes>",
                "</read_attributes_response>"));
        }

        [Fact]
        public void ScheduledPriceEventsAreAskedOfTheServersTheClientFound()
        {
            JoinTheWindowAndAnEnergyServicePortal();
            gateway.Request("<add_endpoint><endpoint_id>0x5F</endpoint_id><endpoint_class type='string'>SE_InPremiseDisplay</endpoint_class></add_endpoint>", "</add_endpoint_response>");
            for (int i = 0; i < 200 && !gateway.Output.ToString().Contains("(SE_PriceCluster_client), endpoint 0x5F: Found matching server cluster"); i++) Thread.Sleep(50);
            Assert.Contains("<status>0x0</status><record type=\"GetScheduledPricesRecord\"><start_time>0x0</start_time><number_of_events>0x1</number_of_events></record>"
                + "<device_list type=\"list\"><item type=\"MAC\">00:13:A2:00:40:A0:00:01</item></device_list>",
                gateway.Request("<get_scheduled_price_events><request_identifier>6</request_identifier><source_endpoint_id>0x5F</source_endpoint_id>"
                + "<record type='GetScheduledPricesRecord'><start_time>0</start_time><number_of_events>1</number_of_events></record></get_scheduled_price_events>", "</get_scheduled_price_events_response>"));
        }
    }

    public class GatewayExitTests : IClassFixture<Gateway>
    {
        readonly Gateway gateway;
        public GatewayExitTests(Gateway gateway) { this.gateway = gateway; }

        void Exit()
        {
            Assert.StartsWith("<rci_response><request_queued timestamp=", Gateway.Command("rpc", "<exit />"));
            Assert.True(gateway.Process.WaitForExit(10000), gateway.Output.ToString());
            Assert.Equal(0, gateway.Process.ExitCode);
        }

        [Fact]
        public void ExitRequestEndsTheStartAndTheNextStartReadsBackWhatItSaved()
        {
            gateway.Request("<registry_configuration><name type='string'>ZDO_REFRESH_RATE</name><value>150</value></registry_configuration>", "</registry_configuration_response>");
            gateway.Request("<add_module><module_name type='string'>RPC_SE_Interface</module_name></add_module><add_interface><interface_class type='string'>RPC_SE_Interface</interface_class></add_interface>", "</add_interface_response>");
            gateway.Request("<add_module><module_name type='string'>SE_Profile</module_name></add_module><add_endpoint><endpoint_id>0x5E</endpoint_id><endpoint_class type='string'>SE_EnergyServicePortal</endpoint_class></add_endpoint>", "</add_endpoint_response>");
            gateway.Request("<create_price_event><source_endpoint_id>0x5E</source_endpoint_id><record type='PublishPriceRecord'><provider_id>0x1234</provider_id><issuer_event_id>7</issuer_event_id>"
                + "<start_time>0</start_time><duration_in_minutes>60</duration_in_minutes><price>1525</price></record></create_price_event>", "</create_price_event_response>");
            Exit();
            Assert.Contains("DEBUG: RPC Interface - Received exit", gateway.Output.ToString());

            gateway.Start();
            Assert.Contains("<name type=\"string\">ZDO_REFRESH_RATE</name><value>0x96</value>",
                gateway.Request("<registry_configuration><name type='string'>ZDO_REFRESH_RATE</name></registry_configuration>", "</registry_configuration_response>"));
            Assert.Contains("<price>0x5F5</price>", gateway.Request("<get_active_price_events><source_endpoint_id>0x5E</source_endpoint_id></get_active_price_events>", "</get_active_price_events_response>"));
            gateway.Request("<refresh_device_information />", "</refresh_device_information_response>");
            string devices = "";
            for (int i = 0; i < 50 && !devices.Contains("<active_endpoints type=\"list\"><item>0x5E</item></active_endpoints>"); i++)
                devices = gateway.Request("<get_device_information />", "</get_device_information_response>");
            Assert.Contains("<active_endpoints type=\"list\"><item>0x5E</item></active_endpoints>", devices);
            Exit();
        }
    }
}
