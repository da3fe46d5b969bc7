using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using Xunit;
using Tuple = IronPython.Runtime.Tuple;

namespace In_Home_Display_Simulator.Tests
{
    /// <summary>SE endpoints on two stand-in radios: A (radio 1, zigbee.default_xbee) and B (radio 2, a second zigbee.XBee).</summary>
    public class SeProfileTests : IClassFixture<XBeeRadios>, IDisposable
    {
        const string AddressA = "[00:13:A2:00:40:A0:00:01]!", AddressB = "[00:13:A2:00:40:A0:00:02]!";  // as the program writes them (Endpoint upper-cases what it receives)
        readonly object zigbee = Py.Import("zigbee"), se = Py.Import("SE_Profile"), serialA, serialB, xbeeB;
        readonly List<string> errors = new List<string>();
        readonly List<object> endpoints = new List<object>();

        public SeProfileTests(XBeeRadios radios)
        {
            if (Directory.Exists("WEB/python/saved_files")) Directory.Delete("WEB/python/saved_files", true);
            serialA = Py.CallKw(Py.Import("serial"), "Serial", new object[] { radios.Ports[0], 9600, 0 }, "rtscts");
            Ops.SetAttrString(Py.Attr(zigbee, "default_xbee"), "serial", serialA);
            serialB = Py.CallKw(Py.Import("serial"), "Serial", new object[] { radios.Ports[1], 9600, 0 }, "rtscts");
            xbeeB = Ops.Call(Py.Attr(zigbee, "XBee"), serialB);
        }

        public void Dispose()
        {
            try { foreach (object ep in endpoints) Py.Call(ep, "close"); }
            finally
            {
                foreach (object ep in endpoints) Py.Call(Py.Attr(ep, "socket"), "close");
                Ops.SetAttrString(Py.Attr(zigbee, "default_xbee"), "serial", null);  // as the GUI's close_serial leaves it
                Py.Call(serialA, "close"); Py.Call(serialB, "close");
            }
        }

        object Node(string address)
        {
            object mt = Py.Import("Misc_Types");
            object node = Ops.Call(Py.Attr(mt, "Record")), dm = Ops.Call(Py.Attr(mt, "Record"));
            Ops.SetAttrString(node, "addr_extended", address);
            Ops.SetAttrString(node, "send_error_message", new BuiltinFunction("send_error_message", a => { errors.Add(Ops.Str(a[1])); return null; }));
            object peer = Ops.Call(Py.Attr(mt, "Record"));  // the other node, known and active
            Ops.SetAttrString(peer, "active", true);
            foreach (string name in new[] { "received_zigbee_message", "received_TX_status" })
                Ops.SetAttrString(dm, name, new BuiltinFunction(name, a => null));
            Ops.SetAttrString(dm, "get_device", new BuiltinFunction("get_device", a => peer));
            Ops.SetAttrString(node, "device_manager", dm);
            return node;
        }

        /// <summary>An endpoint of the class on radio A (default socket) or radio B (a socket on the second XBee).</summary>
        object Endpoint(object cls, int id, bool onB)
        {
            object socket = onB ? Py.ZigbeeSocket(xbeeB, id) : null;
            object ep = Ops.Call(cls, new object[] { id, Node(onB ? AddressB : AddressA), socket }, new[] { "existing_socket" });
            endpoints.Add(ep);
            return ep;
        }

