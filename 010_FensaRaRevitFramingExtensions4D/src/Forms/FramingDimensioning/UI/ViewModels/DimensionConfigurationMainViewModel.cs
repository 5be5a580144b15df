using FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace FensaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Called by the view once its window has loaded.
        /// </summary>
        public virtual void Load()
        {
        }
    }
}
