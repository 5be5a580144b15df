/*
 * Shows the parameter selection dialog for a ViewModelBase in DataContext, placed by
 * WindowStateSettingsHelper.SetFormLocationByMouse when it loads, then telling the view model once
 * through ViewLoaded; closing is vetoed when CanClose refuses.
 */
using System.ComponentModel;
using System.Windows;
using FensaRa.Common.UI;
using FensaRa.Wpf.Extensions.Base;
using FensaRa.Wpf.Preload;

namespace FensaRa.BimTreeCore.UI.ParametersSelection
{
  public partial class SelectParametersMainView : Window
  {
    public SelectParametersMainView()
    {
      Preloader.Load();
      this.Closing += ViewClosing;
      this.Loaded += MainView_Loaded;
      this.InitializeComponent();
    }
    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
      WindowStateSettingsHelper.SetFormLocationByMouse(this);
      ( (ViewModelBase)this.DataContext ).ViewLoaded();
      // Removing the handler keeps this once-only.
      this.Loaded -= MainView_Loaded;
    }
    private void ViewClosing(object sender, CancelEventArgs e)
    {
      ViewModelBase mainViewModelBase = (ViewModelBase)this.DataContext;
      if(!( mainViewModelBase.CanClose(null) ))
      {
        e.Cancel = true;
        return;
      }
      mainViewModelBase.Close -= this.CloseView;
      mainViewModelBase.CloseView(true);
    }
    public void CloseView(bool dialogResult)
    {
      // Setting DialogResult is only allowed when the window was opened with ShowDialog; WPF
      // throws otherwise.
      this.DialogResult = dialogResult;
      ( (ViewModelBase)this.DataContext ).Close -= this.CloseView;
      this.Close();
    }
  }
}
