/*
 * Sets the dimensioning-rules tab's inner image from the chosen positioning rule. RefreshTabImages
 * appends "TL" when the rule equals the enum's default value and "NS" for NoRule. It then points
 * TabInnerImage at the relative Tabs folder.
 */
using FensaRa.CommonControls.UI.TreeConfiguration.Classes;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies;

namespace FensaRa.Revit.FramingExtensions4D.Forms
{
    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            this.TAG = "DimensioningRules";
            this.DisplayName = "Dimensioning Rules";
            this.TabOutterImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningRulesSide.png";
        }

        public void RefreshTabImages(FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string innerImage = "DimensioningRules";
                // Any other rule adds no suffix, which gives "DimensioningRules.png".
                if (settings.PositioningRule == default(DimensionPositioningRules))
                    innerImage += "TL";
                if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    innerImage += "NS";
                innerImage += ".png";
                // This path is relative, unlike the pack URI the constructor uses for the side
                // image.
                this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + innerImage;
            }
            catch
            {
 
            }
        }
    }
}
