/*
 * Bridges RPC requests to ZCL commands and turns ZCL responses back into RPC messages, as static
 * methods that each take the module environment a and the instance self. On the request side,
 * _general_command_helper and _reporting_command_helper check their required arguments and resolve
 * a profile and local parameters through self._address_helper. They then start a conversation,
 * send a command, or call a named reporting method on that profile, passing
 * self._default_error_callback as the error path. On the response side, _read_attributes_callback
 * hands off to _common_callback_helper. That helper uses _callback_params_helper to rebuild the
 * parameter dictionary from the conversation and response frame, then has self.RPC_Manager
 * generate and store the response message. Each method adds a traceback entry at its tls marker
 * only when it leaves through an exception.
 */
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Exceptions;
using IronPython.Compiler;
using IronPython;

public partial class RPC_ZCL_Interface : CompiledModule {
    #region Generated Compiled Scope

    #region Generated Code

    #region File "RPC_ZCL_Interface.py"

    /// <summary>
    /// Generator code for _general_command_helper(...) 
    /// </summary>
    public static object _general_command_helper(FunctionEnvironment32Dictionary a, object self, object _params_dict, object callback, object command_identifier, object response_identifier, object record_type, object conversation_type, object destination_address, object destination_endpoint_id, object source_endpoint_id, object cluster_id, object server_or_client, object record_list, object manufacturer_code, object extra_params) {
        // bad_call_temp stays false until just before the normal return, so the finally block adds
        // a traceback entry only when an exception escapes; tls holds the source position reported
        // in that entry and is advanced before each step.
        bool bad_call_temp = default(bool);
        int tls = default(int);
        try {
            bad_call_temp = false;
            // new_conversation starts as the Uninitialized sentinel, so reading it before the
            // conversation call has succeeded raises UnboundLocalError rather than passing on a
            // stale value.
            object new_conversation = Uninitialized.instance;
            tls = 108;
            // Required-argument test, evaluated as a short-circuit or-chain. It fails when
            // command_identifier and conversation_type are both None; when any of
            // destination_endpoint_id, cluster_id or server_or_client is None; when record_list is
            // None while record_type is set; or when destination_address is set but
            // source_endpoint_id is None. For example, command_identifier None with a
            // conversation_type given passes the first clause, so only one of the two is needed.
            object temporary_79 = Ops.Is(command_identifier, null);
            if (Ops.IsTrue(temporary_79)) {
                temporary_79 = Ops.Is(conversation_type, null);
            }
            if (!Ops.IsTrue(temporary_79)) {
                temporary_79 = Ops.Is(destination_endpoint_id, null);
            }
            if (!Ops.IsTrue(temporary_79)) {
                temporary_79 = Ops.Is(cluster_id, null);
            }
            if (!Ops.IsTrue(temporary_79)) {
                temporary_79 = Ops.Is(server_or_client, null);
            }
            if (!Ops.IsTrue(temporary_79)) {
                // record_list may be None only when record_type is also None.
                temporary_79 = Ops.Is(record_list, null);
                if (Ops.IsTrue(temporary_79)) {
                    temporary_79 = Ops.IsNot(record_type, null);
                }
            }
            if (!Ops.IsTrue(temporary_79)) {
                // A destination_address makes source_endpoint_id mandatory; with no
                // destination_address this clause is false whatever source_endpoint_id holds.
                temporary_79 = Ops.IsNot(destination_address, null);
                if (Ops.IsTrue(temporary_79)) {
                    temporary_79 = Ops.Is(source_endpoint_id, null);
                }
            }
            if (Ops.IsTrue(temporary_79)) {
                tls = 114;
                // Every failed clause raises the same plain Exception message, whichever argument
                // was missing.
                Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), "Missing required parameter."), null, null);
            }
            tls = 116;
            // _address_helper receives record_type as a keyword, plus every entry of _params_dict
            // as further keywords. Its result must unpack into exactly two items: profile_id, then
            // local_params_dict.
            object callback_type = Ops.CallWithArgsTupleAndKeywordDictAndContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__address_helper)), new object[1] {
                record_type
            }, new string[1] {
                "record_type"
            }, null, _params_dict);
            int temporary_80 = 2;
            object[] temporary_81 = new object[temporary_80];
            System.Collections.IEnumerator temporary_82 = Ops.GetEnumeratorForUnpack(callback_type);
            int temporary_83 = Ops.GetEnumeratorValues(temporary_82, ref temporary_81);
            // Any other length, such as a three-item tuple, raises ValueError before anything is
            // sent.
            if (temporary_80 != temporary_83) throw Ops.ValueErrorForUnpackMismatch(temporary_80, temporary_83);
            object profile_id = temporary_81[0];
            object local_params_dict = temporary_81[1];
            tls = 117;
            // A conversation_type selects the conversation path; otherwise the command goes
            // straight through the profile. Because this test comes first, conversation_type wins
            // even when command_identifier is also given.
            if (Ops.IsNotRetBool(conversation_type, null)) {
                tls = 119;
                try {
                    tls = 120;
                    // conversation_type is called with profile_id and local_params_dict
                    // positionally and the last four values by keyword. _params_dict is passed as
                    // extra_data, the attribute name that _callback_params_helper reads from a
                    // conversation.
                    new_conversation = Ops.Call(a, conversation_type, new object[6] {
                        profile_id,
                        local_params_dict,
                        manufacturer_code,
                        callback,
                        Ops.GetAttr(a, self, new SymbolId(symbol__default_error_callback)),
                        _params_dict
                    }, new string[4] {
                        "manufacturer_code",
                        "main_callback",
                        "error_callback",
                        "extra_data"
                    });
                } catch (System.Exception exception) {
                    Ops.UpdateTraceBack(a, @"SE Framework\src\RPC_ZCL_Interface.py", tls, @"_general_command_helper", ref bad_call_temp);
                    object temporary_85 = Ops.ExtractException(exception, a);
                    tls = 126;
                    // Only Exception instances are caught: CheckException yields null for anything
                    // else, and the else branch rethrows it unchanged.
                    object local_e = Ops.CheckException(temporary_85, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                    if (local_e != null) {
                        object e = local_e;
                        tls = 127;
                        // The failure is re-raised as a new Exception whose message holds the
                        // attribute at symbol 54 of conversation_type and the original exception
                        // text.
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while starting conversation of type %s: %s", Ops.MakeTuple(new object[2] {
                            Ops.GetAttr(a, conversation_type, new SymbolId(54)),
                            e
                        }))), null, null);
                        Ops.ClearException(a);
                        bad_call_temp = false;
                    } else throw;
                }
                tls = 128;
                // The new conversation is handed to a member (symbol 146) of
                // profile_id.conversations. This runs only after the try block, so a failed
                // creation never reaches it.
                object append_target = Ops.GetAttr(a, Ops.GetAttr(a, profile_id, new SymbolId(symbol_conversations)), new SymbolId(146));
                if (new_conversation == Uninitialized.instance) Ops.ThrowUnboundLocalError(@"new_conversation");
                Ops.CallWithContext(a, append_target, new_conversation);
            } else {
                tls = 130;
                try {
                    tls = 131;
                    // send_command receives local_params_dict, command_identifier and record_list
                    // positionally and the other five values by keyword. response_identifier is
                    // passed even when it is None.
                    Ops.Call(a, Ops.GetAttr(a, profile_id, new SymbolId(symbol_send_command)), new object[8] {
                        local_params_dict,
                        command_identifier,
                        record_list,
                        manufacturer_code,
                        callback,
                        Ops.GetAttr(a, self, new SymbolId(symbol__default_error_callback)),
                        response_identifier,
                        _params_dict
                    }, new string[5] {
                        "manufacturer_code",
                        "callback",
                        "error_callback",
                        "response_identifier",
                        "extra_data"
                    });
                } catch (System.Exception exception) {
                    Ops.UpdateTraceBack(a, @"SE Framework\src\RPC_ZCL_Interface.py", tls, @"_general_command_helper", ref bad_call_temp);
                    object temporary_87 = Ops.ExtractException(exception, a);
                    tls = 139;
                    object local_e = Ops.CheckException(temporary_87, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                    if (local_e != null) {
                        object e = local_e;
                        tls = 140;
                        // Send failures become a new Exception whose message wraps the original
                        // error text.
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while sending command: %s", e)), null, null);
                        Ops.ClearException(a);
                        bad_call_temp = false;
                    } else throw;
                }
            }
            // Returns None on either path; setting bad_call_temp first stops the finally block
            // from adding a traceback entry on a normal exit.
            object return_value = null;
            bad_call_temp = true;
            return return_value;
        } finally {
            if (!bad_call_temp) Ops.UpdateTraceBack(a, @"SE Framework\src\RPC_ZCL_Interface.py", tls, @"_general_command_helper", ref bad_call_temp);
        }
    }

    /// <summary>
    /// Array form of the call. p is read by position, p[0] as self through p[14] as extra_params,
    /// so p needs at least fifteen items or an IndexOutOfRangeException results.
    /// </summary>
    public static object _general_command_helper(FunctionEnvironment32Dictionary a, object[] p) {
        return _general_command_helper(a, p[0], p[1], p[2], p[3], p[4], p[5], p[6], p[7], p[8], p[9], p[10], p[11], p[12], p[13], p[14]);
    }

    /// <summary>
    /// Generator code for _reporting_command_helper(...) 
    /// </summary>
    public static object _reporting_command_helper(FunctionEnvironment32Dictionary a, object self, object _params_dict, object reporting_helper_method, object callback, object record_type, object destination_endpoint_id, object source_endpoint_id, object cluster_id, object server_or_client, object record_list, object manufacturer_code, object extra_params) {
        // Uses the same traceback bookkeeping as _general_command_helper: the finally block
        // records tls only when an exception leaves the method.
        bool bad_call_temp = default(bool);
        int tls = default(int);
        try {
            bad_call_temp = false;
            tls = 154;
            // Required-argument test: any None among destination_endpoint_id, source_endpoint_id,
            // cluster_id, server_or_client and record_list raises. Unlike _general_command_helper,
            // source_endpoint_id is required in every case and record_type may be None.
            object temporary_88 = Ops.Is(destination_endpoint_id, null);
            if (!Ops.IsTrue(temporary_88)) {
                temporary_88 = Ops.Is(source_endpoint_id, null);
            }
            if (!Ops.IsTrue(temporary_88)) {
                temporary_88 = Ops.Is(cluster_id, null);
            }
            if (!Ops.IsTrue(temporary_88)) {
                temporary_88 = Ops.Is(server_or_client, null);
            }
            if (!Ops.IsTrue(temporary_88)) {
                temporary_88 = Ops.Is(record_list, null);
            }
            if (Ops.IsTrue(temporary_88)) {
                tls = 159;
                Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), "Missing required parameter."), null, null);
            }
            tls = 161;
            // _address_helper is called with invert_cluster_for_local set to False and with
            // record_type, plus _params_dict as extra keywords. The result must unpack into
            // exactly two items.
            object temporary_89 = Ops.CallWithArgsTupleAndKeywordDictAndContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__address_helper)), new object[2] {
                Ops.CheckInitializedOrBuiltin(False.CurrentValue, a, "False"),
                record_type
            }, new string[2] {
                "invert_cluster_for_local",
                "record_type"
            }, null, _params_dict);
            int temporary_90 = 2;
            object[] temporary_91 = new object[temporary_90];
            System.Collections.IEnumerator temporary_92 = Ops.GetEnumeratorForUnpack(temporary_89);
            int temporary_93 = Ops.GetEnumeratorValues(temporary_92, ref temporary_91);
            if (temporary_90 != temporary_93) throw Ops.ValueErrorForUnpackMismatch(temporary_90, temporary_93);
            object profile_id = temporary_91[0];
            object local_params_dict = temporary_91[1];
            tls = 162;
            try {
                tls = 163;
                // reporting_helper_method is an attribute name looked up on profile_id with
                // getattr, so a name the profile lacks fails here and is wrapped below. The method
                // gets local_params_dict[foo], local_params_dict[fop] and record_list
                // positionally. Both keys must therefore exist, or the lookup raises inside the
                // try before the call.
                Ops.Call(a, Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(getattr.CurrentValue, a, "getattr"), profile_id, reporting_helper_method), new object[7] {
                    Ops.GetIndex(local_params_dict, foo),
                    Ops.GetIndex(local_params_dict, fop),
                    record_list,
                    manufacturer_code,
                    callback,
                    Ops.GetAttr(a, self, new SymbolId(symbol__default_error_callback)),
                    _params_dict
                }, new string[4] {
                    "manufacturer_code",
                    "main_callback",
                    "main_error_callback",
                    "main_extra_data"
                });
            } catch (System.Exception exception) {
                Ops.UpdateTraceBack(a, @"SE Framework\src\RPC_ZCL_Interface.py", tls, @"_reporting_command_helper", ref bad_call_temp);
                object temporary_95 = Ops.ExtractException(exception, a);
                tls = 170;
                object local_e = Ops.CheckException(temporary_95, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                if (local_e != null) {
                    object e = local_e;
                    tls = 171;
                    // The wrapped message names the reporting method and quotes the original
                    // error.
                    Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception in cluster's %s: %s", Ops.MakeTuple(new object[2] {
                        reporting_helper_method,
                        e
                    }))), null, null);
                    Ops.ClearException(a);
                    bad_call_temp = false;
                } else throw;
            }
            // Returns None; setting bad_call_temp to true marks a normal exit for the finally
            // block.
            object return_value = null;
            bad_call_temp = true;
            return return_value;
        } finally {
            if (!bad_call_temp) Ops.UpdateTraceBack(a, @"SE Framework\src\RPC_ZCL_Interface.py", tls, @"_reporting_command_helper", ref bad_call_temp);
        }
    }

    /// <summary>
    /// Array form: p[0] through p[11] map in order onto self through extra_params, so p needs at
    /// least twelve items.
    /// </summary>
    public static object _reporting_command_helper(FunctionEnvironment32Dictionary a, object[] p) {
        return _reporting_command_helper(a, p[0], p[1], p[2], p[3], p[4], p[5], p[6], p[7], p[8], p[9], p[10], p[11]);
    }

    /// <summary>
    /// Generator code for _callback_params_helper(...) 
    /// </summary>
    public static object _callback_params_helper(FunctionEnvironment32Dictionary a, object self, object conversation, object response_frame) {
        // succeeded plays the role bad_call_temp has elsewhere: the finally block adds a traceback
        // entry only while it is still false.
        bool succeeded = false;
        bool bad_call_temp = default(bool);
        int tls = default(int);
        try {
            bad_call_temp = false;
            tls = 177;
            // Builds a fresh dictionary describing the response. Optional keys are added only when
            // their source is present.
            object params_dict = Ops.MakeDict(0);
            tls = 178;
            // request_identifier stays None unless the conversation's extra_data holds one. When
            // present, it is both stored in the dictionary and returned separately.
            object request_identifier = null;
            tls = 179;
            if (Ops.InRetBool(@"request_identifier", Ops.GetAttr(a, conversation, new SymbolId(symbol_extra_data)))) {
                tls = 180;
                request_identifier = Ops.GetIndex(Ops.GetAttr(a, conversation, new SymbolId(symbol_extra_data)), @"request_identifier");
                tls = 181;
                object temporary_96 = request_identifier;
                object temporary_97 = params_dict;
                if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError(@"params_dict");
                Ops.SetIndexStackHelper(temporary_96, temporary_97, @"request_identifier");
            }
            tls = 183;
            // source_address is added only when the frame's address entry at foo differs from
            // self.zigbee_node.addr_extended. A frame carrying the node's own value leaves the key
            // absent.
            if (Ops.NotEqualRetBool(Ops.GetIndex(Ops.GetAttr(a, response_frame, new SymbolId(symbol_address)), foo), Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_addr_extended)))) {
                tls = 184;
                object temporary_98 = Ops.GetIndex(Ops.GetAttr(a, response_frame, new SymbolId(symbol_address)), foo);
                object temporary_99 = params_dict;
                if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError(@"params_dict");
                Ops.SetIndexStackHelper(temporary_98, temporary_99, @"source_address");
            }
            tls = 185;
            // The conversation's source_endpoint_id is stored under destination_endpoint_id, while
            // the frame's own endpoint fills source_endpoint_id below. The two therefore swap
            // roles relative to the stored request data.
            if (Ops.InRetBool(@"source_endpoint_id", Ops.GetAttr(a, conversation, new SymbolId(symbol_extra_data)))) {
                tls = 186;
                object temporary_100 = Ops.GetIndex(Ops.GetAttr(a, conversation, new SymbolId(symbol_extra_data)), @"source_endpoint_id");
                object temporary_101 = params_dict;
                if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError(@"params_dict");
                Ops.SetIndexStackHelper(temporary_100, temporary_101, @"destination_endpoint_id");
            }
            tls = 187;
            // source_endpoint_id, profile_id and cluster_id are set on every call, from
            // response_frame.address indexed by fop, foq and fos. An address lacking any of these
            // raises.
            object temporary_102 = Ops.GetIndex(Ops.GetAttr(a, response_frame, new SymbolId(symbol_address)), fop);
            object temporary_103 = params_dict;
            if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError(@"params_dict");
            Ops.SetIndexStackHelper(temporary_102, temporary_103, @"source_endpoint_id");
            tls = 188;
            object temporary_104 = Ops.GetIndex(Ops.GetAttr(a, response_frame, new SymbolId(symbol_address)), foq);
            object temporary_105 = params_dict;
            if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError(@"params_dict");
            Ops.SetIndexStackHelper(temporary_104, temporary_105, @"profile_id");
            tls = 189;
            object temporary_106 = Ops.GetIndex(Ops.GetAttr(a, response_frame, new SymbolId(symbol_address)), fos);
            object temporary_107 = params_dict;
            if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError(@"params_dict");
            Ops.SetIndexStackHelper(temporary_106, temporary_107, @"cluster_id");
            tls = 190;
            if (Ops.InRetBool(@"server_or_client", Ops.GetAttr(a, conversation, new SymbolId(symbol_extra_data)))) {
                tls = 191;
                object temporary_108 = Ops.GetIndex(Ops.GetAttr(a, conversation, new SymbolId(symbol_extra_data)), @"server_or_client");
                object temporary_109 = params_dict;
                if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError(@"params_dict");
                Ops.SetIndexStackHelper(temporary_108, temporary_109, @"server_or_client");
            }
            tls = 193;
            // manufacturer_code is copied only when the frame's manufacturer_specific attribute is
            // truthy.
            if (Ops.IsTrue(Ops.GetAttr(a, response_frame, new SymbolId(symbol_manufacturer_specific)))) {
                tls = 194;
                object temporary_110 = Ops.GetAttr(a, response_frame, new SymbolId(symbol_manufacturer_code));
                object temporary_111 = params_dict;
                if (params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError(@"params_dict");
                Ops.SetIndexStackHelper(temporary_110, temporary_111, @"manufacturer_code");
            }
            tls = 195;
            // Returns a two-item tuple (params_dict, request_identifier), which callers must
            // unpack into exactly two values.
            object return_value = Ops.MakeTuple(new object[2] {
                params_dict,
                request_identifier
            });
            succeeded = true;
            return return_value;
        } finally {
            if (!succeeded) Ops.UpdateTraceBack(a, @"SE Framework\src\RPC_ZCL_Interface.py", tls, @"_callback_params_helper", ref bad_call_temp);
        }
    }

    /// <summary>
    /// Generator code for _common_callback_helper(...) 
    /// </summary>
    public static object _common_callback_helper(FunctionEnvironment32Dictionary a, object self, object method_name, object response_name, object conversation, object response_frame, object response_list) {
        bool bad_call_temp = default(bool);
        int tls = default(int);
        try {
            bad_call_temp = false;
            tls = 199;
            // params_dict is None until the unpacking succeeds. After that it holds the second
            // item from _callback_params_helper, the request identifier, and that value is what
            // _exception_handler_helper receives below.
            object params_dict = null;
            tls = 200;
            try {
                tls = 201;
                // Rebuilds the response data: local_params_dict gets the dictionary and
                // params_dict gets the request identifier.
                object temporary_113 = Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__callback_params_helper)), conversation, response_frame);
                int temporary_114 = 2;
                object[] temporary_115 = new object[temporary_114];
                System.Collections.IEnumerator temporary_116 = Ops.GetEnumeratorForUnpack(temporary_113);
                int temporary_117 = Ops.GetEnumeratorValues(temporary_116, ref temporary_115);
                if (temporary_114 != temporary_117) throw Ops.ValueErrorForUnpackMismatch(temporary_114, temporary_117);
                object local_params_dict = temporary_115[0];
                params_dict = temporary_115[1];
                tls = 202;
                object temporary_118 = response_list;
                object temporary_119 = local_params_dict;
                if (local_params_dict == Uninitialized.instance) Ops.ThrowUnboundLocalError(@"params_dict");
                // The decoded response records are stored under record_list before the message is
                // generated.
                Ops.SetIndexStackHelper(temporary_118, temporary_119, @"record_list");
                tls = 203;
                try {
                    tls = 204;
                    // RPC_Manager.generate_message turns response_name and the dictionary into a
                    // message, which store_message then keeps. Both calls share one try, so a
                    // failure in either one is wrapped.
                    Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), response_name, local_params_dict));
                } catch (System.Exception exception) {
                    Ops.UpdateTraceBack(a, @"SE Framework\src\RPC_ZCL_Interface.py", tls, @"_common_callback_helper", ref bad_call_temp);
                    object temporary_121 = Ops.ExtractException(exception, a);
                    tls = 205;
                    object local_e = Ops.CheckException(temporary_121, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                    if (local_e != null) {
                        object e = local_e;
                        tls = 206;
                        // This re-raised Exception does not reach the caller directly; it lands in
                        // the outer handler below, so its text is passed to
                        // _exception_handler_helper.
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while generating %s: %s", Ops.MakeTuple(new object[2] {
                            response_name,
                            e
                        }))), null, null);
                        Ops.ClearException(a);
                        bad_call_temp = false;
                    } else throw;
                }
            } catch (System.Exception exception) {
                Ops.UpdateTraceBack(a, @"SE Framework\src\RPC_ZCL_Interface.py", tls, @"_common_callback_helper", ref bad_call_temp);
                object temporary_122 = Ops.ExtractException(exception, a);
                tls = 207;
                // Any Exception raised while building the dictionary or the message, including the
                // wrapped one above, is caught here. Other kinds of error are rethrown.
                object local_e = Ops.CheckException(temporary_122, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                if (local_e != null) {
                    object e = local_e;
                    tls = 208;
                    // The error goes to _exception_handler_helper along with method_name. The
                    // method then returns None normally unless that handler raises.
                    Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__exception_handler_helper)), method_name, e, params_dict);
                    Ops.ClearException(a);
                    bad_call_temp = false;
                } else throw;
            }
            object return_value = null;
            bad_call_temp = true;
            return return_value;
        } finally {
            if (!bad_call_temp) Ops.UpdateTraceBack(a, @"SE Framework\src\RPC_ZCL_Interface.py", tls, @"_common_callback_helper", ref bad_call_temp);
        }
    }

    /// <summary>
    /// Array form: p[0] to p[5] become self through response_list, so p needs at least six items.
    /// </summary>
    public static object _common_callback_helper(FunctionEnvironment32Dictionary a, object[] p) {
        return _common_callback_helper(a, p[0], p[1], p[2], p[3], p[4], p[5]);
    }

    /// <summary>
    /// Generator code for _read_attributes_callback(...) 
    /// </summary>
    public static object _read_attributes_callback(FunctionEnvironment32Dictionary a, object self, object conversation, object response_frame, object response_list) {
        bool succeeded = false;
        bool bad_call_temp = default(bool);
        int tls = default(int);
        try {
            bad_call_temp = false;
            tls = 211;
            // Read-attributes responses take the shared path, naming this method for error reports
            // and read_attributes_response as the message to generate; the method itself returns
            // None.
            Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__common_callback_helper)), @"_read_attributes_callback", @"read_attributes_response", conversation, response_frame, response_list);
            succeeded = true;
            return null;
        } finally {
            if (!succeeded) Ops.UpdateTraceBack(a, @"SE Framework\src\RPC_ZCL_Interface.py", tls, @"_read_attributes_callback", ref bad_call_temp);
        }
    }

    #endregion

    #endregion

    #endregion
}
