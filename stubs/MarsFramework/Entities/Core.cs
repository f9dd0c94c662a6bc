// Stand-in for the platform entity library's core types. The real library can't be had here.
using System.Collections.ObjectModel;

namespace Obvifen.MMS.Entities.Core
{
    /// <summary>
    /// The outcome of an operation: a code, a summary and the details.
    /// </summary>
    public class ServiceStatus
    {
        public int StatusCode { get; set; }

        public string StatusMessage { get; set; }

        public Collection<string> DetailedMessage { get; set; }
    }
}
