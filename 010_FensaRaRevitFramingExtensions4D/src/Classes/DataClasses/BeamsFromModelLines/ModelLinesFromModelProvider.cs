/*
 * Supplies model lines by prompting the user to pick several elements in the open Revit model,
 * with picks limited by a model-line selection filter and a localized caption.
 */
using Ac.Mui;
using FensaRa.Common.ValueProviders.Interfaces;
using FensaRa.ElementUtils;
using FensaRa.ElementUtils.SelectionFilter;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using System.Collections.Generic;
using System.Linq;

namespace FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.BeamsFromModelLines
{
    public class ModelLinesFromModelProvider : IProvider<IEnumerable<Autodesk.Revit.DB.ModelLine>>
    {
        private readonly UIDocument _uiDoc;

        public ModelLinesFromModelProvider(UIDocument uiDoc)
        {
            _uiDoc = uiDoc;
        }

        /// <summary>
        /// Each call opens a new selection prompt; the picked elements are cast to ModelLine
        /// lazily, only when the result is enumerated.
        /// </summary>
        public IEnumerable<Autodesk.Revit.DB.ModelLine> Provide() =>
            SelectionUtils.PromptUserToSelectInModelMulti(_uiDoc,
                    ObjectType.Element,
                    new ModelLineFilter(),
                    Localization.GetString("globalCaptionSelectModelLines")).Cast<Autodesk.Revit.DB.ModelLine>();
    }
}
