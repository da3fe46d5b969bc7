/*
 * Dispatches one received ZCL frame on a cluster to its handler, then sends the resulting status
 * back as a default response. A lookup key is built from the frame's manufacturer code, frame type
 * and command identifier, and matched against self.commands. A matching handler is called with the
 * frame and conversation; failing that, default_handler runs when a conversation is present, and
 * otherwise an "unsupported" status is chosen and a warning goes out through send_error_message.
 * Any non-None result is passed to send_default_response, while a Python Exception raised along
 * the way is answered with a default response and then re-raised with the command details added.
 */
using System;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

/// <summary>
/// Module ZCL_Cluster
/// </summary>
public partial class ZCL_Cluster : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Returns None on every completed path, and does its work through calls on self: handlers,
    /// default responses and error messages. The completed and traceBackUpdated flags work with the
    /// finally block so that traceback information is recorded when an exception escapes.
    /// </summary>
    public static object handle_frame(FunctionEnvironmentNDictionary environment, object self, object frame, object conversation) {
        ICallerContext context = environment;
        bool traceBackUpdated = false;
        // line is the position passed to Ops.UpdateTraceBack, and it is reassigned before each
        // step so that a failure is attributed to the step that was running.
        int line = 170;
        bool completed = false;
        try {
            line = 171;
            // response stays null unless a handler returns a value or an unsupported status is
            // chosen below, and null means no default response is sent at the end.
            object response = null;
            line = 172;
            try {
                line = 175;
                object protocol_id;
                // For general commands the manufacturer code is left out of the key, which becomes
                // (None, (frame_type, command_identifier)), so one registered general handler
                // serves frames that carry any manufacturer code.
                if (Ops.EqualRetBool(Ops.GetAttr(context, frame, new SymbolId(symbol_frame_type)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)))) {
                    line = 176;
                    protocol_id = Ops.MakeTuple(new object[] {
                        null,
                        Ops.MakeTuple(new object[] { Ops.GetAttr(context, frame, new SymbolId(symbol_frame_type)), Ops.GetAttr(context, frame, new SymbolId(symbol_command_identifier)) }) });
                } else {
                    // For every other frame type the manufacturer code is part of the key. For
                    // example, manufacturer_code 0x1234 with command 0x05 gives (0x1234,
                    // (frame_type, 0x05)), and only a handler registered under that exact tuple
                    // will match.
                    line = 178;
                    protocol_id = Ops.MakeTuple(new object[] {
                        Ops.GetAttr(context, frame, new SymbolId(symbol_manufacturer_code)),
                        Ops.MakeTuple(new object[] { Ops.GetAttr(context, frame, new SymbolId(symbol_frame_type)), Ops.GetAttr(context, frame, new SymbolId(symbol_command_identifier)) }) });
                }

                line = 179;
                // self.commands is used as a mapping keyed by these tuples, and Python `in`
                // decides the match by tuple equality.
                if (Ops.InRetBool(protocol_id, Ops.GetAttr(context, self, new SymbolId(symbol_commands)))) {
                    line = 180;
                    // The handler's return value becomes the response, so a handler that returns
                    // None means no default response is sent for this frame.
                    response = Ops.CallWithContext(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_commands)), protocol_id), frame, conversation);
                } else {
                    line = 181;
                    // A frame that arrives with a conversation goes to default_handler instead of
                    // being reported as unsupported, and its return value is treated the same way
                    // as a registered handler's.
                    if (Ops.IsNotRetBool(conversation, null)) {
                        line = 183;
                        response = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_default_handler)), frame, conversation);
                    } else {
                        line = 186;
                        // Two tests pick one of four statuses: manufacturer_specific selects the
                        // UNSUP_MANUF_* pair, and a frame_type equal to GENERAL_COMMAND selects
                        // the GENERAL variant over the CLUSTER one.
                        if (Ops.IsTrue(Ops.GetAttr(context, frame, new SymbolId(symbol_manufacturer_specific)))) {
                            line = 187;
                            if (Ops.EqualRetBool(Ops.GetAttr(context, frame, new SymbolId(symbol_frame_type)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)))) {
                                line = 188;
                                response = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_UNSUP_MANUF_GENERAL_COMMAND));
                                line = 189;
                                // The warning is sent in addition to the status, which itself goes
                                // out later through send_default_response. Python % formatting
                                // with %04X makes a cluster_id of 6 print as 0x0006, and the
                                // sender shown is the slice of frame.address from fyi to fym,
                                // converted with str.
                                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)),
                                    Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)),
                                    Ops.Mod("Received message in cluster 0x%04X (endpoint 0x%02X) from %s for unsupported general command 0x%04X, manufacturer_code 0x%04X", Ops.MakeTuple(new object[] {
                                        Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id)),
                                        Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)),
                                        Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), Ops.MakeSlice(fyi, fym, null))),
                                        Ops.GetAttr(context, frame, new SymbolId(symbol_command_identifier)),
                                        Ops.GetAttr(context, frame, new SymbolId(symbol_manufacturer_code)) })));
                            } else {
                                line = 191;
                                response = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_UNSUP_MANUF_CLUSTER_COMMAND));
                                line = 192;
                                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)),
                                    Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)),
                                    Ops.Mod("Received message in cluster 0x%04X (endpoint 0x%02X) from %s for unsupported cluster command 0x%04X, manufacturer_code 0x%04X", Ops.MakeTuple(new object[] {
                                        Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id)),
                                        Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)),
                                        Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), Ops.MakeSlice(fyi, fym, null))),
                                        Ops.GetAttr(context, frame, new SymbolId(symbol_command_identifier)),
                                        Ops.GetAttr(context, frame, new SymbolId(symbol_manufacturer_code)) })));
                            }
                        } else {
                            line = 194;
                            if (Ops.EqualRetBool(Ops.GetAttr(context, frame, new SymbolId(symbol_frame_type)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)))) {
                                line = 195;
                                response = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_UNSUP_GENERAL_COMMAND));
                                line = 196;
                                // Frames that are not manufacturer-specific leave the manufacturer
                                // code out of the text, so these format tuples hold four values
                                // instead of five.
                                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)),
                                    Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)),
                                    Ops.Mod("Received message in cluster 0x%04X (endpoint 0x%02X) from %s for unsupported ZCL general command 0x%04X", Ops.MakeTuple(new object[] {
                                        Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id)),
                                        Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)),
                                        Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), Ops.MakeSlice(fyi, fym, null))),
                                        Ops.GetAttr(context, frame, new SymbolId(symbol_command_identifier)) })));
                            } else {
                                line = 198;
                                response = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_UNSUP_CLUSTER_COMMAND));
                                line = 199;
                                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)),
                                    Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)),
                                    Ops.Mod("Received message in cluster 0x%04X (endpoint 0x%02X) from %s for unsupported ZCL cluster command 0x%04X", Ops.MakeTuple(new object[] {
                                        Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id)),
                                        Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)),
                                        Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), Ops.MakeSlice(fyi, fym, null))),
                                        Ops.GetAttr(context, frame, new SymbolId(symbol_command_identifier)) })));
                            }
                        }
                    }
                }
            } catch (System.Exception exception) {
                // The traceback is updated first, using the position of the failing step, and the
                // .NET exception is then converted to its Python object so it can be tested
                // against Exception.
                Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "handle_frame", ref traceBackUpdated);
                object pythonException = Ops.ExtractException(exception, context);
                line = 200;
                // CheckException gives null when the error is not an instance of Exception; such
                // errors reach the bare throw and propagate unchanged, with no default response
                // sent.
                object caught_exception = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (caught_exception != null) {
                    line = 202;
                    // A ZCL_Exception supplies its own status attribute, which is sent back; any
                    // other Exception is answered with ZCL_Status.FAILURE. This response goes out
                    // before the re-raise, so the sender still gets a reply.
                    if (Ops.IsTrue(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), caught_exception, Ops.CheckInitializedOrBuiltin(ZCL_Exception, context, "ZCL_Exception")))) {
                        line = 203;
                        Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_default_response)), frame, Ops.GetAttr(context, caught_exception, new SymbolId(symbol_status)));
                    } else {
                        line = 205;
                        Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_default_response)), frame, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_FAILURE)));
                    }

                    line = 206;
                    // The re-raised Exception embeds the original one in its message. As in the
                    // dispatch above, manufacturer_specific adds the manufacturer code, and
                    // frame_type chooses between "General" and "Cluster" wording. Every branch
                    // raises, so the send at the end of the method is skipped and only one default
                    // response goes out.
                    if (Ops.IsTrue(Ops.GetAttr(context, frame, new SymbolId(symbol_manufacturer_specific)))) {
                        line = 207;
                        if (Ops.EqualRetBool(Ops.GetAttr(context, frame, new SymbolId(symbol_frame_type)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)))) {
                            line = 208;
                            Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"),
                                Ops.Mod("General command 0x%04X (manufacturer code 0x%04X) handler encountered exception: %s", Ops.MakeTuple(new object[] {
                                    Ops.GetAttr(context, frame, new SymbolId(symbol_command_identifier)),
                                    Ops.GetAttr(context, frame, new SymbolId(symbol_manufacturer_code)),
                                    caught_exception }))), null, null);
                        } else {
                            line = 210;
                            Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"),
                                Ops.Mod("Cluster command 0x%04X (manufacturer code 0x%04X) handler encountered exception: %s", Ops.MakeTuple(new object[] {
                                    Ops.GetAttr(context, frame, new SymbolId(symbol_command_identifier)),
                                    Ops.GetAttr(context, frame, new SymbolId(symbol_manufacturer_code)),
                                    caught_exception }))), null, null);
                        }
                    } else {
                        line = 212;
                        if (Ops.EqualRetBool(Ops.GetAttr(context, frame, new SymbolId(symbol_frame_type)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)))) {
                            line = 213;
                            Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"),
                                Ops.Mod("General command 0x%04X handler encountered exception: %s", Ops.MakeTuple(new object[] {
                                    Ops.GetAttr(context, frame, new SymbolId(symbol_command_identifier)),
                                    caught_exception }))), null, null);
                        } else {
                            line = 215;
                            Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"),
                                Ops.Mod("Cluster command 0x%04X handler encountered exception: %s", Ops.MakeTuple(new object[] {
                                    Ops.GetAttr(context, frame, new SymbolId(symbol_command_identifier)),
                                    caught_exception }))), null, null);
                        }
                    }
                    Ops.ClearException(context);
                    traceBackUpdated = false;
                } else throw;
            }

            line = 218;
            // Reached only when no exception left the try block. It sends either the handler's
            // result or the unsupported status chosen above.
            if (Ops.IsNotRetBool(response, null)) {
                line = 219;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_default_response)), frame, response);
            }

            object returnValue = null;
            // completed is set just before the return so that the finally block skips the
            // traceback update on a normal exit.
            completed = true;
            return returnValue;
        } finally {
            // Runs on any exit with completed still false, including errors rethrown from the
            // catch and errors raised by send_default_response at the end. traceBackUpdated is
            // passed by ref, so the runtime can see whether the catch already recorded this frame.
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "handle_frame", ref traceBackUpdated);
        }
    }
}
