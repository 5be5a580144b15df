/*
 * Connects CustomJoinVm configurations to the tree configuration window. The base manager receives
 * a repository for one fixed identity: header stud, left-to-right drawing, standard opening and
 * the "none" configuration type. It also receives a factory that wraps each configuration in a
 * CustomJoinVmTreeWindowVM, the window, the Revit document and an optional configuration name to
 * activate. Both repository hooks are overridden with empty bodies.
 */
using Autodesk.Revit.DB;
using FensaRa.CommonControls.UI.TreeConfiguration;
using FensaRa.CommonControls.UI.TreeConfiguration.Configuration;
using FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace FensaRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;

    public class CustomJoinVmConfigManager : GenericConfigManager<CustomJoinVm, CustomJoinVmTreeWindowVM>
    {
        public CustomJoinVmConfigManager(TreeConfigMainWindow form, Document doc, string activateConfiguration = "") : 
            base(CustomJoinVmRepository.GetCustomJoinRepository(
                 new CustomJoinTypeIdentity(Revit.FramingExtensions4D.Classes.Mark.StudType.HeaderStud, Model.CustomJoinDrawDirection.LeftToRight, GLOBAL_STATE.IsWoodTool(),Model.FrameOpeningType.StandardOpening, CustomJoinVmRepository.GetNoneConfigurationType(), false)), x => new CustomJoinVmTreeWindowVM(x), form, doc, activateConfiguration)
        {

        }

        /// <summary>
        /// Left empty, so finding no configurations triggers no extra work here.
        /// </summary>
        protected override void OnNoConfigurationsFound(System.Collections.Generic.List<CustomJoinVm> configsFromRepository)
        {
            
        }
        protected override void OnAllConfigurationsWasReadFromRepository(System.Collections.Generic.List<CustomJoinVm> configsFromRepository)
        {
            
        }
    }
