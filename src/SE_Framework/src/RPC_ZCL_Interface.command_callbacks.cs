public partial class RPC_ZCL_Interface : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Builds a write_attributes_response from the records kept on the conversation and the
    /// statuses in response_list, then stores it through RPC_Manager. Each record in
    /// conversation.extra_data["record_list"] becomes a ZCL_Cluster.WriteAttributeResponseRecord.
    /// Its status is copied from the first response with the same attribute_id, or set to
    /// ZCL_Status.SUCCESS when no response matches. Any Exception raised on the way goes to
    /// _exception_handler_helper and is swallowed, so the method then returns None as on success.
    /// </summary>
    public static object _write_attributes_callback(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary environment, object self, object conversation, object response_frame, object response_list) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        // Passed by ref to UpdateTraceBack so this frame is added to the traceback once. The outer
        // handler resets it after clearing a handled exception.
        bool tracebackUpdated = false;
        // Holds the current source position that every UpdateTraceBack call reports. It is set
        // before each step that can raise, so a traceback points at the failing step.
        int line = 0;
        // Set only after the outer try completes or its handler finishes. The finally block relies
        // on it to tell a normal exit from an escaping exception.
        bool completed = false;
        object errorContext, paramsDict, records, newRecord;
        object result;
        try {
            line = 216;
            // Starts as None so the outer handler can still pass it to _exception_handler_helper
            // when _callback_params_helper fails before returning an error context.
            errorContext = null;
            line = 217;
            try {
                line = 218;
                // _callback_params_helper must yield exactly two items: the parameter dict for the
                // outgoing message, then the error context used by the exception handler.
                object callbackParams = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__callback_params_helper)), conversation, response_frame);
                int expected = 2;
                object[] values = new object[expected];
                System.Collections.IEnumerator unpacker = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(callbackParams);
                int count = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(unpacker, ref values);
                // Any other item count raises a ValueError, which the outer handler catches as an
                // Exception.
                if (expected != count) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expected, count);
                paramsDict = values[0];
                errorContext = values[1];
                line = 220;
                // Collects one response record per stored request record, in the order of
                // record_list.
                records = IronPython.Runtime.Operations.Ops.MakeList(new object[0]);
                line = 221;
                // An empty record_list still produces a message, with an empty record_list in
                // paramsDict.
                System.Collections.IEnumerator recordEnumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, conversation, new IronPython.Runtime.SymbolId(symbol_extra_data)), "record_list"));
                while (recordEnumerator.MoveNext()) {
                    object record = recordEnumerator.Current;
                    line = 223;
                    // The keyword arguments come from record.get_attr_dict(), so each new record
                    // starts from the request record's fields, including the attribute_id used for
                    // matching below.
                    newRecord = IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_WriteAttributeResponseRecord)), new object[0], new string[0], null, IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_get_attr_dict))));
                    line = 225;
                    bool found = false;
                    // response_list is scanned from the start for every record, so the work grows
                    // with the number of records times the number of responses.
                    System.Collections.IEnumerator responseEnumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(response_list);
                    while (responseEnumerator.MoveNext()) {
                        object response = responseEnumerator.Current;
                        line = 226;
                        // Example: with request records for attribute ids 1 and 2 and a response
                        // list holding only id 2 with a failure status, record 2 takes that status
                        // and record 1 falls through to SUCCESS.
                        if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, newRecord, new IronPython.Runtime.SymbolId(symbol_attribute_id)), IronPython.Runtime.Operations.Ops.GetAttr(context, response, new IronPython.Runtime.SymbolId(symbol_attribute_id)))) {
                            line = 227;
                            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(context, response, new IronPython.Runtime.SymbolId(symbol_status)), newRecord, new IronPython.Runtime.SymbolId(symbol_status), context);
                            line = 228;
                            found = true;
                            // Stopping at the first match means that when several responses share
                            // an attribute_id, only the first one counts.
                            break;
                        }
                    }
                    // An attribute that has no entry in response_list is reported as written
                    // successfully.
                    if (!found) {
                        line = 230;
                        IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_SUCCESS)), newRecord, new IronPython.Runtime.SymbolId(symbol_status), context);
                    }
                    line = 231;
                    // Adds newRecord to records through a method looked up on the list by symbol.
                    IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, records, new IronPython.Runtime.SymbolId(146)), newRecord);
                }
                line = 233;
                // Replaces paramsDict["record_list"] with the built records before the message is
                // generated.
                IronPython.Runtime.Operations.Ops.SetIndexStackHelper(records, paramsDict, "record_list");
                line = 234;
                // Failures from generate_message or store_message are rewrapped here in a new
                // Exception whose text names write_attributes_response. That new Exception then
                // reaches the outer handler.
                try {
                    line = 235;
                    IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_store_message)), IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_generate_message)), "write_attributes_response", paramsDict));
                } catch (System.Exception innerException) {
                    // Records the traceback position before the exception is inspected.
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "_write_attributes_callback", ref tracebackUpdated);
                    object extracted = IronPython.Runtime.Operations.Ops.ExtractException(innerException, context);
                    line = 236;
                    // CheckException returns the exception object only when it is an Exception
                    // instance. Otherwise it returns null and the original is rethrown unchanged.
                    object error = IronPython.Runtime.Operations.Ops.CheckException(extracted, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (error != null) {
                        line = 237;
                        IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), IronPython.Runtime.Operations.Ops.Mod("Exception while generating write_attributes_response: %s", error)), null, null);
                    }
                    // Rethrows exceptions that CheckException did not match.
                    throw;
                }
            } catch (System.Exception outerException) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "_write_attributes_callback", ref tracebackUpdated);
                object extracted = IronPython.Runtime.Operations.Ops.ExtractException(outerException, context);
                line = 238;
                object error = IronPython.Runtime.Operations.Ops.CheckException(extracted, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                // Exceptions that are not an Exception instance leave the method and are not
                // passed to the helper.
                if (error == null) throw;
                line = 239;
                // The helper receives the callback's name, the error and errorContext.
                // errorContext is None if unpacking the params never completed.
                IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__exception_handler_helper)), "_write_attributes_callback", error, errorContext);
                // Clearing the exception and resetting tracebackUpdated makes the method fall
                // through to a normal return of None.
                IronPython.Runtime.Operations.Ops.ClearException(context);
                tracebackUpdated = false;
            }
            result = null;
            completed = true;
        } finally {
            // Adds a traceback entry only for exceptions that leave the method.
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "_write_attributes_callback", ref tracebackUpdated);
        }
        return result;
    }
    /// <summary>
    /// Hands its arguments to _common_callback_helper together with its own name and the
    /// start_receiving_reports_response message type. There is no local handler, so whatever the
    /// helper raises propagates after the finally records the traceback.
    /// </summary>
    public static object _start_receiving_reports_callback(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary environment, object self, object conversation, object response_frame, object response_list) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool tracebackUpdated = false;
        int line = 0;
        object result;
        try {
            line = 242;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__common_callback_helper)), "_start_receiving_reports_callback", "start_receiving_reports_response", conversation, response_frame, response_list);
            result = null;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "_start_receiving_reports_callback", ref tracebackUpdated);
        }
        return result;
    }
    /// <summary>
    /// Same delegation as the start variant, with the stop_receiving_reports_response message type
    /// and this callback's name.
    /// </summary>
    public static object _stop_receiving_reports_callback(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary environment, object self, object conversation, object response_frame, object response_list) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool tracebackUpdated = false;
        int line = 0;
        object result;
        try {
            line = 245;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__common_callback_helper)), "_stop_receiving_reports_callback", "stop_receiving_reports_response", conversation, response_frame, response_list);
            result = null;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "_stop_receiving_reports_callback", ref tracebackUpdated);
        }
        return result;
    }
    /// <summary>
    /// Delegates to _common_callback_helper with the stop_sending_reports_response message type and
    /// this callback's name. Its exceptions propagate to the caller.
    /// </summary>
    public static object _stop_sending_reports_callback(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary environment, object self, object conversation, object response_frame, object response_list) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool tracebackUpdated = false;
        int line = 0;
        object result;
        try {
            line = 248;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__common_callback_helper)), "_stop_sending_reports_callback", "stop_sending_reports_response", conversation, response_frame, response_list);
            result = null;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "_stop_sending_reports_callback", ref tracebackUpdated);
        }
        return result;
    }
    /// <summary>
    /// Delegates to _common_callback_helper with the discover_attributes_response message type and
    /// this callback's name. Its exceptions propagate to the caller.
    /// </summary>
    public static object _discover_attributes_callback(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary environment, object self, object conversation, object response_frame, object response_list) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool tracebackUpdated = false;
        int line = 0;
        object result;
        try {
            line = 251;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__common_callback_helper)), "_discover_attributes_callback", "discover_attributes_response", conversation, response_frame, response_list);
            result = null;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "_discover_attributes_callback", ref tracebackUpdated);
        }
        return result;
    }
    /// <summary>
    /// Handles the reply to an identify request. It reads one item of response_list, selected by
    /// foo, as a default response. A non-SUCCESS status is reported to conversation.error_callback
    /// when one is set, or raised otherwise. On SUCCESS it copies identify_time from
    /// conversation.extra_data into the parameter dict and generates and stores an
    /// identify_response.
    /// </summary>
    public static object _identify_callback(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary environment, object self, object conversation, object response_frame, object response_list) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool tracebackUpdated = false;
        int line = 0;
        bool completed = false;
        object errorContext, defaultResponse, paramsDict;
        object result;
        try {
            line = 254;
            // Stays None on the status-failure path, because _callback_params_helper is only
            // called on the SUCCESS branch.
            errorContext = null;
            line = 255;
            try {
                line = 257;
                // response_list is indexed, not searched. If it has no item at foo, the lookup
                // raises and the outer handler deals with it.
                defaultResponse = IronPython.Runtime.Operations.Ops.GetIndex(response_list, foo);
                line = 258;
                // Any status other than ZCL_Status.SUCCESS takes the error branch, and then no
                // identify_response is generated.
                if (IronPython.Runtime.Operations.Ops.NotEqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, defaultResponse, new IronPython.Runtime.SymbolId(symbol_status)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_SUCCESS)))) {
                    line = 259;
                    // A None error_callback means nobody is listening, so the error is raised
                    // instead.
                    if (IronPython.Runtime.Operations.Ops.IsNotRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, conversation, new IronPython.Runtime.SymbolId(symbol_error_callback)), null)) {
                        line = 260;
                        // The status is formatted with %02X, so a status of 5 gives "status =
                        // 0x05" and 171 gives "status = 0xAB".
                        IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, conversation, new IronPython.Runtime.SymbolId(symbol_error_callback)), conversation, IronPython.Runtime.Operations.Ops.Mod("Received default response with status = 0x%02X", IronPython.Runtime.Operations.Ops.GetAttr(context, defaultResponse, new IronPython.Runtime.SymbolId(symbol_status))));
                    } else {
                        line = 262;
                        // This Exception is caught by the outer handler, passed to
                        // _exception_handler_helper with errorContext still None, and the method
                        // then returns normally.
                        IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), IronPython.Runtime.Operations.Ops.Mod("Received default response with status = 0x%02X", IronPython.Runtime.Operations.Ops.GetAttr(context, defaultResponse, new IronPython.Runtime.SymbolId(symbol_status)))), null, null);
                    }
                } else {
                    line = 264;
                    object callbackParams = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__callback_params_helper)), conversation, response_frame);
                    int expected = 2;
                    object[] values = new object[expected];
                    System.Collections.IEnumerator unpacker = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(callbackParams);
                    int count = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(unpacker, ref values);
                    // A helper result without exactly two items raises a ValueError that reaches
                    // the outer handler.
                    if (expected != count) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expected, count);
                    paramsDict = values[0];
                    errorContext = values[1];
                    line = 265;
                    // identify_time is taken from conversation.extra_data and not from the
                    // response frame.
                    IronPython.Runtime.Operations.Ops.SetIndexStackHelper(IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, conversation, new IronPython.Runtime.SymbolId(symbol_extra_data)), "identify_time"), paramsDict, "identify_time");
                    line = 266;
                    // Failures while generating or storing the message are rewrapped in an
                    // Exception whose text names identify_response, and that Exception goes to the
                    // outer handler.
                    try {
                        line = 267;
                        IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_store_message)), IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_generate_message)), "identify_response", paramsDict));
                    } catch (System.Exception innerException) {
                        IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "_identify_callback", ref tracebackUpdated);
                        object extracted = IronPython.Runtime.Operations.Ops.ExtractException(innerException, context);
                        line = 268;
                        // Only Exception instances are rewrapped. Anything else falls to the
                        // rethrow below.
                        object error = IronPython.Runtime.Operations.Ops.CheckException(extracted, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                        if (error != null) {
                            line = 269;
                            IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), IronPython.Runtime.Operations.Ops.Mod("Exception while generating identify_response: %s", error)), null, null);
                        }
                        throw;
                    }
                }
            } catch (System.Exception outerException) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "_identify_callback", ref tracebackUpdated);
                object extracted = IronPython.Runtime.Operations.Ops.ExtractException(outerException, context);
                line = 270;
                object error = IronPython.Runtime.Operations.Ops.CheckException(extracted, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                // Exceptions that are not an Exception instance escape without reaching the
                // helper.
                if (error == null) throw;
                line = 271;
                // The helper gets the callback name, the error and errorContext. errorContext is
                // None when the failure came from the status check.
                IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__exception_handler_helper)), "_identify_callback", error, errorContext);
                // After the exception is cleared, the method returns None as on success.
                IronPython.Runtime.Operations.Ops.ClearException(context);
                tracebackUpdated = false;
            }
            result = null;
            completed = true;
        } finally {
            // Adds a traceback entry only for exceptions that leave the method.
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_ZCL_Interface.py", line, "_identify_callback", ref tracebackUpdated);
        }
        return result;
    }
}
