/*
 * Chooses the non-standard-cuts tab's inner image from the positioning rule and from whether
 * non-standard cuts are joined. The constructor sets the fixed tag, caption and side image.
 */
using FensaRa.CommonControls.UI.TreeConfiguration.Classes;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies;

namespace FensaRa.Revit.FramingExtensions4D.Forms
{
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            this.TAG = "NonStandartCuts";
            this.DisplayName = "NonStandardCuts";
            this.TabOutterImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NonStandartCutsSide.png";
        }

        public void RefreshTabImages(FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string innerImage = "NonStandartCuts";
                // "TL" for the enum's default rule is checked first, "NS" applies only to NoRule,
                // and any other rule adds nothing.
                if (settings.PositioningRule == default(DimensionPositioningRules))
                    innerImage += "TL";
                else if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    innerImage += "NS";
                // The join suffix comes after the rule suffix, so the default rule with joining
                // gives "NonStandartCutsTLJ.png".
                if (settings.JoinNonStandartCuts)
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
