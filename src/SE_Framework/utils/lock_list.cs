/*
 * Defines a Python module, hosted in the IronPython runtime, whose class lockList pairs a Python
 * list with a threading RLock so that list operations run while that lock is held. Initialize must
 * run before anything else: it sets the module docstring, imports RLock from threading and builds
 * the class from the dictionary made by lockListClassDict, which binds Python method names to the
 * static methods below. Each instance keeps its state in two attributes set by __init__, the
 * wrapped list and its lock, and the other methods reach the list and lock through those
 * attributes on self. TryGetExtraValue, TrySetExtraValue and GetExtraKeys let the runtime read and
 * write the module-level names held in the static fields by symbol id.
 */
namespace SE.Framework.utils
{
    using IronPython.Runtime.Calls;
    
    /// <summary>
    /// Locking and thread safe list
    /// </summary>
    [IronPython.Runtime.PythonType(typeof(IronPython.Runtime.Dict))]
    public partial class lock_list : IronPython.Compiler.CompiledModule {
        
        /// <summary>
        /// Module object passed to every import, class-creation and function-creation call in this
        /// class; the attribute keeps it out of the Python-visible namespace.
        /// </summary>
        [IronPython.Runtime.PythonHiddenField()]
        public static IronPython.Runtime.PythonModule @myModule__py;
        
        /// <summary>
        /// Locking and thread safe list
        /// </summary>
        public static IronPython.Runtime.BuiltinWrapper @__doc__;
        
        /// <summary>
        /// Module name, used as the class's __module__ entry and cast to string for MakeClass, so
        /// it must hold a string before Initialize runs.
        /// </summary>
        public static object @__name__;
        
        /// <summary>
        /// Holds the RLock callable once Initialize has imported it; __init__ calls it to give
        /// every new instance its own lock object.
        /// </summary>
        public static object @RLock;
        
        /// <summary>
        /// The lockList class object; stays null until Initialize has built it, so no instance can
        /// be created before that.
        /// </summary>
        public static object @lockList;
        
        /// <summary>
        /// Wrapper for the name type, read through CurrentValue at call time by __init__ to compare
        /// the argument's type with list.
        /// </summary>
        public static IronPython.Runtime.BuiltinWrapper @type;
        
        /// <summary>
        /// Wrapper for the name list; __init__ compares against it and __iter__ and __reversed__
        /// look attributes up on it, each reading CurrentValue when called.
        /// </summary>
        public static IronPython.Runtime.BuiltinWrapper @list;
        
        /// <summary>
        /// Wrapper for the name len, read by __len__ when called.
        /// </summary>
        public static IronPython.Runtime.BuiltinWrapper @len;
        
        /// <summary>
        /// Module-level name that the shown code only reads and writes through TryGetExtraValue and
        /// TrySetExtraValue.
        /// </summary>
        public static object @value;
        
        /// <summary>
        /// This field and the symbol_ fields below hold interned name ids; each is wrapped in a
        /// SymbolId to look up or set an attribute or to match a name in the extra-value methods.
        /// </summary>
        private static int symbol_remove;
        
        private static int symbol_pop;
        
        private static int symbol_acquire;
        
        private static int symbol_release;
        
        private static int symbol_list;
        
        private static int symbol_rlock;
        
        /// <summary>
        /// Default for acquire's block parameter; the value 1 is true, so acquire() with no
        /// argument waits until the lock is free.
        /// </summary>
        internal readonly static object gvb = 1;
        
        private static int symbol_RLock;
        
        private static int symbol_lockList;
        
        private static int symbol_type;
        
        private static int symbol_len;
        
        private static int symbol_value;
        
        /// <summary>
        /// Array returned unchanged by GetExtraKeys each time it is called.
        /// </summary>
        public static IronPython.Runtime.SymbolId[] @ExtraKeysCache;
        
        public lock_list() {
        }
        
