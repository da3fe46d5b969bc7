/*
 * Builds ZDO discovery messages for a local node. The populate_response_record functions fill a
 * response record from the node reached through self.endpoint.zigbee_node.endpoints. The
 * send_command functions build a request object from a short address and pass it to
 * ZDO_ClientCluster.send_command with the caller's callbacks. Simple descriptor responses copy one
 * endpoint's descriptor and sorted cluster lists, active endpoint responses list sorted endpoint
 * ids, and match descriptor responses list endpoints whose profile and clusters overlap the
 * request. The Device_annce initializer and the two callback functions share one attribute,
 * self.callback: init clears it, register_callback sets it and unregister_callback clears it
 * again.
 */
using System.Collections.Generic;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Exceptions;
using IronPython.Runtime.Operations;

public partial class ZDO_Profile : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// The status depends on the requested endpoint id. An id outside the range bounded by gpv and
    /// gqe gives INVALID_EP, and an endpoint the node has gives SUCCESS plus its descriptor fields.
    /// Any other id gives NOT_ACTIVE. The function writes into response_record in place and returns
    /// that same object.
    /// </summary>
    public static object ZDO_Simple_Desc_rsp_cluster_populate_response_record(FunctionEnvironment8Dictionary __local__, object self, object request_record, object response_record, object broadcast) {
        // __ret__ becomes true only after the return value is set, so the finally block can tell a
        // normal exit from one caused by an exception.
        bool __ret__ = false;
        bool is_except = default;
        object endpoint_obj;
        // lineno is updated before each step, so a traceback names the step that was running when
        // an exception left the function.
        int lineno = default;
        object result;
        try {
            is_except = false;
            lineno = 738;
            // The range check short-circuits like Python's or: the comparison against gqe runs
            // only when the id is not below gpv.
            object out_of_range = Ops.LessThan(Ops.GetAttr(__local__, request_record, new SymbolId(symbol_endpoint_id)), gpv);
            if (!Ops.IsTrue(out_of_range)) {
                out_of_range = Ops.GreaterThan(Ops.GetAttr(__local__, request_record, new SymbolId(symbol_endpoint_id)), gqe);
            }
            if (Ops.IsTrue(out_of_range)) {
                lineno = 739;
                object invalid_status = Ops.GetAttr(__local__, Ops.CheckInitializedOrBuiltin(ZDO_Status, __local__, "ZDO_Status"), new SymbolId(symbol_INVALID_EP));
                object invalid_target = response_record;
                #region Generated Checked Local Read Code
                // Raises Python's UnboundLocalError if response_record holds the Uninitialized
                // marker instead of a value; the same guard comes before every write to the record
                // below.
                if (response_record == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("response_record");
                }
                #endregion
                // SetAttrStackHelper takes the value first, then the target object and the
                // attribute name, so this sets response_record.status.
                Ops.SetAttrStackHelper(invalid_status, invalid_target, new SymbolId(symbol_status), __local__);
            }
            else {
                lineno = 741;
                // Membership uses Python's in against the node's endpoints collection, and the
                // next step indexes that same collection with the same id. If the collection is a
                // mapping, the id is therefore matched against its keys.
                if (Ops.InRetBool(Ops.GetAttr(__local__, request_record, new SymbolId(symbol_endpoint_id)), Ops.GetAttr(__local__, Ops.GetAttr(__local__, Ops.GetAttr(__local__, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)))) {
                    lineno = 742;
                    // This endpoint object supplies every descriptor field that is copied into the
                    // record below.
                    endpoint_obj = Ops.GetIndex(Ops.GetAttr(__local__, Ops.GetAttr(__local__, Ops.GetAttr(__local__, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)), Ops.GetAttr(__local__, request_record, new SymbolId(symbol_endpoint_id)));
                    lineno = 744;
                    object success_status = Ops.GetAttr(__local__, Ops.CheckInitializedOrBuiltin(ZDO_Status, __local__, "ZDO_Status"), new SymbolId(symbol_SUCCESS));
                    object success_target = response_record;
                    #region Generated Checked Local Read Code
                    if (response_record == Uninitialized.instance) {
                        Ops.ThrowUnboundLocalError("response_record");
                    }
                    #endregion
                    Ops.SetAttrStackHelper(success_status, success_target, new SymbolId(symbol_status), __local__);
                    lineno = 745;
                    object endpoint_id_value = Ops.GetAttr(__local__, endpoint_obj, new SymbolId(symbol_endpoint_id));
                    object endpoint_id_target = response_record;
                    #region Generated Checked Local Read Code
                    if (response_record == Uninitialized.instance) {
                        Ops.ThrowUnboundLocalError("response_record");
                    }
                    #endregion
                    Ops.SetAttrStackHelper(endpoint_id_value, endpoint_id_target, new SymbolId(symbol_endpoint_id), __local__);
                    lineno = 746;
                    object profile_id_value = Ops.GetAttr(__local__, endpoint_obj, new SymbolId(symbol_profile_id));
                    object profile_id_target = response_record;
                    #region Generated Checked Local Read Code
                    if (response_record == Uninitialized.instance) {
                        Ops.ThrowUnboundLocalError("response_record");
                    }
                    #endregion
                    Ops.SetAttrStackHelper(profile_id_value, profile_id_target, new SymbolId(symbol_profile_id), __local__);
                    lineno = 747;
                    object device_id_value = Ops.GetAttr(__local__, endpoint_obj, new SymbolId(symbol_device_id));
                    object device_id_target = response_record;
                    #region Generated Checked Local Read Code
                    if (response_record == Uninitialized.instance) {
                        Ops.ThrowUnboundLocalError("response_record");
                    }
                    #endregion
                    Ops.SetAttrStackHelper(device_id_value, device_id_target, new SymbolId(symbol_device_id), __local__);
                    lineno = 748;
                    object device_version_value = Ops.GetAttr(__local__, endpoint_obj, new SymbolId(symbol_device_version));
                    object device_version_target = response_record;
                    #region Generated Checked Local Read Code
                    if (response_record == Uninitialized.instance) {
                        Ops.ThrowUnboundLocalError("response_record");
                    }
                    #endregion
                    Ops.SetAttrStackHelper(device_version_value, device_version_target, new SymbolId(symbol_device_version), __local__);
                    lineno = 749;
                    // The attribute with symbol id 99 on server_clusters is called with no
                    // arguments, and its result goes to sorted. The input cluster list is
                    // therefore a new ascending list whatever the stored order is, so clusters
                    // held as 7 then 3 come out as [3, 7].
                    object input_clusters_value = Ops.CallWithContext(__local__, Ops.CheckInitializedOrBuiltin(sorted.CurrentValue, __local__, "sorted"), Ops.CallWithContext(__local__, Ops.GetAttr(__local__, Ops.GetAttr(__local__, endpoint_obj, new SymbolId(symbol_server_clusters)), new SymbolId(99))));
                    object input_clusters_target = response_record;
                    #region Generated Checked Local Read Code
                    if (response_record == Uninitialized.instance) {
                        Ops.ThrowUnboundLocalError("response_record");
                    }
                    #endregion
                    Ops.SetAttrStackHelper(input_clusters_value, input_clusters_target, new SymbolId(symbol_input_cluster_id_list), __local__);
                    lineno = 750;
                    // Client clusters fill the output cluster list, sorted in the same way, while
                    // server clusters filled the input list.
                    object output_clusters_value = Ops.CallWithContext(__local__, Ops.CheckInitializedOrBuiltin(sorted.CurrentValue, __local__, "sorted"), Ops.CallWithContext(__local__, Ops.GetAttr(__local__, Ops.GetAttr(__local__, endpoint_obj, new SymbolId(symbol_client_clusters)), new SymbolId(99))));
                    object output_clusters_target = response_record;
                    #region Generated Checked Local Read Code
                    if (response_record == Uninitialized.instance) {
                        Ops.ThrowUnboundLocalError("response_record");
                    }
                    #endregion
                    Ops.SetAttrStackHelper(output_clusters_value, output_clusters_target, new SymbolId(symbol_output_cluster_id_list), __local__);
                }
                else {
                    // The id lies inside the allowed range, but the node has no endpoint with it.
                    lineno = 752;
                    object not_active_status = Ops.GetAttr(__local__, Ops.CheckInitializedOrBuiltin(ZDO_Status, __local__, "ZDO_Status"), new SymbolId(symbol_NOT_ACTIVE));
                    object not_active_target = response_record;
                    #region Generated Checked Local Read Code
                    if (response_record == Uninitialized.instance) {
                        Ops.ThrowUnboundLocalError("response_record");
                    }
                    #endregion
                    Ops.SetAttrStackHelper(not_active_status, not_active_target, new SymbolId(symbol_status), __local__);
                }
            }
            lineno = 753;
            // Returns the same record object that was changed above.
            result = response_record;
            __ret__ = true;
        }
        finally {
            // Runs only on an exceptional exit and adds a frame with the source path, the last
            // lineno and the function name. With no catch block, the exception keeps propagating
            // to the caller.
            if (!__ret__) Ops.UpdateTraceBack(__local__, "SE Framework\\src\\ZDO_Profile.py", lineno, "populate_response_record", ref is_except);
        }
        return result;
    }
    /// <summary>
    /// Converts addr_short with Misc_Utilities.address_string_to_short and wraps the result in an
    /// Active_EP_req. Sending is delegated to ZDO_ClientCluster.send_command, which is called
    /// unbound with self. addr_short is converted with no None check.
    /// </summary>
    public static object ZDO_Active_EP_req_cluster_send_command(FunctionEnvironment8Dictionary __local__, object self, object dest_addr_extended, object addr_short, object callback, object error_callback) {
        bool __ret__ = false;
        bool is_except = default;
        object request;
        int lineno = default;
        object result;
        try {
            is_except = false;
            lineno = 762;
            request = Ops.CallWithContext(__local__, Ops.CheckInitializedOrBuiltin(Active_EP_req, __local__, "Active_EP_req"), Ops.CallWithContext(__local__, Ops.GetAttr(__local__, Ops.CheckInitializedOrBuiltin(Misc_Utilities, __local__, "Misc_Utilities"), new SymbolId(symbol_address_string_to_short)), addr_short));
            lineno = 763;
            // The names array labels the trailing arguments. self, dest_addr_extended and request
            // go positionally, and the last two go as the keyword arguments callback and
            // error_callback.
            Ops.Call(__local__, Ops.GetAttr(__local__, Ops.CheckInitializedOrBuiltin(ZDO_ClientCluster, __local__, "ZDO_ClientCluster"), new SymbolId(symbol_send_command)), new object[]{self, dest_addr_extended, request, callback, error_callback}, new string[]{"callback", "error_callback"});
            // The function itself returns None.
            result = null;
            __ret__ = true;
        }
        finally {
            if (!__ret__) Ops.UpdateTraceBack(__local__, "SE Framework\\src\\ZDO_Profile.py", lineno, "send_command", ref is_except);
        }
        return result;
    }
    /// <summary>
    /// Sets status to SUCCESS without any check, then fills endpoint_id_list from the node's
    /// endpoints.
    /// </summary>
    public static object ZDO_Active_EP_rsp_cluster_populate_response_record(FunctionEnvironment8Dictionary __local__, object self, object request_record, object response_record, object broadcast) {
        bool __ret__ = false;
        bool is_except = default;
        int lineno = default;
        object result;
        try {
            is_except = false;
            lineno = 772;
            object success_status = Ops.GetAttr(__local__, Ops.CheckInitializedOrBuiltin(ZDO_Status, __local__, "ZDO_Status"), new SymbolId(symbol_SUCCESS));
            object success_target = response_record;
            #region Generated Checked Local Read Code
            if (response_record == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("response_record");
            }
            #endregion
            Ops.SetAttrStackHelper(success_status, success_target, new SymbolId(symbol_status), __local__);
            lineno = 775;
            // The attribute with symbol id 99 on the endpoints collection is called, and the
            // result is sorted. MakeSlice(gpv, None, None) then keeps everything from index gpv to
            // the end. With a start index of s, the first s ids in ascending order are left out of
            // the list.
            object endpoint_ids = Ops.GetIndex(Ops.CallWithContext(__local__, Ops.CheckInitializedOrBuiltin(sorted.CurrentValue, __local__, "sorted"), Ops.CallWithContext(__local__, Ops.GetAttr(__local__, Ops.GetAttr(__local__, Ops.GetAttr(__local__, Ops.GetAttr(__local__, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)), new SymbolId(99)))), Ops.MakeSlice(gpv, null, null));
            object endpoint_ids_target = response_record;
            #region Generated Checked Local Read Code
            if (response_record == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("response_record");
            }
            #endregion
            Ops.SetAttrStackHelper(endpoint_ids, endpoint_ids_target, new SymbolId(symbol_endpoint_id_list), __local__);
            lineno = 776;
            // Returns the same record whose status and endpoint list were just set.
            result = response_record;
            __ret__ = true;
        }
        finally {
            if (!__ret__) Ops.UpdateTraceBack(__local__, "SE Framework\\src\\ZDO_Profile.py", lineno, "populate_response_record", ref is_except);
        }
        return result;
    }
    /// <summary>
    /// A None addr_short is replaced by the constant gqf, and any other value goes through
    /// address_string_to_short. The address, profile_id and both cluster id lists then go to
    /// Match_Desc_req in that order, and the request is sent through
    /// ZDO_ClientCluster.send_command.
    /// </summary>
    public static object ZDO_Match_Desc_req_cluster_send_command(FunctionEnvironment8Dictionary __local__, object self, object dest_addr_extended, object addr_short, object profile_id, object input_cluster_ids, object output_cluster_ids, object callback, object error_callback, object timeout_callback, object timeout) {
        bool __ret__ = false;
        bool is_except = default;
        object request;
        int lineno = default;
        object result;
        try {
            is_except = false;
            lineno = 784;
            // IsRetBool is an identity test like Python's is, so only None takes this branch;
            // other values, including an empty string, are converted.
            if (Ops.IsRetBool(addr_short, null)) {
                lineno = 785;
                addr_short = gqf;
            }
            else {
                lineno = 788;
                addr_short = Ops.CallWithContext(__local__, Ops.GetAttr(__local__, Ops.CheckInitializedOrBuiltin(Misc_Utilities, __local__, "Misc_Utilities"), new SymbolId(symbol_address_string_to_short)), addr_short);
            }
            lineno = 789;
            request = Ops.CallWithContext(__local__, Ops.CheckInitializedOrBuiltin(Match_Desc_req, __local__, "Match_Desc_req"), addr_short, profile_id, input_cluster_ids, output_cluster_ids);
            lineno = 790;
            // The four trailing names make callback, error_callback, timeout_callback and timeout
            // keyword arguments, while self, dest_addr_extended and request stay positional.
            Ops.Call(__local__, Ops.GetAttr(__local__, Ops.CheckInitializedOrBuiltin(ZDO_ClientCluster, __local__, "ZDO_ClientCluster"), new SymbolId(symbol_send_command)), new object[]{self, dest_addr_extended, request, callback, error_callback, timeout_callback, timeout}, new string[]{"callback", "error_callback", "timeout_callback", "timeout"});
            result = null;
            __ret__ = true;
        }
        finally {
            if (!__ret__) Ops.UpdateTraceBack(__local__, "SE Framework\\src\\ZDO_Profile.py", lineno, "send_command", ref is_except);
        }
        return result;
    }
    /// <summary>
    /// Takes all ten arguments as one array in declaration order, with self first. An array shorter
    /// than ten throws IndexOutOfRangeException before any work is done.
    /// </summary>
    public static object ZDO_Match_Desc_req_cluster_send_command(FunctionEnvironment8Dictionary __local__, object[] __args__) {
        return ZDO_Match_Desc_req_cluster_send_command(__local__, __args__[0], __args__[1], __args__[2], __args__[3], __args__[4], __args__[5], __args__[6], __args__[7], __args__[8], __args__[9]);
    }
    /// <summary>
    /// Scans every endpoint of the node for one whose profile_id equals the request's and that
    /// shares at least one cluster with the request. A match is a requested input cluster among the
    /// endpoint's server clusters, or a requested output cluster among its client clusters. For
    /// example, a request for profile P with input [6] matches a profile P endpoint whose server
    /// clusters hold 6, even if no output cluster matches. Matching ids are appended, so any ids
    /// already in the list stay.
    /// </summary>
    public static object ZDO_Match_Desc_rsp_cluster_populate_response_record(FunctionEnvironment8Dictionary __local__, object self, object request_record, object response_record, object broadcast) {
        bool __ret__ = false;
        bool is_except = default;
        object endpoint_obj;
        object match_found;
        object cluster_id;
        int lineno = default;
        System.Collections.IEnumerator endpoint_iter;
        System.Collections.IEnumerator cluster_iter;
        object result;
        try {
            is_except = false;
            lineno = 799;
            // Iterates the values of endpoints, so each endpoint object is visited once in the
            // collection's iteration order. Ids are appended in that order, not sorted.
            endpoint_iter = Ops.GetEnumeratorForIteration(Ops.CallWithContext(__local__, Ops.GetAttr(__local__, Ops.GetAttr(__local__, Ops.GetAttr(__local__, Ops.GetAttr(__local__, self, new SymbolId(symbol_endpoint)), new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_endpoints)), new SymbolId(symbol_values))));
            while (true) {
                if (!endpoint_iter.MoveNext()) {
                    break;
                }
                endpoint_obj = endpoint_iter.Current;
                lineno = 800;
                // Endpoints with a different profile are skipped entirely; match_found is never
                // set for them.
                if (Ops.EqualRetBool(Ops.GetAttr(__local__, endpoint_obj, new SymbolId(symbol_profile_id)), Ops.GetAttr(__local__, request_record, new SymbolId(symbol_profile_id)))) {
                    lineno = 801;
                    // match_found is reset for each endpoint of the matching profile, so one
                    // endpoint's match never carries over to the next.
                    match_found = Ops.CheckInitializedOrBuiltin(False.CurrentValue, __local__, "False");
                    lineno = 804;
                    cluster_iter = Ops.GetEnumeratorForIteration(Ops.GetAttr(__local__, request_record, new SymbolId(symbol_input_cluster_id_list)));
                    while (true) {
                        if (!cluster_iter.MoveNext()) {
                            break;
                        }
                        cluster_id = cluster_iter.Current;
                        lineno = 805;
                        // Input clusters are checked against the endpoint's server clusters. The
                        // loop stops at the first hit, because one shared cluster is enough.
                        if (Ops.InRetBool(cluster_id, Ops.GetAttr(__local__, endpoint_obj, new SymbolId(symbol_server_clusters)))) {
                            lineno = 806;
                            match_found = Ops.CheckInitializedOrBuiltin(True.CurrentValue, __local__, "True");
                            lineno = 807;
                            break;
                        }
                    }
                    lineno = 808;
                    // Output clusters are checked only when no input cluster matched, so an
                    // endpoint id is appended at most once per endpoint.
                    if (Ops.EqualRetBool(match_found, Ops.CheckInitializedOrBuiltin(False.CurrentValue, __local__, "False"))) {
                        lineno = 809;
                        cluster_iter = Ops.GetEnumeratorForIteration(Ops.GetAttr(__local__, request_record, new SymbolId(symbol_output_cluster_id_list)));
                        while (true) {
                            if (!cluster_iter.MoveNext()) {
                                break;
                            }
                            cluster_id = cluster_iter.Current;
                            lineno = 810;
                            // Output clusters are checked against the endpoint's client clusters,
                            // the reverse side from the input check.
                            if (Ops.InRetBool(cluster_id, Ops.GetAttr(__local__, endpoint_obj, new SymbolId(symbol_client_clusters)))) {
                                lineno = 811;
                                match_found = Ops.CheckInitializedOrBuiltin(True.CurrentValue, __local__, "True");
                                lineno = 812;
                                break;
                            }
                        }
                    }
                    lineno = 813;
                    if (Ops.EqualRetBool(match_found, Ops.CheckInitializedOrBuiltin(True.CurrentValue, __local__, "True"))) {
                        lineno = 814;
                        // Calls the attribute with symbol id 146 on endpoint_id_list and passes
                        // the endpoint's id.
                        Ops.CallWithContext(__local__, Ops.GetAttr(__local__, Ops.GetAttr(__local__, response_record, new SymbolId(symbol_endpoint_id_list)), new SymbolId(146)), Ops.GetAttr(__local__, endpoint_obj, new SymbolId(symbol_endpoint_id)));
                    }
                }
            }
            lineno = 818;
            // When broadcast equals False, a record is always returned. For a broadcast, a record
            // is returned only if the number of listed ids is greater than gps. The test is
            // equality, so in Python a broadcast value of 0 also takes the first path.
            object should_respond = Ops.Equal(broadcast, Ops.CheckInitializedOrBuiltin(False.CurrentValue, __local__, "False"));
            if (!Ops.IsTrue(should_respond)) {
                should_respond = Ops.GreaterThan(Ops.CallWithContext(__local__, Ops.CheckInitializedOrBuiltin(len.CurrentValue, __local__, "len"), Ops.GetAttr(__local__, response_record, new SymbolId(symbol_endpoint_id_list))), gps);
            }
            if (Ops.IsTrue(should_respond)) {
                lineno = 819;
                object success_status = Ops.GetAttr(__local__, Ops.CheckInitializedOrBuiltin(ZDO_Status, __local__, "ZDO_Status"), new SymbolId(symbol_SUCCESS));
                object success_target = response_record;
                #region Generated Checked Local Read Code
                if (response_record == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("response_record");
                }
                #endregion
                Ops.SetAttrStackHelper(success_status, success_target, new SymbolId(symbol_status), __local__);
            }
            else {
                lineno = 821;
                // The caller gets None instead of the record, and status is never set on this
                // path.
                response_record = null;
            }
            lineno = 822;
            result = response_record;
            __ret__ = true;
        }
        finally {
            if (!__ret__) Ops.UpdateTraceBack(__local__, "SE Framework\\src\\ZDO_Profile.py", lineno, "populate_response_record", ref is_except);
        }
        return result;
    }
    /// <summary>
    /// Runs the initializer reached through Cluster.Cluster with self and endpoint as positional
    /// arguments and extra_params spread as keyword arguments. It then clears self.callback, so no
    /// callback is held until register_callback stores one.
    /// </summary>
    public static object ZDO_Device_annce_cluster_init(FunctionEnvironment8Dictionary __local__, object self, object endpoint, object extra_params) {
        bool __ret__ = false;
        bool is_except = default;
        int lineno = default;
        object result;
        try {
            is_except = false;
            lineno = 832;
            // The null slot is the extra positional tuple, unused here. extra_params is passed as
            // the keyword dictionary, like **extra_params in Python.
            Ops.CallWithArgsTupleAndKeywordDictAndContext(__local__, Ops.GetAttr(__local__, Ops.GetAttr(__local__, Ops.CheckInitializedOrBuiltin(Cluster, __local__, "Cluster"), new SymbolId(symbol_Cluster)), new SymbolId(63)), new object[]{self, endpoint}, new string[0], null, extra_params);
            lineno = 833;
            object callback_target = self;
            #region Generated Checked Local Read Code
            if (self == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("self");
            }
            #endregion
            Ops.SetAttrStackHelper(null, callback_target, new SymbolId(symbol_callback), __local__);
            lineno = 834;
            result = null;
            __ret__ = true;
        }
        finally {
            if (!__ret__) Ops.UpdateTraceBack(__local__, "SE Framework\\src\\ZDO_Profile.py", lineno, "__init__", ref is_except);
        }
        return result;
    }
    /// <summary>
    /// Takes the three arguments as one array in the order self, endpoint, extra_params. A shorter
    /// array throws IndexOutOfRangeException.
    /// </summary>
    public static object ZDO_Device_annce_cluster_init(FunctionEnvironment8Dictionary __local__, object[] __args__) {
        return ZDO_Device_annce_cluster_init(__local__, __args__[0], __args__[1], __args__[2]);
    }
    /// <summary>
    /// Stores callback as self.callback and replaces any earlier one, so only one callback is held
    /// at a time. The value is stored as given, so passing None has the same effect as
    /// unregister_callback.
    /// </summary>
    public static object register_callback(FunctionEnvironment8Dictionary __local__, object self, object callback) {
        bool __ret__ = false;
        bool is_except = default;
        int lineno = default;
        object result;
        try {
            is_except = false;
            lineno = 837;
            lineno = 838;
            object callback_value = callback;
            object callback_target = self;
            #region Generated Checked Local Read Code
            if (self == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("self");
            }
            #endregion
            Ops.SetAttrStackHelper(callback_value, callback_target, new SymbolId(symbol_callback), __local__);
            result = null;
            __ret__ = true;
        }
        finally {
            if (!__ret__) Ops.UpdateTraceBack(__local__, "SE Framework\\src\\ZDO_Profile.py", lineno, "register_callback", ref is_except);
        }
        return result;
    }
    /// <summary>
    /// Sets self.callback back to None, the same state the Device_annce initializer leaves it in.
    /// </summary>
    public static object unregister_callback(FunctionEnvironment8Dictionary __local__, object self) {
        bool __ret__ = false;
        bool is_except = default;
        int lineno = default;
        object result;
        try {
            is_except = false;
            lineno = 841;
            object callback_target = self;
            #region Generated Checked Local Read Code
            if (self == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("self");
            }
            #endregion
            Ops.SetAttrStackHelper(null, callback_target, new SymbolId(symbol_callback), __local__);
            result = null;
            __ret__ = true;
        }
        finally {
            if (!__ret__) Ops.UpdateTraceBack(__local__, "SE Framework\\src\\ZDO_Profile.py", lineno, "unregister_callback", ref is_except);
        }
        return result;
    }
}
