using System; using System.Collections.Generic; using System.Text; using System.Diagnostics; using IronPython.Runtime; using IronPython.Compiler;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[IronPython.Runtime.PythonType(typeof(IronPython.Runtime.Dict))]
public partial class RPC_General_Interface : IronPython.Compiler.CompiledModule {
	static int symbol_MODULES_FILE;
	static int symbol_INTERFACES_FILE;
	static int symbol_ENDPOINTS_FILE;
	static int symbol_CLUSTERS_FILE;
	static int symbol_MAX_MODULE_REMOVE_REFCOUNT;
	static int symbol_DEBUG_PRINT_SEVERITY_REGKEY;
	static int symbol_DEBUG_PRINT_SEVERITY_DEFAULT;
	static int symbol_DEBUG_PRINT_SEVERITY_DOCSTRING;
	static int symbol_DEBUG_RPC_SEVERITY_REGKEY;
	static int symbol_DEBUG_RPC_SEVERITY_DEFAULT;
	static int symbol_DEBUG_RPC_SEVERITY_DOCSTRING;
	static int symbol__send_debug_message;
	static int symbol_registry_configuration;
	static int symbol_xbee_AT;
	static int symbol_add_module;
	static int symbol_remove_module;
	static int symbol_add_interface;
	static int symbol_remove_interface;
	static int symbol_add_endpoint;
	static int symbol_remove_endpoint;
	static int symbol_add_cluster;
	static int symbol_remove_cluster;
	static int symbol_add_device;
	static int symbol_remove_device;
	static int symbol_enable_joining;
	static int symbol_refresh_device_information;
	static int symbol_get_device_information;
	static int symbol_get_version;
	static int symbol_help;
	static int symbol__help_helper;
	static int symbol_exit;
	static int symbol__refresh_known_classes;
	static int symbol__read_configuration;
	static int symbol__write_modules_configuration;
	static int symbol__write_interfaces_configuration;
	static int symbol__write_endpoints_configuration;
	static int symbol__write_clusters_configuration;
	internal static readonly Object ModuleConstant1 = 3;
	static int symbol_DEBUG;
	static int symbol_WARNING;
	static int symbol_RPC_Interface;
	static int symbol_cluster_classes;
	static int symbol_endpoint_classes;
	static int symbol_interface_classes;
	static int symbol_dynamic_modules;
	static int symbol_get_registry_value;
	static int symbol_ctime;
	static int symbol_time;
	static int symbol_severity_strings;
	static int symbol_RPC_Manager;
	static int symbol_store_message;
	static int symbol_generate_message;
	static int symbol__send_error_message;
	static int symbol_configuration_registry;
	static int symbol_set_registry_value;
	static int symbol__exception_handler_helper;
	static int symbol_ddo_get_param;
	static int symbol_binstring_to_int;
	static int symbol_export;
	static int symbol_int_to_binstring;
	static int symbol_ddo_set_param;
	static int symbol_modules;
	static int symbol_remove_module_references;
	static int symbol_getrefcount;
	static int symbol_remove;
	static int symbol_zigbee_node;
	static int symbol_registered_methods;
	static int symbol_interfaces;
	static int symbol_values;
	static int symbol__register_methods;
	static int symbol_ERROR;
	static int symbol_device_manager;
	static int symbol_local_refresh;
	static int symbol_endpoint_id;
	static int symbol_profile_id;
	static int symbol_device_id;
	static int symbol_device_version;
	static int symbol_endpoints;
	static int symbol_request_matching_remote_clusters;
	static int symbol_cluster_id;
	static int symbol_server_or_client;
	static int symbol_enable_APS_encryption;
	static int symbol_MAC_to_address_string;
	static int symbol_Base16String;
	static int symbol_Base64String;
	static int symbol_value;
	static int symbol_join;
	static int symbol_decode;
	static int symbol_register_device;
	static int symbol_end_joining_time;
	static int symbol_clock;
	internal static readonly Object ModuleConstant2 = 0;
	static int symbol_query_match_descriptor;
	static int symbol_get_device;
	static int symbol_query_active_endpoints;
	static int symbol_refresh;
	static int symbol_devices;
	static int symbol_active;
	static int symbol_addr_extended;
	internal static readonly Object ModuleConstant3 = 1;
	static int symbol_registered_records;
	static int symbol_ModuleType;
	static int symbol_ClassType;
	static int symbol_Cluster;
	static int symbol_Endpoint;
	static int symbol_Record;
	static int symbol_register_record_class;
	static int symbol_readlines;
	static int symbol_close;
	static int symbol_strip;
	static int symbol_split;
	internal static readonly Object ModuleConstant4 = 2;
	internal static readonly Object ModuleConstant5 = 4;
	static int symbol_walk;
	static int symbol_ROOT_FOLDER_NAME;
	static int symbol_startswith;
	static int symbol_ENDPOINT_FOLDER_NAME;
	internal static readonly Object ModuleConstant6 = 16;
	static int symbol_delete_folder;
	static int symbol_upper;
	static int symbol_SERVER;
	static int symbol_CLIENT;
	static int symbol_CLUSTER_FOLDER_NAME;
	static int symbol_SERVER_CLUSTER_NAME;
	static int symbol_server_clusters;
	static int symbol_client_clusters;
	static int symbol_writelines;
	static int symbol_dynamically_added;
	static int symbol_add_registry_entry;
	static int symbol___version__;
	static int symbol_Misc_Types;
	static int symbol_Version;
	static int symbol_install_code;
	static int symbol_Misc_Utilities;
	static int symbol_os;
	static int symbol_sys;
	static int symbol_types;
	static int symbol_Configuration_Registry;
	static int symbol_zigbee;
	static int symbol_RPC_General_Interface;
	static int symbol_Error_Severity;
	static int symbol_str;
	static int symbol_isinstance;
	static int symbol_int;
	static int symbol_long;
	static int symbol_Exception;
	static int symbol_False;
	static int symbol_reload;
	static int symbol_True;
	static int symbol_ord;
	static int symbol_sorted;
	static int symbol_ExitException;
	static int symbol_issubclass;
	static int symbol_open;
	static int symbol_len;
	static int symbol_Saved_Files;
	static int symbol_Cluster_Type;
	public static IronPython.Runtime.SymbolId[] ExtraKeysCache;
	[IronPython.Runtime.PythonHiddenField]
	public static IronPython.Runtime.PythonModule myModule__py;
	public static IronPython.Runtime.BuiltinWrapper __doc__;
	public static Object __name__;
	public static Object __version__;
	public static Object RPC_Interface;
	public static Object Cluster;
	public static Object Endpoint;
	public static Object Misc_Types;
	public static Object Version;
	public static Object install_code;
	public static Object Misc_Utilities;
	public static Object os;
	public static Object sys;
	public static Object time;
	public static Object types;
	public static Object Configuration_Registry;
	public static Object zigbee;
	public static Object GeneralInterfaceClass;
	static Object fkm { get { return GeneralInterfaceClass; } set { GeneralInterfaceClass = value; } }
	internal static readonly Object fkn = ModuleConstant1, fko = ModuleConstant2, fkp = ModuleConstant3, fkq = ModuleConstant4, fkr = ModuleConstant5, fks = ModuleConstant6;
	public static Object Error_Severity;
	public static IronPython.Runtime.BuiltinWrapper str;
	public static IronPython.Runtime.BuiltinWrapper isinstance;
	public static IronPython.Runtime.BuiltinWrapper @int;
	public static IronPython.Runtime.BuiltinWrapper @long;
	public static IronPython.Runtime.BuiltinWrapper Exception;
	public static IronPython.Runtime.BuiltinWrapper False;
	public static IronPython.Runtime.BuiltinWrapper reload;
	public static IronPython.Runtime.BuiltinWrapper __import__;
	public static IronPython.Runtime.BuiltinWrapper True;
	public static IronPython.Runtime.BuiltinWrapper ord;
	public static IronPython.Runtime.BuiltinWrapper sorted;
	public static Object ExitException;
	public static IronPython.Runtime.BuiltinWrapper issubclass;
	public static IronPython.Runtime.BuiltinWrapper open;
	public static IronPython.Runtime.BuiltinWrapper len;
	public static Object Saved_Files;
	public static Object Cluster_Type;

