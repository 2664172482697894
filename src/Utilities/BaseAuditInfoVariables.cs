/*
 * Exposes five appSettings values that drive how audit-info text is split into entries and
 * key/value pairs. Each is read from ConfigurationManager on every access rather than cached, and
 * a missing key yields null. They are protected virtual so subclasses such as
 * ExtensibleNamedValueTypeFormater can use or override them.
 */
using System.Configuration;

namespace Renmevik.Utilities
{
    public class BaseAuditInfoVariables
    {
        #region | Constantes |
        protected virtual string AuditInfoKey
        {
            get { return ConfigurationManager.AppSettings["AuditInfoKey"]; }
        }

        protected virtual string AuditInfoSeparatorList
        {
            get { return ConfigurationManager.AppSettings["AuditInfoSeparatorList"]; }
        }

        protected virtual string AuditInfoSeparatorKeyValue
        {
            get { return ConfigurationManager.AppSettings["AuditInfoSeparatorKeyValue"]; }
        }

        protected virtual string AuditInfoReplace
        {
            get { return ConfigurationManager.AppSettings["AuditInfoReplace"]; }
        }

        protected virtual string UpdateTimestampValue
        {
            get { return ConfigurationManager.AppSettings["UpdateTimestampValue"]; }
        }
        #endregion
    }
}
