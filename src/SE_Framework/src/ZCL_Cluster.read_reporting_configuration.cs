/*
 * Builds and answers ZCL read-reporting-configuration requests for a cluster. The request handler
 * has the cluster's command helper unpack the incoming frame into attribute records and a
 * manufacturer code. It passes them, with the frame address, to read_reporting_configurations,
 * joins each returned record's export into one payload and sends that as the response.
 * read_reporting_configurations reads the cluster's conversations and attributes collections to
 * decide each record's contents. The response handler hands a reply frame to the response helper
 * with the record type and returns success. Each method tracks its progress in a local position
 * and adds a traceback entry only when its body does not finish.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;
public partial class ZCL_Cluster : IronPython.Compiler.CompiledModule
{
    /// <summary>
    /// Returns one response record per requested attribute record, in request order. For each
    /// request it first looks for a reporting conversation of the matching sender or receiver type
    /// whose address slice, manufacturer code and configured attribute id all match. The first hit
    /// supplies the record, with status set to SUCCESS. Otherwise a fallback record is built whose
    /// status reflects whether the attribute exists locally and can be reported.
    /// </summary>
    public static object read_reporting_configurations(FunctionEnvironmentNDictionary context, object self, object address, object attribute_record_list, object manufacturer_code)
    {
        bool traceback = default(bool);
        int line = default(int);
        // Set only after the body finishes, so the finally block adds a traceback entry just when
        // an exception escapes.
        bool completed = false;
        object records, attributeRecord, attributeKey, conversationType, conversation, newRecord, reportableChange, dataType, status, attributeData;
        System.Collections.IEnumerator recordEnumerator, conversationEnumerator;
        object result;
        try
        {
            traceback = false;
            // Sentinel marking the record as unbound; the checks before each read raise
            // UnboundLocalError if no branch assigned it.
            newRecord = Uninitialized.instance;
            line = 609;
            line = 610;
            records = Ops.MakeList();
            line = 611;
            // An empty attribute_record_list skips the loop and returns an empty list.
            recordEnumerator = Ops.GetEnumeratorForIteration(attribute_record_list);
            while (true)
            {
                if (!recordEnumerator.MoveNext())
                {
                    break;
                }
                attributeRecord = recordEnumerator.Current;
                line = 612;
                // Local attributes are keyed by the pair (manufacturer_code, attribute_id), so the
                // same id under another manufacturer code is a separate entry.
                attributeKey = Ops.MakeTuple(manufacturer_code, Ops.GetAttr(context, attributeRecord, new SymbolId(symbol_attribute_id)));
                line = 614;
                // A transmitting direction selects ReportSender conversations; any other direction
                // value selects ReportReceiver.
                if (Ops.EqualRetBool(Ops.GetAttr(context, attributeRecord, new SymbolId(symbol_direction)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_REPORTING_DIRECTION_TRANSMITTING))))
                {
                    line = 615;
                    conversationType = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Conversation, context, "ZCL_Conversation"), new SymbolId(symbol_ReportSender_Conversation));
                }
                else
                {
                    line = 617;
                    conversationType = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Conversation, context, "ZCL_Conversation"), new SymbolId(symbol_ReportReceiver_Conversation));
                }
                line = 620;
                // The scan restarts over all conversations for every request record; found tells
                // the code after the loop whether a conversation answered this record.
                conversationEnumerator = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol_conversations)));
                bool found = false;
                while (true)
                {
                    if (!conversationEnumerator.MoveNext())
                    {
                        break;
                    }
                    conversation = conversationEnumerator.Current;
                    line = 621;
                    // Short-circuit chain: each later test runs only when the earlier one is
                    // truthy, and matches keeps the value of the first failing test. For example,
                    // a ReportSender with the same address slice but a different manufacturer code
                    // stops at the third comparison and is skipped.
                    object matches = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), conversation, conversationType);
                    if (Ops.IsTrue(matches))
                    {
                        // Only the fyi:fym slice of both addresses is compared, not the whole
                        // address.
                        matches = Ops.Equal(Ops.GetIndex(Ops.GetAttr(context, conversation, new SymbolId(symbol_address)), Ops.MakeSlice(fyi, fym, null)), Ops.GetIndex(address, Ops.MakeSlice(fyi, fym, null)));
                        if (Ops.IsTrue(matches))
                        {
                            matches = Ops.Equal(Ops.GetAttr(context, conversation, new SymbolId(symbol_manufacturer_code)), manufacturer_code);
                            if (Ops.IsTrue(matches))
                            {
                                matches = Ops.Equal(Ops.GetAttr(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_configuration)), new SymbolId(symbol_attribute_id)), Ops.GetAttr(context, attributeRecord, new SymbolId(symbol_attribute_id)));
                            }
                        }
                    }
                    if (Ops.IsTrue(matches))
                    {
                        line = 626;
                        // The record is built entirely from keyword arguments taken from a mapping
                        // on the conversation's configuration, then its status is overwritten with
                        // SUCCESS.
                        newRecord = Ops.CallWithArgsTupleAndKeywordDictAndContext(context, Ops.CheckInitializedOrBuiltin(ReadReportingConfigurationResponseRecord, context, "ReadReportingConfigurationResponseRecord"), new object[0], new string[0], null, Ops.GetAttr(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_configuration)), new SymbolId(49)));
                        line = 627;
                        object successStatus = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
                        object target = newRecord;
                        if (newRecord == Uninitialized.instance) Ops.ThrowUnboundLocalError("new_record");
                        Ops.SetAttrStackHelper(successStatus, target, new SymbolId(symbol_status), context);
                        line = 628;
                        found = true;
                        // Stops at the first matching conversation, so any later conversation
                        // matching the same attribute is never used.
                        break;
                    }
                }
                if (!found)
                {
                    line = 631;
                    // Defaults for the fallback record: no reportable change and no data type
                    // unless the transmitting checks below fill them in.
                    reportableChange = null;
                    line = 632;
                    dataType = null;
                    line = 633;
                    status = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
                    line = 634;
                    // Only the transmitting direction is checked against the local attribute
                    // table; a non-transmitting record with no conversation keeps SUCCESS and a
                    // None data type.
                    if (Ops.EqualRetBool(Ops.GetAttr(context, attributeRecord, new SymbolId(symbol_direction)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_REPORTING_DIRECTION_TRANSMITTING))))
                    {
                        line = 636;
                        if (Ops.NotInRetBool(attributeKey, Ops.GetAttr(context, self, new SymbolId(symbol_attributes))))
                        {
                            line = 637;
                            status = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_UNSUPPORTED_ATTRIBUTE));
                        }
                        else
                        {
                            line = 638;
                            // The Set, Bag and Array types are tested in turn, each only if the
                            // previous test failed, and any match gives UNSUPPORTED_ATTRIBUTE. The
                            // type compared is the one on the request record, not the stored
                            // attribute's.
                            object isCollection = Ops.Equal(Ops.GetAttr(context, attributeRecord, new SymbolId(symbol_attribute_type)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Types, context, "ZCL_Types"), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_Set)));
                            if (!Ops.IsTrue(isCollection))
                            {
                                isCollection = Ops.Equal(Ops.GetAttr(context, attributeRecord, new SymbolId(symbol_attribute_type)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Types, context, "ZCL_Types"), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_Bag)));
                            }
                            if (!Ops.IsTrue(isCollection))
                            {
                                isCollection = Ops.Equal(Ops.GetAttr(context, attributeRecord, new SymbolId(symbol_attribute_type)), Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Types, context, "ZCL_Types"), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_Array)));
                            }
                            if (Ops.IsTrue(isCollection))
                            {
                                line = 641;
                                status = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_UNSUPPORTED_ATTRIBUTE));
                            }
                            else
                            {
                                line = 642;
                                // An attribute whose access is WRITE_ONLY cannot be reported, so
                                // it gets UNREPORTABLE_ATTRIBUTE and no data type.
                                if (Ops.EqualRetBool(Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_attributes)), attributeKey), new SymbolId(symbol_access)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Access, context, "ZCL_Access"), new SymbolId(symbol_WRITE_ONLY))))
                                {
                                    line = 643;
                                    status = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_UNREPORTABLE_ATTRIBUTE));
                                }
                                else
                                {
                                    line = 645;
                                    attributeData = Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_attributes)), attributeKey), new SymbolId(symbol_data));
                                    line = 646;
                                    dataType = Ops.GetAttr(context, attributeData, new SymbolId(symbol_type));
                                    line = 647;
                                    // Only analog data gets a reportable change, the result of
                                    // calling the data's invalid method; non-analog data leaves it
                                    // None while still reporting its type.
                                    if (Ops.IsTrue(Ops.GetAttr(context, attributeData, new SymbolId(symbol_is_analog))))
                                    {
                                        line = 649;
                                        reportableChange = Ops.CallWithContext(context, Ops.GetAttr(context, attributeData, new SymbolId(symbol_invalid)));
                                    }
                                }
                            }
                        }
                    }
                    line = 650;
                    // Positional order is status, direction, attribute id, data type,
                    // FIELD_NOT_CONFIGURED, FIELD_NOT_CONFIGURED, reportable change,
                    // FIELD_NOT_CONFIGURED, with the request's own direction and attribute id
                    // echoed back.
                    newRecord = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ReadReportingConfigurationResponseRecord, context, "ReadReportingConfigurationResponseRecord"), status, Ops.GetAttr(context, attributeRecord, new SymbolId(symbol_direction)), Ops.GetAttr(context, attributeRecord, new SymbolId(symbol_attribute_id)), dataType, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_FIELD_NOT_CONFIGURED)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_FIELD_NOT_CONFIGURED)), reportableChange, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_FIELD_NOT_CONFIGURED)));
                }
                line = 658;
                FunctionEnvironmentNDictionary appendContext = context;
                // Every request record, matched or not, adds exactly one entry here, keeping the
                // output aligned with the input order.
                object append = Ops.GetAttr(context, records, new SymbolId(146));
                object item = newRecord;
                if (newRecord == Uninitialized.instance) Ops.ThrowUnboundLocalError("new_record");
                Ops.CallWithContext(appendContext, append, item);
            }
            line = 660;
            result = records;
            completed = true;
        }
        finally
        {
            // Reports the function name and current position only for an escaping exception; a
            // normal return adds nothing.
            if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "read_reporting_configurations", ref traceback);
        }
        return result;
    }
    /// <summary>
    /// Answers an incoming request frame: the helper's result must unpack into exactly three
    /// values, the response records are built against the frame's address, and their exports are
    /// joined into one payload sent back on the same frame. The conversation argument is not read
    /// here.
    /// </summary>
    public static object read_reporting_configuration_handler(FunctionEnvironmentNDictionary context, object self, object frame, object conversation)
    {
        bool completed = false;
        bool traceback = default(bool);
        object attributeRecords, manufacturerCode, helperInfo, responseRecords, payload, responseRecord;
        int line = default(int), expectedCount;
        object[] unpacked;
        System.Collections.IEnumerator enumerator;
        int actualCount;
        object result;
        try
        {
            traceback = false;
            line = 663;
            line = 665;
            // _command_handler_helper receives AttributeRecord as the record type to parse the
            // frame's contents into.
            object helperResult = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__command_handler_helper)), frame, Ops.CheckInitializedOrBuiltin(AttributeRecord, context, "AttributeRecord"));
            expectedCount = 3;
            unpacked = new object[expectedCount];
            enumerator = Ops.GetEnumeratorForUnpack(helperResult);
            actualCount = Ops.GetEnumeratorValues(enumerator, ref unpacked);
            // Unpacking must yield exactly three items; any other count, for example a two-item
            // result, raises a ValueError for the mismatch before anything is sent.
            if (!(expectedCount == actualCount)) throw Ops.ValueErrorForUnpackMismatch(expectedCount, actualCount);
            attributeRecords = unpacked[0];
            manufacturerCode = unpacked[1];
            helperInfo = unpacked[2];
            line = 667;
            // The method is looked up on self, so a subclass override of
            // read_reporting_configurations is the one used.
            responseRecords = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_read_reporting_configurations)), Ops.GetAttr(context, frame, new SymbolId(symbol_address)), attributeRecords, manufacturerCode);
            line = 669;
            // Exports are appended in record order with in-place addition; when no records come
            // back, the response is sent with this starting payload unchanged.
            payload = "";
            line = 670;
            enumerator = Ops.GetEnumeratorForIteration(responseRecords);
            while (true)
            {
                if (!enumerator.MoveNext())
                {
                    break;
                }
                responseRecord = enumerator.Current;
                line = 671;
                payload = Ops.InPlaceAdd(payload, Ops.CallWithContext(context, Ops.GetAttr(context, responseRecord, new SymbolId(symbol_export))));
            }
            line = 672;
            // Sends with READ_REPORTING_CONFIGURATION_RESPONSE as the command and DEFAULT_RESPONSE
            // passed by keyword as response_identifier.
            Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_response)), new object[]{frame, Ops.GetAttr(context, self, new SymbolId(symbol_READ_REPORTING_CONFIGURATION_RESPONSE)), payload, Ops.GetAttr(context, self, new SymbolId(symbol_DEFAULT_RESPONSE))}, new string[]{"response_identifier"});
            result = null;
            completed = true;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "read_reporting_configuration_handler", ref traceback);
        }
        return result;
    }
    /// <summary>
    /// Passes the reply frame to _response_handler_helper with
    /// ReadReportingConfigurationResponseRecord as the record type and the conversation by keyword,
    /// then returns SUCCESS; an exception from the helper propagates instead of producing a status.
    /// </summary>
    public static object read_reporting_configuration_response_handler(FunctionEnvironmentNDictionary context, object self, object frame, object conversation)
    {
        bool completed = false;
        bool traceback = default(bool);
        int line = default(int);
        object result;
        try
        {
            traceback = false;
            line = 675;
            line = 676;
            Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol__response_handler_helper)), new object[]{frame, Ops.CheckInitializedOrBuiltin(ReadReportingConfigurationResponseRecord, context, "ReadReportingConfigurationResponseRecord"), conversation}, new string[]{"conversation"});
            line = 677;
            result = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
            completed = true;
        }
        finally
        {
            if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\ZCL_Cluster.py", line, "read_reporting_configuration_response_handler", ref traceback);
        }
        return result;
    }
}
