/*
 * WPF tab control whose content is declared in XAML; the code only loads it.
 */
using System.Windows.Controls;

namespace FensaRa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    public partial class MarkingConfigTab : UserControl
    {
        public MarkingConfigTab()
        {
            // Builds the controls declared in the matching XAML markup.
            InitializeComponent();
        }
    }
}
