/*
 * Declares two attached Visibility properties for a window's minimize and maximize buttons. Both
 * default to Visible and are accessed through static Get/Set pairs that styles or XAML attributes
 * call.
 */
using System.Windows;

namespace FensaRa.Wpf.Styles.AttachedProperties
{
    public static class WindowButtonProperties
    {
        public static readonly DependencyProperty MinimizeVisibleProperty =
            DependencyProperty.RegisterAttached(
                "MinimizeVisible", typeof(Visibility), typeof(WindowButtonProperties),
                new FrameworkPropertyMetadata(Visibility.Visible));

        public static Visibility GetMinimizeVisible(DependencyObject obj)
        {
            // The cast unboxes the stored value. Because the property is registered with
            // typeof(Visibility), SetValue rejects values of any other type, so the cast only ever
            // sees a Visibility.
            return (Visibility)obj.GetValue(MinimizeVisibleProperty);
        }

        public static void SetMinimizeVisible(DependencyObject obj, Visibility value)
        {
            obj.SetValue(MinimizeVisibleProperty, value);
        }

        /// <summary>
        /// Defaults to Visible, so the button stays shown unless a value is set.
        /// </summary>
        public static readonly DependencyProperty MaximizeVisibleProperty =
            DependencyProperty.RegisterAttached(
                "MaximizeVisible", typeof(Visibility), typeof(WindowButtonProperties),
                new FrameworkPropertyMetadata(Visibility.Visible));

        public static Visibility GetMaximizeVisible(DependencyObject obj)
        {
            return (Visibility)obj.GetValue(MaximizeVisibleProperty);
        }

        public static void SetMaximizeVisible(DependencyObject obj, Visibility value)
        {
            obj.SetValue(MaximizeVisibleProperty, value);
        }
    }
}
