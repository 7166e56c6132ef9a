// Stand-in for the online product service that the program's ValdeVan.EvviVan.Network client
// talks to (attribute values, material information, shop gateway sign-in and shopping carts).
// The real service is not here. This one listens on this machine only (http://localhost:PORT/)
// and serves the data of an XML file given on the command line:
//   ProductServiceStub.exe --port 8731 --data service.xml [--lifetime 600]
// <ProductService>
//   <Attribute name="NAME">VALUE</Attribute>   "{base}" in a value becomes this server's address
//   <ApiKey>KEY</ApiKey>                          key of the material information service
//   <Secret>SECRET</Secret>                       secret of the gateway's bootstrapping address
//   <Client id="ID"/>                             client ids the token endpoint accepts
//   <Material ident1="A" ident2="B" partNumber="P"/>
//   <Cart user="U" code="C" name="N" description="D" created="2026-01-01T00:00:00Z">
//     <Entry partNumber="P" orderCode="O" type="T" description="D" quantity="2" salesUnit="1"/>
//   </Cart>
// </ProductService>
// Its sign-in is a plain stand-in: any non-empty user name and password get a token.
// It stops by itself after --lifetime seconds (default 600) or when standard input closes.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using System.Xml.Linq;

namespace ProductServiceStub
{
    public static class Program
    {
        private static XElement data;
        private static string baseUrl;
        private static readonly Dictionary<string, string> tokens = new Dictionary<string, string>();

        public static int Main(string[] args)
        {
            int port = 8731;
            string dataFile = null;
            int lifetime = 600;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1], CultureInfo.InvariantCulture);
                else if (args[i] == "--data") dataFile = args[i + 1];
                else if (args[i] == "--lifetime") lifetime = int.Parse(args[i + 1], CultureInfo.InvariantCulture);
            }
            if (dataFile == null)
            {
                Console.Error.WriteLine("usage: ProductServiceStub.exe --port N --data FILE [--lifetime SECONDS]");
                return 2;
            }
            data = XElement.Load(dataFile);
            baseUrl = "http://localhost:" + port + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(baseUrl);
            listener.Start();
            Console.WriteLine("listening " + baseUrl);
            Console.Out.Flush();
            Thread stop = new Thread(() => { Console.In.ReadToEnd(); listener.Stop(); }) { IsBackground = true };
            stop.Start();
            DateTime end = DateTime.UtcNow.AddSeconds(lifetime);
            using (new Timer(_ => listener.Stop(), null, lifetime * 1000, Timeout.Infinite))
            {
                while (listener.IsListening && DateTime.UtcNow < end)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { break; }
                    catch (ObjectDisposedException) { break; }
                    catch (InvalidOperationException) { break; }
                    Serve(context);
                }
            }
            return 0;
        }

        private static void Serve(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            int status = 200;
            string answer;
            try
            {
                string path = request.Url.AbsolutePath.Trim('/');
                string[] parts = path.Split('/').Select(Uri.UnescapeDataString).ToArray();
                NameValueCollection form = null;
                if (request.HttpMethod == "POST")
                {
                    using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                        form = HttpUtility.ParseQueryString(reader.ReadToEnd());
                }
                if (request.HttpMethod == "GET" && parts.Length == 2 && parts[0] == "attributes")
                {
                    XElement attribute = data.Elements("Attribute").FirstOrDefault(a => (string)a.Attribute("name") == parts[1]);
                    answer = attribute == null ? null : attribute.Value.Replace("{base}", baseUrl);
                    if (answer == null) { status = 404; answer = "unknown attribute " + parts[1]; }
                }
                else if (request.HttpMethod == "GET" && path == "material/partnumber")
                {
                    if (request.Headers["ApiKey"] != (string)data.Element("ApiKey")) { status = 401; answer = "wrong api key"; }
                    else
                    {
                        string ident1 = request.QueryString["ident1"] ?? string.Empty;
                        string ident2 = request.QueryString["ident2"] ?? string.Empty;
                        XElement material = data.Elements("Material").FirstOrDefault(m =>
                            string.Equals((string)m.Attribute("ident1"), ident1, StringComparison.OrdinalIgnoreCase)
                            && string.Equals((string)m.Attribute("ident2") ?? string.Empty, ident2, StringComparison.OrdinalIgnoreCase));
                        if (material == null) { status = 404; answer = "no part number for " + ident1 + " " + ident2; }
                        else answer = (string)material.Attribute("partNumber");
                    }
                }
                else if (request.HttpMethod == "GET" && path == "occ/bootstrap")
                {
                    if (request.Headers["X-Secret"] != (string)data.Element("Secret")) { status = 403; answer = "wrong secret"; }
                    else answer = "token";
                }
                else if (request.HttpMethod == "POST" && path == "occ/token")
                {
                    List<string> clients = data.Elements("Client").Select(c => (string)c.Attribute("id")).ToList();
                    if (form["grant_type"] != "password" || !clients.Contains(form["client_id"])) { status = 400; answer = "{\"error\":\"invalid_client\"}"; }
                    else if (string.IsNullOrEmpty(form["username"]) || string.IsNullOrEmpty(form["password"])) { status = 400; answer = "{\"error\":\"invalid_grant\"}"; }
                    else
                    {
                        string token = Guid.NewGuid().ToString("N");
                        tokens[token] = form["username"];
                        answer = new JavaScriptSerializer().Serialize(new Dictionary<string, object> { { "access_token", token }, { "token_type", "bearer" }, { "expires_in", 3600 } });
                    }
                }
                else if (request.HttpMethod == "GET" && parts.Length == 6 && parts[0] == "occ" && path.EndsWith("/users/current/carts/current"))
                {
                    string header = request.Headers["Authorization"] ?? string.Empty;
                    string user;
                    if (!header.StartsWith("Bearer ") || !tokens.TryGetValue(header.Substring(7), out user)) { status = 401; answer = "not signed in"; }
                    else answer = Cart(user);
                }
                else if (request.HttpMethod == "POST" && path == "shop/login")
                {
                    if (string.IsNullOrEmpty(form["username"]) || string.IsNullOrEmpty(form["password"])) { status = 401; answer = string.Empty; }
                    else
                    {
                        answer = Guid.NewGuid().ToString("N");
                        tokens[answer] = form["username"];
                    }
                }
                else if (request.HttpMethod == "GET" && path == "shop/basket")
                {
                    string user;
                    if (!tokens.TryGetValue(request.Headers["X-Session"] ?? string.Empty, out user)) { status = 401; answer = "not logged in"; }
                    else answer = Cart(user);
                }
                else { status = 404; answer = "no such resource " + path; }
            }
            catch (Exception ex)
            {
                status = 500;
                answer = ex.Message;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer ?? string.Empty);
            context.Response.StatusCode = status;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string Cart(string user)
        {
            XElement cart = data.Elements("Cart").FirstOrDefault(c => (string)c.Attribute("user") == user);
            Dictionary<string, object> result = new Dictionary<string, object> { { "user", user }, { "entries", new List<object>() } };
            if (cart != null)
            {
                foreach (XAttribute attribute in cart.Attributes())
                    result[attribute.Name.LocalName] = attribute.Value;
                result["entries"] = cart.Elements("Entry").Select(e => e.Attributes().ToDictionary(a => a.Name.LocalName,
                    a => a.Name.LocalName == "quantity" ? (object)double.Parse(a.Value, CultureInfo.InvariantCulture) : a.Value)).ToList();
            }
            return new JavaScriptSerializer().Serialize(result);
        }
    }
}
