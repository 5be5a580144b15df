using System.Windows.Controls;

namespace FensaRa.CommonControls.UI.RepositoriesUI.RepositoryManager.Views
{
    /// <summary>
    /// The repository manager laid out in a row: the same public combo box and four buttons as the
    /// vertical view, for the hosting code to fill and wire.
    /// </summary>
    public partial class ManageRepositoriesHorizontalView : UserControl
    {
        public ManageRepositoriesHorizontalView()
        {
            InitializeComponent();
        }
    }
}
