using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

// The local ZigBee node: its endpoints (ZDO endpoint 0 first) and their sockets, the ZDO device manager,
// the RPC interfaces, the radio's addresses, and the tick that drives them all.
[PythonType(typeof(Dict))]
public class ZigBee_Node : CompiledModule
{
    [PythonHiddenField]
    public static PythonModule myModule__py;
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    public static object zigbee;
    public static object time;
    public static object Misc_Utilities;
    public static object ZDO_Profile;
    public static object ZDO_device_manager;
    public static object ZigBee_NodeClass;
    public static object Digi_XBee;
    public static object ZDO_Misc;
    public static BuiltinWrapper Exception;
    public static BuiltinWrapper isinstance;
    public static BuiltinWrapper dict;
    internal static readonly object Int1 = 1;
    private static int symbol_ZigBee_Node;
    private static int symbol_message_method;
    private static int symbol_endpoints;
    private static int symbol_sockets;
    private static int symbol_interfaces;
    private static int symbol_RPC_Manager;
    private static int symbol_nwk_addr;
    private static int symbol_last_tick_sec_time;
    private static int symbol_addr_extended;
    private static int symbol_is_coordinator;
    private static int symbol_is_trust_center;
    private static int symbol_device_manager;
    private static int symbol_get_nwk_addr;
    private static int symbol_add_endpoint;
    private static int symbol_add_interface;
    private static int symbol_tick;
    private static int symbol_tick_sec;
    private static int symbol_values;
    private static int symbol_get;
    private static int symbol_socket;
    private static int symbol_close;
    private static int symbol__close;
    private static int symbol_profile_id;
    private static int symbol_device_id;
    private static int symbol_device_version;
    private static int symbol_dynamically_added;
    private static int symbol_server_clusters;
    private static int symbol_client_clusters;
    private static int symbol_discovered_matching_cluster;
    private static int symbol_remove_matching_cluster;
    private static int symbol_received_zigbee_message;
    private static int symbol_received_TX_status;
    private static int symbol_ddo_get_param;
    private static int symbol_binstring_to_int;
    private static int symbol_MAC_to_address_string;
    private static int symbol_VERSION_TYPE_MASK;
    private static int symbol_VERSION_TYPE_COORDINATOR;
    private static int symbol_ZDO_ENDPOINT_ID;
    private static int symbol_ZDO_Endpoint;
    private static int symbol_ZDO_Device_Manager;
    private static int symbol_XML_RPC_Manager;
    private static int symbol_RPC_General_Interface;
    private static int symbol__send_debug_message;
    private static int symbol__read_configuration;
    private static int symbol_clock;
    private const string SourceFile = "SE Framework\\src\\ZigBee_Node.py";

    public override void Initialize()
    {
        __doc__.CurrentValue = null;
        __version__ = "1.0.0";
        zigbee = Ops.Import(myModule__py, "zigbee");
        time = Ops.Import(myModule__py, "time");
        Misc_Utilities = Ops.Import(myModule__py, "Misc_Utilities");
        Ops.ImportStar(myModule__py, "Misc_Constants");
        Ops.ImportStar(myModule__py, "ZDO_Constants");
        ZDO_Profile = Ops.Import(myModule__py, "ZDO_Profile");
        ZDO_device_manager = Ops.Import(myModule__py, "ZDO_device_manager");
        ZigBee_NodeClass = Ops.MakeClass(myModule__py, (string)__name__, "ZigBee_Node", Ops.MakeTuple(new object[0]), ZigBee_NodeClassDict(null, null));
    }

