/*
 * Manages the scheduled event records held by a cluster server object: adding an event, sending it
 * to client addresses and deleting its event file. add_event rejects duplicate IDs and events that
 * have already ended. Unless overlaps are allowed, it removes every stored record whose time
 * window overlaps the new one and deletes that record's file through _remove_event_file. It then
 * inserts the record into events_record_list by start time, writes its file and passes it to
 * send_event, which issues one send_command per address. Each method keeps its current source
 * position in line and reports it through UpdateTraceBack in a finally block when it does not
 * complete, so Python tracebacks point at the failing step.
 */
using System;
using IronPython;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Types;

public partial class SE_Profile : IronPython.Compiler.CompiledModule {

    /// <summary>
    /// Deletes the file stored for one event ID and logs the outcome through send_error_message. A
    /// failure of the delete itself is logged at ERROR and swallowed, so callers such as add_event
    /// carry on even when the file is missing or cannot be removed. It always returns null,
    /// Python's None.
    /// </summary>
    public static object _remove_event_file(FunctionEnvironment32Dictionary context, object self, object event_id) {
        bool tracebackAdded = default(bool);
        // line holds the source position that UpdateTraceBack records if something throws, so it
        // is updated before each step.
        var line = 160;
        object eventFile; object error;
        bool completed = false;
        try {
            tracebackAdded = false;
            line = 160;
            line = 161;
            // The path is events_directory followed by "/0x" and the event ID as eight uppercase
            // hex digits, so an ID of 26 with directory "events" gives "events/0x0000001A".
            eventFile = ((global::System.Object) Ops.Add(global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_events_directory)), Ops.Mod("/0x%08X", event_id)));
            line = 162;
            // removed marks that the remove call has succeeded, so the catch below can tell a
            // failed delete from a failure in the later debug message.
            bool removed = false;
            try {
                line = 163;
                // Looks up the module-level os binding, or the builtin of that name if it is
                // unset, and calls its remove with the computed path.
                global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::SE_Profile.os, context, "os"), new SymbolId(symbol_remove)), eventFile);
                removed = true;
                line = 167;
                // The DEBUG message gives the cluster ID, a value read from a nested attribute of
                // self, the endpoint ID and the deleted path.
                global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), global::IronPython.Runtime.Operations.Ops.GetAttr(context, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::SE_Profile.Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), ((global::System.Object) Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X - Deleted event file %s", Ops.MakeTuple(new global::System.Object[] {((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id))), ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(55))), new SymbolId(54))), ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_endpoint))), new SymbolId(symbol_endpoint_id))), ((global::System.Object) eventFile)}))));
            }
            catch (global::System.Exception exception) {
                // An exception raised after a successful delete, for example from the debug
                // message, is rethrown unhandled, so only errors from the remove call reach the
                // Exception handler below.
                if (removed) {
                    throw;
                }
                // The frame is added to the traceback before the match, so a rethrown exception
                // that is not handled still carries this function's position.
                global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "_remove_event_file", ref tracebackAdded);
                var extracted = global::IronPython.Runtime.Operations.Ops.ExtractException(exception, context);
                line = 164;
                // CheckException returns the exception object when it matches Exception and null
                // otherwise; anything that does not match is rethrown by the else branch.
                var matched = global::IronPython.Runtime.Operations.Ops.CheckException(extracted, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(((global::System.Object) global::SE_Profile.Exception.CurrentValue), context, "Exception")));
                if (matched != null) {
                    error = matched;
                    line = 165;
                    // The ERROR message carries the same cluster and endpoint fields as the
                    // success message, plus the path and the caught exception.
                    global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), global::IronPython.Runtime.Operations.Ops.GetAttr(context, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::SE_Profile.Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), ((global::System.Object) Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X - Error while deleting event file %s: %s", Ops.MakeTuple(new global::System.Object[] {((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id))), ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(55))), new SymbolId(54))), ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_endpoint))), new SymbolId(symbol_endpoint_id))), ((global::System.Object) eventFile), ((global::System.Object) error)}))));
                    // Clearing the exception and resetting tracebackAdded marks the error as
                    // handled, so a later failure in this call adds a fresh traceback frame rather
                    // than being skipped.
                    global::IronPython.Runtime.Operations.Ops.ClearException(context);
                    tracebackAdded = false;
                } else {
                    throw;
                }
            }
            // completed is set only on a normal finish, so the finally block reports a traceback
            // frame only when an exception escapes.
            completed = true;
        }
        finally {
            if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "_remove_event_file", ref tracebackAdded);
        }
        return null;
    }

    /// <summary>
    /// Sends one event record to each target address and returns the address list it used. The
    /// record's ID is fetched once and passed to every send_command call as extra_data, together
    /// with the event's TX_success_callback and self's duplicate-ignore and error callbacks.
    /// </summary>
    public static object send_event(FunctionEnvironment32Dictionary context, object self, object event_record, object address_list) {
        bool tracebackAdded = default(bool);
        var line = 171;
        object address;
        object result;
        bool completed = false;
        try {
            tracebackAdded = false;
            line = 171;
            // A None address_list means "use self.client_addresses", so a caller can pass the
            // record alone and reach every client.
            if (global::IronPython.Runtime.Operations.Ops.IsRetBool(address_list, null)) {
                line = 172;
                address_list = global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_client_addresses));
            } else {
                line = 173;
                // Any non-list value, including a tuple, is wrapped in a one-element list: a
                // single address A becomes [A], while a tuple (A, B) becomes [(A, B)] and is sent
                // as one address.
                if (Ops.IsTrue(((global::System.Object) Ops.Not(global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::SE_Profile.isinstance.CurrentValue, context, "isinstance"), address_list, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::SE_Profile.list.CurrentValue, context, "list")))))) {
                    line = 174;
                    address_list = global::IronPython.Runtime.Operations.Ops.MakeList(new global::System.Object[] {address_list});
                }
            }
            line = 177;
            // The ID is read once before the loop, so every address receives the same extra_data
            // value.
            object eventId = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, event_record, new SymbolId(symbol_get_id)));
            line = 179;
            // Iteration uses Python iteration rules, so any iterable stored in client_addresses
            // works, and an empty list sends nothing and still returns the empty list.
            System.Collections.IEnumerator addresses = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(address_list);
            while (addresses.MoveNext()) {
                address = addresses.Current;
                line = 180;
                // address, the send_event_command value and the record are passed by position; the
                // remaining five values are bound by keyword in the order of the names array, from
                // callback through extra_data.
                global::IronPython.Runtime.Operations.Ops.Call(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_send_command)), new global::System.Object[] {address, global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_send_event_command)), event_record, global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_ignore_duplicate_command_callback)), global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_send_event_error_callback)), global::IronPython.Runtime.Operations.Ops.GetAttr(context, event_record, new SymbolId(symbol_TX_success_callback)), global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_send_event_response_identifier)), eventId}, new string[] {"callback", "error_callback", "TX_success_callback", "response_identifier", "extra_data"});
            }
            line = 188;
            // The returned value is the normalized list, or client_addresses itself, not a list of
            // sent results; add_event relies on this to report the addresses.
            result = address_list;
            completed = true;
        }
        finally {
            if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "send_event", ref tracebackAdded);
        }
        return result;
    }

    /// <summary>
    /// Adds an event record to this server and returns a Python tuple of a ZCL_Status value and
    /// either None or a list. Checks run in a fixed order: duplicate ID, already ended, overlap
    /// removal, ordered insert, file write, then sending. Only the last three steps change state,
    /// so a rejected event leaves events_record_list and the event files untouched.
    /// </summary>
    public static object SE_EventCluster_server_add_event(FunctionEnvironment32Dictionary context, object self, object event_record) {
        bool tracebackAdded = default(bool);
        int line = default(int);
        bool completed = false;
        object record; object recordId; object currentTime; object overlappingId; object position; object sentAddresses; object addressTuple;
        System.Collections.IEnumerator records;
        object result;
        try {
            tracebackAdded = false;
            // addressTuple starts as the Uninitialized marker so the guard in the final loop can
            // raise UnboundLocalError if it is read before being bound.
            addressTuple = global::IronPython.Runtime.Uninitialized.instance;
            line = 192;
            object eventId = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, event_record, new SymbolId(symbol_get_id)));
            line = 194;
            // Any stored record with an equal ID rejects the new event before anything is changed;
            // the comparison uses Python equality.
            System.Collections.IEnumerator existing = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_events_record_list))));
            while (existing.MoveNext()) {
                record = existing.Current;
                line = 195;
                recordId = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, record, new SymbolId(symbol_get_id)));
                line = 196;
                if (global::IronPython.Runtime.Operations.Ops.EqualRetBool(recordId, eventId)) {
                    line = 197;
                    Dict duplicateDetails = global::IronPython.Runtime.Operations.Ops.MakeDict(2);
                    // The warning is a dict with a description and the event_ID, not a plain
                    // string as in _remove_event_file.
                    duplicateDetails["description"] = Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Duplicate event ID, ignoring event", Ops.MakeTuple(new global::System.Object[] {((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id))), ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(55))), new SymbolId(54))), ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_endpoint))), new SymbolId(symbol_endpoint_id)))}));
                    duplicateDetails["event_ID"] = eventId;
                    global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), global::IronPython.Runtime.Operations.Ops.GetAttr(context, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::SE_Profile.Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)), duplicateDetails);
                    line = 199;
                    // Returns (DUPLICATE_EXISTS, None) at the first matching ID, leaving the
                    // stored list and the event files unchanged.
                    result = Ops.MakeTuple(new object[] {((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(((global::System.Object) global::SE_Profile.ZCL_Status), context, "ZCL_Status")), new SymbolId(symbol_DUPLICATE_EXISTS))), ((global::System.Object) null)});
                    completed = true;
                    return result;
                }
            }
            line = 202;
            currentTime = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::SE_Profile.ZCL_Profile, context, "ZCL_Profile")), new SymbolId(symbol_ZCL_TimeCluster_server))), new SymbolId(symbol_get_time))));
            line = 203;
            // Whether the event has ended is decided by the record's own check_if_ended; the
            // warning quotes its _utc_end_time.
            if (Ops.IsTrue(((global::System.Object) global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, event_record, new SymbolId(symbol_check_if_ended)))))) {
                line = 204;
                Dict endedDetails = global::IronPython.Runtime.Operations.Ops.MakeDict(2);
                endedDetails["description"] = Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Event already ended at %d, ignoring event", Ops.MakeTuple(new global::System.Object[] {((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id))), ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(55))), new SymbolId(54))), ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_endpoint))), new SymbolId(symbol_endpoint_id))), ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, event_record, new SymbolId(symbol__utc_end_time)))}));
                endedDetails["event_ID"] = eventId;
                global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), global::IronPython.Runtime.Operations.Ops.GetAttr(context, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::SE_Profile.Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)), endedDetails);
                line = 206;
                // An already-ended event is rejected with (INVALID_FIELD, None) and is neither
                // stored nor sent.
                result = Ops.MakeTuple(new object[] {((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(((global::System.Object) global::SE_Profile.ZCL_Status), context, "ZCL_Status")), new SymbolId(symbol_INVALID_FIELD))), ((global::System.Object) null)});
                completed = true;
                return result;
            }
            line = 209;
            // Overlapping events are removed only when allow_overlapping_events compares equal to
            // False; any other value, such as None, keeps them.
            if (global::IronPython.Runtime.Operations.Ops.EqualRetBool(((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_allow_overlapping_events))), global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(((global::System.Object) global::SE_Profile.False.CurrentValue), context, "False"))) {
                line = 210;
                // Iterating over a full-slice copy lets the loop remove records from the real list
                // without skipping the element that follows each removal.
                records = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetIndex(((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_events_record_list))), ((global::System.Object) global::IronPython.Runtime.Operations.Ops.MakeSlice(null, null, null)))));
                while (records.MoveNext()) {
                    record = records.Current;
                    line = 212;
                    // Two windows overlap when the stored start is before the new end and the
                    // stored end is after the new start; the second test runs only when the first
                    // holds. Stored 100 to 200 against new 150 to 300 overlaps, while 100 to 200
                    // against 200 to 300 does not, because 200 is not greater than 200.
                    object overlaps = global::IronPython.Runtime.Operations.Ops.LessThan(global::IronPython.Runtime.Operations.Ops.GetAttr(context, record, new SymbolId(symbol__utc_start_time)), global::IronPython.Runtime.Operations.Ops.GetAttr(context, event_record, new SymbolId(symbol__utc_end_time)));
                    if (global::IronPython.Runtime.Operations.Ops.IsTrue(overlaps)) {
                        overlaps = global::IronPython.Runtime.Operations.Ops.GreaterThan(global::IronPython.Runtime.Operations.Ops.GetAttr(context, record, new SymbolId(symbol__utc_end_time)), global::IronPython.Runtime.Operations.Ops.GetAttr(context, event_record, new SymbolId(symbol__utc_start_time)));
                    }
                    if (global::IronPython.Runtime.Operations.Ops.IsTrue(overlaps)) {
                        line = 214;
                        overlappingId = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, record, new SymbolId(symbol_get_id)));
                        line = 215;
                        // The record is dropped from the list before its file is deleted; a failed
                        // delete is only logged inside _remove_event_file, so the record stays
                        // removed.
                        global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_events_record_list)), new SymbolId(symbol_remove)), record);
                        line = 216;
                        global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol__remove_event_file)), overlappingId);
                        line = 217;
                        Dict overlapDetails = global::IronPython.Runtime.Operations.Ops.MakeDict(2);
                        // Each removed overlap is logged at DEBUG with the removed record's ID,
                        // not the new event's.
                        overlapDetails["description"] = Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Deleting event file 0x%08X because of event overlap", Ops.MakeTuple(new global::System.Object[] {((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id))), ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(55))), new SymbolId(54))), ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_endpoint))), new SymbolId(symbol_endpoint_id))), ((global::System.Object) overlappingId)}));
                        overlapDetails["event_ID"] = overlappingId;
                        global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), global::IronPython.Runtime.Operations.Ops.GetAttr(context, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::SE_Profile.Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), overlapDetails);
                    }
                }
            }
            line = 221;
            // position starts at fqr and grows by fqq for each stored record whose start time is
            // not later than the new event's.
            position = global::SE_Profile.fqr;
            line = 222;
            records = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_events_record_list))));
            while (records.MoveNext()) {
                record = records.Current;
                line = 223;
                // The scan stops at the first record that starts strictly later, so events with
                // equal start times go after existing ones. With starts 100, 200, 300 and a new
                // start of 200, the first two records advance position and 300 stops the loop.
                if (global::IronPython.Runtime.Operations.Ops.LessThanRetBool(((global::System.Object) global::IronPython.Runtime.Operations.Ops.GetAttr(context, event_record, new SymbolId(symbol__utc_start_time))), global::IronPython.Runtime.Operations.Ops.GetAttr(context, record, new SymbolId(symbol__utc_start_time)))) {
                    line = 224;
                    break;
                } else {
                    line = 225;
                    position = ((global::System.Object) global::IronPython.Runtime.Operations.Ops.InPlaceAdd(position, global::SE_Profile.fqq));
                }
            }
            line = 226;
            // Inserting at the counted position keeps events_record_list in ascending start-time
            // order, provided it was already in that order.
            global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_events_record_list)), new SymbolId(symbol_insert)), ((global::System.Object) position), ((global::System.Object) event_record));
            line = 228;
            // The file is written only after the record is in the list, and before sending, so a
            // failure in sending leaves both the record and its file in place.
            global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol__write_event_file)), event_record);
            line = 231;
            // send_event is called with the record alone, and its return value is the list of
            // addresses it sent to.
            sentAddresses = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_send_event)), event_record);
            line = 234;
            // Reaching this point always yields SUCCESS; send failures reported later through the
            // callbacks do not change this status.
            object status = global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((global::System.Object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(((global::System.Object) global::SE_Profile.ZCL_Status), context, "ZCL_Status")), new SymbolId(symbol_SUCCESS));
            List addresses = global::IronPython.Runtime.Operations.Ops.MakeList();
            records = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(sentAddresses);
            while (records.MoveNext()) {
                addressTuple = records.Current;
                if (addressTuple == (object) global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("address_tuple");
                // From each entry returned by send_event, only the element at index fqr is
                // collected, so the returned list has one item per address sent to.
                addresses.Append(global::IronPython.Runtime.Operations.Ops.GetIndex(addressTuple, global::SE_Profile.fqr));
            }
            // An empty address list still returns SUCCESS, paired with an empty list.
            result = Ops.MakeTuple(new object[] {status, addresses});
            completed = true;
        }
        finally {
            // The traceback frame is reported under the Python name add_event, not the longer C#
            // method name.
            if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "add_event", ref tracebackAdded);
        }
        return result;
    }
}
