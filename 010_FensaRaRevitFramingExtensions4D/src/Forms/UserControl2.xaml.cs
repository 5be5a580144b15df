/*
 * Code-behind for a user control that only loads its XAML-defined content in the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace FensaRa.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Interaction logic for UserControl2.xaml
    /// </summary>
    public partial class UserControl2 : UserControl
    {
        public UserControl2()
        {
            InitializeComponent();
        }
    }
}
