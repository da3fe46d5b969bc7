public partial class ZDO_device_manager : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Returns a new dictionary describing this object. When the simple-descriptor container is not
    /// None, a nested dictionary of its entries is stored first under "simple_descriptors". Then
    /// every pair from the enumeration reached through symbol 49 is copied in, unless the key's
    /// element at index gnu is "_" or the value is None. Because the attribute pairs are written
    /// after the descriptor block, a non-None attribute that is itself keyed "simple_descriptors"
    /// overwrites the nested dictionary.
    /// </summary>
    public static object get_attr_dict(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool traceBackUpdated = false;
        int line = 0;
        object result;
        try {
            line = 103;
            object retval = IronPython.Runtime.Operations.Ops.MakeDict(0);
            line = 106;
            object tempSD = IronPython.Runtime.Operations.Ops.MakeDict(0);
            line = 107;
            // This block runs only when the attribute is not None. An empty container still runs
            // it, so the result then holds an empty nested dictionary rather than leaving the key
            // out.
            if (IronPython.Runtime.Operations.Ops.IsNotRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__simple_descriptors)), null)) {
                line = 108;
                System.Collections.IEnumerator descriptors = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__simple_descriptors)), new IronPython.Runtime.SymbolId(140))));
                while (descriptors.MoveNext()) {
                    object[] pair = new object[2];
                    // Each enumerated item must unpack to exactly two values (key and value). Any
                    // other count raises the same ValueError as a Python tuple-unpack mismatch and
                    // aborts the whole method.
                    int count = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(descriptors.Current), ref pair);
                    if (count != 2) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(2, count);
                    object sdKey = pair[0];
                    object sdValue = pair[1];
                    line = 109;
                    // The descriptor key becomes a label padded to at least two upper-case hex
                    // digits: 1 gives "endpoint_0x01", 232 gives "endpoint_0xE8" and 256 gives
                    // "endpoint_0x100". If two keys format to the same label, the later entry
                    // replaces the earlier one.
                    IronPython.Runtime.Operations.Ops.SetIndexStackHelper(sdValue, tempSD, IronPython.Runtime.Operations.Ops.Mod((object)"endpoint_0x%02X", sdKey));
                }
                line = 110;
                IronPython.Runtime.Operations.Ops.SetIndexStackHelper(tempSD, retval, "simple_descriptors");
            }
            line = 112;
            System.Collections.IEnumerator attributes = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(49)), new IronPython.Runtime.SymbolId(140))));
            while (attributes.MoveNext()) {
                object[] pair = new object[2];
                int count = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(attributes.Current), ref pair);
                if (count != 2) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(2, count);
                object key = pair[0];
                object value = pair[1];
                line = 113;
                // This mirrors a Python "and": the None check on the value runs only if the key
                // passes the underscore test. A key that cannot be indexed at gnu makes GetIndex
                // raise, which ends the method without a result.
                object include = IronPython.Runtime.Operations.Ops.NotEqual(IronPython.Runtime.Operations.Ops.GetIndex(key, gnu), "_");
                if (IronPython.Runtime.Operations.Ops.IsTrue(include)) {
                    include = IronPython.Runtime.Operations.Ops.IsNot(value, null);
                }
                if (IronPython.Runtime.Operations.Ops.IsTrue(include)) {
                    line = 114;
                    IronPython.Runtime.Operations.Ops.SetIndexStackHelper(value, retval, key);
                }
            }
            line = 115;
            // The result is set and the completed flag raised only after both loops finish. Any
            // exception leaves the flag false, so the finally block adds a traceback entry for
            // get_attr_dict at the last recorded position before the exception propagates.
            result = retval;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "get_attr_dict", ref traceBackUpdated);
        }
        return result;
    }
    /// <summary>
    /// Sets the device_manager attribute to None and does nothing else. The object itself stays
    /// usable, and any code that later reads device_manager gets None.
    /// </summary>
    public static object close(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool traceBackUpdated = false;
        int line = 0;
        try {
            line = 118;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, self, new IronPython.Runtime.SymbolId(symbol_device_manager), context);
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "close", ref traceBackUpdated);
        }
        return null;
    }
    /// <summary>
    /// Sets up the manager in a fixed order. It stores the node, takes its endpoint at index gnu as
    /// the ZDO endpoint, and resets the timing and match-descriptor fields and the pending-request
    /// lists. It then registers for device announcements, adds a record for the local node, and
    /// finally loads saved devices. The devices list must exist before the local record is appended
    /// and before the file is read, because both append to it.
    /// </summary>
    public static object init(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary environment, object self, object zigbee_node) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool traceBackUpdated = false;
        int line = 0;
        try {
            line = 145;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(zigbee_node, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node), context);
            line = 147;
            // Indexes the node's endpoints with gnu. This endpoint is needed by the callback
            // registration further down, so the assignment must stay ahead of it.
            object zdoEndpoint = IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_endpoints)), gnu);
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(zdoEndpoint, self, new IronPython.Runtime.SymbolId(symbol_zdo_endpoint), context);
            line = 149;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.MakeList(new object[0]), self, new IronPython.Runtime.SymbolId(symbol_devices), context);
            line = 151;
            // last_refresh_time starts at the negation of goa, while the two time fields below
            // start at gnu.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.Negate(goa), self, new IronPython.Runtime.SymbolId(symbol_last_refresh_time), context);
            line = 153;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(gnu, self, new IronPython.Runtime.SymbolId(symbol_end_joining_time), context);
            line = 155;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(gnu, self, new IronPython.Runtime.SymbolId(symbol_last_NJ_cycle_time), context);
            line = 157;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(gnu, self, new IronPython.Runtime.SymbolId(symbol_match_desc_profile_id), context);
            line = 159;
            // Each of these lists is a separate new list, so the match-descriptor cluster lists
            // and the three pending-request queues never share storage with each other or with
            // devices.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.MakeList(new object[0]), self, new IronPython.Runtime.SymbolId(symbol_match_desc_input_cluster_list), context);
            line = 161;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.MakeList(new object[0]), self, new IronPython.Runtime.SymbolId(symbol_match_desc_output_cluster_list), context);
            line = 163;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.MakeList(new object[0]), self, new IronPython.Runtime.SymbolId(symbol_pending_match_descriptor_requests), context);
            line = 165;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.MakeList(new object[0]), self, new IronPython.Runtime.SymbolId(symbol_pending_active_endpoints_requests), context);
            line = 166;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.MakeList(new object[0]), self, new IronPython.Runtime.SymbolId(symbol_pending_simple_descriptor_requests), context);
            line = 169;
            // Looks up the server cluster whose key is ZDO_Clusters.DEVICE_ANNCE_CLUSTER_ID on the
            // ZDO endpoint. The bound device_announce_callback is then registered on it. If that
            // cluster is missing, the index lookup raises and construction stops here.
            object announceCluster = IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_zdo_endpoint)), new IronPython.Runtime.SymbolId(symbol_server_clusters)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Clusters, context, "ZDO_Clusters"), new IronPython.Runtime.SymbolId(symbol_DEVICE_ANNCE_CLUSTER_ID)));
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, announceCluster, new IronPython.Runtime.SymbolId(symbol_register_callback)), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_device_announce_callback)));
            line = 171;
            // Reads the node's network address through get_nwk_addr and turns it into a string
            // with short_to_address_string before building the record.
            object addrShort = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Utilities, context, "Misc_Utilities"), new IronPython.Runtime.SymbolId(symbol_short_to_address_string)), IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_get_nwk_addr))));
            line = 172;
            // The local node's record receives self as the first positional argument, plus the
            // keyword arguments addr_extended, addr_short and active=True. Records loaded from the
            // file get only an extended address.
            object ownRecord = IronPython.Runtime.Operations.Ops.Call(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDODeviceRecord, context, "ZDODeviceRecord"), new object[]{self, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_addr_extended)), addrShort, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True")}, new string[]{"addr_extended", "addr_short", "active"});
            line = 173;
            // The local record is appended before the file is read. That way the backup copy taken
            // while reading includes it, and it survives if a read error restores the list.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_devices)), new IronPython.Runtime.SymbolId(146)), ownRecord);
            line = 177;
            // Saved devices are loaded last, through self._read_devices_file, once the list and
            // the local record exist.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol__read_devices_file)));
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "__init__", ref traceBackUpdated);
        }
        return null;
    }
    /// <summary>
    /// Loads saved extended addresses from the path in DEVICES_FILE, one per line, and appends a
    /// new record for each address that get_device reports as unknown. If the file cannot be
    /// opened, only a DEBUG message is sent and devices is left unchanged. If anything fails while
    /// reading, devices is put back to its state before reading and an ERROR message is sent.
    /// Neither failure escapes to the caller.
    /// </summary>
    public static object read_devices_file(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary environment, object self) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool traceBackUpdated = false;
        int line = 0;
        try {
            line = 182;
            object devicesFile = null;
            // Any exception from open is caught here, whether the file is missing or cannot be
            // opened for another reason. devicesFile stays None, and the reading block below is
            // skipped.
            try {
                line = 184;
                devicesFile = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(open.CurrentValue, context, "open"), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_DEVICES_FILE)), "r");
            } catch (System.Exception ex) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "_read_devices_file", ref traceBackUpdated);
                IronPython.Runtime.Operations.Ops.ExtractException(ex, context);
                line = 186;
                IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_DEBUG)), "ZDO Device Manager - No saved device information found.");
                // Clearing the exception keeps it from propagating. Resetting traceBackUpdated
                // lets a later failure in this method record its own traceback entry.
                IronPython.Runtime.Operations.Ops.ClearException(context);
                traceBackUpdated = false;
            }
            line = 188;
            // The [:] slice makes a new list holding the same record objects. It is taken before
            // any append so that a failed read can drop every record added in this call.
            object devicesBackup = IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_devices)), IronPython.Runtime.Operations.Ops.MakeSlice(null, null, null));
            line = 189;
            // Reading is attempted only when open succeeded. Otherwise the method returns with
            // devices untouched.
            if (IronPython.Runtime.Operations.Ops.IsNotRetBool(devicesFile, null)) {
                try {
                    line = 191;
                    System.Collections.IEnumerator lines = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, devicesFile, new IronPython.Runtime.SymbolId(symbol_readlines))));
                    while (lines.MoveNext()) {
                        object entry = lines.Current;
                        line = 192;
                        // Each line is stripped of surrounding whitespace and upper-cased. For
                        // example, "  00124b0001a2b3c4\n" becomes "00124B0001A2B3C4", so lines
                        // that differ only in spacing or letter case yield the same entry.
                        entry = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, entry, new IronPython.Runtime.SymbolId(symbol_strip))), new IronPython.Runtime.SymbolId(symbol_upper)));
                        line = 193;
                        // Blank or whitespace-only lines reduce to "" and are skipped without a
                        // lookup.
                        if (IronPython.Runtime.Operations.Ops.EqualRetBool(entry, "")) {
                            line = 194;
                            continue;
                        }
                        line = 196;
                        // A record is created only when get_device returns None for the normalised
                        // address. Addresses it already knows, such as the local node's, are left
                        // as they are.
                        if (IronPython.Runtime.Operations.Ops.IsRetBool(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_get_device)), entry), null)) {
                            line = 197;
                            // Only the extended address is passed here, together with self. Every
                            // other record field is left to the record's own constructor.
                            object record = IronPython.Runtime.Operations.Ops.Call(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDODeviceRecord, context, "ZDODeviceRecord"), new object[]{self, entry}, new string[]{"addr_extended"});
                            line = 198;
                            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_devices)), new IronPython.Runtime.SymbolId(146)), record);
                            line = 199;
                            // Each address added produces a DEBUG message naming the file path and
                            // the address.
                            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_DEBUG)), IronPython.Runtime.Operations.Ops.Mod((object)"ZDO Device Manager - Added device from file %s: %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_DEVICES_FILE)), entry})));
                        }
                    }
                    line = 200;
                    // The close and the success message are reached only when every line has been
                    // processed without an exception.
                    IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, devicesFile, new IronPython.Runtime.SymbolId(symbol_close)));
                    line = 201;
                    IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_DEBUG)), "ZDO Device Manager - Saved device information successfully loaded.");
                } catch (System.Exception ex) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "_read_devices_file", ref traceBackUpdated);
                    IronPython.Runtime.Operations.Ops.ExtractException(ex, context);
                    line = 203;
                    // Restores devices to the copy taken before reading. This discards any records
                    // appended before the failure, so the list ends up either fully loaded or
                    // exactly as it was.
                    IronPython.Runtime.Operations.Ops.SetAttrStackHelper(devicesBackup, self, new IronPython.Runtime.SymbolId(symbol_devices), context);
                    line = 204;
                    // The ERROR message names the file but not the exception. The exception is
                    // then cleared, so construction in init carries on.
                    IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_ERROR)), IronPython.Runtime.Operations.Ops.Mod((object)"ZDO Device Manager - Error while reading from file %s", IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_DEVICES_FILE))));
                    IronPython.Runtime.Operations.Ops.ClearException(context);
                    traceBackUpdated = false;
                }
            }
            // The flag is raised only when no exception escaped the handled blocks. Failures that
            // were caught and cleared above still count as completed.
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "_read_devices_file", ref traceBackUpdated);
        }
        return null;
    }
}
