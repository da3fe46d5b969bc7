public partial class ZCL_Cluster : IronPython.Compiler.CompiledModule {
    // send_command(self, address, command_identifier, payload, manufacturer_code=None,
    // callback=None, error_callback=None, timeout_callback=None, TX_success_callback=None,
    // response_identifier=None, disable_default_response=None, extra_data=None)
    public static object send_command(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object address, object command_identifier, object payload, object manufacturer_code, object callback, object error_callback, object timeout_callback, object TX_success_callback, object response_identifier, object disable_default_response, object extra_data) {
        // completed turns true only after the helper call returns, so the finally block below can
        // tell an exception from a normal exit without catching anything.
        bool completed = false;
        bool traceback_updated = false;
        // line is updated before each step so that, if a step throws, the finally block reports
        // the step that failed rather than the method's entry point.
        int line = 234;
        object result;
        try {
            line = 236;
            // A fresh frame is built with no arguments and every header field is set on it below;
            // nothing from earlier calls is reused apart from the sequence number taken from self.
            object frame = IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Frame, a, "ZCL_Frame"), new IronPython.Runtime.SymbolId(symbol_ZCL_Frame)));
            object conversation_type;
            // IF destination is this node and this endpoint
            //    frame.direction = self.server_or_client
            // ELSE
            //    frame.direction = not self.server_or_client
            line = 240;
            // The node test uses address[fyi] and the endpoint test uses address[fyj]. Only when
            // both match this cluster's endpoint does the frame keep self.server_or_client
            // unchanged. Direction is decided from the address as passed in, before the options
            // element is rewritten below.
            if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.GetIndex(address, fyi), IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_endpoint)), new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_addr_extended))))) {
                if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.GetIndex(address, fyj), IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_endpoint)), new IronPython.Runtime.SymbolId(symbol_endpoint_id))))) {
                    line = 242;
                    IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_server_or_client)), frame, new IronPython.Runtime.SymbolId(symbol_direction), a);
                } else {
                    line = 244;
                    // A matching node with a different endpoint gets the same xor with fyj as a
                    // remote node, so local sends to another endpoint are treated like remote
                    // ones.
                    IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.Xor(IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_server_or_client)), fyj), frame, new IronPython.Runtime.SymbolId(symbol_direction), a);
                }
            } else {
                line = 244;
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.Xor(IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_server_or_client)), fyj), frame, new IronPython.Runtime.SymbolId(symbol_direction), a);
            }
            // IF destination is this node, clear the APS encryption flag
            // ELSE IF len(address) == 12 and self.enable_APS_encryption, add the flag
            line = 247;
            // Unlike the direction test, only the node address is checked here, not the endpoint,
            // so a send to any endpoint on this node drops the APS security option.
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetIndex(address, fyi), IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_endpoint)), new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_addr_extended)))) {
                line = 248;
                // address[fym] is only read when the tuple is longer than fym, so an address with
                // no options element passes through unchanged.
                if (IronPython.Runtime.Operations.Ops.GreaterThanRetBool(IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, a, "len"), address), fym)) {
                    line = 250;
                    // The address is rebuilt as address[fyi:fym] plus one element: the old options
                    // with the XBS_OPT_TX_APSSEC bits masked off by AND with their ones'
                    // complement. Other option bits survive, but any elements after position fym
                    // are not carried over.
                    address = IronPython.Runtime.Operations.Ops.Add(IronPython.Runtime.Operations.Ops.GetIndex(address, IronPython.Runtime.Operations.Ops.MakeSlice(fyi, fym, null)), IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { IronPython.Runtime.Operations.Ops.BitwiseAnd(IronPython.Runtime.Operations.Ops.GetIndex(address, fym), IronPython.Runtime.Operations.Ops.OnesComplement(IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(socket, a, "socket"), new IronPython.Runtime.SymbolId(symbol_XBS_OPT_TX_APSSEC)))) }));
                }
            } else {
                line = 253;
                // The option is appended only when the address has exactly fym elements. A remote
                // address that already has an options element keeps it as given, even if
                // enable_APS_encryption is set.
                if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, a, "len"), address), fym)) && IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_enable_APS_encryption)))) {
                    line = 254;
                    // The option is added as a new trailing tuple element, so this branch and the
                    // masking branch above both leave the options value at index fym.
                    address = IronPython.Runtime.Operations.Ops.Add(address, IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(socket, a, "socket"), new IronPython.Runtime.SymbolId(symbol_XBS_OPT_TX_APSSEC)) }));
                }
            }
            line = 256;
            // next_sequence_number is called once per send, so every command, including one that
            // later fails in the helper, uses up a sequence number.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_next_sequence_number))), frame, new IronPython.Runtime.SymbolId(symbol_transaction_sequence_number), a);
            line = 257;
            // The address is stored after the APS option handling, so the frame carries the
            // adjusted tuple, not the caller's original.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(address, frame, new IronPython.Runtime.SymbolId(symbol_address), a);
            line = 258;
            // command_identifier is expected to be an indexable pair: element fyi gives the frame
            // type and element fyj the command identifier.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetIndex(command_identifier, fyi), frame, new IronPython.Runtime.SymbolId(symbol_frame_type), a);
            line = 259;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetIndex(command_identifier, fyj), frame, new IronPython.Runtime.SymbolId(symbol_command_identifier), a);
            line = 260;
            // Only None counts as absent here. Any other value, even one that tests false, marks
            // the frame manufacturer specific with fyj and stores the code.
            if (IronPython.Runtime.Operations.Ops.IsNotRetBool(manufacturer_code, null)) {
                line = 261;
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(fyj, frame, new IronPython.Runtime.SymbolId(symbol_manufacturer_specific), a);
                line = 262;
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(manufacturer_code, frame, new IronPython.Runtime.SymbolId(symbol_manufacturer_code), a);
            } else {
                line = 264;
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(fyi, frame, new IronPython.Runtime.SymbolId(symbol_manufacturer_specific), a);
            }
            line = 267;
            // Either a broadcast node address or a broadcast endpoint is enough to treat the send
            // as a broadcast.
            if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.GetIndex(address, fyi), IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Digi_XBee, a, "Digi_XBee"), new IronPython.Runtime.SymbolId(symbol_BROADCAST_MAC)))) || IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.GetIndex(address, fyj), IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Digi_XBee, a, "Digi_XBee"), new IronPython.Runtime.SymbolId(symbol_BROADCAST_ENDPOINT))))) {
                line = 268;
                // For broadcasts the caller's disable_default_response argument is ignored and fyj
                // is written directly.
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(fyj, frame, new IronPython.Runtime.SymbolId(symbol_disable_default_response), a);
                line = 269;
                conversation_type = IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Conversation, a, "ZCL_Conversation"), new IronPython.Runtime.SymbolId(symbol_ZCL_BroadcastConversation));
            } else {
                line = 273;
                // A None argument falls back to the value read from Configuration_Registry. The
                // key and default come from ZCL_Cluster class attributes, so the default applies
                // when the registry has no entry.
                if (IronPython.Runtime.Operations.Ops.IsRetBool(disable_default_response, null)) {
                    line = 274;
                    disable_default_response = IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Configuration_Registry, a, "Configuration_Registry"), new IronPython.Runtime.SymbolId(symbol_get_registry_value)), IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(fyh, a, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_DISABLE_DEFAULT_RESPONSE_REGKEY)), IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(fyh, a, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_DISABLE_DEFAULT_RESPONSE_DEFAULT)));
                }
                line = 275;
                // Anything that does not compare equal to True, including False, None from the
                // registry or other values, ends up as fyi on the frame.
                if (IronPython.Runtime.Operations.Ops.EqualRetBool(disable_default_response, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(True.CurrentValue, a, "True"))) {
                    line = 276;
                    disable_default_response = fyj;
                } else {
                    line = 278;
                    disable_default_response = fyi;
                }
                line = 279;
                // The resolved flag is written to the frame, so manufacturer_code and
                // disable_default_response reach _send_command_helper only through the frame, not
                // as arguments.
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(disable_default_response, frame, new IronPython.Runtime.SymbolId(symbol_disable_default_response), a);
                line = 280;
                conversation_type = IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Conversation, a, "ZCL_Conversation"), new IronPython.Runtime.SymbolId(symbol_ZCL_Conversation));
            }
            line = 282;
            // frame, payload and conversation_type go positionally, and the last six values are
            // matched in order to the six names in the keyword array. Adding an argument needs
            // changes in both arrays. The helper's return value becomes the result of
            // send_command.
            result = IronPython.Runtime.Operations.Ops.Call(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__send_command_helper)), new object[] { frame, payload, conversation_type, callback, error_callback, timeout_callback, TX_success_callback, response_identifier, extra_data }, new string[] { "callback", "error_callback", "timeout_callback", "TX_success_callback", "response_identifier", "extra_data" });
            completed = true;
        } finally {
            // UpdateTraceBack runs only on an exception. It gets the current line value and
            // traceback_updated by reference, and the exception still propagates after the finally
            // block.
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "SE Framework\\src\\ZCL_Cluster.py", line, "send_command", ref traceback_updated);
        }
        return result;
    }

    /// <summary>
    /// The array form takes c[0] as self and the next eleven entries in declaration order, so c
    /// must hold at least twelve elements or indexing throws before the main overload runs.
    /// </summary>
    public static object send_command(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object[] c) => send_command(a, c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9], c[10], c[11]);

    // send_response(self, original_frame, command_identifier, payload, callback=None,
    // error_callback=None, timeout_callback=None, TX_success_callback=None,
    // response_identifier=None, disable_default_response=None, extra_data=None)
    public static object send_response(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object original_frame, object command_identifier, object payload, object callback, object error_callback, object timeout_callback, object TX_success_callback, object response_identifier, object disable_default_response, object extra_data) {
        bool completed = false;
        bool traceback_updated = false;
        int line = 297;
        object result;
        try {
            object new_address;
            line = 298;
            // The reply address comes from the request's address. An options element at index fym
            // exists only when the tuple is longer than fym.
            if (IronPython.Runtime.Operations.Ops.GreaterThanRetBool(IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, a, "len"), IronPython.Runtime.Operations.Ops.GetAttr(a, original_frame, new IronPython.Runtime.SymbolId(symbol_address))), fym)) {
                line = 299;
                // Only the XBS_OPT_RX_APSSEC bits of the received options are kept. A request
                // received with those bits set yields a reply whose options carry them, and every
                // other received option bit is cleared.
                object options = IronPython.Runtime.Operations.Ops.BitwiseAnd(IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(a, original_frame, new IronPython.Runtime.SymbolId(symbol_address)), fym), IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(socket, a, "socket"), new IronPython.Runtime.SymbolId(symbol_XBS_OPT_RX_APSSEC)));
                line = 300;
                // As in send_command, the address is rebuilt from address[fyi:fym] plus the single
                // filtered options value, dropping anything after fym.
                new_address = IronPython.Runtime.Operations.Ops.Add(IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(a, original_frame, new IronPython.Runtime.SymbolId(symbol_address)), IronPython.Runtime.Operations.Ops.MakeSlice(fyi, fym, null)), IronPython.Runtime.Operations.Ops.MakeTuple(new object[] { options }));
            } else {
                line = 302;
                // Without an options element, the request's address object is reused as is.
                new_address = IronPython.Runtime.Operations.Ops.GetAttr(a, original_frame, new IronPython.Runtime.SymbolId(symbol_address));
            }
            line = 304;
            // The reply frame starts from original_frame.export() and the new address.
            // next_sequence_number is not called here, so the frame keeps whatever sequence number
            // and manufacturer fields the exported data supplies.
            object frame = IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Frame, a, "ZCL_Frame"), new IronPython.Runtime.SymbolId(symbol_ZCL_Frame)), IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, original_frame, new IronPython.Runtime.SymbolId(symbol_export))), new_address);
            // IF destination is this node and this endpoint
            //    frame.direction = self.server_or_client
            // ELSE
            //    frame.direction = not self.server_or_client
            line = 306;
            // Direction follows the same node and endpoint rule as send_command, applied to
            // new_address after its options were filtered.
            if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.GetIndex(new_address, fyi), IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_endpoint)), new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_addr_extended))))) {
                if (IronPython.Runtime.Operations.Ops.IsTrue(IronPython.Runtime.Operations.Ops.Equal(IronPython.Runtime.Operations.Ops.GetIndex(new_address, fyj), IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_endpoint)), new IronPython.Runtime.SymbolId(symbol_endpoint_id))))) {
                    line = 308;
                    IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_server_or_client)), frame, new IronPython.Runtime.SymbolId(symbol_direction), a);
                } else {
                    line = 310;
                    IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.Xor(IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_server_or_client)), fyj), frame, new IronPython.Runtime.SymbolId(symbol_direction), a);
                }
            } else {
                line = 310;
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.Xor(IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_server_or_client)), fyj), frame, new IronPython.Runtime.SymbolId(symbol_direction), a);
            }
            line = 312;
            // command_identifier is split the same way as in send_command, overwriting the frame
            // type and command taken from the exported request.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetIndex(command_identifier, fyi), frame, new IronPython.Runtime.SymbolId(symbol_frame_type), a);
            line = 313;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetIndex(command_identifier, fyj), frame, new IronPython.Runtime.SymbolId(symbol_command_identifier), a);
            line = 315;
            // There is no broadcast check here, so a None argument always resolves through the
            // same registry key and default as unicast commands.
            if (IronPython.Runtime.Operations.Ops.IsRetBool(disable_default_response, null)) {
                line = 316;
                disable_default_response = IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Configuration_Registry, a, "Configuration_Registry"), new IronPython.Runtime.SymbolId(symbol_get_registry_value)), IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(fyh, a, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_DISABLE_DEFAULT_RESPONSE_REGKEY)), IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(fyh, a, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_DISABLE_DEFAULT_RESPONSE_DEFAULT)));
            }
            line = 317;
            // As in send_command, only a value equal to True becomes fyj; everything else becomes
            // fyi.
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(disable_default_response, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(True.CurrentValue, a, "True"))) {
                line = 318;
                disable_default_response = fyj;
            } else {
                line = 320;
                disable_default_response = fyi;
            }
            line = 321;
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(disable_default_response, frame, new IronPython.Runtime.SymbolId(symbol_disable_default_response), a);
            line = 323;
            // The conversation type is always ZCL_Conversation for a reply. The result is whatever
            // _send_command_helper returns, with the same positional and keyword split as in
            // send_command.
            result = IronPython.Runtime.Operations.Ops.Call(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__send_command_helper)), new object[] { frame, payload, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Conversation, a, "ZCL_Conversation"), new IronPython.Runtime.SymbolId(symbol_ZCL_Conversation)), callback, error_callback, timeout_callback, TX_success_callback, response_identifier, extra_data }, new string[] { "callback", "error_callback", "timeout_callback", "TX_success_callback", "response_identifier", "extra_data" });
            completed = true;
        } finally {
            // The traceback entry is labelled send_response and uses the line value set just
            // before the step that threw.
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "SE Framework\\src\\ZCL_Cluster.py", line, "send_response", ref traceback_updated);
        }
        return result;
    }

    /// <summary>
    /// The array form needs at least eleven elements: c[0] is self, and the remaining ten follow
    /// the declared parameter order from original_frame to extra_data.
    /// </summary>
    public static object send_response(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object[] c) => send_response(a, c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9], c[10]);
}
