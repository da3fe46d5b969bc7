using System;
using IronPython.Runtime;
using IronPython.Runtime.Types;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[assembly: PythonModuleAttribute("expat", typeof(global::expat))]

[PythonType(typeof(global::IronPython.Runtime.Dict))]
public class expat: IronPython.Compiler.CompiledModule
{
    [PythonHiddenFieldAttribute]
    public static PythonModule myModule__py;
    public static BuiltinWrapper __doc__;
    public static Object __name__;
    public static Object __version__;
    private static int symbol___version__;
    public static  SymbolId[] ExtraKeysCache;

    public expat() : base()
    {
    }

    public override void Initialize()
    {
        bool generatorInit = false;
        {
            Object temp0;
            temp0 = "Interface to the Expat non-validating XML parser.";
            global::expat.__doc__.CurrentValue = temp0;
        }
        {
            int temp;
            {
                temp = 1;
                temp = 2;
                global::expat.__version__ = "$Revision: 17640 $";
            }
            temp = 4;
            global::IronPython.Runtime.Operations.Ops.ImportStar(global::expat.myModule__py, "pyexpat");
        }
        {
            int temp = 16707566;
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

        ret = null;
        return false;
    }

    public override bool TrySetExtraValue(SymbolId name, Object value)
    {
        if (76 == name.Id)
        {
            Object temp = value;
            global::expat.__doc__.CurrentValue = temp;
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

        return false;
    }

    public override SymbolId[] GetExtraKeys()
    {
        return ExtraKeysCache;
    }
}
