/*
 * Component-mapping step. It lets the user open the map-component dialog. It moves forward only
 * when at least one vessel is chosen and every chosen vessel passes its own validation. It
 * registers with the shared data so that removing vessels re-evaluates the wizard commands.
 */
using GalaSoft.MvvmLight.Command;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Spares
{
    public class SpareVesselMappingStepViewModel : WizardStepViewModel<SpareCopyToVesselViewModel>
    {
        #region command properties
        RelayCommand _mapComponentsCommand;
        public RelayCommand MapComponentsCommand
        {
            get
            {
                // Created lazily on first access and reused; the cached instance is released in
                // Cleanup.
                return _mapComponentsCommand ?? (_mapComponentsCommand = new RelayCommand(MapComponents, CanMapComponents));
            }
        }
        RelayCommand _unmapComponentsCommand;
        public RelayCommand UnmapComponentsCommand
        {
            get
            {
                return _unmapComponentsCommand ?? (_unmapComponentsCommand = new RelayCommand(UnmapComponents, CanUnmapComponents));
            }
        }
        #endregion
        #region constructors
        public SpareVesselMappingStepViewModel(INavigationContext context, System.Action commandChangesAction, SpareCopyToVesselViewModel sharedObject) : base(context, "Map Component", commandChangesAction, sharedObject, 2)
        {
            if (SharedData != null)
            {
                // When vessels are removed from the shared data, command states are recomputed, so
                // Next can turn off once none remain.
                SharedData.OnVesselsRemoved = RaiseCommandChanges;
            }
        }
        
        public SpareVesselMappingStepViewModel() : base(NavigationContext.DesignContext(), "Map Component", null, null, 1)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        public override void GoNext()
        {
            base.GoNext();
        }

        public override bool CanGoNext()
        {
            // Requires a non-empty selected vessel list in addition to the base rules.
            return SharedData != null && SharedData.SelectedVessels != null && SharedData.SelectedVessels.Any() && base.CanGoNext();
        }

        public override bool Validate()
        {
            bool isValid = true;
            if (SharedData != null && SharedData.SelectedVessels != null && SharedData.SelectedVessels.Any())
            {
                SharedData.SelectedVessels.ToList().ForEach(vessel =>
                {
                    // The &= operator does not short-circuit, so every vessel runs Validate even
                    // after one fails.
                    isValid &= vessel.Validate();
                });
            }
            if (!isValid)
            {
                // A single alert covers all failing vessels.
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "All vessels should have atleast one component mapped.");
            }
            // The single & makes base.Validate run even when the vessel checks failed.
            return base.Validate() & isValid;
        }

        private void ExtrtactParameters(PMSLibraryNavigationParameter parameter)
        {
            if (parameter != null)
            {
            }
        }

        #region private methods
        private bool CanUnmapComponents()
        {
            return true;
        }
        private void UnmapComponents()
        {

        }

        private bool CanMapComponents()
        {
            return true;
        }
        private void MapComponents()
        {
            // Opens the map-component dialog with this step's context and no parameter.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateMapComponentToJobDialog(NavigationContext, null);
        }
        #endregion

        #region disposable 
        public override void Cleanup()
        {
            // Releases the cached commands so a later access would build new ones.
            _mapComponentsCommand = null; 
            _unmapComponentsCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
