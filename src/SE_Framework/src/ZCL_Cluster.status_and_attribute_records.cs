using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;
using System.Collections;
using System.Collections.Generic;

public partial class ZCL_Cluster : IronPython.Compiler.CompiledModule {

    /// <summary>
    /// Decodes a reporting-configuration response record from buffer into self and returns how many
    /// bytes it took. The first element is the status. On SUCCESS, the remainder from offset fyj is
    /// parsed by AttributeReportingConfigurationRecord.extract with this same self, and its count
    /// is added to fyj. Otherwise a fixed direction and attribute id follow and fym is returned.
    /// Callers can use the return value to step to the next record.
    /// </summary>
    public static object AttributeReportingConfigurationResponseRecord_extract(FunctionEnvironment8Dictionary fe, object self, object buffer) {
        // fp becomes true only after the body finishes, so UpdateTraceBack in the finally block
        // runs only while an exception is leaving the method, and rel_j then names the step that
        // failed.
        bool tb = false;
        int rel_j = default(int);
        bool fp = false;
        object consumed, result;
        try {
            tb = false;
            rel_j = 1198;
            // ord turns the single element buffer[fyi] into its integer value, so buffer must
            // index to one-character strings or ord raises TypeError.
            object status = Ops.CallWithContext(fe, (object)Ops.CheckInitializedOrBuiltin((object)ord.CurrentValue, fe, "ord"), (object)Ops.GetIndex(buffer, fyi));
            object statusOwner = self;
            // Raises Python's UnboundLocalError when self was never assigned; the status attribute
            // is set only after this check passes.
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(status, statusOwner, new SymbolId(symbol_status), fe);
            rel_j = 1199;
            // The status is read back from self and compared by Python equality with
            // ZCL_Status.SUCCESS. Any other value, including codes the enum does not know, takes
            // the short layout below.
            if (Ops.EqualRetBool((object)Ops.GetAttr(fe, self, new SymbolId(symbol_status)), (object)Ops.GetAttr(fe, (object)Ops.CheckInitializedOrBuiltin(ZCL_Status, fe, "ZCL_Status"), new SymbolId(symbol_SUCCESS)))) {
                rel_j = 1201;
                // The other record class's extract is called with this self, so it writes its
                // fields onto this object rather than a new one. The slice copies the buffer from
                // fyj to its end.
                consumed = Ops.CallWithContext(fe, (object)Ops.GetAttr(fe, (object)Ops.CheckInitializedOrBuiltin(AttributeReportingConfigurationRecord, fe, "AttributeReportingConfigurationRecord"), new SymbolId(symbol_extract)), self, (object)Ops.GetIndex(buffer, (object)Ops.MakeSlice(fyj, (object)null, (object)null)));
                rel_j = 1202;
                // Example: a delegate count of 6 gives 6 + fyj, so the offset at which the
                // delegated part starts is included in the total.
                result = Ops.Add(consumed, fyj);
            } else {
                rel_j = 1205;
                // Format <BH is little-endian: one unsigned byte, then one unsigned 16-bit value,
                // 3 bytes in all. struct.unpack raises if the slice from fyj to fym is not exactly
                // that long. Example: bytes 01 05 00 give direction 1 and attribute id 5.
                object unpacked = Ops.CallWithContext(fe, (object)Ops.GetAttr(fe, (object)Ops.CheckInitializedOrBuiltin(@struct, fe, "struct"), new SymbolId(symbol_unpack)), (object)"<BH", (object)Ops.GetIndex(buffer, (object)Ops.MakeSlice(fyj, fym, (object)null)));
                int expected = 2;
                object[] values = new object[expected];
                IEnumerator enumerator = Ops.GetEnumeratorForUnpack(unpacked);
                int count = Ops.GetEnumeratorValues(enumerator, ref values);
                // Tuple-unpacking guard: a result with other than two items raises ValueError
                // before any attribute is set.
                if (expected != count) throw Ops.ValueErrorForUnpackMismatch(expected, count);
                object direction = values[0];
                object directionOwner = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(direction, directionOwner, new SymbolId(symbol_direction), fe);
                object attributeId = values[1];
                object attributeOwner = self;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(attributeId, attributeOwner, new SymbolId(symbol_attribute_id), fe);
                rel_j = 1206;
                // fym, the end of the fixed slice, is returned as the consumed length.
                result = fym;
            }
            fp = true;
        } finally { if (!fp) Ops.UpdateTraceBack(fe, @"SE Framework\src\ZCL_Cluster.py", rel_j, "extract", ref tb); }
        return result;
    }

