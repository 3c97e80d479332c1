/*
 * Tests that Recorder.Capture turns a hand-built SOAP request into the call captured on
 * StoreService. Each test writes the body of one web method as XML and passes it through the
 * private Capture helper. It then checks the method name, the argument names and the deserialized
 * argument values that the service recorded. The last two tests cover left-out elements, a nil
 * argument and an enum value that cannot be read.
 */
namespace Mercury.LR.NETService {
    using System;
    using System.Xml;
    using Xunit;
    
    
    public class RecorderTests {
        
        /// <summary>
        /// The items and machine fragments are raw XML, appended in that order inside the method
        /// wrapper, so each test controls argument order and content directly. Nothing is escaped,
        /// so each fragment must be well-formed on its own.
        /// </summary>
        private static StoreService Capture(string method, string items, string machine) {
            XmlDocument request = new XmlDocument();
            // The xsi prefix is declared on the envelope so a fragment can use xsi:nil. The
            // wrapper element sets the contracts namespace as the default, and argument elements
            // without their own xmlns inherit it. No soap:Header is written, so the captured
            // unknown-header array comes back empty.
            request.LoadXml("<soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'><soap:Body>" +
                "<" + method + " xmlns='http://www.melrifen.com/services/channel/store/contracts/2010/05'>" + items + machine + "</" + method + ">" +
                "</soap:Body></soap:Envelope>");
            return Recorder.Capture(request);
        }
        
        /// <summary>
        /// Added inside an entry's start tag, this resets the default namespace. The entry and its
        /// child elements then sit in the entities namespace instead of inheriting the contracts
        /// namespace from the wrapper.
        /// </summary>
        private const string Entities = " xmlns='http://www.melrifen.com/services/channel/store/entities/2010/05'";
        
        [Fact]
        public void RecordMessagesCapturesEveryEntryAndTheMachine() {
            StoreService service = Capture("RecordMessages", "<messages>" +
                "<LogEntry" + Entities + "><EventId>4012</EventId><MessageType>Error</MessageType><ReportedOn>2010-05-04T10:15:30</ReportedOn></LogEntry>" +
                "<LogEntry" + Entities + "><EventMessage>Cart emptied</EventMessage><MessageType>Debug</MessageType></LogEntry>" +
                "</messages>", "<machine>WEB01</machine>");
            Assert.Equal("RecordMessages", service.m_sMethodName);
            // Positions 0 and 1 of the value array checked below line up with these two names,
            // matching the order in which the fragments were written.
            Assert.Equal(new string[] { "messages", "machine" }, service.m_argNameArray);
            LogEntry[] messages = (LogEntry[])service.m_argValArray[0];
            Assert.Equal(2, messages.Length);
            Assert.Equal(4012, messages[0].EventId);
            Assert.Equal(MessageType.Error, messages[0].MessageType);
            // DateTime equality compares ticks only, so the value read from an element with no
            // offset matches the locally built DateTime whatever its Kind.
            Assert.Equal(new DateTime(2010, 5, 4, 10, 15, 30), messages[0].ReportedOn);
            Assert.Equal("Cart emptied", messages[1].EventMessage);
            Assert.Equal(MessageType.Debug, messages[1].MessageType);
            Assert.Equal("WEB01", service.m_argValArray[1]);
        }
        
        [Fact]
        public void RecordActivitiesCapturesEveryActivityAndTheMachine() {
            StoreService service = Capture("RecordActivities", "<activities>" +
                "<Activity" + Entities + "><ActivityType>User</ActivityType><PageName>Basket.aspx</PageName><ReportedOn>2010-05-04T10:16:00</ReportedOn></Activity>" +
                "<Activity" + Entities + "><ActivityType>System</ActivityType><EventId>7</EventId></Activity>" +
                "</activities>", "<machine>WEB02</machine>");
            Assert.Equal("RecordActivities", service.m_sMethodName);
            Assert.Equal(new string[] { "activities", "machine" }, service.m_argNameArray);
            Activity[] activities = (Activity[])service.m_argValArray[0];
            Assert.Equal(2, activities.Length);
            Assert.Equal(ActivityType.User, activities[0].ActivityType);
            Assert.Equal("Basket.aspx", activities[0].PageName);
            Assert.Equal(new DateTime(2010, 5, 4, 10, 16, 0), activities[0].ReportedOn);
            Assert.Equal(ActivityType.System, activities[1].ActivityType);
            Assert.Equal(7, activities[1].EventId);
            Assert.Equal("WEB02", service.m_argValArray[1]);
        }
        
