/*
 * Shows a BimRepresenterModel in a window: the constructor makes the model the DataContext and
 * hooks its Close event, so the model can close the window with a dialog result, while a close
 * started by the user first asks the model's CanClose.
 */
using System.ComponentModel;
using System.Windows;
using FensaRa.BimTreeCore.Models;
using FensaRa.Wpf.Extensions.Base;

namespace FensaRa.BimTreeCore.UI.Model
{
  /// <summary>
  /// Interaction logic for BimRepresenterMainView.xaml
  /// </summary>
  public partial class BimRepresenterMainView : Window
  {
    public BimRepresenterMainView(BimRepresenterModel bimModel)
    {
      this.DataContext = bimModel;
      this.Closing += ViewClosing;
      this.Loaded += MainView_Loaded;
      bimModel.Close += CloseView;
      this.InitializeComponent();
    }
    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
      ( (BimRepresenterModel)this.DataContext ).ViewLoaded();
      // Unhooked so ViewLoaded runs only once.
      this.Loaded -= MainView_Loaded;
    }
    private void ViewClosing(object sender, CancelEventArgs e)
    {
      // The model must also be a ViewModelBaseWithUIValidation, or this cast throws when the
      // window closes.
      ViewModelBaseWithUIValidation mainViewModelBase = (ViewModelBaseWithUIValidation)this.DataContext;
      if(!( mainViewModelBase.CanClose(null) ))
      {
        e.Cancel = true;
        return;
      }
      mainViewModelBase.Close -= this.CloseView;
      mainViewModelBase.CloseView(true);
    }
    private void CloseView(bool dialogResult)
    {
      this.DialogResult = dialogResult;
      ( (BimRepresenterModel)this.DataContext ).Close -= CloseView;
      this.Close();
    }
  }
}
