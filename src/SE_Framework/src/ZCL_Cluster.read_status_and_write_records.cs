/*
 * Converts ZCL attribute records between object attributes and little-endian byte strings, as
 * Python methods that run on the IronPython runtime and take their object as `self`. Each `export`
 * packs a fixed header with `struct.pack` and, where the record carries a value, appends bytes
 * from an encoder built by `ZCL_Types.ZCL_Type.generator` from the attribute type. Each `extract`
 * does the reverse: it unpacks the header from a slice of the buffer and, for write records, hands
 * the rest of the buffer to a generator built from the type. The `__init__` methods only copy
 * their arguments onto `self`, so `export` needs them (or a prior `extract`) to have run first.
 * Every method wraps its body in try/finally so that a failure adds the current `line` to the
 * Python traceback.
 */
using System.Collections.Generic;
using IronPython.Runtime;
using IronPython.Runtime.Operations;

public partial class ZCL_Cluster : global::IronPython.Compiler.CompiledModule {
	/// <summary>
	/// Builds the bytes of a read-attribute status record from `self.attribute_id`, `self.status`
	/// and, on success, `self.attribute_type` and `self.value`. It reads `self.status` twice, once
	/// for the header and once for the test, so both reads must see the same value. The result is 3
	/// bytes for a non-success status and 4 bytes plus the encoder's output for a success status.
	/// </summary>
	public static object ExportReadAttributeStatusRecord(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self) {
		bool completed = false;
		bool traceUpdated = false;
		int line = 0;
		try {
			object retval = null;
			object encoder = default(object);
			// #src/ZCL_Cluster.py:1035
			line = 1035;
			// "<HB" packs a little-endian unsigned 16-bit id followed by one unsigned byte with no
			// padding, so attribute_id 0x0102 and status 0 give the bytes 02 01 00. `struct.error`
			// is raised if either value does not fit its field.
			retval = global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::ZCL_Cluster.@struct, environment, "struct"), new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_pack)), "<HB", global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_id)), global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_status)));
			// #src/ZCL_Cluster.py:1036
			line = 1036;
			// The status is compared with `ZCL_Status.SUCCESS` using Python equality. Only a
			// success record carries a type byte and a value, so any other status returns just the
			// 3-byte header.
			if (global::IronPython.Runtime.Operations.Ops.IsTrue(global::IronPython.Runtime.Operations.Ops.Equal(global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_status)), global::IronPython.Runtime.Operations.Ops.GetAttr(environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::ZCL_Cluster.ZCL_Status, environment, "ZCL_Status"), new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_SUCCESS)))))
			{
				// #src/ZCL_Cluster.py:1037
				line = 1037;
				// `chr` turns the type code into a one-character string that is appended after the
				// header, so the type must be in 0–255 or `chr` raises ValueError. With the header
				// 02 01 00 and a type of 0x20, the record so far is 02 01 00 20.
				retval = global::IronPython.Runtime.Operations.Ops.InPlaceAdd(retval, global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::ZCL_Cluster.chr.CurrentValue, environment, "chr"), global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_type))));
				// #src/ZCL_Cluster.py:1038
				line = 1038;
				// The encoder is built from both the type and the value, so `self.value` must be
				// of a form that the generator for `self.attribute_type` accepts.
				encoder = global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::ZCL_Cluster.ZCL_Types, environment, "ZCL_Types"), new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_ZCL_Type)), new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_generator)), global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_type)), global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_value)));
				// #src/ZCL_Cluster.py:1039
				line = 1039;
				// Whatever the encoder's `export()` returns is concatenated after the type byte
				// with Python `+=`, so it must be a string that can be joined to the packed
				// header.
				retval = global::IronPython.Runtime.Operations.Ops.InPlaceAdd(retval, global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, encoder, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_export))));
			}
			// #src/ZCL_Cluster.py:1040
			line = 1040;
			completed = true;
			return retval;
		} finally {
			// `line` holds the Python source line of the statement that was running. On any
			// exception `completed` is still false, so that line is recorded in the traceback
			// under the name `export` before the exception keeps propagating. A normal return sets
			// `completed` first and skips this.
			if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "export", ref traceUpdated);
		}
	}

	/// <summary>
	/// Returns a new Python dict describing the record, not bytes, and does not change `self`. The
	/// keys "status" and "attribute_id" are always present. "attribute_type" and "value" are added
	/// only when the status equals `ZCL_Status.SUCCESS`, which mirrors the branch in the byte
	/// export above.
	/// </summary>
	public static object GetReadAttributeStatusRecordDict(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self) {
		bool completed = false;
		bool traceUpdated = false;
		int line = 0;
		try {
			object retval = null;
			// #src/ZCL_Cluster.py:1044
			line = 1044;
			// A fresh empty dict is made on each call, so callers may change the returned dict
			// without affecting `self` or later calls.
			retval = global::IronPython.Runtime.Operations.Ops.MakeDict(0);
			// #src/ZCL_Cluster.py:1045
			line = 1045;
			object status = global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_status));
			object statusTarget = retval;
			if (retval == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("retval");
			// The value read from `self.status` is stored under the key "status"; each of the
			// later steps stores one attribute the same way under a fixed string key.
			global::IronPython.Runtime.Operations.Ops.SetIndexStackHelper(status, statusTarget, "status");
			// #src/ZCL_Cluster.py:1046
			line = 1046;
			object attributeId = global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_id));
			object attributeIdTarget = retval;
			if (retval == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("retval");
			global::IronPython.Runtime.Operations.Ops.SetIndexStackHelper(attributeId, attributeIdTarget, "attribute_id");
			// #src/ZCL_Cluster.py:1047
			line = 1047;
			// This is the same success test as in the byte export, so a caller that reads "value"
			// from the dict must first check "status", because the key is absent for any other
			// status.
			if (global::IronPython.Runtime.Operations.Ops.IsTrue(global::IronPython.Runtime.Operations.Ops.Equal(global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_status)), global::IronPython.Runtime.Operations.Ops.GetAttr(environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::ZCL_Cluster.ZCL_Status, environment, "ZCL_Status"), new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_SUCCESS)))))
			{
				// #src/ZCL_Cluster.py:1048
				line = 1048;
				object attributeType = global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_type));
				object attributeTypeTarget = retval;
				if (retval == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("retval");
				global::IronPython.Runtime.Operations.Ops.SetIndexStackHelper(attributeType, attributeTypeTarget, "attribute_type");
				// #src/ZCL_Cluster.py:1049
				line = 1049;
				object value = global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_value));
				object valueTarget = retval;
				if (retval == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("retval");
				global::IronPython.Runtime.Operations.Ops.SetIndexStackHelper(value, valueTarget, "value");
			}
			// #src/ZCL_Cluster.py:1050
			line = 1050;
			completed = true;
			return retval;
		} finally {
			// On failure the traceback names the function `get_attr_dict` and gives the current
			// `line`.
			if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "get_attr_dict", ref traceUpdated);
		}
	}

	/// <summary>
	/// Copies the id, type and value onto `self` in that order and returns None, which is Python's
	/// result for `__init__`. It does no range or type checks, so bad values show up only later,
	/// when `export` packs the header or builds the encoder. `extra_params` is accepted so the call
	/// matches the positional signature.
	/// </summary>
	public static object WriteAttributeRecord_init(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self, object attribute_id, object attribute_type, object value, object extra_params) {
		bool completed = false;
		bool traceUpdated = false;
		int line = 0;
		try {
			// #src/ZCL_Cluster.py:1059
			line = 1059;
			object idValue = attribute_id;
			object idTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(idValue, idTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_id), environment);
			// #src/ZCL_Cluster.py:1060
			line = 1060;
			object typeValue = attribute_type;
			object typeTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(typeValue, typeTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_type), environment);
			// #src/ZCL_Cluster.py:1061
			line = 1061;
			object newValue = value;
			object valueTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(newValue, valueTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_value), environment);
			completed = true;
			return null;
		} finally {
			if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "__init__", ref traceUpdated);
		}
	}

	/// <summary>
	/// Array form of the same initializer, with the positions self, attribute_id, attribute_type,
	/// value and extra_params. An array shorter than 5 throws IndexOutOfRangeException before
	/// anything is set on `self`.
	/// </summary>
	public static object WriteAttributeRecord_init(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object[] args) { return WriteAttributeRecord_init(environment, args[0], args[1], args[2], args[3], args[4]); }

	/// <summary>
	/// Parses a write-attribute record from `buffer` into `self.attribute_id`,
	/// `self.attribute_type` and `self.value`, and returns a position in the buffer that `fyl` and
	/// the decoder's result together determine. The attributes are set one by one, so an exception
	/// part way through can leave `self` partly updated.
	/// </summary>
	public static object WriteAttributeRecord_extract(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self, object buffer) {
		bool completed = false;
		bool traceUpdated = false;
		int line = 0;
		try {
			// #src/ZCL_Cluster.py:1064
			line = 1064;
			// The header is unpacked from the slice `buffer[fyi:fyl]` with the same "<HB" layout
			// that `export` writes. `struct.unpack` raises `struct.error` unless the slice is
			// exactly 3 bytes long, so a buffer that is too short fails here. For example, the
			// bytes 02 01 20 give id 0x0102 and type 0x20.
			object unpacked = global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::ZCL_Cluster.@struct, environment, "struct"), new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_unpack)), "<HB", global::IronPython.Runtime.Operations.Ops.GetIndex(buffer, global::IronPython.Runtime.Operations.Ops.MakeSlice(global::ZCL_Cluster.fyi, global::ZCL_Cluster.fyl, null)));
			int expectedCount = 2;
			object[] items = new object[expectedCount];
			System.Collections.IEnumerator enumerator = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(unpacked);
			int actualCount = global::IronPython.Runtime.Operations.Ops.GetEnumeratorValues(enumerator, ref items);
			// The packed tuple has to unpack into exactly two names. With "<HB" this always holds,
			// but a change to the format that alters the field count would raise ValueError here.
			if( expectedCount != actualCount ) throw global::IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expectedCount, actualCount);
			// The first field becomes `self.attribute_id` and the second becomes
			// `self.attribute_type`. The type must be stored before the next step, because that
			// step reads it back from `self`.
			object idValue = items[0];
			object idTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(idValue, idTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_id), environment);
			object typeValue = items[1];
			object typeTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(typeValue, typeTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_type), environment);
			// #src/ZCL_Cluster.py:1065
			line = 1065;
			// Unlike in `export`, the generator is called with the type alone, so here it acts as
			// a decoder whose `value` is filled in by `extract`.
			object generator = global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::ZCL_Cluster.ZCL_Types, environment, "ZCL_Types"), new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_ZCL_Type)), new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_generator)), global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_type)));
			// #src/ZCL_Cluster.py:1066
			line = 1066;
			// The decoder is given everything from `fyl` to the end of the buffer. Its return
			// value is kept so the caller can learn how far parsing went.
			object consumed = global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, generator, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_extract)), global::IronPython.Runtime.Operations.Ops.GetIndex(buffer, global::IronPython.Runtime.Operations.Ops.MakeSlice(global::ZCL_Cluster.fyl, null, null)));
			// #src/ZCL_Cluster.py:1067
			line = 1067;
			// The decoded value is copied from the generator's `value` attribute, so it must be
			// read only after `extract` has run on the generator.
			object newValue = global::IronPython.Runtime.Operations.Ops.GetAttr(environment, generator, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_value));
			object valueTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(newValue, valueTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_value), environment);
			// #src/ZCL_Cluster.py:1068
			line = 1068;
			// Python `+` is applied to `fyl` and the decoder's return value. For example, if `fyl`
			// is n and the decoder returns 4, the method returns n + 4.
			object result = global::IronPython.Runtime.Operations.Ops.Add(global::ZCL_Cluster.fyl, consumed);
			completed = true;
			return result;
		} finally {
			if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "extract", ref traceUpdated);
		}
	}

	/// <summary>
	/// Serialises a write-attribute record as the "&lt;HB" header (attribute_id, attribute_type)
	/// followed by the encoded value. This is the layout that `WriteAttributeRecord_extract` reads
	/// back. Unlike the read-status export, the value is always appended, because this record has
	/// no status field.
	/// </summary>
	public static object WriteAttributeRecord_export(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self) {
		bool completed = false;
		bool traceUpdated = false;
		int line = 0;
		try {
			object retval = null;
			object encoder = default(object);
			// #src/ZCL_Cluster.py:1071
			line = 1071;
			// The second field here is the type, not the status, so id 0x0102 and type 0x20 give
			// the bytes 02 01 20. The type must fit in one byte or `struct.pack` raises.
			retval = global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::ZCL_Cluster.@struct, environment, "struct"), new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_pack)), "<HB", global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_id)), global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_type)));
			// #src/ZCL_Cluster.py:1072
			line = 1072;
			encoder = global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::ZCL_Cluster.ZCL_Types, environment, "ZCL_Types"), new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_ZCL_Type)), new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_generator)), global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_type)), global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_value)));
			// #src/ZCL_Cluster.py:1073
			line = 1073;
			// The encoder output follows the 3-byte header directly, with no length prefix, so any
			// length information must come from the encoder itself for a reader to find where the
			// value ends.
			retval = global::IronPython.Runtime.Operations.Ops.InPlaceAdd(retval, global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, encoder, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_export))));
			// #src/ZCL_Cluster.py:1074
			line = 1074;
			completed = true;
			return retval;
		} finally {
			if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "export", ref traceUpdated);
		}
	}

	/// <summary>
	/// Stores the status and then the attribute id on `self` and returns None. No type or value is
	/// kept, because this record's byte form holds only those two fields.
	/// </summary>
	public static object WriteAttributeStatusRecord_init(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self, object status, object attribute_id, object extra_params) {
		bool completed = false;
		bool traceUpdated = false;
		int line = 0;
		try {
			// #src/ZCL_Cluster.py:1082
			line = 1082;
			object statusValue = status;
			object statusTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(statusValue, statusTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_status), environment);
			// #src/ZCL_Cluster.py:1083
			line = 1083;
			object idValue = attribute_id;
			object idTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(idValue, idTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_id), environment);
			completed = true;
			return null;
		} finally {
			if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "__init__", ref traceUpdated);
		}
	}

	/// <summary>
	/// Array form with the positions self, status, attribute_id and extra_params. It needs at least
	/// 4 elements or it throws IndexOutOfRangeException.
	/// </summary>
	public static object WriteAttributeStatusRecord_init(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object[] args) { return WriteAttributeStatusRecord_init(environment, args[0], args[1], args[2], args[3]); }

	/// <summary>
	/// Parses a write-attribute status record from `buffer[fyi:fyl]` as "&lt;BH": a status byte
	/// first, then a little-endian 16-bit id. This is the reverse of the "&lt;HB" order used by the
	/// read status record, so the two layouts cannot be swapped. The bytes 00 02 01 give status 0
	/// and id 0x0102.
	/// </summary>
	public static object WriteAttributeStatusRecord_extract(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self, object buffer) {
		bool completed = false;
		bool traceUpdated = false;
		int line = 0;
		try {
			// #src/ZCL_Cluster.py:1086
			line = 1086;
			object unpacked = global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::ZCL_Cluster.@struct, environment, "struct"), new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_unpack)), "<BH", global::IronPython.Runtime.Operations.Ops.GetIndex(buffer, global::IronPython.Runtime.Operations.Ops.MakeSlice(global::ZCL_Cluster.fyi, global::ZCL_Cluster.fyl, null)));
			int expectedCount = 2;
			object[] items = new object[expectedCount];
			System.Collections.IEnumerator enumerator = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(unpacked);
			int actualCount = global::IronPython.Runtime.Operations.Ops.GetEnumeratorValues(enumerator, ref items);
			// As in the other `extract`, exactly two unpacked fields are required. The first is
			// stored as status and the second as attribute id.
			if( expectedCount != actualCount ) throw global::IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expectedCount, actualCount);
			object statusValue = items[0];
			object statusTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(statusValue, statusTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_status), environment);
			object idValue = items[1];
			object idTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(idValue, idTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_id), environment);
			// #src/ZCL_Cluster.py:1087
			line = 1087;
			// No value follows this record, so the returned position is `fyl` itself and nothing
			// beyond the header slice is read.
			object result = global::ZCL_Cluster.fyl;
			completed = true;
			return result;
		} finally {
			if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "extract", ref traceUpdated);
		}
	}

	/// <summary>
	/// Packs status and then attribute_id as "&lt;BH" into exactly 3 bytes, with no value part,
	/// which matches `WriteAttributeStatusRecord_extract`.
	/// </summary>
	public static object WriteAttributeStatusRecord_export(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self) {
		bool completed = false;
		bool traceUpdated = false;
		int line = 0;
		try {
			// #src/ZCL_Cluster.py:1090
			line = 1090;
			// For status 0 and id 0x0102 this gives the bytes 00 02 01. A status above 255 or an
			// id above 65535 makes `struct.pack` raise instead of truncating the value.
			object result = global::IronPython.Runtime.Operations.Ops.CallWithContext(environment, global::IronPython.Runtime.Operations.Ops.GetAttr(environment, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(global::ZCL_Cluster.@struct, environment, "struct"), new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_pack)), "<BH", global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_status)), global::IronPython.Runtime.Operations.Ops.GetAttr(environment, self, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_id)));
			completed = true;
			return result;
		} finally {
			if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "export", ref traceUpdated);
		}
	}

	/// <summary>
	/// Copies status, attribute_id, attribute_type and value onto `self`, in that order, and
	/// returns None. Unlike the other initializers, it receives its scope as a
	/// `FunctionEnvironment4Dictionary`.
	/// </summary>
	public static object WriteAttributeResponseRecord_init(global::IronPython.Runtime.Calls.FunctionEnvironment4Dictionary environment, object self, object status, object attribute_id, object attribute_type, object value, object extra_params) {
		bool completed = false;
		bool traceUpdated = false;
		int line = 0;
		try {
			// #src/ZCL_Cluster.py:1100
			line = 1100;
			object statusValue = status;
			object statusTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(statusValue, statusTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_status), environment);
			// #src/ZCL_Cluster.py:1101
			line = 1101;
			object idValue = attribute_id;
			object idTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(idValue, idTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_id), environment);
			// #src/ZCL_Cluster.py:1102
			line = 1102;
			object typeValue = attribute_type;
			object typeTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(typeValue, typeTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_type), environment);
			// #src/ZCL_Cluster.py:1103
			line = 1103;
			object newValue = value;
			object valueTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(newValue, valueTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_value), environment);
			completed = true;
			return null;
		} finally {
			if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "__init__", ref traceUpdated);
		}
	}

	/// <summary>
	/// Array form with 6 positions: self, status, attribute_id, attribute_type, value and
	/// extra_params. A shorter array throws IndexOutOfRangeException.
	/// </summary>
	public static object WriteAttributeResponseRecord_init(global::IronPython.Runtime.Calls.FunctionEnvironment4Dictionary environment, object[] args) { return WriteAttributeResponseRecord_init(environment, args[0], args[1], args[2], args[3], args[4], args[5]); }

	/// <summary>
	/// Stores the seven reporting settings (direction, attribute_id, attribute_type, min_interval,
	/// max_interval, reportable_change and timeout) on `self` as given and returns None. It does
	/// not check ranges or compare min_interval with max_interval, so any such rule has to be
	/// enforced where these attributes are later used.
	/// </summary>
	public static object InitReportingConfigurationRecord(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self, object direction, object attribute_id, object attribute_type, object min_interval, object max_interval, object reportable_change, object timeout, object extra_params) {
		bool completed = false;
		bool traceUpdated = false;
		int line = 0;
		try {
			// #src/ZCL_Cluster.py:1116
			line = 1116;
			object directionValue = direction;
			object directionTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(directionValue, directionTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_direction), environment);
			// #src/ZCL_Cluster.py:1117
			line = 1117;
			object idValue = attribute_id;
			object idTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(idValue, idTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_id), environment);
			// #src/ZCL_Cluster.py:1118
			line = 1118;
			object typeValue = attribute_type;
			object typeTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(typeValue, typeTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_attribute_type), environment);
			// #src/ZCL_Cluster.py:1119
			line = 1119;
			object minIntervalValue = min_interval;
			object minIntervalTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(minIntervalValue, minIntervalTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_min_interval), environment);
			// #src/ZCL_Cluster.py:1120
			line = 1120;
			object maxIntervalValue = max_interval;
			object maxIntervalTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(maxIntervalValue, maxIntervalTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_max_interval), environment);
			// #src/ZCL_Cluster.py:1121
			line = 1121;
			object changeValue = reportable_change;
			object changeTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(changeValue, changeTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_reportable_change), environment);
			// #src/ZCL_Cluster.py:1122
			line = 1122;
			object timeoutValue = timeout;
			object timeoutTarget = self;
			if (self == (object)global::IronPython.Runtime.Uninitialized.instance) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(timeoutValue, timeoutTarget, new global::IronPython.Runtime.SymbolId(global::ZCL_Cluster.symbol_timeout), environment);
			completed = true;
			return null;
		} finally {
			if (!completed) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(environment, "SE Framework\\src\\ZCL_Cluster.py", line, "__init__", ref traceUpdated);
		}
	}

	/// <summary>
	/// Array form with 9 positions that follow the parameter order above, from `self` through
	/// `extra_params`. An array with fewer than 9 elements throws IndexOutOfRangeException before
	/// any attribute is set.
	/// </summary>
	public static object InitReportingConfigurationRecord(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object[] args) { return InitReportingConfigurationRecord(environment, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8]); }

}
