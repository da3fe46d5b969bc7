public partial class SE_Profile : IronPython.Compiler.CompiledModule {

    /// <summary>
    /// Reads a display-message record from the front of buffer into attributes of self and returns
    /// where parsing stopped. A fixed header comes first, then a character string read from the
    /// remaining bytes. The returned value is the header end plus whatever the string's extract
    /// call returns, so a caller can move to the next record.
    /// </summary>
    public static object DisplayMessageRecord_extract(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self, object buffer) {
        // completed becomes true only on a normal return. The finally block can then tell an
        // escaping exception from a normal exit without catching the exception.
        bool completed = false;
        bool traceFlag = false;
        int line = 0;
        object result;
        try {
            line=780;
            line=781;
            // "<IBIH" is little-endian with no padding: a 4-byte unsigned int, a 1-byte unsigned
            // int, a 4-byte unsigned int and a 2-byte unsigned short, 11 bytes in all.
            // struct.unpack raises unless the slice from fqr to fqy is exactly that long. A buffer
            // shorter than the header therefore fails here, before any attribute of self is
            // changed.
            object header = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new IronPython.Runtime.SymbolId(symbol_unpack)), "<IBIH", IronPython.Runtime.Operations.Ops.GetIndex(buffer, IronPython.Runtime.Operations.Ops.MakeSlice(fqr, fqy, null)));
            int expectedCount = 4;
            object[] values = new object[expectedCount];
            // Turns the unpacked tuple into a fixed array of four values so each field can be
            // assigned to its own attribute in order.
            System.Collections.IEnumerator enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(header);
            int actualCount = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(enumerator, ref values);
            // struct.unpack on a four-field format yields four items, so this check only fails if
            // header is not that tuple. A mismatch raises ValueError.
            if (expectedCount!=actualCount) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expectedCount, actualCount);
            object messageId = values[0];
            object messageIdTarget = self;
            // Raises UnboundLocalError if self was never bound. The same guard comes before every
            // attribute store in these methods.
            if (self==IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            // The four header values are stored in format order: message_id, message_control,
            // start_time and duration_in_minutes. If a later store fails, the earlier ones stay
            // set on self.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(messageId, messageIdTarget, new IronPython.Runtime.SymbolId(symbol_message_id), context);
            object messageControl = values[1];
            object messageControlTarget = self;
            if (self==IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(messageControl, messageControlTarget, new IronPython.Runtime.SymbolId(symbol_message_control), context);
            object startTime = values[2];
            object startTimeTarget = self;
            if (self==IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(startTime, startTimeTarget, new IronPython.Runtime.SymbolId(symbol_start_time), context);
            object duration = values[3];
            object durationTarget = self;
            if (self==IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(duration, durationTarget, new IronPython.Runtime.SymbolId(symbol_duration_in_minutes), context);
            line=782;
            // update_times runs only after all four header fields are stored, so it sees this
            // record's start_time and duration rather than older values on self.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_update_times)));
            line=784;
            // Builds a fresh character-string value object by passing ZCL_Types.ZCL_Type.CharStr
            // to ZCL_Types.ZCL_Type.generator. Export builds the same kind of object, so the two
            // methods share the string encoding.
            object charStr = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Types, context, "ZCL_Types"), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_generator)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Types, context, "ZCL_Types"), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_CharStr)));
            line=785;
            // The string is read from everything after the header (buffer from fqy onward), so its
            // length and content come from that part of the buffer. The call's return value
            // becomes consumed.
            object consumed = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, charStr, new IronPython.Runtime.SymbolId(symbol_extract)), IronPython.Runtime.Operations.Ops.GetIndex(buffer, IronPython.Runtime.Operations.Ops.MakeSlice(fqy, null, null)));
            line=786;
            // The decoded text is read back from the value attribute of the string object and
            // copied onto self.message.
            object messageText = IronPython.Runtime.Operations.Ops.GetAttr(context, charStr, new IronPython.Runtime.SymbolId(symbol_value));
            object messageTarget = self;
            if (self==IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(messageText, messageTarget, new IronPython.Runtime.SymbolId(symbol_message), context);
            line=787;
            // Example: if the string's extract returns 5, the result is fqy + 5, the offset just
            // past the string.
            result = IronPython.Runtime.Operations.Ops.Add(fqy, consumed);
            completed = true;
        } finally {
            // On failure, adds an "extract" frame for SE_Profile.py at the last recorded position
            // to the exception's traceback. The exception then keeps propagating.
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "extract", ref traceFlag);
        }
        return result;
    }

    /// <summary>
    /// Serialises a display-message record from attributes of self into a byte string. It is the
    /// reverse of DisplayMessageRecord_extract: the same "&lt;IBIH" header is followed by the
    /// encoded message text.
    /// </summary>
    public static object DisplayMessageRecord_export(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self) {
        bool completed = false;
        bool traceFlag = false;
        int line = 0;
        try {
            line=790;
            line=791;
            // adjust_duration runs before packing, so any change it makes to duration_in_minutes
            // is what gets written.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_adjust_duration)));
            line=792;
            // The field order must match extract's unpack order. struct.pack raises struct.error
            // if a value does not fit its slot: message_id and start_time must be 0 to 4294967295,
            // message_control 0 to 255, and duration 0 to 65535.
            object packed = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new IronPython.Runtime.SymbolId(symbol_pack)), "<IBIH", IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_message_id)), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_message_control)), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_start_time)), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_duration_in_minutes)));
            line=793;
            // Unlike extract, the generator here also receives self.message, so the string object
            // starts out holding the text to encode.
            object charStr = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Types, context, "ZCL_Types"), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_generator)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Types, context, "ZCL_Types"), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_CharStr)), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_message)));
            line=794;
            // The encoded string is appended to the 11-byte header. The result is header bytes
            // followed by string bytes, the layout extract expects.
            packed = IronPython.Runtime.Operations.Ops.InPlaceAdd(packed, IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, charStr, new IronPython.Runtime.SymbolId(symbol_export))));
            line=795;
            object result = packed;
            completed = true;
            return result;
        } finally {
            // Records an "export" traceback frame only when packing or encoding raised.
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "export", ref traceFlag);
        }
    }

    /// <summary>
    /// Stores message_id and message_control on self. extra_params is accepted but does not affect
    /// what is stored.
    /// </summary>
    public static object CancelMessageRecord_init(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self, object message_id, object message_control, object extra_params) {
        bool completed = false;
        bool traceFlag = false;
        int line = 0;
        try {
            // The two stores run in order, so if the second raises, message_id is already set on
            // self.
            line=801;
            object messageId = message_id;
            object messageIdTarget = self;
            if (self==IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(messageId, messageIdTarget, new IronPython.Runtime.SymbolId(symbol_message_id), context);
            line=802;
            object messageControl = message_control;
            object messageControlTarget = self;
            if (self==IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(messageControl, messageControlTarget, new IronPython.Runtime.SymbolId(symbol_message_control), context);
            object result = null;
            completed = true;
            return result;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "__init__", ref traceFlag);
        }
    }

    /// <summary>
    /// Argument-array form of the initialiser. Entries 0 to 3 are passed positionally as self,
    /// message_id, message_control and extra_params, so the array needs at least four entries or
    /// indexing throws.
    /// </summary>
    public static object CancelMessageRecord_init(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object[] defaultVars) {
        return SE_Profile.CancelMessageRecord_init(context, defaultVars[0], defaultVars[1], defaultVars[2], defaultVars[3]);
    }

    /// <summary>
    /// Returns message_id as the record's identifier. Getting it before the attribute was set
    /// raises through GetAttr.
    /// </summary>
    public static object CancelMessageRecord_get_id(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self) {
        bool completed = false;
        bool traceFlag = false;
        int line = 0;
        try {
            line=805;
            object result = IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_message_id));
            completed = true;
            return result;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "get_id", ref traceFlag);
        }
    }

    /// <summary>
    /// Parses a cancel-message record, which is only a fixed header with no string part. It returns
    /// the header end offset fqz for the caller to continue from.
    /// </summary>
    public static object CancelMessageRecord_extract(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self, object buffer) {
        bool completed = false;
        bool traceFlag = false;
        int line = 0;
        try {
            line=808;
            line=809;
            // "<IB" is a 4-byte little-endian unsigned id followed by one control byte, 5 bytes in
            // all. The slice from fqr to fqz must be exactly 5 bytes long or struct.unpack raises.
            object header = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new IronPython.Runtime.SymbolId(symbol_unpack)), "<IB", IronPython.Runtime.Operations.Ops.GetIndex(buffer, IronPython.Runtime.Operations.Ops.MakeSlice(fqr, fqz, null)));
            int expectedCount = 2;
            object[] values = new object[expectedCount];
            System.Collections.IEnumerator enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(header);
            int actualCount = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(enumerator, ref values);
            // Two fields are expected because the format has two codes. Any other count raises
            // ValueError before self is touched.
            if (expectedCount!=actualCount) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expectedCount, actualCount);
            object messageId = values[0];
            object messageIdTarget = self;
            if (self==IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            // message_id is stored before message_control, in format order.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(messageId, messageIdTarget, new IronPython.Runtime.SymbolId(symbol_message_id), context);
            object messageControl = values[1];
            object messageControlTarget = self;
            if (self==IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(messageControl, messageControlTarget, new IronPython.Runtime.SymbolId(symbol_message_control), context);
            line=810;
            // The result does not depend on buffer length. It is always the constant end of the
            // header, since nothing variable-length follows.
            object result = fqz;
            completed = true;
            return result;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "extract", ref traceFlag);
        }
    }

    /// <summary>
    /// Packs message_id and message_control in the same "&lt;IB" layout that
    /// CancelMessageRecord_extract reads, giving 5 bytes.
    /// </summary>
    public static object CancelMessageRecord_export(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self) {
        bool completed = false;
        bool traceFlag = false;
        int line = 0;
        try {
            line=813;
            line=814;
            // message_control must lie in 0 to 255 and message_id in 0 to 4294967295, otherwise
            // struct.pack raises.
            object packed = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new IronPython.Runtime.SymbolId(symbol_pack)), "<IB", IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_message_id)), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_message_control)));
            line=815;
            object result = packed;
            completed = true;
            return result;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "export", ref traceFlag);
        }
    }

    /// <summary>
    /// Stores message_id and a confirmation time on self. When no time is supplied, the current
    /// time from the ZCL time cluster is used instead.
    /// </summary>
    public static object MessageConfirmationRecord_init(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self, object message_id, object confirmation_time, object extra_params) {
        bool completed = false;
        bool traceFlag = false;
        int line = 0;
        try {
            line=821;
            object messageId = message_id;
            object messageIdTarget = self;
            if (self==IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(messageId, messageIdTarget, new IronPython.Runtime.SymbolId(symbol_message_id), context);
            line=822;
            // Identity test against None: only a missing time is replaced. A time of 0 is kept as
            // given.
            if (IronPython.Runtime.Operations.Ops.IsRetBool(confirmation_time, null)) {
                line=823;
                // Gets the time from ZCL_Profile.ZCL_TimeCluster_server.get_time() and converts it
                // with int(). The packing in export needs an integer for its "I" slot.
                confirmation_time = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Profile, context, "ZCL_Profile"), new IronPython.Runtime.SymbolId(symbol_ZCL_TimeCluster_server)), new IronPython.Runtime.SymbolId(symbol_get_time))));
            }
            line=824;
            object confirmationTime = confirmation_time;
            object confirmationTimeTarget = self;
            if (self==IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            // Whether the time was supplied or filled in, it is stored after message_id.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(confirmationTime, confirmationTimeTarget, new IronPython.Runtime.SymbolId(symbol_confirmation_time), context);
            object result = null;
            completed = true;
            return result;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "__init__", ref traceFlag);
        }
    }

    /// <summary>
    /// Argument-array overload: entries 0 to 3 map to self, message_id, confirmation_time and
    /// extra_params. A None in entry 2 triggers the current-time default.
    /// </summary>
    public static object MessageConfirmationRecord_init(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object[] defaultVars) {
        return SE_Profile.MessageConfirmationRecord_init(context, defaultVars[0], defaultVars[1], defaultVars[2], defaultVars[3]);
    }

    /// <summary>
    /// Returns message_id, the same identifier exposed by the cancel record's get_id.
    /// </summary>
    public static object MessageConfirmationRecord_get_id(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self) {
        bool completed = false;
        bool traceFlag = false;
        int line = 0;
        try {
            line=827;
            object result = IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_message_id));
            completed = true;
            return result;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "get_id", ref traceFlag);
        }
    }

    /// <summary>
    /// Parses a confirmation record with two 32-bit fields and returns the header end offset fra.
    /// </summary>
    public static object MessageConfirmationRecord_extract(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self, object buffer) {
        bool completed = false;
        bool traceFlag = false;
        int line = 0;
        try {
            line=830;
            line=831;
            // "<II" is two little-endian 4-byte unsigned ints, 8 bytes, so the slice from fqr to
            // fra must be 8 bytes long.
            object header = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new IronPython.Runtime.SymbolId(symbol_unpack)), "<II", IronPython.Runtime.Operations.Ops.GetIndex(buffer, IronPython.Runtime.Operations.Ops.MakeSlice(fqr, fra, null)));
            int expectedCount = 2;
            object[] values = new object[expectedCount];
            System.Collections.IEnumerator enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(header);
            int actualCount = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(enumerator, ref values);
            if (expectedCount!=actualCount) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expectedCount, actualCount);
            object messageId = values[0];
            object messageIdTarget = self;
            if (self==IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(messageId, messageIdTarget, new IronPython.Runtime.SymbolId(symbol_message_id), context);
            object confirmationTime = values[1];
            object confirmationTimeTarget = self;
            if (self==IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            // The stored confirmation_time comes straight from the buffer, with no current-time
            // default as in the initialiser.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(confirmationTime, confirmationTimeTarget, new IronPython.Runtime.SymbolId(symbol_confirmation_time), context);
            line=832;
            // Returns the fixed offset fra, because the record has no variable-length part.
            object result = fra;
            completed = true;
            return result;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "extract", ref traceFlag);
        }
    }

    /// <summary>
    /// Writes message_id and confirmation_time as 8 bytes in the "&lt;II" layout read by
    /// MessageConfirmationRecord_extract.
    /// </summary>
    public static object MessageConfirmationRecord_export(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self) {
        bool completed = false;
        bool traceFlag = false;
        int line = 0;
        try {
            line=835;
            line=836;
            // Both values must be integers in 0 to 4294967295. A time that is still None raises
            // struct.error.
            object packed = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new IronPython.Runtime.SymbolId(symbol_pack)), "<II", IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_message_id)), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_confirmation_time)));
            line=837;
            object result = packed;
            completed = true;
            return result;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "export", ref traceFlag);
        }
    }

    /// <summary>
    /// Sets up the message cluster server by first running a member of SE_EventCluster_server with
    /// self and endpoint. extra_params goes in as the keyword dictionary. Then two commands are
    /// registered.
    /// </summary>
    public static object SE_MessageCluster_server_init(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary context, object self, object endpoint, object extra_params) {
        bool completed = false;
        bool traceFlag = false;
        int line = 0;
        try {
            line=862;
            // Positional arguments are self and endpoint. extra_params is expanded as keyword
            // arguments, so its keys must be strings naming accepted parameters.
            IronPython.Runtime.Operations.Ops.CallWithArgsTupleAndKeywordDictAndContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_EventCluster_server, context, "SE_EventCluster_server"), new IronPython.Runtime.SymbolId(63)), new object[] {self, endpoint}, new string[] {}, null, extra_params);
            line=864;
            // Maps the GET_LAST_MESSAGE command to get_current_event_handler. Both attributes are
            // looked up on self, so a subclass can supply its own values.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_add_command)), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_GET_LAST_MESSAGE)), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_get_current_event_handler)));
            line=865;
            // Maps MESSAGE_CONFIRMATION to event_confirmation_handler. A registration failure here
            // escapes after the first command was already added.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_add_command)), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_MESSAGE_CONFIRMATION)), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_event_confirmation_handler)));
            object result = null;
            completed = true;
            return result;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "__init__", ref traceFlag);
        }
    }

    /// <summary>
    /// Argument-array form: entries 0 to 2 are self, endpoint and extra_params. Entry 2 must be a
    /// mapping because it becomes the keyword dictionary.
    /// </summary>
    public static object SE_MessageCluster_server_init(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary context, object[] defaultVars) {
        return SE_Profile.SE_MessageCluster_server_init(context, defaultVars[0], defaultVars[1], defaultVars[2]);
    }

    /// <summary>
    /// Rejects an event whose message control has certain bit settings, and otherwise hands the
    /// event to SE_EventCluster_server.add_event. Rejected events produce an error report and a
    /// status tuple instead of being added.
    /// </summary>
    public static object SE_MessageCluster_server_add_event(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary context, object self, object event_record) {
        bool completed = false;
        bool traceFlag = false;
        int line = 0;
        try {
            line=868;
            line=871;
            // Masks message_control with frb and compares the result with frc. This is the first
            // of two rejected patterns.
            object unsupported = IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.BitwiseAnd(IronPython.Runtime.Operations.Ops.GetAttr(context, event_record, new IronPython.Runtime.SymbolId(symbol_message_control)), frb), frc);
            if (!IronPython.Runtime.Operations.Ops.IsTrue(unsupported)) {
                // Checked only when the first test is false. It rejects the case where every bit
                // of the mask frb is set. So a record is accepted only if its masked bits match
                // neither frc nor frb.
                unsupported = IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.BitwiseAnd(IronPython.Runtime.Operations.Ops.GetAttr(context, event_record, new IronPython.Runtime.SymbolId(symbol_message_control)), frb), frb);
            }
            if (IronPython.Runtime.Operations.Ops.IsTrue(unsupported)) {
                line=873;
                // Reports an ERROR with a description and event_ID. %04X pads the cluster id to
                // four upper-case hex digits (10 becomes 0x000A), and %02X pads endpoint_id to
                // two. The format must receive exactly three values or the % operator raises.
                IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_ERROR)), new IronPython.Runtime.Dict() {{"description", IronPython.Runtime.Operations.Ops.Mod("Cluster 0x%04X (%s), endpoint 0x%02X: Message event could not be sent because of unsupported settings in message control.", IronPython.Runtime.Operations.Ops.MakeTuple(IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_cluster_id)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(55)), new IronPython.Runtime.SymbolId(54)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_endpoint)), new IronPython.Runtime.SymbolId(symbol_endpoint_id))))}, {"event_ID", IronPython.Runtime.Operations.Ops.GetAttr(context, event_record, new IronPython.Runtime.SymbolId(symbol_message_id))}});
                line=875;
                // Returns (ZCL_Status.INVALID_FIELD, None) so callers get the same tuple shape as
                // a status and payload pair. The event is not passed on.
                object invalidResult = IronPython.Runtime.Operations.Ops.MakeTuple(IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_INVALID_FIELD)), null);
                completed = true;
                return invalidResult;
            }
            line=876;
            // Calls the base class's add_event as an unbound function with self. Its return value
            // is passed back unchanged as this method's result.
            object addResult = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_EventCluster_server, context, "SE_EventCluster_server"), new IronPython.Runtime.SymbolId(symbol_add_event)), self, event_record);
            completed = true;
            return addResult;
        } finally {
            // On any escaping exception, adds an "add_event" frame, including when
            // send_error_message itself raised.
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "add_event", ref traceFlag);
        }
    }
}
