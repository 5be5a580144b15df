/*
 * User control that only loads its XAML; no code-behind logic.
 */
using System.Windows.Controls;

namespace FensaRa.BimTreeCore.UI.ParametersSelection
{
  public partial class OrderItemsControlView : UserControl
  {
    public OrderItemsControlView()
    {
      this.InitializeComponent();
    }
  }
}