    /// <summary>
    /// Encodes self in the layout that extract reads. chr(status) comes first, followed by
    /// AttributeReportingConfigurationRecord.export(self) on SUCCESS, or by a packed direction and
    /// attribute id for any other status.
    /// </summary>
    public static object AttributeReportingConfigurationResponseRecord_export(FunctionEnvironment8Dictionary fe, object self) {
        bool fp = false;
        bool tb = default(bool);
        object data;
        int rel_j = default(int);
        object result;
        try {
            tb = false;
            rel_j = 1209;
            // chr gives one character; a status outside chr's range raises here, before anything
            // is appended.
            data = Ops.CallWithContext(fe, (object)Ops.CheckInitializedOrBuiltin((object)chr.CurrentValue, fe, "chr"), (object)Ops.GetAttr(fe, self, new SymbolId(symbol_status)));
            rel_j = 1210;
            if (Ops.EqualRetBool((object)Ops.GetAttr(fe, self, new SymbolId(symbol_status)), (object)Ops.GetAttr(fe, (object)Ops.CheckInitializedOrBuiltin(ZCL_Status, fe, "ZCL_Status"), new SymbolId(symbol_SUCCESS)))) {
                rel_j = 1212;
                // InPlaceAdd concatenates, so the status character stays first and the delegate's
                // encoding follows it. self is passed so the delegate reads this object's fields.
                data = Ops.InPlaceAdd(data, (object)Ops.CallWithContext(fe, (object)Ops.GetAttr(fe, (object)Ops.CheckInitializedOrBuiltin(AttributeReportingConfigurationRecord, fe, "AttributeReportingConfigurationRecord"), new SymbolId(symbol_export)), self));
            } else {
                rel_j = 1215;
                // Example: direction 0 and attribute id 0x0102 pack to 00 02 01, so a non-success
                // record is four characters including its status.
                data = Ops.InPlaceAdd(data, (object)Ops.CallWithContext(fe, (object)Ops.GetAttr(fe, (object)Ops.CheckInitializedOrBuiltin(@struct, fe, "struct"), new SymbolId(symbol_pack)), (object)"<BH", (object)Ops.GetAttr(fe, self, new SymbolId(symbol_direction)), (object)Ops.GetAttr(fe, self, new SymbolId(symbol_attribute_id))));
            }
            rel_j = 1216;
            result = data;
            fp = true;
        } finally { if (!fp) Ops.UpdateTraceBack(fe, @"SE Framework\src\ZCL_Cluster.py", rel_j, "export", ref tb); }
        return result;
    }

    /// <summary>
    /// Stores status, direction and attribute_id on self in that order and returns None. If one
    /// assignment raises, the earlier ones stay set.
    /// </summary>
    public static object AttributeStatusRecordInit(FunctionEnvironment8Dictionary fe, object self, object status, object direction, object attribute_id, object extra_params) {
        bool fp = false;
        bool tb = default(bool);
        int rel_j = default(int);
        object result;
        try {
            tb = false;
            rel_j = 1230;
            object statusValue = status;
            object statusOwner = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(statusValue, statusOwner, new SymbolId(symbol_status), fe);
            rel_j = 1231;
            object directionValue = direction;
            object directionOwner = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(directionValue, directionOwner, new SymbolId(symbol_direction), fe);
            rel_j = 1232;
            object attributeValue = attribute_id;
            object attributeOwner = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(attributeValue, attributeOwner, new SymbolId(symbol_attribute_id), fe);
            result = null;
            fp = true;
        } finally { if (!fp) Ops.UpdateTraceBack(fe, @"SE Framework\src\ZCL_Cluster.py", rel_j, "__init__", ref tb); }
        return result;
    }

    /// <summary>
    /// Positional form for callers holding an argument array. Slots 0 to 4 map to self, status,
    /// direction, attribute_id and extra_params; an array shorter than five raises
    /// IndexOutOfRangeException.
    /// </summary>
    public static object AttributeStatusRecordInit(FunctionEnvironment8Dictionary fe, object[] args) { return AttributeStatusRecordInit(fe, args[0], args[1], args[2], args[3], args[4]); }

