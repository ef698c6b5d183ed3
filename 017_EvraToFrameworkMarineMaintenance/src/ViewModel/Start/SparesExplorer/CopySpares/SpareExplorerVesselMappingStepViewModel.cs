/*
 * Wizard step, at position 1, in which the user picks the target vessels when copying spares. It
 * wraps a CommonCopyToVesselViewModel and passes it RaiseCommandChanges, so changes to the vessel
 * selection re-evaluate CanGoNext. On GoNext it copies the selected vessels into the shared
 * copy-spares data before advancing.
 */
using System;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SparesExplorer.CopySpares
{
    public class SpareExplorerVesselMappingStepViewModel : WizardStepViewModel<SpareExplorerCopySparesViewModel>
    {
        private CommonCopyToVesselViewModel _vesselsView;

        public CommonCopyToVesselViewModel VesselsView
        {
            get => _vesselsView;
            set => Set(() => VesselsView, ref _vesselsView, value);
        }

        public SpareExplorerVesselMappingStepViewModel(INavigationContext context, Action commandChangesAction, SpareExplorerCopySparesViewModel sharedObject) : base(context, "Vessel Mapping", commandChangesAction, sharedObject, 1)
        {
            InitialiseVesselsView();
        }

        /// <summary>
        /// The design-time constructor builds no vessels view, so CanGoNext is always false there.
        /// </summary>
        public SpareExplorerVesselMappingStepViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Vessel Mapping", null, null, 1)
        {
        }

        public override void GoNext()
        {
            // With no shared data or no vessels view, the step advances without storing any vessel
            // selection.
            if (SharedData != null && _vesselsView != null)
            {
                var vessels = _vesselsView.GetSelectedVessels();
                SharedData.SetSelectedVessels(vessels);
            }

            base.GoNext();
        }

        public override bool CanGoNext()
        {
            // Advancing requires the vessel list to exist and to have at least one vessel
            // selected.
            return _vesselsView != null && _vesselsView.VesselList != null && _vesselsView.VesselList.SelectedVesselsCount > 0;
        }

        private void InitialiseVesselsView()
        {
            // The view is only created when missing, so a second call keeps the existing
            // selection.
            if (_vesselsView == null)
            {
                VesselsView = new CommonCopyToVesselViewModel(NavigationContext, RaiseCommandChanges);
            }
        }

        public override void Cleanup()
        {
            if (_vesselsView != null)
            {
                _vesselsView.Cleanup();
                _vesselsView = null;
            }

            base.Cleanup();
        }
    }
}
