/*
 * Code-behind for a modal window bound to its view model, which it tells to Load once, after the
 * window first loads. A Close event from the view model closes the window with the event's result.
 * Any other close runs ViewClosing, which calls CloseView(false) on the view model, sets
 * DialogResult to false and clears DataContext.
 */
using System;
using System.Windows;
using FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using FensaRa.Common.UI.ViewInitialization;
using FensaRa.Wpf.Preload;

namespace FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) :
            this(viewModel, new FensaRa.Common.UI.ViewInitialization.ViewInitiliazers.EmptyViewInitializer())
        {
            
        }
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            this.Loaded += Load;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both handlers come off before the view model's CloseView(false), so a Close event
            // raised there cannot re-enter CloseView.
            Closing -= ViewClosing;
            (DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;
            (DataContext as DimensionConfigurationMainViewModel).CloseView(false);
            DialogResult = false;
            DataContext = null;
        }
        void CloseView(bool result)
        {
            // Removed first so that Close() skips ViewClosing and keeps the given result.
            Closing -= ViewClosing;
            (DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;
            DialogResult = result;
            Close();
        }
        void Load(object sender, EventArgs args)
        {
            // Loaded can fire again if the window re-enters the visual tree, so unhooking here
            // keeps the view model's Load to a single call.
            this.Loaded -= Load;
            (DataContext as DimensionConfigurationMainViewModel).Load();

        }
    }
}
