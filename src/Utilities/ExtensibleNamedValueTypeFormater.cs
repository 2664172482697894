/*
 * Collects audit-info entries from an array of ExtensibleNamedValueType into a two-level
 * dictionary: the outer key is the entry name and the inner pairs are split out of the entry's
 * value. It then reports whether any entry's updateTimestamp falls inside the risk window, or
 * renders the whole dictionary as JSON. CreateDictionaryFromXMLObject has to run first, because
 * IsAddedField and ToJson only read DictionaryAuditInfo. The audit key and both separators come
 * from the appSettings exposed by BaseAuditInfoVariables.
 */
using Renmevik.RenmevikObjects.CustomerProfile;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renmevik.Utilities
{
    public class ExtensibleNamedValueTypeFormater : BaseAuditInfoVariables
    {
        public Dictionary<string, Dictionary<string, string>> DictionaryAuditInfo { get; private set; }
        public bool FieldAdded { get; private set; }

        //constructor
        public ExtensibleNamedValueTypeFormater()
        {
            this.DictionaryAuditInfo = new Dictionary<string, Dictionary<string, string>>();
        }

        //methods
        public void CreateDictionaryFromXMLObject(ExtensibleNamedValueType[] namedValueTypes)
        {
            foreach (ExtensibleNamedValueType namedValueType in namedValueTypes)
            {
                // The name is lowercased but AuditInfoKey is not, so the configured key has to be
                // lowercase to match anything.
                if (namedValueType.Name.Value.ToLower().Contains(AuditInfoKey))
                {
                    // Only the first character of the configured list separator is used for
                    // splitting.
                    string[] divideValuesList = namedValueType.Value.Value.Split(AuditInfoSeparatorList[0]);

                    var keyValueDictionary = GetDictionaryFromNamedValueList(divideValuesList);

                    // The first entry with a given name wins and later ones are dropped; repeated
                    // calls add to the same dictionary.
                    if (!DictionaryAuditInfo.ContainsKey(namedValueType.Name.Value))
                    {
                        DictionaryAuditInfo.Add(namedValueType.Name.Value, keyValueDictionary);
                    }
                }
            }
        }

        public bool IsAddedField()
        {
            if (!DictionaryAuditInfo.Any(x => x.Key.ToLower().Contains(AuditInfoKey)))
            {
                return false;
            }

            int riskDays;
            // A missing or non-integer RiskDays falls back to 14 days. The value is negated so
            // that AddDays looks back: RiskDays 30 becomes -30.
            riskDays = int.TryParse(System.Configuration.ConfigurationManager.AppSettings["RiskDays"], out riskDays) ? riskDays * -1 : -14;

            foreach (var namedValue in DictionaryAuditInfo)
            {
                var namedValueSplited = namedValue.Value;

                if (namedValueSplited.ContainsKey("updateTimestamp") && !string.IsNullOrEmpty(namedValueSplited["updateTimestamp"]))
                {
                    DateTime updateTimestampDate = namedValueSplited["updateTimestamp"].ParseDateTime();
                    DateTime dateValidation = DateTime.Now.AddDays(riskDays);

                    // Returns true on the first entry whose updateTimestamp is later than now
                    // minus the window; a malformed timestamp throws FormatException from
                    // ParseDateTime.
                    if (updateTimestampDate > dateValidation)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public string ToJson()
        {
            return DictionaryAuditInfo.JsonParse();
        }

        //AUXILIARY METHOD
        private Dictionary<string, string> GetDictionaryFromNamedValueList(string[] valuesAuditList)
        {
            Dictionary<string, string> tempDictionary = new Dictionary<string, string>();

            foreach (string valueAudit in valuesAuditList)
            {
                // The key/value separator, which may be several characters, is first rewritten to
                // AuditInfoReplace so it can be split on one character. With "=>" and "#",
                // "source=>web" becomes "source#web", giving key "source" and value "web". A part
                // without the separator throws at index 1, and a value containing the replacement
                // character is cut there.
                string[] keyValueSplit = valueAudit.Replace(AuditInfoSeparatorKeyValue, AuditInfoReplace)
                                                                 .Split(AuditInfoReplace[0]);

                // A repeated inner key keeps its first value.
                if (!tempDictionary.ContainsKey(keyValueSplit[0]))
                {
                    tempDictionary.Add(keyValueSplit[0], keyValueSplit[1]);
                }
            }

            return tempDictionary;
        }
    }
}
