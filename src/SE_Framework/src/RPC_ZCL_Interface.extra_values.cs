/*
 * Gives the RPC_ZCL_Interface module a fixed-arity entry point for send_raw_ZCL and a table, keyed
 * by symbol id, for reading and writing the module-level names it exposes. TryGetExtraValue and
 * TrySetExtraValue test the key's Id against the same ids in the same order, so each name is read
 * from and written to the same backing member. GetExtraKeys returns the cached id array used to
 * list those names. Most names are plain static object fields, while __doc__ and built-in names
 * such as False, True, len and list go through a wrapper's current value.
 */
using System;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class RPC_ZCL_Interface : IronPython.Compiler.CompiledModule
{
    /// <summary>
    /// Turns a packed argument array into a call to the 16-parameter send_raw_ZCL overload, passing
    /// elements 0 through 15 in order. An array with fewer than 16 elements throws
    /// IndexOutOfRangeException before the call, and elements past index 15 are not forwarded.
    /// </summary>
    public static object send_raw_ZCL(FunctionEnvironment16Dictionary environment, object[] args)
    {
        return send_raw_ZCL(environment, args[0], args[1], args[2], args[3], args[4], args[5], args[6], args[7], args[8], args[9], args[10], args[11], args[12], args[13], args[14], args[15]);
    }

    /// <summary>
    /// Tests each known id in turn and returns at the first match, so if two symbol fields ever
    /// held the same id, only the earlier branch could be reached. Ids 76 and 54 are compared as
    /// literal numbers rather than through symbol fields.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId key, out object value)
    {
        if ((76 == key.Id))
        {
            // __doc__ is kept in a wrapper, so the value returned is the wrapper's currentValue,
            // not the wrapper itself.
            value = __doc__.currentValue;
            return true;
        }

        if ((54 == key.Id))
        {
            value = __name__;
            return true;
        }

        if ((symbol___version__ == key.Id))
        {
            value = __version__;
            return true;
        }

        if ((symbol_RPC_Interface == key.Id))
        {
            value = RPC_Interface;
            return true;
        }

        if ((symbol_time == key.Id))
        {
            value = time;
            return true;
        }

        if ((symbol_socket == key.Id))
        {
            value = socket;
            return true;
        }

        if ((symbol_ZCL_Profile == key.Id))
        {
            value = ZCL_Profile;
            return true;
        }

        if ((symbol_ZCL_Cluster == key.Id))
        {
            value = ZCL_Cluster;
            return true;
        }

        if ((symbol_ZCL_Conversation == key.Id))
        {
            value = ZCL_Conversation;
            return true;
        }

        if ((symbol_ZCL_Frame == key.Id))
        {
            value = ZCL_Frame;
            return true;
        }

        if ((symbol_ZCL_Types == key.Id))
        {
            value = ZCL_Types;
            return true;
        }

        if ((symbol_Misc_Types == key.Id))
        {
            value = Misc_Types;
            return true;
        }

        if ((symbol_Misc_Utilities == key.Id))
        {
            value = Misc_Utilities;
            return true;
        }

        if ((symbol__RPC_ZCL_Interface == key.Id))
        {
            value = _RPC_ZCL_Interface;
            return true;
        }

        if ((symbol_RPC_ZCL_Interface == key.Id))
        {
            // The key RPC_ZCL_Interface is backed by the field fon, while _RPC_ZCL_Interface, with
            // the leading underscore, has its own field above.
            value = fon;
            return true;
        }

        // Built-in names from here on (False, True, Exception, isinstance, getattr, len, list) are
        // read through their wrappers' currentValue. Cluster_Type, ZCL_Status, ZCL_Misc,
        // Error_Severity and ZCL_Clusters are plain fields.
        if ((symbol_False == key.Id))
        {
            value = False.currentValue;
            return true;
        }

        if ((symbol_True == key.Id))
        {
            value = True.currentValue;
            return true;
        }

        if ((symbol_Exception == key.Id))
        {
            value = Exception.currentValue;
            return true;
        }

        if ((symbol_isinstance == key.Id))
        {
            value = isinstance.currentValue;
            return true;
        }

        if ((symbol_Cluster_Type == key.Id))
        {
            value = Cluster_Type;
            return true;
        }

        if ((symbol_getattr == key.Id))
        {
            value = getattr.currentValue;
            return true;
        }

        if ((symbol_ZCL_Status == key.Id))
        {
            value = ZCL_Status;
            return true;
        }

        if ((symbol_len == key.Id))
        {
            value = len.currentValue;
            return true;
        }

        if ((symbol_ZCL_Misc == key.Id))
        {
            value = ZCL_Misc;
            return true;
        }

        if ((symbol_Error_Severity == key.Id))
        {
            value = Error_Severity;
            return true;
        }

        if ((symbol_ZCL_Clusters == key.Id))
        {
            value = ZCL_Clusters;
            return true;
        }

        if ((symbol_list == key.Id))
        {
            value = list.currentValue;
            return true;
        }

        // No id matched, but the out parameter must still be assigned, so it is set to null
        // alongside the false result.
        value = null;
        return false;
    }

    /// <summary>
    /// Mirrors TryGetExtraValue with the same ids in the same order, each branch writing to the
    /// member the getter reads from.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId key, object value)
    {
        // Shared temporary for the wrapper-backed names: those branches assign through the
        // wrapper's CurrentValue instead of replacing the wrapper object.
        object newValue;
        if ((76 == key.Id))
        {
            newValue = value;
            __doc__.CurrentValue = newValue;
            return true;
        }

        if ((54 == key.Id))
        {
            __name__ = value;
            return true;
        }

        if ((symbol___version__ == key.Id))
        {
            __version__ = value;
            return true;
        }

        if ((symbol_RPC_Interface == key.Id))
        {
            RPC_Interface = value;
            return true;
        }

        if ((symbol_time == key.Id))
        {
            time = value;
            return true;
        }

        if ((symbol_socket == key.Id))
        {
            socket = value;
            return true;
        }

        if ((symbol_ZCL_Profile == key.Id))
        {
            ZCL_Profile = value;
            return true;
        }

        if ((symbol_ZCL_Cluster == key.Id))
        {
            ZCL_Cluster = value;
            return true;
        }

        if ((symbol_ZCL_Conversation == key.Id))
        {
            ZCL_Conversation = value;
            return true;
        }

        if ((symbol_ZCL_Frame == key.Id))
        {
            ZCL_Frame = value;
            return true;
        }

        if ((symbol_ZCL_Types == key.Id))
        {
            ZCL_Types = value;
            return true;
        }

        if ((symbol_Misc_Types == key.Id))
        {
            Misc_Types = value;
            return true;
        }

        if ((symbol_Misc_Utilities == key.Id))
        {
            Misc_Utilities = value;
            return true;
        }

        if ((symbol__RPC_ZCL_Interface == key.Id))
        {
            _RPC_ZCL_Interface = value;
            return true;
        }

        if ((symbol_RPC_ZCL_Interface == key.Id))
        {
            // Writes to the key RPC_ZCL_Interface replace fon, the same field the getter returns
            // for that key.
            fon = value;
            return true;
        }

        if ((symbol_False == key.Id))
        {
            newValue = value;
            False.CurrentValue = newValue;
            return true;
        }

        if ((symbol_True == key.Id))
        {
            newValue = value;
            True.CurrentValue = newValue;
            return true;
        }

        if ((symbol_Exception == key.Id))
        {
            newValue = value;
            Exception.CurrentValue = newValue;
            return true;
        }

        if ((symbol_isinstance == key.Id))
        {
            newValue = value;
            isinstance.CurrentValue = newValue;
            return true;
        }

        if ((symbol_Cluster_Type == key.Id))
        {
            Cluster_Type = value;
            return true;
        }

        if ((symbol_getattr == key.Id))
        {
            newValue = value;
            getattr.CurrentValue = newValue;
            return true;
        }

        if ((symbol_ZCL_Status == key.Id))
        {
            ZCL_Status = value;
            return true;
        }

        if ((symbol_len == key.Id))
        {
            newValue = value;
            len.CurrentValue = newValue;
            return true;
        }

        if ((symbol_ZCL_Misc == key.Id))
        {
            ZCL_Misc = value;
            return true;
        }

        if ((symbol_Error_Severity == key.Id))
        {
            Error_Severity = value;
            return true;
        }

        if ((symbol_ZCL_Clusters == key.Id))
        {
            ZCL_Clusters = value;
            return true;
        }

        if ((symbol_list == key.Id))
        {
            newValue = value;
            list.CurrentValue = newValue;
            return true;
        }

        // For an id this module does not hold, every field is left unchanged.
        return false;
    }

    /// <summary>
    /// Returns the static ExtraKeysCache array itself, so every caller gets the same instance and a
    /// change to its contents would be seen by later callers.
    /// </summary>
    public override SymbolId[] GetExtraKeys()
    {
        return ExtraKeysCache;
    }
}
