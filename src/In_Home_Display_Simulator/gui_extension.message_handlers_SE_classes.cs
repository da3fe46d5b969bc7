/*
 * Turns incoming messages into rows of a debug grid on a form, and keeps smart-energy metering
 * values in step with their display form. `_handle_message` builds a timestamp, a severity label
 * and a "key = value: " text from a message dict, then adds them as one grid row;
 * `_handle_zigbee_message` wraps a bare message as the description and sends it through the same
 * path. The endpoint extra-init registers the clusters, including the metering GUI cluster, whose
 * init gives each instance an empty `meters` dict. The meter-settings methods convert between the
 * raw `CurrentSummationDelivered` and the scaled `value`: init stores the attributes, then
 * `calc_value` derives `value`, `set_value` goes back the other way, and `value_str` formats
 * `value` from bit fields of `SummationFormatting`.
 */
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class gui_extension : CompiledModule {

    /// <summary>
    /// Returns None in every handled case: any error that matches Exception is printed and cleared
    /// rather than raised, so a bad message never leaves this method, while other errors are
    /// rethrown.
    /// </summary>
    public static object _handle_message(FunctionEnvironmentNDictionary __localEnv, object self, object severity, object message_dict) {
        bool traced = false;
        // Each step updates `line` before it runs, so a traceback entry names the step that
        // failed. `traced` is passed by reference to each UpdateTraceBack call here and is reset
        // after a handled exception.
        int line = 981;
        bool done = false;
        object result;
        try {
            line = 982;
            try {
                line = 984;
                // The time module's `time` attribute is called, and its result is passed to the
                // module's `ctime` attribute. The resulting text is the first grid cell.
                object timestamp = Ops.CallWithContext(__localEnv, Ops.GetAttr(__localEnv, Ops.CheckInitializedOrBuiltin(time, __localEnv, "time"), new SymbolId(symbol_ctime)), Ops.CallWithContext(__localEnv, Ops.GetAttr(__localEnv, Ops.CheckInitializedOrBuiltin(time, __localEnv, "time"), new SymbolId(symbol_time))));
                line = 986;
                object sev_str;
                // This is a chained bounds check: the upper bound is only evaluated when `d <=
                // severity` holds. Example: with four severity strings, severity 4 fails the upper
                // bound and gets the fallback label instead of raising an index error.
                object in_range = Ops.LessThanOrEqual(d, severity);
                if (Ops.IsTrue(in_range)) in_range = Ops.LessThan(severity, Ops.CallWithContext(__localEnv, Ops.CheckInitializedOrBuiltin(len.CurrentValue, __localEnv, "len"), Ops.GetAttr(__localEnv, Ops.CheckInitializedOrBuiltin(Error_Severity, __localEnv, "Error_Severity"), new SymbolId(symbol_severity_strings))));
                if (Ops.IsTrue(in_range)) {
                    line = 987;
                    sev_str = Ops.GetIndex(Ops.GetAttr(__localEnv, Ops.CheckInitializedOrBuiltin(Error_Severity, __localEnv, "Error_Severity"), new SymbolId(symbol_severity_strings)), severity);
                } else {
                    line = 990;
                    // Used for any severity outside the table's range.
                    sev_str = "ZigBee";
                }
                line = 992;
                object msg_str = "";
                line = 994;
                // The pairs come from a zero-argument method called on `message_dict`, so keys
                // appear in that method's order.
                IEnumerator items = Ops.GetEnumeratorForIteration(Ops.CallWithContext(__localEnv, Ops.GetAttr(__localEnv, message_dict, new SymbolId(140))));
                while (items.MoveNext()) {
                    object[] temp0 = new object[2];
                    // Any item that does not unpack into exactly two values raises ValueError.
                    // That error matches Exception, so it is printed by the handler below.
                    int count = Ops.GetEnumeratorValues(Ops.GetEnumeratorForUnpack(items.Current), ref temp0);
                    if (count != 2) throw Ops.ValueErrorForUnpackMismatch(2, count);
                    object key = temp0[0];
                    object val = temp0[1];
                    line = 995;
                    // The description is skipped here so that it can be appended once, after all
                    // other pairs.
                    if (Ops.NotEqualRetBool(key, "description")) {
                        line = 996;
                        msg_str = Ops.InPlaceAdd(msg_str, Ops.Add(Ops.CallWithContext(__localEnv, Ops.CheckInitializedOrBuiltin(str.CurrentValue, __localEnv, "str"), key), " = "));
                        line = 997;
                        // Only int and long values get hex output; every other type goes through
                        // `str`.
                        object is_number = Ops.CallWithContext(__localEnv, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, __localEnv, "isinstance"), val, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, __localEnv, "int"));
                        if (!Ops.IsTrue(is_number)) {
                            is_number = Ops.CallWithContext(__localEnv, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, __localEnv, "isinstance"), val, Ops.CheckInitializedOrBuiltin(@long.CurrentValue, __localEnv, "long"));
                        }
                        if (Ops.IsTrue(is_number)) {
                            line = 998;
                            // Example: key "id" with value 26 adds "id = 0x1A: ".
                            msg_str = Ops.InPlaceAdd(msg_str, Ops.Mod("0x%X", val));
                        } else {
                            line = 1000;
                            msg_str = Ops.InPlaceAdd(msg_str, Ops.CallWithContext(__localEnv, Ops.CheckInitializedOrBuiltin(str.CurrentValue, __localEnv, "str"), val));
                        }
                        line = 1001;
                        msg_str = Ops.InPlaceAdd(msg_str, ": ");
                    }
                }
                line = 1003;
                // The description is appended with no trailing separator. Without a description,
                // the text ends in the last pair's ": ".
                if (Ops.InRetBool("description", message_dict)) {
                    line = 1004;
                    msg_str = Ops.InPlaceAdd(msg_str, Ops.GetIndex(message_dict, "description"));
                }
                line = 1006;
                // Adds one row to `self.form._debug_GridView` with three cells, in this order:
                // timestamp, severity label, message text.
                Ops.CallWithContext(__localEnv, Ops.GetAttr(__localEnv, Ops.GetAttr(__localEnv, Ops.GetAttr(__localEnv, Ops.GetAttr(__localEnv, self, new SymbolId(symbol_form)), new SymbolId(symbol__debug_GridView)), new SymbolId(symbol_Rows)), new SymbolId(symbol_Add)), timestamp, sev_str, msg_str);
            } catch (global::System.Exception e) {
                Ops.UpdateTraceBack(__localEnv, "gui_extension.py", line, "_handle_message", ref traced);
                object raised = Ops.ExtractException(e, __localEnv);
                line = 1008;
                // CheckException gives a non-null value only when the raised object matches
                // Exception; anything else reaches `throw;` and propagates unchanged.
                object exc_info = Ops.CheckException(raised, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, __localEnv, "Exception"));
                if (exc_info != null) {
                    object e_str = exc_info;
                    line = 1009;
                    Ops.Print(__localEnv.SystemState, Ops.Mod("BasicMessageInterface: Exception in _handle_message: %s", e_str));
                    Ops.ClearException(__localEnv);
                    traced = false;
                } else
                    throw;
            }
            result = null;
            done = true;
        } finally {
            // `done` is only set after the try body completes, so this records a traceback entry
            // only when an error is leaving the method.
            if (!done) Ops.UpdateTraceBack(__localEnv, "gui_extension.py", line, "_handle_message", ref traced);
        }
        return result;
    }

    /// <summary>
    /// The severity comes from `self.ZIGBEE_MESSAGE`. The dict holds just a description, so the
    /// grid row's message text is exactly `zigbee_message`.
    /// </summary>
    public static object _handle_zigbee_message(FunctionEnvironmentNDictionary __localEnv, object self, object zigbee_message) {
        bool traced = false;
        int line = 1012;
        bool done = false;
        try {
            line = 1013;
            Dict message_dict = Ops.MakeDict(1);
            message_dict["description"] = zigbee_message;
            Ops.CallWithContext(__localEnv, Ops.GetAttr(__localEnv, self, new SymbolId(symbol__handle_message)), Ops.GetAttr(__localEnv, self, new SymbolId(symbol_ZIGBEE_MESSAGE)), message_dict);
            done = true;
        } finally {
            if (!done) Ops.UpdateTraceBack(__localEnv, "gui_extension.py", line, "_handle_zigbee_message", ref traced);
        }
        return null;
    }

    /// <summary>
    /// The `SE_Endpoint._extra_init` of `SE_Profile` runs on `self` before any cluster is added.
    /// Four clusters are then registered in order: message, price, the GUI metering client, and
    /// time.
    /// </summary>
    public static object SE_InPremiseDisplay_gui__extra_init(FunctionEnvironment8Dictionary __localEnv, object self) {
        bool traced = false;
        int line = 1027;
        bool done = false;
        try {
            Ops.CallWithContext(__localEnv, Ops.GetAttr(__localEnv, Ops.GetAttr(__localEnv, Ops.CheckInitializedOrBuiltin(SE_Profile, __localEnv, "SE_Profile"), new SymbolId(symbol_SE_Endpoint)), new SymbolId(symbol__extra_init)), self);
            line = 1029;
            Ops.CallWithContext(__localEnv, Ops.GetAttr(__localEnv, self, new SymbolId(symbol_add_cluster)), Ops.GetAttr(__localEnv, Ops.CheckInitializedOrBuiltin(SE_Profile, __localEnv, "SE_Profile"), new SymbolId(symbol_SE_MessageCluster_client)));
            line = 1030;
            Ops.CallWithContext(__localEnv, Ops.GetAttr(__localEnv, self, new SymbolId(symbol_add_cluster)), Ops.GetAttr(__localEnv, Ops.CheckInitializedOrBuiltin(SE_Profile, __localEnv, "SE_Profile"), new SymbolId(symbol_SE_PriceCluster_client)));
            line = 1031;
            Ops.CallWithContext(__localEnv, Ops.GetAttr(__localEnv, self, new SymbolId(symbol_add_cluster)), Ops.CheckInitializedOrBuiltin(SE_SimpleMeteringCluster_client_gui, __localEnv, "SE_SimpleMeteringCluster_client_gui"));
            line = 1032;
            Ops.CallWithContext(__localEnv, Ops.GetAttr(__localEnv, self, new SymbolId(symbol_add_cluster)), Ops.GetAttr(__localEnv, Ops.CheckInitializedOrBuiltin(ZCL_Profile, __localEnv, "ZCL_Profile"), new SymbolId(symbol_ZCL_TimeCluster_client)));
            done = true;
        } finally {
            if (!done) Ops.UpdateTraceBack(__localEnv, "gui_extension.py", line, "_extra_init", ref traced);
        }
        return null;
    }

    /// <summary>
    /// All seven attributes must be set before `calc_value` runs, because it reads
    /// `CurrentSummationDelivered`, `Multiplier` and `Divisor`. `value` is first set to `cq` and
    /// then overwritten by `calc_value`, so `cq` only remains if that call raises.
    /// </summary>
    public static object SE_SimpleMeterSettings_init(FunctionEnvironment8Dictionary __localEnv, object self, object CurrentSummationDelivered, object Status, object UnitofMeasure, object Multiplier, object Divisor, object SummationFormatting, object MeteringDeviceType) {
        bool traced = false;
        int line = 1039;
        bool done = false;
        try {
            Ops.SetAttrStackHelper(CurrentSummationDelivered, self, new SymbolId(symbol_CurrentSummationDelivered), __localEnv);
            line = 1040;
            Ops.SetAttrStackHelper(Status, self, new SymbolId(symbol_Status), __localEnv);
            line = 1041;
            Ops.SetAttrStackHelper(UnitofMeasure, self, new SymbolId(symbol_UnitofMeasure), __localEnv);
            line = 1042;
            Ops.SetAttrStackHelper(Multiplier, self, new SymbolId(symbol_Multiplier), __localEnv);
            line = 1043;
            Ops.SetAttrStackHelper(Divisor, self, new SymbolId(symbol_Divisor), __localEnv);
            line = 1044;
            Ops.SetAttrStackHelper(SummationFormatting, self, new SymbolId(symbol_SummationFormatting), __localEnv);
            line = 1045;
            Ops.SetAttrStackHelper(MeteringDeviceType, self, new SymbolId(symbol_MeteringDeviceType), __localEnv);
            line = 1046;
            Ops.SetAttrStackHelper(cq, self, new SymbolId(symbol_value), __localEnv);
            line = 1047;
            Ops.CallWithContext(__localEnv, Ops.GetAttr(__localEnv, self, new SymbolId(symbol_calc_value)));
            done = true;
        } finally {
            if (!done) Ops.UpdateTraceBack(__localEnv, "gui_extension.py", line, "__init__", ref traced);
        }
        return null;
    }

    /// <summary>
    /// Unpacks a positional array whose first entry is `self`. It needs at least eight entries, or
    /// the indexing throws IndexOutOfRangeException.
    /// </summary>
    public static object SE_SimpleMeterSettings_init(FunctionEnvironment8Dictionary __localEnv, object[] args) {
        return SE_SimpleMeterSettings_init(__localEnv, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7]);
    }

    /// <summary>
    /// String conversion returns exactly what `value_str` produces.
    /// </summary>
    public static object SE_SimpleMeterSettings_str(FunctionEnvironment8Dictionary __localEnv, object self) {
        bool traced = false;
        int line = 1050;
        bool done = false;
        object result;
        try {
            result = Ops.CallWithContext(__localEnv, Ops.GetAttr(__localEnv, self, new SymbolId(symbol_value_str)));
            done = true;
        } finally {
            if (!done) Ops.UpdateTraceBack(__localEnv, "gui_extension.py", line, "__str__", ref traced);
        }
        return result;
    }

    /// <summary>
    /// Three fields are read from `SummationFormatting` by masking and shifting with `bj`, `cr`,
    /// `au` and `bk`; `bj` serves both as a mask and as a shift count. The width is `total_length +
    /// after_dec + at`. The tuple passes the width to the first `*` and `total_length` to the
    /// second `*`, which acts as the precision.
    /// </summary>
    public static object value_str(FunctionEnvironment8Dictionary __localEnv, object self) {
        bool traced = false;
        int line = 1054;
        bool done = false;
        object result;
        try {
            object total_length = Ops.BitwiseAnd(Ops.GetAttr(__localEnv, self, new SymbolId(symbol_SummationFormatting)), bj);
            line = 1055;
            object after_dec = Ops.RightShift(Ops.BitwiseAnd(Ops.GetAttr(__localEnv, self, new SymbolId(symbol_SummationFormatting)), cr), au);
            line = 1056;
            object suppress_lead_zero = Ops.RightShift(Ops.BitwiseAnd(Ops.GetAttr(__localEnv, self, new SymbolId(symbol_SummationFormatting)), bk), bj);
            line = 1057;
            object format_width = Ops.Add(Ops.Add(total_length, after_dec), at);
            line = 1058;
            // A truthy flag pads with spaces, otherwise with zeros. Example: width 10, precision 3
            // and value 12.5 give "    12.500" or "000012.500".
            if (Ops.IsTrue(suppress_lead_zero)) {
                line = 1059;
                result = Ops.Mod("%*.*F", Ops.MakeTuple(new object[] {format_width, total_length, Ops.GetAttr(__localEnv, self, new SymbolId(symbol_value))}));
            } else {
                line = 1061;
                result = Ops.Mod("%0*.*F", Ops.MakeTuple(new object[] {format_width, total_length, Ops.GetAttr(__localEnv, self, new SymbolId(symbol_value))}));
            }
            done = true;
        } finally {
            if (!done) Ops.UpdateTraceBack(__localEnv, "gui_extension.py", line, "value_str", ref traced);
        }
        return result;
    }

    /// <summary>
    /// Reverses `calc_value`. `value` keeps the float as given, and the raw count is scaled
    /// separately. Example: 12.5 with Divisor 1000 and Multiplier 1 gives 12500.0 / 1, so
    /// `CurrentSummationDelivered` becomes 12500.
    /// </summary>
    public static object set_value(FunctionEnvironment8Dictionary __localEnv, object self, object new_value) {
        bool traced = false;
        int line = 1064;
        bool done = false;
        try {
            line = 1065;
            new_value = Ops.CallWithContext(__localEnv, Ops.CheckInitializedOrBuiltin(@float.CurrentValue, __localEnv, "float"), new_value);
            line = 1066;
            Ops.SetAttrStackHelper(new_value, self, new SymbolId(symbol_value), __localEnv);
            line = 1067;
            // Here `Divisor` is tested against None only, whereas `Multiplier` below is tested for
            // truthiness, so a zero Multiplier skips the division.
            if (Ops.IsNotRetBool(Ops.GetAttr(__localEnv, self, new SymbolId(symbol_Divisor)), null)) {
                line = 1068;
                new_value = Ops.InPlaceMultiply(new_value, Ops.GetAttr(__localEnv, self, new SymbolId(symbol_Divisor)));
            }
            line = 1069;
            if (Ops.IsTrue(Ops.GetAttr(__localEnv, self, new SymbolId(symbol_Multiplier)))) {
                line = 1070;
                new_value = Ops.InPlaceDivide(new_value, Ops.GetAttr(__localEnv, self, new SymbolId(symbol_Multiplier)));
            }
            line = 1071;
            // `int()` truncates toward zero, so any fraction left after scaling is dropped from
            // the stored count.
            Ops.SetAttrStackHelper(Ops.CallWithContext(__localEnv, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, __localEnv, "int"), new_value), self, new SymbolId(symbol_CurrentSummationDelivered), __localEnv);
            done = true;
        } finally {
            if (!done) Ops.UpdateTraceBack(__localEnv, "gui_extension.py", line, "set_value", ref traced);
        }
        return null;
    }

    /// <summary>
    /// Converts the raw count to float, multiplies by `Multiplier` and divides by `Divisor`,
    /// skipping either step when that attribute is falsy, which avoids dividing by zero or None.
    /// Example: 12500 with Multiplier 1 and Divisor 1000 gives 12.5. The result is stored in
    /// `value` and also returned.
    /// </summary>
    public static object calc_value(FunctionEnvironment8Dictionary __localEnv, object self) {
        bool traced = false;
        int line = 1074;
        bool done = false;
        object rv;
        try {
            line = 1075;
            rv = Ops.CallWithContext(__localEnv, Ops.CheckInitializedOrBuiltin(@float.CurrentValue, __localEnv, "float"), Ops.GetAttr(__localEnv, self, new SymbolId(symbol_CurrentSummationDelivered)));
            line = 1076;
            if (Ops.IsTrue(Ops.GetAttr(__localEnv, self, new SymbolId(symbol_Multiplier)))) {
                line = 1077;
                rv = Ops.InPlaceMultiply(rv, Ops.GetAttr(__localEnv, self, new SymbolId(symbol_Multiplier)));
            }
            line = 1078;
            if (Ops.IsTrue(Ops.GetAttr(__localEnv, self, new SymbolId(symbol_Divisor)))) {
                line = 1079;
                rv = Ops.InPlaceDivide(rv, Ops.GetAttr(__localEnv, self, new SymbolId(symbol_Divisor)));
            }
            line = 1080;
            Ops.SetAttrStackHelper(rv, self, new SymbolId(symbol_value), __localEnv);
            line = 1081;
            done = true;
        } finally {
            if (!done) Ops.UpdateTraceBack(__localEnv, "gui_extension.py", line, "calc_value", ref traced);
        }
        return rv;
    }

    /// <summary>
    /// Calls the `SE_SimpleMeteringCluster_client` member looked up here, passing `self` and
    /// `endpoint` positionally and `extra_params` as the keyword dict. `meters` is then set to a
    /// new empty dict, so each instance starts with its own, replacing anything the base call may
    /// have set.
    /// </summary>
    public static object SE_SimpleMeteringCluster_client_gui_init(FunctionEnvironment16Dictionary __localEnv, object self, object endpoint, object extra_params) {
        bool traced = false;
        int line = 1092;
        bool done = false;
        try {
            Ops.CallWithArgsTupleAndKeywordDictAndContext(__localEnv, Ops.GetAttr(__localEnv, Ops.GetAttr(__localEnv, Ops.CheckInitializedOrBuiltin(SE_Profile, __localEnv, "SE_Profile"), new SymbolId(symbol_SE_SimpleMeteringCluster_client)), new SymbolId(63)), new object[] { self, endpoint }, new string[0], null, extra_params);
            line = 1093;
            Ops.SetAttrStackHelper(Ops.MakeDict(0), self, new SymbolId(symbol_meters), __localEnv);
            line = 1094;
            done = true;
        } finally {
            if (!done) Ops.UpdateTraceBack(__localEnv, "gui_extension.py", line, "__init__", ref traced);
        }
        return null;
    }

    /// <summary>
    /// Expects at least three entries: `self`, `endpoint`, and the keyword dict.
    /// </summary>
    public static object SE_SimpleMeteringCluster_client_gui_init(FunctionEnvironment16Dictionary __localEnv, object[] args) {
        return SE_SimpleMeteringCluster_client_gui_init(__localEnv, args[0], args[1], args[2]);
    }
}
