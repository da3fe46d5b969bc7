/*
 * Loads or unloads a named Python module at run time in answer to RPC requests, then sends a
 * response back. Each handler first logs a debug message through the instance's
 * _send_error_message and rejects a None module name. It then updates sys.modules and the
 * instance's dynamic_modules list, refreshes known classes, saves the module configuration, and
 * stores a response built through the instance's RPC_Manager. Any Exception raised along the way
 * goes to _exception_handler_helper with the method name and request identifier instead of
 * escaping, while errors that are not Exception instances still propagate. Each handler also has
 * an object[] overload that unpacks five arguments by position.
 */
using System;

using IronPython;
using IronPython.Hosting;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

using IronMath;

public partial class RPC_General_Interface : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Imports module_name, or reloads it if sys.modules already holds it, and records it in
    /// dynamic_modules once. It then answers with an add_module_response carrying
    /// request_identifier and module_name. _params_dict and extra_params are not read here, and
    /// every path that does not propagate an error returns null.
    /// </summary>
    public static object add_module(FunctionEnvironmentNDictionary context, object self, object _params_dict, object request_identifier, object module_name, object extra_params) {
        // Passed by ref so that this frame adds its traceback entry only once; it is reset to
        // false after each handled exception so that a later failure adds a fresh entry.
        bool traceBackUpdated = false;
        // Holds the position that Ops.UpdateTraceBack reports, reassigned before each step so that
        // a traceback points at the step that raised.
        int line = 0;
        // Set only when the body runs to its end; the finally block relies on it to record a
        // traceback entry when an exception leaves the method.
        bool completed = false;
        object caught;
        try {
            line = 194;
            line = 198;
            try {
                line = 199;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), "RPC Interface - Received add_module");
                line = 201;
                // None is the only value rejected here; the Exception raised is caught by the
                // outer handler below, so the caller gets an error response rather than an
                // exception.
                if (Ops.IsRetBool(module_name, null)) {
                    line = 202;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "Missing required parameter."), null, null);
                }
                line = 204;
                // A module already present in sys.modules is reloaded so that its current source
                // takes effect, while an unknown name is imported for the first time.
                if (Ops.InRetBool(module_name, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(sys, context, "sys"), new SymbolId(symbol_modules)))) {
                    line = 206;
                    try {
                        line = 207;
                        Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(reload.CurrentValue, context, "reload"), Ops.GetIndex(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(sys, context, "sys"), new SymbolId(symbol_modules)), module_name));
                    } catch (System.Exception ex) {
                        Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", line, "add_module", ref traceBackUpdated);
                        object error = Ops.ExtractException(ex, context);
                        line = 208;
                        // CheckException yields null when the error is not an Exception, and then
                        // the original is rethrown unchanged; otherwise it becomes the cause in a
                        // wrapped message.
                        caught = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                        if (caught == null) {
                            throw;
                        }
                        line = 209;
                        // For example, if reloading foo fails with error X, the new message reads
                        // "Exception while reloading module foo: X". The outer handler then
                        // catches it.
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception while reloading module %s: %s", Ops.MakeTuple(new object[]{Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), module_name), caught}))), null, null);
                        Ops.ClearException(context);
                        traceBackUpdated = false;
                    }
                } else {
                    line = 212;
                    try {
                        line = 213;
                        Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(__import__.CurrentValue, context, "__import__"), module_name);
                    } catch (System.Exception ex) {
                        Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", line, "add_module", ref traceBackUpdated);
                        object error = Ops.ExtractException(ex, context);
                        line = 214;
                        // Same filtering as the reload branch: non-Exception errors are rethrown,
                        // and Exceptions are wrapped as "Exception while importing module <name>:
                        // <cause>".
                        caught = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                        if (caught == null) {
                            throw;
                        }
                        line = 215;
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception while importing module %s: %s", Ops.MakeTuple(new object[]{Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), module_name), caught}))), null, null);
                        Ops.ClearException(context);
                        traceBackUpdated = false;
                    }
                }
                line = 217;
                // The membership test keeps dynamic_modules free of duplicates; a second
                // add_module for a listed name reloads the module but appends nothing.
                if (Ops.NotInRetBool(module_name, Ops.GetAttr(context, self, new SymbolId(symbol_dynamic_modules)))) {
                    line = 218;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_dynamic_modules)), new SymbolId(AppendSymbol)), module_name);
                }
                line = 221;
                // Refreshing and saving run only after sys.modules and dynamic_modules are
                // updated, so both see the newly loaded module. A failure in an earlier step skips
                // them.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__refresh_known_classes)));
                line = 223;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__write_modules_configuration)));
                line = 226;
                // The response payload has exactly two keys, and the dictionary is sized for them.
                IronPython.Runtime.Dict message = Ops.MakeDict(2);
                message["request_identifier"] = request_identifier;
                message["module_name"] = module_name;
                line = 228;
                try {
                    line = 229;
                    // generate_message builds the response and store_message keeps it. A failure
                    // in either is rewrapped with the response type and then reaches the outer
                    // handler.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), "add_module_response", message));
                } catch (System.Exception ex) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", line, "add_module", ref traceBackUpdated);
                    object error = Ops.ExtractException(ex, context);
                    line = 230;
                    caught = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (caught == null) {
                        throw;
                    }
                    line = 231;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception while generating add_module_response: %s", caught)), null, null);
                    Ops.ClearException(context);
                    traceBackUpdated = false;
                }
            } catch (System.Exception ex) {
                // Catches everything raised in the body, including the rewrapped errors from the
                // inner handlers. An Exception goes to _exception_handler_helper and the method
                // returns null normally, so no add_module_response is stored in that case.
                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", line, "add_module", ref traceBackUpdated);
                object error = Ops.ExtractException(ex, context);
                line = 232;
                caught = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (caught == null) {
                    throw;
                }
                line = 233;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__exception_handler_helper)), "add_module", caught, request_identifier);
                Ops.ClearException(context);
                traceBackUpdated = false;
            }
            completed = true;
        } finally {
            // Runs only when an exception is leaving the method, so the traceback still names this
            // method and the last recorded position.
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", line, "add_module", ref traceBackUpdated);
        }
        return null;
    }
    /// <summary>
    /// args must hold at least five items, in the order self, params dict, request identifier,
    /// module name, extra params. A shorter array throws IndexOutOfRangeException.
    /// </summary>
    public static object add_module(FunctionEnvironmentNDictionary context, object[] args) {
        return add_module(context, args[0], args[1], args[2], args[3], args[4]);
    }
    /// <summary>
    /// Unloads a module that add_module recorded and answers with a remove_module_response. A name
    /// found neither in dynamic_modules nor in sys.modules is treated as already gone and still
    /// gets a response.
    /// </summary>
    public static object remove_module(FunctionEnvironmentNDictionary context, object self, object _params_dict, object request_identifier, object module_name, object extra_params) {
        bool traceBackUpdated = false;
        int line = 0;
        bool completed = false;
        object caught;
        try {
            line = 240;
            line = 245;
            try {
                line = 246;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), "RPC Interface - Received remove_module");
                line = 248;
                if (Ops.IsRetBool(module_name, null)) {
                    line = 249;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "Missing required parameter."), null, null);
                }
                line = 250;
                if (Ops.InRetBool(module_name, Ops.GetAttr(context, self, new SymbolId(symbol_dynamic_modules)))) {
                    line = 252;
                    // Configuration_Registry drops its references to the module before any change
                    // to sys.modules.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Configuration_Registry, context, "Configuration_Registry"), new SymbolId(symbol_remove_module_references)), module_name);
                    line = 254;
                    // removable chains the two tests the way Python's and does: the refcount check
                    // runs only when the name is in sys.modules, because indexing a missing key
                    // would raise.
                    object removable = Ops.In(module_name, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(sys, context, "sys"), new SymbolId(symbol_modules)));
                    if (Ops.IsTrue(removable)) {
                        // The sys.modules entry is deleted only when sys.getrefcount of the module
                        // is at most MAX_MODULE_REMOVE_REFCOUNT; for example, with a limit of 3, a
                        // count of 4 leaves the module loaded.
                        removable = Ops.LessThanOrEqual(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(sys, context, "sys"), new SymbolId(symbol_getrefcount)), Ops.GetIndex(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(sys, context, "sys"), new SymbolId(symbol_modules)), module_name)), Ops.GetAttr(context, self, new SymbolId(symbol_MAX_MODULE_REMOVE_REFCOUNT)));
                    }
                    if (Ops.IsTrue(removable)) {
                        line = 255;
                        Ops.DelIndex(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(sys, context, "sys"), new SymbolId(symbol_modules)), module_name);
                    }
                    line = 256;
                    // The name leaves dynamic_modules even when its sys.modules entry was kept, so
                    // a later add_module for it reloads rather than imports.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_dynamic_modules)), new SymbolId(symbol_remove)), module_name);
                } else {
                    line = 258;
                    // A module in sys.modules but absent from dynamic_modules was not added
                    // through add_module, so the request is refused with an error naming it.
                    if (Ops.InRetBool(module_name, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(sys, context, "sys"), new SymbolId(symbol_modules)))) {
                        line = 259;
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Module %s is not a dynamically imported module and cannot be removed.", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), module_name))), null, null);
                    }
                }
                line = 262;
                // Runs after both collections are updated, so the refreshed classes and saved
                // configuration no longer include a removed module.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__refresh_known_classes)));
                line = 264;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__write_modules_configuration)));
                line = 267;
                IronPython.Runtime.Dict message = Ops.MakeDict(2);
                message["request_identifier"] = request_identifier;
                message["module_name"] = module_name;
                line = 269;
                try {
                    line = 270;
                    // Same build-and-store sequence as add_module, with failures rewrapped under
                    // the remove_module_response label before they reach the outer handler.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), "remove_module_response", message));
                } catch (System.Exception ex) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", line, "remove_module", ref traceBackUpdated);
                    object error = Ops.ExtractException(ex, context);
                    line = 271;
                    caught = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (caught == null) {
                        throw;
                    }
                    line = 272;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception while generating remove_module_response: %s", caught)), null, null);
                    Ops.ClearException(context);
                    traceBackUpdated = false;
                }
            } catch (System.Exception ex) {
                // An Exception from any step, including the refusal above, goes to
                // _exception_handler_helper and no remove_module_response is stored; other errors
                // are rethrown.
                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", line, "remove_module", ref traceBackUpdated);
                object error = Ops.ExtractException(ex, context);
                line = 273;
                caught = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (caught == null) {
                    throw;
                }
                line = 274;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__exception_handler_helper)), "remove_module", caught, request_identifier);
                Ops.ClearException(context);
                traceBackUpdated = false;
            }
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", line, "remove_module", ref traceBackUpdated);
        }
        return null;
    }
    /// <summary>
    /// Same five-item positional contract as the add_module overload; a shorter array throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static object remove_module(FunctionEnvironmentNDictionary context, object[] args) {
        return remove_module(context, args[0], args[1], args[2], args[3], args[4]);
    }
}
