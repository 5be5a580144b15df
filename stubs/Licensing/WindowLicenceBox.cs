// Stand-in for the outside licence library's licence dialog: it records that the dialog was asked
// for and grants nothing.
using System.Diagnostics;
using Arkance.Licence.Common.Licence;

namespace Arkance.Licence.UI.WPF.Windows
{
    public static class WindowLicenceBox
    {
        public static void Show(ILicenceManager licenceManager)
        {
            Trace.WriteLine("Licence dialog asked for; licence state: " + licenceManager.LicenceState);
        }
    }
}
