/*
 * Decodes incoming device announcements and hands them to a callback, sends leave and
 * permit-joining management requests, and lets the module's global names be read and written by
 * symbol id. handle_message builds a Device_Annce object, fills it from the frame payload, and
 * passes it with the frame to self.callback. A failure in either step is re-raised as a prefixed
 * Exception, which an outer handler turns into a report through self.send_error_message. Each send
 * method builds one request object and delegates to ZDO_ClientCluster.send_command with self as
 * the first argument. TryGetExtraValue and TrySetExtraValue map SymbolIds onto the same set of
 * module-level fields, and GetExtraKeys returns the cached key array.
 */
using System;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class ZDO_Profile : CompiledModule
{
    /// <summary>
    /// Returns None on every path that does not throw. Exceptions that are instances of Exception,
    /// from decoding or from the callback, are reported through send_error_message and swallowed.
    /// Any other exception propagates to the caller.
    /// </summary>
    public static object handle_message(FunctionEnvironment8Dictionary context, object self, object frame)
    {
        // Passed by ref to every UpdateTraceBack call, and reset to false after each exception
        // that is handled here.
        bool pymaskbit = default;
        // Set before each step. The catch blocks and the finally pass its current value to
        // UpdateTraceBack, so the traceback records the step that failed. Moving a statement
        // without moving its index assignment makes the traceback point at the wrong step.
        int index = default;
        // Becomes true only just before the normal return. This means the finally block adds a
        // traceback entry only when an exception is leaving the method.
        bool finallyReturns = false;
        object e, deviceAnnce;
        object tbltmp2, tbltmp3, tbltmp4;
        try
        {
            pymaskbit = false;
            index = 844;
            try
            {
                index = 845;
                // Decoding and dispatch happen only when self.callback is not None. Otherwise the
                // frame is ignored and the method returns None without touching the payload.
                if (Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_callback)), null))
                {
                    index = 846;
                    // A new Device_Annce is created for each message, so no decoded fields carry
                    // over from an earlier frame.
                    deviceAnnce = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Device_Annce, context, "Device_Annce"));
                    index = 847;
                    try
                    {
                        index = 848;
                        // extract receives frame.payload, and its return value is discarded. The
                        // decoded data therefore has to end up on deviceAnnce itself for the
                        // callback to see it.
                        Ops.CallWithContext(context, Ops.GetAttr(context, deviceAnnce, new SymbolId(symbol_extract)), Ops.GetAttr(context, frame, new SymbolId(symbol_payload)));
                    }
                    catch (System.Exception extractError)
                    {
                        Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", index, "handle_message", ref pymaskbit);
                        // Turns the .NET exception into its Python form, then checks whether it is
                        // an instance of the module's Exception. Anything that does not match is
                        // rethrown unchanged by the bare throw below.
                        tbltmp2 = Ops.ExtractException(extractError, context);
                        index = 849;
                        tbltmp3 = Ops.CheckException(tbltmp2, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                        if (tbltmp3 != null)
                        {
                            e = tbltmp3;
                            index = 850;
                            // This raise happens inside the outer try, so the outer catch receives
                            // the wrapped error. For example, if extract raises
                            // ValueError("short"), the outer handler receives Exception("Exception
                            // while extracting Device_Annce: short"), and the callback is never
                            // invoked.
                            Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception while extracting Device_Annce: %s", e)), null, null);
                            Ops.ClearException(context);
                            pymaskbit = false;
                        }
                        else
                        {
                            throw;
                        }
                    }
                    index = 851;
                    try
                    {
                        index = 852;
                        // Reached only after a successful extract. The callback is looked up again
                        // on self at call time, and the frame and the decoded Device_Annce are
                        // among its arguments.
                        Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_callback)), null, frame, deviceAnnce);
                    }
                    catch (System.Exception callbackError)
                    {
                        Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", index, "handle_message", ref pymaskbit);
                        // The temporaries swap roles compared with the first handler. tbltmp3
                        // holds the converted exception here, and tbltmp2 holds the match result.
                        tbltmp3 = Ops.ExtractException(callbackError, context);
                        index = 853;
                        tbltmp2 = Ops.CheckException(tbltmp3, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                        if (tbltmp2 != null)
                        {
                            e = tbltmp2;
                            index = 854;
                            // Wraps a callback failure the same way as a decoding failure, but
                            // with the prefix "Error invoking callback". For example, a callback
                            // raising KeyError('x') reaches the outer handler as Exception("Error
                            // invoking callback: 'x'").
                            Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Error invoking callback: %s", e)), null, null);
                            Ops.ClearException(context);
                            pymaskbit = false;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
            }
            catch (System.Exception handlingError)
            {
                // Receives both wrapped errors raised above. It also receives errors from reading
                // self.callback and from constructing Device_Annce, because those steps sit
                // directly inside this try.
                Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", index, "handle_message", ref pymaskbit);
                tbltmp4 = Ops.ExtractException(handlingError, context);
                index = 855;
                tbltmp3 = Ops.CheckException(tbltmp4, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (tbltmp3 != null)
                {
                    e = tbltmp3;
                    index = 856;
                    // Reports at Error_Severity.ERROR and then swallows the exception. The cluster
                    // id is formatted as four hex digits, and the address part is frame.address
                    // indexed by gps. For example, a cluster_id of 19 and an error text of "boom"
                    // give "Exception in cluster 0x0013 (ZDO endpoint) while handling message from
                    // <that element>: boom".
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception in cluster 0x%04X (ZDO endpoint) while handling message from %s: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id)), Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), gps), e})));
                    Ops.ClearException(context);
                    pymaskbit = false;
                }
                else
                {
                    // Exceptions that are not instances of Exception skip the error report and
                    // leave the method. The finally block then adds a traceback entry for them.
                    throw;
                }
            }
            // The normal exit path for both cases: callback absent, or everything handled.
            object __tmp0__1_1 = null;
            finallyReturns = true;
            return __tmp0__1_1;
        }
        finally
        {
            // Adds a traceback entry only when an exception is propagating, because finallyReturns
            // is still false on that path.
            if (!finallyReturns) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", index, "handle_message", ref pymaskbit);
        }
    }
    /// <summary>
    /// Builds a Mgmt_Leave_req with no constructor arguments and sends it to dest_addr_extended.
    /// Replies and failures go to whatever callback and error_callback the caller supplies. Returns
    /// None.
    /// </summary>
    public static object send_leave_command(FunctionEnvironment8Dictionary context, object self, object dest_addr_extended, object callback, object error_callback)
    {
        bool finallyReturns = false;
        bool pymaskbit = default;
        object request;
        int index = default;
        object __tmp0__1_5;
        try
        {
            pymaskbit = false;
            index = 864;
            // The request object is created fresh for each call and is not kept after send_command
            // returns.
            request = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Mgmt_Leave_req, context, "Mgmt_Leave_req"));
            index = 865;
            // Ops.Call binds the trailing entries of the value array to the names in the string
            // array. Here callback and error_callback are passed as keywords, and self,
            // dest_addr_extended and request are passed positionally. Both arrays must stay
            // aligned at their ends when arguments are added.
            Ops.Call(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_ClientCluster, context, "ZDO_ClientCluster"), new SymbolId(symbol_send_command)), new object[]{self, dest_addr_extended, request, callback, error_callback}, new string[]{"callback", "error_callback"});
            __tmp0__1_5 = null;
            finallyReturns = true;
            return __tmp0__1_5;
        }
        finally
        {
            if (!finallyReturns) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", index, "send_command", ref pymaskbit);
        }
    }
    /// <summary>
    /// Works like send_leave_command, except that join_time is passed to the
    /// Mgmt_Permit_Joining_req constructor. This method does no range or type check on join_time,
    /// so any limits are up to that constructor.
    /// </summary>
    public static object send_permit_joining_command(FunctionEnvironment8Dictionary context, object self, object dest_addr_extended, object join_time, object callback, object error_callback)
    {
        bool finallyReturns = false;
        bool pymaskbit = default;
        object request;
        int index = default;
        object __tmp0__1_5;
        try
        {
            pymaskbit = false;
            index = 873;
            // join_time is forwarded unchanged as the only constructor argument.
            request = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Mgmt_Permit_Joining_req, context, "Mgmt_Permit_Joining_req"), join_time);
            index = 874;
            // Uses the same keyword binding as the leave request, so callback and error_callback
            // must stay last in the value array.
            Ops.Call(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_ClientCluster, context, "ZDO_ClientCluster"), new SymbolId(symbol_send_command)), new object[]{self, dest_addr_extended, request, callback, error_callback}, new string[]{"callback", "error_callback"});
            __tmp0__1_5 = null;
            finallyReturns = true;
            return __tmp0__1_5;
        }
        finally
        {
            if (!finallyReturns) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", index, "send_command", ref pymaskbit);
        }
    }
    /// <summary>
    /// Resolves a module global by symbol id through a linear chain of comparisons, and the first
    /// match wins. A matching key writes the field's value to value and returns true.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId key, out object value)
    {
        // The first two keys are compared against fixed ids rather than symbol_ fields. They map
        // to __doc__ and __name__ respectively.
        if ((76 == key.Id))
        {
            // Some entries are read through the holder's currentValue rather than directly. These
            // are __doc__, len, str, False, Exception, True, chr, ord, range and sorted. Plain
            // globals such as __name__ or socket are returned directly.
            value = __doc__.currentValue;
            return true;
        }
        if ((54 == key.Id))
        {
            value = __name__;
            return true;
        }
        if ((symbol___version__ == key.Id))
        {
            value = __version__;
            return true;
        }
        if ((symbol_socket == key.Id))
        {
            value = socket;
            return true;
        }
        if ((symbol_Endpoint == key.Id))
        {
            value = Endpoint;
            return true;
        }
        if ((symbol_Cluster == key.Id))
        {
            value = Cluster;
            return true;
        }
        if ((symbol_Conversation == key.Id))
        {
            value = Conversation;
            return true;
        }
        if ((symbol_select == key.Id))
        {
            value = select;
            return true;
        }
        if ((symbol_struct == key.Id))
        {
            value = @struct;
            return true;
        }
        if ((symbol_Misc_Types == key.Id))
        {
            value = Misc_Types;
            return true;
        }
        if ((symbol_Misc_Utilities == key.Id))
        {
            value = Misc_Utilities;
            return true;
        }
        if ((symbol_ZDO_Endpoint == key.Id))
        {
            value = ZDO_Endpoint;
            return true;
        }
        if ((symbol_ZDO_Frame == key.Id))
        {
            value = ZDO_Frame;
            return true;
        }
        if ((symbol_ZDO_Conversation == key.Id))
        {
            value = ZDO_Conversation;
            return true;
        }
        if ((symbol_ZDO_BroadcastConversation == key.Id))
        {
            value = ZDO_BroadcastConversation;
            return true;
        }
        if ((symbol_Node_Desc_req == key.Id))
        {
            value = Node_Desc_req;
            return true;
        }
        if ((symbol_Node_Desc_rsp == key.Id))
        {
            value = Node_Desc_rsp;
            return true;
        }
        if ((symbol_Power_Desc_req == key.Id))
        {
            value = Power_Desc_req;
            return true;
        }
        if ((symbol_Power_Desc_rsp == key.Id))
        {
            value = Power_Desc_rsp;
            return true;
        }
        if ((symbol_Simple_Desc_req == key.Id))
        {
            value = Simple_Desc_req;
            return true;
        }
        if ((symbol_Simple_Desc_rsp == key.Id))
        {
            value = Simple_Desc_rsp;
            return true;
        }
        if ((symbol_Active_EP_req == key.Id))
        {
            value = Active_EP_req;
            return true;
        }
        if ((symbol_Active_EP_rsp == key.Id))
        {
            value = Active_EP_rsp;
            return true;
        }
        if ((symbol_Match_Desc_req == key.Id))
        {
            value = Match_Desc_req;
            return true;
        }
        if ((symbol_Match_Desc_rsp == key.Id))
        {
            value = Match_Desc_rsp;
            return true;
        }
        if ((symbol_Device_Annce == key.Id))
        {
            value = Device_Annce;
            return true;
        }
        if ((symbol_Mgmt_Leave_req == key.Id))
        {
            value = Mgmt_Leave_req;
            return true;
        }
        if ((symbol_Mgmt_Leave_rsp == key.Id))
        {
            value = Mgmt_Leave_rsp;
            return true;
        }
        if ((symbol_Mgmt_Permit_Joining_req == key.Id))
        {
            value = Mgmt_Permit_Joining_req;
            return true;
        }
        if ((symbol_Mgmt_Permit_Joining_rsp == key.Id))
        {
            value = Mgmt_Permit_Joining_rsp;
            return true;
        }
        if ((symbol_ZDO_ClientCluster == key.Id))
        {
            value = ZDO_ClientCluster;
            return true;
        }
        if ((symbol_ZDO_ServerCluster == key.Id))
        {
            value = ZDO_ServerCluster;
            return true;
        }
        if ((symbol_ZDO_Node_Desc_req_cluster == key.Id))
        {
            value = ZDO_Node_Desc_req_cluster;
            return true;
        }
        if ((symbol_ZDO_Power_Desc_req_cluster == key.Id))
        {
            value = ZDO_Power_Desc_req_cluster;
            return true;
        }
        if ((symbol_ZDO_Simple_Desc_req_cluster == key.Id))
        {
            value = ZDO_Simple_Desc_req_cluster;
            return true;
        }
        if ((symbol_ZDO_Simple_Desc_rsp_cluster == key.Id))
        {
            value = ZDO_Simple_Desc_rsp_cluster;
            return true;
        }
        if ((symbol_ZDO_Active_EP_req_cluster == key.Id))
        {
            value = ZDO_Active_EP_req_cluster;
            return true;
        }
        if ((symbol_ZDO_Active_EP_rsp_cluster == key.Id))
        {
            value = ZDO_Active_EP_rsp_cluster;
            return true;
        }
        if ((symbol_ZDO_Match_Desc_req_cluster == key.Id))
        {
            value = ZDO_Match_Desc_req_cluster;
            return true;
        }
        if ((symbol_ZDO_Match_Desc_rsp_cluster == key.Id))
        {
            value = ZDO_Match_Desc_rsp_cluster;
            return true;
        }
        if ((symbol_ZDO_Device_annce_cluster == key.Id))
        {
            value = ZDO_Device_annce_cluster;
            return true;
        }
        if ((symbol_ZDO_Mgmt_Leave_req_cluster == key.Id))
        {
            value = ZDO_Mgmt_Leave_req_cluster;
            return true;
        }
        if ((symbol_ZDO_Mgmt_Permit_Joining_req_cluster == key.Id))
        {
            value = ZDO_Mgmt_Permit_Joining_req_cluster;
            return true;
        }
        if ((symbol_len == key.Id))
        {
            // Returns the holder's current value, so rebinding len at module level through the
            // setter changes what this lookup yields.
            value = len.currentValue;
            return true;
        }
        if ((symbol_Digi_XBee == key.Id))
        {
            value = Digi_XBee;
            return true;
        }
        if ((symbol_ZDO_Clusters == key.Id))
        {
            value = ZDO_Clusters;
            return true;
        }
        if ((symbol_Error_Severity == key.Id))
        {
            value = Error_Severity;
            return true;
        }
        if ((symbol_str == key.Id))
        {
            value = str.currentValue;
            return true;
        }
        if ((symbol_False == key.Id))
        {
            value = False.currentValue;
            return true;
        }
        if ((symbol_Exception == key.Id))
        {
            // Returns the same holder that handle_message uses to decide which exceptions it
            // catches. Rebinding Exception therefore changes which errors handle_message reports
            // and which it rethrows.
            value = Exception.currentValue;
            return true;
        }
        if ((symbol_True == key.Id))
        {
            value = True.currentValue;
            return true;
        }
        if ((symbol_chr == key.Id))
        {
            value = chr.currentValue;
            return true;
        }
        if ((symbol_ZDO_Status == key.Id))
        {
            value = ZDO_Status;
            return true;
        }
        if ((symbol_ZDO_Misc == key.Id))
        {
            value = ZDO_Misc;
            return true;
        }
        if ((symbol_ord == key.Id))
        {
            value = ord.currentValue;
            return true;
        }
        if ((symbol_range == key.Id))
        {
            value = range.currentValue;
            return true;
        }
        if ((symbol_sorted == key.Id))
        {
            value = sorted.currentValue;
            return true;
        }
        if ((symbol_status == key.Id))
        {
            value = status;
            return true;
        }
        if ((symbol_Cluster_Type == key.Id))
        {
            value = Cluster_Type;
            return true;
        }
        // A key not in the chain produces a null value and a false result, and no field is
        // touched.
        value = null;
        return false;
    }
    /// <summary>
    /// Checks the same keys in the same order as TryGetExtraValue and writes the matching field. A
    /// new global needs a branch in both methods so that reading and writing stay symmetric.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId key, object value)
    {
        object newValue;
        if ((76 == key.Id))
        {
            // Holder-backed names are assigned through CurrentValue. Every code path that reads
            // the holder then sees the new value.
            newValue = value;
            __doc__.CurrentValue = newValue;
            return true;
        }
        if ((54 == key.Id))
        {
            // Plain globals are overwritten in place. Later calls such as handle_message's use of
            // Device_Annce pick up the replacement.
            __name__ = value;
            return true;
        }
        if ((symbol___version__ == key.Id))
        {
            __version__ = value;
            return true;
        }
        if ((symbol_socket == key.Id))
        {
            socket = value;
            return true;
        }
        if ((symbol_Endpoint == key.Id))
        {
            Endpoint = value;
            return true;
        }
        if ((symbol_Cluster == key.Id))
        {
            Cluster = value;
            return true;
        }
        if ((symbol_Conversation == key.Id))
        {
            Conversation = value;
            return true;
        }
        if ((symbol_select == key.Id))
        {
            select = value;
            return true;
        }
        if ((symbol_struct == key.Id))
        {
            @struct = value;
            return true;
        }
        if ((symbol_Misc_Types == key.Id))
        {
            Misc_Types = value;
            return true;
        }
        if ((symbol_Misc_Utilities == key.Id))
        {
            Misc_Utilities = value;
            return true;
        }
        if ((symbol_ZDO_Endpoint == key.Id))
        {
            ZDO_Endpoint = value;
            return true;
        }
        if ((symbol_ZDO_Frame == key.Id))
        {
            ZDO_Frame = value;
            return true;
        }
        if ((symbol_ZDO_Conversation == key.Id))
        {
            ZDO_Conversation = value;
            return true;
        }
        if ((symbol_ZDO_BroadcastConversation == key.Id))
        {
            ZDO_BroadcastConversation = value;
            return true;
        }
        if ((symbol_Node_Desc_req == key.Id))
        {
            Node_Desc_req = value;
            return true;
        }
        if ((symbol_Node_Desc_rsp == key.Id))
        {
            Node_Desc_rsp = value;
            return true;
        }
        if ((symbol_Power_Desc_req == key.Id))
        {
            Power_Desc_req = value;
            return true;
        }
        if ((symbol_Power_Desc_rsp == key.Id))
        {
            Power_Desc_rsp = value;
            return true;
        }
        if ((symbol_Simple_Desc_req == key.Id))
        {
            Simple_Desc_req = value;
            return true;
        }
        if ((symbol_Simple_Desc_rsp == key.Id))
        {
            Simple_Desc_rsp = value;
            return true;
        }
        if ((symbol_Active_EP_req == key.Id))
        {
            Active_EP_req = value;
            return true;
        }
        if ((symbol_Active_EP_rsp == key.Id))
        {
            Active_EP_rsp = value;
            return true;
        }
        if ((symbol_Match_Desc_req == key.Id))
        {
            Match_Desc_req = value;
            return true;
        }
        if ((symbol_Match_Desc_rsp == key.Id))
        {
            Match_Desc_rsp = value;
            return true;
        }
        if ((symbol_Device_Annce == key.Id))
        {
            Device_Annce = value;
            return true;
        }
        if ((symbol_Mgmt_Leave_req == key.Id))
        {
            Mgmt_Leave_req = value;
            return true;
        }
        if ((symbol_Mgmt_Leave_rsp == key.Id))
        {
            Mgmt_Leave_rsp = value;
            return true;
        }
        if ((symbol_Mgmt_Permit_Joining_req == key.Id))
        {
            Mgmt_Permit_Joining_req = value;
            return true;
        }
        if ((symbol_Mgmt_Permit_Joining_rsp == key.Id))
        {
            Mgmt_Permit_Joining_rsp = value;
            return true;
        }
        if ((symbol_ZDO_ClientCluster == key.Id))
        {
            ZDO_ClientCluster = value;
            return true;
        }
        if ((symbol_ZDO_ServerCluster == key.Id))
        {
            ZDO_ServerCluster = value;
            return true;
        }
        if ((symbol_ZDO_Node_Desc_req_cluster == key.Id))
        {
            ZDO_Node_Desc_req_cluster = value;
            return true;
        }
        if ((symbol_ZDO_Power_Desc_req_cluster == key.Id))
        {
            ZDO_Power_Desc_req_cluster = value;
            return true;
        }
        if ((symbol_ZDO_Simple_Desc_req_cluster == key.Id))
        {
            ZDO_Simple_Desc_req_cluster = value;
            return true;
        }
        if ((symbol_ZDO_Simple_Desc_rsp_cluster == key.Id))
        {
            ZDO_Simple_Desc_rsp_cluster = value;
            return true;
        }
        if ((symbol_ZDO_Active_EP_req_cluster == key.Id))
        {
            ZDO_Active_EP_req_cluster = value;
            return true;
        }
        if ((symbol_ZDO_Active_EP_rsp_cluster == key.Id))
        {
            ZDO_Active_EP_rsp_cluster = value;
            return true;
        }
        if ((symbol_ZDO_Match_Desc_req_cluster == key.Id))
        {
            ZDO_Match_Desc_req_cluster = value;
            return true;
        }
        if ((symbol_ZDO_Match_Desc_rsp_cluster == key.Id))
        {
            ZDO_Match_Desc_rsp_cluster = value;
            return true;
        }
        if ((symbol_ZDO_Device_annce_cluster == key.Id))
        {
            ZDO_Device_annce_cluster = value;
            return true;
        }
        if ((symbol_ZDO_Mgmt_Leave_req_cluster == key.Id))
        {
            ZDO_Mgmt_Leave_req_cluster = value;
            return true;
        }
        if ((symbol_ZDO_Mgmt_Permit_Joining_req_cluster == key.Id))
        {
            ZDO_Mgmt_Permit_Joining_req_cluster = value;
            return true;
        }
        if ((symbol_len == key.Id))
        {
            newValue = value;
            len.CurrentValue = newValue;
            return true;
        }
        if ((symbol_Digi_XBee == key.Id))
        {
            Digi_XBee = value;
            return true;
        }
        if ((symbol_ZDO_Clusters == key.Id))
        {
            ZDO_Clusters = value;
            return true;
        }
        if ((symbol_Error_Severity == key.Id))
        {
            Error_Severity = value;
            return true;
        }
        if ((symbol_str == key.Id))
        {
            newValue = value;
            str.CurrentValue = newValue;
            return true;
        }
        if ((symbol_False == key.Id))
        {
            newValue = value;
            False.CurrentValue = newValue;
            return true;
        }
        if ((symbol_Exception == key.Id))
        {
            newValue = value;
            // Replacing Exception here alters the type test in all three of handle_message's catch
            // blocks on their next run.
            Exception.CurrentValue = newValue;
            return true;
        }
        if ((symbol_True == key.Id))
        {
            newValue = value;
            True.CurrentValue = newValue;
            return true;
        }
        if ((symbol_chr == key.Id))
        {
            newValue = value;
            chr.CurrentValue = newValue;
            return true;
        }
        if ((symbol_ZDO_Status == key.Id))
        {
            ZDO_Status = value;
            return true;
        }
        if ((symbol_ZDO_Misc == key.Id))
        {
            ZDO_Misc = value;
            return true;
        }
        if ((symbol_ord == key.Id))
        {
            newValue = value;
            ord.CurrentValue = newValue;
            return true;
        }
        if ((symbol_range == key.Id))
        {
            newValue = value;
            range.CurrentValue = newValue;
            return true;
        }
        if ((symbol_sorted == key.Id))
        {
            newValue = value;
            sorted.CurrentValue = newValue;
            return true;
        }
        if ((symbol_status == key.Id))
        {
            status = value;
            return true;
        }
        if ((symbol_Cluster_Type == key.Id))
        {
            Cluster_Type = value;
            return true;
        }
        // Unknown keys leave every field unchanged and report false.
        return false;
    }
    /// <summary>
    /// Returns the cached array itself rather than a copy, so a caller that modifies it changes
    /// what every later call returns.
    /// </summary>
    public override SymbolId[] GetExtraKeys()
    {
        return ExtraKeysCache;
    }
}
