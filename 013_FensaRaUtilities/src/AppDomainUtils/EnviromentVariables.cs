/*
 * Copies the process environment variables into a string dictionary, whose lookups are
 * case-sensitive.
 */
using System.Collections.Generic;
using System.Linq;

namespace FensaRa.Utilities.AppDomainUtils
{
    public class EnviromentVariables
    {
        public static Dictionary<string, string> GetEnvironmentVariables()
        {
            return System.Environment.GetEnvironmentVariables().Cast<System.Collections.DictionaryEntry>().ToDictionary(entry => (string)entry.Key, entry => (string)entry.Value);
        }
    }
}
