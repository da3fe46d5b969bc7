// Stand-in for the IronPython 1.x runtime (see README.md): the Python standard modules that the
// program imports (sys, os, os.path, time, struct, binascii, string, types, thread, threading,
// math, random, copy, traceback, clr), with the members it calls, handed on to .NET.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Reflection;
using System.Text;
using System.Threading;
using IronPython.Runtime.Calls;

namespace IronPython.Runtime.Operations
{
    public static class StandardModules
    {
        public static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");
        static readonly Dictionary<string, Func<PythonModule>> factories = new Dictionary<string, Func<PythonModule>>();

        /// <summary>Adds a module that Ops.Import can find by name (used by further stand-ins).</summary>
        public static void Register(string name, Func<PythonModule> factory) { lock (factories) factories[name] = factory; }

        static StandardModules()
        {
            Register("sys", () => FromClass("sys", typeof(SysModule)));
            Register("os", () => { var m = FromClass("os", typeof(OsModule)); m.Globals["path"] = Ops.ImportModule("os.path"); return m; });
            Register("os.path", () => FromClass("os.path", typeof(OsPathModule)));
            Register("time", () => FromClass("time", typeof(TimeModule)));
            Register("struct", () => FromClass("struct", typeof(StructModule)));
            Register("binascii", () => FromClass("binascii", typeof(BinasciiModule)));
            Register("string", () => FromClass("string", typeof(StringModule)));
            Register("types", () => FromClass("types", typeof(TypesModule)));
            Register("thread", () => FromClass("thread", typeof(ThreadModule)));
            Register("threading", () => FromClass("threading", typeof(ThreadingModule)));
            Register("math", () => FromClass("math", typeof(MathModule)));
            Register("random", () => FromClass("random", typeof(RandomModule)));
            Register("copy", () => FromClass("copy", typeof(CopyModule)));
            Register("traceback", () => FromClass("traceback", typeof(TracebackModule)));
            Register("clr", () => FromClass("clr", typeof(ClrModule)));
            Register("socket", () => FromClass("socket", typeof(SocketModule)));
            Register("select", () => FromClass("select", typeof(SelectModule)));
            Register("BaseHTTPServer", () => FromClass("BaseHTTPServer", typeof(BaseHTTPServerModule)));
            Register("httplib", () => FromClass("httplib", typeof(HttplibModule)));
            Register("mimetypes", () => FromClass("mimetypes", typeof(MimetypesModule)));
            Register("pyexpat", () => FromClass("pyexpat", typeof(PyexpatModule)));
            Register("serial", () => FromClass("serial", typeof(SerialModule)));
            Register("exceptions", () => new PythonModule("exceptions", Builtins.Table.copy()));
            Register("__builtin__", () => new PythonModule("__builtin__", Builtins.Table.copy()));
        }

        public static PythonModule Create(string name)
        {
            Func<PythonModule> f;
            lock (factories) if (!factories.TryGetValue(name, out f)) return null;
            return f();
        }

