// Stand-in for the IronPython 1.x runtime (see README.md): the core types that the
// compiled modules name. Written from the modules' own calls, not from IronPython's source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using IronPython.Compiler;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

namespace IronPython { public static class RuntimeInfo { public const string Name = "IronPython stand-in"; } }
namespace IronPython.Hosting { public static class HostingInfo { } }
namespace IronPython.Modules { public static class ModulesInfo { } }
namespace IronPython.Runtime.Exceptions { public static class ExceptionsInfo { } }
namespace IronPython.Runtime.Types { public static class TypesInfo { } }
namespace IronPython.Compiler.Generation { public static class GenerationInfo { } }
namespace IronMath { public static class IronMathInfo { } }

namespace IronPython.Compiler
{
    public delegate void InitializeModule();

    /// <summary>Base of every compiled Python module.</summary>
    public class CompiledModule
    {
        public CompiledModule() { }
        public virtual void Initialize() { }
        public virtual bool TryGetExtraValue(IronPython.Runtime.SymbolId name, out object value) { value = null; return false; }
        public virtual bool TrySetExtraValue(IronPython.Runtime.SymbolId name, object value) { return false; }
        public virtual IronPython.Runtime.SymbolId[] GetExtraKeys() { return new IronPython.Runtime.SymbolId[0]; }
    }
}

namespace IronPython.Runtime
{
    public struct SymbolId
    {
        public readonly int Id;
        public SymbolId(int id) { Id = id; }
        public static implicit operator int(SymbolId s) { return s.Id; }
        public override string ToString() { return SymbolTable.IdToString(this); }
    }

    public static class SymbolTable
    {
        public const int DictId = 49, ModuleId = 50, BasesId = 52, NameId = 54, ClassId = 55, SetAttrId = 58, InitId = 63,
            ReversedId = 70, IterId = 71, ImportId = 75, DocId = 76, AllId = 97, KeysId = 99, ArgsId = 100, WriteId = 101,
            TextId = 107, NextId = 109, IterFunctionId = 132, ItemsId = 140, AppendId = 146, ExtendId = 147;
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        static readonly Dictionary<int, string> names = new Dictionary<int, string>();
        static int next = 1000;

        static SymbolTable()
        {
            Fix(DictId, "__dict__"); Fix(ModuleId, "__module__"); Fix(BasesId, "__bases__"); Fix(NameId, "__name__");
            Fix(ClassId, "__class__"); Fix(SetAttrId, "__setattr__"); Fix(InitId, "__init__"); Fix(ReversedId, "__reversed__");
            Fix(IterId, "__iter__"); Fix(ImportId, "__import__"); Fix(DocId, "__doc__"); Fix(AllId, "__all__");
            Fix(KeysId, "keys"); Fix(ArgsId, "args"); Fix(WriteId, "write"); Fix(TextId, "text"); Fix(NextId, "next");
            Fix(IterFunctionId, "iter"); Fix(ItemsId, "items"); Fix(AppendId, "append"); Fix(ExtendId, "extend");
        }
        static void Fix(int id, string name) { ids[name] = id; names[id] = name; }

        public static SymbolId Class { get { return new SymbolId(ClassId); } }
        public static SymbolId Name { get { return new SymbolId(NameId); } }
        public static SymbolId Init { get { return new SymbolId(InitId); } }

        public static SymbolId StringToId(string name)
        {
            lock (ids)
            {
                int id;
                if (!ids.TryGetValue(name, out id)) { id = next++; Fix(id, name); }
                return new SymbolId(id);
            }
        }

        public static string IdToString(SymbolId id)
        {
            lock (ids) { string name; return names.TryGetValue(id.Id, out name) ? name : "<symbol " + id.Id + ">"; }
        }
    }

    /// <summary>Marks a name that is not bound yet.</summary>
    public sealed class Uninitialized
    {
        public static readonly Uninitialized instance = new Uninitialized();
        private Uninitialized() { }
        public override string ToString() { return "<uninitialized>"; }
    }

