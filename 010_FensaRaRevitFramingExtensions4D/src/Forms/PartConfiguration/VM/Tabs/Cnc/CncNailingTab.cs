/*
 * Defines three image tabs for CNC nailing settings, each derived from MouseMoveChangeImageTabBase
 * and set up entirely in its constructor. Each constructor assigns a TAG, localized captions, and
 * a pack URI folder in this assembly's CNC image resources with a base image name, then calls
 * SetDefaultImages last. CncNailingTab uses a fixed caption key. The interior and exterior tabs
 * take their caption and group box keys, with default texts, from whoever creates them. All three
 * use the CNC_Nailing_Tab1 image.
 */
using System.Text;
using Ac.Mui;
using System.Windows;
using FensaRa.Common.Revit.SheetingValidation.Model;

namespace FensaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// The tab caption and the group box caption come from the same key, which is passed
        /// without a default text.
        /// </summary>
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
            GroupBoxDisplayName = Classes.Utils.FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
            BaseImagePath = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }
    }

    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Because the keys and defaults are parameters, one class can back tabs with different
        /// labels while its images stay the same.
        /// </summary>
        public InteriorSheatingNailingTab(string displayNameMlCode,
            string displayNameDefault,
            string groupBoxNameMlCode,
            string groupBoxNameDefault)
        {
            TAG = "InteriorSheatingNailingTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = Classes.Utils.FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {
        }
    }

    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {

        /// <summary>
        /// Matches the interior tab in every assignment except TAG, which is the only value that
        /// tells the two apart.
        /// </summary>
        public ExteriorSheatingNailingTab(string displayNameMlCode,
            string displayNameDefault,
            string groupBoxNameMlCode,
            string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = Classes.Utils.FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = Classes.Utils.FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings)
        {
        }
    }
}
