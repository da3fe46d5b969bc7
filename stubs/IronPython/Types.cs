// Stand-in for the IronPython 1.x runtime (see README.md): Python classes, instances,
// methods, builtin types, exceptions, and .NET types and namespaces seen from Python.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

namespace IronPython.Runtime
{
    /// <summary>A class made by a class statement (Ops.MakeClass) or a builtin exception class.</summary>
    public class PythonClass
    {
        public string Name;
        public Tuple Bases;
        public readonly Dict Dict;
        /// <summary>The .NET type the class derives from, for a class with a .NET base.</summary>
        public Type ClrBase;

        public PythonClass(string module, string name, Tuple bases, Dict dict)
        {
            Name = name; Bases = bases ?? new Tuple(); Dict = dict ?? new Dict();
            if (!Dict.ContainsKey("__module__")) Dict["__module__"] = module;
            if (!Dict.ContainsKey("__doc__")) Dict["__doc__"] = null;
            foreach (object b in Bases.Items)
            {
                if (b is PythonClass && ((PythonClass)b).ClrBase != null && ClrBase == null) ClrBase = ((PythonClass)b).ClrBase;
                if (b is ReflectedType && ClrBase == null && !((ReflectedType)b).Type.IsInterface) ClrBase = ((ReflectedType)b).Type;
            }
        }

        /// <summary>Looks a name up in this class and its bases, depth first.</summary>
        public bool TryLookup(string name, out object value, out object owner)
        {
            if (Dict.TryGetValue(name, out value)) { owner = this; return true; }
            foreach (object b in Bases.Items)
            {
                if (b is PythonClass && ((PythonClass)b).TryLookup(name, out value, out owner)) return true;
            }
            owner = null; value = null; return false;
        }
        public bool TryLookup(string name, out object value) { object o; return TryLookup(name, out value, out o); }

        public bool IsSubclassOf(object other)
        {
            if (ReferenceEquals(this, other)) return true;
            if (other is ReflectedType && ClrBase != null && ((ReflectedType)other).Type.IsAssignableFrom(ClrBase)) return true;
            if (other is BuiltinType && ((BuiltinType)other).Name == "object") return true;
            foreach (object b in Bases.Items)
                if (b is PythonClass ? ((PythonClass)b).IsSubclassOf(other) : ReferenceEquals(b, other)) return true;
            return false;
        }

        public List<PythonClass> Mro()
        {
            var l = new List<PythonClass>(); Walk(l); return l;
        }
        void Walk(List<PythonClass> l)
        {
            if (!l.Contains(this)) l.Add(this);
            foreach (object b in Bases.Items) if (b is PythonClass) ((PythonClass)b).Walk(l);
        }

        public string Module { get { object m; Dict.TryGetValue("__module__", out m); return m as string; } }
        public override string ToString() { return Module != null ? Module + "." + Name : Name; }
    }

    /// <summary>The Python side of an object: its class and attribute dictionary.</summary>
    public class PythonInstance
    {
        public PythonClass Class;
        public readonly Dict Dict = new Dict();
        public PythonInstance(PythonClass cls) { Class = cls; }
        public override string ToString() { return Ops.Str(this); }
    }

    /// <summary>Attributes and class of a .NET object made from a Python class with a .NET base.</summary>
    public static class ClrInstances
    {
        static readonly ConditionalWeakTable<object, PythonInstance> table = new ConditionalWeakTable<object, PythonInstance>();
        public static void Attach(object o, PythonInstance data) { table.Add(o, data); }
        public static PythonInstance Get(object o) { PythonInstance d; return o != null && table.TryGetValue(o, out d) ? d : null; }
    }

