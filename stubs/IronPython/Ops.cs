// Stand-in for the IronPython 1.x runtime (see README.md): Ops, the operations that compiled
// modules are made of. This part: loading modules, attributes, calls, exceptions, iteration.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IronPython.Compiler;
using IronPython.Runtime.Calls;

namespace IronPython.Runtime.Operations
{
    public static partial class Ops
    {
        // ---------------------------------------------------------------- modules
        public static readonly Dict Modules = new Dict();
        static readonly object importLock = new object();
        static readonly List<Assembly> programAssemblies = new List<Assembly>();

        public static void InitializeModule(CompiledModule module, string moduleName, string[] assemblyNames)
        {
            foreach (string a in assemblyNames ?? new string[0]) LoadAssembly(a);
            lock (programAssemblies) if (!programAssemblies.Contains(module.GetType().Assembly)) programAssemblies.Add(module.GetType().Assembly);
            PythonModule m = PrepareModule(module, moduleName);
            Modules[moduleName] = m;
        }

        public static int ExecuteCompiled(InitializeModule init)
        {
            try { init(); return 0; }
            catch (Exception e)
            {
                Console.Error.WriteLine(FormatException(e));
                return 1;
            }
        }

#pragma warning disable 618
        public static Assembly LoadAssembly(string name)
        {
            try { return Assembly.Load(name); } catch { }
            try { return Assembly.LoadWithPartialName(name); } catch { return null; }
        }
#pragma warning restore 618

        /// <summary>Gives a compiled module its symbols, builtin wrappers, unbound globals and module object.</summary>
        public static PythonModule PrepareModule(CompiledModule module, string name)
        {
            Type t = module.GetType();
            PythonModule pm = new PythonModule(name, module);
            const BindingFlags all = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            foreach (FieldInfo f in t.GetFields(all))
            {
                if (f.IsLiteral) continue;
                if (f.FieldType == typeof(int) && f.Name.StartsWith("symbol_") && !f.IsInitOnly)
                    f.SetValue(null, SymbolTable.StringToId(f.Name.Substring(7)).Id);
                else if (f.FieldType == typeof(BuiltinWrapper) && !f.IsInitOnly)
                {
                    BuiltinWrapper w = (BuiltinWrapper)f.GetValue(null);
                    if (w == null) f.SetValue(null, w = new BuiltinWrapper());
                    w.Name = f.Name.TrimStart('@');
                }
                else if (f.FieldType == typeof(PythonModule) && !f.IsInitOnly) f.SetValue(null, pm);
                else if (f.FieldType == typeof(object) && !f.IsInitOnly && f.GetValue(null) == null)
                    f.SetValue(null, f.Name == "__name__" ? (object)name : Uninitialized.instance);
            }
            return pm;
        }

        static Type FindCompiledModule(string name)
        {
            var asms = new List<Assembly>(programAssemblies);
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies()) if (!asms.Contains(a)) asms.Add(a);
            foreach (Assembly a in asms)
            {
                if (a.IsDynamic || a.FullName.StartsWith("System") || a.FullName.StartsWith("mscorlib") || a.FullName.StartsWith("xunit")) continue;
                foreach (PythonModuleAttribute attr in a.GetCustomAttributes(typeof(PythonModuleAttribute), false))
                    if (attr.Name == name) return attr.Type;
                Type[] ts;
                try { ts = a.GetTypes(); } catch (ReflectionTypeLoadException e) { ts = e.Types.Where(x => x != null).ToArray(); }
                foreach (Type x in ts)
                    if (x.Name == name && !x.IsNested && typeof(CompiledModule).IsAssignableFrom(x) && x != typeof(CompiledModule)) return x;
            }
            return null;
        }

