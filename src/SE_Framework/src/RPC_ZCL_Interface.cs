/*
 * Builds two Python classes inside the hosting IronPython module and provides the address
 * resolution that their ZCL command methods rely on. Initialize first imports the collaborating
 * Python modules into static fields and pulls every name from ZCL_Constants into the module. It
 * then creates _RPC_ZCL_Interface with RPC_Interface.RPC_Interface as its base, and
 * RPC_ZCL_Interface with _RPC_ZCL_Interface as its base, so the imports must finish before either
 * class is made. Each class body is a Dict that maps Python attribute names to delegates over
 * static methods, and every such method takes the module environment first and self second.
 * _address_helper turns caller parameters into a local cluster object plus the address tuple that
 * command methods send with.
 */
using System;
using System.Collections.Generic;

using IronPython.Runtime;
using IronPython.Runtime.Operations;

[PythonType(typeof(Dict))]
public partial class RPC_ZCL_Interface : IronPython.Compiler.CompiledModule {
    [PythonHiddenField]
    public static new IronPython.Runtime.PythonModule myModule__py;
    /// <summary>
    /// Wrapper for the module docstring; Initialize sets its CurrentValue to null, so the module
    /// has no documentation string.
    /// </summary>
    public static IronPython.Runtime.BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    /// <summary>
    /// Holds the imported RPC_Interface module; the base class of _RPC_ZCL_Interface is read from
    /// its RPC_Interface attribute, so this import has to run before the class is built.
    /// </summary>
    public static object RPC_Interface;
    public static object time;
    public static object socket;
    public static object ZCL_Profile;
    public static object ZCL_Cluster;
    public static object ZCL_Conversation;
    public static object ZCL_Frame;
    public static object ZCL_Types;
    public static object Misc_Types;
    public static object Misc_Utilities;
    /// <summary>
    /// Class object for _RPC_ZCL_Interface, which holds the helper and response-callback methods;
    /// it becomes the only base of the public class stored in fon.
    /// </summary>
    public static object _RPC_ZCL_Interface;
    /// <summary>
    /// Holds the class object created under the Python name RPC_ZCL_Interface, which adds __init__,
    /// _close, _report_callback and the public request methods on top of _RPC_ZCL_Interface.
    /// </summary>
    public static object fon;
    /// <summary>
    /// Builtins are kept as wrappers and read through CurrentValue; each use goes through
    /// CheckInitializedOrBuiltin with the Python name, so an unbound value is caught at the point
    /// of use rather than passed on.
    /// </summary>
    public static IronPython.Runtime.BuiltinWrapper False;
    public static IronPython.Runtime.BuiltinWrapper True;
    public static IronPython.Runtime.BuiltinWrapper Exception;
    public static IronPython.Runtime.BuiltinWrapper isinstance;
    /// <summary>
    /// Cluster_Type, ZCL_Status, ZCL_Misc, Error_Severity and ZCL_Clusters are not assigned in
    /// Initialize; every read of them goes through CheckInitializedOrBuiltin with its Python name.
    /// </summary>
    public static object Cluster_Type;
    public static IronPython.Runtime.BuiltinWrapper getattr;
    public static object ZCL_Status;
    public static IronPython.Runtime.BuiltinWrapper len;
    public static object ZCL_Misc;
    public static object Error_Severity;
    public static object ZCL_Clusters;
    public static IronPython.Runtime.BuiltinWrapper list;

    public static SymbolId[] ExtraKeysCache;
    internal static readonly object foo = 0;
    internal static readonly object fop = 1;
    internal static readonly object foq = 2;
    internal static readonly object fos = 3;
    internal static readonly object fot = 4;
    internal static readonly object fou = 0x20;

