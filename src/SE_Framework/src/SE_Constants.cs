/*
 * Builds a module of SE constants on top of the names imported from ZCL_Constants. Initialize sets
 * __doc__ and __version__, star-imports ZCL_Constants, then creates three classes with no explicit
 * bases: SE_Misc, SE_Devices and SE_Clusters. Each class takes its attributes from its ClassDict
 * builder, which copies in the boxed constant fields. TryGetExtraValue and TrySetExtraValue expose
 * only __doc__, __name__, __version__ and the three class objects by symbol id, so the individual
 * constants are reached as attributes of those classes.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[PythonType(typeof(Dict))]
public partial class SE_Constants : IronPython.Compiler.CompiledModule
{
    [PythonHiddenField]
    public static PythonModule myModule__py;
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    public static object SE_Misc;
    public static object SE_Devices;
    public static object SE_Clusters;

    private static int symbol_SE_ENDPOINT_ID;
    private static int symbol_SE_PROFILE_ID;
    /// <summary>
    /// The constants are kept as readonly object fields, so each int is boxed once at type
    /// initialization and the builders store the object as is. fpy and fpz become SE_Misc's
    /// SE_ENDPOINT_ID and SE_PROFILE_ID.
    /// </summary>
    internal static readonly object fpy = 0x5E;
    internal static readonly object fpz = 0x0109;
    private static int symbol_RANGE_EXTENDER;
    private static int symbol_ENERGY_SERVICE_PORTAL;
    private static int symbol_METERING_DEVICE;
    private static int symbol_IN_PREMISE_DISPLAY;
    private static int symbol_PROGRAMMABLE_COMMUNICATING_THERMOSTAT;
    private static int symbol_LOAD_CONTROL_DEVICE;
    private static int symbol_SMART_APPLIANCE;
    private static int symbol_PREPAYMENT_TERMINAL;
    /// <summary>
    /// fqa through fqh become the SE_Devices attributes, in declaration order from RANGE_EXTENDER
    /// to PREPAYMENT_TERMINAL.
    /// </summary>
    internal static readonly object fqa = 0x0008;
    internal static readonly object fqb = 0x0500;
    internal static readonly object fqc = 0x0501;
    internal static readonly object fqd = 0x0502;
    internal static readonly object fqe = 0x0503;
    internal static readonly object fqf = 0x0504;
    internal static readonly object fqg = 0x0505;
    internal static readonly object fqh = 0x0506;
    private static int symbol_PRICE_CLUSTER_ID;
    private static int symbol_DEMAND_RESPONSE_LOAD_CONTROL_CLUSTER_ID;
    private static int symbol_METERING_CLUSTER_ID;
    private static int symbol_MESSAGE_CLUSTER_ID;
    private static int symbol_KEY_ESTABLISHMENT_CLUSTER_ID;
    /// <summary>
    /// fqi through fqm become the SE_Clusters attributes, in order from PRICE_CLUSTER_ID to
    /// KEY_ESTABLISHMENT_CLUSTER_ID.
    /// </summary>
    internal static readonly object fqi = 0x0700;
    internal static readonly object fqj = 0x0701;
    internal static readonly object fqk = 0x0702;
    internal static readonly object fql = 0x0703;
    internal static readonly object fqm = 0x0800;
    private static int symbol___version__;
    private static int symbol_SE_Misc;
    private static int symbol_SE_Devices;
    private static int symbol_SE_Clusters;
    /// <summary>
    /// Symbol ids handed out by GetExtraKeys; every caller receives this same array instance.
    /// </summary>
    public static SymbolId[] ExtraKeysCache;

    public SE_Constants()
    {
    }

    /// <summary>
    /// __name__ must already hold a string or null before this runs. Each MakeClass call casts it
    /// to string and each class dictionary copies it into __module__, so a value of any other type
    /// would throw InvalidCastException.
    /// </summary>
    public override void Initialize()
    {
        object docValue = null;
        // The module has no docstring, so __doc__'s wrapper is given null.
        __doc__.CurrentValue = docValue;
        __version__ = "1.0.0";
        // Brings the public names of ZCL_Constants into this module's namespace before the classes
        // are built.
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "ZCL_Constants");
        // The empty tuple gives SE_Misc no explicit base classes, so its attributes come entirely
        // from SE_MiscClassDict. The two lines below follow the same pattern.
        SE_Misc = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, ((string)(__name__)), "SE_Misc", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {}), SE_MiscClassDict(null, null));
        SE_Devices = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, ((string)(__name__)), "SE_Devices", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {}), SE_DevicesClassDict(null, null));
        SE_Clusters = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, ((string)(__name__)), "SE_Clusters", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {}), SE_ClustersClassDict(null, null));
    }

    /// <summary>
    /// Serves only the module-level names. The literal ids 76 and 54 select __doc__, read through
    /// its wrapper's currentValue, and __name__. Unknown ids give null and false.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId key, out object value)
    {
        if ((76 == key.Id))
        {
            value = __doc__.currentValue;
            return true;
        }

        if ((54 == key.Id))
        {
            value = __name__;
            return true;
        }

        if ((symbol___version__ == key.Id))
        {
            value = __version__;
            return true;
        }

        if ((symbol_SE_Misc == key.Id))
        {
            value = SE_Misc;
            return true;
        }

        if ((symbol_SE_Devices == key.Id))
        {
            value = SE_Devices;
            return true;
        }

        if ((symbol_SE_Clusters == key.Id))
        {
            value = SE_Clusters;
            return true;
        }

        value = null;
        return false;
    }

    /// <summary>
    /// Uses the same ids as the getter. Replacing SE_Misc, SE_Devices or SE_Clusters swaps the
    /// class object but leaves untouched the constant fields it was built from.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId key, object value)
    {
        if ((76 == key.Id))
        {
            object newValue = value;
            __doc__.CurrentValue = newValue;
            return true;
        }

        if ((54 == key.Id))
        {
            __name__ = value;
            return true;
        }

        if ((symbol___version__ == key.Id))
        {
            __version__ = value;
            return true;
        }

        if ((symbol_SE_Misc == key.Id))
        {
            SE_Misc = value;
            return true;
        }

        if ((symbol_SE_Devices == key.Id))
        {
            SE_Devices = value;
            return true;
        }

        if ((symbol_SE_Clusters == key.Id))
        {
            SE_Clusters = value;
            return true;
        }

        return false;
    }

    public override SymbolId[] GetExtraKeys()
    {
        return ExtraKeysCache;
    }

    private static Dict SE_MiscClassDict(object context, object locals) {
        // A capacity of 3 matches the entries added: __module__ plus two constants.
        Dict classDict = Ops.MakeDict(3);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"SE_ENDPOINT_ID"] = fpy;
        classDict[(object)"SE_PROFILE_ID"] = fpz;
        return classDict;
    }

    private static Dict SE_DevicesClassDict(object context, object locals) {
        // A capacity of 9 is __module__ plus the eight device constants.
        Dict classDict = Ops.MakeDict(9);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"RANGE_EXTENDER"] = fqa;
        classDict[(object)"ENERGY_SERVICE_PORTAL"] = fqb;
        classDict[(object)"METERING_DEVICE"] = fqc;
        classDict[(object)"IN_PREMISE_DISPLAY"] = fqd;
        classDict[(object)"PROGRAMMABLE_COMMUNICATING_THERMOSTAT"] = fqe;
        classDict[(object)"LOAD_CONTROL_DEVICE"] = fqf;
        classDict[(object)"SMART_APPLIANCE"] = fqg;
        classDict[(object)"PREPAYMENT_TERMINAL"] = fqh;
        return classDict;
    }

    private static Dict SE_ClustersClassDict(object context, object locals) {
        // A capacity of 6 is __module__ plus the five cluster ids.
        Dict classDict = Ops.MakeDict(6);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"PRICE_CLUSTER_ID"] = fqi;
        classDict[(object)"DEMAND_RESPONSE_LOAD_CONTROL_CLUSTER_ID"] = fqj;
        classDict[(object)"METERING_CLUSTER_ID"] = fqk;
        classDict[(object)"MESSAGE_CLUSTER_ID"] = fql;
        classDict[(object)"KEY_ESTABLISHMENT_CLUSTER_ID"] = fqm;
        return classDict;
    }
}
