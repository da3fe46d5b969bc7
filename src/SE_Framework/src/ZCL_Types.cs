/*
 * Builds a table of Zigbee Cluster Library data types as Python classes on a module object, and
 * reads and writes their values as little-endian byte strings. Initialize imports ZCL_Constants
 * and struct, creates a base ZCL_Type class, creates subclasses for general data, integers,
 * booleans, bitmaps, enumerations, floats, strings, times, identifiers and miscellaneous values,
 * and registers each type code with its class, display name, byte length and invalid value. All
 * registrations go into one `types` dictionary held on ZCL_Type, so the lookups in `__len__`,
 * `invalid`, `name`, `generator` and `invalid_value` read the same registry that AddType fills.
 * Each static method below is the body of one Python method, bound into a class dictionary and
 * called with the instance as `self`. TryGetExtraValue and TrySetExtraValue map the module's
 * global names onto the static fields, so a rebinding at module level changes what the method
 * bodies see.
 */
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[PythonType(typeof(Dict))]
public partial class ZCL_Types : CompiledModule {
    /// <summary>
    /// Module object passed as context to every class creation, function wrapper and AddType call
    /// made while the module is being set up.
    /// </summary>
    [PythonHiddenField]
    public static PythonModule myModule__py;
    /// <summary>
    /// Holds the module docstring; Initialize clears it, and key id 76 in TryGetExtraValue and
    /// TrySetExtraValue reads and writes it.
    /// </summary>
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    /// <summary>
    /// The imported `struct` module; signed, floating-point and string methods call its `pack` and
    /// `unpack` with little-endian formats.
    /// </summary>
    public static object @struct;
    /// <summary>
    /// Record class with one instance per registered type code, holding type_class, name, length
    /// and invalid_value as set by ConfigureInit.
    /// </summary>
    public static object _ZCL_Type_Configure;
    /// <summary>
    /// Base class; its `types` dictionary is the single registry shared by every subclass, keyed by
    /// numeric type code.
    /// </summary>
    public static object ZCL_Type;
    public static object ZCL_Type_Null;
    public static object ZCL_Type_General_Data;
    public static object ZCL_Type_Unsigned_Integer;
    public static object ZCL_Type_Logical;
    public static object ZCL_Type_Bitmap;
    public static object ZCL_Type_Signed_Integer;
    public static object ZCL_Type_Enumeration;
    public static object ZCL_Type_Floating_Point;
    public static object ZCL_Type_String;
    public static object ZCL_Type_UTCTime;
    public static object ZCL_Type_Identifier;
    public static object ZCL_Type_Miscellaneous;
    /// <summary>
    /// Builtins used by the method bodies; they are read through CurrentValue on each call, so a
    /// module-level rebinding through TrySetExtraValue changes what the methods invoke.
    /// </summary>
    public static BuiltinWrapper Exception;
    public static BuiltinWrapper False;
    public static BuiltinWrapper True;
    public static BuiltinWrapper len;
    public static BuiltinWrapper abs;
    public static BuiltinWrapper staticmethod;
    public static BuiltinWrapper range;
    public static BuiltinWrapper chr;
    public static BuiltinWrapper ord;
    /// <summary>
    /// Module-level boolean codes, 0 and 1 once Initialize runs; LogicalIsValid compares against
    /// these globals, not against the class attributes of the same name.
    /// </summary>
    public static object FALSE;
    public static object TRUE;
    /// <summary>
    /// Each symbol_ field holds the id of an interned name; methods build `new SymbolId(symbol_x)`
    /// from it to read or set the matching attribute or global.
    /// </summary>
    private static int symbol_type_class;
    private static int symbol_name;
    private static int symbol_length;
    private static int symbol_invalid_value;
    private static int symbol_NoData;
    private static int symbol_Data8;
    private static int symbol_Data16;
    private static int symbol_Data24;
    private static int symbol_Data32;
    private static int symbol_Data40;
    private static int symbol_Data48;
    private static int symbol_Data56;
    private static int symbol_Data64;
    private static int symbol_Boolean;
    private static int symbol_Bitmap8;
    private static int symbol_Bitmap16;
    private static int symbol_Bitmap24;
    private static int symbol_Bitmap32;
    private static int symbol_Bitmap40;
    private static int symbol_Bitmap48;
    private static int symbol_Bitmap56;
    private static int symbol_Bitmap64;
    private static int symbol_UInt8;
    private static int symbol_UInt16;
    private static int symbol_UInt24;
    private static int symbol_UInt32;
    private static int symbol_UInt40;
    private static int symbol_UInt48;
    private static int symbol_UInt56;
    private static int symbol_UInt64;
    private static int symbol_Int8;
    private static int symbol_Int16;
    private static int symbol_Int24;
    private static int symbol_Int32;
    private static int symbol_Int40;
    private static int symbol_Int48;
    private static int symbol_Int56;
    private static int symbol_Int64;
    private static int symbol_Enum8;
    private static int symbol_Enum16;
    private static int symbol_SemiPrec;
    private static int symbol_SinglePrec;
    private static int symbol_DoublePrec;
    private static int symbol_OctetStr;
    private static int symbol_CharStr;
    private static int symbol_LongOctetStr;
    private static int symbol_LongCharStr;
    private static int symbol_Array;
    private static int symbol_Structure;
    private static int symbol_Set;
    private static int symbol_Bag;
    private static int symbol_TimeOfDay;
    private static int symbol_Date;
    private static int symbol_UTCTime;
    private static int symbol_ClusterID;
    private static int symbol_AttributeID;
    private static int symbol_BACnetOID;
    private static int symbol_IEEEAddr;
    private static int symbol_SecurityKey;
    private static int symbol_Unknown;
    private static int symbol_is_analog;
    private static int symbol_types;
    private static int symbol_invalid;
    private static int symbol_is_valid;
    private static int symbol_export;
    private static int symbol_extract;
    private static int symbol_delta_change;
    private static int symbol_analog_change;
    private static int symbol_add_type;
    private static int symbol_generator;
    /// <summary>
    /// Boxed integer constants. Zero, Eight and Sixteen serve both as type codes (NoData, Data8,
    /// Boolean in ZCL_TypeClassDict) and as byte counts, indexes or shift widths; the ConstantNN
    /// values appear only as type codes in that dictionary.
    /// </summary>
    internal static readonly object Zero = 0x00;
    internal static readonly object Eight = 0x08;
    internal static readonly object Constant02 = 0x09;
    internal static readonly object Constant03 = 0x0A;
    internal static readonly object Constant04 = 0x0B;
    internal static readonly object Constant05 = 0x0C;
    internal static readonly object Constant06 = 0x0D;
    internal static readonly object Constant07 = 0x0E;
    internal static readonly object Constant08 = 0x0F;
    internal static readonly object Sixteen = 0x10;
    internal static readonly object Constant10 = 0x18;
    internal static readonly object Constant11 = 0x19;
    internal static readonly object Constant12 = 0x1A;
    internal static readonly object Constant13 = 0x1B;
    internal static readonly object Constant14 = 0x1C;
    internal static readonly object Constant15 = 0x1D;
    internal static readonly object Constant16 = 0x1E;
    internal static readonly object Constant17 = 0x1F;
    internal static readonly object Constant18 = 0x20;
    internal static readonly object Constant19 = 0x21;
    internal static readonly object Constant20 = 0x22;
    internal static readonly object Constant21 = 0x23;
    internal static readonly object Constant22 = 0x24;
    internal static readonly object Constant23 = 0x25;
    internal static readonly object Constant24 = 0x26;
    internal static readonly object Constant25 = 0x27;
    internal static readonly object Constant26 = 0x28;
    internal static readonly object Constant27 = 0x29;
    internal static readonly object Constant28 = 0x2A;
    internal static readonly object Constant29 = 0x2B;
    internal static readonly object Constant30 = 0x2C;
    internal static readonly object Constant31 = 0x2D;
    internal static readonly object Constant32 = 0x2E;
    internal static readonly object Constant33 = 0x2F;
    internal static readonly object Constant34 = 0x30;
    internal static readonly object Constant35 = 0x31;
    internal static readonly object Constant36 = 0x38;
    internal static readonly object Constant37 = 0x39;
    internal static readonly object Constant38 = 0x3A;
    internal static readonly object Constant39 = 0x41;
    internal static readonly object Constant40 = 0x42;
    internal static readonly object Constant41 = 0x43;
    internal static readonly object Constant42 = 0x44;
    internal static readonly object Constant43 = 0x48;
    internal static readonly object Constant44 = 0x4C;
    internal static readonly object Constant45 = 0x50;
    internal static readonly object Constant46 = 0x51;
    internal static readonly object Constant47 = 0xE0;
    internal static readonly object Constant48 = 0xE1;
    internal static readonly object Constant49 = 0xE2;
    internal static readonly object Constant50 = 0xE8;
    internal static readonly object Constant51 = 0xE9;
    internal static readonly object Constant52 = 0xEA;
    internal static readonly object Constant53 = 0xF0;
    internal static readonly object Constant54 = 0xF1;
    /// <summary>
    /// 0xFF, used as the 8-bit invalid value, as the byte mask in UnsignedIntegerExport, as the
    /// `Unknown` type code and as the one-byte length that marks a null string.
    /// </summary>
    internal static readonly object AllOnes8 = 0xFF;
    private static int symbol_type;
    private static int symbol_value;
    /// <summary>
    /// Byte counts passed as lengths to AddType; One is also TRUE and is subtracted to find the top
    /// byte in SignedIntegerExtract.
    /// </summary>
    internal static readonly object One = 0x01;
    internal static readonly object Two = 0x02;
    internal static readonly object Three = 0x03;
    internal static readonly object Four = 0x04;
    internal static readonly object Five = 0x05;
    internal static readonly object Six = 0x06;
    internal static readonly object Seven = 0x07;
    /// <summary>
    /// Invalid values for unsigned widths; AllOnes16 also marks a null long string. From 32 bits up
    /// they are boxed as BigInteger because 0xFFFFFFFF (4294967295) already exceeds Int32.MaxValue
    /// (2147483647).
    /// </summary>
    internal static readonly object AllOnes16 = 0xFFFF;
    internal static readonly object AllOnes24 = 0xFFFFFF;
    internal static readonly object AllOnes32 = (System.Numerics.BigInteger)0xFFFFFFFFUL;
    internal static readonly object AllOnes40 = (System.Numerics.BigInteger)0xFFFFFFFFFFUL;
    internal static readonly object AllOnes48 = (System.Numerics.BigInteger)0xFFFFFFFFFFFFUL;
    internal static readonly object AllOnes56 = (System.Numerics.BigInteger)0xFFFFFFFFFFFFFFUL;
    internal static readonly object AllOnes64 = (System.Numerics.BigInteger)0xFFFFFFFFFFFFFFFFUL;
    private static int symbol_FALSE;
    private static int symbol_TRUE;
    private static int symbol_unpack;
    /// <summary>
    /// Sign-bit magnitudes; Initialize negates them to get each signed type's invalid value, e.g.
    /// -0x80 = -128 for Int8 and -0x8000 = -32768 for Int16.
    /// </summary>
    internal static readonly object SignBit8 = 0x80;
    internal static readonly object SignBit16 = 0x8000;
    internal static readonly object SignBit24 = 0x800000;
    internal static readonly object SignBit32 = (System.Numerics.BigInteger)0x80000000UL;
    internal static readonly object SignBit40 = (System.Numerics.BigInteger)0x8000000000UL;
    internal static readonly object SignBit48 = (System.Numerics.BigInteger)0x800000000000UL;
    internal static readonly object SignBit56 = (System.Numerics.BigInteger)0x80000000000000UL;
    internal static readonly object SignBit64 = (System.Numerics.BigInteger)0x8000000000000000UL;
    private static int symbol_pack;
    private static int symbol__ZCL_Type_String__valid;
    private static int symbol___version__;
    private static int symbol_struct;
    private static int symbol__ZCL_Type_Configure;
    private static int symbol_ZCL_Type;
    private static int symbol_ZCL_Type_Null;
    private static int symbol_ZCL_Type_General_Data;
    private static int symbol_ZCL_Type_Unsigned_Integer;
    private static int symbol_ZCL_Type_Logical;
    private static int symbol_ZCL_Type_Bitmap;
    private static int symbol_ZCL_Type_Signed_Integer;
    private static int symbol_ZCL_Type_Enumeration;
    private static int symbol_ZCL_Type_Floating_Point;
    private static int symbol_ZCL_Type_String;
    private static int symbol_ZCL_Type_UTCTime;
    private static int symbol_ZCL_Type_Identifier;
    private static int symbol_ZCL_Type_Miscellaneous;
    private static int symbol_Exception;
    private static int symbol_False;
    private static int symbol_True;
    private static int symbol_len;
    private static int symbol_abs;
    private static int symbol_staticmethod;
    private static int symbol_range;
    private static int symbol_chr;
    private static int symbol_ord;
    /// <summary>
    /// Key list returned as is by GetExtraKeys.
    /// </summary>
    public static SymbolId[] ExtraKeysCache;

