/*
 * Turns incoming ZCL attribute reports and RPC attribute requests into calls on RPC_Manager and
 * the shared command helper. Init runs the RPC_Interface setup, then stores this instance's
 * _report_callback as the class-level default_report_callback of
 * ZCL_Conversation.ReportReceiver_Conversation. Because that is one shared attribute, the last
 * instance to run init receives the reports, until a _close sets it back to None. The read, write
 * and discover methods log a DEBUG message and then pass the request dict to
 * _general_command_helper with their own callback and ZCL constants. Their failures are routed to
 * _exception_handler_helper along with the request identifier.
 */
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class RPC_ZCL_Interface : CompiledModule
{
    /// <summary>
    /// Builds a flat params dict from a received report frame and its decoded record list, then
    /// stores a received_attribute_report message through RPC_Manager. The line variable tracks the
    /// current position so UpdateTraceBack can report where a failure happened. Any Exception is
    /// reported through _send_error_message at ERROR severity and is not rethrown, so the caller
    /// sees None on both success and failure.
    /// </summary>
    public static object _report_callback(FunctionEnvironment32Dictionary context, object self, object conversation, object response_frame, object response_list) {
        bool debugging = false;
        int line = 0;
        bool completed = false;
        object result;
        try {
            debugging = false;
            line = 344;
            try {
                line = 345;
                // A new dict on every call, so keys from an earlier report never leak into this
                // one.
                object params_dict = Ops.MakeDict(0);

                line = 347;
                // Several fields come from the frame's address sequence: foo gives source_address,
                // fop gives source_endpoint_id, foq gives profile_id and fos gives cluster_id.
                object sourceAddress = Ops.GetIndex(Ops.GetAttr(context, response_frame, new SymbolId(symbol_address)), foo);
                if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                Ops.SetIndexStackHelper(sourceAddress, params_dict, "source_address");

                line = 348;
                object sourceEndpointId = Ops.GetIndex(Ops.GetAttr(context, response_frame, new SymbolId(symbol_address)), fop);
                if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                Ops.SetIndexStackHelper(sourceEndpointId, params_dict, "source_endpoint_id");

                line = 349;
                // A report may arrive with no conversation. In that case destination_endpoint_id
                // is simply left out of the dict, rather than reading
                // conversation.cluster.endpoint from None.
                if (Ops.IsNotRetBool(conversation, null)) {
                    line = 350;
                    object destinationEndpointId = Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_cluster)), new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id));
                    if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                    Ops.SetIndexStackHelper(destinationEndpointId, params_dict, "destination_endpoint_id");
                }

                line = 351;
                object profileId = Ops.GetIndex(Ops.GetAttr(context, response_frame, new SymbolId(symbol_address)), foq);
                if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                Ops.SetIndexStackHelper(profileId, params_dict, "profile_id");

                line = 352;
                object clusterId = Ops.GetIndex(Ops.GetAttr(context, response_frame, new SymbolId(symbol_address)), fos);
                if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                Ops.SetIndexStackHelper(clusterId, params_dict, "cluster_id");

                line = 354;
                // server_or_client is the frame's direction XORed with fop. It is therefore an
                // inverted or shifted view of direction, not the raw value.
                object serverOrClient = Ops.Xor(Ops.GetAttr(context, response_frame, new SymbolId(symbol_direction)), fop);
                if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                Ops.SetIndexStackHelper(serverOrClient, params_dict, "server_or_client");

                line = 356;
                // manufacturer_code is added only when manufacturer_specific is truthy, so
                // consumers must treat the key as optional.
                if (Ops.IsTrue(Ops.GetAttr(context, response_frame, new SymbolId(symbol_manufacturer_specific)))) {
                    line = 357;
                    object manufacturerCode = Ops.GetAttr(context, response_frame, new SymbolId(symbol_manufacturer_code));
                    if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                    Ops.SetIndexStackHelper(manufacturerCode, params_dict, "manufacturer_code");
                }

                line = 358;
                // Only the single element at index foo of response_list is forwarded as record.
                // Any other entries in the list are not included in the message.
                object record = Ops.GetIndex(response_list, foo);
                if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("params_dict");
                Ops.SetIndexStackHelper(record, params_dict, "record");

                line = 359;
                // generate_message and store_message are guarded on their own, so a failure there
                // gets its own prefix before the outer handler sees it.
                try {
                    line = 360;
                    object rpcManager = Ops.GetAttr(context, self, new SymbolId(symbol_RPC_Manager));
                    object message = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), "received_attribute_report", params_dict);
                    Ops.CallWithContext(context, Ops.GetAttr(context, rpcManager, new SymbolId(symbol_store_message)), message);
                } catch (System.Exception innerException) {
                    Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, "_report_callback", ref debugging);
                    object extracted = Ops.ExtractException(innerException, context);
                    line = 361;
                    // CheckException yields null when the error is not an Exception. Those errors
                    // are rethrown unchanged.
                    object e = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (e != null) {
                        line = 362;
                        // Ops.Raise throws a new Exception that carries the prefixed text. The
                        // outer catch below then turns it into an ERROR message, so a generation
                        // failure reads as "Exception in RPC Interface _report_callback: Exception
                        // while generating received_attribute_report: ...".
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception while generating received_attribute_report: %s", e)), null, null);
                        Ops.ClearException(context);
                        debugging = false;
                    } else {
                        throw;
                    }
                }
            } catch (System.Exception outerException) {
                Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, "_report_callback", ref debugging);
                object extracted = Ops.ExtractException(outerException, context);
                line = 363;
                // Catches everything from building the dict, including the rewrapped error raised
                // above.
                object e = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (e != null) {
                    line = 364;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception in RPC Interface _report_callback: %s", e));
                    Ops.ClearException(context);
                    debugging = false;
                } else {
                    throw;
                }
            }
            result = null;
            completed = true;
        } finally {
            // Runs only when an exception escapes every handler, so the traceback records the last
            // position reached.
            if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, "_report_callback", ref debugging);
        }
        return result;
    }
    
    
    /// <summary>
    /// The base RPC_Interface call must come first so the instance is fully set up before it is
    /// exposed as the report callback. Passing zigbee_node, RPC_Manager and dynamically_added
    /// straight through keeps the base and derived setup in step.
    /// </summary>
    public static object RPC_ZCL_Interface_init(FunctionEnvironment16Dictionary context, object self, object zigbee_node, object RPC_Manager, object dynamically_added) {
        bool completed = false;
        bool debugging = false;
        int line = 0;
        object result;
        try {
            debugging = false;
            line = 371;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(RPC_Interface, context, "RPC_Interface"), new SymbolId(symbol_RPC_Interface)), new SymbolId(63)), self, zigbee_node, RPC_Manager, dynamically_added);
            
            line = 373;
            // Assigns a bound method of self to a class attribute, not an instance attribute.
            // Every ReportReceiver_Conversation therefore shares this callback, and a later init
            // by another instance replaces it.
            Ops.SetAttrStackHelper(Ops.GetAttr(context, self, new SymbolId(symbol__report_callback)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Conversation, context, "ZCL_Conversation"), new SymbolId(symbol_ReportReceiver_Conversation)), new SymbolId(symbol_default_report_callback), context);
            
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, "__init__", ref debugging);
        }
        return result;
    }
    
    
    public static object _close(FunctionEnvironment16Dictionary context, object self) {
        bool completed = false;
        bool debugging = false;
        int line = 0;
        object result;
        try {
            debugging = false;
            line = 376;
            // The base _close runs before the callback is cleared. If the base call throws,
            // default_report_callback still points at this instance.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(RPC_Interface, context, "RPC_Interface"), new SymbolId(symbol_RPC_Interface)), new SymbolId(symbol__close)), self);
            
            line = 377;
            // Clears the shared class attribute unconditionally, even if another instance
            // installed its own callback after this one.
            Ops.SetAttrStackHelper(null, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Conversation, context, "ZCL_Conversation"), new SymbolId(symbol_ReportReceiver_Conversation)), new SymbolId(symbol_default_report_callback), context);
            
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, "_close", ref debugging);
        }
        return result;
    }
    
    
    /// <summary>
    /// Unpacks a positional argument array. Fewer than four elements throws
    /// IndexOutOfRangeException before any logging happens.
    /// </summary>
    public static object read_attributes(FunctionEnvironment16Dictionary context, object[] args) {
        return read_attributes(context, args[0], args[1], args[2], args[3]);
    }
    
    public static object read_attributes(FunctionEnvironment16Dictionary context, object self, object _params_dict, object request_identifier, object @params) {
        bool debugging = false;
        int line = 0;
        bool completed = false;
        object result;
        try {
            debugging = false;
            line = 381;
            try {
                line = 382;
                // The log text is "%s - Received read_attributes", filled with an attribute read
                // from an attribute of self.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("%s - Received read_attributes", Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(55)), new SymbolId(54))));
                
                line = 383;
                // Positionally passes _params_dict and _read_attributes_callback. It also passes
                // command_identifier=READ_ATTRIBUTES, response_identifier=READ_ATTRIBUTES_RESPONSE
                // and record_type=ReadAttributeRecord as keywords, with _params_dict expanded as
                // extra keywords. The request dict therefore must not hold those three keys
                // itself.
                Ops.CallWithArgsTupleAndKeywordDictAndContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__general_command_helper)), new object[]{_params_dict, Ops.GetAttr(context, self, new SymbolId(symbol__read_attributes_callback)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_READ_ATTRIBUTES)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_READ_ATTRIBUTES_RESPONSE)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ReadAttributeRecord))}, new string[]{"command_identifier", "response_identifier", "record_type"}, null, _params_dict);
            } catch (System.Exception exception) {
                Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, "read_attributes", ref debugging);
                object extracted = Ops.ExtractException(exception, context);
                line = 389;
                object e = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (e != null) {
                    line = 390;
                    // Swallows the Exception after handing it to _exception_handler_helper with
                    // the method name and request_identifier. Non-Exception errors are rethrown.
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__exception_handler_helper)), "read_attributes", e, request_identifier);
                    Ops.ClearException(context);
                    debugging = false;
                } else {
                    throw;
                }
            }
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, "read_attributes", ref debugging);
        }
        return result;
    }
    
    
    /// <summary>
    /// Expects exactly five leading elements. A shorter array throws IndexOutOfRangeException.
    /// </summary>
    public static object write_attributes(FunctionEnvironment16Dictionary context, object[] args) {
        return write_attributes(context, args[0], args[1], args[2], args[3], args[4]);
    }
    
    /// <summary>
    /// extra_params is not read. command_identifier decides which write command is placed into
    /// _params_dict.
    /// </summary>
    public static object write_attributes(FunctionEnvironment16Dictionary context, object self, object _params_dict, object request_identifier, object command_identifier, object extra_params) {
        bool debugging = false;
        int line = 0;
        bool completed = false;
        object result;
        try {
            debugging = false;
            line = 393;
            try {
                line = 395;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("%s - Received write_attributes", Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(55)), new SymbolId(54))));
                
                line = 397;
                // The supplied command_identifier is compared against the fop element of
                // WRITE_ATTRIBUTES_UNDIVIDED. Any other value, including a plain write id, takes
                // the else branch.
                if (Ops.EqualRetBool(command_identifier, Ops.GetIndex(Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_WRITE_ATTRIBUTES_UNDIVIDED)), fop))) {
                    line = 398;
                    object undividedCommand = Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_WRITE_ATTRIBUTES_UNDIVIDED));
                    if (_params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("_params_dict");
                    // Stores the WRITE_ATTRIBUTES_UNDIVIDED attribute itself, not the indexed
                    // element used in the comparison.
                    Ops.SetIndexStackHelper(undividedCommand, _params_dict, "command_identifier");
                } else {
                    line = 400;
                    object writeCommand = Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_WRITE_ATTRIBUTES));
                    if (_params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError("_params_dict");
                    Ops.SetIndexStackHelper(writeCommand, _params_dict, "command_identifier");
                }
                
                line = 402;
                // Unlike read_attributes, command_identifier is not passed as a named keyword
                // here. It reaches the helper only through the expanded _params_dict, which is why
                // the branch above must set it first.
                Ops.CallWithArgsTupleAndKeywordDictAndContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__general_command_helper)), new object[]{_params_dict, Ops.GetAttr(context, self, new SymbolId(symbol__write_attributes_callback)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_WRITE_ATTRIBUTES_RESPONSE)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_WriteAttributeRecord))}, new string[]{"response_identifier", "record_type"}, null, _params_dict);
            } catch (System.Exception exception) {
                Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, "write_attributes", ref debugging);
                object extracted = Ops.ExtractException(exception, context);
                line = 407;
                object e = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (e != null) {
                    line = 408;
                    // Failures in the command choice and in the helper share this handler, tagged
                    // "write_attributes".
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__exception_handler_helper)), "write_attributes", e, request_identifier);
                    Ops.ClearException(context);
                    debugging = false;
                } else {
                    throw;
                }
            }
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, "write_attributes", ref debugging);
        }
        return result;
    }
    
    
    /// <summary>
    /// Expects four leading elements. A shorter array throws IndexOutOfRangeException.
    /// </summary>
    public static object discover_attributes(FunctionEnvironment16Dictionary context, object[] args) {
        return discover_attributes(context, args[0], args[1], args[2], args[3]);
    }
    
    
    /// <summary>
    /// extra_params is not read, and discovery passes no command or response identifiers.
    /// </summary>
    public static object discover_attributes(FunctionEnvironment16Dictionary context, object self, object _params_dict, object request_identifier, object extra_params) {
        bool debugging = false;
        int line = 0;
        bool completed = false;
        object result;
        try {
            debugging = false;
            line = 411;
            try {
                line = 412;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("%s - Received discover_attributes", Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(55)), new SymbolId(54))));
                
                line = 413;
                // Only conversation_type=DiscoverAttributes_Conversation is named, along with the
                // positional _params_dict and _discover_attributes_callback. Any other helper
                // arguments must come from keys inside _params_dict.
                Ops.CallWithArgsTupleAndKeywordDictAndContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__general_command_helper)), new object[]{_params_dict, Ops.GetAttr(context, self, new SymbolId(symbol__discover_attributes_callback)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Conversation, context, "ZCL_Conversation"), new SymbolId(symbol_DiscoverAttributes_Conversation))}, new string[]{"conversation_type"}, null, _params_dict);
            } catch (System.Exception exception) {
                Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, "discover_attributes", ref debugging);
                object extracted = Ops.ExtractException(exception, context);
                line = 417;
                object e = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (e != null) {
                    line = 418;
                    // As with the other requests, an Exception is passed to
                    // _exception_handler_helper and the method returns None.
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__exception_handler_helper)), "discover_attributes", e, request_identifier);
                    Ops.ClearException(context);
                    debugging = false;
                } else {
                    throw;
                }
            }
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\RPC_ZCL_Interface.py", line, "discover_attributes", ref debugging);
        }
        return result;
    }
}
