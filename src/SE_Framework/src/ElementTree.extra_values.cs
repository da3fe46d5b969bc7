/*
 * Lets a compiled Python module's global names be rebound from outside by numeric symbol id.
 * TrySetExtraValue compares the id against a fixed run of checks and stores the incoming object in
 * the matching static member of ElementTree, while GetExtraKeys hands back a prepared array of
 * symbol ids. There are two kinds of target: plain static members that are replaced outright, and
 * holder members whose CurrentValue is written, so the holder object itself stays in place. The
 * first matching check wins and returns true. An id that matches nothing leaves all state as it
 * was and returns false.
 */
using IronPython.Runtime; 
using IronPython.Runtime.Operations; 
using IronPython.Modules; 
public partial class ElementTree: IronPython.Compiler.CompiledModule  {
    /// <summary>
    /// The checks run top to bottom and each one ends in return true, so a call writes at most one
    /// member. The value is stored without any type check or conversion here. For example, passing
    /// the id held in symbol_parse writes only ElementTree.parse and returns before any later check
    /// is evaluated.
    /// </summary>
    public override bool TrySetExtraValue(IronPython.Runtime.SymbolId symbol, object value) {
        // Some checks compare against literal ids and others against symbol_ fields; both forms
        // only test symbol.Id for equality, so the order matters only if two checks share the same
        // id.
        if (symbol.Id == 76) {
            // __doc__ is a holder: writing its CurrentValue leaves the holder reference itself
            // unchanged, unlike the plain assignments below, which replace the member outright.
            object newValue = value;
            ElementTree.__doc__.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == 54) {
            // Plain static members such as __name__ are replaced directly by assignment, with no
            // holder in between.
            ElementTree.__name__ = value;
            return true;
        }
        if (symbol.Id == symbol_VERSION) {
            ElementTree.VERSION = value;
            return true;
        }
        if (symbol.Id == symbol___version__) {
            ElementTree.__version__ = value;
            return true;
        }
        if (symbol.Id == 97) {
            ElementTree.__all__ = value;
            return true;
        }
        if (symbol.Id == symbol__SimpleElementPath) {
            ElementTree._SimpleElementPath = value;
            return true;
        }
        if (symbol.Id == symbol_ElementPath) {
            ElementTree.ElementPath = value;
            return true;
        }
        if (symbol.Id == symbol__ElementInterface) {
            ElementTree._ElementInterface = value;
            return true;
        }
        if (symbol.Id == symbol__Element) {
            ElementTree._Element = value;
            return true;
        }
        if (symbol.Id == symbol_Element) {
            ElementTree.Element = value;
            return true;
        }
        if (symbol.Id == symbol_SubElement) {
            ElementTree.SubElement = value;
            return true;
        }
        if (symbol.Id == symbol_Comment) {
            ElementTree.Comment = value;
            return true;
        }
        if (symbol.Id == symbol_ProcessingInstruction) {
            ElementTree.ProcessingInstruction = value;
            return true;
        }
        if (symbol.Id == symbol_PI) {
            ElementTree.PI = value;
            return true;
        }
        if (symbol.Id == symbol_QName) {
            ElementTree.QName = value;
            return true;
        }
        // The id in symbol_ElementTree stores into the member bhh rather than into a member of the
        // same name.
        if (symbol.Id == symbol_ElementTree) {
            ElementTree.bhh = value;
            return true;
        }
        if (symbol.Id == symbol_iselement) {
            ElementTree.iselement = value;
            return true;
        }
        if (symbol.Id == symbol__escape_map) {
            ElementTree._escape_map = value;
            return true;
        }
        if (symbol.Id == symbol__namespace_map) {
            ElementTree._namespace_map = value;
            return true;
        }
        if (symbol.Id == symbol__raise_serialization_error) {
            ElementTree._raise_serialization_error = value;
            return true;
        }
        if (symbol.Id == symbol__escape_cdata) {
            ElementTree._escape_cdata = value;
            return true;
        }
        if (symbol.Id == symbol__escape_attrib) {
            ElementTree._escape_attrib = value;
            return true;
        }
        if (symbol.Id == symbol_fixtag) {
            ElementTree.fixtag = value;
            return true;
        }
        if (symbol.Id == symbol_parse) {
            ElementTree.parse = value;
            return true;
        }
        if (symbol.Id == symbol_iterparse) {
            ElementTree.iterparse = value;
            return true;
        }
        if (symbol.Id == symbol_XML) {
            ElementTree.XML = value;
            return true;
        }
        if (symbol.Id == symbol_XMLID) {
            ElementTree.XMLID = value;
            return true;
        }
        if (symbol.Id == symbol_fromstring) {
            ElementTree.fromstring = value;
            return true;
        }
        if (symbol.Id == symbol_TreeBuilder) {
            ElementTree.TreeBuilder = value;
            return true;
        }
        if (symbol.Id == symbol_XMLTreeBuilder) {
            ElementTree.XMLTreeBuilder = value;
            return true;
        }
        // From here to the end of the checks, every matched name (id, len, list, hash, the
        // exception types, open, range and the rest) is written through its holder's CurrentValue,
        // the same pattern as __doc__.
        if (symbol.Id == symbol_id) {
            object newValue = value;
            ElementTree.id.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_len) {
            object newValue = value;
            ElementTree.len.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_list) {
            object newValue = value;
            ElementTree.list.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_hash) {
            object newValue = value;
            ElementTree.hash.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_isinstance) {
            object newValue = value;
            ElementTree.isinstance.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_cmp) {
            object newValue = value;
            ElementTree.cmp.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_str) {
            object newValue = value;
            ElementTree.str.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_TypeError) {
            object newValue = value;
            ElementTree.TypeError.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_hasattr) {
            object newValue = value;
            ElementTree.hasattr.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_type) {
            object newValue = value;
            ElementTree.type.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_open) {
            object newValue = value;
            ElementTree.open.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_AttributeError) {
            object newValue = value;
            ElementTree.AttributeError.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_IndexError) {
            object newValue = value;
            ElementTree.IndexError.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_StopIteration) {
            object newValue = value;
            ElementTree.StopIteration.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_NameError) {
            object newValue = value;
            ElementTree.NameError.CurrentValue = newValue;
            return true;
        }
        // This check uses a literal id and writes the iter holder, following the same holder
        // pattern as the names around it.
        if (symbol.Id == 132) {
            object newValue = value;
            ElementTree.iter.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_KeyError) {
            object newValue = value;
            ElementTree.KeyError.CurrentValue = newValue;
            return true;
        }
        if (symbol.Id == symbol_range) {
            object newValue = value;
            ElementTree.range.CurrentValue = newValue;
            return true;
        }
        // This line is reached only when no check matched, so nothing has been written. Returning
        // false tells the caller that the symbol is not one of the members handled here.
        return false;
    }
    /// <summary>
    /// Returns the ExtraKeysCache field itself, so every call hands out the same array instance. A
    /// caller that changed its elements would change what later callers receive.
    /// </summary>
    public override SymbolId[] GetExtraKeys() {
        return ExtraKeysCache;
    }
}
