/*
 * Picks a frame's base-plane vectors at a point. If the parent host's location curve is an arc,
 * the arc's tangent and normal at that point are used; otherwise the caller's length direction and
 * normal are returned unchanged.
 */
using FensaRa.GeometryAnalyzer.ValueObjects;
using Autodesk.Revit.DB;
using FensaRa.Geometry;
using FensaRa.Revit.FramingExtensions4D.Classes.Framing.FramingServices;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Profile.ArcModel
{
    public class FrameVectorsAtPoint
    {
        internal static FrameBasePlaneVectors GetVectorsAtPointWhenConnectedToOtherFrame(FramingHost frameHost, XYZ point, XYZ directionInFrameLengthAnySide, XYZ frameNormalDirection)
        {
            // Only the parent host's curve is tested, not the frame's own.
            if (LocationUtils.GetLocationCurveCurve(frameHost.ParentHost) is Arc arc)
            {
                XYZ tangentVectorAtPoint = CurveUtils.GetArcTangetVectorAtPoint(arc, point);
                XYZ normalVectorAtPoint = CurveUtils.GetArcNormalAtPoint(arc, point);

                return new FrameBasePlaneVectors(tangentVectorAtPoint, normalVectorAtPoint);
            }
            else
            {
                // Any non-arc host curve lands here.
                return new FrameBasePlaneVectors(directionInFrameLengthAnySide, frameNormalDirection);
            }
        }
    }
}
