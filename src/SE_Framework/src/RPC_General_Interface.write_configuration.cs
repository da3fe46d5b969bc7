using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class RPC_General_Interface : CompiledModule {
    private const string SourceFile = "SE Framework\\src\\RPC_General_Interface.py";

    private const int AppendSymbol = 146;

    private const int ItemsSymbol = 140;

    private const int ClassSymbol = 55;

    private const int NameSymbol = 54;

    // Writes the dynamically loaded module names into the modules file
    public static object _write_modules_configuration(FunctionEnvironmentNDictionary context, object self) {
        bool tracebackUpdated = false;
        int line = 1094;
        bool completed = false;
        try {
            line = 1095;
            object logFile = null;
            line = 1096;
            try {
                line = 1097;
                logFile = OpenForWriting(context, self, symbol_MODULES_FILE);
                line = 1098;
                object allModules = Ops.MakeList();
                line = 1099;
                IEnumerator modules = Ops.GetEnumeratorForIteration(GetAttribute(context, self, symbol_dynamic_modules));
                while (modules.MoveNext()) {
                    line = 1100;
                    CallMethod(context, allModules, AppendSymbol, Ops.Add(modules.Current, "\n"));
                }
                line = 1101;
                CallMethod(context, logFile, symbol_writelines, allModules);
                line = 1102;
                CallMethod(context, logFile, symbol_close);
            } catch (System.Exception exception) {
                object error = MatchException(context, exception, "_write_modules_configuration", ref line, 1103, ref tracebackUpdated);
                if (error == null) throw;
                ReportWriteError(context, self, symbol_MODULES_FILE, logFile, error, ref line);
                Ops.ClearException(context);
                tracebackUpdated = false;
            }
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "_write_modules_configuration", ref tracebackUpdated);
        }
        return null;
    }

    // Writes the tags of the dynamically added interfaces into the interfaces file
    public static object _write_interfaces_configuration(FunctionEnvironmentNDictionary context, object self) {
        bool tracebackUpdated = false;
        int line = 1109;
        bool completed = false;
        try {
            line = 1110;
            object logFile = null;
            line = 1111;
            try {
                line = 1112;
                logFile = OpenForWriting(context, self, symbol_INTERFACES_FILE);
                line = 1113;
                object allInterfaces = Ops.MakeList();
                line = 1114;
                object interfaces = GetAttribute(context, GetAttribute(context, self, symbol_zigbee_node), symbol_interfaces);
                IEnumerator entries = Ops.GetEnumeratorForIteration(CallMethod(context, interfaces, ItemsSymbol));
                while (entries.MoveNext()) {
                    object[] pair = new object[2];
                    int count = Ops.GetEnumeratorValues(Ops.GetEnumeratorForUnpack(entries.Current), ref pair);
                    if (count != 2) throw Ops.ValueErrorForUnpackMismatch(2, count);
                    object tag = pair[0];
                    object interfaceEntry = pair[1];
                    line = 1116;
                    if (Ops.IsTrue(GetAttribute(context, interfaceEntry, symbol_dynamically_added))) {
                        line = 1117;
                        CallMethod(context, allInterfaces, AppendSymbol, Ops.Add(tag, "\n"));
                    }
                }
                line = 1118;
                CallMethod(context, logFile, symbol_writelines, allInterfaces);
                line = 1119;
                CallMethod(context, logFile, symbol_close);
            } catch (System.Exception exception) {
                object error = MatchException(context, exception, "_write_interfaces_configuration", ref line, 1120, ref tracebackUpdated);
                if (error == null) throw;
                ReportWriteError(context, self, symbol_INTERFACES_FILE, logFile, error, ref line);
                Ops.ClearException(context);
                tracebackUpdated = false;
            }
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "_write_interfaces_configuration", ref tracebackUpdated);
        }
        return null;
    }

    // Writes the dynamically added endpoints into the endpoints file
    public static object _write_endpoints_configuration(FunctionEnvironmentNDictionary context, object self) {
        bool tracebackUpdated = false;
        int line = 1126;
        bool completed = false;
        try {
            line = 1127;
            object logFile = null;
            line = 1128;
            try {
                line = 1129;
                logFile = OpenForWriting(context, self, symbol_ENDPOINTS_FILE);
                line = 1130;
                object allEndpoints = Ops.MakeList();
                line = 1131;
                object endpointTable = GetAttribute(context, GetAttribute(context, self, symbol_zigbee_node), symbol_endpoints);
                IEnumerator endpoints = Ops.GetEnumeratorForIteration(CallMethod(context, endpointTable, symbol_values));
                while (endpoints.MoveNext()) {
                    object endpoint = endpoints.Current;
                    line = 1132;
                    if (Ops.IsTrue(GetAttribute(context, endpoint, symbol_dynamically_added))) {
                        line = 1134;
                        object fields = Ops.MakeList(
                            ClassName(context, endpoint),
                            Ops.Mod("0x%02X", GetAttribute(context, endpoint, symbol_endpoint_id)),
                            Ops.Mod("0x%04X", GetAttribute(context, endpoint, symbol_profile_id)),
                            Ops.Mod("0x%04X", GetAttribute(context, endpoint, symbol_device_id)),
                            Ops.Mod("0x%02X", GetAttribute(context, endpoint, symbol_device_version)));
                        object entry = Ops.Add(CallMethod(context, " ", symbol_join, fields), "\n");
                        line = 1135;
                        CallMethod(context, allEndpoints, AppendSymbol, entry);
                    }
                }
                line = 1136;
                CallMethod(context, logFile, symbol_writelines, allEndpoints);
                line = 1137;
                CallMethod(context, logFile, symbol_close);
            } catch (System.Exception exception) {
                object error = MatchException(context, exception, "_write_endpoints_configuration", ref line, 1138, ref tracebackUpdated);
                if (error == null) throw;
                ReportWriteError(context, self, symbol_ENDPOINTS_FILE, logFile, error, ref line);
                Ops.ClearException(context);
                tracebackUpdated = false;
            }
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "_write_endpoints_configuration", ref tracebackUpdated);
        }
        return null;
    }

    // Writes the dynamically added server and client clusters into the clusters file
    public static object _write_clusters_configuration(FunctionEnvironmentNDictionary context, object self) {
        bool tracebackUpdated = false;
        int line = 1144;
        bool completed = false;
        try {
            line = 1146;
            object logFile = null;
            line = 1147;
            try {
                line = 1148;
                logFile = OpenForWriting(context, self, symbol_CLUSTERS_FILE);
                line = 1149;
                object allClusters = Ops.MakeList();
                line = 1150;
                object endpointTable = GetAttribute(context, GetAttribute(context, self, symbol_zigbee_node), symbol_endpoints);
                IEnumerator endpoints = Ops.GetEnumeratorForIteration(CallMethod(context, endpointTable, symbol_values));
                while (endpoints.MoveNext()) {
                    object endpoint = endpoints.Current;
                    AppendClusterEntries(context, allClusters, endpoint, symbol_server_clusters, "SERVER", ref line, 1151);
                    AppendClusterEntries(context, allClusters, endpoint, symbol_client_clusters, "CLIENT", ref line, 1155);
                }
                line = 1159;
                CallMethod(context, logFile, symbol_writelines, allClusters);
                line = 1160;
                CallMethod(context, logFile, symbol_close);
            } catch (System.Exception exception) {
                object error = MatchException(context, exception, "_write_clusters_configuration", ref line, 1161, ref tracebackUpdated);
                if (error == null) throw;
                ReportWriteError(context, self, symbol_CLUSTERS_FILE, logFile, error, ref line);
                Ops.ClearException(context);
                tracebackUpdated = false;
            }
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "_write_clusters_configuration", ref tracebackUpdated);
        }
        return null;
    }

    // Adds one line per dynamically added cluster of the given table of the endpoint
    private static void AppendClusterEntries(ICallerContext context, object allClusters, object endpoint, int clustersSymbol, string role, ref int line, int firstLine) {
        line = firstLine;
        object clusterTable = GetAttribute(context, endpoint, clustersSymbol);
        IEnumerator clusters = Ops.GetEnumeratorForIteration(CallMethod(context, clusterTable, symbol_values));
        while (clusters.MoveNext()) {
            object cluster = clusters.Current;
            line = firstLine + 1;
            if (Ops.IsTrue(GetAttribute(context, cluster, symbol_dynamically_added))) {
                line = firstLine + 2;
                object encryption = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), GetAttribute(context, cluster, symbol_enable_APS_encryption));
                object fields = Ops.MakeList(
                    ClassName(context, cluster),
                    Ops.Mod("0x%02X", GetAttribute(context, endpoint, symbol_endpoint_id)),
                    role,
                    Ops.Mod("0x%04X", GetAttribute(context, cluster, symbol_cluster_id)),
                    encryption);
                object entry = Ops.Add(CallMethod(context, " ", symbol_join, fields), "\n");
                line = firstLine + 3;
                CallMethod(context, allClusters, AppendSymbol, entry);
            }
        }
    }

    // Opens the file named by the given attribute of self for writing
    private static object OpenForWriting(ICallerContext context, object self, int fileSymbol) {
        object openFunction = Ops.CheckInitializedOrBuiltin(open.CurrentValue, context, "open");
        return Ops.CallWithContext(context, openFunction, GetAttribute(context, self, fileSymbol), "w");
    }

    // Records the traceback and returns the error when it is a Python Exception, otherwise null
    private static object MatchException(ICallerContext context, System.Exception exception, string functionName, ref int line, int handlerLine, ref bool tracebackUpdated) {
        Ops.UpdateTraceBack(context, SourceFile, line, functionName, ref tracebackUpdated);
        object pythonException = Ops.ExtractException(exception, context);
        line = handlerLine;
        return Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
    }

    // Sends the error message for a failed write and closes the file if it was opened
    private static void ReportWriteError(ICallerContext context, object self, int fileSymbol, object logFile, object error, ref int line) {
        int handlerLine = line;
        line = handlerLine + 1;
        object sendErrorMessage = GetAttribute(context, self, symbol__send_error_message);
        object severity = GetAttribute(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), symbol_ERROR);
        object message = Ops.Mod("RPC Interface - Error while modifying %s: %s", Ops.MakeTuple(GetAttribute(context, self, fileSymbol), error));
        Ops.CallWithContext(context, sendErrorMessage, severity, message);
        line = handlerLine + 2;
        if (Ops.IsNotRetBool(logFile, null)) {
            line = handlerLine + 3;
            CallMethod(context, logFile, symbol_close);
        }
    }

    private static object ClassName(ICallerContext context, object target) {
        return GetAttribute(context, GetAttribute(context, target, ClassSymbol), NameSymbol);
    }

    private static object GetAttribute(ICallerContext context, object target, int symbol) {
        return Ops.GetAttr(context, target, new SymbolId(symbol));
    }

    private static object CallMethod(ICallerContext context, object target, int symbol, params object[] args) {
        return Ops.CallWithContext(context, GetAttribute(context, target, symbol), args);
    }
}