        /// <summary>import name: a module already loaded, a standard module, a compiled module, or a .NET namespace.</summary>
        public static object ImportModule(string name)
        {
            lock (importLock)
            {
                object m;
                if (Modules.TryGetValue(name, out m)) return m;
                PythonModule std = StandardModules.Create(name);
                if (std != null) { Modules[name] = std; return std; }
                Type t = FindCompiledModule(name);
                if (t != null)
                {
                    CompiledModule cm = (CompiledModule)Activator.CreateInstance(t);
                    PythonModule pm = PrepareModule(cm, name);
                    Modules[name] = pm;
                    try { cm.Initialize(); }
                    catch { Modules.Remove(name); throw; }
                    return pm;
                }
                if (ClrNamespace.Exists(name)) return new ClrNamespace(name);
                throw new PythonException(MakeException("ImportError", "No module named " + name));
            }
        }

        public static object Import(PythonModule context, string name)
        {
            object m = ImportModule(name);
            int dot = name.IndexOf('.');
            if (dot > 0 && m is ClrNamespace) return new ClrNamespace(name.Substring(0, dot));
            return m;
        }
        public static object Import(ICallerContext context, string name) { return Import(context.Module, name); }

        public static object ImportAs(PythonModule context, string name, string asName) { return ImportModule(name); }

        public static object ImportFromAs(PythonModule context, string name, string[] names, string[] asNames)
        {
            object m = ImportModule(name);
            for (int i = 0; i < names.Length; i++)
            {
                string target = asNames != null && i < asNames.Length && asNames[i] != null ? asNames[i] : names[i];
                context.SetName(target, ImportOneFrom(context, m, names[i]));
            }
            return m;
        }

        public static object ImportOneFrom(ICallerContext context, object from, string name)
        {
            object v;
            if (TryGetAttr(from, name, out v)) return v;
            if (from is PythonModule)
            {
                try { return ImportModule(((PythonModule)from).ModuleName + "." + name); } catch (PythonException) { }
            }
            throw new PythonException(MakeException("ImportError", "cannot import name " + name));
        }

        /// <summary>from name import *: binds the module's public names (or those of __all__) in the importer.</summary>
        public static void ImportStar(ICallerContext context, string name)
        {
            object m = ImportModule(name);
            PythonModule target = context.Module;
            HashSet<string> allowed = null;
            object all;
            if (m is PythonModule && ((PythonModule)m).TryGetName("__all__", out all) && all != null)
                allowed = new HashSet<string>(Iterate(all).Select(x => (string)x));
            PythonModule source = m as PythonModule;
            // a module gives all its public names; a .NET namespace each name the importer holds
            foreach (string n in (source != null ? source.CandidateNames() : target.CandidateNames()).ToList())
            {
                if (allowed != null ? !allowed.Contains(n) : n.StartsWith("_")) continue;
                object v;
                bool found = source != null ? source.TryGetName(n, out v) : ((ClrNamespace)m).TryGetMember(n, out v);
                if (found && !target.SetExisting(n, v) && source != null) target.SetName(n, v);
            }
        }

        // ---------------------------------------------------------------- names
        public static object CheckInitializedOrBuiltin(object value, ICallerContext context, string name)
        {
            if (value != Uninitialized.instance) return value;
            object b;
            if (Builtins.TryGet(name, out b)) return b;
            throw new PythonException(MakeException("NameError", "name '" + name + "' is not defined"));
        }
        public static object CheckInitializedOrBuiltin(object value, object context, string name)
        {
            return CheckInitializedOrBuiltin(value, (ICallerContext)context, name);
        }

        public static object ThrowUnboundLocalError(string name)
        {
            throw new PythonException(MakeException("UnboundLocalError", "local variable '" + name + "' referenced before assignment"));
        }

        // ---------------------------------------------------------------- attributes
        public static object GetAttr(ICallerContext context, object o, SymbolId name) { return GetAttrString(o, SymbolTable.IdToString(name)); }
        public static object GetAttr(object context, object o, SymbolId name) { return GetAttrString(o, SymbolTable.IdToString(name)); }

        public static object GetAttrString(object o, string name)
        {
            object v;
            if (TryGetAttr(o, name, out v)) return v;
            string what = o is PythonModule ? "'module' object" : o is PythonClass ? "class " + ((PythonClass)o).Name : "'" + TypeName(o) + "' object";
            throw new PythonException(MakeException("AttributeError", what + " has no attribute '" + name + "'"));
        }

