/// <summary>
/// Acts as a Python module that defines one function, digicli(in_str), which does no processing of
/// its input and returns a 2-tuple: the module's True and a one-item list holding a formatted
/// message. Initialize builds the function object around digicli__18_instance1, gives it a
/// docstring, source position and file name, and stores it in digicliFunction. The Python name
/// digicli maps to that field through TryGetExtraValue and TrySetExtraValue. True is kept as a
/// module global read at call time, so rebinding it changes what the function returns.
/// </summary>
[IronPython.Runtime.PythonTypeAttribute(typeof(IronPython.Runtime.Dict))]
public class digicli: IronPython.Compiler.CompiledModule {
	
	[IronPython.Runtime.PythonHiddenFieldAttribute]
	public static IronPython.Runtime.PythonModule myModule__py;

	public static IronPython.Runtime.BuiltinWrapper __doc__;

	public static object __name__;

	public static object digicliFunction;

	/// <summary>
	/// Global slot for True, read through CheckInitializedOrBuiltin on each call rather than used
	/// as a literal value.
	/// </summary>
	public static IronPython.Runtime.BuiltinWrapper True;

	private static int symbol_digicli;

	private static int symbol_True;

	public static IronPython.Runtime.SymbolId[] ExtraKeysCache;

	public digicli() {}

	public override void Initialize() {
		bool finallyChecker0 = false;
		object doc;	//  digicli.py:1:0
		doc = "PC version of digicli.  Doesn't not actually process requests, but provides dummy functions";
		__doc__.CurrentValue = doc;	//  digicli.py:1:0
		
		int lineNumber = 1;	//  digicli.py:1:0
		lineNumber = 3;	//  digicli.py:3:0
		// One parameter name, in_str, and an empty defaults array, so a caller must pass exactly
		// one argument.
		IronPython.Runtime.Calls.Function1 local_digicli = new IronPython.Runtime.Calls.Function1(
			myModule__py
		,	"digicli"
		,	(IronPython.Runtime.Calls.CallTarget1) digicli__18_instance1
		,	new string[]{
			"in_str"
		}
		,	new object[]{
		}
		);
		IronPython.Runtime.Calls.FunctionCode funCode;
		((IronPython.Runtime.Calls.PythonFunction)local_digicli).Documentation = (object)"digicli(str) --> (status, [output_string_list])\n    Over here.'";
		(funCode = (IronPython.Runtime.Calls.FunctionCode)((IronPython.Runtime.Calls.PythonFunction)local_digicli).FunctionCode).SetLineNumber(3);
		funCode.SetFilename("SE Framework\\utils\\digicli.py");
		digicliFunction = local_digicli;
		
		lineNumber = 16707566;
	}
	
	public static object digicli__18_instance1(object in_str) {
		bool finallyChecker0 = false;

		bool updateTraceback = false;	//  digicli.py:3:0
		int lineNumber = 0;	//  digicli.py:3:0
		object result;	//  digicli.py:3:0
		try {
			updateTraceback = false;
			lineNumber = 4;
			lineNumber = 7;
			// Python % formatting: digicli("ver") yields (True, ["Fake process digicli: ver"]); if
			// in_str is a tuple, % treats its items as the format arguments instead of the tuple
			// as one value.
			result = IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True"), IronPython.Runtime.Operations.Ops.MakeList(new object[] {IronPython.Runtime.Operations.Ops.Mod((object)"Fake process digicli: %s", in_str)})}); finallyChecker0 = true;
			return result;
		} finally {
			if(!finallyChecker0) IronPython.Runtime.Operations.Ops.UpdateTraceBack(myModule__py, "SE Framework\\utils\\digicli.py", lineNumber, "digicli", ref updateTraceback);
		}
	}

	public override bool TryGetExtraValue(IronPython.Runtime.SymbolId name, out object value) {
		if(76 == name.Id) {
			value = __doc__.currentValue;
			return true;
		}
		if(54 == name.Id) {
			value = __name__;
			return true;
		}
		// The Python name digicli is held in the C# field digicliFunction, not in a field named
		// after it.
		if(symbol_digicli == name.Id) {
			value = digicliFunction;
			return true;
		}
		if(symbol_True == name.Id) {
			value = True.currentValue;
			return true;
		}
		value = null;
		return false;
	}
	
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
		if(symbol_digicli == name.Id) {
			digicliFunction = ((object)value);
			return true;
		}
		if(symbol_True == name.Id) {
			object __temp_True = (object) ((object)value);
			True.CurrentValue = __temp_True;
			return true;
		}
		return false;
	}
	
	public override IronPython.Runtime.SymbolId[] GetExtraKeys() {
		return ExtraKeysCache;
	}
}
