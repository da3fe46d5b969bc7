public partial class gui_extension : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Closes every open connection and resets the UI, working on both this instance and the
    /// module-level zigbee object. If zigbee_node is not None, it closes each socket, then each
    /// endpoint, and detaches the node. It then always clears the network and serial fields, blanks
    /// the COM box, detaches and resets zigbee.default_xbee, closes its serial port if there was
    /// one, and clears the tree view, display and meter. It returns None. Nothing here catches
    /// exceptions, so a failing close call stops all later steps.
    /// </summary>
    public static object close_serial(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary context, object self) {
        // completed becomes true only after the last step has run. The finally block reads it so
        // that a traceback entry is added only when the body raised. The entry uses whatever
        // position was last stored in line.
        bool completed = false;
        bool traceFlag = default;
        object socket, endpoint, serialPort;
        int line = default;
        System.Collections.IEnumerator enumerator;
        object result;
        try {
            traceFlag = false;
            // line is updated before each step so that a failure reports the step that raised. The
            // value itself is only passed to UpdateTraceBack in the finally block.
            line = 320;
            // IsNotRetBool against null is Python's "is not None" test on self.zigbee_node. When
            // the node is None, both close loops and the detach below are skipped, but everything
            // after the block still runs.
            if (IronPython.Runtime.Operations.Ops.IsNotRetBool((object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), (object)null)) {
                line = 321;
                // Calls zigbee_node.sockets.itervalues() and iterates the values it returns,
                // calling close() on each one. Attributes are looked up again on each call, so a
                // missing sockets or itervalues raises here before any socket is closed.
                enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration((object)IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_sockets)), new IronPython.Runtime.SymbolId(symbol_itervalues))));
                while (true) {
                    if (!enumerator.MoveNext()) {
                        break;
                    }
                    // socket is reassigned on every pass. After the loop it still refers to the
                    // last value, but nothing below reads it.
                    socket = enumerator.Current;
                    line = 322;
                    IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, socket, new IronPython.Runtime.SymbolId(symbol_close)));
                }
                line = 323;
                // Endpoints are closed only after every socket has closed without raising. This
                // uses the same itervalues pattern on zigbee_node.endpoints.
                enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration((object)IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_endpoints)), new IronPython.Runtime.SymbolId(symbol_itervalues))));
                while (true) {
                    if (!enumerator.MoveNext()) {
                        break;
                    }
                    endpoint = enumerator.Current;
                    line = 324;
                    IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, endpoint, new IronPython.Runtime.SymbolId(symbol_close)));
                }
                line = 325;
                object target = self;
                // Raises UnboundLocalError if self holds the Uninitialized sentinel. The same
                // guard is repeated before each attribute assignment through self in both methods.
                if (self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
                // zigbee_node is set to None only after both loops finish. If any close call
                // raises, the node stays attached and the "is not None" branch will run again on
                // the next call.
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)null, target, new IronPython.Runtime.SymbolId(symbol_zigbee_node), context);
            }
            line = 326;
            // clear_network_fields and clear_serial_settings run whether or not a node was
            // present. clear_serial_settings is the method defined below.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_clear_network_fields)));
            line = 328;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_clear_serial_settings)));
            line = 329;
            string comText = "";
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary comContext = context;
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary comFormContext = context;
            object comOwner = self;
            if (self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            // Sets form._COM_textBox.Text to the empty string. The value, the two contexts and the
            // owner are copied to locals before the self guard runs, and the assignment then
            // happens in a single SetAttrStackHelper call.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)comText, (object)IronPython.Runtime.Operations.Ops.GetAttr(comContext, (object)IronPython.Runtime.Operations.Ops.GetAttr(comFormContext, comOwner, new IronPython.Runtime.SymbolId(symbol_form)), new IronPython.Runtime.SymbolId(symbol__COM_textBox)), new IronPython.Runtime.SymbolId(symbol_Text), context);
            line = 330;
            // serialPort captures zigbee.default_xbee.serial before the next step replaces it with
            // None. This is what lets the port still be closed further down. The module-level name
            // zigbee is checked as initialized before each use.
            serialPort = IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new IronPython.Runtime.SymbolId(symbol_default_xbee)), new IronPython.Runtime.SymbolId(symbol_serial));
            line = 331;
            // Detaching the serial object comes before the node list and receive buffer are reset.
            // The detach and both resets happen even when serialPort is already None.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)null, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new IronPython.Runtime.SymbolId(symbol_default_xbee)), new IronPython.Runtime.SymbolId(symbol_serial), context);
            line = 333;
            // node_list gets a new empty Python list instead of being cleared in place. Any other
            // reference to the old list keeps its entries.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)IronPython.Runtime.Operations.Ops.MakeList(new object[0]), (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new IronPython.Runtime.SymbolId(symbol_default_xbee)), new IronPython.Runtime.SymbolId(symbol_node_list), context);
            line = 335;
            // rx_buffer is reset to the empty string, so no partial received data carries over
            // into the next connection.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)"", (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new IronPython.Runtime.SymbolId(symbol_default_xbee)), new IronPython.Runtime.SymbolId(symbol_rx_buffer), context);
            line = 336;
            // The close happens only if the captured value is not None. For example, if serial was
            // already None, the three resets above still run but no close is attempted.
            if (IronPython.Runtime.Operations.Ops.IsNotRetBool(serialPort, (object)null)) {
                line = 337;
                // Closing happens after default_xbee has let go of the port. A close failure
                // therefore leaves zigbee with no serial attached, but it skips the tree view,
                // display and meter clearing below.
                IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, serialPort, new IronPython.Runtime.SymbolId(symbol_close)));
            }
            line = 339;
            // Calls form._network_treeView.Nodes.Clear(), removing every node shown in the network
            // tree.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_form)), new IronPython.Runtime.SymbolId(symbol__network_treeView)), new IronPython.Runtime.SymbolId(symbol_Nodes)), new IronPython.Runtime.SymbolId(symbol_Clear)));
            line = 341;
            // clear_display and then clear_meter run last. Both depend on every earlier step
            // having succeeded without raising.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_clear_display)));
            line = 343;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_clear_meter)));
            // A null result is Python None, the value a script caller receives from close_serial.
            result = null;
            completed = true;
        } finally {
            // Runs only when the body raised. It records gui_extension.py, close_serial and the
            // last stored position in the traceback. Because there is no catch, the exception then
            // continues to propagate to the caller.
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "close_serial", ref traceFlag);
        }
        return result;
    }
    /// <summary>
    /// Blanks ten text boxes on self.form by setting each Text to the empty string, in a fixed
    /// order: XBee software version, hardware version, network protocol, device type, PAN, channel,
    /// network address, extended PAN ID, chipset and EUI. It returns None. If any form attribute is
    /// missing, the exception stops the sequence, so earlier boxes are blank and later ones keep
    /// their text.
    /// </summary>
    public static object clear_serial_settings(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary context, object self) {
        // completed and line play the same roles as in close_serial. A failure is reported under
        // the name clear_serial_settings at the box that raised.
        bool completed = false;
        bool traceFlag = default;
        int line = default;
        object result;
        try {
            traceFlag = false;
            line = 347;
            string swVersionText = "";
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary swVersionContext = context;
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary swVersionFormContext = context;
            object swVersionOwner = self;
            if (self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            // Each assignment follows the same pattern. An empty string and self are copied into
            // locals, self is guarded against the Uninitialized sentinel, then form.<box>.Text is
            // set. The attribute chain is looked up again for every box.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)swVersionText, (object)IronPython.Runtime.Operations.Ops.GetAttr(swVersionContext, (object)IronPython.Runtime.Operations.Ops.GetAttr(swVersionFormContext, swVersionOwner, new IronPython.Runtime.SymbolId(symbol_form)), new IronPython.Runtime.SymbolId(symbol__xbee_sw_version_textBox)), new IronPython.Runtime.SymbolId(symbol_Text), context);
            line = 348;
            string hwVersionText = "";
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary hwVersionContext = context;
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary hwVersionFormContext = context;
            object hwVersionOwner = self;
            if (self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)hwVersionText, (object)IronPython.Runtime.Operations.Ops.GetAttr(hwVersionContext, (object)IronPython.Runtime.Operations.Ops.GetAttr(hwVersionFormContext, hwVersionOwner, new IronPython.Runtime.SymbolId(symbol_form)), new IronPython.Runtime.SymbolId(symbol__hw_version_textBox)), new IronPython.Runtime.SymbolId(symbol_Text), context);
            line = 349;
            string protocolText = "";
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary protocolContext = context;
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary protocolFormContext = context;
            object protocolOwner = self;
            if (self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)protocolText, (object)IronPython.Runtime.Operations.Ops.GetAttr(protocolContext, (object)IronPython.Runtime.Operations.Ops.GetAttr(protocolFormContext, protocolOwner, new IronPython.Runtime.SymbolId(symbol_form)), new IronPython.Runtime.SymbolId(symbol__network_protocol_textBox)), new IronPython.Runtime.SymbolId(symbol_Text), context);
            line = 350;
            string deviceTypeText = "";
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary deviceTypeContext = context;
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary deviceTypeFormContext = context;
            object deviceTypeOwner = self;
            if (self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            // The device type box is cleared only after the version and protocol boxes have been
            // set without error.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)deviceTypeText, (object)IronPython.Runtime.Operations.Ops.GetAttr(deviceTypeContext, (object)IronPython.Runtime.Operations.Ops.GetAttr(deviceTypeFormContext, deviceTypeOwner, new IronPython.Runtime.SymbolId(symbol_form)), new IronPython.Runtime.SymbolId(symbol__device_type_textBox)), new IronPython.Runtime.SymbolId(symbol_Text), context);
            line = 351;
            string panText = "";
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary panContext = context;
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary panFormContext = context;
            object panOwner = self;
            if (self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            // The PAN, channel, network address and extended PAN ID boxes are cleared in that
            // order. If one is missing, the earlier ones are already empty.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)panText, (object)IronPython.Runtime.Operations.Ops.GetAttr(panContext, (object)IronPython.Runtime.Operations.Ops.GetAttr(panFormContext, panOwner, new IronPython.Runtime.SymbolId(symbol_form)), new IronPython.Runtime.SymbolId(symbol__op_16_PAN_textBox)), new IronPython.Runtime.SymbolId(symbol_Text), context);
            line = 352;
            string channelText = "";
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary channelContext = context;
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary channelFormContext = context;
            object channelOwner = self;
            if (self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)channelText, (object)IronPython.Runtime.Operations.Ops.GetAttr(channelContext, (object)IronPython.Runtime.Operations.Ops.GetAttr(channelFormContext, channelOwner, new IronPython.Runtime.SymbolId(symbol_form)), new IronPython.Runtime.SymbolId(symbol__op_channel_textBox)), new IronPython.Runtime.SymbolId(symbol_Text), context);
            line = 353;
            string netAddrText = "";
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary netAddrContext = context;
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary netAddrFormContext = context;
            object netAddrOwner = self;
            if (self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)netAddrText, (object)IronPython.Runtime.Operations.Ops.GetAttr(netAddrContext, (object)IronPython.Runtime.Operations.Ops.GetAttr(netAddrFormContext, netAddrOwner, new IronPython.Runtime.SymbolId(symbol_form)), new IronPython.Runtime.SymbolId(symbol__net_addr_textBox)), new IronPython.Runtime.SymbolId(symbol_Text), context);
            line = 354;
            string extPanText = "";
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary extPanContext = context;
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary extPanFormContext = context;
            object extPanOwner = self;
            if (self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)extPanText, (object)IronPython.Runtime.Operations.Ops.GetAttr(extPanContext, (object)IronPython.Runtime.Operations.Ops.GetAttr(extPanFormContext, extPanOwner, new IronPython.Runtime.SymbolId(symbol_form)), new IronPython.Runtime.SymbolId(symbol__ext_pan_id_textBox)), new IronPython.Runtime.SymbolId(symbol_Text), context);
            line = 355;
            string chipsetText = "";
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary chipsetContext = context;
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary chipsetFormContext = context;
            object chipsetOwner = self;
            if (self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            // The chipset box is cleared before the EUI box. The EUI box is the last one reached,
            // so its position is reported if that final lookup fails.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)chipsetText, (object)IronPython.Runtime.Operations.Ops.GetAttr(chipsetContext, (object)IronPython.Runtime.Operations.Ops.GetAttr(chipsetFormContext, chipsetOwner, new IronPython.Runtime.SymbolId(symbol_form)), new IronPython.Runtime.SymbolId(symbol__chipset_textBox)), new IronPython.Runtime.SymbolId(symbol_Text), context);
            line = 356;
            string euiText = "";
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary euiContext = context;
            IronPython.Runtime.Calls.FunctionEnvironmentNDictionary euiFormContext = context;
            object euiOwner = self;
            if (self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)euiText, (object)IronPython.Runtime.Operations.Ops.GetAttr(euiContext, (object)IronPython.Runtime.Operations.Ops.GetAttr(euiFormContext, euiOwner, new IronPython.Runtime.SymbolId(symbol_form)), new IronPython.Runtime.SymbolId(symbol__eui_textBox)), new IronPython.Runtime.SymbolId(symbol_Text), context);
            // A null result is returned as None, and completed tells the finally block that all
            // ten boxes were cleared.
            result = null;
            completed = true;
        } finally {
            // This is reached on failure only. It adds a traceback entry for
            // clear_serial_settings, and when called from close_serial the entry appears under
            // close_serial's own frame.
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "clear_serial_settings", ref traceFlag);
        }
        return result;
    }
}
