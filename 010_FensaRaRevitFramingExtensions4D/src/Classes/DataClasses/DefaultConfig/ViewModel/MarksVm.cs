/*
 * Plain property bag with settable text, grouping, visibility and stud-type settings plus a list
 * of rule parameters, exposed through IRuleParameterExtendedProvider.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;
using FensaRa.Revit.Extentions.Common.Serializations.RuleParameters;
using FensaRa.Revit.FramingExtensions4D.Classes.Mark;

namespace FensaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class MarksVm : IRuleParameterExtendedProvider, INotifyPropertyChanged
    {
        public string TAG { get; set; }
        public string GroupName { get; set; }
        public string DisplayName { get; set; }
        public bool IsVisible { get; set; }
        /// <summary>
        /// Starts as StudType.INVALID until a value is assigned.
        /// </summary>
        public StudType StudsType { get; set; } = StudType.INVALID;

        /// <summary>
        /// Starts as an empty collection rather than null, but the public setter can replace it.
        /// </summary>
        public ObservableCollection<RuleParameter> RuleParameters { get; set; } =
            new ObservableCollection<RuleParameter>();

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
