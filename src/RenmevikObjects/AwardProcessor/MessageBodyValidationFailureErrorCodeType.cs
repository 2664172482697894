using System;
using System.Xml.Serialization;

namespace Renmevik.RenmevikObjects.AwardProcessor
{


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.renmevik.com/awardprocessor/service/v3/")]
    public enum MessageBodyValidationFailureErrorCodeType {
        
        NonconformingContent,
        
        UnrecognizedQname,
    }
}
