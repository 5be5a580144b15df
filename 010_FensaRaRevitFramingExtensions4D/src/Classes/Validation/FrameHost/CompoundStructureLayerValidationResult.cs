/*
 * Records a validation result against the compound-structure type resolved from an assigned
 * element, not the element itself, with a separate FrameHost reference.
 */
using System.ComponentModel;
using FensaRa.ElementUtils;
using Autodesk.Revit.DB;
using CsvHelper.Configuration.Attributes;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Validation.FrameHost
{
    public class CompoundStructureLayerValidationResult : ValidationResult
    {
        private Element _element;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Ignore]
        public override Element Element
        {
            get => _element;
            // Keeps the type resolved from the assigned value rather than the value; a value that
            // is not a HostObject is passed on as null.
            set
            {
                var result = CompoundStructureLayerUtils.GetHostObjectType(value as HostObject);
                _element = result;

                // When no type resolves, ElementId keeps its earlier value.
                if (_element == null) return;
                ElementName = result.FamilyName + " : " + _element.Name;
                ElementId = _element.Id.ToString();
            }
        }

        public Element FrameHost { get; set; }

        /// <summary>
        /// Always reads the stored type's name, or null when no type is stored; assigned values are
        /// discarded.
        /// </summary>
        public override string ElementName
        {
            get => Element?.Name;
            set { }
        }

        /// <summary>
        /// Builds a passing result with no element attached.
        /// </summary>
        public static CompoundStructureLayerValidationResult GetValid() =>
            new()
            {
                IsValid = true
            };
    }
}
