using System.Linq;
using IronPython.Runtime;
using IronPython.Runtime.Operations;

namespace In_Home_Display_Simulator.Tests
{
    /// <summary>Loads modules as the program does and calls into them.</summary>
    public static class Py
    {
        static readonly PythonModule context;
        static Py()
        {
            typeof(Program).Assembly.GetTypes();
            context = new PythonModule("tests", new Dict());
        }
        public static object Import(string name) { return Ops.Import(context, name); }
        public static object Attr(object o, string name) { return Ops.GetAttrString(o, name); }
        public static object Call(object o, string name, params object[] args) { return Ops.Call(Attr(o, name), args); }
        public static object CallKw(object o, string name, object[] args, params string[] kw) { return Ops.Call(Attr(o, name), args, kw); }
        public static object[] Items(object seq) { return Ops.Iterate(seq).ToArray(); }
        /// <summary>A ZigBee socket on that XBee, bound to the endpoint as Endpoint binds its own (non-blocking, TX status on).</summary>
        public static object ZigbeeSocket(object xbee, int endpoint)
        {
            object socket = Import("socket");
            object s = Ops.Call(Attr(socket, "socket"), Attr(socket, "AF_ZIGBEE"), Attr(socket, "SOCK_DGRAM"), Attr(socket, "XBS_PROT_TRANSPORT"), xbee);
            Call(s, "bind", new Tuple(new object[] { "", endpoint, 0, 0 }));
            Call(s, "setblocking", 0);
            Call(s, "setsockopt", Attr(socket, "XBS_SOL_EP"), Attr(socket, "XBS_SO_EP_TX_STATUS"), 1);
            return s;
        }
        /// <summary>The Python exception class name of what the action raised.</summary>
        public static string Raises(System.Action action)
        {
            try { action(); }
            catch (System.Exception e)
            {
                object v = Ops.ExtractException(e, context);
                return ((PythonInstance)v).Class.Name + ": " + Ops.Str(v);
            }
            return null;
        }
    }
}
