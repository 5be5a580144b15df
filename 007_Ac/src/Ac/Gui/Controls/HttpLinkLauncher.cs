using System.Diagnostics;

namespace Ac.Gui.Controls
{
    public static class HttpLinkLauncher
    {
        /// <summary>
        /// Opens the link with the handler the system has for it, usually the default browser.
        /// </summary>
        public static void OpenLink(string link)
        {
            Process.Start(new ProcessStartInfo(link) { UseShellExecute = true });
        }
    }
}
