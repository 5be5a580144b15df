/*
 * Extension methods turn a MarkingLayerType into a caption and into a position code as text. Both
 * switches handle the same two values, so any value added later needs a case in each method.
 */
using FensaRa.Revit.FramingExtensions4D.Classes.Utils;
using System.Text;

namespace FensaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public static class MarkingLayerTypeUtils
    {
        public static string GetCaption(this MarkingLayerType offsetType)
        {
            switch (offsetType)
            {
                case MarkingLayerType.VerticalNailers_Nr1:
                    // Each known value goes through the localization helper with its own key and
                    // English text, while values outside the switch skip it and get a fixed
                    // placeholder.
                    return FramingLocalizationUtils.GetString("globalCaptionCncVerticalNailers_Nr1", "Vertical Nailers");

                case MarkingLayerType.HorizontalNailers_Nr2:
                    return FramingLocalizationUtils.GetString("globalCaptionCncHorizontalNailers_Nr2", "Horizontal Nailers");

                default:
                    return "--No Translation--";
            }
        }
        public static string GetPossition(this MarkingLayerType offsetType)
        {
            switch (offsetType)
            {
                case MarkingLayerType.VerticalNailers_Nr1:
                    return "1";

                case MarkingLayerType.HorizontalNailers_Nr2:
                    return "2";

                default:
                    return "-";
            }
        }
    }
}
