/*
 * Runs a compiled IronPython module that starts a Windows Forms application. Main registers the
 * module with the assemblies its imports draw on, then executes Initialize. Initialize imports
 * names from System, System.Windows.Forms and display_form, builds a class whose RealEntryPoint is
 * a staticmethod, and calls it when the module name is "Program". RealEntryPoint turns on visual
 * styles and runs the form built by In_Home_Display_Simulator.Display_Form. Module globals live in
 * static fields, and the runtime reads and writes them by symbol id through TryGetExtraValue,
 * TrySetExtraValue and GetExtraKeys.
 */
using System;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[PythonType(typeof(Dict))]
public partial class Program : CompiledModule
{
    /// <summary>
    /// Module object passed as the context to every import, attribute lookup and call made during
    /// Initialize.
    /// </summary>
    [PythonHiddenField]
    public static PythonModule myModule__py;
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object In_Home_Display_Simulator0;
    public static object Application;
    public static object In_Home_Display_Simulator;
    public static BuiltinWrapper staticmethod;
    /// <summary>
    /// Symbol ids compared with SymbolId.Id in the lookup methods, or wrapped in new SymbolIds for
    /// attribute access.
    /// </summary>
    private static int symbol_RealEntryPoint;
    private static int symbol_EnableVisualStyles;
    private static int symbol_Run;
    private static int symbol_Display_Form;
    private static int symbol_In_Home_Display_Simulator0;
    private static int symbol_Application;
    private static int symbol_In_Home_Display_Simulator;
    private static int symbol_staticmethod;
    public static SymbolId[] ExtraKeysCache;

    public override void Initialize()
    {
        bool f = false;
        object doc = null;
        __doc__.CurrentValue = doc;
        // stCurLine tracks the script line being run; in Initialize it is only assigned.
        int stCurLine = 1;
        Ops.ImportStar(myModule__py, "System");
        stCurLine = 2;
        Ops.ImportStar(myModule__py, "System.Windows.Forms");
        stCurLine = 3;
        Ops.ImportStar(myModule__py, "display_form");
        stCurLine = 5;
        // The class gets an empty base tuple, and its dict comes from BuildEntryPointClassDict, so
        // RealEntryPoint already exists when the check below looks it up.
        In_Home_Display_Simulator0 = Ops.MakeClass(
            myModule__py,
            (string)__name__,
            "In_Home_Display_Simulator0",
            Ops.MakeTuple(new object[0]),
            BuildEntryPointClassDict(null, null)
        );

        stCurLine = 12;
        // The entry point runs only when __name__ equals "Program", the name Main passes to
        // InitializeModule.
        if (Ops.EqualRetBool(Ops.CheckInitializedOrBuiltin(__name__, myModule__py, "__name__"), (object)"Program"))
        {
            stCurLine = 13;
            // RealEntryPoint is called with no arguments, which works because it is stored as a
            // staticmethod.
            Ops.CallWithContext(
                myModule__py,
                (object)Ops.GetAttr(
                    myModule__py,
                    (object)Ops.CheckInitializedOrBuiltin(In_Home_Display_Simulator0, myModule__py, "In_Home_Display_Simulator0"),
                    new SymbolId(symbol_RealEntryPoint)
                )
            );
        }
        stCurLine = 16707566;
    }

    public static object RealEntryPoint_1(FunctionEnvironment4Dictionary env)
    {
        bool f = false;
        object retVal;
        bool trb = default(bool);
        int stCurLine = default(int);
        // f becomes true only after both calls return. If either throws, the finally block adds a
        // Program.py traceback entry at the last stCurLine, and the exception still propagates.
        try
        {
            trb = false;
            stCurLine = 9;
            // EnableVisualStyles runs before any form exists, because Display_Form is only called
            // later as Run's argument.
            Ops.CallWithContext(
                env,
                (object)Ops.GetAttr(
                    env,
                    (object)Ops.CheckInitializedOrBuiltin(Application, env, "Application"),
                    new SymbolId(symbol_EnableVisualStyles)
                )
            );
            stCurLine = 10;
            // Display_Form is called first to build the form, and Application.Run then runs its
            // message loop until the form closes.
            Ops.CallWithContext(
                env,
                (object)Ops.GetAttr(
                    env,
                    (object)Ops.CheckInitializedOrBuiltin(Application, env, "Application"),
                    new SymbolId(symbol_Run)
                ),
                (object)Ops.CallWithContext(
                    env,
                    (object)Ops.GetAttr(
                        env,
                        (object)Ops.CheckInitializedOrBuiltin(
                            In_Home_Display_Simulator,
                            env,
                            "In_Home_Display_Simulator"
                        ),
                        new SymbolId(symbol_Display_Form)
                    )
                )
            );
            retVal = null;
            f = true;
        }
        finally
        {
            if (!f)
            {
                Ops.UpdateTraceBack(
                    env,
                    "Program.py",
                    stCurLine,
                    "RealEntryPoint",
                    ref trb
                );
            }
        }
        return retVal;
    }

