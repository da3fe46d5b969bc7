/*
 * Maintains the server side of an event cluster. It keeps a list of remote client addresses that
 * have a matching client cluster and a list of event records, and it reacts to discovery,
 * per-second ticks and conversation failures. Discovery adds an address to client_addresses and
 * then uses send_event to push each stored record whose _receiving_devices lacks that address;
 * removal takes the address out again. Each tick first runs the base ZCL_Cluster tick, then drops
 * records whose check_if_ended is true and deletes their files. The remaining callbacks only turn
 * response statuses and conversation errors into messages through send_error_message, tagged with
 * the event ID where the conversation carries one.
 */
using System.Collections.Generic;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Calls;

public partial class SE_Profile : IronPython.Compiler.CompiledModule {

    /// <summary>
    /// Called when a remote device with a matching client cluster is found. The address is cut to
    /// its leading part before any use, so client_addresses and each record's _receiving_devices
    /// are compared against that shortened form. An address that is already known is ignored
    /// entirely, so repeated discovery of the same device does not resend events.
    /// </summary>
    public static object EventServer_discovered_matching_cluster(FunctionEnvironment32Dictionary local_context, object self, object address) {
        // Becomes true only once the body completes, so the finally block records a traceback only
        // when an exception is leaving the method.
        bool goto_finally = false;
        object rrc;

        bool gtc = default;
        object loop_temp_name;
        // Updated before each step so that UpdateTraceBack can report which statement was running
        // when an exception escaped.
        int linenumber = default;
        var record_enumerator = default(global::System.Collections.IEnumerator);

        try {
            gtc = false;

            linenumber = 329;

            linenumber = 330;
            // Keeps only the elements from the start of the address up to index fqs. The same
            // slice is applied in remove_matching_cluster and in the error callbacks, so stored,
            // removed and logged addresses all take the same form.
            address = Ops.GetIndex(address, Ops.MakeSlice(null, fqs, null));
            linenumber = 331;
            if (Ops.NotInRetBool(address, Ops.GetAttr(local_context, self, new SymbolId(symbol_client_addresses)))) {
                linenumber = 332;
                // Logs at DEBUG severity. The format pads the cluster id to at least four hex
                // digits and the endpoint id to at least two, so 0x1A prints as 0x001A and 0x0A
                // respectively; the address is rendered through str.
                Ops.CallWithContext(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(local_context, Ops.CheckInitializedOrBuiltin(Error_Severity, local_context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Found matching client cluster on remote device %s", Ops.MakeTuple(new object[4] {Ops.GetAttr(local_context, self, new SymbolId(symbol_cluster_id)), Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(55)), new SymbolId(54)), Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), Ops.CallWithContext(local_context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, local_context, "str"), address)})));
                linenumber = 333;
                // Records the address through a member of client_addresses looked up by symbol
                // 146. This happens before the record loop, so the address is already listed even
                // if a send below raises.
                Ops.CallWithContext(local_context, Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_client_addresses)), new SymbolId(146)), address);
                linenumber = 335;
                // Iterates the record list itself, unlike tick_sec, which iterates a slice copy.
                record_enumerator = Ops.GetEnumeratorForIteration(Ops.GetAttr(local_context, self, new SymbolId(symbol_events_record_list)));
                while (record_enumerator.MoveNext()) {
                    loop_temp_name = record_enumerator.Current;
                    linenumber = 336;
                    // Only records whose _receiving_devices lacks this address are sent, so an
                    // event the device already holds is skipped.
                    if (Ops.NotInRetBool(address, Ops.GetAttr(local_context, loop_temp_name, new SymbolId(symbol__receiving_devices)))) {
                        linenumber = 337;
                        // Passes the whole record and the shortened address to send_event; this
                        // method itself never adds the address to _receiving_devices.
                        Ops.CallWithContext(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_send_event)), loop_temp_name, address);
                    }
                }
            }
            // Every normal path returns None to the caller.
            rrc = null;

