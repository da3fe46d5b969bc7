public partial class ZCL_Cluster
{
	// Generating function for method: ZCL_Cluster.stop_receiving_reports
	public static object stop_receiving_reports(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object @params, object default_params) {
		string[] range5 = { "SE Framework\\src\\ZCL_Cluster.py", "stop_receiving_reports" };
		// Tracks whether the method finished normally; the finally block below records a traceback
		// entry for this function only when it is still false, so an exception leaving the try is
		// tagged with the source line held in `line`.
		bool updateTraceBackHandled6 = false;
		bool tb = false;
		int line = 0;
		try {
			line = 939;
			line = 941;
			// Looks up `_stop_reporting_helper` on self and calls it with
			// ZCL_Misc.REPORTING_DIRECTION_TRANSMITTING as the only explicit positional argument.
			// Any further positional arguments come from the `params` sequence and keyword
			// arguments come from the `default_params` mapping.
			IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__stop_reporting_helper)), new object[] {
				IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Misc, a, "ZCL_Misc"), new IronPython.Runtime.SymbolId(symbol_REPORTING_DIRECTION_TRANSMITTING))
			}, new string[] {
			}, @params, default_params);
			updateTraceBackHandled6 = true;
			// Always yields None to the caller, whatever the helper returned.
			return null;
		} finally {
			if (!updateTraceBackHandled6) {
				IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, range5[0], line, range5[1], ref tb);
			}
		}
	}
	/// <summary>
	/// Array form of the entry point: args must hold at least three items, in the order self,
	/// params, default_params, or the indexing throws before the call.
	/// </summary>
	public static object stop_receiving_reports(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object[] args) {
		return stop_receiving_reports(a, args[0], args[1], args[2]);
	}
	// Generating function for method: ZCL_Cluster._stop_reporting_callback
	public static object _stop_reporting_callback(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object conversation, object response_frame, object response_list) {
		string[] range46 = { "SE Framework\\src\\ZCL_Cluster.py", "_stop_reporting_callback" };
		bool updateTraceBackHandled47 = false;
		bool tb = false;
		int line = 0;
		try {
			line = 944;
			try {
				line = 946;
				// The conversation's extra_data is indexed three times to get the requested
				// attributes, the caller's callback and the caller's own extra data. The lookups
				// happen in that order, so a missing entry fails before any record is built.
				object attributes = IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(a, conversation, new IronPython.Runtime.SymbolId(symbol_extra_data)), fyi);
				line = 947;
				object callback = IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(a, conversation, new IronPython.Runtime.SymbolId(symbol_extra_data)), fyj);
				line = 948;
				object extra_data = IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(a, conversation, new IronPython.Runtime.SymbolId(symbol_extra_data)), fyk);
				line = 949;
				// When no callback was stored, the response is dropped without building records
				// and the method just returns None.
				if (IronPython.Runtime.Operations.Ops.IsNotRetBool(callback, null)) {
					line = 951;
					object status_records = IronPython.Runtime.Operations.Ops.MakeList(new object[] {
					});
					line = 952;
					System.Collections.IEnumerator enumerator75 = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(attributes);
					while (enumerator75.MoveNext()) {
						object attribute = enumerator75.Current;
						line = 954;
						// A fresh StopReportingStatusRecord is built for each requested attribute.
						// The mapping read from that attribute is its only set of keyword
						// arguments, so the record's fields come from the attribute, not from the
						// response.
						object record = IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(StopReportingStatusRecord, a, "StopReportingStatusRecord"), new object[] {
						}, new string[] {
						}, null, IronPython.Runtime.Operations.Ops.GetAttr(a, attribute, new IronPython.Runtime.SymbolId(49)));
						line = 956;
						bool matched = false;
						// The whole response_list is scanned again for every requested attribute.
						// Each requested id is looked up in the device's list of per-attribute
						// statuses, and the first status with an equal attribute_id wins because
						// of the break.
						System.Collections.IEnumerator enumerator74 = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(response_list);
						while (enumerator74.MoveNext()) {
							object status = enumerator74.Current;
							line = 957;
							if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(a, record, new IronPython.Runtime.SymbolId(symbol_attribute_id)), IronPython.Runtime.Operations.Ops.GetAttr(a, status, new IronPython.Runtime.SymbolId(symbol_attribute_id)))) {
								line = 958;
								object recordStatus = IronPython.Runtime.Operations.Ops.GetAttr(a, status, new IronPython.Runtime.SymbolId(symbol_status));
								if (record == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("new_record");
								// The record takes the status the device reported for that
								// attribute. Later duplicates with the same id are ignored.
								IronPython.Runtime.Operations.Ops.SetAttrStackHelper(recordStatus, record, new IronPython.Runtime.SymbolId(symbol_status), a);
								line = 959;
								matched = true;
								break;
							}
						}

						// Attributes the response does not mention are marked ZCL_Status.SUCCESS.
						// With an empty response_list every record ends up SUCCESS. For example,
						// requesting ids 0x0000 and 0x0400 with a response listing only 0x0400 as
						// failed gives records [0x0000 SUCCESS, 0x0400 failed].
						if (!matched) {
							line = 961;
							object successStatus = IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, a, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_SUCCESS));
							if (record == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("new_record");
							IronPython.Runtime.Operations.Ops.SetAttrStackHelper(successStatus, record, new IronPython.Runtime.SymbolId(symbol_status), a);
						}
						line = 962;
						// Each finished record, matched or not, is handed to status_records. The
						// records keep the order of the requested attributes, not the order of the
						// response.
						IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, status_records, new IronPython.Runtime.SymbolId(146)), record);
					}

					line = 963;
					try {
						line = 964;
						// Puts the caller's original extra data back on the conversation before
						// the callback runs. The callback therefore sees its own data rather than
						// the stored attributes/callback/extra entries.
						IronPython.Runtime.Operations.Ops.SetAttrStackHelper(extra_data, conversation, new IronPython.Runtime.SymbolId(symbol_extra_data), a);
						line = 965;
						// The callback receives the conversation, the raw response frame and the
						// list of per-attribute records.
						IronPython.Runtime.Operations.Ops.CallWithContext(a, callback, conversation, response_frame, status_records);
					} catch (System.Exception exception_1) {
						IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, range46[0], line, range46[1], ref tb);
						object exception = IronPython.Runtime.Operations.Ops.ExtractException(exception_1, a);
						line = 966;
						object obj167 = IronPython.Runtime.Operations.Ops.CheckException(exception, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
						if (obj167 != null) {
							object e = obj167;
							line = 967;
							// A failing callback is turned into a new Exception whose text starts
							// with "Error invoking callback:". Raising it here sends control to
							// the outer handler below, so the error is reported instead of
							// escaping.
							IronPython.Runtime.Operations.Ops.Raise(IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"), IronPython.Runtime.Operations.Ops.Mod("Error invoking callback: %s", e)), null, null);
							IronPython.Runtime.Operations.Ops.ClearException(a);
							tb = false;
						} else {
							// Exceptions that do not match the Exception type are rethrown
							// unchanged and bypass the outer reporting.
							throw;
						}
					}
				}

			} catch (System.Exception exception_2) {
				IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, range46[0], line, range46[1], ref tb);
				object exception = IronPython.Runtime.Operations.Ops.ExtractException(exception_2, a);
				line = 968;
				object obj36 = IronPython.Runtime.Operations.Ops.CheckException(exception, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
				if (obj36 != null) {
					object e = obj36;
					line = 969;
					// Every Exception-derived failure in this method ends here, including errors
					// from the lookups, the record loop and the re-raised callback error. It is
					// passed to send_error_message at ERROR severity and the method then returns
					// None. For cluster_id 0x0702 on endpoint_id 1 the text begins "Cluster 0x0702
					// (endpoint 0x01) - Exception in stop reporting callback:".
					IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_ERROR)), IronPython.Runtime.Operations.Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) - Exception in stop reporting callback: %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {
						IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_cluster_id)),
						IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_endpoint)), new IronPython.Runtime.SymbolId(symbol_endpoint_id)),
						e
					})));
					// Clearing the exception state and tb marks the error as handled, so the
					// finally block does not add another traceback entry.
					IronPython.Runtime.Operations.Ops.ClearException(a);
					tb = false;
				} else {
					throw;
				}
			}
			updateTraceBackHandled47 = true;
			return null;
		} finally {
			if (!updateTraceBackHandled47) {
				IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, range46[0], line, range46[1], ref tb);
			}
		}
	}
	// Generating function for method: ZCL_Cluster._close
	public static object _close(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self) {
		string[] range216 = { "SE Framework\\src\\ZCL_Cluster.py", "_close" };
		bool updateTraceBackHandled217 = false;
		bool tb = false;
		int line = 0;
		object result;
		try {
			line = 972;
			// The base Cluster._close runs first, and its return value seeds the message string
			// that this method extends and returns.
			object messages = IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster, a, "Cluster"), new IronPython.Runtime.SymbolId(symbol_Cluster)), new IronPython.Runtime.SymbolId(symbol__close)), self);
			line = 973;
			// The attribute values are read once at loop start. Each attribute is closed in turn,
			// and one attribute failing does not stop the rest from being closed.
			System.Collections.IEnumerator enumerator214 = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_attributes)), new IronPython.Runtime.SymbolId(symbol_values))));
			while (enumerator214.MoveNext()) {
				object attribute = enumerator214.Current;
				line = 974;
				try {
					line = 975;
					IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, attribute, new IronPython.Runtime.SymbolId(symbol_close)));
				} catch (System.Exception exception_3) {
					IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, range216[0], line, range216[1], ref tb);
					object exception = IronPython.Runtime.Operations.Ops.ExtractException(exception_3, a);
					line = 976;
					object obj205 = IronPython.Runtime.Operations.Ops.CheckException(exception, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
					if (obj205 != null) {
						object e = obj205;
						line = 977;
						// A separator is added only when text is already present. Base text ""
						// plus failures "a" and "b" gives "a, b", while base text "x" gives "x, a,
						// b".
						if (IronPython.Runtime.Operations.Ops.NotEqualRetBool(messages, "")) {
							line = 978;
							messages = IronPython.Runtime.Operations.Ops.InPlaceAdd(messages, ", ");
						}

						line = 979;
						// Only the exception's string form is kept; its type and traceback are
						// discarded.
						messages = IronPython.Runtime.Operations.Ops.InPlaceAdd(messages, IronPython.Runtime.Operations.Ops.Mod("%s", e));
						IronPython.Runtime.Operations.Ops.ClearException(a);
						tb = false;
					} else {
						// Exceptions that do not match the Exception type abort the loop, leaving
						// later attributes unclosed and self.attributes unchanged.
						throw;
					}
				}
			}

			line = 980;
			// Clears the attribute table once closing is done. Code that later calls .values() on
			// self.attributes, including another _close on the same object, will raise because the
			// value is now None.
			IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, self, new IronPython.Runtime.SymbolId(symbol_attributes), a);
			line = 981;
			// The combined message string is the result; with a clean base close and no attribute
			// failures it is whatever the base returned.
			result = messages;
			updateTraceBackHandled217 = true;
		} finally {
			if (!updateTraceBackHandled217) {
				IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, range216[0], line, range216[1], ref tb);
			}
		}
		return result;
	}
	// Generating function for method: ZCL_Cluster.__init__
	public static object ZCL_Exception_init(IronPython.Runtime.Calls.FunctionEnvironment4Dictionary a, object self, object args) {
		string[] range111 = { "SE Framework\\src\\ZCL_Cluster.py", "__init__" };
		bool updateTraceBackHandled112 = false;
		bool tb = false;
		int line = 0;
		try {
			line = 987;
			// When args has fewer items than the bound fyk, the status falls back to
			// ZCL_Status.FAILURE. Otherwise it is taken from args at position fyj.
			if (IronPython.Runtime.Operations.Ops.LessThanRetBool(IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, a, "len"), args), fyk)) {
				line = 988;
				IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, a, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_FAILURE)), self, new IronPython.Runtime.SymbolId(symbol_status), a);
			}
			else {
				line = 990;
				IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetIndex(args, fyj), self, new IronPython.Runtime.SymbolId(symbol_status), a);
			}

			line = 991;
			// This index into args runs on both branches. Even when the status fell back to
			// FAILURE, args must be long enough for position fyi or this raises.
			IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetIndex(args, fyi), self, new IronPython.Runtime.SymbolId(100), a);
			updateTraceBackHandled112 = true;
			return null;
		} finally {
			if (!updateTraceBackHandled112) {
				IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, range111[0], line, range111[1], ref tb);
			}
		}
	}
	public static object ZCL_Exception_init(IronPython.Runtime.Calls.FunctionEnvironment4Dictionary a, object[] args) {
		return ZCL_Exception_init(a, args[0], args[1]);
	}
	// Generating function for method: ZCL_Cluster.__init__
	public static object ReadAttributeRecord_init(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary a, object self, object attribute_id, object extra_params) {
		string[] range149 = { "SE Framework\\src\\ZCL_Cluster.py", "__init__" };
		bool updateTraceBackHandled150 = false;
		bool tb = false;
		int line = 0;
		try {
			line = 1001;
			// Only the attribute id is kept; extra_params is accepted but not read.
			IronPython.Runtime.Operations.Ops.SetAttrStackHelper(attribute_id, self, new IronPython.Runtime.SymbolId(symbol_attribute_id), a);
			updateTraceBackHandled150 = true;
			return null;
		} finally {
			if (!updateTraceBackHandled150) {
				IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, range149[0], line, range149[1], ref tb);
			}
		}
	}
	public static object ReadAttributeRecord_init(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary a, object[] args) {
		return ReadAttributeRecord_init(a, args[0], args[1], args[2]);
	}
	// Generating function for method: ZCL_Cluster.extract
	public static object ReadAttributeRecord_extract(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary a, object self, object buffer) {
		string[] range156 = { "SE Framework\\src\\ZCL_Cluster.py", "extract" };
		bool updateTraceBackHandled157 = false;
		bool tb = false;
		int line = 0;
		try {
			line = 1004;
			// struct "<H" reads an unsigned 16-bit little-endian integer, low byte first, so bytes
			// 0x00 0x04 give attribute_id 0x0400. struct.unpack needs the slice buffer[:fyk] to be
			// exactly two bytes long, so a short buffer raises struct.error. The id is taken from
			// the unpacked tuple at index fyi.
			IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, a, "struct"), new IronPython.Runtime.SymbolId(symbol_unpack)), "<H", IronPython.Runtime.Operations.Ops.GetIndex(buffer, IronPython.Runtime.Operations.Ops.MakeSlice(null, fyk, null))), fyi), self, new IronPython.Runtime.SymbolId(symbol_attribute_id), a);
			line = 1005;
			updateTraceBackHandled157 = true;
			// The return value equals the slice end used above, giving the caller the count of
			// buffer positions this record consumed.
			return fyk;
		} finally {
			if (!updateTraceBackHandled157) {
				IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, range156[0], line, range156[1], ref tb);
			}
		}
	}
	// Generating function for method: ZCL_Cluster.export
	public static object ReadAttributeRecord_export(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary a, object self) {
		string[] range164 = { "SE Framework\\src\\ZCL_Cluster.py", "export" };
		bool updateTraceBackHandled165 = false;
		bool tb = false;
		int line = 0;
		try {
			line = 1008;
			// This is the reverse of extract: attribute_id 0x0400 packs to the two bytes 0x00
			// 0x04. Ids outside 0 to 65535 make struct.pack raise.
			object packed = IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, a, "struct"), new IronPython.Runtime.SymbolId(symbol_pack)), "<H", IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_attribute_id)));
			updateTraceBackHandled165 = true;
			return packed;
		} finally {
			if (!updateTraceBackHandled165) {
				IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, range164[0], line, range164[1], ref tb);
			}
		}
	}
	// Generating function for method: ZCL_Cluster.__init__
	public static object ReadAttributeStatusRecord_init(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary a, object self, object attribute_id, object status, object attribute_type, object value, object extra_params) {
		string[] range180 = { "SE Framework\\src\\ZCL_Cluster.py", "__init__" };
		bool updateTraceBackHandled181 = false;
		bool tb = false;
		int line = 0;
		try {
			line = 1018;
			// All four fields are stored exactly as given. extra_params is ignored, and nothing
			// checks that type and value agree with status.
			IronPython.Runtime.Operations.Ops.SetAttrStackHelper(attribute_id, self, new IronPython.Runtime.SymbolId(symbol_attribute_id), a);
			line = 1019;
			IronPython.Runtime.Operations.Ops.SetAttrStackHelper(status, self, new IronPython.Runtime.SymbolId(symbol_status), a);
			line = 1020;
			IronPython.Runtime.Operations.Ops.SetAttrStackHelper(attribute_type, self, new IronPython.Runtime.SymbolId(symbol_attribute_type), a);
			line = 1021;
			IronPython.Runtime.Operations.Ops.SetAttrStackHelper(value, self, new IronPython.Runtime.SymbolId(symbol_value), a);
			updateTraceBackHandled181 = true;
			return null;
		} finally {
			if (!updateTraceBackHandled181) {
				IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, range180[0], line, range180[1], ref tb);
			}
		}
	}
	public static object ReadAttributeStatusRecord_init(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary a, object[] args) {
		return ReadAttributeStatusRecord_init(a, args[0], args[1], args[2], args[3], args[4], args[5]);
	}
	// Generating function for method: ZCL_Cluster.extract
	public static object ReadAttributeStatusRecord_extract(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary a, object self, object buffer) {
		string[] range187 = { "SE Framework\\src\\ZCL_Cluster.py", "extract" };
		bool updateTraceBackHandled188 = false;
		bool tb = false;
		int line = 0;
		object result;
		try {
			line = 1024;
			// "<HB" is a little-endian 16-bit attribute id followed by a one-byte status, three
			// bytes in all. The slice buffer[:fyl] must be exactly that long or struct.unpack
			// raises.
			object obj186 = IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, a, "struct"), new IronPython.Runtime.SymbolId(symbol_unpack)), "<HB", IronPython.Runtime.Operations.Ops.GetIndex(buffer, IronPython.Runtime.Operations.Ops.MakeSlice(null, fyl, null)));
			object[] values185 = new object[2];
			System.Collections.IEnumerator enumerator183 = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(obj186);
			int valueCount = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(enumerator183, ref values185);
			// Guards the two-name unpack: any other item count raises a ValueError before either
			// field is written.
			if (valueCount != 2) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(2, valueCount);
			object attribute_idLocalValue185 = values185[0];
			IronPython.Runtime.Operations.Ops.SetAttrStackHelper(attribute_idLocalValue185, self, new IronPython.Runtime.SymbolId(symbol_attribute_id), a);
			object statusLocalValue186 = values185[1];
			IronPython.Runtime.Operations.Ops.SetAttrStackHelper(statusLocalValue186, self, new IronPython.Runtime.SymbolId(symbol_status), a);
			line = 1025;
			// Only a SUCCESS status is followed by a type byte and a value in the buffer. Any
			// other status leaves attribute_type and value as they were.
			if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_status)), IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, a, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_SUCCESS))))) {
				line = 1026;
				// The type code is the single byte right after the header, at position fyl; ord
				// converts that character to its integer code.
				IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ord.CurrentValue, a, "ord"), IronPython.Runtime.Operations.Ops.GetIndex(buffer, fyl)), self, new IronPython.Runtime.SymbolId(symbol_attribute_type), a);
				line = 1027;
				// ZCL_Types.ZCL_Type.generator maps the type code to an object that knows how to
				// decode that type. It is called before any value bytes are read, so an unknown
				// code fails here.
				object @class = IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Types, a, "ZCL_Types"), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_generator)), IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_attribute_type)));
				line = 1028;
				// Decoding starts at position fym, and the decoder returns how many bytes the
				// value occupied.
				object num = IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, @class, new IronPython.Runtime.SymbolId(symbol_extract)), IronPython.Runtime.Operations.Ops.GetIndex(buffer, IronPython.Runtime.Operations.Ops.MakeSlice(fym, null, null)));
				line = 1029;
				// The decoded value is read back from the decoder object after extract, so it
				// relies on extract having set that object's value.
				IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(a, @class, new IronPython.Runtime.SymbolId(symbol_value)), self, new IronPython.Runtime.SymbolId(symbol_value), a);
				line = 1030;
				// The consumed length is the value's start offset plus the decoder's count. For
				// example, a decoder reporting 4 bytes gives fym + 4, so the caller can move on to
				// the next record.
				result = IronPython.Runtime.Operations.Ops.Add(fym, num);
			}
			else {
				line = 1032;
				// For a non-success status only the header was consumed, so the returned length is
				// the header's slice end.
				result = fyl;
			}
			updateTraceBackHandled188 = true;
		} finally {
			if (!updateTraceBackHandled188) {
				IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, range187[0], line, range187[1], ref tb);
			}
		}
		return result;
	}
}
