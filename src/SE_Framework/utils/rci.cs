/*
 * Provides a Python module that takes RCI requests over HTTP and passes each do_command payload to
 * a callback that a script registered under a target name. Initialize imports the module's
 * dependencies, builds its functions and the RCIHandler class, starts start_server on a new
 * thread, and then creates the shared rci_callbacks dictionary from lockDict. add_rci_callback
 * stores a callback under a name and blocks, polling until stop_rci_callback removes that name.
 * Each POST to /UE/rci goes through RCIHandler.do_POST into process_request, which parses the XML,
 * sends every do_command to its callback and joins the results inside an rci_response element.
 * Reads and writes of module attributes by name go through TryGetExtraValue and TrySetExtraValue,
 * which map symbol ids onto the static fields.
 */
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[PythonType(typeof(Dict))]
public partial class rci : CompiledModule {
    /// <summary>
    /// Path recorded in traceback entries and on each function's code object, so Python errors
    /// point at the module's script path.
    /// </summary>
    private const string SourceFile = "SE Framework\\utils\\rci.py";
    /// <summary>
    /// Fixed symbol ids that TryGetExtraValue and TrySetExtraValue map to __doc__, __name__ and
    /// __all__, in place of ids looked up by string.
    /// </summary>
    private const int DocId = 76;
    private const int NameId = 54;
    private const int AllId = 97;

    /// <summary>
    /// Module object that serves as the calling context for every Python call made here and for
    /// global and builtin resolution in Global.
    /// </summary>
    [PythonHiddenField]
    public static PythonModule myModule__py;
    /// <summary>
    /// The four BuiltinWrapper fields are read and written through CurrentValue, unlike the plain
    /// object fields that hold module globals directly.
    /// </summary>
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object thread;
    public static object time;
    public static object BaseHTTPRequestHandler;
    public static object HTTPServer;
    public static object ElementTree;
    /// <summary>
    /// Factory called once in Initialize to build rci_callbacks, the name-to-callback table that
    /// add_rci_callback, stop_rci_callback and process_request share across threads.
    /// </summary>
    public static object lockDict;
    public static object __all__;
    public static object add_rci_callback;
    public static object process_request;
    public static object _wrap_rci_response;
    public static object stop_rci_callback;
    public static object RCIHandler;
    public static object start_server;
    public static object rci_callbacks;
    public static BuiltinWrapper callable;
    public static BuiltinWrapper TypeError;
    public static BuiltinWrapper ValueError;
    public static BuiltinWrapper Exception;

