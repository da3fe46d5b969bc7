using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class zigbee : IronPython.Compiler.CompiledModule {
    public static object set_length(FunctionEnvironment16Dictionary a, object self) {
        bool done = false;
        bool traced = false;
        int line = 0;
        try {
            line = 424;
            line = 425;
            Ops.SetAttrStackHelper(Ops.Add(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(len.CurrentValue, a, "len"), Ops.GetAttr(a, self, new SymbolId(symbol_cmd_data))), gwd), self, new SymbolId(symbol_length), a);
            done = true;
        }
        finally {
            if (!done) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", line, "set_length", ref traced);
        }
        return null;
    }
    
    public static object set_API_ID(FunctionEnvironment16Dictionary a, object self) {
        bool done = false;
        bool traced = false;
        int line = 0;
        try {
            line = 428;
            line = 429;
            if (Ops.IsTrue(Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_api_data)), new SymbolId(symbol_tx_id)))) {
                line = 430;
                Ops.SetAttrStackHelper(Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_api_data)), new SymbolId(symbol_tx_id)), self, new SymbolId(symbol_API_ID), a);
            }
            done = true;
        }
        finally {
            if (!done) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", line, "set_API_ID", ref traced);
        }
        return null;
    }
    
    public static object is_valid(FunctionEnvironment16Dictionary a, object self) {
        bool done = false;
        bool traced = false;
        int line = 0;
        object result;
        try {
            line = 433;
            line = 434;
            result = Ops.Equal(Ops.GetAttr(a, self, new SymbolId(symbol_checksum)), Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol_calc_checksum))));
            done = true;
        }
        finally {
            if (!done) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", line, "is_valid", ref traced);
        }
        return result;
    }
    
    public static object API_Message_extract(FunctionEnvironment16Dictionary a, object self, object buffer) {
        bool done = false;
        bool traced = false;
        int line = 0;
        object result;
        try {
            object offset;
            line = 437;
            line = 440;
            offset = gwh;
            line = 442;
            while (true) {
                line = 443;
                if (false == Ops.GreaterThanOrEqualRetBool(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(len.CurrentValue, a, "len"), Ops.GetIndex(buffer, Ops.MakeSlice(offset, null, null))), gxo)) break;
                line = 444;
                if (Ops.NotEqualRetBool(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, a, "ord"), Ops.GetIndex(buffer, offset)), gxp)) {
                    line = 445;
                    offset = Ops.InPlaceAdd(offset, gwd);
                    continue;
                }
                else {
                    line = 448;
                    object length;
                    length = Ops.Add(Ops.Multiply(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, a, "ord"), Ops.GetIndex(buffer, Ops.Add(offset, gwd))), gwk), Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, a, "ord"), Ops.GetIndex(buffer, Ops.Add(offset, gwi))));
                    line = 450;
                    if (Ops.GreaterThanOrEqualRetBool(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(len.CurrentValue, a, "len"), Ops.GetIndex(buffer, Ops.MakeSlice(offset, null, null))), Ops.Add(length, gwg))) {
                        line = 452;
                        Ops.SetAttrStackHelper(length, self, new SymbolId(symbol_length), a);
                        line = 453;
                        Ops.SetAttrStackHelper(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, a, "ord"), Ops.GetIndex(buffer, Ops.Add(offset, gwv))), self, new SymbolId(symbol_API_ID), a);
                        line = 454;
                        Ops.SetAttrStackHelper(Ops.GetIndex(buffer, Ops.MakeSlice(Ops.Add(offset, gwg), Ops.Add(Ops.Add(offset, length), gwv), null)), self, new SymbolId(symbol_cmd_data), a);
                        line = 455;
                        if (Ops.InRetBool(Ops.GetAttr(a, self, new SymbolId(symbol_API_ID)), Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_API_IDs)), new SymbolId(99))))) {
                            line = 456;
                            Ops.SetAttrStackHelper(Ops.CallWithContext(a, Ops.GetIndex(Ops.GetAttr(a, self, new SymbolId(symbol_API_IDs)), Ops.GetAttr(a, self, new SymbolId(symbol_API_ID)))), self, new SymbolId(symbol_api_data), a);
                        }
                        else {
                            line = 458;
                            Ops.SetAttrStackHelper(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(API_Data, a, "API_Data")), self, new SymbolId(symbol_api_data), a);
                        }
                        line = 459;
                        Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_api_data)), new SymbolId(symbol_extract)), Ops.GetAttr(a, self, new SymbolId(symbol_cmd_data)));
                        line = 460;
                        Ops.SetAttrStackHelper(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, a, "ord"), Ops.GetIndex(buffer, Ops.Add(Ops.Add(offset, length), gwv))), self, new SymbolId(symbol_checksum), a);
                        line = 461;
                        result = Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(len.CurrentValue, a, "len"), self);
                        done = true;
                        return result;
                    }
                    line = 462;
                    break;
                }
            }
            line = 463;
            result = Ops.Negate(gwd);
            done = true;
        }
        finally {
            if (!done) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", line, "extract", ref traced);
        }
        return result;
    }
    
    public static object API_Message_export(FunctionEnvironment16Dictionary a, object self, object recalculate_checksum) {
        bool done = false;
        bool traced = false;
        int line = 0;
        object result;
        try {
            line = 466;
            line = 468;
            Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol_set_API_ID)));
            line = 469;
            Ops.SetAttrStackHelper(Ops.CallWithContext(a, Ops.GetAttr(a, Ops.GetAttr(a, self, new SymbolId(symbol_api_data)), new SymbolId(symbol_export))), self, new SymbolId(symbol_cmd_data), a);
            line = 470;
            Ops.SetAttrStackHelper(Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol_calc_checksum))), self, new SymbolId(symbol_checksum), a);
            line = 471;
            Ops.CallWithContext(a, Ops.GetAttr(a, self, new SymbolId(symbol_set_length)));
            line = 472;
            result = Ops.Add(Ops.Add(Ops.Add(Ops.Add(Ops.Add(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, a, "chr"), gxp), Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, a, "chr"), Ops.Divide(Ops.GetAttr(a, self, new SymbolId(symbol_length)), gwk))), Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, a, "chr"), Ops.Mod(Ops.GetAttr(a, self, new SymbolId(symbol_length)), gwk))), Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, a, "chr"), Ops.GetAttr(a, self, new SymbolId(symbol_API_ID)))), Ops.GetAttr(a, self, new SymbolId(symbol_cmd_data))), Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, a, "chr"), Ops.GetAttr(a, self, new SymbolId(symbol_checksum))));
            done = true;
        }
        finally {
            if (!done) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", line, "export", ref traced);
        }
        return result;
    }
    
    public static object ZDO_Frame_init(FunctionEnvironment4Dictionary a, object self, object buffer, object address) {
        bool done = false;
        bool traced = false;
        int line = 0;
        try {
            line = 477;
            line = 478;
            Ops.SetAttrStackHelper(address, self, new SymbolId(symbol_address), a);
            line = 479;
            if (Ops.IsRetBool(buffer, null)) {
                line = 480;
                Ops.SetAttrStackHelper(gwh, self, new SymbolId(symbol_transaction_sequence_number), a);
                line = 481;
                Ops.SetAttrStackHelper("", self, new SymbolId(symbol_payload), a);
            }
            else {
                line = 483;
                Ops.SetAttrStackHelper(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(ord.CurrentValue, a, "ord"), Ops.GetIndex(buffer, gwh)), self, new SymbolId(symbol_transaction_sequence_number), a);
                line = 484;
                Ops.SetAttrStackHelper(Ops.GetIndex(buffer, Ops.MakeSlice(gwd, null, null)), self, new SymbolId(symbol_payload), a);
            }
            done = true;
        }
        finally {
            if (!done) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", line, "__init__", ref traced);
        }
        return null;
    }
    
    public static object ZDO_Frame_export(FunctionEnvironment4Dictionary a, object self) {
        bool done = false;
        bool traced = false;
        int line = 0;
        object result;
        try {
            line = 487;
            line = 488;
            result = Ops.Add(Ops.CallWithContext(a, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, a, "chr"), Ops.GetAttr(a, self, new SymbolId(symbol_transaction_sequence_number))), Ops.GetAttr(a, self, new SymbolId(symbol_payload)));
            done = true;
        }
        finally {
            if (!done) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", line, "export", ref traced);
        }
        return result;
    }
    
    public static object Conversation_init(FunctionEnvironment8Dictionary a, object self, object frame, object callback, object timeout_callback, object timeout, object extra_data) {
        bool done = false;
        bool traced = false;
        int line = 0;
        try {
            line = 497;
            Ops.SetAttrStackHelper(Ops.CallWithContext(a, Ops.GetAttr(a, Ops.CheckInitializedOrBuiltin(time, a, "time"), new SymbolId(symbol_clock))), self, new SymbolId(symbol_start_time), a);
            line = 498;
            Ops.SetAttrStackHelper(Ops.CheckInitializedOrBuiltin(True.CurrentValue, a, "True"), self, new SymbolId(symbol_active), a);
            line = 499;
            Ops.SetAttrStackHelper(frame, self, new SymbolId(symbol_frame), a);
            line = 502;
            if (Ops.IsNotRetBool(frame, null)) {
                line = 503;
                Ops.SetAttrStackHelper(Ops.GetAttr(a, frame, new SymbolId(symbol_address)), self, new SymbolId(symbol_address), a);
            }
            else {
                line = 505;
                Ops.SetAttrStackHelper(null, self, new SymbolId(symbol_address), a);
            }
            line = 506;
            Ops.SetAttrStackHelper(callback, self, new SymbolId(symbol_callback), a);
            line = 507;
            Ops.SetAttrStackHelper(timeout_callback, self, new SymbolId(symbol_timeout_callback), a);
            line = 508;
            if (Ops.IsRetBool(timeout, null)) {
                line = 509;
                Ops.SetAttrStackHelper(Ops.GetAttr(a, self, new SymbolId(symbol_default_timeout)), self, new SymbolId(symbol_timeout), a);
            }
            else {
                line = 511;
                Ops.SetAttrStackHelper(timeout, self, new SymbolId(symbol_timeout), a);
            }
            line = 512;
            Ops.SetAttrStackHelper(extra_data, self, new SymbolId(symbol_extra_data), a);
            done = true;
        }
        finally {
            if (!done) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", line, "__init__", ref traced);
        }
        return null;
    }
    
    public static object Conversation_init(FunctionEnvironment8Dictionary a, object[] c) => Conversation_init(a, c[0], c[1], c[2], c[3], c[4], c[5]);
    
    public static object Conversation_match_frame(FunctionEnvironment8Dictionary a, object self, object frame) {
        bool done = false;
        bool traced = false;
        int line = 0;
        object result;
        try {
            line = 516;
            result = Ops.CheckInitializedOrBuiltin(False.CurrentValue, a, "False");
            done = true;
        }
        finally {
            if (!done) Ops.UpdateTraceBack(a, "SE Framework\\utils\\zigbee.py", line, "match_frame", ref traced);
        }
        return result;
    }
}
