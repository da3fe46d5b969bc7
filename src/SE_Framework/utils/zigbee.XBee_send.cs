/*
 * Sends a message over a serial link and can trace what was sent. send writes the message's
 * exported form to the serial object only when that object exists and reports itself open, then
 * sleeps. When MESH_TRACEBACK is set, it builds a debug text of the message's cmd_data as hex and
 * prints it. For one API id the bytes are split into bracketed groups through AppendHexSegment and
 * JoinHexBytes, and the text also goes to debug_callback. Any exception records the script line
 * reached.
 */
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class zigbee : CompiledModule {
    /// <summary>
    /// Turns each byte of data into two uppercase hex digits and joins them with ", ", so the bytes
    /// 0x01 and 0xAB give "01, AB", and empty data gives "".
    /// </summary>
    private static object JoinHexBytes(FunctionEnvironment32Dictionary a, object data) {
        ICallerContext context = a;
        // This is the join method bound to the separator string, so it is called with the whole
        // list once the loop ends.
        object join = Ops.GetAttr(context, ", ", new SymbolId(symbol_join));
        List items = Ops.MakeList();
        IEnumerator bytes = Ops.GetEnumeratorForIteration(data);
        while (bytes.MoveNext()) {
            object ordFunction = Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord");
            items.Append(Ops.Mod("%02X", Ops.CallWithContext(context, ordFunction, bytes.Current)));
        }
        return Ops.CallWithContext(context, join, items);
    }

    /// <summary>
    /// Slices cmd_data from start to stop and appends "[", the hex of that slice, and suffix to
    /// text. A null stop slices to the end, and a slice past the end is empty, giving "[]:".
    /// </summary>
    private static object AppendHexSegment(FunctionEnvironment32Dictionary a, object text, object message, object start, object stop, string suffix) {
        ICallerContext context = a;
        object cmdData = Ops.GetAttr(context, message, new SymbolId(symbol_cmd_data));
        object segment = Ops.GetIndex(cmdData, Ops.MakeSlice(start, stop, null));
        return Ops.InPlaceAdd(text, Ops.Add(Ops.Add("[", JoinHexBytes(a, segment)), suffix));
    }

    public static object send(FunctionEnvironment32Dictionary a, object self, object message) {
        ICallerContext context = a;
        bool completed = false;
        bool traceUpdated = false;
        // Holds the script line of the current step, so a failure is reported at the step where it
        // happened.
        int line = 828;
        object result;
        try {
            traceUpdated = false;
            line = 830;
            // Works like a short-circuit and: isOpen is called only when serial is not null.
            object ready = Ops.IsNot(Ops.GetAttr(context, self, new SymbolId(symbol_serial)), null);
            if (Ops.IsTrue(ready)) {
                ready = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_serial)), new SymbolId(symbol_isOpen)));
            }
            if (Ops.IsTrue(ready)) {
                line = 831;
                object exported = Ops.CallWithContext(context, Ops.GetAttr(context, message, new SymbolId(symbol_export)));
                // The exported bytes go to the serial method picked by symbol id 101.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_serial)), new SymbolId(101)), exported);
                line = 835;
                object timeModule = Ops.CheckInitializedOrBuiltin(time, context, "time");
                Ops.CallWithContext(context, Ops.GetAttr(context, timeModule, new SymbolId(symbol_sleep)), gxx);
                line = 836;
                if (Ops.IsTrue(Ops.CheckInitializedOrBuiltin(MESH_TRACEBACK, context, "MESH_TRACEBACK"))) {
                    line = 837;
                    object text = "";
                    line = 838;
                    // Only this API id gets the grouped layout and the callback. Other ids get a
                    // plain hex list.
                    if (Ops.EqualRetBool(Ops.GetAttr(context, message, new SymbolId(symbol_API_ID)), gwn)) {
                        line = 839;
                        object hexFunction = Ops.CheckInitializedOrBuiltin(hex.CurrentValue, context, "hex");
                        text = Ops.Mod("DEBUG TX: API ID = %s\n", Ops.CallWithContext(context, hexFunction, Ops.GetAttr(context, message, new SymbolId(symbol_API_ID))));
                        line = 841;
                        // Each segment's stop is the next one's start, so the ten groups cover
                        // cmd_data from gwh to the end without gaps or overlap. Only the last
                        // group ends in "]" rather than "]:".
                        text = AppendHexSegment(a, text, message, gwh, gwd, "]:");
                        line = 843;
                        text = AppendHexSegment(a, text, message, gwd, gwz, "]:");
                        line = 845;
                        text = AppendHexSegment(a, text, message, gwz, gwp, "]:");
                        line = 847;
                        text = AppendHexSegment(a, text, message, gwp, gwq, "]:");
                        line = 849;
                        text = AppendHexSegment(a, text, message, gwq, gxa, "]:");
                        line = 851;
                        text = AppendHexSegment(a, text, message, gxa, gwe, "]:");
                        line = 853;
                        text = AppendHexSegment(a, text, message, gwe, gwn, "]:");
                        line = 855;
                        text = AppendHexSegment(a, text, message, gwn, gxy, "]:");
                        line = 857;
                        text = AppendHexSegment(a, text, message, gxy, gxr, "]:");
                        line = 859;
                        text = AppendHexSegment(a, text, message, gxr, null, "]");
                        line = 860;
                        // The callback gets the same text that is printed below.
                        if (Ops.IsNotRetBool(Ops.CheckInitializedOrBuiltin(debug_callback, context, "debug_callback"), null)) {
                            line = 861;
                            Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(debug_callback, context, "debug_callback"), text);
                        }
                    } else {
                        line = 863;
                        object hexFunction = Ops.CheckInitializedOrBuiltin(hex.CurrentValue, context, "hex");
                        text = Ops.Mod("DEBUG TX: API ID = %s\n", Ops.CallWithContext(context, hexFunction, Ops.GetAttr(context, message, new SymbolId(symbol_API_ID))));
                        line = 864;
                        object strFunction = Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str");
                        List hexBytes = Ops.MakeList();
                        IEnumerator bytes = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, message, new SymbolId(symbol_cmd_data)));
                        while (bytes.MoveNext()) {
                            // hex gives unpadded lowercase values, so bytes 0x01 and 0xAB become
                            // '0x1' and '0xab'.
                            object byteHex = Ops.CheckInitializedOrBuiltin(hex.CurrentValue, context, "hex");
                            object ordFunction = Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord");
                            hexBytes.Append(Ops.CallWithContext(context, byteHex, Ops.CallWithContext(context, ordFunction, bytes.Current)));
                        }
                        // str of the list adds its printed form, such as "['0x1', '0xab']".
                        text = Ops.InPlaceAdd(text, Ops.CallWithContext(context, strFunction, hexBytes));
                    }
                    line = 865;
                    // Both branches print here, so the grouped text is both printed and passed to
                    // the callback.
                    Ops.Print(context.SystemState, text);
                }
            }
            // Reached only when nothing threw, so the finally block adds a traceback entry only on
            // failure, and the exception still propagates.
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "send", ref traceUpdated);
        }
        return result;
    }
}
