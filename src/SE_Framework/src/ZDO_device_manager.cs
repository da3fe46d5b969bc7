/*
 * Defines, on the IronPython runtime, a Python module that builds two classes while it loads:
 * ZDODeviceRecord, which holds what is known about one ZigBee device, and ZDO_Device_Manager,
 * whose methods query devices and handle the replies. Initialize runs the module body in a fixed
 * order: it imports helper modules into static fields, copies the public names of ZDO_Constants
 * into the module, creates both classes from the dictionaries that ZDODeviceRecordClassDict and
 * ZDO_Device_ManagerClassDict fill, and then registers three configuration entries that it reads
 * back from the manager class. The class dictionaries bind Python method names to static C#
 * methods, so a Python call such as manager.get_device reaches the matching static method with the
 * instance passed as self. Attribute and global names are turned once into interned symbol ids
 * kept in static fields, and every lookup reuses them.
 */
using System;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Compiler;
using IronPython.Runtime.Operations;

[PythonType(typeof(Dict))]
public partial class ZDO_device_manager:CompiledModule
{
	/// <summary>
	/// Module object that Initialize and both class-dictionary builders pass as the context for
	/// every import, class creation and global-name check; it is hidden from Python code by the
	/// attribute above it.
	/// </summary>
	[PythonHiddenField]
	public static PythonModule myModule__py;

