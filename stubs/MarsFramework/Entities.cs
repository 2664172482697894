// Stand-in for the host framework's call data (MarsFramework): what the host hands to a plug-in
// operation, and the application's attributes by code.
using System.Collections.Generic;
using Maritz.MMS.Entities.Performance.Interfaces;

namespace MarsFramework.Entities
{
    public class ImplementationDataObject
    {
        public object MethodData { get; set; }
        public ApplicationData appData { get; set; }
        public IEvent iEvent { get; set; }
    }

    public class ApplicationData
    {
        public Dictionary<string, string> Attributes { get; } = new Dictionary<string, string>();

        public string GetAttributeValueByCd(string attributeCode)
        {
            return Attributes.TryGetValue(attributeCode, out var value) ? value : null;
        }
    }
}
