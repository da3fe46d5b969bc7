public partial class ZDO_Profile : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Reads the three fields of a device announcement from the start of buffer with
    /// struct.unpack("&lt;HQB", ...), which is little-endian: a 2-byte unsigned value, an 8-byte
    /// unsigned value and a 1-byte unsigned value, 11 bytes in all. It stores them on self as
    /// nwk_addr, IEEE_addr and capability. struct.unpack needs the slice buffer[:gqc] to be exactly
    /// that size, or it raises before any attribute is set.
    /// </summary>
    public static object Device_Annce_extract(
        IronPython.Runtime.Calls.FunctionEnvironment4Dictionary context,
        object self,
        object buffer) {
        // completed turns true only on the last step of the try block. If an exception escapes,
        // the finally block sees false and adds a traceback entry naming "extract" and the value
        // in line.
        bool completed = false;
        bool traceBackUpdated = false;
        // line is the source position reported by UpdateTraceBack. This method has a single
        // statement, so it never changes.
        int line = 537;
        object result;
        try {
            object unpacked = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(
                context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context,
                    "struct"), new IronPython.Runtime.SymbolId(symbol_unpack)), "<HQB",
                IronPython.Runtime.Operations.Ops.GetIndex(buffer, IronPython.Runtime.Operations.Ops.MakeSlice(
                    default(object), gqc, default(object))));
            // The unpacked result must hold exactly three values. Any other count raises
            // ValueError through ValueErrorForUnpackMismatch before anything is assigned.
            int expectedCount = 3;
            object[] values = new object[expectedCount];
            System.Collections.IEnumerator enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(unpacked);
            int actualCount = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(enumerator, ref values);
            if ((expectedCount != actualCount)) {
                throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expectedCount, actualCount);
            }
            object nwkAddr = values[0];
            object nwkTarget = self;
            // self is checked against the Uninitialized sentinel before each attribute store, so
            // an unbound self raises UnboundLocalError rather than setting an attribute on the
            // sentinel.
            if ((self == ((object)(IronPython.Runtime.Uninitialized.instance)))) {
                IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            }
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(nwkAddr, nwkTarget, new IronPython.Runtime.SymbolId(symbol_nwk_addr),
                context);
            object ieeeAddr = values[1];
            object ieeeTarget = self;
            if ((self == ((object)(IronPython.Runtime.Uninitialized.instance)))) {
                IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            }
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(ieeeAddr, ieeeTarget, new IronPython.Runtime.SymbolId(symbol_IEEE_addr),
                context);
            object capability = values[2];
            object capabilityTarget = self;
            if ((self == ((object)(IronPython.Runtime.Uninitialized.instance)))) {
                IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            }
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(capability, capabilityTarget, new IronPython.Runtime.SymbolId(symbol_capability),
                context);
            // The method returns None, like a Python method without a return statement.
            result = null;
            completed = true;
            } finally {
            if ((completed == false)) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "extract", ref traceBackUpdated);
            }
        }
        return result;
    }
    /// <summary>
    /// Builds the payload of a leave request: a constant nine-character string in which every
    /// character is NUL. Nothing on self is read, so every instance exports the same value.
    /// </summary>
    public static object Mgmt_Leave_req_export(
        IronPython.Runtime.Calls.FunctionEnvironment4Dictionary context,
        object self) {
        bool completed = false;
        bool traceBackUpdated = false;
        int line = 544;
        object result;
        try {
            result = "\0\0\0\0\0\0\0\0\0";
            completed = true;
            } finally {
            if ((completed == false)) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "export", ref traceBackUpdated);
            }
        }
        return result;
    }
    /// <summary>
    /// Constructor body that only stores status on self. Mgmt_Leave_rsp_export later reads that
    /// attribute back.
    /// </summary>
    public static object Mgmt_Leave_rsp_init(
        IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context,
        object self,
        object status) {
        bool completed = false;
        bool traceBackUpdated = false;
        int line = 551;
        object result;
        try {
            object value = status;
            object target = self;
            if ((self == ((object)(IronPython.Runtime.Uninitialized.instance)))) {
                IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            }
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(value, target, new IronPython.Runtime.SymbolId(symbol_status), context);
            result = null;
            completed = true;
            } finally {
            if ((completed == false)) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "__init__", ref traceBackUpdated);
            }
        }
        return result;
    }
    /// <summary>
    /// Takes the character at index gps of buffer and stores its ord() code on self.status. With a
    /// one-byte-per-character string, a byte of 0x05 there gives status 5.
    /// </summary>
    public static object Mgmt_Leave_rsp_extract(
        IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context,
        object self,
        object buffer) {
        bool completed = false;
        bool traceBackUpdated = false;
        int line = 556;
        object result;
        try {
            // An out-of-range index raises IndexError, and the finally block then records the
            // failure against "extract".
            object value = IronPython.Runtime.Operations.Ops.CallWithContext(context,
                IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"),
                IronPython.Runtime.Operations.Ops.GetIndex(buffer, gps));
            object target = self;
            if ((self == ((object)(IronPython.Runtime.Uninitialized.instance)))) {
                IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            }
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(value, target, new IronPython.Runtime.SymbolId(symbol_status), context);
            result = null;
            completed = true;
            } finally {
            if ((completed == false)) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "extract", ref traceBackUpdated);
            }
        }
        return result;
    }
    /// <summary>
    /// The reverse of Mgmt_Leave_rsp_extract: it turns self.status back into a one-character string
    /// with chr(). So status 5 gives "\x05", and reading that character back with extract gives 5
    /// again.
    /// </summary>
    public static object Mgmt_Leave_rsp_export(
        IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context,
        object self) {
        bool completed = false;
        bool traceBackUpdated = false;
        int line = 559;
        object result;
        try {
            // Python's chr only accepts integers from 0 to 255, so a status outside that range, or
            // one that is not an integer, raises here. If status was never set, GetAttr fails
            // first.
            result = IronPython.Runtime.Operations.Ops.CallWithContext(context,
                IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"),
                IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_status)));
            completed = true;
            } finally {
            if ((completed == false)) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "export", ref traceBackUpdated);
            }
        }
        return result;
    }
    /// <summary>
    /// Stores join_time on self. extra_params is accepted but never read, so a caller can pass
    /// anything in that position.
    /// </summary>
    public static object Mgmt_Permit_Joining_req_init(
        IronPython.Runtime.Calls.FunctionEnvironment4Dictionary context,
        object self,
        object join_time,
        object extra_params) {
        bool completed = false;
        bool traceBackUpdated = false;
        int line = 566;
        object result;
        try {
            object value = join_time;
            object target = self;
            if ((self == ((object)(IronPython.Runtime.Uninitialized.instance)))) {
                IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            }
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(value, target, new IronPython.Runtime.SymbolId(symbol_join_time),
                context);
            result = null;
            completed = true;
            } finally {
            if ((completed == false)) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "__init__", ref traceBackUpdated);
            }
        }
        return result;
    }
    /// <summary>
    /// Entry point for calls whose arguments arrive in one array. args[0] is self, args[1] is
    /// join_time and args[2] is extra_params. An array with fewer than three elements throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static object Mgmt_Permit_Joining_req_init(
        IronPython.Runtime.Calls.FunctionEnvironment4Dictionary context,
        object[] args) {
        return Mgmt_Permit_Joining_req_init(context, args[0], args[1], args[2]);
    }
    /// <summary>
    /// Builds a two-character payload: chr(self.join_time) followed by chr(gps). Ops.Add joins the
    /// two strings. For example, a join_time of 60 gives "&lt;" followed by the character for gps.
    /// </summary>
    public static object Mgmt_Permit_Joining_req_export(
        IronPython.Runtime.Calls.FunctionEnvironment4Dictionary context,
        object self) {
        bool completed = false;
        bool traceBackUpdated = false;
        int line = 569;
        object result;
        try {
            // join_time must be an integer from 0 to 255 for chr to accept it. The second
            // character depends only on gps, so it is the same for every instance.
            result = IronPython.Runtime.Operations.Ops.Add(IronPython.Runtime.Operations.Ops.CallWithContext(
                context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"),
                IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_join_time))),
                IronPython.Runtime.Operations.Ops.CallWithContext(context,
                    IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), gps));
            completed = true;
            } finally {
            if ((completed == false)) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "export", ref traceBackUpdated);
            }
        }
        return result;
    }
    /// <summary>
    /// Wraps a ZDO record in a new ZDO_Frame and picks a conversation class. It creates the
    /// conversation, registers it in self.conversations, and then calls self.send_frame with the
    /// frame and the conversation. A callback or error_callback of None is replaced with a default
    /// before the conversation is built.
    /// </summary>
    public static object ZDO_ClientCluster_send_command(
        IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context,
        object self,
        object dest_addr_extended,
        object record,
        object callback,
        object error_callback,
        object timeout_callback,
        object timeout) {
        bool completed = false;
        bool traceBackUpdated = false;
        object frame;
        object conversationClass;
        object conversation;
        object result;
        // line is moved forward before each statement, so a failure's traceback names
        // "send_command" at the statement that was running.
        int line = 587;
        try {
            frame = IronPython.Runtime.Operations.Ops.CallWithContext(context,
                IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Frame, context, "ZDO_Frame"));
            line = 588;
            // Each call to self.next_sequence_number() is made once per frame, and its value
            // becomes the frame's transaction_sequence_number.
            object sequenceNumber = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(
                context, self, new IronPython.Runtime.SymbolId(symbol_next_sequence_number)));
            object sequenceTarget = frame;
            if ((frame == ((object)(IronPython.Runtime.Uninitialized.instance)))) {
                IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("frame");
            }
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(sequenceNumber, sequenceTarget,
                new IronPython.Runtime.SymbolId(symbol_transaction_sequence_number), context);
            line = 589;
            // The frame address is the tuple (dest_addr_extended, self.endpoint.endpoint_id,
            // self.endpoint.profile_id, self.cluster_id). It is read back from the frame when the
            // conversation is built.
            IronPython.Runtime.Tuple address = IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {dest_addr_extended,
                IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self,
                    new IronPython.Runtime.SymbolId(symbol_endpoint)),
                    new IronPython.Runtime.SymbolId(symbol_endpoint_id)),
                IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self,
                    new IronPython.Runtime.SymbolId(symbol_endpoint)), new IronPython.Runtime.SymbolId(symbol_profile_id)),
                IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_cluster_id))}
            );
            object addressTarget = frame;
            if ((frame == ((object)(IronPython.Runtime.Uninitialized.instance)))) {
                IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("frame");
            }
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(((object)(address)), addressTarget, new IronPython.Runtime.SymbolId(
                symbol_address), context);
            line = 590;
            // The payload is whatever record.export() returns. For a Mgmt_Leave_req that is its
            // nine-character constant, and for a Mgmt_Permit_Joining_req it is the two-character
            // string.
            object payload = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context,
                record, new IronPython.Runtime.SymbolId(symbol_export)));
            object payloadTarget = frame;
            if ((frame == ((object)(IronPython.Runtime.Uninitialized.instance)))) {
                IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("frame");
            }
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(payload, payloadTarget, new IronPython.Runtime.SymbolId(symbol_payload),
                context);
            line = 592;
            // IsRetBool(callback, null) is an identity test against None. Other falsy values such
            // as 0 or an empty string are kept as given.
            if (IronPython.Runtime.Operations.Ops.IsRetBool(callback, null)) {
                line = 593;
                callback = IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(
                    symbol_default_callback));
            }
            line = 595;
            // A missing error callback falls back to the endpoint's default_error_callback, not to
            // one on self.
            if (IronPython.Runtime.Operations.Ops.IsRetBool(error_callback, null)) {
                line = 596;
                error_callback = IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(
                        context, self,
                        new IronPython.Runtime.SymbolId(symbol_endpoint)),
                    new IronPython.Runtime.SymbolId(symbol_default_error_callback));
            }
            line = 598;
            // ZDO_Conversation is the default class, used for every destination except the
            // broadcast address.
            conversationClass = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_Conversation, context, "ZDO_Conversation");
            line = 599;
            // The destination is compared by value with Digi_XBee.BROADCAST_MAC. Only an equal
            // value selects ZDO_BroadcastConversation.
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(dest_addr_extended,
                IronPython.Runtime.Operations.Ops.GetAttr(context,
                    IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Digi_XBee, context, "Digi_XBee"), new IronPython.Runtime.SymbolId(
                        symbol_BROADCAST_MAC)))) {
                line = 600;
                conversationClass = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZDO_BroadcastConversation, context,
                    "ZDO_BroadcastConversation");
            }
            line = 602;
            // frame.export() is called here, after the sequence number, address and payload have
            // been set, so the exported bytes include all three. The two values at the front of
            // the array are positional, and the last five match the five keyword names in order.
            conversation = IronPython.Runtime.Operations.Ops.Call(context, conversationClass, new object[] {IronPython.Runtime.Operations.Ops.GetAttr(context,
                    frame, new IronPython.Runtime.SymbolId(symbol_address)),
                IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, frame,
                    new IronPython.Runtime.SymbolId(symbol_export))), frame, callback, error_callback, timeout_callback,
                timeout}, new string[] {"frame", "callback", "error_callback", "timeout_callback", "timeout"});
            line = 609;
            // The conversation is passed to a method of self.conversations, chosen by symbol id
            // 146, before the frame is sent. If send_frame raises, that conversation is left in
            // the collection.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context,
                IronPython.Runtime.Operations.Ops.GetAttr(context, self,
                    new IronPython.Runtime.SymbolId(symbol_conversations)), new IronPython.Runtime.SymbolId(146)), conversation);
            line = 610;
            // send_frame gets both the frame and its conversation. The method itself returns None.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self,
                new IronPython.Runtime.SymbolId(symbol_send_frame)), frame, conversation);
            result = null;
            completed = true;
            } finally {
            if ((completed == false)) {
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_Profile.py", line, "send_command", ref traceBackUpdated);
            }
        }
        return result;
    }
    /// <summary>
    /// Array form of send_command. args must hold seven elements in this order: self,
    /// dest_addr_extended, record, callback, error_callback, timeout_callback and timeout. A
    /// shorter array throws IndexOutOfRangeException.
    /// </summary>
    public static object ZDO_ClientCluster_send_command(
        IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context,
        object[] args) {
        return ZDO_ClientCluster_send_command(context, args[0], args[1], args[2], args[3], args[4], args[5], args[6]);
    }
}
