/*
 * Carries four methods of the ZDO_Device_Manager Python class: sending a power-descriptor query to
 * a registered device, withdrawing or reporting cluster matches built from a device's simple
 * descriptors, and handling a device-announce record. Each finds devices through the manager's own
 * get_device method or devices attribute, and reads addr_extended, addr_short and
 * _simple_descriptors as ZDODeviceRecord's __init__ stores them. Cluster matches are passed as
 * 4-tuples of (extended address, endpoint id, profile id, cluster id), the same shape whether
 * removed or reported. Every method tracks its position in line and a completed flag, so a failure
 * adds one traceback entry naming SourceFile and the method.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class ZDO_device_manager : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Source path that UpdateTraceBack reports for failures in these methods.
    /// </summary>
    private const string SourceFile = "SE Framework\\src\\ZDO_device_manager.py";

    /// <summary>
    /// Sends a power descriptor request to a registered device and routes the reply to
    /// _power_descriptor_callback. If get_device finds nothing for addr, nothing is sent and None
    /// is returned, with no error.
    /// </summary>
    public static object query_power_descriptor(FunctionEnvironmentNDictionary environment, object self, object addr) {
        ICallerContext context = environment;
        bool traceBackUpdated = false;
        int line = 361;
        bool completed = false;
        object result;
        try {
            line = 362;
            object device = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_device)), addr);
            line = 363;
            // Only an identity comparison with None; a device object that is falsy still gets
            // queried.
            if (Ops.IsNotRetBool(device, null)) {
                line = 364;
                try {
                    line = 365;
                    // The request cluster comes from zdo_endpoint.client_clusters keyed by
                    // ZDO_Clusters.POWER_DESC_REQ_CLUSTER_ID; a missing key raises inside the try
                    // and is rewrapped below.
                    object clientClusters = Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zdo_endpoint)), new SymbolId(symbol_client_clusters));
                    object powerDescriptorCluster = Ops.GetIndex(clientClusters, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Clusters, context, "ZDO_Clusters"), new SymbolId(symbol_POWER_DESC_REQ_CLUSTER_ID)));
                    // send_command receives the device's extended and short address strings and
                    // the bound callback that handles the response.
                    Ops.CallWithContext(context,
                        Ops.GetAttr(context, powerDescriptorCluster, new SymbolId(symbol_send_command)),
                        Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)),
                        Ops.GetAttr(context, device, new SymbolId(symbol_addr_short)),
                        Ops.GetAttr(context, self, new SymbolId(symbol__power_descriptor_callback)));
                } catch (System.Exception clrException) {
                    // The traceback entry is recorded before the exception is examined, so it
                    // points at the statement inside the try that failed.
                    Ops.UpdateTraceBack(context, SourceFile, line, "query_power_descriptor", ref traceBackUpdated);
                    object pythonException = Ops.ExtractException(clrException, context);
                    line = 368;
                    // CheckException returns the exception only if it is an Exception; otherwise
                    // null, and the original CLR exception is rethrown unchanged.
                    object caught = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (caught == null) {
                        throw;
                    }
                    line = 369;
                    // The message names the address and the original error, e.g. addr "A" and
                    // error "E" give "Exception while sending ZDO power descriptor query to A: E";
                    // the new exception is a plain Exception, so the original type is not kept.
                    object addressText = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), addr);
                    object message = Ops.Mod("Exception while sending ZDO power descriptor query to %s: %s", Ops.MakeTuple(new object[] { addressText, caught }));
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), message), null, null);
                    Ops.ClearException(context);
                    traceBackUpdated = false;
                }
            }
            result = null;
            completed = true;
        } finally {
            // Records the failing position only when the body did not finish.
            if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "query_power_descriptor", ref traceBackUpdated);
        }
        return result;
    }

    /// <summary>
    /// Withdraws from zigbee_node the cluster matches that come from one device's simple
    /// descriptors, for every endpoint when endpoint_id is None or for one endpoint otherwise. Each
    /// removal key is (addr_extended, endpoint_id, profile_id, cluster_id); input clusters go to
    /// remove_matching_client_cluster and output clusters to remove_matching_server_cluster.
    /// </summary>
    public static object remove_matching_clusters(FunctionEnvironmentNDictionary environment, object self, object device, object endpoint_id) {
        ICallerContext context = environment;
        bool traceBackUpdated = false;
        int line = 372;
        bool completed = false;
        object result;
        try {
            line = 373;
            // A device whose _simple_descriptors is None has nothing to withdraw, and the method
            // returns at once.
            if (Ops.IsNotRetBool(Ops.GetAttr(context, device, new SymbolId(symbol__simple_descriptors)), null)) {
                line = 374;
                // The test is "is None", so an endpoint id of 0 counts as a specific endpoint
                // rather than all.
                if (Ops.IsRetBool(endpoint_id, null)) {
                    line = 376;
                    object simpleDescriptors = Ops.GetAttr(context, device, new SymbolId(symbol__simple_descriptors));
                    // Iterates the descriptor values; the dictionary keys are not used, since the
                    // endpoint id comes from each descriptor itself.
                    System.Collections.IEnumerator descriptors = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, simpleDescriptors, new SymbolId(symbol_values))));
                    while (descriptors.MoveNext()) {
                        object descriptor = descriptors.Current;
                        line = 377;
                        // Base key shared by all clusters of this descriptor; the cluster id is
                        // appended below.
                        object clusterKey = Ops.MakeTuple(new object[] {
                            Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)),
                            Ops.GetAttr(context, descriptor, new SymbolId(symbol_endpoint_id)),
                            Ops.GetAttr(context, descriptor, new SymbolId(symbol_profile_id)) });
                        line = 378;
                        System.Collections.IEnumerator inputClusters = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, descriptor, new SymbolId(symbol_input_cluster_id_list)));
                        while (inputClusters.MoveNext()) {
                            object clusterId = inputClusters.Current;
                            line = 379;
                            object zigbeeNode = Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node));
                            // Tuple addition extends the key, e.g. ("X", 1, 260) + (6,) gives
                            // ("X", 1, 260, 6) for input cluster 6.
                            Ops.CallWithContext(context, Ops.GetAttr(context, zigbeeNode, new SymbolId(symbol_remove_matching_client_cluster)), Ops.Add(clusterKey, Ops.MakeTuple(new object[] { clusterId })));
                        }
                        line = 380;
                        // Output clusters of the same descriptor go to the server-side removal
                        // with the same key shape.
                        System.Collections.IEnumerator outputClusters = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, descriptor, new SymbolId(symbol_output_cluster_id_list)));
                        while (outputClusters.MoveNext()) {
                            object clusterId = outputClusters.Current;
                            line = 381;
                            object zigbeeNode = Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node));
                            Ops.CallWithContext(context, Ops.GetAttr(context, zigbeeNode, new SymbolId(symbol_remove_matching_server_cluster)), Ops.Add(clusterKey, Ops.MakeTuple(new object[] { clusterId })));
                        }
                    }
                } else {
                    line = 382;
                    // Membership in a dict tests its keys, so an endpoint id not described for
                    // this device is skipped with no error.
                    if (Ops.InRetBool(endpoint_id, Ops.GetAttr(context, device, new SymbolId(symbol__simple_descriptors)))) {
                        line = 384;
                        object descriptor = Ops.GetIndex(Ops.GetAttr(context, device, new SymbolId(symbol__simple_descriptors)), endpoint_id);
                        line = 385;
                        object clusterKey = Ops.MakeTuple(new object[] {
                            Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)),
                            Ops.GetAttr(context, descriptor, new SymbolId(symbol_endpoint_id)),
                            Ops.GetAttr(context, descriptor, new SymbolId(symbol_profile_id)) });
                        line = 386;
                        System.Collections.IEnumerator inputClusters = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, descriptor, new SymbolId(symbol_input_cluster_id_list)));
                        while (inputClusters.MoveNext()) {
                            object clusterId = inputClusters.Current;
                            line = 387;
                            object zigbeeNode = Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node));
                            Ops.CallWithContext(context, Ops.GetAttr(context, zigbeeNode, new SymbolId(symbol_remove_matching_client_cluster)), Ops.Add(clusterKey, Ops.MakeTuple(new object[] { clusterId })));
                        }
                        line = 388;
                        System.Collections.IEnumerator outputClusters = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, descriptor, new SymbolId(symbol_output_cluster_id_list)));
                        while (outputClusters.MoveNext()) {
                            object clusterId = outputClusters.Current;
                            line = 389;
                            object zigbeeNode = Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node));
                            Ops.CallWithContext(context, Ops.GetAttr(context, zigbeeNode, new SymbolId(symbol_remove_matching_server_cluster)), Ops.Add(clusterKey, Ops.MakeTuple(new object[] { clusterId })));
                        }
                    }
                }
            }
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "remove_matching_clusters", ref traceBackUpdated);
        }
        return result;
    }

    /// <summary>
    /// Reports to cluster_ref each place among known devices where it has a partner: for every
    /// descriptor whose profile equals cluster_ref.endpoint.profile_id, a SERVER cluster matches an
    /// entry in the output list and any other kind matches an entry in the input list. Each hit
    /// calls discovered_matching_cluster with (addr_extended, endpoint_id, profile_id, cluster_id).
    /// </summary>
    public static object request_matching_remote_clusters(FunctionEnvironmentNDictionary environment, object self, object cluster_ref) {
        ICallerContext context = environment;
        bool traceBackUpdated = false;
        int line = 392;
        bool completed = false;
        object result;
        try {
            line = 394;
            // Iterates whatever self.devices yields, and treats each item as a device record.
            System.Collections.IEnumerator devices = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol_devices)));
            while (devices.MoveNext()) {
                object device = devices.Current;
                line = 395;
                // Devices with no simple descriptors yet are skipped.
                if (Ops.IsNotRetBool(Ops.GetAttr(context, device, new SymbolId(symbol__simple_descriptors)), null)) {
                    line = 396;
                    object simpleDescriptors = Ops.GetAttr(context, device, new SymbolId(symbol__simple_descriptors));
                    System.Collections.IEnumerator descriptors = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, simpleDescriptors, new SymbolId(symbol_values))));
                    while (descriptors.MoveNext()) {
                        object descriptor = descriptors.Current;
                        line = 397;
                        // The profile is checked per descriptor, so on one device only the
                        // endpoints with the same profile can match.
                        object wantedProfile = Ops.GetAttr(context, Ops.GetAttr(context, cluster_ref, new SymbolId(symbol_endpoint)), new SymbolId(symbol_profile_id));
                        if (Ops.EqualRetBool(Ops.GetAttr(context, descriptor, new SymbolId(symbol_profile_id)), wantedProfile)) {
                            line = 398;
                            object serverType = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Cluster_Type, context, "Cluster_Type"), new SymbolId(symbol_SERVER));
                            // Any value other than Cluster_Type.SERVER takes the input-list branch
                            // below.
                            if (Ops.EqualRetBool(Ops.GetAttr(context, cluster_ref, new SymbolId(symbol_server_or_client)), serverType)) {
                                line = 400;
                                if (Ops.InRetBool(Ops.GetAttr(context, cluster_ref, new SymbolId(symbol_cluster_id)), Ops.GetAttr(context, descriptor, new SymbolId(symbol_output_cluster_id_list)))) {
                                    line = 401;
                                    // One call per matching endpoint: a device with two endpoints
                                    // that both list the cluster produces two calls.
                                    Ops.CallWithContext(context, Ops.GetAttr(context, cluster_ref, new SymbolId(symbol_discovered_matching_cluster)), Ops.MakeTuple(new object[] {
                                        Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)),
                                        Ops.GetAttr(context, descriptor, new SymbolId(symbol_endpoint_id)),
                                        Ops.GetAttr(context, descriptor, new SymbolId(symbol_profile_id)),
                                        Ops.GetAttr(context, cluster_ref, new SymbolId(symbol_cluster_id)) }));
                                }
                            } else {
                                line = 404;
                                if (Ops.InRetBool(Ops.GetAttr(context, cluster_ref, new SymbolId(symbol_cluster_id)), Ops.GetAttr(context, descriptor, new SymbolId(symbol_input_cluster_id_list)))) {
                                    line = 405;
                                    Ops.CallWithContext(context, Ops.GetAttr(context, cluster_ref, new SymbolId(symbol_discovered_matching_cluster)), Ops.MakeTuple(new object[] {
                                        Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)),
                                        Ops.GetAttr(context, descriptor, new SymbolId(symbol_endpoint_id)),
                                        Ops.GetAttr(context, descriptor, new SymbolId(symbol_profile_id)),
                                        Ops.GetAttr(context, cluster_ref, new SymbolId(symbol_cluster_id)) }));
                                }
                            }
                        }
                    }
                }
            }
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "request_matching_remote_clusters", ref traceBackUpdated);
        }
        return result;
    }

    /// <summary>
    /// Handles a device-announce record by converting its network and IEEE addresses to strings and
    /// looking the device up by the IEEE string. A registered device gets its short address
    /// updated; an unregistered one is only reported, not added. Both cases send a WARNING-level
    /// message.
    /// </summary>
    public static object device_announce_callback(FunctionEnvironmentNDictionary environment, object self, object conversation, object frame, object @record) {
        ICallerContext context = environment;
        bool traceBackUpdated = false;
        int line = 408;
        bool completed = false;
        object result;
        try {
            line = 409;
            object utilities = Ops.CheckInitializedOrBuiltin(Misc_Utilities, context, "Misc_Utilities");
            // Converted to string form so it matches the addr_short strings that ZDODeviceRecord
            // stores.
            object nwkAddress = Ops.CallWithContext(context, Ops.GetAttr(context, utilities, new SymbolId(symbol_short_to_address_string)), Ops.GetAttr(context, @record, new SymbolId(symbol_nwk_addr)));
            line = 410;
            utilities = Ops.CheckInitializedOrBuiltin(Misc_Utilities, context, "Misc_Utilities");
            object ieeeAddress = Ops.CallWithContext(context, Ops.GetAttr(context, utilities, new SymbolId(symbol_MAC_to_address_string)), Ops.GetAttr(context, @record, new SymbolId(symbol_IEEE_addr)));
            line = 411;
            // get_device is called with the IEEE string, the same form ZDODeviceRecord stores for
            // integer addresses.
            object device = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_device)), ieeeAddress);
            line = 412;
            if (Ops.IsNotRetBool(device, null)) {
                line = 413;
                object warning = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING));
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), warning, Ops.Mod("ZDO Device Manager - Received device announce message from registered device %s (NWK: %s)", Ops.MakeTuple(new object[] { ieeeAddress, nwkAddress })));
                line = 414;
                // Only addr_short changes; the other fields of the record keep their values.
                Ops.SetAttrStackHelper(nwkAddress, device, new SymbolId(symbol_addr_short), context);
            } else {
                line = 416;
                object warning = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING));
                // The unknown device is reported but gets no record, so later lookups for it still
                // find nothing.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), warning, Ops.Mod("ZDO Device Manager - Received device announce message from unregistered device %s (NWK: %s)", Ops.MakeTuple(new object[] { ieeeAddress, nwkAddress })));
            }
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "device_announce_callback", ref traceBackUpdated);
        }
        return result;
    }
}
