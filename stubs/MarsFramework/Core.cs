// Stand-in for the host's core entities (Maritz.MMS.Entities.Core): the status every result
// carries.
using System.Collections.ObjectModel;

namespace Maritz.MMS.Entities.Core
{
    public class ServiceStatus
    {
        public int StatusCode { get; set; }
        public string StatusMessage { get; set; }
        public Collection<string> DetailedMessage { get; set; }
    }
}
