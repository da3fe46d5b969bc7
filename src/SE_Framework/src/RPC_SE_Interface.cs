[IronPython.Runtime.PythonTypeAttribute(typeof(IronPython.Runtime.Dict))]
public partial class RPC_SE_Interface: IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Module object shared by every Ops call made at module scope and by each function object
    /// built in the two class dictionaries; global lookups and imports resolve through it.
    /// </summary>
    [IronPython.Runtime.PythonHiddenField]
    public static IronPython.Runtime.PythonModule/*!*/ myModule__py;
    
    /* static */ public static  IronPython.Runtime.BuiltinWrapper __doc__;
    /* static */ public static  object __name__;
    /* static */ public static  object __version__;
    /* static */ public static  object RPC_Interface;
    /* static */ public static  object SE_Profile;
    /* static */ public static  object _RPC_SE_Interface;
    /* static */ public static  object fnc;
    /* static */ public static  object SE_Misc;
    /* static */ public static IronPython.Runtime.BuiltinWrapper Exception;
    /* static */ public static  object Cluster_Type;
    /* static */ public static  object Error_Severity;
    /* static */ public static IronPython.Runtime.BuiltinWrapper isinstance;
    /* static */ public static IronPython.Runtime.BuiltinWrapper getattr;
    /* static */ public static  object record_type;
    /* static */ public static IronPython.Runtime.BuiltinWrapper False;
    /* static */ public static  object SE_Clusters;
    /* static */ private static int symbol__get_cluster_helper;
    /* static */ private static int symbol__SE_event_method_helper;
    /* static */ private static int symbol__SE_get_events_helper;
    /* static */ private static int symbol__SE_clear_events_helper;
    /* static */ private static int symbol__SE_callback_helper;
    /* static */ private static int symbol_SE_ENDPOINT_ID;
    /* static */ private static int symbol_zigbee_node;
    /* static */ private static int symbol_endpoints;
    /* static */ private static int symbol_SERVER;
    /* static */ private static int symbol_server_clusters;
    /* static */ private static int symbol_client_clusters;
    /* static */ private static int symbol__send_error_message;
    /* static */ private static int symbol_DEBUG;
    /* static */ private static int symbol_export;
    /* static */ private static int symbol_cluster_id;
    /* static */ private static int symbol_RPC_Manager;
    /* static */ private static int symbol_store_message;
    /* static */ private static int symbol_generate_message;
    /* static */ private static int symbol__exception_handler_helper;
    /* static */ private static int symbol_events_record_list;
    /* static */ private static int symbol_CLIENT;
    /* static */ private static int symbol_remove_all_events;
    /* static */ private static int symbol_address;
    /* static */  readonly internal static object fnd = 0;
    /* static */  readonly internal static object fne = 1;
    /* static */  readonly internal static object fnf = 3;
    /* static */ private static int symbol_ERROR;
    /* static */ private static int symbol_RPC_Interface;
    /* static */ private static int symbol__close;
    /* static */ private static int symbol_create_DRLC_event;
    /* static */ private static int symbol_cancel_DRLC_event;
    /* static */ private static int symbol_cancel_all_DRLC_events;
    /* static */ private static int symbol_get_active_DRLC_events;
    /* static */ private static int symbol__received_report_event_status_callback;
    /* static */ private static int symbol_create_message_event;
    /* static */ private static int symbol_cancel_message_event;
    /* static */ private static int symbol_cancel_all_message_events;
    /* static */ private static int symbol_get_active_message_events;
    /* static */ private static int symbol__received_message_confirmation_callback;
    /* static */ private static int symbol_confirm_message_event;
    /* static */ private static int symbol_get_last_message_event;
    /* static */ private static int symbol_clear_message_events;
    /* static */ private static int symbol__received_display_message_callback;
    /* static */ private static int symbol__received_cancel_message_callback;
    /* static */ private static int symbol__updated_active_message_callback;
    /* static */ private static int symbol_create_price_event;
    /* static */ private static int symbol_cancel_all_price_events;
    /* static */ private static int symbol_get_active_price_events;
    /* static */ private static int symbol_get_current_price_event;
    /* static */ private static int symbol_get_scheduled_price_events;
    /* static */ private static int symbol_clear_price_events;
    /* static */ private static int symbol__received_publish_price_callback;
    /* static */ private static int symbol__updated_active_price_callback;
    /* static */ private static int symbol_SE_DemandResponseLoadControlCluster_server;
    /* static */ private static int symbol_default_confirmation_callback;
    
    /* static */ private static int symbol_SE_MessageCluster_server;
    /* static */ private static int symbol_SE_MessageCluster_client;
    /* static */ private static int symbol_default_send_event_callback;
    /* static */ private static int symbol_default_cancel_event_callback;
    /* static */ private static int symbol_default_event_update_callback;
    /* static */ private static int symbol_SE_PriceCluster_client;
    
    /* static */ private static int symbol_LoadControlEventRecord;
    /* static */ private static int symbol_DEMAND_RESPONSE_LOAD_CONTROL_CLUSTER_ID;
    
    /* static */ private static int symbol_CancelLoadControlEventRecord;
    
    /* static */ private static int symbol_CancelAllLoadControlEventsRecord;
    
    /* static */ private static int symbol_DisplayMessageRecord;
    /* static */ private static int symbol_MESSAGE_CLUSTER_ID;
    
    /* static */ private static int symbol_CancelMessageRecord;
    
    /* static */ private static int symbol_MessageConfirmationRecord;
    
    /* static */ private static int symbol_PublishPriceRecord;
    /* static */ private static int symbol_PRICE_CLUSTER_ID;
    
    /* static */ private static int symbol_GetScheduledPricesRecord;
    
    /* static */ private static int symbol___version__;
    /* static */ private static int symbol_SE_Profile;
    /* static */ private static int symbol__RPC_SE_Interface;
    /* static */ private static int symbol_RPC_SE_Interface;
    /* static */ private static int symbol_SE_Misc;
    /* static */ private static int symbol_Exception;
    /* static */ private static int symbol_Cluster_Type;
    /* static */ private static int symbol_Error_Severity;
    /* static */ private static int symbol_isinstance;
    /* static */ private static int symbol_getattr;
    /* static */ private static int symbol_record_type;
    /* static */ private static int symbol_False;
    /* static */ private static int symbol_SE_Clusters;
    /// <summary>
    /// Fixed symbol ids for special names, each wrapped in a SymbolId when read: __class__ and
    /// __name__ together give the class name used in log lines, __init__ reaches the base
    /// constructor, and __doc__ is matched in TryGetExtraValue and TrySetExtraValue.
    /// </summary>
    private const int symbol___name__ = 54;
    private const int symbol___class__ = 55;
    private const int symbol___init__ = 63;
    private const int symbol___doc__ = 76;
    
    /// <summary>
    /// Key list handed out as-is by GetExtraKeys; it names the module-level values that
    /// TryGetExtraValue and TrySetExtraValue serve from the static fields.
    /// </summary>
    public static IronPython.Runtime.SymbolId[]/*!*/ ExtraKeysCache;
    
    /// <summary>
    /// Instances hold no state of their own; every module value lives in the static fields that
    /// Initialize and TrySetExtraValue fill.
    /// </summary>
    public RPC_SE_Interface() {}
    /// <summary>
    /// Builds the module in a fixed order: the docstring and version, then the imports, then the
    /// two classes. The second class takes the first as its base and reads it through
    /// CheckInitializedOrBuiltin, so the two MakeClass steps cannot be swapped. The class
    /// dictionaries also read Cluster_Type and SE_Clusters for default argument values, so those
    /// names must be bound before the classes are made. Nothing else in this method assigns them
    /// before that point.
    /// </summary>
    public override void Initialize() {
        int lineNo;
        // The module has no docstring, so __doc__ reads back as None through TryGetExtraValue.
        __doc__.CurrentValue = /* static */ null;
        lineNo = 21;
        __version__/* static */  = "1.0.0";
        lineNo = 23;
        // The imported module object is kept, not a class. The base class is later read from it as
        // the RPC_Interface attribute, both here for the class base and in __init__ and _close to
        // reach the base methods.
        RPC_Interface/* static */  = IronPython.Runtime.Operations.Ops.Import(myModule__py, "RPC_Interface");
        lineNo = 24;
        // Copies every public name of SE_Constants into this module. Stores go through the module,
        // so names that match a symbol above land in the static fields via TrySetExtraValue.
        IronPython.Runtime.Operations.Ops.ImportStar(/* Context: myModule__py */ myModule__py, "SE_Constants");
        lineNo = 25;
        // SE_Profile supplies the record classes used for type checks in the public event methods.
        // It also supplies the cluster classes whose callback attributes __init__ sets and _close
        // clears.
        SE_Profile/* static */  = IronPython.Runtime.Operations.Ops.Import(myModule__py, "SE_Profile");
        lineNo = 27;
        // Creates the helper base class, whose only base is RPC_Interface.RPC_Interface. Its
        // dictionary comes from _RPC_SE_InterfaceClassDict and holds the cluster lookup and the
        // four shared request and callback helpers.
        _RPC_SE_Interface/* static */  = IronPython.Runtime.Operations.Ops.MakeClass(/* Context: myModule__py */ myModule__py, /* __module__ */ (string)__name__, /* Name */ "_RPC_SE_Interface", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { IronPython.Runtime.Operations.Ops.GetAttr(/* Context: myModule__py */ myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ RPC_Interface, /* Context: myModule__py */ myModule__py, "RPC_Interface"), new IronPython.Runtime.SymbolId(symbol_RPC_Interface)) }), _RPC_SE_InterfaceClassDict(null, /* Code object */ null));
        lineNo = 151;
        // Creates the public class, deriving from _RPC_SE_Interface so its methods reach the
        // helpers through self. It is stored in fnc, and TryGetExtraValue and TrySetExtraValue
        // expose that field under the name RPC_SE_Interface.
        fnc/* static */  = IronPython.Runtime.Operations.Ops.MakeClass(/* Context: myModule__py */ myModule__py, /* __module__ */ (string)__name__, /* Name */ "RPC_SE_Interface", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ _RPC_SE_Interface, /* Context: myModule__py */ myModule__py, "_RPC_SE_Interface") }), RPC_SE_InterfaceClassDict(null, /* Code object */ null));
        lineNo = 16707566;
    }
    /// <summary>
    /// Resolves a cluster object on the local node and returns the tuple (cluster, endpoint_id),
    /// using the endpoint that was actually used. Each request helper unpacks this pair and reports
    /// the resolved endpoint back, so a caller that passed None learns the default. A missing
    /// endpoint or cluster raises Exception with a formatted message rather than a lookup error.
    /// </summary>
    public static object _get_cluster_helper(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary/*!*/ __localEnv, object/*!*/ self, object endpoint_id, object cluster_id, object server_or_client) {
        // Both flags drive the finally block. __finallyRequired turns true only after the body
        // completes, so UpdateTraceBack runs only when an exception is leaving the method.
        // reportExceptionToCaller is handed to it by reference.
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        object __result;
        // lineNo tracks the position reported to UpdateTraceBack together with the .py path and
        // function name, so tracebacks point at the step that failed.
        int lineNo = 0;
        try {
            lineNo = 30;
            // A None endpoint is replaced by SE_Misc.SE_ENDPOINT_ID before any check. The default
            // is therefore validated like an explicit id.
            if (IronPython.Runtime.Operations.Ops.IsRetBool(endpoint_id, null)) {
                lineNo = 31;
                endpoint_id = IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Misc, /* Context: __localEnv */ __localEnv, "SE_Misc"), new IronPython.Runtime.SymbolId(symbol_SE_ENDPOINT_ID));
            }
            lineNo = 32;
            // Membership test against self.zigbee_node.endpoints. With %02X, endpoint 10 is
            // reported as "Endpoint 0x0A not implemented on local device."
            if (IronPython.Runtime.Operations.Ops.NotInRetBool(endpoint_id, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_endpoints)))) {
                lineNo = 33;
                IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"), IronPython.Runtime.Operations.Ops.Mod("Endpoint 0x%02X not implemented on local device.", endpoint_id)), null, null);
            }
            lineNo = 35;
            // Only a value equal to Cluster_Type.SERVER selects the server table; any other value,
            // including CLIENT or None, falls to the client branch.
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(server_or_client, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Cluster_Type, /* Context: __localEnv */ __localEnv, "Cluster_Type"), new IronPython.Runtime.SymbolId(symbol_SERVER)))) {
                lineNo = 36;
                // Checks that the endpoint's server_clusters contains cluster_id before indexing,
                // so a miss raises a readable error. For cluster 0x1234 on endpoint 1 the message
                // reads "Server cluster 0x1234 not implemented on local endpoint 0x01".
                if (IronPython.Runtime.Operations.Ops.NotInRetBool(cluster_id, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_endpoints)), endpoint_id), new IronPython.Runtime.SymbolId(symbol_server_clusters)))) {
                    lineNo = 37;
                    IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"), IronPython.Runtime.Operations.Ops.Mod("Server cluster 0x%04X not implemented on local endpoint 0x%02X", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { cluster_id, endpoint_id }))), null, null);
                }
                lineNo = 38;
                // Same chain as the check above, now indexed:
                // zigbee_node.endpoints[endpoint_id].server_clusters[cluster_id].
                __result = IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_endpoints)), endpoint_id), new IronPython.Runtime.SymbolId(symbol_server_clusters)), cluster_id);
            } else {
                lineNo = 40;
                // Client branch: the same check against client_clusters, using the same message
                // shape with "Client".
                if (IronPython.Runtime.Operations.Ops.NotInRetBool(cluster_id, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_endpoints)), endpoint_id), new IronPython.Runtime.SymbolId(symbol_client_clusters)))) {
                    lineNo = 41;
                    IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"), IronPython.Runtime.Operations.Ops.Mod("Client cluster 0x%04X not implemented on local endpoint 0x%02X", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { cluster_id, endpoint_id }))), null, null);
                }
                lineNo = 42;
                __result = IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_endpoints)), endpoint_id), new IronPython.Runtime.SymbolId(symbol_client_clusters)), cluster_id);
            }
            lineNo = 44;
            // Packs exactly two items; callers unpack into two names and raise a ValueError on any
            // other count.
            __result = IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { __result, endpoint_id });
            __finallyRequired = true;
        } finally {
            // Runs only when the body did not finish, and records this function and the last
            // lineNo in the traceback before the exception continues up.
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_get_cluster_helper", ref reportExceptionToCaller);
        }
        return __result;
    }
    /// <summary>
    /// Shared path for every public request that acts on one cluster. It logs the request,
    /// optionally checks the record type, finds the cluster, and calls the cluster method named by
    /// SE_event_method. It turns the (status, device_list) result into a
    /// "&lt;method_name&gt;_response" message and stores it with RPC_Manager. Any Exception in
    /// these steps is handed to _exception_handler_helper with the request id, and nothing is
    /// raised to the caller. The return is always None.
    /// </summary>
    public static object _SE_event_method_helper(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary/*!*/ __localEnv, object self, object SE_cluster_id, object method_name, object SE_event_method, object record_type, object server_or_client, object request_identifier, object source_endpoint_id, object record, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 56;
            try {
                lineNo = 57;
                // Debug trace at Error_Severity.DEBUG. For an instance of the class built here
                // handling create_DRLC_event, the text is "RPC_SE_Interface - Received
                // create_DRLC_event"; a subclass shows its own class name.
                IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Error_Severity, /* Context: __localEnv */ __localEnv, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_DEBUG)), IronPython.Runtime.Operations.Ops.Mod("%s - Received %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol___class__)), new IronPython.Runtime.SymbolId(symbol___name__)), method_name })));
                lineNo = 58;
                // Record validation happens only when the public method supplied a record type.
                // Callers that pass none, such as cancel_all_message_events or
                // get_current_price_event, hand any record through unchecked.
                if (IronPython.Runtime.Operations.Ops.IsNotRetBool(record_type, null)) {
                    lineNo = 59;
                    // With a type required, a missing record is an error and never reaches the
                    // cluster.
                    if (IronPython.Runtime.Operations.Ops.IsRetBool(record, null)) {
                        lineNo = 60;
                        IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"), "Missing required parameter."), null, null);
                    }
                    lineNo = 61;
                    // Uses isinstance, so subclasses of the record type pass. The message names
                    // the class, e.g. "Record is not of type LoadControlEventRecord."
                    if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.Not(IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ isinstance.CurrentValue, /* Context: __localEnv */ __localEnv, "isinstance"), record, record_type)))) {
                        lineNo = 62;
                        IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"), IronPython.Runtime.Operations.Ops.Mod("Record is not of type %s.", IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, record_type, new IronPython.Runtime.SymbolId(symbol___name__)))), null, null);
                    }
                    lineNo = 63;
                    try {
                        lineNo = 64;
                        // The result of export() is not kept; the call serves only as a check that
                        // the record can be serialised. Any Exception it raises is rewrapped
                        // below.
                        IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, record, new IronPython.Runtime.SymbolId(symbol_export)));
                    } catch (System.Exception e__) {
                        IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_SE_event_method_helper", ref reportExceptionToCaller);
                        object exception__ = IronPython.Runtime.Operations.Ops.ExtractException(e__, __localEnv);
                        lineNo = 65;
                        // CheckException returns the exception only when it matches Exception;
                        // anything else is rethrown unchanged by the else branch, skipping the
                        // wrapping.
                        object e = IronPython.Runtime.Operations.Ops.CheckException(exception__, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"));
                        if (e != null) {
                            lineNo = 66;
                            // Rewraps the export failure as "Record has missing or bad parameter,
                            // exception: <e>". This raise sits inside the outer try, so it ends up
                            // in the outer handler and _exception_handler_helper.
                            IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"), IronPython.Runtime.Operations.Ops.Mod("Record has missing or bad parameter, exception: %s", e)), null, null);
                            IronPython.Runtime.Operations.Ops.ClearException(__localEnv);
                            reportExceptionToCaller = false;
                        } else {
                            throw;
                        }
                    }
                }
                lineNo = 68;
                // Uses the same server_or_client value as the request, which defaults to SERVER
                // for this helper. A bad endpoint or cluster raises here and reaches the outer
                // handler.
                object cluster = IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__get_cluster_helper)), source_endpoint_id, SE_cluster_id, server_or_client);
                int unpack_size = 2;
                object[]/*!*/ unpacked = new object[unpack_size];
                System.Collections.IEnumerator unpack_enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(cluster);
                int unpacked_count = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(unpack_enumerator, ref unpacked);
                // The cluster helper always returns a pair, so this guard only trips if
                // _get_cluster_helper is overridden to return something else.
                if (unpack_size != unpacked_count) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(unpack_size, unpacked_count);
                cluster = unpacked[0];
                // Overwrites the caller's endpoint with the resolved one. A request with
                // source_endpoint_id None therefore reports the default endpoint in its response.
                source_endpoint_id = unpacked[1];
                lineNo = 69;
                object status = null;
                object device_list = null;
                try {
                    lineNo = 70;
                    // The cluster method is chosen by name at run time: add_event, cancel_event,
                    // cancel_all_events, confirm_event, get_current_event or get_scheduled_events,
                    // depending on the public caller. A cluster without that attribute raises here
                    // and is wrapped below.
                    object event_method = IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ getattr.CurrentValue, /* Context: __localEnv */ __localEnv, "getattr"), cluster, SE_event_method);
                    // get_scheduled_events(address = None, record = None) takes the record second: it is handed on by name
                    object event_result = IronPython.Runtime.Operations.Ops.EqualRetBool(SE_event_method, "get_scheduled_events") ? IronPython.Runtime.Operations.Ops.Call(__localEnv, event_method, new object[] { record }, new string[] { "record" }) : IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, event_method, record);
                    // The cluster method must return an iterable of exactly two items, taken as
                    // (status, device_list). A result of a different length raises ValueError,
                    // which the handler below wraps.
                    unpacked = new object[unpack_size];
                    unpack_enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(event_result);
                    unpacked_count = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(unpack_enumerator, ref unpacked);
                    if (unpack_size != unpacked_count) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(unpack_size, unpacked_count);
                    status = unpacked[0];
                    device_list = unpacked[1];
                } catch (System.Exception e__) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_SE_event_method_helper", ref reportExceptionToCaller);
                    object exception__ = IronPython.Runtime.Operations.Ops.ExtractException(e__, __localEnv);
                    lineNo = 71;
                    object e = IronPython.Runtime.Operations.Ops.CheckException(exception__, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"));
                    if (e != null) {
                        lineNo = 72;
                        // Wraps failures of the cluster call as "Exception in <SE_event_method>:
                        // <e>". For example, a failing add_event gives "Exception in add_event:
                        // ...".
                        IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"), IronPython.Runtime.Operations.Ops.Mod("Exception in %s: %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { SE_event_method, e }))), null, null);
                        IronPython.Runtime.Operations.Ops.ClearException(__localEnv);
                        reportExceptionToCaller = false;
                    } else {
                        throw;
                    }
                }
                lineNo = 75;
                // Six keys go into every response from this helper. record is the object the
                // caller sent, not anything the cluster returned, and source_cluster_id is read
                // from the cluster object rather than the requested id.
                IronPython.Runtime.Dict response_params = IronPython.Runtime.Operations.Ops.MakeDict(6);
                response_params[(object)"request_identifier"] = request_identifier;
                response_params[(object)"source_endpoint_id"] = source_endpoint_id;
                response_params[(object)"source_cluster_id"] = IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, cluster, new IronPython.Runtime.SymbolId(symbol_cluster_id));
                response_params[(object)"status"] = status;
                response_params[(object)"record"] = record;
                response_params[(object)"device_list"] = device_list;
                lineNo = 81;
                // The response name is the public method name plus a suffix, e.g.
                // "cancel_DRLC_event" becomes "cancel_DRLC_event_response".
                object response_method_name = IronPython.Runtime.Operations.Ops.Mod("%s_response", method_name);
                lineNo = 82;
                try {
                    lineNo = 83;
                    // generate_message builds the message from the name and parameters, and
                    // store_message receives that result. Both are reached through
                    // self.RPC_Manager, so the manager must be set before any request runs.
                    IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_store_message)), IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_generate_message)), response_method_name, response_params));
                } catch (System.Exception e__) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_SE_event_method_helper", ref reportExceptionToCaller);
                    object exception__ = IronPython.Runtime.Operations.Ops.ExtractException(e__, __localEnv);
                    lineNo = 84;
                    object e = IronPython.Runtime.Operations.Ops.CheckException(exception__, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"));
                    if (e != null) {
                        lineNo = 85;
                        // A failure while building or storing the response is reported as
                        // "Exception while generating <name>_response: <e>" and then passes to the
                        // outer handler.
                        IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"), IronPython.Runtime.Operations.Ops.Mod("Exception while generating %s: %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { response_method_name, e }))), null, null);
                        IronPython.Runtime.Operations.Ops.ClearException(__localEnv);
                        reportExceptionToCaller = false;
                    } else {
                        throw;
                    }
                }
            } catch (System.Exception e__) {
                // Catches everything raised in the steps above, including the rewrapped errors. An
                // Exception ends in _exception_handler_helper and is cleared, so the request
                // method returns normally; other exceptions are rethrown.
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_SE_event_method_helper", ref reportExceptionToCaller);
                object exception__ = IronPython.Runtime.Operations.Ops.ExtractException(e__, __localEnv);
                lineNo = 86;
                object e = IronPython.Runtime.Operations.Ops.CheckException(exception__, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"));
                if (e != null) {
                    lineNo = 87;
                    // Passes the public method name, the exception and the request id, so the
                    // failure can be matched to the request that caused it.
                    IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__exception_handler_helper)), method_name, e, request_identifier);
                    IronPython.Runtime.Operations.Ops.ClearException(__localEnv);
                    reportExceptionToCaller = false;
                } else {
                    throw;
                }
            }
            // Reached on both the success path and the handled-error path. Either way the finally
            // block adds no traceback entry.
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_SE_event_method_helper", ref reportExceptionToCaller);
        }
        // The outcome is delivered only through the stored response or the error handler; callers
        // always get None.
        return null;
    }
    /// <summary>
    /// Positional-array entry point; the array must hold all ten values in parameter order, self
    /// first.
    /// </summary>
    public static object _SE_event_method_helper(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary/*!*/ __localEnv, object[] args) { return _SE_event_method_helper(__localEnv, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9]); }

    /// <summary>
    /// Handles requests that read a cluster's current event list without calling any cluster
    /// method. It builds a "&lt;method_name&gt;_response" message from the cluster's
    /// events_record_list and stores it through RPC_Manager. Errors follow the same two-level
    /// pattern as _SE_event_method_helper and end in _exception_handler_helper; the return is None.
    /// </summary>
    public static object _SE_get_events_helper(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary/*!*/ __localEnv, object self, object SE_cluster_id, object method_name, object server_or_client, object request_identifier, object source_endpoint_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 96;
            try {
                lineNo = 97;
                // Same DEBUG trace as the event helper, e.g. "RPC_SE_Interface - Received
                // get_active_price_events".
                IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Error_Severity, /* Context: __localEnv */ __localEnv, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_DEBUG)), IronPython.Runtime.Operations.Ops.Mod("%s - Received %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol___class__)), new IronPython.Runtime.SymbolId(symbol___name__)), method_name })));
                lineNo = 98;
                // status__ is reused to hold the cluster object after unpacking. server_or_client
                // defaults to SERVER here unless the caller's parameters override it.
                object status__ = IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__get_cluster_helper)), source_endpoint_id, SE_cluster_id, server_or_client);
                int unpack_size = 2;
                object[]/*!*/ unpacked = new object[unpack_size];
                System.Collections.IEnumerator unpack_enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(status__);
                int unpacked_count = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(unpack_enumerator, ref unpacked);
                if (unpack_size != unpacked_count) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(unpack_size, unpacked_count);
                status__ = unpacked[0];
                source_endpoint_id = unpacked[1];
                lineNo = 100;
                // Four keys, with no status and no device list, unlike the event helper's
                // response.
                IronPython.Runtime.Dict record = IronPython.Runtime.Operations.Ops.MakeDict(4);
                record[(object)"request_identifier"] = request_identifier;
                record[(object)"source_endpoint_id"] = source_endpoint_id;
                record[(object)"source_cluster_id"] = IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, status__, new IronPython.Runtime.SymbolId(symbol_cluster_id));
                // events_record_list is read from the cluster as it stands when the request is
                // handled, and goes into the response without filtering.
                record[(object)"events_record_list"] = IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, status__, new IronPython.Runtime.SymbolId(symbol_events_record_list));
                object record_ = record;
                lineNo = 104;
                // E.g. "get_active_DRLC_events" is answered with
                // "get_active_DRLC_events_response".
                object response_method_name = IronPython.Runtime.Operations.Ops.Mod("%s_response", method_name);
                lineNo = 105;
                try {
                    lineNo = 106;
                    // Same generate-then-store pair as the event helper, so RPC_Manager must
                    // expose both generate_message and store_message.
                    IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_store_message)), IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_generate_message)), response_method_name, record_));
                } catch (System.Exception e__) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_SE_get_events_helper", ref reportExceptionToCaller);
                    object exception__ = IronPython.Runtime.Operations.Ops.ExtractException(e__, __localEnv);
                    lineNo = 107;
                    object e = IronPython.Runtime.Operations.Ops.CheckException(exception__, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"));
                    if (e != null) {
                        lineNo = 108;
                        IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"), IronPython.Runtime.Operations.Ops.Mod("Exception while generating %s: %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { response_method_name, e }))), null, null);
                        IronPython.Runtime.Operations.Ops.ClearException(__localEnv);
                        reportExceptionToCaller = false;
                    } else {
                        throw;
                    }
                }
            } catch (System.Exception e__) {
                // Outer handler: an Exception from the log, the lookup or the rewrapped generation
                // error is passed to _exception_handler_helper; other exception types propagate.
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_SE_get_events_helper", ref reportExceptionToCaller);
                object exception__ = IronPython.Runtime.Operations.Ops.ExtractException(e__, __localEnv);
                lineNo = 109;
                object e = IronPython.Runtime.Operations.Ops.CheckException(exception__, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"));
                if (e != null) {
                    lineNo = 110;
                    // The arguments are the request's method name, the exception and its request
                    // id, matching the event helper.
                    IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__exception_handler_helper)), method_name, e, request_identifier);
                    IronPython.Runtime.Operations.Ops.ClearException(__localEnv);
                    reportExceptionToCaller = false;
                } else {
                    throw;
                }
            }
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_SE_get_events_helper", ref reportExceptionToCaller);
        }
        return null;
    }
    /// <summary>
    /// Array entry point; needs seven values in order, self first.
    /// </summary>
    public static object _SE_get_events_helper(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary/*!*/ __localEnv, object[] args) { return _SE_get_events_helper(__localEnv, args[0], args[1], args[2], args[3], args[4], args[5], args[6]); }

    /// <summary>
    /// Empties a client cluster's event store and answers with a three-key
    /// "&lt;method_name&gt;_response". There is no server_or_client parameter: the lookup always
    /// uses the client table. Errors go to _exception_handler_helper as in the other request
    /// helpers.
    /// </summary>
    public static object _SE_clear_events_helper(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary/*!*/ __localEnv, object self, object SE_cluster_id, object method_name, object request_identifier, object source_endpoint_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 118;
            try {
                lineNo = 119;
                IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Error_Severity, /* Context: __localEnv */ __localEnv, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_DEBUG)), IronPython.Runtime.Operations.Ops.Mod("%s - Received %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol___class__)), new IronPython.Runtime.SymbolId(symbol___name__)), method_name })));
                lineNo = 120;
                // Hard-wired to Cluster_Type.CLIENT, so clearing fails with the "Client cluster
                // ... not implemented" message when the endpoint has only a server instance of the
                // cluster.
                object status__ = IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__get_cluster_helper)), source_endpoint_id, SE_cluster_id, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Cluster_Type, /* Context: __localEnv */ __localEnv, "Cluster_Type"), new IronPython.Runtime.SymbolId(symbol_CLIENT)));
                int unpack_size = 2;
                object[]/*!*/ unpacked = new object[unpack_size];
                System.Collections.IEnumerator unpack_enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(status__);
                int unpacked_count = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(unpack_enumerator, ref unpacked);
                if (unpack_size != unpacked_count) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(unpack_size, unpacked_count);
                status__ = unpacked[0];
                source_endpoint_id = unpacked[1];
                lineNo = 121;
                // Events are removed before the response is built, so a failure during generation
                // leaves them already cleared.
                IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, status__, new IronPython.Runtime.SymbolId(symbol_remove_all_events)));
                lineNo = 123;
                // Only the ids go back; nothing about what was removed is reported.
                IronPython.Runtime.Dict record = IronPython.Runtime.Operations.Ops.MakeDict(3);
                record[(object)"request_identifier"] = request_identifier;
                record[(object)"source_endpoint_id"] = source_endpoint_id;
                record[(object)"source_cluster_id"] = IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, status__, new IronPython.Runtime.SymbolId(symbol_cluster_id));
                object record_ = record;
                lineNo = 126;
                object response_method_name = IronPython.Runtime.Operations.Ops.Mod("%s_response", method_name);
                lineNo = 127;
                try {
                    lineNo = 128;
                    // The response name is built from the request name, e.g.
                    // "clear_price_events_response".
                    IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_store_message)), IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_generate_message)), response_method_name, record_));
                } catch (System.Exception e__) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_SE_clear_events_helper", ref reportExceptionToCaller);
                    object exception__ = IronPython.Runtime.Operations.Ops.ExtractException(e__, __localEnv);
                    lineNo = 129;
                    object e = IronPython.Runtime.Operations.Ops.CheckException(exception__, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"));
                    if (e != null) {
                        lineNo = 130;
                        IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"), IronPython.Runtime.Operations.Ops.Mod("Exception while generating %s: %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { response_method_name, e }))), null, null);
                        IronPython.Runtime.Operations.Ops.ClearException(__localEnv);
                        reportExceptionToCaller = false;
                    } else {
                        throw;
                    }
                }
            } catch (System.Exception e__) {
                // Any Exception from the steps above ends here and is passed to
                // _exception_handler_helper, then cleared.
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_SE_clear_events_helper", ref reportExceptionToCaller);
                object exception__ = IronPython.Runtime.Operations.Ops.ExtractException(e__, __localEnv);
                lineNo = 131;
                object e = IronPython.Runtime.Operations.Ops.CheckException(exception__, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"));
                if (e != null) {
                    lineNo = 132;
                    // Same arguments as the other helpers, so the error is tied to the request id
                    // that came with the clear request.
                    IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__exception_handler_helper)), method_name, e, request_identifier);
                    IronPython.Runtime.Operations.Ops.ClearException(__localEnv);
                    reportExceptionToCaller = false;
                } else {
                    throw;
                }
            }
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_SE_clear_events_helper", ref reportExceptionToCaller);
        }
        return null;
    }
    /// <summary>
    /// Array entry point for six values, self first.
    /// </summary>
    public static object _SE_clear_events_helper(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary/*!*/ __localEnv, object[] args) { return _SE_clear_events_helper(__localEnv, args[0], args[1], args[2], args[3], args[4], args[5]); }

    /// <summary>
    /// Shared body of every cluster callback. It wraps an incoming record and optional status into
    /// a message named response_name and stores it through RPC_Manager. Unlike the request helpers,
    /// it has no request id. A failure is logged at ERROR through _send_error_message, not passed
    /// to _exception_handler_helper, and the return is None.
    /// </summary>
    public static object _SE_callback_helper(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary/*!*/ __localEnv, object self, object method_name, object response_name, object response_record, object status, object response_frame) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 135;
            try {
                lineNo = 136;
                // The record and status keys are always present; status is None for callbacks that
                // do not pass one.
                IronPython.Runtime.Dict/*!*/ response_params_dict = IronPython.Runtime.Operations.Ops.MakeDict(2);
                response_params_dict[(object)"record"] = response_record;
                response_params_dict[(object)"status"] = status;
                lineNo = 138;
                // The address keys are added only when a frame arrived; update callbacks, which
                // pass no frame, send just record and status.
                if (IronPython.Runtime.Operations.Ops.IsNotRetBool(response_frame, null)) {
                    lineNo = 139;
                    // Element 0 of response_frame.address becomes source_address.
                    IronPython.Runtime.Operations.Ops.SetIndexStackHelper(IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, response_frame, new IronPython.Runtime.SymbolId(symbol_address)), /* static */ fnd), response_params_dict, "source_address");
                    lineNo = 140;
                    // Element 1 becomes source_endpoint_id.
                    IronPython.Runtime.Operations.Ops.SetIndexStackHelper(IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, response_frame, new IronPython.Runtime.SymbolId(symbol_address)), /* static */ fne), response_params_dict, "source_endpoint_id");
                    lineNo = 141;
                    // Element 3, not 2, becomes source_cluster_id; element 2 is not read. The
                    // address must therefore hold at least four items, or indexing raises and the
                    // ERROR log below reports it.
                    IronPython.Runtime.Operations.Ops.SetIndexStackHelper(IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, response_frame, new IronPython.Runtime.SymbolId(symbol_address)), /* static */ fnf), response_params_dict, "source_cluster_id");
                }
                lineNo = 142;
                try {
                    lineNo = 143;
                    // response_name is used as given, with no "_response" suffix, e.g.
                    // "received_publish_price".
                    IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_store_message)), IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_generate_message)), response_name, response_params_dict));
                } catch (System.Exception e__) {
                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_SE_callback_helper", ref reportExceptionToCaller);
                    object exception__ = IronPython.Runtime.Operations.Ops.ExtractException(e__, __localEnv);
                    lineNo = 144;
                    object e = IronPython.Runtime.Operations.Ops.CheckException(exception__, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"));
                    if (e != null) {
                        lineNo = 145;
                        // Reported as "Exception while generating <response_name>: <e>" and then
                        // passed to the outer handler.
                        IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"), IronPython.Runtime.Operations.Ops.Mod("Exception while generating %s: %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { response_name, e }))), null, null);
                        IronPython.Runtime.Operations.Ops.ClearException(__localEnv);
                        reportExceptionToCaller = false;
                    } else {
                        throw;
                    }
                }
            } catch (System.Exception e__) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_SE_callback_helper", ref reportExceptionToCaller);
                object exception__ = IronPython.Runtime.Operations.Ops.ExtractException(e__, __localEnv);
                lineNo = 146;
                object e = IronPython.Runtime.Operations.Ops.CheckException(exception__, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Exception.CurrentValue, /* Context: __localEnv */ __localEnv, "Exception"));
                if (e != null) {
                    lineNo = 147;
                    // Logs "Exception in <class>.<method_name>: <e>" at ERROR, e.g. "Exception in
                    // RPC_SE_Interface._updated_active_price_callback: ...", and clears the
                    // exception so the calling cluster code continues.
                    IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Error_Severity, /* Context: __localEnv */ __localEnv, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_ERROR)), IronPython.Runtime.Operations.Ops.Mod("Exception in %s.%s: %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol___class__)), new IronPython.Runtime.SymbolId(symbol___name__)), method_name, e })));
                    IronPython.Runtime.Operations.Ops.ClearException(__localEnv);
                    reportExceptionToCaller = false;
                } else {
                    throw;
                }
            }
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_SE_callback_helper", ref reportExceptionToCaller);
        }
        return null;
    }
    /// <summary>
    /// Array entry point for six values, self first.
    /// </summary>
    public static object _SE_callback_helper(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary/*!*/ __localEnv, object[] args) { return _SE_callback_helper(__localEnv, args[0], args[1], args[2], args[3], args[4], args[5]); }

    /// <summary>
    /// Runs the base constructor, then points callback attributes on the SE_Profile cluster classes
    /// at this instance's bound methods. The attributes sit on the classes, so they are shared by
    /// every instance in the process. The most recent __init__ decides which instance receives the
    /// callbacks, and _close clears them whichever instance set them.
    /// </summary>
    public static object RPC_SE_Interface_init(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object zigbee_node, object RPC_Manager, object dynamically_added) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 154;
            // The base initialiser is reached through the imported module,
            // RPC_Interface.RPC_Interface.__init__, with all four arguments passed on;
            // dynamically_added defaults to False.
            IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ RPC_Interface, /* Context: __localEnv */ __localEnv, "RPC_Interface"), new IronPython.Runtime.SymbolId(symbol_RPC_Interface)), new IronPython.Runtime.SymbolId(symbol___init__)), self, zigbee_node, RPC_Manager, dynamically_added);
            lineNo = 156;
            // Demand response server cluster: default_confirmation_callback is set to this
            // instance's _received_report_event_status_callback.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__received_report_event_status_callback)), IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_SE_DemandResponseLoadControlCluster_server)), new IronPython.Runtime.SymbolId(symbol_default_confirmation_callback), /* Context: __localEnv */ __localEnv);
            lineNo = 157;
            // Message server cluster: the same attribute name, default_confirmation_callback, is
            // set to _received_message_confirmation_callback.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__received_message_confirmation_callback)), IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_SE_MessageCluster_server)), new IronPython.Runtime.SymbolId(symbol_default_confirmation_callback), /* Context: __localEnv */ __localEnv);
            lineNo = 158;
            // Message client cluster: default_send_event_callback delivers displayed messages to
            // _received_display_message_callback.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__received_display_message_callback)), IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_SE_MessageCluster_client)), new IronPython.Runtime.SymbolId(symbol_default_send_event_callback), /* Context: __localEnv */ __localEnv);
            lineNo = 159;
            // Message client cluster: default_cancel_event_callback is set to
            // _received_cancel_message_callback.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__received_cancel_message_callback)), IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_SE_MessageCluster_client)), new IronPython.Runtime.SymbolId(symbol_default_cancel_event_callback), /* Context: __localEnv */ __localEnv);
            lineNo = 160;
            // Message client cluster: default_event_update_callback is set to
            // _updated_active_message_callback.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__updated_active_message_callback)), IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_SE_MessageCluster_client)), new IronPython.Runtime.SymbolId(symbol_default_event_update_callback), /* Context: __localEnv */ __localEnv);
            lineNo = 161;
            // Price client cluster: the same attribute name as the message client,
            // default_send_event_callback, is set here to _received_publish_price_callback on a
            // different class.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__received_publish_price_callback)), IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_SE_PriceCluster_client)), new IronPython.Runtime.SymbolId(symbol_default_send_event_callback), /* Context: __localEnv */ __localEnv);
            lineNo = 162;
            // Price client cluster: default_event_update_callback is set to
            // _updated_active_price_callback. This completes the seven links that _close undoes.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__updated_active_price_callback)), IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_SE_PriceCluster_client)), new IronPython.Runtime.SymbolId(symbol_default_event_update_callback), /* Context: __localEnv */ __localEnv);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "__init__", ref reportExceptionToCaller);
        }
        return null;
    }
    /// <summary>
    /// Runs the base _close, then sets to None the seven class attributes that __init__ set. The
    /// attributes are cleared even if another instance set them later.
    /// </summary>
    public static object _close(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 165;
            // The base _close runs first; if it raises, the callback attributes below are left as
            // they were.
            IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ RPC_Interface, /* Context: __localEnv */ __localEnv, "RPC_Interface"), new IronPython.Runtime.SymbolId(symbol_RPC_Interface)), new IronPython.Runtime.SymbolId(symbol__close)), self);
            lineNo = 166;
            // SetAttrStackHelper takes the value first, then the target and attribute, so each of
            // these lines stores None. These are the same seven class and attribute pairs that
            // __init__ assigned.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_SE_DemandResponseLoadControlCluster_server)), new IronPython.Runtime.SymbolId(symbol_default_confirmation_callback), /* Context: __localEnv */ __localEnv);
            lineNo = 167;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_SE_MessageCluster_server)), new IronPython.Runtime.SymbolId(symbol_default_confirmation_callback), /* Context: __localEnv */ __localEnv);
            lineNo = 168;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_SE_MessageCluster_client)), new IronPython.Runtime.SymbolId(symbol_default_send_event_callback), /* Context: __localEnv */ __localEnv);
            lineNo = 169;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_SE_MessageCluster_client)), new IronPython.Runtime.SymbolId(symbol_default_cancel_event_callback), /* Context: __localEnv */ __localEnv);
            lineNo = 170;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_SE_MessageCluster_client)), new IronPython.Runtime.SymbolId(symbol_default_event_update_callback), /* Context: __localEnv */ __localEnv);
            lineNo = 171;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_SE_PriceCluster_client)), new IronPython.Runtime.SymbolId(symbol_default_send_event_callback), /* Context: __localEnv */ __localEnv);
            lineNo = 172;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_SE_PriceCluster_client)), new IronPython.Runtime.SymbolId(symbol_default_event_update_callback), /* Context: __localEnv */ __localEnv);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_close", ref reportExceptionToCaller);
        }
        return null;
    }
    /// <summary>
    /// Request entry point for creating a demand response load control event. The call is forwarded
    /// to _SE_event_method_helper, which checks the record against LoadControlEventRecord and calls
    /// add_event on the server cluster. The outcome is reported only as a stored
    /// "create_DRLC_event_response" message.
    /// </summary>
    public static object create_DRLC_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 177;
            // Calls _SE_event_method_helper(cluster_id, "create_DRLC_event", "add_event",
            // record_type=LoadControlEventRecord, **_params_dict). The dictionary supplies
            // request_identifier, source_endpoint_id, record and any server_or_client override. It
            // must not repeat record_type or the three positional names, or Python rejects the
            // call with a duplicate-argument TypeError.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_event_method_helper)), new object[] { cluster_id, "create_DRLC_event", "add_event", IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_LoadControlEventRecord)) }, new string[] { "record_type" }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "create_DRLC_event", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object create_DRLC_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return create_DRLC_event(__localEnv, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Cancels one load control event: the record must be a CancelLoadControlEventRecord, and
    /// cancel_event is called on the server cluster.
    /// </summary>
    public static object cancel_DRLC_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 184;
            // The same keyword expansion as create_DRLC_event; the response is named
            // "cancel_DRLC_event_response".
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_event_method_helper)), new object[] { cluster_id, "cancel_DRLC_event", "cancel_event", IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_CancelLoadControlEventRecord)) }, new string[] { "record_type" }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "cancel_DRLC_event", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object cancel_DRLC_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return cancel_DRLC_event(__localEnv, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Cancels all load control events; a CancelAllLoadControlEventsRecord is still required and
    /// checked before cancel_all_events runs.
    /// </summary>
    public static object cancel_all_DRLC_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 191;
            // The record type check applies here too, so a request without a record gets "Missing
            // required parameter." through _exception_handler_helper.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_event_method_helper)), new object[] { cluster_id, "cancel_all_DRLC_events", "cancel_all_events", IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_CancelAllLoadControlEventsRecord)) }, new string[] { "record_type" }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "cancel_all_DRLC_events", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object cancel_all_DRLC_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return cancel_all_DRLC_events(__localEnv, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Lists active load control events; there is no record and no cluster method call, only the
    /// cluster's events_record_list.
    /// </summary>
    public static object get_active_DRLC_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 198;
            // Only cluster_id and the method name are positional; every other argument of
            // _SE_get_events_helper comes from _params_dict, with server_or_client defaulting to
            // SERVER.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_get_events_helper)), new object[] { cluster_id, "get_active_DRLC_events" }, new string[] { }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "get_active_DRLC_events", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object get_active_DRLC_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return get_active_DRLC_events(__localEnv, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Load control callback set by __init__. It receives a record and an optional frame and
    /// forwards them as "received_report_event_status" with no status.
    /// </summary>
    public static object _received_report_event_status_callback(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object response_record, object response_frame) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 203;
            // response_frame is passed by keyword so it skips the status parameter, which stays
            // None.
            lineNo = 204;IronPython.Runtime.Operations.Ops.Call(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_callback_helper)), new object[] { "_received_report_event_status_callback", "received_report_event_status", response_record, response_frame }, new string[] { "response_frame" });
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_received_report_event_status_callback", ref reportExceptionToCaller);
        }
        return null;
    }
    /// <summary>
    /// Creates a message event: the record is checked against DisplayMessageRecord and add_event is
    /// called on the message server cluster.
    /// </summary>
    public static object create_message_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 208;
            // The response is "create_message_event_response", carrying the status and device list
            // returned by add_event.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_event_method_helper)), new object[] { cluster_id, "create_message_event", "add_event", IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_DisplayMessageRecord)) }, new string[] { "record_type" }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "create_message_event", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object create_message_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return create_message_event(__localEnv, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Cancels a message event: the record must be a CancelMessageRecord, and cancel_event is
    /// called on the server cluster.
    /// </summary>
    public static object cancel_message_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 215;
            // The keyword rules match create_DRLC_event: _params_dict must not carry record_type.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_event_method_helper)), new object[] { cluster_id, "cancel_message_event", "cancel_event", IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_CancelMessageRecord)) }, new string[] { "record_type" }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "cancel_message_event", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object cancel_message_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return cancel_message_event(__localEnv, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Cancels all message events without any record type, so whatever record _params_dict holds,
    /// including None, goes to cancel_all_events unchecked.
    /// </summary>
    public static object cancel_all_message_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 222;
            // With an empty keyword-name list, all three values are positional and record_type
            // keeps its None default unless _params_dict supplies one.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_event_method_helper)), new object[] { cluster_id, "cancel_all_message_events", "cancel_all_events" }, new string[] { }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "cancel_all_message_events", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object cancel_all_message_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return cancel_all_message_events(__localEnv, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Lists active message events from the message cluster's events_record_list, looked up as a
    /// server cluster unless overridden.
    /// </summary>
    public static object get_active_message_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 228;
            // The reply is "get_active_message_events_response" with four keys.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_get_events_helper)), new object[] { cluster_id, "get_active_message_events" }, new string[] { }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "get_active_message_events", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object get_active_message_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return get_active_message_events(__localEnv, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Message confirmation callback set by __init__ on the message server cluster. It forwards the
    /// record as "received_message_confirmation" with no status.
    /// </summary>
    public static object _received_message_confirmation_callback(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object response_record, object response_frame) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 233;
            // The frame goes by keyword, as in the load control callback; its address fills the
            // source keys.
            lineNo = 234;IronPython.Runtime.Operations.Ops.Call(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_callback_helper)), new object[] { "_received_message_confirmation_callback", "received_message_confirmation", response_record, response_frame }, new string[] { "response_frame" });
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_received_message_confirmation_callback", ref reportExceptionToCaller);
        }
        return null;
    }
    /// <summary>
    /// Sends a message confirmation through the client side of the message cluster. The record
    /// parameter here only selects the type check: None skips it, while any other value requires
    /// MessageConfirmationRecord. The record that reaches confirm_event is the "record" entry of
    /// _params_dict, or None if absent.
    /// </summary>
    public static object confirm_message_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object record, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        object __result;
        int lineNo = 0;
        try {
            lineNo = 239;
            // With no record, record_type stays None and _SE_event_method_helper skips every
            // record check.
            if (IronPython.Runtime.Operations.Ops.IsRetBool(record, null)) {
                lineNo = 240;
                __result = null;
            } else {
                // __result carries the record type class, not a method result; it is passed on as
                // record_type just below.
                lineNo = 242;
                __result = IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_MessageConfirmationRecord));
            }
            lineNo = 243;
            // Forces server_or_client to CLIENT, so the message cluster must exist among the
            // endpoint's client clusters. _params_dict must therefore not contain server_or_client
            // either.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_event_method_helper)), new object[] { cluster_id, "confirm_message_event", "confirm_event", IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Cluster_Type, /* Context: __localEnv */ __localEnv, "Cluster_Type"), new IronPython.Runtime.SymbolId(symbol_CLIENT)), __result }, new string[] { "server_or_client", "record_type" }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "confirm_message_event", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object confirm_message_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return confirm_message_event(__localEnv, args[0], args[1], args[2], args[3], args[4]); }

    /// <summary>
    /// Asks the message client cluster for its current event through get_current_event.
    /// </summary>
    public static object get_last_message_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 251;
            // record_type is taken from the module-level field of that name at call time, and
            // whatever it holds decides the isinstance check. CheckInitializedOrBuiltin raises if
            // that field was never bound.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_event_method_helper)), new object[] { cluster_id, "get_last_message_event", "get_current_event", IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Cluster_Type, /* Context: __localEnv */ __localEnv, "Cluster_Type"), new IronPython.Runtime.SymbolId(symbol_CLIENT)), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ record_type, /* Context: __localEnv */ __localEnv, "record_type") }, new string[] { "server_or_client", "record_type" }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "get_last_message_event", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object get_last_message_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return get_last_message_event(__localEnv, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Clears every event held by the message client cluster and replies with
    /// "clear_message_events_response".
    /// </summary>
    public static object clear_message_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 259;
            // _SE_clear_events_helper ignores any server_or_client choice and always uses the
            // client table.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_clear_events_helper)), new object[] { cluster_id, "clear_message_events" }, new string[] { }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "clear_message_events", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object clear_message_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return clear_message_events(__localEnv, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Displayed message callback from the message client cluster. Both status and record are
    /// forwarded as "received_display_message".
    /// </summary>
    public static object _received_display_message_callback(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object status, object response_record, object response_frame) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 262;
            // status and response_frame are passed by keyword, so their order in the helper's
            // parameter list does not matter.
            lineNo = 263;IronPython.Runtime.Operations.Ops.Call(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_callback_helper)), new object[] { "_received_display_message_callback", "received_display_message", response_record, status, response_frame }, new string[] { "status", "response_frame" });
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_received_display_message_callback", ref reportExceptionToCaller);
        }
        return null;
    }
    /// <summary>
    /// Cancelled message callback from the message client cluster, forwarded as
    /// "received_cancel_message" with its status.
    /// </summary>
    public static object _received_cancel_message_callback(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object status, object response_record, object response_frame) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 266;
            // The same keyword passing as the display callback; only the method and response names
            // differ.
            lineNo = 267;IronPython.Runtime.Operations.Ops.Call(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_callback_helper)), new object[] { "_received_cancel_message_callback", "received_cancel_message", response_record, status, response_frame }, new string[] { "status", "response_frame" });
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_received_cancel_message_callback", ref reportExceptionToCaller);
        }
        return null;
    }
    /// <summary>
    /// Active message update callback. Only the record arrives, so the stored message has record,
    /// status None and no address keys.
    /// </summary>
    public static object _updated_active_message_callback(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object response_record) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 270;
            // Three positional values: method_name, response_name and record; status and
            // response_frame keep their None defaults.
            lineNo = 271;IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_callback_helper)), "_updated_active_message_callback", "updated_active_message", response_record);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_updated_active_message_callback", ref reportExceptionToCaller);
        }
        return null;
    }
    /// <summary>
    /// Creates a price event: the record must be a PublishPriceRecord, and add_event is called on
    /// the price server cluster.
    /// </summary>
    public static object create_price_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 275;
            // The reply is "create_price_event_response". The cluster defaults to
            // SE_Clusters.PRICE_CLUSTER_ID, read when the class was built.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_event_method_helper)), new object[] { cluster_id, "create_price_event", "add_event", IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_PublishPriceRecord)) }, new string[] { "record_type" }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "create_price_event", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object create_price_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return create_price_event(__localEnv, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Cancels all price events with no record type, so any record goes to cancel_all_events
    /// unchecked.
    /// </summary>
    public static object cancel_all_price_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 282;
            // Mirrors cancel_all_message_events with a different default cluster id.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_event_method_helper)), new object[] { cluster_id, "cancel_all_price_events", "cancel_all_events" }, new string[] { }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "cancel_all_price_events", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object cancel_all_price_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return cancel_all_price_events(__localEnv, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Lists the price cluster's events_record_list, looked up as a server cluster unless
    /// _params_dict overrides it.
    /// </summary>
    public static object get_active_price_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 288;
            // The reply is "get_active_price_events_response".
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_get_events_helper)), new object[] { cluster_id, "get_active_price_events" }, new string[] { }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "get_active_price_events", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object get_active_price_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return get_active_price_events(__localEnv, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Asks the price client cluster for its current event through get_current_event, without
    /// checking the record type.
    /// </summary>
    public static object get_current_price_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 294;
            // Forces CLIENT and leaves record_type at None. Any "record" in _params_dict is passed
            // positionally to get_current_event without validation.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_event_method_helper)), new object[] { cluster_id, "get_current_price_event", "get_current_event", IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Cluster_Type, /* Context: __localEnv */ __localEnv, "Cluster_Type"), new IronPython.Runtime.SymbolId(symbol_CLIENT)) }, new string[] { "server_or_client" }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "get_current_price_event", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object get_current_price_event(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return get_current_price_event(__localEnv, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Requests scheduled prices from the price client cluster. As in confirm_message_event, the
    /// record parameter only selects the type check: None skips it, while any other value requires
    /// GetScheduledPricesRecord.
    /// </summary>
    public static object get_scheduled_price_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object record, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        object __result;
        int lineNo = 0;
        try {
            lineNo = 301;
            // When record is None, no check is made and the helper passes a None record on to the
            // cluster.
            if (IronPython.Runtime.Operations.Ops.IsRetBool(record, null)) {
                lineNo = 302;
                __result = null;
            } else {
                lineNo = 304;
                __result = IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ SE_Profile, /* Context: __localEnv */ __localEnv, "SE_Profile"), new IronPython.Runtime.SymbolId(symbol_GetScheduledPricesRecord));
            }
            lineNo = 305;
            // SE_event_method "get_scheduled_events" is the one name for which the helper passes
            // the record by keyword rather than positionally.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_event_method_helper)), new object[] { cluster_id, "get_scheduled_price_events", "get_scheduled_events", IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(/* static */ Cluster_Type, /* Context: __localEnv */ __localEnv, "Cluster_Type"), new IronPython.Runtime.SymbolId(symbol_CLIENT)), __result }, new string[] { "server_or_client", "record_type" }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "get_scheduled_price_events", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object get_scheduled_price_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return get_scheduled_price_events(__localEnv, args[0], args[1], args[2], args[3], args[4]); }

    /// <summary>
    /// Clears all price client events and replies with "clear_price_events_response".
    /// </summary>
    public static object clear_price_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object _params_dict, object cluster_id, object extra_params) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 313;
            // Uses the same clear helper as clear_message_events; only cluster_id and the method
            // name differ.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_clear_events_helper)), new object[] { cluster_id, "clear_price_events" }, new string[] { }, null, _params_dict);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "clear_price_events", ref reportExceptionToCaller);
        }
        return null;
    }
    public static object clear_price_events(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object[] args) { return clear_price_events(__localEnv, args[0], args[1], args[2], args[3]); }

    /// <summary>
    /// Published price callback from the price client cluster, forwarded as
    /// "received_publish_price" with its status and frame.
    /// </summary>
    public static object _received_publish_price_callback(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object status, object response_record, object response_frame) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 316;
            // Keyword passing as in the display message callback; the frame's address elements 0,
            // 1 and 3 fill the source keys.
            lineNo = 317;IronPython.Runtime.Operations.Ops.Call(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_callback_helper)), new object[] { "_received_publish_price_callback", "received_publish_price", response_record, status, response_frame }, new string[] { "status", "response_frame" });
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_received_publish_price_callback", ref reportExceptionToCaller);
        }
        return null;
    }
    /// <summary>
    /// Active price update callback; it forwards the record as "updated_active_price" with status
    /// None and no address.
    /// </summary>
    public static object _updated_active_price_callback(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary/*!*/ __localEnv, object self, object response_record) {
        bool reportExceptionToCaller = false;
        bool __finallyRequired = false;
        int lineNo = 0;
        try {
            lineNo = 320;
            // Positional call with three values, so both status and response_frame default to
            // None.
            lineNo = 321;IronPython.Runtime.Operations.Ops.CallWithContext(/* Context: __localEnv */ __localEnv, IronPython.Runtime.Operations.Ops.GetAttr(/* Context: __localEnv */ __localEnv, self, new IronPython.Runtime.SymbolId(symbol__SE_callback_helper)), "_updated_active_price_callback", "updated_active_price", response_record);
            __finallyRequired = true;
        } finally {
            if (!__finallyRequired) IronPython.Runtime.Operations.Ops.UpdateTraceBack(/* Context: __localEnv */ __localEnv, @"SE Framework\src\RPC_SE_Interface.py", lineNo, "_updated_active_price_callback", ref reportExceptionToCaller);
        }
        return null;
    }
    /// <summary>
    /// Maps each known symbol id to its static field, reading the current value from wrapper
    /// fields. The name RPC_SE_Interface returns fnc, the public class. Unknown names return false
    /// with value null so the lookup can fall back elsewhere.
    /// </summary>
    public override bool TryGetExtraValue(IronPython.Runtime.SymbolId name, out object value) {
        if (name.Id == symbol___doc__) { value = /* static */ __doc__.currentValue; return true; }
        if (name.Id == symbol___name__) { value = /* static */ __name__; return true; }
        if (name.Id == symbol___version__) { value = /* static */ __version__; return true; }
        if (name.Id == symbol_RPC_Interface) { value = /* static */ RPC_Interface; return true; }
        if (name.Id == symbol_SE_Profile) { value = /* static */ SE_Profile; return true; }
        if (name.Id == symbol__RPC_SE_Interface) { value = /* static */ _RPC_SE_Interface; return true; }
        // Requests for the RPC_SE_Interface name are served from fnc, not from a field of that
        // name.
        if (name.Id == symbol_RPC_SE_Interface) { value = /* static */ fnc; return true; }
        if (name.Id == symbol_SE_Misc) { value = /* static */ SE_Misc; return true; }
        // Wrapper-backed names such as Exception, isinstance, getattr and False are read from the
        // wrapper's currentValue field; the helpers read the same wrapper through CurrentValue.
        if (name.Id == symbol_Exception) { value = /* static */ Exception.currentValue; return true; }
        if (name.Id == symbol_Cluster_Type) { value = /* static */ Cluster_Type; return true; }
        if (name.Id == symbol_Error_Severity) { value = /* static */ Error_Severity; return true; }
        if (name.Id == symbol_isinstance) { value = /* static */ isinstance.currentValue; return true; }
        if (name.Id == symbol_getattr) { value = /* static */ getattr.currentValue; return true; }
        if (name.Id == symbol_record_type) { value = /* static */ record_type; return true; }
        if (name.Id == symbol_False) { value = /* static */ False.currentValue; return true; }
        if (name.Id == symbol_SE_Clusters) { value = /* static */ SE_Clusters; return true; }
        value = null;
        return false;
    }

    /// <summary>
    /// Stores into the static field that matches the symbol id and returns true; returns false when
    /// no field matches. Rebinding a name such as Exception or Cluster_Type here changes what every
    /// helper reads on its next call.
    /// </summary>
    public override bool TrySetExtraValue(IronPython.Runtime.SymbolId name, object value) {
        object val;
        // Wrapper-backed names are written through CurrentValue, so the wrapper object itself
        // stays in place.
        if (name.Id == symbol___doc__) { val = (object)value; __doc__.CurrentValue = val; return true; }
        if (name.Id == symbol___name__) { /* static */ __name__ = value; return true; }
        if (name.Id == symbol___version__) { /* static */ __version__ = value; return true; }
        if (name.Id == symbol_RPC_Interface) { /* static */ RPC_Interface = value; return true; }
        if (name.Id == symbol_SE_Profile) { /* static */ SE_Profile = value; return true; }
        if (name.Id == symbol__RPC_SE_Interface) { /* static */ _RPC_SE_Interface = value; return true; }
        // Assigning RPC_SE_Interface replaces fnc, the object that TryGetExtraValue returns under
        // that name.
        if (name.Id == symbol_RPC_SE_Interface) { /* static */ fnc = value; return true; }
        if (name.Id == symbol_SE_Misc) { /* static */ SE_Misc = value; return true; }
        if (name.Id == symbol_Exception) { val = (object)value; Exception.CurrentValue = val; return true; }
        if (name.Id == symbol_Cluster_Type) { /* static */ Cluster_Type = value; return true; }
        if (name.Id == symbol_Error_Severity) { /* static */ Error_Severity = value; return true; }
        if (name.Id == symbol_isinstance) { val = (object)value; isinstance.CurrentValue = val; return true; }
        if (name.Id == symbol_getattr) { val = (object)value; getattr.CurrentValue = val; return true; }
        if (name.Id == symbol_record_type) { /* static */ record_type = value; return true; }
        if (name.Id == symbol_False) { val = (object)value; False.CurrentValue = val; return true; }
        if (name.Id == symbol_SE_Clusters) { /* static */ SE_Clusters = value; return true; }
        // No matching field: false, leaving the store to other module storage.
        return false;
    }

    /// <summary>
    /// Returns the shared ExtraKeysCache array itself each time.
    /// </summary>
    public override IronPython.Runtime.SymbolId[]/*!*/ GetExtraKeys() { return /* static */ ExtraKeysCache; } 

    /// <summary>
    /// Dictionary for _RPC_SE_Interface: __module__ plus the five helper functions. Default
    /// argument values are evaluated once here, at class creation, so later changes to Cluster_Type
    /// do not change them.
    /// </summary>
    private static IronPython.Runtime.Dict _RPC_SE_InterfaceClassDict(object context, object locals) {
        IronPython.Runtime.Dict classDict = IronPython.Runtime.Operations.Ops.MakeDict(7);
        classDict[(object)"__module__"] = __name__;
        // Four required parameters with no defaults; endpoint_id may still be None, which the
        // method itself replaces.
        classDict[(object)"_get_cluster_helper"] = new IronPython.Runtime.Calls.Function4(myModule__py, "_get_cluster_helper", new IronPython.Runtime.Calls.CallTargetWithContext4(_get_cluster_helper), new string[] { "self", "endpoint_id", "cluster_id", "server_or_client" }, new object[0]);
        // Ten parameter names with five defaults that fill the trailing optional ones: record_type
        // None, server_or_client Cluster_Type.SERVER, and None for request_identifier,
        // source_endpoint_id and record. The two flags let extra_params absorb any additional
        // keywords from the public methods' _params_dict.
        classDict[(object)"_SE_event_method_helper"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "_SE_event_method_helper", new IronPython.Runtime.Calls.CallTargetWithContext10(_SE_event_method_helper), new string[] { "self", "SE_cluster_id", "method_name", "SE_event_method", "record_type", "server_or_client", "request_identifier", "source_endpoint_id", "record", "extra_params" }, new object[] { null, IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster_Type, myModule__py, "Cluster_Type"), new IronPython.Runtime.SymbolId(symbol_SERVER)), null, null, null }, false, true);
        // Three defaults: server_or_client SERVER, request_identifier None and source_endpoint_id
        // None. extra_params takes any other keywords.
        classDict[(object)"_SE_get_events_helper"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "_SE_get_events_helper", new IronPython.Runtime.Calls.CallTargetWithContext7(_SE_get_events_helper), new string[] { "self", "SE_cluster_id", "method_name", "server_or_client", "request_identifier", "source_endpoint_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster_Type, myModule__py, "Cluster_Type"), new IronPython.Runtime.SymbolId(symbol_SERVER)), null, null }, false, true);
        // Two defaults, request_identifier and source_endpoint_id, both None; there is no
        // server_or_client parameter to override.
        classDict[(object)"_SE_clear_events_helper"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "_SE_clear_events_helper", new IronPython.Runtime.Calls.CallTargetWithContext6(_SE_clear_events_helper), new string[] { "self", "SE_cluster_id", "method_name", "request_identifier", "source_endpoint_id", "extra_params" }, new object[] { null, null }, false, true);
        // Six fixed parameters, with status and response_frame defaulting to None; no extra
        // keyword collector, so callbacks must use only these names.
        classDict[(object)"_SE_callback_helper"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "_SE_callback_helper", new IronPython.Runtime.Calls.CallTargetWithContext6(_SE_callback_helper), new string[] { "self", "method_name", "response_name", "response_record", "status", "response_frame" }, new object[] { null, null });
        return classDict;
    }

    /// <summary>
    /// Dictionary for the public class: __init__, _close, the request methods for the demand
    /// response, message and price clusters, and the cluster callbacks. Each request method's
    /// cluster_id default is read from SE_Clusters when this runs.
    /// </summary>
    private static IronPython.Runtime.Dict RPC_SE_InterfaceClassDict(object context, object locals) {
        IronPython.Runtime.Dict classDict = IronPython.Runtime.Operations.Ops.MakeDict(28);
        classDict[(object)"__module__"] = __name__;
        // dynamically_added defaults to False; the other three constructor arguments are required.
        classDict[(object)"__init__"] = new IronPython.Runtime.Calls.Function4(myModule__py, "__init__", new IronPython.Runtime.Calls.CallTargetWithContext4(RPC_SE_Interface_init), new string[] { "self", "zigbee_node", "RPC_Manager", "dynamically_added" }, new object[] { false });
        // _close takes only self.
        classDict[(object)"_close"] = new IronPython.Runtime.Calls.Function1(myModule__py, "_close", new IronPython.Runtime.Calls.CallTargetWithContext1(_close), new string[] { "self" }, new object[0]);
        // Every demand response request method defaults cluster_id to
        // SE_Clusters.DEMAND_RESPONSE_LOAD_CONTROL_CLUSTER_ID, captured here once.
        classDict[(object)"create_DRLC_event"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "create_DRLC_event", new IronPython.Runtime.Calls.CallTargetWithContext4(create_DRLC_event), new string[] { "self", "_params_dict", "cluster_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_DEMAND_RESPONSE_LOAD_CONTROL_CLUSTER_ID)) }, false, true);
        classDict[(object)"cancel_DRLC_event"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "cancel_DRLC_event", new IronPython.Runtime.Calls.CallTargetWithContext4(cancel_DRLC_event), new string[] { "self", "_params_dict", "cluster_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_DEMAND_RESPONSE_LOAD_CONTROL_CLUSTER_ID)) }, false, true);
        classDict[(object)"cancel_all_DRLC_events"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "cancel_all_DRLC_events", new IronPython.Runtime.Calls.CallTargetWithContext4(cancel_all_DRLC_events), new string[] { "self", "_params_dict", "cluster_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_DEMAND_RESPONSE_LOAD_CONTROL_CLUSTER_ID)) }, false, true);
        classDict[(object)"get_active_DRLC_events"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "get_active_DRLC_events", new IronPython.Runtime.Calls.CallTargetWithContext4(get_active_DRLC_events), new string[] { "self", "_params_dict", "cluster_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_DEMAND_RESPONSE_LOAD_CONTROL_CLUSTER_ID)) }, false, true);
        // The confirmation callback's frame defaults to None, so the cluster may call it with the
        // record alone.
        classDict[(object)"_received_report_event_status_callback"] = new IronPython.Runtime.Calls.Function3(myModule__py, "_received_report_event_status_callback", new IronPython.Runtime.Calls.CallTargetWithContext3(_received_report_event_status_callback), new string[] { "self", "response_record", "response_frame" }, new object[] { null });
        classDict[(object)"create_message_event"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "create_message_event", new IronPython.Runtime.Calls.CallTargetWithContext4(create_message_event), new string[] { "self", "_params_dict", "cluster_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_MESSAGE_CLUSTER_ID)) }, false, true);
        classDict[(object)"cancel_message_event"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "cancel_message_event", new IronPython.Runtime.Calls.CallTargetWithContext4(cancel_message_event), new string[] { "self", "_params_dict", "cluster_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_MESSAGE_CLUSTER_ID)) }, false, true);
        classDict[(object)"cancel_all_message_events"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "cancel_all_message_events", new IronPython.Runtime.Calls.CallTargetWithContext4(cancel_all_message_events), new string[] { "self", "_params_dict", "cluster_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_MESSAGE_CLUSTER_ID)) }, false, true);
        classDict[(object)"get_active_message_events"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "get_active_message_events", new IronPython.Runtime.Calls.CallTargetWithContext4(get_active_message_events), new string[] { "self", "_params_dict", "cluster_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_MESSAGE_CLUSTER_ID)) }, false, true);
        classDict[(object)"_received_message_confirmation_callback"] = new IronPython.Runtime.Calls.Function3(myModule__py, "_received_message_confirmation_callback", new IronPython.Runtime.Calls.CallTargetWithContext3(_received_message_confirmation_callback), new string[] { "self", "response_record", "response_frame" }, new object[] { null });
        // Two defaults, cluster_id as the message cluster id and record None; a caller omitting
        // record skips the type check.
        classDict[(object)"confirm_message_event"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "confirm_message_event", new IronPython.Runtime.Calls.CallTargetWithContext5(confirm_message_event), new string[] { "self", "_params_dict", "cluster_id", "record", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_MESSAGE_CLUSTER_ID)), null }, false, true);
        classDict[(object)"get_last_message_event"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "get_last_message_event", new IronPython.Runtime.Calls.CallTargetWithContext4(get_last_message_event), new string[] { "self", "_params_dict", "cluster_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_MESSAGE_CLUSTER_ID)) }, false, true);
        classDict[(object)"clear_message_events"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "clear_message_events", new IronPython.Runtime.Calls.CallTargetWithContext4(clear_message_events), new string[] { "self", "_params_dict", "cluster_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_MESSAGE_CLUSTER_ID)) }, false, true);
        // status and response_record are required here, and only response_frame defaults to None.
        classDict[(object)"_received_display_message_callback"] = new IronPython.Runtime.Calls.Function4(myModule__py, "_received_display_message_callback", new IronPython.Runtime.Calls.CallTargetWithContext4(_received_display_message_callback), new string[] { "self", "status", "response_record", "response_frame" }, new object[] { null });
        classDict[(object)"_received_cancel_message_callback"] = new IronPython.Runtime.Calls.Function4(myModule__py, "_received_cancel_message_callback", new IronPython.Runtime.Calls.CallTargetWithContext4(_received_cancel_message_callback), new string[] { "self", "status", "response_record", "response_frame" }, new object[] { null });
        // Update callbacks take just the record; no defaults.
        classDict[(object)"_updated_active_message_callback"] = new IronPython.Runtime.Calls.Function2(myModule__py, "_updated_active_message_callback", new IronPython.Runtime.Calls.CallTargetWithContext2(_updated_active_message_callback), new string[] { "self", "response_record" }, new object[0]);
        classDict[(object)"create_price_event"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "create_price_event", new IronPython.Runtime.Calls.CallTargetWithContext4(create_price_event), new string[] { "self", "_params_dict", "cluster_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_PRICE_CLUSTER_ID)) }, false, true);
        classDict[(object)"cancel_all_price_events"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "cancel_all_price_events", new IronPython.Runtime.Calls.CallTargetWithContext4(cancel_all_price_events), new string[] { "self", "_params_dict", "cluster_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_PRICE_CLUSTER_ID)) }, false, true);
        classDict[(object)"get_active_price_events"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "get_active_price_events", new IronPython.Runtime.Calls.CallTargetWithContext4(get_active_price_events), new string[] { "self", "_params_dict", "cluster_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_PRICE_CLUSTER_ID)) }, false, true);
        classDict[(object)"get_current_price_event"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "get_current_price_event", new IronPython.Runtime.Calls.CallTargetWithContext4(get_current_price_event), new string[] { "self", "_params_dict", "cluster_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_PRICE_CLUSTER_ID)) }, false, true);
        // As with confirm_message_event, record defaults to None, which leaves record_type None
        // and turns off validation.
        classDict[(object)"get_scheduled_price_events"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "get_scheduled_price_events", new IronPython.Runtime.Calls.CallTargetWithContext5(get_scheduled_price_events), new string[] { "self", "_params_dict", "cluster_id", "record", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_PRICE_CLUSTER_ID)), null }, false, true);
        classDict[(object)"clear_price_events"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "clear_price_events", new IronPython.Runtime.Calls.CallTargetWithContext4(clear_price_events), new string[] { "self", "_params_dict", "cluster_id", "extra_params" }, new object[] { IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new IronPython.Runtime.SymbolId(symbol_PRICE_CLUSTER_ID)) }, false, true);
        classDict[(object)"_received_publish_price_callback"] = new IronPython.Runtime.Calls.Function4(myModule__py, "_received_publish_price_callback", new IronPython.Runtime.Calls.CallTargetWithContext4(_received_publish_price_callback), new string[] { "self", "status", "response_record", "response_frame" }, new object[] { null });
        classDict[(object)"_updated_active_price_callback"] = new IronPython.Runtime.Calls.Function2(myModule__py, "_updated_active_price_callback", new IronPython.Runtime.Calls.CallTargetWithContext2(_updated_active_price_callback), new string[] { "self", "response_record" }, new object[0]);
        return classDict;
    }
}
