using System.Windows.Controls;

namespace FensaRa.BimTreeCore.UI.ParametersSelection
{
  /// <summary>
  /// Interaction logic for SelectedParameterView.xaml
  /// </summary>
  public partial class SelectedParameterView : UserControl
  {
    public SelectedParameterView()
    {
      this.InitializeComponent();
    }
  }
}
