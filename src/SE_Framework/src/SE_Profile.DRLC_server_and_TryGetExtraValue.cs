#pragma warning disable 109
using System;
public partial class SE_Profile : global::IronPython.Compiler.CompiledModule {
	/// <summary>
	/// Returns `struct.pack('&lt;IB', self.start_time, self.number_of_events)`: a little-endian
	/// 4-byte unsigned start time followed by a 1-byte unsigned count, 5 bytes in all. For example,
	/// start time 0 and count 3 give 00 00 00 00 03. A count above 255 or a negative value makes
	/// `struct.pack` raise `struct.error`, which propagates to the caller.
	/// </summary>
	public static object GetScheduledEventsRecord_export(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary __environment__, object self) {
		// Set to true just before each normal return; the finally block uses it to add a traceback
		// entry only when an exception is leaving the method.
		bool __debugging__ = false;
		object __result__;
		bool return__ = default;
		object __temp165756452 = default;
		// Python source position of the step in progress, reported by `UpdateTraceBack` if that
		// step throws.
		int __line__ = default;
		object __temp174244407 = default;
		try {
			return__ = false;
			__line__ = 1307;
			__temp165756452 = global::IronPython.Runtime.Operations.Ops.CallWithContext(__environment__, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, __environment__, "struct"), new global::IronPython.Runtime.SymbolId(symbol_pack))), @"<IB"
			, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_start_time))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_number_of_events))));
			__line__ = 1308;
			__temp174244407 = __temp165756452;
			__debugging__ = true;
			return __temp174244407;
		} finally {
			// Runs on every exit, but only an escaping exception (flag still false) gets a
			// traceback frame naming `export` in `SE_Profile.py`; the exception itself keeps
			// propagating.
			if (!__debugging__) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(__environment__, "SE Framework\\src\\SE_Profile.py", __line__, "export", ref return__);
		}
	}
	/// <summary>
	/// `__init__` of the load-control server: initializes the base event cluster, then registers
	/// handlers for two incoming commands, so the object answers REPORT_EVENT_STATUS and
	/// GET_SCHEDULED_EVENTS.
	/// </summary>
	public static object SE_DemandResponseLoadControlCluster_server_init(global::IronPython.Runtime.Calls.FunctionEnvironment16Dictionary __environment__, object self, object endpoint, object extra_params) {
		bool __debugging__ = false;
		object __result__;
		bool return__ = default;
		int __line__ = default;
		object __temp173177941 = default;
		try {
			return__ = false;
			__line__ = 1339;
			// Calls `SE_EventCluster_server.__init__(self, endpoint, **extra_params)`;
			// `extra_params` is handed on as the keyword-argument mapping, not as positional
			// arguments.
			global::IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(__environment__, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_EventCluster_server, __environment__, "SE_EventCluster_server"), new global::IronPython.Runtime.SymbolId(global::IronPython.Runtime.SymbolTable.InitId))), new object[] {self, endpoint}, new string[] {}, null, extra_params);
			__line__ = 1341;
			// Maps command `REPORT_EVENT_STATUS` to `self.event_confirmation_handler`; the handler
			// is looked up as a bound attribute at this moment, so later reassignment of the
			// attribute does not change the registration.
			global::IronPython.Runtime.Operations.Ops.CallWithContext(__environment__, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_add_command))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_REPORT_EVENT_STATUS))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_event_confirmation_handler))));
			__line__ = 1342;
			global::IronPython.Runtime.Operations.Ops.CallWithContext(__environment__, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_add_command))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_GET_SCHEDULED_EVENTS))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_get_scheduled_events_handler))));
			// Python `__init__` returns None.
			__temp173177941 = null;
			__debugging__ = true;
			return __temp173177941;
		} finally {
			if (!__debugging__) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(__environment__, "SE Framework\\src\\SE_Profile.py", __line__, "__init__", ref return__);
		}
	}

	/// <summary>
	/// Array-argument entry point: unpacks `self`, `endpoint` and `extra_params` from positions 0
	/// to 2; an array shorter than three throws `IndexOutOfRangeException` before any Python code
	/// runs.
	/// </summary>
	public static object SE_DemandResponseLoadControlCluster_server_init(global::IronPython.Runtime.Calls.FunctionEnvironment16Dictionary __environment__, object[] __0__) => SE_DemandResponseLoadControlCluster_server_init(__environment__, __0__[0], __0__[1], __0__[2]);
	/// <summary>
	/// Handles a cancel request for one event. It finds the first stored record with the same
	/// `issuer_event_id` and rejects the request with `(ZCL_Status.INVALID_FIELD, None)` if its
	/// device class or enrollment group does not match. Otherwise it passes the request to
	/// `SE_EventCluster_server.cancel_event` together with a `remove_event` flag and returns
	/// whatever that call returns.
	/// </summary>
	public static object SE_DemandResponseLoadControlCluster_server_cancel_event(global::IronPython.Runtime.Calls.FunctionEnvironment16Dictionary __environment__, object self, object cancel_event_record) {
		bool return__ = default;
		int __line__ = default;
		bool __debugging__ = false;
		object __result__;
		object remove_event;
		object event_record;
		object __temp171303485 = default;
		global::System.Collections.IEnumerator iter;
		object __temp169749347 = default;
		try {
			return__ = false;
			__line__ = 1345;
			// Defaults to removing the event; it stays True when no record matches or when the
			// cancel takes effect now or in the past.
			remove_event = global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(True.CurrentValue, __environment__, "True");
			__line__ = 1346;
			// Walks the list with Python iteration semantics; only the first record with a
			// matching event id is examined, because every path inside the match either returns or
			// breaks.
			iter = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_events_record_list)));
			while (true) {
				if (!iter.MoveNext()) {
					break;
				}
				event_record = iter.Current;
				__line__ = 1347;
				if (global::IronPython.Runtime.Operations.Ops.EqualRetBool((global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, event_record, new global::IronPython.Runtime.SymbolId(symbol_issuer_event_id))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, cancel_event_record, new global::IronPython.Runtime.SymbolId(symbol_issuer_event_id))))) {
					__line__ = 1350;
					// Rejects the cancel unless its device class covers every bit of the original:
					// the test is `orig != orig & cancel`. Original 0x0003 with cancel 0x0001
					// gives 0x0001, which differs from 0x0003, so the cancel is rejected. Original
					// 0x0001 with cancel 0x0003 gives 0x0001, which matches, so it passes.
					if (global::IronPython.Runtime.Operations.Ops.NotEqualRetBool((global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, event_record, new global::IronPython.Runtime.SymbolId(symbol_device_class))), (global::IronPython.Runtime.Operations.Ops.BitwiseAnd((global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, event_record, new global::IronPython.Runtime.SymbolId(symbol_device_class))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, cancel_event_record, new global::IronPython.Runtime.SymbolId(symbol_device_class))))))) {
						__line__ = 1351;
						object send_error_message = global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_send_error_message));
						object severity = global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, __environment__, "Error_Severity"), new global::IronPython.Runtime.SymbolId(symbol_WARNING));
						global::IronPython.Runtime.Dict error_details = global::IronPython.Runtime.Operations.Ops.MakeDict(2);
						// The description is built with Python `%` formatting; `%04X` and `%02X`
						// need integer values, so a non-integer cluster id, endpoint id or device
						// class makes this line raise instead of sending the warning.
						error_details[@"description"] = (global::IronPython.Runtime.Operations.Ops.Mod(@"Cluster 0x%04X (%s), endpoint 0x%02X: Device class 0x%04X of CancelLoadControlEventRecord does not match with device class 0x%04X of original LoadControlEventRecord.", (global::IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {(global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_cluster_id))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(global::IronPython.Runtime.SymbolTable.ClassId))), new global::IronPython.Runtime.SymbolId(global::IronPython.Runtime.SymbolTable.NameId))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_endpoint))), new global::IronPython.Runtime.SymbolId(symbol_endpoint_id))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, cancel_event_record, new global::IronPython.Runtime.SymbolId(symbol_device_class))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, event_record, new global::IronPython.Runtime.SymbolId(symbol_device_class)))}))));
						error_details[@"event_ID"] = ((global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, cancel_event_record, new global::IronPython.Runtime.SymbolId(symbol_issuer_event_id))));
						// The warning is sent before the status tuple is built, so the error
						// message goes out even though the caller only sees `INVALID_FIELD`.
						global::IronPython.Runtime.Operations.Ops.CallWithContext(__environment__, send_error_message, severity, error_details);
						__line__ = 1354;
						// An early rejection returns here without calling the base `cancel_event`,
						// so the stored record, its files and its termination time are left
						// unchanged.
						__temp171303485 = global::IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {(global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, __environment__, "ZCL_Status"), new global::IronPython.Runtime.SymbolId(symbol_INVALID_FIELD))), null});
						__debugging__ = true;
						return __temp171303485;
					}
					__line__ = 1355;
					// Python `and` with short-circuiting: when the cancel's enrollment group
					// equals `fqr`, the comparison with the original record's group is skipped and
					// the group check passes.
					object _RHS = global::IronPython.Runtime.Operations.Ops.NotEqual(global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, cancel_event_record, new global::IronPython.Runtime.SymbolId(symbol_utility_enrollment_group)), fqr);
					if (global::IronPython.Runtime.Operations.Ops.IsTrue(_RHS)) {
						_RHS = global::IronPython.Runtime.Operations.Ops.NotEqual(global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, cancel_event_record, new global::IronPython.Runtime.SymbolId(symbol_utility_enrollment_group)), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, event_record, new global::IronPython.Runtime.SymbolId(symbol_utility_enrollment_group))));
					}
					if (global::IronPython.Runtime.Operations.Ops.IsTrue(_RHS)) {
						__line__ = 1356;
						object send_error_message = global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_send_error_message));
						object severity = global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, __environment__, "Error_Severity"), new global::IronPython.Runtime.SymbolId(symbol_WARNING));
						global::IronPython.Runtime.Dict error_details = global::IronPython.Runtime.Operations.Ops.MakeDict(2);
						// Same warning path as the device-class mismatch, reporting the two
						// enrollment groups instead.
						error_details[@"description"] = (global::IronPython.Runtime.Operations.Ops.Mod(@"Cluster 0x%04X (%s), endpoint 0x%02X: Utility enrollment group 0x%02X of CancelLoadControlEventRecord does not match with utility enrollment group 0x%02X of original LoadControlEventRecord.", (global::IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {(global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_cluster_id))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(global::IronPython.Runtime.SymbolTable.ClassId))), new global::IronPython.Runtime.SymbolId(global::IronPython.Runtime.SymbolTable.NameId))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_endpoint))), new global::IronPython.Runtime.SymbolId(symbol_endpoint_id))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, cancel_event_record, new global::IronPython.Runtime.SymbolId(symbol_utility_enrollment_group))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, event_record, new global::IronPython.Runtime.SymbolId(symbol_utility_enrollment_group)))}))));
						error_details[@"event_ID"] = ((global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, cancel_event_record, new global::IronPython.Runtime.SymbolId(symbol_issuer_event_id))));
						global::IronPython.Runtime.Operations.Ops.CallWithContext(__environment__, send_error_message, severity, error_details);
						__line__ = 1359;
						__temp171303485 = global::IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {(global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, __environment__, "ZCL_Status"), new global::IronPython.Runtime.SymbolId(symbol_INVALID_FIELD))), null});
						__debugging__ = true;
						return __temp171303485;
					}
					__line__ = 1362;
					// Current time from `ZCL_Profile.ZCL_TimeCluster_server.get_time()`, truncated
					// to an integer so it compares with the record's effective time.
					object __local__return = global::IronPython.Runtime.Operations.Ops.CallWithContext(__environment__, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@int.CurrentValue, __environment__, "int"), (global::IronPython.Runtime.Operations.Ops.CallWithContext(__environment__, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Profile, __environment__, "ZCL_Profile"), new global::IronPython.Runtime.SymbolId(symbol_ZCL_TimeCluster_server))), new global::IronPython.Runtime.SymbolId(symbol_get_time))))
					));
					__line__ = 1363;
					// A strictly later effective time defers the cancel. With now = 1000 and
					// effective_time = 1060, the record gets `_termination_time` 1060 and
					// `remove_event` becomes False, so the base call keeps the record. With
					// effective_time equal to 1000 or less, `remove_event` stays True.
					if (global::IronPython.Runtime.Operations.Ops.GreaterThanRetBool((global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, cancel_event_record, new global::IronPython.Runtime.SymbolId(symbol_effective_time))), __local__return)) {
						__line__ = 1364;
						// Writes `event_record._termination_time =
						// cancel_event_record.effective_time` on the stored record itself, not on
						// a copy.
						global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper((global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, cancel_event_record, new global::IronPython.Runtime.SymbolId(symbol_effective_time))), event_record, new global::IronPython.Runtime.SymbolId(symbol__termination_time), __environment__);
						__line__ = 1365;
						remove_event = global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(False.CurrentValue, __environment__, "False");
					}
					__line__ = 1366;
					// Stops after the first id match, so duplicate ids further down the list are
					// never checked or stamped.
					break;
				}
			}
			__line__ = 1368;
			// Called even when no record matched; `remove_event` is passed by keyword. Its result
			// becomes this method's return value.
			__temp169749347 = global::IronPython.Runtime.Operations.Ops.Call(__environment__, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_EventCluster_server, __environment__, "SE_EventCluster_server"), new global::IronPython.Runtime.SymbolId(symbol_cancel_event))), new object[] {self, cancel_event_record, remove_event}, new string[] {"remove_event"});
			__result__ = __temp169749347;
			__debugging__ = true;
		} finally {
			if (!__debugging__) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(__environment__, "SE Framework\\src\\SE_Profile.py", __line__, "cancel_event", ref return__);
		}
		return __result__;
	}
	/// <summary>
	/// Handles cancel-all. It removes the stored file of every known event by id, drops all
	/// records, sends `CANCEL_ALL_LOAD_CONTROL_EVENTS` to every client address, and returns
	/// `(ZCL_Status.SUCCESS, [address[fqr] for each client address])`.
	/// </summary>
	public static object SE_DemandResponseLoadControlCluster_server_cancel_all_events(global::IronPython.Runtime.Calls.FunctionEnvironment16Dictionary __environment__, object self, object cancel_all_events_record) {
		bool __debugging__ = false;
		object __result__;
		bool return__ = default;
		global::System.Collections.IEnumerator iter179873485;
		object event_record = default;
		global::System.Collections.IEnumerator iter174297447;
		global::System.Collections.IEnumerator iter_comprehension;
		object address = default;
		global::IronPython.Runtime.List __temp172525291 = default;
		int __line__ = default;
		global::IronPython.Runtime.List __temp173177938 = default;
		global::IronPython.Runtime.List l = default;
		object __temp13236815 = default;
		object status = default;
		try {
			return__ = false;
			// Marks `address` as unbound so that a read before assignment behaves like Python's
			// unbound-local error.
			address = global::IronPython.Runtime.Uninitialized.instance;
			__line__ = 1371;
			__line__ = 1374;
			// Deletes files one by one before the list is reset; if `_remove_event_file` raises,
			// the exception leaves the method with the list and clients untouched.
			iter179873485 = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_events_record_list)));
			while (true) {
				if (!iter179873485.MoveNext()) {
					break;
				}
				event_record = iter179873485.Current;
				__line__ = 1375;
				global::IronPython.Runtime.Operations.Ops.CallWithContext(__environment__, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol__remove_event_file))), (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, event_record, new global::IronPython.Runtime.SymbolId(symbol_issuer_event_id))));
			}
			__line__ = 1377;
			// Rebinds `events_record_list` to a new empty list rather than clearing the old one,
			// so any other reference to the old list still sees the old records.
			l = global::IronPython.Runtime.Operations.Ops.MakeList(new object[0]);
			__temp172525291 = l;
			global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(__temp172525291, self, new global::IronPython.Runtime.SymbolId(symbol_events_record_list), __environment__);
			__line__ = 1379;
			// One `send_command` per client address, passing the record unchanged, failures routed
			// to `send_cancel_all_events_error_callback` and a Default Response expected. With no
			// client addresses, nothing is sent.
			iter174297447 = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_client_addresses)));
			while (true) {
				if (!iter174297447.MoveNext()) {
					break;
				}
				address = iter174297447.Current;
				__line__ = 1380;
				global::IronPython.Runtime.Operations.Ops.Call(__environment__, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_send_command))), new object[] {address
				, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_CANCEL_ALL_LOAD_CONTROL_EVENTS)))
				, cancel_all_events_record, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_send_cancel_all_events_error_callback)))
				, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, (global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, __environment__, "ZCL_Cluster"), new global::IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))), new global::IronPython.Runtime.SymbolId(symbol_DEFAULT_RESPONSE)))}, new string[] {@"error_callback", @"response_identifier"});
			}
			__line__ = 1386;
			// The status is SUCCESS regardless of what the sends above did; this method does not
			// wait for replies.
			status = global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, __environment__, "ZCL_Status"), new global::IronPython.Runtime.SymbolId(symbol_SUCCESS));
			__temp173177938 = global::IronPython.Runtime.Operations.Ops.MakeList();
			iter_comprehension = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(global::IronPython.Runtime.Operations.Ops.GetAttr(__environment__, self, new global::IronPython.Runtime.SymbolId(symbol_client_addresses)));
			while (true) {
				if (!iter_comprehension.MoveNext()) {
					break;
				}
				address = iter_comprehension.Current;
				// Collects `address[fqr]` from each client address in order; this comprehension
				// reuses the `address` variable, and the resulting list is empty when there are no
				// clients.
				__temp173177938.Append(global::IronPython.Runtime.Operations.Ops.GetIndex(address, fqr));
			}
			__temp13236815 = global::IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {status, __temp173177938});
			__debugging__ = true;
			return __temp13236815;
		} finally {
			if (!__debugging__) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(__environment__, "SE Framework\\src\\SE_Profile.py", __line__, "cancel_all_events", ref return__);
		}
	}
	/// <summary>
	/// Resolves a module-global name by symbol id, checking ids one after another; on a match it
	/// stores the current value in `value` and returns true. Builtins and `__doc__` are read
	/// through their `currentValue`, while imported modules and module-level classes are returned
	/// from their fields as they stand.
	/// </summary>
	public override bool TryGetExtraValue(global::IronPython.Runtime.SymbolId key, out object value) {
		if (global::IronPython.Runtime.SymbolTable.DocId == key.Id) {
			// `__doc__` is read through `currentValue`, like the builtins below, so the value
			// returned is whatever it holds at call time.
			value = __doc__.currentValue;
			return true;
		}
		if (global::IronPython.Runtime.SymbolTable.NameId == key.Id) {
			value = __name__;
			return true;
		}
		if (symbol___version__ == key.Id) {
			value = __version__;
			return true;
		}
		if (symbol_struct == key.Id) {
			value = @struct;
			return true;
		}
		if (symbol_ZCL_Cluster == key.Id) {
			value = ZCL_Cluster;
			return true;
		}
		if (symbol_ZCL_Endpoint == key.Id) {
			value = ZCL_Endpoint;
			return true;
		}
		if (symbol_ZCL_Profile == key.Id) {
			value = ZCL_Profile;
			return true;
		}
		if (symbol_ZCL_Types == key.Id) {
			value = ZCL_Types;
			return true;
		}
		if (symbol_ZCL_Attribute == key.Id) {
			value = ZCL_Attribute;
			return true;
		}
		if (symbol_Misc_Types == key.Id) {
			value = Misc_Types;
			return true;
		}
		if (symbol_os == key.Id) {
			value = os;
			return true;
		}
		if (symbol_Configuration_Registry == key.Id) {
			value = Configuration_Registry;
			return true;
		}
		if (symbol_time == key.Id) {
			value = time;
			return true;
		}
		if (symbol_SE_Endpoint == key.Id) {
			value = SE_Endpoint;
			return true;
		}
		if (symbol_SE_EnergyServicePortal == key.Id) {
			value = SE_EnergyServicePortal;
			return true;
		}
		if (symbol_SE_InPremiseDisplay == key.Id) {
			value = SE_InPremiseDisplay;
			return true;
		}
		if (symbol_SE_RangeExtender == key.Id) {
			value = SE_RangeExtender;
			return true;
		}
		if (symbol_SE_EventCluster_server == key.Id) {
			value = SE_EventCluster_server;
			return true;
		}
		if (symbol_SE_EventCluster_client == key.Id) {
			value = SE_EventCluster_client;
			return true;
		}
		if (symbol_SE_Event_Record == key.Id) {
			value = SE_Event_Record;
			return true;
		}
		if (symbol_DisplayMessageRecord == key.Id) {
			value = DisplayMessageRecord;
			return true;
		}
		if (symbol_CancelMessageRecord == key.Id) {
			value = CancelMessageRecord;
			return true;
		}
		if (symbol_MessageConfirmationRecord == key.Id) {
			value = MessageConfirmationRecord;
			return true;
		}
		if (symbol_SE_MessageCluster_commands == key.Id) {
			value = SE_MessageCluster_commands;
			return true;
		}
		if (symbol_SE_MessageCluster_server == key.Id) {
			value = SE_MessageCluster_server;
			return true;
		}
		if (symbol_SE_MessageCluster_client == key.Id) {
			value = SE_MessageCluster_client;
			return true;
		}
		if (symbol_PublishPriceRecord == key.Id) {
			value = PublishPriceRecord;
			return true;
		}
		if (symbol_GetScheduledPricesRecord == key.Id) {
			value = GetScheduledPricesRecord;
			return true;
		}
		if (symbol_SE_PriceCluster_commands == key.Id) {
			value = SE_PriceCluster_commands;
			return true;
		}
		if (symbol_SE_PriceCluster_server == key.Id) {
			value = SE_PriceCluster_server;
			return true;
		}
		if (symbol_SE_PriceCluster_client == key.Id) {
			value = SE_PriceCluster_client;
			return true;
		}
		if (symbol_LoadControlEventRecord == key.Id) {
			value = LoadControlEventRecord;
			return true;
		}
		if (symbol_CancelLoadControlEventRecord == key.Id) {
			value = CancelLoadControlEventRecord;
			return true;
		}
		if (symbol_CancelAllLoadControlEventsRecord == key.Id) {
			value = CancelAllLoadControlEventsRecord;
			return true;
		}
		if (symbol_ReportEventStatusRecord == key.Id) {
			value = ReportEventStatusRecord;
			return true;
		}
		if (symbol_GetScheduledEventsRecord == key.Id) {
			value = GetScheduledEventsRecord;
			return true;
		}
		if (symbol_SE_DemandResponseLoadControlCluster_commands == key.Id) {
			value = SE_DemandResponseLoadControlCluster_commands;
			return true;
		}
		if (symbol_SE_DemandResponseLoadControlCluster_server == key.Id) {
			value = SE_DemandResponseLoadControlCluster_server;
			return true;
		}
		if (symbol_SE_SimpleMeteringCluster_client == key.Id) {
			value = SE_SimpleMeteringCluster_client;
			return true;
		}
		if (symbol_SE_KeyEstablishmentCluster_server == key.Id) {
			value = SE_KeyEstablishmentCluster_server;
			return true;
		}
		if (symbol_SE_KeyEstablishmentCluster_client == key.Id) {
			value = SE_KeyEstablishmentCluster_client;
			return true;
		}
		if (symbol_SE_Misc == key.Id) {
			value = SE_Misc;
			return true;
		}
		if (symbol_SE_Devices == key.Id) {
			value = SE_Devices;
			return true;
		}
		if (symbol_open == key.Id) {
			// Builtins such as `open` come from their `currentValue`, so a module-level rebinding
			// of the name is what gets returned.
			value = open.currentValue;
			return true;
		}
		if (symbol_Error_Severity == key.Id) {
			value = Error_Severity;
			return true;
		}
		if (symbol_Exception == key.Id) {
			value = Exception.currentValue;
			return true;
		}
		if (symbol_isinstance == key.Id) {
			value = isinstance.currentValue;
			return true;
		}
		if (symbol_list == key.Id) {
			value = list.currentValue;
			return true;
		}
		if (symbol_ZCL_Status == key.Id) {
			value = ZCL_Status;
			return true;
		}
		if (symbol_False == key.Id) {
			value = False.currentValue;
			return true;
		}
		if (symbol_get_scheduled_events_record_type == key.Id) {
			value = get_scheduled_events_record_type;
			return true;
		}
		if (symbol_str == key.Id) {
			value = str.currentValue;
			return true;
		}
		if (symbol_Cluster_Type == key.Id) {
			value = Cluster_Type;
			return true;
		}
		if (symbol_True == key.Id) {
			value = True.currentValue;
			return true;
		}
		if (symbol_int == key.Id) {
			value = @int.currentValue;
			return true;
		}
		if (symbol_ZCL_Misc == key.Id) {
			value = ZCL_Misc;
			return true;
		}
		if (symbol_SE_Clusters == key.Id) {
			value = SE_Clusters;
			return true;
		}
		if (symbol_len == key.Id) {
			value = len.currentValue;
			return true;
		}
		if (symbol_ZCL_Access == key.Id) {
			value = ZCL_Access;
			return true;
		}
		if (symbol_chr == key.Id) {
			value = chr.currentValue;
			return true;
		}
		if (symbol_ord == key.Id) {
			value = ord.currentValue;
			return true;
		}
		// Unknown names report false with a null value, leaving lookup to the caller's other
		// sources.
		value = null;
		return false;
	}
}
