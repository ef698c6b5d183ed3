/*
 * Summary step of the job copy-to-vessel wizard. It adds no behaviour of its own and only hands
 * the navigation context, the title "Summary", the command-change callback and the shared job data
 * to the wizard step base.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.Patterns.Wizard;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Jobs
{
    public class JobSummaryStepViewModel : WizardStepViewModel<JobCopyToVesselViewModel>
    {
        public JobSummaryStepViewModel(INavigationContext navigationContext, System.Action commandChangesAction, JobCopyToVesselViewModel sharedObject) : base(navigationContext, "Summary", commandChangesAction, sharedObject)
        {
        }

        /// <summary>
        /// Design-time constructor. It uses the design navigation context with no callback and no
        /// shared data, so it is only fit for a designer.
        /// </summary>
        public JobSummaryStepViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Summary", null, null)
        {
            if (IsInDesignMode)
            {
            }
        }
    }
}
