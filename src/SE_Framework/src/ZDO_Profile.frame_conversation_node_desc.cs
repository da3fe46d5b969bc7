/*
 * Builds and matches ZDO frames and node descriptor messages for a Python-level profile module run
 * on IronPython. A frame's initializer either sets defaults or parses a transaction sequence
 * number and payload out of a buffer, and export joins them back into one string. Two match_frame
 * variants decide whether an incoming frame answers a conversation: one checks an address element
 * and the sequence number, the broadcast one only the sequence number while it collects responder
 * address prefixes. Every method updates index as it runs, so a failure's traceback entry names
 * the script, the function and the last position reached.
 */
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class ZDO_Profile : CompiledModule {
	/// <summary>
	/// Always stores address first, then fills transaction_sequence_number and payload by one of
	/// two paths chosen by buffer; returns null like a Python initializer.
	/// </summary>
	public static object ZDO_Frame_init(FunctionEnvironment4Dictionary a, object self, object buffer, object address) {
		// completed turns true only after the body finishes, so the finally block adds a traceback
		// entry only when an exception is escaping.
		bool completed = false;
		bool trace = false;
		int index = 0;
		object result;
		try {
			trace = false;
			index = 116;
			index = 117;
			{
				object value = (object)(address);
				object target = (object)(self);
				// Raises UnboundLocalError for "self" if the argument still holds the
				// Uninitialized marker, before any attribute is written.
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_address), a);
			}
			index = 118;
			// Ops.IsRetBool compares buffer with null; on a true result nothing is parsed, and the
			// sequence number takes the module value gps while payload is reset.
			if (Ops.IsRetBool((object)(buffer), (object)null)) {
				index = 119;
				{
					object value = (object)(gps);
					object target = (object)(self);
					if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
					Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_transaction_sequence_number), a);
				}
				index = 120;
				{
					string value = ("");
					object target = (object)(self);
					if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
					Ops.SetAttrStackHelper((object)value, target, new SymbolId(symbol_payload), a);
				}
			} else {
				index = 122;
				{
					// Parse path: buffer[gps] is indexed and passed to ord, so that element must
					// be a single character or ord raises; an index past the end raises as well.
					object value = (object)(Ops.CallWithContext(a, (object)Ops.CheckInitializedOrBuiltin((object)ord.CurrentValue, a, "ord"), (object)Ops.GetIndex((object)(buffer), (object)(gps))));
					object target = (object)(self);
					if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
					Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_transaction_sequence_number), a);
				}
				index = 123;
				{
					// Payload is the slice buffer[gpv:], everything from gpv to the end, so it
					// comes out empty rather than failing when gpv is past the end.
					object value = (object)(Ops.GetIndex((object)(buffer), (object)(Ops.MakeSlice((object)(gpv), (object)null, (object)null))));
					object target = (object)(self);
					if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
					Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_payload), a);
				}
			}
			result = null;
			completed = true;
		} finally {
			// The traceback entry uses whatever index was last set, so index assignments must stay
			// ahead of the statements they mark.
			if (!completed) Ops.UpdateTraceBack(a, @"SE Framework\src\ZDO_Profile.py", index, "__init__", ref trace);
		}
		return result;
	}

	/// <summary>
	/// Reverses the parse path of the initializer: the sequence number goes first as one character,
	/// then the payload.
	/// </summary>
	public static object ZDO_Frame_export(FunctionEnvironment4Dictionary a, object self) {
		bool completed = false;
		bool trace = false;
		int index = 0;
		object result;
		try {
			trace = false;
			index = 126;
			index = 127;
			// chr turns the number into a single character, e.g. sequence number 65 with payload
			// "xy" gives "A" + "xy" = "Axy"; a value outside chr's range raises, and Ops.Add
			// raises if payload is not a string.
			result = (object)(Ops.Add((object)(Ops.CallWithContext(a, (object)Ops.CheckInitializedOrBuiltin((object)chr.CurrentValue, a, "chr"), (object)Ops.GetAttr(a, (object)(self), new SymbolId(symbol_transaction_sequence_number)))), (object)(Ops.GetAttr(a, (object)(self), new SymbolId(symbol_payload)))));
			completed = true;
		} finally {
			if (!completed) Ops.UpdateTraceBack(a, @"SE Framework\src\ZDO_Profile.py", index, "export", ref trace);
		}
		return result;
	}

	/// <summary>
	/// Returns True only when the incoming frame has the same address element at gps and the same
	/// transaction sequence number as self.frame; a match also marks the conversation inactive.
	/// </summary>
	public static object ZDO_Conversation_match_frame(FunctionEnvironment4Dictionary a, object self, object frame) {
		bool completed = false;
		bool trace = false;
		object found;
		int index = 0;
		object result;
		try {
			trace = false;
			index = 133;
			found = (object)(Ops.CheckInitializedOrBuiltin((object)False.CurrentValue, a, "False"));
			index = 134;
			// Only the gps element of each address is compared, not the whole address, so frames
			// differing elsewhere in the address still match.
			object matches = Ops.Equal((object)(Ops.GetIndex((object)(Ops.GetAttr(a, (object)(Ops.GetAttr(a, (object)(self), new SymbolId(symbol_frame))), new SymbolId(symbol_address))), (object)(gps))), (object)(Ops.GetIndex((object)(Ops.GetAttr(a, (object)(frame), new SymbolId(symbol_address))), (object)(gps))));
			// Gives Python "and" short-circuiting: the sequence numbers are read and compared only
			// when the address elements already matched.
			if (Ops.IsTrue(matches)) {
				matches = Ops.Equal((object)(Ops.GetAttr(a, (object)(Ops.GetAttr(a, (object)(self), new SymbolId(symbol_frame))), new SymbolId(symbol_transaction_sequence_number))), (object)(Ops.GetAttr(a, (object)(frame), new SymbolId(symbol_transaction_sequence_number))));
			}
			if (Ops.IsTrue(matches)) {
				index = 136;
				found = (object)(Ops.CheckInitializedOrBuiltin((object)True.CurrentValue, a, "True"));
				index = 137;
				{
					object value = (object)(Ops.CheckInitializedOrBuiltin((object)False.CurrentValue, a, "False"));
					object target = (object)(self);
					if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
					// Clearing active is a side effect of a successful match, so a caller sees the
					// conversation closed after the first matching frame.
					Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_active), a);
				}
			}
			index = 138;
			result = found;
			completed = true;
		} finally {
			if (!completed) Ops.UpdateTraceBack(a, @"SE Framework\src\ZDO_Profile.py", index, "match_frame", ref trace);
		}
		return result;
	}

	/// <summary>
	/// Matches on the transaction sequence number alone, since a broadcast can be answered from
	/// many addresses, and keeps a record of who answered.
	/// </summary>
	public static object ZDO_BroadcastConversation_match_frame(FunctionEnvironment4Dictionary a, object self, object frame) {
		bool completed = false;
		bool trace = false;
		object found;
		int index = 0;
		object result;
		try {
			trace = false;
			index = 144;
			found = (object)(Ops.CheckInitializedOrBuiltin((object)False.CurrentValue, a, "False"));
			index = 145;
			// A frame whose sequence number differs returns False and leaves responding_devices
			// untouched.
			if (Ops.IsTrue((object)(Ops.Equal((object)(Ops.GetAttr(a, (object)(Ops.GetAttr(a, (object)(self), new SymbolId(symbol_frame))), new SymbolId(symbol_transaction_sequence_number))), (object)(Ops.GetAttr(a, (object)(frame), new SymbolId(symbol_transaction_sequence_number))))))) {
				index = 146;
				found = (object)(Ops.CheckInitializedOrBuiltin((object)True.CurrentValue, a, "True"));
				index = 148;
				// Takes the address prefix frame.address[:gpu] and adds it only when it is not
				// already in responding_devices, so a device replying twice is listed once.
				if (Ops.NotInRetBool((object)(Ops.GetIndex((object)(Ops.GetAttr(a, (object)(frame), new SymbolId(symbol_address))), (object)(Ops.MakeSlice((object)null, (object)(gpu), (object)null)))), (object)(Ops.GetAttr(a, (object)(self), new SymbolId(symbol_responding_devices))))) {
					index = 149;
					// The prefix is sliced again here instead of reused, so both slices must give
					// equal values for the membership test to stay valid.
					Ops.CallWithContext(a, (object)(Ops.GetAttr(a, (object)(Ops.GetAttr(a, (object)(self), new SymbolId(symbol_responding_devices))), new SymbolId(146))), (object)(Ops.GetIndex((object)(Ops.GetAttr(a, (object)(frame), new SymbolId(symbol_address))), (object)(Ops.MakeSlice((object)null, (object)(gpu), (object)null)))));
				}
			}
			index = 151;
			result = found;
			completed = true;
		} finally {
			if (!completed) Ops.UpdateTraceBack(a, @"SE Framework\src\ZDO_Profile.py", index, "match_frame", ref trace);
		}
		return result;
	}

	/// <summary>
	/// Stores only nwk_addr; extra_params is accepted and ignored.
	/// </summary>
	public static object Node_Desc_req_init(FunctionEnvironment8Dictionary a, object self, object nwk_addr, object extra_params) {
		bool completed = false;
		bool trace = false;
		int index = 0;
		object result;
		try {
			trace = false;
			index = 163;
			{
				object value = (object)(nwk_addr);
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_nwk_addr), a);
			}
			result = null;
			completed = true;
		} finally {
			if (!completed) Ops.UpdateTraceBack(a, @"SE Framework\src\ZDO_Profile.py", index, "__init__", ref trace);
		}
		return result;
	}

	/// <summary>
	/// Array overload for argument-list calls: c must hold at least three items (self, nwk_addr,
	/// extra_params) or indexing throws IndexOutOfRangeException.
	/// </summary>
	public static object Node_Desc_req_init(FunctionEnvironment8Dictionary a, object[] c) => Node_Desc_req_init(a, c[0], c[1], c[2]);

	/// <summary>
	/// Reads nwk_addr back from the first gpw elements of buffer; it is the inverse of
	/// Node_Desc_req_export.
	/// </summary>
	public static object Node_Desc_req_extract(FunctionEnvironment8Dictionary a, object self, object buffer) {
		bool completed = false;
		bool trace = false;
		int index = 0;
		int expected;
		object[] values;
		IEnumerator enumerator;
		int count;
		object result;
		try {
			trace = false;
			index = 168;
			// "<H" is a little-endian unsigned 16-bit value, so the slice must be exactly two
			// bytes long or struct.unpack raises; bytes 0x34 0x12 give 0x1234, which is 4660.
			object unpacked = Ops.CallWithContext(a, (object)(Ops.GetAttr(a, (object)(Ops.CheckInitializedOrBuiltin(@struct, a, "struct")), new SymbolId(symbol_unpack))), (object)("<H"), (object)(Ops.GetIndex((object)(buffer), (object)(Ops.MakeSlice((object)null, (object)(gpw), (object)null)))));
			expected = 1;
			values = new object[expected];
			enumerator = Ops.GetEnumeratorForUnpack(unpacked);
			count = Ops.GetEnumeratorValues(enumerator, ref values);
			// Python tuple-unpacking rule: exactly one value is expected, and any other count
			// raises ValueError before nwk_addr is touched.
			if (!(expected == count)) throw Ops.ValueErrorForUnpackMismatch(expected, count);
			{
				object value = values[0];
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_nwk_addr), a);
			}
			result = null;
			completed = true;
		} finally {
			if (!completed) Ops.UpdateTraceBack(a, @"SE Framework\src\ZDO_Profile.py", index, "extract", ref trace);
		}
		return result;
	}

	/// <summary>
	/// Returns the packed network address and changes no state.
	/// </summary>
	public static object Node_Desc_req_export(FunctionEnvironment8Dictionary a, object self) {
		bool completed = false;
		bool trace = false;
		object packed;
		int index = 0;
		object result;
		try {
			trace = false;
			index = 171;
			// struct.pack with "<H" writes two bytes, low byte first, e.g. 4660 becomes 0x34 0x12;
			// values below 0 or above 65535 make struct raise.
			packed = (object)(Ops.CallWithContext(a, (object)(Ops.GetAttr(a, (object)(Ops.CheckInitializedOrBuiltin(@struct, a, "struct")), new SymbolId(symbol_pack))), (object)("<H"), (object)(Ops.GetAttr(a, (object)(self), new SymbolId(symbol_nwk_addr)))));
			index = 172;
			result = packed;
			completed = true;
		} finally {
			if (!completed) Ops.UpdateTraceBack(a, @"SE Framework\src\ZDO_Profile.py", index, "export", ref trace);
		}
		return result;
	}

	/// <summary>
	/// Copies the fifteen descriptor fields to attributes of the same names in parameter order,
	/// with no checks or conversions; extra_params is ignored.
	/// </summary>
	public static object Node_Desc_rsp_init(FunctionEnvironment4Dictionary a, object self, object status, object nwk_addr, object logical_type, object complex_desc_avail, object user_desc_avail, object aps_flags, object frequency_band, object mac_capability_flags, object manufacturer_code, object max_buffer_size, object max_incoming_transfer_size, object server_mask, object max_outgoing_transfer_size, object descriptor_capability_field, object extra_params) {
		bool completed = false;
		bool trace = false;
		int index = 0;
		object result;
		try {
			trace = false;
			index = 194;
			{
				object value = (object)(status);
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_status), a);
			}
			index = 195;
			{
				object value = (object)(nwk_addr);
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_nwk_addr), a);
			}
			index = 196;
			{
				object value = (object)(logical_type);
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_logical_type), a);
			}
			index = 197;
			{
				object value = (object)(complex_desc_avail);
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_complex_desc_avail), a);
			}
			index = 198;
			{
				object value = (object)(user_desc_avail);
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_user_desc_avail), a);
			}
			index = 199;
			{
				object value = (object)(aps_flags);
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_aps_flags), a);
			}
			index = 200;
			{
				object value = (object)(frequency_band);
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_frequency_band), a);
			}
			index = 201;
			{
				object value = (object)(mac_capability_flags);
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_mac_capability_flags), a);
			}
			index = 202;
			{
				object value = (object)(manufacturer_code);
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_manufacturer_code), a);
			}
			index = 203;
			{
				object value = (object)(max_buffer_size);
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_max_buffer_size), a);
			}
			index = 204;
			{
				object value = (object)(max_incoming_transfer_size);
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_max_incoming_transfer_size), a);
			}
			index = 205;
			{
				object value = (object)(server_mask);
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_server_mask), a);
			}
			index = 206;
			{
				object value = (object)(max_outgoing_transfer_size);
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_max_outgoing_transfer_size), a);
			}
			index = 207;
			{
				object value = (object)(descriptor_capability_field);
				object target = (object)(self);
				if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
				Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_descriptor_capability_field), a);
			}
			result = null;
			completed = true;
		} finally {
			if (!completed) Ops.UpdateTraceBack(a, @"SE Framework\src\ZDO_Profile.py", index, "__init__", ref trace);
		}
		return result;
	}

	/// <summary>
	/// Array overload: c must hold sixteen items in parameter order, self first and extra_params
	/// last, or indexing throws.
	/// </summary>
	public static object Node_Desc_rsp_init(FunctionEnvironment4Dictionary a, object[] c) => Node_Desc_rsp_init(a, c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9], c[10], c[11], c[12], c[13], c[14], c[15]);
}
