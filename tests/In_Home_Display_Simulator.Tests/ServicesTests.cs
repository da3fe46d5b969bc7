using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using Xunit;

namespace In_Home_Display_Simulator.Tests
{
    public class LockCollectionsTests
    {
        [Fact]
        public void LockDictAndLockListKeepItemsUnderConcurrentUse()
        {
            object d = Ops.Call(Py.Attr(Py.Import("lock_dict"), "lockDict"));
            object l = Ops.Call(Py.Attr(Py.Import("lock_list"), "lockList"));
            Parallel.For(0, 8, t =>
            {
                for (int i = 0; i < 200; i++)
                {
                    Ops.SetIndex(d, t * 1000 + i, i);
                    Py.Call(l, "append", t * 1000 + i);
                }
            });
            Assert.Equal(1600, Ops.Call(Py.Attr(Py.Import("__builtin__"), "len"), d));
            Assert.Equal(1600, Ops.Call(Py.Attr(Py.Import("__builtin__"), "len"), l));
            Assert.Equal(199, Py.Call(d, "get", 7199));
            Assert.True(Ops.InRetBool(7199, l));
            Ops.DelIndex(l, 0);
            Assert.Equal(1599, Ops.Call(Py.Attr(Py.Import("__builtin__"), "len"), l));
            Assert.StartsWith("KeyError", Py.Raises(() => Ops.GetIndex(d, "missing")));
            // a read past the end leaves the list's lock free for another thread
            Assert.StartsWith("IndexError", Py.Raises(() => Ops.GetIndex(l, 5000)));
            Assert.True(Task.Run(() => Py.Call(l, "append", 1)).Wait(5000));
        }
    }

    public class NtpClientTests
    {
        [Fact]
        public void SyncTimeUsesTheLocalNtpServerAndFailsWithoutIt()
        {
            Directory.CreateDirectory("WEB/python");
            object ntp = Py.Import("ntp_client");
            object cr = Py.Import("Configuration_Registry");
            Py.Call(cr, "set_registry_value", "NTP_client.server1", "127.0.0.1");
            Py.Call(cr, "set_registry_value", "NTP_client.server2", "127.0.0.1");
            Assert.StartsWith("Exception: Could not sync time with main or backup server", Py.Raises(() => Py.Call(ntp, "sync_time")));

            using (var server = new UdpClient(new IPEndPoint(IPAddress.Loopback, 123)))
            {
                Task.Run(() =>
                {
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    server.Receive(ref from);
                    byte[] reply = new byte[48];
                    reply[0] = 0x1c;
                    uint seconds = 1262401445u + 2208988800u; // 2010-01-02 03:04:05 UTC
                    for (int i = 0; i < 4; i++) reply[40 + i] = (byte)(seconds >> (24 - 8 * i));
                    server.Send(reply, reply.Length, from);
                });
                Assert.Equal("Fake process digicli: set time time=03:04:05 date=01.02.10", Py.Call(ntp, "sync_time"));
            }
        }
    }

    public class CwmDataTests
    {
        [Fact]
        public async Task SendOnThePcReturnsNotAvailable()
        {
            object cwm = Py.Import("cwm_data");
            Assert.Same(Py.Attr(cwm, "send_cwm_data"), Py.Attr(Py.Import("__init__"), "send_cwm_data"));
            var send = Task.Run(() => Py.Call(cwm, "send_cwm_data", "<reading>5</reading>", "meter.xml"));
            Assert.Same(send, await Task.WhenAny(send, Task.Delay(5000)));
            Assert.Equal(new object[] { false, 10000, "Data Service not available" }, Py.Items(await send));
            Assert.StartsWith("ValueError: File extension not recognized", Py.Raises(() => Py.Call(cwm, "send_cwm_data", "x", "meter")));
        }
    }
}
