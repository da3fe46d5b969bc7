using System.IO;
using System.Linq;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace In_Home_Display_Simulator.Tests
{
    public class ZclFrameAndTypesTests
    {
        [Fact]
        public void FrameIsBuiltAndParsed()
        {
            object zf = Py.Import("ZCL_Frame");
            object frame = Ops.Call(Py.Attr(zf, "ZCL_Frame"), "\x0d\x5e\x10\x07\x0a\x01\x02", "[1234]!");
            Assert.Equal(1, Py.Attr(frame, "frame_type"));
            Assert.Equal(1, Py.Attr(frame, "manufacturer_specific"));
            Assert.Equal(1, Py.Attr(frame, "direction"));
            Assert.Equal(0, Py.Attr(frame, "disable_default_response"));
            Assert.Equal(0x105e, Py.Attr(frame, "manufacturer_code"));
            Assert.Equal(7, Py.Attr(frame, "transaction_sequence_number"));
            Assert.Equal(0x0a, Py.Attr(frame, "command_identifier"));
            Assert.Equal("\x01\x02", Py.Attr(frame, "payload"));
            Assert.Equal("[1234]!", Py.Attr(frame, "address"));
            Ops.SetAttrString(frame, "manufacturer_specific", 0);
            Ops.SetAttrString(frame, "disable_default_response", 1);
            Assert.Equal("\x19\x07\x0a\x01\x02", Py.Call(frame, "export"));
        }

        [Fact]
        public void EachTypeIsWrittenAndReadBack()
        {
            object zt = Py.Import("ZCL_Types");
            object zclType = Py.Attr(zt, "ZCL_Type");
            var samples = new System.Collections.Generic.Dictionary<string, object> {
                { "Data16", "\x01\x02" }, { "Boolean", 1 }, { "Bitmap8", 0x81 }, { "UInt24", 0x123456 },
                { "UInt64", System.Numerics.BigInteger.Parse("18364758544493064720") }, { "Int16", -2 }, { "Int32", -70000 },
                { "Enum8", 3 }, { "SinglePrec", 1.5 }, { "DoublePrec", -2.25 }, { "CharStr", "hello" }, { "LongOctetStr", "\x00\xff" },
                { "UTCTime", 0x12345678 }, { "ClusterID", 0x0702 }, { "IEEEAddr", System.Numerics.BigInteger.Parse("5526146516762268") },
                { "SecurityKey", System.Numerics.BigInteger.Parse("170141183460469231731687303715884105727") } };
            foreach (var kv in samples)
            {
                object code = Py.Attr(zclType, kv.Key);
                object written = Py.Call(Ops.Call(Py.Attr(zclType, "generator"), code, kv.Value), "export");
                object read = Py.Call(zclType, "generator", code);
                Assert.Equal(Ops.Call(Py.Attr(Py.Import("__builtin__"), "len"), written), Py.Call(read, "extract", Ops.Add(written, "\xee")));
                Assert.True(Ops.EqualRetBool(kv.Value, Py.Attr(read, "value")), kv.Key);
            }
            object nodata = Py.Call(zclType, "generator", Py.Attr(zclType, "NoData"));
            Assert.Equal("", Py.Call(nodata, "export"));
            Assert.Equal(0xFF, Py.Attr(zclType, "Unknown"));
            Assert.False(Ops.IsTrue(Py.Call(Py.Call(zclType, "generator", Py.Attr(zclType, "UInt8")), "is_valid")));
            Assert.StartsWith("Exception: Payload too small.", Py.Raises(() => Py.Call(Py.Call(zclType, "generator", Py.Attr(zclType, "UInt32")), "extract", "\x01")));
        }
    }
}
namespace In_Home_Display_Simulator.Tests
{
    public class ZclClusterTests
    {
        const string Server = "[00:13:A2:00:00:00:00:01]!", Client = "[00:13:A2:00:00:00:00:02]!";
        static readonly System.Collections.Generic.List<string> errors = new System.Collections.Generic.List<string>();
        static object Constant(string cls, string name) { return Py.Attr(Py.Attr(Py.Import("ZCL_Constants"), cls), name); }