    /// <summary>
    /// Seconds handed to time.sleep between checks in add_rci_callback; it also serves as the loop
    /// condition, so a zero value would end the wait at once.
    /// </summary>
    internal static readonly object PollInterval = 5;
    /// <summary>
    /// Attribute and global names are turned into symbol ids once at type load, so CallAttr and the
    /// Try*ExtraValue methods compare ids without hashing strings on each call.
    /// </summary>
    private static int symbol_sleep = SymbolTable.StringToId("sleep").Id;
    private static int symbol_ElementTree = SymbolTable.StringToId("ElementTree").Id;
    private static int symbol_parsestring = SymbolTable.StringToId("parsestring").Id;
    private static int symbol_getroot = SymbolTable.StringToId("getroot").Id;
    private static int symbol_tag = SymbolTable.StringToId("tag").Id;
    private static int symbol_strip = SymbolTable.StringToId("strip").Id;
    private static int symbol_getchildren = SymbolTable.StringToId("getchildren").Id;
    private static int symbol_get = SymbolTable.StringToId("get").Id;
    private static int symbol_writestring = SymbolTable.StringToId("writestring").Id;
    private static int symbol_do_POST = SymbolTable.StringToId("do_POST").Id;
    private static int symbol_path = SymbolTable.StringToId("path").Id;
    private static int symbol_send_response = SymbolTable.StringToId("send_response").Id;
    /// <summary>
    /// Fixed body written back with status 400 when a POST targets any path other than /UE/rci.
    /// </summary>
    internal static readonly object InvalidRequestResponse = @"<rci_response>
                          <error>Invalid localizer request</error>
                          </rci_response>";
    private static int symbol_rfile = SymbolTable.StringToId("rfile").Id;
    private static int symbol_wfile = SymbolTable.StringToId("wfile").Id;
    /// <summary>
    /// Fixed body written back with status 500 when do_POST catches an exception derived from
    /// Exception.
    /// </summary>
    internal static readonly object InternalErrorResponse = @"<rci_response>
                          <error>An internal error occurred.</error>
                          </rci_response>";
    /// <summary>
    /// TCP port that start_server binds on; the empty host string in StartServer makes it listen on
    /// all interfaces.
    /// </summary>
    internal static readonly object ServerPort = 21325;
    private static int symbol_serve_forever = SymbolTable.StringToId("serve_forever").Id;
    private static int symbol_start_new_thread = SymbolTable.StringToId("start_new_thread").Id;
    private static int symbol_thread = SymbolTable.StringToId("thread").Id;
    private static int symbol_time = SymbolTable.StringToId("time").Id;
    private static int symbol_BaseHTTPRequestHandler = SymbolTable.StringToId("BaseHTTPRequestHandler").Id;
    private static int symbol_HTTPServer = SymbolTable.StringToId("HTTPServer").Id;
    private static int symbol_lockDict = SymbolTable.StringToId("lockDict").Id;
    private static int symbol_add_rci_callback = SymbolTable.StringToId("add_rci_callback").Id;
    private static int symbol_process_request = SymbolTable.StringToId("process_request").Id;
    private static int symbol__wrap_rci_response = SymbolTable.StringToId("_wrap_rci_response").Id;
    private static int symbol_stop_rci_callback = SymbolTable.StringToId("stop_rci_callback").Id;
    private static int symbol_RCIHandler = SymbolTable.StringToId("RCIHandler").Id;
    private static int symbol_start_server = SymbolTable.StringToId("start_server").Id;
    private static int symbol_rci_callbacks = SymbolTable.StringToId("rci_callbacks").Id;
    private static int symbol_callable = SymbolTable.StringToId("callable").Id;
    private static int symbol_TypeError = SymbolTable.StringToId("TypeError").Id;
    private static int symbol_ValueError = SymbolTable.StringToId("ValueError").Id;
    private static int symbol_Exception = SymbolTable.StringToId("Exception").Id;

    /// <summary>
    /// Key list returned by GetExtraKeys; it has to name the same symbols that TryGetExtraValue
    /// answers, or those globals are missed when module keys are listed.
    /// </summary>
    public static SymbolId[] ExtraKeysCache = new SymbolId[] {
        new SymbolId(DocId), new SymbolId(NameId),
        SymbolTable.StringToId("thread"), SymbolTable.StringToId("time"),
        SymbolTable.StringToId("BaseHTTPRequestHandler"), SymbolTable.StringToId("HTTPServer"),
        SymbolTable.StringToId("ElementTree"), SymbolTable.StringToId("lockDict"),
        new SymbolId(AllId),
        SymbolTable.StringToId("add_rci_callback"), SymbolTable.StringToId("process_request"),
        SymbolTable.StringToId("_wrap_rci_response"), SymbolTable.StringToId("stop_rci_callback"),
        SymbolTable.StringToId("RCIHandler"), SymbolTable.StringToId("start_server"),
        SymbolTable.StringToId("rci_callbacks"), SymbolTable.StringToId("callable"),
        SymbolTable.StringToId("TypeError"), SymbolTable.StringToId("ValueError"),
        SymbolTable.StringToId("Exception") };

    public rci() {
    }

    /// <summary>
    /// Checks that a module global is initialized, or resolves it as a builtin by the given name,
    /// before it is used, so a global that is never assigned fails by name and is not passed on as
    /// an empty value.
    /// </summary>
    private static object Global(object value, string name) {
        return Ops.CheckInitializedOrBuiltin(value, myModule__py, name);
    }

