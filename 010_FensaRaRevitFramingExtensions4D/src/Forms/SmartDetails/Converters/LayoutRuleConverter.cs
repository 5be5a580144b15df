/*
 * Filters the layout-rule choices offered to a dropdown, based on whether the element is line
 * based, whether it lies on the X axis, the layout direction and the global tool type. Convert
 * takes a bound array of enumeration members and returns a filtered array. Allow applies the same
 * rules to a single LayoutRule, and GetFirstAllowedValue uses it to pick a fallback. The three
 * settings come only from the constructor; the parameterless one leaves both flags false and the
 * direction at the enum's zero value. An optional bool-like argument then keeps or drops the
 * relative-distance rule.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Ac.Mui;
using FensaRa.CollectionExtensions;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartDetails.WorkShop;


namespace FensaRa.Revit.FramingExtensions4D.Forms.SmartDetails.Converters
{
    public class LayoutRuleConverter : IValueConverter
    {
        bool _isLineBased;
        bool _isXAxis;
        LayoutDirection _layoutDirection;
        public LayoutRuleConverter(
            bool isLineBased,
            bool isXAxis,
            LayoutDirection layoutDirection)
        {
            _layoutDirection = layoutDirection;
            _isXAxis = isXAxis;
            _isLineBased = isLineBased;
        }

        public LayoutRuleConverter()
        {

        }
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            try
            {
                // The as-cast gives null for any other input type, so ToList throws and control
                // goes to the catch, which returns the input unchanged.
                var list = (value as MarkupExtensions
                    .MultilangEnumerationExtension
                    .EnumerationMember[]).ToList();

                if (_isLineBased && _isXAxis)
                {
                    list = list.Where(x => !IsFixedSpacing(x.Value)
                    && !IsRelativeDistance(x.Value)
                    && !IsFixedMaxSpacing(x.Value)).ToList();

                    // In the line-based X-axis case, the fixed-number-and-fixed-distance entry
                    // also gets a different localized caption.
                    list.Where(IsFixedNumberAndFixedSpacing)
                        .ForEachExt(x =>
                        {
                            x.Description = Localization.GetString("globalCaptionFixedNumberFixedLength");
                        });
                }
                else if (_isLineBased || !_isXAxis)
                {
                    // This branch handles every element off the X axis, line based or not; only
                    // fixed spacing is removed.
                    list = list.Where(x => !IsFixedSpacing(x.Value)).ToList();
                }
                else
                {
                    // Only point-based X-axis elements reach here. Start or End keeps just fixed
                    // spacing and fixed number with fixed distance; any other direction drops
                    // fixed spacing instead.
                    if (_layoutDirection != LayoutDirection.Start
                        && _layoutDirection != LayoutDirection.End)
                    {
                        list = list.Where(x =>
                            !IsFixedSpacing(x.Value)
                        ).ToList();
                    }
                    else
                    {
                        list = list.Where(x =>
                            IsFixedSpacing(x.Value)
                            || IsFixedNumberAndFixedSpacing(x.Value)
                        ).ToList();
                    }

                }

                // This runs after the branch filtering, so for MEP hangers laid out StartEnd the
                // fixed-number-and-fixed-distance entry is removed whichever branch ran.
                if (SmartDetailsToolTypeExtensions.IsMepHanges(SmartDetailsGlobalSettings.SmartDetailsToolType)
                    && _layoutDirection == LayoutDirection.StartEnd)
                {
                    list = list.Where(x => !IsFixedNumberAndFixedSpacing(x.Value)).ToList();
                }





                // The parameter is read through ToString, so a bool or the text True/False both
                // work; null or other text yields null and skips this filter.
                var argAllowsRelativeDistance = AllowRelativeDistance(parameter);

                if (argAllowsRelativeDistance.HasValue)
                {
                    if (!argAllowsRelativeDistance.Value)
                        return list.Where(x => !IsRelativeDistance(x.Value)).ToArray();
                    // True does not just keep relative distance: it narrows the list to at most
                    // the two fixed-number rules.
                    return list
                        .Where(x => IsFixedNumberOrRelativeDistance(x.Value))
                        .ToArray();
                }

                return list.ToArray();
            }
            catch
            {
                // pokud se to nepovede, tak se vrati pokus 
                // o puvodni nastaveni, v takovem pripade se pak
                // dropdown jevi jako vsechny policka jsou pouzitelna
            }
            return value;
        }


        /// <summary>
        /// Applies the same rules as Convert to a single rule. If anything throws, the value
        /// reached so far is returned, starting from true.
        /// </summary>
        public bool Allow(LayoutRule rule, bool allowsRelativeDistance)
        {
            var allowed = true;
            try
            {
                if (_isLineBased && _isXAxis)
                {
                    allowed = !IsFixedSpacing(rule)
                        && !IsRelativeDistance(rule)
                        && !IsFixedMaxSpacing(rule);
                }
                else if (_isLineBased || !_isXAxis)
                {
                    allowed = !IsFixedSpacing(rule);

                }
                else
                {
                    if (_layoutDirection != LayoutDirection.Start
                       && _layoutDirection != LayoutDirection.End)
                    {
                        allowed = !IsFixedSpacing(rule);
                    }
                    else
                    {

                        allowed = IsFixedSpacing(rule)
                            || IsFixedNumberAndFixedSpacing(rule);
                    }

                }


                if (SmartDetailsToolTypeExtensions.IsMepHanges(SmartDetailsGlobalSettings.SmartDetailsToolType)
                   && _layoutDirection == LayoutDirection.StartEnd)
                {
                    allowed = allowed && !IsFixedNumberAndFixedSpacing(rule);
                }

                // Because a bool is passed, this always yields a value, so unlike Convert the
                // final filter is never skipped.
                var argAllowsRelativeDistance = AllowRelativeDistance(allowsRelativeDistance);

                if (argAllowsRelativeDistance.HasValue)
                {
                    if (!argAllowsRelativeDistance.Value)
                        allowed = allowed && !IsRelativeDistance(rule);
                    else
                        allowed = allowed && IsFixedNumberOrRelativeDistance(rule);
                }
            }
            catch
            {

            }

            return allowed;
        }

        public LayoutRule GetFirstAllowedValue(bool allowsRelativeDistance)
        {
            // Enum.GetValues orders members by underlying value, so the lowest allowed member
            // wins. If none passes, fixed number with fixed distance is returned even when Allow
            // rejected it.
            foreach (LayoutRule rule in Enum.GetValues(typeof(LayoutRule)))
            {
                if (Allow(rule, allowsRelativeDistance))
                {
                    return rule;
                }
            }
            return LayoutRule.fixednumberAndfixeddistance;
        }

        /// <summary>
        /// Only rejects Single, and only when the global tool type is MEP hangers; every other case
        /// is allowed.
        /// </summary>
        public static bool IsAllowed(LayoutRule rule)
        {
            return !SmartDetailsToolTypeExtensions.IsMepHanges(SmartDetailsGlobalSettings.SmartDetailsToolType)
                || rule != LayoutRule.Single;
        }

        /// <summary>
        /// These predicates accept a LayoutRule or its name (or numeric text), since they compare
        /// via ToString and a case-sensitive Enum.TryParse; a null argument throws.
        /// </summary>
        public bool IsRelativeDistance(object argValue)
        {
            LayoutRule enumVal;
            return Enum.TryParse(argValue.ToString(), out enumVal) &&
                   enumVal == LayoutRule.FixedNumberAndRelativeToLength;
        }

        public bool IsFixedNumberAndFixedSpacing(object argValue)
        {
            LayoutRule enumVal;
            return Enum.TryParse(argValue.ToString(), out enumVal) &&
                   enumVal == LayoutRule.fixednumberAndfixeddistance;
        }

        public bool IsFixedSpacing(object argValue)
        {
            LayoutRule enumVal;
            return Enum.TryParse(argValue.ToString(), out enumVal) &&
                   enumVal == LayoutRule.FixedSpacing;
        }
        public bool IsFixedMaxSpacing(object argValue)
        {
            LayoutRule enumVal;
            return Enum.TryParse(argValue.ToString(), out enumVal) &&
                   enumVal == LayoutRule.fixedmaxdistance;
        }

        public bool IsFixedNumberOrRelativeDistance(object argValue)
        {
            LayoutRule enumVal;
            return Enum.TryParse(argValue.ToString(), out enumVal) &&
                   (enumVal == LayoutRule.FixedNumberAndRelativeToLength || enumVal == LayoutRule.fixednumberAndfixeddistance);
        }

        /// <summary>
        /// Returns null when the parameter is null or its text is not a bool.
        /// </summary>
        static bool? AllowRelativeDistance(object parameter)
        {
            bool value;
            if (parameter != null && bool.TryParse(parameter.ToString(), out value))
            {
                return value;
            }

            return null;
        }

        /// <summary>
        /// Hands the selected value back unchanged.
        /// </summary>
        public object ConvertBack(object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            return value;
        }

    }
}
