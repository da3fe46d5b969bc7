/*
 * Handles two RPC request methods, get_version and help. Each builds a reply dictionary that
 * carries the caller's request_identifier, wraps it with RPC_Manager.generate_message under a
 * response name, and queues it with RPC_Manager.store_message. get_version looks a module up in
 * sys.modules and copies its __version__ and __version_extended__ values when they are present.
 * help fills the sections the request asks for from the configuration registry and from class
 * tables held on self and on RPC_Manager; _help_helper turns each table into name, module and
 * docstring entries sorted by module and then by name. A failure while building or queuing a reply
 * is rewrapped as a plain Exception, and any Exception escaping a method body goes to
 * self._exception_handler_helper with the method name and request identifier instead of
 * propagating.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using IronPython;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class RPC_General_Interface : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Returns null on every path that completes, so the outcome reaches the caller only through
    /// the queued message or the exception handler. The module to query comes from module_name;
    /// _params_dict and extra_params are not read here.
    /// </summary>
    public static object get_version(FunctionEnvironmentNDictionary a, object self, object _params_dict, object request_identifier, object module_name, object extra_params) {
        object __finally_retval__ = default(object);
        bool __debug__ = false;
        // __line__ is updated before each step so Ops.UpdateTraceBack can record which step was
        // running when an exception passed through.
        int __line__ = 0;
        // __finally_returning__ becomes true only after the body finishes, so the finally block
        // adds a traceback entry only when an exception is leaving the method.
        bool __finally_returning__ = false;
        try {
            __debug__ = false;
            __line__ = 746;
            __line__ = 747;
            try {
                __line__ = 748;
                // Logs receipt at DEBUG severity through self._send_error_message before any other
                // work, so the log entry appears even when the lookup below fails.
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new SymbolId(symbol_DEBUG)), "RPC Interface - Received get_version");
                __line__ = 750;
                // The reply always carries request_identifier, which lets the caller match the
                // response to its request.
                Dict module_params = Ops.MakeDict(1);
                module_params["request_identifier"] = request_identifier;
                object params_dict = module_params;
                __line__ = 751;
                // A None module name falls back to "Version". Only an explicitly given name is
                // echoed back under module_name, so in the default case the reply has no
                // module_name key.
                if (Ops.IsRetBool(module_name, null)) {
                    __line__ = 752;
                    module_name = "Version";
                }
                else {
                    __line__ = 754;
                    object ce = module_name;
                    object _do = params_dict;
                    if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                    // Stores module_name into params_dict under the key "module_name"; the helper
                    // takes the value first, then the container, then the key.
                    Ops.SetIndexStackHelper(ce, _do, "module_name");
                }
                __line__ = 756;
                // Only modules already present in sys.modules can be queried. An unknown name
                // raises here and lands in the outer handler, which passes it to
                // _exception_handler_helper, so no response is sent.
                if (Ops.NotInRetBool(module_name, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(sys, a, "sys"), new SymbolId(symbol_modules)))) {
                    __line__ = 757;
                    Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Module %s could not be found.", Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(str.CurrentValue, a, "str"), module_name))), null, null);
                }
                __line__ = 759;
                object module = Ops.GetIndex(Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(sys, a, "sys"), new SymbolId(symbol_modules)), module_name);
                __line__ = 760;
                // Each version field is optional and is copied only when the module's __dict__
                // defines it. For example, a named module that defines only __version__ gives a
                // reply with request_identifier, module_name and version.
                if (Ops.InRetBool("__version__", Ops.GetAttr(a, module, SymbolTable.StringToId("__dict__")))) {
                    __line__ = 761;
                    object fd = Ops.GetIndex(Ops.GetAttr(a, module, SymbolTable.StringToId("__dict__")), "__version__");
                    object fn = params_dict;
                    if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                    Ops.SetIndexStackHelper(fd, fn, "version");
                }
                __line__ = 762;
                if (Ops.InRetBool("__version_extended__", Ops.GetAttr(a, module, SymbolTable.StringToId("__dict__")))) {
                    __line__ = 763;
                    object fp = Ops.GetIndex(Ops.GetAttr(a, module, SymbolTable.StringToId("__dict__")), "__version_extended__");
                    object id = params_dict;
                    if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                    Ops.SetIndexStackHelper(fp, id, "version_extended");
                }
                __line__ = 765;
                // Building and queuing the reply have their own handler, so a failure here is
                // reported with a message naming get_version_response before it reaches the outer
                // handler.
                try {
                    __line__ = 766;
                    Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), "get_version_response", params_dict));
                }
                catch (System.Exception ex) {
                    Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", __line__, "get_version", ref __debug__);
                    object __pyu3tmp0 = Ops.ExtractException(ex, a);
                    __line__ = 767;
                    // Ops.CheckException yields null when the caught value is not an Exception
                    // instance; in that case the original is rethrown unchanged.
                    object exc = Ops.CheckException(__pyu3tmp0, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                    if (exc != null) {
                        object e = exc;
                        __line__ = 768;
                        // Raises a new Exception whose text embeds the original error; the
                        // enclosing handler below then catches it.
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while generating get_version_response: %s", e)), null, null);
                        Ops.ClearException(a);
                        __debug__ = false;
                    }
                    else {
                        throw;
                    }
                }
            }
            catch (System.Exception ex) {
                Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", __line__, "get_version", ref __debug__);
                object __pyu3tmp1 = Ops.ExtractException(ex, a);
                __line__ = 769;
                object exc = Ops.CheckException(__pyu3tmp1, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                if (exc != null) {
                    object e = exc;
                    __line__ = 770;
                    // Any Exception from the body, including the wrapped one above and the
                    // missing-module error, is passed to _exception_handler_helper with the method
                    // name and request_identifier and then cleared, so get_version itself returns
                    // normally.
                    Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__exception_handler_helper)), "get_version", e, request_identifier);
                    Ops.ClearException(a);
                    __debug__ = false;
                }
                else {
                    throw;
                }
            }
            // Reached after normal completion or after a handled exception; both give a null
            // result.
            __finally_retval__ = null;
            __finally_returning__ = true;
        } finally {
            if (!__finally_returning__) Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", __line__, "get_version", ref __debug__);
        }
        return __finally_retval__;
    }
    /// <summary>
    /// Array entry point: c[0] through c[4] map in order to self, _params_dict, request_identifier,
    /// module_name and extra_params, and an array with fewer than five entries makes the indexing
    /// throw.
    /// </summary>
    public static object get_version(FunctionEnvironmentNDictionary a, object[] c) => get_version(a, c[0], c[1], c[2], c[3], c[4]);
    /// <summary>
    /// Chooses what to include from two arguments. A falsy extra_params returns only the list of
    /// available section names, while a truthy one builds each section whose name is contained in
    /// _params_dict.
    /// </summary>
    public static object help(FunctionEnvironmentNDictionary a, object self, object _params_dict, object request_identifier, object extra_params) {
        object __finally_retval__ = default(object);
        bool __debug__ = false;
        int __line__ = 0;
        bool __finally_returning__ = false;
        try {
            __debug__ = false;
            __line__ = 782;
            __line__ = 791;
            try {
                __line__ = 792;
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new SymbolId(symbol_DEBUG)), "RPC Interface - Received help");
                __line__ = 794;
                Dict module_params = Ops.MakeDict(1);
                module_params["request_identifier"] = request_identifier;
                object params_dict = module_params;
                __line__ = 796;
                // Ops.Not follows truthiness, so None, an empty list or an empty dict all take
                // this branch. The reply then lists the six section names under parameters instead
                // of any content.
                if (Ops.IsTrue(Ops.Not(extra_params))) {
                    __line__ = 797;
                    List module_params_default = Ops.MakeList("registry", "interfaces", "methods", "endpoints", "clusters", "records");
                    object fp = params_dict;
                    if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                    Ops.SetIndexStackHelper(module_params_default, fp, "parameters");
                }
                else {
                    __line__ = 799;
                    // Sections are tested independently, so a request naming several gets all of
                    // them and unrecognised names are ignored. If _params_dict names none of them,
                    // the reply holds only request_identifier.
                    if (Ops.InRetBool("registry", _params_dict)) {
                        __line__ = 800;
                        object module_registry = Ops.MakeList();
                        __line__ = 801;
                        // Registry keys are iterated in sorted order, so the registry section
                        // lists entries in the same order on every call.
                        IEnumerator forloop_keys = Ops.GetEnumeratorForIteration(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(sorted.CurrentValue, a, "sorted"), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Configuration_Registry, a, "Configuration_Registry"), new SymbolId(symbol_configuration_registry)), SymbolTable.StringToId("keys")))));
                        while (forloop_keys.MoveNext()) {
                            object key = forloop_keys.Current;
                            __line__ = 802;
                            object entry = Ops.GetIndex(Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Configuration_Registry, a, "Configuration_Registry"), new SymbolId(symbol_configuration_registry)), key);
                            __line__ = 803;
                            // Each registry entry becomes a dictionary with name, value and
                            // description; value and description are read from the entry with the
                            // keys fko and fkp.
                            Dict __dict___0 = Ops.MakeDict(3);
                            __dict___0["name"] = key;
                            __dict___0["value"] = Ops.GetIndex(entry, fko);
                            __dict___0["description"] = Ops.GetIndex(entry, fkp);
                            object __list___1 = __dict___0;
                            __line__ = 804;
                            Ops.CallWithContext(a, Ops.GetAttr(a, module_registry, SymbolTable.StringToId("append")), __list___1);
                        }
                        __line__ = 805;
                        object fp = module_registry;
                        object id = params_dict;
                        if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                        Ops.SetIndexStackHelper(fp, id, "registry");
                    }
                    __line__ = 807;
                    if (Ops.InRetBool("interfaces", _params_dict)) {
                        __line__ = 808;
                        // Interfaces, endpoints and clusters pass only their table to
                        // _help_helper, with no offset, so each table value is described as it is.
                        object fp = Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__help_helper)), Ops.GetAttr(a, self, new SymbolId(symbol_interface_classes)));
                        object id = params_dict;
                        if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                        Ops.SetIndexStackHelper(fp, id, "interfaces");
                    }
                    __line__ = 809;
                    if (Ops.InRetBool("methods", _params_dict)) {
                        __line__ = 810;
                        // Method entries are passed with the keyword item_tuple_offset set to fkp,
                        // so _help_helper indexes each record with it to reach the object whose
                        // module and docstring are reported.
                        object fp = Ops.Call(a, Ops.GetAttr(a, self, new SymbolId(symbol__help_helper)), new object[] { Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_registered_methods)), fkp }, new string[] { "item_tuple_offset" });
                        object id = params_dict;
                        if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                        Ops.SetIndexStackHelper(fp, id, "methods");
                    }
                    __line__ = 811;
                    if (Ops.InRetBool("endpoints", _params_dict)) {
                        __line__ = 812;
                        object fp = Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__help_helper)), Ops.GetAttr(a, self, new SymbolId(symbol_endpoint_classes)));
                        object id = params_dict;
                        if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                        Ops.SetIndexStackHelper(fp, id, "endpoints");
                    }
                    __line__ = 813;
                    if (Ops.InRetBool("clusters", _params_dict)) {
                        __line__ = 814;
                        object fp = Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__help_helper)), Ops.GetAttr(a, self, new SymbolId(symbol_cluster_classes)));
                        object id = params_dict;
                        if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                        Ops.SetIndexStackHelper(fp, id, "clusters");
                    }
                    __line__ = 815;
                    if (Ops.InRetBool("records", _params_dict)) {
                        __line__ = 816;
                        // Registered records are passed like interfaces, with each table value
                        // described directly.
                        object fp = Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__help_helper)), Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_registered_records)));
                        object id = params_dict;
                        if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                        Ops.SetIndexStackHelper(fp, id, "records");
                    }
                }
                __line__ = 818;
                // A failure in generating or storing help_response gets a message naming it and
                // then reaches the outer handler like any other error.
                try {
                    __line__ = 819;
                    Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), "help_response", params_dict));
                }
                catch (System.Exception ex) {
                    Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", __line__, "help", ref __debug__);
                    object __pyu4tmp0 = Ops.ExtractException(ex, a);
                    __line__ = 820;
                    object exc = Ops.CheckException(__pyu4tmp0, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                    if (exc != null) {
                        object e = exc;
                        __line__ = 821;
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while generating help_response: %s", e)), null, null);
                        Ops.ClearException(a);
                        __debug__ = false;
                    }
                    else {
                        throw;
                    }
                }
            }
            catch (System.Exception ex) {
                Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", __line__, "help", ref __debug__);
                object __pyu4tmp1 = Ops.ExtractException(ex, a);
                __line__ = 823;
                object exc = Ops.CheckException(__pyu4tmp1, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                if (exc != null) {
                    object e = exc;
                    __line__ = 824;
                    // An error in any one section, such as a registry entry missing a key or a
                    // table value lacking __module__, drops the whole reply and goes to
                    // _exception_handler_helper under the name help.
                    Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__exception_handler_helper)), "help", e, request_identifier);
                    Ops.ClearException(a);
                    __debug__ = false;
                }
                else {
                    throw;
                }
            }
            __finally_retval__ = null;
            __finally_returning__ = true;
        } finally {
            if (!__finally_returning__) Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", __line__, "help", ref __debug__);
        }
        return __finally_retval__;
    }
    /// <summary>
    /// c[0] through c[3] map to self, _params_dict, request_identifier and extra_params.
    /// </summary>
    public static object help(FunctionEnvironmentNDictionary a, object[] c) => help(a, c[0], c[1], c[2], c[3]);
    /// <summary>
    /// Groups the values of dict_ref by their __module__ attribute and returns a flat list of
    /// dictionaries with name, module and description, where description is the object's __doc__,
    /// which is None when the object has no docstring.
    /// </summary>
    public static object _help_helper(FunctionEnvironmentNDictionary a, object self, object dict_ref, object item_tuple_offset) {
        object __finally_retval__ = default(object);
        bool __debug__ = false;
        int __line__ = 0;
        bool __finally_returning__ = false;
        try {
            __debug__ = false;
            __line__ = 828;
            // module_name_list collects the output, and modules_dict maps each module name to a
            // dictionary from entry name to object.
            object module_name_list = Ops.MakeList();
            __line__ = 829;
            object modules_dict = Ops.MakeDict(0);
            __line__ = 830;
            // Each item from iteritems must unpack into exactly two values, the key and its
            // record; any other length raises ValueError.
            IEnumerator tmp6 = Ops.GetEnumeratorForIteration(Ops.CallWithContext(a, Ops.GetAttr(a, dict_ref, SymbolTable.StringToId("iteritems"))));
            while (tmp6.MoveNext()) {
                object id = tmp6.Current;
                {
                    int num = 2;
                    object[] array = new object[num];
                    IEnumerator enumerator = Ops.GetEnumeratorForUnpack(id);
                    int index = Ops.GetEnumeratorValues(enumerator, ref array);
                    if (!(num == index)) throw Ops.ValueErrorForUnpackMismatch(num, index);
                    object name = array[0];
                    object obj_class_record = array[1];
                    __line__ = 831;
                    object obj_class;
                    // When item_tuple_offset is given, the record is indexed with it to find the
                    // object to describe; when it is None, the record itself is used.
                    if (Ops.IsNotRetBool(item_tuple_offset, null)) {
                        __line__ = 832;
                        obj_class = Ops.GetIndex(obj_class_record, item_tuple_offset);
                    }
                    else {
                        __line__ = 834;
                        obj_class = obj_class_record;
                    }
                    __line__ = 835;
                    // The first object seen from a module creates that module's inner dictionary,
                    // and later objects from the same module reuse it.
                    if (Ops.NotInRetBool(Ops.GetAttr(a, obj_class, SymbolTable.StringToId("__module__")), modules_dict)) {
                        __line__ = 836;
                        Dict __dict___0 = Ops.MakeDict(0);
                        object fp = modules_dict;
                        if (modules_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("modules_dict");
                        FunctionEnvironmentNDictionary context = a;
                        object owner = obj_class;
                        if (obj_class == Uninitialized.instance) Ops.ThrowUnboundLocalError("obj_class");
                        Ops.SetIndexStackHelper(__dict___0, fp, Ops.GetAttr(context, owner, SymbolTable.StringToId("__module__")));
                    }
                    __line__ = 837;
                    object index0 = obj_class;
                    object index1 = modules_dict;
                    if (modules_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("modules_dict");
                    FunctionEnvironmentNDictionary obj = a;
                    object dictOrObj = obj_class;
                    if (obj_class == Uninitialized.instance) Ops.ThrowUnboundLocalError("obj_class");
                    object index2 = Ops.GetIndex(index1, Ops.GetAttr(obj, dictOrObj, SymbolTable.StringToId("__module__")));
                    object index3 = name;
                    if (name == Uninitialized.instance) Ops.ThrowUnboundLocalError("name");
                    // Files the object under its dict_ref key inside its module's dictionary, so
                    // grouping depends only on __module__.
                    Ops.SetIndexStackHelper(index0, index2, index3);
                }
            }
            __line__ = 839;
            // Output is ordered by sorted module name and then by sorted entry name within each
            // module. For example, entries A and C from module m1 and B from module m2 come out as
            // m1/A, m1/C, m2/B, whatever the order of dict_ref.
            IEnumerator tmp7 = Ops.GetEnumeratorForIteration(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(sorted.CurrentValue, a, "sorted"), Ops.CallWithContext(a, Ops.GetAttr(a, modules_dict, SymbolTable.StringToId("keys")))));
            while (tmp7.MoveNext()) {
                object module = tmp7.Current;
                {
                    __line__ = 840;
                    IEnumerator tmp8 = Ops.GetEnumeratorForIteration(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(sorted.CurrentValue, a, "sorted"), Ops.GetIndex(modules_dict, module)));
                    while (tmp8.MoveNext()) {
                        object name = tmp8.Current;
                        {
                            __line__ = 841;
                            object obj_class = Ops.GetIndex(Ops.GetIndex(modules_dict, module), name);
                            __line__ = 842;
                            Dict __dict___0 = Ops.MakeDict(3);
                            __dict___0["name"] = name;
                            __dict___0["module"] = module;
                            __dict___0["description"] = Ops.GetAttr(a, obj_class, SymbolTable.StringToId("__doc__"));
                            object __list___1 = __dict___0;
                            __line__ = 843;
                            Ops.CallWithContext(a, Ops.GetAttr(a, module_name_list, SymbolTable.StringToId("append")), __list___1);
                        }
                    }
                }
            }
            __line__ = 844;
            // An empty dict_ref yields an empty list.
            __finally_retval__ = module_name_list;
            __finally_returning__ = true;
        } finally {
            if (!__finally_returning__) Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", __line__, "_help_helper", ref __debug__);
        }
        return __finally_retval__;
    }
}
