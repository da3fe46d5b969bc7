/*
 * Routes one incoming frame on a ZDO client cluster to the first conversation in
 * self.conversations whose match_frame accepts it. It builds a fresh record from
 * self.response_record_type, fills it with extract(frame.payload), and then calls the
 * conversation's callback on a SUCCESS status or its error_callback otherwise. A frame that
 * matches no conversation is reported at DEBUG severity only if frame.address[gps] differs from
 * the local node's addr_extended. An Exception raised anywhere inside the method is reported
 * through send_error_message at ERROR severity rather than passed to the caller. The __line
 * counter is kept current so that each traceback update names the step that failed.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Types;
using IronPython.Runtime.Exceptions;
using IronPython.Runtime.Operations;
using IronPython.Runtime;

public partial class ZDO_Profile : IronPython.Compiler.CompiledModule
{
    #region Generated Code

    /// <summary>
    /// Returns None on every normal path. Its only outputs are the side effects of the callbacks
    /// and of send_error_message.
    /// </summary>
    public static object ZDO_ClientCluster_handle_message(FunctionEnvironment8Dictionary a, object self, object frame) {
        bool __debugging = false;
        // This is the starting position for traceback updates. Each step reassigns it before it
        // runs, so an exception is attributed to the most recent step.
        int __line = 614;
        bool __handled = false;
        object __result;
        try {
        // e is shared by all four handlers. Each one overwrites it with the exception it matched.
        object e = null;object conversation = null;object callback = null;
        try {
        __line=615;callback = null;__line=616;IEnumerator conversation_enumerator = Ops.GetEnumeratorForIteration( 
            Ops.GetAttr(a, self, new SymbolId(symbol_conversations))
        );
        // The loop stops at the first match, so when several conversations accept the same frame,
        // only the earliest one in the collection handles it.
        while (conversation_enumerator.MoveNext()) {
            conversation = conversation_enumerator.Current;
            __line=617;if (Ops.IsTrue( 
                Ops.CallWithContext(a, 
                    Ops.GetAttr(a, conversation, new SymbolId(symbol_match_frame))
                , frame)
            )) {
                __line=618;callback = conversation;
                __line=619;break;
            }

        }

        // A matched conversation whose owner has response_record_type set to None is silently
        // consumed: nothing is extracted and no callback runs.
        __line=621;if (Ops.IsNotRetBool(callback, null)) {
            __line=622;if (Ops.IsNotRetBool(Ops.GetAttr(a, self, new SymbolId(symbol_response_record_type)), null)) {
                // A new record is constructed for every frame, so state from an earlier response
                // cannot leak into this one.
                __line=623;object record = Ops.CallWithContext(a, 
                    Ops.GetAttr(a, self, new SymbolId(symbol_response_record_type))
                );
                // A failure here is re-raised as a new Exception whose text names the record type
                // and the original error. The outer handler then catches it, so the caller never
                // sees it and an ERROR message is sent instead.
                __line=624;try {
                    __line=625;Ops.CallWithContext(a, 
                        Ops.GetAttr(a, record, new SymbolId(symbol_extract))
                    , Ops.GetAttr(a, frame, new SymbolId(symbol_payload)));
                } catch(System.Exception ex) {
                    {
                        Ops.UpdateTraceBack(a, "SE Framework\\src\\ZDO_Profile.py", __line, "handle_message",ref __debugging);
                        object pe = Ops.ExtractException(ex, a);
                        __line=626;
                        object exception_var = Ops.CheckException(pe, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                        if (exception_var != null) {
                            e = exception_var;
                            __line=627;Ops.Raise(Ops.CallWithContext(a, 
                                Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception")
                            , Ops.Mod("Exception while extracting %s: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_response_record_type)), new SymbolId(54)), e}))), null, null);
                         Ops.ClearException(a);
                        __debugging = false;
                        } else throw;
                    }
                }
                __line=628;
                // Both conditions must hold. When the status is SUCCESS but callback is None, the
                // else branch also does nothing, because its status test fails.
                if (Ops.IsTrue(Ops.IsNot( 
                    Ops.GetAttr(a, callback, new SymbolId(symbol_callback))
                , null)) && Ops.IsTrue(Ops.Equal(
                    Ops.GetAttr(a, record, new SymbolId(symbol_status))
                , Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(ZDO_Status, a, "ZDO_Status"), new SymbolId(symbol_SUCCESS))))) {
                    __line=629;try {
                        // The conversation is passed explicitly as the first argument, followed by
                        // the frame and the decoded record.
                        __line=630;Ops.CallWithContext(a, 
                            Ops.GetAttr(a, callback, new SymbolId(symbol_callback))
                        , callback, frame, record);
                    } catch(System.Exception ex) {
                        {
                            Ops.UpdateTraceBack(a, "SE Framework\\src\\ZDO_Profile.py", __line, "handle_message",ref __debugging);
                            object pe = Ops.ExtractException(ex, a);
                            __line=631;
                            object exception_var = Ops.CheckException(pe, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                            if (exception_var != null) {
                                e = exception_var;
                                __line=632;Ops.Raise(Ops.CallWithContext(a, 
                                    Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception")
                                , Ops.Mod((object)"Error invoking callback: %s", e)), null, null);
                             Ops.ClearException(a);
                            __debugging = false;
                            } else throw;
                        }
                    }
                } else {
                    __line=633;
                    // This branch is the mirror of the success branch. A non-SUCCESS status with
                    // error_callback set to None produces no call and no message.
                    if (Ops.IsTrue(Ops.IsNot( 
                        Ops.GetAttr(a, callback, new SymbolId(symbol_error_callback))
                    , null)) && Ops.IsTrue(Ops.NotEqual(
                        Ops.GetAttr(a, record, new SymbolId(symbol_status))
                    , Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(ZDO_Status, a, "ZDO_Status"), new SymbolId(symbol_SUCCESS))))) {
                        __line=634;try {
                            // The status is formatted as two uppercase hex digits. For example, a
                            // status of 5 yields "ZDO response contains unsuccessful status 0x05".
                            __line=635;Ops.CallWithContext(a, 
                                Ops.GetAttr(a, callback, new SymbolId(symbol_error_callback))
                            , callback, Ops.Mod((object)"ZDO response contains unsuccessful status 0x%02X", Ops.GetAttr(a, record, new SymbolId(symbol_status))));
                        } catch(System.Exception ex) {
                            {
                                Ops.UpdateTraceBack(a, "SE Framework\\src\\ZDO_Profile.py", __line, "handle_message",ref __debugging);
                                object pe = Ops.ExtractException(ex, a);
                                __line=636;
                                object exception_var = Ops.CheckException(pe, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                                if (exception_var != null) {
                                    e = exception_var;
                                    __line=637;Ops.Raise(Ops.CallWithContext(a, 
                                        Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception")
                                    , Ops.Mod((object)"Error invoking error callback: %s", e)), null, null);
                                 Ops.ClearException(a);
                                __debugging = false;
                                } else throw;
                            }
                        }
                    }
                }
            }
        } else {
            // Unmatched frames are ignored when frame.address[gps] equals the local node's
            // addr_extended. Only frames from other addresses produce a message, and that message
            // is sent at DEBUG severity rather than ERROR.
            __line=640;if (Ops.NotEqualRetBool(Ops.GetIndex(Ops.GetAttr(a, frame, new SymbolId(symbol_address)), gps), Ops.GetAttr(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_addr_extended)))) {
                // The cluster id is formatted as four hex digits, so cluster 19 appears as 0x0013,
                // followed by frame.address[gps].
                __line=641;Ops.CallWithContext(a, 
                    Ops.GetAttr(a, self, new SymbolId(symbol_send_error_message))
                , Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod((object)"Cluster 0x%04X (ZDO endpoint) received an unexpected message from %s", Ops.MakeTuple(new object[]{Ops.GetAttr(a, self, new SymbolId(symbol_cluster_id)), Ops.GetIndex(Ops.GetAttr(a, frame, new SymbolId(symbol_address)), gps)})));
            }
        }
        } catch(System.Exception ex) {
            {
                Ops.UpdateTraceBack(a, "SE Framework\\src\\ZDO_Profile.py", __line, "handle_message",ref __debugging);
                object pe = Ops.ExtractException(ex, a);
                __line=642;
                // Only exceptions that match Exception are handled here. Anything else is
                // rethrown, leaves __handled false, and so also triggers the traceback update in
                // the finally block.
                object exception_var = Ops.CheckException(pe, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                if (exception_var != null) {
                    e = exception_var;
                    // This handler builds its message by reading frame.address[gps] again. If
                    // frame has no address attribute, that lookup raises inside the catch, and the
                    // exception escapes the method.
                    __line=643;Ops.CallWithContext(a, 
                        Ops.GetAttr(a, self, new SymbolId(symbol_send_error_message))
                    , Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod((object)"Exception in cluster 0x%04X (ZDO endpoint) while handling message from %s: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(a, self, new SymbolId(symbol_cluster_id)), Ops.GetIndex(Ops.GetAttr(a, frame, new SymbolId(symbol_address)), gps), e})));
                 Ops.ClearException(a);
                __debugging = false;
                } else throw;
            }
        }
        __result = null;
        // Setting __handled before the return keeps the finally block from recording a traceback
        // for a normal exit.
        __handled = true;
        return __result;
        } finally {
            // A traceback update runs only when an exception is leaving the method.
            if (!__handled) Ops.UpdateTraceBack(a, "SE Framework\\src\\ZDO_Profile.py", __line, "handle_message",ref __debugging);
        }
    }
    /// <summary>
    /// Has the parameter shape (self, conversation, frame, record) that handle_message uses when it
    /// invokes a conversation's callback. It ignores everything except self.cluster_id.
    /// </summary>
    public static object default_callback(FunctionEnvironment8Dictionary a, object self, object conversation, object frame, object @record) {
        bool __debugging = false;
        int __line = 646;
        bool __handled = false;
        object __result;
        try {
        // Prints through the runtime's SystemState output with the cluster id formatted as four
        // uppercase hex digits. For example, cluster 32769 prints "Default callback for cluster
        // 0x8001".
        __line=646;Ops.Print(a.SystemState, Ops.Mod((object)"Default callback for cluster 0x%04X", Ops.GetAttr(a, self, new SymbolId(symbol_cluster_id))));
        __result = null;
        __handled = true;
        return __result;
        } finally {
            if (!__handled) Ops.UpdateTraceBack(a, "SE Framework\\src\\ZDO_Profile.py", __line, "default_callback",ref __debugging);
        }
    }
    #endregion

}
