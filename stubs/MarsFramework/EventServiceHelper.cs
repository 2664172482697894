// Stand-in for the host framework's event service (MarsFramework): the host stores events and log
// entries in its own store; this writes each one to standard error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Maritz.MMS.Entities.Performance;
using Maritz.MMS.Entities.Performance.Interfaces;

namespace MarsFramework.Helpers
{
    public static class EventServiceHelper
    {
        private static readonly Dictionary<string, int> serviceIds = new Dictionary<string, int>();

        /// <summary>
        /// Gives each service code its own id, the first code seen getting 1.
        /// </summary>
        public static int GetServiceIdFromServiceCode(string serviceCode)
        {
            lock (serviceIds)
            {
                if (!serviceIds.TryGetValue(serviceCode, out var serviceId))
                {
                    serviceId = serviceIds.Count + 1;
                    serviceIds.Add(serviceCode, serviceId);
                }
                return serviceId;
            }
        }

        public static void CreateEvent(MMSEvent mmsEvent)
        {
            Console.Error.WriteLine("EVENT " + Describe(mmsEvent));
        }

        public static void MakeLogEntry(string message, IEvent iEvent, string source, object data, Severity severity)
        {
            Console.Error.WriteLine(severity + " " + message + " [" + source + "] " + Describe(iEvent) + Environment.NewLine + Serialize(data));
        }

        public static void MakeLogEntry(string message, IEvent iEvent, Exception exception, string source, Severity severity)
        {
            Console.Error.WriteLine(severity + " " + message + " [" + source + "] " + Describe(iEvent) + Environment.NewLine + exception);
        }

        private static string Describe(IEvent iEvent)
        {
            if (iEvent == null)
            {
                return "no event";
            }
            return "event=" + iEvent.EventID + " parent=" + iEvent.ParentEvent?.EventID + " transaction=" + iEvent.TransactionID
                + " service=" + iEvent.ServiceID + " client=" + iEvent.ClientName + " mode=" + iEvent.Mode
                + " start=" + iEvent.StartDateTime.ToString("o") + " end=" + iEvent.EndDateTime.ToString("o");
        }

        private static string Serialize(object data)
        {
            if (data == null || data is string)
            {
                return (string)data;
            }
            using (var writer = new StringWriter())
            {
                new XmlSerializer(data.GetType()).Serialize(writer, data);
                return writer.ToString();
            }
        }
    }
}
