/*
 * Names two themes, Light (0) and Dark (1), as implicit enum values.
 */
namespace FensaRa.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
