/*
 * Builds a Python module of ZCL constants for IronPython. Initialize sets __version__, imports
 * every public name from ZDO_Constants, then creates the classes ZCL_Status, ZCL_Access, ZCL_Misc
 * and ZCL_Clusters. Each class body comes from a private helper that fills a Dict, and MakeClass
 * turns that Dict into the class, with the shared boxed code objects below as its attribute
 * values. TryGetExtraValue and TrySetExtraValue look up module-level names by symbol id against
 * the same fields, and GetExtraKeys hands out the cached id array. myModule__py and __name__ must
 * be assigned before Initialize runs, because it passes both to MakeClass.
 */
using IronPython.Runtime;
using IronPython.Runtime.Operations;

using IronPython.Compiler;


[IronPython.Runtime.PythonType(typeof(IronPython.Runtime.Dict))]
public partial class ZCL_Constants : IronPython.Compiler.CompiledModule {
    [IronPython.Runtime.PythonHiddenField()]
    public static IronPython.Runtime.PythonModule myModule__py;
    /// <summary>
    /// The docstring is stored through this wrapper's CurrentValue. Initialize stores null, and
    /// reads and writes for id 76 go through it.
    /// </summary>
    public static IronPython.Runtime.BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    /// <summary>
    /// The class objects built by Initialize are stored here, and TryGetExtraValue returns them
    /// exactly as stored.
    /// </summary>
    public static object ZCL_Status;
    public static object ZCL_Access;
    public static object ZCL_Misc;
    public static object ZCL_Clusters;
    public static object Cluster_Type;
    
    
    private static int symbol_SUCCESS;
    private static int symbol_FAILURE;
    private static int symbol_NOT_AUTHORIZED;
    private static int symbol_RESERVED_FIELD_NOT_ZERO;
    private static int symbol_MALFORMED_COMMAND;
    private static int symbol_UNSUP_CLUSTER_COMMAND;
    private static int symbol_UNSUP_GENERAL_COMMAND;
    private static int symbol_UNSUP_MANUF_CLUSTER_COMMAND;
    private static int symbol_UNSUP_MANUF_GENERAL_COMMAND;
    private static int symbol_INVALID_FIELD;
    private static int symbol_UNSUPPORTED_ATTRIBUTE;
    private static int symbol_INVALID_VALUE;
    private static int symbol_READ_ONLY;
    private static int symbol_INSUFFICIENT_SPACE;
    private static int symbol_DUPLICATE_EXISTS;
    private static int symbol_NOT_FOUND;
    private static int symbol_UNREPORTABLE_ATTRIBUTE;
    private static int symbol_INVALID_DATA_TYPE;
    private static int symbol_INVALID_SELECTOR;
    private static int symbol_WRITE_ONLY;
    private static int symbol_INCONSISTENT_STARTUP_STATE;
    private static int symbol_DEFINED_OUT_OF_BAND;
    private static int symbol_HARDWARE_FAILURE;
    private static int symbol_SOFTWARE_FAILURE;
    private static int symbol_CALIBRATION_ERROR;
    /// <summary>
    /// These boxed codes are shared by the class dicts, and one object is reused wherever names
    /// have equal values. For example, gcu (0x00) backs SUCCESS, NO_REMOTE_ACCESS,
    /// CLIENT_TO_SERVER, GENERAL_COMMAND, SERVER and BASIC_CLUSTER_ID.
    /// </summary>
    internal static readonly object gcu = 0x00;
    
