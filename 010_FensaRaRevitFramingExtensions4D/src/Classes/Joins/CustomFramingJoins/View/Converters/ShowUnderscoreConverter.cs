/*
 * Doubles each underscore so WPF access-key text shows it literally rather than treating it as a
 * mnemonic marker, and halves doubled underscores on the way back. Any non-string value converts
 * to null in both directions.
 */
using FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
using FensaRa.Wpf.Extensions.Base;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.View.Converters;


[ValueConversion(typeof(string), typeof(string))]
public class ShowUnderscoreConverter : MarkupExtension, IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (!(value is string str))
        {
            return null;
        }
        // For example, "Stud_A" becomes "Stud__A", which displays as "Stud_A".
        return str.Replace("_", "__");
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (!(value is string str))
        {
            return null;
        }
        // Reverses the doubling: "Stud__A" becomes "Stud_A" again.
        return str.Replace("__", "_");
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }
}
