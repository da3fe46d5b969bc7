/*
 * Holds a module's version data in static fields. Initialize sets the __doc__ wrapper's value to
 * null, sets __version__ to a fixed version string and builds a two-entry dict of description and
 * spec revision for __version_extended__. TryGetExtraValue and TrySetExtraValue map four symbol
 * ids to these fields, and GetExtraKeys returns the cached key array.
 */
using System;

namespace In_Home_Display_Simulator
{
    [IronPython.Runtime.PythonTypeAttribute(typeof(IronPython.Runtime.Dict))]
    public class Version : IronPython.Compiler.CompiledModule
    {
        public static IronPython.Runtime.BuiltinWrapper __doc__;
        public static object __name__;
        public static object __version__;
        public static object __version_extended__;
        private static int symbol___version__;
        private static int symbol___version_extended__;
        public static IronPython.Runtime.SymbolId[] ExtraKeysCache;

        public Version() { }
        public override void Initialize()
        {
            object val;
            {
                // Writes through the wrapper, so __doc__ must already hold a wrapper instance when
                // Initialize runs.
                val = null; __doc__.CurrentValue = val;

                __version__ = "1.1.0";

                // Capacity 2 matches the two entries stored just below.
                IronPython.Runtime.Dict temp2 = IronPython.Runtime.Operations.Ops.MakeDict(2);
                temp2[(object)"description"] = (object)"Initial released version of SE Framework.";
                temp2[(object)"SE_spec_version"] = (object)"1.0 revision 15";
                __version_extended__ = temp2;
            }
        }

        [IronPython.Runtime.PythonHiddenFieldAttribute]
        public static IronPython.Runtime.PythonModule myModule__py;
        public override bool TryGetExtraValue(IronPython.Runtime.SymbolId name, out object value)
        {
            // Reads the wrapper's currentValue member, whereas the setters assign CurrentValue.
            if (76 == name.Id) { value = __doc__.currentValue; return true; }
            if (54 == name.Id) { value = __name__; return true; }
            if (symbol___version__ == name.Id) { value = __version__; return true; }
            if (symbol___version_extended__ == name.Id) { value = __version_extended__; return true; }
            // An unknown id yields null and false, so the out parameter is always assigned.
            value = null;
            return false;
        }

        /// <summary>
        /// Covers the same four ids as TryGetExtraValue, so any name that can be read can also be
        /// written.
        /// </summary>
        public override bool TrySetExtraValue(IronPython.Runtime.SymbolId name, object value)
        {
            object val;
            if (76 == name.Id) { val = value; __doc__.CurrentValue = val; return true; }
            if (54 == name.Id) { __name__ = value; return true; }
            if (symbol___version__ == name.Id) { __version__ = value; return true; }
            if (symbol___version_extended__ == name.Id) { __version_extended__ = value; return true; }
            return false;
        }

        public override IronPython.Runtime.SymbolId[] GetExtraKeys()
        {
            return ExtraKeysCache;
        }
    }
}
