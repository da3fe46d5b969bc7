/*
 * Turns three incoming RPC requests into calls on self.zigbee_node.device_manager and queues a
 * reply for each through self.RPC_Manager. enable_joining either opens joining or reports the
 * remaining join time. refresh_device_information re-queries one device or the whole device list.
 * get_device_information returns the device list. Each method logs receipt at
 * Error_Severity.DEBUG, builds a params dict that starts with request_identifier, and passes it to
 * generate_message and then store_message. Every failure inside a method ends in
 * self._exception_handler_helper, so callers get None back rather than an exception, and the
 * object[] overloads unpack positional arguments into the full signatures.
 */
using System;
using IronPython.Runtime;
using IronPython.Runtime.Operations;
using IronPython.Compiler;


public partial class RPC_General_Interface: CompiledModule
{
	#region Generated Global Methods

	// global methods
	public static object enable_joining(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object _params_dict, object request_identifier, object join_time, object extra_params)
    {
        // curLoc holds the Python source location being run, so every Ops.UpdateTraceBack call can
        // point a traceback at the right statement. DBG is passed by ref to those calls, and the
        // flag marks a normal return so the finally block can skip the traceback.
        bool DBG = default(bool);
        int curLoc = default(int);
        bool __returningFromGenerator = false;
        try
        {
            DBG = false;
            curLoc = 653;
            curLoc = 654;
            try
            {
                curLoc = 655;
                // Logs receipt through self._send_error_message at DEBUG severity before any work,
                // so the log shows the request even when the device manager call below fails.
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_DEBUG)), "RPC Interface - Received enable_joining");
                curLoc = 656;
                // A None join_time means query only: the remaining join time is reported and
                // device_manager.enable_joining is not called.
                if (Ops.IsRetBool(join_time, null))
                {
                    curLoc = 657;
                    // Remaining seconds are device_manager.end_joining_time minus time.clock(),
                    // truncated by int(). For example, an end time of 120.5 and a clock of 100.2
                    // give int(20.3) = 20.
                    join_time = Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin((object) @int.CurrentValue, a, "int"), Ops.Subtract(Ops.GetAttr(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_device_manager)), new IronPython.Runtime.SymbolId(symbol_end_joining_time)), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(time, a, "time"), new IronPython.Runtime.SymbolId(symbol_clock)))));
                    curLoc = 658;
                    // After joining has ended the difference is negative, so any result below fko
                    // is raised to fko before it goes into the response.
                    if (Ops.LessThanRetBool(join_time, fko))
                    {
                        curLoc = 659;
                        join_time = fko;
                    };
                }
                else 
                {
                    curLoc = 661;
                    try
                    {
                        curLoc = 662;
                        // With a given join_time, the value is passed unchanged to the device
                        // manager and echoed in the response as it was received.
                        Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_device_manager)), new IronPython.Runtime.SymbolId(symbol_enable_joining)), join_time);
                    }
                    catch (System.Exception clrException)
                    {
                        // The traceback is updated with the failing statement's curLoc before
                        // curLoc moves to the handler's location.
                        Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", curLoc, "enable_joining", ref DBG);
                        object pythonException = Ops.ExtractException(clrException, a);
                        curLoc = 663;
                        // Ops.CheckException returns non-null only for Python Exception instances.
                        // Anything else is rethrown unchanged by the bare throw.
                        object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin((object) Exception.CurrentValue, a, "Exception"));
                        if (matched != null)
                        {
                            object e = matched;
                            curLoc = 664;
                            // Re-raises as a new Exception whose text adds context through %s
                            // formatting. The outer handler then catches it, so the
                            // enable_joining_response below is never built for this request.
                            Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin((object) Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception in ZDO device manager enable_joining: %s", e)), null, null);
                            Ops.ClearException(a);
                            DBG = false;
                        }
                        else throw;
                    }
                }
                curLoc = 666;
                // The reply carries the caller's request_identifier so the caller can pair it with
                // its request, plus the effective join_time from whichever branch ran.
                Dict paramsDict = Ops.MakeDict(2);
                paramsDict["request_identifier"] = request_identifier;
                paramsDict["join_time"] = join_time;
                object _packet_params_dict = paramsDict;
                curLoc = 668;
                try
                {
                    curLoc = 669;
                    // generate_message runs first and its result goes straight to store_message. A
                    // failure in either call is reported with the same "generating" message.
                    Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_store_message)), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_generate_message)), "enable_joining_response", _packet_params_dict));
                }
                catch (System.Exception clrException)
                {
                    Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", curLoc, "enable_joining", ref DBG);
                    object pythonException = Ops.ExtractException(clrException, a);
                    curLoc = 670;
                    object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin((object) Exception.CurrentValue, a, "Exception"));
                    if (matched != null)
                    {
                        object e = matched;
                        curLoc = 671;
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin((object) Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while generating enable_joining_response: %s", e)), null, null);
                        Ops.ClearException(a);
                        DBG = false;
                    }
                    else throw;
                }
            }
            catch (System.Exception clrException)
            {
                // The outer handler catches both the re-raised context exceptions and any failure
                // outside the inner try blocks, such as the debug log call or the join-time
                // arithmetic.
                Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", curLoc, "enable_joining", ref DBG);
                object pythonException = Ops.ExtractException(clrException, a);
                curLoc = 672;
                object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin((object) Exception.CurrentValue, a, "Exception"));
                if (matched != null)
                {
                    object e = matched;
                    curLoc = 673;
                    // Hands the method name, the exception and request_identifier to
                    // self._exception_handler_helper. The exception is then cleared and swallowed,
                    // and the method falls through to return None.
                    Ops.CallWithContext(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__exception_handler_helper)), "enable_joining", e, request_identifier);
                    Ops.ClearException(a);
                    DBG = false;
                }
                else throw;
            }
            object result = null;
            // Set only on the normal exit path, so the finally block adds a traceback entry only
            // when an exception escapes, which here means one that does not match Exception.
            __returningFromGenerator = true;
            return result;
        }
        finally
        {
            if (!__returningFromGenerator) Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", curLoc, "enable_joining", ref DBG);
        }
    }

	/// <summary>
	/// Positional entry point: c must hold at least five items in the order self, _params_dict,
	/// request_identifier, join_time, extra_params. A shorter array throws
	/// IndexOutOfRangeException, and extra items are ignored.
	/// </summary>
	public static object enable_joining(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object[] c)
	{
		return enable_joining(a, c[0], c[1], c[2], c[3], c[4]);
	}

	/// <summary>
	/// Refreshes one device when device_address is given, otherwise refreshes the whole manager,
	/// and replies with the arguments as used. _params_dict and extra_params are accepted but never
	/// read.
	/// </summary>
	public static object refresh_device_information(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object _params_dict, object request_identifier, object device_address, object full_refresh, object extra_params)
    {
        bool DBG = default(bool);
        int curLoc = default(int);
        bool __returningFromGenerator = false;
        try
        {
            DBG = false;
            curLoc = 681;
            curLoc = 683;
            try
            {
                curLoc = 684;
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_DEBUG)), "RPC Interface - Received refresh_device_information");
                curLoc = 685;
                // Device manager is looked up once for the single-device branch and the endpoint
                // queries. The whole-manager branch also reaches it again through self.zigbee_node
                // for refresh and devices.
                object deviceManager = Ops.GetAttr(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_device_manager));
                curLoc = 688;
                // A non-None address selects the single-device path. None selects the refresh of
                // the whole manager.
                if (Ops.IsNotRetBool(device_address, null))
                {
                    curLoc = 689;
                    // The MAC is replaced by Misc_Utilities.MAC_to_address_string's result. That
                    // converted value is used for every later query and is what the response
                    // echoes back.
                    device_address = Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Misc_Utilities, a, "Misc_Utilities"), new IronPython.Runtime.SymbolId(symbol_MAC_to_address_string)), device_address);
                    curLoc = 690;
                    try
                    {
                        curLoc = 691;
                        // The match-descriptor query is always sent for a given address, whether
                        // or not full_refresh is set.
                        Ops.CallWithContext(a, Ops.GetAttr(a, deviceManager, new IronPython.Runtime.SymbolId(symbol_query_match_descriptor)), device_address);
                        curLoc = 695;
                        object queryEndpoints;
                        // Mirrors Python's short-circuit "full_refresh and get_device(address)". A
                        // falsy full_refresh is kept as is and get_device is not called. Otherwise
                        // the device record found decides the result, so an unknown device skips
                        // the endpoint query.
                        if (Ops.IsTrue(full_refresh))
                        {
                            queryEndpoints = Ops.CallWithContext(a, Ops.GetAttr(a, deviceManager, new IronPython.Runtime.SymbolId(symbol_get_device)), device_address);
                        }
                        else 
                        {
                            queryEndpoints = full_refresh;
                        }
                        if (Ops.IsTrue(queryEndpoints))
                        {
                            curLoc = 696;
                            // Active endpoints are queried only when full_refresh was truthy and
                            // get_device returned a truthy record.
                            Ops.CallWithContext(a, Ops.GetAttr(a, deviceManager, new IronPython.Runtime.SymbolId(symbol_query_active_endpoints)), device_address);
                        };
                    }
                    catch (System.Exception clrException)
                    {
                        Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", curLoc, "refresh_device_information", ref DBG);
                        object pythonException = Ops.ExtractException(clrException, a);
                        curLoc = 697;
                        object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin((object) Exception.CurrentValue, a, "Exception"));
                        if (matched != null)
                        {
                            object e = matched;
                            curLoc = 698;
                            Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin((object) Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception during device manager queries: %s", e)), null, null);
                            Ops.ClearException(a);
                            DBG = false;
                        }
                        else throw;
                    }
                }
                else 
                {
                    curLoc = 701;
                    try
                    {
                        curLoc = 702;
                        // Whole-manager refresh runs on every call without an address, before the
                        // optional per-device endpoint queries.
                        Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_device_manager)), new IronPython.Runtime.SymbolId(symbol_refresh)));
                        curLoc = 704;
                        if (Ops.IsTrue(full_refresh))
                        {
                            curLoc = 705;
                            // Walks device_manager.devices through Python iteration, so any
                            // iterable container works. An empty collection sends no queries.
                            System.Collections.IEnumerator deviceEnumerator = Ops.GetEnumeratorForIteration(Ops.GetAttr(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_device_manager)), new IronPython.Runtime.SymbolId(symbol_devices)));
                            while (deviceEnumerator.MoveNext())
                            {
                                object device = deviceEnumerator.Current;
                                curLoc = 706;
                                // Devices whose active attribute is falsy are skipped, so endpoint
                                // queries go only to devices currently marked active.
                                if (Ops.IsTrue(Ops.GetAttr(a, device, new IronPython.Runtime.SymbolId(symbol_active))))
                                {
                                    curLoc = 707;
                                    // Each active device is queried by its addr_extended attribute
                                    // rather than by the converted address string used in the
                                    // single-device path.
                                    Ops.CallWithContext(a, Ops.GetAttr(a, deviceManager, new IronPython.Runtime.SymbolId(symbol_query_active_endpoints)), Ops.GetAttr(a, device, new IronPython.Runtime.SymbolId(symbol_addr_extended)));
                                }
                            }
                        };
                    }
                    catch (System.Exception clrException)
                    {
                        Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", curLoc, "refresh_device_information", ref DBG);
                        object pythonException = Ops.ExtractException(clrException, a);
                        curLoc = 708;
                        object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin((object) Exception.CurrentValue, a, "Exception"));
                        if (matched != null)
                        {
                            object e = matched;
                            curLoc = 709;
                            Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin((object) Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception during device manager queries: %s", e)), null, null);
                            Ops.ClearException(a);
                            DBG = false;
                        }
                        else throw;
                    }
                }
                curLoc = 711;
                // full_refresh is echoed with its original value. device_address is either the
                // converted string or None, depending on the branch taken.
                Dict paramsDict = Ops.MakeDict(3);
                paramsDict["request_identifier"] = request_identifier;
                paramsDict["device_address"] = device_address;
                paramsDict["full_refresh"] = full_refresh;
                object _packet_params_dict = paramsDict;
                curLoc = 714;
                try
                {
                    curLoc = 715;
                    // Same generate-then-store sequence as enable_joining, here under the
                    // refresh_device_information_response message name.
                    Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_store_message)), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_generate_message)), "refresh_device_information_response", _packet_params_dict));
                }
                catch (System.Exception clrException)
                {
                    Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", curLoc, "refresh_device_information", ref DBG);
                    object pythonException = Ops.ExtractException(clrException, a);
                    curLoc = 716;
                    object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin((object) Exception.CurrentValue, a, "Exception"));
                    if (matched != null)
                    {
                        object e = matched;
                        curLoc = 717;
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin((object) Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while generating refresh_device_information_response: %s", e)), null, null);
                        Ops.ClearException(a);
                        DBG = false;
                    }
                    else throw;
                }
            }
            catch (System.Exception clrException)
            {
                Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", curLoc, "refresh_device_information", ref DBG);
                object pythonException = Ops.ExtractException(clrException, a);
                curLoc = 718;
                object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin((object) Exception.CurrentValue, a, "Exception"));
                if (matched != null)
                {
                    object e = matched;
                    curLoc = 719;
                    // Any failure, including one re-raised from the device queries, is routed to
                    // the helper with this method's name, and None is returned.
                    Ops.CallWithContext(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__exception_handler_helper)), "refresh_device_information", e, request_identifier);
                    Ops.ClearException(a);
                    DBG = false;
                }
                else throw;
            }
            object result = null;
            __returningFromGenerator = true;
            return result;
        }
        finally
        {
            if (!__returningFromGenerator) Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", curLoc, "refresh_device_information", ref DBG);
        }
    }

	/// <summary>
	/// Positional entry point for six items: self, _params_dict, request_identifier,
	/// device_address, full_refresh, extra_params. Fewer items throw IndexOutOfRangeException.
	/// </summary>
	public static object refresh_device_information(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object[] c)
	{
		return refresh_device_information(a, c[0], c[1], c[2], c[3], c[4], c[5]);
	}

	/// <summary>
	/// Replies with the device manager's current devices collection under record_list, without
	/// querying any device. _params_dict and extra_params are not read.
	/// </summary>
	public static object get_device_information(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object self, object _params_dict, object request_identifier, object extra_params)
    {
        bool DBG = default(bool);
        int curLoc = default(int);
        bool __returningFromGenerator = false;
        try
        {
            DBG = false;
            curLoc = 725;
            curLoc = 730;
            try
            {
                curLoc = 731;
                Ops.CallWithContext(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__send_error_message)), Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(Error_Severity, a, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_DEBUG)), "RPC Interface - Received get_device_information");
                curLoc = 732;
                Dict paramsDict = Ops.MakeDict(2);
                paramsDict["request_identifier"] = request_identifier;
                // The devices attribute is placed into the dict as is, and generate_message is
                // left to turn it into message content.
                paramsDict["record_list"] = Ops.GetAttr(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_zigbee_node)), new IronPython.Runtime.SymbolId(symbol_device_manager)), new IronPython.Runtime.SymbolId(symbol_devices));
                object _message_params_dict = paramsDict;
                curLoc = 734;
                try
                {
                    curLoc = 735;
                    // A failure building or storing the reply is re-raised with context and then
                    // reaches the outer handler below.
                    Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_store_message)), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol_RPC_Manager)), new IronPython.Runtime.SymbolId(symbol_generate_message)), "get_device_information_response", _message_params_dict));
                }
                catch (System.Exception clrException)
                {
                    Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", curLoc, "get_device_information", ref DBG);
                    object pythonException = Ops.ExtractException(clrException, a);
                    curLoc = 736;
                    object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin((object) Exception.CurrentValue, a, "Exception"));
                    if (matched != null)
                    {
                        object e = matched;
                        curLoc = 737;
                        Ops.Raise(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin((object) Exception.CurrentValue, a, "Exception"), Ops.Mod("Exception while generating get_device_information_response: %s", e)), null, null);
                        Ops.ClearException(a);
                        DBG = false;
                    }
                    else throw;
                }
            }
            catch (System.Exception clrException)
            {
                Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", curLoc, "get_device_information", ref DBG);
                object pythonException = Ops.ExtractException(clrException, a);
                curLoc = 738;
                object matched = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin((object) Exception.CurrentValue, a, "Exception"));
                if (matched != null)
                {
                    object e = matched;
                    curLoc = 739;
                    // As in the other methods, the helper receives the method name, the exception
                    // and request_identifier, and the exception is swallowed.
                    Ops.CallWithContext(a, Ops.GetAttr(a, self, new IronPython.Runtime.SymbolId(symbol__exception_handler_helper)), "get_device_information", e, request_identifier);
                    Ops.ClearException(a);
                    DBG = false;
                }
                else throw;
            }
            object result = null;
            __returningFromGenerator = true;
            return result;
        }
        finally
        {
            if (!__returningFromGenerator) Ops.UpdateTraceBack(a, "SE Framework\\src\\RPC_General_Interface.py", curLoc, "get_device_information", ref DBG);
        }
    }

	/// <summary>
	/// Positional entry point for four items: self, _params_dict, request_identifier, extra_params.
	/// Extra items are ignored.
	/// </summary>
	public static object get_device_information(IronPython.Runtime.Calls.FunctionEnvironmentNDictionary a, object[] c)
	{
		return get_device_information(a, c[0], c[1], c[2], c[3]);
	}

	#endregion
}
