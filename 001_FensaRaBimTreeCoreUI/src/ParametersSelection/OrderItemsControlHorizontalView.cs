/*
 * Horizontal user control that only loads its XAML, with no code-behind logic.
 */
using System.Windows.Controls;

namespace FensaRa.BimTreeCore.UI.ParametersSelection
{
  public partial class OrderItemsControlHorizontalView : UserControl
  {
    public OrderItemsControlHorizontalView()
    {
      this.InitializeComponent();
    }
  }
}