            goto_finally = true;
        } finally {
            // Runs only on the exception path; the name passed here is the script function name
            // that appears in the traceback, not the C# method name.
            if (!goto_finally) Ops.UpdateTraceBack(local_context, @"SE Framework\src\SE_Profile.py", linenumber, "discovered_matching_cluster", ref gtc);
        }
        return rrc;
    }

    /// <summary>
    /// Reverse of discovery: the same shortened address is looked up, and only an address present
    /// in client_addresses is logged and removed, while an unknown address does nothing. Event
    /// records and their _receiving_devices are left unchanged.
    /// </summary>
    public static object EventServer_remove_matching_cluster(FunctionEnvironment32Dictionary local_context, object self, object address) {
        bool goto_finally = false;
        object rrc;

        bool gtc = default;
        int linenumber = default;

        try {
            gtc = false;

            linenumber = 340;

            linenumber = 341;
            address = Ops.GetIndex(address, Ops.MakeSlice(null, fqs, null));
            linenumber = 342;
            // Membership is tested against the shortened form stored at discovery, so the address
            // must be cut with the same slice to be found.
            if (Ops.InRetBool(address, Ops.GetAttr(local_context, self, new SymbolId(symbol_client_addresses)))) {
                linenumber = 343;
                Ops.CallWithContext(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(local_context, Ops.CheckInitializedOrBuiltin(Error_Severity, local_context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Removed matching client cluster on remote device %s", Ops.MakeTuple(new object[4] {Ops.GetAttr(local_context, self, new SymbolId(symbol_cluster_id)), Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(55)), new SymbolId(54)), Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), Ops.CallWithContext(local_context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, local_context, "str"), address)})));
                linenumber = 344;
                // The membership test above ensures remove is only called for an address that is
                // present in the list.
                Ops.CallWithContext(local_context, Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_client_addresses)), new SymbolId(symbol_remove)), address);
            }
            rrc = null;

            goto_finally = true;
        } finally {
            if (!goto_finally) Ops.UpdateTraceBack(local_context, @"SE Framework\src\SE_Profile.py", linenumber, "remove_matching_cluster", ref gtc);
        }
        return rrc;
    }

    /// <summary>
    /// Per-second housekeeping. The base ZCL_Cluster tick_sec is called explicitly with self first,
    /// so base-class periodic work runs before ended events are pruned.
    /// </summary>
    public static object EventServer_tick_sec(FunctionEnvironment32Dictionary local_context, object self) {
        bool goto_finally = false;
        object rrc, current_time, loop_expression, event_ID;

        bool gtc = default;
        int linenumber = default;
        var record_enumerator = default(global::System.Collections.IEnumerator);

        try {
            gtc = false;

            linenumber = 347;

            linenumber = 348;
            Ops.CallWithContext(local_context, Ops.GetAttr(local_context, Ops.GetAttr(local_context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, local_context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_tick_sec)), self);
            linenumber = 350;
            // Reads the current time from the time cluster server class; the end test below is
            // made by each record's own check_if_ended, which is called with no arguments.
            current_time = Ops.CallWithContext(local_context, Ops.GetAttr(local_context, Ops.GetAttr(local_context, Ops.CheckInitializedOrBuiltin(ZCL_Profile, local_context, "ZCL_Profile"), new SymbolId(symbol_ZCL_TimeCluster_server)), new SymbolId(symbol_get_time)));
            linenumber = 351;
            // The [:] slice gives a shallow copy of events_record_list, so removing records from
            // the real list inside the loop does not disturb iteration. Iterating the list itself
            // would skip the element that follows each removed one.
            record_enumerator = Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetAttr(local_context, self, new SymbolId(symbol_events_record_list)), Ops.MakeSlice(null, null, null)));
            while (record_enumerator.MoveNext()) {
                loop_expression = record_enumerator.Current;
                linenumber = 352;
                // The ID is read before the end check so it is still at hand for the log entry and
                // the file removal after the record is dropped.
                event_ID = Ops.CallWithContext(local_context, Ops.GetAttr(local_context, loop_expression, new SymbolId(symbol_get_id)));
                linenumber = 353;
                if (Ops.IsTrue(Ops.CallWithContext(local_context, Ops.GetAttr(local_context, loop_expression, new SymbolId(symbol_check_if_ended))))) {
                    linenumber = 354;
                    // Unlike the discovery messages, this passes a dict with description and
                    // event_ID keys instead of a plain string, which ties the log entry to the
                    // event.
                    Ops.CallWithContext(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(local_context, Ops.CheckInitializedOrBuiltin(Error_Severity, local_context, "Error_Severity"), new SymbolId(symbol_DEBUG)), new Dict(2){
        {
            "description", 
            Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Event has ended.", Ops.MakeTuple(new object[3] {Ops.GetAttr(local_context, self, new SymbolId(symbol_cluster_id)), Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(55)), new SymbolId(54)), Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id))}))
        }, 
        {
            "event_ID", 
            event_ID
        }
    });
                    linenumber = 357;
                    // The record is removed before its file is deleted. If _remove_event_file
                    // raises, the record is already gone from the list and will not be revisited
                    // on the next tick.
                    Ops.CallWithContext(local_context, Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_events_record_list)), new SymbolId(symbol_remove)), loop_expression);
                    linenumber = 359;
                    Ops.CallWithContext(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol__remove_event_file)), event_ID);
                }
            }
            rrc = null;

            goto_finally = true;
        } finally {
            if (!goto_finally) Ops.UpdateTraceBack(local_context, @"SE Framework\src\SE_Profile.py", linenumber, "tick_sec", ref gtc);
        }
        return rrc;
    }

    /// <summary>
    /// Response handler that treats DUPLICATE_EXISTS as harmless. A SUCCESS status does nothing,
    /// DUPLICATE_EXISTS is only logged at DEBUG, and any other status is handed to the
    /// conversation's error_callback if one is set.
    /// </summary>
    public static object EventServer_ignore_duplicate_command_callback(FunctionEnvironment32Dictionary local_context, object self, object conversation, object response_frame, object response_list) {
        bool goto_finally = false;
        object rrc, response;

        bool gtc = default;
        int linenumber = default;

        try {
            gtc = false;

            linenumber = 364;
            // Takes the entry of response_list at index fqr; a shorter list raises here and takes
            // the traceback path.
            response = Ops.GetIndex(response_list, fqr);
            linenumber = 365;
            if (Ops.NotEqualRetBool(Ops.GetAttr(local_context, response, new SymbolId(symbol_status)), Ops.GetAttr(local_context, Ops.CheckInitializedOrBuiltin(ZCL_Status, local_context, "ZCL_Status"), new SymbolId(symbol_SUCCESS)))) {
                linenumber = 366;
                if (Ops.EqualRetBool(Ops.GetAttr(local_context, response, new SymbolId(symbol_status)), Ops.GetAttr(local_context, Ops.CheckInitializedOrBuiltin(ZCL_Status, local_context, "ZCL_Status"), new SymbolId(symbol_DUPLICATE_EXISTS)))) {
                    linenumber = 367;
                    Ops.CallWithContext(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(local_context, Ops.CheckInitializedOrBuiltin(Error_Severity, local_context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Duplicate event exists on client.", Ops.MakeTuple(new object[3] {Ops.GetAttr(local_context, self, new SymbolId(symbol_cluster_id)), Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(55)), new SymbolId(54)), Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id))})));
                } else {
                    linenumber = 368;
                    // A conversation whose error callback is None has its failure dropped silently
                    // here.
                    if (Ops.IsNotRetBool(Ops.GetAttr(local_context, conversation, new SymbolId(symbol_error_callback)), null)) {
                        linenumber = 369;
                        // The status is formatted with at least two hex digits, so status 5 gives
                        // "Received default response with status = 0x05".
                        Ops.CallWithContext(local_context, Ops.GetAttr(local_context, conversation, new SymbolId(symbol_error_callback)), conversation, Ops.Mod("Received default response with status = 0x%02X", Ops.GetAttr(local_context, response, new SymbolId(symbol_status))));
                    }
                }
            }
            rrc = null;

            goto_finally = true;
        } finally {
            if (!goto_finally) Ops.UpdateTraceBack(local_context, @"SE Framework\src\SE_Profile.py", linenumber, "ignore_duplicate_command_callback", ref gtc);
        }
        return rrc;
    }

    /// <summary>
    /// Reports a failed send_event conversation at WARNING severity. Nothing is retried, and
    /// client_addresses and the event records are left unchanged.
    /// </summary>
    public static object EventServer_send_event_error_callback(FunctionEnvironment32Dictionary local_context, object self, object conversation, object error_str) {
        bool goto_finally = false;
        object rrc;

        bool gtc = default;
        int linenumber = default;

        try {
            gtc = false;

            linenumber = 372;
            // The conversation's address is cut with the same slice used at discovery before it
            // goes through str, and the conversation's extra_data is reported under the event_ID
            // key.
            Ops.CallWithContext(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(local_context, Ops.CheckInitializedOrBuiltin(Error_Severity, local_context, "Error_Severity"), new SymbolId(symbol_WARNING)), new Dict(2){
        {
            "description", 
            Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X, send event: Error during conversation with %s: %s", Ops.MakeTuple(new object[5] {Ops.GetAttr(local_context, self, new SymbolId(symbol_cluster_id)), Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(55)), new SymbolId(54)), Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), Ops.CallWithContext(local_context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, local_context, "str"), Ops.GetIndex(Ops.GetAttr(local_context, conversation, new SymbolId(symbol_address)), Ops.MakeSlice(null, fqs, null))), error_str}))
        }, 
        {
            "event_ID", 
            Ops.GetAttr(local_context, conversation, new SymbolId(symbol_extra_data))
        }
    });
            rrc = null;

            goto_finally = true;
        } finally {
            if (!goto_finally) Ops.UpdateTraceBack(local_context, @"SE Framework\src\SE_Profile.py", linenumber, "send_event_error_callback", ref gtc);
        }
        return rrc;
    }

    /// <summary>
    /// Same reporting as send_event_error_callback, differing only in the "cancel event" wording,
    /// for failures while cancelling a single event.
    /// </summary>
    public static object EventServer_send_cancel_event_error_callback(FunctionEnvironment32Dictionary local_context, object self, object conversation, object error_str) {
        bool goto_finally = false;
        object rrc;

        bool gtc = default;
        int linenumber = default;

        try {
            gtc = false;

            linenumber = 376;
            Ops.CallWithContext(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(local_context, Ops.CheckInitializedOrBuiltin(Error_Severity, local_context, "Error_Severity"), new SymbolId(symbol_WARNING)), new Dict(2){
        {
            "description", 
            Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X, cancel event: Error during conversation with %s: %s", Ops.MakeTuple(new object[5] {Ops.GetAttr(local_context, self, new SymbolId(symbol_cluster_id)), Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(55)), new SymbolId(54)), Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), Ops.CallWithContext(local_context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, local_context, "str"), Ops.GetIndex(Ops.GetAttr(local_context, conversation, new SymbolId(symbol_address)), Ops.MakeSlice(null, fqs, null))), error_str}))
        }, 
        {
            "event_ID", 
            Ops.GetAttr(local_context, conversation, new SymbolId(symbol_extra_data))
        }
    });
            rrc = null;

            goto_finally = true;
        } finally {
            if (!goto_finally) Ops.UpdateTraceBack(local_context, @"SE Framework\src\SE_Profile.py", linenumber, "send_cancel_event_error_callback", ref gtc);
        }
        return rrc;
    }

    /// <summary>
    /// Same reporting again for a failed cancel-all conversation. The entry still carries
    /// extra_data under event_ID, although the message text names no single event.
    /// </summary>
    public static object EventServer_send_cancel_all_events_error_callback(FunctionEnvironment32Dictionary local_context, object self, object conversation, object error_str) {
        bool goto_finally = false;
        object rrc;

        bool gtc = default;
        int linenumber = default;

        try {
            gtc = false;

            linenumber = 380;
            Ops.CallWithContext(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(local_context, Ops.CheckInitializedOrBuiltin(Error_Severity, local_context, "Error_Severity"), new SymbolId(symbol_WARNING)), new Dict(2){
        {
            "description", 
            Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X, cancel all events: Error during conversation with %s: %s", Ops.MakeTuple(new object[5] {Ops.GetAttr(local_context, self, new SymbolId(symbol_cluster_id)), Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(55)), new SymbolId(54)), Ops.GetAttr(local_context, Ops.GetAttr(local_context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), Ops.CallWithContext(local_context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, local_context, "str"), Ops.GetIndex(Ops.GetAttr(local_context, conversation, new SymbolId(symbol_address)), Ops.MakeSlice(null, fqs, null))), error_str}))
        }, 
        {
            "event_ID", 
            Ops.GetAttr(local_context, conversation, new SymbolId(symbol_extra_data))
        }
    });
            rrc = null;

            goto_finally = true;
        } finally {
            if (!goto_finally) Ops.UpdateTraceBack(local_context, @"SE Framework\src\SE_Profile.py", linenumber, "send_cancel_all_events_error_callback", ref gtc);
        }
        return rrc;
    }
}