        public static bool TryGetAttr(object o, string name, out object value)
        {
            switch (o)
            {
                case PythonModule m:
                    return m.TryGetName(name, out value);
                case PythonInstance inst:
                    return TryGetInstanceAttr(o, inst, name, out value);
                case PythonClass cls:
                    return TryGetClassAttr(cls, name, out value);
                case ClrNamespace ns:
                    return ns.TryGetMember(name, out value);
                case SuperObject sup:
                    return TryGetSuperAttr(sup, name, out value);
            }
            if (name == "__class__") { value = TypeOf(o); return true; }
            if (o is BoundMethod && (name == "im_self" || name == "im_func")) { value = name == "im_self" ? ((BoundMethod)o).Self : ((BoundMethod)o).Function; return true; }
            if (o is PythonFunction)
            {
                PythonFunction f = (PythonFunction)o;
                if (name == "__name__" || name == "func_name") { value = f.Name; return true; }
                if (name == "__doc__") { value = f.Documentation; return true; }
                if (name == "__module__") { value = f.Module == null ? null : f.Module.ModuleName; return true; }
            }
            if (o is BuiltinFunction && name == "__name__") { value = ((BuiltinFunction)o).Name; return true; }
            if (o is BuiltinType)
            {
                BuiltinType bt = (BuiltinType)o;
                if (name == "__name__") { value = bt.Name; return true; }
                value = new BuiltinFunction(bt.Name + "." + name, (a, k) => Call(GetAttrString(a[0], name), a.Skip(1).ToArray(), k));
                return true;
            }
            if (o is ReflectedType && name == "__name__") { value = ((ReflectedType)o).Type.Name; return true; }
            PythonInstance data = ClrInstances.Get(o);
            if (data != null && TryGetInstanceAttr(o, data, name, out value)) return true;
            if (BuiltinMembers.TryGet(o, name, out value)) return true;
            return Interop.TryGetMember(o, name, out value);
        }

        static bool TryGetInstanceAttr(object self, PythonInstance inst, string name, out object value)
        {
            if (name == "__dict__") { value = inst.Dict; return true; }
            if (name == "__class__") { value = inst.Class; return true; }
            if (inst.Dict.TryGetValue(name, out value)) return true;
            if (inst.Class.TryLookup(name, out value)) { value = BindToInstance(value, self); return true; }
            if (name == "__init__" || name == "__setattr__") { value = new BoundMethod(self, ObjectMethod(name)); return true; }
            if (!(self is PythonInstance)) return false;
            object getattr;
            if (inst.Class.TryLookup("__getattr__", out getattr))
            {
                try { value = Call(BindToInstance(getattr, self), name); return true; }
                catch (PythonException e) when (IsInstance(e.Value, Builtins.Get("AttributeError"))) { }
            }
            value = null; return false;
        }

        internal static object BindToInstance(object value, object self)
        {
            if (value is PythonFunction || value is BuiltinFunction) return new BoundMethod(self, value);
            if (value is StaticMethod) return ((StaticMethod)value).Function;
            return value;
        }

        static bool TryGetClassAttr(PythonClass cls, string name, out object value)
        {
            switch (name)
            {
                case "__dict__": value = cls.Dict; return true;
                case "__bases__": value = cls.Bases; return true;
                case "__name__": value = cls.Name; return true;
            }
            if (cls.TryLookup(name, out value)) { if (value is StaticMethod) value = ((StaticMethod)value).Function; return true; }
            if (name == "__init__" || name == "__setattr__" || name == "__str__" || name == "__repr__") { value = ObjectMethod(name); return true; }
            if (cls.ClrBase != null) return Interop.TryGetStatic(cls.ClrBase, name, out value);
            return false;
        }

