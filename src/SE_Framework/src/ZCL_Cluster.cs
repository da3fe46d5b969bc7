/*
 * Sets up a Python module whose classes are built at run time. Initialize imports the modules this
 * code depends on, then creates ZCL_Cluster (derived from Cluster.Cluster), a ZCL_Exception class
 * and a family of record classes, each from a Dict returned by one of the *ClassDict builders.
 * Each builder fills a class namespace with constants and with Function objects that bind a Python
 * method name, parameter list and default values to a static C# target. The static fields hold the
 * imported modules, the created classes and the builtin wrappers, and every Ops call passes
 * myModule__py as its context. Classes must be created in order, because several record classes
 * derive from ones made earlier, and the last step reads three ZCL_Cluster class attributes to
 * register a configuration entry.
 */
using System;
using System.Runtime.CompilerServices;

using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[PythonType(typeof(Dict))]
public partial class ZCL_Cluster : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Module object passed as the context argument to every Ops.Import, Ops.GetAttr, Ops.MakeClass
    /// and Function constructor here. It must be set before Initialize or any ClassDict builder
    /// runs. The attribute marks it hidden, so it is not exposed as a module attribute.
    /// </summary>
    [PythonHiddenField]
    public static PythonModule myModule__py;
    /// <summary>
    /// Wrapper for the module's __doc__ slot. Initialize stores null through CurrentValue, so the
    /// module docstring is Python None.
    /// </summary>
    public static BuiltinWrapper __doc__;
    /// <summary>
    /// Module name. It is cast to string for every Ops.MakeClass call and stored as __module__ in
    /// each class dict, so it must hold a string (or null) when Initialize runs, or the cast throws
    /// InvalidCastException.
    /// </summary>
    public static object __name__;
    public static object __version__;
    /// <summary>
    /// The fields from socket through Configuration_Registry receive the module objects returned by
    /// Ops.Import in Initialize. Bases and calls are then looked up as attributes on these objects,
    /// for example Misc_Types.Record and Configuration_Registry.add_registry_entry.
    /// </summary>
    public static object socket;
    public static object @struct;
    public static object time;
    public static object Cluster;
    public static object Misc_Types;
    public static object ZCL_Frame;
    public static object ZCL_Conversation;
    public static object ZCL_Types;
    public static object ZCL_Attribute;
    public static object os;
    public static object Configuration_Registry;
    /// <summary>
    /// Holds the ZCL_Cluster class object created in Initialize. The name "ZCL_Cluster" passed
    /// beside it to CheckInitializedOrBuiltin identifies this value in the final registration step.
    /// </summary>
    public static object fyh;
    public static object ZCL_Exception;
    /// <summary>
    /// Builtin wrapper read through CurrentValue. Exception supplies the base class of
    /// ZCL_Exception, so it must be bound when Initialize reaches that MakeClass call.
    /// </summary>
    public static BuiltinWrapper Exception;
    /// <summary>
    /// Each record field from here down to DefaultResponseRecord receives the class that
    /// Ops.MakeClass returns in Initialize. A class in this group that derives from another one can
    /// only be built after that base field is assigned.
    /// </summary>
    public static object ReadAttributeRecord;
    public static object ReadAttributeStatusRecord;
    public static object WriteAttributeRecord;
    public static object WriteAttributeStatusRecord;
    public static object WriteAttributeResponseRecord;
    public static object AttributeReportingConfigurationRecord;
    public static object AttributeReportingConfigurationResponseRecord;
    public static object AttributeReportRecord;
    public static object AttributeStatusRecord;
    public static object StopReportingRecord;
    public static object StopReportingStatusRecord;
    public static object ReadReportingConfigurationRecord;
    public static object ReadReportingConfigurationResponseRecord;
    public static object AttributeRecord;
    public static object DiscoverAttributeRecord;
    public static object AttributeInformationRecord;
    public static object DefaultResponseRecord;
    /// <summary>
    /// Read by ZCL_ClusterClassDict to get GENERAL_COMMAND for all seventeen command tuples. It
    /// must be resolvable when that builder runs inside Initialize, because the tuples are built
    /// eagerly, not on first use.
    /// </summary>
    public static object ZCL_Misc;
    public static BuiltinWrapper len;
    public static object ZCL_Status;
    /// <summary>
    /// False.CurrentValue is read while the class dicts are built. DISABLE_DEFAULT_RESPONSE_DEFAULT
    /// and the defaults for can_have_success_byte and undivided therefore capture the value current
    /// at that moment.
    /// </summary>
    public static BuiltinWrapper False;
    /// <summary>
    /// True.CurrentValue supplies the has_response default of _write_handler_helper, read once when
    /// ZCL_ClusterClassDict runs.
    /// </summary>
    public static BuiltinWrapper True;
    public static object Error_Severity;
    public static BuiltinWrapper str;
    public static BuiltinWrapper isinstance;
    public static object Digi_XBee;
    public static BuiltinWrapper list;
    public static BuiltinWrapper ord;
    public static BuiltinWrapper chr;
    public static object ZCL_Access;
    public static BuiltinWrapper sorted;
    /// <summary>
    /// SymbolId values for the Python names that follow "symbol_". Each use wraps one in new
    /// SymbolId(...) for an Ops.GetAttr lookup, so each field must hold the id of its matching name
    /// before the lookup runs.
    /// </summary>
    static int symbol_READ_ATTRIBUTES;
    static int symbol_READ_ATTRIBUTES_RESPONSE;
    static int symbol_WRITE_ATTRIBUTES;
    static int symbol_WRITE_ATTRIBUTES_UNDIVIDED;
    static int symbol_WRITE_ATTRIBUTES_RESPONSE;
    static int symbol_WRITE_ATTRIBUTES_NO_RESPONSE;
    static int symbol_CONFIGURE_REPORTING;
    static int symbol_CONFIGURE_REPORTING_RESPONSE;
    static int symbol_READ_REPORTING_CONFIGURATION;
    static int symbol_READ_REPORTING_CONFIGURATION_RESPONSE;
    static int symbol_REPORT_ATTRIBUTES;
    static int symbol_DEFAULT_RESPONSE;
    static int symbol_DISCOVER_ATTRIBUTES;
    static int symbol_DISCOVER_ATTRIBUTES_RESPONSE;
    static int symbol_READ_ATTRIBUTES_STRUCTURED;
    static int symbol_WRITE_ATTRIBUTES_STRUCTURED;
    static int symbol_WRITE_ATTRIBUTES_STRUCTURED_RESPONSE;
    /// <summary>
    /// These three ids are used at the end of Initialize to read the registry key, default and
    /// docstring back from the ZCL_Cluster class.
    /// </summary>
    static int symbol_DISABLE_DEFAULT_RESPONSE_REGKEY;
    static int symbol_DISABLE_DEFAULT_RESPONSE_DEFAULT;
    static int symbol_DISABLE_DEFAULT_RESPONSE_DOCSTRING;
    static int symbol_add_attribute;
    static int symbol_remove_attribute;
    static int symbol_add_command;
    static int symbol_remove_command;
    static int symbol_handle_message;
    static int symbol_handle_frame;
    static int symbol_send_command;
    static int symbol_send_response;
    static int symbol__send_command_helper;
    static int symbol_default_handler;
    static int symbol__extract_record_list_helper;
    static int symbol__command_handler_helper;
    static int symbol__response_handler_helper;
    static int symbol_read_attributes_handler;
    static int symbol_read_attributes_response_handler;
    static int symbol__write_handler_helper;
    static int symbol_write_attributes_handler;
    static int symbol_write_attributes_undivided_handler;
    static int symbol_write_attributes_no_response_handler;
    static int symbol_write_attributes_response_handler;
    static int symbol_configure_reporting_handler;
    static int symbol_configure_reporting_response_handler;
    static int symbol_read_reporting_configurations;
    static int symbol_read_reporting_configuration_handler;
    static int symbol_read_reporting_configuration_response_handler;
    static int symbol_report_attributes_handler;
    static int symbol_default_response_handler;
    static int symbol_discover_attributes_handler;
    static int symbol_discover_attributes_response_handler;
    static int symbol_send_default_response;
    static int symbol_start_receiving_reports;
    static int symbol__start_receiving_reports_callback;
    static int symbol__stop_reporting_helper;
    static int symbol_stop_sending_reports;
    static int symbol_stop_receiving_reports;
    static int symbol__stop_reporting_callback;
    static int symbol__close;
    /// <summary>
    /// Used to read GENERAL_COMMAND from ZCL_Misc as the first element of every command tuple.
    /// </summary>
    static int symbol_GENERAL_COMMAND;
    /// <summary>
    /// Boxed command identifiers from 0x00 to 0x10, one per line and in order. The seventeen
    /// command tuples in ZCL_ClusterClassDict share these boxed objects. fyi (0x00) also serves as
    /// the default ignore_bytes for _extract_record_list_helper and _response_handler_helper.
    /// </summary>
    internal static readonly object fyi = 0x00;
    internal static readonly object fyj = 0x01;
    internal static readonly object fyk = 0x02;
    internal static readonly object fyl = 0x03;
    internal static readonly object fym = 0x04;
    internal static readonly object fyn = 0x05;
    internal static readonly object fyo = 0x06;
    internal static readonly object fyp = 0x07;
    internal static readonly object fyq = 0x08;
    internal static readonly object fyr = 0x09;
    internal static readonly object fys = 0x0A;
    internal static readonly object fyt = 0x0B;
    internal static readonly object fyu = 0x0C;
    internal static readonly object fyv = 0x0D;
    internal static readonly object fyw = 0x0E;
    internal static readonly object fyx = 0x0F;
    internal static readonly object fyy = 0x10;
    /// <summary>
    /// Used to read the Cluster attribute of the imported Cluster module, which becomes the only
    /// base class of ZCL_Cluster.
    /// </summary>
    static int symbol_Cluster;
    static int symbol_attributes;
    static int symbol_commands;
    static int symbol_MIN_REPORTING_INTERVAL;
    static int symbol_min_reporting_interval;
    static int symbol_ReportReceiver_Conversation;
    static int symbol_load_configuration_files;
    static int symbol_conversations;
    static int symbol_manufacturer_code;
    static int symbol_attribute_id;
    static int symbol_close;
    static int symbol_CLUSTER_COMMAND;
    static int symbol_enable_APS_encryption;
    static int symbol_address;
    static int symbol_endpoint;
    static int symbol_zigbee_node;
    static int symbol_addr_extended;
    static int symbol_XBS_OPT_RX_APSSEC;
    static int symbol_frame_type;
    static int symbol_command_identifier;
    static int symbol_FAILURE;
    static int symbol_match_frame;
    static int symbol_error_callback;
    static int symbol_send_error_message;
    static int symbol_WARNING;
    static int symbol_cluster_id;
    static int symbol_endpoint_id;
    static int symbol_ERROR;
    static int symbol_manufacturer_specific;
    static int symbol_UNSUP_MANUF_GENERAL_COMMAND;
    static int symbol_UNSUP_MANUF_CLUSTER_COMMAND;
    static int symbol_UNSUP_GENERAL_COMMAND;
    static int symbol_UNSUP_CLUSTER_COMMAND;
    static int symbol_status;
    static int symbol_ZCL_Frame;
    static int symbol_server_or_client;
    static int symbol_direction;
    static int symbol_XBS_OPT_TX_APSSEC;
    static int symbol_next_sequence_number;
    static int symbol_transaction_sequence_number;
    static int symbol_BROADCAST_MAC;
    static int symbol_BROADCAST_ENDPOINT;
    static int symbol_disable_default_response;
    static int symbol_ZCL_BroadcastConversation;
    static int symbol_get_registry_value;
    static int symbol_ZCL_Conversation;
    static int symbol_export;
    static int symbol_payload;
    static int symbol_MAX_XBEE_MESSAGE_SIZE;
    static int symbol_default_error_callback;
    static int symbol_send_frame;
    static int symbol_callback;
    static int symbol_SUCCESS;
    static int symbol_extract;
    static int symbol_MALFORMED_COMMAND;
    static int symbol_read;
    static int symbol_UNSUPPORTED_ATTRIBUTE;
    static int symbol_type;
    static int symbol_value;
    static int symbol_write_status;
    static int symbol_attribute_type;
    static int symbol_REPORTING_DIRECTION_TRANSMITTING;
    static int symbol_min_interval;
    static int symbol_ZCL_Type;
    static int symbol_Set;
    static int symbol_Bag;
    static int symbol_Array;
    static int symbol_access;
    static int symbol_WRITE_ONLY;
    static int symbol_UNREPORTABLE_ATTRIBUTE;
    static int symbol_max_interval;
    internal static readonly object fyz = 0xFFFF;
    static int symbol_INVALID_DATA_TYPE;
    static int symbol_INVALID_VALUE;
    static int symbol_ReportSender_Conversation;
    static int symbol__match_record;
    static int symbol_active;
    static int symbol_configuration;
    static int symbol_timeout;
    static int symbol_write_configuration_file;
    static int symbol_data;
    static int symbol_is_analog;
    static int symbol_invalid;
    static int symbol_FIELD_NOT_CONFIGURED;
    static int symbol_match_record;
    static int symbol_response_identifier;
    static int symbol_starting_attribute;
    static int symbol_max_attributes;
    static int symbol_DISCOVERY_MAX_RETURNED_RECORDS;
    static int symbol_profile_id;
    static int symbol_extra_data;
    static int symbol_REPORTING_DIRECTION_RECEIVING;
    static int symbol_Unknown;
    static int symbol_values;
    static int symbol_unpack;
    static int symbol_pack;
    /// <summary>
    /// Used to read Misc_Types.Record, the base of every record class here that does not derive
    /// from another record class.
    /// </summary>
    static int symbol_Record;
    static int symbol_get_attr_dict;
    static int symbol_generator;
    static int symbol_to_file_packed;
    static int symbol_from_file_packed;
    static int symbol_reportable_change;
    static int symbol_command_id;
    /// <summary>
    /// Used to look up add_registry_entry on Configuration_Registry for the last step of
    /// Initialize.
    /// </summary>
    static int symbol_add_registry_entry;
    static int symbol___version__;
    static int symbol_socket;
    static int symbol_struct;
    static int symbol_time;
    static int symbol_Misc_Types;
    static int symbol_ZCL_Types;
    static int symbol_ZCL_Attribute;
    static int symbol_os;
    static int symbol_Configuration_Registry;
    static int symbol_ZCL_Cluster;
    static int symbol_ZCL_Exception;
    static int symbol_Exception;
    static int symbol_ReadAttributeRecord;
    static int symbol_ReadAttributeStatusRecord;
    static int symbol_WriteAttributeRecord;
    static int symbol_WriteAttributeStatusRecord;
    static int symbol_WriteAttributeResponseRecord;
    static int symbol_AttributeReportingConfigurationRecord;
    static int symbol_AttributeReportingConfigurationResponseRecord;
    static int symbol_AttributeReportRecord;
    static int symbol_AttributeStatusRecord;
    static int symbol_StopReportingRecord;
    static int symbol_StopReportingStatusRecord;
    static int symbol_ReadReportingConfigurationRecord;
    static int symbol_ReadReportingConfigurationResponseRecord;
    static int symbol_AttributeRecord;
    static int symbol_DiscoverAttributeRecord;
    static int symbol_AttributeInformationRecord;
    static int symbol_DefaultResponseRecord;
    static int symbol_ZCL_Misc;
    static int symbol_len;
    static int symbol_ZCL_Status;
    static int symbol_False;
    static int symbol_True;
    static int symbol_Error_Severity;
    static int symbol_str;
    static int symbol_isinstance;
    static int symbol_Digi_XBee;
    static int symbol_list;
    static int symbol_ord;
    static int symbol_chr;
    static int symbol_ZCL_Access;
    static int symbol_sorted;
    public static SymbolId[] ExtraKeysCache;
    
    /// <summary>
    /// Runs the module body once. It stores module-level values, imports the dependencies, creates
    /// the classes and registers one configuration entry. Each statement reads only fields assigned
    /// above it. Moving a MakeClass call above the class it derives from would leave that base
    /// unbound when CheckInitializedOrBuiltin reads it.
    /// </summary>
    public override void Initialize() {
        // The module docstring becomes Python None.
        object defaultValue0 = null;
        __doc__.CurrentValue = defaultValue0;
        // Position marker that is advanced before each statement, so the current step is known
        // while that statement runs. Its values carry no meaning for the logic here.
        int lastLoc__style = 21;
        __version__ = "1.0.0";
        lastLoc__style = 23;
        // Ops.Import returns the module object, which is kept in a static field so that later
        // steps read it without importing again.
        socket = Ops.Import(myModule__py, "socket");
        lastLoc__style = 24;
        @struct = Ops.Import(myModule__py, "struct");
        lastLoc__style = 25;
        time = Ops.Import(myModule__py, "time");
        lastLoc__style = 26;
        // A star import copies the public names of ZCL_Constants into the module namespace.
        // Nothing is stored in a static field for it.
        Ops.ImportStar(myModule__py, "ZCL_Constants");
        lastLoc__style = 27;
        // Cluster is imported before ZCL_Cluster is created, because its Cluster attribute becomes
        // that class's base.
        Cluster = Ops.Import(myModule__py, "Cluster");
        lastLoc__style = 28;
        Misc_Types = Ops.Import(myModule__py, "Misc_Types");
        lastLoc__style = 29;
        ZCL_Frame = Ops.Import(myModule__py, "ZCL_Frame");
        lastLoc__style = 30;
        ZCL_Conversation = Ops.Import(myModule__py, "ZCL_Conversation");
        lastLoc__style = 31;
        ZCL_Types = Ops.Import(myModule__py, "ZCL_Types");
        lastLoc__style = 32;
        ZCL_Attribute = Ops.Import(myModule__py, "ZCL_Attribute");
        lastLoc__style = 33;
        os = Ops.Import(myModule__py, "os");
        lastLoc__style = 34;
        // Needed by the registration call at the end of this method.
        Configuration_Registry = Ops.Import(myModule__py, "Configuration_Registry");
        lastLoc__style = 36;
        // Creates ZCL_Cluster. The one-element base tuple holds Cluster.Cluster, read with GetAttr
        // after CheckInitializedOrBuiltin confirms that Cluster is bound. ZCL_ClusterClassDict is
        // evaluated before MakeClass, so every command tuple and default value is built at this
        // point.
        fyh = Ops.MakeClass(myModule__py, (string)(__name__), "ZCL_Cluster", Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Cluster, myModule__py, "Cluster"), new SymbolId(symbol_Cluster))), ZCL_ClusterClassDict(null, null));
        lastLoc__style = 985;
        // ZCL_Exception derives from the builtin Exception, and its own __init__ collects all
        // positional arguments into args.
        ZCL_Exception = Ops.MakeClass(myModule__py, (string)(__name__), "ZCL_Exception", Ops.MakeTuple(Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception")), ZCL_ExceptionClassDict(null, null));
        lastLoc__style = 997;
        // ReadAttributeRecord derives from Misc_Types.Record. It is also the base of
        // StopReportingRecord and ReadReportingConfigurationRecord, so it must exist before those
        // two are made.
        ReadAttributeRecord = Ops.MakeClass(myModule__py, (string)(__name__), "ReadAttributeRecord", Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record))), ReadAttributeRecordClassDict(null, null));
        lastLoc__style = 1011;
        ReadAttributeStatusRecord = Ops.MakeClass(myModule__py, (string)(__name__), "ReadAttributeStatusRecord", Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record))), ReadAttributeStatusRecordClassDict(null, null));
        lastLoc__style = 1053;
        // WriteAttributeRecord is the base of AttributeReportRecord further down.
        WriteAttributeRecord = Ops.MakeClass(myModule__py, (string)(__name__), "WriteAttributeRecord", Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record))), WriteAttributeRecordClassDict(null, null));
        lastLoc__style = 1077;
        WriteAttributeStatusRecord = Ops.MakeClass(myModule__py, (string)(__name__), "WriteAttributeStatusRecord", Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record))), WriteAttributeStatusRecordClassDict(null, null));
        lastLoc__style = 1094;
        // WriteAttributeResponseRecord defines only __init__ on top of Misc_Types.Record. Any
        // other method comes from that base.
        WriteAttributeResponseRecord = Ops.MakeClass(myModule__py, (string)(__name__), "WriteAttributeResponseRecord", Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record))), WriteAttributeResponseRecordClassDict(null, null));
        lastLoc__style = 1106;
        // AttributeReportingConfigurationRecord starts a three-level chain: Record, then this
        // class, then AttributeReportingConfigurationResponseRecord, then
        // ReadReportingConfigurationResponseRecord.
        AttributeReportingConfigurationRecord = Ops.MakeClass(myModule__py, (string)(__name__), "AttributeReportingConfigurationRecord", Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record))), AttributeReportingConfigurationRecordClassDict(null, null));
        lastLoc__style = 1178;
        // The response record derives from the class made just above. It overrides __init__,
        // extract and export, and inherits to_file_packed, from_file_packed and get_attr_dict
        // unchanged.
        AttributeReportingConfigurationResponseRecord = Ops.MakeClass(myModule__py, (string)(__name__), "AttributeReportingConfigurationResponseRecord", Ops.MakeTuple(Ops.CheckInitializedOrBuiltin(AttributeReportingConfigurationRecord, myModule__py, "AttributeReportingConfigurationRecord")), AttributeReportingConfigurationResponseRecordClassDict(null, null));
        lastLoc__style = 1219;
        // AttributeReportRecord gets a dict holding only __module__, so it has the same __init__,
        // extract and export as WriteAttributeRecord under a different class name.
        AttributeReportRecord = Ops.MakeClass(myModule__py, (string)(__name__), "AttributeReportRecord", Ops.MakeTuple(Ops.CheckInitializedOrBuiltin(WriteAttributeRecord, myModule__py, "WriteAttributeRecord")), AttributeReportRecordClassDict(null, null));
        lastLoc__style = 1224;
        // AttributeStatusRecord is the base of StopReportingStatusRecord, so it must be created
        // before that class.
        AttributeStatusRecord = Ops.MakeClass(myModule__py, (string)(__name__), "AttributeStatusRecord", Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record))), AttributeStatusRecordClassDict(null, null));
        lastLoc__style = 1242;
        // StopReportingRecord adds nothing of its own and behaves exactly like
        // ReadAttributeRecord.
        StopReportingRecord = Ops.MakeClass(myModule__py, (string)(__name__), "StopReportingRecord", Ops.MakeTuple(Ops.CheckInitializedOrBuiltin(ReadAttributeRecord, myModule__py, "ReadAttributeRecord")), StopReportingRecordClassDict(null, null));
        lastLoc__style = 1247;
        // StopReportingStatusRecord overrides only get_attr_dict and keeps the __init__, extract
        // and export of AttributeStatusRecord.
        StopReportingStatusRecord = Ops.MakeClass(myModule__py, (string)(__name__), "StopReportingStatusRecord", Ops.MakeTuple(Ops.CheckInitializedOrBuiltin(AttributeStatusRecord, myModule__py, "AttributeStatusRecord")), StopReportingStatusRecordClassDict(null, null));
        lastLoc__style = 1258;
        // ReadReportingConfigurationRecord, like StopReportingRecord, reuses ReadAttributeRecord
        // without changes.
        ReadReportingConfigurationRecord = Ops.MakeClass(myModule__py, (string)(__name__), "ReadReportingConfigurationRecord", Ops.MakeTuple(Ops.CheckInitializedOrBuiltin(ReadAttributeRecord, myModule__py, "ReadAttributeRecord")), ReadReportingConfigurationRecordClassDict(null, null));
        lastLoc__style = 1263;
        // ReadReportingConfigurationResponseRecord is the deepest class in the chain. It overrides
        // only get_attr_dict, so its extract and export come from
        // AttributeReportingConfigurationResponseRecord.
        ReadReportingConfigurationResponseRecord = Ops.MakeClass(myModule__py, (string)(__name__), "ReadReportingConfigurationResponseRecord", Ops.MakeTuple(Ops.CheckInitializedOrBuiltin(AttributeReportingConfigurationResponseRecord, myModule__py, "AttributeReportingConfigurationResponseRecord")), ReadReportingConfigurationResponseRecordClassDict(null, null));
        lastLoc__style = 1284;
        // The remaining record classes derive directly from Misc_Types.Record. Their order
        // relative to each other does not matter, but Misc_Types must already be imported.
        AttributeRecord = Ops.MakeClass(myModule__py, (string)(__name__), "AttributeRecord", Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record))), AttributeRecordClassDict(null, null));
        lastLoc__style = 1300;
        DiscoverAttributeRecord = Ops.MakeClass(myModule__py, (string)(__name__), "DiscoverAttributeRecord", Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record))), DiscoverAttributeRecordClassDict(null, null));
        lastLoc__style = 1316;
        AttributeInformationRecord = Ops.MakeClass(myModule__py, (string)(__name__), "AttributeInformationRecord", Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record))), AttributeInformationRecordClassDict(null, null));
        lastLoc__style = 1332;
        DefaultResponseRecord = Ops.MakeClass(myModule__py, (string)(__name__), "DefaultResponseRecord", Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record))), DefaultResponseRecordClassDict(null, null));
        lastLoc__style = 1350;
        // Calls Configuration_Registry.add_registry_entry(key, default, docstring) with values
        // read back from the ZCL_Cluster class, so this call must follow the creation of fyh. With
        // the class dict as built, the arguments are "DISABLE_DEFAULT_RESPONSE", False and the
        // docstring sentence. Changing those class dict entries changes what is registered.
        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Configuration_Registry, myModule__py, "Configuration_Registry"), new SymbolId(symbol_add_registry_entry)), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(fyh, myModule__py, "ZCL_Cluster"), new SymbolId(symbol_DISABLE_DEFAULT_RESPONSE_REGKEY)), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(fyh, myModule__py, "ZCL_Cluster"), new SymbolId(symbol_DISABLE_DEFAULT_RESPONSE_DEFAULT)), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(fyh, myModule__py, "ZCL_Cluster"), new SymbolId(symbol_DISABLE_DEFAULT_RESPONSE_DOCSTRING)));
        // Final marker value, set only after every step above has finished without raising.
        lastLoc__style = 16707566;
    }

    /// <summary>
    /// Builds the 59-entry namespace of ZCL_Cluster: __module__, seventeen command constants, three
    /// settings used by the registry entry, and 38 methods. Each Function object pairs a Python
    /// name and parameter list with a static target. Its object[] gives the defaults for the
    /// trailing parameters, matched from the end of the name list.
    /// </summary>
    private static Dict ZCL_ClusterClassDict(object context, object locals) {
        // The capacity 59 equals the number of entries stored below: 1 + 17 + 3 + 38.
        Dict classDict = Ops.MakeDict(59);
        // Each class dict sets __module__, so the created class reports this module's name.
        classDict[(object)"__module__"] = __name__;
        // Each command constant is a two-tuple (ZCL_Misc.GENERAL_COMMAND, id). READ_ATTRIBUTES
        // gets id 0x00, and the ids rise by one per line up to
        // WRITE_ATTRIBUTES_STRUCTURED_RESPONSE at 0x10, following the ZCL general command
        // numbering.
        classDict[(object)"READ_ATTRIBUTES"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fyi);
        classDict[(object)"READ_ATTRIBUTES_RESPONSE"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fyj);
        classDict[(object)"WRITE_ATTRIBUTES"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fyk);
        classDict[(object)"WRITE_ATTRIBUTES_UNDIVIDED"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fyl);
        classDict[(object)"WRITE_ATTRIBUTES_RESPONSE"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fym);
        classDict[(object)"WRITE_ATTRIBUTES_NO_RESPONSE"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fyn);
        classDict[(object)"CONFIGURE_REPORTING"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fyo);
        classDict[(object)"CONFIGURE_REPORTING_RESPONSE"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fyp);
        classDict[(object)"READ_REPORTING_CONFIGURATION"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fyq);
        classDict[(object)"READ_REPORTING_CONFIGURATION_RESPONSE"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fyr);
        // For example, REPORT_ATTRIBUTES pairs GENERAL_COMMAND with fys, which is 0x0A, and
        // DEFAULT_RESPONSE on the next line pairs it with 0x0B.
        classDict[(object)"REPORT_ATTRIBUTES"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fys);
        classDict[(object)"DEFAULT_RESPONSE"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fyt);
        classDict[(object)"DISCOVER_ATTRIBUTES"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fyu);
        classDict[(object)"DISCOVER_ATTRIBUTES_RESPONSE"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fyv);
        classDict[(object)"READ_ATTRIBUTES_STRUCTURED"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fyw);
        classDict[(object)"WRITE_ATTRIBUTES_STRUCTURED"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fyx);
        classDict[(object)"WRITE_ATTRIBUTES_STRUCTURED_RESPONSE"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)), fyy);
        // Key under which the setting is registered at the end of Initialize.
        classDict[(object)"DISABLE_DEFAULT_RESPONSE_REGKEY"] = "DISABLE_DEFAULT_RESPONSE";
        // The registered default, so the Disable Default Response setting starts as False unless
        // the registry supplies another value.
        classDict[(object)"DISABLE_DEFAULT_RESPONSE_DEFAULT"] = Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
        classDict[(object)"DISABLE_DEFAULT_RESPONSE_DOCSTRING"] = "Sets the Disable Default Response bit in the ZCL commands that this node sends.";
        // In the two flags, the first marks a trailing *args name and the second a trailing
        // **kwargs name, as the stop_* entries (true, true) and ZCL_Exception (true, false) show.
        // Here extra_params collects keyword arguments, and endpoint is required because no
        // defaults are given.
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext3(__init__), new string[] { "self", "endpoint", "extra_params" }, new object[0], false, true);
        classDict[(object)"add_attribute"] = new Function2(myModule__py, "add_attribute", new CallTargetWithContext2(add_attribute), new string[] { "self", "attribute" }, new object[0]);
        // The one default (None) binds to the last name, so manufacturer_code is optional and
        // attribute_id is required.
        classDict[(object)"remove_attribute"] = new Function3(myModule__py, "remove_attribute", new CallTargetWithContext3(remove_attribute), new string[] { "self", "attribute_id", "manufacturer_code" }, new object[] { null });
        // Only manufacturer_code is optional. command_id and command_handler must always be
        // passed.
        classDict[(object)"add_command"] = new Function4(myModule__py, "add_command", new CallTargetWithContext4(add_command), new string[] { "self", "command_id", "command_handler", "manufacturer_code" }, new object[] { null });
        classDict[(object)"remove_command"] = new Function3(myModule__py, "remove_command", new CallTargetWithContext3(remove_command), new string[] { "self", "command_id", "manufacturer_code" }, new object[] { null });
        classDict[(object)"handle_message"] = new Function2(myModule__py, "handle_message", new CallTargetWithContext2(handle_message), new string[] { "self", "frame" }, new object[0]);
        // conversation defaults to None here, while the *_handler entries below require it.
        classDict[(object)"handle_frame"] = new Function3(myModule__py, "handle_frame", new CallTargetWithContext3(handle_frame), new string[] { "self", "frame", "conversation" }, new object[] { null });
        // The list has 12 names and 8 defaults, so every name from manufacturer_code through
        // extra_data defaults to None. Only address, command_identifier and payload are required
        // after self.
        classDict[(object)"send_command"] = new FunctionN(myModule__py, "send_command", new CallTargetWithContextN(send_command), new string[] { "self", "address", "command_identifier", "payload", "manufacturer_code", "callback", "error_callback", "timeout_callback", "TX_success_callback", "response_identifier", "disable_default_response", "extra_data" }, new object[] { null, null, null, null, null, null, null, null });
        // The list has 11 names and 7 defaults, so callback through extra_data default to None.
        // original_frame, command_identifier and payload are required.
        classDict[(object)"send_response"] = new FunctionN(myModule__py, "send_response", new CallTargetWithContextN(send_response), new string[] { "self", "original_frame", "command_identifier", "payload", "callback", "error_callback", "timeout_callback", "TX_success_callback", "response_identifier", "disable_default_response", "extra_data" }, new object[] { null, null, null, null, null, null, null });
        // The list has 10 names and 6 defaults, so callback through extra_data are optional.
        // frame, payload and conversation_type are required, and the ten-argument target matches
        // the ten names.
        classDict[(object)"_send_command_helper"] = new FunctionN(myModule__py, "_send_command_helper", new CallTargetWithContext10(_send_command_helper), new string[] { "self", "frame", "payload", "conversation_type", "callback", "error_callback", "timeout_callback", "TX_success_callback", "response_identifier", "extra_data" }, new object[] { null, null, null, null, null, null });
        classDict[(object)"default_handler"] = new Function3(myModule__py, "default_handler", new CallTargetWithContext3(default_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        // The two defaults bind to the last two names: can_have_success_byte is False and
        // ignore_bytes is fyi (0x00).
        classDict[(object)"_extract_record_list_helper"] = new Function5(myModule__py, "_extract_record_list_helper", new CallTargetWithContext5(_extract_record_list_helper), new string[] { "self", "payload", "record_type", "can_have_success_byte", "ignore_bytes" }, new object[] { Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False"), fyi });
        classDict[(object)"_command_handler_helper"] = new Function3(myModule__py, "_command_handler_helper", new CallTargetWithContext3(_command_handler_helper), new string[] { "self", "frame", "record_type" }, new object[0]);
        // The list has six names and three defaults: can_have_success_byte is False, ignore_bytes
        // is 0x00 and conversation is None. frame and record_type stay required.
        classDict[(object)"_response_handler_helper"] = new FunctionN(myModule__py, "_response_handler_helper", new CallTargetWithContext6(_response_handler_helper), new string[] { "self", "frame", "record_type", "can_have_success_byte", "ignore_bytes", "conversation" }, new object[] { Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False"), fyi, null });
        // Every *_handler entry below takes (self, frame, conversation) with no defaults, so
        // callers must always pass both arguments.
        classDict[(object)"read_attributes_handler"] = new Function3(myModule__py, "read_attributes_handler", new CallTargetWithContext3(read_attributes_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        classDict[(object)"read_attributes_response_handler"] = new Function3(myModule__py, "read_attributes_response_handler", new CallTargetWithContext3(read_attributes_response_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        // Defaults: undivided is False and has_response is True. A call with only frame therefore
        // means a divided write that expects a response.
        classDict[(object)"_write_handler_helper"] = new Function4(myModule__py, "_write_handler_helper", new CallTargetWithContext4(_write_handler_helper), new string[] { "self", "frame", "undivided", "has_response" }, new object[] { Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False"), Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True") });
        classDict[(object)"write_attributes_handler"] = new Function3(myModule__py, "write_attributes_handler", new CallTargetWithContext3(write_attributes_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        classDict[(object)"write_attributes_undivided_handler"] = new Function3(myModule__py, "write_attributes_undivided_handler", new CallTargetWithContext3(write_attributes_undivided_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        classDict[(object)"write_attributes_no_response_handler"] = new Function3(myModule__py, "write_attributes_no_response_handler", new CallTargetWithContext3(write_attributes_no_response_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        classDict[(object)"write_attributes_response_handler"] = new Function3(myModule__py, "write_attributes_response_handler", new CallTargetWithContext3(write_attributes_response_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        classDict[(object)"configure_reporting_handler"] = new Function3(myModule__py, "configure_reporting_handler", new CallTargetWithContext3(configure_reporting_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        classDict[(object)"configure_reporting_response_handler"] = new Function3(myModule__py, "configure_reporting_response_handler", new CallTargetWithContext3(configure_reporting_response_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        // Only manufacturer_code is optional. address and attribute_record_list are required.
        classDict[(object)"read_reporting_configurations"] = new Function4(myModule__py, "read_reporting_configurations", new CallTargetWithContext4(read_reporting_configurations), new string[] { "self", "address", "attribute_record_list", "manufacturer_code" }, new object[] { null });
        classDict[(object)"read_reporting_configuration_handler"] = new Function3(myModule__py, "read_reporting_configuration_handler", new CallTargetWithContext3(read_reporting_configuration_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        classDict[(object)"read_reporting_configuration_response_handler"] = new Function3(myModule__py, "read_reporting_configuration_response_handler", new CallTargetWithContext3(read_reporting_configuration_response_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        classDict[(object)"report_attributes_handler"] = new Function3(myModule__py, "report_attributes_handler", new CallTargetWithContext3(report_attributes_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        classDict[(object)"default_response_handler"] = new Function3(myModule__py, "default_response_handler", new CallTargetWithContext3(default_response_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        classDict[(object)"discover_attributes_handler"] = new Function3(myModule__py, "discover_attributes_handler", new CallTargetWithContext3(discover_attributes_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        classDict[(object)"discover_attributes_response_handler"] = new Function3(myModule__py, "discover_attributes_response_handler", new CallTargetWithContext3(discover_attributes_response_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        // Both frame and status are required, because the defaults array is empty.
        classDict[(object)"send_default_response"] = new Function3(myModule__py, "send_default_response", new CallTargetWithContext3(send_default_response), new string[] { "self", "frame", "status" }, new object[0]);
        // The list has 9 names and 5 defaults, so manufacturer_code, main_callback,
        // report_callback, main_error_callback and main_extra_data default to None. addr_extended,
        // endpoint_id and record_list are required.
        classDict[(object)"start_receiving_reports"] = new FunctionN(myModule__py, "start_receiving_reports", new CallTargetWithContext9(start_receiving_reports), new string[] { "self", "addr_extended", "endpoint_id", "record_list", "manufacturer_code", "main_callback", "report_callback", "main_error_callback", "main_extra_data" }, new object[] { null, null, null, null, null });
        // Its signature (conversation, response_frame, response_list) matches
        // _stop_reporting_callback, so both can be used in the same callback position.
        classDict[(object)"_start_receiving_reports_callback"] = new Function4(myModule__py, "_start_receiving_reports_callback", new CallTargetWithContext4(_start_receiving_reports_callback), new string[] { "self", "conversation", "response_frame", "response_list" }, new object[0]);
        // The list has 9 names and 4 defaults: manufacturer_code, main_callback,
        // main_error_callback and main_extra_data are optional, and reporting_direction through
        // record_list are required.
        classDict[(object)"_stop_reporting_helper"] = new FunctionN(myModule__py, "_stop_reporting_helper", new CallTargetWithContext9(_stop_reporting_helper), new string[] { "self", "reporting_direction", "addr_extended", "endpoint_id", "record_list", "manufacturer_code", "main_callback", "main_error_callback", "main_extra_data" }, new object[] { null, null, null, null });
        // Flags true, true: params collects extra positional arguments and default_params collects
        // keyword arguments, so this entry accepts any argument list. stop_receiving_reports below
        // has the same shape.
        classDict[(object)"stop_sending_reports"] = new FunctionN(myModule__py, "stop_sending_reports", new CallTargetWithContext3(stop_sending_reports), new string[] { "self", "params", "default_params" }, new object[0], true, true);
        classDict[(object)"stop_receiving_reports"] = new FunctionN(myModule__py, "stop_receiving_reports", new CallTargetWithContext3(stop_receiving_reports), new string[] { "self", "params", "default_params" }, new object[0], true, true);
        classDict[(object)"_stop_reporting_callback"] = new Function4(myModule__py, "_stop_reporting_callback", new CallTargetWithContext4(_stop_reporting_callback), new string[] { "self", "conversation", "response_frame", "response_list" }, new object[0]);
        // Takes only self.
        classDict[(object)"_close"] = new Function1(myModule__py, "_close", new CallTargetWithContext1(_close), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Two entries: __module__ and an __init__ whose flags (true, false) make args collect every
    /// positional argument, with no keyword collector.
    /// </summary>
    private static Dict ZCL_ExceptionClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(2);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext2(ZCL_Exception_init), new string[] { "self", "args" }, new object[0], true, false);
        return classDict;
    }

    /// <summary>
    /// Four entries. attribute_id defaults to None, so the record can be created empty. Each record
    /// class here pairs extract(buffer) with export(), and extra_params takes keyword extras.
    /// </summary>
    private static Dict ReadAttributeRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext3(ReadAttributeRecord_init), new string[] { "self", "attribute_id", "extra_params" }, new object[] { null }, false, true);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(ReadAttributeRecord_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(ReadAttributeRecord_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// All four named parameters default to None, so ReadAttributeStatusRecord() is a valid call.
    /// get_attr_dict is added on top of the usual extract and export pair.
    /// </summary>
    private static Dict ReadAttributeStatusRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(5);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext6(ReadAttributeStatusRecord_init), new string[] { "self", "attribute_id", "status", "attribute_type", "value", "extra_params" }, new object[] { null, null, null, null }, false, true);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(ReadAttributeStatusRecord_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(ExportReadAttributeStatusRecord), new string[] { "self" }, new object[0]);
        classDict[(object)"get_attr_dict"] = new Function1(myModule__py, "get_attr_dict", new CallTargetWithContext1(GetReadAttributeStatusRecordDict), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// attribute_id, attribute_type and value each default to None.
    /// </summary>
    private static Dict WriteAttributeRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext5(WriteAttributeRecord_init), new string[] { "self", "attribute_id", "attribute_type", "value", "extra_params" }, new object[] { null, null, null }, false, true);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(WriteAttributeRecord_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(WriteAttributeRecord_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Note that the parameter order is status, then attribute_id, which is the reverse of the
    /// other write records. Positional callers must follow this order.
    /// </summary>
    private static Dict WriteAttributeStatusRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext4(WriteAttributeStatusRecord_init), new string[] { "self", "status", "attribute_id", "extra_params" }, new object[] { null, null }, false, true);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(WriteAttributeStatusRecord_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(WriteAttributeStatusRecord_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Holds only __module__ and __init__. The four named parameters default to None, with status
    /// first.
    /// </summary>
    private static Dict WriteAttributeResponseRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(2);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext6(WriteAttributeResponseRecord_init), new string[] { "self", "status", "attribute_id", "attribute_type", "value", "extra_params" }, new object[] { null, null, null, null }, false, true);
        return classDict;
    }

    /// <summary>
    /// Seven defaults cover every named parameter from direction to timeout, so all of them are
    /// optional. to_file_packed and from_file_packed sit beside extract and export and are
    /// inherited by both response subclasses.
    /// </summary>
    private static Dict AttributeReportingConfigurationRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(7);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext9(InitReportingConfigurationRecord), new string[] { "self", "direction", "attribute_id", "attribute_type", "min_interval", "max_interval", "reportable_change", "timeout", "extra_params" }, new object[] { null, null, null, null, null, null, null }, false, true);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(AttributeReportingConfigurationRecord_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(AttributeReportingConfigurationRecord_export), new string[] { "self" }, new object[0]);
        classDict[(object)"to_file_packed"] = new Function1(myModule__py, "to_file_packed", new CallTargetWithContext1(to_file_packed), new string[] { "self" }, new object[0]);
        classDict[(object)"from_file_packed"] = new Function2(myModule__py, "from_file_packed", new CallTargetWithContext2(from_file_packed), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"get_attr_dict"] = new Function1(myModule__py, "get_attr_dict", new CallTargetWithContext1(AttributeReportingConfigurationRecord_get_attr_dict), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Eight defaults cover status through timeout. The extra leading status parameter shifts every
    /// later positional argument by one compared with the parent __init__.
    /// </summary>
    private static Dict AttributeReportingConfigurationResponseRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext10(AttributeReportingConfigurationResponseRecord_init), new string[] { "self", "status", "direction", "attribute_id", "attribute_type", "min_interval", "max_interval", "reportable_change", "timeout", "extra_params" }, new object[] { null, null, null, null, null, null, null, null }, false, true);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(AttributeReportingConfigurationResponseRecord_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(AttributeReportingConfigurationResponseRecord_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Only __module__ is set, so every method comes from WriteAttributeRecord.
    /// </summary>
    private static Dict AttributeReportRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(1);
        classDict[(object)"__module__"] = __name__;
        return classDict;
    }

    /// <summary>
    /// status, direction and attribute_id all default to None, in that positional order.
    /// </summary>
    private static Dict AttributeStatusRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext5(AttributeStatusRecordInit), new string[] { "self", "status", "direction", "attribute_id", "extra_params" }, new object[] { null, null, null }, false, true);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(AttributeStatusRecordExtract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(AttributeStatusRecordExport), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Only __module__ is set, so every method comes from ReadAttributeRecord.
    /// </summary>
    private static Dict StopReportingRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(1);
        classDict[(object)"__module__"] = __name__;
        return classDict;
    }

    /// <summary>
    /// Adds get_attr_dict as the single override on top of AttributeStatusRecord.
    /// </summary>
    private static Dict StopReportingStatusRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(2);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"get_attr_dict"] = new Function1(myModule__py, "get_attr_dict", new CallTargetWithContext1(StopReportingStatusRecord_get_attr_dict), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Only __module__ is set, so every method comes from ReadAttributeRecord.
    /// </summary>
    private static Dict ReadReportingConfigurationRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(1);
        classDict[(object)"__module__"] = __name__;
        return classDict;
    }

    /// <summary>
    /// Adds get_attr_dict as the single override. It replaces the one inherited from
    /// AttributeReportingConfigurationRecord.
    /// </summary>
    private static Dict ReadReportingConfigurationResponseRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(2);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"get_attr_dict"] = new Function1(myModule__py, "get_attr_dict", new CallTargetWithContext1(ReadReportingConfigurationResponseRecord_get_attr_dict), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// direction and attribute_id default to None, in that positional order.
    /// </summary>
    private static Dict AttributeRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext4(AttributeRecordInit), new string[] { "self", "direction", "attribute_id", "extra_params" }, new object[] { null, null }, false, true);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(AttributeRecordExtract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(AttributeRecordExport), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// starting_attribute and max_attributes default to None, in that positional order.
    /// </summary>
    private static Dict DiscoverAttributeRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext4(DiscoverAttributesInit), new string[] { "self", "starting_attribute", "max_attributes", "extra_params" }, new object[] { null, null }, false, true);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(DiscoverAttributeRecordExtract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(DiscoverAttributeRecordExport), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// attribute_id and attribute_type default to None, in that positional order.
    /// </summary>
    private static Dict AttributeInformationRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext4(AttributeInformationRecordInit), new string[] { "self", "attribute_id", "attribute_type", "extra_params" }, new object[] { null, null }, false, true);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(AttributeInformationRecordExtract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(AttributeInformationRecordExport), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// command_id and status default to None, in that positional order. This record class is the
    /// last one that Initialize creates.
    /// </summary>
    private static Dict DefaultResponseRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext4(DefaultResponseRecordInit), new string[] { "self", "command_id", "status", "extra_params" }, new object[] { null, null }, false, true);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(DefaultResponseRecordExtract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(DefaultResponseRecordExport), new string[] { "self" }, new object[0]);
        return classDict;
    }
}
