/*
 * Extends top cripple settings for joined openings with a start offset and a virtual-header
 * placement flag; one constructor builds empty settings, the other seeds them from existing top
 * cripple settings.
 */
using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using FensaRa.ElementUtils.ReflectionUtils;

namespace FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {
        #region Properties

        public double StartOffset { get; set; }
        
        public bool TopCripplesPlacingByVirtualHeader { get; set; }

        #endregion

        #region Constructors

        public JoinedCrippleSettings()
        {
        }

        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            // The given settings are the source and this new instance is the target.
            settings.CopyBaseClassValuesToDerivedClass(this);
        }

        #endregion

    }
}
