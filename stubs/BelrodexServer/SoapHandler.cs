// Stands in for the Belrodex back end: the SOAP 1.1 envelope of its OutlookAddInService (document/literal, wrapped).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace BelrodexServer
{
    /// <summary>Marks an operation that is answered without a valid AuthHeader.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class NoAuthHeaderAttribute : Attribute
    {
    }

    /// <summary>A fault the client caused (soap:Client); any other exception is a soap:Server fault.</summary>
    internal sealed class SoapClientFault : Exception
    {
        public SoapClientFault(string message) : base(message)
        {
        }
    }

    /// <summary>The AuthHeader SOAP header the add-in's proxy sends.</summary>
    internal sealed class AuthHeader
    {
        public string Username;
        public string Password;
        public Guid UserGUID;
    }

    /// <summary>
    /// Reads the request envelope, calls the public method of <see cref="OutlookAddInOperations"/>
    /// named like the body element with its parameters read by element name, and writes
    /// &lt;XResponse&gt;&lt;XResult&gt;…&lt;/XResult&gt;(out parameters)&lt;/XResponse&gt;. So an
    /// operation is served by adding one method there.
    /// </summary>
    internal sealed class SoapHandler
    {
        public const string ServiceNamespace = "http://belrodex.com/OutlookAddInWebService/";
        private const string EnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly DataStore store;
        private readonly PasswordCipher cipher;
        private readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();

        public SoapHandler(DataStore store, PasswordCipher cipher)
        {
            this.store = store;
            this.cipher = cipher;
        }

        public void Handle(HttpListenerContext context)
        {
            string operation = null;
            try
            {
                var request = new XmlDocument();
                request.Load(context.Request.InputStream);
                var names = new XmlNamespaceManager(request.NameTable);
                names.AddNamespace("soap", EnvelopeNamespace);
                XmlElement body = request.SelectSingleNode("/soap:Envelope/soap:Body", names) as XmlElement;
                XmlElement call = body == null ? null : body.ChildNodes.OfType<XmlElement>().FirstOrDefault();
                if (call == null)
                    throw new SoapClientFault("The request is not a SOAP 1.1 envelope with a body.");
                // This stub picks the operation by the name of the body element and never reads
                // the SOAPAction HTTP header, unlike ASMX, which routes on SOAPAction by default.
                operation = call.LocalName;

                MethodInfo method = typeof(OutlookAddInOperations).GetMethod(operation, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (method == null)
                    throw new SoapClientFault("Server did not recognize the value of HTTP Header SOAPAction: " + ServiceNamespace + operation + ".");

                var operations = new OutlookAddInOperations(store, cipher);
                if (!method.IsDefined(typeof(NoAuthHeaderAttribute), false))
                {
                    XmlElement header = request.SelectSingleNode("/soap:Envelope/soap:Header", names) as XmlElement;
                    XmlElement auth = header == null ? null : header.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "AuthHeader");
                    if (!operations.SignIn(ReadAuthHeader(auth)))
                        throw new SoapClientFault("Authentication failed: the AuthHeader is missing or does not name a valid user.");
                }

                ParameterInfo[] parameters = method.GetParameters();
                var arguments = new object[parameters.Length];
                for (int i = 0; i < parameters.Length; i++)
                {
                    if (parameters[i].IsOut)
                        continue;
                    XmlElement element = call.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == parameters[i].Name);
                    arguments[i] = element == null ? Default(parameters[i].ParameterType) : ReadValue(element, parameters[i].ParameterType);
                }

                object result;
                try
                {
                    result = method.Invoke(operations, arguments);
                }
                catch (TargetInvocationException e)
                {
                    throw e.InnerException;
                }

                WriteResponse(context, operation, method, parameters, arguments, result);
            }
            catch (SoapClientFault e)
            {
                WriteFault(context, "soap:Client", e.Message);
            }
            catch (XmlException e)
            {
                WriteFault(context, "soap:Client", e.Message);
            }
            catch (Exception e)
            {
                Console.WriteLine("  {0} failed: {1}", operation, e);
                WriteFault(context, "soap:Server", "Server was unable to process request. ---> " + e.Message);
            }
        }

        private static AuthHeader ReadAuthHeader(XmlElement auth)
        {
            if (auth == null)
                return null;
            Func<string, string> text = name =>
            {
                XmlElement e = auth.ChildNodes.OfType<XmlElement>().FirstOrDefault(c => c.LocalName == name);
                return e == null ? null : e.InnerText;
            };
            Guid userGuid;
            Guid.TryParse(text("UserGUID"), out userGuid);
            return new AuthHeader
            {
                Username = text("Username"),
                Password = text("Password"),
                UserGUID = userGuid,
            };
        }

        private static object Default(Type type)
        {
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        /// <summary>
        /// Reads one parameter. The data classes name the XML namespace of the proxy's data
        /// classes, so their members are read as the proxy writes them.
        /// </summary>
        private object ReadValue(XmlElement element, Type type)
        {
            XmlSerializer serializer = Serializer(type, element.LocalName, element.NamespaceURI);
            using (var reader = new XmlNodeReader(element))
            {
                return serializer.Deserialize(reader);
            }
        }

        private XmlSerializer Serializer(Type type, string elementName, string elementNamespace)
        {
            string key = type.FullName + "|" + elementName + "|" + elementNamespace;
            XmlSerializer serializer;
            if (!serializers.TryGetValue(key, out serializer))
            {
                serializer = new XmlSerializer(type, new XmlRootAttribute(elementName) { Namespace = elementNamespace });
                serializers[key] = serializer;
            }
            return serializer;
        }

        private void WriteResponse(HttpListenerContext context, string operation, MethodInfo method, ParameterInfo[] parameters, object[] arguments, object result)
        {
            WriteEnvelope(context, 200, writer =>
            {
                writer.WriteStartElement(operation + "Response", ServiceNamespace);
                if (method.ReturnType != typeof(void))
                    WriteValue(writer, operation + "Result", method.ReturnType, result);
                for (int i = 0; i < parameters.Length; i++)
                {
                    if (parameters[i].ParameterType.IsByRef)
                        WriteValue(writer, parameters[i].Name, parameters[i].ParameterType.GetElementType(), arguments[i]);
                }
                writer.WriteEndElement();
            });
        }

        /// <summary>Writes a value as ASMX does: through XmlSerializer (a DataTable as schema plus diffgram).</summary>
        private void WriteValue(XmlWriter writer, string name, Type type, object value)
        {
            if (value == null)
                return;
            var table = value as DataTable;
            if (table != null)
                table.AcceptChanges();
            var none = new XmlSerializerNamespaces();
            none.Add(string.Empty, ServiceNamespace);
            Serializer(type, name, ServiceNamespace).Serialize(writer, value, none);
        }

        private static void WriteFault(HttpListenerContext context, string code, string message)
        {
            WriteEnvelope(context, 500, writer =>
            {
                writer.WriteStartElement("soap", "Fault", EnvelopeNamespace);
                writer.WriteElementString("faultcode", code);
                writer.WriteElementString("faultstring", message);
                // The add-in reads the message of a fault from detail/Error/ErrorMessage.
                writer.WriteStartElement("detail");
                writer.WriteStartElement("Error", ServiceNamespace);
                writer.WriteElementString("ErrorMessage", ServiceNamespace, message);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            });
        }

        private static void WriteEnvelope(HttpListenerContext context, int status, Action<XmlWriter> writeBody)
        {
            var buffer = new MemoryStream();
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false) };
            using (XmlWriter writer = XmlWriter.Create(buffer, settings))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("soap", "Envelope", EnvelopeNamespace);
                writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                writer.WriteStartElement("soap", "Body", EnvelopeNamespace);
                writeBody(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            byte[] bytes = buffer.ToArray();
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
