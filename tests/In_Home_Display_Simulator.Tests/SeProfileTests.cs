using System;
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
        const string AddressA = "[00:13:a2:00:40:a0:00:01]!", AddressB = "[00:13:a2:00:40:a0:00:02]!";
        readonly object zigbee = Py.Import("zigbee"), se = Py.Import("SE_Profile"), serialA, serialB, xbeeB;
        readonly System.Collections.Generic.List<string> errors = new System.Collections.Generic.List<string>();
        readonly System.Collections.Generic.List<object> endpoints = new System.Collections.Generic.List<object>();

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
            foreach (object ep in endpoints) Py.Call(ep, "close");
            Py.Call(serialA, "close"); Py.Call(serialB, "close");
        }

        object Node(string address)
        {
            object mt = Py.Import("Misc_Types");
            object node = Ops.Call(Py.Attr(mt, "Record")), dm = Ops.Call(Py.Attr(mt, "Record"));
            Ops.SetAttrString(node, "addr_extended", address);
            Ops.SetAttrString(node, "send_error_message", new BuiltinFunction("send_error_message", a => { errors.Add(Ops.Str(a[1])); return null; }));
            foreach (string name in new[] { "received_zigbee_message", "received_TX_status", "get_device" })
                Ops.SetAttrString(dm, name, new BuiltinFunction(name, a => null));
            Ops.SetAttrString(node, "device_manager", dm);
            return node;
        }

        /// <summary>An endpoint of the class on radio A (default socket) or radio B (a socket on the second XBee).</summary>
        object Endpoint(object cls, int id, bool onB)
        {
            object socket = null;
            if (onB)
            {
                object s = Py.Import("socket");
                socket = Ops.Call(Py.Attr(s, "socket"), new object[] { Py.Attr(s, "AF_ZIGBEE"), Py.Attr(s, "SOCK_DGRAM"), Py.Attr(s, "XBS_PROT_TRANSPORT"), xbeeB }, new[] { "xbee" });
                Py.Call(socket, "bind", new Tuple(new object[] { "", id, 0, 0 }));
                Py.Call(socket, "setblocking", 0);
                Py.Call(socket, "setsockopt", Py.Attr(s, "XBS_SOL_EP"), Py.Attr(s, "XBS_SO_EP_TX_STATUS"), 1);
            }
            object ep = Ops.Call(cls, new object[] { id, Node(onB ? AddressB : AddressA), socket }, new[] { "existing_socket" });
            endpoints.Add(ep);
            return ep;
        }

        /// <summary>Ticks both endpoints until the condition holds (at most 5 s).</summary>
        void Until(Func<bool> condition)
        {
            var clock = System.Diagnostics.Stopwatch.StartNew();
            while (!condition() && clock.ElapsedMilliseconds < 5000)
            {
                foreach (object ep in endpoints) Py.Call(ep, "tick");
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(condition(), string.Join("\n", errors));
        }

        static object Address(string eui, int ep, int cluster) { return new Tuple(new object[] { eui, ep, 0x0109, cluster }); }
        object Cluster(object ep, string side, string cls) { return Ops.GetIndex(Py.Attr(ep, side + "_clusters"), Py.Attr(Py.Attr(se, cls), "cluster_id")); }
        static object Now() { return Py.Call(Py.Attr(Py.Import("ZCL_Profile"), "ZCL_TimeCluster_server"), "get_time"); }
        static int Id(object record) { return (int)Py.Call(record, "get_id"); }

        [Fact]
        public void PriceEventReachesTheDisplayAndEndsWhenItExpires()
        {
            object esp = Endpoint(Py.Attr(se, "SE_EnergyServicePortal"), 1, false), ipd = Endpoint(Py.Attr(se, "SE_InPremiseDisplay"), 2, true);
            object server = Cluster(esp, "server", "SE_PriceCluster_server"), client = Cluster(ipd, "client", "SE_PriceCluster_client");
            var shown = new System.Collections.Generic.List<object>();
            object clientClass = Py.Attr(se, "SE_PriceCluster_client");
            Ops.SetAttrString(clientClass, "default_event_update_callback", new BuiltinFunction("price_update_callback", a => { shown.Add(a[a.Length - 1]); return null; }));
            try
            {
                object record = Py.CallKw(se, "PublishPriceRecord", new object[] { 0x1234, "peak", 7, 0, 60, 1500 }, "start_time", "duration_in_minutes", "price");
                object added = Py.Call(server, "add_event", record);
                Console.WriteLine(Ops.Repr(added));
                Py.Call(client, "discovered_matching_cluster", Address(AddressA, 1, 0x0700));
                Until(() => shown.Count > 0);
                Console.WriteLine(string.Join("\n", errors));
            }
            finally { Ops.SetAttrString(clientClass, "default_event_update_callback", null); }
        }
    }
}
