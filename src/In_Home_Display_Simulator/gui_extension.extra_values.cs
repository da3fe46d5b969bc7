/*
 * Exposes the module's global Python names to the IronPython runtime by symbol id, so the runtime
 * can read them, write them and list them. Each name lives in a field of this partial class. Some
 * are held directly as objects, while others (isinstance, int, range, True, str and the like) sit
 * inside holder objects whose current value is what the name means. The read chain and the write
 * chain handle the same names in the same order, so any name that can be read can also be
 * assigned. A separate adapter turns an argument array into a fixed three-argument call.
 */
using System;

using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Compiler;

public partial class gui_extension : CompiledModule {
  /// <summary>
  /// Unpacks a positional argument array into the three-parameter
  /// SE_SimpleMeteringCluster_server_init overload, passing the environment through unchanged. args
  /// needs at least three entries: with two, args[2] throws IndexOutOfRangeException, and with four
  /// or more the extra entries are silently ignored. For example, args = {a, b, c, d} calls the
  /// overload with a, b and c.
  /// </summary>
  public static object SE_SimpleMeteringCluster_server_init(FunctionEnvironment32Dictionary environment, object[] args) => SE_SimpleMeteringCluster_server_init(environment, args[0], args[1], args[2]);

  /// <summary>
  /// Looks up one global by comparing name.Id against each known id in turn, top to bottom, and
  /// stops at the first match. The scan is linear, so a lookup costs up to one comparison per name.
  /// If two symbol_ fields ever held the same id, only the earlier branch could be reached.
  /// </summary>
  public override bool TryGetExtraValue(SymbolId name, out object result) {
    // These first two checks compare against literal ids rather than symbol_ fields. Keep them
    // identical to the literals in TrySetExtraValue, or reads and writes of these names will
    // disagree.
    if (name.Id == 76) { result = __doc__.currentValue; return true; }
    if (name.Id == 54) { result = __name__; return true; }
    // From here on, plain fields are returned as they are. They hold whatever was last assigned
    // through TrySetExtraValue, including null.
    if (name.Id == symbol_System) { result = System; return true; }
    if (name.Id == symbol_string) { result = @string; return true; }
    if (name.Id == symbol_os) { result = os; return true; }
    if (name.Id == symbol_zigbee) { result = zigbee; return true; }
    if (name.Id == symbol_serial) { result = serial; return true; }
    if (name.Id == symbol_struct) { result = @struct; return true; }
    if (name.Id == symbol_time) { result = time; return true; }
    if (name.Id == symbol_ZigBee_Node) { result = ZigBee_Node; return true; }
    if (name.Id == symbol_install_code) { result = install_code; return true; }
    if (name.Id == symbol_ZCL_Cluster) { result = ZCL_Cluster; return true; }
    if (name.Id == symbol_ZCL_Conversation) { result = ZCL_Conversation; return true; }
    if (name.Id == symbol_ZCL_Attribute) { result = ZCL_Attribute; return true; }
    if (name.Id == symbol_ZCL_Types) { result = ZCL_Types; return true; }
    if (name.Id == symbol_SE_Profile) { result = SE_Profile; return true; }
    if (name.Id == symbol_ZCL_Profile) { result = ZCL_Profile; return true; }
    if (name.Id == symbol_Misc_Types) { result = Misc_Types; return true; }
    if (name.Id == symbol_ZCL_Endpoint) { result = ZCL_Endpoint; return true; }
    if (name.Id == symbol_AI_Status_Codes) { result = AI_Status_Codes; return true; }
    if (name.Id == symbol_DEVICE_NAMES) { result = DEVICE_NAMES; return true; }
    if (name.Id == symbol_CLUSTER_NAMES) { result = CLUSTER_NAMES; return true; }
    if (name.Id == symbol_UNIT_OF_MEASURE) { result = UNIT_OF_MEASURE; return true; }
    if (name.Id == symbol_ZCL_TYPE_NAMES) { result = ZCL_TYPE_NAMES; return true; }
    if (name.Id == symbol_key) { result = key; return true; }
    if (name.Id == symbol_value) { result = value; return true; }
    // Names backed by a holder are read through its currentValue, so the caller gets the held
    // object rather than the holder itself. Dropping the .currentValue would hand the holder out
    // as if it were the Python value.
    if (name.Id == symbol_isinstance) { result = isinstance.currentValue; return true; }
    if (name.Id == symbol_int) { result = @int.currentValue; return true; }
    if (name.Id == symbol_hex_str_to_bin_str) { result = hex_str_to_bin_str; return true; }
    if (name.Id == symbol_GUI_Extension) { result = GUI_Extension; return true; }
    if (name.Id == symbol_SE_InPremiseDisplay_gui) { result = SE_InPremiseDisplay_gui; return true; }
    if (name.Id == symbol_SE_SimpleMeterSettings) { result = SE_SimpleMeterSettings; return true; }
    if (name.Id == symbol_SE_SimpleMeteringCluster_client_gui) { result = SE_SimpleMeteringCluster_client_gui; return true; }
    if (name.Id == symbol_SE_MeteringDevice) { result = SE_MeteringDevice; return true; }
    if (name.Id == symbol_SE_SimpleMeteringCluster_server) { result = SE_SimpleMeteringCluster_server; return true; }
    if (name.Id == symbol_range) { result = range.currentValue; return true; }
    if (name.Id == symbol_len) { result = len.currentValue; return true; }
    if (name.Id == symbol_chr) { result = chr.currentValue; return true; }
    if (name.Id == symbol_True) { result = True.currentValue; return true; }
    if (name.Id == symbol_False) { result = False.currentValue; return true; }
    if (name.Id == symbol_SE_Misc) { result = SE_Misc; return true; }
    if (name.Id == symbol_SE_Clusters) { result = SE_Clusters; return true; }
    if (name.Id == symbol_Error_Severity) { result = Error_Severity; return true; }
    if (name.Id == symbol_e) { result = e; return true; }
    if (name.Id == symbol_Exception) { result = Exception.currentValue; return true; }
    if (name.Id == symbol_str) { result = str.currentValue; return true; }
    if (name.Id == symbol_ord) { result = ord.currentValue; return true; }
    if (name.Id == symbol_long) { result = @long.currentValue; return true; }
    if (name.Id == symbol_open) { result = open.currentValue; return true; }
    if (name.Id == symbol_Digi_XBee) { result = Digi_XBee; return true; }
    if (name.Id == symbol_Cluster_Type) { result = Cluster_Type; return true; }
    if (name.Id == symbol_float) { result = @float.currentValue; return true; }
    if (name.Id == symbol_ZCL_Status) { result = ZCL_Status; return true; }
    if (name.Id == symbol_SE_Devices) { result = SE_Devices; return true; }
    if (name.Id == symbol_ZCL_Access) { result = ZCL_Access; return true; }
    if (name.Id == symbol_ZCL_Misc) { result = ZCL_Misc; return true; }
    // An out parameter must be assigned on every path, so unknown names yield null together with
    // false. A caller then knows to look the name up somewhere else rather than treat null as the
    // value.
    result = null;
    return false;
  }

