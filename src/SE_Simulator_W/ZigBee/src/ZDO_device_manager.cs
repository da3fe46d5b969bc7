using System;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Compiler;

[PythonType(typeof(Dict))]
public partial class ZDO_device_manager:CompiledModule
{
	[PythonHiddenField]
	public static PythonModule myModule__py;

	public static BuiltinWrapper __doc__;
	public static object __name__;
	public static object __version__;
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
	public static object ZDODeviceRecord;
	public static object ZDO_Device_Manager;
	public static BuiltinWrapper isinstance;
	public static BuiltinWrapper @int;
	public static BuiltinWrapper @long;
	public static object Digi_XBee;
	public static BuiltinWrapper False;
	public static object ZDO_Clusters;
	public static BuiltinWrapper True;
	public static BuiltinWrapper open;
	public static object Error_Severity;
	public static BuiltinWrapper Exception;
	public static BuiltinWrapper len;
	public static BuiltinWrapper str;
	public static object Cluster_Type;
	public static object ZDO_Misc;
	static SymbolId symbol_get_attr_dict = SymbolTable.StringToId("__dict__");
	static SymbolId symbol_close = SymbolTable.StringToId("close");
	static SymbolId symbol__device_manager = SymbolTable.StringToId("_device_manager");
	static SymbolId symbol_node_type = SymbolTable.StringToId("node_type");
	static SymbolId symbol_MAC_to_address_string = SymbolTable.StringToId("MAC_to_address_string");
	static SymbolId symbol_addr_extended = SymbolTable.StringToId("addr_extended");
	static SymbolId symbol_short_to_address_string = SymbolTable.StringToId("short_to_address_string");
	static SymbolId symbol_addr_short = SymbolTable.StringToId("addr_short");
	static SymbolId symbol_profile_id = SymbolTable.StringToId("profile_id");
	static SymbolId symbol_manufacturer_id = SymbolTable.StringToId("manufacturer_id");
	static SymbolId symbol_label = SymbolTable.StringToId("label");
	static SymbolId symbol_active_endpoints = SymbolTable.StringToId("active_endpoints");
	static SymbolId symbol__simple_descriptors = SymbolTable.StringToId("_simple_descriptors");
	static SymbolId symbol_active = SymbolTable.StringToId("active");
	static SymbolId symbol_node_descriptor = SymbolTable.StringToId("node_descriptor");
	static SymbolId symbol_power_descriptor = SymbolTable.StringToId("power_descriptor");
	internal readonly static object gnu = ((int)(0));
	static SymbolId symbol__TX_failure_count = SymbolTable.StringToId("_TX_failure_count");
	static SymbolId symbol_ZIGBEE_UNKNOWN = SymbolTable.StringToId("ZIGBEE_UNKNOWN");
	static SymbolId symbol_device_manager = SymbolTable.StringToId("device_manager");
	static SymbolId symbol_Record = SymbolTable.StringToId("Record");
	static SymbolId symbol_DEVICES_FILE = SymbolTable.StringToId("DEVICES_FILE");
	static SymbolId symbol_NJ_CYCLE_RATE = SymbolTable.StringToId("NJ_CYCLE_RATE");
	static SymbolId symbol_NJ_CYCLE_VALUES = SymbolTable.StringToId("NJ_CYCLE_VALUES");
	static SymbolId symbol_REFRESH_RATE_REGKEY = SymbolTable.StringToId("REFRESH_RATE_REGKEY");
	static SymbolId symbol_REFRESH_RATE_DEFAULT = SymbolTable.StringToId("REFRESH_RATE_DEFAULT");
	static SymbolId symbol_REFRESH_RATE_DOCSTRING = SymbolTable.StringToId("REFRESH_RATE_DOCSTRING");
	static SymbolId symbol_MAX_SEQUENTIAL_TX_FAILURES_REGKEY = SymbolTable.StringToId("MAX_SEQUENTIAL_TX_FAILURES_REGKEY");
	static SymbolId symbol_MAX_SEQUENTIAL_TX_FAILURES_DEFAULT = SymbolTable.StringToId("MAX_SEQUENTIAL_TX_FAILURES_DEFAULT");
	static SymbolId symbol_MAX_SEQUENTIAL_TX_FAILURES_DOCSTRING = SymbolTable.StringToId("MAX_SEQUENTIAL_TX_FAILURES_DOCSTRING");
	static SymbolId symbol_REQUIRE_EXPLICIT_DEVICE_ADD_REGKEY = SymbolTable.StringToId("REQUIRE_EXPLICIT_DEVICE_ADD_REGKEY");
	static SymbolId symbol_REQUIRE_EXPLICIT_DEVICE_ADD_DEFAULT = SymbolTable.StringToId("REQUIRE_EXPLICIT_DEVICE_ADD_DEFAULT");
	static SymbolId symbol_REQUIRE_EXPLICIT_DEVICE_ADD_DOCSTRING = SymbolTable.StringToId("REQUIRE_EXPLICIT_DEVICE_ADD_DOCSTRING");
	static SymbolId symbol__read_devices_file = SymbolTable.StringToId("_read_devices_file");
	static SymbolId symbol__write_devices_file = SymbolTable.StringToId("_write_devices_file");
	static SymbolId symbol_register_device = SymbolTable.StringToId("register_device");
	static SymbolId symbol_enable_joining = SymbolTable.StringToId("enable_joining");
	static SymbolId symbol_send_permit_joining_requests = SymbolTable.StringToId("send_permit_joining_requests");
	static SymbolId symbol__permit_joining_callback = SymbolTable.StringToId("_permit_joining_callback");
	static SymbolId symbol_remove_device = SymbolTable.StringToId("remove_device");
	static SymbolId symbol__remove_device_callback = SymbolTable.StringToId("_remove_device_callback");
	static SymbolId symbol_get_device = SymbolTable.StringToId("get_device");
	static SymbolId symbol_query_match_descriptor = SymbolTable.StringToId("query_match_descriptor");
	static SymbolId symbol_query_active_endpoints = SymbolTable.StringToId("query_active_endpoints");
	static SymbolId symbol_query_simple_descriptor = SymbolTable.StringToId("query_simple_descriptor");
	static SymbolId symbol_query_node_descriptor = SymbolTable.StringToId("query_node_descriptor");
	static SymbolId symbol_query_power_descriptor = SymbolTable.StringToId("query_power_descriptor");
	static SymbolId symbol_remove_matching_clusters = SymbolTable.StringToId("remove_matching_clusters");
	static SymbolId symbol_request_matching_remote_clusters = SymbolTable.StringToId("request_matching_remote_clusters");
	static SymbolId symbol_device_announce_callback = SymbolTable.StringToId("device_announce_callback");
	static SymbolId symbol__match_descriptor_callback = SymbolTable.StringToId("_match_descriptor_callback");
	static SymbolId symbol__match_descriptor_error_callback = SymbolTable.StringToId("_match_descriptor_error_callback");
	static SymbolId symbol__match_descriptor_broadcast_timeout_callback = SymbolTable.StringToId("_match_descriptor_broadcast_timeout_callback");
	static SymbolId symbol__active_endpoints_callback = SymbolTable.StringToId("_active_endpoints_callback");
	static SymbolId symbol__simple_descriptor_callback = SymbolTable.StringToId("_simple_descriptor_callback");
	static SymbolId symbol__node_descriptor_callback = SymbolTable.StringToId("_node_descriptor_callback");
	static SymbolId symbol__power_descriptor_callback = SymbolTable.StringToId("_power_descriptor_callback");
	static SymbolId symbol_received_zigbee_message = SymbolTable.StringToId("received_zigbee_message");
	static SymbolId symbol_received_TX_status = SymbolTable.StringToId("received_TX_status");
	static SymbolId symbol_refresh = SymbolTable.StringToId("refresh");
	static SymbolId symbol_local_refresh = SymbolTable.StringToId("local_refresh");
	static SymbolId symbol_tick_sec = SymbolTable.StringToId("tick_sec");
	static SymbolId symbol__manage_NJ = SymbolTable.StringToId("_manage_NJ");
	static SymbolId symbol_send_error_message = SymbolTable.StringToId("send_error_message");
	internal readonly static object gnv = ((int)(1));
	internal readonly static object gnw = ((int)(2));
	internal readonly static object gnx = ((int)(3));
	internal readonly static object gny = ((int)(4));
	internal readonly static object gnz = ((int)(5));
	static SymbolId symbol_zigbee_node = SymbolTable.StringToId("zigbee_node");
	static SymbolId symbol_endpoints = SymbolTable.StringToId("endpoints");
	static SymbolId symbol_zdo_endpoint = SymbolTable.StringToId("zdo_endpoint");
	static SymbolId symbol_devices = SymbolTable.StringToId("devices");
	internal readonly static object goa = ((int)(6));
	static SymbolId symbol_last_refresh_time = SymbolTable.StringToId("last_refresh_time");
	static SymbolId symbol_end_joining_time = SymbolTable.StringToId("end_joining_time");
	static SymbolId symbol_last_NJ_cycle_time = SymbolTable.StringToId("last_NJ_cycle_time");
	static SymbolId symbol_match_desc_profile_id = SymbolTable.StringToId("match_desc_profile_id");
	static SymbolId symbol_match_desc_input_cluster_list = SymbolTable.StringToId("match_desc_input_cluster_list");
	static SymbolId symbol_match_desc_output_cluster_list = SymbolTable.StringToId("match_desc_output_cluster_list");
	static SymbolId symbol_pending_match_descriptor_requests = SymbolTable.StringToId("pending_match_descriptor_requests");
	static SymbolId symbol_pending_active_endpoints_requests = SymbolTable.StringToId("pending_active_endpoints_requests");
	static SymbolId symbol_pending_simple_descriptor_requests = SymbolTable.StringToId("pending_simple_descriptor_requests");
	static SymbolId symbol_server_clusters = SymbolTable.StringToId("server_clusters");
	static SymbolId symbol_DEVICE_ANNCE_CLUSTER_ID = SymbolTable.StringToId("DEVICE_ANNCE_CLUSTER_ID");
	static SymbolId symbol_register_callback = SymbolTable.StringToId("register_callback");
	static SymbolId symbol_get_nwk_addr = SymbolTable.StringToId("get_nwk_addr");
	static SymbolId symbol_DEBUG = SymbolTable.StringToId("DEBUG");
	static SymbolId symbol_readlines = SymbolTable.StringToId("readlines");
	static SymbolId symbol_strip = SymbolTable.StringToId("strip");
	static SymbolId symbol_upper = SymbolTable.StringToId("upper");
	static SymbolId symbol_ERROR = SymbolTable.StringToId("ERROR");
	internal readonly static object gob = ((int)(7));
	static SymbolId symbol_writelines = SymbolTable.StringToId("writelines");
	static SymbolId symbol_is_coordinator = SymbolTable.StringToId("is_coordinator");
	static SymbolId symbol_register_joining_device = SymbolTable.StringToId("register_joining_device");
	static SymbolId symbol_WARNING = SymbolTable.StringToId("WARNING");
	static SymbolId symbol_clock = SymbolTable.StringToId("clock");
	static SymbolId symbol_ZIGBEE_END_DEVICE = SymbolTable.StringToId("ZIGBEE_END_DEVICE");
	static SymbolId symbol_client_clusters = SymbolTable.StringToId("client_clusters");
	static SymbolId symbol_MGMT_PERMIT_JOINING_CLUSTER_ID = SymbolTable.StringToId("MGMT_PERMIT_JOINING_CLUSTER_ID");
	static SymbolId symbol_send_command = SymbolTable.StringToId("send_command");
	static SymbolId symbol_unregister_joining_device = SymbolTable.StringToId("unregister_joining_device");
	static SymbolId symbol_remove = SymbolTable.StringToId("remove");
	static SymbolId symbol_MGMT_LEAVE_CLUSTER_ID = SymbolTable.StringToId("MGMT_LEAVE_CLUSTER_ID");
	static SymbolId symbol_address = SymbolTable.StringToId("address");
	static SymbolId symbol_ADDR_EXTENDED_LENGTH = SymbolTable.StringToId("ADDR_EXTENDED_LENGTH");
	static SymbolId symbol_ADDR_SHORT_LENGTH = SymbolTable.StringToId("ADDR_SHORT_LENGTH");
	static SymbolId symbol_BROADCAST_MAC = SymbolTable.StringToId("BROADCAST_MAC");
	static SymbolId symbol_MATCH_DESC_REQ_CLUSTER_ID = SymbolTable.StringToId("MATCH_DESC_REQ_CLUSTER_ID");
	static SymbolId symbol_ACTIVE_EP_REQ_CLUSTER_ID = SymbolTable.StringToId("ACTIVE_EP_REQ_CLUSTER_ID");
	static SymbolId symbol_SIMPLE_DESC_REQ_CLUSTER_ID = SymbolTable.StringToId("SIMPLE_DESC_REQ_CLUSTER_ID");
	static SymbolId symbol_NODE_DESC_REQ_CLUSTER_ID = SymbolTable.StringToId("NODE_DESC_REQ_CLUSTER_ID");
	static SymbolId symbol_POWER_DESC_REQ_CLUSTER_ID = SymbolTable.StringToId("POWER_DESC_REQ_CLUSTER_ID");
	static SymbolId symbol_values = SymbolTable.StringToId("values");
	static SymbolId symbol_endpoint_id = SymbolTable.StringToId("endpoint_id");
	static SymbolId symbol_input_cluster_id_list = SymbolTable.StringToId("input_cluster_id_list");
	static SymbolId symbol_remove_matching_client_cluster = SymbolTable.StringToId("remove_matching_client_cluster");
	static SymbolId symbol_output_cluster_id_list = SymbolTable.StringToId("output_cluster_id_list");
	static SymbolId symbol_remove_matching_server_cluster = SymbolTable.StringToId("remove_matching_server_cluster");
	static SymbolId symbol_endpoint = SymbolTable.StringToId("endpoint");
	static SymbolId symbol_server_or_client = SymbolTable.StringToId("server_or_client");
	static SymbolId symbol_SERVER = SymbolTable.StringToId("SERVER");
	static SymbolId symbol_cluster_id = SymbolTable.StringToId("cluster_id");
	static SymbolId symbol_discovered_matching_cluster = SymbolTable.StringToId("discovered_matching_cluster");
	static SymbolId symbol_nwk_addr = SymbolTable.StringToId("nwk_addr");
	static SymbolId symbol_IEEE_addr = SymbolTable.StringToId("IEEE_addr");
	static SymbolId symbol_get_registry_value = SymbolTable.StringToId("get_registry_value");
	static SymbolId symbol_is_trust_center = SymbolTable.StringToId("is_trust_center");
	static SymbolId symbol_responding_devices = SymbolTable.StringToId("responding_devices");
	static SymbolId symbol_endpoint_id_list = SymbolTable.StringToId("endpoint_id_list");
	static SymbolId symbol_check_matching_client_cluster = SymbolTable.StringToId("check_matching_client_cluster");
	static SymbolId symbol_check_matching_server_cluster = SymbolTable.StringToId("check_matching_server_cluster");
	static SymbolId symbol_manufacturer_code = SymbolTable.StringToId("manufacturer_code");
	static SymbolId symbol_logical_type = SymbolTable.StringToId("logical_type");
	internal readonly static object goc = ((int)(8));
	internal readonly static object god = ((int)(9));
	static SymbolId symbol_ZDO_ENDPOINT_ID = SymbolTable.StringToId("ZDO_ENDPOINT_ID");
	static SymbolId symbol_ddo_set_param = SymbolTable.StringToId("ddo_set_param");
	static SymbolId symbol_add_registry_entry = SymbolTable.StringToId("add_registry_entry");
	static SymbolId symbol___version__ = SymbolTable.StringToId("__version__");
	static SymbolId symbol_zigbee = SymbolTable.StringToId("zigbee");
	static SymbolId symbol_socket = SymbolTable.StringToId("socket");
	static SymbolId symbol_select = SymbolTable.StringToId("select");
	static SymbolId symbol_struct = SymbolTable.StringToId("struct");
	static SymbolId symbol_Misc_Utilities = SymbolTable.StringToId("Misc_Utilities");
	static SymbolId symbol_Misc_Types = SymbolTable.StringToId("Misc_Types");
	static SymbolId symbol_Cluster = SymbolTable.StringToId("Cluster");
	static SymbolId symbol_Conversation = SymbolTable.StringToId("Conversation");
	static SymbolId symbol_time = SymbolTable.StringToId("time");
	static SymbolId symbol_Configuration_Registry = SymbolTable.StringToId("Configuration_Registry");
	static SymbolId symbol_ZDODeviceRecord = SymbolTable.StringToId("ZDODeviceRecord");
	static SymbolId symbol_ZDO_Device_Manager = SymbolTable.StringToId("ZDO_Device_Manager");
	static SymbolId symbol_isinstance = SymbolTable.StringToId("isinstance");
	static SymbolId symbol_int = SymbolTable.StringToId("int");
	static SymbolId symbol_long = SymbolTable.StringToId("long");
	static SymbolId symbol_Digi_XBee = SymbolTable.StringToId("Digi_XBee");
	static SymbolId symbol_False = SymbolTable.StringToId("False");
	static SymbolId symbol_ZDO_Clusters = SymbolTable.StringToId("ZDO_Clusters");
	static SymbolId symbol_True = SymbolTable.StringToId("True");
	static SymbolId symbol_open = SymbolTable.StringToId("open");
	static SymbolId symbol_Error_Severity = SymbolTable.StringToId("Error_Severity");
	static SymbolId symbol_Exception = SymbolTable.StringToId("Exception");
	static SymbolId symbol_len = SymbolTable.StringToId("len");
	static SymbolId symbol_str = SymbolTable.StringToId("str");
	static SymbolId symbol_Cluster_Type = SymbolTable.StringToId("Cluster_Type");
	static SymbolId symbol_ZDO_Misc = SymbolTable.StringToId("ZDO_Misc");
	public static SymbolId[] ExtraKeysCache;
    public ZDO_device_manager()
    {
    }

