/*
 * Code-behind for a modal window bound to its view model. When the view model raises Close with a
 * bool, the window closes and returns that bool as DialogResult. The window unhooks its handler
 * from the view model on that path and also when it closes any other way.
 */
using System.Windows;

using FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using FensaRa.Wpf.Preload;
using FensaRa.Common.UI.ViewInitialization;

namespace FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView : Window
    {
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) :
            this(viewModel, new FensaRa.Common.UI.ViewInitialization.ViewInitiliazers.EmptyViewInitializer())
        {

        }
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            // Preloader.Load runs before InitializeComponent, so it happens ahead of any XAML
            // parsing.
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }
        void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            (DataContext as ViewModels.ConfigurationSelectionMainViewModel).Close -= CloseView;
        }
        void CloseView(bool result)
        {
            (DataContext as ViewModels.ConfigurationSelectionMainViewModel).Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
