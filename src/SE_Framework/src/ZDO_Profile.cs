/*
 * Holds the module-level state of ZDO_Profile.py and builds its classes: record types that read
 * and write ZDO message bodies, two conversation classes, an endpoint, and client and server
 * cluster classes for the ZDO requests and responses. Initialize imports the modules this code
 * depends on and then creates each class in turn, because later classes use earlier ones as bases
 * or store them as record types. Each class body is a Dict made by a *ClassDict helper, which
 * binds the static methods here as Python functions. NewClassDict, ZdoConstant, ClientClusterDict
 * and ServerClusterDict hold the parts those bodies share. Attribute names are reached through the
 * symbol_* ids.
 */
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Compiler;
using IronPython.Runtime.Calls;

[PythonType(typeof(IronPython.Runtime.Dict))]
public partial class ZDO_Profile : CompiledModule
{
    /// <summary>
    /// The Python module object for this file. Initialize imports into it, every class is created
    /// in it and every function is bound to it, and ZdoConstant uses it as the lookup context.
    /// </summary>
    [PythonHiddenField]
    public static PythonModule myModule__py;
    /// <summary>
    /// Set to None at the start of Initialize, so the module has no docstring.
    /// </summary>
    public static BuiltinWrapper __doc__;
    /// <summary>
    /// Each symbol_* field holds the id of an attribute name. Code wraps it in a SymbolId for
    /// GetAttr and SetAttrStackHelper rather than passing the name as a string.
    /// </summary>
    private static int symbol_profile_id;
    private static int symbol_SERVER_BIT;
    private static int symbol_CLIENT_MASK;
    private static int symbol__extra_init;
    private static int symbol_handle_message;
    private static int symbol_ZDO_PROFILE_ID;
    /// <summary>
    /// SERVER_BIT, bit 15 of a 16-bit cluster id. handle_message adds it to turn a request id into
    /// its response id (0x0005 | 0x8000 = 0x8005) and tests it to tell responses from requests.
    /// </summary>
    internal static readonly object gpq = 0x8000;
    /// <summary>
    /// CLIENT_MASK, the low 15 bits and the complement of SERVER_BIT within 16 bits. Masking 0x8005
    /// with it gives back 0x0005.
    /// </summary>
    internal static readonly object gpr = 0x7FFF;
    private static int symbol_Endpoint;
    private static int symbol_add_cluster;
    /// <summary>
    /// 0 as a boxed object. It serves as the index of the node address in a source address tuple,
    /// as the timeout of the non-blocking select, and as the value the descriptor flag bits are
    /// compared with.
    /// </summary>
    internal static readonly object gps = 0;
    private static int symbol_ADDR_SHORT_LENGTH;
    private static int symbol_addr_short_to_addr_extended;
    /// <summary>
    /// 3 serves three uses: the index of the cluster id in a source address, the length of the
    /// three-byte "&lt;BH" or "&lt;HB" header at the start of a record body, and the shift that
    /// yields frequency_band.
    /// </summary>
    internal static readonly object gpt = 3;
    private static int symbol_DEVICE_ANNCE_CLUSTER_ID;
    private static int symbol_send_error_message;
    private static int symbol_WARNING;
    /// <summary>
    /// 4 serves four uses: the index of the receive options in a source address, the count of
    /// leading elements quoted in log messages, the index of the power sources byte, and the shift
    /// that takes the high nibble of a byte.
    /// </summary>
    internal static readonly object gpu = 4;
    private static int symbol_select;
    private static int symbol_socket;
    /// <summary>
    /// 1, the address slot after the node address. It is copied unchanged into rebuilt addresses
    /// and replies.
    /// </summary>
    internal static readonly object gpv = 1;
    /// <summary>
    /// 2, the slot of the profile id. It is compared with the endpoint's profile_id and copied into
    /// replies.
    /// </summary>
    internal static readonly object gpw = 2;
    private static int symbol_client_clusters;
    private static int symbol_ERROR;
    private static int symbol_server_clusters;
    private static int symbol_XBS_OPT_RX_BCADDR;
    private static int symbol_DEBUG;
    private static int symbol_NOT_SUPPORTED;
    private static int symbol_send_message;
    private static int symbol_export;
    private static int symbol_address;
    private static int symbol_transaction_sequence_number;
    private static int symbol_payload;
    private static int symbol_match_frame;
    private static int symbol_frame;
    private static int symbol_active;
    private static int symbol_Conversation;
    private static int symbol_responding_devices;
    private static int symbol_BroadcastConversation;
    private static int symbol_extract;
    private static int symbol_nwk_addr;
    private static int symbol_unpack;
    private static int symbol_pack;
    private static int symbol_Record;
    private static int symbol_status;
    private static int symbol_logical_type;
    private static int symbol_complex_desc_avail;
    private static int symbol_user_desc_avail;
    private static int symbol_aps_flags;
    private static int symbol_frequency_band;
    private static int symbol_mac_capability_flags;
    private static int symbol_manufacturer_code;
    private static int symbol_max_buffer_size;
    private static int symbol_max_incoming_transfer_size;
    private static int symbol_server_mask;
    private static int symbol_max_outgoing_transfer_size;
    private static int symbol_descriptor_capability_field;
    private static int symbol_SUCCESS;
    /// <summary>
    /// 16, the end of the node descriptor slice. Bytes 3 to 15 are exactly the 13 bytes that
    /// "&lt;BBBHBHHHB" needs.
    /// </summary>
    internal static readonly object gpx = 16;
    /// <summary>
    /// 0x07, the low three bits. They are read as logical_type from the first descriptor byte and
    /// as aps_flags from the second.
    /// </summary>
    internal static readonly object gpy = 0x07;
    /// <summary>
    /// 0x08 and the next field's 0x10 are single flag bits. A set bit makes complex_desc_avail or
    /// user_desc_avail True.
    /// </summary>
    internal static readonly object gpz = 0x08;
    internal static readonly object gqa = 0x10;
    private static int symbol_current_power_mode;
    private static int symbol_available_power_sources;
    private static int symbol_current_power_source;
    private static int symbol_current_power_source_level;
    /// <summary>
    /// 0x0F, the low nibble. It holds the current power mode or the current power source in a
    /// Power_Desc_rsp byte.
    /// </summary>
    internal static readonly object gqb = 0x0F;
    private static int symbol_endpoint_id;
    private static int symbol_device_id;
    private static int symbol_device_version;
    private static int symbol_input_cluster_id_list;
    private static int symbol_output_cluster_id_list;
    internal static readonly object gqc = 11;
    private static int symbol_endpoint_id_list;
    internal static readonly object gqd = 5;
    private static int symbol_IEEE_addr;
    private static int symbol_capability;
    private static int symbol_join_time;
    private static int symbol_server_or_client;
    private static int symbol_response_record_type;
    private static int symbol_send_command;
    private static int symbol_default_callback;
    private static int symbol_CLIENT;
    private static int symbol_next_sequence_number;
    private static int symbol_endpoint;
    private static int symbol_cluster_id;
    private static int symbol_default_error_callback;
    private static int symbol_BROADCAST_MAC;
    private static int symbol_conversations;
    private static int symbol_send_frame;
    private static int symbol_callback;
    private static int symbol_error_callback;
    private static int symbol_zigbee_node;
    private static int symbol_addr_extended;
    private static int symbol_Cluster;
    private static int symbol_request_record_type;
    private static int symbol_populate_response_record;
    private static int symbol_SERVER;
    private static int symbol_get_nwk_addr;
    private static int symbol_BROADCAST_SHORT_ADDR;
    private static int symbol_NO_DESCRIPTOR;
    private static int symbol_NODE_DESC_REQ_CLUSTER_ID;
    private static int symbol_address_string_to_short;
    private static int symbol_POWER_DESC_REQ_CLUSTER_ID;
    private static int symbol_SIMPLE_DESC_REQ_CLUSTER_ID;
    private static int symbol_SIMPLE_DESC_RSP_CLUSTER_ID;
    internal static readonly object gqe = 240;
    private static int symbol_INVALID_EP;
    private static int symbol_endpoints;
    private static int symbol_NOT_ACTIVE;
    private static int symbol_ACTIVE_EP_REQ_CLUSTER_ID;
    private static int symbol_ACTIVE_EP_RSP_CLUSTER_ID;
    private static int symbol_MATCH_DESC_REQ_CLUSTER_ID;
    internal static readonly object gqf = 0xFFFD;
    private static int symbol_MATCH_DESC_RSP_CLUSTER_ID;
    private static int symbol_values;
    private static int symbol_register_callback;
    private static int symbol_unregister_callback;
    private static int symbol_MGMT_LEAVE_CLUSTER_ID;
    private static int symbol_MGMT_PERMIT_JOINING_CLUSTER_ID;
    private static int symbol___version__;
    private static int symbol_struct;
    private static int symbol_Misc_Types;
    private static int symbol_Misc_Utilities;
    private static int symbol_ZDO_Endpoint;
    private static int symbol_ZDO_Frame;
    private static int symbol_ZDO_Conversation;
    private static int symbol_ZDO_BroadcastConversation;
    private static int symbol_Node_Desc_req;
    private static int symbol_Node_Desc_rsp;
    private static int symbol_Power_Desc_req;
    private static int symbol_Power_Desc_rsp;
    private static int symbol_Simple_Desc_req;
    private static int symbol_Simple_Desc_rsp;
    private static int symbol_Active_EP_req;
    private static int symbol_Active_EP_rsp;
    private static int symbol_Match_Desc_req;
    private static int symbol_Match_Desc_rsp;
    private static int symbol_Device_Annce;
    private static int symbol_Mgmt_Leave_req;
    private static int symbol_Mgmt_Leave_rsp;
    private static int symbol_Mgmt_Permit_Joining_req;
    private static int symbol_Mgmt_Permit_Joining_rsp;
    private static int symbol_ZDO_ClientCluster;
    private static int symbol_ZDO_ServerCluster;
    private static int symbol_ZDO_Node_Desc_req_cluster;
    private static int symbol_ZDO_Power_Desc_req_cluster;
    private static int symbol_ZDO_Simple_Desc_req_cluster;
    private static int symbol_ZDO_Simple_Desc_rsp_cluster;
    private static int symbol_ZDO_Active_EP_req_cluster;
    private static int symbol_ZDO_Active_EP_rsp_cluster;
    private static int symbol_ZDO_Match_Desc_req_cluster;
    private static int symbol_ZDO_Match_Desc_rsp_cluster;
    private static int symbol_ZDO_Device_annce_cluster;
    private static int symbol_ZDO_Mgmt_Leave_req_cluster;
    private static int symbol_ZDO_Mgmt_Permit_Joining_req_cluster;
    /// <summary>
    /// Builtins such as len, str, True, False, chr and ord are held as BuiltinWrapper values. They
    /// are read through CurrentValue at each use rather than kept in a local.
    /// </summary>
    public static BuiltinWrapper len;
    private static int symbol_len;
    /// <summary>
    /// Module globals such as Digi_XBee, ZDO_Clusters, Error_Severity and ZDO_Status are read
    /// through CheckInitializedOrBuiltin. The call takes the name as text to report when the global
    /// is not bound.
    /// </summary>
    public static object Digi_XBee;
    private static int symbol_Digi_XBee;
    public static object ZDO_Clusters;
    private static int symbol_ZDO_Clusters;
    public static object Error_Severity;
    private static int symbol_Error_Severity;
    public static BuiltinWrapper str;
    private static int symbol_str;
    public static BuiltinWrapper False;
    private static int symbol_False;
    public static BuiltinWrapper Exception;
    private static int symbol_Exception;
    public static BuiltinWrapper True;
    private static int symbol_True;
    public static BuiltinWrapper chr;
    private static int symbol_chr;
    public static object ZDO_Status;
    private static int symbol_ZDO_Status;
    public static object ZDO_Misc;
    private static int symbol_ZDO_Misc;
    public static BuiltinWrapper ord;
    private static int symbol_ord;
    public static BuiltinWrapper range;
    private static int symbol_range;
    public static BuiltinWrapper sorted;
    private static int symbol_sorted;
    public static object status;
    public static object Cluster_Type;
    private static int symbol_Cluster_Type;
    public static object __name__;
    public static object __version__;
    public static object socket;
    /// <summary>
    /// Class and module globals that Initialize assigns. The *ClassDict helpers and the methods
    /// read them when they run, so each holds whatever Initialize has bound by then.
    /// </summary>
    public static object Endpoint;
    public static object Cluster;
    public static object Conversation;
    public static object select;
    public static object @struct;
    public static object Misc_Types;
    public static object Misc_Utilities;
    public static object ZDO_Endpoint;
    public static object ZDO_Frame;
    public static object ZDO_Conversation;
    public static object ZDO_BroadcastConversation;
    public static object Node_Desc_req;
    public static object Node_Desc_rsp;
    public static object Power_Desc_req;
    public static object Power_Desc_rsp;
    public static object Simple_Desc_req;
    public static object Simple_Desc_rsp;
    public static object Active_EP_req;
    public static object Active_EP_rsp;
    public static object Match_Desc_req;
    public static object Match_Desc_rsp;
    public static object Device_Annce;
    public static object Mgmt_Leave_req;
    public static object Mgmt_Leave_rsp;
    public static object Mgmt_Permit_Joining_req;
    public static object Mgmt_Permit_Joining_rsp;
    public static object ZDO_ClientCluster;
    public static object ZDO_ServerCluster;
    public static object ZDO_Node_Desc_req_cluster;
    public static object ZDO_Power_Desc_req_cluster;
    public static object ZDO_Simple_Desc_req_cluster;
    public static object ZDO_Simple_Desc_rsp_cluster;
    public static object ZDO_Active_EP_req_cluster;
    public static object ZDO_Active_EP_rsp_cluster;
    public static object ZDO_Match_Desc_req_cluster;
    public static object ZDO_Match_Desc_rsp_cluster;
    public static object ZDO_Device_annce_cluster;
    public static object ZDO_Mgmt_Leave_req_cluster;
    public static object ZDO_Mgmt_Permit_Joining_req_cluster;
    public static SymbolId[] ExtraKeysCache;

