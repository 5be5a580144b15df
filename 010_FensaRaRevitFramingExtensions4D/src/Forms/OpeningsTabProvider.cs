/*
 * Encodes three openings settings in this tab's inner image name: the positioning rule, whether
 * openings share one line, and the opening size threshold.
 */
using FensaRa.CommonControls.UI.TreeConfiguration.Classes;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies;

namespace FensaRa.Revit.FramingExtensions4D.Forms
{
    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            this.TAG = "Openings";
            this.DisplayName = "Openings";
            this.TabOutterImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
        }

        public void RefreshTabImages(FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                string innerImage = "Openings";
                // As in the cuts tabs, "TL" for the enum's default rule is checked before "NS" for
                // NoRule, and other rules add no letters.
                if (settings.PositioningRule == default(DimensionPositioningRules))
                    innerImage += "TL";
                else if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    innerImage += "NS";
                if(settings.JoinOpeningsInOneLine)
                {
                    innerImage += "J";
                }
                // Exactly one of "DO" or "DC" is always appended. A threshold of 5 gives "DO" and
                // 4 or less gives "DC", so the default rule with joining and 5 yields
                // "OpeningsTLJDO.png".
                if(settings.CutIsOpeningIfBiggerThen >4)
                {
                    innerImage +="DO";
                } else
                {
                    innerImage +="DC";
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