        static bool TryGetSuperAttr(SuperObject sup, string name, out object value)
        {
            PythonClass start = sup.Type as PythonClass;
            object selfClass = TypeOf(sup.Self);
            if (selfClass is PythonClass && start != null)
            {
                List<PythonClass> mro = ((PythonClass)selfClass).Mro();
                int i = mro.IndexOf(start);
                for (int j = i + 1; j < mro.Count && i >= 0; j++)
                    if (mro[j].Dict.TryGetValue(name, out value)) { value = BindToInstance(value, sup.Self); return true; }
                Type clr = ((PythonClass)selfClass).ClrBase;
                if (clr != null) return Interop.TryGetMember(sup.Self, name, out value, clr);
            }
            if (name == "__init__") { value = new BoundMethod(sup.Self, ObjectMethod(name)); return true; }
            value = null; return false;
        }

        static readonly Dictionary<string, BuiltinFunction> objectMethods = new Dictionary<string, BuiltinFunction>();
        /// <summary>object.__init__ and friends, found when no class in the chain defines them.</summary>
        static BuiltinFunction ObjectMethod(string name)
        {
            lock (objectMethods)
            {
                BuiltinFunction f;
                if (objectMethods.TryGetValue(name, out f)) return f;
                switch (name)
                {
                    case "__init__": f = new BuiltinFunction(name, (a, k) => null); break;
                    case "__setattr__": f = new BuiltinFunction(name, a => { SetAttrDirect(a[0], (string)a[1], a[2]); return null; }); break;
                    case "__str__": f = new BuiltinFunction(name, a => DefaultRepr(a[0])); break;
                    default: f = new BuiltinFunction(name, a => DefaultRepr(a[0])); break;
                }
                return objectMethods[name] = f;
            }
        }

        public static void SetAttr(ICallerContext context, object o, SymbolId name, object value) { SetAttrString(o, SymbolTable.IdToString(name), value); }
        public static void SetAttrStackHelper(object value, object o, SymbolId name, ICallerContext context) { SetAttrString(o, SymbolTable.IdToString(name), value); }

        public static void SetAttrString(object o, string name, object value)
        {
            PythonInstance inst = o as PythonInstance ?? ClrInstances.Get(o);
            if (inst != null)
            {
                object setattr;
                if (inst.Class.TryLookup("__setattr__", out setattr)) { Call(BindToInstance(setattr, o), name, value); return; }
            }
            SetAttrDirect(o, name, value);
        }

        static void SetAttrDirect(object o, string name, object value)
        {
            switch (o)
            {
                case PythonInstance inst: inst.Dict[name] = value; return;
                case PythonModule m: m.SetName(name, value); return;
                case PythonClass cls: cls.Dict[name] = value; return;
                case PythonFunction f when name == "__doc__": f.Documentation = value; return;
            }
            PythonInstance data = ClrInstances.Get(o);
            if (Interop.TrySetMember(o, name, value)) return;
            if (data != null) { data.Dict[name] = value; return; }
            throw new PythonException(MakeException("AttributeError", "'" + TypeName(o) + "' object has no attribute '" + name + "'"));
        }

        // ---------------------------------------------------------------- calls
        public static object CallWithContext(ICallerContext context, object func, params object[] args) { return Call(func, args ?? new object[] { null }, null); }
        public static object CallWithContext(object context, object func, params object[] args) { return Call(func, args ?? new object[] { null }, null); }
        public static object Call(ICallerContext context, object func, object[] args, string[] kwNames) { return Call(func, args, kwNames); }
        public static object Call(object func, params object[] args) { return Call(func, args, null); }

        public static object CallWithArgsTupleAndContext(ICallerContext context, object func, object[] args, object starArgs)
        {
            var all = new List<object>(args); all.AddRange(Iterate(starArgs));
            return Call(func, all.ToArray(), null);
        }

        public static object CallWithArgsTupleAndKeywordDictAndContext(ICallerContext context, object func, object[] args, string[] kwNames, object starArgs, object kwDict)
        {
            kwNames = kwNames ?? new string[0];
            var pos = new List<object>(args.Take(args.Length - kwNames.Length));
            if (starArgs != null) pos.AddRange(Iterate(starArgs));
            var kwv = new List<object>(args.Skip(args.Length - kwNames.Length));
            var kwn = new List<string>(kwNames);
            if (kwDict != null) foreach (var p in PairsOf(kwDict)) { kwn.Add((string)p.Key); kwv.Add(p.Value); }
            pos.AddRange(kwv);
            return Call(func, pos.ToArray(), kwn.ToArray());
        }

