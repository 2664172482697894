/*
 * Exposes four appSettings values for the fraud check: the audit key naming the update source, the
 * source value that counts, the key holding the update timestamp and the risk window in days. Each
 * is read from configuration on every access; a missing key yields null.
 */
using System.Configuration;

namespace Renmevik.Utilities
{
    public class BaseFraudParametersPolicy
    {
        #region | Constantes |
        protected virtual string UpdateSourceKey
        {
            get { return ConfigurationManager.AppSettings["UpdateSourceKey"]; }
        }

        protected virtual string UpdateSourceValue
        {
            get { return ConfigurationManager.AppSettings["UpdateSourceValue"]; }
        }

        protected virtual string UpdateTimestampValue
        {
            get { return ConfigurationManager.AppSettings["UpdateTimestampValue"]; }
        }

        protected virtual string RiskDays
        {
            get { return ConfigurationManager.AppSettings["RiskDays"]; }
        }
        #endregion
    }
}
