/*
 * Picks the standard-cuts tab's inner image from the positioning rule and the two join options for
 * cuts. The constructor sets the fixed tag, caption and side image.
 */
using FensaRa.CommonControls.UI.TreeConfiguration.Classes;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies;

namespace FensaRa.Revit.FramingExtensions4D.Forms
{
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            this.TAG = "StandartCuts";
            this.DisplayName = "StandardCuts";
            this.TabOutterImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\StandartCutsSide.png";
        }

        public void RefreshTabImages(FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string innerImage = "StandartCuts";
                // The rule suffix is chosen first, so it always precedes the join suffix.
                if (settings.PositioningRule == default(DimensionPositioningRules))
                    innerImage += "TL";
                else if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    innerImage += "NS";
                // Joining standard with non-standard cuts overrides plain joining: with both flags
                // on, the suffix is "JALL", never "J".
                if (settings.JoinStandartAndNonStandartCuts)
                    innerImage += "JALL";
                else if (settings.JoinStandartCuts)
                    innerImage += "J";
                innerImage += ".png";
                // For example, NoRule with only JoinStandartCuts set gives
                // "..\Resources\Images\SM\Tabs\StandartCutsNSJ.png".
                this.TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + innerImage;
            }
            catch
            {
 
            }
        }
    }
}
