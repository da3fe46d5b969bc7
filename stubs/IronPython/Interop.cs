// Stand-in for the IronPython 1.x runtime (see README.md): .NET objects seen from Python:
// members by reflection, overloads, conversions of Python values to .NET parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Reflection;
using System.Reflection.Emit;
using IronPython.Runtime.Calls;

namespace IronPython.Runtime.Operations
{
    public static class Interop
    {
        const BindingFlags Inst = BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy;
        const BindingFlags Stat = BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy;

        /// <summary>A .NET value as Python sees it: small integers as int, char as str, float as float.</summary>
        public static object FromClr(object o)
        {
            switch (o)
            {
                case byte b: return (int)b;
                case sbyte b: return (int)b;
                case short s: return (int)s;
                case ushort s: return (int)s;
                case uint u: return Ops.Normalize(u);
                case long l: return Ops.Normalize(l);
                case ulong u: return Ops.Normalize(u);
                case float f: return (double)f;
                case decimal d: return (double)d;
                case char c: return c.ToString();
            }
            return o;
        }

        public static bool TryGetMember(object o, string name, out object value) { return TryGetMember(o, name, out value, null); }

        public static bool TryGetMember(object o, string name, out object value, Type asType)
        {
            value = null;
            if (o == null) return false;
            if (o is ReflectedType) return TryGetStatic(((ReflectedType)o).Type, name, out value);
            Type t = asType ?? o.GetType();
            BindingFlags flags = Inst | (asType != null ? BindingFlags.NonPublic : 0);
            PropertyInfo p = FindProperty(t, name, flags);
            if (p != null && p.GetIndexParameters().Length == 0) { value = FromClr(p.GetValue(o, null)); return true; }
            FieldInfo f = t.GetField(name, flags);
            if (f != null) { value = FromClr(f.GetValue(o)); return true; }
            MethodBase[] ms = t.GetMethods(flags).Where(m => m.Name == name).ToArray();
            if (ms.Length > 0) { value = new ReflectedMethod(name, ms, o); return true; }
            EventInfo e = t.GetEvent(name, flags);
            if (e != null) { value = new BoundEvent(o, e); return true; }
            return false;
        }

        static PropertyInfo FindProperty(Type t, string name, BindingFlags flags)
        {
            try { return t.GetProperty(name, flags); }
            catch (AmbiguousMatchException) { return t.GetProperties(flags).First(p => p.Name == name && p.DeclaringType == t || p.Name == name); }
        }

        public static bool TryGetStatic(Type t, string name, out object value)
        {
            value = null;
            PropertyInfo p = t.GetProperty(name, Stat);
            if (p != null) { value = FromClr(p.GetValue(null, null)); return true; }
            FieldInfo f = t.GetField(name, Stat);
            if (f != null) { value = FromClr(f.GetValue(null)); return true; }
            MethodBase[] ms = t.GetMethods(Stat).Where(m => m.Name == name).ToArray();
            if (ms.Length > 0) { value = new ReflectedMethod(name, ms, null); return true; }
            MethodBase[] im = t.GetMethods(Inst).Where(m => m.Name == name).ToArray();
            if (im.Length > 0) { value = new ReflectedMethod(name, im, UnboundTarget.Instance); return true; }
            Type nested = t.GetNestedType(name, BindingFlags.Public);
            if (nested != null) { value = ReflectedType.Get(nested); return true; }
            return false;
        }

        public static bool TrySetMember(object o, string name, object value)
        {
            if (o == null) return false;
            Type t = o is ReflectedType ? ((ReflectedType)o).Type : o.GetType();
            BindingFlags flags = o is ReflectedType ? Stat : Inst;
            object target = o is ReflectedType ? null : o;
            PropertyInfo p = FindProperty(t, name, flags);
            if (p != null && p.CanWrite) { p.SetValue(target, Convert(value, p.PropertyType), null); return true; }
            FieldInfo f = t.GetField(name, flags);
            if (f != null && !f.IsInitOnly) { f.SetValue(target, Convert(value, f.FieldType)); return true; }
            if (value is BoundEvent) return true;
            return false;
        }

