/*
 * Event handlers for display_form that pass button clicks, timer ticks and tree view events on to
 * the object held in the form's _extension attribute. Each static method takes the environment a,
 * the form as self, the event sender and the event args e, and returns null to the runtime. The
 * join, refresh-settings and enable-joining handlers catch any Python Exception and turn it into a
 * message on _statusbar. The other handlers let errors propagate after adding a traceback frame
 * for display_form.py. The full-refresh and tree handlers reach into
 * _extension.zigbee_node.device_manager or branch on the clicked node's Level.
 */
using IronPython.Compiler;
using System;

public partial class display_form : CompiledModule {

/// <summary>
/// Asks _extension to join the network, then reports the outcome in the status bar text, whether
/// the call succeeds or fails.
/// </summary>
public static object _join_button_Click(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object sender, object e) {
    // oldLineNo273 holds the current position in display_form.py and is updated before each step.
    // Any traceback frame added by the catch or the finally names the step that was running when
    // the error happened.
    bool executeElseClause272 = false;int oldLineNo273 = 2078;
    // completed274 is set only once the body, including the catch handler, finishes. The finally
    // therefore adds a traceback frame only when an exception is leaving this method.
    bool completed274 = false;
    try {
        try {
            oldLineNo273 = 2079;
            // Gets _extension.join_network and calls it with no arguments. The status text below
            // is written only after this call returns, so a failure here skips it.
            IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_join_network)));
            oldLineNo273 = 2080;
            // If self is still the Uninitialized marker, this raises UnboundLocalError instead of
            // reading _statusbar from it.
            if(self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)"Attempting to join network", IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__statusbar)), new IronPython.Runtime.SymbolId(symbol_Text), a);
        } catch (global::System.Exception __pythonException275) {
            // Adds this function's frame to the traceback at the step that failed, before deciding
            // whether the error is handled here.
            IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "display_form.py", oldLineNo273, "_join_button_Click", ref (executeElseClause272));
            // Converts the caught .NET exception into its Python exception object so it can be
            // matched against Python exception types.
            object pe277 = IronPython.Runtime.Operations.Ops.ExtractException(__pythonException275, a);
            oldLineNo273 = 2081;
            // Matches the exception against the Python builtin Exception. A null result means it
            // is not an Exception subclass.
            object m276 = IronPython.Runtime.Operations.Ops.CheckException(pe277, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
            if(m276 == null) {
                // A bare rethrow passes unmatched exceptions on unchanged, keeping their original
                // stack.
                throw;
            }
            // The matched exception is stored in e, which replaces the event args parameter for
            // the rest of the handler.
            e = m276;
            oldLineNo273 = 2082;
            // Formats the failure text with str(e). For example, an exception whose str is
            // "timeout" gives "Failure while trying to join network - timeout".
            object ce280 = IronPython.Runtime.Operations.Ops.Mod((object)"Failure while trying to join network - %s", IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, a, "str"), e));
            if(self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)ce280, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__statusbar)), new IronPython.Runtime.SymbolId(symbol_Text), a);
            // Clears the runtime's current-exception state so the handled error does not linger
            // once the handler returns normally.
            IronPython.Runtime.Operations.Ops.ClearException(a); executeElseClause272 = false;
        }
        completed274 = true;
    }
    finally { if(!completed274) IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "display_form.py", oldLineNo273, "_join_button_Click", ref (executeElseClause272));
    }
    // The method always returns null, the equivalent of Python None.
    return null;
}

