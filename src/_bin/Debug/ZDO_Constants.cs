using IronPython;
using IronPython.Runtime;
using IronPython.Runtime.Types;
using IronPython.Runtime.Operations;
using IronPython.Hosting;
using IronPython.Compiler;
using System.Runtime.CompilerServices;
[PythonType(typeof(Dict))]public partial class ZDO_Constants : CompiledModule {
	#region Generated Fields
	[PythonHiddenField]public static PythonModule myModule__py;
	public static global::IronPython.Runtime.BuiltinWrapper __doc__ = new BuiltinWrapper();
	public static object __name__;
	public static object __version__;
	public static object ZDO_Status;
	public static object ZDO_Misc;
	public static object ZDO_Clusters;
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
	internal static readonly object gmq;
	internal static readonly object gmr;
	internal static readonly object gms;
	internal static readonly object gmt;
	internal static readonly object gmu;
	internal static readonly object gmv;
	internal static readonly object gmw;
	internal static readonly object gmx;
	internal static readonly object gmy;
	internal static readonly object gmz;
	internal static readonly object gna;
	internal static readonly object gnb;
	internal static readonly object gnc;
	internal static readonly object gnd;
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
	internal static readonly object gne;
	internal static readonly object gnf;
	internal static readonly object gng;
	internal static readonly object gnh;
	internal static readonly object gni;
	internal static readonly object gnj;
	internal static readonly object gnk;
	internal static readonly object gnl;
	internal static readonly object gnm;
	internal static readonly object gnn;
	internal static readonly object gno;
	internal static readonly object gnp;
	internal static readonly object gnq;
	private static int symbol___version__ = SymbolTable.StringToId("__version__").Id;
	private static int symbol_ZDO_Status = SymbolTable.StringToId("ZDO_Status").Id;
	private static int symbol_ZDO_Misc = SymbolTable.StringToId("ZDO_Misc").Id;
	private static int symbol_ZDO_Clusters = SymbolTable.StringToId("ZDO_Clusters").Id;
	#endregion

	public static SymbolId[] ExtraKeysCache = new SymbolId[] {new SymbolId(symbol___version__), new SymbolId(symbol_ZDO_Status), new SymbolId(symbol_ZDO_Misc), new SymbolId(symbol_ZDO_Clusters)
 };
	public ZDO_Constants() {
	}
	public virtual void Initialize() {
		object docValue = null;
		__doc__.CurrentValue = docValue;
		__version__ = "1.0.0";
		Ops.ImportStar(myModule__py, "Misc_Constants");
		ZDO_Status = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Status", Ops.MakeTuple(new object[] {}), gnr(null, null));
		ZDO_Misc = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Misc", Ops.MakeTuple(new object[] {}), gns(null, null));
		ZDO_Clusters = Ops.MakeClass(myModule__py, (string)__name__, "ZDO_Clusters", Ops.MakeTuple(new object[] {}), gnt(null, null));
	}
	public virtual bool TryGetExtraValue(SymbolId name, ref object value) {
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
		return false;
	}
	public virtual bool TrySetExtraValue(SymbolId name, object value) {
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
	public virtual SymbolId[] GetExtraKeys() {
		return ExtraKeysCache;
	}
}
