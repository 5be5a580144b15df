using System.Windows.Controls;

namespace FensaRa.BimTreeCore.UI.Model
{
  /// <summary>
  /// Interaction logic for NavigationTreeView.xaml
  /// </summary>
  public partial class NavigationTreeView : UserControl
  {
    public NavigationTreeView()
    {
      this.InitializeComponent();
    }
  }
}
