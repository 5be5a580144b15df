using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace FensaRa.Geometry.Comparers
{
    /// <summary>
    /// Tolerance matching is not transitive, so hash-based sets keep whichever near-equal point
    /// arrives first.
    /// </summary>
    public class XYZIEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ point1, XYZ point2)
        {
            if (point1.IsAlmostEqualTo(point2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Every point falls in one hash bucket, so lookups degrade to linear scans.
        /// </summary>
        public int GetHashCode(XYZ point)
        {
            // Points that are almost equal must share a hash code, so a constant is used.
            return 0;
        }
    }
}