        /// <summary>Ticks the endpoints until the condition holds (by default at most 5 s).</summary>
        void Until(Func<bool> condition, int milliseconds = 5000)
        {
            var clock = System.Diagnostics.Stopwatch.StartNew();
            while (!condition() && clock.ElapsedMilliseconds < milliseconds)
            {
                foreach (object ep in endpoints) Py.Call(ep, "tick");
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(condition(), string.Join("\n", errors));
        }

        static object Address(string eui, int ep, int cluster) { return new Tuple(new object[] { eui, ep, 0x0109, cluster }); }
        object Cluster(object ep, string side, string cls) { return Ops.GetIndex(Py.Attr(ep, side + "_clusters"), Py.Attr(Py.Attr(se, cls), "cluster_id")); }
        static object Now() { return Py.Call(Py.Import("__builtin__"), "int", Py.Call(Py.Attr(Py.Import("ZCL_Profile"), "ZCL_TimeCluster_server"), "get_time")); }
        static int Id(object record) { return (int)Py.Call(record, "get_id"); }
        static object Status(string name) { return Py.Attr(Py.Attr(Py.Import("ZCL_Constants"), "ZCL_Status"), name); }

        /// <summary>Sets a class-level callback (as the GUI does; stored in the class it binds to the cluster) for the duration of the action; collects its first argument.</summary>
        void WithCallback(string cls, string name, List<object> got, Action action, object module = null)
        {
            object clientClass = Py.Attr(module ?? se, cls);
            Ops.SetAttrString(clientClass, name, new BuiltinFunction(name, a => { got.Add(a[1]); return null; }));
            try { action(); } finally { Ops.SetAttrString(clientClass, name, null); }
        }

        object Price(int id, object start, int minutes)
        {
            return Py.CallKw(se, "PublishPriceRecord", new object[] { 0x1234, "peak", id, start, minutes, 1500 }, "start_time", "duration_in_minutes", "price");
        }

        [Fact]
        public void PriceEventReachesTheDisplayAndEndsWhenItExpires()
        {
            object esp = Endpoint(Py.Attr(se, "SE_EnergyServicePortal"), 1, false), ipd = Endpoint(Py.Attr(se, "SE_InPremiseDisplay"), 2, true);
            object server = Cluster(esp, "server", "SE_PriceCluster_server"), client = Cluster(ipd, "client", "SE_PriceCluster_client");
            var shown = new List<object>();
            WithCallback("SE_PriceCluster_client", "default_event_update_callback", shown, () =>
            {
                Assert.Equal(Status("SUCCESS"), Py.Items(Py.Call(server, "add_event", Price(7, 0, 60)))[0]);
                Assert.Equal(Status("INVALID_FIELD"), Py.Items(Py.Call(server, "add_event", Price(9, Ops.Subtract(Now(), 120), 1)))[0]);
                // discovery asks for the scheduled prices; the server answers with Publish Price
                Py.Call(client, "discovered_matching_cluster", Address(AddressA, 1, 0x0700));
                Until(() => shown.Count == 1);
                Assert.Equal(new object[] { 7, "peak", 1500 }, new[] { "issuer_event_id", "rate_label", "price" }.Select(n => Py.Attr(shown[0], n)));
                Assert.Same(shown[0], Py.Attr(client, "active_event"));
                // Get Current Price brings it back once the display has dropped it
                Py.Call(client, "remove_all_events");
                Py.Call(client, "get_current_event");
                Until(() => shown.Count == 3 && shown[2] != null);
                Assert.Null(shown[1]);
                // a price event ending in a few seconds replaces the overlapping one and is dropped when it ends
                Py.Call(server, "discovered_matching_cluster", Address(AddressB, 2, 0x0700));
                Py.Call(server, "add_event", Price(8, Ops.Subtract(Now(), 56), 1));
                Until(() => shown.Count == 4);
                Assert.Equal(8, Id(shown[3]));
                Until(() => { Py.Call(ipd, "tick_sec"); return shown.Count == 5; }, 10000);
                Assert.Null(shown[4]);
                Assert.Empty(Py.Items(Py.Attr(client, "events_record_list")));
            });
        }

        [Fact]
        public void MessageIsShownCancelledAndConfirmed()
        {
            object esp = Endpoint(Py.Attr(se, "SE_EnergyServicePortal"), 1, false), ipd = Endpoint(Py.Attr(se, "SE_InPremiseDisplay"), 2, true);
            object server = Cluster(esp, "server", "SE_MessageCluster_server"), client = Cluster(ipd, "client", "SE_MessageCluster_client");
            var shown = new List<object>(); var cancels = new List<object>(); var confirmations = new List<object>();
            WithCallback("SE_MessageCluster_client", "default_event_update_callback", shown, () =>
            WithCallback("SE_MessageCluster_client", "default_cancel_event_callback", cancels, () =>
            WithCallback("SE_MessageCluster_server", "default_confirmation_callback", confirmations, () =>
            {
                Py.Call(client, "discovered_matching_cluster", Address(AddressA, 1, 0x0703));
                Py.Call(server, "discovered_matching_cluster", Address(AddressB, 2, 0x0703));
                object message = Py.Call(se, "DisplayMessageRecord", 0x21, 0x80, 0, 30, "Peak in 10 min");
                Assert.Equal(Status("SUCCESS"), Py.Items(Py.Call(server, "add_event", message))[0]);
                Until(() => shown.Count == 1);
                Assert.Equal("Peak in 10 min", Py.Attr(shown[0], "message"));
                // cancelling an unknown message id: the display answers NOT_FOUND; the known id removes the message
                Py.Call(server, "cancel_event", Py.Call(se, "CancelMessageRecord", 0x99, 0));
                Py.Call(server, "cancel_event", Py.Call(se, "CancelMessageRecord", 0x21, 0));
                Until(() => shown.Count == 2 && cancels.Count == 2);
                Assert.Null(shown[1]);
                Assert.Equal(Status("NOT_FOUND"), cancels[0]);
                // shown again and confirmed: the confirmation reaches the server's handler
                Py.Call(server, "add_event", Py.Call(se, "DisplayMessageRecord", 0x22, 0x80, 0, 30, "Confirm me"));
                Until(() => shown.Count == 3);
                Py.Call(client, "confirm_event");
                Until(() => confirmations.Count == 1);
                Assert.Equal(0x22, Id(confirmations[0]));
                Assert.Null(shown[3]);
                // the same display confirming 0x22 again is not reported twice: the next report is that of an unknown id
                Py.Call(client, "confirm_event", confirmations[0]);
                Py.Call(client, "confirm_event", Py.Call(se, "MessageConfirmationRecord", 0x99, 0));
                Until(() => confirmations.Count == 2);
                Assert.Equal(0x99, Id(confirmations[1]));
            })));
        }

        /// <summary>No SE fragment has a DRLC client: the display side is a plain ZCL client cluster added as the GUI's get_cluster adds one.</summary>
        [Fact]
        public void LoadControlEventIsSentCancelledAndItsStatusReported()
        {
            object esp = Endpoint(Py.Attr(se, "SE_EnergyServicePortal"), 1, false), ipd = Endpoint(Py.Attr(se, "SE_InPremiseDisplay"), 2, true);
            object server = Cluster(esp, "server", "SE_DemandResponseLoadControlCluster_server");
            object client = Ops.Call(Py.Attr(ipd, "add_cluster"), new object[] { Py.Attr(Py.Import("ZCL_Cluster"), "ZCL_Cluster"), 0x0701, Py.Attr(Py.Attr(Py.Import("ZCL_Constants"), "Cluster_Type"), "CLIENT"), true },
                new[] { "cluster_id", "server_or_client", "enable_APS_encryption" });
            var reports = new List<object>();
            WithCallback("SE_DemandResponseLoadControlCluster_server", "default_confirmation_callback", reports, () =>
            {
                Py.Call(server, "discovered_matching_cluster", Address(AddressB, 2, 0x0701));
                object loadControl = Py.CallKw(se, "LoadControlEventRecord", new object[] { 5, 0x0008, 0, 0, 30, 1 }, "issuer_event_id", "device_class", "utility_enrollment_group", "start_time", "duration_in_minutes", "criticality_level");
                Assert.Equal(Status("SUCCESS"), Py.Items(Py.Call(server, "add_event", loadControl))[0]);
                // the plain client takes the Load Control Event (command 0x00) and answers UNSUP_CLUSTER_COMMAND
                Until(() => errors.Any(e => e.Contains("unsupported ZCL cluster command 0x0000")) && errors.Any(e => e.Contains("status = 0x81")));
                object report = Py.CallKw(se, "ReportEventStatusRecord", new object[] { 5, 0x01, Now(), 1, 0x8000, 0x8000, -128, 0xFF, 0 },
                    "issuer_event_id", "event_status", "event_status_time", "criticality_level_applied", "cooling_temperature_set_point_applied", "heating_temperature_set_point_applied", "average_load_adjustment_percentage_applied", "duty_cycle_applied", "event_control");
                Py.Call(client, "send_command", Address(AddressA, 1, 0x0701), Py.Attr(Py.Attr(se, "SE_DemandResponseLoadControlCluster_commands"), "REPORT_EVENT_STATUS"), report);
                Until(() => reports.Count == 1);
                Assert.Equal(new object[] { 5, 0x01 }, new[] { "issuer_event_id", "event_status" }.Select(n => Py.Attr(reports[0], n)));
                object cancel = Py.CallKw(se, "CancelLoadControlEventRecord", new object[] { 5, 0x0008 }, "issuer_event_id", "device_class");
                Assert.Equal(Status("SUCCESS"), Py.Items(Py.Call(server, "cancel_event", cancel))[0]);
                Assert.Empty(Py.Items(Py.Attr(server, "events_record_list")));
                Until(() => errors.Any(e => e.Contains("unsupported ZCL cluster command 0x0001")));
            });
        }

        [Fact]
        public void MeteringClientReadsSettingsAndReceivesSummationReports()
        {
            object gui = Py.Import("gui_extension");
            object meter = Endpoint(Py.Attr(gui, "SE_MeteringDevice"), 1, false), ipd = Endpoint(Py.Attr(gui, "SE_InPremiseDisplay_gui"), 2, true);
            object server = Ops.GetIndex(Py.Attr(meter, "server_clusters"), 0x0702), client = Ops.GetIndex(Py.Attr(ipd, "client_clusters"), 0x0702);
            object summation = Ops.GetIndex(Py.Attr(server, "attributes"), new Tuple(new object[] { null, 0 }));
            Ops.SetAttrString(summation, "value", 12345);
            var settings = new List<object>();
            WithCallback("SE_SimpleMeteringCluster_client_gui", "default_event_update_callback", settings, () =>
            {
                Py.Call(client, "discovered_matching_cluster", Address(AddressA, 1, 0x0702));
                Until(() => settings.Count > 0);
                Assert.Equal(12345, Py.Attr(settings.Last(), "CurrentSummationDelivered"));
                // Configure Reporting reaches the meter, then the changed summation comes as Report Attributes (after the configured minimum interval, 5 s)
                Until(() => Py.Items(Py.Attr(server, "conversations")).Any(c => ((PythonInstance)c).Class.Name == "ReportSender_Conversation"));
                Ops.SetAttrString(summation, "value", 12400);
                Until(() => { Py.Call(meter, "tick_sec"); return Ops.EqualRetBool(Py.Attr(settings.Last(), "CurrentSummationDelivered"), 12400); }, 8000);
            }, gui);
        }

        [Fact]
        public void RangeExtenderComesUpAndStoredEventsAreReloadedAndScheduled()
        {
            object re = Endpoint(Py.Attr(se, "SE_RangeExtender"), 3, false);
            foreach (string side in new[] { "server_clusters", "client_clusters" })
                Assert.Equal(new object[] { 0x0000, 0x0003, 0x0800 }, Py.Items(Py.Call(Py.Import("__builtin__"), "sorted", Py.Call(Py.Attr(re, side), "keys"))));
            Assert.False(Ops.IsTrue(Py.Attr(Cluster(re, "server", "SE_KeyEstablishmentCluster_server"), "enable_APS_encryption")));
            Assert.Equal(new object[] { new Tuple(new object[] { null, 0x00 }), new Tuple(new object[] { null, 0x07 }), new Tuple(new object[] { null, 0x11 }) },
                Py.Items(Py.Call(Py.Import("__builtin__"), "sorted", Py.Call(Py.Attr(Ops.GetIndex(Py.Attr(re, "server_clusters"), 0x0000), "attributes"), "keys"))));

            // the ESP keeps its price event in a file; an ESP made again on that endpoint (as after a power cut) reloads it
            object esp = Endpoint(Py.Attr(se, "SE_EnergyServicePortal"), 1, false);
            Py.Call(Cluster(esp, "server", "SE_PriceCluster_server"), "add_event", Price(11, 0, 60));
            endpoints.Remove(esp);
            Py.Call(Py.Attr(esp, "socket"), "close");
            object server = Cluster(Endpoint(Py.Attr(se, "SE_EnergyServicePortal"), 1, false), "server", "SE_PriceCluster_server");
            Assert.Equal(new object[] { 11 }, Py.Items(Py.Attr(server, "events_record_list")).Select(r => (object)Id(r)));

            object ipd = Endpoint(Py.Attr(se, "SE_InPremiseDisplay"), 2, true), client = Cluster(ipd, "client", "SE_PriceCluster_client");
            var shown = new List<object>();
            WithCallback("SE_PriceCluster_client", "default_event_update_callback", shown, () =>
            {
                object[] sent = Py.Items(Py.Call(client, "get_scheduled_events", Address(AddressA, 1, 0x0700)));
                Assert.Equal(new object[] { AddressA }, Py.Items(sent[1]));
                Until(() => shown.Count == 1);
                Assert.Equal(11, Id(shown[0]));
            });
        }
    }
}
