/*
 * Wizard step where components are mapped to each vessel chosen earlier in the job copy-to-vessel
 * wizard. Next is enabled only while the shared job data holds at least one selected vessel.
 * Validate asks every vessel to validate itself and shows one warning if any fails. The Map and
 * Unmap commands open dialogs for SharedData.SelectedVessel. The constructor hooks the shared
 * data's OnVesselsRemoved to RaiseCommandChanges, so removing vessels re-evaluates Next.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Jobs
{
    internal class JobVesselMappingStepViewModel : WizardStepViewModel<JobCopyToVesselViewModel>
    {
        #region command

        /// <summary>
        /// Created on the first get and cached afterwards. Cleanup nulls it, so a later get builds
        /// a new command.
        /// </summary>
        private RelayCommand _mapComponentsCommand;
        public RelayCommand MapComponentsCommand
        {
            get
            {
                return _mapComponentsCommand ??
                    (_mapComponentsCommand = new RelayCommand(MapComponents, CanMapComponents));
            }
        }


        private RelayCommand _unmapComponentsCommand;
        public RelayCommand UnmapComponentsCommand
        {
            get
            {
                return _unmapComponentsCommand ??
                    (_unmapComponentsCommand = new RelayCommand(UnmapComponents, CanUnmapComponents));
            }
        }


        #endregion command

        /// <summary>
        /// Passes the title "Map Component" and the number 2 to the base. The design-time
        /// constructor below passes "Vessel Mapping" and 1 instead.
        /// </summary>
        public JobVesselMappingStepViewModel(INavigationContext context, Action commandChangesAction, JobCopyToVesselViewModel sharedObject)
            : base(context, "Map Component", commandChangesAction, sharedObject, 2)
        {
            if (SharedData != null)
            {
                // Whenever vessels are removed from the shared data, command states are
                // re-evaluated. For example, Next turns off once the last vessel is gone.
                SharedData.OnVesselsRemoved = RaiseCommandChanges;
            }
        }

        public JobVesselMappingStepViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Vessel Mapping", null, null, 1)
        {
            if (IsInDesignMode)
            {
            }
        }


        public override void GoNext()
        { 
            base.GoNext();
        }

       public override bool CanGoNext()
       {

            // All three checks must pass as well as the base check. A null or empty vessel list
            // keeps Next disabled.
            return SharedData != null
                && SharedData.SelectedVessels != null
                && SharedData.SelectedVessels.Any()
                && base.CanGoNext();
       }

        /// <summary>
        /// Every selected vessel is validated, even after one fails. vessel.Validate() is written
        /// before &amp;&amp; isValid, so it is never short-circuited. For example, with three
        /// vessels where the first fails, isValid becomes false but the second and third still run
        /// Validate. Swapping the operands would skip them.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            if (SharedData != null)
            {
                if (SharedData.SelectedVessels != null)
                {
                    if (SharedData.SelectedVessels.Any())
                    {
                        SharedData.SelectedVessels.ToList()
                            .ForEach((vessel) => { isValid = vessel.Validate() && isValid; });
                    }
                }
            }
            if (!isValid)
            {
                // Only one warning is shown, however many vessels failed.
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Warning, "All vessels should have atleast one component mapped.");
            }
            // base.Validate() is evaluated first and always runs. The step is valid only if the
            // base and every vessel pass.
            return base.Validate() && isValid;
        }

        #region PMS Map Component Button
        private void ExtrtactParameters(PMSLibraryNavigationParameter parameter)
        {
            if (parameter != null)
            {
                
            }
        }

        private bool CanUnmapComponents()
        {
            // Both commands are always enabled; their actions check for a selected vessel before
            // doing anything.
            return true;
        }
        private void UnmapComponents()
        {
            if (SharedData != null && SharedData.SelectedVessel != null)
            {
                // Opens the unmap dialog for the currently selected vessel only, with the flag
                // true. With no shared data or no selected vessel, the click does nothing.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateUnmapComponentFromVesselDialog(NavigationContext, SharedData.SelectedVessel, true);
            }
        }

       
       

        private bool CanMapComponents()
        {
            return true;
        }
        private void MapComponents()
        {
            // The shared data's ID is the token the dialog sends the picked components back on;
            // they are mapped to the vessel selected.
            if (SharedData != null && SharedData.SelectedVessel != null)
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateMapComponentToJobDialog(NavigationContext, new PMSLibraryNavigationParameter
                {
                    ParentId = SharedData.ID,
                    VesselId = SharedData.SelectedVessel.VesselId
                });
            }
        }
        #endregion
        public override void Cleanup()
        {
            // Drops both cached commands before base cleanup. A later access to either property
            // creates a new one.
            _mapComponentsCommand = null;
            _unmapComponentsCommand = null;
            base.Cleanup();
        }
    }
}
