using System.Collections.Generic;

namespace Renmevik.Utilities
{
    /// <summary>
    /// Summary description for IErrorHandler
    /// </summary>
    public interface IErrorHandler
    {
        /// <summary>
        /// Implementations collect each error; parameters carry extra name-value context for the
        /// message.
        /// </summary>
        void AppendError(string errorMessage, Dictionary<string, string> parameters);
    }
}
