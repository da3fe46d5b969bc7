/*
 * Keeps an in-memory configuration registry and mirrors it in a plain-text settings file, exposing
 * the operations to Python callers as module functions. The registry is a dictionary from key to a
 * three-item list holding the current value, a doc string and a list of callbacks. Initialize must
 * run first: it binds the constants and the allowed-type table, and wraps each static method as a
 * Python function object stored in a module field. add_registry_entry creates entries or attaches
 * callbacks, set_registry_value changes a value, notifies callbacks and rewrites the file, and
 * read_from_file loads lines back through add_registry_entry without writing. The methods reach
 * each other and the registry through the module fields, so rebinding those names from Python
 * changes what runs.
 */
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

/// <summary>
/// Module class whose static fields are the module's globals; TryGetExtraValue and TrySetExtraValue
/// map symbol ids onto these fields, so Python reads and assignments of module attributes land
/// here.
/// </summary>
[PythonType(typeof(Dict))]
public class Configuration_Registry : CompiledModule {
    /// <summary>
    /// Module object passed as the context of every Ops call here, so imports, name checks,
    /// attribute lookups, calls and traceback frames all resolve against this module.
    /// </summary>
    [PythonHiddenField]public static PythonModule myModule__py;
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    public static object sys;
    public static object __all__;
    /// <summary>
    /// Dictionary keyed by registry key; each value is a mutable list [current value, doc string,
    /// callback list], addressed through CURR_VALUE_INDEX, DOC_STRING_INDEX and CALLBACKS_INDEX.
    /// The functions here add entries and change their contents but never delete an entry.
    /// </summary>
    public static object configuration_registry;
    public static object CURR_VALUE_INDEX;
    public static object DOC_STRING_INDEX;
    public static object CALLBACKS_INDEX;
    /// <summary>
    /// A relative path, so open resolves it against the process's current directory; read_from_file
    /// and write_to_file both read it from this field on every call.
    /// </summary>
    public static object REGISTRY_FILE;
    /// <summary>
    /// Maps type-name strings to type objects. Keys are compared with a value's __class__.__name__
    /// when checking a value, and the type objects are called as converters when reading the file.
    /// </summary>
    public static object allowed_types_dict;
    /// <summary>
    /// Built-in names are held as BuiltinWrapper objects; the methods read them through
    /// CheckInitializedOrBuiltin with the name, and TrySetExtraValue writes their CurrentValue.
    /// </summary>
    public static BuiltinWrapper @int;
    public static BuiltinWrapper @long;
    public static BuiltinWrapper @bool;
    public static BuiltinWrapper str;
    public static object add_registry_entry;
    public static BuiltinWrapper True;
    public static object get_registry_value;
    public static object set_registry_value;
    public static object remove_module_references;
    public static object read_from_file;
    public static object write_to_file;
    public static BuiltinWrapper Exception;
    public static BuiltinWrapper False;
    public static BuiltinWrapper open;
    public static BuiltinWrapper len;
    public static BuiltinWrapper sorted;
    /// <summary>
    /// Boxed 0, 1 and 2 are the positions in an entry list. ReadFromFile also uses them as
    /// positions in a split file line (0 name, 1 type, 2 value), uses DocStringIndexConstant for
    /// its length-one test, and uses CurrentValueIndexConstant as the integer 0 that replaces a
    /// false bool value.
    /// </summary>
    internal static readonly object CurrentValueIndexConstant = 0;
    internal static readonly object DocStringIndexConstant = 1;
    internal static readonly object CallbacksIndexConstant = 2;
    /// <summary>
    /// Symbol ids for module global names and for method names; TryGetExtraValue and
    /// TrySetExtraValue compare them with name.Id, and the methods wrap some in SymbolId to look up
    /// methods such as itervalues, strip, split and close.
    /// </summary>
    static int symbol_itervalues;
    static int symbol_remove;
    static int symbol_readlines;
    static int symbol_strip;
    static int symbol_split;
    /// <summary>
    /// Minimum number of whitespace-separated fields a file line needs to be read as a typed entry
    /// (name, type, value).
    /// </summary>
    internal static readonly object EntryFieldCountConstant = 3;
    static int symbol_upper;
    static int symbol_close;
    static int symbol_writelines;
    static int symbol___version__;
    static int symbol_sys;
    static int symbol_configuration_registry;
    static int symbol_CURR_VALUE_INDEX;
    static int symbol_DOC_STRING_INDEX;
    static int symbol_CALLBACKS_INDEX;
    static int symbol_REGISTRY_FILE;
    static int symbol_allowed_types_dict;
    static int symbol_int;
    static int symbol_long;
    static int symbol_bool;
    static int symbol_str;
    static int symbol_add_registry_entry;
    static int symbol_True;
    static int symbol_get_registry_value;
    static int symbol_set_registry_value;
    static int symbol_remove_module_references;
    static int symbol_read_from_file;
    static int symbol_write_to_file;
    static int symbol_Exception;
    static int symbol_False;
    static int symbol_open;
    static int symbol_len;
    static int symbol_sorted;
    /// <summary>
    /// Returned as-is by GetExtraKeys, so callers share this one array.
    /// </summary>
    public static SymbolId[] ExtraKeysCache;

    /// <summary>
    /// Fixed symbol ids used for attribute lookups; each is passed where the attribute it is named
    /// after is read: __module__, __name__, __class__, __doc__, __all__, keys and append.
    /// </summary>
    const int SymbolIdModule = 50;
    const int SymbolIdName = 54;
    const int SymbolIdClass = 55;
    const int SymbolIdDoc = 76;
    const int SymbolIdAll = 97;
    const int SymbolIdKeys = 99;
    const int SymbolIdAppend = 146;

