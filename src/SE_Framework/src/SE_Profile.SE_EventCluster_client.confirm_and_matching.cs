/*
 * Keeps this cluster client's list of matching server addresses and its event record list in step
 * with confirmations and with remote devices appearing and disappearing.
 * discovered_matching_cluster and remove_matching_cluster add and drop addresses in
 * server_addresses, trimming each address the same way first so later membership tests line up.
 * confirm_event sends a confirmation to every address in that list and then drops the confirmed
 * event from events_record_list. remove_all_events empties the event list and asks for the active
 * event to be recomputed. Each method wraps its work in a try/finally that records a traceback
 * entry only when an exception escapes.
 */
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class SE_Profile : CompiledModule {

    /// <summary>
    /// Send an event confirmation to every known server and remove the confirmed event
    /// from the event record list. When no confirmation record is given, one is built
    /// for the active event from the current time.
    /// </summary>
    public static object confirm_event(FunctionEnvironmentNDictionary environment, object self, object confirmation_record) {
        ICallerContext context = environment;
        bool traced = false;
        bool completed = false;
        int line = 569;
        object result;
        try {
            // A None confirmation_record means the caller wants the active event confirmed, so a
            // record is built here; any other value is sent as given.
            if (Ops.IsRetBool(confirmation_record, null)) {
                line = 570;
                // With no active event there is nothing to confirm: the method returns (NOT_FOUND,
                // None) at once, sending no command and leaving the event list untouched.
                if (Ops.IsRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_active_event)), null)) {
                    line = 571;
                    result = Ops.MakeTuple(new object[] { Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_NOT_FOUND)), null });
                    completed = true;
                    return result;
                }
                line = 573;
                object tm = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Profile, context, "ZCL_Profile"), new SymbolId(symbol_ZCL_TimeCluster_server)), new SymbolId(symbol_get_time)));
                line = 574;
                object source_id = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_active_event)), new SymbolId(symbol_get_id)));
                line = 575;
                // The record is built from the active event's id and the current time passed
                // through int, so any fractional part of get_time's value is dropped.
                confirmation_record = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_confirmation_record_type)), source_id, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), tm));
            }
            line = 578;
            // One send_command per server address; an empty list sends nothing, yet the event is
            // still removed below and SUCCESS is returned.
            IEnumerator addresses = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol_server_addresses)));
            while (addresses.MoveNext()) {
                object address = addresses.Current;
                line = 579;
                // error_callback and response_identifier are passed by keyword, and every server
                // gets the same record and the DEFAULT_RESPONSE identifier.
                Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_command)),
                    new object[] {
                        address,
                        Ops.GetAttr(context, self, new SymbolId(symbol_confirm_event_command)),
                        confirmation_record,
                        Ops.GetAttr(context, self, new SymbolId(symbol_confirm_event_error_callback)),
                        Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_DEFAULT_RESPONSE))
                    },
                    new string[] { "error_callback", "response_identifier" });
            }
            line = 585;
            // The id is read from the record itself, so a caller-supplied record is matched
            // against the event list the same way as one built above.
            object confirm_id = Ops.CallWithContext(context, Ops.GetAttr(context, confirmation_record, new SymbolId(symbol_get_id)));
            line = 586;
            // The loop runs over a full-slice copy of events_record_list, so remove_event changing
            // the list cannot disturb the iteration.
            IEnumerator events = Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_events_record_list)), Ops.MakeSlice(null, null, null)));
            while (events.MoveNext()) {
                object current_event = events.Current;
                line = 587;
                object current_event_id = Ops.CallWithContext(context, Ops.GetAttr(context, current_event, new SymbolId(symbol_get_id)));
                line = 588;
                // Only the first event whose id equals the confirmed id is removed; if none
                // matches, the list is left as it was and the result is still SUCCESS.
                if (Ops.EqualRetBool(current_event_id, confirm_id)) {
                    line = 589;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_remove_event)), current_event);
                    line = 590;
                    break;
                }
            }
            line = 591;
            object success = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
            // The reply lists, in server_addresses order, each address indexed by fqr, one entry
            // per server the confirmation was sent to.
            List confirmed_addresses = Ops.MakeList();
            IEnumerator servers = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol_server_addresses)));
            while (servers.MoveNext()) {
                confirmed_addresses.Append(Ops.GetIndex(servers.Current, fqr));
            }
            // The result has the same (status, value) shape as the early (NOT_FOUND, None) return,
            // so callers can unpack either one.
            result = Ops.MakeTuple(new object[] { success, confirmed_addresses });
            completed = true;
        }
        finally {
            // completed is set only at the end of the normal path, so this adds a traceback entry,
            // naming the step held in line, only while an exception is leaving the method.
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "confirm_event", ref traced);
        }
        return result;
    }

    /// <summary>
    /// Remove all events from the event record list and update the active event.
    /// </summary>
    public static object remove_all_events(FunctionEnvironmentNDictionary environment, object self) {
        ICallerContext context = environment;
        bool traced = false;
        bool completed = false;
        int line = 594;
        object result;
        try {
            // A fresh empty list is bound to the attribute rather than the old one being emptied
            // in place, so any other reference to the old list keeps its items.
            Ops.SetAttrStackHelper(Ops.MakeList(), self, new SymbolId(symbol_events_record_list), context);
            line = 595;
            // update_active_event runs after the clear, so it reads the now empty event list.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_update_active_event)));
            result = null;
            completed = true;
        }
        finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "remove_all_events", ref traced);
        }
        return result;
    }

    /// <summary>
    /// Add the remote device supporting the matching server cluster to the internal
    /// server address list.
    /// &lt;p/&gt;
    /// &lt;pre&gt;
    /// Upon discovery of the cluster on a new remote device:
    /// 1) Invoke GetScheduledEvents if the command is supported
    /// 2) GetCurrentEvent (used only if GetScheduledEvents is not supported)
    /// 
    /// Should discovered_matching_cluster occur more than once for the same address,
    /// this function will take no action
    /// &lt;/pre&gt;
    /// &lt;p/&gt;
    /// &lt;p&gt;
    /// __address__ address of the remote device supporting the cluster
    /// &lt;/p&gt;
    /// </summary>
    public static object discovered_matching_cluster(FunctionEnvironmentNDictionary environment, object self, object address) {
        ICallerContext context = environment;
        bool traced = false;
        bool completed = false;
        int line = 598;
        object result;
        try {
            // The address is cut to address[:fqs] before any check; remove_matching_cluster does
            // the same, so an address added here compares equal when it is later removed.
            address = Ops.GetIndex(address, Ops.MakeSlice(null, fqs, null));
            line = 599;
            // A repeat discovery of an address already stored does nothing: no log line, no second
            // entry and no query.
            if (Ops.NotInRetBool(address, Ops.GetAttr(context, self, new SymbolId(symbol_server_addresses)))) {
                line = 600;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)),
                    Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)),
                    Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Found matching server cluster on remote device %s",
                        Ops.MakeTuple(new object[] {
                            Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id)),
                            Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(55)), new SymbolId(54)),
                            Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)),
                            Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), address)
                        })));
                line = 601;
                // The address is stored before any query is sent, so a later confirm_event will
                // include it even if the query below fails.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_server_addresses)), new SymbolId(146)), address);
                line = 604;
                // GetScheduledEvents is preferred whenever its command is not None;
                // GetCurrentEvent is used only when it is None, and if both are None nothing is
                // requested.
                if (Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_get_scheduled_events_command)), null)) {
                    line = 605;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_scheduled_events)), address);
                } else {
                    line = 606;
                    if (Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_get_current_event_command)), null)) {
                        line = 607;
                        Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_current_event)), address);
                    }
                }
            }
            result = null;
            completed = true;
        }
        finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "discovered_matching_cluster", ref traced);
        }
        return result;
    }

    /// <summary>
    /// Remove the matching server cluster from the internal server address
    /// list when the remote device is no longer available.
    /// &lt;p/&gt;
    /// &lt;p&gt;
    /// __address__ address of the remote device supporting the cluster
    /// &lt;/p&gt;
    /// </summary>
    public static object remove_matching_cluster(FunctionEnvironmentNDictionary environment, object self, object address) {
        ICallerContext context = environment;
        bool traced = false;
        bool completed = false;
        int line = 610;
        object result;
        try {
            address = Ops.GetIndex(address, Ops.MakeSlice(null, fqs, null));
            line = 611;
            // The membership test runs against a full-slice copy of server_addresses; an unknown
            // address leads to no log line and no change.
            if (Ops.InRetBool(address, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_server_addresses)), Ops.MakeSlice(null, null, null)))) {
                line = 612;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)),
                    Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)),
                    Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Removed matching server cluster on remote device %s",
                        Ops.MakeTuple(new object[] {
                            Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id)),
                            Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(55)), new SymbolId(54)),
                            Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)),
                            Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), address)
                        })));
                line = 613;
                // remove is called only after the membership test passes, so it is never asked to
                // drop an address that is absent.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_server_addresses)), new SymbolId(symbol_remove)), address);
            }
            result = null;
            completed = true;
        }
        finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "remove_matching_cluster", ref traced);
        }
        return result;
    }
}
