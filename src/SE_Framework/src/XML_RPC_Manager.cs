/*
 * Implements an IronPython module whose class XML_RPC_Manager, built in Initialize on top of
 * RPC_Manager.RPC_Manager, turns XML requests into method calls and turns results back into XML.
 * process_message splits incoming text into separate ElementTree objects and queues them on
 * input_buffer under input_buffer_lock. handle_message expands registered aliases in one such
 * tree, then either edits the alias table or converts the typed child elements into values with
 * _parse_parameter and calls a registered method. Replies are built by generate_message and
 * _generate_parameter, which write the same type attributes the parser reads, and
 * handle_output_request drains output_buffer under output_buffer_lock into one <responses>
 * document.
 */
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

#pragma warning disable 1591

[PythonTypeAttribute(typeof(Dict))]
public partial class XML_RPC_Manager : CompiledModule {
    /// <summary>
    /// File name handed to Ops.UpdateTraceBack by every method, so a failure's traceback names this
    /// module's source together with the LineNumber value in effect at the time.
    /// </summary>
    private const string SourceFile = "SE Framework\\src\\XML_RPC_Manager.py";
    /// <summary>
    /// Symbol ids used directly through new SymbolId(...) rather than through a symbol_ field.
    /// SymbolText is read and written as element text, SymbolItems, SymbolAppend and SymbolExtend
    /// name the methods invoked on dicts and lists, and SymbolDoc and SymbolName select __doc__ and
    /// __name__ in TryGetExtraValue and TrySetExtraValue.
    /// </summary>
    private const int SymbolName = 54;
    private const int SymbolClass = 55;
    private const int SymbolDoc = 76;
    private const int SymbolText = 107;
    private const int SymbolItems = 140;
    private const int SymbolAppend = 146;
    private const int SymbolExtend = 147;

    /// <summary>
    /// Module object that Initialize imports into and builds the class in, and that every Function
    /// wrapper in XML_RPC_ManagerClassDict is bound to.
    /// </summary>
    [PythonHiddenFieldAttribute]
    public static PythonModule myModule__py;
    /// <summary>
    /// Module globals. Plain object fields hold imported modules and the class object;
    /// BuiltinWrapper fields hold builtins whose CurrentValue is read again by Builtin() on every
    /// use, so a rebinding through TrySetExtraValue changes what the methods below call.
    /// </summary>
    public static BuiltinWrapper __doc__;
    public static object __name__;
    public static object __version__;
    public static object ElementTree;
    public static object RPC_Manager;
    public static object time;
    public static object Misc_Types;
    public static object Misc_Utilities;
    public static object Configuration_Registry;
    public static object XML_RPC_ManagerClass;
    public static BuiltinWrapper isinstance;
    public static BuiltinWrapper str;
    public static BuiltinWrapper Exception;
    public static object Error_Severity;
    public static object ExitException;
    public static BuiltinWrapper False;
    public static BuiltinWrapper True;
    public static BuiltinWrapper @int;
    public static BuiltinWrapper @float;
    public static BuiltinWrapper @long;
    public static BuiltinWrapper ValueError;
    public static BuiltinWrapper @bool;
    public static BuiltinWrapper len;
    public static BuiltinWrapper list;
    public static BuiltinWrapper dict;
    /// <summary>
    /// Symbol ids for the attribute and method names looked up through Member and Invoke, and for
    /// the global names matched in TryGetExtraValue and TrySetExtraValue.
    /// </summary>
    private static int symbol_ALIAS_TAG;
    private static int symbol_ADD_ALIAS_TAG;
    private static int symbol_ADD_ALIAS_RESPONSE_TAG;
    private static int symbol_REMOVE_ALIAS_TAG;
    private static int symbol_REMOVE_ALIAS_RESPONSE_TAG;
    private static int symbol_LIST_ALIASES_TAG;
    private static int symbol_LIST_ALIASES_RESPONSE_TAG;
    private static int symbol_ALIASES_FOLDER_NAME;
    private static int symbol_add_alias;
    private static int symbol_remove_alias;
    private static int symbol_process_message;
    private static int symbol_handle_message;
    private static int symbol__replace_aliases;
    private static int symbol__parse_parameter;
    private static int symbol__construct_record;
    private static int symbol__num;
    private static int symbol_generate_message;
    private static int symbol__generate_parameter;
    private static int symbol_handle_output_request;
    private static int symbol__buffer_object_to_tuple;
    private static int symbol_ElementTree;
    private static int symbol_parsestring;
    private static int symbol_getroot;
    private static int symbol_getchildren;
    private static int symbol_writestring;
    private static int symbol_registered_aliases;
    private static int symbol__write_alias_file;
    private static int symbol__remove_alias_file;
    private static int symbol_ctime;
    private static int symbol_time;
    private static int symbol_input_buffer_lock;
    private static int symbol_acquire;
    private static int symbol_input_buffer;
    private static int symbol_release;
    private static int symbol_tag;
    private static int symbol_get;
    private static int symbol_WARNING;
    private static int symbol_store_message;
    private static int symbol_registered_methods;
    private static int symbol_Record;
    /// <summary>
    /// Boxed index constants: MethodEntryIndex (1) and ZeroConstant (0) pick the elements of a
    /// registered method entry, ZeroConstant is also the base passed to int and long, and
    /// MethodEntryIndex negated gives -1, the last character of a string.
    /// </summary>
    internal static readonly object MethodEntryIndex = 1;
    internal static readonly object ZeroConstant = 0;
    private static int symbol_remove;
    private static int symbol_strip;
    private static int symbol_upper;
    private static int symbol_address_string_to_MAC;
    private static int symbol_Base16String;
    private static int symbol_Base64String;
    private static int symbol_registered_records;
    private static int symbol_Element;
    private static int symbol_get_registry_value;
    private static int symbol_RPC_Manager;
    private static int symbol_USE_TIMESTAMPS_REGKEY;
    private static int symbol_USE_TIMESTAMPS_DEFAULT;
    private static int symbol_set;
    private static int symbol_SubElement;
    /// <summary>
    /// MacLengthLimit (3) is the length a string must exceed before _generate_parameter treats it
    /// as a MAC; OneConstant (2) is negated to -2 to test the character before the last and to end
    /// the MAC slice.
    /// </summary>
    internal static readonly object MacLengthLimit = 3;
    internal static readonly object OneConstant = 2;
    private static int symbol_value;
    private static int symbol_get_attr_dict;
    private static int symbol_output_buffer_lock;
    private static int symbol_output_buffer;
    private static int symbol_join;
    private static int symbol___version__;
    private static int symbol_Misc_Types;
    private static int symbol_Misc_Utilities;
    private static int symbol_Configuration_Registry;
    private static int symbol_XML_RPC_Manager;
    private static int symbol_isinstance;
    private static int symbol_str;
    private static int symbol_Exception;
    private static int symbol_Error_Severity;
    private static int symbol_ExitException;
    private static int symbol_False;
    private static int symbol_True;
    private static int symbol_int;
    private static int symbol_float;
    private static int symbol_long;
    private static int symbol_ValueError;
    private static int symbol_bool;
    private static int symbol_len;
    private static int symbol_list;
    private static int symbol_dict;
    /// <summary>
    /// Key array handed out by GetExtraKeys; the same instance is returned on each call, not a
    /// copy.
    /// </summary>
    public static SymbolId[] ExtraKeysCache;

    public XML_RPC_Manager() {
    }

    /// <summary>
    /// Reads an attribute by symbol id through Ops.GetAttr with the caller's context; all attribute
    /// reads on self, elements and modules in this class go through here.
    /// </summary>
    private static object Member(ICallerContext context, object target, int symbol) {
        return Ops.GetAttr(context, target, new SymbolId(symbol));
    }

    /// <summary>
    /// Calls target.symbol(*args): the attribute is fetched with Member first and the result is
    /// then called with the caller context.
    /// </summary>
    private static object Invoke(ICallerContext context, object target, int symbol, params object[] args) {
        return Ops.CallWithContext(context, Member(context, target, symbol), args);
    }

    /// <summary>
    /// Returns a module global, letting Ops.CheckInitializedOrBuiltin raise when the field still
    /// holds the uninitialized marker; name is used for that lookup and its error text.
    /// </summary>
    private static object Global(ICallerContext context, object value, string name) {
        return Ops.CheckInitializedOrBuiltin(value, context, name);
    }

    /// <summary>
    /// Same as Global for a builtin held in a BuiltinWrapper; CurrentValue is read on each call, so
    /// a rebinding of the name takes effect immediately.
    /// </summary>
    private static object Builtin(ICallerContext context, BuiltinWrapper wrapper, string name) {
        return Ops.CheckInitializedOrBuiltin(wrapper.CurrentValue, context, name);
    }

    /// <summary>
    /// Calls the module's isinstance builtin and returns its Python result, which callers test with
    /// Ops.IsTrue.
    /// </summary>
    private static object IsInstance(ICallerContext context, object value, object type) {
        return Ops.CallWithContext(context, Builtin(context, isinstance, "isinstance"), value, type);
    }

    /// <summary>
    /// Builds an Exception instance without raising it; callers pass the result to Ops.Raise.
    /// </summary>
    private static object NewException(ICallerContext context, object message) {
        return Ops.CallWithContext(context, Builtin(context, Exception, "Exception"), message);
    }

    /// <summary>
    /// Returns time.time() from the imported time module; this is the value written into timestamp
    /// attributes and passed to time.ctime in printed log lines.
    /// </summary>
    private static object CurrentTime(ICallerContext context) {
        return Invoke(context, Global(context, time, "time"), symbol_time);
    }

    /// <summary>
    /// Calls ElementTree.ElementTree(*args): with no argument it yields an empty tree ready for
    /// parsestring, with an element it wraps that element as the new tree's root.
    /// </summary>
    private static object NewElementTree(ICallerContext context, params object[] args) {
        return Invoke(context, Global(context, ElementTree, "ElementTree"), symbol_ElementTree, args);
    }

