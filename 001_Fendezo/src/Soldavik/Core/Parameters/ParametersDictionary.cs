using System;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Parameters
{
    /// <summary>
    /// Named text values passed to a form, read from a "Name=Value;Name2=Value2" string.
    /// </summary>
    public class ParametersDictionary : Dictionary<string, string>
    {
        /// <summary>
        /// Entries are split on ';' and each at its first '='; an entry without '=' gets an empty
        /// value, and empty entries are skipped. Null or empty text gives an empty dictionary. A
        /// name given twice keeps its last value.
        /// </summary>
        public static ParametersDictionary FromString(string parameters)
        {
            ParametersDictionary result = new ParametersDictionary();
            if (string.IsNullOrEmpty(parameters))
            {
                return result;
            }

            foreach (string entry in parameters.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int index = entry.IndexOf('=');
                string name = (index < 0 ? entry : entry.Substring(0, index)).Trim();
                if (name.Length == 0)
                {
                    continue;
                }
                result[name] = index < 0 ? string.Empty : entry.Substring(index + 1);
            }
            return result;
        }
    }
}
