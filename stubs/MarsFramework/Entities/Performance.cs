// Stand-in for the platform entity library's performance events. The real library can't be had here.
using System;

namespace Obvifen.MMS.Entities.Performance.Interfaces
{
    /// <summary>
    /// A timed step of a call, linked to the step that started it.
    /// </summary>
    public interface IEvent
    {
        IEvent ParentEvent { get; set; }

        Guid EventID { get; set; }

        Guid TransactionID { get; set; }

        int ServiceID { get; set; }

        string ClientName { get; set; }

        DateTime StartDateTime { get; set; }

        DateTime EndDateTime { get; set; }

        Mode Mode { get; set; }
    }
}

namespace Obvifen.MMS.Entities.Performance
{
    /// <summary>
    /// The state of an event.
    /// </summary>
    public enum Mode
    {
        Started,
        Success,
        Failed
    }

    /// <summary>
    /// The weight of a log entry.
    /// </summary>
    public enum Severity
    {
        Low,
        High
    }

    /// <summary>
    /// The platform's event.
    /// </summary>
    public class MMSEvent : Interfaces.IEvent
    {
        public Interfaces.IEvent ParentEvent { get; set; }

        public Guid EventID { get; set; }

        public Guid TransactionID { get; set; }

        public int ServiceID { get; set; }

        public string ClientName { get; set; }

        public DateTime StartDateTime { get; set; }

        public DateTime EndDateTime { get; set; }

        public Mode Mode { get; set; }
    }
}
