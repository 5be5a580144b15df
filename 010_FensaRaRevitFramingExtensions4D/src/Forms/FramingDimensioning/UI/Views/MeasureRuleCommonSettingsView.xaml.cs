/*
 * Builds a user control from its XAML and enables GongSolutions drag and drop on its
 * OrderedMeasureDetails element.
 */
using System.Windows;
using System.Windows.Controls;

using GongSolutions.Wpf.DragDrop;

namespace FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();

            // Making the element both drag source and drop target lets items be moved within this
            // one list.
            GongSolutions.Wpf.DragDrop.DragDrop.SetIsDragSource(OrderedMeasureDetails,true);
            GongSolutions.Wpf.DragDrop.DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