	/// <summary>
	/// Initialize sets its CurrentValue to None, so the module exposes no docstring.
	/// </summary>
	public static BuiltinWrapper __doc__;
	/// <summary>
	/// Written into each class dictionary as __module__ and cast to string when the classes are
	/// made, so it must hold a string before Initialize creates them.
	/// </summary>
	public static object __name__;
	public static object __version__;
	/// <summary>
	/// These object fields hold modules or classes bound as module globals; they are read through
	/// CheckInitializedOrBuiltin, which resolves the name when it is used rather than relying on
	/// the field being filled.
	/// </summary>
	public static object zigbee;
	public static object socket;
	public static object select;
	public static object @struct;
	public static object Misc_Utilities;
	public static object Misc_Types;
	public static object Cluster;
	public static object Conversation;
	public static object time;
	public static object Configuration_Registry;
	/// <summary>
	/// Receives the class object that Initialize creates from ZDODeviceRecordClassDict and
	/// Misc_Types.Record.
	/// </summary>
	public static object ZDODeviceRecord;
	/// <summary>
	/// Receives the manager class object; Initialize reads its REGKEY, DEFAULT and DOCSTRING
	/// attributes right after creating it.
	/// </summary>
	public static object ZDO_Device_Manager;
	/// <summary>
	/// The builtin wrappers are read through CurrentValue at call time; isinstance, int and long
	/// drive the address type checks in ZDODeviceRecord_init.
	/// </summary>
	public static BuiltinWrapper isinstance;
	public static BuiltinWrapper @int;
	public static BuiltinWrapper @long;
	/// <summary>
	/// Its ZIGBEE_UNKNOWN attribute is read once, in ZDODeviceRecordClassDict, to become the
	/// default node_type of every record.
	/// </summary>
	public static object Digi_XBee;
	/// <summary>
	/// False.CurrentValue supplies the default for the record's active argument and for
	/// suppress_endpoint_cluster_check in received_zigbee_message.
	/// </summary>
	public static BuiltinWrapper False;
	public static object ZDO_Clusters;
	public static BuiltinWrapper True;
	public static BuiltinWrapper open;
	/// <summary>
	/// Its WARNING attribute is the severity that device_announce_callback passes to
	/// send_error_message.
	/// </summary>
	public static object Error_Severity;
	/// <summary>
	/// query_power_descriptor catches failures of this type and raises a new one of the same type
	/// with its own message.
	/// </summary>
	public static BuiltinWrapper Exception;
	public static BuiltinWrapper len;
	/// <summary>
	/// Used by query_power_descriptor to turn the requested address into text for its error
	/// message.
	/// </summary>
	public static BuiltinWrapper str;
	/// <summary>
	/// Its SERVER attribute decides whether request_matching_remote_clusters matches against output
	/// or input cluster lists.
	/// </summary>
	public static object Cluster_Type;
	public static object ZDO_Misc;
	/// <summary>
	/// Each symbol_ field holds the SymbolTable id of one attribute or global name, computed once
	/// when the type loads; new SymbolId(id) rebuilds the lookup key cheaply for each GetAttr or
	/// SetAttr.
	/// </summary>
	static int symbol_get_attr_dict = SymbolTable.StringToId("__dict__").Id;
	static int symbol_close = SymbolTable.StringToId("close").Id;
	static int symbol__device_manager = SymbolTable.StringToId("_device_manager").Id;
	static int symbol_node_type = SymbolTable.StringToId("node_type").Id;
	static int symbol_MAC_to_address_string = SymbolTable.StringToId("MAC_to_address_string").Id;
	static int symbol_addr_extended = SymbolTable.StringToId("addr_extended").Id;
	static int symbol_short_to_address_string = SymbolTable.StringToId("short_to_address_string").Id;
	static int symbol_addr_short = SymbolTable.StringToId("addr_short").Id;
	static int symbol_profile_id = SymbolTable.StringToId("profile_id").Id;
	static int symbol_manufacturer_id = SymbolTable.StringToId("manufacturer_id").Id;
	static int symbol_label = SymbolTable.StringToId("label").Id;
	static int symbol_active_endpoints = SymbolTable.StringToId("active_endpoints").Id;
	static int symbol__simple_descriptors = SymbolTable.StringToId("_simple_descriptors").Id;
	static int symbol_active = SymbolTable.StringToId("active").Id;
	static int symbol_node_descriptor = SymbolTable.StringToId("node_descriptor").Id;
	static int symbol_power_descriptor = SymbolTable.StringToId("power_descriptor").Id;
	/// <summary>
	/// Boxed zero written as each new record's _TX_failure_count; since Python ints are immutable,
	/// all records can share this one object.
	/// </summary>
	internal readonly static object gnu = ((int)(0));
	static int symbol__TX_failure_count = SymbolTable.StringToId("_TX_failure_count").Id;
	static int symbol_ZIGBEE_UNKNOWN = SymbolTable.StringToId("ZIGBEE_UNKNOWN").Id;
	static int symbol_device_manager = SymbolTable.StringToId("device_manager").Id;
	static int symbol_Record = SymbolTable.StringToId("Record").Id;
	static int symbol_DEVICES_FILE = SymbolTable.StringToId("DEVICES_FILE").Id;
	static int symbol_NJ_CYCLE_RATE = SymbolTable.StringToId("NJ_CYCLE_RATE").Id;
	static int symbol_NJ_CYCLE_VALUES = SymbolTable.StringToId("NJ_CYCLE_VALUES").Id;
	static int symbol_REFRESH_RATE_REGKEY = SymbolTable.StringToId("REFRESH_RATE_REGKEY").Id;
	static int symbol_REFRESH_RATE_DEFAULT = SymbolTable.StringToId("REFRESH_RATE_DEFAULT").Id;
	static int symbol_REFRESH_RATE_DOCSTRING = SymbolTable.StringToId("REFRESH_RATE_DOCSTRING").Id;
	static int symbol_MAX_SEQUENTIAL_TX_FAILURES_REGKEY = SymbolTable.StringToId("MAX_SEQUENTIAL_TX_FAILURES_REGKEY").Id;
	static int symbol_MAX_SEQUENTIAL_TX_FAILURES_DEFAULT = SymbolTable.StringToId("MAX_SEQUENTIAL_TX_FAILURES_DEFAULT").Id;
	static int symbol_MAX_SEQUENTIAL_TX_FAILURES_DOCSTRING = SymbolTable.StringToId("MAX_SEQUENTIAL_TX_FAILURES_DOCSTRING").Id;
	static int symbol_REQUIRE_EXPLICIT_DEVICE_ADD_REGKEY = SymbolTable.StringToId("REQUIRE_EXPLICIT_DEVICE_ADD_REGKEY").Id;
	static int symbol_REQUIRE_EXPLICIT_DEVICE_ADD_DEFAULT = SymbolTable.StringToId("REQUIRE_EXPLICIT_DEVICE_ADD_DEFAULT").Id;
	static int symbol_REQUIRE_EXPLICIT_DEVICE_ADD_DOCSTRING = SymbolTable.StringToId("REQUIRE_EXPLICIT_DEVICE_ADD_DOCSTRING").Id;
	/// <summary>
	/// Ids of the method names that ZDO_Device_ManagerClassDict binds, kept so other methods can
	/// look those methods up on self.
	/// </summary>
	static int symbol__read_devices_file = SymbolTable.StringToId("_read_devices_file").Id;
	static int symbol__write_devices_file = SymbolTable.StringToId("_write_devices_file").Id;
	static int symbol_register_device = SymbolTable.StringToId("register_device").Id;
	static int symbol_enable_joining = SymbolTable.StringToId("enable_joining").Id;
	static int symbol_send_permit_joining_requests = SymbolTable.StringToId("send_permit_joining_requests").Id;
	static int symbol__permit_joining_callback = SymbolTable.StringToId("_permit_joining_callback").Id;
	static int symbol_remove_device = SymbolTable.StringToId("remove_device").Id;
	static int symbol__remove_device_callback = SymbolTable.StringToId("_remove_device_callback").Id;
	static int symbol_get_device = SymbolTable.StringToId("get_device").Id;
	static int symbol_query_match_descriptor = SymbolTable.StringToId("query_match_descriptor").Id;
	static int symbol_query_active_endpoints = SymbolTable.StringToId("query_active_endpoints").Id;
	static int symbol_query_simple_descriptor = SymbolTable.StringToId("query_simple_descriptor").Id;
	static int symbol_query_node_descriptor = SymbolTable.StringToId("query_node_descriptor").Id;
	static int symbol_query_power_descriptor = SymbolTable.StringToId("query_power_descriptor").Id;
	static int symbol_remove_matching_clusters = SymbolTable.StringToId("remove_matching_clusters").Id;
	static int symbol_request_matching_remote_clusters = SymbolTable.StringToId("request_matching_remote_clusters").Id;
	static int symbol_device_announce_callback = SymbolTable.StringToId("device_announce_callback").Id;
	static int symbol__match_descriptor_callback = SymbolTable.StringToId("_match_descriptor_callback").Id;
	static int symbol__match_descriptor_error_callback = SymbolTable.StringToId("_match_descriptor_error_callback").Id;
	static int symbol__match_descriptor_broadcast_timeout_callback = SymbolTable.StringToId("_match_descriptor_broadcast_timeout_callback").Id;
	static int symbol__active_endpoints_callback = SymbolTable.StringToId("_active_endpoints_callback").Id;
	static int symbol__simple_descriptor_callback = SymbolTable.StringToId("_simple_descriptor_callback").Id;
	static int symbol__node_descriptor_callback = SymbolTable.StringToId("_node_descriptor_callback").Id;
	static int symbol__power_descriptor_callback = SymbolTable.StringToId("_power_descriptor_callback").Id;
	static int symbol_received_zigbee_message = SymbolTable.StringToId("received_zigbee_message").Id;
	static int symbol_received_TX_status = SymbolTable.StringToId("received_TX_status").Id;
	static int symbol_refresh = SymbolTable.StringToId("refresh").Id;
	static int symbol_local_refresh = SymbolTable.StringToId("local_refresh").Id;
	static int symbol_tick_sec = SymbolTable.StringToId("tick_sec").Id;
	static int symbol__manage_NJ = SymbolTable.StringToId("_manage_NJ").Id;
	static int symbol_send_error_message = SymbolTable.StringToId("send_error_message").Id;
	/// <summary>
	/// Becomes the manager's NJ_CYCLE_RATE class attribute.
	/// </summary>
	internal readonly static object gnv = ((int)(240));
	/// <summary>
	/// This value and the next one form the two-item NJ_CYCLE_VALUES tuple, in that order.
	/// </summary>
	internal readonly static object gnw = ((int)(0xFD));
	internal readonly static object gnx = ((int)(0xFE));
	/// <summary>
	/// Becomes REFRESH_RATE_DEFAULT, which the docstring beside it gives in seconds between
	/// refreshes.
	/// </summary>
	internal readonly static object gny = ((int)(300));
	/// <summary>
	/// Becomes MAX_SEQUENTIAL_TX_FAILURES_DEFAULT, the number of transmission failures in a row
	/// after which a device is marked inactive.
	/// </summary>
	internal readonly static object gnz = ((int)(3));
	static int symbol_zigbee_node = SymbolTable.StringToId("zigbee_node").Id;
	static int symbol_endpoints = SymbolTable.StringToId("endpoints").Id;
	static int symbol_zdo_endpoint = SymbolTable.StringToId("zdo_endpoint").Id;
	static int symbol_devices = SymbolTable.StringToId("devices").Id;
	internal readonly static object goa = ((int)(6));
	static int symbol_last_refresh_time = SymbolTable.StringToId("last_refresh_time").Id;
	static int symbol_end_joining_time = SymbolTable.StringToId("end_joining_time").Id;
	static int symbol_last_NJ_cycle_time = SymbolTable.StringToId("last_NJ_cycle_time").Id;
	static int symbol_match_desc_profile_id = SymbolTable.StringToId("match_desc_profile_id").Id;
	static int symbol_match_desc_input_cluster_list = SymbolTable.StringToId("match_desc_input_cluster_list").Id;
	static int symbol_match_desc_output_cluster_list = SymbolTable.StringToId("match_desc_output_cluster_list").Id;
	static int symbol_pending_match_descriptor_requests = SymbolTable.StringToId("pending_match_descriptor_requests").Id;
	static int symbol_pending_active_endpoints_requests = SymbolTable.StringToId("pending_active_endpoints_requests").Id;
	static int symbol_pending_simple_descriptor_requests = SymbolTable.StringToId("pending_simple_descriptor_requests").Id;
	static int symbol_server_clusters = SymbolTable.StringToId("server_clusters").Id;
	static int symbol_DEVICE_ANNCE_CLUSTER_ID = SymbolTable.StringToId("DEVICE_ANNCE_CLUSTER_ID").Id;
	static int symbol_register_callback = SymbolTable.StringToId("register_callback").Id;
	static int symbol_get_nwk_addr = SymbolTable.StringToId("get_nwk_addr").Id;
	static int symbol_DEBUG = SymbolTable.StringToId("DEBUG").Id;
	static int symbol_readlines = SymbolTable.StringToId("readlines").Id;
	static int symbol_strip = SymbolTable.StringToId("strip").Id;
	static int symbol_upper = SymbolTable.StringToId("upper").Id;
	static int symbol_ERROR = SymbolTable.StringToId("ERROR").Id;
	internal readonly static object gob = ((int)(1));
	static int symbol_writelines = SymbolTable.StringToId("writelines").Id;
	static int symbol_is_coordinator = SymbolTable.StringToId("is_coordinator").Id;
	static int symbol_register_joining_device = SymbolTable.StringToId("register_joining_device").Id;
	static int symbol_WARNING = SymbolTable.StringToId("WARNING").Id;
	static int symbol_clock = SymbolTable.StringToId("clock").Id;
	static int symbol_ZIGBEE_END_DEVICE = SymbolTable.StringToId("ZIGBEE_END_DEVICE").Id;
	static int symbol_client_clusters = SymbolTable.StringToId("client_clusters").Id;
	static int symbol_MGMT_PERMIT_JOINING_CLUSTER_ID = SymbolTable.StringToId("MGMT_PERMIT_JOINING_CLUSTER_ID").Id;
	static int symbol_send_command = SymbolTable.StringToId("send_command").Id;
	static int symbol_unregister_joining_device = SymbolTable.StringToId("unregister_joining_device").Id;
	static int symbol_remove = SymbolTable.StringToId("remove").Id;
	static int symbol_MGMT_LEAVE_CLUSTER_ID = SymbolTable.StringToId("MGMT_LEAVE_CLUSTER_ID").Id;
	static int symbol_address = SymbolTable.StringToId("address").Id;
	static int symbol_ADDR_EXTENDED_LENGTH = SymbolTable.StringToId("ADDR_EXTENDED_LENGTH").Id;
	static int symbol_ADDR_SHORT_LENGTH = SymbolTable.StringToId("ADDR_SHORT_LENGTH").Id;
	static int symbol_BROADCAST_MAC = SymbolTable.StringToId("BROADCAST_MAC").Id;
	static int symbol_MATCH_DESC_REQ_CLUSTER_ID = SymbolTable.StringToId("MATCH_DESC_REQ_CLUSTER_ID").Id;
	static int symbol_ACTIVE_EP_REQ_CLUSTER_ID = SymbolTable.StringToId("ACTIVE_EP_REQ_CLUSTER_ID").Id;
	static int symbol_SIMPLE_DESC_REQ_CLUSTER_ID = SymbolTable.StringToId("SIMPLE_DESC_REQ_CLUSTER_ID").Id;
	static int symbol_NODE_DESC_REQ_CLUSTER_ID = SymbolTable.StringToId("NODE_DESC_REQ_CLUSTER_ID").Id;
	static int symbol_POWER_DESC_REQ_CLUSTER_ID = SymbolTable.StringToId("POWER_DESC_REQ_CLUSTER_ID").Id;
	static int symbol_values = SymbolTable.StringToId("values").Id;
	static int symbol_endpoint_id = SymbolTable.StringToId("endpoint_id").Id;
	static int symbol_input_cluster_id_list = SymbolTable.StringToId("input_cluster_id_list").Id;
	static int symbol_remove_matching_client_cluster = SymbolTable.StringToId("remove_matching_client_cluster").Id;
	static int symbol_output_cluster_id_list = SymbolTable.StringToId("output_cluster_id_list").Id;
	static int symbol_remove_matching_server_cluster = SymbolTable.StringToId("remove_matching_server_cluster").Id;
	static int symbol_endpoint = SymbolTable.StringToId("endpoint").Id;
	static int symbol_server_or_client = SymbolTable.StringToId("server_or_client").Id;
	static int symbol_SERVER = SymbolTable.StringToId("SERVER").Id;
	static int symbol_cluster_id = SymbolTable.StringToId("cluster_id").Id;
	static int symbol_discovered_matching_cluster = SymbolTable.StringToId("discovered_matching_cluster").Id;
	static int symbol_nwk_addr = SymbolTable.StringToId("nwk_addr").Id;
	static int symbol_IEEE_addr = SymbolTable.StringToId("IEEE_addr").Id;
	static int symbol_get_registry_value = SymbolTable.StringToId("get_registry_value").Id;
	static int symbol_is_trust_center = SymbolTable.StringToId("is_trust_center").Id;
	static int symbol_responding_devices = SymbolTable.StringToId("responding_devices").Id;
	static int symbol_endpoint_id_list = SymbolTable.StringToId("endpoint_id_list").Id;
	static int symbol_check_matching_client_cluster = SymbolTable.StringToId("check_matching_client_cluster").Id;
	static int symbol_check_matching_server_cluster = SymbolTable.StringToId("check_matching_server_cluster").Id;
	static int symbol_manufacturer_code = SymbolTable.StringToId("manufacturer_code").Id;
	static int symbol_logical_type = SymbolTable.StringToId("logical_type").Id;
	internal readonly static object goc = ((int)(2));
	internal readonly static object god = ((int)(0x8006));
	static int symbol_ZDO_ENDPOINT_ID = SymbolTable.StringToId("ZDO_ENDPOINT_ID").Id;
	static int symbol_ddo_set_param = SymbolTable.StringToId("ddo_set_param").Id;
	static int symbol_add_registry_entry = SymbolTable.StringToId("add_registry_entry").Id;
	/// <summary>
	/// Ids of the module-level names that Initialize binds: the imported modules, the two classes
	/// and the builtins.
	/// </summary>
	static int symbol___version__ = SymbolTable.StringToId("__version__").Id;
	static int symbol_zigbee = SymbolTable.StringToId("zigbee").Id;
	static int symbol_socket = SymbolTable.StringToId("socket").Id;
	static int symbol_select = SymbolTable.StringToId("select").Id;
	static int symbol_struct = SymbolTable.StringToId("struct").Id;
	static int symbol_Misc_Utilities = SymbolTable.StringToId("Misc_Utilities").Id;
	static int symbol_Misc_Types = SymbolTable.StringToId("Misc_Types").Id;
	static int symbol_Cluster = SymbolTable.StringToId("Cluster").Id;
	static int symbol_Conversation = SymbolTable.StringToId("Conversation").Id;
	static int symbol_time = SymbolTable.StringToId("time").Id;
	static int symbol_Configuration_Registry = SymbolTable.StringToId("Configuration_Registry").Id;
	static int symbol_ZDODeviceRecord = SymbolTable.StringToId("ZDODeviceRecord").Id;
	static int symbol_ZDO_Device_Manager = SymbolTable.StringToId("ZDO_Device_Manager").Id;
	static int symbol_isinstance = SymbolTable.StringToId("isinstance").Id;
	static int symbol_int = SymbolTable.StringToId("int").Id;
	static int symbol_long = SymbolTable.StringToId("long").Id;
	static int symbol_Digi_XBee = SymbolTable.StringToId("Digi_XBee").Id;
	static int symbol_False = SymbolTable.StringToId("False").Id;
	static int symbol_ZDO_Clusters = SymbolTable.StringToId("ZDO_Clusters").Id;
	static int symbol_True = SymbolTable.StringToId("True").Id;
	static int symbol_open = SymbolTable.StringToId("open").Id;
	static int symbol_Error_Severity = SymbolTable.StringToId("Error_Severity").Id;
	static int symbol_Exception = SymbolTable.StringToId("Exception").Id;
	static int symbol_len = SymbolTable.StringToId("len").Id;
	static int symbol_str = SymbolTable.StringToId("str").Id;
	static int symbol_Cluster_Type = SymbolTable.StringToId("Cluster_Type").Id;
	static int symbol_ZDO_Misc = SymbolTable.StringToId("ZDO_Misc").Id;
	public static SymbolId[] ExtraKeysCache;
    /// <summary>
    /// Does nothing; all setup of module state happens in Initialize.
    /// </summary>
    public ZDO_device_manager()
    {
    }

