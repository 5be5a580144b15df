/*
 * Defines two image tabs built the same way. Each sets the same TAG, the element identification
 * caption with its English default, and the CNC_Mark_Tab image from the assembly's CNC resource
 * folder, then calls SetDefaultImages. The two differ only in the settings type their
 * RefreshTabImages accepts: SheathingConfigurationVM for the first and AdvancedConfigVM for the
 * second. Neither sets a group box caption.
 */
using System.Text;
using Ac.Mui;
using FensaRa.Common.Revit.SheetingValidation.Model.CommonSettings.SNC.Commom;

namespace FensaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }

    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {

        }
    }
}
