/*
 * Passes this assembly's string lookups and control text updates to the Ac.Mui Localization class.
 */
using Ac.Mui;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FensaRa.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Inlining could move the GetExecutingAssembly call into a caller in another assembly, so
        /// strings would be looked up for that assembly instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }

        public static void SetControlsText(Control container)
        {
            Localization.SetControlsText(container);
        }
    }
}
