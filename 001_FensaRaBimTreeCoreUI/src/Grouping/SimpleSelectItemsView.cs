/*
 * Plain user control that runs Preloader.Load before InitializeComponent, so the preload finishes
 * before its XAML loads.
 */
using System.Windows.Controls;
using FensaRa.Wpf.Preload;

namespace FensaRa.BimTreeCore.UI.Grouping
{
  /// <summary>
  /// Interaction logic for SimpleSelectItemsView.xaml
  /// </summary>
  public partial class SimpleSelectItemsView : UserControl
  {
    public SimpleSelectItemsView()
    {
      Preloader.Load();
      InitializeComponent();
    }
  }
}
