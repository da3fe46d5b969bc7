/*
 * Handles ZCL attribute discovery requests and replies, hands default responses to the endpoint,
 * and starts attribute reporting on a remote device. The discovery handler parses the incoming
 * frame through a helper on self. It filters self's attribute table by the requested attribute id
 * and starting attribute, then packs the sorted matches into a reply sent through self's
 * send_response. The report starter marks each record with the transmitting direction and sends a
 * configure-reporting command; the caller's callbacks and data are bundled as extra data for the
 * response callback. Each method tracks a source line so that a failed body adds a traceback entry
 * in its finally block.
 */
using System; 
using IronPython.Runtime; 
using IronPython.Runtime.Calls; 
using IronPython.Runtime.Operations; 

public partial class ZCL_Cluster : IronPython.Compiler.CompiledModule {
    
    public static object discover_attributes_handler(FunctionEnvironmentNDictionary environment, object self, object frame, object conversation) {
        ICallerContext context = environment;
        bool err=false;
        int line=737;
        bool completed = false;
        try {
            line = 739;
            // The helper's result must unpack into exactly three items; any other count raises an
            // unpack-mismatch error before any attribute is examined.
            object temp0 = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__command_handler_helper)), frame, Ops.CheckInitializedOrBuiltin(DiscoverAttributeRecord, context, "DiscoverAttributeRecord"));
            int temp1 = 3;
            object[] temp2 = new object[temp1];
            System.Collections.IEnumerator temp3 = Ops.GetEnumeratorForUnpack(temp0);
            int temp4 = Ops.GetEnumeratorValues(temp3, ref temp2);
            if ( temp1 != temp4 ) throw Ops.ValueErrorForUnpackMismatch(temp1, temp4);
            object temp5 = temp2[0];
            object exported_attributes = temp5;
            object temp6 = temp2[1];
            object attribute_id = temp6;
            object temp7 = temp2[2];
            object complete = temp7;
            line = 740;
            // The element at index fyi of the exported attributes becomes the request record, and
            // its starting_attribute and max_attributes bound the reply below.
            object temp8 = Ops.GetIndex(exported_attributes, fyi);
            object attribute = temp8;
            line = 742;
            object attrib_data;
            object temp9 = "";
            attrib_data = temp9;
            line = 746;
            // Collects matching attribute values keyed by each tuple's fyj element; when keys
            // repeat, the last value seen wins.
            object temp10 = Ops.MakeDict(0);
            line = 747;
            // Each entry from self.attributes must unpack into a key tuple and a value. Only
            // entries whose tuple element fyi equals the requested attribute_id and whose element
            // fyj is at least the request's starting_attribute are kept.
            System.Collections.IEnumerator temp11 = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_attributes)), new SymbolId(140))));
            while (temp11.MoveNext()) {
                object[] temp12 = new object[2];
                int temp13 = Ops.GetEnumeratorValues(Ops.GetEnumeratorForUnpack(temp11.Current), ref temp12);
                if ( temp13 != 2 ) throw Ops.ValueErrorForUnpackMismatch(2, temp13);
                object attribute_tuple = temp12[0];
                object value = temp12[1];
                line = 749;
                if (Ops.EqualRetBool(Ops.GetIndex(attribute_tuple, fyi), attribute_id)) {
                    line = 751;
                    if (Ops.GreaterThanOrEqualRetBool(Ops.GetIndex(attribute_tuple, fyj), Ops.GetAttr(context, attribute, new SymbolId(symbol_starting_attribute)))) {
                        line = 752;
                        Ops.SetIndexStackHelper(value, temp10, Ops.GetIndex(attribute_tuple, fyj));
                    }
                }
            }
            line = 754;
            object nelements;
            object temp30;
            temp30 = fyi;
            nelements = temp30;
            line = 755;
            object last = fyi;
            line = 756;
            // Iterating in sorted order makes the reply list the collected attributes in ascending
            // key order.
            System.Collections.IEnumerator temp31 = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(sorted.CurrentValue, context, "sorted"), Ops.CallWithContext(context, Ops.GetAttr(context, temp10, new SymbolId(99)))));
            bool stopped = false;
            while (temp31.MoveNext()) {
                object attribute_key = temp31.Current;
                line = 758;
                // The loop stops at whichever limit is reached first: the request's max_attributes
                // or Digi_XBee's DISCOVERY_MAX_RETURNED_RECORDS. nelements grows by fyj for each
                // record added.
                if (Ops.IsTrue(Ops.GreaterThanOrEqual(nelements, Ops.GetAttr(context, attribute, new SymbolId(symbol_max_attributes)))) || Ops.IsTrue(Ops.GreaterThanOrEqual(nelements, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Digi_XBee, context, "Digi_XBee"), new SymbolId(symbol_DISCOVERY_MAX_RETURNED_RECORDS))))) {
                    line = 759;
                    stopped = true;
                    break;
                }
                line = 761;
                // Each kept attribute is rebuilt as an AttributeInformationRecord from its key and
                // the stored value's type, and its exported form is appended to the growing reply
                // body.
                attrib_data = Ops.InPlaceAdd(attrib_data, Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(AttributeInformationRecord, context, "AttributeInformationRecord"), attribute_key, Ops.GetAttr(context, Ops.GetIndex(temp10, attribute_key), new SymbolId(symbol_type))), new SymbolId(symbol_export))));
                line = 762;
                nelements = Ops.InPlaceAdd(nelements, fyj);
            }
            // last becomes fyj only when the loop ran through every key without hitting a limit. A
            // break leaves it at fyi, so the leading character of the reply tells a full list
            // apart from a truncated one.
            if (!stopped) {
                line = 764;
                last = fyj;
            }
            line = 767;
            object response_results;
            object temp38;
            // The payload is the one-character status from chr followed by all exported records,
            // in the same order they were appended.
            temp38 = Ops.Add(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), last), attrib_data);
            response_results = temp38;
            line = 769;
            // The frame, the discover-attributes response command and the payload go in by
            // position, and DEFAULT_RESPONSE is passed as the response_identifier keyword.
            Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_response)), new object[] {frame, Ops.GetAttr(context, self, new SymbolId(symbol_DISCOVER_ATTRIBUTES_RESPONSE)), response_results, Ops.GetAttr(context, self, new SymbolId(symbol_DEFAULT_RESPONSE))}, new string[] {"response_identifier"});
            completed = true;
        }
        finally {
            if ( !completed ) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "discover_attributes_handler", ref err);
        }
        return null;
    }
    
    public static object discover_attributes_response_handler(FunctionEnvironmentNDictionary environment, object self, object frame, object conversation) {
        ICallerContext context = environment;
        bool err=false;
        int line=772;
        bool completed = false;
        object temp39;
        try {
            line = 774;
            // The helper parses the reply as AttributeInformationRecord entries, with fyj passed
            // as ignore_bytes and the conversation passed through.
            Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol__response_handler_helper)), new object[] {frame, Ops.CheckInitializedOrBuiltin(AttributeInformationRecord, context, "AttributeInformationRecord"), fyj, conversation}, new string[] {"ignore_bytes", "conversation"});
            line = 775;
            // SUCCESS is returned only after the helper returns normally. An exception from the
            // helper propagates after the traceback entry is added, so temp39 is never returned
            // unassigned.
            temp39 = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
            completed = true;
        }
        finally {
            if ( !completed ) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "discover_attributes_response_handler", ref err);
        }
        return temp39;
    }
    
    public static object send_default_response(FunctionEnvironmentNDictionary environment, object self, object frame, object status) {
        ICallerContext context = environment;
        bool err=false;
        int line=778;
        bool completed = false;
        try {
            line = 779;
            // Delegates entirely to self.endpoint; the only thing this method adds is the
            // traceback entry on failure.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_send_default_response)), frame, status);
            completed = true;
        }
        finally {
            if ( !completed ) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "send_default_response", ref err);
        }
        return null;
    }
    
    public static object start_receiving_reports(FunctionEnvironmentNDictionary environment, object self, object addr_extended, object endpoint_id, object record_list, object manufacturer_code, object main_callback, object report_callback, object main_error_callback, object main_extra_data) {
        ICallerContext context = environment;
        bool err=false;
        int line=789;
        bool completed = false;
        try {
            line = 792;
            object profile_id;
            object temp41;
            // Despite its name, profile_id holds the addressing tuple. It contains the
            // destination's extended address and endpoint id, then the profile id of this
            // cluster's endpoint and the cluster id.
            temp41 = Ops.MakeTuple(new  object[] {addr_extended, endpoint_id, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_profile_id)), Ops.GetAttr(context, self, new SymbolId(symbol_cluster_id))});
            profile_id = temp41;
            line = 794;
            System.Collections.IEnumerator temp42 = Ops.GetEnumeratorForIteration(record_list);
            // Every record in the caller's list is changed in place to the transmitting reporting
            // direction before the list is sent, so the caller sees the change too.
            while (temp42.MoveNext()) {
                object record = temp42.Current;
                line = 795;
                object temp44 = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_REPORTING_DIRECTION_TRANSMITTING));
                Ops.SetAttrStackHelper(temp44, record, new SymbolId(symbol_direction), context);
            }
            line = 797;
            object list;
            object temp46;
            // Bundles the records, the caller's completion callback, its extra data and the report
            // callback into the extra_data that send_command passes on for
            // _start_receiving_reports_callback.
            temp46 = Ops.MakeTuple(new  object[] {record_list, main_callback, main_extra_data, report_callback});
            list = temp46;
            line = 798;
            try {
                line = 799;
                Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_command)), new object[] {profile_id, Ops.GetAttr(context, self, new SymbolId(symbol_CONFIGURE_REPORTING)), record_list, manufacturer_code, Ops.GetAttr(context, self, new SymbolId(symbol__start_receiving_reports_callback)), main_error_callback, Ops.GetAttr(context, self, new SymbolId(symbol_CONFIGURE_REPORTING_RESPONSE)), list}, new string[] {"manufacturer_code", "callback", "error_callback", "response_identifier", "extra_data"});
            } catch (System.Exception caught) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "start_receiving_reports", ref err);
                object error = Ops.ExtractException(caught, context);
                line = 807;
                object temp49 ;
                // An exception matching Exception is replaced by a new Exception whose message
                // embeds the original. Anything else is rethrown unchanged by the bare throw.
                temp49 = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (temp49 != null) {
                    object exception;
                    exception = temp49;
                    line = 808;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception while sending command: %s", exception)), null, null);
                    Ops.ClearException(context);
                    err = false;
                }
                else {
                    throw;
                }
            }
            completed = true;
        }
        finally {
            if ( !completed ) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "start_receiving_reports", ref err);
        }
        return null;
    }
    
    /// <summary>
    /// Overload taking an argument array, which must hold the nine parameters in declared order
    /// with self first; an array with fewer than nine elements throws an index error.
    /// </summary>
    public static object start_receiving_reports(FunctionEnvironmentNDictionary environment, object[] args) {
        return start_receiving_reports(environment, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8]);
    }
}
