using FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// Adds no members; everything comes from ViewModelBaseForDetails and ViewModelBase.
    /// </summary>
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }
}
