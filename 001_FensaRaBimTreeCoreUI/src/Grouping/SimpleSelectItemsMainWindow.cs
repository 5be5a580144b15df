/*
 * Shows a selection dialog driven by a ViewModelBase in DataContext: the view model gets
 * ViewLoaded once after loading, can veto closing through CanClose, and is detached from CloseView
 * when the window closes.
 */
using System.ComponentModel;
using FensaRa.Wpf.Extensions.Base;
using FensaRa.Wpf.Preload;

using System.Windows;

namespace FensaRa.BimTreeCore.UI.Grouping
{
  /// <summary>
  /// Interaction logic for SimpleSelectItemsMainWindow.xaml
  /// </summary>
  public partial class SimpleSelectItemsMainWindow:Window
  {
    public SimpleSelectItemsMainWindow()
    {
      Preloader.Load();
      this.Closing += ViewClosing;
      this.Loaded += MainView_Loaded;
      this.InitializeComponent();
    }
    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
      ( (ViewModelBase)this.DataContext ).ViewLoaded();
      this.Loaded -= MainView_Loaded;
    }
    private void ViewClosing(object sender, CancelEventArgs e)
    {
      ViewModelBase mainViewModelBase = (ViewModelBase)this.DataContext;
      // A refusal keeps the window open; otherwise CloseView is unhooked first so a Close raised
      // by the view model cannot re-enter it.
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
      this.DialogResult = dialogResult;
      ( (ViewModelBase)this.DataContext ).Close -= this.CloseView;
      this.Close();
    }
  }
}
