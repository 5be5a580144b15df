/*
 * Code-behind for a measurement-near details user control; the constructor only loads its XAML
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasurementNearDetailsView.xaml
    /// </summary>
    public partial class MeasurementNearDetailsView : UserControl
    {
        public MeasurementNearDetailsView()
        {
            InitializeComponent();
        }
    }
}