    /// <summary>
    /// Reads rci_callbacks afresh on each call rather than caching it, so the callers always see
    /// the table assigned at the end of Initialize.
    /// </summary>
    private static object GetCallbacks() {
        return Global(rci_callbacks, "rci_callbacks");
    }

    /// <summary>
    /// Looks up the attribute by symbol id on target and calls it with args, which is Python's
    /// target.attr(*args) in one step.
    /// </summary>
    private static object CallAttr(ICallerContext context, object target, int symbol, params object[] args) {
        return Ops.CallWithContext(context, Ops.GetAttr(context, target, new SymbolId(symbol)), args);
    }

    /// <summary>
    /// Sets the code object's file and starting position so tracebacks for the built functions name
    /// SourceFile.
    /// </summary>
    private static void SetSourceLocation(PythonFunction function, int line) {
        FunctionCode code = (FunctionCode)function.FunctionCode;
        code.SetLineNumber(line);
        code.SetFilename(SourceFile);
    }

    /// <summary>
    /// Run once when the module loads; the steps depend on their order because later steps read
    /// globals that earlier steps assign.
    /// </summary>
    public override void Initialize() {
        __doc__.CurrentValue = "Simulation of rci module on ConnectPort";
        thread = Ops.Import(myModule__py, "thread");
        time = Ops.Import(myModule__py, "time");
        // Both names are imported from BaseHTTPServer in one from-import, and each is then pulled
        // out of the returned module object.
        object _BaseHTTPServer_1 = Ops.ImportFromAs(myModule__py, "BaseHTTPServer", new string[] { "BaseHTTPRequestHandler", "HTTPServer" }, new string[] { null, null });
        BaseHTTPRequestHandler = Ops.ImportOneFrom(myModule__py, _BaseHTTPServer_1, "BaseHTTPRequestHandler");
        HTTPServer = Ops.ImportOneFrom(myModule__py, _BaseHTTPServer_1, "HTTPServer");
        ElementTree = Ops.Import(myModule__py, "ElementTree");
        object _lock_dict_1 = Ops.ImportFromAs(myModule__py, "lock_dict", new string[] { "lockDict" }, new string[] { null });
        lockDict = Ops.ImportOneFrom(myModule__py, _lock_dict_1, "lockDict");
        // Only these three names are exported by a star import; _wrap_rci_response, RCIHandler and
        // start_server stay out of __all__.
        __all__ = Ops.MakeList(new object[] { "add_rci_callback", "process_request", "stop_rci_callback" });

        // Wraps AddRciCallback as a two-argument Python function with no defaults, so both name
        // and callback are required.
        Function2 addFunction = new Function2(myModule__py, "add_rci_callback", new CallTarget2(AddRciCallback), new string[] { "name", "callback" }, new object[0]);
        addFunction.Documentation =
            "\n    add_rci_callback(name, callback) -> None\n" +
            "\n    Function callback is called when name is sent\n" +
            "    as a rci do_command target.\n" +
            "\n    callback will be called with a string representing\n" +
            "    the xml contained within the do_command.  callback\n" +
            "    returns a string which will be returned to the caller\n" +
            "    as the result of the request.  The returned string must\n" +
            "    be valid xml.  Returning invalid xml will result in\n" +
            "    invalid xml being returned to the requester.  Note, plain\n" +
            "    text is valid xml.  Binary data must be base64 encoded.\n" +
            "    If no reply is expected, an empty string (\"\") must be\n" +
            "    returned.\n" +
            "    \n" +
            "    This is a blocking call.  callback will be called from\n" +
            "    the thread that calls this function.\n" +
            "    \n" +
            "    There are no limitations on what the callback function does,\n" +
            "    However, device processing waits for a response so it is\n" +
            "    recommended to keep processing to a minimum.  Best practice is\n" +
            "    to respond immediately and then perform processing in another\n" +
            "    thread.  If no response is returned from callback within 45\n" +
            "    seconds, the device will stop waiting and return a warning to\n" +
            "    the RCI requester.\n" +
            "    ";
        SetSourceLocation(addFunction, 33);
        add_rci_callback = addFunction;

        Function1 processFunction = new Function1(myModule__py, "process_request", new CallTarget1(ProcessRequest), new string[] { "request" }, new object[0]);
        processFunction.Documentation =
            " \n    process_request(request) -> response\n" +
            "    \n" +
            "    Process an RCI request and returns \n" +
            "    the response.\n" +
            "    ";
        SetSourceLocation(processFunction, 74);
        process_request = processFunction;

        // Has no docstring; process_request calls it by its global name to put the rci_response
        // element around the joined results.
        Function1 wrapFunction = new Function1(myModule__py, "_wrap_rci_response", new CallTarget1(WrapRciResponse), new string[] { "xml" }, new object[0]);
        SetSourceLocation(wrapFunction, 119);
        _wrap_rci_response = wrapFunction;

        Function1 stopFunction = new Function1(myModule__py, "stop_rci_callback", new CallTarget1(StopRciCallback), new string[] { "name" }, new object[0]);
        stopFunction.Documentation =
            " \n    stop_rci_callback(name) -> None\n" +
            "    \n" +
            "    Stops the previously called add_rci_callback\n" +
            "    with the specified name.\n" +
            "    ";
        SetSourceLocation(stopFunction, 122);
        stop_rci_callback = stopFunction;

        // Builds RCIHandler as a Python class derived from BaseHTTPRequestHandler, and its class
        // dictionary supplies do_POST.
        RCIHandler = Ops.MakeClass(myModule__py, (string)__name__, "RCIHandler", Ops.MakeTuple(new object[] { Global(BaseHTTPRequestHandler, "BaseHTTPRequestHandler") }), RCIHandlerClassDict(null, null));

        Function0 startFunction = new Function0(myModule__py, "start_server", new CallTarget0(StartServer), new string[0], new object[0]);
        SetSourceLocation(startFunction, 143);
        start_server = startFunction;

        // Runs start_server on a new thread with an empty argument tuple, so serve_forever does
        // not block module loading.
        CallAttr(myModule__py, Global(thread, "thread"), symbol_start_new_thread, Global(start_server, "start_server"), Ops.MakeTuple(new object[0]));
        // The callback table is created after the server thread has been started, as the final
        // step of loading.
        rci_callbacks = Ops.CallWithContext(myModule__py, Global(lockDict, "lockDict"));
    }

