/*
 * Runs one ZigBee endpoint as an IronPython module: Initialize imports helper modules, builds the
 * Endpoint, ZigBeeTxStatusData and TXStatus_Conversation classes from the three *ClassDict
 * builders, then registers the socket-retry setting. Each Endpoint instance owns a datagram
 * socket, server and client cluster dictionaries keyed by cluster id, a TX_queue of outgoing
 * messages and a pending_conversations map keyed by a one-byte TX status sequence number.
 * send_message fills the queue and the map. tick polls the socket, matches TX status reports to
 * waiting conversations, routes other packets through handle_message to clusters and drains the
 * queue with retries. tick_sec expires conversations, and close tears everything down.
 */
using System;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[PythonType(typeof(Dict))]
public partial class Endpoint : CompiledModule {
    /// <summary>
    /// Module object this class runs as. Every import, class creation and function object below is
    /// bound to it, and Initialize passes it as the context to its Ops calls. The attribute keeps
    /// it out of the names Python code sees on the module.
    /// </summary>
    [PythonHiddenField]
    public static PythonModule myModule__py;
    /// <summary>
    /// Module-level globals. The BuiltinWrapper fields (__doc__, Exception, len, str, False, True)
    /// keep their value in CurrentValue, which the methods read at call time. Rebinding one of
    /// these names through TrySetExtraValue therefore changes what every method below uses. The
    /// plain object fields hold imported modules and the classes Initialize creates.
    /// </summary>
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    public static object Frame;
    public static object select;
    public static object socket;
    public static object time;
    public static object Cluster;
    public static object Misc_Types;
    public static object @struct;
    public static object Conversation;
    public static object Configuration_Registry;
    public static object Misc_Utilities;
    /// <summary>
    /// Holds the Python class named Endpoint. The C# type already uses that name for the module, so
    /// the class lives in this field, and TryGetExtraValue hands it out under symbol_Endpoint.
    /// Methods read class constants such as TX_QUEUE_PAYLOAD_INDEX from it through
    /// CheckInitializedOrBuiltin.
    /// </summary>
    public static object EndpointClass;
    public static object ZigBeeTxStatusData;
    public static object TXStatus_Conversation;
    public static object Saved_Files;
    public static BuiltinWrapper Exception;
    public static BuiltinWrapper len;
    public static object Error_Severity;
    public static BuiltinWrapper str;
    public static object Cluster_Type;
    public static BuiltinWrapper False;
    public static object Digi_XBee;
    public static BuiltinWrapper True;

    /// <summary>
    /// Each symbol_ field is an identifier id wrapped in a SymbolId for attribute lookups, as in
    /// Ops.GetAttr(context, self, new SymbolId(symbol_socket)). TryGetExtraValue and
    /// TrySetExtraValue compare incoming key ids against the module-global ones among them, so each
    /// id must stay unique and match the name it is used for.
    /// </summary>
    private static int symbol_profile_id;
    private static int symbol_device_id;
    private static int symbol_device_version;
    private static int symbol_TX_QUEUE_ADDRESS_INDEX;
    private static int symbol_TX_QUEUE_PAYLOAD_INDEX;
    private static int symbol_TX_QUEUE_CONVERSATION_INDEX;
    private static int symbol_TX_QUEUE_RETRY_ATTEMPTS_INDEX;
    private static int symbol_MAX_SOCKET_RETRIES_REGKEY;
    private static int symbol_MAX_SOCKET_RETRIES_DEFAULT;
    private static int symbol_MAX_SOCKET_RETRIES_DOCSTRING;
    private static int symbol__extra_init;
    private static int symbol_send_message;
    private static int symbol_next_TX_status_sequence_number;
    private static int symbol_next_payload_sequence_number;
    private static int symbol_add_cluster;
    private static int symbol_remove_cluster;
    private static int symbol_tick;
    private static int symbol_handle_message;
    private static int symbol_tick_sec;
    private static int symbol_addr_short_to_addr_extended;
    private static int symbol_send_error_message;
    private static int symbol_default_TX_failure_callback;
    private static int symbol_default_error_callback;
    private static int symbol_close;
    /// <summary>
    /// Boxed integer constants created once, so the many comparisons, tuple builds and index
    /// lookups below reuse the same objects instead of boxing a fresh int on each call. Int0 to
    /// Int3 also serve as the TX queue slot indexes and as the default retry limit set in
    /// EndpointClassDict.
    /// </summary>
    internal static readonly object Int0 = 0;
    internal static readonly object Int1 = 1;
    internal static readonly object Int2 = 2;
    internal static readonly object Int3 = 3;
    private static int symbol_server_clusters;
    private static int symbol_client_clusters;
    private static int symbol_endpoint_id;
    private static int symbol_zigbee_node;
    private static int symbol_dynamically_added;
    private static int symbol_ROOT_FOLDER_NAME;
    private static int symbol_ENDPOINT_FOLDER_NAME;
    private static int symbol_directory;
    private static int symbol_TX_queue;
    private static int symbol_TX_status_sequence_number;
    private static int symbol_payload_sequence_number;
    private static int symbol_pending_conversations;
    private static int symbol_conversations;
    private static int symbol_socket;
    private static int symbol_AF_ZIGBEE;
    private static int symbol_SOCK_DGRAM;
    private static int symbol_XBS_PROT_TRANSPORT;
    private static int symbol_bind;
    private static int symbol_setblocking;
    private static int symbol_setsockopt;
    private static int symbol_XBS_SOL_EP;
    private static int symbol_XBS_SO_EP_TX_STATUS;
    /// <summary>
    /// Int4, Int5 and Int6 drive address handling. send_message cuts six-element addresses to five
    /// and pads four-element ones to five before adding the sequence number at index 5. The [:4]
    /// slices give the address form passed to the device manager and shown in messages.
    /// </summary>
    internal static readonly object Int6 = 6;
    internal static readonly object Int5 = 5;
    internal static readonly object Int4 = 4;
    private static int symbol_TX_failure_callback;
    private static int symbol_active;
    private static int symbol_use_main_timer;
    private static int symbol_WARNING;
    private static int symbol_address;
    /// <summary>
    /// Mask that wraps both sequence counters to one byte. next_TX_status_sequence_number and
    /// next_payload_sequence_number AND the incremented value with it, so 255 + 1 becomes 0.
    /// </summary>
    internal static readonly object ByteMask = 0xFF;
    private static int symbol_server_or_client;
    private static int symbol_cluster_id;
    private static int symbol_SERVER;
    private static int symbol_select;
    private static int symbol_recvfrom;
    private static int symbol_MAX_XBEE_MESSAGE_SIZE;
    private static int symbol_upper;
    /// <summary>
    /// Expected byte length of a TX status payload in tick, and also the value extract returns
    /// after parsing one.
    /// </summary>
    internal static readonly object Int7 = 7;
    private static int symbol_extract;
    private static int symbol_device_manager;
    private static int symbol_received_TX_status;
    private static int symbol_delivery_status;
    private static int symbol_received_zigbee_message;
    private static int symbol_sendto;
    private static int symbol_pop;
    private static int symbol_get_registry_value;
    private static int symbol_ERROR;
    private static int symbol_Frame;
    private static int symbol_remove;
    private static int symbol_get_device;
    private static int symbol_addr_extended;
    private static int symbol_handled_failure_TX_status;
    private static int symbol_DEBUG;
    private static int symbol_clock;
    private static int symbol_start_time;
    private static int symbol_payload;
    private static int symbol_error_callback;
    private static int symbol_itervalues;
    private static int symbol_delete_folder;
    private static int symbol_frame_id;
    private static int symbol_network_address;
    private static int symbol_transmit_retry_count;
    private static int symbol_discovery_status;
    private static int symbol_unpack;
    private static int symbol_short_to_address_string;
    private static int symbol_Record;
    private static int symbol_Conversation;
    private static int symbol_add_registry_entry;
    private static int symbol___version__;
    private static int symbol_time;
    private static int symbol_Cluster;
    private static int symbol_Misc_Types;
    private static int symbol_struct;
    private static int symbol_Configuration_Registry;
    private static int symbol_Misc_Utilities;
    private static int symbol_Endpoint;
    private static int symbol_ZigBeeTxStatusData;
    private static int symbol_TXStatus_Conversation;
    private static int symbol_Saved_Files;
    private static int symbol_Exception;
    private static int symbol_len;
    private static int symbol_Error_Severity;
    private static int symbol_str;
    private static int symbol_Cluster_Type;
    private static int symbol_False;
    private static int symbol_Digi_XBee;
    private static int symbol_True;
    /// <summary>
    /// GetExtraKeys returns this array directly. Every caller receives this same instance, not a
    /// copy.
    /// </summary>
    public static SymbolId[] ExtraKeysCache;

    public Endpoint() {
    }

