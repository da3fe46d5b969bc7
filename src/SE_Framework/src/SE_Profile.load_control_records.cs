/*
 * Converts several load-control record objects between attributes on a Python object and
 * little-endian byte strings, using Python's struct module through the IronPython runtime. For
 * each record type, extract slices a buffer, unpacks the fields and stores them as attributes on
 * self. Export reads the same attributes back and packs them in the same order, so the field order
 * in extract and export must match for a round trip to give the same bytes. The init methods set
 * the attributes directly, and ReportEventStatusRecord fills in a status time from the ZCL time
 * cluster when the caller's value passes a check against null. Every method records the current
 * line before each step and adds a traceback frame if an exception escapes.
 */
using System.Collections;
using System.Collections.Generic;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class SE_Profile : CompiledModule {

    /// <summary>
    /// Reads a cancel-load-control record. It unpacks "&lt;IHBBI" (little-endian, 4+2+1+1+4 = 12
    /// bytes) from buffer[fqr:frn] and assigns the five values to issuer_event_id, device_class,
    /// utility_enrollment_group, cancel_control and effective_time in that order, then returns fri.
    /// struct.unpack raises struct.error when the slice is not exactly 12 bytes long, and the
    /// finally block then reports the failure at the recorded line.
    /// </summary>
    public static object CancelLoadControlEventRecord_extract(FunctionEnvironment8Dictionary context, object self, object buffer) {
      // Becomes true only as the last step of the try, so the finally block can tell a normal exit
      // from an exception leaving the method.
      bool token = false;
      bool traceUpdated = false;
      // Kept up to date before each statement so that a traceback points at the source line that
      // was running when the failure happened.
      int line = 0;
      object update;
      object[] returnTuple;
      IEnumerator enumerator;
      int count;
      object result;

      try {
        // Reset at the start of the try and passed by reference to UpdateTraceBack in the finally
        // block.
        traceUpdated = false;
        line = 1202;
        update = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), "<IHBBI", Ops.GetIndex(buffer, Ops.MakeSlice(fqr, frn, null)));
        returnTuple = new object[5];
        // Copies the unpacked tuple into returnTuple and counts the values, following
        // tuple-unpacking rules; any count other than 5 raises ValueError before any attribute is
        // written.
        enumerator = Ops.GetEnumeratorForUnpack(update);
        count = Ops.GetEnumeratorValues(enumerator, ref returnTuple);
        if (5 != count) throw Ops.ValueErrorForUnpackMismatch(5, count);
        object issuer_event_id = returnTuple[0];
        object issuerEventIdTarget = self;
        // This guard is repeated before every attribute write. If self is the Uninitialized
        // sentinel, the first guard throws UnboundLocalError, so no attribute is set.
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(issuer_event_id, issuerEventIdTarget, new SymbolId(symbol_issuer_event_id), context);
        object device_class = returnTuple[1];
        object deviceClassTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(device_class, deviceClassTarget, new SymbolId(symbol_device_class), context);
        object utility_enrollment_group = returnTuple[2];
        object enrollmentGroupTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(utility_enrollment_group, enrollmentGroupTarget, new SymbolId(symbol_utility_enrollment_group), context);
        object cancel_control = returnTuple[3];
        object cancelControlTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(cancel_control, cancelControlTarget, new SymbolId(symbol_cancel_control), context);
        object effective_time = returnTuple[4];
        object effectiveTimeTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(effective_time, effectiveTimeTarget, new SymbolId(symbol_effective_time), context);
        line = 1207;
        result = fri;
        token = true;
      } finally {
        // Runs only when an exception is leaving the try. It adds a frame named "extract" at the
        // last stored line, which is 1202 for any failure in unpacking or assignment.
        if (!token) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "extract", ref traceUpdated);
      }
      return result;
    }

    /// <summary>
    /// Packs the five attributes with the same "&lt;IHBBI" layout that extract reads, giving a
    /// 12-byte string. struct.pack raises struct.error when a value does not fit its field, for
    /// example a device_class above 65535 for the 2-byte H, or a cancel_control above 255 for the
    /// 1-byte B.
    /// </summary>
    public static object CancelLoadControlEventRecord_export(FunctionEnvironment8Dictionary context, object self) {
      bool completed = false;
      bool traceUpdated = false;
      object packed;
      int line = 0;
      object result;

      try {
        traceUpdated = false;
        line = 1210;
        // Attributes are read in the order of the format codes. Reordering either the list or the
        // format string changes the byte layout and breaks round trips with extract.
        packed = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_pack)), new object[] {"<IHBBI", Ops.GetAttr(context, self, new SymbolId(symbol_issuer_event_id)), Ops.GetAttr(context, self, new SymbolId(symbol_device_class)), Ops.GetAttr(context, self, new SymbolId(symbol_utility_enrollment_group)), Ops.GetAttr(context, self, new SymbolId(symbol_cancel_control)), Ops.GetAttr(context, self, new SymbolId(symbol_effective_time))});
        line = 1216;
        result = (object)packed;
        completed = true;
      } finally {
        // On failure the frame is named "export" and points at 1210, the pack call, because the
        // line does not change until packing succeeds.
        if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "export", ref traceUpdated);
      }
      return result;
    }

    /// <summary>
    /// Stores only cancel_control on self and returns None.
    /// </summary>
    public static object CancelAllLoadControlEventsRecord_init(FunctionEnvironment8Dictionary context, object self, object cancel_control) {
      bool completed = false;
      bool traceUpdated = false;
      int line = 0;
      object result;

      try {
        traceUpdated = false;
        line = 1222;
        object value = cancel_control;
        object target = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_cancel_control), context);
        result = null;
        completed = true;
      } finally {
        if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "__init__", ref traceUpdated);
      }
      return result;
    }

    /// <summary>
    /// Reads the single character at buffer[fqr], turns it into an integer from 0 to 255 with ord,
    /// stores it as cancel_control and returns fqq. For example, a character with code 1 gives
    /// cancel_control = 1.
    /// </summary>
    public static object CancelAllLoadControlEventsRecord_extract(FunctionEnvironment8Dictionary context, object self, object buffer) {
      bool completed = false;
      bool traceUpdated = false;
      int line = 0;
      object result;

      try {
        traceUpdated = false;
        line = 1225;
        // ord needs a one-character string. If indexing the buffer gives anything else, ord raises
        // TypeError, which is reported at this line.
        object value = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), Ops.GetIndex(buffer, fqr));
        object target = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(value, target, new SymbolId(symbol_cancel_control), context);
        line = 1226;
        result = fqq;
        completed = true;
      } finally {
        if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "extract", ref traceUpdated);
      }
      return result;
    }

    /// <summary>
    /// Does the reverse of extract: chr(cancel_control) gives a one-character string. A value
    /// outside 0 to 255 makes chr raise ValueError, which is reported under "export".
    /// </summary>
    public static object CancelAllLoadControlEventsRecord_export(FunctionEnvironment8Dictionary context, object self) {
      bool completed = false;
      bool traceUpdated = false;
      int line = 0;
      object result;

      try {
        traceUpdated = false;
        line = 1229;
        result = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), Ops.GetAttr(context, self, new SymbolId(symbol_cancel_control)));
        completed = true;
      } finally {
        if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "export", ref traceUpdated);
      }
      return (object)result;
    }

    /// <summary>
    /// Assigns each constructor argument to the attribute of the same name, in the listed order,
    /// setting the line before each assignment. event_status_time may be replaced by the current
    /// time before it is stored.
    /// </summary>
    public static object ReportEventStatusRecord_init(FunctionEnvironment8Dictionary context, object self, object issuer_event_id, object event_status, object event_status_time, object criticality_level_applied, object cooling_temperature_set_point_applied, object heating_temperature_set_point_applied, object average_load_adjustment_percentage_applied, object duty_cycle_applied, object event_control, object signature_type, object signature, object extra_params) {
      bool completed = false;
      bool traceUpdated = false;
      int line = 0;
      object result;

      try {
        traceUpdated = false;
        line = 1247;
        object issuerEventIdValue = issuer_event_id;
        object issuerEventIdTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(issuerEventIdValue, issuerEventIdTarget, new SymbolId(symbol_issuer_event_id), context);
        line = 1248;
        object eventStatusValue = event_status;
        object eventStatusTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(eventStatusValue, eventStatusTarget, new SymbolId(symbol_event_status), context);
        line = 1249;
        // When event_status_time passes the IsRetBool check against null, the current time is
        // taken from ZCL_Profile.ZCL_TimeCluster_server.get_time() and passed through int, so the
        // stored value is an integer. CheckInitializedOrBuiltin resolves ZCL_Profile first and
        // raises if the name is unbound.
        if (Ops.IsRetBool(event_status_time, null)) {
          line = 1250;
          event_status_time = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(@int.CurrentValue, context, "int"), Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Profile, context, "ZCL_Profile"), new SymbolId(symbol_ZCL_TimeCluster_server)), new SymbolId(symbol_get_time))));
        }
        line = 1251;
        object eventStatusTimeValue = event_status_time;
        object eventStatusTimeTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(eventStatusTimeValue, eventStatusTimeTarget, new SymbolId(symbol_event_status_time), context);
        line = 1252;
        object criticalityValue = criticality_level_applied;
        object criticalityTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(criticalityValue, criticalityTarget, new SymbolId(symbol_criticality_level_applied), context);
        line = 1253;
        object coolingValue = cooling_temperature_set_point_applied;
        object coolingTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(coolingValue, coolingTarget, new SymbolId(symbol_cooling_temperature_set_point_applied), context);
        line = 1254;
        object heatingValue = heating_temperature_set_point_applied;
        object heatingTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(heatingValue, heatingTarget, new SymbolId(symbol_heating_temperature_set_point_applied), context);
        line = 1255;
        object loadAdjustmentValue = average_load_adjustment_percentage_applied;
        object loadAdjustmentTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(loadAdjustmentValue, loadAdjustmentTarget, new SymbolId(symbol_average_load_adjustment_percentage_applied), context);
        line = 1256;
        object dutyCycleValue = duty_cycle_applied;
        object dutyCycleTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(dutyCycleValue, dutyCycleTarget, new SymbolId(symbol_duty_cycle_applied), context);
        line = 1257;
        object eventControlValue = event_control;
        object eventControlTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(eventControlValue, eventControlTarget, new SymbolId(symbol_event_control), context);
        line = 1258;
        object signatureTypeValue = signature_type;
        object signatureTypeTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(signatureTypeValue, signatureTypeTarget, new SymbolId(symbol_signature_type), context);
        line = 1259;
        object signatureValue = signature;
        object signatureTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(signatureValue, signatureTarget, new SymbolId(symbol_signature), context);
        result = null;
        completed = true;
      } finally {
        if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "__init__", ref traceUpdated);
      }
      return result;
    }

    /// <summary>
    /// Array form for callers that pass all arguments in one array. It forwards args[0] as self and
    /// args[1] to args[12] by position, so the array needs at least 13 elements or
    /// IndexOutOfRangeException is thrown.
    /// </summary>
    public static object ReportEventStatusRecord_init(FunctionEnvironment8Dictionary context, object[] args) => ReportEventStatusRecord_init(context, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9], args[10], args[11], args[12]);

    /// <summary>
    /// Returns issuer_event_id, which both ReportEventStatusRecord_init and
    /// ReportEventStatusRecord_extract set. Reading it before either has run raises AttributeError,
    /// reported under "get_id".
    /// </summary>
    public static object ReportEventStatusRecord_get_id(FunctionEnvironment8Dictionary context, object self) {
      bool completed = false;
      bool traceUpdated = false;
      int line = 0;
      object result;

      try {
        traceUpdated = false;
        line = 1262;
        result = Ops.GetAttr(context, self, new SymbolId(symbol_issuer_event_id));
        completed = true;
      } finally {
        if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "get_id", ref traceUpdated);
      }
      return result;
    }

    /// <summary>
    /// Parses a report-event-status record in two parts and returns fqw. First comes a fixed
    /// "&lt;IBIBHHbBBB" header (little-endian, 4+1+4+1+2+2+1+1+1+1 = 18 bytes) from
    /// buffer[fqr:frq]. Then comes a signature from buffer[frq:fqw]. The lowercase b makes
    /// average_load_adjustment_percentage_applied a signed byte from -128 to 127, while every other
    /// one-byte field is unsigned.
    /// </summary>
    public static object ReportEventStatusRecord_extract(FunctionEnvironment8Dictionary context, object self, object buffer) {
      bool completed = false;
      bool traceUpdated = false;
      object result;
      int line = 0;
      object[] values;
      IEnumerator enumerator;
      int count;

      try {
        traceUpdated = false;
        line = 1265;
        object unpacked = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), "<IBIBHHbBBB", Ops.GetIndex(buffer, Ops.MakeSlice(fqr, frq, null)));
        values = new object[10];
        enumerator = Ops.GetEnumeratorForUnpack(unpacked);
        count = Ops.GetEnumeratorValues(enumerator, ref values);
        // Any count other than 10 raises ValueError before any header attribute is written.
        if (10 != count) throw Ops.ValueErrorForUnpackMismatch(10, count);
        // Values are assigned in format order: index 0 is the 4-byte issuer_event_id, index 6 is
        // the signed byte and index 9 is signature_type.
        object issuerEventIdValue = values[0];
        object issuerEventIdTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(issuerEventIdValue, issuerEventIdTarget, new SymbolId(symbol_issuer_event_id), context);
        object eventStatusValue = values[1];
        object eventStatusTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(eventStatusValue, eventStatusTarget, new SymbolId(symbol_event_status), context);
        object eventStatusTimeValue = values[2];
        object eventStatusTimeTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(eventStatusTimeValue, eventStatusTimeTarget, new SymbolId(symbol_event_status_time), context);
        object criticalityValue = values[3];
        object criticalityTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(criticalityValue, criticalityTarget, new SymbolId(symbol_criticality_level_applied), context);
        object coolingValue = values[4];
        object coolingTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(coolingValue, coolingTarget, new SymbolId(symbol_cooling_temperature_set_point_applied), context);
        object heatingValue = values[5];
        object heatingTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(heatingValue, heatingTarget, new SymbolId(symbol_heating_temperature_set_point_applied), context);
        object loadAdjustmentValue = values[6];
        object loadAdjustmentTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(loadAdjustmentValue, loadAdjustmentTarget, new SymbolId(symbol_average_load_adjustment_percentage_applied), context);
        object dutyCycleValue = values[7];
        object dutyCycleTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(dutyCycleValue, dutyCycleTarget, new SymbolId(symbol_duty_cycle_applied), context);
        object eventControlValue = values[8];
        object eventControlTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(eventControlValue, eventControlTarget, new SymbolId(symbol_event_control), context);
        object signatureTypeValue = values[9];
        object signatureTypeTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(signatureTypeValue, signatureTypeTarget, new SymbolId(symbol_signature_type), context);
        line = 1275;
        // Creates a new Misc_Types.Base16String and fills it through its own extract, using the
        // slice that begins at frq, where the fixed header slice ends.
        object signatureObject = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Misc_Types, context, "Misc_Types"), new SymbolId(symbol_Base16String)));
        line = 1276;
        Ops.CallWithContext(context, Ops.GetAttr(context, signatureObject, new SymbolId(symbol_extract)), Ops.GetIndex(buffer, Ops.MakeSlice(frq, fqw, null)));
        line = 1277;
        var signatureValue = signatureObject;
        var signatureTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        // signature is set only after its parse succeeds. If the parse fails, the ten header
        // attributes are already set but signature keeps its previous value.
        Ops.SetAttrStackHelper(signatureValue, signatureTarget, new SymbolId(symbol_signature), context);
        line = 1278;
        result = fqw;
        completed = true;
      } finally {
        if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "extract", ref traceUpdated);
      }
      return (object)result;
    }

    /// <summary>
    /// Packs the ten header attributes with the same format extract uses, giving 18 bytes, then
    /// appends signature.export(), so the output has the header-then-signature layout that extract
    /// reads. A value that does not fit its code, such as 200 for the signed b field, makes
    /// struct.pack raise struct.error.
    /// </summary>
    public static object ReportEventStatusRecord_export(FunctionEnvironment8Dictionary context, object self) {
      bool completed = false;
      bool traceUpdated = false;
      int line = 0;
      object result;
      object packed;

      try {
        traceUpdated = false;
        line = 1281;
        packed = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_pack)), new object[] {"<IBIBHHbBBB", Ops.GetAttr(context, self, new SymbolId(symbol_issuer_event_id)), Ops.GetAttr(context, self, new SymbolId(symbol_event_status)), Ops.GetAttr(context, self, new SymbolId(symbol_event_status_time)), Ops.GetAttr(context, self, new SymbolId(symbol_criticality_level_applied)), Ops.GetAttr(context, self, new SymbolId(symbol_cooling_temperature_set_point_applied)), Ops.GetAttr(context, self, new SymbolId(symbol_heating_temperature_set_point_applied)), Ops.GetAttr(context, self, new SymbolId(symbol_average_load_adjustment_percentage_applied)), Ops.GetAttr(context, self, new SymbolId(symbol_duty_cycle_applied)), Ops.GetAttr(context, self, new SymbolId(symbol_event_control)), Ops.GetAttr(context, self, new SymbolId(symbol_signature_type))});
        line = 1292;
        // InPlaceAdd joins the packed header and the signature's export output. This needs export
        // to return a value that can be added to the packed string, or the add raises TypeError at
        // this line.
        var combined = Ops.InPlaceAdd(packed, Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_signature)), new SymbolId(symbol_export))));
        line = 1293;
        result = (object)combined;
        completed = true;
      } finally {
        if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "export", ref traceUpdated);
      }
      return result;
    }

    /// <summary>
    /// Stores start_time and number_of_events on self, in that order, and returns None.
    /// </summary>
    public static object GetScheduledEventsRecord_init(FunctionEnvironment8Dictionary context, object self, object start_time, object number_of_events, object extra_params) {
      bool completed = false;
      bool traceUpdated = false;
      int line = 0;
      object result;

      try {
        traceUpdated = false;
        line = 1299;
        object startTimeValue = start_time;
        object startTimeTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(startTimeValue, startTimeTarget, new SymbolId(symbol_start_time), context);
        line = 1300;
        object numberOfEventsValue = number_of_events;
        object numberOfEventsTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(numberOfEventsValue, numberOfEventsTarget, new SymbolId(symbol_number_of_events), context);
        result = null;
        completed = true;
      } finally {
        if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "__init__", ref traceUpdated);
      }
      return result;
    }

    /// <summary>
    /// Array form that forwards args[0] as self and args[1] to args[3] by position. It needs at
    /// least four elements.
    /// </summary>
    public static object GetScheduledEventsRecord_init(FunctionEnvironment8Dictionary context, object[] args) => GetScheduledEventsRecord_init(context, args[0], args[1], args[2], args[3]);

    /// <summary>
    /// Unpacks "&lt;IB" from buffer[fqr:fqz]: a 4-byte unsigned start_time followed by a 1-byte
    /// unsigned number_of_events, 5 bytes in all. It then returns fqz. A number_of_events read this
    /// way is always from 0 to 255, and a slice that is not 5 bytes long raises struct.error.
    /// </summary>
    public static object GetScheduledEventsRecord_extract(FunctionEnvironment8Dictionary context, object self, object buffer) {
      bool completed = false;
      bool traceUpdated = false;
      int line = 0;
      object[] values;
      IEnumerator enumerator;
      int count;
      object result;

      try {
        traceUpdated = false;
        line = 1303;
        object unpacked = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), "<IB", Ops.GetIndex(buffer, Ops.MakeSlice(fqr, fqz, null)));
        values = new object[2];
        enumerator = Ops.GetEnumeratorForUnpack(unpacked);
        count = Ops.GetEnumeratorValues(enumerator, ref values);
        // A count other than 2 raises ValueError before either attribute is set.
        if (2 != count) throw Ops.ValueErrorForUnpackMismatch(2, count);
        object startTimeValue = values[0];
        object startTimeTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(startTimeValue, startTimeTarget, new SymbolId(symbol_start_time), context);
        object numberOfEventsValue = values[1];
        object numberOfEventsTarget = self;
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(numberOfEventsValue, numberOfEventsTarget, new SymbolId(symbol_number_of_events), context);
        line = 1304;
        result = fqz;
        completed = true;
      } finally {
        // Reports any failure under "extract" at 1303, since the line moves to 1304 only after
        // both attributes are stored.
        if (!completed) Ops.UpdateTraceBack(context, @"SE Framework\src\SE_Profile.py", line, "extract", ref traceUpdated);
      }
      return result;
    }
}
