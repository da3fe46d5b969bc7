/*
 * Handles the setup and teardown of attribute reporting for a ZCL cluster, keeping
 * self.conversations in step with the devices' replies. _start_receiving_reports_callback takes
 * the reply to a reporting request, builds one response record per requested configuration record,
 * and creates, updates or deactivates the matching ReportReceiver_Conversation before passing the
 * records to the caller's callback. stop_sending_reports passes a reporting direction to
 * _stop_reporting_helper, which deactivates matching conversations and sends a CONFIGURE_REPORTING
 * command naming _stop_reporting_callback as the reply handler. Each method updates line before
 * every step so that UpdateTraceBack reports where a failure happened.
 */
using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class ZCL_Cluster : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Reads the request's state from conversation.extra_data and the reply from response_frame and
    /// response_list, which holds per-attribute status entries. Any Exception raised inside,
    /// including a failing user callback, is reported through self.send_error_message rather than
    /// propagated.
    /// </summary>
    public static object _start_receiving_reports_callback(FunctionEnvironmentNDictionary context, object self, object conversation, object response_frame, object response_list) {
        bool traceback_added = false;
        int line = 0;
        bool finished = false;
        object result;
        try {
            line = 814;
            try {
                line = 816;
                // The four items read from extra_data here are the requested configuration
                // records, the caller's callback, the caller's own extra data, and the callback
                // for incoming reports.
                object config_records = Ops.GetIndex(Ops.GetAttr(context, conversation, new SymbolId(symbol_extra_data)), fyi);
                line = 817;
                object callback = Ops.GetIndex(Ops.GetAttr(context, conversation, new SymbolId(symbol_extra_data)), fyj);
                line = 818;
                object extra_data = Ops.GetIndex(Ops.GetAttr(context, conversation, new SymbolId(symbol_extra_data)), fyk);
                line = 819;
                object report_callback = Ops.GetIndex(Ops.GetAttr(context, conversation, new SymbolId(symbol_extra_data)), fyl);
                line = 821;
                object manufacturer_code = Ops.GetAttr(context, response_frame, new SymbolId(symbol_manufacturer_code));
                line = 824;
                // Collects one response record per configuration record, in the same order, and is
                // what the caller's callback finally receives.
                object response_records = Ops.MakeList(new object[0]);
                line = 825;
                IEnumerator records = Ops.GetEnumeratorForIteration(config_records);
                while (records.MoveNext()) {
                    object config_record = records.Current;
                    line = 827;
                    // Each response record is built from config_record's fields, which are passed
                    // in as keywords taken from the attribute at SymbolId(49).
                    object new_record = Ops.CallWithArgsTupleAndKeywordDictAndContext(context, Ops.CheckInitializedOrBuiltin(AttributeReportingConfigurationResponseRecord, context, "AttributeReportingConfigurationResponseRecord"), new object[0], new string[0], null, Ops.GetAttr(context, config_record, new SymbolId(49)));
                    line = 829;
                    bool matched = false;
                    // Only the first response whose attribute_id matches is used. For example,
                    // with configuration records for attributes A and B and a response_list
                    // holding only B, B takes B's status while A is marked SUCCESS.
                    IEnumerator responses = Ops.GetEnumeratorForIteration(response_list);
                    while (responses.MoveNext()) {
                        object response = responses.Current;
                        line = 830;
                        if (Ops.EqualRetBool(Ops.GetAttr(context, new_record, new SymbolId(symbol_attribute_id)), Ops.GetAttr(context, response, new SymbolId(symbol_attribute_id)))) {
                            line = 831;
                            Ops.SetAttrStackHelper(Ops.GetAttr(context, response, new SymbolId(symbol_status)), new_record, new SymbolId(symbol_status), context);
                            line = 832;
                            matched = true;
                            break;
                        }
                    }
                    // Conversation bookkeeping runs only for records that had no matching entry in
                    // response_list. Records with an explicit status keep it and leave
                    // self.conversations untouched.
                    if (!matched) {
                        line = 834;
                        Ops.SetAttrStackHelper(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS)), new_record, new SymbolId(symbol_status), context);
                        line = 838;
                        object active_conversation = null;
                        line = 839;
                        // Looks for an existing ReportReceiver_Conversation whose _match_record
                        // accepts this frame and record. The first match wins, and
                        // active_conversation stays None when nothing matches.
                        IEnumerator conversations = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol_conversations)));
                        while (conversations.MoveNext()) {
                            object existing_conversation = conversations.Current;
                            line = 840;
                            if (Ops.IsTrue(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), existing_conversation, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Conversation, context, "ZCL_Conversation"), new SymbolId(symbol_ReportReceiver_Conversation))))
                                && Ops.IsTrue(Ops.CallWithContext(context, Ops.GetAttr(context, existing_conversation, new SymbolId(symbol__match_record)), response_frame, new_record))) {
                                line = 843;
                                active_conversation = existing_conversation;
                                line = 844;
                                break;
                            }
                        }
                        line = 845;
                        // An existing conversation whose new max_interval equals fyz is switched
                        // off rather than reconfigured. It stays in self.conversations with active
                        // set to False.
                        if (Ops.IsTrue(Ops.IsNot(active_conversation, null)) && Ops.IsTrue(Ops.Equal(Ops.GetAttr(context, new_record, new SymbolId(symbol_max_interval)), fyz))) {
                            line = 846;
                            Ops.SetAttrStackHelper(Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"), active_conversation, new SymbolId(symbol_active), context);
                        } else {
                            line = 847;
                            // An existing conversation takes the new record as its configuration
                            // and rewrites its configuration file, so the stored settings follow
                            // the latest reply.
                            if (Ops.IsNotRetBool(active_conversation, null)) {
                                line = 848;
                                Ops.SetAttrStackHelper(new_record, active_conversation, new SymbolId(symbol_configuration), context);
                                line = 849;
                                Ops.CallWithContext(context, Ops.GetAttr(context, active_conversation, new SymbolId(symbol_write_configuration_file)));
                            } else {
                                line = 850;
                                // A new conversation is created only when max_interval is below
                                // fyz. A record without a matching conversation and with
                                // max_interval at or above fyz produces no conversation at all.
                                if (Ops.LessThanRetBool(Ops.GetAttr(context, new_record, new SymbolId(symbol_max_interval)), fyz)) {
                                    line = 852;
                                    // This is the same object as config_record, not a copy, so
                                    // setting its direction to RECEIVING also changes the record
                                    // held in conversation.extra_data.
                                    object temp_config_record = config_record;
                                    line = 853;
                                    Ops.SetAttrStackHelper(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_REPORTING_DIRECTION_RECEIVING)), temp_config_record, new SymbolId(symbol_direction), context);
                                    line = 855;
                                    // The conversation gets the record, this cluster, and the
                                    // sender's address from the frame. The report callback,
                                    // manufacturer code and caller's extra data are passed as
                                    // keywords.
                                    object new_conversation = Ops.Call(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Conversation, context, "ZCL_Conversation"), new SymbolId(symbol_ReportReceiver_Conversation)), new object[]{temp_config_record, self, Ops.GetAttr(context, response_frame, new SymbolId(symbol_address)), report_callback, manufacturer_code, extra_data}, new string[]{"report_callback", "manufacturer_code", "extra_data"});
                                    line = 861;
                                    // The new conversation is handed to self.conversations through
                                    // the member at SymbolId(146), so later calls of this method
                                    // and of _stop_reporting_helper can find it.
                                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_conversations)), new SymbolId(146)), new_conversation);
                                    line = 862;
                                    Ops.CallWithContext(context, Ops.GetAttr(context, new_conversation, new SymbolId(symbol_write_configuration_file)));
                                }
                            }
                        }
                    }
                    line = 863;
                    // Every new_record reaches response_records, whichever branch was taken above.
                    Ops.CallWithContext(context, Ops.GetAttr(context, response_records, new SymbolId(146)), new_record);
                }
                line = 865;
                // When no callback was given, the records are built and the conversations updated,
                // but nobody is told.
                if (Ops.IsNotRetBool(callback, null)) {
                    line = 866;
                    try {
                        line = 867;
                        // Replaces conversation.extra_data with the caller's own extra data before
                        // the call, so the callback sees what the caller supplied instead of the
                        // internal tuple.
                        Ops.SetAttrStackHelper(extra_data, conversation, new SymbolId(symbol_extra_data), context);
                        line = 868;
                        Ops.CallWithContext(context, callback, conversation, response_frame, response_records);
                    } catch (System.Exception exception) {
                        Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "_start_receiving_reports_callback", ref traceback_added);
                        object raised = Ops.ExtractException(exception, context);
                        line = 869;
                        // CheckException yields null when the raised object is not an Exception,
                        // and such objects are rethrown unchanged.
                        object error = Ops.CheckException(raised, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                        if (error == null) {
                            throw;
                        }
                        line = 870;
                        // The wrapping Exception raised here is caught by the outer handler below,
                        // which turns it into an error message naming the cluster and endpoint.
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Error invoking callback: %s", error)), null, null);
                        Ops.ClearException(context);
                        traceback_added = false;
                    }
                }
            } catch (System.Exception exception) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "_start_receiving_reports_callback", ref traceback_added);
                object raised = Ops.ExtractException(exception, context);
                line = 871;
                object error = Ops.CheckException(raised, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (error == null) {
                    throw;
                }
                line = 872;
                // The cluster id and endpoint id are formatted as four and two hex digits. For
                // example, cluster 0x0702 on endpoint 0x01 reads "Cluster 0x0702 (endpoint 0x01)".
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) - Exception in _start_receiving_reports_callback: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id)), Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), error})));
                Ops.ClearException(context);
                traceback_added = false;
            }
            result = null;
            finished = true;
        } finally {
            // Adds a traceback entry only when an exception is leaving the method.
            // traceback_added, which the handlers reset, keeps the same frame from being recorded
            // twice.
            if (!finished) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "_start_receiving_reports_callback", ref traceback_added);
        }
        return result;
    }
    /// <summary>
    /// Builds one configuration record per entry in record_list and sends them to the device in a
    /// single CONFIGURE_REPORTING command. The reply goes to self._stop_reporting_callback, along
    /// with the original list and the caller's callback and extra data.
    /// </summary>
    public static object _stop_reporting_helper(FunctionEnvironmentNDictionary context, object self, object reporting_direction, object addr_extended, object endpoint_id, object record_list, object manufacturer_code, object main_callback, object main_error_callback, object main_extra_data) {
        bool traceback_added = false;
        int line = 0;
        bool finished = false;
        object result;
        try {
            line = 882;
            object conversation_type;
            // The conversation type to search for depends on the direction.
            // REPORTING_DIRECTION_TRANSMITTING selects ReportReceiver_Conversation, and any other
            // value selects ReportSender_Conversation.
            if (Ops.EqualRetBool(reporting_direction, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_REPORTING_DIRECTION_TRANSMITTING)))) {
                line = 883;
                conversation_type = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Conversation, context, "ZCL_Conversation"), new SymbolId(symbol_ReportReceiver_Conversation));
            } else {
                line = 885;
                conversation_type = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Conversation, context, "ZCL_Conversation"), new SymbolId(symbol_ReportSender_Conversation));
            }
            line = 886;
            object config_records = Ops.MakeList(new object[0]);
            line = 887;
            // The address key is (addr_extended, endpoint_id, profile_id, cluster_id), and it is
            // compared against the fyi to fym slice of each conversation's address.
            object address = Ops.MakeTuple(new object[]{addr_extended, endpoint_id, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_profile_id)), Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id))});
            line = 889;
            IEnumerator records = Ops.GetEnumeratorForIteration(record_list);
            while (records.MoveNext()) {
                object record = records.Current;
                line = 890;
                object attribute_type = null;
                bool found = false;
                // A conversation matches only when its type, address slice, manufacturer_code and
                // configured attribute_id all agree with this record. Only the first match is
                // used.
                IEnumerator conversations = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol_conversations)));
                while (conversations.MoveNext()) {
                    object conversation = conversations.Current;
                    line = 891;
                    if (Ops.IsTrue(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), conversation, conversation_type))
                        && Ops.IsTrue(Ops.Equal(Ops.GetIndex(Ops.GetAttr(context, conversation, new SymbolId(symbol_address)), Ops.MakeSlice(fyi, fym, null)), address))
                        && Ops.IsTrue(Ops.Equal(Ops.GetAttr(context, conversation, new SymbolId(symbol_manufacturer_code)), manufacturer_code))
                        && Ops.IsTrue(Ops.Equal(Ops.GetAttr(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_configuration)), new SymbolId(symbol_attribute_id)), Ops.GetAttr(context, record, new SymbolId(symbol_attribute_id))))) {
                        line = 896;
                        attribute_type = Ops.GetAttr(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_configuration)), new SymbolId(symbol_attribute_type));
                        line = 897;
                        // active is cleared here, before the command is sent, so the matched
                        // conversations stay inactive even if send_command fails below.
                        Ops.SetAttrStackHelper(Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"), conversation, new SymbolId(symbol_active), context);
                        line = 898;
                        found = true;
                        break;
                    }
                }
                if (!found) {
                    line = 902;
                    // Without a matching conversation there is no stored type, so ZCL_Type.Unknown
                    // is sent for this attribute.
                    attribute_type = Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Types, context, "ZCL_Types"), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_Unknown));
                }
                line = 906;
                // Every record gets these same interval and change values, whatever the attribute.
                object max_interval = fyz;
                line = 907;
                object min_interval = fyi;
                line = 909;
                object reportable_change = fyi;
                line = 910;
                object config_record = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(AttributeReportingConfigurationRecord, context, "AttributeReportingConfigurationRecord"), new object[]{reporting_direction, Ops.GetAttr(context, record, new SymbolId(symbol_attribute_id)), attribute_type, min_interval, max_interval, reportable_change});
                line = 916;
                Ops.CallWithContext(context, Ops.GetAttr(context, config_records, new SymbolId(146)), config_record);
            }
            line = 919;
            // This tuple becomes the reply handler's extra data, carrying the caller's list,
            // callback and extra data through to the reply.
            object extra_data = Ops.MakeTuple(new object[]{record_list, main_callback, main_extra_data});
            line = 920;
            try {
                line = 921;
                // The reply is matched by CONFIGURE_REPORTING_RESPONSE, and main_error_callback is
                // passed as the error callback for this exchange.
                Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_command)), new object[]{address, Ops.GetAttr(context, self, new SymbolId(symbol_CONFIGURE_REPORTING)), config_records, manufacturer_code, Ops.GetAttr(context, self, new SymbolId(symbol__stop_reporting_callback)), main_error_callback, Ops.GetAttr(context, self, new SymbolId(symbol_CONFIGURE_REPORTING_RESPONSE)), extra_data}, new string[]{"manufacturer_code", "callback", "error_callback", "response_identifier", "extra_data"});
            } catch (System.Exception exception) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "_stop_reporting_helper", ref traceback_added);
                object raised = Ops.ExtractException(exception, context);
                line = 929;
                object error = Ops.CheckException(raised, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (error == null) {
                    throw;
                }
                line = 930;
                // A failed send is rethrown as a new Exception with the cause in its message. This
                // method has no outer handler, so the exception reaches the caller.
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception while sending command: %s", error)), null, null);
                Ops.ClearException(context);
                traceback_added = false;
            }
            result = null;
            finished = true;
        } finally {
            if (!finished) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "_stop_reporting_helper", ref traceback_added);
        }
        return result;
    }
    /// <summary>
    /// Positional entry point that unpacks args in declaration order, with args[0] as self. The
    /// array must hold at least nine items.
    /// </summary>
    public static object _stop_reporting_helper(FunctionEnvironmentNDictionary context, object[] args) => _stop_reporting_helper(context, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8]);
    public static object stop_sending_reports(FunctionEnvironmentNDictionary context, object self, object @params, object default_params) {
        bool finished = false;
        bool traceback_added = false;
        int line = 0;
        object result;
        try {
            line = 936;
            // Calls self._stop_reporting_helper with REPORTING_DIRECTION_RECEIVING as its first
            // argument. The remaining arguments are taken from @params as positional values and
            // from default_params as keywords.
            Ops.CallWithArgsTupleAndKeywordDictAndContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__stop_reporting_helper)), new object[]{Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_REPORTING_DIRECTION_RECEIVING))}, new string[0], @params, default_params);
            result = null;
            finished = true;
        } finally {
            if (!finished) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "stop_sending_reports", ref traceback_added);
        }
        return result;
    }
    /// <summary>
    /// Positional entry point: args[0] is self, args[1] the positional argument sequence and
    /// args[2] the keyword arguments.
    /// </summary>
    public static object stop_sending_reports(FunctionEnvironmentNDictionary context, object[] args) => stop_sending_reports(context, args[0], args[1], args[2]);
}
