/*
 * Keeps the gateway clock in step with an NTP server and converts between the NTP (1900), Unix
 * (1970) and UTC (2000) epochs. On load, Initialize imports socket, time, struct, digicli and
 * Configuration_Registry, sets the constants, binds every function to a module global, and then
 * registers three registry settings. The path runs sync_time → _sync_time_helper → get_NTP_time →
 * NTP_to_Unix: a UDP query returns the server's seconds, time.gmtime splits them into fields, and
 * a "set time" command goes to digicli. ntp_synchronized is shared module state. It turns true
 * after the first successful sync, and from then on a change to either server setting runs a new
 * sync through NTP_server_change_callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Operations;

using IronPython.Runtime.Calls;

/// <summary>
/// The public static fields are the module's Python globals. Each function body reads them through
/// CheckInitializedOrBuiltin when it is called, not when it is defined. A global rebound through
/// TrySetExtraValue, such as Unix_to_UTC or time, therefore changes the behaviour of the next call.
/// </summary>
[IronPython.Runtime.PythonTypeAttribute(typeof(IronPython.Runtime.Dict))]
public class ntp_client : IronPython.Compiler.CompiledModule {
    public static IronPython.Runtime.BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    public static object socket;
    public static object AF_INET;
    public static object SOCK_DGRAM;
    public static object time;
    public static object @struct;
    public static object digicli;
    public static object Configuration_Registry;
    public static object NTP_SYNC_RATE_REGKEY;
    public static object NTP_SYNC_RATE_DEFAULT;
    public static object NTP_SYNC_RATE_DOCSTRING;
    public static object NTP_SERVER1_REGKEY;
    public static object NTP_SERVER1_DEFAULT;
    public static object NTP_SERVER1_DOCSTRING;
    public static object NTP_SERVER2_REGKEY;
    public static object NTP_SERVER2_DEFAULT;
    public static object NTP_SERVER2_DOCSTRING;
    public static object NTP_OFFSET;
    public static object UTC_OFFSET;
    /// <summary>
    /// Starts false in Initialize and is set true only by a successful _sync_time_helper.
    /// NTP_server_change_callback reads it to skip resyncing before any sync has ever succeeded.
    /// </summary>
    public static object ntp_synchronized;
    /// <summary>
    /// The builtins False, Exception, str and True are held in wrappers. Every read and write in
    /// this class goes through CurrentValue, which is how a module-level rebinding of a builtin
    /// name is seen.
    /// </summary>
    public static IronPython.Runtime.BuiltinWrapper False;
    public static object UTC_time;
    public static object sync_time;
    public static object _sync_time_helper;
    public static object get_NTP_time;
    public static object NTP_to_Unix;
    public static object NTP_to_UTC;
    public static object UTC_to_Unix;
    public static object Unix_to_UTC;
    public static object NTP_server_change_callback;
    public static IronPython.Runtime.BuiltinWrapper Exception;
    public static IronPython.Runtime.BuiltinWrapper str;
    public static IronPython.Runtime.BuiltinWrapper True;
    /// <summary>
    /// Default sync rate in seconds, so 3600 is one hour. It is only passed as the registry
    /// default; no function here reads the sync-rate setting back.
    /// </summary>
    internal static readonly object syncRateDefault = 3600;
    /// <summary>
    /// Seconds from the NTP epoch (1900) to the Unix epoch (1970): 25567 days × 86400 = 2208988800.
    /// It needs a long, because the value exceeds Int32.MaxValue.
    /// </summary>
    internal static readonly object ntpEpochOffset = 2208988800L;
    /// <summary>
    /// Seconds from the Unix epoch (1970) to the UTC epoch used here (2000): 10957 days × 86400 =
    /// 946684800.
    /// </summary>
    internal static readonly object utcEpochOffset = 946684800;
    /// <summary>
    /// Reduces the four-digit year from gmtime to two digits for the CLI date field; a year value
    /// of 2107 gives 7, which %02d prints as "07".
    /// </summary>
    internal static readonly object yearModulus = 100;
    /// <summary>
    /// Timeout in seconds for both sendto and recvfrom on the query socket. A server that does not
    /// answer in time makes recvfrom raise, and that surfaces as "Network error: ...".
    /// </summary>
    internal static readonly object socketTimeout = 2;
    /// <summary>
    /// The request is one leading byte plus 47 NUL characters, so 1 + 47 = 48 characters, the size
    /// of a basic NTP packet.
    /// </summary>
    internal static readonly object requestPaddingLength = 47;
    /// <summary>
    /// The standard NTP UDP port, paired with the server host name in the sendto address tuple.
    /// </summary>
    internal static readonly object ntpPort = 123;
    /// <summary>
    /// Upper bound passed to recvfrom. A reply longer than 48 bytes still fails later, because the
    /// "!12I" unpack needs exactly 48 bytes.
    /// </summary>
    internal static readonly object receiveBufferSize = 1024;
    /// <summary>
    /// Position among the twelve unpacked 32-bit words. In the NTP packet layout, word 10 holds the
    /// whole-second part of the server's transmit timestamp; the fraction word 11 is ignored.
    /// </summary>
    internal static readonly object transmitTimestampIndex = 10;
    /// <summary>
    /// Integer ids of interned names. TryGetExtraValue and TrySetExtraValue compare them with
    /// SymbolId.Id, and the functions wrap them in SymbolId to look up attributes such as time.time
    /// or socket.sendto.
    /// </summary>
    private static int symbol_time;
    private static int symbol_get_registry_value;
    private static int symbol_gmtime;
    private static int symbol_digicli;
    private static int symbol_strip;
    private static int symbol_settimeout;
    private static int symbol_sendto;
    private static int symbol_recvfrom;
    private static int symbol_close;
    private static int symbol_unpack;
    private static int symbol_add_registry_entry;
    private static int symbol___version__;
    private static int symbol_socket;
    private static int symbol_AF_INET;
    private static int symbol_SOCK_DGRAM;
    private static int symbol_struct;
    private static int symbol_Configuration_Registry;
    private static int symbol_NTP_SYNC_RATE_REGKEY;
    private static int symbol_NTP_SYNC_RATE_DEFAULT;
    private static int symbol_NTP_SYNC_RATE_DOCSTRING;
    private static int symbol_NTP_SERVER1_REGKEY;
    private static int symbol_NTP_SERVER1_DEFAULT;
    private static int symbol_NTP_SERVER1_DOCSTRING;
    private static int symbol_NTP_SERVER2_REGKEY;
    private static int symbol_NTP_SERVER2_DEFAULT;
    private static int symbol_NTP_SERVER2_DOCSTRING;
    private static int symbol_NTP_OFFSET;
    private static int symbol_UTC_OFFSET;
    private static int symbol_ntp_synchronized;
    private static int symbol_False;
    private static int symbol_UTC_time;
    private static int symbol_sync_time;
    private static int symbol__sync_time_helper;
    private static int symbol_get_NTP_time;
    private static int symbol_NTP_to_Unix;
    private static int symbol_NTP_to_UTC;
    private static int symbol_UTC_to_Unix;
    private static int symbol_Unix_to_UTC;
    private static int symbol_NTP_server_change_callback;
    private static int symbol_Exception;
    private static int symbol_str;
    private static int symbol_True;
    
    /// <summary>
    /// Key list that GetExtraKeys hands out as is; the same array instance is returned on every
    /// call.
    /// </summary>
    public static SymbolId[] ExtraKeysCache;
    public ntp_client() {}
    
    /// <summary>
    /// Runs the module body top to bottom, and the order matters. Imports and constants come first,
    /// then the function objects. The registry registrations come last, because the two server
    /// entries pass NTP_server_change_callback, which must already be bound.
    /// </summary>
    public override void Initialize(){
        object __localValue;
        __doc__.CurrentValue = __localValue = null;
        // __line tracks the current source line. Whenever an exception leaves a block,
        // UpdateTraceBack reports this value, so each step sets it before running.
        int __line = 21;
        __version__ = "1.0.0";
        __line = 23;
        
        // ImportFromAs fetches the socket module once, and ImportOneFrom then pulls each requested
        // name out of it. The three null aliases keep the original names.
        __localValue = Ops.ImportFromAs(myModule__py, "socket", new string[] {
            "socket",
            "AF_INET",
            "SOCK_DGRAM"}, new string[] {
            null,
            null,
            null});
        socket = Ops.ImportOneFrom(myModule__py, __localValue, "socket");
        AF_INET = Ops.ImportOneFrom(myModule__py, __localValue, "AF_INET");
        SOCK_DGRAM = Ops.ImportOneFrom(myModule__py, __localValue, "SOCK_DGRAM");
        __line = 24;
        time = Ops.Import(myModule__py, "time");
        __line = 25;
        @struct = Ops.Import(myModule__py, "struct");
        __line = 26;
        digicli = Ops.Import(myModule__py, "digicli");
        __line = 27;
        Configuration_Registry = Ops.Import(myModule__py, "Configuration_Registry");
        __line = 30;
        // Registry keys, defaults and descriptions are stored as globals, so sync_time reads the
        // current server names from the registry on every call instead of caching them.
        NTP_SYNC_RATE_REGKEY = "NTP_client.sync_rate";
        __line = 31;
        NTP_SYNC_RATE_DEFAULT = syncRateDefault;
        __line = 32;
        NTP_SYNC_RATE_DOCSTRING = "How often the gateway\'s time is synchronized with an NTP server, in seconds.";
        __line = 34;
        NTP_SERVER1_REGKEY = "NTP_client.server1";
        __line = 35;
        NTP_SERVER1_DEFAULT = "north-america.pool.ntp.org";
        __line = 36;
        NTP_SERVER1_DOCSTRING = "The main NTP server that will be used for time synchronization.";
        __line = 38;
        NTP_SERVER2_REGKEY = "NTP_client.server2";
        __line = 39;
        NTP_SERVER2_DEFAULT = "pool.ntp.org";
        __line = 40;
        NTP_SERVER2_DOCSTRING = "A backup NTP server that will be used if synchronization with the first server fails.";
        __line = 43;
        NTP_OFFSET = ntpEpochOffset;
        __line = 44;
        __line = 45;
        UTC_OFFSET = utcEpochOffset;
        __line = 46;
        __line = 48;
        // ntp_synchronized begins as the builtin False, so the server-change callback stays inert
        // until a sync succeeds.
        ntp_synchronized = Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
        __line = 50;
        
        FunctionCode code;
        // Each function object wraps one raw_ method, with its parameter names and defaults. The
        // filename and line number set on its code object are what tracebacks from that function
        // show.
        Function0 utcTimeFunction = new Function0(myModule__py, "UTC_time", new CallTarget0(raw_UTC_time__2), new string[0], new object[0]);
        utcTimeFunction.Documentation = "Returns the current UTC time based on time.time()";
        code = (FunctionCode)utcTimeFunction.FunctionCode;
        code.SetLineNumber(50);
        code.SetFilename(@"SE Framework\src\ntp_client.py");
        UTC_time = utcTimeFunction;
        __line = 54;
        
        // The single default of null makes unix_time optional. Calling sync_time() with no
        // argument makes the helper ask the NTP server for the time.
        Function1 syncTimeFunction = new Function1(myModule__py, "sync_time", new CallTarget1(raw_sync_time__3), new string[] {
            "unix_time"}, new object[] {null});
        syncTimeFunction.Documentation = "Synchronize time with ntp server, sets time.time() to Unix EPOCH time.\n    Returns cli result on success, exception on failure.";
        code = (FunctionCode)syncTimeFunction.FunctionCode;
        code.SetLineNumber(54);
        code.SetFilename(@"SE Framework\src\ntp_client.py");
        sync_time = syncTimeFunction;
        __line = 68;
        
        // No defaults are given, so callers must pass both unix_time and ntp_server; sync_time
        // always passes them positionally.
        Function2 syncTimeHelperFunction = new Function2(myModule__py, "_sync_time_helper", new CallTarget2(raw__sync_time_helper__4), new string[] {
            "unix_time",
            "ntp_server"}, new object[] {});
        code = (FunctionCode)syncTimeHelperFunction.FunctionCode;
        code.SetLineNumber(68);
        code.SetFilename(@"SE Framework\src\ntp_client.py");
        _sync_time_helper = syncTimeHelperFunction;
        __line = 87;
        
        Function1 getNtpTimeFunction = new Function1(myModule__py, "get_NTP_time", new CallTarget1(raw_get_NTP_time__5), new string[] {
            "ntp_server"}, new object[] {});
        getNtpTimeFunction.Documentation = "Get the current NTP time, exception on failure.  Not very accurate.";
        code = (FunctionCode)getNtpTimeFunction.FunctionCode;
        code.SetLineNumber(87);
        code.SetFilename(@"SE Framework\src\ntp_client.py");
        get_NTP_time = getNtpTimeFunction;
        __line = 116;
        
        Function1 ntpToUnixFunction = new Function1(myModule__py, "NTP_to_Unix", new CallTarget1(raw_NTP_to_Unix__6), new string[] {
            "ntp_time"}, new object[] {});
        ntpToUnixFunction.Documentation = "Convert NTP time (1900) to Unix time (1970)";
        code = (FunctionCode)ntpToUnixFunction.FunctionCode;
        code.SetLineNumber(116);
        code.SetFilename(@"SE Framework\src\ntp_client.py");
        NTP_to_Unix = ntpToUnixFunction;
        __line = 120;
        
        Function1 ntpToUtcFunction = new Function1(myModule__py, "NTP_to_UTC", new CallTarget1(raw_NTP_to_UTC__7), new string[] {
            "ntp_time"}, new object[] {});
        ntpToUtcFunction.Documentation = "Convert NTP time (1900) to UTC time (2000)";
        code = (FunctionCode)ntpToUtcFunction.FunctionCode;
        code.SetLineNumber(120);
        code.SetFilename(@"SE Framework\src\ntp_client.py");
        NTP_to_UTC = ntpToUtcFunction;
        __line = 124;
        
        Function1 utcToUnixFunction = new Function1(myModule__py, "UTC_to_Unix", new CallTarget1(raw_UTC_to_Unix__8), new string[] {
            "utc_time"}, new object[] {});
        utcToUnixFunction.Documentation = "Convert UTC time (2000) to Unix time (1970)";
        code = (FunctionCode)utcToUnixFunction.FunctionCode;
        code.SetLineNumber(124);
        code.SetFilename(@"SE Framework\src\ntp_client.py");
        UTC_to_Unix = utcToUnixFunction;
        __line = 128;
        
        Function1 unixToUtcFunction = new Function1(myModule__py, "Unix_to_UTC", new CallTarget1(raw_Unix_to_UTC__9), new string[] {
            "unix_time"}, new object[] {});
        unixToUtcFunction.Documentation = "Convert Unix time (1970) to UTC time (2000)";
        code = (FunctionCode)unixToUtcFunction.FunctionCode;
        code.SetLineNumber(128);
        code.SetFilename(@"SE Framework\src\ntp_client.py");
        Unix_to_UTC = unixToUtcFunction;
        __line = 133;
        
        Function2 serverChangeFunction = new Function2(myModule__py, "NTP_server_change_callback", new CallTarget2(raw_NTP_server_change_callback__10), new string[] {
            "key",
            "new_value"}, new object[] {});
        serverChangeFunction.Documentation = "Called when the NTP server registry setting is changed.  Updates time based by querying the new server.";
        code = (FunctionCode)serverChangeFunction.FunctionCode;
        code.SetLineNumber(133);
        code.SetFilename(@"SE Framework\src\ntp_client.py");
        NTP_server_change_callback = serverChangeFunction;
        __line = 147;
        // Registers the sync-rate setting with three arguments: key, default and description. No
        // callback is attached, so changing the rate triggers nothing here.
        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Configuration_Registry, myModule__py, "Configuration_Registry"), new SymbolId(symbol_add_registry_entry)), Ops.CheckInitializedOrBuiltin(NTP_SYNC_RATE_REGKEY, myModule__py, "NTP_SYNC_RATE_REGKEY"), Ops.CheckInitializedOrBuiltin(NTP_SYNC_RATE_DEFAULT, myModule__py, "NTP_SYNC_RATE_DEFAULT"), Ops.CheckInitializedOrBuiltin(NTP_SYNC_RATE_DOCSTRING, myModule__py, "NTP_SYNC_RATE_DOCSTRING"));
        __line = 148;
        // Registers the main server setting with NTP_server_change_callback as a fourth argument.
        // Configuration_Registry is handed this callback so that a change to the server can lead
        // to a resync.
        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Configuration_Registry, myModule__py, "Configuration_Registry"), new SymbolId(symbol_add_registry_entry)), Ops.CheckInitializedOrBuiltin(NTP_SERVER1_REGKEY, myModule__py, "NTP_SERVER1_REGKEY"), Ops.CheckInitializedOrBuiltin(NTP_SERVER1_DEFAULT, myModule__py, "NTP_SERVER1_DEFAULT"), Ops.CheckInitializedOrBuiltin(NTP_SERVER1_DOCSTRING, myModule__py, "NTP_SERVER1_DOCSTRING"), Ops.CheckInitializedOrBuiltin(NTP_server_change_callback, myModule__py, "NTP_server_change_callback"));
        __line = 149;
        // Registers the backup server in the same way and with the same callback, so a change to
        // either server setting is handled identically.
        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Configuration_Registry, myModule__py, "Configuration_Registry"), new SymbolId(symbol_add_registry_entry)), Ops.CheckInitializedOrBuiltin(NTP_SERVER2_REGKEY, myModule__py, "NTP_SERVER2_REGKEY"), Ops.CheckInitializedOrBuiltin(NTP_SERVER2_DEFAULT, myModule__py, "NTP_SERVER2_DEFAULT"), Ops.CheckInitializedOrBuiltin(NTP_SERVER2_DOCSTRING, myModule__py, "NTP_SERVER2_DOCSTRING"), Ops.CheckInitializedOrBuiltin(NTP_server_change_callback, myModule__py, "NTP_server_change_callback"));
        __line = 16707566;
    }
    
    /// <summary>
    /// Current time as seconds since 2000. It takes time.time() and passes it through the
    /// Unix_to_UTC global, so a Unix time of 946684800 yields 0.
    /// </summary>
    public static object raw_UTC_time__2() {
        bool __traceBack = false;
        bool __returned = false;
        int __line = 51;
        try {
            __line = 52;
            // Unix_to_UTC is looked up when the call runs, so rebinding that global also changes
            // what UTC_time returns.
            object __result = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Unix_to_UTC, myModule__py, "Unix_to_UTC"), Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(time, myModule__py, "time"), new SymbolId(symbol_time))));
            __returned = true;
            return __result;
        }
        finally {
            // The finally block adds a traceback frame only when the function is leaving by an
            // exception, which is when __returned is still false.
            if (!__returned) Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\ntp_client.py", __line, "UTC_time", ref __traceBack);
        }
    }
    
    /// <summary>
    /// Tries the main server and falls back to the backup once. On success it returns the first
    /// non-blank CLI output line, or an empty string. If both attempts fail, one Exception carries
    /// both error texts.
    /// </summary>
    public static object raw_sync_time__3(object unix_time) {
        bool __traceBack = false;
        bool __returned = false;
        int __line = 55;
        try {
            __line = 57;
            
            // Both server names are read from the registry before any network traffic. The
            // NTP_SERVERn_DEFAULT value is passed along with each key, together with its name.
            object ntp_server1 = Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Configuration_Registry, myModule__py, "Configuration_Registry"), new SymbolId(symbol_get_registry_value)), Ops.CheckInitializedOrBuiltin(NTP_SERVER1_REGKEY, myModule__py, "NTP_SERVER1_REGKEY"), Ops.CheckInitializedOrBuiltin(NTP_SERVER1_DEFAULT, myModule__py, "NTP_SERVER1_DEFAULT"));
            __line = 58;
            
            object ntp_server2 = Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Configuration_Registry, myModule__py, "Configuration_Registry"), new SymbolId(symbol_get_registry_value)), Ops.CheckInitializedOrBuiltin(NTP_SERVER2_REGKEY, myModule__py, "NTP_SERVER2_REGKEY"), Ops.CheckInitializedOrBuiltin(NTP_SERVER2_DEFAULT, myModule__py, "NTP_SERVER2_DEFAULT"));
            __line = 59;
            
            try {
                __line = 60;
                // The unix_time argument goes to each attempt unchanged. When it is null, each
                // attempt queries its own server; when it is given, both attempts try to set that
                // same time and differ only in their server argument.
                object __result = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(_sync_time_helper, myModule__py, "_sync_time_helper"), unix_time, ntp_server1);
                __returned = true;
                return __result;
            } catch (System.Exception __exception) {
                Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\ntp_client.py", __line, "sync_time", ref __traceBack);
                object __pyEx = Ops.ExtractException(__exception, myModule__py);
                __line = 61;
                
                object __exceptExpr = Ops.CheckException(__pyEx, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                // A caught error that does not match Exception is rethrown as is, so the backup
                // server is not tried for it.
                if (__exceptExpr == null) throw;
                object e = __exceptExpr;
                __line = 63;
                
                try {
                    __line = 64;
                    // The backup attempt runs inside the handler of the first failure, which keeps
                    // the first error e available for the combined message.
                    object __backupResult = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(_sync_time_helper, myModule__py, "_sync_time_helper"), unix_time, ntp_server2);
                    __returned = true;
                    return __backupResult;
                } catch (System.Exception __backupException) {
                    Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\ntp_client.py", __line, "sync_time", ref __traceBack);
                    object __backupPyEx = Ops.ExtractException(__backupException, myModule__py);
                    __line = 65;
                    
                    object __backupExceptExpr = Ops.CheckException(__backupPyEx, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                    if (__backupExceptExpr == null) throw;
                    object e2 = __backupExceptExpr;
                    __line = 66;
                    // Builds a message such as "Could not sync time with main or backup server:
                    // <first error>, <second error>", with str() applied to each caught exception.
                    Ops.Raise(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"), Ops.Mod("Could not sync time with main or backup server: %s, %s", Ops.MakeTuple(new object[] {Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(str.CurrentValue, myModule__py, "str"), e), Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(str.CurrentValue, myModule__py, "str"), e2)}))), null, null);
                    Ops.ClearException(myModule__py); // discard the exception object
                    __traceBack = false;
                }
                Ops.ClearException(myModule__py); // discard the exception object
                __traceBack = false;
            }
            __returned = true;
            return null;
        }
        finally {
            if (!__returned) Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\ntp_client.py", __line, "sync_time", ref __traceBack);
        }
    }
    
    /// <summary>
    /// Sets the gateway clock from a Unix timestamp, fetching one from ntp_server first when
    /// unix_time is null. It formats the time as a CLI "set time" command, runs it through digicli,
    /// marks ntp_synchronized on success, and returns the first non-blank output line.
    /// </summary>
    public static object raw__sync_time_helper__4(object unix_time, object ntp_server) {
        bool __traceBack = false;
        bool __returned = false;
        int __line = 70;
        try {
            // Only null triggers a network query. Any other value, including 0, is used as the
            // Unix time directly.
            if (Ops.IsRetBool(unix_time, null)) {
                __line = 71;
                unix_time = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(NTP_to_Unix, myModule__py, "NTP_to_Unix"), Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(get_NTP_time, myModule__py, "get_NTP_time"), ntp_server));
            }
            __line = 72;
            // time.gmtime yields a 9-item UTC time tuple. Only the first six items (year, month,
            // day, hour, minute, second) are kept; the rest are unpacked only to satisfy the count
            // check.
            object ymd_list = Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(time, myModule__py, "time"), new SymbolId(symbol_gmtime)), unix_time);
            object[] __timeParts = new object[9];
            IEnumerator __timeItems = Ops.GetEnumeratorForUnpack(ymd_list);
            int __timeCount = Ops.GetEnumeratorValues(__timeItems, ref __timeParts);
            // Unpacking requires exactly 9 items. Any other count raises a ValueError, the same as
            // a Python tuple unpack mismatch would.
            if (__timeCount != 9) throw Ops.ValueErrorForUnpackMismatch(9, __timeCount);
            object year = __timeParts[0];
            object month = __timeParts[1];
            object day = __timeParts[2];
            object h = __timeParts[3];
            object m = __timeParts[4];
            object s = __timeParts[5];
            __line = 74;
            year = Ops.Mod(year, yearModulus);
            __line = 76;
            
            // Every field is zero-padded to two digits: hour 9, minute 5, second 3 become
            // time=09:05:03. The date part is ordered month.day.year, using the two-digit year.
            object cmd = Ops.Mod("set time time=%02d:%02d:%02d date=%02d.%02d.%02d", Ops.MakeTuple(new object[] {h, m, s, month, day, year}));
            __line = 77;
            // digicli.digicli must return a pair of status and output lines. Anything that does
            // not unpack into exactly two items raises a ValueError.
            object __cliResult = Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(digicli, myModule__py, "digicli"), new SymbolId(symbol_digicli)), cmd);
            object[] __cliParts = new object[2];
            IEnumerator __cliItems = Ops.GetEnumeratorForUnpack(__cliResult);
            int __cliCount = Ops.GetEnumeratorValues(__cliItems, ref __cliParts);
            if (__cliCount != 2) throw Ops.ValueErrorForUnpackMismatch(2, __cliCount);
            object status = __cliParts[0];
            object results = __cliParts[1];
            __line = 78;
            // A false status raises "cli command failed". This exception is what makes sync_time
            // move on to the backup server.
            if (Ops.IsTrue(Ops.Not(status))) {
                __line = 79;
                Ops.Raise(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"), "cli command failed"), null, null);
            } else {
                __line = 81;
                // The flag is set only after the CLI reports success and before the output is
                // scanned, so an empty output still counts as synchronized.
                ntp_synchronized = Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True");
                __line = 82;
                {
                    IEnumerator __items = Ops.GetEnumeratorForIteration(results);
                    while (__items.MoveNext()) {
                        object p = __items.Current;
                        __line = 83;
                        // strip() is called twice on the matching line, once for the test and once
                        // for the return value. Lines that are empty or whitespace-only are
                        // skipped.
                        if (Ops.NotEqualRetBool(Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, p, new SymbolId(symbol_strip))), "")) {
                            __line = 84;
                            object __result = Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, p, new SymbolId(symbol_strip)));
                            __returned = true;
                            return __result;
                        }
                    }
                    
                }
                __line = 85;
                __returned = true;
                // Success with no non-blank output line returns an empty string, not null.
                return "";
            }
            __returned = true;
            return null;
        }
        finally {
            if (!__returned) Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\ntp_client.py", __line, "_sync_time_helper", ref __traceBack);
        }
    }
    
    /// <summary>
    /// Sends one UDP request to ntp_server on port 123 and reads one reply. It returns the integer
    /// seconds of the transmit timestamp in NTP-epoch form. Every failure is re-raised as a plain
    /// Exception with a prefix that tells which stage failed.
    /// </summary>
    public static object raw_get_NTP_time__5(object ntp_server) {
        bool __traceBack = false;
        bool __returned = false;
        int __line = 88;
        // ntp_time starts as the unbound marker, so reaching the return without ever assigning it
        // raises UnboundLocalError instead of returning a stale value.
        object ntp_time = Uninitialized.instance;
        try {
            __line = 89;
            
            // The socket is created outside the network try block. A failure to create it
            // therefore propagates as is, without the "Network error" wrapping.
            object s = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(socket, myModule__py, "socket"), Ops.CheckInitializedOrBuiltin(AF_INET, myModule__py, "AF_INET"), Ops.CheckInitializedOrBuiltin(SOCK_DGRAM, myModule__py, "SOCK_DGRAM"));
            __line = 90;
            // The timeout is set before sending, so recvfrom waits at most two seconds instead of
            // blocking indefinitely.
            Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, s, new SymbolId(symbol_settimeout)), socketTimeout);
            __line = 91;
            
            // Repeating the NUL string 47 times and appending it to the single leading byte builds
            // the 48-character request packet.
            object buf = Ops.Add("\x1b", Ops.Multiply(requestPaddingLength, "\0"));
            __line = 92;
            try {
                __line = 93;
                // The destination is a (host, 123) tuple, so ntp_server may be a host name such as
                // the pool defaults or an address string.
                Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, s, new SymbolId(symbol_sendto)), buf, Ops.MakeTuple(new object[] {ntp_server, ntpPort}));
                __line = 94;
                // recvfrom returns data together with the sender's address. Only the data is kept,
                // and it replaces the request in buf.
                object __received = Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, s, new SymbolId(symbol_recvfrom)), receiveBufferSize);
                object[] __receivedParts = new object[2];
                IEnumerator __receivedItems = Ops.GetEnumeratorForUnpack(__received);
                int __receivedCount = Ops.GetEnumeratorValues(__receivedItems, ref __receivedParts);
                if (__receivedCount != 2) throw Ops.ValueErrorForUnpackMismatch(2, __receivedCount);
                buf = __receivedParts[0];
                __line = 95;
                // On success the socket is closed inside the try block, before the reply is
                // parsed.
                Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, s, new SymbolId(symbol_close)));
            } catch (System.Exception __exception) {
                Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\ntp_client.py", __line, "get_NTP_time", ref __traceBack);
                object __pyEx = Ops.ExtractException(__exception, myModule__py);
                __line = 96;
                
                // Any Exception from sendto, recvfrom or close lands here. The socket is closed
                // and the error is re-raised with a "Network error: " prefix, so parsing is never
                // reached.
                object __exceptExpr = Ops.CheckException(__pyEx, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                if (__exceptExpr == null) throw;
                object e = __exceptExpr;
                __line = 97;
                // On this path s is already bound, because socket creation happened before the try
                // block.
                if (Ops.IsNotRetBool(s, null)) {
                    __line = 98;
                    Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, s, new SymbolId(symbol_close)));
                }
                __line = 99;
                Ops.Raise(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"), Ops.Mod("Network error: %s", e)), null, null);
                Ops.ClearException(myModule__py); // discard the exception object
                __traceBack = false;
            }
            __line = 101;
            try {
                __line = 103;
                // An empty reply is falsy and raises "no data from NTP response". The except below
                // catches that and re-raises it as "get_NTP_time: no data from NTP response".
                if (Ops.IsTrue(buf)) {
                    __line = 104;
                    // "!12I" reads twelve unsigned 32-bit words in network (big-endian) byte
                    // order, which needs exactly 48 bytes. A shorter or longer reply makes unpack
                    // raise.
                    ntp_time = Ops.GetIndex(Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(@struct, myModule__py, "struct"), new SymbolId(symbol_unpack)), "!12I", buf), transmitTimestampIndex);
                } else {
                    __line = 106;
                    Ops.Raise(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"), "no data from NTP response"), null, null);
                }
            } catch (System.Exception __exception) {
                Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\ntp_client.py", __line, "get_NTP_time", ref __traceBack);
                object __pyEx = Ops.ExtractException(__exception, myModule__py);
                __line = 108;
                
                object __exceptExpr = Ops.CheckException(__pyEx, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                if (__exceptExpr == null) throw;
                object e = __exceptExpr;
                __line = 109;
                // This handler calls close again on a socket that the network block already closed
                // on its success path.
                if (Ops.IsNotRetBool(s, null)) {
                    __line = 110;
                    Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, s, new SymbolId(symbol_close)));
                }
                __line = 111;
                // Parse failures are wrapped with a "get_NTP_time: " prefix around str(e). The
                // text of the original error survives, but its type does not.
                Ops.Raise(Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"), Ops.Mod("get_NTP_time: %s", Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(str.CurrentValue, myModule__py, "str"), e))), null, null);
                Ops.ClearException(myModule__py); // discard the exception object
                __traceBack = false;
            }
            __line = 114;
            object __result = ntp_time;
            if (ntp_time == Uninitialized.instance) Ops.ThrowUnboundLocalError("ntp_time");
            __returned = true;
            return __result;
        }
        finally {
            if (!__returned) Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\ntp_client.py", __line, "get_NTP_time", ref __traceBack);
        }
    }
    
    /// <summary>
    /// Shifts an NTP-epoch timestamp to the Unix epoch. For example, 3000000000 − 2208988800 =
    /// 791011200.
    /// </summary>
    public static object raw_NTP_to_Unix__6(object ntp_time) {
        bool __traceBack = false;
        bool __returned = false;
        int __line = 117;
        try {
            __line = 118;
            object __result = Ops.Subtract(ntp_time, Ops.CheckInitializedOrBuiltin(NTP_OFFSET, myModule__py, "NTP_OFFSET"));
            __returned = true;
            return __result;
        }
        finally {
            if (!__returned) Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\ntp_client.py", __line, "NTP_to_Unix", ref __traceBack);
        }
    }
    
    /// <summary>
    /// Subtracts both offsets in turn, so an NTP value of 3155673600 gives 3155673600 − 2208988800
    /// − 946684800 = 0.
    /// </summary>
    public static object raw_NTP_to_UTC__7(object ntp_time) {
        bool __traceBack = false;
        bool __returned = false;
        int __line = 121;
        try {
            __line = 122;
            object __result = Ops.Subtract(Ops.Subtract(ntp_time, Ops.CheckInitializedOrBuiltin(NTP_OFFSET, myModule__py, "NTP_OFFSET")), Ops.CheckInitializedOrBuiltin(UTC_OFFSET, myModule__py, "UTC_OFFSET"));
            __returned = true;
            return __result;
        }
        finally {
            if (!__returned) Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\ntp_client.py", __line, "NTP_to_UTC", ref __traceBack);
        }
    }
    
    /// <summary>
    /// Inverse of Unix_to_UTC: a UTC-epoch value of 0 becomes 946684800. No range check is made, so
    /// negative values pass through.
    /// </summary>
    public static object raw_UTC_to_Unix__8(object utc_time) {
        bool __traceBack = false;
        bool __returned = false;
        int __line = 125;
        try {
            __line = 126;
            object __result = Ops.Add(utc_time, Ops.CheckInitializedOrBuiltin(UTC_OFFSET, myModule__py, "UTC_OFFSET"));
            __returned = true;
            return __result;
        }
        finally {
            if (!__returned) Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\ntp_client.py", __line, "UTC_to_Unix", ref __traceBack);
        }
    }
    
    /// <summary>
    /// Subtracts 946684800, so Unix times before the UTC epoch come out negative.
    /// </summary>
    public static object raw_Unix_to_UTC__9(object unix_time) {
        bool __traceBack = false;
        bool __returned = false;
        int __line = 129;
        try {
            __line = 130;
            object __result = Ops.Subtract(unix_time, Ops.CheckInitializedOrBuiltin(UTC_OFFSET, myModule__py, "UTC_OFFSET"));
            __returned = true;
            return __result;
        }
        finally {
            if (!__returned) Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\ntp_client.py", __line, "Unix_to_UTC", ref __traceBack);
        }
    }
    
    /// <summary>
    /// Registry change hook for both server settings. It ignores key and new_value, and sync_time
    /// re-reads both servers from the registry itself. Errors are printed rather than raised, so a
    /// failed resync never propagates to the caller that changed the setting.
    /// </summary>
    public static object raw_NTP_server_change_callback__10(object key, object new_value) {
        bool __traceBack = false;
        bool __returned = false;
        int __line = 134;
        try {
            __line = 137;
            // Before the first successful sync nothing happens. A server change at startup
            // therefore does not trigger a network query.
            if (Ops.IsTrue(Ops.CheckInitializedOrBuiltin(ntp_synchronized, myModule__py, "ntp_synchronized"))) {
                __line = 138;
                try {
                    __line = 139;
                    Ops.Print(myModule__py.SystemState, "Performing NTP synchronization because NTP server changed.");
                    __line = 140;
                    // sync_time is called with no argument, so unix_time is null and the time is
                    // fetched fresh from the servers.
                    Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(sync_time, myModule__py, "sync_time"));
                } catch (System.Exception __exception) {
                    Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\ntp_client.py", __line, "NTP_server_change_callback", ref __traceBack);
                    object __pyEx = Ops.ExtractException(__exception, myModule__py);
                    __line = 141;
                    
                    object __exceptExpr = Ops.CheckException(__pyEx, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, myModule__py, "Exception"));
                    if (__exceptExpr == null) throw;
                    object e = __exceptExpr;
                    __line = 142;
                    // PrintComma writes the prefix without ending the line, so the error text
                    // printed next appears on the same line.
                    Ops.PrintComma(myModule__py.SystemState, "Exception during NTP synchronization: ");
                    Ops.Print(myModule__py.SystemState, e);
                    Ops.ClearException(myModule__py); // discard the exception object
                    __traceBack = false;
                }
            }
            __returned = true;
            return null;
        }
        finally {
            if (!__returned) Ops.UpdateTraceBack(myModule__py, @"SE Framework\src\ntp_client.py", __line, "NTP_server_change_callback", ref __traceBack);
        }
    }
    
    /// <summary>
    /// Module context passed to every Ops call. It is hidden from Python attribute listings by the
    /// attribute above it.
    /// </summary>
    [IronPython.Runtime.PythonHiddenFieldAttribute]
    public static IronPython.Runtime.PythonModule myModule__py;
    
    /// <summary>
    /// Maps a global's name id to its static field and returns false for names this module does not
    /// define. Wrapped builtins return their CurrentValue, not the wrapper itself.
    /// </summary>
    public override bool TryGetExtraValue(IronPython.Runtime.SymbolId __key, out object __value){
        // The fixed ids 76 and 54 are compared directly, while every other name uses its symbol_
        // field.
        if (__key.Id == 76) { //'__doc__'
            __value = __doc__.currentValue;
            return true;
        }
        if (__key.Id == 54) { //'__name__'
            __value = __name__;
            return true;
        }
        if (__key.Id == symbol___version__) {
            __value = __version__;
            return true;
        }
        if (__key.Id == symbol_socket) {
            __value = socket;
            return true;
        }
        if (__key.Id == symbol_AF_INET) {
            __value = AF_INET;
            return true;
        }
        if (__key.Id == symbol_SOCK_DGRAM) {
            __value = SOCK_DGRAM;
            return true;
        }
        if (__key.Id == symbol_time) {
            __value = time;
            return true;
        }
        if (__key.Id == symbol_struct) {
            __value = @struct;
            return true;
        }
        if (__key.Id == symbol_digicli) {
            __value = digicli;
            return true;
        }
        if (__key.Id == symbol_Configuration_Registry) {
            __value = Configuration_Registry;
            return true;
        }
        if (__key.Id == symbol_NTP_SYNC_RATE_REGKEY) {
            __value = NTP_SYNC_RATE_REGKEY;
            return true;
        }
        if (__key.Id == symbol_NTP_SYNC_RATE_DEFAULT) {
            __value = NTP_SYNC_RATE_DEFAULT;
            return true;
        }
        if (__key.Id == symbol_NTP_SYNC_RATE_DOCSTRING) {
            __value = NTP_SYNC_RATE_DOCSTRING;
            return true;
        }
        if (__key.Id == symbol_NTP_SERVER1_REGKEY) {
            __value = NTP_SERVER1_REGKEY;
            return true;
        }
        if (__key.Id == symbol_NTP_SERVER1_DEFAULT) {
            __value = NTP_SERVER1_DEFAULT;
            return true;
        }
        if (__key.Id == symbol_NTP_SERVER1_DOCSTRING) {
            __value = NTP_SERVER1_DOCSTRING;
            return true;
        }
        if (__key.Id == symbol_NTP_SERVER2_REGKEY) {
            __value = NTP_SERVER2_REGKEY;
            return true;
        }
        if (__key.Id == symbol_NTP_SERVER2_DEFAULT) {
            __value = NTP_SERVER2_DEFAULT;
            return true;
        }
        if (__key.Id == symbol_NTP_SERVER2_DOCSTRING) {
            __value = NTP_SERVER2_DOCSTRING;
            return true;
        }
        if (__key.Id == symbol_NTP_OFFSET) {
            __value = NTP_OFFSET;
            return true;
        }
        if (__key.Id == symbol_UTC_OFFSET) {
            __value = UTC_OFFSET;
            return true;
        }
        if (__key.Id == symbol_ntp_synchronized) {
            __value = ntp_synchronized;
            return true;
        }
        if (__key.Id == symbol_False) {
            __value = False.currentValue;
            return true;
        }
        if (__key.Id == symbol_UTC_time) {
            __value = UTC_time;
            return true;
        }
        if (__key.Id == symbol_sync_time) {
            __value = sync_time;
            return true;
        }
        if (__key.Id == symbol__sync_time_helper) {
            __value = _sync_time_helper;
            return true;
        }
        if (__key.Id == symbol_get_NTP_time) {
            __value = get_NTP_time;
            return true;
        }
        if (__key.Id == symbol_NTP_to_Unix) {
            __value = NTP_to_Unix;
            return true;
        }
        if (__key.Id == symbol_NTP_to_UTC) {
            __value = NTP_to_UTC;
            return true;
        }
        if (__key.Id == symbol_UTC_to_Unix) {
            __value = UTC_to_Unix;
            return true;
        }
        if (__key.Id == symbol_Unix_to_UTC) {
            __value = Unix_to_UTC;
            return true;
        }
        if (__key.Id == symbol_NTP_server_change_callback) {
            __value = NTP_server_change_callback;
            return true;
        }
        if (__key.Id == symbol_Exception) {
            __value = Exception.currentValue;
            return true;
        }
        if (__key.Id == symbol_str) {
            __value = str.currentValue;
            return true;
        }
        if (__key.Id == symbol_True) {
            __value = True.currentValue;
            return true;
        }
        // An unknown name leaves the value null and reports false, so the caller can look the name
        // up elsewhere.
        __value = null;
        return false;
    }
    
    /// <summary>
    /// Writes to the matching static field, which the functions read on their next call. Wrapped
    /// builtins store into CurrentValue. It returns false without storing anything for names it
    /// does not handle.
    /// </summary>
    public override bool TrySetExtraValue(IronPython.Runtime.SymbolId __key, object __value){
        if (__key.Id == 76) { //'__doc__'
            __doc__.CurrentValue = __value;
            return true;
        }
        if (__key.Id == 54) { //'__name__'
            __name__ = __value;
            return true;
        }
        if (__key.Id == symbol___version__) {
            __version__ = __value;
            return true;
        }
        if (__key.Id == symbol_socket) {
            socket = __value;
            return true;
        }
        if (__key.Id == symbol_AF_INET) {
            AF_INET = __value;
            return true;
        }
        if (__key.Id == symbol_SOCK_DGRAM) {
            SOCK_DGRAM = __value;
            return true;
        }
        if (__key.Id == symbol_time) {
            time = __value;
            return true;
        }
        if (__key.Id == symbol_struct) {
            @struct = __value;
            return true;
        }
        if (__key.Id == symbol_digicli) {
            digicli = __value;
            return true;
        }
        if (__key.Id == symbol_Configuration_Registry) {
            Configuration_Registry = __value;
            return true;
        }
        if (__key.Id == symbol_NTP_SYNC_RATE_REGKEY) {
            NTP_SYNC_RATE_REGKEY = __value;
            return true;
        }
        if (__key.Id == symbol_NTP_SYNC_RATE_DEFAULT) {
            NTP_SYNC_RATE_DEFAULT = __value;
            return true;
        }
        if (__key.Id == symbol_NTP_SYNC_RATE_DOCSTRING) {
            NTP_SYNC_RATE_DOCSTRING = __value;
            return true;
        }
        if (__key.Id == symbol_NTP_SERVER1_REGKEY) {
            NTP_SERVER1_REGKEY = __value;
            return true;
        }
        if (__key.Id == symbol_NTP_SERVER1_DEFAULT) {
            NTP_SERVER1_DEFAULT = __value;
            return true;
        }
        if (__key.Id == symbol_NTP_SERVER1_DOCSTRING) {
            NTP_SERVER1_DOCSTRING = __value;
            return true;
        }
        if (__key.Id == symbol_NTP_SERVER2_REGKEY) {
            NTP_SERVER2_REGKEY = __value;
            return true;
        }
        if (__key.Id == symbol_NTP_SERVER2_DEFAULT) {
            NTP_SERVER2_DEFAULT = __value;
            return true;
        }
        if (__key.Id == symbol_NTP_SERVER2_DOCSTRING) {
            NTP_SERVER2_DOCSTRING = __value;
            return true;
        }
        if (__key.Id == symbol_NTP_OFFSET) {
            NTP_OFFSET = __value;
            return true;
        }
        if (__key.Id == symbol_UTC_OFFSET) {
            UTC_OFFSET = __value;
            return true;
        }
        if (__key.Id == symbol_ntp_synchronized) {
            ntp_synchronized = __value;
            return true;
        }
        if (__key.Id == symbol_False) {
            False.CurrentValue = __value;
            return true;
        }
        if (__key.Id == symbol_UTC_time) {
            UTC_time = __value;
            return true;
        }
        if (__key.Id == symbol_sync_time) {
            sync_time = __value;
            return true;
        }
        if (__key.Id == symbol__sync_time_helper) {
            _sync_time_helper = __value;
            return true;
        }
        if (__key.Id == symbol_get_NTP_time) {
            get_NTP_time = __value;
            return true;
        }
        if (__key.Id == symbol_NTP_to_Unix) {
            NTP_to_Unix = __value;
            return true;
        }
        if (__key.Id == symbol_NTP_to_UTC) {
            NTP_to_UTC = __value;
            return true;
        }
        if (__key.Id == symbol_UTC_to_Unix) {
            UTC_to_Unix = __value;
            return true;
        }
        if (__key.Id == symbol_Unix_to_UTC) {
            Unix_to_UTC = __value;
            return true;
        }
        if (__key.Id == symbol_NTP_server_change_callback) {
            NTP_server_change_callback = __value;
            return true;
        }
        if (__key.Id == symbol_Exception) {
            Exception.CurrentValue = __value;
            return true;
        }
        if (__key.Id == symbol_str) {
            str.CurrentValue = __value;
            return true;
        }
        if (__key.Id == symbol_True) {
            True.CurrentValue = __value;
            return true;
        }
        return false;
    }
    
    /// <summary>
    /// Returns the cached key array itself, so a caller that changes it changes the keys reported
    /// for every later caller.
    /// </summary>
    public override SymbolId[] GetExtraKeys(){
        return ExtraKeysCache;
    }
}
