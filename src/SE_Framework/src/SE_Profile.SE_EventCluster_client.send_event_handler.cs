/*
 * Implements the client side of an SE event cluster as two static functions on the SE_Profile
 * module class: an initializer and a handler for incoming send-event frames. Initialization runs
 * ZCL_Cluster's own __init__, then sets up the shared per-instance state (server_addresses, an
 * empty events_record_list, no active_event, a clock snapshot) and registers the active-event
 * check-rate configuration entry. The handler parses the frame payload into a record of
 * self.event_record_type and drops it if it has already ended or repeats a stored ID. Otherwise it
 * can prune overlapping stored events and inserts the new one in start-time order. It then
 * notifies the optional default callback, refreshes the active event and returns a ZCL status. The
 * initializer must have run first, because the handler reads and changes events_record_list.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;
using System;

public partial class SE_Profile : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Each Python statement first stores its source position in line, so that on failure the
    /// finally block can report where the exception left __init__. extra_params is forwarded as the
    /// keyword dictionary to the base ZCL_Cluster initializer, together with self and endpoint.
    /// </summary>
    public static object SE_EventCluster_client_init(FunctionEnvironmentNDictionary context, object self, object endpoint, object extra_params) {
        var completed = false;
        var traceBackUpdated = false;
        var line = 0;
        try {
            line = 410;
            Ops.CallWithArgsTupleAndKeywordDictAndContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(SE_Profile.symbol_ZCL_Cluster)), SymbolTable.StringToId("__init__")), new object[]{self, endpoint}, new string[0], null, extra_params);
            line = 411;
            var serverAddresses = Ops.MakeList(new object[0]);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(serverAddresses, self, new SymbolId(SE_Profile.symbol_server_addresses), context);
            line = 413;
            var eventsRecordList = Ops.MakeList(new object[0]);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(eventsRecordList, self, new SymbolId(SE_Profile.symbol_events_record_list), context);
            line = 415;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            // Storing null gives active_event the Python value None; no event is active until
            // update_active_event picks one.
            Ops.SetAttrStackHelper(null, self, new SymbolId(SE_Profile.symbol_active_event), context);
            line = 417;
            // time.clock is snapshotted as the last active-event check time, which the check-rate
            // setting registered below is presumably compared against.
            var checkTime = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.time, context, "time"), new SymbolId(SE_Profile.symbol_clock)));
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(checkTime, self, new SymbolId(SE_Profile.symbol_last_active_event_check_time), context);
            line = 422;
            // Registers the registry key, its default and its docstring, all read as class
            // attributes of SE_EventCluster_client, with Configuration_Registry.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.Configuration_Registry, context, "Configuration_Registry"), new SymbolId(SE_Profile.symbol_add_registry_entry)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.SE_EventCluster_client, context, "SE_EventCluster_client"), new SymbolId(SE_Profile.symbol_SE_CLIENT_ACTIVE_EVENT_CHECK_RATE_REGKEY)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.SE_EventCluster_client, context, "SE_EventCluster_client"), new SymbolId(SE_Profile.symbol_SE_CLIENT_ACTIVE_EVENT_CHECK_RATE_DEFAULT)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.SE_EventCluster_client, context, "SE_EventCluster_client"), new SymbolId(SE_Profile.symbol_SE_CLIENT_ACTIVE_EVENT_CHECK_RATE_DOCSTRING)));
            completed = true;
            return null;
        }
        finally {
            // The completed flag is set only just before return, so a traceback entry is added
            // only when an exception is escaping.
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "__init__", ref traceBackUpdated);
        }
    }

    /// <summary>
    /// Array-based entry point: unpacks positional arguments, so args must hold at least self,
    /// endpoint and extra_params in that order.
    /// </summary>
    public static object SE_EventCluster_client_init(FunctionEnvironmentNDictionary context, object[] args) => SE_EventCluster_client_init(context, args[0], args[1], args[2]);

    /// <summary>
    /// Returns a ZCL_Status value: SUCCESS for both stored and already-ended events,
    /// DUPLICATE_EXISTS when the event ID is already in events_record_list. Any other failure while
    /// parsing or in the callback comes out as an exception rather than a status.
    /// </summary>
    public static object send_event_handler(FunctionEnvironmentNDictionary context, object self, object frame, object conversation) {
        var traceBackUpdated = false;
        var completed = false;
        var line = 0;
        try {
            object eventRecord = Uninitialized.instance;
            line = 426;
            try {
                line = 427;
                // event_record_type is called with no arguments to create an empty record, which
                // extract then fills from the frame's payload.
                eventRecord = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_event_record_type)));
                line = 428;
                Ops.CallWithContext(context, Ops.GetAttr(context, eventRecord, new SymbolId(SE_Profile.symbol_extract)), Ops.GetAttr(context, frame, new SymbolId(SE_Profile.symbol_payload)));
            } catch (System.Exception exception) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "send_event_handler", ref traceBackUpdated);
                var pythonException = Ops.ExtractException(exception, context);
                line = 429;
                // Only exceptions matching Python's Exception are translated; anything that does
                // not match is rethrown unchanged by the next line.
                var error = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(SE_Profile.Exception.CurrentValue, context, "Exception"));
                if (error == null) throw;
                line = 430;
                // A parse failure becomes a ZCL_Exception carrying the MALFORMED_COMMAND status
                // and a message naming the record type and the original error.
                Ops.Raise(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(SE_Profile.symbol_ZCL_Exception)), Ops.Mod("Exception while extracting %s: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_event_record_type)), SymbolTable.StringToId("__name__")), error})), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.ZCL_Status, context, "ZCL_Status"), new SymbolId(SE_Profile.symbol_MALFORMED_COMMAND))), null, null);
                Ops.ClearException(context);
                traceBackUpdated = false;
            }
            line = 434;
            var currentTime = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.ZCL_Profile, context, "ZCL_Profile"), new SymbolId(SE_Profile.symbol_ZCL_TimeCluster_server)), new SymbolId(SE_Profile.symbol_get_time)));
            line = 435;
            if (eventRecord == Uninitialized.instance) Ops.ThrowUnboundLocalError("event_record");
            var eventId = Ops.CallWithContext(context, Ops.GetAttr(context, eventRecord, new SymbolId(SE_Profile.symbol_get_id)));
            line = 436;
            var status = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.ZCL_Status, context, "ZCL_Status"), new SymbolId(SE_Profile.symbol_SUCCESS));
            line = 437;
            // An event whose end time has already passed is only logged at DEBUG and never stored,
            // but status stays SUCCESS. The callback and update_active_event below still run for
            // it.
            if (Ops.IsTrue(Ops.CallWithContext(context, Ops.GetAttr(context, eventRecord, new SymbolId(SE_Profile.symbol_check_if_ended))))) {
                line = 438;
                var sendErrorMessage = Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_send_error_message));
                var severity = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.Error_Severity, context, "Error_Severity"), new SymbolId(SE_Profile.symbol_DEBUG));
                var details = Ops.MakeDict(2);
                // The end time is passed through int so it prints as a whole number under %d.
                details["description"] = Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Event already ended at %d, ignoring event", Ops.MakeTuple(new object[]{Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_cluster_id)), Ops.GetAttr(context, Ops.GetAttr(context, self, SymbolTable.StringToId("__class__")), SymbolTable.StringToId("__name__")), Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_endpoint)), new SymbolId(SE_Profile.symbol_endpoint_id)), Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(SE_Profile.@int.CurrentValue, context, "int"), Ops.GetAttr(context, eventRecord, new SymbolId(SE_Profile.symbol__utc_end_time)))}));
                details["event_ID"] = eventId;
                Ops.CallWithContext(context, sendErrorMessage, severity, details);
            } else {
                line = 442;
                var duplicate = false;
                // Duplicates are matched by get_id alone, not by times; the scan stops at the
                // first match.
                var records = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_events_record_list)));
                while (records.MoveNext()) {
                    var record = records.Current;
                    line = 443;
                    var recordId = Ops.CallWithContext(context, Ops.GetAttr(context, record, new SymbolId(SE_Profile.symbol_get_id)));
                    line = 444;
                    if (Ops.EqualRetBool(recordId, eventId)) {
                        line = 445;
                        var sendErrorMessage = Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_send_error_message));
                        var severity = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.Error_Severity, context, "Error_Severity"), new SymbolId(SE_Profile.symbol_DEBUG));
                        var details = Ops.MakeDict(2);
                        details["description"] = Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Duplicate event ID, ignoring event", Ops.MakeTuple(new object[]{Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_cluster_id)), Ops.GetAttr(context, Ops.GetAttr(context, self, SymbolTable.StringToId("__class__")), SymbolTable.StringToId("__name__")), Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_endpoint)), new SymbolId(SE_Profile.symbol_endpoint_id))}));
                        details["event_ID"] = eventId;
                        Ops.CallWithContext(context, sendErrorMessage, severity, details);
                        line = 447;
                        // A duplicate is neither stored nor used for overlap pruning, yet the
                        // callback still receives the new record together with this status.
                        status = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.ZCL_Status, context, "ZCL_Status"), new SymbolId(SE_Profile.symbol_DUPLICATE_EXISTS));
                        line = 448;
                        duplicate = true;
                        break;
                    }
                }
                if (!duplicate) {
                    line = 451;
                    // Pruning happens only when allow_overlapping_events compares equal to False;
                    // a value such as None does not trigger it.
                    if (Ops.EqualRetBool(Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_allow_overlapping_events)), Ops.CheckInitializedOrBuiltin(SE_Profile.False.CurrentValue, context, "False"))) {
                        line = 452;
                        // Iterating over a full-slice copy lets the loop remove items from the
                        // live list without skipping elements.
                        var snapshot = Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_events_record_list)), Ops.MakeSlice(null, null, null)));
                        while (snapshot.MoveNext()) {
                            var record = snapshot.Current;
                            line = 454;
                            // Two intervals overlap when the stored start is before the new end
                            // and the stored end is after the new start; the second test runs only
                            // if the first holds. Both comparisons are strict, so a stored 100–200
                            // event and a new 200–300 event both survive (200 > 200 is false).
                            var overlaps = Ops.LessThan(Ops.GetAttr(context, record, new SymbolId(SE_Profile.symbol__utc_start_time)), Ops.GetAttr(context, eventRecord, new SymbolId(SE_Profile.symbol__utc_end_time)));
                            if (Ops.IsTrue(overlaps)) overlaps = Ops.GreaterThan(Ops.GetAttr(context, record, new SymbolId(SE_Profile.symbol__utc_end_time)), Ops.GetAttr(context, eventRecord, new SymbolId(SE_Profile.symbol__utc_start_time)));
                            if (Ops.IsTrue(overlaps)) {
                                line = 456;
                                // The ID is read before removal so the DEBUG message can name the
                                // removed event, while the description names the new event that
                                // displaced it.
                                var removedId = Ops.CallWithContext(context, Ops.GetAttr(context, record, new SymbolId(SE_Profile.symbol_get_id)));
                                line = 457;
                                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_events_record_list)), new SymbolId(SE_Profile.symbol_remove)), record);
                                line = 458;
                                var sendErrorMessage = Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_send_error_message));
                                var severity = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.Error_Severity, context, "Error_Severity"), new SymbolId(SE_Profile.symbol_DEBUG));
                                var details = Ops.MakeDict(2);
                                details["description"] = Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Removing event because of overlap with event %d", Ops.MakeTuple(new object[]{Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_cluster_id)), Ops.GetAttr(context, Ops.GetAttr(context, self, SymbolTable.StringToId("__class__")), SymbolTable.StringToId("__name__")), Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_endpoint)), new SymbolId(SE_Profile.symbol_endpoint_id)), eventId}));
                                details["event_ID"] = removedId;
                                Ops.CallWithContext(context, sendErrorMessage, severity, details);
                            }
                        }
                    }
                    line = 463;
                    // Finds the insertion position: index starts at fqr and grows by fqq for each
                    // stored record whose start is not later than the new event's start. With
                    // stored starts 10, 20, 30 and a new start of 20, the scan moves past 10 and
                    // 20 and stops at 30, so the new record goes after the existing 20.
                    var index = SE_Profile.fqr;
                    line = 464;
                    var ordered = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_events_record_list)));
                    while (ordered.MoveNext()) {
                        var record = ordered.Current;
                        line = 465;
                        // Strict less-than places a new event after any stored events with an
                        // equal start time, keeping the list sorted by _utc_start_time.
                        if (Ops.LessThanRetBool(Ops.GetAttr(context, eventRecord, new SymbolId(SE_Profile.symbol__utc_start_time)), Ops.GetAttr(context, record, new SymbolId(SE_Profile.symbol__utc_start_time)))) {
                            line = 466;
                            break;
                        }
                        line = 467;
                        index = Ops.InPlaceAdd(index, SE_Profile.fqq);
                    }
                    line = 468;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_events_record_list)), new SymbolId(SE_Profile.symbol_insert)), index, eventRecord);
                }
            }
            line = 471;
            // The callback is optional; it is skipped only when the attribute is None.
            if (Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_default_send_event_callback)), null)) {
                line = 472;
                try {
                    line = 473;
                    // The callback receives the computed status, the parsed record and the raw
                    // frame, in that order, so it also sees ignored and duplicate events.
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_default_send_event_callback)), status, eventRecord, frame);
                } catch (System.Exception exception) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "send_event_handler", ref traceBackUpdated);
                    var pythonException = Ops.ExtractException(exception, context);
                    line = 474;
                    var error = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(SE_Profile.Exception.CurrentValue, context, "Exception"));
                    if (error == null) throw;
                    line = 475;
                    // A callback failure is re-raised as a plain Exception whose message embeds
                    // the original error, so callers cannot tell it apart by type from other
                    // failures.
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(SE_Profile.Exception.CurrentValue, context, "Exception"), Ops.Mod("Error invoking callback: %s", error)), null, null);
                    Ops.ClearException(context);
                    traceBackUpdated = false;
                }
            }
            line = 478;
            // update_active_event runs after every handled frame, including ignored ones, so that
            // active_event reflects any removals or insertions made above.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(SE_Profile.symbol_update_active_event)));
            line = 480;
            completed = true;
            return status;
        }
        finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "send_event_handler", ref traceBackUpdated);
        }
    }
}
