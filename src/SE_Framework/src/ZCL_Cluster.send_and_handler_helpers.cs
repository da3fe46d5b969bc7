/*
 * Sends ZCL frames through conversations and unpacks the records carried by incoming command and
 * response frames, as IronPython-runtime methods of the ZCL_Cluster partial class.
 * _send_command_helper fills a frame's payload, checks its size against the XBee limit, builds a
 * conversation, registers it on self.conversations and hands frame and conversation to
 * self.send_frame. On the receiving side, _command_handler_helper and _response_handler_helper
 * both call _extract_record_list_helper through self, and the response path passes the resulting
 * record list to the conversation's callback. Each method records a source line number in `line`
 * and, if it exits by an exception, passes it to Ops.UpdateTraceBack in its finally block.
 */
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class ZCL_Cluster : CompiledModule {
    /// <summary>
    /// Builds the payload by type: a str is stored as is, a non-list object is replaced by its
    /// export() result, and a list has each item's export() result added onto the frame's existing
    /// payload in order, so for a list the frame must already hold a payload that supports +=.
    /// After the size check it creates the conversation, registers it, sends the frame and returns
    /// the tuple (frame, conversation). Any failure before sending leaves no registered
    /// conversation.
    /// </summary>
    public static object _send_command_helper(FunctionEnvironmentNDictionary context, object self, object frame, object payload, object conversation_type, object callback, object error_callback, object timeout_callback, object TX_success_callback, object response_identifier, object extra_data) {

        // Shared bookkeeping: `line` names the source line reached so far, `completed` is set only
        // on a normal return, and `tracebackUpdated` stops the same frame from being added to the
        // traceback twice.
        bool tracebackUpdated = false;
        int line = 0;
        bool completed = false;
        object result;
        try {
            // Holds the Uninitialized marker until the conversation is built, so any later read
            // before assignment raises UnboundLocalError rather than using a stale value.
            object conversation = Uninitialized.instance;
            line = 337;
            if (Ops.IsTrue(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), payload, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str")))) {
                line = 338;
                if (frame == Uninitialized.instance) Ops.ThrowUnboundLocalError("frame");
                Ops.SetAttrStackHelper(payload, frame, new SymbolId(symbol_payload), context);
            } else {
                line = 339;
                if (Ops.IsTrue(Ops.Not(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), payload, Ops.CheckInitializedOrBuiltin(list.CurrentValue, context, "list"))))) {
                    line = 340;
                    object exported = Ops.CallWithContext(context, Ops.GetAttr(context, payload, new SymbolId(symbol_export)));
                    if (frame == Uninitialized.instance) Ops.ThrowUnboundLocalError("frame");
                    Ops.SetAttrStackHelper(exported, frame, new SymbolId(symbol_payload), context);
                } else {
                    line = 343;
                    IEnumerator items = Ops.GetEnumeratorForIteration(payload);
                    while (true) {
                        if (!items.MoveNext()) {
                            break;
                        }
                        object item = items.Current;
                        line = 344;
                        // Appends onto frame.payload in place, so items are concatenated in list
                        // order; an empty list leaves the payload unchanged.
                        Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, frame, new SymbolId(symbol_payload)), Ops.CallWithContext(context, Ops.GetAttr(context, item, new SymbolId(symbol_export)))), frame, new SymbolId(symbol_payload), context);
                    }
                }
            }
            line = 346;
            // The estimated frame size is the fixed amount fyl plus the payload length; fyk is
            // added only for manufacturer-specific frames.
            object size = Ops.Add(fyl, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), Ops.GetAttr(context, frame, new SymbolId(symbol_payload))));

            line = 347;
            if (Ops.IsTrue(Ops.GetAttr(context, frame, new SymbolId(symbol_manufacturer_specific)))) {
                line = 348;
                size = Ops.InPlaceAdd(size, fyk);
            }
            line = 349;
            // A strictly greater size raises, so a frame exactly at
            // Digi_XBee.MAX_XBEE_MESSAGE_SIZE is still allowed through.
            if (Ops.GreaterThanRetBool(size, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Digi_XBee, context, "Digi_XBee"), new SymbolId(symbol_MAX_XBEE_MESSAGE_SIZE)))) {
                line = 350;
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "Frame's payload is too long for XBee to send."), null, null);
            }
            line = 352;
            // Only None is replaced by the endpoint's default error callback; any other value,
            // even a falsy one, is kept.
            if (Ops.IsRetBool(error_callback, null)) {
                line = 353;
                error_callback = Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_default_error_callback));
            }
            line = 356;
            try {
                line = 357;
                // The frame's address and a second export() of the frame are passed by position,
                // and the remaining seven values are passed by keyword in the order of the names
                // array, so both arrays must stay aligned.
                conversation = Ops.Call(context, conversation_type, new object[] {Ops.GetAttr(context, frame, new SymbolId(symbol_address)), Ops.CallWithContext(context, Ops.GetAttr(context, frame, new SymbolId(symbol_export))), frame, callback, error_callback, timeout_callback, TX_success_callback, response_identifier, extra_data}, new string[] {"frame", "callback", "error_callback", "timeout_callback", "TX_success_callback", "response_identifier", "extra_data"});
                line = 366;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_conversations)), new SymbolId(146)), conversation);
            } catch (System.Exception ex) {
                Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "_send_command_helper", ref tracebackUpdated);
                object exception = Ops.ExtractException(ex, context);
                line = 367;
                // Errors matching Exception are re-raised as a new Exception whose text includes
                // the original; anything not matching is rethrown unchanged.
                object error = Ops.CheckException(exception, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (error != null) {
                    line = 368;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Error while creating conversation: %s", error)), null, null);
                    Ops.ClearException(context);
                    tracebackUpdated = false;
                } else {
                    throw;
                }
            }
            line = 370;
            object sendFrame = Ops.GetAttr(context, self, new SymbolId(symbol_send_frame));
            if (conversation == Uninitialized.instance) Ops.ThrowUnboundLocalError("conversation");
            // The frame is sent only after the conversation has been registered on
            // self.conversations.
            Ops.CallWithContext(context, sendFrame, frame, conversation);
            line = 371;
            if (conversation == Uninitialized.instance) Ops.ThrowUnboundLocalError("conversation");
            result = Ops.MakeTuple(new object[] {frame, conversation});
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "_send_command_helper", ref tracebackUpdated);
        }
        return result;
    }

    /// <summary>
    /// Array entry point: unpacks exactly ten positional values in signature order; a shorter array
    /// throws IndexOutOfRangeException.
    /// </summary>
    public static object _send_command_helper(FunctionEnvironmentNDictionary context, object[] args) {
        return _send_command_helper(context, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9]);
    }

    /// <summary>
    /// Runs the conversation's callback with an empty record list when both the conversation and
    /// its callback are not None, then returns ZCL_Status.SUCCESS whether or not a callback ran.
    /// Callback errors that match Exception are re-raised with an "Error invoking callback"
    /// message.
    /// </summary>
    public static object default_handler(FunctionEnvironmentNDictionary context, object self, object frame, object conversation) {

        bool tracebackUpdated = false;
        int line = 0;
        bool completed = false;
        object result;
        try {
            line = 378;
            line = 380;
            if (Ops.IsNotRetBool(conversation, null)) {
                line = 381;
                try {
                    line = 382;
                    if (Ops.IsNotRetBool(Ops.GetAttr(context, conversation, new SymbolId(symbol_callback)), null)) {
                        line = 383;
                        // The third argument is a fresh empty list, matching the (conversation,
                        // frame, records) call shape used by _response_handler_helper.
                        Ops.CallWithContext(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_callback)), conversation, frame, Ops.MakeList());
                    }
                } catch (System.Exception ex) {
                    Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "default_handler", ref tracebackUpdated);
                    object exception = Ops.ExtractException(ex, context);
                    line = 384;
                    object error = Ops.CheckException(exception, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (error != null) {
                        line = 385;
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Error invoking callback: %s", error)), null, null);
                        Ops.ClearException(context);
                        tracebackUpdated = false;
                    } else {
                        throw;
                    }
                }
            }
            line = 387;
            result = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "default_handler", ref tracebackUpdated);
        }
        return result;
    }

    /// <summary>
    /// Turns a payload into a list of record_type instances by calling extract on successive
    /// slices. Leading bytes can be skipped with ignore_bytes, and a payload holding only a success
    /// status byte yields an empty list.
    /// </summary>
    public static object _extract_record_list_helper(FunctionEnvironmentNDictionary context, object self, object payload, object record_type, object can_have_success_byte, object ignore_bytes) {

        bool tracebackUpdated = false;
        int line = 0;
        bool completed = false;
        object result;
        try {
            object record = Uninitialized.instance;
            object length = Uninitialized.instance;
            line = 392;
            // The slice is taken only when ignore_bytes exceeds fyi, so a value not above fyi
            // keeps the whole payload.
            if (Ops.GreaterThanRetBool(ignore_bytes, fyi)) {
                line = 393;
                payload = Ops.GetIndex(payload, Ops.MakeSlice(ignore_bytes, null, null));
            }
            line = 396;
            // Acts as a short-circuiting and: if can_have_success_byte is false, that value
            // decides the test, otherwise the payload must have length fyj and its byte at index
            // fyi must equal ZCL_Status.SUCCESS.
            object onlySuccess = can_have_success_byte;
            if (Ops.IsTrue(can_have_success_byte)) {
                onlySuccess = Ops.Equal(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), payload), fyj);
                if (Ops.IsTrue(onlySuccess)) {
                    onlySuccess = Ops.Equal(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), Ops.GetIndex(payload, fyi)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS)));
                }
            }
            if (Ops.IsTrue(onlySuccess)) {
                line = 397;
                result = Ops.MakeList();
                completed = true;
                return result;
            }
            line = 399;
            // Each record is extracted from the payload starting at offset, and offset then
            // advances by the count extract returns. If the start is s and two calls return 3 and
            // then 4, slices begin at s, s+3 and s+7, and the loop stops once offset reaches
            // len(payload). The loop ends only if extract returns positive counts.
            object offset = fyi;
            line = 400;
            object records = Ops.MakeList();
            while (true) {
                line = 401;
                if (!Ops.IsTrue(Ops.LessThan(offset, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), payload)))) {
                    break;
                }
                line = 402;
                try {
                    line = 403;
                    // A new record instance is made on each pass, so every list entry is a
                    // separate object.
                    record = Ops.CallWithContext(context, record_type);
                    line = 404;
                    length = Ops.CallWithContext(context, Ops.GetAttr(context, record, new SymbolId(symbol_extract)), Ops.GetIndex(payload, Ops.MakeSlice(offset, null, null)));
                } catch (System.Exception ex) {
                    Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "_extract_record_list_helper", ref tracebackUpdated);
                    object exception = Ops.ExtractException(ex, context);
                    line = 405;
                    object error = Ops.CheckException(exception, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (error != null) {
                        line = 406;
                        // Any matching error becomes a ZCL_Exception carrying
                        // ZCL_Status.MALFORMED_COMMAND, with the record type's attribute 54 and
                        // the original error in the message.
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ZCL_Exception, context, "ZCL_Exception"), Ops.Mod("Exception while extracting %s: %s", Ops.MakeTuple(new object[] {Ops.GetAttr(context, record_type, new SymbolId(54)), error})), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_MALFORMED_COMMAND))), null, null);
                        Ops.ClearException(context);
                        tracebackUpdated = false;
                    } else {
                        throw;
                    }
                }
                line = 407;
                if (length == Uninitialized.instance) Ops.ThrowUnboundLocalError("length");
                offset = Ops.InPlaceAdd(offset, length);
                line = 408;
                object append = Ops.GetAttr(context, records, new SymbolId(146));
                // The record is added to the list only after its length has been applied to the
                // offset; a failed extract raises before either step.
                if (record == Uninitialized.instance) Ops.ThrowUnboundLocalError("record");
                Ops.CallWithContext(context, append, record);
            }
            line = 409;
            result = records;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "_extract_record_list_helper", ref tracebackUpdated);
        }
        return result;
    }

    /// <summary>
    /// Returns a tuple of the records extracted from the frame's payload, the frame's
    /// manufacturer_code, and a flag saying whether the frame's address matches this cluster's own
    /// node and endpoint. The records are extracted through self, so any override of
    /// _extract_record_list_helper on the instance is used.
    /// </summary>
    public static object _command_handler_helper(FunctionEnvironmentNDictionary context, object self, object frame, object record_type) {

        bool tracebackUpdated = false;
        int line = 0;
        bool completed = false;
        object result;
        try {
            line = 414;
            // Only the payload and record_type are passed, so the extraction uses the helper's own
            // values for the other arguments.
            object records = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__extract_record_list_helper)), Ops.GetAttr(context, frame, new SymbolId(symbol_payload)), record_type);

            line = 415;
            object manufacturerCode = Ops.GetAttr(context, frame, new SymbolId(symbol_manufacturer_code));
            line = 416;
            // The address element at fyi is compared with the node's extended address first; the
            // endpoint id element at fyj is compared only if that matches, otherwise the first
            // False is kept.
            object isLocal = Ops.Equal(Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), fyi), Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_addr_extended)));
            if (Ops.IsTrue(isLocal)) {
                isLocal = Ops.Equal(Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), fyj), Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)));
            }
            object fromSelf = isLocal;
            line = 417;
            result = Ops.MakeTuple(new object[] {records, manufacturerCode, fromSelf});
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "_command_handler_helper", ref tracebackUpdated);
        }
        return result;
    }

    /// <summary>
    /// Handles a response frame: with no conversation, only a WARNING is reported through
    /// self.send_error_message and no records are extracted. Otherwise the records are extracted
    /// and passed to the conversation's callback. It always returns None.
    /// </summary>
    public static object _response_handler_helper(FunctionEnvironmentNDictionary context, object self, object frame, object record_type, object can_have_success_byte, object ignore_bytes, object conversation) {

        bool tracebackUpdated = false;
        int line = 0;
        bool completed = false;
        object result;
        try {
            line = 422;
            if (Ops.IsRetBool(conversation, null)) {
                line = 423;
                // The warning text shows the cluster id, the endpoint id and the frame's command
                // identifier in hex, followed by the frame's address slice from fyi to fym.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)), Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) received an unexpected response (ID = 0x%02X) from %s", Ops.MakeTuple(new object[] {Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id)), Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), Ops.GetAttr(context, frame, new SymbolId(symbol_command_identifier)), Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), Ops.MakeSlice(fyi, fym, null))})));
            } else {
                line = 427;
                // Extraction sits outside the callback's try block, so a malformed payload raises
                // ZCL_Exception directly instead of being wrapped as a callback error.
                object records = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__extract_record_list_helper)), Ops.GetAttr(context, frame, new SymbolId(symbol_payload)), record_type, can_have_success_byte, ignore_bytes);
                line = 429;
                try {
                    line = 430;
                    if (Ops.IsNotRetBool(Ops.GetAttr(context, conversation, new SymbolId(symbol_callback)), null)) {
                        line = 431;
                        // The callback gets the conversation, the frame and the extracted list,
                        // which may be empty when the payload held only a success byte.
                        Ops.CallWithContext(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_callback)), conversation, frame, records);
                    }
                } catch (System.Exception ex) {
                    Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "_response_handler_helper", ref tracebackUpdated);
                    object exception = Ops.ExtractException(ex, context);
                    line = 432;
                    object error = Ops.CheckException(exception, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (error != null) {
                        line = 433;
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Error invoking callback: %s", error)), null, null);
                        Ops.ClearException(context);
                        tracebackUpdated = false;
                    } else {
                        throw;
                    }
                }
            }
            result = null;
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "_response_handler_helper", ref tracebackUpdated);
        }
        return result;
    }

    /// <summary>
    /// Array entry point: unpacks exactly six positional values in signature order; a shorter array
    /// throws IndexOutOfRangeException.
    /// </summary>
    public static object _response_handler_helper(FunctionEnvironmentNDictionary context, object[] args) {
        return _response_handler_helper(context, args[0], args[1], args[2], args[3], args[4], args[5]);
    }
}
