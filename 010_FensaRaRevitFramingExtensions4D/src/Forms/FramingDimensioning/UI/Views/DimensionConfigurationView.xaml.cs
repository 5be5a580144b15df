/*
 * Code-behind for a dimension configuration user control; the constructor only loads its XAML
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationView.xaml
    /// </summary>
    public partial class DimensionConfigurationView : UserControl
    {
        public DimensionConfigurationView()
        {
            InitializeComponent();
        }
    }
}