    /// <summary>
    /// Runs the module body; the order matters because class creation reads Misc_Types and each
    /// registry call reads ZDO_Device_Manager, so both must already be bound when those steps run.
    /// </summary>
    public override void Initialize()
    {
        object documentation;
        // The line counter tracks the module source position reached at each step.
        int line = default(int);
        documentation = null;
        __doc__.CurrentValue = documentation;
        line = 21;
        // Plain string assigned straight to the static field, so Python code reads it as a module
        // attribute.
        __version__ = "1.0.0";
        //# This module manages a database of ZDO device information.
        //# It also knows how to decipher various ZDO queries/responses.
        line = 23;
        // Each Import binds the module object into its field; later code looks attributes up on it
        // at call time, so code that runs before this point cannot use it.
        zigbee = global::IronPython.Runtime.Operations.Ops.Import((PythonModule) myModule__py, "zigbee");
        line = 24;
        socket = global::IronPython.Runtime.Operations.Ops.Import((PythonModule) myModule__py, "socket");
        line = 25;
        select = global::IronPython.Runtime.Operations.Ops.Import((PythonModule) myModule__py, "select");
        line = 26;
        @struct = global::IronPython.Runtime.Operations.Ops.Import((PythonModule) myModule__py, "struct");
        line = 27;
        // Star import binds no field of its own; it copies every public name of ZDO_Constants into
        // the module globals, where later global lookups find them.
        global::IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "ZDO_Constants");
        line = 28;
        Misc_Utilities = global::IronPython.Runtime.Operations.Ops.Import((PythonModule) myModule__py, "Misc_Utilities");
        line = 29;
        Misc_Types = global::IronPython.Runtime.Operations.Ops.Import((PythonModule) myModule__py, "Misc_Types");
        line = 30;
        Cluster = global::IronPython.Runtime.Operations.Ops.Import((PythonModule) myModule__py, "Cluster");
        line = 31;
        Conversation = global::IronPython.Runtime.Operations.Ops.Import((PythonModule) myModule__py, "Conversation");
        line = 32;
        time = global::IronPython.Runtime.Operations.Ops.Import((PythonModule) myModule__py, "time");
        line = 33;
        Configuration_Registry = global::IronPython.Runtime.Operations.Ops.Import((PythonModule) myModule__py, "Configuration_Registry");
        //# Data structures
        line = 36;
        // Creates ZDODeviceRecord with Misc_Types.Record as its only base; building the class
        // dictionary evaluates the __init__ defaults, so Digi_XBee must resolve at this moment.
        ZDODeviceRecord = global::IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string) __name__, "ZDODeviceRecord", global::IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { global::IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record)) }), ZDODeviceRecordClassDict(null, null));
        //# Device implementation
        line = 121;
        // Creates the manager class with an empty base tuple, so it derives from no module class.
        ZDO_Device_Manager = global::IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string) __name__, "ZDO_Device_Manager", global::IronPython.Runtime.Operations.Ops.MakeTuple(new object[0]), ZDO_Device_ManagerClassDict(null, null));
        //# Configuration registries
        line = 676;
        // Registers the refresh-rate setting as (key, default, docstring), here
        // ("ZDO_REFRESH_RATE", 300, its docstring), all read from class attributes just created.
        global::IronPython.Runtime.Operations.Ops.CallWithContext(myModule__py, global::IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) Configuration_Registry, myModule__py, "Configuration_Registry"), new SymbolId(symbol_add_registry_entry)), global::IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, myModule__py, "ZDO_Device_Manager"), new SymbolId(symbol_REFRESH_RATE_REGKEY)), global::IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, myModule__py, "ZDO_Device_Manager"), new SymbolId(symbol_REFRESH_RATE_DEFAULT)), global::IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, myModule__py, "ZDO_Device_Manager"), new SymbolId(symbol_REFRESH_RATE_DOCSTRING)));
        line = 677;
        // Same registration for the TX failure limit: key "ZDO_MAX_SEQUENTIAL_TX_FAILURES" with
        // default 3.
        global::IronPython.Runtime.Operations.Ops.CallWithContext(myModule__py, global::IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) Configuration_Registry, myModule__py, "Configuration_Registry"), new SymbolId(symbol_add_registry_entry)), global::IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, myModule__py, "ZDO_Device_Manager"), new SymbolId(symbol_MAX_SEQUENTIAL_TX_FAILURES_REGKEY)), global::IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, myModule__py, "ZDO_Device_Manager"), new SymbolId(symbol_MAX_SEQUENTIAL_TX_FAILURES_DEFAULT)), global::IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, myModule__py, "ZDO_Device_Manager"), new SymbolId(symbol_MAX_SEQUENTIAL_TX_FAILURES_DOCSTRING)));
        line = 678;
        // Registers the explicit-add setting with a default of None, which the docstring describes
        // as resolving to True on a trust center.
        global::IronPython.Runtime.Operations.Ops.CallWithContext(myModule__py, global::IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) Configuration_Registry, myModule__py, "Configuration_Registry"), new SymbolId(symbol_add_registry_entry)), global::IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, myModule__py, "ZDO_Device_Manager"), new SymbolId(symbol_REQUIRE_EXPLICIT_DEVICE_ADD_REGKEY)), global::IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, myModule__py, "ZDO_Device_Manager"), new SymbolId(symbol_REQUIRE_EXPLICIT_DEVICE_ADD_DEFAULT)), global::IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, myModule__py, "ZDO_Device_Manager"), new SymbolId(symbol_REQUIRE_EXPLICIT_DEVICE_ADD_DOCSTRING)));
        line = 16707566;
    }

    /// <summary>
    /// Python __init__ of ZDODeviceRecord: copies each argument onto the instance, converts integer
    /// addresses to their string forms, and starts the TX failure count at zero. device_manager and
    /// simple_descriptors are stored under the underscored names _device_manager and
    /// _simple_descriptors, which are the names remove_matching_clusters and
    /// request_matching_remote_clusters read. It returns None, as Python requires of __init__.
    /// </summary>
    public static object ZDODeviceRecord_init(FunctionEnvironment8Dictionary environment, object self, object device_manager, object node_type, object addr_extended, object addr_short, object manufacturer_id, object profile_id, object label, object active_endpoints, object simple_descriptors, object node_descriptor, object power_descriptor, object active, object extra_params)
    {
        // Stays false while any statement can still throw, so the finally block adds one traceback
        // entry that names __init__ and the position held in line; it turns true only after the
        // last assignment.
        bool gcInCompletedNaturally = false;
        {
            object result;
            int line = default(int);
            try
            {
                gcInCompletedNaturally = (false);
                // line is updated before each statement so that a failure is reported at the
                // statement that raised.
                line = 52;
                //# device_manager is the ZDO_Device_Manager instance this device record is managed by
                line = 68;
                //# Copy values to record
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(device_manager, self, new SymbolId(symbol__device_manager), environment);
                line = 69;
                line = 70;
                // Stored as given; when the caller omits it, the class default is
                // Digi_XBee.ZIGBEE_UNKNOWN.
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(node_type, self, new SymbolId(symbol_node_type), environment);
                line = 71;
                line = 72;
                // Mirrors Python's "isinstance(x, int) or isinstance(x, long)": the long check
                // runs only when the int check fails, so a 64-bit MAC held as long also counts as
                // an integer.
                object isInteger = global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) isinstance.CurrentValue, environment, "isinstance"), addr_extended, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) @int.CurrentValue, environment, "int"));
                if (!global::IronPython.Runtime.Operations.Ops.IsTrue(isInteger))
                    isInteger = global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) isinstance.CurrentValue, environment, "isinstance"), addr_extended, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) @long.CurrentValue, environment, "long"));
                // Integer addresses go through MAC_to_address_string; anything else, including an
                // address already in string form or the default None, is stored unchanged.
                if (global::IronPython.Runtime.Operations.Ops.IsTrue(isInteger))
                {
                    line = 73;
                    global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) Misc_Utilities, environment, "Misc_Utilities"), new SymbolId(symbol_MAC_to_address_string)), addr_extended), self, new SymbolId(symbol_addr_extended), environment);
                }
                else
                {
                    line = 75;
                    global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(addr_extended, self, new SymbolId(symbol_addr_extended), environment);
                }
                line = 76;
                line = 77;
                // The short address is only tested against int, not long; an int goes through
                // short_to_address_string, while a string or None is kept as passed.
                if (global::IronPython.Runtime.Operations.Ops.IsTrue(global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) isinstance.CurrentValue, environment, "isinstance"), addr_short, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) @int.CurrentValue, environment, "int"))))
                {
                    line = 78;
                    global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) Misc_Utilities, environment, "Misc_Utilities"), new SymbolId(symbol_short_to_address_string)), addr_short), self, new SymbolId(symbol_addr_short), environment);
                }
                else
                {
                    line = 80;
                    global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(addr_short, self, new SymbolId(symbol_addr_short), environment);
                }
                line = 81;
                line = 82;
                // profile_id, manufacturer_id and label are stored without conversion, so omitted
                // ones stay None.
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(profile_id, self, new SymbolId(symbol_profile_id), environment);
                line = 83;
                line = 84;
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(manufacturer_id, self, new SymbolId(symbol_manufacturer_id), environment);
                line = 85;
                line = 86;
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(label, self, new SymbolId(symbol_label), environment);
                line = 87;
                line = 89;
                // active_endpoints is stored as passed, defaulting to None when the caller omits
                // it.
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(active_endpoints, self, new SymbolId(symbol_active_endpoints), environment);
                line = 90;
                line = 91;
                // Stored as _simple_descriptors; the cluster-matching methods treat None here as a
                // record with no descriptors and skip it.
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(simple_descriptors, self, new SymbolId(symbol__simple_descriptors), environment);
                line = 92;
                line = 93;
                // Defaults to False, so a record starts inactive unless the caller passes active.
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(active, self, new SymbolId(symbol_active), environment);
                line = 94;
                line = 95;
                // Node and power descriptors start as passed, None by default.
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(node_descriptor, self, new SymbolId(symbol_node_descriptor), environment);
                line = 96;
                line = 97;
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(power_descriptor, self, new SymbolId(symbol_power_descriptor), environment);
                line = 98;
                line = 99;
                // Starts every record with a failure count of zero, shared boxed int gnu.
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(gnu, self, new SymbolId(symbol__TX_failure_count), environment);
                line = 100;
                result = null;
                gcInCompletedNaturally = true;
            }
            finally
            {
                if (!gcInCompletedNaturally)
                    global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZDO_device_manager.py", line, "__init__", ref gcInCompletedNaturally);
            }
            // result is None on normal completion; any exception has already left through the
            // finally block.
            return result;
        }
    }

    /// <summary>
    /// Array-argument entry point: args must hold the 14 values in declared order, self first and
    /// extra_params last, and they are forwarded to the typed overload.
    /// </summary>
    public static object ZDODeviceRecord_init(FunctionEnvironment8Dictionary environment, object[] args)
    {
        return ZDODeviceRecord_init(environment, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9], args[10], args[11], args[12], args[13]);
    }

    /// <summary>
    /// Builds the namespace for ZDODeviceRecord: __module__, __init__, get_attr_dict and close,
    /// four entries to match the dictionary size hint.
    /// </summary>
    private static Dict ZDODeviceRecordClassDict(object context, object locals)
    {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        // Read once here, so the node_type default is fixed at class creation and later changes to
        // Digi_XBee do not affect it.
        object unknown = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Digi_XBee, myModule__py, "Digi_XBee"), new SymbolId(symbol_ZIGBEE_UNKNOWN));
        // The 11 defaults fill the trailing positional parameters: node_type gets ZIGBEE_UNKNOWN,
        // the nine from addr_extended to power_descriptor get None, and active gets False, which
        // leaves device_manager required; HasKwDict gathers extra keyword arguments into
        // extra_params.
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(ZDODeviceRecord_init), new string[] { "self", "device_manager", "node_type", "addr_extended", "addr_short", "manufacturer_id", "profile_id", "label", "active_endpoints", "simple_descriptors", "node_descriptor", "power_descriptor", "active", "extra_params" }, new object[] { unknown, null, null, null, null, null, null, null, null, null, Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False") }) { HasKwDict = true };
        // get_attr_dict and close take only self and have no defaults.
        classDict[(object)"get_attr_dict"] = new Function1(myModule__py, "get_attr_dict", new CallTargetWithContext1(get_attr_dict), new string[] { "self" }, new object[0]);
        classDict[(object)"close"] = new Function1(myModule__py, "close", new CallTargetWithContext1(close), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Builds the manager class namespace: configuration constants first, then one function object
    /// per method, each tied to its static C# target.
    /// </summary>
    private static Dict ZDO_Device_ManagerClassDict(object context, object locals)
    {
        Dict classDict = Ops.MakeDict(48);
        classDict[(object)"__module__"] = __name__;
        // Path of the devices file, relative and not absolute, so it depends on the working
        // directory of the running process.
        classDict[(object)"DEVICES_FILE"] = "WEB/python/zdo_devices.txt";
        classDict[(object)"NJ_CYCLE_RATE"] = gnv;
        // Tuple built from the two boxed values gnw and gnx, in that order.
        classDict[(object)"NJ_CYCLE_VALUES"] = Ops.MakeTuple(new object[] { gnw, gnx });
        classDict[(object)"REFRESH_RATE_REGKEY"] = "ZDO_REFRESH_RATE";
        classDict[(object)"REFRESH_RATE_DEFAULT"] = gny;
        // This docstring is the one handed to add_registry_entry for ZDO_REFRESH_RATE.
        classDict[(object)"REFRESH_RATE_DOCSTRING"] = "Seconds between ZDO network refreshes (match descriptor queries) by the device manager.";
        classDict[(object)"MAX_SEQUENTIAL_TX_FAILURES_REGKEY"] = "ZDO_MAX_SEQUENTIAL_TX_FAILURES";
        classDict[(object)"MAX_SEQUENTIAL_TX_FAILURES_DEFAULT"] = gnz;
        classDict[(object)"MAX_SEQUENTIAL_TX_FAILURES_DOCSTRING"] = "Transmission failures in a row after which a device is marked inactive.";
        classDict[(object)"REQUIRE_EXPLICIT_DEVICE_ADD_REGKEY"] = "ZDO_REQUIRE_EXPLICIT_DEVICE_ADD";
        // None here is what add_registry_entry receives as the default for
        // ZDO_REQUIRE_EXPLICIT_DEVICE_ADD.
        classDict[(object)"REQUIRE_EXPLICIT_DEVICE_ADD_DEFAULT"] = null;
        classDict[(object)"REQUIRE_EXPLICIT_DEVICE_ADD_DOCSTRING"] = "If True, unknown devices are only added with register_device; if unset, True on a trust center.";
        // Parameter-name arrays shared by several methods with the same signature.
        string[] self = { "self" }, addr = { "self", "addr" }, callback = { "self", "conversation", "frame", "record" };
        // An empty defaults array means every parameter of a method that uses it must be supplied;
        // one instance is shared by all of them.
        object[] none = new object[0];
        // __init__ takes the zigbee node as its only argument after self.
        classDict[(object)"__init__"] = new Function2(myModule__py, "__init__", new CallTargetWithContext2(init), new string[] { "self", "zigbee_node" }, none);
        classDict[(object)"_read_devices_file"] = new Function1(myModule__py, "_read_devices_file", new CallTargetWithContext1(read_devices_file), self, none);
        classDict[(object)"_write_devices_file"] = new Function1(myModule__py, "_write_devices_file", new CallTargetWithContext1(_write_devices_file), self, none);
        // link_key defaults to None, so register_device can be called with only the extended
        // address.
        classDict[(object)"register_device"] = new Function3(myModule__py, "register_device", new CallTargetWithContext3(register_device), new string[] { "self", "addr_extended", "link_key" }, new object[] { null });
        classDict[(object)"enable_joining"] = new Function2(myModule__py, "enable_joining", new CallTargetWithContext2(enable_joining), new string[] { "self", "join_time" }, none);
        classDict[(object)"send_permit_joining_requests"] = new Function2(myModule__py, "send_permit_joining_requests", new CallTargetWithContext2(send_permit_joining_requests), new string[] { "self", "join_time" }, none);
        // Callbacks in this table receive the conversation, the frame and a decoded response, in
        // that order, after self.
        classDict[(object)"_permit_joining_callback"] = new Function4(myModule__py, "_permit_joining_callback", new CallTargetWithContext4(_permit_joining_callback), new string[] { "self", "conversation", "frame", "status" }, none);
        classDict[(object)"remove_device"] = new Function2(myModule__py, "remove_device", new CallTargetWithContext2(remove_device), new string[] { "self", "addr_extended" }, none);
        classDict[(object)"_remove_device_callback"] = new Function4(myModule__py, "_remove_device_callback", new CallTargetWithContext4(_remove_device_callback), new string[] { "self", "conversation", "frame", "response_record" }, none);
        classDict[(object)"get_device"] = new Function2(myModule__py, "get_device", new CallTargetWithContext2(get_device), addr, none);
        classDict[(object)"query_match_descriptor"] = new Function2(myModule__py, "query_match_descriptor", new CallTargetWithContext2(query_match_descriptor), new string[] { "self", "addr_extended" }, none);
        classDict[(object)"query_active_endpoints"] = new Function2(myModule__py, "query_active_endpoints", new CallTargetWithContext2(query_active_endpoints), addr, none);
        classDict[(object)"query_simple_descriptor"] = new Function3(myModule__py, "query_simple_descriptor", new CallTargetWithContext3(query_simple_descriptor), new string[] { "self", "addr", "endpoint_id" }, none);
        classDict[(object)"query_node_descriptor"] = new Function2(myModule__py, "query_node_descriptor", new CallTargetWithContext2(query_node_descriptor), addr, none);
        classDict[(object)"query_power_descriptor"] = new Function2(myModule__py, "query_power_descriptor", new CallTargetWithContext2(query_power_descriptor), addr, none);
        // endpoint_id defaults to None, which remove_matching_clusters treats as "every endpoint
        // of the device".
        classDict[(object)"remove_matching_clusters"] = new Function3(myModule__py, "remove_matching_clusters", new CallTargetWithContext3(remove_matching_clusters), new string[] { "self", "device", "endpoint_id" }, new object[] { null });
        classDict[(object)"request_matching_remote_clusters"] = new Function2(myModule__py, "request_matching_remote_clusters", new CallTargetWithContext2(request_matching_remote_clusters), new string[] { "self", "cluster_ref" }, none);
        classDict[(object)"device_announce_callback"] = new Function4(myModule__py, "device_announce_callback", new CallTargetWithContext4(device_announce_callback), callback, none);
        classDict[(object)"_match_descriptor_callback"] = new Function4(myModule__py, "_match_descriptor_callback", new CallTargetWithContext4(_match_descriptor_callback), new string[] { "self", "conversation", "frame", "match_desc_rsp" }, none);
        // The error callback receives an error string instead of a frame, and the
        // broadcast-timeout callback receives only the conversation.
        classDict[(object)"_match_descriptor_error_callback"] = new Function3(myModule__py, "_match_descriptor_error_callback", new CallTargetWithContext3(_match_descriptor_error_callback), new string[] { "self", "conversation", "error_str" }, none);
        classDict[(object)"_match_descriptor_broadcast_timeout_callback"] = new Function2(myModule__py, "_match_descriptor_broadcast_timeout_callback", new CallTargetWithContext2(_match_descriptor_broadcast_timeout_callback), new string[] { "self", "conversation" }, none);
        classDict[(object)"_active_endpoints_callback"] = new Function4(myModule__py, "_active_endpoints_callback", new CallTargetWithContext4(_active_endpoints_callback), new string[] { "self", "conversation", "frame", "active_ep_rsp" }, none);
        classDict[(object)"_simple_descriptor_callback"] = new Function4(myModule__py, "_simple_descriptor_callback", new CallTargetWithContext4(_simple_descriptor_callback), new string[] { "self", "conversation", "frame", "simple_desc_rsp" }, none);
        classDict[(object)"_node_descriptor_callback"] = new Function4(myModule__py, "_node_descriptor_callback", new CallTargetWithContext4(_node_descriptor_callback), new string[] { "self", "converstaion", "frame", "node_desc_rsp" }, none);
        classDict[(object)"_power_descriptor_callback"] = new Function4(myModule__py, "_power_descriptor_callback", new CallTargetWithContext4(_power_descriptor_callback), new string[] { "self", "converstaion", "frame", "power_desc_rsp" }, none);
        // suppress_endpoint_cluster_check defaults to False.
        classDict[(object)"received_zigbee_message"] = new Function3(myModule__py, "received_zigbee_message", new CallTargetWithContext3(received_zigbee_message), new string[] { "self", "address_tuple", "suppress_endpoint_cluster_check" }, new object[] { Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False") });
        classDict[(object)"received_TX_status"] = new Function3(myModule__py, "received_TX_status", new CallTargetWithContext3(received_TX_status), new string[] { "self", "address_tuple", "status" }, none);
        classDict[(object)"refresh"] = new Function1(myModule__py, "refresh", new CallTargetWithContext1(refresh), self, none);
        classDict[(object)"local_refresh"] = new Function1(myModule__py, "local_refresh", new CallTargetWithContext1(local_refresh), self, none);
        classDict[(object)"tick_sec"] = new Function1(myModule__py, "tick_sec", new CallTargetWithContext1(tick_sec), self, none);
        classDict[(object)"_manage_NJ"] = new Function1(myModule__py, "_manage_NJ", new CallTargetWithContext1(_manage_NJ), self, none);
        classDict[(object)"send_error_message"] = new Function3(myModule__py, "send_error_message", new CallTargetWithContext3(send_error_message), new string[] { "self", "severity", "description" }, none);
        // Bound to ZDO_Device_Manager_close, a separate target from the record's close.
        classDict[(object)"close"] = new Function1(myModule__py, "close", new CallTargetWithContext1(ZDO_Device_Manager_close), self, none);
        return classDict;
    }
}
