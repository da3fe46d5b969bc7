/*
 * Runs a Python module as static C# methods and defines five Python conversation classes for
 * ZigBee cluster exchanges: a frame-matching base, a broadcast variant, a report sender, a report
 * receiver and an attribute-discovery conversation. Initialize imports the dependent modules, then
 * builds each class from a dictionary of function objects bound to the static methods below. Every
 * method reads and writes instance state only through Python attribute access on self, so fields
 * such as cluster, configuration, report_time and active are shared between methods by name. On an
 * exception, each method records the Python source position for the traceback before it
 * propagates.
 */
using System;
using System.Collections;

using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

// Conversation objects that are tailored to specific ZigBee cluster behaviors
[PythonType(typeof(Dict))]
public partial class ZCL_Conversation : CompiledModule {
	/// <summary>
	/// Module context that every function object and class built here is bound to; it also serves
	/// as the caller context for the imports and class creation in Initialize.
	/// </summary>
	[PythonHiddenField]
	public static PythonModule myModule__py;
	/// <summary>
	/// Builtin-backed globals are kept in wrappers and read through CurrentValue, so a module-level
	/// rebinding replaces the builtin only for this module.
	/// </summary>
	public static BuiltinWrapper __doc__;
	public static object __name__;
	public static object __version__;
	public static object Conversation;
	public static object ZCL_Frame;
	public static object ZCL_Types;
	public static object ZCL_Cluster;
	public static object Misc_Utilities;
	public static object time;
	public static object os;
	/// <summary>
	/// Holds the Python class named ZCL_Conversation; a different field name is needed because the
	/// C# class already uses that name.
	/// </summary>
	public static object ZCL_Conversation_Class;
	public static object ZCL_BroadcastConversation;
	public static object ReportSender_Conversation;
	public static object ReportReceiver_Conversation;
	public static object DiscoverAttributes_Conversation;
	public static BuiltinWrapper False;
	public static BuiltinWrapper True;
	public static BuiltinWrapper len;
	public static BuiltinWrapper Exception;
	public static BuiltinWrapper @int;
	public static object Error_Severity;
	public static BuiltinWrapper str;
	public static object ZCL_Misc;
	public static BuiltinWrapper open;
	public static BuiltinWrapper staticmethod;
	public static object Digi_XBee;
	public static BuiltinWrapper ord;
	/// <summary>
	/// Key list handed back by GetExtraKeys; it is not filled in this class.
	/// </summary>
	public static SymbolId[] ExtraKeysCache;

	// End of the slice that takes the identifying part of an address
	internal static readonly object AddressSliceEnd = 4;

	/// <summary>
	/// Source file name written into traceback frames by Trace.
	/// </summary>
	private const string SourceFile = "SE Framework\\src\\ZCL_Conversation.py";
	/// <summary>
	/// Symbol whose attribute is read from a configuration object and passed as the keyword
	/// dictionary when a temporary configuration record is built in
	/// ReportReceiver_Conversation_tick_sec.
	/// </summary>
	private static readonly SymbolId DictSymbol = new SymbolId(49);

	public ZCL_Conversation() {}

	/// <summary>
	/// Import order matters: the class bases and all later lookups use the module fields set here,
	/// so the imports must finish before any MakeClass call.
	/// </summary>
	public override void Initialize() {
		// The module has no docstring.
		__doc__.CurrentValue = null;
		__version__ = "1.0.0";

		// Import Python modules
		Conversation = Ops.Import(myModule__py, "Conversation");
		ZCL_Frame = Ops.Import(myModule__py, "ZCL_Frame");
		ZCL_Types = Ops.Import(myModule__py, "ZCL_Types");
		ICallerContext module = myModule__py;
		// Copies every public name of ZCL_Constants into this module rather than binding a single
		// module object.
		Ops.ImportStar(module, "ZCL_Constants");
		ZCL_Cluster = Ops.Import(myModule__py, "ZCL_Cluster");
		Misc_Utilities = Ops.Import(myModule__py, "Misc_Utilities");
		time = Ops.Import(myModule__py, "time");
		os = Ops.Import(myModule__py, "os");

		// Each class gets the name from __name__ as its module and its members from the matching
		// ClassBody dictionary; the Conversation.Conversation class is the base of four of them.
		ZCL_Conversation_Class = Ops.MakeClass(module, (string)__name__, "ZCL_Conversation",
			Ops.MakeTuple(new object[] { ConversationClass(module) }), ZCL_Conversation_ClassBody(null, null));
		// Must follow the creation of ZCL_Conversation_Class, because that class is its base and
		// Global reads the field just assigned above.
		ZCL_BroadcastConversation = Ops.MakeClass(module, (string)__name__, "ZCL_BroadcastConversation",
			Ops.MakeTuple(new object[] { Global(module, ZCL_Conversation_Class, "ZCL_Conversation") }), ZCL_BroadcastConversation_ClassBody(null, null));
		ReportSender_Conversation = Ops.MakeClass(module, (string)__name__, "ReportSender_Conversation",
			Ops.MakeTuple(new object[] { ConversationClass(module) }), ReportSender_Conversation_ClassBody(null, null));
		ReportReceiver_Conversation = Ops.MakeClass(module, (string)__name__, "ReportReceiver_Conversation",
			Ops.MakeTuple(new object[] { ConversationClass(module) }), ReportReceiver_Conversation_ClassBody(null, null));
		DiscoverAttributes_Conversation = Ops.MakeClass(module, (string)__name__, "DiscoverAttributes_Conversation",
			Ops.MakeTuple(new object[] { ConversationClass(module) }), DiscoverAttributes_Conversation_ClassBody(null, null));
	}

	// Helpers
	private static object Get(ICallerContext context, object target, string name) {
		return Ops.GetAttr(context, target, SymbolTable.StringToId(name));
	}

	/// <summary>
	/// Python setattr on target with the given attribute name.
	/// </summary>
	private static void Set(ICallerContext context, object target, string name, object value) {
		Ops.SetAttrStackHelper(value, target, SymbolTable.StringToId(name), context);
	}

	/// <summary>
	/// Calls a Python callable with positional arguments only.
	/// </summary>
	private static object Invoke(ICallerContext context, object function, params object[] args) {
		return Ops.CallWithContext(context, function, args);
	}

	/// <summary>
	/// Python call where the last names.Length entries of args are passed as keywords with those
	/// names; for example 10 args with 7 names gives 3 positional arguments followed by 7 keywords.
	/// </summary>
	private static object InvokeWithNames(ICallerContext context, object function, object[] args, string[] names) {
		return Ops.Call(context, function, args, names);
	}

	/// <summary>
	/// Reads a module global, falling back to a builtin of that name when the field holds no value
	/// yet.
	/// </summary>
	private static object Global(ICallerContext context, object value, string name) {
		return Ops.CheckInitializedOrBuiltin(value, context, name);
	}

	private static object Builtin(ICallerContext context, BuiltinWrapper wrapper, string name) {
		return Ops.CheckInitializedOrBuiltin(wrapper.CurrentValue, context, name);
	}

	/// <summary>
	/// The Conversation class inside the Conversation module, used as the base class and for
	/// explicit calls to base methods.
	/// </summary>
	private static object ConversationClass(ICallerContext context) {
		return Get(context, Global(context, Conversation, "Conversation"), "Conversation");
	}

	/// <summary>
	/// The ZCL_Cluster class, which holds command identifiers such as DEFAULT_RESPONSE,
	/// REPORT_ATTRIBUTES and DISCOVER_ATTRIBUTES.
	/// </summary>
	private static object ClusterClass(ICallerContext context) {
		return Get(context, Global(context, ZCL_Cluster, "ZCL_Cluster"), "ZCL_Cluster");
	}

	/// <summary>
	/// A module-level member of ZCL_Cluster, such as a record constructor.
	/// </summary>
	private static object ClusterModuleMember(ICallerContext context, string name) {
		return Get(context, Global(context, ZCL_Cluster, "ZCL_Cluster"), name);
	}

	/// <summary>
	/// Calls time.clock(); the report timers below compare and add these values in seconds.
	/// </summary>
	private static object Clock(ICallerContext context) {
		return Invoke(context, Get(context, Global(context, time, "time"), "clock"));
	}

	private static object OsFunction(ICallerContext context, string name) {
		return Get(context, Global(context, os, "os"), name);
	}

