using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace FensaRa.DataAnalytics.GoogleAnalytics
{
    /// <summary>
    /// Turns WPF control events into compact analytics event names and sends each one. After
    /// Dispose the handlers do nothing.
    /// </summary>
    public class Ga4TrackerHelper : System.IDisposable
    {
        /// <summary>
        /// Static, so every helper instance shares this text, and disposing any instance clears it
        /// for all of them.
        /// </summary>
        public static string OwnerInfo { get; set; } = "";
        public static string AdditionalInfo { get; set; } = "";
        private List<string> _eventNames;
        public Ga4TrackerHelper()
        {
            _eventNames = new List<string>();
        }

        public void GATrackButtonClick(object sender, RoutedEventArgs e)
        {
            // _eventNames is null only after Dispose, which stops tracking for this instance.
            if (_eventNames != null)
            {
                // Get the button that was clicked and track it with analytics.
                Button button = sender as Button;
                string parentFullName = GetSourceParent(sender);
                string parentOmittedName = FormatParentName(parentFullName ?? "");
                string buttonName = FormatButtonName(button);
                // The parts are joined with no separators in this order: parent, AdditionalInfo,
                // OwnerInfo, control.
                string eventName = string.Format("{0}{1}{2}{3}", parentOmittedName, AdditionalInfo, OwnerInfo, buttonName);
                CheckAndSendEvent(eventName);
            }
        }

        public void GATrackToggleButtonChecked(object sender, RoutedEventArgs e)
        {
            if (_eventNames != null)
            {
                // Get the button that was clicked and track it with analytics.
                ToggleButton button = sender as ToggleButton;
                // Only a change to checked is sent. Unchecking sends nothing.
                if (button.IsChecked.Value)
                {
                    string parentFullName = GetSourceParent(sender);
                    string parentOmittedName = FormatParentName(parentFullName ?? "");
                    string buttonName = FormatToggleButtonName(button);
                    string eventName = string.Format("{0}{1}{2}{3}", parentOmittedName, AdditionalInfo, OwnerInfo, buttonName);
                    CheckAndSendEvent(eventName);
                }
            }
        }

        public void GATrackComboBoxSelection(object sender, RoutedEventArgs e)
        {
            if (_eventNames != null)
            {
                // Get the combo box that was clicked and track it with analytics.
                ComboBox comboBox = sender as ComboBox;
                // Only selections made while the drop-down is open are tracked, so selection
                // changes made while it is closed are not sent.
                if (comboBox.IsDropDownOpen)
                {
                    // The view model's text is used as the parent name here, not the logical tree.
                    string parentOmittedName = FormatParentName(comboBox.DataContext.ToString());
                    string comboBoxName = FormatComboBoxName(comboBox);
                    string selectedValue = GetComboBoxSelectedValue(comboBox);
                    string eventName = string.Format("{0}{1}{2}{3}{4}", parentOmittedName, AdditionalInfo, OwnerInfo, comboBoxName, selectedValue);
                    CheckAndSendEvent(eventName);
                }
            }
        }

        /// <summary>
        /// Joins type names from the element up the logical tree. At the root, a non-null
        /// DataContext replaces the root's type name with its text.
        /// </summary>
        private string GetSourceParent(object element, int parentLevel = 0)
        {
            // Get info about the type of element that triggered this event.
            string parentName = string.Format("{0}", element?.GetType());
            // Example: Button, Grid, then a root whose context is "App.ViewModels.MainVM" gives
            // "...ButtonSystem.Windows.Controls.GridApp.ViewModels.MainVM". FormatParentName then
            // reduces this to "Main".
            if (element is FrameworkElement frameworkElement)
            {
                // For elements that have a parent (DataGrid, for example), recursively get their source name.
                if (frameworkElement.Parent != null)
                {
                    parentName += string.Format("{0}", GetSourceParent(frameworkElement.Parent, parentLevel + 1));
                }
                else if (frameworkElement.DataContext != null)
                {
                    // For elements that don't have a parent, use their data context.
                    parentName = frameworkElement.DataContext.ToString();
                }
            }
            return parentName;
        }

        /// <summary>
        /// Text content gets "Btn" appended before the replacements, so "Save As" becomes
        /// "SaveAsBtn". A Name of "saveButton" becomes "saveBtn".
        /// </summary>
        public static string FormatButtonName(Button button)
        {
            // Get the button name and change its format to reduce size and remove annoying redundancies.
            string buttonName = button.Content is string ? button.Content as string + "Btn" : button.Name;
            buttonName = buttonName.Replace(" ", "");
            buttonName = buttonName.Replace("Button", "Btn");
            buttonName = buttonName.Replace("button", "Btn");
            if (!buttonName.Contains("Btn"))
            {
                buttonName += "Btn";
            }
            return buttonName;
        }

        private string FormatToggleButtonName(ToggleButton toggleButton)
        {
            // Get the toggle button name and change its format to reduce size and remove annoying redundancies.
            string toggleButtonName = toggleButton.Content is string ? toggleButton.Content as string : toggleButton.Name;
            toggleButtonName = toggleButtonName.Replace(" ", "");

            // Handle check boxes as a special case.
            if (toggleButton is CheckBox)
            {
                toggleButtonName = toggleButtonName.Replace("CheckBox", "Chk");
                toggleButtonName = toggleButtonName.Replace("checkBox", "Chk");
                if (!toggleButtonName.Contains("Chk"))
                {
                    toggleButtonName += "Chk";
                }
            }
            else
            {
                // Unlike the other suffixes, "Tgl" is always appended, even if the name already
                // contains it.
                toggleButtonName += "Tgl";
            }
            return toggleButtonName;
        }

        private string FormatComboBoxName(ComboBox comboBox)
        {
            // Get the combo box name and change its format to reduce size and remove annoying redundancies.
            string comboBoxName = comboBox.Name;
            comboBoxName = comboBoxName.Replace(" ", "");
            comboBoxName = comboBoxName.Replace("ComboBox", "CoBx");
            comboBoxName = comboBoxName.Replace("comboBox", "CoBx");
            if (!comboBoxName.Contains("CoBx"))
            {
                comboBoxName += "CoBx";
            }
            return comboBoxName;
        }

        private string GetComboBoxSelectedValue(ComboBox comboBox)
        {
            // Get the selected combo box value and change its format to reduce size and remove annoying redundancies.
            string comboBoxSelectedValue = "";
            object selectedValue = comboBox.SelectedValue;
            if (selectedValue is Common.Model.DisplayModel displayModel)
            {
                return displayModel.Name;
            }
            else if (selectedValue is string selectedText)
            {
                return selectedText;
            }
            else
            {
                // A null SelectedValue makes ToString throw; the exception is caught and an empty
                // value is returned.
                try { return selectedValue.ToString(); }
                catch { };
            }
            return comboBoxSelectedValue;
        }

        public static string FormatParentName(string parent)
        {
            // Fix up the parent names and change their format to reduce size and remove annoying redundancies.
            return (parent.Split('.').LastOrDefault() ?? "").Replace("View", "").Replace("VM", "");
        }

        private void CheckAndSendEvent(string eventName)
        {
            // Do the actual sending here.
            _eventNames.Add(eventName);
            Ga4Helper.SendSuccessEventToGa(eventName);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _eventNames = null;
                OwnerInfo = "";
                AdditionalInfo = "";
            }
        }
    }
}
