/*
 * WPF user control whose content is declared entirely in its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace FensaRa.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// Interaction logic for DisplayModelCombobox.xaml
    /// </summary>
    public partial class DisplayModelCombobox : UserControl
    {
        public DisplayModelCombobox()
        {
            // Builds the content from the XAML; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
