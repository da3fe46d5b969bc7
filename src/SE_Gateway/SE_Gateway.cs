using System;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

// The SE Framework's gateway start: a ZigBee_Node with its RPC layer on the XBee at the serial port given on the command line
// (baud rate 9600 when left out), its RPC manager served over rci (do_command targets "rpc" and "rpc_output"), ticked as the
// window's timer ticks its node until an RPC exit arrives.
[PythonType(typeof(Dict))]
public class SE_Gateway : CompiledModule
{
    [PythonHiddenField]
    public static PythonModule myModule__py;
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object Configuration_Registry;
    public static object sys;
    public static object time;
    public static object thread;
    public static object serial;
    public static object zigbee;
    public static object rci;
    public static object ZigBee_Node;
    public static object ExitException;
    public static object Error_Severity;
    public static object port;
    public static object baudrate;
    public static object node;
    public static BuiltinWrapper len;
    public static BuiltinWrapper @int;
    public static BuiltinWrapper Exception;
    internal static readonly object Int1 = 1, Int2 = 2, DefaultBaudrate = 9600, NoFlowControl = 0x00, TickInterval = 0.1;
    private static int symbol_read_from_file;
    private static int symbol_argv;
    private static int symbol_Serial;
    private static int symbol_default_xbee;
    private static int symbol_serial;
    private static int symbol_ZigBee_Node;
    private static int symbol_RPC_Manager;
    private static int symbol_start_new_thread;
    private static int symbol_add_rci_callback;
    private static int symbol_stop_rci_callback;
    private static int symbol_process_message;
    private static int symbol_handle_output_request;
    private static int symbol_tick;
    private static int symbol_sleep;
    private static int symbol_send_error_message;
    private static int symbol_ERROR;
    private static int symbol_close;
    private const string SourceFile = "SE Framework\\src\\SE_Gateway.py";

    private static object Get(object o, int symbol) { return Ops.GetAttr(myModule__py, o, new SymbolId(symbol)); }
    private static object Invoke(object o, int symbol, params object[] args) { return Ops.CallWithContext(myModule__py, Get(o, symbol), args); }
    private static object Global(object value, string name) { return Ops.CheckInitializedOrBuiltin(value, myModule__py, name); }

    public override void Initialize()
    {
        bool completed = false, traceBackUpdated = false;
        int line = 1;
        try {
            __doc__.CurrentValue = "Gateway start: a ZigBee node with its RPC layer, served over rci.";
            line = 3;
            Configuration_Registry = Ops.Import(myModule__py, "Configuration_Registry");
            Invoke(Global(Configuration_Registry, "Configuration_Registry"), symbol_read_from_file);
            sys = Ops.Import(myModule__py, "sys");
            time = Ops.Import(myModule__py, "time");
            thread = Ops.Import(myModule__py, "thread");
            serial = Ops.Import(myModule__py, "serial");
            zigbee = Ops.Import(myModule__py, "zigbee");
            rci = Ops.Import(myModule__py, "rci");
            ZigBee_Node = Ops.Import(myModule__py, "ZigBee_Node");
            line = 10;
            Ops.ImportStar(myModule__py, "Misc_Constants");
            line = 12;
            port = Ops.GetIndex(Get(Global(sys, "sys"), symbol_argv), Int1);
            line = 13;
            baudrate = DefaultBaudrate;
            line = 14;
            if (Ops.GreaterThanRetBool(Ops.CallWithContext(myModule__py, Global(len.CurrentValue, "len"), Get(Global(sys, "sys"), symbol_argv)), Int2)) {
                line = 15;
                baudrate = Ops.CallWithContext(myModule__py, Global(@int.CurrentValue, "int"), Ops.GetIndex(Get(Global(sys, "sys"), symbol_argv), Int2));
            }
            line = 16;
            Ops.SetAttrStackHelper(Ops.Call(myModule__py, Get(Global(serial, "serial"), symbol_Serial), new object[] { Global(port, "port"), Global(baudrate, "baudrate"), NoFlowControl }, new string[] { "rtscts" }), Get(Global(zigbee, "zigbee"), symbol_default_xbee), new SymbolId(symbol_serial), myModule__py);
            line = 17;
            node = Ops.CallWithContext(myModule__py, Get(Global(ZigBee_Node, "ZigBee_Node"), symbol_ZigBee_Node));
            line = 18;
            Invoke(Global(thread, "thread"), symbol_start_new_thread, Get(Global(rci, "rci"), symbol_add_rci_callback), Ops.MakeTuple(new object[] { "rpc", Get(Get(Global(node, "node"), symbol_RPC_Manager), symbol_process_message) }));
            line = 19;
            Invoke(Global(thread, "thread"), symbol_start_new_thread, Get(Global(rci, "rci"), symbol_add_rci_callback), Ops.MakeTuple(new object[] { "rpc_output", Get(Get(Global(node, "node"), symbol_RPC_Manager), symbol_handle_output_request) }));
            while (true) {
                line = 21;
                try {
                    line = 22;
                    Invoke(Global(node, "node"), symbol_tick);
                } catch (System.Exception ex) {
                    Ops.UpdateTraceBack(myModule__py, SourceFile, line, "<module>", ref traceBackUpdated);
                    object raised = Ops.ExtractException(ex, myModule__py);
                    line = 23;
                    if (Ops.CheckException(raised, Global(ExitException, "ExitException")) != null) {
                        line = 24;
                        Ops.ClearException(myModule__py);
                        traceBackUpdated = false;
                        break;
                    }
                    line = 25;
                    object e = Ops.CheckException(raised, Global(Exception.CurrentValue, "Exception"));
                    if (e == null) throw;
                    line = 26;
                    Invoke(Global(node, "node"), symbol_send_error_message, Get(Global(Error_Severity, "Error_Severity"), symbol_ERROR), Ops.Mod("Unhandled exception in node's tick: %s", e));
                    Ops.ClearException(myModule__py);
                    traceBackUpdated = false;
                }
                line = 27;
                Invoke(Global(time, "time"), symbol_sleep, TickInterval);
            }
            line = 28;
            Invoke(Global(rci, "rci"), symbol_stop_rci_callback, "rpc");
            line = 29;
            Invoke(Global(rci, "rci"), symbol_stop_rci_callback, "rpc_output");
            line = 30;
            Invoke(Get(Get(Global(zigbee, "zigbee"), symbol_default_xbee), symbol_serial), symbol_close);
            completed = true;
        } finally { if (!completed) Ops.UpdateTraceBack(myModule__py, SourceFile, line, "<module>", ref traceBackUpdated); }
    }

    public static int Main()
    {
        SE_Gateway gateway = new SE_Gateway();
        Ops.InitializeModule(
            (CompiledModule)gateway,
            "SE_Gateway",
            new string[]{
                "mscorlib",
                "System",
                "In_Home_Display_Simulator"
            }
        );
        return Ops.ExecuteCompiled(new InitializeModule(gateway.Initialize));
    }
}
