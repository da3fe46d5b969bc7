// Stand-in for Python's BaseHTTPServer, httplib and mimetypes modules (see README.md): an HTTP
// server on System.Net.Sockets.TcpListener, the legacy httplib.HTTP/HTTPS client on TcpClient
// (and SslStream), and mimetypes.guess_type on System.Web.MimeMapping. str is one char per byte.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;

namespace IronPython.Runtime.Operations
{
    static class HttpText
    {
        internal static string ReadLine(Stream s)
        {
            var sb = new StringBuilder(); int b;
            while ((b = s.ReadByte()) >= 0 && b != '\n') sb.Append((char)b);
            return sb.ToString().TrimEnd('\r');
        }
        internal static Dict ReadHeaders(Stream s)
        {
            Dict d = new Dict(); string line;
            while ((line = ReadLine(s)).Length > 0)
            {
                int i = line.IndexOf(':');
                if (i > 0) d[line.Substring(0, i).Trim().ToLowerInvariant()] = line.Substring(i + 1).Trim();
            }
            return d;
        }
        internal static void Write(Stream s, string text) { byte[] b = StandardModules.Latin1.GetBytes(text); s.Write(b, 0, b.Length); }
    }

    /// <summary>A handler's rfile: the request body the server has read, handed out by read(size).</summary>
    public class HttpRequestFile
    {
        string _rbuf;
        public HttpRequestFile(string body) { _rbuf = body; }
        public string read(int size) { string s = _rbuf.Substring(0, Math.Min(size, _rbuf.Length)); _rbuf = _rbuf.Substring(s.Length); return s; }
    }

    /// <summary>BaseHTTPServer.HTTPServer: listens at construction, serve_forever handles one request at a time.</summary>
    public class PythonHTTPServer
    {
        readonly TcpListener listener;
        readonly object handlerClass;
        public readonly Tuple server_address;

        public PythonHTTPServer(object server_address, object RequestHandlerClass)
        {
            object[] a = Ops.Iterate(server_address).ToArray();
            string host = (string)a[0];
            listener = new TcpListener(host == "" ? IPAddress.Any : IPAddress.Parse(host), Ops.ToInt32(a[1]));
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            handlerClass = RequestHandlerClass;
            this.server_address = new Tuple(host, Ops.ToInt32(a[1]));
        }