    /// <summary>
    /// Module body, run once before any Endpoint is used, and its order matters. The helper modules
    /// must be imported before the classes that inherit from Misc_Types.Record and
    /// Conversation.Conversation are built. The registry entry can only be added after
    /// EndpointClass exists, because its key, default and description are read from that class.
    /// </summary>
    public override void Initialize() {
        object doc = null;
        __doc__.CurrentValue = doc;
        int line = 21;
        __version__ = "1.0.0";
        line = 23;
        // The star import brings names from Misc_Constants into the module. Saved_Files,
        // Error_Severity, Cluster_Type and Digi_XBee are never assigned by name in this method,
        // yet the methods read them through CheckInitializedOrBuiltin. They therefore have to be
        // present on the module before those methods run, and TrySetExtraValue is the path by
        // which these fields get set.
        Ops.ImportStar(myModule__py, "Misc_Constants");
        line = 24;
        Frame = Ops.Import(myModule__py, "Frame");
        line = 25;
        select = Ops.Import(myModule__py, "select");
        line = 26;
        socket = Ops.Import(myModule__py, "socket");
        line = 27;
        time = Ops.Import(myModule__py, "time");
        line = 28;
        Cluster = Ops.Import(myModule__py, "Cluster");
        line = 29;
        Misc_Types = Ops.Import(myModule__py, "Misc_Types");
        line = 30;
        @struct = Ops.Import(myModule__py, "struct");
        line = 31;
        Conversation = Ops.Import(myModule__py, "Conversation");
        line = 32;
        Configuration_Registry = Ops.Import(myModule__py, "Configuration_Registry");
        line = 33;
        Misc_Utilities = Ops.Import(myModule__py, "Misc_Utilities");
        line = 35;
        // Creates the Endpoint class with an empty base tuple. Its attributes and methods come
        // entirely from EndpointClassDict, which wires each Python method name to a static method
        // of this type.
        EndpointClass = Ops.MakeClass(myModule__py, (string)__name__, "Endpoint", Ops.MakeTuple(new object[0]), EndpointClassDict(null, null));
        line = 445;
        // ZigBeeTxStatusData inherits from the Record attribute of Misc_Types, and
        // TXStatus_Conversation inherits from the Conversation attribute of the Conversation
        // module. Both base lookups need the imports above to have run first.
        ZigBeeTxStatusData = Ops.MakeClass(myModule__py, (string)__name__, "ZigBeeTxStatusData", Ops.MakeTuple(new object[]{Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Misc_Types, myModule__py, "Misc_Types"), new SymbolId(symbol_Record))}), ZigBeeTxStatusDataClassDict(null, null));
        line = 468;
        TXStatus_Conversation = Ops.MakeClass(myModule__py, (string)__name__, "TXStatus_Conversation", Ops.MakeTuple(new object[]{Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Conversation, myModule__py, "Conversation"), new SymbolId(symbol_Conversation))}), TXStatus_ConversationClassDict(null, null));
        line = 484;
        // Registers the MAX_SOCKET_RETRIES setting with its default of 3 and its description, all
        // read from class constants. tick calls get_registry_value with the same key and default
        // each time a socket send fails. The limit is therefore looked up at every failure rather
        // than cached here.
        Ops.CallWithContext(myModule__py, Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(Configuration_Registry, myModule__py, "Configuration_Registry"), new SymbolId(symbol_add_registry_entry)), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(EndpointClass, myModule__py, "Endpoint"), new SymbolId(symbol_MAX_SOCKET_RETRIES_REGKEY)), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(EndpointClass, myModule__py, "Endpoint"), new SymbolId(symbol_MAX_SOCKET_RETRIES_DEFAULT)), Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(EndpointClass, myModule__py, "Endpoint"), new SymbolId(symbol_MAX_SOCKET_RETRIES_DOCSTRING)));
        line = 16707566;
    }

    /// <summary>
    /// Python __init__ of Endpoint. It first creates every collection attribute, so that close,
    /// which an _extra_init failure triggers, finds them in place. It then runs the _extra_init
    /// hook, and only after that sets up the socket, so a subclass hook cannot use self.socket.
    /// When existing_socket is None a new socket is created and configured; otherwise the given one
    /// is stored as is. An exception that escapes adds an __init__ entry to the traceback in the
    /// finally block.
    /// </summary>
    public static object EndpointInit(FunctionEnvironment32Dictionary context, object self, object endpoint_id, object zigbee_node, object dynamically_added, object existing_socket) {
        bool traceBackFlag = default(bool);
        int line = default(int);
        bool completed = false;
        object initError, closeError;
        object result;
        try {
            traceBackFlag = false;
            line = 53;
            Dict serverClusters = Ops.MakeDict(0);
            object serverClustersOwner = self;
            // This guard is repeated before every attribute store in this file. A value identical
            // to Uninitialized.instance marks an unbound variable, and the guard raises
            // UnboundLocalError naming it instead of storing an attribute on that marker.
            if (((object)serverClustersOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            // Both cluster dictionaries map cluster id to cluster object. add_cluster fills them,
            // remove_cluster deletes from them, and handle_message looks up incoming packets in
            // server_clusters before client_clusters.
            Ops.SetAttrStackHelper((object)serverClusters, serverClustersOwner, new SymbolId(symbol_server_clusters), context);
            line = 54;
            line = 55;
            Dict clientClusters = Ops.MakeDict(0);
            object clientClustersOwner = self;
            if (((object)clientClustersOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper((object)clientClusters, clientClustersOwner, new SymbolId(symbol_client_clusters), context);
            line = 56;
            line = 57;
            object endpointId = endpoint_id;
            object endpointIdOwner = self;
            if (((object)endpointIdOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(endpointId, endpointIdOwner, new SymbolId(symbol_endpoint_id), context);
            line = 58;
            line = 59;
            object zigbeeNode = zigbee_node;
            object zigbeeNodeOwner = self;
            if (((object)zigbeeNodeOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(zigbeeNode, zigbeeNodeOwner, new SymbolId(symbol_zigbee_node), context);
            line = 60;
            line = 61;
            object dynamicallyAdded = dynamically_added;
            object dynamicallyAddedOwner = self;
            if (((object)dynamicallyAddedOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(dynamicallyAdded, dynamicallyAddedOwner, new SymbolId(symbol_dynamically_added), context);
            line = 62;
            line = 63;
            // Per-endpoint folder path, built as Saved_Files.ROOT_FOLDER_NAME + "/" +
            // Saved_Files.ENDPOINT_FOLDER_NAME + "_0x%02X" formatted with endpoint_id. Endpoint 10
            // ends in "_0x0A" and endpoint 1 in "_0x01". The endpoint_id attribute must already be
            // set when this runs, which is why it follows that assignment. close deletes this
            // folder.
            object directory = Ops.Add(Ops.Add(Ops.Add(Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Saved_Files, context, "Saved_Files"), new SymbolId(symbol_ROOT_FOLDER_NAME)), "/"), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Saved_Files, context, "Saved_Files"), new SymbolId(symbol_ENDPOINT_FOLDER_NAME))), Ops.Mod("_0x%02X", Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id))));
            object directoryOwner = self;
            if (((object)directoryOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(directory, directoryOwner, new SymbolId(symbol_directory), context);
            line = 65;
            // TX_queue holds four-element lists [address, payload, conversation, retry attempts],
            // in the order the TX_QUEUE_*_INDEX class constants name. send_message adds entries,
            // and tick sends them and removes them from the front.
            List txQueue = Ops.MakeList(new object[0]);
            object txQueueOwner = self;
            if (((object)txQueueOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper((object)txQueue, txQueueOwner, new SymbolId(symbol_TX_queue), context);
            line = 66;
            line = 67;
            // Both sequence counters start at 0 and are incremented before use, so the first TX
            // status sequence number handed out is 1.
            object txStatusSequenceNumber = Int0;
            object txStatusSequenceNumberOwner = self;
            if (((object)txStatusSequenceNumberOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(txStatusSequenceNumber, txStatusSequenceNumberOwner, new SymbolId(symbol_TX_status_sequence_number), context);
            line = 68;
            line = 69;
            object payloadSequenceNumber = Int0;
            object payloadSequenceNumberOwner = self;
            if (((object)payloadSequenceNumberOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(payloadSequenceNumber, payloadSequenceNumberOwner, new SymbolId(symbol_payload_sequence_number), context);
            line = 70;
            line = 71;
            // pending_conversations maps a TX status sequence number to the conversation waiting
            // for that status report. conversations lists the conversations send_message created
            // itself; tick_sec drives these and removes them once inactive.
            Dict pendingConversations = Ops.MakeDict(0);
            object pendingConversationsOwner = self;
            if (((object)pendingConversationsOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper((object)pendingConversations, pendingConversationsOwner, new SymbolId(symbol_pending_conversations), context);
            line = 72;
            line = 73;
            List conversations = Ops.MakeList(new object[0]);
            object conversationsOwner = self;
            if (((object)conversationsOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper((object)conversations, conversationsOwner, new SymbolId(symbol_conversations), context);
            line = 74;
            line = 78;
            // _extra_init is the subclass hook, and the base version does nothing. It runs after
            // all collections exist but before self.socket is set.
            try {
                line = 79;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__extra_init)));
            }
            catch (System.Exception exception) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "__init__", ref traceBackFlag);
                object extracted = Ops.ExtractException(exception, context);
                line = 80;
                // Only exceptions matching the Python Exception class are handled. For anything
                // else CheckException yields null, and the exception is rethrown unchanged with no
                // cleanup.
                object matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }

                initError = matched;
                line = 82;
                // closed records that close() returned. The re-raise of the original error just
                // below is then rethrown by the following handler instead of being caught, since
                // that handler is meant only for failures inside close() itself. Without the flag,
                // the original exception would be treated as a close failure and wrapped.
                bool closed = false;
                try {
                    line = 83;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_close)));
                    closed = true;
                    line = 87;
                    Ops.Raise(initError, null, null);
                }
                catch (System.Exception closeException) {
                    if (closed) {
                        throw;
                    }

                    Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "__init__", ref traceBackFlag);
                    object closeExtracted = Ops.ExtractException(closeException, context);
                    line = 84;
                    object closeMatched = Ops.CheckException(closeExtracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (closeMatched == null) {
                        throw;
                    }

                    closeError = closeMatched;
                    line = 85;
                    // When close itself fails, a new Exception carrying both messages replaces the
                    // original. For example, an init error "bad id" and a close error "busy" give
                    // "While closing endpoint because of exception (bad id), encountered
                    // exception: busy".
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("While closing endpoint because of exception (%s), encountered exception: %s", Ops.MakeTuple(new object[]{initError, closeError}))), null, null);
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }

                Ops.ClearException(context);
                traceBackFlag = false;
            }

            line = 89;
            // No socket was supplied (existing_socket is None), so the endpoint creates its own
            // ZigBee datagram socket. It uses the AF_ZIGBEE family, the SOCK_DGRAM type and the
            // XBS_PROT_TRANSPORT protocol from the socket module.
            if (Ops.IsRetBool(existing_socket, null)) {
                line = 91;
                object newSocket = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(socket, context, "socket"), new SymbolId(symbol_socket)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(socket, context, "socket"), new SymbolId(symbol_AF_ZIGBEE)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(socket, context, "socket"), new SymbolId(symbol_SOCK_DGRAM)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(socket, context, "socket"), new SymbolId(symbol_XBS_PROT_TRANSPORT)));
                object newSocketOwner = self;
                if (((object)newSocketOwner) == ((object)Uninitialized.instance)) {
                    Ops.ThrowUnboundLocalError("self");
                }

                Ops.SetAttrStackHelper(newSocket, newSocketOwner, new SymbolId(symbol_socket), context);
                line = 92;
                line = 94;
                // Binds to the tuple ("", endpoint_id, 0, 0), so the socket is tied to this
                // endpoint's id. The endpoint_id parameter is used directly rather than the stored
                // attribute.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_socket)), new SymbolId(symbol_bind)), Ops.MakeTuple(new object[]{"", endpoint_id, Int0, Int0}));
                line = 95;
                // setblocking(0) makes the socket non-blocking. Together with the zero-timeout
                // select calls in tick, this means a tick never waits for network traffic.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_socket)), new SymbolId(symbol_setblocking)), Int0);
                line = 96;
                // Sets the XBS_SO_EP_TX_STATUS option to 1 at level XBS_SOL_EP. tick parses TX
                // status reports in its branch for packets from the all-zero source address string
                // and matches them to conversations.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_socket)), new SymbolId(symbol_setsockopt)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(socket, context, "socket"), new SymbolId(symbol_XBS_SOL_EP)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(socket, context, "socket"), new SymbolId(symbol_XBS_SO_EP_TX_STATUS)), Int1);
            }
            else {
                line = 99;
                // A caller-supplied socket is stored without calling bind, setblocking or
                // setsockopt, so the caller must already have done any configuration tick relies
                // on.
                object givenSocket = existing_socket;
                object givenSocketOwner = self;
                if (((object)givenSocketOwner) == ((object)Uninitialized.instance)) {
                    Ops.ThrowUnboundLocalError("self");
                }

                Ops.SetAttrStackHelper(givenSocket, givenSocketOwner, new SymbolId(symbol_socket), context);
            }

            result = null;
            completed = true;
        }
        finally {
            // completed is set only on a normal return, so the traceback entry for __init__ is
            // added only while an exception is leaving the method. Every method below follows the
            // same pattern.
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "__init__", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Default _extra_init hook: it does nothing and returns None. Subclasses override it to add
    /// setup; a failure there makes __init__ close the endpoint and re-raise.
    /// </summary>
    public static object ExtraInit(FunctionEnvironment32Dictionary context, object self) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 104;
            result = null;
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "_extra_init", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Queues payload for address and arranges to track its TX status. The address tuple is
    /// normalized to five elements and extended with a fresh one-byte sequence number at index 5.
    /// The conversation, created here when none is given, is registered in pending_conversations
    /// under that number. A [address, payload, conversation, 0] entry is given to TX_queue for tick
    /// to send; nothing goes out on the socket here.
    /// </summary>
    public static object SendMessage(FunctionEnvironment32Dictionary context, object self, object address, object payload, object conversation) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        object pendingConversation;
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 107;
            line = 109;
            // A six-element address is cut to its first five elements, and a four-element one gets
            // a 0 appended, so both become five long before the sequence number is added. For
            // example, (a, b, c, d) becomes (a, b, c, d, 0), then (a, b, c, d, 0, 7) when the next
            // number is 7. Other lengths pass through unchanged, so index 5 holds the sequence
            // number only for addresses of four, five or six elements.
            if (Ops.EqualRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), address), Int6)) {
                line = 110;
                address = Ops.GetIndex(address, Ops.MakeSlice(null, Int5, null));
            }
            else {
                line = 112;
                if (Ops.EqualRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), address), Int4)) {
                    line = 114;
                    address = Ops.Add(address, Ops.MakeTuple(new object[]{Int0}));
                }
            }

            line = 116;
            address = Ops.Add(address, Ops.MakeTuple(new object[]{Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_next_TX_status_sequence_number)))}));
            line = 118;
            // With no conversation supplied, a TXStatus_Conversation is built from the final
            // address and payload, with default_error_callback passed as error_callback. It is
            // then given to self.conversations, which tick_sec iterates. A conversation passed in,
            // as on a resend from default_TX_failure_callback, is not given to that list again.
            if (Ops.IsRetBool(conversation, null)) {
                line = 120;
                conversation = Ops.Call(context, Ops.CheckInitializedOrBuiltin(TXStatus_Conversation, context, "TXStatus_Conversation"), new object[]{address, payload, Ops.GetAttr(context, self, new SymbolId(symbol_default_error_callback))}, new string[]{"error_callback"});
                line = 121;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_conversations)), new SymbolId(146)), conversation);
            }

            line = 124;
            // default_TX_failure_callback is stored on the conversation every time, replacing any
            // TX_failure_callback a supplied conversation already had. received_TX_status and
            // tick's give-up path call it on failure.
            object failureCallback = Ops.GetAttr(context, self, new SymbolId(symbol_default_TX_failure_callback));
            object callbackOwner = conversation;
            if (((object)callbackOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("conversation");
            }

            Ops.SetAttrStackHelper(failureCallback, callbackOwner, new SymbolId(symbol_TX_failure_callback), context);
            line = 127;
            // The key is one byte, so after 256 sends the numbers repeat. If an active
            // conversation still holds this number, its status report can no longer be told apart.
            // That conversation's use_main_timer is called, a WARNING naming its address[:4] is
            // sent, and the entry is overwritten below.
            if (Ops.InRetBool(Ops.GetIndex(address, Int5), Ops.GetAttr(context, self, new SymbolId(symbol_pending_conversations)))) {
                line = 128;
                pendingConversation = Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_pending_conversations)), Ops.GetIndex(address, Int5));
                line = 129;
                if (Ops.IsTrue(Ops.GetAttr(context, pendingConversation, new SymbolId(symbol_active)))) {
                    line = 134;
                    Ops.CallWithContext(context, Ops.GetAttr(context, pendingConversation, new SymbolId(symbol_use_main_timer)));
                    line = 135;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)), Ops.Mod("Conversation with %s cannot track TX status because of repeated socket transmission ID.", Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetIndex(Ops.GetAttr(context, pendingConversation, new SymbolId(symbol_address)), Ops.MakeSlice(null, Int4, null)))));
                }
            }

            line = 138;
            object newPending = conversation;
            object pendingOwner = self;
            if (((object)pendingOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            object pendingConversations = Ops.GetAttr(context, pendingOwner, new SymbolId(symbol_pending_conversations));
            object pendingAddress = address;
            if (((object)pendingAddress) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("address");
            }

            // Registers the conversation under address[5], the sequence number just appended. tick
            // uses this same key when a TX status report arrives.
            Ops.SetIndexStackHelper(newPending, pendingConversations, Ops.GetIndex(pendingAddress, Int5));
            line = 140;
            // The queued entry is a list rather than a tuple, so tick can increment its retry
            // count in slot 3 in place between attempts.
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_TX_queue)), new SymbolId(146)), Ops.MakeList(new object[]{address, payload, conversation, Int0}));
            result = null;
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "send_message", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Adds one to the endpoint's TX status counter, wraps it with the 0xFF mask and returns the
    /// stored result. Example: from 254 it returns 255; from 255 the sum 256 masks to 0, which is
    /// returned. The value lands in index 5 of each outgoing address and keys
    /// pending_conversations.
    /// </summary>
    public static object NextTxStatusSequenceNumber(FunctionEnvironment32Dictionary context, object self) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 143;
            line = 144;
            Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, self, new SymbolId(symbol_TX_status_sequence_number)), Int1), self, new SymbolId(symbol_TX_status_sequence_number), context);
            line = 145;
            Ops.SetAttrStackHelper(Ops.InPlaceBitwiseAnd(Ops.GetAttr(context, self, new SymbolId(symbol_TX_status_sequence_number)), ByteMask), self, new SymbolId(symbol_TX_status_sequence_number), context);
            line = 146;
            result = Ops.GetAttr(context, self, new SymbolId(symbol_TX_status_sequence_number));
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "next_TX_status_sequence_number", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Same wrap-around counter as next_TX_status_sequence_number, but kept in
    /// payload_sequence_number, so the two sequences advance independently. 255 is followed by 0,
    /// and the first call after __init__ returns 1.
    /// </summary>
    public static object NextPayloadSequenceNumber(FunctionEnvironment32Dictionary context, object self) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 149;
            line = 150;
            Ops.SetAttrStackHelper(Ops.InPlaceAdd(Ops.GetAttr(context, self, new SymbolId(symbol_payload_sequence_number)), Int1), self, new SymbolId(symbol_payload_sequence_number), context);
            line = 151;
            Ops.SetAttrStackHelper(Ops.InPlaceBitwiseAnd(Ops.GetAttr(context, self, new SymbolId(symbol_payload_sequence_number)), ByteMask), self, new SymbolId(symbol_payload_sequence_number), context);
            line = 152;
            result = Ops.GetAttr(context, self, new SymbolId(symbol_payload_sequence_number));
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "next_payload_sequence_number", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Creates a cluster of cluster_class on this endpoint and stores it under its id in
    /// server_clusters or client_clusters. cluster_id and server_or_client default to the
    /// same-named attributes of cluster_class. If either is still None, or the id is already taken
    /// in the chosen dictionary, an error is raised. Any Exception inside, including the cluster's
    /// own constructor failing, is rewrapped as "Error while adding cluster of class …". Returns
    /// the new cluster.
    /// </summary>
    public static object AddCluster(FunctionEnvironment32Dictionary context, object self, object cluster_class, object cluster_id, object server_or_client, object enable_APS_encryption, object dynamically_added) {
        bool traceBackFlag = default(bool);
        int line = default(int);
        bool completed = false;
        object cluster, error;
        object result;
        try {
            traceBackFlag = false;
            line = 155;
            line = 160;
            cluster = null;
            line = 161;
            try {
                line = 162;
                // An explicit argument wins, and only None falls back to the class attribute. A
                // falsy but non-None value such as 0 is kept.
                if (Ops.IsRetBool(server_or_client, null)) {
                    line = 163;
                    server_or_client = Ops.GetAttr(context, cluster_class, new SymbolId(symbol_server_or_client));
                }

                line = 164;
                if (Ops.IsRetBool(server_or_client, null)) {
                    line = 165;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "server_or_client is not specified"), null, null);
                }

                line = 166;
                if (Ops.IsRetBool(cluster_id, null)) {
                    line = 167;
                    cluster_id = Ops.GetAttr(context, cluster_class, new SymbolId(symbol_cluster_id));
                }

                line = 168;
                if (Ops.IsRetBool(cluster_id, null)) {
                    line = 169;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "cluster_id is not specified"), null, null);
                }

                line = 171;
                // Only a value equal to Cluster_Type.SERVER selects the server dictionary. Any
                // other value, valid or not, is treated as client.
                if (Ops.EqualRetBool(server_or_client, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Cluster_Type, context, "Cluster_Type"), new SymbolId(symbol_SERVER)))) {
                    line = 172;
                    // The duplicate check runs before construction, so no second cluster object is
                    // created. Example: cluster_id 18 on endpoint 1 gives "Server cluster 0x0012
                    // already exists on endpoint 0x01".
                    if (Ops.InRetBool(cluster_id, Ops.GetAttr(context, self, new SymbolId(symbol_server_clusters)))) {
                        line = 173;
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Server cluster 0x%04X already exists on endpoint 0x%02X", Ops.MakeTuple(new object[]{cluster_id, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id))}))), null, null);
                    }

                    line = 174;
                    // The cluster receives this endpoint positionally and the other values as the
                    // keywords cluster_id, server_or_client, enable_APS_encryption and
                    // dynamically_added. It is stored only after construction succeeds, so a
                    // failing constructor leaves the dictionary unchanged.
                    cluster = Ops.Call(context, cluster_class, new object[]{self, cluster_id, server_or_client, enable_APS_encryption, dynamically_added}, new string[]{"cluster_id", "server_or_client", "enable_APS_encryption", "dynamically_added"});
                    line = 175;
                    object newServerCluster = cluster;
                    object serverOwner = self;
                    if (((object)serverOwner) == ((object)Uninitialized.instance)) {
                        Ops.ThrowUnboundLocalError("self");
                    }

                    object serverClusters = Ops.GetAttr(context, serverOwner, new SymbolId(symbol_server_clusters));
                    object serverClusterId = cluster_id;
                    if (((object)serverClusterId) == ((object)Uninitialized.instance)) {
                        Ops.ThrowUnboundLocalError("cluster_id");
                    }

                    Ops.SetIndexStackHelper(newServerCluster, serverClusters, serverClusterId);
                }
                else {
                    line = 177;
                    if (Ops.InRetBool(cluster_id, Ops.GetAttr(context, self, new SymbolId(symbol_client_clusters)))) {
                        line = 178;
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Client cluster 0x%04X already exists on endpoint 0x%02X", Ops.MakeTuple(new object[]{cluster_id, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id))}))), null, null);
                    }

                    line = 179;
                    cluster = Ops.Call(context, cluster_class, new object[]{self, cluster_id, server_or_client, enable_APS_encryption, dynamically_added}, new string[]{"cluster_id", "server_or_client", "enable_APS_encryption", "dynamically_added"});
                    line = 180;
                    object newClientCluster = cluster;
                    object clientOwner = self;
                    if (((object)clientOwner) == ((object)Uninitialized.instance)) {
                        Ops.ThrowUnboundLocalError("self");
                    }

                    object clientClusters = Ops.GetAttr(context, clientOwner, new SymbolId(symbol_client_clusters));
                    object clientClusterId = cluster_id;
                    if (((object)clientClusterId) == ((object)Uninitialized.instance)) {
                        Ops.ThrowUnboundLocalError("cluster_id");
                    }

                    Ops.SetIndexStackHelper(newClientCluster, clientClusters, clientClusterId);
                }
            }
            catch (System.Exception exception) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "add_cluster", ref traceBackFlag);
                object extracted = Ops.ExtractException(exception, context);
                line = 182;
                // Non-Exception errors propagate unchanged. Exception subclasses are replaced by a
                // plain Exception whose text combines an attribute of cluster_class with the
                // original message, so callers lose the original exception type.
                object matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }

                error = matched;
                line = 183;
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Error while adding cluster of class %s: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(context, cluster_class, new SymbolId(54)), error}))), null, null);
                Ops.ClearException(context);
                traceBackFlag = false;
            }

            line = 184;
            result = cluster;
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "add_cluster", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Array form of add_cluster. args must hold at least six values, in order: self,
    /// cluster_class, cluster_id, server_or_client, enable_APS_encryption and dynamically_added.
    /// Extra elements are ignored, and fewer throw IndexOutOfRangeException.
    /// </summary>
    public static object AddCluster(FunctionEnvironment32Dictionary context, object[] args) {
        return AddCluster(context, args[0], args[1], args[2], args[3], args[4], args[5]);
    }

    /// <summary>
    /// Closes and removes the cluster with cluster_id from the server or client dictionary. A
    /// missing id is not an error; the method just returns None. A cluster is protected only when
    /// both allow_static_removal and its dynamically_added flag equal False. Failures, including a
    /// cluster's close raising, are rewrapped with the cluster id and endpoint id.
    /// </summary>
    public static object RemoveCluster(FunctionEnvironment32Dictionary context, object self, object cluster_id, object server_or_client, object allow_static_removal) {
        bool traceBackFlag = default(bool);
        int line = default(int);
        bool completed = false;
        object error;
        object result;
        try {
            traceBackFlag = false;
            line = 187;
            line = 192;
            try {
                line = 193;
                if (Ops.IsRetBool(cluster_id, null)) {
                    line = 194;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "cluster_id not specified."), null, null);
                }

                line = 195;
                if (Ops.IsRetBool(server_or_client, null)) {
                    line = 196;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "server_or_client not specified."), null, null);
                }

                line = 198;
                if (Ops.EqualRetBool(server_or_client, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Cluster_Type, context, "Cluster_Type"), new SymbolId(symbol_SERVER)))) {
                    line = 199;
                    // Removing an absent cluster returns None at once. completed is set first so
                    // the finally block adds no traceback entry for this normal exit.
                    if (Ops.NotInRetBool(cluster_id, Ops.GetAttr(context, self, new SymbolId(symbol_server_clusters)))) {
                        line = 200;
                        completed = true;
                        return null;
                    }

                    line = 201;
                    // Short-circuit and: when allow_static_removal is not equal to False, the
                    // cluster's flag is never read. Example: allow_static_removal False with
                    // dynamically_added False raises "Cluster may not be removed.", while
                    // dynamically_added True lets removal go ahead.
                    object serverNotRemovable = Ops.Equal(allow_static_removal, Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"));
                    if (Ops.IsTrue(serverNotRemovable)) {
                        serverNotRemovable = Ops.Equal(Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_server_clusters)), cluster_id), new SymbolId(symbol_dynamically_added)), Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"));
                    }

                    if (Ops.IsTrue(serverNotRemovable)) {
                        line = 202;
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "Cluster may not be removed."), null, null);
                    }

                    line = 204;
                    // close runs before the dictionary entry is deleted. If close raises, the
                    // cluster stays registered and the error is rewrapped below.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_server_clusters)), cluster_id), new SymbolId(symbol_close)));
                    line = 205;
                    Ops.DelIndex(Ops.GetAttr(context, self, new SymbolId(symbol_server_clusters)), cluster_id);
                }
                else {
                    line = 207;
                    if (Ops.NotInRetBool(cluster_id, Ops.GetAttr(context, self, new SymbolId(symbol_client_clusters)))) {
                        line = 208;
                        completed = true;
                        return null;
                    }

                    line = 209;
                    object clientNotRemovable = Ops.Equal(allow_static_removal, Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"));
                    if (Ops.IsTrue(clientNotRemovable)) {
                        clientNotRemovable = Ops.Equal(Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_client_clusters)), cluster_id), new SymbolId(symbol_dynamically_added)), Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"));
                    }

                    if (Ops.IsTrue(clientNotRemovable)) {
                        line = 210;
                        Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), "Cluster may not be removed."), null, null);
                    }

                    line = 212;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_client_clusters)), cluster_id), new SymbolId(symbol_close)));
                    line = 213;
                    Ops.DelIndex(Ops.GetAttr(context, self, new SymbolId(symbol_client_clusters)), cluster_id);
                }
            }
            catch (System.Exception exception) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "remove_cluster", ref traceBackFlag);
                object extracted = Ops.ExtractException(exception, context);
                line = 214;
                object matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }

                error = matched;
                line = 215;
                // The message chooses server or client wording by comparing server_or_client with
                // SERVER again, so a None argument is reported with the client wording. Example:
                // id 18 on endpoint 1 with error "x" gives "Error while removing client cluster
                // 0x0012 from endpoint 0x01: x".
                if (Ops.EqualRetBool(server_or_client, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Cluster_Type, context, "Cluster_Type"), new SymbolId(symbol_SERVER)))) {
                    line = 216;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Error while removing server cluster 0x%04X from endpoint 0x%02X: %s", Ops.MakeTuple(new object[]{cluster_id, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), error}))), null, null);
                }
                else {
                    line = 218;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Error while removing client cluster 0x%04X from endpoint 0x%02X: %s", Ops.MakeTuple(new object[]{cluster_id, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), error}))), null, null);
                }

                Ops.ClearException(context);
                traceBackFlag = false;
            }

            result = null;
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "remove_cluster", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Work done on every fast tick, in three phases. It drains all packets the socket has ready,
    /// sends queued messages while the socket accepts them, then calls tick on every client cluster
    /// and then every server cluster. Select and TX status parsing failures are rewrapped and
    /// raised. Cluster tick failures are only reported through send_error_message with ERROR
    /// severity, so one failing cluster does not stop the others.
    /// </summary>
    public static object Tick(FunctionEnvironment32Dictionary context, object self) {
        bool traceBackFlag = default(bool);
        int line = default(int);
        bool completed = false;
        object readable, writable, exceptional, error, payload, address, txStatus, conversation, maxRetries, clusterId, cluster;
        int expected, received;
        object[] values;
        System.Collections.IEnumerator enumerator;
        object extracted, matched;
        bool sent;
        System.Collections.IEnumerator clusterEnumerator;
        object result;
        try {
            traceBackFlag = false;
            line = 221;
            line = 227;
            readable = Ops.MakeList(new object[0]);
            line = 228;
            try {
                line = 229;
                // select with a timeout of 0 polls without waiting. The result must unpack into
                // exactly three lists (readable, writable, exceptional), or a ValueError for the
                // mismatch is raised. Only the readable list matters in this phase.
                object receiveSelect = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(select, context, "select"), new SymbolId(symbol_select)), Ops.MakeList(new object[]{Ops.GetAttr(context, self, new SymbolId(symbol_socket))}), Ops.MakeList(new object[0]), Ops.MakeList(new object[0]), Int0);
                expected = 3;
                values = new object[expected];
                enumerator = Ops.GetEnumeratorForUnpack(receiveSelect);
                received = Ops.GetEnumeratorValues(enumerator, ref values);
                if (expected != received) {
                    throw Ops.ValueErrorForUnpackMismatch(expected, received);
                }

                readable = values[0];
                writable = values[1];
                exceptional = values[2];
            }
            catch (System.Exception exception) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "tick", ref traceBackFlag);
                extracted = Ops.ExtractException(exception, context);
                line = 230;
                matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }

                error = matched;
                line = 231;
                // Any Exception from the poll is rewrapped as "Exception during socket receive
                // select: …". This ends the tick before the send phase and the cluster ticks run.
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception during socket receive select: %s", error)), null, null);
                Ops.ClearException(context);
                traceBackFlag = false;
            }

            while (true) {
                line = 232;
                // Loops while the last poll reported the socket readable. Each pass reads one
                // datagram and polls again at the end, so every packet already waiting is handled
                // in this tick.
                if (!Ops.IsTrue(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), readable))) {
                    break;
                }

                line = 233;
                // recvfrom reads at most Digi_XBee.MAX_XBEE_MESSAGE_SIZE bytes and returns a
                // (payload, address) pair. Any other shape raises the unpack-mismatch ValueError.
                object message = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_socket)), new SymbolId(symbol_recvfrom)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Digi_XBee, context, "Digi_XBee"), new SymbolId(symbol_MAX_XBEE_MESSAGE_SIZE)));
                expected = 2;
                values = new object[expected];
                enumerator = Ops.GetEnumeratorForUnpack(message);
                received = Ops.GetEnumeratorValues(enumerator, ref values);
                if (expected != received) {
                    throw Ops.ValueErrorForUnpackMismatch(expected, received);
                }

                payload = values[0];
                address = values[1];
                line = 234;
                // Rebuilds the address tuple with its first element, the address string,
                // upper-cased and the other elements unchanged. A new tuple is built because
                // tuples cannot be modified in place.
                address = Ops.Add(Ops.MakeTuple(new object[]{Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(address, Int0), new SymbolId(symbol_upper)))}), Ops.GetIndex(address, Ops.MakeSlice(Int1, null, null)));
                line = 236;
                // Packets from the fixed all-zero source address string are taken as TX status
                // reports. Only those exactly 7 bytes long are parsed. Other packets from that
                // address, and reports whose sequence number is not pending, are dropped without
                // notice and never reach handle_message.
                if (Ops.EqualRetBool(Ops.GetIndex(address, Int0), "[00:00:00:00:00:00:00:00]!")) {
                    line = 237;
                    if (Ops.EqualRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), payload), Int7)) {
                        line = 238;
                        txStatus = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(ZigBeeTxStatusData, context, "ZigBeeTxStatusData"));
                        line = 239;
                        try {
                            line = 240;
                            // extract parses the 7-byte payload into the new ZigBeeTxStatusData.
                            // Failures become "Exception while extracting ZigBee_Tx_Status_Data:
                            // …" and end the tick.
                            Ops.CallWithContext(context, Ops.GetAttr(context, txStatus, new SymbolId(symbol_extract)), payload);
                        }
                        catch (System.Exception exception) {
                            Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "tick", ref traceBackFlag);
                            extracted = Ops.ExtractException(exception, context);
                            line = 241;
                            matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                            if (matched == null) {
                                throw;
                            }

                            error = matched;
                            line = 242;
                            Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception while extracting ZigBee_Tx_Status_Data: %s", error)), null, null);
                            Ops.ClearException(context);
                            traceBackFlag = false;
                        }

                        line = 245;
                        // Index 5 of the report's address is looked up among the sequence numbers
                        // send_message placed at index 5 of outgoing addresses.
                        if (Ops.InRetBool(Ops.GetIndex(address, Int5), Ops.GetAttr(context, self, new SymbolId(symbol_pending_conversations)))) {
                            line = 246;
                            conversation = Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_pending_conversations)), Ops.GetIndex(address, Int5));
                            line = 248;
                            // Deleting before notifying matters. On failure, received_TX_status
                            // can reach default_TX_failure_callback, whose scan deletes this
                            // conversation's pending entry. If that scan ran first, deleting this
                            // key afterwards would fail on a missing key.
                            Ops.DelIndex(Ops.GetAttr(context, self, new SymbolId(symbol_pending_conversations)), Ops.GetIndex(address, Int5));
                            line = 250;
                            // The device manager is told the delivery status for the first four
                            // elements of the conversation's stored address, and then the
                            // conversation gets the same status. For a TXStatus_Conversation,
                            // status 0 marks it inactive and any other status goes to its failure
                            // callback.
                            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_device_manager)), new SymbolId(symbol_received_TX_status)), Ops.GetIndex(Ops.GetAttr(context, conversation, new SymbolId(symbol_address)), Ops.MakeSlice(null, Int4, null)), Ops.GetAttr(context, txStatus, new SymbolId(symbol_delivery_status)));
                            line = 251;
                            Ops.CallWithContext(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_received_TX_status)), Ops.GetAttr(context, txStatus, new SymbolId(symbol_delivery_status)));
                        }
                    }
                }
                else {
                    line = 255;
                    // Every other packet is data. The device manager is told of traffic from
                    // address[:4] before handle_message dispatches the packet using the full
                    // normalized address.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_device_manager)), new SymbolId(symbol_received_zigbee_message)), Ops.GetIndex(address, Ops.MakeSlice(null, Int4, null)));
                    line = 256;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_handle_message)), payload, address);
                }

                line = 257;
                try {
                    line = 258;
                    // Polls again, so the loop ends as soon as nothing more is waiting. Errors
                    // here are rewrapped the same way as in the first poll.
                    object nextReceiveSelect = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(select, context, "select"), new SymbolId(symbol_select)), Ops.MakeList(new object[]{Ops.GetAttr(context, self, new SymbolId(symbol_socket))}), Ops.MakeList(new object[0]), Ops.MakeList(new object[0]), Int0);
                    expected = 3;
                    values = new object[expected];
                    enumerator = Ops.GetEnumeratorForUnpack(nextReceiveSelect);
                    received = Ops.GetEnumeratorValues(enumerator, ref values);
                    if (expected != received) {
                        throw Ops.ValueErrorForUnpackMismatch(expected, received);
                    }

                    readable = values[0];
                    writable = values[1];
                    exceptional = values[2];
                }
                catch (System.Exception exception) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "tick", ref traceBackFlag);
                    extracted = Ops.ExtractException(exception, context);
                    line = 259;
                    matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }

                    error = matched;
                    line = 260;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception during socket receive select: %s", error)), null, null);
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }
            }

            line = 263;
            writable = Ops.MakeList(new object[0]);
            line = 264;
            try {
                line = 265;
                // The send phase polls with only the socket in the write list. Errors become
                // "Exception during socket send select: …" and end the tick before the cluster
                // ticks.
                object sendSelect = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(select, context, "select"), new SymbolId(symbol_select)), Ops.MakeList(new object[0]), Ops.MakeList(new object[]{Ops.GetAttr(context, self, new SymbolId(symbol_socket))}), Ops.MakeList(new object[0]), Int0);
                expected = 3;
                values = new object[expected];
                enumerator = Ops.GetEnumeratorForUnpack(sendSelect);
                received = Ops.GetEnumeratorValues(enumerator, ref values);
                if (expected != received) {
                    throw Ops.ValueErrorForUnpackMismatch(expected, received);
                }

                readable = values[0];
                writable = values[1];
                exceptional = values[2];
            }
            catch (System.Exception exception) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "tick", ref traceBackFlag);
                extracted = Ops.ExtractException(exception, context);
                line = 266;
                matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }

                error = matched;
                line = 267;
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception during socket send select: %s", error)), null, null);
                Ops.ClearException(context);
                traceBackFlag = false;
            }

            while (true) {
                line = 269;
                // Keeps sending only while the poll says the socket is writable and TX_queue is
                // non-empty. The queue length is computed only when the writable list is
                // non-empty.
                object canSend = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), writable);
                if (Ops.IsTrue(canSend)) {
                    canSend = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), Ops.GetAttr(context, self, new SymbolId(symbol_TX_queue)));
                }

                if (!Ops.IsTrue(canSend)) {
                    break;
                }

                line = 270;
                // sent is set once sendto returns. An exception from the following pop is then
                // rethrown instead of being handled as a failed send and retried.
                sent = false;
                try {
                    line = 271;
                    // Sends the head entry's payload with flags 0 to the head entry's address; the
                    // slots are found through the TX_QUEUE_PAYLOAD_INDEX and
                    // TX_QUEUE_ADDRESS_INDEX class constants. The head is popped only after
                    // success, so messages go out in queue order.
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_socket)), new SymbolId(symbol_sendto)), Ops.GetIndex(Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_TX_queue)), Int0), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(EndpointClass, context, "Endpoint"), new SymbolId(symbol_TX_QUEUE_PAYLOAD_INDEX))), Int0, Ops.GetIndex(Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_TX_queue)), Int0), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(EndpointClass, context, "Endpoint"), new SymbolId(symbol_TX_QUEUE_ADDRESS_INDEX))));
                    sent = true;
                    line = 283;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_TX_queue)), new SymbolId(symbol_pop)), Int0);
                }
                catch (System.Exception exception) {
                    if (sent) {
                        throw;
                    }

                    Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "tick", ref traceBackFlag);
                    extracted = Ops.ExtractException(exception, context);
                    line = 272;
                    matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }

                    error = matched;
                    line = 273;
                    // The retry limit is looked up at each failure. While the head's attempt count
                    // is below it, the count is incremented in place and the send phase stops for
                    // this tick, leaving the message at the front. With the default limit of 3,
                    // the count goes 0 to 1 to 2 to 3 over three failing ticks. The fourth failure
                    // finds 3 not below 3 and gives up, so a message is tried four times in all.
                    maxRetries = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Configuration_Registry, context, "Configuration_Registry"), new SymbolId(symbol_get_registry_value)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(EndpointClass, context, "Endpoint"), new SymbolId(symbol_MAX_SOCKET_RETRIES_REGKEY)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(EndpointClass, context, "Endpoint"), new SymbolId(symbol_MAX_SOCKET_RETRIES_DEFAULT)));
                    line = 274;
                    if (Ops.LessThanRetBool(Ops.GetIndex(Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_TX_queue)), Int0), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(EndpointClass, context, "Endpoint"), new SymbolId(symbol_TX_QUEUE_RETRY_ATTEMPTS_INDEX))), maxRetries)) {
                        line = 276;
                        Ops.SetIndexStackHelper(Ops.InPlaceAdd(Ops.GetIndex(Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_TX_queue)), Int0), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(EndpointClass, context, "Endpoint"), new SymbolId(symbol_TX_QUEUE_RETRY_ATTEMPTS_INDEX))), Int1), Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_TX_queue)), Int0), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(EndpointClass, context, "Endpoint"), new SymbolId(symbol_TX_QUEUE_RETRY_ATTEMPTS_INDEX)));
                        line = 277;
                        break;
                    }

                    line = 279;
                    // Giving up: the conversation's TX_failure_callback is called with the
                    // conversation and "Socket failed to send message.". The entry is then popped,
                    // and sending continues with the next queued message if the socket is still
                    // writable.
                    conversation = Ops.GetIndex(Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_TX_queue)), Int0), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(EndpointClass, context, "Endpoint"), new SymbolId(symbol_TX_QUEUE_CONVERSATION_INDEX)));
                    line = 280;
                    Ops.CallWithContext(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_TX_failure_callback)), conversation, "Socket failed to send message.");
                    line = 281;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_TX_queue)), new SymbolId(symbol_pop)), Int0);
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }

                line = 284;
                try {
                    line = 285;
                    object nextSendSelect = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(select, context, "select"), new SymbolId(symbol_select)), Ops.MakeList(new object[0]), Ops.MakeList(new object[]{Ops.GetAttr(context, self, new SymbolId(symbol_socket))}), Ops.MakeList(new object[0]), Int0);
                    expected = 3;
                    values = new object[expected];
                    enumerator = Ops.GetEnumeratorForUnpack(nextSendSelect);
                    received = Ops.GetEnumeratorValues(enumerator, ref values);
                    if (expected != received) {
                        throw Ops.ValueErrorForUnpackMismatch(expected, received);
                    }

                    readable = values[0];
                    writable = values[1];
                    exceptional = values[2];
                }
                catch (System.Exception exception) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "tick", ref traceBackFlag);
                    extracted = Ops.ExtractException(exception, context);
                    line = 286;
                    matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }

                    error = matched;
                    line = 287;
                    Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception during socket send select: %s", error)), null, null);
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }
            }

            line = 290;
            // Calls tick on every client cluster, unpacking each item of the dictionary listing
            // into (cluster id, cluster). An Exception from one cluster is reported with ERROR
            // severity as "Endpoint 0x%02X - Exception during client cluster 0x%04X tick: …", and
            // the loop moves on. Client clusters tick before server clusters.
            enumerator = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_client_clusters)), new SymbolId(140))));
            while (enumerator.MoveNext()) {
                object clientItem = enumerator.Current;
                expected = 2;
                values = new object[expected];
                clusterEnumerator = Ops.GetEnumeratorForUnpack(clientItem);
                received = Ops.GetEnumeratorValues(clusterEnumerator, ref values);
                if (expected != received) {
                    throw Ops.ValueErrorForUnpackMismatch(expected, received);
                }

                clusterId = values[0];
                cluster = values[1];
                line = 291;
                try {
                    line = 292;
                    Ops.CallWithContext(context, Ops.GetAttr(context, cluster, new SymbolId(symbol_tick)));
                }
                catch (System.Exception exception) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "tick", ref traceBackFlag);
                    extracted = Ops.ExtractException(exception, context);
                    line = 293;
                    matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }

                    error = matched;
                    line = 294;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Endpoint 0x%02X - Exception during client cluster 0x%04X tick: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), clusterId, error})));
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }
            }

            line = 295;
            // Same loop over the server clusters, with messages that name server clusters.
            clusterEnumerator = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_server_clusters)), new SymbolId(140))));
            while (clusterEnumerator.MoveNext()) {
                object serverItem = clusterEnumerator.Current;
                expected = 2;
                values = new object[expected];
                enumerator = Ops.GetEnumeratorForUnpack(serverItem);
                received = Ops.GetEnumeratorValues(enumerator, ref values);
                if (expected != received) {
                    throw Ops.ValueErrorForUnpackMismatch(expected, received);
                }

                clusterId = values[0];
                cluster = values[1];
                line = 296;
                try {
                    line = 297;
                    Ops.CallWithContext(context, Ops.GetAttr(context, cluster, new SymbolId(symbol_tick)));
                }
                catch (System.Exception exception) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "tick", ref traceBackFlag);
                    extracted = Ops.ExtractException(exception, context);
                    line = 298;
                    matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }

                    error = matched;
                    line = 299;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Endpoint 0x%02X - Exception during server cluster 0x%04X tick: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), clusterId, error})));
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }
            }

            result = null;
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "tick", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Dispatches one received data packet. Element 3 of the source address is taken as the cluster
    /// id, and the payload and address are wrapped in a Frame.Frame. The frame goes to
    /// handle_message of the matching server cluster, or else of the matching client cluster. With
    /// no match, a WARNING "Cluster 0x%04X not found on endpoint 0x%02X" is sent and the packet is
    /// dropped.
    /// </summary>
    public static object HandleMessage(FunctionEnvironment32Dictionary context, object self, object payload, object source_address) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        object clusterId, frame;
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 302;
            line = 303;
            clusterId = Ops.GetIndex(source_address, Int3);
            line = 304;
            // The Frame is built before the lookup, so a payload the Frame constructor rejects
            // raises even when no cluster would take it.
            frame = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Frame, context, "Frame"), new SymbolId(symbol_Frame)), payload, source_address);
            line = 305;
            // Server clusters are checked first, so an id registered on both sides is delivered to
            // the server cluster.
            if (Ops.InRetBool(clusterId, Ops.GetAttr(context, self, new SymbolId(symbol_server_clusters)))) {
                line = 306;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_server_clusters)), clusterId), new SymbolId(symbol_handle_message)), frame);
            }
            else {
                line = 307;
                if (Ops.InRetBool(clusterId, Ops.GetAttr(context, self, new SymbolId(symbol_client_clusters)))) {
                    line = 308;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_client_clusters)), clusterId), new SymbolId(symbol_handle_message)), frame);
                }
                else {
                    line = 310;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)), Ops.Mod("Cluster 0x%04X not found on endpoint 0x%02X", Ops.MakeTuple(new object[]{clusterId, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id))})));
                }
            }

            result = null;
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "handle_message", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Once-per-second work. It expires or advances each conversation, then calls tick_sec on every
    /// client cluster and then every server cluster. Failures in a conversation's or cluster's
    /// tick_sec are reported with ERROR severity and do not stop the loop. Failures in close or
    /// remove for an inactive conversation are not caught and propagate.
    /// </summary>
    public static object TickSec(FunctionEnvironment32Dictionary context, object self) {
        bool traceBackFlag = default(bool);
        int line = default(int);
        bool completed = false;
        object conversation, error, clusterId, cluster;
        System.Collections.IEnumerator enumerator;
        int expected, received;
        object extracted, matched;
        object[] values;
        System.Collections.IEnumerator serverEnumerator;
        object result;
        try {
            traceBackFlag = false;
            line = 313;
            line = 318;
            // Iterates over a copy made by the full slice, because inactive conversations are
            // removed from the list inside the loop.
            enumerator = Ops.GetEnumeratorForIteration(Ops.GetIndex(Ops.GetAttr(context, self, new SymbolId(symbol_conversations)), Ops.MakeSlice(null, null, null)));
            while (enumerator.MoveNext()) {
                conversation = enumerator.Current;
                line = 319;
                // Only an active attribute equal to False counts as finished. Such a conversation
                // is closed and removed, and its tick_sec is not called this round.
                if (Ops.EqualRetBool(Ops.GetAttr(context, conversation, new SymbolId(symbol_active)), Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"))) {
                    line = 320;
                    Ops.CallWithContext(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_close)));
                    line = 321;
                    Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_conversations)), new SymbolId(symbol_remove)), conversation);
                }
                else {
                    line = 323;
                    try {
                        line = 324;
                        Ops.CallWithContext(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_tick_sec)));
                    }
                    catch (System.Exception exception) {
                        Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "tick_sec", ref traceBackFlag);
                        extracted = Ops.ExtractException(exception, context);
                        line = 325;
                        matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                        if (matched == null) {
                            throw;
                        }

                        error = matched;
                        line = 326;
                        Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Endpoint 0x%02X - Exception in conversation tick_sec: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), error})));
                        Ops.ClearException(context);
                        traceBackFlag = false;
                    }
                }
            }

            line = 329;
            // Client clusters get tick_sec before server clusters. Errors are reported per cluster
            // with its id and the endpoint id.
            enumerator = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_client_clusters)), new SymbolId(140))));
            while (enumerator.MoveNext()) {
                object clientItem = enumerator.Current;
                expected = 2;
                values = new object[expected];
                serverEnumerator = Ops.GetEnumeratorForUnpack(clientItem);
                received = Ops.GetEnumeratorValues(serverEnumerator, ref values);
                if (expected != received) {
                    throw Ops.ValueErrorForUnpackMismatch(expected, received);
                }

                clusterId = values[0];
                cluster = values[1];
                line = 330;
                try {
                    line = 331;
                    Ops.CallWithContext(context, Ops.GetAttr(context, cluster, new SymbolId(symbol_tick_sec)));
                }
                catch (System.Exception exception) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "tick_sec", ref traceBackFlag);
                    extracted = Ops.ExtractException(exception, context);
                    line = 332;
                    matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }

                    error = matched;
                    line = 333;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception during client cluster 0x%04X (endpoint 0x%02X) tick_sec: %s", Ops.MakeTuple(new object[]{clusterId, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), error})));
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }
            }

            line = 334;
            serverEnumerator = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_server_clusters)), new SymbolId(140))));
            while (serverEnumerator.MoveNext()) {
                object serverItem = serverEnumerator.Current;
                expected = 2;
                values = new object[expected];
                enumerator = Ops.GetEnumeratorForUnpack(serverItem);
                received = Ops.GetEnumeratorValues(enumerator, ref values);
                if (expected != received) {
                    throw Ops.ValueErrorForUnpackMismatch(expected, received);
                }

                clusterId = values[0];
                cluster = values[1];
                line = 335;
                try {
                    line = 336;
                    Ops.CallWithContext(context, Ops.GetAttr(context, cluster, new SymbolId(symbol_tick_sec)));
                }
                catch (System.Exception exception) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "tick_sec", ref traceBackFlag);
                    extracted = Ops.ExtractException(exception, context);
                    line = 337;
                    matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }

                    error = matched;
                    line = 338;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_ERROR)), Ops.Mod("Exception during server cluster 0x%04X (endpoint 0x%02X) tick_sec: %s", Ops.MakeTuple(new object[]{clusterId, Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), error})));
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }
            }

            result = null;
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "tick_sec", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Looks up a device by short address through the node's device manager. Returns the device's
    /// addr_extended, or None when get_device returns None.
    /// </summary>
    public static object AddrShortToAddrExtended(FunctionEnvironment32Dictionary context, object self, object addr_short) {
        bool traceBackFlag = default(bool);
        int line = default(int);
        bool completed = false;
        object device, result;
        try {
            traceBackFlag = false;
            line = 341;
            line = 345;
            device = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_device_manager)), new SymbolId(symbol_get_device)), addr_short);
            line = 346;
            if (Ops.IsNotRetBool(device, null)) {
                line = 347;
                result = Ops.GetAttr(context, device, new SymbolId(symbol_addr_extended));
                completed = true;
                return result;
            }

            line = 348;
            result = null;
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "addr_short_to_addr_extended", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Forwards severity and description to zigbee_node's send_error_message. Every error and
    /// warning in this file goes through here, so it needs zigbee_node, which close sets to None.
    /// </summary>
    public static object SendErrorMessage(FunctionEnvironment32Dictionary context, object self, object severity, object description) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 351;
            line = 352;
            Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_send_error_message)), severity, description);
            result = null;
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "send_error_message", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Failure handler that send_message installs on each conversation. It tells the device manager
    /// about the failure if a TX status report has not already done so. It then either resends the
    /// message to a device that is known and active, or marks the conversation inactive and calls
    /// its error_callback.
    /// </summary>
    public static object DefaultTxFailureCallback(FunctionEnvironment32Dictionary context, object self, object conversation, object error_str) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        object device, pendingKey, pendingConversation;
        int line = default(int);
        System.Collections.IEnumerator pendingEnumerator;
        int expected, received;
        object[] values;
        System.Collections.IEnumerator itemEnumerator;
        object result;
        try {
            traceBackFlag = false;
            line = 355;
            line = 358;
            // received_TX_status sets handled_failure_TX_status to True before it calls this
            // callback, and on that path tick has already passed the status to the device manager.
            // Only when the flag equals False is status 1 reported here for address[:4].
            if (Ops.EqualRetBool(Ops.GetAttr(context, conversation, new SymbolId(symbol_handled_failure_TX_status)), Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False"))) {
                line = 359;
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_device_manager)), new SymbolId(symbol_received_TX_status)), Ops.GetIndex(Ops.GetAttr(context, conversation, new SymbolId(symbol_address)), Ops.MakeSlice(null, Int4, null)), Int1);
            }

            line = 362;
            // The device is looked up by address[0], the address string alone, not by the
            // four-element form used for the device manager notice above.
            device = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_zigbee_node)), new SymbolId(symbol_device_manager)), new SymbolId(symbol_get_device)), Ops.GetIndex(Ops.GetAttr(context, conversation, new SymbolId(symbol_address)), Int0));
            line = 363;
            object deviceActive = Ops.IsNot(device, null);
            if (Ops.IsTrue(deviceActive)) {
                deviceActive = Ops.GetAttr(context, device, new SymbolId(symbol_active));
            }

            if (Ops.IsTrue(deviceActive)) {
                line = 365;
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("Endpoint 0x%02X - Re-sending message to %s because of error: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), Ops.GetIndex(Ops.GetAttr(context, conversation, new SymbolId(symbol_address)), Ops.MakeSlice(Int0, Int4, null)), error_str})));
                line = 367;
                // start_time is reset to time.clock(), so the conversation's start time reflects
                // this resend.
                object startTime = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(time, context, "time"), new SymbolId(symbol_clock)));
                object startTimeOwner = conversation;
                if (((object)startTimeOwner) == ((object)Uninitialized.instance)) {
                    Ops.ThrowUnboundLocalError("conversation");
                }

                Ops.SetAttrStackHelper(startTime, startTimeOwner, new SymbolId(symbol_start_time), context);
                line = 370;
                // Removes the conversation's current pending entry, found by comparing each value
                // with the conversation. Only the first match is removed, and the scan stops
                // there. The resend below registers the conversation again under a new sequence
                // number.
                pendingEnumerator = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_pending_conversations)), new SymbolId(140))));
                while (pendingEnumerator.MoveNext()) {
                    object pendingItem = pendingEnumerator.Current;
                    expected = 2;
                    values = new object[expected];
                    itemEnumerator = Ops.GetEnumeratorForUnpack(pendingItem);
                    received = Ops.GetEnumeratorValues(itemEnumerator, ref values);
                    if (expected != received) {
                        throw Ops.ValueErrorForUnpackMismatch(expected, received);
                    }

                    pendingKey = values[0];
                    pendingConversation = values[1];
                    line = 371;
                    if (Ops.EqualRetBool(conversation, pendingConversation)) {
                        line = 372;
                        Ops.DelIndex(Ops.GetAttr(context, self, new SymbolId(symbol_pending_conversations)), pendingKey);
                        line = 373;
                        break;
                    }
                }

                line = 375;
                // Resends using the conversation's own address and payload. For conversations
                // send_message created, the stored address has six elements, so send_message cuts
                // it to five, dropping the old sequence number, before appending a new one.
                Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_message)), Ops.GetAttr(context, conversation, new SymbolId(symbol_address)), Ops.GetAttr(context, conversation, new SymbolId(symbol_payload)), conversation);
            }
            else {
                line = 378;
                // Device unknown or inactive: the conversation is marked inactive, so tick_sec
                // closes and removes it on its next pass if it is in conversations.
                // error_callback, when not None, receives the conversation and the error text.
                object inactive = Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
                object inactiveOwner = conversation;
                if (((object)inactiveOwner) == ((object)Uninitialized.instance)) {
                    Ops.ThrowUnboundLocalError("conversation");
                }

                Ops.SetAttrStackHelper(inactive, inactiveOwner, new SymbolId(symbol_active), context);
                line = 379;
                if (Ops.IsNotRetBool(Ops.GetAttr(context, conversation, new SymbolId(symbol_error_callback)), null)) {
                    line = 380;
                    Ops.CallWithContext(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_error_callback)), conversation, error_str);
                }
            }

            result = null;
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "default_TX_failure_callback", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Default error_callback for the conversations send_message creates. It sends a WARNING of the
    /// form "Endpoint 0x01 - Error during conversation with (…): text", built from endpoint_id, the
    /// first four address elements and the error string.
    /// </summary>
    public static object DefaultErrorCallback(FunctionEnvironment32Dictionary context, object self, object conversation, object error_str) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 383;
            line = 387;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_WARNING)), Ops.Mod("Endpoint 0x%02X - Error during conversation with %s: %s", Ops.MakeTuple(new object[]{Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), Ops.GetIndex(Ops.GetAttr(context, conversation, new SymbolId(symbol_address)), Ops.MakeSlice(Int0, Int4, null)), error_str})));
            result = null;
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "default_error_callback", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Shuts the endpoint down. It closes every conversation, server cluster, client cluster and
    /// pending conversation, catching each Exception and collecting its text. It then sets
    /// conversations, both cluster dictionaries, pending_conversations and zigbee_node to None and
    /// deletes the endpoint's folder. Finally it raises one Exception listing all collected errors.
    /// Afterwards tick, tick_sec and send_error_message fail, because the attributes they read are
    /// None.
    /// </summary>
    public static object Close(FunctionEnvironment32Dictionary context, object self) {
        bool traceBackFlag = default(bool);
        int line = default(int);
        bool completed = false;
        object errors, conversation, error, cluster;
        System.Collections.IEnumerator enumerator;
        object extracted, matched;
        object result;
        try {
            traceBackFlag = false;
            line = 390;
            line = 394;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_send_error_message)), Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Error_Severity, context, "Error_Severity"), new SymbolId(symbol_DEBUG)), Ops.Mod("Closing endpoint 0x%02X.", Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id))));
            line = 395;
            // errors collects the messages separated by ", ". For example, failures "a" and then
            // "b" give "a, b", and for endpoint 1 the final exception reads "Exception(s) while
            // closing endpoint 0x01: (a, b)".
            errors = "";
            line = 396;
            enumerator = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol_conversations)));
            while (enumerator.MoveNext()) {
                conversation = enumerator.Current;
                line = 397;
                try {
                    line = 400;
                    Ops.CallWithContext(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_close)));
                }
                catch (System.Exception exception) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "close", ref traceBackFlag);
                    extracted = Ops.ExtractException(exception, context);
                    line = 401;
                    matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }

                    error = matched;
                    line = 402;
                    if (Ops.NotEqualRetBool(errors, "")) {
                        line = 403;
                        errors = Ops.InPlaceAdd(errors, ", ");
                    }

                    line = 404;
                    errors = Ops.InPlaceAdd(errors, Ops.Mod("%s", error));
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }
            }

            line = 405;
            enumerator = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_server_clusters)), new SymbolId(symbol_itervalues))));
            while (enumerator.MoveNext()) {
                cluster = enumerator.Current;
                line = 406;
                try {
                    line = 407;
                    Ops.CallWithContext(context, Ops.GetAttr(context, cluster, new SymbolId(symbol_close)));
                }
                catch (System.Exception exception) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "close", ref traceBackFlag);
                    extracted = Ops.ExtractException(exception, context);
                    line = 408;
                    matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }

                    error = matched;
                    line = 409;
                    if (Ops.NotEqualRetBool(errors, "")) {
                        line = 410;
                        errors = Ops.InPlaceAdd(errors, ", ");
                    }

                    line = 411;
                    errors = Ops.InPlaceAdd(errors, Ops.Mod("%s", error));
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }
            }

            line = 412;
            enumerator = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_client_clusters)), new SymbolId(symbol_itervalues))));
            while (enumerator.MoveNext()) {
                cluster = enumerator.Current;
                line = 413;
                try {
                    line = 414;
                    Ops.CallWithContext(context, Ops.GetAttr(context, cluster, new SymbolId(symbol_close)));
                }
                catch (System.Exception exception) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "close", ref traceBackFlag);
                    extracted = Ops.ExtractException(exception, context);
                    line = 415;
                    matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }

                    error = matched;
                    line = 416;
                    if (Ops.NotEqualRetBool(errors, "")) {
                        line = 417;
                        errors = Ops.InPlaceAdd(errors, ", ");
                    }

                    line = 418;
                    errors = Ops.InPlaceAdd(errors, Ops.Mod("%s", error));
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }
            }

            line = 419;
            // A conversation created by send_message sits in both conversations and
            // pending_conversations until its status arrives, so its close can run twice during
            // one call.
            enumerator = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol_pending_conversations)), new SymbolId(symbol_itervalues))));
            while (enumerator.MoveNext()) {
                conversation = enumerator.Current;
                line = 421;
                try {
                    line = 422;
                    Ops.CallWithContext(context, Ops.GetAttr(context, conversation, new SymbolId(symbol_close)));
                }
                catch (System.Exception exception) {
                    Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "close", ref traceBackFlag);
                    extracted = Ops.ExtractException(exception, context);
                    line = 423;
                    matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                    if (matched == null) {
                        throw;
                    }

                    error = matched;
                    line = 424;
                    if (Ops.NotEqualRetBool(errors, "")) {
                        line = 425;
                        errors = Ops.InPlaceAdd(errors, ", ");
                    }

                    line = 426;
                    errors = Ops.InPlaceAdd(errors, Ops.Mod("%s", error));
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }
            }

            line = 428;
            object conversationsOwner = self;
            if (((object)conversationsOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            // The collections and zigbee_node are set to None only after every close attempt,
            // however many failed, so the endpoint drops these references even when errors are
            // reported.
            Ops.SetAttrStackHelper(null, conversationsOwner, new SymbolId(symbol_conversations), context);
            line = 429;
            object serverClustersOwner = self;
            if (((object)serverClustersOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(null, serverClustersOwner, new SymbolId(symbol_server_clusters), context);
            line = 430;
            object clientClustersOwner = self;
            if (((object)clientClustersOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(null, clientClustersOwner, new SymbolId(symbol_client_clusters), context);
            line = 431;
            object pendingConversationsOwner = self;
            if (((object)pendingConversationsOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(null, pendingConversationsOwner, new SymbolId(symbol_pending_conversations), context);
            line = 432;
            object zigbeeNodeOwner = self;
            if (((object)zigbeeNodeOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(null, zigbeeNodeOwner, new SymbolId(symbol_zigbee_node), context);
            line = 435;
            try {
                line = 436;
                // directory is still set at this point, so the endpoint folder is deleted last. A
                // failure here is collected like the others.
                Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Misc_Utilities, context, "Misc_Utilities"), new SymbolId(symbol_delete_folder)), Ops.GetAttr(context, self, new SymbolId(symbol_directory)));
            }
            catch (System.Exception exception) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "close", ref traceBackFlag);
                extracted = Ops.ExtractException(exception, context);
                line = 437;
                matched = Ops.CheckException(extracted, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"));
                if (matched == null) {
                    throw;
                }

                error = matched;
                line = 438;
                if (Ops.NotEqualRetBool(errors, "")) {
                    line = 439;
                    errors = Ops.InPlaceAdd(errors, ", ");
                }

                line = 440;
                errors = Ops.InPlaceAdd(errors, Ops.Mod("%s", error));
                Ops.ClearException(context);
                traceBackFlag = false;
            }

            line = 442;
            // Raised only after all the steps above have run, so the caller sees every failure in
            // one message.
            if (Ops.NotEqualRetBool(errors, "")) {
                line = 443;
                Ops.Raise(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, context, "Exception"), Ops.Mod("Exception(s) while closing endpoint 0x%02X: (%s)", Ops.MakeTuple(new object[]{Ops.GetAttr(context, self, new SymbolId(symbol_endpoint_id)), errors}))), null, null);
            }

            result = null;
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "close", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Python __init__ of ZigBeeTxStatusData. frame_id starts at 0, and the four other fields take
    /// the given values, all defaulting to None. tick creates the record with no arguments and
    /// fills it through extract.
    /// </summary>
    public static object TxStatusDataInit(FunctionEnvironment4Dictionary context, object self, object network_address, object transmit_retry_count, object delivery_status, object discovery_status, object extra_params) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 449;
            object frameId = Int0;
            object frameIdOwner = self;
            if (((object)frameIdOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(frameId, frameIdOwner, new SymbolId(symbol_frame_id), context);
            line = 450;
            line = 451;
            object networkAddress = network_address;
            object networkAddressOwner = self;
            if (((object)networkAddressOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(networkAddress, networkAddressOwner, new SymbolId(symbol_network_address), context);
            line = 452;
            line = 453;
            object transmitRetryCount = transmit_retry_count;
            object transmitRetryCountOwner = self;
            if (((object)transmitRetryCountOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(transmitRetryCount, transmitRetryCountOwner, new SymbolId(symbol_transmit_retry_count), context);
            line = 454;
            line = 455;
            object deliveryStatus = delivery_status;
            object deliveryStatusOwner = self;
            if (((object)deliveryStatusOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(deliveryStatus, deliveryStatusOwner, new SymbolId(symbol_delivery_status), context);
            line = 456;
            line = 457;
            object discoveryStatus = discovery_status;
            object discoveryStatusOwner = self;
            if (((object)discoveryStatusOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(discoveryStatus, discoveryStatusOwner, new SymbolId(symbol_discovery_status), context);
            line = 458;
            result = null;
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "__init__", ref traceBackFlag);
            }
        }

        return result;
    }

    public static object TxStatusDataInit(FunctionEnvironment4Dictionary context, object[] args) {
        return TxStatusDataInit(context, args[0], args[1], args[2], args[3], args[4], args[5]);
    }

    /// <summary>
    /// Parses a TX status payload into this record and returns 7, the number of bytes it covers.
    /// The first byte is skipped, and the remaining six are unpacked big-endian as a one-byte
    /// frame_id, a two-byte short address, then one byte each for transmit_retry_count,
    /// delivery_status and discovery_status. struct.unpack needs exactly six bytes after the first,
    /// so a buffer of any other length raises struct.error; tick calls this only for 7-byte
    /// payloads.
    /// </summary>
    public static object Extract(FunctionEnvironment4Dictionary context, object self, object buffer) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        object shortAddress;
        int line = default(int), expected;
        object[] values;
        System.Collections.IEnumerator enumerator;
        int received;
        object result;
        try {
            traceBackFlag = false;
            line = 461;
            line = 463;
            object unpacked = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(@struct, context, "struct"), new SymbolId(symbol_unpack)), ">BHBBB", Ops.GetIndex(buffer, Ops.MakeSlice(Int1, null, null)));
            expected = 5;
            values = new object[expected];
            enumerator = Ops.GetEnumeratorForUnpack(unpacked);
            received = Ops.GetEnumeratorValues(enumerator, ref values);
            if (expected != received) {
                throw Ops.ValueErrorForUnpackMismatch(expected, received);
            }

            object frameId = values[0];
            object frameIdOwner = self;
            if (((object)frameIdOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(frameId, frameIdOwner, new SymbolId(symbol_frame_id), context);
            shortAddress = values[1];
            object transmitRetryCount = values[2];
            object transmitRetryCountOwner = self;
            if (((object)transmitRetryCountOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(transmitRetryCount, transmitRetryCountOwner, new SymbolId(symbol_transmit_retry_count), context);
            object deliveryStatus = values[3];
            object deliveryStatusOwner = self;
            if (((object)deliveryStatusOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(deliveryStatus, deliveryStatusOwner, new SymbolId(symbol_delivery_status), context);
            object discoveryStatus = values[4];
            object discoveryStatusOwner = self;
            if (((object)discoveryStatusOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(discoveryStatus, discoveryStatusOwner, new SymbolId(symbol_discovery_status), context);
            line = 465;
            // The two-byte short address is stored as network_address in the string form
            // Misc_Utilities.short_to_address_string produces, not as the raw integer.
            object networkAddress = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.CheckInitializedOrBuiltin(Misc_Utilities, context, "Misc_Utilities"), new SymbolId(symbol_short_to_address_string)), shortAddress);
            object networkAddressOwner = self;
            if (((object)networkAddressOwner) == ((object)Uninitialized.instance)) {
                Ops.ThrowUnboundLocalError("self");
            }

            Ops.SetAttrStackHelper(networkAddress, networkAddressOwner, new SymbolId(symbol_network_address), context);
            line = 466;
            result = Int7;
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "extract", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// TX status handler of TXStatus_Conversation. Status 0 sets active to False. Any other status
    /// sets handled_failure_TX_status to True, then calls TX_failure_callback, when one is set,
    /// with the conversation and a message; status 33 gives "Conversation received unsuccessful TX
    /// status: 0x21". Without a callback, the conversation is just marked inactive.
    /// </summary>
    public static object ReceivedTxStatus(FunctionEnvironment4Dictionary context, object self, object status) {
        bool completed = false;
        bool traceBackFlag = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackFlag = false;
            line = 471;
            if (Ops.EqualRetBool(status, Int0)) {
                line = 472;
                object inactive = Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
                object inactiveOwner = self;
                if (((object)inactiveOwner) == ((object)Uninitialized.instance)) {
                    Ops.ThrowUnboundLocalError("self");
                }

                Ops.SetAttrStackHelper(inactive, inactiveOwner, new SymbolId(symbol_active), context);
            }
            else {
                line = 474;
                object handled = Ops.CheckInitializedOrBuiltin(True.CurrentValue, context, "True");
                object handledOwner = self;
                if (((object)handledOwner) == ((object)Uninitialized.instance)) {
                    Ops.ThrowUnboundLocalError("self");
                }

                Ops.SetAttrStackHelper(handled, handledOwner, new SymbolId(symbol_handled_failure_TX_status), context);
                line = 475;
                if (Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol_TX_failure_callback)), null)) {
                    line = 476;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol_TX_failure_callback)), self, Ops.Mod("Conversation received unsuccessful TX status: 0x%02X", status));
                }
                else {
                    line = 478;
                    object failedInactive = Ops.CheckInitializedOrBuiltin(False.CurrentValue, context, "False");
                    object failedInactiveOwner = self;
                    if (((object)failedInactiveOwner) == ((object)Uninitialized.instance)) {
                        Ops.ThrowUnboundLocalError("self");
                    }

                    Ops.SetAttrStackHelper(failedInactive, failedInactiveOwner, new SymbolId(symbol_active), context);
                }
            }

            result = null;
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(context, "SE Framework\\src\\Endpoint.py", line, "received_TX_status", ref traceBackFlag);
            }
        }

        return result;
    }

    /// <summary>
    /// Reads a module global by symbol id. The fixed ids 76 and 54 are matched to __doc__ and
    /// __name__, and the rest to their symbol_ fields. BuiltinWrapper globals return their
    /// currentValue. An unknown id yields null and false.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId key, out object value) {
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
        if (symbol_Frame == key.Id) {
            value = Frame;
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
        if (symbol_time == key.Id) {
            value = time;
            return true;
        }
        if (symbol_Cluster == key.Id) {
            value = Cluster;
            return true;
        }
        if (symbol_Misc_Types == key.Id) {
            value = Misc_Types;
            return true;
        }
        if (symbol_struct == key.Id) {
            value = @struct;
            return true;
        }
        if (symbol_Conversation == key.Id) {
            value = Conversation;
            return true;
        }
        if (symbol_Configuration_Registry == key.Id) {
            value = Configuration_Registry;
            return true;
        }
        if (symbol_Misc_Utilities == key.Id) {
            value = Misc_Utilities;
            return true;
        }
        if (symbol_Endpoint == key.Id) {
            value = EndpointClass;
            return true;
        }
        if (symbol_ZigBeeTxStatusData == key.Id) {
            value = ZigBeeTxStatusData;
            return true;
        }
        if (symbol_TXStatus_Conversation == key.Id) {
            value = TXStatus_Conversation;
            return true;
        }
        if (symbol_Saved_Files == key.Id) {
            value = Saved_Files;
            return true;
        }
        if (symbol_Exception == key.Id) {
            value = Exception.currentValue;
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
        if (symbol_Cluster_Type == key.Id) {
            value = Cluster_Type;
            return true;
        }
        if (symbol_False == key.Id) {
            value = False.currentValue;
            return true;
        }
        if (symbol_Digi_XBee == key.Id) {
            value = Digi_XBee;
            return true;
        }
        if (symbol_True == key.Id) {
            value = True.currentValue;
            return true;
        }
        value = null;
        return false;
    }

    /// <summary>
    /// Mirror of TryGetExtraValue for writes. The same ids select the same fields, and
    /// BuiltinWrapper globals are updated through CurrentValue. An unknown id returns false without
    /// storing anything. Rebinding a name here, such as Exception or len, changes what every method
    /// in this file uses from then on.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId key, object value) {
        object newValue;
        if (76 == key.Id) {
            newValue = value;
            __doc__.CurrentValue = newValue;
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
        if (symbol_Frame == key.Id) {
            Frame = value;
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
        if (symbol_time == key.Id) {
            time = value;
            return true;
        }
        if (symbol_Cluster == key.Id) {
            Cluster = value;
            return true;
        }
        if (symbol_Misc_Types == key.Id) {
            Misc_Types = value;
            return true;
        }
        if (symbol_struct == key.Id) {
            @struct = value;
            return true;
        }
        if (symbol_Conversation == key.Id) {
            Conversation = value;
            return true;
        }
        if (symbol_Configuration_Registry == key.Id) {
            Configuration_Registry = value;
            return true;
        }
        if (symbol_Misc_Utilities == key.Id) {
            Misc_Utilities = value;
            return true;
        }
        if (symbol_Endpoint == key.Id) {
            EndpointClass = value;
            return true;
        }
        if (symbol_ZigBeeTxStatusData == key.Id) {
            ZigBeeTxStatusData = value;
            return true;
        }
        if (symbol_TXStatus_Conversation == key.Id) {
            TXStatus_Conversation = value;
            return true;
        }
        if (symbol_Saved_Files == key.Id) {
            Saved_Files = value;
            return true;
        }
        if (symbol_Exception == key.Id) {
            newValue = value;
            Exception.CurrentValue = newValue;
            return true;
        }
        if (symbol_len == key.Id) {
            newValue = value;
            len.CurrentValue = newValue;
            return true;
        }
        if (symbol_Error_Severity == key.Id) {
            Error_Severity = value;
            return true;
        }
        if (symbol_str == key.Id) {
            newValue = value;
            str.CurrentValue = newValue;
            return true;
        }
        if (symbol_Cluster_Type == key.Id) {
            Cluster_Type = value;
            return true;
        }
        if (symbol_False == key.Id) {
            newValue = value;
            False.CurrentValue = newValue;
            return true;
        }
        if (symbol_Digi_XBee == key.Id) {
            Digi_XBee = value;
            return true;
        }
        if (symbol_True == key.Id) {
            newValue = value;
            True.CurrentValue = newValue;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns the shared ExtraKeysCache array itself.
    /// </summary>
    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }

    /// <summary>
    /// Builds the attribute dictionary for the Python Endpoint class: class constants first, then
    /// one function object per method. Each function object is bound to myModule__py and names its
    /// parameters. Default values are listed for the trailing parameters only.
    /// </summary>
    private static Dict EndpointClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(26);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"profile_id"] = null;
        classDict[(object)"device_id"] = null;
        classDict[(object)"device_version"] = Int0;
        // Slot indexes into each TX_queue entry, matching the [address, payload, conversation, 0]
        // list send_message builds. tick reads entries only through these names, so the names and
        // that list must change together.
        classDict[(object)"TX_QUEUE_ADDRESS_INDEX"] = Int0;
        classDict[(object)"TX_QUEUE_PAYLOAD_INDEX"] = Int1;
        classDict[(object)"TX_QUEUE_CONVERSATION_INDEX"] = Int2;
        classDict[(object)"TX_QUEUE_RETRY_ATTEMPTS_INDEX"] = Int3;
        // Registry key, default limit and description for socket send retries. Initialize
        // registers them, and tick reads the key with this default.
        classDict[(object)"MAX_SOCKET_RETRIES_REGKEY"] = "MAX_SOCKET_RETRIES";
        classDict[(object)"MAX_SOCKET_RETRIES_DEFAULT"] = Int3;
        classDict[(object)"MAX_SOCKET_RETRIES_DOCSTRING"] = "Times a message is sent again after the socket refuses it.";
        // The defaults False and None belong to the last two parameters, dynamically_added and
        // existing_socket. An Endpoint built without them is static and opens its own socket.
        classDict[(object)"__init__"] = new Function5(myModule__py, "__init__", new CallTargetWithContext5(EndpointInit), new string[] { "self", "endpoint_id", "zigbee_node", "dynamically_added", "existing_socket" }, new object[] { Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False"), null });
        classDict[(object)"_extra_init"] = new Function1(myModule__py, "_extra_init", new CallTargetWithContext1(ExtraInit), new string[] { "self" }, new object[0]);
        // conversation defaults to None, which makes send_message create and track a
        // TXStatus_Conversation itself.
        classDict[(object)"send_message"] = new Function4(myModule__py, "send_message", new CallTargetWithContext4(SendMessage), new string[] { "self", "address", "payload", "conversation" }, new object[] { null });
        classDict[(object)"next_TX_status_sequence_number"] = new Function1(myModule__py, "next_TX_status_sequence_number", new CallTargetWithContext1(NextTxStatusSequenceNumber), new string[] { "self" }, new object[0]);
        classDict[(object)"next_payload_sequence_number"] = new Function1(myModule__py, "next_payload_sequence_number", new CallTargetWithContext1(NextPayloadSequenceNumber), new string[] { "self" }, new object[0]);
        // Registered through the six-argument call target. The defaults None, None, None and False
        // cover cluster_id, server_or_client, enable_APS_encryption and dynamically_added.
        classDict[(object)"add_cluster"] = new FunctionN(myModule__py, "add_cluster", new CallTargetWithContext6(AddCluster), new string[] { "self", "cluster_class", "cluster_id", "server_or_client", "enable_APS_encryption", "dynamically_added" }, new object[] { null, null, null, Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False") });
        // allow_static_removal defaults to False, so by default a cluster whose dynamically_added
        // equals False cannot be removed.
        classDict[(object)"remove_cluster"] = new Function4(myModule__py, "remove_cluster", new CallTargetWithContext4(RemoveCluster), new string[] { "self", "cluster_id", "server_or_client", "allow_static_removal" }, new object[] { Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False") });
        classDict[(object)"tick"] = new Function1(myModule__py, "tick", new CallTargetWithContext1(Tick), new string[] { "self" }, new object[0]);
        classDict[(object)"handle_message"] = new Function3(myModule__py, "handle_message", new CallTargetWithContext3(HandleMessage), new string[] { "self", "payload", "source_address" }, new object[0]);
        classDict[(object)"tick_sec"] = new Function1(myModule__py, "tick_sec", new CallTargetWithContext1(TickSec), new string[] { "self" }, new object[0]);
        classDict[(object)"addr_short_to_addr_extended"] = new Function2(myModule__py, "addr_short_to_addr_extended", new CallTargetWithContext2(AddrShortToAddrExtended), new string[] { "self", "addr_short" }, new object[0]);
        classDict[(object)"send_error_message"] = new Function3(myModule__py, "send_error_message", new CallTargetWithContext3(SendErrorMessage), new string[] { "self", "severity", "description" }, new object[0]);
        classDict[(object)"default_TX_failure_callback"] = new Function3(myModule__py, "default_TX_failure_callback", new CallTargetWithContext3(DefaultTxFailureCallback), new string[] { "self", "conversation", "error_str" }, new object[0]);
        classDict[(object)"default_error_callback"] = new Function3(myModule__py, "default_error_callback", new CallTargetWithContext3(DefaultErrorCallback), new string[] { "self", "conversation", "error_str" }, new object[0]);
        classDict[(object)"close"] = new Function1(myModule__py, "close", new CallTargetWithContext1(Close), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Attribute dictionary for ZigBeeTxStatusData: its __init__, with four None defaults, and
    /// extract. Other attributes come from the Misc_Types.Record base.
    /// </summary>
    private static Dict ZigBeeTxStatusDataClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(3);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"__init__"] = new FunctionN(myModule__py, "__init__", new CallTargetWithContext6(TxStatusDataInit), new string[] { "self", "network_address", "transmit_retry_count", "delivery_status", "discovery_status", "extra_params" }, new object[] { null, null, null, null }, false, true);
        classDict[(object)"extract"] = new Function2(myModule__py, "extract", new CallTargetWithContext2(Extract), new string[] { "self", "buffer" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// TXStatus_Conversation adds only received_TX_status. All its other attributes and methods
    /// come from the Conversation.Conversation base.
    /// </summary>
    private static Dict TXStatus_ConversationClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(2);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"received_TX_status"] = new Function2(myModule__py, "received_TX_status", new CallTargetWithContext2(ReceivedTxStatus), new string[] { "self", "status" }, new object[0]);
        return classDict;
    }
}
