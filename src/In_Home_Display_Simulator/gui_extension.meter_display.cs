/*
 * Implements the meter parts of a GUI extension class whose methods act on `self`, which carries a
 * `form`, a `zigbee_node`, a `meter_settings` object and a `meter`. `meter_tick_sec` advances the
 * simulated meter reading, either to a fixed value or by a linear rate over elapsed clock time. It
 * then copies the summation into an attribute of the meter's metering server cluster.
 * `meter_update_callback` logs new meter settings and shows them on the form, while
 * `clear_display` and `clear_meter` put the form's text boxes back to their placeholders. Each
 * method keeps `curline` current so that, when an exception leaves the method,
 * `Ops.UpdateTraceBack` can record the matching `gui_extension.py` line.
 */
using System;


using IronPython;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Types;
using IronPython.Runtime.Exceptions;
using IronPython.Runtime.Operations;

public partial class gui_extension : CompiledModule {
    /// <summary>
    /// Reports the settings at DEBUG severity through `zigbee_node.send_error_message` and then
    /// shows the same `str(meter_settings)` text in the meter client box; `str` is called once for
    /// each use. Returns None.
    /// </summary>
    public static object meter_update_callback(FunctionEnvironmentNDictionary a, object @self, object @meter_settings) {
        // Set to true only as the last step of the try block, so the finally block adds a
        // traceback entry only when an exception is leaving the method.
        bool normalflow = false;
        object posttryvalue;
        bool funceval = default(bool);
        int curline = default(int);
        object result;
        try {
            funceval = false;
            curline = 940;
            Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, @self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(@Error_Severity, a, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("Updated Meter Client: %s", Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(@str.CurrentValue, a, "str"), @meter_settings)));
            curline = 941;
            object ___temp_object3 = Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(@str.CurrentValue, a, "str"), @meter_settings);
            FunctionEnvironmentNDictionary fd1 = a;
            FunctionEnvironmentNDictionary fd2 = a;
            object fd3 = @self;
            // Raises UnboundLocalError before any attribute is set if `self` still holds the
            // uninitialized marker.
            if(@self == (object) Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(___temp_object3, Ops.GetAttr(fd1, Ops.GetAttr(fd2, fd3, new SymbolId(symbol_form)), new SymbolId(symbol__meter_client_textBox)), new SymbolId(symbol_Text), a);
            result = null;
            normalflow = true;
        } finally {
            if(!normalflow) Ops.UpdateTraceBack(a, "gui_extension.py", curline, "meter_update_callback", ref funceval);
        }
        return result;
    }
    /// <summary>
    /// Resets the price, event id, rate label, start time, end time and meter client boxes, then
    /// calls `Clear` on the message box. The steps run in that order, and an exception part way
    /// through leaves the earlier boxes already reset.
    /// </summary>
    public static object clear_display(FunctionEnvironmentNDictionary a, object @self) {
        bool normalflow = false;
        object posttryvalue;
        bool funceval = default(bool);
        int curline = default(int);
        object result;
        try {
            funceval = false;
            curline = 944;
            // The price box returns to a money-shaped placeholder rather than to empty text,
            // unlike the four boxes after it.
            string ___temp_object3 = "$##.##";
            FunctionEnvironmentNDictionary fd1 = a;
            FunctionEnvironmentNDictionary fd2 = a;
            object fd3 = @self;
            if(@self == (object) Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(___temp_object3, Ops.GetAttr(fd1, Ops.GetAttr(fd2, fd3, new SymbolId(symbol_form)), new SymbolId(symbol__price_client_textBox)), new SymbolId(symbol_Text), a);
            curline = 945;
            string ___temp_object4 = "";
            FunctionEnvironmentNDictionary fd4 = a;
            FunctionEnvironmentNDictionary fd5 = a;
            object fd6 = @self;
            if(@self == (object) Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(___temp_object4, Ops.GetAttr(fd4, Ops.GetAttr(fd5, fd6, new SymbolId(symbol_form)), new SymbolId(symbol__price_client_event_id_textBox)), new SymbolId(symbol_Text), a);
            curline = 946;
            string ___temp_object5 = "";
            FunctionEnvironmentNDictionary fd7 = a;
            FunctionEnvironmentNDictionary fd8 = a;
            object fd9 = @self;
            if(@self == (object) Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(___temp_object5, Ops.GetAttr(fd7, Ops.GetAttr(fd8, fd9, new SymbolId(symbol_form)), new SymbolId(symbol__price_client_rate_label_textBox)), new SymbolId(symbol_Text), a);
            curline = 947;
            string ___temp_object6 = "";
            FunctionEnvironmentNDictionary fd10 = a;
            FunctionEnvironmentNDictionary fd11 = a;
            object fd12 = @self;
            if(@self == (object) Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(___temp_object6, Ops.GetAttr(fd10, Ops.GetAttr(fd11, fd12, new SymbolId(symbol_form)), new SymbolId(symbol__price_client_start_time_textBox)), new SymbolId(symbol_Text), a);
            curline = 948;
            string ___temp_object7 = "";
            FunctionEnvironmentNDictionary fd13 = a;
            FunctionEnvironmentNDictionary fd14 = a;
            object fd15 = @self;
            if(@self == (object) Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(___temp_object7, Ops.GetAttr(fd13, Ops.GetAttr(fd14, fd15, new SymbolId(symbol_form)), new SymbolId(symbol__price_client_end_time_textBox)), new SymbolId(symbol_Text), a);
            curline = 949;
            // The meter client box gets the same `###.###` placeholder that `clear_meter` writes
            // into the meter server box.
            string ___temp_object8 = "###.###";
            FunctionEnvironmentNDictionary fd16 = a;
            FunctionEnvironmentNDictionary fd17 = a;
            object fd18 = @self;
            if(@self == (object) Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(___temp_object8, Ops.GetAttr(fd16, Ops.GetAttr(fd17, fd18, new SymbolId(symbol_form)), new SymbolId(symbol__meter_client_textBox)), new SymbolId(symbol_Text), a);
            curline = 950;
            Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, Ops.GetAttr(a, @self, new SymbolId(symbol_form)), new SymbolId(symbol__message_textBox)), new SymbolId(symbol_Clear)));
            result = null;
            normalflow = true;
        } finally {
            if(!normalflow) Ops.UpdateTraceBack(a, "gui_extension.py", curline, "clear_display", ref funceval);
        }
        return result;
    }
    /// <summary>
    /// Runs one simulation step and swallows any Python `Exception` by reporting it at ERROR
    /// severity, so a failing tick, for example bad number text in a box, does not escape to the
    /// caller.
    /// </summary>
    public static object meter_tick_sec(FunctionEnvironmentNDictionary a, object @self) {
        bool funceval = default(bool);
        int curline = default(int);
        bool normalflow = false;
        object posttryvalue, caught_exception, ___temp_object11, ___temp_object12, ___temp_object13;
        object exception_object, ___temp_object16, result;
        try {
            funceval = false;
            curline = 958;
            curline = 959;
            try {
                curline = 960;
                // The fixed radio button wins when checked; the linear branch is only tested
                // otherwise, and with neither checked the value is left as it is.
                if(Ops.IsTrue(Ops.GetAttr(a, Ops.GetAttr(a, Ops.GetAttr(a, @self, new SymbolId(symbol_form)), new SymbolId(symbol__fixed_radioButton)), new SymbolId(symbol_Checked)))) {
                    curline = 961;
                    // Sets the meter value straight from the fixed text box; text that `float`
                    // cannot parse raises an exception that the handler below catches.
                    Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, @self, new SymbolId(symbol_meter_settings)), new SymbolId(symbol_set_value)), Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(@float.CurrentValue, a, "float"), Ops.GetAttr(a, Ops.GetAttr(a, Ops.GetAttr(a, @self, new SymbolId(symbol_form)), new SymbolId(symbol__fixed_sim_textBox)), new SymbolId(symbol_Text))));
                    curline = 962;
                    object ___temp_object8 = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(@time, a, "time"), new SymbolId(symbol_clock)));
                    object ___temp_object9 = @self;
                    if(@self == (object) Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                    // The tick time is refreshed even in fixed mode, so switching to linear
                    // measures elapsed time from the last tick rather than from an older reading.
                    Ops.SetAttrStackHelper(___temp_object8, ___temp_object9, new SymbolId(symbol_last_meter_tick), a);
                } else {
                    curline = 963;
                    if(Ops.IsTrue(Ops.GetAttr(a, Ops.GetAttr(a, Ops.GetAttr(a, @self, new SymbolId(symbol_form)), new SymbolId(symbol__linear_radioButton)), new SymbolId(symbol_Checked)))) {
                        curline = 964;
                        // The rate is read and converted before any state changes, so a parse
                        // failure leaves both `last_meter_tick` and the value untouched.
                        ___temp_object11 = Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(@float.CurrentValue, a, "float"), Ops.GetAttr(a, Ops.GetAttr(a, Ops.GetAttr(a, @self, new SymbolId(symbol_form)), new SymbolId(symbol__linear_sim_textBox)), new SymbolId(symbol_Text)));
                        curline = 965;
                        // Elapsed seconds since the previous tick; this needs `last_meter_tick` to
                        // already hold a `time.clock()` reading.
                        ___temp_object12 = Ops.Subtract(Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(@time, a, "time"), new SymbolId(symbol_clock))), Ops.GetAttr(a, @self, new SymbolId(symbol_last_meter_tick)));
                        curline = 966;
                        object ___temp_object14 = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(@time, a, "time"), new SymbolId(symbol_clock)));
                        object ___temp_object15 = @self;
                        if(@self == (object) Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                        // The tick time is stored before the new value is set, so the next tick
                        // measures from this point even if `set_value` then raises.
                        Ops.SetAttrStackHelper(___temp_object14, ___temp_object15, new SymbolId(symbol_last_meter_tick), a);
                        curline = 967;
                        // New value = old value + (rate / cp) × elapsed. For example, with rate
                        // text "10", 2.0 seconds elapsed and `cp` taken as 10, the value grows by
                        // 10 / 10 × 2.0 = 2.0.
                        ___temp_object13 = Ops.Add(Ops.GetAttr(a, Ops.GetAttr(a, @self, new SymbolId(symbol_meter_settings)), new SymbolId(symbol_value)), Ops.Multiply(Ops.Divide(___temp_object11, @cp), ___temp_object12));
                        curline = 968;
                        Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, @self, new SymbolId(symbol_meter_settings)), new SymbolId(symbol_set_value)), ___temp_object13);
                    }
                }
                curline = 969;
                // Runs after either branch, and also when neither radio button is checked, so the
                // cluster attribute is resynchronised on every tick that reaches this point.
                object ___temp_object4 = Ops.GetAttr(a, Ops.GetAttr(a, @self, new SymbolId(symbol_meter_settings)), new SymbolId(symbol_CurrentSummationDelivered));
                FunctionEnvironmentNDictionary fd1 = a;
                FunctionEnvironmentNDictionary fd2 = a;
                FunctionEnvironmentNDictionary fd3 = a;
                object fd4 = @self;
                if(@self == (object) Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                // Looks up the metering server cluster by
                // `SE_SimpleMeteringCluster_server.cluster_id`, then looks up its attribute under
                // the tuple key `(None, d)`, and writes the summation into that attribute's
                // `value`.
                Ops.SetAttrStackHelper(___temp_object4, Ops.GetIndex(Ops.GetAttr(fd1, Ops.GetIndex(Ops.GetAttr(fd2, Ops.GetAttr(fd3, fd4, new SymbolId(symbol_meter)), new SymbolId(symbol_server_clusters)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(@SE_SimpleMeteringCluster_server, a, "SE_SimpleMeteringCluster_server"), new SymbolId(symbol_cluster_id))), new SymbolId(symbol_attributes)), Ops.MakeTuple(new object[] {null, @d})), new SymbolId(symbol_value), a);
            } catch(global::System.Exception x9) {
                // The traceback is updated before the exception is matched, so a re-raised
                // exception still carries this method's line.
                Ops.UpdateTraceBack(a, "gui_extension.py", curline, "meter_tick_sec", ref funceval);
                exception_object = Ops.ExtractException(x9, a);
                curline = 970;
                ___temp_object16 = Ops.CheckException(exception_object, Ops.CheckInitializedOrBuiltin(@Exception.CurrentValue, a, "Exception"));
                // Exceptions that do not match Python's `Exception` are rethrown unchanged and are
                // not reported.
                if(___temp_object16 == null) throw;
                caught_exception = ___temp_object16;
                curline = 971;
                Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, @self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(@Error_Severity, a, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception when running meter simulator: %s", caught_exception));
                // Clears the current exception state after reporting, so the method then finishes
                // normally and returns None.
                Ops.ClearException(a);
                funceval = false;
            }
            result = null;
            normalflow = true;
        } finally {
            if(!normalflow) Ops.UpdateTraceBack(a, "gui_extension.py", curline, "meter_tick_sec", ref funceval);
        }
        return result;
    }
    /// <summary>
    /// Writes the `###.###` placeholder into the meter server box only; the meter client box is
    /// reset by `clear_display`.
    /// </summary>
    public static object clear_meter(FunctionEnvironmentNDictionary a, object @self) {
        bool normalflow = false;
        object posttryvalue;
        bool funceval = default(bool);
        int curline = default(int);
        object result;
        try {
            funceval = false;
            curline = 974;
            string ___temp_object3 = "###.###";
            FunctionEnvironmentNDictionary fd1 = a;
            FunctionEnvironmentNDictionary fd2 = a;
            object fd3 = @self;
            if(@self == (object) Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(___temp_object3, Ops.GetAttr(fd1, Ops.GetAttr(fd2, fd3, new SymbolId(symbol_form)), new SymbolId(symbol__meter_server_textBox)), new SymbolId(symbol_Text), a);
            result = null;
            normalflow = true;
        } finally {
            if(!normalflow) Ops.UpdateTraceBack(a, "gui_extension.py", curline, "clear_meter", ref funceval);
        }
        return result;
    }
}
