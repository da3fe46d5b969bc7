// Stand-in for the IronPython 1.x runtime (see README.md): Ops' operators with Python 2 rules,
// on int (Int32), long (BigInteger), float (double), str (byte strings), tuple, list and dict.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Text;
using IronPython.Runtime.Calls;

namespace IronPython.Runtime.Operations
{
    public class Slice
    {
        public readonly object Start, Stop, Step;
        public Slice(object start, object stop, object step) { Start = start; Stop = stop; Step = step; }
        public void Indices(int length, out int start, out int stop, out int step)
        {
            step = Step == null ? 1 : ToInt(Step);
            if (step == 0) throw Ops.ValueError("slice step cannot be zero");
            int def0 = step > 0 ? 0 : length - 1, def1 = step > 0 ? length : -1;
            start = Start == null ? def0 : Clamp(ToInt(Start), length, step);
            stop = Stop == null ? def1 : Clamp(ToInt(Stop), length, step);
        }
        static int ToInt(object o) { return Ops.ToInt32(o); }
        static int Clamp(int i, int length, int step)
        {
            if (i < 0) i += length;
            if (step > 0) return Math.Max(0, Math.Min(i, length));
            return Math.Max(-1, Math.Min(i, length - 1));
        }
    }

    public static partial class Ops
    {
        public static readonly object True = true, False = false;
        static object Bool(bool b) { return b ? True : False; }

        // ---------------------------------------------------------------- constructors
        public static Tuple MakeTuple(params object[] items) { return new Tuple(items == null ? new object[] { null } : (object[])items.Clone()); }
        public static List MakeList(params object[] items) { return new List(items ?? new object[] { null }); }
        public static List MakeList() { return new List(); }
        public static Dict MakeDict(int size) { return new Dict(size); }
        public static object MakeSlice(object start, object stop, object step) { return new Slice(start, stop, step); }

        // ---------------------------------------------------------------- numbers
        internal static bool IsNumber(object o) { return o is int || o is BigInteger || o is double || o is bool || o is long; }
        internal static bool IsIntegral(object o) { return o is int || o is BigInteger || o is bool || o is long; }

        internal static BigInteger ToBig(object o)
        {
            switch (o)
            {
                case int i: return i;
                case BigInteger b: return b;
                case bool b: return b ? 1 : 0;
                case long l: return l;
                case double d: return new BigInteger(d);
            }
            throw TypeError("an integer is required");
        }
        internal static double ToDouble(object o)
        {
            switch (o)
            {
                case int i: return i;
                case double d: return d;
                case BigInteger b: return (double)b;
                case bool b: return b ? 1 : 0;
                case long l: return l;
            }
            throw TypeError("a float is required");
        }
        public static int ToInt32(object o)
        {
            switch (o)
            {
                case int i: return i;
                case bool b: return b ? 1 : 0;
                case BigInteger b: return (int)b;
                case long l: return checked((int)l);
                case double d: return (int)d;
            }
            PythonInstance inst = o as PythonInstance;
            object f;
            if (inst != null && inst.Class.TryLookup("__int__", out f)) return ToInt32(Call(BindToInstance(f, inst)));
            throw TypeError("an integer is required");
        }
        /// <summary>An int when it fits, else a long.</summary>
        public static object Normalize(BigInteger b) { return b >= int.MinValue && b <= int.MaxValue ? (object)(int)b : b; }

        static object Numeric(object a, object b, Func<int, int, long> i, Func<BigInteger, BigInteger, BigInteger> big, Func<double, double, double> dbl)
        {
            if (a is double || b is double) return dbl(ToDouble(a), ToDouble(b));
            if ((a is int || a is bool) && (b is int || b is bool) && i != null)
            {
                long r = i(ToInt32(a), ToInt32(b));
                return r >= int.MinValue && r <= int.MaxValue ? (object)(int)r : (BigInteger)r;
            }
            BigInteger res = big(ToBig(a), ToBig(b));
            return a is BigInteger || b is BigInteger ? (object)res : Normalize(res);
        }

