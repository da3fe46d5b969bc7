/*
 * Answers ZDO server-cluster requests and sends three kinds of ZDO descriptor request, using the
 * IronPython runtime's Ops calls. handle_message parses the incoming frame's payload into a
 * request record and builds a response record for the requested nwk_addr. If the request names
 * this node's own short address or the broadcast short address, it fills the response through
 * populate_response_record; otherwise it marks the response NO_DESCRIPTOR. It then rewrites the
 * same frame object and sends it back as the reply. The three send_command helpers turn a
 * short-address string into a request object and pass it, with both callbacks, to
 * ZDO_ClientCluster.send_command.
 */
using System;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class ZDO_Profile : IronPython.Compiler.CompiledModule
{
    /// <summary>
    /// Returns None on every path that does not rethrow. Any Python Exception raised inside is
    /// reported at ERROR severity and not propagated, and that includes the rewrapped extraction
    /// error. Only non-Exception throwables escape the method.
    /// </summary>
    public static object ZDO_ServerCluster_handle_message(FunctionEnvironment8Dictionary context, object self, object frame)
    {
        // completed becomes true only at the very end of the try. The finally block therefore adds
        // traceback information only when something escapes the method.
        bool completed = false;
        // This flag is passed by ref so UpdateTraceBack can note that this frame was already
        // recorded and skip a duplicate entry. It is reset after each handled exception.
        bool traceBackUpdated = false;
        int line = 0;
        object error;
        object requestRecord;
        object responseRecord;
        object localAddress;
        object broadcast;
        object replyAddress;
        object thrown, caught, result;
        try {
            traceBackUpdated = false;
            line = 663;
            try {
                line = 664;
                // A fresh instance of the class held in request_record_type is created for each
                // message, so no parsed state carries over between messages.
                requestRecord = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_request_record_type)));
                line = 665;
                try {
                    line = 666;
                    Ops.CallWithContext(context, Ops.GetAttr(context, requestRecord, new SymbolId(symbol_extract)), Ops.GetAttr(context, frame, new SymbolId(symbol_payload)));
                } catch (System.Exception ex) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "handle_message", ref traceBackUpdated);
                    thrown = Ops.ExtractException(ex, context);
                    line = 667;
                    // Only instances of Exception are handled here; CheckException returns null
                    // for anything else, which is rethrown unchanged.
                    caught = Ops.CheckException(thrown, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (caught == null) {
                        throw;
                    }
                    error = caught;
                    line = 668;
                    // The failure is raised again as a new Exception naming the record type and
                    // the original error. Because Raise throws inside the outer try, the outer
                    // handler reports it and the lines after Raise are not reached.
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception while extracting %s: %s", Ops.MakeTuple(new object[] {Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_request_record_type)), new SymbolId(54)), error}))), null, null);
                    Ops.ClearException(context);
                    traceBackUpdated = false;
                }
                line = 670;
                // nwk_addr is passed by keyword and copied from the request before the target
                // check, so the NO_DESCRIPTOR reply still echoes the address that was asked about.
                responseRecord = Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol_response_record_type)), new object[] {Ops.GetAttr(context, requestRecord, new SymbolId(symbol_nwk_addr))}, new string[] {"nwk_addr"});
                line = 672;
                // This node's own short address comes from endpoint.zigbee_node.get_nwk_addr().
                localAddress = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_get_nwk_addr)));
                line = 673;
                // This works as a short-circuit OR: the broadcast comparison runs only when the
                // request does not name this node. Example: with a local address of 0x1234, a
                // request for 0x1234 is answered locally. A request for any other address that is
                // not BROADCAST_SHORT_ADDR goes to the else branch.
                object forThisNode = Ops.Equal(Ops.GetAttr(context, requestRecord, new SymbolId(symbol_nwk_addr)), localAddress);
                if (!Ops.IsTrue(forThisNode)) {
                    forThisNode = Ops.Equal(Ops.GetAttr(context, requestRecord, new SymbolId(symbol_nwk_addr)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Digi_XBee, context, "Digi_XBee"), new SymbolId(symbol_BROADCAST_SHORT_ADDR)));
                }
                if (Ops.IsTrue(forThisNode)) {
                    line = 675;
                    broadcast = Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
                    line = 676;
                    // broadcast turns true only when frame.address has more than gpu elements and
                    // the element at index gpu has the socket XBS_OPT_RX_BCADDR bit set. The
                    // length test runs first so the index read cannot go past the end.
                    object broadcastReceived = Ops.GreaterThan(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), Ops.GetAttr(context, frame, new SymbolId(symbol_address))), gpu);
                    if (Ops.IsTrue(broadcastReceived)) {
                        broadcastReceived = Ops.BitwiseAnd(Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), gpu), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(socket, context, "socket"), new SymbolId(symbol_XBS_OPT_RX_BCADDR)));
                    }
                    if (Ops.IsTrue(broadcastReceived)) {
                        line = 677;
                        broadcast = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
                    }
                    line = 679;
                    // The response carries this node's real address even when the request used the
                    // broadcast address.
                    Ops.SetAttrStackHelper(localAddress, responseRecord, new SymbolId(symbol_nwk_addr), context);
                    line = 681;
                    // The method is looked up on self, so it can be overridden. Its return value
                    // replaces responseRecord, and a None return suppresses the reply at the check
                    // below.
                    responseRecord = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_populate_response_record)), requestRecord, responseRecord, broadcast);
                } else {
                    line = 683;
                    // Logs at DEBUG severity which sender asked, taken from index gps of
                    // frame.address, and which remote address it asked about.
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("Cluster 0x%04X (ZDO endpoint) received request from %s for information on remote device 0x%04X", Ops.MakeTuple(new object[] {Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id)), Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), gps), Ops.GetAttr(context, requestRecord, new SymbolId(symbol_nwk_addr))})));
                    line = 684;
                    // The response is still sent, now carrying status NO_DESCRIPTOR.
                    Ops.SetAttrStackHelper(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Status, context, "ZDO_Status"), new SymbolId(symbol_NO_DESCRIPTOR)), responseRecord, new SymbolId(symbol_status), context);
                }
                line = 686;
                // This tests that responseRecord is not None.
                if (Ops.IsNotRetBool(responseRecord, null)) {
                    line = 687;
                    // The reply address is built from three elements of the incoming address plus
                    // this cluster's id. The received frame object itself is mutated and reused as
                    // the outgoing reply.
                    replyAddress = Ops.MakeTuple(new object[] {Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), gps), Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), gpv), Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), gpw), Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id))});
                    line = 689;
                    // The payload is replaced with the exported response before the address is
                    // overwritten; both changes must be in place before send_frame.
                    Ops.SetAttrStackHelper(Ops.CallWithContext(context, Ops.GetAttr(context, responseRecord, new SymbolId(symbol_export))), frame, new SymbolId(symbol_payload), context);
                    line = 690;
                    Ops.SetAttrStackHelper(replyAddress, frame, new SymbolId(symbol_address), context);
                    line = 691;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_frame)), frame);
                }
            } catch (System.Exception ex) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "handle_message", ref traceBackUpdated);
                thrown = Ops.ExtractException(ex, context);
                line = 692;
                caught = Ops.CheckException(thrown, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (caught == null) {
                    throw;
                }
                error = caught;
                line = 693;
                // Logs the cluster id, the sender and the error at ERROR severity. ClearException
                // then drops the handled exception from the context.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception in cluster 0x%04X (ZDO endpoint) while handling message from %s: %s", Ops.MakeTuple(new object[] {Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id)), Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), gps), error})));
                Ops.ClearException(context);
                traceBackUpdated = false;
            }
            result = null;
            completed = true;
        } finally { if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "handle_message", ref traceBackUpdated); }
        return result;
    }

    /// <summary>
    /// The default implementation returns response_record untouched and ignores request_record and
    /// broadcast. handle_message then sends that record as it stands.
    /// </summary>
    public static object ZDO_ServerCluster_populate_response_record(FunctionEnvironment8Dictionary context, object self, object request_record, object response_record, object broadcast)
    {
        bool completed = false;
        bool traceBackUpdated = false;
        int line = 0;
        object result;
        try {
            traceBackUpdated = false;
            line = 696;
            line = 697;
            result = response_record;
            completed = true;
        } finally { if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "populate_response_record", ref traceBackUpdated); }
        return result;
    }
    public static object ZDO_Node_Desc_req_cluster_send_command(FunctionEnvironment8Dictionary context, object self, object dest_addr_extended, object addr_short, object callback, object error_callback)
    {
        bool completed = false;
        bool traceBackUpdated = false;
        object request;
        int line = 0;
        object result;
        try {
            traceBackUpdated = false;
            line = 707;
            // The short-address string goes through Misc_Utilities.address_string_to_short before
            // Node_Desc_req wraps it in a request.
            request = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Node_Desc_req, context, "Node_Desc_req"), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Misc_Utilities, context, "Misc_Utilities"), new SymbolId(symbol_address_string_to_short)), addr_short));
            line = 708;
            // Called through the class with self passed explicitly, so ZDO_ClientCluster's version
            // runs even if self's class overrides send_command. The callbacks are passed by
            // keyword.
            Ops.Call(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_ClientCluster, context, "ZDO_ClientCluster"), new SymbolId(symbol_send_command)), new object[] {self, dest_addr_extended, request, callback, error_callback}, new string[] {"callback", "error_callback"});
            result = null;
            completed = true;
        } finally { if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "send_command", ref traceBackUpdated); }
        return result;
    }
    /// <summary>
    /// Same flow as the node descriptor helper but builds a Power_Desc_req. The traceback still
    /// reports the name send_command.
    /// </summary>
    public static object ZDO_Power_Desc_req_cluster_send_command(FunctionEnvironment8Dictionary context, object self, object dest_addr_extended, object addr_short, object callback, object error_callback)
    {
        bool completed = false;
        bool traceBackUpdated = false;
        object request;
        int line = 0;
        object result;
        try {
            traceBackUpdated = false;
            line = 717;
            request = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Power_Desc_req, context, "Power_Desc_req"), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Misc_Utilities, context, "Misc_Utilities"), new SymbolId(symbol_address_string_to_short)), addr_short));
            line = 718;
            Ops.Call(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_ClientCluster, context, "ZDO_ClientCluster"), new SymbolId(symbol_send_command)), new object[] {self, dest_addr_extended, request, callback, error_callback}, new string[] {"callback", "error_callback"});
            result = null;
            completed = true;
        } finally { if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "send_command", ref traceBackUpdated); }
        return result;
    }
    public static object ZDO_Simple_Desc_req_cluster_send_command(FunctionEnvironment8Dictionary context, object self, object dest_addr_extended, object addr_short, object endpoint_id, object callback, object error_callback)
    {
        bool completed = false;
        bool traceBackUpdated = false;
        object request;
        int line = 0;
        object result;
        try {
            traceBackUpdated = false;
            line = 727;
            // Unlike the other two helpers, this request also carries endpoint_id as a second
            // constructor argument.
            request = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Simple_Desc_req, context, "Simple_Desc_req"), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Misc_Utilities, context, "Misc_Utilities"), new SymbolId(symbol_address_string_to_short)), addr_short), endpoint_id);
            line = 728;
            Ops.Call(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_ClientCluster, context, "ZDO_ClientCluster"), new SymbolId(symbol_send_command)), new object[] {self, dest_addr_extended, request, callback, error_callback}, new string[] {"callback", "error_callback"});
            result = null;
            completed = true;
        } finally { if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "send_command", ref traceBackUpdated); }
        return result;
    }
    /// <summary>
    /// Unpacks args positionally as self, dest_addr_extended, addr_short, endpoint_id, callback and
    /// error_callback. An array with fewer than six elements throws IndexOutOfRangeException, and
    /// extra elements are ignored.
    /// </summary>
    public static object ZDO_Simple_Desc_req_cluster_send_command(FunctionEnvironment8Dictionary context, object[] args) => ZDO_Simple_Desc_req_cluster_send_command(context, args[0], args[1], args[2], args[3], args[4], args[5]);
}