    /// <summary>A module global that falls back to the builtin of the same name.</summary>
    public class BuiltinWrapper
    {
        public object currentValue = Uninitialized.instance;
        public string Name;
        public BuiltinWrapper() { }
        public BuiltinWrapper(string name) { Name = name; }
        public object CurrentValue { get { return currentValue; } set { currentValue = value; } }
    }

    public class SystemState
    {
        public static readonly SystemState Instance = new SystemState();
        internal bool softspace;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PythonTypeAttribute : Attribute { public readonly Type Type; public PythonTypeAttribute(Type type) { Type = type; } }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class PythonHiddenFieldAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class PythonModuleAttribute : Attribute
    {
        public readonly string Name; public readonly Type Type;
        public PythonModuleAttribute(string name, Type type) { Name = name; Type = type; }
    }

    /// <summary>A module object: a compiled module's globals, or a dictionary for the standard modules.</summary>
    public class PythonModule : ICallerContext
    {
        public readonly string ModuleName;
        public readonly CompiledModule Compiled;
        public readonly Dict Globals;
        internal Type ModuleType;

        public PythonModule(string name, CompiledModule compiled) { ModuleName = name; Compiled = compiled; Globals = new Dict(); ModuleType = compiled.GetType(); }
        public PythonModule(string name, Dict globals) { ModuleName = name; Globals = globals ?? new Dict(); Globals["__name__"] = name; }

        public SystemState SystemState { get { return SystemState.Instance; } }
        public PythonModule Module { get { return this; } }

        public bool TryGetName(string name, out object value)
        {
            if (Compiled != null)
            {
                if (Compiled.TryGetExtraValue(SymbolTable.StringToId(name), out value) && value != Uninitialized.instance) return true;
                FieldInfo f = Field(name);
                if (f != null)
                {
                    value = f.GetValue(null);
                    if (value is BuiltinWrapper) value = ((BuiltinWrapper)value).currentValue;
                    if (value != Uninitialized.instance && !(value == null && f.IsInitOnly)) return true;
                }
                if (name == "__name__") { value = ModuleName; return true; }
                if (name == "__dict__") { value = AsDict(); return true; }
            }
            else if (name == "__dict__") { value = Globals; return true; }
            return Globals.TryGetValue(name, out value);
        }

        public void SetName(string name, object value)
        {
            if (Compiled != null)
            {
                if (Compiled.TrySetExtraValue(SymbolTable.StringToId(name), value)) return;
                FieldInfo f = Field(name);
                if (f != null && !f.IsInitOnly && !f.IsLiteral)
                {
                    if (f.FieldType == typeof(BuiltinWrapper)) ((BuiltinWrapper)f.GetValue(null)).CurrentValue = value;
                    else if (f.FieldType.IsInstanceOfType(value) || value == null) f.SetValue(null, value);
                    else return;
                    return;
                }
            }
            Globals[name] = value;
        }

        internal bool SetExisting(string name, object value)
        {
            if (Compiled == null) { Globals[name] = value; return true; }
            if (Compiled.TrySetExtraValue(SymbolTable.StringToId(name), value)) return true;
            FieldInfo f = Field(name);
            if (f == null || f.IsInitOnly || f.IsLiteral) return false;
            if (f.FieldType == typeof(BuiltinWrapper)) ((BuiltinWrapper)f.GetValue(null)).CurrentValue = value;
            else if (f.FieldType == typeof(object)) f.SetValue(null, value);
            else return false;
            return true;
        }

        internal FieldInfo Field(string name)
        {
            const BindingFlags all = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            FieldInfo f = ModuleType.GetField(name, all);
            if (f != null && (f.FieldType == typeof(object) || f.FieldType == typeof(BuiltinWrapper))) return f;
            return null;
        }

