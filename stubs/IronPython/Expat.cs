// Stand-in for Python's pyexpat module (see README.md): ParserCreate gives a parser that reads the
// document it is fed with System.Xml.XmlReader and calls the element and character data handlers.
using System.IO;
using System.Text;
using System.Xml;

namespace IronPython.Runtime.Operations
{
    public class XmlParserObject
    {
        public object StartElementHandler, EndElementHandler, CharacterDataHandler;
        readonly StringBuilder buffer = new StringBuilder();

        /// <summary>Collects the data; on the final call parses it all, raising ExpatError if it is not well-formed.</summary>
        public int Parse(string data, object isfinal = null)
        {
            buffer.Append(data);
            if (!Ops.IsTrue(isfinal ?? 0)) return 1;
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore };
            try
            {
                using (XmlReader r = XmlReader.Create(new MemoryStream(StandardModules.Latin1.GetBytes(buffer.ToString())), settings))
                    while (r.Read()) Report(r);
            }
            catch (XmlException e) { throw new PythonException(Ops.Call(PyexpatModule.ExpatError, e.Message)); }
            return 1;
        }

        void Report(XmlReader r)
        {
            switch (r.NodeType)
            {
                case XmlNodeType.Element:
                    string name = r.Name; bool empty = r.IsEmptyElement;
                    Dict attrs = new Dict();
                    while (r.MoveToNextAttribute()) attrs[r.Name] = r.Value;
                    if (StartElementHandler != null) Ops.Call(StartElementHandler, name, attrs);
                    if (empty && EndElementHandler != null) Ops.Call(EndElementHandler, name);
                    break;
                case XmlNodeType.EndElement:
                    if (EndElementHandler != null) Ops.Call(EndElementHandler, r.Name);
                    break;
                case XmlNodeType.Text: case XmlNodeType.CDATA: case XmlNodeType.Whitespace: case XmlNodeType.SignificantWhitespace:
                    if (CharacterDataHandler != null) Ops.Call(CharacterDataHandler, r.Value);
                    break;
            }
        }
    }

    public static class PyexpatModule
    {
        public static readonly PythonClass ExpatError = Builtins.NewException("pyexpat", "ExpatError", "Exception");
        public static readonly PythonClass error = ExpatError;
        public static XmlParserObject ParserCreate(object encoding = null, object namespace_separator = null) { return new XmlParserObject(); }
    }
}
