// Stand-in for pyserial's serial module (see README.md): Serial(port, baudrate, rtscts=...) with
// isOpen, write, inWaiting, read and close, on System.IO.Ports.SerialPort; str is one char per byte.
// A pseudo-terminal (Mono's SerialPort.Open fails on one: it sets DTR/RTS) is opened raw through libc.
using System;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;

namespace IronPython.Runtime.Operations
{
    public static class SerialModule
    {
        public class Serial
        {
            readonly SerialPort port;
            int fd = -1;
            public readonly string portstr;

            public Serial(string port, int baudrate = 9600, object rtscts = null)
            {
                portstr = port;
                if (IsPseudoTerminal(port))
                {
                    fd = open(port, 2 | 0x100);
                    if (fd < 0) throw new PythonException(Ops.MakeException("IOError", "could not open port " + port));
                    byte[] termios = new byte[256];
                    tcgetattr(fd, termios); cfmakeraw(termios); tcsetattr(fd, 0, termios);
                    return;
                }
                this.port = new SerialPort(port, baudrate) { Handshake = Ops.IsTrue(rtscts) ? Handshake.RequestToSend : Handshake.None };
                try { this.port.Open(); }
                catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException || e is ArgumentException)
                {
                    throw new PythonException(Ops.MakeException("IOError", "could not open port " + port + ": " + e.Message));
                }
            }

            public bool isOpen() { return port != null ? port.IsOpen : fd >= 0; }

            public int write(string data)
            {
                byte[] b = StandardModules.Latin1.GetBytes(data);
                if (port != null) { port.Write(b, 0, b.Length); return b.Length; }
                for (int done = 0; done < b.Length; )
                {
                    byte[] rest = new byte[b.Length - done];
                    Array.Copy(b, done, rest, 0, rest.Length);
                    int n = libc_write(fd, rest, (IntPtr)rest.Length).ToInt32();
                    if (n < 0) throw new PythonException(Ops.MakeException("IOError", "write failed"));
                    done += n;
                }
                return b.Length;
            }

            public int inWaiting()
            {
                if (port != null) return port.BytesToRead;
                int n; return ioctl(fd, (IntPtr)0x541B, out n) < 0 ? 0 : n;
            }

            /// <summary>Reads size bytes, waiting for them as pyserial does without a timeout.</summary>
            public string read(int size = 1)
            {
                byte[] b = new byte[size];
                int got = 0;
                while (got < size)
                {
                    int avail = Math.Min(inWaiting(), size - got);
                    if (avail == 0) { Thread.Sleep(1); continue; }
                    got += port != null ? port.Read(b, got, avail) : Read(b, got, avail);
                }
                return StandardModules.Latin1.GetString(b, 0, got);
            }

            int Read(byte[] b, int offset, int count)
            {
                byte[] tmp = new byte[count];
                int n = libc_read(fd, tmp, (IntPtr)count).ToInt32();
                if (n < 0) throw new PythonException(Ops.MakeException("IOError", "read failed"));
                Array.Copy(tmp, 0, b, offset, n);
                return n;
            }

            public void close()
            {
                if (port != null) port.Close();
                else if (fd >= 0) { libc_close(fd); fd = -1; }
            }

            static bool IsPseudoTerminal(string path)
            {
                if (Environment.OSVersion.Platform != PlatformID.Unix) return false;
                IntPtr p = realpath(path, IntPtr.Zero);
                if (p == IntPtr.Zero) return false;
                string real = Marshal.PtrToStringAnsi(p);
                free(p);
                return real.StartsWith("/dev/pts/");
            }

            [DllImport("libc")] static extern int open(string path, int flags);
            [DllImport("libc", EntryPoint = "close")] static extern int libc_close(int fd);
            [DllImport("libc", EntryPoint = "read")] static extern IntPtr libc_read(int fd, byte[] buf, IntPtr count);
            [DllImport("libc", EntryPoint = "write")] static extern IntPtr libc_write(int fd, byte[] buf, IntPtr count);
            [DllImport("libc")] static extern int ioctl(int fd, IntPtr request, out int value);
            [DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
            [DllImport("libc")] static extern int tcsetattr(int fd, int actions, byte[] termios);
            [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
            [DllImport("libc")] static extern IntPtr realpath(string path, IntPtr resolved);
            [DllImport("libc")] static extern void free(IntPtr p);
        }
    }
}
