/*
 * Builds the free end-end connection image tab. It shares the PartConnectionSettingsTab TAG with
 * the start/end inner and outer tabs. Its caption comes from Ac.Mui Localization with no default
 * text, and its image is EndConnectionTree_Tab4 from the Free-End-End-Outer-Inner folder.
 */
using System.Text;
using System.Windows;
using Ac.Mui;

namespace FensaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-End-Outer-Inner\\";
            BaseImageName = "EndConnectionTree_Tab4";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
