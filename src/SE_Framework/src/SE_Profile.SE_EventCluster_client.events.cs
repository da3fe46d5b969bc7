/*
 * Handles event bookkeeping for a cluster object. It cancels a stored event by id, asks servers
 * for the current or scheduled events, removes a record and works out which event is active. Each
 * function takes the instance as self and reaches all state through attribute lookups with the
 * IronPython Ops helpers: the events record list, the active event, server addresses and optional
 * callbacks. cancel_event_handler calls remove_event, and remove_event calls update_active_event
 * when the removed record was the active one. Every function keeps its current source position in
 * a local, so an exception that escapes gets a traceback entry naming that function in the finally
 * block.
 */
using System;
using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class SE_Profile : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Parses the frame payload into a new cancel record and removes the first stored record with
    /// the same id. It returns SUCCESS, or NOT_FOUND when no id matches. A payload that cannot be
    /// extracted becomes a ZCL_Exception carrying MALFORMED_COMMAND.
    /// </summary>
    public static object cancel_event_handler(FunctionEnvironmentNDictionary environment, object self, object frame, object conversation) {
        ICallerContext context = environment;
        // traceBackUpdated stops the same frame from being added to the traceback twice. returned
        // lets the finally block tell a normal return from an exception unwinding through it.
        bool traceBackUpdated = false;
        int line = 0;
        bool returned = false;
        try {
            // The Uninitialized sentinel stands for a Python local that has not been bound yet.
            // Later uses check it and raise UnboundLocalError rather than passing the sentinel on.
            object cancelEventRecord = Uninitialized.instance;
            line = 483;
            try {
                line = 484;
                // The record type attribute is called with no arguments to build an empty record.
                // extract then fills that record from the frame's payload.
                cancelEventRecord = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_cancel_event_record_type)));
                line = 485;
                Ops.CallWithContext(context, Ops.GetAttr(context, cancelEventRecord, new SymbolId(symbol_extract)), Ops.GetAttr(context, frame, new SymbolId(symbol_payload)));
            } catch (System.Exception exception) {
                Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "cancel_event_handler", ref traceBackUpdated);
                object pythonException = Ops.ExtractException(exception, context);
                line = 486;
                // CheckException yields null when the caught value does not match Exception. In
                // that case the original exception is rethrown unchanged rather than wrapped.
                object error = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (error == null) throw;
                line = 487;
                // The wrapped error's message combines an attribute of the record type with the
                // caught error's text. MALFORMED_COMMAND is passed alongside it as the status.
                Ops.Raise(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Exception)), Ops.Mod("Exception while extracting %s: %s", Ops.MakeTuple(new object[] { Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_cancel_event_record_type)), new SymbolId(54)), error })), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_MALFORMED_COMMAND))), null, null);
                Ops.ClearException(context);
                traceBackUpdated = false;
            }
            line = 489;
            if (cancelEventRecord == Uninitialized.instance) Ops.ThrowUnboundLocalError("cancel_event_record");
            object eventId = Ops.CallWithContext(context, Ops.GetAttr(context, cancelEventRecord, new SymbolId(symbol_get_id)));
            line = 490;
            object status = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
            line = 491;
            // Iterating a full-slice copy of events_record_list means remove_event can change the
            // real list without disturbing this loop.
            IEnumerator records = Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_events_record_list)), Ops.MakeSlice(null, null, null)));
            bool found = false;
            while (records.MoveNext()) {
                object eventRecord = records.Current;
                line = 492;
                object recordId = Ops.CallWithContext(context, Ops.GetAttr(context, eventRecord, new SymbolId(symbol_get_id)));
                line = 493;
                // Ids are compared with Python equality. The loop breaks at the first match, so
                // later records that share the id stay in the list.
                if (Ops.EqualRetBool(recordId, eventId)) {
                    line = 494;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_remove_event)), eventRecord);
                    line = 495;
                    found = true;
                    break;
                }
            }
            // The found flag plays the role of Python's for/else: the status changes to NOT_FOUND
            // only when the loop ends without a break.
            if (!found) {
                line = 497;
                status = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_NOT_FOUND));
            }
            line = 500;
            // The callback runs only when default_cancel_event_callback is not None. It receives
            // the status, the parsed cancel record and the original frame.
            if (Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_default_cancel_event_callback)), null)) {
                line = 501;
                try {
                    line = 502;
                    object callback = Ops.GetAttr(context, self, new SymbolId(symbol_default_cancel_event_callback));
                    if (cancelEventRecord == Uninitialized.instance) Ops.ThrowUnboundLocalError("cancel_event_record");
                    Ops.CallWithContext(context, callback, status, cancelEventRecord, frame);
                } catch (System.Exception exception) {
                    Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "cancel_event_handler", ref traceBackUpdated);
                    object pythonException = Ops.ExtractException(exception, context);
                    line = 503;
                    object error = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (error == null) throw;
                    line = 504;
                    // A failure inside the callback is raised again as a plain Exception with the
                    // prefix "Error invoking callback:". In that case the caller gets no status
                    // back.
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Error invoking callback: %s", error)), null, null);
                    Ops.ClearException(context);
                    traceBackUpdated = false;
                }
            }
            line = 506;
            object result = status;
            returned = true;
            return result;
        } finally {
            if (!returned) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "cancel_event_handler", ref traceBackUpdated);
        }
    }

    /// <summary>
    /// Sends the get-current-event command to one address, or to every server address when none is
    /// given. It returns at once as a (SUCCESS, list) tuple. The list holds each target address
    /// indexed by fqr, so the replies are handled by the callbacks rather than returned here.
    /// </summary>
    public static object get_current_event(FunctionEnvironmentNDictionary environment, object self, object address) {
        ICallerContext context = environment;
        bool traceBackUpdated = false;
        int line = 0;
        bool returned = false;
        try {
            object addresses;
            line = 511;
            // A non-None address is wrapped in a one-item list so that both loops below handle one
            // target and many targets the same way. For example, two server addresses give two
            // sends and a two-entry result list.
            if (Ops.IsNotRetBool(address, null)) {
                line = 512;
                addresses = Ops.MakeList(new object[] { address });
            } else {
                line = 514;
                addresses = Ops.GetAttr(context, self, new SymbolId(symbol_server_addresses));
            }
            line = 516;
            IEnumerator enumerator = Ops.GetEnumeratorForIteration(addresses);
            while (enumerator.MoveNext()) {
                address = enumerator.Current;
                line = 517;
                // The last three array values are passed as the keywords callback, error_callback
                // and response_identifier, matched from the end of the array. address, the command
                // and its payload go in positionally.
                Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_command)), new object[] { address, Ops.GetAttr(context, self, new SymbolId(symbol_get_current_event_command)), Ops.GetAttr(context, self, new SymbolId(symbol_get_current_event_command_payload)), Ops.GetAttr(context, self, new SymbolId(symbol_ignore_not_found_command_callback)), Ops.GetAttr(context, self, new SymbolId(symbol_get_current_event_error_callback)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_DEFAULT_RESPONSE)) }, new string[] { "callback", "error_callback", "response_identifier" });
            }
            line = 523;
            object[] items = new object[2];
            items[0] = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
            IronPython.Runtime.List addressList = Ops.MakeList();
            // addresses is enumerated a second time. This works because it is either a fresh list
            // or the server_addresses attribute, not a one-shot iterator.
            enumerator = Ops.GetEnumeratorForIteration(addresses);
            while (enumerator.MoveNext()) {
                address = enumerator.Current;
                addressList.Append(Ops.GetIndex(address, fqr));
            }
            items[1] = addressList;
            object result = Ops.MakeTuple(items);
            returned = true;
            return result;
        } finally {
            if (!returned) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "get_current_event", ref traceBackUpdated);
        }
    }

    /// <summary>
    /// Works like get_current_event, but the payload is a scheduled-events record. When the caller
    /// passes none, a default record is built.
    /// </summary>
    public static object get_scheduled_events(FunctionEnvironmentNDictionary environment, object self, object address, object record) {
        ICallerContext context = environment;
        bool traceBackUpdated = false;
        int line = 0;
        bool returned = false;
        try {
            object addresses;
            line = 526;
            // A fresh record is built from the record type only when record is None. A record the
            // caller supplies is sent unchanged to every address.
            if (Ops.IsRetBool(record, null)) {
                line = 527;
                record = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_scheduled_events_record_type)));
            }
            line = 529;
            if (Ops.IsNotRetBool(address, null)) {
                line = 530;
                addresses = Ops.MakeList(new object[] { address });
            } else {
                line = 532;
                addresses = Ops.GetAttr(context, self, new SymbolId(symbol_server_addresses));
            }
            line = 534;
            IEnumerator enumerator = Ops.GetEnumeratorForIteration(addresses);
            while (enumerator.MoveNext()) {
                address = enumerator.Current;
                line = 535;
                // The same record object is sent to each address in turn.
                Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_command)), new object[] { address, Ops.GetAttr(context, self, new SymbolId(symbol_get_scheduled_events_command)), record, Ops.GetAttr(context, self, new SymbolId(symbol_ignore_not_found_command_callback)), Ops.GetAttr(context, self, new SymbolId(symbol_get_scheduled_events_error_callback)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_DEFAULT_RESPONSE)) }, new string[] { "callback", "error_callback", "response_identifier" });
            }
            line = 541;
            object[] items = new object[2];
            items[0] = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
            IronPython.Runtime.List addressList = Ops.MakeList();
            enumerator = Ops.GetEnumeratorForIteration(addresses);
            while (enumerator.MoveNext()) {
                address = enumerator.Current;
                // The result list mirrors addresses one to one, in the same order as the sends.
                addressList.Append(Ops.GetIndex(address, fqr));
            }
            items[1] = addressList;
            object result = Ops.MakeTuple(items);
            returned = true;
            return result;
        } finally {
            if (!returned) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "get_scheduled_events", ref traceBackUpdated);
        }
    }

    /// <summary>
    /// Removes one record from events_record_list. Python's list.remove deletes the first equal
    /// element and raises ValueError when there is none, so the record must be present. It then
    /// recomputes the active event when the removed record was the active one.
    /// </summary>
    public static object remove_event(FunctionEnvironmentNDictionary environment, object self, object event_record) {
        ICallerContext context = environment;
        bool traceBackUpdated = false;
        int line = 0;
        bool returned = false;
        try {
            line = 544;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_events_record_list)), new SymbolId(symbol_remove)), event_record);
            line = 545;
            // This check runs after the removal. update_active_event therefore searches a list
            // that no longer contains the old active record and cannot pick it again.
            if (Ops.EqualRetBool(event_record, Ops.GetAttr(context, self, new SymbolId(symbol_active_event)))) {
                line = 546;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_update_active_event)));
            }
            object result = null;
            returned = true;
            return result;
        } finally {
            if (!returned) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "remove_event", ref traceBackUpdated);
        }
    }

    /// <summary>
    /// Chooses and stores the active event and reports any change. When new_active_event is None,
    /// the first record whose time window contains the time cluster's current time is chosen. When
    /// the stored value changes, the method sends a DEBUG message for a newly started event and
    /// calls the update callback.
    /// </summary>
    public static object update_active_event(FunctionEnvironmentNDictionary environment, object self, object new_active_event) {
        ICallerContext context = environment;
        bool traceBackUpdated = false;
        int line = 0;
        bool returned = false;
        try {
            line = 549;
            if (Ops.IsRetBool(new_active_event, null)) {
                line = 550;
                // The current time is read once, so every record is compared against the same
                // instant.
                object now = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Profile, context, "ZCL_Profile"), new SymbolId(symbol_ZCL_TimeCluster_server)), new SymbolId(symbol_get_time)));
                line = 551;
                IEnumerator records = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol_events_record_list)));
                while (records.MoveNext()) {
                    object event_record = records.Current;
                    line = 552;
                    // The window is half-open: start <= now < end. For a record with start 100 and
                    // end 200, now = 100 counts as active and now = 200 does not.
                    object isActive = Ops.LessThanOrEqual(Ops.GetAttr(context, event_record, new SymbolId(symbol__utc_start_time)), now);
                    // The end time is compared only when the start test passed, which matches
                    // Python's chained comparison.
                    if (Ops.IsTrue(isActive))
                        isActive = Ops.LessThan(now, Ops.GetAttr(context, event_record, new SymbolId(symbol__utc_end_time)));
                    if (Ops.IsTrue(isActive)) {
                        line = 553;
                        new_active_event = event_record;
                        line = 554;
                        break;
                    }
                }
            }
            line = 555;
            // Nothing happens when the value is unchanged. If no record matches while one was
            // active before, active_event becomes None: the callback still runs, but no start
            // message is sent.
            if (Ops.NotEqualRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_active_event)), new_active_event)) {
                line = 556;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(new_active_event, self, new SymbolId(symbol_active_event), context);
                line = 557;
                if (Ops.IsNotRetBool(new_active_event, null)) {
                    line = 558;
                    object eventId = Ops.CallWithContext(context, Ops.GetAttr(context, new_active_event, new SymbolId(symbol_get_id)));
                    line = 559;
                    object sendErrorMessage = Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message));
                    object severity = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG));
                    Dict details = Ops.MakeDict(2);
                    // The cluster id is shown as four hex digits and the endpoint id as two. For
                    // example, cluster_id 1793 and endpoint_id 1 give "Cluster 0x0701" and
                    // "endpoint 0x01".
                    details["description"] = Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Event has started.", Ops.MakeTuple(new object[] { Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id)), Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(55)), new SymbolId(54)), Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)) }));
                    details["event_ID"] = eventId;
                    Ops.CallWithContext(context, sendErrorMessage, severity, details);
                }
                line = 561;
                if (Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_default_event_update_callback)), null)) {
                    line = 562;
                    try {
                        line = 563;
                        // The callback receives the value just stored in active_event, which can
                        // be None.
                        Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_default_event_update_callback)), Ops.GetAttr(context, self, new SymbolId(symbol_active_event)));
                    } catch (System.Exception exception) {
                        Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "update_active_event", ref traceBackUpdated);
                        object pythonException = Ops.ExtractException(exception, context);
                        line = 564;
                        object error = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                        if (error == null) throw;
                        line = 565;
                        // A callback failure is raised again as a plain Exception. The new
                        // active_event has already been stored and is not rolled back.
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Error invoking callback: %s", error)), null, null);
                        Ops.ClearException(context);
                        traceBackUpdated = false;
                    }
                }
            }
            // Returns None, so callers act on the changed attributes of self, not on a return
            // value.
            object result = null;
            returned = true;
            return result;
        } finally {
            if (!returned) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "update_active_event", ref traceBackUpdated);
        }
    }
}
