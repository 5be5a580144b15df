namespace FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;

/// <summary>
/// Quarter turns of a custom join, in increasing order.
/// </summary>
public enum Rotation
{
    Rotate0,
    Rotate90,
    Rotate180,
    Rotate270
}
