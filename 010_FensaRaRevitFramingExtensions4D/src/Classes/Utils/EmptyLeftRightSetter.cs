/*
 * A no-op ILeftRightSetter whose two methods leave both segments unchanged, so any end-side and
 * T-connection flags keep their current values.
 */
using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Utils;

public class EmptyLeftRightSetter : ILeftRightSetter
{
    public void CurrentIsPerpendicularSetNext<T>(T current, T next)
        where T : ProfileSegment
    {
        // Do nothing.
    }

    public void NextIsPerpendicularSetCurrent<T>(T current, T next)
        where T : ProfileSegment
    {
        // Do nothing.
    }
}