	private static object OsPathFunction(ICallerContext context, string name) {
		return Get(context, Get(context, Global(context, os, "os"), "path"), name);
	}

	/// <summary>
	/// Looks up the named level on Error_Severity, such as DEBUG, WARNING or ERROR.
	/// </summary>
	private static object Severity(ICallerContext context, string level) {
		return Get(context, Global(context, Error_Severity, "Error_Severity"), level);
	}

	/// <summary>
	/// Sends a message to the cluster's send_error_message with the severity looked up by name.
	/// </summary>
	private static void SendErrorMessage(ICallerContext context, object cluster, string level, object message) {
		Invoke(context, Get(context, cluster, "send_error_message"), Severity(context, level), message);
	}

	/// <summary>
	/// Returns address[start:4]; with start 0 the node, endpoint, profile and cluster entries are
	/// compared, with start 1 the node entry is skipped, and a null start behaves like 0.
	/// </summary>
	private static object AddressKey(ICallerContext context, object target, object start) {
		return Ops.GetIndex(Get(context, target, "address"), Ops.MakeSlice(start, AddressSliceEnd, null));
	}

	/// <summary>
	/// Single entry of an address tuple: index 0 is the node address and index 1 the endpoint, as
	/// built in load_configuration_files.
	/// </summary>
	private static object AddressItem(ICallerContext context, object target, int index) {
		return Ops.GetIndex(Get(context, target, "address"), index);
	}

	/// <summary>
	/// Reads one field of the configuration record stored on self.
	/// </summary>
	private static object Configuration(ICallerContext context, object self, string name) {
		return Get(context, Get(context, self, "configuration"), name);
	}

	// The cluster attribute that this report is configured for
	private static object ReportedAttribute(ICallerContext context, object self) {
		object key = Ops.MakeTuple(new object[] { Get(context, self, "manufacturer_code"), Configuration(context, self, "attribute_id") });
		return Ops.GetIndex(Get(context, Get(context, self, "cluster"), "attributes"), key);
	}

	/// <summary>
	/// Walks cluster.endpoint.zigbee_node.device_manager and asks it for the device with the node
	/// address in address[0]; the result may be None.
	/// </summary>
	private static object GetDevice(ICallerContext context, object self) {
		object deviceManager = Get(context, Get(context, Get(context, Get(context, self, "cluster"), "endpoint"), "zigbee_node"), "device_manager");
		return Invoke(context, Get(context, deviceManager, "get_device"), AddressItem(context, self, 0));
	}

	/// <summary>
	/// Builds the argument tuple for the "Cluster 0x%04X (endpoint 0x%02X)" messages: cluster id,
	/// endpoint id, then any extra values, so passing a filename and an error yields four items for
	/// four format fields.
	/// </summary>
	private static object ClusterDescription(ICallerContext context, object cluster, params object[] rest) {
		object[] items = new object[rest.Length + 2];
		items[0] = Get(context, cluster, "cluster_id");
		items[1] = Get(context, Get(context, cluster, "endpoint"), "endpoint_id");
		Array.Copy(rest, 0, items, 2, rest.Length);
		return Ops.MakeTuple(items);
	}

	/// <summary>
	/// Adds one traceback frame for this function; traced stops a second frame being added for the
	/// same exception in the catch and finally blocks.
	/// </summary>
	private static void Trace(ICallerContext context, int line, string function, ref bool traced) {
		Ops.UpdateTraceBack(context, SourceFile, line, function, ref traced);
	}

