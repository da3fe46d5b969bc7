/*
 * Builds and parses binary records for a pricing cluster and sets up its server side, using
 * IronPython runtime operations on Python objects held as attributes of self.
 * PublishPriceRecord_export samples the time, stores it on the record, and concatenates several
 * packed pieces into one payload. GetScheduledPricesRecord stores start_time and number_of_events
 * through its constructor or through extract, and export writes them back in the same "<IB"
 * layout, so a record can round-trip. SE_PriceCluster_server_init calls into
 * SE_EventCluster_server, then registers six tier attributes and two command handlers. Each method
 * reports failures to the Python traceback with its Python-level name.
 */
using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class SE_Profile : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Returns the payload in three parts: a 4-byte provider_id, the rate label's own export bytes,
    /// then 15 packed fields. The fixed part is 4 + (label bytes) + 35 bytes, because
    /// "&lt;IIBHBBIHIBIBIBB" with no padding sums to 4+4+1+2+1+1+4+2+4+1+4+1+4+1+1 = 35.
    /// </summary>
    public static object PublishPriceRecord_export(FunctionEnvironment8Dictionary environment, object self) {
        // completed turns true only right before a return, so any exception leaves it false and
        // the finally block adds a traceback entry.
        bool completed = false;
        bool traceBackFlag = default(bool);
        object payload, rateLabel;
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            // line holds the Python source position that the finally block reports if a later step
            // throws.
            line = 996;
            // adjust_duration runs before any field is read, so whatever it changes on self is
            // what gets packed.
            Ops.CallWithContext(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_adjust_duration)));
            line = 998;
            // Calls get_time on ZCL_Profile.ZCL_TimeCluster_server and converts the result with
            // Python int, so the value can be packed as an unsigned 32-bit field.
            object currentTime = Ops.CallWithContext(environment, (Ops.CheckInitializedOrBuiltin(@int.CurrentValue, environment, "int")), Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Profile, environment, "ZCL_Profile")), new SymbolId(symbol_ZCL_TimeCluster_server)), new SymbolId(symbol_get_time))));
            object target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            // Stores the sampled time on self before packing. The second "I" field below reads
            // current_time back from self, so the payload carries the time of this export, not an
            // older value.
            Ops.SetAttrStackHelper(currentTime, target, new SymbolId(symbol_current_time), environment);
            line = 999;
            // "<I" packs provider_id as 4 little-endian bytes. For example, 1 becomes 01 00 00 00.
            // struct.pack raises struct.error for a negative value or one above 4294967295.
            payload = Ops.CallWithContext(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(@struct, environment, "struct")), new SymbolId(symbol_pack)), "<I", Ops.GetAttr(environment, self, new SymbolId(symbol_provider_id)));
            line = 1000;
            // Wraps rate_label in an OctetStr instance made by the ZCL_Type generator. Its export
            // output, not the raw rate_label, is what gets appended.
            rateLabel = Ops.CallWithContext(environment, Ops.GetAttr(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Types, environment, "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_generator)), Ops.GetAttr(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Types, environment, "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)), Ops.GetAttr(environment, self, new SymbolId(symbol_rate_label)));
            line = 1001;
            // InPlaceAdd concatenates the label's exported bytes after the provider id, so the
            // field order in the payload follows the order of these statements.
            payload = Ops.InPlaceAdd(payload, (Ops.CallWithContext(environment, Ops.GetAttr(environment, rateLabel, new SymbolId(symbol_export)))));
            line = 1002;
            // The 15 values go in the same order as the format codes. Each must fit its code, for
            // example 0–255 for B and 0–65535 for H, or struct.pack raises. The tuple count must
            // match the 15 codes.
            payload = Ops.InPlaceAdd(payload, (Ops.CallWithContext(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(@struct, environment, "struct")), new SymbolId(symbol_pack)), new object[] {"<IIBHBBIHIBIBIBB", Ops.GetAttr(environment, self, new SymbolId(symbol_issuer_event_id)), Ops.GetAttr(environment, self, new SymbolId(symbol_current_time)), Ops.GetAttr(environment, self, new SymbolId(symbol_unit_of_measure)), Ops.GetAttr(environment, self, new SymbolId(symbol_currency)), Ops.GetAttr(environment, self, new SymbolId(symbol_price_trailing_digit)), Ops.GetAttr(environment, self, new SymbolId(symbol_number_of_price_tiers)), Ops.GetAttr(environment, self, new SymbolId(symbol_start_time)), Ops.GetAttr(environment, self, new SymbolId(symbol_duration_in_minutes)), Ops.GetAttr(environment, self, new SymbolId(symbol_price)), Ops.GetAttr(environment, self, new SymbolId(symbol_price_ratio)), Ops.GetAttr(environment, self, new SymbolId(symbol_generation_price)), Ops.GetAttr(environment, self, new SymbolId(symbol_generation_price_ratio)), Ops.GetAttr(environment, self, new SymbolId(symbol_alternate_cost_delivered)), Ops.GetAttr(environment, self, new SymbolId(symbol_alternate_cost_unit)), Ops.GetAttr(environment, self, new SymbolId(symbol_alternate_cost_trailing_digit))})));
            line = 1018;
            result = payload;
            completed = true;
            return result;
        } finally {
            // The function name given here is "export", the Python-level name, so tracebacks show
            // that name and not this C# method name.
            if (!completed) Ops.UpdateTraceBack(environment, "SE Framework\\src\\SE_Profile.py", line, "export", ref traceBackFlag);
        }
    }
    /// <summary>
    /// Stores start_time and number_of_events on self. Unlike extract, this constructor does no
    /// range checking; bad values only fail later, when export packs them.
    /// </summary>
    public static object GetScheduledPricesRecord_init(FunctionEnvironment8Dictionary environment, object self, object start_time, object number_of_events, object extra_params) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 1024;
            object startTimeValue = start_time;
            object startTarget = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(startTimeValue, startTarget, new SymbolId(symbol_start_time), environment);
            line = 1025;
            object eventCountValue = number_of_events;
            object eventTarget = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(eventCountValue, eventTarget, new SymbolId(symbol_number_of_events), environment);
            result = null;
            completed = true;
            return result;
        } finally {
            if (!completed) Ops.UpdateTraceBack(environment, "SE Framework\\src\\SE_Profile.py", line, "__init__", ref traceBackFlag);
        }
    }
    /// <summary>
    /// Array form of the constructor. It needs at least four elements in the order self,
    /// start_time, number_of_events, extra_params; a shorter array throws IndexOutOfRangeException.
    /// </summary>
    public static object GetScheduledPricesRecord_init(FunctionEnvironment8Dictionary environment, object[] args) {
        return GetScheduledPricesRecord_init(environment, args[0], args[1], args[2], args[3]);
    }
    /// <summary>
    /// Parses start_time and number_of_events from buffer[fqr:fqz] and returns fqz, the same bound
    /// used for the length check and the slice end. Because "&lt;IB" is exactly 5 bytes,
    /// struct.unpack raises struct.error unless that slice is 5 bytes long.
    /// </summary>
    public static object GetScheduledPricesRecord_extract(FunctionEnvironment8Dictionary environment, object self, object buffer) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        int line = default(int), expectedCount;
        object[] values;
        IEnumerator enumerator;
        int actualCount;
        object result;
        try {
            traceBackFlag = false;
            line = 1028;
            // Rejects buffers shorter than fqz with a plain Exception before slicing. Without this
            // check, a short buffer would give a short slice, and unpack would fail with a less
            // specific struct error.
            if ((Ops.LessThanRetBool(Ops.CallWithContext(environment, (Ops.CheckInitializedOrBuiltin(len.CurrentValue, environment, "len")), buffer), fqz))) {
                line = 1029;
                Ops.Raise(Ops.CallWithContext(environment, (Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception")), "Payload too small."), null, null);
            }
            line = 1030;
            // The format is little-endian: a 32-bit start time, then an 8-bit event count. For
            // example, bytes 04 03 02 01 03 give start_time 0x01020304 and number_of_events 3.
            object unpacked = Ops.CallWithContext(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(@struct, environment, "struct")), new SymbolId(symbol_unpack)), "<IB", Ops.GetIndex(buffer, Ops.MakeSlice(fqr, fqz, null)));
            expectedCount = 2;
            values = new object[expectedCount];
            enumerator = Ops.GetEnumeratorForUnpack(unpacked);
            actualCount = Ops.GetEnumeratorValues(enumerator, ref values);
            // This follows Python tuple-unpacking rules: anything other than exactly two items
            // raises ValueError. Only after that check are attributes on self changed.
            if (!(expectedCount == actualCount)) throw Ops.ValueErrorForUnpackMismatch(expectedCount, actualCount);
            object startTimeValue = values[0];
            object startTarget = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(startTimeValue, startTarget, new SymbolId(symbol_start_time), environment);
            object eventCountValue = values[1];
            object eventTarget = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(eventCountValue, eventTarget, new SymbolId(symbol_number_of_events), environment);
            line = 1031;
            // The caller gets fqz as the result, and that same value bounded both the length check
            // and the slice.
            result = fqz;
            completed = true;
            return result;
        } finally {
            if (!completed) Ops.UpdateTraceBack(environment, "SE Framework\\src\\SE_Profile.py", line, "extract", ref traceBackFlag);
        }
    }
    /// <summary>
    /// Writes the same two fields in the same "&lt;IB" layout that extract reads, giving 5 bytes.
    /// start_time must fit 0–4294967295 and number_of_events 0–255, or struct.pack raises.
    /// </summary>
    public static object GetScheduledPricesRecord_export(FunctionEnvironment8Dictionary environment, object self) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        object payload;
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 1034;
            payload = Ops.CallWithContext(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(@struct, environment, "struct")), new SymbolId(symbol_pack)), "<IB", Ops.GetAttr(environment, self, new SymbolId(symbol_start_time)), Ops.GetAttr(environment, self, new SymbolId(symbol_number_of_events)));
            line = 1035;
            result = payload;
            completed = true;
            return result;
        } finally {
            if (!completed) Ops.UpdateTraceBack(environment, "SE Framework\\src\\SE_Profile.py", line, "export", ref traceBackFlag);
        }
    }
    /// <summary>
    /// Sets up the server: first the SE_EventCluster_server step, then six tier attributes, then
    /// the two price commands, in that order.
    /// </summary>
    public static object SE_PriceCluster_server_init(FunctionEnvironment16Dictionary environment, object self, object endpoint, object extra_params) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 1057;
            // Calls a member of SE_EventCluster_server found by a fixed symbol, passing self and
            // endpoint by position. extra_params is expanded as the keyword dictionary, so its
            // keys become keyword arguments.
            Ops.CallWithArgsTupleAndKeywordDictAndContext(environment, (Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(SE_EventCluster_server, environment, "SE_EventCluster_server")), new SymbolId(63))), new object[] {self, endpoint}, new string[]{}, null, extra_params);
            line = 1059;
            // Each tier attribute is an OctetStr registered with READ_WRITE access, a display
            // name, and self. The last argument differs for each tier, so each registration is
            // distinct.
            Ops.CallWithContext(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_add_attribute)), (Ops.CallWithContext(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Attribute, environment, "ZCL_Attribute")), new SymbolId(symbol_PowerSafe_ZCL_Attribute)), new object[] {Ops.GetAttr(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Types, environment, "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)), fqr, fri, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Access, environment, "ZCL_Access")), new SymbolId(symbol_READ_WRITE)), "Tier 1", self, fqr})));
            line = 1060;
            Ops.CallWithContext(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_add_attribute)), (Ops.CallWithContext(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Attribute, environment, "ZCL_Attribute")), new SymbolId(symbol_PowerSafe_ZCL_Attribute)), new object[] {Ops.GetAttr(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Types, environment, "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)), fqr, fri, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Access, environment, "ZCL_Access")), new SymbolId(symbol_READ_WRITE)), "Tier 2", self, fqq})));
            line = 1061;
            Ops.CallWithContext(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_add_attribute)), (Ops.CallWithContext(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Attribute, environment, "ZCL_Attribute")), new SymbolId(symbol_PowerSafe_ZCL_Attribute)), new object[] {Ops.GetAttr(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Types, environment, "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)), fqr, fri, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Access, environment, "ZCL_Access")), new SymbolId(symbol_READ_WRITE)), "Tier 3", self, frc})));
            line = 1062;
            Ops.CallWithContext(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_add_attribute)), (Ops.CallWithContext(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Attribute, environment, "ZCL_Attribute")), new SymbolId(symbol_PowerSafe_ZCL_Attribute)), new object[] {Ops.GetAttr(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Types, environment, "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)), fqr, fri, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Access, environment, "ZCL_Access")), new SymbolId(symbol_READ_WRITE)), "Tier 4", self, frb})));
            line = 1063;
            Ops.CallWithContext(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_add_attribute)), (Ops.CallWithContext(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Attribute, environment, "ZCL_Attribute")), new SymbolId(symbol_PowerSafe_ZCL_Attribute)), new object[] {Ops.GetAttr(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Types, environment, "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)), fqr, fri, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Access, environment, "ZCL_Access")), new SymbolId(symbol_READ_WRITE)), "Tier 5", self, fqs})));
            line = 1064;
            // Tier 6 uses fqz as its last argument, the same value
            // GetScheduledPricesRecord_extract uses as its length bound.
            Ops.CallWithContext(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_add_attribute)), (Ops.CallWithContext(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Attribute, environment, "ZCL_Attribute")), new SymbolId(symbol_PowerSafe_ZCL_Attribute)), new object[] {Ops.GetAttr(environment, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Types, environment, "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)), fqr, fri, Ops.GetAttr(environment, (Ops.CheckInitializedOrBuiltin(ZCL_Access, environment, "ZCL_Access")), new SymbolId(symbol_READ_WRITE)), "Tier 6", self, fqz})));
            line = 1066;
            // Links the GET_CURRENT_PRICE command to get_current_event_handler. Both are read from
            // self at registration time, so a subclass that overrides either one changes what is
            // registered.
            Ops.CallWithContext(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_add_command)), Ops.GetAttr(environment, self, new SymbolId(symbol_GET_CURRENT_PRICE)), Ops.GetAttr(environment, self, new SymbolId(symbol_get_current_event_handler)));
            line = 1067;
            // Links GET_SCHEDULED_PRICES to get_scheduled_events_handler. Scheduled-price requests
            // are then served by that handler, not by the current-price one.
            Ops.CallWithContext(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_add_command)), Ops.GetAttr(environment, self, new SymbolId(symbol_GET_SCHEDULED_PRICES)), Ops.GetAttr(environment, self, new SymbolId(symbol_get_scheduled_events_handler)));
            result = null;
            completed = true;
            return result;
        } finally {
            if (!completed) Ops.UpdateTraceBack(environment, "SE Framework\\src\\SE_Profile.py", line, "__init__", ref traceBackFlag);
        }
    }
    /// <summary>
    /// Array form of the server constructor. It needs at least three elements in the order self,
    /// endpoint, extra_params.
    /// </summary>
    public static object SE_PriceCluster_server_init(FunctionEnvironment16Dictionary environment, object[] args) {
        return SE_PriceCluster_server_init(environment, args[0], args[1], args[2]);
    }
    /// <summary>
    /// Every call raises an Exception with the message "cancel_event not supported on this
    /// cluster". The statements after the raise never run, so completed stays false and the finally
    /// block records the "cancel_event" traceback entry.
    /// </summary>
    public static object SE_PriceCluster_server_cancel_event(FunctionEnvironment16Dictionary environment, object self, object cancel_event_record) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 1071;
            Ops.Raise(Ops.CallWithContext(environment, (Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception")), "cancel_event not supported on this cluster"), null, null);
            result = null;
            completed = true;
            return result;
        } finally {
            if (!completed) Ops.UpdateTraceBack(environment, "SE Framework\\src\\SE_Profile.py", line, "cancel_event", ref traceBackFlag);
        }
    }
}
