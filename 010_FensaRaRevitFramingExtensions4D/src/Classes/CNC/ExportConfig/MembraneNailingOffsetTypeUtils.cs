/*
 * An extension method gives each MembraneNailingOffsetType its position code as text: "1" for the
 * top-edge offset, "2" for the vertical edge, and "-" for any other value.
 */
namespace FensaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public static class MembraneNailingOffsetTypeUtils
    {
        public static string GetPossition(this MembraneNailingOffsetType offsetType)
        {
            switch (offsetType)
            {
                case MembraneNailingOffsetType.FromTopEdge_Nr1:
                    return "1";

                case MembraneNailingOffsetType.VerticalEdge_Nr2:
                    return "2";

                default:
                    return "-";
            }
        }
    }
}
