/*
 * Fills a device-details form from the Tag attributes of a node selected in a network tree,
 * through IronPython runtime calls. select_server_client passes the node's Parent to
 * select_endpoint, which passes its own Parent to select_device before filling the endpoint
 * fields, so selecting a deeper node also refreshes each level above it. The helpers read a node's
 * Tag attribute, set a form text box's Text, look up an XBee constant, and send an error-severity
 * message through zigbee_node. Each select method catches failures matching Exception and reports
 * them with a %-formatted message, so the form may be left partly filled.
 */
using System;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class gui_extension : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Reads node.Tag.&lt;symbol&gt;; a missing Tag or attribute raises from Ops.GetAttr, and the
    /// callers' handlers catch that.
    /// </summary>
    static object GetTagAttr(ICallerContext context, object node, int symbol) {
        return Ops.GetAttr(context, Ops.GetAttr(context, node, new SymbolId(symbol_Tag)), new SymbolId(symbol));
    }

    /// <summary>
    /// Assigns self.form.&lt;textBoxSymbol&gt;.Text; the Uninitialized check raises
    /// UnboundLocalError for self before any attribute is touched.
    /// </summary>
    static void SetFormText(ICallerContext context, object self, int textBoxSymbol, object text) {
        if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(text, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(textBoxSymbol)), new SymbolId(symbol_Text), context);
    }

    /// <summary>
    /// Calls self.zigbee_node.send_error_message(Error_Severity.ERROR, format % error), with the
    /// error object filling the single %s slot in format.
    /// </summary>
    static void ReportError(ICallerContext context, object self, string format, object error) {
        Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod(format, error));
    }

    /// <summary>
    /// Looks up an attribute on the Digi_XBee value; select_device uses it to compare node types.
    /// </summary>
    static object GetXBeeConstant(ICallerContext context, int symbol) {
        return Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Digi_XBee, context, "Digi_XBee"), new SymbolId(symbol));
    }

    /// <summary>
    /// `line` is updated before each step so that any traceback entry points at the step that
    /// failed.
    /// </summary>
    public static object select_device(FunctionEnvironmentNDictionary environment, object self, object device_node) {
        ICallerContext context = environment;
        bool tracebackUpdated = false;
        int line = 608;
        bool completed = false;
        try {
            try {
                line = 609;
                if (Ops.IsTrue(GetTagAttr(context, device_node, symbol_active))) {
                    line = 610;
                    SetFormText(context, self, symbol__node_active_textBox, "Active");
                } else {
                    line = 612;
                    SetFormText(context, self, symbol__node_active_textBox, "Inactive");
                }
                line = 613;
                object manufacturer = GetTagAttr(context, device_node, symbol_manufacturer_id);
                line = 614;
                // A manufacturer id of None shows "None"; any other value is formatted as four
                // uppercase hex digits, e.g. 4126 becomes "0x101E".
                if (Ops.IsRetBool(manufacturer, null)) {
                    line = 615;
                    SetFormText(context, self, symbol__node_manufacturer_textBox, "None");
                } else {
                    line = 617;
                    SetFormText(context, self, symbol__node_manufacturer_textBox, Ops.Mod("0x%04X", GetTagAttr(context, device_node, symbol_manufacturer_id)));
                }
                line = 618;
                SetFormText(context, self, symbol__node_network_address_textBox, GetTagAttr(context, device_node, symbol_addr_short));
                line = 619;
                object nodeType;
                // The node type is compared with the coordinator constant and then with the router
                // constant; any other value, including an unrecognised one, falls through to "End
                // Device".
                if (Ops.EqualRetBool(GetTagAttr(context, device_node, symbol_node_type), GetXBeeConstant(context, symbol_ZIGBEE_COORDINATOR))) {
                    line = 620;
                    nodeType = "Coordinator";
                } else {
                    line = 621;
                    if (Ops.EqualRetBool(GetTagAttr(context, device_node, symbol_node_type), GetXBeeConstant(context, symbol_ZIGBEE_ROUTER))) {
                        line = 622;
                        nodeType = "Router";
                    } else {
                        line = 624;
                        nodeType = "End Device";
                    }
                }
                line = 625;
                SetFormText(context, self, symbol__node_type_textBox, nodeType);
                line = 626;
                SetFormText(context, self, symbol__node_eui_textBox, GetTagAttr(context, device_node, symbol_addr_extended));
            } catch (global::System.Exception exception) {
                // The traceback entry is recorded here, and tracebackUpdated stops the finally
                // block from adding it a second time if the exception is rethrown.
                Ops.UpdateTraceBack(context, "gui_extension.py", line, "select_device", ref tracebackUpdated);
                object error = Ops.ExtractException(exception, context);
                line = 627;
                // CheckException returns null when the error does not match Exception, and the
                // bare throw then rethrows the original exception unchanged.
                object matched = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) throw;
                line = 628;
                ReportError(context, self, "Exception selecting device in network tree: %s", matched);
                // Clearing the exception and resetting the flag means a later error starts a new
                // traceback; execution then reaches completed = true, so the finally block adds
                // nothing.
                Ops.ClearException(context);
                tracebackUpdated = false;
            }
            completed = true;
        } finally {
            // This runs only when an exception leaves the method, either an unmatched rethrow or a
            // failure inside the handler, and the flag prevents a duplicate entry.
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "select_device", ref tracebackUpdated);
        }
        return null;
    }

    public static object select_endpoint(FunctionEnvironmentNDictionary environment, object self, object endpoint_node) {
        ICallerContext context = environment;
        bool tracebackUpdated = false;
        int line = 631;
        bool completed = false;
        try {
            try {
                line = 632;
                // The parent device fields are refreshed first; select_device handles its own
                // errors, so a device failure is reported there and the endpoint fields below are
                // still filled.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_select_device)), Ops.GetAttr(context, endpoint_node, new SymbolId(symbol_Parent)));
                line = 633;
                // The endpoint id and device version are padded to two hex digits, and the profile
                // and device ids to four; e.g. profile 260 is shown as "0x0104".
                SetFormText(context, self, symbol__ep_endpoint_id_textBox, Ops.Mod("0x%02X", GetTagAttr(context, endpoint_node, symbol_endpoint_id)));
                line = 634;
                SetFormText(context, self, symbol__ep_profile_id_textBox, Ops.Mod("0x%04X", GetTagAttr(context, endpoint_node, symbol_profile_id)));
                line = 635;
                SetFormText(context, self, symbol__ep_device_id_textBox, Ops.Mod("0x%04X", GetTagAttr(context, endpoint_node, symbol_device_id)));
                line = 636;
                SetFormText(context, self, symbol__ep_device_version_textBox, Ops.Mod("0x%02X", GetTagAttr(context, endpoint_node, symbol_device_version)));
                line = 637;
                // DEVICE_NAMES.get is called with a (profile_id, device_id) tuple, so a name needs
                // both values to match together.
                object deviceName = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(DEVICE_NAMES, context, "DEVICE_NAMES"), new SymbolId(symbol_get)), Ops.MakeTuple(new object[] { GetTagAttr(context, endpoint_node, symbol_profile_id), GetTagAttr(context, endpoint_node, symbol_device_id) }));
                line = 638;
                // A None result is shown as "Unknown" rather than being written into the text box.
                if (Ops.IsRetBool(deviceName, null)) {
                    line = 639;
                    deviceName = "Unknown";
                }
                line = 640;
                SetFormText(context, self, symbol__ep_device_name_textBox, deviceName);
            } catch (global::System.Exception exception) {
                Ops.UpdateTraceBack(context, "gui_extension.py", line, "select_endpoint", ref tracebackUpdated);
                object error = Ops.ExtractException(exception, context);
                line = 641;
                object matched = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) throw;
                line = 642;
                ReportError(context, self, "Exception selecting endpoint in network tree: %s", matched);
                Ops.ClearException(context);
                tracebackUpdated = false;
            }
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "select_endpoint", ref tracebackUpdated);
        }
        return null;
    }

    public static object select_server_client(FunctionEnvironmentNDictionary environment, object self, object server_client_node) {
        ICallerContext context = environment;
        bool tracebackUpdated = false;
        int line = 645;
        bool completed = false;
        try {
            try {
                line = 646;
                // The whole job is handed to select_endpoint with the node's Parent; this node's
                // own attributes are never shown, and any error that select_endpoint handles
                // itself does not reach this handler.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_select_endpoint)), Ops.GetAttr(context, server_client_node, new SymbolId(symbol_Parent)));
            } catch (global::System.Exception exception) {
                Ops.UpdateTraceBack(context, "gui_extension.py", line, "select_server_client", ref tracebackUpdated);
                object error = Ops.ExtractException(exception, context);
                line = 647;
                object matched = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) throw;
                line = 648;
                ReportError(context, self, "Exception selecting cluster/server in network tree: %s", matched);
                Ops.ClearException(context);
                tracebackUpdated = false;
            }
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "select_server_client", ref tracebackUpdated);
        }
        return null;
    }
}
