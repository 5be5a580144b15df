/*
 * Holds the vertical stud spacing settings bound to a view: several rule parameters plus the stud
 * and first-stud spacing choices. Only StudSpacingType raises change notification, and it copies
 * its enum name into RuleStudSpacingVm so the enum and the rule parameter stay in step.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization.Formatters.Binary;
using FensaRa.ElementExtentions;
using FensaRa.Repository;
using FensaRa.Revit.FramingDimensioning.Classes.DataClasses;
using FensaRa.Revit.FramingDimensioning.Forms;
using FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Libraries;
using FensaRa.Revit.FramingExtensions4D.Forms.RP;
using FensaRa.Revit.FramingExtensions4D.UtilityForms;
using FensaRa.Revit.FramingExtensions4D.ViewModels.DefaultConfig;
using FensaRa.Revit.FramingExtensions4D.ViewModels.RP;
using FensaRa.Revit.FramingExtensions4D.Visuals.Forms.RP;
using FensaRa.Revit.MenuBuilder.Visuals;
using FensaRa.Revit.UnitUtilities;
using FensaRa.Utilities;
using FensaRa.Wpf.Extensions.Base;
using FensaRa.Wpf.Extensions.Commands;
using FensaRa.Wpf.Extensions.Converters;

namespace FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    public class VerticalSpacingVM : BindableBase
    {
        #region Properties

        #region 
        public bool FreeBothEndsVisible { get; set; }

        public RuleParameterExtended RuleCalculatedDGL1 { get; set; }

        public RuleParameterExtended RuleCalculatedDGR1 { get; set; }

        public RuleParameterExtended RuleSPACING { get; set; }

        public  bool FormDefaultConfig { get; set; }

        private SpacingType _studSpacingType;
        public SpacingType StudSpacingType
        {
            get { return _studSpacingType; }
            // RuleStudSpacingVm must be assigned before this setter runs, because the constructor
            // leaves it null and the setter dereferences it.
            set
            {
                _studSpacingType = value;
                // The rule parameter receives the enum member's name as text, not its numeric
                // value.
                RuleStudSpacingVm.ValueString = _studSpacingType.ToString();
                OnPropertyChanged();
            }
        }

        private FirstStudSpacingType _firstStudSpacingType;
        public FirstStudSpacingType FirstStudSpacingType
        {
            get { return _firstStudSpacingType; }
            // Unlike StudSpacingType, this setter raises no change notification and updates no
            // rule parameter.
            set { _firstStudSpacingType = value; }
        }

        public RuleParameterExtended RuleSPLM { get; set; }

        public RuleParameterExtended RuleDGL1 { get; set; }
        public RuleParameterExtended RuleDGR1 { get; set; }

        public RuleParameterExtended RuleStudSpacingVm { get; set; }

        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every property at its default, so all rule parameters stay null until a caller
        /// assigns them.
        /// </summary>
        public VerticalSpacingVM()
        {

        }

        #endregion
        #region Methods
        #endregion
    }
}
