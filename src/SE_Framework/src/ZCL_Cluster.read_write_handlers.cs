/*
 * Handles attribute read and write commands for a cluster, and the responses to them, on the
 * IronPython runtime. The read handler and the shared write helper both start from
 * _command_handler_helper, which yields the decoded records, an identifier and an
 * ignore_permissions flag. Each record's attribute is looked up in self.attributes under the tuple
 * (identifier, attribute_id). Replies are built by joining each status record's export result and
 * passing the result to send_response. The three write entry points differ only in the undivided
 * and has_response arguments they give the helper, and the two response handlers delegate to
 * _response_handler_helper and then return ZCL_Status.SUCCESS.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;
using IronPython.Compiler;

public partial class ZCL_Cluster : CompiledModule {

	/// <summary>
	/// Answers a read command with one status record per requested attribute, in request order, and
	/// sends them all in a single READ_ATTRIBUTES_RESPONSE.
	/// </summary>
	public static object read_attributes_handler(FunctionEnvironmentNDictionary context, object self, object frame, object conversation) {
		// done becomes true only after the last step, so the finally block can tell an escaping
		// exception from a normal return; line tracks the current script position for the
		// traceback entry.
		bool done = false, tracebackSet = false;
		int line = 0;
		object ret;
		try {
		line = 438;
		// The helper's result must unpack to exactly three items, otherwise a ValueError is raised
		// before any record is handled.
		object helperResult = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__command_handler_helper)), frame, Ops.CheckInitializedOrBuiltin(ReadAttributeRecord, context, "ReadAttributeRecord"));
		int expectedCount = 3;
		object[] items = new object[expectedCount];
		System.Collections.IEnumerator itemEnumerator = Ops.GetEnumeratorForUnpack(helperResult);
		int foundCount = Ops.GetEnumeratorValues(itemEnumerator, ref items);
		if (expectedCount != foundCount) throw Ops.ValueErrorForUnpackMismatch(expectedCount, foundCount);
		object records = items[0];
		object identifier = items[1];
		object ignore_permissions = items[2];
		line = 440;
		// output starts as an empty string, so a command with no records sends an empty payload.
		object output = "";
		line = 441;
		System.Collections.IEnumerator recordEnumerator = Ops.GetEnumeratorForIteration(records);
		while (recordEnumerator.MoveNext()) {
			object record = recordEnumerator.Current;
			line = 442;
			// value is reset for every record, so an unsupported attribute never reuses the
			// previous record's value.
			object value = null;
			line = 443;
			object pkey = Ops.MakeTuple(new object[] { identifier, Ops.GetAttr(context, record, new SymbolId(symbol_attribute_id)) });
			line = 444;
			object status;
			if (Ops.InRetBool(pkey, Ops.GetAttr(context, self, new SymbolId(symbol_attributes)))) {
				line = 447;
				// read receives ignore_permissions as a keyword and must return exactly a (status,
				// value) pair.
				object readResult = Ops.Call(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_attributes)), pkey), new SymbolId(symbol_read)), new object[] { ignore_permissions }, new string[] { "ignore_permissions" });
				int pairCount = 2;
				object[] pair = new object[pairCount];
				System.Collections.IEnumerator pairEnumerator = Ops.GetEnumeratorForUnpack(readResult);
				int pairFound = Ops.GetEnumeratorValues(pairEnumerator, ref pair);
				if (pairCount != pairFound) throw Ops.ValueErrorForUnpackMismatch(pairCount, pairFound);
				status = pair[0];
				value = pair[1];
			} else {
				line = 449;
				// An unknown key gets UNSUPPORTED_ATTRIBUTE and leaves value as None, which
				// selects the short record form below.
				status = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_UNSUPPORTED_ATTRIBUTE));
			}
			line = 451;
			// A record carries type and value only when value is not None. A supported attribute
			// whose read returns a None value also gets the short (attribute_id, status) form,
			// with the status from read.
			if (Ops.IsNotRetBool(value, null)) {
				line = 452;
				output = Ops.InPlaceAdd(output, Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ReadAttributeStatusRecord, context, "ReadAttributeStatusRecord"), Ops.GetAttr(context, record, new SymbolId(symbol_attribute_id)), status, Ops.GetAttr(context, value, new SymbolId(symbol_type)), Ops.GetAttr(context, value, new SymbolId(symbol_value))), new SymbolId(symbol_export))));
			} else {
				line = 454;
				output = Ops.InPlaceAdd(output, Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ReadAttributeStatusRecord, context, "ReadAttributeStatusRecord"), Ops.GetAttr(context, record, new SymbolId(symbol_attribute_id)), status), new SymbolId(symbol_export))));
			}
		}
		line = 456;
		// response_identifier is passed by keyword as DEFAULT_RESPONSE, and the other three
		// arguments are positional.
		Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_response)), new object[] { frame, Ops.GetAttr(context, self, new SymbolId(symbol_READ_ATTRIBUTES_RESPONSE)), output, Ops.GetAttr(context, self, new SymbolId(symbol_DEFAULT_RESPONSE)) }, new string[] { "response_identifier" });
			ret = null;
		done = true;
		} finally {	if (!done){ Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "read_attributes_handler", ref tracebackSet); }}
		return ret;
	}

	public static object read_attributes_response_handler(FunctionEnvironmentNDictionary context, object self, object frame, object conversation) {
		bool done = false, tracebackSet = false;
		int line = 0;
		object ret;
		try {
		line = 460;
		// Decoding is delegated to _response_handler_helper with ReadAttributeStatusRecord as the
		// record type; the caller always gets SUCCESS if that call does not raise.
		Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol__response_handler_helper)), new object[] { frame, Ops.CheckInitializedOrBuiltin(ReadAttributeStatusRecord, context, "ReadAttributeStatusRecord"), conversation }, new string[] { "conversation" });
		line = 461;
		ret = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
		done = true;
		} finally {	if (!done){ Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "read_attributes_response_handler", ref tracebackSet); }}
		return ret;
	}

	/// <summary>
	/// Checks every requested write first, then applies the ones that passed, and optionally
	/// reports failures. undivided and has_response decide whether any write is applied and whether
	/// a reply is sent.
	/// </summary>
	public static object _write_handler_helper(FunctionEnvironmentNDictionary context, object self, object frame, object undivided, object has_response) {
		bool done = false, tracebackSet = false;
		int line = 0;
		object ret;
		object status, write, pkey;
		try {
		line = 466;
		object helperResult = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__command_handler_helper)), frame, Ops.CheckInitializedOrBuiltin(WriteAttributeRecord, context, "WriteAttributeRecord"));
		int expectedCount = 3;
		object[] items = new object[expectedCount];
		System.Collections.IEnumerator itemEnumerator = Ops.GetEnumeratorForUnpack(helperResult);
		int foundCount = Ops.GetEnumeratorValues(itemEnumerator, ref items);
		if (expectedCount != foundCount) throw Ops.ValueErrorForUnpackMismatch(expectedCount, foundCount);
		object records = items[0];
		object identifier = items[1];
		object ignore_permissions = items[2];
		line = 469;
		// successful_writes holds write records, and failed_writes holds (status, write) tuples
		// for the response.
		object successful_writes = Ops.MakeList(new object[0]);
		line = 470;
		object failed_writes = Ops.MakeList(new object[0]);
		line = 471;
		System.Collections.IEnumerator writeEnumerator = Ops.GetEnumeratorForIteration(records);
		while (writeEnumerator.MoveNext()) {
			write = writeEnumerator.Current;
			line = 472;
			pkey = Ops.MakeTuple(new object[] { identifier, Ops.GetAttr(context, write, new SymbolId(symbol_attribute_id)) });
			line = 473;
			if (Ops.InRetBool(pkey, Ops.GetAttr(context, self, new SymbolId(symbol_attributes)))) {
				line = 476;
				// This first pass only collects the status from write_status for each record. The
				// writes are applied by the separate loop below.
				status = Ops.Call(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_attributes)), pkey), new SymbolId(symbol_write_status)), new object[] { Ops.GetAttr(context, write, new SymbolId(symbol_attribute_type)), Ops.GetAttr(context, write, new SymbolId(symbol_value)), ignore_permissions }, new string[] { "ignore_permissions" });
			} else {
				line = 478;
				status = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_UNSUPPORTED_ATTRIBUTE));
			}
			line = 479;
			// Anything other than exactly SUCCESS counts as a failure, UNSUPPORTED_ATTRIBUTE
			// included.
			if (Ops.EqualRetBool(status, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS)))) {
				line = 480;
				Ops.CallWithContext(context, Ops.GetAttr(context, successful_writes, new SymbolId(146)), write);
			} else {
				line = 482;
				Ops.CallWithContext(context, Ops.GetAttr(context, failed_writes, new SymbolId(146)), Ops.MakeTuple(new object[] { status, write }));
			}
		}
		line = 485;
		// When undivided is false, the successful writes are applied whatever failed. For example,
		// two passing and one failing record still apply two writes. When undivided is true, they
		// are applied only if the failure count equals fyi.
		if (Ops.IsTrue(Ops.Not(undivided)) || Ops.IsTrue(Ops.Equal(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), failed_writes), fyi))) {
			line = 486;
			writeEnumerator = Ops.GetEnumeratorForIteration(successful_writes);
			while (writeEnumerator.MoveNext()) {
				write = writeEnumerator.Current;
				line = 487;
				pkey = Ops.MakeTuple(new object[] { identifier, Ops.GetAttr(context, write, new SymbolId(symbol_attribute_id)) });
				line = 488;
				// The key is rebuilt because write now refers to each successful record in turn.
				// The attribute method is called with the same type, value and ignore_permissions
				// that passed the check.
				Ops.Call(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_attributes)), pkey), new SymbolId(101)), new object[] { Ops.GetAttr(context, write, new SymbolId(symbol_attribute_type)), Ops.GetAttr(context, write, new SymbolId(symbol_value)), ignore_permissions }, new string[] { "ignore_permissions" });
			}
		}
		line = 491;
		// With has_response false, nothing is sent, though writes may already have been applied
		// above.
		if (Ops.IsTrue(has_response)) {
			line = 492;
			object str = "";
			line = 493;
			// The payload lists failures only; note that WriteAttributeStatusRecord takes status
			// before attribute_id, the reverse of the read record.
			if (Ops.GreaterThanRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), failed_writes), fyi)) {
				line = 494;
				writeEnumerator = Ops.GetEnumeratorForIteration(failed_writes);
				while (writeEnumerator.MoveNext()) {
					object failure = writeEnumerator.Current;
					int pairCount = 2;
					object[] pair = new object[pairCount];
					System.Collections.IEnumerator pairEnumerator = Ops.GetEnumeratorForUnpack(failure);
					int pairFound = Ops.GetEnumeratorValues(pairEnumerator, ref pair);
					if (pairCount != pairFound) throw Ops.ValueErrorForUnpackMismatch(pairCount, pairFound);
					status = pair[0];
					write = pair[1];
					line = 495;
					str = Ops.InPlaceAdd(str, Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(WriteAttributeStatusRecord, context, "WriteAttributeStatusRecord"), status, Ops.GetAttr(context, write, new SymbolId(symbol_attribute_id))), new SymbolId(symbol_export))));
				}
			} else {
				line = 497;
				// Otherwise the whole payload is one character made with chr from the SUCCESS
				// status code.
				str = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS)));
			}
			line = 498;
			// The reply uses WRITE_ATTRIBUTES_RESPONSE with DEFAULT_RESPONSE as
			// response_identifier, matching the read handler's call.
			Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_response)), new object[] { frame, Ops.GetAttr(context, self, new SymbolId(symbol_WRITE_ATTRIBUTES_RESPONSE)), str, Ops.GetAttr(context, self, new SymbolId(symbol_DEFAULT_RESPONSE)) }, new string[] { "response_identifier" });
		}
			ret = null;
		done = true;
		} finally {	if (!done){ Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "_write_handler_helper", ref tracebackSet); }}
		return ret;
	}

	public static object write_attributes_handler(FunctionEnvironmentNDictionary context, object self, object frame, object conversation) {
		bool done = false, tracebackSet = false;
		int line = 0;
		object ret;
		try {
		line = 502;
		// Only frame is passed, so undivided and has_response are whatever the helper receives
		// when they are omitted.
		Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__write_handler_helper)), frame);
			ret = null;
		done = true;
		} finally {	if (!done){ Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "write_attributes_handler", ref tracebackSet); }}
		return ret;
	}

	public static object write_attributes_undivided_handler(FunctionEnvironmentNDictionary context, object self, object frame, object conversation) {
		bool done = false, tracebackSet = false;
		int line = 0;
		object ret;
		try {
		line = 506;
		// undivided=True makes the helper apply writes only when the failure count equals fyi.
		Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol__write_handler_helper)), new object[] { frame, Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True") }, new string[] { "undivided" });
			ret = null;
		done = true;
		} finally {	if (!done){ Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "write_attributes_undivided_handler", ref tracebackSet); }}
		return ret;
	}

	public static object write_attributes_no_response_handler(FunctionEnvironmentNDictionary context, object self, object frame, object conversation) {
		bool done = false, tracebackSet = false;
		int line = 0;
		object ret;
		try {
		line = 510;
		// has_response=False suppresses the reply, and SUCCESS is returned to the caller in its
		// place.
		Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol__write_handler_helper)), new object[] { frame, Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False") }, new string[] { "has_response" });
		line = 512;
		ret = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
		done = true;
		} finally {	if (!done){ Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "write_attributes_no_response_handler", ref tracebackSet); }}
		return ret;
	}

	public static object write_attributes_response_handler(FunctionEnvironmentNDictionary context, object self, object frame, object conversation) {
		bool done = false, tracebackSet = false;
		int line = 0;
		object ret;
		try {
		line = 516;
		// can_have_success_byte=True goes to the response helper for a write reply, which the
		// write helper may send as a single SUCCESS character rather than status records.
		Ops.Call(context, Ops.GetAttr(context, self, new SymbolId(symbol__response_handler_helper)), new object[] { frame, Ops.CheckInitializedOrBuiltin(WriteAttributeStatusRecord, context, "WriteAttributeStatusRecord"), Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True"), conversation }, new string[] { "can_have_success_byte", "conversation" });
		line = 517;
		ret = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
		done = true;
		} finally {	if (!done){ Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Cluster.py", line, "write_attributes_response_handler", ref tracebackSet); }}
		return ret;
	}
}
