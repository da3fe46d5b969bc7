/*
 * Parses and rebuilds a frame held in a byte string, exposed as a Python class named ZCL_Frame
 * that is built when the module loads. Initialize imports struct and creates the class from
 * ZCL_FrameClassDict, whose __init__ and export entries call FrameInit and FrameExport. FrameInit
 * splits the first byte into four bit fields, then reads an optional two-byte little-endian
 * manufacturer code, a sequence number, a command identifier and the remaining payload, storing
 * each as an attribute on self. FrameExport reads those attributes back and concatenates them in
 * the same layout. Module-level names live in static fields reached through TryGetExtraValue and
 * TrySetExtraValue.
 */
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[PythonType(typeof(IronPython.Runtime.Dict))]
public partial class ZCL_Frame : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Module object passed to Ops.Import, Ops.MakeClass and each Function wrapper, so it must be
    /// set before Initialize runs.
    /// </summary>
    [PythonHiddenField]
    public static PythonModule myModule__py;
    /// <summary>
    /// __doc__, chr and ord are wrappers whose CurrentValue is read at every call, so rebinding chr
    /// or ord through TrySetExtraValue changes what FrameInit and FrameExport call.
    /// </summary>
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    /// <summary>
    /// Holds the imported struct module; the two methods fetch unpack or pack from it only on the
    /// manufacturer-specific path.
    /// </summary>
    public static object @struct;
    public static object ZCL_FrameClass;
    public static BuiltinWrapper chr;
    public static BuiltinWrapper ord;

    /// <summary>
    /// The symbol_* fields hold integer ids that are wrapped in SymbolId for attribute access on
    /// self, or compared against incoming ids in the extra-value lookups.
    /// </summary>
    private static int symbol_export;
    private static int symbol_address;
    /// <summary>
    /// Boxed integer constants reused as masks, shift amounts, indexes and slice bounds, so each
    /// Ops call receives an object without boxing again.
    /// </summary>
    internal static readonly object Int0 = 0;
    internal static readonly object Int3 = 3;
    private static int symbol_frame_type;
    internal static readonly object Int2 = 2;
    internal static readonly object Int1 = 1;
    private static int symbol_manufacturer_specific;
    private static int symbol_direction;
    internal static readonly object Int4 = 4;
    private static int symbol_disable_default_response;
    private static int symbol_unpack;
    private static int symbol_manufacturer_code;
    private static int symbol_transaction_sequence_number;
    private static int symbol_command_identifier;
    internal static readonly object Int5 = 5;
    private static int symbol_payload;
    private static int symbol_pack;
    private static int symbol___version__;
    private static int symbol_struct;
    private static int symbol_ZCL_Frame;
    private static int symbol_chr;
    private static int symbol_ord;

    public static SymbolId[] ExtraKeysCache;

    public ZCL_Frame() { }

    /// <summary>
    /// Runs in order: clears the docstring, sets the version, imports struct, then builds the
    /// class, whose methods need struct and chr/ord to be bound by the time they are called.
    /// </summary>
    public override void Initialize() {
        __doc__.CurrentValue = null;
        __version__ = "1.0.0";
        @struct = Ops.Import(myModule__py, "struct");
        // The class gets an empty base tuple, and __name__ is cast to string here, so it must hold
        // a string or null or the cast throws.
        ZCL_FrameClass = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Frame", Ops.MakeTuple(new object[] { }), ZCL_FrameClassDict(null, null));
    }

    public static object FrameInit(FunctionEnvironment4Dictionary context, object self, object buffer, object address) {
        // completed stays false until the body finishes, letting the finally block tell an
        // exception from a normal return; line tracks the source position reported in that case.
        bool completed = false;
        bool handled = default;
        object frameControl;
        int line = default;
        object result;
        try {
            handled = false;
            line = 30;
            line = 31;
            object addressValue = address;
            object addressOwner = self;
            // Repeated before every store on self: an unbound self raises UnboundLocalError
            // instead of writing to the sentinel.
            if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(addressValue, addressOwner, new SymbolId(symbol_address), context);
            line = 32;
            line = 33;
            // When buffer is None (its default), a blank frame is parsed instead.
            if (Ops.IsRetBool(buffer, (object)null)) {
                line = 34;
                // Three chr(0) joined give a three-byte zero buffer, which parses as frame type 0,
                // no manufacturer code, sequence number 0, command 0 and an empty payload.
                buffer = Ops.Add((object)Ops.Add((object)Ops.CallWithContext(context, (object)Ops.CheckInitializedOrBuiltin((object)chr.CurrentValue, context, "chr"), Int0), (object)Ops.CallWithContext(context, (object)Ops.CheckInitializedOrBuiltin((object)chr.CurrentValue, context, "chr"), Int0)), (object)Ops.CallWithContext(context, (object)Ops.CheckInitializedOrBuiltin((object)chr.CurrentValue, context, "chr"), Int0));
            }
            line = 35;
            // The frame control value is the first byte; an empty buffer makes the index raise
            // here.
            frameControl = Ops.CallWithContext(context, (object)Ops.CheckInitializedOrBuiltin((object)ord.CurrentValue, context, "ord"), (object)Ops.GetIndex(buffer, Int0));
            line = 36;
            // Worked example: a first byte of 0x1D (binary 11101) gives frame_type 1,
            // manufacturer_specific (0x1D>>2)&1 = 1, direction (0x1D>>3)&1 = 1 and
            // disable_default_response (0x1D>>4)&1 = 1.
            object frameType = Ops.BitwiseAnd(frameControl, Int3);
            object frameTypeOwner = self;
            if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(frameType, frameTypeOwner, new SymbolId(symbol_frame_type), context);
            line = 37;
            line = 38;
            object manufacturerSpecific = Ops.BitwiseAnd((object)Ops.RightShift(frameControl, Int2), Int1);
            object manufacturerSpecificOwner = self;
            if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(manufacturerSpecific, manufacturerSpecificOwner, new SymbolId(symbol_manufacturer_specific), context);
            line = 39;
            line = 40;
            object direction = Ops.BitwiseAnd((object)Ops.RightShift(frameControl, Int3), Int1);
            object directionOwner = self;
            if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(direction, directionOwner, new SymbolId(symbol_direction), context);
            line = 41;
            line = 42;
            object disableDefaultResponse = Ops.BitwiseAnd((object)Ops.RightShift(frameControl, Int4), Int1);
            object disableDefaultResponseOwner = self;
            if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(disableDefaultResponse, disableDefaultResponseOwner, new SymbolId(symbol_disable_default_response), context);
            line = 43;
            line = 44;
            // Branches on the manufacturer_specific bit just stored, which decides whether two
            // code bytes follow the control byte.
            if (Ops.IsTrue((object)Ops.GetAttr(context, self, new SymbolId(symbol_manufacturer_specific)))) {
                line = 45;
                // Bytes 1 and 2 are unpacked as an unsigned 16-bit little-endian value and element
                // 0 of the result tuple is kept; bytes 0x34 0x12 give 0x1234. A buffer too short
                // for two bytes makes unpack raise.
                object manufacturerCode = Ops.GetIndex((object)Ops.CallWithContext(context, (object)Ops.GetAttr(context, (object)Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), (object)"<H", (object)Ops.GetIndex(buffer, (object)Ops.MakeSlice(Int1, Int3, (object)null))), Int0);
                object manufacturerCodeOwner = self;
                if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(manufacturerCode, manufacturerCodeOwner, new SymbolId(symbol_manufacturer_code), context);
                line = 46;
                line = 47;
                // With the code present, the sequence number sits at byte 3 and the command
                // identifier at byte 4.
                object sequenceNumber = Ops.CallWithContext(context, (object)Ops.CheckInitializedOrBuiltin((object)ord.CurrentValue, context, "ord"), (object)Ops.GetIndex(buffer, Int3));
                object sequenceNumberOwner = self;
                if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(sequenceNumber, sequenceNumberOwner, new SymbolId(symbol_transaction_sequence_number), context);
                line = 48;
                line = 49;
                object commandIdentifier = Ops.CallWithContext(context, (object)Ops.CheckInitializedOrBuiltin((object)ord.CurrentValue, context, "ord"), (object)Ops.GetIndex(buffer, Int4));
                object commandIdentifierOwner = self;
                if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(commandIdentifier, commandIdentifierOwner, new SymbolId(symbol_command_identifier), context);
                line = 50;
                line = 51;
                // Payload is everything from byte 5 on; a slice past the end yields an empty
                // string rather than an error.
                object payload = Ops.GetIndex(buffer, (object)Ops.MakeSlice(Int5, (object)null, (object)null));
                object payloadOwner = self;
                if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(payload, payloadOwner, new SymbolId(symbol_payload), context);
                line = 52;
            }
            else {
                line = 54;
                object manufacturerCodeOwner = self;
                if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                // manufacturer_code is set to None so the attribute exists after every __init__;
                // export reads it only when manufacturer_specific is true.
                Ops.SetAttrStackHelper(null, manufacturerCodeOwner, new SymbolId(symbol_manufacturer_code), context);
                line = 55;
                // Without a code every field moves two bytes down: sequence number at byte 1,
                // command at byte 2, payload from byte 3.
                object sequenceNumber = Ops.CallWithContext(context, (object)Ops.CheckInitializedOrBuiltin((object)ord.CurrentValue, context, "ord"), (object)Ops.GetIndex(buffer, Int1));
                object sequenceNumberOwner = self;
                if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(sequenceNumber, sequenceNumberOwner, new SymbolId(symbol_transaction_sequence_number), context);
                line = 56;
                object commandIdentifier = Ops.CallWithContext(context, (object)Ops.CheckInitializedOrBuiltin((object)ord.CurrentValue, context, "ord"), (object)Ops.GetIndex(buffer, Int2));
                object commandIdentifierOwner = self;
                if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(commandIdentifier, commandIdentifierOwner, new SymbolId(symbol_command_identifier), context);
                line = 57;
                object payload = Ops.GetIndex(buffer, (object)Ops.MakeSlice(Int3, (object)null, (object)null));
                object payloadOwner = self;
                if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(payload, payloadOwner, new SymbolId(symbol_payload), context);
            }
            result = null;
            completed = true;
        }
        finally {
            // On an exception, records this position and the name "__init__" in the traceback
            // before the exception propagates.
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Frame.py", line, "__init__", ref handled);
        }
        return result;
    }

    /// <summary>
    /// Inverse of FrameInit: rebuilds the byte string from the attributes on self, so each
    /// attribute FrameInit sets must exist or GetAttr raises.
    /// </summary>
    public static object FrameExport(FunctionEnvironment4Dictionary context, object self) {
        bool completed = false;
        bool handled = default;
        object frameControl;
        object data;
        int line = default;
        object result;
        try {
            handled = false;
            line = 60;
            line = 62;
            // Each field is masked to its width before shifting so a large value cannot spill into
            // neighbouring bits; frame_type 1 with the other three flags at 1 gives 1+4+8+16 = 29
            // (0x1D), the same byte FrameInit's example parses.
            frameControl = Ops.BitwiseAnd((object)Ops.GetAttr(context, self, new SymbolId(symbol_frame_type)), Int3);
            line = 63;
            frameControl = Ops.InPlaceAdd(frameControl, (object)Ops.LeftShift((object)Ops.BitwiseAnd((object)Ops.GetAttr(context, self, new SymbolId(symbol_manufacturer_specific)), Int1), Int2));
            line = 64;
            frameControl = Ops.InPlaceAdd(frameControl, (object)Ops.LeftShift((object)Ops.BitwiseAnd((object)Ops.GetAttr(context, self, new SymbolId(symbol_direction)), Int1), Int3));
            line = 65;
            frameControl = Ops.InPlaceAdd(frameControl, (object)Ops.LeftShift((object)Ops.BitwiseAnd((object)Ops.GetAttr(context, self, new SymbolId(symbol_disable_default_response)), Int1), Int4));
            line = 66;
            // chr turns the combined control value into the first character of the output.
            data = Ops.CallWithContext(context, (object)Ops.CheckInitializedOrBuiltin((object)chr.CurrentValue, context, "chr"), frameControl);
            line = 67;
            if (Ops.IsTrue((object)Ops.GetAttr(context, self, new SymbolId(symbol_manufacturer_specific)))) {
                line = 68;
                // The code is packed little-endian with "<H", mirroring the unpack in FrameInit,
                // and only when the flag is truthy, so the None code from a non-manufacturer parse
                // is never packed.
                data = Ops.InPlaceAdd(data, (object)Ops.CallWithContext(context, (object)Ops.GetAttr(context, (object)Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_pack)), (object)"<H", (object)Ops.GetAttr(context, self, new SymbolId(symbol_manufacturer_code))));
            }
            line = 69;
            // Sequence number and command identifier each become one character, in that order,
            // matching the byte positions FrameInit reads.
            data = Ops.InPlaceAdd(data, (object)Ops.Add((object)Ops.CallWithContext(context, (object)Ops.CheckInitializedOrBuiltin((object)chr.CurrentValue, context, "chr"), (object)Ops.GetAttr(context, self, new SymbolId(symbol_transaction_sequence_number))), (object)Ops.CallWithContext(context, (object)Ops.CheckInitializedOrBuiltin((object)chr.CurrentValue, context, "chr"), (object)Ops.GetAttr(context, self, new SymbolId(symbol_command_identifier)))));
            line = 71;
            // Payload is appended as stored, so it must support concatenation with the string
            // built so far.
            data = Ops.InPlaceAdd(data, (object)Ops.GetAttr(context, self, new SymbolId(symbol_payload)));
            line = 72;
            result = data;
            completed = true;
        }
        finally {
            // Same traceback bookkeeping as FrameInit, reported under the name "export".
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Frame.py", line, "export", ref handled);
        }
        return result;
    }

    /// <summary>
    /// Ids 76 and 54 are matched directly and return __doc__ and __name__; the rest are compared
    /// against the symbol fields. Unknown ids set res to null and return false.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId id, out object res) {
        if (76 == id.Id) {
            res = __doc__.currentValue;
            return true;
        }
        if (54 == id.Id) {
            res = __name__;
            return true;
        }
        if (symbol___version__ == id.Id) {
            res = __version__;
            return true;
        }
        if (symbol_struct == id.Id) {
            res = @struct;
            return true;
        }
        if (symbol_ZCL_Frame == id.Id) {
            res = ZCL_FrameClass;
            return true;
        }
        if (symbol_chr == id.Id) {
            res = chr.currentValue;
            return true;
        }
        if (symbol_ord == id.Id) {
            res = ord.currentValue;
            return true;
        }
        res = null;
        return false;
    }

    /// <summary>
    /// Mirrors TryGetExtraValue; chr, ord and __doc__ are updated through their wrappers so
    /// existing references see the new value. Unknown ids store nothing and return false.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId id, object value) {
        if (76 == id.Id) {
            object val = value;
            __doc__.CurrentValue = val;
            return true;
        }
        if (54 == id.Id) {
            __name__ = value;
            return true;
        }
        if (symbol___version__ == id.Id) {
            __version__ = value;
            return true;
        }
        if (symbol_struct == id.Id) {
            @struct = value;
            return true;
        }
        if (symbol_ZCL_Frame == id.Id) {
            ZCL_FrameClass = value;
            return true;
        }
        if (symbol_chr == id.Id) {
            object val = value;
            chr.CurrentValue = val;
            return true;
        }
        if (symbol_ord == id.Id) {
            object val = value;
            ord.CurrentValue = val;
            return true;
        }
        return false;
    }

    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }

    /// <summary>
    /// Builds the class namespace: __module__ from __name__, plus __init__ and export entries that
    /// wrap the static methods with their parameter names.
    /// </summary>
    private static Dict ZCL_FrameClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(3);
        classDict[(object)"__module__"] = __name__;
        // The two null defaults cover buffer and address, so both may be omitted and arrive as
        // None.
        classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(FrameInit), new string[] { "self", "buffer", "address" }, new object[] { null, null });
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(FrameExport), new string[] { "self" }, new object[0]);
        return classDict;
    }
}
