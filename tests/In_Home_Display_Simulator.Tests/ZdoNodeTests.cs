using System;
using Tuple = IronPython.Runtime.Tuple;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using Xunit;

namespace In_Home_Display_Simulator.Tests
{
    /// <summary>A ZigBee_Node on radio 1 (zigbee.default_xbee), as the GUI starts it, and a second node's ZDO endpoint on radio 2.</summary>
    public class ZdoNodeTests : IClassFixture<XBeeRadios>, IDisposable
    {
        const string DevicesFile = "WEB/python/zdo_devices.txt";
        const string NodeAddress = "[00:13:A2:00:40:A0:00:01]!", OtherAddress = "[00:13:A2:00:40:A0:00:02]!";
        readonly object zigbee = Py.Import("zigbee"), zdo = Py.Import("ZDO_Profile");
        readonly object serial, serial2, node, other;
        readonly List<string> errors = new List<string>();

        public ZdoNodeTests(XBeeRadios radios)
        {
            Directory.CreateDirectory("WEB/python");
            File.Delete(DevicesFile);
            serial = Py.CallKw(Py.Import("serial"), "Serial", new object[] { radios.Ports[0], 9600, 0 }, "rtscts");
            Ops.SetAttrString(Py.Attr(zigbee, "default_xbee"), "serial", serial);
            Py.Call(zigbee, "ddo_set_param", null, "AO", 3);
            node = Py.Call(Py.Import("ZigBee_Node"), "ZigBee_Node", false);
            Ops.SetAttrString(node, "message_method", new BuiltinFunction("message_method", a => { errors.Add(Ops.Str(a[1])); return null; }));
            serial2 = Py.CallKw(Py.Import("serial"), "Serial", new object[] { radios.Ports[1], 9600, 0 }, "rtscts");
            other = OtherNode(Ops.Call(Py.Attr(zigbee, "XBee"), serial2));
        }

        public void Dispose()
        {
            for (var watch = System.Diagnostics.Stopwatch.StartNew(); watch.ElapsedMilliseconds < 300; System.Threading.Thread.Sleep(10)) { Py.Call(node, "tick"); Py.Call(other, "tick"); }
            foreach (object n in new[] { node, Py.Attr(other, "zigbee_node") })
                foreach (object ep in Py.Items(Py.Call(Py.Attr(n, "endpoints"), "values"))) { Py.Call(ep, "close"); Py.Call(Py.Attr(ep, "socket"), "close"); }
            Py.Call(serial, "close"); Py.Call(serial2, "close");
            File.Delete(DevicesFile);
        }

        /// <summary>The ZDO endpoint of a second node on radio 2; that node also has an endpoint 0x5E with a server cluster 0x0000.</summary>
        object OtherNode(object xbee2)
        {
            object mt = Py.Import("Misc_Types");
            object owner = Ops.Call(Py.Attr(mt, "Record")), manager = Ops.Call(Py.Attr(mt, "Record"));
            Ops.SetAttrString(owner, "addr_extended", OtherAddress);
            Ops.SetAttrString(owner, "get_nwk_addr", new BuiltinFunction("get_nwk_addr", a => 0x6B01));
            Ops.SetAttrString(owner, "send_error_message", new BuiltinFunction("send_error_message", a => { errors.Add(Ops.Str(a[1])); return null; }));
            Ops.SetAttrString(manager, "received_zigbee_message", new BuiltinFunction("received_zigbee_message", a => null));
            Ops.SetAttrString(manager, "received_TX_status", new BuiltinFunction("received_TX_status", a => null));
            Ops.SetAttrString(owner, "device_manager", manager);
            object ep = Ops.Call(Py.Attr(zdo, "ZDO_Endpoint"), new object[] { 0, owner, false, Py.ZigbeeSocket(xbee2, 0) }, new[] { "existing_socket" });
            object ep2 = Ops.Call(Py.Attr(Py.Import("ZCL_Endpoint"), "ZCL_Endpoint"), new object[] { 0x5E, owner, false, Py.ZigbeeSocket(xbee2, 0x5E) }, new[] { "existing_socket" });
            Ops.SetAttrString(ep2, "profile_id", 0x0109); Ops.SetAttrString(ep2, "device_id", 0x0500);
            Py.Call(ep2, "add_cluster", Py.Attr(Py.Import("ZCL_Cluster"), "ZCL_Cluster"), 0x0000, Py.Attr(Py.Attr(Py.Import("Misc_Constants"), "Cluster_Type"), "SERVER"));
            Ops.SetAttrString(owner, "endpoints", new Dict { { 0, ep }, { 0x5E, ep2 } });
            return ep;
        }