        public void serve_forever()
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var ep = (IPEndPoint)client.Client.RemoteEndPoint;
                try { Ops.Call(handlerClass, client, new Tuple(ep.Address.ToString(), ep.Port), this); }
                catch (Exception e) { Console.Error.WriteLine("Exception happened during processing of request from " + ep + "\n" + Ops.FormatException(e)); }
                finally { client.Close(); }
            }
        }
    }

    public static class BaseHTTPServerModule
    {
        public static readonly PythonClass BaseHTTPRequestHandler = MakeHandlerClass();
        public static ReflectedType HTTPServer { get { return ReflectedType.Get(typeof(PythonHTTPServer)); } }

        static PythonClass MakeHandlerClass()
        {
            Dict d = new Dict();
            d["protocol_version"] = "HTTP/1.0";
            d["__init__"] = new BuiltinFunction("__init__", a => { Handle(a[0], (TcpClient)a[1], a[2], a[3]); return null; });
            d["send_response"] = new BuiltinFunction("send_response", a => { SendResponse(a[0], a[1], a.Length > 2 ? a[2] : null); return null; });
            d["end_headers"] = new BuiltinFunction("end_headers", a => { ((PythonFile)Ops.GetAttrString(a[0], "wfile")).write("\r\n"); return null; });
            return new PythonClass("BaseHTTPServer", "BaseHTTPRequestHandler", null, d);
        }

        /// <summary>Reads the request line, headers and body, then calls the handler's do_COMMAND.</summary>
        static void Handle(object self, TcpClient client, object client_address, object server)
        {
            NetworkStream stream = client.GetStream();
            stream.ReadTimeout = 10000;
            string[] request = HttpText.ReadLine(stream).Split(' ');
            Dict headers = HttpText.ReadHeaders(stream);
            object length;
            int n = headers.TryGetValue("content-length", out length) ? int.Parse((string)length) : 0;
            var body = new StringBuilder(); int b;
            while (body.Length < n && (b = stream.ReadByte()) >= 0) body.Append((char)b);
            Ops.SetAttrString(self, "client_address", client_address);
            Ops.SetAttrString(self, "server", server);
            Ops.SetAttrString(self, "command", request[0]);
            Ops.SetAttrString(self, "path", request.Length > 1 ? request[1] : "");
            Ops.SetAttrString(self, "request_version", request.Length > 2 ? request[2] : "HTTP/0.9");
            Ops.SetAttrString(self, "headers", headers);
            Ops.SetAttrString(self, "rfile", new HttpRequestFile(body.ToString()));
            Ops.SetAttrString(self, "wfile", new PythonFile(stream, "<socket>", "wb"));
            object method;
            if (Ops.TryGetAttr(self, "do_" + request[0], out method)) Ops.Call(method);
            else SendResponse(self, 501, "Unsupported method (" + request[0] + ")");
            stream.Flush();
        }

        static void SendResponse(object self, object code, object message)
        {
            if (message == null) message = Ops.IsIntegral(code) ? System.Web.HttpWorkerRequest.GetStatusDescription(Ops.ToInt32(code)) : "";
            var w = (PythonFile)Ops.GetAttrString(self, "wfile");
            w.write(Ops.Str(Ops.GetAttrString(self, "protocol_version")) + " " + Ops.Str(code) + " " + Ops.Str(message) + "\r\n");
            w.write("Server: BaseHTTP/0.3 Python/2.4\r\nDate: " + DateTime.UtcNow.ToString("r") + "\r\n");
        }
    }

    /// <summary>httplib.HTTP and httplib.HTTPS: the legacy request API.</summary>
    public class PythonHTTP
    {
        readonly string host; readonly int port; readonly bool secure;
        TcpClient client; Stream stream;

        public PythonHTTP(string host = "", object port = null) : this(host, port, false) { }
        protected PythonHTTP(string host, object port, bool secure)
        {
            this.secure = secure;
            int i = host.LastIndexOf(':');
            this.host = i >= 0 ? host.Substring(0, i) : host;
            this.port = port != null ? Ops.ToInt32(port) : i >= 0 ? int.Parse(host.Substring(i + 1)) : secure ? 443 : 80;
        }

        Stream Stream()
        {
            if (stream != null) return stream;
            try
            {
                client = new TcpClient(host, port);
                stream = client.GetStream();
                if (secure) { var ssl = new SslStream(stream); ssl.AuthenticateAsClient(host); stream = ssl; }
                return stream;
            }
            catch (SocketException e) { throw new PythonException(Ops.Call(SocketModule.error, (int)e.SocketErrorCode, e.Message)); }
        }

        public void putrequest(string request, string selector) { HttpText.Write(Stream(), request + " " + selector + " HTTP/1.0\r\nHost: " + host + "\r\n"); }
        public void putheader(string header, params object[] values) { HttpText.Write(Stream(), header + ": " + string.Join("\r\n\t", values.Select(Ops.Str)) + "\r\n"); }
        public void endheaders() { HttpText.Write(Stream(), "\r\n"); }
        public void send(string data) { HttpText.Write(Stream(), data); }

        /// <summary>(status, reason, headers); (-1, line, None) for a reply that is not HTTP.</summary>
        public Tuple getreply()
        {
            string line = HttpText.ReadLine(Stream());
            string[] parts = line.Split(new[] { ' ' }, 3);
            int status;
            if (parts.Length < 2 || !parts[0].StartsWith("HTTP/") || !int.TryParse(parts[1], out status)) return new Tuple(-1, line, null);
            return new Tuple(status, parts.Length > 2 ? parts[2] : "", HttpText.ReadHeaders(stream));
        }
        public PythonFile getfile() { return new PythonFile(Stream(), "<socket>", "rb"); }
        public void close() { if (client != null) client.Close(); client = null; stream = null; }
    }

    public class PythonHTTPS : PythonHTTP
    {
        public PythonHTTPS(string host = "", object port = null) : base(host, port, true) { }
    }

    public static class HttplibModule
    {
        public const int HTTP_PORT = 80, HTTPS_PORT = 443;
        public static ReflectedType HTTP { get { return ReflectedType.Get(typeof(PythonHTTP)); } }
        public static ReflectedType HTTPS { get { return ReflectedType.Get(typeof(PythonHTTPS)); } }
    }

    public static class MimetypesModule
    {
        /// <summary>(type, encoding) from the file name's extension; type is None when it is not known.</summary>
        public static Tuple guess_type(string url, bool strict = true)
        {
            string ext = Path.GetExtension(url);
            string type = ext.Length > 1 ? System.Web.MimeMapping.GetMimeMapping(url) : null;
            return new Tuple(type == "application/octet-stream" ? null : type, null);
        }
    }
}
