/*
 * Delivers a payload either to a local receive queue or out through self.send, depending on
 * whether the destination address element at index gwh equals the empty string. In the local
 * branch, a (payload, receipt address) tuple is appended to the list in self's rx_messages keyed
 * by the element at gwd, sometimes preceded by an extra tuple. In the other branch, an API_Message
 * wrapping a ZB_Data is built, sent, and then may be recorded in self's tx_status under its
 * frame_id. The line variable mirrors the script line so that a failure can be reported in the
 * traceback.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class zigbee : IronPython.Compiler.CompiledModule {
    public static object send_zb(FunctionEnvironment32Dictionary a, object self, object source_endpoint, object destination_address, object payload) {
        ICallerContext context = a;
        bool completed = false;
        bool traceback_updated = false;
        // If an exception escapes, completed stays false and the finally block reports the last
        // assigned line to UpdateTraceBack; after normal completion nothing is reported.
        int line = 868;
        try {
            line = 869;
            if (Ops.EqualRetBool(Ops.GetIndex(destination_address, gwh), "")) {
                line = 872;
                object to_send = Ops.GetIndex(destination_address, gwd);
                line = 873;
                // When the key is not present in rx_messages, the local branch appends nothing and
                // the function still returns null without raising.
                if (Ops.InRetBool(to_send, Ops.GetAttr(context, self, new SymbolId(symbol_rx_messages)))) {
                    line = 874;
                    object _void = null;
                    line = 875;
                    // This is a short-circuit "and": the element at gxo is read only when the
                    // address has at least gxn elements, so shorter addresses never index past
                    // their end.
                    object wants_receipt = Ops.GreaterThanOrEqual(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), destination_address), gxn);
                    if (Ops.IsTrue(wants_receipt)) {
                        wants_receipt = Ops.NotEqual(Ops.GetIndex(destination_address, gxo), Ops.Negate(gwd));
                    }
                    if (Ops.IsTrue(wants_receipt)) {
                        line = 877;
                        _void = Ops.MakeTuple(new object[] {gwh, "00:00:00:00:00:00:00:00!", source_endpoint, gxv, gxe, gwh, Ops.GetIndex(destination_address, gxo)});
                    }
                    line = 882;
                    object options = gwh;
                    line = 883;
                    // options stays gwh unless the address has more than gwg elements. Then it is
                    // the element at gwg masked with XBS_TXADDROPT_APS_SEC, OR'd with that same
                    // element XOR'd with XBS_RXADDROPT_PKT_ACK.
                    if (Ops.GreaterThanRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), destination_address), gwg)) {
                        line = 885;
                        options = Ops.BitwiseAnd(Ops.GetIndex(destination_address, gwg), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(socket, context, "socket"), new SymbolId(symbol_XBS_TXADDROPT_APS_SEC)));
                        line = 887;
                        options = Ops.InPlaceBitwiseOr(options, Ops.Xor(Ops.GetIndex(destination_address, gwg), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(socket, context, "socket"), new SymbolId(symbol_XBS_RXADDROPT_PKT_ACK))));
                    }
                    line = 888;
                    object receipt_addr = Ops.MakeTuple(new object[] {"", source_endpoint, Ops.GetIndex(destination_address, gwi), Ops.GetIndex(destination_address, gwv), options});
                    line = 889;
                    object msg = Ops.MakeTuple(new object[] {payload, receipt_addr});
                    line = 893;
                    // The extra tuple is appended before msg, so a reader of that list sees it
                    // first.
                    if (Ops.IsNotRetBool(_void, null)) {
                        line = 894;
                        Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_rx_messages)), to_send), SymbolTable.StringToId("append")), _void);
                    }
                    line = 895;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_rx_messages)), to_send), SymbolTable.StringToId("append")), msg);
                }
            } else {
                line = 899;
                // The ZB_Data gets its source, destination and payload, is attached as api_data,
                // and only then is the message passed to self.send.
                object message = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(API_Message, context, "API_Message"));
                line = 900;
                Ops.SetAttrStackHelper(gwn, message, new SymbolId(symbol_API_ID), context);
                line = 901;
                object zb_data = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ZB_Data, context, "ZB_Data"));
                line = 902;
                // Only source_endpoint comes from the caller here, with the other tuple slots
                // fixed.
                Ops.SetAttrStackHelper(Ops.MakeTuple(new object[] {"", source_endpoint, gwh, gwh}), zb_data, new SymbolId(symbol_source_address), context);
                line = 903;
                Ops.SetAttrStackHelper(destination_address, zb_data, new SymbolId(symbol_destination_address), context);
                line = 904;
                Ops.SetAttrStackHelper(payload, zb_data, new SymbolId(symbol_payload), context);
                line = 905;
                Ops.SetAttrStackHelper(zb_data, message, new SymbolId(symbol_api_data), context);
                line = 906;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send)), message);
                line = 909;
                // This uses the same short-circuit test as the local branch, guarding the read at
                // gxo.
                object track_status = Ops.GreaterThanOrEqual(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), destination_address), gxn);
                if (Ops.IsTrue(track_status)) {
                    track_status = Ops.NotEqual(Ops.GetIndex(destination_address, gxo), Ops.Negate(gwd));
                }
                if (Ops.IsTrue(track_status)) {
                    line = 911;
                    object endpoint_and_ID = Ops.GetIndex(destination_address, gxo);
                    line = 912;
                    // frame_id is read from message.api_data after self.send has returned.
                    object frame_id = Ops.GetAttr(context, Ops.GetAttr(context, message, new SymbolId(symbol_api_data)), new SymbolId(symbol_frame_id));
                    line = 913;
                    // tx_status[frame_id] is set to the tuple (element at gxo, source_endpoint),
                    // overwriting any entry already stored under that frame_id.
                    Ops.SetIndexStackHelper(Ops.MakeTuple(new object[] {endpoint_and_ID, source_endpoint}), Ops.GetAttr(context, self, new SymbolId(symbol_tx_status)), frame_id);
                }
            }
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "send_zb", ref traceback_updated);
        }
        // Both branches end here, so the caller always gets null (Python None).
        return null;
    }
}
