/*
 * Sets up a Python module that defines Basic, Identify and Time cluster classes on top of
 * ZCL_Cluster, plus a two-byte IdentifyRecord payload type. Initialize imports the helper modules,
 * then builds each class with Ops.MakeClass from a dictionary-building method; those dictionaries
 * bind static C# methods as __init__, command handlers and attribute callbacks. Module-level names
 * live in static fields, which TryGetExtraValue and TrySetExtraValue read and write by symbol id.
 * The Identify server keeps an end time on its class: a write callback sets it and tick_sec polls
 * it. tick_sec copies the remaining seconds into the identify-time attribute and sets the "LT"
 * parameter through zigbee.ddo_set_param when identifying starts and when it ends.
 */
using IronMath;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Types;

[IronPython.Runtime.PythonTypeAttribute(typeof(IronPython.Runtime.Dict))]
public partial class ZCL_Profile : IronPython.Compiler.CompiledModule {
	/// <summary>
	/// Module globals live in these static fields rather than in a dictionary. Names that can
	/// resolve to builtins use BuiltinWrapper and are read and written through currentValue or
	/// CurrentValue; the rest are plain object fields assigned directly.
	/// </summary>
	public static IronPython.Runtime.BuiltinWrapper __doc__ = null;
	public static object __name__ = null;
	public static object __version__ = null;
	/// <summary>
	/// time, zigbee and struct hold the imported modules once Initialize has run. They are null
	/// before that, and every method reads them through CheckInitializedOrBuiltin.
	/// </summary>
	public static object time = null;
	public static object zigbee = null;
	public static object @struct = null;
	public static object ZCL_Cluster = null;
	public static object ZCL_Attribute = null;
	public static object ZCL_Types = null;
	public static object Misc_Types = null;
	/// <summary>
	/// Initialize stores each class object here. The methods look classes up from these fields at
	/// call time, not from self, so rebinding a field changes what they reach.
	/// </summary>
	public static object ZCL_BasicCluster_server = null;
	public static object ZCL_BasicCluster_client = null;
	public static object IdentifyRecord = null;
	public static object ZCL_IdentifyCluster_server = null;
	public static object ZCL_IdentifyCluster_client = null;
	public static object ZCL_TimeCluster_server = null;
	public static object ZCL_TimeCluster_client = null;
	/// <summary>
	/// ZCL_Access, ZCL_Clusters, Cluster_Type, ZCL_Status and ZCL_Misc are never assigned by
	/// Initialize; within the code here only TrySetExtraValue writes them. They are read both when
	/// classes are created and when methods run.
	/// </summary>
	public static object ZCL_Access = null;
	public static object ZCL_Clusters = null;
	public static object Cluster_Type = null;
	/// <summary>
	/// int, True, False, Exception and staticmethod are wrapped, so a module-level rebinding
	/// through TrySetExtraValue changes what the methods see through CurrentValue.
	/// </summary>
	public static IronPython.Runtime.BuiltinWrapper @int = null;
	public static IronPython.Runtime.BuiltinWrapper True = null;
	public static IronPython.Runtime.BuiltinWrapper Exception = null;
	public static IronPython.Runtime.BuiltinWrapper False = null;
	public static object ZCL_Status = null;
	public static object ZCL_Misc = null;
	public static IronPython.Runtime.BuiltinWrapper staticmethod = null;
	/// <summary>
	/// The symbol ids that GetExtraKeys reports, returned by reference without copying.
	/// </summary>
	static public IronPython.Runtime.SymbolId[] ExtraKeysCache;
	/// <summary>
	/// The module object used as the context for imports, class creation, function objects and the
	/// attribute lookups in Initialize and in the class-dictionary builders.
	/// </summary>
	[IronPython.Runtime.PythonHiddenFieldAttribute]
	public static IronPython.Runtime.PythonModule myModule__py;
	/// <summary>
	/// __doc__ and __name__ use fixed symbol ids; the other symbol_* fields are static ints.
	/// TryGetExtraValue and TrySetExtraValue compare them with SymbolId.Id, and the methods wrap
	/// them in new SymbolId values for GetAttr.
	/// </summary>
	const int symbol___doc__ = 76;
	const int symbol___name__ = 54;
	private static int symbol_cluster_id;
	private static int symbol_server_or_client;
	private static int symbol_ZCL_VERSION_ID;
	private static int symbol_APPLICATION_VERSION_ID;
	private static int symbol_STACK_VERSION_ID;
	private static int symbol_HW_VERSION_ID;
	private static int symbol_MANUFACTURER_NAME_ID;
	private static int symbol_MODEL_IDENTIFIER_ID;
	private static int symbol_DATE_CODE_ID;
	private static int symbol_POWER_SOURCE_ID;
	private static int symbol_LOCAL_DESCRIPTION_ID;
	private static int symbol_PHYSICAL_ENVIRONMENT_ID;
	private static int symbol_DEVICE_ENABLED_ID;
	private static int symbol_ALARM_MASK_ID;
	private static int symbol_BASIC_CLUSTER_ID;
	private static int symbol_SERVER;
	/// <summary>
	/// Boxed integer constants are created once and shared. 0x00 to 0x07 and 0x10 to 0x13 serve as
	/// attribute ids, and 0x00, 0x01 and 0x02 also serve as command numbers, slice bounds and the
	/// byte count that extract returns.
	/// </summary>
	internal static readonly object literal01 = 0x00;
	internal static readonly object literal02 = 0x01;
	internal static readonly object literal03 = 0x02;
	internal static readonly object literal04 = 0x03;
	internal static readonly object literal05 = 0x04;
	internal static readonly object literal06 = 0x05;
	internal static readonly object literal07 = 0x06;
	internal static readonly object literal08 = 0x07;
	internal static readonly object literal09 = 0x10;
	internal static readonly object literal10 = 0x11;
	internal static readonly object literal11 = 0x12;
	internal static readonly object literal12 = 0x13;
	private static int symbol_ZCL_Cluster;
	private static int symbol_add_attribute;
	private static int symbol_Shared_ZCL_Attribute;
	private static int symbol_ZCL_Type;
	private static int symbol_UInt8;
	/// <summary>
	/// 0xFF is the numeric argument that each Basic attribute passes after the first 0x00 and
	/// before the access value.
	/// </summary>
	internal static readonly object literal13 = 0xFF;
	private static int symbol_READ_ONLY;
	private static int symbol_Enum8;
	private static int symbol_READ_WRITE;
	private static int symbol_CLIENT;
	private static int symbol_extract;
	private static int symbol_export;
	private static int symbol_identify_time;
	private static int symbol_unpack;
	private static int symbol_pack;
	private static int symbol_Record;
	private static int symbol_identify_end_time;
	private static int symbol_is_identifying;
	private static int symbol_IDENTIFY;
	private static int symbol_IDENTIFY_QUERY;
	private static int symbol_IDENTIFY_QUERY_RESPONSE;
	private static int symbol_IDENTIFY_TIME_ID;
	private static int symbol_identify_time_write_callback;
	private static int symbol_tick_sec;
	private static int symbol_identify_handler;
	private static int symbol_identify_query_handler;
	private static int symbol_IDENTIFY_CLUSTER_ID;
	private static int symbol_CLUSTER_COMMAND;
	private static int symbol_UInt16;
	/// <summary>
	/// 0xFFFF fills, for the UInt16 identify-time attribute, the argument position that 0xFF fills
	/// for the Basic attributes.
	/// </summary>
	internal static readonly object literal14 = 0xFFFF;
	private static int symbol_add_command;
	private static int symbol_clock;
	private static int symbol_value;
	private static int symbol_attributes;
	private static int symbol_data;
	private static int symbol_ddo_set_param;
	/// <summary>
	/// 0x0A is written with the "LT" parameter when tick_sec starts an identify period; 0x00 is
	/// written when the period ends.
	/// </summary>
	internal static readonly object literal15 = 0x0A;
	private static int symbol_payload;
	private static int symbol_ZCL_Exception;
	private static int symbol_MALFORMED_COMMAND;
	private static int symbol_SUCCESS;
	private static int symbol_INVALID_VALUE;
	private static int symbol_send_response;
	private static int symbol_DEFAULT_RESPONSE;
	private static int symbol_identify_query_response_handler;
	private static int symbol_callback;
	private static int symbol_enable_APS_encryption;
	private static int symbol_UTC_OFFSET;
	private static int symbol_TIME_ID;
	private static int symbol_TIME_STATUS_ID;
	private static int symbol_TIME_ZONE_ID;
	private static int symbol_DST_START_ID;
	private static int symbol_DST_END_ID;
	private static int symbol_DST_SHIFT_ID;
	private static int symbol_STANDARD_TIME_ID;
	private static int symbol_LOCAL_TIME_ID;
	private static int symbol_read_time_callback;
	private static int symbol_get_time;
	private static int symbol_TIME_CLUSTER_ID;
	/// <summary>
	/// UTC_OFFSET for the Time server. get_time subtracts it from time.time(), so a clock reading
	/// of 946684900 yields 100.
	/// </summary>
	internal static readonly object literal16 = 946684800;
	private static int symbol_UTCTime;
	/// <summary>
	/// Both values exceed the signed 32-bit range, so they are boxed as BigInteger. The UTCTime
	/// attribute passes them where the Basic attributes pass 0xFF and 0x00.
	/// </summary>
	internal static readonly object literal17 = (System.Numerics.BigInteger)0xFFFFFFFEL;
	internal static readonly object literal18 = (System.Numerics.BigInteger)0xFFFFFFFFL;
	private static int symbol_Bitmap8;
	private static int symbol_time;
	private static int symbol___version__;
	private static int symbol_zigbee;
	private static int symbol_struct;
	private static int symbol_ZCL_Attribute;
	private static int symbol_ZCL_Types;
	private static int symbol_Misc_Types;
	private static int symbol_ZCL_BasicCluster_server;
	private static int symbol_ZCL_BasicCluster_client;
	private static int symbol_IdentifyRecord;
	private static int symbol_ZCL_IdentifyCluster_server;
	private static int symbol_ZCL_IdentifyCluster_client;
	private static int symbol_ZCL_TimeCluster_server;
	private static int symbol_ZCL_TimeCluster_client;
	private static int symbol_ZCL_Access;
	private static int symbol_ZCL_Clusters;
	private static int symbol_Cluster_Type;
	private static int symbol_int;
	private static int symbol_True;
	private static int symbol_Exception;
	private static int symbol_False;
	private static int symbol_ZCL_Status;
	private static int symbol_ZCL_Misc;
	private static int symbol_staticmethod;
	/// <summary>
	/// Runs the module body once. It sets __version__, imports the helper modules, star-imports
	/// ZCL_Constants into the module, then creates IdentifyRecord and the six cluster classes in a
	/// fixed order. Each class dictionary is built at its MakeClass call, so every name the
	/// dictionary reads (ZCL_Clusters, Cluster_Type, ZCL_Misc, False, staticmethod) must resolve at
	/// that point. There is no try block, so the first failure propagates and every class after it
	/// stays null.
	/// </summary>
	public override void Initialize() {
		object h = null;
		ZCL_Profile.__doc__.CurrentValue = h;
		int i = (21);
		ZCL_Profile.__version__ = "1.0.0";
		i = (23);
		ZCL_Profile.time = Ops.Import(myModule__py, "time");
		i = (24);
		ZCL_Profile.zigbee = Ops.Import(myModule__py, "zigbee");
		i = (25);
		ZCL_Profile.@struct = Ops.Import(myModule__py, "struct");
		i = (26);
		ZCL_Profile.ZCL_Cluster = Ops.Import(myModule__py, "ZCL_Cluster");
		i = (27);
		ZCL_Profile.ZCL_Attribute = Ops.Import(myModule__py, "ZCL_Attribute");
		i = (28);
		// A star import copies the names of ZCL_Constants into this module instead of binding one
		// name, which is why no field is assigned on this step.
		Ops.ImportStar(myModule__py, "ZCL_Constants");
		i = (29);
		ZCL_Profile.ZCL_Types = Ops.Import(myModule__py, "ZCL_Types");
		i = (30);
		ZCL_Profile.Misc_Types = Ops.Import(myModule__py, "Misc_Types");
		i = (33);
		// Each cluster class gets one base, the ZCL_Cluster attribute of the imported ZCL_Cluster
		// module, and its dictionary from the matching builder below; __name__ is passed as the
		// module name.
		ZCL_Profile.ZCL_BasicCluster_server = Ops.MakeClass(myModule__py, (string)ZCL_Profile.__name__, "ZCL_BasicCluster_server", Ops.MakeTuple(new object[] {Ops.GetAttr(myModule__py, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Cluster, myModule__py, "ZCL_Cluster"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), ZCL_BasicCluster_serverClassDict(null, null));
		i = (69);
		ZCL_Profile.ZCL_BasicCluster_client = Ops.MakeClass(myModule__py, (string)ZCL_Profile.__name__, "ZCL_BasicCluster_client", Ops.MakeTuple(new object[] {Ops.GetAttr(myModule__py, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Cluster, myModule__py, "ZCL_Cluster"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), ZCL_BasicCluster_clientClassDict(null, null));
		i = (75);
		// IdentifyRecord derives from Misc_Types.Record rather than from ZCL_Cluster, so it is a
		// payload type and not a cluster.
		ZCL_Profile.IdentifyRecord = Ops.MakeClass(myModule__py, (string)ZCL_Profile.__name__, "IdentifyRecord", Ops.MakeTuple(new object[] {Ops.GetAttr(myModule__py, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.Misc_Types, myModule__py, "Misc_Types"))), new IronPython.Runtime.SymbolId(symbol_Record))}), IdentifyRecordClassDict(null, null));
		i = (87);
		ZCL_Profile.ZCL_IdentifyCluster_server = Ops.MakeClass(myModule__py, (string)ZCL_Profile.__name__, "ZCL_IdentifyCluster_server", Ops.MakeTuple(new object[] {Ops.GetAttr(myModule__py, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Cluster, myModule__py, "ZCL_Cluster"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), ZCL_IdentifyCluster_serverClassDict(null, null));
		i = (162);
		ZCL_Profile.ZCL_IdentifyCluster_client = Ops.MakeClass(myModule__py, (string)ZCL_Profile.__name__, "ZCL_IdentifyCluster_client", Ops.MakeTuple(new object[] {Ops.GetAttr(myModule__py, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Cluster, myModule__py, "ZCL_Cluster"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), ZCL_IdentifyCluster_clientClassDict(null, null));
		i = (189);
		// The Time server dictionary binds read_time_callback and get_time. Its methods later
		// reach these through the ZCL_TimeCluster_server field that this call assigns.
		ZCL_Profile.ZCL_TimeCluster_server = Ops.MakeClass(myModule__py, (string)ZCL_Profile.__name__, "ZCL_TimeCluster_server", Ops.MakeTuple(new object[] {Ops.GetAttr(myModule__py, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Cluster, myModule__py, "ZCL_Cluster"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), ZCL_TimeCluster_serverClassDict(null, null));
		i = (234);
		ZCL_Profile.ZCL_TimeCluster_client = Ops.MakeClass(myModule__py, (string)ZCL_Profile.__name__, "ZCL_TimeCluster_client", Ops.MakeTuple(new object[] {Ops.GetAttr(myModule__py, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Cluster, myModule__py, "ZCL_Cluster"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), ZCL_TimeCluster_clientClassDict(null, null));
		i = (16707566);
	}
	/// <summary>
	/// __init__ for the Basic server. It runs the base ZCL_Cluster initializer first, then
	/// registers three attributes through add_attribute, each built by
	/// ZCL_Attribute.Shared_ZCL_Attribute: the ZCL version, the power source and the physical
	/// environment.
	/// </summary>
	public static object BasicClusterServer_init(FunctionEnvironment32Dictionary func__env, object self/*param*/, object endpoint/*param*/, object extra_params/*param*/) {
		// exception__handled turns true only just before a normal return. The finally block
		// therefore adds a traceback entry for __init__ at current__line only when the method
		// leaves by an exception, and every method below follows the same pattern.
		bool exception__handled = (false);
		bool trace__back = default(bool);
		int current__line = default(int);
		try {
			trace__back = (false);
			current__line = (52);
			// Calls the member with symbol id 63 on the base ZCL_Cluster class. It passes self and
			// endpoint followed by the items of extra_params as positional arguments, with no
			// keyword dictionary.
			Ops.CallWithArgsTupleAndKeywordDictAndContext(func__env, Ops.GetAttr(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Cluster, func__env, "ZCL_Cluster"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster)), new IronPython.Runtime.SymbolId(63)), new object[] { self, endpoint }, new string[]{}, null, extra_params);
			current__line = (54);
			// The arguments are, in order: the UInt8 type, 0x00, 0xFF, READ_ONLY access, 0x00, the
			// owning cluster, and the attribute id read from self. add_attribute receives the
			// attribute object that is returned.
			Ops.CallWithContext(func__env, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_add_attribute)), Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Attribute, func__env, "ZCL_Attribute"))), new IronPython.Runtime.SymbolId(symbol_Shared_ZCL_Attribute)), new object[] { Ops.GetAttr(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Types, func__env, "ZCL_Types"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_UInt8)), ZCL_Profile.literal01, ZCL_Profile.literal13, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Access, func__env, "ZCL_Access"))), new IronPython.Runtime.SymbolId(symbol_READ_ONLY)), ZCL_Profile.literal01, self, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_ZCL_VERSION_ID)) }));
			current__line = (61);
			// The power source is an Enum8 with the same numeric arguments and read-only access as
			// the version attribute.
			Ops.CallWithContext(func__env, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_add_attribute)), Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Attribute, func__env, "ZCL_Attribute"))), new IronPython.Runtime.SymbolId(symbol_Shared_ZCL_Attribute)), new object[] { Ops.GetAttr(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Types, func__env, "ZCL_Types"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_Enum8)), ZCL_Profile.literal01, ZCL_Profile.literal13, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Access, func__env, "ZCL_Access"))), new IronPython.Runtime.SymbolId(symbol_READ_ONLY)), ZCL_Profile.literal01, self, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_POWER_SOURCE_ID)) }));
			current__line = (64);
			// The physical environment differs only in READ_WRITE access, so it is the one Basic
			// attribute registered here as writable.
			Ops.CallWithContext(func__env, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_add_attribute)), Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Attribute, func__env, "ZCL_Attribute"))), new IronPython.Runtime.SymbolId(symbol_Shared_ZCL_Attribute)), new object[] { Ops.GetAttr(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Types, func__env, "ZCL_Types"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_Enum8)), ZCL_Profile.literal01, ZCL_Profile.literal13, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Access, func__env, "ZCL_Access"))), new IronPython.Runtime.SymbolId(symbol_READ_WRITE)), ZCL_Profile.literal01, self, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_PHYSICAL_ENVIRONMENT_ID)) }));
			exception__handled = (true);
			return (null);
		}
		finally {
			if (!exception__handled) Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "__init__", ref trace__back);
		}
	}
	/// <summary>
	/// Array-form entry point. It unpacks exactly three elements into self, endpoint and
	/// extra_params; a shorter array throws IndexOutOfRangeException before the initializer runs.
	/// </summary>
	public static object BasicClusterServer_init(FunctionEnvironment32Dictionary func__env, object[] __args__params__) { return ZCL_Profile.BasicClusterServer_init(func__env, __args__params__[0], __args__params__[1], __args__params__[2]); }
	/// <summary>
	/// Stores the constructor's identify time on the instance; its default is None, set in the
	/// class dictionary. extract overwrites the value and export reads it.
	/// </summary>
	public static object IdentifyRecord_init(FunctionEnvironment8Dictionary func__env, object self/*param*/, object identify_time/*param*/) {
		bool exception__handled = (false);
		bool trace__back = default(bool);
		int current__line = default(int);
		try {
			trace__back = (false);
			current__line = (78);
			{
				object rhs__value = identify_time;
				object target__dict = self;
				// self is checked against the Uninitialized marker before the store, so
				// UnboundLocalError is raised instead of a write to the marker object.
				if (self == (object)(Uninitialized.instance)) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(rhs__value, target__dict, new IronPython.Runtime.SymbolId(symbol_identify_time), func__env);
			}
			exception__handled = (true);
			return (null);
		}
		finally {
			if (!exception__handled) Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "__init__", ref trace__back);
		}
	}
	/// <summary>
	/// Reads the identify time from the first two bytes of buffer as a little-endian unsigned
	/// 16-bit value and returns the number of bytes it used.
	/// </summary>
	public static object IdentifyRecord_extract(FunctionEnvironment8Dictionary func__env, object self/*param*/, object buffer/*param*/) {
		bool exception__handled = (false);
		bool trace__back = default(bool);
		int current__line = default(int);
		try {
			trace__back = (false);
			current__line = (81);
			{
				// buffer[0:2] goes to struct.unpack("<H"), and the one-element tuple it returns is
				// indexed at 0. For example, bytes 0x2C 0x01 give 0x012C = 300. Bytes after the
				// second are ignored, and a buffer shorter than two bytes makes unpack raise.
				object rhs__value = Ops.GetIndex(Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.@struct, func__env, "struct"))), new IronPython.Runtime.SymbolId(symbol_unpack)), "<H", Ops.GetIndex(buffer, ((object)(Ops.MakeSlice(ZCL_Profile.literal01, ZCL_Profile.literal03, null))))), ZCL_Profile.literal01);
				object target__dict = self;
				if (self == (object)(Uninitialized.instance)) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(rhs__value, target__dict, new IronPython.Runtime.SymbolId(symbol_identify_time), func__env);
				current__line = (82);
				exception__handled = (true);
				// The returned 2 equals the width of the slice decoded above.
				return ZCL_Profile.literal03;
			}
		}
		finally {
			if (!exception__handled) Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "extract", ref trace__back);
		}
	}
	/// <summary>
	/// Serializes identify_time as two little-endian bytes, the inverse of extract: 300 becomes
	/// 0x2C 0x01. A value outside 0 to 65535, or the default None, makes struct.pack raise.
	/// </summary>
	public static object IdentifyRecord_export(FunctionEnvironment8Dictionary func__env, object self/*param*/) {
		bool exception__handled = (false);
		bool trace__back = default(bool);
		int current__line = default(int);
		try {
			trace__back = (false);
			current__line = (85);
			object return__value = Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.@struct, func__env, "struct"))), new IronPython.Runtime.SymbolId(symbol_pack)), "<H", Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_identify_time)));
			exception__handled = (true);
			return return__value;
		}
		finally {
			if (!exception__handled) Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "export", ref trace__back);
		}
	}
	/// <summary>
	/// __init__ for the Identify server. After the base initializer it adds the writable UInt16
	/// identify-time attribute with the class's write callback. It then maps the IDENTIFY and
	/// IDENTIFY_QUERY command tuples to their handlers through add_command.
	/// </summary>
	public static object IdentifyClusterServer_init(FunctionEnvironment16Dictionary func__env, object self/*param*/, object endpoint/*param*/, object extra_params/*param*/) {
		bool exception__handled = (false);
		bool trace__back = default(bool);
		int current__line = default(int);
		try {
			trace__back = (false);
			current__line = (101);
			Ops.CallWithArgsTupleAndKeywordDictAndContext(func__env, Ops.GetAttr(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Cluster, func__env, "ZCL_Cluster"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster)), new IronPython.Runtime.SymbolId(63)), new object[] { self, endpoint }, new string[]{}, null, extra_params);
			current__line = (103);
			// Ops.Call is given one keyword name, so the final list goes in as write_callbacks=
			// and the seven arguments before it stay positional. The callback is read from the
			// ZCL_IdentifyCluster_server field, which MakeClass has set before any instance
			// exists.
			Ops.CallWithContext(func__env, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_add_attribute)), Ops.Call(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Attribute, func__env, "ZCL_Attribute"))), new IronPython.Runtime.SymbolId(symbol_Shared_ZCL_Attribute)), new object[] { Ops.GetAttr(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Types, func__env, "ZCL_Types"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_UInt16)), ZCL_Profile.literal01, ZCL_Profile.literal14, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Access, func__env, "ZCL_Access"))), new IronPython.Runtime.SymbolId(symbol_READ_WRITE)), ZCL_Profile.literal01, self, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_IDENTIFY_TIME_ID)), Ops.MakeList(new object[] { Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_IdentifyCluster_server, func__env, "ZCL_IdentifyCluster_server"))), new IronPython.Runtime.SymbolId(symbol_identify_time_write_callback)) }) }, new string[] { "write_callbacks" }));
			current__line = (105);
			// The handlers are bound methods of self, so each instance dispatches commands to its
			// own attributes.
			Ops.CallWithContext(func__env, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_add_command)), Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_IDENTIFY)), Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_identify_handler)));
			current__line = (106);
			Ops.CallWithContext(func__env, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_add_command)), Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_IDENTIFY_QUERY)), Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_identify_query_handler)));
			exception__handled = (true);
			return (null);
		}
		finally {
			if (!exception__handled) Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "__init__", ref trace__back);
		}
	}
	/// <summary>
	/// Array-form entry point; it maps three elements to self, endpoint and extra_params.
	/// </summary>
	public static object IdentifyClusterServer_init(FunctionEnvironment16Dictionary func__env, object[] __args__params__) { return ZCL_Profile.IdentifyClusterServer_init(func__env, __args__params__[0], __args__params__[1], __args__params__[2]); }
	/// <summary>
	/// Static write callback that receives only the attribute just written. It sets
	/// identify_end_time to time.clock() plus the attribute's new value; for example, a clock of
	/// 50.0 and a value of 10 give an end time of 60.0.
	/// </summary>
	public static object IdentifyClusterServer_identify_time_write_callback(FunctionEnvironment16Dictionary func__env, object identify_time_attribute/*param*/) {
		bool exception__handled = (false);
		bool trace__back = default(bool);
		int current__line = default(int);
		try {
			trace__back = (false);
			current__line = (111);
			// The end time is stored on the ZCL_IdentifyCluster_server class, not on an instance,
			// so every instance without its own identify_end_time reads the same value in
			// tick_sec.
			Ops.SetAttrStackHelper(Ops.Add(Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.time, func__env, "time"))), new IronPython.Runtime.SymbolId(symbol_clock))), Ops.GetAttr(func__env, identify_time_attribute, new IronPython.Runtime.SymbolId(symbol_value))), ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_IdentifyCluster_server, func__env, "ZCL_IdentifyCluster_server"))), new IronPython.Runtime.SymbolId(symbol_identify_end_time), func__env);
			exception__handled = (true);
			return (null);
		}
		finally {
			if (!exception__handled) Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "identify_time_write_callback", ref trace__back);
		}
	}
	/// <summary>
	/// Per-second update. It runs the base tick_sec, then compares identify_end_time with
	/// time.clock(). While time remains, it refreshes the remaining seconds, and on the first such
	/// tick it sets "LT" to 0x0A and marks is_identifying. Once the end time has passed, it sets
	/// "LT" to 0x00, clears the flag and zeros the attribute.
	/// </summary>
	public static object IdentifyClusterServer_tick_sec(FunctionEnvironment16Dictionary func__env, object self/*param*/) {
		bool exception__handled = (false);
		bool trace__back = default(bool);
		int current__line = default(int);
		try {
			trace__back = (false);
			current__line = (114);
			// The base behaviour runs before the identify logic, so an exception raised there
			// skips the identify update for this tick.
			Ops.CallWithContext(func__env, Ops.GetAttr(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Cluster, func__env, "ZCL_Cluster"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster)), new IronPython.Runtime.SymbolId(symbol_tick_sec)), self);
			current__line = (116);
			// The comparison is strict: when the end time equals the clock reading, the method
			// takes the stop branch.
			if (Ops.GreaterThanRetBool(Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_identify_end_time)), Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.time, func__env, "time"))), new IronPython.Runtime.SymbolId(symbol_clock))))) {
				current__line = (119);
				{
					// int truncates the remaining time: an end of 60.0 and a clock of 54.4 give
					// int(5.6) = 5. The clock is read again here, separately from the comparison
					// above.
					object rhs__value = Ops.CallWithContext(func__env, Ops.CheckInitializedOrBuiltin(ZCL_Profile.@int.CurrentValue, func__env, "int"), Ops.Subtract(Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_identify_end_time)), Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.time, func__env, "time"))), new IronPython.Runtime.SymbolId(symbol_clock)))));
					if (self == (object)(Uninitialized.instance)) Ops.ThrowUnboundLocalError("self");
					// The attribute is found in self.attributes under the key (None,
					// IDENTIFY_TIME_ID), and the number is stored in the value of its data member.
					object target__dict = Ops.GetAttr(func__env, Ops.GetIndex(Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_attributes)), Ops.MakeTuple(new object[] { null, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_IDENTIFY_TIME_ID)) })), new IronPython.Runtime.SymbolId(symbol_data));
					Ops.SetAttrStackHelper(rhs__value, target__dict, new IronPython.Runtime.SymbolId(symbol_value), func__env);
				}
				current__line = (121);
				// Only the step into identifying calls ddo_set_param; later ticks in the same
				// period only update the remaining time.
				if (Ops.IsTrue(Ops.Not(Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_is_identifying))))) {
					current__line = (123);
					if (Ops.IsTrue(Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.zigbee, func__env, "zigbee"))), new IronPython.Runtime.SymbolId(symbol_ddo_set_param)), null, "LT", ZCL_Profile.literal15))) {
						current__line = (124);
						{
							object rhs__value = Ops.CheckInitializedOrBuiltin(ZCL_Profile.True.CurrentValue, func__env, "True");
							object target__dict = self;
							if (self == (object)(Uninitialized.instance)) Ops.ThrowUnboundLocalError("self");
							Ops.SetAttrStackHelper(rhs__value, target__dict, new IronPython.Runtime.SymbolId(symbol_is_identifying), func__env);
						}
					}
					else {
						current__line = (126);
						// Raised when ddo_set_param returns a falsy value. is_identifying stays
						// False, so the next tick makes the call again.
						Ops.Raise(Ops.CallWithContext(func__env, Ops.CheckInitializedOrBuiltin(ZCL_Profile.Exception.CurrentValue, func__env, "Exception"), "Could not set NJ on XBee"), null, null);
					}
				}
			}
			else {
				current__line = (128);
				// The stop work runs only if an identify period had started; ticks with no active
				// period do nothing after the base call.
				if (Ops.IsTrue(Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_is_identifying)))) {
					current__line = (130);
					if (Ops.IsTrue(Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.zigbee, func__env, "zigbee"))), new IronPython.Runtime.SymbolId(symbol_ddo_set_param)), null, "LT", ZCL_Profile.literal01))) {
						current__line = (131);
						{
							object rhs__value = Ops.CheckInitializedOrBuiltin(ZCL_Profile.False.CurrentValue, func__env, "False");
							object target__dict = self;
							if (self == (object)(Uninitialized.instance)) Ops.ThrowUnboundLocalError("self");
							Ops.SetAttrStackHelper(rhs__value, target__dict, new IronPython.Runtime.SymbolId(symbol_is_identifying), func__env);
						}
						current__line = (132);
						{
							// After a successful stop, the data value of the identify-time
							// attribute is reset to 0.
							object rhs__value = ZCL_Profile.literal01;
							if (self == (object)(Uninitialized.instance)) Ops.ThrowUnboundLocalError("self");
							object target__dict = Ops.GetAttr(func__env, Ops.GetIndex(Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_attributes)), Ops.MakeTuple(new object[] { null, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_IDENTIFY_TIME_ID)) })), new IronPython.Runtime.SymbolId(symbol_data));
							Ops.SetAttrStackHelper(rhs__value, target__dict, new IronPython.Runtime.SymbolId(symbol_value), func__env);
						}
					}
					else {
						current__line = (134);
						// On failure the flag stays True, so the stop call is repeated on the next
						// tick.
						Ops.Raise(Ops.CallWithContext(func__env, Ops.CheckInitializedOrBuiltin(ZCL_Profile.Exception.CurrentValue, func__env, "Exception"), "Could not set NJ on XBee"), null, null);
					}
				}
			}
			exception__handled = (true);
			return (null);
		}
		finally {
			if (!exception__handled) Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "tick_sec", ref trace__back);
		}
	}
	/// <summary>
	/// Handles an IDENTIFY command. It decodes an IdentifyRecord from frame.payload, writes the
	/// decoded identify time into the identify-time attribute, and returns ZCL_Status.SUCCESS. A
	/// decode error becomes ZCL_Exception with MALFORMED_COMMAND, and a write that does not report
	/// SUCCESS becomes ZCL_Exception with INVALID_VALUE.
	/// </summary>
	public static object IdentifyClusterServer_identify_handler(FunctionEnvironment16Dictionary func__env, object self/*param*/, object frame/*param*/, object conversation/*param*/) {
		bool trace__back = default(bool);
		int current__line = default(int);
		bool exception__handled = (false);
		object except0__value;
		object identify__record;
		try {
			trace__back = (false);
			// identify__record starts as the Uninitialized marker, so a later read raises
			// UnboundLocalError if decoding never assigned it.
			identify__record = Uninitialized.instance;
			current__line = (137);
			current__line = (138);
			try {
				current__line = (139);
				identify__record = Ops.CallWithContext(func__env, Ops.CheckInitializedOrBuiltin(ZCL_Profile.IdentifyRecord, func__env, "IdentifyRecord"));
				current__line = (140);
				Ops.CallWithContext(func__env, Ops.GetAttr(func__env, identify__record, new IronPython.Runtime.SymbolId(symbol_extract)), Ops.GetAttr(func__env, frame, new IronPython.Runtime.SymbolId(symbol_payload)));
			} catch (System.Exception thrown_ex0) {
				Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "identify_handler", ref trace__back);
				object exception0__value = Ops.ExtractException(thrown_ex0, func__env);
				current__line = (141);
				// Only exceptions that match the Python Exception class are converted; anything
				// else is rethrown unchanged by the bare throw below.
				object _if_exp0__0135 = (Ops.CheckException(exception0__value, Ops.CheckInitializedOrBuiltin(ZCL_Profile.Exception.CurrentValue, func__env, "Exception")));
				if (_if_exp0__0135 != null) {
					except0__value = _if_exp0__0135;
					current__line = (142);
					// The original error is formatted in with %s, so a short payload gives
					// "Exception while extracting IdentifyRecord: " followed by the struct error
					// text, with MALFORMED_COMMAND as the status.
					Ops.Raise(Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Cluster, func__env, "ZCL_Cluster"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Exception)), Ops.Mod("Exception while extracting IdentifyRecord: %s", except0__value), Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Status, func__env, "ZCL_Status"))), new IronPython.Runtime.SymbolId(symbol_MALFORMED_COMMAND))), null, null);
					Ops.ClearException(func__env);
					trace__back = (false);
				} else {
					throw;
				}
			}
			current__line = (144);
			object write__status;
			{
				// Calls the attribute's member with symbol id 101, passing the UInt16 type and the
				// decoded identify time. The return value is treated as the write status.
				object write__value = Ops.GetAttr(func__env, Ops.GetIndex(Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_attributes)), Ops.MakeTuple(new object[] { null, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_IDENTIFY_TIME_ID)) })), new IronPython.Runtime.SymbolId(101));
				object value__type = Ops.GetAttr(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Types, func__env, "ZCL_Types"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_UInt16));
				if (identify__record == (object)(Uninitialized.instance)) Ops.ThrowUnboundLocalError("identify_record");
				write__status = Ops.CallWithContext(func__env, write__value, value__type, Ops.GetAttr(func__env, identify__record, new IronPython.Runtime.SymbolId(symbol_identify_time)));
			}
			current__line = (145);
			// Any status other than SUCCESS is reported as INVALID_VALUE, with the time formatted
			// as four hex digits; for example, 300 appears as 0x012C.
			if (Ops.NotEqualRetBool(write__status, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Status, func__env, "ZCL_Status"))), new IronPython.Runtime.SymbolId(symbol_SUCCESS)))) {
				current__line = (146);
				if (identify__record == (object)(Uninitialized.instance)) Ops.ThrowUnboundLocalError("identify_record");
				Ops.Raise(Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Cluster, func__env, "ZCL_Cluster"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Exception)), Ops.Mod("Identify time set to invalid value 0x%04X", Ops.GetAttr(func__env, identify__record, new IronPython.Runtime.SymbolId(symbol_identify_time))), Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Status, func__env, "ZCL_Status"))), new IronPython.Runtime.SymbolId(symbol_INVALID_VALUE))), null, null);
			}
			current__line = (148);
			// Reached only when decoding and the write have both succeeded.
			object return__value = Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Status, func__env, "ZCL_Status"))), new IronPython.Runtime.SymbolId(symbol_SUCCESS));
			exception__handled = (true);
			return return__value;
		}
		finally {
			if (!exception__handled) Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "identify_handler", ref trace__back);
		}
	}
	/// <summary>
	/// Handles IDENTIFY_QUERY. If the identify-time attribute is above zero, it sends
	/// IDENTIFY_QUERY_RESPONSE carrying that value as a two-byte record and returns None. Otherwise
	/// it sends nothing and returns ZCL_Status.SUCCESS.
	/// </summary>
	public static object IdentifyClusterServer_identify_query_handler(FunctionEnvironment16Dictionary func__env, object self/*param*/, object frame/*param*/, object conversation/*param*/) {
		bool exception__handled = (false);
		bool trace__back = default(bool);
		int current__line = default(int);
		try {
			trace__back = (false);
			current__line = (151);
			current__line = (153);
			// identify__time holds the attribute key (None, IDENTIFY_TIME_ID), not a time value.
			object identify__time = Ops.MakeTuple(new object[] { null, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_IDENTIFY_TIME_ID)) });
			current__line = (154);
			// The attribute is read through its value member and compared with 0; a value of 0
			// means there is no identify period to report.
			if (Ops.GreaterThanRetBool(Ops.GetAttr(func__env, Ops.GetIndex(Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_attributes)), identify__time), new IronPython.Runtime.SymbolId(symbol_value)), ZCL_Profile.literal01)) {
				current__line = (155);
				// The value is read again and wrapped in a new IdentifyRecord, whose export gives
				// the payload bytes; 7 remaining seconds become 0x07 0x00.
				object identify__query__response__record = Ops.CallWithContext(func__env, Ops.GetAttr(func__env, Ops.CallWithContext(func__env, Ops.CheckInitializedOrBuiltin(ZCL_Profile.IdentifyRecord, func__env, "IdentifyRecord"), Ops.GetAttr(func__env, Ops.GetIndex(Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_attributes)), identify__time), new IronPython.Runtime.SymbolId(symbol_value))), new IronPython.Runtime.SymbolId(symbol_export)));
				current__line = (156);
				// frame, the response command tuple and the payload are passed positionally, and
				// DEFAULT_RESPONSE is passed by keyword as response_identifier.
				Ops.Call(func__env, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_send_response)), new object[] { frame, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_IDENTIFY_QUERY_RESPONSE)), identify__query__response__record, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_DEFAULT_RESPONSE)) }, new string[] { "response_identifier" });
			} else {
				current__line = (158);
				object return__value = Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Status, func__env, "ZCL_Status"))), new IronPython.Runtime.SymbolId(symbol_SUCCESS));
				exception__handled = (true);
				return return__value;
			}
			current__line = (159);
			exception__handled = (true);
			// The path that sends a response returns None rather than a status.
			return null;
		}
		finally {
			if (!exception__handled) Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "identify_query_handler", ref trace__back);
		}
	}
	/// <summary>
	/// __init__ for the Identify client. After the base initializer it registers one handler, for
	/// IDENTIFY_QUERY_RESPONSE.
	/// </summary>
	public static object IdentifyClusterClient_init(FunctionEnvironment8Dictionary func__env, object self/*param*/, object endpoint/*param*/, object extra_params/*param*/) {
		bool exception__handled = (false);
		bool trace__back = default(bool);
		int current__line = default(int);
		try {
			trace__back = (false);
			current__line = (170);
			Ops.CallWithArgsTupleAndKeywordDictAndContext(func__env, Ops.GetAttr(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Cluster, func__env, "ZCL_Cluster"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster)), new IronPython.Runtime.SymbolId(63)), new object[] { self, endpoint }, new string[]{}, null, extra_params);
			current__line = (171);
			Ops.CallWithContext(func__env, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_add_command)), Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_IDENTIFY_QUERY_RESPONSE)), Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_identify_query_response_handler)));
			exception__handled = (true);
			return (null);
		}
		finally {
			if (!exception__handled) Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "__init__", ref trace__back);
		}
	}
	/// <summary>
	/// Array-form entry point; it maps three elements to self, endpoint and extra_params.
	/// </summary>
	public static object IdentifyClusterClient_init(FunctionEnvironment8Dictionary func__env, object[] __args__params__) { return ZCL_Profile.IdentifyClusterClient_init(func__env, __args__params__[0], __args__params__[1], __args__params__[2]); }
	/// <summary>
	/// Handles IDENTIFY_QUERY_RESPONSE. It decodes the two-byte identify time from frame.payload;
	/// when conversation and its callback are both not None, it calls callback(conversation, frame,
	/// [record]). A decode error becomes ZCL_Exception with MALFORMED_COMMAND, a callback error is
	/// raised again as a plain Exception, and every path that does not raise returns None.
	/// </summary>
	public static object IdentifyClusterClient_identify_query_response_handler(FunctionEnvironment8Dictionary func__env, object self/*param*/, object frame/*param*/, object conversation/*param*/) {
		bool trace__back = default(bool);
		int current__line = default(int);
		bool exception__handled = (false);
		object except0__value;
		object identify__query__response__record;
		try {
			trace__back = (false);
			identify__query__response__record = Uninitialized.instance;
			current__line = (174);
			current__line = (175);
			try {
				current__line = (176);
				identify__query__response__record = Ops.CallWithContext(func__env, Ops.CheckInitializedOrBuiltin(ZCL_Profile.IdentifyRecord, func__env, "IdentifyRecord"));
				current__line = (177);
				// Decoding follows the server's identify handler: the record is created empty and
				// then filled by extract.
				Ops.CallWithContext(func__env, Ops.GetAttr(func__env, identify__query__response__record, new IronPython.Runtime.SymbolId(symbol_extract)), Ops.GetAttr(func__env, frame, new IronPython.Runtime.SymbolId(symbol_payload)));
			} catch (System.Exception thrown_ex0) {
				Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "identify_query_response_handler", ref trace__back);
				object exception0__value = Ops.ExtractException(thrown_ex0, func__env);
				current__line = (178);
				object _if_exp0__0136 = (Ops.CheckException(exception0__value, Ops.CheckInitializedOrBuiltin(ZCL_Profile.Exception.CurrentValue, func__env, "Exception")));
				if (_if_exp0__0136 != null) {
					except0__value = _if_exp0__0136;
					current__line = (179);
					Ops.Raise(Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Cluster, func__env, "ZCL_Cluster"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Exception)), Ops.Mod("Exception while extracting IdentifyRecord: %s", except0__value), Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Status, func__env, "ZCL_Status"))), new IronPython.Runtime.SymbolId(symbol_MALFORMED_COMMAND))), null, null);
					Ops.ClearException(func__env);
					trace__back = (false);
				} else {
					throw;
				}
			}
			current__line = (181);
			// When conversation is None, nothing more is done with the decoded record.
			if (Ops.IsNotRetBool(conversation, null)) {
				current__line = (182);
				try {
					current__line = (183);
					if (Ops.IsNotRetBool(Ops.GetAttr(func__env, conversation, new IronPython.Runtime.SymbolId(symbol_callback)), null)) {
						current__line = (184);
						if (identify__query__response__record == (object)(Uninitialized.instance)) Ops.ThrowUnboundLocalError("identify_query_response_record");
						// The record is delivered inside a one-element list, together with the
						// conversation and the frame.
						Ops.CallWithContext(func__env, Ops.GetAttr(func__env, conversation, new IronPython.Runtime.SymbolId(symbol_callback)), conversation, frame, Ops.MakeList(new object[] { identify__query__response__record }));
					}
				} catch (System.Exception thrown_ex1) {
					Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "identify_query_response_handler", ref trace__back);
					object exception3__value = Ops.ExtractException(thrown_ex1, func__env);
					current__line = (185);
					// Only Python Exception subclasses are wrapped again; other errors propagate
					// unchanged through the throw.
					object _if_exp1__0137 = (Ops.CheckException(exception3__value, Ops.CheckInitializedOrBuiltin(ZCL_Profile.Exception.CurrentValue, func__env, "Exception")));
					if (_if_exp1__0137 != null) {
						except0__value = _if_exp1__0137;
						current__line = (186);
						// The new Exception carries only the formatted message ("Error invoking
						// callback: " plus the original text), so the original exception type is
						// lost.
						Ops.Raise(Ops.CallWithContext(func__env, Ops.CheckInitializedOrBuiltin(ZCL_Profile.Exception.CurrentValue, func__env, "Exception"), Ops.Mod("Error invoking callback: %s", except0__value)), null, null);
						Ops.ClearException(func__env);
						trace__back = (false);
					} else {
						throw;
					}
				}
			}
			exception__handled = (true);
			return ((null));
		}
		finally {
			if (!exception__handled) Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "identify_query_response_handler", ref trace__back);
		}
	}
	/// <summary>
	/// __init__ for the Time server. After the base initializer it adds a read-only UTCTime
	/// attribute whose read callback supplies the current time, then a read-only Bitmap8
	/// time-status attribute, and finally sets the status value to 0x03.
	/// </summary>
	public static object TimeClusterServer_init(FunctionEnvironment32Dictionary func__env, object self/*param*/, object endpoint/*param*/, object extra_params/*param*/) {
		bool exception__handled = (false);
		bool trace__back = default(bool);
		int current__line = default(int);
		try {
			trace__back = (false);
			current__line = (207);
			Ops.CallWithArgsTupleAndKeywordDictAndContext(func__env, Ops.GetAttr(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Cluster, func__env, "ZCL_Cluster"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster)), new IronPython.Runtime.SymbolId(63)), new object[] { self, endpoint }, new string[]{}, null, extra_params);
			current__line = (212);
			// read_callbacks is passed by keyword. The callback is the static read_time_callback,
			// read from the class field.
			Ops.CallWithContext(func__env, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_add_attribute)), Ops.Call(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Attribute, func__env, "ZCL_Attribute"))), new IronPython.Runtime.SymbolId(symbol_Shared_ZCL_Attribute)), new object[] { Ops.GetAttr(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Types, func__env, "ZCL_Types"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_UTCTime)), ZCL_Profile.literal01, ZCL_Profile.literal17, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Access, func__env, "ZCL_Access"))), new IronPython.Runtime.SymbolId(symbol_READ_ONLY)), ZCL_Profile.literal18, self, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_TIME_ID)), Ops.MakeList(new object[] { Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_TimeCluster_server, func__env, "ZCL_TimeCluster_server"))), new IronPython.Runtime.SymbolId(symbol_read_time_callback)) }) }, new string[] { "read_callbacks" }));
			current__line = (213);
			// The status attribute passes 0x07 in the position where the other attributes pass
			// their second numeric argument.
			Ops.CallWithContext(func__env, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_add_attribute)), Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Attribute, func__env, "ZCL_Attribute"))), new IronPython.Runtime.SymbolId(symbol_Shared_ZCL_Attribute)), new object[] { Ops.GetAttr(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Types, func__env, "ZCL_Types"))), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_Bitmap8)), ZCL_Profile.literal01, ZCL_Profile.literal08, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_Access, func__env, "ZCL_Access"))), new IronPython.Runtime.SymbolId(symbol_READ_ONLY)), ZCL_Profile.literal01, self, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_TIME_STATUS_ID)) }));
			current__line = (220);
			{
				object rhs__value = ZCL_Profile.literal04;
				if (self == (object)(Uninitialized.instance)) Ops.ThrowUnboundLocalError("self");
				// The attribute's value member is assigned directly after registration, through
				// the key (None, TIME_STATUS_ID); 0x03 sets bits 0 and 1.
				object target__dict = Ops.GetIndex(Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_attributes)), Ops.MakeTuple(new object[] { null, Ops.GetAttr(func__env, self, new IronPython.Runtime.SymbolId(symbol_TIME_STATUS_ID)) }));
				Ops.SetAttrStackHelper(rhs__value, target__dict, new IronPython.Runtime.SymbolId(symbol_value), func__env);
			}
			exception__handled = (true);
			return (null);
		}
		finally {
			if (!exception__handled) Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "__init__", ref trace__back);
		}
	}
	/// <summary>
	/// Array-form entry point; it maps three elements to self, endpoint and extra_params.
	/// </summary>
	public static object TimeClusterServer_init(FunctionEnvironment32Dictionary func__env, object[] __args__params__) { return ZCL_Profile.TimeClusterServer_init(func__env, __args__params__[0], __args__params__[1], __args__params__[2]); }
	/// <summary>
	/// Static read callback. It stores int(get_time()) in the attribute's value, dropping the
	/// fractional seconds, so 100.9 becomes 100.
	/// </summary>
	public static object TimeClusterServer_read_time_callback(FunctionEnvironment32Dictionary func__env, object time_attribute/*param*/) {
		bool exception__handled = (false);
		bool trace__back = default(bool);
		int current__line = default(int);
		try {
			trace__back = (false);
			current__line = (225);
			current__line = (226);
			{
				// get_time is reached through the ZCL_TimeCluster_server field, so a rebinding of
				// get_time on that class changes the value read here.
				object rhs__value = Ops.CallWithContext(func__env, Ops.CheckInitializedOrBuiltin(ZCL_Profile.@int.CurrentValue, func__env, "int"), Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_TimeCluster_server, func__env, "ZCL_TimeCluster_server"))), new IronPython.Runtime.SymbolId(symbol_get_time))));
				object target__dict = time_attribute;
				if (time_attribute == (object)(Uninitialized.instance)) Ops.ThrowUnboundLocalError("time_attribute");
				Ops.SetAttrStackHelper(rhs__value, target__dict, new IronPython.Runtime.SymbolId(symbol_value), func__env);
			}
			exception__handled = (true);
			return (null);
		}
		finally {
			if (!exception__handled) Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "read_time_callback", ref trace__back);
		}
	}
	/// <summary>
	/// Returns the seconds counted from UTC_OFFSET on the time.time() scale, as a float: a clock of
	/// 946688400.5 gives 3600.5.
	/// </summary>
	public static object TimeClusterServer_get_time(FunctionEnvironment32Dictionary func__env) {
		bool exception__handled = (false);
		bool trace__back = default(bool);
		int current__line = default(int);
		try {
			trace__back = (false);
			current__line = (230);
			current__line = (231);
			// UTC_OFFSET is read from the class, because the method is static and has no instance.
			object return__value = Ops.Subtract(Ops.CallWithContext(func__env, Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.time, func__env, "time"))), new IronPython.Runtime.SymbolId(symbol_time))), Ops.GetAttr(func__env, ((object)(Ops.CheckInitializedOrBuiltin(ZCL_Profile.ZCL_TimeCluster_server, func__env, "ZCL_TimeCluster_server"))), new IronPython.Runtime.SymbolId(symbol_UTC_OFFSET)));
			exception__handled = (true);
			return (return__value);
		}
		finally {
			if (!exception__handled) Ops.UpdateTraceBack(func__env, "SE Framework\\src\\ZCL_Profile.py", current__line, "get_time", ref trace__back);
		}
	}
	/// <summary>
	/// Resolves a module-level name by comparing its symbol id with each known id in turn; for
	/// wrapped builtins it returns their currentValue. The first match wins, and an unknown id sets
	/// value to null and returns false.
	/// </summary>
	public override bool TryGetExtraValue(IronPython.Runtime.SymbolId name, out object value) {
		if (ZCL_Profile.symbol___doc__ == name.Id) { value = ZCL_Profile.__doc__.currentValue; return true; }
		if (ZCL_Profile.symbol___name__ == name.Id) { value = ZCL_Profile.__name__; return true; }
		if (ZCL_Profile.symbol___version__ == name.Id) { value = ZCL_Profile.__version__; return true; }
		if (ZCL_Profile.symbol_time == name.Id) { value = ZCL_Profile.time; return true; }
		if (ZCL_Profile.symbol_zigbee == name.Id) { value = ZCL_Profile.zigbee; return true; }
		if (ZCL_Profile.symbol_struct == name.Id) { value = ZCL_Profile.@struct; return true; }
		if (ZCL_Profile.symbol_ZCL_Cluster == name.Id) { value = ZCL_Profile.ZCL_Cluster; return true; }
		if (ZCL_Profile.symbol_ZCL_Attribute == name.Id) { value = ZCL_Profile.ZCL_Attribute; return true; }
		if (ZCL_Profile.symbol_ZCL_Types == name.Id) { value = ZCL_Profile.ZCL_Types; return true; }
		if (ZCL_Profile.symbol_Misc_Types == name.Id) { value = ZCL_Profile.Misc_Types; return true; }
		if (ZCL_Profile.symbol_ZCL_BasicCluster_server == name.Id) { value = ZCL_Profile.ZCL_BasicCluster_server; return true; }
		if (ZCL_Profile.symbol_ZCL_BasicCluster_client == name.Id) { value = ZCL_Profile.ZCL_BasicCluster_client; return true; }
		if (ZCL_Profile.symbol_IdentifyRecord == name.Id) { value = ZCL_Profile.IdentifyRecord; return true; }
		if (ZCL_Profile.symbol_ZCL_IdentifyCluster_server == name.Id) { value = ZCL_Profile.ZCL_IdentifyCluster_server; return true; }
		if (ZCL_Profile.symbol_ZCL_IdentifyCluster_client == name.Id) { value = ZCL_Profile.ZCL_IdentifyCluster_client; return true; }
		if (ZCL_Profile.symbol_ZCL_TimeCluster_server == name.Id) { value = ZCL_Profile.ZCL_TimeCluster_server; return true; }
		if (ZCL_Profile.symbol_ZCL_TimeCluster_client == name.Id) { value = ZCL_Profile.ZCL_TimeCluster_client; return true; }
		if (ZCL_Profile.symbol_ZCL_Access == name.Id) { value = ZCL_Profile.ZCL_Access; return true; }
		if (ZCL_Profile.symbol_ZCL_Clusters == name.Id) { value = ZCL_Profile.ZCL_Clusters; return true; }
		if (ZCL_Profile.symbol_Cluster_Type == name.Id) { value = ZCL_Profile.Cluster_Type; return true; }
		// For the wrapped builtins, the stored current value is returned, which may be a rebinding
		// made through TrySetExtraValue.
		if (ZCL_Profile.symbol_int == name.Id) { value = ZCL_Profile.@int.currentValue; return true; }
		if (ZCL_Profile.symbol_True == name.Id) { value = ZCL_Profile.True.currentValue; return true; }
		if (ZCL_Profile.symbol_Exception == name.Id) { value = ZCL_Profile.Exception.currentValue; return true; }
		if (ZCL_Profile.symbol_False == name.Id) { value = ZCL_Profile.False.currentValue; return true; }
		if (ZCL_Profile.symbol_ZCL_Status == name.Id) { value = ZCL_Profile.ZCL_Status; return true; }
		if (ZCL_Profile.symbol_ZCL_Misc == name.Id) { value = ZCL_Profile.ZCL_Misc; return true; }
		if (ZCL_Profile.symbol_staticmethod == name.Id) { value = ZCL_Profile.staticmethod.currentValue; return true; }
		value = null;
		return false;
	}
	/// <summary>
	/// The counterpart of TryGetExtraValue. It stores the value in the matching static field, going
	/// through CurrentValue for wrapped builtins, and returns false for an unknown id without
	/// storing anything.
	/// </summary>
	public override bool TrySetExtraValue(IronPython.Runtime.SymbolId name, object value) {
		object newValue;
		if (ZCL_Profile.symbol___doc__ == name.Id) { newValue = value; ZCL_Profile.__doc__.CurrentValue = newValue; return true; }
		if (ZCL_Profile.symbol___name__ == name.Id) { ZCL_Profile.__name__ = value; return true; }
		if (ZCL_Profile.symbol___version__ == name.Id) { ZCL_Profile.__version__ = value; return true; }
		if (ZCL_Profile.symbol_time == name.Id) { ZCL_Profile.time = value; return true; }
		if (ZCL_Profile.symbol_zigbee == name.Id) { ZCL_Profile.zigbee = value; return true; }
		if (ZCL_Profile.symbol_struct == name.Id) { ZCL_Profile.@struct = value; return true; }
		if (ZCL_Profile.symbol_ZCL_Cluster == name.Id) { ZCL_Profile.ZCL_Cluster = value; return true; }
		if (ZCL_Profile.symbol_ZCL_Attribute == name.Id) { ZCL_Profile.ZCL_Attribute = value; return true; }
		if (ZCL_Profile.symbol_ZCL_Types == name.Id) { ZCL_Profile.ZCL_Types = value; return true; }
		if (ZCL_Profile.symbol_Misc_Types == name.Id) { ZCL_Profile.Misc_Types = value; return true; }
		if (ZCL_Profile.symbol_ZCL_BasicCluster_server == name.Id) { ZCL_Profile.ZCL_BasicCluster_server = value; return true; }
		if (ZCL_Profile.symbol_ZCL_BasicCluster_client == name.Id) { ZCL_Profile.ZCL_BasicCluster_client = value; return true; }
		if (ZCL_Profile.symbol_IdentifyRecord == name.Id) { ZCL_Profile.IdentifyRecord = value; return true; }
		if (ZCL_Profile.symbol_ZCL_IdentifyCluster_server == name.Id) { ZCL_Profile.ZCL_IdentifyCluster_server = value; return true; }
		if (ZCL_Profile.symbol_ZCL_IdentifyCluster_client == name.Id) { ZCL_Profile.ZCL_IdentifyCluster_client = value; return true; }
		if (ZCL_Profile.symbol_ZCL_TimeCluster_server == name.Id) { ZCL_Profile.ZCL_TimeCluster_server = value; return true; }
		if (ZCL_Profile.symbol_ZCL_TimeCluster_client == name.Id) { ZCL_Profile.ZCL_TimeCluster_client = value; return true; }
		if (ZCL_Profile.symbol_ZCL_Access == name.Id) { ZCL_Profile.ZCL_Access = value; return true; }
		if (ZCL_Profile.symbol_ZCL_Clusters == name.Id) { ZCL_Profile.ZCL_Clusters = value; return true; }
		if (ZCL_Profile.symbol_Cluster_Type == name.Id) { ZCL_Profile.Cluster_Type = value; return true; }
		if (ZCL_Profile.symbol_int == name.Id) { newValue = value; ZCL_Profile.@int.CurrentValue = newValue; return true; }
		if (ZCL_Profile.symbol_True == name.Id) { newValue = value; ZCL_Profile.True.CurrentValue = newValue; return true; }
		if (ZCL_Profile.symbol_Exception == name.Id) { newValue = value; ZCL_Profile.Exception.CurrentValue = newValue; return true; }
		if (ZCL_Profile.symbol_False == name.Id) { newValue = value; ZCL_Profile.False.CurrentValue = newValue; return true; }
		if (ZCL_Profile.symbol_ZCL_Status == name.Id) { ZCL_Profile.ZCL_Status = value; return true; }
		if (ZCL_Profile.symbol_ZCL_Misc == name.Id) { ZCL_Profile.ZCL_Misc = value; return true; }
		if (ZCL_Profile.symbol_staticmethod == name.Id) { newValue = value; ZCL_Profile.staticmethod.CurrentValue = newValue; return true; }
		// Nothing is stored for an id that has no matching field.
		return false;
	}
	/// <summary>
	/// Returns the shared cached array itself, so a caller that modifies it changes what later
	/// calls see.
	/// </summary>
	public override IronPython.Runtime.SymbolId[] GetExtraKeys() { return ZCL_Profile.ExtraKeysCache; }

	/// <summary>
	/// Builds the Basic server class dictionary: the cluster id and SERVER type from the constant
	/// modules, twelve Basic attribute ids (0x00 to 0x07 and 0x10 to 0x13), and __init__ bound to
	/// BasicClusterServer_init.
	/// </summary>
	private static Dict ZCL_BasicCluster_serverClassDict(object context, object locals) {
		Dict classDict = Ops.MakeDict(16);
		classDict[(object)"__module__"] = __name__;
		// The cluster id is copied from ZCL_Clusters when the class is created, so rebinding
		// ZCL_Clusters.BASIC_CLUSTER_ID later does not change it.
		classDict[(object)"cluster_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Clusters, myModule__py, "ZCL_Clusters"), new SymbolId(symbol_BASIC_CLUSTER_ID));
		classDict[(object)"server_or_client"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Cluster_Type, myModule__py, "Cluster_Type"), new SymbolId(symbol_SERVER));
		classDict[(object)"ZCL_VERSION_ID"] = literal01;
		classDict[(object)"APPLICATION_VERSION_ID"] = literal02;
		classDict[(object)"STACK_VERSION_ID"] = literal03;
		classDict[(object)"HW_VERSION_ID"] = literal04;
		classDict[(object)"MANUFACTURER_NAME_ID"] = literal05;
		classDict[(object)"MODEL_IDENTIFIER_ID"] = literal06;
		classDict[(object)"DATE_CODE_ID"] = literal07;
		classDict[(object)"POWER_SOURCE_ID"] = literal08;
		classDict[(object)"LOCAL_DESCRIPTION_ID"] = literal09;
		classDict[(object)"PHYSICAL_ENVIRONMENT_ID"] = literal10;
		classDict[(object)"DEVICE_ENABLED_ID"] = literal11;
		classDict[(object)"ALARM_MASK_ID"] = literal12;
		// __init__ wraps BasicClusterServer_init with the parameters self, endpoint and
		// extra_params and no default values.
		classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext3(BasicClusterServer_init), new string[] { "self", "endpoint", "extra_params" }, new object[0], false, true);
		return classDict;
	}

	/// <summary>
	/// Basic client class: only the Basic cluster id and the CLIENT type. Everything else, __init__
	/// included, comes from ZCL_Cluster.
	/// </summary>
	private static Dict ZCL_BasicCluster_clientClassDict(object context, object locals) {
		Dict classDict = Ops.MakeDict(3);
		classDict[(object)"__module__"] = __name__;
		classDict[(object)"cluster_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Clusters, myModule__py, "ZCL_Clusters"), new SymbolId(symbol_BASIC_CLUSTER_ID));
		classDict[(object)"server_or_client"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Cluster_Type, myModule__py, "Cluster_Type"), new SymbolId(symbol_CLIENT));
		return classDict;
	}

	/// <summary>
	/// IdentifyRecord methods: __init__ with identify_time defaulting to None, plus extract and
	/// export.
	/// </summary>
	private static Dict IdentifyRecordClassDict(object context, object locals) {
		Dict classDict = Ops.MakeDict(4);
		classDict[(object)"__module__"] = __name__;
		// The one-element defaults array makes identify_time optional, so IdentifyRecord() builds
		// an empty record for extract to fill.
		classDict[(object)"__init__"] = new Function2(myModule__py, "__init__", new CallTargetWithContext2(IdentifyRecord_init), new string[] { "self", "identify_time" }, new object[] { null });
		classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(IdentifyRecord_extract), new string[] { "self", "buffer" }, new object[0]);
		classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(IdentifyRecord_export), new string[] { "self" }, new object[0]);
		return classDict;
	}

	/// <summary>
	/// Identify server class dictionary: the cluster id and SERVER type, command tuples that pair
	/// ZCL_Misc.CLUSTER_COMMAND with a command number, attribute id 0x00, class-level defaults for
	/// the identify state, and the handler functions.
	/// </summary>
	private static Dict ZCL_IdentifyCluster_serverClassDict(object context, object locals) {
		Dict classDict = Ops.MakeDict(12);
		classDict[(object)"__module__"] = __name__;
		classDict[(object)"cluster_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Clusters, myModule__py, "ZCL_Clusters"), new SymbolId(symbol_IDENTIFY_CLUSTER_ID));
		classDict[(object)"server_or_client"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Cluster_Type, myModule__py, "Cluster_Type"), new SymbolId(symbol_SERVER));
		// Command identifiers are tuples of the command kind and the command number: IDENTIFY uses
		// 0x00 and IDENTIFY_QUERY uses 0x01.
		classDict[(object)"IDENTIFY"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_CLUSTER_COMMAND)), literal01);
		classDict[(object)"IDENTIFY_QUERY"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_CLUSTER_COMMAND)), literal02);
		classDict[(object)"IDENTIFY_QUERY_RESPONSE"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_CLUSTER_COMMAND)), literal01);
		classDict[(object)"IDENTIFY_TIME_ID"] = literal01;
		// On the class, identify_end_time starts at 0 and is_identifying at False, so tick_sec
		// sees no active period until the write callback sets an end time.
		classDict[(object)"identify_end_time"] = literal01;
		classDict[(object)"is_identifying"] = Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
		classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext3(IdentifyClusterServer_init), new string[] { "self", "endpoint", "extra_params" }, new object[0], false, true);
		// Wrapped in staticmethod, so the callback takes only the attribute and no self.
		classDict[(object)"identify_time_write_callback"] = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(staticmethod.CurrentValue, myModule__py, "staticmethod"), new Function1(myModule__py, "identify_time_write_callback", new CallTargetWithContext1(IdentifyClusterServer_identify_time_write_callback), new string[] { "identify_time_attribute" }, new object[0]));
		// tick_sec is a plain method; nothing in this module calls it.
		classDict[(object)"tick_sec"] = new Function1(myModule__py, "tick_sec", new CallTargetWithContext1(IdentifyClusterServer_tick_sec), new string[] { "self" }, new object[0]);
		// Both handlers take self, frame and conversation.
		classDict[(object)"identify_handler"] = new Function3(myModule__py, "identify_handler", new CallTargetWithContext3(IdentifyClusterServer_identify_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
		classDict[(object)"identify_query_handler"] = new Function3(myModule__py, "identify_query_handler", new CallTargetWithContext3(IdentifyClusterServer_identify_query_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
		return classDict;
	}

	/// <summary>
	/// Identify client class dictionary: the same cluster id and command tuples as the server, the
	/// CLIENT type, its own __init__ and the query-response handler, but none of the server's
	/// identify state.
	/// </summary>
	private static Dict ZCL_IdentifyCluster_clientClassDict(object context, object locals) {
		Dict classDict = Ops.MakeDict(8);
		classDict[(object)"__module__"] = __name__;
		classDict[(object)"cluster_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Clusters, myModule__py, "ZCL_Clusters"), new SymbolId(symbol_IDENTIFY_CLUSTER_ID));
		classDict[(object)"server_or_client"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Cluster_Type, myModule__py, "Cluster_Type"), new SymbolId(symbol_CLIENT));
		classDict[(object)"IDENTIFY"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_CLUSTER_COMMAND)), literal01);
		classDict[(object)"IDENTIFY_QUERY"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_CLUSTER_COMMAND)), literal02);
		classDict[(object)"IDENTIFY_QUERY_RESPONSE"] = Ops.MakeTuple(Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_CLUSTER_COMMAND)), literal01);
		classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext3(IdentifyClusterClient_init), new string[] { "self", "endpoint", "extra_params" }, new object[0], false, true);
		classDict[(object)"identify_query_response_handler"] = new Function3(myModule__py, "identify_query_response_handler", new CallTargetWithContext3(IdentifyClusterClient_identify_query_response_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
		return classDict;
	}

	/// <summary>
	/// Time server class dictionary: the cluster id and SERVER type, enable_APS_encryption set to
	/// False, UTC_OFFSET, attribute ids 0x00 to 0x07, __init__, and the static read_time_callback
	/// and get_time.
	/// </summary>
	private static Dict ZCL_TimeCluster_serverClassDict(object context, object locals) {
		Dict classDict = Ops.MakeDict(16);
		classDict[(object)"__module__"] = __name__;
		classDict[(object)"cluster_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Clusters, myModule__py, "ZCL_Clusters"), new SymbolId(symbol_TIME_CLUSTER_ID));
		classDict[(object)"server_or_client"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Cluster_Type, myModule__py, "Cluster_Type"), new SymbolId(symbol_SERVER));
		classDict[(object)"enable_APS_encryption"] = Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
		classDict[(object)"UTC_OFFSET"] = literal16;
		classDict[(object)"TIME_ID"] = literal01;
		classDict[(object)"TIME_STATUS_ID"] = literal02;
		classDict[(object)"TIME_ZONE_ID"] = literal03;
		classDict[(object)"DST_START_ID"] = literal04;
		classDict[(object)"DST_END_ID"] = literal05;
		classDict[(object)"DST_SHIFT_ID"] = literal06;
		classDict[(object)"STANDARD_TIME_ID"] = literal07;
		classDict[(object)"LOCAL_TIME_ID"] = literal08;
		classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext3(TimeClusterServer_init), new string[] { "self", "endpoint", "extra_params" }, new object[0], false, true);
		// Both helpers are staticmethods: read_time_callback takes the attribute and get_time
		// takes no arguments, so read_time_callback can reach get_time through the class alone.
		classDict[(object)"read_time_callback"] = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(staticmethod.CurrentValue, myModule__py, "staticmethod"), new Function1(myModule__py, "read_time_callback", new CallTargetWithContext1(TimeClusterServer_read_time_callback), new string[] { "time_attribute" }, new object[0]));
		classDict[(object)"get_time"] = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(staticmethod.CurrentValue, myModule__py, "staticmethod"), new Function0(myModule__py, "get_time", new CallTargetWithContext0(TimeClusterServer_get_time), new string[] {  }, new object[0]));
		return classDict;
	}

	/// <summary>
	/// Time client class: only the Time cluster id and the CLIENT type, with all behaviour
	/// inherited from ZCL_Cluster.
	/// </summary>
	private static Dict ZCL_TimeCluster_clientClassDict(object context, object locals) {
		Dict classDict = Ops.MakeDict(3);
		classDict[(object)"__module__"] = __name__;
		classDict[(object)"cluster_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Clusters, myModule__py, "ZCL_Clusters"), new SymbolId(symbol_TIME_CLUSTER_ID));
		classDict[(object)"server_or_client"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Cluster_Type, myModule__py, "Cluster_Type"), new SymbolId(symbol_CLIENT));
		return classDict;
	}
}
