public partial class ZCL_Cluster : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Parses one reporting configuration record from the start of buffer, stores its fields on
    /// self, and returns how many bytes it used. The next record in the same buffer starts that far
    /// in. Which fields are read depends on whether direction equals
    /// ZCL_Misc.REPORTING_DIRECTION_TRANSMITTING.
    /// </summary>
    public static object AttributeReportingConfigurationRecord_extract(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self, object buffer) {
        bool traceBackSet = false;
        // Holds the position given to UpdateTraceBack if a step throws, so it is updated before
        // each step.
        int line = 0;
        bool completed = false;
        object consumed;
        try {
            line = 1125;
            // struct.unpack needs its input to be exactly the format's size. The slice from fyi to
            // fyl must therefore be 3 bytes: one unsigned byte for direction, then a little-endian
            // unsigned 16-bit attribute id.
            object header = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new IronPython.Runtime.SymbolId(symbol_unpack)), "<BH", IronPython.Runtime.Operations.Ops.GetIndex(buffer, IronPython.Runtime.Operations.Ops.MakeSlice(fyi, fyl, null)));
            object[] headerValues = new object[2];
            int headerCount = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(header), ref headerValues);
            // Any result that does not hold exactly two values raises the same ValueError a Python
            // tuple assignment would.
            if (headerCount != 2) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(2, headerCount);
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(headerValues[0], self, new IronPython.Runtime.SymbolId(symbol_direction), environment);
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(headerValues[1], self, new IronPython.Runtime.SymbolId(symbol_attribute_id), environment);
            line = 1126;
            // The header's direction picks the layout. Transmitting records carry type, intervals
            // and an optional change value. Every other direction carries only a 2-byte timeout.
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_direction)), IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Misc, environment, "ZCL_Misc"), new IronPython.Runtime.SymbolId(symbol_REPORTING_DIRECTION_TRANSMITTING)))) {
                line = 1127;
                // "<BHH" is 1 + 2 + 2 = 5 bytes, so the slice from fyl to fyq must be exactly 5
                // bytes long. It holds the attribute type byte and two little-endian 16-bit
                // intervals.
                object body = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new IronPython.Runtime.SymbolId(symbol_unpack)), "<BHH", IronPython.Runtime.Operations.Ops.GetIndex(buffer, IronPython.Runtime.Operations.Ops.MakeSlice(fyl, fyq, null)));
                object[] bodyValues = new object[3];
                int bodyCount = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(body), ref bodyValues);
                if (bodyCount != 3) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(3, bodyCount);
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(bodyValues[0], self, new IronPython.Runtime.SymbolId(symbol_attribute_type), environment);
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(bodyValues[1], self, new IronPython.Runtime.SymbolId(symbol_min_interval), environment);
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(bodyValues[2], self, new IronPython.Runtime.SymbolId(symbol_max_interval), environment);
                line = 1128;
                // The type generator is called with the attribute type alone here. The returned
                // object is then filled from the bytes that follow.
                object change = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Types, environment, "ZCL_Types"), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_generator)), IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_attribute_type)));
                line = 1129;
                // Mirrors Python's short-circuit "and": is_analog is only read when the generator
                // returned a non-null object, so an unknown type skips the change value instead of
                // failing.
                object isAnalog = IronPython.Runtime.Operations.Ops.IsNot(change, null);
                if (IronPython.Runtime.Operations.Ops.IsTrue(isAnalog)) {
                    isAnalog = IronPython.Runtime.Operations.Ops.GetAttr(environment, change, new IronPython.Runtime.SymbolId(symbol_is_analog));
                }
                if (IronPython.Runtime.Operations.Ops.IsTrue(isAnalog)) {
                    line = 1130;
                    // The change object decodes itself from everything after the fixed part. Its
                    // extract result is taken as the number of bytes it consumed.
                    object changeLength = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, change, new IronPython.Runtime.SymbolId(symbol_extract)), IronPython.Runtime.Operations.Ops.GetIndex(buffer, IronPython.Runtime.Operations.Ops.MakeSlice(fyq, null, null)));
                    line = 1131;
                    IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(environment, change, new IronPython.Runtime.SymbolId(symbol_value)), self, new IronPython.Runtime.SymbolId(symbol_reportable_change), environment);
                    line = 1132;
                    // Total length is the fixed part plus the change value. For example, if
                    // change.extract reports 2 bytes, the record length is fyq + 2.
                    consumed = IronPython.Runtime.Operations.Ops.Add(fyq, changeLength);
                } else {
                    line = 1134;
                    // For a non-analog or unknown type, reportable_change is cleared to null, so a
                    // value left from an earlier parse does not remain.
                    IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, self, new IronPython.Runtime.SymbolId(symbol_reportable_change), environment);
                    line = 1135;
                    // No change value is present, so the record ends right after the intervals.
                    consumed = fyq;
                }
            } else {
                line = 1137;
                // "<H" is 2 bytes, so the slice from fyl to fyn must be exactly 2 bytes. The
                // one-element tuple from unpack is indexed with fyi to get the timeout. Type,
                // intervals and reportable_change are left as they were on self.
                object timeout = IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new IronPython.Runtime.SymbolId(symbol_unpack)), "<H", IronPython.Runtime.Operations.Ops.GetIndex(buffer, IronPython.Runtime.Operations.Ops.MakeSlice(fyl, fyn, null))), fyi);
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(timeout, self, new IronPython.Runtime.SymbolId(symbol_timeout), environment);
                line = 1138;
                consumed = fyn;
            }
            // Set only after every step succeeds, so the finally block adds a traceback entry only
            // when an exception is propagating.
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "extract", ref traceBackSet);
        }
        // Reached only on success; consumed is assigned on each of the three branches above.
        return consumed;
    }
    /// <summary>
    /// Serialises self in the same layout extract reads, so bytes written here parse back with
    /// extract. The result is built by concatenating struct-packed pieces.
    /// </summary>
    public static object AttributeReportingConfigurationRecord_export(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self) {
        bool traceBackSet = false;
        int line = 0;
        bool completed = false;
        object packed;
        try {
            line = 1141;
            // Header is always written. For example, direction 1 and attribute_id 0x0102 pack to
            // the three bytes 01 02 01. struct.pack raises if either value is missing or does not
            // fit its field.
            packed = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new IronPython.Runtime.SymbolId(symbol_pack)), "<BH", IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_direction)), IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_attribute_id)));
            line = 1142;
            // Must make the same direction test as extract, or the written layout and the parsed
            // layout would disagree.
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_direction)), IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Misc, environment, "ZCL_Misc"), new IronPython.Runtime.SymbolId(symbol_REPORTING_DIRECTION_TRANSMITTING)))) {
                line = 1143;
                // Appends 5 bytes: the type byte and the little-endian minimum and maximum
                // intervals.
                packed = IronPython.Runtime.Operations.Ops.InPlaceAdd(packed, IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new IronPython.Runtime.SymbolId(symbol_pack)), "<BHH", IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_attribute_type)), IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_min_interval)), IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_max_interval))));
                line = 1144;
                // Unlike extract, the generator also gets the current reportable_change, so the
                // returned object can export that value.
                object change = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Types, environment, "ZCL_Types"), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_generator)), IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_attribute_type)), IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_reportable_change)));
                line = 1145;
                object isAnalog = IronPython.Runtime.Operations.Ops.IsNot(change, null);
                if (IronPython.Runtime.Operations.Ops.IsTrue(isAnalog)) {
                    isAnalog = IronPython.Runtime.Operations.Ops.GetAttr(environment, change, new IronPython.Runtime.SymbolId(symbol_is_analog));
                }
                if (IronPython.Runtime.Operations.Ops.IsTrue(isAnalog)) {
                    line = 1146;
                    // Only analog types append a change value. A transmitting record of any other
                    // type ends after the intervals, matching extract's non-analog branch.
                    packed = IronPython.Runtime.Operations.Ops.InPlaceAdd(packed, IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, change, new IronPython.Runtime.SymbolId(symbol_export))));
                }
            } else {
                line = 1148;
                // Non-transmitting records end with the 2-byte little-endian timeout, matching
                // extract's else branch.
                packed = IronPython.Runtime.Operations.Ops.InPlaceAdd(packed, IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new IronPython.Runtime.SymbolId(symbol_pack)), "<H", IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_timeout))));
            }
            line = 1149;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "export", ref traceBackSet);
        }
        return packed;
    }
    /// <summary>
    /// Writes a fixed 10-byte layout holding all six fields whatever the direction, then an
    /// optional change value. This differs from export's direction-dependent layout and is read
    /// back by from_file_packed.
    /// </summary>
    public static object to_file_packed(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self) {
        bool traceBackSet = false;
        int line = 0;
        bool completed = false;
        object packed;
        try {
            line = 1153;
            // "<BHBHHH" is 1+2+1+2+2+2 = 10 bytes. Each of the six attributes must hold an integer
            // that fits its field, or struct.pack raises. That includes timeout on transmitting
            // records and the intervals on others.
            packed = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new IronPython.Runtime.SymbolId(symbol_pack)), new object[]{"<BHBHHH", IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_direction)), IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_attribute_id)), IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_attribute_type)), IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_min_interval)), IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_max_interval)), IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_timeout))});
            line = 1154;
            // The analog test matches export's, but it runs for every direction. A record whose
            // attribute type is analog gets a change value appended even when it is not
            // transmitting.
            object change = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Types, environment, "ZCL_Types"), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_generator)), IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_attribute_type)), IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_reportable_change)));
            line = 1155;
            object isAnalog = IronPython.Runtime.Operations.Ops.IsNot(change, null);
            if (IronPython.Runtime.Operations.Ops.IsTrue(isAnalog)) {
                isAnalog = IronPython.Runtime.Operations.Ops.GetAttr(environment, change, new IronPython.Runtime.SymbolId(symbol_is_analog));
            }
            if (IronPython.Runtime.Operations.Ops.IsTrue(isAnalog)) {
                line = 1156;
                // The change value follows directly after the 10 fixed bytes, where
                // from_file_packed looks for it.
                packed = IronPython.Runtime.Operations.Ops.InPlaceAdd(packed, IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, change, new IronPython.Runtime.SymbolId(symbol_export))));
            }
            line = 1157;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "to_file_packed", ref traceBackSet);
        }
        return packed;
    }
    /// <summary>
    /// Reverse of to_file_packed: reads the six fixed fields, then the optional change value, and
    /// sets them all on self. It returns null rather than a byte count, so the caller cannot learn
    /// how long the change value was.
    /// </summary>
    public static object from_file_packed(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self, object buffer) {
        bool traceBackSet = false;
        int line = 0;
        bool completed = false;
        try {
            line = 1161;
            // Slicing up to fys must yield exactly the 10 bytes "<BHBHHH" needs, or struct.unpack
            // raises. A buffer that is too short fails here.
            object record = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, environment, "struct"), new IronPython.Runtime.SymbolId(symbol_unpack)), "<BHBHHH", IronPython.Runtime.Operations.Ops.GetIndex(buffer, IronPython.Runtime.Operations.Ops.MakeSlice(null, fys, null)));
            object[] values = new object[6];
            int count = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(record), ref values);
            // Enforces exactly six unpacked values, the count of fields assigned below.
            if (count != 6) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(6, count);
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(values[0], self, new IronPython.Runtime.SymbolId(symbol_direction), environment);
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(values[1], self, new IronPython.Runtime.SymbolId(symbol_attribute_id), environment);
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(values[2], self, new IronPython.Runtime.SymbolId(symbol_attribute_type), environment);
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(values[3], self, new IronPython.Runtime.SymbolId(symbol_min_interval), environment);
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(values[4], self, new IronPython.Runtime.SymbolId(symbol_max_interval), environment);
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(values[5], self, new IronPython.Runtime.SymbolId(symbol_timeout), environment);
            line = 1162;
            // The generator gets only the attribute type, as in extract. It returns an object to
            // decode the change value, or null for an unknown type.
            object change = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Types, environment, "ZCL_Types"), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_generator)), IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_attribute_type)));
            line = 1163;
            object isAnalog = IronPython.Runtime.Operations.Ops.IsNot(change, null);
            if (IronPython.Runtime.Operations.Ops.IsTrue(isAnalog)) {
                isAnalog = IronPython.Runtime.Operations.Ops.GetAttr(environment, change, new IronPython.Runtime.SymbolId(symbol_is_analog));
            }
            if (IronPython.Runtime.Operations.Ops.IsTrue(isAnalog)) {
                line = 1164;
                // The change value is decoded from everything after the fixed part. The length its
                // extract returns is not used.
                IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, change, new IronPython.Runtime.SymbolId(symbol_extract)), IronPython.Runtime.Operations.Ops.GetIndex(buffer, IronPython.Runtime.Operations.Ops.MakeSlice(fys, null, null)));
                line = 1165;
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(environment, change, new IronPython.Runtime.SymbolId(symbol_value)), self, new IronPython.Runtime.SymbolId(symbol_reportable_change), environment);
            } else {
                line = 1167;
                // Clears reportable_change for non-analog or unknown types, matching extract.
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, self, new IronPython.Runtime.SymbolId(symbol_reportable_change), environment);
            }
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "from_file_packed", ref traceBackSet);
        }
        // Returns null on success, unlike extract, which returns a byte count.
        return null;
    }
    /// <summary>
    /// Builds a plain dictionary of the record's public, non-null fields. It leaves out direction
    /// and any key with an underscore at index fyi.
    /// </summary>
    public static object AttributeReportingConfigurationRecord_get_attr_dict(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self) {
        bool traceBackSet = false;
        int line = 0;
        bool completed = false;
        object retval;
        try {
            line = 1170;
            retval = IronPython.Runtime.Operations.Ops.MakeDict(0);
            line = 1171;
            // Looks up and calls a member of an attribute of self. Each item it yields must unpack
            // into exactly one key/value pair, or a ValueError is raised.
            System.Collections.IEnumerator items = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(49)), new IronPython.Runtime.SymbolId(140))));
            while (items.MoveNext()) {
                object[] pair = new object[2];
                int count = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(items.Current), ref pair);
                if (count != 2) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(2, count);
                object key = pair[0];
                object value = pair[1];
                line = 1173;
                // All three filters must pass. They are chained like Python's "and", so later
                // tests are skipped once one fails. Each key must support indexing with fyi.
                object include = IronPython.Runtime.Operations.Ops.NotEqual(IronPython.Runtime.Operations.Ops.GetIndex(key, fyi), "_");
                if (IronPython.Runtime.Operations.Ops.IsTrue(include)) {
                    include = IronPython.Runtime.Operations.Ops.NotEqual(key, "direction");
                    if (IronPython.Runtime.Operations.Ops.IsTrue(include)) {
                        // Null values are dropped, so a non-analog record's cleared
                        // reportable_change does not appear. For example, items ('direction', 0),
                        // ('attribute_id', 5), ('_x', 1) and ('timeout', None) give
                        // {'attribute_id': 5}.
                        include = IronPython.Runtime.Operations.Ops.IsNot(value, null);
                    }
                }
                if (IronPython.Runtime.Operations.Ops.IsTrue(include)) {
                    line = 1174;
                    // A later item with the same key overwrites the earlier one in the result.
                    IronPython.Runtime.Operations.Ops.SetIndexStackHelper(value, retval, key);
                }
            }
            line = 1175;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "get_attr_dict", ref traceBackSet);
        }
        return retval;
    }
    /// <summary>
    /// Initialises a response record. It stores status on self, then hands the eight record fields
    /// to AttributeReportingConfigurationRecord so that code sets them on this same object.
    /// extra_params is accepted but not passed on.
    /// </summary>
    public static object AttributeReportingConfigurationResponseRecord_init(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self, object status, object direction, object attribute_id, object attribute_type, object min_interval, object max_interval, object reportable_change, object timeout, object extra_params) {
        bool traceBackSet = false;
        int line = 0;
        bool completed = false;
        try {
            line = 1189;
            // status is set before the delegated call, so it is in place even if that call throws.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(status, self, new IronPython.Runtime.SymbolId(symbol_status), environment);
            line = 1190;
            // self is passed explicitly as the first argument, so the
            // AttributeReportingConfigurationRecord member works on this object. The remaining
            // arguments keep the order of the parameters above.
            IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(AttributeReportingConfigurationRecord, environment, "AttributeReportingConfigurationRecord"), new IronPython.Runtime.SymbolId(63)), new object[]{self, direction, attribute_id, attribute_type, min_interval, max_interval, reportable_change, timeout});
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "__init__", ref traceBackSet);
        }
        return null;
    }
    /// <summary>
    /// Array form of the same call. args must hold at least ten entries in the order status through
    /// extra_params, or indexing throws before any field is set.
    /// </summary>
    public static object AttributeReportingConfigurationResponseRecord_init(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object[] args) => AttributeReportingConfigurationResponseRecord_init(environment, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9]);
}
