/*
 * Extension methods on SheetingTrimmingType turn each trimming kind into text. GetCaption gives a
 * localized caption, and GetPossition gives the kind's number as a string. Both switch over the
 * same six values, so a new enum value needs a case in each method; otherwise it falls through to
 * a default placeholder.
 */
using FensaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace FensaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public static class SheetingTrimmingTypeUtils
    {
        /// <summary>
        /// Each known value maps to its own resource key, passed with English default text to
        /// FramingLocalizationUtils.GetString; for example, SheetingEnds_Nr2 looks up
        /// "globalCaptionCncSheetingEnds_Nr2".
        /// </summary>
        public static string GetCaption(
            this SheetingTrimmingType offsetType)
        {
            switch (offsetType)
            {
                case SheetingTrimmingType.OpeningEdges_Nr1:
                    return FramingLocalizationUtils.GetString(
                                "globalCaptionCncOpeningEdges_Nr1",
                                "Sheathing Interior Opening Edges");

                case SheetingTrimmingType.SheetingEnds_Nr2:
                    return FramingLocalizationUtils.GetString(
                                "globalCaptionCncSheetingEnds_Nr2",
                                "Sheathing End Edges");

                case SheetingTrimmingType.SheetingSides_Nr3:
                    return FramingLocalizationUtils.GetString(
                                "globalCaptionCncSheetingSides_Nr3",
                                "Sheathing Side Edges");

                case SheetingTrimmingType.SheetingHoles_Nr4:
                    return FramingLocalizationUtils.GetString(
                                "globalCaptionCncSheetingHoles_Nr4",
                                "Holes");


                case SheetingTrimmingType.SheetingHoles_Nr5:
                    return FramingLocalizationUtils.GetString(
                                "globalCaptionCncSheetingHoles_Nr5",
                                "Sheathing Side Opening Edges");

                case SheetingTrimmingType.InternalSheatingEdges_Nr6:
                    return FramingLocalizationUtils.GetString(
                                "globalCaptionCncInternalSheatingEdges_Nr6",
                                "Internal Sheathing Edges");

                // Any value without a case, such as an integer cast to the enum outside the six
                // members, returns a fixed placeholder instead of throwing.
                default:
                    return "--No Translation--";
            }
        }
        /// <summary>
        /// Returns the digit in each value's _NrN suffix, so SheetingSides_Nr3 gives "3" whatever
        /// the enum's underlying integer is.
        /// </summary>
        public static string GetPossition(
            this SheetingTrimmingType offsetType)
        {
            switch (offsetType)
            {
                case SheetingTrimmingType.OpeningEdges_Nr1:
                    return "1";

                case SheetingTrimmingType.SheetingEnds_Nr2:
                    return "2";

                case SheetingTrimmingType.SheetingSides_Nr3:
                    return "3";

                case SheetingTrimmingType.SheetingHoles_Nr4:
                    return "4";

                case SheetingTrimmingType.SheetingHoles_Nr5:
                    return "5";

                case SheetingTrimmingType.InternalSheatingEdges_Nr6:
                    return "6";

                // A dash marks unmapped values, so the result stays one character like the mapped
                // digits.
                default:
                    return "-";
            }
        }
    }
}