    public override void Initialize()
    {
        object documentation;
        int line = default(int);
        documentation = null;
        __doc__.CurrentValue = documentation;
        line = 21;
        __version__ = "1.0.0";
        //# This module manages a database of ZDO device information.
        //# It also knows how to decipher various ZDO queries/responses.
        line = 23;
        zigbee = global::IronPython.Runtime.Operations.Ops.Import((PythonModule) myModule__py, "zigbee");
        line = 24;
        socket = global::IronPython.Runtime.Operations.Ops.Import((PythonModule) myModule__py, "socket");
        line = 25;
        select = global::IronPython.Runtime.Operations.Ops.Import((PythonModule) myModule__py, "select");
        line = 26;
        @struct = global::IronPython.Runtime.Operations.Ops.Import((PythonModule) myModule__py, "struct");
        line = 27;
        global::IronPython.Runtime.Operations.Ops.ImportStar((ICallerContext) myModule__py, "ZDO_Constants");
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
        ZDODeviceRecord = global::IronPython.Runtime.Operations.Ops.MakeClass((ICallerContext) myModule__py, (string) __name__, "ZDODeviceRecord", global::IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { global::IronPython.Runtime.Operations.Ops.GetAttr((ICallerContext) myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) Misc_Types, (ICallerContext) myModule__py, "Misc_Types"), symbol_Record) }), goe(null, null));
        //# Device implementation
        line = 121;
        ZDO_Device_Manager = global::IronPython.Runtime.Operations.Ops.MakeClass((ICallerContext) myModule__py, (string) __name__, "ZDO_Device_Manager", global::IronPython.Runtime.Operations.Ops.MakeTuple(new object[0]), goi(null, null));
        //# Configuration registries
        line = 676;
        global::IronPython.Runtime.Operations.Ops.CallWithContext((ICallerContext) myModule__py, global::IronPython.Runtime.Operations.Ops.GetAttr((ICallerContext) myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) Configuration_Registry, (ICallerContext) myModule__py, "Configuration_Registry"), symbol_add_registry_entry), global::IronPython.Runtime.Operations.Ops.GetAttr((ICallerContext) myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, (ICallerContext) myModule__py, "ZDO_Device_Manager"), symbol_REFRESH_RATE_REGKEY), global::IronPython.Runtime.Operations.Ops.GetAttr((ICallerContext) myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, (ICallerContext) myModule__py, "ZDO_Device_Manager"), symbol_REFRESH_RATE_DEFAULT), global::IronPython.Runtime.Operations.Ops.GetAttr((ICallerContext) myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, (ICallerContext) myModule__py, "ZDO_Device_Manager"), symbol_REFRESH_RATE_DOCSTRING));
        line = 677;
        global::IronPython.Runtime.Operations.Ops.CallWithContext((ICallerContext) myModule__py, global::IronPython.Runtime.Operations.Ops.GetAttr((ICallerContext) myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) Configuration_Registry, (ICallerContext) myModule__py, "Configuration_Registry"), symbol_add_registry_entry), global::IronPython.Runtime.Operations.Ops.GetAttr((ICallerContext) myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, (ICallerContext) myModule__py, "ZDO_Device_Manager"), symbol_MAX_SEQUENTIAL_TX_FAILURES_REGKEY), global::IronPython.Runtime.Operations.Ops.GetAttr((ICallerContext) myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, (ICallerContext) myModule__py, "ZDO_Device_Manager"), symbol_MAX_SEQUENTIAL_TX_FAILURES_DEFAULT), global::IronPython.Runtime.Operations.Ops.GetAttr((ICallerContext) myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, (ICallerContext) myModule__py, "ZDO_Device_Manager"), symbol_MAX_SEQUENTIAL_TX_FAILURES_DOCSTRING));
        line = 678;
        global::IronPython.Runtime.Operations.Ops.CallWithContext((ICallerContext) myModule__py, global::IronPython.Runtime.Operations.Ops.GetAttr((ICallerContext) myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) Configuration_Registry, (ICallerContext) myModule__py, "Configuration_Registry"), symbol_add_registry_entry), global::IronPython.Runtime.Operations.Ops.GetAttr((ICallerContext) myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, (ICallerContext) myModule__py, "ZDO_Device_Manager"), symbol_REQUIRE_EXPLICIT_DEVICE_ADD_REGKEY), global::IronPython.Runtime.Operations.Ops.GetAttr((ICallerContext) myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, (ICallerContext) myModule__py, "ZDO_Device_Manager"), symbol_REQUIRE_EXPLICIT_DEVICE_ADD_DEFAULT), global::IronPython.Runtime.Operations.Ops.GetAttr((ICallerContext) myModule__py, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) ZDO_Device_Manager, (ICallerContext) myModule__py, "ZDO_Device_Manager"), symbol_REQUIRE_EXPLICIT_DEVICE_ADD_DOCSTRING));
        line = 16707566;
    }

    public static object gof(FunctionEnvironment8Dictionary environment, object self, object device_manager, object node_type, object addr_extended, object addr_short, object manufacturer_id, object profile_id, object label, object active_endpoints, object simple_descriptors, object node_descriptor, object power_descriptor, object active, object extra_params)
    {
        bool gcInCompletedNaturally = false;
        {
            object result;
            int line = default(int);
            try
            {
                gcInCompletedNaturally = (false);
                line = 52;
                //# device_manager is the ZDO_Device_Manager instance this device record is managed by
                line = 68;
                //# Copy values to record
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(device_manager, self, symbol__device_manager, (ICallerContext) environment);
                line = 69;
                line = 70;
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(node_type, self, symbol_node_type, (ICallerContext) environment);
                line = 71;
                line = 72;
                object isInteger = global::IronPython.Runtime.Operations.Ops.CallWithContext((ICallerContext) environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) isinstance.CurrentValue, (ICallerContext) environment, "isinstance"), addr_extended, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) @int.CurrentValue, (ICallerContext) environment, "int"));
                if (!global::IronPython.Runtime.Operations.Ops.IsTrue(isInteger))
                    isInteger = global::IronPython.Runtime.Operations.Ops.CallWithContext((ICallerContext) environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) isinstance.CurrentValue, (ICallerContext) environment, "isinstance"), addr_extended, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) @long.CurrentValue, (ICallerContext) environment, "long"));
                if (global::IronPython.Runtime.Operations.Ops.IsTrue(isInteger))
                {
                    line = 73;
                    global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(global::IronPython.Runtime.Operations.Ops.CallWithContext((ICallerContext) environment, global::IronPython.Runtime.Operations.Ops.GetAttr((ICallerContext) environment, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) Misc_Utilities, (ICallerContext) environment, "Misc_Utilities"), symbol_MAC_to_address_string), addr_extended), self, symbol_addr_extended, (ICallerContext) environment);
                }
                else
                {
                    line = 75;
                    global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(addr_extended, self, symbol_addr_extended, (ICallerContext) environment);
                }
                line = 76;
                line = 77;
                if (global::IronPython.Runtime.Operations.Ops.IsTrue(global::IronPython.Runtime.Operations.Ops.CallWithContext((ICallerContext) environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) isinstance.CurrentValue, (ICallerContext) environment, "isinstance"), addr_short, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) @int.CurrentValue, (ICallerContext) environment, "int"))))
                {
                    line = 78;
                    global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(global::IronPython.Runtime.Operations.Ops.CallWithContext((ICallerContext) environment, global::IronPython.Runtime.Operations.Ops.GetAttr((ICallerContext) environment, (object) global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin((object) Misc_Utilities, (ICallerContext) environment, "Misc_Utilities"), symbol_short_to_address_string), addr_short), self, symbol_addr_short, (ICallerContext) environment);
                }
                else
                {
                    line = 80;
                    global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(addr_short, self, symbol_addr_short, (ICallerContext) environment);
                }
                line = 81;
                line = 82;
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(profile_id, self, symbol_profile_id, (ICallerContext) environment);
                line = 83;
                line = 84;
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(manufacturer_id, self, symbol_manufacturer_id, (ICallerContext) environment);
                line = 85;
                line = 86;
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(label, self, symbol_label, (ICallerContext) environment);
                line = 87;
                line = 89;
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(active_endpoints, self, symbol_active_endpoints, (ICallerContext) environment);
                line = 90;
                line = 91;
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(simple_descriptors, self, symbol__simple_descriptors, (ICallerContext) environment);
                line = 92;
                line = 93;
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(active, self, symbol_active, (ICallerContext) environment);
                line = 94;
                line = 95;
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(node_descriptor, self, symbol_node_descriptor, (ICallerContext) environment);
                line = 96;
                line = 97;
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(power_descriptor, self, symbol_power_descriptor, (ICallerContext) environment);
                line = 98;
                line = 99;
                global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(gnu, self, symbol__TX_failure_count, (ICallerContext) environment);
                line = 100;
                result = null;
                gcInCompletedNaturally = true;
            }
            finally
            {
                if (!gcInCompletedNaturally)
                    global::IronPython.Runtime.Operations.Ops.UpdateTraceBack((ICallerContext) environment, "SE Framework\\src\\ZDO_device_manager.py", line, "__init__", ref gcInCompletedNaturally);
            }
            return result;
        }
    }

    public static object gof(FunctionEnvironment8Dictionary environment, object[] args)
    {
        return gof(environment, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9], args[10], args[11], args[12], args[13]);
    }
}
