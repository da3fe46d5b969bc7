// Stand-in for the IronPython 1.x runtime (see README.md): the __builtin__ module, the builtin
// types and exception classes, and the methods of str, list, dict and tuple values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Reflection;
using System.Text;
using IronPython.Runtime.Calls;

namespace IronPython.Runtime.Operations
{
    public static class Builtins
    {
        static readonly Dict table = new Dict();
        static readonly Dictionary<Type, BuiltinType> typeByClr = new Dictionary<Type, BuiltinType>();

        public static bool TryGet(string name, out object value) { return table.TryGetValue(name, out value); }
        public static object Get(string name) { return table[name]; }
        public static Dict Table { get { return table; } }

        public static BuiltinType TypeFor(object o)
        {
            if (o == null) return (BuiltinType)table["NoneType"];
            BuiltinType t;
            lock (typeByClr) return typeByClr.TryGetValue(o.GetType(), out t) ? t : null;
        }

        static void Type(string name, Func<object[], string[], object> construct, params Type[] clr)
        {
            var t = new BuiltinType(name, construct, clr);
            table[name] = t;
            foreach (Type c in clr) typeByClr[c] = t;
        }
        static void Fn(string name, Func<object[], object> f) { table[name] = new BuiltinFunction(name, f); }
        static void FnKw(string name, Func<object[], string[], object> f) { table[name] = new BuiltinFunction(name, f); }
        static object Arg(object[] a, int i, object dflt = null) { return i < a.Length ? a[i] : dflt; }

