/*
 * Builds a Python module object for IronPython that exposes three classes of numeric constants,
 * ZDO_Status, ZDO_Misc and ZDO_Clusters, plus `__version__`. Initialize sets the docstring to null
 * and the version string, star-imports Misc_Constants into the module, then creates each class
 * from a dictionary built by its ClassDict method. The module's names live in static fields rather
 * than a dictionary: TryGetExtraValue and TrySetExtraValue map a SymbolId to the matching field,
 * and GetExtraKeys lists the cached keys. Every class dict records the current `__name__` as
 * `__module__`, so that field's value at Initialize time is what the classes report.
 */
using IronPython;
using IronPython.Runtime;
using IronPython.Runtime.Types;
using IronPython.Runtime.Operations;
using IronPython.Hosting;
using IronPython.Compiler;
using System.Runtime.CompilerServices;
[PythonType(typeof(Dict))]public partial class ZDO_Constants : CompiledModule {
	#region Generated Fields
	/// <summary>
	/// The module that Initialize star-imports into and passes to every MakeClass call; nothing in
	/// this class assigns it.
	/// </summary>
	[PythonHiddenField]public static PythonModule myModule__py;
	/// <summary>
	/// The docstring is held inside this wrapper, so the accessors below read and write its current
	/// value rather than replacing the field.
	/// </summary>
	public static global::IronPython.Runtime.BuiltinWrapper __doc__ = new BuiltinWrapper();
	/// <summary>
	/// Assigned only through TrySetExtraValue; Initialize casts it to string for each MakeClass
	/// call and copies it into each class dict as `__module__`.
	/// </summary>
	public static object __name__;
	public static object __version__;
	/// <summary>
	/// The class fields stay null until Initialize creates the classes.
	/// </summary>
	public static object ZDO_Status;
	public static object ZDO_Misc;
	public static object ZDO_Clusters;
	/// <summary>
	/// Ids that the two accessors compare against so that `__doc__` and `__name__` resolve to the
	/// `__doc__` wrapper and the `__name__` field.
	/// </summary>
	private const int DocSymbolId = 76;
	private const int NameSymbolId = 54;
	private static int symbol_SUCCESS = SymbolTable.StringToId("SUCCESS").Id;
	private static int symbol_INV_REQUESTTYPE = SymbolTable.StringToId("INV_REQUESTTYPE").Id;
	private static int symbol_DEVICE_NOT_FOUND = SymbolTable.StringToId("DEVICE_NOT_FOUND").Id;
	private static int symbol_INVALID_EP = SymbolTable.StringToId("INVALID_EP").Id;
	private static int symbol_NOT_ACTIVE = SymbolTable.StringToId("NOT_ACTIVE").Id;
	private static int symbol_NOT_SUPPORTED = SymbolTable.StringToId("NOT_SUPPORTED").Id;
	private static int symbol_TIMEOUT = SymbolTable.StringToId("TIMEOUT").Id;
	private static int symbol_NO_MATCH = SymbolTable.StringToId("NO_MATCH").Id;
	private static int symbol_NO_ENTRY = SymbolTable.StringToId("NO_ENTRY").Id;
	private static int symbol_NO_DESCRIPTOR = SymbolTable.StringToId("NO_DESCRIPTOR").Id;
	private static int symbol_INSUFFICIENT_SPACE = SymbolTable.StringToId("INSUFFICIENT_SPACE").Id;
	private static int symbol_NOT_PERMITTED = SymbolTable.StringToId("NOT_PERMITTED").Id;
	private static int symbol_TABLE_FULL = SymbolTable.StringToId("TABLE_FULL").Id;
	private static int symbol_NOT_AUTHORIZED = SymbolTable.StringToId("NOT_AUTHORIZED").Id;
	/// <summary>
	/// The status values are boxed once as objects, so each class dict stores these same instances.
	/// The sequence skips 0x87, going from 0x86 to 0x88. gmq (0x00) is also reused for both
	/// ZDO_Misc entries.
	/// </summary>
	internal static readonly object gmq = 0x00;
	internal static readonly object gmr = 0x80;
	internal static readonly object gms = 0x81;
	internal static readonly object gmt = 0x82;
	internal static readonly object gmu = 0x83;
	internal static readonly object gmv = 0x84;
	internal static readonly object gmw = 0x85;
	internal static readonly object gmx = 0x86;
	internal static readonly object gmy = 0x88;
	internal static readonly object gmz = 0x89;
	internal static readonly object gna = 0x8A;
	internal static readonly object gnb = 0x8B;
	internal static readonly object gnc = 0x8C;
	internal static readonly object gnd = 0x8D;
	private static int symbol_ZDO_ENDPOINT_ID = SymbolTable.StringToId("ZDO_ENDPOINT_ID").Id;
	private static int symbol_ZDO_PROFILE_ID = SymbolTable.StringToId("ZDO_PROFILE_ID").Id;
	private static int symbol_NODE_DESC_REQ_CLUSTER_ID = SymbolTable.StringToId("NODE_DESC_REQ_CLUSTER_ID").Id;
	private static int symbol_NODE_DESC_RSP_CLUSTER_ID = SymbolTable.StringToId("NODE_DESC_RSP_CLUSTER_ID").Id;
	private static int symbol_POWER_DESC_REQ_CLUSTER_ID = SymbolTable.StringToId("POWER_DESC_REQ_CLUSTER_ID").Id;
	private static int symbol_POWER_DESC_RSP_CLUSTER_ID = SymbolTable.StringToId("POWER_DESC_RSP_CLUSTER_ID").Id;
	private static int symbol_SIMPLE_DESC_REQ_CLUSTER_ID = SymbolTable.StringToId("SIMPLE_DESC_REQ_CLUSTER_ID").Id;
	private static int symbol_SIMPLE_DESC_RSP_CLUSTER_ID = SymbolTable.StringToId("SIMPLE_DESC_RSP_CLUSTER_ID").Id;
	private static int symbol_ACTIVE_EP_REQ_CLUSTER_ID = SymbolTable.StringToId("ACTIVE_EP_REQ_CLUSTER_ID").Id;
	private static int symbol_ACTIVE_EP_RSP_CLUSTER_ID = SymbolTable.StringToId("ACTIVE_EP_RSP_CLUSTER_ID").Id;
	private static int symbol_MATCH_DESC_REQ_CLUSTER_ID = SymbolTable.StringToId("MATCH_DESC_REQ_CLUSTER_ID").Id;
	private static int symbol_MATCH_DESC_RSP_CLUSTER_ID = SymbolTable.StringToId("MATCH_DESC_RSP_CLUSTER_ID").Id;
	private static int symbol_DEVICE_ANNCE_CLUSTER_ID = SymbolTable.StringToId("DEVICE_ANNCE_CLUSTER_ID").Id;
	private static int symbol_MGMT_LEAVE_CLUSTER_ID = SymbolTable.StringToId("MGMT_LEAVE_CLUSTER_ID").Id;
	private static int symbol_MGMT_PERMIT_JOINING_CLUSTER_ID = SymbolTable.StringToId("MGMT_PERMIT_JOINING_CLUSTER_ID").Id;
	/// <summary>
	/// The cluster ids come in request/response pairs whose response sets the 0x8000 bit on the
	/// request, e.g. 0x0002 and 0x8002, up to 0x0006 and 0x8006; the last two have no response
	/// partner here.
	/// </summary>
	internal static readonly object gne = 0x0002;
	internal static readonly object gnf = 0x8002;
	internal static readonly object gng = 0x0003;
	internal static readonly object gnh = 0x8003;
	internal static readonly object gni = 0x0004;
	internal static readonly object gnj = 0x8004;
	internal static readonly object gnk = 0x0005;
	internal static readonly object gnl = 0x8005;
	internal static readonly object gnm = 0x0006;
	internal static readonly object gnn = 0x8006;
	internal static readonly object gno = 0x8013;  // Device_annce (0x0013) keyed as a server cluster: ZDO_Endpoint files requests under cluster | 0x8000 and masks this id with CLIENT_MASK
	internal static readonly object gnp = 0x0034;
	internal static readonly object gnq = 0x0036;
	/// <summary>
	/// The ids for the four non-dunder module names, used by the accessors and by ExtraKeysCache.
	/// </summary>
	private static int symbol___version__ = SymbolTable.StringToId("__version__").Id;
	private static int symbol_ZDO_Status = SymbolTable.StringToId("ZDO_Status").Id;
	private static int symbol_ZDO_Misc = SymbolTable.StringToId("ZDO_Misc").Id;
	private static int symbol_ZDO_Clusters = SymbolTable.StringToId("ZDO_Clusters").Id;
	#endregion

	/// <summary>
	/// GetExtraKeys hands out this same public array on every call. It lists `__version__` and the
	/// three classes but not `__doc__` or `__name__`, although the accessors handle those two.
	/// </summary>
	public static SymbolId[] ExtraKeysCache = new SymbolId[] {new SymbolId(symbol___version__), new SymbolId(symbol_ZDO_Status), new SymbolId(symbol_ZDO_Misc), new SymbolId(symbol_ZDO_Clusters)
 };
	public ZDO_Constants() {
	}
	public override void Initialize() {
		// `__doc__` is set to null because the module has no docstring.
		object docValue = null;
		__doc__.CurrentValue = docValue;
		__version__ = "1.0.0";
		// The star-import runs before the classes are made, so Misc_Constants' names are already
		// in the module when Initialize returns.
		Ops.ImportStar(myModule__py, "Misc_Constants");
		// Each class gets an empty bases tuple. The ClassDict methods ignore their context and
		// locals arguments, so null is passed.
		ZDO_Status = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Status", Ops.MakeTuple(new object[] {}), ZDO_StatusClassDict(null, null));
		ZDO_Misc = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Misc", Ops.MakeTuple(new object[] {}), ZDO_MiscClassDict(null, null));
		ZDO_Clusters = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Clusters", Ops.MakeTuple(new object[] {}), ZDO_ClustersClassDict(null, null));
	}
	/// <summary>
	/// The ids are checked in a fixed chain. Any name not listed yields false with value set to
	/// null.
	/// </summary>
	public override bool TryGetExtraValue(SymbolId name, out object value) {
		if (name.Id == DocSymbolId) {
			value = __doc__.currentValue;
			return true;
		}
		if (name.Id == NameSymbolId) {
			value = __name__;
			return true;
		}
		if (name.Id == symbol___version__) {
			value = __version__;
			return true;
		}
		if (name.Id == symbol_ZDO_Status) {
			value = ZDO_Status;
			return true;
		}
		if (name.Id == symbol_ZDO_Misc) {
			value = ZDO_Misc;
			return true;
		}
		if (name.Id == symbol_ZDO_Clusters) {
			value = ZDO_Clusters;
			return true;
		}
		value = null;
		return false;
	}
	/// <summary>
	/// A Python assignment to one of these names rebinds the static field directly, so it replaces
	/// the class object that Initialize built. Unknown names return false and store nothing.
	/// </summary>
	public override bool TrySetExtraValue(SymbolId name, object value) {
		if (name.Id == DocSymbolId) {
			object val = value;
			__doc__.CurrentValue = val;
			return true;
		}
		if (name.Id == NameSymbolId) {
			__name__ = value;
			return true;
		}
		if (name.Id == symbol___version__) {
			__version__ = value;
			return true;
		}
		if (name.Id == symbol_ZDO_Status) {
			ZDO_Status = value;
			return true;
		}
		if (name.Id == symbol_ZDO_Misc) {
			ZDO_Misc = value;
			return true;
		}
		if (name.Id == symbol_ZDO_Clusters) {
			ZDO_Clusters = value;
			return true;
		}
		return false;
	}
	/// <summary>
	/// The result is the shared cached array, not a copy.
	/// </summary>
	public override SymbolId[] GetExtraKeys() {
		return ExtraKeysCache;
	}

    private static Dict ZDO_StatusClassDict(object context, object locals) {
        // The capacity of 15 covers `__module__` plus the 14 status entries below.
        Dict classDict = Ops.MakeDict(15);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"SUCCESS"] = gmq;
        classDict[(object)"INV_REQUESTTYPE"] = gmr;
        classDict[(object)"DEVICE_NOT_FOUND"] = gms;
        classDict[(object)"INVALID_EP"] = gmt;
        classDict[(object)"NOT_ACTIVE"] = gmu;
        classDict[(object)"NOT_SUPPORTED"] = gmv;
        classDict[(object)"TIMEOUT"] = gmw;
        classDict[(object)"NO_MATCH"] = gmx;
        classDict[(object)"NO_ENTRY"] = gmy;
        classDict[(object)"NO_DESCRIPTOR"] = gmz;
        classDict[(object)"INSUFFICIENT_SPACE"] = gna;
        classDict[(object)"NOT_PERMITTED"] = gnb;
        classDict[(object)"TABLE_FULL"] = gnc;
        classDict[(object)"NOT_AUTHORIZED"] = gnd;
        return classDict;
    }

    private static Dict ZDO_MiscClassDict(object context, object locals) {
        // The capacity of 3 covers `__module__` plus two entries. Both entries take gmq, so the
        // endpoint and profile ids are each 0x00.
        Dict classDict = Ops.MakeDict(3);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"ZDO_ENDPOINT_ID"] = gmq;
        classDict[(object)"ZDO_PROFILE_ID"] = gmq;
        return classDict;
    }

    private static Dict ZDO_ClustersClassDict(object context, object locals) {
        // The capacity of 14 covers `__module__` plus the 13 cluster ids below.
        Dict classDict = Ops.MakeDict(14);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"NODE_DESC_REQ_CLUSTER_ID"] = gne;
        classDict[(object)"NODE_DESC_RSP_CLUSTER_ID"] = gnf;
        classDict[(object)"POWER_DESC_REQ_CLUSTER_ID"] = gng;
        classDict[(object)"POWER_DESC_RSP_CLUSTER_ID"] = gnh;
        classDict[(object)"SIMPLE_DESC_REQ_CLUSTER_ID"] = gni;
        classDict[(object)"SIMPLE_DESC_RSP_CLUSTER_ID"] = gnj;
        classDict[(object)"ACTIVE_EP_REQ_CLUSTER_ID"] = gnk;
        classDict[(object)"ACTIVE_EP_RSP_CLUSTER_ID"] = gnl;
        classDict[(object)"MATCH_DESC_REQ_CLUSTER_ID"] = gnm;
        classDict[(object)"MATCH_DESC_RSP_CLUSTER_ID"] = gnn;
        classDict[(object)"DEVICE_ANNCE_CLUSTER_ID"] = gno;
        classDict[(object)"MGMT_LEAVE_CLUSTER_ID"] = gnp;
        classDict[(object)"MGMT_PERMIT_JOINING_CLUSTER_ID"] = gnq;
        return classDict;
    }
}
