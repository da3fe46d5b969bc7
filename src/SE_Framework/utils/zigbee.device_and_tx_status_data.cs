public partial class zigbee : IronPython.Compiler.CompiledModule {
    public static object remote_at_command_export(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary environment, object self) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool frameUpdated = default;
        object frame;
        int line = default;
        object result;
        try {
            frameUpdated = false;
            line = 286;
            line = 287;
            object frameId = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_next_frame)));
            object target = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(frameId, target, new IronPython.Runtime.SymbolId(symbol_frame_id), context);
            line = 288;
            frame = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_frame_id)));
            line = 289;
            frame = IronPython.Runtime.Operations.Ops.InPlaceAdd(frame, IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new IronPython.Runtime.SymbolId(symbol_pack)), ">Q", IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(address_string_to_MAC, context, "address_string_to_MAC"), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_remote_address)))));
            line = 290;
            frame = IronPython.Runtime.Operations.Ops.InPlaceAdd(frame, IronPython.Runtime.Operations.Ops.Add(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), gwk), IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), gwu)));
            line = 291;
            frame = IronPython.Runtime.Operations.Ops.InPlaceAdd(frame, IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), gwi));
            line = 292;
            frame = IronPython.Runtime.Operations.Ops.InPlaceAdd(frame, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_AT_cmd)));
            line = 293;
            frame = IronPython.Runtime.Operations.Ops.InPlaceAdd(frame, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_value)));
            line = 294;
            result = frame;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "export", ref frameUpdated);
        }
        return result;
    }
    public static object link_key_init(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary environment, object self, object remote_address, object link_key) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool frameUpdated = default;
        int line = default;
        object result;
        try {
            frameUpdated = false;
            line = 308;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"), new IronPython.Runtime.SymbolId(63)), self);
            line = 309;
            line = 310;
            object addressValue = remote_address;
            object addressTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(addressValue, addressTarget, new IronPython.Runtime.SymbolId(symbol_remote_address), context);
            line = 311;
            line = 312;
            object keyValue = link_key;
            object keyTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(keyValue, keyTarget, new IronPython.Runtime.SymbolId(symbol_link_key), context);
            line = 313;
            line = 314;
            object statusValue = gwh;
            object statusTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(statusValue, statusTarget, new IronPython.Runtime.SymbolId(symbol_status), context);
            line = 315;
            result = null;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "__init__", ref frameUpdated);
        }
        return result;
    }
    public static object link_key_extract(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary environment, object self, object cmd_data) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool frameUpdated = default;
        int line = default;
        bool completed = false;
        object result;
        try {
            frameUpdated = false;
            line = 318;
            line = 319;
            if (IronPython.Runtime.Operations.Ops.LessThanRetBool(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), cmd_data), gwi)) {
                line = 321;
                result = IronPython.Runtime.Operations.Ops.Negate(gwd);
                completed = true;
                return result;
            }
            line = 322;
            object frameIdValue = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), IronPython.Runtime.Operations.Ops.GetIndex(cmd_data, gwh));
            object frameIdTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(frameIdValue, frameIdTarget, new IronPython.Runtime.SymbolId(symbol_frame_id), context);
            line = 323;
            object statusValue = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), IronPython.Runtime.Operations.Ops.GetIndex(cmd_data, gwd));
            object statusTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(statusValue, statusTarget, new IronPython.Runtime.SymbolId(symbol_status), context);
            line = 324;
            result = gwh;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "extract", ref frameUpdated);
        }
        return result;
    }
    public static object link_key_export(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary environment, object self) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool frameUpdated = default;
        object frame;
        int line = default;
        object result;
        try {
            frameUpdated = false;
            line = 327;
            line = 328;
            object frameId = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_next_frame)));
            object target = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(frameId, target, new IronPython.Runtime.SymbolId(symbol_frame_id), context);
            line = 329;
            frame = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_frame_id)));
            line = 330;
            frame = IronPython.Runtime.Operations.Ops.InPlaceAdd(frame, IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new IronPython.Runtime.SymbolId(symbol_pack)), ">Q", IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(address_string_to_MAC, context, "address_string_to_MAC"), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_remote_address)))));
            line = 331;
            frame = IronPython.Runtime.Operations.Ops.InPlaceAdd(frame, IronPython.Runtime.Operations.Ops.Add(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), gwk), IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), gwu)));
            line = 332;
            frame = IronPython.Runtime.Operations.Ops.InPlaceAdd(frame, IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), gwh));
            line = 333;
            frame = IronPython.Runtime.Operations.Ops.InPlaceAdd(frame, IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_link_key)));
            line = 334;
            result = frame;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "export", ref frameUpdated);
        }
        return result;
    }
    public static object transmit_status_init(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary environment, object self, object remote_network_address, object transmit_retry_count, object delivery_status, object discovery_status) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool frameUpdated = default;
        int line = default;
        object result;
        try {
            frameUpdated = false;
            line = 360;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"), new IronPython.Runtime.SymbolId(63)), self);
            line = 361;
            line = 362;
            object addressValue = remote_network_address;
            object addressTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(addressValue, addressTarget, new IronPython.Runtime.SymbolId(symbol_remote_network_address), context);
            line = 363;
            line = 364;
            object retryValue = transmit_retry_count;
            object retryTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(retryValue, retryTarget, new IronPython.Runtime.SymbolId(symbol_transmit_retry_count), context);
            line = 365;
            line = 366;
            object deliveryValue = delivery_status;
            object deliveryTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(deliveryValue, deliveryTarget, new IronPython.Runtime.SymbolId(symbol_delivery_status), context);
            line = 367;
            line = 368;
            object discoveryValue = discovery_status;
            object discoveryTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(discoveryValue, discoveryTarget, new IronPython.Runtime.SymbolId(symbol_discovery_status), context);
            line = 369;
            result = null;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "__init__", ref frameUpdated);
        }
        return result;
    }
    public static object transmit_status_extract(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary environment, object self, object cmd_data) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool frameUpdated = default;
        int line = default;
        bool completed = false;
        object networkAddress, result;
        try {
            frameUpdated = false;
            line = 372;
            line = 373;
            if (IronPython.Runtime.Operations.Ops.LessThanRetBool(IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), cmd_data), gxn)) {
                line = 375;
                result = IronPython.Runtime.Operations.Ops.Negate(gwd);
                completed = true;
                return result;
            }
            line = 377;
            object unpacked = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new IronPython.Runtime.SymbolId(symbol_unpack)), ">BHBBB", cmd_data);
            int expectedCount = 5;
            object[] values = new object[expectedCount];
            System.Collections.IEnumerator enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(unpacked);
            int actualCount = IronPython.Runtime.Operations.Ops.GetEnumeratorValues(enumerator, ref values);
            if (!(expectedCount == actualCount)) throw IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expectedCount, actualCount);
            object frameIdValue = values[0];
            object frameIdTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(frameIdValue, frameIdTarget, new IronPython.Runtime.SymbolId(symbol_frame_id), context);
            networkAddress = values[1];
            object retryValue = values[2];
            object retryTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(retryValue, retryTarget, new IronPython.Runtime.SymbolId(symbol_transmit_retry_count), context);
            object deliveryValue = values[3];
            object deliveryTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(deliveryValue, deliveryTarget, new IronPython.Runtime.SymbolId(symbol_delivery_status), context);
            object discoveryValue = values[4];
            object discoveryTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(discoveryValue, discoveryTarget, new IronPython.Runtime.SymbolId(symbol_discovery_status), context);
            line = 379;
            object addressValue = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(short_to_address_string, context, "short_to_address_string"), networkAddress);
            object addressTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(addressValue, addressTarget, new IronPython.Runtime.SymbolId(symbol_remote_network_address), context);
            line = 380;
            result = gwh;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "extract", ref frameUpdated);
        }
        return result;
    }
    public static object transmit_status_export(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary environment, object self) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool frameUpdated = default;
        object frame;
        int line = default;
        object result;
        try {
            frameUpdated = false;
            line = 383;
            line = 384;
            frame = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_frame_id)));
            line = 385;
            frame = IronPython.Runtime.Operations.Ops.InPlaceAdd(frame, IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.GetAttr(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new IronPython.Runtime.SymbolId(symbol_pack)), ">H", IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(address_string_to_short, context, "address_string_to_short"), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_remote_network_address)))));
            line = 386;
            frame = IronPython.Runtime.Operations.Ops.InPlaceAdd(frame, IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_transmit_retry_count))));
            line = 387;
            frame = IronPython.Runtime.Operations.Ops.InPlaceAdd(frame, IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_delivery_status))));
            line = 388;
            frame = IronPython.Runtime.Operations.Ops.InPlaceAdd(frame, IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_discovery_status))));
            line = 389;
            result = frame;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "export", ref frameUpdated);
        }
        return result;
    }
    public static object api_frame_init(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary environment, object self) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool frameUpdated = default;
        int line = default;
        object result;
        try {
            frameUpdated = false;
            line = 400;
            object lengthValue = gwh;
            object lengthTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(lengthValue, lengthTarget, new IronPython.Runtime.SymbolId(symbol_length), context);
            line = 401;
            line = 402;
            object apiIdValue = gwh;
            object apiIdTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(apiIdValue, apiIdTarget, new IronPython.Runtime.SymbolId(symbol_API_ID), context);
            line = 403;
            line = 404;
            string cmdDataValue = "";
            object cmdDataTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(cmdDataValue, cmdDataTarget, new IronPython.Runtime.SymbolId(symbol_cmd_data), context);
            line = 405;
            line = 406;
            object apiDataValue = IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(API_Data, context, "API_Data"));
            object apiDataTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(apiDataValue, apiDataTarget, new IronPython.Runtime.SymbolId(symbol_api_data), context);
            line = 407;
            line = 408;
            object checksumValue = gwh;
            object checksumTarget = self;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(checksumValue, checksumTarget, new IronPython.Runtime.SymbolId(symbol_checksum), context);
            line = 409;
            result = null;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "__init__", ref frameUpdated);
        }
        return result;
    }
    public static object api_frame_len(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary environment, object self) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool frameUpdated = default;
        int line = default;
        object result;
        try {
            frameUpdated = false;
            line = 412;
            line = 413;
            result = IronPython.Runtime.Operations.Ops.Add(IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_length)), gwg);
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "__len__", ref frameUpdated);
        }
        return result;
    }
    public static object api_frame_calc_checksum(IronPython.Runtime.Calls.FunctionEnvironment16Dictionary environment, object self) {
        IronPython.Runtime.Calls.ICallerContext context = environment;
        bool completed = false;
        bool frameUpdated = default;
        object sum, character;
        int line = default;
        System.Collections.IEnumerator enumerator;
        object result;
        try {
            frameUpdated = false;
            line = 416;
            line = 417;
            sum = IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_API_ID));
            line = 418;
            enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_cmd_data)));
            while (true) {
                if (!enumerator.MoveNext()) {
                    break;
                }
                character = enumerator.Current;
                line = 419;
                sum = IronPython.Runtime.Operations.Ops.InPlaceAdd(sum, IronPython.Runtime.Operations.Ops.CallWithContext(context, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ord.CurrentValue, context, "ord"), character));
                line = 420;
                sum = IronPython.Runtime.Operations.Ops.InPlaceBitwiseAnd(sum, gwk);
            }
            line = 421;
            result = IronPython.Runtime.Operations.Ops.Subtract(gwk, sum);
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\utils\\zigbee.py", line, "calc_checksum", ref frameUpdated);
        }
        return result;
    }
}
