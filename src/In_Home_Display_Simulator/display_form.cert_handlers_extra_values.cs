/*
 * Handles the display form's UI events and exposes a fixed set of module-level names by symbol id.
 * Most handlers forward the event to the object held in the form's _extension attribute, and the
 * certificate handlers report their outcome in the status bar's Text. Every handler sets line
 * before each step and, if it leaves by an exception, adds a traceback entry naming
 * display_form.py at the last line set. The certificate handlers catch Exception-derived errors,
 * show them in the status bar and clear them, so the event returns normally. TryGetExtraValue and
 * TrySetExtraValue read and write the module names by their symbol ids.
 */
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class display_form : CompiledModule {

    /// <summary>
    /// Sender and e are not used. The handler only calls refresh_network_tree on _extension, so any
    /// exception from that call propagates after the finally records 2165.
    /// </summary>
    public static object _partial_refresh_button_Click(FunctionEnvironmentNDictionary context, object self, object sender, object e) {

        // Passed by reference to each UpdateTraceBack call in the method. UpdateTraceBack can then
        // mark that this frame has already been recorded when both a catch block and the finally
        // report the same failure.
        bool tracebackUpdated = false;
        // Holds the position given to the traceback. Each step overwrites it just before it runs,
        // so a failure is attributed to the step that threw.
        int line = 0;
        // Set only once the body has finished. If it is still false in the finally, the method is
        // leaving by an exception, and a traceback entry is added before the exception propagates.
        bool completed = false;
        try {
            line = 2165;
            // Reads self._extension on every click and then calls refresh_network_tree with no
            // arguments. Replacing the _extension attribute therefore changes the target without
            // rebinding the handler.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__extension)), new SymbolId(symbol_refresh_network_tree)));
            completed = true;
            return null;
        } finally { if (!completed) {
                Ops.UpdateTraceBack(context, "display_form.py", line, "_partial_refresh_button_Click", ref tracebackUpdated);
            }
        }
    }

    /// <summary>
    /// Same shape as the refresh handler, but it calls confirm_message on _extension and records
    /// 2170 on failure.
    /// </summary>
    public static object _message_confirm_button_Click(FunctionEnvironmentNDictionary context, object self, object sender, object e) {

        bool tracebackUpdated = false;
        int line = 0;
        bool completed = false;
        try {
            line = 2170;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__extension)), new SymbolId(symbol_confirm_message)));
            completed = true;
            return null;
        } finally { if (!completed) {
                Ops.UpdateTraceBack(context, "display_form.py", line, "_message_confirm_button_Click", ref tracebackUpdated);
            }
        }
    }

    public static object _enable_display_checkBox_CheckedChanged(FunctionEnvironmentNDictionary context, object self, object sender, object e) {

        bool tracebackUpdated = false;
        int line = 0;
        bool completed = false;
        try {
            line = 2175;
            // The checkbox's Checked value, judged by truthiness through Ops.IsTrue, picks the
            // action. Checked runs init_IPD and unchecked runs remove_IPD, so each toggle makes
            // one of the two calls.
            if (Ops.IsTrue(Ops.GetAttr(context, sender, new SymbolId(symbol_Checked)))) {
                line = 2176;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__extension)), new SymbolId(symbol_init_IPD)));
            }
            else {
                line = 2178;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__extension)), new SymbolId(symbol_remove_IPD)));
            }
            completed = true;
            return null;
        } finally { if (!completed) {
                Ops.UpdateTraceBack(context, "display_form.py", line, "_enable_display_checkBox_CheckedChanged", ref tracebackUpdated);
            }
        }
    }

    /// <summary>
    /// Works like the display checkbox handler but for the meter: init_meter when Checked is true,
    /// remove_meter otherwise. It records 2184 or 2186 depending on which branch failed.
    /// </summary>
    public static object _enable_meter_checkBox_CheckedChanged(FunctionEnvironmentNDictionary context, object self, object sender, object e) {

        bool tracebackUpdated = false;
        int line = 0;
        bool completed = false;
        try {
            line = 2183;
            if (Ops.IsTrue(Ops.GetAttr(context, sender, new SymbolId(symbol_Checked)))) {
                line = 2184;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__extension)), new SymbolId(symbol_init_meter)));
            }
            else {
                line = 2186;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__extension)), new SymbolId(symbol_remove_meter)));
            }
            completed = true;
            return null;
        } finally { if (!completed) {
                Ops.UpdateTraceBack(context, "display_form.py", line, "_enable_meter_checkBox_CheckedChanged", ref tracebackUpdated);
            }
        }
    }

    public static object _main_tab_SelectedIndexChange(FunctionEnvironmentNDictionary context, object self, object sender, object e) {

        bool tracebackUpdated = false;
        int line = 0;
        bool completed = false;
        try {
            line = 2191;
            // The tree is refreshed only when the tab control's SelectedIndex equals ih. For any
            // other index the handler does nothing and completes normally.
            if (Ops.EqualRetBool(Ops.GetAttr(context, sender, new SymbolId(symbol_SelectedIndex)), ih)) {
                line = 2192;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__extension)), new SymbolId(symbol_refresh_network_tree)));
            }
            completed = true;
            return null;
        } finally { if (!completed) {
                Ops.UpdateTraceBack(context, "display_form.py", line, "_main_tab_SelectedIndexChange", ref tracebackUpdated);
            }
        }
    }

    /// <summary>
    /// Reads the dialog's FileNames and posts a status message when its length is greater than ih.
    /// It then passes the element at index gq to get_cert_from_file, reporting any
    /// Exception-derived failure in the status bar.
    /// </summary>
    public static object _openFileDialog1_FileOk(FunctionEnvironmentNDictionary context, object self, object sender, object e) {

        bool tracebackUpdated = false;
        int line = 0;
        bool completed = false;
        try {
            line = 2197;
            // FileNames is read once, and the same object is used for both the length check and
            // the indexing below.
            object fileNames = Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__openFileDialog1)), new SymbolId(symbol_FileNames));
            line = 2198;
            // len comes from the same slot that TrySetExtraValue writes for the len key, resolved
            // through CheckInitializedOrBuiltin.
            if (Ops.GreaterThanRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), fileNames), ih)) {
                line = 2199;
                string message = "Error: Please select a single file";
                // If self still holds the Uninitialized sentinel, this raises UnboundLocalError
                // instead of reading an attribute from it.
                if (self == (object)Uninitialized.instance)
                    Ops.ThrowUnboundLocalError("self");
                Ops.SetAttrStackHelper(message, Ops.GetAttr(context, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), context);
            }
            line = 2200;
            {
                // The inner guard covers only the certificate load. Errors raised here are offered
                // to the Exception check below, while errors from the earlier steps go straight to
                // the outer finally.
                try {
                    line = 2201;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__extension)), new SymbolId(symbol_get_cert_from_file)), Ops.GetIndex(fileNames, gq));
                }
                catch (global::System.Exception caught) {
                    // The traceback entry is added before the exception is examined. It is
                    // therefore already in place if the exception does not match and is rethrown.
                    Ops.UpdateTraceBack(context, "display_form.py", line, "_openFileDialog1_FileOk", ref tracebackUpdated);
                    object pythonException = Ops.ExtractException(caught, context);
                    line = 2202;
                    // CheckException returns the matched exception object, or null when the error
                    // is not an Exception. On null the original exception is rethrown unchanged.
                    object matchedException = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matchedException != null) {
                        // The e parameter is reused to hold the caught exception, replacing the
                        // event arguments for the rest of the method.
                        e = matchedException;
                        line = 2203;
                        // Builds the message with %-style Mod and str(e). For example, an error
                        // whose text is "bad header" yields "Error: While loading cert bad
                        // header".
                        object errorMessage = Ops.Mod("Error: While loading cert %s", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), e));
                        if (self == (object)Uninitialized.instance)
                            Ops.ThrowUnboundLocalError("self");
                        Ops.SetAttrStackHelper(errorMessage, Ops.GetAttr(context, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), context);
                        // Clearing the current exception lets the method return normally.
                        // Resetting tracebackUpdated lets a later failure record a fresh traceback
                        // entry.
                        Ops.ClearException(context);
                        tracebackUpdated = false;
                    }
                    else
                        throw;
                }
            }
            completed = true;
            return null;
        } finally { if (!completed) {
                Ops.UpdateTraceBack(context, "display_form.py", line, "_openFileDialog1_FileOk", ref tracebackUpdated);
            }
        }
    }

    /// <summary>
    /// Reads the three text boxes' Text values and passes them to write_cert in the order CA public
    /// key, implicit cert, private key. The result is shown in the status bar: a success message,
    /// or the error text.
    /// </summary>
    public static object _write_cert_button_Click(FunctionEnvironmentNDictionary context, object self, object sender, object e) {

        bool tracebackUpdated = false;
        int line = 0;
        bool completed = false;
        try {
            line = 2208;
            // All three values are read before the guarded call, so a failure while reading a text
            // box is not caught by the handler below and propagates.
            object caPublicKey = Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__ca_public_key_textBox)), new SymbolId(symbol_Text));
            line = 2209;
            object implicitCert = Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__implicit_cert_textBox)), new SymbolId(symbol_Text));
            line = 2210;
            object privateKey = Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__private_key_textBox)), new SymbolId(symbol_Text));
            line = 2211;
            // Becomes true once write_cert has returned. After that, a failure such as one while
            // setting the success message is rethrown instead of being reported as a write error.
            bool inElseBlock = false;
            {
                try {
                    line = 2212;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__extension)), new SymbolId(symbol_write_cert)), caPublicKey, implicitCert, privateKey);
                    inElseBlock = true;
                    line = 2216;
                    string message = "Cert written to XBee";
                    if (self == (object)Uninitialized.instance)
                        Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(message, Ops.GetAttr(context, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), context);
                }
                catch (global::System.Exception caught) {
                    // Failures after a successful write skip the handler, so the status bar never
                    // shows a write error for a cert that was written.
                    if (inElseBlock)
                        throw;
                    Ops.UpdateTraceBack(context, "display_form.py", line, "_write_cert_button_Click", ref tracebackUpdated);
                    object pythonException = Ops.ExtractException(caught, context);
                    // line moves to the except clause's position, so a failure while handling
                    // reports 2213 or 2214 rather than the 2212 of the write call.
                    line = 2213;
                    object matchedException = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matchedException != null) {
                        e = matchedException;
                        line = 2214;
                        // For example, a failure whose str is "timeout" becomes "Error: writing
                        // cert: timeout" in the status bar.
                        object errorMessage = Ops.Mod("Error: writing cert: %s", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), e));
                        if (self == (object)Uninitialized.instance)
                            Ops.ThrowUnboundLocalError("self");
                        Ops.SetAttrStackHelper(errorMessage, Ops.GetAttr(context, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), context);
                        Ops.ClearException(context);
                        tracebackUpdated = false;
                    }
                    else
                        throw;
                }
            }
            completed = true;
            return null;
        } finally { if (!completed) {
                Ops.UpdateTraceBack(context, "display_form.py", line, "_write_cert_button_Click", ref tracebackUpdated);
            }
        }
    }

    /// <summary>
    /// Calls remove_cert on _extension, then empties the three key and cert text boxes and reports
    /// success. The boxes are cleared only when remove_cert returns without raising.
    /// </summary>
    public static object _remove_cert_button_Click(FunctionEnvironmentNDictionary context, object self, object sender, object e) {

        bool tracebackUpdated = false;
        int line = 0;
        bool completed = false;
        try {
            line = 2221;
            bool inElseBlock = false;
            {
                try {
                    line = 2222;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__extension)), new SymbolId(symbol_remove_cert)));
                    // From here on, a failure while clearing a box propagates instead of being
                    // shown as a remove error. Any boxes already cleared stay empty.
                    inElseBlock = true;
                    line = 2226;
                    // The boxes are set to empty strings in turn: CA public key, implicit cert,
                    // private key, followed by the status message.
                    string caPublicKeyText = "";
                    if (self == (object)Uninitialized.instance)
                        Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(caPublicKeyText, Ops.GetAttr(context, self, new SymbolId(symbol__ca_public_key_textBox)), new SymbolId(symbol_Text), context);
                    line = 2227;
                    string implicitCertText = "";
                    if (self == (object)Uninitialized.instance)
                        Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(implicitCertText, Ops.GetAttr(context, self, new SymbolId(symbol__implicit_cert_textBox)), new SymbolId(symbol_Text), context);
                    line = 2228;
                    string privateKeyText = "";
                    if (self == (object)Uninitialized.instance)
                        Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(privateKeyText, Ops.GetAttr(context, self, new SymbolId(symbol__private_key_textBox)), new SymbolId(symbol_Text), context);
                    line = 2229;
                    string message = "Removed cert from XBee";
                    if (self == (object)Uninitialized.instance)
                        Ops.ThrowUnboundLocalError("self");
                    Ops.SetAttrStackHelper(message, Ops.GetAttr(context, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), context);
                }
                catch (global::System.Exception caught) {
                    if (inElseBlock)
                        throw;
                    Ops.UpdateTraceBack(context, "display_form.py", line, "_remove_cert_button_Click", ref tracebackUpdated);
                    object pythonException = Ops.ExtractException(caught, context);
                    // The handler's line positions come before those of the clearing steps, so
                    // traceback entries for handling failures point at the except clause.
                    line = 2223;
                    object matchedException = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matchedException != null) {
                        e = matchedException;
                        line = 2224;
                        object errorMessage = Ops.Mod("Error: removing cert: %s", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), e));
                        if (self == (object)Uninitialized.instance)
                            Ops.ThrowUnboundLocalError("self");
                        Ops.SetAttrStackHelper(errorMessage, Ops.GetAttr(context, self, new SymbolId(symbol__statusbar)), new SymbolId(symbol_Text), context);
                        Ops.ClearException(context);
                        tracebackUpdated = false;
                    }
                    else
                        throw;
                }
            }
            completed = true;
            return null;
        } finally { if (!completed) {
                Ops.UpdateTraceBack(context, "display_form.py", line, "_remove_cert_button_Click", ref tracebackUpdated);
            }
        }
    }

    /// <summary>
    /// Calls ShowDialog on _openFileDialog1 with no arguments; its return value is not used here.
    /// </summary>
    public static object _cert_file_button_Click(FunctionEnvironmentNDictionary context, object self, object sender, object e) {

        bool tracebackUpdated = false;
        int line = 0;
        bool completed = false;
        try {
            line = 2234;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__openFileDialog1)), new SymbolId(symbol_ShowDialog)));
            completed = true;
            return null;
        } finally { if (!completed) {
                Ops.UpdateTraceBack(context, "display_form.py", line, "_cert_file_button_Click", ref tracebackUpdated);
            }
        }
    }

    public static object _safety_button_Click(FunctionEnvironmentNDictionary context, object self, object sender, object e) {

        bool tracebackUpdated = false;
        int line = 0;
        bool completed = false;
        try {
            line = 2239;
            completed = true;
        } finally { if (!completed) {
                Ops.UpdateTraceBack(context, "display_form.py", line, "_safety_button_Click", ref tracebackUpdated);
            }
        }
        return null;
    }

    /// <summary>
    /// Looks up a module-level name by symbol id, testing the known ids in order and returning on
    /// the first match. super, type, True, False, Exception, str, len and bool are read from their
    /// global slots' currentValue, and the other names from static fields of display_form. An
    /// unknown id sets value to null and returns false.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId key, out object value) {
        // These two ids are compared as plain numbers rather than through symbol_ constants; the
        // branches map them to __doc__ and __name__.
        if (76 == key.Id) {
            value = __doc__.currentValue;
            return true;
        }
        if (54 == key.Id) {
            value = display_form.__name__;
            return true;
        }
        if (symbol_System == key.Id) {
            value = display_form.System;
            return true;
        }
        if (symbol_gui_extension == key.Id) {
            value = display_form.gui_extension;
            return true;
        }
        if (symbol_In_Home_Display_Simulator == key.Id) {
            value = display_form.In_Home_Display_Simulator;
            return true;
        }
        if (symbol_super == key.Id) {
            value = super.currentValue;
            return true;
        }
        if (symbol_type == key.Id) {
            value = type.currentValue;
            return true;
        }
        if (symbol_True == key.Id) {
            value = True.currentValue;
            return true;
        }
        if (symbol_False == key.Id) {
            value = False.currentValue;
            return true;
        }
        if (symbol_Exception == key.Id) {
            value = Exception.currentValue;
            return true;
        }
        if (symbol_str == key.Id) {
            value = str.currentValue;
            return true;
        }
        if (symbol_len == key.Id) {
            value = len.currentValue;
            return true;
        }
        if (symbol_accepts == key.Id) {
            value = display_form.accepts;
            return true;
        }
        if (symbol_Self == key.Id) {
            value = display_form.Self;
            return true;
        }
        if (symbol_bool == key.Id) {
            value = @bool.currentValue;
            return true;
        }
        if (symbol_returns == key.Id) {
            value = display_form.returns;
            return true;
        }
        value = null;
        return false;
    }

    /// <summary>
    /// Stores a value for the same ids that TryGetExtraValue reads, returning true once stored. Any
    /// other id returns false and changes nothing. Global-slot names are written through their
    /// CurrentValue setter, and the rest go straight into the static fields.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId key, object value) {
        // A scratch variable shared by the branches; each branch assigns it just before passing it
        // to a slot's CurrentValue setter.
        object newValue;
        if (76 == key.Id) {
            newValue = value;
            __doc__.CurrentValue = newValue;
            return true;
        }
        if (54 == key.Id) {
            __name__ = value;
            return true;
        }
        if (symbol_System == key.Id) {
            System = value;
            return true;
        }
        if (symbol_gui_extension == key.Id) {
            gui_extension = value;
            return true;
        }
        if (symbol_In_Home_Display_Simulator == key.Id) {
            In_Home_Display_Simulator = value;
            return true;
        }
        if (symbol_super == key.Id) {
            newValue = value;
            super.CurrentValue = newValue;
            return true;
        }
        if (symbol_type == key.Id) {
            newValue = value;
            type.CurrentValue = newValue;
            return true;
        }
        if (symbol_True == key.Id) {
            newValue = value;
            True.CurrentValue = newValue;
            return true;
        }
        if (symbol_False == key.Id) {
            newValue = value;
            False.CurrentValue = newValue;
            return true;
        }
        if (symbol_Exception == key.Id) {
            newValue = value;
            Exception.CurrentValue = newValue;
            return true;
        }
        if (symbol_str == key.Id) {
            newValue = value;
            str.CurrentValue = newValue;
            return true;
        }
        if (symbol_len == key.Id) {
            newValue = value;
            len.CurrentValue = newValue;
            return true;
        }
        if (symbol_accepts == key.Id) {
            accepts = value;
            return true;
        }
        if (symbol_Self == key.Id) {
            Self = value;
            return true;
        }
        if (symbol_bool == key.Id) {
            newValue = value;
            @bool.CurrentValue = newValue;
            return true;
        }
        if (symbol_returns == key.Id) {
            returns = value;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns display_form.ExtraKeysCache as it stands; nothing here builds or filters the key
    /// list.
    /// </summary>
    public override SymbolId[] GetExtraKeys() => display_form.ExtraKeysCache;
}