    /// <summary>
    /// Assigns node.text through Ops.SetAttrStackHelper; the value is stored as given, so callers
    /// pass text that is already formatted.
    /// </summary>
    private static void SetText(ICallerContext context, object node, object value) {
        Ops.SetAttrStackHelper(value, node, new SymbolId(SymbolText), context);
    }

    /// <summary>
    /// Unpacks a two-item iterable such as a dict items() entry into a new array; any other count
    /// raises the unpack mismatch ValueError, e.g. a three-item tuple reports expected 2, got 3.
    /// </summary>
    private static object[] UnpackPair(object item) {
        object[] values = new object[2];
        int count = Ops.GetEnumeratorValues(Ops.GetEnumeratorForUnpack(item), ref values);
        if (count != 2) throw Ops.ValueErrorForUnpackMismatch(2, count);
        return values;
    }

    /// <summary>
    /// Reads the timestamp switch as Configuration_Registry.get_registry_value(key, default), with
    /// both key and default taken from class attributes of RPC_Manager.RPC_Manager. Callers test
    /// the result with Ops.IsTrue, so any truthy registry value turns timestamps on.
    /// </summary>
    private static object UseTimestamps(ICallerContext context) {
        object rpcManagerClass = Member(context, Global(context, RPC_Manager, "RPC_Manager"), symbol_RPC_Manager);
        return Invoke(context, Global(context, Configuration_Registry, "Configuration_Registry"), symbol_get_registry_value,
            Member(context, rpcManagerClass, symbol_USE_TIMESTAMPS_REGKEY),
            Member(context, Member(context, Global(context, RPC_Manager, "RPC_Manager"), symbol_RPC_Manager), symbol_USE_TIMESTAMPS_DEFAULT));
    }

    /// <summary>
    /// Binds module globals in dependency order: the imports must finish before MakeClass, because
    /// the base class is read from the RPC_Manager module. Misc_Constants is star-imported into the
    /// module namespace instead of being bound to a field.
    /// </summary>
    public override void Initialize() {
        __doc__.CurrentValue = null;
        __version__ = "1.0.0";
        ElementTree = Ops.Import(myModule__py, "ElementTree");
        RPC_Manager = Ops.Import(myModule__py, "RPC_Manager");
        time = Ops.Import(myModule__py, "time");
        Misc_Types = Ops.Import(myModule__py, "Misc_Types");
        Misc_Utilities = Ops.Import(myModule__py, "Misc_Utilities");
        Ops.ImportStar(myModule__py, "Misc_Constants");
        Configuration_Registry = Ops.Import(myModule__py, "Configuration_Registry");
        // Creates the class XML_RPC_Manager with RPC_Manager.RPC_Manager as its single base and
        // the namespace from XML_RPC_ManagerClassDict. Attributes such as registered_aliases,
        // registered_methods, input_buffer and the two locks are read from self but not created in
        // this class.
        XML_RPC_ManagerClass = Ops.MakeClass(myModule__py, (string)__name__, "XML_RPC_Manager",
            Ops.MakeTuple(new object[] { Ops.GetAttr(myModule__py, Ops.CheckInitializedOrBuiltin(RPC_Manager, myModule__py, "RPC_Manager"), new SymbolId(symbol_RPC_Manager)) }),
            XML_RPC_ManagerClassDict(null, null));
    }

