using System.Collections.Generic;


public partial class zigbee
{
    public static object setblocking(global::IronPython.Runtime.Calls.FunctionEnvironment16Dictionary a, object self, object value) {
        bool __global___exceptionHandled = false;
        bool outputFrame = default(bool);
        int linenumber = default(int);
        object result;
        try{
        outputFrame = false;
        linenumber = 1460;
        linenumber = 1461;
        result = global::IronPython.Runtime.Operations.Ops.CallWithContext(a, ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(a, self, new global::IronPython.Runtime.SymbolId(symbol_setsockopt)))), ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(a, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(socket, a, "socket"))), new global::IronPython.Runtime.SymbolId(symbol_SOL_SOCKET)))), ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(a, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(socket, a, "socket"))), new global::IronPython.Runtime.SymbolId(symbol_SO_NONBLOCK)))), value);
        __global___exceptionHandled = true;
        }finally
        {
        if (!(__global___exceptionHandled))
        {
        global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, @"SE Framework\utils\zigbee.py", linenumber, "setblocking", ref (outputFrame));
        }
        }
        
        return result;
    }
    
    public static object debug_add_message(global::IronPython.Runtime.Calls.FunctionEnvironment16Dictionary a, object self, object payload, object source_address) {
        bool __global___exceptionHandled = false;
        bool outputFrame = default(bool);
        object m_message = default(object);
        int linenumber = default(int);
        object result;
        try{
        outputFrame = false;
        linenumber = 1464;
        linenumber = 1466;
        m_message = global::IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {payload, source_address});
        linenumber = 1468;
        global::IronPython.Runtime.Operations.Ops.CallWithContext(a, ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(a, global::IronPython.Runtime.Operations.Ops.GetIndex(((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(a, ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(a, self, new global::IronPython.Runtime.SymbolId(symbol_xbee)))), new global::IronPython.Runtime.SymbolId(symbol_rx_messages)))), ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(a, self, new global::IronPython.Runtime.SymbolId(symbol_endpoint_id))))), new global::IronPython.Runtime.SymbolId(146)))), new object[] {m_message});
        result = null;
        __global___exceptionHandled = true;
        return result;
        }finally
        {
        if (!(__global___exceptionHandled))
        {
        global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, @"SE Framework\utils\zigbee.py", linenumber, "debug_add_message", ref (outputFrame));
        }
        }
    }
    
    public static object node_init(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary a, object self, object type, object addr_extended, object addr_short, object addr_parent, object profile_id, object manufacturer_id, object label) {
        bool __global___exceptionHandled = false;
        bool outputFrame = default(bool);
        int linenumber = default(int);
        object result;
        try{
        outputFrame = false;
        linenumber = 1475;
        {
        object __temp__m0 = type;
        object __temp_temp_parameter97 = self;
        if ((self==global::IronPython.Runtime.Uninitialized.instance)) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
        global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(__temp__m0, __temp_temp_parameter97, new global::IronPython.Runtime.SymbolId(symbol_type), a);
        }
        linenumber = 1476;
        linenumber = 1477;
        {
        object __temp__m1 = addr_extended;
        object __temp_temp_parameter98 = self;
        if ((self==global::IronPython.Runtime.Uninitialized.instance)) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
        global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(__temp__m1, __temp_temp_parameter98, new global::IronPython.Runtime.SymbolId(symbol_addr_extended), a);
        }
        linenumber = 1478;
        linenumber = 1479;
        {
        object __temp__m2 = addr_short;
        object __temp_temp_parameter99 = self;
        if ((self==global::IronPython.Runtime.Uninitialized.instance)) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
        global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(__temp__m2, __temp_temp_parameter99, new global::IronPython.Runtime.SymbolId(symbol_addr_short), a);
        }
        linenumber = 1480;
        linenumber = 1481;
        if (global::IronPython.Runtime.Operations.Ops.IsRetBool((addr_parent), null)){
        linenumber = 1482;
        addr_parent = "";
        }
        linenumber = 1483;
        {
        object __temp__m3 = addr_parent;
        object __temp_temp_parameter100 = self;
        if ((self==global::IronPython.Runtime.Uninitialized.instance)) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
        global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(__temp__m3, __temp_temp_parameter100, new global::IronPython.Runtime.SymbolId(symbol_addr_parent), a);
        }
        linenumber = 1484;
        linenumber = 1485;
        {
        object __temp__m4 = profile_id;
        object __temp_temp_parameter101 = self;
        if ((self==global::IronPython.Runtime.Uninitialized.instance)) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
        global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(__temp__m4, __temp_temp_parameter101, new global::IronPython.Runtime.SymbolId(symbol_profile_id), a);
        }
        linenumber = 1486;
        linenumber = 1487;
        {
        object __temp__m5 = manufacturer_id;
        object __temp_temp_parameter102 = self;
        if ((self==global::IronPython.Runtime.Uninitialized.instance)) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
        global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(__temp__m5, __temp_temp_parameter102, new global::IronPython.Runtime.SymbolId(symbol_manufacturer_id), a);
        }
        linenumber = 1488;
        linenumber = 1489;
        {
        object __temp__m6 = label;
        object __temp_temp_parameter103 = self;
        if ((self==global::IronPython.Runtime.Uninitialized.instance)) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
        global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(__temp__m6, __temp_temp_parameter103, new global::IronPython.Runtime.SymbolId(symbol_label), a);
        }
        linenumber = 1490;
        result = null;
        __global___exceptionHandled = true;
        return result;
        }finally
        {
        if (!(__global___exceptionHandled))
        {
        global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, @"SE Framework\utils\zigbee.py", linenumber, "__init__", ref (outputFrame));
        }
        }
    }
    
    public static object node_init(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary a, object[] __args__) {
        return node_init(a, __args__[0], __args__[1], __args__[2], __args__[3], __args__[4], __args__[5], __args__[6], __args__[7]);
    }
    
    public static object to_socket_addr(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary a, object self, object endpoint, object profile_id, object cluster_id, object use_short) {
        bool __global___exceptionHandled = false;
        bool outputFrame = default(bool);
        int linenumber = default(int);
        object m_retval;
        try {
        outputFrame = false;
        linenumber = 1493;
        linenumber = 1494;
        if (global::IronPython.Runtime.Operations.Ops.IsTrue(use_short)){
        linenumber = 1495;
        m_retval = global::IronPython.Runtime.Operations.Ops.MakeList(new object[] {global::IronPython.Runtime.Operations.Ops.CallWithContext(a, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(MAC_to_address_string, a, "MAC_to_address_string"))), ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(a, self, new global::IronPython.Runtime.SymbolId(symbol_addr_short)))), gwi), endpoint, profile_id, cluster_id});
        __global___exceptionHandled = true;
        return m_retval;
        }
        linenumber = 1497;
        m_retval = global::IronPython.Runtime.Operations.Ops.MakeList(new object[] {global::IronPython.Runtime.Operations.Ops.CallWithContext(a, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(MAC_to_address_string, a, "MAC_to_address_string"))), ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(a, self, new global::IronPython.Runtime.SymbolId(symbol_addr_extended))))), endpoint, profile_id, cluster_id});
        __global___exceptionHandled = true;
        return m_retval;
        }finally
        {
        if (!(__global___exceptionHandled))
        {
        global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, @"SE Framework\utils\zigbee.py", linenumber, "to_socket_addr", ref (outputFrame));
        }
        }
    }
    
    public static object node_str(global::IronPython.Runtime.Calls.FunctionEnvironment8Dictionary a, object self) {
        bool __global___exceptionHandled = false;
        bool outputFrame = default(bool);
        int linenumber = default(int);
        object result;
        try{
        outputFrame = false;
        linenumber = 1500;
        linenumber = 1501;
        result = global::IronPython.Runtime.Operations.Ops.Mod(((object)("<node type=%s addr_extended=%s>")), global::IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {global::IronPython.Runtime.Operations.Ops.GetAttr(a, self, new global::IronPython.Runtime.SymbolId(symbol_type)), global::IronPython.Runtime.Operations.Ops.GetAttr(a, self, new global::IronPython.Runtime.SymbolId(symbol_addr_extended))}));
        __global___exceptionHandled = true;
        return result;
        }finally
        {
        if (!(__global___exceptionHandled))
        {
        global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(a, @"SE Framework\utils\zigbee.py", linenumber, "__str__", ref (outputFrame));
        }
        }
    }
    
    public static object zigbee_select_impl(object rlist, object wlist, object xlist, object timeout) {
        bool __global___exceptionHandled = false;
        bool outputFrame = default(bool);
        int linenumber = default(int);
        global::IronPython.Runtime.Calls.ICallerContext context = myModule__py;
        object start_time;
        object non_zigbee_rlist;
        object non_zigbee_wlist;
        object non_zigbee_xlist;
        object zigbee_rlist;
        object zigbee_wlist;
        object ready_rlist;
        object ready_wlist;
        object ready_xlist;
        object has_non_zigbee;
        object first_pass;
        System.Collections.IEnumerator enumerator;
        object result;
        try{
        outputFrame = false;
        start_time = global::IronPython.Runtime.Uninitialized.instance;
        linenumber = 1516;
        linenumber = 1518;
        if (global::IronPython.Runtime.Operations.Ops.IsNotRetBool((timeout), null)){
        linenumber = 1519;
        start_time = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(time, context, "time"))), new global::IronPython.Runtime.SymbolId(symbol_clock)))));
        }
        linenumber = 1522;
        non_zigbee_rlist = global::IronPython.Runtime.Operations.Ops.MakeList(new object[0]);
        linenumber = 1523;
        non_zigbee_wlist = global::IronPython.Runtime.Operations.Ops.MakeList(new object[0]);
        linenumber = 1524;
        non_zigbee_xlist = global::IronPython.Runtime.Operations.Ops.MakeList(new object[0]);
        linenumber = 1525;
        zigbee_rlist = global::IronPython.Runtime.Operations.Ops.MakeList(new object[0]);
        linenumber = 1526;
        zigbee_wlist = global::IronPython.Runtime.Operations.Ops.MakeList(new object[0]);
        linenumber = 1527;
        ready_rlist = global::IronPython.Runtime.Operations.Ops.MakeList(new object[0]);
        linenumber = 1528;
        ready_wlist = global::IronPython.Runtime.Operations.Ops.MakeList(new object[0]);
        linenumber = 1529;
        ready_xlist = global::IronPython.Runtime.Operations.Ops.MakeList(new object[0]);
        linenumber = 1532;
        enumerator = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(rlist);
        while (enumerator.MoveNext())
        {
            object sock = enumerator.Current;
            linenumber = 1533;
            if (global::IronPython.Runtime.Operations.Ops.IsRetBool(((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(context, sock, new global::IronPython.Runtime.SymbolId(55)))), ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZigBee_Socket, context, "ZigBee_Socket")))))
            {
                linenumber = 1534;
                global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(context, zigbee_rlist, new global::IronPython.Runtime.SymbolId(146)))), sock);
            }
            else
            {
                linenumber = 1536;
                global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(context, non_zigbee_rlist, new global::IronPython.Runtime.SymbolId(146)))), sock);
            }
        }
        linenumber = 1537;
        enumerator = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(wlist);
        while (enumerator.MoveNext())
        {
            object sock = enumerator.Current;
            linenumber = 1538;
            if (global::IronPython.Runtime.Operations.Ops.IsRetBool(((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(context, sock, new global::IronPython.Runtime.SymbolId(55)))), ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZigBee_Socket, context, "ZigBee_Socket")))))
            {
                linenumber = 1539;
                global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(context, zigbee_wlist, new global::IronPython.Runtime.SymbolId(146)))), sock);
            }
            else
            {
                linenumber = 1541;
                global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(context, non_zigbee_wlist, new global::IronPython.Runtime.SymbolId(146)))), sock);
            }
        }
        linenumber = 1542;
        enumerator = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(xlist);
        while (enumerator.MoveNext())
        {
            object sock = enumerator.Current;
            linenumber = 1543;
            if (global::IronPython.Runtime.Operations.Ops.IsNotRetBool(((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(context, sock, new global::IronPython.Runtime.SymbolId(55)))), ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZigBee_Socket, context, "ZigBee_Socket")))))
            {
                linenumber = 1544;
                global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(context, non_zigbee_xlist, new global::IronPython.Runtime.SymbolId(146)))), sock);
            }
        }
        linenumber = 1547;
        object only_non_zigbee = global::IronPython.Runtime.Operations.Ops.Not(((object)(global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"))), zigbee_rlist))));
        if (global::IronPython.Runtime.Operations.Ops.IsTrue(only_non_zigbee)) only_non_zigbee = global::IronPython.Runtime.Operations.Ops.Not(((object)(global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"))), zigbee_wlist))));
        if (global::IronPython.Runtime.Operations.Ops.IsTrue(only_non_zigbee))
        {
            linenumber = 1548;
            result = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(original_select, context, "original_select"))), non_zigbee_rlist, non_zigbee_wlist, non_zigbee_xlist);
            __global___exceptionHandled = true;
            return result;
        }
        linenumber = 1551;
        has_non_zigbee = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"))), non_zigbee_rlist);
        if (!global::IronPython.Runtime.Operations.Ops.IsTrue(has_non_zigbee)) has_non_zigbee = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"))), non_zigbee_wlist);
        if (!global::IronPython.Runtime.Operations.Ops.IsTrue(has_non_zigbee)) has_non_zigbee = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"))), non_zigbee_xlist);
        linenumber = 1554;
        first_pass = global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
        while (true)
        {
            linenumber = 1555;
            object keep_waiting = first_pass;
            if (!global::IronPython.Runtime.Operations.Ops.IsTrue(first_pass)) keep_waiting = global::IronPython.Runtime.Operations.Ops.Is(timeout, null);
            if (!global::IronPython.Runtime.Operations.Ops.IsTrue(keep_waiting))
            {
                if ((start_time==global::IronPython.Runtime.Uninitialized.instance)) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("start_time");
                keep_waiting = global::IronPython.Runtime.Operations.Ops.GreaterThanOrEqual(((object)(global::IronPython.Runtime.Operations.Ops.Add(start_time, timeout))), ((object)(global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(time, context, "time"))), new global::IronPython.Runtime.SymbolId(symbol_clock))))))));
            }
            if (!global::IronPython.Runtime.Operations.Ops.IsTrue(keep_waiting)) break;
            linenumber = 1556;
            if (global::IronPython.Runtime.Operations.Ops.IsTrue(first_pass))
            {
                linenumber = 1558;
                first_pass = global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
            }
            else
            {
                linenumber = 1561;
                object sleep = global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(time, context, "time"))), new global::IronPython.Runtime.SymbolId(symbol_sleep));
                if (global::IronPython.Runtime.Operations.Ops.IsRetBool((timeout), null))
                {
                    global::IronPython.Runtime.Operations.Ops.CallWithContext(context, sleep, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SELECT_SLEEP_TIME, context, "SELECT_SLEEP_TIME"))));
                }
                else
                {
                    object min_function = global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(min.CurrentValue, context, "min");
                    object sleep_time = global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SELECT_SLEEP_TIME, context, "SELECT_SLEEP_TIME");
                    object abs_function = global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(abs.CurrentValue, context, "abs");
                    if ((start_time==global::IronPython.Runtime.Uninitialized.instance)) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("start_time");
                    object remaining = global::IronPython.Runtime.Operations.Ops.Subtract(((object)(global::IronPython.Runtime.Operations.Ops.Add(start_time, timeout))), ((object)(global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(context, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(time, context, "time"))), new global::IronPython.Runtime.SymbolId(symbol_clock))))))));
                    global::IronPython.Runtime.Operations.Ops.CallWithContext(context, sleep, ((object)(global::IronPython.Runtime.Operations.Ops.CallWithContext(context, min_function, sleep_time, ((object)(global::IronPython.Runtime.Operations.Ops.CallWithContext(context, abs_function, remaining)))))));
                }
            }
            linenumber = 1564;
            if (global::IronPython.Runtime.Operations.Ops.IsTrue(has_non_zigbee))
            {
                linenumber = 1565;
                object selected = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(original_select, context, "original_select"))), non_zigbee_rlist, non_zigbee_wlist, non_zigbee_xlist, gwh);
                int expected_count = 3;
                object[] values = new object[expected_count];
                enumerator = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForUnpack(selected);
                int actual_count = global::IronPython.Runtime.Operations.Ops.GetEnumeratorValues(enumerator, ref values);
                if (expected_count != actual_count) throw global::IronPython.Runtime.Operations.Ops.ValueErrorForUnpackMismatch(expected_count, actual_count);
                ready_rlist = values[0];
                ready_wlist = values[1];
                ready_xlist = values[2];
            }
            linenumber = 1568;
            enumerator = global::IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(zigbee_rlist);
            while (enumerator.MoveNext())
            {
                object sock = enumerator.Current;
                linenumber = 1569;
                if (global::IronPython.Runtime.Operations.Ops.IsTrue(((object)(global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(context, sock, new global::IronPython.Runtime.SymbolId(symbol__pending_message)))))))))
                {
                    linenumber = 1570;
                    global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(context, ready_rlist, new global::IronPython.Runtime.SymbolId(146)))), sock);
                }
            }
            linenumber = 1572;
            global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(context, ready_wlist, new global::IronPython.Runtime.SymbolId(147)))), zigbee_wlist);
            linenumber = 1575;
            object ready_count = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"))), ready_rlist);
            if (!global::IronPython.Runtime.Operations.Ops.IsTrue(ready_count)) ready_count = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"))), ready_wlist);
            if (!global::IronPython.Runtime.Operations.Ops.IsTrue(ready_count)) ready_count = global::IronPython.Runtime.Operations.Ops.CallWithContext(context, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"))), ready_xlist);
            if (global::IronPython.Runtime.Operations.Ops.IsTrue(ready_count))
            {
                linenumber = 1576;
                break;
            }
        }
        linenumber = 1578;
        result = global::IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {ready_rlist, ready_wlist, ready_xlist});
        __global___exceptionHandled = true;
        return result;
        }finally
        {
        if (!(__global___exceptionHandled))
        {
        global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, @"SE Framework\utils\zigbee.py", linenumber, "zigbee_select", ref (outputFrame));
        }
        }
    }
    
    public static object zigbee_socket_impl(object family, object type, object proto, object xbee) {
        bool __global___exceptionHandled = false;
        bool outputFrame = default(bool);
        int linenumber = default(int);
        object result;
        try{
        outputFrame = false;
        linenumber = 1587;
        linenumber = 1588;
        if (global::IronPython.Runtime.Operations.Ops.EqualRetBool(family, ((object)(global::IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(socket, myModule__py, "socket"))), new global::IronPython.Runtime.SymbolId(symbol_AF_ZIGBEE))))))
        {
        linenumber = 1589;
        result = global::IronPython.Runtime.Operations.Ops.CallWithContext(myModule__py, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZigBee_Socket, myModule__py, "ZigBee_Socket"))), family, type, proto, xbee);
        __global___exceptionHandled = true;
        return result;
        }
        linenumber = 1591;
        if (global::IronPython.Runtime.Operations.Ops.IsRetBool((proto), null)){
        linenumber = 1592;
        result = global::IronPython.Runtime.Operations.Ops.CallWithContext(myModule__py, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(original_socket, myModule__py, "original_socket"))), family, type);
        __global___exceptionHandled = true;
        return result;
        }
        linenumber = 1594;
        result = global::IronPython.Runtime.Operations.Ops.CallWithContext(myModule__py, ((object)(global::IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(original_socket, myModule__py, "original_socket"))), family, type, proto);
        __global___exceptionHandled = true;
        return result;
        }finally
        {
        if (!(__global___exceptionHandled))
        {
        global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(myModule__py, @"SE Framework\utils\zigbee.py", linenumber, "zigbee_socket", ref (outputFrame));
        }
        }
    }
}
