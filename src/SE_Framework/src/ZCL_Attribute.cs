/*
 * Defines three Python classes when the module initializes. The base attribute wraps a typed data
 * object and adds range limits, access checks and read and write callbacks. The shared variant
 * gives instances with the same cluster id, manufacturer code and attribute id one common data
 * object and counts how many instances use it. The power-safe variant loads its value from a file
 * when built, and saves or deletes that file after each write through a write callback. Reading
 * value runs the read callbacks, assigning value runs the write callbacks, and write checks type
 * and range before assigning.
 */
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[PythonType(typeof(Dict))]
public partial class ZCL_Attribute : CompiledModule {
    [PythonHiddenField]
    public static PythonModule myModule__py;
    /// <summary>
    /// Each BuiltinWrapper global is read through CurrentValue and passed to
    /// CheckInitializedOrBuiltin together with its name, so a module-level assignment to the same
    /// name takes the place of the builtin.
    /// </summary>
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    /// <summary>
    /// Imported module object. The constructor and type_and_range reach the data type table through
    /// its ZCL_Type member.
    /// </summary>
    public static object ZCL_Types;
    public static object os;
    /// <summary>
    /// Holds the Python base class built in Initialize. TryGetExtraValue returns it under the name
    /// ZCL_Attribute, and both subclasses name it as their only base.
    /// </summary>
    public static object ZCL_AttributeClass;
    /// <summary>
    /// Python class whose instances share one data object per key; built in Initialize after
    /// ZCL_AttributeClass.
    /// </summary>
    public static object Shared_ZCL_Attribute;
    /// <summary>
    /// Python class that keeps a non-default value in a file under the cluster directory; built in
    /// Initialize after ZCL_AttributeClass.
    /// </summary>
    public static object PowerSafe_ZCL_Attribute;
    public static BuiltinWrapper isinstance;
    public static BuiltinWrapper list;
    public static BuiltinWrapper AttributeError;
    public static object ZCL_Access;
    public static object ZCL_Status;
    public static BuiltinWrapper len;
    public static BuiltinWrapper False;
    public static BuiltinWrapper open;
    public static BuiltinWrapper Exception;
    /// <summary>
    /// Severity table used by the power-safe methods when they report file problems through the
    /// cluster's send_error_message.
    /// </summary>
    public static object Error_Severity;
    /// <summary>
    /// Each symbol_ field holds the interned id for the name it carries. Methods wrap it in a
    /// SymbolId for attribute lookups, and the extra-value methods compare it against a requested
    /// name.
    /// </summary>
    static int symbol_readable;
    static int symbol_read;
    static int symbol_writeable;
    static int symbol_write_status;
    static int symbol_type_and_range;
    static int symbol_add_read_callback;
    static int symbol_remove_read_callback;
    static int symbol_add_write_callback;
    static int symbol_remove_write_callback;
    static int symbol_close;
    static int symbol_ZCL_Type;
    static int symbol_generator;
    static int symbol_data;
    static int symbol_range_min;
    static int symbol_range_max;
    static int symbol_access;
    static int symbol_default;
    static int symbol_cluster;
    static int symbol_attribute_id;
    static int symbol_manufacturer_code;
    static int symbol_read_callbacks;
    static int symbol_write_callbacks;
    static int symbol_type;
    static int symbol_value;
    static int symbol_READ_WRITE;
    static int symbol_READ_ONLY;
    static int symbol_SUCCESS;
    static int symbol_WRITE_ONLY;
    static int symbol_INVALID_DATA_TYPE;
    static int symbol_is_valid;
    static int symbol_CharStr;
    static int symbol_OctetStr;
    static int symbol_LongCharStr;
    static int symbol_LongOctetStr;
    static int symbol_INVALID_VALUE;
    static int symbol_remove;
    static int symbol_shared_attribute_values;
    static int symbol_cluster_id;
    /// <summary>
    /// Boxed index 0 and index 1. Shared entries are two-element lists of [data object, user
    /// count], and the code indexes them through these.
    /// </summary>
    internal readonly static object zero = 0;
    internal readonly static object one = 1;
    static int symbol__filename_helper;
    static int symbol_from_file;
    static int symbol_to_file;
    static int symbol_write_to_file_callback;
    static int symbol_directory;
    static int symbol_path;
    static int symbol_exists;
    static int symbol_makedirs;
    static int symbol_send_error_message;
    static int symbol_DEBUG;
    static int symbol_endpoint;
    static int symbol_endpoint_id;
    static int symbol_manfacturer_code;
    static int symbol_extract;
    static int symbol_export;
    static int symbol_ERROR;
    static int symbol___version__;
    static int symbol_ZCL_Types;
    static int symbol_os;
    static int symbol_ZCL_Attribute;
    static int symbol_Shared_ZCL_Attribute;
    static int symbol_PowerSafe_ZCL_Attribute;
    static int symbol_isinstance;
    static int symbol_list;
    static int symbol_AttributeError;
    static int symbol_ZCL_Access;
    static int symbol_ZCL_Status;
    static int symbol_len;
    static int symbol_False;
    static int symbol_open;
    static int symbol_Exception;
    static int symbol_Error_Severity;
    /// <summary>
    /// Key array handed out unchanged by GetExtraKeys, so every caller sees the same array
    /// instance.
    /// </summary>
    public static SymbolId[] ExtraKeysCache;
    public ZCL_Attribute() {
    }
    /// <summary>
    /// Runs once to fill the module globals. The imports must finish before the class bodies are
    /// built, because the bodies read False and the methods read ZCL_Types, os and the other
    /// imported names.
    /// </summary>
    public override void Initialize() {
        __doc__.CurrentValue = null;
        __version__ = "1.0.0";
        // ZCL_Types and os are bound as globals, while the star import copies the names of
        // ZCL_Constants into the module.
        ZCL_Types = Ops.Import(myModule__py, "ZCL_Types");
        Ops.ImportStar(myModule__py, "ZCL_Constants");
        os = Ops.Import(myModule__py, "os");
        // The base class is created first from an empty tuple of bases. Its namespace dict comes
        // from ZCL_Attribute_body.
        ZCL_AttributeClass = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Attribute", Ops.MakeTuple(new object[0]), ZCL_Attribute_body(null, null));
        // CheckInitializedOrBuiltin fails if ZCL_AttributeClass were still unset, so this line and
        // the next depend on the base class line running first.
        Shared_ZCL_Attribute = Ops.MakeClass(myModule__py, (string)__name__, "Shared_ZCL_Attribute", Ops.MakeTuple(new object[]{Ops.CheckInitializedOrBuiltin(ZCL_AttributeClass, myModule__py, "ZCL_Attribute")}), Shared_ZCL_Attribute_body(null, null));
        PowerSafe_ZCL_Attribute = Ops.MakeClass(myModule__py, (string)__name__, "PowerSafe_ZCL_Attribute", Ops.MakeTuple(new object[]{Ops.CheckInitializedOrBuiltin(ZCL_AttributeClass, myModule__py, "ZCL_Attribute")}), PowerSafe_ZCL_Attribute_body(null, null));
    }
    /// <summary>
    /// Builds a base instance. It creates the data object first, then stores every setting, and
    /// last puts the callback arguments into list form. Every assignment goes through the class's
    /// setattr hook, because SetAttrStackHelper performs an ordinary Python attribute set.
    /// </summary>
    public static object ZCL_Attribute_init(FunctionEnvironment16Dictionary localContext, object self, object type, object range_min, object range_max, object access, object @default, object cluster, object attribute_id, object manufacturer_code, object read_callbacks, object write_callbacks) {
        bool __tracing = false;
        object ret;
        bool __continue = false;
        int lineNo = 0;
        // lineNo is moved before each statement. __continue turns true only on normal completion,
        // so the finally block adds a traceback entry only when an exception escapes.
        try {
            lineNo = 36;
            lineNo = 37;
            // ZCL_Type.generator(type, default) makes the data object that holds the value.
            // Example: for a numeric type with default 0, data.value starts as whatever that
            // generator derives from 0.
            object assign3 = Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Types, localContext, "ZCL_Types"), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_generator)), type, @default);
            object assign4 = self;
            // Keeps Python local-variable rules: an unbound self raises UnboundLocalError instead
            // of storing into a sentinel.
            if (self == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("self");
            }
            Ops.SetAttrStackHelper(assign3, assign4, new SymbolId(symbol_data), localContext);
            lineNo = 38;
            lineNo = 39;
            // range_min and range_max are stored as given. None turns the matching bound check off
            // in type_and_range.
            object assign5 = range_min;
            object assign6 = self;
            if (self == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("self");
            }
            Ops.SetAttrStackHelper(assign5, assign6, new SymbolId(symbol_range_min), localContext);
            lineNo = 40;
            lineNo = 41;
            object assign7 = range_max;
            object assign8 = self;
            if (self == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("self");
            }
            Ops.SetAttrStackHelper(assign7, assign8, new SymbolId(symbol_range_max), localContext);
            lineNo = 42;
            lineNo = 43;
            // Compared against ZCL_Access members by readable and writeable. A value equal to none
            // of the members they test makes both return false.
            object assign9 = access;
            object assign10 = self;
            if (self == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("self");
            }
            Ops.SetAttrStackHelper(assign9, assign10, new SymbolId(symbol_access), localContext);
            lineNo = 44;
            lineNo = 45;
            // Kept next to data.value. The power-safe subclass compares the two to decide whether
            // a file is needed.
            object assign11 = @default;
            object assign12 = self;
            if (self == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("self");
            }
            Ops.SetAttrStackHelper(assign11, assign12, new SymbolId(symbol_default), localContext);
            lineNo = 46;
            lineNo = 47;
            // Set to None again by close. The power-safe subclass reads cluster.directory,
            // cluster_id, endpoint and send_error_message from it.
            object assign13 = cluster;
            object assign14 = self;
            if (self == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("self");
            }
            Ops.SetAttrStackHelper(assign13, assign14, new SymbolId(symbol_cluster), localContext);
            lineNo = 48;
            lineNo = 49;
            object assign15 = attribute_id;
            object assign16 = self;
            if (self == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("self");
            }
            Ops.SetAttrStackHelper(assign15, assign16, new SymbolId(symbol_attribute_id), localContext);
            lineNo = 50;
            lineNo = 51;
            // May be None, since its default is None. The shared subclass and the file-name helper
            // both treat None as a valid key part.
            object assign17 = manufacturer_code;
            object assign18 = self;
            if (self == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("self");
            }
            Ops.SetAttrStackHelper(assign17, assign18, new SymbolId(symbol_manufacturer_code), localContext);
            lineNo = 52;
            lineNo = 53;
            // None gives a fresh empty list. A single non-list callable is wrapped in a
            // one-element list. A list is stored as the same object, so later add_read_callback
            // and remove_read_callback calls change the caller's list too.
            if (Ops.IsRetBool(read_callbacks, null)) {
                lineNo = 54;
                List assign20 = Ops.MakeList(new object[0]);
                object assign21 = self;
                if (self == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("self");
                }
                Ops.SetAttrStackHelper(assign20, assign21, new SymbolId(symbol_read_callbacks), localContext);
                lineNo = 55;
            } else {
                lineNo = 56;
                // isinstance against list is false for tuples, so a tuple of callbacks becomes one
                // element of a new list and is never unpacked.
                if (Ops.IsTrue(Ops.Not(Ops.CallWithContext(localContext, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, localContext, "isinstance"), read_callbacks, Ops.CheckInitializedOrBuiltin(list.CurrentValue, localContext, "list"))))) {
                    lineNo = 57;
                    List assign23 = Ops.MakeList(new object[]{read_callbacks});
                    object assign24 = self;
                    if (self == Uninitialized.instance) {
                        Ops.ThrowUnboundLocalError("self");
                    }
                    Ops.SetAttrStackHelper(assign23, assign24, new SymbolId(symbol_read_callbacks), localContext);
                } else {
                    lineNo = 59;
                    // The caller's list is stored by reference, not copied.
                    object assign25 = read_callbacks;
                    object assign26 = self;
                    if (self == Uninitialized.instance) {
                        Ops.ThrowUnboundLocalError("self");
                    }
                    Ops.SetAttrStackHelper(assign25, assign26, new SymbolId(symbol_read_callbacks), localContext);
                }
            }
            lineNo = 60;
            // Same three-way normalization as read_callbacks: None gives an empty list, a non-list
            // is wrapped, and a list is kept by reference.
            if (Ops.IsRetBool(write_callbacks, null)) {
                lineNo = 61;
                List assign28 = Ops.MakeList(new object[0]);
                object assign29 = self;
                if (self == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("self");
                }
                Ops.SetAttrStackHelper(assign28, assign29, new SymbolId(symbol_write_callbacks), localContext);
                lineNo = 62;
            } else {
                lineNo = 63;
                if (Ops.IsTrue(Ops.Not(Ops.CallWithContext(localContext, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, localContext, "isinstance"), write_callbacks, Ops.CheckInitializedOrBuiltin(list.CurrentValue, localContext, "list"))))) {
                    lineNo = 64;
                    List assign31 = Ops.MakeList(new object[]{write_callbacks});
                    object assign32 = self;
                    if (self == Uninitialized.instance) {
                        Ops.ThrowUnboundLocalError("self");
                    }
                    Ops.SetAttrStackHelper(assign31, assign32, new SymbolId(symbol_write_callbacks), localContext);
                } else {
                    lineNo = 66;
                    object assign33 = write_callbacks;
                    object assign34 = self;
                    if (self == Uninitialized.instance) {
                        Ops.ThrowUnboundLocalError("self");
                    }
                    Ops.SetAttrStackHelper(assign33, assign34, new SymbolId(symbol_write_callbacks), localContext);
                }
            }
            // A constructor returns None. Setting __continue stops the finally block from adding a
            // traceback entry.
            ret = null;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "__init__", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Array form used by the function object. It unpacks exactly eleven positional slots, so
    /// parameters must hold at least eleven entries with defaults already filled in.
    /// </summary>
    public static object ZCL_Attribute_init(FunctionEnvironment16Dictionary localContext, object[] parameters) {
        return ZCL_Attribute_init(localContext, parameters[0], parameters[1], parameters[2], parameters[3], parameters[4], parameters[5], parameters[6], parameters[7], parameters[8], parameters[9], parameters[10]);
    }
    /// <summary>
    /// Python calls this only when normal lookup fails. It serves type and value from the data
    /// object and raises AttributeError for any other name. The extra type parameter defaults to
    /// None and is never read.
    /// </summary>
    public static object ZCL_Attribute_getattr(FunctionEnvironment16Dictionary localContext, object self, object attr, object type) {
        bool __tracing = false;
        object ret;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 69;
            lineNo = 71;
            // Example: attr "type" returns self.data.type, with no callbacks.
            if (Ops.EqualRetBool(attr, "type")) {
                lineNo = 72;
                ret = Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_data)), new SymbolId(symbol_type));
                __continue = true;
                return ret;
            }
            lineNo = 73;
            // Each read callback runs with the attribute itself, in list order, before data.value
            // is fetched. A callback can therefore refresh the value it is about to return. This
            // lookup runs only if read_callbacks is a list, so it raises once close has set it to
            // None.
            if (Ops.EqualRetBool(attr, "value")) {
                lineNo = 74;
                IEnumerator enumerator = Ops.GetEnumeratorForIteration(Ops.GetAttr(localContext, self, new SymbolId(symbol_read_callbacks)));
                while (enumerator.MoveNext()) {
                    object c = enumerator.Current;
                    lineNo = 75;
                    Ops.CallWithContext(localContext, c, self);
                }
                lineNo = 76;
                ret = Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_data)), new SymbolId(symbol_value));
                __continue = true;
                return ret;
            }
            lineNo = 78;
            // Raises AttributeError with no message. hasattr and getattr with a default see the
            // name as missing.
            Ops.Raise(Ops.CheckInitializedOrBuiltin(AttributeError.CurrentValue, localContext, "AttributeError"), null, null);
            ret = null;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "__getattr__", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Hook for every attribute assignment. value is sent into the data object and triggers the
    /// write callbacks, while any other name is stored under attr in the object found through the
    /// fixed symbol id on self.
    /// </summary>
    public static object ZCL_Attribute_setattr(FunctionEnvironment16Dictionary localContext, object self, object attr, object value) {
        bool __tracing = false;
        object ret;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 81;
            lineNo = 83;
            // Only the exact name "value" is special. Assigning data, access or callbacks takes
            // the else branch.
            if (Ops.EqualRetBool(attr, "value")) {
                lineNo = 84;
                object assign2 = value;
                object target = self;
                if (self == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("self");
                }
                // data.value is set before the callbacks run, so every write callback reads the
                // new value through self.value.
                Ops.SetAttrStackHelper(assign2, Ops.GetAttr(localContext, target, new SymbolId(symbol_data)), new SymbolId(symbol_value), localContext);
                lineNo = 86;
                // Each write callback is called with the attribute in list order. An exception
                // from one stops the rest and reaches the caller after the value has already
                // changed.
                IEnumerator enumerator = Ops.GetEnumeratorForIteration(Ops.GetAttr(localContext, self, new SymbolId(symbol_write_callbacks)));
                while (enumerator.MoveNext()) {
                    object e = enumerator.Current;
                    lineNo = 87;
                    Ops.CallWithContext(localContext, e, self);
                }
            } else {
                // Stores the value by subscripting with the attribute name as key. Lookups of
                // these names then succeed without reaching the getattr hook.
                lineNo = 89;
                object assign3 = value;
                object owner = self;
                if (self == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("self");
                }
                object index4 = Ops.GetAttr(localContext, owner, new SymbolId(49));
                object index5 = attr;
                if (attr == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("attr");
                }
                Ops.SetIndexStackHelper(assign3, index4, index5);
            }
            ret = null;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "__setattr__", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// True when access is READ_WRITE or READ_ONLY. The Python or returns the last comparison
    /// result, not a forced bool.
    /// </summary>
    public static object ZCL_Attribute_readable(FunctionEnvironment16Dictionary localContext, object self) {
        bool __tracing = false;
        object ret;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 92;
            lineNo = 93;
            // The READ_ONLY comparison runs only when the READ_WRITE comparison is false.
            object local1 = Ops.Equal(Ops.GetAttr(localContext, self, new SymbolId(symbol_access)), Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Access, localContext, "ZCL_Access"), new SymbolId(symbol_READ_WRITE)));
            if (!Ops.IsTrue(local1)) {
                local1 = Ops.Equal(Ops.GetAttr(localContext, self, new SymbolId(symbol_access)), Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Access, localContext, "ZCL_Access"), new SymbolId(symbol_READ_ONLY)));
            }
            ret = local1;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "readable", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Returns a two-item tuple. When reading is allowed it runs the read callbacks and returns
    /// (ZCL_Status.SUCCESS, data object); otherwise it returns (ZCL_Status.WRITE_ONLY, None). The
    /// data object is returned itself, not its value.
    /// </summary>
    public static object ZCL_Attribute_read(FunctionEnvironment16Dictionary localContext, object self, object ignore_permissions) {
        bool __tracing = false;
        object ret;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 97;
            lineNo = 98;
            object local1 = ignore_permissions;
            // readable() is skipped whenever ignore_permissions is truthy. With ignore_permissions
            // true, even a WRITE_ONLY attribute returns SUCCESS.
            if (!Ops.IsTrue(ignore_permissions)) {
                local1 = Ops.CallWithContext(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_readable)));
            }
            if (Ops.IsTrue(local1)) {
                lineNo = 99;
                // Runs the same callbacks that reading value runs, so a caller of read sees data
                // refreshed the same way.
                IEnumerator enumerator = Ops.GetEnumeratorForIteration(Ops.GetAttr(localContext, self, new SymbolId(symbol_read_callbacks)));
                while (enumerator.MoveNext()) {
                    object c = enumerator.Current;
                    lineNo = 100;
                    Ops.CallWithContext(localContext, c, self);
                }
                lineNo = 101;
                ret = Ops.MakeTuple(new object[]{Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Status, localContext, "ZCL_Status"), new SymbolId(symbol_SUCCESS)), Ops.GetAttr(localContext, self, new SymbolId(symbol_data))});
                __continue = true;
                return ret;
            }
            lineNo = 103;
            // Any access that readable rejects is reported as WRITE_ONLY, including values that
            // are neither READ_WRITE nor READ_ONLY.
            ret = Ops.MakeTuple(new object[]{Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Status, localContext, "ZCL_Status"), new SymbolId(symbol_WRITE_ONLY)), null});
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "read", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// True when access is READ_WRITE or WRITE_ONLY. Like readable, it returns the comparison
    /// result of the or.
    /// </summary>
    public static object ZCL_Attribute_writeable(FunctionEnvironment16Dictionary localContext, object self) {
        bool __tracing = false;
        object ret;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 106;
            lineNo = 107;
            object local1 = Ops.Equal(Ops.GetAttr(localContext, self, new SymbolId(symbol_access)), Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Access, localContext, "ZCL_Access"), new SymbolId(symbol_READ_WRITE)));
            if (!Ops.IsTrue(local1)) {
                local1 = Ops.Equal(Ops.GetAttr(localContext, self, new SymbolId(symbol_access)), Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Access, localContext, "ZCL_Access"), new SymbolId(symbol_WRITE_ONLY)));
            }
            ret = local1;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "writeable", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Checks a proposed write without changing anything. A permission failure gives
    /// ZCL_Status.READ_ONLY; otherwise the result of type_and_range is returned.
    /// </summary>
    public static object ZCL_Attribute_write_status(FunctionEnvironment16Dictionary localContext, object self, object type, object value, object ignore_permissions) {
        bool __tracing = false;
        object ret;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 110;
            lineNo = 111;
            // writeable() is called only when ignore_permissions is falsy, and READ_ONLY is
            // returned only when both negations hold.
            object local1 = Ops.Not(ignore_permissions);
            if (Ops.IsTrue(local1)) {
                local1 = Ops.Not(Ops.CallWithContext(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_writeable))));
            }
            if (Ops.IsTrue(local1)) {
                lineNo = 112;
                ret = Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Status, localContext, "ZCL_Status"), new SymbolId(symbol_READ_ONLY));
                __continue = true;
                return ret;
            }
            lineNo = 113;
            // Permission passed or was ignored, so the status now depends only on the type and the
            // value.
            ret = Ops.CallWithContext(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_type_and_range)), type, value);
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "write_status", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Validates through write_status and assigns only on SUCCESS. The status is returned either
    /// way. Example: passing a type other than self.type returns INVALID_DATA_TYPE and leaves the
    /// value and callbacks untouched.
    /// </summary>
    public static object ZCL_Attribute_write(FunctionEnvironment16Dictionary localContext, object self, object type, object value, object ignore_permissions) {
        bool __tracing = false;
        object ret, status;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 116;
            lineNo = 117;
            status = Ops.CallWithContext(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_write_status)), type, value, ignore_permissions);
            lineNo = 118;
            // Any status other than SUCCESS skips the assignment and still returns that status.
            if (Ops.IsTrue(Ops.Equal(status, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Status, localContext, "ZCL_Status"), new SymbolId(symbol_SUCCESS))))) {
                lineNo = 119;
                object assign6 = value;
                object assign7 = self;
                if (self == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("self");
                }
                // Assigning value goes through the setattr hook, which updates data.value and then
                // runs every write callback. Write callbacks therefore fire only after validation
                // succeeds.
                Ops.SetAttrStackHelper(assign6, assign7, new SymbolId(symbol_value), localContext);
            }
            lineNo = 120;
            ret = status;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "write", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Returns INVALID_DATA_TYPE when type differs from self.type, and INVALID_VALUE when
    /// data.is_valid rejects the value or a bound is crossed; otherwise SUCCESS. String types bound
    /// their length, all other types bound the value itself, and both bounds are inclusive.
    /// </summary>
    public static object ZCL_Attribute_type_and_range(FunctionEnvironment16Dictionary localContext, object self, object type, object value) {
        bool __tracing = false;
        object ret;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 123;
            lineNo = 124;
            // self.type is not stored on the instance, so it is read through the getattr hook from
            // data.type.
            if (Ops.NotEqualRetBool(Ops.GetAttr(localContext, self, new SymbolId(symbol_type)), type)) {
                lineNo = 125;
                ret = Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Status, localContext, "ZCL_Status"), new SymbolId(symbol_INVALID_DATA_TYPE));
                __continue = true;
                return ret;
            }
            lineNo = 127;
            // The data object's own check runs before the range checks, so the range checks only
            // ever see values it accepts.
            if (Ops.IsTrue(Ops.Not(Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_data)), new SymbolId(symbol_is_valid)), value)))) {
                lineNo = 128;
                ret = Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Status, localContext, "ZCL_Status"), new SymbolId(symbol_INVALID_VALUE));
                __continue = true;
                return ret;
            }
            lineNo = 130;
            // The four string types are matched by comparing self.type with each one in turn,
            // stopping at the first match.
            object local1 = Ops.Equal(Ops.GetAttr(localContext, self, new SymbolId(symbol_type)), Ops.GetAttr(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Types, localContext, "ZCL_Types"), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_CharStr)));
            if (!Ops.IsTrue(local1)) {
                local1 = Ops.Equal(Ops.GetAttr(localContext, self, new SymbolId(symbol_type)), Ops.GetAttr(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Types, localContext, "ZCL_Types"), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)));
            }
            if (!Ops.IsTrue(local1)) {
                local1 = Ops.Equal(Ops.GetAttr(localContext, self, new SymbolId(symbol_type)), Ops.GetAttr(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Types, localContext, "ZCL_Types"), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_LongCharStr)));
            }
            if (!Ops.IsTrue(local1)) {
                local1 = Ops.Equal(Ops.GetAttr(localContext, self, new SymbolId(symbol_type)), Ops.GetAttr(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Types, localContext, "ZCL_Types"), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_LongOctetStr)));
            }
            if (Ops.IsTrue(local1)) {
                lineNo = 134;
                // Length bounds. Example: range_min 1 and range_max 4 on a CharStr accept "abcd"
                // (length 4) and reject "hello" (length 5) and "" (length 0).
                object local2 = Ops.IsNot(Ops.GetAttr(localContext, self, new SymbolId(symbol_range_min)), null);
                if (Ops.IsTrue(local2)) {
                    local2 = Ops.LessThan(Ops.CallWithContext(localContext, Ops.CheckInitializedOrBuiltin(len.CurrentValue, localContext, "len"), value), Ops.GetAttr(localContext, self, new SymbolId(symbol_range_min)));
                }
                if (Ops.IsTrue(local2)) {
                    lineNo = 135;
                    ret = Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Status, localContext, "ZCL_Status"), new SymbolId(symbol_INVALID_VALUE));
                    __continue = true;
                    return ret;
                }
                lineNo = 136;
                object local3 = Ops.IsNot(Ops.GetAttr(localContext, self, new SymbolId(symbol_range_max)), null);
                if (Ops.IsTrue(local3)) {
                    local3 = Ops.GreaterThan(Ops.CallWithContext(localContext, Ops.CheckInitializedOrBuiltin(len.CurrentValue, localContext, "len"), value), Ops.GetAttr(localContext, self, new SymbolId(symbol_range_max)));
                }
                if (Ops.IsTrue(local3)) {
                    lineNo = 137;
                    ret = Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Status, localContext, "ZCL_Status"), new SymbolId(symbol_INVALID_VALUE));
                    __continue = true;
                    return ret;
                }
            } else {
                lineNo = 139;
                // Value bounds. Example: range_min 1 and range_max 10 accept 1 and 10 and reject 0
                // and 11. A None bound skips its check.
                object local4 = Ops.IsNot(Ops.GetAttr(localContext, self, new SymbolId(symbol_range_min)), null);
                if (Ops.IsTrue(local4)) {
                    local4 = Ops.LessThan(value, Ops.GetAttr(localContext, self, new SymbolId(symbol_range_min)));
                }
                if (Ops.IsTrue(local4)) {
                    lineNo = 140;
                    ret = Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Status, localContext, "ZCL_Status"), new SymbolId(symbol_INVALID_VALUE));
                    __continue = true;
                    return ret;
                }
                lineNo = 141;
                object local5 = Ops.IsNot(Ops.GetAttr(localContext, self, new SymbolId(symbol_range_max)), null);
                if (Ops.IsTrue(local5)) {
                    local5 = Ops.GreaterThan(value, Ops.GetAttr(localContext, self, new SymbolId(symbol_range_max)));
                }
                if (Ops.IsTrue(local5)) {
                    lineNo = 142;
                    ret = Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Status, localContext, "ZCL_Status"), new SymbolId(symbol_INVALID_VALUE));
                    __continue = true;
                    return ret;
                }
            }
            lineNo = 143;
            // Reached only after the type check, is_valid and both bound checks pass.
            ret = Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_Status, localContext, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "type_and_range", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Calls the member under the fixed symbol id on the read_callbacks list with callback. The
    /// power-safe constructor and add_write_callback use that same member on the write list.
    /// </summary>
    public static object ZCL_Attribute_add_read_callback(FunctionEnvironment16Dictionary localContext, object self, object callback) {
        bool __tracing = false;
        object ret;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 146;
            lineNo = 147;
            Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_read_callbacks)), new SymbolId(146)), callback);
            ret = null;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "add_read_callback", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Calls remove on read_callbacks. For a Python list this drops only the first equal entry and
    /// raises ValueError when callback is absent.
    /// </summary>
    public static object ZCL_Attribute_remove_read_callback(FunctionEnvironment16Dictionary localContext, object self, object callback) {
        bool __tracing = false;
        object ret;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 150;
            lineNo = 151;
            Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_read_callbacks)), new SymbolId(symbol_remove)), callback);
            ret = null;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "remove_read_callback", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Same call as add_read_callback, made on write_callbacks. Callbacks added here run on every
    /// later assignment to value.
    /// </summary>
    public static object ZCL_Attribute_add_write_callback(FunctionEnvironment16Dictionary localContext, object self, object callback) {
        bool __tracing = false;
        object ret;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 154;
            lineNo = 155;
            Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_write_callbacks)), new SymbolId(146)), callback);
            ret = null;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "add_write_callback", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Calls remove on write_callbacks, which raises ValueError if callback is not in the list.
    /// </summary>
    public static object ZCL_Attribute_remove_write_callback(FunctionEnvironment16Dictionary localContext, object self, object callback) {
        bool __tracing = false;
        object ret;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 158;
            lineNo = 159;
            Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_write_callbacks)), new SymbolId(symbol_remove)), callback);
            ret = null;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "remove_write_callback", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Sets cluster, read_callbacks and write_callbacks to None through the setattr hook.
    /// Afterwards reading or writing value, and read, would try to iterate None and raise, so close
    /// should be the last call on an instance.
    /// </summary>
    public static object ZCL_Attribute_close(FunctionEnvironment16Dictionary localContext, object self) {
        bool __tracing = false;
        object ret;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 162;
            object assign1 = self;
            if (self == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("self");
            }
            Ops.SetAttrStackHelper(null, assign1, new SymbolId(symbol_cluster), localContext);
            lineNo = 163;
            object assign2 = self;
            if (self == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("self");
            }
            Ops.SetAttrStackHelper(null, assign2, new SymbolId(symbol_read_callbacks), localContext);
            lineNo = 164;
            object assign3 = self;
            if (self == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("self");
            }
            Ops.SetAttrStackHelper(null, assign3, new SymbolId(symbol_write_callbacks), localContext);
            ret = null;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "close", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Runs the base setup, then joins the shared table under the key (cluster id, manufacturer
    /// code, attribute id). When a live entry already holds a data object, this instance drops its
    /// own new data object and uses the stored one; the entry's count goes up by one either way.
    /// </summary>
    public static object Shared_ZCL_Attribute_init(FunctionEnvironment8Dictionary localContext, object self, object type, object range_min, object range_max, object access, object @default, object cluster, object attribute_id, object manufacturer_code, object read_callbacks, object write_callbacks) {
        bool __tracing = false;
        object ret, attribute_tuple;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 172;
            // Calls the base-class member under the fixed symbol id with all eleven arguments, the
            // last three passed by name.
            Ops.Call(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_AttributeClass, localContext, "ZCL_Attribute"), new SymbolId(63)), new object[]{self, type, range_min, range_max, access, @default, cluster, attribute_id, manufacturer_code, read_callbacks, write_callbacks}, new string[]{"manufacturer_code", "read_callbacks", "write_callbacks"});
            lineNo = 173;
            // Copies cluster.cluster_id onto the instance. The key and __del__ read it from there,
            // so the lookup does not depend on the cluster staying set.
            object assign3 = Ops.GetAttr(localContext, cluster, new SymbolId(symbol_cluster_id));
            object assign4 = self;
            if (self == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("self");
            }
            Ops.SetAttrStackHelper(assign3, assign4, new SymbolId(symbol_cluster_id), localContext);
            lineNo = 174;
            // Example key: cluster id 0x0006, manufacturer code None, attribute id 0x0000 gives
            // (0x0006, None, 0x0000). A different manufacturer code makes a separate entry.
            attribute_tuple = Ops.MakeTuple(new object[]{Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster_id)), Ops.GetAttr(localContext, self, new SymbolId(symbol_manufacturer_code)), Ops.GetAttr(localContext, self, new SymbolId(symbol_attribute_id))});
            lineNo = 175;
            // shared_attribute_values lives in the class namespace, so every instance of this
            // class reads and changes one dictionary.
            if (Ops.InRetBool(attribute_tuple, Ops.GetAttr(localContext, self, new SymbolId(symbol_shared_attribute_values)))) {
                lineNo = 177;
                // A non-None slot 0 means an earlier instance is still registered. This one takes
                // that data object, so a value written through either instance is seen by both.
                if (Ops.IsNotRetBool(Ops.GetIndex(Ops.GetIndex(Ops.GetAttr(localContext, self, new SymbolId(symbol_shared_attribute_values)), attribute_tuple), zero), null)) {
                    lineNo = 178;
                    object assign5 = Ops.GetIndex(Ops.GetIndex(Ops.GetAttr(localContext, self, new SymbolId(symbol_shared_attribute_values)), attribute_tuple), zero);
                    object assign6 = self;
                    if (self == Uninitialized.instance) {
                        Ops.ThrowUnboundLocalError("self");
                    }
                    Ops.SetAttrStackHelper(assign5, assign6, new SymbolId(symbol_data), localContext);
                } else {
                    // Slot 0 was cleared by __del__, so this instance's fresh data object becomes
                    // the shared one for the key.
                    lineNo = 180;
                    object assign7 = Ops.GetAttr(localContext, self, new SymbolId(symbol_data));
                    object owner = self;
                    if (self == Uninitialized.instance) {
                        Ops.ThrowUnboundLocalError("self");
                    }
                    object index8 = Ops.GetAttr(localContext, owner, new SymbolId(symbol_shared_attribute_values));
                    object index9 = attribute_tuple;
                    if (attribute_tuple == Uninitialized.instance) {
                        Ops.ThrowUnboundLocalError("attribute_tuple");
                    }
                    Ops.SetIndexStackHelper(assign7, Ops.GetIndex(index8, index9), zero);
                }
                lineNo = 181;
                // The count goes up on both reuse paths. Example: an entry reset to [None, 0] ends
                // as [this data, 1].
                Ops.SetIndexStackHelper(Ops.InPlaceAdd(Ops.GetIndex(Ops.GetIndex(Ops.GetAttr(localContext, self, new SymbolId(symbol_shared_attribute_values)), attribute_tuple), one), one), Ops.GetIndex(Ops.GetAttr(localContext, self, new SymbolId(symbol_shared_attribute_values)), attribute_tuple), one);
            } else {
                // First instance for the key: the entry starts as [data, 1].
                lineNo = 184;
                List entry = Ops.MakeList(new object[]{Ops.GetAttr(localContext, self, new SymbolId(symbol_data)), one});
                object owner = self;
                if (self == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("self");
                }
                object index10 = Ops.GetAttr(localContext, owner, new SymbolId(symbol_shared_attribute_values));
                object index11 = attribute_tuple;
                if (attribute_tuple == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("attribute_tuple");
                }
                Ops.SetIndexStackHelper(entry, index10, index11);
            }
            ret = null;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "__init__", ref __tracing);
            }
        }
        return ret;
    }
    public static object Shared_ZCL_Attribute_init(FunctionEnvironment8Dictionary localContext, object[] parameters) {
        return Shared_ZCL_Attribute_init(localContext, parameters[0], parameters[1], parameters[2], parameters[3], parameters[4], parameters[5], parameters[6], parameters[7], parameters[8], parameters[9], parameters[10]);
    }
    /// <summary>
    /// Called when the runtime finalizes the instance. It lowers the count for its key, and at zero
    /// or below it clears the shared data object and sets the count to 0. The entry stays in the
    /// table, so the next instance with that key takes the reuse branch and fills slot 0 again.
    /// </summary>
    public static object Shared_ZCL_Attribute_del(FunctionEnvironment8Dictionary localContext, object self) {
        bool __tracing = false;
        object ret, attribute_tuple;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 188;
            attribute_tuple = Ops.MakeTuple(new object[]{Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster_id)), Ops.GetAttr(localContext, self, new SymbolId(symbol_manufacturer_code)), Ops.GetAttr(localContext, self, new SymbolId(symbol_attribute_id))});
            lineNo = 189;
            // Example: an entry [dataA, 2] becomes [dataA, 1], and dataA stays shared with the
            // remaining instance.
            Ops.SetIndexStackHelper(Ops.InPlaceSubtract(Ops.GetIndex(Ops.GetIndex(Ops.GetAttr(localContext, self, new SymbolId(symbol_shared_attribute_values)), attribute_tuple), one), one), Ops.GetIndex(Ops.GetAttr(localContext, self, new SymbolId(symbol_shared_attribute_values)), attribute_tuple), one);
            lineNo = 190;
            // Example: [dataA, 1] becomes [dataA, 0], which meets the check and is reset to [None,
            // 0].
            if (Ops.LessThanOrEqualRetBool(Ops.GetIndex(Ops.GetIndex(Ops.GetAttr(localContext, self, new SymbolId(symbol_shared_attribute_values)), attribute_tuple), one), zero)) {
                lineNo = 191;
                object owner2 = self;
                if (self == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("self");
                }
                object index2 = Ops.GetAttr(localContext, owner2, new SymbolId(symbol_shared_attribute_values));
                object index3 = attribute_tuple;
                if (attribute_tuple == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("attribute_tuple");
                }
                Ops.SetIndexStackHelper(null, Ops.GetIndex(index2, index3), zero);
                lineNo = 192;
                object assign4 = zero;
                object owner5 = self;
                if (self == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("self");
                }
                object index5 = Ops.GetAttr(localContext, owner5, new SymbolId(symbol_shared_attribute_values));
                object index6 = attribute_tuple;
                if (attribute_tuple == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("attribute_tuple");
                }
                Ops.SetIndexStackHelper(assign4, Ops.GetIndex(index5, index6), one);
            }
            ret = null;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "__del__", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Sends every assignment to the base-class member under the fixed symbol id with the same
    /// arguments, so value assignments keep running the write callbacks.
    /// </summary>
    public static object Shared_ZCL_Attribute_setattr(FunctionEnvironment8Dictionary localContext, object self, object attr, object value) {
        bool __tracing = false;
        object ret;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 196;
            ret = Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_AttributeClass, localContext, "ZCL_Attribute"), new SymbolId(58)), self, attr, value);
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "__setattr__", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Runs the base setup, makes sure the cluster's attributes directory exists, and loads a saved
    /// value if its file exists. If that value differs from the default, the write callbacks run
    /// once. Last, it adds write_to_file_callback to write_callbacks so later writes keep the file
    /// current.
    /// </summary>
    public static object PowerSafe_ZCL_Attribute_init(FunctionEnvironment16Dictionary localContext, object self, object type, object range_min, object range_max, object access, object @default, object cluster, object attribute_id, object manufacturer_code, object read_callbacks, object write_callbacks) {
        bool __tracing = false;
        object ret, directory, filename, file;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 202;
            // Same base call as the shared subclass: eleven arguments, the last three passed by
            // name.
            Ops.Call(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_AttributeClass, localContext, "ZCL_Attribute"), new SymbolId(63)), new object[]{self, type, range_min, range_max, access, @default, cluster, attribute_id, manufacturer_code, read_callbacks, write_callbacks}, new string[]{"manufacturer_code", "read_callbacks", "write_callbacks"});
            lineNo = 204;
            // Example: cluster.directory "base" gives the directory "base/attributes". os.makedirs
            // creates any missing parent directories too.
            directory = Ops.Add(Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_directory)), "/attributes");
            lineNo = 205;
            if (Ops.IsTrue(Ops.Not(Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(os, localContext, "os"), new SymbolId(symbol_path)), new SymbolId(symbol_exists)), directory)))) {
                lineNo = 206;
                Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(os, localContext, "os"), new SymbolId(symbol_makedirs)), directory);
            }
            lineNo = 209;
            // The file name depends on attribute_id and manufacturer_code, so it is computed only
            // after the base setup has stored them.
            filename = Ops.CallWithContext(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol__filename_helper)));
            lineNo = 210;
            // Without a saved file the attribute keeps the value made from its default, and no
            // callbacks run here.
            if (Ops.IsTrue(Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(os, localContext, "os"), new SymbolId(symbol_path)), new SymbolId(symbol_exists)), filename))) {
                lineNo = 211;
                file = null;
                lineNo = 212;
                bool inElse = false;
                try {
                    lineNo = 213;
                    // File is kept in a local that starts as None, so the handler can tell whether
                    // open succeeded before closing it.
                    file = Ops.CallWithContext(localContext, Ops.CheckInitializedOrBuiltin(open.CurrentValue, localContext, "open"), filename, "rb");
                    lineNo = 214;
                    // from_file writes into the data object directly and does not go through the
                    // value setter, so no write callbacks fire during the load itself.
                    Ops.CallWithContext(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_from_file)), file);
                    lineNo = 215;
                    Ops.CallWithContext(localContext, Ops.GetAttr(localContext, file, new SymbolId(symbol_close)));
                    // Steps after this flag are outside the guarded load. An exception from them
                    // is re-raised rather than reported as a failed load.
                    inElse = true;
                    lineNo = 222;
                    // Since loading bypassed the value setter, this loop is what tells write
                    // listeners about a restored non-default value. write_to_file_callback is not
                    // yet in the list, so the file just read is not written back.
                    if (Ops.NotEqualRetBool(Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_data)), new SymbolId(symbol_value)), Ops.GetAttr(localContext, self, new SymbolId(symbol_default)))) {
                        lineNo = 223;
                        IEnumerator enumerator = Ops.GetEnumeratorForIteration(Ops.GetAttr(localContext, self, new SymbolId(symbol_write_callbacks)));
                        while (enumerator.MoveNext()) {
                            object e = enumerator.Current;
                            lineNo = 224;
                            Ops.CallWithContext(localContext, e, self);
                        }
                    }
                } catch (System.Exception exception) {
                    // An exception from a callback in the block above propagates to the caller
                    // unchanged.
                    if (inElse) {
                        throw;
                    }
                    Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "__init__", ref __tracing);
                    object pythonException = Ops.ExtractException(exception, localContext);
                    lineNo = 216;
                    // Only exceptions matching Exception are handled. Anything else is re-raised
                    // after its traceback entry is recorded.
                    object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, localContext, "Exception"));
                    if (matched == null) {
                        throw;
                    }
                    lineNo = 217;
                    // A failed load is reported at DEBUG severity, and construction goes on with
                    // the generated default data. Example message: cluster 0x0006 on endpoint 0x01
                    // reads "Cluster 0x0006 (endpoint 0x01) - could not load saved attribute file"
                    // followed by the file name.
                    Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(Error_Severity, localContext, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) - could not load saved attribute file %s", Ops.MakeTuple(new object[]{Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_cluster_id)), Ops.GetAttr(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), filename})));
                    lineNo = 218;
                    // Closes the handle only if open had returned one. A failure inside open
                    // leaves file as None.
                    if (Ops.IsNotRetBool(file, null)) {
                        lineNo = 219;
                        Ops.CallWithContext(localContext, Ops.GetAttr(localContext, file, new SymbolId(symbol_close)));
                    }
                    // Clears the handled exception from the context so it is not seen as still
                    // active.
                    Ops.ClearException(localContext);
                    __tracing = false;
                }
            }
            lineNo = 227;
            // Makes the same member call add_write_callback makes. Placed last, so the bound
            // write_to_file_callback runs after any callbacks passed to the constructor.
            Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_write_callbacks)), new SymbolId(146)), Ops.GetAttr(localContext, self, new SymbolId(symbol_write_to_file_callback)));
            ret = null;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "__init__", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Array form for the function object. It needs at least eleven entries with defaults already
    /// filled in.
    /// </summary>
    public static object PowerSafe_ZCL_Attribute_init(FunctionEnvironment16Dictionary localContext, object[] parameters) {
        return PowerSafe_ZCL_Attribute_init(localContext, parameters[0], parameters[1], parameters[2], parameters[3], parameters[4], parameters[5], parameters[6], parameters[7], parameters[8], parameters[9], parameters[10]);
    }
    /// <summary>
    /// Builds the save path from the cluster directory, the attribute id, and the manufacturer code
    /// when it is not None. Example: directory "base", attribute id 0x10 and code 0x1234 give
    /// "base/attributes/0x0010_0x1234"; with code None the result is "base/attributes/0x0010". %04X
    /// pads to four upper-case hex digits.
    /// </summary>
    public static object PowerSafe_ZCL_Attribute_filename_helper(FunctionEnvironment16Dictionary localContext, object self) {
        bool __tracing = false;
        object ret, path;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 230;
            path = Ops.Add(Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_directory)), Ops.Mod("/attributes/0x%04X", Ops.GetAttr(localContext, self, new SymbolId(symbol_attribute_id))));
            lineNo = 231;
            if (Ops.IsNotRetBool(Ops.GetAttr(localContext, self, new SymbolId(symbol_manufacturer_code)), null)) {
                lineNo = 232;
                path = Ops.InPlaceAdd(path, Ops.Mod("_0x%04X", Ops.GetAttr(localContext, self, new SymbolId(symbol_manufacturer_code))));
            }
            lineNo = 233;
            ret = path;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "_filename_helper", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Reads the whole file and gives the result to data.extract. Decoding and checking are left to
    /// the data object.
    /// </summary>
    public static object PowerSafe_ZCL_Attribute_from_file(FunctionEnvironment16Dictionary localContext, object self, object file_ref) {
        bool __tracing = false;
        object ret, data;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 236;
            data = Ops.CallWithContext(localContext, Ops.GetAttr(localContext, file_ref, new SymbolId(symbol_read)));
            lineNo = 237;
            Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_data)), new SymbolId(symbol_extract)), data);
            ret = null;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "from_file", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Gets bytes from data.export and passes them to the member of file_ref under the fixed symbol
    /// id. Callers open the file in binary mode for this.
    /// </summary>
    public static object PowerSafe_ZCL_Attribute_to_file(FunctionEnvironment16Dictionary localContext, object self, object file_ref) {
        bool __tracing = false;
        object ret, data;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 240;
            data = Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_data)), new SymbolId(symbol_export)));
            lineNo = 241;
            Ops.CallWithContext(localContext, Ops.GetAttr(localContext, file_ref, new SymbolId(101)), data);
            ret = null;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "to_file", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Write callback that keeps the file in step with the value; the attribute argument is not
    /// read. A value equal to the default removes an existing file, while any other value is
    /// written to the file. A default value with no file does nothing.
    /// </summary>
    public static object PowerSafe_ZCL_Attribute_write_to_file_callback(FunctionEnvironment16Dictionary localContext, object self, object attribute) {
        bool __tracing = false;
        object ret, filename, file, error;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 244;
            filename = Ops.CallWithContext(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol__filename_helper)));
            lineNo = 246;
            // os.path.exists is consulted only when the value equals the default.
            object local1 = Ops.Equal(Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_data)), new SymbolId(symbol_value)), Ops.GetAttr(localContext, self, new SymbolId(symbol_default)));
            if (Ops.IsTrue(local1)) {
                local1 = Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(os, localContext, "os"), new SymbolId(symbol_path)), new SymbolId(symbol_exists)), filename);
            }
            if (Ops.IsTrue(local1)) {
                lineNo = 247;
                bool inElse = false;
                try {
                    lineNo = 248;
                    // Removal failures are reported at ERROR severity with the exception text and
                    // are not raised, so a write still succeeds for its caller.
                    Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(os, localContext, "os"), new SymbolId(symbol_remove)), filename);
                    inElse = true;
                    lineNo = 252;
                    Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(Error_Severity, localContext, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) - deleted saved attribute file %s", Ops.MakeTuple(new object[]{Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_cluster_id)), Ops.GetAttr(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), filename})));
                } catch (System.Exception exception) {
                    if (inElse) {
                        throw;
                    }
                    Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "write_to_file_callback", ref __tracing);
                    object pythonException = Ops.ExtractException(exception, localContext);
                    lineNo = 249;
                    object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, localContext, "Exception"));
                    if (matched == null) {
                        throw;
                    }
                    // error holds the matched exception object, which is formatted into the
                    // message as its last %s.
                    error = matched;
                    lineNo = 250;
                    Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(Error_Severity, localContext, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) - error while attempting to delete saved attribute file %s: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_cluster_id)), Ops.GetAttr(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), filename, error})));
                    Ops.ClearException(localContext);
                    __tracing = false;
                }
            } else {
                lineNo = 253;
                // Non-default value: the file is written in full each time with "wb", which
                // replaces any earlier content.
                if (Ops.NotEqualRetBool(Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_data)), new SymbolId(symbol_value)), Ops.GetAttr(localContext, self, new SymbolId(symbol_default)))) {
                    lineNo = 254;
                    file = null;
                    lineNo = 255;
                    try {
                        lineNo = 256;
                        // Open, export and close failures are all caught below and reported at
                        // ERROR severity. Exceptions that do not match Exception are re-raised.
                        file = Ops.CallWithContext(localContext, Ops.CheckInitializedOrBuiltin(open.CurrentValue, localContext, "open"), filename, "wb");
                        lineNo = 257;
                        Ops.CallWithContext(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_to_file)), file);
                        lineNo = 258;
                        Ops.CallWithContext(localContext, Ops.GetAttr(localContext, file, new SymbolId(symbol_close)));
                    } catch (System.Exception exception) {
                        Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "write_to_file_callback", ref __tracing);
                        object pythonException = Ops.ExtractException(exception, localContext);
                        lineNo = 259;
                        object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, localContext, "Exception"));
                        if (matched == null) {
                            throw;
                        }
                        error = matched;
                        lineNo = 260;
                        Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(Error_Severity, localContext, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) - error while writing to saved attribute file %s: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_cluster_id)), Ops.GetAttr(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), filename, error})));
                        lineNo = 261;
                        if (Ops.IsNotRetBool(file, null)) {
                            lineNo = 262;
                            Ops.CallWithContext(localContext, Ops.GetAttr(localContext, file, new SymbolId(symbol_close)));
                        }
                        Ops.ClearException(localContext);
                        __tracing = false;
                    }
                }
            }
            ret = null;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "write_to_file_callback", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Deletes any saved file for this attribute, then calls the base close. After close, a later
    /// construction with the same ids starts from the default.
    /// </summary>
    public static object PowerSafe_ZCL_Attribute_close(FunctionEnvironment16Dictionary localContext, object self) {
        bool __tracing = false;
        object ret, filename, error;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 266;
            // The file name is built before the base close runs, because _filename_helper reads
            // self.cluster and the base close sets cluster to None.
            filename = Ops.CallWithContext(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol__filename_helper)));
            lineNo = 267;
            if (Ops.IsTrue(Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(os, localContext, "os"), new SymbolId(symbol_path)), new SymbolId(symbol_exists)), filename))) {
                lineNo = 268;
                bool inElse = false;
                try {
                    lineNo = 269;
                    Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(os, localContext, "os"), new SymbolId(symbol_remove)), filename);
                    inElse = true;
                    lineNo = 273;
                    // A successful delete is reported at ERROR severity. A failure is reported at
                    // the same severity with the exception, and close goes on.
                    Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(Error_Severity, localContext, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) - deleted saved attribute file %s", Ops.MakeTuple(new object[]{Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_cluster_id)), Ops.GetAttr(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), filename})));
                } catch (System.Exception exception) {
                    if (inElse) {
                        throw;
                    }
                    Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "close", ref __tracing);
                    object pythonException = Ops.ExtractException(exception, localContext);
                    lineNo = 270;
                    object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, localContext, "Exception"));
                    if (matched == null) {
                        throw;
                    }
                    error = matched;
                    lineNo = 271;
                    Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_send_error_message)), Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(Error_Severity, localContext, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) - error while attempting to delete saved attribute file %s: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_cluster_id)), Ops.GetAttr(localContext, Ops.GetAttr(localContext, Ops.GetAttr(localContext, self, new SymbolId(symbol_cluster)), new SymbolId(symbol_endpoint)), new SymbolId(symbol_endpoint_id)), filename, error})));
                    Ops.ClearException(localContext);
                    __tracing = false;
                }
            }
            lineNo = 274;
            // Calls the base close last, since the messages above still need self.cluster.
            Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_AttributeClass, localContext, "ZCL_Attribute"), new SymbolId(symbol_close)), self);
            ret = null;
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "close", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Sends every assignment to the base-class member under the fixed symbol id, so value
    /// assignments still run the write callbacks, write_to_file_callback among them.
    /// </summary>
    public static object PowerSafe_ZCL_Attribute_setattr(FunctionEnvironment16Dictionary localContext, object self, object attr, object value) {
        bool __tracing = false;
        object ret;
        bool __continue = false;
        int lineNo = 0;
        try {
            lineNo = 278;
            ret = Ops.CallWithContext(localContext, Ops.GetAttr(localContext, Ops.CheckInitializedOrBuiltin(ZCL_AttributeClass, localContext, "ZCL_Attribute"), new SymbolId(58)), self, attr, value);
            __continue = true;
        } finally {
            if (!__continue) {
                Ops.UpdateTraceBack(localContext, @"SE Framework\src\ZCL_Attribute.py", lineNo, "__setattr__", ref __tracing);
            }
        }
        return ret;
    }
    /// <summary>
    /// Looks up a module global by symbol id. The first two checks use fixed ids that map to
    /// __doc__ and __name__. Wrapped builtins return their currentValue, and the rest return the
    /// stored object. An unknown id gives false with value null.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId name, out object value) {
        if (76 == name.Id) {
            value = __doc__.currentValue;
            return true;
        }
        if (54 == name.Id) {
            value = __name__;
            return true;
        }
        if (symbol___version__ == name.Id) {
            value = __version__;
            return true;
        }
        if (symbol_ZCL_Types == name.Id) {
            value = ZCL_Types;
            return true;
        }
        if (symbol_os == name.Id) {
            value = os;
            return true;
        }
        if (symbol_ZCL_Attribute == name.Id) {
            value = ZCL_AttributeClass;
            return true;
        }
        if (symbol_Shared_ZCL_Attribute == name.Id) {
            value = Shared_ZCL_Attribute;
            return true;
        }
        if (symbol_PowerSafe_ZCL_Attribute == name.Id) {
            value = PowerSafe_ZCL_Attribute;
            return true;
        }
        if (symbol_isinstance == name.Id) {
            value = isinstance.currentValue;
            return true;
        }
        if (symbol_list == name.Id) {
            value = list.currentValue;
            return true;
        }
        if (symbol_AttributeError == name.Id) {
            value = AttributeError.currentValue;
            return true;
        }
        if (symbol_ZCL_Access == name.Id) {
            value = ZCL_Access;
            return true;
        }
        if (symbol_ZCL_Status == name.Id) {
            value = ZCL_Status;
            return true;
        }
        if (symbol_len == name.Id) {
            value = len.currentValue;
            return true;
        }
        if (symbol_False == name.Id) {
            value = False.currentValue;
            return true;
        }
        if (symbol_open == name.Id) {
            value = open.currentValue;
            return true;
        }
        if (symbol_Exception == name.Id) {
            value = Exception.currentValue;
            return true;
        }
        if (symbol_Error_Severity == name.Id) {
            value = Error_Severity;
            return true;
        }
        value = null;
        return false;
    }
    /// <summary>
    /// Mirror of TryGetExtraValue. A known id updates the static field or the wrapper's
    /// CurrentValue and returns true; an unknown id returns false and changes nothing.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId name, object value) {
        object assign1;
        if (76 == name.Id) {
            assign1 = value;
            __doc__.CurrentValue = assign1;
            return true;
        }
        if (54 == name.Id) {
            __name__ = value;
            return true;
        }
        if (symbol___version__ == name.Id) {
            __version__ = value;
            return true;
        }
        if (symbol_ZCL_Types == name.Id) {
            ZCL_Types = value;
            return true;
        }
        if (symbol_os == name.Id) {
            os = value;
            return true;
        }
        if (symbol_ZCL_Attribute == name.Id) {
            ZCL_AttributeClass = value;
            return true;
        }
        if (symbol_Shared_ZCL_Attribute == name.Id) {
            Shared_ZCL_Attribute = value;
            return true;
        }
        if (symbol_PowerSafe_ZCL_Attribute == name.Id) {
            PowerSafe_ZCL_Attribute = value;
            return true;
        }
        if (symbol_isinstance == name.Id) {
            assign1 = value;
            isinstance.CurrentValue = assign1;
            return true;
        }
        if (symbol_list == name.Id) {
            assign1 = value;
            list.CurrentValue = assign1;
            return true;
        }
        if (symbol_AttributeError == name.Id) {
            assign1 = value;
            AttributeError.CurrentValue = assign1;
            return true;
        }
        if (symbol_ZCL_Access == name.Id) {
            ZCL_Access = value;
            return true;
        }
        if (symbol_ZCL_Status == name.Id) {
            ZCL_Status = value;
            return true;
        }
        if (symbol_len == name.Id) {
            assign1 = value;
            len.CurrentValue = assign1;
            return true;
        }
        if (symbol_False == name.Id) {
            assign1 = value;
            False.CurrentValue = assign1;
            return true;
        }
        if (symbol_open == name.Id) {
            assign1 = value;
            open.CurrentValue = assign1;
            return true;
        }
        if (symbol_Exception == name.Id) {
            assign1 = value;
            Exception.CurrentValue = assign1;
            return true;
        }
        if (symbol_Error_Severity == name.Id) {
            Error_Severity = value;
            return true;
        }
        return false;
    }
    /// <summary>
    /// Returns the shared cached array and does not copy it.
    /// </summary>
    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }

    /// <summary>
    /// Builds the base class namespace from the C# methods. Each function object lists its
    /// parameter names, and its defaults array fills the trailing parameters.
    /// </summary>
    private static Dict ZCL_Attribute_body(object context, object locals) {
        Dict classDict = Ops.MakeDict(15);
        classDict[(object)"__module__"] = __name__;
        // The three None defaults belong to manufacturer_code, read_callbacks and write_callbacks.
        // type through attribute_id must be passed.
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(ZCL_Attribute_init), new string[] { "self", "type", "range_min", "range_max", "access", "default", "cluster", "attribute_id", "manufacturer_code", "read_callbacks", "write_callbacks" }, new object[] { null, null, null });
        // The one default makes the getattr hook's third parameter optional, so Python can call it
        // with just self and the name.
        classDict[(object)"__getattr__"] = new Function3(myModule__py, "__getattr__", new CallTargetWithContext3(ZCL_Attribute_getattr), new string[] { "self", "attr", "type" }, new object[] { null });
        classDict[(object)"__setattr__"] = new Function3(myModule__py, "__setattr__", new CallTargetWithContext3(ZCL_Attribute_setattr), new string[] { "self", "attr", "value" }, new object[0]);
        classDict[(object)"readable"] = new Function1(myModule__py, "readable", new CallTargetWithContext1(ZCL_Attribute_readable), new string[] { "self" }, new object[0]);
        // The False default is read once while the class body is built, not at each call.
        // write_status and write below do the same.
        classDict[(object)"read"] = new Function2(myModule__py, "read", new CallTargetWithContext2(ZCL_Attribute_read), new string[] { "self", "ignore_permissions" }, new object[] { Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False") });
        classDict[(object)"writeable"] = new Function1(myModule__py, "writeable", new CallTargetWithContext1(ZCL_Attribute_writeable), new string[] { "self" }, new object[0]);
        classDict[(object)"write_status"] = new Function4(myModule__py, "write_status", new CallTargetWithContext4(ZCL_Attribute_write_status), new string[] { "self", "type", "value", "ignore_permissions" }, new object[] { Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False") });
        classDict[(object)"write"] = new Function4(myModule__py, "write", new CallTargetWithContext4(ZCL_Attribute_write), new string[] { "self", "type", "value", "ignore_permissions" }, new object[] { Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False") });
        classDict[(object)"type_and_range"] = new Function3(myModule__py, "type_and_range", new CallTargetWithContext3(ZCL_Attribute_type_and_range), new string[] { "self", "type", "value" }, new object[0]);
        classDict[(object)"add_read_callback"] = new Function2(myModule__py, "add_read_callback", new CallTargetWithContext2(ZCL_Attribute_add_read_callback), new string[] { "self", "callback" }, new object[0]);
        classDict[(object)"remove_read_callback"] = new Function2(myModule__py, "remove_read_callback", new CallTargetWithContext2(ZCL_Attribute_remove_read_callback), new string[] { "self", "callback" }, new object[0]);
        classDict[(object)"add_write_callback"] = new Function2(myModule__py, "add_write_callback", new CallTargetWithContext2(ZCL_Attribute_add_write_callback), new string[] { "self", "callback" }, new object[0]);
        classDict[(object)"remove_write_callback"] = new Function2(myModule__py, "remove_write_callback", new CallTargetWithContext2(ZCL_Attribute_remove_write_callback), new string[] { "self", "callback" }, new object[0]);
        classDict[(object)"close"] = new Function1(myModule__py, "close", new CallTargetWithContext1(ZCL_Attribute_close), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Builds the shared subclass namespace. It adds the shared table and a finalizer to the base
    /// behaviour and replaces the constructor and setattr hook.
    /// </summary>
    private static Dict Shared_ZCL_Attribute_body(object context, object locals) {
        Dict classDict = Ops.MakeDict(5);
        classDict[(object)"__module__"] = __name__;
        // A single dictionary is made when the class is created, and every instance reads it
        // through the class, which gives all of them one shared table.
        classDict[(object)"shared_attribute_values"] = Ops.MakeDict(0);
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(Shared_ZCL_Attribute_init), new string[] { "self", "type", "range_min", "range_max", "access", "default", "cluster", "attribute_id", "manufacturer_code", "read_callbacks", "write_callbacks" }, new object[] { null, null, null });
        classDict[(object)"__del__"] = new Function1(myModule__py, "__del__", new CallTargetWithContext1(Shared_ZCL_Attribute_del), new string[] { "self" }, new object[0]);
        classDict[(object)"__setattr__"] = new Function3(myModule__py, "__setattr__", new CallTargetWithContext3(Shared_ZCL_Attribute_setattr), new string[] { "self", "attr", "value" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Builds the power-safe subclass namespace: its own constructor, the file helpers, the
    /// file-sync callback, and overrides of close and the setattr hook.
    /// </summary>
    private static Dict PowerSafe_ZCL_Attribute_body(object context, object locals) {
        Dict classDict = Ops.MakeDict(8);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(PowerSafe_ZCL_Attribute_init), new string[] { "self", "type", "range_min", "range_max", "access", "default", "cluster", "attribute_id", "manufacturer_code", "read_callbacks", "write_callbacks" }, new object[] { null, null, null });
        classDict[(object)"_filename_helper"] = new Function1(myModule__py, "_filename_helper", new CallTargetWithContext1(PowerSafe_ZCL_Attribute_filename_helper), new string[] { "self" }, new object[0]);
        classDict[(object)"from_file"] = new Function2(myModule__py, "from_file", new CallTargetWithContext2(PowerSafe_ZCL_Attribute_from_file), new string[] { "self", "file_ref" }, new object[0]);
        classDict[(object)"to_file"] = new Function2(myModule__py, "to_file", new CallTargetWithContext2(PowerSafe_ZCL_Attribute_to_file), new string[] { "self", "file_ref" }, new object[0]);
        classDict[(object)"write_to_file_callback"] = new Function2(myModule__py, "write_to_file_callback", new CallTargetWithContext2(PowerSafe_ZCL_Attribute_write_to_file_callback), new string[] { "self", "attribute" }, new object[0]);
        // Overrides the base close so the saved file is removed before the base clears cluster and
        // the callback lists.
        classDict[(object)"close"] = new Function1(myModule__py, "close", new CallTargetWithContext1(PowerSafe_ZCL_Attribute_close), new string[] { "self" }, new object[0]);
        classDict[(object)"__setattr__"] = new Function3(myModule__py, "__setattr__", new CallTargetWithContext3(PowerSafe_ZCL_Attribute_setattr), new string[] { "self", "attr", "value" }, new object[0]);
        return classDict;
    }
}
