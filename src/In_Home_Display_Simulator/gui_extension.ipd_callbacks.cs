/*
 * Windows Forms callbacks for the in-home display simulator. Each one takes a record or the
 * current state and writes it into controls reached through self.form, or acts on self.ipd's
 * message client cluster. _discover_attributes_callback rebuilds a conversation's tree node with
 * one child per attribute record. price_update_callback and message_update_callback fill boxes
 * from a record, or blank them when the record is None. ipd_update_time shows local and cluster
 * time, and confirm_message sends a message confirmation. Status and caught errors are reported
 * through self.zigbee_node.send_error_message.
 */
using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class gui_extension : IronPython.Compiler.CompiledModule {
    // gui_extension.py, line 864
    public static object _discover_attributes_callback(FunctionEnvironmentNDictionary context, object self, object conversation, object response_frame, object response_list) {
        // traceback_updated is shared by ref with Ops.UpdateTraceBack across the catch and finally
        // blocks. completed tells the finally block whether the body ran to its end.
        bool traceback_updated = false;
        bool completed = false;
        // line holds the gui_extension.py line now running and is set before each step, so a
        // traceback recorded in catch or finally names the step that failed.
        int line = 864;
        try {
            try {
                line = 865;
                object extra_data = Ops.GetAttr(context, conversation, new SymbolId(symbol_extra_data));
                line = 866;
                // Clearing first means the tree shows only the attributes in this response, and an
                // empty response_list leaves Nodes empty.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, extra_data, new SymbolId(symbol_Nodes)), new SymbolId(symbol_Clear)));
                line = 867;
                // Each item of response_list must have an attribute_id.
                IEnumerator attribute_records = Ops.GetEnumeratorForIteration(response_list);
                while (attribute_records.MoveNext()) {
                    object attribute_record = attribute_records.Current;
                    line = 868;
                    // The id is formatted as at least four uppercase hex digits, so id 26 gives
                    // "Attribute 0x001A".
                    object name = Ops.Mod("Attribute 0x%04X", Ops.GetAttr(context, attribute_record, new SymbolId(symbol_attribute_id)));
                    line = 869;
                    // A System.Windows.Forms.TreeNode is built with the formatted name as its
                    // text.
                    object attribute_node = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Windows)), new SymbolId(symbol_Forms)), new SymbolId(symbol_TreeNode)), name);
                    line = 870;
                    // Tag stores the whole record on the node, not just its id.
                    Ops.SetAttrStackHelper(attribute_record, attribute_node, new SymbolId(symbol_Tag), context);
                    line = 871;
                    // Nodes are added in the order response_list yields them.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, extra_data, new SymbolId(symbol_Nodes)), new SymbolId(symbol_Add)), attribute_node);
                }
            } catch (global::System.Exception exception) {
                // The traceback is recorded before the exception is examined, so an exception that
                // is rethrown still carries this frame and line.
                Ops.UpdateTraceBack(context, "gui_extension.py", line, "_discover_attributes_callback", ref traceback_updated);
                object python_exception = Ops.ExtractException(exception, context);
                line = 872;
                // CheckException gives back the exception only if it matches Python's Exception.
                // Otherwise e is null and the original is rethrown unchanged.
                object e = Ops.CheckException(python_exception, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (e == null) {
                    throw;
                }
                line = 873;
                // A matching exception is reported at ERROR severity instead of being raised, so
                // the callback returns None either way.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception in discover attributes callback: %s", e));
                // The handled exception is cleared and traceback_updated reset, and completed is
                // then set, so the finally block records nothing more.
                Ops.ClearException(context);
                traceback_updated = false;
            }
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "_discover_attributes_callback", ref traceback_updated);
        }
        return null;
    }

    // gui_extension.py, line 881
    public static object ipd_update_time(FunctionEnvironmentNDictionary context, object self) {
        bool traceback_updated = false;
        bool completed = false;
        int line = 881;
        try {
            line = 882;
            // Local time is shown as a ctime string built from the current epoch seconds.
            object ctime = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_ctime)), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_time))));
            Ops.SetAttrStackHelper(ctime, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__currrent_time_textBox)), new SymbolId(symbol_Text), context);
            line = 883;
            // The UTC box gets the time cluster server's get_time value, truncated to an integer
            // and written as decimal text.
            object time_response = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Profile, context, "ZCL_Profile"), new SymbolId(symbol_ZCL_TimeCluster_server)), new SymbolId(symbol_get_time)))));
            Ops.SetAttrStackHelper(time_response, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__UTC_time_textBox)), new SymbolId(symbol_Text), context);
            completed = true;
        } finally {
            // This method has no catch, so any exception propagates once this frame is recorded.
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "ipd_update_time", ref traceback_updated);
        }
        return null;
    }

    // gui_extension.py, line 887
    public static object price_update_callback(FunctionEnvironmentNDictionary context, object self, object price_record) {
        bool traceback_updated = false;
        bool completed = false;
        int line = 887;
        try {
            object price_string;
            object price_client_event_id;
            object price_client_rate_label;
            object price_client_start_time;
            object price_client_end_time;
            line = 888;
            // A None record clears the price display: the price shows the "$##.##" placeholder and
            // the other four boxes become empty strings.
            if (Ops.IsRetBool(price_record, null)) {
                line = 889;
                price_string = "$##.##";
                line = 891;
                price_client_event_id = "";
                line = 892;
                price_client_rate_label = "";
                line = 893;
                price_client_start_time = "";
                line = 894;
                price_client_end_time = "";
            } else {
                line = 896;
                // The number of fractional digits comes from the masked and shifted
                // price_trailing_digit field.
                object fractional_digits = Ops.RightShift(Ops.BitwiseAnd(Ops.GetAttr(context, price_record, new SymbolId(symbol_price_trailing_digit)), cn), bg);
                line = 898;
                // Converting to float first keeps the later division from being an integer
                // division.
                object numeric_price = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@float.CurrentValue, context, "float"), Ops.GetAttr(context, price_record, new SymbolId(symbol_price)));
                line = 899;
                numeric_price = Ops.InPlaceDivide(numeric_price, Ops.Power(aw, fractional_digits));
                line = 900;
                // %.* takes the precision from the tuple's first item, so fractional_digits both
                // scales and formats the price. With 2 digits and 12.5 the string is "$12.50".
                price_string = Ops.Mod("$%.*f", Ops.MakeTuple(new object[] { fractional_digits, numeric_price }));
                line = 901;
                // The event id is written as four hex digits, so 300 gives "0x012C".
                price_client_event_id = Ops.Mod("0x%04X", Ops.GetAttr(context, price_record, new SymbolId(symbol_issuer_event_id)));
                line = 902;
                price_client_rate_label = Ops.GetAttr(context, price_record, new SymbolId(symbol_rate_label));
                line = 903;
                // Start and end times are written as decimal integers.
                price_client_start_time = Ops.Mod("%d", Ops.GetAttr(context, price_record, new SymbolId(symbol__utc_start_time)));
                line = 904;
                price_client_end_time = Ops.Mod("%d", Ops.GetAttr(context, price_record, new SymbolId(symbol__utc_end_time)));
            }
            line = 906;
            // The DEBUG log happens before the form is touched, so the value is reported even if a
            // text box assignment then fails.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("Updated Price Client: %s", price_string));
            line = 907;
            // All five boxes are written on both paths, so a None record overwrites any earlier
            // price.
            Ops.SetAttrStackHelper(price_string, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__price_client_textBox)), new SymbolId(symbol_Text), context);
            line = 908;
            Ops.SetAttrStackHelper(price_client_event_id, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__price_client_event_id_textBox)), new SymbolId(symbol_Text), context);
            line = 909;
            Ops.SetAttrStackHelper(price_client_rate_label, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__price_client_rate_label_textBox)), new SymbolId(symbol_Text), context);
            line = 910;
            Ops.SetAttrStackHelper(price_client_start_time, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__price_client_start_time_textBox)), new SymbolId(symbol_Text), context);
            line = 911;
            Ops.SetAttrStackHelper(price_client_end_time, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__price_client_end_time_textBox)), new SymbolId(symbol_Text), context);
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "price_update_callback", ref traceback_updated);
        }
        return null;
    }

    // gui_extension.py, line 915
    public static object message_update_callback(FunctionEnvironmentNDictionary context, object self, object message_record) {
        bool traceback_updated = false;
        bool completed = false;
        int line = 915;
        try {
            object message_text;
            object message_confirm_button;
            line = 916;
            // A None record empties the message box and disables the confirm button.
            if (Ops.IsRetBool(message_record, null)) {
                line = 917;
                message_text = "";
                line = 918;
                message_confirm_button = Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
            } else {
                line = 920;
                message_text = Ops.GetAttr(context, message_record, new SymbolId(symbol_message));
                line = 921;
                // The button's Enabled value is message_control masked with ak, passed on as the
                // masked result.
                message_confirm_button = Ops.BitwiseAnd(Ops.GetAttr(context, message_record, new SymbolId(symbol_message_control)), ak);
            }
            line = 923;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("Updated Message Client: %s", message_text));
            line = 924;
            // TextBox.Lines takes a .NET string array, so the list from splitting on "\n" is
            // converted with System.Array[str]. An empty message gives one empty line.
            object message_lines = Ops.CallWithContext(context, Ops.GetIndex(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(System, context, "System"), new SymbolId(symbol_Array)), Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str")), Ops.CallWithContext(context, Ops.GetAttr(context, message_text, new SymbolId(symbol_split)), "\n"));
            line = 925;
            // Lines replaces the whole text of the box, so no earlier message remains.
            Ops.SetAttrStackHelper(message_lines, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__message_textBox)), new SymbolId(symbol_Lines), context);
            line = 926;
            Ops.SetAttrStackHelper(message_confirm_button, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__message_confirm_button)), new SymbolId(symbol_Enabled), context);
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "message_update_callback", ref traceback_updated);
        }
        return null;
    }

    // gui_extension.py, line 929
    public static object confirm_message(FunctionEnvironmentNDictionary context, object self) {
        bool traceback_updated = false;
        bool completed = false;
        int line = 929;
        try {
            line = 930;
            try {
                line = 931;
                // Nothing is sent when self.ipd is None.
                if (Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_ipd)), null)) {
                    line = 932;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), "Confirming Active Message");
                    line = 933;
                    // The message client cluster is looked up in ipd.client_clusters by the
                    // SE_MessageCluster_client cluster id, and its confirm_event is called with no
                    // arguments. A missing key raises, and the handler below catches it.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_ipd)), new SymbolId(symbol_client_clusters)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Profile, context, "SE_Profile"), new SymbolId(symbol_SE_MessageCluster_client)), new SymbolId(symbol_cluster_id))), new SymbolId(symbol_confirm_event)));
                }
            } catch (global::System.Exception exception) {
                Ops.UpdateTraceBack(context, "gui_extension.py", line, "confirm_message", ref traceback_updated);
                object python_exception = Ops.ExtractException(exception, context);
                line = 934;
                object e = Ops.CheckException(python_exception, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (e == null) {
                    throw;
                }
                line = 935;
                // The error is logged only if zigbee_node is set. When zigbee_node is None the
                // exception is still cleared and dropped.
                if (Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), null)) {
                    line = 936;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception when confirming message: %s", e));
                }
                Ops.ClearException(context);
                traceback_updated = false;
            }
            completed = true;
        } finally {
            // This runs only when an exception escapes, such as one that did not match Exception.
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "confirm_message", ref traceback_updated);
        }
        return null;
    }
}
