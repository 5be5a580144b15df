using System.Windows.Controls;

namespace FensaRa.Wpf.Styles.Controls
{
    /// <summary>
    /// An image drawn in XAML: its picture is its Template, such as the Icon_ArrowsLeft resource.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
