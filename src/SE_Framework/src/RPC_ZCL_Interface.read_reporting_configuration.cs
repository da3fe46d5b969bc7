/*
 * Serves the read_reporting_configuration RPC request for the RPC_ZCL_Interface class. It checks
 * the arguments, resolves the local endpoint, profile and cluster, and turns each
 * ReadReportingConfigurationRecord into a ZCL_Cluster.AttributeRecord. When remote_configuration
 * is False, it reads the local cluster's configuration and stores a response message through
 * self.RPC_Manager. Otherwise, it sends a READ_REPORTING_CONFIGURATION command and leaves the
 * reply to self._read_reporting_configuration_callback. Python Exception failures at any stage are
 * caught and passed to self._exception_handler_helper rather than returned to the caller.
 */
using System;
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class RPC_ZCL_Interface : CompiledModule
{
    /// <summary>
    /// Always returns null (Python None); results travel through RPC_Manager or the response
    /// callback, and errors through _exception_handler_helper. The variable ce records the current
    /// step for traceback entries, and c is the flag that Ops.UpdateTraceBack updates by reference.
    /// </summary>
    public static object read_reporting_configuration(FunctionEnvironment16Dictionary a, object self, object _params_dict, object request_identifier, object destination_address, object destination_endpoint_id, object source_endpoint_id, object cluster_id, object reporting_direction, object server_or_client, object record_list, object manufacturer_code, object remote_configuration, object extra_params) {
        bool c = false;
        int ce = 0;
        bool completed = false;
        object e, error, record, msg, record_payload, remote_config, local_result, unpack_source;
        object profile_id, local_cluster, params_dict;
        IEnumerator records;
        int unpack_length, unpacked_count;
        object[] unpacked;

        try {
            c = false;
            profile_id = Uninitialized.instance;
            local_cluster = Uninitialized.instance;
            params_dict = Uninitialized.instance;
            ce = 465;
            try {
                ce = 466;
                // Logs the incoming request by calling self._send_error_message at DEBUG severity
                // before any validation.
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new SymbolId(symbol_DEBUG)), "RPC Interface - Received read_reporting_configuration");
                ce = 467;
                // destination address, destination endpoint, cluster, direction, side and record
                // list are always required. A source endpoint is required only when
                // remote_configuration is exactly True; otherwise a missing source falls back to
                // the destination endpoint further down.
                if (Ops.IsTrue(Ops.Is(destination_address, null))
                    || Ops.IsTrue(Ops.Is(destination_endpoint_id, null))
                    || Ops.IsTrue(Ops.Is(cluster_id, null))
                    || Ops.IsTrue(Ops.Is(reporting_direction, null))
                    || Ops.IsTrue(Ops.Is(server_or_client, null))
                    || Ops.IsTrue(Ops.Is(record_list, null))
                    || (Ops.IsTrue(Ops.IsNot(remote_configuration, null))
                        && Ops.IsTrue(Ops.Equal(remote_configuration, Ops.CheckInitializedOrBuiltin(True.CurrentValue, a, "True")))
                        && Ops.IsTrue(Ops.Is(source_endpoint_id, null)))) {
                    ce = 474;
                    Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), "Missing required parameter."), null, null);
                }
                ce = 477;
                // The whole record list is type-checked before any conversion, so one bad record
                // rejects the request before anything is looked up or sent.
                records = Ops.GetEnumeratorForIteration(record_list);
                while (records.MoveNext()) {
                    record = records.Current;
                    ce = 478;
                    if (Ops.IsTrue(Ops.Not(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, a, "isinstance"), record, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, a, "ZCL_Cluster"), new SymbolId(symbol_ReadReportingConfigurationRecord)))))) {
                        ce = 479;
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), "One or more records are not of type ReadReportingConfigurationRecord."), null, null);
                    }
                }
                ce = 482;
                // Unlike _address_helper, the destination is always converted here, since a None
                // address was already rejected above.
                destination_address = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Misc_Utilities, a, "Misc_Utilities"), new SymbolId(symbol_MAC_to_address_string)), destination_address);
                ce = 484;
                // An omitted remote_configuration means a local read. Any value that compares
                // unequal to False takes the remote path at the later branch.
                if (Ops.IsRetBool(remote_configuration, null)) {
                    ce = 485;
                    remote_configuration = Ops.CheckInitializedOrBuiltin(False.CurrentValue, a, "False");
                }
                ce = 487;
                if (Ops.IsRetBool(source_endpoint_id, null)) {
                    ce = 488;
                    source_endpoint_id = destination_endpoint_id;
                }
                ce = 489;
                // The source endpoint must exist on zigbee_node; the profile id used in the
                // message tuple comes from that local endpoint.
                if (Ops.NotInRetBool(source_endpoint_id, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)))) {
                    ce = 490;
                    Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Endpoint 0x%02X not implemented on local device.", source_endpoint_id)), null, null);
                } else {
                    ce = 492;
                    profile_id = Ops.GetAttr(a, Ops.GetIndex(Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)), source_endpoint_id), new SymbolId(symbol_profile_id));
                }
                ce = 495;
                // Same (address, destination endpoint, profile, cluster) layout that
                // _address_helper returns.
                msg = Ops.MakeTuple(new object[]{destination_address, destination_endpoint_id, profile_id, cluster_id});
                ce = 498;
                // Chooses the client table for (local read, CLIENT) or (remote read, SERVER), and
                // the server table otherwise. Example: remote_configuration True with SERVER looks
                // up client_clusters on the source endpoint, while remote_configuration False with
                // SERVER looks up server_clusters.
                if ((Ops.IsTrue(Ops.Equal(remote_configuration, Ops.CheckInitializedOrBuiltin(False.CurrentValue, a, "False")))
                        && Ops.IsTrue(Ops.Equal(server_or_client, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Cluster_Type, a, "Cluster_Type"), new SymbolId(symbol_CLIENT)))))
                    || (Ops.IsTrue(Ops.Equal(remote_configuration, Ops.CheckInitializedOrBuiltin(True.CurrentValue, a, "True")))
                        && Ops.IsTrue(Ops.Equal(server_or_client, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Cluster_Type, a, "Cluster_Type"), new SymbolId(symbol_SERVER)))))) {
                    ce = 500;
                    if (Ops.InRetBool(cluster_id, Ops.GetAttr(a, Ops.GetIndex(Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)), source_endpoint_id), new SymbolId(symbol_client_clusters)))) {
                        ce = 501;
                        local_cluster = Ops.GetIndex(Ops.GetAttr(a, Ops.GetIndex(Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)), source_endpoint_id), new SymbolId(symbol_client_clusters)), cluster_id);
                    } else {
                        ce = 503;
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Client cluster 0x%04X not implemented on local endpoint 0x%02X", Ops.MakeTuple(new object[]{cluster_id, source_endpoint_id}))), null, null);
                    }
                } else {
                    ce = 505;
                    if (Ops.InRetBool(cluster_id, Ops.GetAttr(a, Ops.GetIndex(Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)), source_endpoint_id), new SymbolId(symbol_server_clusters)))) {
                        ce = 506;
                        local_cluster = Ops.GetIndex(Ops.GetAttr(a, Ops.GetIndex(Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)), source_endpoint_id), new SymbolId(symbol_server_clusters)), cluster_id);
                    } else {
                        ce = 508;
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Server cluster 0x%04X not implemented on local endpoint 0x%02X", Ops.MakeTuple(new object[]{cluster_id, source_endpoint_id}))), null, null);
                    }
                }
                ce = 511;
                // Builds a new list of AttributeRecord objects instead of sending the caller's
                // records, copying only attribute_id from each record. Every entry gets the same
                // reporting_direction.
                record_payload = Ops.MakeList(new object[0]);
                ce = 512;
                records = Ops.GetEnumeratorForIteration(record_list);
                while (records.MoveNext()) {
                    record = records.Current;
                    ce = 513;
                    // A fresh AttributeRecord is created for each input record, so the entries in
                    // record_payload never share state.
                    remote_config = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, a, "ZCL_Cluster"), new SymbolId(symbol_AttributeRecord)));
                    ce = 514;
                    Ops.SetAttrStackHelper(Ops.GetAttr(a, record, new SymbolId(symbol_attribute_id)), remote_config, new SymbolId(symbol_attribute_id), a);
                    ce = 515;
                    Ops.SetAttrStackHelper(reporting_direction, remote_config, new SymbolId(symbol_direction), a);
                    ce = 516;
                    Ops.CallWithContext(a, Ops.GetAttr(a, record_payload, SymbolTable.StringToId("append")), remote_config);
                }
                ce = 518;
                // Local path: the configuration is read from the local cluster object and no frame
                // is sent.
                if (Ops.EqualRetBool(remote_configuration, Ops.CheckInitializedOrBuiltin(False.CurrentValue, a, "False"))) {
                    ce = 519;
                    try {
                        ce = 520;
                        local_result = Ops.CallWithContext(a, Ops.GetAttr(a, local_cluster, new SymbolId(symbol_read_reporting_configurations)), msg, record_payload, manufacturer_code);
                        ce = 521;
                        // The generator must yield exactly two values. params_dict becomes the
                        // response body, and request_identifier is replaced by the second value,
                        // so later error handling reports that identifier. A different count
                        // raises an unpack error inside this same try.
                        unpack_source = Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__generate_read_reporting_configuration_parameters)), local_result, _params_dict, msg, manufacturer_code);
                        unpack_length = 2;
                        unpacked = new object[unpack_length];
                        records = Ops.GetEnumeratorForUnpack(unpack_source);
                        unpacked_count = Ops.GetEnumeratorValues(records, ref unpacked);
                        if (unpack_length != unpacked_count) throw Ops.ValueErrorForUnpackMismatch(unpack_length, unpacked_count);
                        params_dict = unpacked[0];
                        request_identifier = unpacked[1];
                    } catch (System.Exception ex) {
                        Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_ZCL_Interface.py", ce, "read_reporting_configuration", ref c);
                        error = Ops.ExtractException(ex, a);
                        ce = 522;
                        e = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                        // Errors that are not Python Exception instances are rethrown unchanged.
                        // Exception instances are re-raised with a stage-specific prefix, which
                        // the outer handler then receives.
                        if (e == null) throw;
                        ce = 523;
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while reading local reporting configuration: %s", e)), null, null);
                    }
                    ce = 524;
                    try {
                        ce = 525;
                        // The response is queued by building it with RPC_Manager.generate_message
                        // under the name read_reporting_configuration_response and then passing it
                        // to store_message.
                        Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), "read_reporting_configuration_response", params_dict));
                    } catch (System.Exception ex) {
                        Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_ZCL_Interface.py", ce, "read_reporting_configuration", ref c);
                        error = Ops.ExtractException(ex, a);
                        ce = 526;
                        e = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                        if (e == null) throw;
                        ce = 527;
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while generating read_reporting_configuration_response: %s", e)), null, null);
                    }
                } else {
                    ce = 529;
                    try {
                        ce = 530;
                        // Remote path: arguments after the command id are passed as keywords.
                        // _params_dict travels as extra_data so the response callback can get it
                        // back, and errors reported later go to self._default_error_callback.
                        Ops.Call(a, Ops.GetAttr(a, local_cluster, new SymbolId(symbol_send_command)), new object[]{msg, Ops.GetAttr(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, a, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_READ_REPORTING_CONFIGURATION)), record_payload, manufacturer_code, Ops.GetAttr(a, self, new SymbolId(symbol__read_reporting_configuration_callback)), Ops.GetAttr(a, self, new SymbolId(symbol__default_error_callback)), Ops.GetAttr(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, a, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_READ_REPORTING_CONFIGURATION_RESPONSE)), _params_dict}, new string[]{"manufacturer_code", "callback", "error_callback", "response_identifier", "extra_data"});
                    } catch (System.Exception ex) {
                        Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_ZCL_Interface.py", ce, "read_reporting_configuration", ref c);
                        error = Ops.ExtractException(ex, a);
                        ce = 538;
                        e = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                        if (e == null) throw;
                        ce = 539;
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while sending command: %s", e)), null, null);
                    }
                }
            } catch (System.Exception ex) {
                // Catches every failure in the body, including validation errors and the re-raised
                // stage errors. A Python Exception is passed to _exception_handler_helper with the
                // method name and the current request_identifier; other exceptions propagate.
                Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_ZCL_Interface.py", ce, "read_reporting_configuration", ref c);
                error = Ops.ExtractException(ex, a);
                ce = 541;
                e = Ops.CheckException(error, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
                if (e == null) throw;
                ce = 542;
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__exception_handler_helper)), "read_reporting_configuration", e, request_identifier);
                // Clears the handled exception and resets the traceback flag, so the method
                // returns normally after reporting the error.
                Ops.ClearException(a);
                c = false;
            }
            completed = true;
        } finally {
            // A traceback entry is added only when an exception escapes, which happens for
            // non-Exception errors or failures inside the exception handler itself.
            if (!completed) Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_ZCL_Interface.py", ce, "read_reporting_configuration", ref c);
        }
        return null;
    }

    /// <summary>
    /// Array form; expects at least 13 entries, self first, in the order of the parameter-name list
    /// in the class dict.
    /// </summary>
    public static object read_reporting_configuration(FunctionEnvironment16Dictionary a, object[] c) => read_reporting_configuration(a, c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9], c[10], c[11], c[12]);
}
