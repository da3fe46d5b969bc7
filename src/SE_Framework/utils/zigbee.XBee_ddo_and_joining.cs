/*
 * Sends Python-level API messages to an XBee-style radio through the object passed as self,
 * covering four operations: registering and unregistering a joining device, and reading and
 * writing a DDO parameter. Each method builds an API_Message, attaches a payload object
 * (Register_Device_Data, Local_AT_Data or Remote_AT_Data) as its api_data attribute, and passes
 * the message to self.send. The two DDO methods then poll self.read_messages with the message's
 * frame id until a reply arrives or the timeout passes. Every method records a line position in
 * `line` and, if it exits abnormally, adds a traceback entry that names that position and the
 * zigbee.py source path.
 */
using System;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class zigbee : CompiledModule {
    /// <summary>
    /// Builds a Register_Device_Data payload from addr_extended and key, sends it, and returns True
    /// without waiting for a reply. The timeout argument is not read here, and any exception from
    /// the constructors or from self.send propagates after the traceback entry is added.
    /// </summary>
    public static object XBee_register_joining_device(FunctionEnvironment32Dictionary environment, object self, object addr_extended, object key, object timeout) {
        ICallerContext context = environment;
        // completed is set only as the last step of the try block, so the finally clause can tell
        // a normal return from an exception without catching it.
        bool completed = false;
        bool traceBackUpdated = false;
        // line is updated before each step so that the traceback names the step that was running
        // when an exception left the method.
        int line = 0;
        object message;
        object result;
        try {
            line = 1024;
            message = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(API_Message, context, "API_Message"));
            line = 1025;
            object data = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Register_Device_Data, context, "Register_Device_Data"), addr_extended, key);
            object target = message;
            // Guards the Python semantics of an unassigned local; message was assigned on the line
            // above, so this only matters if that call returned the uninitialized marker.
            if (message == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("message");
            }
            // Stores the payload on the message under the attribute named by symbol_api_data; send
            // must come after this so the payload goes out with the message.
            Ops.SetAttrStackHelper(data, target, new SymbolId(symbol_api_data), context);
            line = 1026;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send)), message);
            line = 1027;
            // The True builtin is looked up through the context instead of using a CLR constant,
            // so the result is the Python True object that callers compare against.
            result = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
            completed = true;
        } finally {
            // Only an abnormal exit reaches this call; the exception itself keeps propagating
            // after the traceback is updated.
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "register_joining_device", ref traceBackUpdated);
            }
        }
        return result;
    }
    /// <summary>
    /// Unregisters a device by sending a Register_Device_Data built from the address alone, with no
    /// key, and returns True right after sending; no reply is read and timeout is ignored.
    /// </summary>
    public static object XBee_unregister_joining_device(FunctionEnvironment32Dictionary environment, object self, object addr_extended, object timeout) {
        ICallerContext context = environment;
        bool completed = false;
        bool traceBackUpdated = false;
        int line = 0;
        object message;
        object result;
        try {
            line = 1032;
            message = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(API_Message, context, "API_Message"));
            line = 1033;
            object data = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Register_Device_Data, context, "Register_Device_Data"), addr_extended);
            object target = message;
            if (message == Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("message");
            }
            Ops.SetAttrStackHelper(data, target, new SymbolId(symbol_api_data), context);
            line = 1034;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send)), message);
            line = 1035;
            result = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
            completed = true;
        } finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "unregister_joining_device", ref traceBackUpdated);
            }
        }
        return result;
    }
    /// <summary>
    /// Reads the parameter named by id, either from the local radio (addr_extended is None) or from
    /// the remote node at addr_extended, and returns the value field of the matching reply. It
    /// raises if the arguments fail validation or if no reply with the sent frame id arrives within
    /// timeout seconds of the time.clock reading.
    /// </summary>
    public static object XBee_ddo_get_param(FunctionEnvironment32Dictionary environment, object self, object addr_extended, object id, object timeout) {
        ICallerContext context = environment;
        bool traceBackUpdated = false;
        int line = 0;
        bool completed = false;
        object message;
        object frameId;
        object reply;
        object start;
        object result;
        try {
            line = 1040;
            // id must be a str; otherwise the message reports the result of calling id's type
            // attribute, converted with str.
            if (Ops.IsTrue(Ops.Not(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), id, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"))))) {
                line = 1041;
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Add("ddo_get_param() argument 2 must be string or read-only buffer, not ", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.CallWithContext(context, Ops.GetAttr(context, id, new SymbolId(symbol_type)))))), null, null);
            } else {
                line = 1042;
                // The length of id must equal gwi. Only this case reaches the message-building
                // step without raising.
                if (Ops.NotEqualRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), id), gwi)) {
                    line = 1043;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "ddo_get_param: id string must be two characters!"), null, null);
                }
            }
            line = 1045;
            message = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(API_Message, context, "API_Message"));
            line = 1046;
            // None selects the local path, where only id goes into a Local_AT_Data and no address
            // is checked.
            if (Ops.IsRetBool(addr_extended, null)) {
                line = 1047;
                object localData = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Local_AT_Data, context, "Local_AT_Data"), id);
                object localTarget = message;
                if (message == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("message");
                }
                Ops.SetAttrStackHelper(localData, localTarget, new SymbolId(symbol_api_data), context);
                line = 1048;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send)), message);
            } else {
                line = 1050;
                // A remote address must be a str; any other non-None value raises before a message
                // is sent.
                if (Ops.IsTrue(Ops.Not(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), addr_extended, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"))))) {
                    line = 1052;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "ddo_get_param: addr_extended must be a string or None."), null, null);
                }
                line = 1053;
                // For reads, only one address length, gya, is accepted; ddo_set_param also accepts
                // gyb.
                if (Ops.NotEqualRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), addr_extended), gya)) {
                    line = 1055;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "ddo_get_param: addr_extended format is invalid!"), null, null);
                }
                line = 1056;
                object remoteData = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Remote_AT_Data, context, "Remote_AT_Data"), addr_extended, id);
                object remoteTarget = message;
                if (message == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("message");
                }
                Ops.SetAttrStackHelper(remoteData, remoteTarget, new SymbolId(symbol_api_data), context);
                line = 1057;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send)), message);
            }
            line = 1059;
            // The frame id is read from the payload after send has run, and it is the key
            // read_messages uses to match the reply to this request.
            frameId = Ops.GetAttr(context, Ops.GetAttr(context, message, new SymbolId(symbol_api_data)), new SymbolId(symbol_frame_id));
            line = 1060;
            reply = null;
            line = 1061;
            // start and each later reading come from time.clock, so timeout is in the same units
            // as that clock.
            start = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_clock)));
            bool replied = false;
            while (true) {
                line = 1062;
                // The loop ends once start + timeout is no longer greater than the current clock
                // reading. A timeout of zero or less therefore ends it before read_messages is
                // ever called.
                if (!Ops.GreaterThanRetBool(Ops.Add(start, timeout), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_clock))))) {
                    break;
                }
                line = 1063;
                // Each pass asks read_messages for a reply carrying frameId; a result other than
                // None counts as the answer and ends the loop.
                reply = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_read_messages)), frameId);
                line = 1064;
                if (Ops.IsNotRetBool(reply, null)) {
                    line = 1065;
                    replied = true;
                    break;
                }
            }
            // Reaching this branch means the deadline passed without a reply, and the method
            // raises instead of returning.
            if (!replied) {
                line = 1067;
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "ddo_get_param: error fetching DDO parameter."), null, null);
                line = 1068;
                result = "";
            } else {
                line = 1069;
                // Returns the value attribute of the reply's api_data as it stands, with no
                // decoding.
                result = Ops.GetAttr(context, Ops.GetAttr(context, reply, new SymbolId(symbol_api_data)), new SymbolId(symbol_value));
            }
            completed = true;
        } finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "ddo_get_param", ref traceBackUpdated);
            }
        }
        return result;
    }
    /// <summary>
    /// Writes value to the parameter named by id, locally when addr_extended is None and remotely
    /// otherwise, and returns True when the reply's status equals gwh. It raises on invalid
    /// arguments, on no reply before the deadline, or on any other status.
    /// </summary>
    public static object XBee_ddo_set_param(FunctionEnvironment32Dictionary environment, object self, object addr_extended, object id, object value) {
        ICallerContext context = environment;
        bool traceBackUpdated = false;
        int line = 0;
        bool completed = false;
        object timeout;
        object encoded;
        object message;
        object frameId;
        object reply;
        object start;
        object result;
        try {
            line = 1073;
            // This method has no timeout parameter; the wait for a reply is always bounded by gwd.
            timeout = gwd;
            line = 1075;
            if (Ops.IsTrue(Ops.Not(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), id, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"))))) {
                line = 1077;
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Add("ddo_set_param() argument 2 must be string or read-only buffer, not ", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.CallWithContext(context, Ops.GetAttr(context, id, new SymbolId(symbol_type)))))), null, null);
            } else {
                line = 1078;
                if (Ops.NotEqualRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), id), gwi)) {
                    line = 1079;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "ddo_set_param: id string must be two characters!"), null, null);
                }
            }
            line = 1081;
            // int and long values are both converted to a string before sending; values of any
            // other type, such as str, are passed through unchanged.
            object isInteger = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), value, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"));
            if (!Ops.IsTrue(isInteger)) {
                isInteger = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), value, Ops.CheckInitializedOrBuiltin(@long.CurrentValue, context, "long"));
            }
            if (Ops.IsTrue(isInteger)) {
                line = 1082;
                encoded = "";
                // Each pass prepends chr(value & gwk) and divides value by gwl, so the piece taken
                // first ends up last in encoded. The loop stops once value is no longer greater
                // than gwh.
                while (true) {
                    line = 1084;
                    if (!Ops.GreaterThanRetBool(value, gwh)) {
                        break;
                    }
                    line = 1085;
                    encoded = Ops.Add(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), Ops.BitwiseAnd(value, gwk)), encoded);
                    line = 1086;
                    value = Ops.InPlaceDivide(value, gwl);
                }
                line = 1087;
                // If the loop never ran because value started at or below gwh, encoded is still
                // empty and becomes the single character chr(gwh), so the payload is never empty.
                if (Ops.EqualRetBool(encoded, "")) {
                    line = 1089;
                    encoded = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), gwh);
                }
                line = 1090;
                // From here on value holds the encoded string, and that string is what goes into
                // the AT payload.
                value = encoded;
            }
            line = 1093;
            message = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(API_Message, context, "API_Message"));
            line = 1094;
            // None selects a Local_AT_Data built from id and value; no address validation happens
            // on this path.
            if (Ops.IsRetBool(addr_extended, null)) {
                line = 1095;
                object localData = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Local_AT_Data, context, "Local_AT_Data"), id, value);
                object localTarget = message;
                if (message == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("message");
                }
                Ops.SetAttrStackHelper(localData, localTarget, new SymbolId(symbol_api_data), context);
                line = 1096;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send)), message);
            } else {
                line = 1098;
                if (Ops.IsTrue(Ops.Not(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), addr_extended, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"))))) {
                    line = 1100;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "ddo_set_param: addr_extended must be a string or None."), null, null);
                }
                line = 1101;
                // Writes accept an address whose length is gyb or gya. invalidLength stays true
                // only when the length differs from both.
                object invalidLength = Ops.NotEqual(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), addr_extended), gyb);
                if (Ops.IsTrue(invalidLength)) {
                    invalidLength = Ops.NotEqual(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), addr_extended), gya);
                }
                if (Ops.IsTrue(invalidLength)) {
                    line = 1103;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "ddo_set_param: addr_extended format is invalid!"), null, null);
                }
                line = 1104;
                object remoteData = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Remote_AT_Data, context, "Remote_AT_Data"), addr_extended, id, value);
                object remoteTarget = message;
                if (message == Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("message");
                }
                Ops.SetAttrStackHelper(remoteData, remoteTarget, new SymbolId(symbol_api_data), context);
                line = 1105;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send)), message);
            }
            line = 1108;
            // As in ddo_get_param, the frame id comes from the sent payload and is used to match
            // the reply.
            frameId = Ops.GetAttr(context, Ops.GetAttr(context, message, new SymbolId(symbol_api_data)), new SymbolId(symbol_frame_id));
            line = 1109;
            reply = null;
            line = 1110;
            start = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_clock)));
            bool replied = false;
            while (true) {
                line = 1111;
                // Same deadline test as in ddo_get_param, measured from start with the fixed
                // timeout.
                if (!Ops.GreaterThanRetBool(Ops.Add(start, timeout), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_clock))))) {
                    break;
                }
                line = 1112;
                reply = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_read_messages)), frameId);
                line = 1113;
                if (Ops.IsNotRetBool(reply, null)) {
                    line = 1114;
                    replied = true;
                    break;
                }
            }
            if (!replied) {
                line = 1116;
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "ddo_set_param: error setting DDO parameter."), null, null);
                line = 1117;
                result = "";
            } else {
                line = 1119;
                // A reply alone is not success: its api_data status must equal gwh, and any other
                // status raises the same error as a missing reply.
                if (Ops.EqualRetBool(Ops.GetAttr(context, Ops.GetAttr(context, reply, new SymbolId(symbol_api_data)), new SymbolId(symbol_status)), gwh)) {
                    line = 1121;
                    result = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
                } else {
                    line = 1123;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "ddo_set_param: error setting DDO parameter."), null, null);
                    line = 1124;
                    result = Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
                }
            }
            completed = true;
        } finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "ddo_set_param", ref traceBackUpdated);
            }
        }
        return result;
    }
}