    private static Dict ZigBee_NodeClassDict(object context, object locals)
    {
        Dict classDict = Ops.MakeDict(20);
        classDict[(object)"__module__"] = __name__;
        string[] self = { "self" }, address = { "self", "address" };
        object[] none = new object[0];
        classDict[(object)"__init__"] = new Function2(myModule__py, "__init__", new CallTargetWithContext2(ZigBee_Node_init), new string[] { "self", "enable_RPC" }, new object[] { true });
        classDict[(object)"get_nwk_addr"] = new Function2(myModule__py, "get_nwk_addr", new CallTargetWithContext2(get_nwk_addr), new string[] { "self", "perform_refresh" }, new object[] { false });
        classDict[(object)"add_endpoint"] = new FunctionN(myModule__py, "add_endpoint", new CallTargetWithContext7(add_endpoint), new string[] { "self", "endpoint_class", "endpoint_id", "profile_id", "device_id", "device_version", "dynamically_added" }, new object[] { null, null, null, null, false });
        classDict[(object)"remove_endpoint"] = new Function3(myModule__py, "remove_endpoint", new CallTargetWithContext3(remove_endpoint), new string[] { "self", "endpoint_id", "allow_static_removal" }, new object[] { true });
        classDict[(object)"add_interface"] = new Function4(myModule__py, "add_interface", new CallTargetWithContext4(add_interface), new string[] { "self", "interface_class", "RPC_Manager", "dynamically_added" }, new object[] { false });
        classDict[(object)"remove_interface"] = new Function3(myModule__py, "remove_interface", new CallTargetWithContext3(remove_interface), new string[] { "self", "interface_name", "allow_static_removal" }, new object[] { true });
        classDict[(object)"check_matching_server_cluster"] = new Function2(myModule__py, "check_matching_server_cluster", new CallTargetWithContext2(check_matching_server_cluster), address, none);
        classDict[(object)"check_matching_client_cluster"] = new Function2(myModule__py, "check_matching_client_cluster", new CallTargetWithContext2(check_matching_client_cluster), address, none);
        classDict[(object)"remove_matching_server_cluster"] = new Function2(myModule__py, "remove_matching_server_cluster", new CallTargetWithContext2(remove_matching_server_cluster), address, none);
        classDict[(object)"remove_matching_client_cluster"] = new Function2(myModule__py, "remove_matching_client_cluster", new CallTargetWithContext2(remove_matching_client_cluster), address, none);
        classDict[(object)"send_error_message"] = new Function3(myModule__py, "send_error_message", new CallTargetWithContext3(send_error_message), new string[] { "self", "severity", "description" }, none);
        classDict[(object)"received_zigbee_message"] = new Function2(myModule__py, "received_zigbee_message", new CallTargetWithContext2(received_zigbee_message), address, none);
        classDict[(object)"received_TX_status"] = new Function3(myModule__py, "received_TX_status", new CallTargetWithContext3(received_TX_status), new string[] { "self", "address", "status" }, none);
        classDict[(object)"tick"] = new Function1(myModule__py, "tick", new CallTargetWithContext1(tick), self, none);
        classDict[(object)"tick_sec"] = new Function1(myModule__py, "tick_sec", new CallTargetWithContext1(tick_sec), self, none);
        return classDict;
    }

    private static object Get(ICallerContext context, object o, int symbol) { return Ops.GetAttr(context, o, new SymbolId(symbol)); }
    private static void Set(ICallerContext context, object o, int symbol, object value) { Ops.SetAttrStackHelper(value, o, new SymbolId(symbol), context); }
    private static object Invoke(ICallerContext context, object o, int symbol, params object[] args) { return Ops.CallWithContext(context, Get(context, o, symbol), args); }
    private static object Global(ICallerContext context, object value, string name) { return Ops.CheckInitializedOrBuiltin(value, context, name); }
    private static object AtParameter(ICallerContext context, string command)
    {
        return Invoke(context, Global(context, Misc_Utilities, "Misc_Utilities"), symbol_binstring_to_int, Invoke(context, Global(context, zigbee, "zigbee"), symbol_ddo_get_param, null, command));
    }

