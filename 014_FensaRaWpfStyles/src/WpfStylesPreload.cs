namespace FensaRa.Wpf.Styles
{
    /// <summary>
    /// Constructed by the preloader so that this assembly is loaded before the first window.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
