/*
 * Builds one image tab for membrane nailing settings. Its constructor sets the TAG, a localized
 * caption with the default "Membrane Nailing", and the MembraneNailing_Tab image in the assembly's
 * CNC resource folder, all before SetDefaultImages, which runs last.
 */
using System.Text;
using Ac.Mui;
using FensaRa.Common.Revit.SheetingValidation.Model.CommonSettings.SNC.Commom;

namespace FensaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {

        }
    }
}
