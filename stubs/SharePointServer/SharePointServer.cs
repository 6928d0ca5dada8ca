// Stands in for a SharePoint server, which cannot be had here. It serves the part of a site that the
// add-in's SharePoint class uses, following the public FrontPage Server Extensions RPC protocol (MS-FPSE):
// POST <path>/_vti_bin/_vti_aut/author.dll with "open service" (the site check) and "put document" (store
// a document with its meta-info), behind Basic logon.
// It listens on 127.0.0.1 only and keeps each document on disk under ContentFolder (at its URL path),
// with its meta-info as "name=type|value" lines under MetaFolder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace SharePointServer
{
    public sealed class SharePointServer : IDisposable
    {
        private const string RpcPath = "/_vti_bin/_vti_aut/author.dll";
        private readonly HttpListener listener = new HttpListener();
        private readonly HashSet<string> sites = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> users = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Thread thread;

        public int Port { get; }
        public string ContentFolder { get; }
        public string MetaFolder { get; }

        /// <summary>Starts listening on a free port of 127.0.0.1, keeping documents under storageFolder.</summary>
        public SharePointServer(string storageFolder)
        {
            ContentFolder = Path.Combine(storageFolder, "content");
            MetaFolder = Path.Combine(storageFolder, "meta");
            Directory.CreateDirectory(ContentFolder);
            Directory.CreateDirectory(MetaFolder);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.AuthenticationSchemes = AuthenticationSchemes.Anonymous;
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true, Name = "SharePointServer" };
            thread.Start();
        }

        /// <summary>A site (web) at this server-relative path, e.g. "/sites/archive"; its folders are
        /// its document libraries.</summary>
        public void AddSite(string path)
        {
            path = "/" + path.Trim('/');
            sites.Add(path);
            Directory.CreateDirectory(LocalPath(ContentFolder, path));
        }

        /// <summary>An account for Basic logon ("user" or "DOMAIN\user"). With no account, all
        /// requests are let in.</summary>
        public void AddUser(string login, string password)
        {
            users[login] = password;
        }

        public string Url(string path)
        {
            return "http://127.0.0.1:" + Port + path;
        }

        /// <summary>Server-relative URL paths of the stored documents.</summary>
        public string[] Documents()
        {
            return Directory.GetFiles(ContentFolder, "*", SearchOption.AllDirectories)
                .Select(f => f.Substring(ContentFolder.Length).Replace(Path.DirectorySeparatorChar, '/'))
                .OrderBy(p => p, StringComparer.Ordinal).ToArray();
        }

        public byte[] Content(string path)
        {
            return File.ReadAllBytes(LocalPath(ContentFolder, path));
        }

        /// <summary>The meta-info stored with a document: name to "type|value".</summary>
        public Dictionary<string, string> MetaInfo(string path)
        {
            Dictionary<string, string> meta = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(LocalPath(MetaFolder, path) + ".txt", Encoding.UTF8))
            {
                int eq = line.IndexOf('=');
                meta[Unescape(line.Substring(0, eq))] = Unescape(line.Substring(eq + 1));
            }
            return meta;
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    try { Reply(context.Response, 500, "text/plain", ex.Message); } catch (Exception) { }
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            if (!LoggedOn(request.Headers["Authorization"]))
            {
                response.AddHeader("WWW-Authenticate", "Basic realm=\"127.0.0.1\"");
                Reply(response, 401, "text/plain", "401 UNAUTHORIZED");
                return;
            }
            byte[] body;
            using (MemoryStream ms = new MemoryStream())
            {
                request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }

            string path = HttpUtility.UrlDecode(request.Url.AbsolutePath);
            if (request.HttpMethod == "POST" && path.EndsWith(RpcPath, StringComparison.OrdinalIgnoreCase))
            {
                string web = path.Substring(0, path.Length - RpcPath.Length);
                Reply(response, 200, "application/x-vermeer-rpc", Rpc(web == "" ? "/" : web, body));
            }
            else
            {
                Reply(response, 405, "text/plain", "405 METHOD NOT ALLOWED");
            }
        }

        /// <summary>Basic logon: "Basic base64(login:password)" naming one of the accounts.</summary>
        private bool LoggedOn(string authorization)
        {
            if (users.Count == 0)
                return true;
            if (authorization == null || !authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return false;
            string pair;
            try { pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim())); }
            catch (FormatException) { return false; }
            int colon = pair.IndexOf(':');
            if (colon < 0)
                return false;
            string password;
            return users.TryGetValue(pair.Substring(0, colon), out password) && password == pair.Substring(colon + 1);
        }

        /// <summary>The site that holds this server-relative path, or null.</summary>
        private string WebOf(string path)
        {
            string web = "/" + path.Trim('/');
            while (true)
            {
                if (sites.Contains(web))
                    return web;
                if (web == "/")
                    return null;
                int slash = web.LastIndexOf('/');
                web = slash <= 0 ? "/" : web.Substring(0, slash);
            }
        }

        // ---- FrontPage RPC (MS-FPSE): a URL-encoded method line, for "put document" followed by LF and
        // the document's bytes; the answer is an HTML "RPC packet".

        private string Rpc(string web, byte[] body)
        {
            int lf = Array.IndexOf(body, (byte)'\n');
            string line = Encoding.UTF8.GetString(body, 0, lf < 0 ? body.Length : lf).TrimEnd('\r');
            Dictionary<string, string> args = new Dictionary<string, string>();
            foreach (string pair in line.Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0)
                    args[pair.Substring(0, eq)] = pair.Substring(eq + 1);
            }
            string method;
            args.TryGetValue("method", out method);
            method = HttpUtility.UrlDecode(method ?? "");
            string name = method.Split(':')[0];
            string version = method.Contains(":") ? method.Substring(method.IndexOf(':') + 1) : "12.0.0.0";

            // A site answers author.dll below any of its folders (as SharePoint maps _vti_bin into each
            // of them), and document names are taken relative to the folder posted to.
            if (WebOf(web) == null)
                return Error(name, version, 0x000E0002, "There is no Web named \"" + web + "\".");
            if (name == "open service")
                return OpenService(web, version);
            if (name == "put document")
            {
                byte[] content = new byte[lf < 0 ? 0 : body.Length - lf - 1];
                if (lf >= 0)
                    Array.Copy(body, lf + 1, content, 0, content.Length);
                return PutDocument(web, version, args, content);
            }
            return Error(name, version, 0x00010002, "The method \"" + name + "\" is not supported here.");
        }

        private string OpenService(string web, string version)
        {
            StringBuilder packet = Packet("open service", version);
            packet.Append("<p>service=\n<ul>\n<li>service_name=").Append(HtmlValue(web)).Append("\n");
            packet.Append("<li>meta_info=\n<ul>\n<li>vti_casesensitiveurls\n<li>IX|0\n</ul>\n</ul>\n");
            return End(packet);
        }

        private string PutDocument(string web, string version, Dictionary<string, string> args, byte[] content)
        {
            const string method = "put document";
            // document=[document_name=<name>;meta_info=[<name>;<type>|<value>;...]]
            string document;
            args.TryGetValue("document", out document);
            document = document ?? "";
            if (document.StartsWith("[") && document.EndsWith("]"))
                document = document.Substring(1, document.Length - 2);
            string documentName = null;
            string metaInfo = "";
            foreach (KeyValuePair<string, string> part in Fields(document))
            {
                if (part.Key == "document_name")
                    documentName = HttpUtility.UrlDecode(part.Value);
                else if (part.Key == "meta_info")
                    metaInfo = HttpUtility.UrlDecode(part.Value.TrimStart('[').TrimEnd(']'));
            }
            if (string.IsNullOrEmpty(documentName))
                return Error(method, version, 0x00010002, "The document name is missing.");

            string putOption;
            args.TryGetValue("put_option", out putOption);
            string[] options = HttpUtility.UrlDecode(putOption ?? "").Split(',');
            string url = web.TrimEnd('/') + "/" + documentName.TrimStart('/');
            string local = LocalPath(ContentFolder, url);
            if (File.Exists(local) && !options.Contains("overwrite"))
                return Error(method, version, 0x0009000E, "The file \"" + documentName + "\" already exists.");
            if (!Directory.Exists(Path.GetDirectoryName(local)) && !options.Contains("createdir"))
                return Error(method, version, 0x00090002, "There is no folder for \"" + documentName + "\".");

            List<KeyValuePair<string, string>> meta = MetaList(metaInfo);
            Directory.CreateDirectory(Path.GetDirectoryName(local));
            File.WriteAllBytes(local, content);
            string metaFile = LocalPath(MetaFolder, url) + ".txt";
            Directory.CreateDirectory(Path.GetDirectoryName(metaFile));
            File.WriteAllLines(metaFile, meta.Select(m => Escape(m.Key) + "=" + Escape(m.Value)), Encoding.UTF8);

            StringBuilder packet = Packet(method, version);
            packet.Append("<p>message=successfully put document '").Append(HtmlValue(documentName))
                  .Append("' as '").Append(HtmlValue(documentName)).Append("'\n");
            packet.Append("<p>document=\n<ul>\n<li>document_name=").Append(HtmlValue(documentName)).Append("\n");
            packet.Append("<li>meta_info=\n<ul>\n");
            foreach (KeyValuePair<string, string> m in meta)
                packet.Append("<li>").Append(HtmlValue(m.Key)).Append("\n<li>").Append(HtmlValue(m.Value)).Append("\n");
            packet.Append("<li>vti_filesize\n<li>IR|").Append(content.Length).Append("\n</ul>\n</ul>\n");
            return End(packet);
        }

        /// <summary>"key=value;key=[...];..." split at the ';' outside brackets.</summary>
        private static IEnumerable<KeyValuePair<string, string>> Fields(string text)
        {
            int depth = 0, start = 0;
            for (int i = 0; i <= text.Length; i++)
            {
                if (i == text.Length || (text[i] == ';' && depth == 0))
                {
                    string field = text.Substring(start, i - start);
                    int eq = field.IndexOf('=');
                    if (eq > 0)
                        yield return new KeyValuePair<string, string>(field.Substring(0, eq), field.Substring(eq + 1));
                    start = i + 1;
                }
                else if (text[i] == '[') depth++;
                else if (text[i] == ']') depth--;
            }
        }

        /// <summary>Meta-info "name;type|value;name;type|value", where '\' escapes the next character.</summary>
        private static List<KeyValuePair<string, string>> MetaList(string text)
        {
            List<string> items = new List<string>();
            StringBuilder item = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 1 < text.Length)
                    item.Append(text[++i]);
                else if (text[i] == ';')
                {
                    items.Add(item.ToString());
                    item.Clear();
                }
                else
                    item.Append(text[i]);
            }
            if (item.Length > 0 || items.Count % 2 == 1)
                items.Add(item.ToString());
            List<KeyValuePair<string, string>> meta = new List<KeyValuePair<string, string>>();
            for (int i = 0; i + 1 < items.Count; i += 2)
                meta.Add(new KeyValuePair<string, string>(items[i], items[i + 1]));
            return meta;
        }

        private static StringBuilder Packet(string method, string version)
        {
            return new StringBuilder("<html><head><title>vermeer RPC packet</title></head>\n<body>\n<p>method=")
                .Append(method).Append(":").Append(version).Append("\n");
        }

        private static string End(StringBuilder packet)
        {
            return packet.Append("</body>\n</html>\n").ToString();
        }

        /// <summary>The protocol's error form: status code, OS status, message, OS message.</summary>
        private static string Error(string method, string version, int status, string message)
        {
            StringBuilder packet = Packet(method, version);
            packet.Append("<p>status=\n<ul>\n<li>status=").Append(status).Append("\n<li>osstatus=0\n<li>msg=")
                  .Append(HtmlValue(message)).Append("\n<li>osmsg=\n</ul>\n");
            return End(packet);
        }

        private static string HtmlValue(string text)
        {
            return HttpUtility.HtmlEncode(text);
        }

        private static string Escape(string text)
        {
            return text.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n").Replace("=", "\\e");
        }

        private static string Unescape(string text)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 1 < text.Length)
                {
                    char c = text[++i];
                    sb.Append(c == 'r' ? '\r' : c == 'n' ? '\n' : c == 'e' ? '=' : c);
                }
                else
                    sb.Append(text[i]);
            }
            return sb.ToString();
        }

        /// <summary>The file under root for a server-relative URL path; ".." parts are refused.</summary>
        private static string LocalPath(string root, string urlPath)
        {
            string[] parts = urlPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Any(p => p == ".." || p == "."))
                throw new ArgumentException("Bad path: " + urlPath);
            return parts.Length == 0 ? root : Path.Combine(root, Path.Combine(parts));
        }

        private static void Reply(HttpListenerResponse response, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            response.StatusCode = status;
            response.ContentType = contentType + "; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
