/*
 * Builds the sample wizard from four steps that share one SampleSharedData instance and the
 * wizard's RaiseCommandChanges callback. Step 2 gets the step list itself, so it can hide step 3.
 * After base initialisation, the first step is made current. Finishing shows a success alert and
 * closes the wizard.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Demo.ViewModel.PatternExample.Wizard
{
    public class SampleWizardViewModel : WizardViewModel
    {
        public SampleWizardViewModel()
            : base("Wizard Sample", "", null)
        {
            SharedData = new SampleSharedData();
        }

        protected override IEnumerable<WizardStepViewModel> CreateItems(INavigationContext navigationContext)
        {
            var steps = new List<WizardStepViewModel>();
            steps.Add(new SampleWizardStep1ViewModel(NavigationContext, RaiseCommandChanges, SharedData));
            // Steps is assigned the list object, not a copy, so steps 3 and Summary added below
            // are visible to step 2; this order puts step 3 right after step 2, the step it
            // toggles.
            steps.Add(new SampleWizardStep2ViewModel(NavigationContext, RaiseCommandChanges, SharedData) { Steps = steps });
            steps.Add(new SampleWizardStep3ViewModel(NavigationContext, RaiseCommandChanges, SharedData));
            steps.Add(new SampleWizardSummaryViewModel(NavigationContext, RaiseCommandChanges, SharedData));

            return steps;
        }

        protected override void Initialise()
        {
            base.Initialise();
            // Runs after base.Initialise so Steps is populated; CurrentStep becomes step 1, or
            // null if there are no steps.
            CurrentStep = Steps.FirstOrDefault();
        }

        /// <summary>
        /// Completes at once with a finished task after the alert and Close, so callers awaiting
        /// Finish do not wait on the dialog.
        /// </summary>
        protected override Task Finish()
        {
            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Data Saved");
            Close();
            return Task.FromResult<object>(null);
        }
    }
}