    /// <summary>
    /// Binds the module globals in order; allowed_types_dict and the index constants must exist
    /// before any of the wrapped functions run, since each looks them up by name at call time.
    /// </summary>
    public override void Initialize() {
        object CurrentValue1 = null;
        // Sets the module doc string to None.
        __doc__.CurrentValue = CurrentValue1;
        // __version__ = '1.0.0'
        __version__ = "1.0.0";
        // import sys
        sys = Ops.Import(myModule__py, "sys");
        // Lists only the four public functions, so a star import of this module does not bring in
        // read_from_file or write_to_file.
        __all__ = Ops.MakeList(new object[] {"add_registry_entry", "get_registry_value", "set_registry_value", "remove_module_references"});
        // configuration_registry = {}
        configuration_registry = Ops.MakeDict(0);
        CURR_VALUE_INDEX = CurrentValueIndexConstant;
        DOC_STRING_INDEX = DocStringIndexConstant;
        CALLBACKS_INDEX = CallbacksIndexConstant;
        REGISTRY_FILE = "WEB/python/registry_settings.ini";
        // define acceptable registry base types
        {
            // Keys must match class names exactly: a value 5 has class name "int" and passes, 1.5
            // has "float" and is rejected wherever this table is checked.
            Dict __dict_local = Ops.MakeDict(4);
            __dict_local["int"] = Ops.CheckInitializedOrBuiltin(@int.CurrentValue, myModule__py, "int");
            __dict_local["long"] = Ops.CheckInitializedOrBuiltin(@long.CurrentValue, myModule__py, "long");
            __dict_local["bool"] = Ops.CheckInitializedOrBuiltin(@bool.CurrentValue, myModule__py, "bool");
            __dict_local["str"] = Ops.CheckInitializedOrBuiltin(str.CurrentValue, myModule__py, "str");
            allowed_types_dict = __dict_local;
        }
        // def add_registry_entry(key, value, doc_string = None, write_callback = None, perform_write = True):
        {
            // Wraps AddRegistryEntry as a five-parameter Python function. The four defaults line
            // up with the last four parameters, so only key is required; value, doc_string and
            // write_callback default to None and perform_write to True, resolved once here when
            // the function object is built.
            Function5 def = new Function5(myModule__py, "add_registry_entry", new CallTarget5(AddRegistryEntry), new string[] {"key", "value", "doc_string", "write_callback", "perform_write"}, new object[] {null, null, null, Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True")});
            FunctionCode code;
            (code = (FunctionCode)((PythonFunction)def).FunctionCode).SetLineNumber(39);code.SetFilename("SE Framework\\src\\Configuration_Registry.py");
            add_registry_entry = def;
        }
        // def get_registry_value(key, default = None):
        {
            // Only key is required; the single default makes default None when omitted.
            Function2 def = new Function2(myModule__py, "get_registry_value", new CallTarget2(GetRegistryValue), new string[] {"key", "default"}, new object[] { null });
            FunctionCode code;
            (code = (FunctionCode)((PythonFunction)def).FunctionCode).SetLineNumber(66);code.SetFilename("SE Framework\\src\\Configuration_Registry.py");
            get_registry_value = def;
        }
        // def set_registry_value(key, new_value):
        {
            // Both key and new_value are required; no defaults are given.
            Function2 def = new Function2(myModule__py, "set_registry_value", new CallTarget2(SetRegistryValue), new string[] {"key", "new_value"}, new object[] { });
            FunctionCode code;
            (code = (FunctionCode)((PythonFunction)def).FunctionCode).SetLineNumber(73);code.SetFilename("SE Framework\\src\\Configuration_Registry.py");
            set_registry_value = def;
        }
        // def remove_module_references(module_name):
        {
            // Takes one required argument, the module name compared with each callback's
            // __module__.
            Function1 def = new Function1(myModule__py, "remove_module_references", new CallTarget1(RemoveModuleReferences), new string[] {"module_name"}, new object[] { });
            FunctionCode code;
            (code = (FunctionCode)((PythonFunction)def).FunctionCode).SetLineNumber(98);code.SetFilename("SE Framework\\src\\Configuration_Registry.py");
            remove_module_references = def;
        }
        // def read_from_file():
        {
            // Takes no arguments and returns a two-item tuple (success flag, message text).
            Function0 def = new Function0(myModule__py, "read_from_file", new CallTarget0(ReadFromFile), new string[] { }, new object[] { });
            FunctionCode code;
            (code = (FunctionCode)((PythonFunction)def).FunctionCode).SetLineNumber(105);code.SetFilename("SE Framework\\src\\Configuration_Registry.py");
            read_from_file = def;
        }
        // def write_to_file():
        {
            // Takes no arguments and returns a two-item tuple (success flag, message text);
            // add_registry_entry and set_registry_value unpack exactly two items from it.
            Function0 def = new Function0(myModule__py, "write_to_file", new CallTarget0(WriteToFile), new string[] { }, new object[] { });
            FunctionCode code;
            (code = (FunctionCode)((PythonFunction)def).FunctionCode).SetLineNumber(140);code.SetFilename("SE Framework\\src\\Configuration_Registry.py");
            write_to_file = def;
        }
    }

    // register, add or update a configuration value
    public static object AddRegistryEntry(object key, object value, object doc_string, object write_callback, object perform_write) {
        // lineNo tracks the Python line being run. If an exception leaves the method, completed is
        // still false and the finally block adds a traceback frame for that line; tracebackUpdated
        // keeps a frame already added by a catch block from being added again.
        bool tracebackUpdated = default;
        int lineNo = default;
        bool completed = false;
        try {
            tracebackUpdated = false;
            lineNo = 40;
            // if value != None and not (type(value) in allowed_types_dict):
            if (Ops.IsNotRetBool(value, null)) {
                lineNo = 41;
                if (Ops.NotInRetBool(Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, value, new SymbolId(SymbolIdClass)), new SymbolId(SymbolIdName)), Ops.CheckInitializedOrBuiltin(allowed_types_dict, myModule__py, "allowed_types_dict"))) {
                    // raise Exception, '%s is not an allowed registry type' % type(value)
                    lineNo = 42;
                    Ops.Raise(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"), Ops.Mod("%s is not an allowed registry type", Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, value, new SymbolId(SymbolIdClass)), new SymbolId(SymbolIdName)))), null, null);
                }
            }
            // if not (key in configuration_registry):
            lineNo = 44;
            // New key: the entry list is built with an empty callback list, and the value and doc
            // string are stored as given.
            if (Ops.NotInRetBool(key, Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"))) {
                // configuration_registry[key] = [value, doc_string, []]  # (CurrentValue, DocString, Callback List)
                lineNo = 45;
                Ops.SetIndexStackHelper(Ops.MakeList(new object[] {value, doc_string, Ops.MakeList(new object[] { })}), Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key);
                // if perform_write:
                lineNo = 46;
                // When true, the whole file is rewritten from every entry. read_from_file passes
                // False, so loading the file does not rewrite it line by line.
                if (Ops.IsTrue(perform_write)) {
                    // (write_success, write_message) = write_to_file()
                    lineNo = 47;
                    object write_success;
                    object write_message;
                    int count1 = 2;
                    object[] outArray1 = new object[count1];
                    // The call's result must unpack to exactly two items; any other count raises a
                    // ValueError through ValueErrorForUnpackMismatch.
                    IEnumerator enumerator1 = Ops.GetEnumeratorForUnpack(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(write_to_file, myModule__py, "write_to_file")));
                    int r3 = Ops.GetEnumeratorValues(enumerator1, ref outArray1);
                    if (!(count1 == r3))throw Ops.ValueErrorForUnpackMismatch(count1, r3);
                    write_success = outArray1[0];
                    write_message = outArray1[1];
                    // if write_success != True:
                    lineNo = 48;
                    // Any first item not equal to True raises with the returned message; the new
                    // entry has already been stored and stays in the dictionary.
                    if (Ops.NotEqualRetBool(write_success, Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True"))) {
                        // raise Exception, 'Error(s) while writing to registry file: (%s)' % write_message
                        lineNo = 49;
                        Ops.Raise(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"), Ops.Mod("Error(s) while writing to registry file: (%s)", write_message)), null, null);
                    }
                }
            }
            else {
                // if write_callback != None:
                lineNo = 53;
                // Existing key: value is never stored on this path; the call only attaches a
                // callback, may notify it once, and may fill in a missing doc string.
                if (Ops.IsNotRetBool(write_callback, null)) {
                    // configuration_registry[key][CALLBACKS_INDEX].append(write_callback)
                    lineNo = 54;
                    // Appending to the entry's list means every later set_registry_value on this
                    // key calls this callback.
                    Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.GetIndex(Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(CALLBACKS_INDEX, myModule__py, "CALLBACKS_INDEX")), new SymbolId(SymbolIdAppend)), write_callback);
                    // if value != None and value != configuration_registry[key][CURR_VALUE_INDEX]:
                    lineNo = 56;
                    // The callback is called only when value is not None and differs from the
                    // stored value, and it receives the stored value. Example: stored 30, value 10
                    // gives callback(key, 30); value 30 or None gives no call.
                    object tmp56 = Ops.IsNot(value, null);
                    if (Ops.IsTrue(tmp56)) tmp56 = Ops.NotEqual(value, Ops.GetIndex(Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(CURR_VALUE_INDEX, myModule__py, "CURR_VALUE_INDEX")));
                    if (Ops.IsTrue(tmp56)) {
                        lineNo = 57;
                        // A failure here leaves the callback in the list, since it was appended
                        // first.
                        try {
                            // apply(write_callback, (key, configuration_registry[key][CURR_VALUE_INDEX]))
                            lineNo = 59;
                            Ops.CallWithContext(myModule__py, write_callback, key, Ops.GetIndex(Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(CURR_VALUE_INDEX, myModule__py, "CURR_VALUE_INDEX")));
                        }
                        catch (System.Exception ex) {
                            Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", lineNo, "add_registry_entry", ref tracebackUpdated);
                            object exval5 = Ops.ExtractException(ex, myModule__py);
                            lineNo = 60;
                            object unaryOp5 = Ops.CheckException(exval5, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                            // CheckException returns null when the error is not an Exception
                            // subclass; such errors are rethrown unchanged, while Exception
                            // subclasses are raised again as a new Exception naming the callback's
                            // __module__.
                            if (unaryOp5 == null) {
                                throw;
                            }
                            object ex0 = unaryOp5;
                            // raise Exception, 'Error invoking registry write callback for module %s: %s' % (write_callback.__module__, e)
                            lineNo = 61;
                            Ops.Raise(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"), Ops.Mod("Error invoking registry write callback for module %s: %s", Ops.MakeTuple(new object[] {Ops.GetAttr(myModule__py, write_callback, new SymbolId(SymbolIdModule)), ex0}))), null, null);
                            Ops.ClearException(myModule__py);
                            tracebackUpdated = false;
                        }
                    }
                }
                // if configuration_registry[key][DOC_STRING_INDEX] == None:
                lineNo = 63;
                // The doc string is written only while the stored one is None, so the first
                // non-None doc string given for a key stays.
                if (Ops.IsRetBool(Ops.GetIndex(Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(DOC_STRING_INDEX, myModule__py, "DOC_STRING_INDEX")), null)) {
                    // configuration_registry[key][DOC_STRING_INDEX] = doc_string
                    lineNo = 64;
                    Ops.SetIndexStackHelper(doc_string, Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(DOC_STRING_INDEX, myModule__py, "DOC_STRING_INDEX"));
                }
            }
            // Returns None on every path that does not raise.
            completed = true;
            return null;
        }finally {if (!completed) Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", lineNo, "add_registry_entry", ref tracebackUpdated);}
    }

    /// <summary>
    /// Returns the stored value whenever the key exists, even when that value is None; default is
    /// used only for a missing key. Example: stored None with default 5 returns None; missing key
    /// with default 5 returns 5.
    /// </summary>
    public static object GetRegistryValue(object key, object @default) {
        bool tracebackUpdated = default;
        int lineNo = default;
        bool completed = false;
        try {
            tracebackUpdated = false;
            // if key in configuration_registry:
            lineNo = 67;
            if (Ops.InRetBool(key, Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"))) {
                // return configuration_registry[key][CURR_VALUE_INDEX]
                lineNo = 68;
                object result = Ops.GetIndex(Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(CURR_VALUE_INDEX, myModule__py, "CURR_VALUE_INDEX"));
                completed = true;
                return result;
            }
            // if default != None:
            lineNo = 69;
            // A missing key with default None, or default omitted, falls through to the final
            // None.
            if (Ops.IsNotRetBool(@default, null)) {
                // return default
                lineNo = 70;
                completed = true;
                return @default;
            }
            // return None
            completed = true;
            return null;
        }finally {if (!completed) Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", lineNo, "get_registry_value", ref tracebackUpdated);}
    }

    /// <summary>
    /// Returns (False, '') for an unknown key, (False, reason) for a disallowed type, and otherwise
    /// (True, collected error text), where the text is empty when callbacks and the file write all
    /// succeed.
    /// </summary>
    public static object SetRegistryValue(object key, object new_value) {
        bool tracebackUpdated = default;
        int lineNo = default;
        bool completed = false;
        try {
            tracebackUpdated = false;
            // if key in configuration_registry:
            lineNo = 74;
            if (Ops.InRetBool(key, Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"))) {
                // error_msgs = ''
                lineNo = 75;
                object error_msgs;
                error_msgs = "";
                lineNo = 76;
                object curr_val;
                curr_val = Ops.GetIndex(Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(CURR_VALUE_INDEX, myModule__py, "CURR_VALUE_INDEX"));
                lineNo = 78;
                // Python equality decides whether anything changes. Example: stored 1 and
                // new_value True compare equal, so nothing is stored, no callback runs, no file
                // write happens and the result is (True, '').
                if (Ops.NotEqualRetBool(curr_val, new_value)) {
                    // if new_value != None and not (type(new_value) in allowed_types_dict):
                    lineNo = 80;
                    // Checked only after the values differ; None passes and is stored, which
                    // write_to_file then writes as a bare key.
                    object tmp0 = Ops.IsNot(new_value, null);
                    if (Ops.IsTrue(tmp0)) tmp0 = Ops.NotIn(Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, new_value, new SymbolId(SymbolIdClass)), new SymbolId(SymbolIdName)), Ops.CheckInitializedOrBuiltin(allowed_types_dict, myModule__py, "allowed_types_dict"));
                    if (Ops.IsTrue(tmp0)) {
                        // return False, '%s is not an allowed registry type' % type(new_value)
                        lineNo = 81;
                        object rejected = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False"), Ops.Mod("%s is not an allowed registry type", Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, new_value, new SymbolId(SymbolIdClass)), new SymbolId(SymbolIdName)))});
                        completed = true;
                        return rejected;
                    }
                    // configuration_registry[key][CURR_VALUE_INDEX] = new_value
                    lineNo = 82;
                    // Stored before any callback runs, so callbacks see the new value through
                    // get_registry_value, and a failing callback does not undo the change.
                    Ops.SetIndexStackHelper(new_value, Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(CURR_VALUE_INDEX, myModule__py, "CURR_VALUE_INDEX"));
                    // for f in configuration_registry[key][CALLBACKS_INDEX]:
                    lineNo = 83;
                    object f = null;
                    // Iterates the entry's callback list, calling each as f(key, new_value).
                    IEnumerator enumerator2 = Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(CALLBACKS_INDEX, myModule__py, "CALLBACKS_INDEX")));
                    while (enumerator2.MoveNext()) {
                        f = enumerator2.Current;
                        lineNo = 84;
                        try {
                            // apply(f, (key, new_value))
                            lineNo = 85;
                            Ops.CallWithContext(myModule__py, f, key, new_value);
                        }
                        catch (System.Exception ex) {
                            // An Exception subclass from one callback becomes a message and the
                            // loop moves on to the next callback; anything else is rethrown by the
                            // check below.
                            Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", lineNo, "set_registry_value", ref tracebackUpdated);
                            object exval6 = Ops.ExtractException(ex, myModule__py);
                            lineNo = 86;
                            object unaryOp6 = Ops.CheckException(exval6, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                            if (unaryOp6 == null) {
                                throw;
                            }
                            object ex1 = unaryOp6;
                            // error_msgs += 'Error invoking registry write callback for module %s: %s, ' % (f.__module__, e)
                            lineNo = 88;
                            // Each message ends in ", " so several failures join into one string,
                            // and the call still returns True.
                            error_msgs = Ops.InPlaceAdd(error_msgs, Ops.Mod("Error invoking registry write callback for module %s: %s, ", Ops.MakeTuple(new object[] {Ops.GetAttr(myModule__py, f, new SymbolId(SymbolIdModule)), ex1})));
                            Ops.ClearException(myModule__py);
                            tracebackUpdated = false;
                        }
                    }
                    // (write_success, write_message) = write_to_file()
                    lineNo = 89;
                    object write_success;
                    object write_message;
                    int count3 = 2;
                    object[] outArray3 = new object[count3];
                    // The file is rewritten once, after all callbacks, whatever they reported.
                    IEnumerator enumerator3 = Ops.GetEnumeratorForUnpack(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(write_to_file, myModule__py, "write_to_file")));
                    int r39 = Ops.GetEnumeratorValues(enumerator3, ref outArray3);
                    if (!(count3 == r39))throw Ops.ValueErrorForUnpackMismatch(count3, r39);
                    write_success = outArray3[0];
                    write_message = outArray3[1];
                    // if write_success != True:
                    lineNo = 90;
                    // A failed write adds its message but the first result item stays True, since
                    // the value is already stored in memory.
                    if (Ops.NotEqualRetBool(write_success, Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True"))) {
                        // error_msgs += 'Error(s) while writing to registry file: (%s)' % write_message
                        lineNo = 91;
                        error_msgs = Ops.InPlaceAdd(error_msgs, Ops.Mod("Error(s) while writing to registry file: (%s)", write_message));
                    }
                }
                // return True, error_msgs
                lineNo = 92;
                object accepted = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True"), error_msgs});
                completed = true;
                return accepted;
            }
            // return False, ''
            lineNo = 93;
            // No entry is created for an unknown key.
            object missing = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False"), ""});
            completed = true;
            return missing;
        }finally {if (!completed) Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", lineNo, "set_registry_value", ref tracebackUpdated);}
    }

    /// <summary>
    /// Removes, from every entry's callback list, each callback whose __module__ equals
    /// module_name; entries and their values remain. Returns None.
    /// </summary>
    public static object RemoveModuleReferences(object module_name) {
        bool tracebackUpdated = default;
        int lineNo = default;
        bool completed = false;
        try {
            tracebackUpdated = false;
            // for config_val in configuration_registry.itervalues():
            lineNo = 99;
            object config_val;
            IEnumerator enumerator4 = Ops.GetEnumeratorForIteration(Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), new SymbolId(symbol_itervalues))));
            while (enumerator4.MoveNext()) {
                config_val = enumerator4.Current;
                // for cb in config_val[CALLBACKS_INDEX][:]:
                lineNo = 100;
                object cb;
                // Iterates a full-slice copy of the list because items are removed from the real
                // list inside the loop; iterating the real list would skip the element after each
                // removal.
                IEnumerator enumerator5 = Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetIndex(config_val, Ops.CheckInitializedOrBuiltin(CALLBACKS_INDEX, myModule__py, "CALLBACKS_INDEX")), Ops.MakeSlice(null, null, null)));
                while (enumerator5.MoveNext()) {
                    cb = enumerator5.Current;
                    // if cb.__module__ == module_name:
                    lineNo = 101;
                    if (Ops.EqualRetBool(Ops.GetAttr(myModule__py, cb, new SymbolId(SymbolIdModule)), module_name)) {
                        // config_val[CALLBACKS_INDEX].remove(cb)
                        lineNo = 102;
                        // list.remove deletes the first equal item; a callback appended twice
                        // appears twice in the copy, so both occurrences are removed.
                        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.GetIndex(config_val, Ops.CheckInitializedOrBuiltin(CALLBACKS_INDEX, myModule__py, "CALLBACKS_INDEX")), new SymbolId(symbol_remove)), cb);
                    }
                }
            }
            completed = true;
            return null;
        }finally {if (!completed) Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", lineNo, "remove_module_references", ref tracebackUpdated);}
    }

    /// <summary>
    /// Reads the settings file and registers each parsed line through add_registry_entry with
    /// perform_write False. A failing line adds a message and the loop moves on to the next one.
    /// Returns (False, messages) if anything failed, otherwise (True, '').
    /// </summary>
    public static object ReadFromFile() {
        bool tracebackUpdated = default;
        int lineNo = default;
        bool completed = false;
        try {
            tracebackUpdated = false;
            object registry_file;
            // Uninitialized.instance marks a local as unbound, so the ThrowUnboundLocalError
            // checks raise if it is read before assignment. value is declared outside the line
            // loop.
            registry_file = Uninitialized.instance;
            object value = Uninitialized.instance;
            lineNo = 106;
            try {
                // registry_file = open(REGISTRY_FILE, 'r')
                lineNo = 107;
                registry_file = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(open.CurrentValue, myModule__py, "open"), Ops.CheckInitializedOrBuiltin(REGISTRY_FILE, myModule__py, "REGISTRY_FILE"), "r");
            }
            catch (System.Exception ex) {
                Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", lineNo, "read_from_file", ref tracebackUpdated);
                Ops.ExtractException(ex, myModule__py);
                // return True, 'Could not open registry settings file for reading'
                lineNo = 109;
                Tuple res = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True"), "Could not open registry settings file for reading"});
                Ops.ClearException(myModule__py);
                completed = true;
                return res;
            }
            // error_msgs = ''
            lineNo = 110;
            object error_msgs;
            error_msgs = "";
            lineNo = 111;
            try {
                // for line in registry_file.readlines():
                lineNo = 112;
                if (registry_file == Uninitialized.instance) Ops.ThrowUnboundLocalError("registry_file");
                object line;
                IEnumerator enumerator6 = Ops.GetEnumeratorForIteration(Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, registry_file, new SymbolId(symbol_readlines))));
                while (enumerator6.MoveNext()) {
                    line = enumerator6.Current;
                    lineNo = 113;
                    try {
                        // line = line.strip()
                        lineNo = 114;
                        // strip removes surrounding whitespace, including the newline readlines
                        // keeps, so a line of only spaces becomes empty and is skipped.
                        line = Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, line, new SymbolId(symbol_strip)));
                        // if line == '':
                        lineNo = 115;
                        if (Ops.EqualRetBool(line, "")) {
                            lineNo = 116;
                            continue;
                        }
                        // params = line.split(None, 2)
                        lineNo = 117;
                        object @params;
                        // Splits on runs of whitespace at most twice, so the third field keeps
                        // inner spaces. Example: "greeting str hello world" gives ['greeting',
                        // 'str', 'hello world'].
                        @params = Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, line, new SymbolId(symbol_split)), null, 2);
                        lineNo = 118;
                        // A line holding only a name has length 1 and gives value None, the same
                        // form write_to_file uses for a None value.
                        if (Ops.EqualRetBool(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(len.CurrentValue, myModule__py, "len"), @params), DocStringIndexConstant)) {
                            // value = None
                            lineNo = 119;
                            value = null;
                        }
                        else {
                            lineNo = 120;
                            if (Ops.GreaterThanOrEqualRetBool(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(len.CurrentValue, myModule__py, "len"), @params), EntryFieldCountConstant)) {
                                // if not (params[ENTRY_TYPE_INDEX] in allowed_types_dict):
                                lineNo = 122;
                                // params[1] is the type name; an unknown name raises, and the
                                // per-line handler below turns that into a message.
                                if (Ops.NotInRetBool(Ops.GetIndex(@params, DocStringIndexConstant), Ops.CheckInitializedOrBuiltin(allowed_types_dict, myModule__py, "allowed_types_dict"))) {
                                    lineNo = 123;
                                    Ops.Raise(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"), Ops.Mod("%s is not an allowed registry type", Ops.GetIndex(@params, DocStringIndexConstant))), null, null);
                                }
                                // if params[ENTRY_TYPE_INDEX] == 'bool' and params[ENTRY_VALUE_INDEX].upper() == 'FALSE':
                                lineNo = 125;
                                // Calling bool on any non-empty string gives True, so a value
                                // spelled false in any letter case is replaced with 0 first.
                                // Example: "debug bool False" gives params[2] = 0 and bool(0) =
                                // False; "debug bool yes" gives True.
                                object tmp1 = Ops.Equal(Ops.GetIndex(@params, DocStringIndexConstant), "bool");
                                if (Ops.IsTrue(tmp1)) tmp1 = Ops.Equal(Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.GetIndex(@params, CallbacksIndexConstant), new SymbolId(symbol_upper))), "FALSE");
                                if (Ops.IsTrue(tmp1)) {
                                    lineNo = 126;
                                    Ops.SetIndexStackHelper(CurrentValueIndexConstant, @params, CallbacksIndexConstant);
                                }
                                // value = allowed_types_dict[params[ENTRY_TYPE_INDEX]](params[ENTRY_VALUE_INDEX])
                                lineNo = 127;
                                // Converts the text with the looked-up type. Example: "timeout int
                                // 30" gives int('30') = 30; "timeout int abc" raises ValueError,
                                // which becomes a per-line message.
                                value = Ops.CallWithContext(myModule__py, Ops.GetIndex(Ops.CheckInitializedOrBuiltin(allowed_types_dict, myModule__py, "allowed_types_dict"), Ops.GetIndex(@params, DocStringIndexConstant)), Ops.GetIndex(@params, CallbacksIndexConstant));
                            }
                        }
                        // add_registry_entry(params[ENTRY_NAME_INDEX], value, perform_write = False)
                        lineNo = 128;
                        object entry_name = Ops.GetIndex(@params, CurrentValueIndexConstant);
                        if (value == Uninitialized.instance) Ops.ThrowUnboundLocalError("value");
                        // perform_write goes by keyword as False, so no file write happens per
                        // line. A key already in memory takes the existing-key path of
                        // add_registry_entry, which does not store the value, so values registered
                        // before the read win over the file.
                        Ops.Call(myModule__py, Ops.CheckInitializedOrBuiltin(add_registry_entry, myModule__py, "add_registry_entry"), new object[] { entry_name, value, Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False") }, new string[] { "perform_write" });
                    }
                    catch (System.Exception ex) {
                        // Per-line handler: an Exception subclass adds a message and the next line
                        // is read; other errors are rethrown.
                        Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", lineNo, "read_from_file", ref tracebackUpdated);
                        object exval8 = Ops.ExtractException(ex, myModule__py);
                        lineNo = 129;
                        object unaryOp8 = Ops.CheckException(exval8, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                        if (unaryOp8 == null) {
                            throw;
                        }
                        object e4 = unaryOp8;
                        // error_msgs += 'Exception while reading entry: %s, ' % e
                        lineNo = 130;
                        error_msgs = Ops.InPlaceAdd(error_msgs, Ops.Mod("Exception while reading entry: %s, ", e4));
                        Ops.ClearException(myModule__py);
                        tracebackUpdated = false;
                    }
                }
                // registry_file.close()
                lineNo = 131;
                if (registry_file == Uninitialized.instance) Ops.ThrowUnboundLocalError("registry_file");
                Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, registry_file, new SymbolId(symbol_close)));
            }
            catch (System.Exception ex) {
                // Outer handler for failures outside a single line, such as readlines itself; it
                // closes the file and records the error.
                Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", lineNo, "read_from_file", ref tracebackUpdated);
                object exval9 = Ops.ExtractException(ex, myModule__py);
                lineNo = 132;
                object unaryOp9 = Ops.CheckException(exval9, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                if (unaryOp9 == null) {
                    throw;
                }
                object e5 = unaryOp9;
                // registry_file.close()
                lineNo = 133;
                if (registry_file == Uninitialized.instance) Ops.ThrowUnboundLocalError("registry_file");
                Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, registry_file, new SymbolId(symbol_close)));
                // error_msgs += 'Exception: %s' % e
                lineNo = 134;
                error_msgs = Ops.InPlaceAdd(error_msgs, Ops.Mod("Exception: %s", e5));
                Ops.ClearException(myModule__py);
                tracebackUpdated = false;
            }
            // if error_msgs != '':
            lineNo = 135;
            // Lines parsed before or after a failing one stay registered even when False is
            // returned.
            if (Ops.NotEqualRetBool(error_msgs, "")) {
                // return False, error_msgs
                lineNo = 136;
                object failed = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False"), error_msgs});
                completed = true;
                return failed;
            }
            // return True, ''
            lineNo = 138;
            object succeeded = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True"), ""});
            completed = true;
            return succeeded;
        }finally {if (!completed) Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", lineNo, "read_from_file", ref tracebackUpdated);}
    }

    /// <summary>
    /// Rebuilds the whole file from the registry on each call, one line per key in sorted key
    /// order, so the output does not depend on dictionary order. Returns (False, messages) if any
    /// entry or the file write failed, otherwise (True, '').
    /// </summary>
    public static object WriteToFile() {
        bool tracebackUpdated = default;
        int lineNo = default;
        bool completed = false;
        try {
            tracebackUpdated = false;
            // registry_file = None
            lineNo = 141;
            object registry_file;
            registry_file = null;
            lineNo = 142;
            try {
                // registry_file = open(REGISTRY_FILE, 'w')
                lineNo = 143;
                // Mode 'w' truncates the file at open; all lines are collected first and written
                // in one writelines call.
                registry_file = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(open.CurrentValue, myModule__py, "open"), Ops.CheckInitializedOrBuiltin(REGISTRY_FILE, myModule__py, "REGISTRY_FILE"), "w");
            }
            catch (System.Exception ex) {
                Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", lineNo, "write_to_file", ref tracebackUpdated);
                Ops.ExtractException(ex, myModule__py);
                lineNo = 145;
                Tuple res = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True"), "Could not open registry settings file for reading"});
                Ops.ClearException(myModule__py);
                completed = true;
                return res;
            }
            // error_msgs = ''
            lineNo = 147;
            object error_msgs;
            error_msgs = "";
            lineNo = 148;
            try {
                // lines = []
                lineNo = 149;
                object lines;
                lines = Ops.MakeList(new object[] { });
                // for key in sorted(configuration_registry.keys()):
                lineNo = 151;
                object key;
                IEnumerator enumerator7 = Ops.GetEnumeratorForIteration(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(sorted.CurrentValue, myModule__py, "sorted"), Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), new SymbolId(SymbolIdKeys)))));
                while (enumerator7.MoveNext()) {
                    key = enumerator7.Current;
                    // match_config = configuration_registry[key]
                    lineNo = 152;
                    object match_config;
                    match_config = Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key);
                    lineNo = 153;
                    try {
                        // match_value = match_config[CURR_VALUE_INDEX]
                        lineNo = 154;
                        object match_value;
                        match_value = Ops.GetIndex(match_config, Ops.CheckInitializedOrBuiltin(CURR_VALUE_INDEX, myModule__py, "CURR_VALUE_INDEX"));
                        lineNo = 155;
                        object param_def;
                        // A None value is written as the bare key, which read_from_file turns back
                        // into None.
                        if (Ops.IsRetBool(match_value, null)) {
                            // param_def = '%s\n' % key
                            lineNo = 156;
                            param_def = Ops.Mod("%s\n", key);
                        }
                        else {
                            lineNo = 158;
                            // A stored value whose class name is not allowed raises here; the
                            // per-entry handler records it and that key is left out of the file
                            // while the rest are written.
                            if (Ops.NotInRetBool(Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, match_value, new SymbolId(SymbolIdClass)), new SymbolId(SymbolIdName)), Ops.CheckInitializedOrBuiltin(allowed_types_dict, myModule__py, "allowed_types_dict"))) {
                                lineNo = 159;
                                Ops.Raise(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"), Ops.Mod("%s is not an allowed registry type", Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, match_value, new SymbolId(SymbolIdClass)), new SymbolId(SymbolIdName)))), null, null);
                            }
                            // param_def = '%s %s %s\n' % (key, type(match_value), str(match_value))
                            lineNo = 160;
                            // Example: key "timeout" with 30 gives "timeout int 30\n"; True gives
                            // "flag bool True\n", and False gives "flag bool False\n", which
                            // read_from_file restores through its FALSE case.
                            param_def = Ops.Mod("%s %s %s\n", Ops.MakeTuple(new object[] {key, Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, match_value, new SymbolId(SymbolIdClass)), new SymbolId(SymbolIdName)), Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(str.CurrentValue, myModule__py, "str"), match_value)}));
                        }
                        // lines.append(param_def)
                        lineNo = 161;
                        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, lines, new SymbolId(SymbolIdAppend)), param_def);
                    }
                    catch (System.Exception ex) {
                        // Per-entry handler: an Exception subclass adds a message naming the key,
                        // and the loop continues with the next key.
                        Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", lineNo, "write_to_file", ref tracebackUpdated);
                        object exval11 = Ops.ExtractException(ex, myModule__py);
                        lineNo = 162;
                        object unaryOp11 = Ops.CheckException(exval11, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                        if (unaryOp11 == null) {
                            throw;
                        }
                        object e6 = unaryOp11;
                        // error_msgs += 'Exception while writing entry for %s: %s, ' % (str(key), e)
                        lineNo = 163;
                        error_msgs = Ops.InPlaceAdd(error_msgs, Ops.Mod("Exception while writing entry for %s: %s, ", Ops.MakeTuple(new object[] {Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(str.CurrentValue, myModule__py, "str"), key), e6})));
                        Ops.ClearException(myModule__py);
                        tracebackUpdated = false;
                    }
                }
                // registry_file.writelines(lines)
                lineNo = 164;
                // Writes all collected lines, then closes the file; a failure in either goes to
                // the outer handler.
                Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, registry_file, new SymbolId(symbol_writelines)), lines);
                // registry_file.close()
                lineNo = 165;
                Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, registry_file, new SymbolId(symbol_close)));
            }
            catch (System.Exception ex) {
                // Outer handler: closes the file and records the error so the call returns False
                // instead of raising.
                Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", lineNo, "write_to_file", ref tracebackUpdated);
                object exval12 = Ops.ExtractException(ex, myModule__py);
                lineNo = 166;
                object unaryOp12 = Ops.CheckException(exval12, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                if (unaryOp12 == null) {
                    throw;
                }
                object e7 = unaryOp12;
                // registry_file.close()
                lineNo = 167;
                Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, registry_file, new SymbolId(symbol_close)));
                // error_msgs += 'Exception: %s' % e
                lineNo = 168;
                error_msgs = Ops.InPlaceAdd(error_msgs, Ops.Mod("Exception: %s", e7));
                Ops.ClearException(myModule__py);
                tracebackUpdated = false;
            }
            // if error_msgs != '':
            lineNo = 169;
            if (Ops.NotEqualRetBool(error_msgs, "")) {
                // return False, error_msgs
                lineNo = 170;
                object failed = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False"), error_msgs});
                completed = true;
                return failed;
            }
            // return True, ''
            lineNo = 172;
            object succeeded = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True"), ""});
            completed = true;
            return succeeded;
        }finally {if (!completed) Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", lineNo, "write_to_file", ref tracebackUpdated);}
    }

    /// <summary>
    /// Answers Python reads of module globals from the static fields; names held in BuiltinWrapper
    /// objects return their currentValue. Any other id sets val to null and returns false.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId name, out object val) {
        if (SymbolIdDoc == name.Id) {
            val = __doc__.currentValue;
            return true;
        }
        if (SymbolIdName == name.Id) {
            val = __name__;
            return true;
        }
        if (symbol___version__ == name.Id) {
            val = __version__;
            return true;
        }
        if (symbol_sys == name.Id) {
            val = sys;
            return true;
        }
        if (SymbolIdAll == name.Id) {
            val = __all__;
            return true;
        }
        if (symbol_configuration_registry == name.Id) {
            val = configuration_registry;
            return true;
        }
        if (symbol_CURR_VALUE_INDEX == name.Id) {
            val = CURR_VALUE_INDEX;
            return true;
        }
        if (symbol_DOC_STRING_INDEX == name.Id) {
            val = DOC_STRING_INDEX;
            return true;
        }
        if (symbol_CALLBACKS_INDEX == name.Id) {
            val = CALLBACKS_INDEX;
            return true;
        }
        if (symbol_REGISTRY_FILE == name.Id) {
            val = REGISTRY_FILE;
            return true;
        }
        if (symbol_allowed_types_dict == name.Id) {
            val = allowed_types_dict;
            return true;
        }
        if (symbol_int == name.Id) {
            val = @int.currentValue;
            return true;
        }
        if (symbol_long == name.Id) {
            val = @long.currentValue;
            return true;
        }
        if (symbol_bool == name.Id) {
            val = @bool.currentValue;
            return true;
        }
        if (symbol_str == name.Id) {
            val = str.currentValue;
            return true;
        }
        if (symbol_add_registry_entry == name.Id) {
            val = add_registry_entry;
            return true;
        }
        if (symbol_True == name.Id) {
            val = True.currentValue;
            return true;
        }
        if (symbol_get_registry_value == name.Id) {
            val = get_registry_value;
            return true;
        }
        if (symbol_set_registry_value == name.Id) {
            val = set_registry_value;
            return true;
        }
        if (symbol_remove_module_references == name.Id) {
            val = remove_module_references;
            return true;
        }
        if (symbol_read_from_file == name.Id) {
            val = read_from_file;
            return true;
        }
        if (symbol_write_to_file == name.Id) {
            val = write_to_file;
            return true;
        }
        if (symbol_Exception == name.Id) {
            val = Exception.currentValue;
            return true;
        }
        if (symbol_False == name.Id) {
            val = False.currentValue;
            return true;
        }
        if (symbol_open == name.Id) {
            val = open.currentValue;
            return true;
        }
        if (symbol_len == name.Id) {
            val = len.currentValue;
            return true;
        }
        if (symbol_sorted == name.Id) {
            val = sorted.currentValue;
            return true;
        }
        val = null;
        return false;
    }

    /// <summary>
    /// Mirror of TryGetExtraValue for assignments. Because the methods read these fields on every
    /// call, setting REGISTRY_FILE or configuration_registry from Python changes what later reads,
    /// writes and lookups use. Returns false for names it does not hold.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId name, object val) {
        object CurrentValue1;
        if (SymbolIdDoc == name.Id) {
            {
                CurrentValue1 = val;
                __doc__.CurrentValue = CurrentValue1;
            }
            return true;
        }
        if (SymbolIdName == name.Id) {
            __name__ = val;
            return true;
        }
        if (symbol___version__ == name.Id) {
            __version__ = val;
            return true;
        }
        if (symbol_sys == name.Id) {
            sys = val;
            return true;
        }
        if (SymbolIdAll == name.Id) {
            __all__ = val;
            return true;
        }
        if (symbol_configuration_registry == name.Id) {
            configuration_registry = val;
            return true;
        }
        if (symbol_CURR_VALUE_INDEX == name.Id) {
            CURR_VALUE_INDEX = val;
            return true;
        }
        if (symbol_DOC_STRING_INDEX == name.Id) {
            DOC_STRING_INDEX = val;
            return true;
        }
        if (symbol_CALLBACKS_INDEX == name.Id) {
            CALLBACKS_INDEX = val;
            return true;
        }
        if (symbol_REGISTRY_FILE == name.Id) {
            REGISTRY_FILE = val;
            return true;
        }
        if (symbol_allowed_types_dict == name.Id) {
            allowed_types_dict = val;
            return true;
        }
        if (symbol_int == name.Id) {
            {
                CurrentValue1 = val;
                @int.CurrentValue = CurrentValue1;
            }
            return true;
        }
        if (symbol_long == name.Id) {
            {
                CurrentValue1 = val;
                @long.CurrentValue = CurrentValue1;
            }
            return true;
        }
        if (symbol_bool == name.Id) {
            {
                CurrentValue1 = val;
                @bool.CurrentValue = CurrentValue1;
            }
            return true;
        }
        if (symbol_str == name.Id) {
            {
                CurrentValue1 = val;
                str.CurrentValue = CurrentValue1;
            }
            return true;
        }
        if (symbol_add_registry_entry == name.Id) {
            add_registry_entry = val;
            return true;
        }
        if (symbol_True == name.Id) {
            {
                CurrentValue1 = val;
                True.CurrentValue = CurrentValue1;
            }
            return true;
        }
        if (symbol_get_registry_value == name.Id) {
            get_registry_value = val;
            return true;
        }
        if (symbol_set_registry_value == name.Id) {
            set_registry_value = val;
            return true;
        }
        if (symbol_remove_module_references == name.Id) {
            remove_module_references = val;
            return true;
        }
        if (symbol_read_from_file == name.Id) {
            read_from_file = val;
            return true;
        }
        if (symbol_write_to_file == name.Id) {
            write_to_file = val;
            return true;
        }
        if (symbol_Exception == name.Id) {
            {
                CurrentValue1 = val;
                Exception.CurrentValue = CurrentValue1;
            }
            return true;
        }
        if (symbol_False == name.Id) {
            {
                CurrentValue1 = val;
                False.CurrentValue = CurrentValue1;
            }
            return true;
        }
        if (symbol_open == name.Id) {
            {
                CurrentValue1 = val;
                open.CurrentValue = CurrentValue1;
            }
            return true;
        }
        if (symbol_len == name.Id) {
            {
                CurrentValue1 = val;
                len.CurrentValue = CurrentValue1;
            }
            return true;
        }
        if (symbol_sorted == name.Id) {
            {
                CurrentValue1 = val;
                sorted.CurrentValue = CurrentValue1;
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns the shared cached array itself rather than a copy.
    /// </summary>
    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }
}
