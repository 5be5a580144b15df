/*
 * Declares two WPF attached properties that any DependencyObject can carry: a double corner radius
 * that defaults to 0 and a Visibility that defaults to Collapsed. Each is read and written through
 * a static Get/Set pair.
 */
using System.Windows;

namespace FensaRa.Wpf.Styles.AttachedProperties
{
    public static class AdditionalProperties
    {
        /// <summary>
        /// Registered as RoundedCornerRadius, which is the name XAML resolves through the matching
        /// Get/Set accessors.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty =
            DependencyProperty.RegisterAttached(
                "RoundedCornerRadius", typeof(double), typeof(AdditionalProperties),
                new FrameworkPropertyMetadata(0d));

        public static double GetRoundedCornerRadius(DependencyObject obj)
        {
            return (double)obj.GetValue(CornerRadiusProperty);
        }

        public static void SetRoundedCornerRadius(DependencyObject obj, double value)
        {
            obj.SetValue(CornerRadiusProperty, value);
        }

        /// <summary>
        /// Defaults to Collapsed, so anything bound to it stays hidden until the value is set to
        /// Visible.
        /// </summary>
        public static readonly DependencyProperty AddRemoveVisibleProperty =
            DependencyProperty.RegisterAttached(
                "AddRemoveVisible", typeof(Visibility), typeof(AdditionalProperties),
                new FrameworkPropertyMetadata(Visibility.Collapsed));

        public static Visibility GetAddRemoveVisible(DependencyObject obj)
        {
            return (Visibility)obj.GetValue(AddRemoveVisibleProperty);
        }

        public static void SetAddRemoveVisible(DependencyObject obj, Visibility value)
        {
            obj.SetValue(AddRemoveVisibleProperty, value);
        }
    }
}