    /// <summary>
    /// Decodes one attribute status record from buffer[fyi:fym] into status, direction and
    /// attribute_id, then returns fym as the consumed length. Format &lt;BBH is two unsigned bytes
    /// and a little-endian unsigned 16-bit value, four bytes in all. Example: 00 01 02 01 gives
    /// status 0, direction 1 and attribute id 0x0102.
    /// </summary>
    public static object AttributeStatusRecordExtract(FunctionEnvironment8Dictionary fe, object self, object buffer) {
        bool tb = false;
        bool fp = default(bool);
        int rel_j = default(int), expected;
        object[] values;
        IEnumerator enumerator;
        int count;
        object result;
        try {
            fp = false;
            tb = false;
            rel_j = 1235;
            // The slice must be exactly four bytes long or struct.unpack raises before self is
            // touched.
            object unpacked = Ops.CallWithContext(fe, (object)Ops.GetAttr(fe, (object)Ops.CheckInitializedOrBuiltin(@struct, fe, "struct"), new SymbolId(symbol_unpack)), (object)"<BBH", (object)Ops.GetIndex(buffer, (object)Ops.MakeSlice(fyi, fym, (object)null)));
            expected = 3;
            values = new object[expected];
            enumerator = Ops.GetEnumeratorForUnpack(unpacked);
            count = Ops.GetEnumeratorValues(enumerator, ref values);
            // If unpacking yields other than three values, ValueError is raised and self keeps its
            // old attributes.
            if (expected != count) throw Ops.ValueErrorForUnpackMismatch(expected, count);
            object status = values[0];
            object statusOwner = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(status, statusOwner, new SymbolId(symbol_status), fe);
            object direction = values[1];
            object directionOwner = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(direction, directionOwner, new SymbolId(symbol_direction), fe);
            object attributeId = values[2];
            object attributeOwner = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(attributeId, attributeOwner, new SymbolId(symbol_attribute_id), fe);
            rel_j = 1236;
            // The length comes from the fixed slice bound, not from the decoded data, because
            // every field of this format has a fixed size.
            result = fym;
            fp = true;
        } finally { if (!fp) Ops.UpdateTraceBack(fe, @"SE Framework\src\ZCL_Cluster.py", rel_j, "extract", ref tb); }
        return result;
    }

    /// <summary>
    /// Inverse of AttributeStatusRecordExtract, using the same &lt;BBH layout. Each value must fit
    /// its field or struct.pack raises: status and direction 0 to 255, attribute id 0 to 65535.
    /// </summary>
    public static object AttributeStatusRecordExport(FunctionEnvironment8Dictionary fe, object self) {
        bool fp = false;
        bool tb = default(bool);
        int rel_j = default(int);
        object data;
        try {
            tb = false;
            rel_j = 1239;
            data = Ops.CallWithContext(fe, (object)Ops.GetAttr(fe, (object)Ops.CheckInitializedOrBuiltin(@struct, fe, "struct"), new SymbolId(symbol_pack)), (object)"<BBH", (object)Ops.GetAttr(fe, self, new SymbolId(symbol_status)), (object)Ops.GetAttr(fe, self, new SymbolId(symbol_direction)), (object)Ops.GetAttr(fe, self, new SymbolId(symbol_attribute_id)));
            fp = true;
        } finally { if (!fp) Ops.UpdateTraceBack(fe, @"SE Framework\src\ZCL_Cluster.py", rel_j, "export", ref tb); }
        return data;
    }

