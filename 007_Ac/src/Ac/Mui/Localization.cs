using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Each assembly keeps its translations in its string resources "&lt;assembly name&gt;.Strings",
    /// one satellite assembly per UI language; a code is a resource name.
    /// </summary>
    public static class Localization
    {
        /// <summary>
        /// The assembly's translation of code for the current UI language, else defaultValue.
        /// </summary>
        public static string GetString(Assembly assembly, string code, string defaultValue)
        {
            try
            {
                var resources = new ResourceManager(assembly.GetName().Name + ".Strings", assembly);
                string text = resources.GetString(code, CultureInfo.CurrentUICulture);
                return string.IsNullOrEmpty(text) ? defaultValue : text;
            }
            catch (MissingManifestResourceException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Sets the text of the container and of every control in it, recursively, to the
        /// translation named by the control's Name in the container's assembly; a control without
        /// a translation keeps its text.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control control, Assembly assembly)
        {
            if (!string.IsNullOrEmpty(control.Name))
            {
                control.Text = GetString(assembly, control.Name, control.Text);
            }
            foreach (Control child in control.Controls)
            {
                SetControlsText(child, assembly);
            }
        }
    }
}
