/*
 * Defines the Python class RPC_Interface and the module-level storage behind it. Initialize sets
 * the module's doc and version, star-imports Misc_Constants, then builds the class from the
 * dictionary RPC_InterfaceClassDict returns, wrapping each static method below as a Python
 * function. At construction, __init__ stores the manager, node and flag on the instance and calls
 * _register_methods. That method collects public callables through the recursive
 * _method_dict_helper and passes each one to the manager's register_method. The three error
 * helpers all route through _send_error_message to the node's send_error_message. Each method
 * records its current source line so that a failure updates the Python traceback with that
 * position.
 */
using System;
using System.Collections.Generic;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[IronPython.Runtime.PythonTypeAttribute(typeof(IronPython.Runtime.Dict))]
public partial class RPC_Interface : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// The module object that ImportStar and MakeClass receive and that each Function in the class
    /// dict is bound to; it must be set before Initialize runs.
    /// </summary>
    [IronPython.Runtime.PythonHiddenFieldAttribute]
    public static IronPython.Runtime.PythonModule myModule__py;
    /// <summary>
    /// Wrapped names are read through CurrentValue, and the methods pass them through
    /// CheckInitializedOrBuiltin before each use.
    /// </summary>
    public static IronPython.Runtime.BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    /// <summary>
    /// Holds the class object MakeClass returns; module lookups of the name RPC_Interface read and
    /// write this field.
    /// </summary>
    public static object RPC_InterfaceClass;
    public static IronPython.Runtime.BuiltinWrapper Exception;
    public static object Error_Severity;
    public static IronPython.Runtime.BuiltinWrapper callable;
    public static IronPython.Runtime.BuiltinWrapper str;
    public static IronPython.Runtime.BuiltinWrapper False;
    /// <summary>
    /// Ids wrapped in SymbolId for attribute access and compared in TryGetExtraValue and
    /// TrySetExtraValue. This class only reads them, so they must hold their ids before any method
    /// or lookup runs.
    /// </summary>
    private static int symbol__register_methods;
    private static int symbol__method_dict_helper;
    private static int symbol__send_error_message;
    private static int symbol__exception_handler_helper;
    private static int symbol__default_error_callback;
    private static int symbol__close;
    private static int symbol_RPC_Manager;
    private static int symbol_zigbee_node;
    private static int symbol_dynamically_added;
    private static int symbol_values;
    private static int symbol_register_method;
    private static int symbol_ERROR;
    /// <summary>
    /// Start bound shared by the first-character test in MethodDictHelper and the address slice in
    /// DefaultErrorCallback.
    /// </summary>
    internal static readonly object startIndex = 0;
    private static int symbol_send_error_message;
    private static int symbol_address;
    /// <summary>
    /// End bound of the address slice: conversation.address[0:4] keeps at most its first four
    /// items, or fewer if the address is shorter.
    /// </summary>
    internal static readonly object addressEndIndex = 4;
    private static int symbol_extra_data;
    private static int symbol_WARNING;
    private static int symbol___version__;
    private static int symbol_RPC_Interface;
    private static int symbol_Exception;
    private static int symbol_Error_Severity;
    private static int symbol_callable;
    private static int symbol_str;
    private static int symbol_False;
    /// <summary>
    /// Returned as is by GetExtraKeys.
    /// </summary>
    public static IronPython.Runtime.SymbolId[] ExtraKeysCache;
    public RPC_Interface() {
    }
    /// <summary>
    /// __name__ must already hold a string or null when this runs, because it is cast for MakeClass
    /// and stored by RPC_InterfaceClassDict as __module__. The class is built last, after the star
    /// import, with an empty base tuple.
    /// </summary>
    public override void Initialize() {
        __doc__.CurrentValue = null;
        __version__ = "1.0.0";
        // Copies the public names of Misc_Constants into this module before the class is created.
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "Misc_Constants");
        RPC_InterfaceClass = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "RPC_Interface", IronPython.Runtime.Operations.Ops.MakeTuple(new object[0]), RPC_InterfaceClassDict(null, null));
    }
    /// <summary>
    /// Python __init__. All three attributes are set before _register_methods is called, because
    /// that call reads self.RPC_Manager and its error path reads self.zigbee_node.
    /// dynamically_added defaults to False through the Function4 defaults in the class dict and is
    /// only stored here.
    /// </summary>
    public static object Init(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary context, object self, object zigbee_node, object RPC_Manager, object dynamically_added) {
        bool completed = false;
        bool traceBackUpdated = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackUpdated = false;
            line = 31;
            object managerValue = RPC_Manager;
            object managerTarget = self;
            // An unbound self raises UnboundLocalError, the same rule Python applies to a local
            // read before it is assigned.
            if ((self) == (IronPython.Runtime.Uninitialized.instance))
                IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(managerValue, managerTarget, new IronPython.Runtime.SymbolId(symbol_RPC_Manager), context);
            line = 32;
            object nodeValue = zigbee_node;
            object nodeTarget = self;
            if ((self) == (IronPython.Runtime.Uninitialized.instance))
                IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(nodeValue, nodeTarget, new IronPython.Runtime.SymbolId(symbol_zigbee_node), context);
            line = 33;
            object addedValue = dynamically_added;
            object addedTarget = self;
            if ((self) == (IronPython.Runtime.Uninitialized.instance))
                IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(addedValue, addedTarget, new IronPython.Runtime.SymbolId(symbol_dynamically_added), context);
            line = 35;
            // Looked up on self, so a _register_methods found earlier in the instance's lookup
            // would run instead of the one in this class.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__register_methods)));
            result = null;
            completed = true;
        }
        finally {
            // The traceback gets this file, function and last line reached only on failure; the
            // exception itself keeps propagating.
            if (!completed)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_Interface.py", line, "__init__", ref traceBackUpdated);
        }
        return result;
    }
    /// <summary>
    /// Does nothing when self.RPC_Manager is None, so an instance built without a manager registers
    /// no methods. Example with a manager: the gathered dict holds ping and reset, and registering
    /// ping raises an Exception. An ERROR message describing the failure is sent, and reset is
    /// still registered.
    /// </summary>
    public static object RegisterMethods(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary context, object self) {
        bool traceBackUpdated = default(bool);
        int line = default(int);
        bool completed = false;
        object methodDict, method, error;
        System.Collections.IEnumerator methods;
        object exception, matched, result;
        try {
            traceBackUpdated = false;
            line = 38;
            line = 39;
            if (IronPython.Runtime.Operations.Ops.IsNotRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), null)) {
                line = 41;
                // A fresh dict is made on each call. MethodDictHelper fills it and only its values
                // are registered, so a name found at several levels is registered once.
                methodDict = IronPython.Runtime.Operations.Ops.MakeDict(0);
                line = 43;
                // Starts the walk at the object self exposes under symbol id 55.
                IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__method_dict_helper)), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(55)), methodDict);
                line = 45;
                // Iterates values(), so the manager receives the callables, not their names.
                methods = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, methodDict, new IronPython.Runtime.SymbolId(symbol_values))));
                while (true) {
                    if (!methods.MoveNext()) {
                        break;
                    }
                    method = methods.Current;
                    line = 46;
                    try {
                        line = 47;
                        IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_register_method)), self, method);
                    } catch (System.Exception ex) {
                        IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_Interface.py", line, "_register_methods", ref traceBackUpdated);
                        exception = IronPython.Runtime.Operations.Ops.ExtractException(ex, context);
                        line = 48;
                        matched = IronPython.Runtime.Operations.Ops.CheckException(exception, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                        if (matched != null) {
                            error = matched;
                            line = 49;
                            // Sent at Error_Severity.ERROR. The text fills "Error in %s while
                            // registering methods: %s" with the id-54 attribute of the object the
                            // walk started from and the caught error. If this send itself raises,
                            // that error leaves the loop and the method.
                            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_ERROR)), IronPython.Runtime.Operations.Ops.Mod("Error in %s while registering methods: %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(55)), new IronPython.Runtime.SymbolId(54)), error})));
                            // Clearing the exception and resetting traceBackUpdated lets the loop
                            // go on to the next method and lets a later failure record its own
                            // traceback.
                            IronPython.Runtime.Operations.Ops.ClearException(context);
                            traceBackUpdated = false;
                        } else {
                            throw;
                        }
                    }
                }
            }
            result = null;
            completed = true;
        }
        finally {
            if (!completed)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_Interface.py", line, "_register_methods", ref traceBackUpdated);
        }
        return result;
    }
    /// <summary>
    /// Recurses first into each item of curr_class's id-52 attribute. It then scans curr_class's
    /// id-49 attribute and stores every entry whose value is callable and whose name does not start
    /// with an underscore. Because this level writes after its recursive calls, its entries
    /// overwrite same-named ones found deeper. Example: if recursion stored status from an item and
    /// curr_class also has a callable status, the dict ends with curr_class's one.
    /// </summary>
    public static object MethodDictHelper(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary context, object self, object curr_class, object temp_method_dict) {
        bool completed = false;
        bool traceBackUpdated = default(bool);
        object baseClass, attrName;
        int line = default(int);
        System.Collections.IEnumerator items;
        object result;
        try {
            traceBackUpdated = false;
            line = 52;
            line = 54;
            items = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.GetAttr(context, curr_class, new IronPython.Runtime.SymbolId(52)));
            while (true) {
                if (!items.MoveNext()) {
                    break;
                }
                baseClass = items.Current;
                line = 55;
                // Every level writes into the one shared temp_method_dict. No visited set is kept,
                // so an item reached by two paths is scanned again and rewrites its entries.
                IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__method_dict_helper)), baseClass, temp_method_dict);
            }
            line = 58;
            items = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.GetAttr(context, curr_class, new IronPython.Runtime.SymbolId(49)));
            while (true) {
                if (!items.MoveNext()) {
                    break;
                }
                attrName = items.Current;
                line = 59;
                // This test and the next if together act as a short-circuit and: the
                // first-character test runs only for callable values.
                object isPublicMethod = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(callable.CurrentValue, context, "callable"), IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, curr_class, new IronPython.Runtime.SymbolId(49)), attrName));
                if (IronPython.Runtime.Operations.Ops.IsTrue(isPublicMethod)) {
                    // Names starting with an underscore are left out; every name in
                    // RPC_InterfaceClassDict starts with one, so none of them pass.
                    isPublicMethod = IronPython.Runtime.Operations.Ops.NotEqual(IronPython.Runtime.Operations.Ops.GetIndex(attrName, startIndex), "_");
                }
                if (IronPython.Runtime.Operations.Ops.IsTrue(isPublicMethod)) {
                    line = 60;
                    object attrValue = IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, curr_class, new IronPython.Runtime.SymbolId(49)), attrName);
                    object target = temp_method_dict;
                    if ((temp_method_dict) == (IronPython.Runtime.Uninitialized.instance))
                        IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("temp_method_dict");
                    object key = attrName;
                    if ((attrName) == (IronPython.Runtime.Uninitialized.instance))
                        IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("attr_name");
                    // Equivalent to temp_method_dict[attr_name] = value; a later write for the
                    // same name replaces an earlier one.
                    IronPython.Runtime.Operations.Ops.SetIndexStackHelper(attrValue, target, key);
                }
            }
            result = null;
            completed = true;
        }
        finally {
            if (!completed)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_Interface.py", line, "_method_dict_helper", ref traceBackUpdated);
        }
        return result;
    }
    /// <summary>
    /// Forwards both arguments unchanged. description arrives as a plain string from
    /// RegisterMethods but as a dict from the two helpers below, so the node's send_error_message
    /// receives both shapes.
    /// </summary>
    public static object SendErrorMessage(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary context, object self, object severity, object description) {
        bool completed = false;
        bool traceBackUpdated = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackUpdated = false;
            line = 63;
            line = 64;
            // Depends on self.zigbee_node, which Init sets. A failure here propagates to the
            // caller.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_send_error_message)), severity, description);
            result = null;
            completed = true;
        }
        finally {
            if (!completed)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_Interface.py", line, "_send_error_message", ref traceBackUpdated);
        }
        return result;
    }
    /// <summary>
    /// Builds a two-key dict and sends it at ERROR severity. Example: for method_name get_status
    /// and error timeout, the description reads "Exception in X.get_status: timeout", where X is
    /// the id-54 attribute of the object self exposes under id 55. request_identifier defaults to
    /// None and is passed on without conversion.
    /// </summary>
    public static object ExceptionHandlerHelper(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary context, object self, object method_name, object error, object request_identifier) {
        bool completed = false;
        bool traceBackUpdated = default(bool);
        object errorMessage;
        int line = default(int);
        object result;
        try {
            traceBackUpdated = false;
            line = 68;
            IronPython.Runtime.Dict messageDict = IronPython.Runtime.Operations.Ops.MakeDict(2);
            messageDict["description"] = IronPython.Runtime.Operations.Ops.Mod("Exception in %s.%s: %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(55)), new IronPython.Runtime.SymbolId(54)), method_name, error}));
            messageDict["request_identifier"] = request_identifier;
            errorMessage = messageDict;
            line = 70;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_ERROR)), errorMessage);
            result = null;
            completed = true;
        }
        finally {
            if (!completed)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_Interface.py", line, "_exception_handler_helper", ref traceBackUpdated);
        }
        return result;
    }
    /// <summary>
    /// Reports a failed conversation at WARNING severity, unlike the ERROR used by the other
    /// helpers, and adds the conversation's request identifier when one is present.
    /// </summary>
    public static object DefaultErrorCallback(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary context, object self, object conversation, object error_str) {
        bool completed = false;
        bool traceBackUpdated = default(bool);
        object errorMessage;
        int line = default(int);
        object result;
        try {
            traceBackUpdated = false;
            line = 73;
            line = 74;
            IronPython.Runtime.Dict messageDict = IronPython.Runtime.Operations.Ops.MakeDict(1);
            // The address is sliced to [0:4] and passed through str. A missing or unsliceable
            // address raises here, outside the inner try, so no message is sent.
            messageDict["description"] = IronPython.Runtime.Operations.Ops.Mod("Error during conversation with %s: %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, conversation, new IronPython.Runtime.SymbolId(symbol_address)), IronPython.Runtime.Operations.Ops.MakeSlice(startIndex, addressEndIndex, null))), error_str}));
            errorMessage = messageDict;
            line = 75;
            try {
                line = 76;
                // Uses a membership test on extra_data. The value found is converted with str,
                // unlike the raw identifier ExceptionHandlerHelper passes on.
                if (IronPython.Runtime.Operations.Ops.InRetBool("request_identifier", IronPython.Runtime.Operations.Ops.GetAttr(context, conversation, new IronPython.Runtime.SymbolId(symbol_extra_data)))) {
                    line = 77;
                    object requestIdentifier = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, conversation, new IronPython.Runtime.SymbolId(symbol_extra_data)), "request_identifier"));
                    object target = errorMessage;
                    if ((errorMessage) == (IronPython.Runtime.Uninitialized.instance))
                        IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("error_message");
                    IronPython.Runtime.Operations.Ops.SetIndexStackHelper(requestIdentifier, target, "request_identifier");
                }
            } catch (System.Exception ex) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_Interface.py", line, "_default_error_callback", ref traceBackUpdated);
                IronPython.Runtime.Operations.Ops.ExtractException(ex, context);
                line = 78;
                line = 80;
                IronPython.Runtime.Operations.Ops.ClearException(context);
                traceBackUpdated = false;
            }
            line = 81;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_WARNING)), errorMessage);
            result = null;
            completed = true;
        }
        finally {
            if (!completed)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_Interface.py", line, "_default_error_callback", ref traceBackUpdated);
        }
        return result;
    }
    /// <summary>
    /// Returns None and has no other effect.
    /// </summary>
    public static object Close(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary context, object self) {
        bool completed = false;
        bool traceBackUpdated = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackUpdated = false;
            line = 84;
            line = 85;
            result = null;
            completed = true;
        }
        finally {
            if (!completed)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_Interface.py", line, "_close", ref traceBackUpdated);
        }
        return result;
    }
    /// <summary>
    /// Same first-match lookup over this module's nine names. The name RPC_Interface yields the
    /// class object in RPC_InterfaceClass, and wrapped names yield their currentValue. An unknown
    /// key gives null and false.
    /// </summary>
    public override bool TryGetExtraValue(IronPython.Runtime.SymbolId key, out object value) {
        if (76 == key.Id) {
            value = __doc__.currentValue;
            return true;
        }
        if (54 == key.Id) {
            value = __name__;
            return true;
        }
        if (symbol___version__ == key.Id) {
            value = __version__;
            return true;
        }
        if (symbol_RPC_Interface == key.Id) {
            value = RPC_InterfaceClass;
            return true;
        }
        if (symbol_Exception == key.Id) {
            value = Exception.currentValue;
            return true;
        }
        if (symbol_Error_Severity == key.Id) {
            value = Error_Severity;
            return true;
        }
        if (symbol_callable == key.Id) {
            value = callable.currentValue;
            return true;
        }
        if (symbol_str == key.Id) {
            value = str.currentValue;
            return true;
        }
        if (symbol_False == key.Id) {
            value = False.currentValue;
            return true;
        }
        value = null;
        return false;
    }
    /// <summary>
    /// Mirrors TryGetExtraValue branch for branch, storing any value without checks. Assigning
    /// RPC_Interface replaces the stored class object in RPC_InterfaceClass.
    /// </summary>
    public override bool TrySetExtraValue(IronPython.Runtime.SymbolId key, object value) {
        object newValue;
        if (76 == key.Id) {
            newValue = value;
            __doc__.CurrentValue = newValue;
            return true;
        }
        if (54 == key.Id) {
            __name__ = value;
            return true;
        }
        if (symbol___version__ == key.Id) {
            __version__ = value;
            return true;
        }
        if (symbol_RPC_Interface == key.Id) {
            RPC_InterfaceClass = value;
            return true;
        }
        if (symbol_Exception == key.Id) {
            newValue = value;
            Exception.CurrentValue = newValue;
            return true;
        }
        if (symbol_Error_Severity == key.Id) {
            Error_Severity = value;
            return true;
        }
        if (symbol_callable == key.Id) {
            newValue = value;
            callable.CurrentValue = newValue;
            return true;
        }
        if (symbol_str == key.Id) {
            newValue = value;
            str.CurrentValue = newValue;
            return true;
        }
        if (symbol_False == key.Id) {
            newValue = value;
            False.CurrentValue = newValue;
            return true;
        }
        return false;
    }
    public override IronPython.Runtime.SymbolId[] GetExtraKeys() => ExtraKeysCache;

    /// <summary>
    /// Returns the class namespace with eight entries. Each method is wrapped in a FunctionN, where
    /// N counts its parameters including self, paired with a matching CallTargetWithContextN
    /// delegate. Each defaults array lines up with the trailing parameters.
    /// </summary>
    private static Dict RPC_InterfaceClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(8);
        classDict[(object)"__module__"] = __name__;
        // The default false makes dynamically_added optional.
        classDict[(object)"__init__"] = new Function4(myModule__py, "__init__", new CallTargetWithContext4(Init), new string[] { "self", "zigbee_node", "RPC_Manager", "dynamically_added" }, new object[] { false });
        classDict[(object)"_register_methods"] = new Function1(myModule__py, "_register_methods", new CallTargetWithContext1(RegisterMethods), new string[] { "self" }, new object[0]);
        classDict[(object)"_method_dict_helper"] = new Function3(myModule__py, "_method_dict_helper", new CallTargetWithContext3(MethodDictHelper), new string[] { "self", "curr_class", "temp_method_dict" }, new object[0]);
        classDict[(object)"_send_error_message"] = new Function3(myModule__py, "_send_error_message", new CallTargetWithContext3(SendErrorMessage), new string[] { "self", "severity", "description" }, new object[0]);
        // The default null makes request_identifier optional, so it becomes None when omitted.
        classDict[(object)"_exception_handler_helper"] = new Function4(myModule__py, "_exception_handler_helper", new CallTargetWithContext4(ExceptionHandlerHelper), new string[] { "self", "method_name", "error", "request_identifier" }, new object[] { null });
        classDict[(object)"_default_error_callback"] = new Function3(myModule__py, "_default_error_callback", new CallTargetWithContext3(DefaultErrorCallback), new string[] { "self", "conversation", "error_str" }, new object[0]);
        classDict[(object)"_close"] = new Function1(myModule__py, "_close", new CallTargetWithContext1(Close), new string[] { "self" }, new object[0]);
        return classDict;
    }
}
