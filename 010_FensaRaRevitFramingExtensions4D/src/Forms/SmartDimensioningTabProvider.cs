/*
 * Provides the smart-dimensioning tab. Its caption comes from the localization lookup under the
 * "globalCaptionSmartDimensions" key, and its side and inner images are fixed pack URIs.
 */
using System.Text;
using FensaRa.CommonControls.UI.TreeConfiguration.Classes;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using Ac.Mui;

namespace FensaRa.Revit.FramingExtensions4D.Forms
{
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {
            this.TAG = "SmartDimensioningTabTemplate";
            this.DisplayName = Localization.GetString("globalCaptionSmartDimensions");
            this.TabOutterImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\SmartDimensionsSide.png";
            this.TabInnerImage = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\SmartDimensionsBottom.png";
        }

        /// <summary>
        /// The body is empty, so unlike the other tab providers this tab's images never change with
        /// the settings after construction.
        /// </summary>
        public void RefreshTabImages(FensaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig.SmartAssembliesSettingsVM settings)
        {

        }
    }
}
