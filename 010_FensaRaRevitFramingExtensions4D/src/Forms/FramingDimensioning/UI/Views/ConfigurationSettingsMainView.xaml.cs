/*
 * Code-behind for a modal settings window bound to its view model. A Close event from the view
 * model ends the window through CloseView with the given result. Any other close runs ViewClosing,
 * which closes the view model with false, sets DialogResult to false and clears DataContext.
 */
using System.Windows;

using FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using FensaRa.Common.UI.ViewInitialization;

namespace FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) :
            this(viewModel, new FensaRa.Common.UI.ViewInitialization.ViewInitiliazers.EmptyViewInitializer())
        {

        }
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }
        void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both handlers come off before CloseView(false) is called, so a Close event raised
            // there cannot re-enter CloseView.
            Closing -= ViewClosing;
            (DataContext as ViewModels.ConfigurationSettingsMainViewModel).Close -= CloseView;
            (DataContext as ViewModels.ConfigurationSettingsMainViewModel).CloseView(false);
            DialogResult = false;
            DataContext = null;
        }
        void CloseView(bool result)
        {
            // Removed first so that Close() below skips ViewClosing, which would overwrite the
            // chosen result with false.
            Closing -= ViewClosing;
            (DataContext as ViewModels.ConfigurationSettingsMainViewModel).Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
