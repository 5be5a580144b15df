using Ac.Mui;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Utils;

public static class FramingLocalizationUtils
{
    /// <summary>
    /// This assembly's translation of code, else defaultValue.
    /// </summary>
    public static string GetString(string code, string defaultValue)
    {
        return Localization.GetString(typeof(FramingLocalizationUtils).Assembly, code, defaultValue);
    }
}
