/*
 * Provides an ICutsPrecollector that ignores its inputs and returns a preset cut list, which stays
 * empty unless Cuts is assigned.
 */
using FensaRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using FensaRa.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace FensaRa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts {
    public class CutsPrecollectorEmpty : ICutsPrecollector {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();


        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) {
            // Returns the stored list itself, not a copy.
            return Cuts;
        }
    }
}
