/*
 * User control that only loads its XAML; it has no code-behind logic of its own.
 */
using System.Windows.Controls;

namespace FensaRa.BimTreeCore.UI.ParametersSelection
{
  /// <summary>
  /// Interaction logic for AddRemoveItemsControlView.xaml
  /// </summary>
  public partial class AddRemoveItemsControlView : UserControl
  {
    public AddRemoveItemsControlView()
    {
      this.InitializeComponent();
    }
  }
}
