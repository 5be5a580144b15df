/*
 * Code-behind for a WPF user control; its constructor only loads the XAML-defined content.
 */
using System.Windows.Controls;

namespace FensaRa.CommonControls.UI.ItemsMapping.TwoTextBoxMapping {
  public partial class TextBoxMappingEntryView : UserControl {
    public TextBoxMappingEntryView() {
      InitializeComponent();
    }
  }
}