    /// <summary>
    /// Blocks the calling thread for as long as the registration lasts and returns None once
    /// stop_rci_callback removes the name.
    /// </summary>
    public static object AddRciCallback(object name, object callback) {
        // The three locals that recur in each function form the traceback setup: line holds the
        // current script position, completed marks a normal return, and traceBackUpdated keeps one
        // exception from being recorded twice.
        bool traceBackUpdated = false;
        int line = 34;
        bool completed = false;
        try {
            line = 63;
            // Rejects any argument that is not callable with a TypeError before the table is
            // touched.
            if (Ops.IsTrue(Ops.Not(Ops.CallWithContext(myModule__py, Global(callable.CurrentValue, "callable"), callback)))) {
                line = 64;
                Ops.Raise(Ops.CallWithContext(myModule__py, Global(TypeError.CurrentValue, "TypeError"), "2nd parameter must be a function"), null, null);
            }
            line = 65;
            // A name that is already registered raises ValueError and leaves the existing callback
            // in place.
            if (Ops.InRetBool(name, GetCallbacks())) {
                line = 66;
                Ops.Raise(Ops.CallWithContext(myModule__py, Global(ValueError.CurrentValue, "ValueError"), "unknown error"), null, null);
            }
            line = 68;
            // Stores the pair as rci_callbacks[name] = callback; the helper takes the value first,
            // then the table, then the key.
            Ops.SetIndexStackHelper(callback, GetCallbacks(), name);
            // Polls rather than waiting on a signal: with PollInterval 5, a name removed right
            // after a check is noticed after up to one 5-second sleep.
            while (true) {
                line = 69;
                if (!Ops.IsTrue(PollInterval)) {
                    break;
                }
                line = 70;
                // Removal of the name by stop_rci_callback, usually from another thread, is the
                // only way out of the loop while PollInterval is nonzero.
                if (Ops.NotInRetBool(name, GetCallbacks())) {
                    line = 71;
                    completed = true;
                    return null;
                }
                line = 72;
                CallAttr(myModule__py, Global(time, "time"), symbol_sleep, PollInterval);
            }
            completed = true;
            return null;
        } finally {
            // Adds a traceback entry only when the function leaves by an exception, using the last
            // recorded position.
            if (!completed) Ops.UpdateTraceBack(myModule__py, SourceFile, line, "add_rci_callback", ref traceBackUpdated);
        }
    }

