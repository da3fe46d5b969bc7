/*
 * Reads settings from the local ZigBee radio through the zigbee module, shows them in text boxes
 * on self.form, and writes new keys or a PAN ID back to the radio. get_xbee_settings fetches each
 * parameter with zigbee.ddo_get_param, unpacks the raw bytes with struct, formats the value and
 * sets the Text of the matching box, then ends by calling poll_modem_status to refresh the status
 * box. set_ext_pan_id, set_link_key and set_install_code each set one parameter, send "WR", sleep
 * and then call get_xbee_settings, so each write is followed by a full refresh of the display.
 * Each method returns None, and each keeps a line value that its finally block passes to
 * Ops.UpdateTraceBack when an exception escapes.
 */
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class gui_extension : CompiledModule {
    /// <summary>
    /// Fills the settings boxes of self.form in a fixed order: software version, protocol, hardware
    /// version, chipset, channel, 16-bit PAN, extended PAN, and then the device type, extended
    /// address and short address of one node from the node list. All steps share one try block, so
    /// the first failing read or assignment stops the rest. Boxes already written keep their new
    /// text, and poll_modem_status is not reached. The set_* methods below call this method through
    /// self after each write.
    /// </summary>
    public static object get_xbee_settings(FunctionEnvironmentNDictionary context, object self) {

        // completed becomes true only after the last step, so the finally block can tell a normal
        // exit from an escaping exception.
        bool completed = false;
        bool traceBackUpdated = default(bool);
        object swVersion = default(object), protocolBits = default(object), protocolName = default(object), hwVersion = default(object), chipsetBits = default(object), chipsetName = default(object), channel = default(object), panId16 = default(object), extPanId = default(object), nodes = default(object);
        // line is updated before each step, so a traceback added in the finally block names the
        // step that was running.
        int line = default(int);

        object result;

        try {
            traceBackUpdated = false;
            line = 361;
            // Reads the "VR" parameter, passing null as the first argument, and unpacks it as
            // ">H", a big-endian unsigned 16-bit value. It then takes element d of the tuple that
            // struct.unpack returns. The reply must be exactly two bytes or struct.unpack raises.
            // Example: bytes 0x12 0x34 give 4660.
            swVersion = Ops.GetIndex(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), ">H", Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_get_param)), null, "VR")), d);
            line = 362;
            // Formats the value as "0x" followed by four upper-case hex digits, zero-padded: 4660
            // becomes "0x1234" and 10 becomes "0x000A".
            object swVersionText = Ops.Mod("0x%04X", swVersion);
            FunctionEnvironmentNDictionary swVersionOuter = context;
            FunctionEnvironmentNDictionary swVersionInner = context;
            object swVersionSelf = self;
            // Raises an unbound-local error if self holds the uninitialized marker; the same guard
            // comes before every form assignment below.
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            // Assigns the text to the Text property of the xbee_sw_version text box on self.form;
            // each later block repeats this pattern with its own box.
            Ops.SetAttrStackHelper(swVersionText, Ops.GetAttr(swVersionOuter, Ops.GetAttr(swVersionInner, swVersionSelf, new SymbolId(symbol_form)), new SymbolId(symbol__xbee_sw_version_textBox)), new SymbolId(symbol_Text), context);
            line = 364;
            // Masks the software version with cd, so only the masked bits decide the protocol
            // name; versions that differ only outside the mask get the same name.
            protocolBits = Ops.BitwiseAnd(swVersion, cd);
            line = 365;
            // Compares against cf, cg and ch in that order and takes the first match; any other
            // masked value falls through to "unknown".
            if (Ops.EqualRetBool(protocolBits, cf)) {
                line = 366;
                protocolName = "ZNet 2.5";
            } else {
                line = 367;
                if (Ops.EqualRetBool(protocolBits, cg)) {
                    line = 368;
                    protocolName = "ZB";
                } else {
                    line = 369;
                    if (Ops.EqualRetBool(protocolBits, ch)) {
                        line = 370;
                        protocolName = "Smart Energy";
                    } else {
                        line = 372;
                        protocolName = "unknown";
                    }
                }
            }
            line = 373;
            object protocolText = protocolName;
            FunctionEnvironmentNDictionary protocolOuter = context;
            FunctionEnvironmentNDictionary protocolInner = context;
            object protocolSelf = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            // The chosen protocol name is shown as it is, with no formatting.
            Ops.SetAttrStackHelper(protocolText, Ops.GetAttr(protocolOuter, Ops.GetAttr(protocolInner, protocolSelf, new SymbolId(symbol_form)), new SymbolId(symbol__network_protocol_textBox)), new SymbolId(symbol_Text), context);
            line = 375;
            // Uses the same two-byte ">H" read as the software version, here for the "HV"
            // parameter. The raw number is shown in hex and also kept for the chipset test.
            hwVersion = Ops.GetIndex(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), ">H", Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_get_param)), null, "HV")), d);
            line = 376;
            object hwVersionText = Ops.Mod("0x%04X", hwVersion);
            FunctionEnvironmentNDictionary hwVersionOuter = context;
            FunctionEnvironmentNDictionary hwVersionInner = context;
            object hwVersionSelf = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(hwVersionText, Ops.GetAttr(hwVersionOuter, Ops.GetAttr(hwVersionInner, hwVersionSelf, new SymbolId(symbol_form)), new SymbolId(symbol__hw_version_textBox)), new SymbolId(symbol_Text), context);
            line = 378;
            // Masks the hardware version with ci and then checks cj, ck, cl and cm in turn; the
            // first equal constant picks the name, otherwise the name is "unknown".
            chipsetBits = Ops.BitwiseAnd(hwVersion, ci);
            line = 379;
            if (Ops.EqualRetBool(chipsetBits, cj)) {
                line = 380;
                chipsetName = "Freescale";
            } else {
                line = 381;
                if (Ops.EqualRetBool(chipsetBits, ck)) {
                    line = 382;
                    chipsetName = "Freescale Pro";
                } else {
                    line = 383;
                    if (Ops.EqualRetBool(chipsetBits, cl)) {
                        line = 384;
                        chipsetName = "Ember";
                    } else {
                        line = 385;
                        if (Ops.EqualRetBool(chipsetBits, cm)) {
                            line = 386;
                            chipsetName = "Ember Pro";
                        } else {
                            line = 388;
                            chipsetName = "unknown";
                        }
                    }
                }
            }
            line = 389;
            object chipsetText = chipsetName;
            FunctionEnvironmentNDictionary chipsetOuter = context;
            FunctionEnvironmentNDictionary chipsetInner = context;
            object chipsetSelf = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(chipsetText, Ops.GetAttr(chipsetOuter, Ops.GetAttr(chipsetInner, chipsetSelf, new SymbolId(symbol_form)), new SymbolId(symbol__chipset_textBox)), new SymbolId(symbol_Text), context);
            line = 391;
            // ">B" reads a single unsigned byte, so the "CH" reply must be exactly one byte long.
            // The value is shown in decimal, so 0x0F appears as "15".
            channel = Ops.GetIndex(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), ">B", Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_get_param)), null, "CH")), d);
            line = 392;
            object channelText = Ops.Mod("%d", channel);
            FunctionEnvironmentNDictionary channelOuter = context;
            FunctionEnvironmentNDictionary channelInner = context;
            object channelSelf = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(channelText, Ops.GetAttr(channelOuter, Ops.GetAttr(channelInner, channelSelf, new SymbolId(symbol_form)), new SymbolId(symbol__op_channel_textBox)), new SymbolId(symbol_Text), context);
            line = 394;
            // The "OI" reply is unpacked as a big-endian 16-bit value and shown with four hex
            // digits, like the versions.
            panId16 = Ops.GetIndex(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), ">H", Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_get_param)), null, "OI")), d);
            line = 395;
            object panId16Text = Ops.Mod("0x%04X", panId16);
            FunctionEnvironmentNDictionary panId16Outer = context;
            FunctionEnvironmentNDictionary panId16Inner = context;
            object panId16Self = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(panId16Text, Ops.GetAttr(panId16Outer, Ops.GetAttr(panId16Inner, panId16Self, new SymbolId(symbol_form)), new SymbolId(symbol__op_16_PAN_textBox)), new SymbolId(symbol_Text), context);
            line = 397;
            // ">Q" needs exactly eight bytes and yields an unsigned 64-bit value. "%016X" pads it
            // to sixteen hex digits, so 1 is shown as "0x0000000000000001".
            extPanId = Ops.GetIndex(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), ">Q", Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_get_param)), null, "ID")), d);
            line = 398;
            object extPanIdText = Ops.Mod("0x%016X", extPanId);
            FunctionEnvironmentNDictionary extPanIdOuter = context;
            FunctionEnvironmentNDictionary extPanIdInner = context;
            object extPanIdSelf = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(extPanIdText, Ops.GetAttr(extPanIdOuter, Ops.GetAttr(extPanIdInner, extPanIdSelf, new SymbolId(symbol_form)), new SymbolId(symbol__ext_pan_id_textBox)), new SymbolId(symbol_Text), context);
            line = 401;
            // Fetches the node list, passing False as the only argument. The three boxes below all
            // read from element d of this list. An empty list makes the next step raise, which
            // leaves the device type, EUI, address and status boxes unchanged.
            nodes = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_get_node_list)), Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"));
            line = 403;
            // The node's type attribute is assigned to Text directly, with no string conversion.
            object deviceType = Ops.GetAttr(context, Ops.GetIndex(nodes, d), new SymbolId(symbol_type));
            FunctionEnvironmentNDictionary deviceTypeOuter = context;
            FunctionEnvironmentNDictionary deviceTypeInner = context;
            object deviceTypeSelf = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(deviceType, Ops.GetAttr(deviceTypeOuter, Ops.GetAttr(deviceTypeInner, deviceTypeSelf, new SymbolId(symbol_form)), new SymbolId(symbol__device_type_textBox)), new SymbolId(symbol_Text), context);
            line = 405;
            // Calls upper() on the node's addr_extended, so that attribute must be a string; the
            // upper-case result goes to the eui box.
            object extendedAddress = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetIndex(nodes, d), new SymbolId(symbol_addr_extended)), new SymbolId(symbol_upper)));
            FunctionEnvironmentNDictionary extendedAddressOuter = context;
            FunctionEnvironmentNDictionary extendedAddressInner = context;
            object extendedAddressSelf = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(extendedAddress, Ops.GetAttr(extendedAddressOuter, Ops.GetAttr(extendedAddressInner, extendedAddressSelf, new SymbolId(symbol_form)), new SymbolId(symbol__eui_textBox)), new SymbolId(symbol_Text), context);
            line = 407;
            // addr_short is shown as it is, unformatted, in the net_addr box.
            object shortAddress = Ops.GetAttr(context, Ops.GetIndex(nodes, d), new SymbolId(symbol_addr_short));
            FunctionEnvironmentNDictionary shortAddressOuter = context;
            FunctionEnvironmentNDictionary shortAddressInner = context;
            object shortAddressSelf = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(shortAddress, Ops.GetAttr(shortAddressOuter, Ops.GetAttr(shortAddressInner, shortAddressSelf, new SymbolId(symbol_form)), new SymbolId(symbol__net_addr_textBox)), new SymbolId(symbol_Text), context);
            line = 410;
            // Refreshes the status box last; this runs only when every read above has succeeded.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_poll_modem_status)));
            result = null;
            completed = true;
        } finally {
            // Only an exception leaves completed false. The traceback entry is added here, and
            // because there is no catch block, the exception still propagates to the caller.
            if (!completed) {
                Ops.UpdateTraceBack(context, "gui_extension.py", line, "get_xbee_settings", ref traceBackUpdated);
            }
        }
        return result;
    }

    /// <summary>
    /// Reads the "AI" parameter, looks it up in AI_Status_Codes, and writes the matching text, or a
    /// fallback, to the xbee_status box.
    /// </summary>
    public static object poll_modem_status(FunctionEnvironmentNDictionary context, object self) {

        bool completed = false;
        bool traceBackUpdated = default(bool);
        object statusCode = default(object), statusText = default(object);
        int line = default(int);

        object result;

        try {
            traceBackUpdated = false;
            line = 415;
            // ord needs a one-character string, so a reply of any other length raises here. A
            // one-byte reply of 0x21 gives code 33.
            statusCode = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_get_param)), null, "AI"));
            line = 416;
            // get returns None for a code missing from the table instead of raising.
            statusText = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(AI_Status_Codes, context, "AI_Status_Codes"), new SymbolId(symbol_get)), statusCode);
            line = 417;
            // This is an identity test on None: a missing code, or one mapped to None, gets the
            // fallback text. For example, code 255 gives "0xFF - Unknown AI Status".
            if (Ops.IsRetBool(statusText, null)) {
                line = 418;
                statusText = Ops.Mod("0x%02X - Unknown AI Status", statusCode);
            }
            line = 419;
            object statusValue = statusText;
            FunctionEnvironmentNDictionary statusOuter = context;
            FunctionEnvironmentNDictionary statusInner = context;
            object statusSelf = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            // Shows whichever text was chosen in the xbee_status box.
            Ops.SetAttrStackHelper(statusValue, Ops.GetAttr(statusOuter, Ops.GetAttr(statusInner, statusSelf, new SymbolId(symbol_form)), new SymbolId(symbol__xbee_status_textBox)), new SymbolId(symbol_Text), context);
            result = null;
            completed = true;
        } finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "gui_extension.py", line, "poll_modem_status", ref traceBackUpdated);
            }
        }
        return result;
    }

    /// <summary>
    /// Writes a new extended PAN ID to the radio and then refreshes the whole display.
    /// </summary>
    public static object set_ext_pan_id(FunctionEnvironmentNDictionary context, object self, object pan_id) {

        bool completed = false;
        bool traceBackUpdated = default(bool);
        int line = default(int);

        object result;

        try {
            traceBackUpdated = false;
            line = 423;
            // Parses pan_id with long(pan_id, bu). Because a base is passed, pan_id must be a
            // string, and text that is not valid in that base raises before anything is sent.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "ID", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@long.CurrentValue, context, "long"), pan_id, bu));
            line = 424;
            // Sends "WR" with value at after the "ID" write; if the "ID" write raises, this step
            // and the refresh are skipped.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "WR", at);
            line = 425;
            // Pauses for d seconds before re-reading, and the calling thread is blocked for that
            // time.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_sleep)), d);
            line = 426;
            // Re-reads every setting, so the extended PAN box shows what the radio reports after
            // the write, not the text the caller passed in.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_xbee_settings)));
            result = null;
            completed = true;
        } finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "gui_extension.py", line, "set_ext_pan_id", ref traceBackUpdated);
            }
        }
        return result;
    }

    /// <summary>
    /// Follows the same sequence as set_ext_pan_id for the "KY" parameter: parse, set, "WR", sleep,
    /// refresh.
    /// </summary>
    public static object set_link_key(FunctionEnvironmentNDictionary context, object self, object link_key) {

        bool completed = false;
        bool traceBackUpdated = default(bool);
        int line = default(int);

        object result;

        try {
            traceBackUpdated = false;
            line = 430;
            // link_key goes through long(link_key, bu), with the same rules on string input and
            // base as the PAN ID.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "KY", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@long.CurrentValue, context, "long"), link_key, bu));
            line = 431;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "WR", at);
            line = 432;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_sleep)), d);
            line = 433;
            // None of the refreshed boxes shows the key; the refresh updates the other settings
            // and the status box.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_xbee_settings)));
            result = null;
            completed = true;
        } finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "gui_extension.py", line, "set_link_key", ref traceBackUpdated);
            }
        }
        return result;
    }

    /// <summary>
    /// Turns an install code string into a link key, stores it as "KY", and then follows the same
    /// write, sleep and refresh steps.
    /// </summary>
    public static object set_install_code(FunctionEnvironmentNDictionary context, object self, object install_string) {

        bool completed = false;
        bool traceBackUpdated = default(bool);
        object linkKey = default(object);
        int line = default(int);

        object result;

        try {
            traceBackUpdated = false;
            line = 437;
            // install_code.decode converts the string, and its result is passed to ddo_set_param
            // unchanged; set_link_key, by contrast, parses its input with long.
            linkKey = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(install_code, context, "install_code"), new SymbolId(symbol_decode)), install_string);
            line = 439;
            // Any error from decode is raised before this set, so the radio is not written when
            // decoding fails.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "KY", linkKey);
            line = 440;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_ddo_set_param)), null, "WR", at);
            line = 441;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_sleep)), d);
            line = 442;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_xbee_settings)));
            result = null;
            completed = true;
        } finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "gui_extension.py", line, "set_install_code", ref traceBackUpdated);
            }
        }
        return result;
    }
}
