namespace Mercury.LR.NETService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Reflection;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [WebServiceBindingAttribute(Name="LoggingService", Namespace="http://www.melrifen.com/services/channel/store/contracts/2010/05")]
    [WebServiceAttribute(Namespace="http://www.melrifen.com/services/channel/store/contracts/2010/05")]
    public class StoreService : System.Web.Services.WebService {

        public string m_sMethodName;
        public string[] m_argNameArray;
        public object[] m_argValArray;
        public string[] m_headerNameArray;
        public object[] m_headerValArray;
        public SoapUnknownHeader[] m_unknownHeaders;
        public System.Reflection.ParameterInfo[] m_paramsMetadata;
        public System.Reflection.FieldInfo[] m_headersMetadata;

        
        [SoapHeader("m_unknownHeaders")]
        [WebMethod()]
        [SoapDocumentMethod("http://www.melrifen.com/services/channel/store/contracts/2010/05/ILoggingService/RecordM" +
            "essages", RequestNamespace="http://www.melrifen.com/services/channel/store/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/channel/store/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public virtual void RecordMessages([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.melrifen.com/services/channel/store/entities/2010/05")] LogEntry[] messages, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string machine) {
            m_argNameArray = new string[] {
                    "messages",
                    "machine"};
            m_argValArray = new object[] {
                    messages,
                    machine};
            m_paramsMetadata = MethodBase.GetCurrentMethod().GetParameters();
            m_sMethodName = "RecordMessages";
            throw new System.Exception();
        }
        
        [SoapHeader("m_unknownHeaders")]
        [WebMethod()]
        [SoapDocumentMethod("http://www.melrifen.com/services/channel/store/contracts/2010/05/ILoggingService/RecordA" +
            "ctivities", RequestNamespace="http://www.melrifen.com/services/channel/store/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/channel/store/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public virtual void RecordActivities([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.melrifen.com/services/channel/store/entities/2010/05")] Activity[] activities, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string machine) {
            m_argNameArray = new string[] {
                    "activities",
                    "machine"};
            m_argValArray = new object[] {
                    activities,
                    machine};
            m_paramsMetadata = MethodBase.GetCurrentMethod().GetParameters();
            m_sMethodName = "RecordActivities";
            throw new System.Exception();
        }
        
        [SoapHeader("m_unknownHeaders")]
        [WebMethod()]
        [SoapDocumentMethod("http://www.melrifen.com/services/channel/store/contracts/2010/05/ILoggingService/RecordH" +
            "eartbeats", RequestNamespace="http://www.melrifen.com/services/channel/store/contracts/2010/05", ResponseNamespace="http://www.melrifen.com/services/channel/store/contracts/2010/05", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public virtual void RecordHeartbeats([System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)] [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.melrifen.com/services/channel/store/entities/2010/05")] Heartbeat[] heartbeats, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] string machine) {
            m_argNameArray = new string[] {
                    "heartbeats",
                    "machine"};
            m_argValArray = new object[] {
                    heartbeats,
                    machine};
            m_paramsMetadata = MethodBase.GetCurrentMethod().GetParameters();
            m_sMethodName = "RecordHeartbeats";
            throw new System.Exception();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/channel/store/entities/2010/05")]
    public class LogEntry {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ApplicationName;
        
        public int EventId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventIdSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EventMessage;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MachineName;
        
        public MessageType MessageType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageTypeSpecified;
        
        public System.DateTime ReportedOn;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportedOnSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UniqueId;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/channel/store/entities/2010/05")]
    public class Heartbeat {
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ApplicationName;
        
        public decimal CpuUtilization;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CpuUtilizationSpecified;
        
        public int EventId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventIdSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IPAddress;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MachineName;
        
        public decimal MemoryAvailable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MemoryAvailableSpecified;
        
        public decimal MemoryUtilization;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MemoryUtilizationSpecified;
        
        public System.DateTime ReportedOn;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportedOnSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UniqueId;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/channel/store/entities/2010/05")]
    public class Activity {
        
        public ActivityType ActivityType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActivityTypeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ApplicationName;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Context;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerId;
        
        public int EventId;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventIdSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MachineName;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PageName;
        
        public System.DateTime ReportedOn;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportedOnSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SessionId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SessionLevel;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UniqueId;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserAction;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/channel/store/enumerations/2010/05")]
    public enum ActivityType {
        
        System,
        
        User,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("VuGen", "12.50.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.melrifen.com/services/channel/store/enumerations/2010/05")]
    public enum MessageType {
        
        Fatal,
        
        Error,
        
        Warning,
        
        Informational,
        
        Debug,
    }
}
