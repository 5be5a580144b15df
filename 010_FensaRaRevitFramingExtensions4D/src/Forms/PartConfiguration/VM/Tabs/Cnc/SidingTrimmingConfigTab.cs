/*
 * Builds one image tab for siding trimming settings. The constructor sets the TAG, a caption
 * defaulting to "Siding Trimming", and the SidingTrimming_Tab image in the CNC resource folder,
 * and finishes with SetDefaultImages.
 */
using System.Text;
using Ac.Mui;
using FensaRa.Common.Revit.SheetingValidation.Model.CommonSettings.SNC.Commom;

namespace FensaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SidingTrimmingConfigTab : MouseMoveChangeImageTabBase
    {
        public SidingTrimmingConfigTab()
        {
            TAG = "SidingTrimmingConfigTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionSidingTrimming", "Siding Trimming");
            BaseImagePath = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "SidingTrimming_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {

        }
    }
}
