/*
 * WPF user control whose content is declared entirely in its XAML; the code-behind only loads it.
 */
using System.Windows;
using System.Windows.Controls;

namespace FensaRa.CommonControls.UI.RepositoriesUI.RepositoryManager.Views
{
    /// <summary>
    /// Interaction logic for ManageRepositoriesVerticalView.xaml
    /// </summary>
    public partial class ManageRepositoriesVerticalView : UserControl
    {
        public ManageRepositoriesVerticalView()
        {
            // Creates the XAML-declared elements, so any later constructor code that uses them
            // must come after this call.
            InitializeComponent();
        }
    }
}
