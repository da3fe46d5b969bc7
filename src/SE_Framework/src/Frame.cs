using System;
using IronPython.Runtime;
using IronPython.Runtime.Types;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[assembly: PythonModuleAttribute("Frame", typeof(global::Frame))]

[PythonType(typeof(global::IronPython.Runtime.Dict))]
public partial class Frame: IronPython.Compiler.CompiledModule
{
    [PythonHiddenFieldAttribute]
    public static PythonModule myModule__py;
    public static BuiltinWrapper __doc__;
    public static Object __name__;
    public static Object __version__;
    public static Object bmb;
    private static int symbol_export;
    private static int symbol_address;
    private static int symbol_payload;
    private static int symbol___version__;
    private static int symbol_Frame;
    public static  SymbolId[] ExtraKeysCache;

    public Frame() : base()
    {
    }

    public override void Initialize()
    {
        bool generatorInit = false;
        Object temp0;
        temp0 = null;
        global::Frame.__doc__.CurrentValue = temp0;
        int temp;
        {
            temp = 21;
            global::Frame.__version__ = "1.0.0";
        }
        temp = 24;
        global::Frame.bmb = global::IronPython.Runtime.Operations.Ops.MakeClass(global::Frame.myModule__py, (String)__name__, "Frame", global::IronPython.Runtime.Operations.Ops.MakeTuple(new Object[] {}), FrameClassDict(null, null));
        {
            temp = 16707566;
        }
    }

    public static Object Frame_init(IronPython.Runtime.Calls.FunctionEnvironment4Dictionary ___localsLift, Object self, Object buffer, Object address)
    {
        bool generatorInit = false;
        Object POP_EXCEPTION_TARGET;
        {
            bool STACK_UNWINDED = false;
            int temp = 0;
            Object RET_0 = default(Object);
            try
            {
                generatorInit = false;
                {
                    temp = 26;
                    Object temp0;
                    Object temp1;
                    temp0 = address;
                    temp1 = self;
                    if (object.ReferenceEquals(self, IronPython.Runtime.Uninitialized.instance)) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
                    global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(temp0, temp1, new IronPython.Runtime.SymbolId(symbol_address), ___localsLift);
                }
                {
                    temp = 27;
                    if (global::IronPython.Runtime.Operations.Ops.IsRetBool(buffer, null))
                    {
                        temp = 28;
                        buffer = "";
                    }
                }
                {
                    temp = 29;
                    Object temp0;
                    Object temp1;
                    temp0 = buffer;
                    temp1 = self;
                    if (object.ReferenceEquals(self, IronPython.Runtime.Uninitialized.instance)) global::IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
                    global::IronPython.Runtime.Operations.Ops.SetAttrStackHelper(temp0, temp1, new IronPython.Runtime.SymbolId(symbol_payload), ___localsLift);
                }
                RET_0 = null;
                STACK_UNWINDED = true;
            }
            finally
            {
                if (!STACK_UNWINDED) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(___localsLift, "SE Framework\\src\\Frame.py", temp, "__init__", ref generatorInit);
            }
            return RET_0;
        }
    }

    public static Object export(IronPython.Runtime.Calls.FunctionEnvironment4Dictionary ___localsLift, Object self)
    {
        bool generatorInit = false;
        Object POP_EXCEPTION_TARGET;
        {
            bool STACK_UNWINDED = false;
            int temp = 0;
            Object RET_1 = default(Object);
            try
            {
                generatorInit = false;
                temp = 32;
                RET_1 = global::IronPython.Runtime.Operations.Ops.GetAttr(___localsLift, self, new IronPython.Runtime.SymbolId(symbol_payload));
                STACK_UNWINDED = true;
            }
            finally
            {
                if (!STACK_UNWINDED) global::IronPython.Runtime.Operations.Ops.UpdateTraceBack(___localsLift, "SE Framework\\src\\Frame.py", temp, "export", ref generatorInit);
            }
            return RET_1;
        }
    }

    public override bool TryGetExtraValue(SymbolId name, out Object ret)
    {
        if (76 == name.Id)
        {
            ret = __doc__.currentValue;
            return true;
        }

        if (54 == name.Id)
        {
            ret = __name__;
            return true;
        }

        if (symbol___version__ == name.Id)
        {
            ret = __version__;
            return true;
        }

        if (symbol_Frame == name.Id)
        {
            ret = bmb;
            return true;
        }

        ret = null;
        return false;
    }

    public override bool TrySetExtraValue(SymbolId name, Object value)
    {
        if (76 == name.Id)
        {
            Object temp = value;
            global::Frame.__doc__.CurrentValue = temp;
            return true;
        }

        if (54 == name.Id)
        {
            __name__ = value;
            return true;
        }

        if (symbol___version__ == name.Id)
        {
            __version__ = value;
            return true;
        }

        if (symbol_Frame == name.Id)
        {
            bmb = value;
            return true;
        }

        return false;
    }

    public override SymbolId[] GetExtraKeys()
    {
        return ExtraKeysCache;
    }

    private static Dict FrameClassDict(object context, object locals)
    {
        Dict classDict = Ops.MakeDict(3);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(Frame_init), new string[] { "self", "buffer", "address" }, new object[] { null, null });
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(export), new string[] { "self" }, new object[0]);
        return classDict;
    }
}