        public static object Call(object func, object[] args, string[] kwNames)
        {
            switch (func)
            {
                case PythonFunction f: return f.Invoke(args, kwNames);
                case BoundMethod bm:
                    {
                        object[] full = new object[args.Length + 1];
                        full[0] = bm.Self; Array.Copy(args, 0, full, 1, args.Length);
                        return Call(bm.Function, full, kwNames);
                    }
                case BuiltinFunction bf: return bf.Target(args, kwNames);
                case PythonClass cls: return Instantiate(cls, args, kwNames);
                case BuiltinType bt: return bt.Construct(args, kwNames);
                case StaticMethod sm: return Call(sm.Function, args, kwNames);
                case ReflectedType rt: return Interop.Construct(rt.Type, args, kwNames);
                case ReflectedMethod rm: return Interop.Invoke(rm, args, kwNames);
                case PythonInstance inst:
                    {
                        object call;
                        if (inst.Class.TryLookup("__call__", out call)) return Call(BindToInstance(call, inst), args, kwNames);
                        break;
                    }
                case Delegate d: return Interop.InvokeDelegate(d, args);
                case null: throw TypeError("'NoneType' object is not callable");
            }
            throw TypeError("'{0}' object is not callable", TypeName(func));
        }

        static object Instantiate(PythonClass cls, object[] args, string[] kwNames)
        {
            PythonInstance data = new PythonInstance(cls);
            object self = data;
            if (cls.ClrBase != null)
            {
                self = Interop.CreateDerived(cls.ClrBase);
                ClrInstances.Attach(self, data);
            }
            object init;
            if (cls.TryLookup("__init__", out init)) Call(BindToInstance(init, self), args, kwNames);
            else if (args.Length > 0 && cls.ClrBase == null) throw TypeError("this constructor takes no arguments");
            return self;
        }

        public static bool IsCallable(object o)
        {
            if (o is PythonInstance) { object c; return ((PythonInstance)o).Class.TryLookup("__call__", out c); }
            return o is PythonFunction || o is BoundMethod || o is BuiltinFunction || o is PythonClass || o is BuiltinType || o is StaticMethod
                || o is ReflectedType || o is ReflectedMethod || o is Delegate;
        }

        // ---------------------------------------------------------------- classes
        public static object MakeClass(ICallerContext context, string moduleName, string className, Tuple bases, object classDict)
        {
            return new PythonClass(moduleName, className, bases, classDict as Dict ?? new Dict());
        }
        public static object MakeClass(object context, string moduleName, string className, Tuple bases, object classDict)
        {
            return MakeClass((ICallerContext)context, moduleName, className, bases, classDict);
        }

        public static object TypeOf(object o)
        {
            if (o is PythonInstance) return ((PythonInstance)o).Class;
            PythonInstance data = ClrInstances.Get(o);
            if (data != null) return data.Class;
            BuiltinType bt = Builtins.TypeFor(o);
            if (bt != null) return bt;
            return ReflectedType.Get(o.GetType());
        }

        public static string TypeName(object o)
        {
            object t = TypeOf(o);
            return t is PythonClass ? ((PythonClass)t).Name : t is BuiltinType ? ((BuiltinType)t).Name : ((ReflectedType)t).Type.Name;
        }

        public static bool IsInstance(object o, object cls)
        {
            if (cls is Tuple) { foreach (object c in ((Tuple)cls).Items) if (IsInstance(o, c)) return true; return false; }
            object t = TypeOf(o);
            if (cls is PythonClass) return t is PythonClass && ((PythonClass)t).IsSubclassOf(cls);
            if (cls is BuiltinType) return ((BuiltinType)cls).IsInstance(o);
            if (cls is ReflectedType) return o != null && ((ReflectedType)cls).Type.IsInstanceOfType(o);
            return false;
        }

