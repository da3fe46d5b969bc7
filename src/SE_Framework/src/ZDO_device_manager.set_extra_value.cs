/*
 * Stores a value under a module-level name identified by a SymbolId, and lists the extra names
 * this compiled module exposes. TrySetExtraValue tests the key's Id against one id per name, in
 * order, and writes the value into the matching static slot. The first match wins, so if two ids
 * were ever equal only the earlier branch would take effect. GetExtraKeys returns the cached key
 * list for callers that enumerate these names.
 */
using IronPython.Compiler;
using IronPython.Runtime;

public partial class ZDO_device_manager : CompiledModule {
    /// <summary>
    /// Returns true when the key names one of this module's known slots and the value was stored;
    /// otherwise nothing is written.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId key, object value) {
        // This id and the next are compared as literals rather than through symbol_ constants; the
        // value goes into the __doc__ holder's CurrentValue, so the holder object itself is kept.
        if (key.Id == 76) {
            @__doc__.CurrentValue = @value;
            return true;
        }
        if (key.Id == 54) {
            @__name__ = value;
            return true;
        }
        // From here on, ids are read from the class's symbol_ constants, so each branch follows
        // whatever id that constant holds.
        if (key.Id == ZDO_device_manager.symbol___version__) {
            @__version__ = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_zigbee) {
            @zigbee = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_socket) {
            @socket = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_select) {
            @select = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_struct) {
            @struct = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_Misc_Utilities) {
            @Misc_Utilities = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_Misc_Types) {
            @Misc_Types = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_Cluster) {
            @Cluster = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_Conversation) {
            @Conversation = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_time) {
            @time = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_Configuration_Registry) {
            @Configuration_Registry = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_ZDODeviceRecord) {
            @ZDODeviceRecord = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_ZDO_Device_Manager) {
            @ZDO_Device_Manager = value;
            return true;
        }
        // Like __doc__, these slots are holder objects: only CurrentValue is replaced, whereas
        // plain slots such as zigbee are overwritten outright.
        if (key.Id == ZDO_device_manager.symbol_isinstance) {
            @isinstance.CurrentValue = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_int) {
            @int.CurrentValue = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_long) {
            @long.CurrentValue = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_Digi_XBee) {
            @Digi_XBee = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_False) {
            @False.CurrentValue = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_ZDO_Clusters) {
            @ZDO_Clusters = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_True) {
            @True.CurrentValue = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_open) {
            @open.CurrentValue = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_Error_Severity) {
            @Error_Severity = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_Exception) {
            @Exception.CurrentValue = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_len) {
            @len.CurrentValue = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_str) {
            @str.CurrentValue = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_Cluster_Type) {
            @Cluster_Type = value;
            return true;
        }
        if (key.Id == ZDO_device_manager.symbol_ZDO_Misc) {
            @ZDO_Misc = value;
            return true;
        }
        // An unmatched id leaves every slot unchanged and reports false to the caller.
        return false;
    }

    /// <summary>
    /// Returns the shared ExtraKeysCache array itself, not a copy, so every caller sees the same
    /// instance.
    /// </summary>
    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }
}
