/*
 * Shows whether main-element dimensions are split on equality by choosing this tab's inner image.
 * The constructor fixes the tag, caption and side image, and RefreshTabImages updates only the
 * inner image.
 */
using FensaRa.CommonControls.UI.TreeConfiguration.Classes;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace FensaRa.Revit.FramingExtensions4D.Forms
{
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            this.TAG = "MESlitOnEquality";
            this.DisplayName = "Split Dimensions on Equality";
            this.TabOutterImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\JointDimensionsSide.png";
        }

        public void RefreshTabImages(FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            // An exception while reading the nested settings is caught below and leaves
            // TabInnerImage unchanged.
            try
            {
                string innerImage = "JointDimensions";
                // Only the SplitDimensionsOnEquality flag matters: on gives "JointDimensionsJ.png"
                // and off gives "JointDimensions.png".
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                    innerImage += "J";
                innerImage += ".png";
                this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + innerImage;
            }
            catch
            {
 
            }
        }
    }
}