        public static bool IsSubclass(object c, object cls)
        {
            if (cls is Tuple) { foreach (object x in ((Tuple)cls).Items) if (IsSubclass(c, x)) return true; return false; }
            if (c is PythonClass) return ((PythonClass)c).IsSubclassOf(cls);
            if (c is ReflectedType && cls is ReflectedType) return ((ReflectedType)cls).Type.IsAssignableFrom(((ReflectedType)c).Type);
            return ReferenceEquals(c, cls) || (cls is BuiltinType && ((BuiltinType)cls).Name == "object");
        }

        // ---------------------------------------------------------------- exceptions
        /// <summary>An instance of the builtin exception class of that name.</summary>
        public static object MakeException(string className, params object[] args)
        {
            return Call(Builtins.Get(className), args);
        }

        public static Exception TypeError(string format, params object[] args) { return new PythonException(MakeException("TypeError", string.Format(format, args))); }
        public static Exception ValueError(string message) { return new PythonException(MakeException("ValueError", message)); }
        public static Exception IndexError(string message) { return new PythonException(MakeException("IndexError", message)); }
        public static Exception KeyError(object key) { return new PythonException(MakeException("KeyError", key)); }
        public static Exception ValueErrorForUnpackMismatch(int expected, int actual)
        {
            return ValueError(actual > expected ? "too many values to unpack" : "need more than " + actual + " values to unpack");
        }
        public static Exception AssertionError(string message)
        {
            return new PythonException(message == null ? MakeException("AssertionError") : MakeException("AssertionError", message));
        }

        public static void Raise(object value, object arg, object traceback)
        {
            if (value is PythonClass) value = Call(value, arg == null ? new object[0] : arg is Tuple ? ((Tuple)arg).Items : new object[] { arg });
            else if (value is ReflectedType) value = Call(value, arg == null ? new object[0] : new object[] { arg });
            if (value is Exception) throw (Exception)value;
            throw new PythonException(value);
        }

        [ThreadStatic] static List<string> traceback;

