/*
 * Builds a localized caption for a Location taken from the first binding value. It removes every
 * "And" from the name and looks up "globalCaption" plus the rest; for example, a member named
 * XAndY gives the key globalCaptionXY. Conversion back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Ac.Mui;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartDetails.WorkShop;

namespace FensaRa.Revit.FramingExtensions4D.Forms.SmartDetails.Converters
{
    public class LocationNameConverter : IMultiValueConverter
    {
        public object Convert(object[] values,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            if (values[0] == null || string.IsNullOrWhiteSpace(values[0].ToString()))
            {
                return null;
            }
            // A first value that is not blank and not a Location throws an invalid cast here.
            var location = (Location)values[0];
            return Localization.GetString("globalCaption" +
                                          location.ToString().Replace("And", ""));
        }

        public object[] ConvertBack(object value,
            Type[] targetTypes,
            object parameter,
            CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