        public static object GetIndex(object o, object index)
        {
            if (o is ReflectedType && ((ReflectedType)o).Type == typeof(Array))   // System.Array[T]: the array type of T
                return ReflectedType.Get((index is BuiltinType ? ((BuiltinType)index).ClrTypes[0] : ((ReflectedType)index).Type).MakeArrayType());
            if (o is IList && Ops.IsIntegral(index))
            {
                IList l = (IList)o; int i = Ops.ToInt32(index); if (i < 0) i += l.Count;
                if (i < 0 || i >= l.Count) throw Ops.IndexError("index out of range");
                return FromClr(l[i]);
            }
            if (o is IDictionary) return FromClr(((IDictionary)o)[index]);
            PropertyInfo p = o == null ? null : o.GetType().GetProperties(Inst).FirstOrDefault(x => x.GetIndexParameters().Length == 1);
            if (p != null) return FromClr(p.GetValue(o, new[] { Convert(index, p.GetIndexParameters()[0].ParameterType) }));
            throw Ops.TypeError("'{0}' object is unsubscriptable", o == null ? "NoneType" : Ops.TypeName(o));
        }

        public static void SetIndex(object o, object index, object value)
        {
            if (o is Array) { Array a = (Array)o; a.SetValue(Convert(value, a.GetType().GetElementType()), Ops.ToInt32(index)); return; }
            if (o is IList && Ops.IsIntegral(index)) { ((IList)o)[Ops.ToInt32(index)] = value; return; }
            if (o is IDictionary) { ((IDictionary)o)[index] = value; return; }
            throw Ops.TypeError("'{0}' object does not support item assignment", o == null ? "NoneType" : Ops.TypeName(o));
        }

        // ---------------------------------------------------------------- calls
        public static object Construct(Type t, object[] args, string[] kwNames)
        {
            if (t.IsArray) return ToArray(t.GetElementType(), args.Length == 1 ? args[0] : new Tuple(args));
            var ctors = t.GetConstructors().Cast<MethodBase>().ToArray();
            if (ctors.Length == 0 && t.IsValueType && args.Length == 0) return Activator.CreateInstance(t);
            return Invoke(new ReflectedMethod(t.Name, ctors, null), args, kwNames);
        }

