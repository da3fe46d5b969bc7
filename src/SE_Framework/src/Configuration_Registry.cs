using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[PythonType(typeof(Dict))]
public class Configuration_Registry : CompiledModule {
    [PythonHiddenField]public static PythonModule myModule__py;
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    public static object sys;
    public static object __all__;
    public static object configuration_registry;
    public static object CURR_VALUE_INDEX;
    public static object DOC_STRING_INDEX;
    public static object CALLBACKS_INDEX;
    public static object REGISTRY_FILE;
    public static object allowed_types_dict;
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
    internal static readonly object CurrentValueIndexConstant = 0;
    internal static readonly object DocStringIndexConstant = 1;
    internal static readonly object CallbacksIndexConstant = 2;
    static int symbol_itervalues;
    static int symbol_remove;
    static int symbol_readlines;
    static int symbol_strip;
    static int symbol_split;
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
    public static SymbolId[] ExtraKeysCache;

    const int SymbolIdModule = 50;
    const int SymbolIdName = 54;
    const int SymbolIdClass = 55;
    const int SymbolIdDoc = 76;
    const int SymbolIdAll = 97;
    const int SymbolIdKeys = 99;
    const int SymbolIdAppend = 146;

    public override void Initialize() {
        object CurrentValue1 = null;
        __doc__.CurrentValue = CurrentValue1;
        // __version__ = '1.0.0'
        __version__ = "1.0.0";
        // import sys
        sys = Ops.Import(myModule__py, "sys");
        __all__ = Ops.MakeList(new object[] {"add_registry_entry", "get_registry_value", "set_registry_value", "remove_module_references"});
        // configuration_registry = {}
        configuration_registry = Ops.MakeDict(0);
        CURR_VALUE_INDEX = CurrentValueIndexConstant;
        DOC_STRING_INDEX = DocStringIndexConstant;
        CALLBACKS_INDEX = CallbacksIndexConstant;
        REGISTRY_FILE = "WEB/python/registry_settings.ini";
        // define acceptable registry base types
        {
            Dict __dict_local = Ops.MakeDict(4);
            __dict_local["int"] = Ops.CheckInitializedOrBuiltin(@int.CurrentValue, myModule__py, "int");
            __dict_local["long"] = Ops.CheckInitializedOrBuiltin(@long.CurrentValue, myModule__py, "long");
            __dict_local["bool"] = Ops.CheckInitializedOrBuiltin(@bool.CurrentValue, myModule__py, "bool");
            __dict_local["str"] = Ops.CheckInitializedOrBuiltin(str.CurrentValue, myModule__py, "str");
            allowed_types_dict = __dict_local;
        }
        // def add_registry_entry(key, value, doc_string = None, write_callback = None, perform_write = True):
        {
            Function5 def = new Function5(myModule__py, "add_registry_entry", new CallTarget5(AddRegistryEntry), new string[] {"key", "value", "doc_string", "write_callback", "perform_write"}, new object[] {null, null, null, Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True")});
            FunctionCode code;
            (code = (FunctionCode)((PythonFunction)def).FunctionCode).SetLineNumber(39);code.SetFilename("SE Framework\\src\\Configuration_Registry.py");
            add_registry_entry = def;
        }
        // def get_registry_value(key, default = None):
        {
            Function2 def = new Function2(myModule__py, "get_registry_value", new CallTarget2(GetRegistryValue), new string[] {"key", "default"}, new object[] { null });
            FunctionCode code;
            (code = (FunctionCode)((PythonFunction)def).FunctionCode).SetLineNumber(66);code.SetFilename("SE Framework\\src\\Configuration_Registry.py");
            get_registry_value = def;
        }
        // def set_registry_value(key, new_value):
        {
            Function2 def = new Function2(myModule__py, "set_registry_value", new CallTarget2(SetRegistryValue), new string[] {"key", "new_value"}, new object[] { });
            FunctionCode code;
            (code = (FunctionCode)((PythonFunction)def).FunctionCode).SetLineNumber(73);code.SetFilename("SE Framework\\src\\Configuration_Registry.py");
            set_registry_value = def;
        }
        // def remove_module_references(module_name):
        {
            Function1 def = new Function1(myModule__py, "remove_module_references", new CallTarget1(RemoveModuleReferences), new string[] {"module_name"}, new object[] { });
            FunctionCode code;
            (code = (FunctionCode)((PythonFunction)def).FunctionCode).SetLineNumber(98);code.SetFilename("SE Framework\\src\\Configuration_Registry.py");
            remove_module_references = def;
        }
        // def read_from_file():
        {
            Function0 def = new Function0(myModule__py, "read_from_file", new CallTarget0(ReadFromFile), new string[] { }, new object[] { });
            FunctionCode code;
            (code = (FunctionCode)((PythonFunction)def).FunctionCode).SetLineNumber(105);code.SetFilename("SE Framework\\src\\Configuration_Registry.py");
            read_from_file = def;
        }
        // def write_to_file():
        {
            Function0 def = new Function0(myModule__py, "write_to_file", new CallTarget0(WriteToFile), new string[] { }, new object[] { });
            FunctionCode code;
            (code = (FunctionCode)((PythonFunction)def).FunctionCode).SetLineNumber(140);code.SetFilename("SE Framework\\src\\Configuration_Registry.py");
            write_to_file = def;
        }
    }

    // register, add or update a configuration value
    public static object AddRegistryEntry(object key, object value, object doc_string, object write_callback, object perform_write) {
        bool poly_VarDisposeScope = default;
        int poly_Pos = default;
        bool poly_Completed = false;
        try {
            poly_VarDisposeScope = false;
            poly_Pos = 40;
            // if value != None and not (type(value) in allowed_types_dict):
            if (Ops.IsNotRetBool(value, null)) {
                poly_Pos = 41;
                if (Ops.NotInRetBool(Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, value, new SymbolId(SymbolIdClass)), new SymbolId(SymbolIdName)), Ops.CheckInitializedOrBuiltin(allowed_types_dict, myModule__py, "allowed_types_dict"))) {
                    // raise Exception, '%s is not an allowed registry type' % type(value)
                    poly_Pos = 42;
                    Ops.Raise(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"), Ops.Mod("%s is not an allowed registry type", Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, value, new SymbolId(SymbolIdClass)), new SymbolId(SymbolIdName)))), null, null);
                }
            }
            // if not (key in configuration_registry):
            poly_Pos = 44;
            if (Ops.NotInRetBool(key, Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"))) {
                // configuration_registry[key] = [value, doc_string, []]  # (CurrentValue, DocString, Callback List)
                poly_Pos = 45;
                Ops.SetIndexStackHelper(Ops.MakeList(new object[] {value, doc_string, Ops.MakeList(new object[] { })}), Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key);
                // if perform_write:
                poly_Pos = 46;
                if (Ops.IsTrue(perform_write)) {
                    // (write_success, write_message) = write_to_file()
                    poly_Pos = 47;
                    object poly_write_success;
                    object poly_write_message;
                    int count1 = 2;
                    object[] outArray1 = new object[count1];
                    IEnumerator enumerator1 = Ops.GetEnumeratorForUnpack(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(write_to_file, myModule__py, "write_to_file")));
                    int r3 = Ops.GetEnumeratorValues(enumerator1, ref outArray1);
                    if (!(count1 == r3))throw Ops.ValueErrorForUnpackMismatch(count1, r3);
                    poly_write_success = outArray1[0];
                    poly_write_message = outArray1[1];
                    // if write_success != True:
                    poly_Pos = 48;
                    if (Ops.NotEqualRetBool(poly_write_success, Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True"))) {
                        // raise Exception, 'Error(s) while writing to registry file: (%s)' % write_message
                        poly_Pos = 49;
                        Ops.Raise(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"), Ops.Mod("Error(s) while writing to registry file: (%s)", poly_write_message)), null, null);
                    }
                }
            }
            else {
                // if write_callback != None:
                poly_Pos = 53;
                if (Ops.IsNotRetBool(write_callback, null)) {
                    // configuration_registry[key][CALLBACKS_INDEX].append(write_callback)
                    poly_Pos = 54;
                    Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.GetIndex(Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(CALLBACKS_INDEX, myModule__py, "CALLBACKS_INDEX")), new SymbolId(SymbolIdAppend)), write_callback);
                    // if value != None and value != configuration_registry[key][CURR_VALUE_INDEX]:
                    poly_Pos = 56;
                    object tmp56 = Ops.IsNot(value, null);
                    if (Ops.IsTrue(tmp56)) tmp56 = Ops.NotEqual(value, Ops.GetIndex(Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(CURR_VALUE_INDEX, myModule__py, "CURR_VALUE_INDEX")));
                    if (Ops.IsTrue(tmp56)) {
                        poly_Pos = 57;
                        try {
                            // apply(write_callback, (key, configuration_registry[key][CURR_VALUE_INDEX]))
                            poly_Pos = 59;
                            Ops.CallWithContext(myModule__py, write_callback, key, Ops.GetIndex(Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(CURR_VALUE_INDEX, myModule__py, "CURR_VALUE_INDEX")));
                        }
                        catch (System.Exception poly_e) {
                            Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", poly_Pos, "add_registry_entry", ref poly_VarDisposeScope);
                            object exval5 = Ops.ExtractException(poly_e, myModule__py);
                            poly_Pos = 60;
                            object unaryOp5 = Ops.CheckException(exval5, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                            if (unaryOp5 == null) {
                                throw;
                            }
                            object poly_e0 = unaryOp5;
                            // raise Exception, 'Error invoking registry write callback for module %s: %s' % (write_callback.__module__, e)
                            poly_Pos = 61;
                            Ops.Raise(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"), Ops.Mod("Error invoking registry write callback for module %s: %s", Ops.MakeTuple(new object[] {Ops.GetAttr(myModule__py, write_callback, new SymbolId(SymbolIdModule)), poly_e0}))), null, null);
                            Ops.ClearException(myModule__py);
                            poly_VarDisposeScope = false;
                        }
                    }
                }
                // if configuration_registry[key][DOC_STRING_INDEX] == None:
                poly_Pos = 63;
                if (Ops.IsRetBool(Ops.GetIndex(Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(DOC_STRING_INDEX, myModule__py, "DOC_STRING_INDEX")), null)) {
                    // configuration_registry[key][DOC_STRING_INDEX] = doc_string
                    poly_Pos = 64;
                    Ops.SetIndexStackHelper(doc_string, Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(DOC_STRING_INDEX, myModule__py, "DOC_STRING_INDEX"));
                }
            }
            poly_Completed = true;
            return null;
        }finally {if (!poly_Completed) Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", poly_Pos, "add_registry_entry", ref poly_VarDisposeScope);}
    }

    public static object GetRegistryValue(object key, object @default) {
        bool poly_VarDisposeScope = default;
        int poly_Pos = default;
        bool poly_Completed = false;
        try {
            poly_VarDisposeScope = false;
            // if key in configuration_registry:
            poly_Pos = 67;
            if (Ops.InRetBool(key, Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"))) {
                // return configuration_registry[key][CURR_VALUE_INDEX]
                poly_Pos = 68;
                object result = Ops.GetIndex(Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(CURR_VALUE_INDEX, myModule__py, "CURR_VALUE_INDEX"));
                poly_Completed = true;
                return result;
            }
            // if default != None:
            poly_Pos = 69;
            if (Ops.IsNotRetBool(@default, null)) {
                // return default
                poly_Pos = 70;
                poly_Completed = true;
                return @default;
            }
            // return None
            poly_Completed = true;
            return null;
        }finally {if (!poly_Completed) Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", poly_Pos, "get_registry_value", ref poly_VarDisposeScope);}
    }

    public static object SetRegistryValue(object key, object new_value) {
        bool poly_VarDisposeScope = default;
        int poly_Pos = default;
        bool poly_Completed = false;
        try {
            poly_VarDisposeScope = false;
            // if key in configuration_registry:
            poly_Pos = 74;
            if (Ops.InRetBool(key, Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"))) {
                // error_msgs = ''
                poly_Pos = 75;
                object poly_error_msgs;
                poly_error_msgs = "";
                poly_Pos = 76;
                object poly_curr_val;
                poly_curr_val = Ops.GetIndex(Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(CURR_VALUE_INDEX, myModule__py, "CURR_VALUE_INDEX"));
                poly_Pos = 78;
                if (Ops.NotEqualRetBool(poly_curr_val, new_value)) {
                    // if new_value != None and not (type(new_value) in allowed_types_dict):
                    poly_Pos = 80;
                    object tmp0 = Ops.IsNot(new_value, null);
                    if (Ops.IsTrue(tmp0)) tmp0 = Ops.NotIn(Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, new_value, new SymbolId(SymbolIdClass)), new SymbolId(SymbolIdName)), Ops.CheckInitializedOrBuiltin(allowed_types_dict, myModule__py, "allowed_types_dict"));
                    if (Ops.IsTrue(tmp0)) {
                        // return False, '%s is not an allowed registry type' % type(new_value)
                        poly_Pos = 81;
                        object rejected = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False"), Ops.Mod("%s is not an allowed registry type", Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, new_value, new SymbolId(SymbolIdClass)), new SymbolId(SymbolIdName)))});
                        poly_Completed = true;
                        return rejected;
                    }
                    // configuration_registry[key][CURR_VALUE_INDEX] = new_value
                    poly_Pos = 82;
                    Ops.SetIndexStackHelper(new_value, Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(CURR_VALUE_INDEX, myModule__py, "CURR_VALUE_INDEX"));
                    // for f in configuration_registry[key][CALLBACKS_INDEX]:
                    poly_Pos = 83;
                    object poly_f = null;
                    IEnumerator enumerator2 = Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), key), Ops.CheckInitializedOrBuiltin(CALLBACKS_INDEX, myModule__py, "CALLBACKS_INDEX")));
                    while (enumerator2.MoveNext()) {
                        poly_f = enumerator2.Current;
                        poly_Pos = 84;
                        try {
                            // apply(f, (key, new_value))
                            poly_Pos = 85;
                            Ops.CallWithContext(myModule__py, poly_f, key, new_value);
                        }
                        catch (System.Exception poly_e) {
                            Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", poly_Pos, "set_registry_value", ref poly_VarDisposeScope);
                            object exval6 = Ops.ExtractException(poly_e, myModule__py);
                            poly_Pos = 86;
                            object unaryOp6 = Ops.CheckException(exval6, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                            if (unaryOp6 == null) {
                                throw;
                            }
                            object poly_e1 = unaryOp6;
                            // error_msgs += 'Error invoking registry write callback for module %s: %s, ' % (f.__module__, e)
                            poly_Pos = 88;
                            poly_error_msgs = Ops.InPlaceAdd(poly_error_msgs, Ops.Mod("Error invoking registry write callback for module %s: %s, ", Ops.MakeTuple(new object[] {Ops.GetAttr(myModule__py, poly_f, new SymbolId(SymbolIdModule)), poly_e1})));
                            Ops.ClearException(myModule__py);
                            poly_VarDisposeScope = false;
                        }
                    }
                    // (write_success, write_message) = write_to_file()
                    poly_Pos = 89;
                    object poly_write_success;
                    object poly_write_message;
                    int count3 = 2;
                    object[] outArray3 = new object[count3];
                    IEnumerator enumerator3 = Ops.GetEnumeratorForUnpack(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(write_to_file, myModule__py, "write_to_file")));
                    int r39 = Ops.GetEnumeratorValues(enumerator3, ref outArray3);
                    if (!(count3 == r39))throw Ops.ValueErrorForUnpackMismatch(count3, r39);
                    poly_write_success = outArray3[0];
                    poly_write_message = outArray3[1];
                    // if write_success != True:
                    poly_Pos = 90;
                    if (Ops.NotEqualRetBool(poly_write_success, Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True"))) {
                        // error_msgs += 'Error(s) while writing to registry file: (%s)' % write_message
                        poly_Pos = 91;
                        poly_error_msgs = Ops.InPlaceAdd(poly_error_msgs, Ops.Mod("Error(s) while writing to registry file: (%s)", poly_write_message));
                    }
                }
                // return True, error_msgs
                poly_Pos = 92;
                object accepted = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True"), poly_error_msgs});
                poly_Completed = true;
                return accepted;
            }
            // return False, ''
            poly_Pos = 93;
            object missing = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False"), ""});
            poly_Completed = true;
            return missing;
        }finally {if (!poly_Completed) Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", poly_Pos, "set_registry_value", ref poly_VarDisposeScope);}
    }

    public static object RemoveModuleReferences(object module_name) {
        bool poly_VarDisposeScope = default;
        int poly_Pos = default;
        bool poly_Completed = false;
        try {
            poly_VarDisposeScope = false;
            // for config_val in configuration_registry.itervalues():
            poly_Pos = 99;
            object poly_config_val;
            IEnumerator enumerator4 = Ops.GetEnumeratorForIteration(Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), new SymbolId(symbol_itervalues))));
            while (enumerator4.MoveNext()) {
                poly_config_val = enumerator4.Current;
                // for cb in config_val[CALLBACKS_INDEX][:]:
                poly_Pos = 100;
                object poly_cb;
                IEnumerator enumerator5 = Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetIndex(poly_config_val, Ops.CheckInitializedOrBuiltin(CALLBACKS_INDEX, myModule__py, "CALLBACKS_INDEX")), Ops.MakeSlice(null, null, null)));
                while (enumerator5.MoveNext()) {
                    poly_cb = enumerator5.Current;
                    // if cb.__module__ == module_name:
                    poly_Pos = 101;
                    if (Ops.EqualRetBool(Ops.GetAttr(myModule__py, poly_cb, new SymbolId(SymbolIdModule)), module_name)) {
                        // config_val[CALLBACKS_INDEX].remove(cb)
                        poly_Pos = 102;
                        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.GetIndex(poly_config_val, Ops.CheckInitializedOrBuiltin(CALLBACKS_INDEX, myModule__py, "CALLBACKS_INDEX")), new SymbolId(symbol_remove)), poly_cb);
                    }
                }
            }
            poly_Completed = true;
            return null;
        }finally {if (!poly_Completed) Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", poly_Pos, "remove_module_references", ref poly_VarDisposeScope);}
    }

    public static object ReadFromFile() {
        bool poly_VarDisposeScope = default;
        int poly_Pos = default;
        bool poly_Completed = false;
        try {
            poly_VarDisposeScope = false;
            object poly_registry_file;
            poly_registry_file = Uninitialized.instance;
            object poly_value = Uninitialized.instance;
            poly_Pos = 106;
            try {
                // registry_file = open(REGISTRY_FILE, 'r')
                poly_Pos = 107;
                poly_registry_file = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(open.CurrentValue, myModule__py, "open"), Ops.CheckInitializedOrBuiltin(REGISTRY_FILE, myModule__py, "REGISTRY_FILE"), "r");
            }
            catch (System.Exception poly_e) {
                Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", poly_Pos, "read_from_file", ref poly_VarDisposeScope);
                Ops.ExtractException(poly_e, myModule__py);
                // return True, 'Could not open registry settings file for reading'
                poly_Pos = 109;
                Tuple res = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True"), "Could not open registry settings file for reading"});
                Ops.ClearException(myModule__py);
                poly_Completed = true;
                return res;
            }
            // error_msgs = ''
            poly_Pos = 110;
            object poly_error_msgs;
            poly_error_msgs = "";
            poly_Pos = 111;
            try {
                // for line in registry_file.readlines():
                poly_Pos = 112;
                if (poly_registry_file == Uninitialized.instance) Ops.ThrowUnboundLocalError("registry_file");
                object poly_line;
                IEnumerator enumerator6 = Ops.GetEnumeratorForIteration(Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, poly_registry_file, new SymbolId(symbol_readlines))));
                while (enumerator6.MoveNext()) {
                    poly_line = enumerator6.Current;
                    poly_Pos = 113;
                    try {
                        // line = line.strip()
                        poly_Pos = 114;
                        poly_line = Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, poly_line, new SymbolId(symbol_strip)));
                        // if line == '':
                        poly_Pos = 115;
                        if (Ops.EqualRetBool(poly_line, "")) {
                            poly_Pos = 116;
                            continue;
                        }
                        // params = line.split(None, 2)
                        poly_Pos = 117;
                        object poly_params;
                        poly_params = Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, poly_line, new SymbolId(symbol_split)), null, 2);
                        poly_Pos = 118;
                        if (Ops.EqualRetBool(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(len.CurrentValue, myModule__py, "len"), poly_params), DocStringIndexConstant)) {
                            // value = None
                            poly_Pos = 119;
                            poly_value = null;
                        }
                        else {
                            poly_Pos = 120;
                            if (Ops.GreaterThanOrEqualRetBool(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(len.CurrentValue, myModule__py, "len"), poly_params), EntryFieldCountConstant)) {
                                // if not (params[ENTRY_TYPE_INDEX] in allowed_types_dict):
                                poly_Pos = 122;
                                if (Ops.NotInRetBool(Ops.GetIndex(poly_params, DocStringIndexConstant), Ops.CheckInitializedOrBuiltin(allowed_types_dict, myModule__py, "allowed_types_dict"))) {
                                    poly_Pos = 123;
                                    Ops.Raise(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"), Ops.Mod("%s is not an allowed registry type", Ops.GetIndex(poly_params, DocStringIndexConstant))), null, null);
                                }
                                // if params[ENTRY_TYPE_INDEX] == 'bool' and params[ENTRY_VALUE_INDEX].upper() == 'FALSE':
                                poly_Pos = 125;
                                object tmp1 = Ops.Equal(Ops.GetIndex(poly_params, DocStringIndexConstant), "bool");
                                if (Ops.IsTrue(tmp1)) tmp1 = Ops.Equal(Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.GetIndex(poly_params, CallbacksIndexConstant), new SymbolId(symbol_upper))), "FALSE");
                                if (Ops.IsTrue(tmp1)) {
                                    poly_Pos = 126;
                                    Ops.SetIndexStackHelper(CurrentValueIndexConstant, poly_params, CallbacksIndexConstant);
                                }
                                // value = allowed_types_dict[params[ENTRY_TYPE_INDEX]](params[ENTRY_VALUE_INDEX])
                                poly_Pos = 127;
                                poly_value = Ops.CallWithContext(myModule__py, Ops.GetIndex(Ops.CheckInitializedOrBuiltin(allowed_types_dict, myModule__py, "allowed_types_dict"), Ops.GetIndex(poly_params, DocStringIndexConstant)), Ops.GetIndex(poly_params, CallbacksIndexConstant));
                            }
                        }
                        // add_registry_entry(params[ENTRY_NAME_INDEX], value, perform_write = False)
                        poly_Pos = 128;
                        object poly_entry_name = Ops.GetIndex(poly_params, CurrentValueIndexConstant);
                        if (poly_value == Uninitialized.instance) Ops.ThrowUnboundLocalError("value");
                        Ops.Call(myModule__py, Ops.CheckInitializedOrBuiltin(add_registry_entry, myModule__py, "add_registry_entry"), new object[] { poly_entry_name, poly_value, Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False") }, new string[] { "perform_write" });
                    }
                    catch (System.Exception poly_e) {
                        Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", poly_Pos, "read_from_file", ref poly_VarDisposeScope);
                        object exval8 = Ops.ExtractException(poly_e, myModule__py);
                        poly_Pos = 129;
                        object unaryOp8 = Ops.CheckException(exval8, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                        if (unaryOp8 == null) {
                            throw;
                        }
                        object poly_Exception_4 = unaryOp8;
                        // error_msgs += 'Exception while reading entry: %s, ' % e
                        poly_Pos = 130;
                        poly_error_msgs = Ops.InPlaceAdd(poly_error_msgs, Ops.Mod("Exception while reading entry: %s, ", poly_Exception_4));
                        Ops.ClearException(myModule__py);
                        poly_VarDisposeScope = false;
                    }
                }
                // registry_file.close()
                poly_Pos = 131;
                if (poly_registry_file == Uninitialized.instance) Ops.ThrowUnboundLocalError("registry_file");
                Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, poly_registry_file, new SymbolId(symbol_close)));
            }
            catch (System.Exception poly_e) {
                Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", poly_Pos, "read_from_file", ref poly_VarDisposeScope);
                object exval9 = Ops.ExtractException(poly_e, myModule__py);
                poly_Pos = 132;
                object unaryOp9 = Ops.CheckException(exval9, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                if (unaryOp9 == null) {
                    throw;
                }
                object poly_Exception_5 = unaryOp9;
                // registry_file.close()
                poly_Pos = 133;
                if (poly_registry_file == Uninitialized.instance) Ops.ThrowUnboundLocalError("registry_file");
                Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, poly_registry_file, new SymbolId(symbol_close)));
                // error_msgs += 'Exception: %s' % e
                poly_Pos = 134;
                poly_error_msgs = Ops.InPlaceAdd(poly_error_msgs, Ops.Mod("Exception: %s", poly_Exception_5));
                Ops.ClearException(myModule__py);
                poly_VarDisposeScope = false;
            }
            // if error_msgs != '':
            poly_Pos = 135;
            if (Ops.NotEqualRetBool(poly_error_msgs, "")) {
                // return False, error_msgs
                poly_Pos = 136;
                object failed = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False"), poly_error_msgs});
                poly_Completed = true;
                return failed;
            }
            // return True, ''
            poly_Pos = 138;
            object succeeded = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True"), ""});
            poly_Completed = true;
            return succeeded;
        }finally {if (!poly_Completed) Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", poly_Pos, "read_from_file", ref poly_VarDisposeScope);}
    }

    public static object WriteToFile() {
        bool poly_VarDisposeScope = default;
        int poly_Pos = default;
        bool poly_Completed = false;
        try {
            poly_VarDisposeScope = false;
            // registry_file = None
            poly_Pos = 141;
            object poly_registry_file;
            poly_registry_file = null;
            poly_Pos = 142;
            try {
                // registry_file = open(REGISTRY_FILE, 'w')
                poly_Pos = 143;
                poly_registry_file = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(open.CurrentValue, myModule__py, "open"), Ops.CheckInitializedOrBuiltin(REGISTRY_FILE, myModule__py, "REGISTRY_FILE"), "w");
            }
            catch (System.Exception poly_e) {
                Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", poly_Pos, "write_to_file", ref poly_VarDisposeScope);
                Ops.ExtractException(poly_e, myModule__py);
                poly_Pos = 145;
                Tuple res = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True"), "Could not open registry settings file for reading"});
                Ops.ClearException(myModule__py);
                poly_Completed = true;
                return res;
            }
            // error_msgs = ''
            poly_Pos = 147;
            object poly_error_msgs;
            poly_error_msgs = "";
            poly_Pos = 148;
            try {
                // lines = []
                poly_Pos = 149;
                object poly_lines;
                poly_lines = Ops.MakeList(new object[] { });
                // for key in sorted(configuration_registry.keys()):
                poly_Pos = 151;
                object poly_key;
                IEnumerator enumerator7 = Ops.GetEnumeratorForIteration(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(sorted.CurrentValue, myModule__py, "sorted"), Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), new SymbolId(SymbolIdKeys)))));
                while (enumerator7.MoveNext()) {
                    poly_key = enumerator7.Current;
                    // match_config = configuration_registry[key]
                    poly_Pos = 152;
                    object poly_match_config;
                    poly_match_config = Ops.GetIndex(Ops.CheckInitializedOrBuiltin(configuration_registry, myModule__py, "configuration_registry"), poly_key);
                    poly_Pos = 153;
                    try {
                        // match_value = match_config[CURR_VALUE_INDEX]
                        poly_Pos = 154;
                        object poly_match_value;
                        poly_match_value = Ops.GetIndex(poly_match_config, Ops.CheckInitializedOrBuiltin(CURR_VALUE_INDEX, myModule__py, "CURR_VALUE_INDEX"));
                        poly_Pos = 155;
                        object poly_param_def;
                        if (Ops.IsRetBool(poly_match_value, null)) {
                            // param_def = '%s\n' % key
                            poly_Pos = 156;
                            poly_param_def = Ops.Mod("%s\n", poly_key);
                        }
                        else {
                            poly_Pos = 158;
                            if (Ops.NotInRetBool(Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, poly_match_value, new SymbolId(SymbolIdClass)), new SymbolId(SymbolIdName)), Ops.CheckInitializedOrBuiltin(allowed_types_dict, myModule__py, "allowed_types_dict"))) {
                                poly_Pos = 159;
                                Ops.Raise(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"), Ops.Mod("%s is not an allowed registry type", Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, poly_match_value, new SymbolId(SymbolIdClass)), new SymbolId(SymbolIdName)))), null, null);
                            }
                            // param_def = '%s %s %s\n' % (key, type(match_value), str(match_value))
                            poly_Pos = 160;
                            poly_param_def = Ops.Mod("%s %s %s\n", Ops.MakeTuple(new object[] {poly_key, Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, poly_match_value, new SymbolId(SymbolIdClass)), new SymbolId(SymbolIdName)), Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(str.CurrentValue, myModule__py, "str"), poly_match_value)}));
                        }
                        // lines.append(param_def)
                        poly_Pos = 161;
                        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, poly_lines, new SymbolId(SymbolIdAppend)), poly_param_def);
                    }
                    catch (System.Exception poly_e) {
                        Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", poly_Pos, "write_to_file", ref poly_VarDisposeScope);
                        object exval11 = Ops.ExtractException(poly_e, myModule__py);
                        poly_Pos = 162;
                        object unaryOp11 = Ops.CheckException(exval11, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                        if (unaryOp11 == null) {
                            throw;
                        }
                        object poly_Exception_6 = unaryOp11;
                        // error_msgs += 'Exception while writing entry for %s: %s, ' % (str(key), e)
                        poly_Pos = 163;
                        poly_error_msgs = Ops.InPlaceAdd(poly_error_msgs, Ops.Mod("Exception while writing entry for %s: %s, ", Ops.MakeTuple(new object[] {Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(str.CurrentValue, myModule__py, "str"), poly_key), poly_Exception_6})));
                        Ops.ClearException(myModule__py);
                        poly_VarDisposeScope = false;
                    }
                }
                // registry_file.writelines(lines)
                poly_Pos = 164;
                Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, poly_registry_file, new SymbolId(symbol_writelines)), poly_lines);
                // registry_file.close()
                poly_Pos = 165;
                Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, poly_registry_file, new SymbolId(symbol_close)));
            }
            catch (System.Exception poly_e) {
                Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", poly_Pos, "write_to_file", ref poly_VarDisposeScope);
                object exval12 = Ops.ExtractException(poly_e, myModule__py);
                poly_Pos = 166;
                object unaryOp12 = Ops.CheckException(exval12, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                if (unaryOp12 == null) {
                    throw;
                }
                object poly_Exception_7 = unaryOp12;
                // registry_file.close()
                poly_Pos = 167;
                Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, poly_registry_file, new SymbolId(symbol_close)));
                // error_msgs += 'Exception: %s' % e
                poly_Pos = 168;
                poly_error_msgs = Ops.InPlaceAdd(poly_error_msgs, Ops.Mod("Exception: %s", poly_Exception_7));
                Ops.ClearException(myModule__py);
                poly_VarDisposeScope = false;
            }
            // if error_msgs != '':
            poly_Pos = 169;
            if (Ops.NotEqualRetBool(poly_error_msgs, "")) {
                // return False, error_msgs
                poly_Pos = 170;
                object failed = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False"), poly_error_msgs});
                poly_Completed = true;
                return failed;
            }
            // return True, ''
            poly_Pos = 172;
            object succeeded = Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True"), ""});
            poly_Completed = true;
            return succeeded;
        }finally {if (!poly_Completed) Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\Configuration_Registry.py", poly_Pos, "write_to_file", ref poly_VarDisposeScope);}
    }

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

    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }
}
