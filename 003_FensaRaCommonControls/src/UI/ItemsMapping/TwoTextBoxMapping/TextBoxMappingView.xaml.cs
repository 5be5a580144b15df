/*
 * WPF user control code-behind with no logic beyond building its XAML layout on construction.
 */
using System.Windows.Controls;

namespace FensaRa.CommonControls.UI.ItemsMapping.TwoTextBoxMapping {
  public partial class TextBoxMappingView : UserControl {
    public TextBoxMappingView() {
      InitializeComponent();
    }
  }
}
