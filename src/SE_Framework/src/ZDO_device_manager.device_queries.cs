/*
 * Looks up known devices by address and sends ZDO discovery requests to them: match descriptor,
 * active endpoints, simple descriptor and node descriptor. get_device chooses which address field
 * to compare from the length of the given address and scans self.devices in order. The three
 * per-device queries call it first and send nothing when it yields None. The match, active
 * endpoints and simple descriptor queries record the extended address in a pending list on self
 * before sending, skipping duplicates, while the node descriptor query records none. Replies
 * arrive later through the callbacks handed to send_command, and an Exception raised inside a
 * sending block is re-raised as a new Exception whose message names the query.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using Ops = IronPython.Runtime.Operations.Ops;

public partial class ZDO_device_manager : IronPython.Compiler.CompiledModule {

    /// <summary>
    /// Returns the first entry of self.devices whose extended or short address equals addr, or
    /// None. The length of addr picks the field compared: a length equal to
    /// Digi_XBee.ADDR_EXTENDED_LENGTH compares addr_extended, and one equal to ADDR_SHORT_LENGTH
    /// compares addr_short. Any other length returns None without scanning. addr must support
    /// len(), or the exception propagates to the caller.
    /// </summary>
    public static object get_device(FunctionEnvironmentNDictionary environment, object self, object addr) {
        ICallerContext context = environment;
        // Set by UpdateTraceBack so that the same frame is not added to the traceback twice while
        // one exception unwinds.
        bool tracebackAdded = false;
        // def get_device(self, addr):
        int line = 0;
        // Every normal exit sets this before returning, so the finally block adds a traceback
        // entry only when an exception is leaving the method.
        bool returned = false;
        object device;
        System.Collections.IEnumerator devices;
        object result;
        try {
            line = 285;
            // if len(addr) == Digi_XBee.ADDR_EXTENDED_LENGTH:
            line = 288;
            // Only the extended-address branch runs when the length matches, so a device is never
            // also checked against its short address here.
            if (Ops.EqualRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), addr), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Digi_XBee, context, "Digi_XBee"), new SymbolId(symbol_ADDR_EXTENDED_LENGTH)))) {
                // for e in self.devices:
                line = 289;
                // A linear scan in list order, so if two devices share an address, the earlier one
                // always wins.
                devices = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol_devices)));
                while (devices.MoveNext()) {
                    device = devices.Current;
                    // if e.addr_extended is not None and e.addr_extended == addr:
                    line = 290;
                    // The None test runs first and the equality test only when it passes. A device
                    // whose addr_extended is None is never compared and never matches, even if
                    // addr itself is None.
                    object match = Ops.IsNot(Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)), null);
                    if (Ops.IsTrue(match)) {
                        match = Ops.Equal(Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)), addr);
                    }
                    // Returning inside the loop stops the scan at the first match.
                    if (Ops.IsTrue(match)) {
                        // return e
                        line = 291;
                        result = device;
                        returned = true;
                        return result;
                    }
                }
            }
            else {
                // elif len(addr) == Digi_XBee.ADDR_SHORT_LENGTH:
                line = 292;
                // Same scan as the extended branch, but over addr_short. A device found this way
                // may have addr_extended set to None, and the callers still read that field.
                if (Ops.EqualRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), addr), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Digi_XBee, context, "Digi_XBee"), new SymbolId(symbol_ADDR_SHORT_LENGTH)))) {
                    // for e in self.devices:
                    line = 293;
                    devices = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol_devices)));
                    while (devices.MoveNext()) {
                        device = devices.Current;
                        // if e.addr_short is not None and e.addr_short == addr:
                        line = 294;
                        object match = Ops.IsNot(Ops.GetAttr(context, device, new SymbolId(symbol_addr_short)), null);
                        if (Ops.IsTrue(match)) {
                            match = Ops.Equal(Ops.GetAttr(context, device, new SymbolId(symbol_addr_short)), addr);
                        }
                        if (Ops.IsTrue(match)) {
                            // return e
                            line = 295;
                            result = device;
                            returned = true;
                            return result;
                        }
                    }
                }
            }
            // return None
            line = 296;
            // Reached when no device matched or the address length fit neither known length;
            // callers treat this None as "unknown device" and send nothing.
            result = null;
            returned = true;
        }
        finally {
            // Runs on every exit, but only the exception path, where returned is still false,
            // records this frame.
            if (!returned) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "get_device", ref tracebackAdded);
        }
        return result;
    }

    /// <summary>
    /// Sends a match descriptor request to addr_extended, which may be the broadcast MAC. Unicast
    /// targets are remembered in pending_match_descriptor_requests, while the broadcast address is
    /// never added. Replies and errors are routed to self._match_descriptor_callback and
    /// self._match_descriptor_error_callback. The broadcast case also passes a timeout callback.
    /// </summary>
    public static object query_match_descriptor(FunctionEnvironmentNDictionary environment, object self, object addr_extended) {
        ICallerContext context = environment;
        bool tracebackAdded = false;
        // def query_match_descriptor(self, addr_extended):
        int line = 0;
        bool returned = false;
        object timeoutCallback;
        object result;
        try {
            line = 299;
            line = 304;
            try {
                // timeout_callback = None
                line = 305;
                // Stays None for unicast requests, so send_command receives timeout_callback=None
                // unless the broadcast branch below replaces it.
                timeoutCallback = null;
                // if addr_extended != Digi_XBee.BROADCAST_MAC and addr_extended not in self.pending_match_descriptor_requests:
                line = 306;
                // The membership test runs only for non-broadcast addresses. For example, a second
                // call with the same unicast address finds it already listed and appends nothing,
                // so the list holds each address at most once.
                object isNewRequest = Ops.NotEqual(addr_extended, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Digi_XBee, context, "Digi_XBee"), new SymbolId(symbol_BROADCAST_MAC)));
                if (Ops.IsTrue(isNewRequest)) {
                    isNewRequest = Ops.NotIn(addr_extended, Ops.GetAttr(context, self, new SymbolId(symbol_pending_match_descriptor_requests)));
                }
                if (Ops.IsTrue(isNewRequest)) {
                    // self.pending_match_descriptor_requests.append(addr_extended)
                    line = 307;
                    // The entry is added before sending, so it stays listed even if send_command
                    // raises below.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_pending_match_descriptor_requests)), new SymbolId(146)), addr_extended);
                }
                // if addr_extended == Digi_XBee.BROADCAST_MAC:
                line = 308;
                // Uses the same comparison as above, so broadcast requests get the broadcast
                // timeout handler and unicast ones never do.
                if (Ops.EqualRetBool(addr_extended, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Digi_XBee, context, "Digi_XBee"), new SymbolId(symbol_BROADCAST_MAC)))) {
                    // timeout_callback = self._match_descriptor_broadcast_timeout_callback
                    line = 309;
                    timeoutCallback = Ops.GetAttr(context, self, new SymbolId(symbol__match_descriptor_broadcast_timeout_callback));
                }
                // self.zdo_endpoint.client_clusters[ZDO_Clusters.MATCH_DESC_REQ_CLUSTER_ID].send_command(addr_extended, None, self.match_desc_profile_id, self.match_desc_input_cluster_list, self.match_desc_output_cluster_list, callback = self._match_descriptor_callback, error_callback = self._match_descriptor_error_callback, timeout_callback = timeout_callback)
                line = 310;
                // Resolves the sender by indexing the ZDO endpoint's client_clusters with the
                // match-descriptor cluster id; a missing key or attribute raises inside this try
                // and is rewrapped by the handler below.
                object sendCommand = Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zdo_endpoint)), new SymbolId(symbol_client_clusters)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Clusters, context, "ZDO_Clusters"), new SymbolId(symbol_MATCH_DESC_REQ_CLUSTER_ID))), new SymbolId(symbol_send_command));
                // The names array labels the last three values of the argument array, so they are
                // passed by keyword as callback, error_callback and timeout_callback. The first
                // five values are passed by position: address, None for the short address, profile
                // id, input cluster list and output cluster list.
                Ops.Call(context, sendCommand, new object[] {
                        addr_extended,
                        null,
                        Ops.GetAttr(context, self, new SymbolId(symbol_match_desc_profile_id)),
                        Ops.GetAttr(context, self, new SymbolId(symbol_match_desc_input_cluster_list)),
                        Ops.GetAttr(context, self, new SymbolId(symbol_match_desc_output_cluster_list)),
                        Ops.GetAttr(context, self, new SymbolId(symbol__match_descriptor_callback)),
                        Ops.GetAttr(context, self, new SymbolId(symbol__match_descriptor_error_callback)),
                        timeoutCallback
                    }, new string[] {"callback", "error_callback", "timeout_callback"});
            }
            catch (System.Exception ex) {
                // Records this frame before converting the exception, so the traceback of the
                // re-raised error includes the failing position.
                Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "query_match_descriptor", ref tracebackAdded);
                object pythonException = Ops.ExtractException(ex, context);
                // except Exception, e:
                line = 318;
                // Returns the exception object only if it is an instance of Python's Exception;
                // anything else yields null.
                object error = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                // Exceptions that are not Exception instances are rethrown unchanged instead of
                // being wrapped.
                if (error == null) {
                    throw;
                }
                // raise Exception("Exception while sending ZDO match descriptor: %s" % (e))
                line = 319;
                // The new message embeds the original exception's text via %-formatting, so the
                // caller sees one Exception whose text starts with "Exception while sending ZDO
                // match descriptor:".
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception while sending ZDO match descriptor: %s", error)), null, null);
                Ops.ClearException(context);
                tracebackAdded = false;
            }
            // pass
            result = null;
            // Reached only when sending succeeded; the method always returns None.
            returned = true;
        }
        finally {
            if (!returned) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "query_match_descriptor", ref tracebackAdded);
        }
        return result;
    }

    /// <summary>
    /// Asks the device known by addr, in either short or extended form, for its active endpoints.
    /// If get_device finds nothing, the method returns None without sending or recording anything.
    /// Otherwise the device's extended address is kept in pending_active_endpoints_requests until
    /// later handling, and the reply goes to self._active_endpoints_callback.
    /// </summary>
    public static object query_active_endpoints(FunctionEnvironmentNDictionary environment, object self, object addr) {
        ICallerContext context = environment;
        bool tracebackAdded = false;
        // def query_active_endpoints(self, addr):
        int line = 0;
        bool returned = false;
        object device;
        object result;
        try {
            line = 322;
            // device = self.get_device(addr)
            line = 323;
            // Goes through self's get_device attribute, so the lookup follows whatever get_device
            // resolves to on self.
            device = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_device)), addr);
            // if device is not None:
            line = 324;
            // An unknown address is not an error here; the call silently does nothing.
            if (Ops.IsNotRetBool(device, null)) {
                // if device.addr_extended not in self.pending_active_endpoints_requests:
                line = 325;
                // The pending list is keyed by the extended address even when the caller passed
                // the short one. For example, querying the same device once by each form adds it
                // only once.
                if (Ops.NotInRetBool(Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)), Ops.GetAttr(context, self, new SymbolId(symbol_pending_active_endpoints_requests)))) {
                    // self.pending_active_endpoints_requests.append(device.addr_extended)
                    line = 326;
                    // Appended outside the try, so a failure here propagates as is, without the
                    // "Exception while sending" wrapping.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_pending_active_endpoints_requests)), new SymbolId(146)), Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)));
                }
                line = 327;
                try {
                    // self.zdo_endpoint.client_clusters[ZDO_Clusters.ACTIVE_EP_REQ_CLUSTER_ID].send_command(device.addr_extended, device.addr_short, self._active_endpoints_callback)
                    line = 328;
                    object sendCommand = Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zdo_endpoint)), new SymbolId(symbol_client_clusters)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Clusters, context, "ZDO_Clusters"), new SymbolId(symbol_ACTIVE_EP_REQ_CLUSTER_ID))), new SymbolId(symbol_send_command));
                    // Passes extended address, short address and callback all by position, taken
                    // from the stored device rather than from addr.
                    Ops.CallWithContext(context, sendCommand, Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)), Ops.GetAttr(context, device, new SymbolId(symbol_addr_short)), Ops.GetAttr(context, self, new SymbolId(symbol__active_endpoints_callback)));
                }
                catch (System.Exception ex) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "query_active_endpoints", ref tracebackAdded);
                    object pythonException = Ops.ExtractException(ex, context);
                    // except Exception, e:
                    line = 331;
                    object error = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (error == null) {
                        throw;
                    }
                    // raise Exception("Exception while sending ZDO active endpoints query to %s: %s" % (str(addr), e))
                    line = 332;
                    // The message uses str(addr), the address as the caller gave it, which may be
                    // the short form even though the request used both forms.
                    object message = Ops.Mod("Exception while sending ZDO active endpoints query to %s: %s", Ops.MakeTuple(new object[] {
                            Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), addr),
                            error
                        }));
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), message), null, null);
                    Ops.ClearException(context);
                    tracebackAdded = false;
                }
            }
            // return
            result = null;
            returned = true;
        }
        finally {
            if (!returned) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "query_active_endpoints", ref tracebackAdded);
        }
        return result;
    }

    /// <summary>
    /// Requests the simple descriptor of one endpoint on the device known by addr. Nothing is sent
    /// or recorded when the device is unknown or endpoint_id lies outside the inclusive bounds gob
    /// to gnv. The reply goes to self._simple_descriptor_callback.
    /// </summary>
    public static object query_simple_descriptor(FunctionEnvironmentNDictionary environment, object self, object addr, object endpoint_id) {
        ICallerContext context = environment;
        bool tracebackAdded = false;
        // def query_simple_descriptor(self, addr, endpoint_id):
        int line = 0;
        bool returned = false;
        object device;
        object result;
        try {
            line = 335;
            // device = self.get_device(addr)
            line = 336;
            device = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_device)), addr);
            // if device is not None:
            line = 337;
            if (Ops.IsNotRetBool(device, null)) {
                // if the endpoint id lies within the valid endpoint range:
                line = 338;
                // Both bounds are inclusive, and the upper test runs only if the lower one passes.
                // For example, endpoint_id equal to gob passes, while one below gob skips the
                // request with no error raised.
                object inRange = Ops.GreaterThanOrEqual(endpoint_id, gob);
                if (Ops.IsTrue(inRange)) {
                    inRange = Ops.LessThanOrEqual(endpoint_id, gnv);
                }
                if (Ops.IsTrue(inRange)) {
                    // if device.addr_extended not in self.pending_simple_descriptor_requests:
                    line = 339;
                    // Keyed per device, not per endpoint, so querying a second endpoint of a
                    // device still listed adds nothing new.
                    if (Ops.NotInRetBool(Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)), Ops.GetAttr(context, self, new SymbolId(symbol_pending_simple_descriptor_requests)))) {
                        // self.pending_simple_descriptor_requests.append(device.addr_extended)
                        line = 340;
                        Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_pending_simple_descriptor_requests)), new SymbolId(146)), Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)));
                    }
                    line = 341;
                    try {
                        // self.zdo_endpoint.client_clusters[ZDO_Clusters.SIMPLE_DESC_REQ_CLUSTER_ID].send_command(device.addr_extended, device.addr_short, endpoint_id, self._simple_descriptor_callback)
                        line = 342;
                        object sendCommand = Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zdo_endpoint)), new SymbolId(symbol_client_clusters)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Clusters, context, "ZDO_Clusters"), new SymbolId(symbol_SIMPLE_DESC_REQ_CLUSTER_ID))), new SymbolId(symbol_send_command));
                        // endpoint_id is passed through exactly as received, between the short
                        // address and the callback.
                        Ops.CallWithContext(context, sendCommand, Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)), Ops.GetAttr(context, device, new SymbolId(symbol_addr_short)), endpoint_id, Ops.GetAttr(context, self, new SymbolId(symbol__simple_descriptor_callback)));
                    }
                    catch (System.Exception ex) {
                        Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "query_simple_descriptor", ref tracebackAdded);
                        object pythonException = Ops.ExtractException(ex, context);
                        // except Exception, e:
                        line = 346;
                        object error = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                        if (error == null) {
                            throw;
                        }
                        // raise Exception("Exception while sending ZDO simple descriptor query to %s: %s" % (str(addr), e))
                        line = 347;
                        // As in the other queries, the reported address is the caller's addr, not
                        // the device's stored extended address.
                        object message = Ops.Mod("Exception while sending ZDO simple descriptor query to %s: %s", Ops.MakeTuple(new object[] {
                                Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), addr),
                                error
                            }));
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), message), null, null);
                        Ops.ClearException(context);
                        tracebackAdded = false;
                    }
                }
            }
            // return
            result = null;
            returned = true;
        }
        finally {
            if (!returned) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "query_simple_descriptor", ref tracebackAdded);
        }
        return result;
    }

    /// <summary>
    /// Sends a node descriptor request to the device known by addr, with the reply going to
    /// self._node_descriptor_callback. Unlike the other per-device queries, it keeps no pending
    /// list, so repeated calls each send again with nothing recorded on self.
    /// </summary>
    public static object query_node_descriptor(FunctionEnvironmentNDictionary environment, object self, object addr) {
        ICallerContext context = environment;
        bool tracebackAdded = false;
        // def query_node_descriptor(self, addr):
        int line = 0;
        bool returned = false;
        object device;
        object result;
        try {
            line = 350;
            // device = self.get_device(addr)
            line = 351;
            device = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_device)), addr);
            // if device is not None:
            line = 352;
            // An unknown address returns None without sending.
            if (Ops.IsNotRetBool(device, null)) {
                line = 353;
                try {
                    // self.zdo_endpoint.client_clusters[ZDO_Clusters.NODE_DESC_REQ_CLUSTER_ID].send_command(device.addr_extended, device.addr_short, self._node_descriptor_callback)
                    line = 354;
                    // Looks up the sender under the node-descriptor cluster id; a failure here is
                    // caught and rewrapped by the handler below.
                    object sendCommand = Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zdo_endpoint)), new SymbolId(symbol_client_clusters)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Clusters, context, "ZDO_Clusters"), new SymbolId(symbol_NODE_DESC_REQ_CLUSTER_ID))), new SymbolId(symbol_send_command));
                    Ops.CallWithContext(context, sendCommand, Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)), Ops.GetAttr(context, device, new SymbolId(symbol_addr_short)), Ops.GetAttr(context, self, new SymbolId(symbol__node_descriptor_callback)));
                }
                catch (System.Exception ex) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "query_node_descriptor", ref tracebackAdded);
                    object pythonException = Ops.ExtractException(ex, context);
                    // except Exception, e:
                    line = 357;
                    object error = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (error == null) {
                        throw;
                    }
                    // raise Exception("Exception while sending ZDO node descriptor query to %s: %s" % (str(addr), e))
                    line = 358;
                    // Wraps any Exception instance from the send into one whose text names the
                    // node descriptor query and the caller's address.
                    object message = Ops.Mod("Exception while sending ZDO node descriptor query to %s: %s", Ops.MakeTuple(new object[] {
                            Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), addr),
                            error
                        }));
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), message), null, null);
                    Ops.ClearException(context);
                    tracebackAdded = false;
                }
            }
            // return
            result = null;
            returned = true;
        }
        finally {
            // Records this frame only when an exception escapes, including the rethrown
            // non-Exception case and the rewrapped error.
            if (!returned) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "query_node_descriptor", ref tracebackAdded);
        }
        return result;
    }
}
