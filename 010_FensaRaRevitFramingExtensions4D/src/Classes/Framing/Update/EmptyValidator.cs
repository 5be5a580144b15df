/*
 * Accepts every curve as valid for a frame, with no geometric checks.
 */
using Autodesk.Revit.DB;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            // A null curve also returns true, since it is never read.
            return true;
        }
    }
}