    /// <summary>
    /// Example: the request &lt;rci_request&gt;&lt;do_command
    /// target="a"&gt;&lt;x/&gt;&lt;/do_command&gt;&lt;/rci_request&gt; with "a" registered calls
    /// that callback with the serialized &lt;x/&gt; and returns &lt;rci_response&gt; followed by
    /// the callback's result and &lt;/rci_response&gt;.
    /// </summary>
    public static object ProcessRequest(object request) {
        bool traceBackUpdated = false;
        int line = 75;
        bool completed = false;
        try {
            line = 81;
            // Results from every do_command are concatenated into this string in document order,
            // errors included, and wrapped once at the end.
            object XML_response = "";
            line = 83;
            object XML_tree;
            try {
                line = 84;
                // Makes an empty ElementTree and fills it from the request string with
                // parsestring.
                XML_tree = CallAttr(myModule__py, Global(ElementTree, "ElementTree"), symbol_ElementTree);
                line = 85;
                CallAttr(myModule__py, XML_tree, symbol_parsestring, request);
            } catch (System.Exception ex) {
                Ops.UpdateTraceBack(myModule__py, SourceFile, line, "process_request", ref traceBackUpdated);
                Ops.ExtractException(ex, myModule__py);
                line = 89;
                Ops.ClearException(myModule__py);
                completed = true;
                // This reply is returned as it stands, without the rci_response wrapper that the
                // other paths add.
                return "<error>XML parsing failed</error>";
            }
            line = 91;
            object root = CallAttr(myModule__py, XML_tree, symbol_getroot);
            line = 92;
            // Compares the root tag after stripping whitespace; any root other than rci_request
            // gets a single wrapped error and no command runs.
            if (Ops.NotEqualRetBool(CallAttr(myModule__py, Ops.GetAttr(myModule__py, root, new SymbolId(symbol_tag)), symbol_strip), "rci_request")) {
                line = 93;
                object missingTagResponse = Ops.CallWithContext(myModule__py, Global(_wrap_rci_response, "_wrap_rci_response"), "<error>XML missing rci_request tag</error>");
                completed = true;
                return missingTagResponse;
            }
            line = 94;
            // Only direct children of the root are examined, and children not tagged do_command
            // are skipped without adding any output.
            IEnumerator elements = Ops.GetEnumeratorForIteration(CallAttr(myModule__py, root, symbol_getchildren));
            while (elements.MoveNext()) {
                object element = elements.Current;
                line = 95;
                if (Ops.EqualRetBool(CallAttr(myModule__py, Ops.GetAttr(myModule__py, element, new SymbolId(symbol_tag)), symbol_strip), "do_command")) {
                    line = 97;
                    // A do_command with no target attribute gives None here, which adds an error
                    // and moves on to the next child.
                    object target_name = CallAttr(myModule__py, element, symbol_get, "target");
                    line = 98;
                    if (Ops.IsRetBool(target_name, null)) {
                        line = 99;
                        XML_response = Ops.InPlaceAdd(XML_response, "<error>RCI missing target</error>");
                        line = 100;
                        continue;
                    }
                    line = 102;
                    // Looks up the table with get, so an unregistered name gives None and not an
                    // exception; for target "b" the added text is <error>target string "b" not
                    // registered</error>.
                    object callback = CallAttr(myModule__py, GetCallbacks(), symbol_get, target_name);
                    line = 103;
                    if (Ops.IsRetBool(callback, null)) {
                        line = 104;
                        XML_response = Ops.InPlaceAdd(XML_response, Ops.Mod("<error>target string \"%s\" not registered</error>", target_name));
                        line = 105;
                        continue;
                    }
                    line = 107;
                    // The callback receives all child elements of the do_command serialized and
                    // concatenated, not the do_command element itself; with no children it
                    // receives an empty string.
                    object do_command_string = "";
                    line = 108;
                    IEnumerator nodes = Ops.GetEnumeratorForIteration(CallAttr(myModule__py, element, symbol_getchildren));
                    while (nodes.MoveNext()) {
                        object node = nodes.Current;
                        line = 109;
                        // Each child is put in its own ElementTree so writestring serializes just
                        // that subtree.
                        object node_tree = CallAttr(myModule__py, Global(ElementTree, "ElementTree"), symbol_ElementTree, node);
                        line = 110;
                        do_command_string = Ops.InPlaceAdd(do_command_string, CallAttr(myModule__py, node_tree, symbol_writestring));
                    }
                    line = 112;
                    // The callback runs synchronously on the thread serving the request, and
                    // whatever it returns is appended with +=, so it has to return a string.
                    try {
                        line = 113;
                        XML_response = Ops.InPlaceAdd(XML_response, Ops.CallWithContext(myModule__py, callback, do_command_string));
                    } catch (System.Exception ex) {
                        Ops.UpdateTraceBack(myModule__py, SourceFile, line, "process_request", ref traceBackUpdated);
                        object pythonException = Ops.ExtractException(ex, myModule__py);
                        line = 114;
                        // Exceptions that do not derive from Exception are rethrown and end the
                        // whole request; all others add one error and processing goes on with the
                        // next do_command.
                        if (Ops.CheckException(pythonException, Global(Exception.CurrentValue, "Exception")) == null) {
                            throw;
                        }
                        line = 115;
                        XML_response = Ops.InPlaceAdd(XML_response, "<error>Exception while processing do_command</error>");
                        Ops.ClearException(myModule__py);
                        // Reset so that a later failure in this call writes a fresh traceback
                        // entry.
                        traceBackUpdated = false;
                    }
                }
            }
            line = 117;
            object response = Ops.CallWithContext(myModule__py, Global(_wrap_rci_response, "_wrap_rci_response"), XML_response);
            completed = true;
            return response;
        } finally {
            if (!completed) Ops.UpdateTraceBack(myModule__py, SourceFile, line, "process_request", ref traceBackUpdated);
        }
    }

