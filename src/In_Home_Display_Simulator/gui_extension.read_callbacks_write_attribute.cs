/*
 * Handles the attribute read and write actions of a Zigbee node's GUI form, using IronPython
 * runtime operations on the form, node and cluster objects. _read_attributes_callback and
 * _read_attributes_error_callback take a read response or error and either fill the form's type
 * and value text boxes or send an error message. write_attribute reads the value text box, turns
 * it into a bool, number or string through _value, and sends a WRITE_ATTRIBUTES command to the
 * cluster found by walking up from the selected attribute node. Each method tracks a lineNumber
 * before every step, so an escaping exception gets a traceback entry under "gui_extension.py" at
 * the step that failed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class gui_extension : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Runs for each read response: only records whose attribute_id equals the Tag of the form's
    /// attribute read button update the form, and if several match, the last one's values stay in
    /// the text boxes; with no match the form is left as it was.
    /// </summary>
    public static object _read_attributes_callback(FunctionEnvironmentNDictionary context, object self, object conversation, object response_frame, object response_list)
    {
        // hasReturned is set only after the body finishes, so the finally block can tell an
        // escaping exception from a normal return and add a traceback entry only in that case.
        bool hasReturned = false;
        bool traceBackUpdated = default(bool);
        int lineNumber = default(int);
        object record, typeName;
        IEnumerator records;
        object result;
        try
        {
            traceBackUpdated = false;
            lineNumber = 734;
            // Any iterable response_list works here; an empty one leaves the form unchanged and
            // still returns None.
            records = Ops.GetEnumeratorForIteration(response_list);
            while (records.MoveNext())
            {
                record = records.Current;
                lineNumber = 735;
                if (Ops.EqualRetBool(Ops.GetAttr(context, record, new SymbolId(symbol_attribute_id)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__attribute_read_button)), new SymbolId(symbol_Tag))))
                {
                    lineNumber = 736;
                    // The attribute type is shown as two-digit uppercase hex, so a type of 32 is
                    // written as "0x20".
                    object typeText = Ops.Mod("0x%02X", Ops.GetAttr(context, record, new SymbolId(symbol_attribute_type)));
                    if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(typeText, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__attribute_type_textBox)), new SymbolId(symbol_Text), context);
                    lineNumber = 737;
                    // The type name comes from ZCL_TYPE_NAMES.get, which yields None for an
                    // unlisted type; that None is replaced with "Unknown" below so the text box
                    // never shows "None".
                    typeName = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_TYPE_NAMES, context, "ZCL_TYPE_NAMES"), new SymbolId(symbol_get)), Ops.GetAttr(context, record, new SymbolId(symbol_attribute_type)));
                    lineNumber = 738;
                    if (Ops.IsRetBool(typeName, null))
                    {
                        lineNumber = 739;
                        typeName = "Unknown";
                    }
                    lineNumber = 740;
                    object typeNameText = typeName;
                    if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(typeNameText, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__attribute_type_name_textBox)), new SymbolId(symbol_Text), context);
                    lineNumber = 741;
                    // The value is passed through str so any record value, numeric or not, can be
                    // put into the Text property.
                    object valueText = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetAttr(context, record, new SymbolId(symbol_value)));
                    if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(valueText, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__attribute_value_textBox)), new SymbolId(symbol_Text), context);
                }
            }
            result = null;
            hasReturned = true;
        }
        finally
        {
            if (!hasReturned)
            {
                // lineNumber still holds the last step reached, so the traceback points at the
                // statement that raised.
                Ops.UpdateTraceBack(context, "gui_extension.py", lineNumber, "_read_attributes_callback", ref traceBackUpdated);
            }
        }
        return result;
    }

    /// <summary>
    /// Reports a failed read to the node as an ERROR-severity message; error_str is inserted with
    /// %s, so any object is accepted.
    /// </summary>
    public static object _read_attributes_error_callback(FunctionEnvironmentNDictionary context, object self, object conversation, object error_str)
    {
        bool hasReturned = false;
        bool traceBackUpdated = default(bool);
        int lineNumber = default(int);
        object result;
        try
        {
            traceBackUpdated = false;
            lineNumber = 744;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception when reading attributes: %s", error_str));
            result = null;
            hasReturned = true;
        }
        finally
        {
            if (!hasReturned)
            {
                Ops.UpdateTraceBack(context, "gui_extension.py", lineNumber, "_read_attributes_error_callback", ref traceBackUpdated);
            }
        }
        return result;
    }
    /// <summary>
    /// Turns the write text into a value: "true"/"false" in any letter case give the Python
    /// booleans, otherwise int is tried, then float, and text that neither accepts is returned
    /// unchanged as the string.
    /// </summary>
    public static object _value(FunctionEnvironmentNDictionary context, object self, object str)
    {
        bool traceBackUpdated = default(bool);
        int lineNumber = default(int);
        bool hasReturned = false;
        object parsed, result;
        try
        {
            traceBackUpdated = false;
            lineNumber = 748;
            parsed = null;
            lineNumber = 750;
            // upper makes the comparison case-insensitive, so "True", "true" and "TRUE" all return
            // True.
            if (Ops.EqualRetBool(Ops.CallWithContext(context, Ops.GetAttr(context, str, new SymbolId(symbol_upper))), "TRUE"))
            {
                lineNumber = 751;
                object trueValue = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
                hasReturned = true;
                return trueValue;
            }
            lineNumber = 752;
            if (Ops.EqualRetBool(Ops.CallWithContext(context, Ops.GetAttr(context, str, new SymbolId(symbol_upper))), "FALSE"))
            {
                lineNumber = 753;
                object falseValue = Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
                hasReturned = true;
                return falseValue;
            }
            lineNumber = 755;
            try
            {
                lineNumber = 756;
                // int is called with str and aw as its two arguments; if it succeeds, parsed keeps
                // that result and the float attempt is skipped.
                parsed = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), str, aw);
            }
            catch (global::System.Exception intError)
            {
                // The traceback is updated before the exception is extracted so the failing int
                // call is recorded even though the exception is then handled.
                Ops.UpdateTraceBack(context, "gui_extension.py", lineNumber, "_value", ref traceBackUpdated);
                Ops.ExtractException(intError, context);
                lineNumber = 757;
                lineNumber = 759;
                try
                {
                    lineNumber = 760;
                    // Text such as "3.5" fails the int call because of the decimal point and is
                    // parsed here as the float 3.5.
                    parsed = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@float.CurrentValue, context, "float"), str);
                }
                catch (global::System.Exception floatError)
                {
                    Ops.UpdateTraceBack(context, "gui_extension.py", lineNumber, "_value", ref traceBackUpdated);
                    object pythonError = Ops.ExtractException(floatError, context);
                    lineNumber = 761;
                    // Only exceptions that match Exception are handled; anything else is rethrown
                    // unchanged to the caller.
                    if (Ops.CheckException(pythonError, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception")) == null)
                    {
                        throw;
                    }
                    lineNumber = 762;
                    // Falling back to the original text means _value never fails for ordinary bad
                    // input, so write_attribute always gets something to send.
                    parsed = str;
                    // Clearing the handled exception and resetting traceBackUpdated stops this
                    // handled error from being reported again by a later failure.
                    Ops.ClearException(context);
                    traceBackUpdated = false;
                }
                Ops.ClearException(context);
                traceBackUpdated = false;
            }
            lineNumber = 763;
            result = parsed;
            hasReturned = true;
        }
        finally
        {
            if (!hasReturned)
            {
                Ops.UpdateTraceBack(context, "gui_extension.py", lineNumber, "_value", ref traceBackUpdated);
            }
        }
        return result;
    }
    /// <summary>
    /// Sends the form's write value for the selected attribute; it does nothing when no attribute
    /// node is selected and only reports an error when the value box is exactly empty.
    /// </summary>
    public static object write_attribute(FunctionEnvironmentNDictionary context, object self)
    {
        bool traceBackUpdated = default(bool);
        int lineNumber = default(int);
        bool hasReturned = false;
        object clusterNode, clusterSideNode, endpointNode, deviceNode, address, cluster, writeValue, records;
        try
        {
            traceBackUpdated = false;
            lineNumber = 767;
            if (Ops.IsRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_attribute_node)), null))
            {
                lineNumber = 768;
                hasReturned = true;
                return null;
            }
            lineNumber = 769;
            // The attribute node's ancestors are walked four levels up: cluster, cluster side,
            // endpoint, then device; a tree with fewer levels fails here, outside the try below,
            // so the error leaves the method.
            clusterNode = Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_attribute_node)), new SymbolId(symbol_Parent));
            lineNumber = 770;
            clusterSideNode = Ops.GetAttr(context, clusterNode, new SymbolId(symbol_Parent));
            lineNumber = 771;
            endpointNode = Ops.GetAttr(context, clusterSideNode, new SymbolId(symbol_Parent));
            lineNumber = 772;
            deviceNode = Ops.GetAttr(context, endpointNode, new SymbolId(symbol_Parent));
            lineNumber = 774;
            // The destination tuple is built from the device's extended address, the endpoint's id
            // and profile id, and the cluster node's Tag.
            address = Ops.MakeTuple(new object[] { Ops.GetAttr(context, Ops.GetAttr(context, deviceNode, new SymbolId(symbol_Tag)), new SymbolId(symbol_addr_extended)), Ops.GetAttr(context, Ops.GetAttr(context, endpointNode, new SymbolId(symbol_Tag)), new SymbolId(symbol_endpoint_id)), Ops.GetAttr(context, Ops.GetAttr(context, endpointNode, new SymbolId(symbol_Tag)), new SymbolId(symbol_profile_id)), Ops.GetAttr(context, clusterNode, new SymbolId(symbol_Tag)) });
            lineNumber = 775;
            // get_cluster receives the cluster side Tag XOR-ed with at, plus the cluster Tag; a
            // failure here also escapes, as it is outside the try.
            cluster = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_cluster)), Ops.Xor(Ops.GetAttr(context, clusterSideNode, new SymbolId(symbol_Tag)), at), Ops.GetAttr(context, clusterNode, new SymbolId(symbol_Tag)));
            lineNumber = 776;
            // Only an exactly empty string is rejected; whitespace-only text reaches _value and is
            // sent as a string.
            if (Ops.EqualRetBool(Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__attribute_write_value_textBox)), new SymbolId(symbol_Text)), ""))
            {
                lineNumber = 777;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), "Cannot Write attribute: Empty value string.");
                hasReturned = true;
                return null;
            }
            lineNumber = 778;
            writeValue = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__value)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__attribute_write_value_textBox)), new SymbolId(symbol_Text)));
            lineNumber = 779;
            // The payload is a one-element list holding a WriteAttributeRecord built from the
            // selected node's attribute_id and attribute_type and the parsed value.
            records = Ops.MakeList(new object[] { Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_WriteAttributeRecord)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_attribute_node)), new SymbolId(symbol_Tag)), new SymbolId(symbol_attribute_id)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_attribute_node)), new SymbolId(symbol_Tag)), new SymbolId(symbol_attribute_type)), writeValue) });
            lineNumber = 780;
            try
            {
                lineNumber = 781;
                // A DEBUG-severity message is sent before the command, showing the address, the
                // attribute ID as four-digit hex, and the value.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("Sending WriteAttributes to: %s, attribute ID: 0x%04X, value: %s", Ops.MakeTuple(new object[] { Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), address), Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_attribute_node)), new SymbolId(symbol_Tag)), new SymbolId(symbol_attribute_id)), Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), writeValue) })));
                lineNumber = 782;
                // The response is matched by WRITE_ATTRIBUTES_RESPONSE and goes to
                // _write_attributes_callback or _write_attributes_error_callback, passed as
                // keyword arguments.
                Ops.Call(context, Ops.GetAttr(context, cluster, new SymbolId(symbol_send_command)), new object[] { address, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_WRITE_ATTRIBUTES)), records, Ops.GetAttr(context, self, new SymbolId(symbol__write_attributes_callback)), Ops.GetAttr(context, self, new SymbolId(symbol__write_attributes_error_callback)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_WRITE_ATTRIBUTES_RESPONSE)) }, new string[] { "payload", "callback", "error_callback", "response_identifier" });
            }
            catch (global::System.Exception sendError)
            {
                Ops.UpdateTraceBack(context, "gui_extension.py", lineNumber, "write_attribute", ref traceBackUpdated);
                object pythonError = Ops.ExtractException(sendError, context);
                lineNumber = 788;
                // Only Exception-matching errors from the send are turned into an ERROR message;
                // others are rethrown through the finally block.
                object error = Ops.CheckException(pythonError, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (error == null)
                {
                    throw;
                }
                lineNumber = 789;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception while sending command: %s", error));
                // After reporting, the exception is cleared so the method returns None normally
                // instead of failing.
                Ops.ClearException(context);
                traceBackUpdated = false;
            }
            hasReturned = true;
        }
        finally
        {
            if (!hasReturned)
            {
                Ops.UpdateTraceBack(context, "gui_extension.py", lineNumber, "write_attribute", ref traceBackUpdated);
            }
        }
        return null;
    }
}