    /// <summary>
    /// gcv (0x01) backs FAILURE, Access READ_ONLY, SERVER_TO_CLIENT, CLUSTER_COMMAND,
    /// MIN_REPORTING_INTERVAL, REPORTING_DIRECTION_RECEIVING and CLIENT, so changing it changes all
    /// seven.
    /// </summary>
    internal static readonly object gcv = 0x01;
    internal static readonly object gcw = 0x7E;
    internal static readonly object gcx = 0x7F;
    internal static readonly object gcy = 0x80;
    internal static readonly object gcz = 0x81;
    internal static readonly object gda = 0x82;
    internal static readonly object gdb = 0x83;
    internal static readonly object gdc = 0x84;
    internal static readonly object gdd = 0x85;
    internal static readonly object gde = 0x86;
    internal static readonly object gdf = 0x87;
    internal static readonly object gdg = 0x88;
    internal static readonly object gdh = 0x89;
    internal static readonly object gdi = 0x8A;
    internal static readonly object gdj = 0x8B;
    internal static readonly object gdk = 0x8C;
    internal static readonly object gdl = 0x8D;
    internal static readonly object gdm = 0x8E;
    internal static readonly object gdn = 0x8F;
    internal static readonly object gdo = 0x90;
    internal static readonly object gdp = 0x91;
    internal static readonly object gdq = 0xC0;
    internal static readonly object gdr = 0xC1;
    internal static readonly object gds = 0xC2;
    private static int symbol_NO_REMOTE_ACCESS;
    private static int symbol_READ_WRITE;
    /// <summary>
    /// ZCL_Access takes WRITE_ONLY from gdt (2) and READ_WRITE from gdu (3). gdu also backs
    /// IDENTIFY_CLUSTER_ID, so those two names share one object.
    /// </summary>
    internal static readonly object gdt = 2;
    internal static readonly object gdu = 3;
    
    private static int symbol_CLIENT_TO_SERVER;
    private static int symbol_SERVER_TO_CLIENT;
    private static int symbol_GENERAL_COMMAND;
    private static int symbol_CLUSTER_COMMAND;
    private static int symbol_MIN_REPORTING_INTERVAL;
    private static int symbol_REPORTING_DIRECTION_TRANSMITTING;
    private static int symbol_REPORTING_DIRECTION_RECEIVING;
    private static int symbol_FIELD_NOT_CONFIGURED;
    private static int symbol_SERVER;
    private static int symbol_CLIENT;
    /// <summary>
    /// 0xFFFF, which is 65535, is used only for ZCL_Misc.FIELD_NOT_CONFIGURED.
    /// </summary>
    internal static readonly object gdv = 0xFFFF;
    
    private static int symbol_BASIC_CLUSTER_ID;
    private static int symbol_IDENTIFY_CLUSTER_ID;
    private static int symbol_TIME_CLUSTER_ID;
    /// <summary>
    /// 0x000A, which is 10, is used only for ZCL_Clusters.TIME_CLUSTER_ID.
    /// </summary>
    internal static readonly object gdw = 0x000A;
    
    private static int symbol___version__;
    private static int symbol_ZCL_Status;
    private static int symbol_ZCL_Access;
    private static int symbol_ZCL_Misc;
    private static int symbol_ZCL_Clusters;
    private static int symbol_Cluster_Type;
    
