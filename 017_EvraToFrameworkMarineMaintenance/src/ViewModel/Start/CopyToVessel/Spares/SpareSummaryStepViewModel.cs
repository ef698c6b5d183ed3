/*
 * Final step, titled Summary at position 4. It adds no behaviour of its own, so its view presents
 * the shared data that the wizard's Finish then submits.
 */
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Spares
{
    public class SpareSummaryStepViewModel : WizardStepViewModel<SpareCopyToVesselViewModel>
    {
        #region constructors
        public SpareSummaryStepViewModel(INavigationContext navigationContext, System.Action commandChangesAction, SpareCopyToVesselViewModel sharedObject) : base(navigationContext, "Summary", commandChangesAction, sharedObject, 4)
        {

        }

        /// <summary>
        /// The design-time constructor passes no shared data.
        /// </summary>
        public SpareSummaryStepViewModel() : base(NavigationContext.DesignContext(), "Summary", null, null, 4)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion
    }
}
