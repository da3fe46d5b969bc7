/*
 * Implements methods of price-cluster and load-control event record classes as static functions
 * that take the Python `self` and a function environment and act only through IronPython's dynamic
 * Ops calls. LoadControlEventRecord objects get their fields either from the initialiser or by
 * unpacking a 13-field little-endian binary record in extract, and export packs the same fields
 * back in the same order, so the two must change together. check_if_ended compares stored times
 * with the ZCL time cluster's clock, and issuer_event_id, which get_id returns, is the key
 * cancel_all_events uses to remove each record's file before emptying the server's list.
 */
using System;
using System.Collections;

using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;


public partial class SE_Profile : CompiledModule
{
    #region Generated Method Body
    
    /// <summary>
    /// Removes the stored file of every record in self.events_record_list, then replaces that list
    /// with a new empty one and returns the tuple (ZCL_Status.SUCCESS, None).
    /// </summary>
    public static object SE_PriceCluster_server_cancel_all_events(FunctionEnvironment16Dictionary context, object self, object cancel_all_events_record) {
        // is_return is set just before each normal return, so the finally block can tell a normal
        // exit from an exception passing through.
        bool is_return = false;
        bool debug = default(bool);
        int line = default(int);
        IEnumerator records;
        object e;
        try {
            debug = false;
            // `line` is overwritten before each step so that, if an exception escapes, the
            // traceback frame points at the step that failed.
            line = 1074;
            line = 1075;
            // The enumerator is taken from the list as it is at this point, and the list is only
            // replaced after the loop, so the loop never walks the new empty list.
            records = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol_events_record_list)));
            while (true)
            {
                // An empty events_record_list ends the loop at once, and the method still resets
                // the list and returns SUCCESS.
                if (!records.MoveNext())
                {
                    break;
                }
                e = records.Current;
                line = 1076;
                // Each record is identified by its issuer_event_id attribute. If
                // _remove_event_file raises, the loop stops, the list is not reset and the
                // exception propagates with a traceback frame added.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__remove_event_file)), Ops.GetAttr(context, e, new SymbolId(symbol_issuer_event_id)));
            }
            line = 1077;
            // A fresh list is assigned rather than the old one being cleared in place, so any
            // other code still holding the old list object keeps its records.
            List empty_list = Ops.MakeList();
            object list_owner = self;
            // Raises Python's UnboundLocalError naming self if self holds the unassigned marker
            // instead of an object.
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(empty_list, list_owner, new SymbolId(symbol_events_record_list), context);
            line = 1078;
            // ZCL_Status is looked up through CheckInitializedOrBuiltin, which raises if the name
            // is neither bound in the module nor a builtin.
            object result = Ops.MakeTuple(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS)), null);
            is_return = true;
            return result;
        }
        finally
        {
            // Runs only when an exception is leaving the method; it adds a frame naming the Python
            // source file, the last recorded position and the function name, and returns without
            // touching the exception.
            if (!is_return)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "cancel_all_events", ref debug);
        }
    }
    
    /// <summary>
    /// Calls the SE_EventCluster_client class's method with self and endpoint, then registers
    /// send_event_handler as the handler for the PUBLISH_PRICE command.
    /// </summary>
    public static object SE_PriceCluster_client_init(FunctionEnvironment16Dictionary context, object self, object endpoint, object extra_params) {
        bool is_return = false;
        object result;
        bool debug = default(bool);
        int line = default(int);
        try {
            debug = false;
            line = 1097;
            // extra_params goes in as the keyword dictionary, so every keyword the caller gave is
            // forwarded unchanged to the base class call, along with self and endpoint as the only
            // positional arguments.
            Ops.CallWithArgsTupleAndKeywordDictAndContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_EventCluster_client, context, "SE_EventCluster_client"), new SymbolId(63)), new object[2]{
                self,
                endpoint}, new string[0], null, extra_params);
            line = 1099;
            // Comes after the base call, so add_command runs on an object the base has already set
            // up; a failure in the base call means no command is registered.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_add_command)), Ops.GetAttr(context, self, new SymbolId(symbol_PUBLISH_PRICE)), Ops.GetAttr(context, self, new SymbolId(symbol_send_event_handler)));
            result = null;
            is_return = true;
        }
        finally
        {
            if (!is_return)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "__init__", ref debug);
        }
        return result;
    }
    /// <summary>
    /// Array form of the initialiser; args must hold at least three items (self, endpoint,
    /// extra_params) or indexing throws IndexOutOfRangeException.
    /// </summary>
    public static object SE_PriceCluster_client_init(FunctionEnvironment16Dictionary context, object[] args) => SE_Profile.SE_PriceCluster_client_init(context,args[0],args[1],args[2]);
    
    /// <summary>
    /// Passes start_time and duration_in_minutes to SE_Event_Record's method, stores the eleven
    /// other event fields on self as given with no range checks, and sets _termination_time to
    /// None.
    /// </summary>
    public static object LoadControlEventRecord_init(FunctionEnvironment8Dictionary context, object self, object issuer_event_id, object device_class, object utility_enrollment_group, object start_time, object duration_in_minutes, object criticality_level, object cooling_temperature_offset, object heating_temperature_offset, object cooling_temperature_set_point, object heating_temperature_set_point, object average_load_adjustment_percentage, object duty_cycle, object event_control, object extra_params) {
        bool is_return = false;
        object result;
        bool debug = default(bool);
        int line = default(int);
        try {
            debug = false;
            line = 1123;
            // start_time and duration_in_minutes are not set as attributes here; only the
            // SE_Event_Record call receives them, and they are stored directly only by extract.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(SE_Event_Record, context, "SE_Event_Record"), new SymbolId(63)), self, start_time, duration_in_minutes);
            line = 1124;
            object issuer_event_id_value = issuer_event_id;
            object issuer_event_id_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(issuer_event_id_value, issuer_event_id_owner, new SymbolId(symbol_issuer_event_id), context);
            line = 1125;
            object device_class_value = device_class;
            object device_class_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(device_class_value, device_class_owner, new SymbolId(symbol_device_class), context);
            line = 1126;
            object utility_enrollment_group_value = utility_enrollment_group;
            object utility_enrollment_group_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(utility_enrollment_group_value, utility_enrollment_group_owner, new SymbolId(symbol_utility_enrollment_group), context);
            line = 1127;
            object criticality_level_value = criticality_level;
            object criticality_level_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(criticality_level_value, criticality_level_owner, new SymbolId(symbol_criticality_level), context);
            line = 1128;
            object cooling_temperature_offset_value = cooling_temperature_offset;
            object cooling_temperature_offset_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(cooling_temperature_offset_value, cooling_temperature_offset_owner, new SymbolId(symbol_cooling_temperature_offset), context);
            line = 1129;
            object heating_temperature_offset_value = heating_temperature_offset;
            object heating_temperature_offset_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(heating_temperature_offset_value, heating_temperature_offset_owner, new SymbolId(symbol_heating_temperature_offset), context);
            line = 1130;
            object cooling_temperature_set_point_value = cooling_temperature_set_point;
            object cooling_temperature_set_point_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(cooling_temperature_set_point_value, cooling_temperature_set_point_owner, new SymbolId(symbol_cooling_temperature_set_point), context);
            line = 1131;
            object heating_temperature_set_point_value = heating_temperature_set_point;
            object heating_temperature_set_point_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(heating_temperature_set_point_value, heating_temperature_set_point_owner, new SymbolId(symbol_heating_temperature_set_point), context);
            line = 1132;
            object average_load_adjustment_percentage_value = average_load_adjustment_percentage;
            object average_load_adjustment_percentage_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(average_load_adjustment_percentage_value, average_load_adjustment_percentage_owner, new SymbolId(symbol_average_load_adjustment_percentage), context);
            line = 1133;
            object duty_cycle_value = duty_cycle;
            object duty_cycle_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(duty_cycle_value, duty_cycle_owner, new SymbolId(symbol_duty_cycle), context);
            line = 1134;
            object event_control_value = event_control;
            object event_control_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(event_control_value, event_control_owner, new SymbolId(symbol_event_control), context);
            line = 1135;
            object termination_time_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            // Starting with _termination_time set to None makes check_if_ended fall through to the
            // _utc_end_time comparison until some other code sets a termination time.
            Ops.SetAttrStackHelper(null, termination_time_owner, new SymbolId(symbol__termination_time), context);
            result = null;
            is_return = true;
        }
        finally
        {
            if (!is_return)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "__init__", ref debug);
        }
        return result;
    }
    /// <summary>
    /// Array form of the initialiser; args needs at least fifteen items, mapped in order from self
    /// at index 0 to extra_params at index 14.
    /// </summary>
    public static object LoadControlEventRecord_init(FunctionEnvironment8Dictionary context, object[] args) => SE_Profile.LoadControlEventRecord_init(context,args[0],args[1],args[2],args[3],args[4],args[5],args[6],args[7],args[8],args[9],args[10],args[11],args[12],args[13],args[14]);
    
    /// <summary>
    /// Returns True if the record has a termination time that is at or before the current time,
    /// else the result of comparing _utc_end_time with the current time.
    /// </summary>
    public static object LoadControlEventRecord_check_if_ended(FunctionEnvironment8Dictionary context, object self) {
        bool is_return = false;
        object result;
        bool debug = default(bool);
        int line = default(int);
        object utc_time_now;
        try {
            debug = false;
            line = 1138;
            // The time is read once and the same value is used in both comparisons, so both tests
            // see one instant.
            utc_time_now = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Profile, context, "ZCL_Profile"), new SymbolId(symbol_ZCL_TimeCluster_server)), new SymbolId(symbol_get_time)));
            line = 1139;
            // terminated first holds the `is not None` test and is then replaced by the time
            // comparison, which gives Python `and` short-circuit behaviour: None is never compared
            // with a time.
            object terminated = Ops.IsNot(Ops.GetAttr(context, self, new SymbolId(symbol__termination_time)), null);
            if (Ops.IsTrue(terminated))
            {
                // Example: with _termination_time 100 and a current time of 150 this gives True
                // and the method returns True without looking at the end time.
                terminated = Ops.LessThanOrEqual(Ops.GetAttr(context, self, new SymbolId(symbol__termination_time)), utc_time_now);
            }
            if (Ops.IsTrue(terminated))
            {
                line = 1140;
                result = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
                is_return = true;
                return result;
            }
            line = 1141;
            // Example: with no termination time, _utc_end_time 200 and a current time of 150 this
            // returns False; at 200 or later it returns True, as the test is inclusive.
            result = Ops.LessThanOrEqual(Ops.GetAttr(context, self, new SymbolId(symbol__utc_end_time)), utc_time_now);
            is_return = true;
            return result;
        }
        finally
        {
            if (!is_return)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "check_if_ended", ref debug);
        }
    }
    
    /// <summary>
    /// Returns issuer_event_id, the same attribute that cancel_all_events passes to
    /// _remove_event_file.
    /// </summary>
    public static object LoadControlEventRecord_get_id(FunctionEnvironment8Dictionary context, object self) {
        bool is_return = false;
        object result;
        bool debug = default(bool);
        int line = default(int);
        try {
            debug = false;
            line = 1144;
            result = Ops.GetAttr(context, self, new SymbolId(symbol_issuer_event_id));
            is_return = true;
            return result;
        }
        finally
        {
            if (!is_return)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "get_id", ref debug);
        }
    }
    
    /// <summary>
    /// Unpacks 13 fields from a slice of buffer into the record's attributes, refreshes its derived
    /// times and returns frn.
    /// </summary>
    public static object LoadControlEventRecord_extract(FunctionEnvironment8Dictionary context, object self, object buffer) {
        bool is_return = false;
        object result;
        bool debug = default(bool);
        int line = default(int), expected_count;
        object[] command_data;
        IEnumerator enumerator;
        int actual_count;
        try {
            debug = false;
            line = 1147;
            // "<IHBIHBBBhhbBB" is little-endian with no padding: uint32, uint16, uint8, uint32,
            // uint16, three uint8, two int16, int8 and two uint8, giving 4+2+1+4+2+1+1+1+2+2+1+1+1
            // = 23 bytes. struct.unpack raises struct.error unless the slice between fqr and frn
            // is exactly that long.
            object unpacked = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), "<IHBIHBBBhhbBB", Ops.GetIndex(buffer, Ops.MakeSlice(fqr, frn, null)));
            expected_count = 13;
            command_data = new object[expected_count];
            enumerator = Ops.GetEnumeratorForUnpack(unpacked);
            // struct.unpack with this format always yields 13 values, so this check matches
            // Python's tuple unpacking rule and raises ValueError only on a count mismatch.
            actual_count = Ops.GetEnumeratorValues(enumerator, ref command_data);
            if (expected_count != actual_count)
                throw Ops.ValueErrorForUnpackMismatch(expected_count, actual_count);
            // Values are assigned in format order: index 0 is issuer_event_id, 3 is start_time, 4
            // is duration_in_minutes, and 8 and 9 are the two signed set points; export packs the
            // same attributes in the same order.
            object issuer_event_id_value = command_data[0];
            object issuer_event_id_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(issuer_event_id_value, issuer_event_id_owner, new SymbolId(symbol_issuer_event_id), context);
            object device_class_value = command_data[1];
            object device_class_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(device_class_value, device_class_owner, new SymbolId(symbol_device_class), context);
            object utility_enrollment_group_value = command_data[2];
            object utility_enrollment_group_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(utility_enrollment_group_value, utility_enrollment_group_owner, new SymbolId(symbol_utility_enrollment_group), context);
            object start_time_value = command_data[3];
            object start_time_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(start_time_value, start_time_owner, new SymbolId(symbol_start_time), context);
            object duration_in_minutes_value = command_data[4];
            object duration_in_minutes_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(duration_in_minutes_value, duration_in_minutes_owner, new SymbolId(symbol_duration_in_minutes), context);
            object criticality_level_value = command_data[5];
            object criticality_level_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(criticality_level_value, criticality_level_owner, new SymbolId(symbol_criticality_level), context);
            object cooling_temperature_offset_value = command_data[6];
            object cooling_temperature_offset_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(cooling_temperature_offset_value, cooling_temperature_offset_owner, new SymbolId(symbol_cooling_temperature_offset), context);
            object heating_temperature_offset_value = command_data[7];
            object heating_temperature_offset_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(heating_temperature_offset_value, heating_temperature_offset_owner, new SymbolId(symbol_heating_temperature_offset), context);
            object cooling_temperature_set_point_value = command_data[8];
            object cooling_temperature_set_point_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(cooling_temperature_set_point_value, cooling_temperature_set_point_owner, new SymbolId(symbol_cooling_temperature_set_point), context);
            object heating_temperature_set_point_value = command_data[9];
            object heating_temperature_set_point_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(heating_temperature_set_point_value, heating_temperature_set_point_owner, new SymbolId(symbol_heating_temperature_set_point), context);
            object average_load_adjustment_percentage_value = command_data[10];
            object average_load_adjustment_percentage_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(average_load_adjustment_percentage_value, average_load_adjustment_percentage_owner, new SymbolId(symbol_average_load_adjustment_percentage), context);
            object duty_cycle_value = command_data[11];
            object duty_cycle_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(duty_cycle_value, duty_cycle_owner, new SymbolId(symbol_duty_cycle), context);
            object event_control_value = command_data[12];
            object event_control_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(event_control_value, event_control_owner, new SymbolId(symbol_event_control), context);
            line = 1160;
            // Called only after start_time and duration_in_minutes have been overwritten, so
            // update_times sees the unpacked values rather than earlier ones.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_update_times)));
            line = 1161;
            // Returns frn, the same value used as the end bound of the slice that was unpacked.
            result = frn;
            is_return = true;
            return result;
        }
        finally
        {
            if (!is_return)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "extract", ref debug);
        }
    }
    
    /// <summary>
    /// Calls adjust_duration, rejects a duration above fro, and returns the 13 fields packed in the
    /// same layout that extract reads.
    /// </summary>
    public static object LoadControlEventRecord_export(FunctionEnvironment8Dictionary context, object self) {
        bool is_return = false;
        object result;
        bool debug = default(bool);
        int line = default(int);
        object packed;
        try {
            debug = false;
            line = 1164;
            // adjust_duration runs before the check, so the limit is tested against the adjusted
            // duration rather than the stored one.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_adjust_duration)));
            line = 1165;
            if (Ops.GreaterThanRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_duration_in_minutes)), fro))
            {
                line = 1166;
                // Raises a plain Python Exception; nothing is packed or returned in this case.
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "duration_in_minutes greater than 1440"), null, null);
            }
            line = 1167;
            // struct.pack raises struct.error if a value does not fit its field, for example a
            // duration_in_minutes of 70000 for the uint16 slot, a negative value for an unsigned
            // field, or a non-integer attribute.
            packed = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_pack)), "<IHBIHBBBhhbBB", Ops.GetAttr(context, self, new SymbolId(symbol_issuer_event_id)), Ops.GetAttr(context, self, new SymbolId(symbol_device_class)), Ops.GetAttr(context, self, new SymbolId(symbol_utility_enrollment_group)), Ops.GetAttr(context, self, new SymbolId(symbol_start_time)), Ops.GetAttr(context, self, new SymbolId(symbol_duration_in_minutes)), Ops.GetAttr(context, self, new SymbolId(symbol_criticality_level)), Ops.GetAttr(context, self, new SymbolId(symbol_cooling_temperature_offset)), Ops.GetAttr(context, self, new SymbolId(symbol_heating_temperature_offset)), Ops.GetAttr(context, self, new SymbolId(symbol_cooling_temperature_set_point)), Ops.GetAttr(context, self, new SymbolId(symbol_heating_temperature_set_point)), Ops.GetAttr(context, self, new SymbolId(symbol_average_load_adjustment_percentage)), Ops.GetAttr(context, self, new SymbolId(symbol_duty_cycle)), Ops.GetAttr(context, self, new SymbolId(symbol_event_control)));
            line = 1181;
            // On success the result is the 23-byte string that struct.pack builds for this format.
            result = packed;
            is_return = true;
            return result;
        }
        finally
        {
            if (!is_return)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "export", ref debug);
        }
    }
    
    /// <summary>
    /// Stores issuer_event_id, device_class, utility_enrollment_group, cancel_control and
    /// effective_time on self; it calls no base class method, and extra_params is not stored.
    /// </summary>
    public static object CancelLoadControlEventRecord_init(FunctionEnvironment8Dictionary context, object self, object issuer_event_id, object device_class, object utility_enrollment_group, object cancel_control, object effective_time, object extra_params) {
        bool is_return = false;
        object result;
        bool debug = default(bool);
        int line = default(int);
        try {
            debug = false;
            line = 1192;
            object issuer_event_id_value = issuer_event_id;
            object issuer_event_id_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(issuer_event_id_value, issuer_event_id_owner, new SymbolId(symbol_issuer_event_id), context);
            line = 1193;
            object device_class_value = device_class;
            object device_class_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(device_class_value, device_class_owner, new SymbolId(symbol_device_class), context);
            line = 1194;
            object utility_enrollment_group_value = utility_enrollment_group;
            object utility_enrollment_group_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(utility_enrollment_group_value, utility_enrollment_group_owner, new SymbolId(symbol_utility_enrollment_group), context);
            line = 1195;
            object cancel_control_value = cancel_control;
            object cancel_control_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(cancel_control_value, cancel_control_owner, new SymbolId(symbol_cancel_control), context);
            line = 1196;
            object effective_time_value = effective_time;
            object effective_time_owner = self;
            if (self == Uninitialized.instance)
                Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(effective_time_value, effective_time_owner, new SymbolId(symbol_effective_time), context);
            result = null;
            is_return = true;
        }
        finally
        {
            if (!is_return)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "__init__", ref debug);
        }
        return result;
    }
    /// <summary>
    /// Array form of the initialiser; args needs at least seven items, self at index 0 through
    /// extra_params at index 6.
    /// </summary>
    public static object CancelLoadControlEventRecord_init(FunctionEnvironment8Dictionary context, object[] args) => SE_Profile.CancelLoadControlEventRecord_init(context,args[0],args[1],args[2],args[3],args[4],args[5],args[6]);
    
    /// <summary>
    /// Returns issuer_event_id, like LoadControlEventRecord_get_id, so a cancel record and the
    /// event it names share one id value.
    /// </summary>
    public static object CancelLoadControlEventRecord_get_id(FunctionEnvironment8Dictionary context, object self) {
        bool is_return = false;
        object result;
        bool debug = default(bool);
        int line = default(int);
        try {
            debug = false;
            line = 1199;
            result = Ops.GetAttr(context, self, new SymbolId(symbol_issuer_event_id));
            is_return = true;
            return result;
        }
        finally
        {
            if (!is_return)
                Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "get_id", ref debug);
        }
    }

    #endregion
}
