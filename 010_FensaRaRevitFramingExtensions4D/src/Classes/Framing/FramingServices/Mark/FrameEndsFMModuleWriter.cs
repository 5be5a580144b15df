/*
 * Writes module parameters onto the beams at each end of a frame, together with the nogging beams
 * of L-connection bays that sit on that end. SetFmModule handles the left and then the right end
 * segment. A custom-join end passes its beams, its attached bay beams and a mark from
 * FmModuleWriter to a CustomJoinFmModuleManager built from its custom connection. Any other end
 * sends its beams plus attached bays to FmModuleWriter with empty text arguments.
 * GetAttachedNoggingBaysToFrameSide filters the frame's nogging managers through
 * NoggingManagerShouldBeInModuleWithFrameSide before matching each one to a side.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using FensaRa.Revit.FramingExtensions4D.FramingJoins;
using FensaRa.Revit.FramingExtensions4D.Frame;
using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses;
using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using FensaRa.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using FensaRa.Revit.FramingExtensions4D.Classes.Framing.Update.Nogging.Bays;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Framing.FramingServices.Mark
{
    public class FrameEndsFMModuleWriter
    {
        private readonly TotalFrame _frame;
        private readonly Document _doc;
        private readonly string _wallMark;

        public FrameEndsFMModuleWriter(TotalFrame frame, Document doc, string wallMark)
        {
            _frame = frame;
            _doc = doc;
            _wallMark = wallMark;
        }

        /// <summary>
        /// Uses the stored frame's segments; the overload also accepts other segment lists, but bay
        /// lookup still uses the stored frame.
        /// </summary>
        public void SetFmModule()
        {
            SetFmModule(_frame.SideSegments);
        }

        public void SetFmModule(List<EndFrameSegment> sideSegments)
        {
            try
            {
                // Find returns the first segment for the side, so further segments on that side
                // are ignored, and a side with no segment is skipped.
                EndFrameSegment leftSegment = sideSegments.Find(x => x.Side == FrameSide.Left);

                if(leftSegment != null)
                {
                if (FrameEndTypeUtils.IsCustomJoin(leftSegment.EndType))
                {
                    // This path passes beams and attached bays as separate lists, while the other
                    // path merges them through GetEndModuleBeams.
                    new CustomJoinFmModuleManager(leftSegment.ConnectionConfig.CustomConnection).
                        SetFmModuleParameters(leftSegment.GetAllBeams(_doc), 
                        GetAttachedNoggingBaysToFrameSide(leftSegment.Side,_frame,_doc), 
                        FmModuleWriter.GetFrameEndSegmentFmModuleMark(leftSegment, _wallMark));
                }
                else
                {
                        FmModuleWriter.SetFmModuleParameters(GetEndModuleBeams(leftSegment), "", "");
                    }
                }

                EndFrameSegment rightSegment = sideSegments.Find(x => x.Side == FrameSide.Right);

                if(rightSegment != null)
                {
                    if (FrameEndTypeUtils.IsCustomJoin(rightSegment.EndType))
                {
                    new CustomJoinFmModuleManager(rightSegment.ConnectionConfig.CustomConnection).
                        SetFmModuleParameters(rightSegment.GetAllBeams(_doc), 
                        GetAttachedNoggingBaysToFrameSide(rightSegment.Side,_frame,_doc),
                        FmModuleWriter.GetFrameEndSegmentFmModuleMark(rightSegment, _wallMark));
                }
                else
                {
                        FmModuleWriter.SetFmModuleParameters(GetEndModuleBeams(rightSegment), "", "");
                    }

                }
            }
            catch
            {
                throw;
            }
        }

        public List<FamilyInstance> GetEndModuleBeams(EndFrameSegment endSegment)
        {
            // The attached bay beams are appended to the list from GetAllBeams, and that same list
            // is returned.
            List<FamilyInstance> beams = endSegment.GetAllBeams(_doc);

            beams.AddRange(GetAttachedNoggingBaysToFrameSide(endSegment.Side, _frame, _doc));

            return beams;
        }

        public static List<FamilyInstance> GetAttachedNoggingBaysToFrameSide(FrameSide side, TotalFrame frame, Document doc)
        {
            List<FamilyInstance> result = new List<FamilyInstance>();

            // Any exception during the scan is swallowed, so the caller gets whatever beams were
            // collected before it, possibly none.
            try
            {
                List<NoggingsManager> lBayManagers =
                    frame.NoggingManagers.Managers.FindAll(nm => NoggingManagerShouldBeInModuleWithFrameSide(nm, frame));

                foreach (NoggingsManager nm in lBayManagers)
                {
                    BaysPossitionType positionType = BayCountUtils.GetLBayPosition(frame, nm.Settings.Settings.BayPossition);

                    // Because && binds before ||, this reads (Left and StartSide) or (Right and
                    // EndSide) or Both, so a Both bay is added for either side.
                    if ((side == FrameSide.Left && positionType == BaysPossitionType.StartSide) || 
                        side == FrameSide.Right && positionType == BaysPossitionType.EndSide || 
                        positionType == BaysPossitionType.Both)
                    {
                        result.AddRange(nm.GetAllBeams(doc));
                    }
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// A manager qualifies only when its bay position is an L-connection, that position
        /// resolves to a start or end placement for this frame, and its bay settings are active.
        /// </summary>
        public static bool NoggingManagerShouldBeInModuleWithFrameSide(NoggingsManager nm, TotalFrame frame)
        {
            return nm.Settings.Settings.BayPossition.IsLConnection() &&
                    BayCountUtils.GetLBayPosition(frame, nm.Settings.Settings.BayPossition).IsStartOrEnd() && 
                    nm.Settings.Settings.BaySettingsAreActive();
        }
    }
}
