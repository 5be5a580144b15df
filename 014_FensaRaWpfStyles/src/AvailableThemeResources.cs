/*
 * Holds one common set of theme resources plus a lookup from theme type to its resources, with
 * Light and Dark entries filled in when an instance is built.
 */
using System.Collections.Generic;

namespace FensaRa.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        #region Свойства
        public IThemeResources CommonResources { get; set; }

        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } =
            new Dictionary<ThemeType, IThemeResources>();
        #endregion

        #region Конструктор
        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Dictionary.Add throws on a key that is already present, so each ThemeType can be
            // added only once.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
        #endregion
    }
}
