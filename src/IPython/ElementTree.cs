using System.Collections;
using IronPython.Compiler;
using IronPython.Runtime;
using IronPython.Runtime.Calls;
using IronPython.Runtime.Operations;

public partial class ElementTree : CompiledModule
{
    // QName.__cmp__
    public static object biz(FunctionEnvironment8Dictionary context, object self, object other)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            line = 522;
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
    public static object bjb(FunctionEnvironment16Dictionary context, object self, object element)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            line = 538;
            object valid = Ops.Is(element, null);
            if (!Ops.IsTrue(valid))
            {
                valid = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(iselement, context, "iselement"), element);
            }
            if (!Ops.IsTrue(valid)) throw Ops.AssertionError(Converter.ConvertToString(null));
            line = 539;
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
    public static object bjc(FunctionEnvironment16Dictionary context, object self)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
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
    public static object bjd(FunctionEnvironment16Dictionary context, object self, object element)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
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
    public static object bje(FunctionEnvironment16Dictionary context, object self, object source, object parser)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            line = 571;
            if (Ops.IsTrue(Ops.Not(parser)))
            {
                line = 572;
                parser = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(XMLTreeBuilder, context, "XMLTreeBuilder"));
            }
            line = 573;
            Ops.CallWithContext(context, Ops.GetAttr(context, parser, new SymbolId(symbol_feed)), source);
            line = 574;
            object root = Ops.CallWithContext(context, Ops.GetAttr(context, parser, new SymbolId(symbol_close)));
            if (self == Uninitialized.instance) Ops.ThrowUnboundLocalError("self");
            Ops.SetAttrStackHelper(root, self, new SymbolId(symbol__root), context);
            line = 575;
            Ops.CallWithContext(context, Ops.GetAttr(context, self, new SymbolId(symbol__do_encoding)), Ops.GetAttr(context, self, new SymbolId(symbol__root)));
            line = 576;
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
    public static object bjf(FunctionEnvironment16Dictionary context, object self, object Element)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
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
                    object converted = Ops.CallWithContext(context, Ops.CheckInitializedOrBuiltin(str.CurrentValue, context, "str"), value);
                    if (Element == Uninitialized.instance) Ops.ThrowUnboundLocalError("Element");
                    object attrib = Ops.GetAttr(context, Element, new SymbolId(symbol_attrib));
                    if (attrib_name == Uninitialized.instance) Ops.ThrowUnboundLocalError("attrib_name");
                    Ops.SetIndexStackHelper(converted, attrib, attrib_name);
                }
            }
            line = 587;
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
    public static object bjg(FunctionEnvironment16Dictionary context, object self, object tag)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            line = 600;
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
    public static object bjh(FunctionEnvironment16Dictionary context, object self, object path)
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
    public static object bji(FunctionEnvironment16Dictionary context, object self, object path, object @default)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            line = 630;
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
    public static object bjj(FunctionEnvironment16Dictionary context, object self, object path)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            line = 645;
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
    public static object bjk(FunctionEnvironment16Dictionary context, object self)
    {
        bool traceHandled = false;
        int line = 0;
        bool done = false;
        object result;
        try
        {
            line = 658;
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
}