    // def __init__(self, enable_RPC = True):
    public static object ZigBee_Node_init(FunctionEnvironment8Dictionary context, object self, object enable_RPC)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 40;
        try {
            Set(context, self, symbol_message_method, null);
            Set(context, self, symbol_endpoints, Ops.MakeDict(0));
            Set(context, self, symbol_sockets, Ops.MakeDict(0));
            Set(context, self, symbol_interfaces, Ops.MakeDict(0));
            Set(context, self, symbol_RPC_Manager, null);
            Set(context, self, symbol_nwk_addr, null);
            Set(context, self, symbol_last_tick_sec_time, Invoke(context, Global(context, time, "time"), symbol_clock));
            line = 48;
            object sh = Invoke(context, Global(context, zigbee, "zigbee"), symbol_ddo_get_param, null, "SH");
            object sl = Invoke(context, Global(context, zigbee, "zigbee"), symbol_ddo_get_param, null, "SL");
            object mac = Invoke(context, Global(context, Misc_Utilities, "Misc_Utilities"), symbol_binstring_to_int, Ops.Add(sh, sl));
            Set(context, self, symbol_addr_extended, Invoke(context, Global(context, Misc_Utilities, "Misc_Utilities"), symbol_MAC_to_address_string, mac));
            line = 51;
            object digi = Global(context, Digi_XBee, "Digi_XBee");
            Set(context, self, symbol_is_coordinator, Ops.Equal(Ops.BitwiseAnd(AtParameter(context, "VR"), Get(context, digi, symbol_VERSION_TYPE_MASK)), Get(context, digi, symbol_VERSION_TYPE_COORDINATOR)));
            line = 52;
            Set(context, self, symbol_is_trust_center, Get(context, self, symbol_is_coordinator));
            line = 53;
            Invoke(context, self, symbol_get_nwk_addr, true);
            line = 55;
            Invoke(context, self, symbol_add_endpoint, Get(context, Global(context, ZDO_Profile, "ZDO_Profile"), symbol_ZDO_Endpoint), Get(context, Global(context, ZDO_Misc, "ZDO_Misc"), symbol_ZDO_ENDPOINT_ID));
            line = 56;
            Set(context, self, symbol_device_manager, Ops.CallWithContext(context, Get(context, Global(context, ZDO_device_manager, "ZDO_device_manager"), symbol_ZDO_Device_Manager), self));
            line = 58;
            if (Ops.IsTrue(enable_RPC)) {
                line = 59;
                object manager = Ops.CallWithContext(context, Get(context, Ops.Import(myModule__py, "XML_RPC_Manager"), symbol_XML_RPC_Manager));
                Set(context, self, symbol_RPC_Manager, manager);
                line = 61;
                object general = Invoke(context, self, symbol_add_interface, Get(context, Ops.Import(myModule__py, "RPC_General_Interface"), symbol_RPC_General_Interface), manager);
                line = 62;
                Set(context, self, symbol_message_method, Get(context, general, symbol__send_debug_message));
                line = 63;
                Invoke(context, general, symbol__read_configuration);
            }
            completed = true;
            return null;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "__init__", ref traceBackUpdated); }
    }

    // def get_nwk_addr(self, perform_refresh = False):
    public static object get_nwk_addr(FunctionEnvironment8Dictionary context, object self, object perform_refresh)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 66;
        try {
            if (Ops.IsTrue(perform_refresh) || Ops.IsRetBool(Get(context, self, symbol_nwk_addr), null)) {
                line = 67;
                Set(context, self, symbol_nwk_addr, AtParameter(context, "MY"));
            }
            line = 68;
            object result = Get(context, self, symbol_nwk_addr);
            completed = true;
            return result;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "get_nwk_addr", ref traceBackUpdated); }
    }

    // def add_endpoint(self, endpoint_class, endpoint_id = None, profile_id = None, device_id = None, device_version = None, dynamically_added = False):
    public static object add_endpoint(FunctionEnvironment8Dictionary context, object self, object endpoint_class, object endpoint_id, object profile_id, object device_id, object device_version, object dynamically_added)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 72;
        try {
            object endpoints = Get(context, self, symbol_endpoints);
            if (Ops.IsRetBool(endpoint_id, null)) {
                line = 73;
                endpoint_id = Int1;
                while (Ops.InRetBool(endpoint_id, endpoints)) endpoint_id = Ops.Add(endpoint_id, Int1);
            }
            line = 76;
            if (Ops.InRetBool(endpoint_id, endpoints)) {
                Ops.Raise(Ops.CallWithContext(context, Global(context, Exception.CurrentValue, "Exception"), Ops.Mod("Endpoint 0x%02X already exists", endpoint_id)), null, null);
            }
            line = 78;
            object existing_socket = Invoke(context, Get(context, self, symbol_sockets), symbol_get, endpoint_id);
            object endpoint = Ops.CallWithContext(context, endpoint_class, endpoint_id, self, dynamically_added, existing_socket);
            line = 79;
            if (Ops.IsNotRetBool(profile_id, null)) Set(context, endpoint, symbol_profile_id, profile_id);
            if (Ops.IsNotRetBool(device_id, null)) Set(context, endpoint, symbol_device_id, device_id);
            if (Ops.IsNotRetBool(device_version, null)) Set(context, endpoint, symbol_device_version, device_version);
            line = 85;
            Ops.SetIndex(Get(context, self, symbol_sockets), endpoint_id, Get(context, endpoint, symbol_socket));
            Ops.SetIndex(endpoints, endpoint_id, endpoint);
            completed = true;
            return endpoint;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "add_endpoint", ref traceBackUpdated); }
    }

    // def remove_endpoint(self, endpoint_id, allow_static_removal = True):
    public static object remove_endpoint(FunctionEnvironment8Dictionary context, object self, object endpoint_id, object allow_static_removal)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 91;
        try {
            object endpoints = Get(context, self, symbol_endpoints);
            if (Ops.InRetBool(endpoint_id, endpoints)) {
                line = 92;
                object endpoint = Ops.GetIndex(endpoints, endpoint_id);
                if (!Ops.IsTrue(allow_static_removal) && !Ops.IsTrue(Get(context, endpoint, symbol_dynamically_added))) {
                    line = 94;
                    Ops.Raise(Ops.CallWithContext(context, Global(context, Exception.CurrentValue, "Exception"), "Endpoint may not be removed."), null, null);
                }
                line = 95;
                Ops.DelIndex(endpoints, endpoint_id);
                line = 96;
                Invoke(context, endpoint, symbol_close);
            }
            completed = true;
            return null;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "remove_endpoint", ref traceBackUpdated); }
    }

    // def add_interface(self, interface_class, RPC_Manager, dynamically_added = False):
    public static object add_interface(FunctionEnvironment8Dictionary context, object self, object interface_class, object RPC_Manager, object dynamically_added)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 100;
        try {
            object result = Ops.CallWithContext(context, interface_class, self, RPC_Manager, dynamically_added);
            line = 101;
            Ops.SetIndex(Get(context, self, symbol_interfaces), Ops.GetAttr(context, interface_class, SymbolTable.Name), result);
            completed = true;
            return result;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "add_interface", ref traceBackUpdated); }
    }

    // def remove_interface(self, interface_name, allow_static_removal = True):
    public static object remove_interface(FunctionEnvironment8Dictionary context, object self, object interface_name, object allow_static_removal)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 106;
        try {
            object interfaces = Get(context, self, symbol_interfaces);
            if (Ops.InRetBool(interface_name, interfaces)) {
                line = 107;
                object rpc_interface = Ops.GetIndex(interfaces, interface_name);
                if (!Ops.IsTrue(allow_static_removal) && !Ops.IsTrue(Get(context, rpc_interface, symbol_dynamically_added))) {
                    line = 109;
                    Ops.Raise(Ops.CallWithContext(context, Global(context, Exception.CurrentValue, "Exception"), "Interface may not be removed."), null, null);
                }
                line = 110;
                Ops.DelIndex(interfaces, interface_name);
                line = 111;
                Invoke(context, rpc_interface, symbol__close);
            }
            completed = true;
            return null;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "remove_interface", ref traceBackUpdated); }
    }

    // for each local endpoint of the address's profile with a cluster of its id: cluster.<method>(address)
    private static object MatchingClusters(FunctionEnvironment8Dictionary context, object self, object address, int clusters, int method, int line, string name)
    {
        bool completed = false, traceBackUpdated = false;
        try {
            object profile = Ops.GetIndex(address, 2), cluster_id = Ops.GetIndex(address, 3);
            System.Collections.IEnumerator endpoints = Ops.GetEnumeratorForIteration(Invoke(context, Get(context, self, symbol_endpoints), symbol_values));
            while (endpoints.MoveNext()) {
                object table = Get(context, endpoints.Current, clusters);
                if (Ops.EqualRetBool(Get(context, endpoints.Current, symbol_profile_id), profile) && Ops.InRetBool(cluster_id, table)) {
                    Invoke(context, Ops.GetIndex(table, cluster_id), method, address);
                }
            }
            completed = true;
            return null;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, name, ref traceBackUpdated); }
    }

    // def check_matching_server_cluster(self, address):  (address = (addr_extended, endpoint_id, profile_id, cluster_id) of a remote cluster)
    public static object check_matching_server_cluster(FunctionEnvironment8Dictionary context, object self, object address)
    {
        return MatchingClusters(context, self, address, symbol_server_clusters, symbol_discovered_matching_cluster, 116, "check_matching_server_cluster");
    }

    public static object check_matching_client_cluster(FunctionEnvironment8Dictionary context, object self, object address)
    {
        return MatchingClusters(context, self, address, symbol_client_clusters, symbol_discovered_matching_cluster, 122, "check_matching_client_cluster");
    }

    public static object remove_matching_server_cluster(FunctionEnvironment8Dictionary context, object self, object address)
    {
        return MatchingClusters(context, self, address, symbol_server_clusters, symbol_remove_matching_cluster, 128, "remove_matching_server_cluster");
    }

    public static object remove_matching_client_cluster(FunctionEnvironment8Dictionary context, object self, object address)
    {
        return MatchingClusters(context, self, address, symbol_client_clusters, symbol_remove_matching_cluster, 134, "remove_matching_client_cluster");
    }

    // def send_error_message(self, severity, description):  (description: a string, or a message dict)
    public static object send_error_message(FunctionEnvironment8Dictionary context, object self, object severity, object description)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 140;
        try {
            object message_dict = description;
            if (!Ops.IsTrue(Ops.CallWithContext(context, Global(context, isinstance.CurrentValue, "isinstance"), description, Global(context, dict.CurrentValue, "dict")))) {
                line = 141;
                Dict d = Ops.MakeDict(1);
                d[(object)"description"] = description;
                message_dict = d;
            }
            line = 142;
            if (Ops.IsNotRetBool(Get(context, self, symbol_message_method), null)) {
                line = 143;
                Invoke(context, self, symbol_message_method, severity, message_dict);
            }
            completed = true;
            return null;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "send_error_message", ref traceBackUpdated); }
    }

    // def received_zigbee_message(self, address):
    public static object received_zigbee_message(FunctionEnvironment8Dictionary context, object self, object address)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 147;
        try {
            Invoke(context, Get(context, self, symbol_device_manager), symbol_received_zigbee_message, address);
            completed = true;
            return null;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "received_zigbee_message", ref traceBackUpdated); }
    }

    // def received_TX_status(self, address, status):
    public static object received_TX_status(FunctionEnvironment8Dictionary context, object self, object address, object status)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 151;
        try {
            Invoke(context, Get(context, self, symbol_device_manager), symbol_received_TX_status, address, status);
            completed = true;
            return null;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "received_TX_status", ref traceBackUpdated); }
    }

    // def tick(self):  endpoints (and RPC manager) every call, tick_sec once a second
    public static object tick(FunctionEnvironment8Dictionary context, object self)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 155;
        try {
            System.Collections.IEnumerator endpoints = Ops.GetEnumeratorForIteration(Invoke(context, Get(context, self, symbol_endpoints), symbol_values));
            while (endpoints.MoveNext()) {
                line = 156;
                Invoke(context, endpoints.Current, symbol_tick);
            }
            line = 157;
            if (Ops.IsNotRetBool(Get(context, self, symbol_RPC_Manager), null)) {
                line = 158;
                Invoke(context, Get(context, self, symbol_RPC_Manager), symbol_tick);
            }
            line = 159;
            if (Ops.GreaterThanOrEqualRetBool(Invoke(context, Global(context, time, "time"), symbol_clock), Ops.Add(Get(context, self, symbol_last_tick_sec_time), Int1))) {
                line = 160;
                Set(context, self, symbol_last_tick_sec_time, Invoke(context, Global(context, time, "time"), symbol_clock));
                line = 161;
                Invoke(context, self, symbol_tick_sec);
            }
            completed = true;
            return null;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "tick", ref traceBackUpdated); }
    }

    // def tick_sec(self):
    public static object tick_sec(FunctionEnvironment8Dictionary context, object self)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 165;
        try {
            System.Collections.IEnumerator endpoints = Ops.GetEnumeratorForIteration(Invoke(context, Get(context, self, symbol_endpoints), symbol_values));
            while (endpoints.MoveNext()) {
                line = 166;
                Invoke(context, endpoints.Current, symbol_tick_sec);
            }
            line = 167;
            Invoke(context, Get(context, self, symbol_device_manager), symbol_tick_sec);
            completed = true;
            return null;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "tick_sec", ref traceBackUpdated); }
    }

    public override bool TryGetExtraValue(SymbolId key, out object value)
    {
        if (key.Id == symbol_ZigBee_Node) { value = ZigBee_NodeClass; return true; }
        value = null;
        return false;
    }
}
