/*
 * Provides an XML element-tree module on the IronPython runtime. It covers elements with a tag,
 * attributes, text, tail and a child list; a tree wrapper with lookup and serialization; a QName
 * type; and a builder pair that turns expat callbacks into elements. Initialize creates the
 * classes and function objects and stores them in static fields, and every method looks those
 * fields up only when it runs, so Initialize must run before any call. Parsing flows from parse or
 * XML into XMLTreeBuilder.feed and close, whose expat handlers drive a TreeBuilder's start, data
 * and end; that builder keeps a stack of open elements and returns the outermost one.
 * Serialization goes through write and writestring into the recursive _writestring, which escapes
 * text and attribute values while building one string.
 */
using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class ElementTree : CompiledModule
{
    /// <summary>
    /// Path passed to UpdateTraceBack by the methods below that use this constant; the ElementTree
    /// methods earlier in the class pass the same text as a literal.
    /// </summary>
    private const string SourceFile = @"SE Framework\src\ElementTree.py";
    /// <summary>
    /// Module object used as the calling context by the module-level functions and named as the
    /// owner of every function object built in Initialize.
    /// </summary>
    [PythonHiddenField]
    public static PythonModule myModule__py;
    /// <summary>
    /// Initialize sets its current value to null, and TryGetExtraValue reads that value back for
    /// one of its fixed symbol ids.
    /// </summary>
    public static BuiltinWrapper __doc__;
    /// <summary>
    /// Cast to string for each MakeClass call and stored as __module__ in every class dict, so it
    /// must hold the module name before Initialize runs.
    /// </summary>
    public static object __name__;
    /// <summary>
    /// Module-level values filled by Initialize; bhh receives the ElementTree class, and fromstring
    /// ends up as the same function object as XML.
    /// </summary>
    public static object VERSION, __version__, __all__, _SimpleElementPath, ElementPath, _ElementInterface, _Element, Element, SubElement, Comment,
        ProcessingInstruction, PI, QName, bhh, iselement, _escape_map, _namespace_map, _raise_serialization_error, _escape_cdata, _escape_attrib,
        fixtag, parse, iterparse, XML, XMLID, fromstring, TreeBuilder, XMLTreeBuilder;
    /// <summary>
    /// Builtin wrappers read through CurrentValue, with each use passed through
    /// CheckInitializedOrBuiltin together with the builtin's name.
    /// </summary>
    public static BuiltinWrapper id, len, list, hash, isinstance, cmp, str, TypeError, hasattr, type, open, AttributeError, IndexError, StopIteration,
        NameError, iter, KeyError, range;
    public static SymbolId[] ExtraKeysCache;
    /// <summary>
    /// Holds 1 and serves as the stop of the slice path[:1] in the find, findtext and findall
    /// methods, so only the first character of a path is compared with "/".
    /// </summary>
    internal static readonly object bhj = 1;
    /// <summary>
    /// Integer symbol ids for module-level names; the code wraps them in new SymbolId(...) for
    /// lookups, and TryGetExtraValue compares symbol_ElementTree with the requested id.
    /// </summary>
    private static int symbol_VERSION, symbol___version__, symbol__SimpleElementPath, symbol_ElementPath, symbol__ElementInterface, symbol__Element,
        symbol_Element, symbol_SubElement, symbol_Comment, symbol_ProcessingInstruction, symbol_PI, symbol_QName, symbol_ElementTree, symbol_iselement,
        symbol__escape_map, symbol__namespace_map, symbol__raise_serialization_error, symbol__escape_cdata, symbol__escape_attrib, symbol_fixtag,
        symbol_parse, symbol_iterparse, symbol_XML, symbol_XMLID, symbol_fromstring, symbol_TreeBuilder, symbol_XMLTreeBuilder, symbol_id, symbol_len,
        symbol_list, symbol_hash, symbol_isinstance, symbol_cmp, symbol_str, symbol_TypeError, symbol_hasattr, symbol_type, symbol_open,
        symbol_AttributeError, symbol_IndexError, symbol_StopIteration, symbol_NameError, symbol_KeyError, symbol_range;
    /// <summary>
    /// Integer symbol ids for instance attributes and method names, used by GetAttr,
    /// SetAttrStackHelper and Invoke throughout the methods below.
    /// </summary>
    private static int symbol__root, symbol_feed, symbol_close, symbol__do_encoding, symbol_tag, symbol_attrib, symbol_tail, symbol__children,
        symbol_getchildren, symbol_getiterator, symbol_find, symbol_findtext, symbol_findall, symbol__writestring, symbol_writestring, symbol_parsestring,
        symbol_get, symbol_items, symbol_copy, symbol_sort, symbol_replace, symbol_read, symbol_write, symbol_pop, symbol_join, symbol__data,
        symbol__elem, symbol__last, symbol__tail, symbol__factory, symbol__flush, symbol_start, symbol_end, symbol_data, symbol__parser, symbol__target,
        symbol_ParserCreate, symbol_StartElementHandler, symbol_EndElementHandler, symbol_CharacterDataHandler, symbol__start, symbol__end, symbol_Parse;

    /// <summary>
    /// Each default-value array built here is created once, so the single empty dict given as the
    /// attrib default of Element and SubElement is shared by every call that omits attrib.
    /// </summary>
    public override void Initialize()
    {
        __doc__.CurrentValue = null;
        VERSION = "1.2";
        __version__ = "1.2";
        // Export list of the module's public names; the ElementTree name in it is served through
        // TryGetExtraValue rather than a field.
        __all__ = Ops.MakeList(new object[] { "Element", "ElementTree", "fromstring", "iselement", "parse", "QName", "SubElement", "TreeBuilder", "VERSION", "XML", "XMLTreeBuilder" });
        // Every class is made with an empty base tuple and a dict built by the matching ClassDict
        // method; _Element becomes a second name for the same class object.
        _ElementInterface = Ops.MakeClass(myModule__py, (string)__name__, "_ElementInterface", Ops.MakeTuple(new object[0]), _ElementInterfaceClassDict(null, null));
        _Element = _ElementInterface;
        // Element and SubElement look _ElementInterface and Element up only when called, so the
        // order of these assignments does not matter to them.
        Element = new Function2(myModule__py, "Element", new CallTarget2(Element_impl), new string[] { "tag", "attrib" }, new object[] { Ops.MakeDict(0) });
        SubElement = new Function3(myModule__py, "SubElement", new CallTarget3(SubElement_impl), new string[] { "parent", "tag", "attrib" }, new object[] { Ops.MakeDict(0) });
        QName = Ops.MakeClass(myModule__py, (string)__name__, "QName", Ops.MakeTuple(new object[0]), QNameClassDict(null, null));
        // C# does not allow a member to share the enclosing class's name, so the ElementTree class
        // is kept in bhh and reached through TryGetExtraValue.
        bhh = Ops.MakeClass(myModule__py, (string)__name__, "ElementTree", Ops.MakeTuple(new object[0]), ElementTreeClassDict(null, null));
        iselement = new Function1(myModule__py, "iselement", new CallTarget1(iselement_impl), new string[] { "element" }, new object[0]);
        _escape_cdata = new Function1(myModule__py, "_escape_cdata", new CallTarget1(_escape_cdata_impl), new string[] { "text" }, new object[0]);
        _escape_attrib = new Function1(myModule__py, "_escape_attrib", new CallTarget1(_escape_attrib_impl), new string[] { "text" }, new object[0]);
        // parser defaults to None, which ElementTree.parsestring replaces with a new
        // XMLTreeBuilder.
        parse = new Function2(myModule__py, "parse", new CallTarget2(parse_impl), new string[] { "source", "parser" }, new object[] { null });
        XML = new Function1(myModule__py, "XML", new CallTarget1(XML_impl), new string[] { "text" }, new object[0]);
        // fromstring and XML are one object, so both return the root element of the parsed text.
        fromstring = XML;
        TreeBuilder = Ops.MakeClass(myModule__py, (string)__name__, "TreeBuilder", Ops.MakeTuple(new object[0]), TreeBuilderClassDict(null, null));
        XMLTreeBuilder = Ops.MakeClass(myModule__py, (string)__name__, "XMLTreeBuilder", Ops.MakeTuple(new object[0]), XMLTreeBuilderClassDict(null, null));
    }

    /// <summary>
    /// Answers lookups for names that are not ordinary fields: two fixed symbol ids return
    /// __doc__'s current value and __name__, and symbol_ElementTree returns bhh; any other id gives
    /// false and a null value.
    /// </summary>
    public override bool TryGetExtraValue(SymbolId name, out object value)
    {
        if (name.Id == 76) { value = __doc__.currentValue; return true; }
        if (name.Id == 54) { value = __name__; return true; }
        if (name.Id == symbol_ElementTree) { value = bhh; return true; }
        value = null;
        return false;
    }

    /// <summary>
    /// Looks up the attribute named by symbol on target and calls it with args, which is how
    /// list.append, dict.get, str.replace and the instance methods are reached; a missing attribute
    /// fails in GetAttr before any call is made.
    /// </summary>
    private static object Invoke(ICallerContext context, object target, int symbol, params object[] args)
    {
        return Ops.CallWithContext(context, Ops.GetAttr(context, target, new SymbolId(symbol)), args);
    }

    // QName.__cmp__
    public static object QName_cmp(FunctionEnvironment8Dictionary context, object self, object other)
    {
        // done becomes true only after the body finishes, so the finally block calls
        // UpdateTraceBack only while an exception is leaving, reporting the step stored in line
        // under this method's name; every method below follows the same pattern.
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            line = 522;
            // Checks other against the module's QName class; for a QName both text attributes go
            // to cmp, otherwise self.text is compared with other itself, so a QName whose text is
            // "a" compared with the string "a" gives 0.
            if (Ops.IsTrue(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, context, "isinstance"), other, Ops.CheckInitializedOrBuiltin(QName, context, "QName"))))
            {
                line = 523;
                result = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(cmp.CurrentValue, context, "cmp"), Ops.GetAttr(context, self, SymbolTable.StringToId("text")), Ops.GetAttr(context, other, SymbolTable.StringToId("text")));
            }
            else
            {
                line = 524;
                result = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(cmp.CurrentValue, context, "cmp"), Ops.GetAttr(context, self, SymbolTable.StringToId("text")), other);
            }
            done = true;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, @"SE Framework\src\ElementTree.py", line, "__cmp__", ref traceHandled);
        }
        return result;
    }

    // ElementTree.__init__
    public static object ElementTree_init(FunctionEnvironment16Dictionary context, object self, object element)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            // Ops.Is is evaluated first and iselement is consulted only when element is not None,
            // which behaves like "element is None or iselement(element)"; a false result raises
            // AssertionError.
            line = 538;
            object valid = Ops.Is(element, null);
            if (!Ops.IsTrue(valid))
            {
                valid = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(iselement, context, "iselement"), element);
            }
            if (!Ops.IsTrue(valid)) throw Ops.AssertionError(Converter.ConvertToString(null));
            line = 539;
            // Raises UnboundLocalError instead of storing _root on the Uninitialized marker.
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(element, self, new SymbolId(symbol__root), context);
            result = null;
            done = true;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, @"SE Framework\src\ElementTree.py", line, "__init__", ref traceHandled);
        }
        return result;
    }

    // ElementTree.getroot
    public static object getroot(FunctionEnvironment16Dictionary context, object self)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            // Returns _root as stored, which is None for a tree created without an element and not
            // yet parsed.
            line = 548;
            result = Ops.GetAttr(context, self, new SymbolId(symbol__root));
            done = true;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, @"SE Framework\src\ElementTree.py", line, "getroot", ref traceHandled);
        }
        return result;
    }

    // ElementTree._setroot
    public static object _setroot(FunctionEnvironment16Dictionary context, object self, object element)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            // Unlike __init__, this accepts no None: element has to pass iselement before it
            // replaces _root.
            line = 558;
            if (!Ops.IsTrue(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(iselement, context, "iselement"), element))) throw Ops.AssertionError(Converter.ConvertToString(null));
            line = 559;
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(element, self, new SymbolId(symbol__root), context);
            result = null;
            done = true;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, @"SE Framework\src\ElementTree.py", line, "_setroot", ref traceHandled);
        }
        return result;
    }

    // ElementTree.parsestring
    public static object parsestring(FunctionEnvironment16Dictionary context, object self, object source, object parser)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            line = 571;
            // Any falsy parser, including the default None, is replaced by a new XMLTreeBuilder; a
            // parser given by the caller must provide feed and close.
            if (Ops.IsTrue(Ops.Not(parser)))
            {
                line = 572;
                parser = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(XMLTreeBuilder, context, "XMLTreeBuilder"));
            }
            line = 573;
            // The whole source goes to the parser in one feed call, and close then returns the
            // root element built by the parser's target.
            Ops.CallWithContext(context, Ops.GetAttr(context, parser, new SymbolId(symbol_feed)), source);
            line = 574;
            object root = Ops.CallWithContext(context, Ops.GetAttr(context, parser, new SymbolId(symbol_close)));
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            // The root is stored first, and _do_encoding is then given the value read back from
            // _root, so the converted tree is the one the tree object holds.
            Ops.SetAttrStackHelper(root, self, new SymbolId(symbol__root), context);
            line = 575;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__do_encoding)), Ops.GetAttr(context, self, new SymbolId(symbol__root)));
            line = 576;
            // The return value is the root element, not the tree object itself.
            result = Ops.GetAttr(context, self, new SymbolId(symbol__root));
            done = true;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, @"SE Framework\src\ElementTree.py", line, "parsestring", ref traceHandled);
        }
        return result;
    }

    // ElementTree._do_encoding
    public static object _do_encoding(FunctionEnvironment16Dictionary context, object self, object Element)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            // Rewrites the element in place: tag, text and each attribute value become str(...) of
            // themselves, and children are handled by recursive calls through self._do_encoding.
            // For example, tag "a" with attrib {"n": 5} leaves attrib {"n": "5"}. Attribute names
            // and tail are left as they are, and null fields are skipped.
            line = 579;
            if (Ops.IsNotRetBool(Ops.GetAttr(context, Element, new SymbolId(symbol_tag)), null))
            {
                line = 580;
                object tag = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetAttr(context, Element, new SymbolId(symbol_tag)));
                if (Element == Uninitialized.instance) Ops.ThrowUnboundLocalError("Element");
                Ops.SetAttrStackHelper(tag, Element, new SymbolId(symbol_tag), context);
            }
            line = 581;
            if (Ops.IsNotRetBool(Ops.GetAttr(context, Element, SymbolTable.StringToId("text")), null))
            {
                line = 582;
                object text = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), Ops.GetAttr(context, Element, SymbolTable.StringToId("text")));
                if (Element == Uninitialized.instance) Ops.ThrowUnboundLocalError("Element");
                Ops.SetAttrStackHelper(text, Element, SymbolTable.StringToId("text"), context);
            }
            line = 583;
            if (Ops.IsNotRetBool(Ops.GetAttr(context, Element, new SymbolId(symbol_attrib)), null))
            {
                line = 584;
                // Each item from attrib.items() must unpack into exactly two values; any other
                // count raises the ValueError built by ValueErrorForUnpackMismatch.
                IEnumerator items = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, Element, new SymbolId(symbol_attrib)), SymbolTable.StringToId("items"))));
                while (items.MoveNext())
                {
                    int expected = 2;
                    object[] values = new object[expected];
                    IEnumerator unpack = Ops.GetEnumeratorForUnpack(items.Current);
                    int found = Ops.GetEnumeratorValues(unpack, ref values);
                    if (expected != found) throw Ops.ValueErrorForUnpackMismatch(expected, found);
                    object attrib_name = values[0];
                    object value = values[1];
                    line = 585;
                    // The converted value is written back under the same key, so the attribute
                    // count stays the same and only the values change.
                    object converted = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), value);
                    if (Element == Uninitialized.instance) Ops.ThrowUnboundLocalError("Element");
                    object attrib = Ops.GetAttr(context, Element, new SymbolId(symbol_attrib));
                    if (attrib_name == Uninitialized.instance) Ops.ThrowUnboundLocalError("attrib_name");
                    Ops.SetIndexStackHelper(converted, attrib, attrib_name);
                }
            }
            line = 587;
            // getchildren is called once to skip an empty child list and again to iterate;
            // recursion depth equals the depth of the element tree.
            if (Ops.IsTrue(Ops.CallWithContext(context, Ops.GetAttr(context, Element, new SymbolId(symbol_getchildren)))))
            {
                line = 588;
                IEnumerator children = Ops.GetEnumeratorForIteration(Ops.CallWithContext(context, Ops.GetAttr(context, Element, new SymbolId(symbol_getchildren))));
                while (children.MoveNext())
                {
                    object child = children.Current;
                    line = 589;
                    Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__do_encoding)), child);
                }
            }
            result = null;
            done = true;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, @"SE Framework\src\ElementTree.py", line, "_do_encoding", ref traceHandled);
        }
        return result;
    }

    // ElementTree.getiterator
    public static object ElementTree_getiterator(FunctionEnvironment16Dictionary context, object self, object tag)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            line = 600;
            // Asserts that a root is present, then delegates to the root's getiterator, where a
            // tag of None selects every element.
            if (!Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol__root)), null)) throw Ops.AssertionError(Converter.ConvertToString(null));
            line = 601;
            result = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__root)), new SymbolId(symbol_getiterator)), tag);
            done = true;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, @"SE Framework\src\ElementTree.py", line, "getiterator", ref traceHandled);
        }
        return result;
    }

    // ElementTree.find
    public static object ElementTree_find(FunctionEnvironment16Dictionary context, object self, object path)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            line = 612;
            if (!Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol__root)), null)) throw Ops.AssertionError(Converter.ConvertToString(null));
            line = 613;
            // When the first character is "/", the path gets a "." prefix, so "/a" becomes "./a";
            // an empty path slices to "" and passes through unchanged to the root's find.
            if (Ops.EqualRetBool(Ops.GetIndex(path, Ops.MakeSlice(null, bhj, null)), "/"))
            {
                line = 614;
                path = Ops.Add(".", path);
            }
            line = 615;
            result = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__root)), new SymbolId(symbol_find)), path);
            done = true;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, @"SE Framework\src\ElementTree.py", line, "find", ref traceHandled);
        }
        return result;
    }

    // ElementTree.findtext
    public static object ElementTree_findtext(FunctionEnvironment16Dictionary context, object self, object path, object @default)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            line = 630;
            // Same root check and "/" prefixing as find, with default passed through for the case
            // where no element matches.
            if (!Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol__root)), null)) throw Ops.AssertionError(Converter.ConvertToString(null));
            line = 631;
            if (Ops.EqualRetBool(Ops.GetIndex(path, Ops.MakeSlice(null, bhj, null)), "/"))
            {
                line = 632;
                path = Ops.Add(".", path);
            }
            line = 633;
            result = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__root)), new SymbolId(symbol_findtext)), path, @default);
            done = true;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, @"SE Framework\src\ElementTree.py", line, "findtext", ref traceHandled);
        }
        return result;
    }

    // ElementTree.findall
    public static object ElementTree_findall(FunctionEnvironment16Dictionary context, object self, object path)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            line = 645;
            // Same root check and "/" prefixing as find; the root's findall returns the list of
            // matches.
            if (!Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol__root)), null)) throw Ops.AssertionError(Converter.ConvertToString(null));
            line = 646;
            if (Ops.EqualRetBool(Ops.GetIndex(path, Ops.MakeSlice(null, bhj, null)), "/"))
            {
                line = 647;
                path = Ops.Add(".", path);
            }
            line = 648;
            result = Ops.CallWithContext(context, Ops.GetAttr(context, Ops.GetAttr(context, self, new SymbolId(symbol__root)), new SymbolId(symbol_findall)), path);
            done = true;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, @"SE Framework\src\ElementTree.py", line, "findall", ref traceHandled);
        }
        return result;
    }

    // ElementTree.writestring
    public static object writestring(FunctionEnvironment16Dictionary context, object self)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            line = 658;
            // Serializes from the root, giving _writestring a fresh empty dict for namespaces; the
            // result is the element markup alone, with nothing placed before it.
            if (!Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol__root)), null)) throw Ops.AssertionError(Converter.ConvertToString(null));
            line = 660;
            object text = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__writestring)), Ops.GetAttr(context, self, new SymbolId(symbol__root)), Ops.MakeDict(0));
            line = 661;
            result = text;
            done = true;
        }
        finally
        {
            if (!done) Ops.UpdateTraceBack(context, @"SE Framework\src\ElementTree.py", line, "writestring", ref traceHandled);
        }
        return result;
    }

    private static Dict _ElementInterfaceClassDict(object context, object locals)
    {
        // tag, attrib, text and tail are class-level defaults of None, so an element whose text or
        // tail was never assigned reads None; __init__ sets only tag, attrib and _children on the
        // instance.
        Dict classDict = Ops.MakeDict(16);
        classDict[(object)"__module__"] = __name__;
        classDict[(object)"tag"] = null;
        classDict[(object)"attrib"] = null;
        classDict[(object)"text"] = null;
        classDict[(object)"tail"] = null;
        classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(_ElementInterface_init), new string[] { "self", "tag", "attrib" }, new object[0]);
        classDict[(object)"append"] = new Function2(myModule__py, "append", new CallTargetWithContext2(append), new string[] { "self", "element" }, new object[0]);
        // default falls back to None, so get on a missing key returns None unless the caller
        // passes a value.
        classDict[(object)"get"] = new Function3(myModule__py, "get", new CallTargetWithContext3(get), new string[] { "self", "key", "default" }, new object[] { null });
        classDict[(object)"set"] = new Function3(myModule__py, "set", new CallTargetWithContext3(set), new string[] { "self", "key", "value" }, new object[0]);
        classDict[(object)"keys"] = new Function1(myModule__py, "keys", new CallTargetWithContext1(keys), new string[] { "self" }, new object[0]);
        classDict[(object)"items"] = new Function1(myModule__py, "items", new CallTargetWithContext1(items), new string[] { "self" }, new object[0]);
        classDict[(object)"getchildren"] = new Function1(myModule__py, "getchildren", new CallTargetWithContext1(getchildren), new string[] { "self" }, new object[0]);
        classDict[(object)"getiterator"] = new Function2(myModule__py, "getiterator", new CallTargetWithContext2(_ElementInterface_getiterator), new string[] { "self", "tag" }, new object[] { null });
        classDict[(object)"find"] = new Function2(myModule__py, "find", new CallTargetWithContext2(_ElementInterface_find), new string[] { "self", "path" }, new object[0]);
        classDict[(object)"findtext"] = new Function3(myModule__py, "findtext", new CallTargetWithContext3(_ElementInterface_findtext), new string[] { "self", "path", "default" }, new object[] { null });
        classDict[(object)"findall"] = new Function2(myModule__py, "findall", new CallTargetWithContext2(_ElementInterface_findall), new string[] { "self", "path" }, new object[0]);
        return classDict;
    }

    private static Dict QNameClassDict(object context, object locals)
    {
        Dict classDict = Ops.MakeDict(4);
        classDict[(object)"__module__"] = __name__;
        // tag defaults to None, in which case text_or_uri is stored as the full text.
        classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(QName_init), new string[] { "self", "text_or_uri", "tag" }, new object[] { null });
        classDict[(object)"__str__"] = new Function1(myModule__py, "__str__", new CallTargetWithContext1(QName_str), new string[] { "self" }, new object[0]);
        classDict[(object)"__cmp__"] = new Function2(myModule__py, "__cmp__", new CallTargetWithContext2(QName_cmp), new string[] { "self", "other" }, new object[0]);
        return classDict;
    }

    private static Dict ElementTreeClassDict(object context, object locals)
    {
        Dict classDict = Ops.MakeDict(14);
        classDict[(object)"__module__"] = __name__;
        // element defaults to None, giving an empty tree that parse, parsestring or _setroot fill
        // later.
        classDict[(object)"__init__"] = new Function2(myModule__py, "__init__", new CallTargetWithContext2(ElementTree_init), new string[] { "self", "element" }, new object[] { null });
        classDict[(object)"getroot"] = new Function1(myModule__py, "getroot", new CallTargetWithContext1(getroot), new string[] { "self" }, new object[0]);
        classDict[(object)"_setroot"] = new Function2(myModule__py, "_setroot", new CallTargetWithContext2(_setroot), new string[] { "self", "element" }, new object[0]);
        classDict[(object)"parse"] = new Function3(myModule__py, "parse", new CallTargetWithContext3(ElementTree_parse), new string[] { "self", "source", "parser" }, new object[] { null });
        classDict[(object)"parsestring"] = new Function3(myModule__py, "parsestring", new CallTargetWithContext3(parsestring), new string[] { "self", "source", "parser" }, new object[] { null });
        classDict[(object)"_do_encoding"] = new Function2(myModule__py, "_do_encoding", new CallTargetWithContext2(_do_encoding), new string[] { "self", "Element" }, new object[0]);
        classDict[(object)"getiterator"] = new Function2(myModule__py, "getiterator", new CallTargetWithContext2(ElementTree_getiterator), new string[] { "self", "tag" }, new object[] { null });
        classDict[(object)"find"] = new Function2(myModule__py, "find", new CallTargetWithContext2(ElementTree_find), new string[] { "self", "path" }, new object[0]);
        classDict[(object)"findtext"] = new Function3(myModule__py, "findtext", new CallTargetWithContext3(ElementTree_findtext), new string[] { "self", "path", "default" }, new object[] { null });
        classDict[(object)"findall"] = new Function2(myModule__py, "findall", new CallTargetWithContext2(ElementTree_findall), new string[] { "self", "path" }, new object[0]);
        classDict[(object)"write"] = new Function2(myModule__py, "write", new CallTargetWithContext2(write), new string[] { "self", "file" }, new object[0]);
        classDict[(object)"writestring"] = new Function1(myModule__py, "writestring", new CallTargetWithContext1(writestring), new string[] { "self" }, new object[0]);
        // namespaces is carried through every recursive call of _writestring.
        classDict[(object)"_writestring"] = new Function3(myModule__py, "_writestring", new CallTargetWithContext3(_writestring), new string[] { "self", "node", "namespaces" }, new object[0]);
        return classDict;
    }

    private static Dict TreeBuilderClassDict(object context, object locals)
    {
        Dict classDict = Ops.MakeDict(7);
        classDict[(object)"__module__"] = __name__;
        // element_factory defaults to None, which TreeBuilder.__init__ replaces with
        // _ElementInterface.
        classDict[(object)"__init__"] = new Function2(myModule__py, "__init__", new CallTargetWithContext2(TreeBuilder_init), new string[] { "self", "element_factory" }, new object[] { null });
        classDict[(object)"close"] = new Function1(myModule__py, "close", new CallTargetWithContext1(TreeBuilder_close), new string[] { "self" }, new object[0]);
        classDict[(object)"_flush"] = new Function1(myModule__py, "_flush", new CallTargetWithContext1(_flush), new string[] { "self" }, new object[0]);
        classDict[(object)"data"] = new Function2(myModule__py, "data", new CallTargetWithContext2(data), new string[] { "self", "data" }, new object[0]);
        classDict[(object)"start"] = new Function3(myModule__py, "start", new CallTargetWithContext3(start), new string[] { "self", "tag", "attrs" }, new object[0]);
        classDict[(object)"end"] = new Function2(myModule__py, "end", new CallTargetWithContext2(end), new string[] { "self", "tag" }, new object[0]);
        return classDict;
    }

    private static Dict XMLTreeBuilderClassDict(object context, object locals)
    {
        Dict classDict = Ops.MakeDict(7);
        classDict[(object)"__module__"] = __name__;
        // html defaults to 0 and target to None, and __init__ replaces a None target with a new
        // TreeBuilder.
        classDict[(object)"__init__"] = new Function3(myModule__py, "__init__", new CallTargetWithContext3(XMLTreeBuilder_init), new string[] { "self", "html", "target" }, new object[] { 0, null });
        classDict[(object)"_start"] = new Function3(myModule__py, "_start", new CallTargetWithContext3(_start), new string[] { "self", "tag", "attrib" }, new object[0]);
        classDict[(object)"_end"] = new Function2(myModule__py, "_end", new CallTargetWithContext2(_end), new string[] { "self", "tag" }, new object[0]);
        classDict[(object)"_data"] = new Function2(myModule__py, "_data", new CallTargetWithContext2(_data), new string[] { "self", "text" }, new object[0]);
        classDict[(object)"feed"] = new Function2(myModule__py, "feed", new CallTargetWithContext2(feed), new string[] { "self", "data" }, new object[0]);
        classDict[(object)"close"] = new Function1(myModule__py, "close", new CallTargetWithContext1(XMLTreeBuilder_close), new string[] { "self" }, new object[0]);
        return classDict;
    }

    // _ElementInterface.__init__
    public static object _ElementInterface_init(FunctionEnvironment16Dictionary context, object self, object tag, object attrib)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // attrib is kept as given, without a copy (Element makes the copy), while _children is
            // a new list for every instance.
            line = 168; Ops.SetAttrStackHelper(tag, self, new SymbolId(symbol_tag), context);
            line = 169; Ops.SetAttrStackHelper(attrib, self, new SymbolId(symbol_attrib), context);
            line = 170; Ops.SetAttrStackHelper(Ops.MakeList(), self, new SymbolId(symbol__children), context);
            done = true; return null;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "__init__", ref traceHandled); }
    }

    // _ElementInterface.append
    public static object append(FunctionEnvironment16Dictionary context, object self, object element)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            line = 241;
            // Only objects passing iselement are added; the same element can be appended more than
            // once, and each append adds another reference to _children.
            if (!Ops.IsTrue(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(iselement, context, "iselement"), element))) throw Ops.AssertionError(Converter.ConvertToString(null));
            line = 242; Invoke(context, Ops.GetAttr(context, self, new SymbolId(symbol__children)), SymbolTable.AppendId, element);
            done = true; return null;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "append", ref traceHandled); }
    }

    // _ElementInterface.get
    public static object get(FunctionEnvironment16Dictionary context, object self, object key, object @default)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Delegates to attrib.get, so a missing key yields default rather than raising
            // KeyError.
            line = 330; object result = Invoke(context, Ops.GetAttr(context, self, new SymbolId(symbol_attrib)), symbol_get, key, @default);
            done = true; return result;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "get", ref traceHandled); }
    }

    // _ElementInterface.set
    public static object set(FunctionEnvironment16Dictionary context, object self, object key, object value)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Writes attrib[key] = value directly; since attrib is the element's own dict after
            // Element copies it, the shared default dict is not changed.
            line = 339; Ops.SetIndexStackHelper(value, Ops.GetAttr(context, self, new SymbolId(symbol_attrib)), key);
            done = true; return null;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "set", ref traceHandled); }
    }

    // _ElementInterface.keys
    public static object keys(FunctionEnvironment16Dictionary context, object self)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Returns attrib.keys() from the element's attribute dict.
            line = 348; object result = Invoke(context, Ops.GetAttr(context, self, new SymbolId(symbol_attrib)), SymbolTable.KeysId);
            done = true; return result;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "keys", ref traceHandled); }
    }

    // _ElementInterface.items
    public static object items(FunctionEnvironment16Dictionary context, object self)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Returns attrib.items(); _writestring sorts this result in place, so it depends on
            // items giving a list.
            line = 356; object result = Invoke(context, Ops.GetAttr(context, self, new SymbolId(symbol_attrib)), SymbolTable.ItemsId);
            done = true; return result;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "items", ref traceHandled); }
    }

    // _ElementInterface.getchildren
    public static object getchildren(FunctionEnvironment16Dictionary context, object self)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Returns the _children list itself rather than a copy, so a caller that changes it
            // changes the element.
            line = 278; object result = Ops.GetAttr(context, self, new SymbolId(symbol__children));
            done = true; return result;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "getchildren", ref traceHandled); }
    }

    // _ElementInterface.getiterator
    public static object _ElementInterface_getiterator(FunctionEnvironment16Dictionary context, object self, object tag)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Builds a pre-order list in which "*" means the same as None (every element). For
            // example, root a with children b (which holds c) and d gives [a, b, c, d] for no tag,
            // and [c] for the tag "c".
            line = 371; object nodes = Ops.MakeList();
            line = 372;
            if (Ops.EqualRetBool(tag, "*")) { line = 373; tag = null; }
            line = 374;
            object match = Ops.Is(tag, null);
            if (!Ops.IsTrue(match)) match = Ops.Equal(Ops.GetAttr(context, self, new SymbolId(symbol_tag)), tag);
            if (Ops.IsTrue(match)) { line = 375; Invoke(context, nodes, SymbolTable.AppendId, self); }
            line = 376;
            IEnumerator children = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol__children)));
            while (children.MoveNext())
            {
                object node = children.Current;
                // Each child's own getiterator result is added with list.extend, so a child is
                // searched by whatever getiterator method that child object has.
                line = 377; Invoke(context, nodes, SymbolTable.ExtendId, Invoke(context, node, symbol_getiterator, tag));
            }
            line = 378; done = true; return nodes;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "getiterator", ref traceHandled); }
    }

    // _ElementInterface.find
    public static object _ElementInterface_find(FunctionEnvironment16Dictionary context, object self, object path)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Scans only the direct children in order and returns the first one whose tag equals
            // path exactly, or None when there is none; no path syntax is interpreted.
            line = 290;
            IEnumerator children = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol__children)));
            while (children.MoveNext())
            {
                object elem = children.Current;
                line = 291;
                if (Ops.EqualRetBool(Ops.GetAttr(context, elem, new SymbolId(symbol_tag)), path)) { line = 292; done = true; return elem; }
            }
            line = 293; done = true; return null;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "find", ref traceHandled); }
    }

    // _ElementInterface.findtext
    public static object _ElementInterface_findtext(FunctionEnvironment16Dictionary context, object self, object path, object @default)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Goes through self.find, so a find override on a subclass changes what findtext sees;
            // no match returns default, and a match with None or empty text returns "".
            line = 305; object elem = Invoke(context, self, symbol_find, path);
            line = 306;
            if (Ops.IsRetBool(elem, null)) { line = 307; done = true; return @default; }
            line = 308;
            object text = Ops.GetAttr(context, elem, SymbolTable.StringToId("text"));
            if (!Ops.IsTrue(text)) text = "";
            done = true; return text;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "findtext", ref traceHandled); }
    }

    // _ElementInterface.findall
    public static object _ElementInterface_findall(FunctionEnvironment16Dictionary context, object self, object path)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Collects the direct children whose tag equals path, in child order; an empty list
            // means no match.
            line = 318; object found = Ops.MakeList();
            IEnumerator children = Ops.GetEnumeratorForIteration(Ops.GetAttr(context, self, new SymbolId(symbol__children)));
            while (children.MoveNext())
            {
                object elem = children.Current;
                if (Ops.EqualRetBool(Ops.GetAttr(context, elem, new SymbolId(symbol_tag)), path)) Invoke(context, found, SymbolTable.AppendId, elem);
            }
            line = 319; done = true; return found;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "findall", ref traceHandled); }
    }

    // Element(tag, attrib={})
    public static object Element_impl(object tag, object attrib)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            line = 396;
            // attrib.copy() gives each element its own dict, because the default {} is one object
            // shared by every call that omits attrib; without the copy, set on one element would
            // show up on all of them.
            object result = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(_ElementInterface, myModule__py, "_ElementInterface"), tag, Invoke(myModule__py, attrib, symbol_copy));
            done = true; return result;
        }
        finally { if (!done) Ops.UpdateTraceBack(myModule__py, SourceFile, line, "Element", ref traceHandled); }
    }

    // SubElement(parent, tag, attrib={})
    public static object SubElement_impl(object parent, object tag, object attrib)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Goes through Element, so attrib is copied, then attaches the child with
            // parent.append, which asserts iselement, and returns the new child rather than the
            // parent.
            line = 416; object element = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(Element, myModule__py, "Element"), tag, attrib);
            line = 417; Invoke(myModule__py, parent, SymbolTable.AppendId, element);
            line = 418; done = true; return element;
        }
        finally { if (!done) Ops.UpdateTraceBack(myModule__py, SourceFile, line, "SubElement", ref traceHandled); }
    }

    // QName.__init__
    public static object QName_init(FunctionEnvironment8Dictionary context, object self, object text_or_uri, object tag)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            line = 510;
            // A truthy tag gives the text "{uri}tag": QName("ns", "a") stores "{ns}a". A falsy tag
            // ("" or None) stores text_or_uri unchanged.
            if (Ops.IsTrue(tag)) { line = 511; text_or_uri = Ops.Mod("{%s}%s", Ops.MakeTuple(new object[] { text_or_uri, tag })); }
            line = 512; Ops.SetAttrStackHelper(text_or_uri, self, SymbolTable.StringToId("text"), context);
            done = true; return null;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "__init__", ref traceHandled); }
    }

    // QName.__str__
    public static object QName_str(FunctionEnvironment8Dictionary context, object self)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Returns the stored text as it is, with no conversion.
            line = 514; object result = Ops.GetAttr(context, self, SymbolTable.StringToId("text"));
            done = true; return result;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "__str__", ref traceHandled); }
    }

    // ElementTree.parse
    public static object ElementTree_parse(FunctionEnvironment16Dictionary context, object self, object source, object parser)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            line = 562;
            // A source without a read attribute is treated as a filename and opened in binary
            // mode; the content is read with a single read() call and handed to self.parsestring
            // with parser.
            if (!Ops.IsTrue(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(hasattr.CurrentValue, context, "hasattr"), source, "read")))
            {
                line = 563; source = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(open.CurrentValue, context, "open"), source, "rb");
            }
            line = 564; object result = Invoke(context, self, symbol_parsestring, Invoke(context, source, symbol_read), parser);
            done = true; return result;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "parse", ref traceHandled); }
    }

    // ElementTree.write
    public static object write(FunctionEnvironment16Dictionary context, object self, object file)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            line = 651;
            // opened is true when file has no write attribute and is therefore opened here in
            // binary mode; only that file is closed at the end, and a file object from the caller
            // stays open.
            if (!Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol__root)), null)) throw Ops.AssertionError(Converter.ConvertToString(null));
            line = 652;
            object opened = Ops.Not(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(hasattr.CurrentValue, context, "hasattr"), file, "write"));
            if (Ops.IsTrue(opened)) { line = 653; file = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(open.CurrentValue, context, "open"), file, "wb"); }
            // The whole serialization from self.writestring is written with one write call.
            line = 654; Invoke(context, file, symbol_write, Invoke(context, self, symbol_writestring));
            if (Ops.IsTrue(opened)) { line = 655; Invoke(context, file, symbol_close); }
            done = true; return null;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "write", ref traceHandled); }
    }

    // ElementTree._writestring
    public static object _writestring(FunctionEnvironment16Dictionary context, object self, object node, object namespaces)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Builds the markup for one node, its attributes, its content and its tail. For
            // example, tag a with attrib {"y": "2", "x": "1"}, text "hi" and one child b (no text,
            // tail "!") gives <a x="1" y="2">hi<b />!</a>. The tag itself is inserted as it
            // stands.
            line = 666; object tag = Ops.GetAttr(context, node, new SymbolId(symbol_tag));
            line = 667; object text = Ops.Add("<", tag);
            line = 668; object items = Invoke(context, node, symbol_items);
            if (Ops.IsTrue(items))
            {
                // items() is sorted in place; with key/value pairs this orders attributes by name
                // first, so the output order does not depend on dict order.
                line = 669; Invoke(context, items, symbol_sort);
                IEnumerator pairs = Ops.GetEnumeratorForIteration(items);
                while (pairs.MoveNext())
                {
                    object[] values = new object[2];
                    int found = Ops.GetEnumeratorValues(Ops.GetEnumeratorForUnpack(pairs.Current), ref values);
                    // Each attribute item must unpack into exactly two values before it is
                    // written.
                    if (found != 2) throw Ops.ValueErrorForUnpackMismatch(2, found);
                    // The attribute value goes through _escape_attrib and sits inside double
                    // quotes; the name is inserted as it stands.
                    line = 671; text = Ops.InPlaceAdd(text, Ops.Mod(" %s=\"%s\"", Ops.MakeTuple(new object[] { values[0], Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(_escape_attrib, context, "_escape_attrib"), values[1]) })));
                }
            }
            line = 672;
            object nodeText = Ops.GetAttr(context, node, SymbolTable.StringToId("text"));
            object content = nodeText;
            // Content exists when text is truthy or the child list is non-empty; empty text and no
            // children give the self-closing form " />".
            if (!Ops.IsTrue(content)) content = Invoke(context, node, symbol_getchildren);
            if (Ops.IsTrue(content))
            {
                line = 673; text = Ops.InPlaceAdd(text, ">");
                // Text is escaped with _escape_cdata only when truthy; None or "" adds nothing
                // between the tags.
                if (Ops.IsTrue(nodeText)) { line = 675; text = Ops.InPlaceAdd(text, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(_escape_cdata, context, "_escape_cdata"), nodeText)); }
                line = 676;
                IEnumerator children = Ops.GetEnumeratorForIteration(Invoke(context, node, symbol_getchildren));
                while (children.MoveNext())
                {
                    // Each child is written recursively with the same namespaces dict, and each
                    // child's tail is added by that child's own call, right after its closing tag.
                    line = 677; text = Ops.InPlaceAdd(text, Invoke(context, self, symbol__writestring, children.Current, namespaces));
                }
                line = 678; text = Ops.InPlaceAdd(text, Ops.Add(Ops.Add("</", tag), ">"));
            }
            else
            {
                line = 680; text = Ops.InPlaceAdd(text, " />");
            }
            line = 681;
            // The tail follows the element even for the root, so text stored as the root's tail
            // appears after its closing tag.
            object tail = Ops.GetAttr(context, node, new SymbolId(symbol_tail));
            if (Ops.IsTrue(tail)) { line = 682; text = Ops.InPlaceAdd(text, Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(_escape_cdata, context, "_escape_cdata"), tail)); }
            line = 683; done = true; return text;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "_writestring", ref traceHandled); }
    }

    // iselement(element)
    public static object iselement_impl(object element)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            line = 699;
            // Returns the isinstance result and, only when that is false, the result of
            // hasattr(element, "tag"), so any object with a tag attribute counts as an element.
            object result = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(isinstance.CurrentValue, myModule__py, "isinstance"), element, Ops.CheckInitializedOrBuiltin(_ElementInterface, myModule__py, "_ElementInterface"));
            if (!Ops.IsTrue(result)) result = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(hasattr.CurrentValue, myModule__py, "hasattr"), element, "tag");
            done = true; return result;
        }
        finally { if (!done) Ops.UpdateTraceBack(myModule__py, SourceFile, line, "iselement", ref traceHandled); }
    }

    // _escape_cdata(text)
    public static object _escape_cdata_impl(object text)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // "&" is replaced first so the ampersands of entities added by later steps are not
            // escaped again: "a<&" becomes "a&lt;&amp;". Quotes are left as they are, and text
            // must offer replace.
            line = 742; text = Invoke(myModule__py, text, symbol_replace, "&", "&amp;");
            line = 743; text = Invoke(myModule__py, text, symbol_replace, "<", "&lt;");
            line = 744; text = Invoke(myModule__py, text, symbol_replace, ">", "&gt;");
            line = 745; done = true; return text;
        }
        finally { if (!done) Ops.UpdateTraceBack(myModule__py, SourceFile, line, "_escape_cdata", ref traceHandled); }
    }

    // _escape_attrib(text)
    public static object _escape_attrib_impl(object text)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Besides the characters _escape_cdata handles, both quote kinds and newline are
            // replaced, so the value fits inside the double quotes _writestring uses and a newline
            // stays a newline under XML attribute-value normalization.
            line = 754; text = Invoke(myModule__py, text, symbol_replace, "&", "&amp;");
            line = 755; text = Invoke(myModule__py, text, symbol_replace, "'", "&apos;");
            line = 756; text = Invoke(myModule__py, text, symbol_replace, "\"", "&quot;");
            line = 757; text = Invoke(myModule__py, text, symbol_replace, "<", "&lt;");
            line = 758; text = Invoke(myModule__py, text, symbol_replace, ">", "&gt;");
            line = 759; text = Invoke(myModule__py, text, symbol_replace, "\n", "&#10;");
            line = 760; done = true; return text;
        }
        finally { if (!done) Ops.UpdateTraceBack(myModule__py, SourceFile, line, "_escape_attrib", ref traceHandled); }
    }

    // parse(source, parser=None)
    public static object parse_impl(object source, object parser)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Creates an empty tree from the class in bhh, loads it through the tree's parse, and
            // returns the tree, unlike XML, which returns the root element.
            line = 808; object tree = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(bhh, myModule__py, "ElementTree"));
            line = 809; Invoke(myModule__py, tree, symbol_parse, source, parser);
            line = 810; done = true; return tree;
        }
        finally { if (!done) Ops.UpdateTraceBack(myModule__py, SourceFile, line, "parse", ref traceHandled); }
    }

    // XML(text)
    public static object XML_impl(object text)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Parses with a new default XMLTreeBuilder and returns the root element; unlike
            // ElementTree.parsestring, it does not convert values with _do_encoding.
            line = 913; object parser = Ops.CallWithContext(myModule__py, Ops.CheckInitializedOrBuiltin(XMLTreeBuilder, myModule__py, "XMLTreeBuilder"));
            line = 914; Invoke(myModule__py, parser, symbol_feed, text);
            line = 915; object result = Invoke(myModule__py, parser, symbol_close);
            done = true; return result;
        }
        finally { if (!done) Ops.UpdateTraceBack(myModule__py, SourceFile, line, "XML", ref traceHandled); }
    }

    // TreeBuilder.__init__
    public static object TreeBuilder_init(FunctionEnvironment16Dictionary context, object self, object element_factory)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Sets up builder state: _data holds pending text pieces, _elem is the stack of open
            // elements, _last is the element most recently started or ended, and _tail chooses
            // whether pending text goes to _last.tail (1) or _last.text (0).
            line = 977; Ops.SetAttrStackHelper(Ops.MakeList(), self, new SymbolId(symbol__data), context);
            line = 978; Ops.SetAttrStackHelper(Ops.MakeList(), self, new SymbolId(symbol__elem), context);
            line = 979; Ops.SetAttrStackHelper(null, self, new SymbolId(symbol__last), context);
            line = 980; Ops.SetAttrStackHelper(null, self, new SymbolId(symbol__tail), context);
            line = 981;
            // A None factory becomes _ElementInterface; whatever factory is used is called as
            // factory(tag, attrs) in start.
            if (Ops.IsRetBool(element_factory, null)) { line = 982; element_factory = Ops.CheckInitializedOrBuiltin(_ElementInterface, context, "_ElementInterface"); }
            line = 983; Ops.SetAttrStackHelper(element_factory, self, new SymbolId(symbol__factory), context);
            done = true; return null;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "__init__", ref traceHandled); }
    }

    // TreeBuilder.close
    public static object TreeBuilder_close(FunctionEnvironment16Dictionary context, object self)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            line = 992;
            // Requires an empty open-element stack ("missing end tags") and a non-None _last
            // ("missing toplevel element"); after the final end call, _last is the outermost
            // element, and that is what close returns.
            if (!Ops.EqualRetBool(Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(len.CurrentValue, context, "len"), Ops.GetAttr(context, self, new SymbolId(symbol__elem))), 0)) throw Ops.AssertionError(Converter.ConvertToString("missing end tags"));
            line = 993;
            if (!Ops.IsNotRetBool(Ops.GetAttr(context, self, new SymbolId(symbol__last)), null)) throw Ops.AssertionError(Converter.ConvertToString("missing toplevel element"));
            line = 994; object result = Ops.GetAttr(context, self, new SymbolId(symbol__last));
            done = true; return result;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "close", ref traceHandled); }
    }

    // TreeBuilder._flush
    public static object _flush(FunctionEnvironment16Dictionary context, object self)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            line = 997;
            // Runs only when text pieces are pending. The pieces are joined and assigned to
            // _last.tail after an end, or to _last.text after a start: pieces "x" and "y" after
            // start of a give a.text "xy". Text arriving before any element is dropped, since
            // _last is None, though the list is still reset.
            if (Ops.IsTrue(Ops.GetAttr(context, self, new SymbolId(symbol__data))))
            {
                line = 998;
                object last = Ops.GetAttr(context, self, new SymbolId(symbol__last));
                if (Ops.IsNotRetBool(last, null))
                {
                    line = 999; object text = Invoke(context, "", symbol_join, Ops.GetAttr(context, self, new SymbolId(symbol__data)));
                    line = 1000;
                    if (Ops.IsTrue(Ops.GetAttr(context, self, new SymbolId(symbol__tail)))) { line = 1002; Ops.SetAttrStackHelper(text, last, new SymbolId(symbol_tail), context); }
                    else { line = 1005; Ops.SetAttrStackHelper(text, last, SymbolTable.StringToId("text"), context); }
                }
                line = 1006; Ops.SetAttrStackHelper(Ops.MakeList(), self, new SymbolId(symbol__data), context);
            }
            done = true; return null;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "_flush", ref traceHandled); }
    }

    // TreeBuilder.data
    public static object data(FunctionEnvironment16Dictionary context, object self, object data)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Only buffers the piece; it is attached at the next start or end through _flush,
            // where consecutive data calls become one string.
            line = 1014; Invoke(context, Ops.GetAttr(context, self, new SymbolId(symbol__data)), SymbolTable.AppendId, data);
            done = true; return null;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "data", ref traceHandled); }
    }

    // TreeBuilder.start
    public static object start(FunctionEnvironment16Dictionary context, object self, object tag, object attrs)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Pending text is flushed first, while _last still names its owner. For
            // "<a>x<b/>y</a>": start a pushes a; "x" is buffered; start b flushes a.text = "x" and
            // appends b to a; end b sets _tail to 1; end a flushes b.tail = "y"; close returns a.
            line = 1024; Invoke(context, self, symbol__flush);
            line = 1025; object elem = Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__factory)), tag, attrs);
            Ops.SetAttrStackHelper(elem, self, new SymbolId(symbol__last), context);
            line = 1026;
            object stack = Ops.GetAttr(context, self, new SymbolId(symbol__elem));
            // Only a non-empty stack has a parent at its top (index -1); the first element is
            // pushed without being appended anywhere.
            if (Ops.IsTrue(stack)) { line = 1027; Invoke(context, Ops.GetIndex(stack, -1), SymbolTable.AppendId, elem); }
            line = 1028; Invoke(context, stack, SymbolTable.AppendId, elem);
            // Setting _tail to 0 sends the text that follows to the new element's text.
            line = 1029; Ops.SetAttrStackHelper(0, self, new SymbolId(symbol__tail), context);
            line = 1030; done = true; return elem;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "start", ref traceHandled); }
    }

    // TreeBuilder.end
    public static object end(FunctionEnvironment16Dictionary context, object self, object tag)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            line = 1039; Invoke(context, self, symbol__flush);
            // Popping an empty stack fails in list.pop; the popped element becomes _last before
            // its tag is checked, and a different tag raises AssertionError naming the expected
            // and received tags.
            line = 1040; object last = Invoke(context, Ops.GetAttr(context, self, new SymbolId(symbol__elem)), symbol_pop);
            Ops.SetAttrStackHelper(last, self, new SymbolId(symbol__last), context);
            line = 1041;
            if (!Ops.EqualRetBool(Ops.GetAttr(context, last, new SymbolId(symbol_tag)), tag))
                throw Ops.AssertionError(Converter.ConvertToString(Ops.Mod("end tag mismatch (expected %s, got %s)", Ops.MakeTuple(new object[] { Ops.GetAttr(context, last, new SymbolId(symbol_tag)), tag }))));
            // Setting _tail to 1 sends the text that follows to the closed element's tail.
            line = 1044; Ops.SetAttrStackHelper(1, self, new SymbolId(symbol__tail), context);
            line = 1045; done = true; return last;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "end", ref traceHandled); }
    }

    // XMLTreeBuilder.__init__
    public static object XMLTreeBuilder_init(FunctionEnvironment16Dictionary context, object self, object html, object target)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Imports a module named expat, creates its parser and stores it on self; a None
            // target becomes a new TreeBuilder.
            line = 1072; object expat = Ops.Import(context, "expat");
            line = 1073; object parser = Invoke(context, expat, symbol_ParserCreate);
            Ops.SetAttrStackHelper(parser, self, new SymbolId(symbol__parser), context);
            line = 1074;
            if (Ops.IsRetBool(target, null)) { line = 1075; target = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(TreeBuilder, context, "TreeBuilder")); }
            line = 1076; Ops.SetAttrStackHelper(target, self, new SymbolId(symbol__target), context);
            // The handlers are self's bound _start, _end and _data, which read self._target on
            // every event, so expat events reach the target's start, end and data.
            line = 1079; Ops.SetAttrStackHelper(Ops.GetAttr(context, self, new SymbolId(symbol__start)), parser, new SymbolId(symbol_StartElementHandler), context);
            line = 1080; Ops.SetAttrStackHelper(Ops.GetAttr(context, self, new SymbolId(symbol__end)), parser, new SymbolId(symbol_EndElementHandler), context);
            line = 1081; Ops.SetAttrStackHelper(Ops.GetAttr(context, self, new SymbolId(symbol__data)), parser, new SymbolId(symbol_CharacterDataHandler), context);
            done = true; return null;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "__init__", ref traceHandled); }
    }

    // XMLTreeBuilder._start
    public static object _start(FunctionEnvironment16Dictionary context, object self, object tag, object attrib)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Forwards tag and attribute dict unchanged and returns whatever the target's start
            // returns.
            line = 1120; object result = Invoke(context, Ops.GetAttr(context, self, new SymbolId(symbol__target)), symbol_start, tag, attrib);
            done = true; return result;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "_start", ref traceHandled); }
    }

    // XMLTreeBuilder._end
    public static object _end(FunctionEnvironment16Dictionary context, object self, object tag)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Forwards the end tag and returns the target's result, which for TreeBuilder is the
            // closed element.
            line = 1137; object result = Invoke(context, Ops.GetAttr(context, self, new SymbolId(symbol__target)), symbol_end, tag);
            done = true; return result;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "_end", ref traceHandled); }
    }

    // XMLTreeBuilder._data
    public static object _data(FunctionEnvironment16Dictionary context, object self, object text)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Forwards the text to the target's data and returns None.
            line = 1134; Invoke(context, Ops.GetAttr(context, self, new SymbolId(symbol__target)), symbol_data, text);
            done = true; return null;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "_data", ref traceHandled); }
    }

    // XMLTreeBuilder.feed
    public static object feed(FunctionEnvironment16Dictionary context, object self, object data)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Parse with a final flag of 0 accepts the document in pieces across several feed
            // calls; handlers fire during each call.
            line = 1164; Invoke(context, Ops.GetAttr(context, self, new SymbolId(symbol__parser)), symbol_Parse, data, 0);
            done = true; return null;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "feed", ref traceHandled); }
    }

    // XMLTreeBuilder.close
    public static object XMLTreeBuilder_close(FunctionEnvironment16Dictionary context, object self)
    {
        bool traceHandled = false; int line = 0; bool done = false;
        try
        {
            // Parse("", 1) marks the end of input so the parser can finish; then the target's
            // close returns the root, which for TreeBuilder runs its stack and root checks.
            line = 1172; Invoke(context, Ops.GetAttr(context, self, new SymbolId(symbol__parser)), symbol_Parse, "", 1);
            line = 1173; object tree = Invoke(context, Ops.GetAttr(context, self, new SymbolId(symbol__target)), symbol_close);
            line = 1175; done = true; return tree;
        }
        finally { if (!done) Ops.UpdateTraceBack(context, SourceFile, line, "close", ref traceHandled); }
    }
}
