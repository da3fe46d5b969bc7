/*
 * Holds the bodies of several Python functions from SE_Profile.py, run through the IronPython
 * runtime, for an endpoint and an event cluster that keeps its events as files on disk.
 * _extra_init runs the base SE_Endpoint setup and attaches four client clusters. __init__ runs the
 * ZCL_Cluster constructor, makes sure a "SE_events" folder exists under the cluster directory, and
 * fills events_record_list through _get_saved_events. That method reads each file into a record,
 * deletes ended ones and keeps the rest sorted by start time. _write_event_file writes one record
 * to a file named by its id. Each function updates a line variable so that a failure's traceback
 * names the Python source line.
 */
using System;
using System.Collections;

using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class SE_Profile : IronPython.Compiler.CompiledModule {
    private const string SourceFile = "SE Framework\\src\\SE_Profile.py";

    /// <summary>
    /// Looks up an attribute by its interned symbol number, which is what the symbol_* fields hold.
    /// </summary>
    private static object Attr(ICallerContext context, object target, int symbol) {
        return Ops.GetAttr(context, target, new SymbolId(symbol));
    }

    /// <summary>
    /// Resolves a module-level name through the runtime check, which falls back to a builtin of
    /// that name if the module value is not set; the name string is used there and in any error.
    /// </summary>
    private static object Global(object value, ICallerContext context, string name) {
        return Ops.CheckInitializedOrBuiltin(value, context, name);
    }

    /// <summary>
    /// Raises UnboundLocalError for "self" before any write if self holds the uninitialized marker.
    /// </summary>
    private static void SetSelfAttr(ICallerContext context, object self, int symbol, object value) {
        if (self == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
        Ops.SetAttrStackHelper(value, self, new SymbolId(symbol), context);
    }

    /// <summary>
    /// Builds the tuple for a %-format whose first three fields are the cluster id, the runtime
    /// class name of self and the endpoint's id; the values follow them. For example, with cluster
    /// id 10, endpoint id 1 and one value "f", the message starts "Cluster 0x000A (" and ends
    /// "endpoint 0x01 - ... f". The format must hold exactly 3 + values.Length placeholders, or
    /// Ops.Mod raises.
    /// </summary>
    private static void SendClusterMessage(ICallerContext context, object self, int severitySymbol, string format, params object[] values) {
        object sendErrorMessage = Attr(context, self, symbol_send_error_message);
        object severity = Attr(context, Global(Error_Severity, context, "Error_Severity"), severitySymbol);
        object[] items = new object[3 + values.Length];
        items[0] = Attr(context, self, symbol_cluster_id);
        items[1] = Ops.GetAttr(context, Ops.GetAttr(context, self, SymbolTable.Class), SymbolTable.Name);
        items[2] = Attr(context, Attr(context, self, symbol_endpoint), symbol_endpoint_id);
        Array.Copy(values, 0, items, 3, values.Length);
        Ops.CallWithContext(context, sendErrorMessage, severity, Ops.Mod(format, Ops.MakeTuple(items)));
    }

    public static object _extra_init(FunctionEnvironment8Dictionary environment, object self) {
        ICallerContext context = environment;
        bool completed = false;
        bool traceBackFlag = false;
        int line = 0;
        object result;
        try {
            traceBackFlag = false;
            line = 68;
            // The base endpoint setup runs first; the clusters below are added after it.
            Ops.CallWithContext(context, Attr(context, Global(SE_Endpoint, context, "SE_Endpoint"), symbol__extra_init), self);
            line = 70;
            Ops.CallWithContext(context, Attr(context, self, symbol_add_cluster), Global(SE_MessageCluster_client, context, "SE_MessageCluster_client"));
            line = 71;
            Ops.CallWithContext(context, Attr(context, self, symbol_add_cluster), Global(SE_PriceCluster_client, context, "SE_PriceCluster_client"));
            line = 72;
            Ops.CallWithContext(context, Attr(context, self, symbol_add_cluster), Global(SE_SimpleMeteringCluster_client, context, "SE_SimpleMeteringCluster_client"));
            line = 73;
            // The time client cluster is reached as an attribute of the ZCL_Profile module, not as
            // a global of this one.
            Ops.CallWithContext(context, Attr(context, self, symbol_add_cluster), Attr(context, Global(ZCL_Profile, context, "ZCL_Profile"), symbol_ZCL_TimeCluster_client));
            result = null;
            completed = true;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "_extra_init", ref traceBackFlag); }
        return result;
    }
    /// <summary>
    /// The order matters. events_directory has to be set before _get_saved_events runs, because
    /// that method lists the directory, and the folder is created first so the listing does not
    /// fail on a missing path.
    /// </summary>
    public static object __init__(FunctionEnvironment32Dictionary environment, object self, object endpoint, object extra_params) {
        ICallerContext context = environment;
        bool completed = false;
        bool traceBackFlag = false;
        int line = 0;
        object result;
        try {
            traceBackFlag = false;
            line = 100;
            // The ZCL_Cluster constructor gets self and endpoint by position, and extra_params is
            // spread as keyword arguments, so it has to be a mapping.
            Ops.CallWithArgsTupleAndKeywordDictAndContext(context, Ops.GetAttr(context, Attr(context, Global(ZCL_Cluster, context, "ZCL_Cluster"), symbol_ZCL_Cluster), SymbolTable.Init), new object[] { self, endpoint }, new string[0], null, extra_params);
            line = 101;
            // This sets a list before loading, so the attribute exists even if loading raises.
            SetSelfAttr(context, self, symbol_events_record_list, Ops.MakeList(new object[0]));
            line = 102;
            SetSelfAttr(context, self, symbol_client_addresses, Ops.MakeList(new object[0]));
            line = 103;
            line = 104;
            // The directory is joined by plain string addition with "/", so directory must be a
            // string.
            SetSelfAttr(context, self, symbol_events_directory, Ops.Add(Attr(context, self, symbol_directory), "/SE_events"));
            line = 105;
            line = 107;
            if (Ops.IsTrue(Ops.Not(Ops.CallWithContext(context, Attr(context, Attr(context, Global(os, context, "os"), symbol_path), symbol_exists), Attr(context, self, symbol_events_directory))))) {
                line = 108;
                Ops.CallWithContext(context, Attr(context, Global(os, context, "os"), symbol_makedirs), Attr(context, self, symbol_events_directory));
            }
            line = 109;
            SetSelfAttr(context, self, symbol_events_record_list, Ops.CallWithContext(context, Attr(context, self, symbol__get_saved_events), Attr(context, self, symbol_event_record_type)));
            line = 110;
            result = null;
            completed = true;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "__init__", ref traceBackFlag); }
        return result;
    }
    /// <summary>
    /// Unpacks a packed argument array, which needs at least three entries in the order self,
    /// endpoint, extra_params.
    /// </summary>
    public static object __init__(FunctionEnvironment32Dictionary environment, object[] args) { return __init__(environment, args[0], args[1], args[2]); }
    /// <summary>
    /// Returns a new list of records of type record_class, one per readable file that has not
    /// ended, in ascending _utc_start_time order. A file that raises a Python Exception while being
    /// read is logged at ERROR and skipped, and the loop goes on with the next file.
    /// </summary>
    public static object _get_saved_events(FunctionEnvironment32Dictionary environment, object self, object record_class) {
        ICallerContext context = environment;
        bool traceBackFlag = false;
        int line = 0;
        bool completed = false;
        object events, fileNames, path, file, record, index, other, error;
        IEnumerator fileEnumerator;
        IEnumerator eventEnumerator;
        object result;
        try {
            traceBackFlag = false;
            line = 113;
            line = 115;
            events = Ops.MakeList(new object[0]);
            line = 116;
            fileNames = Ops.CallWithContext(context, Attr(context, Global(os, context, "os"), symbol_listdir), Attr(context, self, symbol_events_directory));
            line = 117;
            fileEnumerator = Ops.GetEnumeratorForIteration(fileNames);
            while (true) {
                if (!fileEnumerator.MoveNext()) {
                    break;
                }
                path = fileEnumerator.Current;
                line = 118;
                // os.listdir gives bare names, so the full path is rebuilt. For example, name
                // "0x000000FF" gives events_directory + "/0x000000FF".
                path = Ops.Add(Ops.Add(Attr(context, self, symbol_events_directory), "/"), path);
                line = 119;
                // The variable is reset for every file, so the handler closes only a handle opened
                // in this pass.
                file = null;
                line = 120;
                try {
                    line = 121;
                    file = Ops.CallWithContext(context, Global(open.CurrentValue, context, "open"), path, "rb");
                    line = 122;
                    record = Ops.CallWithContext(context, record_class);
                    line = 123;
                    Ops.CallWithContext(context, Attr(context, record, symbol_from_file), file);
                    line = 125;
                    // An event that has already ended is removed from disk rather than loaded. The
                    // handle is closed before os.remove so the file is not held open while it is
                    // deleted.
                    if (Ops.IsTrue(Ops.CallWithContext(context, Attr(context, record, symbol_check_if_ended)))) {
                        line = 127;
                        SendClusterMessage(context, self, symbol_DEBUG, "Cluster 0x%04X (%s), endpoint 0x%02X - Deleting event file %s, event has already ended", path);
                        line = 128;
                        Ops.CallWithContext(context, Attr(context, file, symbol_close));
                        line = 129;
                        Ops.CallWithContext(context, Attr(context, Global(os, context, "os"), symbol_remove), path);
                    } else {
                        line = 131;
                        // This is an insertion sort. The index starts at fqr and grows by fqq for
                        // each kept record whose start time is not later than the new one. For
                        // example, with start times [10, 30] and a new record of 20, the 10 is
                        // passed, the 30 stops the scan, and the record goes between them. Equal
                        // start times go after the ones already present.
                        index = fqr;
                        line = 132;
                        eventEnumerator = Ops.GetEnumeratorForIteration(events);
                        while (true) {
                            if (!eventEnumerator.MoveNext()) {
                                break;
                            }
                            other = eventEnumerator.Current;
                            line = 133;
                            if (Ops.LessThanRetBool(Attr(context, record, symbol__utc_start_time), Attr(context, other, symbol__utc_start_time))) {
                                line = 134;
                                break;
                            }
                            line = 135;
                            index = Ops.InPlaceAdd(index, fqq);
                        }
                        line = 136;
                        Ops.CallWithContext(context, Attr(context, events, symbol_insert), index, record);
                        line = 137;
                        Ops.CallWithContext(context, Attr(context, file, symbol_close));
                        line = 138;
                        SendClusterMessage(context, self, symbol_DEBUG, "Cluster 0x%04X (%s), endpoint 0x%02X - Added event from file %s", path);
                    }
                } catch (System.Exception exception) {
                    // The traceback is recorded before the exception is converted. Only instances
                    // of the Python Exception class are handled here, and anything else is
                    // rethrown unchanged.
                    Ops.UpdateTraceBack(context, SourceFile, line, "_get_saved_events", ref traceBackFlag);
                    object pythonException = Ops.ExtractException(exception, context);
                    line = 139;
                    error = Ops.CheckException(pythonException, Global(Exception.CurrentValue, context, "Exception"));
                    if (error == null) {
                        throw;
                    }
                    line = 140;
                    SendClusterMessage(context, self, symbol_ERROR, "Cluster 0x%04X (%s), endpoint 0x%02X - Error while reading from file %s: %s", path, error);
                    line = 141;
                    // file is still null when open itself failed, so close is called only on a
                    // handle that was opened.
                    if (Ops.IsNotRetBool(file, null)) {
                        line = 142;
                        Ops.CallWithContext(context, Attr(context, file, symbol_close));
                    }
                    // The handled exception is cleared and the flag reset so the next file's
                    // errors get a fresh traceback.
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }
            }
            line = 144;
            result = events;
            completed = true;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "_get_saved_events", ref traceBackFlag); }
        return result;
    }
    /// <summary>
    /// The file name comes from the record id with Python's %08X. For example, id 255 gives
    /// events_directory + "/0x000000FF", which is the same form of name that _get_saved_events
    /// lists. Writing with "wb" replaces any earlier file for that id.
    /// </summary>
    public static object _write_event_file(FunctionEnvironment32Dictionary environment, object self, object SE_event_record) {
        ICallerContext context = environment;
        bool traceBackFlag = false;
        int line = 0;
        bool completed = false;
        object path, file, error;
        object result;
        try {
            traceBackFlag = false;
            line = 147;
            line = 148;
            path = Ops.Add(Attr(context, self, symbol_events_directory), Ops.Mod("/0x%08X", Ops.CallWithContext(context, Attr(context, SE_event_record, symbol_get_id))));
            line = 149;
            file = null;
            line = 150;
            try {
                line = 151;
                file = Ops.CallWithContext(context, Global(open.CurrentValue, context, "open"), path, "wb");
                line = 152;
                Ops.CallWithContext(context, Attr(context, SE_event_record, symbol_to_file), file);
                line = 153;
                Ops.CallWithContext(context, Attr(context, file, symbol_close));
            } catch (System.Exception exception) {
                // A Python Exception while opening, writing or closing is logged at ERROR and
                // swallowed, so the caller gets None either way and cannot tell whether the write
                // worked. Other exceptions are rethrown.
                Ops.UpdateTraceBack(context, SourceFile, line, "_write_event_file", ref traceBackFlag);
                object pythonException = Ops.ExtractException(exception, context);
                line = 154;
                error = Ops.CheckException(pythonException, Global(Exception.CurrentValue, context, "Exception"));
                if (error == null) {
                    throw;
                }
                line = 155;
                SendClusterMessage(context, self, symbol_ERROR, "Cluster 0x%04X (%s), endpoint 0x%02X - Error while writing to event file %s: %s", path, error);
                line = 156;
                if (Ops.IsNotRetBool(file, null)) {
                    line = 157;
                    Ops.CallWithContext(context, Attr(context, file, symbol_close));
                }
                Ops.ClearException(context);
                traceBackFlag = false;
            }
            result = null;
            completed = true;
        } finally { if (!completed) Ops.UpdateTraceBack(context, SourceFile, line, "_write_event_file", ref traceBackFlag); }
        return result;
    }
}
