// Part of the replacement of the NORLETEC loyalty SOAP service: answers the SOAP 1.1 calls that
// WS_LoyaltyWebService sends, on an HttpListener, with the framework's own XmlSerializer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace NorletecService
{
    /// <summary>
    /// Calls the method of the service object that the SOAPAction names, one request at a time.
    /// </summary>
    public class SoapHost : IDisposable
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private const string ServiceNamespace = "http://WS_LoyaltyWebService";

        private readonly object service;

        private readonly HttpListener listener = new HttpListener();

        private readonly Dictionary<string, XmlSerializer[]> serializers = new Dictionary<string, XmlSerializer[]>();

        public SoapHost(object service, string prefix)
        {
            this.service = service;
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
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
                catch (Exception)
                {
                    return;
                }
                using (HttpListenerResponse response = context.Response)
                {
                    response.ContentType = "text/xml; charset=utf-8";
                    response.KeepAlive = false;
                    using (XmlWriter writer = XmlWriter.Create(response.OutputStream))
                    {
                        writer.WriteStartElement("soap", "Envelope", SoapNamespace);
                        writer.WriteStartElement("Body", SoapNamespace);
                        try
                        {
                            Answer(context.Request, writer);
                        }
                        catch (Exception e)
                        {
                            response.StatusCode = 500;
                            writer.WriteStartElement("Fault", SoapNamespace);
                            writer.WriteElementString("faultcode", "soap:Server");
                            writer.WriteElementString("faultstring", (e.InnerException ?? e).Message);
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                        writer.WriteEndElement();
                    }
                }
            }
        }

        private void Answer(HttpListenerRequest request, XmlWriter writer)
        {
            string operation = request.Headers["SOAPAction"].Trim('"').Split('/').Last();
            MethodInfo method = service.GetType().GetMethod(operation, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (method == null || method.IsSpecialName)
            {
                throw new InvalidOperationException("Unknown operation " + operation);
            }
            XmlSerializer[] pair = Serializers(method);
            object[] arguments;
            using (XmlReader reader = XmlReader.Create(request.InputStream))
            {
                reader.ReadToFollowing("Body", SoapNamespace);
                reader.Read();
                reader.MoveToContent();
                arguments = (object[])pair[0].Deserialize(reader);
            }
            object result = method.Invoke(service, arguments);
            ParameterInfo[] parameters = method.GetParameters();
            object[] results = new[] { result }.Concat(parameters.Where(p => p.ParameterType.IsByRef).Select(p => arguments[p.Position])).ToArray();
            pair[1].Serialize(writer, results);
        }

        /// <summary>
        /// The request's and the response's wrapped members, as the client writes and reads them.
        /// </summary>
        private XmlSerializer[] Serializers(MethodInfo method)
        {
            XmlSerializer[] pair;
            if (!serializers.TryGetValue(method.Name, out pair))
            {
                ParameterInfo[] parameters = method.GetParameters();
                XmlReflectionMember[] requestMembers = parameters.Select(p => Member(p.Name, p.ParameterType)).ToArray();
                XmlReflectionMember[] responseMembers = new[] { Member(method.Name + "Result", method.ReturnType) }
                    .Concat(parameters.Where(p => p.ParameterType.IsByRef).Select(p => Member(p.Name, p.ParameterType))).ToArray();
                XmlReflectionImporter importer = new XmlReflectionImporter();
                XmlMembersMapping requestMapping = importer.ImportMembersMapping(method.Name, ServiceNamespace, requestMembers, true);
                XmlMembersMapping responseMapping = importer.ImportMembersMapping(method.Name + "Response", ServiceNamespace, responseMembers, true);
                pair = XmlSerializer.FromMappings(new XmlMapping[] { requestMapping, responseMapping });
                serializers.Add(method.Name, pair);
            }
            return pair;
        }

        private static XmlReflectionMember Member(string name, Type type)
        {
            return new XmlReflectionMember { MemberName = name, MemberType = type.IsByRef ? type.GetElementType() : type };
        }
    }
}
