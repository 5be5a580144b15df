/*
 * Holds two lists of element entries that a view can bind to as combobox sources. Replacing either
 * list raises PropertyChanged so bound controls refresh. Both lists start empty rather than null.
 * XmlIgnore keeps both lists out of XML serialization.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using FensaRa.Revit.FramingExtensions4D.Classes.WorkShop.VM;

namespace FensaRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class DetailSettingsTypesComboboxSource : INotifyPropertyChanged
    {
        private List<ElementAndIdAndName> _allStructuralTypes = new List<ElementAndIdAndName>();
        private List<ElementAndIdAndName> _lineBasedTypes = new List<ElementAndIdAndName>();
        [XmlIgnore]
        public List<ElementAndIdAndName> AllStructuralTypes
        {
            get
            {
                return _allStructuralTypes;
            }
            set
            {
                _allStructuralTypes = value;
                // The event fires only when the list reference is replaced. Adding items to the
                // existing list raises nothing.
                OnPropertyChanged();
            }
        }

        [XmlIgnore]
        public List<ElementAndIdAndName> LineBasedTypes
        {
            get
            {
                return _lineBasedTypes;
            }
            set
            {
                _lineBasedTypes = value;
                OnPropertyChanged();
            }
        }
        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills in the calling setter's name, such as "LineBasedTypes", so
        /// setters pass no argument.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
