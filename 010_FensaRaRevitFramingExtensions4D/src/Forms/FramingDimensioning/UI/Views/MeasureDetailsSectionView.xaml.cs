/*
 * Code-behind for a user control that only builds its XAML content; any behavior comes from that
 * markup and its bindings.
 */
using System.Windows;
using System.Windows.Controls;


namespace FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsSectionView.xaml
    /// </summary>
    public partial class MeasureDetailsSectionView : UserControl
    {
        public MeasureDetailsSectionView()
        {
            InitializeComponent();
        }
    }
}
