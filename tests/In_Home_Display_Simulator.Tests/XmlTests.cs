using System.IO;
using IronPython.Runtime.Operations;
using Xunit;

namespace In_Home_Display_Simulator.Tests
{
    public class ElementTreeTests
    {
        [Fact]
        public void XmlStringParsesIntoElementsAndWritesBack()
        {
            object et = Py.Import("ElementTree");
            object tree = Ops.Call(Py.Attr(et, "ElementTree"));
            string xml = "<rci_request version=\"1.1\"><do_command target=\"echo\"><ping a=\"1\" b=\"x &amp; y\">hi<b>bold</b> tail</ping><empty /></do_command></rci_request>";
            object root = Py.Call(tree, "parsestring", xml);
            Assert.Equal("rci_request", Py.Attr(root, "tag"));
            Assert.Equal("1.1", Py.Call(root, "get", "version"));
            object ping = Py.Call(Py.Items(Py.Call(root, "getchildren"))[0], "find", "ping");
            Assert.Equal("x & y", Py.Call(ping, "get", "b"));
            Assert.Equal("hi", Py.Attr(ping, "text"));
            Assert.Equal(" tail", Py.Attr(Py.Call(ping, "find", "b"), "tail"));
            Assert.Equal(xml, Py.Call(tree, "writestring"));
            Py.Call(tree, "write", "written.xml");
            Assert.Equal(xml, File.ReadAllText("written.xml"));

            object message = Py.Call(et, "Element", "message");
            Py.Call(message, "set", "type", "list");
            Ops.SetAttrString(Py.Call(et, "SubElement", message, "item"), "text", "1 < 2");
            Assert.Equal("<message type=\"list\"><item>1 &lt; 2</item></message>", Py.Call(Ops.Call(Py.Attr(et, "ElementTree"), message), "writestring"));

            Assert.StartsWith("ExpatError", Py.Raises(() => Py.Call(Ops.Call(Py.Attr(et, "ElementTree")), "parsestring", "<a><b></a>")));
        }
    }
}
