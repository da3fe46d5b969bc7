using System.IO;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using Xunit;

namespace In_Home_Display_Simulator.Tests
{
    public class MiscUtilitiesTests
    {
        [Fact]
        public void AddressStringsRoundTrip()
        {
            object mu = Py.Import("Misc_Utilities");
            object mac = Py.Call(mu, "address_string_to_MAC", "[00:13:a2:00:40:0a:12:34]!");
            Assert.Equal(0x0013A200400A1234L, (long)(System.Numerics.BigInteger)Ops.Call(Py.Attr(Py.Import("__builtin__"), "long"), mac));
            Assert.Equal("[00:13:A2:00:40:0A:12:34]!", Py.Call(mu, "MAC_to_address_string", mac));
            Assert.Equal("[0A:12:34]!", Py.Call(mu, "MAC_to_address_string", mac, 3));
            Assert.Equal("[1234]!", Py.Call(mu, "short_to_address_string", 0x1234));
            Assert.Equal(0x1234, Py.Call(mu, "address_string_to_short", "[1234]!"));
        }

        [Fact]
        public void BinaryStringsRoundTrip()
        {
            object mu = Py.Import("Misc_Utilities");
            Assert.Equal(0x010203, Py.Call(mu, "binstring_to_int", "\x01\x02\x03"));
            Assert.Equal("\x01\x02\x03", Py.Call(mu, "int_to_binstring", 0x010203));
            Assert.Equal("\x00\x00\x05", Py.Call(mu, "int_to_binstring", 5, 3));
        }
    }

    public class MiscTypesTests
    {
        [Fact]
        public void Base16AndBase64StringsExtractAndExport()
        {
            object mt = Py.Import("Misc_Types");
            object b16 = Ops.Call(Py.Attr(mt, "Base16String"), "0x0aff");
            Assert.Equal("0aff", Py.Attr(b16, "value"));
            Assert.Equal("\x0a\xff", Py.Call(b16, "export"));
            Assert.Equal(2, Py.Call(b16, "extract", "\x12\x34"));
            Assert.Equal("1234", Py.Attr(b16, "value"));

            object b64 = Ops.Call(Py.Attr(mt, "Base64String"));
            Assert.Equal(3, Py.Call(b64, "extract", "abc"));
            Assert.Equal("YWJj", Py.Attr(b64, "value"));
            Assert.Equal("abc", Py.Call(b64, "export"));
        }

        [Fact]
        public void RecordAttrDictSkipsPrivateAndNone()
        {
            object mt = Py.Import("Misc_Types");
            object rec = Ops.Call(Py.Attr(mt, "Record"));
            Ops.SetAttrString(rec, "level", 3);
            Ops.SetAttrString(rec, "_hidden", 1);
            Ops.SetAttrString(rec, "unset", null);
            Dict d = (Dict)Py.Call(rec, "get_attr_dict");
            Assert.Single(d.keys().ToArray());
            Assert.Equal(3, d["level"]);
        }
    }

    public class ConfigurationRegistryTests
    {
        [Fact]
        public void EntriesAreSetWrittenAndReadBack()
        {
            Directory.CreateDirectory("WEB/python");
            object cr = Py.Import("Configuration_Registry");
            var seen = new System.Collections.Generic.List<object>();
            var callback = new BuiltinFunction("cb", a => { seen.Add(a[1]); return null; });
            Py.Call(cr, "add_registry_entry", "TEST_KEY", 5, "a test entry");
            Py.Call(cr, "add_registry_entry", "TEST_KEY", null, null, callback);
            Tuple result = (Tuple)Py.Call(cr, "set_registry_value", "TEST_KEY", 7);
            Assert.Equal(true, result[0]);
            Assert.Equal(new object[] { 7 }, seen.ToArray());
            Assert.Contains("TEST_KEY int 7", File.ReadAllText("WEB/python/registry_settings.ini"));

            File.WriteAllText("WEB/python/registry_settings.ini", "FILE_KEY long 9\nOTHER_KEY str hello\nFLAG_KEY bool False\nSPACED_KEY str two words\n");
            Tuple read = (Tuple)Py.Call(cr, "read_from_file");
            Assert.Equal(true, read[0]);
            Assert.Equal("long", Ops.TypeName(Py.Call(cr, "get_registry_value", "FILE_KEY")));
            Assert.Equal(false, Py.Call(cr, "get_registry_value", "FLAG_KEY"));
            Assert.Equal("hello", Py.Call(cr, "get_registry_value", "OTHER_KEY"));
            Assert.Equal("two words", Py.Call(cr, "get_registry_value", "SPACED_KEY"));
        }

        [Fact]
        public void WrongTypeAndUnknownKeyAreRefused()
        {
            object cr = Py.Import("Configuration_Registry");
            Py.CallKw(cr, "add_registry_entry", new object[] { "TYPED_KEY", 1, false }, "perform_write");
            Tuple wrong = (Tuple)Py.Call(cr, "set_registry_value", "TYPED_KEY", 1.5);
            Assert.Equal(false, wrong[0]);
            Assert.Contains("float is not an allowed registry type", (string)wrong[1]);
            Tuple unknown = (Tuple)Py.Call(cr, "set_registry_value", "NO_SUCH_KEY", 1);
            Assert.Equal(false, unknown[0]);
            Assert.Null(Py.Call(cr, "get_registry_value", "NO_SUCH_KEY"));
            Assert.StartsWith("Exception: float is not an allowed registry type", Py.Raises(() => Py.Call(cr, "add_registry_entry", "FLOAT_KEY", 1.5)));
        }
    }
}
