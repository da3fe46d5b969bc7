/*
 * Two Python-level handlers for a form-based view of a network tree are compiled here into static
 * methods. clear_network_fields blanks the node, endpoint, cluster and attribute text boxes,
 * disables the read and write buttons and sets self.attribute_node to None. read_attribute starts
 * from self.attribute_node and walks up its tree parents to build a destination tuple and find a
 * cluster object. It then sends a READ_ATTRIBUTES command whose results arrive through callbacks
 * on self. The two share self.attribute_node: after clearing, read_attribute does nothing until
 * that attribute is set again.
 */
using Ops = IronPython.Runtime.Operations.Ops;
using SymbolId = IronPython.Runtime.SymbolId;
using FunctionEnvironmentNDictionary = IronPython.Runtime.Calls.FunctionEnvironmentNDictionary;

    public partial class gui_extension : IronPython.Compiler.CompiledModule {

        /// <summary>
        /// Each `line = N` assignment records the Python source line about to run, so an escaping
        /// exception is reported at that line.
        /// </summary>
        public static object clear_network_fields(FunctionEnvironmentNDictionary context, object self) {
            bool completed = false;
            bool traceUpdated = false;
            // The starting value is the function's own header line. It is the line reported if a
            // failure happens before the first statement updates it.
            int line = 686;
            try {
                line = 687;
                // Every text box is emptied through the same helper, so each step re-reads
                // self.form and the named control rather than caching them.
                SetFormControlAttribute(context, self, symbol__node_active_textBox, symbol_Text, "");
                line = 688;
                SetFormControlAttribute(context, self, symbol__node_manufacturer_textBox, symbol_Text, "");
                line = 689;
                SetFormControlAttribute(context, self, symbol__node_network_address_textBox, symbol_Text, "");
                line = 690;
                SetFormControlAttribute(context, self, symbol__node_type_textBox, symbol_Text, "");
                line = 691;
                SetFormControlAttribute(context, self, symbol__node_eui_textBox, symbol_Text, "");
                line = 692;
                SetFormControlAttribute(context, self, symbol__ep_endpoint_id_textBox, symbol_Text, "");
                line = 693;
                SetFormControlAttribute(context, self, symbol__ep_profile_id_textBox, symbol_Text, "");
                line = 694;
                SetFormControlAttribute(context, self, symbol__ep_device_id_textBox, symbol_Text, "");
                line = 695;
                SetFormControlAttribute(context, self, symbol__ep_device_version_textBox, symbol_Text, "");
                line = 696;
                SetFormControlAttribute(context, self, symbol__ep_device_name_textBox, symbol_Text, "");
                line = 697;
                SetFormControlAttribute(context, self, symbol__cluster_id_textBox, symbol_Text, "");
                line = 698;
                SetFormControlAttribute(context, self, symbol__cluster_server_client_textBox, symbol_Text, "");
                line = 699;
                SetFormControlAttribute(context, self, symbol__cluster_name_textBox, symbol_Text, "");
                line = 700;
                SetFormControlAttribute(context, self, symbol__attribute_id_textBox, symbol_Text, "");
                line = 701;
                SetFormControlAttribute(context, self, symbol__attribute_type_textBox, symbol_Text, "");
                line = 702;
                SetFormControlAttribute(context, self, symbol__attribute_type_name_textBox, symbol_Text, "");
                line = 703;
                SetFormControlAttribute(context, self, symbol__attribute_value_textBox, symbol_Text, "");
                line = 704;
                // False is looked up as a module name and falls back to the builtin when it is not
                // defined, which is how the compiled code reads any global.
                SetFormControlAttribute(context, self, symbol__attribute_read_button, symbol_Enabled, Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"));
                line = 705;
                // Setting the read button's Tag to null drops whatever the button was holding.
                SetFormControlAttribute(context, self, symbol__attribute_read_button, symbol_Tag, null);
                line = 706;
                SetFormControlAttribute(context, self, symbol__attribute_write_button, symbol_Enabled, Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"));
                line = 707;
                // The helper is not used for this statement, so the uninitialized-self check is
                // repeated inline here.
                if (self == IronPython.Runtime.Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                // The value argument is null, so self.attribute_node becomes None. That makes the
                // guard at the top of read_attribute return early.
                Ops.SetAttrStackHelper(null, self, new SymbolId(symbol_attribute_node), context);
                completed = true;
                return null;
            } finally {
                // The traceback is only extended when the method exits without setting completed,
                // that is, when an exception is escaping. traceUpdated is passed by reference so
                // the frame is not added twice.
                if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "clear_network_fields", ref traceUpdated);
            }
        }

        /// <summary>
        /// Resolves self.form, then the control named by controlSymbol on it, then assigns value to
        /// the attribute named by attributeSymbol. The symbols are integer ids wrapped in SymbolId
        /// for each lookup. It raises UnboundLocalError if self was never bound.
        /// </summary>
        private static void SetFormControlAttribute(FunctionEnvironmentNDictionary context, object self, int controlSymbol, int attributeSymbol, object value) {
            if (self == IronPython.Runtime.Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            object form = Ops.GetAttr(context, self, new SymbolId(symbol_form));
            object control = Ops.GetAttr(context, form, new SymbolId(controlSymbol));
            Ops.SetAttrStackHelper(value, control, new SymbolId(attributeSymbol), context);
        }

        public static object read_attribute(FunctionEnvironmentNDictionary context, object self) {
            bool traceUpdated = false;
            bool completed = false;
            int line = 710;
            try {
                // The check is an identity comparison of self.attribute_node with None. If the
                // fields were cleared, the method returns None without sending anything.
                if (Ops.IsRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_attribute_node)), null)) {
                    line = 711;
                    completed = true;
                    return null;
                }
                line = 712;
                // Four Parent hops lead from the attribute node up to the node whose Tag supplies
                // the extended address. The intermediate nodes supply the cluster side, endpoint
                // and cluster values. A missing Parent here raises before the inner try, so it is
                // not caught below.
                object clusterNode = Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_attribute_node)), new SymbolId(symbol_Parent));
                line = 713;
                object clusterSideNode = Ops.GetAttr(context, clusterNode, new SymbolId(symbol_Parent));
                line = 714;
                object endpointNode = Ops.GetAttr(context, clusterSideNode, new SymbolId(symbol_Parent));
                line = 715;
                object deviceNode = Ops.GetAttr(context, endpointNode, new SymbolId(symbol_Parent));
                line = 717;
                // The destination is a four-item tuple: extended address, endpoint id, profile id,
                // and the cluster node's Tag. It is reused for both the debug message and the
                // send.
                object destination = Ops.MakeTuple(new object[] {
                    Ops.GetAttr(context, Ops.GetAttr(context, deviceNode, new SymbolId(symbol_Tag)), new SymbolId(symbol_addr_extended)),
                    Ops.GetAttr(context, Ops.GetAttr(context, endpointNode, new SymbolId(symbol_Tag)), new SymbolId(symbol_endpoint_id)),
                    Ops.GetAttr(context, Ops.GetAttr(context, endpointNode, new SymbolId(symbol_Tag)), new SymbolId(symbol_profile_id)),
                    Ops.GetAttr(context, clusterNode, new SymbolId(symbol_Tag))
                });
                line = 718;
                // get_cluster receives the side node's Tag combined by Xor with the module value
                // `at`, together with the cluster node's Tag.
                object cluster = Ops.CallWithContext(context,
                    Ops.GetAttr(context, self, new SymbolId(symbol_get_cluster)),
                    Ops.Xor(Ops.GetAttr(context, clusterSideNode, new SymbolId(symbol_Tag)), at),
                    Ops.GetAttr(context, clusterNode, new SymbolId(symbol_Tag)));
                line = 719;
                // A one-element list holds a single ReadAttributeRecord built from the attribute
                // node's attribute_id, so exactly one attribute is requested.
                object records = Ops.MakeList(new object[] {
                    Ops.CallWithContext(context,
                        Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ReadAttributeRecord)),
                        Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_attribute_node)), new SymbolId(symbol_Tag)), new SymbolId(symbol_attribute_id)))
                });
                line = 720;
                // Only the logging and the send are guarded. Failures in the tree walk and lookups
                // above go straight to the outer finally.
                try {
                    line = 721;
                    // The attribute id is formatted with %04X, so an id of 5 appears as 0x0005 and
                    // 4660 as 0x1234.
                    Ops.CallWithContext(context,
                        Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)),
                        Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)),
                        Ops.Mod("Sending ReadAttributes to: %s, attribute ID: 0x%04X", Ops.MakeTuple(new object[] {
                            Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), destination),
                            Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_attribute_node)), new SymbolId(symbol_Tag)), new SymbolId(symbol_attribute_id))
                        })));
                    line = 722;
                    // destination and the command id are passed positionally. The remaining four
                    // values map in order to the keyword names in the string array, so the two
                    // lists must stay aligned.
                    Ops.Call(context, Ops.GetAttr(context, cluster, new SymbolId(symbol_send_command)), new object[] {
                        destination,
                        Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_READ_ATTRIBUTES)),
                        records,
                        Ops.GetAttr(context, self, new SymbolId(symbol__read_attributes_callback)),
                        Ops.GetAttr(context, self, new SymbolId(symbol__read_attributes_error_callback)),
                        Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_READ_ATTRIBUTES_RESPONSE))
                    }, new string[] { "payload", "callback", "error_callback", "response_identifier" });
                } catch (System.Exception exception) {
                    // The traceback is extended with the failing line before the exception is
                    // converted, so a rethrow keeps that location.
                    Ops.UpdateTraceBack(context, "gui_extension.py", line, "read_attribute", ref traceUpdated);
                    object pythonException = Ops.ExtractException(exception, context);
                    line = 728;
                    // CheckException yields null when the exception does not match Python's
                    // Exception. In that case the original exception is rethrown unchanged.
                    object caught = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (caught == null) throw;
                    line = 729;
                    Ops.CallWithContext(context,
                        Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)),
                        Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)),
                        Ops.Mod("Exception while sending command: %s", caught));
                    // A matching exception is logged at ERROR severity and then cleared. Resetting
                    // traceUpdated lets a later failure in this frame record its own traceback.
                    Ops.ClearException(context);
                    traceUpdated = false;
                }
                // The method returns None whether the send succeeded or was logged as an error.
                // The outcome is reported only through the callbacks or the error message.
                completed = true;
                return null;
            } finally {
                if (!completed) Ops.UpdateTraceBack(context, "gui_extension.py", line, "read_attribute", ref traceUpdated);
            }
        }
    }