    /// <summary>
    /// Puts the value between &lt;rci_response&gt; and &lt;/rci_response&gt; by concatenation and
    /// does not escape it, so xml has to be a string.
    /// </summary>
    public static object WrapRciResponse(object xml) {
        bool traceBackUpdated = false;
        int line = 120;
        bool completed = false;
        try {
            object result = Ops.Add(Ops.Add("<rci_response>", xml), "</rci_response>");
            completed = true;
            return result;
        } finally {
            if (!completed) Ops.UpdateTraceBack(myModule__py, SourceFile, line, "_wrap_rci_response", ref traceBackUpdated);
        }
    }

    /// <summary>
    /// Deleting the entry is what releases the add_rci_callback call blocked on this name at its
    /// next poll; deleting a name that is not in the table fails with whatever error the table
    /// raises.
    /// </summary>
    public static object StopRciCallback(object name) {
        bool traceBackUpdated = false;
        int line = 123;
        bool completed = false;
        try {
            line = 129;
            Ops.DelIndex(GetCallbacks(), name);
            completed = true;
            return null;
        } finally {
            if (!completed) Ops.UpdateTraceBack(myModule__py, SourceFile, line, "stop_rci_callback", ref traceBackUpdated);
        }
    }

    /// <summary>
    /// Gets the function environment as its context, so it resolves process_request and Exception
    /// through that context rather than myModule__py.
    /// </summary>
    public static object do_POST(FunctionEnvironment4Dictionary environment, object self) {
        bool traceBackUpdated = false;
        int line = 133;
        bool completed = false;
        try {
            try {
                line = 134;
                // Requests to any other path get 400 with InvalidRequestResponse, and the body is
                // never read.
                if (Ops.NotEqualRetBool(Ops.GetAttr(environment, self, new SymbolId(symbol_path)), "/UE/rci")) {
                    line = 135;
                    CallAttr(environment, self, symbol_send_response, 400);
                    CallAttr(environment, self, SymbolTable.StringToId("end_headers").Id);
                    CallAttr(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_wfile)), SymbolTable.StringToId("write").Id, InvalidRequestResponse);
                    line = 136;
                    completed = true;
                    return null;
                }
                line = 137;
                // Reads exactly content-length bytes from the request stream; a missing or
                // non-numeric header raises and lands in the handler below.
                object content_length = System.Convert.ToInt32(Ops.GetIndex(Ops.GetAttr(environment, self, SymbolTable.StringToId("headers")), "content-length"));
                object xml_str = CallAttr(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_rfile)), SymbolTable.StringToId("read").Id, content_length);
                line = 138;
                // On this path the result is written to wfile without send_response or end_headers
                // being called first.
                object XML_response = Ops.CallWithContext(environment, Ops.CheckInitializedOrBuiltin(process_request, environment, "process_request"), xml_str);
                line = 139;
                CallAttr(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_wfile)), SymbolTable.StringToId("write").Id, XML_response);
            } catch (System.Exception ex) {
                Ops.UpdateTraceBack(environment, SourceFile, line, "do_POST", ref traceBackUpdated);
                object pythonException = Ops.ExtractException(ex, environment);
                line = 140;
                if (Ops.CheckException(pythonException, Ops.CheckInitializedOrBuiltin(Exception.CurrentValue, environment, "Exception")) == null) {
                    throw;
                }
                line = 141;
                CallAttr(environment, self, symbol_send_response, 500);
                CallAttr(environment, self, SymbolTable.StringToId("end_headers").Id);
                CallAttr(environment, Ops.GetAttr(environment, self, new SymbolId(symbol_wfile)), SymbolTable.StringToId("write").Id, InternalErrorResponse);
                Ops.ClearException(environment);
                traceBackUpdated = false;
            }
            completed = true;
            return null;
        } finally {
            if (!completed) Ops.UpdateTraceBack(environment, SourceFile, line, "do_POST", ref traceBackUpdated);
        }
    }

    /// <summary>
    /// Both context and locals are unused; the dictionary holds only __module__ and do_POST, bound
    /// through a context-taking call target.
    /// </summary>
    private static Dict RCIHandlerClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(2);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"do_POST"] = new Function1(myModule__py, "do_POST", new CallTargetWithContext1(do_POST), new string[] { "self" }, new object[0]);
        return classDict;
    }

    /// <summary>
    /// Runs on the thread started in Initialize and never returns under normal operation, because
    /// serve_forever handles requests one after another on that thread.
    /// </summary>
    public static object StartServer() {
        bool traceBackUpdated = false;
        int line = 144;
        bool completed = false;
        try {
            // HTTPServer(("", ServerPort), RCIHandler) creates a new RCIHandler instance for each
            // incoming request.
            object httpd = Ops.CallWithContext(myModule__py, Global(HTTPServer, "HTTPServer"), Ops.MakeTuple(new object[] { "", ServerPort }), Global(RCIHandler, "RCIHandler"));
            line = 145;
            CallAttr(myModule__py, httpd, symbol_serve_forever);
            completed = true;
            return null;
        } finally {
            if (!completed) Ops.UpdateTraceBack(myModule__py, SourceFile, line, "start_server", ref traceBackUpdated);
        }
    }

    /// <summary>
    /// Matches the key's id against each known symbol in turn; for the four builtin wrappers it
    /// returns the current value, and any unknown id returns false with a null value.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId key, out object value) {
        int id = key.Id;
        if (id == DocId) { value = __doc__.CurrentValue; return true; }
        if (id == NameId) { value = __name__; return true; }
        if (id == symbol_thread) { value = thread; return true; }
        if (id == symbol_time) { value = time; return true; }
        if (id == symbol_BaseHTTPRequestHandler) { value = BaseHTTPRequestHandler; return true; }
        if (id == symbol_HTTPServer) { value = HTTPServer; return true; }
        if (id == symbol_ElementTree) { value = ElementTree; return true; }
        if (id == symbol_lockDict) { value = lockDict; return true; }
        if (id == AllId) { value = __all__; return true; }
        if (id == symbol_add_rci_callback) { value = add_rci_callback; return true; }
        if (id == symbol_process_request) { value = process_request; return true; }
        if (id == symbol__wrap_rci_response) { value = _wrap_rci_response; return true; }
        if (id == symbol_stop_rci_callback) { value = stop_rci_callback; return true; }
        if (id == symbol_RCIHandler) { value = RCIHandler; return true; }
        if (id == symbol_start_server) { value = start_server; return true; }
        if (id == symbol_rci_callbacks) { value = rci_callbacks; return true; }
        if (id == symbol_callable) { value = callable.CurrentValue; return true; }
        if (id == symbol_TypeError) { value = TypeError.CurrentValue; return true; }
        if (id == symbol_ValueError) { value = ValueError.CurrentValue; return true; }
        if (id == symbol_Exception) { value = Exception.CurrentValue; return true; }
        value = null;
        return false;
    }

    /// <summary>
    /// Mirrors TryGetExtraValue: known ids overwrite the static field or the wrapper's current
    /// value, so code that reassigns a global also changes what these methods later read.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId key, object value) {
        int id = key.Id;
        if (id == DocId) { __doc__.CurrentValue = value; return true; }
        if (id == NameId) { __name__ = value; return true; }
        if (id == symbol_thread) { thread = value; return true; }
        if (id == symbol_time) { time = value; return true; }
        if (id == symbol_BaseHTTPRequestHandler) { BaseHTTPRequestHandler = value; return true; }
        if (id == symbol_HTTPServer) { HTTPServer = value; return true; }
        if (id == symbol_ElementTree) { ElementTree = value; return true; }
        if (id == symbol_lockDict) { lockDict = value; return true; }
        if (id == AllId) { __all__ = value; return true; }
        if (id == symbol_add_rci_callback) { add_rci_callback = value; return true; }
        if (id == symbol_process_request) { process_request = value; return true; }
        if (id == symbol__wrap_rci_response) { _wrap_rci_response = value; return true; }
        if (id == symbol_stop_rci_callback) { stop_rci_callback = value; return true; }
        if (id == symbol_RCIHandler) { RCIHandler = value; return true; }
        if (id == symbol_start_server) { start_server = value; return true; }
        if (id == symbol_rci_callbacks) { rci_callbacks = value; return true; }
        if (id == symbol_callable) { callable.CurrentValue = value; return true; }
        if (id == symbol_TypeError) { TypeError.CurrentValue = value; return true; }
        if (id == symbol_ValueError) { ValueError.CurrentValue = value; return true; }
        if (id == symbol_Exception) { Exception.CurrentValue = value; return true; }
        return false;
    }

    /// <summary>
    /// Returns the shared cached array, so callers share one instance.
    /// </summary>
    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }
}