    public ZCL_Types()
    {
    }

    /// <summary>
    /// Runs the module body in order: imports, then the two root classes, then each subclass
    /// followed by its AddType registrations.
    /// </summary>
    public override void Initialize()
    {
        // Clears the module docstring before anything else is bound.
        __doc__.CurrentValue = null;
        __version__ = "1.0.0";
        // Pulls every public name of ZCL_Constants into this module's globals.
        Ops.ImportStar(myModule__py, "ZCL_Constants");
        // Binds `struct` before any class method could need pack or unpack.
        @struct = Ops.Import(myModule__py, "struct");
        // Both root classes are created with no bases; ZCL_Type must exist before any AddType call
        // because AddType reads ZCL_Type.add_type and ZCL_Type.types.
        _ZCL_Type_Configure = Ops.MakeClass(myModule__py, (string)__name__, "_ZCL_Type_Configure", Ops.MakeTuple(new object[0]), _ZCL_Type_ConfigureClassDict(null, null));
        ZCL_Type = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Type", Ops.MakeTuple(new object[0]), ZCL_TypeClassDict(null, null));

        // Each subclass is built with a one-element base tuple, the base being read back through
        // CheckInitializedOrBuiltin, so a base has to be created before its subclasses.
        ZCL_Type_Null = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Type_Null", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZCL_Type, myModule__py, "ZCL_Type") }), ZCL_Type_NullClassDict(null, null));
        // NoData takes zero bytes and has no invalid value.
        AddType(symbol_NoData, ZCL_Type_Null, "ZCL_Type_Null", "No data", Zero, null);

        ZCL_Type_General_Data = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Type_General_Data", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZCL_Type, myModule__py, "ZCL_Type") }), ZCL_Type_General_DataClassDict(null, null));
        // General data types have no invalid value, so TypeIsValid returns True for any non-null
        // value of these widths.
        AddType(symbol_Data8, ZCL_Type_General_Data, "ZCL_Type_General_Data", "8-bit data", One, null);
        AddType(symbol_Data16, ZCL_Type_General_Data, "ZCL_Type_General_Data", "16-bit data", Two, null);
        AddType(symbol_Data24, ZCL_Type_General_Data, "ZCL_Type_General_Data", "24-bit data", Three, null);
        AddType(symbol_Data32, ZCL_Type_General_Data, "ZCL_Type_General_Data", "32-bit data", Four, null);
        AddType(symbol_Data40, ZCL_Type_General_Data, "ZCL_Type_General_Data", "40-bit data", Five, null);
        AddType(symbol_Data48, ZCL_Type_General_Data, "ZCL_Type_General_Data", "48-bit data", Six, null);
        AddType(symbol_Data56, ZCL_Type_General_Data, "ZCL_Type_General_Data", "56-bit data", Seven, null);
        AddType(symbol_Data64, ZCL_Type_General_Data, "ZCL_Type_General_Data", "64-bit data", Eight, null);

        // Unsigned types use the all-ones pattern of their width as the invalid value, e.g. UInt16
        // → 0xFFFF.
        ZCL_Type_Unsigned_Integer = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Type_Unsigned_Integer", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZCL_Type, myModule__py, "ZCL_Type") }), ZCL_Type_Unsigned_IntegerClassDict(null, null));
        AddType(symbol_UInt8, ZCL_Type_Unsigned_Integer, "ZCL_Type_Unsigned_Integer", "Unsigned 8-bit integer", One, AllOnes8);
        AddType(symbol_UInt16, ZCL_Type_Unsigned_Integer, "ZCL_Type_Unsigned_Integer", "Unsigned 16-bit integer", Two, AllOnes16);
        AddType(symbol_UInt24, ZCL_Type_Unsigned_Integer, "ZCL_Type_Unsigned_Integer", "Unsigned 24-bit integer", Three, AllOnes24);
        AddType(symbol_UInt32, ZCL_Type_Unsigned_Integer, "ZCL_Type_Unsigned_Integer", "Unsigned 32-bit integer", Four, AllOnes32);
        AddType(symbol_UInt40, ZCL_Type_Unsigned_Integer, "ZCL_Type_Unsigned_Integer", "Unsigned 40-bit integer", Five, AllOnes40);
        AddType(symbol_UInt48, ZCL_Type_Unsigned_Integer, "ZCL_Type_Unsigned_Integer", "Unsigned 48-bit integer", Six, AllOnes48);
        AddType(symbol_UInt56, ZCL_Type_Unsigned_Integer, "ZCL_Type_Unsigned_Integer", "Unsigned 56-bit integer", Seven, AllOnes56);
        AddType(symbol_UInt64, ZCL_Type_Unsigned_Integer, "ZCL_Type_Unsigned_Integer", "Unsigned 64-bit integer", Eight, AllOnes64);

        // FALSE and TRUE are bound here, before ZCL_Type_Logical exists, because LogicalIsValid
        // looks them up as module globals.
        FALSE = Zero; TRUE = One;
        ZCL_Type_Logical = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Type_Logical", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZCL_Type_Unsigned_Integer, myModule__py, "ZCL_Type_Unsigned_Integer") }), ZCL_Type_LogicalClassDict(null, null));
        // Boolean keeps 0xFF as its registered invalid value, but LogicalIsValid does not consult
        // it; it accepts only FALSE or TRUE.
        AddType(symbol_Boolean, ZCL_Type_Logical, "ZCL_Type_Logical", "Boolean", One, AllOnes8);

        // Bitmaps have no invalid value, so a bitmap built without a value starts with a null
        // value.
        ZCL_Type_Bitmap = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Type_Bitmap", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZCL_Type_Unsigned_Integer, myModule__py, "ZCL_Type_Unsigned_Integer") }), ZCL_Type_BitmapClassDict(null, null));
        AddType(symbol_Bitmap8, ZCL_Type_Bitmap, "ZCL_Type_Bitmap", "8-bit bitmap", One, null);
        AddType(symbol_Bitmap16, ZCL_Type_Bitmap, "ZCL_Type_Bitmap", "16-bit bitmap", Two, null);
        AddType(symbol_Bitmap24, ZCL_Type_Bitmap, "ZCL_Type_Bitmap", "24-bit bitmap", Three, null);
        AddType(symbol_Bitmap32, ZCL_Type_Bitmap, "ZCL_Type_Bitmap", "32-bit bitmap", Four, null);
        AddType(symbol_Bitmap40, ZCL_Type_Bitmap, "ZCL_Type_Bitmap", "40-bit bitmap", Five, null);
        AddType(symbol_Bitmap48, ZCL_Type_Bitmap, "ZCL_Type_Bitmap", "48-bit bitmap", Six, null);
        AddType(symbol_Bitmap56, ZCL_Type_Bitmap, "ZCL_Type_Bitmap", "56-bit bitmap", Seven, null);
        AddType(symbol_Bitmap64, ZCL_Type_Bitmap, "ZCL_Type_Bitmap", "64-bit bitmap", Eight, null);

        ZCL_Type_Signed_Integer = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Type_Signed_Integer", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZCL_Type_Unsigned_Integer, myModule__py, "ZCL_Type_Unsigned_Integer") }), ZCL_Type_Signed_IntegerClassDict(null, null));
        // Signed types use the most negative value of their width as invalid, e.g. Int24 →
        // -0x800000 = -8388608.
        AddType(symbol_Int8, ZCL_Type_Signed_Integer, "ZCL_Type_Signed_Integer", "Signed 8-bit integer", One, Ops.Negate(SignBit8));
        AddType(symbol_Int16, ZCL_Type_Signed_Integer, "ZCL_Type_Signed_Integer", "Signed 16-bit integer", Two, Ops.Negate(SignBit16));
        AddType(symbol_Int24, ZCL_Type_Signed_Integer, "ZCL_Type_Signed_Integer", "Signed 24-bit integer", Three, Ops.Negate(SignBit24));
        AddType(symbol_Int32, ZCL_Type_Signed_Integer, "ZCL_Type_Signed_Integer", "Signed 32-bit integer", Four, Ops.Negate(SignBit32));
        AddType(symbol_Int40, ZCL_Type_Signed_Integer, "ZCL_Type_Signed_Integer", "Signed 40-bit integer", Five, Ops.Negate(SignBit40));
        AddType(symbol_Int48, ZCL_Type_Signed_Integer, "ZCL_Type_Signed_Integer", "Signed 48-bit integer", Six, Ops.Negate(SignBit48));
        AddType(symbol_Int56, ZCL_Type_Signed_Integer, "ZCL_Type_Signed_Integer", "Signed 56-bit integer", Seven, Ops.Negate(SignBit56));
        AddType(symbol_Int64, ZCL_Type_Signed_Integer, "ZCL_Type_Signed_Integer", "Signed 64-bit integer", Eight, Ops.Negate(SignBit64));

        // Enumerations derive from unsigned integers but set is_analog to False, so delta_change
        // compares them for plain inequality.
        ZCL_Type_Enumeration = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Type_Enumeration", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZCL_Type_Unsigned_Integer, myModule__py, "ZCL_Type_Unsigned_Integer") }), ZCL_Type_EnumerationClassDict(null, null));
        AddType(symbol_Enum8, ZCL_Type_Enumeration, "ZCL_Type_Enumeration", "8-bit enumeration", One, AllOnes8);
        AddType(symbol_Enum16, ZCL_Type_Enumeration, "ZCL_Type_Enumeration", "16-bit enumeration", Two, AllOnes16);

        // Only single and double precision are registered; the SemiPrec code in ZCL_TypeClassDict
        // has no entry, so TypeInit rejects it and generator returns null for it.
        ZCL_Type_Floating_Point = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Type_Floating_Point", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZCL_Type, myModule__py, "ZCL_Type") }), ZCL_Type_Floating_PointClassDict(null, null));
        AddType(symbol_SinglePrec, ZCL_Type_Floating_Point, "ZCL_Type_Floating_Point", "Single precision", Four, null);
        AddType(symbol_DoublePrec, ZCL_Type_Floating_Point, "ZCL_Type_Floating_Point", "Double precision", Eight, null);

        // For strings the registered length is the size of the length prefix (1 or 2 bytes), not
        // the size of the text.
        ZCL_Type_String = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Type_String", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZCL_Type, myModule__py, "ZCL_Type") }), ZCL_Type_StringClassDict(null, null));
        AddType(symbol_CharStr, ZCL_Type_String, "ZCL_Type_String", "Character string", One, null);
        AddType(symbol_OctetStr, ZCL_Type_String, "ZCL_Type_String", "Octet string", One, null);
        AddType(symbol_LongCharStr, ZCL_Type_String, "ZCL_Type_String", "Long character string", Two, null);
        AddType(symbol_LongOctetStr, ZCL_Type_String, "ZCL_Type_String", "Long octet string", Two, null);

        // UTCTime is a 4-byte unsigned value with invalid value 0xFFFFFFFF.
        ZCL_Type_UTCTime = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Type_UTCTime", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZCL_Type_Unsigned_Integer, myModule__py, "ZCL_Type_Unsigned_Integer") }), ZCL_Type_UTCTimeClassDict(null, null));
        AddType(symbol_UTCTime, ZCL_Type_UTCTime, "ZCL_Type_UTCTime", "UTCTime", Four, AllOnes32);

        // Cluster and attribute IDs are 2 bytes with invalid 0xFFFF; the BACnet OID is 4 bytes
        // with invalid 0xFFFFFFFF.
        ZCL_Type_Identifier = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Type_Identifier", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZCL_Type_Unsigned_Integer, myModule__py, "ZCL_Type_Unsigned_Integer") }), ZCL_Type_IdentifierClassDict(null, null));
        AddType(symbol_ClusterID, ZCL_Type_Identifier, "ZCL_Type_Identifier", "Cluster ID", Two, AllOnes16);
        AddType(symbol_AttributeID, ZCL_Type_Identifier, "ZCL_Type_Identifier", "Attribute ID", Two, AllOnes16);
        AddType(symbol_BACnetOID, ZCL_Type_Identifier, "ZCL_Type_Identifier", "BACnet OID", Four, AllOnes32);

        // The IEEE address is an 8-byte unsigned value; the security key is 16 bytes with no
        // invalid value, read and written by the unsigned integer methods.
        ZCL_Type_Miscellaneous = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Type_Miscellaneous", Ops.MakeTuple(new object[] { Ops.CheckInitializedOrBuiltin(ZCL_Type_Unsigned_Integer, myModule__py, "ZCL_Type_Unsigned_Integer") }), ZCL_Type_MiscellaneousClassDict(null, null));
        AddType(symbol_IEEEAddr, ZCL_Type_Miscellaneous, "ZCL_Type_Miscellaneous", "IEEE address", Eight, AllOnes64);
        AddType(symbol_SecurityKey, ZCL_Type_Miscellaneous, "ZCL_Type_Miscellaneous", "128-bit security key", Sixteen, null);
    }

