/*
 * Routes each incoming ZDO message to the cluster object registered on the endpoint, and reports
 * the messages it cannot route. _extra_init runs the base Endpoint setup and then registers the
 * ZDO cluster classes; these fill the client_clusters and server_clusters tables that
 * handle_message later searches. handle_message first turns a short source address into an
 * extended one and checks the profile id. It then wraps the payload in a ZDO_Frame and picks a
 * table by the top bit of the cluster id. Both methods keep a running line number, so any
 * exception leaving them is recorded against ZDO_Profile.py at the step that failed.
 */
using System;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Calls;
using IronPython.Compiler;

public partial class ZDO_Profile : IronPython.Compiler.CompiledModule {
    #region Generated Global Code

    /// <summary>
    /// Registers this endpoint's ZDO clusters. The base Endpoint._extra_init is called with self
    /// first, then add_cluster is called eleven times, once per cluster, each time with the class
    /// object itself rather than an instance. Every class is read from a module global through
    /// CheckInitializedOrBuiltin, so this can only succeed after Initialize has bound those
    /// globals. Returns None.
    /// </summary>
    public static object _extra_init(FunctionEnvironment8Dictionary env, object self) {
        // completed is set only on the normal return path. The finally block uses it to tell a
        // clean exit from an exception, and traceBackUpdated keeps the same frame from being added
        // twice.
        bool completed = false;
        bool traceBackUpdated = false;
        // line holds the script line of the step being run and is moved forward before each call,
        // so a failure in any one add_cluster call is reported at that call and not at the start
        // of the method.
        int line = 42;
        try {
            // Endpoint.Endpoint._extra_init(self)
            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, IronPython.Runtime.Operations.Ops.GetAttr(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Endpoint, env, "Endpoint"), new IronPython.Runtime.SymbolId(symbol_Endpoint)), new IronPython.Runtime.SymbolId(symbol__extra_init)), self);
            // self.add_cluster(ZDO_Node_Desc_req_cluster)
            line = 44;
            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Node_Desc_req_cluster, env, "ZDO_Node_Desc_req_cluster"));
            // self.add_cluster(ZDO_Power_Desc_req_cluster)
            line = 45;
            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Power_Desc_req_cluster, env, "ZDO_Power_Desc_req_cluster"));
            // self.add_cluster(ZDO_Simple_Desc_req_cluster)
            line = 46;
            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Simple_Desc_req_cluster, env, "ZDO_Simple_Desc_req_cluster"));
            // self.add_cluster(ZDO_Simple_Desc_rsp_cluster)
            line = 47;
            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Simple_Desc_rsp_cluster, env, "ZDO_Simple_Desc_rsp_cluster"));
            // self.add_cluster(ZDO_Active_EP_req_cluster)
            line = 48;
            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Active_EP_req_cluster, env, "ZDO_Active_EP_req_cluster"));
            // self.add_cluster(ZDO_Active_EP_rsp_cluster)
            line = 49;
            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Active_EP_rsp_cluster, env, "ZDO_Active_EP_rsp_cluster"));
            // self.add_cluster(ZDO_Match_Desc_req_cluster)
            line = 50;
            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Match_Desc_req_cluster, env, "ZDO_Match_Desc_req_cluster"));
            // self.add_cluster(ZDO_Match_Desc_rsp_cluster)
            line = 51;
            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Match_Desc_rsp_cluster, env, "ZDO_Match_Desc_rsp_cluster"));
            // self.add_cluster(ZDO_Device_annce_cluster)
            line = 52;
            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Device_annce_cluster, env, "ZDO_Device_annce_cluster"));
            // self.add_cluster(ZDO_Mgmt_Leave_req_cluster)
            line = 53;
            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Mgmt_Leave_req_cluster, env, "ZDO_Mgmt_Leave_req_cluster"));
            // self.add_cluster(ZDO_Mgmt_Permit_Joining_req_cluster)
            line = 54;
            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Mgmt_Permit_Joining_req_cluster, env, "ZDO_Mgmt_Permit_Joining_req_cluster"));
            object ret = null;
            completed = true;
            return ret;
        } finally {
            // Runs only while an exception is leaving the method. It appends a traceback entry
            // naming _extra_init and the current line, and the exception then continues to the
            // caller.
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(env, "SE Framework\\src\\ZDO_Profile.py", line, "_extra_init", ref traceBackUpdated);
        }
    }

    /// <summary>
    /// Dispatches one received payload. source_address is indexed as a tuple: element 0 is the node
    /// address, 2 the profile id, 3 the cluster id and, when present, 4 the receive options;
    /// element 1 is copied through unchanged. Every path returns None. Routing problems and handler
    /// failures are reported through send_error_message rather than raised, while exceptions
    /// outside the two handler calls propagate with a traceback entry.
    /// </summary>
    public static object handle_message(FunctionEnvironment8Dictionary env, object self, object payload, object source_address) {
        bool traceBackUpdated = false;
        bool completed = false;
        int line = 58;
        try {
            // A node address whose length equals Digi_XBee.ADDR_SHORT_LENGTH is treated as a short
            // address. It is replaced by the extended address before anything else, so the frame
            // and the cluster handlers see the extended form. Addresses of any other length skip
            // this block.
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, env, "len"), IronPython.Runtime.Operations.Ops.GetIndex(source_address, gps)),
              IronPython.Runtime.Operations.Ops.GetAttr(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Digi_XBee, env, "Digi_XBee"), new IronPython.Runtime.SymbolId(symbol_ADDR_SHORT_LENGTH)))) {
                line = 59;
                object addr_extended = IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_addr_short_to_addr_extended)), IronPython.Runtime.Operations.Ops.GetIndex(source_address, gps));
                line = 60;
                // No extended address is known for this short address. A message whose raw cluster
                // id equals DEVICE_ANNCE_CLUSTER_ID masked with CLIENT_MASK falls through with the
                // short address still in place. Any other cluster is warned about and dropped.
                if (IronPython.Runtime.Operations.Ops.IsRetBool(addr_extended, null)) {
                    line = 62;
                    if (IronPython.Runtime.Operations.Ops.NotEqualRetBool(IronPython.Runtime.Operations.Ops.GetIndex(source_address, gpt), IronPython.Runtime.Operations.Ops.BitwiseAnd(IronPython.Runtime.Operations.Ops.GetAttr(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Clusters, env, "ZDO_Clusters"), new IronPython.Runtime.SymbolId(symbol_DEVICE_ANNCE_CLUSTER_ID)),
                      IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_CLIENT_MASK))))) {
                        line = 63;
                        // The warning quotes source_address[0:4], which is the address, element 1,
                        // the profile id and the cluster id; the options element is left out.
                        IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, env, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_WARNING)), IronPython.Runtime.Operations.Ops.Mod(("ZDO endpoint could not convert short address in %s, message ignored"), IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, env, "str"), IronPython.Runtime.Operations.Ops.GetIndex(source_address, IronPython.Runtime.Operations.Ops.MakeSlice(gps, gpu, null)))));
                        line = 64;
                        // Calls select.select on the endpoint's socket with empty write and error
                        // lists and a zero timeout, so it polls without blocking. The result must
                        // unpack into exactly three values; otherwise a ValueError propagates with
                        // a traceback entry instead of the early return.
                        object selected = IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(select, env, "select"), new IronPython.Runtime.SymbolId(symbol_select)), IronPython.Runtime.Operations.Ops.MakeList(new object[] { IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_socket)) }), IronPython.Runtime.Operations.Ops.MakeList(new object[0]), IronPython.Runtime.Operations.Ops.MakeList(new object[0]), gps);
                        int expectedCount = 3;
                        object[] selectedValues = new object[expectedCount];
                        System.Collections.IEnumerator selectedEnumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(selected);
                        int actualCount = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(selectedEnumerator, ref selectedValues);
                        if (expectedCount != actualCount) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expectedCount, actualCount);
                        line = 65;
                        completed = true;
                        return null;
                    }
                } else {
                    line = 68;
                    // Builds a new tuple with the extended address in slot 0 and slots 1 onward
                    // copied, so (short, a, b, c, d) becomes (ext, a, b, c, d). Only the local
                    // name is rebound; the caller's tuple is left as it was.
                    source_address = IronPython.Runtime.Operations.Ops.Add(IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { addr_extended }), IronPython.Runtime.Operations.Ops.GetIndex(source_address, IronPython.Runtime.Operations.Ops.MakeSlice(gpv, null, null)));
                }
            }
            line = 70;
            // Only messages whose profile id (index 2) equals the class attribute profile_id are
            // dispatched. Anything else goes to the debug report at the end.
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_profile_id)),
              IronPython.Runtime.Operations.Ops.GetIndex(source_address, gpw))) {
                line = 71;
                // message_handled becomes True only when a cluster handler returns normally. It
                // decides whether the unhandled-message report below runs.
                object message_handled = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(False.CurrentValue, env, "False");
                line = 72;
                // One ZDO_Frame is built from the payload and the possibly rewritten address. It
                // is passed to whichever handler is chosen.
                object frame = IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Frame, env, "ZDO_Frame"), payload, source_address);
                line = 73;
                // SERVER_BIT set in the cluster id marks a response. A response goes to the client
                // cluster keyed by the id with that bit cleared: 0x8005 & 0x7FFF gives 0x0005.
                if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.BitwiseAnd(IronPython.Runtime.Operations.Ops.GetIndex(source_address, gpt), IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_SERVER_BIT))))) {
                    line = 74;
                    object cluster_id = IronPython.Runtime.Operations.Ops.BitwiseAnd(IronPython.Runtime.Operations.Ops.GetIndex(source_address, gpt), IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_CLIENT_MASK)));
                    line = 75;
                    if (IronPython.Runtime.Operations.Ops.InRetBool(cluster_id, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_client_clusters)))) {
                        line = 76;
                        // handlerReturned makes the catch act as a try/else. Only exceptions
                        // thrown by the handler call itself are caught and reported; one raised
                        // after the handler returned, while setting message_handled, is rethrown
                        // untouched.
                        bool handlerReturned = false;
                        try {
                            line = 77;
                            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_client_clusters)), cluster_id), new IronPython.Runtime.SymbolId(symbol_handle_message)), frame);
                            handlerReturned = true;
                            line = 81;
                            message_handled = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(True.CurrentValue, env, "True");
                        } catch (System.Exception ex) {
                            if (handlerReturned) throw;
                            // The traceback entry is recorded before the exception is converted,
                            // so both the report and any rethrow below carry the line of the
                            // handler call.
                            IronPython.Runtime.Operations.Ops.UpdateTraceBack(env, "SE Framework\\src\\ZDO_Profile.py", line, "handle_message", ref traceBackUpdated);
                            object pythonException = IronPython.Runtime.Operations.Ops.ExtractException(ex, env);
                            line = 78;
                            // CheckException yields the Python exception only when it is an
                            // instance of Exception. Otherwise it yields null and the exception is
                            // rethrown unchanged.
                            object error = IronPython.Runtime.Operations.Ops.CheckException(pythonException, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, env, "Exception"));
                            if (error == null) throw;
                            line = 79;
                            // The error report shows the first four address elements, the masked
                            // cluster id as four hex digits (5 prints as 0x0005) and the
                            // exception. A handler that raised leaves message_handled False, so
                            // the unhandled-message path below also runs for that message.
                            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, env, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_ERROR)), IronPython.Runtime.Operations.Ops.Mod(("Exception while handling message from %s in client cluster 0x%04X, ZDO Endpoint: %s"), IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, env, "str"), IronPython.Runtime.Operations.Ops.GetIndex(source_address, IronPython.Runtime.Operations.Ops.MakeSlice(null, gpu, null))), cluster_id, error })));
                            // Clearing the exception state and resetting traceBackUpdated lets the
                            // method carry on normally, and a later failure gets a fresh traceback
                            // entry.
                            IronPython.Runtime.Operations.Ops.ClearException(env);
                            traceBackUpdated = false;
                        }
                    }
                } else {
                    line = 83;
                    // A request is looked up in server_clusters under its id with SERVER_BIT
                    // added, so request 0x0005 is found under key 0x8005.
                    object cluster_id = IronPython.Runtime.Operations.Ops.BitwiseOr(IronPython.Runtime.Operations.Ops.GetIndex(source_address, gpt), IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_SERVER_BIT)));
                    line = 84;
                    if (IronPython.Runtime.Operations.Ops.InRetBool(cluster_id, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_server_clusters)))) {
                        line = 85;
                        // Same try/else pattern as the client branch. Exceptions from the server
                        // handler are reported with severity ERROR and then swallowed.
                        bool handlerReturned = false;
                        try {
                            line = 86;
                            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_server_clusters)), cluster_id), new IronPython.Runtime.SymbolId(symbol_handle_message)), frame);
                            handlerReturned = true;
                            line = 90;
                            message_handled = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(True.CurrentValue, env, "True");
                        } catch (System.Exception ex) {
                            if (handlerReturned) throw;
                            IronPython.Runtime.Operations.Ops.UpdateTraceBack(env, "SE Framework\\src\\ZDO_Profile.py", line, "handle_message", ref traceBackUpdated);
                            object pythonException = IronPython.Runtime.Operations.Ops.ExtractException(ex, env);
                            line = 87;
                            object error = IronPython.Runtime.Operations.Ops.CheckException(pythonException, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, env, "Exception"));
                            if (error == null) throw;
                            line = 88;
                            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, env, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_ERROR)), IronPython.Runtime.Operations.Ops.Mod(("Exception while handling message from %s in server cluster 0x%04X, ZDO Endpoint: %s"), IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, env, "str"), IronPython.Runtime.Operations.Ops.GetIndex(source_address, IronPython.Runtime.Operations.Ops.MakeSlice(null, gpu, null))), cluster_id, error })));
                            IronPython.Runtime.Operations.Ops.ClearException(env);
                            traceBackUpdated = false;
                        }
                    }
                }
                line = 92;
                // Reached when no cluster matched, or when the matched handler raised.
                if (IronPython.Runtime.Operations.Ops.EqualRetBool(message_handled, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(False.CurrentValue, env, "False"))) {
                    line = 96;
                    object warn = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(False.CurrentValue, env, "False");
                    line = 97;
                    // is_broadcast works like a short-circuit and. It is False when the tuple has
                    // four or fewer elements; otherwise it is options & socket.XBS_OPT_RX_BCADDR,
                    // which is truthy only when that bit is set. The length test keeps index 4
                    // from being read on a four-element address.
                    object is_broadcast = IronPython.Runtime.Operations.Ops.GreaterThan(IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, env, "len"), source_address), gpu);
                    if (IronPython.Runtime.Operations.Ops.IsTrue(is_broadcast)) is_broadcast = IronPython.Runtime.Operations.Ops.BitwiseAnd(IronPython.Runtime.Operations.Ops.GetIndex(source_address, gpu), IronPython.Runtime.Operations.Ops.GetAttr(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(socket, env, "socket"), new IronPython.Runtime.SymbolId(symbol_XBS_OPT_RX_BCADDR)));
                    if (IronPython.Runtime.Operations.Ops.IsTrue(is_broadcast)) {
                        line = 98;
                        warn = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(True.CurrentValue, env, "True");
                    }
                    line = 99;
                    // A broadcast for an unknown cluster is only logged at DEBUG, and no reply is
                    // sent for it.
                    if (IronPython.Runtime.Operations.Ops.IsTrue(warn)) {
                        line = 100;
                        IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, env, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_DEBUG)), IronPython.Runtime.Operations.Ops.Mod(("Message from %s, ZDO Endpoint received a broadcast for an unimplemented cluster"), IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, env, "str"), IronPython.Runtime.Operations.Ops.GetIndex(source_address, IronPython.Runtime.Operations.Ops.MakeSlice(null, gpu, null)))));
                    } else {
                        line = 102;
                        IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, env, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_DEBUG)), IronPython.Runtime.Operations.Ops.Mod(("Message from %s, ZDO Endpoint received a message for an unimplemented cluster"), IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, env, "str"), IronPython.Runtime.Operations.Ops.GetIndex(source_address, IronPython.Runtime.Operations.Ops.MakeSlice(null, gpu, null)))));
                        line = 103;
                        // Only a message with SERVER_BIT clear, a request, gets a reply. An
                        // unmatched response is just logged.
                        if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.Not(IronPython.Runtime.Operations.Ops.BitwiseAnd(IronPython.Runtime.Operations.Ops.GetIndex(source_address, gpt), IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_SERVER_BIT)))))) {
                            line = 106;
                            // The reply reuses the address, element 1 and the profile id, and sets
                            // SERVER_BIT on the cluster id, so request 0x0006 is answered on
                            // 0x8006. The options element is not carried over.
                            object resp_addr = IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { IronPython.Runtime.Operations.Ops.GetIndex(source_address, gps), IronPython.Runtime.Operations.Ops.GetIndex(source_address, gpv),
                                IronPython.Runtime.Operations.Ops.GetIndex(source_address, gpw), IronPython.Runtime.Operations.Ops.BitwiseOr(IronPython.Runtime.Operations.Ops.GetIndex(source_address, gpt), gpq) });
                            line = 107;
                            // The payload becomes a single character whose code is
                            // ZDO_Status.NOT_SUPPORTED, so that constant must lie in the range 0
                            // to 255 that chr accepts.
                            payload = IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, env, "chr"), IronPython.Runtime.Operations.Ops.GetAttr(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Status, env, "ZDO_Status"), new IronPython.Runtime.SymbolId(symbol_NOT_SUPPORTED)));
                            line = 108;
                            IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_send_message)), resp_addr, payload);
                        }
                    }
                }
            } else {
                line = 110;
                // Reports the wrong-profile case at DEBUG, with the expected profile id as four
                // hex digits. The message is then dropped with no reply.
                IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, env, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_DEBUG)), IronPython.Runtime.Operations.Ops.Mod(("Message from %s, ZDO Endpoint received a message with the wrong profile ID, should be 0x%04X"), IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { IronPython.Runtime.Operations.Ops.CallWithContext(env, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, env, "str"), IronPython.Runtime.Operations.Ops.GetIndex(source_address, IronPython.Runtime.Operations.Ops.MakeSlice(null, gpu, null))), IronPython.Runtime.Operations.Ops.GetAttr(env, self, new IronPython.Runtime.SymbolId(symbol_profile_id)) })));
            }
            completed = true;
            return null;
        } finally {
            // Same traceback hook as in _extra_init. It fires for exceptions outside the two
            // handler calls, for example a failing address conversion, a failing ZDO_Frame
            // construction or a failing send_message.
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(env, "SE Framework\\src\\ZDO_Profile.py", line, "handle_message", ref traceBackUpdated);
        }
    }

    #endregion
}
