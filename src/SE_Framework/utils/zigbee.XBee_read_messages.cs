/*
 * Pulls any pending serial bytes into self.rx_buffer, then repeatedly has a fresh API_Message
 * extract one frame from the front of that buffer and cuts the consumed bytes off. Each valid
 * frame may be printed as debug text, then is routed by its API ID: received data goes to the
 * device-announce or LQI cluster handlers or into per-endpoint queues in self.rx_messages, and
 * transmit-status frames are rebuilt and posted to the endpoint recorded in self.tx_status. A
 * local or remote AT response whose frame_id equals AT_frame_id ends the call and is returned.
 * Otherwise the loop runs until gwd is falsy or extraction reports less than gwh, and then returns
 * None.
 */
using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class zigbee : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Drains and dispatches buffered frames; returns the first AT response frame whose frame_id
    /// equals AT_frame_id, or null once the buffer yields no more frames.
    /// </summary>
    public static object read_messages(FunctionEnvironment32Dictionary environment, object self, object AT_frame_id) {
        ICallerContext context = environment;
        bool traceBackUpdated = false;
        bool completed = false;
        int lineNumber = 0;
        // Every return sets completed first, so the finally block adds a traceback entry only when
        // an exception escapes.
        try {
            lineNumber = 918;
            // Short-circuit and: isOpen is called only when serial is not None, and canRead ends
            // up holding whichever result decided the test.
            object canRead = Ops.IsNot(Ops.GetAttr(context, self, new SymbolId(symbol_serial)), null);
            if (Ops.IsTrue(canRead)) {
                canRead = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_serial)), new SymbolId(symbol_isOpen)));
            }
            if (Ops.IsTrue(canRead)) {
                lineNumber = 919;
                object buffer = Ops.GetAttr(context, self, new SymbolId(symbol_rx_buffer));
                object read = Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_serial)), new SymbolId(symbol_read));
                object waiting = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_serial)), new SymbolId(symbol_inWaiting)));
                // Reads exactly inWaiting() bytes and appends them to the buffer. When the port is
                // missing or closed, this is skipped and the bytes left from earlier calls are
                // still processed below.
                Ops.SetAttrStackHelper(Ops.InPlaceAdd(buffer, Ops.CallWithContext(context, read, waiting)), self, new SymbolId(symbol_rx_buffer), context);
            }
            while (true) {
                lineNumber = 920;
                // The loop continues only while gwd is truthy.
                if (!Ops.IsTrue(gwd)) {
                    break;
                }
                lineNumber = 921;
                object frame_obj = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(API_Message, context, "API_Message"));
                lineNumber = 922;
                // extract returns a count that decides both whether to stop and how many bytes to
                // drop.
                object obytes = Ops.CallWithContext(context, Ops.GetAttr(context, frame_obj, new SymbolId(symbol_extract)), Ops.GetAttr(context, self, new SymbolId(symbol_rx_buffer)));
                lineNumber = 923;
                // A count below gwh ends the loop without trimming, so the unconsumed bytes stay
                // buffered for the next call.
                if (Ops.LessThanRetBool(obytes, gwh)) {
                    break;
                }
                lineNumber = 927;
                // The consumed bytes are cut off before the validity check, so an invalid frame is
                // discarded rather than extracted again on every pass.
                object remaining = Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_rx_buffer)), Ops.MakeSlice(obytes, null, null));
                Ops.SetAttrStackHelper(remaining, self, new SymbolId(symbol_rx_buffer), context);
                lineNumber = 928;
                // Invalid frames skip debug output and dispatch entirely.
                if (!Ops.IsTrue(Ops.CallWithContext(context, Ops.GetAttr(context, frame_obj, new SymbolId(symbol_is_valid))))) {
                    continue;
                }
                lineNumber = 929;
                if (Ops.IsTrue(Ops.CheckInitializedOrBuiltin(MESH_TRACEBACK, context, "MESH_TRACEBACK"))) {
                    lineNumber = 930;
                    object m = "";
                    lineNumber = 931;
                    // For API ID gwm, cmd_data is printed as eight bracketed hex groups split at
                    // the gwh…gwn boundaries. Any other ID prints every cmd_data byte as one
                    // Python list.
                    if (Ops.EqualRetBool(Ops.GetAttr(context, frame_obj, new SymbolId(symbol_API_ID)), gwm)) {
                        lineNumber = 932;
                        m = Ops.Mod("DEBUG RX: API ID = %s\n", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(hex.CurrentValue, context, "hex"), Ops.GetAttr(context, frame_obj, new SymbolId(symbol_API_ID))));
                        lineNumber = 934;
                        m = AppendHexField(context, m, frame_obj, gwh, gwf, "]:");
                        lineNumber = 936;
                        m = AppendHexField(context, m, frame_obj, gwf, gwo, "]:");
                        lineNumber = 938;
                        m = AppendHexField(context, m, frame_obj, gwo, gwp, "]:");
                        lineNumber = 940;
                        m = AppendHexField(context, m, frame_obj, gwp, gwq, "]:");
                        lineNumber = 942;
                        m = AppendHexField(context, m, frame_obj, gwq, gwr, "]:");
                        lineNumber = 944;
                        m = AppendHexField(context, m, frame_obj, gwr, gwj, "]:");
                        lineNumber = 946;
                        m = AppendHexField(context, m, frame_obj, gwj, gwn, "]:");
                        lineNumber = 948;
                        // The last group uses an open-ended slice to the end of cmd_data and
                        // closes with "]" only, without the trailing colon.
                        m = AppendHexField(context, m, frame_obj, gwn, null, "]");
                        lineNumber = 949;
                        // The callback runs only when debug_callback is set, and the message is
                        // printed below either way.
                        if (Ops.IsNotRetBool(Ops.CheckInitializedOrBuiltin(debug_callback, context, "debug_callback"), null)) {
                            lineNumber = 950;
                            Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(debug_callback, context, "debug_callback"), m);
                        }
                    } else {
                        lineNumber = 952;
                        m = Ops.Mod("DEBUG RX: API ID = %s\n", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(hex.CurrentValue, context, "hex"), Ops.GetAttr(context, frame_obj, new SymbolId(symbol_API_ID))));
                        lineNumber = 953;
                        object strFunction = Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str");
                        // Builds hex(ord(b)) for each byte and appends the list's str() form, so
                        // bytes 0x01 and 0xAB give "['0x1', '0xab']".
                        List hexValues = Ops.MakeList();
                        IEnumerator items = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, frame_obj, new SymbolId(symbol_cmd_data)));
                        while (items.MoveNext()) {
                            object hexFunction = Ops.CheckInitializedOrBuiltin(hex.CurrentValue, context, "hex");
                            object ordFunction = Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord");
                            hexValues.Append(Ops.CallWithContext(context, hexFunction, Ops.CallWithContext(context, ordFunction, items.Current)));
                        }
                        m = Ops.InPlaceAdd(m, Ops.CallWithContext(context, strFunction, hexValues));
                    }
                    lineNumber = 954;
                    Ops.Print(context.SystemState, m);
                }
                lineNumber = 956;
                // Received ZigBee data frame: endpoint is the destination_address byte at index
                // gwd.
                if (Ops.EqualRetBool(Ops.GetAttr(context, frame_obj, new SymbolId(symbol_API_ID)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZB_Data, context, "ZB_Data"), new SymbolId(symbol_rx_id)))) {
                    lineNumber = 958;
                    object fobj = Ops.GetAttr(context, frame_obj, new SymbolId(symbol_api_data));
                    lineNumber = 960;
                    object endpoint = Ops.GetIndex(Ops.GetAttr(context, fobj, new SymbolId(symbol_destination_address)), gwd);
                    lineNumber = 963;
                    // A destination that passes the gxr test is parsed as a ZDO frame for the
                    // device-announce cluster. Only the following gxz test has an else, so such a
                    // frame also reaches the endpoint lookup below.
                    if (Ops.IsTrue(IsZdoDestination(context, fobj, gxr))) {
                        lineNumber = 967;
                        object zdo_frame = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ZDO_Frame, context, "ZDO_Frame"), Ops.GetAttr(context, fobj, new SymbolId(symbol_payload)), Ops.GetAttr(context, fobj, new SymbolId(symbol_source_address)));
                        lineNumber = 968;
                        Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_device_annce_cluster)), new SymbolId(symbol_handle_message)), zdo_frame);
                    }
                    lineNumber = 971;
                    // A destination that passes the gxz test goes to the LQI cluster handler
                    // instead of any endpoint queue.
                    if (Ops.IsTrue(IsZdoDestination(context, fobj, gxz))) {
                        lineNumber = 975;
                        object zdo_frame = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ZDO_Frame, context, "ZDO_Frame"), Ops.GetAttr(context, fobj, new SymbolId(symbol_payload)), Ops.GetAttr(context, fobj, new SymbolId(symbol_source_address)));
                        lineNumber = 976;
                        Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_lqi_cluster)), new SymbolId(symbol_handle_message)), zdo_frame);
                    } else {
                        lineNumber = 977;
                        // Only endpoints present in rx_messages receive data. Frames for any other
                        // endpoint are dropped without notice.
                        if (Ops.InRetBool(endpoint, Ops.GetAttr(context, self, new SymbolId(symbol_rx_messages)))) {
                            lineNumber = 981;
                            // Each queued item is a (payload, source_address) tuple.
                            object message = Ops.MakeTuple(new object[] { Ops.GetAttr(context, fobj, new SymbolId(symbol_payload)), Ops.GetAttr(context, fobj, new SymbolId(symbol_source_address)) });
                            lineNumber = 983;
                            // Endpoint gwk fans the same tuple out to every rx_messages key except
                            // gwh.
                            if (Ops.EqualRetBool(endpoint, gwk)) {
                                lineNumber = 984;
                                IEnumerator keys = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol_rx_messages)));
                                while (keys.MoveNext()) {
                                    object key = keys.Current;
                                    lineNumber = 985;
                                    if (Ops.NotEqualRetBool(key, gwh)) {
                                        lineNumber = 986;
                                        // Delivers to each queue through attribute SymbolId 146,
                                        // the same attribute the single-endpoint branch uses.
                                        Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_rx_messages)), key), new SymbolId(146)), message);
                                    }
                                }
                            } else {
                                lineNumber = 989;
                                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_rx_messages)), endpoint), new SymbolId(146)), message);
                            }
                        }
                    }
                } else {
                    lineNumber = 990;
                    // A local AT response is returned only when its frame_id matches the caller's.
                    // Responses with other frame_ids are discarded and the loop goes on.
                    if (Ops.EqualRetBool(Ops.GetAttr(context, frame_obj, new SymbolId(symbol_API_ID)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Local_AT_Data, context, "Local_AT_Data"), new SymbolId(symbol_rx_id)))) {
                        lineNumber = 992;
                        object at_data = Ops.GetAttr(context, frame_obj, new SymbolId(symbol_api_data));
                        lineNumber = 994;
                        if (Ops.EqualRetBool(Ops.GetAttr(context, at_data, new SymbolId(symbol_frame_id)), AT_frame_id)) {
                            lineNumber = 995;
                            completed = true;
                            return frame_obj;
                        }
                    } else {
                        lineNumber = 996;
                        // Remote AT responses follow the same rule as local ones: return on a
                        // frame_id match, discard otherwise.
                        if (Ops.EqualRetBool(Ops.GetAttr(context, frame_obj, new SymbolId(symbol_API_ID)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Remote_AT_Data, context, "Remote_AT_Data"), new SymbolId(symbol_rx_id)))) {
                            lineNumber = 998;
                            object at_data = Ops.GetAttr(context, frame_obj, new SymbolId(symbol_api_data));
                            lineNumber = 1000;
                            if (Ops.EqualRetBool(Ops.GetAttr(context, at_data, new SymbolId(symbol_frame_id)), AT_frame_id)) {
                                lineNumber = 1001;
                                completed = true;
                                return frame_obj;
                            }
                        } else {
                            lineNumber = 1002;
                            // Transmit status is forwarded only for frame_ids that have an entry
                            // in self.tx_status.
                            if (Ops.EqualRetBool(Ops.GetAttr(context, frame_obj, new SymbolId(symbol_API_ID)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZigBee_Tx_Status_Data, context, "ZigBee_Tx_Status_Data"), new SymbolId(symbol_rx_id)))) {
                                lineNumber = 1005;
                                object status_data = Ops.GetAttr(context, frame_obj, new SymbolId(symbol_api_data));
                                lineNumber = 1006;
                                if (Ops.InRetBool(Ops.GetAttr(context, status_data, new SymbolId(symbol_frame_id)), Ops.GetAttr(context, self, new SymbolId(symbol_tx_status)))) {
                                    lineNumber = 1008;
                                    object tx_info = Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_tx_status)), Ops.GetAttr(context, status_data, new SymbolId(symbol_frame_id)));
                                    // Each tx_status entry must unpack into exactly two items,
                                    // context then endpoint; any other length raises ValueError.
                                    int expected = 2;
                                    object[] values = new object[expected];
                                    IEnumerator unpacker = Ops.GetEnumeratorForUnpack(tx_info);
                                    int actual = Ops.GetEnumeratorValues(unpacker, ref values);
                                    if (expected != actual) throw Ops.ValueErrorForUnpackMismatch(expected, actual);
                                    object tx_context = values[0];
                                    object tx_endpoint = values[1];
                                    lineNumber = 1009;
                                    // Rebuilds the raw frame by putting chr(rx_id) in front of the
                                    // exported status data.
                                    object status_frame = Ops.Add(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZigBee_Tx_Status_Data, context, "ZigBee_Tx_Status_Data"), new SymbolId(symbol_rx_id))), Ops.CallWithContext(context, Ops.GetAttr(context, status_data, new SymbolId(symbol_export))));
                                    lineNumber = 1010;
                                    // The delivered item is (status_frame, (fixed address string,
                                    // tx_endpoint, gxv, gxe, gwh, tx_context)), posted to the
                                    // tx_endpoint queue.
                                    object response_args = Ops.MakeTuple(new object[] { status_frame, Ops.MakeTuple(new object[] { "[00:00:00:00:00:00:00:00]!", tx_endpoint, gxv, gxe, gwh, tx_context }) });
                                    lineNumber = 1011;
                                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_rx_messages)), tx_endpoint), new SymbolId(146)), response_args);
                                }
                            }
                        }
                    }
                }
            }
            lineNumber = 1019;
            completed = true;
            // Reaching here means no AT response matched AT_frame_id, so the caller gets None.
            return null;
        } finally {
            // Records the last position reached so the Python traceback points at the step that
            // failed.
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", lineNumber, "read_messages", ref traceBackUpdated);
        }
    }

    /// <summary>
    /// Formats cmd_data[start:stop] as two-digit uppercase hex joined by ", ", wraps it in "[" and
    /// closing, and appends the result to message. Bytes 0x0A and 0xFF give "[0A, FF]:", an empty
    /// slice gives "[]:", and a null stop runs to the end of cmd_data.
    /// </summary>
    private static object AppendHexField(ICallerContext context, object message, object frame_obj, object start, object stop, string closing) {
        object join = Ops.GetAttr(context, ", ", new SymbolId(symbol_join));
        List hexBytes = Ops.MakeList();
        IEnumerator items = Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetAttr(context, frame_obj, new SymbolId(symbol_cmd_data)), Ops.MakeSlice(start, stop, null)));
        while (items.MoveNext()) {
            object ordFunction = Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord");
            hexBytes.Append(Ops.Mod("%02X", Ops.CallWithContext(context, ordFunction, items.Current)));
        }
        return Ops.InPlaceAdd(message, Ops.Add(Ops.Add("[", Ops.CallWithContext(context, join, hexBytes)), closing));
    }

    /// <summary>
    /// Tests destination_address: index gwd must equal gwh, index gwi must equal gwh, and index gwv
    /// must equal lastByte. It stops at the first mismatch and returns that Equal result object
    /// rather than a strict bool.
    /// </summary>
    private static object IsZdoDestination(ICallerContext context, object fobj, object lastByte) {
        object matches = Ops.Equal(Ops.GetIndex(Ops.GetAttr(context, fobj, new SymbolId(symbol_destination_address)), gwd), gwh);
        if (Ops.IsTrue(matches)) {
            matches = Ops.Equal(Ops.GetIndex(Ops.GetAttr(context, fobj, new SymbolId(symbol_destination_address)), gwi), gwh);
            if (Ops.IsTrue(matches)) {
                matches = Ops.Equal(Ops.GetIndex(Ops.GetAttr(context, fobj, new SymbolId(symbol_destination_address)), gwv), lastByte);
            }
        }
        return matches;
    }
}
