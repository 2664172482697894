/*
 * Flags the audit data as high risk when any entry was updated from the configured source within
 * the last RiskDays days, or 14 when the setting is missing or not an integer. The formatter
 * passed in must already be filled by CreateDictionaryFromXMLObject.
 */
using System;

namespace Renmevik.Utilities
{
    public class FraudParametersPolicy : BaseFraudParametersPolicy
    {
        //Methods to validate fraud
        public bool IsHighlyFraudParams(ExtensibleNamedValueTypeFormater extensibleNamedValueTypeFormater)
        {
            int riskDays;
            riskDays = int.TryParse(RiskDays, out riskDays) ? riskDays * -1 : -14;

            foreach (var namedValue in extensibleNamedValueTypeFormater.DictionaryAuditInfo)
            {
                // An entry without the source key throws KeyNotFoundException; the timestamp key
                // is read only when the source matches.
                if (namedValue.Value[UpdateSourceKey] == UpdateSourceValue)
                {
                    if (namedValue.Value[UpdateTimestampValue].ParseDateTime() > DateTime.Now.AddDays(riskDays))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
