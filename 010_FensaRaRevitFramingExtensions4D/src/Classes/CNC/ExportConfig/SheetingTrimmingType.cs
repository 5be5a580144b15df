namespace FensaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Sheathing edges that CNC trimming exports; the _NrN suffix is the exported position.
    /// </summary>
    public enum SheetingTrimmingType
    {
        OpeningEdges_Nr1,
        SheetingEnds_Nr2,
        SheetingSides_Nr3,
        SheetingHoles_Nr4,
        SheetingHoles_Nr5,
        InternalSheatingEdges_Nr6
    }
}
