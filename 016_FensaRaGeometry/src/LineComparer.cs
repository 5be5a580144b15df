/*
 * Lets hash-based collections compare Revit lines through LineUtils.AreLinesEqual, hashing each
 * line by the concatenated text of its two endpoints.
 */
namespace FensaRa.Geometry;

using System.Collections.Generic;
using Autodesk.Revit.DB;

public class LineComparer : IEqualityComparer<Line>
{

    public bool Equals(Line x, Line y) => LineUtils.AreLinesEqual(x, y);


    public int GetHashCode(Line obj)
    {
        try
        { return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode(); }
        catch { }

        // If reading either endpoint throws, this falls back to the line object's own hash.
        return obj.GetHashCode();
    }
}
