using System.Windows.Controls;

namespace FensaRa.Wpf.Styles.CustomTemplates.IconButtons
{
    /// <summary>
    /// A button that shows only its icon content.
    /// </summary>
    public class IconButtonTransparent : Button
    {
    }
}
