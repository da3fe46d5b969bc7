[IronPython.Runtime.PythonTypeAttribute(typeof(IronPython.Runtime.Dict))]
public partial class lock_dict: IronPython.Compiler.CompiledModule {
	
	[IronPython.Runtime.PythonHiddenFieldAttribute]
	public static IronPython.Runtime.PythonModule myModule__py;

	public static IronPython.Runtime.BuiltinWrapper __doc__;

	public static object __name__;

	/// <summary>
	/// Holds the RLock class imported from threading by Initialize; each lockDict instance calls it
	/// once to get its own lock.
	/// </summary>
	public static object RLock;

	/// <summary>
	/// The Python class object built by Initialize from the namespace returned by
	/// lockDictClassDict.
	/// </summary>
	public static object lockDict;

	/// <summary>
	/// Module slots for the builtins type, dict and len; the methods read them through
	/// CheckInitializedOrBuiltin on each call, and TrySetExtraValue can rebind them.
	/// </summary>
	public static IronPython.Runtime.BuiltinWrapper type;

	public static IronPython.Runtime.BuiltinWrapper dict;

	public static IronPython.Runtime.BuiltinWrapper len;

	/// <summary>
	/// Symbol ids for attribute access: symbol_dict names the instance attribute holding the
	/// wrapped dictionary, and symbol_rlock names the lock attribute; symbol_get, symbol_acquire
	/// and symbol_release name the methods called on them. symbol_dict is also the id
	/// TryGetExtraValue uses for the global dict, so one id serves both meanings.
	/// </summary>
	private static int symbol_get;

	private static int symbol_acquire;

	private static int symbol_release;

	private static int symbol_dict;

	private static int symbol_rlock;

	/// <summary>
	/// Default for acquire's block parameter, so acquire() with no argument passes 1 to
	/// RLock.acquire and waits until the lock is free.
	/// </summary>
	internal static readonly object cachedConstant = 1;

	/// <summary>
	/// Ids of the module globals that TryGetExtraValue and TrySetExtraValue route to the static
	/// fields.
	/// </summary>
	private static int symbol_RLock;

	private static int symbol_lockDict;

	private static int symbol_type;

	private static int symbol_len;

	/// <summary>
	/// Handed back unchanged by GetExtraKeys.
	/// </summary>
	public static IronPython.Runtime.SymbolId[] ExtraKeysCache;

	public lock_dict() {}

