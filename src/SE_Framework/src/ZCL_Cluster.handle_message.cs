public partial class ZCL_Cluster : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Routes one incoming frame through this cluster. Frames that should have been encrypted but
    /// were not are rejected. Otherwise the frame goes to the first conversation that claims it, or
    /// to handle_frame with no conversation when none claims it. The method always returns None.
    /// Python exceptions of type Exception raised while handling are reported through
    /// send_error_message rather than thrown, and any others propagate to the caller.
    /// </summary>
    public static object handle_message(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary environment, object self, object frame) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool tracebackFlag = false;
        // Holds the Python source line of the step in progress. The exception handlers and the
        // finally block pass it to UpdateTraceBack, so each step sets it before running.
        int line = 0;
        // Set just before every normal return so the finally block can tell a clean exit from an
        // escaping exception.
        bool returned = false;
        object command, status, errorReported, conversation, handled, error;
        System.Collections.IEnumerator conversations;

        try {
            line = 128;
            // The encryption check applies only when enable_APS_encryption is truthy. When the
            // flag is falsy, the value stays falsy and the code goes straight to dispatch.
            object encryptionRequired = IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_enable_APS_encryption));
            if (IronPython.Runtime.Operations.Ops.IsTrue(encryptionRequired)) {
                // Frames whose address element at index fyi equals this node's own addr_extended
                // are exempt. For those frames encryptionRequired becomes False, and the frame
                // skips the unencrypted-frame check.
                encryptionRequired = IronPython.Runtime.Operations.Ops.Not(IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, frame, new IronPython.Runtime.SymbolId(symbol_address)), fyi), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_endpoint)), new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_addr_extended))));
            }
            if (IronPython.Runtime.Operations.Ops.IsTrue(encryptionRequired)) {
                line = 132;
                // A frame counts as unencrypted when its address has exactly fym elements. In that
                // case there is no element at index fym to test, so the length check must come
                // first.
                object unencrypted = IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), IronPython.Runtime.Operations.Ops.GetAttr(context, frame, new IronPython.Runtime.SymbolId(symbol_address))), fym);
                if (!IronPython.Runtime.Operations.Ops.IsTrue(unencrypted)) {
                    // Otherwise the frame is unencrypted when the element at index fym has the
                    // socket.XBS_OPT_RX_APSSEC bit clear. Not turns a zero bitwise-and result into
                    // True.
                    unencrypted = IronPython.Runtime.Operations.Ops.Not(IronPython.Runtime.Operations.Ops.BitwiseAnd(IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, frame, new IronPython.Runtime.SymbolId(symbol_address)), fym), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(socket, context, "socket"), new IronPython.Runtime.SymbolId(symbol_XBS_OPT_RX_APSSEC))));
                }
                if (IronPython.Runtime.Operations.Ops.IsTrue(unencrypted)) {
                    line = 134;
                    // The frame is identified by the pair (frame_type, command_identifier), so it
                    // can be compared as one value against the DEFAULT_RESPONSE pair.
                    command = IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(context, frame, new IronPython.Runtime.SymbolId(symbol_frame_type)), IronPython.Runtime.Operations.Ops.GetAttr(context, frame, new IronPython.Runtime.SymbolId(symbol_command_identifier))});
                    line = 135;
                    // An unencrypted default response is not rejected here. It falls through to
                    // the normal dispatch below, while every other unencrypted command is refused.
                    if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.NotEqual(command, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_DEFAULT_RESPONSE))))) {
                        line = 136;
                        status = IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_FAILURE));
                        line = 137;
                        // The sender is answered with a FAILURE status before any local reporting
                        // takes place.
                        IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_send_default_response)), frame, status);
                        line = 139;
                        errorReported = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
                        line = 140;
                        // Every conversation that matches the frame is notified, not just the
                        // first one, and the loop does not stop early.
                        conversations = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_conversations)));
                        while (conversations.MoveNext()) {
                            conversation = conversations.Current;
                            line = 141;
                            if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, conversation, new IronPython.Runtime.SymbolId(symbol_match_frame)), frame))) {
                                line = 142;
                                // A conversation whose error_callback is falsy is skipped. Such a
                                // conversation does not count as having reported the error.
                                if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.GetAttr(context, conversation, new IronPython.Runtime.SymbolId(symbol_error_callback)))) {
                                    line = 143;
                                    errorReported = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
                                    line = 144;
                                    // The callback is called with the conversation itself as its
                                    // first argument, followed by the message text.
                                    IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, conversation, new IronPython.Runtime.SymbolId(symbol_error_callback)), conversation, "Cluster requires encryption but received unencrypted message.");
                                }
                            }
                        }

                        line = 145;
                        // A WARNING is sent only when no conversation callback received the error.
                        // This keeps one rejected frame from being reported twice.
                        if (IronPython.Runtime.Operations.Ops.EqualRetBool(errorReported, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"))) {
                            line = 147;
                            // The message formats cluster_id as four hex digits and endpoint_id as
                            // two, followed by str of address[fyi:fym]. For example, cluster_id 6
                            // and endpoint_id 1 print as 0x0006 and 0x01.
                            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_WARNING)), IronPython.Runtime.Operations.Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) requires encryption, received unencrypted message from %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_cluster_id)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_endpoint)), new IronPython.Runtime.SymbolId(symbol_endpoint_id)), IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, frame, new IronPython.Runtime.SymbolId(symbol_address)), IronPython.Runtime.Operations.Ops.MakeSlice(fyi, fym, null)))})));
                        }
                        line = 148;
                        returned = true;
                        // The rejected frame is dropped at this point. It never reaches a
                        // conversation or handle_frame.
                        return null;
                    }
                }
            }
            line = 154;
            handled = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
            line = 155;
            // Normal dispatch gives the frame to the first conversation whose match_frame returns
            // a truthy value.
            conversations = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_conversations)));
            while (conversations.MoveNext()) {
                conversation = conversations.Current;
                line = 156;

                // The try block covers both match_frame and handle_frame. An error in either one
                // for a given conversation moves the loop on to the next conversation instead of
                // ending the method.
                try {
                    line = 157;
                    if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, conversation, new IronPython.Runtime.SymbolId(symbol_match_frame)), frame))) {
                        line = 158;
                        // handle_frame receives the matched conversation, and the method returns
                        // right after. Later conversations are never tested for this frame.
                        IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_handle_frame)), frame, conversation);

                        line = 159;
                        returned = true;
                        return null;
                    }
                } catch (System.Exception ex) {
                    // The current line is recorded in the traceback before the exception is
                    // examined. This way the location is kept even when the exception is rethrown
                    // at the end of the handler.
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "handle_message", ref tracebackFlag);
                    object pythonException = IronPython.Runtime.Operations.Ops.ExtractException(ex, context);

                    line = 160;
                    // CheckException returns non-null only when the raised Python object is an
                    // Exception instance. Other raised objects bypass the report and are rethrown.
                    object matchedException = IronPython.Runtime.Operations.Ops.CheckException(pythonException, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matchedException != null) {
                        error = matchedException;

                        line = 161;
                        // The message has the same layout as the warning above, with the exception
                        // text appended. Its ERROR severity marks a fault during handling rather
                        // than a rejected frame.
                        IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_ERROR)), IronPython.Runtime.Operations.Ops.Mod("Exception in cluster 0x%04X (endpoint 0x%02X) while handling message from %s with existing conversation: %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_cluster_id)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_endpoint)), new IronPython.Runtime.SymbolId(symbol_endpoint_id)), IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, frame, new IronPython.Runtime.SymbolId(symbol_address)), IronPython.Runtime.Operations.Ops.MakeSlice(fyi, fym, null))), error})));
                        line = 162;
                        // After a reported failure the remaining conversations are still tried. If
                        // handle_frame raised for the matching conversation and no later one
                        // matches, the frame also reaches the handle_frame call with no
                        // conversation below.
                        continue;
                    }

                    // Anything that is not an Exception leaves the loop and the method. The
                    // finally block adds the traceback entry on the way out.
                    throw;
                }
            }
            line = 164;
            try {
                line = 165;
                // This point is reached only when no conversation's handle_frame completed.
                // handle_frame is then called with None as the conversation.
                IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_handle_frame)), frame, null);
            } catch (System.Exception ex) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "handle_message", ref tracebackFlag);
                object pythonException = IronPython.Runtime.Operations.Ops.ExtractException(ex, context);

                line = 166;
                object matchedException = IronPython.Runtime.Operations.Ops.CheckException(pythonException, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                // A non-Exception object is rethrown unchanged, and the finally block records the
                // traceback for it.
                if (matchedException == null) {
                    throw;
                }
                error = matchedException;

                line = 167;
                // The frame's handling failed, but the method still ends normally after this
                // report.
                IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_ERROR)), IronPython.Runtime.Operations.Ops.Mod("Exception in cluster 0x%04X (endpoint 0x%02X) while handling message from %s: %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_cluster_id)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_endpoint)), new IronPython.Runtime.SymbolId(symbol_endpoint_id)), IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, frame, new IronPython.Runtime.SymbolId(symbol_address)), IronPython.Runtime.Operations.Ops.MakeSlice(fyi, fym, null))), error})));
                // The exception has been handled at this point. Clearing it from the context,
                // together with resetting tracebackFlag on the next line, keeps it from appearing
                // as a pending error after the normal return.
                IronPython.Runtime.Operations.Ops.ClearException(context);

                tracebackFlag = false;
            }
            returned = true;
            return null;

        } finally {
            // This runs only when an exception escapes. It attaches this method and the last
            // recorded line to the Python traceback.
            if (!returned) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "handle_message", ref tracebackFlag);

        }
    }
}
