/*
 * Holds Python-visible constant groups as IronPython module globals. Initialize builds five
 * classes: Digi_XBee, Error_Severity, Cluster_Type, Saved_Files and ExitException. Each class's
 * attribute dictionary comes from a matching ClassDict helper, and the helpers share the boxed
 * integer fields below, so one object such as 0 serves several classes. The module-level names
 * live in static fields. TryGetExtraValue and TrySetExtraValue read and write those fields by
 * SymbolId, and Initialize must run after __name__, __doc__ and Exception have been bound, because
 * it reads all three.
 */
using System;

using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Exceptions;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Types;


[PythonType(typeof(Dict))]
public partial class Misc_Constants : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Module object that every class and function built here is attached to; it must be set before
    /// Initialize runs.
    /// </summary>
    [PythonHiddenField]
    public static PythonModule myModule__py;
    
    /// <summary>
    /// __doc__ and Exception are BuiltinWrapper cells, read and written through CurrentValue, while
    /// the other globals are plain fields.
    /// </summary>
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    public static object Digi_XBee;
    public static object Error_Severity;
    public static object Cluster_Type;
    public static object Saved_Files;
    public static object ExitException;
    public static BuiltinWrapper Exception;
    /// <summary>
    /// Symbol ids of the module's names; TryGetExtraValue and TrySetExtraValue compare key.Id
    /// against the ones that name module globals.
    /// </summary>
    private static int symbol_MAX_XBEE_MESSAGE_SIZE;
    private static int symbol_DISCOVERY_MAX_RETURNED_RECORDS;
    private static int symbol_BROADCAST_MAC;
    private static int symbol_BROADCAST_ENDPOINT;
    private static int symbol_BROADCAST_SHORT_ADDR;
    private static int symbol_INVALID_SHORT_ADDR;
    private static int symbol_ZIGBEE_UNKNOWN;
    private static int symbol_ZIGBEE_COORDINATOR;
    private static int symbol_ZIGBEE_ROUTER;
    private static int symbol_ZIGBEE_END_DEVICE;
    private static int symbol_VERSION_TYPE_MASK;
    private static int symbol_VERSION_TYPE_COORDINATOR;
    private static int symbol_VERSION_TYPE_ROUTER;
    private static int symbol_VERSION_TYPE_END_DEVICE;
    private static int symbol_ADDR_EXTENDED_LENGTH;
    private static int symbol_ADDR_SHORT_LENGTH;
    /// <summary>
    /// Boxed integers built once and shared by every class dictionary, so equal constants in
    /// different classes are the same object: bwu (0) is ZIGBEE_COORDINATOR, DEBUG and SERVER
    /// alike.
    /// </summary>
    internal static readonly object bwo = 80;
    internal static readonly object bwp = 20;
    internal static readonly object bwq = 0xFF;
    internal static readonly object bwr = 0xFFFD;
    internal static readonly object bws = 0xFFFE;
    internal static readonly object bwt = 3;
    internal static readonly object bwu = 0;
    internal static readonly object bwv = 1;
    internal static readonly object bww = 2;
    /// <summary>
    /// Each VERSION_TYPE value sits inside this mask, for example 0x0900 &amp; 0x0F00 = 0x0900 and
    /// 0x0300 &amp; 0x0F00 = 0x0300.
    /// </summary>
    internal static readonly object bwx = 0x0F00;
    internal static readonly object bwy = 0x0100;
    internal static readonly object bwz = 0x0300;
    internal static readonly object bxa = 0x0900;
    internal static readonly object bxb = 26;
    internal static readonly object bxc = 7;
    private static int symbol_DEBUG;
    private static int symbol_WARNING;
    private static int symbol_ERROR;
    private static int symbol_NONE;
    private static int symbol_severity_strings;
    private static int symbol_SERVER;
    private static int symbol_CLIENT;
    private static int symbol_ROOT_FOLDER_NAME;
    private static int symbol_ENDPOINT_FOLDER_NAME;
    private static int symbol_CLUSTER_FOLDER_NAME;
    private static int symbol_SERVER_CLUSTER_NAME;
    private static int symbol_CLIENT_CLUSTER_NAME;
    private static int symbol___version__;
    private static int symbol_Digi_XBee;
    private static int symbol_Error_Severity;
    private static int symbol_Cluster_Type;
    private static int symbol_Saved_Files;
    private static int symbol_ExitException;
    private static int symbol_Exception;

    /// <summary>
    /// Resets __doc__ to None and sets __version__, then creates the classes; __name__ is cast to
    /// string, so a non-string value there throws InvalidCastException.
    /// </summary>
    public override void Initialize() {
        __doc__.CurrentValue = null;
        __version__ = "1.0.0";
        Digi_XBee = Ops.MakeClass(myModule__py, ((string)__name__), "Digi_XBee", Ops.MakeTuple(new object[] {}), Digi_XBeeClassDict(null, null));
        Error_Severity = Ops.MakeClass(myModule__py, ((string)__name__), "Error_Severity", Ops.MakeTuple(new object[] {}), Error_SeverityClassDict(null, null));
        Cluster_Type = Ops.MakeClass(myModule__py, ((string)__name__), "Cluster_Type", Ops.MakeTuple(new object[] {}), Cluster_TypeClassDict(null, null));
        Saved_Files = Ops.MakeClass(myModule__py, ((string)__name__), "Saved_Files", Ops.MakeTuple(new object[] {}), Saved_FilesClassDict(null, null));
        // ExitException is the only class with a base; the base is whatever Exception currently
        // holds, and CheckInitializedOrBuiltin raises if that name is unbound.
        ExitException = Ops.MakeClass(myModule__py, ((string)__name__), "ExitException", Ops.MakeTuple(new object[] {Ops.CheckInitializedOrBuiltin((object)Exception.CurrentValue, myModule__py, "Exception")}), ExitExceptionClassDict(null, null));
    }
    
    /// <summary>
    /// Backs ExitException.__init__: it stores args on self under attribute id 100 and returns
    /// None.
    /// </summary>
    public static object ExitException_init(FunctionEnvironment4Dictionary fp, object self, object args) {
        // The try_handled flag becomes true only just before a normal return, so the finally block
        // adds a traceback entry only when an exception escapes, using the last lineNo reached.
        bool try_8_handled = false;
        bool puf_10 = default(bool);
        int lineNo = 0;
        object rval = default(object);
        
        try {
            puf_10 = false;
            lineNo = 62;
            if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            // Calling __init__ with an unbound self raises UnboundLocalError before any attribute
            // is set.
            Ops.SetAttrStackHelper(args, self, new SymbolId(100), fp);
            rval = (null);
            try_8_handled = true;
            return rval;
        } finally {
            if (try_8_handled == false) Ops.UpdateTraceBack(fp, "SE Framework\\src\\Misc_Constants.py", lineNo, "__init__", ref puf_10);
        }
    }

    /// <summary>
    /// Array form of the same call: element 0 is self and element 1 is args, so an array shorter
    /// than two throws IndexOutOfRangeException.
    /// </summary>
    public static object ExitException_init(FunctionEnvironment4Dictionary fp, object[] object_array) {
        return ExitException_init(fp, object_array[0], object_array[1]);
    }

    /// <summary>
    /// Builds the Digi_XBee attribute dictionary; its 17 entries are __module__ plus 16 constants,
    /// matching the size hint.
    /// </summary>
    private static Dict Digi_XBeeClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(17);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"MAX_XBEE_MESSAGE_SIZE"] = bwo;
        classDict[(object)"DISCOVERY_MAX_RETURNED_RECORDS"] = bwp;
        // BROADCAST_MAC is a string, unlike the integer constants around it.
        classDict[(object)"BROADCAST_MAC"] = "[00:00:00:00:00:00:FF:FF]!";
        classDict[(object)"BROADCAST_ENDPOINT"] = bwq;
        classDict[(object)"BROADCAST_SHORT_ADDR"] = bwr;
        classDict[(object)"INVALID_SHORT_ADDR"] = bws;
        // ZIGBEE_UNKNOWN shares the boxed value 3 with Error_Severity.NONE.
        classDict[(object)"ZIGBEE_UNKNOWN"] = bwt;
        classDict[(object)"ZIGBEE_COORDINATOR"] = bwu;
        classDict[(object)"ZIGBEE_ROUTER"] = bwv;
        classDict[(object)"ZIGBEE_END_DEVICE"] = bww;
        classDict[(object)"VERSION_TYPE_MASK"] = bwx;
        classDict[(object)"VERSION_TYPE_COORDINATOR"] = bwy;
        classDict[(object)"VERSION_TYPE_ROUTER"] = bwz;
        classDict[(object)"VERSION_TYPE_END_DEVICE"] = bxa;
        classDict[(object)"ADDR_EXTENDED_LENGTH"] = bxb;
        classDict[(object)"ADDR_SHORT_LENGTH"] = bxc;
        return classDict;
    }

    /// <summary>
    /// The severity levels run 0 to 3, so a level can index severity_strings:
    /// severity_strings[ERROR] is severity_strings[2], which is "ERROR".
    /// </summary>
    private static Dict Error_SeverityClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(6);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"DEBUG"] = bwu;
        classDict[(object)"WARNING"] = bwv;
        classDict[(object)"ERROR"] = bww;
        classDict[(object)"NONE"] = bwt;
        // The list order must follow the numeric levels above, or indexing by level returns the
        // wrong name.
        classDict[(object)"severity_strings"] = Ops.MakeList(new object[] { "DEBUG", "WARNING", "ERROR", "NONE" });
        return classDict;
    }

    /// <summary>
    /// SERVER is 0 and CLIENT is 1, the same boxed objects used for DEBUG and WARNING.
    /// </summary>
    private static Dict Cluster_TypeClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(3);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"SERVER"] = bwu;
        classDict[(object)"CLIENT"] = bwv;
        return classDict;
    }

    /// <summary>
    /// Folder and cluster names as plain strings; ROOT_FOLDER_NAME is a relative path with forward
    /// slashes.
    /// </summary>
    private static Dict Saved_FilesClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(6);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"ROOT_FOLDER_NAME"] = "WEB/python/saved_files";
        classDict[(object)"ENDPOINT_FOLDER_NAME"] = "endpoint";
        classDict[(object)"CLUSTER_FOLDER_NAME"] = "cluster";
        classDict[(object)"SERVER_CLUSTER_NAME"] = "server";
        classDict[(object)"CLIENT_CLUSTER_NAME"] = "client";
        return classDict;
    }

    /// <summary>
    /// ExitException's dictionary holds only __module__ and __init__; everything else comes from
    /// its Exception base.
    /// </summary>
    private static Dict ExitExceptionClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(2);
        classDict[(object)"__module__"] = __name__;
        // __init__ takes the parameters self and args and has no defaults.
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(ExitException_init), new string[] { "self", "args" }, new object[0], true);
        return classDict;
    }

    /// <summary>
    /// Resolves a module global by symbol id: ids 76 and 54 give __doc__ and __name__, and the
    /// symbol_ fields give the rest. An unknown id gives null and false.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId key, out object value) {
        if (76 == key.Id) {
            value = (object)__doc__.currentValue;
            return true;
        } else if (54 == key.Id) {
            value = (object)__name__;
            return true;
        } else if (symbol___version__ == key.Id) {
            value = (object)__version__;
            return true;
        } else if (symbol_Digi_XBee == key.Id) {
            value = (object)Digi_XBee;
            return true;
        } else if (symbol_Error_Severity == key.Id) {
            value = (object)Error_Severity;
            return true;
        } else if (symbol_Cluster_Type == key.Id) {
            value = (object)Cluster_Type;
            return true;
        } else if (symbol_Saved_Files == key.Id) {
            value = (object)Saved_Files;
            return true;
        } else if (symbol_ExitException == key.Id) {
            value = (object)ExitException;
            return true;
        } else if (symbol_Exception == key.Id) {
            // Exception is read through its wrapper's current value, so rebinding it later does
            // not change ExitException's base, which was fixed in Initialize.
            value = (object)Exception.currentValue;
            return true;
        } else {
            value = null;
            return false;
        }
    }

    /// <summary>
    /// Mirror of TryGetExtraValue: the same ids write the fields or wrapper cells, and any other id
    /// returns false without storing anything.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId key, object value) {
        object val;
        if (76 == key.Id) {
            val = (object)value;
            __doc__.CurrentValue = val;
            return true;
        } else if (54 == key.Id) {
            __name__ = (object)value;
            return true;
        } else if (symbol___version__ == key.Id) {
            __version__ = (object)value;
            return true;
        } else if (symbol_Digi_XBee == key.Id) {
            Digi_XBee = (object)value;
            return true;
        } else if (symbol_Error_Severity == key.Id) {
            Error_Severity = (object)value;
            return true;
        } else if (symbol_Cluster_Type == key.Id) {
            Cluster_Type = (object)value;
            return true;
        } else if (symbol_Saved_Files == key.Id) {
            Saved_Files = (object)value;
            return true;
        } else if (symbol_ExitException == key.Id) {
            ExitException = (object)value;
            return true;
        } else if (symbol_Exception == key.Id) {
            val = (object)value;
            Exception.CurrentValue = val;
            return true;
        } else {
            return false;
        }
    }

    /// <summary>
    /// Returns the shared static array itself, so a caller that changes it changes the keys for
    /// every later call.
    /// </summary>
    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }

    public static SymbolId[] ExtraKeysCache;
}
