/*
 * Records ZigBee ZDO descriptor responses on known devices and decides, for each incoming message,
 * which discovery query to send next. The three descriptor callbacks look up the device from the
 * frame's address, do nothing when get_device returns None, and store the response on that device.
 * The simple descriptor callback also clears the pending request entry and keeps the node's client
 * and server cluster matches in step with the new endpoint description. received_zigbee_message
 * asks for a match descriptor first, then active endpoints, then a simple descriptor. Each query
 * is skipped while a request for the same extended address is already pending in the collections
 * on self.
 */
using System.Collections;
using System.Collections.Generic;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;
using System.Runtime.CompilerServices;

public partial class ZDO_device_manager : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Stores a simple descriptor response under its endpoint id and brings the zigbee_node's
    /// cluster matching up to date, removing matches for clusters that have disappeared before
    /// checking every cluster in the new response.
    /// </summary>
    public static object _simple_descriptor_callback(FunctionEnvironmentNDictionary fed, object self, object conversation, object frame, object simple_desc_rsp) {
        int line = 502;
        // completed is set just before each normal return, so the finally block adds a traceback
        // entry with the function name and the current line value only when an exception is
        // leaving the method.
        bool completed = false, traceback_updated = false;
        do {
            try {
                // The device is found by indexing the frame's address with gnu; an unknown sender
                // leaves device as None and the method returns without changes.
                object device = Ops.CallWithContext(fed, Ops.GetAttr(fed, self, new SymbolId(symbol_get_device)), Ops.GetIndex(Ops.GetAttr(fed, frame, new SymbolId(symbol_address)), gnu));
                line = 503;
                if ((!object.ReferenceEquals(device, null))) {
                    line = 504;
                    // The membership test keeps remove from being called for an address that is
                    // not pending; this clears the flag that received_zigbee_message checks before
                    // sending another simple descriptor query.
                    if (Ops.InRetBool(Ops.GetAttr(fed, device, new SymbolId(symbol_addr_extended)), Ops.GetAttr(fed, self, new SymbolId(symbol_pending_simple_descriptor_requests)))) {
                        line = 505;
                        Ops.CallWithContext(fed, Ops.GetAttr(fed, Ops.GetAttr(fed, self, new SymbolId(symbol_pending_simple_descriptor_requests)), new SymbolId(symbol_remove)), Ops.GetAttr(fed, device, new SymbolId(symbol_addr_extended)));
                    }
                    line = 507;
                    // A device with no descriptors yet gets an empty Dict, so the membership test
                    // and the store further down always have a mapping to work on.
                    if (Ops.IsRetBool(Ops.GetAttr(fed, device, new SymbolId(symbol__simple_descriptors)), null)) {
                        line = 508;
                        if (device == Uninitialized.instance) Ops.ThrowUnboundLocalError("device");
                        Ops.SetAttr(fed, device, new SymbolId(symbol__simple_descriptors), new Dict());
                    }
                    line = 510;
                    if (Ops.InRetBool(Ops.GetAttr(fed, simple_desc_rsp, new SymbolId(symbol_endpoint_id)), Ops.GetAttr(fed, device, new SymbolId(symbol__simple_descriptors)))) {
                        line = 511;
                        object simple_desc = Ops.GetIndex(Ops.GetAttr(fed, device, new SymbolId(symbol__simple_descriptors)), Ops.GetAttr(fed, simple_desc_rsp, new SymbolId(symbol_endpoint_id)));
                        line = 512;
                        // old_key uses the stored descriptor's endpoint and profile, matching the
                        // key this method built when that descriptor was stored, so removals
                        // address the earlier registration even if the new response carries a
                        // different profile.
                        object old_key = Ops.MakeTuple(new object[] { Ops.GetAttr(fed, device, new SymbolId(symbol_addr_extended)), Ops.GetAttr(fed, simple_desc, new SymbolId(symbol_endpoint_id)), Ops.GetAttr(fed, simple_desc, new SymbolId(symbol_profile_id)) });
                        line = 514;
                        IEnumerator old_client_cluster_ids = Ops.GetEnumeratorForIteration(Ops.GetAttr(fed, simple_desc, new SymbolId(symbol_input_cluster_id_list)));
                        while (old_client_cluster_ids.MoveNext()) {
                            object old_client_cluster_id = old_client_cluster_ids.Current;
                            line = 515;
                            // Only clusters missing from the new list are removed: with an old
                            // input list of A and B and a new one of B and C, only A is passed to
                            // remove_matching_client_cluster.
                            if (Ops.NotInRetBool(old_client_cluster_id, Ops.GetAttr(fed, simple_desc_rsp, new SymbolId(symbol_input_cluster_id_list)))) {
                                line = 516;
                                Ops.CallWithContext(fed, Ops.GetAttr(fed, Ops.GetAttr(fed, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_remove_matching_client_cluster)), Ops.Add(old_key, Ops.MakeTuple(new object[] { old_client_cluster_id })));
                            }
                        }
                        line = 517;
                        IEnumerator old_server_cluster_ids = Ops.GetEnumeratorForIteration(Ops.GetAttr(fed, simple_desc, new SymbolId(symbol_output_cluster_id_list)));
                        while (old_server_cluster_ids.MoveNext()) {
                            object old_server_cluster_id = old_server_cluster_ids.Current;
                            line = 518;
                            // Output clusters are reconciled the same way, but through
                            // remove_matching_server_cluster.
                            if (Ops.NotInRetBool(old_server_cluster_id, Ops.GetAttr(fed, simple_desc_rsp, new SymbolId(symbol_output_cluster_id_list)))) {
                                line = 519;
                                Ops.CallWithContext(fed, Ops.GetAttr(fed, Ops.GetAttr(fed, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_remove_matching_server_cluster)), Ops.Add(old_key, Ops.MakeTuple(new object[] { old_server_cluster_id })));
                            }
                        }
                    }
                    line = 522;
                    if (device == Uninitialized.instance) Ops.ThrowUnboundLocalError("device");
                    // The new response overwrites the old one only after the reconciliation above,
                    // which needed the old entry for this endpoint.
                    Ops.SetIndex(Ops.GetAttr(fed, device, new SymbolId(symbol__simple_descriptors)), Ops.GetAttr(fed, simple_desc_rsp, new SymbolId(symbol_endpoint_id)), simple_desc_rsp);
                    line = 524;
                    object key = Ops.MakeTuple(new object[] { Ops.GetAttr(fed, device, new SymbolId(symbol_addr_extended)), Ops.GetAttr(fed, simple_desc_rsp, new SymbolId(symbol_endpoint_id)), Ops.GetAttr(fed, simple_desc_rsp, new SymbolId(symbol_profile_id)) });
                    line = 525;
                    // Every input cluster of the new response is checked, including ones that were
                    // already present, so check_matching_client_cluster can be called again for an
                    // unchanged cluster.
                    IEnumerator client_cluster_ids = Ops.GetEnumeratorForIteration(Ops.GetAttr(fed, simple_desc_rsp, new SymbolId(symbol_input_cluster_id_list)));
                    while (client_cluster_ids.MoveNext()) {
                        object client_cluster_id = client_cluster_ids.Current;
                        line = 526;
                        Ops.CallWithContext(fed, Ops.GetAttr(fed, Ops.GetAttr(fed, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_check_matching_client_cluster)), Ops.Add(key, Ops.MakeTuple(new object[] { client_cluster_id })));
                    }
                    line = 527;
                    // Output clusters go to check_matching_server_cluster with the same key plus
                    // the cluster id.
                    IEnumerator server_cluster_ids = Ops.GetEnumeratorForIteration(Ops.GetAttr(fed, simple_desc_rsp, new SymbolId(symbol_output_cluster_id_list)));
                    while (server_cluster_ids.MoveNext()) {
                        object server_cluster_id = server_cluster_ids.Current;
                        line = 528;
                        Ops.CallWithContext(fed, Ops.GetAttr(fed, Ops.GetAttr(fed, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_check_matching_server_cluster)), Ops.Add(key, Ops.MakeTuple(new object[] { server_cluster_id })));
                    }
                }
                completed = true;
                return null;
            } finally { if (!completed) Ops.UpdateTraceBack(fed, "SE Framework\\src\\ZDO_device_manager.py", line, "_simple_descriptor_callback", ref traceback_updated); }
        } while (false);
    }
    /// <summary>
    /// Stores a node descriptor response on the sending device and copies two of its fields onto
    /// the device.
    /// </summary>
    public static object _node_descriptor_callback(FunctionEnvironmentNDictionary fed, object self, object converstaion, object frame, object node_desc_rsp) {
        int line = 531;
        bool completed = false, traceback_updated = false;
        do {
            try {
                object device = Ops.CallWithContext(fed, Ops.GetAttr(fed, self, new SymbolId(symbol_get_device)), Ops.GetIndex(Ops.GetAttr(fed, frame, new SymbolId(symbol_address)), gnu));
                line = 532;
                if ((!object.ReferenceEquals(device, null))) {
                    line = 533;
                    if (device == Uninitialized.instance) Ops.ThrowUnboundLocalError("device");
                    Ops.SetAttr(fed, device, new SymbolId(symbol_node_descriptor), node_desc_rsp);
                    line = 534;
                    if (device == Uninitialized.instance) Ops.ThrowUnboundLocalError("device");
                    // manufacturer_id is taken from manufacturer_code and node_type from
                    // logical_type; both are overwritten on every response.
                    Ops.SetAttr(fed, device, new SymbolId(symbol_manufacturer_id), Ops.GetAttr(fed, node_desc_rsp, new SymbolId(symbol_manufacturer_code)));
                    line = 535;
                    if (device == Uninitialized.instance) Ops.ThrowUnboundLocalError("device");
                    Ops.SetAttr(fed, device, new SymbolId(symbol_node_type), Ops.GetAttr(fed, node_desc_rsp, new SymbolId(symbol_logical_type)));
                }
                completed = true;
                return null;
            } finally { if (!completed) Ops.UpdateTraceBack(fed, "SE Framework\\src\\ZDO_device_manager.py", line, "_node_descriptor_callback", ref traceback_updated); }
        } while (false);
    }
    /// <summary>
    /// Stores a power descriptor response on the sending device, replacing any earlier one; nothing
    /// else is derived from it.
    /// </summary>
    public static object _power_descriptor_callback(FunctionEnvironmentNDictionary fed, object self, object converstaion, object frame, object power_desc_rsp) {
        int line = 538;
        bool completed = false, traceback_updated = false;
        do {
            try {
                object device = Ops.CallWithContext(fed, Ops.GetAttr(fed, self, new SymbolId(symbol_get_device)), Ops.GetIndex(Ops.GetAttr(fed, frame, new SymbolId(symbol_address)), gnu));
                line = 539;
                if ((!object.ReferenceEquals(device, null))) {
                    line = 540;
                    if (device == Uninitialized.instance) Ops.ThrowUnboundLocalError("device");
                    Ops.SetAttr(fed, device, new SymbolId(symbol_power_descriptor), power_desc_rsp);
                }
                completed = true;
                return null;
            } finally { if (!completed) Ops.UpdateTraceBack(fed, "SE Framework\\src\\ZDO_device_manager.py", line, "_power_descriptor_callback", ref traceback_updated); }
        } while (false);
    }
    /// <summary>
    /// Handles bookkeeping for an incoming message: it resets the sender's TX failure count and may
    /// send one discovery query for a known device, or a match descriptor query for an unknown one.
    /// At most one query is sent per call.
    /// </summary>
    public static object received_zigbee_message(FunctionEnvironmentNDictionary fed, object self, object address_tuple, object suppress_endpoint_cluster_check) {
        int line = 545;
        bool completed = false, traceback_updated = false;
        do {
            try {
                {
                    // A message whose gob and goc entries both equal gnu and whose gnz entry
                    // equals god returns at once, with no lookup and no failure-count reset.
                    if (Ops.IsTrue(Ops.Equal(Ops.GetIndex(address_tuple, gob), gnu)) && Ops.IsTrue(Ops.Equal(Ops.GetIndex(address_tuple, goc), gnu)) && Ops.IsTrue(Ops.Equal(Ops.GetIndex(address_tuple, gnz), god))) {
                        line = 546;
                        completed = true;
                        return null;
                    }
                    line = 548;
                    object device = Ops.CallWithContext(fed, Ops.GetAttr(fed, self, new SymbolId(symbol_get_device)), Ops.GetIndex(address_tuple, gnu));
                    line = 549;
                    if ((!object.ReferenceEquals(device, null))) {
                        line = 551;
                        // Any received message sets _TX_failure_count back to gnu, before any of
                        // the query decisions below.
                        Ops.SetAttr(fed, device, new SymbolId(symbol__TX_failure_count), gnu);
                        line = 553;
                        // An inactive device is asked for a match descriptor unless one is already
                        // pending for its extended address. The comparisons use == against False
                        // and True, so an active value equal to neither sends no query.
                        if (Ops.IsTrue(Ops.Equal(Ops.GetAttr(fed, device, new SymbolId(symbol_active)), Ops.CheckInitializedOrBuiltin(False.CurrentValue, fed, "False"))) && Ops.NotInRetBool(Ops.GetAttr(fed, device, new SymbolId(symbol_addr_extended)), Ops.GetAttr(fed, self, new SymbolId(symbol_pending_match_descriptor_requests)))) {
                            line = 555;
                            Ops.CallWithContext(fed, Ops.GetAttr(fed, self, new SymbolId(symbol_query_match_descriptor)), Ops.GetAttr(fed, device, new SymbolId(symbol_addr_extended)));
                        } else {
                            line = 557;
                            // Endpoint and cluster checks run only for an active device, when the
                            // caller has not suppressed them and the message did not come from the
                            // ZDO endpoint.
                            if (Ops.IsTrue(Ops.Equal(Ops.GetAttr(fed, device, new SymbolId(symbol_active)), Ops.CheckInitializedOrBuiltin(True.CurrentValue, fed, "True"))) && Ops.IsTrue(Ops.Equal(suppress_endpoint_cluster_check, Ops.CheckInitializedOrBuiltin(False.CurrentValue, fed, "False"))) && Ops.IsTrue(Ops.NotEqual(Ops.GetIndex(address_tuple, gob), Ops.GetAttr(fed, Ops.CheckInitializedOrBuiltin(ZDO_Misc, fed, "ZDO_Misc"), new SymbolId(symbol_ZDO_ENDPOINT_ID))))) {
                                line = 561;
                                // Active endpoints are queried when none are known yet or when the
                                // message's endpoint is not among them, unless such a request is
                                // already pending.
                                if (Ops.NotInRetBool(Ops.GetAttr(fed, device, new SymbolId(symbol_addr_extended)), Ops.GetAttr(fed, self, new SymbolId(symbol_pending_active_endpoints_requests))) && (object.ReferenceEquals(Ops.GetAttr(fed, device, new SymbolId(symbol_active_endpoints)), null) || Ops.NotInRetBool(Ops.GetIndex(address_tuple, gob), Ops.GetAttr(fed, device, new SymbolId(symbol_active_endpoints))))) {
                                    line = 563;
                                    Ops.CallWithContext(fed, Ops.GetAttr(fed, self, new SymbolId(symbol_query_active_endpoints)), Ops.GetAttr(fed, device, new SymbolId(symbol_addr_extended)));
                                } else {
                                    line = 568;
                                    // A simple descriptor is queried when no descriptors exist
                                    // yet. It is also queried when the endpoint has a descriptor
                                    // that lists the message's gnz cluster in neither its input
                                    // nor its output list. An endpoint that is in active_endpoints
                                    // but has no descriptor entry, while _simple_descriptors is
                                    // not None, triggers no query here.
                                    if (Ops.NotInRetBool(Ops.GetAttr(fed, device, new SymbolId(symbol_addr_extended)), Ops.GetAttr(fed, self, new SymbolId(symbol_pending_simple_descriptor_requests))) && (object.ReferenceEquals(Ops.GetAttr(fed, device, new SymbolId(symbol__simple_descriptors)), null) || (Ops.InRetBool(Ops.GetIndex(address_tuple, gob), Ops.GetAttr(fed, device, new SymbolId(symbol__simple_descriptors))) && Ops.NotInRetBool(Ops.GetIndex(address_tuple, gnz), Ops.GetAttr(fed, Ops.GetIndex(Ops.GetAttr(fed, device, new SymbolId(symbol__simple_descriptors)), Ops.GetIndex(address_tuple, gob)), new SymbolId(symbol_input_cluster_id_list))) && Ops.NotInRetBool(Ops.GetIndex(address_tuple, gnz), Ops.GetAttr(fed, Ops.GetIndex(Ops.GetAttr(fed, device, new SymbolId(symbol__simple_descriptors)), Ops.GetIndex(address_tuple, gob)), new SymbolId(symbol_output_cluster_id_list)))))) {
                                        line = 573;
                                        Ops.CallWithContext(fed, Ops.GetAttr(fed, self, new SymbolId(symbol_query_simple_descriptor)), Ops.GetAttr(fed, device, new SymbolId(symbol_addr_extended)), Ops.GetIndex(address_tuple, gob));
                                    }
                                }
                            }
                        }
                    } else {
                        line = 577;
                        // For an unknown sender, the REQUIRE_EXPLICIT_DEVICE_ADD_REGKEY registry
                        // value is read, with zigbee_node.is_trust_center passed as the second
                        // argument.
                        object require_explicit_add = Ops.CallWithContext(fed, Ops.GetAttr(fed, Ops.CheckInitializedOrBuiltin(Configuration_Registry, fed, "Configuration_Registry"), new SymbolId(symbol_get_registry_value)), Ops.GetAttr(fed, Ops.CheckInitializedOrBuiltin(ZDO_Device_Manager, fed, "ZDO_Device_Manager"), new SymbolId(symbol_REQUIRE_EXPLICIT_DEVICE_ADD_REGKEY)), Ops.GetAttr(fed, Ops.GetAttr(fed, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_is_trust_center)));
                        line = 581;
                        // Discovery of an unknown device starts only when explicit adding is not
                        // required, the address length equals ADDR_EXTENDED_LENGTH and no match
                        // descriptor request is pending for it. A shorter address sends nothing.
                        if (Ops.IsTrue(Ops.Equal(require_explicit_add, Ops.CheckInitializedOrBuiltin(False.CurrentValue, fed, "False"))) && Ops.IsTrue(Ops.Equal(Ops.CallWithContext(fed, Ops.CheckInitializedOrBuiltin(len.CurrentValue, fed, "len"), Ops.GetIndex(address_tuple, gnu)), Ops.GetAttr(fed, Ops.CheckInitializedOrBuiltin(Digi_XBee, fed, "Digi_XBee"), new SymbolId(symbol_ADDR_EXTENDED_LENGTH)))) && Ops.NotInRetBool(Ops.GetIndex(address_tuple, gnu), Ops.GetAttr(fed, self, new SymbolId(symbol_pending_match_descriptor_requests)))) {
                            line = 584;
                            Ops.CallWithContext(fed, Ops.GetAttr(fed, self, new SymbolId(symbol_query_match_descriptor)), Ops.GetIndex(address_tuple, gnu));
                        }
                    }
                    completed = true;
                    return null;
                }
            } finally { if (!completed) Ops.UpdateTraceBack(fed, "SE Framework\\src\\ZDO_device_manager.py", line, "received_zigbee_message", ref traceback_updated); }
        } while (false);
    }
}
