/*
 * Implements the cluster-side operations of the SE profile as static methods on SE_Profile, each
 * taking the runtime environment `a` and the Python-style `self` object. cancel_all_events walks
 * the stored event records, sends a cancel command for each record to every client address,
 * deletes each record's file, then clears the list and reports success with the client addresses.
 * messaging_client_init runs the SE_EventCluster_client setup and then registers display and
 * cancel command handlers. The price record methods fill the same set of price fields either from
 * constructor arguments (price_record_init) or from a received byte buffer (extract). Each method
 * keeps a `line` marker that is written into the traceback if an exception escapes.
 */
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class SE_Profile : CompiledModule {
    /// <summary>
    /// Sends a cancel for every stored event to every client, then empties the event list and
    /// returns the tuple (ZCL_Status.SUCCESS, list of each client address indexed by fqr). If there
    /// are no events, nothing is sent and the list is still reset. If there are no clients, cancel
    /// records are still built and event files are still removed.
    /// </summary>
    public static object cancel_all_events(FunctionEnvironment16Dictionary a, object self, object cancel_all_events_record) {
		bool completed = false;
		bool traceBackUpdated = false;
		// `line` is updated before each step so the finally block can report where a failure
		// happened; `completed` is set only after the result is ready, so a traceback entry is
		// added only when an exception propagates.
		int line = 879;
		object result;
		try {
			line = 881;
			IEnumerator enumerator_1 = Ops.GetEnumeratorForIteration(Ops.GetAttr(a, self, new SymbolId(symbol_events_record_list)));
			while (true) {
				if (!(enumerator_1.MoveNext())) {
					break;
				}
				object event_record = enumerator_1.Current;
				line = 882;
				// A single CancelMessageRecord per event, built from that event's message_id, is
				// reused for all clients.
				object cancel_message = Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(CancelMessageRecord, a, "CancelMessageRecord"), Ops.GetAttr(a, event_record, new SymbolId(symbol_message_id)));
				line = 883;
				IEnumerator enumerator_2 = Ops.GetEnumeratorForIteration(Ops.GetAttr(a, self, new SymbolId(symbol_client_addresses)));
				while (true) {
					if (!(enumerator_2.MoveNext())) {
						break;
					}
					object address = enumerator_2.Current;
					line = 884;
					// The first three values are passed by position and the last three by keyword,
					// as error_callback, response_identifier (ZCL_Cluster's DEFAULT_RESPONSE) and
					// extra_data (the message id), matching the name array below.
					Ops.Call(a, Ops.GetAttr(a, self, new SymbolId(symbol_send_command)), new object[]{
						address, 
						Ops.GetAttr(a, self, new SymbolId(symbol_CANCEL_MESSAGE)), 
						cancel_message, 
						Ops.GetAttr(a, self, new SymbolId(symbol_send_cancel_all_events_error_callback)), 
						Ops.GetAttr(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, a, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_DEFAULT_RESPONSE)), 
						Ops.GetAttr(a, cancel_message, new SymbolId(symbol_message_id))
					}, new string[]{
						"error_callback", 
						"response_identifier", 
						"extra_data"
					});
				}
				line = 891;
				// The file is removed only after the inner loop has sent the cancel to every
				// client, so an exception during a send leaves that event's file and the list in
				// place.
				Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol__remove_event_file)), Ops.GetAttr(a, event_record, new SymbolId(symbol_message_id)));
			}
			line = 893;
			// The list is replaced only after every event has been processed. If any send or
			// removal throws, this line is not reached.
			Ops.SetAttr(a, self, new SymbolId(symbol_events_record_list), Ops.MakeList());
			line = 895;
			object[] cancel_all_events_record_tuple = new object[2];
			cancel_all_events_record_tuple[0] = Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(ZCL_Status, a, "ZCL_Status"), new SymbolId(symbol_SUCCESS));
			List client_addresses = Ops.MakeList();
			IEnumerator enumerator_3 = Ops.GetEnumeratorForIteration(Ops.GetAttr(a, self, new SymbolId(symbol_client_addresses)));
			while (true) {
				if (!(enumerator_3.MoveNext())) {
					break;
				}
				object address = enumerator_3.Current;
				// Builds the second tuple element from the same client_addresses attribute used
				// for sending, taking element fqr of each address.
				client_addresses.Append(Ops.GetIndex(address, fqr));
			}
			cancel_all_events_record_tuple[1] = client_addresses;
			result = Ops.MakeTuple(cancel_all_events_record_tuple);
			completed = true;
		} finally {
			if (!(completed)) {
				Ops.UpdateTraceBack(a, "SE Framework\\src\\SE_Profile.py", line, "cancel_all_events", ref traceBackUpdated);
			}
		}
		return result;
	}

    /// <summary>
    /// Runs the SE_EventCluster_client member with self and endpoint, forwarding extra_params as
    /// keyword arguments. After that, it registers send_event_handler for DISPLAY_MESSAGE and
    /// cancel_event_handler for CANCEL_MESSAGE through add_command.
    /// </summary>
    public static object messaging_client_init(FunctionEnvironment16Dictionary a, object self, object endpoint, object extra_params) {
		bool completed = false;
		bool traceBackUpdated = false;
		int line = 915;
		object result;
		try {
			Ops.CallWithArgsTupleAndKeywordDictAndContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(SE_EventCluster_client, a, "SE_EventCluster_client"), new SymbolId(63)), new object[]{ self, endpoint }, new string[0], null, extra_params);
			line = 917;
			Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol_add_command)), Ops.GetAttr(a, self, new SymbolId(symbol_DISPLAY_MESSAGE)), Ops.GetAttr(a, self, new SymbolId(symbol_send_event_handler)));
			line = 918;
			Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol_add_command)), Ops.GetAttr(a, self, new SymbolId(symbol_CANCEL_MESSAGE)), Ops.GetAttr(a, self, new SymbolId(symbol_cancel_event_handler)));
			result = null;
			completed = true;
		} finally {
			if (!(completed)) {
				Ops.UpdateTraceBack(a, "SE Framework\\src\\SE_Profile.py", line, "__init__", ref traceBackUpdated);
			}
		}
		return result;
	}

    /// <summary>
    /// Array form of the call: needs at least three entries, taken as self, endpoint and
    /// extra_params. A shorter array throws IndexOutOfRangeException before any work is done.
    /// </summary>
    public static object messaging_client_init(FunctionEnvironment16Dictionary a, object[] extra_args)
	    => messaging_client_init(a, extra_args[0], extra_args[1], extra_args[2]);

    /// <summary>
    /// Passes self, start_time and duration_in_minutes to the SE_Event_Record member, then stores
    /// each remaining price argument as an attribute of the same name. current_time is set to None,
    /// to be filled later by extract.
    /// </summary>
    public static object price_record_init(FunctionEnvironment8Dictionary a, object self, object provider_id, object rate_label, object issuer_event_id, object unit_of_measure, object currency, object price_trailing_digit, object number_of_price_tiers, object start_time, object duration_in_minutes, object price, object price_ratio, object generation_price, object generation_price_ratio, object alternate_cost_delivered, object alternate_cost_unit, object alternate_cost_trailing_digit, object extra_params) {
		bool completed = false;
		bool traceBackUpdated = false;
		int line = 945;
		object result;
		try {
			Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(SE_Event_Record, a, "SE_Event_Record"), new SymbolId(63)), self, start_time, duration_in_minutes);
			line = 946;
			Ops.SetAttr(a, self, new SymbolId(symbol_provider_id), provider_id);
			line = 947;
			Ops.SetAttr(a, self, new SymbolId(symbol_rate_label), rate_label);
			line = 948;
			Ops.SetAttr(a, self, new SymbolId(symbol_issuer_event_id), issuer_event_id);
			line = 949;
			Ops.SetAttr(a, self, new SymbolId(symbol_current_time), null);
			line = 950;
			Ops.SetAttr(a, self, new SymbolId(symbol_unit_of_measure), unit_of_measure);
			line = 951;
			Ops.SetAttr(a, self, new SymbolId(symbol_currency), currency);
			line = 952;
			Ops.SetAttr(a, self, new SymbolId(symbol_price_trailing_digit), price_trailing_digit);
			line = 953;
			Ops.SetAttr(a, self, new SymbolId(symbol_number_of_price_tiers), number_of_price_tiers);
			line = 954;
			Ops.SetAttr(a, self, new SymbolId(symbol_price), price);
			line = 955;
			Ops.SetAttr(a, self, new SymbolId(symbol_price_ratio), price_ratio);
			line = 956;
			Ops.SetAttr(a, self, new SymbolId(symbol_generation_price), generation_price);
			line = 957;
			Ops.SetAttr(a, self, new SymbolId(symbol_generation_price_ratio), generation_price_ratio);
			line = 958;
			Ops.SetAttr(a, self, new SymbolId(symbol_alternate_cost_delivered), alternate_cost_delivered);
			line = 959;
			Ops.SetAttr(a, self, new SymbolId(symbol_alternate_cost_unit), alternate_cost_unit);
			line = 960;
			Ops.SetAttr(a, self, new SymbolId(symbol_alternate_cost_trailing_digit), alternate_cost_trailing_digit);
			result = null;
			completed = true;
		} finally {
			if (!(completed)) {
				Ops.UpdateTraceBack(a, "SE Framework\\src\\SE_Profile.py", line, "__init__", ref traceBackUpdated);
			}
		}
		return result;
	}

    /// <summary>
    /// Array form: needs at least eighteen entries, in the same order as the parameters of the full
    /// overload.
    /// </summary>
    public static object price_record_init(FunctionEnvironment8Dictionary a, object[] extra_args)
	    => price_record_init(a, extra_args[0], extra_args[1], extra_args[2], extra_args[3], extra_args[4], extra_args[5], extra_args[6], extra_args[7], extra_args[8], extra_args[9], extra_args[10], extra_args[11], extra_args[12], extra_args[13], extra_args[14], extra_args[15], extra_args[16], extra_args[17]);

    /// <summary>
    /// Returns issuer_event_id, the id that extract reads as the first field of the event block.
    /// </summary>
    public static object get_id(FunctionEnvironment8Dictionary a, object self) {
		bool completed = false;
		bool traceBackUpdated = false;
		int line = 963;
		object val;
		try {
			val = Ops.GetAttr(a, self, new SymbolId(symbol_issuer_event_id));
			completed = true;
		} finally {
			if (!(completed)) {
				Ops.UpdateTraceBack(a, "SE Framework\\src\\SE_Profile.py", line, "get_id", ref traceBackUpdated);
			}
		}
		return val;
	}

    /// <summary>
    /// Parses a price payload from buffer into self and returns the number of bytes consumed.
    /// Layout: a little-endian uint32 provider id in buffer[fqr:fqs], then an octet-string rate
    /// label starting at fqs, then a fixed 15-field block. For a label whose extractor reports
    /// length L, the block is read from buffer[fqs+L : frj+L] and the method returns frj+L.
    /// </summary>
    public static object extract(FunctionEnvironment8Dictionary a, object self, object buffer) {
		bool completed = false;
		bool traceBackUpdated = false;
		int line = 966;
		object result;
		try {
			// Rejects buffers shorter than frh before any slicing, so a short payload raises
			// "Payload too small." instead of a struct error.
			if (Ops.LessThanRetBool(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(len.CurrentValue, a, "len"), buffer), frh)) {
				line = 967;
				Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), "Payload too small."), null, null);
			}
			line = 968;
			object packed_provider_id = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(@struct, a, "struct"), new SymbolId(symbol_unpack)), "<I", Ops.GetIndex(buffer, Ops.MakeSlice(fqr, fqs, null)));
			int value = 1;
			object[] packed_provider_idArray = new object[value];
			IEnumerator enumerator_1 = Ops.GetEnumeratorForUnpack(packed_provider_id);
			int value2 = Ops.GetEnumeratorValues(enumerator_1, ref packed_provider_idArray);
			// struct.unpack with "<I" yields exactly one value; the count check guards the
			// unpacking into the one-element array.
			if (!(value == value2)) throw Ops.ValueErrorForUnpackMismatch(value, value2);
			Ops.SetAttr(a, self, new SymbolId(symbol_provider_id), packed_provider_idArray[0]);
			line = 970;
			object octet_str = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(ZCL_Types, a, "ZCL_Types"), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_generator)), Ops.GetAttr(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(ZCL_Types, a, "ZCL_Types"), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)));
			line = 971;
			// The octet-string extractor reads from offset fqs onward. The value it returns is
			// used as the label length L for every later offset.
			object rate_label_length = Ops.CallWithContext(a, Ops.GetAttr(a, octet_str, new SymbolId(symbol_extract)), Ops.GetIndex(buffer, Ops.MakeSlice(fqs, null, null)));
			line = 972;
			// A label length above fri raises "Octet string too long." and leaves rate_label
			// unset, though provider_id has already been stored on self.
			if (Ops.GreaterThanRetBool(rate_label_length, fri)) {
				line = 974;
				Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), "Octet string too long."), null, null);
			}
			line = 975;
			Ops.SetAttr(a, self, new SymbolId(symbol_rate_label), Ops.GetAttr(a, octet_str, new SymbolId(symbol_value)));
			line = 977;
			// The format "<IIBHBBIHIBIBIBB" is little-endian with no padding and needs exactly 39
			// bytes (4+4+1+2+1+1+4+2+4+1+4+1+4+1+1). struct.unpack raises if the slice has a
			// different length.
			object packed_event_info = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(@struct, a, "struct"), new SymbolId(symbol_unpack)), "<IIBHBBIHIBIBIBB", Ops.GetIndex(buffer, Ops.MakeSlice(Ops.Add(fqs, rate_label_length), Ops.Add(frj, rate_label_length), null)));
			value = 15;
			object[] packed_event_infoArray = new object[value];
			IEnumerator enumerator_2 = Ops.GetEnumeratorForUnpack(packed_event_info);
			int value3 = Ops.GetEnumeratorValues(enumerator_2, ref packed_event_infoArray);
			if (!(value == value3)) throw Ops.ValueErrorForUnpackMismatch(value, value3);
			// Fields are stored in the format's order. Uint32 fields: issuer_event_id,
			// current_time, start_time, price, generation_price and alternate_cost_delivered.
			// Uint16 fields: currency and duration_in_minutes. The rest are single bytes.
			Ops.SetAttr(a, self, new SymbolId(symbol_issuer_event_id), packed_event_infoArray[0]);
			Ops.SetAttr(a, self, new SymbolId(symbol_current_time), packed_event_infoArray[1]);
			Ops.SetAttr(a, self, new SymbolId(symbol_unit_of_measure), packed_event_infoArray[2]);
			Ops.SetAttr(a, self, new SymbolId(symbol_currency), packed_event_infoArray[3]);
			Ops.SetAttr(a, self, new SymbolId(symbol_price_trailing_digit), packed_event_infoArray[4]);
			Ops.SetAttr(a, self, new SymbolId(symbol_number_of_price_tiers), packed_event_infoArray[5]);
			Ops.SetAttr(a, self, new SymbolId(symbol_start_time), packed_event_infoArray[6]);
			Ops.SetAttr(a, self, new SymbolId(symbol_duration_in_minutes), packed_event_infoArray[7]);
			Ops.SetAttr(a, self, new SymbolId(symbol_price), packed_event_infoArray[8]);
			Ops.SetAttr(a, self, new SymbolId(symbol_price_ratio), packed_event_infoArray[9]);
			Ops.SetAttr(a, self, new SymbolId(symbol_generation_price), packed_event_infoArray[10]);
			Ops.SetAttr(a, self, new SymbolId(symbol_generation_price_ratio), packed_event_infoArray[11]);
			Ops.SetAttr(a, self, new SymbolId(symbol_alternate_cost_delivered), packed_event_infoArray[12]);
			Ops.SetAttr(a, self, new SymbolId(symbol_alternate_cost_unit), packed_event_infoArray[13]);
			Ops.SetAttr(a, self, new SymbolId(symbol_alternate_cost_trailing_digit), packed_event_infoArray[14]);
			line = 992;
			// update_times is called only after all fields, including start_time and
			// duration_in_minutes, are stored, so it sees the newly parsed values.
			Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol_update_times)));
			line = 993;
			// Bytes consumed is frj+L, the end of the fixed block, so a caller can continue
			// parsing from that offset.
			result = Ops.Add(frj, rate_label_length);
			completed = true;
		} finally {
			if (!(completed)) {
				Ops.UpdateTraceBack(a, "SE Framework\\src\\SE_Profile.py", line, "extract", ref traceBackUpdated);
			}
		}
		return result;
	}
}
