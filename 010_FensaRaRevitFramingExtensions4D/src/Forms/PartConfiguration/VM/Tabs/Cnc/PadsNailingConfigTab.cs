/*
 * Builds one image tab for pads settings. The constructor sets the TAG, the CNC image folder, a
 * caption defaulting to "Pads", and the PadsNailing_Tab image name, and only then calls
 * SetDefaultImages.
 */
using System.Text;
using Ac.Mui;
using FensaRa.Common.Revit.SheetingValidation.Model.CommonSettings.SNC.Commom;

namespace FensaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public PadsNailingConfigTab()
        {
            TAG = "PadsNailingConfigTab";
            BaseImagePath = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");
            BaseImageName = "PadsNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {

        }
    }
}
