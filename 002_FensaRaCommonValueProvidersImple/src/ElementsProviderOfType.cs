/*
 * Returns, for any Revit document passed in, the elements a collector helper finds for a type
 * fixed at construction.
 */
using Autodesk.Revit.DB;

using FensaRa.Common.ValueProviders.Interfaces;
using FensaRa.ElementUtils;

using System;
using System.Collections.Generic;


namespace FensaRa.Common.ValueProviders.Implementations.ElementValues
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Set once by the constructor and reused on every Provide call.
        /// </summary>
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
