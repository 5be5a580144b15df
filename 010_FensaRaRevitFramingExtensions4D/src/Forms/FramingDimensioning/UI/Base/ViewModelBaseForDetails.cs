using FensaRa.Wpf.Extensions.Base;

namespace FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the framing dimensioning view models and dialogs.
    /// </summary>
    public abstract class ViewModelBaseForDetails : ViewModelBase
    {
    }
}
