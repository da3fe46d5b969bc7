/*
 * Tracks the outcome of each transmission per device, re-queries the network on a configurable
 * interval, and periodically re-applies the node-joining (NJ) setting, all through dynamic
 * Python-runtime calls on self. received_TX_status counts failures on a device record and marks
 * the device inactive once a registry limit is reached, while a successful status is passed on to
 * received_zigbee_message. tick_sec is the periodic driver: it calls refresh when the refresh
 * interval has passed since last_refresh_time, then calls _manage_NJ. refresh and _manage_NJ
 * record time.clock readings in last_refresh_time and last_NJ_cycle_time, so both attributes must
 * be set before tick_sec first runs. close releases the devices and clears zigbee_node, after
 * which refresh and send_error_message can no longer reach the node.
 */
using System;
using System.Collections.Generic;
using IronPython.Runtime.Operations;
using IronPython.Runtime;
using IronPython.Runtime.Calls;

public partial class ZDO_device_manager : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Reports to the Python caller with None. The address tuple's gnu element is the MAC.
    /// Broadcast destinations are ignored entirely, so only unicast sends update failure counts.
    /// </summary>
    public static object received_TX_status(FunctionEnvironmentNDictionary context, object self, object address_tuple, object status) {
        bool completed = false;
        bool traceback = false;
        // line holds the current position in the Python source, and it moves forward as each
        // statement starts so that a failure is reported at the statement that raised.
        int line = 587;
        try {
            if (Ops.NotEqualRetBool((Ops.GetIndex(address_tuple, gnu)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Digi_XBee, context, "Digi_XBee"), new SymbolId(symbol_BROADCAST_MAC)))) {
                line = 588;
                // A status equal to gnu is handled as a successful delivery. The address is passed
                // on with suppress_endpoint_cluster_check=True, and the failure count is not
                // touched here.
                if (Ops.EqualRetBool(status, gnu)) {
                    line = 591;
                    Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol_received_zigbee_message)), new object[] {address_tuple, Ops.CheckInitializedOrBuiltin((object)True.CurrentValue, context, "True")}, new string[] {"suppress_endpoint_cluster_check"});
                } else {
                    line = 593;
                    // get_device may return None for an unknown MAC. In that case the failure is
                    // dropped without any error.
                    object device = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_device)), Ops.GetIndex(address_tuple, gnu));
                    line = 594;
                    if (Ops.IsNotRetBool(device, null)) {
                        line = 595;
                        // Increments the device's _TX_failure_count by gob on the record itself,
                        // so the count persists across calls.
                        Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, device, new SymbolId(symbol__TX_failure_count)), gob), device, new SymbolId(symbol__TX_failure_count), context);
                        line = 597;
                        object max_failures = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Configuration_Registry, context, "Configuration_Registry"), new SymbolId(symbol_get_registry_value)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Device_Manager, context, "ZDO_Device_Manager"), new SymbolId(symbol_MAX_SEQUENTIAL_TX_FAILURES_REGKEY)));
                        line = 598;
                        // The registry lookup is called without a default, so a missing key comes
                        // back as None and falls back to the class default.
                        if (Ops.IsRetBool(max_failures, null)) {
                            line = 599;
                            max_failures = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Device_Manager, context, "ZDO_Device_Manager"), new SymbolId(symbol_MAX_SEQUENTIAL_TX_FAILURES_DEFAULT));
                        }
                        line = 600;
                        // The comparison is inclusive: with a limit of 3, the third counted
                        // failure deactivates the device. Once past the limit, every later failure
                        // repeats the deactivation and cluster removal.
                        if (Ops.GreaterThanOrEqualRetBool((Ops.GetAttr(context, device, new SymbolId(symbol__TX_failure_count))), max_failures)) {
                            line = 602;
                            // The warning is sent only while active is still True. The flag is
                            // cleared just below, so repeated failures past the limit produce a
                            // single warning.
                            if (Ops.EqualRetBool((Ops.GetAttr(context, device, new SymbolId(symbol_active))), Ops.CheckInitializedOrBuiltin((object)True.CurrentValue, context, "True"))) {
                                line = 603;
                                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)), (Ops.Mod("ZDO Device Manager - Device %s marked as inactive because of transmission failures.", (Ops.GetIndex(address_tuple, gnu)))));
                            }
                            line = 604;
                            object inactive = Ops.CheckInitializedOrBuiltin((object)False.CurrentValue, context, "False");
                            object target = device;
                            if (device == (object)IronPython.Runtime.Uninitialized.instance) Ops.ThrowUnboundLocalError("device");
                            Ops.SetAttrStackHelper(inactive, target, new SymbolId(symbol_active), context);
                            line = 605;
                            // Removes the clusters matched to this device so that nothing further
                            // is routed to it while it is inactive.
                            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_remove_matching_clusters)), device);
                        }
                    }
                }
            }
            completed = true;
        } finally {
            // completed is set only at the end of the try block, so this runs only when an
            // exception escapes. It adds the last recorded source position to the traceback and
            // lets the exception keep propagating.
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "received_TX_status", ref traceback);
        }
        return null;
    }

    /// <summary>
    /// Asks the node to refresh its network address, sends a match-descriptor query to the address
    /// of devices[gnu] and another to the broadcast MAC, and then stamps last_refresh_time.
    /// </summary>
    public static object refresh(FunctionEnvironmentNDictionary context, object self) {
        bool completed = false;
        bool traceback = false;
        int line = 609;
        try {
            line = 612;
            Ops.Call(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_get_nwk_addr)), new object[] {Ops.CheckInitializedOrBuiltin((object)True.CurrentValue, context, "True")}, new string[] {"perform_refresh"});
            line = 614;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_query_match_descriptor)), (Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_devices)), gnu), new SymbolId(symbol_addr_extended))));
            line = 616;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_query_match_descriptor)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Digi_XBee, context, "Digi_XBee"), new SymbolId(symbol_BROADCAST_MAC)));
            line = 619;
            // The timestamp is taken after the queries, so the interval counts from the end of a
            // refresh. If any query raises, last_refresh_time is left unchanged and the next
            // tick_sec tries again.
            object t = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_clock)));
            object target = self;
            if (self == (object)IronPython.Runtime.Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper((t), target, new SymbolId(symbol_last_refresh_time), context);
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "refresh", ref traceback);
        }
        return null;
    }

    /// <summary>
    /// A narrower refresh that only queries the active endpoints of devices[gnu]'s extended
    /// address. It does not touch last_refresh_time.
    /// </summary>
    public static object local_refresh(FunctionEnvironmentNDictionary context, object self) {
        bool completed = false;
        bool traceback = false;
        int line = 622;
        try {
            line = 625;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_query_active_endpoints)), (Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_devices)), gnu), new SymbolId(symbol_addr_extended))));
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "local_refresh", ref traceback);
        }
        return null;
    }

    public static object tick_sec(FunctionEnvironmentNDictionary context, object self) {
        bool completed = false;
        bool traceback = false;
        int line = 628;
        try {
            line = 633;
            // The default is passed to the registry call, so refresh_rate is the configured
            // interval or REFRESH_RATE_DEFAULT.
            object refresh_rate = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Configuration_Registry, context, "Configuration_Registry"), new SymbolId(symbol_get_registry_value)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Device_Manager, context, "ZDO_Device_Manager"), new SymbolId(symbol_REFRESH_RATE_REGKEY)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Device_Manager, context, "ZDO_Device_Manager"), new SymbolId(symbol_REFRESH_RATE_DEFAULT)));
            line = 634;
            // The refresh is due once the clock reaches last_refresh_time plus refresh_rate. For
            // example, with last_refresh_time 100.0 and a rate of 60, the first tick at or after
            // 160.0 refreshes.
            if (Ops.GreaterThanOrEqualRetBool((Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_clock)))), (Ops.Add(Ops.GetAttr(context, self, new SymbolId(symbol_last_refresh_time)), refresh_rate)))) {
                line = 635;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_refresh)));
            }
            line = 638;
            // Runs on every tick, whether or not a refresh happened. If refresh raised, this call
            // is skipped for that tick.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__manage_NJ)));
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "tick_sec", ref traceback);
        }
        return null;
    }

    /// <summary>
    /// Keeps node joining open until end_joining_time, then shuts it off once. last_NJ_cycle_time
    /// doubles as a state marker: a value equal to gnu means joining is disabled or not yet cycled.
    /// </summary>
    public static object _manage_NJ(FunctionEnvironmentNDictionary context, object self) {
        bool completed = false;
        bool traceback = false;
        int line = 641;
        try {
            // Once the joining window has ended, NJ is disabled only if last_NJ_cycle_time does
            // not already equal gnu. This makes the shutdown happen once instead of on every tick.
            if (Ops.GreaterThanOrEqualRetBool((Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_clock)))), (Ops.GetAttr(context, self, new SymbolId(symbol_end_joining_time))))) {
                line = 642;
                if (Ops.NotEqualRetBool((Ops.GetAttr(context, self, new SymbolId(symbol_last_NJ_cycle_time))), gnu)) {
                    line = 644;
                    object result = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "NJ", gnu);
                    line = 645;
                    // Tells other devices the same thing that was written to the local NJ
                    // parameter, with gnu as the value.
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_permit_joining_requests)), gnu);
                    line = 646;
                    object cleared = gnu;
                    object target = self;
                    if (self == (object)IronPython.Runtime.Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                    // Setting last_NJ_cycle_time to gnu records the disabled state. It also makes
                    // the first tick of any later joining window cycle immediately.
                    Ops.SetAttrStackHelper(cleared, target, new SymbolId(symbol_last_NJ_cycle_time), context);
                    line = 647;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), "ZDO Device Manager - Node joining disabled (NJ set to 0).");
                }
            } else {
                line = 651;
                // A cycle is due when the marker is gnu, meaning no cycle has run in this window,
                // or when NJ_CYCLE_RATE has passed. The time test only runs when the marker check
                // is false.
                object due = Ops.Equal((Ops.GetAttr(context, self, new SymbolId(symbol_last_NJ_cycle_time))), gnu);
                if (!Ops.IsTrue(due)) {
                    // The test is strict: with last_NJ_cycle_time 200 and NJ_CYCLE_RATE 30, the
                    // next cycle happens on the first tick after 230, not at 230.
                    due = Ops.GreaterThan((Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_clock)))), (Ops.Add(Ops.GetAttr(context, self, new SymbolId(symbol_last_NJ_cycle_time)), Ops.GetAttr(context, self, new SymbolId(symbol_NJ_CYCLE_RATE)))));
                }
                if (Ops.IsTrue(due)) {
                    line = 656;
                    // NJ is written twice in order, first with NJ_CYCLE_VALUES[gnu] and then with
                    // NJ_CYCLE_VALUES[gob]. The last write is the value left in place.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "NJ", ((Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_NJ_CYCLE_VALUES)), gnu))));
                    line = 657;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "NJ", ((Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_NJ_CYCLE_VALUES)), gob))));
                    line = 659;
                    // The permit-joining requests go out in the same order and with the same two
                    // values as the local NJ writes.
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_permit_joining_requests)), (Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_NJ_CYCLE_VALUES)), gnu)));
                    line = 660;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_permit_joining_requests)), (Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_NJ_CYCLE_VALUES)), gob)));
                    line = 661;
                    // The cycle time is stamped only after all four calls succeed. A failure
                    // part-way leaves the cycle due on the next tick.
                    object t = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_clock)));
                    object target = self;
                    if (self == (object)IronPython.Runtime.Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(t, target, new SymbolId(symbol_last_NJ_cycle_time), context);
                    line = 662;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), "ZDO Device Manager - Refreshed node joining (cycled NJ value).");
                }
            }
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "_manage_NJ", ref traceback);
        }
        return null;
    }

    /// <summary>
    /// Forwards severity and description to zigbee_node's send_error_message, so it fails once
    /// close has cleared zigbee_node.
    /// </summary>
    public static object send_error_message(FunctionEnvironmentNDictionary context, object self, object severity, object description) {
        bool completed = false;
        bool traceback = false;
        int line = 665;
        try {
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), severity, description);
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "send_error_message", ref traceback);
        }
        return null;
    }

    /// <summary>
    /// Closes each item yielded by iterating self.devices before dropping the node and ZDO endpoint
    /// references. The traceback entry is reported under the name close.
    /// </summary>
    public static object ZDO_Device_Manager_close(FunctionEnvironmentNDictionary context, object self) {
        bool completed = false;
        bool traceback = false;
        int line = 668;
        try {
            object endpoint;
            System.Collections.IEnumerator iter_tmp0 = Ops.GetEnumeratorForIteration((Ops.GetAttr(context, self, new SymbolId(symbol_devices))));
            while (iter_tmp0.MoveNext()) {
                endpoint = iter_tmp0.Current;
                line = 669;
                // An exception from any item's close stops the loop, which leaves the remaining
                // items open and zigbee_node and zdo_endpoint still set.
                Ops.CallWithContext(context, Ops.GetAttr(context, endpoint, new SymbolId(symbol_close)));
            }
            line = 670;
            object nodeOwner = self;
            if (self == (object)IronPython.Runtime.Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(null, nodeOwner, new SymbolId(symbol_zigbee_node), context);
            line = 671;
            object endpointOwner = self;
            if (self == (object)IronPython.Runtime.Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(null, endpointOwner, new SymbolId(symbol_zdo_endpoint), context);
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "close", ref traceback);
        }
        return null;
    }

    /// <summary>
    /// Resolves module-level names by symbol id and returns the bound module or value. Built-ins
    /// such as True, len and str are read through their currentValue.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId name, out object value) {
        if (76 == name.Id) {
            value = (object)__doc__.currentValue;
            return true;
        }
        if (54 == name.Id) {
            value = __name__;
            return true;
        }
        if (symbol___version__ == name.Id) {
            value = __version__;
            return true;
        }
        if (symbol_zigbee == name.Id) {
            value = zigbee;
            return true;
        }
        if (symbol_socket == name.Id) {
            value = socket;
            return true;
        }
        if (symbol_select == name.Id) {
            value = select;
            return true;
        }
        if (symbol_struct == name.Id) {
            value = @struct;
            return true;
        }
        if (symbol_Misc_Utilities == name.Id) {
            value = Misc_Utilities;
            return true;
        }
        if (symbol_Misc_Types == name.Id) {
            value = Misc_Types;
            return true;
        }
        if (symbol_Cluster == name.Id) {
            value = Cluster;
            return true;
        }
        if (symbol_Conversation == name.Id) {
            value = Conversation;
            return true;
        }
        if (symbol_time == name.Id) {
            value = time;
            return true;
        }
        if (symbol_Configuration_Registry == name.Id) {
            value = Configuration_Registry;
            return true;
        }
        if (symbol_ZDODeviceRecord == name.Id) {
            value = ZDODeviceRecord;
            return true;
        }
        if (symbol_ZDO_Device_Manager == name.Id) {
            value = ZDO_Device_Manager;
            return true;
        }
        if (symbol_isinstance == name.Id) {
            value = (object)isinstance.currentValue;
            return true;
        }
        if (symbol_int == name.Id) {
            value = (object)@int.currentValue;
            return true;
        }
        if (symbol_long == name.Id) {
            value = (object)@long.currentValue;
            return true;
        }
        if (symbol_Digi_XBee == name.Id) {
            value = Digi_XBee;
            return true;
        }
        if (symbol_False == name.Id) {
            value = (object)False.currentValue;
            return true;
        }
        if (symbol_ZDO_Clusters == name.Id) {
            value = ZDO_Clusters;
            return true;
        }
        if (symbol_True == name.Id) {
            value = (object)True.currentValue;
            return true;
        }
        if (symbol_open == name.Id) {
            value = (object)open.currentValue;
            return true;
        }
        if (symbol_Error_Severity == name.Id) {
            value = Error_Severity;
            return true;
        }
        if (symbol_Exception == name.Id) {
            value = (object)Exception.currentValue;
            return true;
        }
        if (symbol_len == name.Id) {
            value = (object)len.currentValue;
            return true;
        }
        if (symbol_str == name.Id) {
            value = (object)str.currentValue;
            return true;
        }
        if (symbol_Cluster_Type == name.Id) {
            value = Cluster_Type;
            return true;
        }
        if (symbol_ZDO_Misc == name.Id) {
            value = ZDO_Misc;
            return true;
        }
        // Any unlisted symbol is reported as not found, with value set to null, so the lookup can
        // fall back elsewhere.
        value = null;
        return false;
    }
}
