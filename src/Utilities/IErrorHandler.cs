using System.Collections.Generic;

namespace NORLETEC.Utilities
{
    /// <summary>
    /// Implemented by each response helper so that coded error texts can be applied to any reply in
    /// the same way.
    /// </summary>
    public interface IErrorHandler
    {
        /// <summary>
        /// Appends an Error into a web service response.
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <param name="parameters"></param>
        void AppendError(string errorMessage, Dictionary<string, string> parameters);
    }
}
