/*
 * Adds start, mid and end points to an analyzed join item and tests whether a given point matches
 * any of them.
 */
using FensaRa.Geometry;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ MidPoint { get; set; }
        /// <summary>
        /// Returns the points in start, mid, end order, unlike the property order.
        /// </summary>
        internal IEnumerable<XYZ> GetPoints()
        {
            return new List<XYZ>()
            {
                StartPoint, MidPoint, EndPoint
            };
        }
        /// <summary>
        /// Compares with IsTwoPointsEqual against start, then mid, then end, stopping at the first
        /// match.
        /// </summary>
        public bool ContainsPoint( XYZ point )
        {
            return StartPoint.IsTwoPointsEqual( point ) || MidPoint.IsTwoPointsEqual( point ) || EndPoint.IsTwoPointsEqual( point );
        }
    }
}
