/*
 * Handles the ZCL attribute write and attribute discovery exchanges behind a hierarchy of nodes
 * with Parent, Nodes, Text and Tag members. cluster_expand climbs from a cluster node to its
 * endpoint and device, gets or creates the cluster through get_cluster, and starts a
 * DiscoverAttributes conversation that carries the cluster node as extra_data.
 * _discover_attributes_error_callback reads that node back and replaces the "Loading..." text set
 * by cluster_expand with an error message. The write callbacks report results through
 * zigbee_node.send_error_message, and the success path then calls read_attribute. Each method
 * keeps its current step in `line` and uses a done flag in finally, so a traceback entry is added
 * only when the method exits by an exception.
 */
using System;
using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Exceptions;

public partial class gui_extension : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Walks response_list once; conversation and response_frame are not read. Each response needs
    /// a status attribute, and a non-SUCCESS response also needs attribute_id. A successful
    /// response produces a DEBUG message. A failed response produces an ERROR message only when its
    /// attribute_id equals the Tag of form._attribute_read_button; any other failed response passes
    /// without a message.
    /// </summary>
    public static object _write_attributes_callback(FunctionEnvironmentNDictionary context, object self, object conversation, object response_frame, object response_list
    ) {
        // done is set just before the normal return, so the finally block adds a traceback entry
        // only when an exception leaves the method.
        bool done = false;
        bool traceback_flag = default(bool);
        object response, status_name, name, value;
        int line = default(int);
        IEnumerator responses, statuses;
        int expected;
        object[] values;
        IEnumerator unpack;
        int actual;
        object result;
        try {
            traceback_flag = false;
            // `line` is the position passed to UpdateTraceBack; each step sets it before running
            // so that a traceback points at the step that failed.
            line = 793;
            responses = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(response_list);
            while (true) {
                if (!responses.MoveNext()) {
                    break;
                }
                response = responses.Current;
                line = 794;
                // EqualRetBool applies Python == semantics, so the status only has to compare
                // equal to ZCL_Status.SUCCESS and need not be the same object.
                if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, response, new SymbolId(symbol_status)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS)))) {
                    line = 796;
                    {
                        IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), "Attribute successfully written");
                    }
                } else {
                    line = 797;
                    if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, response, new SymbolId(symbol_attribute_id)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_form)), new SymbolId(symbol__attribute_read_button)), new SymbolId(symbol_Tag)))) {
                        line = 798;
                        // This default is what the message shows when no ZCL_Status entry compares
                        // equal to the response status.
                        status_name = "Unknown";
                        line = 799;
                        // Each item produced from ZCL_Status here must unpack into exactly two
                        // values, a name and then a value. Any other shape raises ValueError from
                        // the unpack check below, which sits outside the inner try and so ends the
                        // whole callback.
                        statuses = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(49)), new SymbolId(140))));
                        while (true) {
                            if (!statuses.MoveNext()) {
                                break;
                            }
                            object entry = statuses.Current;

                            expected = 2;
                            values = new object[expected];
                            unpack = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(entry);
                            actual = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(unpack, ref values);
                            if (expected != actual) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expected, actual);
                            name = values[0];
                            value = values[1];
                            line = 800;
                            // Only the comparison is guarded. Any exception it raises is extracted
                            // and cleared, traceback_flag is reset, and the scan moves on to the
                            // next entry with status_name unchanged.
                            try {
                                line = 801;
                                if (IronPython.Runtime.Operations.Ops.EqualRetBool(value, IronPython.Runtime.Operations.Ops.GetAttr(context, response, new SymbolId(symbol_status)))) {
                                    line = 802;
                                    // No break follows a match, so when several entries share the
                                    // status value, the last one iterated supplies the name.
                                    status_name = name;
                                }
                            } catch (Exception error) {
                                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "_write_attributes_callback", ref traceback_flag);
                                IronPython.Runtime.Operations.Ops.ExtractException(error, context);

                                line = 803;
                                line = 804;
                                IronPython.Runtime.Operations.Ops.ClearException(context);
                                traceback_flag = false;
                            }
                        }
                        line = 805;
                        // Example: attribute_id 16, status 134 and no matching entry give "Error
                        // while writing attribute 0x0010: 0x86 - Unknown". The printed id is read
                        // from attribute_node.Tag, not from the response. Both numbers must be
                        // integers for the %X conversions, or the formatting raises.
                        IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), IronPython.Runtime.Operations.Ops.Mod("Error while writing attribute 0x%04X: 0x%02X - %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {
            IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_attribute_node)), new SymbolId(symbol_Tag)), new SymbolId(symbol_attribute_id)), IronPython.Runtime.Operations.Ops.GetAttr(context, response, new SymbolId(symbol_status)), status_name})));
                    }
                }
            }

            line = 807;
            // Runs once after the loop whatever the outcomes, including when response_list is
            // empty.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_read_attribute)));
            result = null;
            done = true;
            return result;
        } finally {
            // On an abnormal exit, the last `line` value set tells UpdateTraceBack which step
            // failed.
            if (!done) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "_write_attributes_callback", ref traceback_flag);
        }
    }
    /// <summary>
    /// Logs error_str at ERROR severity with a fixed prefix; conversation is not read. An exception
    /// from the logging call propagates after finally adds the traceback entry.
    /// </summary>
    public static object _write_attributes_error_callback(FunctionEnvironmentNDictionary context, object self, object conversation, object error_str
    ) {
        bool done = false;
        bool traceback_flag = default(bool);
        int line = default(int);
        object result;
        try {
            traceback_flag = false;
            line = 810;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), IronPython.Runtime.Operations.Ops.Mod("Exception when writing attributes: %s", error_str));
            result = null;
            done = true;
            return result;
        } finally {
            if (!done) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "_write_attributes_error_callback", ref traceback_flag);
        }
    }
    /// <summary>
    /// Looks up cluster_id in range_extender.client_clusters when server_or_client equals
    /// Cluster_Type.CLIENT, and otherwise in server_clusters, so any value that is not CLIENT is
    /// treated as server. On a miss, it creates the cluster through range_extender.add_cluster,
    /// passing ZCL_Cluster.ZCL_Cluster, the id, the side and enable_APS_encryption True, and
    /// returns whatever add_cluster returns.
    /// </summary>
    public static object get_cluster(FunctionEnvironmentNDictionary context, object self, object server_or_client, object cluster_id
    ) {
        bool done = false;
        bool traceback_flag = default(bool);
        object cluster;
        int line = default(int);
        object result;
        try {
            traceback_flag = false;
            line = 815;
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(server_or_client, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster_Type, context, "Cluster_Type"), new SymbolId(symbol_CLIENT)))) {
                line = 816;
                cluster = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_range_extender)), new SymbolId(symbol_client_clusters)), new SymbolId(symbol_get)), cluster_id);
            } else {
                line = 818;
                cluster = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_range_extender)), new SymbolId(symbol_server_clusters)), new SymbolId(symbol_get)), cluster_id);
            }

            line = 820;
            // This is an identity test against None, so a stored None also counts as a miss, while
            // other falsy values such as 0 are returned as found.
            if (IronPython.Runtime.Operations.Ops.IsRetBool(cluster, null)) {
                line = 821;
                cluster = IronPython.Runtime.Operations.Ops.Call(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_range_extender)), new SymbolId(symbol_add_cluster)), new object[] {
            IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), cluster_id, server_or_client, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True")
        }, new string[] {
            "cluster_id", "server_or_client", "enable_APS_encryption"
        });
            }

            line = 822;
            result = cluster;
            done = true;
            return result;
        } finally {
            if (!done) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "get_cluster", ref traceback_flag);
        }
    }
    /// <summary>
    /// Expects cluster_node to sit three levels below a device node. Its parent's Tag is the
    /// cluster type. The grandparent is the endpoint, whose Tag supplies endpoint_id and
    /// profile_id. The great-grandparent's Tag supplies addr_extended. A missing level raises
    /// before the guarded block and propagates. Failures while resolving the cluster or starting
    /// discovery are logged instead of raised, and the method returns None.
    /// </summary>
    public static object cluster_expand(FunctionEnvironmentNDictionary context, object self, object cluster_node
    ) {
        bool traceback_flag = default(bool);
        int line = default(int);
        bool done = false;
        object cluster_type_node, endpoint_node, device_node, addr_extended, endpoint_id, source_endpoint_id, profile_id, cluster_type, cluster_id, error, destination, cluster, discover_attributes_conversation;
        object extracted, matched;
        object result;
        try {
            traceback_flag = false;
            // Marked unbound so the check before the append can tell whether the conversation was
            // actually created.
            discover_attributes_conversation = Uninitialized.instance;
            line = 825;
            if (cluster_node == Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("cluster_node");
            // Sets the Text of the child of cluster_node selected by indexing Nodes with d. The
            // discover error callback later overwrites this same child.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper("Loading...", IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, cluster_node, new SymbolId(symbol_Nodes)), d), new SymbolId(symbol_Text), context);
            line = 827;
            cluster_type_node = IronPython.Runtime.Operations.Ops.GetAttr(context, cluster_node, new SymbolId(symbol_Parent));
            line = 828;
            endpoint_node = IronPython.Runtime.Operations.Ops.GetAttr(context, cluster_type_node, new SymbolId(symbol_Parent));
            line = 829;
            device_node = IronPython.Runtime.Operations.Ops.GetAttr(context, endpoint_node, new SymbolId(symbol_Parent));
            line = 831;
            addr_extended = IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, device_node, new SymbolId(symbol_Tag)), new SymbolId(symbol_addr_extended));
            line = 832;
            endpoint_id = IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, endpoint_node, new SymbolId(symbol_Tag)), new SymbolId(symbol_endpoint_id));
            line = 835;
            source_endpoint_id = IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_range_extender)), new SymbolId(symbol_endpoint_id));
            line = 836;
            profile_id = IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, endpoint_node, new SymbolId(symbol_Tag)), new SymbolId(symbol_profile_id));
            line = 837;
            cluster_type = IronPython.Runtime.Operations.Ops.GetAttr(context, cluster_type_node, new SymbolId(symbol_Tag));
            line = 838;
            cluster_id = IronPython.Runtime.Operations.Ops.GetAttr(context, cluster_node, new SymbolId(symbol_Tag));
            line = 840;
            try {
                line = 842;
                // The tuple order is address, endpoint, profile, cluster. The same tuple is logged
                // through str and passed to the conversation as its destination.
                destination = IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {
                    addr_extended, endpoint_id, profile_id, cluster_id
                });
                line = 843;
                // The side argument is cluster_type combined with at by ^, and that result is what
                // get_cluster compares with Cluster_Type.CLIENT.
                cluster = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_get_cluster)), IronPython.Runtime.Operations.Ops.Xor(cluster_type, at), cluster_id);
                line = 844;
                try {
                    line = 845;
                    IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), IronPython.Runtime.Operations.Ops.Mod("Sending DiscoverAttributes to: %s", IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), destination)));
                    line = 846;
                    // cluster_node goes in as extra_data so that the callbacks can find the node
                    // that shows the loading text.
                    discover_attributes_conversation = IronPython.Runtime.Operations.Ops.Call(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Conversation, context, "ZCL_Conversation"), new SymbolId(symbol_DiscoverAttributes_Conversation)), new object[] {
                        cluster, destination, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol__discover_attributes_callback)), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol__discover_attributes_error_callback)), cluster_node
                    }, new string[] {
                        "main_callback", "error_callback", "extra_data"
                    });
                } catch (Exception start_error) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "cluster_expand", ref traceback_flag);
                    extracted = IronPython.Runtime.Operations.Ops.ExtractException(start_error, context);
                    line = 852;
                    // CheckException returns null when the raised object does not match Python's
                    // Exception. The bare throw then rethrows it unchanged past both handlers in
                    // this method.
                    matched = IronPython.Runtime.Operations.Ops.CheckException(extracted, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }
                    error = matched;
                    line = 853;
                    // Raises a new Exception whose message wraps the original, and the enclosing
                    // handler catches and logs it.
                    IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), IronPython.Runtime.Operations.Ops.Mod("Exception while starting discover attributes conversation: %s", error)), null, null);
                    IronPython.Runtime.Operations.Ops.ClearException(context);
                    traceback_flag = false;
                }

                line = 854;
                // The callable stored in append is looked up on cluster.conversations before the
                // unbound check, so a missing conversations attribute fails first and is reported
                // by the outer handler.
                object append = IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, cluster, new SymbolId(symbol_conversations)), new SymbolId(146));
                if (discover_attributes_conversation == Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("discover_attributes_conversation");
                IronPython.Runtime.Operations.Ops.CallWithContext(context, append, discover_attributes_conversation);
            } catch (Exception discover_error) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "cluster_expand", ref traceback_flag);
                extracted = IronPython.Runtime.Operations.Ops.ExtractException(discover_error, context);
                line = 855;
                matched = IronPython.Runtime.Operations.Ops.CheckException(extracted, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }
                error = matched;
                line = 856;
                IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), IronPython.Runtime.Operations.Ops.Mod("Error discovering attributes: %s", error));
                IronPython.Runtime.Operations.Ops.ClearException(context);
                traceback_flag = false;
            }

            result = null;
            done = true;
            return result;
        } finally {
            if (!done) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "cluster_expand", ref traceback_flag);
        }
    }
    /// <summary>
    /// Runs when the discover conversation reports an error. It logs error_str at ERROR, then reads
    /// the cluster node that cluster_expand stored in conversation.extra_data and replaces the text
    /// of that node's d-indexed child with the error.
    /// </summary>
    public static object _discover_attributes_error_callback(FunctionEnvironmentNDictionary context, object self, object conversation, object error_str
    ) {
        bool done = false;
        bool traceback_flag = default(bool);
        object cluster_node;
        int line = default(int);
        object result;
        try {
            traceback_flag = false;
            line = 859;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), IronPython.Runtime.Operations.Ops.Mod("Exception when discovering attributes: %s", error_str));
            line = 860;
            cluster_node = IronPython.Runtime.Operations.Ops.GetAttr(context, conversation, new SymbolId(symbol_extra_data));
            line = 861;
            // Example: an error_str of "timeout" gives "Error: timeout". A tuple error_str would
            // be spread over the single %s instead and would raise unless it holds exactly one
            // item.
            object text = IronPython.Runtime.Operations.Ops.Mod("Error: %s", error_str);
            if (cluster_node == Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("cluster_node");
            // Writes to the same child that cluster_expand set to "Loading...", so the node shows
            // the failure in place of the pending state.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(text, IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, cluster_node, new SymbolId(symbol_Nodes)), d), new SymbolId(symbol_Text), context);
            result = null;
            done = true;
            return result;
        } finally {
            if (!done) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "_discover_attributes_error_callback", ref traceback_flag);
        }
    }
}