        /// <summary>
        /// Runs the module body in order: docstring, the RLock import, then the class build. The
        /// class dictionary does not touch RLock itself, but __init__ does, so instances made
        /// before this runs would fail.
        /// </summary>
        public override void @Initialize() {
            object val_0;
            // The docstring is stored with its surrounding newlines, then published through the
            // __doc__ wrapper.
            val_0 = "\nLocking and thread safe list\n";
            lock_list.@__doc__.CurrentValue = val_0;
            // Imports RLock from threading; the second array has one slot left null, so the name
            // is bound without an alias.
            val_0 = IronPython.Runtime.Operations.Ops.ImportFromAs(@myModule__py, "threading", new string[] {
                        "RLock"}, new string[1]);
            // Pulls the RLock attribute out of the imported module into the static field that
            // __init__ calls.
            global::SE.Framework.utils.lock_list.@RLock = IronPython.Runtime.Operations.Ops.ImportOneFrom(@myModule__py, val_0, "RLock");
            // Creates the class with an empty tuple of bases; lockListClassDict ignores its two
            // arguments, so null is passed for both.
            global::SE.Framework.utils.lock_list.@lockList = IronPython.Runtime.Operations.Ops.MakeClass(@myModule__py, ((string)(lock_list.@__name__)), "lockList", IronPython.Runtime.Operations.Ops.MakeTuple(new object[0]), global::SE.Framework.utils.lock_list.lockListClassDict(null, null));
        }
        
        /// <summary>
        /// Builds the class namespace: each entry wraps one static method with its Python parameter
        /// names and defaults, so the runtime can call it as a bound method.
        /// </summary>
        private static IronPython.Runtime.Dict lockListClassDict(object context, object locals) {
            // Initial capacity 16 matches the entries added below: __module__ plus fifteen
            // methods.
            IronPython.Runtime.Dict classDict = IronPython.Runtime.Operations.Ops.MakeDict(16);
            classDict[(object)"__module__"] = lock_list.@__name__;
            // The default array holds one null, so lockList() with no argument runs __init__ with
            // init set to None, which takes the empty-list branch.
            classDict[(object)"__init__"] = new Function2(@myModule__py, "__init__", new CallTargetWithContext2(lockList_init), new string[] { "self", "init" }, new object[] { null });
            classDict[(object)"__len__"] = new Function1(@myModule__py, "__len__", new CallTargetWithContext1(lockList_len), new string[] { "self" }, new object[0]);
            classDict[(object)"__getitem__"] = new Function2(@myModule__py, "__getitem__", new CallTargetWithContext2(lockList_getitem), new string[] { "self", "key" }, new object[0]);
            classDict[(object)"__setitem__"] = new Function3(@myModule__py, "__setitem__", new CallTargetWithContext3(lockList_setitem), new string[] { "self", "key", "value" }, new object[0]);
            classDict[(object)"__delitem__"] = new Function2(@myModule__py, "__delitem__", new CallTargetWithContext2(lockList_delitem), new string[] { "self", "key" }, new object[0]);
            classDict[(object)"__contains__"] = new Function2(@myModule__py, "__contains__", new CallTargetWithContext2(lockList_contains), new string[] { "self", "item" }, new object[0]);
            classDict[(object)"remove"] = new Function2(@myModule__py, "remove", new CallTargetWithContext2(remove), new string[] { "self", "l" }, new object[0]);
            // pop takes everything after self as one argument collection and hands it on unchanged
            // to the inner list's pop, so both pop() and pop(i) reach it.
            classDict[(object)"pop"] = new FunctionN(@myModule__py, "pop", new CallTargetWithContextN(pop), new string[] { "self", "args" }, new object[0], true);
            classDict[(object)"append"] = new Function2(@myModule__py, "append", new CallTargetWithContext2(append), new string[] { "self", "l" }, new object[0]);
            classDict[(object)"__iter__"] = new Function1(@myModule__py, "__iter__", new CallTargetWithContext1(lockList_iter), new string[] { "self" }, new object[0]);
            classDict[(object)"__reversed__"] = new Function1(@myModule__py, "__reversed__", new CallTargetWithContext1(lockList_reversed), new string[] { "self" }, new object[0]);
            classDict[(object)"__add__"] = new Function2(@myModule__py, "__add__", new CallTargetWithContext2(lockList_add), new string[] { "self", "other" }, new object[0]);
            classDict[(object)"__radd__"] = new Function2(@myModule__py, "__radd__", new CallTargetWithContext2(lockList_radd), new string[] { "self", "other" }, new object[0]);
            // The default array holds gvb, so acquire() with no argument blocks.
            classDict[(object)"acquire"] = new Function2(@myModule__py, "acquire", new CallTargetWithContext2(acquire), new string[] { "self", "block" }, new object[] { gvb });
            classDict[(object)"release"] = new Function1(@myModule__py, "release", new CallTargetWithContext1(release), new string[] { "self" }, new object[0]);
            return classDict;
        }
        
