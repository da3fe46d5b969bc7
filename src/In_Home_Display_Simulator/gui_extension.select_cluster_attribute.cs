/*
 * Handles node selection in a network tree for a form-backed GUI object. select_cluster writes a
 * cluster node's Tag as hex, a SERVER or CLIENT label taken from its parent's Tag, and a looked-up
 * name into text boxes on self.form. select_attribute skips nodes with a null Tag; otherwise it
 * first runs self.select_cluster on the parent node, then fills the attribute fields, enables the
 * read and write buttons, stores the node on self.attribute_node and calls self.read_attribute. In
 * both handlers, a failure matching the Python Exception type goes to
 * self.zigbee_node.send_error_message at Error_Severity.ERROR and is swallowed, while any other
 * failure is rethrown.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class gui_extension : IronPython.Compiler.CompiledModule
{
    /// <summary>
    /// The line variable holds the position that is reported to the traceback for gui_extension.py,
    /// and it is updated before each step. The finally block adds a traceback entry only when
    /// completed is still false, that is, when an exception escaped.
    /// </summary>
    public static object select_cluster(FunctionEnvironmentNDictionary a, object self, object cluster_node) {
        ICallerContext context = a;
        bool traceUpdated = false;
        bool completed = false;
        int line = 652;
        try {
            try {
                line = 653;
                // This runs self.select_server_client on the parent node first, before any of the
                // cluster's own fields are written.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_select_server_client)), Ops.GetAttr(context, cluster_node, new SymbolId(symbol_Parent)));

                line = 654;
                // The Tag is formatted as four uppercase hex digits with zero padding, so a Tag of
                // 6 gives "0x0006" and a Tag of 0x1A2B gives "0x1A2B".
                object clusterId = Ops.Mod("0x%04X", Ops.GetAttr(context, cluster_node, new SymbolId(symbol_Tag)));
                SetFormControlAttribute(context, self, symbol__cluster_id_textBox, symbol_Text, clusterId);

                line = 655;
                object serverClient;
                // A cluster counts as SERVER only when the parent node's Tag equals
                // Cluster_Type.SERVER; any other value shows CLIENT.
                if (Ops.EqualRetBool(Ops.GetAttr(context, Ops.GetAttr(context, cluster_node, new SymbolId(symbol_Parent)), new SymbolId(symbol_Tag)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Cluster_Type, context, "Cluster_Type"), new SymbolId(symbol_SERVER)))) {
                    line = 656;
                    serverClient = "SERVER";
                } else {
                    line = 658;
                    serverClient = "CLIENT";
                }

                line = 659;
                SetFormControlAttribute(context, self, symbol__cluster_server_client_textBox, symbol_Text, serverClient);

                line = 660;
                // CLUSTER_NAMES.get is looked up by the cluster Tag, and a missing key returns
                // None, which the next check replaces with "Unknown".
                object clusterName = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(CLUSTER_NAMES, context, "CLUSTER_NAMES"), new SymbolId(symbol_get)), Ops.GetAttr(context, cluster_node, new SymbolId(symbol_Tag)));
                line = 661;
                if (Ops.IsRetBool(clusterName, null)) {
                    line = 662;
                    clusterName = "Unknown";
                }

                line = 663;
                SetFormControlAttribute(context, self, symbol__cluster_name_textBox, symbol_Text, clusterName);
            } catch (global::System.Exception exception) {
                Ops.UpdateTraceBack(context, "gui_extension.py", line, "select_cluster", ref traceUpdated);
                object pythonException = Ops.ExtractException(exception, context);
                line = 664;
                // CheckException returns null when the error does not match Exception, and in that
                // case the bare throw rethrows it with its stack kept.
                object error = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (error == null) {
                    throw;
                }
                line = 665;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception selecting cluster in network tree: %s", error));
                Ops.ClearException(context);
                // The handled error is cleared here and the flag is reset, so control falls
                // through to completed = true and the method returns null.
                traceUpdated = false;
            }
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "select_cluster", ref traceUpdated);
        }
        return null;
    }

    public static object select_attribute(FunctionEnvironmentNDictionary a, object self, object attribute_node) {
        ICallerContext context = a;
        bool traceUpdated = false;
        bool completed = false;
        int line = 668;
        try {
            try {
                line = 669;
                // A null Tag makes the selection a no-op. completed is set before returning so
                // that the finally block records no traceback.
                if (Ops.IsRetBool(Ops.GetAttr(context, attribute_node, new SymbolId(symbol_Tag)), null)) {
                    line = 671;
                    completed = true;
                    return null;
                }

                line = 672;
                // The parent cluster is selected first, so the cluster and server/client fields
                // are already filled before the attribute fields are written.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_select_cluster)), Ops.GetAttr(context, attribute_node, new SymbolId(symbol_Parent)));

                line = 673;
                object attributeId = Ops.Mod("0x%04X", Ops.GetAttr(context, Ops.GetAttr(context, attribute_node, new SymbolId(symbol_Tag)), new SymbolId(symbol_attribute_id)));
                SetFormControlAttribute(context, self, symbol__attribute_id_textBox, symbol_Text, attributeId);

                line = 674;
                // The type, type name and value boxes show "Loading..." as placeholders until
                // self.read_attribute, called at the end, runs.
                SetFormControlAttribute(context, self, symbol__attribute_type_textBox, symbol_Text, "Loading...");

                line = 675;
                SetFormControlAttribute(context, self, symbol__attribute_type_name_textBox, symbol_Text, "Loading...");

                line = 676;
                SetFormControlAttribute(context, self, symbol__attribute_value_textBox, symbol_Text, "Loading...");

                line = 677;
                object readEnabled = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
                SetFormControlAttribute(context, self, symbol__attribute_read_button, symbol_Enabled, readEnabled);

                line = 678;
                // The read button's Tag is set to the attribute_id of the node's Tag object.
                object readTag = Ops.GetAttr(context, Ops.GetAttr(context, attribute_node, new SymbolId(symbol_Tag)), new SymbolId(symbol_attribute_id));
                SetFormControlAttribute(context, self, symbol__attribute_read_button, symbol_Tag, readTag);

                line = 679;
                object writeEnabled = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
                SetFormControlAttribute(context, self, symbol__attribute_write_button, symbol_Enabled, writeEnabled);

                line = 680;
                CheckSelfBound(self);
                // The node is assigned to self.attribute_node before self.read_attribute is
                // called, so it is already in place during that call.
                Ops.SetAttrStackHelper(attribute_node, self, new SymbolId(symbol_attribute_node), context);

                line = 681;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_read_attribute)));
            } catch (global::System.Exception exception) {
                Ops.UpdateTraceBack(context, "gui_extension.py", line, "select_attribute", ref traceUpdated);
                object pythonException = Ops.ExtractException(exception, context);
                line = 682;
                object error = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (error == null) {
                    throw;
                }
                line = 683;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception selecting attribute in network tree: %s", error));
                Ops.ClearException(context);
                traceUpdated = false;
            }
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "select_attribute", ref traceUpdated);
        }
        return null;
    }

    /// <summary>
    /// If self is still Uninitialized.instance, this raises UnboundLocalError for "self" rather
    /// than letting an attribute access fail.
    /// </summary>
    private static void CheckSelfBound(object self) {
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
    }

    /// <summary>
    /// This performs self.form.&lt;control&gt;.&lt;property&gt; = value, with both names given as
    /// symbol ids. self.form is looked up again on every call, and self is checked for being bound
    /// before each write.
    /// </summary>
    private static void SetFormControlAttribute(ICallerContext context, object self, int controlSymbol, int propertySymbol, object value) {
        CheckSelfBound(self);
        object form = Ops.GetAttr(context, self, new SymbolId(symbol_form));
        object control = Ops.GetAttr(context, form, new SymbolId(controlSymbol));
        Ops.SetAttrStackHelper(value, control, new SymbolId(propertySymbol), context);
    }
}
