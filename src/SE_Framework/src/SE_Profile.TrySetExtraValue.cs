/*
 * Stores a value into a module-level global by comparing the symbol's numeric id against a chain
 * of known ids, writing to the matching static slot and returning true. Any other id returns false
 * and nothing is stored. Most names are plain object fields that are overwritten outright. Names
 * held as wrapper objects, such as __doc__, open, len, True and int, keep their wrapper and have
 * only its CurrentValue replaced. GetExtraKeys returns the ExtraKeysCache array of names that this
 * module exposes.
 */
using System;

    partial class SE_Profile : IronPython.Compiler.CompiledModule
    {
        /// <summary>
        /// The checks run in sequence and the first match wins, so if two symbol_ fields ever held
        /// the same id, only the earlier branch would store the value. Apart from that, the order
        /// of the branches changes nothing, because each branch is a plain equality test that
        /// returns at once.
        /// </summary>
        public override bool TrySetExtraValue(IronPython.Runtime.SymbolId name, object value)
        {
            // val only carries the value into the wrapper-backed assignments; the plain fields
            // take value directly.
            object val;
            if (symbol_ZCL_Endpoint == name.Id) { ZCL_Endpoint = value; return true; }
            if (symbol_get_scheduled_events_record_type == name.Id) { get_scheduled_events_record_type = value; return true; }
            if (symbol_ZCL_Cluster == name.Id) { ZCL_Cluster = value; return true; }
            // Id 76 is compared as a literal rather than through a symbol_ field. The value goes
            // into the __doc__ wrapper's CurrentValue, so the __doc__ field keeps pointing at the
            // same wrapper.
            if (76 == name.Id) { val = value; __doc__.CurrentValue = val; return true; }
            // Literal id 54 writes straight into the __name__ field, with no wrapper involved.
            if (54 == name.Id) { __name__ = value; return true; }
            if (symbol___version__ == name.Id) { __version__ = value; return true; }
            // The @ prefix lets the C# keyword struct serve as a field name; @int further down
            // works the same way.
            if (symbol_struct == name.Id) { @struct = value; return true; }
            if (symbol_ZCL_Profile == name.Id) { ZCL_Profile = value; return true; }
            if (symbol_ZCL_Types == name.Id) { ZCL_Types = value; return true; }
            if (symbol_ZCL_Attribute == name.Id) { ZCL_Attribute = value; return true; }
            if (symbol_Misc_Types == name.Id) { Misc_Types = value; return true; }
            if (symbol_os == name.Id) { os = value; return true; }
            if (symbol_Configuration_Registry == name.Id) { Configuration_Registry = value; return true; }
            if (symbol_time == name.Id) { time = value; return true; }
            if (symbol_SE_Endpoint == name.Id) { SE_Endpoint = value; return true; }
            if (symbol_SE_EnergyServicePortal == name.Id) { SE_EnergyServicePortal = value; return true; }
            if (symbol_SE_InPremiseDisplay == name.Id) { SE_InPremiseDisplay = value; return true; }
            if (symbol_SE_RangeExtender == name.Id) { SE_RangeExtender = value; return true; }
            if (symbol_SE_EventCluster_server == name.Id) { SE_EventCluster_server = value; return true; }
            if (symbol_SE_EventCluster_client == name.Id) { SE_EventCluster_client = value; return true; }
            if (symbol_SE_Event_Record == name.Id) { SE_Event_Record = value; return true; }
            if (symbol_DisplayMessageRecord == name.Id) { DisplayMessageRecord = value; return true; }
            if (symbol_CancelMessageRecord == name.Id) { CancelMessageRecord = value; return true; }
            if (symbol_MessageConfirmationRecord == name.Id) { MessageConfirmationRecord = value; return true; }
            if (symbol_SE_MessageCluster_commands == name.Id) { SE_MessageCluster_commands = value; return true; }
            if (symbol_SE_MessageCluster_server == name.Id) { SE_MessageCluster_server = value; return true; }
            if (symbol_SE_MessageCluster_client == name.Id) { SE_MessageCluster_client = value; return true; }
            if (symbol_PublishPriceRecord == name.Id) { PublishPriceRecord = value; return true; }
            if (symbol_GetScheduledPricesRecord == name.Id) { GetScheduledPricesRecord = value; return true; }
            if (symbol_SE_PriceCluster_commands == name.Id) { SE_PriceCluster_commands = value; return true; }
            if (symbol_SE_PriceCluster_server == name.Id) { SE_PriceCluster_server = value; return true; }
            if (symbol_SE_PriceCluster_client == name.Id) { SE_PriceCluster_client = value; return true; }
            if (symbol_LoadControlEventRecord == name.Id) { LoadControlEventRecord = value; return true; }
            if (symbol_CancelLoadControlEventRecord == name.Id) { CancelLoadControlEventRecord = value; return true; }
            if (symbol_CancelAllLoadControlEventsRecord == name.Id) { CancelAllLoadControlEventsRecord = value; return true; }
            if (symbol_ReportEventStatusRecord == name.Id) { ReportEventStatusRecord = value; return true; }
            if (symbol_GetScheduledEventsRecord == name.Id) { GetScheduledEventsRecord = value; return true; }
            if (symbol_SE_DemandResponseLoadControlCluster_commands == name.Id) { SE_DemandResponseLoadControlCluster_commands = value; return true; }
            if (symbol_SE_DemandResponseLoadControlCluster_server == name.Id) { SE_DemandResponseLoadControlCluster_server = value; return true; }
            if (symbol_SE_SimpleMeteringCluster_client == name.Id) { SE_SimpleMeteringCluster_client = value; return true; }
            if (symbol_SE_KeyEstablishmentCluster_server == name.Id) { SE_KeyEstablishmentCluster_server = value; return true; }
            if (symbol_SE_KeyEstablishmentCluster_client == name.Id) { SE_KeyEstablishmentCluster_client = value; return true; }
            if (symbol_SE_Misc == name.Id) { SE_Misc = value; return true; }
            if (symbol_SE_Devices == name.Id) { SE_Devices = value; return true; }
            // open is wrapper-backed, like Exception, isinstance, list, False, str, True, int,
            // len, chr and ord below. Assigning to it replaces CurrentValue, so any holder of the
            // wrapper sees the new value. For example, setting True swaps True.CurrentValue and
            // leaves the True field itself as it was.
            if (symbol_open == name.Id) { val = value; open.CurrentValue = val; return true; }
            if (symbol_Error_Severity == name.Id) { Error_Severity = value; return true; }
            if (symbol_Exception == name.Id) { val = value; Exception.CurrentValue = val; return true; }
            if (symbol_isinstance == name.Id) { val = value; isinstance.CurrentValue = val; return true; }
            if (symbol_list == name.Id) { val = value; list.CurrentValue = val; return true; }
            if (symbol_ZCL_Status == name.Id) { ZCL_Status = value; return true; }
            if (symbol_False == name.Id) { val = value; False.CurrentValue = val; return true; }
            if (symbol_str == name.Id) { val = value; str.CurrentValue = val; return true; }
            if (symbol_Cluster_Type == name.Id) { Cluster_Type = value; return true; }
            if (symbol_True == name.Id) { val = value; True.CurrentValue = val; return true; }
            if (symbol_int == name.Id) { val = value; @int.CurrentValue = val; return true; }
            if (symbol_ZCL_Misc == name.Id) { ZCL_Misc = value; return true; }
            if (symbol_SE_Clusters == name.Id) { SE_Clusters = value; return true; }
            if (symbol_len == name.Id) { val = value; len.CurrentValue = val; return true; }
            if (symbol_ZCL_Access == name.Id) { ZCL_Access = value; return true; }
            if (symbol_chr == name.Id) { val = value; chr.CurrentValue = val; return true; }
            if (symbol_ord == name.Id) { val = value; ord.CurrentValue = val; return true; }
            // Reached for every id not listed above, such as a name first bound at runtime; no
            // field changes.
            return false;
        }

        /// <summary>
        /// Returns the ExtraKeysCache field itself, so every caller receives the same array
        /// instance.
        /// </summary>
        public override IronPython.Runtime.SymbolId[] GetExtraKeys()
        {
            return ExtraKeysCache;
        }
    }
