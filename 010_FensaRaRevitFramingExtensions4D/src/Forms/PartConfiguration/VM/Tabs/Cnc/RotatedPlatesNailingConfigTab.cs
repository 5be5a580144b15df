/*
 * Builds one image tab for rotated plates settings. The constructor sets the TAG, the CNC image
 * folder, a caption defaulting to "Rotated Plates", and the RotatedPlatesNailing_Tab image, and
 * finishes with SetDefaultImages.
 */
using System.Text;
using Ac.Mui;
using FensaRa.Common.Revit.SheetingValidation.Model.CommonSettings.SNC.Commom;

namespace FensaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class RotatedPlatesNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public RotatedPlatesNailingConfigTab()
        {
            TAG = "RotatedPlatesNailingConfigTab";
            BaseImagePath = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionRotatedPlatesConfigTab", "Rotated Plates");
            BaseImageName = "RotatedPlatesNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {
        }
    }
}
