// Stand-in for Python's socket and select modules (see README.md): sockets on System.Net.Sockets,
// with str as one char per byte; select.select polls the sockets it is given.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace IronPython.Runtime.Operations
{
    public class PythonSocket
    {
        internal readonly Socket Socket;
        double? timeout;
        public readonly int family, type;

        public PythonSocket(int family = 2, int type = 1, int proto = 0)
        {
            this.family = family; this.type = type;
            Socket = new Socket(AddressFamily.InterNetwork, type == 2 ? SocketType.Dgram : SocketType.Stream, type == 2 ? ProtocolType.Udp : ProtocolType.Tcp);
        }
        PythonSocket(Socket s) { Socket = s; family = 2; type = 1; }

        static EndPoint EndPointOf(object address)
        {
            object[] a = Ops.Iterate(address).ToArray();
            string host = (string)a[0];
            IPAddress ip;
            if (host == "" || host == "0.0.0.0") ip = IPAddress.Any;
            else if (!IPAddress.TryParse(host, out ip)) ip = Dns.GetHostAddresses(host).First(x => x.AddressFamily == AddressFamily.InterNetwork);
            return new IPEndPoint(ip, Ops.ToInt32(a[1]));
        }
        static Tuple AddressOf(EndPoint ep) { var ip = (IPEndPoint)ep; return new Tuple(ip.Address.ToString(), ip.Port); }

        T Guard<T>(Func<T> action)
        {
            try { return action(); }
            catch (SocketException e) when (e.SocketErrorCode == SocketError.TimedOut || e.SocketErrorCode == SocketError.WouldBlock)
            {
                throw new PythonException(Ops.Call(SocketModule.timeout, "timed out"));
            }
            catch (SocketException e) { throw new PythonException(Ops.Call(SocketModule.error, (int)e.SocketErrorCode, e.Message)); }
            catch (ObjectDisposedException) { throw new PythonException(Ops.Call(SocketModule.error, 9, "Bad file descriptor")); }
        }
        void Wait(SelectMode mode)
        {
            if (timeout.HasValue && !Socket.Poll((int)(timeout.Value * 1e6), mode))
                throw new PythonException(Ops.Call(SocketModule.timeout, "timed out"));
        }

        public void settimeout(object seconds) { timeout = seconds == null ? (double?)null : Ops.ToDouble(seconds); }
        public object gettimeout() { return timeout; }
        public void setblocking(object flag) { timeout = Ops.IsTrue(flag) ? (double?)null : 0; }
        public void setsockopt(int level, int option, object value) { if (option == SocketModule.SO_REUSEADDR) Socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, Ops.IsTrue(value)); }
        public void bind(object address) { Guard(() => { Socket.Bind(EndPointOf(address)); return 0; }); }
        public void listen(int backlog = 5) { Guard(() => { Socket.Listen(backlog); return 0; }); }
        public Tuple accept() { Wait(SelectMode.SelectRead); return Guard(() => { Socket s = Socket.Accept(); return new Tuple(new PythonSocket(s), AddressOf(s.RemoteEndPoint)); }); }
        public void connect(object address) { Guard(() => { Socket.Connect(EndPointOf(address)); return 0; }); }
        public int send(string data) { Wait(SelectMode.SelectWrite); return Guard(() => Socket.Send(StandardModules.Latin1.GetBytes(data))); }
        public void sendall(string data) { send(data); }
        public int sendto(string data, object address) { return Guard(() => Socket.SendTo(StandardModules.Latin1.GetBytes(data), EndPointOf(address))); }
        public string recv(int bufsize)
        {
            Wait(SelectMode.SelectRead);
            return Guard(() => { byte[] b = new byte[bufsize]; int n = Socket.Receive(b); return StandardModules.Latin1.GetString(b, 0, n); });
        }
        public Tuple recvfrom(int bufsize)
        {
            Wait(SelectMode.SelectRead);
            return Guard(() =>
            {
                byte[] b = new byte[Math.Max(bufsize, 1)]; EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int n = Socket.ReceiveFrom(b, ref from);
                return new Tuple(StandardModules.Latin1.GetString(b, 0, Math.Min(n, bufsize)), AddressOf(from));
            });
        }
        public Tuple getsockname() { return AddressOf(Socket.LocalEndPoint); }
        public PythonFile makefile(string mode = "r", int bufsize = -1) { return new PythonFile(new NetworkStream(Socket, false), "<socket>", mode); }
        public void shutdown(int how) { try { Socket.Shutdown((SocketShutdown)how); } catch (SocketException) { } }
        public void close() { Socket.Close(); }
    }

    public static class SocketModule
    {
        public const int AF_INET = 2, SOCK_STREAM = 1, SOCK_DGRAM = 2, SOL_SOCKET = 0xFFFF, SO_REUSEADDR = 4, IPPROTO_UDP = 17, IPPROTO_TCP = 6;
        public static readonly PythonClass error = Builtins.NewException("socket", "error", "IOError");
        public static readonly PythonClass timeout = new PythonClass("socket", "timeout", new Tuple(error), null);
        public static readonly PythonClass gaierror = new PythonClass("socket", "gaierror", new Tuple(error), null);
        public static readonly List __all__ = new List(new object[] { "socket", "error", "timeout", "AF_INET", "SOCK_STREAM", "SOCK_DGRAM" });
        public static ReflectedType socket { get { return ReflectedType.Get(typeof(PythonSocket)); } }
        public static string gethostname() { return Dns.GetHostName(); }
        public static string gethostbyname(string host)
        {
            try { return Dns.GetHostAddresses(host).First(x => x.AddressFamily == AddressFamily.InterNetwork).ToString(); }
            catch (Exception e) when (e is SocketException || e is InvalidOperationException) { throw new PythonException(Ops.Call(gaierror, -2, "Name or service not known")); }
        }
    }

    public static class SelectModule
    {
        public static readonly PythonClass error = Builtins.NewException("select", "error", "Exception");

        /// <summary>select.select over PythonSocket objects: the ready ones of each list.</summary>
        public static Tuple select(object rlist, object wlist, object xlist, object timeout = null)
        {
            object[] r = Ops.Iterate(rlist).ToArray(), w = Ops.Iterate(wlist).ToArray(), x = Ops.Iterate(xlist).ToArray();
            DateTime end = timeout == null ? DateTime.MaxValue : DateTime.UtcNow.AddSeconds(Ops.ToDouble(timeout));
            while (true)
            {
                var rr = r.Where(s => Ready(s, SelectMode.SelectRead)).ToList();
                var wr = w.Where(s => Ready(s, SelectMode.SelectWrite)).ToList();
                var xr = x.Where(s => Ready(s, SelectMode.SelectError)).ToList();
                if (rr.Count + wr.Count + xr.Count > 0 || DateTime.UtcNow >= end)
                    return new Tuple(new List(rr), new List(wr), new List(xr));
                Thread.Sleep(5);
            }
        }
        static bool Ready(object s, SelectMode mode)
        {
            var ps = s as PythonSocket;
            if (ps == null) throw new PythonException(Ops.Call(error, 9, "select on a non-socket"));
            try { return ps.Socket.Poll(0, mode); } catch (ObjectDisposedException) { return mode == SelectMode.SelectError; }
        }
    }
}
