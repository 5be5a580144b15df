using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>
    /// An up-down box for whole numbers; its look comes from its style.
    /// </summary>
    public class IntegerUpDown : Control
    {
    }
}
