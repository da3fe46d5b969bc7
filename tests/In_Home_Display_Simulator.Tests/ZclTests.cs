using IronPython.Runtime;
using IronPython.Runtime.Operations;
using Xunit;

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
    public class TmpImportTests
    {
        [Theory]
        [InlineData("ZCL_Constants")] [InlineData("ZDO_Constants")] [InlineData("SE_Constants")] [InlineData("ZCL_Types")]
        [InlineData("ZCL_Frame")] [InlineData("Frame")] [InlineData("ZCL_Attribute")] [InlineData("Conversation")] [InlineData("Cluster")]
        [InlineData("ZCL_Conversation")] [InlineData("ZCL_Cluster")] [InlineData("Endpoint")] [InlineData("ZCL_Endpoint")] [InlineData("ZCL_Profile")]
        public void Imports(string name) { Py.Import(name); }
    }
}