        /// <summary>A ZCL endpoint 0x5E of the node with that address, with one cluster 0x0000 (server or client).</summary>
        static object NewEndpoint(string address, string serverOrClient, out object cluster)
        {
            Directory.CreateDirectory("WEB/python");
            object socket = Py.Import("socket");  // the zigbee module adds Digi's option flags to socket
            foreach (var flag in new[] { ("XBS_OPT_RX_BCADDR", 0x02), ("XBS_OPT_RX_APSSEC", 0x20), ("XBS_OPT_TX_APSSEC", 0x20) })
                if (!Ops.IsTrue(Py.Call(Py.Import("__builtin__"), "hasattr", socket, flag.Item1))) Ops.SetAttrString(socket, flag.Item1, flag.Item2);
            object mt = Py.Import("Misc_Types");
            object node = Ops.Call(Py.Attr(mt, "Record"));
            Ops.SetAttrString(node, "addr_extended", address);
            Ops.SetAttrString(node, "send_error_message", new BuiltinFunction("send_error_message", a => { errors.Add(Ops.Str(a[1])); return null; }));
            object ep = Ops.Call(Py.Attr(Py.Import("ZCL_Endpoint"), "ZCL_Endpoint"), new object[] { 0x5E, node, Ops.Call(Py.Attr(mt, "Record")) }, new[] { "existing_socket" });
            Ops.SetAttrString(ep, "profile_id", 0x0109);
            cluster = Py.Call(ep, "add_cluster", Py.Attr(Py.Import("ZCL_Cluster"), "ZCL_Cluster"), 0x0000, Constant("Cluster_Type", serverOrClient));
            return ep;
        }

        /// <summary>A server endpoint whose cluster holds a read-only UInt8 (0x0000, value 5) and a read-write CharStr (0x0010).</summary>
        static object ServerEndpoint(out object cluster)
        {
            object ep = NewEndpoint(Server, "SERVER", out cluster);
            object attribute = Py.Attr(Py.Import("ZCL_Attribute"), "ZCL_Attribute"), zt = Py.Attr(Py.Import("ZCL_Types"), "ZCL_Type");
            Py.Call(cluster, "add_attribute", Ops.Call(attribute, Py.Attr(zt, "UInt8"), 0, 0xFF, Constant("ZCL_Access", "READ_ONLY"), 5, cluster, 0x0000));
            Py.Call(cluster, "add_attribute", Ops.Call(attribute, Py.Attr(zt, "CharStr"), 0, 16, Constant("ZCL_Access", "READ_WRITE"), "abc", cluster, 0x0010));
            return ep;
        }

        /// <summary>Takes the frame the first endpoint queued for the radio and hands it to the second, as the radio would; returns it parsed.</summary>
        static object Relay(object from, string fromAddress, object to)
        {
            object queue = Py.Attr(from, "TX_queue");
            Assert.True(Py.Items(queue).Length == 1, string.Join("\n", errors));
            object[] sent = Py.Items(Py.Call(queue, "pop", 0));
            if (to != null) Py.Call(to, "handle_message", sent[1], new Tuple(new object[] { fromAddress, 0x5E, 0x0109, 0x0000, 0 }));
            return Ops.Call(Py.Attr(Py.Import("ZCL_Frame"), "ZCL_Frame"), sent[1]);
        }

        static object Exchange(object ep, string zclFrame)
        {
            Py.Call(ep, "handle_message", zclFrame, new Tuple(new object[] { Client, 0x5E, 0x0109, 0x0000, 0 }));
            return Relay(ep, Server, null);
        }

        [Fact]
        public void ReadAttributesAnswersValuesAndUnsupportedAttribute()
        {
            object server = ServerEndpoint(out _), client = NewEndpoint(Client, "CLIENT", out object clientCluster);
            object zc = Py.Import("ZCL_Cluster");
            var records = new System.Collections.Generic.List<object>();
            var callback = new BuiltinFunction("callback", a => { records.AddRange(Py.Items(a[2])); return null; });
            object request = Ops.MakeList(Ops.Call(Py.Attr(zc, "ReadAttributeRecord"), 0x0000), Ops.Call(Py.Attr(zc, "ReadAttributeRecord"), 0x1234));
            Ops.Call(Py.Attr(clientCluster, "send_command"), new object[] { new Tuple(new object[] { Server, 0x5E, 0x0109, 0x0000 }), Py.Attr(Py.Attr(zc, "ZCL_Cluster"), "READ_ATTRIBUTES"),
                request, callback, Py.Attr(Py.Attr(zc, "ZCL_Cluster"), "READ_ATTRIBUTES_RESPONSE") }, new[] { "callback", "response_identifier" });
            Relay(client, Client, server);
            object answer = Relay(server, Server, client);
            Assert.Equal("\x00\x00\x00\x20\x05\x34\x12\x86", Py.Attr(answer, "payload"));
            Assert.Equal(2, records.Count);
            Assert.Equal(5, Py.Attr(records[0], "value"));
            Assert.Equal(Constant("ZCL_Status", "UNSUPPORTED_ATTRIBUTE"), Py.Attr(records[1], "status"));
        }

