/*
 * Builds and parses the byte strings of several API frame types for the zigbee module on the
 * IronPython runtime. Each public method takes self, whose attributes it reads or writes by symbol
 * id, and the static helpers wrap attribute access, the builtins chr, len and ord, and struct's
 * pack and unpack. Both export methods first call self.next_frame, store the result as frame_id,
 * then join chr(frame_id) with the packed fields and return the string. Both extract methods check
 * a minimum length, then slice and decode the input into self's attributes, returning gwh, or the
 * negation of gwd if the input is too short. Init methods run API_Data's initializer on self
 * before setting their own fields, and every public method tracks its Python source line so a
 * failure adds a traceback entry.
 */
using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class zigbee : IronPython.Compiler.CompiledModule {
        /// <summary>
        /// File name passed to UpdateTraceBack, so traceback entries point at the Python source
        /// rather than this class.
        /// </summary>
        private const string SourcePath = "SE Framework\\utils\\zigbee.py";

        /// <summary>
        /// Wraps the integer in a SymbolId and does a Python attribute read on self; a missing
        /// attribute raises into the caller's try block, where the current line is reported.
        /// </summary>
        private static object GetSelfAttr(ICallerContext context, object self, int symbol) {
            return Ops.GetAttr(context, self, new SymbolId(symbol));
        }

        private static void SetSelfAttr(ICallerContext context, object self, int symbol, object value) {
            Ops.SetAttr(context, self, new SymbolId(symbol), value);
        }

        /// <summary>
        /// The builtin is resolved through CheckInitializedOrBuiltin on every call, not cached, and
        /// the call carries the caller's context.
        /// </summary>
        private static object CallChr(ICallerContext context, object value) {
            return Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), value);
        }

        private static object CallLen(ICallerContext context, object value) {
            return Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), value);
        }

        private static object CallOrd(ICallerContext context, object value) {
            return Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), value);
        }

        /// <summary>
        /// Calls struct.pack with one value; formats here start with &gt; or !, both meaning
        /// big-endian with no padding, so "&gt;H" with 0x1234 yields the two bytes 0x12 0x34.
        /// </summary>
        private static object StructPack(ICallerContext context, string format, object value) {
            return Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_pack)), format, value);
        }

        private static object StructUnpack(ICallerContext context, string format, object data) {
            return Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), format, data);
        }

        /// <summary>
        /// Mirrors Python's single-target unpacking (x, = seq): it enumerates the tuple from
        /// struct.unpack and raises the runtime's unpack-mismatch ValueError unless exactly one
        /// value comes out.
        /// </summary>
        private static object UnpackSingle(object packed) {
            object[] values = new object[1];
            IEnumerator enumerator = Ops.GetEnumeratorForUnpack(packed);
            int count = Ops.GetEnumeratorValues(enumerator, ref values);
            if (count != 1) throw Ops.ValueErrorForUnpackMismatch(1, count);
            return values[0];
        }

        /// <summary>
        /// Returns self.destination_address[index], so destination_address must be indexable and
        /// long enough for each index the callers use.
        /// </summary>
        private static object DestinationAddress(ICallerContext context, object self, object index) {
            return Ops.GetIndex(GetSelfAttr(context, self, symbol_destination_address), index);
        }

        public static object tx_request_export(FunctionEnvironment8Dictionary environment, object self) {
            ICallerContext context = environment;
            bool completed = false;
            bool traceback = false;
            // Starts at the def line so an error before the first step is reported there; each
            // later assignment moves it to the statement about to run.
            int line = 190;
            object data;
            try {
                line = 191;
                // A fresh frame id is taken on every export, so exporting the same object twice
                // writes whatever next_frame returns each time.
                SetSelfAttr(context, self, symbol_frame_id, Ops.CallWithContext(context, GetSelfAttr(context, self, symbol_next_frame)));
                line = 192;
                data = CallChr(context, GetSelfAttr(context, self, symbol_frame_id));
                line = 193;
                // Chooses the address layout by comparing the length of destination_address[gwh]
                // with gwt.
                if (Ops.EqualRetBool(CallLen(context, DestinationAddress(context, self, gwh)), gwt)) {
                    line = 194;
                    // In this branch the 64-bit field is the fixed value gws, and the 16-bit field
                    // is the short address converted from destination_address[gwh].
                    data = Ops.InPlaceAdd(data, StructPack(context, ">Q", gws));
                    line = 195;
                    data = Ops.InPlaceAdd(data, StructPack(context, ">H", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(address_string_to_short, context, "address_string_to_short"), DestinationAddress(context, self, gwh))));
                } else {
                    line = 197;
                    // Otherwise destination_address[gwh] is converted to a MAC number and packed
                    // as 8 big-endian bytes, followed by the two fixed bytes chr(gwk) and chr(gwu)
                    // in place of a short address.
                    data = Ops.InPlaceAdd(data, StructPack(context, ">Q", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(address_string_to_MAC, context, "address_string_to_MAC"), DestinationAddress(context, self, gwh))));
                    line = 199;
                    data = Ops.InPlaceAdd(data, Ops.Add(CallChr(context, gwk), CallChr(context, gwu)));
                }
                line = 200;
                // Single bytes: chr raises if the value does not fit in one character, so these
                // fields must be small integers.
                data = Ops.InPlaceAdd(data, CallChr(context, Ops.GetIndex(GetSelfAttr(context, self, symbol_source_address), gwd)));
                line = 201;
                data = Ops.InPlaceAdd(data, CallChr(context, DestinationAddress(context, self, gwd)));
                line = 202;
                // Two 16-bit big-endian fields come from destination_address[gwv] and then
                // destination_address[gwi], in that order.
                data = Ops.InPlaceAdd(data, StructPack(context, "!H", DestinationAddress(context, self, gwv)));
                line = 203;
                data = Ops.InPlaceAdd(data, StructPack(context, "!H", DestinationAddress(context, self, gwi)));
                line = 204;
                data = Ops.InPlaceAdd(data, CallChr(context, GetSelfAttr(context, self, symbol_BROADCAST_RADIUS)));
                line = 205;
                // The byte after the broadcast radius is optional in destination_address: it is
                // used only when the sequence is longer than gwg, otherwise chr(gwh) is written.
                if (Ops.GreaterThanRetBool(CallLen(context, GetSelfAttr(context, self, symbol_destination_address)), gwg)) {
                    line = 206;
                    data = Ops.InPlaceAdd(data, CallChr(context, DestinationAddress(context, self, gwg)));
                } else {
                    line = 208;
                    data = Ops.InPlaceAdd(data, CallChr(context, gwh));
                }
                line = 209;
                // The payload is appended unchanged and must support concatenation with the string
                // built so far.
                data = Ops.InPlaceAdd(data, GetSelfAttr(context, self, symbol_payload));
                line = 210;
                completed = true;
            } finally {
                // completed is set only after the last step, so this adds a traceback entry only
                // when an exception is leaving the method.
                if (!completed) Ops.UpdateTraceBack(context, SourcePath, line, "export", ref traceback);
            }
            return data;
        }

        public static object at_command_init(FunctionEnvironment8Dictionary environment, object self, object AT_cmd, object value) {
            ICallerContext context = environment;
            bool completed = false;
            bool traceback = false;
            int line = 220;
            try {
                // API_Data.__init__ runs on self first, so the assignments below overwrite any
                // attribute of the same name it sets.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"), SymbolTable.Init), self);
                line = 222;
                SetSelfAttr(context, self, symbol_AT_cmd, AT_cmd);
                line = 224;
                // A new command starts with status gwh; only extract sets it from received data.
                SetSelfAttr(context, self, symbol_status, gwh);
                line = 226;
                SetSelfAttr(context, self, symbol_value, value);
                line = 227;
                completed = true;
            } finally {
                if (!completed) Ops.UpdateTraceBack(context, SourcePath, line, "__init__", ref traceback);
            }
            return null;
        }

        public static object at_command_extract(FunctionEnvironment8Dictionary environment, object self, object cmd_data) {
            ICallerContext context = environment;
            bool completed = false;
            bool traceback = false;
            int line = 230;
            try {
                line = 231;
                // Input shorter than gwg is rejected without touching self, leaving its attributes
                // as they were.
                if (Ops.LessThanRetBool(CallLen(context, cmd_data), gwg)) {
                    line = 233;
                    object error = Ops.Negate(gwd);
                    // Set before the early return so the finally block does not record a traceback
                    // for a normal exit.
                    completed = true;
                    return error;
                }
                line = 234;
                // The first character's code becomes frame_id, matching the chr(frame_id) byte
                // that export writes.
                SetSelfAttr(context, self, symbol_frame_id, CallOrd(context, Ops.GetIndex(cmd_data, gwh)));
                line = 235;
                // AT_cmd keeps the raw slice from gwd up to gwv as a string, not a number.
                SetSelfAttr(context, self, symbol_AT_cmd, Ops.GetIndex(cmd_data, Ops.MakeSlice(gwd, gwv, null)));
                line = 236;
                SetSelfAttr(context, self, symbol_status, CallOrd(context, Ops.GetIndex(cmd_data, gwv)));
                line = 237;
                // Whatever follows index gwg becomes value; when nothing follows, value is the
                // empty string, so it is always a string after extract.
                if (Ops.GreaterThanRetBool(CallLen(context, cmd_data), gwg)) {
                    line = 239;
                    SetSelfAttr(context, self, symbol_value, Ops.GetIndex(cmd_data, Ops.MakeSlice(gwg, null, null)));
                } else {
                    line = 241;
                    SetSelfAttr(context, self, symbol_value, "");
                }
                line = 242;
                completed = true;
            } finally {
                if (!completed) Ops.UpdateTraceBack(context, SourcePath, line, "extract", ref traceback);
            }
            return gwh;
        }

        public static object at_command_export(FunctionEnvironment8Dictionary environment, object self) {
            ICallerContext context = environment;
            bool completed = false;
            bool traceback = false;
            int line = 245;
            object data;
            try {
                line = 246;
                SetSelfAttr(context, self, symbol_frame_id, Ops.CallWithContext(context, GetSelfAttr(context, self, symbol_next_frame)));
                line = 247;
                data = CallChr(context, GetSelfAttr(context, self, symbol_frame_id));
                line = 248;
                // Unlike extract, export writes no status byte: the frame is frame id, command,
                // then value.
                data = Ops.InPlaceAdd(data, GetSelfAttr(context, self, symbol_AT_cmd));
                line = 249;
                data = Ops.InPlaceAdd(data, GetSelfAttr(context, self, symbol_value));
                line = 250;
                completed = true;
            } finally {
                if (!completed) Ops.UpdateTraceBack(context, SourcePath, line, "export", ref traceback);
            }
            return data;
        }

        public static object remote_at_command_init(FunctionEnvironment8Dictionary environment, object self, object remote_address, object AT_cmd, object value) {
            ICallerContext context = environment;
            bool completed = false;
            bool traceback = false;
            int line = 260;
            try {
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"), SymbolTable.Init), self);
                line = 262;
                // remote_address is stored as given; extract later replaces it with the string
                // made by MAC_to_address_string.
                SetSelfAttr(context, self, symbol_remote_address, remote_address);
                line = 264;
                SetSelfAttr(context, self, symbol_AT_cmd, AT_cmd);
                line = 266;
                SetSelfAttr(context, self, symbol_status, gwh);
                line = 268;
                SetSelfAttr(context, self, symbol_value, value);
                line = 269;
                completed = true;
            } finally {
                if (!completed) Ops.UpdateTraceBack(context, SourcePath, line, "__init__", ref traceback);
            }
            return null;
        }

        public static object remote_at_command_extract(FunctionEnvironment8Dictionary environment, object self, object cmd_data) {
            ICallerContext context = environment;
            bool completed = false;
            bool traceback = false;
            int line = 272;
            try {
                line = 273;
                // The remote form needs at least gwe characters before any field is read.
                if (Ops.LessThanRetBool(CallLen(context, cmd_data), gwe)) {
                    line = 275;
                    object error = Ops.Negate(gwd);
                    completed = true;
                    return error;
                }
                line = 276;
                SetSelfAttr(context, self, symbol_frame_id, CallOrd(context, Ops.GetIndex(cmd_data, gwh)));
                line = 277;
                // Eight characters from gwd up to gwz are read as one big-endian unsigned 64-bit
                // number; struct.unpack raises if the slice is not exactly eight bytes.
                object remoteMac = UnpackSingle(StructUnpack(context, "!Q", Ops.GetIndex(cmd_data, Ops.MakeSlice(gwd, gwz, null))));
                line = 278;
                SetSelfAttr(context, self, symbol_remote_address, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(MAC_to_address_string, context, "MAC_to_address_string"), remoteMac));
                line = 279;
                // Two characters from gwz up to gwp are decoded as a big-endian unsigned 16-bit
                // number into a local.
                object remoteShort = UnpackSingle(StructUnpack(context, "!H", Ops.GetIndex(cmd_data, Ops.MakeSlice(gwz, gwp, null))));
                line = 280;
                SetSelfAttr(context, self, symbol_AT_cmd, Ops.GetIndex(cmd_data, Ops.MakeSlice(gwp, gxa, null)));
                line = 281;
                SetSelfAttr(context, self, symbol_status, CallOrd(context, Ops.GetIndex(cmd_data, gxa)));
                line = 282;
                // value takes everything from index gwr to the end, and is empty if the input ends
                // there.
                SetSelfAttr(context, self, symbol_value, Ops.GetIndex(cmd_data, Ops.MakeSlice(gwr, null, null)));
                line = 283;
                completed = true;
            } finally {
                if (!completed) Ops.UpdateTraceBack(context, SourcePath, line, "extract", ref traceback);
            }
            // Success returns gwh, which callers can tell apart from the negated gwd error result.
            return gwh;
        }
}
