/*
 * Defines IronPython classes that convert between raw byte buffers and text fields through the
 * binascii module. Record supplies do-nothing __init__, extract and export plus get_attr_dict,
 * which collects an object's public, non-None attributes into a dict. Base16String and
 * Base64String follow the same protocol: extract(buffer) encodes the whole buffer into self.value
 * and returns the number of bytes consumed, and export() decodes self.value back into bytes.
 * Initialize imports binascii before any class exists, and each method looks binascii up again at
 * call time.
 */
using System.Collections;
using System.Collections.Generic;

using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Exceptions;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Types;


[PythonType(typeof(Dict))]
public partial class Misc_Types : IronPython.Compiler.CompiledModule {
    [PythonHiddenField]
    public static PythonModule myModule__py;
    
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    /// <summary>
    /// Module global holding the imported binascii module; the encode and decode methods reach it
    /// through CheckInitializedOrBuiltin.
    /// </summary>
    public static object binascii;
    public static object Record;
    public static object Base16String;
    public static object Base64String;
    public static BuiltinWrapper len;
    private static int symbol_extract;
    private static int symbol_export;
    private static int symbol_get_attr_dict;
    /// <summary>
    /// Shared boxed constants: bxj (0) indexes a key's first character, bxk (2) is the length of
    /// the "0x" prefix, and bxl (1) is negated to -1 to index or trim the last character.
    /// </summary>
    internal static readonly object bxj = 0;
    internal static readonly object bxk = 2;
    private static int symbol_value;
    private static int symbol_b2a_hex;
    private static int symbol_a2b_hex;
    private static int symbol_b2a_base64;
    internal static readonly object bxl = 1;
    private static int symbol_a2b_base64;
    private static int symbol___version__;
    private static int symbol_binascii;
    private static int symbol_Record;
    private static int symbol_Base16String;
    private static int symbol_Base64String;
    private static int symbol_len;

    /// <summary>
    /// Imports binascii first, then builds the three classes with __name__ as their module; the
    /// classes have no base classes.
    /// </summary>
    public override void Initialize() {
        __doc__.CurrentValue = null;
        __version__ = "1.0.0";
        binascii = Ops.Import(myModule__py, "binascii");
        Record = Ops.MakeClass(myModule__py, ((string)__name__), "Record", Ops.MakeTuple(new object[] {}), RecordClassDict(null, null));
        Base16String = Ops.MakeClass(myModule__py, ((string)__name__), "Base16String", Ops.MakeTuple(new object[] {}), Base16StringClassDict(null, null));
        Base64String = Ops.MakeClass(myModule__py, ((string)__name__), "Base64String", Ops.MakeTuple(new object[] {}), Base64StringClassDict(null, null));
    }
    
    /// <summary>
    /// Record's __init__ takes no arguments beyond self and returns None.
    /// </summary>
    public static object Record_init(FunctionEnvironment8Dictionary fp, object self) {
        bool try_7_handled = false;
        bool puf_9 = default(bool);
        int lineNo = 0;
        object rval = default(object);
        
        try {
            puf_9 = false;
            lineNo = 28;
            rval = (null);
            try_7_handled = true;
            return rval;
        } finally {
            if (try_7_handled == false) Ops.UpdateTraceBack(fp, "SE Framework\\src\\Misc_Types.py", lineNo, "__init__", ref puf_9);
        }
    }
        
    /// <summary>
    /// Record's extract ignores buffer and returns None rather than a byte count.
    /// </summary>
    public static object Record_extract(FunctionEnvironment8Dictionary fp, object self, object buffer) {
        bool try_13_handled = false;
        bool puf_15 = default(bool);
        int lineNo = 0;
        object rval = default(object);
        
        try {
            puf_15 = false;
            lineNo = 31;
            lineNo = 32;
            rval = (null);
            try_13_handled = true;
            return rval;
        } finally {
            if (try_13_handled == false) Ops.UpdateTraceBack(fp, "SE Framework\\src\\Misc_Types.py", lineNo, "extract", ref puf_15);
        }
    }

    /// <summary>
    /// Record's export returns None.
    /// </summary>
    public static object Record_export(FunctionEnvironment8Dictionary fp, object self) {
        bool try_18_handled = false;
        bool puf_20 = default(bool);
        int lineNo = 0;
        object rval = default(object);
        
