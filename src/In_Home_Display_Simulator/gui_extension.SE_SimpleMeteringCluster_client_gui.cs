/*
 * Tracks remote metering devices through one metering cluster client. When a matching server
 * cluster is found on a device whose address is not yet in self.meters, it sends one read request
 * for seven attributes. The response callback fills a meter settings object from them, stores it
 * in self.meters under the device address, notifies the update callback and asks the device to
 * report one attribute periodically. Each later report updates that stored object and notifies
 * again; a failed read is logged as a warning, and removal unregisters the server. Every function
 * records its current position in gui_extension.py so that an exception escaping it gets a
 * traceback entry under its own name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class gui_extension : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Returns value unchanged unless it is the runtime's Uninitialized sentinel, which marks a
    /// local that was never assigned; in that case it raises UnboundLocalError naming the variable,
    /// so a read-before-assignment fails the same way a Python local would.
    /// </summary>
    private static object CheckBound(object value, string name) {
        if (value == IronPython.Runtime.Uninitialized.instance)
        IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError(name);
        return value;
    }
    /// <summary>
    /// Called with a remote device address when a matching cluster is discovered. If that device
    /// already has an entry in self.meters, it does nothing. Otherwise it logs a debug message and
    /// sends one READ_ATTRIBUTES command for seven attributes. The reply goes to
    /// read_meter_settings_callback, and a failure goes to read_meter_settings_error_callback. It
    /// always returns None.
    /// </summary>
    public static object discovered_matching_cluster(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary context, object self, object address) {
        bool completed=false;
        bool traceback=default(bool);
        object records=default(object);
        int line=default(int);
        object result=default(object);
        try{
        traceback=false;
        line=1098;
        // Keeps only address[:@bg], the prefix up to @bg. read_meter_settings_callback stores its
        // entry under the same slice of the response frame's address, so the membership test below
        // and the later store agree on the key.
        address = IronPython.Runtime.Operations.Ops.GetIndex(address, IronPython.Runtime.Operations.Ops.MakeSlice(null, @bg, null));
        line=1099;
        // The entry in self.meters is written only after a successful settings read. Until then,
        // every discovery of the same device sends the read again. Once the entry exists, later
        // discoveries are ignored.
        if (IronPython.Runtime.Operations.Ops.NotInRetBool(address, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_meters)))) {
            line=1100;
            // The cluster id is formatted with %04X, so a cluster_id of 255 prints as 0x00FF. The
            // device is identified by element @d of the trimmed address, not by the whole address.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_DEBUG)), IronPython.Runtime.Operations.Ops.Mod("Cluster 0x%04X found matching cluster on remote device %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_cluster_id)), IronPython.Runtime.Operations.Ops.GetIndex(address, @d)})));
            line=1102;
            // Builds one read record for each of the seven attribute ids @d, @bz, @ca, @bw, @bx,
            // @cb and @cc. read_meter_settings_callback maps exactly these ids onto settings
            // fields, so an id added here also needs a branch there, or its value is read and then
            // dropped.
            records = IronPython.Runtime.Operations.Ops.MakeList(new object[] {IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ReadAttributeRecord)), @d), IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ReadAttributeRecord)), @bz), IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ReadAttributeRecord)), @ca), IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ReadAttributeRecord)), @bw), IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ReadAttributeRecord)), @bx), IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ReadAttributeRecord)), @cb), IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ReadAttributeRecord)), @cc)});
            line=1110;
            // Arguments are passed by keyword. The success and error callbacks are bound methods
            // of self, so the reply is handled on the same object that holds self.meters. The
            // expected reply type is READ_ATTRIBUTES_RESPONSE.
            IronPython.Runtime.Operations.Ops.Call(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_send_command)), new object[] {address, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster)), new IronPython.Runtime.SymbolId(symbol_READ_ATTRIBUTES)), records, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_read_meter_settings_callback)), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_read_meter_settings_error_callback)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster)), new IronPython.Runtime.SymbolId(symbol_READ_ATTRIBUTES_RESPONSE))}, new string[] {"address", "command_identifier", "payload", "callback", "error_callback", "response_identifier"});
        }
        result = null;
        // Set only after the body finishes. The finally block uses it to tell normal completion
        // apart from an exception passing through.
        completed=true;
        }
        finally{
        // Adds a traceback entry only when an exception is leaving the function, using the last
        // recorded position; a normal return adds nothing.
        if(!completed)
        IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "discovered_matching_cluster", ref traceback);
        }
        return result;
    }
    /// <summary>
    /// Passes the address straight to self.unregister_server without trimming it and without
    /// touching self.meters. It returns None, and any exception from the call passes through with a
    /// traceback entry.
    /// </summary>
    public static object remove_matching_cluster(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary context, object self, object address) {
        bool completed=false;
        bool traceback=default(bool);
        int line=default(int);
        object result=default(object);
        try{
        traceback=false;
        line=1120;
        IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_unregister_server)), address);
        result = null;
        completed=true;
        }
        finally{
        if(!completed)
        IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "remove_matching_cluster", ref traceback);
        }
        return result;
    }
    public static object read_meter_settings_callback(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary context, object self, object conversation, object response_frame, object response_list) {
        bool traceback=default(bool);
        int line=default(int);
        bool completed = false;
        object address;
        object error;
        object meterSettings;
        object record;
        object reportRecord;
        global::System.Collections.IEnumerator records;
        object exception;
        object matched;
        object result;
        try{
        traceback=false;
        line=1124;
        // The key is response_frame.address[:@bg]. This is the same slice that
        // discovered_matching_cluster checks, so the stored entry stops later discoveries from
        // reading again.
        address = IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, response_frame, new IronPython.Runtime.SymbolId(symbol_address)), IronPython.Runtime.Operations.Ops.MakeSlice(null, @bg, null));
        line=1125;
        try{
        line=1126;
        // A new object is built for each reply, so fields that are absent from this reply keep the
        // object's initial defaults instead of values from an earlier read.
        meterSettings = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_SimpleMeterSettings, context, "SE_SimpleMeterSettings"));
        line=1127;
        records = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(response_list);
        while (true) {
            if (!records.MoveNext()) {
                break;
            }
            record = records.Current;
            line=1128;
            // Records whose status is not SUCCESS are skipped whole, so an attribute the device
            // could not return leaves its field unset.
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_status)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new IronPython.Runtime.SymbolId(symbol_SUCCESS)))) {
                line=1129;
                // The nested chain compares attribute_id against the seven ids requested in
                // discovered_matching_cluster. Each id sets one field: @d sets
                // CurrentSummationDelivered, @bz Status, @ca UnitofMeasure, @bw Multiplier, @bx
                // Divisor, @cb SummationFormatting and @cc MeteringDeviceType. Unknown ids fall
                // through and are ignored.
                if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_attribute_id)), @d)) {
                    line=1130;
                    IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_value)), CheckBound(meterSettings, "meter_settings"), new IronPython.Runtime.SymbolId(symbol_CurrentSummationDelivered), context);
                } else {
                    line=1131;
                    if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_attribute_id)), @bz)) {
                        line=1132;
                        IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_value)), CheckBound(meterSettings, "meter_settings"), new IronPython.Runtime.SymbolId(symbol_Status), context);
                    } else {
                        line=1133;
                        if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_attribute_id)), @ca)) {
                            line=1134;
                            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_value)), CheckBound(meterSettings, "meter_settings"), new IronPython.Runtime.SymbolId(symbol_UnitofMeasure), context);
                        } else {
                            line=1135;
                            if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_attribute_id)), @bw)) {
                                line=1136;
                                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_value)), CheckBound(meterSettings, "meter_settings"), new IronPython.Runtime.SymbolId(symbol_Multiplier), context);
                            } else {
                                line=1137;
                                if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_attribute_id)), @bx)) {
                                    line=1138;
                                    IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_value)), CheckBound(meterSettings, "meter_settings"), new IronPython.Runtime.SymbolId(symbol_Divisor), context);
                                } else {
                                    line=1139;
                                    if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_attribute_id)), @cb)) {
                                        line=1140;
                                        IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_value)), CheckBound(meterSettings, "meter_settings"), new IronPython.Runtime.SymbolId(symbol_SummationFormatting), context);
                                    } else {
                                        line=1141;
                                        if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_attribute_id)), @cc)) {
                                            line=1142;
                                            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_value)), CheckBound(meterSettings, "meter_settings"), new IronPython.Runtime.SymbolId(symbol_MeteringDeviceType), context);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        line=1144;
        // Runs only after the loop, so calc_value sees every field that arrived in this reply
        // rather than a partly filled object.
        IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, meterSettings, new IronPython.Runtime.SymbolId(symbol_calc_value)));
        line=1145;
        // Stores the object, replacing any earlier entry for the key. If a step after this one
        // raises, the entry stays in place, so discovered_matching_cluster will not read this
        // device again.
        IronPython.Runtime.Operations.Ops.SetIndexStackHelper(meterSettings, IronPython.Runtime.Operations.Ops.GetAttr(context, CheckBound(self, "self"), new IronPython.Runtime.SymbolId(symbol_meters)), CheckBound(address, "address"));
        line=1146;
        // The update callback is optional: nothing is called when it is None.
        if (IronPython.Runtime.Operations.Ops.IsNotRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_default_event_update_callback)), null)) {
            line=1147;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_default_event_update_callback)), meterSettings);
        }
        line=1149;
        // Asks the device to report attribute @d, the same attribute receive_meter_report handles.
        // The value is read as a UInt48 between the intervals @bh and @cs, with reportable change
        // @at and timeout @ct. Both direction and attribute_id are @d.
        reportRecord = IronPython.Runtime.Operations.Ops.Call(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_AttributeReportingConfigurationRecord)), new object[] {@d, @d, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Types, context, "ZCL_Types"), new IronPython.Runtime.SymbolId(symbol_ZCL_Type)), new IronPython.Runtime.SymbolId(symbol_UInt48)), @bh, @cs, @at, @ct}, new string[] {"direction", "attribute_id", "attribute_type", "min_interval", "max_interval", "reportable_change", "timeout"});
        line=1156;
        // The device is addressed by element @d of the trimmed address as the extended address and
        // element @at as the endpoint. Incoming reports go to receive_meter_report, and setup
        // failures go to setup_meter_reporting_error_callback.
        IronPython.Runtime.Operations.Ops.Call(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_start_receiving_reports)), new object[] {IronPython.Runtime.Operations.Ops.GetIndex(address, @d), IronPython.Runtime.Operations.Ops.GetIndex(address, @at), IronPython.Runtime.Operations.Ops.MakeList(new object[] {reportRecord}), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_receive_meter_report)), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_setup_meter_reporting_error_callback))}, new string[] {"addr_extended", "endpoint_id", "record_list", "report_callback", "main_error_callback"});
        }
        catch (global::System.Exception caught) {
        // The traceback is updated before the exception is matched, so even an exception that is
        // swallowed below leaves this frame recorded.
        IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "read_meter_settings_callback", ref traceback);
        exception = IronPython.Runtime.Operations.Ops.ExtractException(caught, context);
        line=1163;
        // CheckException returns the exception object when it is an instance of Python's Exception
        // class, and null otherwise.
        matched = IronPython.Runtime.Operations.Ops.CheckException(exception, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
        if (matched == null) {
        // Anything that is not an Exception, such as a system-exit-style exception, is raised
        // again unchanged. Because completed is still false, the finally block then records this
        // frame as well.
        throw;
        }
        error = matched;
        line=1164;
        // Sends the exception text at ERROR severity and does not raise. If the failure happened
        // before the store step, self.meters is unchanged and a later discovery reads this device
        // again.
        IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_ERROR)), IronPython.Runtime.Operations.Ops.Mod("Exception when reading meter settings: %s", error));
        // Clears the current exception state and the traceback flag, since the error is fully
        // handled here and the function goes on to return None normally.
        IronPython.Runtime.Operations.Ops.ClearException(context);
        traceback=false;
        }
        result = null;
        completed=true;
        }
        finally{
        if(!completed)
        IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "read_meter_settings_callback", ref traceback);
        }
        return result;
    }
    public static object receive_meter_report(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary context, object self, object conversation, object reponse_frame, object response_list) {
        bool completed=false;
        bool traceback=default(bool);
        object address;
        object meterSettings;
        object record;
        int line=default(int);
        global::System.Collections.IEnumerator records;
        object result;
        try{
        traceback=false;
        line=1168;
        // The lookup key is reponse_frame.address[@d:@bg], sliced from @d rather than from the
        // start used when the entry was stored.
        address = IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, reponse_frame, new IronPython.Runtime.SymbolId(symbol_address)), IronPython.Runtime.Operations.Ops.MakeSlice(@d, @bg, null));
        line=1169;
        // meters.get returns None for an unknown key instead of raising, which makes the branch
        // below skip the whole report.
        meterSettings = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_meters)), new IronPython.Runtime.SymbolId(symbol_get)), address);
        line=1170;
        // A report from a device whose settings read never succeeded has no entry, so it produces
        // no update and no message.
        if (IronPython.Runtime.Operations.Ops.IsNotRetBool(meterSettings, null)) {
            line=1171;
            records = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(response_list);
            while (true) {
                if (!records.MoveNext()) {
                    break;
                }
                record = records.Current;
                line=1172;
                // Only attribute @d is applied, and record status is not checked. Each matching
                // record in a single report repeats the update, recompute, notify and log steps.
                if (IronPython.Runtime.Operations.Ops.EqualRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_attribute_id)), @d)) {
                    line=1173;
                    IronPython.Runtime.Operations.Ops.SetAttrStackHelper(IronPython.Runtime.Operations.Ops.GetAttr(context, record, new IronPython.Runtime.SymbolId(symbol_value)), CheckBound(meterSettings, "meter_settings"), new IronPython.Runtime.SymbolId(symbol_CurrentSummationDelivered), context);
                    line=1174;
                    // Recomputes the value from the new summation together with the multiplier,
                    // divisor and other fields stored when the settings were read.
                    IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, meterSettings, new IronPython.Runtime.SymbolId(symbol_calc_value)));
                    line=1175;
                    if (IronPython.Runtime.Operations.Ops.IsNotRetBool(IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_default_event_update_callback)), null)) {
                        line=1176;
                        IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_default_event_update_callback)), meterSettings);
                    }
                    line=1177;
                    // Logs the trimmed sender address converted with str. One such message is sent
                    // for every matching record.
                    IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_DEBUG)), IronPython.Runtime.Operations.Ops.Mod("Received updated meter reading from %s", IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), address)));
                }
            }
        }
        result = null;
        completed=true;
        }
        finally{
        if(!completed)
        IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "receive_meter_report", ref traceback);
        }
        return result;
    }
    public static object read_meter_settings_error_callback(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary context, object self, object conversation, object error_str) {
        bool completed=false;
        bool traceback=default(bool);
        int line=default(int);
        object result=default(object);
        try{
        traceback=false;
        line=1180;
        // The address comes from the conversation object, not from a response frame, because no
        // reply frame is passed to an error callback.
        IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_send_error_message)), IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new IronPython.Runtime.SymbolId(symbol_WARNING)), IronPython.Runtime.Operations.Ops.Mod("Could not read meter settings from %s: %s", IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), IronPython.Runtime.Operations.Ops.GetIndex(IronPython.Runtime.Operations.Ops.GetAttr(context, conversation, new IronPython.Runtime.SymbolId(symbol_address)), IronPython.Runtime.Operations.Ops.MakeSlice(@d, @bg, null))), error_str})));
        result = null;
        completed=true;
        }
        finally{
        if(!completed)
        IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "gui_extension.py", line, "read_meter_settings_error_callback", ref traceback);
        }
        return result;
    }
}