  /// <summary>
  /// Assigns one global using the same id tests and order as TryGetExtraValue. The first matching
  /// branch stores newValue, and no other field is touched.
  /// </summary>
  public override bool TrySetExtraValue(SymbolId name, object newValue) {
    // Holder-backed names are written through the CurrentValue property rather than by replacing
    // the holder. The holder object stays in place, and only the value it carries changes.
    if (name.Id == 76) { __doc__.CurrentValue = newValue; return true; }
    // Plain fields are overwritten directly. The next TryGetExtraValue for the same id returns
    // exactly this object.
    if (name.Id == 54) { __name__ = newValue; return true; }
    if (name.Id == symbol_System) { System = newValue; return true; }
    if (name.Id == symbol_string) { @string = newValue; return true; }
    if (name.Id == symbol_os) { os = newValue; return true; }
    if (name.Id == symbol_zigbee) { zigbee = newValue; return true; }
    if (name.Id == symbol_serial) { serial = newValue; return true; }
    if (name.Id == symbol_struct) { @struct = newValue; return true; }
    if (name.Id == symbol_time) { time = newValue; return true; }
    if (name.Id == symbol_ZigBee_Node) { ZigBee_Node = newValue; return true; }
    if (name.Id == symbol_install_code) { install_code = newValue; return true; }
    if (name.Id == symbol_ZCL_Cluster) { ZCL_Cluster = newValue; return true; }
    if (name.Id == symbol_ZCL_Conversation) { ZCL_Conversation = newValue; return true; }
    if (name.Id == symbol_ZCL_Attribute) { ZCL_Attribute = newValue; return true; }
    if (name.Id == symbol_ZCL_Types) { ZCL_Types = newValue; return true; }
    if (name.Id == symbol_SE_Profile) { SE_Profile = newValue; return true; }
    if (name.Id == symbol_ZCL_Profile) { ZCL_Profile = newValue; return true; }
    if (name.Id == symbol_Misc_Types) { Misc_Types = newValue; return true; }
    if (name.Id == symbol_ZCL_Endpoint) { ZCL_Endpoint = newValue; return true; }
    if (name.Id == symbol_AI_Status_Codes) { AI_Status_Codes = newValue; return true; }
    if (name.Id == symbol_DEVICE_NAMES) { DEVICE_NAMES = newValue; return true; }
    if (name.Id == symbol_CLUSTER_NAMES) { CLUSTER_NAMES = newValue; return true; }
    if (name.Id == symbol_UNIT_OF_MEASURE) { UNIT_OF_MEASURE = newValue; return true; }
    if (name.Id == symbol_ZCL_TYPE_NAMES) { ZCL_TYPE_NAMES = newValue; return true; }
    if (name.Id == symbol_key) { key = newValue; return true; }
    if (name.Id == symbol_value) { value = newValue; return true; }
    // As with __doc__, isinstance keeps its holder, and only the held value is replaced. The same
    // applies to int, range, len, chr, True, False, Exception, str, ord, long, open and float
    // below.
    if (name.Id == symbol_isinstance) { isinstance.CurrentValue = newValue; return true; }
    if (name.Id == symbol_int) { @int.CurrentValue = newValue; return true; }
    if (name.Id == symbol_hex_str_to_bin_str) { hex_str_to_bin_str = newValue; return true; }
    if (name.Id == symbol_GUI_Extension) { GUI_Extension = newValue; return true; }
    if (name.Id == symbol_SE_InPremiseDisplay_gui) { SE_InPremiseDisplay_gui = newValue; return true; }
    if (name.Id == symbol_SE_SimpleMeterSettings) { SE_SimpleMeterSettings = newValue; return true; }
    if (name.Id == symbol_SE_SimpleMeteringCluster_client_gui) { SE_SimpleMeteringCluster_client_gui = newValue; return true; }
    if (name.Id == symbol_SE_MeteringDevice) { SE_MeteringDevice = newValue; return true; }
    if (name.Id == symbol_SE_SimpleMeteringCluster_server) { SE_SimpleMeteringCluster_server = newValue; return true; }
    if (name.Id == symbol_range) { range.CurrentValue = newValue; return true; }
    if (name.Id == symbol_len) { len.CurrentValue = newValue; return true; }
    if (name.Id == symbol_chr) { chr.CurrentValue = newValue; return true; }
    if (name.Id == symbol_True) { True.CurrentValue = newValue; return true; }
    if (name.Id == symbol_False) { False.CurrentValue = newValue; return true; }
    if (name.Id == symbol_SE_Misc) { SE_Misc = newValue; return true; }
    if (name.Id == symbol_SE_Clusters) { SE_Clusters = newValue; return true; }
    if (name.Id == symbol_Error_Severity) { Error_Severity = newValue; return true; }
    if (name.Id == symbol_e) { e = newValue; return true; }
    if (name.Id == symbol_Exception) { Exception.CurrentValue = newValue; return true; }
    if (name.Id == symbol_str) { str.CurrentValue = newValue; return true; }
    if (name.Id == symbol_ord) { ord.CurrentValue = newValue; return true; }
    if (name.Id == symbol_long) { @long.CurrentValue = newValue; return true; }
    if (name.Id == symbol_open) { open.CurrentValue = newValue; return true; }
    if (name.Id == symbol_Digi_XBee) { Digi_XBee = newValue; return true; }
    if (name.Id == symbol_Cluster_Type) { Cluster_Type = newValue; return true; }
    if (name.Id == symbol_float) { @float.CurrentValue = newValue; return true; }
    if (name.Id == symbol_ZCL_Status) { ZCL_Status = newValue; return true; }
    if (name.Id == symbol_SE_Devices) { SE_Devices = newValue; return true; }
    if (name.Id == symbol_ZCL_Access) { ZCL_Access = newValue; return true; }
    if (name.Id == symbol_ZCL_Misc) { ZCL_Misc = newValue; return true; }
    // An unknown id leaves every field unchanged and reports false. This method never adds a new
    // global, so storing a name outside this list is left to the caller.
    return false;
  }

  /// <summary>
  /// Lists the names this module can resolve by returning whatever ExtraKeysCache holds, without
  /// building an array here. The ids in that array should match the branches in the two methods
  /// above, or listed names would fail to read or write.
  /// </summary>
  public override SymbolId[] GetExtraKeys() => ExtraKeysCache;
}
