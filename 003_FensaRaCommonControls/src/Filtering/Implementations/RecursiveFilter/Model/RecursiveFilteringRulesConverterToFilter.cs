/*
 * Turns a saved recursive rule set into one composite filter. Each set becomes a composition
 * filter chosen by its boolean operation. Its plain rules are converted against the available
 * filters and become its first children, and nested sets are built the same way by recursion and
 * appended after them.
 */
using System;
using System.Collections.Generic;
using Ac.Gui.Forms;
using FensaRa.BimCore.Filtering.ParameterFilters.Implementations;
using FensaRa.Common.Filtering.Implementations;
using FensaRa.Common.Filtering.Interfaces;
using FensaRa.Common.Filtering.Model;
using FensaRa.CommonControls.Filtering.Implementations.Persistance;
using FensaRa.Repository.Data.Factory.Interfaces;

namespace FensaRa.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
    public static class RecursiveFilteringRulesConverterToFilter<TElement, TParameter>
    {
        public static IFilter<TElement> ConstructRecursiveFilter(RecursiveFilterSetModel model,
            List<IFilterBy<TElement, TParameter, object>> availableFilters,
            ICompositionFilter<TElement> filterComposition = null)
        {
            try
            {

                // The filterComposition argument is replaced here on every call, so the parent
                // passed in by the recursive call gets no children from it; the parent adds the
                // returned filter itself.
                filterComposition = new CompositionElementFilterFactory<TElement>().Construct(model.BooleanOperation);

                //create regular filters
                foreach (var item in model.Filters)
                {
                    var parameterValueFilter =
                        PersitedFilterWithBooleanOperationManager<TElement, TParameter>
                            .ConvertToParameterValueFilter(availableFilters, item);
                    // Rules whose conversion yields null are skipped, so the composition holds
                    // only the rules that converted.
                    if (parameterValueFilter != null)
                    {
                        filterComposition.Filters.Add(parameterValueFilter);
                    }
                }


                //create recursive filters
                if (model.RecursiveSets != null)
                {
                    foreach (var recursiveSet in model.RecursiveSets)
                    {
                        // Recursion depth follows the nesting of the saved sets.
                        var subFilter = ConstructRecursiveFilter(recursiveSet, availableFilters,filterComposition);
                        filterComposition.Filters.Add(subFilter);
                    }
                }

                return filterComposition;
            }
            catch (Exception e)
            {
                ExceptionHandler.Show(e);
            }

            // Any exception, including one from a nested set, is shown to the user; the rules of
            // the set that failed are then dropped and it yields a filter that applies none.
            return new EmptyFilter<TElement>();
        }
    }


}