        static object Binary(object a, object b, string op, string rop, out bool done)
        {
            done = true;
            object f;
            PythonInstance ia = a as PythonInstance ?? ClrInstances.Get(a), ib = b as PythonInstance ?? ClrInstances.Get(b);
            if (ia != null && ia.Class.TryLookup(op, out f)) return Call(BindToInstance(f, a), b);
            if (ib != null && rop != null && ib.Class.TryLookup(rop, out f)) return Call(BindToInstance(f, b), a);
            done = false;
            return null;
        }

        static Exception Unsupported(string op, object a, object b)
        {
            return TypeError("unsupported operand type(s) for {0}: '{1}' and '{2}'", op, a == null ? "NoneType" : TypeName(a), b == null ? "NoneType" : TypeName(b));
        }

        public static object Add(object a, object b)
        {
            if (IsNumber(a) && IsNumber(b)) return Numeric(a, b, (x, y) => (long)x + y, BigInteger.Add, (x, y) => x + y);
            if (a is string && b is string) return (string)a + (string)b;
            if (a is Tuple && b is Tuple) return new Tuple(((Tuple)a).Items.Concat(((Tuple)b).Items).ToArray());
            if (a is List && b is List) return new List(((List)a).ToArray().Concat(((List)b).ToArray()));
            bool done; object r = Binary(a, b, "__add__", "__radd__", out done); if (done) return r;
            throw Unsupported("+", a, b);
        }
        public static object Subtract(object a, object b)
        {
            if (IsNumber(a) && IsNumber(b)) return Numeric(a, b, (x, y) => (long)x - y, BigInteger.Subtract, (x, y) => x - y);
            bool done; object r = Binary(a, b, "__sub__", "__rsub__", out done); if (done) return r;
            throw Unsupported("-", a, b);
        }
        public static object Multiply(object a, object b)
        {
            if (IsNumber(a) && IsNumber(b)) return Numeric(a, b, (x, y) => (long)x * y, BigInteger.Multiply, (x, y) => x * y);
            if (a is string && IsIntegral(b)) return Repeat((string)a, ToInt32(b));
            if (b is string && IsIntegral(a)) return Repeat((string)b, ToInt32(a));
            if (a is List && IsIntegral(b)) { var l = new List(); for (int i = 0; i < ToInt32(b); i++) l.extend(a); return l; }
            if (a is Tuple && IsIntegral(b)) { var l = new List<object>(); for (int i = 0; i < ToInt32(b); i++) l.AddRange(((Tuple)a).Items); return new Tuple(l.ToArray()); }
            bool done; object r = Binary(a, b, "__mul__", "__rmul__", out done); if (done) return r;
            throw Unsupported("*", a, b);
        }
        static string Repeat(string s, int n) { var sb = new StringBuilder(); for (int i = 0; i < n; i++) sb.Append(s); return sb.ToString(); }

        static BigInteger FloorDiv(BigInteger x, BigInteger y)
        {
            if (y.IsZero) throw new PythonException(MakeException("ZeroDivisionError", "integer division or modulo by zero"));
            BigInteger q = BigInteger.DivRem(x, y, out BigInteger r);
            if (!r.IsZero && (r.Sign < 0) != (y.Sign < 0)) q -= 1;
            return q;
        }
        static BigInteger FloorMod(BigInteger x, BigInteger y) { return x - FloorDiv(x, y) * y; }
        static double FloorModD(double x, double y)
        {
            if (y == 0) throw new PythonException(MakeException("ZeroDivisionError", "float modulo"));
            double m = x % y; if (m != 0 && (m < 0) != (y < 0)) m += y; return m;
        }

