using System.Windows.Controls;

namespace FensaRa.BimTreeCore.UI.Model
{
  /// <summary>
  /// Interaction logic for ModelPropertiesView.xaml
  /// </summary>
  public partial class ModelPropertiesView : UserControl
  {
    public ModelPropertiesView()
    {
      this.InitializeComponent();
    }
  }
}
