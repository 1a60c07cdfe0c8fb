// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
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
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();

        public ApiServer(int port)
        {
            // "*" also takes the absolute URL a client sends through an http_proxy setting.
            listener.Prefixes.Add("http://*:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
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
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return; // stopped
                }
                new Thread(() => Serve(context)) { IsBackground = true }.Start();
            }
        }

        private void Serve(HttpListenerContext context)
        {
            byte[] reply;
            try
            {
                var request = new XmlDocument();
                // The whole body is read first, so the connection is left ready for the next call.
                using (var body = new StreamReader(context.Request.InputStream))
                    request.LoadXml(body.ReadToEnd());
                reply = Call(request);
                context.Response.StatusCode = 200;
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                reply = Envelope(writer =>
                {
                    writer.WriteStartElement("soap", "Fault", SoapNs);
                    writer.WriteElementString("faultcode", "soap:Server");
                    writer.WriteElementString("faultstring", e.Message);
                    writer.WriteElementString("detail", ""); // without it the client reports a header fault
                    writer.WriteEndElement();
                });
                context.Response.StatusCode = 500;
            }
            try
            {
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = reply.Length;
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // the client has gone away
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