        try {
            puf_20 = false;
            lineNo = 35;
            lineNo = 36;
            rval = (null);
            try_18_handled = true;
            return rval;
        } finally {
            if (try_18_handled == false) Ops.UpdateTraceBack(fp, "SE Framework\\src\\Misc_Types.py", lineNo, "export", ref puf_20);
        }
    }
    
    /// <summary>
    /// Collects self's public attributes into a new dict. It iterates a (key, value) sequence
    /// obtained from self by attribute ids 49 then 140 and keeps a pair only when the key's first
    /// character is not "_" and the value is not None. For example, pairs ("id", 5), ("_x", 1) and
    /// ("name", None) give {"id": 5}.
    /// </summary>
    public static object get_attr_dict(FunctionEnvironment8Dictionary fp, object self) {
        bool try_23_handled = false;
        bool puf_25 = default(bool);
        int lineNo = 0;
        object rval = default(object);
        object item;
        object value;
        IEnumerator enumtemp_4;
        int enumtemp_15;
        object[] enumtemp_9;
        IEnumerator enumtemp_13;
        int enumtemp_18;
        
        try {
            puf_25 = false;
            lineNo = 39;
            lineNo = 43;
            // The result dict starts empty, so an object with no qualifying pairs yields {}.
            rval = Ops.MakeDict(0);
            lineNo = 44;
            // The inner GetAttr is applied to self and the outer one to its result, and the final
            // result is called with no arguments before being iterated.
            enumtemp_4 = Ops.GetEnumeratorForIteration(Ops.CallWithContext(fp, Ops.GetAttr(fp, Ops.GetAttr(fp, self, new SymbolId(49)), new SymbolId(140))));
            while (enumtemp_4.MoveNext() == true) {
                object tmp_16 = enumtemp_4.Current;
                enumtemp_15 = 2;
                enumtemp_9 = new object[enumtemp_15];
                enumtemp_13 = Ops.GetEnumeratorForUnpack(tmp_16);
                enumtemp_18 = Ops.GetEnumeratorValues(enumtemp_13, ref enumtemp_9);
                // Each item must unpack into exactly two values; any other count raises
                // ValueError.
                if (enumtemp_15 != enumtemp_18) throw Ops.ValueErrorForUnpackMismatch(enumtemp_15, enumtemp_18);
                item = enumtemp_9[0];
                value = enumtemp_9[1];
                lineNo = 45;
                // The key is indexed at position 0, so an empty-string key raises IndexError, and
                // a non-indexable key also fails.
                if (Ops.IsTrue(Ops.NotEqual(Ops.GetIndex(item, bxj), ("_"))) && Ops.IsTrue(Ops.IsNot(value, null))) {
                    lineNo = 46;
                    // The arguments run value, target, key, which stores rval[item] = value.
                    Ops.SetIndexStackHelper(value, rval, item);
                }
            }
            lineNo = 47;
            rval = (object)(rval);
            try_23_handled = true;
            return rval;
        } finally {
            if (try_23_handled == false) Ops.UpdateTraceBack(fp, "SE Framework\\src\\Misc_Types.py", lineNo, "get_attr_dict", ref puf_25);
        }
    }
    
    /// <summary>
    /// Stores the hex text in self.value, removing a leading "0x": "0x1A2B" becomes "1A2B". The
    /// default "" is kept as "" because ""[:2] is not "0x".
    /// </summary>
    public static object Base16String_init(FunctionEnvironment8Dictionary fp, object self, object value) {
        bool try_26_handled = false;
        bool puf_28 = default(bool);
        int lineNo = 0;
        object rval = default(object);
        
        try {
            puf_28 = false;
            lineNo = 53;
            // The check compares the first two characters, so a value shorter than two never
            // matches and is stored unchanged.
            if (Ops.EqualRetBool(Ops.GetIndex(value, Ops.MakeSlice(null, bxk, null)), ("0x"))) {
                lineNo = 54;
                object stripped = Ops.GetIndex(value, Ops.MakeSlice(bxk, null, null));
                if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(stripped, self, new SymbolId(symbol_value), fp);
            } else {
                lineNo = 56;
                if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(value, self, new SymbolId(symbol_value), fp);
            }
            rval = (null);
            try_26_handled = true;
            return rval;
        } finally {
            if (try_26_handled == false) Ops.UpdateTraceBack(fp, "SE Framework\\src\\Misc_Types.py", lineNo, "__init__", ref puf_28);
        }
    }
    
