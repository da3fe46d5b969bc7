/*
 * Implements the server side of an event cluster on the SE_Profile class: cancelling an event,
 * refusing cancel-all, and handling event confirmations, current-event requests and
 * scheduled-events requests. Every method is static and receives the IronPython function
 * environment and self. Each one reads self.events_record_list, which cancel_event can also
 * shrink. Cancellation and confirmation find a record by comparing get_id() values, while the two
 * get handlers pick records by time, send them to frame.address through self.send_event, and
 * return ZCL_Status.NOT_FOUND when nothing was sent. curLine is kept current so that, when an
 * exception escapes, the finally block hands that script position to Ops.UpdateTraceBack.
 */
#pragma warning disable 1591

using System;
using System.Collections;

using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class SE_Profile : IronPython.Compiler.CompiledModule {

    #region Generated Member Impl
    /// <summary>
    /// When remove_event is truthy, drops the first record whose id matches the cancel record and
    /// deletes its stored file. Either way it then broadcasts the cancel to every client and
    /// returns a (SUCCESS, list) tuple, even if no matching record existed.
    /// </summary>
    public static object SE_EventCluster_server_cancel_event(FunctionEnvironment32Dictionary local, object self, object cancel_event_record, object remove_event) {
        // curLine is updated before each step and passed to UpdateTraceBack only when the try
        // block exits without setting completed.
        int curLine = 237;
        bool raise1 = false;
        bool completed = false;
        object result;

        try
        {
            object cancel_event_id = Ops.CallWithContext(local, Ops.GetAttr(local, cancel_event_record, new SymbolId(symbol_get_id))); //line 237
            curLine = 238;
            if (Ops.IsTrue(remove_event)) {
                curLine = 239;
                // Iterating a full-slice copy ([:]) rather than the list itself lets the loop
                // remove a record from events_record_list without disturbing the enumeration.
                IEnumerator enumerator2 = Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetAttr(local, self, new SymbolId(symbol_events_record_list)), Ops.MakeSlice(null, null, null)));
                while (enumerator2.MoveNext()) {
                    object record = enumerator2.Current; //line 239
                    curLine = 240;
                    object record_id = Ops.CallWithContext(local, Ops.GetAttr(local, record, new SymbolId(symbol_get_id)));
                    curLine = 241;
                    if (Ops.EqualRetBool(record_id, cancel_event_id)) {
                        curLine = 242;
                        // Removal goes through the list's own remove method with the record
                        // object, and the file is then deleted by record_id. The break stops after
                        // the first match, so duplicate ids leave later records in place.
                        Ops.CallWithContext(local, Ops.GetAttr(local, Ops.GetAttr(local, self, new SymbolId(symbol_events_record_list)), new SymbolId(symbol_remove)), record);
                        curLine = 244;
                        Ops.CallWithContext(local, Ops.GetAttr(local, self, new SymbolId(symbol__remove_event_file)), record_id);
                        curLine = 245;
                        break;
                    }
                }
            }

            // send reponse with broadc ast request to all clients for which this server provides an JALRENOR
            // reponse alwys returns "Success" because the standard does not provide a means  to instead notify the sender of a cancel request of falied event acknowledgments by attached client devices
            curLine = 247;
            // With no client addresses, nothing is sent and the returned list below is empty.
            IEnumerator enumerator3 = Ops.GetEnumeratorForIteration(Ops.GetAttr(local, self, new SymbolId(symbol_client_addresses)));
            while (enumerator3.MoveNext()) {
                object client_address = enumerator3.Current; //line 247
                curLine = 248;
                // Ops.Call binds the three names to the last three arguments, so client_address,
                // the command and the record are positional, and cancel_event_id travels as
                // extra_data.
                Ops.Call(local, Ops.GetAttr(local, self, new SymbolId(symbol_send_command)), new object[]{client_address, Ops.GetAttr(local, self, new SymbolId(symbol_cancel_event_command)), cancel_event_record, Ops.GetAttr(local, self, new SymbolId(symbol_send_cancel_event_error_callback)), Ops.GetAttr(local, self, new SymbolId(symbol_cancel_event_response_identifier)), cancel_event_id}, new string[]{"error_callback", "response_identifier", "extra_data"});
            }

            curLine = 255;
            object[] ret4 = new object[2];
            // The status is SUCCESS whatever the sends produced, because send failures are left to
            // send_cancel_event_error_callback.
            ret4[0] = Ops.GetAttr(local, Ops.CheckInitializedOrBuiltin(ZCL_Status, local, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
            List ret7 = Ops.MakeList();
            IEnumerator enumerator8 = Ops.GetEnumeratorForIteration(Ops.GetAttr(local, self, new SymbolId(symbol_client_addresses)));
            while (enumerator8.MoveNext()) {
                object client_address = enumerator8.Current; //line 255
                // Each entry is client_address indexed by fqr, so client_addresses must hold
                // indexable items. With two clients, the list has two entries in client order.
                ret7.Append(Ops.GetIndex(client_address, fqr));
            }
            ret4[1] = ret7;
            result = Ops.MakeTuple(ret4);
            completed = true;
        }
        finally {
            // On the normal path completed is true and no traceback entry is added.
            if (!completed) Ops.UpdateTraceBack(local, "SE Framework\\src\\SE_Profile.py", curLine, "cancel_event", ref raise1);
        }
        return result;
    }

    /// <summary>
    /// Raises Exception unconditionally, so completed is never set and the finally block always
    /// records the traceback position before the exception leaves.
    /// </summary>
    public static object SE_EventCluster_server_cancel_all_events(FunctionEnvironment32Dictionary local, object self, object cancel_all_events_record) {
        int curLine = 259;
        bool raise1 = false;
        bool completed = false;
        object result;

        try
        {
            curLine = 259;
            Ops.Raise(Ops.CallWithContext(local, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, local, "Exception"), "cancel_all_events not supported on this cluster"), null, null);
            result = null;
            completed = true;
        }
        finally {
            if (!completed) Ops.UpdateTraceBack(local, "SE Framework\\src\\SE_Profile.py", curLine, "cancel_all_events", ref raise1);
        }
        return result;
    }

    /// <summary>
    /// Parses the confirmation frame, lets the matching event record judge the confirmation, and
    /// invokes the default callback unless that record rejected it. Returns SUCCESS whenever no
    /// exception escapes.
    /// </summary>
    public static object event_confirmation_handler(FunctionEnvironment32Dictionary local, object self, object frame, object conversation) {
        object confirmation_record = Uninitialized.instance; //line 263
        object callback = null;
        object e;
        bool raise1 = false;
        bool completed = false;
        int curLine = 263;
        object result;

        try
        {
            try
            {
                curLine = 264;
                // A fresh record is built from self.confirmation_record_type and filled from the
                // frame payload.
                confirmation_record = Ops.CallWithContext(local, Ops.GetAttr(local, self, new SymbolId(symbol_confirmation_record_type)));
                curLine = 265;
                Ops.CallWithContext(local, Ops.GetAttr(local, confirmation_record, new SymbolId(symbol_extract)), Ops.GetAttr(local, frame, new SymbolId(symbol_payload)));
            }
            catch (System.Exception e2) {
                Ops.UpdateTraceBack(local, "SE Framework\\src\\SE_Profile.py", curLine, "event_confirmation_handler", ref raise1);
                object exception3 = Ops.ExtractException(e2, local);
                curLine = 266;
                // Only exceptions that match Exception are converted; anything else is rethrown
                // unchanged by the bare throw.
                object matched3 = Ops.CheckException(exception3, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, local, "Exception"));
                if (matched3 == null) {
                    throw;
                }
                e = matched3;
                curLine = 267;
                // A payload that fails to parse surfaces as a ZCL_Exception carrying
                // MALFORMED_COMMAND, so a caller can answer the sender with that status.
                Ops.Raise(Ops.CallWithContext(local, Ops.GetAttr(local, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, local, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Exception)), Ops.Mod("Exception while extracting %s: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(local, Ops.GetAttr(local, self, new SymbolId(symbol_confirmation_record_type)), new SymbolId(54)), e})), Ops.GetAttr(local, Ops.CheckInitializedOrBuiltin(ZCL_Status, local, "ZCL_Status"), new SymbolId(symbol_MALFORMED_COMMAND))), null, null);
                Ops.ClearException(local);
                raise1 = false;
            }

            curLine = 271;
            // The callback starts as the default and is only cleared below, so if no record id
            // matches, the default callback still runs.
            callback = Ops.GetAttr(local, self, new SymbolId(symbol_default_confirmation_callback));
            curLine = 272;
            // confirmation_record starts as Uninitialized.instance, and this guard turns any read
            // of it while still unset into an UnboundLocalError.
            if (confirmation_record == Uninitialized.instance) Ops.ThrowUnboundLocalError("confirmation_record");
            object confirmation_id = Ops.CallWithContext(local, Ops.GetAttr(local, confirmation_record, new SymbolId(symbol_get_id)));
            curLine = 273;
            IEnumerator enumerator4 = Ops.GetEnumeratorForIteration(Ops.GetAttr(local, self, new SymbolId(symbol_events_record_list)));
            while (enumerator4.MoveNext()) {
                object record = enumerator4.Current; //line 273
                curLine = 274;
                object record_id = Ops.CallWithContext(local, Ops.GetAttr(local, record, new SymbolId(symbol_get_id)));
                curLine = 275;
                if (Ops.EqualRetBool(record_id, confirmation_id)) {
                    curLine = 277;
                    object confirm_event = Ops.GetAttr(local, record, new SymbolId(symbol_confirm_event));
                    object address = Ops.GetAttr(local, frame, new SymbolId(symbol_address));
                    // confirm_event receives the sender address and the parsed record. A falsy
                    // return suppresses the callback, and the break means only the first record
                    // with that id is consulted.
                    if (Ops.IsTrue(Ops.Not(Ops.CallWithContext(local, confirm_event, address, confirmation_record)))) {
                        curLine = 278;
                        callback = null;
                    }
                    curLine = 279;
                    break;
                }
            }

            curLine = 281;
            // A None default_confirmation_callback skips the call entirely.
            if (Ops.IsNotRetBool(callback, null)) {
                curLine = 282;
                try
                {
                    curLine = 283;
                    // The callback is called with the parsed record first and the raw frame
                    // second.
                    Ops.CallWithContext(local, callback, confirmation_record, frame);
                }
                catch (System.Exception e8) {
                    Ops.UpdateTraceBack(local, "SE Framework\\src\\SE_Profile.py", curLine, "event_confirmation_handler", ref raise1);
                    object exception9 = Ops.ExtractException(e8, local);
                    curLine = 284;
                    object matched9 = Ops.CheckException(exception9, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, local, "Exception"));
                    if (matched9 == null) {
                        throw;
                    }
                    e = matched9;
                    curLine = 285;
                    // A failing callback is rewrapped as a plain Exception whose message embeds
                    // the original error text.
                    Ops.Raise(Ops.CallWithContext(local, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, local, "Exception"), Ops.Mod("Error invoking callback: %s", e)), null, null);
                    Ops.ClearException(local);
                    raise1 = false;
                }
            }

            curLine = 288;
            result = Ops.GetAttr(local, Ops.CheckInitializedOrBuiltin(ZCL_Status, local, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
            completed = true;
        }
        finally {
            if (!completed) Ops.UpdateTraceBack(local, "SE Framework\\src\\SE_Profile.py", curLine, "event_confirmation_handler", ref raise1);
        }
        return result;
    }

    /// <summary>
    /// Sends the first event whose time window contains the current time to the requesting address,
    /// or returns NOT_FOUND.
    /// </summary>
    public static object get_current_event_handler(FunctionEnvironment32Dictionary local, object self, object frame, object conversation) {
        //can't actually use conversation number, since the client will likely not
        //be the same device the application is remote on
        int curLine = 0;
        bool raise1 = false;
        bool completed = false;
        bool found = false;
        object result;

        try
        {
            curLine = 295;
            // The time comes from get_time on ZCL_Profile.ZCL_TimeCluster_server, fetched once
            // before the scan so every record is compared with the same value.
            object current_time = Ops.CallWithContext(local, Ops.GetAttr(local, Ops.GetAttr(local, Ops.CheckInitializedOrBuiltin(ZCL_Profile, local, "ZCL_Profile"), new SymbolId(symbol_ZCL_TimeCluster_server)), new SymbolId(symbol_get_time)));
            curLine = 296;
            IEnumerator enumerator1 = Ops.GetEnumeratorForIteration(Ops.GetAttr(local, self, new SymbolId(symbol_events_record_list)));
            while (enumerator1.MoveNext()) {
                object record = enumerator1.Current; //line 296
                curLine = 297;
                // Both bounds are strict. With start 100 and end 200, a current time of 150
                // matches, while 100 or 200 does not.
                if (Ops.IsTrue(Ops.LessThan(Ops.GetAttr(local, record, new SymbolId(symbol__utc_start_time)), current_time)) && Ops.IsTrue(Ops.LessThan(current_time, Ops.GetAttr(local, record, new SymbolId(symbol__utc_end_time))))) {
                    //_utc_current_time in specified range:
                    curLine = 299;
                    // Only the first matching record is sent, because of the break that follows.
                    Ops.CallWithContext(local, Ops.GetAttr(local, self, new SymbolId(symbol_send_event)), record, Ops.GetAttr(local, frame, new SymbolId(symbol_address)));
                    curLine = 300;
                    found = true;
                    break;
                }
            }

            // A hit returns null, Python None, which is no status value at all. NOT_FOUND is
            // returned only when the whole list was scanned without a match.
            if (!found) {
                curLine = 303;
                result = Ops.GetAttr(local, Ops.CheckInitializedOrBuiltin(ZCL_Status, local, "ZCL_Status"), new SymbolId(symbol_NOT_FOUND));
            } else {
                curLine = 305;
                result = null;
            }
            completed = true;
        }
        finally {
            if (!completed) Ops.UpdateTraceBack(local, "SE Framework\\src\\SE_Profile.py", curLine, "get_current_event_handler", ref raise1);
        }
        return result;
    }

    /// <summary>
    /// Parses a get-scheduled-events request and sends every stored event starting at or after the
    /// requested start time, up to an optional count. Returns NOT_FOUND if none was sent.
    /// </summary>
    public static object get_scheduled_events_handler(FunctionEnvironment32Dictionary local, object self, object frame, object conversation) {
        object get_scheduled_events_record = Uninitialized.instance; //line 308
        object e;
        bool raise1 = false;
        bool completed = false;
        int curLine = 308;
        object result;

        try
        {
            try
            {
                curLine = 309;
                get_scheduled_events_record = Ops.CallWithContext(local, Ops.GetAttr(local, self, new SymbolId(symbol_get_scheduled_events_record_type)));
                curLine = 310;
                Ops.CallWithContext(local, Ops.GetAttr(local, get_scheduled_events_record, new SymbolId(symbol_extract)), Ops.GetAttr(local, frame, new SymbolId(symbol_payload)));
            }
            catch (System.Exception e2) {
                Ops.UpdateTraceBack(local, "SE Framework\\src\\SE_Profile.py", curLine, "get_scheduled_events_handler", ref raise1);
                object exception3 = Ops.ExtractException(e2, local);
                curLine = 311;
                object matched3 = Ops.CheckException(exception3, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, local, "Exception"));
                if (matched3 == null) {
                    throw;
                }
                e = matched3;
                curLine = 312;
                // As in the confirmation handler, a payload that fails to parse becomes a
                // ZCL_Exception with MALFORMED_COMMAND. Here the type name in the message is read
                // from get_scheduled_events_record_type found through CheckInitializedOrBuiltin,
                // not from self.
                Ops.Raise(Ops.CallWithContext(local, Ops.GetAttr(local, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, local, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Exception)), Ops.Mod("Exception while extracting %s: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(local, Ops.CheckInitializedOrBuiltin(get_scheduled_events_record_type, local, "get_scheduled_events_record_type"), new SymbolId(54)), e})), Ops.GetAttr(local, Ops.CheckInitializedOrBuiltin(ZCL_Status, local, "ZCL_Status"), new SymbolId(symbol_MALFORMED_COMMAND))), null, null);
                Ops.ClearException(local);
                raise1 = false;
            }

            // respond only if the id of the event the client wants to check
            // for was found
            curLine = 314;
            // eventid_is_valid counts sent events: it starts at fqr and grows by fqq per send. It
            // is compared back against fqr below to decide NOT_FOUND.
            object eventid_is_valid = fqr;
            curLine = 315;
            IEnumerator enumerator4 = Ops.GetEnumeratorForIteration(Ops.GetAttr(local, self, new SymbolId(symbol_events_record_list)));
            while (enumerator4.MoveNext()) {
                object record = enumerator4.Current; //line 315
                curLine = 316;
                object utc_start_time = Ops.GetAttr(local, record, new SymbolId(symbol__utc_start_time));
                if (get_scheduled_events_record == Uninitialized.instance) Ops.ThrowUnboundLocalError("get_scheduled_events_record");
                // The comparison is >=, so an event whose start equals the requested start_time is
                // included. Records are taken in list order, not sorted by time.
                if (Ops.GreaterThanOrEqualRetBool(utc_start_time, Ops.GetAttr(local, get_scheduled_events_record, new SymbolId(symbol_start_time)))) {
                    curLine = 317;
                    Ops.CallWithContext(local, Ops.GetAttr(local, self, new SymbolId(symbol_send_event)), record, Ops.GetAttr(local, frame, new SymbolId(symbol_address)));
                    curLine = 318;
                    eventid_is_valid = Ops.InPlaceAdd(eventid_is_valid, fqq);
                    curLine = 319;
                    // A falsy number_of_events means no limit. With number_of_events 2 and three
                    // qualifying records, the loop breaks after the second send, and the third is
                    // never sent.
                    if (Ops.IsTrue(Ops.GetAttr(local, get_scheduled_events_record, new SymbolId(symbol_number_of_events))) && Ops.IsTrue(Ops.GreaterThanOrEqual(eventid_is_valid, Ops.GetAttr(local, get_scheduled_events_record, new SymbolId(symbol_number_of_events))))) {
                        //number_of_events valid and reached:
                        curLine = 321;
                        break;
                    }
                }
            }

            curLine = 323;
            // The count still equal to fqr means no record qualified, so the client gets NOT_FOUND
            // instead of a None result.
            if (Ops.EqualRetBool(eventid_is_valid, fqr)) {
                curLine = 324;
                result = Ops.GetAttr(local, Ops.CheckInitializedOrBuiltin(ZCL_Status, local, "ZCL_Status"), new SymbolId(symbol_NOT_FOUND));
            } else {
                curLine = 326;
                result = null;
            }
            completed = true;
        }
        finally {
            if (!completed) Ops.UpdateTraceBack(local, "SE Framework\\src\\SE_Profile.py", curLine, "get_scheduled_events_handler", ref raise1);
        }
        return result;
    }
    #endregion

}

#pragma warning restore 1591