/// <summary>
/// Asks _extension to reload the XBee settings. On success it shows "Refreshed XBee Settings". Any
/// Python Exception becomes a failure message instead.
/// </summary>
public static object _refresh_settings_button_Click(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object sender, object e) {
    bool executeElseClause287 = false;int oldLineNo288 = 2087;
    bool completed289 = false;
    try {
        try {
            oldLineNo288 = 2088;
            // Calls _extension.get_xbee_settings with no arguments. The success text is set only
            // if this returns without raising.
            IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_get_xbee_settings)));
            oldLineNo288 = 2089;
            if(self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)"Refreshed XBee Settings", IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__statusbar)), new IronPython.Runtime.SymbolId(symbol_Text), a);
        } catch (global::System.Exception __pythonException290) {
            IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "display_form.py", oldLineNo288, "_refresh_settings_button_Click", ref (executeElseClause287));
            object pe292 = IronPython.Runtime.Operations.Ops.ExtractException(__pythonException290, a);
            oldLineNo288 = 2090;
            // Same Exception match as in the join handler. Anything that is not an Exception is
            // rethrown just below.
            object m291 = IronPython.Runtime.Operations.Ops.CheckException(pe292, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
            if(m291 == null) {
                throw;
            }
            e = m291;
            oldLineNo288 = 2091;
            // Builds the status text from str(e). An error whose str is "port closed" shows
            // "Failure while refreshing XBee Settings - port closed".
            object ce295 = IronPython.Runtime.Operations.Ops.Mod((object)"Failure while refreshing XBee Settings - %s", IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, a, "str"), e));
            if(self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)ce295, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__statusbar)), new IronPython.Runtime.SymbolId(symbol_Text), a);
            IronPython.Runtime.Operations.Ops.ClearException(a); executeElseClause287 = false;
        }
        completed289 = true;
    }
    finally { if(!completed289) IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "display_form.py", oldLineNo288, "_refresh_settings_button_Click", ref (executeElseClause287));
    }
    return null;
}

/// <summary>
/// Asks _extension to enable joining and reports "Enabled Joining" or a failure message in the
/// status bar.
/// </summary>
public static object _enable_joining_button_Click(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object sender, object e) {
    bool executeElseClause302 = false;int oldLineNo303 = 2096;
    bool completed304 = false;
    try {
        try {
            oldLineNo303 = 2097;
            // Calls _extension.enable_joining with no arguments. A Python Exception from it skips
            // the success text and runs the catch instead.
            IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_enable_joining)));
            oldLineNo303 = 2098;
            if(self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)"Enabled Joining", IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__statusbar)), new IronPython.Runtime.SymbolId(symbol_Text), a);
        } catch (global::System.Exception __pythonException305) {
            IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "display_form.py", oldLineNo303, "_enable_joining_button_Click", ref (executeElseClause302));
            object pe307 = IronPython.Runtime.Operations.Ops.ExtractException(__pythonException305, a);
            oldLineNo303 = 2099;
            object m306 = IronPython.Runtime.Operations.Ops.CheckException(pe307, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, a, "Exception"));
            if(m306 == null) {
                throw;
            }
            e = m306;
            oldLineNo303 = 2100;
            // Builds the failure text, for example "Failure to enable joining - busy" when str(e)
            // is "busy".
            object ce310 = IronPython.Runtime.Operations.Ops.Mod((object)"Failure to enable joining - %s", IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, a, "str"), e));
            if(self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper((object)ce310, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__statusbar)), new IronPython.Runtime.SymbolId(symbol_Text), a);
            IronPython.Runtime.Operations.Ops.ClearException(a); executeElseClause302 = false;
        }
        completed304 = true;
    }
    finally { if(!completed304) IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "display_form.py", oldLineNo303, "_enable_joining_button_Click", ref (executeElseClause302));
    }
    return null;
}

/// <summary>
/// Forwards each timer tick to _extension.tick. There is no catch, so any error reaches the caller
/// after a traceback frame is added in the finally.
/// </summary>
public static object _timer1_Tick(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object sender, object e) {
    bool executeElseClause318 = false;int oldLineNo319 = 2105;
    bool completed317 = false;
    try {
        // tick is called with no arguments. sender and e are not passed on.
        IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_tick)));
        completed317 = true;
    }
    finally { if(!completed317) IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "display_form.py", oldLineNo319, "_timer1_Tick", ref (executeElseClause318));
    }
    return null;
}

/// <summary>
/// Clears all rows of the _debug_GridView grid via Rows.Clear(). It has no status message and no
/// error handling of its own.
/// </summary>
public static object _reset_debug_button_Click(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object sender, object e) {
    bool executeElseClause322 = false;int oldLineNo323 = 2110;
    bool completed321 = false;
    try {
        IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__debug_GridView)), new IronPython.Runtime.SymbolId(symbol_Rows)), new IronPython.Runtime.SymbolId(symbol_Clear)));
        completed321 = true;
    }
    finally { if(!completed321) IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "display_form.py", oldLineNo323, "_reset_debug_button_Click", ref (executeElseClause322));
    }
    return null;
}

