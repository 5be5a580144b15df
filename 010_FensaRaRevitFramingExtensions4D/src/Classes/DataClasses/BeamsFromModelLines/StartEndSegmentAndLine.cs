/*
 * Holds one LineBeamAndSegmentUID as the current segment plus two others marked as its start and
 * end, in public mutable fields.
 */
namespace FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.BeamsFromModelLines
{
    public class StartEndSegmentAndLine
	{
		public LineBeamAndSegmentUID StartSegment;
		public LineBeamAndSegmentUID EndSegment;
		public LineBeamAndSegmentUID CurrentSegment;

		/// <summary>
		/// The arguments run current, start, end, which differs from the field declaration order.
		/// </summary>
		public StartEndSegmentAndLine(LineBeamAndSegmentUID currentSegment, LineBeamAndSegmentUID startSegment, LineBeamAndSegmentUID endSegment)
		{
			CurrentSegment = currentSegment;
			StartSegment = startSegment;
			EndSegment = endSegment;
		}
	}
}
