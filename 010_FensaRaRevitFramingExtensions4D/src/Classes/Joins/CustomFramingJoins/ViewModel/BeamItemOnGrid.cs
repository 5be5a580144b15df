/*
 * Holds the data for one beam drawn on the join grid: its shape (a Polygon or an Ellipse), size,
 * spacing, position, alignment, group membership and UI selection flag.
 */
using FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using System.Windows.Shapes;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;

public class BeamItemOnGrid
{
    public bool Rotate90 { get; set; }
    public bool Rotate180 { get; set; }
    public double Spacing { get; set; }
    /// <summary>
    /// Only one of Poly or Round is normally used to draw the beam.
    /// </summary>
    public Polygon Poly { get; set; }

    public System.Windows.Shapes.Ellipse Round { get; set; }
    public double Width { get; set; }

    public double Height { get; set; }

    public JoinItemPossition Position { get; set; }

    public JoinItemRotatedPositionType RotatedPosition { get; set; }
    public JoinItemAllignType AllignType { get; set; }

    public JoinItemAllignType GroupAlignType { get; set; }

    /// <summary>
    /// Index in group in join
    /// </summary>
    public int IndexInGroup { get; set; } = 0;

    /// <summary>
    /// TotalCountInGroup in join
    /// </summary>
    public int TotalCountInGroup { get; set; }

    public double GroupSpacing { get; set; }
    public string GroupUid { get; set; }

    public bool IsSelectedInUI { get; set; }

    /// <summary>
    /// GetWidth and GetHeigth swap the stored sizes when Rotate90 is set; Rotate180 does not affect
    /// them. For example, with Width 40 and Height 90, GetWidth returns 90 when rotated and 40 when
    /// not.
    /// </summary>
    public double GetWidth()
    {
        if (Rotate90)
        {
            return Height;
        }

        return Width;
    }

    public double GetHeigth()
    {
        if (Rotate90)
        {
            return Width;
        }

        return Height;
    }
}