        /// <summary>Gives the node an endpoint 0x5E (Smart Energy profile, device 0x0507) with a server cluster 0x0000.</summary>
        void AddEndpoint()
        {
            object ep = Py.Call(node, "add_endpoint", Py.Attr(Py.Import("ZCL_Endpoint"), "ZCL_Endpoint"), 0x5E, 0x0109, 0x0507, 0);
            Py.Call(ep, "add_cluster", Py.Attr(Py.Import("ZCL_Cluster"), "ZCL_Cluster"), 0x0000, Py.Attr(Py.Attr(Py.Import("Misc_Constants"), "Cluster_Type"), "SERVER"));
        }

        /// <summary>Ticks both nodes until the condition holds (at most 5 s).</summary>
        void Until(Func<bool> condition, bool tickOther = true)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
            {
                Py.Call(node, "tick");
                if (tickOther) Py.Call(other, "tick");
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(condition(), string.Join("\n", errors));
        }

        /// <summary>Sends the other node's ZDO request to the node; gives the response record, or the error callback's text.</summary>
        object Ask(string cluster, params object[] args)
        {
            object result = null;
            var callback = new BuiltinFunction("callback", a => { result = a[2]; return null; });
            var errorCallback = new BuiltinFunction("error_callback", a => { result = a[1]; return null; });
            var all = new List<object>(args) { callback, errorCallback };
            Ops.Call(Py.Attr(Ops.GetIndex(Py.Attr(other, "client_clusters"), Py.Attr(Py.Attr(Py.Import("ZDO_Constants"), "ZDO_Clusters"), cluster)), "send_command"), all.ToArray());
            Until(() => result != null);
            return result;
        }

        [Fact]
        public void NodeAnswersDescriptorRequests()
        {
            object nodeDesc = Ask("NODE_DESC_REQ_CLUSTER_ID", NodeAddress, "[0000]!");
            Assert.Equal(new object[] { 0, 0, 0x101E }, new[] { Py.Attr(nodeDesc, "status"), Py.Attr(nodeDesc, "logical_type"), Py.Attr(nodeDesc, "manufacturer_code") });
            object power = Ask("POWER_DESC_REQ_CLUSTER_ID", NodeAddress, "[0000]!");
            Assert.Equal(new object[] { 0, 1 }, new[] { Py.Attr(power, "status"), Py.Attr(power, "current_power_source") });
            AddEndpoint();
            object active = Ask("ACTIVE_EP_REQ_CLUSTER_ID", NodeAddress, "[0000]!");
            Assert.Equal(new object[] { 0x5E }, Py.Items(Py.Attr(active, "endpoint_id_list")));
            object simple = Ask("SIMPLE_DESC_REQ_CLUSTER_ID", NodeAddress, "[0000]!", 0x5E);
            Assert.Equal(new object[] { 0x5E, 0x0109, 0x0507 }, new[] { Py.Attr(simple, "endpoint_id"), Py.Attr(simple, "profile_id"), Py.Attr(simple, "device_id") });
            Assert.Equal(new object[] { 0x0000 }, Py.Items(Py.Attr(simple, "input_cluster_id_list")));
            Assert.Equal("ZDO response contains unsuccessful status 0x83", Ask("SIMPLE_DESC_REQ_CLUSTER_ID", NodeAddress, "[0000]!", 0x10));
            object match = Ask("MATCH_DESC_REQ_CLUSTER_ID", NodeAddress, "[0000]!", 0x0109, Ops.MakeList(0x0000), new List());
            Assert.Equal(new object[] { 0x5E }, Py.Items(Py.Attr(match, "endpoint_id_list")));
        }