        public static object Divide(object a, object b)
        {
            if (IsNumber(a) && IsNumber(b))
            {
                if ((a is double || b is double) && ToDouble(b) == 0) throw new PythonException(MakeException("ZeroDivisionError", "float division"));
                return Numeric(a, b, null, FloorDiv, (x, y) => x / y);
            }
            bool done; object r = Binary(a, b, "__div__", "__rdiv__", out done); if (done) return r;
            throw Unsupported("/", a, b);
        }
        public static object FloorDivide(object a, object b)
        {
            if (a is double || b is double) return Math.Floor(ToDouble(a) / ToDouble(b));
            return Divide(a, b);
        }
        public static object Mod(object a, object b)
        {
            if (a is string) return StringFormatter.Format((string)a, b);
            if (IsNumber(a) && IsNumber(b)) return Numeric(a, b, null, FloorMod, FloorModD);
            bool done; object r = Binary(a, b, "__mod__", "__rmod__", out done); if (done) return r;
            throw Unsupported("%", a, b);
        }
        public static object Power(object a, object b)
        {
            if (IsIntegral(a) && IsIntegral(b) && ToBig(b) >= 0)
            {
                BigInteger r = BigInteger.Pow(ToBig(a), ToInt32(b));
                return a is BigInteger ? (object)r : Normalize(r);
            }
            return Math.Pow(ToDouble(a), ToDouble(b));
        }
        public static object BitwiseAnd(object a, object b) { if (a is bool && b is bool) return (bool)a & (bool)b; return Numeric(a, b, (x, y) => x & y, (x, y) => x & y, null); }
        public static object BitwiseOr(object a, object b) { if (a is bool && b is bool) return (bool)a | (bool)b; return Numeric(a, b, (x, y) => x | y, (x, y) => x | y, null); }
        public static object Xor(object a, object b) { if (a is bool && b is bool) return (bool)a ^ (bool)b; return Numeric(a, b, (x, y) => x ^ y, (x, y) => x ^ y, null); }
        public static object LeftShift(object a, object b)
        {
            int n = ToInt32(b); if (n < 0) throw ValueError("negative shift count");
            BigInteger r = ToBig(a) << n; return a is BigInteger ? (object)r : Normalize(r);
        }
        public static object RightShift(object a, object b)
        {
            int n = ToInt32(b); if (n < 0) throw ValueError("negative shift count");
            BigInteger r = ToBig(a) >> n; return a is BigInteger ? (object)r : Normalize(r);
        }
        public static object Negate(object a)
        {
            if (a is double) return -(double)a;
            if (a is BigInteger) return -(BigInteger)a;
            if (IsIntegral(a)) return Normalize(-ToBig(a));
            throw TypeError("bad operand type for unary -");
        }
        public static object OnesComplement(object a) { if (a is BigInteger) return -(BigInteger)a - 1; return Normalize(-ToBig(a) - 1); }

        public static object InPlaceAdd(object a, object b)
        {
            if (a is List && !(b is string)) { ((List)a).extend(b); return a; }
            if (a is BoundEvent) return ((BoundEvent)a).__iadd__(b);
            PythonInstance ia = a as PythonInstance; object f;
            if (ia != null && ia.Class.TryLookup("__iadd__", out f)) return Call(BindToInstance(f, a), b);
            return Add(a, b);
        }
        public static object InPlaceSubtract(object a, object b) { return Subtract(a, b); }
        public static object InPlaceMultiply(object a, object b) { return Multiply(a, b); }
        public static object InPlaceDivide(object a, object b) { return Divide(a, b); }
        public static object InPlaceBitwiseAnd(object a, object b) { return BitwiseAnd(a, b); }
        public static object InPlaceBitwiseOr(object a, object b) { return BitwiseOr(a, b); }
        public static object InPlaceXor(object a, object b) { return Xor(a, b); }
        public static object InPlaceMod(object a, object b) { return Mod(a, b); }
        public static object InPlaceLeftShift(object a, object b) { return LeftShift(a, b); }
        public static object InPlaceRightShift(object a, object b) { return RightShift(a, b); }

        // ---------------------------------------------------------------- truth and comparison
        public static bool IsTrue(object o)
        {
            switch (o)
            {
                case null: return false;
                case bool b: return b;
                case int i: return i != 0;
                case BigInteger b: return !b.IsZero;
                case double d: return d != 0;
                case long l: return l != 0;
                case string s: return s.Length > 0;
                case Tuple t: return t.Count > 0;
                case List l: return l.Count > 0;
                case Dict d: return d.Count > 0;
                case PythonInstance inst:
                    {
                        object f;
                        if (inst.Class.TryLookup("__nonzero__", out f)) return IsTrue(Call(BindToInstance(f, inst)));
                        if (inst.Class.TryLookup("__len__", out f)) return ToInt32(Call(BindToInstance(f, inst))) != 0;
                        return true;
                    }
                case ICollection c: return c.Count > 0;
            }
            return true;
        }
        public static object Not(object o) { return Bool(!IsTrue(o)); }

