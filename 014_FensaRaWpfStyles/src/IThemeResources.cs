/*
 * Contract for an object holding a replaceable map from theme keys to untyped values.
 */
using System.Collections.Generic;

namespace FensaRa.Wpf.Styles
{
    internal interface IThemeResources
    {
        Dictionary<ThemeResourceKey, object> ThemeResourceValues { get; set; }
    }
}