    /// <summary>
    /// Builds a new dict from the key/value pairs that self exposes through symbol ids 49 and 140.
    /// An entry is kept only if the key's character at index fyi is not an underscore, the key is
    /// not direction, and the value is not None. Nothing on self changes, and an empty source gives
    /// an empty dict.
    /// </summary>
    public static object StopReportingStatusRecord_get_attr_dict(FunctionEnvironment4Dictionary fe, object self) {
        bool fp = false;
        bool tb = default(bool);
        object retval, key, value;
        int rel_j = default(int);
        IEnumerator items;
        int expected;
        object[] pair;
        IEnumerator pairEnumerator;
        int count;
        object result;
        try {
            tb = false;
            rel_j = 1250;
            // Starts empty; entries are added only by the loop below.
            retval = Ops.MakeDict(0);
            rel_j = 1251;
            // Each item must unpack to exactly two elements, or ValueError is raised mid-loop and
            // the partial dict is discarded.
            items = Ops.GetEnumeratorForIteration((object)Ops.CallWithContext(fe, (object)Ops.GetAttr(fe, (object)Ops.GetAttr(fe, self, new SymbolId(49)), new SymbolId(140))));
            while (items.MoveNext()) {
                object item = items.Current;
                expected = 2;
                pair = new object[expected];
                pairEnumerator = Ops.GetEnumeratorForUnpack(item);
                count = Ops.GetEnumeratorValues(pairEnumerator, ref pair);
                if (expected != count) throw Ops.ValueErrorForUnpackMismatch(expected, count);
                key = pair[0];
                value = pair[1];
                rel_j = 1253;
                // The three tests are chained, so a later test runs only when the earlier ones
                // passed. Example: key _cache is skipped, key status with value 3 is kept, and key
                // timeout with value None is skipped.
                object include = Ops.NotEqual((object)Ops.GetIndex(key, fyi), (object)"_");
                if (Ops.IsTrue(include)) {
                    include = Ops.NotEqual(key, (object)"direction");
                    if (Ops.IsTrue(include)) {
                        include = Ops.IsNot(value, (object)null);
                    }
                }
                if (Ops.IsTrue(include)) {
                    rel_j = 1254;
                    object entryValue = value;
                    object dict = retval;
                    if (retval == Uninitialized.instance) Ops.ThrowUnboundLocalError("retval");
                    object entryKey = key;
                    if (key == Uninitialized.instance) Ops.ThrowUnboundLocalError("key");
                    // Writes retval[key] = value; if a key came up twice, the later value would
                    // replace the earlier one.
                    Ops.SetIndexStackHelper(entryValue, dict, entryKey);
                }
            }
            rel_j = 1255;
            result = retval;
            fp = true;
        } finally { if (!fp) Ops.UpdateTraceBack(fe, @"SE Framework\src\ZCL_Cluster.py", rel_j, "get_attr_dict", ref tb); }
        return result;
    }