        public static bool EqualRetBool(object a, object b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a == null || b == null) return false;
            if (IsNumber(a) && IsNumber(b))
            {
                if (a is double || b is double) return ToDouble(a) == ToDouble(b);
                if (a is int && b is int) return (int)a == (int)b;
                return ToBig(a) == ToBig(b);
            }
            if (a is string && b is string) return string.Equals((string)a, (string)b, StringComparison.Ordinal);
            if (a is Tuple && b is Tuple) return SeqEqual(((Tuple)a).Items, ((Tuple)b).Items);
            if (a is List && b is List) return SeqEqual(((List)a).ToArray(), ((List)b).ToArray());
            if (a is Dict && b is Dict)
            {
                Dict da = (Dict)a, db = (Dict)b;
                if (da.Count != db.Count) return false;
                foreach (var p in da.Pairs()) { object v; if (!db.TryGetValue(p.Key, out v) || !EqualRetBool(p.Value, v)) return false; }
                return true;
            }
            object f;
            PythonInstance ia = a as PythonInstance, ib = b as PythonInstance;
            if (ia != null && ia.Class.TryLookup("__eq__", out f)) return IsTrue(Call(BindToInstance(f, a), b));
            if (ib != null && ib.Class.TryLookup("__eq__", out f)) return IsTrue(Call(BindToInstance(f, b), a));
            if ((ia != null && ia.Class.TryLookup("__cmp__", out f)) || (ib != null && ib.Class.TryLookup("__cmp__", out f))) return Compare(a, b) == 0;
            if (ia != null || ib != null) return false;
            if (IsNumber(a) || IsNumber(b) || a is string || b is string) return false;
            return a.Equals(b);
        }
        static bool SeqEqual(object[] x, object[] y)
        {
            if (x.Length != y.Length) return false;
            for (int i = 0; i < x.Length; i++) if (!EqualRetBool(x[i], y[i])) return false;
            return true;
        }
        public static bool NotEqualRetBool(object a, object b)
        {
            PythonInstance ia = a as PythonInstance; object f;
            if (ia != null && ia.Class.TryLookup("__ne__", out f)) return IsTrue(Call(BindToInstance(f, a), b));
            return !EqualRetBool(a, b);
        }
        public static object Equal(object a, object b) { return Bool(EqualRetBool(a, b)); }
        public static object NotEqual(object a, object b) { return Bool(NotEqualRetBool(a, b)); }

        /// <summary>Python 2's cmp(): numbers by value, sequences in order, None first, other types by name.</summary>
        public static int Compare(object a, object b)
        {
            if (ReferenceEquals(a, b)) return 0;
            if (a == null) return -1;
            if (b == null) return 1;
            if (IsNumber(a) && IsNumber(b))
            {
                if (a is double || b is double) return ToDouble(a).CompareTo(ToDouble(b));
                return ToBig(a).CompareTo(ToBig(b));
            }
            if (a is string && b is string) return Math.Sign(string.CompareOrdinal((string)a, (string)b));
            if (a is Tuple && b is Tuple) return SeqCompare(((Tuple)a).Items, ((Tuple)b).Items);
            if (a is List && b is List) return SeqCompare(((List)a).ToArray(), ((List)b).ToArray());
            object f;
            PythonInstance ia = a as PythonInstance, ib = b as PythonInstance;
            if (ia != null && ia.Class.TryLookup("__cmp__", out f)) return ToInt32(Call(BindToInstance(f, a), b));
            if (ib != null && ib.Class.TryLookup("__cmp__", out f)) return -ToInt32(Call(BindToInstance(f, b), a));
            if (EqualRetBool(a, b)) return 0;
            if (a is IComparable && a.GetType() == b.GetType()) return ((IComparable)a).CompareTo(b);
            string ta = IsNumber(a) ? "" : TypeName(a), tb = IsNumber(b) ? "" : TypeName(b);
            int c = string.CompareOrdinal(ta, tb);
            if (c != 0) return Math.Sign(c);
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(a).CompareTo(System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(b));
        }
        static int SeqCompare(object[] x, object[] y)
        {
            for (int i = 0; i < Math.Min(x.Length, y.Length); i++) { int c = Compare(x[i], y[i]); if (c != 0) return c; }
            return x.Length.CompareTo(y.Length);
        }
        static bool Rich(object a, object b, string op, string swapped, Func<int, bool> test)
        {
            object f;
            PythonInstance ia = a as PythonInstance, ib = b as PythonInstance;
            if (ia != null && ia.Class.TryLookup(op, out f)) return IsTrue(Call(BindToInstance(f, a), b));
            if (ib != null && ib.Class.TryLookup(swapped, out f)) return IsTrue(Call(BindToInstance(f, b), a));
            return test(Compare(a, b));
        }
        public static bool LessThanRetBool(object a, object b) { return Rich(a, b, "__lt__", "__gt__", c => c < 0); }
        public static bool LessThanOrEqualRetBool(object a, object b) { return Rich(a, b, "__le__", "__ge__", c => c <= 0); }
        public static bool GreaterThanRetBool(object a, object b) { return Rich(a, b, "__gt__", "__lt__", c => c > 0); }
        public static bool GreaterThanOrEqualRetBool(object a, object b) { return Rich(a, b, "__ge__", "__le__", c => c >= 0); }
        public static object LessThan(object a, object b) { return Bool(LessThanRetBool(a, b)); }
        public static object LessThanOrEqual(object a, object b) { return Bool(LessThanOrEqualRetBool(a, b)); }
        public static object GreaterThan(object a, object b) { return Bool(GreaterThanRetBool(a, b)); }
        public static object GreaterThanOrEqual(object a, object b) { return Bool(GreaterThanOrEqualRetBool(a, b)); }