        [Fact]
        public void UnansweredRequestTimesOutThroughErrorCallback()
        {
            NewEndpoint(Client, "CLIENT", out object clientCluster);
            object zcl = Py.Attr(Py.Import("ZCL_Cluster"), "ZCL_Cluster");
            var failures = new System.Collections.Generic.List<object>();
            var errorCallback = new BuiltinFunction("error_callback", a => { failures.Add(a[1]); return null; });
            Ops.Call(Py.Attr(clientCluster, "send_command"), new object[] { new Tuple(new object[] { Server, 0x5E, 0x0109, 0x0000 }), Py.Attr(zcl, "READ_ATTRIBUTES"),
                "\x00\x00", errorCallback, Py.Attr(zcl, "READ_ATTRIBUTES_RESPONSE") }, new[] { "error_callback", "response_identifier" });
            object conversation = Py.Items(Py.Attr(clientCluster, "conversations")).Last();
            Py.Call(conversation, "use_main_timer");
            Ops.SetAttrString(conversation, "timeout", 0);
            System.Threading.Thread.Sleep(20);
            Py.Call(clientCluster, "tick_sec");
            Assert.Equal(new object[] { "Conversation timed out" }, failures.ToArray());
            Assert.False(Ops.IsTrue(Py.Attr(conversation, "active")));
        }

        [Fact]
        public void WriteAttributesChangesValueOrAnswersReadOnlyAndInvalidDataType()
        {
            object ep = ServerEndpoint(out object cluster);
            object answer = Exchange(ep, "\x00\x22\x02\x10\x00\x42\x02hi\x00\x00\x20\x07\x10\x00\x21\x01\x00");
            Assert.Equal(0x04, Py.Attr(answer, "command_identifier"));
            Assert.Equal("\x88\x00\x00\x8d\x10\x00", Py.Attr(answer, "payload"));
            Assert.Equal("hi", Py.Attr(Py.Call(Py.Attr(cluster, "attributes"), "get", new Tuple(new object[] { null, 0x0010 })), "value"));
        }

        [Fact]
        public void DiscoverAttributesListsIdsAndTypes()
        {
            object answer = Exchange(ServerEndpoint(out _), "\x00\x24\x0c\x00\x00\x0a");
            Assert.Equal(0x0d, Py.Attr(answer, "command_identifier"));
            Assert.Equal("\x01\x00\x00\x20\x10\x00\x42", Py.Attr(answer, "payload"));
        }

        [Fact]
        public void ConfiguredReportingReportsValueChanges()
        {
            object ep = ServerEndpoint(out object cluster);
            Ops.SetAttrString(cluster, "min_reporting_interval", 0);
            object answer = Exchange(ep, "\x00\x25\x06\x00\x00\x00\x20\x00\x00\x3c\x00\x01");
            Assert.Equal(0x07, Py.Attr(answer, "command_identifier"));
            Assert.Equal("\x00", Py.Attr(answer, "payload"));
            Ops.SetAttrString(Py.Call(Py.Attr(cluster, "attributes"), "get", new Tuple(new object[] { null, 0x0000 })), "value", 9);
            object report = Relay(ep, Server, null);
            Assert.Equal(0x0a, Py.Attr(report, "command_identifier"));
            Assert.Equal("\x00\x00\x20\x09", Py.Attr(report, "payload"));
        }

        [Fact]
        public void UnsupportedCommandGetsDefaultResponse()
        {
            object answer = Exchange(ServerEndpoint(out _), "\x01\x23\x07");
            Assert.Equal(0x0b, Py.Attr(answer, "command_identifier"));
            Assert.Equal("\x07\x81", Py.Attr(answer, "payload"));
        }
    }
}
