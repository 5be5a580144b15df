namespace FensaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Edges that membrane nailing is offset from; the _NrN suffix is the exported position.
    /// </summary>
    public enum MembraneNailingOffsetType
    {
        FromTopEdge_Nr1,
        VerticalEdge_Nr2
    }
}