    /// <summary>
    /// Registers an alias from either XML text or a parsed tree and keeps both forms: the tree goes
    /// into self.registered_aliases under alias_name and the text goes to self._write_alias_file.
    /// Text is parsed inside a wrapper root; a tree is serialized child by child, so its own root
    /// element is not part of the saved text.
    /// </summary>
    public static object AddAlias(FunctionEnvironment32Dictionary a, object self, object alias_name, object alias_value) {
        ICallerContext context = a;
        // done turns true only after the body completes; the finally block uses it to add a
        // traceback entry with the current LineNumber only while an exception is leaving the
        // method. Every method below follows the same pattern.
        bool done = false;
        bool traceBackFlag = false;
        int LineNumber = 0;
        object result = null;
        try {
            LineNumber = 53;
            object aliasString = null;
            LineNumber = 54;
            object aliasTree = null;
            LineNumber = 55;
            // Only str values are treated as text; any other value is used as a tree and must
            // answer getroot().
            if (Ops.IsTrue(IsInstance(context, alias_value, Builtin(context, str, "str")))) {
                LineNumber = 56;
                aliasString = alias_value;
                LineNumber = 58;
                // The <root> wrapper lets a bare sequence such as "<a/><b/>" parse as one
                // document; getroot() of the result is the wrapper and its children are the alias
                // body.
                object wrapped = Ops.Add(Ops.Add("<root>", alias_value), "</root>");
                LineNumber = 59;
                aliasTree = NewElementTree(context);
                LineNumber = 60;
                Invoke(context, aliasTree, symbol_parsestring, wrapped);
            } else {
                LineNumber = 63;
                aliasTree = alias_value;
                LineNumber = 65;
                aliasString = "";
                LineNumber = 66;
                // Each child is wrapped in its own tree and serialized, and the pieces are
                // concatenated, so the stored text holds the children without the enclosing root,
                // the same shape the string branch accepts.
                IEnumerator children = Ops.GetEnumeratorForIteration(Invoke(context, Invoke(context, aliasTree, symbol_getroot), symbol_getchildren));
                while (children.MoveNext()) {
                    object child = children.Current;
                    LineNumber = 67;
                    object childTree = NewElementTree(context, child);
                    LineNumber = 68;
                    aliasString = Ops.InPlaceAdd(aliasString, Invoke(context, childTree, symbol_writestring));
                }
            }
            LineNumber = 70;
            // The tree is stored before the file is written; if _write_alias_file raises, the
            // in-memory entry stays registered.
            Ops.SetIndexStackHelper(aliasTree, Member(context, self, symbol_registered_aliases), alias_name);
            LineNumber = 71;
            Invoke(context, self, symbol__write_alias_file, alias_name, aliasString);
            result = null;
            done = true;
        }
        finally {
            if (!done) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "add_alias", ref traceBackFlag);
            }
        }
        return result;
    }

    /// <summary>
    /// Drops alias_name from self.registered_aliases when present and calls _remove_alias_file in
    /// every case, so an unknown name still reaches the file step instead of raising here.
    /// </summary>
    public static object RemoveAlias(FunctionEnvironment32Dictionary a, object self, object alias_name) {
        ICallerContext context = a;
        bool done = false;
        bool traceBackFlag = false;
        int LineNumber = 0;
        object result = null;
        try {
            LineNumber = 78;
            if (Ops.InRetBool(alias_name, Member(context, self, symbol_registered_aliases))) {
                LineNumber = 79;
                Ops.DelIndex(Member(context, self, symbol_registered_aliases), alias_name);
            }
            LineNumber = 80;
            Invoke(context, self, symbol__remove_alias_file, alias_name);
            result = null;
            done = true;
        }
        finally {
            if (!done) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "remove_alias", ref traceBackFlag);
            }
        }
        return result;
    }

    /// <summary>
    /// Accepts raw XML text holding one or more top-level elements, queues each as its own
    /// ElementTree on self.input_buffer and returns an acknowledgement. Example:
    /// "&lt;m1/&gt;&lt;m2/&gt;" is wrapped as &lt;root&gt;&lt;m1/&gt;&lt;m2/&gt;&lt;/root&gt;, two
    /// trees are appended, and the reply is &lt;request_queued timestamp="..." /&gt; holding
    /// str(time.time()). This timestamp is written regardless of the registry switch.
    /// </summary>
    public static object ProcessMessage(FunctionEnvironment32Dictionary a, object self, object message) {
        ICallerContext context = a;
        bool done = false;
        bool traceBackFlag = false;
        int LineNumber = 0;
        object result = null;
        try {
            // Uninitialized.instance marks mainTree as unassigned; the check before the loop
            // raises UnboundLocalError if parsing never assigned it.
            object mainTree = Uninitialized.instance;
            LineNumber = 83;
            try {
                LineNumber = 84;
                object wrapped = Ops.Add(Ops.Add("<root>", message), "</root>");
                LineNumber = 85;
                mainTree = NewElementTree(context);
                LineNumber = 86;
                Invoke(context, mainTree, symbol_parsestring, wrapped);
            } catch (System.Exception ex) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "process_message", ref traceBackFlag);
                object pythonException = Ops.ExtractException(ex, context);
                LineNumber = 87;
                // Only Exception instances are handled: the offending text is printed with a ctime
                // stamp and a new Exception carrying the parse error is raised; anything else is
                // rethrown unchanged.
                object error = Ops.CheckException(pythonException, Builtin(context, Exception, "Exception"));
                if (error == null) throw;
                LineNumber = 88;
                object timeModule = Global(context, time, "time");
                Ops.Print(context.SystemState, Ops.Mod("[%s] ERROR: Bad or failed XML:\n%s\n", Ops.MakeTuple(new object[] { Invoke(context, timeModule, symbol_ctime, CurrentTime(context)), message })));
                LineNumber = 89;
                Ops.Raise(NewException(context, Ops.Mod("Exception while parsing XML: %s", error)), null, null);
                Ops.ClearException(context);
                traceBackFlag = false;
            }
            LineNumber = 91;
            try {
                LineNumber = 92;
                // The lock is taken before the loop; when an Exception is raised while appending,
                // the handler releases the lock before raising the error again.
                Invoke(context, Member(context, self, symbol_input_buffer_lock), symbol_acquire);
                LineNumber = 93;
                if (mainTree == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("main_tree");
                // Each child of the wrapper root becomes its own tree, so input_buffer receives
                // one entry per top-level element, in document order.
                IEnumerator children = Ops.GetEnumeratorForIteration(Invoke(context, Invoke(context, mainTree, symbol_getroot), symbol_getchildren));
                while (children.MoveNext()) {
                    object child = children.Current;
                    LineNumber = 94;
                    object childTree = NewElementTree(context, child);
                    LineNumber = 95;
                    Invoke(context, Member(context, self, symbol_input_buffer), SymbolAppend, childTree);
                }
                LineNumber = 96;
                Invoke(context, Member(context, self, symbol_input_buffer_lock), symbol_release);
            } catch (System.Exception ex) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "process_message", ref traceBackFlag);
                object pythonException = Ops.ExtractException(ex, context);
                LineNumber = 97;
                object error = Ops.CheckException(pythonException, Builtin(context, Exception, "Exception"));
                if (error == null) throw;
                LineNumber = 98;
                Invoke(context, Member(context, self, symbol_input_buffer_lock), symbol_release);
                LineNumber = 99;
                Ops.Raise(error, null, null);
                Ops.ClearException(context);
                traceBackFlag = false;
            }
            LineNumber = 101;
            // The timestamp comes from a fresh time.time() call made after queuing finishes.
            result = Ops.Mod("<request_queued timestamp=\"%s\" />", Ops.CallWithContext(context, Builtin(context, str, "str"), CurrentTime(context)));
            done = true;
        }
        finally {
            if (!done) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "process_message", ref traceBackFlag);
            }
        }
        return result;
    }

    /// <summary>
    /// Executes one queued request tree. Alias elements are expanded first, then the root tag
    /// selects one of three built-in alias commands or a method from self.registered_methods. The
    /// built-in commands answer by passing a generate_message result to store_message; a dispatched
    /// method is only called, with no reply produced here. Returns None whenever it completes.
    /// </summary>
    public static object HandleMessage(FunctionEnvironment32Dictionary a, object self, object XML_tree) {
        ICallerContext context = a;
        bool done = false;
        bool traceBackFlag = false;
        int LineNumber = 0;
        object result = null;
        try {
            LineNumber = 104;
            try {
                LineNumber = 113;
                // _replace_aliases returns a new tree only when the root itself is an alias
                // element; otherwise it edits the tree in place and returns None, so XML_tree is
                // kept.
                object replacedTree = Invoke(context, self, symbol__replace_aliases, Invoke(context, XML_tree, symbol_getroot), null);
                LineNumber = 114;
                if (Ops.IsNotRetBool(replacedTree, null)) {
                    LineNumber = 115;
                    XML_tree = replacedTree;
                }
                LineNumber = 117;
                object methodName = Member(context, Invoke(context, XML_tree, symbol_getroot), symbol_tag);
                object aliasName;
                object paramsDict;
                LineNumber = 121;
                // Each branch compares methodName with a class constant first, so a request tagged
                // add_alias, remove_alias or list_aliases never reaches registered_methods even if
                // a method of that name is registered.
                if (Ops.EqualRetBool(methodName, Member(context, self, symbol_ADD_ALIAS_TAG))) {
                    LineNumber = 122;
                    // The alias name comes from the root's name attribute; when it is missing an
                    // Exception is raised, which the outer handler wraps.
                    aliasName = Invoke(context, Invoke(context, XML_tree, symbol_getroot), symbol_get, "name");
                    LineNumber = 123;
                    if (Ops.IsRetBool(aliasName, null)) {
                        LineNumber = 124;
                        Ops.Raise(NewException(context, "No alias name provided."), null, null);
                    }
                    LineNumber = 125;
                    // Redefinition is allowed: a warning is printed and stored as a message with
                    // Error_Severity.WARNING, and the alias is then registered again under the
                    // same name.
                    if (Ops.InRetBool(aliasName, Member(context, self, symbol_registered_aliases))) {
                        LineNumber = 127;
                        object className = Member(context, Member(context, self, SymbolClass), SymbolName);
                        object timeModule = Global(context, time, "time");
                        Ops.Print(context.SystemState, Ops.Mod("[%s] WARNING: %s - Alias %s was previously defined.", Ops.MakeTuple(new object[] { className, Invoke(context, timeModule, symbol_ctime, CurrentTime(context)), aliasName })));
                        LineNumber = 128;
                        Dict warning = Ops.MakeDict(2);
                        warning[(object)"description"] = Ops.Mod("Alias %s was previously defined.", aliasName);
                        warning[(object)"severity"] = Member(context, Global(context, Error_Severity, "Error_Severity"), symbol_WARNING);
                        paramsDict = warning;
                        LineNumber = 130;
                        Invoke(context, self, symbol_store_message, Invoke(context, self, symbol_generate_message, "message", paramsDict));
                    }
                    LineNumber = 132;
                    // The whole request tree is passed, not text, so AddAlias takes its tree
                    // branch and saves the root's children as the alias body. Example: <add_alias
                    // name="x"><a/><b/></add_alias> saves the serialized <a/> and <b/> as the text
                    // for x.
                    Invoke(context, self, symbol_add_alias, aliasName, XML_tree);
                    LineNumber = 134;
                    Dict response = Ops.MakeDict(1);
                    response[(object)"name"] = aliasName;
                    paramsDict = response;
                    LineNumber = 135;
                    // The response carries only the name and is stored even right after a warning
                    // message.
                    Invoke(context, self, symbol_store_message, Invoke(context, self, symbol_generate_message, Member(context, self, symbol_ADD_ALIAS_RESPONSE_TAG), paramsDict));
                } else {
                    LineNumber = 140;
                    if (Ops.EqualRetBool(methodName, Member(context, self, symbol_REMOVE_ALIAS_TAG))) {
                        LineNumber = 141;
                        aliasName = Invoke(context, Invoke(context, XML_tree, symbol_getroot), symbol_get, "name");
                        LineNumber = 142;
                        if (Ops.IsRetBool(aliasName, null)) {
                            LineNumber = 143;
                            Ops.Raise(NewException(context, "No alias name provided."), null, null);
                        }
                        LineNumber = 144;
                        // Removing an unknown alias is not an error: a warning is printed and
                        // stored, and the normal remove_alias_response still follows.
                        if (Ops.NotInRetBool(aliasName, Member(context, self, symbol_registered_aliases))) {
                            LineNumber = 146;
                            object timeModule = Global(context, time, "time");
                            Ops.Print(context.SystemState, Ops.Mod("[%s] WARNING: Alias %s is not defined and could not be removed.", Ops.MakeTuple(new object[] { Invoke(context, timeModule, symbol_ctime, CurrentTime(context)), aliasName })));
                            LineNumber = 147;
                            Dict warning = Ops.MakeDict(2);
                            warning[(object)"description"] = Ops.Mod("Alias %s is not defined and could not be removed.", aliasName);
                            warning[(object)"severity"] = Member(context, Global(context, Error_Severity, "Error_Severity"), symbol_WARNING);
                            paramsDict = warning;
                            LineNumber = 149;
                            Invoke(context, self, symbol_store_message, Invoke(context, self, symbol_generate_message, "message", paramsDict));
                        } else {
                            LineNumber = 151;
                            Invoke(context, self, symbol_remove_alias, aliasName);
                        }
                        LineNumber = 153;
                        Dict response = Ops.MakeDict(1);
                        response[(object)"name"] = aliasName;
                        paramsDict = response;
                        LineNumber = 154;
                        Invoke(context, self, symbol_store_message, Invoke(context, self, symbol_generate_message, Member(context, self, symbol_REMOVE_ALIAS_RESPONSE_TAG), paramsDict));
                    } else {
                        LineNumber = 159;
                        if (Ops.EqualRetBool(methodName, Member(context, self, symbol_LIST_ALIASES_TAG))) {
                            LineNumber = 160;
                            // The list response's alias_list is a list of dicts, one per
                            // registered alias, each with name and value, where value is the
                            // concatenated serialized children of the stored tree.
                            paramsDict = Ops.MakeDict(0);
                            LineNumber = 161;
                            object aliasList = Ops.MakeList(new object[0]);
                            LineNumber = 162;
                            IEnumerator aliases = Ops.GetEnumeratorForIteration(Invoke(context, Member(context, self, symbol_registered_aliases), SymbolItems));
                            while (aliases.MoveNext()) {
                                object[] pair = UnpackPair(aliases.Current);
                                aliasName = pair[0];
                                object aliasTree = pair[1];
                                LineNumber = 163;
                                object aliasDict = Ops.MakeDict(0);
                                LineNumber = 164;
                                Ops.SetIndexStackHelper(aliasName, aliasDict, "name");
                                LineNumber = 165;
                                object aliasValue = "";
                                LineNumber = 166;
                                IEnumerator children = Ops.GetEnumeratorForIteration(Invoke(context, Invoke(context, aliasTree, symbol_getroot), symbol_getchildren));
                                while (children.MoveNext()) {
                                    object child = children.Current;
                                    LineNumber = 167;
                                    object childTree = NewElementTree(context, child);
                                    LineNumber = 168;
                                    aliasValue = Ops.InPlaceAdd(aliasValue, Invoke(context, childTree, symbol_writestring));
                                }
                                LineNumber = 169;
                                // str() is applied to the concatenated text before it is stored
                                // under value.
                                Ops.SetIndexStackHelper(Ops.CallWithContext(context, Builtin(context, str, "str"), aliasValue), aliasDict, "value");
                                LineNumber = 170;
                                Invoke(context, aliasList, SymbolAppend, aliasDict);
                            }
                            LineNumber = 171;
                            Ops.SetIndexStackHelper(aliasList, paramsDict, "alias_list");
                            LineNumber = 172;
                            Invoke(context, self, symbol_store_message, Invoke(context, self, symbol_generate_message, Member(context, self, symbol_LIST_ALIASES_RESPONSE_TAG), paramsDict));
                        } else {
                            LineNumber = 177;
                            // Unknown method tags raise, and the outer handler turns this into
                            // "Error while handling XML message: ...".
                            if (Ops.NotInRetBool(methodName, Member(context, self, symbol_registered_methods))) {
                                LineNumber = 178;
                                Ops.Raise(NewException(context, Ops.Mod("Unrecognized RPC method: %s", methodName)), null, null);
                            }
                            LineNumber = 179;
                            object methodParams = Ops.MakeDict(0);
                            LineNumber = 180;
                            object parameters = Invoke(context, Invoke(context, XML_tree, symbol_getroot), symbol_getchildren);
                            LineNumber = 181;
                            IEnumerator parameterEnumerator = Ops.GetEnumeratorForIteration(parameters);
                            while (parameterEnumerator.MoveNext()) {
                                object parameter = parameterEnumerator.Current;
                                LineNumber = 182;
                                // Every child is parsed with _parse_parameter. A child with a type
                                // attribute whose value is a Misc_Types.Record goes under the key
                                // "record" instead of its tag, so a later record child replaces an
                                // earlier one. Other values are keyed by tag, e.g. untyped
                                // <count>0x10</count> gives methodParams["count"] = 16 through
                                // _num.
                                object parameterValue = Invoke(context, self, symbol__parse_parameter, parameter);
                                LineNumber = 183;
                                object isRecord = Ops.IsNot(Invoke(context, parameter, symbol_get, "type"), null);
                                if (Ops.IsTrue(isRecord)) {
                                    isRecord = IsInstance(context, parameterValue, Member(context, Global(context, Misc_Types, "Misc_Types"), symbol_Record));
                                }
                                if (Ops.IsTrue(isRecord)) {
                                    LineNumber = 184;
                                    Ops.SetIndexStackHelper(parameterValue, methodParams, "record");
                                } else {
                                    LineNumber = 186;
                                    Ops.SetIndexStackHelper(parameterValue, methodParams, Member(context, parameter, symbol_tag));
                                }
                            }
                            LineNumber = 188;
                            // A registered entry is indexed twice: element 1 is the callable and
                            // element 0 is passed to it first, with methodParams supplying the
                            // rest of the call.
                            object methodEntry = Ops.GetIndex(Member(context, self, symbol_registered_methods), methodName);
                            LineNumber = 189;
                            Ops.CallWithArgsTupleAndKeywordDictAndContext(context, Ops.GetIndex(methodEntry, MethodEntryIndex), new object[] { Ops.GetIndex(methodEntry, ZeroConstant), methodParams }, new string[0], null, methodParams);
                        }
                    }
                }
            } catch (System.Exception ex) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "handle_message", ref traceBackFlag);
                object pythonException = Ops.ExtractException(ex, context);
                LineNumber = 191;
                // ExitException is checked before the general case so it is raised again as a
                // fresh ExitException rather than wrapped; every other Exception becomes a new
                // Exception whose text embeds the original, and errors that are not Exceptions
                // rethrow unchanged.
                object error = Ops.CheckException(pythonException, Global(context, ExitException, "ExitException"));
                if (error != null) {
                    LineNumber = 192;
                    Ops.Raise(Ops.CallWithContext(context, Global(context, ExitException, "ExitException")), null, null);
                    Ops.ClearException(context);
                    traceBackFlag = false;
                } else {
                    LineNumber = 193;
                    error = Ops.CheckException(pythonException, Builtin(context, Exception, "Exception"));
                    if (error == null) throw;
                    LineNumber = 194;
                    Ops.Raise(NewException(context, Ops.Mod("Error while handling XML message: %s", error)), null, null);
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }
            }
            result = null;
            done = true;
        }
        finally {
            if (!done) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "handle_message", ref traceBackFlag);
            }
        }
        return result;
    }

    /// <summary>
    /// Walks the element tree depth first and substitutes registered aliases. An element whose tag
    /// equals ALIAS_TAG names an alias in its text; at the root (parent_node None) a new tree
    /// around the alias's first child is returned, elsewhere the alias's children are spliced into
    /// the parent, the alias element is dropped and None is returned. Example:
    /// &lt;call&gt;&lt;alias&gt;x&lt;/alias&gt;&lt;/call&gt; with x holding &lt;a/&gt;&lt;b/&gt;
    /// becomes &lt;call&gt;&lt;a/&gt;&lt;b/&gt;&lt;/call&gt;.
    /// </summary>
    public static object ReplaceAliases(FunctionEnvironment32Dictionary a, object self, object curr_node, object parent_node) {
        ICallerContext context = a;
        bool done = false;
        bool traceBackFlag = false;
        int LineNumber = 0;
        object result = null;
        try {
            LineNumber = 198;
            if (Ops.EqualRetBool(Member(context, curr_node, symbol_tag), Member(context, self, symbol_ALIAS_TAG))) {
                LineNumber = 199;
                // The alias element's text is the lookup key exactly as written, e.g.
                // <alias>x</alias> looks up x; surrounding whitespace is not stripped.
                object aliasName = Member(context, curr_node, SymbolText);
                LineNumber = 200;
                // An unregistered name raises at its first occurrence; substitutions already made
                // earlier in the same walk stay in place.
                if (Ops.NotInRetBool(aliasName, Member(context, self, symbol_registered_aliases))) {
                    LineNumber = 201;
                    Ops.Raise(NewException(context, Ops.Mod("Unrecognized alias %s, could not replace.", Member(context, curr_node, SymbolText))), null, null);
                }
                object aliasTree;
                LineNumber = 203;
                // At the root there is no parent to splice into, so only child 0 of the alias's
                // root is used; an alias with no children fails on that index, and children after
                // the first are not used.
                if (Ops.IsRetBool(parent_node, null)) {
                    LineNumber = 206;
                    aliasTree = Ops.GetIndex(Member(context, self, symbol_registered_aliases), aliasName);
                    LineNumber = 207;
                    object firstChild = Ops.GetIndex(Invoke(context, Invoke(context, aliasTree, symbol_getroot), symbol_getchildren), ZeroConstant);
                    object replacement = NewElementTree(context, firstChild);
                    LineNumber = 208;
                    result = replacement;
                    done = true;
                    return result;
                }
                LineNumber = 211;
                aliasTree = Ops.GetIndex(Member(context, self, symbol_registered_aliases), aliasName);
                LineNumber = 212;
                // The alias children are appended with extend to the parent's child list and the
                // alias element is then removed from it, so they end up after the parent's other
                // children rather than where the alias stood.
                Invoke(context, Invoke(context, parent_node, symbol_getchildren), SymbolExtend, Invoke(context, Invoke(context, aliasTree, symbol_getroot), symbol_getchildren));
                LineNumber = 213;
                Invoke(context, Invoke(context, parent_node, symbol_getchildren), symbol_remove, curr_node);
            } else {
                LineNumber = 215;
                // The recursion passes curr_node as the parent, so a nested alias is spliced into
                // its direct container.
                IEnumerator children = Ops.GetEnumeratorForIteration(Invoke(context, curr_node, symbol_getchildren));
                while (children.MoveNext()) {
                    object child = children.Current;
                    LineNumber = 216;
                    Invoke(context, self, symbol__replace_aliases, child, curr_node);
                }
            }
            result = null;
            done = true;
        }
        finally {
            if (!done) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "_replace_aliases", ref traceBackFlag);
            }
        }
        return result;
    }

    /// <summary>
    /// Converts one parameter element into a value chosen by its type attribute, recursing for list
    /// and dict and handing registered record types to _construct_record. Any Exception inside is
    /// raised again as a new Exception naming the element's tag, so a nested failure is wrapped
    /// once per enclosing level, e.g. Error while parsing parameter "outer": Error while parsing
    /// parameter "inner": ...
    /// </summary>
    public static object ParseParameter(FunctionEnvironment32Dictionary a, object self, object parameter) {
        ICallerContext context = a;
        bool done = false;
        bool traceBackFlag = false;
        int LineNumber = 0;
        object result = null;
        try {
            object parameterValue = Uninitialized.instance;
            LineNumber = 220;
            try {
                LineNumber = 221;
                parameterValue = null;
                LineNumber = 222;
                // type is read with get, so a missing attribute gives None instead of an error.
                object parameterType = Invoke(context, parameter, symbol_get, "type");
                LineNumber = 224;
                // Without a type attribute, empty text gives None and other text goes to _num,
                // which infers bool, int, long or float.
                if (Ops.IsRetBool(parameterType, null)) {
                    LineNumber = 225;
                    if (Ops.IsRetBool(Member(context, parameter, SymbolText), null)) {
                        LineNumber = 226;
                        parameterValue = null;
                    } else {
                        LineNumber = 228;
                        parameterValue = Invoke(context, self, symbol__num, Member(context, parameter, SymbolText));
                    }
                } else {
                    LineNumber = 229;
                    // Strings are stripped of surrounding whitespace; empty text becomes "" rather
                    // than None.
                    if (Ops.EqualRetBool(parameterType, "string")) {
                        LineNumber = 230;
                        if (Ops.IsRetBool(Member(context, parameter, SymbolText), null)) {
                            LineNumber = 231;
                            parameterValue = "";
                        } else {
                            LineNumber = 233;
                            parameterValue = Invoke(context, Member(context, parameter, SymbolText), symbol_strip);
                        }
                    } else {
                        LineNumber = 234;
                        if (Ops.EqualRetBool(parameterType, "bool")) {
                            LineNumber = 235;
                            if (Ops.IsRetBool(Member(context, parameter, SymbolText), null)) {
                                LineNumber = 236;
                                Ops.Raise(NewException(context, "No parameter value given."), null, null);
                            }
                            LineNumber = 237;
                            // Only "false" in any letter case gives False; every other non-empty
                            // text, including "0" or "no", gives True.
                            if (Ops.EqualRetBool(Invoke(context, Member(context, parameter, SymbolText), symbol_upper), "FALSE")) {
                                LineNumber = 238;
                                parameterValue = Builtin(context, False, "False");
                            } else {
                                LineNumber = 240;
                                parameterValue = Builtin(context, True, "True");
                            }
                        } else {
                            LineNumber = 241;
                            if (Ops.EqualRetBool(parameterType, "int")) {
                                LineNumber = 242;
                                if (Ops.IsRetBool(Member(context, parameter, SymbolText), null)) {
                                    LineNumber = 243;
                                    Ops.Raise(NewException(context, "No parameter value given."), null, null);
                                }
                                LineNumber = 244;
                                // Base 0 lets int read the prefix: "0x1A" gives 26 and "42" gives
                                // 42, so hex text written by _generate_parameter reads back.
                                parameterValue = Ops.CallWithContext(context, Builtin(context, @int, "int"), Member(context, parameter, SymbolText), ZeroConstant);
                            } else {
                                LineNumber = 245;
                                if (Ops.EqualRetBool(parameterType, "float")) {
                                    LineNumber = 246;
                                    if (Ops.IsRetBool(Member(context, parameter, SymbolText), null)) {
                                        LineNumber = 247;
                                        Ops.Raise(NewException(context, "No parameter value given."), null, null);
                                    }
                                    LineNumber = 248;
                                    parameterValue = Ops.CallWithContext(context, Builtin(context, @float, "float"), Member(context, parameter, SymbolText));
                                } else {
                                    LineNumber = 249;
                                    // MAC text goes to Misc_Utilities.address_string_to_MAC; any
                                    // failure there is replaced by the fixed message Invalid MAC
                                    // format, and the original error text is not kept.
                                    if (Ops.EqualRetBool(parameterType, "MAC")) {
                                        LineNumber = 250;
                                        if (Ops.IsRetBool(Member(context, parameter, SymbolText), null)) {
                                            LineNumber = 251;
                                            Ops.Raise(NewException(context, "No parameter value given."), null, null);
                                        }
                                        LineNumber = 252;
                                        try {
                                            LineNumber = 253;
                                            parameterValue = Invoke(context, Global(context, Misc_Utilities, "Misc_Utilities"), symbol_address_string_to_MAC, Member(context, parameter, SymbolText));
                                        } catch (System.Exception ex) {
                                            Ops.UpdateTraceBack(context, SourceFile, LineNumber, "_parse_parameter", ref traceBackFlag);
                                            Ops.ExtractException(ex, context);
                                            LineNumber = 254;
                                            LineNumber = 255;
                                            Ops.Raise(NewException(context, "Invalid MAC format."), null, null);
                                            Ops.ClearException(context);
                                            traceBackFlag = false;
                                        }
                                    } else {
                                        LineNumber = 256;
                                        if (Ops.EqualRetBool(parameterType, "base16")) {
                                            LineNumber = 257;
                                            if (Ops.IsRetBool(Member(context, parameter, SymbolText), null)) {
                                                LineNumber = 258;
                                                // Empty base16 or base64 text still yields a wrapper
                                                // object, built from "".
                                                parameterValue = Invoke(context, Global(context, Misc_Types, "Misc_Types"), symbol_Base16String, "");
                                            } else {
                                                LineNumber = 260;
                                                parameterValue = Invoke(context, Global(context, Misc_Types, "Misc_Types"), symbol_Base16String, Member(context, parameter, SymbolText));
                                            }
                                        } else {
                                            LineNumber = 261;
                                            if (Ops.EqualRetBool(parameterType, "base64")) {
                                                LineNumber = 262;
                                                if (Ops.IsRetBool(Member(context, parameter, SymbolText), null)) {
                                                    LineNumber = 263;
                                                    parameterValue = Invoke(context, Global(context, Misc_Types, "Misc_Types"), symbol_Base64String, "");
                                                } else {
                                                    LineNumber = 265;
                                                    parameterValue = Invoke(context, Global(context, Misc_Types, "Misc_Types"), symbol_Base64String, Member(context, parameter, SymbolText));
                                                }
                                            } else {
                                                LineNumber = 267;
                                                // A list collects each child parsed recursively;
                                                // child tags are ignored, so <item> or any other tag
                                                // works, and an element with no children gives [].
                                                if (Ops.EqualRetBool(parameterType, "list")) {
                                                    LineNumber = 268;
                                                    parameterValue = Ops.MakeList(new object[0]);
                                                    LineNumber = 269;
                                                    if (Ops.IsTrue(Invoke(context, parameter, symbol_getchildren))) {
                                                        LineNumber = 270;
                                                        IEnumerator children = Ops.GetEnumeratorForIteration(Invoke(context, parameter, symbol_getchildren));
                                                        while (children.MoveNext()) {
                                                            object child = children.Current;
                                                            LineNumber = 271;
                                                            Invoke(context, parameterValue, SymbolAppend, Invoke(context, self, symbol__parse_parameter, child));
                                                        }
                                                    }
                                                } else {
                                                    LineNumber = 273;
                                                    // A dict keys each recursively parsed child by its
                                                    // tag; when tags repeat, the last value wins.
                                                    if (Ops.EqualRetBool(parameterType, "dict")) {
                                                        LineNumber = 274;
                                                        parameterValue = Ops.MakeDict(0);
                                                        LineNumber = 275;
                                                        if (Ops.IsTrue(Invoke(context, parameter, symbol_getchildren))) {
                                                            LineNumber = 276;
                                                            IEnumerator children = Ops.GetEnumeratorForIteration(Invoke(context, parameter, symbol_getchildren));
                                                            while (children.MoveNext()) {
                                                                object child = children.Current;
                                                                LineNumber = 277;
                                                                object childValue = Invoke(context, self, symbol__parse_parameter, child);
                                                                Ops.SetIndexStackHelper(childValue, parameterValue, Member(context, child, symbol_tag));
                                                            }
                                                        }
                                                    } else {
                                                        LineNumber = 279;
                                                        // Any other type name is looked up in
                                                        // self.registered_records; a name found nowhere is
                                                        // rejected with its type in the message.
                                                        if (Ops.InRetBool(parameterType, Member(context, self, symbol_registered_records))) {
                                                            LineNumber = 280;
                                                            parameterValue = Invoke(context, self, symbol__construct_record, parameter, parameterType);
                                                        } else {
                                                            LineNumber = 282;
                                                            Ops.Raise(NewException(context, Ops.Mod("Unrecognized parameter type %s", parameterType)), null, null);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            } catch (System.Exception ex) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "_parse_parameter", ref traceBackFlag);
                object pythonException = Ops.ExtractException(ex, context);
                LineNumber = 284;
                object error = Ops.CheckException(pythonException, Builtin(context, Exception, "Exception"));
                if (error == null) throw;
                LineNumber = 285;
                Ops.Raise(NewException(context, Ops.Mod("Error while parsing parameter \"%s\": %s", Ops.MakeTuple(new object[] { Member(context, parameter, symbol_tag), error }))), null, null);
                Ops.ClearException(context);
                traceBackFlag = false;
            }
            LineNumber = 287;
            if (parameterValue == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("parameter_value");
            result = parameterValue;
            done = true;
        }
        finally {
            if (!done) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "_parse_parameter", ref traceBackFlag);
            }
        }
        return result;
    }

    /// <summary>
    /// Builds a record by parsing every child of the element into a dict keyed by child tag and
    /// calling the class registered for record_type with that dict as keyword arguments only.
    /// Example: &lt;p type="Point"&gt;&lt;x&gt;1&lt;/x&gt;&lt;y&gt;2&lt;/y&gt;&lt;/p&gt; calls
    /// registered_records["Point"](x=1, y=2). Any Exception, including an unexpected keyword, is
    /// raised again with the record type in the message.
    /// </summary>
    public static object ConstructRecord(FunctionEnvironment32Dictionary a, object self, object parameter, object record_type) {
        ICallerContext context = a;
        bool done = false;
        bool traceBackFlag = false;
        int LineNumber = 0;
        object result = null;
        try {
            object record = Uninitialized.instance;
            LineNumber = 291;
            try {
                LineNumber = 292;
                object recordParameters = Ops.MakeDict(0);
                LineNumber = 293;
                IEnumerator children = Ops.GetEnumeratorForIteration(Invoke(context, parameter, symbol_getchildren));
                while (children.MoveNext()) {
                    object recordParameter = children.Current;
                    LineNumber = 294;
                    object parameterValue = Invoke(context, self, symbol__parse_parameter, recordParameter);
                    Ops.SetIndexStackHelper(parameterValue, recordParameters, Member(context, recordParameter, symbol_tag));
                }
                LineNumber = 296;
                record = Ops.CallWithArgsTupleAndKeywordDictAndContext(context, Ops.GetIndex(Member(context, self, symbol_registered_records), record_type), new object[0], new string[0], null, recordParameters);
            } catch (System.Exception ex) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "_construct_record", ref traceBackFlag);
                object pythonException = Ops.ExtractException(ex, context);
                LineNumber = 297;
                object error = Ops.CheckException(pythonException, Builtin(context, Exception, "Exception"));
                if (error == null) throw;
                LineNumber = 298;
                Ops.Raise(NewException(context, Ops.Mod("Error while constructing record of type \"%s\": %s", Ops.MakeTuple(new object[] { record_type, error }))), null, null);
                Ops.ClearException(context);
                traceBackFlag = false;
            }
            LineNumber = 300;
            if (record == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("record");
            result = record;
            done = true;
        }
        finally {
            if (!done) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "_construct_record", ref traceBackFlag);
            }
        }
        return result;
    }

    /// <summary>
    /// Infers a value from untyped text: TRUE or FALSE in any case become bools, a trailing L or l
    /// selects long, other text tries int with base 0 and then float. Examples: "true" gives True,
    /// "0x10" gives 16, "5L" gives a long 5, "2.5" gives 2.5, and "abc" raises ValueError: Value is
    /// not a number: abc.
    /// </summary>
    public static object Num(FunctionEnvironment32Dictionary a, object self, object text) {
        ICallerContext context = a;
        bool done = false;
        bool traceBackFlag = false;
        int LineNumber = 0;
        object result = null;
        try {
            LineNumber = 304;
            object number = null;
            LineNumber = 306;
            if (Ops.EqualRetBool(Invoke(context, text, symbol_upper), "TRUE")) {
                LineNumber = 307;
                result = Builtin(context, True, "True");
                done = true;
                return result;
            }
            LineNumber = 308;
            if (Ops.EqualRetBool(Invoke(context, text, symbol_upper), "FALSE")) {
                LineNumber = 309;
                result = Builtin(context, False, "False");
                done = true;
                return result;
            }
            LineNumber = 311;
            try {
                LineNumber = 312;
                // Index -1 reads the last character; negating MethodEntryIndex yields that -1.
                if (Ops.EqualRetBool(Invoke(context, Ops.GetIndex(text, Ops.Negate(MethodEntryIndex)), symbol_upper), "L")) {
                    LineNumber = 313;
                    number = Ops.CallWithContext(context, Builtin(context, @long, "long"), text, ZeroConstant);
                } else {
                    LineNumber = 315;
                    number = Ops.CallWithContext(context, Builtin(context, @int, "int"), text, ZeroConstant);
                }
            } catch (System.Exception ex) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "_num", ref traceBackFlag);
                object pythonException = Ops.ExtractException(ex, context);
                LineNumber = 316;
                // Only a ValueError from int or long leads to the float attempt; other error types
                // propagate.
                if (Ops.CheckException(pythonException, Builtin(context, ValueError, "ValueError")) == null) throw;
                LineNumber = 317;
                try {
                    LineNumber = 318;
                    number = Ops.CallWithContext(context, Builtin(context, @float, "float"), text);
                } catch (System.Exception innerEx) {
                    Ops.UpdateTraceBack(context, SourceFile, LineNumber, "_num", ref traceBackFlag);
                    object innerException = Ops.ExtractException(innerEx, context);
                    LineNumber = 319;
                    if (Ops.CheckException(innerException, Builtin(context, ValueError, "ValueError")) == null) throw;
                    LineNumber = 320;
                    // A float failure is reported as a ValueError quoting the text rather than as
                    // the error float raised.
                    Ops.Raise(Ops.CallWithContext(context, Builtin(context, ValueError, "ValueError"), Ops.Mod("Value is not a number: %s", text)), null, null);
                    Ops.ClearException(context);
                    traceBackFlag = false;
                }
                Ops.ClearException(context);
                traceBackFlag = false;
            }
            LineNumber = 321;
            result = number;
            done = true;
        }
        finally {
            if (!done) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "_num", ref traceBackFlag);
            }
        }
        return result;
    }

    /// <summary>
    /// Builds a reply tree: a root element named message_type, an optional timestamp attribute, and
    /// one child per params_dict entry whose value is not None, encoded by _generate_parameter.
    /// Example: generate_message("message", {"description": "d"}) yields
    /// &lt;message&gt;&lt;description type="string"&gt;d&lt;/description&gt;&lt;/message&gt;, plus
    /// timestamp="..." when the registry switch is on. Child order follows params_dict.items().
    /// </summary>
    public static object GenerateMessage(FunctionEnvironment32Dictionary a, object self, object message_type, object params_dict) {
        ICallerContext context = a;
        bool done = false;
        bool traceBackFlag = false;
        int LineNumber = 0;
        object result = null;
        try {
            LineNumber = 326;
            // Element, not SubElement, is used so the message root stands alone until it is
            // wrapped in the tree returned at the end.
            object messageElement = Invoke(context, Global(context, ElementTree, "ElementTree"), symbol_Element, message_type);
            LineNumber = 328;
            object useTimestamps = UseTimestamps(context);
            LineNumber = 329;
            if (Ops.IsTrue(useTimestamps)) {
                LineNumber = 330;
                Invoke(context, messageElement, symbol_set, "timestamp", Ops.CallWithContext(context, Builtin(context, str, "str"), CurrentTime(context)));
            }
            LineNumber = 332;
            IEnumerator items = Ops.GetEnumeratorForIteration(Invoke(context, params_dict, SymbolItems));
            while (items.MoveNext()) {
                object[] pair = UnpackPair(items.Current);
                object paramName = pair[0];
                object paramValue = pair[1];
                LineNumber = 333;
                // A None value produces no child element at all.
                if (Ops.IsNotRetBool(paramValue, null)) {
                    LineNumber = 334;
                    object paramNode = Invoke(context, Global(context, ElementTree, "ElementTree"), symbol_SubElement, messageElement, paramName);
                    LineNumber = 335;
                    Invoke(context, self, symbol__generate_parameter, paramValue, paramNode);
                }
            }
            LineNumber = 337;
            result = NewElementTree(context, messageElement);
            done = true;
        }
        finally {
            if (!done) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "generate_message", ref traceBackFlag);
            }
        }
        return result;
    }

    /// <summary>
    /// Writes param_value into tree_node as text plus a type attribute that _parse_parameter reads
    /// back, recursing for lists, dicts and records. The checks run in a fixed order, with bool
    /// before int since bool is a subclass of int. An unmatched type raises with its class name,
    /// and any Exception is raised again naming tree_node's tag.
    /// </summary>
    public static object GenerateParameter(FunctionEnvironment32Dictionary a, object self, object param_value, object tree_node) {
        ICallerContext context = a;
        bool done = false;
        bool traceBackFlag = false;
        int LineNumber = 0;
        object result = null;
        try {
            LineNumber = 340;
            try {
                LineNumber = 342;
                if (Ops.IsTrue(IsInstance(context, param_value, Builtin(context, @bool, "bool")))) {
                    LineNumber = 343;
                    if (Ops.EqualRetBool(param_value, Builtin(context, False, "False"))) {
                        LineNumber = 344;
                        SetText(context, tree_node, "FALSE");
                    } else {
                        LineNumber = 346;
                        SetText(context, tree_node, "TRUE");
                    }
                    LineNumber = 347;
                    Invoke(context, tree_node, symbol_set, "type", "bool");
                } else {
                    LineNumber = 349;
                    // Integers and longs get no type attribute and are written in hex, e.g. 26
                    // becomes 0x1A and -26 becomes -0x1A; the untyped element is read back by _num
                    // through int(text, 0).
                    object isInteger = IsInstance(context, param_value, Builtin(context, @int, "int"));
                    if (!Ops.IsTrue(isInteger)) {
                        isInteger = IsInstance(context, param_value, Builtin(context, @long, "long"));
                    }
                    if (Ops.IsTrue(isInteger)) {
                        LineNumber = 350;
                        if (Ops.LessThanRetBool(param_value, ZeroConstant)) {
                            LineNumber = 351;
                            SetText(context, tree_node, Ops.Mod("-0x%X", Ops.Negate(param_value)));
                        } else {
                            LineNumber = 353;
                            SetText(context, tree_node, Ops.Mod("0x%X", param_value));
                        }
                    } else {
                        LineNumber = 355;
                        if (Ops.IsTrue(IsInstance(context, param_value, Builtin(context, @float, "float")))) {
                            LineNumber = 356;
                            Invoke(context, tree_node, symbol_set, "type", "float");
                            LineNumber = 357;
                            // %f writes six decimals, e.g. 2.5 becomes 2.500000.
                            SetText(context, tree_node, Ops.Mod("%f", Ops.CallWithContext(context, Builtin(context, @float, "float"), param_value)));
                        } else {
                            LineNumber = 359;
                            if (Ops.IsTrue(IsInstance(context, param_value, Builtin(context, str, "str")))) {
                                LineNumber = 362;
                                // A string counts as a MAC only when it is longer than 3
                                // characters, starts with [, has ] as its second-to-last character
                                // and ends with !. Example: "[aa:bb]!" passes and is written as
                                // AA:BB with type MAC, because the slice from 1 to -2 drops the
                                // brackets and the !.
                                object isMac = Ops.GreaterThan(Ops.CallWithContext(context, Builtin(context, len, "len"), param_value), MacLengthLimit);
                                if (Ops.IsTrue(isMac)) {
                                    isMac = Ops.Equal(Ops.GetIndex(param_value, ZeroConstant), "[");
                                    if (Ops.IsTrue(isMac)) {
                                        isMac = Ops.Equal(Ops.GetIndex(param_value, Ops.Negate(OneConstant)), "]");
                                        if (Ops.IsTrue(isMac)) {
                                            isMac = Ops.Equal(Ops.GetIndex(param_value, Ops.Negate(MethodEntryIndex)), "!");
                                        }
                                    }
                                }
                                if (Ops.IsTrue(isMac)) {
                                    LineNumber = 363;
                                    Invoke(context, tree_node, symbol_set, "type", "MAC");
                                    LineNumber = 364;
                                    object macText = Ops.GetIndex(param_value, Ops.MakeSlice(MethodEntryIndex, Ops.Negate(OneConstant), null));
                                    SetText(context, tree_node, Invoke(context, macText, symbol_upper));
                                } else {
                                    // All other strings are written unchanged with type string;
                                    // the reader strips them.
                                    LineNumber = 366;
                                    Invoke(context, tree_node, symbol_set, "type", "string");
                                    LineNumber = 367;
                                    SetText(context, tree_node, param_value);
                                }
                            } else {
                                LineNumber = 369;
                                if (Ops.IsTrue(IsInstance(context, param_value, Member(context, Global(context, Misc_Types, "Misc_Types"), symbol_Base16String)))) {
                                    LineNumber = 370;
                                    Invoke(context, tree_node, symbol_set, "type", "base16");
                                    LineNumber = 371;
                                    // base16 text is upper-cased on output; base64 text is written
                                    // as stored.
                                    SetText(context, tree_node, Invoke(context, Member(context, param_value, symbol_value), symbol_upper));
                                } else {
                                    LineNumber = 373;
                                    if (Ops.IsTrue(IsInstance(context, param_value, Member(context, Global(context, Misc_Types, "Misc_Types"), symbol_Base64String)))) {
                                        LineNumber = 374;
                                        Invoke(context, tree_node, symbol_set, "type", "base64");
                                        LineNumber = 375;
                                        SetText(context, tree_node, Member(context, param_value, symbol_value));
                                    } else {
                                        LineNumber = 377;
                                        if (Ops.IsTrue(IsInstance(context, param_value, Builtin(context, list, "list")))) {
                                            LineNumber = 378;
                                            Invoke(context, tree_node, symbol_set, "type", "list");
                                            LineNumber = 379;
                                            // None items are skipped and every other item becomes
                                            // an <item> child, so the list read back is shorter by
                                            // the number of None entries.
                                            IEnumerator items = Ops.GetEnumeratorForIteration(param_value);
                                            while (items.MoveNext()) {
                                                object item = items.Current;
                                                LineNumber = 380;
                                                if (Ops.IsNotRetBool(item, null)) {
                                                    LineNumber = 382;
                                                    object itemNode = Invoke(context, Global(context, ElementTree, "ElementTree"), symbol_SubElement, tree_node, "item");
                                                    LineNumber = 383;
                                                    Invoke(context, self, symbol__generate_parameter, item, itemNode);
                                                }
                                            }
                                        } else {
                                            LineNumber = 388;
                                            if (Ops.IsTrue(IsInstance(context, param_value, Builtin(context, dict, "dict")))) {
                                                LineNumber = 389;
                                                Invoke(context, tree_node, symbol_set, "type", "dict");
                                                LineNumber = 390;
                                                // Dict keys are converted with str to form child
                                                // tags, and entries with None values are omitted.
                                                IEnumerator entries = Ops.GetEnumeratorForIteration(Invoke(context, param_value, SymbolItems));
                                                while (entries.MoveNext()) {
                                                    object[] pair = UnpackPair(entries.Current);
                                                    object key = pair[0];
                                                    object value = pair[1];
                                                    LineNumber = 391;
                                                    if (Ops.IsNotRetBool(value, null)) {
                                                        LineNumber = 392;
                                                        object entryNode = Invoke(context, Global(context, ElementTree, "ElementTree"), symbol_SubElement, tree_node, Ops.CallWithContext(context, Builtin(context, str, "str"), key));
                                                        LineNumber = 393;
                                                        Invoke(context, self, symbol__generate_parameter, value, entryNode);
                                                    }
                                                }
                                            } else {
                                                LineNumber = 395;
                                                // A record uses its class name as the type attribute
                                                // and gets one child per non-None entry of
                                                // get_attr_dict(), the layout _parse_parameter hands
                                                // to _construct_record when that class name is in
                                                // registered_records.
                                                if (Ops.IsTrue(IsInstance(context, param_value, Member(context, Global(context, Misc_Types, "Misc_Types"), symbol_Record)))) {
                                                    LineNumber = 396;
                                                    Invoke(context, tree_node, symbol_set, "type", Member(context, Member(context, param_value, SymbolClass), SymbolName));
                                                    LineNumber = 397;
                                                    IEnumerator attributes = Ops.GetEnumeratorForIteration(Invoke(context, Invoke(context, param_value, symbol_get_attr_dict), SymbolItems));
                                                    while (attributes.MoveNext()) {
                                                        object[] pair = UnpackPair(attributes.Current);
                                                        object key = pair[0];
                                                        object value = pair[1];
                                                        LineNumber = 398;
                                                        if (Ops.IsNotRetBool(value, null)) {
                                                            LineNumber = 399;
                                                            object attributeNode = Invoke(context, Global(context, ElementTree, "ElementTree"), symbol_SubElement, tree_node, Ops.CallWithContext(context, Builtin(context, str, "str"), key));
                                                            LineNumber = 400;
                                                            Invoke(context, self, symbol__generate_parameter, value, attributeNode);
                                                        }
                                                    }
                                                } else {
                                                    LineNumber = 402;
                                                    Ops.Raise(NewException(context, Ops.Mod("Unrecognized parameter type \"%s\"", Member(context, Member(context, param_value, SymbolClass), SymbolName))), null, null);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            } catch (System.Exception ex) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "_generate_parameter", ref traceBackFlag);
                object pythonException = Ops.ExtractException(ex, context);
                LineNumber = 403;
                object error = Ops.CheckException(pythonException, Builtin(context, Exception, "Exception"));
                if (error == null) throw;
                LineNumber = 404;
                Ops.Raise(NewException(context, Ops.Mod("Error while generating parameter \"%s\": %s", Ops.MakeTuple(new object[] { Member(context, tree_node, symbol_tag), error }))), null, null);
                Ops.ClearException(context);
                traceBackFlag = false;
            }
            result = null;
            done = true;
        }
        finally {
            if (!done) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "_generate_parameter", ref traceBackFlag);
            }
        }
        return result;
    }

    /// <summary>
    /// Returns up to limit queued responses from self.output_buffer as one &lt;responses&gt;
    /// document and removes them from the buffer. The optional limit attribute is converted with
    /// int; without it the whole buffer is taken. Example: with five entries and limit="2", the
    /// first two are returned, output_buffer keeps three, and the reply begins &lt;responses
    /// remaining="3".
    /// </summary>
    public static object HandleOutputRequest(FunctionEnvironment32Dictionary a, object self, object message) {
        ICallerContext context = a;
        bool done = false;
        bool traceBackFlag = false;
        int LineNumber = 0;
        object result = null;
        try {
            object responseTuples = Uninitialized.instance;
            object returnString = Uninitialized.instance;
            LineNumber = 411;
            // Unlike process_message, the request is parsed without a wrapper root, so it must be
            // a single element.
            object requestTree = NewElementTree(context);
            LineNumber = 412;
            Invoke(context, requestTree, symbol_parsestring, message);
            LineNumber = 413;
            object root = Invoke(context, requestTree, symbol_getroot);
            LineNumber = 414;
            object limit = Invoke(context, root, symbol_get, "limit");
            LineNumber = 416;
            try {
                LineNumber = 417;
                // The slice, the reassignment of output_buffer and the remaining count all run
                // while output_buffer_lock is held; when an Exception is raised here the handler
                // releases the lock before raising it again.
                Invoke(context, Member(context, self, symbol_output_buffer_lock), symbol_acquire);
                LineNumber = 418;
                if (Ops.IsNotRetBool(limit, null)) {
                    LineNumber = 419;
                    // int(limit) raises ValueError on non-numeric text inside the locked section.
                    // A negative limit counts from the end as in Python slicing: limit="-1"
                    // returns every entry but the last and leaves that one queued.
                    limit = Ops.CallWithContext(context, Builtin(context, @int, "int"), limit);
                } else {
                    LineNumber = 421;
                    limit = Ops.CallWithContext(context, Builtin(context, len, "len"), Member(context, self, symbol_output_buffer));
                }
                LineNumber = 422;
                responseTuples = Ops.GetIndex(Member(context, self, symbol_output_buffer), Ops.MakeSlice(null, limit, null));
                LineNumber = 423;
                object remaining = Ops.GetIndex(Member(context, self, symbol_output_buffer), Ops.MakeSlice(limit, null, null));
                // output_buffer is rebound to the tail slice, a new list, rather than trimmed in
                // place.
                Ops.SetAttrStackHelper(remaining, self, new SymbolId(symbol_output_buffer), context);
                LineNumber = 425;
                // %d receives the length after trimming, so remaining counts the entries still
                // queued.
                returnString = Ops.Mod("<responses remaining=\"%d\"", Ops.CallWithContext(context, Builtin(context, len, "len"), Member(context, self, symbol_output_buffer)));
                LineNumber = 426;
                Invoke(context, Member(context, self, symbol_output_buffer_lock), symbol_release);
            } catch (System.Exception ex) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "handle_output_request", ref traceBackFlag);
                object pythonException = Ops.ExtractException(ex, context);
                LineNumber = 427;
                object error = Ops.CheckException(pythonException, Builtin(context, Exception, "Exception"));
                if (error == null) throw;
                LineNumber = 428;
                Invoke(context, Member(context, self, symbol_output_buffer_lock), symbol_release);
                LineNumber = 429;
                Ops.Raise(error, null, null);
                Ops.ClearException(context);
                traceBackFlag = false;
            }
            LineNumber = 432;
            // The timestamp switch is read after the lock has been released.
            object useTimestamps = UseTimestamps(context);
            LineNumber = 433;
            if (Ops.IsTrue(useTimestamps)) {
                LineNumber = 434;
                if (returnString == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("return_string");
                // The timestamp attribute is added while the opening tag is still unclosed, which
                // is why returnString is left open until this point.
                returnString = Ops.InPlaceAdd(returnString, Ops.Mod(" timestamp=\"%s\"", Ops.CallWithContext(context, Builtin(context, str, "str"), CurrentTime(context))));
            }
            LineNumber = 435;
            if (responseTuples == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("response_tuples");
            // An empty slice gives a self-closing tag, e.g. <responses remaining="4"/> for
            // limit="0" with four queued; otherwise element 0 of each taken entry, the serialized
            // text in tuples built by _buffer_object_to_tuple, is placed between > and
            // </responses>.
            if (Ops.IsTrue(responseTuples)) {
                LineNumber = 436;
                if (returnString == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("return_string");
                returnString = Ops.InPlaceAdd(returnString, ">");
                LineNumber = 438;
                IEnumerator responses = Ops.GetEnumeratorForIteration(responseTuples);
                while (responses.MoveNext()) {
                    object response = responses.Current;
                    LineNumber = 439;
                    // "".join of the two-item tuple concatenates the accumulated string and the
                    // entry's text.
                    returnString = Invoke(context, "", symbol_join, Ops.MakeTuple(new object[] { returnString, Ops.GetIndex(response, ZeroConstant) }));
                }
                LineNumber = 441;
                returnString = Ops.InPlaceAdd(returnString, "</responses>");
            } else {
                LineNumber = 443;
                if (returnString == (object)Uninitialized.instance) Ops.ThrowUnboundLocalError("return_string");
                returnString = Ops.InPlaceAdd(returnString, "/>");
            }
            LineNumber = 444;
            result = returnString;
            done = true;
        }
        finally {
            if (!done) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "handle_output_request", ref traceBackFlag);
            }
        }
        return result;
    }

    /// <summary>
    /// Packs a tree as (serialized XML, root tag); element 0 is the part handle_output_request
    /// concatenates into its reply.
    /// </summary>
    public static object BufferObjectToTuple(FunctionEnvironment32Dictionary a, object self, object @object) {
        ICallerContext context = a;
        bool done = false;
        bool traceBackFlag = false;
        int LineNumber = 0;
        object result = null;
        try {
            LineNumber = 448;
            result = Ops.MakeTuple(new object[] { Invoke(context, @object, symbol_writestring), Member(context, Invoke(context, @object, symbol_getroot), symbol_tag) });
            done = true;
        }
        finally {
            if (!done) {
                Ops.UpdateTraceBack(context, SourceFile, LineNumber, "_buffer_object_to_tuple", ref traceBackFlag);
            }
        }
        return result;
    }

    /// <summary>
    /// Resolves module globals kept in static fields: each known symbol id yields its field, or the
    /// current value for a BuiltinWrapper, and true; any other key leaves value null and returns
    /// false.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId key, out object value) {
        value = null;
        if (SymbolDoc == key.Id) {
            value = __doc__.currentValue;
            return true;
        }
        if (SymbolName == key.Id) {
            value = __name__;
            return true;
        }
        if (symbol___version__ == key.Id) {
            value = __version__;
            return true;
        }
        if (symbol_ElementTree == key.Id) {
            value = ElementTree;
            return true;
        }
        if (symbol_RPC_Manager == key.Id) {
            value = RPC_Manager;
            return true;
        }
        if (symbol_time == key.Id) {
            value = time;
            return true;
        }
        if (symbol_Misc_Types == key.Id) {
            value = Misc_Types;
            return true;
        }
        if (symbol_Misc_Utilities == key.Id) {
            value = Misc_Utilities;
            return true;
        }
        if (symbol_Configuration_Registry == key.Id) {
            value = Configuration_Registry;
            return true;
        }
        if (symbol_XML_RPC_Manager == key.Id) {
            value = XML_RPC_ManagerClass;
            return true;
        }
        if (symbol_isinstance == key.Id) {
            value = isinstance.currentValue;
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
        if (symbol_Error_Severity == key.Id) {
            value = Error_Severity;
            return true;
        }
        if (symbol_ExitException == key.Id) {
            value = ExitException;
            return true;
        }
        if (symbol_False == key.Id) {
            value = False.currentValue;
            return true;
        }
        if (symbol_True == key.Id) {
            value = True.currentValue;
            return true;
        }
        if (symbol_int == key.Id) {
            value = @int.currentValue;
            return true;
        }
        if (symbol_float == key.Id) {
            value = @float.currentValue;
            return true;
        }
        if (symbol_long == key.Id) {
            value = @long.currentValue;
            return true;
        }
        if (symbol_ValueError == key.Id) {
            value = ValueError.currentValue;
            return true;
        }
        if (symbol_bool == key.Id) {
            value = @bool.currentValue;
            return true;
        }
        if (symbol_len == key.Id) {
            value = len.currentValue;
            return true;
        }
        if (symbol_list == key.Id) {
            value = list.currentValue;
            return true;
        }
        if (symbol_dict == key.Id) {
            value = dict.currentValue;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Counterpart of TryGetExtraValue: writes the field matching the symbol id and reports whether
    /// one matched. For a builtin name the new value goes into the wrapper's CurrentValue, which
    /// the methods above read on each call.
    /// </summary>
    public override bool TrySetExtraValue(SymbolId key, object value) {
        if (SymbolDoc == key.Id) {
            __doc__.CurrentValue = value;
            return true;
        }
        if (SymbolName == key.Id) {
            __name__ = value;
            return true;
        }
        if (symbol___version__ == key.Id) {
            __version__ = value;
            return true;
        }
        if (symbol_ElementTree == key.Id) {
            ElementTree = value;
            return true;
        }
        if (symbol_RPC_Manager == key.Id) {
            RPC_Manager = value;
            return true;
        }
        if (symbol_time == key.Id) {
            time = value;
            return true;
        }
        if (symbol_Misc_Types == key.Id) {
            Misc_Types = value;
            return true;
        }
        if (symbol_Misc_Utilities == key.Id) {
            Misc_Utilities = value;
            return true;
        }
        if (symbol_Configuration_Registry == key.Id) {
            Configuration_Registry = value;
            return true;
        }
        if (symbol_XML_RPC_Manager == key.Id) {
            XML_RPC_ManagerClass = value;
            return true;
        }
        if (symbol_isinstance == key.Id) {
            isinstance.CurrentValue = value;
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
        if (symbol_Error_Severity == key.Id) {
            Error_Severity = value;
            return true;
        }
        if (symbol_ExitException == key.Id) {
            ExitException = value;
            return true;
        }
        if (symbol_False == key.Id) {
            False.CurrentValue = value;
            return true;
        }
        if (symbol_True == key.Id) {
            True.CurrentValue = value;
            return true;
        }
        if (symbol_int == key.Id) {
            @int.CurrentValue = value;
            return true;
        }
        if (symbol_float == key.Id) {
            @float.CurrentValue = value;
            return true;
        }
        if (symbol_long == key.Id) {
            @long.CurrentValue = value;
            return true;
        }
        if (symbol_ValueError == key.Id) {
            ValueError.CurrentValue = value;
            return true;
        }
        if (symbol_bool == key.Id) {
            @bool.CurrentValue = value;
            return true;
        }
        if (symbol_len == key.Id) {
            len.CurrentValue = value;
            return true;
        }
        if (symbol_list == key.Id) {
            list.CurrentValue = value;
            return true;
        }
        if (symbol_dict == key.Id) {
            dict.CurrentValue = value;
            return true;
        }
        return false;
    }

    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }

    /// <summary>
    /// Builds the class namespace: tag and folder-name constants, then one Function wrapper per
    /// method, bound to myModule__py with its parameter names. The final array holds defaults; only
    /// _replace_aliases has one, so parent_node defaults to None and a call with just a node starts
    /// the walk at the root.
    /// </summary>
    private static Dict XML_RPC_ManagerClassDict(object context, object locals) {
        Dict classDict = Ops.MakeDict(24);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"ALIAS_TAG"] = "alias";
        classDict[(object)"ADD_ALIAS_TAG"] = "add_alias";
        classDict[(object)"ADD_ALIAS_RESPONSE_TAG"] = "add_alias_response";
        classDict[(object)"REMOVE_ALIAS_TAG"] = "remove_alias";
        classDict[(object)"REMOVE_ALIAS_RESPONSE_TAG"] = "remove_alias_response";
        classDict[(object)"LIST_ALIASES_TAG"] = "list_aliases";
        classDict[(object)"LIST_ALIASES_RESPONSE_TAG"] = "list_aliases_response";
        classDict[(object)"ALIASES_FOLDER_NAME"] = "XML_aliases";
        classDict[(object)"add_alias"] = new Function3(myModule__py, "add_alias", new CallTargetWithContext3(AddAlias), new string[] { "self", "alias_name", "alias_value" }, new object[0]);
        classDict[(object)"remove_alias"] = new Function2(myModule__py, "remove_alias", new CallTargetWithContext2(RemoveAlias), new string[] { "self", "alias_name" }, new object[0]);
        classDict[(object)"process_message"] = new Function2(myModule__py, "process_message", new CallTargetWithContext2(ProcessMessage), new string[] { "self", "message" }, new object[0]);
        classDict[(object)"handle_message"] = new Function2(myModule__py, "handle_message", new CallTargetWithContext2(HandleMessage), new string[] { "self", "XML_tree" }, new object[0]);
        classDict[(object)"_replace_aliases"] = new Function3(myModule__py, "_replace_aliases", new CallTargetWithContext3(ReplaceAliases), new string[] { "self", "curr_node", "parent_node" }, new object[] { null });
        classDict[(object)"_parse_parameter"] = new Function2(myModule__py, "_parse_parameter", new CallTargetWithContext2(ParseParameter), new string[] { "self", "parameter" }, new object[0]);
        classDict[(object)"_construct_record"] = new Function3(myModule__py, "_construct_record", new CallTargetWithContext3(ConstructRecord), new string[] { "self", "parameter", "record_type" }, new object[0]);
        classDict[(object)"_num"] = new Function2(myModule__py, "_num", new CallTargetWithContext2(Num), new string[] { "self", "text" }, new object[0]);
        classDict[(object)"generate_message"] = new Function3(myModule__py, "generate_message", new CallTargetWithContext3(GenerateMessage), new string[] { "self", "message_type", "params_dict" }, new object[0]);
        classDict[(object)"_generate_parameter"] = new Function3(myModule__py, "_generate_parameter", new CallTargetWithContext3(GenerateParameter), new string[] { "self", "param_value", "tree_node" }, new object[0]);
        classDict[(object)"handle_output_request"] = new Function2(myModule__py, "handle_output_request", new CallTargetWithContext2(HandleOutputRequest), new string[] { "self", "message" }, new object[0]);
        classDict[(object)"_buffer_object_to_tuple"] = new Function2(myModule__py, "_buffer_object_to_tuple", new CallTargetWithContext2(BufferObjectToTuple), new string[] { "self", "object" }, new object[0]);
        return classDict;
    }
}
#pragma warning restore 1591
