/*
 * Serializes and parses ZigBee device-object payloads and keeps per-endpoint receive queues for an
 * XBee serial link, as static methods that the IronPython runtime calls with an explicit context
 * and self. Mgmt_Lqi_rsp_export packs a four-byte header and appends each neighbor entry's own
 * export. Device_Annce_extract fills nwk_addr, IEEE_addr and capability from a little-endian
 * slice, and Device_Annce_init sets the same three attributes directly. XBee_init builds the
 * shared state, chiefly the rx_messages dictionary of endpoint queues. register_endpoint and
 * unregister_endpoint add and drop those queues, and recv refreshes them through read_messages
 * before popping from the caller's queue.
 */
using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class zigbee : IronPython.Compiler.CompiledModule {
    public static object Mgmt_Lqi_rsp_export(FunctionEnvironment8Dictionary context, object self) {
        // returned is set only on the normal exit path, so the finally block adds a traceback
        // entry only when an exception is leaving; tracebackUpdated keeps one failure from being
        // recorded twice.
        bool returned = false;
        bool tracebackUpdated = false;
        // line is reassigned before each step so a failure is reported against the step that was
        // running.
        int line = default;
        object result;
        try {
            line = 740;
            // The header is four unsigned bytes: status, neighbor_table_entries, start_index and
            // the list length. Each value must fit in 0 to 255, so a list of 256 or more entries
            // makes pack raise rather than wrap.
            object packed = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_pack)), "<BBBB", Ops.GetAttr(context, self, new SymbolId(symbol_status)), Ops.GetAttr(context, self, new SymbolId(symbol_neighbor_table_entries)), Ops.GetAttr(context, self, new SymbolId(symbol_start_index)), Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), Ops.GetAttr(context, self, new SymbolId(symbol_neighbor_table_list))));
            line = 746;
            IEnumerator entries = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol_neighbor_table_list)));
            while (entries.MoveNext()) {
                object entry = entries.Current;
                line = 747;
                // Each entry supplies its own serialized form through export, and the pieces are
                // concatenated onto the header in list order. An empty list yields just the four
                // header bytes.
                packed = Ops.InPlaceAdd(packed, Ops.CallWithContext(context, Ops.GetAttr(context, entry, new SymbolId(symbol_export))));
            }
            line = 748;
            result = packed;
            returned = true;
        } finally {
            if (!returned) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "export", ref tracebackUpdated);
        }
        return result;
    }

    public static object Device_Annce_init(FunctionEnvironment4Dictionary context, object self, object nwk_addr, object IEEE_addr, object capability) {
        bool returned = false;
        bool tracebackUpdated = false;
        int line = default;
        try {
            line = 756;
            // Every assignment to self is preceded by this unbound-local check.
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(nwk_addr, self, new SymbolId(symbol_nwk_addr), context);
            line = 757;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(IEEE_addr, self, new SymbolId(symbol_IEEE_addr), context);
            line = 758;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(capability, self, new SymbolId(symbol_capability), context);
            returned = true;
        } finally {
            if (!returned) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "__init__", ref tracebackUpdated);
        }
        return null;
    }

    public static object Device_Annce_extract(FunctionEnvironment4Dictionary context, object self, object buffer) {
        bool returned = false;
        bool tracebackUpdated = false;
        int line = default;
        try {
            line = 774;
            try {
                line = 775;
                // The format needs exactly 2 + 8 + 1 = 11 bytes: a 16-bit network address, a
                // 64-bit IEEE address and one capability byte. unpack raises if the slice is any
                // other length, and that error is rewrapped below.
                object fields = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), "<HQB", Ops.GetIndex(buffer, Ops.MakeSlice(gwh, gwp, null)));
                int expected = 3;
                object[] values = new object[expected];
                IEnumerator unpacker = Ops.GetEnumeratorForUnpack(fields);
                int count = Ops.GetEnumeratorValues(unpacker, ref values);
                // This format always yields three values, so this guard only matches the generic
                // tuple-unpacking rule.
                if (expected != count) throw Ops.ValueErrorForUnpackMismatch(expected, count);
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                // The three attributes are set only after unpacking succeeds, so a short buffer
                // leaves the existing values unchanged.
                Ops.SetAttrStackHelper(values[0], self, new SymbolId(symbol_nwk_addr), context);
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(values[1], self, new SymbolId(symbol_IEEE_addr), context);
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(values[2], self, new SymbolId(symbol_capability), context);
            } catch (System.Exception ex) {
                // The traceback is recorded here, and tracebackUpdated stops the outer finally
                // from adding it again.
                Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "extract", ref tracebackUpdated);
                object error = Ops.ExtractException(ex, context);
                line = 776;
                object caught = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                // Only instances of Exception are converted; anything else is rethrown unchanged.
                if (caught == null) throw;
                line = 777;
                // The original error text is kept as the %s part of a new generic Exception, so
                // callers see one exception type for any parse failure.
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Error: Device_Annce.extract() - %s", caught)), null, null);
                Ops.ClearException(context);
                tracebackUpdated = false;
            }
            returned = true;
        } finally {
            if (!returned) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "extract", ref tracebackUpdated);
        }
        return null;
    }

    public static object XBee_init(FunctionEnvironment32Dictionary context, object self, object serial) {
        bool returned = false;
        bool tracebackUpdated = false;
        int line = default;
        try {
            line = 788;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(serial, self, new SymbolId(symbol_serial), context);
            line = 790;
            // rx_messages maps an endpoint id to a list of pending messages; register_endpoint,
            // unregister_endpoint and recv all work through it.
            Dict rxMessages = Ops.MakeDict(0);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(rxMessages, self, new SymbolId(symbol_rx_messages), context);
            line = 792;
            string rxBuffer = "";
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(rxBuffer, self, new SymbolId(symbol_rx_buffer), context);
            line = 794;
            List nodeList = Ops.MakeList(new object[0]);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(nodeList, self, new SymbolId(symbol_node_list), context);
            line = 796;
            Dict txStatus = Ops.MakeDict(0);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(txStatus, self, new SymbolId(symbol_tx_status), context);
            line = 799;
            List endpointQueue = Ops.MakeList(new object[0]);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            // A queue under the key gwk exists from construction, without a register_endpoint
            // call. rx_messages must already be assigned on self for this lookup to succeed.
            Ops.SetIndexStackHelper(endpointQueue, Ops.GetAttr(context, self, new SymbolId(symbol_rx_messages)), gwk);
            line = 801;
            // The LQI client receives self, so it is created only after every attribute above has
            // been set.
            object lqiCluster = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ZDO_Mgmt_Lqi_cluster_client, context, "ZDO_Mgmt_Lqi_cluster_client"), self);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(lqiCluster, self, new SymbolId(symbol_lqi_cluster), context);
            line = 802;
            // The announce server receives the bound device_announce_handler method rather than
            // self.
            object annceCluster = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ZDO_Device_annce_cluster_server, context, "ZDO_Device_annce_cluster_server"), Ops.GetAttr(context, self, new SymbolId(symbol_device_announce_handler)));
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(annceCluster, self, new SymbolId(symbol_device_annce_cluster), context);
            returned = true;
        } finally {
            if (!returned) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "__init__", ref tracebackUpdated);
        }
        return null;
    }

    public static object register_endpoint(FunctionEnvironment32Dictionary context, object self, object endpoint_id) {
        bool returned = false;
        bool tracebackUpdated = false;
        int line = default;
        try {
            line = 806;
            // A duplicate registration does nothing, so messages already queued for that endpoint
            // are kept.
            if (Ops.NotInRetBool(endpoint_id, Ops.GetAttr(context, self, new SymbolId(symbol_rx_messages)))) {
                line = 807;
                List queue = Ops.MakeList(new object[0]);
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                object rxMessages = Ops.GetAttr(context, self, new SymbolId(symbol_rx_messages));
                if (endpoint_id == Uninitialized.instance) Ops.ThrowUnboundLocalError("endpoint_id");
                // The new, empty list is stored under endpoint_id.
                Ops.SetIndexStackHelper(queue, rxMessages, endpoint_id);
            }
            returned = true;
        } finally {
            if (!returned) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "register_endpoint", ref tracebackUpdated);
        }
        return null;
    }

    public static object unregister_endpoint(FunctionEnvironment32Dictionary context, object self, object endpoint_id) {
        bool returned = false;
        bool tracebackUpdated = false;
        int line = default;
        try {
            line = 811;
            // Unregistering an unknown id is a no-op. For a known id, the queue and any messages
            // still in it are discarded.
            if (Ops.InRetBool(endpoint_id, Ops.GetAttr(context, self, new SymbolId(symbol_rx_messages)))) {
                line = 812;
                Ops.DelIndex(Ops.GetAttr(context, self, new SymbolId(symbol_rx_messages)), endpoint_id);
            }
            returned = true;
        } finally {
            if (!returned) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "unregister_endpoint", ref tracebackUpdated);
        }
        return null;
    }

    public static object recv(FunctionEnvironment32Dictionary context, object self, object endpoint_id) {
        bool returned = false;
        bool tracebackUpdated = false;
        int line = default;
        object result;
        try {
            line = 816;
            // The or-style check never calls isOpen when serial is None.
            object unavailable = Ops.Is(Ops.GetAttr(context, self, new SymbolId(symbol_serial)), null);
            if (!Ops.IsTrue(unavailable)) {
                unavailable = Ops.Not(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_serial)), new SymbolId(symbol_isOpen))));
            }
            if (Ops.IsTrue(unavailable)) {
                line = 817;
                // A missing or closed port yields a single None, while an open port with nothing
                // queued yields the pair (None, None). Callers can tell the two apart.
                result = null;
            } else {
                line = 819;
                // Pending input is pulled from the port on every call, before the queue is
                // checked.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_read_messages)));
                line = 821;
                // The endpoint is looked up by indexing, not membership, so an id that is in
                // neither rx_messages nor the gwk key raises a lookup error instead of returning
                // (None, None).
                if (Ops.IsTrue(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_rx_messages)), endpoint_id)))) {
                    line = 823;
                    // The message is removed from the queue, so each one is returned by at most
                    // one recv call.
                    object message = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_rx_messages)), endpoint_id), new SymbolId(symbol_pop)), gwh);
                    line = 824;
                    // Only two fields of the stored message are returned, as a pair.
                    result = Ops.MakeTuple(new object[] { Ops.GetIndex(message, gwh), Ops.GetIndex(message, gwd) });
                } else {
                    line = 825;
                    result = Ops.MakeTuple(new object[] { null, null });
                }
            }
            returned = true;
        } finally {
            if (!returned) Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", line, "recv", ref tracebackUpdated);
        }
        return result;
    }
}
