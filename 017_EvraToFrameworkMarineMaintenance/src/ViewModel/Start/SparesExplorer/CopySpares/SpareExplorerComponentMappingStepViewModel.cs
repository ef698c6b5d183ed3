/*
 * Defines the "Map Component" wizard step, which works on the copy-spares data that all steps of
 * the wizard share. The step lets the wizard move on only while at least one vessel is selected
 * and the base check passes. Validate asks every selected vessel to validate itself and shows a
 * single error alert if any of them fails. The constructor ties the shared data's vessel-removal
 * callback to RaiseCommandChanges, so the next-step check is re-run when vessels are removed.
 */
using System;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SparesExplorer.CopySpares
{
    public class SpareExplorerComponentMappingStepViewModel : WizardStepViewModel<SpareExplorerCopySparesViewModel>
    {
        #region Constructors

        public SpareExplorerComponentMappingStepViewModel(INavigationContext context, Action commandChangesAction, SpareExplorerCopySparesViewModel sharedObject)
            : base(context, "Map Component", commandChangesAction, sharedObject, 2)
        {
            if (SharedData != null)
            {
                // Plain assignment replaces any callback set earlier on the same shared object.
                SharedData.OnVesselsRemoved = new Action(RaiseCommandChanges);
            }
        }

        public SpareExplorerComponentMappingStepViewModel()
               : base(Common.Services.Default.NavigationContext.DesignContext(), "Map Component", null, null, 1)
        {
            if (IsInDesignMode) { }
        }

        #endregion     

        #region Public functions

        public override bool CanGoNext()
        {
            return SharedData != null
                && SharedData.SelectedVessels != null
                && SharedData.SelectedVessels.Any()
                && base.CanGoNext();
        }

        public override bool Validate()
        {
            bool isValid = true;
            if (SharedData != null && SharedData.SelectedVessels != null && SharedData.SelectedVessels.Any())
            {
                SharedData.SelectedVessels.ToList().ForEach(vessel =>
                {
                    // vessel.Validate() comes before isValid, so every vessel is still validated
                    // after one of them fails.
                    isValid = vessel.Validate() && isValid;
                });
            }

            if (!isValid)
            {
                this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "All vessels should have atleast one component mapped.");
            }

            return base.Validate() && isValid;
        }

        #endregion
    }
}