    public class BoundMethod
    {
        public readonly object Self, Function;
        public BoundMethod(object self, object function) { Self = self; Function = function; }
        public override bool Equals(object o) { var m = o as BoundMethod; return m != null && ReferenceEquals(m.Self, Self) && Equals(m.Function, Function); }  // obj.f == obj.f
        public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(Self) ^ Function.GetHashCode(); }
        public override string ToString() { return "<bound method " + Ops.Str(Ops.GetAttrString(Function, "__name__")) + ">"; }
    }

    public class StaticMethod
    {
        public readonly object Function;
        public StaticMethod(object function) { Function = function; }
    }

    public class SuperObject
    {
        public readonly object Type, Self;
        public SuperObject(object type, object self) { Type = type; Self = self; }
    }

    /// <summary>A function of the runtime: builtins and the standard modules' functions.</summary>
    public class BuiltinFunction
    {
        public readonly string Name;
        public readonly Func<object[], string[], object> Target;
        public BuiltinFunction(string name, Func<object[], string[], object> target) { Name = name; Target = target; }
        public BuiltinFunction(string name, Func<object[], object> target) { Name = name; Target = (a, k) => { if (k != null && k.Length > 0) throw Ops.TypeError("{0}() takes no keyword arguments", name); return target(a); }; }
        public override string ToString() { return "<built-in function " + Name + ">"; }
    }

    /// <summary>A builtin type object: str, int, long, float, bool, list, dict, tuple, object, type...</summary>
    public class BuiltinType
    {
        public readonly string Name;
        public readonly Type[] ClrTypes;
        public readonly Func<object[], string[], object> Construct;
        public BuiltinType(string name, Func<object[], string[], object> construct, params Type[] clrTypes) { Name = name; Construct = construct; ClrTypes = clrTypes; }
        public bool IsInstance(object o)
        {
            if (Name == "object") return true;
            if (o == null) return false;
            foreach (Type t in ClrTypes) if (t.IsInstanceOfType(o)) return true;
            return false;
        }
        public override string ToString() { return "<type '" + Name + "'>"; }
    }

    /// <summary>A .NET type seen from Python: constructor, static members, nested types.</summary>
    public class ReflectedType
    {
        public readonly Type Type;
        static readonly Dictionary<Type, ReflectedType> cache = new Dictionary<Type, ReflectedType>();
        ReflectedType(Type t) { Type = t; }
        public static ReflectedType Get(Type t) { lock (cache) { ReflectedType r; if (!cache.TryGetValue(t, out r)) cache[t] = r = new ReflectedType(t); return r; } }
        public override string ToString() { return "<type '" + Type.Name + "'>"; }
    }

    /// <summary>The methods of one name on a .NET type, bound to an instance or static.</summary>
    public class ReflectedMethod
    {
        public readonly MethodBase[] Overloads; public readonly object Target; public readonly string Name;
        public ReflectedMethod(string name, MethodBase[] overloads, object target) { Name = name; Overloads = overloads; Target = target; }
        public override string ToString() { return "<built-in method " + Name + ">"; }
    }

    /// <summary>A .NET namespace seen from Python.</summary>
    public class ClrNamespace
    {
        public readonly string Name;
        public ClrNamespace(string name) { Name = name; }
        static Dictionary<string, Type> types;
        static HashSet<string> namespaces;
        static int assemblyCount;

        static void Scan()
        {
            Assembly[] asms = AppDomain.CurrentDomain.GetAssemblies();
            if (types != null && asms.Length == assemblyCount) return;
            var t = new Dictionary<string, Type>(); var ns = new HashSet<string>();
            foreach (Assembly a in asms)
            {
                Type[] ts;
                try { ts = a.GetExportedTypes(); } catch { continue; }
                foreach (Type x in ts)
                {
                    if (x.IsNested || x.Namespace == null) continue;
                    string key = x.Namespace + "." + (x.IsGenericType ? x.Name.Substring(0, x.Name.IndexOf('`')) : x.Name);
                    if (!t.ContainsKey(key) || !x.IsGenericType) t[key] = x;
                    string n = x.Namespace;
                    while (n != null) { ns.Add(n); int i = n.LastIndexOf('.'); n = i < 0 ? null : n.Substring(0, i); }
                }
            }
            types = t; namespaces = ns; assemblyCount = asms.Length;
        }

        public static bool Exists(string name) { lock (typeof(ClrNamespace)) { Scan(); return namespaces.Contains(name); } }

        public bool TryGetMember(string member, out object value)
        {
            lock (typeof(ClrNamespace))
            {
                Scan();
                Type t;
                if (types.TryGetValue(Name + "." + member, out t)) { value = ReflectedType.Get(t); return true; }
                if (namespaces.Contains(Name + "." + member)) { value = new ClrNamespace(Name + "." + member); return true; }
            }
            value = null; return false;
        }
        public override string ToString() { return "<module '" + Name + "' (CLS module)>"; }
    }

    /// <summary>Carries a Python exception through .NET frames.</summary>
    public class PythonException : Exception
    {
        public readonly object Value;
        public PythonException(object value) : base(SafeStr(value)) { Value = value; }
        static string SafeStr(object v)
        {
            try
            {
                string cls = v is PythonInstance ? ((PythonInstance)v).Class.Name : null;
                string s = Ops.Str(v);
                return cls == null ? s : s.Length > 0 ? cls + ": " + s : cls;
            }
            catch { return "Python exception"; }
        }
    }

    /// <summary>An iterator object with Python's next().</summary>
    public class PythonIterator : IEnumerator, IEnumerable
    {
        readonly IEnumerator inner;
        public PythonIterator(IEnumerator inner) { this.inner = inner; }
        public object next() { if (!inner.MoveNext()) throw new PythonException(Ops.MakeException("StopIteration")); return inner.Current; }
        public bool MoveNext() { return inner.MoveNext(); }
        public object Current { get { return inner.Current; } }
        public void Reset() { inner.Reset(); }
        public IEnumerator GetEnumerator() { return this; }
    }
}