	///////////////////////////////////////////////////////////////////////////////////////////////////
	// ZCL_Conversation
	///////////////////////////////////////////////////////////////////////////////////////////////////
	public static object ZCL_Conversation_Init(FunctionEnvironment8Dictionary context, object self, object address, object payload, object frame, object callback, object error_callback, object timeout_callback, object TX_success_callback, object timeout, object response_identifier, object extra_data) {
		// The traced, completed and line locals repeat in every method: finally records the last
		// position in the traceback only when the body did not run to completion.
		bool traced = false;
		bool completed = false;
		int line = 36;
		try {
			InvokeWithNames(context, Get(context, ConversationClass(context), "__init__"),
				new object[] { self, address, payload, frame, callback, error_callback, timeout_callback, TX_success_callback, timeout, extra_data },
				new string[] { "frame", "callback", "error_callback", "timeout_callback", "TX_success_callback", "timeout", "extra_data" });
			line = 38;
			Set(context, self, "response_identifier", response_identifier);
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "__init__", ref traced);
		}
		return null;
	}

	/// <summary>
	/// Array form of the same constructor; it expects exactly eleven entries in parameter order,
	/// starting with self.
	/// </summary>
	public static object ZCL_Conversation_Init(FunctionEnvironment8Dictionary context, object[] args) {
		return ZCL_Conversation_Init(context, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9], args[10]);
	}

	/// <summary>
	/// A frame matches only while the conversation is active and its transaction sequence number
	/// and manufacturer code equal those of the frame that was sent.
	/// </summary>
	public static object ZCL_Conversation__match_frame(FunctionEnvironment8Dictionary context, object self, object frame) {
		bool traced = false;
		bool completed = false;
		int line = 46;
		object match;
		try {
			match = Builtin(context, False, "False");
			line = 47;
			object ownFrame = Get(context, self, "frame");
			if (Ops.IsTrue(Get(context, self, "active"))
				&& Ops.IsTrue(Ops.Equal(Get(context, Get(context, self, "frame"), "transaction_sequence_number"), Get(context, frame, "transaction_sequence_number")))
				&& Ops.IsTrue(Ops.Equal(Get(context, Get(context, self, "frame"), "manufacturer_code"), Get(context, frame, "manufacturer_code")))) {
				line = 51;
				// The command is identified by the pair (frame_type, command_identifier), the same
				// shape as DEFAULT_RESPONSE and response_identifier.
				object command_id = Ops.MakeTuple(new object[] { Get(context, frame, "frame_type"), Get(context, frame, "command_identifier") });
				line = 52;
				// Command ID matches for default response
				if (Ops.IsTrue(Ops.Equal(command_id, Get(context, ClusterClass(context), "DEFAULT_RESPONSE")))) {
					line = 53;
					match = Builtin(context, True, "True");
				} else {
					line = 55;
					// With no response_identifier, any frame that passed the sequence and
					// manufacturer checks is accepted; otherwise only the named command (or a
					// default response) is.
					if (Ops.IsRetBool(Get(context, self, "response_identifier"), null)
						|| Ops.IsTrue(Ops.Equal(Get(context, self, "response_identifier"), command_id))) {
						line = 56;
						match = Builtin(context, True, "True");
					}
				}
			}
			line = 57;
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "_match_frame", ref traced);
		}
		return match;
	}

	/// <summary>
	/// Compares the full address key first, then the frame details; on success it clears active, so
	/// later frames with the same sequence number fail _match_frame and the conversation answers
	/// only once.
	/// </summary>
	public static object ZCL_Conversation_match_frame(FunctionEnvironment8Dictionary context, object self, object frame) {
		bool traced = false;
		bool completed = false;
		int line = 60;
		try {
			if (Ops.EqualRetBool(AddressKey(context, self, 0), AddressKey(context, frame, 0))) {
				line = 61;
				object match = Invoke(context, Get(context, self, "_match_frame"), frame);
				line = 62;
				if (Ops.IsTrue(match)) {
					line = 63;
					Set(context, self, "active", Builtin(context, False, "False"));
					line = 64;
					object result = Builtin(context, True, "True");
					completed = true;
					return result;
				}
			}
			line = 65;
			object noMatch = Builtin(context, False, "False");
			completed = true;
			return noMatch;
		} finally {
			if (!completed) Trace(context, line, "match_frame", ref traced);
		}
	}

	// A generalized way to call the callback for specific conversation objects
	public static object ZCL_Conversation__timeout_callback(FunctionEnvironment8Dictionary context, object self) {
		bool traced = false;
		bool completed = false;
		int line = 71;
		try {
			// With no response_identifier the timeout is ignored. The chain below works out to:
			// call the base handler when response_identifier differs from DEFAULT_RESPONSE, or
			// when it equals it and the sent frame has disable_default_response equal to 0; a
			// default-response conversation whose frame disabled default responses ends silently.
			if (Ops.IsNotRetBool(Get(context, self, "response_identifier"), null)) {
				line = 72;
				object defaultResponse = Get(context, ClusterClass(context), "DEFAULT_RESPONSE");
				object expectsResponse = Ops.Equal(Get(context, self, "response_identifier"), defaultResponse);
				if (Ops.IsTrue(expectsResponse)) {
					expectsResponse = Ops.Equal(Get(context, Get(context, self, "frame"), "disable_default_response"), 0);
				}
				if (!Ops.IsTrue(expectsResponse)) {
					expectsResponse = Ops.NotEqual(Get(context, self, "response_identifier"), Get(context, ClusterClass(context), "DEFAULT_RESPONSE"));
				}
				if (Ops.IsTrue(expectsResponse)) {
					line = 75;
					Invoke(context, Get(context, ConversationClass(context), "_timeout_callback"), self);
				}
			}
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "_timeout_callback", ref traced);
		}
		return null;
	}

	///////////////////////////////////////////////////////////////////////////////////////////////////
	// Broadcast Conversation
	// Handles broadcasting a command to multiple recipients and waiting for a response from them
	///////////////////////////////////////////////////////////////////////////////////////////////////
	public static object ZCL_BroadcastConversation_Init(FunctionEnvironment8Dictionary context, object self, object address, object payload, object frame, object callback, object error_callback, object timeout_callback, object TX_success_callback, object timeout, object response_identifier, object extra_data) {
		bool traced = false;
		bool completed = false;
		int line = 81;
		try {
			InvokeWithNames(context, Get(context, Global(context, ZCL_Conversation_Class, "ZCL_Conversation"), "__init__"),
				new object[] { self, address, payload, frame, callback, error_callback, timeout_callback, TX_success_callback, timeout, response_identifier, extra_data },
				new string[] { "frame", "callback", "error_callback", "timeout_callback", "TX_success_callback", "timeout", "response_identifier", "extra_data" });
			line = 82;
			// Holds address[:4] keys of each device that answered, with no duplicates.
			Set(context, self, "responding_devices", Ops.MakeList(new object[0]));
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "__init__", ref traced);
		}
		return null;
	}

	public static object ZCL_BroadcastConversation_Init(FunctionEnvironment8Dictionary context, object[] args) {
		return ZCL_BroadcastConversation_Init(context, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9], args[10]);
	}

	/// <summary>
	/// Matching skips the node entry of the address (slice from 1), so a reply from any node with
	/// the same endpoint, profile and cluster can match; unlike the base match_frame, active stays
	/// set, so many devices can answer the same broadcast.
	/// </summary>
	public static object ZCL_BroadcastConversation_match_frame(FunctionEnvironment8Dictionary context, object self, object frame) {
		bool traced = false;
		bool completed = false;
		int line = 85;
		object match;
		try {
			match = Builtin(context, False, "False");
			line = 86;
			if (Ops.EqualRetBool(AddressKey(context, self, 1), AddressKey(context, frame, 1))) {
				line = 87;
				match = Invoke(context, Get(context, self, "_match_frame"), frame);
				line = 88;
				if (Ops.IsTrue(match)) {
					line = 90;
					// Remember every device that answered the broadcast once
					if (Ops.NotInRetBool(AddressKey(context, frame, null), Get(context, self, "responding_devices"))) {
						line = 91;
						Invoke(context, Get(context, Get(context, self, "responding_devices"), "append"), AddressKey(context, frame, null));
					}
				}
			}
			line = 93;
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "match_frame", ref traced);
		}
		return match;
	}

	/// <summary>
	/// On a transmit-status timeout it hands timing over to use_main_timer instead of ending the
	/// conversation.
	/// </summary>
	public static object ZCL_BroadcastConversation__TX_status_timeout_callback(FunctionEnvironment8Dictionary context, object self) {
		bool traced = false;
		bool completed = false;
		int line = 96;
		try {
			Invoke(context, Get(context, self, "use_main_timer"));
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "_TX_status_timeout_callback", ref traced);
		}
		return null;
	}

	/// <summary>
	/// Calls timeout_callback directly with self when one was given, without the base class's
	/// response_identifier checks.
	/// </summary>
	public static object ZCL_BroadcastConversation__timeout_callback(FunctionEnvironment8Dictionary context, object self) {
		bool traced = false;
		bool completed = false;
		int line = 100;
		try {
			if (Ops.IsNotRetBool(Get(context, self, "timeout_callback"), null)) {
				line = 101;
				Invoke(context, Get(context, self, "timeout_callback"), self);
			}
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "_timeout_callback", ref traced);
		}
		return null;
	}

	///////////////////////////////////////////////////////////////////////////////////////////////////
	// Report Sender Conversation
	///////////////////////////////////////////////////////////////////////////////////////////////////
	public static object ReportSender_Conversation_Init(FunctionEnvironment8Dictionary context, object self, object configuration, object cluster, object address, object manufacturer_code, object extra_data) {
		bool traced = false;
		bool completed = false;
		int line = 110;
		try {
			// The payload is None; only extra_data is passed as a keyword.
			InvokeWithNames(context, Get(context, ConversationClass(context), "__init__"),
				new object[] { self, address, null, extra_data },
				new string[] { "extra_data" });
			line = 111;
			Set(context, self, "configuration", configuration);
			line = 113;
			// report_time marks the last report; tick_sec and value_change_callback measure
			// max_interval and min_interval from it.
			Set(context, self, "report_time", Clock(context));
			// cluster and manufacturer_code must be set before ReportedAttribute is used below,
			// since the attribute key reads both.
			line = 115;
			Set(context, self, "cluster", cluster);
			line = 117;
			Set(context, self, "manufacturer_code", manufacturer_code);
			line = 119;
			Set(context, self, "report_value", Get(context, ReportedAttribute(context, self), "value"));
			line = 122;
			// Get told whenever the reported attribute is written
			Invoke(context, Get(context, ReportedAttribute(context, self), "add_write_callback"), Get(context, self, "value_change_callback"));
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "__init__", ref traced);
		}
		return null;
	}

	/// <summary>
	/// Array form of the constructor; it expects six entries starting with self.
	/// </summary>
	public static object ReportSender_Conversation_Init(FunctionEnvironment8Dictionary context, object[] args) {
		return ReportSender_Conversation_Init(context, args[0], args[1], args[2], args[3], args[4], args[5]);
	}

	/// <summary>
	/// Order matters: the write callback is removed while cluster is still set, because
	/// ReportedAttribute reads the attribute through self.cluster.
	/// </summary>
	public static object ReportSender_Conversation_close(FunctionEnvironment8Dictionary context, object self) {
		bool traced = false;
		bool completed = false;
		int line = 126;
		try {
			Invoke(context, Get(context, ConversationClass(context), "close"), self);
			line = 127;
			Invoke(context, Get(context, ReportedAttribute(context, self), "remove_write_callback"), Get(context, self, "value_change_callback"));
			line = 128;
			Set(context, self, "cluster", null);
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "close", ref traced);
		}
		return null;
	}

	/// <summary>
	/// True only when the frame comes from the same address key and manufacturer code and the
	/// record concerns the configured attribute.
	/// </summary>
	public static object ReportSender_Conversation__match_record(FunctionEnvironment8Dictionary context, object self, object frame, object @record) {
		bool traced = false;
		bool completed = false;
		int line = 132;
		try {
			if (Ops.IsTrue(Ops.Equal(AddressKey(context, self, 0), AddressKey(context, frame, 0)))
				&& Ops.IsTrue(Ops.Equal(Get(context, self, "manufacturer_code"), Get(context, frame, "manufacturer_code")))
				&& Ops.IsTrue(Ops.Equal(Configuration(context, self, "attribute_id"), Get(context, @record, "attribute_id")))) {
				line = 135;
				object match = Builtin(context, True, "True");
				completed = true;
				return match;
			}
			line = 136;
			object noMatch = Builtin(context, False, "False");
			completed = true;
			return noMatch;
		} finally {
			if (!completed) Trace(context, line, "_match_record", ref traced);
		}
	}

	/// <summary>
	/// Runs only while the target device is known and active. Example: report_time 100,
	/// max_interval 60 sends the report from clock 160 onward; before that a change check runs.
	/// </summary>
	public static object ReportSender_Conversation_tick_sec(FunctionEnvironment8Dictionary context, object self) {
		bool traced = false;
		bool completed = false;
		int line = 141;
		try {
			object device = GetDevice(context, self);
			line = 142;
			if (Ops.IsNotRetBool(device, null) && Ops.IsTrue(Ops.Equal(Get(context, device, "active"), Builtin(context, True, "True")))) {
				line = 143;
				// Send the report when the max interval has run out, otherwise check for a reportable change
				if (Ops.LessThanOrEqualRetBool(Ops.Add(Get(context, self, "report_time"), Configuration(context, self, "max_interval")), Clock(context))) {
					line = 145;
					Invoke(context, Get(context, self, "send_report"));
				} else {
					line = 148;
					Invoke(context, Get(context, self, "value_change_callback"), ReportedAttribute(context, self));
				}
			}
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "tick_sec", ref traced);
		}
		return null;
	}

	/// <summary>
	/// With value None the attribute's current value is read; the sent value and the send time then
	/// become the new baseline for the interval checks.
	/// </summary>
	public static object ReportSender_Conversation_send_report(FunctionEnvironment8Dictionary context, object self, object value) {
		bool traced = false;
		bool completed = false;
		int line = 152;
		try {
			if (Ops.IsRetBool(value, null)) {
				line = 154;
				value = Get(context, ReportedAttribute(context, self), "value");
			}
			line = 155;
			Set(context, self, "report_value", value);
			line = 156;
			Set(context, self, "report_time", Clock(context));
			line = 158;
			// The report carries a single record of attribute id, type and value from the
			// configuration.
			object report_record = Invoke(context, ClusterModuleMember(context, "AttributeReportRecord"),
				Configuration(context, self, "attribute_id"), Configuration(context, self, "attribute_type"), Get(context, self, "report_value"));
			line = 160;
			// The report goes out as REPORT_ATTRIBUTES to self.address and waits for a default
			// response.
			InvokeWithNames(context, Get(context, Get(context, self, "cluster"), "send_command"),
				new object[] {
					Get(context, self, "address"),
					Get(context, ClusterClass(context), "REPORT_ATTRIBUTES"),
					report_record,
					Get(context, self, "manufacturer_code"),
					Get(context, ClusterClass(context), "DEFAULT_RESPONSE"),
					Get(context, self, "extra_data") },
				new string[] { "manufacturer_code", "response_identifier", "extra_data" });
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "send_report", ref traced);
		}
		return null;
	}

	/// <summary>
	/// Called both by attribute writes and by tick_sec. The min_interval test is strict: with
	/// min_interval 5 and report_time 100 nothing is sent at clock 105, only after it.
	/// </summary>
	public static object ReportSender_Conversation_value_change_callback(FunctionEnvironment8Dictionary context, object self, object attribute) {
		bool traced = false;
		bool completed = false;
		int line = 169;
		try {
			// Only report once the min interval has passed and the value changed enough
			if (Ops.LessThanRetBool(Ops.Add(Configuration(context, self, "min_interval"), Get(context, self, "report_time")), Clock(context))) {
				line = 171;
				// delta_change compares the attribute against the last reported value and
				// reportable_change; only a true result triggers a report with the attribute's new
				// value.
				object changed = Invoke(context, Get(context, Get(context, attribute, "data"), "delta_change"),
					Get(context, self, "report_value"), Configuration(context, self, "reportable_change"));
				if (Ops.IsTrue(changed)) {
					line = 173;
					Invoke(context, Get(context, self, "send_report"), Get(context, attribute, "value"));
				}
			}
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "value_change_callback", ref traced);
		}
		return null;
	}

	///////////////////////////////////////////////////////////////////////////////////////////////////
	// Report Receiver Conversation
	///////////////////////////////////////////////////////////////////////////////////////////////////

	// Re-creates the report receivers whose configurations were saved for the cluster
	public static object ReportReceiver_Conversation_load_configuration_files(FunctionEnvironment16Dictionary context, object cluster) {
		bool traced = false;
		bool completed = false;
		int line = 183;
		object report_list = null;
		try {
			report_list = Ops.MakeList(new object[0]);
			line = 184;
			object directory = Ops.Add(Get(context, cluster, "directory"), "/reporting_configurations");
			line = 185;
			if (Ops.IsTrue(Invoke(context, OsPathFunction(context, "exists"), directory))) {
				line = 186;
				object file_list = Invoke(context, OsFunction(context, "listdir"), directory);
				line = 187;
				object remote_address = null;
				object remote_manufacturer_code = null;
				IEnumerator files = Ops.GetEnumeratorForIteration(file_list);
				while (files.MoveNext()) {
					object file_name = files.Current;
					line = 188;
					object full_filename = Ops.Add(Ops.Add(directory, "/"), file_name);
					line = 189;
					try {
						line = 193;
						// Example: "0x0000000000000001_0x01_0x0000" gives three parts; a fourth
						// part such as "_0x1234" adds a manufacturer code. int(part, 16) accepts
						// the 0x prefix.
						object parts = Invoke(context, Get(context, file_name, "split"), "_");
						line = 194;
						// Fewer than three parts raises, which the handler below turns into a
						// logged error for this file only.
						if (Ops.LessThanRetBool(Invoke(context, Builtin(context, len, "len"), parts), 3)) {
							line = 195;
							Ops.Raise(Invoke(context, Builtin(context, Exception, "Exception"), "Invalid filename."), null, null);
						} else {
							line = 197;
							object node_address = Invoke(context, Get(context, Global(context, Misc_Utilities, "Misc_Utilities"), "MAC_to_address_string"),
								Invoke(context, Builtin(context, @int, "int"), Ops.GetIndex(parts, 0), 16));
							line = 198;
							object endpoint = Invoke(context, Builtin(context, @int, "int"), Ops.GetIndex(parts, 1), 16);
							line = 199;
							object attribute_id = Invoke(context, Builtin(context, @int, "int"), Ops.GetIndex(parts, 2), 16);
							line = 200;
							// The address is rebuilt as (node, endpoint, profile, cluster), with
							// profile and cluster taken from the cluster doing the loading.
							remote_address = Ops.MakeTuple(new object[] {
								node_address,
								endpoint,
								Get(context, Get(context, cluster, "endpoint"), "profile_id"),
								Get(context, cluster, "cluster_id") });
							line = 201;
							// Reset for each file so a code from an earlier name is not carried
							// over.
							remote_manufacturer_code = null;
							line = 202;
							if (Ops.GreaterThanRetBool(Invoke(context, Builtin(context, len, "len"), parts), 3)) {
								line = 203;
								remote_manufacturer_code = Invoke(context, Builtin(context, @int, "int"), Ops.GetIndex(parts, 3), 16);
							}
						}
						line = 204;
						// The receiver starts with configuration None; read_configuration_file
						// fills it in, and a failure there closes the receiver and raises, so it
						// is never added to the list.
						object report = InvokeWithNames(context, Global(context, ReportReceiver_Conversation, "ReportReceiver_Conversation"),
							new object[] { null, cluster, remote_address, remote_manufacturer_code },
							new string[] { "manufacturer_code" });
						line = 208;
						InvokeWithNames(context, Get(context, report, "read_configuration_file"), new object[] { full_filename }, new string[] { "filename" });
						line = 209;
						Invoke(context, Get(context, report_list, "append"), report);
						line = 210;
						SendErrorMessage(context, cluster, "DEBUG", Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) - Loaded reporting configuration from file %s",
							ClusterDescription(context, cluster, full_filename)));
					} catch (System.Exception ex) {
						Trace(context, line, "load_configuration_files", ref traced);
						object error = Ops.ExtractException(ex, context);
						line = 211;
						object caught = Ops.CheckException(error, Builtin(context, Exception, "Exception"));
						if (caught == null) throw;
						line = 212;
						SendErrorMessage(context, cluster, "ERROR", Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) - Error while loading saved reporting configuration file %s: %s",
							ClusterDescription(context, cluster, full_filename, caught)));
						Ops.ClearException(context);
						// Reset after handling so a later exception in this call can again add a
						// traceback frame.
						traced = false;
					}
				}
			}
			line = 214;
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "load_configuration_files", ref traced);
		}
		return report_list;
	}

	/// <summary>
	/// Registers internal_callback as the conversation callback so every matching report passes
	/// through it before reaching report_callback; the report value stays None until the first
	/// report arrives.
	/// </summary>
	public static object ReportReceiver_Conversation_Init(FunctionEnvironment16Dictionary context, object self, object configuration, object cluster, object address, object report_callback, object manufacturer_code, object extra_data) {
		bool traced = false;
		bool completed = false;
		int line = 220;
		try {
			InvokeWithNames(context, Get(context, ConversationClass(context), "__init__"),
				new object[] { self, address, null, Get(context, self, "internal_callback"), extra_data },
				new string[] { "callback", "extra_data" });
			line = 221;
			Set(context, self, "configuration", configuration);
			// report_time is the time of the last report, used by tick_sec to notice when reports
			// stop coming.
			line = 223;
			Set(context, self, "report_time", Clock(context));
			// cluster must be set before _directory_helper runs, since the directory is derived
			// from it.
			line = 225;
			Set(context, self, "cluster", cluster);
			line = 227;
			Set(context, self, "manufacturer_code", manufacturer_code);
			line = 229;
			Set(context, self, "report_callback", report_callback);
			line = 230;
			Set(context, self, "report_value", null);
			line = 233;
			// Make sure that the directory for the saved configurations is there
			object directory = Invoke(context, Get(context, self, "_directory_helper"));
			line = 234;
			if (Ops.IsTrue(Ops.Not(Invoke(context, OsPathFunction(context, "exists"), directory)))) {
				line = 235;
				Invoke(context, OsFunction(context, "makedirs"), directory);
			}
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "__init__", ref traced);
		}
		return null;
	}

	/// <summary>
	/// Array form of the constructor; it expects seven entries starting with self.
	/// </summary>
	public static object ReportReceiver_Conversation_Init(FunctionEnvironment16Dictionary context, object[] args) {
		return ReportReceiver_Conversation_Init(context, args[0], args[1], args[2], args[3], args[4], args[5], args[6]);
	}

	/// <summary>
	/// Closing deletes the saved configuration file, so the report is not restored by
	/// load_configuration_files afterwards.
	/// </summary>
	public static object ReportReceiver_Conversation_close(FunctionEnvironment16Dictionary context, object self) {
		bool traced = false;
		bool completed = false;
		int line = 238;
		try {
			Invoke(context, Get(context, ConversationClass(context), "close"), self);
			line = 240;
			object filename = Invoke(context, Get(context, self, "_filename_helper"));
			line = 241;
			if (Ops.IsTrue(Invoke(context, OsPathFunction(context, "exists"), filename))) {
				line = 242;
				// removed separates failures of os.remove, which are logged and swallowed, from
				// failures of the debug message after it, which are rethrown.
				bool removed = false;
				try {
					line = 243;
					Invoke(context, OsFunction(context, "remove"), filename);
					removed = true;
					line = 247;
					object cluster = Get(context, self, "cluster");
					SendErrorMessage(context, cluster, "DEBUG", Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) - Deleted reporting configuration file %s",
						ClusterDescription(context, cluster, filename)));
				} catch (System.Exception ex) {
					if (removed) throw;
					Trace(context, line, "close", ref traced);
					object error = Ops.ExtractException(ex, context);
					line = 244;
					object caught = Ops.CheckException(error, Builtin(context, Exception, "Exception"));
					if (caught == null) throw;
					line = 245;
					object cluster = Get(context, self, "cluster");
					SendErrorMessage(context, cluster, "ERROR", Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) - Error while deleting reporting configuration file %s: %s",
						ClusterDescription(context, cluster, filename, caught)));
					Ops.ClearException(context);
					traced = false;
				}
			}
			line = 248;
			Set(context, self, "cluster", null);
			line = 249;
			// Set this to None so that we don't keep processing through it if a reference to it turns up later
			Set(context, self, "report_callback", null);
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "close", ref traced);
		}
		return null;
	}

	/// <summary>
	/// True when the frame's address key, manufacturer code and the record's attribute id all match
	/// this receiver.
	/// </summary>
	public static object ReportReceiver_Conversation__match_record(FunctionEnvironment16Dictionary context, object self, object frame, object @record) {
		bool traced = false;
		bool completed = false;
		int line = 253;
		try {
			if (Ops.IsTrue(Ops.Equal(AddressKey(context, self, 0), AddressKey(context, frame, 0)))
				&& Ops.IsTrue(Ops.Equal(Get(context, self, "manufacturer_code"), Get(context, frame, "manufacturer_code")))
				&& Ops.IsTrue(Ops.Equal(Configuration(context, self, "attribute_id"), Get(context, @record, "attribute_id")))) {
				line = 256;
				object match = Builtin(context, True, "True");
				completed = true;
				return match;
			}
			line = 257;
			object noMatch = Builtin(context, False, "False");
			completed = true;
			return noMatch;
		} finally {
			if (!completed) Trace(context, line, "_match_record", ref traced);
		}
	}

	/// <summary>
	/// On a match the record's attribute type is copied into the configuration, so later saves and
	/// re-sends carry the type the device reported.
	/// </summary>
	public static object ReportReceiver_Conversation_match_record(FunctionEnvironment16Dictionary context, object self, object frame, object @record) {
		bool traced = false;
		bool completed = false;
		int line = 262;
		object match;
		try {
			match = Invoke(context, Get(context, self, "_match_record"), frame, @record);
			line = 263;
			if (Ops.IsTrue(match)) {
				line = 264;
				Set(context, Get(context, self, "configuration"), "attribute_type", Get(context, @record, "attribute_type"));
			}
			line = 265;
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "match_record", ref traced);
		}
		return match;
	}

	/// <summary>
	/// A configured timeout of 0 or None turns the check off. Example: report_time 100 and timeout
	/// 300 trigger at clock 400; report_time is reset first, so the warning and re-send repeat at
	/// most once per timeout period.
	/// </summary>
	public static object ReportReceiver_Conversation_tick_sec(FunctionEnvironment16Dictionary context, object self) {
		bool traced = false;
		bool completed = false;
		int line = 270;
		try {
			if (Ops.IsTrue(Configuration(context, self, "timeout"))
				&& Ops.IsTrue(Ops.LessThanOrEqual(Ops.Add(Get(context, self, "report_time"), Configuration(context, self, "timeout")), Clock(context)))) {
				line = 271;
				Set(context, self, "report_time", Clock(context));
				line = 273;
				// Timed out, check to see if that device left the network
				object device = GetDevice(context, self);
				line = 274;
				if (Ops.IsNotRetBool(device, null) && Ops.IsTrue(Ops.Equal(Get(context, device, "active"), Builtin(context, True, "True")))) {
					line = 275;
					SendErrorMessage(context, Get(context, self, "cluster"), "WARNING", Ops.Mod("Report on attribute 0x%04X from %s not received within expected time, re-sending reporting configuration",
						Ops.MakeTuple(new object[] {
							Configuration(context, self, "attribute_id"),
							Invoke(context, Builtin(context, str, "str"), AddressKey(context, self, 0)) })));
					line = 277;
					// Send a copy of the configuration once to make sure that this device is still configured
					object temp_config_record = Ops.CallWithArgsTupleAndKeywordDictAndContext(context, ClusterModuleMember(context, "AttributeReportingConfigurationRecord"),
						new object[0], new string[0], null, Ops.GetAttr(context, Get(context, self, "configuration"), DictSymbol));
					line = 278;
					Set(context, temp_config_record, "direction", Get(context, Global(context, ZCL_Misc, "ZCL_Misc"), "REPORTING_DIRECTION_TRANSMITTING"));
					line = 279;
					// The re-sent configuration targets the node and endpoint of this receiver's
					// address.
					InvokeWithNames(context, Get(context, Get(context, self, "cluster"), "start_receiving_reports"),
						new object[] {
							AddressItem(context, self, 0),
							AddressItem(context, self, 1),
							Ops.MakeList(new object[] { temp_config_record }),
							Get(context, self, "manufacturer_code") },
						new string[] { "manufacturer_code" });
				}
			}
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "tick_sec", ref traced);
		}
		return null;
	}

	/// <summary>
	/// Only the first record of the list is used. The time, value and attribute type are updated
	/// before any callback runs, so callbacks see the new state.
	/// </summary>
	public static object ReportReceiver_Conversation_internal_callback(FunctionEnvironment16Dictionary context, object self, object conversation, object frame, object report_record_list) {
		bool traced = false;
		bool completed = false;
		int line = 284;
		try {
			// Only one attribute is allowed per report configuration
			object report_record = Ops.GetIndex(report_record_list, 0);
			line = 286;
			Set(context, self, "report_time", Clock(context));
			line = 288;
			Set(context, self, "report_value", Get(context, report_record, "value"));
			line = 290;
			Set(context, Get(context, self, "configuration"), "attribute_type", Get(context, report_record, "attribute_type"));
			line = 292;
			// With no report_callback, the class-level default_report_callback is used when it has
			// been set; it starts as None, and then the report is only stored.
			if (Ops.IsRetBool(Get(context, self, "report_callback"), null)) {
				line = 293;
				if (Ops.IsNotRetBool(Get(context, self, "default_report_callback"), null)) {
					line = 294;
					Invoke(context, Get(context, self, "default_report_callback"), self, frame, Ops.MakeList(new object[] { report_record }));
				}
			} else {
				line = 296;
				Invoke(context, Get(context, self, "report_callback"), self, frame, Ops.MakeList(new object[] { report_record }));
			}
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "internal_callback", ref traced);
		}
		return null;
	}

	// The directory where the configuration files for reports are kept
	public static object ReportReceiver_Conversation__directory_helper(FunctionEnvironment16Dictionary context, object self) {
		bool traced = false;
		bool completed = false;
		int line = 299;
		object directory;
		try {
			directory = Ops.Add(Get(context, Get(context, self, "cluster"), "directory"), "/reporting_configurations");
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "_directory_helper", ref traced);
		}
		return directory;
	}

	// The full filename of the configuration file for this specific report
	public static object ReportReceiver_Conversation__filename_helper(FunctionEnvironment16Dictionary context, object self) {
		bool traced = false;
		bool completed = false;
		int line = 302;
		object filename;
		try {
			object mac = Invoke(context, Get(context, Global(context, Misc_Utilities, "Misc_Utilities"), "address_string_to_MAC"), AddressItem(context, self, 0));
			filename = Ops.Add(Invoke(context, Get(context, self, "_directory_helper")), Ops.Mod("/0x%016X_0x%02X_0x%04X",
				Ops.MakeTuple(new object[] { mac, AddressItem(context, self, 1), Configuration(context, self, "attribute_id") })));
			line = 303;
			if (Ops.IsNotRetBool(Get(context, self, "manufacturer_code"), null)) {
				line = 304;
				// A manufacturer code adds a fourth part, such as "_0x1234", which
				// load_configuration_files reads back as the manufacturer code.
				filename = Ops.InPlaceAdd(filename, Ops.Mod("_0x%04X", Get(context, self, "manufacturer_code")));
			}
			line = 305;
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "_filename_helper", ref traced);
		}
		return filename;
	}

	// Read configuration settings in from the file system
	public static object ReportReceiver_Conversation_read_configuration_file(FunctionEnvironment16Dictionary context, object self, object filename) {
		bool traced = false;
		bool completed = false;
		int line = 309;
		try {
			if (Ops.IsRetBool(filename, null)) {
				line = 310;
				filename = Invoke(context, Get(context, self, "_filename_helper"));
			}
			line = 311;
			object file = null;
			line = 312;
			try {
				line = 313;
				file = Invoke(context, Builtin(context, open, "open"), filename, "rb");
				line = 314;
				object file_data = Invoke(context, Get(context, file, "read"));
				line = 315;
				Invoke(context, Get(context, file, "close"));
				line = 316;
				Set(context, self, "configuration", Invoke(context, ClusterModuleMember(context, "AttributeReportingConfigurationRecord")));
				line = 317;
				Invoke(context, Configuration(context, self, "from_file_packed"), file_data);
				line = 318;
				Set(context, Get(context, self, "configuration"), "direction", Get(context, Global(context, ZCL_Misc, "ZCL_Misc"), "REPORTING_DIRECTION_RECEIVING"));
			} catch (System.Exception ex) {
				Trace(context, line, "read_configuration_file", ref traced);
				object error = Ops.ExtractException(ex, context);
				line = 319;
				object caught = Ops.CheckException(error, Builtin(context, Exception, "Exception"));
				if (caught == null) throw;
				line = 321;
				if (Ops.IsNotRetBool(file, null)) {
					line = 322;
					// Try closing it so that we don't have two hands in the cookie jar
					Invoke(context, Get(context, file, "close"));
				}
				line = 323;
				// Make sure that this report doesn't get added to the parent cluster
				Invoke(context, Get(context, self, "close"));
				line = 324;
				Ops.Raise(Invoke(context, Builtin(context, Exception, "Exception"), Ops.Mod("error during file read: %s", caught)), null, null);
				Ops.ClearException(context);
				traced = false;
			}
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "read_configuration_file", ref traced);
		}
		return null;
	}

	// Write our configuration information out to the filesystem for persistent storage
	public static object ReportReceiver_Conversation_write_configuration_file(FunctionEnvironment16Dictionary context, object self) {
		bool traced = false;
		bool completed = false;
		int line = 328;
		try {
			object filename = Invoke(context, Get(context, self, "_filename_helper"));
			line = 329;
			object file = null;
			line = 330;
			try {
				line = 331;
				file = Invoke(context, Builtin(context, open, "open"), filename, "wb");
				line = 332;
				Invoke(context, Get(context, file, "write"), Invoke(context, Configuration(context, self, "to_file_packed")));
				line = 333;
				Invoke(context, Get(context, file, "close"));
			} catch (System.Exception ex) {
				Trace(context, line, "write_configuration_file", ref traced);
				object error = Ops.ExtractException(ex, context);
				line = 334;
				object caught = Ops.CheckException(error, Builtin(context, Exception, "Exception"));
				if (caught == null) throw;
				line = 335;
				object cluster = Get(context, self, "cluster");
				SendErrorMessage(context, cluster, "WARNING", Ops.Mod("Cluster 0x%04X (endpoint 0x%02X) - error while writing reporting configuration file %s: %s",
					ClusterDescription(context, cluster, filename, caught)));
				line = 336;
				// Close the file again, just to be safe
				if (Ops.IsNotRetBool(file, null)) {
					line = 337;
					Invoke(context, Get(context, file, "close"));
				}
				Ops.ClearException(context);
				traced = false;
			}
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "write_configuration_file", ref traced);
		}
		return null;
	}

	///////////////////////////////////////////////////////////////////////////////////////////////////
	// Discover Attributes Conversation
	///////////////////////////////////////////////////////////////////////////////////////////////////
	public static object DiscoverAttributes_Conversation_Init(FunctionEnvironment8Dictionary context, object self, object cluster, object address, object manufacturer_code, object attributes_per_request, object main_callback, object error_callback, object extra_data) {
		bool traced = false;
		bool completed = false;
		int line = 347;
		try {
			InvokeWithNames(context, Get(context, ConversationClass(context), "__init__"),
				new object[] { self, address, null, main_callback, error_callback, extra_data },
				new string[] { "callback", "error_callback", "extra_data" });
			line = 349;
			// None selects DISCOVERY_MAX_RETURNED_RECORDS from Digi_XBee as the batch size.
			if (Ops.IsRetBool(attributes_per_request, null)) {
				line = 350;
				Set(context, self, "attributes_per_request", Get(context, Global(context, Digi_XBee, "Digi_XBee"), "DISCOVERY_MAX_RETURNED_RECORDS"));
			} else {
				line = 352;
				Set(context, self, "attributes_per_request", attributes_per_request);
			}
			// manufacturer_code and cluster must be set before SendDiscoverAttributes, which reads
			// both from self.
			line = 353;
			Set(context, self, "manufacturer_code", manufacturer_code);
			line = 354;
			Set(context, self, "cluster", cluster);
			line = 357;
			// The discovered records that are returned to the parent when the conversation completes
			Set(context, self, "discovered_attribute_records", Ops.MakeList(new object[0]));
			line = 358;
			object starting_record = Invoke(context, ClusterModuleMember(context, "DiscoverAttributeRecord"), 0, Get(context, self, "attributes_per_request"));
			line = 359;
			SendDiscoverAttributes(context, self, starting_record);
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "__init__", ref traced);
		}
		return null;
	}

	/// <summary>
	/// Array form of the constructor; it expects eight entries starting with self.
	/// </summary>
	public static object DiscoverAttributes_Conversation_Init(FunctionEnvironment8Dictionary context, object[] args) {
		return DiscoverAttributes_Conversation_Init(context, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7]);
	}

	/// <summary>
	/// Each request goes through the cluster with internal_callback and internal_error_callback
	/// attached and waits for DISCOVER_ATTRIBUTES_RESPONSE, so every reply comes back to this
	/// conversation.
	/// </summary>
	private static void SendDiscoverAttributes(ICallerContext context, object self, object starting_record) {
		InvokeWithNames(context, Get(context, Get(context, self, "cluster"), "send_command"),
			new object[] {
				Get(context, self, "address"),
				Get(context, ClusterClass(context), "DISCOVER_ATTRIBUTES"),
				starting_record,
				Get(context, self, "manufacturer_code"),
				Get(context, self, "internal_callback"),
				Get(context, ClusterClass(context), "DISCOVER_ATTRIBUTES_RESPONSE"),
				Get(context, self, "internal_error_callback") },
			new string[] { "manufacturer_code", "callback", "response_identifier", "error_callback" });
	}

	/// <summary>
	/// Does nothing each tick; this conversation moves forward only when a response or an error
	/// arrives through the callbacks set in SendDiscoverAttributes.
	/// </summary>
	public static object DiscoverAttributes_Conversation_tick_sec(FunctionEnvironment8Dictionary context, object self) {
		return null;
	}

	// Keeps asking for the attributes after the highest one received until the device says it is complete
	public static object DiscoverAttributes_Conversation_internal_callback(FunctionEnvironment8Dictionary context, object self, object conversation, object frame, object response_list) {
		bool traced = false;
		bool completed = false;
		int line = 374;
		try {
			try {
				line = 376;
				// The first payload byte is the discovery-complete flag; zero means more
				// attributes remain.
				object discover_attributes_complete = Invoke(context, Builtin(context, ord, "ord"), Ops.GetIndex(Get(context, frame, "payload"), 0));
				line = 379;
				object starting_attribute_id = 0;
				line = 380;
				IEnumerator items = Ops.GetEnumeratorForIteration(response_list);
				while (items.MoveNext()) {
					object item = items.Current;
					line = 381;
					if (Ops.GreaterThanRetBool(Get(context, item, "attribute_id"), starting_attribute_id)) {
						line = 382;
						starting_attribute_id = Get(context, item, "attribute_id");
					}
					line = 383;
					Invoke(context, Get(context, Get(context, self, "discovered_attribute_records"), "append"), item);
				}
				line = 386;
				if (Ops.IsTrue(Ops.Not(discover_attributes_complete))) {
					line = 388;
					object starting_record = Invoke(context, ClusterModuleMember(context, "DiscoverAttributeRecord"),
						Ops.Add(starting_attribute_id, 1), Get(context, self, "attributes_per_request"));
					line = 389;
					SendDiscoverAttributes(context, self, starting_record);
				} else {
					line = 397;
					// We are done, hand the discovered attribute records to the parent
					Set(context, self, "active", Builtin(context, False, "False"));
					line = 398;
					Invoke(context, Get(context, self, "callback"), self, frame, Get(context, self, "discovered_attribute_records"));
				}
			} catch (System.Exception ex) {
				Trace(context, line, "internal_callback", ref traced);
				object error = Ops.ExtractException(ex, context);
				line = 399;
				object caught = Ops.CheckException(error, Builtin(context, Exception, "Exception"));
				if (caught == null) throw;
				line = 401;
				Invoke(context, Get(context, self, "internal_error_callback"), self, caught);
				Ops.ClearException(context);
				traced = false;
			}
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "internal_callback", ref traced);
		}
		return null;
	}

	/// <summary>
	/// Ends the conversation, then passes the error to error_callback with self; without one it
	/// raises an Exception naming the address key and the error.
	/// </summary>
	public static object DiscoverAttributes_Conversation_internal_error_callback(FunctionEnvironment8Dictionary context, object self, object conversation, object error_str) {
		bool traced = false;
		bool completed = false;
		int line = 406;
		try {
			Set(context, self, "active", Builtin(context, False, "False"));
			line = 408;
			// Pass it up to our caller if they gave us a callback
			if (Ops.IsNotRetBool(Get(context, self, "error_callback"), null)) {
				line = 409;
				Invoke(context, Get(context, self, "error_callback"), self, error_str);
			} else {
				line = 411;
				Ops.Raise(Invoke(context, Builtin(context, Exception, "Exception"), Ops.Mod("Error during conversation with %s: %s",
					Ops.MakeTuple(new object[] { Invoke(context, Builtin(context, str, "str"), AddressKey(context, self, 0)), error_str }))), null, null);
			}
			completed = true;
		} finally {
			if (!completed) Trace(context, line, "internal_error_callback", ref traced);
		}
		return null;
	}

	///////////////////////////////////////////////////////////////////////////////////////////////////
	// Module globals
	///////////////////////////////////////////////////////////////////////////////////////////////////
	public override bool TryGetExtraValue(SymbolId key, out object value) {
		switch (SymbolTable.IdToString(key)) {
			case "__doc__": value = __doc__.currentValue; return true;
			case "__name__": value = __name__; return true;
			case "__version__": value = __version__; return true;
			case "Conversation": value = Conversation; return true;
			case "ZCL_Frame": value = ZCL_Frame; return true;
			case "ZCL_Types": value = ZCL_Types; return true;
			case "ZCL_Cluster": value = ZCL_Cluster; return true;
			case "Misc_Utilities": value = Misc_Utilities; return true;
			case "time": value = time; return true;
			case "os": value = os; return true;
			case "ZCL_Conversation": value = ZCL_Conversation_Class; return true;
			case "ZCL_BroadcastConversation": value = ZCL_BroadcastConversation; return true;
			case "ReportSender_Conversation": value = ReportSender_Conversation; return true;
			case "ReportReceiver_Conversation": value = ReportReceiver_Conversation; return true;
			case "DiscoverAttributes_Conversation": value = DiscoverAttributes_Conversation; return true;
			case "False": value = False.currentValue; return true;
			case "True": value = True.currentValue; return true;
			case "len": value = len.currentValue; return true;
			case "Exception": value = Exception.currentValue; return true;
			case "int": value = @int.currentValue; return true;
			case "Error_Severity": value = Error_Severity; return true;
			case "str": value = str.currentValue; return true;
			case "ZCL_Misc": value = ZCL_Misc; return true;
			case "open": value = open.currentValue; return true;
			case "staticmethod": value = staticmethod.currentValue; return true;
			case "Digi_XBee": value = Digi_XBee; return true;
			case "ord": value = ord.currentValue; return true;
			default: value = null; return false;
		}
	}

	/// <summary>
	/// Stores a module global by name, with the same name-to-field mapping as TryGetExtraValue.
	/// </summary>
	public override bool TrySetExtraValue(SymbolId key, object value) {
		switch (SymbolTable.IdToString(key)) {
			case "__doc__": __doc__.CurrentValue = value; return true;
			case "__name__": __name__ = value; return true;
			case "__version__": __version__ = value; return true;
			case "Conversation": Conversation = value; return true;
			case "ZCL_Frame": ZCL_Frame = value; return true;
			case "ZCL_Types": ZCL_Types = value; return true;
			case "ZCL_Cluster": ZCL_Cluster = value; return true;
			case "Misc_Utilities": Misc_Utilities = value; return true;
			case "time": time = value; return true;
			case "os": os = value; return true;
			case "ZCL_Conversation": ZCL_Conversation_Class = value; return true;
			case "ZCL_BroadcastConversation": ZCL_BroadcastConversation = value; return true;
			case "ReportSender_Conversation": ReportSender_Conversation = value; return true;
			case "ReportReceiver_Conversation": ReportReceiver_Conversation = value; return true;
			case "DiscoverAttributes_Conversation": DiscoverAttributes_Conversation = value; return true;
			case "False": False.CurrentValue = value; return true;
			case "True": True.CurrentValue = value; return true;
			case "len": len.CurrentValue = value; return true;
			case "Exception": Exception.CurrentValue = value; return true;
			case "int": @int.CurrentValue = value; return true;
			case "Error_Severity": Error_Severity = value; return true;
			case "str": str.CurrentValue = value; return true;
			case "ZCL_Misc": ZCL_Misc = value; return true;
			case "open": open.CurrentValue = value; return true;
			case "staticmethod": staticmethod.CurrentValue = value; return true;
			case "Digi_XBee": Digi_XBee = value; return true;
			case "ord": ord.CurrentValue = value; return true;
			default: return false;
		}
	}

	public override SymbolId[] GetExtraKeys() {
		return ExtraKeysCache;
	}

	/// <summary>
	/// Members of ZCL_Conversation: the constructor has eleven parameters with eight defaults of
	/// None, so only self, address and payload are required.
	/// </summary>
	private static Dict ZCL_Conversation_ClassBody(object context, object locals) {
		Dict classDict = Ops.MakeDict(5);
		classDict[(object)"__module__"] = __name__;
		classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(ZCL_Conversation_Init), new string[] { "self", "address", "payload", "frame", "callback", "error_callback", "timeout_callback", "TX_success_callback", "timeout", "response_identifier", "extra_data" }, new object[] { null, null, null, null, null, null, null, null });
		classDict[(object)"_match_frame"] = new Function2(myModule__py, "_match_frame", new CallTargetWithContext2(ZCL_Conversation__match_frame), new string[] { "self", "frame" }, new object[0]);
		classDict[(object)"match_frame"] = new Function2(myModule__py, "match_frame", new CallTargetWithContext2(ZCL_Conversation_match_frame), new string[] { "self", "frame" }, new object[0]);
		classDict[(object)"_timeout_callback"] = new Function1(myModule__py, "_timeout_callback", new CallTargetWithContext1(ZCL_Conversation__timeout_callback), new string[] { "self" }, new object[0]);
		return classDict;
	}

	/// <summary>
	/// Members of ZCL_BroadcastConversation; _match_frame is inherited from ZCL_Conversation, while
	/// the other three members replace the inherited ones.
	/// </summary>
	private static Dict ZCL_BroadcastConversation_ClassBody(object context, object locals) {
		Dict classDict = Ops.MakeDict(5);
		classDict[(object)"__module__"] = __name__;
		classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(ZCL_BroadcastConversation_Init), new string[] { "self", "address", "payload", "frame", "callback", "error_callback", "timeout_callback", "TX_success_callback", "timeout", "response_identifier", "extra_data" }, new object[] { null, null, null, null, null, null, null, null });
		classDict[(object)"match_frame"] = new Function2(myModule__py, "match_frame", new CallTargetWithContext2(ZCL_BroadcastConversation_match_frame), new string[] { "self", "frame" }, new object[0]);
		classDict[(object)"_TX_status_timeout_callback"] = new Function1(myModule__py, "_TX_status_timeout_callback", new CallTargetWithContext1(ZCL_BroadcastConversation__TX_status_timeout_callback), new string[] { "self" }, new object[0]);
		classDict[(object)"_timeout_callback"] = new Function1(myModule__py, "_timeout_callback", new CallTargetWithContext1(ZCL_BroadcastConversation__timeout_callback), new string[] { "self" }, new object[0]);
		return classDict;
	}

	/// <summary>
	/// Members of ReportSender_Conversation: configuration, cluster and address are required;
	/// manufacturer_code and extra_data default to None, and send_report's value defaults to None.
	/// </summary>
	private static Dict ReportSender_Conversation_ClassBody(object context, object locals) {
		Dict classDict = Ops.MakeDict(7);
		classDict[(object)"__module__"] = __name__;
		classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext6(ReportSender_Conversation_Init), new string[] { "self", "configuration", "cluster", "address", "manufacturer_code", "extra_data" }, new object[] { null, null });
		classDict[(object)"close"] = new Function1(myModule__py, "close", new CallTargetWithContext1(ReportSender_Conversation_close), new string[] { "self" }, new object[0]);
		classDict[(object)"_match_record"] = new Function3(myModule__py, "_match_record", new CallTargetWithContext3(ReportSender_Conversation__match_record), new string[] { "self", "frame", "record" }, new object[0]);
		classDict[(object)"tick_sec"] = new Function1(myModule__py, "tick_sec", new CallTargetWithContext1(ReportSender_Conversation_tick_sec), new string[] { "self" }, new object[0]);
		classDict[(object)"send_report"] = new Function2(myModule__py, "send_report", new CallTargetWithContext2(ReportSender_Conversation_send_report), new string[] { "self", "value" }, new object[] { null });
		classDict[(object)"value_change_callback"] = new Function2(myModule__py, "value_change_callback", new CallTargetWithContext2(ReportSender_Conversation_value_change_callback), new string[] { "self", "attribute" }, new object[0]);
		return classDict;
	}

	/// <summary>
	/// Members of ReportReceiver_Conversation: load_configuration_files is wrapped in staticmethod
	/// so it is called on the class with a cluster; report_callback, manufacturer_code and
	/// extra_data default to None.
	/// </summary>
	private static Dict ReportReceiver_Conversation_ClassBody(object context, object locals) {
		Dict classDict = Ops.MakeDict(13);
		classDict[(object)"__module__"] = __name__;
		classDict[(object)"default_report_callback"] = null;
		classDict[(object)"load_configuration_files"] = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(staticmethod.CurrentValue, myModule__py, "staticmethod"), new Function1(myModule__py, "load_configuration_files", new CallTargetWithContext1(ReportReceiver_Conversation_load_configuration_files), new string[] { "cluster" }, new object[0]));
		classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext7(ReportReceiver_Conversation_Init), new string[] { "self", "configuration", "cluster", "address", "report_callback", "manufacturer_code", "extra_data" }, new object[] { null, null, null });
		classDict[(object)"close"] = new Function1(myModule__py, "close", new CallTargetWithContext1(ReportReceiver_Conversation_close), new string[] { "self" }, new object[0]);
		classDict[(object)"_match_record"] = new Function3(myModule__py, "_match_record", new CallTargetWithContext3(ReportReceiver_Conversation__match_record), new string[] { "self", "frame", "record" }, new object[0]);
		classDict[(object)"match_record"] = new Function3(myModule__py, "match_record", new CallTargetWithContext3(ReportReceiver_Conversation_match_record), new string[] { "self", "frame", "record" }, new object[0]);
		classDict[(object)"tick_sec"] = new Function1(myModule__py, "tick_sec", new CallTargetWithContext1(ReportReceiver_Conversation_tick_sec), new string[] { "self" }, new object[0]);
		classDict[(object)"internal_callback"] = new Function4(myModule__py, "internal_callback", new CallTargetWithContext4(ReportReceiver_Conversation_internal_callback), new string[] { "self", "conversation", "frame", "report_record_list" }, new object[0]);
		classDict[(object)"_directory_helper"] = new Function1(myModule__py, "_directory_helper", new CallTargetWithContext1(ReportReceiver_Conversation__directory_helper), new string[] { "self" }, new object[0]);
		classDict[(object)"_filename_helper"] = new Function1(myModule__py, "_filename_helper", new CallTargetWithContext1(ReportReceiver_Conversation__filename_helper), new string[] { "self" }, new object[0]);
		classDict[(object)"read_configuration_file"] = new Function2(myModule__py, "read_configuration_file", new CallTargetWithContext2(ReportReceiver_Conversation_read_configuration_file), new string[] { "self", "filename" }, new object[0]);
		classDict[(object)"write_configuration_file"] = new Function1(myModule__py, "write_configuration_file", new CallTargetWithContext1(ReportReceiver_Conversation_write_configuration_file), new string[] { "self" }, new object[0]);
		return classDict;
	}

	/// <summary>
	/// Members of DiscoverAttributes_Conversation: cluster and address are required, and the five
	/// parameters after them default to None.
	/// </summary>
	private static Dict DiscoverAttributes_Conversation_ClassBody(object context, object locals) {
		Dict classDict = Ops.MakeDict(5);
		classDict[(object)"__module__"] = __name__;
		classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext8(DiscoverAttributes_Conversation_Init), new string[] { "self", "cluster", "address", "manufacturer_code", "attributes_per_request", "main_callback", "error_callback", "extra_data" }, new object[] { null, null, null, null, null });
		classDict[(object)"tick_sec"] = new Function1(myModule__py, "tick_sec", new CallTargetWithContext1(DiscoverAttributes_Conversation_tick_sec), new string[] { "self" }, new object[0]);
		classDict[(object)"internal_callback"] = new Function4(myModule__py, "internal_callback", new CallTargetWithContext4(DiscoverAttributes_Conversation_internal_callback), new string[] { "self", "conversation", "frame", "response_list" }, new object[0]);
		classDict[(object)"internal_error_callback"] = new Function3(myModule__py, "internal_error_callback", new CallTargetWithContext3(DiscoverAttributes_Conversation_internal_error_callback), new string[] { "self", "conversation", "error_str" }, new object[0]);
		return classDict;
	}
}
