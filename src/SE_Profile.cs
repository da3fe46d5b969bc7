public partial class SE_Profile : IronPython.Compiler.CompiledModule {
    public virtual void Initialize() {
        bool a = false;
        object c = null;
        __doc__.CurrentValue = c;
        int e = 21;
        __version__ = "1.0.0";
        e = 23;
        @struct = IronPython.Runtime.Operations.Ops.Import(myModule__py, "struct");
        e = 24;
        IronPython.Runtime.Operations.Ops.ImportStar((IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_Constants");
        e = 25;
        ZCL_Cluster = IronPython.Runtime.Operations.Ops.Import(myModule__py, "ZCL_Cluster");
        e = 26;
        ZCL_Endpoint = IronPython.Runtime.Operations.Ops.Import(myModule__py, "ZCL_Endpoint");
        e = 27;
        ZCL_Profile = IronPython.Runtime.Operations.Ops.Import(myModule__py, "ZCL_Profile");
        e = 28;
        ZCL_Types = IronPython.Runtime.Operations.Ops.Import(myModule__py, "ZCL_Types");
        e = 29;
        ZCL_Attribute = IronPython.Runtime.Operations.Ops.Import(myModule__py, "ZCL_Attribute");
        e = 30;
        Misc_Types = IronPython.Runtime.Operations.Ops.Import(myModule__py, "Misc_Types");
        e = 31;
        os = IronPython.Runtime.Operations.Ops.Import(myModule__py, "os");
        e = 32;
        Configuration_Registry = IronPython.Runtime.Operations.Ops.Import(myModule__py, "Configuration_Registry");
        e = 33;
        time = IronPython.Runtime.Operations.Ops.Import(myModule__py, "time");
        e = 35;
        SE_Endpoint = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_Endpoint", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Endpoint, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "ZCL_Endpoint"), new IronPython.Runtime.SymbolId(symbol_ZCL_Endpoint))}), frr(null, null));
        e = 48;
        SE_EnergyServicePortal = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_EnergyServicePortal", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Endpoint, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_Endpoint")}), frt(null, null));
        e = 62;
        SE_InPremiseDisplay = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_InPremiseDisplay", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Endpoint, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_Endpoint")}), frv(null, null));
        e = 75;
        SE_RangeExtender = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_RangeExtender", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Endpoint, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_Endpoint")}), frx(null, null));
        e = 84;
        SE_EventCluster_server = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_EventCluster_server", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), fry(null, null));
        e = 387;
        SE_EventCluster_client = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_EventCluster_client", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), fsr(null, null));
        e = 669;
        SE_Event_Record = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_Event_Record", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), fti(null, null));
        e = 749;
        DisplayMessageRecord = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "DisplayMessageRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Event_Record, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_Event_Record")}), fts(null, null));
        e = 798;
        CancelMessageRecord = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "CancelMessageRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), fty(null, null));
        e = 818;
        MessageConfirmationRecord = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "MessageConfirmationRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), fud(null, null));
        e = 840;
        SE_MessageCluster_commands = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_MessageCluster_commands", IronPython.Runtime.Operations.Ops.MakeTuple(new object[0]), fui(null, null));
        e = 848;
        SE_MessageCluster_server = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_MessageCluster_server", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_EventCluster_server, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_EventCluster_server"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_MessageCluster_commands, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_MessageCluster_commands")}), fuj(null, null));
        e = 898;
        SE_MessageCluster_client = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_MessageCluster_client", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_EventCluster_client, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_EventCluster_client"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_MessageCluster_commands, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_MessageCluster_commands")}), fun(null, null));
        e = 926;
        PublishPriceRecord = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "PublishPriceRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Event_Record, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_Event_Record")}), fup(null, null));
        e = 1021;
        GetScheduledPricesRecord = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "GetScheduledPricesRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), fuu(null, null));
        e = 1038;
        SE_PriceCluster_commands = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_PriceCluster_commands", IronPython.Runtime.Operations.Ops.MakeTuple(new object[0]), fuy(null, null));
        e = 1045;
        SE_PriceCluster_server = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_PriceCluster_server", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_EventCluster_server, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_EventCluster_server"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_PriceCluster_commands, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_PriceCluster_commands")}), fuz(null, null));
        e = 1080;
        SE_PriceCluster_client = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_PriceCluster_client", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_EventCluster_client, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_EventCluster_client"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_PriceCluster_commands, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_PriceCluster_commands")}), fvd(null, null));
        e = 1107;
        LoadControlEventRecord = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "LoadControlEventRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Event_Record, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_Event_Record")}), fvf(null, null));
        e = 1184;
        CancelLoadControlEventRecord = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "CancelLoadControlEventRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), fvl(null, null));
        e = 1219;
        CancelAllLoadControlEventsRecord = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "CancelAllLoadControlEventsRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), fvq(null, null));
        e = 1232;
        ReportEventStatusRecord = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "ReportEventStatusRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), fvu(null, null));
        e = 1296;
        GetScheduledEventsRecord = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "GetScheduledEventsRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), fvz(null, null));
        e = 1311;
        SE_DemandResponseLoadControlCluster_commands = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_DemandResponseLoadControlCluster_commands", IronPython.Runtime.Operations.Ops.MakeTuple(new object[0]), fwd(null, null));
        e = 1320;
        SE_DemandResponseLoadControlCluster_server = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_DemandResponseLoadControlCluster_server", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_EventCluster_server, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_EventCluster_server"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_DemandResponseLoadControlCluster_commands, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "SE_DemandResponseLoadControlCluster_commands")}), fwe(null, null));
        e = 1393;
        SE_SimpleMeteringCluster_client = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_SimpleMeteringCluster_client", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), fwi(null, null));
        e = 1417;
        SE_KeyEstablishmentCluster_server = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_KeyEstablishmentCluster_server", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), fwj(null, null));
        e = 1421;
        SE_KeyEstablishmentCluster_client = IronPython.Runtime.Operations.Ops.MakeClass((IronPython.Runtime.Calls.ICallerContext)myModule__py, (string)__name__, "SE_KeyEstablishmentCluster_client", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, (IronPython.Runtime.Calls.ICallerContext)myModule__py, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), fwk(null, null));
        e = 16707566;
    }
    public static object frs(IronPython.Runtime.Calls.FunctionEnvironment4Dictionary context, object self) {
        bool completed = false;
        bool traceBackUpdated = default;
        int line = default;
        object result;
        try {
            traceBackUpdated = false;
            line = 39;
            IronPython.Runtime.Operations.Ops.CallWithContext((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Endpoint, (IronPython.Runtime.Calls.ICallerContext)context, "ZCL_Endpoint"), new IronPython.Runtime.SymbolId(symbol_ZCL_Endpoint)), new IronPython.Runtime.SymbolId(symbol__extra_init)), self);
            line = 41;
            IronPython.Runtime.Operations.Ops.CallWithContext((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Profile, (IronPython.Runtime.Calls.ICallerContext)context, "ZCL_Profile"), new IronPython.Runtime.SymbolId(symbol_ZCL_BasicCluster_server)));
            line = 42;
            IronPython.Runtime.Operations.Ops.CallWithContext((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Profile, (IronPython.Runtime.Calls.ICallerContext)context, "ZCL_Profile"), new IronPython.Runtime.SymbolId(symbol_ZCL_BasicCluster_client)));
            line = 43;
            IronPython.Runtime.Operations.Ops.CallWithContext((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Profile, (IronPython.Runtime.Calls.ICallerContext)context, "ZCL_Profile"), new IronPython.Runtime.SymbolId(symbol_ZCL_IdentifyCluster_server)));
            line = 44;
            IronPython.Runtime.Operations.Ops.CallWithContext((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Profile, (IronPython.Runtime.Calls.ICallerContext)context, "ZCL_Profile"), new IronPython.Runtime.SymbolId(symbol_ZCL_IdentifyCluster_client)));
            line = 45;
            IronPython.Runtime.Operations.Ops.CallWithContext((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_KeyEstablishmentCluster_server, (IronPython.Runtime.Calls.ICallerContext)context, "SE_KeyEstablishmentCluster_server"));
            line = 46;
            IronPython.Runtime.Operations.Ops.CallWithContext((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_KeyEstablishmentCluster_client, (IronPython.Runtime.Calls.ICallerContext)context, "SE_KeyEstablishmentCluster_client"));
            result = null;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack((IronPython.Runtime.Calls.ICallerContext)context, "SE Framework\\src\\SE_Profile.py", line, "_extra_init", ref traceBackUpdated);
        }
        return result;
    }
    public static object fru(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self) {
        bool completed = false;
        bool traceBackUpdated = default;
        int line = default;
        object result;
        try {
            traceBackUpdated = false;
            line = 54;
            IronPython.Runtime.Operations.Ops.CallWithContext((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Endpoint, (IronPython.Runtime.Calls.ICallerContext)context, "SE_Endpoint"), new IronPython.Runtime.SymbolId(symbol__extra_init)), self);
            line = 56;
            IronPython.Runtime.Operations.Ops.CallWithContext((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_MessageCluster_server, (IronPython.Runtime.Calls.ICallerContext)context, "SE_MessageCluster_server"));
            line = 57;
            IronPython.Runtime.Operations.Ops.CallWithContext((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_PriceCluster_server, (IronPython.Runtime.Calls.ICallerContext)context, "SE_PriceCluster_server"));
            line = 58;
            IronPython.Runtime.Operations.Ops.CallWithContext((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_DemandResponseLoadControlCluster_server, (IronPython.Runtime.Calls.ICallerContext)context, "SE_DemandResponseLoadControlCluster_server"));
            line = 59;
            IronPython.Runtime.Operations.Ops.CallWithContext((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_SimpleMeteringCluster_client, (IronPython.Runtime.Calls.ICallerContext)context, "SE_SimpleMeteringCluster_client"));
            line = 60;
            IronPython.Runtime.Operations.Ops.CallWithContext((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.GetAttr((IronPython.Runtime.Calls.ICallerContext)context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Profile, (IronPython.Runtime.Calls.ICallerContext)context, "ZCL_Profile"), new IronPython.Runtime.SymbolId(symbol_ZCL_TimeCluster_server)));
            result = null;
            completed = true;
        } finally {
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack((IronPython.Runtime.Calls.ICallerContext)context, "SE Framework\\src\\SE_Profile.py", line, "_extra_init", ref traceBackUpdated);
        }
        return result;
    }
}
