/*
 * Filters a bound array of enumeration members down to the rotations the UI may offer, based on a
 * visibility value. It expects two binding values: a Visibility first and an EnumerationMember
 * array second. When the visibility is Collapsed or Hidden, only Rotate0 and Rotate90 are kept;
 * when it is Visible, Rotate180 and Rotate270 are kept as well. The result is ordered by each
 * rotation's integer value. ProvideValue returns the instance itself, so it can be written inline
 * in XAML as a markup extension.
 */
using FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
using FensaRa.Revit.FramingExtensions4D.Forms.MarkupExtensions.EnumerationExtension;
using FensaRa.Wpf.Extensions.Base;
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.View.Converters;

public class CustomJoinRotations : MarkupExtension, IMultiValueConverter
{
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }

    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // A null or wrongly sized value array yields UnsetValue, so the binding falls back to its
        // FallbackValue.
        if (values == null || values.Length != 2)
        {
            return DependencyProperty.UnsetValue;
        }

        // If either value has an unexpected type, this empty array is returned rather than
        // UnsetValue.
        EnumerationMember[] list = Array.Empty<EnumerationMember>();


        if (values[0] is Visibility visibility)
        {
            if (values[1] is EnumerationMember[] members)
            {
                if (visibility == Visibility.Collapsed || visibility == Visibility.Hidden)
                {
                    list = members.Where(x =>
                        {
                            // A member whose Value is not a Rotation is treated as the enum's zero
                            // value. It is kept only if that value matches one of the listed
                            // rotations.
                            var rotation = x.Value is Rotation r ? r : default(Rotation);
                            return rotation == Rotation.Rotate0 || rotation == Rotation.Rotate90;
                        })
                        .OrderBy(x => x.Value is Rotation r ? (int)r : 0).ToArray();
                }
                else
                {
                    list = members.Where(x =>
                        {
                            var rotation = x.Value is Rotation r ? r : default(Rotation);
                            return rotation == Rotation.Rotate0 || rotation == Rotation.Rotate90 || rotation == Rotation.Rotate180 || rotation == Rotation.Rotate270;
                        })
                        .OrderBy(x => x.Value is Rotation r ? (int)r : 0).ToArray();
                }
            }
        }

        return list;
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        // The conversion is one-way; a two-way binding would throw here.
        throw new NotSupportedException();
    }
}