        public static object Invoke(ReflectedMethod rm, object[] args, string[] kwNames)
        {
            object target = rm.Target;
            if (target == UnboundTarget.Instance)
            {
                if (args.Length == 0) throw Ops.TypeError("unbound method {0}() needs an instance", rm.Name);
                target = args[0]; args = args.Skip(1).ToArray();
            }
            int nkw = kwNames == null ? 0 : kwNames.Length;
            MethodBase best = null; object[] bestArgs = null; int bestCost = int.MaxValue;
            foreach (MethodBase m in rm.Overloads)
            {
                object[] converted; int cost;
                if (TryBind(m, args, kwNames, nkw, out converted, out cost) && cost < bestCost) { best = m; bestArgs = converted; bestCost = cost; }
            }
            if (best == null) throw Ops.TypeError("no overload of {0} takes these {1} arguments", rm.Name, args.Length);
            try
            {
                object r = best is ConstructorInfo ? ((ConstructorInfo)best).Invoke(bestArgs) : best.Invoke(best.IsStatic ? null : target, bestArgs);
                return FromClr(r);
            }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        static bool TryBind(MethodBase m, object[] args, string[] kwNames, int nkw, out object[] converted, out int cost)
        {
            ParameterInfo[] ps = m.GetParameters();
            converted = new object[ps.Length]; cost = 0;
            int npos = args.Length - nkw;
            bool paramsArray = ps.Length > 0 && ps[ps.Length - 1].IsDefined(typeof(ParamArrayAttribute), false);
            bool[] set = new bool[ps.Length];
            int fixedCount = paramsArray ? ps.Length - 1 : ps.Length;
            if (npos > fixedCount && !paramsArray) return false;
            for (int i = 0; i < Math.Min(npos, fixedCount); i++)
            {
                int c; if (!TryConvert(args[i], ps[i].ParameterType, out converted[i], out c)) return false;
                cost += c; set[i] = true;
            }
            if (paramsArray)
            {
                Type et = ps[ps.Length - 1].ParameterType.GetElementType();
                int extra = Math.Max(0, npos - fixedCount);
                if (extra == 1 && ps[ps.Length - 1].ParameterType.IsInstanceOfType(args[fixedCount])) { converted[ps.Length - 1] = args[fixedCount]; }
                else
                {
                    Array arr = Array.CreateInstance(et, extra);
                    for (int i = 0; i < extra; i++) { object v; int c; if (!TryConvert(args[fixedCount + i], et, out v, out c)) return false; arr.SetValue(v, i); cost += c; }
                    converted[ps.Length - 1] = arr;
                }
                set[ps.Length - 1] = true; cost += 1;
            }
            for (int k = 0; k < nkw; k++)
            {
                int idx = Array.FindIndex(ps, p => p.Name == kwNames[k]);
                if (idx < 0 || set[idx]) return false;
                int c; if (!TryConvert(args[npos + k], ps[idx].ParameterType, out converted[idx], out c)) return false;
                cost += c; set[idx] = true;
            }
            for (int i = 0; i < ps.Length; i++)
            {
                if (set[i]) continue;
                if (!ps[i].IsOptional) return false;
                converted[i] = ps[i].DefaultValue is DBNull ? null : ps[i].DefaultValue; cost += 1;
            }
            return true;
        }

