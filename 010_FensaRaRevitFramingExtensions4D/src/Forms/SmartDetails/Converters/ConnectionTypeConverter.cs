/*
 * A WPF multi-binding converter that narrows a list of connection-type enumeration members to
 * those that apply to a chosen Revit category, the current tool type and, optionally, a rule.
 * values[0] holds the member array and values[1] a category name, which is resolved to a
 * BuiltInCategory. values[2], when present, holds the rule. For walls it first relabels three
 * horizontal members in place, then removes entries from a copied list in a fixed sequence of
 * filters. If the first value is not a member array, or any step throws, the input array comes
 * back unfiltered.
 */
using System;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Windows.Data;
using FensaRa.Revit.FramingExtensions4D.Forms.MarkupExtensions;
using FensaRa.Revit.FramingExtensions4D.Forms.MarkupExtensions.MultilangEnumerationExtension;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartDetails.WorkShop;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;

namespace FensaRa.Revit.FramingExtensions4D.Forms.SmartDetails.Converters
{
    public class ConnectionTypeConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // An `as` cast yields null for any other type, which skips all filtering and
                // reaches the fallback return.
                var members = values[0] as EnumerationMember[];
                if (members != null)
                {
                    // By default every type for which IsLtJoins is true is disallowed; the block
                    // below may loosen this to allow exactly one of them.
                    Predicate<ConnectionType> isDisallowed = ConnectionTypeExtensions.IsLtJoins;

                    // A null second value makes ToString throw, and the catch then returns
                    // values[0] unfiltered.
                    var builtInCategory = Model.Configurations.SmartDetailSupportedCategories.GetBuiltInCategoryFromName(values[1].ToString());

                    if (builtInCategory == Autodesk.Revit.DB.BuiltInCategory.OST_Walls)
                    {
                        // These assignments change the Description on the input member objects
                        // themselves. If a member is absent, FirstOrDefault gives null and the
                        // assignment throws, so the caller gets the unfiltered array, although
                        // earlier relabels have already been applied.
                        members.Where(e => (ConnectionType)e.Value == ConnectionType.Horizontal).FirstOrDefault().Description = Ac.Mui.Localization.GetString("labelInteriorExteriortVirtualIntersection");
                        members.Where(e => (ConnectionType)e.Value == ConnectionType.HorizontalConnections).FirstOrDefault().Description = Ac.Mui.Localization.GetString("labelIEConnections");
                        members.Where(e => (ConnectionType)e.Value == ConnectionType.HorizontalRealIntersection).FirstOrDefault().Description = Ac.Mui.Localization.GetString("labelInteriorExteriortRealIntersection");
                    }

                    if( ConnectionEnumUtils.IsConfigurationOfCategoryIsAllowedToHaveEndConnections(builtInCategory) )
                    {
                        // When the category maps to an LT join, that single value stays available
                        // and every other LT join is still removed at the shared filter below.
                        var allowedLtConnectionType = builtInCategory.GetLtJoinFromCategory();

                        if( allowedLtConnectionType != null )
                        {
                            isDisallowed = x => x.IsLtJoins() && !( x == allowedLtConnectionType.Value );
                        }
                    }


                    // Filtering works on a copy, so RemoveAll never shrinks the source array. The
                    // member objects are still the same instances.
                    var filteredList = members.ToList();

                    // Under the IsMepHanges tool type, these five types are dropped before any
                    // category rule runs.
                    if (Model.SmartDetailsToolTypeExtensions.IsMepHanges(Model.SmartDetailsGlobalSettings.SmartDetailsToolType))
                    {
                        filteredList.RemoveAll(x => (ConnectionType)x.Value == ConnectionType.VerticalConnections);
                        filteredList.RemoveAll(x => (ConnectionType)x.Value == ConnectionType.HorizontalConnections);
                        filteredList.RemoveAll(x => (ConnectionType)x.Value == ConnectionType.VerticalParallelElementBelowAbove);
                        filteredList.RemoveAll(x => (ConnectionType)x.Value == ConnectionType.HorizontalRealIntersection);
                        filteredList.RemoveAll(x => (ConnectionType)x.Value == ConnectionType.StartEndVirtualIntersection);
                    }

                    // Applies either the default predicate or the category-specific one built
                    // above.
                    filteredList.RemoveAll(x => isDisallowed((ConnectionType)x.Value) );

                    // TopAndBottomFaces survives only for walls, parts and structural framing.
                    if (builtInCategory != Autodesk.Revit.DB.BuiltInCategory.OST_Walls && builtInCategory != Autodesk.Revit.DB.BuiltInCategory.OST_Parts && builtInCategory != Autodesk.Revit.DB.BuiltInCategory.OST_StructuralFraming)
                    {
                        filteredList.RemoveAll(x => (ConnectionType)x.Value == ConnectionType.TopAndBottomFaces);
                    }

                    // FloorPerimeter survives only for floors.
                    if (builtInCategory != Autodesk.Revit.DB.BuiltInCategory.OST_Floors)
                    {
                        filteredList.RemoveAll(x => (ConnectionType)x.Value == ConnectionType.FloorPerimeter);
                    }

                    if (!Model.Configurations.SmartDetailSupportedCategories.IsFamilyBasedCategory(builtInCategory, true))
                    {
                        // Own-nested connection types are kept only when the category passes the
                        // family-based check.
                        filteredList.RemoveAll(x => ( ( ConnectionType )x.Value ).IsOwnNestedConnection() );
                    }

                    #region update connection types depend on category
                    if (builtInCategory == Autodesk.Revit.DB.BuiltInCategory.OST_Floors || builtInCategory == Autodesk.Revit.DB.BuiltInCategory.OST_Roofs || builtInCategory == Autodesk.Revit.DB.BuiltInCategory.OST_Parts || builtInCategory == Autodesk.Revit.DB.BuiltInCategory.OST_StructuralFraming || builtInCategory == Autodesk.Revit.DB.BuiltInCategory.OST_Walls || builtInCategory == Autodesk.Revit.DB.BuiltInCategory.OST_StructuralColumns)
                    {
                        // For these six categories, non-intersection types are removed, so every
                        // other category keeps them.
                        filteredList.RemoveAll(x => ( ( ConnectionType )x.Value ).IsNonIntersectionConnectionType() );
                    }

                    if (builtInCategory == Autodesk.Revit.DB.BuiltInCategory.OST_StructuralColumns)
                    {
                        // For columns this is a whitelist of seven types. It cannot restore
                        // entries an earlier filter dropped; for example, HorizontalConnections is
                        // already gone under the MEP tool type.
                        filteredList.RemoveAll(x => (ConnectionType)x.Value != ConnectionType.StrColumnToStrFramingJoins &&
                                                    (ConnectionType)x.Value != ConnectionType.HorizontalConnections &&
                                                    (ConnectionType)x.Value != ConnectionType.StartEndConnections &&
                                                    (ConnectionType)x.Value != ConnectionType.Horizontal &&
                                                    (ConnectionType)x.Value != ConnectionType.HorizontalRealIntersection &&
                                                    (ConnectionType)x.Value != ConnectionType.EntireElementHorizontal &&
                                                    (ConnectionType)x.Value != ConnectionType.VerticalConnections);
                    }

                    if (builtInCategory == Autodesk.Revit.DB.BuiltInCategory.OST_StructuralFoundation)
                    {
                        // For foundations the whitelist also keeps every type for which
                        // IsVirtualIntersectionType is true.
                        filteredList.RemoveAll(x => (ConnectionType)x.Value != ConnectionType.VerticalConnections &&
                                                    ( ( ConnectionType )x.Value ).IsVirtualIntersectionType() == false &&
                                                    (ConnectionType)x.Value != ConnectionType.HorizontalConnections &&
                                                    (ConnectionType)x.Value != ConnectionType.StartEndConnections &&
                                                    (ConnectionType)x.Value != ConnectionType.HorizontalRealIntersection &&
                                                    (ConnectionType)x.Value != ConnectionType.EntireElementHorizontal);
                    }

                    #endregion

                    #region update connection types depend on rule type

                    // The rule is an optional third binding value, so bindings with two values
                    // skip rule filtering.
                    if (values.Length > 2)
                    {
                        // StartEndConnections is kept only for an SDRule whose IsEndPointRuleUI is
                        // true. A value that is not an SDRule leaves the list as it is.
                        if(values[2] is SDRule sdRule && !sdRule.IsEndPointRuleUI() )
                        {
                            filteredList.RemoveAll(x => (ConnectionType)x.Value == ConnectionType.StartEndConnections);
                        }
                    }

                    #endregion

                    // The result is a new array, separate from the bound source.
                    return filteredList.ToArray();
                }
            }
            catch
            {
            }

            // Reached when values[0] is not an EnumerationMember array or when any step above
            // threw.
            return values[0];
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // The conversion is one-way; the UI cannot push values back through this converter.
            throw new NotSupportedException();
        }

    }
}
