/*
 * Builds this Python module's namespace under the IronPython runtime. Initialize imports the
 * helper modules into static fields, then creates each class in turn with Ops.MakeClass from a
 * base tuple and a Dict returned by the matching ClassDict helper. The helpers read those static
 * fields and earlier classes at the moment they run, so a class can be named in a base tuple or
 * class dict only after its own MakeClass call. Methods reach Python through FunctionN and
 * Function1..Function4 wrappers around static targets. Cluster classes combine a generic event
 * server or client with a commands mixin, and fill its None slots with record types and command
 * tuples.
 */
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class SE_Profile : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Runs once as the module body. Each assignment binds a module-level name that later steps
    /// read, so the sequence is a dependency order: imports first, then SE_Endpoint before its
    /// three device subclasses, SE_Event_Record before the records deriving from it, and each
    /// record and commands class before the cluster dict that stores it. Moving a MakeClass call
    /// above a class it names would make the CheckInitializedOrBuiltin lookup inside it run against
    /// a name not yet assigned.
    /// </summary>
    public override void Initialize() {
        bool a = false;
        object c = null;
        // c is null here, so the module's __doc__ becomes None.
        __doc__.CurrentValue = c;
        int e = 21;
        __version__ = "1.0.0";
        e = 23;
        // @struct is the C# escape for the keyword struct. The field holds the module object that
        // Ops.Import returns in myModule__py's context.
        @struct = IronPython.Runtime.Operations.Ops.Import(myModule__py, "struct");
        e = 24;
        // Unlike the Import calls around it, ImportStar binds no field. It copies the public names
        // of SE_Constants into this module's namespace, so those names are later looked up one by
        // one rather than as attributes of a module object.
        IronPython.Runtime.Operations.Ops.ImportStar(myModule__py, "SE_Constants");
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
        // ZCL_Endpoint holds a module, so the base is fetched as that module's ZCL_Endpoint
        // attribute. The same module-then-class pattern is used for ZCL_Cluster and
        // Misc_Types.Record below. SE_EndpointClassDict runs before MakeClass, and every ClassDict
        // helper here ignores its two null arguments.
        SE_Endpoint = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_Endpoint", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Endpoint, myModule__py, "ZCL_Endpoint"), new IronPython.Runtime.SymbolId(symbol_ZCL_Endpoint))}), SE_EndpointClassDict(null, null));
        e = 48;
        // The base tuple holds SE_Endpoint itself, so this call and the two after it depend on the
        // previous MakeClass having bound that field.
        SE_EnergyServicePortal = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_EnergyServicePortal", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Endpoint, myModule__py, "SE_Endpoint")}), SE_EnergyServicePortalClassDict(null, null));
        e = 62;
        SE_InPremiseDisplay = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_InPremiseDisplay", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Endpoint, myModule__py, "SE_Endpoint")}), SE_InPremiseDisplayClassDict(null, null));
        e = 75;
        SE_RangeExtender = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_RangeExtender", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Endpoint, myModule__py, "SE_Endpoint")}), SE_RangeExtenderClassDict(null, null));
        e = 84;
        // SE_EventCluster_server and SE_EventCluster_client both derive directly from
        // ZCL_Cluster.ZCL_Cluster. The message, price and load-control cluster classes below get
        // that base only through them.
        SE_EventCluster_server = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_EventCluster_server", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, myModule__py, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), SE_EventCluster_serverClassDict(null, null));
        e = 387;
        SE_EventCluster_client = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_EventCluster_client", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, myModule__py, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), SE_EventCluster_clientClassDict(null, null));
        e = 669;
        // Root of the timed records. DisplayMessageRecord, PublishPriceRecord and
        // LoadControlEventRecord derive from it, while the cancel, confirmation and query records
        // take Misc_Types.Record directly and so lack its timing and file methods.
        SE_Event_Record = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_Event_Record", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), SE_Event_RecordClassDict(null, null));
        e = 749;
        DisplayMessageRecord = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "DisplayMessageRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Event_Record, myModule__py, "SE_Event_Record")}), DisplayMessageRecordClassDict(null, null));
        e = 798;
        CancelMessageRecord = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "CancelMessageRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), CancelMessageRecordClassDict(null, null));
        e = 818;
        MessageConfirmationRecord = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "MessageConfirmationRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), MessageConfirmationRecordClassDict(null, null));
        e = 840;
        // The empty base tuple makes this a class that holds only command tuples. It is mixed into
        // the message server and client as their second base.
        SE_MessageCluster_commands = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_MessageCluster_commands", IronPython.Runtime.Operations.Ops.MakeTuple(new object[0]), SE_MessageCluster_commandsClassDict(null, null));
        e = 848;
        // Base order matters for Python attribute lookup: SE_EventCluster_server is searched
        // before SE_MessageCluster_commands, so a name defined in both resolves to the event
        // server's value. The class dict built here also reads DisplayMessageRecord and
        // MessageConfirmationRecord, which is why those records are created first.
        SE_MessageCluster_server = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_MessageCluster_server", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_EventCluster_server, myModule__py, "SE_EventCluster_server"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_MessageCluster_commands, myModule__py, "SE_MessageCluster_commands")}), SE_MessageCluster_serverClassDict(null, null));
        e = 898;
        SE_MessageCluster_client = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_MessageCluster_client", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_EventCluster_client, myModule__py, "SE_EventCluster_client"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_MessageCluster_commands, myModule__py, "SE_MessageCluster_commands")}), SE_MessageCluster_clientClassDict(null, null));
        e = 926;
        // PublishPriceRecord and GetScheduledPricesRecord are created ahead of
        // SE_PriceCluster_server and SE_PriceCluster_client because both cluster dicts store them
        // as record types.
        PublishPriceRecord = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "PublishPriceRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Event_Record, myModule__py, "SE_Event_Record")}), PublishPriceRecordClassDict(null, null));
        e = 1021;
        GetScheduledPricesRecord = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "GetScheduledPricesRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), GetScheduledPricesRecordClassDict(null, null));
        e = 1038;
        SE_PriceCluster_commands = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_PriceCluster_commands", IronPython.Runtime.Operations.Ops.MakeTuple(new object[0]), SE_PriceCluster_commandsClassDict(null, null));
        e = 1045;
        SE_PriceCluster_server = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_PriceCluster_server", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_EventCluster_server, myModule__py, "SE_EventCluster_server"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_PriceCluster_commands, myModule__py, "SE_PriceCluster_commands")}), SE_PriceCluster_serverClassDict(null, null));
        e = 1080;
        SE_PriceCluster_client = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_PriceCluster_client", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_EventCluster_client, myModule__py, "SE_EventCluster_client"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_PriceCluster_commands, myModule__py, "SE_PriceCluster_commands")}), SE_PriceCluster_clientClassDict(null, null));
        e = 1107;
        LoadControlEventRecord = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "LoadControlEventRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Event_Record, myModule__py, "SE_Event_Record")}), LoadControlEventRecordClassDict(null, null));
        e = 1184;
        CancelLoadControlEventRecord = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "CancelLoadControlEventRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), CancelLoadControlEventRecordClassDict(null, null));
        e = 1219;
        CancelAllLoadControlEventsRecord = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "CancelAllLoadControlEventsRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), CancelAllLoadControlEventsRecordClassDict(null, null));
        e = 1232;
        ReportEventStatusRecord = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "ReportEventStatusRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), ReportEventStatusRecordClassDict(null, null));
        e = 1296;
        GetScheduledEventsRecord = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "GetScheduledEventsRecord", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new IronPython.Runtime.SymbolId(symbol_Record))}), GetScheduledEventsRecordClassDict(null, null));
        e = 1311;
        SE_DemandResponseLoadControlCluster_commands = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_DemandResponseLoadControlCluster_commands", IronPython.Runtime.Operations.Ops.MakeTuple(new object[0]), SE_DemandResponseLoadControlCluster_commandsClassDict(null, null));
        e = 1320;
        // Only a server class is built for demand response load control. Its dict stores
        // LoadControlEventRecord, ReportEventStatusRecord and GetScheduledEventsRecord, all
        // created in the steps above.
        SE_DemandResponseLoadControlCluster_server = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_DemandResponseLoadControlCluster_server", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_EventCluster_server, myModule__py, "SE_EventCluster_server"), IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_DemandResponseLoadControlCluster_commands, myModule__py, "SE_DemandResponseLoadControlCluster_commands")}), SE_DemandResponseLoadControlCluster_serverClassDict(null, null));
        e = 1393;
        // The metering client derives from ZCL_Cluster.ZCL_Cluster directly, not from
        // SE_EventCluster_client, and keeps its command tuples in its own class dict.
        SE_SimpleMeteringCluster_client = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_SimpleMeteringCluster_client", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, myModule__py, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), SE_SimpleMeteringCluster_clientClassDict(null, null));
        e = 1417;
        // The key establishment classes come last, yet SE_Endpoint__extra_init names them. This
        // works because that lookup happens when an endpoint is initialized, not while SE_Endpoint
        // is created, so it only needs Initialize to have finished.
        SE_KeyEstablishmentCluster_server = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_KeyEstablishmentCluster_server", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, myModule__py, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), SE_KeyEstablishmentCluster_serverClassDict(null, null));
        e = 1421;
        SE_KeyEstablishmentCluster_client = IronPython.Runtime.Operations.Ops.MakeClass(myModule__py, (string)__name__, "SE_KeyEstablishmentCluster_client", IronPython.Runtime.Operations.Ops.MakeTuple(new object[]{IronPython.Runtime.Operations.Ops.GetAttr(myModule__py, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Cluster, myModule__py, "ZCL_Cluster"), new IronPython.Runtime.SymbolId(symbol_ZCL_Cluster))}), SE_KeyEstablishmentCluster_clientClassDict(null, null));
        e = 16707566;
    }
    /// <summary>
    /// Python _extra_init for SE_Endpoint. It first runs ZCL_Endpoint.ZCL_Endpoint._extra_init on
    /// self, then calls self.add_cluster six times: for the basic and identify servers and clients
    /// taken from ZCL_Profile, and for the two key establishment classes from this module. Every
    /// subclass that inherits or chains to this method starts from those six. It returns None, and
    /// the try/finally only adds a traceback frame when an exception escapes.
    /// </summary>
    public static object SE_Endpoint__extra_init(IronPython.Runtime.Calls.FunctionEnvironment4Dictionary context, object self) {
        bool completed = false;
        bool traceBackUpdated = default;
        // line is set before each step so that, when an exception leaves the try block, the
        // traceback entry for SE_Profile.py names the step that was running.
        int line = default;
        object result;
        try {
            traceBackUpdated = false;
            line = 39;
            // The base method is called through the class with self passed explicitly, the Python
            // unbound-call form. Inserting another class between SE_Endpoint and ZCL_Endpoint
            // would not change which _extra_init runs here.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Endpoint, context, "ZCL_Endpoint"), new IronPython.Runtime.SymbolId(symbol_ZCL_Endpoint)), new IronPython.Runtime.SymbolId(symbol__extra_init)), self);
            line = 41;
            // add_cluster is looked up on self for each call, so an override in a subclass takes
            // effect. The argument is the attribute fetched from the ZCL_Profile module, passed as
            // it is.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Profile, context, "ZCL_Profile"), new IronPython.Runtime.SymbolId(symbol_ZCL_BasicCluster_server)));
            line = 42;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Profile, context, "ZCL_Profile"), new IronPython.Runtime.SymbolId(symbol_ZCL_BasicCluster_client)));
            line = 43;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Profile, context, "ZCL_Profile"), new IronPython.Runtime.SymbolId(symbol_ZCL_IdentifyCluster_server)));
            line = 44;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Profile, context, "ZCL_Profile"), new IronPython.Runtime.SymbolId(symbol_ZCL_IdentifyCluster_client)));
            line = 45;
            // Passes the class object SE_KeyEstablishmentCluster_server itself, not an instance.
            // Every cluster class from this module is passed in the same form.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_KeyEstablishmentCluster_server, context, "SE_KeyEstablishmentCluster_server"));
            line = 46;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_KeyEstablishmentCluster_client, context, "SE_KeyEstablishmentCluster_client"));
            // result stays null, which Python sees as None.
            result = null;
            completed = true;
        } finally {
            // completed is set only after the last step, so this branch runs only when the body
            // threw. traceBackUpdated is passed by reference so the runtime can record that this
            // frame was already added.
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "_extra_init", ref traceBackUpdated);
        }
        return result;
    }
    /// <summary>
    /// Python _extra_init for SE_EnergyServicePortal. It calls SE_Endpoint._extra_init on self,
    /// which reaches SE_Endpoint__extra_init through the Function1 stored in SE_EndpointClassDict.
    /// It then adds five more clusters: the message, price and load-control servers, the metering
    /// client and ZCL_Profile's time server. A portal endpoint therefore gets eleven add_cluster
    /// calls in total, six common ones followed by its own five.
    /// </summary>
    public static object SE_EnergyServicePortal__extra_init(IronPython.Runtime.Calls.FunctionEnvironment8Dictionary context, object self) {
        bool completed = false;
        bool traceBackUpdated = default;
        int line = default;
        object result;
        try {
            traceBackUpdated = false;
            line = 54;
            // Chaining first keeps the common clusters ahead of this device's own clusters in the
            // order add_cluster receives them.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_Endpoint, context, "SE_Endpoint"), new IronPython.Runtime.SymbolId(symbol__extra_init)), self);
            line = 56;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_MessageCluster_server, context, "SE_MessageCluster_server"));
            line = 57;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_PriceCluster_server, context, "SE_PriceCluster_server"));
            line = 58;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_DemandResponseLoadControlCluster_server, context, "SE_DemandResponseLoadControlCluster_server"));
            line = 59;
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(SE_SimpleMeteringCluster_client, context, "SE_SimpleMeteringCluster_client"));
            line = 60;
            // ZCL_TimeCluster_server is the only cluster this method takes from ZCL_Profile; the
            // other four are classes built in Initialize.
            IronPython.Runtime.Operations.Ops.CallWithContext(context, (object)IronPython.Runtime.Operations.Ops.GetAttr(context, self, new IronPython.Runtime.SymbolId(symbol_add_cluster)), (object)IronPython.Runtime.Operations.Ops.GetAttr(context, (object)IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(ZCL_Profile, context, "ZCL_Profile"), new IronPython.Runtime.SymbolId(symbol_ZCL_TimeCluster_server)));
            result = null;
            completed = true;
        } finally {
            // Same failure path as in SE_Endpoint__extra_init. Both record the Python name
            // _extra_init, so frames from the two methods differ only in the step held in line.
            if (!completed) IronPython.Runtime.Operations.Ops.UpdateTraceBack(context, "SE Framework\\src\\SE_Profile.py", line, "_extra_init", ref traceBackUpdated);
        }
        return result;
    }
    /// <summary>
    /// Builds SE_Endpoint's class body. MakeDict(3) matches the three keys set, and in each helper
    /// below the capacity likewise equals the number of keys. profile_id is set only here, so all
    /// three device classes inherit it. _extra_init wraps SE_Endpoint__extra_init as a Python
    /// function whose only parameter is self, with no defaults.
    /// </summary>
    private static Dict SE_EndpointClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(3);
        // __module__ comes from __name__, so Python reports the class as belonging to this module.
        classDict[(object)"__module__"] = __name__;
        // The value is read from SE_Misc once, when the dict is built. Later rebinding of
        // SE_Misc.SE_PROFILE_ID does not reach the class attribute.
        classDict[(object)"profile_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_Misc, myModule__py, "SE_Misc"), new SymbolId(symbol_SE_PROFILE_ID));
        classDict[(object)"_extra_init"] = new Function1(myModule__py, "_extra_init", new CallTargetWithContext1(SE_Endpoint__extra_init), new string[] { "self" }, new object[0]);
        return classDict;
    }
    /// <summary>
    /// device_id differs for each device class, while all three device dicts set device_version to
    /// the same module field fqq.
    /// </summary>
    private static Dict SE_EnergyServicePortalClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"device_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_Devices, myModule__py, "SE_Devices"), new SymbolId(symbol_ENERGY_SERVICE_PORTAL));
        classDict[(object)"device_version"] = fqq;
        classDict[(object)"_extra_init"] = new Function1(myModule__py, "_extra_init", new CallTargetWithContext1(SE_EnergyServicePortal__extra_init), new string[] { "self" }, new object[0]);
        return classDict;
    }
    /// <summary>
    /// Has the same shape as the portal's dict, but _extra_init wraps the static _extra_init target
    /// rather than SE_EnergyServicePortal__extra_init.
    /// </summary>
    private static Dict SE_InPremiseDisplayClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"device_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_Devices, myModule__py, "SE_Devices"), new SymbolId(symbol_IN_PREMISE_DISPLAY));
        classDict[(object)"device_version"] = fqq;
        classDict[(object)"_extra_init"] = new Function1(myModule__py, "_extra_init", new CallTargetWithContext1(_extra_init), new string[] { "self" }, new object[0]);
        return classDict;
    }
    /// <summary>
    /// No _extra_init key is set, so Python lookup on a range extender falls through to
    /// SE_Endpoint's, and it ends up with only the six common clusters.
    /// </summary>
    private static Dict SE_RangeExtenderClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(3);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"device_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_Devices, myModule__py, "SE_Devices"), new SymbolId(symbol_RANGE_EXTENDER));
        classDict[(object)"device_version"] = fqq;
        return classDict;
    }
    /// <summary>
    /// Generic event server body, shared by the message, price and load-control servers. Its
    /// None-valued slots are filled by subclass dicts. The message server sets the event and
    /// confirmation record types plus the send and cancel commands. The price server sets the event
    /// and get-scheduled record types and the send command only. The load-control server sets all
    /// five. Any slot a subclass leaves out keeps None through inheritance.
    /// </summary>
    private static Dict SE_EventCluster_serverClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(30);
        classDict[(object)"__module__"] = __name__;
        // server_or_client is what separates this base from SE_EventCluster_client, which sets
        // Cluster_Type.CLIENT instead.
        classDict[(object)"server_or_client"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Cluster_Type, myModule__py, "Cluster_Type"), new SymbolId(symbol_SERVER));
        // True is resolved through CheckInitializedOrBuiltin while the dict is built, so the
        // attribute holds that value rather than a reference to the name.
        classDict[(object)"enable_APS_encryption"] = Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True");
        classDict[(object)"event_record_type"] = null;
        classDict[(object)"confirmation_record_type"] = null;
        classDict[(object)"get_scheduled_events_record_type"] = null;
        classDict[(object)"send_event_command"] = null;
        // Both response identifiers start as ZCL_Cluster.ZCL_Cluster.DEFAULT_RESPONSE, and no
        // subclass dict in this module overrides either one.
        classDict[(object)"send_event_response_identifier"] = Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, myModule__py, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_DEFAULT_RESPONSE));
        classDict[(object)"cancel_event_command"] = null;
        classDict[(object)"cancel_event_response_identifier"] = Ops.GetAttr(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, myModule__py, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_DEFAULT_RESPONSE));
        classDict[(object)"allow_overlapping_events"] = Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
        classDict[(object)"default_confirmation_callback"] = null;
        // __init__ uses the variable-arity FunctionN wrapper over self, endpoint and extra_params.
        // The other methods use the fixed-arity Function1..Function4 wrappers.
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(__init__), new string[] { "self", "endpoint", "extra_params" }, new object[0], false, true);
        classDict[(object)"_get_saved_events"] = new Function2(myModule__py, "_get_saved_events", new CallTargetWithContext2(_get_saved_events), new string[] { "self", "record_class" }, new object[0]);
        classDict[(object)"_write_event_file"] = new Function2(myModule__py, "_write_event_file", new CallTargetWithContext2(_write_event_file), new string[] { "self", "SE_event_record" }, new object[0]);
        classDict[(object)"_remove_event_file"] = new Function2(myModule__py, "_remove_event_file", new CallTargetWithContext2(_remove_event_file), new string[] { "self", "event_id" }, new object[0]);
        // Defaults bind to trailing parameters: the single null default makes address_list
        // optional, while event_record stays required.
        classDict[(object)"send_event"] = new Function3(myModule__py, "send_event", new CallTargetWithContext3(send_event), new string[] { "self", "event_record", "address_list" }, new object[] { null });
        classDict[(object)"add_event"] = new Function2(myModule__py, "add_event", new CallTargetWithContext2(SE_EventCluster_server_add_event), new string[] { "self", "event_record" }, new object[0]);
        // The default for remove_event is evaluated once, when this dict is built, and reused by
        // every call that omits it. SE_PriceCluster_server and the load-control server replace
        // cancel_event with a two-parameter version that takes no remove_event.
        classDict[(object)"cancel_event"] = new Function3(myModule__py, "cancel_event", new CallTargetWithContext3(SE_EventCluster_server_cancel_event), new string[] { "self", "cancel_event_record", "remove_event" }, new object[] { Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True") });
        classDict[(object)"cancel_all_events"] = new Function2(myModule__py, "cancel_all_events", new CallTargetWithContext2(SE_EventCluster_server_cancel_all_events), new string[] { "self", "cancel_all_events_record" }, new object[0]);
        classDict[(object)"event_confirmation_handler"] = new Function3(myModule__py, "event_confirmation_handler", new CallTargetWithContext3(event_confirmation_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        classDict[(object)"get_current_event_handler"] = new Function3(myModule__py, "get_current_event_handler", new CallTargetWithContext3(get_current_event_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        classDict[(object)"get_scheduled_events_handler"] = new Function3(myModule__py, "get_scheduled_events_handler", new CallTargetWithContext3(get_scheduled_events_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        // The Python key and the C# target differ here. The client dict binds the same key
        // discovered_matching_cluster to another target, so the two classes run different code
        // under one method name.
        classDict[(object)"discovered_matching_cluster"] = new Function2(myModule__py, "discovered_matching_cluster", new CallTargetWithContext2(EventServer_discovered_matching_cluster), new string[] { "self", "address" }, new object[0]);
        classDict[(object)"remove_matching_cluster"] = new Function2(myModule__py, "remove_matching_cluster", new CallTargetWithContext2(EventServer_remove_matching_cluster), new string[] { "self", "address" }, new object[0]);
        // Likewise, tick_sec maps to EventServer_tick_sec here and to event_client_tick_sec in the
        // client dict.
        classDict[(object)"tick_sec"] = new Function1(myModule__py, "tick_sec", new CallTargetWithContext1(EventServer_tick_sec), new string[] { "self" }, new object[0]);
        // Takes self, conversation, response_frame and response_list, matching Function4. The
        // three error callbacks after it take conversation and error_str instead.
        classDict[(object)"ignore_duplicate_command_callback"] = new Function4(myModule__py, "ignore_duplicate_command_callback", new CallTargetWithContext4(EventServer_ignore_duplicate_command_callback), new string[] { "self", "conversation", "response_frame", "response_list" }, new object[0]);
        classDict[(object)"send_event_error_callback"] = new Function3(myModule__py, "send_event_error_callback", new CallTargetWithContext3(EventServer_send_event_error_callback), new string[] { "self", "conversation", "error_str" }, new object[0]);
        classDict[(object)"send_cancel_event_error_callback"] = new Function3(myModule__py, "send_cancel_event_error_callback", new CallTargetWithContext3(EventServer_send_cancel_event_error_callback), new string[] { "self", "conversation", "error_str" }, new object[0]);
        classDict[(object)"send_cancel_all_events_error_callback"] = new Function3(myModule__py, "send_cancel_all_events_error_callback", new CallTargetWithContext3(EventServer_send_cancel_all_events_error_callback), new string[] { "self", "conversation", "error_str" }, new object[0]);
        return classDict;
    }
    /// <summary>
    /// Generic event client body, shared by the message and price clients. The message client fills
    /// the event, cancel and confirmation record types and the get-current and confirm commands.
    /// The price client fills the event and get-scheduled record types and the get-current and
    /// get-scheduled commands. Anything not set, such as the message client's
    /// get_scheduled_events_command, stays None.
    /// </summary>
    private static Dict SE_EventCluster_clientClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(34);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"server_or_client"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Cluster_Type, myModule__py, "Cluster_Type"), new SymbolId(symbol_CLIENT));
        classDict[(object)"enable_APS_encryption"] = Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True");
        classDict[(object)"event_record_type"] = null;
        classDict[(object)"confirmation_record_type"] = null;
        classDict[(object)"allow_overlapping_events"] = Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
        classDict[(object)"get_scheduled_events_record_type"] = null;
        classDict[(object)"cancel_event_record_type"] = null;
        classDict[(object)"get_current_event_command"] = null;
        // The message client keeps this empty string, while the price client overrides it with a
        // one-character string.
        classDict[(object)"get_current_event_command_payload"] = "";
        classDict[(object)"get_scheduled_events_command"] = null;
        classDict[(object)"confirm_event_command"] = null;
        classDict[(object)"default_send_event_callback"] = null;
        classDict[(object)"default_cancel_event_callback"] = null;
        classDict[(object)"default_event_update_callback"] = null;
        // These three entries form a matched key, default and description for one setting; the
        // default comes from the module field fqr.
        classDict[(object)"SE_CLIENT_ACTIVE_EVENT_CHECK_RATE_REGKEY"] = "SE_EventCluster_client.active_event_check_rate";
        classDict[(object)"SE_CLIENT_ACTIVE_EVENT_CHECK_RATE_DEFAULT"] = fqr;
        classDict[(object)"SE_CLIENT_ACTIVE_EVENT_CHECK_RATE_DOCSTRING"] = "How often, in seconds, an SE client cluster without an active event asks its servers for the current event (0: never).";
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(SE_EventCluster_client_init), new string[] { "self", "endpoint", "extra_params" }, new object[0], false, true);
        classDict[(object)"send_event_handler"] = new Function3(myModule__py, "send_event_handler", new CallTargetWithContext3(send_event_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        classDict[(object)"cancel_event_handler"] = new Function3(myModule__py, "cancel_event_handler", new CallTargetWithContext3(cancel_event_handler), new string[] { "self", "frame", "conversation" }, new object[0]);
        // The null default makes address optional for get_current_event.
        classDict[(object)"get_current_event"] = new Function2(myModule__py, "get_current_event", new CallTargetWithContext2(get_current_event), new string[] { "self", "address" }, new object[] { null });
        // The two null defaults cover both trailing parameters, so get_scheduled_events can be
        // called with self only.
        classDict[(object)"get_scheduled_events"] = new Function3(myModule__py, "get_scheduled_events", new CallTargetWithContext3(get_scheduled_events), new string[] { "self", "address", "record" }, new object[] { null, null });
        classDict[(object)"remove_event"] = new Function2(myModule__py, "remove_event", new CallTargetWithContext2(remove_event), new string[] { "self", "event_record" }, new object[0]);
        // update_active_event and confirm_event below each take one argument that defaults to
        // None.
        classDict[(object)"update_active_event"] = new Function2(myModule__py, "update_active_event", new CallTargetWithContext2(update_active_event), new string[] { "self", "new_active_event" }, new object[] { null });
        classDict[(object)"confirm_event"] = new Function2(myModule__py, "confirm_event", new CallTargetWithContext2(confirm_event), new string[] { "self", "confirmation_record" }, new object[] { null });
        classDict[(object)"remove_all_events"] = new Function1(myModule__py, "remove_all_events", new CallTargetWithContext1(remove_all_events), new string[] { "self" }, new object[0]);
        classDict[(object)"discovered_matching_cluster"] = new Function2(myModule__py, "discovered_matching_cluster", new CallTargetWithContext2(discovered_matching_cluster), new string[] { "self", "address" }, new object[0]);
        classDict[(object)"remove_matching_cluster"] = new Function2(myModule__py, "remove_matching_cluster", new CallTargetWithContext2(remove_matching_cluster), new string[] { "self", "address" }, new object[0]);
        classDict[(object)"tick_sec"] = new Function1(myModule__py, "tick_sec", new CallTargetWithContext1(event_client_tick_sec), new string[] { "self" }, new object[0]);
        // Has the same four-parameter shape as the server's ignore_duplicate_command_callback.
        classDict[(object)"ignore_not_found_command_callback"] = new Function4(myModule__py, "ignore_not_found_command_callback", new CallTargetWithContext4(ignore_not_found_command_callback), new string[] { "self", "conversation", "response_frame", "response_list" }, new object[0]);
        classDict[(object)"get_current_event_error_callback"] = new Function3(myModule__py, "get_current_event_error_callback", new CallTargetWithContext3(get_current_event_error_callback), new string[] { "self", "conversation", "error_str" }, new object[0]);
        classDict[(object)"get_scheduled_events_error_callback"] = new Function3(myModule__py, "get_scheduled_events_error_callback", new CallTargetWithContext3(get_scheduled_events_error_callback), new string[] { "self", "conversation", "error_str" }, new object[0]);
        classDict[(object)"confirm_event_error_callback"] = new Function3(myModule__py, "confirm_event_error_callback", new CallTargetWithContext3(confirm_event_error_callback), new string[] { "self", "conversation", "error_str" }, new object[0]);
        return classDict;
    }
    /// <summary>
    /// Body of the timed-record base. __init__ takes start_time and duration_in_minutes with no
    /// defaults, and each subclass here supplies its own __init__ with defaults.
    /// DisplayMessageRecord overrides confirm_event and get_id, PublishPriceRecord overrides
    /// get_id, and LoadControlEventRecord overrides check_if_ended and get_id. None of them
    /// replaces update_times, adjust_duration, TX_success_callback, to_file or from_file. This dict
    /// has no extract or export; each subclass supplies those.
    /// </summary>
    private static Dict SE_Event_RecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(10);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(event_record_init), new string[] { "self", "start_time", "duration_in_minutes" }, new object[0]);
        classDict[(object)"update_times"] = new Function1(myModule__py, "update_times", new CallTargetWithContext1(update_times), new string[] { "self" }, new object[0]);
        classDict[(object)"adjust_duration"] = new Function1(myModule__py, "adjust_duration", new CallTargetWithContext1(adjust_duration), new string[] { "self" }, new object[0]);
        classDict[(object)"confirm_event"] = new Function3(myModule__py, "confirm_event", new CallTargetWithContext3(SE_Event_Record_confirm_event), new string[] { "self", "address", "confirmation_record" }, new object[0]);
        classDict[(object)"check_if_ended"] = new Function1(myModule__py, "check_if_ended", new CallTargetWithContext1(SE_Event_Record_check_if_ended), new string[] { "self" }, new object[0]);
        classDict[(object)"get_id"] = new Function1(myModule__py, "get_id", new CallTargetWithContext1(SE_Event_Record_get_id), new string[] { "self" }, new object[0]);
        classDict[(object)"TX_success_callback"] = new Function2(myModule__py, "TX_success_callback", new CallTargetWithContext2(TX_success_callback), new string[] { "self", "conversation" }, new object[0]);
        classDict[(object)"to_file"] = new Function2(myModule__py, "to_file", new CallTargetWithContext2(to_file), new string[] { "self", "file" }, new object[0]);
        classDict[(object)"from_file"] = new Function2(myModule__py, "from_file", new CallTargetWithContext2(from_file), new string[] { "self", "file" }, new object[0]);
        return classDict;
    }
    private static Dict DisplayMessageRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(6);
        classDict[(object)"__module__"] = __name__;
        // The five null defaults line up with message_id through message, so every named parameter
        // after self is optional. extra_params takes no default.
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(DisplayMessageRecord_init), new string[] { "self", "message_id", "message_control", "start_time", "duration_in_minutes", "message", "extra_params" }, new object[] { null, null, null, null, null }, false, true);
        classDict[(object)"confirm_event"] = new Function3(myModule__py, "confirm_event", new CallTargetWithContext3(DisplayMessageRecord_confirm_event), new string[] { "self", "address", "confirmation_record" }, new object[0]);
        classDict[(object)"get_id"] = new Function1(myModule__py, "get_id", new CallTargetWithContext1(DisplayMessageRecord_get_id), new string[] { "self" }, new object[0]);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(DisplayMessageRecord_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(DisplayMessageRecord_export), new string[] { "self" }, new object[0]);
        return classDict;
    }
    /// <summary>
    /// CancelMessageRecord derives from Misc_Types.Record, not SE_Event_Record, so it has none of
    /// the timing or file methods. message_id and message_control both default to None.
    /// </summary>
    private static Dict CancelMessageRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(5);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(CancelMessageRecord_init), new string[] { "self", "message_id", "message_control", "extra_params" }, new object[] { null, null }, false, true);
        classDict[(object)"get_id"] = new Function1(myModule__py, "get_id", new CallTargetWithContext1(CancelMessageRecord_get_id), new string[] { "self" }, new object[0]);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(CancelMessageRecord_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(CancelMessageRecord_export), new string[] { "self" }, new object[0]);
        return classDict;
    }
    private static Dict MessageConfirmationRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(5);
        classDict[(object)"__module__"] = __name__;
        // Same shape as CancelMessageRecord: message_id and confirmation_time both default to
        // None.
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(MessageConfirmationRecord_init), new string[] { "self", "message_id", "confirmation_time", "extra_params" }, new object[] { null, null }, false, true);
        classDict[(object)"get_id"] = new Function1(myModule__py, "get_id", new CallTargetWithContext1(MessageConfirmationRecord_get_id), new string[] { "self" }, new object[0]);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(MessageConfirmationRecord_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(MessageConfirmationRecord_export), new string[] { "self" }, new object[0]);
        return classDict;
    }
    /// <summary>
    /// clusterCommand is fetched once and shared by all four tuples. Each constant pairs
    /// ZCL_Misc.CLUSTER_COMMAND with a module field. GET_LAST_MESSAGE and DISPLAY_MESSAGE hold
    /// equal pairs, as do MESSAGE_CONFIRMATION and CANCEL_MESSAGE. The server dict reads
    /// DISPLAY_MESSAGE and CANCEL_MESSAGE, and the client dict reads GET_LAST_MESSAGE and
    /// MESSAGE_CONFIRMATION.
    /// </summary>
    private static Dict SE_MessageCluster_commandsClassDict(object context, object locals) {
        object clusterCommand = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_CLUSTER_COMMAND));
        Dict classDict = Ops.MakeDict(5);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"GET_LAST_MESSAGE"] = Ops.MakeTuple(clusterCommand, fqr);
        classDict[(object)"MESSAGE_CONFIRMATION"] = Ops.MakeTuple(clusterCommand, fqq);
        classDict[(object)"DISPLAY_MESSAGE"] = Ops.MakeTuple(clusterCommand, fqr);
        classDict[(object)"CANCEL_MESSAGE"] = Ops.MakeTuple(clusterCommand, fqq);
        return classDict;
    }
    /// <summary>
    /// Fills the event server's slots for messaging and overrides add_event and cancel_all_events.
    /// cancel_event and the handlers stay those of SE_EventCluster_server, and
    /// get_scheduled_events_record_type is not set, so it stays None.
    /// </summary>
    private static Dict SE_MessageCluster_serverClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(9);
        classDict[(object)"__module__"] = __name__;
        // The server and client dicts both read SE_Clusters.MESSAGE_CLUSTER_ID, so the two classes
        // carry equal cluster_id values.
        classDict[(object)"cluster_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new SymbolId(symbol_MESSAGE_CLUSTER_ID));
        classDict[(object)"event_record_type"] = Ops.CheckInitializedOrBuiltin(DisplayMessageRecord, myModule__py, "DisplayMessageRecord");
        classDict[(object)"confirmation_record_type"] = Ops.CheckInitializedOrBuiltin(MessageConfirmationRecord, myModule__py, "MessageConfirmationRecord");
        // The command tuple is read from the commands class at dict-build time, so the stored
        // value is fixed when the class is created.
        classDict[(object)"send_event_command"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_MessageCluster_commands, myModule__py, "SE_MessageCluster_commands"), new SymbolId(symbol_DISPLAY_MESSAGE));
        classDict[(object)"cancel_event_command"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_MessageCluster_commands, myModule__py, "SE_MessageCluster_commands"), new SymbolId(symbol_CANCEL_MESSAGE));
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(SE_MessageCluster_server_init), new string[] { "self", "endpoint", "extra_params" }, new object[0], false, true);
        classDict[(object)"add_event"] = new Function2(myModule__py, "add_event", new CallTargetWithContext2(SE_MessageCluster_server_add_event), new string[] { "self", "event_record" }, new object[0]);
        classDict[(object)"cancel_all_events"] = new Function2(myModule__py, "cancel_all_events", new CallTargetWithContext2(cancel_all_events), new string[] { "self", "cancel_all_events_record" }, new object[0]);
        return classDict;
    }
    /// <summary>
    /// Sets only these slots and its own __init__ target. send_event_handler, cancel_event_handler
    /// and the rest come from SE_EventCluster_client.
    /// </summary>
    private static Dict SE_MessageCluster_clientClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(8);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"cluster_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new SymbolId(symbol_MESSAGE_CLUSTER_ID));
        classDict[(object)"event_record_type"] = Ops.CheckInitializedOrBuiltin(DisplayMessageRecord, myModule__py, "DisplayMessageRecord");
        classDict[(object)"cancel_event_record_type"] = Ops.CheckInitializedOrBuiltin(CancelMessageRecord, myModule__py, "CancelMessageRecord");
        classDict[(object)"confirmation_record_type"] = Ops.CheckInitializedOrBuiltin(MessageConfirmationRecord, myModule__py, "MessageConfirmationRecord");
        classDict[(object)"get_current_event_command"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_MessageCluster_commands, myModule__py, "SE_MessageCluster_commands"), new SymbolId(symbol_GET_LAST_MESSAGE));
        classDict[(object)"confirm_event_command"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_MessageCluster_commands, myModule__py, "SE_MessageCluster_commands"), new SymbolId(symbol_MESSAGE_CONFIRMATION));
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(messaging_client_init), new string[] { "self", "endpoint", "extra_params" }, new object[0], false, true);
        return classDict;
    }
    private static Dict PublishPriceRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(5);
        classDict[(object)"__module__"] = __name__;
        // Sixteen defaults cover every parameter from provider_id through
        // alternate_cost_trailing_digit, so only self is required. Traced in order:
        // unit_of_measure takes fqr, currency frd, price_trailing_digit fre, number_of_price_tiers
        // frf, while provider_id, rate_label, issuer_event_id, start_time, duration_in_minutes and
        // price take None.
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(price_record_init), new string[] { "self", "provider_id", "rate_label", "issuer_event_id", "unit_of_measure", "currency", "price_trailing_digit", "number_of_price_tiers", "start_time", "duration_in_minutes", "price", "price_ratio", "generation_price", "generation_price_ratio", "alternate_cost_delivered", "alternate_cost_unit", "alternate_cost_trailing_digit", "extra_params" }, new object[] { null, null, null, fqr, frd, fre, frf, null, null, null, frg, fqv, frg, fqv, frg, frg }, false, true);
        // get_id and extract wrap targets named plainly get_id and extract, while export wraps
        // PublishPriceRecord_export.
        classDict[(object)"get_id"] = new Function1(myModule__py, "get_id", new CallTargetWithContext1(get_id), new string[] { "self" }, new object[0]);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(PublishPriceRecord_export), new string[] { "self" }, new object[0]);
        return classDict;
    }
    /// <summary>
    /// Query record built on Misc_Types.Record. start_time and number_of_events both default to
    /// fqr, so it can be built with self only. GetScheduledEventsRecord below has the same shape.
    /// </summary>
    private static Dict GetScheduledPricesRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(GetScheduledPricesRecord_init), new string[] { "self", "start_time", "number_of_events", "extra_params" }, new object[] { fqr, fqr }, false, true);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(GetScheduledPricesRecord_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(GetScheduledPricesRecord_export), new string[] { "self" }, new object[0]);
        return classDict;
    }
    /// <summary>
    /// GET_CURRENT_PRICE and PUBLISH_PRICE are equal pairs, and GET_SCHEDULED_PRICES uses fqq.
    /// Three constants plus __module__ give MakeDict(4).
    /// </summary>
    private static Dict SE_PriceCluster_commandsClassDict(object context, object locals) {
        object clusterCommand = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_CLUSTER_COMMAND));
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"GET_CURRENT_PRICE"] = Ops.MakeTuple(clusterCommand, fqr);
        classDict[(object)"GET_SCHEDULED_PRICES"] = Ops.MakeTuple(clusterCommand, fqq);
        classDict[(object)"PUBLISH_PRICE"] = Ops.MakeTuple(clusterCommand, fqr);
        return classDict;
    }
    /// <summary>
    /// The price server sets no confirmation_record_type and no cancel_event_command, so both stay
    /// None from SE_EventCluster_server. Its cancel_event and cancel_all_events replace the base
    /// versions, and cancel_event here has only two parameters, so it takes no remove_event
    /// argument.
    /// </summary>
    private static Dict SE_PriceCluster_serverClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(8);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"cluster_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new SymbolId(symbol_PRICE_CLUSTER_ID));
        classDict[(object)"event_record_type"] = Ops.CheckInitializedOrBuiltin(PublishPriceRecord, myModule__py, "PublishPriceRecord");
        classDict[(object)"get_scheduled_events_record_type"] = Ops.CheckInitializedOrBuiltin(GetScheduledPricesRecord, myModule__py, "GetScheduledPricesRecord");
        classDict[(object)"send_event_command"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_PriceCluster_commands, myModule__py, "SE_PriceCluster_commands"), new SymbolId(symbol_PUBLISH_PRICE));
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(SE_PriceCluster_server_init), new string[] { "self", "endpoint", "extra_params" }, new object[0], false, true);
        classDict[(object)"cancel_event"] = new Function2(myModule__py, "cancel_event", new CallTargetWithContext2(SE_PriceCluster_server_cancel_event), new string[] { "self", "cancel_event_record" }, new object[0]);
        classDict[(object)"cancel_all_events"] = new Function2(myModule__py, "cancel_all_events", new CallTargetWithContext2(SE_PriceCluster_server_cancel_all_events), new string[] { "self", "cancel_all_events_record" }, new object[0]);
        return classDict;
    }
    /// <summary>
    /// The price client overrides the payload. confirm_event_command and cancel_event_record_type
    /// stay None from SE_EventCluster_client.
    /// </summary>
    private static Dict SE_PriceCluster_clientClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(8);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"cluster_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new SymbolId(symbol_PRICE_CLUSTER_ID));
        classDict[(object)"event_record_type"] = Ops.CheckInitializedOrBuiltin(PublishPriceRecord, myModule__py, "PublishPriceRecord");
        classDict[(object)"get_scheduled_events_record_type"] = Ops.CheckInitializedOrBuiltin(GetScheduledPricesRecord, myModule__py, "GetScheduledPricesRecord");
        classDict[(object)"get_current_event_command"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_PriceCluster_commands, myModule__py, "SE_PriceCluster_commands"), new SymbolId(symbol_GET_CURRENT_PRICE));
        // Replaces the base's empty payload attribute with a one-character string.
        classDict[(object)"get_current_event_command_payload"] = "\x00";
        classDict[(object)"get_scheduled_events_command"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_PriceCluster_commands, myModule__py, "SE_PriceCluster_commands"), new SymbolId(symbol_GET_SCHEDULED_PRICES));
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(SE_PriceCluster_client_init), new string[] { "self", "endpoint", "extra_params" }, new object[0], false, true);
        return classDict;
    }
    private static Dict LoadControlEventRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(6);
        classDict[(object)"__module__"] = __name__;
        // Thirteen defaults cover every parameter after self, so only self is required. Traced in
        // order: issuer_event_id is None, device_class frk and utility_enrollment_group fqr;
        // start_time, duration_in_minutes and criticality_level are None. The two temperature
        // offsets take frg, the two set points frl, average_load_adjustment_percentage frm,
        // duty_cycle frg and event_control fqr.
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(LoadControlEventRecord_init), new string[] { "self", "issuer_event_id", "device_class", "utility_enrollment_group", "start_time", "duration_in_minutes", "criticality_level", "cooling_temperature_offset", "heating_temperature_offset", "cooling_temperature_set_point", "heating_temperature_set_point", "average_load_adjustment_percentage", "duty_cycle", "event_control", "extra_params" }, new object[] { null, frk, fqr, null, null, null, frg, frg, frl, frl, frm, frg, fqr }, false, true);
        // The only record here besides SE_Event_Record itself that defines check_if_ended.
        classDict[(object)"check_if_ended"] = new Function1(myModule__py, "check_if_ended", new CallTargetWithContext1(LoadControlEventRecord_check_if_ended), new string[] { "self" }, new object[0]);
        classDict[(object)"get_id"] = new Function1(myModule__py, "get_id", new CallTargetWithContext1(LoadControlEventRecord_get_id), new string[] { "self" }, new object[0]);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(LoadControlEventRecord_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(LoadControlEventRecord_export), new string[] { "self" }, new object[0]);
        return classDict;
    }
    private static Dict CancelLoadControlEventRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(5);
        classDict[(object)"__module__"] = __name__;
        // The five defaults give device_class frk and utility_enrollment_group fqr, the same as
        // LoadControlEventRecord, so a cancel built without them carries the same values as an
        // event built without them. cancel_control and effective_time default to fqr.
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(CancelLoadControlEventRecord_init), new string[] { "self", "issuer_event_id", "device_class", "utility_enrollment_group", "cancel_control", "effective_time", "extra_params" }, new object[] { null, frk, fqr, fqr, fqr }, false, true);
        classDict[(object)"get_id"] = new Function1(myModule__py, "get_id", new CallTargetWithContext1(CancelLoadControlEventRecord_get_id), new string[] { "self" }, new object[0]);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(CancelLoadControlEventRecord_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(CancelLoadControlEventRecord_export), new string[] { "self" }, new object[0]);
        return classDict;
    }
    private static Dict CancelAllLoadControlEventsRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        // A fixed two-parameter Function2 is used instead of FunctionN, so this constructor has no
        // extra_params. cancel_control defaults to fqr.
        classDict[(object)"__init__"] = new Function2(myModule__py, "__init__", new CallTargetWithContext2(CancelAllLoadControlEventsRecord_init), new string[] { "self", "cancel_control" }, new object[] { fqr });
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(CancelAllLoadControlEventsRecord_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(CancelAllLoadControlEventsRecord_export), new string[] { "self" }, new object[0]);
        return classDict;
    }
    private static Dict ReportEventStatusRecordClassDict(object context, object locals) {
        // Built once, each time this helper runs. Misc_Types.Base16String is called on "00"
        // repeated frp times (Ops.Multiply on a string repeats it), so its argument is twice frp
        // characters long.
        object defaultSignature = Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Base16String)), Ops.Multiply("00", frp));
        Dict classDict = Ops.MakeDict(6);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"default_signature"] = defaultSignature;
        // Eleven defaults for eleven parameters: nine None, then fqr for signature_type and
        // defaultSignature for signature, so only self is required. default_signature and the
        // signature default are the same object, so every record built without a signature shares
        // it.
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(ReportEventStatusRecord_init), new string[] { "self", "issuer_event_id", "event_status", "event_status_time", "criticality_level_applied", "cooling_temperature_set_point_applied", "heating_temperature_set_point_applied", "average_load_adjustment_percentage_applied", "duty_cycle_applied", "event_control", "signature_type", "signature", "extra_params" }, new object[] { null, null, null, null, null, null, null, null, null, fqr, defaultSignature }, false, true);
        classDict[(object)"get_id"] = new Function1(myModule__py, "get_id", new CallTargetWithContext1(ReportEventStatusRecord_get_id), new string[] { "self" }, new object[0]);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(ReportEventStatusRecord_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(ReportEventStatusRecord_export), new string[] { "self" }, new object[0]);
        return classDict;
    }
    private static Dict GetScheduledEventsRecordClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        // Same shape as GetScheduledPricesRecord; the load-control server stores it as its
        // get-scheduled record type.
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(GetScheduledEventsRecord_init), new string[] { "self", "start_time", "number_of_events", "extra_params" }, new object[] { fqr, fqr }, false, true);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(GetScheduledEventsRecord_extract), new string[] { "self", "buffer" }, new object[0]);
        classDict[(object)"export"] = new Function1(myModule__py, "export", new CallTargetWithContext1(GetScheduledEventsRecord_export), new string[] { "self" }, new object[0]);
        return classDict;
    }
    /// <summary>
    /// REPORT_EVENT_STATUS and LOAD_CONTROL_EVENT are equal pairs, GET_SCHEDULED_EVENTS and
    /// CANCEL_LOAD_CONTROL_EVENT are equal pairs, and CANCEL_ALL_LOAD_CONTROL_EVENTS alone uses
    /// frc. The server dict reads LOAD_CONTROL_EVENT and CANCEL_LOAD_CONTROL_EVENT.
    /// </summary>
    private static Dict SE_DemandResponseLoadControlCluster_commandsClassDict(object context, object locals) {
        object clusterCommand = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_CLUSTER_COMMAND));
        Dict classDict = Ops.MakeDict(6);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"REPORT_EVENT_STATUS"] = Ops.MakeTuple(clusterCommand, fqr);
        classDict[(object)"GET_SCHEDULED_EVENTS"] = Ops.MakeTuple(clusterCommand, fqq);
        classDict[(object)"LOAD_CONTROL_EVENT"] = Ops.MakeTuple(clusterCommand, fqr);
        classDict[(object)"CANCEL_LOAD_CONTROL_EVENT"] = Ops.MakeTuple(clusterCommand, fqq);
        classDict[(object)"CANCEL_ALL_LOAD_CONTROL_EVENTS"] = Ops.MakeTuple(clusterCommand, frc);
        return classDict;
    }
    /// <summary>
    /// Fills every record-type and command slot that SE_EventCluster_server leaves None;
    /// default_confirmation_callback still stays None. It overrides cancel_event with a
    /// two-parameter version and also overrides cancel_all_events.
    /// </summary>
    private static Dict SE_DemandResponseLoadControlCluster_serverClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(10);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"cluster_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new SymbolId(symbol_DEMAND_RESPONSE_LOAD_CONTROL_CLUSTER_ID));
        classDict[(object)"event_record_type"] = Ops.CheckInitializedOrBuiltin(LoadControlEventRecord, myModule__py, "LoadControlEventRecord");
        classDict[(object)"confirmation_record_type"] = Ops.CheckInitializedOrBuiltin(ReportEventStatusRecord, myModule__py, "ReportEventStatusRecord");
        classDict[(object)"get_scheduled_events_record_type"] = Ops.CheckInitializedOrBuiltin(GetScheduledEventsRecord, myModule__py, "GetScheduledEventsRecord");
        classDict[(object)"send_event_command"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_DemandResponseLoadControlCluster_commands, myModule__py, "SE_DemandResponseLoadControlCluster_commands"), new SymbolId(symbol_LOAD_CONTROL_EVENT));
        classDict[(object)"cancel_event_command"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_DemandResponseLoadControlCluster_commands, myModule__py, "SE_DemandResponseLoadControlCluster_commands"), new SymbolId(symbol_CANCEL_LOAD_CONTROL_EVENT));
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContextN(SE_DemandResponseLoadControlCluster_server_init), new string[] { "self", "endpoint", "extra_params" }, new object[0], false, true);
        classDict[(object)"cancel_event"] = new Function2(myModule__py, "cancel_event", new CallTargetWithContext2(SE_DemandResponseLoadControlCluster_server_cancel_event), new string[] { "self", "cancel_event_record" }, new object[0]);
        classDict[(object)"cancel_all_events"] = new Function2(myModule__py, "cancel_all_events", new CallTargetWithContext2(SE_DemandResponseLoadControlCluster_server_cancel_all_events), new string[] { "self", "cancel_all_events_record" }, new object[0]);
        return classDict;
    }
    /// <summary>
    /// The metering client sets server_or_client and enable_APS_encryption itself, defines no
    /// __init__ or other methods, and keeps its command pairs on the class. GET_PROFILE and
    /// GET_PROFILE_RESPONSE are equal pairs, as are REQUEST_MIRROR_RESPONSE and REQUEST_MIRROR, and
    /// REMOVE_MIRROR uses frc.
    /// </summary>
    private static Dict SE_SimpleMeteringCluster_clientClassDict(object context, object locals) {
        object clusterCommand = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(ZCL_Misc, myModule__py, "ZCL_Misc"), new SymbolId(symbol_CLUSTER_COMMAND));
        Dict classDict = Ops.MakeDict(9);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"cluster_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new SymbolId(symbol_METERING_CLUSTER_ID));
        classDict[(object)"server_or_client"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Cluster_Type, myModule__py, "Cluster_Type"), new SymbolId(symbol_CLIENT));
        classDict[(object)"enable_APS_encryption"] = Ops.CheckInitializedOrBuiltin(True.CurrentValue, myModule__py, "True");
        classDict[(object)"GET_PROFILE"] = Ops.MakeTuple(clusterCommand, fqr);
        classDict[(object)"REQUEST_MIRROR_RESPONSE"] = Ops.MakeTuple(clusterCommand, fqq);
        classDict[(object)"REMOVE_MIRROR"] = Ops.MakeTuple(clusterCommand, frc);
        classDict[(object)"GET_PROFILE_RESPONSE"] = Ops.MakeTuple(clusterCommand, fqr);
        classDict[(object)"REQUEST_MIRROR"] = Ops.MakeTuple(clusterCommand, fqq);
        return classDict;
    }
    /// <summary>
    /// Sets enable_APS_encryption to False, while the event server, event client and metering
    /// client dicts set True. It defines no methods, so its behaviour is that of
    /// ZCL_Cluster.ZCL_Cluster.
    /// </summary>
    private static Dict SE_KeyEstablishmentCluster_serverClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"cluster_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new SymbolId(symbol_KEY_ESTABLISHMENT_CLUSTER_ID));
        classDict[(object)"server_or_client"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Cluster_Type, myModule__py, "Cluster_Type"), new SymbolId(symbol_SERVER));
        classDict[(object)"enable_APS_encryption"] = Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
        return classDict;
    }
    /// <summary>
    /// Differs from the server dict only in server_or_client; cluster_id and the encryption setting
    /// are the same.
    /// </summary>
    private static Dict SE_KeyEstablishmentCluster_clientClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"cluster_id"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(SE_Clusters, myModule__py, "SE_Clusters"), new SymbolId(symbol_KEY_ESTABLISHMENT_CLUSTER_ID));
        classDict[(object)"server_or_client"] = Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Cluster_Type, myModule__py, "Cluster_Type"), new SymbolId(symbol_CLIENT));
        classDict[(object)"enable_APS_encryption"] = Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
        return classDict;
    }
}
