[IronPython.Runtime.PythonType(typeof(IronPython.Runtime.Dict))]
public partial class Cluster : IronPython.Compiler.CompiledModule {
    /// <summary>
    /// Module object that every import, the class creation in Initialize and each function object
    /// built in ClusterClassDict are tied to. It must be set before Initialize runs, because
    /// Initialize passes it to ImportStar, Import and MakeClass.
    /// </summary>
    [IronPython.Runtime.PythonHiddenField]
public static IronPython.Runtime.PythonModule myModule__py;
    
    /// <summary>
    /// __doc__, Exception and False are BuiltinWrapper slots, so their values are read and written
    /// through CurrentValue. Reads in the methods go through CheckInitializedOrBuiltin, which takes
    /// the module-level value if one is set and the builtin of that name otherwise.
    /// </summary>
    public static IronPython.Runtime.BuiltinWrapper __doc__;
    /// <summary>
    /// Initialize casts __name__ to string when it creates the class, so it must hold a string (or
    /// null) before Initialize runs. ClusterClassDict also copies it into __module__.
    /// </summary>
    public static object __name__;
    public static object __version__;
    /// <summary>
    /// Holds the module object returned by the Misc_Utilities import in Initialize. close calls its
    /// delete_folder to remove the cluster's directory.
    /// </summary>
    public static object Misc_Utilities;
    /// <summary>
    /// Receives the class object built by MakeClass in Initialize. TryGetExtraValue and
    /// TrySetExtraValue expose it under the symbol_Cluster key.
    /// </summary>
    public static object amn;
    public static IronPython.Runtime.BuiltinWrapper Exception;
    /// <summary>
    /// Saved_Files, Cluster_Type and Error_Severity are only read here, as objects whose attributes
    /// supply folder names, the SERVER marker and the severity levels. Within this class only
    /// TrySetExtraValue assigns them, and every read is wrapped in CheckInitializedOrBuiltin.
    /// </summary>
    public static object Saved_Files;
    public static object Cluster_Type;
    public static IronPython.Runtime.BuiltinWrapper False;
    public static object Error_Severity;
    /// <summary>
    /// Each symbol_ field holds an interned id that is wrapped in a new SymbolId at each use, both
    /// for attribute access on self, endpoint, frame and conversation objects and for the
    /// module-global keys. A wrong id makes GetAttr and SetAttr address a different name.
    /// </summary>
    private static int symbol_cluster_id;
    private static int symbol_server_or_client;
    private static int symbol_enable_APS_encryption;
    private static int symbol_send_frame;
    private static int symbol_next_sequence_number;
    private static int symbol_tick;
    private static int symbol_tick_sec;
    private static int symbol_discovered_matching_cluster;
    private static int symbol_remove_matching_cluster;
    private static int symbol_handle_message;
    private static int symbol_send_error_message;
    private static int symbol_save_attribute_write_callback;
    private static int symbol__close;
    private static int symbol_close;
    private static int symbol_endpoint;
    private static int symbol_conversations;
    private static int symbol_dynamically_added;
    private static int symbol_directory;
    private static int symbol_CLUSTER_FOLDER_NAME;
    private static int symbol_SERVER;
    private static int symbol_SERVER_CLUSTER_NAME;
    private static int symbol_CLIENT_CLUSTER_NAME;
    private static int symbol_send_message;
    private static int symbol_address;
    private static int symbol_export;
    private static int symbol_next_payload_sequence_number;
    private static int symbol_active;
    private static int symbol_remove;
    private static int symbol_ERROR;
    private static int symbol_endpoint_id;
    private static int symbol_error_callback;
    private static int symbol_DEBUG;
    private static int symbol_delete_folder;
    private static int symbol___version__;
    private static int symbol_Misc_Utilities;
    private static int symbol_Cluster;
    private static int symbol_Exception;
    private static int symbol_Saved_Files;
    private static int symbol_Cluster_Type;
    private static int symbol_False;
    private static int symbol_Error_Severity;
    /// <summary>
    /// Key set that GetExtraKeys hands out directly, so whatever array is stored here is the one
    /// callers see.
    /// </summary>
    public static IronPython.Runtime.SymbolId[] ExtraKeysCache;
      /// <summary>
      /// Holds no state of its own: all module state lives in static fields, and Initialize does
      /// the setup.
      /// </summary>
      public Cluster() {
    }
      /// <summary>
      /// Runs the module body in order: docstring, version, the two imports, then the class. The
      /// imports come first because ClusterClassDict resolves False and __name__ while it builds
      /// the class namespace.
      /// </summary>
      public override void Initialize() {

        // The docstring slot is cleared to None rather than left as it was.
        object _t0 = null;
        Cluster.__doc__.CurrentValue = _t0;
        // _ln0 tracks the current source position that UpdateTraceBack reports if something fails.
        // The same pattern recurs in every method below.
        int _ln0 = 21;
        Cluster.__version__ = "1.0.0";
        _ln0 = 23;

        // Copies every public name of Misc_Constants into this module's namespace before anything
        // here needs it.
        IronPython.Runtime.Operations.Ops.ImportStar(Cluster.myModule__py, "Misc_Constants");
        _ln0 = 24;

        // Keeps the module object itself rather than its names, so later code reaches its
        // functions as attributes, for example delete_folder in close.
        Cluster.Misc_Utilities = IronPython.Runtime.Operations.Ops.Import(Cluster.myModule__py, "Misc_Utilities");
        _ln0 = 26;

        // Builds the class with an empty bases tuple and the namespace from ClusterClassDict. The
        // class name is fixed as "Cluster" and the module name comes from __name__; the result is
        // stored in amn.
        Cluster.amn = IronPython.Runtime.Operations.Ops.MakeClass(Cluster.myModule__py, (string)Cluster.__name__, "Cluster", IronPython.Runtime.Operations.Ops.MakeTuple(new object[0]), ClusterClassDict(null, null));
        _ln0 = 16707566;
    }
    /// <summary>
    /// Instance constructor. It stores endpoint and a new empty conversation list, copies
    /// server_or_client, cluster_id and enable_APS_encryption onto the instance only when they are
    /// not None, then requires the first two to resolve to non-None values. Finally it stores
    /// dynamically_added and builds the per-cluster directory path from the endpoint's directory.
    /// endpoint has no default in the parameter list built by ClusterClassDict, so callers must
    /// always pass it.
    /// </summary>
    public static object Cluster_init(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary _, object self, object endpoint, object server_or_client, object cluster_id, object enable_APS_encryption, object dynamically_added, object extra_params) {
        // _f0 turns true only after the body finishes normally, so the finally block adds a
        // traceback entry only when an exception is leaving the method.
        bool _f0 = false;
        bool _ln0_done = default;
        int _ln0 = default;
        object _retval;
        try {
            _ln0_done = false;
            _ln0 = 35;

            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            // The endpoint is stored first; send_frame, next_sequence_number, send_error_message
            // and tick_sec all reach the endpoint through this attribute.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(endpoint, self, new IronPython.Runtime.SymbolId(Cluster.symbol_endpoint), _);
            _ln0 = 36;
            _ln0 = 39;
            // A fresh list is created for each instance so that clusters never share
            // conversations. tick_sec and _close iterate this list, and _close later replaces it
            // with None.
            IronPython.Runtime.List conversations = IronPython.Runtime.Operations.Ops.MakeList(new object[0]);
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(conversations, self, new IronPython.Runtime.SymbolId(Cluster.symbol_conversations), _);
            _ln0 = 40;
            _ln0 = 42;
            // A None argument is simply not stored, so the later attribute read falls back to the
            // class attribute. In this class dict that class attribute is None, which leads to the
            // exception raised below.
            if (IronPython.Runtime.Operations.Ops.IsNotRetBool(server_or_client, null)) {
                _ln0 = 43;
                if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(server_or_client, self, new IronPython.Runtime.SymbolId(Cluster.symbol_server_or_client), _);
            }
            _ln0 = 44;
            if (IronPython.Runtime.Operations.Ops.IsNotRetBool(cluster_id, null)) {
                _ln0 = 45;
                if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(cluster_id, self, new IronPython.Runtime.SymbolId(Cluster.symbol_cluster_id), _);
            }
            _ln0 = 46;
            // Same pattern as above: when no value is given, the instance keeps the class-level
            // default, which ClusterClassDict sets to False.
            if (IronPython.Runtime.Operations.Ops.IsNotRetBool(enable_APS_encryption, null)) {
                _ln0 = 47;
                if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(enable_APS_encryption, self, new IronPython.Runtime.SymbolId(Cluster.symbol_enable_APS_encryption), _);
            }
            _ln0 = 49;
            // The check reads the attribute instead of the argument, so a value supplied only at
            // class level also passes. It raises only when both the argument and the class
            // attribute are None.
            if (IronPython.Runtime.Operations.Ops.IsRetBool(IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_server_or_client)), null)) {
                _ln0 = 50;
                IronPython.Runtime.Operations.Ops.Raise(
                    IronPython.Runtime.Operations.Ops.CallWithContext(
                        _, 
                        IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Exception.CurrentValue, _, "Exception"),
                        "server_or_client is not specified"
                    ), 
                    null, 
                    null
                );
            }
            _ln0 = 51;
            // This check must stay ahead of building the directory, because that step formats
            // cluster_id with %04X, which needs an integer.
            if (IronPython.Runtime.Operations.Ops.IsRetBool(IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_cluster_id)), null)) {
                _ln0 = 52;
                IronPython.Runtime.Operations.Ops.Raise(
                    IronPython.Runtime.Operations.Ops.CallWithContext(
                        _, 
                        IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Exception.CurrentValue, _, "Exception"),
                        "cluster_id is not specified"
                    ), 
                    null, 
                    null
                );
            }
            _ln0 = 54;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            // Unlike the three attributes above, dynamically_added is stored as given, even when
            // it is None.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(dynamically_added, self, new IronPython.Runtime.SymbolId(Cluster.symbol_dynamically_added), _);
            _ln0 = 55;
            _ln0 = 58;
            // Path = endpoint.directory + "/" + Saved_Files.CLUSTER_FOLDER_NAME + "_0x%04X_" %
            // cluster_id. For example, with directory "d" and cluster_id 6 this gives
            // "d/<folder>_0x0006_". The suffix width is at least four hex digits, upper case. It
            // reads the endpoint argument, which is the same object stored above.
            object directory = IronPython.Runtime.Operations.Ops.Add(
                IronPython.Runtime.Operations.Ops.Add(
                    IronPython.Runtime.Operations.Ops.Add(
                        IronPython.Runtime.Operations.Ops.GetAttr(_, endpoint, new IronPython.Runtime.SymbolId(Cluster.symbol_directory)), 
                        "/"
                    ), 
                    IronPython.Runtime.Operations.Ops.GetAttr(_, 
                        IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Saved_Files, _, "Saved_Files"), 
                        new IronPython.Runtime.SymbolId(Cluster.symbol_CLUSTER_FOLDER_NAME)
                    )
                ), 
                IronPython.Runtime.Operations.Ops.Mod(
                    "_0x%04X_", 
                    IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_cluster_id))
                )
            );
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(directory, self, new IronPython.Runtime.SymbolId(Cluster.symbol_directory), _);
            _ln0 = 59;
            // Only an exact equality with Cluster_Type.SERVER selects the server suffix. Any other
            // value, including an unknown one, takes the client branch.
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(
                IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_server_or_client)), 
                IronPython.Runtime.Operations.Ops.GetAttr(_, 
                    IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Cluster_Type, _, "Cluster_Type"), 
                    new IronPython.Runtime.SymbolId(Cluster.symbol_SERVER)
                )
            )) {
                _ln0 = 60;
                // InPlaceAdd on the string attribute yields a new string, and that string is
                // written back to self.directory. The result might look like
                // "d/<folder>_0x0006_<server name>".
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(
                    IronPython.Runtime.Operations.Ops.InPlaceAdd(
                        IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_directory)), 
                        IronPython.Runtime.Operations.Ops.GetAttr(_, 
                            IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Saved_Files, _, "Saved_Files"), 
                            new IronPython.Runtime.SymbolId(Cluster.symbol_SERVER_CLUSTER_NAME)
                        )
                    ), 
                    self, 
                    new IronPython.Runtime.SymbolId(Cluster.symbol_directory), 
                    _
                );
            } else {	
                _ln0 = 62;
                IronPython.Runtime.Operations.Ops.SetAttrStackHelper(
                    IronPython.Runtime.Operations.Ops.InPlaceAdd(
                        IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_directory)), 
                        IronPython.Runtime.Operations.Ops.GetAttr(_, 
                            IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Saved_Files, _, "Saved_Files"), 
                            new IronPython.Runtime.SymbolId(Cluster.symbol_CLIENT_CLUSTER_NAME)
                        )
                    ), 
                    self, 
                    new IronPython.Runtime.SymbolId(Cluster.symbol_directory), 
                    _
                );
            }
            _retval = null;
            _f0 = true;
        }
        
        finally { 
            // Adds a traceback entry for __init__ with the last recorded position, only when the
            // body did not complete.
            if (!_f0)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(
                    _, 
                    "SE Framework\\src\\Cluster.py", 
                    _ln0, 
                    "__init__", 
                    ref _ln0_done
                );
        }
        return _retval;

    }
    /// <summary>
    /// Array form of the constructor used by the function object. It unpacks exactly the first
    /// seven slots in parameter order, so an array with fewer than seven elements throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static object Cluster_init(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary __dict__, object[] allArgs) {
        return Cluster.Cluster_init(__dict__, allArgs[0], allArgs[1], allArgs[2], allArgs[3], allArgs[4], allArgs[5], allArgs[6]);

    }
    /// <summary>
    /// Sends frame through the owning endpoint as send_message(frame.address, frame.export(),
    /// conversation). conversation defaults to None, according to the single default in
    /// ClusterClassDict.
    /// </summary>
    public static object send_frame(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary _, object self, object frame, object conversation) {
        bool _f0 = false;
        bool _ln0_done = default;
        int _ln0 = default;
        object _retval;
        try {
            _ln0_done = false;
            _ln0 = 65;

            _ln0 = 66;
            // frame.address and frame.export() are both evaluated before send_message is called.
            // An exception from export therefore means nothing is sent.
            IronPython.Runtime.Operations.Ops.CallWithContext(
                _, 
                IronPython.Runtime.Operations.Ops.GetAttr(_, 
                    IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_endpoint)), 
                    new IronPython.Runtime.SymbolId(Cluster.symbol_send_message)
                ), 
                IronPython.Runtime.Operations.Ops.GetAttr(_, frame, new IronPython.Runtime.SymbolId(Cluster.symbol_address)), 
                IronPython.Runtime.Operations.Ops.CallWithContext(
                    _, 
                    IronPython.Runtime.Operations.Ops.GetAttr(_, frame, new IronPython.Runtime.SymbolId(Cluster.symbol_export))
                ), 
                conversation
            );
            _retval = null;
            _f0 = true;
        }
        
        finally { 
            if (!_f0)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(
                    _, 
                    "SE Framework\\src\\Cluster.py", 
                    _ln0, 
                    "send_frame", 
                    ref _ln0_done
                );
        }
        return _retval;

    }
    /// <summary>
    /// Returns whatever the endpoint's next_payload_sequence_number() returns, so the numbering
    /// comes from the endpoint, not from this cluster.
    /// </summary>
    public static object next_sequence_number(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary _, object self) {
        bool _f0 = false;
        bool _ln0_done = default;
        int _ln0 = default;
        object _retval;
        try {
            _ln0_done = false;
            _ln0 = 69;

            _ln0 = 73;
            _retval = IronPython.Runtime.Operations.Ops.CallWithContext(
                _, 
                IronPython.Runtime.Operations.Ops.GetAttr(_, 
                    IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_endpoint)), 
                    new IronPython.Runtime.SymbolId(Cluster.symbol_next_payload_sequence_number)
                )
            );
            _f0 = true;
        }
        
        finally { 
            if (!_f0)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(
                    _, 
                    "SE Framework\\src\\Cluster.py", 
                    _ln0, 
                    "next_sequence_number", 
                    ref _ln0_done
                );
        }
        return _retval;

    }
    /// <summary>
    /// The body returns None and does no work. It is registered as tick in the class dict.
    /// </summary>
    public static object tick(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary _, object self) {
        bool _f0 = false;
        bool _ln0_done = default;
        int _ln0 = default;
        object _retval;
        try {
            _ln0_done = false;
            _ln0 = 76;

            _ln0 = 80;
            _retval = null;
            _f0 = true;
        }
        
        finally { 
            if (!_f0)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(
                    _, 
                    "SE Framework\\src\\Cluster.py", 
                    _ln0, 
                    "tick", 
                    ref _ln0_done
                );
        }
        return _retval;

    }
    /// <summary>
    /// Runs once per call over the cluster's conversations. A conversation whose active attribute
    /// equals False is closed and dropped from the list. Every other conversation gets its own
    /// tick_sec, and any Exception it raises is reported as an ERROR through send_error_message;
    /// the loop then moves on. conversations must still be a list here; after _close it is None and
    /// the slice below would raise.
    /// </summary>
    public static object tick_sec(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary _, object self) {
        bool _ln0_done = default;
        int _ln0 = default;
        bool _f0 = false;
        System.Collections.IEnumerator enumerator;
        object _retval;
        try {
            _ln0_done = false;
            _ln0 = 83;

            _ln0 = 89;
            // Iterates over a slice copy because the loop removes entries from self.conversations.
            // Without the copy, two inactive entries [a, b] would go wrong: removing a shifts b to
            // index 0, the iterator moves on to index 1, and b is skipped.
            enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(
                IronPython.Runtime.Operations.Ops.GetIndex(
                    IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_conversations)), 
                    IronPython.Runtime.Operations.Ops.MakeSlice(null, null, null)
                )
            );
            while ((enumerator.MoveNext())) {
                object conversation = enumerator.Current;
                _ln0 = 90;
                // This is an equality test against False, so None or any other non-False value for
                // active counts as live and gets ticked.
                if (IronPython.Runtime.Operations.Ops.EqualRetBool(
                    IronPython.Runtime.Operations.Ops.GetAttr(_, conversation, new IronPython.Runtime.SymbolId(Cluster.symbol_active)), 
                    IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.False.CurrentValue, _, "False")
                )) {
                    _ln0 = 91;
                    // close() runs before remove(). Neither call sits inside the try below, so an
                    // exception from either one ends tick_sec and leaves the remaining
                    // conversations untouched for this pass.
                    IronPython.Runtime.Operations.Ops.CallWithContext(
                        _, 
                        IronPython.Runtime.Operations.Ops.GetAttr(_, conversation, new IronPython.Runtime.SymbolId(Cluster.symbol_close))
                    );
                    _ln0 = 92;
                    IronPython.Runtime.Operations.Ops.CallWithContext(
                        _, 
                        IronPython.Runtime.Operations.Ops.GetAttr(_, 
                            IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_conversations)), 
                            new IronPython.Runtime.SymbolId(Cluster.symbol_remove)
                        ), 
                        conversation
                    );
                }
                else {
                    _ln0 = 94;
                    // Only the conversation's own tick_sec is guarded, so one failing conversation
                    // does not stop the others from being ticked.
                    try {
                        _ln0 = 95;
                        IronPython.Runtime.Operations.Ops.CallWithContext(
                            _, 
                            IronPython.Runtime.Operations.Ops.GetAttr(_, conversation, new IronPython.Runtime.SymbolId(Cluster.symbol_tick_sec))
                        );
                    } catch (System.Exception __e) {

                        IronPython.Runtime.Operations.Ops.UpdateTraceBack(_, "SE Framework\\src\\Cluster.py", _ln0, "tick_sec", ref _ln0_done);
                        object extracted = IronPython.Runtime.Operations.Ops.ExtractException(__e, _);
                        _ln0 = 96;
                        // CheckException yields the exception object only if it is an instance of
                        // Exception. Anything else is rethrown unchanged by the else branch.
                        object ex = IronPython.Runtime.Operations.Ops.CheckException(extracted, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Exception.CurrentValue, _, "Exception"));
                        if (ex != null) {
                            _ln0 = 97;
                            // Formats cluster_id as %04X and endpoint.endpoint_id as %02X. For
                            // example, cluster 6 on endpoint 1 with exception text "boom" gives
                            // "Cluster 0x0006 (endpoint 0x01) - Exception in conversation
                            // tick_sec: boom".
                            IronPython.Runtime.Operations.Ops.CallWithContext(
                                _, 
                                IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_send_error_message)), 
                                IronPython.Runtime.Operations.Ops.GetAttr(_, 
                                    IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Error_Severity, _, "Error_Severity"),
                                    new IronPython.Runtime.SymbolId(Cluster.symbol_ERROR)
                                ), 
                                IronPython.Runtime.Operations.Ops.Mod(
                                    "Cluster 0x%04X (endpoint 0x%02X) - Exception in conversation tick_sec: %s", 

                                    IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {
                                        IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_cluster_id)), 
                                        IronPython.Runtime.Operations.Ops.GetAttr(_, 
                                            IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_endpoint)), 
                                            new IronPython.Runtime.SymbolId(Cluster.symbol_endpoint_id)
                                        ), 
                                        ex
                                    })
                                )
                            );
                            // Clears the handled exception and resets the traceback flag so that a
                            // later failure in this call is recorded afresh.
                            IronPython.Runtime.Operations.Ops.ClearException(_);
                            _ln0_done = false;
                        }
                        else 
                            throw;
                    }
                }
            }
            _retval = null;
            _f0 = true;
        }
        
        finally { 
            if (!_f0)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(
                    _, 
                    "SE Framework\\src\\Cluster.py", 
                    _ln0, 
                    "tick_sec", 
                    ref _ln0_done
                );
        }
        return _retval;

    }
    /// <summary>
    /// Takes an address and returns None without acting on it. It is registered in the class dict
    /// as discovered_matching_cluster.
    /// </summary>
    public static object discovered_matching_cluster(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary _, object self, object address) {
        bool _f0 = false;
        bool _ln0_done = default;
        int _ln0 = default;
        object _retval;
        try {
            _ln0_done = false;
            _ln0 = 100;

            _ln0 = 104;
            _retval = null;
            _f0 = true;
        }
        
        finally { 
            if (!_f0)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(
                    _, 
                    "SE Framework\\src\\Cluster.py", 
                    _ln0, 
                    "discovered_matching_cluster", 
                    ref _ln0_done
                );
        }
        return _retval;

    }
    /// <summary>
    /// Takes an address and returns None without acting on it. It is registered in the class dict
    /// as remove_matching_cluster.
    /// </summary>
    public static object remove_matching_cluster(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary _, object self, object address) {
        bool _f0 = false;
        bool _ln0_done = default;
        int _ln0 = default;
        object _retval;
        try {
            _ln0_done = false;
            _ln0 = 107;

            _ln0 = 111;
            _retval = null;
            _f0 = true;
        }
        
        finally { 
            if (!_f0)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(
                    _, 
                    "SE Framework\\src\\Cluster.py", 
                    _ln0, 
                    "remove_matching_cluster", 
                    ref _ln0_done
                );
        }
        return _retval;

    }
    /// <summary>
    /// Takes a frame and returns None without reading it.
    /// </summary>
    public static object handle_message(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary _, object self, object frame) {
        bool _f0 = false;
        bool _ln0_done = default;
        int _ln0 = default;
        object _retval;
        try {
            _ln0_done = false;
            _ln0 = 114;

            _ln0 = 115;
            _retval = null;
            _f0 = true;
        }
        
        finally { 
            if (!_f0)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(
                    _, 
                    "SE Framework\\src\\Cluster.py", 
                    _ln0, 
                    "handle_message", 
                    ref _ln0_done
                );
        }
        return _retval;

    }
    /// <summary>
    /// Forwards severity and description unchanged to endpoint.send_error_message. It therefore
    /// needs self.endpoint to be set, which is why close sends its messages before clearing
    /// endpoint.
    /// </summary>
    public static object send_error_message(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary _, object self, object severity, object description) {
        bool _f0 = false;
        bool _ln0_done = default;
        int _ln0 = default;
        object _retval;
        try {
            _ln0_done = false;
            _ln0 = 118;

            _ln0 = 119;
            IronPython.Runtime.Operations.Ops.CallWithContext(
                _, 
                IronPython.Runtime.Operations.Ops.GetAttr(_, 
                    IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_endpoint)), 
                    new IronPython.Runtime.SymbolId(Cluster.symbol_send_error_message)
                ), 
                severity, 
                description
            );
            _retval = null;
            _f0 = true;
        }
        
        finally { 
            if (!_f0)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(
                    _, 
                    "SE Framework\\src\\Cluster.py", 
                    _ln0, 
                    "send_error_message", 
                    ref _ln0_done
                );
        }
        return _retval;

    }
    /// <summary>
    /// Returns None and does nothing else.
    /// </summary>
    public static object save_attribute_write_callback(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary _, object self) {
        bool _f0 = false;
        bool _ln0_done = default;
        int _ln0 = default;
        object _retval;
        try {
            _ln0_done = false;
            _ln0 = 122;

            _ln0 = 123;
            _retval = null;
            _f0 = true;
        }
        
        finally { 
            if (!_f0)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(
                    _, 
                    "SE Framework\\src\\Cluster.py", 
                    _ln0, 
                    "save_attribute_write_callback", 
                    ref _ln0_done
                );
        }
        return _retval;

    }
    /// <summary>
    /// Shuts down every conversation and collects failures instead of stopping at the first one.
    /// For each conversation it calls error_callback(conversation, message) when that attribute is
    /// not None, then close(). The message text of each caught Exception is appended to a
    /// comma-separated report. Afterwards conversations is set to None and the report is returned,
    /// which is "" when nothing failed.
    /// </summary>
    public static object _close(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary _, object self) {
        bool _ln0_done = default;
        int _ln0 = default;
        bool _f0 = false;
        object exception_report;
        System.Collections.IEnumerator enumerator;
        object caught;
        object _retval;
        try {
            _ln0_done = false;
            _ln0 = 126;

            // The empty string stands for "no failures"; both this method and close test the
            // report against "".
            exception_report = "";
            _ln0 = 127;
            // Iterates the live list without a copy; nothing in this loop removes entries from it.
            enumerator = IronPython.Runtime.Operations.Ops.GetEnumeratorForIteration(
                IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_conversations))
            );
            while ((enumerator.MoveNext())) {
                object conversation = enumerator.Current;
                _ln0 = 128;
                try {
                    _ln0 = 129;
                    // The callback and close() share one try. If the callback raises, that
                    // conversation's close() is skipped and only the error is recorded.
                    if (IronPython.Runtime.Operations.Ops.IsNotRetBool(IronPython.Runtime.Operations.Ops.GetAttr(_, conversation, new IronPython.Runtime.SymbolId(Cluster.symbol_error_callback)), null)) {
                        _ln0 = 130;
                        IronPython.Runtime.Operations.Ops.CallWithContext(
                            _, 
                            IronPython.Runtime.Operations.Ops.GetAttr(_, conversation, new IronPython.Runtime.SymbolId(Cluster.symbol_error_callback)), 
                            conversation, 
                            "Conversation was terminated because cluster was removed."
                        );
                    }
                    _ln0 = 131;
                    IronPython.Runtime.Operations.Ops.CallWithContext(
                        _, 
                        IronPython.Runtime.Operations.Ops.GetAttr(_, conversation, new IronPython.Runtime.SymbolId(Cluster.symbol_close))
                    );
                } catch (System.Exception __e) {

                    IronPython.Runtime.Operations.Ops.UpdateTraceBack(_, "SE Framework\\src\\Cluster.py", _ln0, "_close", ref _ln0_done);
                    object extracted = IronPython.Runtime.Operations.Ops.ExtractException(__e, _);
                    _ln0 = 132;
                    // Only instances of Exception are caught and recorded; other exceptions are
                    // rethrown and abort the rest of the loop.
                    caught = IronPython.Runtime.Operations.Ops.CheckException(extracted, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Exception.CurrentValue, _, "Exception"));
                    if (caught != null) {
                        object e = caught;
                        _ln0 = 133;
                        // The separator is added only once the report is non-empty. For example,
                        // failures "x" then "y" build "x", then "x, y".
                        if (IronPython.Runtime.Operations.Ops.NotEqualRetBool(exception_report, "")) {
                            _ln0 = 134;
                            exception_report = IronPython.Runtime.Operations.Ops.InPlaceAdd(exception_report, ", ");
                        }
                        _ln0 = 135;
                        exception_report = IronPython.Runtime.Operations.Ops.InPlaceAdd(exception_report, IronPython.Runtime.Operations.Ops.Mod("%s", e));
                        IronPython.Runtime.Operations.Ops.ClearException(_);
                        _ln0_done = false;
                    }
                    else 
                        throw;
                }
            }
            _ln0 = 136;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            // After this assignment the cluster holds no conversation list, so tick_sec and a
            // second _close must not run on this instance.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, self, new IronPython.Runtime.SymbolId(Cluster.symbol_conversations), _);
            _ln0 = 137;
            _retval = exception_report;
            _f0 = true;
        }
        
        finally { 
            if (!_f0)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(
                    _, 
                    "SE Framework\\src\\Cluster.py", 
                    _ln0, 
                    "_close", 
                    ref _ln0_done
                );
        }
        return _retval;

    }
    /// <summary>
    /// Full teardown in a fixed order: send a DEBUG notice, close the conversations through _close,
    /// drop the endpoint, then delete the directory. Failures from _close and from the deletion are
    /// combined into one Exception raised at the end. Because of this, every step still runs when
    /// an early one fails, except for exceptions that are not caught along the way.
    /// </summary>
    public static object close(IronPython.Runtime.Calls.FunctionEnvironment32Dictionary _, object self) {
        bool _ln0_done = default;
        int _ln0 = default;
        bool _f0 = false;
        object caught;
        object e;
        object _retval;
        try {
            _ln0_done = false;
            _ln0 = 140;

            _ln0 = 144;
            // Chooses the notice text with the same SERVER equality test as __init__. For example,
            // cluster_id 6 gives "Closing server cluster 0x0006." or "Closing client cluster
            // 0x0006.".
            if (IronPython.Runtime.Operations.Ops.EqualRetBool(
                IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_server_or_client)), 
                IronPython.Runtime.Operations.Ops.GetAttr(_, 
                    IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Cluster_Type, _, "Cluster_Type"), 
                    new IronPython.Runtime.SymbolId(Cluster.symbol_SERVER)
                )
            )) {
                _ln0 = 145;
                IronPython.Runtime.Operations.Ops.CallWithContext(
                    _, 
                    IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_send_error_message)), 
                    IronPython.Runtime.Operations.Ops.GetAttr(_, 
                        IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Error_Severity, _, "Error_Severity"),
                        new IronPython.Runtime.SymbolId(Cluster.symbol_DEBUG)
                    ), 
                    IronPython.Runtime.Operations.Ops.Mod(
                        "Closing server cluster 0x%04X.", 
                        IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_cluster_id))
                    )
                );
            }
            else {	
                _ln0 = 147;
                IronPython.Runtime.Operations.Ops.CallWithContext(
                    _, 
                    IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_send_error_message)), 
                    IronPython.Runtime.Operations.Ops.GetAttr(_, 
                        IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Error_Severity, _, "Error_Severity"),
                        new IronPython.Runtime.SymbolId(Cluster.symbol_DEBUG)
                    ), 
                    IronPython.Runtime.Operations.Ops.Mod(
                        "Closing client cluster 0x%04X.", 
                        IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_cluster_id))
                    )
                );
            }
            _ln0 = 148;
            // _close is looked up as an attribute on self, so a class that overrides _close is
            // used here. Its return value becomes the starting report.
            object exception_report = IronPython.Runtime.Operations.Ops.CallWithContext(
                _, 
                IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol__close))
            );
            _ln0 = 150;
            if (self == IronPython.Runtime.Uninitialized.instance) IronPython.Runtime.Operations.Ops.ThrowUnboundLocalError("self");
            // The endpoint is cleared only after the DEBUG notice and _close. From here on,
            // send_error_message and send_frame can no longer reach it.
            IronPython.Runtime.Operations.Ops.SetAttrStackHelper(null, self, new IronPython.Runtime.SymbolId(Cluster.symbol_endpoint), _);
            _ln0 = 152;
            try {
                _ln0 = 153;
                // Directory deletion gets its own try, so a failure here is added to the report
                // rather than skipping the final raise.
                IronPython.Runtime.Operations.Ops.CallWithContext(
                    _, 
                    IronPython.Runtime.Operations.Ops.GetAttr(_, 
                        IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Misc_Utilities, _, "Misc_Utilities"), 
                        new IronPython.Runtime.SymbolId(Cluster.symbol_delete_folder)
                    ), 
                    IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_directory))
                );
            } catch (System.Exception __e) {

                IronPython.Runtime.Operations.Ops.UpdateTraceBack(_, "SE Framework\\src\\Cluster.py", _ln0, "close", ref _ln0_done);
                object extracted = IronPython.Runtime.Operations.Ops.ExtractException(__e, _);
                _ln0 = 154;
                caught = IronPython.Runtime.Operations.Ops.CheckException(extracted, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Exception.CurrentValue, _, "Exception"));
                if (caught != null) {
                    e = caught;
                    _ln0 = 155;
                    // Same comma-joining rule as in _close. It continues the report that _close
                    // returned, so all failures end up in one string.
                    if (IronPython.Runtime.Operations.Ops.NotEqualRetBool(exception_report, "")) {
                        _ln0 = 156;
                        exception_report = IronPython.Runtime.Operations.Ops.InPlaceAdd(exception_report, ", ");
                    }
                    _ln0 = 157;
                    exception_report = IronPython.Runtime.Operations.Ops.InPlaceAdd(exception_report, IronPython.Runtime.Operations.Ops.Mod("%s", e));
                    IronPython.Runtime.Operations.Ops.ClearException(_);
                    _ln0_done = false;
                }
                else 
                    throw;
            }
            _ln0 = 159;
            // An empty report means a clean close and the method returns None. Otherwise it raises
            // an Exception that names the role and the cluster.
            if (IronPython.Runtime.Operations.Ops.NotEqualRetBool(exception_report, "")) {
                _ln0 = 160;
                if (IronPython.Runtime.Operations.Ops.EqualRetBool(
                    IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_server_or_client)), 
                    IronPython.Runtime.Operations.Ops.GetAttr(_, 
                        IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Cluster_Type, _, "Cluster_Type"), 
                        new IronPython.Runtime.SymbolId(Cluster.symbol_SERVER)
                    )
                )) {
                    _ln0 = 161;
                    // For example, cluster 6 with report "x, y" raises "Exception(s) while closing
                    // server cluster 0x0006: (x, y)".
                    IronPython.Runtime.Operations.Ops.Raise(
                        IronPython.Runtime.Operations.Ops.CallWithContext(
                            _, 
                            IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Exception.CurrentValue, _, "Exception"),
                            IronPython.Runtime.Operations.Ops.Mod(
                                "Exception(s) while closing server cluster 0x%04X: (%s)", 
                                IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {
                                    IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_cluster_id)), 
                                    exception_report
                                })
                            )
                        ), 
                        null, 
                        null
                    );
                }
                else {	
                    _ln0 = 163;
                    IronPython.Runtime.Operations.Ops.Raise(
                        IronPython.Runtime.Operations.Ops.CallWithContext(
                            _, 
                            IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(Cluster.Exception.CurrentValue, _, "Exception"),
                            IronPython.Runtime.Operations.Ops.Mod(
                                "Exception(s) while closing client cluster 0x%04X: (%s)", 
                                IronPython.Runtime.Operations.Ops.MakeTuple(new object[] {
                                    IronPython.Runtime.Operations.Ops.GetAttr(_, self, new IronPython.Runtime.SymbolId(Cluster.symbol_cluster_id)), 
                                    exception_report
                                })
                            )
                        ), 
                        null, 
                        null
                    );
                }
            }
            _retval = null;
            _f0 = true;
        }
        
        finally { 
            if (!_f0)
                IronPython.Runtime.Operations.Ops.UpdateTraceBack(
                    _, 
                    "SE Framework\\src\\Cluster.py", 
                    _ln0, 
                    "close", 
                    ref _ln0_done
                );
        }
        return _retval;

    }
    /// <summary>
    /// Looks up a module global by symbol id and returns its field. The three wrapper-backed names
    /// return currentValue; the rest return the static field directly. An unknown id returns false
    /// with ret set to null.
    /// </summary>
    public override bool TryGetExtraValue(IronPython.Runtime.SymbolId key, out object ret) {
        // The first two branches compare against fixed literal ids, while the later ones compare
        // against the symbol_ fields.
        if (76 == key.Id) {
            ret = Cluster.__doc__.currentValue;
            return true;
        }
        else if (54 == key.Id) {
            ret = Cluster.__name__;
            return true;
        }
        else if (symbol___version__ == key.Id) {
            ret = Cluster.__version__;
            return true;
        }
        else if (symbol_Misc_Utilities == key.Id) {
            ret = Cluster.Misc_Utilities;
            return true;
        }
        else if (symbol_Cluster == key.Id) {
            // The symbol_Cluster key maps to the amn field, not to a field named Cluster.
            ret = Cluster.amn;
            return true;
        }
        else if (symbol_Exception == key.Id) {
            ret = Cluster.Exception.currentValue;
            return true;
        }
        else if (symbol_Saved_Files == key.Id) {
            ret = Cluster.Saved_Files;
            return true;
        }
        else if (symbol_Cluster_Type == key.Id) {
            ret = Cluster.Cluster_Type;
            return true;
        }
        else if (symbol_False == key.Id) {
            ret = Cluster.False.currentValue;
            return true;
        }
        else if (symbol_Error_Severity == key.Id) {
            ret = Cluster.Error_Severity;
            return true;
        }
        else {
            ret = null;
            return false;
        }
    }
    /// <summary>
    /// Mirror of TryGetExtraValue. Wrapper-backed names are written through CurrentValue and the
    /// others are stored directly. It returns false for any id it does not handle, so the caller
    /// must store that name elsewhere.
    /// </summary>
    public override bool TrySetExtraValue(IronPython.Runtime.SymbolId key, object value) {
        object castValue;
        if (76 == key.Id) {
            castValue = value;
            Cluster.__doc__.CurrentValue = castValue;
            return true;
        }
        else if (54 == key.Id) {
            Cluster.__name__ = value;
            return true;
        }
        else if (symbol___version__ == key.Id) {
            Cluster.__version__ = value;
            return true;
        }
        else if (symbol_Misc_Utilities == key.Id) {
            Cluster.Misc_Utilities = value;
            return true;
        }
        else if (symbol_Cluster == key.Id) {
            Cluster.amn = value;
            return true;
        }
        else if (symbol_Exception == key.Id) {
            castValue = value;
            Cluster.Exception.CurrentValue = castValue;
            return true;
        }
        else if (symbol_Saved_Files == key.Id) {
            Cluster.Saved_Files = value;
            return true;
        }
        else if (symbol_Cluster_Type == key.Id) {
            Cluster.Cluster_Type = value;
            return true;
        }
        else if (symbol_False == key.Id) {
            castValue = value;
            Cluster.False.CurrentValue = castValue;
            return true;
        }
        else if (symbol_Error_Severity == key.Id) {
            Cluster.Error_Severity = value;
            return true;
        }
        else
            return false;
    }
    /// <summary>
    /// Returns the cached array itself, not a copy.
    /// </summary>
    public override IronPython.Runtime.SymbolId[] GetExtraKeys() {
        return Cluster.ExtraKeysCache;
    }

    /// <summary>
    /// Builds the class namespace for Cluster: the module name, three class-level defaults and one
    /// function object per method, each tied to myModule__py and listing its parameter names and
    /// default values. The context and locals arguments are not read.
    /// </summary>
    private static IronPython.Runtime.Dict ClusterClassDict(object context, object locals) {
        // Sixteen is the number of entries added below.
        IronPython.Runtime.Dict classDict = IronPython.Runtime.Operations.Ops.MakeDict(16);
        classDict[(object)"__module__"] = __name__;
        // cluster_id and server_or_client default to None at class level. __init__ raises if an
        // instance ends up without its own non-None value for either one.
        classDict[(object)"cluster_id"] = null;
        classDict[(object)"server_or_client"] = null;
        // False is resolved at the time the class is built, through the module value or else the
        // builtin.
        classDict[(object)"enable_APS_encryption"] = IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False");
        // Four defaults are supplied for the seven parameters, so self and endpoint are always
        // required. CallTargetWithContext7 binds the seven-argument Cluster_init.
        classDict[(object)"__init__"] = new IronPython.Runtime.Calls.FunctionN(myModule__py, "__init__", new IronPython.Runtime.Calls.CallTargetWithContext7(Cluster_init), new string[] { "self", "endpoint", "server_or_client", "cluster_id", "enable_APS_encryption", "dynamically_added", "extra_params" }, new object[] { null, null, null, IronPython.Runtime.Operations.Ops.CheckInitializedOrBuiltin(False.CurrentValue, myModule__py, "False") }, false, true);
        // The single default applies to the last parameter, so conversation is None when omitted.
        classDict[(object)"send_frame"] = new IronPython.Runtime.Calls.Function3(myModule__py, "send_frame", new IronPython.Runtime.Calls.CallTargetWithContext3(send_frame), new string[] { "self", "frame", "conversation" }, new object[] { null });
        classDict[(object)"next_sequence_number"] = new IronPython.Runtime.Calls.Function1(myModule__py, "next_sequence_number", new IronPython.Runtime.Calls.CallTargetWithContext1(next_sequence_number), new string[] { "self" }, new object[0]);
        classDict[(object)"tick"] = new IronPython.Runtime.Calls.Function1(myModule__py, "tick", new IronPython.Runtime.Calls.CallTargetWithContext1(tick), new string[] { "self" }, new object[0]);
        classDict[(object)"tick_sec"] = new IronPython.Runtime.Calls.Function1(myModule__py, "tick_sec", new IronPython.Runtime.Calls.CallTargetWithContext1(tick_sec), new string[] { "self" }, new object[0]);
        classDict[(object)"discovered_matching_cluster"] = new IronPython.Runtime.Calls.Function2(myModule__py, "discovered_matching_cluster", new IronPython.Runtime.Calls.CallTargetWithContext2(discovered_matching_cluster), new string[] { "self", "address" }, new object[0]);
        classDict[(object)"remove_matching_cluster"] = new IronPython.Runtime.Calls.Function2(myModule__py, "remove_matching_cluster", new IronPython.Runtime.Calls.CallTargetWithContext2(remove_matching_cluster), new string[] { "self", "address" }, new object[0]);
        classDict[(object)"handle_message"] = new IronPython.Runtime.Calls.Function2(myModule__py, "handle_message", new IronPython.Runtime.Calls.CallTargetWithContext2(handle_message), new string[] { "self", "frame" }, new object[0]);
        classDict[(object)"send_error_message"] = new IronPython.Runtime.Calls.Function3(myModule__py, "send_error_message", new IronPython.Runtime.Calls.CallTargetWithContext3(send_error_message), new string[] { "self", "severity", "description" }, new object[0]);
        classDict[(object)"save_attribute_write_callback"] = new IronPython.Runtime.Calls.Function1(myModule__py, "save_attribute_write_callback", new IronPython.Runtime.Calls.CallTargetWithContext1(save_attribute_write_callback), new string[] { "self" }, new object[0]);
        // _close gets its own entry so that close can reach it through attribute lookup on self.
        classDict[(object)"_close"] = new IronPython.Runtime.Calls.Function1(myModule__py, "_close", new IronPython.Runtime.Calls.CallTargetWithContext1(_close), new string[] { "self" }, new object[0]);
        classDict[(object)"close"] = new IronPython.Runtime.Calls.Function1(myModule__py, "close", new IronPython.Runtime.Calls.CallTargetWithContext1(close), new string[] { "self" }, new object[0]);
        return classDict;
    }
}
