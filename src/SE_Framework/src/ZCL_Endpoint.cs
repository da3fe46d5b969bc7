/*
 * Routes incoming ZCL messages for one endpoint and sends the automatic default responses, as the
 * Python module ZCL_Endpoint hosted on the IronPython runtime. Initialize imports the helper
 * modules and builds the ZCL_Endpoint class, whose base is Endpoint.Endpoint and whose methods are
 * the static handle_message, _default_response_helper and send_default_response below. A received
 * payload goes through handle_message, which normalises the source address, parses a ZCL_Frame and
 * hands it to a server or client cluster chosen by the frame direction. Unknown clusters fall back
 * to _default_response_helper, which picks an "unsupported" status and passes it to
 * send_default_response. Module globals live in static fields that TryGetExtraValue and
 * TrySetExtraValue expose by symbol id.
 */
using System;
using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[PythonTypeAttribute(typeof(Dict))]
public partial class ZCL_Endpoint : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Module globals: plain object fields hold imported modules and the built class, while
    /// BuiltinWrapper fields (__doc__, len, str, Exception, chr) keep their value in CurrentValue
    /// and are read through it everywhere.
    /// </summary>
    public static BuiltinWrapper __doc__ ;
    public static object __name__ ;
    public static object __version__ ;
    public static object Endpoint ;
    public static object ZCL_Frame ;
    public static object ZCL_Cluster ;
    public static object select ;
    public static object socket ;
    /// <summary>
    /// Receives the ZCL_Endpoint class object built at the end of Initialize; it stays null until
    /// then.
    /// </summary>
    public static object gfr = null;
    public static BuiltinWrapper len ;
    public static object Error_Severity ;
    public static BuiltinWrapper str ;
    public static BuiltinWrapper Exception ;
    public static object ZCL_Misc ;
    public static object ZCL_Status ;
    public static BuiltinWrapper chr ;
    [PythonHiddenField] public static PythonModule myModule__py ;
    /// <summary>
    /// Each symbol_* holds a SymbolId id, used both to build attribute lookups such as
    /// self.endpoint_id and to match keys in TryGetExtraValue and TrySetExtraValue.
    /// </summary>
    private static int symbol_handle_message;
    private static int symbol__default_response_helper;
    private static int symbol_send_default_response;
    /// <summary>
    /// Shared small integers used as tuple indexes, slice bounds and length limits: gfs=0, gfv=1,
    /// gfw=2, gfx=3, gfu=4, gfy=5, gft=7.
    /// </summary>
    internal static readonly object gfs = 0;
    internal static readonly object gft = 7;
    private static int symbol_addr_short_to_addr_extended;
    private static int symbol_send_error_message;
    private static int symbol_WARNING;
    private static int symbol_endpoint_id;
    internal static readonly object gfu = 4;
    private static int symbol_select;
    private static int symbol_socket;
    internal static readonly object gfv = 1;
    private static int symbol_profile_id;
    internal static readonly object gfw = 2;
    internal static readonly object gfx = 3;
    private static int symbol_ZCL_Frame;
    private static int symbol_ERROR;
    private static int symbol_direction;
    private static int symbol_CLIENT_TO_SERVER;
    private static int symbol_server_clusters;
    private static int symbol_client_clusters;
    private static int symbol_frame_type;
    private static int symbol_command_identifier;
    private static int symbol_ZCL_Cluster;
    private static int symbol_DEFAULT_RESPONSE;
    private static int symbol_manufacturer_specific;
    private static int symbol_GENERAL_COMMAND;
    private static int symbol_UNSUP_MANUF_GENERAL_COMMAND;
    private static int symbol_UNSUP_MANUF_CLUSTER_COMMAND;
    private static int symbol_UNSUP_GENERAL_COMMAND;
    private static int symbol_UNSUP_CLUSTER_COMMAND;
    private static int symbol_SUCCESS;
    private static int symbol_disable_default_response;
    private static int symbol_address;
    internal static readonly object gfy = 5;
    private static int symbol_XBS_OPT_RX_BCADDR;
    private static int symbol_export;
    private static int symbol_payload;
    private static int symbol_zigbee_node;
    private static int symbol_addr_extended;
    private static int symbol_send_message;
    private static int symbol_Endpoint;
    private static int symbol___version__;
    private static int symbol_ZCL_Endpoint;
    private static int symbol_len;
    private static int symbol_Error_Severity;
    private static int symbol_str;
    private static int symbol_Exception;
    private static int symbol_ZCL_Misc;
    private static int symbol_ZCL_Status;
    private static int symbol_chr;

    public ZCL_Endpoint() : base() {}
    /// <summary>
    /// Runs the module body once: sets the doc to None and the version text, imports the helper
    /// modules, then creates the class, so the imports must finish before MakeClass reads Endpoint.
    /// </summary>
    public override void Initialize() {
        __doc__.CurrentValue = null;
        __version__ = "1.0.0";
        // The star import runs before the named imports; names it provides, such as
        // Error_Severity, ZCL_Misc and ZCL_Status, are later read through
        // CheckInitializedOrBuiltin with their name as text.
        Ops.ImportStar(myModule__py, "ZCL_Constants");
        Endpoint = Ops.Import(myModule__py, "Endpoint");
        ZCL_Frame = Ops.Import(myModule__py, "ZCL_Frame");
        ZCL_Cluster = Ops.Import(myModule__py, "ZCL_Cluster");
        select = Ops.Import(myModule__py, "select");
        socket = Ops.Import(myModule__py, "socket");
        // Builds the class with a single base, the Endpoint attribute of the imported Endpoint
        // module, and the four-entry dict from ZCL_EndpointClassDict, storing it in gfr.
        gfr = Ops.MakeClass(myModule__py, (string)__name__, "ZCL_Endpoint", Ops.MakeTuple(new object[] {Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Endpoint, myModule__py, "Endpoint"), new SymbolId(symbol_Endpoint))}), ZCL_EndpointClassDict(null, null));
    }
    /// <summary>
    /// Python method handle_message(self, payload, source_address); source_address is indexed as
    /// (address, endpoint, profile, cluster, ...) so it needs at least four elements. Parse
    /// failures, unknown clusters and a wrong profile are reported through self.send_error_message;
    /// only Python Exception instances are caught, anything else propagates.
    /// </summary>
    public static object handle_message(FunctionEnvironment8Dictionary environment, object self, object payload, object source_address) {
        ICallerContext context = environment;
        // line is set before each step so that UpdateTraceBack can point at the failing step;
        // completed is set before every normal exit so the finally block records a traceback only
        // when an exception escapes.
        bool traceBackState = false;
        int line = 0;
        bool completed = false;
        object frame;
        object clusterId;
        try {
            line = 33;
            // A first address element of length 7 is treated as a short address and swapped for
            // its extended form; any other length is used as is.
            if (Ops.EqualRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), Ops.GetIndex(source_address, gfs)), gft)) {
                line = 34;
                object extendedAddress = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_addr_short_to_addr_extended)), Ops.GetIndex(source_address, gfs));
                line = 35;
                // A failed conversion (None) logs a warning naming address elements 0 to 3 and
                // ends the call without parsing or responding.
                if (Ops.IsRetBool(extendedAddress, null)) {
                    line = 36;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)), Ops.Mod("Endpoint 0x%02X could not convert short address in %s, message ignored", Ops.MakeTuple(new object[] {Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetIndex(source_address, Ops.MakeSlice(gfs, gfu, null)))})));
                    line = 38;
                    // Polls self.socket for reading with a zero timeout; the result must unpack
                    // into exactly three items, otherwise a ValueError is raised.
                    object selected = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(select, context, "select"), new SymbolId(symbol_select)), Ops.MakeList(new object[] {Ops.GetAttr(context, self, new SymbolId(symbol_socket))}), Ops.MakeList(new object[0]), Ops.MakeList(new object[0]), gfs);
                    object[] ready = new object[3];
                    IEnumerator readyEnumerator = Ops.GetEnumeratorForUnpack(selected);
                    int readyCount = Ops.GetEnumeratorValues(readyEnumerator, ref ready);
                    if (readyCount != 3) throw Ops.ValueErrorForUnpackMismatch(3, readyCount);
                    line = 39;
                    completed = true;
                    return null;
                }
                line = 41;
                // Replaces only element 0: (short, e, p, c) becomes (extended, e, p, c), so later
                // indexes 2 and 3 keep their meaning.
                source_address = Ops.Add(Ops.MakeTuple(new object[] {extendedAddress}), Ops.GetIndex(source_address, Ops.MakeSlice(gfv, null, null)));
            }
            line = 43;
            // Messages whose element 2 differs from self.profile_id skip parsing and cluster
            // dispatch entirely.
            if (Ops.EqualRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_profile_id)), Ops.GetIndex(source_address, gfw))) {
                line = 44;
                // Element 3 is the cluster id used as the key into server_clusters or
                // client_clusters.
                clusterId = Ops.GetIndex(source_address, gfx);
                line = 45;
                try {
                    line = 46;
                    // The frame keeps the normalised source_address, which send_default_response
                    // later reads as frame.address.
                    frame = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Frame, context, "ZCL_Frame"), new SymbolId(symbol_ZCL_Frame)), payload, source_address);
                } catch (System.Exception exception) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Endpoint.py", line, "handle_message", ref traceBackState);
                    object thrown = Ops.ExtractException(exception, context);
                    line = 47;
                    // CheckException returns null when the error is not a Python Exception, and
                    // the bare throw then rethrows it unchanged.
                    object error = Ops.CheckException(thrown, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (error == null) throw;
                    line = 48;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception while parsing ZCL Frame from %s in endpoint 0x%02X: %s", Ops.MakeTuple(new object[] {Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetIndex(source_address, Ops.MakeSlice(null, gfu, null))), Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), error})));
                    line = 49;
                    // After a parse failure the exception is cleared and the call returns; no
                    // default response is sent because no frame exists.
                    Ops.ClearException(context);
                    completed = true;
                    return null;
                }
                line = 50;
                // A CLIENT_TO_SERVER frame is dispatched to this endpoint's server clusters; every
                // other direction value goes to the client clusters.
                if (Ops.EqualRetBool(Ops.GetAttr(context, frame, new SymbolId(symbol_direction)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_CLIENT_TO_SERVER)))) {
                    line = 51;
                    if (Ops.InRetBool(clusterId, Ops.GetAttr(context, self, new SymbolId(symbol_server_clusters)))) {
                        line = 52;
                        try {
                            line = 53;
                            // The cluster's own handle_message gets the parsed frame; an Exception
                            // it raises is logged with cluster and endpoint ids and then
                            // swallowed, so the method still completes normally.
                            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_server_clusters)), clusterId), new SymbolId(symbol_handle_message)), frame);
                        } catch (System.Exception exception) {
                            Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Endpoint.py", line, "handle_message", ref traceBackState);
                            object thrown = Ops.ExtractException(exception, context);
                            line = 54;
                            object error = Ops.CheckException(thrown, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                            if (error == null) throw;
                            line = 55;
                            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception while handling message from %s in server cluster 0x%04X, endpoint 0x%02X: %s", Ops.MakeTuple(new object[] {Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetIndex(source_address, Ops.MakeSlice(null, gfu, null))), clusterId, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), error})));
                            Ops.ClearException(context);
                            // Resetting traceBackState after the handled error lets a later
                            // escaping error in this call record its own traceback entry.
                            traceBackState = false;
                        }
                    } else {
                        line = 57;
                        // An unregistered server cluster gets a warning and then a default
                        // response chosen by _default_response_helper.
                        Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)), Ops.Mod("Message from %s, server cluster 0x%04X not found on endpoint 0x%02X", Ops.MakeTuple(new object[] {Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetIndex(source_address, Ops.MakeSlice(null, gfu, null))), clusterId, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id))})));
                        line = 58;
                        Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__default_response_helper)), frame);
                    }
                } else {
                    line = 60;
                    if (Ops.InRetBool(clusterId, Ops.GetAttr(context, self, new SymbolId(symbol_client_clusters)))) {
                        line = 61;
                        try {
                            line = 62;
                            // Mirrors the server branch for client clusters: errors are logged and
                            // swallowed.
                            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_client_clusters)), clusterId), new SymbolId(symbol_handle_message)), frame);
                        } catch (System.Exception exception) {
                            Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Endpoint.py", line, "handle_message", ref traceBackState);
                            object thrown = Ops.ExtractException(exception, context);
                            line = 63;
                            object error = Ops.CheckException(thrown, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                            if (error == null) throw;
                            line = 64;
                            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception while handling message from %s in client cluster 0x%04X, endpoint 0x%02X: %s", Ops.MakeTuple(new object[] {Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetIndex(source_address, Ops.MakeSlice(null, gfu, null))), clusterId, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), error})));
                            Ops.ClearException(context);
                            traceBackState = false;
                        }
                    } else {
                        line = 66;
                        // An unregistered client cluster is answered the same way as a missing
                        // server cluster.
                        Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)), Ops.Mod("Message from %s, client cluster 0x%04X not found on endpoint 0x%02X", Ops.MakeTuple(new object[] {Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetIndex(source_address, Ops.MakeSlice(null, gfu, null))), clusterId, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id))})));
                        line = 67;
                        Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__default_response_helper)), frame);
                    }
                }
            } else {
                line = 69;
                // A wrong profile produces only a warning that includes the expected
                // self.profile_id; no default response is sent.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)), Ops.Mod("Message from %s, endpoint 0x%02X received a message with the wrong profile ID, should be 0x%04X", Ops.MakeTuple(new object[] {Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetIndex(source_address, Ops.MakeSlice(null, gfu, null))), Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), Ops.GetAttr(context, self, new SymbolId(symbol_profile_id))})));
            }
            completed = true;
        } finally {
            // Records a traceback entry for any exception escaping the outer try, using the last
            // step reached.
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Endpoint.py", line, "handle_message", ref traceBackState);
        }
        return null;
    }
    /// <summary>
    /// Picks the "unsupported" status for a frame no cluster accepted and passes it to
    /// send_default_response, which may still decide not to send anything.
    /// </summary>
    public static object _default_response_helper(FunctionEnvironment8Dictionary environment, object self, object frame) {
        ICallerContext context = environment;
        bool traceBackState = false;
        int line = 0;
        bool completed = false;
        object status;
        try {
            line = 73;
            // ZCL_Cluster.DEFAULT_RESPONSE is compared as a (frame_type, command_identifier) pair;
            // a frame that is itself a default response is never answered, which stops two
            // endpoints from answering each other forever.
            if (Ops.EqualRetBool(Ops.MakeTuple(new object[] {Ops.GetAttr(context, frame, new SymbolId(symbol_frame_type)), Ops.GetAttr(context, frame, new SymbolId(symbol_command_identifier))}), Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_DEFAULT_RESPONSE)))) {
                line = 74;
                completed = true;
                return null;
            }
            line = 75;
            // Status table: manufacturer-specific general gives UNSUP_MANUF_GENERAL_COMMAND,
            // manufacturer-specific cluster gives UNSUP_MANUF_CLUSTER_COMMAND, plain general gives
            // UNSUP_GENERAL_COMMAND, plain cluster gives UNSUP_CLUSTER_COMMAND.
            if (Ops.IsTrue(Ops.GetAttr(context, frame, new SymbolId(symbol_manufacturer_specific)))) {
                line = 76;
                if (Ops.EqualRetBool(Ops.GetAttr(context, frame, new SymbolId(symbol_frame_type)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)))) {
                    line = 77;
                    status = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_UNSUP_MANUF_GENERAL_COMMAND));
                } else {
                    line = 79;
                    status = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_UNSUP_MANUF_CLUSTER_COMMAND));
                }
            } else {
                line = 81;
                if (Ops.EqualRetBool(Ops.GetAttr(context, frame, new SymbolId(symbol_frame_type)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Misc, context, "ZCL_Misc"), new SymbolId(symbol_GENERAL_COMMAND)))) {
                    line = 82;
                    status = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_UNSUP_GENERAL_COMMAND));
                } else {
                    line = 84;
                    status = Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_UNSUP_CLUSTER_COMMAND));
                }
            }
            line = 85;
            // status is always assigned by one of the four branches before this call.
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_default_response)), frame, status);
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Endpoint.py", line, "_default_response_helper", ref traceBackState);
        }
        return null;
    }
    /// <summary>
    /// Sends a default response for frame carrying status, unless the rules below suppress it; the
    /// reply is a copy of the incoming frame with its header adjusted.
    /// </summary>
    public static object send_default_response(FunctionEnvironment8Dictionary environment, object self, object frame, object status) {
        ICallerContext context = environment;
        bool traceBackState = false;
        int line = 0;
        bool completed = false;
        try {
            line = 93;
            // The first test passes when status is not SUCCESS or the frame did not disable
            // default responses; e.g. SUCCESS with disable_default_response set gives False and
            // nothing is sent, while any error status continues regardless of that flag.
            object shouldRespond = Ops.NotEqual(status, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Status, context, "ZCL_Status"), new SymbolId(symbol_SUCCESS)));
            if (!Ops.IsTrue(shouldRespond)) {
                shouldRespond = Ops.Not(Ops.GetAttr(context, frame, new SymbolId(symbol_disable_default_response)));
            }
            if (Ops.IsTrue(shouldRespond)) {
                // The second test passes when frame.address has fewer than 5 elements or element 4
                // lacks the socket.XBS_OPT_RX_BCADDR bit, so frames carrying that option bit get
                // no reply.
                shouldRespond = Ops.LessThan(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), Ops.GetAttr(context, frame, new SymbolId(symbol_address))), gfy);
                if (!Ops.IsTrue(shouldRespond)) {
                    shouldRespond = Ops.Not(Ops.BitwiseAnd(Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), gfu), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(socket, context, "socket"), new SymbolId(symbol_XBS_OPT_RX_BCADDR))));
                }
            }
            if (Ops.IsTrue(shouldRespond)) {
                line = 95;
                // Copies the incoming frame by exporting it and parsing the result with the same
                // address, so the original frame is left unchanged while the copy is edited.
                object newFrame = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Frame, context, "ZCL_Frame"), new SymbolId(symbol_ZCL_Frame)), Ops.CallWithContext(context, Ops.GetAttr(context, frame, new SymbolId(symbol_export))), Ops.GetAttr(context, frame, new SymbolId(symbol_address)));
                line = 96;
                // The reply sets disable_default_response to 1 so the receiver is asked not to
                // answer it.
                Ops.SetAttrStackHelper(gfv, newFrame, new SymbolId(symbol_disable_default_response), context);
                line = 97;
                // The payload is built from the copy's command_identifier before that field is
                // overwritten below; e.g. command id 0x0A and status s give the two-character
                // payload chr(0x0A)+chr(s), and reordering these steps would put the
                // default-response id in the payload instead.
                object commandPayload = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), Ops.GetAttr(context, newFrame, new SymbolId(symbol_command_identifier)));
                Ops.SetAttrStackHelper(commandPayload, newFrame, new SymbolId(symbol_payload), context);
                line = 98;
                // chr(status) requires status to be an integer that chr accepts.
                Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, newFrame, new SymbolId(symbol_payload)), Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(chr.CurrentValue, context, "chr"), status)), newFrame, new SymbolId(symbol_payload), context);
                line = 100;
                // Checks whether the frame came from this node's own extended address and this
                // endpoint id; both must match.
                object isOwnAddress = Ops.Equal(Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), gfs), Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_addr_extended)));
                if (Ops.IsTrue(isOwnAddress)) {
                    isOwnAddress = Ops.Equal(Ops.GetIndex(Ops.GetAttr(context, frame, new SymbolId(symbol_address)), gfv), Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)));
                }
                if (Ops.IsTrue(isOwnAddress)) {
                    line = 102;
                    object direction = Ops.GetAttr(context, frame, new SymbolId(symbol_direction));
                    // A frame from this same node and endpoint keeps its direction.
                    Ops.SetAttrStackHelper(direction, newFrame, new SymbolId(symbol_direction), context);
                } else {
                    line = 104;
                    // Any other sender gets the opposite direction by XOR with 1: 0 becomes 1 and
                    // 1 becomes 0.
                    object direction = Ops.Xor(Ops.GetAttr(context, frame, new SymbolId(symbol_direction)), gfv);
                    Ops.SetAttrStackHelper(direction, newFrame, new SymbolId(symbol_direction), context);
                }
                line = 106;
                // Element 0 of the DEFAULT_RESPONSE pair becomes the frame type and element 1 the
                // command identifier.
                object frameType = Ops.GetIndex(Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_DEFAULT_RESPONSE)), gfs);
                Ops.SetAttrStackHelper(frameType, newFrame, new SymbolId(symbol_frame_type), context);
                line = 107;
                object commandIdentifier = Ops.GetIndex(Ops.GetAttr(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(ZCL_Cluster, context, "ZCL_Cluster"), new SymbolId(symbol_ZCL_Cluster)), new SymbolId(symbol_DEFAULT_RESPONSE)), gfv);
                Ops.SetAttrStackHelper(commandIdentifier, newFrame, new SymbolId(symbol_command_identifier), context);
                line = 109;
                // The reply goes to the incoming frame's address, re-exported after all header
                // edits so they are included.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_message)), Ops.GetAttr(context, newFrame, new SymbolId(symbol_address)), Ops.CallWithContext(context, Ops.GetAttr(context, newFrame, new SymbolId(symbol_export))));
            }
            completed = true;
        } finally {
            if (!completed) Ops.UpdateTraceBack(context, "SE Framework\\src\\ZCL_Endpoint.py", line, "send_default_response", ref traceBackState);
        }
        return null;
    }
    /// <summary>
    /// Reads a module global by symbol id: BuiltinWrapper-backed names return currentValue, the
    /// class name returns gfr, and all others return their field directly.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId key, out object value) {
        // Literal id 76 reads __doc__ and 54 reads __name__; these are tested before the symbol_*
        // fields.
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
        if (symbol_Endpoint == key.Id) {
            value = Endpoint;
            return true;
        }
        if (symbol_ZCL_Frame == key.Id) {
            value = ZCL_Frame;
            return true;
        }
        if (symbol_ZCL_Cluster == key.Id) {
            value = ZCL_Cluster;
            return true;
        }
        if (symbol_select == key.Id) {
            value = select;
            return true;
        }
        if (symbol_socket == key.Id) {
            value = socket;
            return true;
        }
        if (symbol_ZCL_Endpoint == key.Id) {
            value = gfr;
            return true;
        }
        if (symbol_len == key.Id) {
            value = len.currentValue;
            return true;
        }
        if (symbol_Error_Severity == key.Id) {
            value = Error_Severity;
            return true;
        }
        if (symbol_str == key.Id) {
            value = str.currentValue;
            return true;
        }
        if (symbol_Exception == key.Id) {
            value = Exception.currentValue;
            return true;
        }
        if (symbol_ZCL_Misc == key.Id) {
            value = ZCL_Misc;
            return true;
        }
        if (symbol_ZCL_Status == key.Id) {
            value = ZCL_Status;
            return true;
        }
        if (symbol_chr == key.Id) {
            value = chr.currentValue;
            return true;
        }
        // An unknown id yields null and false, so the caller looks elsewhere for the name.
        value = null;
        return false;
    }
    /// <summary>
    /// Writes a module global by symbol id with the same mapping as TryGetExtraValue; assigning
    /// ZCL_Endpoint replaces gfr, the class object.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId key, object value) {
        if (76 == key.Id) {
            __doc__.CurrentValue = value;
            return true;
        }
        if (54 == key.Id) {
            __name__ = value;
            return true;
        }
        if (symbol___version__ == key.Id) {
            __version__ = value;
            return true;
        }
        if (symbol_Endpoint == key.Id) {
            Endpoint = value;
            return true;
        }
        if (symbol_ZCL_Frame == key.Id) {
            ZCL_Frame = value;
            return true;
        }
        if (symbol_ZCL_Cluster == key.Id) {
            ZCL_Cluster = value;
            return true;
        }
        if (symbol_select == key.Id) {
            select = value;
            return true;
        }
        if (symbol_socket == key.Id) {
            socket = value;
            return true;
        }
        if (symbol_ZCL_Endpoint == key.Id) {
            gfr = value;
            return true;
        }
        if (symbol_len == key.Id) {
            len.CurrentValue = value;
            return true;
        }
        if (symbol_Error_Severity == key.Id) {
            Error_Severity = value;
            return true;
        }
        if (symbol_str == key.Id) {
            str.CurrentValue = value;
            return true;
        }
        if (symbol_Exception == key.Id) {
            Exception.CurrentValue = value;
            return true;
        }
        if (symbol_ZCL_Misc == key.Id) {
            ZCL_Misc = value;
            return true;
        }
        if (symbol_ZCL_Status == key.Id) {
            ZCL_Status = value;
            return true;
        }
        if (symbol_chr == key.Id) {
            chr.CurrentValue = value;
            return true;
        }
        // Unknown ids are not stored here and report false.
        return false;
    }
    /// <summary>
    /// Returned as is by GetExtraKeys, which builds no list of its own.
    /// </summary>
    public static SymbolId[] ExtraKeysCache;
    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }

    /// <summary>
    /// Builds the class namespace: __module__ plus three Python-callable wrappers around the static
    /// methods above; the context and locals arguments are not read.
    /// </summary>
    private static Dict ZCL_EndpointClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        // Parameter names are given for binding by name, and the empty default arrays mean every
        // parameter is required.
        classDict[(object)"handle_message"] = new Function3(myModule__py, "handle_message", new CallTargetWithContext3(handle_message), new string[] { "self", "payload", "source_address" }, new object[0]);
        classDict[(object)"_default_response_helper"] = new Function2(myModule__py, "_default_response_helper", new CallTargetWithContext2(_default_response_helper), new string[] { "self", "frame" }, new object[0]);
        classDict[(object)"send_default_response"] = new Function3(myModule__py, "send_default_response", new CallTargetWithContext3(send_default_response), new string[] { "self", "frame", "status" }, new object[0]);
        return classDict;
    }
}