    /// <summary>
    /// Runs the module body in order: docstring, version string, imports, then the two class
    /// definitions. The base class is built before the subclass because the subclass's base tuple
    /// reads _RPC_ZCL_Interface back out of its field.
    /// </summary>
    public override void Initialize() {
        dynamic doc = null;
        __doc__.CurrentValue = doc;

        // Module-level __version__ string visible to Python code importing this module.
        __version__ = "1.0.0";

        // Each Ops.Import binds the module object to a static field so the methods below can reach
        // its attributes through Ops.GetAttr.
        RPC_Interface = Ops.Import(myModule__py, "RPC_Interface");

        // Star-import copies the public names of ZCL_Constants into this module rather than
        // storing a module object, so those names are used directly, without a prefix.
        Ops.ImportStar(myModule__py, "ZCL_Constants");

        time = Ops.Import(myModule__py, "time");

        socket = Ops.Import(myModule__py, "socket");

        ZCL_Profile = Ops.Import(myModule__py, "ZCL_Profile");

        ZCL_Cluster = Ops.Import(myModule__py, "ZCL_Cluster");

        ZCL_Conversation = Ops.Import(myModule__py, "ZCL_Conversation");

        ZCL_Frame = Ops.Import(myModule__py, "ZCL_Frame");

        ZCL_Types = Ops.Import(myModule__py, "ZCL_Types");

        Misc_Types = Ops.Import(myModule__py, "Misc_Types");

        Misc_Utilities = Ops.Import(myModule__py, "Misc_Utilities");

        // The base tuple holds one entry, RPC_Interface.RPC_Interface, so _RPC_ZCL_Interface
        // inherits from it; the class body comes from _RPC_ZCL_InterfaceClassDict and is tagged
        // with __name__ as its module.
        _RPC_ZCL_Interface = Ops.MakeClass(myModule__py, (string)__name__, "_RPC_ZCL_Interface", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(RPC_Interface, myModule__py, "RPC_Interface"), symbol_RPC_Interface) }), _RPC_ZCL_InterfaceClassDict(null, null));

        // Builds the public class with _RPC_ZCL_Interface as its single base, so instances see the
        // helpers and callbacks from the base dict and the request methods from
        // RPC_ZCL_InterfaceClassDict.
        fon = Ops.MakeClass(myModule__py, (string)__name__, "RPC_ZCL_Interface", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(_RPC_ZCL_Interface, myModule__py, "_RPC_ZCL_Interface") }), RPC_ZCL_InterfaceClassDict(null, null));
    }

    #region Python symbols
    /// <summary>
    /// Interned Python attribute names, created once at type load and reused by every Ops.GetAttr
    /// and SetAttr call instead of converting strings on each access.
    /// </summary>
    private static readonly SymbolId symbol__address_helper = SymbolTable.StringToId("_address_helper");
    private static readonly SymbolId symbol__general_command_helper = SymbolTable.StringToId("_general_command_helper");
    private static readonly SymbolId symbol__reporting_command_helper = SymbolTable.StringToId("_reporting_command_helper");
    private static readonly SymbolId symbol__callback_params_helper = SymbolTable.StringToId("_callback_params_helper");
    private static readonly SymbolId symbol__common_callback_helper = SymbolTable.StringToId("_common_callback_helper");
    private static readonly SymbolId symbol__read_attributes_callback = SymbolTable.StringToId("_read_attributes_callback");
    private static readonly SymbolId symbol__write_attributes_callback = SymbolTable.StringToId("_write_attributes_callback");
    private static readonly SymbolId symbol__start_receiving_reports_callback = SymbolTable.StringToId("_start_receiving_reports_callback");
    private static readonly SymbolId symbol__stop_receiving_reports_callback = SymbolTable.StringToId("_stop_receiving_reports_callback");
    private static readonly SymbolId symbol__stop_sending_reports_callback = SymbolTable.StringToId("_stop_sending_reports_callback");
    private static readonly SymbolId symbol__discover_attributes_callback = SymbolTable.StringToId("_discover_attributes_callback");
    private static readonly SymbolId symbol__identify_callback = SymbolTable.StringToId("_identify_callback");
    private static readonly SymbolId symbol__send_raw_ZCL_callback = SymbolTable.StringToId("_send_raw_ZCL_callback");
    private static readonly SymbolId symbol__generate_read_reporting_configuration_parameters = SymbolTable.StringToId("_generate_read_reporting_configuration_parameters");
    private static readonly SymbolId symbol__read_reporting_configuration_callback = SymbolTable.StringToId("_read_reporting_configuration_callback");
    private static readonly SymbolId symbol__report_callback = SymbolTable.StringToId("_report_callback");
    private static readonly SymbolId symbol_zigbee_node = SymbolTable.StringToId("zigbee_node");
    private static readonly SymbolId symbol_addr_extended = SymbolTable.StringToId("addr_extended");
    private static readonly SymbolId symbol_MAC_to_address_string = SymbolTable.StringToId("MAC_to_address_string");
    private static readonly SymbolId symbol_endpoints = SymbolTable.StringToId("endpoints");
    private static readonly SymbolId symbol_profile_id = SymbolTable.StringToId("profile_id");
    private static readonly SymbolId symbol_export = SymbolTable.StringToId("export");
    private static readonly SymbolId symbol_CLIENT = SymbolTable.StringToId("CLIENT");
    private static readonly SymbolId symbol_SERVER = SymbolTable.StringToId("SERVER");
    private static readonly SymbolId symbol_client_clusters = SymbolTable.StringToId("client_clusters");
    private static readonly SymbolId symbol_server_clusters = SymbolTable.StringToId("server_clusters");
    private static readonly SymbolId symbol__default_error_callback = SymbolTable.StringToId("_default_error_callback");
    private static readonly SymbolId symbol_conversations = SymbolTable.StringToId("conversations");
    private static readonly SymbolId symbol_send_command = SymbolTable.StringToId("send_command");
    private static readonly SymbolId symbol_extra_data = SymbolTable.StringToId("extra_data");
    private static readonly SymbolId symbol_address = SymbolTable.StringToId("address");
    private static readonly SymbolId symbol_manufacturer_specific = SymbolTable.StringToId("manufacturer_specific");
    private static readonly SymbolId symbol_manufacturer_code = SymbolTable.StringToId("manufacturer_code");
    private static readonly SymbolId symbol_RPC_Manager = SymbolTable.StringToId("RPC_Manager");
    private static readonly SymbolId symbol_store_message = SymbolTable.StringToId("store_message");
    private static readonly SymbolId symbol_generate_message = SymbolTable.StringToId("generate_message");
    private static readonly SymbolId symbol__exception_handler_helper = SymbolTable.StringToId("_exception_handler_helper");
    private static readonly SymbolId symbol_WriteAttributeResponseRecord = SymbolTable.StringToId("WriteAttributeResponseRecord");
    private static readonly SymbolId symbol_get_attr_dict = SymbolTable.StringToId("get_attr_dict");
    private static readonly SymbolId symbol_attribute_id = SymbolTable.StringToId("attribute_id");
    private static readonly SymbolId symbol_status = SymbolTable.StringToId("status");
    private static readonly SymbolId symbol_SUCCESS = SymbolTable.StringToId("SUCCESS");
    private static readonly SymbolId symbol_error_callback = SymbolTable.StringToId("error_callback");
    private static readonly SymbolId symbol_command_identifier = SymbolTable.StringToId("command_identifier");
    private static readonly SymbolId symbol_CLUSTER_COMMAND = SymbolTable.StringToId("CLUSTER_COMMAND");
    private static readonly SymbolId symbol_Base64String = SymbolTable.StringToId("Base64String");
    private static readonly SymbolId symbol_extract = SymbolTable.StringToId("extract");
    private static readonly SymbolId symbol_payload = SymbolTable.StringToId("payload");
    private static readonly SymbolId symbol_Base16String = SymbolTable.StringToId("Base16String");
    private static readonly SymbolId symbol_cluster = SymbolTable.StringToId("cluster");
    private static readonly SymbolId symbol_endpoint = SymbolTable.StringToId("endpoint");
    private static readonly SymbolId symbol_endpoint_id = SymbolTable.StringToId("endpoint_id");
    private static readonly SymbolId symbol_direction = SymbolTable.StringToId("direction");
    private static readonly SymbolId symbol__send_error_message = SymbolTable.StringToId("_send_error_message");
    private static readonly SymbolId symbol_ERROR = SymbolTable.StringToId("ERROR");
    private static readonly SymbolId symbol_RPC_Interface = SymbolTable.StringToId("RPC_Interface");
    private static readonly SymbolId symbol__close = SymbolTable.StringToId("_close");
    private static readonly SymbolId symbol_read_attributes = SymbolTable.StringToId("read_attributes");
    private static readonly SymbolId symbol_write_attributes = SymbolTable.StringToId("write_attributes");
    private static readonly SymbolId symbol_discover_attributes = SymbolTable.StringToId("discover_attributes");
    private static readonly SymbolId symbol_start_receiving_reports = SymbolTable.StringToId("start_receiving_reports");
    private static readonly SymbolId symbol_stop_receiving_reports = SymbolTable.StringToId("stop_receiving_reports");
    private static readonly SymbolId symbol_stop_sending_reports = SymbolTable.StringToId("stop_sending_reports");
    private static readonly SymbolId symbol_read_reporting_configuration = SymbolTable.StringToId("read_reporting_configuration");
    private static readonly SymbolId symbol_identify = SymbolTable.StringToId("identify");
    private static readonly SymbolId symbol_send_raw_ZCL = SymbolTable.StringToId("send_raw_ZCL");
    private static readonly SymbolId symbol_ReportReceiver_Conversation = SymbolTable.StringToId("ReportReceiver_Conversation");
    private static readonly SymbolId symbol_default_report_callback = SymbolTable.StringToId("default_report_callback");
    private static readonly SymbolId symbol_DEBUG = SymbolTable.StringToId("DEBUG");
    private static readonly SymbolId symbol_ZCL_Cluster = SymbolTable.StringToId("ZCL_Cluster");
    private static readonly SymbolId symbol_READ_ATTRIBUTES = SymbolTable.StringToId("READ_ATTRIBUTES");
    private static readonly SymbolId symbol_READ_ATTRIBUTES_RESPONSE = SymbolTable.StringToId("READ_ATTRIBUTES_RESPONSE");
    private static readonly SymbolId symbol_ReadAttributeRecord = SymbolTable.StringToId("ReadAttributeRecord");
    private static readonly SymbolId symbol_WRITE_ATTRIBUTES_UNDIVIDED = SymbolTable.StringToId("WRITE_ATTRIBUTES_UNDIVIDED");
    private static readonly SymbolId symbol_WRITE_ATTRIBUTES = SymbolTable.StringToId("WRITE_ATTRIBUTES");
    private static readonly SymbolId symbol_WRITE_ATTRIBUTES_RESPONSE = SymbolTable.StringToId("WRITE_ATTRIBUTES_RESPONSE");
    private static readonly SymbolId symbol_WriteAttributeRecord = SymbolTable.StringToId("WriteAttributeRecord");
    private static readonly SymbolId symbol_DiscoverAttributes_Conversation = SymbolTable.StringToId("DiscoverAttributes_Conversation");
    private static readonly SymbolId symbol_AttributeReportingConfigurationRecord = SymbolTable.StringToId("AttributeReportingConfigurationRecord");
    private static readonly SymbolId symbol_StopReportingRecord = SymbolTable.StringToId("StopReportingRecord");
    private static readonly SymbolId symbol_ReadReportingConfigurationRecord = SymbolTable.StringToId("ReadReportingConfigurationRecord");
    private static readonly SymbolId symbol_AttributeRecord = SymbolTable.StringToId("AttributeRecord");
    private static readonly SymbolId symbol_read_reporting_configurations = SymbolTable.StringToId("read_reporting_configurations");
    private static readonly SymbolId symbol_READ_REPORTING_CONFIGURATION = SymbolTable.StringToId("READ_REPORTING_CONFIGURATION");
    private static readonly SymbolId symbol_READ_REPORTING_CONFIGURATION_RESPONSE = SymbolTable.StringToId("READ_REPORTING_CONFIGURATION_RESPONSE");
    private static readonly SymbolId symbol_IDENTIFY_CLUSTER_ID = SymbolTable.StringToId("IDENTIFY_CLUSTER_ID");
    private static readonly SymbolId symbol_IdentifyRecord = SymbolTable.StringToId("IdentifyRecord");
    private static readonly SymbolId symbol_ZCL_IdentifyCluster_server = SymbolTable.StringToId("ZCL_IdentifyCluster_server");
    private static readonly SymbolId symbol_IDENTIFY = SymbolTable.StringToId("IDENTIFY");
    private static readonly SymbolId symbol_DEFAULT_RESPONSE = SymbolTable.StringToId("DEFAULT_RESPONSE");
    private static readonly SymbolId symbol_disable_default_response = SymbolTable.StringToId("disable_default_response");
    private static readonly SymbolId symbol_Record = SymbolTable.StringToId("Record");
    private static readonly SymbolId symbol_XBS_OPT_TX_APSSEC = SymbolTable.StringToId("XBS_OPT_TX_APSSEC");

    /// <summary>
    /// Symbols for module-level names: imported modules, the two classes, and the builtins and
    /// constants the methods refer to.
    /// </summary>
    private static readonly SymbolId symbol___version__ = SymbolTable.StringToId("__version__");
    private static readonly SymbolId symbol_time = SymbolTable.StringToId("time");
    private static readonly SymbolId symbol_socket = SymbolTable.StringToId("socket");
    private static readonly SymbolId symbol_ZCL_Profile = SymbolTable.StringToId("ZCL_Profile");
    private static readonly SymbolId symbol_ZCL_Conversation = SymbolTable.StringToId("ZCL_Conversation");
    private static readonly SymbolId symbol_ZCL_Frame = SymbolTable.StringToId("ZCL_Frame");
    private static readonly SymbolId symbol_ZCL_Types = SymbolTable.StringToId("ZCL_Types");
    private static readonly SymbolId symbol_Misc_Types = SymbolTable.StringToId("Misc_Types");
    private static readonly SymbolId symbol_Misc_Utilities = SymbolTable.StringToId("Misc_Utilities");
    private static readonly SymbolId symbol__RPC_ZCL_Interface = SymbolTable.StringToId("_RPC_ZCL_Interface");
    private static readonly SymbolId symbol_RPC_ZCL_Interface = SymbolTable.StringToId("RPC_ZCL_Interface");
    private static readonly SymbolId symbol_False = SymbolTable.StringToId("False");
    private static readonly SymbolId symbol_True = SymbolTable.StringToId("True");
    private static readonly SymbolId symbol_Exception = SymbolTable.StringToId("Exception");
    private static readonly SymbolId symbol_isinstance = SymbolTable.StringToId("isinstance");
    private static readonly SymbolId symbol_Cluster_Type = SymbolTable.StringToId("Cluster_Type");
    private static readonly SymbolId symbol_getattr = SymbolTable.StringToId("getattr");
    private static readonly SymbolId symbol_ZCL_Status = SymbolTable.StringToId("ZCL_Status");
    private static readonly SymbolId symbol_len = SymbolTable.StringToId("len");
    private static readonly SymbolId symbol_ZCL_Misc = SymbolTable.StringToId("ZCL_Misc");
    private static readonly SymbolId symbol_Error_Severity = SymbolTable.StringToId("Error_Severity");
    private static readonly SymbolId symbol_ZCL_Clusters = SymbolTable.StringToId("ZCL_Clusters");
    private static readonly SymbolId symbol_list = SymbolTable.StringToId("list");
    #endregion
    #region Generated Python Functions
    /// <summary>
    /// Resolves a request's addressing into (local cluster object, (destination_address,
    /// destination_endpoint_id, profile_id, cluster_id)). It fills in a missing destination or
    /// source, checks that the source endpoint and the chosen cluster exist on self.zigbee_node,
    /// and optionally type-checks and test-exports each record. Any failed check raises Exception
    /// with a formatted message; nothing on self is changed.
    /// </summary>
    public static object _address_helper(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary __globals__, object self, object invert_cluster_for_local, object record_type, object destination_address, object destination_endpoint_id, object source_endpoint_id, object cluster_id, object server_or_client, object record_list, object extra_params) {
        bool __returned__ = false;
        bool __global_context__ = false;
        int __traceLine__ = 0;
        object profile_id;
        object invert;
        object is_local;
        object use_client;
        object __cnst_tuple__;
        object record;
        object ret;
        System.Collections.IEnumerator __records__;
        try {
            __global_context__ = false;
            profile_id = IronPython.Runtime.Uninitialized.instance;

            __traceLine__ = 52;
            // invert starts False. It becomes True only when the destination is this node's own
            // address and invert_cluster_for_local is truthy; it then flips which cluster table is
            // consulted below.
            invert = Ops.CheckInitializedOrBuiltin((object)False.CurrentValue, __globals__, "False");

            __traceLine__ = 53;
            // A None destination means the local node. Its addr_extended is used as is, without
            // going through MAC_to_address_string, so a None destination always matches in the
            // is_local comparison.
            if (Ops.IsRetBool(destination_address, (object)null)) {
                __traceLine__ = 54;
                destination_address = Ops.GetAttr(__globals__, Ops.GetAttr(__globals__, self, symbol_zigbee_node), symbol_addr_extended);
            } else {
                __traceLine__ = 56;
                // Any other destination is converted with Misc_Utilities.MAC_to_address_string.
                // This makes it comparable with zigbee_node.addr_extended and is the form placed
                // in the returned tuple.
                destination_address = Ops.CallWithContext(__globals__, Ops.GetAttr(__globals__, Ops.CheckInitializedOrBuiltin(Misc_Utilities, __globals__, "Misc_Utilities"), symbol_MAC_to_address_string), destination_address);
            }

            __traceLine__ = 57;
            // Python 'and' semantics: is_local stays False when the addresses differ, and
            // otherwise takes the value of invert_cluster_for_local.
            is_local = Ops.Equal(destination_address, Ops.GetAttr(__globals__, Ops.GetAttr(__globals__, self, symbol_zigbee_node), symbol_addr_extended));
            if (Ops.IsTrue(is_local)) {
                is_local = invert_cluster_for_local;
            }
            if (Ops.IsTrue(is_local)) {
                __traceLine__ = 58;
                invert = Ops.CheckInitializedOrBuiltin((object)True.CurrentValue, __globals__, "True");
            }

            __traceLine__ = 60;
            // A missing source endpoint falls back to the destination endpoint. For example, a
            // destination endpoint of 0x01 with no source makes local endpoint 0x01 the source.
            if (Ops.IsRetBool(source_endpoint_id, (object)null)) {
                __traceLine__ = 61;
                source_endpoint_id = destination_endpoint_id;
            }

            __traceLine__ = 62;
            // The source endpoint must be a key of zigbee_node.endpoints; otherwise the error
            // names it in two-digit hex. The profile_id used for addressing is taken from that
            // local endpoint, not from the remote side.
            if (Ops.NotInRetBool(source_endpoint_id, Ops.GetAttr(__globals__, Ops.GetAttr(__globals__, self, symbol_zigbee_node), symbol_endpoints))) {
                __traceLine__ = 63;
                Ops.Raise(Ops.CallWithContext(__globals__, Ops.CheckInitializedOrBuiltin((object)Exception.CurrentValue, __globals__, "Exception"), Ops.Mod((object)"Endpoint 0x%02X not implemented on local device", source_endpoint_id)), null, null);
            } else {
                __traceLine__ = 65;
                profile_id = Ops.GetAttr(__globals__, Ops.GetIndex(Ops.GetAttr(__globals__, Ops.GetAttr(__globals__, self, symbol_zigbee_node), symbol_endpoints), source_endpoint_id), symbol_profile_id);
            }

            __traceLine__ = 67;
            // Records are inspected only when record_type is given. With record_type None,
            // record_list is not iterated at all.
            if (Ops.IsNotRetBool(record_type, (object)null)) {

                __traceLine__ = 69;
                __records__ = Ops.GetEnumeratorForIteration(record_list);
                while (__records__.MoveNext()) {
                    record = __records__.Current;

                    __traceLine__ = 70;
                    // Every record must be an instance of record_type; the first one that is not
                    // stops the whole call.
                    if (Ops.IsTrue(Ops.Not(Ops.CallWithContext(__globals__, Ops.CheckInitializedOrBuiltin((object)isinstance.CurrentValue, __globals__, "isinstance"), record, record_type)))) {
                        __traceLine__ = 71;
                        Ops.Raise(Ops.CallWithContext(__globals__, Ops.CheckInitializedOrBuiltin((object)Exception.CurrentValue, __globals__, "Exception"), Ops.Mod((object)"One or more records are not of type %s.", Ops.GetAttr(__globals__, record_type, new SymbolId(54)))), null, null);
                    }
                    __traceLine__ = 72;
                    try {
                        __traceLine__ = 73;
                        // export is called only to prove that the record can be serialised, and
                        // its result is discarded. Any exception it raises is replaced by the
                        // generic message below, so the original error text does not reach the
                        // caller.
                        Ops.CallWithContext(__globals__, Ops.GetAttr(__globals__, record, symbol_export));
                    } catch (System.Exception __exception__) {
                        Ops.UpdateTraceBack(__globals__, @"SE Framework\src\RPC_ZCL_Interface.py", __traceLine__, "_address_helper", ref __global_context__);

                        dynamic err1 = Ops.ExtractException(__exception__, __globals__);

                        __traceLine__ = 74;
                        __traceLine__ = 75;
                        Ops.Raise(Ops.CallWithContext(__globals__, Ops.CheckInitializedOrBuiltin((object)Exception.CurrentValue, __globals__, "Exception"), (object)"Record has missing or bad parameter."), null, null);
                    }
                }
            }

            __traceLine__ = 77;
            if (profile_id == (object)IronPython.Runtime.Uninitialized.instance) Ops.ThrowUnboundLocalError("profile_id");
            // The tuple order is address, destination endpoint, profile, cluster.
            // read_reporting_configuration builds its message tuple in the same order.
            __cnst_tuple__ = Ops.MakeTuple(new object[] { destination_address, destination_endpoint_id, profile_id, cluster_id });

            __traceLine__ = 79;
            // Computes (invert and side == CLIENT) or (not invert and side == SERVER). Example: a
            // remote destination asking for SERVER gives invert False and use_client True, so the
            // local client_clusters table is used. A local destination with
            // invert_cluster_for_local True and SERVER gives use_client False, so server_clusters
            // is used.
            use_client = invert;
            if (Ops.IsTrue(invert)) {
                use_client = Ops.Equal(server_or_client, Ops.GetAttr(__globals__, Ops.CheckInitializedOrBuiltin(Cluster_Type, __globals__, "Cluster_Type"), symbol_CLIENT));
            }
            if (!Ops.IsTrue(use_client)) {
                use_client = Ops.Not(invert);
                if (Ops.IsTrue(use_client)) {
                    use_client = Ops.Equal(server_or_client, Ops.GetAttr(__globals__, Ops.CheckInitializedOrBuiltin(Cluster_Type, __globals__, "Cluster_Type"), symbol_SERVER));
                }
            }

            if (Ops.IsTrue(use_client)) {
                __traceLine__ = 81;
                // The selected table on the source endpoint must contain cluster_id. For example,
                // cluster 0x0006 missing on endpoint 0x01 raises "Client cluster 0x0006 not
                // implemented on local endpoint 0x01".
                if (Ops.NotInRetBool(cluster_id, Ops.GetAttr(__globals__, Ops.GetIndex(Ops.GetAttr(__globals__, Ops.GetAttr(__globals__, self, symbol_zigbee_node), symbol_endpoints), source_endpoint_id), symbol_client_clusters))) {
                    __traceLine__ = 82;
                    Ops.Raise(Ops.CallWithContext(__globals__, Ops.CheckInitializedOrBuiltin((object)Exception.CurrentValue, __globals__, "Exception"), Ops.Mod((object)"Client cluster 0x%04X not implemented on local endpoint 0x%02X", Ops.MakeTuple(new object[] { cluster_id, source_endpoint_id }))), null, null);
                }
                __traceLine__ = 83;
                // The returned cluster object is looked up from the source endpoint's table, so
                // later send or read calls act on a local cluster instance.
                ret = Ops.GetIndex(Ops.GetAttr(__globals__, Ops.GetIndex(Ops.GetAttr(__globals__, Ops.GetAttr(__globals__, self, symbol_zigbee_node), symbol_endpoints), source_endpoint_id), symbol_client_clusters), cluster_id);
            } else {
                __traceLine__ = 85;
                // Mirror of the client branch, using server_clusters and a "Server cluster"
                // message.
                if (Ops.NotInRetBool(cluster_id, Ops.GetAttr(__globals__, Ops.GetIndex(Ops.GetAttr(__globals__, Ops.GetAttr(__globals__, self, symbol_zigbee_node), symbol_endpoints), source_endpoint_id), symbol_server_clusters))) {
                    __traceLine__ = 86;
                    Ops.Raise(Ops.CallWithContext(__globals__, Ops.CheckInitializedOrBuiltin((object)Exception.CurrentValue, __globals__, "Exception"), Ops.Mod((object)"Server cluster 0x%04X not implemented on local endpoint 0x%02X", Ops.MakeTuple(new object[] { cluster_id, source_endpoint_id }))), null, null);
                }
                __traceLine__ = 87;
                ret = Ops.GetIndex(Ops.GetAttr(__globals__, Ops.GetIndex(Ops.GetAttr(__globals__, Ops.GetAttr(__globals__, self, symbol_zigbee_node), symbol_endpoints), source_endpoint_id), symbol_server_clusters), cluster_id);
            }

            __traceLine__ = 89;
            // Two-element tuple; callers unpack the cluster object and the address tuple
            // separately.
            object result = Ops.MakeTuple(new object[] { ret, __cnst_tuple__ });
            __returned__ = true;
            return result;
        } finally {
            // Adds a traceback entry only when the method leaves through an exception. A normal
            // return sets __returned__ first, so nothing is recorded then.
            if (!__returned__) Ops.UpdateTraceBack(__globals__, @"SE Framework\src\RPC_ZCL_Interface.py", __traceLine__, "_address_helper", ref __global_context__);
        }
    }

    /// <summary>
    /// Array form used by the FunctionN wrapper; it expects exactly ten arguments in declaration
    /// order, self first.
    /// </summary>
    public static object _address_helper(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary __globals__, object[] args) {
        return _address_helper(__globals__, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9]);
    }

    #endregion

    /// <summary>
    /// Class body for _RPC_ZCL_Interface. Each entry binds a Python attribute name to a function
    /// object with its parameter names and default values. The Python name is what callers and
    /// getattr on self see, even where the C# method name differs.
    /// </summary>
    private static Dict _RPC_ZCL_InterfaceClassDict(object context, object locals) {
        // The number passed to MakeDict is only an initial size; the dict holds the __module__
        // entry plus one entry per helper and callback.
        Dict classDict = Ops.MakeDict(17);
        classDict[(object)"__module__"] = __name__;
        // The parameter-name array must stay in the same order as the C# signature, because
        // keyword arguments are matched by these strings.
        classDict[(object)"_address_helper"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "_address_helper", new IronPython.Runtime.Calls.CallTargetWithContext10(_address_helper), new string[] { "self", "invert_cluster_for_local", "record_type", "destination_address", "destination_endpoint_id", "source_endpoint_id", "cluster_id", "server_or_client", "record_list", "extra_params" }, new object[] { true, null, null, null, null, null, null, null }, false, true);
        // The command helpers use the N-argument delegate, so their C# targets receive the
        // arguments as an object array.
        classDict[(object)"_general_command_helper"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "_general_command_helper", new IronPython.Runtime.Calls.CallTargetWithContextN(_general_command_helper), new string[] { "self", "_params_dict", "callback", "command_identifier", "response_identifier", "record_type", "conversation_type", "destination_address", "destination_endpoint_id", "source_endpoint_id", "cluster_id", "server_or_client", "record_list", "manufacturer_code", "extra_params" }, new object[] { null, null, null, null, null, null, null, null, null, null, null }, false, true);
        classDict[(object)"_reporting_command_helper"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "_reporting_command_helper", new IronPython.Runtime.Calls.CallTargetWithContextN(_reporting_command_helper), new string[] { "self", "_params_dict", "reporting_helper_method", "callback", "record_type", "destination_endpoint_id", "source_endpoint_id", "cluster_id", "server_or_client", "record_list", "manufacturer_code", "extra_params" }, new object[] { null, null, null, null, null, null, null }, false, true);
        // Callbacks stored here are reached later through self attribute lookup; for example,
        // read_reporting_configuration passes self._read_reporting_configuration_callback to
        // send_command.
        classDict[(object)"_callback_params_helper"] = new IronPython.Runtime.Calls.Function3(myModule__py, "_callback_params_helper", new IronPython.Runtime.Calls.CallTargetWithContext3(_callback_params_helper), new string[] { "self", "conversation", "response_frame" }, new object[0]);
        classDict[(object)"_common_callback_helper"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "_common_callback_helper", new IronPython.Runtime.Calls.CallTargetWithContext6(_common_callback_helper), new string[] { "self", "method_name", "response_name", "conversation", "response_frame", "response_list" }, new object[0]);
        classDict[(object)"_read_attributes_callback"] = new IronPython.Runtime.Calls.Function4(myModule__py, "_read_attributes_callback", new IronPython.Runtime.Calls.CallTargetWithContext4(_read_attributes_callback), new string[] { "self", "conversation", "response_frame", "response_list" }, new object[0]);
        classDict[(object)"_write_attributes_callback"] = new IronPython.Runtime.Calls.Function4(myModule__py, "_write_attributes_callback", new IronPython.Runtime.Calls.CallTargetWithContext4(_write_attributes_callback), new string[] { "self", "conversation", "response_frame", "response_list" }, new object[0]);
        classDict[(object)"_start_receiving_reports_callback"] = new IronPython.Runtime.Calls.Function4(myModule__py, "_start_receiving_reports_callback", new IronPython.Runtime.Calls.CallTargetWithContext4(_start_receiving_reports_callback), new string[] { "self", "conversation", "response_frame", "response_list" }, new object[0]);
        classDict[(object)"_stop_receiving_reports_callback"] = new IronPython.Runtime.Calls.Function4(myModule__py, "_stop_receiving_reports_callback", new IronPython.Runtime.Calls.CallTargetWithContext4(_stop_receiving_reports_callback), new string[] { "self", "conversation", "response_frame", "response_list" }, new object[0]);
        classDict[(object)"_stop_sending_reports_callback"] = new IronPython.Runtime.Calls.Function4(myModule__py, "_stop_sending_reports_callback", new IronPython.Runtime.Calls.CallTargetWithContext4(_stop_sending_reports_callback), new string[] { "self", "conversation", "response_frame", "response_list" }, new object[0]);
        classDict[(object)"_discover_attributes_callback"] = new IronPython.Runtime.Calls.Function4(myModule__py, "_discover_attributes_callback", new IronPython.Runtime.Calls.CallTargetWithContext4(_discover_attributes_callback), new string[] { "self", "conversation", "response_frame", "response_list" }, new object[0]);
        classDict[(object)"_identify_callback"] = new IronPython.Runtime.Calls.Function4(myModule__py, "_identify_callback", new IronPython.Runtime.Calls.CallTargetWithContext4(_identify_callback), new string[] { "self", "conversation", "response_frame", "response_list" }, new object[0]);
        // The Python name _send_raw_ZCL_callback is bound to the C# method SendRawZclCallback, so
        // renaming either side breaks lookups made from Python.
        classDict[(object)"_send_raw_ZCL_callback"] = new IronPython.Runtime.Calls.Function4(myModule__py, "_send_raw_ZCL_callback", new IronPython.Runtime.Calls.CallTargetWithContext4(SendRawZclCallback), new string[] { "self", "conversation", "response_frame", "response_list" }, new object[0]);
        // Python name bound to GenerateReadReportingConfigurationParameters;
        // read_reporting_configuration unpacks its result into exactly two values.
        classDict[(object)"_generate_read_reporting_configuration_parameters"] = new IronPython.Runtime.Calls.Function5(myModule__py, "_generate_read_reporting_configuration_parameters", new IronPython.Runtime.Calls.CallTargetWithContext5(GenerateReadReportingConfigurationParameters), new string[] { "self", "record_list", "extra_data", "address", "manufacturer_code" }, new object[0]);
        // Response handler registered with send_command when a reporting configuration is read
        // from a remote device.
        classDict[(object)"_read_reporting_configuration_callback"] = new IronPython.Runtime.Calls.Function4(myModule__py, "_read_reporting_configuration_callback", new IronPython.Runtime.Calls.CallTargetWithContext4(ReadReportingConfigurationCallback), new string[] { "self", "conversation", "response_frame", "response_list" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Class body for the public RPC_ZCL_Interface: the constructor, _close, the report callback,
    /// and the request methods exposed to RPC callers.
    /// </summary>
    private static Dict RPC_ZCL_InterfaceClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(14);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"_report_callback"] = new IronPython.Runtime.Calls.Function4(myModule__py, "_report_callback", new IronPython.Runtime.Calls.CallTargetWithContext4(_report_callback), new string[] { "self", "conversation", "response_frame", "response_list" }, new object[0]);
        // The single default (false) applies to the last parameter, dynamically_added, so callers
        // may omit it.
        classDict[(object)"__init__"] = new IronPython.Runtime.Calls.Function4(myModule__py, "__init__", new IronPython.Runtime.Calls.CallTargetWithContext4(RPC_ZCL_Interface_init), new string[] { "self", "zigbee_node", "RPC_Manager", "dynamically_added" }, new object[] { false });
        classDict[(object)"_close"] = new IronPython.Runtime.Calls.Function1(myModule__py, "_close", new IronPython.Runtime.Calls.CallTargetWithContext1(_close), new string[] { "self" }, new object[0]);
        // Each request method takes _params_dict after self; _params_dict is what
        // read_reporting_configuration forwards as extra_data or to the parameter generator.
        classDict[(object)"read_attributes"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "read_attributes", new IronPython.Runtime.Calls.CallTargetWithContext4(read_attributes), new string[] { "self", "_params_dict", "request_identifier", "params" }, new object[] { null }, false, true);
        classDict[(object)"write_attributes"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "write_attributes", new IronPython.Runtime.Calls.CallTargetWithContext5(write_attributes), new string[] { "self", "_params_dict", "request_identifier", "command_identifier", "extra_params" }, new object[] { null, null }, false, true);
        classDict[(object)"discover_attributes"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "discover_attributes", new IronPython.Runtime.Calls.CallTargetWithContext4(discover_attributes), new string[] { "self", "_params_dict", "request_identifier", "extra_params" }, new object[] { null }, false, true);
        classDict[(object)"start_receiving_reports"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "start_receiving_reports", new IronPython.Runtime.Calls.CallTargetWithContext4(start_receiving_reports), new string[] { "self", "_params_dict", "request_identifier", "params" }, new object[] { null }, false, true);
        classDict[(object)"stop_receiving_reports"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "stop_receiving_reports", new IronPython.Runtime.Calls.CallTargetWithContext4(stop_receiving_reports), new string[] { "self", "_params_dict", "request_identifier", "params" }, new object[] { null }, false, true);
        classDict[(object)"stop_sending_reports"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "stop_sending_reports", new IronPython.Runtime.Calls.CallTargetWithContext4(stop_sending_reports), new string[] { "self", "_params_dict", "request_identifier", "params" }, new object[] { null }, false, true);
        // The lambda spreads the argument array into the 13 positional parameters of
        // read_reporting_configuration. The name list and the index order a[0]..a[12] must stay in
        // step with that signature.
        classDict[(object)"read_reporting_configuration"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "read_reporting_configuration", new IronPython.Runtime.Calls.CallTargetWithContextN((e, a) => read_reporting_configuration(e, a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7], a[8], a[9], a[10], a[11], a[12])), new string[] { "self", "_params_dict", "request_identifier", "destination_address", "destination_endpoint_id", "source_endpoint_id", "cluster_id", "reporting_direction", "server_or_client", "record_list", "manufacturer_code", "remote_configuration", "extra_params" }, new object[] { null, null, null, null, null, null, null, null, null, null }, false, true);
        classDict[(object)"identify"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "identify", new IronPython.Runtime.Calls.CallTargetWithContext8(identify), new string[] { "self", "_params_dict", "request_identifier", "destination_address", "destination_endpoint_id", "source_endpoint_id", "identify_time", "extra_params" }, new object[] { null, null, null, null, null }, false, true);
        // send_raw_ZCL lists the most parameters, covering command and response types and
        // identifiers, APS encryption and payload, and uses the array-form delegate.
        classDict[(object)"send_raw_ZCL"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "send_raw_ZCL", new IronPython.Runtime.Calls.CallTargetWithContextN(send_raw_ZCL), new string[] { "self", "_params_dict", "request_identifier", "destination_address", "destination_endpoint_id", "source_endpoint_id", "cluster_id", "server_or_client", "manufacturer_code", "command_type", "command_identifier", "response_command_type", "response_command_identifier", "enable_APS_encryption", "payload", "extra_params" }, new object[] { null, null, null, null, null, null, null, null, null, null, null, null, null }, false, true);
        return classDict;
    }
}