        static Builtins()
        {
            table["None"] = null; table["True"] = true; table["False"] = false;
            Type("str", (a, k) => a.Length == 0 ? "" : Ops.Str(a[0]), typeof(string));
            Type("int", (a, k) => ToInt(a, false), typeof(int));
            Type("long", (a, k) => ToInt(a, true), typeof(BigInteger));
            Type("float", (a, k) => a.Length == 0 ? 0.0 : a[0] is string ? double.Parse(((string)a[0]).Trim(), CultureInfo.InvariantCulture) : Ops.ToDouble(a[0]), typeof(double));
            Type("bool", (a, k) => a.Length > 0 && Ops.IsTrue(a[0]), typeof(bool));
            Type("list", (a, k) => a.Length == 0 ? new List() : new List(Ops.Iterate(a[0]).ToList()), typeof(List));
            Type("tuple", (a, k) => a.Length == 0 ? new Tuple() : a[0] is Tuple ? a[0] : new Tuple(Ops.Iterate(a[0]).ToArray()), typeof(Tuple));
            Type("dict", (a, k) =>
            {
                Dict d = new Dict();
                int nk = k == null ? 0 : k.Length;
                if (a.Length > nk) d.update(a[0]);
                for (int i = 0; i < nk; i++) d[k[i]] = a[a.Length - nk + i];
                return d;
            }, typeof(Dict));
            Type("object", (a, k) => new PythonInstance(new PythonClass("__builtin__", "object", new Tuple(), null)));
            Type("NoneType", (a, k) => null);
            Type("function", (a, k) => { throw Ops.TypeError("cannot create 'function' instances"); }, typeof(PythonFunction));
            Type("builtin_function_or_method", (a, k) => { throw Ops.TypeError("cannot create instances"); }, typeof(BuiltinFunction), typeof(ReflectedMethod));
            Type("instancemethod", (a, k) => new BoundMethod(a[1], a[0]), typeof(BoundMethod));
            Type("module", (a, k) => new PythonModule((string)a[0], new Dict()), typeof(PythonModule));
            Type("classobj", (a, k) => Ops.MakeClass(null, null, (string)a[0], (Tuple)a[1], a[2]), typeof(PythonClass));
            Type("type", (a, k) => a.Length == 1 ? Ops.TypeOf(a[0]) : Ops.MakeClass(null, null, (string)a[0], (Tuple)a[1], a[2]), typeof(BuiltinType), typeof(ReflectedType));
            Type("file", (a, k) => PythonFile.Open((string)a[0], (string)Arg(a, 1, "r")), typeof(PythonFile));
            Type("slice", (a, k) => new Slice(Arg(a, 0), Arg(a, 1), Arg(a, 2)), typeof(Slice));
            table["unicode"] = table["str"];
            Type("staticmethod", (a, k) => new StaticMethod(a[0]), typeof(StaticMethod));
            Type("super", (a, k) => new SuperObject(a[0], a[1]), typeof(SuperObject));

            Fn("len", a => Ops.Length(a[0]));
            Fn("repr", a => Ops.Repr(a[0]));
            Fn("chr", a => { int c = Ops.ToInt32(a[0]); if (c < 0 || c > 255) throw Ops.ValueError("chr() arg not in range(256)"); return ((char)c).ToString(); });
            Fn("ord", a => { string s = a[0] as string; if (s == null || s.Length != 1) throw Ops.TypeError("ord() expected a character"); return (int)s[0]; });
            Fn("hex", a => { BigInteger n = Ops.ToBig(a[0]); string h = (n.Sign < 0 ? "-0x" : "0x") + Format("{0:x}", BigInteger.Abs(n)); return a[0] is BigInteger ? h + "L" : h; });
            Fn("abs", a => a[0] is double ? Math.Abs((double)a[0]) : a[0] is BigInteger ? BigInteger.Abs((BigInteger)a[0]) : Ops.Normalize(BigInteger.Abs(Ops.ToBig(a[0]))));
            Fn("round", a =>
            {
                double d = Ops.ToDouble(a[0]); int n = a.Length > 1 ? Ops.ToInt32(a[1]) : 0;
                double f = Math.Pow(10, n); return Math.Round(d * f, MidpointRounding.AwayFromZero) / f;
            });
            Fn("divmod", a => new Tuple(Ops.Divide(a[0], a[1]), Ops.Mod(a[0], a[1])));
            Fn("cmp", a => Ops.Compare(a[0], a[1]));
            Fn("hash", a => Ops.Hash(a[0]));
            Fn("id", a => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(a[0]));
            Fn("iter", a => new PythonIterator(Ops.GetIterator(a[0])));
            Fn("isinstance", a => Ops.IsInstance(a[0], a[1]));
            Fn("issubclass", a => Ops.IsSubclass(a[0], a[1]));
            Fn("callable", a => Ops.IsCallable(a[0]));
            Fn("getattr", a =>
            {
                object v;
                if (a.Length > 2) return Ops.TryGetAttr(a[0], (string)a[1], out v) ? v : a[2];
                return Ops.GetAttrString(a[0], (string)a[1]);
            });
            Fn("setattr", a => { Ops.SetAttrString(a[0], (string)a[1], a[2]); return null; });
            Fn("hasattr", a => { object v; try { return Ops.TryGetAttr(a[0], (string)a[1], out v); } catch (PythonException) { return false; } });
            Fn("delattr", a => { PythonInstance i = a[0] as PythonInstance; if (i != null) i.Dict.Remove(a[1]); return null; });
            Fn("range", a => Range(a));
            Fn("xrange", a => Range(a));
            Fn("min", a => MinMax(a, -1));
            Fn("max", a => MinMax(a, 1));
            Fn("sum", a => { object s = Arg(a, 1, 0); foreach (object o in Ops.Iterate(a[0])) s = Ops.Add(s, o); return s; });
            Fn("map", a =>
            {
                if (a.Length == 2) return new List(Ops.Iterate(a[1]).Select(x => a[0] == null ? x : Ops.Call(a[0], x)).ToList());
                var seqs = a.Skip(1).Select(s => Ops.Iterate(s).ToArray()).ToArray();
                int n = seqs.Max(s => s.Length);
                var l = new List();
                for (int i = 0; i < n; i++) { object[] args = seqs.Select(s => i < s.Length ? s[i] : null).ToArray(); l.Append(a[0] == null ? new Tuple(args) : Ops.Call(a[0], args)); }
                return l;
            });
            Fn("filter", a => new List(Ops.Iterate(a[1]).Where(x => Ops.IsTrue(a[0] == null ? x : Ops.Call(a[0], x))).ToList()));
            Fn("zip", a => { var seqs = a.Select(s => Ops.Iterate(s).ToArray()).ToArray(); int n = seqs.Length == 0 ? 0 : seqs.Min(s => s.Length); var l = new List(); for (int i = 0; i < n; i++) l.Append(new Tuple(seqs.Select(s => s[i]).ToArray())); return l; });
            Fn("enumerate", a => new PythonIterator(Ops.Iterate(a[0]).Select((x, i) => (object)new Tuple(i, x)).GetEnumerator()));
            FnKw("sorted", (a, k) =>
            {
                int npos = a.Length - (k == null ? 0 : k.Length);
                List<object> items = Ops.Iterate(a[0]).ToList();
                object cmp = npos > 1 ? a[1] : null, key = npos > 2 ? a[2] : null; bool reverse = npos > 3 && Ops.IsTrue(a[3]);
                for (int i = 0; k != null && i < k.Length; i++)
                {
                    object v = a[npos + i];
                    if (k[i] == "cmp") cmp = v; else if (k[i] == "key") key = v; else if (k[i] == "reverse") reverse = Ops.IsTrue(v);
                }
                Ops.StableSort(items, cmp, key, reverse);
                return new List(items);
            });
            Fn("open", a => PythonFile.Open(Ops.Str(a[0]), (string)Arg(a, 1, "r")));
            Fn("raw_input", a => { if (a.Length > 0) Console.Write(Ops.Str(a[0])); string s = Console.ReadLine(); if (s == null) throw new PythonException(Ops.MakeException("EOFError")); return s; });
            Fn("reload", a => a[0]);
            Fn("__import__", a => Ops.ImportModule((string)a[0]));
            Fn("globals", a => new Dict());
            Fn("vars", a => Ops.GetAttrString(a[0], "__dict__"));
            Fn("dir", a => new List(Dir(a[0]).OrderBy(x => x, StringComparer.Ordinal).Cast<object>().ToList()));

            MakeExceptions();
        }

