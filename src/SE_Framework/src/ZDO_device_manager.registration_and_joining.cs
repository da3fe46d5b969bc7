/*
 * Keeps a list of ZigBee devices in self.devices and saves it to self.DEVICES_FILE, one extended
 * address per line. It registers or unregisters remote devices with the zigbee module when this
 * node is the coordinator, opens a timed joining window, and sends permit-joining and leave
 * commands through the ZDO endpoint's client clusters. register_device always ends by rewriting
 * the file, while remove_device rewrites it only after it drops a known record. Both refuse the
 * address held by self.devices[gnu]. Every method updates a local `line` position that
 * Ops.UpdateTraceBack uses to attach ZDO_device_manager.py positions to escaping exceptions.
 */
using System;
using IronPython.Runtime.Calls;
using IronPython.Runtime;
using IronPython.Runtime.Operations;

public partial class ZDO_device_manager : IronPython.Compiler.CompiledModule
{
    /// <summary>
    /// Opens DEVICES_FILE in "w" mode, which truncates it, then writes the address of each device
    /// in self.devices[gob:] and closes the file. Any error matching Exception is reported through
    /// send_error_message at ERROR severity and then swallowed, so callers never see a failed
    /// write.
    /// </summary>
    public static object _write_devices_file(FunctionEnvironmentNDictionary context, object self)
    {
        // traceBackFlag, line and completed follow one pattern across this class: `line` tracks
        // the current source position, and completed turns true only on a normal return, so the
        // finally block adds a traceback entry only while an exception is escaping.
        bool traceBackFlag = false;
        int line = 0;
        bool completed = false;
        object result;
        try
        {
            traceBackFlag = false;
            line = 208;
            line = 209;
            // devicesFile starts as null so the handler can tell whether open succeeded before it
            // tries to close the file.
            object devicesFile = null;
            line = 210;
            try
            {
                line = 211;
                devicesFile = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(open.CurrentValue, context, "open"), Ops.GetAttr(context, self, new SymbolId(symbol_DEVICES_FILE)), "w");
                line = 212;
                List addressLines = Ops.MakeList();
                // Iterates the slice self.devices[gob:], so any entries before index gob are not
                // written.
                System.Collections.IEnumerator enumerator = Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_devices)), Ops.MakeSlice(gob, null, null)));
                while (enumerator.MoveNext())
                {
                    object device = enumerator.Current;
                    // Raises UnboundLocalError if the loop variable still holds the uninitialized
                    // marker, keeping Python's rule for reading an unbound local.
                    if (device == Uninitialized.instance)
                        Ops.ThrowUnboundLocalError("device");
                    // Each line is addr_extended + "\n" via Ops.Add, so an address "X" becomes
                    // "X\n". A value that cannot be added to a string raises here, and the handler
                    // below reports it.
                    addressLines.Append(Ops.Add(Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)), "\n"));
                }
                object linesToWrite = addressLines;
                line = 213;
                Ops.CallWithContext(context, Ops.GetAttr(context, devicesFile, new SymbolId(symbol_writelines)), linesToWrite);
                line = 214;
                Ops.CallWithContext(context, Ops.GetAttr(context, devicesFile, new SymbolId(symbol_close)));
            }
            catch (System.Exception exception)
            {
                // The handler first records the traceback at the failing position, then converts
                // the .NET exception into its Python exception object for matching.
                Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "_write_devices_file", ref traceBackFlag);
                object pythonException = Ops.ExtractException(exception, context);
                line = 215;
                // CheckException returns the exception when it matches Exception and null
                // otherwise. Non-matching errors are rethrown unchanged by the else branch.
                object error = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (error != null)
                {
                    line = 216;
                    // The message is built with % formatting from a tuple of the file path and the
                    // error object.
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("ZDO Device Manager - Error while writing to file %s: %s", Ops.MakeTuple(Ops.GetAttr(context, self, new SymbolId(symbol_DEVICES_FILE)), error)));
                    line = 217;
                    // If open itself raised, devicesFile is still null, so there is nothing to
                    // close.
                    if (Ops.IsNotRetBool(devicesFile, null))
                    {
                        line = 218;
                        Ops.CallWithContext(context, Ops.GetAttr(context, devicesFile, new SymbolId(symbol_close)));
                    }
                    // Clearing the exception and resetting traceBackFlag marks the error as
                    // handled, so execution falls through to a normal null return.
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }
                else
                {
                    throw;
                }
            }
            result = null;
            completed = true;
        }
        finally
        {
            // completed is false only when an exception is leaving the method, and that is when a
            // traceback frame for this function is added.
            if (!completed)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "_write_devices_file", ref traceBackFlag);
        }
        return result;
    }

    /// <summary>
    /// Refuses the address of self.devices[gnu] by raising "Cannot register local device.". On a
    /// coordinator with a non-None link_key, it first registers the device with
    /// zigbee.register_joining_device and logs a WARNING. It then finds or creates the
    /// ZDODeviceRecord, adds it to self.devices, and rewrites the devices file.
    /// </summary>
    public static object register_device(FunctionEnvironmentNDictionary context, object self, object addr_extended, object link_key)
    {
        bool traceBackFlag = false;
        int line = 0;
        bool completed = false;
        try
        {
            traceBackFlag = false;
            line = 221;
            line = 222;
            // The check uses Python inequality, so only an address that compares equal to the
            // local device's addr_extended takes the raising else branch.
            if (Ops.NotEqualRetBool(addr_extended, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_devices)), gnu), new SymbolId(symbol_addr_extended))))
            {
                line = 223;
                if (Ops.IsTrue(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_is_coordinator))))
                {
                    line = 224;
                    if (Ops.IsNotRetBool(link_key, null))
                    {
                        line = 225;
                        // inElseBlock turns true once the registration call returns. An exception
                        // from the logging call after it is then rethrown untouched instead of
                        // being wrapped, matching Python's try/except/else, whose else part is not
                        // covered by the except clause.
                        bool inElseBlock = false;
                        try
                        {
                            line = 226;
                            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_register_joining_device)), addr_extended, link_key);
                            inElseBlock = true;
                            line = 231;
                            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)), Ops.Mod("ZDO Device Manager - Device %s registered with XBee.", addr_extended));
                        }
                        catch (System.Exception exception)
                        {
                            if (inElseBlock)
                                throw;
                            Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "register_device", ref traceBackFlag);
                            object pythonException = Ops.ExtractException(exception, context);
                            line = 227;
                            object error = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                            if (error != null)
                            {
                                line = 229;
                                // A registration failure aborts register_device with a new
                                // Exception that carries the address and the original error. No
                                // record is added and the file is not rewritten in that case.
                                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception while registering device %s with XBee: %s", Ops.MakeTuple(addr_extended, error))), null, null);
                                Ops.ClearException(context);
                                traceBackFlag = false;
                            }
                            else
                            {
                                throw;
                            }
                        }
                    }
                }
                line = 233;
                object device = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_device)), addr_extended);
                line = 234;
                // A record is created only when get_device returns None, so registering an address
                // already in the list does not add a second entry.
                if (Ops.IsRetBool(device, null))
                {
                    line = 235;
                    // ZDODeviceRecord receives self positionally and addr_extended as a keyword
                    // argument.
                    device = Ops.Call(context, Ops.CheckInitializedOrBuiltin(ZDODeviceRecord, context, "ZDODeviceRecord"), new object[] { self, addr_extended }, new string[] { "addr_extended" });
                    line = 236;
                    // The new record is passed to the member of self.devices whose symbol id is
                    // 146.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_devices)), new SymbolId(146)), device);
                }
                line = 238;
                // Runs whether the record was just created or already existed, so every successful
                // registration rewrites the whole file.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__write_devices_file)));
            }
            else
            {
                line = 240;
                // Reached only when addr_extended equals the local device's address. Nothing is
                // registered, changed or written in this case.
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "Cannot register local device."), null, null);
            }
            object result = null;
            completed = true;
            return result;
        }
        finally
        {
            if (!completed)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "register_device", ref traceBackFlag);
        }
    }

    /// <summary>
    /// Sets self.end_joining_time to time.clock() + join_time, then calls _manage_NJ. For example,
    /// a clock of 100.0 and a join_time of 60 give 160.0. The attribute is set before _manage_NJ
    /// runs, so any read of end_joining_time during that call sees the new deadline.
    /// </summary>
    public static object enable_joining(FunctionEnvironmentNDictionary context, object self, object join_time)
    {
        bool completed = false;
        bool traceBackFlag = false;
        int line = 0;
        try
        {
            traceBackFlag = false;
            line = 243;
            line = 244;
            // join_time is added to the clock value, so it must support + with that number.
            object endTime = Ops.Add(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_clock))), join_time);
            object target = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(endTime, target, new SymbolId(symbol_end_joining_time), context);
            line = 245;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__manage_NJ)));
            object result = null;
            completed = true;
            return result;
        }
        finally
        {
            if (!completed)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "enable_joining", ref traceBackFlag);
        }
    }

    /// <summary>
    /// For each device in self.devices[gob:] that is active, has a node_type, and is not a
    /// ZIGBEE_END_DEVICE, sends a management permit-joining command carrying join_time. Each
    /// command is addressed to the device's extended address.
    /// </summary>
    public static object send_permit_joining_requests(FunctionEnvironmentNDictionary context, object self, object join_time)
    {
        bool completed = false;
        bool traceBackFlag = false;
        int line = 0;
        try
        {
            traceBackFlag = false;
            line = 248;
            line = 249;
            System.Collections.IEnumerator enumerator = Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_devices)), Ops.MakeSlice(gob, null, null)));
            while (enumerator.MoveNext())
            {
                object device = enumerator.Current;
                line = 250;
                // condition is evaluated like Python `and`: each later test runs only if the
                // previous value was true, and the last evaluated value is kept. For example,
                // active True with node_type None leaves condition False, so no request is sent.
                // An inactive device stops the chain at once.
                object condition = Ops.GetAttr(context, device, new SymbolId(symbol_active));
                if (Ops.IsTrue(condition))
                {
                    condition = Ops.IsNot(Ops.GetAttr(context, device, new SymbolId(symbol_node_type)), null);
                    if (Ops.IsTrue(condition))
                    {
                        // Devices whose node_type equals Digi_XBee.ZIGBEE_END_DEVICE are skipped.
                        condition = Ops.NotEqual(Ops.GetAttr(context, device, new SymbolId(symbol_node_type)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Digi_XBee, context, "Digi_XBee"), new SymbolId(symbol_ZIGBEE_END_DEVICE)));
                    }
                }
                if (Ops.IsTrue(condition))
                {
                    line = 251;
                    // send_command receives the address and join_time positionally, with
                    // _permit_joining_callback passed as the keyword argument callback.
                    Ops.Call(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zdo_endpoint)), new SymbolId(symbol_client_clusters)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Clusters, context, "ZDO_Clusters"), new SymbolId(symbol_MGMT_PERMIT_JOINING_CLUSTER_ID))), new SymbolId(symbol_send_command)), new object[] { Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended)), join_time, Ops.GetAttr(context, self, new SymbolId(symbol__permit_joining_callback)) }, new string[] { "callback" });
                }
            }
            object result = null;
            completed = true;
            return result;
        }
        finally
        {
            if (!completed)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "send_permit_joining_requests", ref traceBackFlag);
        }
    }

    /// <summary>
    /// Accepts the conversation, frame and status of a permit-joining reply, does nothing with
    /// them, and returns None.
    /// </summary>
    public static object _permit_joining_callback(FunctionEnvironmentNDictionary context, object self, object conversation, object frame, object status)
    {
        bool completed = false;
        bool traceBackFlag = false;
        int line = 0;
        try
        {
            traceBackFlag = false;
            line = 255;
            object result = null;
            completed = true;
            return result;
        }
        finally
        {
            if (!completed)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "_permit_joining_callback", ref traceBackFlag);
        }
    }

    /// <summary>
    /// Refuses the local device's address the same way register_device does. On a coordinator it
    /// unregisters the address from zigbee, but unlike registration, a failure here is logged at
    /// ERROR severity and removal continues. It then drops a known record and rewrites the file,
    /// and sends a management leave command to the address in every non-local case.
    /// </summary>
    public static object remove_device(FunctionEnvironmentNDictionary context, object self, object addr_extended)
    {
        bool traceBackFlag = false;
        int line = 0;
        bool completed = false;
        try
        {
            traceBackFlag = false;
            line = 258;
            line = 259;
            if (Ops.NotEqualRetBool(addr_extended, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_devices)), gnu), new SymbolId(symbol_addr_extended))))
            {
                line = 260;
                if (Ops.IsTrue(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_is_coordinator))))
                {
                    line = 261;
                    bool inElseBlock = false;
                    try
                    {
                        line = 262;
                        Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(zigbee, context, "zigbee"), new SymbolId(symbol_unregister_joining_device)), addr_extended);
                        inElseBlock = true;
                        line = 267;
                        Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)), Ops.Mod("ZDO Device Manager - Device %s unregistered from XBee.", addr_extended));
                    }
                    catch (System.Exception exception)
                    {
                        // Same else-block rule as in register_device: only an exception from the
                        // unregister call itself is handled, while one from the WARNING log
                        // propagates.
                        if (inElseBlock)
                            throw;
                        Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "remove_device", ref traceBackFlag);
                        object pythonException = Ops.ExtractException(exception, context);
                        line = 263;
                        object error = Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                        // The error is reported and cleared instead of raised, so a zigbee failure
                        // does not stop the local removal or the leave request.
                        if (error != null)
                        {
                            line = 265;
                            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("ZDO Device Manager - Exception while unregistering device %s from XBee: %s", Ops.MakeTuple(addr_extended, error)));
                            Ops.ClearException(context);
                            traceBackFlag = false;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                line = 269;
                object device = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_get_device)), addr_extended);
                line = 270;
                // The record is removed only when get_device finds one. An unknown address skips
                // straight to the leave request, and the file is left untouched.
                if (Ops.IsNotRetBool(device, null))
                {
                    line = 272;
                    // Matching clusters are removed while the record is still in self.devices, and
                    // only then is the record itself removed.
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_remove_matching_clusters)), device);
                    line = 273;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_devices)), new SymbolId(symbol_remove)), device);
                    line = 274;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__write_devices_file)));
                }
                line = 277;
                // The leave command is sent to addr_extended whether or not a local record
                // existed, with _remove_device_callback passed as the second positional argument
                // to send_command.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zdo_endpoint)), new SymbolId(symbol_client_clusters)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZDO_Clusters, context, "ZDO_Clusters"), new SymbolId(symbol_MGMT_LEAVE_CLUSTER_ID))), new SymbolId(symbol_send_command)), addr_extended, Ops.GetAttr(context, self, new SymbolId(symbol__remove_device_callback)));
            }
            else
            {
                line = 279;
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "Cannot unregister local device."), null, null);
            }
            object result = null;
            completed = true;
            return result;
        }
        finally
        {
            if (!completed)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "remove_device", ref traceBackFlag);
        }
    }

    /// <summary>
    /// Logs at DEBUG severity that the leave request succeeded. The address shown is element gnu of
    /// frame.address. conversation and response_record are not read.
    /// </summary>
    public static object _remove_device_callback(FunctionEnvironmentNDictionary context, object self, object conversation, object frame, object response_record)
    {
        bool completed = false;
        bool traceBackFlag = false;
        int line = 0;
        try
        {
            traceBackFlag = false;
            line = 282;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("ZDO Device Manager - Leave request to %s was successful.", Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), gnu)));
            object result = null;
            completed = true;
            return result;
        }
        finally
        {
            if (!completed)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\ZDO_device_manager.py", line, "_remove_device_callback", ref traceBackFlag);
        }
    }
}
