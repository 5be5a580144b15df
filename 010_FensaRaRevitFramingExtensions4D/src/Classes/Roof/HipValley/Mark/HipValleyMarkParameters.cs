/*
 * Applies to a beam family instance the mark parameters of the first list entry whose RoofBeam
 * equals the given type.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using FensaRa.ElementUtils;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Roof.HipValley.Mark
{
    public class HipValleyMarkParameters
    {

        public void Apply(FamilyInstance beamInstance, RoofBeamType roofBeamType)
        {
            if (beamInstance != null)
            {
                var memberMarkParameters = MemberMarkParameters
                    ?.Find(x => x.RoofBeam == roofBeamType);
                // With no matching entry or a null list, the instance is left unchanged.
                if (memberMarkParameters == null) return;
                memberMarkParameters.Apply(beamInstance, true);
            }

        }
        /// <summary>
        /// Starts empty, but the setter can assign null, which Apply tolerates through its
        /// null-conditional Find.
        /// </summary>
        public List<RoofBeamMarkParametersWithFramingLayer> MemberMarkParameters { get; set; } = new List<RoofBeamMarkParametersWithFramingLayer>();
    }
}
