// Stand-in for XBee Smart Energy radios (a device; see README.md): each radio speaks the XBee API
// in mode 1 (7E, length, API id, data, checksum; no escaping) on a pseudo-terminal linked under a
// port name. It answers local and remote AT commands from its table of settings and carries
// explicit TX frames (0x11) to the other radios as explicit RX frames (0x91), with a TX status (0x8B).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace XBeeRadio
{
    /// <summary>One network of radios, the first one its coordinator; Dispose stops them and removes the links.</summary>
    public sealed class RadioNetwork : IDisposable
    {
        internal readonly List<Radio> Radios = new List<Radio>();

        public RadioNetwork(params string[] links)
        {
            for (int i = 0; i < links.Length; i++) Radios.Add(new Radio(this, links[i], i));
            foreach (Radio r in Radios) r.Start();
        }

        public string Describe(int i) { Radio r = Radios[i]; return string.Format("{0} -> {1}: {2}, 64-bit {3:X16}, 16-bit {4:X4}", r.Link, r.SlavePath, i == 0 ? "coordinator" : "router", r.Address64, r.Address16); }

        internal Radio Find(ulong address64, int address16)
        {
            if (address64 == 0xFFFFFFFFFFFFFFFF) return Radios.FirstOrDefault(r => r.Address16 == address16);
            if (address64 == 0) return Radios[0];
            return Radios.FirstOrDefault(r => r.Address64 == address64);
        }

        public void Dispose() { foreach (Radio r in Radios) r.Stop(); }

        static void Main(string[] args)
        {
            if (args.Length == 0) { Console.Error.WriteLine("usage: mono XBeeRadio.exe /dev/ttyUSB90 [/dev/ttyUSB91 ...]"); Environment.Exit(2); }
            const string posix = ", Mono.Posix, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756";
            Type signal = Type.GetType("Mono.Unix.UnixSignal" + posix, true), signum = Type.GetType("Mono.Unix.Native.Signum" + posix, true);
            Array signals = Array.CreateInstance(signal, 2);
            signals.SetValue(Activator.CreateInstance(signal, Enum.Parse(signum, "SIGINT")), 0);
            signals.SetValue(Activator.CreateInstance(signal, Enum.Parse(signum, "SIGTERM")), 1);
            using (var net = new RadioNetwork(args))
            {
                for (int i = 0; i < args.Length; i++) Console.WriteLine("XBee radio " + net.Describe(i));
                Console.WriteLine("Ctrl+C (SIGINT) or SIGTERM stops the radios.");
                signal.GetMethod("WaitAny", new[] { signals.GetType() }).Invoke(null, new object[] { signals });
            }
        }
    }

    sealed class Radio
    {
        static readonly string[] ExecuteCommands = { "WR", "AC", "FR", "RE", "NR", "CB" };
        readonly RadioNetwork net;
        readonly Dictionary<string, byte[]> settings = new Dictionary<string, byte[]>();
        readonly object writeLock = new object();
        readonly List<byte> pending = new List<byte>();
        public readonly string Link, SlavePath;
        readonly int master, slave;
        Thread thread;
        volatile bool running;

        public Radio(RadioNetwork net, string link, int index)
        {
            this.net = net; Link = link;
            Set("VR", index == 0 ? 0x3175UL : 0x3375UL, 2); Set("HV", 0x1944, 2);
            Set("SH", 0x0013A200, 4); Set("SL", 0x40A00001UL + (ulong)index, 4);
            Set("MY", index == 0 ? 0UL : 0x6B00UL + (ulong)index, 2); Set("CH", 0x0F, 1);
            Set("ID", 0xABCD, 8); Set("OI", 0x3C5A, 2); Set("AI", 0, 1); Set("NJ", 0xFF, 1); Set("AO", 0, 1); Set("EO", 0, 1);
            master = posix_openpt(2 | 0x100);
            var name = new byte[128];
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0 || ptsname_r(master, name, (IntPtr)name.Length) != 0)
                throw new InvalidOperationException("no pseudo-terminal for " + link);
            SlavePath = Encoding.ASCII.GetString(name, 0, Array.IndexOf(name, (byte)0));
            slave = open(SlavePath, 2 | 0x100);
            var termios = new byte[256];
            tcgetattr(slave, termios); cfmakeraw(termios); tcsetattr(slave, 0, termios);
            unlink(link);
            if (symlink(SlavePath, link) != 0) throw new InvalidOperationException("cannot link " + link + " to " + SlavePath);
        }

        void Set(string at, ulong value, int width) { settings[at] = Enumerable.Range(0, width).Select(i => (byte)(value >> (8 * (width - 1 - i)))).ToArray(); }
        static ulong Number(byte[] b, int offset, int count) { ulong v = 0; for (int i = 0; i < count; i++) v = (v << 8) | b[offset + i]; return v; }
        public ulong Address64 { get { lock (settings) return Number(settings["SH"], 0, 4) << 32 | Number(settings["SL"], 0, 4); } }
        public int Address16 { get { lock (settings) return (int)Number(settings["MY"], 0, 2); } }
        static byte[] Bytes(ulong v, int width) { return Enumerable.Range(0, width).Select(i => (byte)(v >> (8 * (width - 1 - i)))).ToArray(); }

        public void Start() { running = true; thread = new Thread(Run) { IsBackground = true, Name = "XBee " + Link }; thread.Start(); }

        public void Stop()
        {
            running = false;
            thread?.Join();
            close(slave); close(master); unlink(Link);
        }

        void Run()
        {
            var buffer = new byte[1024];
            var fds = new[] { new PollFd { fd = master, events = 1 } };
            while (running)
            {
                if (poll(fds, (UIntPtr)1, 50) <= 0 || (fds[0].revents & 1) == 0) continue;
                int n = read(master, buffer, (IntPtr)buffer.Length).ToInt32();
                if (n <= 0) { Thread.Sleep(10); continue; }
                pending.AddRange(buffer.Take(n));
                ReadFrames();
            }
        }

        void ReadFrames()
        {
            while (pending.Count > 0)
            {
                if (pending[0] != 0x7E) { pending.RemoveAt(0); continue; }
                if (pending.Count < 3) return;
                int length = pending[1] << 8 | pending[2];
                if (pending.Count < length + 4) return;
                byte[] frame = pending.Skip(3).Take(length + 1).ToArray();
                pending.RemoveRange(0, length + 4);
                if ((frame.Sum(b => b) & 0xFF) == 0xFF && length > 0) Handle(frame[0], frame.Skip(1).Take(length - 1).ToArray());
            }
        }

        void Handle(byte api, byte[] d)
        {
            switch (api)
            {
                case 0x08: case 0x09:
                    {
                        if (d.Length < 3) return;
                        string at = Encoding.ASCII.GetString(d, 1, 2);
                        byte[] value; byte status = At(at, d.Skip(3).ToArray(), out value);
                        if (d[0] != 0) Send(0x88, new[] { d[0] }.Concat(d.Skip(1).Take(2)).Concat(new[] { status }).Concat(value));
                        break;
                    }
                case 0x17:
                    {
                        if (d.Length < 14) return;
                        ulong dst64 = Number(d, 1, 8); int dst16 = (int)Number(d, 9, 2);
                        Radio target = net.Find(dst64, dst16);
                        byte[] value = new byte[0]; byte status = 4;
                        if (target != null) status = target.At(Encoding.ASCII.GetString(d, 12, 2), d.Skip(14).ToArray(), out value);
                        byte[] source = target != null ? Bytes(target.Address64, 8).Concat(Bytes((ulong)target.Address16, 2)).ToArray() : d.Skip(1).Take(8).Concat(new byte[] { 0xFF, 0xFE }).ToArray();
                        if (d[0] != 0) Send(0x97, new[] { d[0] }.Concat(source).Concat(d.Skip(12).Take(2)).Concat(new[] { status }).Concat(value));
                        break;
                    }
                case 0x11:
                    {
                        if (d.Length < 19) return;
                        ulong dst64 = Number(d, 1, 8); int dst16 = (int)Number(d, 9, 2);
                        bool broadcast = dst64 == 0xFFFF || (dst64 == 0xFFFFFFFFFFFFFFFF && dst16 >= 0xFFFC);
                        Radio target = broadcast ? null : net.Find(dst64, dst16);
                        var targets = broadcast ? net.Radios.Where(r => r != this).ToList() : new List<Radio> { target }.Where(r => r != null).ToList();
                        byte[] rx = Bytes(Address64, 8).Concat(Bytes((ulong)Address16, 2)).Concat(d.Skip(11).Take(6))
                            .Concat(new[] { (byte)((broadcast ? 0x02 : 0x01) | (d[18] & 0x20)) }).Concat(d.Skip(19)).ToArray();
                        foreach (Radio r in targets) r.Send(0x91, rx);
                        int to16 = target != null ? target.Address16 : 0xFFFE;
                        if (d[0] != 0) Send(0x8B, new[] { d[0], (byte)(to16 >> 8), (byte)to16, (byte)0, (byte)(broadcast || target != null ? 0x00 : 0x24), (byte)0 });
                        break;
                    }
            }
        }

        /// <summary>Reads (no parameter) or writes a setting; the status is 0 for OK, 2 for an invalid command.</summary>
        byte At(string at, byte[] parameter, out byte[] value)
        {
            value = new byte[0];
            lock (settings)
            {
                byte[] old;
                bool held = settings.TryGetValue(at, out old);
                if (parameter.Length == 0)
                {
                    if (held) { value = old; return 0; }
                    return (byte)(ExecuteCommands.Contains(at) ? 0 : 2);
                }
                if (held && old.Length > parameter.Length) parameter = new byte[old.Length - parameter.Length].Concat(parameter).ToArray();
                settings[at] = parameter;
                return 0;
            }
        }

        void Send(byte api, IEnumerable<byte> data)
        {
            byte[] body = new[] { api }.Concat(data).ToArray();
            byte[] frame = new byte[] { 0x7E, (byte)(body.Length >> 8), (byte)body.Length }.Concat(body).Concat(new[] { (byte)(0xFF - (body.Sum(b => b) & 0xFF)) }).ToArray();
            lock (writeLock) write(master, frame, (IntPtr)frame.Length);
        }

        [StructLayout(LayoutKind.Sequential)] struct PollFd { public int fd; public short events, revents; }
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern int ptsname_r(int fd, byte[] buf, IntPtr len);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int poll([In, Out] PollFd[] fds, UIntPtr nfds, int timeout);
        [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] static extern int tcsetattr(int fd, int actions, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] static extern int symlink(string target, string link);
        [DllImport("libc")] static extern int unlink(string path);
    }
}
