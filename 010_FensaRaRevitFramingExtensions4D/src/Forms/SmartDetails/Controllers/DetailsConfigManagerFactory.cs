/*
 * Builds the view model that drives the smart details configuration tree window, choosing between
 * two manager types. The choice comes from a global tool-type setting, and the caller's arguments
 * are passed through to the chosen constructor.
 */
using FensaRa.Common.Excecutors.Implementations;
using FensaRa.CommonControls.UI.TreeConfiguration;
using FensaRa.Repository.Configuration;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using FensaRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;

namespace FensaRa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    public static class DetailsConfigManagerFactory
    {
        public static IConfigManagerVM<DetailsConfigurationTreeWindowVM> Create(
            SmartDetailsConfigurationType configType,
            UIApplication uiApp,
            TreeConfigMainWindow window,
            Document doc,
            bool isUpdate,
            List<SmartDetailHost> selectedElements,

            SmartDetailsConfiguration? externalConfigFromElement = null,
            bool isOneUpdate = false,
            bool canBeModless = true,
            ActionExecutor? actionExecutor = null)
        {
            // The branch depends on shared static state rather than on configType, so identical
            // arguments can produce different managers depending on how the global setting was
            // last set.
            if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsMepHanges())
            {
                // This branch receives neither doc nor actionExecutor, so values the caller passes
                // for those are ignored here.
                return new MepConfigurationsManager(
                    configType,
                    uiApp,
                    window,
                    isUpdate,
                    selectedElements,
                    externalConfigFromElement,
                    isOneUpdate,
                    canBeModless);
            }

            // Every argument is forwarded, including actionExecutor, which stays null unless the
            // caller supplies one.
            return new ConfigManagerSettings(
                            configType,
                            uiApp,
                            window,
                            doc,
                            isUpdate,
                            selectedElements,
                            externalConfigFromElement,
                            isOneUpdate,
                            canBeModless,
                            actionExecutor);
        }
    }
}
