using System;
using Tuple = IronPython.Runtime.Tuple;
using System.IO;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using Xunit;

namespace In_Home_Display_Simulator.Tests
{
    /// <summary>Two stand-in XBee radios on pseudo-terminals, for the zigbee module's tests.</summary>
    public sealed class XBeeRadios : IDisposable
    {
        public readonly string[] Ports = { Path.Combine(Path.GetTempPath(), "xbee-test-a"), Path.Combine(Path.GetTempPath(), "xbee-test-b") };
        readonly XBeeRadio.RadioNetwork network;
        public XBeeRadios() { network = new XBeeRadio.RadioNetwork(Ports); }
        /// <summary>Stops the radios and leaves the program's XBee without a port, as close_serial does.</summary>
        public void Dispose() { Ops.SetAttrString(Py.Attr(Py.Import("zigbee"), "default_xbee"), "serial", null); network.Dispose(); }
    }

    public class ZigbeeTests : IClassFixture<XBeeRadios>
    {
        readonly XBeeRadios radios;
        readonly object zigbee = Py.Import("zigbee");
        public ZigbeeTests(XBeeRadios radios) { this.radios = radios; }

        object OpenSerial(int radio)
        {
            return Py.CallKw(Py.Import("serial"), "Serial", new object[] { radios.Ports[radio], 9600, 0 }, "rtscts");
        }

        object Connect()
        {
            object serial = OpenSerial(0);
            Ops.SetAttrString(Py.Attr(zigbee, "default_xbee"), "serial", serial);
            return serial;
        }

        [Fact]
        public void ReadsFirmwareVersionAndPanId()
        {
            object serial = Connect();
            Assert.Equal("\x31\x75", Py.Call(zigbee, "ddo_get_param", null, "VR"));
            Assert.Equal("\0\0\0\0\0\0\xAB\xCD", Py.Call(zigbee, "ddo_get_param", null, "ID"));
            Assert.Equal("\x33\x75", Py.Call(zigbee, "ddo_get_param", "[00:13:a2:00:40:a0:00:02]!", "VR"));
            object local = Py.Items(Py.Call(zigbee, "get_node_list", false))[0];
            Assert.Equal("coordinator [00:13:a2:00:40:a0:00:01]! [0000]!", Py.Attr(local, "type") + " " + Py.Attr(local, "addr_extended") + " " + Py.Attr(local, "addr_short"));
            Py.Call(serial, "close");
        }

        [Fact]
        public void SetsAParameterAndReadsItBack()
        {
            object serial = Connect();
            Assert.Equal(true, Py.Call(zigbee, "ddo_set_param", null, "NJ", 0x3C));
            Assert.Equal("\x3C", Py.Call(zigbee, "ddo_get_param", null, "NJ"));
            Py.Call(serial, "close");
        }

        [Fact]
        public void DeviceAnnounceAddsANode()
        {
            object serial = Connect(), serial2 = OpenSerial(1);
            object xbee2 = Ops.Call(Py.Attr(zigbee, "XBee"), serial2);
            Py.Call(xbee2, "send_zb", 0, new Tuple("[FFFF]!", 0, 0, 0x13), "\x01\x01\x6B\x02\x00\xA0\x40\x00\xA2\x13\x00\x8E");
            object[] nodes = Py.Items(Py.Call(zigbee, "get_node_list", false));
            for (int i = 0; i < 100 && nodes.Length < 2; i++) { System.Threading.Thread.Sleep(50); nodes = Py.Items(Py.Call(zigbee, "get_node_list", false)); }
            Assert.Equal("router [00:13:a2:00:40:a0:00:02]! [6B01]!", Py.Attr(nodes[1], "type") + " " + Py.Attr(nodes[1], "addr_extended") + " " + Py.Attr(nodes[1], "addr_short"));
            Py.Call(serial, "close"); Py.Call(serial2, "close");
        }

        [Fact]
        public void TimedOutATCommandRaises()
        {
            object serial = Connect();
            Assert.Equal("Exception: ddo_get_param: error fetching DDO parameter.", Py.Raises(() => Py.Call(zigbee, "ddo_get_param", null, "VR", 0)));
            Py.Call(serial, "close");
        }

        [Fact]
        public void FrameWithBadChecksumIsDropped()
        {
            object xbee = Ops.Call(Py.Attr(zigbee, "XBee"));
            Py.Call(xbee, "register_endpoint", 0x5E);
            string rx = "\x91\0\x13\xA2\0\x40\xA0\0\x02\x6B\x01\x5E\x5E\x07\x02\x01\x09\x01hi";
            int sum = 0; foreach (char c in rx) sum += c;
            string frame = "\x7E\0" + (char)rx.Length + rx;
            Ops.SetAttrString(xbee, "rx_buffer", frame + (char)(0xFE - (sum & 0xFF)));
            Py.Call(xbee, "read_messages");
            object queue = Ops.GetIndex(Py.Attr(xbee, "rx_messages"), 0x5E);
            Assert.Empty(Py.Items(queue));
            Ops.SetAttrString(xbee, "rx_buffer", frame + (char)(0xFF - (sum & 0xFF)));
            Py.Call(xbee, "read_messages");
            Assert.Equal("hi", Py.Items(Py.Items(queue)[0])[0]);
        }

        [Fact]
        public void SendsAFrameToASecondRadioWithTxStatus()
        {
            object serial = Connect(), serial2 = OpenSerial(1);
            object socket = Py.Import("socket"), select = Py.Import("select");
            object xbee2 = Ops.Call(Py.Attr(zigbee, "XBee"), serial2);
            object[] args = { Py.Attr(socket, "AF_ZIGBEE"), Py.Attr(socket, "SOCK_DGRAM"), Py.Attr(socket, "XBS_PROT_TRANSPORT") };
            object sender = Ops.Call(Py.Attr(socket, "socket"), args);
            object receiver = Ops.Call(Py.Attr(socket, "socket"), args[0], args[1], args[2], xbee2);
            Py.Call(sender, "setsockopt", Py.Attr(socket, "XBS_SOL_EP"), Py.Attr(socket, "XBS_SO_EP_TX_STATUS"), 1);
            Py.Call(sender, "bind", new Tuple("", 0x5E, 0, 0));
            Py.Call(receiver, "bind", new Tuple("", 0x5E, 0, 0));
            try
            {
                Py.Call(sender, "sendto", "hello", 0, new Tuple("[00:13:a2:00:40:a0:00:02]!", 0x5E, 0x0109, 0x0702, 0, 7));
                Assert.Single(Py.Items(Py.Items(Ops.Call(Py.Attr(select, "select"), new List(new object[] { receiver }), new List(), new List(), 2))[0]));
                object[] got = Py.Items(Py.Call(receiver, "recvfrom", 255));
                Assert.Equal("hello", got[0]);
                Assert.Equal(new object[] { "[00:13:a2:00:40:a0:00:01]!", 0x5E, 0x0109, 0x0702, 1 }, Py.Items(got[1]));
                Assert.Single(Py.Items(Py.Items(Ops.Call(Py.Attr(select, "select"), new List(new object[] { sender }), new List(), new List(), 2))[0]));
                object[] status = Py.Items(Py.Call(sender, "recvfrom", 255));
                Assert.Equal("\x8B", ((string)status[0]).Substring(0, 1));
                Assert.Equal('\0', ((string)status[0])[5]);
                Assert.Equal(7, Py.Items(status[1])[5]);
            }
            finally
            {
                Py.Call(sender, "close"); Py.Call(receiver, "close");
                Py.Call(serial, "close"); Py.Call(serial2, "close");
            }
        }
    }
}