        static IEnumerable<string> Dir(object o)
        {
            var names = new HashSet<string>();
            if (o is PythonInstance) { foreach (object k in ((PythonInstance)o).Dict.KeyList()) names.Add((string)k); o = ((PythonInstance)o).Class; }
            if (o is PythonClass) foreach (PythonClass c in ((PythonClass)o).Mro()) foreach (object k in c.Dict.KeyList()) names.Add((string)k);
            if (o is PythonModule) foreach (string n in ((PythonModule)o).CandidateNames()) { object v; if (((PythonModule)o).TryGetName(n, out v)) names.Add(n); }
            return names;
        }

        static string Format(string f, object o) { return string.Format(CultureInfo.InvariantCulture, f, o).TrimStart('0').PadLeft(1, '0'); }

        static object ToInt(object[] a, bool asLong)
        {
            if (a.Length == 0) return asLong ? (object)BigInteger.Zero : 0;
            object v = a[0];
            BigInteger r;
            if (v is string)
            {
                string s = ((string)v).Trim();
                int b = a.Length > 1 ? Ops.ToInt32(a[1]) : 10;
                if (asLong && (s.EndsWith("L") || s.EndsWith("l"))) s = s.Substring(0, s.Length - 1);
                r = ParseInt(s, b);
            }
            else if (v is double) { double d = (double)v; if (double.IsNaN(d) || double.IsInfinity(d)) throw Ops.ValueError("cannot convert float"); r = new BigInteger(Math.Truncate(d)); }
            else if (v is PythonInstance)
            {
                object f;
                if (((PythonInstance)v).Class.TryLookup(asLong ? "__long__" : "__int__", out f) || ((PythonInstance)v).Class.TryLookup("__int__", out f)) r = Ops.ToBig(Ops.Call(Ops.BindToInstance(f, v)));
                else throw Ops.TypeError("int() argument must be a string or a number");
            }
            else r = Ops.ToBig(v);
            return asLong ? (object)r : Ops.Normalize(r);
        }

        public static BigInteger ParseInt(string s, int b)
        {
            string orig = s;
            bool neg = false;
            if (s.StartsWith("-")) { neg = true; s = s.Substring(1); } else if (s.StartsWith("+")) s = s.Substring(1);
            if ((b == 16 || b == 0) && (s.StartsWith("0x") || s.StartsWith("0X"))) { s = s.Substring(2); b = 16; }
            if (b == 0) b = s.Length > 1 && s[0] == '0' ? 8 : 10;
            if (s.Length == 0) throw Ops.ValueError("invalid literal for int() with base " + b + ": " + Ops.Repr(orig));
            BigInteger r = 0;
            foreach (char c in s)
            {
                int d = c >= '0' && c <= '9' ? c - '0' : c >= 'a' && c <= 'z' ? c - 'a' + 10 : c >= 'A' && c <= 'Z' ? c - 'A' + 10 : 99;
                if (d >= b) throw Ops.ValueError("invalid literal for int() with base " + b + ": " + Ops.Repr(orig));
                r = r * b + d;
            }
            return neg ? -r : r;
        }

