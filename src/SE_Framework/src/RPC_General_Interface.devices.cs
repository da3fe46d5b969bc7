/*
 * Handles two RPC requests that add a device to, or remove a device from, the Zigbee node's device
 * manager, and queue a response message through the RPC manager. Each handler logs receipt at
 * DEBUG severity, rejects a None device address, normalises the address with
 * Misc_Utilities.MAC_to_address_string, and then calls the device manager. add_device first works
 * out key data from a link key or an installation code, registers the device, and enables joining
 * when join_time is given. Each device manager call and the response step re-raises a failure as
 * an Exception naming that step, and the outer handler passes any Exception with the request
 * identifier to _exception_handler_helper instead of letting it escape.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class RPC_General_Interface : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Steps run in a fixed order: validate and normalise the address, derive keyData,
    /// register_device, optional enable_joining, then build and store add_device_response. A
    /// failure at any step skips every later step, so no response message is stored for a device
    /// that failed to register. The result is None in every path that returns normally.
    /// </summary>
    public static object add_device(FunctionEnvironmentNDictionary environment, object self, object _params_dict, object request_identifier, object join_time, object device_address, object installation_code, object link_key, object extra_params) {
        bool tracebackUpdated = default(bool);
        int line = default(int);
        // Set to true only after the body finishes, so the finally block can tell a normal exit
        // from an escaping exception.
        bool completed = false;
        object error, keyData, codeText, item, responseParams;
        List hexDigits;
        System.Collections.IEnumerator enumerator;
        object caught, matched, result;
        try {
            tracebackUpdated = false;
            // Marks the loop variable as unset, so the check inside the Base64 conversion loop can
            // tell whether it was ever assigned.
            item = Uninitialized.instance;
            // The line variable holds the source position passed to UpdateTraceBack, so each step
            // updates it before running.
            line = 558;
            line = 564;
            try {
                line = 565;
                // The message goes out at DEBUG severity through the handler's own
                // _send_error_message, before any validation, so even rejected requests are
                // logged.
                Ops.CallWithContext(environment, Ops.GetAttr(environment, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(Error_Severity, environment, "Error_Severity"), new SymbolId(symbol_DEBUG)), "RPC Interface - Received add_device");
                line = 566;
                // A None device_address raises here; the outer handler catches it, so the caller
                // sees it only through _exception_handler_helper.
                if (Ops.IsRetBool(device_address, null)) {
                    line = 567;
                    Ops.Raise(Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"), "Missing required parameter."), null, null);
                }
                line = 568;
                // From here on device_address holds the normalised form, and that form is what the
                // device manager receives and what the response echoes back.
                device_address = Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(Misc_Utilities, environment, "Misc_Utilities"), new SymbolId(symbol_MAC_to_address_string)), device_address);
                line = 571;
                // keyData stays None when neither link_key nor installation_code is given, and
                // register_device is then called with None as the key.
                keyData = null;
                line = 572;
                // A link_key takes priority: when it is not None, installation_code is ignored
                // completely.
                if (Ops.IsNotRetBool(link_key, null)) {
                    line = 574;
                    // Python int or long keys are turned into a binary string by
                    // Misc_Utilities.int_to_binstring; the long check runs only if the int check
                    // fails.
                    object isInteger = Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, environment, "isinstance"), link_key, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, environment, "int"));
                    if (!Ops.IsTrue(isInteger)) {
                        isInteger = Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, environment, "isinstance"), link_key, Ops.CheckInitializedOrBuiltin(@long.CurrentValue, environment, "long"));
                    }
                    if (Ops.IsTrue(isInteger)) {
                        line = 575;
                        keyData = Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(Misc_Utilities, environment, "Misc_Utilities"), new SymbolId(symbol_int_to_binstring)), link_key);
                    }
                    else {
                        line = 576;
                        // Base16String and Base64String keys are accepted alike, and both hand
                        // their content over through export().
                        object isEncoded = Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, environment, "isinstance"), link_key, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(Misc_Types, environment, "Misc_Types"), new SymbolId(symbol_Base16String)));
                        if (!Ops.IsTrue(isEncoded)) {
                            isEncoded = Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, environment, "isinstance"), link_key, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(Misc_Types, environment, "Misc_Types"), new SymbolId(symbol_Base64String)));
                        }
                        if (Ops.IsTrue(isEncoded)) {
                            line = 577;
                            keyData = Ops.CallWithContext(environment, Ops.GetAttr(environment, link_key, new SymbolId(symbol_export)));
                        }
                        else {
                            line = 579;
                            // Any other link_key type, such as a plain str, is rejected with this
                            // message.
                            Ops.Raise(Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"), "Invalid link key format."), null, null);
                        }
                    }
                }
                else {
                    line = 580;
                    // An installation code is turned into keyData by install_code.decode, which
                    // always receives text in codeText.
                    if (Ops.IsNotRetBool(installation_code, null)) {
                        line = 583;
                        codeText = null;
                        line = 584;
                        // A plain str is passed on as it is, with no check of its content.
                        if (Ops.IsTrue(Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, environment, "isinstance"), installation_code, Ops.CheckInitializedOrBuiltin(str.CurrentValue, environment, "str")))) {
                            line = 585;
                            codeText = installation_code;
                        }
                        else {
                        line = 586;
                        // For a Base16String the text comes from its value attribute, not from
                        // export().
                        if (Ops.IsTrue(Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, environment, "isinstance"), installation_code, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(Misc_Types, environment, "Misc_Types"), new SymbolId(symbol_Base16String))))) {
                            line = 587;
                            codeText = Ops.GetAttr(environment, installation_code, new SymbolId(symbol_value));
                        }
                        else {
                            line = 588;
                            // A Base64String is exported and re-encoded as text, one pair of hex
                            // digits per character, so decode gets the same kind of input as in
                            // the Base16 case.
                            if (Ops.IsTrue(Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, environment, "isinstance"), installation_code, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(Misc_Types, environment, "Misc_Types"), new SymbolId(symbol_Base64String))))) {
                                line = 589;
                                FunctionEnvironmentNDictionary joinContext = environment;
                                // The join method is looked up once, before the loop, and applied
                                // to the finished list after it.
                                object joinMethod = Ops.GetAttr(environment, "", new SymbolId(symbol_join));
                                hexDigits = Ops.MakeList();
                                enumerator = Ops.GetEnumeratorForIteration(Ops.CallWithContext(environment, Ops.GetAttr(environment, installation_code, new SymbolId(symbol_export))));
                                while (true) {
                                    if (!enumerator.MoveNext()) {
                                        break;
                                    }
                                    // Each element is one character of the exported data; ord
                                    // gives its code and %02X turns it into two uppercase hex
                                    // digits, so a character with code 10 becomes "0A" and one
                                    // with code 255 becomes "FF".
                                    item = enumerator.Current;
                                    List target = hexDigits;
                                    string format = "%02X";
                                    FunctionEnvironmentNDictionary ordContext = environment;
                                    object ordFunction = Ops.CheckInitializedOrBuiltin(ord.CurrentValue, environment, "ord");
                                    object ordArgument = item;
                                    if (item == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("x");
                                    target.Append(Ops.Mod((object)format, Ops.CallWithContext(ordContext, ordFunction, ordArgument)));
                                }
                                // The per-character hex pairs are joined into one string; an empty
                                // export gives an empty list, and so an empty codeText.
                                codeText = Ops.CallWithContext(joinContext, joinMethod, hexDigits);
                            }
                            else {
                                line = 591;
                                // Any other installation_code type is rejected, so decode is never
                                // reached with an unknown type.
                                Ops.Raise(Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"), "Invalid installation code format."), null, null);
                            }
                        }
                        }
                        line = 592;
                        // Reached for the str, Base16String and Base64String branches alike, since
                        // each of them sets codeText.
                        keyData = Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(install_code, environment, "install_code"), new SymbolId(symbol_decode)), codeText);
                    }
                }
                line = 595;
                try {
                    line = 597;
                    // Registration goes through self.zigbee_node.device_manager, and it happens
                    // before joining is enabled, so the device is known to the manager when
                    // joining opens.
                    Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.GetAttr(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_device_manager)), new SymbolId(symbol_register_device)), device_address, keyData);
                }
                catch (System.Exception ex) {
                    Ops.UpdateTraceBack(environment, "SE Framework\\src\\RPC_General_Interface.py", line, "add_device", ref tracebackUpdated);
                    caught = Ops.ExtractException(ex, environment);
                    line = 598;
                    matched = Ops.CheckException(caught, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"));
                    if (matched != null) {
                        error = matched;
                        line = 599;
                        // The caught error is wrapped with a message naming register_device and
                        // raised again; the outer handler then catches the new Exception, so later
                        // steps are skipped.
                        Ops.Raise(Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"), (object)Ops.Mod("Exception in ZDO device manager register_device: %s", error)), null, null);
                        Ops.ClearException(environment);
                        tracebackUpdated = false;
                    }
                    else throw;
                }
                line = 600;
                // Joining is enabled only when join_time is not None; otherwise the device is
                // registered without opening joining.
                if (Ops.IsNotRetBool(join_time, null)) {
                    line = 601;
                    try {
                        line = 602;
                        Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.GetAttr(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_device_manager)), new SymbolId(symbol_enable_joining)), join_time);
                    }
                    catch (System.Exception ex) {
                        Ops.UpdateTraceBack(environment, "SE Framework\\src\\RPC_General_Interface.py", line, "add_device", ref tracebackUpdated);
                        caught = Ops.ExtractException(ex, environment);
                        line = 603;
                        matched = Ops.CheckException(caught, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"));
                        if (matched != null) {
                            error = matched;
                            line = 604;
                            // Same wrapping as for registration, naming enable_joining instead, so
                            // the helper's message shows which device manager call failed.
                            Ops.Raise(Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"), (object)Ops.Mod("Exception in ZDO device manager enable_joining: %s", error)), null, null);
                            Ops.ClearException(environment);
                            tracebackUpdated = false;
                        }
                        else throw;
                    }
                }
                line = 607;
                // The response echoes request_identifier, the normalised device_address and
                // join_time, which may be None.
                Dict parameters = Ops.MakeDict(3);
                parameters[(object)"request_identifier"] = request_identifier;
                parameters[(object)"device_address"] = device_address;
                parameters[(object)"join_time"] = join_time;
                responseParams = parameters;
                line = 610;
                try {
                    line = 611;
                    // generate_message builds the add_device_response from the parameters, and
                    // store_message then queues it; a failure in either is reported with the same
                    // wrapped message.
                    Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), "add_device_response", responseParams));
                }
                catch (System.Exception ex) {
                    Ops.UpdateTraceBack(environment, "SE Framework\\src\\RPC_General_Interface.py", line, "add_device", ref tracebackUpdated);
                    caught = Ops.ExtractException(ex, environment);
                    line = 612;
                    matched = Ops.CheckException(caught, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"));
                    if (matched != null) {
                        error = matched;
                        line = 613;
                        Ops.Raise(Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"), (object)Ops.Mod("Exception while generating add_device_response: %s", error)), null, null);
                        Ops.ClearException(environment);
                        tracebackUpdated = false;
                    }
                    else throw;
                }
            }
            catch (System.Exception ex) {
                // Catches every failure from the steps above, including the wrapped Exceptions
                // raised by the inner handlers.
                Ops.UpdateTraceBack(environment, "SE Framework\\src\\RPC_General_Interface.py", line, "add_device", ref tracebackUpdated);
                caught = Ops.ExtractException(ex, environment);
                line = 614;
                // Only exceptions matching Exception are handled here; anything else is rethrown.
                matched = Ops.CheckException(caught, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"));
                if (matched != null) {
                    error = matched;
                    line = 615;
                    // The helper receives the method name, the error and request_identifier, and
                    // the exception is then cleared, so add_device returns None instead of
                    // raising.
                    Ops.CallWithContext(environment, Ops.GetAttr(environment, self, new SymbolId(symbol__exception_handler_helper)), "add_device", error, request_identifier);
                    Ops.ClearException(environment);
                    tracebackUpdated = false;
                }
                else throw;
            }
            result = null;
            completed = true;
        }
        finally {
            // Runs only when an exception is escaping, and records the last set source position in
            // the traceback.
            if (!completed) Ops.UpdateTraceBack(environment, "SE Framework\\src\\RPC_General_Interface.py", line, "add_device", ref tracebackUpdated);
        }
        return result;
    }

    /// <summary>
    /// Unpacks eight positional values in the order self, _params_dict, request_identifier,
    /// join_time, device_address, installation_code, link_key, extra_params; an array with fewer
    /// than eight elements throws IndexOutOfRangeException.
    /// </summary>
    public static object add_device(FunctionEnvironmentNDictionary environment, object[] arguments) => add_device(environment, arguments[0], arguments[1], arguments[2], arguments[3], arguments[4], arguments[5], arguments[6], arguments[7]);

    /// <summary>
    /// Same pattern as add_device but with no key handling: validate and normalise the address,
    /// call device_manager.remove_device, then store remove_device_response.
    /// </summary>
    public static object remove_device(FunctionEnvironmentNDictionary environment, object self, object _params_dict, object request_identifier, object device_address, object extra_params) {
        bool tracebackUpdated = default(bool);
        int line = default(int);
        bool completed = false;
        object error, responseParams;
        object caught, matched, result;
        try {
            tracebackUpdated = false;
            line = 622;
            line = 627;
            try {
                line = 628;
                Ops.CallWithContext(environment, Ops.GetAttr(environment, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(Error_Severity, environment, "Error_Severity"), new SymbolId(symbol_DEBUG)), "RPC Interface - Received remove_device");
                line = 629;
                // A None address is reported through _exception_handler_helper like any other
                // failure, and no removal is attempted.
                if (Ops.IsRetBool(device_address, null)) {
                    line = 630;
                    Ops.Raise(Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"), "Missing required parameter."), null, null);
                }
                line = 631;
                // The normalised address is used both for removal and in the response, so it
                // matches the form add_device registered.
                device_address = Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.CheckInitializedOrBuiltin(Misc_Utilities, environment, "Misc_Utilities"), new SymbolId(symbol_MAC_to_address_string)), device_address);
                line = 633;
                try {
                    line = 635;
                    Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.GetAttr(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_device_manager)), new SymbolId(symbol_remove_device)), device_address);
                }
                catch (System.Exception ex) {
                    Ops.UpdateTraceBack(environment, "SE Framework\\src\\RPC_General_Interface.py", line, "remove_device", ref tracebackUpdated);
                    caught = Ops.ExtractException(ex, environment);
                    line = 636;
                    matched = Ops.CheckException(caught, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"));
                    if (matched != null) {
                        error = matched;
                        line = 637;
                        // A failed removal is wrapped with a message naming remove_device and
                        // raised again, which skips the response step.
                        Ops.Raise(Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"), (object)Ops.Mod("Exception in ZDO device manager remove_device: %s", error)), null, null);
                        Ops.ClearException(environment);
                        tracebackUpdated = false;
                    }
                    else throw;
                }
                line = 639;
                // Unlike add_device, the response carries only request_identifier and the
                // normalised device_address.
                Dict parameters = Ops.MakeDict(2);
                parameters[(object)"request_identifier"] = request_identifier;
                parameters[(object)"device_address"] = device_address;
                responseParams = parameters;
                line = 641;
                try {
                    line = 642;
                    // The response is built before it is stored; an error in either call is
                    // reported as a failure while generating remove_device_response.
                    Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), "remove_device_response", responseParams));
                }
                catch (System.Exception ex) {
                    Ops.UpdateTraceBack(environment, "SE Framework\\src\\RPC_General_Interface.py", line, "remove_device", ref tracebackUpdated);
                    caught = Ops.ExtractException(ex, environment);
                    line = 643;
                    matched = Ops.CheckException(caught, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"));
                    if (matched != null) {
                        error = matched;
                        line = 644;
                        Ops.Raise(Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"), (object)Ops.Mod("Exception while generating remove_device_response: %s", error)), null, null);
                        Ops.ClearException(environment);
                        tracebackUpdated = false;
                    }
                    else throw;
                }
            }
            catch (System.Exception ex) {
                Ops.UpdateTraceBack(environment, "SE Framework\\src\\RPC_General_Interface.py", line, "remove_device", ref tracebackUpdated);
                caught = Ops.ExtractException(ex, environment);
                line = 645;
                matched = Ops.CheckException(caught, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception"));
                if (matched != null) {
                    error = matched;
                    line = 646;
                    // Any Exception, including the wrapped ones above, goes to the helper with the
                    // method name and request_identifier and is then cleared, so remove_device
                    // returns None.
                    Ops.CallWithContext(environment, Ops.GetAttr(environment, self, new SymbolId(symbol__exception_handler_helper)), "remove_device", error, request_identifier);
                    Ops.ClearException(environment);
                    tracebackUpdated = false;
                }
                else throw;
            }
            result = null;
            completed = true;
        }
        finally {
            // Runs only when an exception is escaping, and adds the current source position to the
            // traceback.
            if (!completed) Ops.UpdateTraceBack(environment, "SE Framework\\src\\RPC_General_Interface.py", line, "remove_device", ref tracebackUpdated);
        }
        return result;
    }

    /// <summary>
    /// Unpacks five positional values in the order self, _params_dict, request_identifier,
    /// device_address, extra_params; a shorter array throws IndexOutOfRangeException.
    /// </summary>
    public static object remove_device(FunctionEnvironmentNDictionary environment, object[] arguments) => remove_device(environment, arguments[0], arguments[1], arguments[2], arguments[3], arguments[4]);
}
