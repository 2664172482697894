// Stand-in for the host's performance entities (Maritz.MMS.Entities.Performance): the events that
// time each call, as the host's event service records them.
using System;

namespace Maritz.MMS.Entities.Performance
{
    public enum Mode
    {
        Request,
        Success,
        Failure,
    }

    public enum Severity
    {
        Warning,
        Error,
    }

    public class MMSEvent : Interfaces.IEvent
    {
        public MMSEvent ParentEvent { get; set; }
        public Guid EventID { get; set; }
        public Guid TransactionID { get; set; }
        public int ServiceID { get; set; }
        public string ClientName { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public Mode Mode { get; set; }
    }
}

namespace Maritz.MMS.Entities.Performance.Interfaces
{
    public interface IEvent
    {
        MMSEvent ParentEvent { get; set; }
        Guid EventID { get; set; }
        Guid TransactionID { get; set; }
        int ServiceID { get; set; }
        string ClientName { get; set; }
        DateTime StartDateTime { get; set; }
        DateTime EndDateTime { get; set; }
        Mode Mode { get; set; }
    }
}