        /// <summary>The names the module can hold: its globals' fields and symbols.</summary>
        public IEnumerable<string> CandidateNames()
        {
            if (Compiled == null) { foreach (object k in Globals.KeyList()) yield return (string)k; yield break; }
            var seen = new HashSet<string>();
            foreach (FieldInfo f in ModuleType.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                string n = f.Name.StartsWith("symbol_") ? f.Name.Substring(7) : (f.FieldType == typeof(object) || f.FieldType == typeof(BuiltinWrapper)) && !f.IsInitOnly ? f.Name : null;
                if (n != null && seen.Add(n)) yield return n;
            }
            foreach (object k in Globals.KeyList()) if (seen.Add((string)k)) yield return (string)k;
        }

        public Dict AsDict()
        {
            Dict d = new Dict();
            foreach (string n in CandidateNames()) { object v; if (TryGetName(n, out v)) d[n] = v; }
            return d;
        }

        public override string ToString() { return "<module '" + ModuleName + "'>"; }
    }

    public static class Converter
    {
        public static string ConvertToString(object value) { return value == null ? null : Ops.Str(value); }
    }
}

namespace IronPython.Runtime.Calls
{
    public interface ICallerContext
    {
        SystemState SystemState { get; }
        PythonModule Module { get; }
    }

    /// <summary>The frame environments that compiled methods take first. Each smaller one is
    /// usable where a larger one is declared, so one delegate type binds them all.</summary>
    public class FunctionEnvironmentNDictionary : ICallerContext
    {
        readonly PythonModule module;
        public FunctionEnvironmentNDictionary(PythonModule module) { this.module = module; }
        public SystemState SystemState { get { return SystemState.Instance; } }
        public PythonModule Module { get { return module; } }
    }
    public class FunctionEnvironment32Dictionary : FunctionEnvironmentNDictionary { public FunctionEnvironment32Dictionary(PythonModule m) : base(m) { } }
    public class FunctionEnvironment16Dictionary : FunctionEnvironment32Dictionary { public FunctionEnvironment16Dictionary(PythonModule m) : base(m) { } }
    public class FunctionEnvironment8Dictionary : FunctionEnvironment16Dictionary { public FunctionEnvironment8Dictionary(PythonModule m) : base(m) { } }
    public class FunctionEnvironment4Dictionary : FunctionEnvironment8Dictionary { public FunctionEnvironment4Dictionary(PythonModule m) : base(m) { } }

    public delegate object CallTarget0();
    public delegate object CallTarget1(object a1);
    public delegate object CallTarget2(object a1, object a2);
    public delegate object CallTarget3(object a1, object a2, object a3);
    public delegate object CallTarget4(object a1, object a2, object a3, object a4);
    public delegate object CallTarget5(object a1, object a2, object a3, object a4, object a5);
    public delegate object CallTargetN(object[] args);

    // Targets of methods compiled with a frame environment (class bodies bind these).
    public delegate object CallTargetWithContext0(FunctionEnvironment4Dictionary e);
    public delegate object CallTargetWithContext1(FunctionEnvironment4Dictionary e, object a1);
    public delegate object CallTargetWithContext2(FunctionEnvironment4Dictionary e, object a1, object a2);
    public delegate object CallTargetWithContext3(FunctionEnvironment4Dictionary e, object a1, object a2, object a3);
    public delegate object CallTargetWithContext4(FunctionEnvironment4Dictionary e, object a1, object a2, object a3, object a4);
    public delegate object CallTargetWithContext5(FunctionEnvironment4Dictionary e, object a1, object a2, object a3, object a4, object a5);
    public delegate object CallTargetWithContext6(FunctionEnvironment4Dictionary e, object a1, object a2, object a3, object a4, object a5, object a6);
    public delegate object CallTargetWithContext7(FunctionEnvironment4Dictionary e, object a1, object a2, object a3, object a4, object a5, object a6, object a7);
    public delegate object CallTargetWithContext8(FunctionEnvironment4Dictionary e, object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8);
    public delegate object CallTargetWithContext9(FunctionEnvironment4Dictionary e, object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8, object a9);
    public delegate object CallTargetWithContext10(FunctionEnvironment4Dictionary e, object a1, object a2, object a3, object a4, object a5, object a6, object a7, object a8, object a9, object a10);
    public delegate object CallTargetWithContextN(FunctionEnvironment4Dictionary e, object[] args);

