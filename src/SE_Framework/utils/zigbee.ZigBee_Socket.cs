/*
 * Implements the methods of a socket-like ZigBee_Socket object on the IronPython runtime, where
 * each method takes the Python instance as self and reaches its state only through attribute
 * lookups. The __init__ routine stores family, type, proto and xbee, sets endpoint_id to None,
 * builds a two-level options dictionary keyed first by level and then by option name, and marks
 * the socket closed. bind must succeed before recvfrom and _pending_message can work: it registers
 * the endpoint id with the xbee object, stores that id and clears closed. sendto and recvfrom pass
 * data to and from xbee by endpoint id, getsockopt and setsockopt only read and change option
 * entries that __init__ created, and close and __del__ unregister the endpoint only while the
 * socket is open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IronPython;
using IronPython.Compiler;
using IronPython.Compiler.Generation;
using IronPython.Runtime.Operations;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Exceptions;                       
using IronPython.Runtime;
using IronMath;

public partial class zigbee : CompiledModule {
    /// <summary>
    /// Python __init__ for the socket. The attribute stores run in a fixed order because the later
    /// steps index into self.options, so options must be an empty dict before the three levels are
    /// added. Ends with closed set to True, so a new socket counts as closed until bind runs.
    /// </summary>
    public static object ZigBee_Socket_init(FunctionEnvironment16Dictionary __scope__, object 
      self, object 
      family, object 
      type, object 
      proto, object 
      xbee) {
        // __debugging__ becomes true only just before a normal return, so the finally block adds a
        // traceback frame only when an exception leaves the method. __line__ records the matching
        // zigbee.py line for that frame.
        bool __debugging__ = false;
        object __return__;
        bool __trace__ = default;
        int __line__ = default;

        try {
            __trace__ = false;

            __line__ = 1357;
            __line__ = 1358;
            // Each store into self is preceded by this unbound-local check, which raises if self
            // was never assigned.
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(family, 
              self, new SymbolId(symbol_family), __scope__);

            __line__ = 1359;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(type, 
              self, new SymbolId(symbol_type), __scope__);
            __line__ = 1360;
            // When proto is None, the default is socket.XBS_PROT_APS. Any other value, including
            // falsy ones, is kept as passed.
            if (Ops.IsRetBool(proto, null)) {
                __line__ = 1361;
                proto = Ops.GetAttr(__scope__, 
                  Ops.CheckInitializedOrBuiltin(socket, 
                    __scope__, "socket"), new SymbolId(
                    symbol_XBS_PROT_APS));
            }

            __line__ = 1362;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(proto, 
              self, new SymbolId(symbol_proto), __scope__);

            __line__ = 1363;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(
              xbee, self, new SymbolId(symbol_xbee), 
              __scope__);

            __line__ = 1364;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            // endpoint_id stays None until bind. While it is None, sendto sends nothing, and
            // recvfrom and _pending_message raise.
            Ops.SetAttrStackHelper(null, 
              self, new SymbolId(symbol_endpoint_id), 
              __scope__);
            __line__ = 1366;
            // Starts as an empty dict. Each of the next three steps adds one level, as
            // options[level] = {optname: value}.
            Dict __temp_options__ = Ops.MakeDict(0);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(__temp_options__, 
              self, new SymbolId(symbol_options), 
              __scope__);

            __line__ = 1368;
            // The SOL_SOCKET level holds SO_NONBLOCK set to gwh. recvfrom treats the socket as
            // non-blocking whenever this value no longer equals gwh.
            Dict __temp_dict__ = Ops.MakeDict(1);
            __temp_dict__[Ops.GetAttr(__scope__, 
              Ops.CheckInitializedOrBuiltin(socket, 
                __scope__, "socket"), new SymbolId(
                symbol_SO_NONBLOCK))] = gwh;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            // The value argument comes first here: this performs options[socket.SOL_SOCKET] =
            // __temp_dict__.
            Ops.SetIndexStackHelper(
              __temp_dict__, 
              Ops.GetAttr(__scope__, 
                self, new SymbolId(symbol_options)), 
              Ops.GetAttr(__scope__, 
                Ops.CheckInitializedOrBuiltin(socket, 
                  __scope__, "socket"), new SymbolId(
                  symbol_SOL_SOCKET)));
          
            __line__ = 1372;
            // The XBS_SOL_ENDPOINT level holds a single option, XBS_SO_EP_TX_STATUS, set to gwh.
            Dict __temp_dict__1 = Ops.MakeDict(
              1);
            __temp_dict__1[Ops.GetAttr(__scope__, 
              Ops.CheckInitializedOrBuiltin(socket, 
                __scope__, "socket"), new SymbolId(
                symbol_XBS_SO_EP_TX_STATUS))] = gwh;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetIndexStackHelper(
              __temp_dict__1, 
              Ops.GetAttr(__scope__, 
                self, new SymbolId(symbol_options)), 
              Ops.GetAttr(__scope__, 
                Ops.CheckInitializedOrBuiltin(socket, 
                  __scope__, "socket"), new SymbolId(
                  symbol_XBS_SOL_ENDPOINT)));

            __line__ = 1376;
            // The XBS_SOL_APS level is left empty. setsockopt only updates names that already
            // exist, so no option can ever be set at this level.
            Dict __temp_dict__2 = Ops.MakeDict(0);
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetIndexStackHelper(
              __temp_dict__2, Ops.GetAttr(__scope__, 
                self, new SymbolId(symbol_options)), 
              Ops.GetAttr(__scope__, 
                Ops.CheckInitializedOrBuiltin(socket, 
                  __scope__, "socket"), new SymbolId(
                  symbol_XBS_SOL_APS)));
            __line__ = 1377;
            object __temp_true__ = Ops.CheckInitializedOrBuiltin(True
                .CurrentValue, __scope__, 
              "True");
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(
              __temp_true__, self, new SymbolId(
              symbol_closed), __scope__);
            __return__ = null;
            __debugging__ = true;
        } finally {
            if (!__debugging__) Ops.UpdateTraceBack(__scope__, 
              "SE Framework\\utils\\zigbee.py", __line__, 
              "__init__", ref __trace__);
        }
        return __return__;
    } 
    /// <summary>
    /// Python __del__. It delegates to close, and close skips unregistering when closed is already
    /// True, so dropping an unbound socket or one already closed does not touch xbee.
    /// </summary>
    public static object ZigBee_Socket_del(FunctionEnvironment16Dictionary __scope__, object 
      self) {
        bool __debugging__ = false;
        object __return__;
        bool __trace__ = default;
        int __line__ = default;

        try {
            __trace__ = false;

            __line__ = 1380;
            __line__ = 1381;
            Ops.CallWithContext(__scope__, 
              Ops.GetAttr(__scope__, self, 
                new SymbolId(symbol_close)));
            __return__ = null;
            __debugging__ = true;
        } finally {
            if (!__debugging__) Ops.UpdateTraceBack(__scope__, 
              "SE Framework\\utils\\zigbee.py", __line__, 
              "__del__", ref __trace__);
        }
        return __return__;
    } 
    /// <summary>
    /// Unregisters the bound endpoint from xbee and marks the socket closed. Calling it again is
    /// harmless to xbee, because closed is already True after the first call.
    /// </summary>
    public static object close(FunctionEnvironment16Dictionary __scope__, object 
      self) {
        bool __debugging__ = false;
        object __return__;
        bool __trace__ = default;
        int __line__ = default;

        try {
            __trace__ = false;

            __line__ = 1384;
            __line__ = 1385;
            // The unregister call is made only when closed is false, which is the case only after
            // a successful bind.
            if (Ops.IsTrue(Ops.Not(Ops.GetAttr(__scope__, 
              self, new SymbolId(symbol_closed))))) {
                __line__ = 1387;
                Ops.CallWithContext(__scope__, 
                  Ops.GetAttr(__scope__, 
                    Ops.GetAttr(__scope__, self, 
                      new SymbolId(symbol_xbee)), 
                    new SymbolId(symbol_unregister_endpoint)), 
                  Ops.GetAttr(__scope__, self, 
                    new SymbolId(symbol_endpoint_id)));
            }

            // closed is set to True on every path, whether or not unregistering happened, so a
            // repeated close or the later __del__ skips the xbee call.
            __line__ = 1388;
            object __temp_true__ = Ops.CheckInitializedOrBuiltin(
              True.CurrentValue, __scope__, 
              "True");
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(__temp_true__, self, new SymbolId(
              symbol_closed), __scope__);
            __return__ = null;
            __debugging__ = true;
        } finally {
            if (!__debugging__) Ops.UpdateTraceBack(__scope__, 
              "SE Framework\\utils\\zigbee.py", __line__, 
              "close", ref __trace__);
        }
        return __return__;
    } 
    /// <summary>
    /// Returns options[level][optname], or None when either key is missing; no error is raised. For
    /// example, getsockopt(SOL_SOCKET, SO_NONBLOCK) returns gwh until setsockopt changes it.
    /// </summary>
    public static object getsockopt(FunctionEnvironment16Dictionary __scope__, object 
      self, object 
      level, object 
      optname) {
        bool __trace__ = default;
        int __line__ = default;
        bool __debugging__ = false;
        object __return__;
        try {
            __trace__ = false;

            __line__ = 1391;
            __line__ = 1392;
            // The two checks short-circuit as in level in options and optname in options[level].
            // options[level] is indexed only after level is known to exist, so an unknown level
            // cannot raise KeyError.
            object found = Ops.In(level, 
              Ops.GetAttr(__scope__, self, 
                new SymbolId(symbol_options)));
            if (Ops.IsTrue(found)) {
                found = Ops.In(optname, Ops.GetIndex(
                  Ops.GetAttr(__scope__, self, 
                    new SymbolId(symbol_options)), 
                  level));
            }
            if (Ops.IsTrue(found)) {
                __line__ = 1393;
                __return__ = Ops.GetIndex(Ops.GetIndex(
                  Ops.GetAttr(__scope__, self, 
                    new SymbolId(symbol_options)), 
                  level), optname);
                __debugging__ = true;
                return __return__;
            }

            __line__ = 1394;
            __return__ = null;
            __debugging__ = true;
        } finally {
            if (!__debugging__) Ops.UpdateTraceBack(__scope__, 
              "SE Framework\\utils\\zigbee.py", __line__, 
              "getsockopt", ref __trace__);
        }
        return __return__;
    } 
    /// <summary>
    /// Reports the state of this endpoint's receive queue on xbee. It returns gwh when
    /// xbee.rx_messages has no entry for the endpoint, and otherwise returns the length of that
    /// entry.
    /// </summary>
    public static object _pending_message(FunctionEnvironment16Dictionary __scope__, object 
      self) {
        bool __trace__ = default;
        int __line__ = default;
        bool __debugging__ = false;
        object __return__;
        try {
            __trace__ = false;

            __line__ = 1397;
            __line__ = 1398;
            // xbee.read_messages runs first, before the bound and closed checks, so it is called
            // even when the method goes on to raise.
            Ops.CallWithContext(__scope__, 
              Ops.GetAttr(__scope__, 
                Ops.GetAttr(__scope__, self, 
                  new SymbolId(symbol_xbee)), 
                new SymbolId(symbol_read_messages)));
            // An unbound socket is rejected before a closed one. A newly constructed socket
            // therefore reports that it is not bound, not that it is closed.
            __line__ = 1399;
            if (Ops.IsRetBool(Ops.GetAttr(__scope__, 
              self, new SymbolId(symbol_endpoint_id)), 
              null)) {
                __line__ = 1400;
                Ops.Raise(Ops.CallWithContext(__scope__, 
                  Ops.CheckInitializedOrBuiltin(Exception
                    .CurrentValue, __scope__, 
                  "Exception"), 
                  "Socket is not yet bound to endpoint"), 
                  null, null);
            }
            __line__ = 1401;
            if (Ops.IsTrue(Ops.GetAttr(__scope__, 
              self, new SymbolId(symbol_closed)))) {
                __line__ = 1402;
                Ops.Raise(Ops.CallWithContext(__scope__, 
                  Ops.CheckInitializedOrBuiltin(Exception
                    .CurrentValue, __scope__, 
                  "Exception"), "Socket is closed"), 
                  null, null);
            }
            __line__ = 1403;
            // Uses rx_messages.get, so a missing endpoint yields None instead of raising KeyError.
            object pending = 
              Ops.CallWithContext(__scope__, 
                Ops.GetAttr(__scope__, 
                  Ops.GetAttr(__scope__, 
                    Ops.GetAttr(__scope__, self, 
                      new SymbolId(symbol_xbee)), 
                    new SymbolId(symbol_rx_messages)), 
                  new SymbolId(symbol_get)), 
                Ops.GetAttr(__scope__, self, 
                  new SymbolId(symbol_endpoint_id)));
            __line__ = 1404;
            // When there is no entry for the endpoint, it is registered with xbee again and gwh is
            // returned without reading any length.
            if (Ops.IsRetBool(pending, null)) {
                __line__ = 1406;
                Ops.CallWithContext(__scope__, 
                  Ops.GetAttr(__scope__, 
                    Ops.GetAttr(__scope__, self, 
                      new SymbolId(symbol_xbee)), 
                    new SymbolId(symbol_register_endpoint)), 
                  Ops.GetAttr(__scope__, self, 
                    new SymbolId(symbol_endpoint_id)));
                __line__ = 1407;
                __return__ = gwh;
                __debugging__ = true;
                return __return__;
            }

            __line__ = 1409;
            // This path runs only when the entry exists, so indexing rx_messages[endpoint_id] here
            // cannot miss.
            __return__ = Ops.CallWithContext(
              __scope__, Ops.CheckInitializedOrBuiltin(
                len.CurrentValue, __scope__, 
              "len"), Ops.GetIndex(
              Ops.GetAttr(__scope__, 
                Ops.GetAttr(__scope__, self, 
                  new SymbolId(symbol_xbee)), 
                new SymbolId(symbol_rx_messages)), 
              Ops.GetAttr(__scope__, self, 
                new SymbolId(symbol_endpoint_id))));
            __debugging__ = true;
        } finally {
            if (!__debugging__) Ops.UpdateTraceBack(__scope__, 
              "SE Framework\\utils\\zigbee.py", __line__, 
              "_pending_message", ref __trace__);
        }
        return __return__;
    } 
    /// <summary>
    /// Python-style recvfrom returning (data, addr). It polls xbee.recv for this endpoint until it
    /// gets data, or returns (None, None) at once when non-blocking. The flags argument matters
    /// only when it equals socket.MSG_DONTWAIT.
    /// </summary>
    public static object recvfrom(FunctionEnvironment16Dictionary __scope__, object 
      self, object 
      buflen, object 
      flags) {
        bool __trace__ = default;
        int __line__ = default;
        bool __debugging__ = false;
        object __return__;
        try {
            __trace__ = false;

            __line__ = 1412;
            __line__ = 1413;
            // Starts as False. It is set to True when either flags asks not to wait or the
            // SO_NONBLOCK option differs from its gwh default.
            object nonblocking = Ops.CheckInitializedOrBuiltin
              (False.CurrentValue, __scope__, "False");
            __line__ = 1414;
            // Short-circuits: self.getsockopt is called only when flags is not MSG_DONTWAIT. A
            // SO_NONBLOCK value other than gwh, including None, makes the call non-blocking.
            object dontWait = Ops.Equal(flags, 
              Ops.GetAttr(__scope__, 
                Ops.CheckInitializedOrBuiltin(socket, 
                  __scope__, "socket"), new SymbolId(
                  symbol_MSG_DONTWAIT)));
            if (!Ops.IsTrue(dontWait)) {
                dontWait = Ops.NotEqual(Ops.CallWithContext(__scope__, 
                  Ops.GetAttr(__scope__, self, 
                    new SymbolId(symbol_getsockopt)), 
                  Ops.GetAttr(__scope__, 
                    Ops.CheckInitializedOrBuiltin(socket, 
                      __scope__, "socket"), new SymbolId(
                      symbol_SOL_SOCKET)), 
                  Ops.GetAttr(__scope__, 
                    Ops.CheckInitializedOrBuiltin(socket, 
                      __scope__, "socket"), new SymbolId(
                      symbol_SO_NONBLOCK))), gwh);
            }
            if (Ops.IsTrue(dontWait)) {
                __line__ = 1415;
                nonblocking = Ops.CheckInitializedOrBuiltin(True
                  .CurrentValue, __scope__, "True");                  
            }
            __line__ = 1416;
            // The bound check comes after the blocking decision, so getsockopt may already have
            // run before an unbound socket raises.
            if (Ops.IsRetBool(Ops.GetAttr(__scope__, 
              self, new SymbolId(symbol_endpoint_id)), 
              null)) {
                __line__ = 1417;
                Ops.Raise(Ops.CallWithContext(__scope__, 
                  Ops.CheckInitializedOrBuiltin(Exception
                    .CurrentValue, __scope__, 
                  "Exception"), 
                  "error: socket not bound yet"), null, 
                  null);
            }
            while (true) {
                __line__ = 1418;
                // The loop runs only while gwd is truthy. If gwd is falsy the loop exits and the
                // method returns None, not a tuple.
                if (!Ops.IsTrue(gwd)) {
                    break;
                }

                __line__ = 1419;
                object data;
                object addr;
                // xbee.recv(endpoint_id) must yield exactly two items. Any other count raises
                // ValueError through the mismatch check below.
                IEnumerator __temp_unpack_1__ = Ops.GetEnumeratorForUnpack(
                  Ops.CallWithContext(__scope__, 
                    Ops.GetAttr(__scope__, 
                      Ops.GetAttr(__scope__, self, 
                        new SymbolId(symbol_xbee)), 
                      new SymbolId(symbol_recv)), 
                    Ops.GetAttr(__scope__, self, 
                      new SymbolId(symbol_endpoint_id))));
                int __temp_unpack_1___length = 2;
                object[] __temp_unpack_1__values = new 
                  object[__temp_unpack_1___length];
                int __temp_unpack_1__index = 
                  Ops.GetEnumeratorValues(__temp_unpack_1__, 
                  ref __temp_unpack_1__values);
                if (__temp_unpack_1___length != 
                  __temp_unpack_1__index) throw Ops
                  .ValueErrorForUnpackMismatch
                  (__temp_unpack_1___length, 
                  __temp_unpack_1__index);
                data = __temp_unpack_1__values[0];
                addr = __temp_unpack_1__values[1];
                __line__ = 1420;
                // Any data that is not None is returned, even when empty; only None counts as no
                // message.
                if (Ops.IsNotRetBool(data, null)) {
                    __line__ = 1421;
                    // The data is sliced to data[:buflen]. For example, 10 received bytes with
                    // buflen 4 return the first 4 bytes, and the other 6 are not returned by this
                    // call. A buflen of None returns everything.
                    __return__ = Ops.MakeTuple(new 
                      object[]{Ops.GetIndex(data, 
                          Ops.MakeSlice(null, buflen, 
                          null)), addr});
                    __debugging__ = true;
                    return __return__;
                }

                __line__ = 1422;
                // In blocking mode, no message means looping and calling recv again with no delay
                // between calls.
                if (Ops.IsTrue(nonblocking)) {
                    __line__ = 1423;
                    __return__ = Ops.MakeTuple(new object[]{
                      null, null});
                    __debugging__ = true;
                    return __return__;
                }
            }
            __return__ = null;
            __debugging__ = true;
        } finally {
            if (!__debugging__) Ops.UpdateTraceBack(__scope__, 
              "SE Framework\\utils\\zigbee.py", __line__, 
              "recvfrom", ref __trace__);
        }
        return __return__;
    } 
    /// <summary>
    /// Python-style sendto that accepts either (data, addr) or (data, flags, addr). The return
    /// value is always len(data), whether or not anything was handed to xbee.
    /// </summary>
    public static object sendto(FunctionEnvironment16Dictionary __scope__, object 
      self, object 
      data, object 
      flags, object 
      addr) {
        bool __debugging__ = false;
        object __return__;
        bool __trace__ = default;
        int __line__ = default;

        try {
            __trace__ = false;

            __line__ = 1426;
            __line__ = 1427;
            // Handles the two-argument form: sendto(data, addr) puts addr in the flags slot and
            // leaves addr as None. The values are shifted so that addr becomes that value and
            // flags becomes gwh. flags is not used after this point.
            if (Ops.IsRetBool(addr, null)) {
                __line__ = 1428;
                addr = flags;
                __line__ = 1429;
                flags = gwh;
            }
            __line__ = 1431;
            // When the socket is unbound, nothing is sent, yet the method still reports len(data)
            // below.
            if (Ops.IsNotRetBool(Ops.GetAttr(__scope__, 
              self, new SymbolId(symbol_endpoint_id)), 
              null)) {
                __line__ = 1432;
                // Calls xbee.send_zb with the local endpoint id, then the destination address,
                // then the payload, in that order.
                Ops.CallWithContext(__scope__, 
                  Ops.GetAttr(__scope__, 
                    Ops.GetAttr(__scope__, self, 
                      new SymbolId(symbol_xbee)), 
                    new SymbolId(symbol_send_zb)), 
                  Ops.GetAttr(__scope__, self, 
                    new SymbolId(symbol_endpoint_id)), 
                  addr, data);
            }
            __line__ = 1433;
            __return__ = Ops.CallWithContext(__scope__, 
              Ops.CheckInitializedOrBuiltin(len
                .CurrentValue, __scope__, "len"), 
              data);
            __debugging__ = true;
        } finally {
            if (!__debugging__) Ops.UpdateTraceBack(__scope__, 
              "SE Framework\\utils\\zigbee.py", __line__, 
              "sendto", ref __trace__);
        }
        return __return__;
    } 
    /// <summary>
    /// Sets options[level][optname] = value only when both keys already exist. Unknown levels or
    /// names are ignored without error, and the method returns None.
    /// </summary>
    public static object setsockopt(FunctionEnvironment16Dictionary __scope__, object 
      self, object 
      level, object 
      optname, object 
      value) {
        bool __trace__ = default;
        int __line__ = default;
        bool __debugging__ = false;
        object __return__;
        try {
            __trace__ = false;

            __line__ = 1436;
            __line__ = 1437;
            // Same short-circuit membership test as getsockopt, so options[level] is never indexed
            // for a missing level.
            object found = Ops.In(level, 
              Ops.GetAttr(__scope__, self, 
                new SymbolId(symbol_options)));
            if (Ops.IsTrue(found)) {
                found = Ops.In(optname, Ops.GetIndex(
                  Ops.GetAttr(__scope__, self, 
                    new SymbolId(symbol_options)), 
                  level));
            }
            if (Ops.IsTrue(found)) {
                __line__ = 1438;
                if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
                if (level == Uninitialized.instance) Ops.ThrowUnboundLocalError("level");
                if (optname == Uninitialized.instance) Ops.ThrowUnboundLocalError("optname");
                // The value argument comes first: this performs options[level][optname] = value,
                // replacing the existing entry in place.
                Ops.SetIndexStackHelper(value, 
                  Ops.GetIndex(
                  Ops.GetAttr(__scope__, self, 
                    new SymbolId(symbol_options)), 
                  level), optname);
            }
            __return__ = null;
            __debugging__ = true;
        } finally {
            if (!__debugging__) Ops.UpdateTraceBack(__scope__, 
              "SE Framework\\utils\\zigbee.py", __line__, 
              "setsockopt", ref __trace__);
        }
        return __return__;
    } 
    /// <summary>
    /// Binds the socket to the endpoint id taken from address, registers that id with xbee, then
    /// marks the socket open and returns gwh. A socket can be bound only once.
    /// </summary>
    public static object bind(FunctionEnvironment16Dictionary __scope__, object 
      self, object 
      address) {
        bool __debugging__ = false;
        object __return__;
        bool __trace__ = default;
        object endpoint_id;
        int __line__ = default;

        try {
            __trace__ = false;

            __line__ = 1442;
            __line__ = 1443;
            // An already bound socket is refused with the errno-style message string, before
            // address is even read.
            if (Ops.IsNotRetBool(Ops.GetAttr(__scope__, 
              self, new SymbolId(symbol_endpoint_id)), 
              null)) {
                __line__ = 1445;
                Ops.Raise("error: (22, 'Invalid argument')", 
                  null, null);
            }
            __line__ = 1447;
            // Only the element at index gwd of address is used; the rest of the address is
            // ignored.
            endpoint_id = Ops.GetIndex(address, gwd);

            __line__ = 1449;
            // An id that already has an entry in xbee.rx_messages is refused, so two sockets
            // cannot be bound to the same endpoint through this check.
            if (Ops.InRetBool(endpoint_id, 
              Ops.GetAttr(__scope__, 
                Ops.GetAttr(__scope__, self, 
                  new SymbolId(symbol_xbee)), 
                new SymbolId(symbol_rx_messages)))) {
                __line__ = 1450;
                Ops.Raise(Ops.CallWithContext(
                  __scope__, 
                  Ops.CheckInitializedOrBuiltin(Exception
                    .CurrentValue, __scope__, 
                  "Exception"), 
                  "error: socket already bound on this address"), 
                  null, null);
            } else {
                __line__ = 1453;
                // Registration happens before endpoint_id and closed are stored. If
                // register_endpoint raises, the socket stays unbound and closed.
                Ops.CallWithContext(__scope__, 
                  Ops.GetAttr(__scope__, 
                    Ops.GetAttr(__scope__, self, 
                      new SymbolId(symbol_xbee)), 
                    new SymbolId(
                    symbol_register_endpoint)), 
                  endpoint_id);
            }

            __line__ = 1455;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(endpoint_id, self, 
              new SymbolId(symbol_endpoint_id), 
              __scope__);

            __line__ = 1456;
            // Clearing closed is what lets close and __del__ unregister this endpoint later, and
            // what lets _pending_message get past its closed check.
            object __temp_false__ = Ops.CheckInitializedOrBuiltin(
              False.CurrentValue, __scope__, 
              "False");
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(__temp_false__, self, new SymbolId(
              symbol_closed), __scope__);
            __line__ = 1457;
            __return__ = gwh;
            __debugging__ = true;
        } finally {
            if (!__debugging__) Ops.UpdateTraceBack(__scope__, 
              "SE Framework\\utils\\zigbee.py", __line__, 
              "bind", ref __trace__);
        }
        return __return__;
    } 
}