	public override void Initialize() {
		bool finallyChecker0 = false;
		object doc;	//  lock_dict.py:1:0
		doc = "\nLocking and thread safe dictionary\n";
		__doc__.CurrentValue = doc;	//  lock_dict.py:1:0
		
		int lineNumber = 1;	//  lock_dict.py:1:0
		// Runs `from threading import RLock`: ImportFromAs yields the threading module, and
		// ImportOneFrom takes RLock from it. The doc local is reused to hold that module.
		lineNumber = 4;	//  lock_dict.py:4:0
		doc = IronPython.Runtime.Operations.Ops.ImportFromAs(myModule__py, "threading", new string[] {
				"RLock"
			}
			, new string[] {
				null
			}
		);
		RLock = IronPython.Runtime.Operations.Ops.ImportOneFrom(myModule__py, (object)doc, "RLock");
		
		lineNumber = 6;	//  lock_dict.py:6:0
		// Builds the class lockDict with no base classes, using the namespace from
		// lockDictClassDict; that namespace sets __module__ from __name__, so __name__ must
		// already be bound when this runs.
		lockDict = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "lockDict", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {}), lockDictClassDict(null, null));	//  lock_dict.py:6:0
		
		lineNumber = 16707566;
	}
	
	/// <summary>
	/// Creates the class namespace. Each method is a FunctionN wrapping a static method that takes
	/// the function environment followed by self and the Python arguments. Only __init__'s init and
	/// acquire's block have defaults; every other parameter is required.
	/// </summary>
	private static IronPython.Runtime.Dict lockDictClassDict(object context, object locals) {
		IronPython.Runtime.Dict classDict = IronPython.Runtime.Operations.Ops.MakeDict(11);
		classDict[(object)"__module__"] = __name__;
		// init defaults to None, which __init__ replaces with a new empty dict because None is not
		// of type dict.
		classDict[(object)"__init__"] = new IronPython.Runtime.Calls.Function2(myModule__py, "__init__", new IronPython.Runtime.Calls.CallTargetWithContext2(__init___9_instance1), new string[] { "self", "init" }, new object[] { null });
		classDict[(object)"__len__"] = new IronPython.Runtime.Calls.Function1(myModule__py, "__len__", new IronPython.Runtime.Calls.CallTargetWithContext1(__len___19_instance1), new string[] { "self" }, new object[0]);
		classDict[(object)"__getitem__"] = new IronPython.Runtime.Calls.Function2(myModule__py, "__getitem__", new IronPython.Runtime.Calls.CallTargetWithContext2(__getitem___22_instance1), new string[] { "self", "key" }, new object[0]);
		classDict[(object)"__setitem__"] = new IronPython.Runtime.Calls.Function3(myModule__py, "__setitem__", new IronPython.Runtime.Calls.CallTargetWithContext3(__setitem___26_instance1), new string[] { "self", "key", "value" }, new object[0]);
		classDict[(object)"__delitem__"] = new IronPython.Runtime.Calls.Function2(myModule__py, "__delitem__", new IronPython.Runtime.Calls.CallTargetWithContext2(__delitem___30_instance1), new string[] { "self", "key" }, new object[0]);
		classDict[(object)"__contains__"] = new IronPython.Runtime.Calls.Function2(myModule__py, "__contains__", new IronPython.Runtime.Calls.CallTargetWithContext2(__contains___34_instance1), new string[] { "self", "item" }, new object[0]);
		classDict[(object)"__iter__"] = new IronPython.Runtime.Calls.Function1(myModule__py, "__iter__", new IronPython.Runtime.Calls.CallTargetWithContext1(__iter___39_instance1), new string[] { "self" }, new object[0]);
		classDict[(object)"get"] = new IronPython.Runtime.Calls.Function2(myModule__py, "get", new IronPython.Runtime.Calls.CallTargetWithContext2(get_44_instance1), new string[] { "self", "key" }, new object[0]);
		// block defaults to cachedConstant, which is 1.
		classDict[(object)"acquire"] = new IronPython.Runtime.Calls.Function2(myModule__py, "acquire", new IronPython.Runtime.Calls.CallTargetWithContext2(acquire_49_instance1), new string[] { "self", "block" }, new object[] { cachedConstant });
		classDict[(object)"release"] = new IronPython.Runtime.Calls.Function1(myModule__py, "release", new IronPython.Runtime.Calls.CallTargetWithContext1(release_51_instance1), new string[] { "self" }, new object[0]);
		return classDict;
	}

	/// <summary>
	/// Sets self.dict to the dictionary being wrapped and gives each instance its own RLock in
	/// self.rlock; every other method reads both attributes, so this must run first.
	/// </summary>
	public static object __init___9_instance1(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary fe, object self, object init) {
		// finallyChecker0 becomes true only just before a normal return, so UpdateTraceBack runs
		// only when an exception escapes. The same pattern appears in every method below.
		bool finallyChecker0 = false;

		bool updateTraceback = false;	//  lock_dict.py:7:4
		int lineNumber = 0;	//  lock_dict.py:7:4
		object result;	//  lock_dict.py:7:4
		try {
			updateTraceback = false;
			lineNumber = 14;
			// Tests type(init) != dict. Only an exact dict is kept, so None, a dict subclass or
			// any other mapping is replaced by a new empty dict. For example, lockDict({'a': 1})
			// stores and shares that same dict object, while lockDict(None) and lockDict([]) both
			// start empty.
			if(IronPython.Runtime.Operations.Ops.IsTrue((object) IronPython.Runtime.Operations.Ops.Not((object) IronPython.Runtime.Operations.Ops.Equal((object) IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(type.CurrentValue, fe, "type"), init), (object) IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(dict.CurrentValue, fe, "dict"))))) {
				lineNumber = 15;
				IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object) IronPython.Runtime.Operations.Ops.MakeDict(0), self == (object)IronPython.Runtime.Uninitialized.instance ? IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self"):self, new IronPython.Runtime.SymbolId(symbol_dict), fe);
			} else {
				lineNumber = 17;
				IronPython.Runtime.Operations.Ops.SetAttrStackHelper(init, self == (object)IronPython.Runtime.Uninitialized.instance ? IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self"):self, new IronPython.Runtime.SymbolId(symbol_dict), fe);
			}
			
			lineNumber = 18;
			// RLock is reentrant, so a thread that already holds the lock through acquire can
			// still call the item methods, which acquire it again, without blocking itself.
			IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(RLock, fe, "RLock")), self == (object)IronPython.Runtime.Uninitialized.instance ? IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self"):self, new IronPython.Runtime.SymbolId(symbol_rlock), fe);
			result = null; finallyChecker0 = true;
			return result;
		} finally {
			if(!finallyChecker0) IronPython.Runtime.Operations.Ops.UpdateTraceBack(fe, "SE Framework\\utils\\lock_dict.py", lineNumber, "__init__", ref updateTraceback);
		}
	}

	/// <summary>
	/// Returns len(self.dict) without taking the lock.
	/// </summary>
	public static object __len___19_instance1(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary fe, object self) {
		bool finallyChecker0 = false;

		bool updateTraceback = false;	//  lock_dict.py:20:4
		int lineNumber = 0;	//  lock_dict.py:20:4
		object result;	//  lock_dict.py:20:4
		try {
			updateTraceback = false;
			lineNumber = 20;
			result = IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, fe, "len"), IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_dict))); finallyChecker0 = true;
			return result;
		} finally {
			if(!finallyChecker0) IronPython.Runtime.Operations.Ops.UpdateTraceBack(fe, "SE Framework\\utils\\lock_dict.py", lineNumber, "__len__", ref updateTraceback);
		}
	}

	/// <summary>
	/// Takes the lock, indexes self.dict and releases the lock inside a finally, so a missing key
	/// still releases it before KeyError propagates to the caller.
	/// </summary>
	public static object __getitem___22_instance1(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary fe, object self, object key) {
		bool finallyChecker0 = false;

		bool updateTraceback = false;	//  lock_dict.py:23:4
		int lineNumber = 0;	//  lock_dict.py:23:4
		object result;	//  lock_dict.py:23:4
		try {
			updateTraceback = false;
			lineNumber = 22;
			IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
			
			lineNumber = 23;
			object __temp_result;
			try {
				// The value is held in a temporary so that the return comes after the release.
				__temp_result = IronPython.Runtime.Operations.Ops.GetIndex((object) IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_dict)), key);
				
				lineNumber = 24;
			} finally {
				IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
			}
			
			lineNumber = 25;
			result = __temp_result; finallyChecker0 = true;
			return result;
		} finally {
			if(!finallyChecker0) IronPython.Runtime.Operations.Ops.UpdateTraceBack(fe, "SE Framework\\utils\\lock_dict.py", lineNumber, "__getitem__", ref updateTraceback);
		}
	}

	/// <summary>
	/// Stores self.dict[key] = value between acquire and release.
	/// </summary>
	public static object __setitem___26_instance1(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary fe, object self, object key, object value) {
		bool finallyChecker0 = false;

		bool updateTraceback = false;	//  lock_dict.py:27:4
		int lineNumber = 0;	//  lock_dict.py:27:4
		object result;	//  lock_dict.py:27:4
		try {
			updateTraceback = false;
			lineNumber = 27;
			IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
			
			lineNumber = 28;
			// Arguments are in the order value, container, key; this performs self.dict[key] =
			// value, and raises UnboundLocalError if self or key is unbound.
			IronPython.Runtime.Operations.Ops.SetIndexStackHelper(value, IronPython.Runtime.Operations.Ops.GetAttr(fe, self == (object)IronPython.Runtime.Uninitialized.instance ? IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self"):self, new IronPython.Runtime.SymbolId(symbol_dict)), key == (object)IronPython.Runtime.Uninitialized.instance ? IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("key"):key);
			
			lineNumber = 29;
			IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
			result = null; finallyChecker0 = true;
			return result;
		} finally {
			if(!finallyChecker0) IronPython.Runtime.Operations.Ops.UpdateTraceBack(fe, "SE Framework\\utils\\lock_dict.py", lineNumber, "__setitem__", ref updateTraceback);
		}
	}

	/// <summary>
	/// Deletes self.dict[key] under the lock. As in __getitem__, the release is in a finally, so
	/// the KeyError for a missing key is raised after the lock is released.
	/// </summary>
	public static object __delitem___30_instance1(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary fe, object self, object key) {
		bool finallyChecker0 = false;

		bool updateTraceback = false;	//  lock_dict.py:31:4
		int lineNumber = 0;	//  lock_dict.py:31:4
		object result;	//  lock_dict.py:31:4
		try {
			updateTraceback = false;
			lineNumber = 31;
			IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
			
			lineNumber = 32;
			try {
				IronPython.Runtime.Operations.Ops.DelIndex((object) IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_dict)), key);
				
				lineNumber = 33;
			} finally {
				IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
			}
			result = null; finallyChecker0 = true;
			return result;
		} finally {
			if(!finallyChecker0) IronPython.Runtime.Operations.Ops.UpdateTraceBack(fe, "SE Framework\\utils\\lock_dict.py", lineNumber, "__delitem__", ref updateTraceback);
		}
	}

	/// <summary>
	/// Evaluates item in self.dict under the lock and returns that result after releasing the lock.
	/// </summary>
	public static object __contains___34_instance1(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary fe, object self, object item) {
		bool finallyChecker0 = false;

		bool updateTraceback = false;	//  lock_dict.py:35:4
		int lineNumber = 0;	//  lock_dict.py:35:4
		object result;	//  lock_dict.py:35:4
		try {
			updateTraceback = false;
			lineNumber = 35;
			IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
			
			lineNumber = 36;
			object __temp_result = IronPython.Runtime.Operations.Ops.In(item, (object) IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_dict)));
			
			lineNumber = 37;
			IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
			
			lineNumber = 38;
			result = __temp_result; finallyChecker0 = true;
			return result;
		} finally {
			if(!finallyChecker0) IronPython.Runtime.Operations.Ops.UpdateTraceBack(fe, "SE Framework\\utils\\lock_dict.py", lineNumber, "__contains__", ref updateTraceback);
		}
	}

	/// <summary>
	/// Works on a snapshot. dict(self.dict) copies the wrapped dictionary while the lock is held,
	/// and the result comes from that copy and is returned after the release, so writes to
	/// self.dict after the release do not reach it.
	/// </summary>
	public static object __iter___39_instance1(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary fe, object self) {
		bool finallyChecker0 = false;

		bool updateTraceback = false;	//  lock_dict.py:40:4
		int lineNumber = 0;	//  lock_dict.py:40:4
		object result;	//  lock_dict.py:40:4
		try {
			updateTraceback = false;
			lineNumber = 40;
			IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
			
			lineNumber = 41;
			// dict here is the module's dict global, read through CheckInitializedOrBuiltin, not
			// the instance attribute self.dict. The attribute with the fixed symbol id is fetched
			// from that global and called with the fresh copy as its argument.
			object __temp_result = IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(dict.CurrentValue, fe, "dict"), new IronPython.Runtime.SymbolId(71)), IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(dict.CurrentValue, fe, "dict"), IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_dict))));
			
			lineNumber = 42;
			IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
			
			lineNumber = 43;
			result = __temp_result; finallyChecker0 = true;
			return result;
		} finally {
			if(!finallyChecker0) IronPython.Runtime.Operations.Ops.UpdateTraceBack(fe, "SE Framework\\utils\\lock_dict.py", lineNumber, "__iter__", ref updateTraceback);
		}
	}

	/// <summary>
	/// Calls self.dict.get(key) under the lock. Only the key is passed, so a missing key gives None
	/// and no other default can be supplied.
	/// </summary>
	public static object get_44_instance1(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary fe, object self, object key) {
		bool finallyChecker0 = false;

		bool updateTraceback = false;	//  lock_dict.py:45:4
		int lineNumber = 0;	//  lock_dict.py:45:4
		object result;	//  lock_dict.py:45:4
		try {
			updateTraceback = false;
			lineNumber = 45;
			IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)));
			
			lineNumber = 46;
			object __temp_result = IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_dict)), new IronPython.Runtime.SymbolId(symbol_get)), key);
			
			lineNumber = 47;
			IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
			
			lineNumber = 48;
			result = __temp_result; finallyChecker0 = true;
			return result;
		} finally {
			if(!finallyChecker0) IronPython.Runtime.Operations.Ops.UpdateTraceBack(fe, "SE Framework\\utils\\lock_dict.py", lineNumber, "get", ref updateTraceback);
		}
	}

	/// <summary>
	/// Exposes the instance lock so callers can hold it across several operations; block is passed
	/// to RLock.acquire, and that call's result is returned. Because the lock is reentrant, the
	/// holding thread's own item calls still go through while other threads wait.
	/// </summary>
	public static object acquire_49_instance1(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary fe, object self, object block) {
		bool finallyChecker0 = false;

		bool updateTraceback = false;	//  lock_dict.py:50:4
		int lineNumber = 0;	//  lock_dict.py:50:4
		object result;	//  lock_dict.py:50:4
		try {
			updateTraceback = false;
			lineNumber = 50;
			result = IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_acquire)), block); finallyChecker0 = true;
			return result;
		} finally {
			if(!finallyChecker0) IronPython.Runtime.Operations.Ops.UpdateTraceBack(fe, "SE Framework\\utils\\lock_dict.py", lineNumber, "acquire", ref updateTraceback);
		}
	}

	/// <summary>
	/// Releases one level of the instance lock. Each acquire needs a matching release, and
	/// RLock.release raises if the calling thread does not own the lock.
	/// </summary>
	public static object release_51_instance1(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary fe, object self) {
		bool finallyChecker0 = false;

		bool updateTraceback = false;	//  lock_dict.py:52:4
		int lineNumber = 0;	//  lock_dict.py:52:4
		object result;	//  lock_dict.py:52:4
		try {
			updateTraceback = false;
			lineNumber = 52;
			IronPython.Runtime.Operations.Ops.CallWithContext(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, IronPython.Runtime.Operations.Ops.GetAttr(fe, self, new IronPython.Runtime.SymbolId(symbol_rlock)), new IronPython.Runtime.SymbolId(symbol_release)));
			result = null; finallyChecker0 = true;
			return result;
		} finally {
			if(!finallyChecker0) IronPython.Runtime.Operations.Ops.UpdateTraceBack(fe, "SE Framework\\utils\\lock_dict.py", lineNumber, "release", ref updateTraceback);
		}
	}

	/// <summary>
	/// Maps reads of module globals by symbol id. Here symbol_dict resolves the global dict, the
	/// same id that names the self.dict attribute in the methods. Unknown ids return false with
	/// value set to null.
	/// </summary>
	public override bool TryGetExtraValue(IronPython.Runtime.SymbolId name, out object value) {
		if(76 == name.Id) {
			value = __doc__.currentValue;
			return true;
		}
		if(54 == name.Id) {
			value = __name__;
			return true;
		}
		if(symbol_RLock == name.Id) {
			value = RLock;
			return true;
		}
		if(symbol_lockDict == name.Id) {
			value = lockDict;
			return true;
		}
		if(symbol_type == name.Id) {
			value = type.currentValue;
			return true;
		}
		if(symbol_dict == name.Id) {
			value = dict.currentValue;
			return true;
		}
		if(symbol_len == name.Id) {
			value = len.currentValue;
			return true;
		}
		value = null;
		return false;
	}
	
	/// <summary>
	/// Assigning type, dict or len from Python sets the wrapper's CurrentValue, which the methods
	/// read on each call. Rebinding dict, for example, changes the type check in __init__ and the
	/// copy made in __iter__.
	/// </summary>
	public override bool TrySetExtraValue(IronPython.Runtime.SymbolId name, object value) {
		if(76 == name.Id) {
			object __temp__doc__ = (object) ((object)value);
			__doc__.CurrentValue = __temp__doc__;
			return true;
		}
		if(54 == name.Id) {
			__name__ = ((object)value);
			return true;
		}
		if(symbol_RLock == name.Id) {
			RLock = ((object)value);
			return true;
		}
		if(symbol_lockDict == name.Id) {
			lockDict = ((object)value);
			return true;
		}
		if(symbol_type == name.Id) {
			object __temp_type = (object) ((object)value);
			type.CurrentValue = __temp_type;
			return true;
		}
		if(symbol_dict == name.Id) {
			object __temp_dict = (object) ((object)value);
			dict.CurrentValue = __temp_dict;
			return true;
		}
		if(symbol_len == name.Id) {
			object __temp_len = (object) ((object)value);
			len.CurrentValue = __temp_len;
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// Returns the shared static array itself, not a copy of it.
	/// </summary>
	public override IronPython.Runtime.SymbolId[] GetExtraKeys() {
		return ExtraKeysCache;
	}
}
