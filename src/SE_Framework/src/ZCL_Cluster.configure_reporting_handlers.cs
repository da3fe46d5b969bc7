public partial class ZCL_Cluster : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Handles an incoming configure-reporting command: it decodes the records, then validates and
    /// applies each one to the cluster's conversations. Records in the transmitting direction
    /// create, update or deactivate a ReportSender_Conversation. All other records update the
    /// timeout of a matching ReportReceiver_Conversation. Each record that does not end in SUCCESS
    /// adds an exported AttributeStatusRecord to the response, and one CONFIGURE_REPORTING_RESPONSE
    /// is sent at the end. Returns None.
    /// </summary>
    public static object configure_reporting_handler(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary environment, object self, object frame, object conversation) {
        bool traceBackFlag = default;
        int line = default;
        // completed is set only after the whole body has run, so the finally block can tell a
        // normal return from an exception.
        bool completed = false;
        object records, manufacturerCode, remainder, response, configReportRecord, attributeKey, status, activeConversation, candidate, newConversation;
        int expectedCount;
        object[] values;
        System.Collections.IEnumerator enumerator;
        int valueCount;
        System.Collections.IEnumerator conversationEnumerator;
        object result;
        try {
            traceBackFlag = false;
            line = 520;
            line = 526;
            // The helper is given the AttributeReportingConfigurationRecord class, so it can build
            // the records from the frame; its result must unpack into records, the manufacturer
            // code and the remainder.
            object helperResult = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol__command_handler_helper)), frame, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(AttributeReportingConfigurationRecord, environment, "AttributeReportingConfigurationRecord"));
            // Works like a three-target tuple unpack: if the helper yields two items, or four,
            // ValueErrorForUnpackMismatch(3, n) is raised before any record is handled.
            expectedCount = 3;
            values = new object[expectedCount];
            enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(helperResult);
            valueCount = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(enumerator, ref values);
            if (!(expectedCount == valueCount)) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expectedCount, valueCount);
            records = values[0];
            manufacturerCode = values[1];
            remainder = values[2];
            line = 528;
            // response is built as a string from the exported status records; it starts empty so
            // that the check after the loop can tell whether any record failed.
            response = "";
            line = 529;
            // Records are handled one at a time, in order. Changes to conversations made for
            // earlier records stay in place even if a later record fails.
            enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(records);
            while (true) {
                if (!enumerator.MoveNext()) {
                    break;
                }
                configReportRecord = enumerator.Current;
                line = 530;
                // Only a direction equal to ZCL_Misc.REPORTING_DIRECTION_TRANSMITTING takes this
                // branch; every other direction value goes to the receiver branch below.
                if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_direction)), IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Misc, environment, "ZCL_Misc"), new IronPython.Runtime.SymbolId(symbol_REPORTING_DIRECTION_TRANSMITTING)))) {
                    line = 531;
                    // Attributes are looked up by the pair (manufacturer code, attribute id), so
                    // the same attribute id sent with a different manufacturer code is a different
                    // key.
                    attributeKey = IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{manufacturerCode, IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_attribute_id))});
                    line = 532;
                    // status starts as SUCCESS, and the checks below form an if/elif chain: the
                    // first check that fails sets the status, and later checks are skipped.
                    status = IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, environment, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_SUCCESS));
                    line = 533;
                    // When min_interval equals the constant fyi, the record itself is changed to
                    // carry the cluster's min_reporting_interval. All later checks, and any
                    // conversation given this record, see the new value.
                    if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_min_interval)), fyi)) {
                        line = 534;
                        object minInterval = IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_min_reporting_interval));
                        object record = configReportRecord;
                        // Keeps Python's unbound-local behaviour: an UnboundLocalError naming
                        // config_report_record is raised if the local is unset. It is always set
                        // at this point.
                        if (configReportRecord == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("config_report_record");
                        IronPython.Runtime.Operations.Ops.SetAttrStackHelper(minInterval, record, new IronPython.Runtime.SymbolId(symbol_min_interval), environment);
                    }
                    line = 536;
                    // An attribute missing from self.attributes under this key gets
                    // UNSUPPORTED_ATTRIBUTE, and no conversation is touched.
                    if (IronPython.Runtime.Operations.Ops.NotInRetBool(attributeKey, IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_attributes)))) {
                        line = 537;
                        status = IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, environment, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_UNSUPPORTED_ATTRIBUTE));
                    } else {
                        line = 538;
                        // Works like a short-circuit "or": the Bag and Array comparisons run only
                        // if the earlier comparison was false. A record typed as Set, Bag or Array
                        // is refused as UNSUPPORTED_ATTRIBUTE, even when the attribute exists.
                        object isCollectionType = IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_attribute_type)), IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Types, environment, "ZCL_Types"), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_Set)));
                        if (!IronPython.Runtime.Operations.Ops.IsTrue(isCollectionType)) {
                            isCollectionType = IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_attribute_type)), IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Types, environment, "ZCL_Types"), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_Bag)));
                        }
                        if (!IronPython.Runtime.Operations.Ops.IsTrue(isCollectionType)) {
                            isCollectionType = IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_attribute_type)), IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Types, environment, "ZCL_Types"), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_Array)));
                        }
                        if (IronPython.Runtime.Operations.Ops.IsTrue(isCollectionType)) {
                            line = 541;
                            status = IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, environment, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_UNSUPPORTED_ATTRIBUTE));
                        } else {
                            line = 543;
                            // An attribute whose stored access is ZCL_Access.WRITE_ONLY is refused
                            // as UNREPORTABLE_ATTRIBUTE.
                            if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_attributes)), attributeKey), new IronPython.Runtime.SymbolId(symbol_access)), IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Access, environment, "ZCL_Access"), new IronPython.Runtime.SymbolId(symbol_WRITE_ONLY)))) {
                                line = 544;
                                status = IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, environment, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_UNREPORTABLE_ATTRIBUTE));
                            } else {
                                line = 545;
                                // INVALID_DATA_TYPE is returned only when both hold: max_interval
                                // is below fyz, and the record's attribute_type differs from the
                                // type stored for the attribute. If max_interval is not below fyz,
                                // a type mismatch passes this step.
                                object invalidType = IronPython.Runtime.Operations.Ops.LessThan(IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_max_interval)), fyz);
                                if (IronPython.Runtime.Operations.Ops.IsTrue(invalidType)) {
                                    invalidType = IronPython.Runtime.Operations.Ops.NotEqual(IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_attribute_type)), IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_attributes)), attributeKey), new IronPython.Runtime.SymbolId(symbol_type)));
                                }
                                if (IronPython.Runtime.Operations.Ops.IsTrue(invalidType)) {
                                    line = 547;
                                    status = IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, environment, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_INVALID_DATA_TYPE));
                                } else {
                                    line = 548;
                                    // INVALID_VALUE is returned when max_interval is below fyz and
                                    // the record's min_interval (possibly just replaced above) is
                                    // below the cluster's min_reporting_interval.
                                    object belowMinimum = IronPython.Runtime.Operations.Ops.LessThan(IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_max_interval)), fyz);
                                    if (IronPython.Runtime.Operations.Ops.IsTrue(belowMinimum)) {
                                        belowMinimum = IronPython.Runtime.Operations.Ops.LessThan(IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_min_interval)), IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_min_reporting_interval)));
                                    }
                                    if (IronPython.Runtime.Operations.Ops.IsTrue(belowMinimum)) {
                                        line = 550;
                                        status = IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, environment, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_INVALID_VALUE));
                                    } else {
                                        line = 551;
                                        // A three-part "and": INVALID_VALUE only when max_interval
                                        // is below fyz, above fyi and below min_interval. If any
                                        // part is false the record is accepted.
                                        object invalidRange = IronPython.Runtime.Operations.Ops.LessThan(IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_max_interval)), fyz);
                                        if (IronPython.Runtime.Operations.Ops.IsTrue(invalidRange)) {
                                            invalidRange = IronPython.Runtime.Operations.Ops.GreaterThan(IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_max_interval)), fyi);
                                            if (IronPython.Runtime.Operations.Ops.IsTrue(invalidRange)) {
                                                invalidRange = IronPython.Runtime.Operations.Ops.LessThan(IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_max_interval)), IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_min_interval)));
                                            }
                                        }
                                        if (IronPython.Runtime.Operations.Ops.IsTrue(invalidRange)) {
                                            line = 553;
                                            status = IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, environment, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_INVALID_VALUE));
                                        } else {
                                            line = 558;
                                            // Stays None unless a matching sender conversation is
                                            // found; the three-way choice after the loop depends
                                            // on that.
                                            activeConversation = null;
                                            line = 559;
                                            conversationEnumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_conversations)));
                                            while (true) {
                                                if (!conversationEnumerator.MoveNext()) {
                                                    break;
                                                }
                                                candidate = conversationEnumerator.Current;
                                                line = 560;
                                                // Only ReportSender_Conversation instances are asked
                                                // _match_record(frame, record); other conversation
                                                // kinds in the list are skipped without that call.
                                                object isMatch = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, environment, "isinstance"), candidate, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Conversation, environment, "ZCL_Conversation"), new IronPython.Runtime.SymbolId(symbol_ReportSender_Conversation)));
                                                if (IronPython.Runtime.Operations.Ops.IsTrue(isMatch)) {
                                                    isMatch = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, candidate, new IronPython.Runtime.SymbolId(symbol__match_record)), frame, configReportRecord);
                                                }
                                                // The break makes the first matching conversation
                                                // win; later matches in the list are ignored.
                                                if (IronPython.Runtime.Operations.Ops.IsTrue(isMatch)) {
                                                    line = 563;
                                                    activeConversation = candidate;
                                                    line = 564;
                                                    break;
                                                }
                                            }
                                            line = 565;
                                            // A matched conversation with max_interval equal to
                                            // fyz has its active flag set to False. It is not
                                            // removed from self.conversations.
                                            object stopReporting = IronPython.Runtime.Operations.Ops.IsNot(activeConversation, null);
                                            if (IronPython.Runtime.Operations.Ops.IsTrue(stopReporting)) {
                                                stopReporting = IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_max_interval)), fyz);
                                            }
                                            if (IronPython.Runtime.Operations.Ops.IsTrue(stopReporting)) {
                                                line = 566;
                                                object falseValue = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(False.CurrentValue, environment, "False");
                                                object target = activeConversation;
                                                if (activeConversation == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("active_conversation");
                                                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(falseValue, target, new IronPython.Runtime.SymbolId(symbol_active), environment);
                                            } else {
                                                line = 567;
                                                // A matched conversation with any other max_interval
                                                // gets this record as its new configuration; the old
                                                // configuration object is replaced, not merged.
                                                if (IronPython.Runtime.Operations.Ops.IsNotRetBool(activeConversation, null)) {
                                                    line = 568;
                                                    object configuration = configReportRecord;
                                                    object target = activeConversation;
                                                    if (activeConversation == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("active_conversation");
                                                    IronPython.Runtime.Operations.Ops.SetAttrStackHelper(configuration, target, new IronPython.Runtime.SymbolId(symbol_configuration), environment);
                                                } else {
                                                    line = 569;
                                                    // With no match, a new sender conversation is
                                                    // created only when max_interval is below fyz.
                                                    // Otherwise nothing changes, and status stays
                                                    // SUCCESS.
                                                    if (IronPython.Runtime.Operations.Ops.LessThanRetBool(IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_max_interval)), fyz)) {
                                                        line = 570;
                                                        // The new conversation gets the record, this cluster
                                                        // and the sender's frame address as positional
                                                        // arguments, and the manufacturer code as the
                                                        // manufacturer_code keyword argument.
                                                        newConversation = IronPython.Runtime.Operations.Ops.Call(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Conversation, environment, "ZCL_Conversation"), new IronPython.Runtime.SymbolId(symbol_ReportSender_Conversation)), new object[]{configReportRecord, self, IronPython.Runtime.Operations.Ops.GetAttr(environment, frame, new IronPython.Runtime.SymbolId(symbol_address)), manufacturerCode}, new string[]{"manufacturer_code"});
                                                        line = 574;
                                                        // The new conversation is handed to a method of
                                                        // self.conversations. It is then visible to the
                                                        // matching loops run for later records.
                                                        IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_conversations)), new IronPython.Runtime.SymbolId(146)), newConversation);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    line = 578;
                    // Only non-SUCCESS statuses reach the response. For example, with two records
                    // where the first is unsupported and the second succeeds, response holds only
                    // the first record's export.
                    if (IronPython.Runtime.Operations.Ops.NotEqualRetBool(status, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, environment, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_SUCCESS)))) {
                        line = 579;
                        // Each failure is written as AttributeStatusRecord(status, direction,
                        // attribute_id).export(); the result is appended to response, so records
                        // appear in the order they were received.
                        response = IronPython.Runtime.Operations.Ops.InPlaceAdd(response, IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(AttributeStatusRecord, environment, "AttributeStatusRecord"), status, IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_direction)), IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_attribute_id))), new IronPython.Runtime.SymbolId(symbol_export))));
                    }
                } else {
                    line = 586;
                    // matched records whether any receiver conversation took the record; it
                    // chooses between silent success and a FAILURE entry.
                    bool matched = false;
                    conversationEnumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_conversations)));
                    while (true) {
                        if (!conversationEnumerator.MoveNext()) {
                            break;
                        }
                        // The loop reuses the conversation parameter as its loop variable, so the
                        // value passed in is overwritten once any conversation is iterated.
                        conversation = conversationEnumerator.Current;
                        line = 587;
                        // As in the sender branch, only ReportReceiver_Conversation instances are
                        // tried, and the first one whose _match_record(frame, record) is true is
                        // used.
                        object isMatch = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, environment, "isinstance"), conversation, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Conversation, environment, "ZCL_Conversation"), new IronPython.Runtime.SymbolId(symbol_ReportReceiver_Conversation)));
                        if (IronPython.Runtime.Operations.Ops.IsTrue(isMatch)) {
                            isMatch = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, conversation, new IronPython.Runtime.SymbolId(symbol__match_record)), frame, configReportRecord);
                        }
                        if (IronPython.Runtime.Operations.Ops.IsTrue(isMatch)) {
                            line = 590;
                            // The timeout is set on the conversation's configuration object, not
                            // on the conversation itself.
                            object timeout = IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_timeout));
                            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary callerEnvironment = environment;
                            object receiver = conversation;
                            if (conversation == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("conversation");
                            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(timeout, IronPython.Runtime.Operations.Ops.GetAttr(callerEnvironment, receiver, new IronPython.Runtime.SymbolId(symbol_configuration)), new IronPython.Runtime.SymbolId(symbol_timeout), environment);
                            line = 591;
                            // The configuration file is written only after the timeout is set, so
                            // the file holds the new value.
                            IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, conversation, new IronPython.Runtime.SymbolId(symbol_write_configuration_file)));
                            line = 592;
                            matched = true;
                            break;
                        }
                    }
                    // If no receiver conversation matches, FAILURE is reported for the record's
                    // direction and attribute id. A successful receiver update adds nothing to the
                    // response.
                    if (!matched) {
                        line = 594;
                        response = IronPython.Runtime.Operations.Ops.InPlaceAdd(response, IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(AttributeStatusRecord, environment, "AttributeStatusRecord"), IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, environment, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_FAILURE)), IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_direction)), IronPython.Runtime.Operations.Ops.GetAttr(environment, configReportRecord, new IronPython.Runtime.SymbolId(symbol_attribute_id))), new IronPython.Runtime.SymbolId(symbol_export))));
                    }
                }
            }
            line = 598;
            // An empty response means no record failed, including when the records sequence is
            // empty. The loop then never runs.
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(response, "")) {
                line = 599;
                // A fully successful command is answered with the single character
                // chr(ZCL_Status.SUCCESS), instead of a list of status records.
                response = IronPython.Runtime.Operations.Ops.CallWithContext(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, environment, "chr"), IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, environment, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_SUCCESS)));
            }
            line = 601;
            // The trailing names array makes DEFAULT_RESPONSE the response_identifier keyword
            // argument. The frame, CONFIGURE_REPORTING_RESPONSE and response are passed by
            // position.
            IronPython.Runtime.Operations.Ops.Call(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_send_response)), new object[]{frame, IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_CONFIGURE_REPORTING_RESPONSE)), response, IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol_DEFAULT_RESPONSE))}, new string[]{"response_identifier"});
            result = null;
            completed = true;
        } finally {
            // Runs only when an exception left the body: it adds this function name and the
            // current line value to the traceback, and the exception then propagates.
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "configure_reporting_handler", ref traceBackFlag);
        }
        return result;
    }
    /// <summary>
    /// Handles a configure-reporting response. All parsing is left to _response_handler_helper,
    /// given AttributeStatusRecord as the record class. This handler then reports SUCCESS.
    /// </summary>
    public static object configure_reporting_response_handler(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary environment, object self, object frame, object conversation) {
        bool completed = false;
        bool traceBackFlag = default;
        int line = default;
        object result;
        try {
            traceBackFlag = false;
            line = 604;
            line = 605;
            // The names array binds the last two values as can_have_success_byte=True and
            // conversation=conversation; frame and the record class are passed by position.
            IronPython.Runtime.Operations.Ops.Call(environment, IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new IronPython.Runtime.SymbolId(symbol__response_handler_helper)), new object[]{frame, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(AttributeStatusRecord, environment, "AttributeStatusRecord"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(True.CurrentValue, environment, "True"), conversation}, new string[]{"can_have_success_byte", "conversation"});
            line = 606;
            // SUCCESS is returned whenever the helper returns normally. What the helper returns is
            // discarded, and only an exception from it changes the outcome.
            result = IronPython.Runtime.Operations.Ops.GetAttr(environment, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, environment, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_SUCCESS));
            completed = true;
        } finally {
            // As in the command handler, the traceback entry is added only on an exception, and
            // the exception is still raised to the caller.
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "configure_reporting_response_handler", ref traceBackFlag);
        }
        return result;
    }
}