    /// <summary>
    /// Builds the dict view of a read-reporting-configuration response, choosing fields by status
    /// and direction. A non-SUCCESS status gives only status and attribute_id. SUCCESS with
    /// direction equal to ZCL_Misc.REPORTING_DIRECTION_RECEIVING gives status, attribute_id and
    /// timeout. Any other SUCCESS record copies self's pairs through the stop-reporting filter,
    /// which also drops timeout here.
    /// </summary>
    public static object ReadReportingConfigurationResponseRecord_get_attr_dict(FunctionEnvironment4Dictionary fe, object self) {
        bool tb = false;
        bool fp = default(bool);
        object retval, key, value;
        int rel_j = default(int);
        IEnumerator items;
        int expected;
        object[] pair;
        IEnumerator pairEnumerator;
        int count;
        object result;
        try {
            fp = false;
            tb = false;
            rel_j = 1267;
            retval = Ops.MakeDict(0);
            rel_j = 1268;
            // These values are copied with no None check, so a failure record shows status and
            // attribute_id even when they are None. A missing attribute raises AttributeError.
            if (Ops.NotEqualRetBool((object)Ops.GetAttr(fe, self, new SymbolId(symbol_status)), (object)Ops.GetAttr(fe, (object)Ops.CheckInitializedOrBuiltin(ZCL_Status, fe, "ZCL_Status"), new SymbolId(symbol_SUCCESS)))) {
                rel_j = 1269;
                object status = Ops.GetAttr(fe, self, new SymbolId(symbol_status));
                object statusDict = retval;
                if (retval == Uninitialized.instance) Ops.ThrowUnboundLocalError("retval");
                Ops.SetIndexStackHelper(status, statusDict, (object)"status");
                rel_j = 1270;
                object attributeId = Ops.GetAttr(fe, self, new SymbolId(symbol_attribute_id));
                object attributeDict = retval;
                if (retval == Uninitialized.instance) Ops.ThrowUnboundLocalError("retval");
                Ops.SetIndexStackHelper(attributeId, attributeDict, (object)"attribute_id");
            } else {
                rel_j = 1271;
                // Only this exact direction value adds timeout, so self must carry a timeout
                // attribute on this path or the lookup raises.
                if (Ops.EqualRetBool((object)Ops.GetAttr(fe, self, new SymbolId(symbol_direction)), (object)Ops.GetAttr(fe, (object)Ops.CheckInitializedOrBuiltin(ZCL_Misc, fe, "ZCL_Misc"), new SymbolId(symbol_REPORTING_DIRECTION_RECEIVING)))) {
                    rel_j = 1273;
                    object status = Ops.GetAttr(fe, self, new SymbolId(symbol_status));
                    object statusDict = retval;
                    if (retval == Uninitialized.instance) Ops.ThrowUnboundLocalError("retval");
                    Ops.SetIndexStackHelper(status, statusDict, (object)"status");
                    rel_j = 1274;
                    object attributeId = Ops.GetAttr(fe, self, new SymbolId(symbol_attribute_id));
                    object attributeDict = retval;
                    if (retval == Uninitialized.instance) Ops.ThrowUnboundLocalError("retval");
                    Ops.SetIndexStackHelper(attributeId, attributeDict, (object)"attribute_id");
                    rel_j = 1275;
                    object timeout = Ops.GetAttr(fe, self, new SymbolId(symbol_timeout));
                    object timeoutDict = retval;
                    if (retval == Uninitialized.instance) Ops.ThrowUnboundLocalError("retval");
                    Ops.SetIndexStackHelper(timeout, timeoutDict, (object)"timeout");
                } else {
                    rel_j = 1277;
                    // In this branch timeout is filtered out along with underscore keys and
                    // direction, so it appears only in the receiving branch above.
                    items = Ops.GetEnumeratorForIteration((object)Ops.CallWithContext(fe, (object)Ops.GetAttr(fe, (object)Ops.GetAttr(fe, self, new SymbolId(49)), new SymbolId(140))));
                    while (items.MoveNext()) {
                        object item = items.Current;
                        expected = 2;
                        pair = new object[expected];
                        pairEnumerator = Ops.GetEnumeratorForUnpack(item);
                        count = Ops.GetEnumeratorValues(pairEnumerator, ref pair);
                        if (expected != count) throw Ops.ValueErrorForUnpackMismatch(expected, count);
                        key = pair[0];
                        value = pair[1];
                        rel_j = 1279;
                        // Example: with status SUCCESS and any other direction, key attribute_id
                        // with value 7 is kept, while direction and timeout never appear.
                        object include = Ops.NotEqual((object)Ops.GetIndex(key, fyi), (object)"_");
                        if (Ops.IsTrue(include)) {
                            include = Ops.NotEqual(key, (object)"direction");
                            if (Ops.IsTrue(include)) {
                                include = Ops.NotEqual(key, (object)"timeout");
                                if (Ops.IsTrue(include)) {
                                    include = Ops.IsNot(value, (object)null);
                                }
                            }
                        }
                        if (Ops.IsTrue(include)) {
                            rel_j = 1280;
                            object entryValue = value;
                            object dict = retval;
                            if (retval == Uninitialized.instance) Ops.ThrowUnboundLocalError("retval");
                            object entryKey = key;
                            if (key == Uninitialized.instance) Ops.ThrowUnboundLocalError("key");
                            Ops.SetIndexStackHelper(entryValue, dict, entryKey);
                        }
                    }
                }
            }
            rel_j = 1281;
            result = retval;
            fp = true;
        } finally { if (!fp) Ops.UpdateTraceBack(fe, @"SE Framework\src\ZCL_Cluster.py", rel_j, "get_attr_dict", ref tb); }
        return result;
    }

    /// <summary>
    /// Sets direction and attribute_id on self, the two fields that AttributeRecordExtract fills
    /// and AttributeRecordExport packs.
    /// </summary>
    public static object AttributeRecordInit(FunctionEnvironment8Dictionary fe, object self, object direction, object attribute_id, object extra_params) {
        bool fp = false;
        bool tb = default(bool);
        int rel_j = default(int);
        object result;
        try {
            tb = false;
            rel_j = 1289;
            object directionValue = direction;
            object directionOwner = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(directionValue, directionOwner, new SymbolId(symbol_direction), fe);
            rel_j = 1290;
            object attributeValue = attribute_id;
            object attributeOwner = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(attributeValue, attributeOwner, new SymbolId(symbol_attribute_id), fe);
            result = null;
            fp = true;
        } finally { if (!fp) Ops.UpdateTraceBack(fe, @"SE Framework\src\ZCL_Cluster.py", rel_j, "__init__", ref tb); }
        return result;
    }

