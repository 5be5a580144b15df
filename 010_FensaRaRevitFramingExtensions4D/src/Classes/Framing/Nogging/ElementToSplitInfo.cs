/*
 * Pairs a beam segment's line, UID, beam and stud type (kept by the base class) with a gap value
 * and an optional join view-model item.
 */
using Autodesk.Revit.DB;
using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses;
using FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
using FensaRa.Revit.FramingExtensions4D.Classes.Mark;
namespace FensaRa.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class ElementToSplitInfo: LineBeamAndSegmentUID
    {
        public ItemInJoinVm CustomItemRepresentingBeam { get; set; }
        public double Gap { get; set; }
        /// <summary>
        /// When omitted, studType defaults to INVALID and item to null, so
        /// CustomItemRepresentingBeam can be null.
        /// </summary>
        public ElementToSplitInfo(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, 
            double gap, StudType studType = StudType.INVALID, ItemInJoinVm item = null) : base(segmentLine, segmentUid, segmentBeam, studType)
        {
            CustomItemRepresentingBeam = item;
            Gap = gap;
        }   
    }
}