    public class FunctionCode
    {
        public int LineNumber; public string Filename;
        public void SetLineNumber(int line) { LineNumber = line; }
        public void SetFilename(string file) { Filename = file; }
    }

    /// <summary>A Python function: argument names, defaults, and a compiled target.</summary>
    public class PythonFunction
    {
        public readonly PythonModule Module;
        public readonly string Name;
        public readonly string[] ArgNames;
        public readonly object[] Defaults;
        readonly Delegate target;
        readonly FunctionEnvironment4Dictionary environment;
        readonly FunctionCode code = new FunctionCode();
        public object Documentation;
        /// <summary>Set for a function defined with *args: the extra positional arguments come as a tuple.</summary>
        public bool HasVarArgs;
        /// <summary>Set for a function defined with **kwargs: the unmatched keyword arguments come as a dict (the last argument).</summary>
        public bool HasKwDict;

        protected PythonFunction(PythonModule module, string name, Delegate target, string[] argNames, object[] defaults)
        {
            Module = module; Name = name; this.target = target; ArgNames = argNames ?? new string[0]; Defaults = defaults ?? new object[0];
            ParameterInfo[] ps = target.Method.GetParameters();
            if (ps.Length > 0 && typeof(ICallerContext).IsAssignableFrom(ps[0].ParameterType)) environment = new FunctionEnvironment4Dictionary(module);
        }

        public object FunctionCode { get { return code; } }
        public string Filename { get { return code.Filename; } }

        /// <summary>Binds positional and keyword arguments to the parameters and runs the target.</summary>
        public object Invoke(object[] args, string[] kwNames)
        {
            int n = ArgNames.Length, nkw = kwNames == null ? 0 : kwNames.Length, npos = args.Length - nkw;
            int fixedCount = (HasVarArgs ? n - 1 : n) - (HasKwDict ? 1 : 0);
            object[] bound = new object[n];
            bool[] set = new bool[n];
            if (npos > fixedCount && !HasVarArgs)
                throw Ops.TypeError("{0}() takes at most {1} arguments ({2} given)", Name, n, npos);
            for (int i = 0; i < Math.Min(npos, fixedCount); i++) { bound[i] = args[i]; set[i] = true; }
            if (HasVarArgs)
            {
                object[] rest = new object[Math.Max(0, npos - fixedCount)];
                Array.Copy(args, fixedCount, rest, 0, rest.Length);
                bound[fixedCount] = new Tuple(rest); set[fixedCount] = true;
            }
            Dict kwDict = HasKwDict ? new Dict() : null;
            if (HasKwDict) { bound[n - 1] = kwDict; set[n - 1] = true; }
            for (int k = 0; k < nkw; k++)
            {
                int idx = Array.IndexOf(ArgNames, kwNames[k]);
                if ((idx < 0 || idx >= fixedCount) && kwDict != null) { kwDict[kwNames[k]] = args[npos + k]; continue; }
                if (idx < 0 || idx >= fixedCount) throw Ops.TypeError("{0}() got an unexpected keyword argument '{1}'", Name, kwNames[k]);
                if (set[idx]) throw Ops.TypeError("{0}() got multiple values for keyword argument '{1}'", Name, kwNames[k]);
                bound[idx] = args[npos + k]; set[idx] = true;
            }
            int firstDefault = fixedCount - Defaults.Length;
            for (int i = 0; i < fixedCount; i++)
            {
                if (set[i]) continue;
                if (i >= firstDefault && i - firstDefault < Defaults.Length) bound[i] = Defaults[i - firstDefault];
                else throw Ops.TypeError("{0}() takes at least {1} arguments ({2} given)", Name, firstDefault, npos);
            }
            return Run(bound);
        }

