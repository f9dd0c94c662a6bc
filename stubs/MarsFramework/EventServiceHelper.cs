// Stand-in for the platform's event service: the real one records log entries and performance
// events centrally and can't be had here, so each entry is written as one line to standard error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.Performance.Interfaces;

namespace MarsFramework.Helpers
{
    /// <summary>
    /// Writes log entries and events, and gives each service code an id.
    /// </summary>
    public static class EventServiceHelper
    {
        private static readonly Dictionary<string, int> serviceIds = new Dictionary<string, int>();

        /// <summary>
        /// Logs a message or an object, the latter as its XML, against an event.
        /// </summary>
        public static void MakeLogEntry(string title, IEvent iEvent, string applicationName, object data, Severity severity)
        {
            Write(severity, iEvent, applicationName, title, data as string ?? ToXml(data));
        }

        /// <summary>
        /// Logs an exception against an event.
        /// </summary>
        public static void MakeLogEntry(string title, IEvent iEvent, Exception exception, string applicationName, Severity severity)
        {
            Write(severity, iEvent, applicationName, title, exception.GetType().Name + ": " + exception.Message);
        }

        /// <summary>
        /// Records an event as it starts or ends.
        /// </summary>
        public static void CreateEvent(MMSEvent mmsEvent)
        {
            Write(Severity.Low, mmsEvent, mmsEvent.ClientName, "Event " + mmsEvent.Mode, "service " + mmsEvent.ServiceID + ", started " + mmsEvent.StartDateTime.ToString("o") + ", ended " + mmsEvent.EndDateTime.ToString("o"));
        }

        /// <summary>
        /// The id of a service code such as "NORLETEC.place_order": the same code always gets the same id.
        /// </summary>
        public static int GetServiceIdFromServiceCode(string serviceCode)
        {
            lock (serviceIds)
            {
                int id;
                if (!serviceIds.TryGetValue(serviceCode, out id))
                {
                    id = serviceIds.Count + 1;
                    serviceIds.Add(serviceCode, id);
                }
                return id;
            }
        }

        private static string ToXml(object data)
        {
            if (data == null)
            {
                return string.Empty;
            }
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                new XmlSerializer(data.GetType()).Serialize(writer, data);
            }
            return text.ToString();
        }

        private static void Write(Severity severity, IEvent iEvent, string applicationName, string title, string detail)
        {
            string eventId = iEvent == null ? "-" : iEvent.EventID.ToString();
            Console.Error.WriteLine("{0:o} {1} [{2}] event {3}: {4}: {5}", DateTime.Now, severity, applicationName, eventId, title, detail.Replace(Environment.NewLine, " "));
        }
    }
}
