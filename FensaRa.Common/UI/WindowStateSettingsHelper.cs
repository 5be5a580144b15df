using System.Windows;
using Control = System.Windows.Forms.Control;

namespace FensaRa.Common.UI
{
    public static class WindowStateSettingsHelper
    {
        /// <summary>
        /// Places the window's top left corner at the mouse pointer. The pointer is read in screen
        /// pixels and turned into the window's device-independent units.
        /// </summary>
        public static void SetFormLocationByMouse(Window window)
        {
            Point mouse = new Point(Control.MousePosition.X, Control.MousePosition.Y);
            PresentationSource source = PresentationSource.FromVisual(window);
            if (source?.CompositionTarget != null)
            {
                mouse = source.CompositionTarget.TransformFromDevice.Transform(mouse);
            }
            window.WindowStartupLocation = WindowStartupLocation.Manual;
            window.Left = mouse.X;
            window.Top = mouse.Y;
        }
    }
}
