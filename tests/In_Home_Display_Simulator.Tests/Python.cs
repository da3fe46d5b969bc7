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
