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
    /// <summary>Endpoint A (0x5E on zigbee.default_xbee, radio 1) and endpoint B (0x5E on a second zigbee.XBee, radio 2) talk ZCL over the stand-in radios.</summary>
    public sealed class ZclRadioTests : IClassFixture<XBeeRadios>, System.IDisposable
    {
        const string AddrA = "[00:13:A2:00:40:A0:00:01]!", AddrB = "[00:13:A2:00:40:A0:00:02]!";
        readonly System.Collections.Generic.List<string> errors = new System.Collections.Generic.List<string>();
        readonly object serialA, serialB, A, B, zc = Py.Import("ZCL_Cluster"), zt = Py.Attr(Py.Import("ZCL_Types"), "ZCL_Type");
        object Zcl(string name) { return Py.Attr(Py.Attr(zc, "ZCL_Cluster"), name); }
        static object Constant(string cls, string name) { return Py.Attr(Py.Attr(Py.Import("ZCL_Constants"), cls), name); }
        static Tuple To(string address, int cluster) { return new Tuple(new object[] { address, 0x5E, 0x0109, cluster }); }

        public ZclRadioTests(XBeeRadios radios)
        {
            if (Directory.Exists("WEB/python/saved_files")) Directory.Delete("WEB/python/saved_files", true);  // no saved reporting configurations of earlier runs
            object zigbee = Py.Import("zigbee");
            serialA = Py.CallKw(Py.Import("serial"), "Serial", new object[] { radios.Ports[0], 9600, 0 }, "rtscts");
            serialB = Py.CallKw(Py.Import("serial"), "Serial", new object[] { radios.Ports[1], 9600, 0 }, "rtscts");
            Ops.SetAttrString(Py.Attr(zigbee, "default_xbee"), "serial", serialA);
            object socketB = Py.ZigbeeSocket(Ops.Call(Py.Attr(zigbee, "XBee"), serialB), 0x5E);
            A = NewEndpoint(AddrA, null);
            B = NewEndpoint(AddrB, socketB);
        }

        public void Dispose()
        {
            foreach (object ep in new[] { A, B }) Py.Call(Py.Attr(ep, "socket"), "close");
            Py.Call(serialA, "close"); Py.Call(serialB, "close");
        }

        /// <summary>A ZCL endpoint 0x5E of a stand-in node (errors collected; every device active).</summary>
        object NewEndpoint(string address, object socket)
        {
            object record = Py.Attr(Py.Import("Misc_Types"), "Record");
            object node = Ops.Call(record), devices = Ops.Call(record), device = Ops.Call(record);
            Ops.SetAttrString(device, "active", true);
            Ops.SetAttrString(devices, "get_device", new BuiltinFunction("get_device", a => device));
            Ops.SetAttrString(devices, "received_zigbee_message", new BuiltinFunction("received_zigbee_message", a => null));
            Ops.SetAttrString(devices, "received_TX_status", new BuiltinFunction("received_TX_status", a => null));
            Ops.SetAttrString(node, "addr_extended", address);
            Ops.SetAttrString(node, "device_manager", devices);
            Ops.SetAttrString(node, "send_error_message", new BuiltinFunction("send_error_message", a => { errors.Add(Ops.Str(a[1])); return null; }));
            object ep = socket == null ? Ops.Call(Py.Attr(Py.Import("ZCL_Endpoint"), "ZCL_Endpoint"), 0x5E, node)
                : Ops.Call(Py.Attr(Py.Import("ZCL_Endpoint"), "ZCL_Endpoint"), new object[] { 0x5E, node, socket }, new[] { "existing_socket" });
            Ops.SetAttrString(ep, "profile_id", 0x0109);
            return ep;
        }

        /// <summary>Server cluster 0x0000 on A with a read-only UInt8 0x0000 (5) and a read-write CharStr 0x0010 ("abc"); client cluster 0x0000 on B.</summary>
        object Clusters(out object client)
        {
            object server = Py.Call(A, "add_cluster", Py.Attr(zc, "ZCL_Cluster"), 0x0000, Constant("Cluster_Type", "SERVER"));
            object attribute = Py.Attr(Py.Import("ZCL_Attribute"), "ZCL_Attribute");
            Py.Call(server, "add_attribute", Ops.Call(attribute, Py.Attr(zt, "UInt8"), 0, 0xFF, Constant("ZCL_Access", "READ_ONLY"), 5, server, 0x0000));
            Py.Call(server, "add_attribute", Ops.Call(attribute, Py.Attr(zt, "CharStr"), 0, 16, Constant("ZCL_Access", "READ_WRITE"), "abc", server, 0x0010));
            client = Py.Call(B, "add_cluster", Py.Attr(zc, "ZCL_Cluster"), 0x0000, Constant("Cluster_Type", "CLIENT"));
            return server;
        }

        static object Attribute(object cluster, int id) { return Py.Call(Py.Attr(cluster, "attributes"), "get", new Tuple(new object[] { null, id })); }
        static object Value(object cluster, int id) { return Py.Attr(Attribute(cluster, id), "value"); }

        /// <summary>Ticks both endpoints (and their once-a-second work) until done() holds; fails after 5 s.</summary>
        void Until(System.Func<bool> done)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < 5000, "no answer; errors: " + string.Join("\n", errors));
                foreach (object ep in new[] { A, B }) { Py.Call(ep, "tick"); Py.Call(ep, "tick_sec"); }
                System.Threading.Thread.Sleep(5);
            }
        }

        /// <summary>B's client cluster sends a command (a name on the cluster, or a tuple) to A's cluster; returns the records the answer's callback got, then the frame.</summary>
        System.Collections.Generic.List<object> Send(object client, int cluster, object command, object payload, string response)
        {
            var got = new System.Collections.Generic.List<object>();
            Ops.Call(Py.Attr(client, "send_command"), new object[] { To(AddrA, cluster), command is string name ? Py.Attr(client, name) : command, payload,
                new BuiltinFunction("callback", a => { got.AddRange(Py.Items(a[2])); got.Add(a[1]); return null; }), Py.Attr(client, response) }, new[] { "callback", "response_identifier" });
            Until(() => got.Count > 0);
            return got;
        }

        [Fact]
        public void ReadAttributesAnswersValuesAndUnsupportedAttribute()
        {
            Clusters(out object client);
            var got = Send(client, 0x0000, "READ_ATTRIBUTES", Ops.MakeList(Ops.Call(Py.Attr(zc, "ReadAttributeRecord"), 0x0000), Ops.Call(Py.Attr(zc, "ReadAttributeRecord"), 0x1234)), "READ_ATTRIBUTES_RESPONSE");
            Assert.Equal(5, Py.Attr(got[0], "value"));
            Assert.Equal(Constant("ZCL_Status", "UNSUPPORTED_ATTRIBUTE"), Py.Attr(got[1], "status"));
        }

        [Fact]
        public void WriteAttributesPlainUndividedAndNoResponse()
        {
            object server = Clusters(out object client), write = Py.Attr(zc, "WriteAttributeRecord");
            object plain = Ops.MakeList(Ops.Call(write, 0x0010, Py.Attr(zt, "CharStr"), "hi"), Ops.Call(write, 0x0000, Py.Attr(zt, "UInt8"), 7), Ops.Call(write, 0x0010, Py.Attr(zt, "UInt16"), 1));
            var got = Send(client, 0x0000, "WRITE_ATTRIBUTES", plain, "WRITE_ATTRIBUTES_RESPONSE");
            Assert.Equal(new object[] { Constant("ZCL_Status", "READ_ONLY"), 0x0000, Constant("ZCL_Status", "INVALID_DATA_TYPE"), 0x0010 },
                got.Take(2).SelectMany(r => new[] { Py.Attr(r, "status"), Py.Attr(r, "attribute_id") }));
            Assert.Equal("hi", Value(server, 0x0010));
            got = Send(client, 0x0000, "WRITE_ATTRIBUTES_UNDIVIDED", Ops.MakeList(Ops.Call(write, 0x0010, Py.Attr(zt, "CharStr"), "no"), Ops.Call(write, 0x0000, Py.Attr(zt, "UInt8"), 7)), "WRITE_ATTRIBUTES_RESPONSE");
            Assert.Equal(Constant("ZCL_Status", "READ_ONLY"), Py.Attr(got[0], "status"));
            Assert.Equal("hi", Value(server, 0x0010));
            Ops.Call(Py.Attr(client, "send_command"), To(AddrA, 0x0000), Zcl("WRITE_ATTRIBUTES_NO_RESPONSE"), Ops.MakeList(Ops.Call(write, 0x0010, Py.Attr(zt, "CharStr"), "ok")));
            Until(() => "ok".Equals(Value(server, 0x0010)));
        }

        [Fact]
        public void DiscoverAttributesListsIdsAndTypes()
        {
            Clusters(out object client);
            object[] found = null;
            object conversation = Ops.Call(Py.Attr(Py.Import("ZCL_Conversation"), "DiscoverAttributes_Conversation"), new object[] { client, To(AddrA, 0x0000), 1,
                new BuiltinFunction("main_callback", a => found = Py.Items(a[2])) }, new[] { "attributes_per_request", "main_callback" });
            Py.Call(Py.Attr(client, "conversations"), "append", conversation);
            Until(() => found != null);
            Assert.Equal(new object[] { 0x0000, Py.Attr(zt, "UInt8"), 0x0010, Py.Attr(zt, "CharStr") }, found.SelectMany(r => new[] { Py.Attr(r, "attribute_id"), Py.Attr(r, "attribute_type") }));
        }

        [Fact]
        public void ConfiguredReportingReportsChangesAndIntervalUntilStopped()
        {
            object server = Clusters(out object client);
            Ops.SetAttrString(server, "min_reporting_interval", 0);
            var reports = new System.Collections.Generic.List<object>();
            object configuration = Ops.Call(Py.Attr(zc, "AttributeReportingConfigurationRecord"), new object[] { 0, 0x0000, Py.Attr(zt, "UInt8"), 0, 2, 1, 0 },
                new[] { "direction", "attribute_id", "attribute_type", "min_interval", "max_interval", "reportable_change", "timeout" });
            Ops.Call(Py.Attr(client, "start_receiving_reports"), new object[] { AddrA, 0x5E, Ops.MakeList(configuration), new BuiltinFunction("report_callback", a => { reports.Add(Py.Attr(Py.Items(a[2])[0], "value")); return null; }) },
                new[] { "addr_extended", "endpoint_id", "record_list", "report_callback" });
            Until(() => reports.Count == 1);
            Ops.SetAttrString(Attribute(server, 0x0000), "value", 9);
            var watch = System.Diagnostics.Stopwatch.StartNew();
            Until(() => reports.Count == 2);
            Assert.True(watch.ElapsedMilliseconds < 1500, "the change is reported before the next interval");
            Assert.Equal(new object[] { 5, 9 }, reports);
            Ops.Call(Py.Attr(client, "stop_receiving_reports"), new object[] { AddrA, 0x5E, Ops.MakeList(Ops.Call(Py.Attr(zc, "StopReportingRecord"), 0x0000)) }, new[] { "addr_extended", "endpoint_id", "record_list" });
            Until(() => !Py.Items(Py.Attr(server, "conversations")).Any(c => Ops.IsTrue(Py.Attr(c, "active"))));
            Ops.SetAttrString(Attribute(server, 0x0000), "value", 11);
            watch.Restart();
            Until(() => watch.ElapsedMilliseconds > 2500);
            Assert.Equal(2, reports.Count);
        }

        [Fact]
        public void UnsupportedCommandGetsDefaultResponse()
        {
            Clusters(out object client);
            var got = Send(client, 0x0000, new Tuple(new object[] { Constant("ZCL_Misc", "CLUSTER_COMMAND"), 0x07 }), "", "DEFAULT_RESPONSE");
            Assert.Equal(0x07, Py.Attr(got[0], "command_id"));
            Assert.Equal(Constant("ZCL_Status", "UNSUP_CLUSTER_COMMAND"), Py.Attr(got[0], "status"));
        }

        [Fact]
        public void UnansweredRequestTimesOutThroughErrorCallback()
        {
            Clusters(out object client);
            var failures = new System.Collections.Generic.List<object>();
            Ops.Call(Py.Attr(client, "send_command"), new object[] { new Tuple(new object[] { AddrA, 0x5F, 0x0109, 0x0000 }), Zcl("READ_ATTRIBUTES"), "\x00\x00",
                new BuiltinFunction("error_callback", a => { failures.Add(a[1]); return null; }), Zcl("READ_ATTRIBUTES_RESPONSE") }, new[] { "error_callback", "response_identifier" });
            object conversation = Py.Items(Py.Attr(client, "conversations")).Last();
            Ops.SetAttrString(conversation, "timeout", 0);
            Until(() => failures.Count > 0);
            Assert.Equal(new object[] { "Conversation timed out" }, failures.ToArray());
        }

        [Fact]
        public void BasicIdentifyAndTimeClustersAnswer()
        {
            object profile = Py.Import("ZCL_Profile"), read = Py.Attr(zc, "ReadAttributeRecord");
            object[] servers = new object[3], clients = new object[3];
            foreach (var (name, i) in new[] { ("Basic", 0), ("Identify", 1), ("Time", 2) })
            {
                servers[i] = Py.Call(A, "add_cluster", Py.Attr(profile, "ZCL_" + name + "Cluster_server"));
                clients[i] = Py.Call(B, "add_cluster", Py.Attr(profile, "ZCL_" + name + "Cluster_client"));
            }
            var basic = Send(clients[0], 0x0000, "READ_ATTRIBUTES", Ops.MakeList(Ops.Call(read, 0x0000), Ops.Call(read, 0x0007)), "READ_ATTRIBUTES_RESPONSE");
            Assert.Equal(new object[] { Py.Attr(zt, "UInt8"), 0, Py.Attr(zt, "Enum8"), 0 }, basic.Take(2).SelectMany(r => new[] { Py.Attr(r, "attribute_type"), Py.Attr(r, "value") }));
            var identified = Send(clients[1], 0x0003, "IDENTIFY", Ops.Call(Py.Attr(profile, "IdentifyRecord"), 10), "DEFAULT_RESPONSE");
            Assert.Equal(Constant("ZCL_Status", "SUCCESS"), Py.Attr(identified[0], "status"));
            Assert.InRange((int)Value(servers[1], 0x0000), 8, 10);
            var query = Send(clients[1], 0x0003, "IDENTIFY_QUERY", "", "IDENTIFY_QUERY_RESPONSE");
            Assert.InRange((int)Py.Attr(query[0], "identify_time"), 8, 10);
            var time = Send(clients[2], 0x000A, "READ_ATTRIBUTES", Ops.MakeList(Ops.Call(read, 0x0000)), "READ_ATTRIBUTES_RESPONSE");
            double now = (System.DateTime.UtcNow - new System.DateTime(2000, 1, 1)).TotalSeconds;
            Assert.InRange(System.Convert.ToDouble(Py.Attr(time[0], "value")), now - 5, now + 1);
        }
    }
}