/// <summary>
/// Resizes the height of a single row to fit its content when the row event fires.
/// </summary>
public static object _debug_row_resize(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object sender, object e) {
    bool executeElseClause326 = false;int oldLineNo327 = 2115;
    bool completed325 = false;
    try {
        // Calls AutoResizeRow on sender, not on a grid field of self, so it acts on whichever grid
        // raised the event. The row to resize comes from e.RowIndex.
        IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, sender, new IronPython.Runtime.SymbolId(symbol_AutoResizeRow)), IronPython.Runtime.Operations.Ops.GetAttr(a, e, new IronPython.Runtime.SymbolId(symbol_RowIndex)));
        completed325 = true;
    }
    finally { if(!completed325) IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "display_form.py", oldLineNo327, "_debug_row_resize", ref (executeElseClause326));
    }
    return null;
}

/// <summary>
/// Rebuilds the network view. It empties the tree, cuts the device list, saves it, then asks
/// _extension to refill the tree. The order matters because the saved file and the rebuilt tree
/// both read the cut list.
/// </summary>
public static object _full_refresh_button_Click(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object sender, object e) {
    bool executeElseClause330 = false;int oldLineNo331 = 2120;
    bool completed329 = false;
    try {
        // Removes every node from _network_treeView before anything else runs.
        IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__network_treeView)), new IronPython.Runtime.SymbolId(symbol_Nodes)), new IronPython.Runtime.SymbolId(symbol_Clear)));
        oldLineNo331 = 2122;
        // Reads zigbee_node.device_manager.devices and slices it as devices[:ih], keeping the
        // items before index ih.
        object devices332 = IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_device_manager)), new IronPython.Runtime.SymbolId(symbol_devices)), IronPython.Runtime.Operations.Ops.MakeSlice((object)(null), ih, (object)(null)));
        if(self == (object)IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
        // Writes the sliced sequence back to device_manager.devices. Later readers see only the
        // kept items, not the full sequence.
        IronPython.Runtime.Operations.Ops.SetAttrStackHelper(devices332, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_device_manager)), new IronPython.Runtime.SymbolId(symbol_devices), a);
        oldLineNo331 = 2123;
        // Calls device_manager._write_devices_file after the cut, so the file is written from the
        // shortened devices.
        IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_device_manager)), new IronPython.Runtime.SymbolId(symbol__write_devices_file)));
        oldLineNo331 = 2124;
        // Calls _extension.refresh_network_tree last, once the tree has been emptied and the
        // devices replaced.
        IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_refresh_network_tree)));
        completed329 = true;
    }
    finally { if(!completed329) IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "display_form.py", oldLineNo331, "_full_refresh_button_Click", ref (executeElseClause330));
    }
    return null;
}

/// <summary>
/// Runs before a tree node expands. Only nodes whose Level equals gn are considered, and only those
/// meeting the child test below are passed to _extension.cluster_expand.
/// </summary>
public static object _before_expand_event(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object sender, object e) {
    bool executeElseClause346 = false;int oldLineNo347 = 2129;
    bool completed345 = false;
    try {
        // Nodes at any other level skip the whole body and expand with no call to _extension.
        if(IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, e, new IronPython.Runtime.SymbolId(symbol_Node)), new IronPython.Runtime.SymbolId(symbol_Level)), gn)) {
            oldLineNo347 = 2130;
            // Starts the condition with the node's child count. A count of zero is false, so a
            // node with no children never reaches the indexing below.
            object expand348 = IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, e, new IronPython.Runtime.SymbolId(symbol_Node)), new IronPython.Runtime.SymbolId(symbol_Nodes)), new IronPython.Runtime.SymbolId(symbol_Count));
            if(IronPython.Runtime.Operations.Ops.IsTrue(expand348)) {
                // Only when there are children is the child at index gq read. The condition
                // becomes whether that child's Tag is None.
                expand348 = IronPython.Runtime.Operations.Ops.Is(IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, e, new IronPython.Runtime.SymbolId(symbol_Node)), new IronPython.Runtime.SymbolId(symbol_Nodes)), gq), new IronPython.Runtime.SymbolId(symbol_Tag)), (object)(null));
            }
            // True only when the node has children and that child's Tag is None. Otherwise the
            // node expands with no call.
            if(IronPython.Runtime.Operations.Ops.IsTrue(expand348)) {
                oldLineNo347 = 2131;
                // Hands the expanding node itself, e.Node, to _extension.cluster_expand.
                IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_cluster_expand)), IronPython.Runtime.Operations.Ops.GetAttr(a, e, new IronPython.Runtime.SymbolId(symbol_Node)));
            }
        }
        completed345 = true;
    }
    finally { if(!completed345) IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "display_form.py", oldLineNo347, "_before_expand_event", ref (executeElseClause346));
    }
    return null;
}