        public static bool IsRetBool(object a, object b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a is bool && b is bool) return (bool)a == (bool)b;
            if (a is int && b is int) return (int)a == (int)b && (int)a >= -5 && (int)a <= 256;
            return false;
        }
        public static bool IsNotRetBool(object a, object b) { return !IsRetBool(a, b); }
        public static object Is(object a, object b) { return Bool(IsRetBool(a, b)); }
        public static object IsNot(object a, object b) { return Bool(!IsRetBool(a, b)); }

        public static bool InRetBool(object item, object container)
        {
            switch (container)
            {
                case string s: return s.IndexOf(Str(item), StringComparison.Ordinal) >= 0;
                case Dict d: return d.ContainsKey(item);
                case PythonInstance inst:
                    {
                        object f;
                        if (inst.Class.TryLookup("__contains__", out f)) return IsTrue(Call(BindToInstance(f, inst), item));
                        break;
                    }
                case null: throw TypeError("argument of type 'NoneType' is not iterable");
            }
            foreach (object o in Iterate(container)) if (EqualRetBool(o, item)) return true;
            return false;
        }
        public static bool NotInRetBool(object item, object container) { return !InRetBool(item, container); }
        public static object In(object item, object container) { return Bool(InRetBool(item, container)); }
        public static object NotIn(object item, object container) { return Bool(!InRetBool(item, container)); }

        public static int Hash(object o)
        {
            switch (o)
            {
                case null: return 0;
                case int i: return i;
                case bool b: return b ? 1 : 0;
                case BigInteger b: return b >= int.MinValue && b <= int.MaxValue ? (int)b : b.GetHashCode();
                case long l: return l >= int.MinValue && l <= int.MaxValue ? (int)l : l.GetHashCode();
                case double d: return d == Math.Floor(d) && Math.Abs(d) < 1e18 ? Hash(Normalize(new BigInteger(d))) : d.GetHashCode();
                case string s: return s.GetHashCode();
                case Tuple t: { int h = 0x345678; foreach (object x in t.Items) h = h * 1000003 ^ Hash(x); return h; }
                case PythonInstance inst:
                    {
                        object f;
                        if (inst.Class.TryLookup("__hash__", out f)) return ToInt32(Call(BindToInstance(f, inst)));
                        return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o);
                    }
                case List _: case Dict _: throw TypeError("unhashable type");
            }
            return o.GetHashCode();
        }

        // ---------------------------------------------------------------- indexing
        static int Index(int i, int length)
        {
            if (i < 0) i += length;
            if (i < 0 || i >= length) throw IndexError("index out of range");
            return i;
        }

        public static object GetIndex(object o, object index)
        {
            Slice s = index as Slice;
            switch (o)
            {
                case string str:
                    if (s != null) return Sliced(str.Length, s, (a, b) => str.Substring(a, b - a), idx => new string(idx.Select(i => str[i]).ToArray()));
                    return str[Index(ToInt32(index), str.Length)].ToString();
                case Tuple t:
                    if (s != null) return Sliced(t.Count, s, (a, b) => new Tuple(t.Items.Skip(a).Take(b - a).ToArray()), idx => new Tuple(idx.Select(i => t.Items[i]).ToArray()));
                    return t.Items[Index(ToInt32(index), t.Count)];
                case List l:
                    {
                        object[] items = l.ToArray();
                        if (s != null) return Sliced(items.Length, s, (a, b) => new List(items.Skip(a).Take(b - a)), idx => new List(idx.Select(i => items[i])));
                        return items[Index(ToInt32(index), items.Length)];
                    }
                case Dict d: return d[index];
                case PythonInstance inst:
                    {
                        object f;
                        if (inst.Class.TryLookup("__getitem__", out f)) return Call(BindToInstance(f, inst), index);
                        break;
                    }
                case null: throw TypeError("'NoneType' object is unsubscriptable");
            }
            return Interop.GetIndex(o, index);
        }

        static object Sliced(int length, Slice s, Func<int, int, object> contiguous, Func<IEnumerable<int>, object> stepped)
        {
            int start, stop, step;
            s.Indices(length, out start, out stop, out step);
            if (step == 1) return contiguous(start, Math.Max(start, stop));
            var idx = new List<int>();
            for (int i = start; step > 0 ? i < stop : i > stop; i += step) idx.Add(i);
            return stepped(idx);
        }

        public static void SetIndex(object o, object index, object value) { SetIndexStackHelper(value, o, index); }

        public static void SetIndexStackHelper(object value, object o, object index)
        {
            switch (o)
            {
                case Dict d: d[index] = value; return;
                case List l:
                    if (index is Slice)
                    {
                        int start, stop, step; ((Slice)index).Indices(l.Count, out start, out stop, out step);
                        lock (l.Items) { l.Items.RemoveRange(start, Math.Max(0, stop - start)); l.Items.InsertRange(start, Iterate(value).ToList()); }
                        return;
                    }
                    lock (l.Items) l.Items[Index(ToInt32(index), l.Count)] = value;
                    return;
                case PythonInstance inst:
                    {
                        object f;
                        if (inst.Class.TryLookup("__setitem__", out f)) { Call(BindToInstance(f, inst), index, value); return; }
                        break;
                    }
            }
            Interop.SetIndex(o, index, value);
        }

        public static void DelIndex(object o, object index)
        {
            switch (o)
            {
                case Dict d: if (!d.Remove(index)) throw KeyError(index); return;
                case List l:
                    lock (l.Items)
                    {
                        if (index is Slice) { int a, b, st; ((Slice)index).Indices(l.Count, out a, out b, out st); l.Items.RemoveRange(a, Math.Max(0, b - a)); }
                        else l.Items.RemoveAt(Index(ToInt32(index), l.Count));
                    }
                    return;
                case PythonInstance inst:
                    {
                        object f;
                        if (inst.Class.TryLookup("__delitem__", out f)) { Call(BindToInstance(f, inst), index); return; }
                        break;
                    }
            }
            throw TypeError("'{0}' object does not support item deletion", TypeName(o));
        }

        public static int Length(object o)
        {
            switch (o)
            {
                case string s: return s.Length;
                case Tuple t: return t.Count;
                case List l: return l.Count;
                case Dict d: return d.Count;
                case PythonInstance inst:
                    {
                        object f;
                        if (inst.Class.TryLookup("__len__", out f)) return ToInt32(Call(BindToInstance(f, inst)));
                        break;
                    }
                case ICollection c: return c.Count;
            }
            throw TypeError("object of type '{0}' has no len()", o == null ? "NoneType" : TypeName(o));
        }

        internal static void StableSort(List<object> items, object cmp, object key, bool reverse)
        {
            var keyed = items.Select((x, i) => new { x, i, k = key == null ? x : Call(key, x) }).ToList();
            keyed.Sort((p, q) =>
            {
                int c = cmp == null ? Compare(p.k, q.k) : ToInt32(Call(cmp, p.k, q.k));
                if (reverse) c = -c;
                return c != 0 ? c : p.i.CompareTo(q.i);
            });
            items.Clear(); items.AddRange(keyed.Select(p => p.x));
        }

        // ---------------------------------------------------------------- str and repr
        public static string Str(object o)
        {
            switch (o)
            {
                case null: return "None";
                case string s: return s;
                case bool b: return b ? "True" : "False";
                case int i: return i.ToString(CultureInfo.InvariantCulture);
                case BigInteger b: return b.ToString(CultureInfo.InvariantCulture);
                case long l: return l.ToString(CultureInfo.InvariantCulture);
                case double d: return FormatDouble(d, 12);
                case PythonInstance inst:
                    {
                        object f;
                        if (inst.Class.TryLookup("__str__", out f)) return (string)Call(BindToInstance(f, inst));
                        if (IsException(inst)) return ExceptionStr(inst);
                        if (inst.Class.TryLookup("__repr__", out f)) return (string)Call(BindToInstance(f, inst));
                        return DefaultRepr(inst);
                    }
                case Tuple _: case List _: case Dict _: return Repr(o);
                case PythonException pe: return Str(pe.Value);
                case Exception e: return e.Message;
            }
            PythonInstance data = ClrInstances.Get(o);
            object g;
            if (data != null && data.Class.TryLookup("__str__", out g)) return (string)Call(BindToInstance(g, o));
            return o.ToString();
        }

        static bool IsException(PythonInstance inst) { return inst.Class.IsSubclassOf(Builtins.Get("BaseException")); }
        static string ExceptionStr(PythonInstance inst)
        {
            object args;
            if (!inst.Dict.TryGetValue("args", out args)) return "";
            if (!(args is Tuple)) return Str(args);
            Tuple t = (Tuple)args;
            return t.Count == 0 ? "" : t.Count == 1 ? Str(t.Items[0]) : Repr(t);
        }

        static string DefaultRepr(object o)
        {
            string cls = o is PythonInstance ? ((PythonInstance)o).Class.ToString() : TypeName(o);
            return "<" + cls + " instance at 0x" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o).ToString("X8") + ">";
        }

        static string FormatDouble(double d, int digits)
        {
            if (double.IsNaN(d)) return "nan";
            if (double.IsInfinity(d)) return d > 0 ? "inf" : "-inf";
            string s = d.ToString("G" + digits, CultureInfo.InvariantCulture);
            if (s.Contains("E"))
            {
                int e = s.IndexOf('E'); string mant = s.Substring(0, e), exp = s.Substring(e + 1);
                int ev = int.Parse(exp, CultureInfo.InvariantCulture);
                return mant + "e" + (ev < 0 ? "-" : "+") + Math.Abs(ev).ToString("00");
            }
            if (!s.Contains(".")) s += ".0";
            return s;
        }

        public static string Repr(object o)
        {
            switch (o)
            {
                case string s: return ReprString(s);
                case BigInteger b: return b.ToString(CultureInfo.InvariantCulture) + "L";
                case double d: return FormatDouble(d, 17);
                case Tuple t: return "(" + string.Join(", ", t.Items.Select(Repr)) + (t.Count == 1 ? ",)" : ")");
                case List l: return "[" + string.Join(", ", l.ToArray().Select(Repr)) + "]";
                case Dict d: return "{" + string.Join(", ", d.Pairs().Select(p => Repr(p.Key) + ": " + Repr(p.Value))) + "}";
                case PythonInstance inst:
                    {
                        object f;
                        if (inst.Class.TryLookup("__repr__", out f)) return (string)Call(BindToInstance(f, inst));
                        if (IsException(inst)) { object a; inst.Dict.TryGetValue("args", out a); return inst.Class.Name + Repr(a ?? new Tuple()); }
                        return DefaultRepr(inst);
                    }
                case PythonClass c: return "<class " + c + " at 0x" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(c).ToString("X8") + ">";
            }
            return Str(o);
        }

        static string ReprString(string s)
        {
            char quote = s.Contains("'") && !s.Contains("\"") ? '"' : '\'';
            var sb = new StringBuilder().Append(quote);
            foreach (char c in s)
            {
                if (c == quote || c == '\\') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append("\\n");
                else if (c == '\r') sb.Append("\\r");
                else if (c == '\t') sb.Append("\\t");
                else if (c < 32 || c >= 127) sb.Append("\\x").Append(((int)c & 0xFF).ToString("x2"));
                else sb.Append(c);
            }
            return sb.Append(quote).ToString();
        }
    }
}
