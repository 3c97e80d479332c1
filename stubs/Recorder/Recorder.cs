// Stand-in for the VuGen recorder that loads the stub: it hands StoreService a recorded SOAP
// request, lets the web method capture the call, and reads back what the stub captured.
namespace Mercury.LR.NETService {
    using System;
    using System.Reflection;
    using System.Web.Services.Protocols;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    public static class Recorder {
        
        public static StoreService Capture(XmlDocument request) {
            XmlNamespaceManager namespaces = new XmlNamespaceManager(request.NameTable);
            namespaces.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
            XmlNode body = request.SelectSingleNode("/soap:Envelope/soap:Body/*", namespaces);
            MethodInfo method = typeof(StoreService).GetMethod(body.LocalName);
            SoapDocumentMethodAttribute soapMethod = (SoapDocumentMethodAttribute)Attribute.GetCustomAttribute(method, typeof(SoapDocumentMethodAttribute));
            ParameterInfo[] parameters = method.GetParameters();
            XmlReflectionMember[] members = new XmlReflectionMember[parameters.Length];
            for (int i = 0; i < parameters.Length; i++) {
                members[i] = new XmlReflectionMember();
                members[i].MemberName = parameters[i].Name;
                members[i].MemberType = parameters[i].ParameterType;
                members[i].XmlAttributes = new XmlAttributes(parameters[i]);
            }
            XmlMembersMapping mapping = new XmlReflectionImporter().ImportMembersMapping(method.Name, soapMethod.RequestNamespace, members, true);
            XmlSerializer serializer = XmlSerializer.FromMappings(new XmlMapping[] { mapping })[0];
            object[] arguments = (object[])serializer.Deserialize(new XmlNodeReader(body));
            StoreService service = new StoreService();
            XmlNodeList headers = request.SelectNodes("/soap:Envelope/soap:Header/*", namespaces);
            service.m_unknownHeaders = new SoapUnknownHeader[headers.Count];
            for (int i = 0; i < headers.Count; i++) {
                service.m_unknownHeaders[i] = new SoapUnknownHeader();
                service.m_unknownHeaders[i].Element = (XmlElement)headers[i];
            }
            try {
                method.Invoke(service, arguments);
            }
            catch (TargetInvocationException) {
            }
            return service;
        }
        
        public static void Main(string[] args) {
            foreach (string path in args) {
                XmlDocument request = new XmlDocument();
                request.Load(path);
                StoreService service = Capture(request);
                Console.WriteLine(service.m_sMethodName);
                foreach (SoapUnknownHeader header in service.m_unknownHeaders) {
                    Console.WriteLine(header.Element.OuterXml);
                }
                for (int i = 0; i < service.m_argNameArray.Length; i++) {
                    Console.WriteLine(service.m_argNameArray[i] + ":");
                    if (service.m_argValArray[i] == null) {
                        Console.WriteLine("null");
                    }
                    else {
                        new XmlSerializer(service.m_paramsMetadata[i].ParameterType).Serialize(Console.Out, service.m_argValArray[i]);
                        Console.WriteLine();
                    }
                }
            }
        }
    }
}
