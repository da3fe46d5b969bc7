/*
 * Registers a module whose Initialize pulls cwm_data's names into itself and serves __doc__ and
 * __name__ through symbol ids 76 and 54. The get, set and key-list methods all rely on those two
 * ids, so they must change together.
 */
using IronPython.Runtime;
using IronPython.Runtime.Types;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

using IronPython.Compiler;
[assembly: PythonModuleAttribute("__init__", typeof(__init__))]
[PythonType(typeof(Dict))]
public class __init__ : CompiledModule {
    public static IronPython.Runtime.BuiltinWrapper __doc__;
    public static object __name__;

    [PythonHiddenField]
    public static PythonModule myModule__py;

    /// <summary>
    /// Must hold the same two ids the get and set methods handle.
    /// </summary>
    public static SymbolId[] ExtraKeysCache = new SymbolId[] { new SymbolId(76), new SymbolId(54) };

    public override void Initialize() {
        {
            __doc__.CurrentValue = null;
            int debug = 22;
            Ops.ImportStar(myModule__py, @"cwm_data");
            debug = 16707566;
        }
    }

    public override bool TryGetExtraValue(SymbolId name, out object value) {

        if (76 == name.Id) {
            value = __doc__.currentValue;
            return true;
        }
        if (54 == name.Id) {
            value = __name__;
            return true;
        }

        // Any other id reports false with a null value.
        value = null;
        return false;
    }

    public override bool TrySetExtraValue(SymbolId name, object value) {

        if (76 == name.Id) {
            __doc__.CurrentValue = value;
            return true;
        }
        if (54 == name.Id) {
            __name__ = value;
            return true;
        }

        return false;
    }

    public override SymbolId[] GetExtraKeys() {
        // Hands out the shared array itself, so a caller that edits it changes the cached keys.
        return ExtraKeysCache;
    }

}