        public static object InvokeDelegate(Delegate d, object[] args)
        {
            ParameterInfo[] ps = d.Method.GetParameters();
            if (d.Target != null && d.Method.IsStatic && ps.Length == args.Length + 1) ps = ps.Skip(1).ToArray();
            object[] conv = new object[args.Length];
            for (int i = 0; i < args.Length; i++) conv[i] = i < ps.Length ? Convert(args[i], ps[i].ParameterType) : args[i];
            try { return FromClr(d.DynamicInvoke(conv)); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        // ---------------------------------------------------------------- conversion
        public static object Convert(object value, Type to)
        {
            object r; int c;
            if (TryConvert(value, to, out r, out c)) return r;
            throw Ops.TypeError("expected {0}, got {1}", to.Name, value == null ? "NoneType" : Ops.TypeName(value));
        }

        public static bool TryConvert(object v, Type to, out object result, out int cost)
        {
            result = v; cost = 0;
            if (to.IsByRef) to = to.GetElementType();
            if (v == null) { result = null; return !to.IsValueType || Nullable.GetUnderlyingType(to) != null; }
            if (to == typeof(object)) { cost = 5; return true; }
            if (to.IsInstanceOfType(v) && !(v is bool && to != typeof(bool))) { return true; }
            cost = 2;
            Type u = Nullable.GetUnderlyingType(to) ?? to;
            try
            {
                if (u.IsEnum)
                {
                    if (Ops.IsIntegral(v) && !(v is bool)) { result = Enum.ToObject(u, Ops.ToBig(v) > int.MaxValue ? (long)Ops.ToBig(v) : Ops.ToInt32(v)); return true; }
                    return false;
                }
                if (v is bool && u != typeof(bool)) return false;
                if (Ops.IsIntegral(v) || v is double)
                {
                    if (v is double && u != typeof(double) && u != typeof(float) && u != typeof(decimal)) return false;
                    switch (Type.GetTypeCode(u))
                    {
                        case TypeCode.Int32: result = (int)Ops.ToBig(v); cost = v is int ? 1 : 3; return true;
                        case TypeCode.Int64: result = (long)Ops.ToBig(v); cost = 2; return true;
                        case TypeCode.Int16: result = (short)Ops.ToBig(v); cost = 4; return true;
                        case TypeCode.UInt16: result = (ushort)Ops.ToBig(v); cost = 4; return true;
                        case TypeCode.UInt32: result = (uint)Ops.ToBig(v); cost = 3; return true;
                        case TypeCode.UInt64: result = (ulong)Ops.ToBig(v); cost = 3; return true;
                        case TypeCode.Byte: result = (byte)Ops.ToBig(v); cost = 4; return true;
                        case TypeCode.SByte: result = (sbyte)Ops.ToBig(v); cost = 4; return true;
                        case TypeCode.Double: result = Ops.ToDouble(v); cost = v is double ? 1 : 4; return true;
                        case TypeCode.Single: result = (float)Ops.ToDouble(v); cost = 4; return true;
                        case TypeCode.Decimal: result = (decimal)Ops.ToDouble(v); cost = 4; return true;
                        case TypeCode.Boolean: result = !Ops.ToBig(v).IsZero; cost = 6; return true;   // an int where .NET takes a bool: its truth
                    }
                    return false;
                }
                if (v is string)
                {
                    string s = (string)v;
                    if (u == typeof(char) && s.Length == 1) { result = s[0]; return true; }
                    return false;
                }
                if (typeof(Delegate).IsAssignableFrom(u) && Ops.IsCallable(v)) { result = MakeDelegate(u, v); cost = 3; return true; }
                if (u.IsArray && (v is Tuple || v is List)) { result = ToArray(u.GetElementType(), v); cost = 3; return true; }
                if (v is ReflectedType && u == typeof(Type)) { result = ((ReflectedType)v).Type; return true; }
            }
            catch (OverflowException) { return false; }
            return false;
        }

        static Array ToArray(Type et, object seq)
        {
            object[] items = Ops.Iterate(seq).ToArray();
            Array a = Array.CreateInstance(et, items.Length);
            for (int i = 0; i < items.Length; i++) a.SetValue(Convert(items[i], et), i);
            return a;
        }

        /// <summary>A .NET delegate that calls a Python callable (event handlers, thread starts).</summary>
        public static Delegate MakeDelegate(Type delegateType, object callable)
        {
            MethodInfo invoke = delegateType.GetMethod("Invoke");
            ParameterInfo[] ps = invoke.GetParameters();
            var thunk = new DelegateThunk(callable);
            var prms = ps.Select(p => System.Linq.Expressions.Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            var arr = System.Linq.Expressions.Expression.NewArrayInit(typeof(object), prms.Select(p => System.Linq.Expressions.Expression.Convert(p, typeof(object))));
            System.Linq.Expressions.Expression body = System.Linq.Expressions.Expression.Call(System.Linq.Expressions.Expression.Constant(thunk), typeof(DelegateThunk).GetMethod("Run"), arr);
            if (invoke.ReturnType == typeof(void)) body = System.Linq.Expressions.Expression.Block(typeof(void), body);
            else body = System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Call(typeof(Interop).GetMethod("Convert"), body, System.Linq.Expressions.Expression.Constant(invoke.ReturnType)), invoke.ReturnType);
            return System.Linq.Expressions.Expression.Lambda(delegateType, body, prms).Compile();
        }

        public class DelegateThunk
        {
            readonly object callable;
            public DelegateThunk(object callable) { this.callable = callable; }
            public object Run(object[] args)
            {
                try { return Ops.Call(callable, args.Select(FromClr).ToArray()); }
                catch (Exception e) when (!(e is System.Threading.ThreadAbortException))
                {
                    Console.Error.WriteLine(Ops.FormatException(e));
                    Ops.ClearException((object)null);
                    return null;
                }
            }
        }

        // ---------------------------------------------------------------- .NET base classes
        static readonly Dictionary<Type, Type> derived = new Dictionary<Type, Type>();
        static ModuleBuilder moduleBuilder;

        /// <summary>An instance of a .NET base type for a Python class deriving from it; virtual
        /// methods that the Python class defines (Dispose, OnPaint ...) are overridden to call it.</summary>
        public static object CreateDerived(Type baseType)
        {
            Type t;
            lock (derived)
            {
                if (!derived.TryGetValue(baseType, out t))
                {
                    if (moduleBuilder == null)
                        moduleBuilder = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("PythonDerivedTypes"), AssemblyBuilderAccess.Run).DefineDynamicModule("PythonDerivedTypes");
                    TypeBuilder tb = moduleBuilder.DefineType("Py" + baseType.Name + derived.Count, TypeAttributes.Public, baseType);
                    ConstructorInfo baseCtor = baseType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                    ConstructorBuilder cb = tb.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, Type.EmptyTypes);
                    ILGenerator il = cb.GetILGenerator();
                    il.Emit(OpCodes.Ldarg_0); il.Emit(OpCodes.Call, baseCtor); il.Emit(OpCodes.Ret);
                    foreach (MethodInfo m in new[] { baseType.GetMethod("Dispose", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(bool) }, null) })
                    {
                        if (m == null || !m.IsVirtual || m.IsFinal) continue;
                        MethodBuilder mb = tb.DefineMethod(m.Name, (m.Attributes & ~MethodAttributes.NewSlot & ~MethodAttributes.Abstract) | MethodAttributes.Virtual | MethodAttributes.HideBySig, typeof(void), new[] { typeof(bool) });
                        ILGenerator g = mb.GetILGenerator();
                        Label callBase = g.DefineLabel();
                        g.Emit(OpCodes.Ldarg_0); g.Emit(OpCodes.Ldstr, m.Name); g.Emit(OpCodes.Ldarg_1); g.Emit(OpCodes.Box, typeof(bool));
                        g.Emit(OpCodes.Call, typeof(Interop).GetMethod("CallOverride"));
                        g.Emit(OpCodes.Brtrue_S, callBase);
                        g.Emit(OpCodes.Ldarg_0); g.Emit(OpCodes.Ldarg_1); g.Emit(OpCodes.Call, m);
                        g.MarkLabel(callBase);
                        g.Emit(OpCodes.Ret);
                        tb.DefineMethodOverride(mb, m);
                    }
                    derived[baseType] = t = tb.CreateType();
                }
            }
            return Activator.CreateInstance(t);
        }

        [ThreadStatic] static HashSet<object> inOverride;
        /// <summary>Runs the Python class's method of that name, if it has one; false lets the base run.</summary>
        public static bool CallOverride(object self, string name, object arg)
        {
            PythonInstance data = ClrInstances.Get(self);
            object f;
            if (data == null || !data.Class.TryLookup(name, out f)) return false;
            if (inOverride == null) inOverride = new HashSet<object>();
            if (!inOverride.Add(self)) return false;
            try { Ops.Call(Ops.BindToInstance(f, self), arg); return true; }
            finally { inOverride.Remove(self); }
        }
    }

    /// <summary>Marks an instance method taken from a .NET type: the instance comes first.</summary>
    public sealed class UnboundTarget { public static readonly UnboundTarget Instance = new UnboundTarget(); }

    /// <summary>A .NET event of an object: "+=" a Python callable adds a handler.</summary>
    public class BoundEvent
    {
        readonly object target; readonly EventInfo info;
        public BoundEvent(object target, EventInfo info) { this.target = target; this.info = info; }
        public BoundEvent __iadd__(object handler) { info.AddEventHandler(target, Interop.MakeDelegate(info.EventHandlerType, handler)); return this; }
    }
}