    /// <summary>
    /// Hex-encodes the whole buffer into self.value and returns len(buffer) as the bytes consumed;
    /// a 3-byte buffer gives 6 hex characters and returns 3.
    /// </summary>
    public static object Base16String_extract(FunctionEnvironment8Dictionary fp, object self, object buffer) {
        bool try_29_handled = false;
        bool puf_31 = default(bool);
        int lineNo = 0;
        object rval = default(object);
        
        try {
            puf_31 = false;
            lineNo = 59;
            // binascii is looked up when extract is called, so rebinding the module global changes
            // which module is used.
            object hex = Ops.CallWithContext(fp, Ops.GetAttr(fp, (object)Ops.CheckInitializedOrBuiltin(binascii, fp, "binascii"), new SymbolId(symbol_b2a_hex)), buffer);
            if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(hex, self, new SymbolId(symbol_value), fp);
            lineNo = 60;
            rval = (Ops.CallWithContext(fp, (object)Ops.CheckInitializedOrBuiltin(len.CurrentValue, fp, "len"), buffer));
            try_29_handled = true;
            return rval;
        } finally {
            if (try_29_handled == false) Ops.UpdateTraceBack(fp, "SE Framework\\src\\Misc_Types.py", lineNo, "extract", ref puf_31);
        }
    }
    
    /// <summary>
    /// Decodes self.value back into bytes with a2b_hex; an odd-length or non-hex value raises, and
    /// this is why __init__ removes the "0x" prefix.
    /// </summary>
    public static object Base16String_export(FunctionEnvironment8Dictionary fp, object self) {
        bool try_32_handled = false;
        bool puf_34 = default(bool);
        int lineNo = 0;
        object rval = default(object);
        
        try {
            puf_34 = false;
            lineNo = 63;
            rval = (Ops.CallWithContext(fp, Ops.GetAttr(fp, (object)Ops.CheckInitializedOrBuiltin(binascii, fp, "binascii"), new SymbolId(symbol_a2b_hex)), Ops.GetAttr(fp, self, new SymbolId(symbol_value))));
            try_32_handled = true;
            return rval;
        } finally {
            if (try_32_handled == false) Ops.UpdateTraceBack(fp, "SE Framework\\src\\Misc_Types.py", lineNo, "export", ref puf_34);
        }
    }
    
    /// <summary>
    /// Stores value unchanged in self.value, with no prefix handling.
    /// </summary>
    public static object Base64String_init(FunctionEnvironment8Dictionary fp, object self, object value) {
        bool try_35_handled = false;
        bool puf_37 = default(bool);
        int lineNo = 0;
        object rval = default(object);
        
        try {
            puf_37 = false;
            lineNo = 67;
            if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(value, self, new SymbolId(symbol_value), fp);
            rval = (null);
            try_35_handled = true;
            return rval;
        } finally {
            if (try_35_handled == false) Ops.UpdateTraceBack(fp, "SE Framework\\src\\Misc_Types.py", lineNo, "__init__", ref puf_37);
        }
    }
        
    /// <summary>
    /// Base64-encodes the whole buffer into self.value and returns len(buffer); 3 bytes encode to 4
    /// characters plus a newline, so the value stored is those 4 characters and the result is 3.
    /// </summary>
    public static object Base64String_extract(FunctionEnvironment8Dictionary fp, object self, object buffer) {
        bool try_38_handled = false;
        bool puf_40 = default(bool);
        int lineNo = 0;
        object segment;
        object rval = default(object);
        
