/*
 * Pairs a Revit element with a KeyValue so both travel together as one object.
 */
using Autodesk.Revit.DB;
using FensaRa.ElementExtentions.StorageClasses;

namespace FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        #region Properties
        public Element Element;
        public KeyValue KeyValue;
        #endregion

        #region Constructors
        /// <summary>
        /// Assigns both arguments as given with no null check, so either public field may be null
        /// and can be reassigned later.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        } 
        #endregion
    }
}
