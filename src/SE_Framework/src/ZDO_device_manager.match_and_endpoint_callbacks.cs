public partial class ZDO_device_manager : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Handles a match descriptor response. It looks up the sender by frame.address indexed with
    /// gnu, and the steps depend on the result. A known device gets its short address refreshed and
    /// its pending match request cleared. Its descriptors are then queried: all three if it was
    /// inactive, only the missing ones otherwise. An unknown sender may be added as a new record,
    /// but only if explicit device adding is not required. The method always returns None.
    /// </summary>
    public static object _match_descriptor_callback(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary fnEnv, object self, object conversation, object frame, object match_desc_rsp) {
        // Set to true only after the body finishes, so the finally block can tell a normal return
        // from an exception escaping the body.
        bool complete_ = false;
        // Passed by reference to UpdateTraceBack when an exception escapes; it is reset to false
        // at the start of the body.
        bool __ip_check_for_finally_clause = default(bool);
        object device, cfg_value;
        int curLine = default(int);
        object result;
        try {
            __ip_check_for_finally_clause = false;
            // curLine is updated before each step so the traceback built in the finally block
            // points at the step that was running when an exception escaped.
            curLine = 420;
            // get_device is keyed by the element of frame.address selected with gnu; a None result
            // sends control to the new-device branch below.
            device = IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_get_device)), IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, frame, new IronPython.Runtime.SymbolId(symbol_address)), gnu));
            curLine = 421;
            // Identity test against None, so a device object that is merely falsy still counts as
            // known.
            if (IronPython.Runtime.Operations.Ops.IsNotRetBool(device, null)) {
                curLine = 423;
                // The response's nwk_addr is converted with Misc_Utilities.short_to_address_string
                // before being stored, so known devices hold the converted form rather than the
                // raw value.
                object short_value = IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Utilities, fnEnv, "Misc_Utilities"), new IronPython.Runtime.SymbolId(symbol_short_to_address_string)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, match_desc_rsp, new IronPython.Runtime.SymbolId(symbol_nwk_addr)));
                object short_target = device;
                if (device == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("device");
                // Stores the converted value as device.addr_short; the value is computed before
                // the target is checked, matching normal assignment order.
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(short_value, short_target, new IronPython.Runtime.SymbolId(symbol_addr_short), fnEnv);
                curLine = 424;
                // The membership test guards the remove call, so a response with no pending
                // request, such as a repeat reply, skips the removal instead of calling remove on
                // an absent entry.
                if (IronPython.Runtime.Operations.Ops.InRetBool(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_pending_match_descriptor_requests)))) {
                    curLine = 425;
                    IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_pending_match_descriptor_requests)), new IronPython.Runtime.SymbolId(symbol_remove)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)));
                }
                curLine = 427;
                // An equality test against False rather than a truth test: an active value of None
                // fails it and goes to the else branch. That branch re-queries only the
                // descriptors that are still None.
                if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_active)), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(False.CurrentValue, fnEnv, "False"))) {
                    curLine = 428;
                    // Reports the reactivation at WARNING severity, with the extended address
                    // substituted into the message by % formatting.
                    IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, fnEnv, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_WARNING)), IronPython.Runtime.Operations.Ops.Mod("ZDO Device Manager - Device %s detected and marked as active.", IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended))));
                    curLine = 430;
                    // A device coming back from inactive gets all three descriptor queries, even
                    // if earlier values are still stored, so stale descriptors are refreshed.
                    IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_query_node_descriptor)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)));
                    curLine = 431;
                    IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_query_power_descriptor)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)));
                    curLine = 432;
                    IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_query_active_endpoints)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)));
                }
                else  {
                    curLine = 435;
                    // For a device already active, each query is sent only when its stored
                    // descriptor is still None. Repeated match responses from a fully described
                    // device therefore send nothing.
                    if (IronPython.Runtime.Operations.Ops.IsRetBool(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_node_descriptor)), null)) {
                        curLine = 436;
                        IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_query_node_descriptor)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)));
                    }
                    curLine = 437;
                    if (IronPython.Runtime.Operations.Ops.IsRetBool(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_power_descriptor)), null)) {
                        curLine = 438;
                        IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_query_power_descriptor)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)));
                    }
                    curLine = 439;
                    if (IronPython.Runtime.Operations.Ops.IsRetBool(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_active_endpoints)), null)) {
                        curLine = 440;
                        IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_query_active_endpoints)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)));
                    }
                }
                curLine = 443;
                // active is set to True after both branches. The "detected and marked as active"
                // warning therefore fires only on a transition from active == False, not on every
                // response.
                object active_value = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(True.CurrentValue, fnEnv, "True");
                object active_target = device;
                if (device == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("device");
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(active_value, active_target, new IronPython.Runtime.SymbolId(symbol_active), fnEnv);
            }
            else  {
                curLine = 445;
                // Reads the REQUIRE_EXPLICIT_DEVICE_ADD_REGKEY setting named on ZDO_Device_Manager
                // from Configuration_Registry; the result decides whether unknown senders may be
                // added automatically.
                cfg_value = IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Configuration_Registry, fnEnv, "Configuration_Registry"), new IronPython.Runtime.SymbolId(symbol_get_registry_value)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Device_Manager, fnEnv, "ZDO_Device_Manager"), new IronPython.Runtime.SymbolId(symbol_REQUIRE_EXPLICIT_DEVICE_ADD_REGKEY)));
                curLine = 446;
                // A None registry value means the setting is absent, so the node's is_trust_center
                // flag decides instead. For example, with no registry entry and is_trust_center
                // False, cfg_value becomes False and the device is added. With is_trust_center
                // True it is not added.
                if (IronPython.Runtime.Operations.Ops.IsRetBool(cfg_value, null)) {
                    curLine = 448;
                    cfg_value = IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_is_trust_center));
                }
                curLine = 449;
                // Only a value equal to False allows automatic adding; True, or any other value
                // not equal to False, leaves the unknown sender ignored.
                if (IronPython.Runtime.Operations.Ops.EqualRetBool(cfg_value, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(False.CurrentValue, fnEnv, "False"))) {
                    curLine = 451;
                    // The sender's address must have exactly Digi_XBee.ADDR_EXTENDED_LENGTH
                    // elements. A sender with any other length is dropped without a message, and
                    // its pending entry stays in place.
                    if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, fnEnv, "len"), IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, frame, new IronPython.Runtime.SymbolId(symbol_address)), gnu)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Digi_XBee, fnEnv, "Digi_XBee"), new IronPython.Runtime.SymbolId(symbol_ADDR_EXTENDED_LENGTH)))) {
                        curLine = 452;
                        // The pending entry is cleared only here, inside the length and
                        // configuration checks. An unknown sender that is not added keeps any
                        // entry it had.
                        if (IronPython.Runtime.Operations.Ops.InRetBool(IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, frame, new IronPython.Runtime.SymbolId(symbol_address)), gnu), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_pending_match_descriptor_requests)))) {
                            curLine = 453;
                            IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_pending_match_descriptor_requests)), new IronPython.Runtime.SymbolId(symbol_remove)), IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, frame, new IronPython.Runtime.SymbolId(symbol_address)), gnu));
                        }
                        curLine = 454;
                        // The new-device warning uses the raw address element from the frame,
                        // since no record exists yet to read addr_extended from.
                        IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, fnEnv, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_WARNING)), IronPython.Runtime.Operations.Ops.Mod("ZDO Device Manager - New device %s detected and marked as active.", IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, frame, new IronPython.Runtime.SymbolId(symbol_address)), gnu)));
                        curLine = 456;
                        // Builds the record by keyword with active already True. Unlike the
                        // known-device branch, addr_short here receives match_desc_rsp.nwk_addr
                        // without the short_to_address_string conversion.
                        device = IronPython.Runtime.Operations.Ops.Call(fnEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDODeviceRecord, fnEnv, "ZDODeviceRecord"), new object[] {
                            self,
                            IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, frame, new IronPython.Runtime.SymbolId(symbol_address)), gnu),
                            IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, match_desc_rsp, new IronPython.Runtime.SymbolId(symbol_nwk_addr)),
                            IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(True.CurrentValue, fnEnv, "True")
                        }, new string[] {
                            "addr_extended",
                            "addr_short",
                            "active"
                        });
                        curLine = 457;
                        // The record joins self.devices before the devices file is written, so the
                        // persisted file includes the new device.
                        IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_devices)), IronPython.Runtime.SymbolTable.StringToId("append")), device);
                        curLine = 458;
                        // The file is written before the descriptor queries are sent. The record
                        // is therefore stored even if a later query raises.
                        IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol__write_devices_file)));
                        curLine = 460;
                        // A new device gets all three queries, in the same order as a reactivated
                        // one: node, power, then active endpoints.
                        IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_query_node_descriptor)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)));
                        curLine = 461;
                        IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_query_power_descriptor)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)));
                        curLine = 462;
                        IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_query_active_endpoints)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)));
                    }
                }
            }
            // Every normal path through the method returns None.
            result = null;
            complete_ = true;
        } finally {
            // Appends a traceback entry naming this function and the current curLine only when an
            // exception escapes, i.e. complete_ was never set.
            if (!complete_) IronPython.Runtime.Operations.Ops.UpdateTraceBack(fnEnv, "SE Framework\\src\\ZDO_device_manager.py", curLine, "_match_descriptor_callback", ref __ip_check_for_finally_clause);
        }
        return result;
    }
    
    /// <summary>
    /// Error callback for a match descriptor conversation; it ignores error_str and returns None
    /// without touching any state.
    /// </summary>
    public static object _match_descriptor_error_callback(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary fnEnv, object self, object conversation, object error_str) {
        bool complete_ = false;
        bool __ip_check_for_finally_clause = default(bool);
        int curLine = default(int);
        object result;
        try {
            __ip_check_for_finally_clause = false;
            curLine = 469;
            result = null;
            complete_ = true;
        } finally {
            // Same traceback pattern as above; with an empty body it is reached only if an
            // exception escapes.
            if (!complete_) IronPython.Runtime.Operations.Ops.UpdateTraceBack(fnEnv, "SE Framework\\src\\ZDO_device_manager.py", curLine, "_match_descriptor_error_callback", ref __ip_check_for_finally_clause);
        }
        return result;
    }
    
    /// <summary>
    /// Runs when a match descriptor broadcast times out. It gathers the addresses that replied in
    /// conversation.responding_devices, then finds every active device in self.devices whose
    /// extended address is not among them. Each such device is passed to received_TX_status as a
    /// one-element tuple of its extended address plus gob.
    /// </summary>
    public static object _match_descriptor_broadcast_timeout_callback(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary fnEnv, object self, object conversation) {
        bool complete_ = false;
        bool __ip_check_for_finally_clause = default(bool);
        object responding_list, addr, device;
        int curLine = default(int);
        IronPython.Runtime.List addr_list;
        System.Collections.IEnumerator enumerator;
        object result;
        try {
            __ip_check_for_finally_clause = false;
            // addr starts as the Uninitialized sentinel so the check inside the loop can raise
            // UnboundLocalError if it was never bound.
            addr = IronPython.Runtime.Uninitialized.instance;
            curLine = 476;
            // Builds responding_list by taking the element selected with gnu from each entry of
            // conversation.responding_devices. This is the same indexing used on frame.address
            // elsewhere, so the list holds values comparable with addr_extended.
            addr_list = IronPython.Runtime.Operations.Ops.MakeList();
            enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, conversation, new IronPython.Runtime.SymbolId(symbol_responding_devices)));
            while (true) {
                if (!enumerator.MoveNext()) {
                    break;
                }
                addr = enumerator.Current;
                IronPython.Runtime.List target_list = addr_list;
                object item = addr;
                if (addr == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("addr");
                target_list.Append(IronPython.Runtime.Operations.Ops.GetIndex(item, gnu));
            }
            // An empty responding_devices gives an empty list, so every active device is then
            // treated as not responding.
            responding_list = addr_list;
            curLine = 477;
            // Iterates over a slice of self.devices starting at gob, which is a new list. Changes
            // made to self.devices by the calls inside the loop do not alter what this loop
            // visits.
            enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_devices)), IronPython.Runtime.Operations.Ops.MakeSlice(gob, null, null)));
            while (true) {
                if (!enumerator.MoveNext()) {
                    break;
                }
                device = enumerator.Current;
                curLine = 478;
                // Short-circuit "and": membership is checked only for devices whose active value
                // is true. For inactive devices, condition keeps the falsy active value and the
                // body is skipped.
                object condition = IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_active));
                if (IronPython.Runtime.Operations.Ops.IsTrue(condition)) {
                    condition = IronPython.Runtime.Operations.Ops.NotIn(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)), responding_list);
                }
                // Example: A is active and replied, B is active and silent, C is inactive. Only B
                // reaches received_TX_status.
                if (IronPython.Runtime.Operations.Ops.IsTrue(condition)) {
                    curLine = 480;
                    // received_TX_status is called once per silent active device, with a
                    // one-element tuple of its extended address as the first argument and gob as
                    // the second.
                    IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_received_TX_status)), IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {
                        IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended))
                    }), gob);
                }
            }
            result = null;
            complete_ = true;
        } finally {
            if (!complete_) IronPython.Runtime.Operations.Ops.UpdateTraceBack(fnEnv, "SE Framework\\src\\ZDO_device_manager.py", curLine, "_match_descriptor_broadcast_timeout_callback", ref __ip_check_for_finally_clause);
        }
        return result;
    }
    
    /// <summary>
    /// Handles an active endpoints response for a known device. It replaces device.active_endpoints
    /// with the reported list, drops simple descriptors and matching clusters for endpoints no
    /// longer listed, then requests a simple descriptor for every reported endpoint. A response
    /// from an address get_device cannot resolve is ignored, and any pending entry for it stays.
    /// </summary>
    public static object _active_endpoints_callback(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary fnEnv, object self, object conversation, object frame, object active_ep_rsp) {
        bool complete_ = false;
        bool __ip_check_for_finally_clause = default(bool);
        object device, endpoint_id, active_endpoint;
        int curLine = default(int);
        System.Collections.IEnumerator enumerator;
        object result;
        try {
            __ip_check_for_finally_clause = false;
            curLine = 483;
            // The sender is looked up by the element of frame.address selected with gnu, the same
            // key used by _match_descriptor_callback.
            device = IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_get_device)), IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, frame, new IronPython.Runtime.SymbolId(symbol_address)), gnu));
            curLine = 484;
            if (IronPython.Runtime.Operations.Ops.IsNotRetBool(device, null)) {
                curLine = 485;
                // The membership test guards the remove, so an unsolicited or duplicate response
                // doesn't call remove on an absent entry.
                if (IronPython.Runtime.Operations.Ops.InRetBool(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_pending_active_endpoints_requests)))) {
                    curLine = 486;
                    IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_pending_active_endpoints_requests)), new IronPython.Runtime.SymbolId(symbol_remove)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)));
                }
                curLine = 488;
                object endpoints_value = IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, active_ep_rsp, new IronPython.Runtime.SymbolId(symbol_endpoint_id_list));
                object endpoints_target = device;
                if (device == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("device");
                // The new endpoint list replaces the old one outright. The pruning loop below
                // compares stored descriptors against this new list, so the assignment must come
                // first.
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(endpoints_value, endpoints_target, new IronPython.Runtime.SymbolId(symbol_active_endpoints), fnEnv);
                curLine = 491;
                // _simple_descriptors may be None for a device never described, in which case
                // there is nothing to prune.
                if (IronPython.Runtime.Operations.Ops.IsNotRetBool(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol__simple_descriptors)), null)) {
                    curLine = 492;
                    // keys() is called once before the loop, and entries are deleted from
                    // _simple_descriptors while its result is iterated.
                    enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol__simple_descriptors)), IronPython.Runtime.SymbolTable.StringToId("keys"))));
                    while (true) {
                        if (!enumerator.MoveNext()) {
                            break;
                        }
                        endpoint_id = enumerator.Current;
                        curLine = 493;
                        // Example: stored descriptors for endpoints 1 and 2, response listing 1
                        // and 3. Endpoint 2 has its clusters removed and its descriptor deleted;
                        // endpoint 1 is kept.
                        if (IronPython.Runtime.Operations.Ops.NotInRetBool(endpoint_id, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_active_endpoints)))) {
                            curLine = 494;
                            // endpoint_id is passed by keyword and the device positionally.
                            // Clusters are removed before the descriptor is deleted, so that step
                            // can still reach it.
                            IronPython.Runtime.Operations.Ops.Call(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_remove_matching_clusters)), new object[] {
                                device,
                                endpoint_id
                            }, new string[] {
                                "endpoint_id"
                            });
                            curLine = 495;
                            // Deleting the entry keeps _simple_descriptors limited to endpoints in
                            // the current active list.
                            IronPython.Runtime.Operations.Ops.DelIndex(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol__simple_descriptors)), endpoint_id);
                        }
                    }
                }
                curLine = 498;
                // Every reported endpoint is queried, including ones whose descriptor is already
                // stored. In the example above, queries go out for both 1 and 3; an empty list
                // sends none.
                enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_active_endpoints)));
                while (true) {
                    if (!enumerator.MoveNext()) {
                        break;
                    }
                    active_endpoint = enumerator.Current;
                    curLine = 499;
                    IronPython.Runtime.Operations.Ops.CallWithContext(fnEnv, IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, self, new IronPython.Runtime.SymbolId(symbol_query_simple_descriptor)), IronPython.Runtime.Operations.Ops.GetAttr(fnEnv, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)), active_endpoint);
                }
            }
            result = null;
            complete_ = true;
        } finally {
            // Traceback is recorded only on an abnormal exit, naming this function and the last
            // curLine reached.
            if (!complete_) IronPython.Runtime.Operations.Ops.UpdateTraceBack(fnEnv, "SE Framework\\src\\ZDO_device_manager.py", curLine, "_active_endpoints_callback", ref __ip_check_for_finally_clause);
        }
        return result;
    }
}