        public static object ExtractException(Exception e, ICallerContext context)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            if (e is PythonException) return ((PythonException)e).Value;
            object value = MakeException(ExceptionClassFor(e), e.Message);
            SetAttrString(value, "clsException", e);
            return value;
        }
        public static object ExtractException(Exception e, object context) { return ExtractException(e, (ICallerContext)context); }

        static string ExceptionClassFor(Exception e)
        {
            switch (e)
            {
                case KeyNotFoundException _: return "KeyError";
                case IndexOutOfRangeException _: case ArgumentOutOfRangeException _: return "IndexError";
                case System.IO.IOException _: case UnauthorizedAccessException _: return "IOError";
                case DivideByZeroException _: return "ZeroDivisionError";
                case FormatException _: return "ValueError";
                case InvalidCastException _: case ArgumentException _: return "TypeError";
                case OverflowException _: return "OverflowError";
                case System.Net.Sockets.SocketException _: return "IOError";
                case System.Threading.ThreadAbortException _: return "SystemExit";
                case NotImplementedException _: return "NotImplementedError";
            }
            return "SystemError";
        }

        /// <summary>The exception if it is an instance of the class (or of one in a tuple), else null.</summary>
        public static object CheckException(object exception, object cls)
        {
            if (cls is Tuple) { foreach (object c in ((Tuple)cls).Items) if (CheckException(exception, c) != null) return exception; return null; }
            if (cls is ReflectedType)
            {
                Type t = ((ReflectedType)cls).Type;
                object clr = null;
                if (exception is PythonInstance) ((PythonInstance)exception).Dict.TryGetValue("clsException", out clr);
                if (t.IsInstanceOfType(clr ?? new PythonException(exception)) || t.IsInstanceOfType(exception)) return exception;
                return null;
            }
            if (ReferenceEquals(exception, cls)) return exception;
            if (exception is string) return null;
            return IsInstance(exception, cls) ? exception : null;
        }

        public static void ClearException(ICallerContext context) { traceback = null; }
        public static void ClearException(object context) { traceback = null; }

        public static void UpdateTraceBack(ICallerContext context, string filename, int line, string funcName, ref bool updated)
        {
            if (updated) return;
            updated = true;
            if (traceback == null) traceback = new List<string>();
            if (traceback.Count < 200) traceback.Add("  File \"" + filename + "\", line " + line + ", in " + funcName);
        }
        public static void UpdateTraceBack(object context, string filename, int line, string funcName, ref bool updated)
        {
            UpdateTraceBack((ICallerContext)context, filename, line, funcName, ref updated);
        }

        public static string FormatException(Exception e)
        {
            var sb = new System.Text.StringBuilder("Traceback (most recent call last):\n");
            if (traceback != null) for (int i = traceback.Count - 1; i >= 0; i--) sb.Append(traceback[i]).Append('\n');
            object v = e is PythonException ? ((PythonException)e).Value : null;
            sb.Append(v is PythonInstance ? ((PythonInstance)v).Class.Name + ": " + Str(v) : e.ToString());
            return sb.ToString();
        }

        // ---------------------------------------------------------------- iteration
        public static IEnumerator GetEnumeratorForIteration(object o) { return GetIterator(o); }
        public static IEnumerator GetEnumeratorForUnpack(object o) { return GetIterator(o); }

        public static int GetEnumeratorValues(IEnumerator e, ref object[] values)
        {
            int n = 0;
            while (e.MoveNext())
            {
                if (n < values.Length) values[n] = e.Current;
                n++;
                if (n > values.Length) break;
            }
            return n;
        }
        public static int GetEnumeratorValues(object e, ref object[] values) { IEnumerator en = e as IEnumerator ?? GetIterator(e); return GetEnumeratorValues(en, ref values); }

        public static IEnumerator GetIterator(object o)
        {
            switch (o)
            {
                case string s: return s.Select(c => (object)c.ToString()).GetEnumerator();
                case Dict d: return d.KeyList().GetEnumerator();
                case List l: return ((IEnumerable)l.ToArray()).GetEnumerator();
                case Tuple t: return t.Items.GetEnumerator();
                case PythonInstance inst:
                    {
                        object it;
                        if (inst.Class.TryLookup("__iter__", out it)) return GetIterator(Call(BindToInstance(it, inst)));
                        object next;
                        if (inst.Class.TryLookup("next", out next)) return PythonNext(inst);
                        if (inst.Class.TryLookup("__getitem__", out it)) return SequenceByIndex(inst);
                        break;
                    }
                case IEnumerator en: return en;
                case IEnumerable e: return e.GetEnumerator();
            }
            throw TypeError("iteration over non-sequence of type {0}", o == null ? "NoneType" : TypeName(o));
        }

        static IEnumerator PythonNext(object inst)
        {
            object next = GetAttrString(inst, "next");
            while (true)
            {
                object v;
                try { v = Call(next); }
                catch (PythonException e) when (IsInstance(e.Value, Builtins.Get("StopIteration"))) { yield break; }
                yield return v;
            }
        }

        static IEnumerator SequenceByIndex(object inst)
        {
            for (int i = 0; ; i++)
            {
                object v;
                try { v = GetIndex(inst, i); }
                catch (PythonException e) when (IsInstance(e.Value, Builtins.Get("IndexError"))) { yield break; }
                yield return v;
            }
        }

        public static IEnumerable<object> Iterate(object o)
        {
            IEnumerator e = GetIterator(o);
            while (e.MoveNext()) yield return e.Current;
        }

        public static IEnumerable<KeyValuePair<object, object>> PairsOf(object o)
        {
            if (o is Dict) return ((Dict)o).Pairs();
            if (o is PythonInstance)
                return Iterate(Call(GetAttrString(o, "keys"))).Select(k => new KeyValuePair<object, object>(k, GetIndex(o, k))).ToList();
            return Iterate(o).Select(p => { object[] kv = Iterate(p).ToArray(); return new KeyValuePair<object, object>(kv[0], kv[1]); }).ToList();
        }

        // ---------------------------------------------------------------- output
        public static void Print(SystemState state, object value)
        {
            lock (state) { Console.Out.WriteLine(Str(value)); state.softspace = false; }
        }
        public static void PrintComma(SystemState state, object value)
        {
            lock (state) { Console.Out.Write(Str(value) + " "); state.softspace = true; }
        }
    }
}