    /// <summary>
    /// Array form: args[0] to args[3] are self, direction, attribute_id and extra_params; fewer
    /// than four elements raises IndexOutOfRangeException.
    /// </summary>
    public static object AttributeRecordInit(FunctionEnvironment8Dictionary fe, object[] args) { return AttributeRecordInit(fe, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Reads direction and attribute_id from buffer[fyi:fyl] using &lt;BH, three bytes
    /// little-endian, and returns fyl. The slice must be exactly three bytes or struct.unpack
    /// raises. Example: 01 0A 00 gives direction 1 and attribute id 10.
    /// </summary>
    public static object AttributeRecordExtract(FunctionEnvironment8Dictionary fe, object self, object buffer) {
        bool tb = false;
        bool fp = default(bool);
        int rel_j = default(int), expected;
        object[] values;
        IEnumerator enumerator;
        int count;
        object result;
        try {
            fp = false;
            tb = false;
            rel_j = 1293;
            object unpacked = Ops.CallWithContext(fe, (object)Ops.GetAttr(fe, (object)Ops.CheckInitializedOrBuiltin(@struct, fe, "struct"), new SymbolId(symbol_unpack)), (object)"<BH", (object)Ops.GetIndex(buffer, (object)Ops.MakeSlice(fyi, fyl, (object)null)));
            expected = 2;
            values = new object[expected];
            enumerator = Ops.GetEnumeratorForUnpack(unpacked);
            count = Ops.GetEnumeratorValues(enumerator, ref values);
            if (expected != count) throw Ops.ValueErrorForUnpackMismatch(expected, count);
            object direction = values[0];
            object directionOwner = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(direction, directionOwner, new SymbolId(symbol_direction), fe);
            object attributeId = values[1];
            object attributeOwner = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(attributeId, attributeOwner, new SymbolId(symbol_attribute_id), fe);
            rel_j = 1294;
            // The fixed slice end serves as the consumed length, matching the fixed three-byte
            // format.
            result = fyl;
            fp = true;
        } finally { if (!fp) Ops.UpdateTraceBack(fe, @"SE Framework\src\ZCL_Cluster.py", rel_j, "extract", ref tb); }
        return result;
    }

    /// <summary>
    /// Packs direction and attribute_id as &lt;BH, so the output is exactly what
    /// AttributeRecordExtract reads. Example: direction 1 and attribute id 0x0203 give 01 03 02.
    /// Values outside 0 to 255 or 0 to 65535 make struct.pack raise.
    /// </summary>
    public static object AttributeRecordExport(FunctionEnvironment8Dictionary fe, object self) {
        bool fp = false;
        bool tb = default(bool);
        int rel_j = default(int);
        object data;
        try {
            tb = false;
            rel_j = 1297;
            data = Ops.CallWithContext(fe, (object)Ops.GetAttr(fe, (object)Ops.CheckInitializedOrBuiltin(@struct, fe, "struct"), new SymbolId(symbol_pack)), (object)"<BH", (object)Ops.GetAttr(fe, self, new SymbolId(symbol_direction)), (object)Ops.GetAttr(fe, self, new SymbolId(symbol_attribute_id)));
            fp = true;
        } finally { if (!fp) Ops.UpdateTraceBack(fe, @"SE Framework\src\ZCL_Cluster.py", rel_j, "export", ref tb); }
        return data;
    }

    /// <summary>
    /// Stores the first attribute id and the maximum count on self as starting_attribute and
    /// max_attributes, in that order. No range check is made here.
    /// </summary>
    public static object DiscoverAttributesInit(FunctionEnvironment8Dictionary fe, object self, object starting_attribute, object max_attributes, object extra_params) {
        bool fp = false;
        bool tb = default(bool);
        int rel_j = default(int);
        object result;
        try {
            tb = false;
            rel_j = 1305;
            object startValue = starting_attribute;
            object startOwner = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(startValue, startOwner, new SymbolId(symbol_starting_attribute), fe);
            rel_j = 1306;
            object maxValue = max_attributes;
            object maxOwner = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(maxValue, maxOwner, new SymbolId(symbol_max_attributes), fe);
            result = null;
            fp = true;
        } finally { if (!fp) Ops.UpdateTraceBack(fe, @"SE Framework\src\ZCL_Cluster.py", rel_j, "__init__", ref tb); }
        return result;
    }

    /// <summary>
    /// Array form with args[0] to args[3] as self, starting_attribute, max_attributes and
    /// extra_params; a shorter array raises IndexOutOfRangeException.
    /// </summary>
    public static object DiscoverAttributesInit(FunctionEnvironment8Dictionary fe, object[] args) { return DiscoverAttributesInit(fe, args[0], args[1], args[2], args[3]); }
}
