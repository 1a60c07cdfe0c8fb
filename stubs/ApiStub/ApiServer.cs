// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace ApiStub
{
    /// <summary>
    /// Answers SOAP 1.1 calls (document/literal, wrapped) over HTTP. The Body's first element
    /// names the operation: the public method of that name on <see cref="ApiOperations"/> is
    /// called with each parameter read from the child element of the same name, and its result
    /// is written back as &lt;OpResponse&gt;&lt;OpResult&gt;. An exception becomes a SOAP fault
    /// whose faultstring is its message, with HTTP 500.
    /// </summary>
    public class ApiServer
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ApiNs = "http://apiconnector.com";

        private static readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();
        private readonly TcpListener listener;
        private readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();

        public ApiServer(int port)
        {
            // Any request line is taken, also the absolute URL a client sends through an
            // http_proxy setting.
            listener = new TcpListener(IPAddress.Any, port);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        public void AddAccount(Account account)
        {
            lock (accounts)
                accounts[account.UserName] = account;
        }

        internal Account FindAccount(string userName)
        {
            Account account;
            lock (accounts)
                accounts.TryGetValue(userName ?? "", out account);
            return account;
        }

        private void Listen()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return; // stopped
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Answers the HTTP/1.1 requests of one connection in turn. The connection stays open,
        /// faults included, until the client closes it: Mono's client may reuse a connection the
        /// server has closed, and that call would fail.
        /// </summary>
        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    string requestLine;
                    while (!string.IsNullOrEmpty(requestLine = ReadLine(stream)))
                    {
                        // Only Content-Length sets the body size. A request body sent with chunked
                        // Transfer-Encoding is read as empty and its chunks are left in the
                        // stream, whereas an HTTP/1.1 server must decode chunked request bodies.
                        int length = 0;
                        string header;
                        while ((header = ReadLine(stream)) != "")
                        {
                            if (header == null)
                                return;
                            string[] parts = header.Split(new[] { ':' }, 2);
                            if (parts[0].Trim().Equals("Content-Length", StringComparison.OrdinalIgnoreCase))
                                length = int.Parse(parts[1].Trim());
                            else if (parts[0].Trim().Equals("Expect", StringComparison.OrdinalIgnoreCase))
                                Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                        }
                        var body = new byte[length];
                        for (int read = 0; read < length; )
                        {
                            int n = stream.Read(body, read, length - read);
                            if (n <= 0)
                                return;
                            read += n;
                        }
                        bool fault;
                        byte[] reply = Answer(body, out fault);
                        Write(stream, Encoding.ASCII.GetBytes((fault ? "HTTP/1.1 500 Internal Server Error" : "HTTP/1.1 200 OK")
                            + "\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: " + reply.Length + "\r\n\r\n"));
                        Write(stream, reply);
                    }
                }
                catch (IOException)
                {
                    // the client has gone away
                }
            }
        }

        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != '\n')
            {
                if (b < 0)
                    return null;
                if (b != '\r')
                    line.Append((char)b);
            }
            return line.ToString();
        }

        private static void Write(Stream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
        }

        private byte[] Answer(byte[] body, out bool fault)
        {
            fault = false;
            try
            {
                var request = new XmlDocument();
                request.Load(new MemoryStream(body));
                return Call(request);
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                fault = true;
                return Envelope(writer =>
                {
                    writer.WriteStartElement("soap", "Fault", SoapNs);
                    writer.WriteElementString("faultcode", "soap:Server");
                    writer.WriteElementString("faultstring", e.Message);
                    writer.WriteElementString("detail", ""); // without it the client reports a header fault
                    writer.WriteEndElement();
                });
            }
        }

        private byte[] Call(XmlDocument request)
        {
            XmlElement body = request.DocumentElement?["Body", SoapNs];
            var call = body?.SelectSingleNode("*") as XmlElement;
            if (call == null)
                throw new ApiFault("ERROR_INVALID_REQUEST");
            string name = call.LocalName;
            MethodInfo method = typeof(ApiOperations).GetMethod(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (method == null)
                throw new ApiFault("ERROR_UNKNOWN_OPERATION: " + name);

            ParameterInfo[] parameters = method.GetParameters();
            var args = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                Type type = parameters[i].ParameterType;
                XmlElement element = call[parameters[i].Name, ApiNs];
                if (element != null)
                    args[i] = Serializer(type, parameters[i].Name).Deserialize(new XmlNodeReader(element));
                else if (type.IsValueType)
                    args[i] = Activator.CreateInstance(type);
            }

            var operations = new ApiOperations(this);
            object result;
            try
            {
                result = method.Invoke(operations, args);
            }
            finally
            {
                operations.Release();
            }

            return Envelope(writer =>
            {
                writer.WriteStartElement(name + "Response", ApiNs);
                if (method.ReturnType != typeof(void))
                {
                    var prefixes = new XmlSerializerNamespaces();
                    prefixes.Add("", ApiNs);
                    Serializer(method.ReturnType, name + "Result").Serialize(writer, result, prefixes);
                }
                writer.WriteEndElement();
            });
        }

        private static byte[] Envelope(Action<XmlWriter> writeBody)
        {
            var output = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                writer.WriteStartElement("soap", "Body", SoapNs);
                writeBody(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return output.ToArray();
        }

        private static XmlSerializer Serializer(Type type, string root)
        {
            string key = type.FullName + " " + root;
            lock (serializers)
            {
                XmlSerializer serializer;
                if (!serializers.TryGetValue(key, out serializer))
                    serializers[key] = serializer = new XmlSerializer(type, new XmlRootAttribute(root) { Namespace = ApiNs });
                return serializer;
            }
        }
    }
}
