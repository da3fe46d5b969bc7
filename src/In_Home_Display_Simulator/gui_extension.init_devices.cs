/*
 * Brings up and tears down the simulated ZigBee side of the GUI extension. Each method is an
 * IronPython runtime function that takes the module context and self and returns None.
 * init_zigbee_node has to run first: it sets two device parameters on the zigbee module, creates
 * self.zigbee_node, configures its device manager's match descriptor, routes incoming messages to
 * self._handle_message and adds a range-extender endpoint. init_IPD and init_meter then add
 * display and metering endpoints to that node and keep them on self.ipd and self.meter, while
 * remove_IPD takes the display endpoint away again. Every method records the current Python source
 * line in lineNumber, so a failure leaving it is reported in the traceback against
 * gui_extension.py at that line.
 */
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Calls;
using System;

public partial class gui_extension : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// The other three methods read self.zigbee_node, so this setup has to have completed before
    /// they can do any real work.
    /// </summary>
    public static object init_zigbee_node (FunctionEnvironmentNDictionary context, object self) {
        // completed is set only just before a normal return, so the finally block adds a traceback
        // entry only when an exception is propagating out of the method.
        bool completed = false;
        bool traceBackUpdated = default;
        int lineNumber = default;
        
        try {
            traceBackUpdated = false;
            lineNumber = 183;
            // This first ddo_set_param call sits outside any inner try, so an exception here
            // aborts the whole initialisation and nothing below runs.
            Ops.CallWithContext (context, Ops.GetAttr (context, Ops.CheckInitializedOrBuiltin (zigbee, context, "zigbee"), new SymbolId (symbol_ddo_set_param)), null, "AO", au);
            
            lineNumber = 184;
            // The second parameter is best-effort: an exception from it is recorded, then cleared,
            // and setup continues with creating the node.
            try {
                lineNumber = 186;
                Ops.CallWithContext (context, Ops.GetAttr (context, Ops.CheckInitializedOrBuiltin (zigbee, context, "zigbee"), new SymbolId (symbol_ddo_set_param)), null, "EO", ak);
                
            } catch (Exception ex) {
                Ops.UpdateTraceBack (context, "gui_extension.py", lineNumber, "init_zigbee_node", ref traceBackUpdated);
                Ops.ExtractException (ex, context);
                lineNumber = 187;
                lineNumber = 188;
                // Clearing the extracted exception from the context acts like an empty Python
                // except block, and resetting traceBackUpdated lets a later failure be added to
                // the traceback again.
                Ops.ClearException (context);
                traceBackUpdated = false;
            }
            
            lineNumber = 190;
            // The node is built with False as its only argument and stored on self first, because
            // every following statement reaches it through self.zigbee_node.
            Ops.SetAttrStackHelper (Ops.CallWithContext (context, Ops.GetAttr (context, Ops.CheckInitializedOrBuiltin (ZigBee_Node, context, "ZigBee_Node"), new SymbolId (symbol_ZigBee_Node)), Ops.CheckInitializedOrBuiltin (False.CurrentValue, context, "False")), self, new SymbolId (symbol_zigbee_node), context);
            
            lineNumber = 192;
            // The device manager gets the SE profile id here and, on the next statement, a
            // one-element list holding the key establishment cluster id, as its match descriptor
            // values.
            Ops.SetAttrStackHelper (Ops.GetAttr (context, Ops.CheckInitializedOrBuiltin (SE_Misc, context, "SE_Misc"), new SymbolId (symbol_SE_PROFILE_ID)), Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), new SymbolId (symbol_device_manager)), new SymbolId (symbol_match_desc_profile_id), context);
            
            lineNumber = 193;
            Ops.SetAttrStackHelper (Ops.MakeList (new object[] { Ops.GetAttr (context, Ops.CheckInitializedOrBuiltin (SE_Clusters, context, "SE_Clusters"), new SymbolId (symbol_KEY_ESTABLISHMENT_CLUSTER_ID)) }), Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), new SymbolId (symbol_device_manager)), new SymbolId (symbol_match_desc_input_cluster_list), context);
            
            lineNumber = 195;
            // A bound method is stored, so whatever the node calls through message_method runs
            // _handle_message on this same instance.
            Ops.SetAttrStackHelper (Ops.GetAttr (context, self, new SymbolId (symbol__handle_message)), Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), new SymbolId (symbol_message_method), context);
            
            lineNumber = 197;
            // The endpoint returned by add_endpoint for the range extender, created with bv as a
            // second argument, is kept on self.range_extender.
            Ops.SetAttrStackHelper (Ops.CallWithContext (context, Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), new SymbolId (symbol_add_endpoint)), Ops.GetAttr (context, Ops.CheckInitializedOrBuiltin (SE_Profile, context, "SE_Profile"), new SymbolId (symbol_SE_RangeExtender)), bv), self, new SymbolId (symbol_range_extender), context);
            
            completed = true;
            return null;
        } finally {
            if (!completed) Ops.UpdateTraceBack (context, "gui_extension.py", lineNumber, "init_zigbee_node", ref traceBackUpdated);
        }
        
    }
    
    /// <summary>
    /// Adds the display endpoint once; a second call while self.ipd is set does nothing, and so
    /// does a call before the node exists.
    /// </summary>
    public static object init_IPD (FunctionEnvironmentNDictionary context, object self) {
        bool traceBackUpdated = default;
        int lineNumber = default;
        bool completed = false;
        
        try {
            traceBackUpdated = false;
            lineNumber = 200;
            // This mirrors a Python "or" with short-circuit: with no node, skip is True at once;
            // otherwise it becomes True only if an ipd already exists. With a node and ipd None,
            // both tests give False and setup goes on.
            object skip = Ops.Is (Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), null);
            if (!Ops.IsTrue (skip)) skip = Ops.IsNot (Ops.GetAttr (context, self, new SymbolId (symbol_ipd)), null);
            if (Ops.IsTrue (skip)) {
                lineNumber = 201;
                completed = true;
                return null;
            }
            
            lineNumber = 203;
            Ops.CallWithContext (context, Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), new SymbolId (symbol_send_error_message)), Ops.GetAttr (context, Ops.CheckInitializedOrBuiltin (Error_Severity, context, "Error_Severity"), new SymbolId (symbol_DEBUG)), "Enabling In-Premise Display");
            
            lineNumber = 204;
            // The endpoint object is kept as self.ipd; remove_IPD later reads its endpoint_id to
            // remove it.
            Ops.SetAttrStackHelper (Ops.CallWithContext (context, Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), new SymbolId (symbol_add_endpoint)), Ops.CheckInitializedOrBuiltin (SE_InPremiseDisplay_gui, context, "SE_InPremiseDisplay_gui")), self, new SymbolId (symbol_ipd), context);
            
            lineNumber = 205;
            // Both device manager refreshes run after the endpoint has been added, local_refresh
            // first and then refresh.
            Ops.CallWithContext (context, Ops.GetAttr (context, Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), new SymbolId (symbol_device_manager)), new SymbolId (symbol_local_refresh)));

            lineNumber = 207;
            Ops.CallWithContext (context, Ops.GetAttr (context, Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), new SymbolId (symbol_device_manager)), new SymbolId (symbol_refresh)));
            
            completed = true;
            return null;
        } finally {
            if (!completed) Ops.UpdateTraceBack (context, "gui_extension.py", lineNumber, "init_IPD", ref traceBackUpdated);
        }
        
    }
    
    /// <summary>
    /// Safe to call in any state: self.ipd always ends up None unless the node exists and no
    /// display was ever added.
    /// </summary>
    public static object remove_IPD (FunctionEnvironmentNDictionary context, object self) {
        object exception;
        bool traceBackUpdated = default;
        int lineNumber = default;
        bool completed = false;
        
        try {
            traceBackUpdated = false;
            lineNumber = 210;
            // With no node the whole removal block is skipped and only the state reset at the end
            // runs.
            if (Ops.IsNotRetBool (Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), null)) {
                lineNumber = 211;
                Ops.CallWithContext (context, Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), new SymbolId (symbol_send_error_message)), Ops.GetAttr (context, Ops.CheckInitializedOrBuiltin (Error_Severity, context, "Error_Severity"), new SymbolId (symbol_DEBUG)), "Disabling In-Premise Display");
                
                lineNumber = 212;
                // Early return when no display is present: self.ipd is already None and the form's
                // confirm button is left untouched.
                if (Ops.IsRetBool (Ops.GetAttr (context, self, new SymbolId (symbol_ipd)), null)) {
                    lineNumber = 213;
                    completed = true;
                    return null;
                }
                
                lineNumber = 214;
                // A failure in removing the endpoint or in the local refresh is logged at ERROR
                // severity and swallowed, so the reset below still takes place.
                try {
                    lineNumber = 215;
                    Ops.CallWithContext (context, Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), new SymbolId (symbol_remove_endpoint)), Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_ipd)), new SymbolId (symbol_endpoint_id)));
                    
                    lineNumber = 216;
                    Ops.CallWithContext (context, Ops.GetAttr (context, Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), new SymbolId (symbol_device_manager)), new SymbolId (symbol_local_refresh)));
                    
                } catch (Exception ex) {
                    Ops.UpdateTraceBack (context, "gui_extension.py", lineNumber, "remove_IPD", ref traceBackUpdated);
                    exception = Ops.ExtractException (ex, context);
                    
                    lineNumber = 217;
                    lineNumber = 218;
                    Ops.CallWithContext (context, Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), new SymbolId (symbol_send_error_message)), Ops.GetAttr (context, Ops.CheckInitializedOrBuiltin (Error_Severity, context, "Error_Severity"), new SymbolId (symbol_ERROR)), Ops.Mod ("Exception when removing In-Premise Display endpoint: %s", Ops.CheckInitializedOrBuiltin (e, context, "e")));
                    Ops.ClearException (context);
                    traceBackUpdated = false;
                }
                
            }
            
            lineNumber = 219;
            // Reached both when there is no node and after a removal attempt, whether it succeeded
            // or failed.
            Ops.SetAttrStackHelper (null, self, new SymbolId (symbol_ipd), context);

            lineNumber = 221;
            // self.form has to exist at this point; the confirm button is disabled once the
            // display is gone.
            Ops.SetAttrStackHelper (Ops.CheckInitializedOrBuiltin (False.CurrentValue, context, "False"), Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_form)), new SymbolId (symbol__message_confirm_button)), new SymbolId (symbol_Enabled), context);
            
            completed = true;
            return null;
        } finally {
            if (!completed) Ops.UpdateTraceBack (context, "gui_extension.py", lineNumber, "remove_IPD", ref traceBackUpdated);
        }
        
    }
    
    /// <summary>
    /// Unlike init_IPD there is no None check on self.zigbee_node, so init_zigbee_node must already
    /// have run, and calling this twice adds a second metering endpoint.
    /// </summary>
    public static object init_meter (FunctionEnvironmentNDictionary context, object self) {
        bool traceBackUpdated = default, completed = false;
        object meteringCluster, multiplier, divisor;
        int lineNumber = default;
        
        try {
            traceBackUpdated = false;
            lineNumber = 224;
            Ops.CallWithContext (context, Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), new SymbolId (symbol_send_error_message)), Ops.GetAttr (context, Ops.CheckInitializedOrBuiltin (Error_Severity, context, "Error_Severity"), new SymbolId (symbol_DEBUG)), "Enabling Meter");
            
            lineNumber = 225;
            Ops.SetAttrStackHelper (Ops.CallWithContext (context, Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), new SymbolId (symbol_add_endpoint)), Ops.CheckInitializedOrBuiltin (SE_MeteringDevice, context, "SE_MeteringDevice")), self, new SymbolId (symbol_meter), context);
            lineNumber = 226;
            // The simple metering server cluster is looked up in the new endpoint's
            // server_clusters by indexing with the cluster id; its attributes feed the settings
            // object below.
            meteringCluster = Ops.GetIndex (Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_meter)), new SymbolId (symbol_server_clusters)), Ops.GetAttr (context, Ops.CheckInitializedOrBuiltin (SE_SimpleMeteringCluster_server, context, "SE_SimpleMeteringCluster_server"), new SymbolId (symbol_cluster_id)));
            
            lineNumber = 228;
            // get with the key tuple (None, bw) yields None when that attribute is absent; only a
            // found attribute is replaced by its value, so a missing multiplier is passed on as
            // None.
            multiplier = Ops.CallWithContext (context, Ops.GetAttr (context, Ops.GetAttr (context, meteringCluster, new SymbolId (symbol_attributes)), new SymbolId (symbol_get)), Ops.MakeTuple (new object[] {
                        null, 
                        bw
                    }));
            lineNumber = 229;
            if (Ops.IsNotRetBool (multiplier, null)) {
                lineNumber = 230;
                multiplier = Ops.GetAttr (context, multiplier, new SymbolId (symbol_value));
            }
            
            lineNumber = 231;
            // The divisor follows the same pattern with key (None, bx), so it too can reach the
            // settings as None.
            divisor = Ops.CallWithContext (context, Ops.GetAttr (context, Ops.GetAttr (context, meteringCluster, new SymbolId (symbol_attributes)), new SymbolId (symbol_get)), Ops.MakeTuple (new object[] {
                        null, 
                        bx
                    }));
            lineNumber = 232;
            if (Ops.IsNotRetBool (divisor, null)) {
                lineNumber = 233;
                divisor = Ops.GetAttr (context, divisor, new SymbolId (symbol_value));
            }
            
            lineNumber = 234;
            // Ops.Call with the names array binds the seven values to the listed keyword arguments
            // in order. The other five attributes are read by indexing rather than get, so if one
            // is absent the lookup raises and the finally block records the traceback before
            // self.meter_settings is ever assigned.
            Ops.SetAttrStackHelper (Ops.Call (context, Ops.CheckInitializedOrBuiltin (SE_SimpleMeterSettings, context, "SE_SimpleMeterSettings"), new object[] {
                        Ops.GetAttr (context, Ops.GetIndex (Ops.GetAttr (context, meteringCluster, new SymbolId (symbol_attributes)), Ops.MakeTuple (new object[] {
                                        null, 
                                        d
                                    })), new SymbolId (symbol_value)), 
                        Ops.GetAttr (context, Ops.GetIndex (Ops.GetAttr (context, meteringCluster, new SymbolId (symbol_attributes)), Ops.MakeTuple (new object[] {
                                        null, 
                                        bz
                                    })), new SymbolId (symbol_value)), 
                        Ops.GetAttr (context, Ops.GetIndex (Ops.GetAttr (context, meteringCluster, new SymbolId (symbol_attributes)), Ops.MakeTuple (new object[] {
                                        null, 
                                        ca
                                    })), new SymbolId (symbol_value)), 
                        multiplier, 
                        divisor, 
                        Ops.GetAttr (context, Ops.GetIndex (Ops.GetAttr (context, meteringCluster, new SymbolId (symbol_attributes)), Ops.MakeTuple (new object[] {
                                        null, 
                                        cb
                                    })), new SymbolId (symbol_value)), 
                        Ops.GetAttr (context, Ops.GetIndex (Ops.GetAttr (context, meteringCluster, new SymbolId (symbol_attributes)), Ops.MakeTuple (new object[] {
                                        null, 
                                        cc
                                    })), new SymbolId (symbol_value))
                    }, new string[] { "CurrentSummationDelivered", "Status", "UnitofMeasure", "Multiplier", "Divisor", "SummationFormatting", "MeteringDeviceType"}), self, new SymbolId (symbol_meter_settings), context);
                
            lineNumber = 242;
            // The device manager's local refresh runs only after both the endpoint and
            // meter_settings are in place.
            Ops.CallWithContext (context, Ops.GetAttr (context, Ops.GetAttr (context, Ops.GetAttr (context, self, new SymbolId (symbol_zigbee_node)), new SymbolId (symbol_device_manager)), new SymbolId (symbol_local_refresh)));

            completed = true;
            return null;
        } finally {
            // This line is reached on every exit, but a traceback entry is added only for the
            // exceptional path, tagged with the last recorded source line.
            if (!completed) Ops.UpdateTraceBack (context, "gui_extension.py", lineNumber, "init_meter", ref traceBackUpdated);
        }
        
    }
    
}