        object Run(object[] a)
        {
            switch (target)
            {
                case CallTarget0 t: return t();
                case CallTarget1 t: return t(a[0]);
                case CallTarget2 t: return t(a[0], a[1]);
                case CallTarget3 t: return t(a[0], a[1], a[2]);
                case CallTarget4 t: return t(a[0], a[1], a[2], a[3]);
                case CallTarget5 t: return t(a[0], a[1], a[2], a[3], a[4]);
                case CallTargetN t: return t(a);
                case CallTargetWithContext0 t: return t(environment);
                case CallTargetWithContext1 t: return t(environment, a[0]);
                case CallTargetWithContext2 t: return t(environment, a[0], a[1]);
                case CallTargetWithContext3 t: return t(environment, a[0], a[1], a[2]);
                case CallTargetWithContext4 t: return t(environment, a[0], a[1], a[2], a[3]);
                case CallTargetWithContext5 t: return t(environment, a[0], a[1], a[2], a[3], a[4]);
                case CallTargetWithContextN t: return t(environment, a);
            }
            object[] full = a;
            if (environment != null) { full = new object[a.Length + 1]; full[0] = environment; Array.Copy(a, 0, full, 1, a.Length); }
            try { return target.DynamicInvoke(full); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        public override string ToString() { return "<function " + Name + ">"; }
    }

    public class Function0 : PythonFunction
    {
        public Function0(PythonModule m, string name, CallTarget0 t, string[] a, object[] d) : base(m, name, t, a, d) { }
        public Function0(PythonModule m, string name, CallTargetWithContext0 t, string[] a, object[] d) : base(m, name, t, a, d) { }
    }
    public class Function1 : PythonFunction
    {
        public Function1(PythonModule m, string name, CallTarget1 t, string[] a, object[] d) : base(m, name, t, a, d) { }
        public Function1(PythonModule m, string name, CallTargetWithContext1 t, string[] a, object[] d) : base(m, name, t, a, d) { }
    }
    public class Function2 : PythonFunction
    {
        public Function2(PythonModule m, string name, CallTarget2 t, string[] a, object[] d) : base(m, name, t, a, d) { }
        public Function2(PythonModule m, string name, CallTargetWithContext2 t, string[] a, object[] d) : base(m, name, t, a, d) { }
    }
    public class Function3 : PythonFunction
    {
        public Function3(PythonModule m, string name, CallTarget3 t, string[] a, object[] d) : base(m, name, t, a, d) { }
        public Function3(PythonModule m, string name, CallTargetWithContext3 t, string[] a, object[] d) : base(m, name, t, a, d) { }
    }
    public class Function4 : PythonFunction
    {
        public Function4(PythonModule m, string name, CallTarget4 t, string[] a, object[] d) : base(m, name, t, a, d) { }
        public Function4(PythonModule m, string name, CallTargetWithContext4 t, string[] a, object[] d) : base(m, name, t, a, d) { }
    }
    public class Function5 : PythonFunction
    {
        public Function5(PythonModule m, string name, CallTarget5 t, string[] a, object[] d) : base(m, name, t, a, d) { }
        public Function5(PythonModule m, string name, CallTargetWithContext5 t, string[] a, object[] d) : base(m, name, t, a, d) { }
    }
    /// <summary>A function of any other arity, or with *args (the last argument name).</summary>
    public class FunctionN : PythonFunction
    {
        public FunctionN(PythonModule m, string name, Delegate t, string[] a, object[] d) : base(m, name, t, a, d) { }
        public FunctionN(PythonModule m, string name, Delegate t, string[] a, object[] d, bool varArgs) : base(m, name, t, a, d) { HasVarArgs = varArgs; }
        public FunctionN(PythonModule m, string name, Delegate t, string[] a, object[] d, bool varArgs, bool kwDict) : base(m, name, t, a, d) { HasVarArgs = varArgs; HasKwDict = kwDict; }
    }
}
