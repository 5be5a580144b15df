/*
 * Picks the ILeftRightSetter for a framing run; only the standard setter keeps the bottom, slope
 * and direction settings.
 */
using Autodesk.Revit.DB;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Utils;

public static class LeftRightSetterFactory
{
    public static ILeftRightSetter Create(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection, bool miter,
        bool insertRidges, bool applyMitterOffToWallToolMitterTopBottomPlates)
    {
        // The empty setter is used only without ridges when miter is on or the plate-miter option
        // is off; insertRidges=false, miter=false, option=true still gets the standard setter.
        if (!insertRidges)
        {
            if (miter || !applyMitterOffToWallToolMitterTopBottomPlates)
            {
                return new EmptyLeftRightSetter();
            }
        }

        return new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
    }
}
