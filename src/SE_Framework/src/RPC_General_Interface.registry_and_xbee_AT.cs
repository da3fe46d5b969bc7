/*
 * Handles two RPC requests for one interface class: reading or writing a configuration registry
 * setting, and reading or setting an XBee AT parameter through the zigbee module's DDO calls. Each
 * handler logs a DEBUG message, checks its required parameter, does the read or write, fills a
 * response dictionary, and passes a generated "..._response" message to the RPC manager's
 * store_message. Exception-type failures in the inner steps are raised again with a message naming
 * the step. The outer handler then passes them to self._exception_handler_helper with the request
 * identifier, and the method returns None. The Object[] overloads spread a six-entry argument
 * array into the named parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using IronPython;
using IronPython.Compiler;
using IronPython.Hosting;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Exceptions;
using IronPython.Modules;

public partial class RPC_General_Interface : CompiledModule {
    /// <summary>
    /// Whether "value" is a key of _params_dict picks the mode, not whether the value argument is
    /// None. A request carrying "value": None therefore writes None to the registry instead of
    /// reading it.
    /// </summary>
    public static object registry_configuration(FunctionEnvironmentNDictionary a, object self, object _params_dict, object request_identifier, object name, object value, object extra_params) {
        // The line counter and tracebackRecorded feed every Ops.UpdateTraceBack call below.
        // completed becomes true only after a normal exit, so the finally block adds a traceback
        // entry only when an exception leaves the method.
        bool tracebackRecorded = default(bool);
        int line = default(int);
        bool completed = false;
        object exceptionObject, responseParams, writeStatus, writeErrors;
        int unpackCount;
        object matchedException, error, result;
        Object[] unpackedValues;
        IEnumerator unpackEnumerator;
        int unpackedCount;
        try {
            tracebackRecorded = false;
            line = 112;
            try {
                line = 113;
                // The DEBUG text uses the class name of self; for a class named Foo it reads "Foo
                // - Received registry_configuration".
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("%s - Received registry_configuration", Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(ClassSymbol)), new SymbolId(NameSymbol))));
                line = 114;
                // Only None counts as missing. An empty string passes here and is then checked
                // against the registry.
                if (Ops.IsRetBool(name, null)) {
                    line = 115;
                    Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), "Missing required parameter."), null, null);
                }
                line = 116;
                // name must be found by an "in" test on
                // Configuration_Registry.configuration_registry. The error message formats
                // str(name), so names that are not strings still produce readable text.
                if (Ops.NotInRetBool(name, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Configuration_Registry, a, "Configuration_Registry"), new SymbolId(symbol_configuration_registry)))) {
                    line = 117;
                    Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("%s is not a configuration registry setting.", Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(str.CurrentValue, a, "str"), name))), null, null);
                }
                line = 119;
                // The response starts with only the request identifier and name. The value, and in
                // write mode write_status and possibly write_errors, are added further down before
                // the message is built.
                Dict responseDict = Ops.MakeDict(2);
                responseDict["request_identifier"] = request_identifier;
                responseDict["name"] = name;
                responseParams = responseDict;
                line = 122;
                if (Ops.NotInRetBool("value", _params_dict)) {
                    line = 123;
                    try {
                        line = 124;
                        // The value read replaces the value argument, so the response echoes what
                        // the registry holds.
                        value = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Configuration_Registry, a, "Configuration_Registry"), new SymbolId(symbol_get_registry_value)), name);
                    } catch (Exception ex) {
                        Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", line, "registry_configuration", ref tracebackRecorded);
                        exceptionObject = Ops.ExtractException(ex, a);
                        line = 125;
                        // Only failures matching Exception are wrapped; anything else is rethrown
                        // unchanged past every handler in this method.
                        matchedException = Ops.CheckException(exceptionObject, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                        if (matchedException != null) {
                            error = matchedException;
                            line = 126;
                            // The wrapped exception is not handled here; it reaches the outer
                            // catch, which reports it through the exception helper.
                            Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while reading configuration registry setting: %s", error)), null, null);
                            Ops.ClearException(a);
                            tracebackRecorded = false;
                        } else throw;
                    }
                } else {
                    line = 129;
                    // set_registry_value must return exactly two items. A return of (True, "")
                    // gives write_status True and no write_errors key; a count other than two
                    // raises the unpack ValueError, which the outer catch reports like any other
                    // failure.
                    object setResult = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Configuration_Registry, a, "Configuration_Registry"), new SymbolId(symbol_set_registry_value)), name, value);
                    unpackCount = 2;
                    unpackedValues = new Object[unpackCount];
                    unpackEnumerator = Ops.GetEnumeratorForUnpack(setResult);
                    unpackedCount = Ops.GetEnumeratorValues(unpackEnumerator, ref unpackedValues);
                    if (unpackCount != unpackedCount) throw Ops.ValueErrorForUnpackMismatch(unpackCount, unpackedCount);
                    writeStatus = unpackedValues[0];
                    writeErrors = unpackedValues[1];
                    line = 130;
                    Ops.SetIndexStackHelper(writeStatus, responseParams, "write_status");
                    line = 131;
                    // Only an exact empty string omits write_errors. None is not equal to "", so a
                    // None error value is still added to the response.
                    if (Ops.NotEqualRetBool(writeErrors, "")) {
                        line = 132;
                        Ops.SetIndexStackHelper(writeErrors, responseParams, "write_errors");
                    }
                }
                line = 133;
                // Added in both modes: the value just read, or the value that was sent for
                // writing.
                Ops.SetIndexStackHelper(value, responseParams, "value");
                line = 135;
                try {
                    line = 136;
                    // generate_message builds the message from the type string and the parameters,
                    // and its result goes straight to store_message. RPC_Manager is looked up on
                    // self again for each of the two calls.
                    Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), "registry_configuration_response", responseParams));
                } catch (Exception ex) {
                    Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", line, "registry_configuration", ref tracebackRecorded);
                    exceptionObject = Ops.ExtractException(ex, a);
                    line = 137;
                    matchedException = Ops.CheckException(exceptionObject, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                    if (matchedException != null) {
                        error = matchedException;
                        line = 138;
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while generating registry_configuration_response: %s", error)), null, null);
                        Ops.ClearException(a);
                        tracebackRecorded = false;
                    } else throw;
                }
            } catch (Exception ex) {
                // Every Exception from the steps above arrives here, including the ones raised
                // again with step messages. The helper receives the handler name and request
                // identifier, and clearing the exception lets the method end normally.
                Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", line, "registry_configuration", ref tracebackRecorded);
                exceptionObject = Ops.ExtractException(ex, a);
                line = 139;
                matchedException = Ops.CheckException(exceptionObject, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                if (matchedException != null) {
                    error = matchedException;
                    line = 140;
                    Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__exception_handler_helper)), "registry_configuration", error, request_identifier);
                    Ops.ClearException(a);
                    tracebackRecorded = false;
                } else throw;
            }
            // A handled failure and a success both end here, so callers always get None back.
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", line, "registry_configuration", ref tracebackRecorded);
        }
        return result;
    }
    public static object registry_configuration(FunctionEnvironmentNDictionary a, Object[] c) {
        // Arguments are taken by position: self, _params_dict, request_identifier, name, value,
        // extra_params.
        return registry_configuration(a, c[0], c[1], c[2], c[3], c[4], c[5]);
    }
    /// <summary>
    /// Unlike registry_configuration, the mode here depends on the value argument itself: None
    /// means read, anything else means set.
    /// </summary>
    public static object xbee_AT(FunctionEnvironmentNDictionary a, object self, object _params_dict, object request_identifier, object command, object value, object extra_params) {
        bool tracebackRecorded = default(bool);
        int line = default(int);
        bool completed = false;
        object rawValue, exceptionObject, tempValue, setResult, responseParams;
        object matchedException, error, result;
        try {
            tracebackRecorded = false;
            // tempValue holds the form of value sent to ddo_set_param. It starts uninitialized and
            // is filled either by value.export() or by int_to_binstring.
            tempValue = Uninitialized.instance;
            line = 148;
            try {
                line = 149;
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("%s - Received xbee_AT", Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(ClassSymbol)), new SymbolId(NameSymbol))));
                line = 150;
                // Only None counts as a missing command; value is allowed to be None because that
                // selects read mode.
                if (Ops.IsRetBool(command, null)) {
                    line = 151;
                    Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), "Missing required parameter."), null, null);
                }
                line = 153;
                if (Ops.IsRetBool(value, null)) {
                    line = 154;
                    try {
                        line = 155;
                        // ddo_get_param is called with None as its first argument and the AT
                        // command as the second.
                        rawValue = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(zigbee, a, "zigbee"), new SymbolId(symbol_ddo_get_param)), null, command);
                        line = 156;
                        // If the read returns None, value stays None and the response carries None
                        // as its value.
                        if (Ops.IsNotRetBool(rawValue, null)) {
                            line = 157;
                            // The raw result is converted with binstring_to_int, so the response
                            // holds an integer rather than the raw returned data.
                            value = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Misc_Utilities, a, "Misc_Utilities"), new SymbolId(symbol_binstring_to_int)), rawValue);
                        }
                    } catch (Exception ex) {
                        Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", line, "xbee_AT", ref tracebackRecorded);
                        exceptionObject = Ops.ExtractException(ex, a);
                        line = 158;
                        matchedException = Ops.CheckException(exceptionObject, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                        if (matchedException != null) {
                            error = matchedException;
                            line = 159;
                            Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while reading AT parameter: %s", error)), null, null);
                            Ops.ClearException(a);
                            tracebackRecorded = false;
                        } else throw;
                    }
                } else {
                    line = 162;
                    try {
                        line = 164;
                        try {
                            line = 165;
                            // export() is tried first. Any failure, such as a plain integer with
                            // no export attribute, drops through to the int_to_binstring fallback.
                            tempValue = Ops.CallWithContext(a, Ops.GetAttr(a, value, new SymbolId(symbol_export)));
                        } catch (Exception exportError) {
                            Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", line, "xbee_AT", ref tracebackRecorded);
                            exceptionObject = Ops.ExtractException(exportError, a);
                            line = 166;
                            line = 168;
                            try {
                                line = 169;
                                // Second attempt at conversion. If it fails, the fixed message
                                // below is raised and the details of the conversion error are not
                                // included.
                                tempValue = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Misc_Utilities, a, "Misc_Utilities"), new SymbolId(symbol_int_to_binstring)), value);
                            } catch (Exception convertError) {
                                Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", line, "xbee_AT", ref tracebackRecorded);
                                exceptionObject = Ops.ExtractException(convertError, a);
                                line = 170;
                                matchedException = Ops.CheckException(exceptionObject, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                                if (matchedException != null) {
                                    error = matchedException;
                                    line = 171;
                                    Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), "Could not convert value into binary string."), null, null);
                                    Ops.ClearException(a);
                                    tracebackRecorded = false;
                                } else throw;
                            }
                            // Reached only when the fallback succeeded; clearing the export
                            // failure lets execution continue to the set call as if no error had
                            // occurred.
                            Ops.ClearException(a);
                            tracebackRecorded = false;
                        }
                        line = 173;
                        // Called with None first, then the command and the converted value; the
                        // unconverted value is never passed here.
                        setResult = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(zigbee, a, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, command, tempValue);
                        line = 174;
                        // Only a result equal to False counts as failure. Other results, such as
                        // None, are treated as success.
                        if (Ops.EqualRetBool(setResult, Ops.CheckInitializedOrBuiltin(False.CurrentValue, a, "False"))) {
                            line = 175;
                            Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), "ddo_set_param returned False."), null, null);
                        }
                    } catch (Exception ex) {
                        Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", line, "xbee_AT", ref tracebackRecorded);
                        exceptionObject = Ops.ExtractException(ex, a);
                        line = 176;
                        matchedException = Ops.CheckException(exceptionObject, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                        if (matchedException != null) {
                            error = matchedException;
                            line = 177;
                            // Wraps every failure in set mode, so messages nest, for example
                            // "Exception while setting AT parameter: ddo_set_param returned
                            // False." or "...: Could not convert value into binary string."
                            Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while setting AT parameter: %s", error)), null, null);
                            Ops.ClearException(a);
                            tracebackRecorded = false;
                        } else throw;
                    }
                }
                line = 179;
                // value here is the integer or None in read mode, and in set mode the value as the
                // caller sent it, not tempValue.
                Dict responseDict = Ops.MakeDict(3);
                responseDict["request_identifier"] = request_identifier;
                responseDict["command"] = command;
                responseDict["value"] = value;
                responseParams = responseDict;
                line = 182;
                try {
                    line = 183;
                    // Same pattern as the registry response: build the xbee_AT_response message,
                    // then store it, looking up RPC_Manager on self for each call.
                    Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), "xbee_AT_response", responseParams));
                } catch (Exception ex) {
                    Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", line, "xbee_AT", ref tracebackRecorded);
                    exceptionObject = Ops.ExtractException(ex, a);
                    line = 184;
                    matchedException = Ops.CheckException(exceptionObject, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                    if (matchedException != null) {
                        error = matchedException;
                        line = 185;
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while generating xbee_AT_response: %s", error)), null, null);
                        Ops.ClearException(a);
                        tracebackRecorded = false;
                    } else throw;
                }
            } catch (Exception ex) {
                // Collects all Exception failures from validation, reading, setting and response
                // building, then reports them through the helper with the request identifier
                // instead of letting them propagate.
                Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", line, "xbee_AT", ref tracebackRecorded);
                exceptionObject = Ops.ExtractException(ex, a);
                line = 186;
                matchedException = Ops.CheckException(exceptionObject, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                if (matchedException != null) {
                    error = matchedException;
                    line = 187;
                    Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__exception_handler_helper)), "xbee_AT", error, request_identifier);
                    Ops.ClearException(a);
                    tracebackRecorded = false;
                } else throw;
            }
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", line, "xbee_AT", ref tracebackRecorded);
        }
        return result;
    }
    public static object xbee_AT(FunctionEnvironmentNDictionary a, Object[] c) {
        // Arguments are taken by position: self, _params_dict, request_identifier, command, value,
        // extra_params.
        return xbee_AT(a, c[0], c[1], c[2], c[3], c[4], c[5]);
    }
}