    /// <summary>
    /// GetExtraKeys returns this array as is and never rebuilds it, so any id added to the lookups
    /// needs a matching entry here.
    /// </summary>
    public static IronPython.Runtime.SymbolId[] ExtraKeysCache;
    
    
    /// <summary>
    /// Runs the module body in a fixed order. The version string is set first, then ImportStar
    /// pulls ZDO_Constants into myModule__py, then each class is built from its helper's Dict with
    /// an empty base tuple. The (string) cast on __name__ throws InvalidCastException if __name__
    /// holds a non-string value.
    /// </summary>
    public override void Initialize()
    {
  	// __doc__ receives null here. The wrapper object must already exist, otherwise setting
  	// CurrentValue throws NullReferenceException.
  	object local___doc__ = null;
            __doc__.CurrentValue = local___doc__;
            // filename:ZCL_Constants, Line:21
            __version__ = "1.0.0";
            // filename:ZCL_Constants, Line:23
            IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "ZDO_Constants");
            // filename:ZCL_Constants, Line:25
            ZCL_Status = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Status", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {}), ZCL_StatusClassDict(null, null));
            // filename:ZCL_Constants, Line:53
            ZCL_Access = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Access", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {}), ZCL_AccessClassDict(null, null));
            // filename:ZCL_Constants, Line:59
            ZCL_Misc = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Misc", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {}), ZCL_MiscClassDict(null, null));
            // filename:ZCL_Constants, Line:69
            ZCL_Clusters = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Clusters", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {}), ZCL_ClustersClassDict(null, null));
    }
    
    /// <summary>
    /// Checks name.Id first against the fixed ids 76 and 54, which read __doc__ and __name__. It
    /// then tries each per-name symbol field in turn, and the first match returns true with the
    /// stored value.
    /// </summary>
    public override bool TryGetExtraValue(IronPython.Runtime.SymbolId name, out object value)
    {
        if (name.Id == 76) { value = (object)__doc__.currentValue; return true; }
        if (name.Id == 54) { value = __name__; return true; }
        if (name.Id == symbol___version__) {
            value = __version__;
            return true;
        }
        if (name.Id == symbol_ZCL_Status) {
            value = ZCL_Status;
            return true;
        }
        if (name.Id == symbol_ZCL_Access) {
            value = ZCL_Access;
            return true;
        }
        if (name.Id == symbol_ZCL_Misc) {
            value = ZCL_Misc;
            return true;
        }
        if (name.Id == symbol_ZCL_Clusters) {
            value = ZCL_Clusters;
            return true;
        }
        if (name.Id == symbol_Cluster_Type) {
            value = Cluster_Type;
            return true;
        }
        
        // An unmatched id yields null and false, which lets a caller tell an absent name from a
        // present name whose value is null.
        value = null;
        return false;
    }

    /// <summary>
    /// Uses the same order of checks as TryGetExtraValue but writes into the static fields. Because
    /// those fields are static, each write is seen by every later read through either method.
    /// </summary>
    public override bool TrySetExtraValue(IronPython.Runtime.SymbolId name, object value)
    {
        if (name.Id == 76) { __doc__.CurrentValue = (object)value; return true; }
        if (name.Id == 54) { __name__ = value; return true; }
        if (name.Id == symbol___version__) {
            __version__ = value;
            return true;
        }
        if (name.Id == symbol_ZCL_Status) {
            ZCL_Status = value;
            return true;
        }
        if (name.Id == symbol_ZCL_Access) {
            ZCL_Access = value;
            return true;
        }
        if (name.Id == symbol_ZCL_Misc) {
            ZCL_Misc = value;
            return true;
        }
        if (name.Id == symbol_ZCL_Clusters) {
            ZCL_Clusters = value;
            return true;
        }
        if (name.Id == symbol_Cluster_Type) {
            Cluster_Type = value;
            return true;
        }
        
        // An unknown id leaves every field untouched and reports false.
        return false;
    }

    public override IronPython.Runtime.SymbolId[] GetExtraKeys()
    {
        // Returns the static array itself rather than a copy, so any change a caller makes is
        // visible to later calls.
        return ExtraKeysCache;
    }

    /// <summary>
    /// Builds the ZCL_Status class body, and the context and locals parameters are never read.
    /// MakeDict(26) matches the 25 status names plus __module__. For example, MALFORMED_COMMAND
    /// maps to gcy, which is 0x80.
    /// </summary>
    private static Dict ZCL_StatusClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(26);
        // __module__ copies __name__ as it stands when this helper runs.
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"SUCCESS"] = gcu;
        classDict[(object)"FAILURE"] = gcv;
        classDict[(object)"NOT_AUTHORIZED"] = gcw;
        classDict[(object)"RESERVED_FIELD_NOT_ZERO"] = gcx;
        classDict[(object)"MALFORMED_COMMAND"] = gcy;
        classDict[(object)"UNSUP_CLUSTER_COMMAND"] = gcz;
        classDict[(object)"UNSUP_GENERAL_COMMAND"] = gda;
        classDict[(object)"UNSUP_MANUF_CLUSTER_COMMAND"] = gdb;
        classDict[(object)"UNSUP_MANUF_GENERAL_COMMAND"] = gdc;
        classDict[(object)"INVALID_FIELD"] = gdd;
        classDict[(object)"UNSUPPORTED_ATTRIBUTE"] = gde;
        classDict[(object)"INVALID_VALUE"] = gdf;
        classDict[(object)"READ_ONLY"] = gdg;
        classDict[(object)"INSUFFICIENT_SPACE"] = gdh;
        classDict[(object)"DUPLICATE_EXISTS"] = gdi;
        classDict[(object)"NOT_FOUND"] = gdj;
        classDict[(object)"UNREPORTABLE_ATTRIBUTE"] = gdk;
        classDict[(object)"INVALID_DATA_TYPE"] = gdl;
        classDict[(object)"INVALID_SELECTOR"] = gdm;
        classDict[(object)"WRITE_ONLY"] = gdn;
        classDict[(object)"INCONSISTENT_STARTUP_STATE"] = gdo;
        classDict[(object)"DEFINED_OUT_OF_BAND"] = gdp;
        classDict[(object)"HARDWARE_FAILURE"] = gdq;
        classDict[(object)"SOFTWARE_FAILURE"] = gdr;
        classDict[(object)"CALIBRATION_ERROR"] = gds;
        return classDict;
    }

    private static Dict ZCL_AccessClassDict(object context, object locals) {
        // The Dict is sized 5 for four access levels plus __module__. READ_ONLY here is gcv
        // (0x01), while ZCL_Status.READ_ONLY is 0x88. They live in separate class dicts, so
        // neither value overwrites the other.
        Dict classDict = Ops.MakeDict(5);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"NO_REMOTE_ACCESS"] = gcu;
        classDict[(object)"READ_ONLY"] = gcv;
        classDict[(object)"WRITE_ONLY"] = gdt;
        classDict[(object)"READ_WRITE"] = gdu;
        return classDict;
    }

    private static Dict ZCL_MiscClassDict(object context, object locals) {
        // Pairs of names share values because each pair names a different field. CLIENT_TO_SERVER,
        // GENERAL_COMMAND, REPORTING_DIRECTION_TRANSMITTING and SERVER are all 0, and their
        // partners are all 1. MakeDict(11) covers the ten names plus __module__.
        Dict classDict = Ops.MakeDict(11);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"CLIENT_TO_SERVER"] = gcu;
        classDict[(object)"SERVER_TO_CLIENT"] = gcv;
        classDict[(object)"GENERAL_COMMAND"] = gcu;
        classDict[(object)"CLUSTER_COMMAND"] = gcv;
        classDict[(object)"MIN_REPORTING_INTERVAL"] = gcv;
        classDict[(object)"REPORTING_DIRECTION_TRANSMITTING"] = gcu;
        classDict[(object)"REPORTING_DIRECTION_RECEIVING"] = gcv;
        classDict[(object)"FIELD_NOT_CONFIGURED"] = gdv;
        classDict[(object)"SERVER"] = gcu;
        classDict[(object)"CLIENT"] = gcv;
        return classDict;
    }

    private static Dict ZCL_ClustersClassDict(object context, object locals) {
        // The Dict is sized 4 for three cluster ids plus __module__: BASIC is 0x0000, IDENTIFY is
        // 3 and TIME is 0x000A.
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"BASIC_CLUSTER_ID"] = gcu;
        classDict[(object)"IDENTIFY_CLUSTER_ID"] = gdu;
        classDict[(object)"TIME_CLUSTER_ID"] = gdw;
        return classDict;
    }
}