    public ZDO_Profile()
    {
    }

    /// <summary>
    /// Runs the module body once: imports first, then class creation. The order matters.
    /// Power_Desc_req and Active_EP_req derive from Node_Desc_req, Mgmt_Permit_Joining_rsp derives
    /// from Mgmt_Leave_rsp, and most cluster classes derive from ZDO_ClientCluster or
    /// ZDO_ServerCluster. The cluster dicts also read record classes such as Node_Desc_rsp at
    /// creation time, so each of those must already exist.
    /// </summary>
    public override void Initialize()
    {
        object retval;
        __doc__.CurrentValue = retval = null;
        int lineNoRef = 21;
        __version__ = "1.0.0";
        lineNoRef = 23;
        socket = Ops.Import(myModule__py, "socket");
        lineNoRef = 24;
        // Import * copies the public names of ZDO_Constants into the module namespace instead of
        // binding a single global.
        Ops.ImportStar(myModule__py, "ZDO_Constants");
        lineNoRef = 25;
        Endpoint = Ops.Import(myModule__py, "Endpoint");
        lineNoRef = 26;
        Cluster = Ops.Import(myModule__py, "Cluster");
        lineNoRef = 27;
        Conversation = Ops.Import(myModule__py, "Conversation");
        lineNoRef = 28;
        select = Ops.Import(myModule__py, "select");
        lineNoRef = 29;
        @struct = Ops.Import(myModule__py, "struct");
        lineNoRef = 30;
        Misc_Types = Ops.Import(myModule__py, "Misc_Types");
        lineNoRef = 31;
        Misc_Utilities = Ops.Import(myModule__py, "Misc_Utilities");
        lineNoRef = 35;
        // ZDO_Endpoint subclasses Endpoint.Endpoint. Its class dict reads ZDO_Misc.ZDO_PROFILE_ID
        // at this moment, so ZDO_Misc has to be bound by then.
        ZDO_Endpoint = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Endpoint", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Endpoint, myModule__py, "Endpoint"), new SymbolId(symbol_Endpoint)) }), ZDO_EndpointClassDict(null, null));
        lineNoRef = 114;
        ZDO_Frame = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Frame", Ops.MakeTuple(new object[] { }), ZDO_FrameClassDict(null, null));
        lineNoRef = 131;
        // The two conversation classes differ only in their base, Conversation.Conversation versus
        // Conversation.BroadcastConversation, and in the match_frame function they bind.
        ZDO_Conversation = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Conversation", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Conversation, myModule__py, "Conversation"), new SymbolId(symbol_Conversation)) }), ZDO_ConversationClassDict(null, null));
        lineNoRef = 142;
        ZDO_BroadcastConversation = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_BroadcastConversation", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Conversation, myModule__py, "Conversation"), new SymbolId(symbol_BroadcastConversation)) }), ZDO_BroadcastConversationClassDict(null, null));
        lineNoRef = 160;
        Node_Desc_req = Ops.MakeClass(myModule__py, (string)__name__, "Node_Desc_req", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record)) }), Node_Desc_reqClassDict(null, null));
        lineNoRef = 176;
        Node_Desc_rsp = Ops.MakeClass(myModule__py, (string)__name__, "Node_Desc_rsp", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record)) }), Node_Desc_rspClassDict(null, null));
        lineNoRef = 253;
        // Power_Desc_req and Active_EP_req take Node_Desc_req as their base, so its extract and
        // export serve all three request records.
        Power_Desc_req = Ops.MakeClass(myModule__py, (string)__name__, "Power_Desc_req", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(Node_Desc_req, myModule__py, "Node_Desc_req") }), Power_Desc_reqClassDict(null, null));
        lineNoRef = 265;
        Power_Desc_rsp = Ops.MakeClass(myModule__py, (string)__name__, "Power_Desc_rsp", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record)) }), Power_Desc_rspClassDict(null, null));
        lineNoRef = 306;
        Simple_Desc_req = Ops.MakeClass(myModule__py, (string)__name__, "Simple_Desc_req", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record)) }), Simple_Desc_reqClassDict(null, null));
        lineNoRef = 324;
        Simple_Desc_rsp = Ops.MakeClass(myModule__py, (string)__name__, "Simple_Desc_rsp", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record)) }), Simple_Desc_rspClassDict(null, null));
        lineNoRef = 409;
        Active_EP_req = Ops.MakeClass(myModule__py, (string)__name__, "Active_EP_req", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(Node_Desc_req, myModule__py, "Node_Desc_req") }), Active_EP_reqClassDict(null, null));
        lineNoRef = 414;
        Active_EP_rsp = Ops.MakeClass(myModule__py, (string)__name__, "Active_EP_rsp", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record)) }), Active_EP_rspClassDict(null, null));
        lineNoRef = 442;
        Match_Desc_req = Ops.MakeClass(myModule__py, (string)__name__, "Match_Desc_req", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record)) }), Match_Desc_reqClassDict(null, null));
        lineNoRef = 489;
        Match_Desc_rsp = Ops.MakeClass(myModule__py, (string)__name__, "Match_Desc_rsp", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record)) }), Match_Desc_rspClassDict(null, null));
        lineNoRef = 516;
        Device_Annce = Ops.MakeClass(myModule__py, (string)__name__, "Device_Annce", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record)) }), Device_AnnceClassDict(null, null));
        lineNoRef = 541;
        Mgmt_Leave_req = Ops.MakeClass(myModule__py, (string)__name__, "Mgmt_Leave_req", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record)) }), Mgmt_Leave_reqClassDict(null, null));
        lineNoRef = 548;
        Mgmt_Leave_rsp = Ops.MakeClass(myModule__py, (string)__name__, "Mgmt_Leave_rsp", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record)) }), Mgmt_Leave_rspClassDict(null, null));
        lineNoRef = 563;
        Mgmt_Permit_Joining_req = Ops.MakeClass(myModule__py, (string)__name__, "Mgmt_Permit_Joining_req", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record)) }), Mgmt_Permit_Joining_reqClassDict(null, null));
        lineNoRef = 573;
        // Mgmt_Permit_Joining_rsp adds nothing to Mgmt_Leave_rsp, so both records read and write
        // the same body.
        Mgmt_Permit_Joining_rsp = Ops.MakeClass(myModule__py, (string)__name__, "Mgmt_Permit_Joining_rsp", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(Mgmt_Leave_rsp, myModule__py, "Mgmt_Leave_rsp") }), Mgmt_Permit_Joining_rspClassDict(null, null));
        lineNoRef = 580;
        // ZDO_ClientCluster and ZDO_ServerCluster both derive from Cluster.Cluster and become the
        // bases for the request and response cluster classes below.
        ZDO_ClientCluster = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_ClientCluster", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Cluster, myModule__py, "Cluster"), new SymbolId(symbol_Cluster)) }), ZDO_ClientClusterClassDict(null, null));
        lineNoRef = 649;
        ZDO_ServerCluster = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_ServerCluster", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Cluster, myModule__py, "Cluster"), new SymbolId(symbol_Cluster)) }), ZDO_ServerClusterClassDict(null, null));
        lineNoRef = 701;
        // Each cluster class from here stores record classes in its dict, so the record classes
        // above must already exist. ZDO_Simple_Desc_rsp_cluster, for example, needs both
        // Simple_Desc_req and Simple_Desc_rsp.
        ZDO_Node_Desc_req_cluster = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Node_Desc_req_cluster", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZDO_ClientCluster, myModule__py, "ZDO_ClientCluster") }), ZDO_Node_Desc_req_clusterClassDict(null, null));
        lineNoRef = 711;
        ZDO_Power_Desc_req_cluster = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Power_Desc_req_cluster", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZDO_ClientCluster, myModule__py, "ZDO_ClientCluster") }), ZDO_Power_Desc_req_clusterClassDict(null, null));
        lineNoRef = 721;
        ZDO_Simple_Desc_req_cluster = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Simple_Desc_req_cluster", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZDO_ClientCluster, myModule__py, "ZDO_ClientCluster") }), ZDO_Simple_Desc_req_clusterClassDict(null, null));
        lineNoRef = 731;
        ZDO_Simple_Desc_rsp_cluster = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Simple_Desc_rsp_cluster", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZDO_ServerCluster, myModule__py, "ZDO_ServerCluster") }), ZDO_Simple_Desc_rsp_clusterClassDict(null, null));
        lineNoRef = 756;
        ZDO_Active_EP_req_cluster = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Active_EP_req_cluster", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZDO_ClientCluster, myModule__py, "ZDO_ClientCluster") }), ZDO_Active_EP_req_clusterClassDict(null, null));
        lineNoRef = 766;
        ZDO_Active_EP_rsp_cluster = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Active_EP_rsp_cluster", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZDO_ServerCluster, myModule__py, "ZDO_ServerCluster") }), ZDO_Active_EP_rsp_clusterClassDict(null, null));
        lineNoRef = 779;
        ZDO_Match_Desc_req_cluster = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Match_Desc_req_cluster", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZDO_ClientCluster, myModule__py, "ZDO_ClientCluster") }), ZDO_Match_Desc_req_clusterClassDict(null, null));
        lineNoRef = 793;
        ZDO_Match_Desc_rsp_cluster = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Match_Desc_rsp_cluster", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZDO_ServerCluster, myModule__py, "ZDO_ServerCluster") }), ZDO_Match_Desc_rsp_clusterClassDict(null, null));
        lineNoRef = 825;
        // ZDO_Device_annce_cluster derives from Cluster.Cluster directly, not from
        // ZDO_ServerCluster, yet its dict still declares it a server cluster.
        ZDO_Device_annce_cluster = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Device_annce_cluster", Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Cluster, myModule__py, "Cluster"), new SymbolId(symbol_Cluster)) }), ZDO_Device_annce_clusterClassDict(null, null));
        lineNoRef = 859;
        ZDO_Mgmt_Leave_req_cluster = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Mgmt_Leave_req_cluster", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZDO_ClientCluster, myModule__py, "ZDO_ClientCluster") }), ZDO_Mgmt_Leave_req_clusterClassDict(null, null));
        lineNoRef = 868;
        ZDO_Mgmt_Permit_Joining_req_cluster = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Mgmt_Permit_Joining_req_cluster", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZDO_ClientCluster, myModule__py, "ZDO_ClientCluster") }), ZDO_Mgmt_Permit_Joining_req_clusterClassDict(null, null));
        lineNoRef = 16707566;
    }

    /// <summary>
    /// Fills a Node_Desc_rsp from a received body. The first three bytes, read as "&lt;BH", give
    /// status and a little-endian nwk_addr. The descriptor itself is decoded only when status
    /// equals ZDO_Status.SUCCESS; on any other status the other attributes are left as they were. A
    /// buffer shorter than a slice makes struct.unpack raise, and the traceback names extract.
    /// </summary>
    public static object Node_Desc_rsp_extract(FunctionEnvironment8Dictionary context, object self, object buffer)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 208;
        try {
            object[] values = UnpackValues(context, "<BH", Ops.GetIndex(buffer, Ops.MakeSlice(null, gpt, null)), 2);
            Ops.SetAttrStackHelper(values[0], self, new SymbolId(symbol_status), context);
            Ops.SetAttrStackHelper(values[1], self, new SymbolId(symbol_nwk_addr), context);
            line = 209;
            if (Ops.EqualRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_status)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Status, context, "ZDO_Status"), new SymbolId(symbol_SUCCESS)))) {
                line = 210;
                // Bytes 3 to 15 unpack to nine values. Values 2 to 8 are stored directly; values 0
                // and 1 are bit fields that are split below.
                values = UnpackValues(context, "<BBBHBHHHB", Ops.GetIndex(buffer, Ops.MakeSlice(gpt, gpx, null)), 9);
                int[] fields = { symbol_mac_capability_flags, symbol_manufacturer_code, symbol_max_buffer_size, symbol_max_incoming_transfer_size, symbol_server_mask, symbol_max_outgoing_transfer_size, symbol_descriptor_capability_field };
                // values[i + 2] pairs the third unpacked value with mac_capability_flags,
                // continuing in order up to descriptor_capability_field from the ninth. If the
                // format string changes, the fields array has to stay in the same order.
                for (int i = 0; i < fields.Length; i++) Ops.SetAttrStackHelper(values[i + 2], self, new SymbolId(fields[i]), context);
                line = 214;
                // First byte: logical_type is bits 0 to 2, and the two availability flags are bits
                // 3 and 4. For 0x12, logical_type is 2, complex_desc_avail is False and
                // user_desc_avail is True.
                Ops.SetAttrStackHelper(Ops.BitwiseAnd(values[0], gpy), self, new SymbolId(symbol_logical_type), context);
                Ops.SetAttrStackHelper(Ops.NotEqual(Ops.BitwiseAnd(values[0], gpz), gps), self, new SymbolId(symbol_complex_desc_avail), context);
                Ops.SetAttrStackHelper(Ops.NotEqual(Ops.BitwiseAnd(values[0], gqa), gps), self, new SymbolId(symbol_user_desc_avail), context);
                // Second byte: aps_flags is bits 0 to 2, and frequency_band is the rest shifted
                // down by 3. For 0x41, aps_flags is 1 and frequency_band is 8.
                Ops.SetAttrStackHelper(Ops.BitwiseAnd(values[1], gpy), self, new SymbolId(symbol_aps_flags), context);
                Ops.SetAttrStackHelper(Ops.RightShift(values[1], gpt), self, new SymbolId(symbol_frequency_band), context);
            }
            completed = true;
            return null;
        } finally { if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "extract", ref traceBackUpdated); }
    }

    /// <summary>
    /// Builds a Power_Desc_req by calling Node_Desc_req.__init__ unbound with self and nwk_addr,
    /// passing extra_params on as keyword arguments. Both requests therefore start from the same
    /// state.
    /// </summary>
    public static object Power_Desc_req_init(FunctionEnvironment8Dictionary context, object self, object nwk_addr, object extra_params)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 256;
        try {
            Ops.CallWithArgsTupleAndKeywordDictAndContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Node_Desc_req, context, "Node_Desc_req"), new SymbolId(SymbolTable.InitId)), new object[] { self, nwk_addr }, new string[0], null, extra_params);
            completed = true;
            return null;
        } finally { if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "__init__", ref traceBackUpdated); }
    }

    /// <summary>
    /// Stores each argument on self under the attribute of the same name. Through the class dict
    /// every parameter defaults to None, so an empty record can be created and then filled by
    /// extract.
    /// </summary>
    public static object Power_Desc_rsp_init(FunctionEnvironment8Dictionary context, object self, object status, object nwk_addr, object current_power_mode, object available_power_sources, object current_power_source, object current_power_source_level, object extra_params)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 276;
        try {
            Ops.SetAttrStackHelper(status, self, new SymbolId(symbol_status), context);
            Ops.SetAttrStackHelper(nwk_addr, self, new SymbolId(symbol_nwk_addr), context);
            Ops.SetAttrStackHelper(current_power_mode, self, new SymbolId(symbol_current_power_mode), context);
            Ops.SetAttrStackHelper(available_power_sources, self, new SymbolId(symbol_available_power_sources), context);
            Ops.SetAttrStackHelper(current_power_source, self, new SymbolId(symbol_current_power_source), context);
            Ops.SetAttrStackHelper(current_power_source_level, self, new SymbolId(symbol_current_power_source_level), context);
            completed = true;
            return null;
        } finally { if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "__init__", ref traceBackUpdated); }
    }

    /// <summary>
    /// Array entry point reached through the FunctionN binding. args holds self followed by the
    /// seven parameters in declaration order, eight items in all; fewer items throw
    /// IndexOutOfRangeException.
    /// </summary>
    public static object Power_Desc_rsp_init(FunctionEnvironment8Dictionary context, object[] args) => Power_Desc_rsp_init(context, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7]);

    /// <summary>
    /// Decodes a power descriptor response. Status and nwk_addr come from the first three bytes, as
    /// in Node_Desc_rsp_extract. Only on SUCCESS are bytes 3 and 4 read, each as one character
    /// passed to ord, and split into nibbles.
    /// </summary>
    public static object Power_Desc_rsp_extract(FunctionEnvironment8Dictionary context, object self, object buffer)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 295;
        try {
            object[] values = UnpackValues(context, "<BH", Ops.GetIndex(buffer, Ops.MakeSlice(null, gpt, null)), 2);
            Ops.SetAttrStackHelper(values[0], self, new SymbolId(symbol_status), context);
            Ops.SetAttrStackHelper(values[1], self, new SymbolId(symbol_nwk_addr), context);
            line = 296;
            if (Ops.EqualRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_status)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Status, context, "ZDO_Status"), new SymbolId(symbol_SUCCESS)))) {
                line = 297;
                object modes = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), Ops.GetIndex(buffer, gpt));
                object sources = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), Ops.GetIndex(buffer, gpu));
                line = 299;
                // Byte 3 splits into current_power_mode (low nibble) and available_power_sources
                // (high nibble). Byte 4 splits into current_power_source and
                // current_power_source_level the same way. Bytes 0x10 and 0xC1 give 0, 1, 1 and
                // 12.
                Ops.SetAttrStackHelper(Ops.BitwiseAnd(modes, gqb), self, new SymbolId(symbol_current_power_mode), context);
                Ops.SetAttrStackHelper(Ops.RightShift(modes, gpu), self, new SymbolId(symbol_available_power_sources), context);
                Ops.SetAttrStackHelper(Ops.BitwiseAnd(sources, gqb), self, new SymbolId(symbol_current_power_source), context);
                Ops.SetAttrStackHelper(Ops.RightShift(sources, gpu), self, new SymbolId(symbol_current_power_source_level), context);
            }
            completed = true;
            return null;
        } finally { if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "extract", ref traceBackUpdated); }
    }

    /// <summary>
    /// Stores nwk_addr and endpoint_id. Through the class dict both default to None, and any other
    /// keywords arrive in extra_params.
    /// </summary>
    public static object Simple_Desc_req_init(FunctionEnvironment8Dictionary context, object self, object nwk_addr, object endpoint_id, object extra_params)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 309;
        try {
            Ops.SetAttrStackHelper(nwk_addr, self, new SymbolId(symbol_nwk_addr), context);
            line = 310;
            Ops.SetAttrStackHelper(endpoint_id, self, new SymbolId(symbol_endpoint_id), context);
            completed = true;
            return null;
        } finally { if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "__init__", ref traceBackUpdated); }
    }

    /// <summary>
    /// Reads the three-byte request body "&lt;HB": a little-endian network address, then an
    /// endpoint byte. For bytes 34 12 01 in hex this gives nwk_addr 0x1234 and endpoint_id 1. Bytes
    /// after the third are cut off by the slice, and fewer than three make struct.unpack raise.
    /// </summary>
    public static object Simple_Desc_req_extract(FunctionEnvironment8Dictionary context, object self, object buffer)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 316;
        try {
            object[] values = UnpackValues(context, "<HB", Ops.GetIndex(buffer, Ops.MakeSlice(null, gpt, null)), 2);
            Ops.SetAttrStackHelper(values[0], self, new SymbolId(symbol_nwk_addr), context);
            Ops.SetAttrStackHelper(values[1], self, new SymbolId(symbol_endpoint_id), context);
            completed = true;
            return null;
        } finally { if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "extract", ref traceBackUpdated); }
    }

    /// <summary>
    /// The inverse of Simple_Desc_req_extract: packs nwk_addr and endpoint_id with the same
    /// "&lt;HB" format and returns the three-byte string. struct.pack raises if either attribute is
    /// None or does not fit its field.
    /// </summary>
    public static object Simple_Desc_req_export(FunctionEnvironment8Dictionary context, object self)
    {
        bool completed = false, traceBackUpdated = false;
        int line = 322;
        try {
            object result = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_pack)), "<HB", Ops.GetAttr(context, self, new SymbolId(symbol_nwk_addr)), Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)));
            completed = true;
            return result;
        } finally { if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "export", ref traceBackUpdated); }
    }

    // (a, b, ...) = struct.unpack(format, data)
    private static object[] UnpackValues(ICallerContext context, string format, object data, int count)
    {
        // Calls struct.unpack and copies the result into an array of count slots. A result of any
        // other length throws the same ValueError as a mismatched tuple assignment. Callers index
        // the array by position, so count must equal the number of codes in format, for example 2
        // for "<BH".
        object[] values = new object[count];
        int actual = Ops.GetEnumeratorValues(Ops.GetEnumeratorForUnpack(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), format, data)), ref values);
        if (actual != count) throw Ops.ValueErrorForUnpackMismatch(count, actual);
        return values;
    }

    /// <summary>
    /// Every class dict starts with __module__ set to this module's __name__. Each caller passes as
    /// size the total number of entries it ends up with, __module__ included.
    /// </summary>
    private static Dict NewClassDict(int size)
    {
        Dict classDict = Ops.MakeDict(size);
        classDict[(object)"__module__"] = __name__;
        return classDict;
    }

    /// <summary>
    /// Reads one attribute, such as ZDO_Clusters.SIMPLE_DESC_REQ_CLUSTER_ID, from a module global.
    /// holderName is only the name reported if holder is not bound. The value is read once, when
    /// the class dict is built, and kept as a plain class attribute.
    /// </summary>
    private static object ZdoConstant(object holder, string holderName, int symbol)
    {
        return Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(holder, myModule__py, holderName), new SymbolId(symbol));
    }

    /// <summary>
    /// Class body of ZDO_Endpoint: the profile id it accepts, the two cluster-id masks
    /// handle_message uses, and the two methods defined in ZDO_Profile.ZDO_Endpoint.cs. Neither
    /// method has default arguments.
    /// </summary>
    private static Dict ZDO_EndpointClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(6);
        classDict[(object)"profile_id"] = ZdoConstant(ZDO_Misc, "ZDO_Misc", symbol_ZDO_PROFILE_ID);
        classDict[(object)"SERVER_BIT"] = gpq;
        classDict[(object)"CLIENT_MASK"] = gpr;
        classDict[(object)"_extra_init"] = new Function1(myModule__py, "_extra_init", new CallTargetWithContext1(_extra_init), new string[] { "self" }, new object[0]);
        classDict[(object)"handle_message"] = new Function3(myModule__py, "handle_message", new CallTargetWithContext3(handle_message), new string[] { "self", "payload", "source_address" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// ZDO_Frame's __init__ takes buffer and address, both defaulting to None, so a frame can also
    /// be built empty. handle_message passes both.
    /// </summary>
    private static Dict ZDO_FrameClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(3);
        classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(ZDO_Frame_init), new string[] { "self", "buffer", "address" }, new object[] { null, null });
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(ZDO_Frame_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Each conversation class adds only a match_frame(self, frame) method to its base.
    /// </summary>
    private static Dict ZDO_ConversationClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(2);
        classDict[(object)"match_frame"] = new Function2(myModule__py, "match_frame", new CallTargetWithContext2(ZDO_Conversation_match_frame), new string[] { "self", "frame" }, new object[0]);
        return classDict;
    }

    private static Dict ZDO_BroadcastConversationClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(2);
        classDict[(object)"match_frame"] = new Function2(myModule__py, "match_frame", new CallTargetWithContext2(ZDO_BroadcastConversation_match_frame), new string[] { "self", "frame" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Node_Desc_req's __init__ takes an optional nwk_addr and collects any other keywords into
    /// extra_params (HasKwDict). Power_Desc_req and Active_EP_req inherit its extract and export.
    /// </summary>
    private static Dict Node_Desc_reqClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(4);
        classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(Node_Desc_req_init), new string[] { "self", "nwk_addr", "extra_params" }, new object[] { null }) { HasKwDict = true };
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Node_Desc_req_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(Node_Desc_req_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Node_Desc_rsp accepts every descriptor field as an optional argument, fourteen None
    /// defaults, plus keywords. It defines extract but no export of its own.
    /// </summary>
    private static Dict Node_Desc_rspClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(3);
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(Node_Desc_rsp_init), new string[] { "self", "status", "nwk_addr", "logical_type", "complex_desc_avail", "user_desc_avail", "aps_flags", "frequency_band", "mac_capability_flags", "manufacturer_code", "max_buffer_size", "max_incoming_transfer_size", "server_mask", "max_outgoing_transfer_size", "descriptor_capability_field", "extra_params" }, new object[14]) { HasKwDict = true };
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Node_Desc_rsp_extract), new string[] { "self", "buffer" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Power_Desc_req overrides only __init__, so it keeps Node_Desc_req's extract and export.
    /// </summary>
    private static Dict Power_Desc_reqClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(2);
        classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(Power_Desc_req_init), new string[] { "self", "nwk_addr", "extra_params" }, new object[] { null }) { HasKwDict = true };
        return classDict;
    }

    /// <summary>
    /// The six None defaults cover status through current_power_source_level, the same six
    /// attributes Power_Desc_rsp_init stores.
    /// </summary>
    private static Dict Power_Desc_rspClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(3);
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(Power_Desc_rsp_init), new string[] { "self", "status", "nwk_addr", "current_power_mode", "available_power_sources", "current_power_source", "current_power_source_level", "extra_params" }, new object[6]) { HasKwDict = true };
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Power_Desc_rsp_extract), new string[] { "self", "buffer" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// nwk_addr and endpoint_id both default to None, and extract and export share the "&lt;HB"
    /// layout.
    /// </summary>
    private static Dict Simple_Desc_reqClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(4);
        classDict[(object)"__init__"] = new Function4(myModule__py, "__init__", new CallTargetWithContext4(Simple_Desc_req_init), new string[] { "self", "nwk_addr", "endpoint_id", "extra_params" }, new object[] { null, null }) { HasKwDict = true };
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Simple_Desc_req_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(Simple_Desc_req_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Eight None defaults, from status through output_cluster_id_list.
    /// </summary>
    private static Dict Simple_Desc_rspClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(4);
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(Simple_Desc_rsp_init), new string[] { "self", "status", "nwk_addr", "endpoint_id", "profile_id", "device_id", "device_version", "input_cluster_id_list", "output_cluster_id_list", "extra_params" }, new object[8]) { HasKwDict = true };
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Simple_Desc_rsp_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(Simple_Desc_rsp_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Active_EP_req holds only __module__ and inherits all of its behaviour from Node_Desc_req.
    /// </summary>
    private static Dict Active_EP_reqClassDict(object context, object locals)
    {
        return NewClassDict(1);
    }

    /// <summary>
    /// Active_EP_rsp and Match_Desc_rsp have the same __init__ signature: status, nwk_addr and
    /// endpoint_id_list, each defaulting to None, plus keywords.
    /// </summary>
    private static Dict Active_EP_rspClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(4);
        classDict[(object)"__init__"] = new Function5(myModule__py, "__init__", new CallTargetWithContext5(Active_EP_rsp_init), new string[] { "self", "status", "nwk_addr", "endpoint_id_list", "extra_params" }, new object[3]) { HasKwDict = true };
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Active_EP_rsp_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(Active_EP_rsp_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Match_Desc_req takes nwk_addr, profile_id and the input and output cluster id lists, all
    /// optional.
    /// </summary>
    private static Dict Match_Desc_reqClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(4);
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(Match_Desc_req_init), new string[] { "self", "nwk_addr", "profile_id", "input_cluster_id_list", "output_cluster_id_list", "extra_params" }, new object[4]) { HasKwDict = true };
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Match_Desc_req_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(Match_Desc_req_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    private static Dict Match_Desc_rspClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(4);
        classDict[(object)"__init__"] = new Function5(myModule__py, "__init__", new CallTargetWithContext5(Match_Desc_rsp_init), new string[] { "self", "status", "nwk_addr", "endpoint_id_list", "extra_params" }, new object[3]) { HasKwDict = true };
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Match_Desc_rsp_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(Match_Desc_rsp_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// nwk_addr, IEEE_addr and capability default to None. The class reads a body with extract but
    /// defines no export of its own.
    /// </summary>
    private static Dict Device_AnnceClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(3);
        classDict[(object)"__init__"] = new Function5(myModule__py, "__init__", new CallTargetWithContext5(Device_Annce_init), new string[] { "self", "nwk_addr", "IEEE_addr", "capability", "extra_params" }, new object[3]) { HasKwDict = true };
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Device_Annce_extract), new string[] { "self", "buffer" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Mgmt_Leave_req defines only export, so construction is left to Misc_Types.Record.
    /// </summary>
    private static Dict Mgmt_Leave_reqClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(2);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(Mgmt_Leave_req_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Mgmt_Leave_rsp's __init__ takes one optional status. Unlike most records here it does not
    /// set HasKwDict, so extra keywords are not accepted.
    /// </summary>
    private static Dict Mgmt_Leave_rspClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(4);
        classDict[(object)"__init__"] = new Function2(myModule__py, "__init__", new CallTargetWithContext2(Mgmt_Leave_rsp_init), new string[] { "self", "status" }, new object[] { null });
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Mgmt_Leave_rsp_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(Mgmt_Leave_rsp_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// join_time is optional. The record defines export but no extract.
    /// </summary>
    private static Dict Mgmt_Permit_Joining_reqClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(3);
        classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(Mgmt_Permit_Joining_req_init), new string[] { "self", "join_time", "extra_params" }, new object[] { null }) { HasKwDict = true };
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(Mgmt_Permit_Joining_req_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Mgmt_Permit_Joining_rsp holds only __module__ and inherits its body from Mgmt_Leave_rsp.
    /// </summary>
    private static Dict Mgmt_Permit_Joining_rspClassDict(object context, object locals)
    {
        return NewClassDict(1);
    }

    /// <summary>
    /// Shared base for the request clusters. It declares itself a client and leaves
    /// response_record_type as None for subclasses to set. Its send_command has callback,
    /// error_callback, timeout_callback and timeout defaulting to None, and it also provides
    /// handle_message and default_callback.
    /// </summary>
    private static Dict ZDO_ClientClusterClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(6);
        classDict[(object)"server_or_client"] = ZdoConstant(Cluster_Type, "Cluster_Type", symbol_CLIENT);
        classDict[(object)"response_record_type"] = null;
        classDict[(object)"send_command"] = new FunctionN(myModule__py, "send_command", new CallTargetWithContextN(ZDO_ClientCluster_send_command), new string[] { "self", "dest_addr_extended", "record", "callback", "error_callback", "timeout_callback", "timeout" }, new object[4]);
        classDict[(object)"handle_message"] = new Function2(myModule__py, "handle_message", new CallTargetWithContext2(ZDO_ClientCluster_handle_message), new string[] { "self", "frame" }, new object[0]);
        classDict[(object)"default_callback"] = new Function4(myModule__py, "default_callback", new CallTargetWithContext4(default_callback), new string[] { "self", "conversation", "frame", "record" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Shared base for the response clusters. It declares itself a server, leaves both record types
    /// as None, and provides handle_message and a populate_response_record that each subclass
    /// replaces through ServerClusterDict.
    /// </summary>
    private static Dict ZDO_ServerClusterClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(6);
        classDict[(object)"server_or_client"] = ZdoConstant(Cluster_Type, "Cluster_Type", symbol_SERVER);
        classDict[(object)"request_record_type"] = null;
        classDict[(object)"response_record_type"] = null;
        classDict[(object)"handle_message"] = new Function2(myModule__py, "handle_message", new CallTargetWithContext2(ZDO_ServerCluster_handle_message), new string[] { "self", "frame" }, new object[0]);
        classDict[(object)"populate_response_record"] = new Function4(myModule__py, "populate_response_record", new CallTargetWithContext4(ZDO_ServerCluster_populate_response_record), new string[] { "self", "request_record", "response_record", "broadcast" }, new object[0]);
        return classDict;
    }

    // A ZDO client (request) cluster: its cluster id, the record type of its response, and send_command.
    private static Dict ClientClusterDict(int clusterSymbol, object responseRecordType, PythonFunction sendCommand)
    {
        // Four entries: __module__, cluster_id read from ZDO_Clusters now, the response record
        // class, and the send_command function that overrides ZDO_ClientCluster's.
        Dict classDict = NewClassDict(4);
        classDict[(object)"cluster_id"] = ZdoConstant(ZDO_Clusters, "ZDO_Clusters", clusterSymbol);
        classDict[(object)"response_record_type"] = responseRecordType;
        classDict[(object)"send_command"] = sendCommand;
        return classDict;
    }

    // A ZDO server (response) cluster: its cluster id, the record types it reads and answers, and populate_response_record.
    private static Dict ServerClusterDict(int clusterSymbol, object requestRecordType, object responseRecordType, CallTargetWithContext4 populate)
    {
        // The populate delegate is wrapped in a Function4 taking self, request_record,
        // response_record and broadcast, none of them optional, so every subclass exposes the same
        // signature.
        Dict classDict = NewClassDict(5);
        classDict[(object)"cluster_id"] = ZdoConstant(ZDO_Clusters, "ZDO_Clusters", clusterSymbol);
        classDict[(object)"request_record_type"] = requestRecordType;
        classDict[(object)"response_record_type"] = responseRecordType;
        classDict[(object)"populate_response_record"] = new Function4(myModule__py, "populate_response_record", populate, new string[] { "self", "request_record", "response_record", "broadcast" }, new object[0]);
        return classDict;
    }

    private static Dict ZDO_Node_Desc_req_clusterClassDict(object context, object locals)
    {
        // Node descriptor request cluster. send_command takes dest_addr_extended and addr_short,
        // with callback and error_callback optional, and replies are typed as Node_Desc_rsp.
        return ClientClusterDict(symbol_NODE_DESC_REQ_CLUSTER_ID, Node_Desc_rsp, new Function5(myModule__py, "send_command", new CallTargetWithContext5(ZDO_Node_Desc_req_cluster_send_command), new string[] { "self", "dest_addr_extended", "addr_short", "callback", "error_callback" }, new object[2]));
    }

    private static Dict ZDO_Power_Desc_req_clusterClassDict(object context, object locals)
    {
        // Power descriptor request cluster. It has the same send_command parameters as the node
        // descriptor cluster, and replies are typed as Power_Desc_rsp.
        return ClientClusterDict(symbol_POWER_DESC_REQ_CLUSTER_ID, Power_Desc_rsp, new Function5(myModule__py, "send_command", new CallTargetWithContext5(ZDO_Power_Desc_req_cluster_send_command), new string[] { "self", "dest_addr_extended", "addr_short", "callback", "error_callback" }, new object[2]));
    }

    private static Dict ZDO_Simple_Desc_req_clusterClassDict(object context, object locals)
    {
        // This send_command also takes endpoint_id. With six parameters it is bound through
        // FunctionN, and the last two default to None.
        return ClientClusterDict(symbol_SIMPLE_DESC_REQ_CLUSTER_ID, Simple_Desc_rsp, new FunctionN(myModule__py, "send_command", new CallTargetWithContextN(ZDO_Simple_Desc_req_cluster_send_command), new string[] { "self", "dest_addr_extended", "addr_short", "endpoint_id", "callback", "error_callback" }, new object[2]));
    }

    private static Dict ZDO_Simple_Desc_rsp_clusterClassDict(object context, object locals)
    {
        // Answers Simple_Desc_req records with Simple_Desc_rsp records, filled in by
        // ZDO_Simple_Desc_rsp_cluster_populate_response_record.
        return ServerClusterDict(symbol_SIMPLE_DESC_RSP_CLUSTER_ID, Simple_Desc_req, Simple_Desc_rsp, ZDO_Simple_Desc_rsp_cluster_populate_response_record);
    }

    private static Dict ZDO_Active_EP_req_clusterClassDict(object context, object locals)
    {
        // Active endpoint request cluster. Its send_command has the same shape as the node
        // descriptor one, and replies are typed as Active_EP_rsp.
        return ClientClusterDict(symbol_ACTIVE_EP_REQ_CLUSTER_ID, Active_EP_rsp, new Function5(myModule__py, "send_command", new CallTargetWithContext5(ZDO_Active_EP_req_cluster_send_command), new string[] { "self", "dest_addr_extended", "addr_short", "callback", "error_callback" }, new object[2]));
    }

    private static Dict ZDO_Active_EP_rsp_clusterClassDict(object context, object locals)
    {
        // Answers Active_EP_req records with Active_EP_rsp records, filled in by
        // ZDO_Active_EP_rsp_cluster_populate_response_record.
        return ServerClusterDict(symbol_ACTIVE_EP_RSP_CLUSTER_ID, Active_EP_req, Active_EP_rsp, ZDO_Active_EP_rsp_cluster_populate_response_record);
    }

    private static Dict ZDO_Match_Desc_req_clusterClassDict(object context, object locals)
    {
        // Match descriptor requests also take profile_id and the input and output cluster id
        // lists. callback, error_callback, timeout_callback and timeout are optional, the same
        // tail as ZDO_ClientCluster.send_command.
        return ClientClusterDict(symbol_MATCH_DESC_REQ_CLUSTER_ID, Match_Desc_rsp, new FunctionN(myModule__py, "send_command", new CallTargetWithContextN(ZDO_Match_Desc_req_cluster_send_command), new string[] { "self", "dest_addr_extended", "addr_short", "profile_id", "input_cluster_ids", "output_cluster_ids", "callback", "error_callback", "timeout_callback", "timeout" }, new object[4]));
    }

    private static Dict ZDO_Match_Desc_rsp_clusterClassDict(object context, object locals)
    {
        // Answers Match_Desc_req records with Match_Desc_rsp records, filled in by
        // ZDO_Match_Desc_rsp_cluster_populate_response_record.
        return ServerClusterDict(symbol_MATCH_DESC_RSP_CLUSTER_ID, Match_Desc_req, Match_Desc_rsp, ZDO_Match_Desc_rsp_cluster_populate_response_record);
    }

    /// <summary>
    /// Device announcement cluster, built directly rather than through ServerClusterDict. Its
    /// __init__ requires endpoint and accepts keywords. register_callback takes one callback, and
    /// unregister_callback takes no argument.
    /// </summary>
    private static Dict ZDO_Device_annce_clusterClassDict(object context, object locals)
    {
        Dict classDict = NewClassDict(7);
        classDict[(object)"cluster_id"] = ZdoConstant(ZDO_Clusters, "ZDO_Clusters", symbol_DEVICE_ANNCE_CLUSTER_ID);
        classDict[(object)"server_or_client"] = ZdoConstant(Cluster_Type, "Cluster_Type", symbol_SERVER);
        classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(ZDO_Device_annce_cluster_init), new string[] { "self", "endpoint", "extra_params" }, new object[0]) { HasKwDict = true };
        classDict[(object)"register_callback"] = new Function2(myModule__py, "register_callback", new CallTargetWithContext2(register_callback), new string[] { "self", "callback" }, new object[0]);
        classDict[(object)"unregister_callback"] = new Function1(myModule__py, "unregister_callback", new CallTargetWithContext1(unregister_callback), new string[] { "self" }, new object[0]);
        // handle_message here takes a single frame, the form ZDO_Endpoint.handle_message uses when
        // it calls a cluster's handler.
        classDict[(object)"handle_message"] = new Function2(myModule__py, "handle_message", new CallTargetWithContext2(handle_message), new string[] { "self", "frame" }, new object[0]);
        return classDict;
    }

    private static Dict ZDO_Mgmt_Leave_req_clusterClassDict(object context, object locals)
    {
        // A leave request needs only the destination's extended address; this send_command has no
        // addr_short parameter.
        return ClientClusterDict(symbol_MGMT_LEAVE_CLUSTER_ID, Mgmt_Leave_rsp, new Function4(myModule__py, "send_command", new CallTargetWithContext4(send_leave_command), new string[] { "self", "dest_addr_extended", "callback", "error_callback" }, new object[2]));
    }

    private static Dict ZDO_Mgmt_Permit_Joining_req_clusterClassDict(object context, object locals)
    {
        // A permit joining request takes join_time after the destination address, with callback
        // and error_callback optional.
        return ClientClusterDict(symbol_MGMT_PERMIT_JOINING_CLUSTER_ID, Mgmt_Permit_Joining_rsp, new Function5(myModule__py, "send_command", new CallTargetWithContext5(send_permit_joining_command), new string[] { "self", "dest_addr_extended", "join_time", "callback", "error_callback" }, new object[2]));
    }
}
