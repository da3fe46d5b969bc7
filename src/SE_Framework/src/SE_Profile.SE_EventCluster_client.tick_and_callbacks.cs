    /*
     * Runs the periodic work of an event-cluster client, handles replies and errors from its
     * server conversations, and initialises an event record. Each function is a static call that
     * takes an environment `a` and the receiver `self`, and every attribute, call and operator
     * goes through the dynamic Ops helpers. tick_sec first runs the base cluster tick. It then
     * walks a copy of the event record list, dropping ended records and promoting started ones to
     * the active event. Finally, at a rate read from the registry, it asks the server for the
     * current event while none is active. The callbacks build a description from the cluster id, a
     * nested attribute of self, the endpoint id and, for errors, part of the conversation address,
     * and hand it to self.send_error_message.
     */
    using System;
    using System.Collections.Generic;

    using IronPython.Compiler;
    using IronPython.Runtime;
    using IronPython.Runtime.Calls;
    using IronPython.Runtime.Operations;

    public partial class SE_Profile : CompiledModule {
    #region Generated Module Code
        // line 616
        /// <summary>
        /// Function tick_sec
        /// </summary>
        public static object event_client_tick_sec(FunctionEnvironmentNDictionary a, object self) {
            // @return becomes true only at the normal end of the body, so the finally block can
            // tell a normal exit from an exception.
            bool @return = false;
            object result;
            bool __debug = default(bool);
            object least, engine_time, event_record, event_id, rate;
            System.Collections.IEnumerator t;
            // __line is reassigned before each statement so that a traceback entry written in
            // finally names the statement that raised.
            int __line = 616;
            try {
                __debug = false;
                //Line 617: c.ZCL_Cluster.ZCL_Cluster.tick_sec(self)
                __line = 617;
                // The base ZCL_Cluster.tick_sec is called through the class with self passed
                // explicitly, and it finishes before any event record is looked at.
                Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, a, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_tick_sec)), self);
                // line 619
                // For active event capabilities, get the actual time
                //Line 619: engine_time = c.ZCL_Profile.ZCL_TimeCluster_server.get_time()
                __line = 619;
                // engine_time is read once per tick, so every record in this pass has its start
                // time compared against the same instant.
                engine_time = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(ZCL_Profile, a, "ZCL_Profile"), new SymbolId(symbol_ZCL_TimeCluster_server)), new SymbolId(symbol_get_time)));
                // line 620
                //Line 620: least = 0
                __line = 620;
                least = fqr;
                // line 621
                // Iterate over a copy in order to remove ended events
                //Line 621: t = self.events_record_list[:]
                __line = 621;
                // The full slice copies events_record_list. Because of that, remove_event inside
                // the loop changes the real list without disturbing this iteration. Iterating the
                // live list while removing from it would skip the element after each removed one.
                t = Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetAttr(a, self, new SymbolId(symbol_events_record_list)), Ops.MakeSlice(null, null, null)));
                while (t.MoveNext()) {
                    event_record = t.Current;
                    // line 622
                    //Line 622: event_id = event_record.get_id()
                    __line = 622;
                    // The id is fetched before the ended check so that it is available for the
                    // event_ID entry of the debug message.
                    event_id = Ops.CallWithContext(a, Ops.GetAttr(a, event_record, new SymbolId(symbol_get_id)));
                    // line 623
                    //Line 623: if event_record.check_if_ended():
                    __line = 623;
                    // Ended records are reported and removed. Only records that have not ended
                    // reach the start-time test in the else branch.
                    if (Ops.IsTrue(Ops.CallWithContext(a, Ops.GetAttr(a, event_record, new SymbolId(symbol_check_if_ended))))) {
                        // line 624
                        //Line 624: self.send_error_message(c.Error_Severity.DEBUG, {'description' :
                            __line = 624;
                            object send_message = Ops.GetAttr(a, self, new SymbolId(symbol_send_error_message));
                            object severity = Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new SymbolId(symbol_DEBUG));
                            // The message is a dict with description and event_ID keys. The
                            // automatic-request message later in this function is sent as a plain
                            // string instead.
                            Dict message = Ops.MakeDict(2);
                            // Example: a cluster_id of 26 formats through %04X as 001A, and an
                            // endpoint_id of 10 formats through %02X as 0A.
                            message["description"] = Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Event has ended.", Ops.MakeTuple(new object[] {
    Ops.GetAttr(a, self, new SymbolId(symbol_cluster_id)), 
    Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(55)), new SymbolId(54)), 
    Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id))}));
                            message["event_ID"] = event_id;
                            Ops.CallWithContext(a, send_message, severity, message);
                        // line 627
                        //Line 627: self.remove_event(event_record)
                        __line = 627;
                        // Removal comes after the message is sent, so the record's id has already
                        // been reported when it leaves the list.
                        Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol_remove_event)), event_record);
                    }
                    else {
                        // line 629
                        // If the time began before or is the same time as the event, 
                        // we have started it
                        //Line 629: if event_record._utc_start_time <= engine_time:
                        __line = 629;
                        // A start time equal to engine_time counts as started. Records whose start
                        // lies in the future are left alone and are tested again on a later tick.
                        if (Ops.LessThanOrEqualRetBool(Ops.GetAttr(a, event_record, new SymbolId(symbol__utc_start_time)), engine_time)) {
                            // line 631
                            //Line 631: if self.active_event != event_record:
                            __line = 631;
                            // update_active_event is called only when the record differs from the
                            // current active_event, so a record that is already active is not
                            // updated again each tick. If several records have started, each one
                            // that differs at its turn triggers a call, in list order.
                            if (Ops.NotEqualRetBool(Ops.GetAttr(a, self, new SymbolId(symbol_active_event)), event_record)) {
                                // line 633
                                //Line 633: self.update_active_event(event_record)
                                __line = 633;
                                Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol_update_active_event)), event_record);
                            }
                        }
                    }
                }
                // line 636
                // Update the current event reference at regular intervals
                //Line 636: rate = c.Configuration_Registry.get_registry_value(c.SE_EventCluster_client.SE
                __line = 636;
                // The check rate is read from the registry on every tick. The key and the default
                // value are both attributes of SE_EventCluster_client, so a registry change takes
                // effect on the next tick.
                rate = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Configuration_Registry, a, "Configuration_Registry"), new SymbolId(symbol_get_registry_value)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(SE_EventCluster_client, a, "SE_EventCluster_client"), new SymbolId(symbol_SE_CLIENT_ACTIVE_EVENT_CHECK_RATE_REGKEY)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(SE_EventCluster_client, a, "SE_EventCluster_client"), new SymbolId(symbol_SE_CLIENT_ACTIVE_EVENT_CHECK_RATE_DEFAULT)));
                // line 637
                //Line 637: if self.last_active_event_check_time + rate <= c.time.clock():
                __line = 637;
                // This throttles the current-event check by clock time. For example, with
                // last_active_event_check_time 100.0 and rate 5, the body runs once time.clock()
                // reaches 105.0. With a rate of 0, the test passes on every tick.
                if (Ops.LessThanOrEqualRetBool(Ops.Add(Ops.GetAttr(a, self, new SymbolId(symbol_last_active_event_check_time)), rate), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(time, a, "time"), new SymbolId(symbol_clock))))) {
                    // line 638
                    //Line 638: self.last_active_event_check_time = c.time.clock()
                    __line = 638;
                    // The clock is read again here rather than reusing the value from the
                    // comparison, so the stored time can be slightly later than the one that was
                    // tested.
                    object tmp1 = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(time, a, "time"), new SymbolId(symbol_clock)));
                    Object tmp2 = self;
                    // Reports an unbound self before the attribute is assigned.
                    if (tmp2 == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(tmp1, tmp2, new SymbolId(symbol_last_active_event_check_time), a);
                    // line 639
                    //Line 639: if self.active_event == None and rate > 0:
                    __line = 639;
                    // Despite the name, or0 implements an and: rate is compared only when
                    // active_event is None. Otherwise or0 keeps the false result of the is-test.
                    object or0 = Ops.Is(Ops.GetAttr(a, self, new SymbolId(symbol_active_event)), null);
                    if (Ops.IsTrue(or0)) {
                        or0 = Ops.GreaterThan(rate, fqr);
                    }
                    // A rate of zero or less still refreshes last_active_event_check_time above
                    // but never sends a request.
                    if (Ops.IsTrue(or0)) {
                        // line 640
                        //Line 640: (error_code, ignore) = self.get_current_event()
                        __line = 640;
                        // get_current_event must return exactly two items. Any other count raises
                        // a ValueError here, and the traceback for tick_sec records the unpacking
                        // statement.
                        object tmp3 = Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol_get_current_event)));
                        int size5 = 2;
                        object[] returnArray10 = new object[size5];
                        System.Collections.IEnumerator enumerator7 = Ops.GetEnumeratorForUnpack(tmp3);
                        int count10 = Ops.GetEnumeratorValues(enumerator7, ref returnArray10);
                        if (size5!=count10) throw Ops.ValueErrorForUnpackMismatch(size5, count10);
                        Object error_code = returnArray10[0];
                        Object ignore = returnArray10[1];
                        // line 641
                        //Line 641: if error_code == c.ZCL_Status.SUCCESS and ignore:
                        __line = 641;
                        // The debug message needs both a SUCCESS code and a truthy second item. A
                        // falsy second item or any other code produces no message here.
                        object or2 = Ops.Equal(error_code, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(ZCL_Status, a, "ZCL_Status"), new SymbolId(symbol_SUCCESS)));
                        if (Ops.IsTrue(or2)) {
                            or2 = ignore;
                        }
                        if (Ops.IsTrue(or2)) {
                            // line 642
                            //Line 642: self.send_error_message(c.Error_Severity.DEBUG, "Cluster 0x%04X (%s), ..." % (...))
                            __line = 642;
                            Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Sent automatic current event request to server cluster.", Ops.MakeTuple(new object[] {
      Ops.GetAttr(a, self, new SymbolId(symbol_cluster_id)), 
      Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(55)), new SymbolId(54)), 
      Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id))})));
                        }
                    }
                }
                // A normal finish returns None to the caller.
                result = null;
                @return = true;
            } finally {
                // On an exception, a traceback entry is added with the current __line and the name
                // tick_sec. The exception still propagates, because finally does not catch it.
                if (!@return) Ops.UpdateTraceBack(a, "SE Framework\\src\\SE_Profile.py", __line, "tick_sec", ref __debug);
            }
            return result;
        }

        // line 647
        /// <summary>
        /// Function ignore_not_found_command_callback
        /// </summary>
        public static object ignore_not_found_command_callback(FunctionEnvironmentNDictionary a, object self, object conversation, object response_frame, object response_list) {
            bool @return = false;
            object result;
            bool __debug = default(bool);
            object response;
            int __line = 647;
            try {
                __debug = false;
                // line 647
                //Line 647: response = response_list[0]
                __line = 647;
                // Only the first response in response_list is examined. An empty list raises an
                // index error, which is recorded against this function's traceback.
                response = Ops.GetIndex(response_list, fqr);
                // line 648
                //Line 648: if response.status != c.ZCL_Status.SUCCESS:
                __line = 648;
                // A SUCCESS status skips both branches, so the callback does nothing for a
                // successful reply.
                if (Ops.NotEqualRetBool(Ops.GetAttr(a, response, new SymbolId(symbol_status)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(ZCL_Status, a, "ZCL_Status"), new SymbolId(symbol_SUCCESS)))) {
                    // line 649
                    //Line 649: if response.status == c.ZCL_Status.NOT_FOUND:
                    __line = 649;
                    // NOT_FOUND is treated as a normal outcome: it produces only a debug message,
                    // and the conversation's error_callback is not invoked.
                    if (Ops.EqualRetBool(Ops.GetAttr(a, response, new SymbolId(symbol_status)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(ZCL_Status, a, "ZCL_Status"), new SymbolId(symbol_NOT_FOUND)))) {
                        // line 650
                        //Line 650: self.send_error_message(c.Error_Severity.DEBUG, "Cluster 0x%04X (%s), ..." % (...))
                        __line = 650;
                        Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: No current event found.", Ops.MakeTuple(new object[] {
      Ops.GetAttr(a, self, new SymbolId(symbol_cluster_id)), 
      Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(55)), new SymbolId(54)), 
      Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id))})));
                    }
                    else {
                        // line 651
                        //Line 651: if conversation.error_callback != None:
                        __line = 651;
                        // Every other non-success status goes to conversation.error_callback when
                        // one is set. When it is None, the status is dropped without a message.
                        if (Ops.IsNotRetBool(Ops.GetAttr(a, conversation, new SymbolId(symbol_error_callback)), null)) {
                            // line 652
                            //Line 652: conversation.error_callback( conversation, "Received default r
                            __line = 652;
                            // The callback receives the conversation and a string such as
                            // "Received default response with status = 0x07" for a status of 7.
                            Ops.CallWithContext(a, Ops.GetAttr(a, conversation, new SymbolId(symbol_error_callback)), conversation, Ops.Mod("Received default response with status = 0x%02X", Ops.GetAttr(a, response, new SymbolId(symbol_status))));
                        }
                    }
                }
                result = null;
                @return = true;
            } finally {
                if (!@return) Ops.UpdateTraceBack(a, "SE Framework\\src\\SE_Profile.py", __line, "ignore_not_found_command_callback", ref __debug);
            }
            return result;
        }

        // line 655
        /// <summary>
        /// Function get_current_event_error_callback
        /// Callback invoked when an error occurs in communications.
        /// </summary>
        public static object get_current_event_error_callback(FunctionEnvironmentNDictionary a, object self, object conversation, object error_str) {
            bool @return = false;
            object result;
            bool __debug = default(bool);
            int __line = 655;
            try {
                __debug = false;
                // line 655
                //Line 655: self.send_error_message(c.Error_Severity.WARNING, {'description' :
                __line = 655;
                // The send method and the severity are looked up before the message is built, so a
                // missing attribute fails before any formatting is done.
                object send_message = Ops.GetAttr(a, self, new SymbolId(symbol_send_error_message));
                object severity = Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new SymbolId(symbol_WARNING));
                Dict message = Ops.MakeDict(1);
                // Only the prefix of conversation.address up to index fqs is passed through str
                // and shown in the description, followed by error_str.
                message["description"] = Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X, get current event: Error during conversation with %s: %s", Ops.MakeTuple(new object[] {
    Ops.GetAttr(a, self, new SymbolId(symbol_cluster_id)), 
    Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(55)), new SymbolId(54)), 
    Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), 
    Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(str.CurrentValue, a, "str"), Ops.GetIndex(Ops.GetAttr(a, conversation, new SymbolId(symbol_address)), Ops.MakeSlice(null, fqs, null))), error_str}));
                // The message is sent at WARNING severity and carries only a description, with no
                // event_ID key.
                Ops.CallWithContext(a, send_message, severity, message);
                result = null;
                @return = true;
            } finally {
                if (!@return) Ops.UpdateTraceBack(a, "SE Framework\\src\\SE_Profile.py", __line, "get_current_event_error_callback", ref __debug);
            }
            return result;
        }

        // line 658
        /// <summary>
        /// Function get_scheduled_events_error_callback
        /// Callback invoked when an error occurs in communications.
        /// </summary>
        public static object get_scheduled_events_error_callback(FunctionEnvironmentNDictionary a, object self, object conversation, object error_str) {
            bool @return = false;
            object result;
            bool __debug = default(bool);
            int __line = 658;
            try {
                __debug = false;
                // line 658
                //Line 658: self.send_error_message(c.Error_Severity.WARNING, {'description' :
                __line = 658;
                object send_message = Ops.GetAttr(a, self, new SymbolId(symbol_send_error_message));
                object severity = Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new SymbolId(symbol_WARNING));
                Dict message = Ops.MakeDict(1);
                // The format matches the current-event error callback except for the operation
                // label, so log readers can tell the two failures apart.
                message["description"] = Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X, get scheduled events: Error during conversation with %s: %s", Ops.MakeTuple(new object[] {
    Ops.GetAttr(a, self, new SymbolId(symbol_cluster_id)), 
    Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(55)), new SymbolId(54)), 
    Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), 
    Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(str.CurrentValue, a, "str"), Ops.GetIndex(Ops.GetAttr(a, conversation, new SymbolId(symbol_address)), Ops.MakeSlice(null, fqs, null))), error_str}));
                // As in the other error callbacks, the warning is sent as a one-key dict.
                Ops.CallWithContext(a, send_message, severity, message);
                result = null;
                @return = true;
            } finally {
                if (!@return) Ops.UpdateTraceBack(a, "SE Framework\\src\\SE_Profile.py", __line, "get_scheduled_events_error_callback", ref __debug);
            }
            return result;
        }

        // line 661
        /// <summary>
        /// Function confirm_event_error_callback
        /// Callback invoked when an error occurs in communications.
        /// </summary>
        public static object confirm_event_error_callback(FunctionEnvironmentNDictionary a, object self, object conversation, object error_str) {
            bool @return = false;
            object result;
            bool __debug = default(bool);
            int __line = 661;
            try {
                __debug = false;
                // line 661
                //Line 661: self.send_error_message(c.Error_Severity.WARNING, {'description' :
                __line = 661;
                object send_message = Ops.GetAttr(a, self, new SymbolId(symbol_send_error_message));
                object severity = Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new SymbolId(symbol_WARNING));
                // Two slots are reserved here because this message also carries an event_ID.
                Dict message = Ops.MakeDict(2);
                message["description"] = Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X, confirm event: Error during conversation with %s: %s", Ops.MakeTuple(new object[] {
    Ops.GetAttr(a, self, new SymbolId(symbol_cluster_id)), 
    Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(55)), new SymbolId(54)), 
    Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), 
    Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(str.CurrentValue, a, "str"), Ops.GetIndex(Ops.GetAttr(a, conversation, new SymbolId(symbol_address)), Ops.MakeSlice(null, fqs, null))), error_str}));
                // Whatever the caller stored in conversation.extra_data is reported as the
                // event_ID, which lets the warning be matched to the event whose confirmation
                // failed.
                message["event_ID"] = Ops.GetAttr(a, conversation, new SymbolId(symbol_extra_data));
                Ops.CallWithContext(a, send_message, severity, message);
                result = null;
                @return = true;
            } finally {
                if (!@return) Ops.UpdateTraceBack(a, "SE Framework\\src\\SE_Profile.py", __line, "confirm_event_error_callback", ref __debug);
            }
            return result;
        }

        // line 672
        /// <summary>
        /// Function __init__
        /// </summary>
        public static object event_record_init(FunctionEnvironment16Dictionary a, object self, object start_time, object duration_in_minutes) {
            bool @return = false;
            object result;
            bool __debug = default(bool);
            int __line = 672;
            try {
                __debug = false;
                // line 674
                //Line 674: self.start_time = start_time
                __line = 674;
                // start_time and duration_in_minutes are assigned before update_times is called,
                // so both attributes already hold the constructor arguments during that call.
                object tmp4 = start_time;
                object tmp5 = self;
                // The unbound check tests self directly, which is the same object as tmp5.
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(tmp4, tmp5, new SymbolId(symbol_start_time), a);
                // line 675
                //Line 675: self.duration_in_minutes = duration_in_minutes
                __line = 675;
                object tmp6 = duration_in_minutes;
                object tmp7 = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(tmp6, tmp7, new SymbolId(symbol_duration_in_minutes), a);
                // line 676
                //Line 676: self.update_times()
                __line = 676;
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol_update_times)));
                // line 677
                //Line 677: self._receiving_devices = []
                __line = 677;
                // Each record gets its own new empty list, so appending a receiving device to one
                // record does not affect any other.
                object tmp8 = Ops.MakeList(new object[] {});
                object tmp9 = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(tmp8, tmp9, new SymbolId(symbol__receiving_devices), a);
                result = null;
                @return = true;
            } finally {
                // A failure anywhere in initialisation is recorded under the name __init__ with
                // the last statement reached.
                if (!@return) Ops.UpdateTraceBack(a, "SE Framework\\src\\SE_Profile.py", __line, "__init__", ref __debug);
            }
            return result;
        }
    #endregion
    }
