/*
 * Turns one element measure rule into Revit dimensions for one element. Each Measure call builds a
 * new ElementMeasurerGeneric from the stored UI document and optional view, sets its dimension
 * type from the repository using the rule's dimension type id, and then passes the element, rule
 * and view on to it.
 */
using System.Collections.Generic;
using DB = Autodesk.Revit.DB;

using Fac = FensaRa.Common.ValueProviders.Implementations;
using FensaRa.Revit.FramingDimensioning.DataAccess.Repositories;
using Rul = FensaRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using FensaRa.ElementExtentions;



namespace FensaRa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<DB.Element>
    {
        private DocumentContainer _docH;
        private Rul.ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;

        private DB.View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH, Rul.ElementMeasureRule rule, 
            DimensionTypesRepository dimensionTypeProvider, DB.View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        public IEnumerable<DB.Dimension> Measure(DB.Element item)
        {
            // Stays null when item is null, so callers get null rather than an empty sequence.
            IList<DB.Dimension> dimensions = null;
            if (item != null)
            {
                ElementMeasurerGeneric measurer = null; 
                // When a view is given, the measurer receives it wrapped in a QuickProvider.
                if (_view != null)
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc, new Fac.QuickProvider<DB.View>(_view));
                }
                else
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // Set before MeasureElement so that the dimensions it creates use the rule's type.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                dimensions = measurer.MeasureElement(item, _measurementRule, _view);
            }
            return dimensions;
        }
    }
}
