/*
 * Wraps a Zigbee node and a serial-attached XBee radio for a WinForms display, with every method
 * using `self` as the shared state holder. That state is `zigbee_node`, `meter` and
 * `meter_settings`, the form's controls, and the module-level `zigbee.default_xbee.serial`.
 * `open_serial` installs a serial connection and brings the node up, and `remove_meter` tears down
 * the meter endpoint. `tick` is meant to be called repeatedly and fans out to the node's own tick
 * and to a throttled `tick_sec`. `tick_sec` does tab-dependent refresh work only while a serial
 * connection is set. Each method records the Python source line it is on in `line`, so a traceback
 * entry for "gui_extension.py" can be added when an exception escapes.
 */
using System.Collections;

using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class gui_extension : IronPython.Compiler.CompiledModule {

    /// <summary>
    /// Removes the meter endpoint from the node and refreshes the device manager, then clears
    /// `meter` and `meter_settings` to None. The clearing happens even when there is no node or the
    /// removal failed, which stops `tick_sec` from calling `meter_tick_sec`.
    /// </summary>
    public static object remove_meter(FunctionEnvironmentNDictionary context, object self) {
        // `completed` turns true only on the normal exit path, so the finally block adds a
        // traceback entry only when an exception escapes. `updated` is passed by ref to
        // `UpdateTraceBack` to track whether the current exception already has an entry.
        bool completed = false;
        bool updated = false;
        int line = 0;
        object result;
        try {
            line = 245;
            if (Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), null)) {
                line = 246;
                // This debug message is sent outside the inner try, so a failure here escapes
                // `remove_meter` and the meter fields are left uncleared.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), "Disabling Meter");
                line = 247;
                // Catches every .NET exception, not only Python `Exception` subclasses, so nothing
                // raised during endpoint removal or refresh leaves this method.
                try {
                    line = 248;
                    // Reads `endpoint_id` from `self.meter`; if `meter` is None, the attribute
                    // lookup raises and the handler below reports it.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_remove_endpoint)), Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_meter)), new SymbolId(symbol_endpoint_id)));
                    line = 249;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_device_manager)), new SymbolId(symbol_local_refresh)));
                } catch (global::System.Exception ex) {
                    Ops.UpdateTraceBack(context, "gui_extension.py", line, "remove_meter", ref updated);
                    object error = Ops.ExtractException(ex, context);
                    line = 251;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception when removing Meter endpoint: %s", error));
                    // The exception state is cleared and `updated` reset, so a later escaping
                    // exception is recorded as a fresh traceback rather than being treated as
                    // already handled.
                    Ops.ClearException(context);
                    updated = false;
                }
            }
            line = 252;
            if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(null, self, new SymbolId(symbol_meter), context);
            line = 253;
            if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(null, self, new SymbolId(symbol_meter_settings), context);
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "remove_meter", ref updated);
        }
        return result;
    }

    /// <summary>
    /// Runs the node's own tick on every call, then runs `tick_sec` only once `time.clock()` has
    /// advanced by `at` past `last_tick_sec_time`.
    /// </summary>
    public static object tick(FunctionEnvironmentNDictionary context, object self) {
        bool completed = false;
        bool updated = false;
        int line = 0;
        object result;
        try {
            line = 256;
            try {
                line = 257;
                // The node is optional; with `zigbee_node` None, only the throttled part runs.
                if (Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), null)) {
                    line = 258;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_tick)));
                }
            } catch (global::System.Exception ex) {
                Ops.UpdateTraceBack(context, "gui_extension.py", line, "tick", ref updated);
                object raised = Ops.ExtractException(ex, context);
                line = 259;
                // `CheckException` returns the exception only when it matches Python `Exception`;
                // anything else is rethrown with `throw;`, keeping its original stack.
                object e = Ops.CheckException(raised, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (e != null) {
                    line = 260;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Unhandled exception in node's tick: %s", e));
                    Ops.ClearException(context);
                    updated = false;
                } else {
                    throw;
                }
            }
            line = 262;
            // Sits outside the inner try, so a missing `last_tick_sec_time` attribute, or an error
            // from `tick_sec` that it does not catch itself, escapes `tick`.
            if (Ops.GreaterThanOrEqualRetBool(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_clock))), Ops.Add(Ops.GetAttr(context, self, new SymbolId(symbol_last_tick_sec_time)), at))) {
                line = 263;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_tick_sec)));
                line = 264;
                // The clock is read again after `tick_sec` returns, so the next interval counts
                // from the end of `tick_sec` rather than from when it was due. A slow `tick_sec`
                // therefore pushes later runs back instead of letting them bunch up.
                object now = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_clock)));
                if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(now, self, new SymbolId(symbol_last_tick_sec_time), context);
            }
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "tick", ref updated);
        }
        return result;
    }

    /// <summary>
    /// Does nothing unless `zigbee.default_xbee.serial` is set, which `open_serial` does. It then
    /// picks at most one refresh by the form's selected tab index and afterwards runs the meter
    /// work.
    /// </summary>
    public static object tick_sec(FunctionEnvironmentNDictionary context, object self) {
        bool completed = false;
        bool updated = false;
        int line = 0;
        object result;
        try {
            line = 267;
            try {
                line = 268;
                if (Ops.IsNotRetBool(Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_default_xbee)), new SymbolId(symbol_serial)), null)) {
                    line = 269;
                    // `SelectedIndex` is re-read for each comparison, and the branches are
                    // exclusive: `d` polls modem status, `at` refreshes the network tree with
                    // False, and `bf` updates the display time.
                    if (Ops.EqualRetBool(Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__tabControl1)), new SymbolId(symbol_SelectedIndex)), d)) {
                        line = 270;
                        Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_poll_modem_status)));
                    } else {
                        line = 271;
                        if (Ops.EqualRetBool(Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__tabControl1)), new SymbolId(symbol_SelectedIndex)), at)) {
                            line = 272;
                            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_refresh_network_tree)), Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"));
                        } else {
                            line = 273;
                            if (Ops.EqualRetBool(Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__tabControl1)), new SymbolId(symbol_SelectedIndex)), bf)) {
                                line = 274;
                                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_ipd_update_time)));
                            }
                        }
                    }
                    // The meter part is not tied to the tab checks above; it runs on every call
                    // while both the serial connection and `meter` are set.
                    line = 276;
                    if (Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_meter)), null)) {
                        line = 277;
                        Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_meter_tick_sec)));
                        line = 278;
                        if (Ops.EqualRetBool(Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__tabControl1)), new SymbolId(symbol_SelectedIndex)), au)) {
                            line = 279;
                            // The settings text box is rewritten with `str(meter_settings)` only
                            // while tab `au` is selected, so it is refreshed on each `tick_sec`
                            // run while visible.
                            object text = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetAttr(context, self, new SymbolId(symbol_meter_settings)));
                            if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                            Ops.SetAttrStackHelper(text, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__meter_server_textBox)), new SymbolId(symbol_Text), context);
                        }
                    }
                }
            } catch (global::System.Exception ex) {
                Ops.UpdateTraceBack(context, "gui_extension.py", line, "tick_sec", ref updated);
                object raised = Ops.ExtractException(ex, context);
                line = 280;
                object e = Ops.CheckException(raised, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (e != null) {
                    line = 281;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Unhandled exception in node's tick sec: %s", e));
                    Ops.ClearException(context);
                    updated = false;
                } else {
                    throw;
                }
            }
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "tick_sec", ref updated);
        }
        return result;
    }

    /// <summary>
    /// Rebuilds the port list box from `System.IO.Ports.SerialPort.GetPortNames()`, keeping the
    /// user's selection across the rebuild.
    /// </summary>
    public static object refreshPortList(FunctionEnvironmentNDictionary context, object self) {
        bool completed = false;
        bool updated = false;
        int line = 0;
        object result;
        try {
            line = 289;
            // The selected item is saved before `Items.Clear()` removes it. It is restored by
            // value, so it still follows the same port name after sorting moves items to new
            // indices.
            object item = Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__port_listBox)), new SymbolId(symbol_SelectedItem));
            line = 290;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__port_listBox)), new SymbolId(symbol_Items)), new SymbolId(symbol_Clear)));
            line = 291;
            IEnumerator ports = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_IO)), new SymbolId(symbol_Ports)), new SymbolId(symbol_SerialPort)), new SymbolId(symbol_GetPortNames))));
            while (ports.MoveNext()) {
                object p = ports.Current;
                line = 292;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__port_listBox)), new SymbolId(symbol_Items)), new SymbolId(symbol_Add)), p);
            }
            line = 293;
            // Sorting is enabled after the items are added, so the list is shown in name order
            // whatever order `GetPortNames` returned.
            object sorted = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
            if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(sorted, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__port_listBox)), new SymbolId(symbol_Sorted), context);
            line = 294;
            if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(item, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__port_listBox)), new SymbolId(symbol_SelectedItem), context);
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "refreshPortList", ref updated);
        }
        return result;
    }

    /// <summary>
    /// Replaces any open connection with a new `serial.Serial` on `zigbee.default_xbee`, then polls
    /// modem status, initialises the node, reads XBee settings and refreshes the device manager, in
    /// that order. It returns a status string. There is no handler here, so a failure in any step
    /// propagates to the caller.
    /// </summary>
    public static object open_serial(FunctionEnvironmentNDictionary context, object self, object portname, object baudrate) {
        bool completed = false;
        bool updated = false;
        int line = 0;
        object result;
        try {
            line = 298;
            // Closing first keeps the previous connection from staying open once the attribute is
            // overwritten.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_close_serial)));
            line = 301;
            // `baudrate` goes through `int()`, so "9600" becomes 9600 and a non-numeric string
            // raises. The names array matches the trailing argument, so `d` is passed as keyword
            // `rtscts`. Once assigned, `tick_sec` starts its work even if a later step here fails.
            Ops.SetAttrStackHelper(Ops.Call(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(serial, context, "serial"), new SymbolId(symbol_Serial)), new object[] { portname, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), baudrate), d }, new string[] { "rtscts" }), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_default_xbee)), new SymbolId(symbol_serial), context);
            line = 304;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_poll_modem_status)));
            line = 307;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_init_zigbee_node)));
            line = 310;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_xbee_settings)));
            line = 313;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_device_manager)), new SymbolId(symbol_refresh)));
            line = 315;
            // Uses the unconverted `baudrate`; for example, port "COM3" and baudrate "9600" give
            // "Connected to XBee on COM3 - 9600".
            result = Ops.Mod("Connected to XBee on %s - %s", Ops.MakeTuple(new object[] { portname, baudrate }));
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "open_serial", ref updated);
        }
        return result;
    }
}
