// Stand-in for the platform's call data: what the points-bank platform hands an adapter with
// each call. The real platform can't be had here.
using Obvifen.MMS.Entities.Performance.Interfaces;

namespace MarsFramework.Entities
{
    /// <summary>
    /// One call from the platform: the request, the calling application and the platform's event.
    /// </summary>
    public class ImplementationDataObject
    {
        /// <summary>
        /// The request of the operation, for example a ParticipantIdentity.
        /// </summary>
        public object MethodData { get; set; }

        public ApplicationData appData { get; set; }

        public IEvent iEvent { get; set; }
    }

    /// <summary>
    /// The application on whose behalf the platform calls.
    /// </summary>
    public class ApplicationData
    {
    }
}
