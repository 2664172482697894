/*
 * Renders a two-level string dictionary as a JSON object of objects by plain string concatenation,
 * with every value written as a string.
 */
using System.Collections.Generic;
using System.Text;

namespace Renmevik.Utilities
{
    public static class JsonParseExtension
    {
        public static string JsonParse(this Dictionary<string, Dictionary<string, string>> dictionary)
        {
            StringBuilder sb = new StringBuilder("{");

            foreach (var outerKvp in dictionary)
            {
                sb.Append("\"" + outerKvp.Key + "\": {");

                foreach (var innerKvp in outerKvp.Value)
                {
                    sb.Append("\"" + innerKvp.Key + "\": \"" + innerKvp.Value + "\", ");
                }

                if (outerKvp.Value.Count > 0)
                {
                    // Each pair is written with a trailing ", " that is cut here. The cut is
                    // skipped for an empty inner dictionary, so its "{" stays and the output is
                    // "name": {}.
                    sb.Remove(sb.Length - 2, 2);
                }

                sb.Append("}, ");
            }

            if (dictionary.Count > 0)
            {
                // Removes the outer trailing ", " in the same way, and an empty dictionary yields
                // "{}".
                sb.Remove(sb.Length - 2, 2);
            }

            sb.Append("}");

            return sb.ToString();
        }
    }
}
