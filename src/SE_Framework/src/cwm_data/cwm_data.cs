/*
 * Exposes an IronPython module that uploads a payload as a named file to a data server over HTTP
 * or HTTPS. Initialize must run first. It imports sys, a helper module (cwm, or cwm_pc when that
 * import fails), httplib and mimetypes.guess_type into static fields, then wraps the four static
 * methods as Python functions. send_cwm_data picks a content type from the file extension,
 * send_cwm_xml fixes it to text/xml, and send_cwm_data_with_type takes it from the caller. All
 * three forward to _send_to_cwm, which is looked up through its static field at call time.
 * TryGetExtraValue and TrySetExtraValue let Python code read and rebind the module globals held in
 * those static fields.
 */
using System.Collections;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

[PythonType(typeof(Dict))]
public class cwm_data : IronPython.Compiler.CompiledModule {
    [PythonHiddenField]
    public static PythonModule myModule__py;
    /// <summary>
    /// BuiltinWrapper fields (__doc__, True, False, ValueError, len) keep their value in
    /// CurrentValue. The get and set hooks read and write that slot rather than replacing the
    /// wrapper itself.
    /// </summary>
    public static IronPython.Runtime.BuiltinWrapper __doc__;
    public static object __name__;
    /// <summary>
    /// Module globals filled in by Initialize. Python code can read or rebind them through
    /// TryGetExtraValue and TrySetExtraValue, and the functions below read them again on every
    /// call.
    /// </summary>
    public static object sys;
    public static object _cwm;
    public static object httplib;
    public static object guess_type;
    public static object __all__;
    public static object send_cwm_data;
    public static IronPython.Runtime.BuiltinWrapper True;
    public static object send_cwm_data_with_type;
    public static object send_cwm_xml;
    public static object _send_to_cwm;
    public static IronPython.Runtime.BuiltinWrapper ValueError;
    public static IronPython.Runtime.BuiltinWrapper False;
    public static IronPython.Runtime.BuiltinWrapper len;
    /// <summary>
    /// Symbol ids used in two ways: to find attributes such as _get_ws_parms, split and the httplib
    /// connection methods, and to match names in the extra-value hooks.
    /// </summary>
    private static int symbol_path;
    private static int symbol__get_ws_parms;
    private static int symbol_split;
    /// <summary>
    /// Index into host.split(':'), used only by the three-value fallback in SendToCwm. For
    /// "srv:8080" the split gives ["srv", "8080"], and index 1 yields the string "8080".
    /// </summary>
    internal static readonly object portPartIndex = 1;
    /// <summary>
    /// A port equal to the string "0" is treated the same as a missing host, token, path or port.
    /// SendToCwm then reports the service as unavailable.
    /// </summary>
    internal static readonly object missingPort = "0";
    /// <summary>
    /// Error code placed in the second slot of the (False, error, message) tuple when connection
    /// parameters are missing. It is returned in place of an HTTP status.
    /// </summary>
    internal static readonly object serviceUnavailableError = 10000;
    private static int symbol_HTTPS;
    private static int symbol_HTTP;
    private static int symbol_putrequest;
    private static int symbol_putheader;
    private static int symbol_endheaders;
    private static int symbol_send;
    private static int symbol_getreply;
    /// <summary>
    /// Only status 200 or 201 counts as a successful upload. Any other status takes the failure
    /// branch, which closes the reply file and the connection.
    /// </summary>
    internal static readonly object firstSuccessStatus = 200;
    internal static readonly object secondSuccessStatus = 201;
    private static int symbol_getfile;
    private static int symbol_close;
    private static int symbol_sys;
    private static int symbol__cwm;
    private static int symbol_httplib;
    private static int symbol_guess_type;
    private static int symbol_send_cwm_data;
    private static int symbol_True;
    private static int symbol_send_cwm_data_with_type;
    private static int symbol_send_cwm_xml;
    private static int symbol__send_to_cwm;
    private static int symbol_ValueError;
    private static int symbol_False;
    private static int symbol_len;
    /// <summary>
    /// Returned as-is by GetExtraKeys. The shown code hands out this same array on every call.
    /// </summary>
    public static SymbolId[] ExtraKeysCache;
    public cwm_data() {
    }
    /// <summary>
    /// Runs the module body in a fixed order: docstring, search path, helper and library imports,
    /// __all__, then the four function objects bound to their static fields.
    /// </summary>
    public override void Initialize() {
        bool traceBackSet = false;
        object value = "cwm_data \ncwm_data provides an easy way for Digi device based python apps to \npush up data files to the Connectware server the device belongs to.\nSee cwm_pc.py to run on a PC.\n";
        __doc__.CurrentValue = value;
        // line holds the current position reported in tracebacks. It is updated before each step
        // and has no effect on control flow.
        int line = 22;
        line = 27;
        sys = Ops.Import(myModule__py, "sys");
        line = 28;
        // Passes the zip archive name to a method of sys.path looked up by a fixed symbol id. This
        // runs before the helper import that follows.
        Ops.CallWithContext(myModule__py, (object)Ops.GetAttr(myModule__py, (object)Ops.GetAttr(myModule__py, (object)Ops.CheckInitializedOrBuiltin(sys, myModule__py, "sys"), new SymbolId(symbol_path)), new SymbolId(146)), (object)"WEB/python/cwm_data.zip");
        line = 29;
        // Any exception from importing cwm, not only ImportError, switches to cwm_pc under the
        // same name _cwm. The rest of the module therefore works with either helper. If cwm_pc
        // also fails, that exception leaves Initialize.
        try {
            line = 32;
            _cwm = Ops.ImportAs(myModule__py, "cwm", "_cwm");
        }
        catch (System.Exception ex) {
            // Records the failed import in the traceback before the fallback runs. ClearException
            // and resetting traceBackSet afterwards leave no pending exception once cwm_pc loads.
            Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\cwm_data\\cwm_data.py", line, "<module>", ref traceBackSet);
            value = Ops.ExtractException(ex, myModule__py);
            line = 33;
            line = 36;
            _cwm = Ops.ImportAs(myModule__py, "cwm_pc", "_cwm");
            Ops.ClearException(myModule__py);
            traceBackSet = false;
        }
        line = 38;
        httplib = Ops.Import(myModule__py, "httplib");
        line = 39;
        // Same effect as "from mimetypes import guess_type": only guess_type is bound into this
        // module.
        object imported = Ops.ImportFromAs(myModule__py, "mimetypes", new string[] {
            "guess_type"
        }, new string[] {
            null
        });
        guess_type = Ops.ImportOneFrom(myModule__py, imported, "guess_type");
        line = 41;
        // Names the three public senders for star imports. _send_to_cwm is left out.
        __all__ = Ops.MakeList(new object[] {
            "send_cwm_data",
            "send_cwm_data_with_type",
            "send_cwm_xml"
        });
        line = 43;
        // Defaults fill the trailing parameters. collection defaults to None and secure to True,
        // as True stood when Initialize ran. data and filename are always required.
        Function4 sendDataFunction = new Function4(myModule__py, "send_cwm_data", new CallTarget4(SendCwmData), new string[] {
            "data",
            "filename",
            "collection",
            "secure"
        }, new object[] {
            null,
            Ops.CheckInitializedOrBuiltin((object)True.CurrentValue, myModule__py, "True")
        });
        sendDataFunction.Documentation = (object)"\n    send_cwm_xml(userXml, filename, collection=None, secure=True => success, error, errmsg\n    Send data to the Connectware data server with the filename \n    specified.  Note the filename must be specified and will be used \n    to store the document.  If the filename already exists in the database\n    the existing file will be overwritten.\n\n    A file extension will be used to guess the content type using mimetypes.\n    For instance, file1.xml will be stored as XML.  file2.jpg will be saved as\n    a JPEG.\n\n    collection is an optional paramater specifying any subcollections that \n    the file should be stored in.  None means use the root collection for this\n    device.  collections are specified without leading or trailing slashes ('/')\n    and must be separated with a slash (directory like).  \n\n    Example collection: my_collections/sensors/morning_readings\n\n    By default, all data is transferred using an encrypted transfer.  If \n    an unencrypted transfer is desired, specify secure=False.\n\n    Returns (success, error, errmsg):\n    Success: True if successful, False if the upload failed.\n    error: status of transfer. If HTTP transport, http status is returned.\n           Errors: \n           100-510      HTTP errors (see httplib.py).\n           10000        Data service is not available on this device\n    errmsg: text associated with error\n    ";
        FunctionCode code;
        (code = (FunctionCode)sendDataFunction.FunctionCode).SetLineNumber(43);
        code.SetFilename("SE Framework\\src\\cwm_data\\cwm_data.py");
        send_cwm_data = sendDataFunction;
        line = 81;
        // Only secure has a default here, so collection and content_type must always be passed.
        // Passing None for collection still selects the root path in _send_to_cwm.
        Function5 sendWithTypeFunction = new Function5(myModule__py, "send_cwm_data_with_type", new CallTarget5(SendCwmDataWithType), new string[] {
            "data",
            "filename",
            "collection",
            "content_type",
            "secure"
        }, new object[] {
            Ops.CheckInitializedOrBuiltin((object)True.CurrentValue, myModule__py, "True")
        });
        sendWithTypeFunction.Documentation = (object)"\n    send_cwm_xml(userXml, filename, collection, content_type => success, error, errmsg\n    Send data to the Connectware data server with the filename \n    specified.  Note the filename must be specified and will be used \n    to store the document.  If the filename already exists in the database\n    the existing file will be overwritten.\n\n    The content type will be used to store the file.  The content must be a valid \n    content type. Example: 'text/xml'\n\n    collection specifies any subcollections that \n    the file should be stored in.  None means use the root collection for this\n    device.  collections are specified without leading or trailing slashes ('/')\n    and must be separated with a slash (directory like).  \n\n    Example collection: my_collections/sensors/morning_readings\n\n    By default, all data is transferred using an encrypted transfer.  If \n    an unencrypted transfer is desired, specify secure=False.\n\n    Returns (success, error, errmsg):\n    Success: True if successful, False if the upload failed.\n    error: status of transfer. If HTTP transport, http status is returned.\n           Errors: \n           100-510      HTTP errors (see httplib.py).\n           10000        Data service is not available on this device\n    errmsg: text associated with error\n    ";
        (code = (FunctionCode)sendWithTypeFunction.FunctionCode).SetLineNumber(81);
        code.SetFilename("SE Framework\\src\\cwm_data\\cwm_data.py");
        send_cwm_data_with_type = sendWithTypeFunction;
        line = 113;
        // Same parameter shape and defaults as send_cwm_data. The payload parameter is named
        // userXml.
        Function4 sendXmlFunction = new Function4(myModule__py, "send_cwm_xml", new CallTarget4(SendCwmXml), new string[] {
            "userXml",
            "filename",
            "collection",
            "secure"
        }, new object[] {
            null,
            Ops.CheckInitializedOrBuiltin((object)True.CurrentValue, myModule__py, "True")
        });
        sendXmlFunction.Documentation = (object)"\n    send_cwm_xml(userXml, filename, collection=None => success, error, errmsg\n    Send the xml string userXml to the data server with the filename \n    specified.  Note the filename must be specified and will be used \n    to store the document.  If the filename already exists in the database\n    the existing file will be overwritten.\n\n    A file extension of .xml is recommended (for example: my_file.xml)\n\n    collection is an optional paramater specifying any subcollections that \n    the file should be stored in.  None means use the root collection for this\n    device.  collections are specified without leading or trailing slashes ('/')\n    and must be separated with a slash (directory like).  \n\n    Example collection: my_collections/sensors/morning_readings\n\n    By default, all data is transferred using an encrypted transfer.  If \n    an unencrypted transfer is desired, specify secure=False.\n\n    Returns (success, error, errmsg):\n    Success: True if successful, False if the upload failed.\n    error: status of transfer. If HTTP transport, http status is returned. \n           Errors: \n           100-510      HTTP errors (see httplib.py).\n           10000        Data service is not available on this device\n    errmsg: text associated with error\n    ";
        (code = (FunctionCode)sendXmlFunction.FunctionCode).SetLineNumber(113);
        code.SetFilename("SE Framework\\src\\cwm_data\\cwm_data.py");
        send_cwm_xml = sendXmlFunction;
        line = 145;
        // Bound last, but the three senders look up _send_to_cwm through its static field when
        // they are called. Binding it after them therefore works, and rebinding it later redirects
        // all three.
        Function5 sendToCwmFunction = new Function5(myModule__py, "_send_to_cwm", new CallTarget5(SendToCwm), new string[] {
            "data",
            "filename",
            "collection",
            "content_type",
            "secure"
        }, new object[] {
            Ops.CheckInitializedOrBuiltin((object)True.CurrentValue, myModule__py, "True")
        });
        (code = (FunctionCode)sendToCwmFunction.FunctionCode).SetLineNumber(145);
        code.SetFilename("SE Framework\\src\\cwm_data\\cwm_data.py");
        _send_to_cwm = sendToCwmFunction;
        line = 16707566;
    }
    /// <summary>
    /// Derives the content type from filename with guess_type and forwards everything to
    /// _send_to_cwm. The encoding half of the guess is discarded. A name guess_type does not
    /// recognise, such as one with no extension, yields None and raises ValueError before any
    /// network work.
    /// </summary>
    public static object SendCwmData(object data, object filename, object collection, object secure) {
        // completed is set only after the body succeeds. The finally block adds this function's
        // frame to the traceback only when an exception is leaving.
        bool completed = false;
        bool traceBackSet = default(bool);
        object contentType;
        object encoding;
        int line = default(int);
        int count;
        int found;
        IEnumerator enumerator;
        object[] values;
        object result;
        try {
            traceBackSet = false;
            line = 44;
            line = 74;
            object guessed = Ops.CallWithContext(myModule__py, (object)Ops.CheckInitializedOrBuiltin(guess_type, myModule__py, "guess_type"), filename);
            // guess_type must return exactly two items. Any other count raises ValueError, the
            // same as Python tuple unpacking.
            count = 2;
            values = new object[count];
            enumerator = Ops.GetEnumeratorForUnpack(guessed);
            found = Ops.GetEnumeratorValues(enumerator, ref values);
            count = (!(count == found)? 1 : 0);
            if (count != 0) {
                throw Ops.ValueErrorForUnpackMismatch(2, found);
            }
            contentType = values[0];
            encoding = values[1];
            line = 76;
            // Only a content type equal to None raises. Ops.Raise gets no extra value or
            // traceback, so the new ValueError carries just the message.
            if (Ops.EqualRetBool(contentType, (object)null)) {
                line = 77;
                Ops.Raise((object)Ops.CallWithContext(myModule__py, (object)Ops.CheckInitializedOrBuiltin((object)ValueError.CurrentValue, myModule__py, "ValueError"), (object)"File extension not recognized"), (object)null, (object)null);
            }
            line = 79;
            // Whatever _send_to_cwm returns is passed back unchanged, whether a three-item tuple
            // or a bare False.
            result = Ops.CallWithContext(myModule__py, (object)Ops.CheckInitializedOrBuiltin(_send_to_cwm, myModule__py, "_send_to_cwm"), data, filename, collection, contentType, secure);
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\cwm_data\\cwm_data.py", line, "send_cwm_data", ref traceBackSet);
            }
        }
        return result;
    }
    /// <summary>
    /// Passes content_type through without checking it. An unsuitable type is only noticed through
    /// the server's reply status.
    /// </summary>
    public static object SendCwmDataWithType(object data, object filename, object collection, object content_type, object secure) {
        bool completed = false;
        bool traceBackSet = default(bool);
        int line = default(int);
        object result;
        try {
            traceBackSet = false;
            line = 82;
            line = 111;
            result = Ops.CallWithContext(myModule__py, (object)Ops.CheckInitializedOrBuiltin(_send_to_cwm, myModule__py, "_send_to_cwm"), data, filename, collection, content_type, secure);
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\cwm_data\\cwm_data.py", line, "send_cwm_data_with_type", ref traceBackSet);
            }
        }
        return result;
    }
    /// <summary>
    /// Fixes the content type to text/xml and forwards userXml as the payload. The string is not
    /// parsed or checked as XML.
    /// </summary>
    public static object SendCwmXml(object userXml, object filename, object collection, object secure) {
        bool completed = false;
        bool traceBackSet = default(bool);
        object contentType;
        int line = default(int);
        object result;
        try {
            traceBackSet = false;
            line = 114;
            line = 141;
            contentType = "text/xml";
            line = 143;
            result = Ops.CallWithContext(myModule__py, (object)Ops.CheckInitializedOrBuiltin(_send_to_cwm, myModule__py, "_send_to_cwm"), userXml, filename, collection, contentType, secure);
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\cwm_data\\cwm_data.py", line, "send_cwm_xml", ref traceBackSet);
            }
        }
        return result;
    }
    /// <summary>
    /// Sends data with a PUT to path, optionally plus "/" + collection, then "/" + filename, on the
    /// host given by _cwm._get_ws_parms. It returns a bare False when data or filename is None. It
    /// returns (False, 10000, message) when connection parameters are missing, (False, status,
    /// reason) for any reply other than 200 or 201, and (True, status, reason) otherwise. Socket
    /// and httplib errors are not caught and propagate to the caller.
    /// </summary>
    public static object SendToCwm(object data, object filename, object collection, object content_type, object secure) {
        bool traceBackSet = default(bool);
        int line = default(int);
        bool completed = false;
        int count;
        object[] values;
        IEnumerator enumerator;
        object host;
        object token;
        object path;
        object port;
        object securePort;
        object hostParts;
        object error;
        object errorMessage;
        object collectionPath;
        object connection;
        object length;
        object status;
        object reason;
        object headers;
        object replyFile;
        object result;
        int found;
        object exception;
        try {
            traceBackSet = false;
            // Locals start as Uninitialized, and each later read checks for this marker. A read
            // before assignment raises UnboundLocalError, the same rule Python applies to locals.
            host = Uninitialized.instance;
            token = Uninitialized.instance;
            path = Uninitialized.instance;
            port = Uninitialized.instance;
            line = 146;
            // Python "or" evaluation: filename is compared only when data is not None. Either one
            // being None returns a bare False before the helper is asked for parameters.
            object missingInput = Ops.Equal(data, (object)null);
            if (!Ops.IsTrue(missingInput)) {
                missingInput = Ops.Equal(filename, (object)null);
            }
            if (Ops.IsTrue(missingInput)) {
                line = 147;
                result = Ops.CheckInitializedOrBuiltin((object)False.CurrentValue, myModule__py, "False");
                completed = true;
                return result;
            }
            line = 149;
            // First attempt: the helper returns five items (host, token, path, port, secure port),
            // and the chosen port is appended to host. For example, host "srv" with secure port
            // 443 becomes "srv:443".
            try {
                line = 150;
                object serviceParams = Ops.CallWithContext(myModule__py, (object)Ops.GetAttr(myModule__py, (object)Ops.CheckInitializedOrBuiltin(_cwm, myModule__py, "_cwm"), new SymbolId(symbol__get_ws_parms)));
                count = 5;
                values = new object[count];
                enumerator = Ops.GetEnumeratorForUnpack(serviceParams);
                found = Ops.GetEnumeratorValues(enumerator, ref values);
                count = (!(count == found)? 1 : 0);
                if (count != 0) {
                    throw Ops.ValueErrorForUnpackMismatch(5, found);
                }
                host = values[0];
                token = values[1];
                path = values[2];
                port = values[3];
                securePort = values[4];
                line = 152;
                // Compared by equality with True, so secure=1 also selects the secure port. A
                // different truthy value such as "yes" selects the plain port and, later, plain
                // HTTP.
                if (Ops.EqualRetBool(secure, (object)Ops.CheckInitializedOrBuiltin((object)True.CurrentValue, myModule__py, "True"))) {
                    line = 153;
                    // %d needs a numeric port. A non-numeric value raises here and drops into the
                    // fallback below, as does any failure in this block.
                    host = Ops.Mod((object)"%s:%d", (object)Ops.MakeTuple(new object[] {
                        host,
                        securePort
                    }));
                }
                else {
                    line = 155;
                    host = Ops.Mod((object)"%s:%d", (object)Ops.MakeTuple(new object[] {
                        host,
                        port
                    }));
                }
            }
            catch (System.Exception ex) {
                // Fallback: _get_ws_parms is called again and must now return exactly three items.
                // The port is taken from host itself, so host keeps its "name:port" form and is
                // used as-is for the connection. A host without ':' makes the index step raise,
                // and that exception leaves the function.
                Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\cwm_data\\cwm_data.py", line, "_send_to_cwm", ref traceBackSet);
                exception = Ops.ExtractException(ex, myModule__py);
                line = 157;
                line = 158;
                object shortParams = Ops.CallWithContext(myModule__py, (object)Ops.GetAttr(myModule__py, (object)Ops.CheckInitializedOrBuiltin(_cwm, myModule__py, "_cwm"), new SymbolId(symbol__get_ws_parms)));
                count = 3;
                values = new object[count];
                enumerator = Ops.GetEnumeratorForUnpack(shortParams);
                found = Ops.GetEnumeratorValues(enumerator, ref values);
                count = (!(count == found)? 1 : 0);
                if (count != 0) {
                    throw Ops.ValueErrorForUnpackMismatch(3, found);
                }
                host = values[0];
                token = values[1];
                path = values[2];
                line = 159;
                hostParts = Ops.CallWithContext(myModule__py, (object)Ops.GetAttr(myModule__py, host, new SymbolId(symbol_split)), (object)":");
                line = 160;
                port = Ops.GetIndex(hostParts, portPartIndex);
                // Clearing the handled exception and traceBackSet lets the rest of the function
                // continue as if the first attempt had succeeded.
                Ops.ClearException(myModule__py);
                traceBackSet = false;
            }
            // Chained Python "or": host, token, path or port being None, or port equal to "0".
            // Each test runs only while every earlier one was false, and any true result reports
            // the service unavailable.
            line = 162;
            object hostValue = host;
            if (host == (object)Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("host");
            }
            object unavailable = Ops.Equal(hostValue, (object)null);
            if (!Ops.IsTrue(unavailable)) {
                object tokenValue = token;
                if (token == (object)Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("token");
                }
                unavailable = Ops.Equal(tokenValue, (object)null);
            }
            if (!Ops.IsTrue(unavailable)) {
                object pathValue = path;
                if (path == (object)Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("path");
                }
                unavailable = Ops.Equal(pathValue, (object)null);
            }
            if (!Ops.IsTrue(unavailable)) {
                object portValue = port;
                if (port == (object)Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("port");
                }
                unavailable = Ops.Equal(portValue, (object)null);
            }
            if (!Ops.IsTrue(unavailable)) {
                object portValue = port;
                if (port == (object)Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("port");
                }
                unavailable = Ops.Equal(portValue, missingPort);
            }
            // Returns early with the fixed error code and message. No connection has been opened
            // at this point.
            if (Ops.IsTrue(unavailable)) {
                line = 163;
                error = serviceUnavailableError;
                line = 164;
                errorMessage = "Data Service not available";
                line = 165;
                result = Ops.MakeTuple(new object[] {
                    Ops.CheckInitializedOrBuiltin((object)False.CurrentValue, myModule__py, "False"),
                    error,
                    errorMessage
                });
                completed = true;
                return result;
            }
            line = 167;
            // A collection of None uses the root path. Otherwise the collection is joined with one
            // slash, so path "p" and collection "a/b" give "p/a/b".
            if (Ops.EqualRetBool(collection, (object)null)) {
                line = 168;
                object rootPath = path;
                if (path == (object)Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("path");
                }
                collectionPath = rootPath;
            }
            else {
                line = 170;
                object rootPath = path;
                if (path == (object)Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("path");
                }
                collectionPath = Ops.Add((object)Ops.Add(rootPath, (object)"/"), collection);
            }
            line = 172;
            // Chooses the httplib.HTTPS or httplib.HTTP class with the same equality test used for
            // the port. host already includes the port, so no port is passed separately.
            if (Ops.EqualRetBool(secure, (object)Ops.CheckInitializedOrBuiltin((object)True.CurrentValue, myModule__py, "True"))) {
                line = 173;
                object httpsType = Ops.GetAttr(myModule__py, (object)Ops.CheckInitializedOrBuiltin(httplib, myModule__py, "httplib"), new SymbolId(symbol_HTTPS));
                object targetHost = host;
                if (host == (object)Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("host");
                }
                connection = Ops.CallWithContext(myModule__py, httpsType, targetHost);
            }
            else {
                line = 175;
                object httpType = Ops.GetAttr(myModule__py, (object)Ops.CheckInitializedOrBuiltin(httplib, myModule__py, "httplib"), new SymbolId(symbol_HTTP));
                object targetHost = host;
                if (host == (object)Uninitialized.instance) {
                    Ops.ThrowUnboundLocalError("host");
                }
                connection = Ops.CallWithContext(myModule__py, httpType, targetHost);
            }
            line = 177;
            // The request target joins collectionPath and filename with a slash: "p/a/b" and
            // "f.xml" give "p/a/b/f.xml". filename is inserted without escaping.
            Ops.CallWithContext(myModule__py, (object)Ops.GetAttr(myModule__py, connection, new SymbolId(symbol_putrequest)), (object)"PUT", (object)Ops.Mod((object)"%s/%s", (object)Ops.MakeTuple(new object[] {
                collectionPath,
                filename
            })));
            line = 179;
            Ops.CallWithContext(myModule__py, (object)Ops.GetAttr(myModule__py, connection, new SymbolId(symbol_putheader)), (object)"Content-Type", content_type);
            line = 180;
            // Content-Length is repr(len(data)). A five-character payload gives the header value
            // "5".
            length = Ops.CallWithContext(myModule__py, (object)Ops.CheckInitializedOrBuiltin((object)len.CurrentValue, myModule__py, "len"), data);
            line = 181;
            Ops.CallWithContext(myModule__py, (object)Ops.GetAttr(myModule__py, connection, new SymbolId(symbol_putheader)), (object)"Content-Length", (object)Ops.Repr(length));
            line = 182;
            // The token is placed after "Basic " as-is; no encoding is applied here.
            object putHeader = Ops.GetAttr(myModule__py, connection, new SymbolId(symbol_putheader));
            string headerName = "Authorization";
            string headerFormat = "Basic %s";
            object authToken = token;
            if (token == (object)Uninitialized.instance) {
                Ops.ThrowUnboundLocalError("token");
            }
            Ops.CallWithContext(myModule__py, putHeader, (object)headerName, (object)Ops.Mod((object)headerFormat, authToken));
            line = 183;
            // endheaders must follow every putheader and come before send. send then writes data
            // as the request body.
            Ops.CallWithContext(myModule__py, (object)Ops.GetAttr(myModule__py, connection, new SymbolId(symbol_endheaders)));
            line = 184;
            Ops.CallWithContext(myModule__py, (object)Ops.GetAttr(myModule__py, connection, new SymbolId(symbol_send)), data);
            line = 185;
            // getreply must yield exactly three items: status, reason and headers. headers is
            // unpacked but not used afterwards.
            object reply = Ops.CallWithContext(myModule__py, (object)Ops.GetAttr(myModule__py, connection, new SymbolId(symbol_getreply)));
            count = 3;
            values = new object[count];
            enumerator = Ops.GetEnumeratorForUnpack(reply);
            found = Ops.GetEnumeratorValues(enumerator, ref values);
            count = (!(count == found)? 1 : 0);
            if (count != 0) {
                throw Ops.ValueErrorForUnpackMismatch(3, found);
            }
            status = values[0];
            reason = values[1];
            headers = values[2];
            line = 187;
            // Python "and" of two inequalities: failed is true only when status is neither 200 nor
            // 201. For example, 204 fails while 201 succeeds.
            object failed = Ops.NotEqual(status, firstSuccessStatus);
            if (Ops.IsTrue(failed)) {
                failed = Ops.NotEqual(status, secondSuccessStatus);
            }
            if (Ops.IsTrue(failed)) {
                line = 188;
                // On failure the reply file is fetched and closed before the connection is closed.
                // Its body is never read, so reason is the only error text returned.
                replyFile = Ops.CallWithContext(myModule__py, (object)Ops.GetAttr(myModule__py, connection, new SymbolId(symbol_getfile)));
                line = 189;
                Ops.CallWithContext(myModule__py, (object)Ops.GetAttr(myModule__py, replyFile, new SymbolId(symbol_close)));
                line = 190;
                Ops.CallWithContext(myModule__py, (object)Ops.GetAttr(myModule__py, connection, new SymbolId(symbol_close)));
                line = 191;
                result = Ops.MakeTuple(new object[] {
                    Ops.CheckInitializedOrBuiltin((object)False.CurrentValue, myModule__py, "False"),
                    status,
                    reason
                });
                completed = true;
                return result;
            }
            line = 193;
            // On success only the connection is closed. The reply file is not fetched.
            Ops.CallWithContext(myModule__py, (object)Ops.GetAttr(myModule__py, connection, new SymbolId(symbol_close)));
            line = 194;
            result = Ops.MakeTuple(new object[] {
                Ops.CheckInitializedOrBuiltin((object)True.CurrentValue, myModule__py, "True"),
                status,
                reason
            });
            completed = true;
        }
        finally {
            if (!completed) {
                Ops.UpdateTraceBack(myModule__py, "SE Framework\\src\\cwm_data\\cwm_data.py", line, "_send_to_cwm", ref traceBackSet);
            }
        }
        return result;
    }
    /// <summary>
    /// Resolves module globals by testing the symbol's id against fixed ids and the symbol_ fields
    /// in turn, and the first match wins. Builtin-backed names return the wrapper's current value;
    /// the others return the static field. Unknown names set value to null and return false.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId name, out object value) {
        if (76 == name.Id) {
            value = (object)__doc__.currentValue;
            return true;
        }
        if (54 == name.Id) {
            value = __name__;
            return true;
        }
        if (symbol_sys == name.Id) {
            value = sys;
            return true;
        }
        if (symbol__cwm == name.Id) {
            value = _cwm;
            return true;
        }
        if (symbol_httplib == name.Id) {
            value = httplib;
            return true;
        }
        if (symbol_guess_type == name.Id) {
            value = guess_type;
            return true;
        }
        if (97 == name.Id) {
            value = __all__;
            return true;
        }
        if (symbol_send_cwm_data == name.Id) {
            value = send_cwm_data;
            return true;
        }
        if (symbol_True == name.Id) {
            value = (object)True.currentValue;
            return true;
        }
        if (symbol_send_cwm_data_with_type == name.Id) {
            value = send_cwm_data_with_type;
            return true;
        }
        if (symbol_send_cwm_xml == name.Id) {
            value = send_cwm_xml;
            return true;
        }
        if (symbol__send_to_cwm == name.Id) {
            value = _send_to_cwm;
            return true;
        }
        if (symbol_ValueError == name.Id) {
            value = (object)ValueError.currentValue;
            return true;
        }
        if (symbol_False == name.Id) {
            value = (object)False.currentValue;
            return true;
        }
        if (symbol_len == name.Id) {
            value = (object)len.currentValue;
            return true;
        }
        value = null;
        return false;
    }
    /// <summary>
    /// Counterpart of TryGetExtraValue. Rebinding a name here changes the static field that the
    /// functions read on their next call; for example, assigning a new len changes how
    /// Content-Length is computed. Unknown names return false and store nothing.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId name, object value) {
        object stored;
        if (76 == name.Id) {
            stored = value;
            __doc__.CurrentValue = stored;
            return true;
        }
        if (54 == name.Id) {
            __name__ = value;
            return true;
        }
        if (symbol_sys == name.Id) {
            sys = value;
            return true;
        }
        if (symbol__cwm == name.Id) {
            _cwm = value;
            return true;
        }
        if (symbol_httplib == name.Id) {
            httplib = value;
            return true;
        }
        if (symbol_guess_type == name.Id) {
            guess_type = value;
            return true;
        }
        if (97 == name.Id) {
            __all__ = value;
            return true;
        }
        if (symbol_send_cwm_data == name.Id) {
            send_cwm_data = value;
            return true;
        }
        if (symbol_True == name.Id) {
            stored = value;
            True.CurrentValue = stored;
            return true;
        }
        if (symbol_send_cwm_data_with_type == name.Id) {
            send_cwm_data_with_type = value;
            return true;
        }
        if (symbol_send_cwm_xml == name.Id) {
            send_cwm_xml = value;
            return true;
        }
        if (symbol__send_to_cwm == name.Id) {
            _send_to_cwm = value;
            return true;
        }
        if (symbol_ValueError == name.Id) {
            stored = value;
            ValueError.CurrentValue = stored;
            return true;
        }
        if (symbol_False == name.Id) {
            stored = value;
            False.CurrentValue = stored;
            return true;
        }
        if (symbol_len == name.Id) {
            stored = value;
            len.CurrentValue = stored;
            return true;
        }
        return false;
    }
    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }
}