        static List Range(object[] a)
        {
            int start = 0, stop, step = 1;
            if (a.Length == 1) stop = Ops.ToInt32(a[0]); else { start = Ops.ToInt32(a[0]); stop = Ops.ToInt32(a[1]); if (a.Length > 2) step = Ops.ToInt32(a[2]); }
            if (step == 0) throw Ops.ValueError("range() step argument must not be zero");
            var l = new List();
            for (int i = start; step > 0 ? i < stop : i > stop; i += step) l.Append(i);
            return l;
        }

        static object MinMax(object[] a, int sign)
        {
            IEnumerable<object> items = a.Length == 1 ? Ops.Iterate(a[0]) : a;
            object best = null; bool any = false;
            foreach (object o in items) { if (!any || Ops.Compare(o, best) * sign > 0) best = o; any = true; }
            if (!any) throw Ops.ValueError((sign < 0 ? "min" : "max") + "() arg is an empty sequence");
            return best;
        }

        // ---------------------------------------------------------------- exceptions
        static void MakeExceptions()
        {
            Dict d = new Dict();
            d["__init__"] = new BuiltinFunction("__init__", a =>
            {
                PythonInstance self = (PythonInstance)(a[0] as PythonInstance ?? ClrInstances.Get(a[0]));
                object[] args = a.Skip(1).ToArray();
                self.Dict["args"] = new Tuple(args);
                self.Dict["message"] = args.Length == 1 ? args[0] : "";
                return null;
            });
            var baseExc = new PythonClass("exceptions", "BaseException", new Tuple(), d);
            table["BaseException"] = baseExc;
            string[][] tree =
            {
                new[] { "Exception", "BaseException" }, new[] { "SystemExit", "BaseException" }, new[] { "KeyboardInterrupt", "BaseException" },
                new[] { "StandardError", "Exception" }, new[] { "StopIteration", "Exception" }, new[] { "Warning", "Exception" },
                new[] { "ValueError", "StandardError" }, new[] { "TypeError", "StandardError" }, new[] { "AttributeError", "StandardError" },
                new[] { "NameError", "StandardError" }, new[] { "UnboundLocalError", "NameError" }, new[] { "ImportError", "StandardError" },
                new[] { "LookupError", "StandardError" }, new[] { "IndexError", "LookupError" }, new[] { "KeyError", "LookupError" },
                new[] { "EnvironmentError", "StandardError" }, new[] { "IOError", "EnvironmentError" }, new[] { "OSError", "EnvironmentError" },
                new[] { "WindowsError", "OSError" }, new[] { "ArithmeticError", "StandardError" }, new[] { "ZeroDivisionError", "ArithmeticError" },
                new[] { "OverflowError", "ArithmeticError" }, new[] { "AssertionError", "StandardError" }, new[] { "RuntimeError", "StandardError" },
                new[] { "NotImplementedError", "RuntimeError" }, new[] { "UnicodeError", "ValueError" }, new[] { "EOFError", "StandardError" },
                new[] { "SystemError", "StandardError" }, new[] { "MemoryError", "StandardError" },
            };
            foreach (string[] e in tree)
                table[e[0]] = new PythonClass("exceptions", e[0], new Tuple(table[e[1]]), null);
        }

        /// <summary>A new exception class of a standard module (socket.error ...).</summary>
        public static PythonClass NewException(string module, string name, string baseName)
        {
            return new PythonClass(module, name, new Tuple(table[baseName]), null);
        }
    }

    /// <summary>Members of builtin values: the methods of str, and the special methods that
    /// Python code calls by name on str, tuple, list and dict (dict.__iter__(d) ...).</summary>
    public static class BuiltinMembers
    {
        static readonly Dictionary<string, MethodBase[]> strMethods =
            typeof(StrMethods).GetMethods(BindingFlags.Public | BindingFlags.Static).GroupBy(m => m.Name.TrimStart('@')).ToDictionary(g => g.Key, g => g.Cast<MethodBase>().ToArray());