    /// <summary>
    /// Registers one type code: reads the numeric code named by typeSymbol off ZCL_Type, builds a
    /// _ZCL_Type_Configure record and passes both to ZCL_Type.add_type. Registering an existing
    /// code again overwrites the entry.
    /// </summary>
    private static void AddType(int typeSymbol, object typeClass, string typeClassName, string name, object length, object invalidValue)
    {
        // add_type is a staticmethod, so this returns a plain callable that needs no ZCL_Type
        // instance.
        object addType = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Type, myModule__py, "ZCL_Type"), new SymbolId(symbol_add_type));
        // typeSymbol names a class attribute such as Data8, so `type` is its numeric code, e.g.
        // 0x08.
        object type = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Type, myModule__py, "ZCL_Type"), new SymbolId(typeSymbol));
        // Calls the record class as (type_class, name, length, invalid_value); typeClassName is
        // only the name reported if typeClass is not yet bound.
        object configure = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(_ZCL_Type_Configure, myModule__py, "_ZCL_Type_Configure"), Ops.CheckInitializedOrBuiltin(typeClass, myModule__py, typeClassName), name, length, invalidValue);
        Ops.CallWithContext(myModule__py, addType, type, configure);
    }

    /// <summary>
    /// Body of _ZCL_Type_Configure.__init__: stores the four arguments on the record as attributes
    /// of the same names.
    /// </summary>
    public static object ConfigureInit(FunctionEnvironment4Dictionary context, object self, object type_class, object name, object length, object invalid_value)
    {
        // Every method shares this pattern: `done` is set just before a normal return, so the
        // finally block adds a traceback entry, with the function name and the last `line` marker,
        // only when an exception is passing through.
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 29;
            // Guards against an unbound local before each attribute store; `self` is always bound
            // when the method is called normally.
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(type_class, self, new SymbolId(symbol_type_class), context);
            line = 31;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(name, self, new SymbolId(symbol_name), context);
            line = 33;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(length, self, new SymbolId(symbol_length), context);
            line = 35;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(invalid_value, self, new SymbolId(symbol_invalid_value), context);
            line = 36;
            done = true;
            return null;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "__init__", ref traceback);
        }
    }

    /// <summary>
    /// Body of ZCL_Type.__init__: checks that the code is registered, stores it, then stores the
    /// given value or, when none is given, the type's invalid value.
    /// </summary>
    public static object TypeInit(FunctionEnvironmentNDictionary context, object self, object type, object value)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 121;
            // Rejects codes that AddType never registered, e.g. SemiPrec or Array, with "Error:
            // unknown ZCL Type %d".
            if (Ops.IsTrue(Ops.NotIn(type, Ops.GetAttr(context, self, new SymbolId(symbol_types)))))
            {
                line = 122;
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Error: unknown ZCL Type %d", type)), null, null);
            }
            line = 123;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(type, self, new SymbolId(symbol_type), context);
            line = 126;
            // An explicit value is stored as given; no range check is made against the type's
            // width.
            if (Ops.IsTrue(Ops.IsNot(value, null)))
            {
                line = 127;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(value, self, new SymbolId(symbol_value), context);
            }
            else
            {
                // With no value, the instance starts out holding its invalid value, e.g. 0xFF for
                // UInt8 or null for a bitmap, so is_valid() is False until a real value is set.
                line = 130;
                object invalid = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_invalid)));
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(invalid, self, new SymbolId(symbol_value), context);
            }
            done = true;
            return null;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "__init__", ref traceback);
        }
    }

    /// <summary>
    /// Returns the registered invalid value for this instance's code by indexing ZCL_Type.types
    /// with self.type; the entry exists whenever TypeInit succeeded.
    /// </summary>
    public static object TypeInvalid(FunctionEnvironmentNDictionary context, object self)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 134;
            object result = Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Type, context, "ZCL_Type"), new SymbolId(symbol_types)), Ops.GetAttr(context, self, new SymbolId(symbol_type))), new SymbolId(symbol_invalid_value));
            done = true;
            return result;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "invalid", ref traceback);
        }
    }

    /// <summary>
    /// Backs len(obj): the registered byte length for the code, e.g. 2 for UInt16, 8 for
    /// DoublePrec. extract and export call len(self) to size their work.
    /// </summary>
    public static object TypeLen(FunctionEnvironmentNDictionary context, object self)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 138;
            object result = Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Type, context, "ZCL_Type"), new SymbolId(symbol_types)), Ops.GetAttr(context, self, new SymbolId(symbol_type))), new SymbolId(symbol_length));
            done = true;
            return result;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "__len__", ref traceback);
        }
    }

    /// <summary>
    /// Returns the registered display name for this instance's code, e.g. "Unsigned 16-bit
    /// integer".
    /// </summary>
    public static object TypeName(FunctionEnvironmentNDictionary context, object self)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 142;
            object result = Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Type, context, "ZCL_Type"), new SymbolId(symbol_types)), Ops.GetAttr(context, self, new SymbolId(symbol_type))), new SymbolId(symbol_name));
            done = true;
            return result;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "name", ref traceback);
        }
    }

    /// <summary>
    /// Checks a value against the type's invalid value; with no argument it checks the instance's
    /// own value. A null own value counts as invalid, and a type with no invalid value accepts
    /// anything non-null.
    /// </summary>
    public static object TypeIsValid(FunctionEnvironmentNDictionary context, object self, object value)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 148;
            if (Ops.IsTrue(Ops.Is(value, null)))
            {
                line = 149;
                // Reached only when no argument was given; a null stored value is reported invalid
                // before any comparison.
                if (Ops.IsTrue(Ops.Is(Ops.GetAttr(context, self, new SymbolId(symbol_value)), null)))
                {
                    line = 150;
                    object noValue = Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
                    done = true;
                    return noValue;
                }
                line = 151;
                value = Ops.GetAttr(context, self, new SymbolId(symbol_value));
            }
            line = 152;
            // Calls the instance's `invalid` method, so subclasses that override `invalid` change
            // the check too.
            object invalid = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_invalid)));
            line = 153;
            if (Ops.IsTrue(Ops.Is(invalid, null)))
            {
                line = 154;
                object noInvalid = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
                done = true;
                return noInvalid;
            }
            line = 155;
            // Plain inequality: for UInt8, 0xFF gives False and 0x10 gives True; for Int8, -128
            // gives False.
            object result = Ops.NotEqual(invalid, value);
            done = true;
            return result;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "is_valid", ref traceback);
        }
    }

    /// <summary>
    /// Base export returns the stored value as is, used by general data, whose value is the raw
    /// slice that TypeExtract stored.
    /// </summary>
    public static object TypeExport(FunctionEnvironmentNDictionary context, object self)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 159;
            object result = Ops.GetAttr(context, self, new SymbolId(symbol_value));
            done = true;
            return result;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "export", ref traceback);
        }
    }

    /// <summary>
    /// Base extract: takes the first len(self) items of the buffer as the value and returns how
    /// many were consumed. For Data16 and buffer "abcd", value becomes "ab" and 2 is returned; a
    /// shorter buffer raises "Payload too small.".
    /// </summary>
    public static object TypeExtract(FunctionEnvironmentNDictionary context, object self, object buffer)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 163;
            object length = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), self);
            line = 164;
            if (Ops.IsTrue(Ops.GreaterThanOrEqual(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), buffer), length)))
            {
                line = 165;
                object slice = Ops.GetIndex(buffer, Ops.MakeSlice(null, length, null));
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(slice, self, new SymbolId(symbol_value), context);
                line = 166;
                done = true;
                return length;
            }
            line = 167;
            Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "Payload too small."), null, null);
            done = true;
            return null;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "extract", ref traceback);
        }
    }

    /// <summary>
    /// Reports whether value2 differs from the stored value by enough to count as a change;
    /// non-analog types compare for any difference, analog types delegate to analog_change with the
    /// threshold.
    /// </summary>
    public static object TypeDeltaChange(FunctionEnvironmentNDictionary context, object self, object value2, object delta)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 172;
            // is_analog is a class attribute: False on ZCL_Type and on Logical, Bitmap,
            // Enumeration, Identifier and Miscellaneous; True on Unsigned_Integer and
            // Floating_Point, and inherited True by Signed_Integer and UTCTime.
            if (Ops.EqualRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_is_analog)), Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False")))
            {
                line = 174;
                object changed = Ops.NotEqual(Ops.GetAttr(context, self, new SymbolId(symbol_value)), value2);
                done = true;
                return changed;
            }
            line = 177;
            object result = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_analog_change)), value2, delta);
            done = true;
            return result;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "delta_change", ref traceback);
        }
    }

    /// <summary>
    /// Threshold test for analog types. An invalid delta reports no change; a switch between valid
    /// and invalid reports a change; two invalid values report none; otherwise the absolute
    /// difference must reach delta.
    /// </summary>
    public static object TypeAnalogChange(FunctionEnvironmentNDictionary context, object self, object value2, object delta)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 181;
            // The delta is checked with this type's own is_valid, so a delta equal to the invalid
            // value, e.g. 255 for UInt8, makes the method return False.
            if (Ops.IsTrue(Ops.Not(Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_is_valid)), delta))))
            {
                line = 182;
                object invalidDelta = Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
                done = true;
                return invalidDelta;
            }
            line = 183;
            object selfValid = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_is_valid)));
            line = 184;
            object otherValid = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_is_valid)), value2);
            line = 185;
            // Computes (selfValid and not otherValid) or (not selfValid and otherValid), i.e.
            // exactly one of the two values is valid.
            object validityChanged = selfValid;
            if (Ops.IsTrue(selfValid))
            {
                validityChanged = Ops.Not(otherValid);
            }
            if (!Ops.IsTrue(validityChanged))
            {
                validityChanged = Ops.Not(selfValid);
                if (Ops.IsTrue(validityChanged))
                {
                    validityChanged = otherValid;
                }
            }
            if (Ops.IsTrue(validityChanged))
            {
                line = 186;
                object changed = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
                done = true;
                return changed;
            }
            line = 187;
            // Computes not selfValid and not otherValid; by this point the two validities are
            // equal, so this is true only when both are invalid.
            object bothInvalid = Ops.Not(selfValid);
            if (Ops.IsTrue(bothInvalid))
            {
                bothInvalid = Ops.Not(otherValid);
            }
            if (Ops.IsTrue(bothInvalid))
            {
                line = 188;
                object unchanged = Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
                done = true;
                return unchanged;
            }
            line = 189;
            // Both valid: for stored 100, value2 = 103 and delta = 3, abs(100 - 103) = 3 ≥ 3 gives
            // True; with delta = 4 it gives False.
            object result = Ops.GreaterThanOrEqual(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(abs.CurrentValue, context, "abs"), Ops.Subtract(Ops.GetAttr(context, self, new SymbolId(symbol_value)), value2)), delta);
            done = true;
            return result;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "analog_change", ref traceback);
        }
    }

    /// <summary>
    /// Static add_type: stores the configure record under its code in the shared ZCL_Type.types
    /// dictionary, replacing any earlier record for that code.
    /// </summary>
    public static object TypeAddType(FunctionEnvironmentNDictionary context, object type, object type_configure)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 197;
            object types = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Type, context, "ZCL_Type"), new SymbolId(symbol_types));
            if (type == Uninitialized.instance) Ops.ThrowUnboundLocalError("type");
            Ops.SetIndexStackHelper(type_configure, types, type);
            done = true;
            return null;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "add_type", ref traceback);
        }
    }

    /// <summary>
    /// Static factory: looks up the code, calls the registered class with (type, value) and returns
    /// the new instance, or null for an unregistered code. generator(0x20, 5) yields an instance of
    /// ZCL_Type_Unsigned_Integer holding 5.
    /// </summary>
    public static object TypeGenerator(FunctionEnvironmentNDictionary context, object type, object value)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 203;
            if (Ops.InRetBool(type, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Type, context, "ZCL_Type"), new SymbolId(symbol_types))))
            {
                line = 204;
                // The instance's class comes from the registry, not from the caller, so every code
                // maps to exactly the class it was registered with.
                object instance = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Type, context, "ZCL_Type"), new SymbolId(symbol_types)), type), new SymbolId(symbol_type_class)), type, value);
                done = true;
                return instance;
            }
            line = 205;
            done = true;
            return null;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "generator", ref traceback);
        }
    }

    /// <summary>
    /// Static lookup of a code's registered invalid value; it returns null both for unknown codes
    /// and for registered types with no invalid value, so null alone does not tell the two apart.
    /// </summary>
    public static object TypeInvalidValue(FunctionEnvironmentNDictionary context, object type)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 211;
            if (Ops.InRetBool(type, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Type, context, "ZCL_Type"), new SymbolId(symbol_types))))
            {
                line = 212;
                object invalid = Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Type, context, "ZCL_Type"), new SymbolId(symbol_types)), type), new SymbolId(symbol_invalid_value));
                done = true;
                return invalid;
            }
            line = 213;
            done = true;
            return null;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "invalid_value", ref traceback);
        }
    }

    /// <summary>
    /// Null type __init__: fetches the ZCL_Type attribute keyed by symbol id 63 and calls it with
    /// self, type and null, so any value passed in is dropped.
    /// </summary>
    public static object NullInit(FunctionEnvironment8Dictionary context, object self, object type, object value)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 220;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Type, context, "ZCL_Type"), new SymbolId(63)), self, type, null);
            done = true;
            return null;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "__init__", ref traceback);
        }
    }

    /// <summary>
    /// NoData exports as an empty string, i.e. no bytes.
    /// </summary>
    public static object NullExport(FunctionEnvironment8Dictionary context, object self)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 223;
            done = true;
            return "";
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "export", ref traceback);
        }
    }

    /// <summary>
    /// NoData extract consumes nothing: it returns 0 and leaves the buffer and the stored value
    /// untouched.
    /// </summary>
    public static object NullExtract(FunctionEnvironment8Dictionary context, object self, object buffer)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 226;
            done = true;
            return Zero;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "extract", ref traceback);
        }
    }

    /// <summary>
    /// Writes the stored integer as len(self) bytes, least significant first, by shifting right 8
    /// bits per position and masking with 0xFF. UInt16 0x1234 becomes "\x34\x12"; a value too wide
    /// for the type keeps only its low bytes.
    /// </summary>
    public static object UnsignedIntegerExport(FunctionEnvironment8Dictionary context, object self)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 252;
            object result = "";
            line = 253;
            object length = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), self);
            line = 254;
            IEnumerator positions = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(range.CurrentValue, context, "range"), length));
            while (positions.MoveNext())
            {
                object position = positions.Current;
                line = 255;
                // Because Python shifts of negative integers are arithmetic, a negative signed
                // value comes out in two's complement, e.g. Int16 -2 → "\xFE\xFF".
                result = Ops.InPlaceAdd(result, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), Ops.BitwiseAnd(Ops.RightShift(Ops.GetAttr(context, self, new SymbolId(symbol_value)), Ops.Multiply(position, Eight)), AllOnes8)));
            }
            line = 256;
            done = true;
            return result;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "export", ref traceback);
        }
    }

    /// <summary>
    /// Reads len(self) bytes least significant first into a non-negative integer and returns the
    /// byte count; extra buffer bytes are left for the caller, a short buffer raises "Payload too
    /// small.".
    /// </summary>
    public static object UnsignedIntegerExtract(FunctionEnvironment8Dictionary context, object self, object buffer)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 260;
            object length = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), self);
            line = 261;
            if (Ops.IsTrue(Ops.GreaterThanOrEqual(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), buffer), length)))
            {
                line = 262;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                // The value is reset to 0 before summing, so an earlier value does not leak into
                // the result.
                Ops.SetAttrStackHelper(Zero, self, new SymbolId(symbol_value), context);
                line = 263;
                IEnumerator positions = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(range.CurrentValue, context, "range"), length));
                while (positions.MoveNext())
                {
                    object position = positions.Current;
                    line = 264;
                    // Adds each byte shifted by 8 × position: "\x34\x12" gives 0x34 + (0x12 << 8)
                    // = 0x1234.
                    Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, self, new SymbolId(symbol_value)), Ops.LeftShift(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), Ops.GetIndex(buffer, position)), Ops.Multiply(position, Eight))), self, new SymbolId(symbol_value), context);
                }
                line = 265;
                done = true;
                return length;
            }
            line = 266;
            Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "Payload too small."), null, null);
            done = true;
            return null;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "extract", ref traceback);
        }
    }

    /// <summary>
    /// Boolean check: only FALSE (0) and TRUE (1) are valid, so 2 or 0xFF is invalid; a null stored
    /// value with no argument is also invalid.
    /// </summary>
    public static object LogicalIsValid(FunctionEnvironment8Dictionary context, object self, object value)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 290;
            if (Ops.IsTrue(Ops.Is(value, null)))
            {
                line = 291;
                if (Ops.IsTrue(Ops.Is(Ops.GetAttr(context, self, new SymbolId(symbol_value)), null)))
                {
                    line = 292;
                    object noValue = Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
                    done = true;
                    return noValue;
                }
                line = 293;
                value = Ops.GetAttr(context, self, new SymbolId(symbol_value));
            }
            line = 294;
            // Computes value != FALSE and value != TRUE; when both hold the value is neither
            // boolean code.
            object notBoolean = Ops.NotEqual(value, Ops.CheckInitializedOrBuiltin(FALSE, context, "FALSE"));
            if (Ops.IsTrue(notBoolean))
            {
                notBoolean = Ops.NotEqual(value, Ops.CheckInitializedOrBuiltin(TRUE, context, "TRUE"));
            }
            if (Ops.IsTrue(notBoolean))
            {
                line = 295;
                object invalid = Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
                done = true;
                return invalid;
            }
            line = 296;
            object valid = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
            done = true;
            return valid;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "is_valid", ref traceback);
        }
    }

    /// <summary>
    /// Backs int(bitmap): returns the stored value unchanged, which is null if the bitmap was built
    /// without a value.
    /// </summary>
    public static object BitmapInt(FunctionEnvironment4Dictionary context, object self)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 307;
            object result = Ops.GetAttr(context, self, new SymbolId(symbol_value));
            done = true;
            return result;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "__int__", ref traceback);
        }
    }

    /// <summary>
    /// Reads len(self) bytes as a two's-complement little-endian integer: the lower bytes are added
    /// unsigned and the top byte is unpacked as a signed 8-bit number before shifting into place.
    /// </summary>
    public static object SignedIntegerExtract(FunctionEnvironment4Dictionary context, object self, object buffer)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 325;
            object length = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), self);
            line = 326;
            if (Ops.IsTrue(Ops.GreaterThanOrEqual(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), buffer), length)))
            {
                line = 327;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(Zero, self, new SymbolId(symbol_value), context);
                line = 328;
                // Loops over all but the last byte, so the sign-carrying byte is not added twice.
                IEnumerator positions = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(range.CurrentValue, context, "range"), Ops.Subtract(length, One)));
                while (positions.MoveNext())
                {
                    object position = positions.Current;
                    line = 329;
                    Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, self, new SymbolId(symbol_value)), Ops.LeftShift(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), Ops.GetIndex(buffer, position)), Ops.Multiply(position, Eight))), self, new SymbolId(symbol_value), context);
                }
                line = 331;
                // struct "<b" turns the top byte into −128…127. For Int16 "\xFE\xFF": low byte
                // 254, top byte −1 shifted by 8 gives −256, total −2.
                object topByte = Ops.GetIndex(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), "<b", Ops.GetIndex(buffer, Ops.Subtract(length, One))), Zero);
                Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, self, new SymbolId(symbol_value)), Ops.LeftShift(topByte, Ops.Multiply(Ops.Subtract(length, One), Eight))), self, new SymbolId(symbol_value), context);
                line = 332;
                done = true;
                return length;
            }
            line = 333;
            Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "Payload too small."), null, null);
            done = true;
            return null;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "extract", ref traceback);
        }
    }

    /// <summary>
    /// Float check: a value is invalid only when it is NaN, the one value not equal to itself; with
    /// no argument, a null stored value is invalid.
    /// </summary>
    public static object FloatingPointIsValid(FunctionEnvironment8Dictionary context, object self, object value)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 362;
            if (Ops.IsTrue(Ops.Is(value, null)))
            {
                line = 363;
                if (Ops.IsTrue(Ops.Is(Ops.GetAttr(context, self, new SymbolId(symbol_value)), null)))
                {
                    line = 364;
                    object noValue = Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
                    done = true;
                    return noValue;
                }
                line = 365;
                value = Ops.GetAttr(context, self, new SymbolId(symbol_value));
            }
            line = 367;
            // Computes not (value != value), which is False only for NaN.
            object result = Ops.Not(Ops.NotEqual(value, value));
            done = true;
            return result;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "is_valid", ref traceback);
        }
    }

    /// <summary>
    /// Packs the value as a little-endian IEEE float: 4 bytes with "&lt;f", 8 bytes with "&lt;d";
    /// any other registered length raises an exception naming the size.
    /// </summary>
    public static object FloatingPointExport(FunctionEnvironment8Dictionary context, object self)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 372;
            if (Ops.EqualRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), self), Four))
            {
                line = 373;
                object single = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_pack)), "<f", Ops.GetAttr(context, self, new SymbolId(symbol_value)));
                done = true;
                return single;
            }
            line = 374;
            if (Ops.EqualRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), self), Eight))
            {
                line = 375;
                object @double = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_pack)), "<d", Ops.GetAttr(context, self, new SymbolId(symbol_value)));
                done = true;
                return @double;
            }
            line = 377;
            Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Floating point of size %d not supported.", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), self))), null, null);
            done = true;
            return null;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "export", ref traceback);
        }
    }

    /// <summary>
    /// Unpacks the leading 4 or 8 bytes of the buffer as a little-endian float and returns the byte
    /// count; a buffer shorter than len(self) raises "Payload too small.", and an unsupported size
    /// raises with its value.
    /// </summary>
    public static object FloatingPointExtract(FunctionEnvironment8Dictionary context, object self, object buffer)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 381;
            if (Ops.IsTrue(Ops.GreaterThanOrEqual(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), buffer), Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), self))))
            {
                line = 383;
                if (Ops.EqualRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), self), Four))
                {
                    line = 384;
                    // Only the first four bytes are sliced off before unpacking, since
                    // struct.unpack needs a string of exactly the format's size.
                    object single = Ops.GetIndex(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), "<f", Ops.GetIndex(buffer, Ops.MakeSlice(null, Four, null))), Zero);
                    if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(single, self, new SymbolId(symbol_value), context);
                }
                else
                {
                    line = 385;
                    if (Ops.EqualRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), self), Eight))
                    {
                        line = 386;
                        object @double = Ops.GetIndex(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), "<d", Ops.GetIndex(buffer, Ops.MakeSlice(null, Eight, null))), Zero);
                        if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                        Ops.SetAttrStackHelper(@double, self, new SymbolId(symbol_value), context);
                    }
                    else
                    {
                        line = 388;
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Floating point of size %d not supported.", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), self))), null, null);
                    }
                }
                line = 389;
                object length = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), self);
                done = true;
                return length;
            }
            line = 390;
            Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "Payload too small."), null, null);
            done = true;
            return null;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "extract", ref traceback);
        }
    }

    /// <summary>
    /// String length: with no value the registered prefix size (1 or 2); otherwise the length of
    /// the text itself, which StringExport writes into the prefix.
    /// </summary>
    public static object StringLen(FunctionEnvironment8Dictionary context, object self)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 403;
            // Null marks a string read with the all-ones length marker or never set.
            if (Ops.IsRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_value)), null))
            {
                line = 404;
                object length = Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_types)), Ops.GetAttr(context, self, new SymbolId(symbol_type))), new SymbolId(symbol_length));
                line = 405;
                done = true;
                return length;
            }
            line = 406;
            object result = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), Ops.GetAttr(context, self, new SymbolId(symbol_value)));
            done = true;
            return result;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "__len__", ref traceback);
        }
    }

    /// <summary>
    /// Any non-null argument is accepted; with no argument the class attribute
    /// _ZCL_Type_String__valid is returned, which its class dictionary sets to True.
    /// </summary>
    public static object StringIsValid(FunctionEnvironment8Dictionary context, object self, object value)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 411;
            if (Ops.IsTrue(Ops.IsNot(value, null)))
            {
                line = 412;
                object valid = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
                done = true;
                return valid;
            }
            line = 413;
            object result = Ops.GetAttr(context, self, new SymbolId(symbol__ZCL_Type_String__valid));
            done = true;
            return result;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "is_valid", ref traceback);
        }
    }

    /// <summary>
    /// Writes a length prefix followed by the text: one byte for short strings, two little-endian
    /// bytes for long ones. "abc" as a character string gives "\x03abc", as a long character string
    /// "\x03\x00abc".
    /// </summary>
    public static object StringExport(FunctionEnvironment8Dictionary context, object self)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 417;
            object prefixLength = Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_types)), Ops.GetAttr(context, self, new SymbolId(symbol_type))), new SymbolId(symbol_length));
            line = 418;
            if (Ops.IsRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_value)), null))
            {
                line = 419;
                // A null value is written as a prefix of all 0xFF bytes and no text, e.g.
                // "\xFF\xFF" for a long string; StringExtract reads that marker back as null.
                object invalid = Ops.Multiply("\u00FF", prefixLength);
                done = true;
                return invalid;
            }
            object prefix;
            line = 420;
            if (Ops.EqualRetBool(prefixLength, One))
            {
                line = 421;
                // chr(len(self)) holds a single byte, so a short string longer than 255 characters
                // would not fit in this prefix.
                prefix = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), self));
            }
            else
            {
                line = 423;
                // "<H" packs the text length as an unsigned 16-bit little-endian number.
                prefix = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_pack)), "<H", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), self));
            }
            line = 424;
            object result = Ops.Add(prefix, Ops.GetAttr(context, self, new SymbolId(symbol_value)));
            done = true;
            return result;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "export", ref traceback);
        }
    }

    /// <summary>
    /// Reads a length prefix and then that many characters, returning prefix plus text length.
    /// "\x03abcde" for a character string sets value "abc" and returns 4; an all-ones prefix sets
    /// value to null and returns just the prefix size.
    /// </summary>
    public static object StringExtract(FunctionEnvironment8Dictionary context, object self, object buffer)
    {
        bool done = false;
        bool traceback = false;
        int line = 0;
        try
        {
            line = 429;
            object prefixLength = Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_types)), Ops.GetAttr(context, self, new SymbolId(symbol_type))), new SymbolId(symbol_length));
            line = 430;
            // Only the prefix is checked here; the text length is checked after the prefix has
            // been decoded.
            if (Ops.IsTrue(Ops.GreaterThanOrEqual(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), buffer), prefixLength)))
            {
                object dataLength;
                line = 431;
                if (Ops.EqualRetBool(prefixLength, One))
                {
                    line = 432;
                    dataLength = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), Ops.GetIndex(buffer, Zero));
                    line = 433;
                    // 0xFF as a one-byte prefix means a null string, not 255 characters.
                    if (Ops.EqualRetBool(dataLength, AllOnes8))
                    {
                        line = 434;
                        if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                        Ops.SetAttrStackHelper(null, self, new SymbolId(symbol_value), context);
                        line = 435;
                        done = true;
                        return prefixLength;
                    }
                }
                else
                {
                    line = 437;
                    // Slices exactly two bytes before unpacking "<H", as struct.unpack requires.
                    dataLength = Ops.GetIndex(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), "<H", Ops.GetIndex(buffer, Ops.MakeSlice(Zero, Two, null))), Zero);
                    line = 438;
                    if (Ops.EqualRetBool(dataLength, AllOnes16))
                    {
                        line = 439;
                        if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                        Ops.SetAttrStackHelper(null, self, new SymbolId(symbol_value), context);
                        line = 440;
                        done = true;
                        return prefixLength;
                    }
                }
                line = 442;
                // A prefix announcing more text than the buffer holds falls through to "Payload
                // too small.".
                if (Ops.IsTrue(Ops.GreaterThanOrEqual(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), buffer), Ops.Add(dataLength, prefixLength))))
                {
                    line = 443;
                    object data = Ops.GetIndex(buffer, Ops.MakeSlice(prefixLength, Ops.Add(dataLength, prefixLength), null));
                    if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(data, self, new SymbolId(symbol_value), context);
                    line = 444;
                    object consumed = Ops.Add(dataLength, prefixLength);
                    done = true;
                    return consumed;
                }
            }
            line = 445;
            Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "Payload too small."), null, null);
            done = true;
            return null;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Types.py", line, "extract", ref traceback);
        }
    }

    /// <summary>
    /// Resolves module globals that live in static fields: key ids 76 and 54 map to __doc__ and
    /// __name__, the symbol_ ids to the other names. BuiltinWrapper fields yield their current
    /// value; unmatched keys return false with a null value.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId key, out object value)
    {
        if (76 == key.Id) { value = __doc__.currentValue; return true; }
        if (54 == key.Id) { value = __name__; return true; }
        if (symbol___version__ == key.Id) { value = __version__; return true; }
        if (symbol_struct == key.Id) { value = @struct; return true; }
        if (symbol__ZCL_Type_Configure == key.Id) { value = _ZCL_Type_Configure; return true; }
        if (symbol_ZCL_Type == key.Id) { value = ZCL_Type; return true; }
        if (symbol_ZCL_Type_Null == key.Id) { value = ZCL_Type_Null; return true; }
        if (symbol_ZCL_Type_General_Data == key.Id) { value = ZCL_Type_General_Data; return true; }
        if (symbol_ZCL_Type_Unsigned_Integer == key.Id) { value = ZCL_Type_Unsigned_Integer; return true; }
        if (symbol_ZCL_Type_Logical == key.Id) { value = ZCL_Type_Logical; return true; }
        if (symbol_ZCL_Type_Bitmap == key.Id) { value = ZCL_Type_Bitmap; return true; }
        if (symbol_ZCL_Type_Signed_Integer == key.Id) { value = ZCL_Type_Signed_Integer; return true; }
        if (symbol_ZCL_Type_Enumeration == key.Id) { value = ZCL_Type_Enumeration; return true; }
        if (symbol_ZCL_Type_Floating_Point == key.Id) { value = ZCL_Type_Floating_Point; return true; }
        if (symbol_ZCL_Type_String == key.Id) { value = ZCL_Type_String; return true; }
        if (symbol_ZCL_Type_UTCTime == key.Id) { value = ZCL_Type_UTCTime; return true; }
        if (symbol_ZCL_Type_Identifier == key.Id) { value = ZCL_Type_Identifier; return true; }
        if (symbol_ZCL_Type_Miscellaneous == key.Id) { value = ZCL_Type_Miscellaneous; return true; }
        if (symbol_Exception == key.Id) { value = Exception.currentValue; return true; }
        if (symbol_False == key.Id) { value = False.currentValue; return true; }
        if (symbol_True == key.Id) { value = True.currentValue; return true; }
        if (symbol_len == key.Id) { value = len.currentValue; return true; }
        if (symbol_abs == key.Id) { value = abs.currentValue; return true; }
        if (symbol_staticmethod == key.Id) { value = staticmethod.currentValue; return true; }
        if (symbol_range == key.Id) { value = range.currentValue; return true; }
        if (symbol_chr == key.Id) { value = chr.currentValue; return true; }
        if (symbol_ord == key.Id) { value = ord.currentValue; return true; }
        if (symbol_FALSE == key.Id) { value = FALSE; return true; }
        if (symbol_TRUE == key.Id) { value = TRUE; return true; }
        value = null;
        return false;
    }

    /// <summary>
    /// Mirror of TryGetExtraValue: writes a module-global assignment into the matching static field
    /// or wrapper, and returns false for names it does not hold.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId key, object value)
    {
        if (76 == key.Id) { __doc__.CurrentValue = value; return true; }
        if (54 == key.Id) { __name__ = value; return true; }
        if (symbol___version__ == key.Id) { __version__ = value; return true; }
        if (symbol_struct == key.Id) { @struct = value; return true; }
        if (symbol__ZCL_Type_Configure == key.Id) { _ZCL_Type_Configure = value; return true; }
        if (symbol_ZCL_Type == key.Id) { ZCL_Type = value; return true; }
        if (symbol_ZCL_Type_Null == key.Id) { ZCL_Type_Null = value; return true; }
        if (symbol_ZCL_Type_General_Data == key.Id) { ZCL_Type_General_Data = value; return true; }
        if (symbol_ZCL_Type_Unsigned_Integer == key.Id) { ZCL_Type_Unsigned_Integer = value; return true; }
        if (symbol_ZCL_Type_Logical == key.Id) { ZCL_Type_Logical = value; return true; }
        if (symbol_ZCL_Type_Bitmap == key.Id) { ZCL_Type_Bitmap = value; return true; }
        if (symbol_ZCL_Type_Signed_Integer == key.Id) { ZCL_Type_Signed_Integer = value; return true; }
        if (symbol_ZCL_Type_Enumeration == key.Id) { ZCL_Type_Enumeration = value; return true; }
        if (symbol_ZCL_Type_Floating_Point == key.Id) { ZCL_Type_Floating_Point = value; return true; }
        if (symbol_ZCL_Type_String == key.Id) { ZCL_Type_String = value; return true; }
        if (symbol_ZCL_Type_UTCTime == key.Id) { ZCL_Type_UTCTime = value; return true; }
        if (symbol_ZCL_Type_Identifier == key.Id) { ZCL_Type_Identifier = value; return true; }
        if (symbol_ZCL_Type_Miscellaneous == key.Id) { ZCL_Type_Miscellaneous = value; return true; }
        if (symbol_Exception == key.Id) { Exception.CurrentValue = value; return true; }
        if (symbol_False == key.Id) { False.CurrentValue = value; return true; }
        if (symbol_True == key.Id) { True.CurrentValue = value; return true; }
        if (symbol_len == key.Id) { len.CurrentValue = value; return true; }
        if (symbol_abs == key.Id) { abs.CurrentValue = value; return true; }
        if (symbol_staticmethod == key.Id) { staticmethod.CurrentValue = value; return true; }
        if (symbol_range == key.Id) { range.CurrentValue = value; return true; }
        if (symbol_chr == key.Id) { chr.CurrentValue = value; return true; }
        if (symbol_ord == key.Id) { ord.CurrentValue = value; return true; }
        if (symbol_FALSE == key.Id) { FALSE = value; return true; }
        if (symbol_TRUE == key.Id) { TRUE = value; return true; }
        return false;
    }

    /// <summary>
    /// The same array instance is returned on every call, so a caller that changes it changes the
    /// cache.
    /// </summary>
    public override SymbolId[] GetExtraKeys()
    {
        return ExtraKeysCache;
    }

    /// <summary>
    /// Class dictionary for _ZCL_Type_Configure: only __module__ and the four-argument __init__
    /// bound to ConfigureInit.
    /// </summary>
    private static Dict _ZCL_Type_ConfigureClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(2);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new Function5(myModule__py, "__init__", new CallTargetWithContext5(ConfigureInit), new string[] { "self", "type_class", "name", "length", "invalid_value" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Class dictionary for ZCL_Type: the type-code constants, default is_analog False, the empty
    /// shared `types` registry and the instance and static methods.
    /// </summary>
    private static Dict ZCL_TypeClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(71);
        classDict[(object)"__module__"] = __name__;
        // Code constants visible on every instance through inheritance; AddType reads them by name
        // to find each registry key.
        classDict[(object)"NoData"] = Zero;
        classDict[(object)"Data8"] = Eight;
        classDict[(object)"Data16"] = Constant02;
        classDict[(object)"Data24"] = Constant03;
        classDict[(object)"Data32"] = Constant04;
        classDict[(object)"Data40"] = Constant05;
        classDict[(object)"Data48"] = Constant06;
        classDict[(object)"Data56"] = Constant07;
        classDict[(object)"Data64"] = Constant08;
        classDict[(object)"Boolean"] = Sixteen;
        classDict[(object)"Bitmap8"] = Constant10;
        classDict[(object)"Bitmap16"] = Constant11;
        classDict[(object)"Bitmap24"] = Constant12;
        classDict[(object)"Bitmap32"] = Constant13;
        classDict[(object)"Bitmap40"] = Constant14;
        classDict[(object)"Bitmap48"] = Constant15;
        classDict[(object)"Bitmap56"] = Constant16;
        classDict[(object)"Bitmap64"] = Constant17;
        classDict[(object)"UInt8"] = Constant18;
        classDict[(object)"UInt16"] = Constant19;
        classDict[(object)"UInt24"] = Constant20;
        classDict[(object)"UInt32"] = Constant21;
        classDict[(object)"UInt40"] = Constant22;
        classDict[(object)"UInt48"] = Constant23;
        classDict[(object)"UInt56"] = Constant24;
        classDict[(object)"UInt64"] = Constant25;
        classDict[(object)"Int8"] = Constant26;
        classDict[(object)"Int16"] = Constant27;
        classDict[(object)"Int24"] = Constant28;
        classDict[(object)"Int32"] = Constant29;
        classDict[(object)"Int40"] = Constant30;
        classDict[(object)"Int48"] = Constant31;
        classDict[(object)"Int56"] = Constant32;
        classDict[(object)"Int64"] = Constant33;
        classDict[(object)"Enum8"] = Constant34;
        classDict[(object)"Enum16"] = Constant35;
        classDict[(object)"SemiPrec"] = Constant36;
        classDict[(object)"SinglePrec"] = Constant37;
        classDict[(object)"DoublePrec"] = Constant38;
        classDict[(object)"OctetStr"] = Constant39;
        classDict[(object)"CharStr"] = Constant40;
        classDict[(object)"LongOctetStr"] = Constant41;
        classDict[(object)"LongCharStr"] = Constant42;
        classDict[(object)"Array"] = Constant43;
        classDict[(object)"Structure"] = Constant44;
        classDict[(object)"Set"] = Constant45;
        classDict[(object)"Bag"] = Constant46;
        classDict[(object)"TimeOfDay"] = Constant47;
        classDict[(object)"Date"] = Constant48;
        classDict[(object)"UTCTime"] = Constant49;
        classDict[(object)"ClusterID"] = Constant50;
        classDict[(object)"AttributeID"] = Constant51;
        classDict[(object)"BACnetOID"] = Constant52;
        classDict[(object)"IEEEAddr"] = Constant53;
        classDict[(object)"SecurityKey"] = Constant54;
        classDict[(object)"Unknown"] = AllOnes8;
        // Default for types that set no is_analog of their own, so delta_change compares them for
        // any difference.
        classDict[(object)"is_analog"] = Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
        // Created once with the class; subclasses do not define their own `types`, so lookups from
        // any instance reach this one dictionary.
        classDict[(object)"types"] = Ops.MakeDict(0);
        // The trailing array gives `value` a default of null, which TypeInit replaces with the
        // type's invalid value.
        classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(TypeInit), new string[] { "self", "type", "value" }, new object[] { null });
        classDict[(object)"invalid"] = new Function1(myModule__py, "invalid", new CallTargetWithContext1(TypeInvalid), new string[] { "self" }, new object[0]);
        classDict[(object)"__len__"] = new Function1(myModule__py, "__len__", new CallTargetWithContext1(TypeLen), new string[] { "self" }, new object[0]);
        classDict[(object)"name"] = new Function1(myModule__py, "name", new CallTargetWithContext1(TypeName), new string[] { "self" }, new object[0]);
        // The default null for `value` lets is_valid() with no argument check the instance's own
        // value.
        classDict[(object)"is_valid"] = new Function2(myModule__py, "is_valid", new CallTargetWithContext2(TypeIsValid), new string[] { "self", "value" }, new object[] { null });
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(TypeExport), new string[] { "self" }, new object[0]);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(TypeExtract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"delta_change"] = new Function3(myModule__py, "delta_change", new CallTargetWithContext3(TypeDeltaChange), new string[] { "self", "value2", "delta" }, new object[0]);
        classDict[(object)"analog_change"] = new Function3(myModule__py, "analog_change", new CallTargetWithContext3(TypeAnalogChange), new string[] { "self", "value2", "delta" }, new object[0]);
        // add_type, generator and invalid_value are wrapped in staticmethod so they are called on
        // the class with a code and take no `self`.
        classDict[(object)"add_type"] = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(staticmethod.CurrentValue, myModule__py, "staticmethod"), new Function2(myModule__py, "add_type", new CallTargetWithContext2(TypeAddType), new string[] { "type", "type_configure" }, new object[0]));
        classDict[(object)"generator"] = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(staticmethod.CurrentValue, myModule__py, "staticmethod"), new Function2(myModule__py, "generator", new CallTargetWithContext2(TypeGenerator), new string[] { "type", "value" }, new object[] { null }));
        classDict[(object)"invalid_value"] = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(staticmethod.CurrentValue, myModule__py, "staticmethod"), new Function1(myModule__py, "invalid_value", new CallTargetWithContext1(TypeInvalidValue), new string[] { "type" }, new object[0]));
        return classDict;
    }

    /// <summary>
    /// Null type: overrides __init__, export and extract so it stores no value and takes up no
    /// bytes.
    /// </summary>
    private static Dict ZCL_Type_NullClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(NullInit), new string[] { "self", "type", "value" }, new object[] { null });
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(NullExport), new string[] { "self" }, new object[0]);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(NullExtract), new string[] { "self", "buffer" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// General data adds nothing, so it uses the base slice-based extract and pass-through export.
    /// </summary>
    private static Dict ZCL_Type_General_DataClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(1);
        classDict[(object)"__module__"] = __name__;
        return classDict;
    }

    /// <summary>
    /// Unsigned integers set is_analog True and the little-endian byte export and extract; most
    /// numeric subclasses inherit these.
    /// </summary>
    private static Dict ZCL_Type_Unsigned_IntegerClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"is_analog"] = Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True");
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(UnsignedIntegerExport), new string[] { "self" }, new object[0]);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(UnsignedIntegerExtract), new string[] { "self", "buffer" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Booleans reuse the unsigned byte codec but are non-analog and accept only 0 or 1.
    /// </summary>
    private static Dict ZCL_Type_LogicalClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(5);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"is_analog"] = Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
        // Class-level FALSE and TRUE, reachable as attributes of instances; LogicalIsValid reads
        // the module globals of the same name instead.
        classDict[(object)"FALSE"] = Zero;
        classDict[(object)"TRUE"] = One;
        classDict[(object)"is_valid"] = new Function2(myModule__py, "is_valid", new CallTargetWithContext2(LogicalIsValid), new string[] { "self", "value" }, new object[] { null });
        return classDict;
    }

    /// <summary>
    /// Bitmaps reuse the unsigned byte codec, are non-analog and convert to int as their stored
    /// value.
    /// </summary>
    private static Dict ZCL_Type_BitmapClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(3);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"is_analog"] = Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
        classDict[(object)"__int__"] = new Function1(myModule__py, "__int__", new CallTargetWithContext1(BitmapInt), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Signed integers override only extract; export comes from ZCL_Type_Unsigned_Integer and
    /// writes two's-complement bytes for negatives, and is_analog True is inherited.
    /// </summary>
    private static Dict ZCL_Type_Signed_IntegerClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(2);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(SignedIntegerExtract), new string[] { "self", "buffer" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Enumerations keep the unsigned codec but are non-analog, so any change in value counts in
    /// delta_change.
    /// </summary>
    private static Dict ZCL_Type_EnumerationClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(2);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"is_analog"] = Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
        return classDict;
    }

    /// <summary>
    /// Floats are analog, treat NaN as invalid and pack or unpack 4 or 8 bytes through struct.
    /// </summary>
    private static Dict ZCL_Type_Floating_PointClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(5);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"is_analog"] = Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True");
        classDict[(object)"is_valid"] = new Function2(myModule__py, "is_valid", new CallTargetWithContext2(FloatingPointIsValid), new string[] { "self", "value" }, new object[] { null });
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(FloatingPointExport), new string[] { "self" }, new object[0]);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(FloatingPointExtract), new string[] { "self", "buffer" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Strings take their length from the stored text and encode a length prefix; is_analog stays
    /// the inherited False.
    /// </summary>
    private static Dict ZCL_Type_StringClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(6);
        classDict[(object)"__module__"] = __name__;
        // The stored key carries the class name prefix, the mangled form of a double-underscore
        // attribute, which is why StringIsValid looks it up under symbol__ZCL_Type_String__valid.
        classDict[(object)"_ZCL_Type_String__valid"] = Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True");
        classDict[(object)"__len__"] = new Function1(myModule__py, "__len__", new CallTargetWithContext1(StringLen), new string[] { "self" }, new object[0]);
        classDict[(object)"is_valid"] = new Function2(myModule__py, "is_valid", new CallTargetWithContext2(StringIsValid), new string[] { "self", "value" }, new object[] { null });
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(StringExport), new string[] { "self" }, new object[0]);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(StringExtract), new string[] { "self", "buffer" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// UTCTime inherits everything from ZCL_Type_Unsigned_Integer, including is_analog True and the
    /// 4-byte little-endian codec.
    /// </summary>
    private static Dict ZCL_Type_UTCTimeClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(1);
        classDict[(object)"__module__"] = __name__;
        return classDict;
    }

    /// <summary>
    /// Identifiers keep the unsigned codec but are non-analog.
    /// </summary>
    private static Dict ZCL_Type_IdentifierClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(2);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"is_analog"] = Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
        return classDict;
    }

    /// <summary>
    /// Miscellaneous types keep the unsigned codec, so a 16-byte key is read and written as one
    /// little-endian integer, and are non-analog.
    /// </summary>
    private static Dict ZCL_Type_MiscellaneousClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(2);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"is_analog"] = Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
        return classDict;
    }
}