/// <summary>
/// Runs when a tree node is selected. It always clears the network fields first, then dispatches on
/// the node's Level to one _extension select method.
/// </summary>
public static object _tree_select_event(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object sender, object e) {
    bool executeElseClause361 = false;int oldLineNo362 = 2136;
    bool completed360 = false;
    try {
        // clear_network_fields runs before the Level checks, so the fields are cleared even when
        // no Level matches.
        IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_clear_network_fields)));
        oldLineNo362 = 2137;
        // Levels are tested in the order gq, ih, gk, gn, gl. The first equal value picks the
        // method, and the selected node is passed as its only argument.
        if(IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, e, new IronPython.Runtime.SymbolId(symbol_Node)), new IronPython.Runtime.SymbolId(symbol_Level)), gq)) {
            oldLineNo362 = 2138;
            IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_select_device)), IronPython.Runtime.Operations.Ops.GetAttr(a, e, new IronPython.Runtime.SymbolId(symbol_Node)));
        }
        else {
            oldLineNo362 = 2140;
            if(IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, e, new IronPython.Runtime.SymbolId(symbol_Node)), new IronPython.Runtime.SymbolId(symbol_Level)), ih)) {
                oldLineNo362 = 2141;
                IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_select_endpoint)), IronPython.Runtime.Operations.Ops.GetAttr(a, e, new IronPython.Runtime.SymbolId(symbol_Node)));
            }
            else {
                oldLineNo362 = 2143;
                if(IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, e, new IronPython.Runtime.SymbolId(symbol_Node)), new IronPython.Runtime.SymbolId(symbol_Level)), gk)) {
                    oldLineNo362 = 2144;
                    IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_select_server_client)), IronPython.Runtime.Operations.Ops.GetAttr(a, e, new IronPython.Runtime.SymbolId(symbol_Node)));
                }
                else {
                    oldLineNo362 = 2146;
                    if(IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, e, new IronPython.Runtime.SymbolId(symbol_Node)), new IronPython.Runtime.SymbolId(symbol_Level)), gn)) {
                        oldLineNo362 = 2147;
                        IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_select_cluster)), IronPython.Runtime.Operations.Ops.GetAttr(a, e, new IronPython.Runtime.SymbolId(symbol_Node)));
                    }
                    else {
                        oldLineNo362 = 2149;
                        // If none of the five constants equals Level, no select method runs and
                        // the fields stay cleared.
                        if(IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, e, new IronPython.Runtime.SymbolId(symbol_Node)), new IronPython.Runtime.SymbolId(symbol_Level)), gl)) {
                            oldLineNo362 = 2150;
                            IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_select_attribute)), IronPython.Runtime.Operations.Ops.GetAttr(a, e, new IronPython.Runtime.SymbolId(symbol_Node)));
                        }
                    }
                }
            }
        }
        completed360 = true;
    }
    finally { if(!completed360) IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "display_form.py", oldLineNo362, "_tree_select_event", ref (executeElseClause361));
    }
    return null;
}

/// <summary>
/// Forwards the click to _extension.read_attribute with no arguments. Errors are not caught here
/// and propagate after a traceback frame is added.
/// </summary>
public static object _attribute_read_button_Click(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object sender, object e) {
    bool executeElseClause375 = false;int oldLineNo376 = 2155;
    bool completed374 = false;
    try {
        IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_read_attribute)));
        completed374 = true;
    }
    finally { if(!completed374) IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "display_form.py", oldLineNo376, "_attribute_read_button_Click", ref (executeElseClause375));
    }
    return null;
}

/// <summary>
/// Forwards the click to _extension.write_attribute with no arguments. Like the read handler, it
/// sets no status text and catches nothing.
/// </summary>
public static object _attribute_write_button_Click(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object sender, object e) {
    bool executeElseClause380 = false;int oldLineNo381 = 2160;
    bool completed379 = false;
    try {
        IronPython.Runtime.Operations.Ops.CallWithContext(a, IronPython.Runtime.Operations.Ops.GetAttr(a, IronPython.Runtime.Operations.Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__extension)), new IronPython.Runtime.SymbolId(symbol_write_attribute)));
        completed379 = true;
    }
    finally { if(!completed379) IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, "display_form.py", oldLineNo381, "_attribute_write_button_Click", ref (executeElseClause380));
    }
    return null;
}

}
