/// <summary>
/// Acts as a Python module whose body sets its docstring and defines one function, _get_ws_parms,
/// which takes no arguments and returns a fixed 3-tuple. Initialize wraps the static method
/// _get_ws_parms__51_instance1 in a Function0 and stores it in the _get_ws_parms field, so that
/// global is callable only after Initialize has run. TryGetExtraValue and TrySetExtraValue map
/// reads and writes of module globals, by symbol id, onto the static fields, so rebinding a global
/// from Python replaces the field's value.
/// </summary>
[IronPython.Runtime.PythonTypeAttribute(typeof(IronPython.Runtime.Dict))]
public class cwm_pc: IronPython.Compiler.CompiledModule {
	
	[IronPython.Runtime.PythonHiddenFieldAttribute]
	public static IronPython.Runtime.PythonModule myModule__py;

	public static IronPython.Runtime.BuiltinWrapper __doc__;

	public static object __name__;

	public static object _get_ws_parms;

	private static int symbol__get_ws_parms;

	public static IronPython.Runtime.SymbolId[] ExtraKeysCache;

	public cwm_pc() {}

	public override void Initialize() {
		bool finallyChecker0 = false;
		object doc;	//  cwm_pc.py:1:0
		doc = "Filler for compiling cwm_data.py";
		__doc__.CurrentValue = doc;	//  cwm_pc.py:1:0
		
		int lineNumber = 1;	//  cwm_pc.py:1:0
		lineNumber = 3;	//  cwm_pc.py:3:0
		// The empty name and default arrays declare a function with no parameters and no defaults,
		// so any call that passes an argument is rejected.
		IronPython.Runtime.Calls.Function0 local_get_ws_parms = new IronPython.Runtime.Calls.Function0(
			myModule__py
		,	"_get_ws_parms"
		,	(IronPython.Runtime.Calls.CallTarget0) _get_ws_parms__51_instance1
		,	new string[]{
		}
		,	new object[]{
		}
		);
		IronPython.Runtime.Calls.FunctionCode funCode;
		(funCode = (IronPython.Runtime.Calls.FunctionCode)((IronPython.Runtime.Calls.PythonFunction)local_get_ws_parms).FunctionCode).SetLineNumber(3);
		funCode.SetFilename("SE Framework\\utils\\cwm_pc.py");
		_get_ws_parms = local_get_ws_parms;
		
		lineNumber = 16707566;
	}
	
	/// <summary>
	/// Body of _get_ws_parms: builds the tuple ("localhost:0", None, None), with the last two
	/// entries as null.
	/// </summary>
	public static object _get_ws_parms__51_instance1() {
		bool finallyChecker0 = false;

		bool updateTraceback = false;	//  cwm_pc.py:3:0
		int lineNumber = 0;	//  cwm_pc.py:3:0
		object result;	//  cwm_pc.py:3:0
		try {
			updateTraceback = false;
			lineNumber = 4;
			result = IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {"localhost:0", null, null}); finallyChecker0 = true;
			return result;
		} finally {
			// finallyChecker0 is set just before the return, so this frame is added to the
			// traceback only when an exception is leaving the method.
			if(!finallyChecker0) IronPython.Runtime.Operations.Ops.UpdateTraceBack(myModule__py, "SE Framework\\utils\\cwm_pc.py", lineNumber, "_get_ws_parms", ref updateTraceback);
		}
	}

	/// <summary>
	/// Answers reads of the docstring, __name__ and _get_ws_parms; any other id returns false with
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
		if(symbol__get_ws_parms == name.Id) {
			value = _get_ws_parms;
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
		if(symbol__get_ws_parms == name.Id) {
			_get_ws_parms = ((object)value);
			return true;
		}
		return false;
	}
	
	public override IronPython.Runtime.SymbolId[] GetExtraKeys() {
		return ExtraKeysCache;
	}
}
