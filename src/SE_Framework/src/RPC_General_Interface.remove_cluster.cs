/*
 * Handles a request to remove a cluster from an endpoint of the local zigbee_node and queues a
 * response message for it. It logs a debug message and checks that endpoint_id is present and is a
 * key of zigbee_node.endpoints. If cluster_class is given, it must be a key of
 * self.cluster_classes, and it then supplies cluster_id and server_or_client. Next it removes the
 * cluster from the endpoint, refreshes the device manager, saves the cluster configuration, and
 * stores a remove_cluster_response through RPC_Manager. Errors matching Exception go to
 * _exception_handler_helper along with request_identifier, so callers get None rather than the
 * error.
 */
using System;

using IronPython.Runtime;
using IronPython.Compiler;
using IronMath;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Calls;

public partial class RPC_General_Interface : CompiledModule {
    public static object remove_cluster(FunctionEnvironmentNDictionary context, object self, object _params_dict, object request_identifier, object cluster_id, object endpoint_id, object server_or_client, object cluster_class, object extra_params) {
        bool forward_exception = default;
        int lineNo = default;
        bool __pythonTraceBackHandled = false;
        object caught, e, cluster, endpoint, msg;
        object ex, __temp_exception, result;
        try {
            forward_exception = false;
            // lineNo is updated before each step so that Ops.UpdateTraceBack reports the step that
            // was running when a failure occurred.
            lineNo = 508;
            lineNo = 512;
            try {
                lineNo = 513;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), "RPC Interface - Received remove_cluster");
                lineNo = 514;
                // Only endpoint_id is required to be non-None. A None cluster_id is passed on to
                // endpoint.remove_cluster without being checked here.
                if (Ops.IsRetBool(endpoint_id, null)) {
                    lineNo = 515;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "Missing required parameter."), null, null);
                }
                lineNo = 517;
                if (Ops.NotInRetBool(endpoint_id, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)))) {
                    lineNo = 518;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Endpoint 0x%02X not implemented on local device", endpoint_id)), null, null);
                }
                lineNo = 519;
                object tmp0_short;
                // This check short-circuits, so the membership test runs only when cluster_class
                // is not None. A None cluster_class skips it and leaves the caller's cluster_id
                // and server_or_client in use.
                tmp0_short = Ops.IsNot(cluster_class, null);
                if (Ops.IsTrue(tmp0_short)) {
                    tmp0_short = Ops.NotIn(cluster_class, Ops.GetAttr(context, self, new SymbolId(symbol_cluster_classes)));
                }
                if (Ops.IsTrue(tmp0_short)) {
                    lineNo = 520;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Class %s is not a recognized cluster class.", cluster_class)), null, null);
                }
                lineNo = 523;
                // A given cluster_class replaces any cluster_id and server_or_client the caller
                // passed. For example, cluster_id 0x0006 paired with a class whose cluster_id is
                // 0x0702 ends up removing 0x0702.
                if (Ops.IsNotRetBool(cluster_class, null)) {
                    lineNo = 524;
                    cluster = Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_cluster_classes)), cluster_class);
                    lineNo = 525;
                    cluster_id = Ops.GetAttr(context, cluster, new SymbolId(symbol_cluster_id));
                    lineNo = 526;
                    server_or_client = Ops.GetAttr(context, cluster, new SymbolId(symbol_server_or_client));
                }
                lineNo = 529;
                endpoint = Ops.GetIndex(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)), endpoint_id);
                lineNo = 530;
                // allow_static_removal is passed as the keyword name that matches the last
                // positional value, False.
                Ops.Call(context, Ops.GetAttr(context, endpoint, new SymbolId(symbol_remove_cluster)), new object[] {cluster_id, server_or_client, Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False")}, new string[] {"allow_static_removal"});
                lineNo = 531;
                // The device manager is refreshed after the removal and before the configuration
                // is written, so both see the endpoint without the cluster.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_device_manager)), new SymbolId(symbol_local_refresh)));
                lineNo = 534;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__write_clusters_configuration)));
                lineNo = 537;
                Dict dict;
                // The response echoes the final values. When cluster_class was given, these are
                // the cluster_id and server_or_client taken from the class, not the ones in the
                // request.
                dict = Ops.MakeDict(5);
                dict[("request_identifier")] = request_identifier;
                dict[("cluster_id")] = cluster_id;
                dict[("server_or_client")] = server_or_client;
                dict[("cluster_class")] = cluster_class;
                dict[("endpoint_id")] = endpoint_id;
                msg = dict;
                lineNo = 542;
                // Failures while generating or storing the response are re-raised as a new
                // Exception carrying the original text. That new Exception is still inside the
                // outer try, so the outer handler below deals with it.
                try {
                    lineNo = 543;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), "remove_cluster_response", msg));
                } catch (System.Exception __exception) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "remove_cluster", ref forward_exception);
                    caught = Ops.ExtractException(__exception, context);
                    lineNo = 544;
                    ex = Ops.CheckException(caught, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (ex != null) {
                        e = ex;
                        lineNo = 545;
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception while generating remove_cluster_response: %s", e)), null, null);
                        Ops.ClearException(context);
                        forward_exception = false;
                    } else {
                        throw;
                    }
                }
            } catch (System.Exception __exception) {
                // Errors from any step, including the re-raised response errors, land here. Those
                // matching Exception are passed to _exception_handler_helper with this method's
                // name and request_identifier, and the method then returns None.
                Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "remove_cluster", ref forward_exception);
                ex = Ops.ExtractException(__exception, context);
                lineNo = 547;
                __temp_exception = Ops.CheckException(ex, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (__temp_exception != null) {
                    e = __temp_exception;
                    lineNo = 548;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__exception_handler_helper)), "remove_cluster", e, request_identifier);
                    Ops.ClearException(context);
                    forward_exception = false;
                } else {
                    // Errors that do not match Exception are rethrown unchanged to the caller.
                    throw;
                }
            }
            result = null;
            // Setting this flag on the normal return path keeps the finally block from recording a
            // second traceback entry.
            __pythonTraceBackHandled = true;
            return result;
        } finally {
            if (!__pythonTraceBackHandled) Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", lineNo, "remove_cluster", ref forward_exception);
        }
    }
    /// <summary>
    /// This overload takes arguments in declaration order, with self first and extra_params eighth.
    /// args must hold at least eight entries, or the indexing fails.
    /// </summary>
    public static object remove_cluster(FunctionEnvironmentNDictionary context, object[] args) {
        return remove_cluster(context, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7]);
    }
}
