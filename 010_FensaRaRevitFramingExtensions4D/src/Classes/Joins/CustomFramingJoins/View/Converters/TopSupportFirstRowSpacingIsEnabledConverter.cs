/*
 * Decides whether the top-support first-row spacing input is enabled. It returns false only when
 * values[0] is 0, values[1] and values[2] are non-null, and values[1] is a CustomJoinTypeIdentity
 * that reports IsTopSupport. In every other case the result is true. values[3] is listed in the
 * comments but never read.
 */
using FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using MessageBox = System.Windows.MessageBox;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.View.Converters;

public class TopSupportFirstRowSpacingIsEnabledConverter : MarkupExtension, IMultiValueConverter
{
    //0 - topChordBottomChordSpacingType
    //1-CustomJoinTypeIdentity
    //2 topSupportFirstRowSpacingType
    //3 additionalWallReinforcementType
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        try
        {
            // Fewer than three values, or a values[0] that cannot be unboxed to int, throws. The
            // catch swallows it and the result falls through to true.
            if (values[0] != null && values[1] != null && values[2] != null && (int)values[0] == 0)//0-BottomChord и если это topSupport
            {
                if (values[1] is CustomJoinTypeIdentity cji)
                {
                    return !cji.IsTopSupport();
                }
            }
        }
        catch
        {
            //ignored
        }

        // This default covers non-zero spacing types, null inputs and non-identity values alike.
        return true;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException("Not implemented");
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }
}