    public override bool TryGetExtraValue(SymbolId name, out object value)
    {
        // Two fixed ids return __doc__ and __name__, and other names are matched against the
        // symbol_* fields. An unmatched name yields null and false.
        if (76 == name.Id)
        {
            value = __doc__.currentValue;
            return true;
        }
        if (54 == name.Id)
        {
            value = __name__;
            return true;
        }
        if (symbol_In_Home_Display_Simulator0 == name.Id)
        {
            value = In_Home_Display_Simulator0;
            return true;
        }
        if (symbol_Application == name.Id)
        {
            value = Application;
            return true;
        }
        if (symbol_In_Home_Display_Simulator == name.Id)
        {
            value = In_Home_Display_Simulator;
            return true;
        }
        if (symbol_staticmethod == name.Id)
        {
            value = staticmethod.currentValue;
            return true;
        }
        value = null;
        return false;
    }

    /// <summary>
    /// Mirrors TryGetExtraValue. __doc__ and staticmethod are written through their wrapper's
    /// CurrentValue, while the other globals are replaced outright. An unknown name returns false
    /// and leaves every field unchanged.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId name, object value)
    {
        object obj;
        if (76 == name.Id)
        {
            obj = value;
            __doc__.CurrentValue = obj;
            return true;
        }
        if (54 == name.Id)
        {
            __name__ = value;
            return true;
        }
        if (symbol_In_Home_Display_Simulator0 == name.Id)
        {
            In_Home_Display_Simulator0 = value;
            return true;
        }
        if (symbol_Application == name.Id)
        {
            Application = value;
            return true;
        }
        if (symbol_In_Home_Display_Simulator == name.Id)
        {
            In_Home_Display_Simulator = value;
            return true;
        }
        if (symbol_staticmethod == name.Id)
        {
            obj = value;
            staticmethod.CurrentValue = obj;
            return true;
        }
        return false;
    }

    public override SymbolId[] GetExtraKeys()
    {
        // Returns the shared ExtraKeysCache array itself, the same instance on every call.
        return ExtraKeysCache;
    }

    private static Dict BuildEntryPointClassDict(object context, object locals)
    {
        // Capacity 2 matches the two entries stored below.
        Dict classDict = Ops.MakeDict(2);
        classDict[(object)"__module__"] = __name__;
        // Wrapping the Function0 in staticmethod lets RealEntryPoint be called on the class
        // without an instance.
        classDict[(object)"RealEntryPoint"] = Ops.CallWithContext(
            myModule__py,
            Ops.CheckInitializedOrBuiltin(staticmethod.CurrentValue, myModule__py, "staticmethod"),
            new Function0(myModule__py, "RealEntryPoint", new CallTargetWithContext0(RealEntryPoint_1), new string[0], new object[0])
        );
        return classDict;
    }

    /// <summary>
    /// Windows Forms needs the main thread in a single-threaded apartment.
    /// </summary>
    [STAThread]
    public static int Main()
    {
        Program program = new Program();
        Ops.InitializeModule(
            (CompiledModule)program,
            "Program",
            new string[]{
                "mscorlib",
                "System.Data",
                "System",
                "System.Drawing",
                "System.Windows.Forms",
                "System.Xml"
            }
        );
        // Main's exit code is the value ExecuteCompiled returns after running Initialize.
        return Ops.ExecuteCompiled(new InitializeModule(program.Initialize));
    }
}