        /// <summary>
        /// Initialize list, self.list is sharable by other lockList instance.
        /// init: list or lockList
        /// </summary>
        public static object @lockList_init(FunctionEnvironment32Dictionary funcEnv, object @self, object @init) {
            // return_statement becomes true only after the body finishes, so the finally block
            // below can tell normal completion from an exception.
            bool return_statement = false;
            bool funcException = default(bool);
            int lineNumber = default(int);
            object return_val;
            try {
                funcException = false;
                // lineNumber records which statement is running so that the traceback entry added
                // on failure points at it.
                lineNumber = 14;
                // Branches on whether type(init) equals list exactly. For example, init=[1,2]
                // stores that list; init=None, a tuple, a lockList instance or a list subclass all
                // fail the test and leave self.list as a new empty list.
                if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.Not(IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::SE.Framework.utils.lock_list.@type.CurrentValue, funcEnv, "type"), @init), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::SE.Framework.utils.lock_list.@list.CurrentValue, funcEnv, "list"))))) {
                    lineNumber = 15;
                    // Builds a fresh empty list to become self.list.
                    IronPython.Runtime.List tmp_new_3 = IronPython.Runtime.Operations.Ops.MakeList(new object[0]);
                    // Guards against self still being the unbound marker before the attribute is
                    // set; the same check repeats before each later assignment.
                    if (@self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
                    IronPython.Runtime.Operations.Ops.SetAttrStackHelper(tmp_new_3, @self, new IronPython.Runtime.SymbolId(symbol_list), funcEnv);
                } else {
                    lineNumber = 17;
                    if (@self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
                    // Stores the passed list object as self.list, so two instances built from the
                    // same list see each other's changes.
                    IronPython.Runtime.Operations.Ops.SetAttrStackHelper(@init, @self, new IronPython.Runtime.SymbolId(symbol_list), funcEnv);
                }
                lineNumber = 18;
                // Calls RLock with no arguments to create a lock, stored as self.rlock. Every
                // instance gets its own lock, including one whose list came from init.
                object new_rlock = IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::SE.Framework.utils.lock_list.@RLock, funcEnv, "RLock"));
                if (@self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(new_rlock, @self, new IronPython.Runtime.SymbolId(symbol_rlock), funcEnv);
                // __init__ returns None, as Python requires of a constructor.
                return_val = null;
                return_statement = true;
            } finally {
                // Reached with return_statement still false only when the body raised;
                // UpdateTraceBack then adds this function's frame to the traceback before the
                // exception propagates.
                if ((return_statement == false)) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(funcEnv, "SE Framework\\utils\\lock_list.py", lineNumber, "__init__", ref funcException);
                }
            }
            return return_val;
        }
        
        /// <summary>
        /// Return the number of items in list
        /// </summary>
        public static object @lockList_len(FunctionEnvironment32Dictionary funcEnv, object @self) {
            bool return_statement = false;
            bool funcException = default(bool);
            int lineNumber = default(int);
            object return_val;
            try {
                funcException = false;
                lineNumber = 20;
                // Returns len(self.list) without taking the lock, so the count is read while other
                // threads may be changing the list.
                return_val = IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::SE.Framework.utils.lock_list.@len.CurrentValue, funcEnv, "len"), IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_list)));
                return_statement = true;
            } finally {
                if ((return_statement == false)) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(funcEnv, "SE Framework\\utils\\lock_list.py", lineNumber, "__len__", ref funcException);
                }
            }
            return return_val;
        }
        
        public static object @lockList_getitem(FunctionEnvironment32Dictionary funcEnv, object @self, object @key) {
            bool return_statement = false;
            object val_5;
            bool funcException = default(bool);
            int lineNumber = default(int);
            object return_val;
            try {
                funcException = false;
                lineNumber = 22;
                // Takes the lock before entering the try, so if acquire itself raises, the finally
                // below does not run and no release is attempted.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
                try {
                    lineNumber = 23;
                    // Indexes the wrapped list with key exactly as given. An integer returns one
                    // element, a slice returns a new list, and an out-of-range index raises before
                    // the value is stored.
                    val_5 = IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_list)), @key);
                    lineNumber = 24;
                } finally {
                    // Releases by calling the instance's own release method, which releases
                    // self.rlock. Because it sits in finally, the lock is freed even when the
                    // index lookup raised.
                    IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_release)));
                }
                lineNumber = 25;
                // The value read under the lock is returned after the lock has been released.
                return_val = val_5;
                return_statement = true;
            } finally {
                if ((return_statement == false)) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(funcEnv, "SE Framework\\utils\\lock_list.py", lineNumber, "__getitem__", ref funcException);
                }
            }
            return return_val;
        }
        
        public static object @lockList_setitem(FunctionEnvironment32Dictionary funcEnv, object @self, object @key, object @value) {
            bool return_statement = false;
            bool funcException = default(bool);
            int lineNumber = default(int);
            object return_val;
            try {
                funcException = false;
                lineNumber = 27;
                // Takes the instance lock before writing; the matching release is in the finally
                // below.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
                try {
                    lineNumber = 28;
                    if (@self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
                    // Fetches self.list once, then assigns into it, giving self.list[key] = value.
                    object target_list = IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_list));
                    if (@key == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("key");
                    // The helper's argument order is value, target, key. A bad index raises here,
                    // and the finally still releases the lock.
                    IronPython.Runtime.Operations.Ops.SetIndexStackHelper(@value, target_list, @key);
                    lineNumber = 29;
                } finally {
                    // Releases through self.rlock directly, on both normal exit and exception.
                    IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
                }
                return_val = null;
                return_statement = true;
            } finally {
                if ((return_statement == false)) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(funcEnv, "SE Framework\\utils\\lock_list.py", lineNumber, "__setitem__", ref funcException);
                }
            }
            return return_val;
        }
        
        public static object @lockList_delitem(FunctionEnvironment32Dictionary funcEnv, object @self, object @key) {
            bool return_statement = false;
            bool funcException = default(bool);
            int lineNumber = default(int);
            object return_val;
            try {
                funcException = false;
                lineNumber = 31;
                // Takes the lock before deleting; the release is in the finally below.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
                try {
                    lineNumber = 32;
                    // Performs del self.list[key]; an integer removes one element and a slice
                    // removes a range, and an invalid key raises before the finally releases the
                    // lock.
                    IronPython.Runtime.Operations.Ops.DelIndex(IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_list)), @key);
                    lineNumber = 33;
                } finally {
                    IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
                }
                lineNumber = 34;
                return_val = null;
                return_statement = true;
            } finally {
                if ((return_statement == false)) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(funcEnv, "SE Framework\\utils\\lock_list.py", lineNumber, "__delitem__", ref funcException);
                }
            }
            return return_val;
        }
        
        /// <summary>
        /// Check whether item is in list
        /// </summary>
        public static object @lockList_contains(FunctionEnvironment32Dictionary funcEnv, object @self, object @item) {
            bool return_statement = false;
            object val_1;
            bool funcException = default(bool);
            int lineNumber = default(int);
            object return_val;
            try {
                funcException = false;
                lineNumber = 36;
                // Acquires the lock before testing membership.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
                lineNumber = 37;
                // Evaluates item in self.list with Python's in, which compares elements by
                // equality and yields a bool.
                val_1 = IronPython.Runtime.Operations.Ops.In(@item, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_list)));
                lineNumber = 38;
                // Releases the lock after the test; the result is then returned to the caller.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
                lineNumber = 39;
                return_val = val_1;
                return_statement = true;
            } finally {
                if ((return_statement == false)) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(funcEnv, "SE Framework\\utils\\lock_list.py", lineNumber, "__contains__", ref funcException);
                }
            }
            return return_val;
        }
        
        /// <summary>
        /// delete item from list
        /// </summary>
        public static object @remove(FunctionEnvironment32Dictionary funcEnv, object @self, object @l) {
            bool return_statement = false;
            bool funcException = default(bool);
            int lineNumber = default(int);
            object return_val;
            try {
                funcException = false;
                lineNumber = 41;
                // Locks before removing; the release is in the finally below.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
                try {
                    lineNumber = 42;
                    // Calls self.list.remove(l), which deletes the first element equal to l and
                    // raises if none matches. Even then the finally releases the lock before the
                    // error propagates.
                    IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_list)), new IronPython.Runtime.SymbolId(symbol_remove)), @l);
                    lineNumber = 43;
                } finally {
                    // Releases self.rlock on every exit path of the inner try.
                    IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
                }
                return_val = null;
                return_statement = true;
            } finally {
                if ((return_statement == false)) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(funcEnv, "SE Framework\\utils\\lock_list.py", lineNumber, "remove", ref funcException);
                }
            }
            return return_val;
        }
        
        /// <summary>
        /// Pop an item off the stack.
        /// Default last item
        /// </summary>
        public static object @pop(FunctionEnvironment32Dictionary funcEnv, object @self, object @parameters) {
            bool return_statement = false;
            object val_0;
            bool funcException = default(bool);
            int lineNumber = default(int);
            object return_val;
            try {
                funcException = false;
                lineNumber = 45;
                // Locks before popping; the release is in the finally below.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
                try {
                    lineNumber = 46;
                    // Calls self.list.pop with the collected arguments spread out. With none it
                    // removes and returns the last item, for example [1,2,3] gives 3 and leaves
                    // [1,2]; pop(0) on the same list gives 1. An empty list raises.
                    val_0 = IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_list)), new IronPython.Runtime.SymbolId(symbol_pop)), new object[0], @parameters);
                    lineNumber = 47;
                } finally {
                    // Releases the lock whether or not pop raised.
                    IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
                }
                lineNumber = 48;
                // The popped item is returned only after the lock is released.
                return_val = val_0;
                return_statement = true;
            } finally {
                if ((return_statement == false)) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(funcEnv, "SE Framework\\utils\\lock_list.py", lineNumber, "pop", ref funcException);
                }
            }
            return return_val;
        }
        
        /// <summary>
        /// Pop an item off the stack.
        /// Default last item
        /// </summary>
        public static object @pop(FunctionEnvironment32Dictionary funcEnv, object[] args) {
            // Adapter used when the arguments arrive as one array: element 0 is self and element 1
            // holds the collected extra arguments, both handed to the three-parameter pop above.
            return global::SE.Framework.utils.lock_list.@pop(funcEnv, args[0], args[1]);
        }
        
        public static object @append(FunctionEnvironment32Dictionary funcEnv, object @self, object @l) {
            bool return_statement = false;
            bool funcException = default(bool);
            int lineNumber = default(int);
            object return_val;
            try {
                funcException = false;
                lineNumber = 50;
                // Acquires the lock before changing the list.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
                lineNumber = 51;
                // Calls a method of the wrapped list, looked up by a fixed symbol id instead of a
                // symbol_ field, with l as the only argument.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_list)), new IronPython.Runtime.SymbolId(146)), @l);
                lineNumber = 52;
                // Releases the lock once the call has returned.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
                return_val = null;
                return_statement = true;
            } finally {
                if ((return_statement == false)) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(funcEnv, "SE Framework\\utils\\lock_list.py", lineNumber, "append", ref funcException);
                }
            }
            return return_val;
        }
        
        public static object @lockList_iter(FunctionEnvironment32Dictionary funcEnv, object @self) {
            bool return_statement = false;
            object val_0;
            bool funcException = default(bool);
            int lineNumber = default(int);
            object return_val;
            try {
                funcException = false;
                lineNumber = 54;
                // Acquires the lock before reading the list.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
                lineNumber = 55;
                // Calls an attribute of the builtin list type, looked up by a fixed symbol id,
                // with self.list as the argument, and keeps the result.
                val_0 = IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::SE.Framework.utils.lock_list.@list.CurrentValue, funcEnv, "list"), new IronPython.Runtime.SymbolId(71)), IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_list)));
                lineNumber = 56;
                // The lock is released before the result is returned, so whatever the caller does
                // with that result happens without the lock held.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
                lineNumber = 57;
                return_val = val_0;
                return_statement = true;
            } finally {
                if ((return_statement == false)) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(funcEnv, "SE Framework\\utils\\lock_list.py", lineNumber, "__iter__", ref funcException);
                }
            }
            return return_val;
        }
        
        public static object @lockList_reversed(FunctionEnvironment32Dictionary funcEnv, object @self) {
            bool return_statement = false;
            object val_0;
            bool funcException = default(bool);
            int lineNumber = default(int);
            object return_val;
            try {
                funcException = false;
                lineNumber = 59;
                // Acquires the lock for the duration of the single call below.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
                lineNumber = 60;
                // Same pattern as __iter__ with a different fixed symbol id: an attribute of the
                // builtin list type is called on self.list and its result kept.
                val_0 = IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::SE.Framework.utils.lock_list.@list.CurrentValue, funcEnv, "list"), new IronPython.Runtime.SymbolId(70)), IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_list)));
                lineNumber = 61;
                // Releases the lock before returning, so later use of the returned object is
                // unlocked.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
                lineNumber = 62;
                return_val = val_0;
                return_statement = true;
            } finally {
                if ((return_statement == false)) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(funcEnv, "SE Framework\\utils\\lock_list.py", lineNumber, "__reversed__", ref funcException);
                }
            }
            return return_val;
        }
        
        public static object @lockList_add(FunctionEnvironment32Dictionary funcEnv, object @self, object @other) {
            bool return_statement = false;
            object val_2;
            bool funcException = default(bool);
            int lineNumber = default(int);
            object return_val;
            try {
                funcException = false;
                lineNumber = 64;
                // Locks this instance's list while the sum is formed; other is read without any
                // lock of its own.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
                lineNumber = 65;
                // Evaluates self.list + other, which builds a new object and leaves self.list
                // unchanged. For example [1] + [2] gives [1, 2], and a non-list operand raises.
                val_2 = IronPython.Runtime.Operations.Ops.Add(IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_list)), @other);
                lineNumber = 66;
                // Releases the lock after the sum is formed and before it is returned.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
                lineNumber = 67;
                return_val = val_2;
                return_statement = true;
            } finally {
                if ((return_statement == false)) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(funcEnv, "SE Framework\\utils\\lock_list.py", lineNumber, "__add__", ref funcException);
                }
            }
            return return_val;
        }
        
        public static object @lockList_radd(FunctionEnvironment32Dictionary funcEnv, object @self, object @other) {
            bool return_statement = false;
            object val_2;
            bool funcException = default(bool);
            int lineNumber = default(int);
            object return_val;
            try {
                funcException = false;
                lineNumber = 69;
                // Called when this instance is the right-hand operand and the left side could not
                // handle the addition itself.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
                lineNumber = 70;
                // The operand order is reversed from __add__: other + self.list. For example [0] +
                // an instance wrapping [1] gives [0, 1].
                val_2 = IronPython.Runtime.Operations.Ops.Add(@other, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_list)));
                lineNumber = 71;
                // Releases the lock; the new object is returned without it held.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
                lineNumber = 72;
                return_val = val_2;
                return_statement = true;
            } finally {
                if ((return_statement == false)) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(funcEnv, "SE Framework\\utils\\lock_list.py", lineNumber, "__radd__", ref funcException);
                }
            }
            return return_val;
        }
        
        /// <summary>
        /// Acquire lock of the list. Must be called when handle list in this program!!!
        /// </summary>
        public static object @acquire(FunctionEnvironment32Dictionary funcEnv, object @self, object @block) {
            bool return_statement = false;
            bool funcException = default(bool);
            int lineNumber = default(int);
            object return_val;
            try {
                funcException = false;
                lineNumber = 74;
                // Passes block to the lock's acquire and returns its result. Because the lock is
                // an RLock, a thread that already holds it can call the other methods, each of
                // which acquires again. Each acquire must be matched by a release before other
                // threads can get in.
                return_val = IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)), @block);
                return_statement = true;
            } finally {
                if ((return_statement == false)) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(funcEnv, "SE Framework\\utils\\lock_list.py", lineNumber, "acquire", ref funcException);
                }
            }
            return return_val;
        }
        
        public static object @release(FunctionEnvironment32Dictionary funcEnv, object @self) {
            bool return_statement = false;
            bool funcException = default(bool);
            int lineNumber = default(int);
            object return_val;
            try {
                funcException = false;
                lineNumber = 76;
                // Releases self.rlock once; calling it from a thread that does not hold the lock
                // raises from the lock itself.
                IronPython.Runtime.Operations.Ops.CallWithContext(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, IronPython.Runtime.Operations.Ops.GetAttr(funcEnv, @self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
                return_val = null;
                return_statement = true;
            } finally {
                if ((return_statement == false)) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(funcEnv, "SE Framework\\utils\\lock_list.py", lineNumber, "release", ref funcException);
                }
            }
            return return_val;
        }
        
        /// <summary>
        /// Resolves a module-level name to its current value by comparing the symbol id with each
        /// known id in turn. The first two checks use fixed ids rather than symbol_ fields.
        /// Wrapper-backed names return the wrapper's current value.
        /// </summary>
        public override bool @TryGetExtraValue(IronPython.Runtime.SymbolId @name, out object @res) {
            if ((76 == @name.Id)) {
                res = ((object)(lock_list.@__doc__.currentValue));
                return true;
            }
            if ((54 == @name.Id)) {
                res = lock_list.@__name__;
                return true;
            }
            if ((symbol_RLock == @name.Id)) {
                res = lock_list.@RLock;
                return true;
            }
            if ((symbol_lockList == @name.Id)) {
                res = lock_list.@lockList;
                return true;
            }
            if ((symbol_type == @name.Id)) {
                res = ((object)(lock_list.@type.currentValue));
                return true;
            }
            if ((symbol_list == @name.Id)) {
                res = ((object)(lock_list.@list.currentValue));
                return true;
            }
            if ((symbol_len == @name.Id)) {
                res = ((object)(lock_list.@len.currentValue));
                return true;
            }
            if ((symbol_value == @name.Id)) {
                res = lock_list.@value;
                return true;
            }
            // Unknown ids produce null and false, leaving the lookup to the caller.
            res = null;
            return false;
        }
        
        /// <summary>
        /// Mirror of TryGetExtraValue for writes. Because __init__, __len__, __iter__ and
        /// __reversed__ read type, list and len through these wrappers when called, a value set
        /// here changes what later calls use.
        /// </summary>
        public override bool @TrySetExtraValue(IronPython.Runtime.SymbolId @name, object @value) {
            if ((@name.Id == 76)) {
                lock_list.@__doc__.CurrentValue = @value;
                return true;
            }
            if ((@name.Id == 54)) {
                lock_list.@__name__ = @value;
                return true;
            }
            if ((@name.Id == symbol_RLock)) {
                lock_list.@RLock = @value;
                return true;
            }
            if ((@name.Id == symbol_lockList)) {
                lock_list.@lockList = @value;
                return true;
            }
            if ((@name.Id == symbol_type)) {
                lock_list.@type.CurrentValue = @value;
                return true;
            }
            if ((@name.Id == symbol_list)) {
                lock_list.@list.CurrentValue = @value;
                return true;
            }
            if ((@name.Id == symbol_len)) {
                lock_list.@len.CurrentValue = @value;
                return true;
            }
            if ((@name.Id == symbol_value)) {
                lock_list.@value = @value;
                return true;
            }
            // Unknown ids are not stored; false tells the caller to handle the name elsewhere.
            return false;
        }
        
        /// <summary>
        /// Returns the cached array itself, so every caller receives the same array object.
        /// </summary>
        public override IronPython.Runtime.SymbolId[] @GetExtraKeys() {
            return global::SE.Framework.utils.lock_list.@ExtraKeysCache;
        }
    }
}
