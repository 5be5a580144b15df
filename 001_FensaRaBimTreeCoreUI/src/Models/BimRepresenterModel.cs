using FensaRa.Wpf.Extensions.Base;

namespace FensaRa.BimTreeCore.Models
{
  /// <summary>
  /// View model of BimRepresenterMainView, which closes through the ViewModelBase handshake.
  /// </summary>
  public class BimRepresenterModel : ViewModelBaseWithUIValidation
  {
  }
}
