/*
 * Builds the common-dimensioning tab's inner image from which main-element faces are prioritised.
 * The constructor fixes the tag, caption and side image, and RefreshTabImages is later called with
 * the settings view model to rewrite only TabInnerImage.
 */
using FensaRa.CommonControls.UI.TreeConfiguration.Classes;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace FensaRa.Revit.FramingExtensions4D.Forms
{
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            this.TAG = "CommonDimensioningInView";
            this.DisplayName = "Common Dimensioning in View";
            this.TabOutterImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\CommonDimensioningSide.png";
        }

        public void RefreshTabImages(FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            // Any exception, such as a null settings object, is caught below and leaves the
            // previous inner image in place.
            try
            {
                // Suffixes are appended in the fixed order F, S, B, so front plus back gives
                // "CommonDimensioningFB.png" and no face gives "CommonDimensioning.png".
                string innerImage = "CommonDimensioning";
                if (settings.MainElementPriorities.Front())
                {
                    innerImage += "F";
                }
                if (settings.MainElementPriorities.Side())
                {
                    innerImage += "S";
                }
                if (settings.MainElementPriorities.Back())
                {
                    innerImage += "B";
                }
                innerImage += ".png";
                this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + innerImage;
            }
            catch
            {
 
            }
        }
    }
}
