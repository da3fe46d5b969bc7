/*
 * Handles three remote requests that change a node's setup at run time: adding an interface,
 * removing an interface and adding an endpoint. Each handler follows the same path. It logs a
 * DEBUG notice, validates its arguments, calls the matching method on self.zigbee_node, saves the
 * new interface or endpoint configuration, then builds a response dictionary and passes it to
 * RPC_Manager.generate_message and store_message. Any Exception is passed to
 * self._exception_handler_helper with the method name and request identifier, so callers always
 * get null back instead of an exception. Each handler also has an overload that unpacks its
 * arguments from a positional array.
 */
using System;
using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class RPC_General_Interface {

    /// <summary>
    /// Adds an interface chosen by a key into self.interface_classes. The interface configuration
    /// is written only after zigbee_node.add_interface returns, so a rejected add leaves the saved
    /// configuration unchanged.
    /// </summary>
    public static object add_interface(FunctionEnvironmentNDictionary a, object self, object _params_dict, object request_identifier, object interface_class, object extra_params) {
        // _ip_fla holds the current position, which is given to UpdateTraceBack for error reports.
        // _ib_fla is passed by ref to UpdateTraceBack. _ok_fla becomes true only on normal
        // completion, so the finally block adds a traceback entry only when an exception escapes.
        bool _ib_fla = true;
        int _ip_fla = 281;
        bool _ok_fla = false;
        try {
            _ib_fla = false;
            _ip_fla = 281;
            _ip_fla = 286;
            try {
                _ip_fla = 287;
                // The notice is sent before any validation, so requests that fail validation are
                // logged too.
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Error_Severity, a, "Error_Severity"), new SymbolId(symbol_DEBUG)), "RPC Interface - Received add_interface");
                _ip_fla = 289;
                // This is an identity test against None, so values such as an empty string or 0
                // pass here and are rejected by the membership test below.
                if (Ops.IsRetBool(interface_class, null)) {
                    _ip_fla = 290;
                    Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Exception.CurrentValue, a, "Exception"), "Missing required parameter."), null, null);
                }
                _ip_fla = 292;
                // Tests for membership among the keys of self.interface_classes. The error text
                // converts the key with str() so that it can be formatted whatever its type.
                if (Ops.NotInRetBool(interface_class, Ops.GetAttr(a, self, new SymbolId(symbol_interface_classes)))) {
                    _ip_fla = 293;
                    Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Exception.CurrentValue, a, "Exception"), Ops.Mod("Unrecognized interface class: %s", Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.str.CurrentValue, a, "str"), interface_class))), null, null);
                }
                _ip_fla = 297;
                // interface1 is the value stored under the key, and it is what the node receives.
                object interface1 = Ops.GetIndex(Ops.GetAttr(a, self, new SymbolId(symbol_interface_classes)), interface_class);
                _ip_fla = 298;
                // interface1 and RPC_Manager are passed positionally, and True is passed as the
                // keyword dynamically_added.
                Ops.Call(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_add_interface)), new object[]{interface1, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), Ops.CheckInitializedOrBuiltin(RPC_General_Interface.True.CurrentValue, a, "True")}, new string[]{"dynamically_added"});
                _ip_fla = 301;
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__write_interfaces_configuration)));
                _ip_fla = 304;
                object response_dict = Ops.MakeDict(2);
                Ops.SetIndex(response_dict, "request_identifier", (request_identifier));
                Ops.SetIndex(response_dict, "interface_class", (interface_class));
                _ip_fla = 306;
                try {
                    _ip_fla = 307;
                    // generate_message builds the response from its name and dictionary, and
                    // store_message takes the result. This inner handler only rewraps a failure
                    // with a descriptive prefix.
                    Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), "add_interface_response", response_dict));
                } catch (System.Exception _ex_fla) {
                    Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", _ip_fla, "add_interface", ref _ib_fla);
                    object exception1 = Ops.ExtractException(_ex_fla, a);
                    _ip_fla = 308;
                    object _ei_0;
                    // CheckException returns the exception when it is an instance of Exception,
                    // and null otherwise. Anything else is rethrown unchanged and skips the
                    // reporting helper.
                    _ei_0 = Ops.CheckException(exception1, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Exception.CurrentValue, a, "Exception"));
                    if (_ei_0 != null) {
                        object e = _ei_0;
                        _ip_fla = 309;
                        // The wrapped exception goes to the outer handler. By this point the
                        // interface has already been added and the configuration written, so an
                        // error is reported for a change that still took effect.
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while generating add_interface_response: %s", e)), null, null);
                        Ops.ClearException(a);
                        _ib_fla = false;
                    } else {
                        throw;
                    }
                }
            } catch (System.Exception _ex_fla) {
                Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", _ip_fla, "add_interface", ref _ib_fla);
                object exception1 = Ops.ExtractException(_ex_fla, a);
                _ip_fla = 311;
                object _ei_1;
                _ei_1 = Ops.CheckException(exception1, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Exception.CurrentValue, a, "Exception"));
                if (_ei_1 != null) {
                    object e = _ei_1;
                    _ip_fla = 312;
                    // Every Exception raised during validation, the add, the save or the response
                    // ends here, so the caller sees a report through the helper rather than an
                    // exception.
                    Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__exception_handler_helper)), "add_interface", e, request_identifier);
                    Ops.ClearException(a);
                    _ib_fla = false;
                } else {
                    throw;
                }
            }
            _ok_fla = true;
        } finally {
            // This runs only when an exception escapes, whether rethrown as a non-Exception type
            // or raised by the helper itself.
            if (!_ok_fla) Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", _ip_fla, "add_interface", ref _ib_fla);
        }
        // The method returns null in every case, including after a reported failure.
        return null;
    }
    /// <summary>
    /// The array overload needs at least five entries, in this order: self, params dict, request
    /// identifier, interface class and extra params. A shorter array throws
    /// IndexOutOfRangeException before any handler logic runs.
    /// </summary>
    public static object add_interface(FunctionEnvironmentNDictionary a, object[] b) {
        return add_interface(a, b[0], b[1], b[2], b[3], b[4]);
    }

    /// <summary>
    /// Removes an interface and then rebuilds RPC_Manager's method registry from the interfaces
    /// that remain.
    /// </summary>
    public static object remove_interface(FunctionEnvironmentNDictionary a, object self, object _params_dict, object request_identifier, object interface_class, object extra_params) {
        bool _ib_flb = true;
        int _ip_flb = 319;
        bool _ok_flb = false;
        try {
            _ib_flb = false;
            _ip_flb = 319;
            _ip_flb = 335;
            try {
                _ip_flb = 336;
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Error_Severity, a, "Error_Severity"), new SymbolId(symbol_DEBUG)), "RPC Interface - Received remove_interface");
                _ip_flb = 338;
                // There is no membership check here. Whether the key is valid is left to
                // zigbee_node.remove_interface, and any error it raises is sent to the reporting
                // helper.
                if (Ops.IsRetBool(interface_class, null)) {
                    _ip_flb = 339;
                    Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Exception.CurrentValue, a, "Exception"), "Missing required parameter."), null, null);
                }
                _ip_flb = 341;
                // The raw key is passed, not a class looked up from it. allow_static_removal=False
                // is given by keyword.
                Ops.Call(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_remove_interface)), new object[]{interface_class, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.False.CurrentValue, a, "False")}, new string[]{"allow_static_removal"});
                _ip_flb = 343;
                // The registry is replaced with an empty dictionary before the loop below, so
                // methods from the removed interface are dropped. Without the loop, no methods
                // would remain registered.
                Ops.SetAttrStackHelper(Ops.MakeDict(0), Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_registered_methods), a);
                _ip_flb = 344;
                // Iterates over the values of zigbee_node.interfaces, as they stand after the
                // removal.
                IEnumerator interfaces1 = Ops.GetEnumeratorForIteration(Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_interfaces)), new SymbolId(symbol_values))));
                while (interfaces1.MoveNext()) {
                    object interface1 = interfaces1.Current;
                    _ip_flb = 345;
                    // Each interface has its own try block, so one failed re-registration is
                    // logged at ERROR and the loop moves on to the rest.
                    try {
                        _ip_flb = 346;
                        Ops.CallWithContext(a, Ops.GetAttr(a, interface1, new SymbolId(symbol__register_methods)));
                    } catch (System.Exception _ex_flb) {
                        Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", _ip_flb, "remove_interface", ref _ib_flb);
                        object exception1 = Ops.ExtractException(_ex_flb, a);
                        _ip_flb = 347;
                        object _ei_0;
                        _ei_0 = Ops.CheckException(exception1, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Exception.CurrentValue, a, "Exception"));
                        if (_ei_0 != null) {
                            object e = _ei_0;
                            _ip_flb = 349;
                            Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Error_Severity, a, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception in RPC Interface remove interface while re-registering methods: %s", e));
                            Ops.ClearException(a);
                            _ib_flb = false;
                        } else {
                            throw;
                        }
                    }
                }
                _ip_flb = 352;
                // The configuration is saved even when some interfaces failed to re-register,
                // because those failures were absorbed in the loop.
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__write_interfaces_configuration)));
                _ip_flb = 355;
                object response_dict = Ops.MakeDict(2);
                Ops.SetIndex(response_dict, "request_identifier", (request_identifier));
                Ops.SetIndex(response_dict, "interface_class", (interface_class));
                _ip_flb = 357;
                try {
                    _ip_flb = 358;
                    Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), "remove_interface_response", response_dict));
                } catch (System.Exception _ex_flb) {
                    Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", _ip_flb, "remove_interface", ref _ib_flb);
                    object exception1 = Ops.ExtractException(_ex_flb, a);
                    _ip_flb = 359;
                    object _ei_1;
                    _ei_1 = Ops.CheckException(exception1, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Exception.CurrentValue, a, "Exception"));
                    if (_ei_1 != null) {
                        object e = _ei_1;
                        _ip_flb = 360;
                        // As in add_interface, the interface has already been removed and saved by
                        // this point. This only wraps the message-generation failure for the outer
                        // handler.
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while generating remove_interface_response: %s", e)), null, null);
                        Ops.ClearException(a);
                        _ib_flb = false;
                    } else {
                        throw;
                    }
                }
            } catch (System.Exception _ex_flb) {
                Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", _ip_flb, "remove_interface", ref _ib_flb);
                object exception1 = Ops.ExtractException(_ex_flb, a);
                _ip_flb = 362;
                object _ei_2;
                _ei_2 = Ops.CheckException(exception1, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Exception.CurrentValue, a, "Exception"));
                if (_ei_2 != null) {
                    object e = _ei_2;
                    _ip_flb = 363;
                    // This is the single exit for reported failures of remove_interface, and the
                    // method then returns null.
                    Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__exception_handler_helper)), "remove_interface", e, request_identifier);
                    Ops.ClearException(a);
                    _ib_flb = false;
                } else {
                    throw;
                }
            }
            _ok_flb = true;
        } finally {
            if (!_ok_flb) Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", _ip_flb, "remove_interface", ref _ib_flb);
        }
        return null;
    }
    /// <summary>
    /// Needs at least five array entries, in the same order as the add_interface overload.
    /// </summary>
    public static object remove_interface(FunctionEnvironmentNDictionary a, object[] b) {
        return remove_interface(a, b[0], b[1], b[2], b[3], b[4]);
    }

    /// <summary>
    /// Creates an endpoint from a class chosen by a key into self.endpoint_classes. It refreshes
    /// the device manager, saves the endpoint configuration and replies with the new endpoint's
    /// attributes.
    /// </summary>
    public static object add_endpoint(FunctionEnvironmentNDictionary a, object self, object _params_dict, object request_identifier, object endpoint_id, object profile_id, object device_id, object device_version, object endpoint_class, object extra_params) {
        bool _ib_flc = true;
        int _ip_flc = 374;
        bool _ok_flc = false;
        try {
            _ib_flc = false;
            _ip_flc = 374;
            _ip_flc = 379;
            try {
                _ip_flc = 380;
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Error_Severity, a, "Error_Severity"), new SymbolId(symbol_DEBUG)), "RPC Interface - Received add_endpoint");
                _ip_flc = 381;
                // As in add_interface, only None is rejected here. Other values go on to the
                // membership test.
                if (Ops.IsRetBool(endpoint_class, null)) {
                    _ip_flc = 382;
                    Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Exception.CurrentValue, a, "Exception"), "Missing required parameter."), null, null);
                }
                _ip_flc = 383;
                if (Ops.NotInRetBool(endpoint_class, Ops.GetAttr(a, self, new SymbolId(symbol_endpoint_classes)))) {
                    _ip_flc = 384;
                    // The key is formatted directly with %s, without an explicit str() call.
                    Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Exception.CurrentValue, a, "Exception"), Ops.Mod("Class %s is not a recognized endpoint class.", endpoint_class)), null, null);
                }
                _ip_flc = 386;
                // endpoint_class1 is the class object. Its __name__ is used in the response, not
                // the request key.
                object endpoint_class1 = Ops.GetIndex(Ops.GetAttr(a, self, new SymbolId(symbol_endpoint_classes)), endpoint_class);
                _ip_flc = 388;
                // The class is the only positional argument, and the remaining five are matched to
                // the keyword names in order. The returned endpoint object is kept so its
                // attributes can be read for the response.
                object endpoint1 = Ops.Call(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_add_endpoint)), new object[]{endpoint_class1, endpoint_id, profile_id, device_id, device_version, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.True.CurrentValue, a, "True")}, new string[]{"endpoint_id", "profile_id", "device_id", "device_version", "dynamically_added"});
                _ip_flc = 394;
                // The refresh comes after the endpoint exists and before the configuration is
                // saved. If it raises, nothing is saved and the error is reported.
                Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_device_manager)), new SymbolId(symbol_local_refresh)));
                _ip_flc = 397;
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__write_endpoints_configuration)));
                _ip_flc = 400;
                // These response values are read back from endpoint1 rather than echoed from the
                // request arguments, so they show what the created endpoint holds.
                object response_dict1 = Ops.MakeDict(6);
                Ops.SetIndex(response_dict1, "request_identifier", (request_identifier));
                // For example, a key that maps to a class named X gives the response
                // endpoint_class "X", whatever string the caller sent.
                Ops.SetIndex(response_dict1, "endpoint_class", Ops.GetAttr(a, endpoint_class1, SymbolTable.StringToId("__name__")));
                Ops.SetIndex(response_dict1, "endpoint_id", Ops.GetAttr(a, endpoint1, new SymbolId(symbol_endpoint_id)));
                Ops.SetIndex(response_dict1, "profile_id", Ops.GetAttr(a, endpoint1, new SymbolId(symbol_profile_id)));
                Ops.SetIndex(response_dict1, "device_id", Ops.GetAttr(a, endpoint1, new SymbolId(symbol_device_id)));
                Ops.SetIndex(response_dict1, "device_version", Ops.GetAttr(a, endpoint1, new SymbolId(symbol_device_version)));
                _ip_flc = 406;
                try {
                    _ip_flc = 407;
                    Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), "add_endpoint_response", response_dict1));
                } catch (System.Exception _ex_flc) {
                    Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", _ip_flc, "add_endpoint", ref _ib_flc);
                    object exception1 = Ops.ExtractException(_ex_flc, a);
                    _ip_flc = 408;
                    object _ei_0;
                    _ei_0 = Ops.CheckException(exception1, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Exception.CurrentValue, a, "Exception"));
                    if (_ei_0 != null) {
                        object e = _ei_0;
                        _ip_flc = 409;
                        // The endpoint has already been added and saved at this point. The wrapped
                        // error reaches the reporting helper through the outer handler.
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while generating add_endpoint_response: %s", e)), null, null);
                        Ops.ClearException(a);
                        _ib_flc = false;
                    } else {
                        throw;
                    }
                }
            } catch (System.Exception _ex_flc) {
                Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", _ip_flc, "add_endpoint", ref _ib_flc);
                object exception1 = Ops.ExtractException(_ex_flc, a);
                _ip_flc = 410;
                object _ei_1;
                _ei_1 = Ops.CheckException(exception1, Ops.CheckInitializedOrBuiltin(RPC_General_Interface.Exception.CurrentValue, a, "Exception"));
                if (_ei_1 != null) {
                    object e = _ei_1;
                    _ip_flc = 411;
                    // Validation errors, node errors, refresh errors, save errors and response
                    // errors all arrive here tagged "add_endpoint" with the request identifier.
                    Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__exception_handler_helper)), "add_endpoint", e, request_identifier);
                    Ops.ClearException(a);
                    _ib_flc = false;
                } else {
                    throw;
                }
            }
            _ok_flc = true;
        } finally {
            // A traceback entry is added only if an exception left the outer handler.
            if (!_ok_flc) Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", _ip_flc, "add_endpoint", ref _ib_flc);
        }
        return null;
    }
    public static object add_endpoint(FunctionEnvironmentNDictionary a, object[] b) {
        // Needs at least nine array entries, in this order: self, params dict, request identifier,
        // endpoint id, profile id, device id, device version, endpoint class and extra params.
        return add_endpoint(a, b[0], b[1], b[2], b[3], b[4], b[5], b[6], b[7], b[8]);
    }

}
