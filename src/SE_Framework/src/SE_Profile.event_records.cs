/*
 * Event records store a start time and a duration in minutes, turn them into absolute UTC start
 * and end times, and save and load the end time together with exported record data. update_times
 * derives _utc_start_time and _utc_end_time from start_time and duration_in_minutes, reading the
 * clock from ZCL_Profile's ZCL_TimeCluster_server when start_time equals fqr. to_file calls
 * update_times before packing _utc_end_time. from_file does the reverse: it restores _utc_end_time
 * and then calls adjust_duration, which recomputes the remaining minutes from that stored end time
 * against the current clock. The DisplayMessageRecord methods add a message id, control and text,
 * plus a per-address confirmation list.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class SE_Profile : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Does nothing unless both start_time and duration_in_minutes are non-None; otherwise both
    /// _utc_ fields keep their previous values, or stay unset.
    /// </summary>
    public static object update_times(FunctionEnvironment16Dictionary context, object self) {
        // Every method uses this pattern: completed becomes true only after the body finishes, so
        // the finally block records a traceback entry only when an exception escapes. That entry
        // carries the function name and the last value stored in line.
        bool completed = false;
        bool traceback_updated = default(bool);
        int line = default(int);
        object result;
        try {
            traceback_updated = false;
            line = 680;
            line = 684;
            // This is a Python-style "and": has_times holds the first IsNot result and is replaced
            // by the second test only when the first is true.
            object has_times = Ops.IsNot(Ops.GetAttr(context, self, new SymbolId(symbol_start_time)), (object)null);
            if (Ops.IsTrue(has_times)) {
                has_times = Ops.IsNot(Ops.GetAttr(context, self, new SymbolId(symbol_duration_in_minutes)), (object)null);
            }
            if (Ops.IsTrue(has_times)) {
                line = 685;
                // A start_time equal to fqr is replaced by the current clock reading, truncated
                // with int(); any other start_time is copied into _utc_start_time as it is.
                if (Ops.EqualRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_start_time)), SE_Profile.fqr)) {
                    line = 686;
                    // The time is read through ZCL_Profile.ZCL_TimeCluster_server.get_time(), the
                    // same clock that adjust_duration and check_if_ended use.
                    object value = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin((object)SE_Profile.@int.CurrentValue, context, "int"), (object)Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.ZCL_Profile, context, "ZCL_Profile"), new SymbolId(symbol_ZCL_TimeCluster_server)), new SymbolId(symbol_get_time))));
                    object target = self;
                    if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(value, target, new SymbolId(symbol__utc_start_time), context);
                    line = 687;
                } else {
                    line = 689;
                    object value = Ops.GetAttr(context, self, new SymbolId(symbol_start_time));
                    object target = self;
                    if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(value, target, new SymbolId(symbol__utc_start_time), context);
                }
                line = 691;
                // A duration equal to fqt or to fqu gives the fixed end value fqv rather than a
                // computed one.
                object open_ended = Ops.Equal(Ops.GetAttr(context, self, new SymbolId(symbol_duration_in_minutes)), SE_Profile.fqt);
                if (!Ops.IsTrue(open_ended)) {
                    open_ended = Ops.Equal(Ops.GetAttr(context, self, new SymbolId(symbol_duration_in_minutes)), SE_Profile.fqu);
                }
                if (Ops.IsTrue(open_ended)) {
                    line = 692;
                    object value = SE_Profile.fqv;
                    object target = self;
                    if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(value, target, new SymbolId(symbol__utc_end_time), context);
                    line = 693;
                } else {
                    line = 695;
                    // End time = _utc_start_time + duration_in_minutes * fqw. It depends on
                    // _utc_start_time having been assigned just above in the same call.
                    object value = Ops.Add(Ops.GetAttr(context, self, new SymbolId(symbol__utc_start_time)), Ops.Multiply(Ops.GetAttr(context, self, new SymbolId(symbol_duration_in_minutes)), SE_Profile.fqw));
                    object target = self;
                    if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(value, target, new SymbolId(symbol__utc_end_time), context);
                }
            }
            result = null;
            completed = true;
        } finally {
            // The path string and name given here are what appear in the Python traceback. line
            // holds the most recent marker, which is the position reported.
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "update_times", ref traceback_updated);
        }
        return result;
    }
    /// <summary>
    /// Only acts for records whose start_time equals fqr and whose duration is neither fqt nor fqu,
    /// which are the same cases update_times handles with the clock and with the computed end. It
    /// rewrites duration_in_minutes as the time still left before _utc_end_time.
    /// </summary>
    public static object adjust_duration(FunctionEnvironment16Dictionary context, object self) {
        bool completed = false;
        bool traceback_updated = default(bool);
        object now;
        int line = default(int);
        object result;
        try {
            traceback_updated = false;
            line = 698;
            line = 700;
            // Chained "and": each NotEqual check runs only when the check before it was true. The
            // final value decides whether the block below runs.
            object needs_adjusting = Ops.Equal(Ops.GetAttr(context, self, new SymbolId(symbol_start_time)), SE_Profile.fqr);
            if (Ops.IsTrue(needs_adjusting)) {
                needs_adjusting = Ops.NotEqual(Ops.GetAttr(context, self, new SymbolId(symbol_duration_in_minutes)), SE_Profile.fqt);
                if (Ops.IsTrue(needs_adjusting)) {
                    needs_adjusting = Ops.NotEqual(Ops.GetAttr(context, self, new SymbolId(symbol_duration_in_minutes)), SE_Profile.fqu);
                }
            }
            if (Ops.IsTrue(needs_adjusting)) {
                line = 701;
                now = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.ZCL_Profile, context, "ZCL_Profile"), new SymbolId(symbol_ZCL_TimeCluster_server)), new SymbolId(symbol_get_time)));
                line = 703;
                // Remaining minutes = int((_utc_end_time - now + fqx) / fqw). Python's int()
                // truncates toward zero, and fqx is added before dividing.
                object minutes = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin((object)SE_Profile.@int.CurrentValue, context, "int"), (object)Ops.Divide(Ops.Add(Ops.Subtract(Ops.GetAttr(context, self, new SymbolId(symbol__utc_end_time)), now), SE_Profile.fqx), SE_Profile.fqw));
                object target = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(minutes, target, new SymbolId(symbol_duration_in_minutes), context);
                line = 705;
                // An end time already in the past gives a result below fqr. It is clamped up to
                // fqr so the duration never drops below that value.
                if (Ops.LessThanRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_duration_in_minutes)), SE_Profile.fqr)) {
                    line = 706;
                    object floor = SE_Profile.fqr;
                    object floor_target = self;
                    if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(floor, floor_target, new SymbolId(symbol_duration_in_minutes), context);
                }
            }
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "adjust_duration", ref traceback_updated);
        }
        return result;
    }
    /// <summary>
    /// Accepts every confirmation: address and confirmation_record are not examined and the result
    /// is always True.
    /// </summary>
    public static object SE_Event_Record_confirm_event(FunctionEnvironment16Dictionary context, object self, object address, object confirmation_record) {
        bool completed = false;
        bool traceback_updated = default(bool);
        int line = default(int);
        object result;
        try {
            traceback_updated = false;
            line = 709;
            result = Ops.CheckInitializedOrBuiltin((object)SE_Profile.True.CurrentValue, context, "True");
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "confirm_event", ref traceback_updated);
        }
        return result;
    }
    /// <summary>
    /// Returns the Python comparison result of _utc_end_time &lt;= now, so a record counts as ended
    /// from its end instant onward. It needs _utc_end_time to have been set first, by update_times
    /// or from_file.
    /// </summary>
    public static object SE_Event_Record_check_if_ended(FunctionEnvironment16Dictionary context, object self) {
        bool completed = false;
        bool traceback_updated = default(bool);
        object now;
        int line = default(int);
        object result;
        try {
            traceback_updated = false;
            line = 712;
            now = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.ZCL_Profile, context, "ZCL_Profile"), new SymbolId(symbol_ZCL_TimeCluster_server)), new SymbolId(symbol_get_time)));
            line = 713;
            result = Ops.LessThanOrEqual(Ops.GetAttr(context, self, new SymbolId(symbol__utc_end_time)), now);
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "check_if_ended", ref traceback_updated);
        }
        return result;
    }
    /// <summary>
    /// Returns None: the body has no return expression.
    /// </summary>
    public static object SE_Event_Record_get_id(FunctionEnvironment16Dictionary context, object self) {
        bool completed = false;
        bool traceback_updated = default(bool);
        int line = default(int);
        object result;
        try {
            traceback_updated = false;
            line = 716;
            line = 717;
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "get_id", ref traceback_updated);
        }
        return result;
    }
    /// <summary>
    /// Records the leading part of the conversation's address, address[:fqs], in
    /// _receiving_devices. The membership test keeps each prefix in the list only once.
    /// </summary>
    public static object TX_success_callback(FunctionEnvironment16Dictionary context, object self, object conversation) {
        bool completed = false;
        bool traceback_updated = default(bool);
        int line = default(int);
        object result;
        try {
            traceback_updated = false;
            line = 722;
            if (Ops.NotInRetBool(Ops.GetIndex(Ops.GetAttr(context, conversation, new SymbolId(symbol_address)), Ops.MakeSlice((object)null, SE_Profile.fqs, (object)null)), Ops.GetAttr(context, self, new SymbolId(symbol__receiving_devices)))) {
                line = 723;
                // Calls the member with symbol id 146 on _receiving_devices, passing the same
                // address slice that was tested above.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__receiving_devices)), new SymbolId(146)), (object)Ops.GetIndex(Ops.GetAttr(context, conversation, new SymbolId(symbol_address)), Ops.MakeSlice((object)null, SE_Profile.fqs, (object)null)));
            }
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "TX_success_callback", ref traceback_updated);
        }
        return result;
    }
    /// <summary>
    /// Output layout: a 4-byte little-endian unsigned integer holding _utc_end_time, followed
    /// directly by whatever self.export() returns, written in a single call.
    /// </summary>
    public static object to_file(FunctionEnvironment16Dictionary context, object self, object @file) {
        bool completed = false;
        bool traceback_updated = default(bool);
        object packed;
        int line = default(int);
        object result;
        try {
            traceback_updated = false;
            line = 729;
            line = 730;
            // Runs update_times first so the packed end time reflects the current start_time and
            // duration. Without this, a stale or unset _utc_end_time would be written.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_update_times)));
            line = 731;
            // struct.pack with "<I" accepts only integers from 0 to 2**32-1; any other value makes
            // pack raise an error.
            packed = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.@struct, context, "struct"), new SymbolId(symbol_pack)), (object)"<I", (object)Ops.GetAttr(context, self, new SymbolId(symbol__utc_end_time)));
            line = 732;
            // The packed bytes and the export() result are joined with Add, so export() must
            // return something that can be concatenated to them. The joined data goes to the file
            // object's member with symbol id 101.
            Ops.CallWithContext(context, Ops.GetAttr(context, @file, new SymbolId(101)), (object)Ops.Add(packed, (object)Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_export)))));
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "to_file", ref traceback_updated);
        }
        return result;
    }
    /// <summary>
    /// Reverses to_file: the first slice of the data is the end time and the remainder goes to
    /// extract. Restoring ends with adjust_duration, so the loaded duration reflects the time left
    /// at load.
    /// </summary>
    public static object from_file(FunctionEnvironment16Dictionary context, object self, object @file) {
        bool completed = false;
        bool traceback_updated = default(bool);
        object data, end_time;
        int line = default(int), expected_count;
        object[] values;
        System.Collections.IEnumerator enumerator;
        int actual_count;
        object result;
        try {
            traceback_updated = false;
            line = 735;
            line = 736;
            // Reads the whole stream in one call, so the record is expected to be the only content
            // passed in.
            data = Ops.CallWithContext(context, Ops.GetAttr(context, @file, new SymbolId(symbol_read)));
            line = 737;
            // struct.unpack requires the slice data[fqr:fqs] to be exactly the 4 bytes that "<I"
            // describes, or it raises an error.
            object unpacked = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.@struct, context, "struct"), new SymbolId(symbol_unpack)), (object)"<I", (object)Ops.GetIndex(data, Ops.MakeSlice(SE_Profile.fqr, SE_Profile.fqs, (object)null)));
            expected_count = 1;
            values = new object[expected_count];
            enumerator = Ops.GetEnumeratorForUnpack(unpacked);
            actual_count = Ops.GetEnumeratorValues(enumerator, ref values);
            // unpack yields a tuple; exactly one value is required, and any other count raises
            // ValueError.
            if (expected_count != actual_count) throw Ops.ValueErrorForUnpackMismatch(expected_count, actual_count);
            end_time = values[0];
            line = 738;
            // Everything after the end-time prefix goes to extract.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_extract)), (object)Ops.GetIndex(data, Ops.MakeSlice(SE_Profile.fqs, (object)null, (object)null)));
            line = 739;
            // The end time is assigned after extract returns, so adjust_duration below uses the
            // value read from the file.
            object value = end_time;
            object target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(value, target, new SymbolId(symbol__utc_end_time), context);
            line = 740;
            // Must come after _utc_end_time is set, because adjust_duration computes the remaining
            // minutes from it.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_adjust_duration)));
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "from_file", ref traceback_updated);
        }
        return result;
    }
    /// <summary>
    /// Sets up a display-message record: shared event fields through SE_Event_Record, then
    /// message_id, message_control, message and an empty confirmation list. extra_params is
    /// accepted but not stored.
    /// </summary>
    public static object DisplayMessageRecord_init(FunctionEnvironment8Dictionary context, object self, object message_id, object message_control, object start_time, object duration_in_minutes, object message, object extra_params) {
        bool completed = false;
        bool traceback_updated = default(bool);
        int line = default(int);
        object result;
        try {
            traceback_updated = false;
            line = 759;
            // Calls SE_Event_Record's member with symbol id 63, passing self, start_time and
            // duration_in_minutes, before any message fields are set.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile.SE_Event_Record, context, "SE_Event_Record"), new SymbolId(63)), self, start_time, duration_in_minutes);
            line = 760;
            object id = message_id;
            object id_target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(id, id_target, new SymbolId(symbol_message_id), context);
            line = 761;
            object control = message_control;
            object control_target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(control, control_target, new SymbolId(symbol_message_control), context);
            line = 762;
            object text = message;
            object text_target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(text, text_target, new SymbolId(symbol_message), context);
            line = 763;
            // Each record gets its own new empty list, so confirmations are not shared between
            // instances.
            List confirmations = Ops.MakeList(new object[0]);
            object list_target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper((object)confirmations, list_target, new SymbolId(symbol__confirmation_list), context);
            line = 764;
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "__init__", ref traceback_updated);
        }
        return result;
    }
    /// <summary>
    /// Positional-array entry point. args[0] to args[6] map in order to self, message_id,
    /// message_control, start_time, duration_in_minutes, message and extra_params. An array shorter
    /// than 7 throws IndexOutOfRangeException.
    /// </summary>
    public static object DisplayMessageRecord_init(FunctionEnvironment8Dictionary context, object[] args) {
        return SE_Profile.DisplayMessageRecord_init(context, args[0], args[1], args[2], args[3], args[4], args[5], args[6]);
    }
    /// <summary>
    /// Allows one confirmation per address. A repeat returns False and changes nothing; a new
    /// address is recorded with its confirmation_time and returns True.
    /// </summary>
    public static object DisplayMessageRecord_confirm_event(FunctionEnvironment8Dictionary context, object self, object address, object confirmation_record) {
        bool traceback_updated = default(bool);
        int line = default(int);
        bool completed = false;
        object entry;
        System.Collections.IEnumerator enumerator;
        object result;
        try {
            traceback_updated = false;
            line = 767;
            line = 768;
            enumerator = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol__confirmation_list)));
            while (true) {
                if (!enumerator.MoveNext()) {
                    break;
                }
                entry = enumerator.Current;
                line = 769;
                // Each stored entry is an (address, time) tuple, and the element at index fqr is
                // compared with the incoming address. The early return sets completed first so the
                // finally block adds no traceback.
                if (Ops.EqualRetBool(Ops.GetIndex(entry, SE_Profile.fqr), address)) {
                    line = 771;
                    result = Ops.CheckInitializedOrBuiltin((object)SE_Profile.False.CurrentValue, context, "False");
                    completed = true;
                    return result;
                }
            }
            line = 773;
            // Reached only when no entry matched. Calls the member with symbol id 146 on the list
            // with a new (address, confirmation_record.confirmation_time) tuple.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__confirmation_list)), new SymbolId(146)), (object)Ops.MakeTuple(new object[]{address, Ops.GetAttr(context, confirmation_record, new SymbolId(symbol_confirmation_time))}));
            line = 774;
            result = Ops.CheckInitializedOrBuiltin((object)SE_Profile.True.CurrentValue, context, "True");
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "confirm_event", ref traceback_updated);
        }
        return result;
    }
    /// <summary>
    /// Returns the message_id stored by the constructor, unlike SE_Event_Record_get_id, which
    /// returns None.
    /// </summary>
    public static object DisplayMessageRecord_get_id(FunctionEnvironment8Dictionary context, object self) {
        bool completed = false;
        bool traceback_updated = default(bool);
        int line = default(int);
        object result;
        try {
            traceback_updated = false;
            line = 777;
            result = Ops.GetAttr(context, self, new SymbolId(symbol_message_id));
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "get_id", ref traceback_updated);
        }
        return result;
    }
}
