/*
 * Attaches the XAML resource dictionaries that supply the templates for a tree configuration
 * window. Each method builds ResourceDictionary objects from pack URIs that point into this
 * assembly and appends them to the window's merged dictionaries. The templates then resolve from
 * the window's resources. Nothing is removed or checked for duplicates, so calling a method again
 * on the same window appends another copy of each dictionary.
 */
using System;
using System.Windows;
using FensaRa.CommonControls.UI.TreeConfiguration;

namespace FensaRa.Revit.FramingExtensions4D
{
    public static class TreeConfigWindowHelper
    {
        /// <summary>
        /// Merges the general combo box and header templates first and then the tab templates for
        /// the individual configuration areas, so one tree window can show any of those tabs. Call
        /// it before the window needs the templates.
        /// </summary>
        public static void SetTemplateDictionaries(TreeConfigMainWindow window)
        {
            // Assigning Source loads the XAML straight away, so a wrong path or a resource missing
            // from the assembly throws here rather than when the template is first used. Every URI
            // uses the same application pack form followed by a component path within this
            // assembly.
            var comboBoxResDict = new ResourceDictionary() 
            { Source = new Uri("pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute) };

            var headerResDict = new ResourceDictionary()
            { Source = new Uri("pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute) };

            var assembliesResDict = new ResourceDictionary()
            {
                Source = new Uri(
                    "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            var assembliesConfigResDict = new ResourceDictionary()
            {
                Source = new Uri(
                    "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            var partConfigResDict = new ResourceDictionary()
            {
                Source = new Uri(
                    "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            var customJoinsResDict = new ResourceDictionary
            {
                Source = new Uri(
                    "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };
            var hipValleyResDict = new ResourceDictionary
            {
                Source = new Uri(
                    "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            var framingDimTabsResDict = new ResourceDictionary()
            {
                Source = new Uri("pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };

            var frameMarkingResDict = new ResourceDictionary()
            {
                Source = new Uri("pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute)
            };

            var markNumberingResDict = new ResourceDictionary
            {
                Source = new Uri(
                    "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            var trussMarkNumberingResDict = new ResourceDictionary()
            {
                Source = new Uri("pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
            };

            // Order matters. WPF searches merged dictionaries from the last one added back to the
            // first, so if two dictionaries define the same key, the one added later wins. Adding
            // these after any dictionaries the window already holds lets them override matching
            // keys.
            window.Resources.MergedDictionaries.Add(comboBoxResDict);
            window.Resources.MergedDictionaries.Add(headerResDict);
            window.Resources.MergedDictionaries.Add(assembliesResDict);
            window.Resources.MergedDictionaries.Add(assembliesConfigResDict);
            window.Resources.MergedDictionaries.Add(partConfigResDict);
            window.Resources.MergedDictionaries.Add(customJoinsResDict);
            window.Resources.MergedDictionaries.Add(hipValleyResDict);
            window.Resources.MergedDictionaries.Add(framingDimTabsResDict);
            window.Resources.MergedDictionaries.Add(frameMarkingResDict);
            window.Resources.MergedDictionaries.Add(markNumberingResDict);
        }

        /// <summary>
        /// Merges only the truss member mark tab templates, for a window that needs just that tab.
        /// Like the method above, it appends without checking, so a repeated call adds the same
        /// dictionary again.
        /// </summary>
        public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
        {
            var trussMarkNumberingResDict = new ResourceDictionary()
            {
                Source = new Uri(
                    "pack://application:,,,/FensaRa.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml",
                    UriKind.RelativeOrAbsolute)
            };

            // A key defined both here and in a dictionary merged earlier resolves to this one,
            // because it is added last.
            window.Resources.MergedDictionaries.Add(trussMarkNumberingResDict);
        }
    }
}
