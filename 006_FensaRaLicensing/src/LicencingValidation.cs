/*
 * Runs a protected action only when a licence check passes. A Software Potential check runs first;
 * if it fails, the Arkance check runs, a licence window opens on LicenceException, and the Arkance
 * manager's state then decides. Any other exception is shown rather than rethrown.
 */
using System;
using Ac.Gui.Forms;
using Arkance.Licence.Common.Exceptions;
using Arkance.Licence.Common.Licence;
using Arkance.Licence.UI.WPF.Windows;

namespace FensaRa.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkArkanceLicencing,
            ILicenceManager arkanceLicenceManager)
        {
            // Passes null as the Software Potential check.
            StartIfValid(startProtected, null, checkArkanceLicencing, arkanceLicenceManager);
        }

        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing,
            Action checkArkanceLicencing, ILicenceManager arkanceLicenceManager)
        {
            try
            {
                var isSoftwarePotential = Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing);

                if (isSoftwarePotential == false)
                    try
                    {
                        checkArkanceLicencing();
                    }
                    catch (LicenceException)
                    {
                        WindowLicenceBox.Show(arkanceLicenceManager);
                    }
                    finally
                    {
                        // In finally, so the decision reads the manager's state after the check or
                        // the window, whether or not the check threw.
                        isSoftwarePotential = arkanceLicenceManager.LicenceState == LicenceState.OK;
                    }

                if (isSoftwarePotential) startProtected();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Show(ex);
            }
        }
    }
}