        [Fact]
        public void RefreshDiscoversAndRegistersTheOtherNodeAndMarksItInactiveWhenItStopsAnswering()
        {
            object registry = Py.Import("Configuration_Registry"), manager = Py.Attr(node, "device_manager");
            Py.Call(registry, "set_registry_value", "ZDO_REQUIRE_EXPLICIT_DEVICE_ADD", false);
            try
            {
                Ops.SetAttrString(manager, "match_desc_profile_id", 0x0109);
                Ops.SetAttrString(manager, "match_desc_input_cluster_list", Ops.MakeList(0x0000));
                Py.Call(manager, "refresh");
                Until(() => Py.Call(manager, "get_device", OtherAddress) is object d && Py.Attr(d, "_simple_descriptors") != null);
                object device = Py.Call(manager, "get_device", OtherAddress);
                Assert.Equal(new object[] { 0x5E }, Py.Items(Py.Attr(device, "active_endpoints")));
                Assert.Contains(OtherAddress, File.ReadAllText(DevicesFile));
                object restarted = Py.Call(Py.Import("ZDO_device_manager"), "ZDO_Device_Manager", node);
                Assert.NotNull(Py.Call(restarted, "get_device", OtherAddress));

                // the other node stops answering: the broadcast's timeout counts as a failed transmission to it
                Py.Call(registry, "set_registry_value", "ZDO_MAX_SEQUENTIAL_TX_FAILURES", 1);
                Py.Call(manager, "refresh");
                object conversation = Py.Items(Py.Attr(Ops.GetIndex(Py.Attr(Ops.GetIndex(Py.Attr(node, "endpoints"), 0), "client_clusters"), 0x0006), "conversations")).Last();
                Py.Call(conversation, "use_main_timer");
                Ops.SetAttrString(conversation, "timeout", 0);
                Until(() => !Ops.IsTrue(Py.Attr(device, "active")), tickOther: false);
            }
            finally
            {
                Py.Call(registry, "set_registry_value", "ZDO_REQUIRE_EXPLICIT_DEVICE_ADD", null);
                Py.Call(registry, "set_registry_value", "ZDO_MAX_SEQUENTIAL_TX_FAILURES", null);
            }
        }

        [Fact]
        public void DeviceAnnounceReachesTheManager()
        {
            object manager = Py.Attr(node, "device_manager");
            Py.Call(manager, "register_device", OtherAddress);
            object device = Py.Call(manager, "get_device", OtherAddress);
            object broadcast = Py.Attr(Py.Attr(Py.Import("Misc_Constants"), "Digi_XBee"), "BROADCAST_MAC");
            Py.Call(other, "send_message", new Tuple(new object[] { broadcast, 0, 0, 0x0013 }), "\x01\x02\x6B\x02\x00\xA0\x40\x00\xA2\x13\x00\x8E");
            Until(() => "[6B02]!".Equals(Py.Attr(device, "addr_short")));
        }

        [Fact]
        public void EnableJoiningSetsNJAndPermitsJoiningOnTheOtherNodeAndRemoveDeviceSendsLeave()
        {
            object manager = Py.Attr(node, "device_manager");
            Py.Call(manager, "register_device", OtherAddress);
            Py.Call(manager, "query_match_descriptor", OtherAddress);
            Until(() => Ops.IsTrue(Py.Attr(Py.Call(manager, "get_device", OtherAddress), "active")));
            Py.Call(manager, "enable_joining", 60);
            Assert.Equal("\xFE", Py.Call(zigbee, "ddo_get_param", null, "NJ"));
            Until(() => "\xFE".Equals(Py.Call(zigbee, "ddo_get_param", OtherAddress, "NJ")));

            Py.Call(manager, "remove_device", OtherAddress);
            Assert.Null(Py.Call(manager, "get_device", OtherAddress));
            Until(() => errors.Any(e => e.Contains("Leave request to " + OtherAddress + " was successful")));
            Assert.Equal("Exception: Cannot unregister local device.", Py.Raises(() => Py.Call(manager, "remove_device", NodeAddress)));
        }
    }

    public class InstallCodeTests
    {
        [Fact]
        public void DecodeGivesTheSpecificationsLinkKeyAndRefusesBadCodes()
        {
            object ic = Py.Import("install_code");
            string key = (string)Py.Call(ic, "decode", "83FED3407A939723A5C639B26916D505 C3B5");
            Assert.Equal("66B6900981E1EE3CA4206B6B861C02BB", string.Concat(System.Linq.Enumerable.Select(key, c => ((int)c).ToString("X2"))));
            Assert.StartsWith("Exception: Install code CRC", Py.Raises(() => Py.Call(ic, "decode", "83FED3407A939723A5C639B26916D505C3B6")));
            Assert.StartsWith("Exception: Install code must be", Py.Raises(() => Py.Call(ic, "decode", "83FED3407A939723A5C639B26916D5C3B5")));
        }
    }
}