	public RPC_General_Interface() {
	}

	private static Object GetModuleAttribute(ICallerContext context, Object module, string moduleName, int symbol) {
		return Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(module, context, moduleName), new SymbolId(symbol));
	}

	private static Object GetClassAttribute(ICallerContext context, int symbol) {
		return GetModuleAttribute(context, GeneralInterfaceClass, "RPC_General_Interface", symbol);
	}

	private static Object GetBuiltin(ICallerContext context, IronPython.Runtime.BuiltinWrapper builtin, string name) {
		return Ops.CheckInitializedOrBuiltin(builtin.CurrentValue, context, name);
	}

	public override void Initialize() {
		ICallerContext moduleContext = myModule__py;
		__doc__.CurrentValue = null;
		__version__ = "1.0.0";
		RPC_Interface = Ops.Import(myModule__py, "RPC_Interface");
		Cluster = Ops.Import(myModule__py, "Cluster");
		Endpoint = Ops.Import(myModule__py, "Endpoint");
		Misc_Types = Ops.Import(myModule__py, "Misc_Types");
		Version = Ops.Import(myModule__py, "Version");
		install_code = Ops.Import(myModule__py, "install_code");
		Misc_Utilities = Ops.Import(myModule__py, "Misc_Utilities");
		os = Ops.Import(myModule__py, "os");
		sys = Ops.Import(myModule__py, "sys");
		time = Ops.Import(myModule__py, "time");
		types = Ops.Import(myModule__py, "types");
		Ops.ImportStar(moduleContext, "Misc_Constants");
		Configuration_Registry = Ops.Import(myModule__py, "Configuration_Registry");
		zigbee = Ops.Import(myModule__py, "zigbee");
		Object baseClass = GetModuleAttribute(moduleContext, RPC_Interface, "RPC_Interface", symbol_RPC_Interface);
		GeneralInterfaceClass = Ops.MakeClass(moduleContext, (string)__name__, "RPC_General_Interface", Ops.MakeTuple(new Object[] { baseClass }), ClassBody(null, null));
		Ops.CallWithContext(moduleContext, GetModuleAttribute(moduleContext, Configuration_Registry, "Configuration_Registry", symbol_add_registry_entry), GetClassAttribute(moduleContext, symbol_DEBUG_PRINT_SEVERITY_REGKEY), GetClassAttribute(moduleContext, symbol_DEBUG_PRINT_SEVERITY_DEFAULT), GetClassAttribute(moduleContext, symbol_DEBUG_PRINT_SEVERITY_DOCSTRING));
		Ops.CallWithContext(moduleContext, GetModuleAttribute(moduleContext, Configuration_Registry, "Configuration_Registry", symbol_add_registry_entry), GetClassAttribute(moduleContext, symbol_DEBUG_RPC_SEVERITY_REGKEY), GetClassAttribute(moduleContext, symbol_DEBUG_RPC_SEVERITY_DEFAULT), GetClassAttribute(moduleContext, symbol_DEBUG_RPC_SEVERITY_DOCSTRING));
	}

	public static Object Init(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary scope, Object self, Object zigbee_node, Object RPC_Manager, Object dynamically_added
	) {
		ICallerContext context = scope;
		bool traceBackUpdated = false;
		bool completed = false;
		int define_line = 0;
		Object result;
		try {
			define_line = 59;
			Object baseClass = GetModuleAttribute(context, RPC_Interface, "RPC_Interface", symbol_RPC_Interface);
			Ops.CallWithContext(context, Ops.GetAttr(context, baseClass, SymbolTable.StringToId("__init__")), self, zigbee_node, RPC_Manager, dynamically_added);
			define_line = 60;
			IronPython.Runtime.Dict cluster_classes = Ops.MakeDict(0);
			if (self == (Object)IronPython.Runtime.Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
			Ops.SetAttrStackHelper(cluster_classes, self, new SymbolId(symbol_cluster_classes), context);
			define_line = 62;
			IronPython.Runtime.Dict endpoint_classes = Ops.MakeDict(0);
			if (self == (Object)IronPython.Runtime.Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
			Ops.SetAttrStackHelper(endpoint_classes, self, new SymbolId(symbol_endpoint_classes), context);
			define_line = 64;
			IronPython.Runtime.Dict interface_classes = Ops.MakeDict(0);
			if (self == (Object)IronPython.Runtime.Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
			Ops.SetAttrStackHelper(interface_classes, self, new SymbolId(symbol_interface_classes), context);
			define_line = 66;
			IronPython.Runtime.List dynamic_modules = Ops.MakeList(new Object[0]);
			if (self == (Object)IronPython.Runtime.Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
			Ops.SetAttrStackHelper(dynamic_modules, self, new SymbolId(symbol_dynamic_modules), context);
			define_line = 67;
			result = null;
			completed = true;
		} finally {
			if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", define_line, "__init__", ref traceBackUpdated);
		}
		return result;
	}

	public static Object SendDebugMessage(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary scope, Object self, Object severity, Object message_dict
	) {
		ICallerContext context = scope;
		bool traceBackUpdated = false;
		bool completed = false;
		int define_line = 0;
		Object result;
		try {
		define_line = 74;
		try {
		define_line = 75;
		Object debug_print_severity = Ops.CallWithContext(context, GetModuleAttribute(context, Configuration_Registry, "Configuration_Registry", symbol_get_registry_value), GetClassAttribute(context, symbol_DEBUG_PRINT_SEVERITY_REGKEY), GetClassAttribute(context, symbol_DEBUG_PRINT_SEVERITY_DEFAULT));
		define_line = 76;
		Object debug_rpc_severity = Ops.CallWithContext(context, GetModuleAttribute(context, Configuration_Registry, "Configuration_Registry", symbol_get_registry_value), GetClassAttribute(context, symbol_DEBUG_RPC_SEVERITY_REGKEY), GetClassAttribute(context, symbol_DEBUG_RPC_SEVERITY_DEFAULT));
		define_line = 78;
		if (Ops.GreaterThanOrEqualRetBool(severity, debug_print_severity)) {
			define_line = 80;
			Object print_str = Ops.Mod("[%s] ", Ops.CallWithContext(context, GetModuleAttribute(context, time, "time", symbol_ctime), Ops.CallWithContext(context, GetModuleAttribute(context, time, "time", symbol_time))));
			define_line = 82;
			print_str = Ops.InPlaceAdd(print_str, Ops.Add(Ops.GetIndex(GetModuleAttribute(context, Error_Severity, "Error_Severity", symbol_severity_strings), severity), ": "));
			define_line = 84;
			System.Collections.IEnumerator items = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, message_dict, SymbolTable.StringToId("items"))));
			while (items.MoveNext()) {
				Object[] pair = new Object[2];
				System.Collections.IEnumerator pairValues = Ops.GetEnumeratorForUnpack(items.Current);
				int count = Ops.GetEnumeratorValues(pairValues, ref pair);
				if (count != 2) throw Ops.ValueErrorForUnpackMismatch(2, count);
				Object key = pair[0];
				Object value = pair[1];
				define_line = 85;
				Object shown = Ops.IsNot(value, null);
				if (Ops.IsTrue(shown)) {
					shown = Ops.NotEqual(key, "description");
				}
				if (Ops.IsTrue(shown)) {
					define_line = 86;
					print_str = Ops.InPlaceAdd(print_str, Ops.Add(Ops.CallWithContext(context, GetBuiltin(context, str, "str"), key), " = "));
					define_line = 87;
					Object isNumber = Ops.CallWithContext(context, GetBuiltin(context, isinstance, "isinstance"), value, GetBuiltin(context, @int, "int"));
					if (!Ops.IsTrue(isNumber)) {
						isNumber = Ops.CallWithContext(context, GetBuiltin(context, isinstance, "isinstance"), value, GetBuiltin(context, @long, "long"));
					}
					if (Ops.IsTrue(isNumber)) {
						define_line = 88;
						print_str = Ops.InPlaceAdd(print_str, Ops.Mod("0x%X", value));
					} else {
						define_line = 90;
						print_str = Ops.InPlaceAdd(print_str, Ops.CallWithContext(context, GetBuiltin(context, str, "str"), value));
					}
					define_line = 91;
					print_str = Ops.InPlaceAdd(print_str, ": ");
				}
			}
			define_line = 93;
			if (Ops.InRetBool("description", message_dict)) {
				define_line = 94;
				print_str = Ops.InPlaceAdd(print_str, Ops.GetIndex(message_dict, "description"));
			}
			define_line = 95;
			Ops.Print(context.SystemState, print_str);
		}
		define_line = 97;
		if (Ops.GreaterThanOrEqualRetBool(severity, debug_rpc_severity)) {
			define_line = 98;
			if (message_dict == (Object)IronPython.Runtime.Uninitialized.instance) Ops.ThrowUnboundLocalError("message_dict");
			Ops.SetIndexStackHelper(severity, message_dict, "severity");
			define_line = 99;
			Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_store_message)), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_RPC_Manager)), new SymbolId(symbol_generate_message)), "message", message_dict));
		}
		} catch (System.Exception __exception) {
		Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", define_line, "_send_debug_message", ref traceBackUpdated);
		Object raised = Ops.ExtractException(__exception, context);
		define_line = 100;
		Object e = Ops.CheckException(raised, GetBuiltin(context, Exception, "Exception"));
		if (e != null) {
		define_line = 101;
		Ops.Print(context.SystemState, Ops.Mod("[%s] ERROR: %s - Exception in _handle_message: %s", Ops.MakeTuple(new Object[] {
			Ops.CallWithContext(context, GetModuleAttribute(context, time, "time", symbol_ctime), Ops.CallWithContext(context, GetModuleAttribute(context, time, "time", symbol_time))),
			Ops.GetAttr(context, Ops.GetAttr(context, self, SymbolTable.StringToId("__class__")), SymbolTable.StringToId("__name__")),
			e })));
		Ops.ClearException(context);
		traceBackUpdated = false;
		} else {
			throw;
		}
		}
		result = null;
		completed = true;
		} finally {
			if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\RPC_General_Interface.py", define_line, "_send_debug_message", ref traceBackUpdated);
		}
		return result;
	}

	private static Dict ClassBody(object context, object locals) {
		Dict classDict = Ops.MakeDict(48);
		classDict[(object)"__module__"] = __name__;
		classDict[(object)"MODULES_FILE"] = "WEB/python/modules.txt";
		classDict[(object)"INTERFACES_FILE"] = "WEB/python/interfaces.txt";
		classDict[(object)"ENDPOINTS_FILE"] = "WEB/python/endpoints.txt";
		classDict[(object)"CLUSTERS_FILE"] = "WEB/python/clusters.txt";
		classDict[(object)"MAX_MODULE_REMOVE_REFCOUNT"] = ModuleConstant1;
		classDict[(object)"DEBUG_PRINT_SEVERITY_REGKEY"] = "DEBUG_PRINT_SEVERITY";
		classDict[(object)"DEBUG_PRINT_SEVERITY_DEFAULT"] = GetModuleAttribute(myModule__py, Error_Severity, "Error_Severity", symbol_DEBUG);
		classDict[(object)"DEBUG_PRINT_SEVERITY_DOCSTRING"] = "Messages of this severity or higher are printed (0 DEBUG, 1 WARNING, 2 ERROR, 3 NONE).";
		classDict[(object)"DEBUG_RPC_SEVERITY_REGKEY"] = "DEBUG_RPC_SEVERITY";
		classDict[(object)"DEBUG_RPC_SEVERITY_DEFAULT"] = GetModuleAttribute(myModule__py, Error_Severity, "Error_Severity", symbol_WARNING);
		classDict[(object)"DEBUG_RPC_SEVERITY_DOCSTRING"] = "Messages of this severity or higher are queued as RPC messages (0 DEBUG, 1 WARNING, 2 ERROR, 3 NONE).";
		classDict[(object)"__init__"] = new Function4(myModule__py, "__init__", new CallTargetWithContext4(Init), new string[] { "self", "zigbee_node", "RPC_Manager", "dynamically_added" }, new object[] { false });
		classDict[(object)"_send_debug_message"] = new Function3(myModule__py, "_send_debug_message", new CallTargetWithContext3(SendDebugMessage), new string[] { "self", "severity", "message_dict" }, new object[0]);
		classDict[(object)"registry_configuration"] = new FunctionN(myModule__py, "registry_configuration", new CallTargetWithContext6(registry_configuration), new string[] { "self", "_params_dict", "request_identifier", "name", "value", "extra_params" }, new object[] { null, null, null }, false, true);
		classDict[(object)"xbee_AT"] = new FunctionN(myModule__py, "xbee_AT", new CallTargetWithContext6(xbee_AT), new string[] { "self", "_params_dict", "request_identifier", "command", "value", "extra_params" }, new object[] { null, null, null }, false, true);
		classDict[(object)"add_module"] = new FunctionN(myModule__py, "add_module", new CallTargetWithContext5(add_module), new string[] { "self", "_params_dict", "request_identifier", "module_name", "extra_params" }, new object[] { null, null }, false, true);
		classDict[(object)"remove_module"] = new FunctionN(myModule__py, "remove_module", new CallTargetWithContext5(remove_module), new string[] { "self", "_params_dict", "request_identifier", "module_name", "extra_params" }, new object[] { null, null }, false, true);
		classDict[(object)"add_interface"] = new FunctionN(myModule__py, "add_interface", new CallTargetWithContext5(add_interface), new string[] { "self", "_params_dict", "request_identifier", "interface_class", "extra_params" }, new object[] { null, null }, false, true);
		classDict[(object)"remove_interface"] = new FunctionN(myModule__py, "remove_interface", new CallTargetWithContext5(remove_interface), new string[] { "self", "_params_dict", "request_identifier", "interface_class", "extra_params" }, new object[] { null, null }, false, true);
		classDict[(object)"add_endpoint"] = new FunctionN(myModule__py, "add_endpoint", new CallTargetWithContext9(add_endpoint), new string[] { "self", "_params_dict", "request_identifier", "endpoint_id", "profile_id", "device_id", "device_version", "endpoint_class", "extra_params" }, new object[] { null, null, null, null, null, null }, false, true);
		classDict[(object)"remove_endpoint"] = new FunctionN(myModule__py, "remove_endpoint", new CallTargetWithContext5(remove_endpoint), new string[] { "self", "_params_dict", "request_identifier", "endpoint_id", "extra_params" }, new object[] { null, null }, false, true);
		classDict[(object)"add_cluster"] = new FunctionN(myModule__py, "add_cluster", new CallTargetWithContext9(add_cluster), new string[] { "self", "_params_dict", "request_identifier", "cluster_id", "endpoint_id", "server_or_client", "enable_APS_encryption", "cluster_class", "extra_params" }, new object[] { null, null, null, null, false, null }, false, true);
		classDict[(object)"remove_cluster"] = new FunctionN(myModule__py, "remove_cluster", new CallTargetWithContext8(remove_cluster), new string[] { "self", "_params_dict", "request_identifier", "cluster_id", "endpoint_id", "server_or_client", "cluster_class", "extra_params" }, new object[] { null, null, null, null, null }, false, true);
		classDict[(object)"add_device"] = new FunctionN(myModule__py, "add_device", new CallTargetWithContext8(add_device), new string[] { "self", "_params_dict", "request_identifier", "join_time", "device_address", "installation_code", "link_key", "extra_params" }, new object[] { null, null, null, null, null }, false, true);
		classDict[(object)"remove_device"] = new FunctionN(myModule__py, "remove_device", new CallTargetWithContext5(remove_device), new string[] { "self", "_params_dict", "request_identifier", "device_address", "extra_params" }, new object[] { null, null }, false, true);
		classDict[(object)"enable_joining"] = new FunctionN(myModule__py, "enable_joining", new CallTargetWithContext5(enable_joining), new string[] { "self", "_params_dict", "request_identifier", "join_time", "extra_params" }, new object[] { null, null }, false, true);
		classDict[(object)"refresh_device_information"] = new FunctionN(myModule__py, "refresh_device_information", new CallTargetWithContext6(refresh_device_information), new string[] { "self", "_params_dict", "request_identifier", "device_address", "full_refresh", "extra_params" }, new object[] { null, null, false }, false, true);
		classDict[(object)"get_device_information"] = new FunctionN(myModule__py, "get_device_information", new CallTargetWithContext4(get_device_information), new string[] { "self", "_params_dict", "request_identifier", "extra_params" }, new object[] { null }, false, true);
		classDict[(object)"get_version"] = new FunctionN(myModule__py, "get_version", new CallTargetWithContext5(get_version), new string[] { "self", "_params_dict", "request_identifier", "module_name", "extra_params" }, new object[] { null, null }, false, true);
		classDict[(object)"help"] = new FunctionN(myModule__py, "help", new CallTargetWithContext4(help), new string[] { "self", "_params_dict", "request_identifier", "extra_params" }, new object[] { null }, false, true);
		classDict[(object)"_help_helper"] = new Function3(myModule__py, "_help_helper", new CallTargetWithContext3(_help_helper), new string[] { "self", "dict_ref", "item_tuple_offset" }, new object[] { null });
		classDict[(object)"exit"] = new FunctionN(myModule__py, "exit", new CallTargetWithContext3(exit), new string[] { "self", "_params_dict", "extra_params" }, new object[0], false, true);
		classDict[(object)"_refresh_known_classes"] = new Function1(myModule__py, "_refresh_known_classes", new CallTargetWithContext1(_refresh_known_classes), new string[] { "self" }, new object[0]);
		classDict[(object)"_read_configuration"] = new Function1(myModule__py, "_read_configuration", new CallTargetWithContext1(_read_configuration), new string[] { "self" }, new object[0]);
		classDict[(object)"_write_modules_configuration"] = new Function1(myModule__py, "_write_modules_configuration", new CallTargetWithContext1(_write_modules_configuration), new string[] { "self" }, new object[0]);
		classDict[(object)"_write_interfaces_configuration"] = new Function1(myModule__py, "_write_interfaces_configuration", new CallTargetWithContext1(_write_interfaces_configuration), new string[] { "self" }, new object[0]);
		classDict[(object)"_write_endpoints_configuration"] = new Function1(myModule__py, "_write_endpoints_configuration", new CallTargetWithContext1(_write_endpoints_configuration), new string[] { "self" }, new object[0]);
		classDict[(object)"_write_clusters_configuration"] = new Function1(myModule__py, "_write_clusters_configuration", new CallTargetWithContext1(_write_clusters_configuration), new string[] { "self" }, new object[0]);
		return classDict;
	}
}
