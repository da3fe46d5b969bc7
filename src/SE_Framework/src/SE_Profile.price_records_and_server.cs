using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class SE_Profile : IronPython.Compiler.CompiledModule {
    public static object PublishPriceRecord_export(FunctionEnvironment8Dictionary environment, object self) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        object payload, rateLabel;
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 996;
            Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_adjust_duration)));
            line = 998;
            object currentTime = Ops.CallWithContext(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(@int.CurrentValue, ((ICallerContext)environment), "int")), Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Profile, ((ICallerContext)environment), "ZCL_Profile")), new SymbolId(symbol_ZCL_TimeCluster_server)), new SymbolId(symbol_get_time))));
            object target = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(currentTime, target, new SymbolId(symbol_current_time), ((ICallerContext)environment));
            line = 999;
            payload = Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(@struct, ((ICallerContext)environment), "struct")), new SymbolId(symbol_pack)), "<I", Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_provider_id)));
            line = 1000;
            rateLabel = Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Types, ((ICallerContext)environment), "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_generator)), Ops.GetAttr(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Types, ((ICallerContext)environment), "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_rate_label)));
            line = 1001;
            payload = Ops.InPlaceAdd(payload, (Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), rateLabel, new SymbolId(symbol_export)))));
            line = 1002;
            payload = Ops.InPlaceAdd(payload, (Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(@struct, ((ICallerContext)environment), "struct")), new SymbolId(symbol_pack)), new object[] {"<IIBHBBIHIBIBIBB", Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_issuer_event_id)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_current_time)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_unit_of_measure)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_currency)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_price_trailing_digit)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_number_of_price_tiers)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_start_time)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_duration_in_minutes)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_price)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_price_ratio)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_generation_price)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_generation_price_ratio)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_alternate_cost_delivered)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_alternate_cost_unit)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_alternate_cost_trailing_digit))})));
            line = 1018;
            result = payload;
            completed = true;
            return result;
        } finally {
            if (!completed) Ops.UpdateTraceBack(((ICallerContext)environment), "SE Framework\\src\\SE_Profile.py", line, "export", ref traceBackFlag);
        }
    }
    public static object GetScheduledPricesRecord_init(FunctionEnvironment8Dictionary environment, object self, object start_time, object number_of_events, object extra_params) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 1024;
            object startTimeValue = start_time;
            object startTarget = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(startTimeValue, startTarget, new SymbolId(symbol_start_time), ((ICallerContext)environment));
            line = 1025;
            object eventCountValue = number_of_events;
            object eventTarget = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(eventCountValue, eventTarget, new SymbolId(symbol_number_of_events), ((ICallerContext)environment));
            result = null;
            completed = true;
            return result;
        } finally {
            if (!completed) Ops.UpdateTraceBack(((ICallerContext)environment), "SE Framework\\src\\SE_Profile.py", line, "__init__", ref traceBackFlag);
        }
    }
    public static object GetScheduledPricesRecord_init(FunctionEnvironment8Dictionary environment, object[] args) {
        return GetScheduledPricesRecord_init(environment, args[0], args[1], args[2], args[3]);
    }
    public static object GetScheduledPricesRecord_extract(FunctionEnvironment8Dictionary environment, object self, object buffer) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        int line = default(int), expectedCount;
        object[] values;
        IEnumerator enumerator;
        int actualCount;
        object result;
        try {
            traceBackFlag = false;
            line = 1028;
            if ((Ops.LessThanRetBool(Ops.CallWithContext(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(len.CurrentValue, ((ICallerContext)environment), "len")), buffer), fqz))) {
                line = 1029;
                Ops.Raise(Ops.CallWithContext(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, ((ICallerContext)environment), "Exception")), "Payload too small."), null, null);
            }
            line = 1030;
            object unpacked = Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(@struct, ((ICallerContext)environment), "struct")), new SymbolId(symbol_unpack)), "<IB", Ops.GetIndex(buffer, Ops.MakeSlice(fqr, fqz, null)));
            expectedCount = 2;
            values = new object[expectedCount];
            enumerator = Ops.GetEnumeratorForUnpack(unpacked);
            actualCount = Ops.GetEnumeratorValues(enumerator, ref values);
            if (!(expectedCount == actualCount)) throw Ops.ValueErrorForUnpackMismatch(expectedCount, actualCount);
            object startTimeValue = values[0];
            object startTarget = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(startTimeValue, startTarget, new SymbolId(symbol_start_time), ((ICallerContext)environment));
            object eventCountValue = values[1];
            object eventTarget = self;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(eventCountValue, eventTarget, new SymbolId(symbol_number_of_events), ((ICallerContext)environment));
            line = 1031;
            result = fqz;
            completed = true;
            return result;
        } finally {
            if (!completed) Ops.UpdateTraceBack(((ICallerContext)environment), "SE Framework\\src\\SE_Profile.py", line, "extract", ref traceBackFlag);
        }
    }
    public static object GetScheduledPricesRecord_export(FunctionEnvironment8Dictionary environment, object self) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        object payload;
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 1034;
            payload = Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(@struct, ((ICallerContext)environment), "struct")), new SymbolId(symbol_pack)), "<IB", Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_start_time)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_number_of_events)));
            line = 1035;
            result = payload;
            completed = true;
            return result;
        } finally {
            if (!completed) Ops.UpdateTraceBack(((ICallerContext)environment), "SE Framework\\src\\SE_Profile.py", line, "export", ref traceBackFlag);
        }
    }
    public static object SE_PriceCluster_server_init(FunctionEnvironment16Dictionary environment, object self, object endpoint, object extra_params) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 1057;
            Ops.CallWithArgsTupleAndKeywordDictAndContext(((ICallerContext)environment), (Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(SE_EventCluster_server, ((ICallerContext)environment), "SE_EventCluster_server")), new SymbolId(63))), new object[] {self, endpoint}, new string[]{}, null, extra_params);
            line = 1059;
            Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_add_attribute)), (Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Attribute, ((ICallerContext)environment), "ZCL_Attribute")), new SymbolId(symbol_PowerSafe_ZCL_Attribute)), new object[] {Ops.GetAttr(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Types, ((ICallerContext)environment), "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)), fqr, fri, Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Access, ((ICallerContext)environment), "ZCL_Access")), new SymbolId(symbol_READ_WRITE)), "Tier 1", self, fqr})));
            line = 1060;
            Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_add_attribute)), (Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Attribute, ((ICallerContext)environment), "ZCL_Attribute")), new SymbolId(symbol_PowerSafe_ZCL_Attribute)), new object[] {Ops.GetAttr(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Types, ((ICallerContext)environment), "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)), fqr, fri, Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Access, ((ICallerContext)environment), "ZCL_Access")), new SymbolId(symbol_READ_WRITE)), "Tier 2", self, fqq})));
            line = 1061;
            Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_add_attribute)), (Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Attribute, ((ICallerContext)environment), "ZCL_Attribute")), new SymbolId(symbol_PowerSafe_ZCL_Attribute)), new object[] {Ops.GetAttr(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Types, ((ICallerContext)environment), "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)), fqr, fri, Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Access, ((ICallerContext)environment), "ZCL_Access")), new SymbolId(symbol_READ_WRITE)), "Tier 3", self, frc})));
            line = 1062;
            Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_add_attribute)), (Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Attribute, ((ICallerContext)environment), "ZCL_Attribute")), new SymbolId(symbol_PowerSafe_ZCL_Attribute)), new object[] {Ops.GetAttr(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Types, ((ICallerContext)environment), "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)), fqr, fri, Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Access, ((ICallerContext)environment), "ZCL_Access")), new SymbolId(symbol_READ_WRITE)), "Tier 4", self, frb})));
            line = 1063;
            Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_add_attribute)), (Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Attribute, ((ICallerContext)environment), "ZCL_Attribute")), new SymbolId(symbol_PowerSafe_ZCL_Attribute)), new object[] {Ops.GetAttr(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Types, ((ICallerContext)environment), "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)), fqr, fri, Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Access, ((ICallerContext)environment), "ZCL_Access")), new SymbolId(symbol_READ_WRITE)), "Tier 5", self, fqs})));
            line = 1064;
            Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_add_attribute)), (Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Attribute, ((ICallerContext)environment), "ZCL_Attribute")), new SymbolId(symbol_PowerSafe_ZCL_Attribute)), new object[] {Ops.GetAttr(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Types, ((ICallerContext)environment), "ZCL_Types")), new SymbolId(symbol_ZCL_Type)), new SymbolId(symbol_OctetStr)), fqr, fri, Ops.GetAttr(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(ZCL_Access, ((ICallerContext)environment), "ZCL_Access")), new SymbolId(symbol_READ_WRITE)), "Tier 6", self, fqz})));
            line = 1066;
            Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_add_command)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_GET_CURRENT_PRICE)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_get_current_event_handler)));
            line = 1067;
            Ops.CallWithContext(((ICallerContext)environment), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_add_command)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_GET_SCHEDULED_PRICES)), Ops.GetAttr(((ICallerContext)environment), self, new SymbolId(symbol_get_scheduled_events_handler)));
            result = null;
            completed = true;
            return result;
        } finally {
            if (!completed) Ops.UpdateTraceBack(((ICallerContext)environment), "SE Framework\\src\\SE_Profile.py", line, "__init__", ref traceBackFlag);
        }
    }
    public static object SE_PriceCluster_server_init(FunctionEnvironment16Dictionary environment, object[] args) {
        return SE_PriceCluster_server_init(environment, args[0], args[1], args[2]);
    }
    public static object SE_PriceCluster_server_cancel_event(FunctionEnvironment16Dictionary environment, object self, object cancel_event_record) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 1071;
            Ops.Raise(Ops.CallWithContext(((ICallerContext)environment), (Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, ((ICallerContext)environment), "Exception")), "cancel_event not supported on this cluster"), null, null);
            result = null;
            completed = true;
            return result;
        } finally {
            if (!completed) Ops.UpdateTraceBack(((ICallerContext)environment), "SE Framework\\src\\SE_Profile.py", line, "cancel_event", ref traceBackFlag);
        }
    }
}
