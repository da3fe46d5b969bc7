/*
 * Answers the module's name lookups and assignments by mapping a SymbolId onto a fixed set of
 * storage slots in this class. TryGetExtraValue and TrySetExtraValue test the key's Id against the
 * same keys in the same order, so every name that can be read can also be written. Names held in
 * BuiltinWrapper objects are read through their currentValue field and written through their
 * CurrentValue member. Every other name lives in a plain field that is read and assigned directly.
 * GetExtraKeys hands back a cached key array instead of building one.
 */
using System;
using IronPython.Runtime;

public partial class RPC_General_Interface : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Tests the key against each known id in turn and returns at the first match. If two slots
    /// ever held the same id, the earlier branch would shadow the later one.
    /// </summary>
    public override bool TryGetExtraValue(IronPython.Runtime.SymbolId key, out object value) {
        // This branch, the next one and the one for 75 compare against fixed numeric ids rather
        // than symbol_ fields, so they do not depend on those fields being set.
        if (76 == key.Id) {
            value = __doc__.currentValue;
            return true;
        }
        if (54 == key.Id) {
            value = __name__;
            return true;
        }
        if (symbol___version__ == key.Id) {
            value = __version__;
            return true;
        }
        if (symbol_RPC_Interface == key.Id) {
            value = RPC_Interface;
            return true;
        }
        if (symbol_Cluster == key.Id) {
            value = Cluster;
            return true;
        }
        if (symbol_Endpoint == key.Id) {
            value = Endpoint;
            return true;
        }
        if (symbol_Misc_Types == key.Id) {
            value = Misc_Types;
            return true;
        }
        if (symbol_Version == key.Id) {
            value = Version;
            return true;
        }
        if (symbol_install_code == key.Id) {
            value = install_code;
            return true;
        }
        if (symbol_Misc_Utilities == key.Id) {
            value = Misc_Utilities;
            return true;
        }
        if (symbol_os == key.Id) {
            value = os;
            return true;
        }
        if (symbol_sys == key.Id) {
            value = sys;
            return true;
        }
        if (symbol_time == key.Id) {
            value = time;
            return true;
        }
        if (symbol_types == key.Id) {
            value = types;
            return true;
        }
        if (symbol_Configuration_Registry == key.Id) {
            value = Configuration_Registry;
            return true;
        }
        if (symbol_zigbee == key.Id) {
            value = zigbee;
            return true;
        }
        // The key symbol_RPC_General_Interface reads the field fkm, not a field named after the
        // key; the matching setter branch writes the same field.
        if (symbol_RPC_General_Interface == key.Id) {
            value = fkm;
            return true;
        }
        if (symbol_Error_Severity == key.Id) {
            value = Error_Severity;
            return true;
        }
        // From here on, wrapped entries return the wrapper's currentValue, not the wrapper object
        // itself, so callers get the value it holds at the moment of the lookup.
        if (symbol_str == key.Id) {
            value = str.currentValue;
            return true;
        }
        if (symbol_isinstance == key.Id) {
            value = isinstance.currentValue;
            return true;
        }
        if (symbol_int == key.Id) {
            value = @int.currentValue;
            return true;
        }
        if (symbol_long == key.Id) {
            value = @long.currentValue;
            return true;
        }
        if (symbol_Exception == key.Id) {
            value = Exception.currentValue;
            return true;
        }
        if (symbol_False == key.Id) {
            value = False.currentValue;
            return true;
        }
        if (symbol_reload == key.Id) {
            value = reload.currentValue;
            return true;
        }
        if (75 == key.Id) {
            value = __import__.currentValue;
            return true;
        }
        if (symbol_True == key.Id) {
            value = True.currentValue;
            return true;
        }
        if (symbol_ord == key.Id) {
            value = ord.currentValue;
            return true;
        }
        if (symbol_sorted == key.Id) {
            value = sorted.currentValue;
            return true;
        }
        // ExitException sits among the wrapped names but is a plain field, so its value is
        // returned exactly as stored.
        if (symbol_ExitException == key.Id) {
            value = ExitException;
            return true;
        }
        if (symbol_issubclass == key.Id) {
            value = issubclass.currentValue;
            return true;
        }
        if (symbol_open == key.Id) {
            value = open.currentValue;
            return true;
        }
        if (symbol_len == key.Id) {
            value = len.currentValue;
            return true;
        }
        if (symbol_Saved_Files == key.Id) {
            value = Saved_Files;
            return true;
        }
        if (symbol_Cluster_Type == key.Id) {
            value = Cluster_Type;
            return true;
        }
        // No branch matched: the out parameter still has to be assigned, so it gets null, and
        // false tells the caller the name is not held here.
        value = null;
        return false;
    }
    /// <summary>
    /// Mirrors TryGetExtraValue branch for branch. Any value, null included, is stored without
    /// checks, and the call reports true.
    /// </summary>
    public override bool TrySetExtraValue(IronPython.Runtime.SymbolId key, object value) {
        object newValue;
        // Wrapped names are written through CurrentValue; copying into newValue first changes
        // nothing about the value stored.
        if (76 == key.Id) {
            newValue = value;
            __doc__.CurrentValue = newValue;
            return true;
        }
        // __name__ is a plain field and is replaced as given.
        if (54 == key.Id) {
            __name__ = value;
            return true;
        }
        if (symbol___version__ == key.Id) {
            __version__ = value;
            return true;
        }
        if (symbol_RPC_Interface == key.Id) {
            RPC_Interface = value;
            return true;
        }
        if (symbol_Cluster == key.Id) {
            Cluster = value;
            return true;
        }
        if (symbol_Endpoint == key.Id) {
            Endpoint = value;
            return true;
        }
        if (symbol_Misc_Types == key.Id) {
            Misc_Types = value;
            return true;
        }
        if (symbol_Version == key.Id) {
            Version = value;
            return true;
        }
        if (symbol_install_code == key.Id) {
            install_code = value;
            return true;
        }
        if (symbol_Misc_Utilities == key.Id) {
            Misc_Utilities = value;
            return true;
        }
        if (symbol_os == key.Id) {
            os = value;
            return true;
        }
        if (symbol_sys == key.Id) {
            sys = value;
            return true;
        }
        if (symbol_time == key.Id) {
            time = value;
            return true;
        }
        if (symbol_types == key.Id) {
            types = value;
            return true;
        }
        if (symbol_Configuration_Registry == key.Id) {
            Configuration_Registry = value;
            return true;
        }
        if (symbol_zigbee == key.Id) {
            zigbee = value;
            return true;
        }
        // Writes fkm, the same field the getter returns for this key.
        if (symbol_RPC_General_Interface == key.Id) {
            fkm = value;
            return true;
        }
        if (symbol_Error_Severity == key.Id) {
            Error_Severity = value;
            return true;
        }
        // Wrapped builtin names from here on are written through the wrapper, so the wrapper
        // object itself stays in place.
        if (symbol_str == key.Id) {
            newValue = value;
            str.CurrentValue = newValue;
            return true;
        }
        if (symbol_isinstance == key.Id) {
            newValue = value;
            isinstance.CurrentValue = newValue;
            return true;
        }
        if (symbol_int == key.Id) {
            newValue = value;
            @int.CurrentValue = newValue;
            return true;
        }
        if (symbol_long == key.Id) {
            newValue = value;
            @long.CurrentValue = newValue;
            return true;
        }
        if (symbol_Exception == key.Id) {
            newValue = value;
            Exception.CurrentValue = newValue;
            return true;
        }
        if (symbol_False == key.Id) {
            newValue = value;
            False.CurrentValue = newValue;
            return true;
        }
        if (symbol_reload == key.Id) {
            newValue = value;
            reload.CurrentValue = newValue;
            return true;
        }
        if (75 == key.Id) {
            newValue = value;
            __import__.CurrentValue = newValue;
            return true;
        }
        if (symbol_True == key.Id) {
            newValue = value;
            True.CurrentValue = newValue;
            return true;
        }
        if (symbol_ord == key.Id) {
            newValue = value;
            ord.CurrentValue = newValue;
            return true;
        }
        if (symbol_sorted == key.Id) {
            newValue = value;
            sorted.CurrentValue = newValue;
            return true;
        }
        // A plain field, assigned directly unlike the wrapped names around it.
        if (symbol_ExitException == key.Id) {
            ExitException = value;
            return true;
        }
        if (symbol_issubclass == key.Id) {
            newValue = value;
            issubclass.CurrentValue = newValue;
            return true;
        }
        if (symbol_open == key.Id) {
            newValue = value;
            open.CurrentValue = newValue;
            return true;
        }
        if (symbol_len == key.Id) {
            newValue = value;
            len.CurrentValue = newValue;
            return true;
        }
        if (symbol_Saved_Files == key.Id) {
            Saved_Files = value;
            return true;
        }
        if (symbol_Cluster_Type == key.Id) {
            Cluster_Type = value;
            return true;
        }
        // Unknown key: nothing is stored and false is returned.
        return false;
    }
    /// <summary>
    /// Returns the cached ExtraKeysCache array itself, so every caller receives the same array
    /// instance.
    /// </summary>
    public override IronPython.Runtime.SymbolId[] GetExtraKeys() => ExtraKeysCache;
}
