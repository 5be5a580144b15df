/*
 * Picks the side image of the dimensioning-priority tab from whichever priority rule is currently
 * selected. The constructor sets fixed outer and inner pack URIs. RefreshTabImages later replaces
 * only TabOutterImage, building a file name from a base name plus a two-letter code for the
 * selected item type. A failure while reading the settings falls back to the base name rather than
 * keeping the old image.
 */
using FensaRa.CommonControls.UI.TreeConfiguration.Classes;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace FensaRa.Revit.FramingExtensions4D.Forms
{
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider()
        {
            this.TAG = "DimensioningPriority";
            this.DisplayName = "Dimensioning Priority and Notes";
            this.TabOutterImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensionPrioritySide.png";
            this.TabInnerImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\DimensioningPriority.png";
        }

        public void RefreshTabImages(FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {
            try
            {
                // The base name matches the constructor's side image. With no selected rule, or
                // with an item type not listed below, the tab shows the same picture as it did at
                // start.
                string imageName = "DimensionPrioritySide";
                try
                {
                    // Find returns the first rule with IsSelected set, or null when none is set.
                    // If several rules are selected, only the earliest in the list counts.
                    var selectedRule = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);
                    if (selectedRule != null)
                    {
                        var item = selectedRule.Item;
                        switch (item)
                        {
                            case DimensionableItemType.HostedElements:
                                imageName += "HE";
                                break;
                            case DimensionableItemType.Openings:
                                imageName += "OO";
                                break;
                            case DimensionableItemType.HostedMasses:
                                imageName += "WS";
                                break;
                            // Steel elements share the "HE" code with ordinary hosted elements, so
                            // both select the same image.
                            case DimensionableItemType.HostedSteelElements:
                                imageName += "HE";
                                break;
                            case DimensionableItemType.CutHole:
                                imageName += "PC";
                                break;
                            case DimensionableItemType.ClosedLoopHoles:
                                imageName += "HH";
                                break;
                            case DimensionableItemType.TotalDimenison:
                                imageName += "TD";
                                break;
                            case DimensionableItemType.Rebar:
                                imageName += "RB";
                                break;
                            case DimensionableItemType.CutOpeningByDepth:
                                imageName += "SC";
                                break;
                            case DimensionableItemType.CutOpeningNonStandart:
                                imageName += "NC";
                                break;
                        }
                    }
                }
                catch
                {
 
                }
                // This line is reached even when the lookup above threw, because the inner catch
                // absorbs the exception. For example, a selected CutHole rule gives
                // "...TabSide\DimensionPrioritySidePC.png".
                this.TabOutterImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + imageName + ".png";
            }
            catch
            {
 
            }
        }
    }
}