        public static bool TryGet(object o, string name, out object value)
        {
            value = null;
            if (o is string)
            {
                MethodBase[] ms;
                if (strMethods.TryGetValue(name, out ms))
                {
                    var rm = new ReflectedMethod(name, ms, null);
                    value = new BuiltinFunction(name, (a, k) => Interop.Invoke(rm, new[] { o }.Concat(a).ToArray(), k));
                    return true;
                }
            }
            if (!(o is string || o is Tuple || o is List || o is Dict || Ops.IsNumber(o)) || !name.StartsWith("__")) return false;
            Func<object[], object> f = null;
            switch (name)
            {
                case "__len__": f = a => Ops.Length(o); break;
                case "__iter__": f = a => new PythonIterator(Ops.GetIterator(o)); break;
                case "__reversed__": f = a => new PythonIterator(Ops.Iterate(o).Reverse().ToList().GetEnumerator()); break;
                case "__getitem__": f = a => Ops.GetIndex(o, a[0]); break;
                case "__setitem__": f = a => { Ops.SetIndexStackHelper(a[1], o, a[0]); return null; }; break;
                case "__delitem__": f = a => { Ops.DelIndex(o, a[0]); return null; }; break;
                case "__contains__": f = a => Ops.InRetBool(a[0], o); break;
                case "__str__": f = a => Ops.Str(o); break;
                case "__repr__": f = a => Ops.Repr(o); break;
                case "__eq__": f = a => Ops.EqualRetBool(o, a[0]); break;
                case "__ne__": f = a => !Ops.EqualRetBool(o, a[0]); break;
                case "__cmp__": f = a => Ops.Compare(o, a[0]); break;
                case "__hash__": f = a => Ops.Hash(o); break;
                case "__add__": f = a => Ops.Add(o, a[0]); break;
                case "__int__": f = a => Ops.Call(Builtins.Get("int"), o); break;
            }
            if (f == null) return false;
            value = new BuiltinFunction(name, f);
            return true;
        }
    }