        try {
            puf_40 = false;
            lineNo = 72;
            // b2a_base64 ends its output with a newline, including for an empty buffer, so the
            // segment here is never empty.
            segment = (Ops.CallWithContext(fp, Ops.GetAttr(fp, (object)Ops.CheckInitializedOrBuiltin(binascii, fp, "binascii"), new SymbolId(symbol_b2a_base64)), buffer));
            lineNo = 73;
            // Checks the last character (index -1) and trims it only if it is a newline; for an
            // empty buffer the stored value becomes "".
            if (Ops.EqualRetBool(Ops.GetIndex(segment, Ops.Negate(bxl)), ("\n"))) {
                lineNo = 74;
                segment = (Ops.GetIndex(segment, Ops.MakeSlice(null, Ops.Negate(bxl), null)));
            }
            lineNo = 75;
            if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(segment, self, new SymbolId(symbol_value), fp);
            lineNo = 76;
            // The returned count is the input length, not the length of the encoded text.
            rval = (Ops.CallWithContext(fp, (object)Ops.CheckInitializedOrBuiltin(len.CurrentValue, fp, "len"), buffer));
            try_38_handled = true;
            return rval;
        } finally {
            if (try_38_handled == false) Ops.UpdateTraceBack(fp, "SE Framework\\src\\Misc_Types.py", lineNo, "extract", ref puf_40);
        }
    }

    /// <summary>
    /// Decodes self.value with a2b_base64; the newline removed in extract is not needed for
    /// decoding.
    /// </summary>
    public static object Base64String_export(FunctionEnvironment8Dictionary fp, object self) {
        bool try_41_handled = false;
        bool puf_43 = default(bool);
        int lineNo = 0;
        object rval = default(object);
        
        try {
            puf_43 = false;
            lineNo = 79;
            rval = (Ops.CallWithContext(fp, Ops.GetAttr(fp, (object)Ops.CheckInitializedOrBuiltin(binascii, fp, "binascii"), new SymbolId(symbol_a2b_base64)), Ops.GetAttr(fp, self, new SymbolId(symbol_value))));
            try_41_handled = true;
            return rval;
        } finally {
            if (try_41_handled == false) Ops.UpdateTraceBack(fp, "SE Framework\\src\\Misc_Types.py", lineNo, "export", ref puf_43);
        }
    }
    
    /// <summary>
    /// Record's dictionary binds each method to its target; the size hint 5 counts __module__ plus
    /// four functions.
    /// </summary>
    private static Dict RecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(5);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new Function1(myModule__py, "__init__", new CallTargetWithContext1(Record_init), new string[] { "self" }, new object[0]);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Record_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(Record_export), new string[] { "self" }, new object[0]);
        classDict[(object)"get_attr_dict"] = new Function1(myModule__py, "get_attr_dict", new CallTargetWithContext1(get_attr_dict), new string[] { "self" }, new object[0]);
        return classDict;
    }

    private static Dict Base16StringClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        // value defaults to "", so Base16String() starts with an empty value.
        classDict[(object)"__init__"] = new Function2(myModule__py, "__init__", new CallTargetWithContext2(Base16String_init), new string[] { "self", "value" }, new object[] { "" });
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Base16String_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(Base16String_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    private static Dict Base64StringClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new Function2(myModule__py, "__init__", new CallTargetWithContext2(Base64String_init), new string[] { "self", "value" }, new object[] { "" });
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Base64String_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(Base64String_export), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Resolves module globals by symbol id; len and __doc__ are read through their wrapper cells,
    /// and an unknown id returns false with null.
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
        } else if (symbol_binascii == key.Id) {
            value = (object)binascii;
            return true;
        } else if (symbol_Record == key.Id) {
            value = (object)Record;
            return true;
        } else if (symbol_Base16String == key.Id) {
            value = (object)Base16String;
            return true;
        } else if (symbol_Base64String == key.Id) {
            value = (object)Base64String;
            return true;
        } else if (symbol_len == key.Id) {
            value = (object)len.currentValue;
            return true;
        } else {
            value = null;
            return false;
        }
    }

    /// <summary>
    /// Writes a module global by symbol id; rebinding binascii or len here changes what later
    /// extract and export calls use.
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
        } else if (symbol_binascii == key.Id) {
            binascii = (object)value;
            return true;
        } else if (symbol_Record == key.Id) {
            Record = (object)value;
            return true;
        } else if (symbol_Base16String == key.Id) {
            Base16String = (object)value;
            return true;
        } else if (symbol_Base64String == key.Id) {
            Base64String = (object)value;
            return true;
        } else if (symbol_len == key.Id) {
            val = (object)value;
            len.CurrentValue = val;
            return true;
        } else {
            return false;
        }
    }

    /// <summary>
    /// Returns the shared static key array, not a copy.
    /// </summary>
    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }

    public static SymbolId[] ExtraKeysCache;
}