        /// <summary>A module whose names are a class's public static methods, fields and properties.</summary>
        public static PythonModule FromClass(string name, Type t)
        {
            Dict d = new Dict();
            foreach (var g in t.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => !m.IsSpecialName).GroupBy(m => m.Name.TrimStart('@')))
            {
                var rm = new ReflectedMethod(g.Key, g.Cast<MethodBase>().ToArray(), null);
                d[g.Key] = new BuiltinFunction(g.Key, (a, k) => Interop.Invoke(rm, a, k));
            }
            foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Static)) d[f.Name.TrimStart('@')] = Interop.FromClr(f.GetValue(null));
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Static)) d[p.Name.TrimStart('@')] = Interop.FromClr(p.GetValue(null, null));
            foreach (Type n in t.GetNestedTypes(BindingFlags.Public)) d[n.Name] = ReflectedType.Get(n);
            return new PythonModule(name, d);
        }

        public static string Hexlify(string s) { var sb = new StringBuilder(); foreach (char c in s) sb.Append(((int)c & 0xFF).ToString("x2")); return sb.ToString(); }
        public static string Unhexlify(string s)
        {
            if (s.Length % 2 != 0) throw new PythonException(Ops.MakeException("TypeError", "Odd-length string"));
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i += 2)
            {
                int v;
                if (!int.TryParse(s.Substring(i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v)) throw new PythonException(Ops.MakeException("TypeError", "Non-hexadecimal digit found"));
                sb.Append((char)v);
            }
            return sb.ToString();
        }
        public static string Base64(string s) { return Convert.ToBase64String(Latin1.GetBytes(s)); }
        public static string Unbase64(string s)
        {
            try { return Latin1.GetString(Convert.FromBase64String(s.Trim())); }
            catch (FormatException) { throw new PythonException(Ops.MakeException("ValueError", "Incorrect padding")); }
        }
    }

    /// <summary>A Python file object over a .NET stream; str is one char per byte.</summary>
    public class PythonFile : IEnumerable
    {
        readonly Stream stream;
        public readonly string name, mode;
        public bool closed;
        public PythonFile(Stream stream, string name, string mode) { this.stream = stream; this.name = name; this.mode = mode; }

        public static PythonFile Open(string path, string mode)
        {
            FileMode fm = mode.StartsWith("w") ? FileMode.Create : mode.StartsWith("a") ? FileMode.Append : FileMode.Open;
            FileAccess fa = mode.Contains("+") ? FileAccess.ReadWrite : mode.StartsWith("r") ? FileAccess.Read : FileAccess.Write;
            try { return new PythonFile(new FileStream(path, fm, fa, FileShare.ReadWrite), path, mode); }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
            {
                throw new PythonException(Ops.MakeException("IOError", 2, "No such file or directory: '" + path + "'"));
            }
        }

        public string read(int size = -1)
        {
            var sb = new StringBuilder(); int b;
            while ((size < 0 || sb.Length < size) && (b = stream.ReadByte()) >= 0) sb.Append((char)b);
            return sb.ToString();
        }
        public string readline()
        {
            var sb = new StringBuilder(); int b;
            while ((b = stream.ReadByte()) >= 0) { sb.Append((char)b); if (b == '\n') break; }
            return sb.ToString();
        }
        public List readlines() { var l = new List(); string s; while ((s = readline()).Length > 0) l.Append(s); return l; }
        public void write(string s) { byte[] b = StandardModules.Latin1.GetBytes(s); stream.Write(b, 0, b.Length); }
        public void writelines(object seq) { foreach (object o in Ops.Iterate(seq)) write((string)o); }
        public void flush() { stream.Flush(); }
        public void close() { if (!closed) { stream.Dispose(); closed = true; } }
        public void seek(int offset, int whence = 0) { stream.Seek(offset, whence == 0 ? SeekOrigin.Begin : whence == 1 ? SeekOrigin.Current : SeekOrigin.End); }
        public int tell() { return (int)stream.Position; }
        public IEnumerator GetEnumerator() { string s; while ((s = readline()).Length > 0) yield return s; }
    }

    /// <summary>sys.stdout and sys.stderr.</summary>
    public class ConsoleFile
    {
        readonly bool error;
        public ConsoleFile(bool error) { this.error = error; }
        public void write(string s) { (error ? Console.Error : Console.Out).Write(s); }
        public void flush() { (error ? Console.Error : Console.Out).Flush(); }
    }

    public static class SysModule
    {
        public static Dict modules { get { return Ops.Modules; } }
        public static readonly List path = new List(new object[] { "." });
        public static readonly List argv = new List(Environment.GetCommandLineArgs());
        public const string platform = "cli";
        public const string version = "2.4.0 (IronPython 1.1 stand-in)";
        public const string byteorder = "little";
        public const int maxint = int.MaxValue;
        public static readonly ConsoleFile stdout = new ConsoleFile(false), stderr = new ConsoleFile(true);
        public static int getrefcount(object o) { return 2; }
        public static void exit(object code = null) { throw new PythonException(Ops.MakeException("SystemExit", code)); }
    }

    public static class OsModule
    {
        public const string name = "nt";
        public static readonly string sep = Path.DirectorySeparatorChar.ToString(), linesep = Environment.NewLine;
        public static string getcwd() { return Directory.GetCurrentDirectory(); }
        public static int getpid() { return Process.GetCurrentProcess().Id; }
        static Exception OSError(Exception e, string path) { return new PythonException(Ops.MakeException("OSError", 2, e.Message + ": '" + path + "'")); }
        public static List listdir(string path)
        {
            try { return new List(Directory.GetFileSystemEntries(path).Select(p => (object)Path.GetFileName(p))); }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { throw OSError(e, path); }
        }
        public static void makedirs(string path) { if (Directory.Exists(path)) throw OSError(new IOException("File exists"), path); Directory.CreateDirectory(path); }
        public static void mkdir(string path) { if (Directory.Exists(path) || !Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(path)))) throw OSError(new IOException("Cannot create"), path); Directory.CreateDirectory(path); }
        public static void remove(string path) { if (!File.Exists(path)) throw OSError(new IOException("No such file"), path); File.Delete(path); }
        public static void unlink(string path) { remove(path); }
        public static void rmdir(string path)
        {
            try { Directory.Delete(path, false); }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { throw OSError(e, path); }
        }
        public static void rename(string src, string dst) { if (Directory.Exists(src)) Directory.Move(src, dst); else File.Move(src, dst); }
        public static PythonIterator walk(string top, bool topdown = true) { return new PythonIterator(Walk(top, topdown).GetEnumerator()); }
        static IEnumerable<object> Walk(string top, bool topdown)
        {
            string[] dirs, files;
            try
            {
                dirs = Directory.GetDirectories(top).Select(Path.GetFileName).OrderBy(x => x, StringComparer.Ordinal).ToArray();
                files = Directory.GetFiles(top).Select(Path.GetFileName).OrderBy(x => x, StringComparer.Ordinal).ToArray();
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { yield break; }
            var entry = new Tuple(top, new List(dirs), new List(files));
            if (topdown) yield return entry;
            foreach (string d in dirs) foreach (object sub in Walk(Path.Combine(top, d), topdown)) yield return sub;
            if (!topdown) yield return entry;
        }
        public static Dict environ { get { Dict d = new Dict(); foreach (DictionaryEntry e in Environment.GetEnvironmentVariables()) d[(string)e.Key] = (string)e.Value; return d; } }
    }

    public static class OsPathModule
    {
        public static readonly string sep = Path.DirectorySeparatorChar.ToString();
        public static bool exists(string path) { return File.Exists(path) || Directory.Exists(path); }
        public static bool isfile(string path) { return File.Exists(path); }
        public static bool isdir(string path) { return Directory.Exists(path); }
        public static string join(string a, params string[] rest) { foreach (string r in rest) a = Path.IsPathRooted(r) ? r : a.Length == 0 || a.EndsWith("/") || a.EndsWith("\\") ? a + r : a + sep + r; return a; }
        public static string basename(string p) { int i = Math.Max(p.LastIndexOf('/'), p.LastIndexOf('\\')); return p.Substring(i + 1); }
        public static string dirname(string p) { int i = Math.Max(p.LastIndexOf('/'), p.LastIndexOf('\\')); return i < 0 ? "" : p.Substring(0, i); }
        public static Tuple split(string p) { return new Tuple(dirname(p), basename(p)); }
        public static Tuple splitext(string p) { string b = basename(p); int i = b.LastIndexOf('.'); return i <= 0 ? new Tuple(p, "") : new Tuple(p.Substring(0, p.Length - b.Length + i), b.Substring(i)); }
        public static string abspath(string p) { return Path.GetFullPath(p); }
        public static string normpath(string p) { return p.Replace('\\', '/'); }
        public static int getsize(string p) { return (int)new FileInfo(p).Length; }
    }

    /// <summary>A struct_time: a 9-tuple with named fields.</summary>
    public class StructTime : Tuple
    {
        public StructTime(DateTime t, int isdst) : base(t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second, ((int)t.DayOfWeek + 6) % 7, t.DayOfYear, isdst) { }
        public int tm_year { get { return (int)Items[0]; } }
        public int tm_mon { get { return (int)Items[1]; } }
        public int tm_mday { get { return (int)Items[2]; } }
        public int tm_hour { get { return (int)Items[3]; } }
        public int tm_min { get { return (int)Items[4]; } }
        public int tm_sec { get { return (int)Items[5]; } }
        public int tm_wday { get { return (int)Items[6]; } }
        public int tm_yday { get { return (int)Items[7]; } }
        public int tm_isdst { get { return (int)Items[8]; } }
    }

    public static class TimeModule
    {
        static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        static readonly Stopwatch clockWatch = Stopwatch.StartNew();
        static readonly string[] days = { "Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Sun" };
        static readonly string[] months = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
        public static int timezone { get { return -(int)TimeZoneInfo.Local.BaseUtcOffset.TotalSeconds; } }
        public static int altzone { get { return timezone - 3600; } }
        public static int daylight { get { return TimeZoneInfo.Local.SupportsDaylightSavingTime ? 1 : 0; } }

        public static double time() { return (DateTime.UtcNow - epoch).TotalSeconds; }
        public static double clock() { return clockWatch.Elapsed.TotalSeconds; }
        public static void sleep(double seconds) { Thread.Sleep(TimeSpan.FromSeconds(Math.Max(0, seconds))); }
        static DateTime Utc(object secs) { return epoch.AddSeconds(Math.Floor(secs == null ? time() : Ops.ToDouble(secs))); }
        public static StructTime gmtime(object secs = null) { return new StructTime(Utc(secs), 0); }
        public static StructTime localtime(object secs = null) { DateTime l = Utc(secs).ToLocalTime(); return new StructTime(l, l.IsDaylightSavingTime() ? 1 : 0); }
        static DateTime FromTuple(object t)
        {
            object[] v = Ops.Iterate(t).ToArray();
            return new DateTime(Ops.ToInt32(v[0]), 1, 1).AddMonths(Ops.ToInt32(v[1]) - 1).AddDays(Ops.ToInt32(v[2]) - 1).AddHours(Ops.ToInt32(v[3])).AddMinutes(Ops.ToInt32(v[4])).AddSeconds(Ops.ToInt32(v[5]));
        }
        public static double mktime(object t) { return (DateTime.SpecifyKind(FromTuple(t), DateTimeKind.Local).ToUniversalTime() - epoch).TotalSeconds; }
        public static string asctime(object t = null)
        {
            DateTime d = t == null ? DateTime.Now : FromTuple(t);
            return days[((int)d.DayOfWeek + 6) % 7] + " " + months[d.Month - 1] + " " + d.Day.ToString().PadLeft(2) + " " + d.ToString("HH:mm:ss", CultureInfo.InvariantCulture) + " " + d.Year;
        }
        public static string ctime(object secs = null) { return asctime(localtime(secs)); }
        public static string strftime(string format, object t = null)
        {
            DateTime d = t == null ? DateTime.Now : FromTuple(t);
            var sb = new StringBuilder();
            for (int i = 0; i < format.Length; i++)
            {
                if (format[i] != '%' || i + 1 == format.Length) { sb.Append(format[i]); continue; }
                char c = format[++i];
                switch (c)
                {
                    case 'Y': sb.Append(d.Year.ToString("0000")); break;
                    case 'y': sb.Append((d.Year % 100).ToString("00")); break;
                    case 'm': sb.Append(d.Month.ToString("00")); break;
                    case 'd': sb.Append(d.Day.ToString("00")); break;
                    case 'H': sb.Append(d.Hour.ToString("00")); break;
                    case 'I': sb.Append(((d.Hour + 11) % 12 + 1).ToString("00")); break;
                    case 'M': sb.Append(d.Minute.ToString("00")); break;
                    case 'S': sb.Append(d.Second.ToString("00")); break;
                    case 'p': sb.Append(d.Hour < 12 ? "AM" : "PM"); break;
                    case 'a': sb.Append(days[((int)d.DayOfWeek + 6) % 7]); break;
                    case 'b': sb.Append(months[d.Month - 1]); break;
                    case 'j': sb.Append(d.DayOfYear.ToString("000")); break;
                    case '%': sb.Append('%'); break;
                    default: sb.Append('%').Append(c); break;
                }
            }
            return sb.ToString();
        }
    }

    public static class StructModule
    {
        public static readonly PythonClass error = Builtins.NewException("struct", "error", "Exception");
        static Exception Error(string msg) { return new PythonException(Ops.Call(error, msg)); }

        static IEnumerable<System.Tuple<char, int>> Parse(string fmt, out bool big)
        {
            big = false; int i = 0;
            if (fmt.Length > 0 && "<>!=@".IndexOf(fmt[0]) >= 0) { big = fmt[0] == '>' || fmt[0] == '!'; i = 1; }
            var items = new List<System.Tuple<char, int>>();
            while (i < fmt.Length)
            {
                if (char.IsWhiteSpace(fmt[i])) { i++; continue; }
                int start = i; while (i < fmt.Length && char.IsDigit(fmt[i])) i++;
                int count = i > start ? int.Parse(fmt.Substring(start, i - start)) : 1;
                if (i >= fmt.Length) throw Error("repeat count given without format specifier");
                char c = fmt[i++];
                if (Size(c) < 0) throw Error("bad char in struct format");
                items.Add(System.Tuple.Create(c, count));
            }
            return items;
        }
        static int Size(char c)
        {
            switch (c)
            {
                case 'x': case 'c': case 'b': case 'B': case 's': case 'p': case '?': return 1;
                case 'h': case 'H': return 2;
                case 'i': case 'I': case 'l': case 'L': case 'f': return 4;
                case 'q': case 'Q': case 'd': return 8;
            }
            return -1;
        }

        public static int calcsize(string fmt) { bool big; return Parse(fmt, out big).Sum(t => Size(t.Item1) * t.Item2); }

        public static string pack(string fmt, params object[] values)
        {
            bool big; var sb = new StringBuilder(); int v = 0;
            foreach (var item in Parse(fmt, out big))
            {
                char c = item.Item1;
                if (c == 's' || c == 'p') { string s = (string)values[v++]; sb.Append(s.Length >= item.Item2 ? s.Substring(0, item.Item2) : s.PadRight(item.Item2, '\0')); continue; }
                for (int n = 0; n < item.Item2; n++)
                {
                    if (c == 'x') { sb.Append('\0'); continue; }
                    if (v >= values.Length) throw Error("insufficient arguments to pack");
                    object o = values[v++];
                    byte[] bytes;
                    switch (c)
                    {
                        case 'c': { string s = o as string; if (s == null || s.Length != 1) throw Error("char format require string of length 1"); sb.Append(s); continue; }
                        case 'f': bytes = BitConverter.GetBytes((float)Ops.ToDouble(o)); break;
                        case 'd': bytes = BitConverter.GetBytes(Ops.ToDouble(o)); break;
                        case '?': bytes = new[] { (byte)(Ops.IsTrue(o) ? 1 : 0) }; break;
                        default:
                            {
                                if (!Ops.IsIntegral(o)) throw Error("required argument is not an integer");
                                BigInteger x = Ops.ToBig(o);
                                int size = Size(c);
                                bool signed = char.IsLower(c);
                                BigInteger lo = signed ? -(BigInteger.One << (size * 8 - 1)) : 0, hi = signed ? (BigInteger.One << (size * 8 - 1)) - 1 : (BigInteger.One << (size * 8)) - 1;
                                if (x < lo || x > hi) throw Error("'" + c + "' format requires " + lo + " <= number <= " + hi);
                                if (x < 0) x += BigInteger.One << (size * 8);
                                bytes = new byte[size];
                                for (int k = 0; k < size; k++) { bytes[k] = (byte)(x & 0xFF); x >>= 8; }
                                break;
                            }
                    }
                    if (big) Array.Reverse(bytes);
                    foreach (byte b in bytes) sb.Append((char)b);
                }
            }
            if (v != values.Length) throw Error("too many arguments for pack format");
            return sb.ToString();
        }

        public static Tuple unpack(string fmt, string data)
        {
            bool big; var items = Parse(fmt, out big).ToList();
            if (items.Sum(t => Size(t.Item1) * t.Item2) != data.Length) throw Error("unpack requires a string argument of length " + calcsize(fmt));
            var result = new List<object>(); int pos = 0;
            foreach (var item in items)
            {
                char c = item.Item1;
                if (c == 's' || c == 'p') { result.Add(data.Substring(pos, item.Item2)); pos += item.Item2; continue; }
                for (int n = 0; n < item.Item2; n++)
                {
                    int size = Size(c);
                    byte[] bytes = new byte[size];
                    for (int k = 0; k < size; k++) bytes[k] = (byte)data[pos + k];
                    pos += size;
                    if (c == 'x') continue;
                    if (c == 'c') { result.Add(((char)bytes[0]).ToString()); continue; }
                    if (big) Array.Reverse(bytes);
                    switch (c)
                    {
                        case 'f': result.Add((double)BitConverter.ToSingle(bytes, 0)); break;
                        case 'd': result.Add(BitConverter.ToDouble(bytes, 0)); break;
                        case '?': result.Add(bytes[0] != 0); break;
                        default:
                            {
                                BigInteger x = new BigInteger(bytes.Concat(new byte[] { 0 }).ToArray());
                                if (char.IsLower(c) && x >= BigInteger.One << (size * 8 - 1)) x -= BigInteger.One << (size * 8);
                                result.Add(Ops.Normalize(x));
                                break;
                            }
                    }
                }
            }
            return new Tuple(result.ToArray());
        }
    }

    public static class BinasciiModule
    {
        public static readonly PythonClass Error = Builtins.NewException("binascii", "Error", "Exception");
        public static string hexlify(string data) { return StandardModules.Hexlify(data); }
        public static string b2a_hex(string data) { return StandardModules.Hexlify(data); }
        public static string unhexlify(string hexstr) { return StandardModules.Unhexlify(hexstr); }
        public static string a2b_hex(string hexstr) { return StandardModules.Unhexlify(hexstr); }
        public static string b2a_base64(string data) { return StandardModules.Base64(data) + "\n"; }
        public static string a2b_base64(string data) { return StandardModules.Unbase64(data); }
    }

    public static class StringModule
    {
        public const string digits = "0123456789", hexdigits = "0123456789abcdefABCDEF", octdigits = "01234567";
        public const string ascii_letters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ", letters = ascii_letters;
        public const string ascii_lowercase = "abcdefghijklmnopqrstuvwxyz", lowercase = ascii_lowercase;
        public const string ascii_uppercase = "ABCDEFGHIJKLMNOPQRSTUVWXYZ", uppercase = ascii_uppercase;
        public const string whitespace = " \t\n\r\v\f";
        public static string join(object words, string sep = " ") { return StrMethods.join(sep, words); }
        public static List split(string s, string sep = null, int maxsplit = -1) { return StrMethods.split(s, sep, maxsplit); }
        public static string replace(string s, string old, string @new) { return StrMethods.replace(s, old, @new); }
        public static string upper(string s) { return s.ToUpperInvariant(); }
        public static string lower(string s) { return s.ToLowerInvariant(); }
        public static string strip(string s) { return StrMethods.strip(s); }
        public static string zfill(string s, int width) { return StrMethods.zfill(s, width); }
        public static object atoi(string s, int @base = 10) { return Ops.Normalize(Builtins.ParseInt(s.Trim(), @base)); }
        public static int find(string s, string sub) { return StrMethods.find(s, sub); }
    }

    public static class TypesModule
    {
        public static object ClassType { get { return Builtins.Get("classobj"); } }
        public static object TypeType { get { return Builtins.Get("type"); } }
        public static object ModuleType { get { return Builtins.Get("module"); } }
        public static object FunctionType { get { return Builtins.Get("function"); } }
        public static object MethodType { get { return Builtins.Get("instancemethod"); } }
        public static object BuiltinFunctionType { get { return Builtins.Get("builtin_function_or_method"); } }
        public static object StringType { get { return Builtins.Get("str"); } }
        public static object IntType { get { return Builtins.Get("int"); } }
        public static object LongType { get { return Builtins.Get("long"); } }
        public static object FloatType { get { return Builtins.Get("float"); } }
        public static object BooleanType { get { return Builtins.Get("bool"); } }
        public static object ListType { get { return Builtins.Get("list"); } }
        public static object TupleType { get { return Builtins.Get("tuple"); } }
        public static object DictType { get { return Builtins.Get("dict"); } }
        public static object NoneType { get { return Builtins.Get("NoneType"); } }
    }

    /// <summary>thread.allocate_lock() and threading.Lock(): a lock that any thread may release.</summary>
    public class PythonLock
    {
        readonly SemaphoreSlim semaphore = new SemaphoreSlim(1, 1);
        public bool acquire(object blocking = null) { return Ops.IsTrue(blocking ?? true) ? semaphore.Wait(Timeout.Infinite) : semaphore.Wait(0); }
        public void release()
        {
            try { semaphore.Release(); }
            catch (SemaphoreFullException) { throw new PythonException(Ops.MakeException("RuntimeError", "release unlocked lock")); }
        }
        public bool locked() { return semaphore.CurrentCount == 0; }
    }

    /// <summary>threading.RLock(): a lock the owning thread may take again.</summary>
    public class PythonRLock
    {
        readonly object gate = new object();
        public bool acquire(object blocking = null) { if (Ops.IsTrue(blocking ?? true)) { Monitor.Enter(gate); return true; } return Monitor.TryEnter(gate); }
        public void release()
        {
            try { Monitor.Exit(gate); }
            catch (SynchronizationLockException) { throw new PythonException(Ops.MakeException("RuntimeError", "cannot release un-acquired lock")); }
        }
    }

    public class PythonEvent
    {
        readonly ManualResetEvent ev = new ManualResetEvent(false);
        public void set() { ev.Set(); }
        public void clear() { ev.Reset(); }
        public bool isSet() { return ev.WaitOne(0); }
        public bool wait(object timeout = null) { return timeout == null ? ev.WaitOne() : ev.WaitOne(TimeSpan.FromSeconds(Ops.ToDouble(timeout))); }
    }

    public class PythonThread
    {
        readonly object target; readonly object args; readonly Dict kwargs; Thread thread; string threadName;
        public PythonThread(object group = null, object target = null, string name = null, object args = null, Dict kwargs = null)
        { this.target = target; this.args = args; this.kwargs = kwargs; threadName = name ?? "Thread"; }
        public bool daemon { get; set; }
        public void setDaemon(bool d) { daemon = d; }
        public string getName() { return threadName; }
        public void setName(string n) { threadName = n; }
        public void start()
        {
            thread = new Thread(() => ThreadModule.RunPython(target, Ops.Iterate(args ?? new Tuple()).ToArray(), kwargs)) { IsBackground = true, Name = threadName };
            thread.Start();
        }
        public void join(object timeout = null) { if (thread == null) return; if (timeout == null) thread.Join(); else thread.Join(TimeSpan.FromSeconds(Ops.ToDouble(timeout))); }
        public bool isAlive() { return thread != null && thread.IsAlive; }
    }

    public class PythonTimer
    {
        readonly double interval; readonly object function, args; Timer timer;
        public PythonTimer(double interval, object function, object args = null) { this.interval = interval; this.function = function; this.args = args; }
        public void start() { timer = new Timer(_ => ThreadModule.RunPython(function, Ops.Iterate(args ?? new Tuple()).ToArray(), null), null, TimeSpan.FromSeconds(interval), Timeout.InfiniteTimeSpan); }
        public void cancel() { if (timer != null) timer.Dispose(); }
        public void setDaemon(bool d) { }
    }

    public static class ThreadModule
    {
        public static readonly PythonClass error = Builtins.NewException("thread", "error", "Exception");
        internal static void RunPython(object target, object[] args, Dict kwargs)
        {
            try
            {
                if (target == null) return;
                var kw = kwargs == null ? new List<KeyValuePair<object, object>>() : kwargs.Pairs();
                Ops.Call(target, args.Concat(kw.Select(p => p.Value)).ToArray(), kw.Select(p => (string)p.Key).ToArray());
            }
            catch (Exception e) when (!(e is ThreadAbortException)) { Console.Error.WriteLine("Unhandled exception in thread started by " + Ops.Str(target) + "\n" + Ops.FormatException(e)); }
        }
        public static int start_new_thread(object function, object args, Dict kwargs = null)
        {
            var t = new Thread(() => RunPython(function, Ops.Iterate(args).ToArray(), kwargs)) { IsBackground = true };
            t.Start();
            return t.ManagedThreadId;
        }
        public static PythonLock allocate_lock() { return new PythonLock(); }
        public static int get_ident() { return Thread.CurrentThread.ManagedThreadId; }
    }

    public static class ThreadingModule
    {
        public static PythonLock Lock() { return new PythonLock(); }
        public static PythonRLock RLock() { return new PythonRLock(); }
        public static PythonEvent Event() { return new PythonEvent(); }
        public static ReflectedType Thread { get { return ReflectedType.Get(typeof(PythonThread)); } }
        public static ReflectedType Timer { get { return ReflectedType.Get(typeof(PythonTimer)); } }
        public static PythonThread currentThread() { return new PythonThread(name: System.Threading.Thread.CurrentThread.Name ?? "MainThread"); }
    }

    public static class MathModule
    {
        public const double pi = Math.PI, e = Math.E;
        public static double floor(double x) { return Math.Floor(x); }
        public static double ceil(double x) { return Math.Ceiling(x); }
        public static double sqrt(double x) { return Math.Sqrt(x); }
        public static double pow(double x, double y) { return Math.Pow(x, y); }
        public static double fabs(double x) { return Math.Abs(x); }
        public static double log(double x) { return Math.Log(x); }
        public static double log10(double x) { return Math.Log10(x); }
        public static double exp(double x) { return Math.Exp(x); }
    }

    public static class RandomModule
    {
        static readonly System.Random rng = new System.Random();
        public static double random() { lock (rng) return rng.NextDouble(); }
        public static int randint(int a, int b) { lock (rng) return rng.Next(a, b + 1); }
        public static object choice(object seq) { object[] s = Ops.Iterate(seq).ToArray(); lock (rng) return s[rng.Next(s.Length)]; }
    }

    public static class CopyModule
    {
        public static object copy(object o)
        {
            switch (o)
            {
                case List l: return new List(l.ToArray());
                case Dict d: return d.copy();
                case PythonInstance i: { var c = new PythonInstance(i.Class); foreach (var p in i.Dict.Pairs()) c.Dict[p.Key] = p.Value; return c; }
            }
            return o;
        }
        public static object deepcopy(object o)
        {
            switch (o)
            {
                case List l: return new List(l.ToArray().Select(deepcopy));
                case Tuple t: return new Tuple(t.Items.Select(deepcopy).ToArray());
                case Dict d: { Dict c = new Dict(); foreach (var p in d.Pairs()) c[deepcopy(p.Key)] = deepcopy(p.Value); return c; }
                case PythonInstance i: { var c = new PythonInstance(i.Class); foreach (var p in i.Dict.Pairs()) c.Dict[p.Key] = deepcopy(p.Value); return c; }
            }
            return o;
        }
    }

    public static class TracebackModule
    {
        public static void print_exc() { Console.Error.WriteLine("Traceback (exception details not kept)"); }
        public static string format_exc() { return "Traceback (exception details not kept)\n"; }
    }

    public static class ClrModule
    {
        public static void AddReference(object name) { if (name is string) Ops.LoadAssembly((string)name); }
        public static void AddReferenceByPartialName(string name) { Ops.LoadAssembly(name); }
        // IronPython Studio's signature decorators (@accepts(Self(), bool) @returns(None)): they leave the function as it is.
        public static object accepts(params object[] types) { return new BuiltinFunction("accepts", a => a[0]); }
        public static object returns(object type) { return new BuiltinFunction("returns", a => a[0]); }
        public static object Self() { return null; }
    }
}