    /// <summary>Python 2's str methods on byte strings.</summary>
    public static class StrMethods
    {
        static readonly char[] ws = { ' ', '\t', '\n', '\r', '\f', '\v' };
        public static string upper(string s) { return s.ToUpperInvariant(); }
        public static string lower(string s) { return s.ToLowerInvariant(); }
        public static string strip(string s, string chars = null) { return chars == null ? s.Trim(ws) : s.Trim(chars.ToCharArray()); }
        public static string lstrip(string s, string chars = null) { return chars == null ? s.TrimStart(ws) : s.TrimStart(chars.ToCharArray()); }
        public static string rstrip(string s, string chars = null) { return chars == null ? s.TrimEnd(ws) : s.TrimEnd(chars.ToCharArray()); }
        public static List split(string s, string sep = null, int maxsplit = -1)
        {
            var parts = new List<object>();
            if (sep == null)
            {
                string rest = s.TrimStart(ws);
                while (rest.Length > 0)
                {
                    if (maxsplit >= 0 && parts.Count == maxsplit) { parts.Add(rest); break; }
                    int i = rest.IndexOfAny(ws);
                    if (i < 0) { parts.Add(rest); break; }
                    parts.Add(rest.Substring(0, i)); rest = rest.Substring(i).TrimStart(ws);
                }
                return new List(parts);
            }
            if (sep.Length == 0) throw Ops.ValueError("empty separator");
            int start = 0;
            while (true)
            {
                int i = maxsplit >= 0 && parts.Count == maxsplit ? -1 : s.IndexOf(sep, start, StringComparison.Ordinal);
                if (i < 0) { parts.Add(s.Substring(start)); break; }
                parts.Add(s.Substring(start, i - start)); start = i + sep.Length;
            }
            return new List(parts);
        }
        public static List splitlines(string s, bool keepends = false)
        {
            var l = new List<object>(); int start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\n' && s[i] != '\r') continue;
                int end = i; if (s[i] == '\r' && i + 1 < s.Length && s[i + 1] == '\n') i++;
                l.Add(s.Substring(start, (keepends ? i + 1 : end) - start)); start = i + 1;
            }
            if (start < s.Length) l.Add(s.Substring(start));
            return new List(l);
        }
        public static string join(string s, object seq) { return string.Join(s, Ops.Iterate(seq).Select(x => { if (!(x is string)) throw Ops.TypeError("sequence item: expected string"); return (string)x; })); }
        public static string replace(string s, string old, string @new, int count = -1)
        {
            if (count < 0) return old.Length == 0 ? s : s.Replace(old, @new);
            var sb = new StringBuilder(); int start = 0;
            for (int n = 0; n < count; n++) { int i = s.IndexOf(old, start, StringComparison.Ordinal); if (i < 0) break; sb.Append(s, start, i - start).Append(@new); start = i + old.Length; }
            return sb.Append(s.Substring(start)).ToString();
        }
        public static bool startswith(string s, object prefix) { return prefix is Tuple ? ((Tuple)prefix).Items.Any(p => s.StartsWith((string)p, StringComparison.Ordinal)) : s.StartsWith((string)prefix, StringComparison.Ordinal); }
        public static bool endswith(string s, object suffix) { return suffix is Tuple ? ((Tuple)suffix).Items.Any(p => s.EndsWith((string)p, StringComparison.Ordinal)) : s.EndsWith((string)suffix, StringComparison.Ordinal); }
        public static int find(string s, string sub, int start = 0) { return start > s.Length ? -1 : s.IndexOf(sub, Math.Max(0, start < 0 ? start + s.Length : start), StringComparison.Ordinal); }
        public static int rfind(string s, string sub) { return s.LastIndexOf(sub, StringComparison.Ordinal); }
        public static int index(string s, string sub, int start = 0) { int i = find(s, sub, start); if (i < 0) throw Ops.ValueError("substring not found"); return i; }
        public static int count(string s, string sub) { int n = 0, i = 0; if (sub.Length == 0) return s.Length + 1; while ((i = s.IndexOf(sub, i, StringComparison.Ordinal)) >= 0) { n++; i += sub.Length; } return n; }
        public static bool isdigit(string s) { return s.Length > 0 && s.All(c => c >= '0' && c <= '9'); }
        public static bool isalpha(string s) { return s.Length > 0 && s.All(c => (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z')); }
        public static bool isalnum(string s) { return s.Length > 0 && s.All(c => char.IsLetterOrDigit(c) && c < 128); }
        public static bool isspace(string s) { return s.Length > 0 && s.All(c => ws.Contains(c)); }
        public static bool isupper(string s) { return s.Any(char.IsUpper) && !s.Any(char.IsLower); }
        public static bool islower(string s) { return s.Any(char.IsLower) && !s.Any(char.IsUpper); }
        public static string zfill(string s, int width)
        {
            if (s.Length >= width) return s;
            string sign = s.Length > 0 && (s[0] == '-' || s[0] == '+') ? s.Substring(0, 1) : "";
            return sign + s.Substring(sign.Length).PadLeft(width - sign.Length, '0');
        }
        public static string ljust(string s, int width, string fill = " ") { return s.PadRight(width, fill[0]); }
        public static string rjust(string s, int width, string fill = " ") { return s.PadLeft(width, fill[0]); }
        public static string center(string s, int width, string fill = " ") { int pad = Math.Max(0, width - s.Length); int left = pad / 2 + (pad & width & 1); return new string(fill[0], left) + s + new string(fill[0], pad - left); }
        public static string capitalize(string s) { return s.Length == 0 ? s : s.Substring(0, 1).ToUpperInvariant() + s.Substring(1).ToLowerInvariant(); }
        public static string title(string s) { return CultureInfo.InvariantCulture.TextInfo.ToTitleCase(s.ToLowerInvariant()); }
        public static string swapcase(string s) { return new string(s.Select(c => char.IsUpper(c) ? char.ToLowerInvariant(c) : char.ToUpperInvariant(c)).ToArray()); }
        public static Tuple partition(string s, string sep) { int i = s.IndexOf(sep, StringComparison.Ordinal); return i < 0 ? new Tuple(s, "", "") : new Tuple(s.Substring(0, i), sep, s.Substring(i + sep.Length)); }
        public static string encode(string s, string encoding = "ascii")
        {
            switch (encoding.ToLowerInvariant())
            {
                case "hex": case "hex_codec": return StandardModules.Hexlify(s);
                case "base64": return StandardModules.Base64(s);
                default: return s;
            }
        }
        public static string decode(string s, string encoding = "ascii")
        {
            switch (encoding.ToLowerInvariant())
            {
                case "hex": case "hex_codec": return StandardModules.Unhexlify(s);
                case "base64": return StandardModules.Unbase64(s);
                default: return s;
            }
        }
    }
}
