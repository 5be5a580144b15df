/*
 * At a perpendicular join between two profile segments, sets a flag on one segment based on the
 * other segment's pitch. The pitch is computed with the stored slope and direction settings and
 * tested against 90 degrees with the bottom option. The result chooses between an end-side flag
 * and a T-connection flag.
 */
using Autodesk.Revit.DB;
using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Utils;

public class StandartLeftRightSetter : ILeftRightSetter
{
    private readonly bool _bottom;
    private readonly bool _rotateBySlope;
    private readonly XYZ _bottomToTopDirection;
    /// <summary>
    /// Always true here, so both methods always set exactly one flag; it only gates the work.
    /// </summary>
    private readonly bool setLeftRightInPerpendicularJoins = true;

    public StandartLeftRightSetter(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection)
    {
        _bottom = bottom;
        _rotateBySlope = rotateBySlope;
        _bottomToTopDirection = bottomToTopDirection;
    }
    
    public void CurrentIsPerpendicularSetNext<T>(T current, T next)
        where T : ProfileSegment
    {
        if (setLeftRightInPerpendicularJoins)
        {
            // A 90-degree pitch on current marks next's end as left; any other pitch makes next a
            // T-connection at its start.
            if (MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope, _bottomToTopDirection),
                    _bottom))
            {
                next.IsEndLeft = true;
            }
            else
            {
                next.IsTConnectionStart = true;
            }
        }
    }

    public void NextIsPerpendicularSetCurrent<T>(T current, T next)
        where T : ProfileSegment
    {
        if (setLeftRightInPerpendicularJoins)
        {
            // The test is negated compared with the other method: a non-90 pitch on next marks
            // current's end right, and a 90-degree pitch makes current a T-connection at its end.
            if (!MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope, _bottomToTopDirection),
                    _bottom))
            {
                current.IsEndRight = true;
            }
            else
            {
                current.IsTConnectionEnd = true;
            }
        }
    }
}
