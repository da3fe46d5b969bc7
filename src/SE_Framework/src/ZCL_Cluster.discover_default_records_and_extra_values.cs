public partial class ZCL_Cluster : global::IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Reads the record's two fields from buffer and stores them on self as starting_attribute and
    /// max_attributes. The bytes from index fyi up to fyl are unpacked with struct as "&lt;HB": a
    /// little-endian unsigned 16-bit value and then one unsigned byte, three bytes in total.
    /// struct.unpack raises when the slice is not exactly three bytes long. On success the method
    /// returns fyl, the same object that served as the slice's upper bound. Example: bytes 34 12 08
    /// give starting_attribute 0x1234 (4660) and max_attributes 8.
    /// </summary>
    public static object DiscoverAttributeRecordExtract(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self, object buffer) {
        // completed turns true only once every step has succeeded. The finally block reads it to
        // tell a failure from a normal return, so no exception is caught or swallowed here.
        bool completed = false;
        // traced is passed by reference to UpdateTraceBack, which uses it to record whether this
        // frame has already been added to the traceback.
        bool traced = default;
        int line = default, expected;
        object[] values;
        global::System.Collections.IEnumerator enumerator;
        int count;
        object result;
        try {
            traced = false;
            // line is updated before each step. If a step throws, the traceback then points at the
            // statement that failed rather than at the start of the method.
            line = 1309;
            // CheckInitializedOrBuiltin raises if the module-level name struct was never bound.
            // The slice has no step, and a short or long buffer surfaces as a struct error rather
            // than as a partial read.
            object unpacked = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)global::IronPython.Runtime.Operations.Ops.GetAttr(context, (object)global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new global::IronPython.Runtime.SymbolId(symbol_unpack)), (object)"<HB", (object)global::IronPython.Runtime.Operations.Ops.GetIndex(buffer, (object)global::IronPython.Runtime.Operations.Ops.MakeSlice(fyi, fyl, (object)null)));
            expected = 2;
            values = new object[expected];
            // The result of unpack is enumerated into a fixed two-slot array, the same way as a
            // Python tuple assignment a, b = ... is handled.
            enumerator = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(unpacked);
            count = global::IronPython.Runtime.Operations.Ops.GetEnumeratorValues(enumerator, ref values);
            // A sequence that does not hold exactly two values raises ValueError before any
            // attribute is written, so self is never left half-updated by a bad count.
            if (!(expected == count)) throw global::IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expected, count);
            // The first unpacked value is the 16-bit field. It goes to starting_attribute before
            // the byte is stored.
            object startingAttribute = values[0];
            object startingTarget = self;
            // self is checked against the Uninitialized sentinel before each attribute write. If
            // it is unbound, the method raises UnboundLocalError instead of setting an attribute
            // on the sentinel object.
            if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(startingAttribute, startingTarget, new global::IronPython.Runtime.SymbolId(symbol_starting_attribute), context);
            object maxAttributes = values[1];
            object maxTarget = self;
            if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(maxAttributes, maxTarget, new global::IronPython.Runtime.SymbolId(symbol_max_attributes), context);
            // The return value is fyl itself, not a count worked out from buffer. A caller
            // therefore gets the same value whether or not buffer held extra bytes past the slice.
            line = 1310;
            result = fyl;
            completed = true;
        } finally {
            // The traceback frame is recorded only on failure, labelled "extract" with the last
            // value stored in line. The exception keeps propagating after the finally block runs.
            if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "extract", ref traced);
        }
        return result;
    }
    /// <summary>
    /// Serialises self back into the same three-byte "&lt;HB" layout that
    /// DiscoverAttributeRecordExtract reads, so export after extract round-trips the two fields.
    /// </summary>
    public static object DiscoverAttributeRecordExport(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self) {
        bool completed = false;
        bool traced = default;
        int line = default;
        object result;
        try {
            traced = false;
            line = 1313;
            // Both attributes are read from self at call time; a missing one raises from GetAttr.
            // struct.pack raises when starting_attribute falls outside 0..65535 or max_attributes
            // outside 0..255. Example: 0x0102 and 5 pack to the bytes 02 01 05.
            result = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)global::IronPython.Runtime.Operations.Ops.GetAttr(context, (object)global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new global::IronPython.Runtime.SymbolId(symbol_pack)), (object)"<HB", (object)global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new global::IronPython.Runtime.SymbolId(symbol_starting_attribute)), (object)global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new global::IronPython.Runtime.SymbolId(symbol_max_attributes)));
            completed = true;
        } finally {
            // Same failure-only traceback step as in extract, but labelled "export".
            if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "export", ref traced);
        }
        return result;
    }
    /// <summary>
    /// Constructor body for the attribute-information record. It stores attribute_id and then
    /// attribute_type on self and returns null, which Python sees as None. Neither value is
    /// range-checked here; a bad value only fails later, when AttributeInformationRecordExport
    /// packs it.
    /// </summary>
    public static object AttributeInformationRecordInit(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self, object attribute_id, object attribute_type, object extra_params) {
        bool completed = false;
        bool traced = default;
        int line = default;
        object result;
        try {
            traced = false;
            line = 1321;
            object idValue = attribute_id;
            object idTarget = self;
            // This sentinel check runs again before the second write as well, matching every other
            // attribute assignment in this file.
            if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(idValue, idTarget, new global::IronPython.Runtime.SymbolId(symbol_attribute_id), context);
            // line moves forward before attribute_type is stored, so a failure in this second
            // assignment is reported separately from the first.
            line = 1322;
            object typeValue = attribute_type;
            object typeTarget = self;
            if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(typeValue, typeTarget, new global::IronPython.Runtime.SymbolId(symbol_attribute_type), context);
            result = null;
            completed = true;
        } finally {
            if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "__init__", ref traced);
        }
        return result;
    }
    /// <summary>
    /// Array-based entry point. It spreads args into the four named parameters in the order self,
    /// attribute_id, attribute_type, extra_params. An array with fewer than four elements throws
    /// IndexOutOfRangeException before the constructor body runs.
    /// </summary>
    public static object AttributeInformationRecordInit(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object[] args) => AttributeInformationRecordInit(context, args[0], args[1], args[2], args[3]);
    /// <summary>
    /// Parses an attribute-information record with the same "&lt;HB" layout and slice bounds fyi to
    /// fyl as the discover record. The 16-bit value goes to attribute_id and the byte to
    /// attribute_type. Example: bytes 00 00 21 give attribute_id 0 and attribute_type 0x21 (33).
    /// </summary>
    public static object AttributeInformationRecordExtract(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self, object buffer) {
        bool completed = false;
        bool traced = default;
        int line = default, expected;
        object[] values;
        global::System.Collections.IEnumerator enumerator;
        int count;
        object result;
        try {
            traced = false;
            line = 1325;
            // The slice must hold exactly three bytes for unpack to succeed. Any other length
            // raises from struct, and self is left unchanged.
            object unpacked = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)global::IronPython.Runtime.Operations.Ops.GetAttr(context, (object)global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new global::IronPython.Runtime.SymbolId(symbol_unpack)), (object)"<HB", (object)global::IronPython.Runtime.Operations.Ops.GetIndex(buffer, (object)global::IronPython.Runtime.Operations.Ops.MakeSlice(fyi, fyl, (object)null)));
            expected = 2;
            values = new object[expected];
            enumerator = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(unpacked);
            count = global::IronPython.Runtime.Operations.Ops.GetEnumeratorValues(enumerator, ref values);
            // The count check runs before either field is assigned. A failing unpack therefore
            // never leaves attribute_id updated while attribute_type stays stale.
            if (!(expected == count)) throw global::IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expected, count);
            // attribute_id is written before attribute_type. If the second write fails, self keeps
            // the new id together with the old type.
            object attributeId = values[0];
            object idTarget = self;
            if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(attributeId, idTarget, new global::IronPython.Runtime.SymbolId(symbol_attribute_id), context);
            object attributeType = values[1];
            object typeTarget = self;
            if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(attributeType, typeTarget, new global::IronPython.Runtime.SymbolId(symbol_attribute_type), context);
            line = 1326;
            // As in the discover record, the returned value is the slice's upper bound fyl.
            result = fyl;
            completed = true;
        } finally {
            if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "extract", ref traced);
        }
        return result;
    }
    /// <summary>
    /// Packs attribute_id and attribute_type as "&lt;HB", the inverse of
    /// AttributeInformationRecordExtract. Example: attribute_id 0x0400 with type 0x21 gives the
    /// bytes 00 04 21.
    /// </summary>
    public static object AttributeInformationRecordExport(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self) {
        bool completed = false;
        bool traced = default;
        int line = default;
        object result;
        try {
            traced = false;
            line = 1329;
            // The attribute reads happen inside the try block, so a missing attribute or a pack
            // range error is reported under "export".
            result = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)global::IronPython.Runtime.Operations.Ops.GetAttr(context, (object)global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new global::IronPython.Runtime.SymbolId(symbol_pack)), (object)"<HB", (object)global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new global::IronPython.Runtime.SymbolId(symbol_attribute_id)), (object)global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new global::IronPython.Runtime.SymbolId(symbol_attribute_type)));
            completed = true;
        } finally {
            if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "export", ref traced);
        }
        return result;
    }
    /// <summary>
    /// Constructor body for the default-response record. It stores command_id and then status on
    /// self and returns null, which Python sees as None. Both values must fit in one unsigned byte
    /// for DefaultResponseRecordExport to pack them later.
    /// </summary>
    public static object DefaultResponseRecordInit(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self, object command_id, object status, object extra_params) {
        bool completed = false;
        bool traced = default;
        int line = default;
        object result;
        try {
            traced = false;
            // Each assignment sets line first, so the traceback tells command_id failures apart
            // from status failures.
            line = 1337;
            object commandValue = command_id;
            object commandTarget = self;
            if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(commandValue, commandTarget, new global::IronPython.Runtime.SymbolId(symbol_command_id), context);
            line = 1338;
            object statusValue = status;
            object statusTarget = self;
            if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(statusValue, statusTarget, new global::IronPython.Runtime.SymbolId(symbol_status), context);
            result = null;
            completed = true;
        } finally {
            if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "__init__", ref traced);
        }
        return result;
    }
    /// <summary>
    /// Same array unpacking as the attribute-information overload: args must hold at least four
    /// entries, in the order self, command_id, status, extra_params.
    /// </summary>
    public static object DefaultResponseRecordInit(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object[] args) => DefaultResponseRecordInit(context, args[0], args[1], args[2], args[3]);
    /// <summary>
    /// Parses a two-byte default-response record with "&lt;BB". The slice runs from fyi up to fyk,
    /// not fyl, because this record is one byte shorter than the "&lt;HB" records. The first byte
    /// goes to command_id and the second to status. Example: bytes 0B 81 give command_id 11 and
    /// status 0x81 (129).
    /// </summary>
    public static object DefaultResponseRecordExtract(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self, object buffer) {
        bool completed = false;
        bool traced = default;
        int line = default, expected;
        object[] values;
        global::System.Collections.IEnumerator enumerator;
        int count;
        object result;
        try {
            traced = false;
            line = 1341;
            // The slice must be exactly two bytes long for unpack to succeed. A longer or shorter
            // slice raises from struct, and no field is set.
            object unpacked = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)global::IronPython.Runtime.Operations.Ops.GetAttr(context, (object)global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new global::IronPython.Runtime.SymbolId(symbol_unpack)), (object)"<BB", (object)global::IronPython.Runtime.Operations.Ops.GetIndex(buffer, (object)global::IronPython.Runtime.Operations.Ops.MakeSlice(fyi, fyk, (object)null)));
            expected = 2;
            values = new object[expected];
            enumerator = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(unpacked);
            count = global::IronPython.Runtime.Operations.Ops.GetEnumeratorValues(enumerator, ref values);
            // Exactly two values must come back. Otherwise ValueError is raised before command_id
            // or status changes.
            if (!(expected == count)) throw global::IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expected, count);
            object commandId = values[0];
            object commandTarget = self;
            if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(commandId, commandTarget, new global::IronPython.Runtime.SymbolId(symbol_command_id), context);
            object statusValue = values[1];
            object statusTarget = self;
            if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(statusValue, statusTarget, new global::IronPython.Runtime.SymbolId(symbol_status), context);
            line = 1342;
            // Returns fyk, the upper bound of the two-byte slice, in contrast to the fyl returned
            // by the "<HB" records.
            result = fyk;
            completed = true;
        } finally {
            if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "extract", ref traced);
        }
        return result;
    }
    /// <summary>
    /// Packs command_id and status as two unsigned bytes with "&lt;BB", the inverse of
    /// DefaultResponseRecordExtract.
    /// </summary>
    public static object DefaultResponseRecordExport(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self) {
        bool completed = false;
        bool traced = default;
        int line = default;
        object result;
        try {
            traced = false;
            line = 1345;
            // struct.pack raises when either value falls outside 0..255. Example: command_id 11
            // and status 0 give the bytes 0B 00.
            result = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)global::IronPython.Runtime.Operations.Ops.GetAttr(context, (object)global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new global::IronPython.Runtime.SymbolId(symbol_pack)), (object)"<BB", (object)global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new global::IronPython.Runtime.SymbolId(symbol_command_id)), (object)global::IronPython.Runtime.Operations.Ops.GetAttr(context, self, new global::IronPython.Runtime.SymbolId(symbol_status)));
            completed = true;
        } finally {
            if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "export", ref traced);
        }
        return result;
    }
    /// <summary>
    /// Looks up a module-level name by its symbol id. It walks a chain of id comparisons, and the
    /// first match wins: the matching field goes into value and the method returns true. Plain
    /// fields are returned directly. Names held in wrapper objects, such as __doc__, Exception,
    /// len, True, False, str, isinstance, list, ord, chr and sorted, are read through their
    /// currentValue. The value read is whatever is stored at that moment, which may be null if the
    /// name was never assigned.
    /// </summary>
    public override bool TryGetExtraValue(global::IronPython.Runtime.SymbolId key, out object value) {
        // The two branches with literal ids map to __doc__ and __name__. Every other branch
        // compares against a named symbol_ constant.
        if (76 == key.Id) {
            value = (object)__doc__.currentValue;
            return true;
        }
        if (54 == key.Id) {
            value = __name__;
            return true;
        }
        // From here on, each branch pairs a symbol_ constant with the field of the same name. The
        // one exception is the ZCL_Cluster symbol, which maps to fyh.
        if (symbol___version__ == key.Id) {
            value = __version__;
            return true;
        }
        if (symbol_socket == key.Id) {
            value = socket;
            return true;
        }
        // The struct returned here is the same field that the record extract and export methods
        // check with CheckInitializedOrBuiltin.
        if (symbol_struct == key.Id) {
            value = @struct;
            return true;
        }
        if (symbol_time == key.Id) {
            value = time;
            return true;
        }
        if (symbol_Cluster == key.Id) {
            value = Cluster;
            return true;
        }
        if (symbol_Misc_Types == key.Id) {
            value = Misc_Types;
            return true;
        }
        if (symbol_ZCL_Frame == key.Id) {
            value = ZCL_Frame;
            return true;
        }
        if (symbol_ZCL_Conversation == key.Id) {
            value = ZCL_Conversation;
            return true;
        }
        if (symbol_ZCL_Types == key.Id) {
            value = ZCL_Types;
            return true;
        }
        if (symbol_ZCL_Attribute == key.Id) {
            value = ZCL_Attribute;
            return true;
        }
        if (symbol_os == key.Id) {
            value = os;
            return true;
        }
        if (symbol_Configuration_Registry == key.Id) {
            value = Configuration_Registry;
            return true;
        }
        // Reading the ZCL_Cluster name yields the fyh field, not a field called ZCL_Cluster.
        // TrySetExtraValue writes to the same fyh, so the two stay paired.
        if (symbol_ZCL_Cluster == key.Id) {
            value = fyh;
            return true;
        }
        if (symbol_ZCL_Exception == key.Id) {
            value = ZCL_Exception;
            return true;
        }
        // Exception is stored in a wrapper, like __doc__, so the lookup returns its current value
        // rather than the wrapper object.
        if (symbol_Exception == key.Id) {
            value = (object)Exception.currentValue;
            return true;
        }
        if (symbol_ReadAttributeRecord == key.Id) {
            value = ReadAttributeRecord;
            return true;
        }
        if (symbol_ReadAttributeStatusRecord == key.Id) {
            value = ReadAttributeStatusRecord;
            return true;
        }
        if (symbol_WriteAttributeRecord == key.Id) {
            value = WriteAttributeRecord;
            return true;
        }
        if (symbol_WriteAttributeStatusRecord == key.Id) {
            value = WriteAttributeStatusRecord;
            return true;
        }
        if (symbol_WriteAttributeResponseRecord == key.Id) {
            value = WriteAttributeResponseRecord;
            return true;
        }
        if (symbol_AttributeReportingConfigurationRecord == key.Id) {
            value = AttributeReportingConfigurationRecord;
            return true;
        }
        if (symbol_AttributeReportingConfigurationResponseRecord == key.Id) {
            value = AttributeReportingConfigurationResponseRecord;
            return true;
        }
        if (symbol_AttributeReportRecord == key.Id) {
            value = AttributeReportRecord;
            return true;
        }
        if (symbol_AttributeStatusRecord == key.Id) {
            value = AttributeStatusRecord;
            return true;
        }
        if (symbol_StopReportingRecord == key.Id) {
            value = StopReportingRecord;
            return true;
        }
        if (symbol_StopReportingStatusRecord == key.Id) {
            value = StopReportingStatusRecord;
            return true;
        }
        if (symbol_ReadReportingConfigurationRecord == key.Id) {
            value = ReadReportingConfigurationRecord;
            return true;
        }
        if (symbol_ReadReportingConfigurationResponseRecord == key.Id) {
            value = ReadReportingConfigurationResponseRecord;
            return true;
        }
        if (symbol_AttributeRecord == key.Id) {
            value = AttributeRecord;
            return true;
        }
        if (symbol_DiscoverAttributeRecord == key.Id) {
            value = DiscoverAttributeRecord;
            return true;
        }
        if (symbol_AttributeInformationRecord == key.Id) {
            value = AttributeInformationRecord;
            return true;
        }
        if (symbol_DefaultResponseRecord == key.Id) {
            value = DefaultResponseRecord;
            return true;
        }
        if (symbol_ZCL_Misc == key.Id) {
            value = ZCL_Misc;
            return true;
        }
        // len is also held in a wrapper and is read through currentValue. Reassigning it through
        // TrySetExtraValue changes what this branch returns.
        if (symbol_len == key.Id) {
            value = (object)len.currentValue;
            return true;
        }
        if (symbol_ZCL_Status == key.Id) {
            value = ZCL_Status;
            return true;
        }
        if (symbol_False == key.Id) {
            value = (object)False.currentValue;
            return true;
        }
        if (symbol_True == key.Id) {
            value = (object)True.currentValue;
            return true;
        }
        if (symbol_Error_Severity == key.Id) {
            value = Error_Severity;
            return true;
        }
        if (symbol_str == key.Id) {
            value = (object)str.currentValue;
            return true;
        }
        if (symbol_isinstance == key.Id) {
            value = (object)isinstance.currentValue;
            return true;
        }
        if (symbol_Digi_XBee == key.Id) {
            value = Digi_XBee;
            return true;
        }
        if (symbol_list == key.Id) {
            value = (object)list.currentValue;
            return true;
        }
        if (symbol_ord == key.Id) {
            value = (object)ord.currentValue;
            return true;
        }
        if (symbol_chr == key.Id) {
            value = (object)chr.currentValue;
            return true;
        }
        if (symbol_ZCL_Access == key.Id) {
            value = ZCL_Access;
            return true;
        }
        if (symbol_sorted == key.Id) {
            value = (object)sorted.currentValue;
            return true;
        }
        // For an id that matches no branch, value is set to null (required for the out parameter)
        // and the method returns false, which reports a miss.
        value = null;
        return false;
    }
    /// <summary>
    /// The write counterpart of TryGetExtraValue. It uses the same ids in the same order and stores
    /// value into the matching field, or into the wrapper's CurrentValue for the wrapped names. A
    /// name added to one method needs a matching branch in the other. Otherwise a read and a write
    /// of that name would reach different storage, or one of them would report a miss.
    /// </summary>
    public override bool TrySetExtraValue(global::IronPython.Runtime.SymbolId key, object value) {
        object newValue;
        // The __doc__ branch goes through CurrentValue on the wrapper, while __name__ just below
        // is a plain field assignment.
        if (76 == key.Id) {
            newValue = value;
            __doc__.CurrentValue = newValue;
            return true;
        }
        if (54 == key.Id) {
            __name__ = value;
            return true;
        }
        if (symbol___version__ == key.Id) {
            __version__ = value;
            return true;
        }
        if (symbol_socket == key.Id) {
            socket = value;
            return true;
        }
        if (symbol_struct == key.Id) {
            // Rebinding struct here changes the object that the record extract and export methods
            // later call unpack and pack on.
            @struct = value;
            return true;
        }
        if (symbol_time == key.Id) {
            time = value;
            return true;
        }
        if (symbol_Cluster == key.Id) {
            Cluster = value;
            return true;
        }
        if (symbol_Misc_Types == key.Id) {
            Misc_Types = value;
            return true;
        }
        if (symbol_ZCL_Frame == key.Id) {
            ZCL_Frame = value;
            return true;
        }
        if (symbol_ZCL_Conversation == key.Id) {
            ZCL_Conversation = value;
            return true;
        }
        if (symbol_ZCL_Types == key.Id) {
            ZCL_Types = value;
            return true;
        }
        if (symbol_ZCL_Attribute == key.Id) {
            ZCL_Attribute = value;
            return true;
        }
        if (symbol_os == key.Id) {
            os = value;
            return true;
        }
        if (symbol_Configuration_Registry == key.Id) {
            Configuration_Registry = value;
            return true;
        }
        // Assigning the ZCL_Cluster symbol writes fyh, mirroring the getter, so a later lookup of
        // that name returns the new value.
        if (symbol_ZCL_Cluster == key.Id) {
            fyh = value;
            return true;
        }
        if (symbol_ZCL_Exception == key.Id) {
            ZCL_Exception = value;
            return true;
        }
        // Wrapped names such as Exception update CurrentValue in place instead of replacing the
        // wrapper itself.
        if (symbol_Exception == key.Id) {
            newValue = value;
            Exception.CurrentValue = newValue;
            return true;
        }
        if (symbol_ReadAttributeRecord == key.Id) {
            ReadAttributeRecord = value;
            return true;
        }
        if (symbol_ReadAttributeStatusRecord == key.Id) {
            ReadAttributeStatusRecord = value;
            return true;
        }
        if (symbol_WriteAttributeRecord == key.Id) {
            WriteAttributeRecord = value;
            return true;
        }
        if (symbol_WriteAttributeStatusRecord == key.Id) {
            WriteAttributeStatusRecord = value;
            return true;
        }
        if (symbol_WriteAttributeResponseRecord == key.Id) {
            WriteAttributeResponseRecord = value;
            return true;
        }
        if (symbol_AttributeReportingConfigurationRecord == key.Id) {
            AttributeReportingConfigurationRecord = value;
            return true;
        }
        if (symbol_AttributeReportingConfigurationResponseRecord == key.Id) {
            AttributeReportingConfigurationResponseRecord = value;
            return true;
        }
        if (symbol_AttributeReportRecord == key.Id) {
            AttributeReportRecord = value;
            return true;
        }
        if (symbol_AttributeStatusRecord == key.Id) {
            AttributeStatusRecord = value;
            return true;
        }
        if (symbol_StopReportingRecord == key.Id) {
            StopReportingRecord = value;
            return true;
        }
        if (symbol_StopReportingStatusRecord == key.Id) {
            StopReportingStatusRecord = value;
            return true;
        }
        if (symbol_ReadReportingConfigurationRecord == key.Id) {
            ReadReportingConfigurationRecord = value;
            return true;
        }
        if (symbol_ReadReportingConfigurationResponseRecord == key.Id) {
            ReadReportingConfigurationResponseRecord = value;
            return true;
        }
        if (symbol_AttributeRecord == key.Id) {
            AttributeRecord = value;
            return true;
        }
        if (symbol_DiscoverAttributeRecord == key.Id) {
            DiscoverAttributeRecord = value;
            return true;
        }
        if (symbol_AttributeInformationRecord == key.Id) {
            AttributeInformationRecord = value;
            return true;
        }
        if (symbol_DefaultResponseRecord == key.Id) {
            DefaultResponseRecord = value;
            return true;
        }
        if (symbol_ZCL_Misc == key.Id) {
            ZCL_Misc = value;
            return true;
        }
        if (symbol_len == key.Id) {
            newValue = value;
            len.CurrentValue = newValue;
            return true;
        }
        if (symbol_ZCL_Status == key.Id) {
            ZCL_Status = value;
            return true;
        }
        if (symbol_False == key.Id) {
            newValue = value;
            False.CurrentValue = newValue;
            return true;
        }
        if (symbol_True == key.Id) {
            newValue = value;
            True.CurrentValue = newValue;
            return true;
        }
        if (symbol_Error_Severity == key.Id) {
            Error_Severity = value;
            return true;
        }
        if (symbol_str == key.Id) {
            newValue = value;
            str.CurrentValue = newValue;
            return true;
        }
        if (symbol_isinstance == key.Id) {
            newValue = value;
            isinstance.CurrentValue = newValue;
            return true;
        }
        if (symbol_Digi_XBee == key.Id) {
            Digi_XBee = value;
            return true;
        }
        if (symbol_list == key.Id) {
            newValue = value;
            list.CurrentValue = newValue;
            return true;
        }
        if (symbol_ord == key.Id) {
            newValue = value;
            ord.CurrentValue = newValue;
            return true;
        }
        if (symbol_chr == key.Id) {
            newValue = value;
            chr.CurrentValue = newValue;
            return true;
        }
        if (symbol_ZCL_Access == key.Id) {
            ZCL_Access = value;
            return true;
        }
        if (symbol_sorted == key.Id) {
            newValue = value;
            sorted.CurrentValue = newValue;
            return true;
        }
        // An unknown id leaves every field untouched and returns false, so the store is reported
        // as not handled.
        return false;
    }
    /// <summary>
    /// Returns the array held in ExtraKeysCache itself, with no per-call filtering. Enumeration of
    /// the module's names therefore reflects that array, which should list the same ids that the
    /// two dispatch chains above handle.
    /// </summary>
    public virtual global::IronPython.Runtime.SymbolId[] GetExtraKeys() => ExtraKeysCache;
}
