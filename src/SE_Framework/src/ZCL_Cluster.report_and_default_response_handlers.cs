/*
 * Both methods decode an incoming frame's payload into ZCL records and hand them to waiting
 * conversation objects through their callbacks, reporting anything unclaimed as a warning via
 * self.send_error_message. report_attributes_handler splits the payload into attribute report
 * records and gives each to the first matching report-receiver conversation in self.conversations.
 * It collects callback failures so every record is still processed before one combined Exception
 * is raised. default_response_handler decodes a single DefaultResponseRecord and dispatches it to
 * the supplied conversation's callback or error_callback, depending on the conversation's
 * response_identifier and the record's status. Each method updates a position counter before each
 * step, and its finally block adds that position to the traceback when it exits early.
 */
using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class ZCL_Cluster : IronPython.Compiler.CompiledModule {

    /// <summary>
    /// Returns ZCL_Status.SUCCESS when every record was handled or warned about. It raises if the
    /// check after the loop on the collected callback errors fails. The conversation argument is
    /// reused as the loop variable, so its incoming value is never read.
    /// </summary>
    public static object report_attributes_handler(FunctionEnvironmentNDictionary a, object self, object frame, object conversation) {
        ICallerContext context = a;
        bool traceBackUpdated = false;
        int line = 680;
        bool completed = false;
        object status = null;
        try {
            line = 688;
            // The helper gets the raw payload plus the AttributeReportRecord type, and its result
            // is iterated as a sequence of report records.
            object report_list = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__extract_record_list_helper)), Ops.GetAttr(context, frame, new SymbolId(symbol_payload)), Ops.CheckInitializedOrBuiltin(AttributeReportRecord, context, "AttributeReportRecord"));
            line = 690;
            // Holds stringified callback exceptions, so one failing callback does not stop the
            // remaining records from being delivered.
            object conversation_list = Ops.MakeList(new object[0]);
            line = 692;
            IEnumerator report_records = Ops.GetEnumeratorForIteration(report_list);
            while (report_records.MoveNext()) {
                object report_record = report_records.Current;
                line = 693;
                bool matched = false;
                // The conversation list is read again for each record, so the first matching
                // conversation wins for each record independently.
                IEnumerator conversations = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol_conversations)));
                while (conversations.MoveNext()) {
                    conversation = conversations.Current;
                    line = 694;
                    // This test and the one below form a short-circuit "and": match_record is only
                    // called on ReportReceiver_Conversation instances.
                    object is_match = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), conversation, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Conversation, context, "ZCL_Conversation"), new SymbolId(symbol_ReportReceiver_Conversation)));
                    if (Ops.IsTrue(is_match)) {
                        is_match = Ops.CallWithContext(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_match_record)), frame, report_record);
                    }
                    if (Ops.IsTrue(is_match)) {
                        line = 696;
                        try {
                            line = 698;
                            // A matched conversation with callback set to None still counts as
                            // matched, so the record is silently absorbed rather than warned
                            // about.
                            if (Ops.IsNotRetBool(Ops.GetAttr(context, conversation, new SymbolId(symbol_callback)), null)) {
                                line = 699;
                                // The record is wrapped in a one-element list, so callbacks
                                // receive the same list shape as from default_response_handler.
                                Ops.CallWithContext(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_callback)), conversation, frame, Ops.MakeList(new object[] { report_record }));
                            }
                        }
                        catch (System.Exception e1) {
                            Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "report_attributes_handler", ref traceBackUpdated);
                            object e = Ops.ExtractException(e1, context);
                            line = 700;
                            // Only exceptions that are instances of Exception are collected;
                            // anything else is rethrown from inside the loop and aborts the
                            // handler.
                            object exception = Ops.CheckException(e, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                            if (exception == null) {
                                throw;
                            }
                            line = 701;
                            // The call named by symbol 146 receives str(exception) on
                            // conversation_list; that list's length is checked after the loop.
                            Ops.CallWithContext(context, Ops.GetAttr(context, conversation_list, new SymbolId(146)), Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), exception));
                            Ops.ClearException(context);
                            // Resetting the flag lets a later failure in this call record its own
                            // traceback position.
                            traceBackUpdated = false;
                        }
                        line = 702;
                        // Breaking after the first match means a record is never delivered to a
                        // second conversation, even if several would match.
                        matched = true;
                        break;
                    }
                }
                if (!matched) {
                    line = 704;
                    // Format example: cluster_id 0x1 and endpoint_id 0x2 render as "Cluster 0x0001
                    // (endpoint 0x0002)"; the source is str() of a slice of frame.address.
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)), Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) received unexpected report from %s on attribute 0x%04X:", Ops.MakeTuple(new object[] {
                        Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id)),
                        Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)),
                        Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), Ops.MakeSlice(fyi, fym, null))),
                        Ops.GetAttr(context, report_record, new SymbolId(symbol_attribute_id))
                    })));
                }
            }
            line = 706;
            // After all records are processed, a collected-error count above fyi turns the whole
            // list's text into one raised Exception.
            if (Ops.GreaterThanRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), conversation_list), fyi)) {
                line = 707;
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), conversation_list)), null, null);
            }
            line = 709;
            status = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
            completed = true;
        } finally {
            // completed is only set on the success path, so any exception leaving the try gets the
            // last recorded position added once.
            if (!completed) {
                Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "report_attributes_handler", ref traceBackUpdated);
            }
        }
        return status;
    }

    /// <summary>
    /// Always returns None, and raises on a malformed payload or a failing callback.
    /// </summary>
    public static object default_response_handler(FunctionEnvironmentNDictionary a, object self, object frame, object conversation) {
        ICallerContext context = a;
        bool traceBackUpdated = false;
        int line = 712;
        bool completed = false;
        try {
            object default_response_record = null;
            line = 713;
            try {
                line = 714;
                // Construction and extraction share one try, so a failure in either is reported as
                // MALFORMED_COMMAND.
                default_response_record = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(DefaultResponseRecord, context, "DefaultResponseRecord"));
                line = 715;
                Ops.CallWithContext(context, Ops.GetAttr(context, default_response_record, new SymbolId(symbol_extract)), Ops.GetAttr(context, frame, new SymbolId(symbol_payload)));
            }
            catch (System.Exception e1) {
                Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "default_response_handler", ref traceBackUpdated);
                object e = Ops.ExtractException(e1, context);
                line = 717;
                // The ZCL_Exception carries both the extraction error text and
                // ZCL_Status.MALFORMED_COMMAND for the caller to use.
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ZCL_Exception, context, "ZCL_Exception"), Ops.Mod("Exception while extracting DefaultResponseRecord: %s", e), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_MALFORMED_COMMAND))), null, null);
            }
            line = 721;
            if (Ops.IsNotRetBool(conversation, null)) {
                line = 722;
                // This test and the one below form a short-circuit "and": the callback is only
                // consulted when the conversation expects a default response.
                object fn = Ops.Equal(Ops.GetAttr(context, conversation, new SymbolId(symbol_response_identifier)), Ops.GetAttr(context, self, new SymbolId(symbol_DEFAULT_RESPONSE)));
                if (Ops.IsTrue(fn)) {
                    fn = Ops.IsNot(Ops.GetAttr(context, conversation, new SymbolId(symbol_callback)), null);
                }
                if (Ops.IsTrue(fn)) {
                    line = 723;
                    try {
                        line = 724;
                        Ops.CallWithContext(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_callback)), conversation, frame, Ops.MakeList(new object[] { default_response_record }));
                    }
                    catch (System.Exception e1) {
                        Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "default_response_handler", ref traceBackUpdated);
                        object e = Ops.ExtractException(e1, context);
                        line = 725;
                        object exception = Ops.CheckException(e, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                        if (exception == null) {
                            // Exceptions outside the Exception hierarchy pass through unchanged.
                            throw;
                        }
                        line = 726;
                        // The re-raised Exception keeps only the original message text, not its
                        // type.
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Error invoking callback: %s", exception)), null, null);
                    }
                } else { 
                    line = 727;
                    // A non-SUCCESS status goes to error_callback only when the callback path
                    // above was not taken.
                    object exception3 = Ops.NotEqual(Ops.GetAttr(context, default_response_record, new SymbolId(symbol_status)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS)));
                    if (Ops.IsTrue(exception3)) {
                        exception3 = Ops.IsNot(Ops.GetAttr(context, conversation, new SymbolId(symbol_error_callback)), null);
                    }
                    if (Ops.IsTrue(exception3)) {
                        line = 728;
                        Ops.CallWithContext(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_error_callback)), conversation, Ops.Mod("Received default response with status = 0x%02X", Ops.GetAttr(context, default_response_record, new SymbolId(symbol_status))));
                    } else { 
                        line = 729;
                        // This check is only reached with status equal to SUCCESS whenever
                        // error_callback is set, so it flags a SUCCESS reply to a conversation
                        // expecting a different response.
                        object exception4 = Ops.NotEqual(Ops.GetAttr(context, conversation, new SymbolId(symbol_response_identifier)), Ops.GetAttr(context, self, new SymbolId(symbol_DEFAULT_RESPONSE)));
                        if (Ops.IsTrue(exception4)) {
                            exception4 = Ops.IsNot(Ops.GetAttr(context, conversation, new SymbolId(symbol_error_callback)), null);
                        }
                        if (Ops.IsTrue(exception4)) {
                            line = 730;
                            Ops.CallWithContext(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_error_callback)), conversation, "Received unexpected default response SUCCESS");
                        }
                    }
                }
            } else { 
                line = 732;
                // With no conversation, a SUCCESS status is dropped silently; other statuses
                // become a warning, e.g. status 0x81 renders as "status = 0x81".
                if (Ops.NotEqualRetBool(Ops.GetAttr(context, default_response_record, new SymbolId(symbol_status)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS)))) {
                    line = 733;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)), Ops.Mod("Received default response from %s with status = 0x%02X", Ops.MakeTuple(new object[] {
                        Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), Ops.MakeSlice(fyi, fym, null))),
                        Ops.GetAttr(context, default_response_record, new SymbolId(symbol_status))
                    })));
                }
            }
            // Only reached when every branch above finished without raising.
            completed = true;
        } finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "default_response_handler", ref traceBackUpdated);
            }
        }
        return null;
    }
}