        [Fact]
        public void RecordHeartbeatsCapturesEveryHeartbeatAndTheMachine() {
            StoreService service = Capture("RecordHeartbeats", "<heartbeats>" +
                "<Heartbeat" + Entities + "><CpuUtilization>12.5</CpuUtilization><IPAddress>127.0.0.1</IPAddress><ReportedOn>2010-05-04T10:17:00</ReportedOn></Heartbeat>" +
                "<Heartbeat" + Entities + "><MemoryAvailable>2048.75</MemoryAvailable><EventId>9</EventId></Heartbeat>" +
                "</heartbeats>", "<machine>WEB03</machine>");
            Assert.Equal("RecordHeartbeats", service.m_sMethodName);
            Assert.Equal(new string[] { "heartbeats", "machine" }, service.m_argNameArray);
            Heartbeat[] heartbeats = (Heartbeat[])service.m_argValArray[0];
            Assert.Equal(2, heartbeats.Length);
            // The m suffix makes the expected values decimal. 12.5 and 2048.75 have exact decimal
            // forms, so the request text maps to them without any rounding tolerance.
            Assert.Equal(12.5m, heartbeats[0].CpuUtilization);
            Assert.Equal("127.0.0.1", heartbeats[0].IPAddress);
            Assert.Equal(new DateTime(2010, 5, 4, 10, 17, 0), heartbeats[0].ReportedOn);
            Assert.Equal(2048.75m, heartbeats[1].MemoryAvailable);
            Assert.Equal(9, heartbeats[1].EventId);
            Assert.Equal("WEB03", service.m_argValArray[1]);
        }
        
        [Fact]
        public void LeftOutElementsStayUnspecifiedAndANilMachineIsNull() {
            StoreService service = Capture("RecordMessages", "<messages>" +
                "<LogEntry" + Entities + "><EventId>1</EventId></LogEntry>" +
                "<LogEntry" + Entities + "><MessageType>Fatal</MessageType></LogEntry>" +
                "</messages>", "<machine xsi:nil='true'/>");
            LogEntry[] messages = (LogEntry[])service.m_argValArray[0];
            // The serializer sets each XxxSpecified flag only for an element that is present. The
            // first entry carries just EventId, so EventId reads as specified while MessageType
            // and ReportedOn do not; the second entry is the reverse for EventId and MessageType.
            Assert.True(messages[0].EventIdSpecified);
            Assert.False(messages[0].MessageTypeSpecified);
            Assert.False(messages[0].ReportedOnSpecified);
            Assert.False(messages[1].EventIdSpecified);
            Assert.True(messages[1].MessageTypeSpecified);
            // The nil machine element, resolved through the xsi prefix on the envelope, becomes a
            // null argument rather than an empty string.
            Assert.Null(service.m_argValArray[1]);
        }
        
        [Fact]
        public void AMessageTypeOutsideTheEnumIsRefused() {
            // Critical is not a MessageType member, so reading the first entry fails inside
            // XmlSerializer.Deserialize, which reports such errors as InvalidOperationException.
            // This happens before Recorder invokes the web method, so its catch of
            // TargetInvocationException does not absorb the error, and the valid second entry is
            // never read.
            Assert.Throws<InvalidOperationException>(() => Capture("RecordMessages", "<messages>" +
                "<LogEntry" + Entities + "><MessageType>Critical</MessageType></LogEntry>" +
                "<LogEntry" + Entities + "><MessageType>Error</MessageType></LogEntry>" +
                "</messages>", "<machine>WEB01</machine>"));
        }
    }
}
