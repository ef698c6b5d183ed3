/*
 * Second sample wizard step, which can hide the step after it. The owning wizard hands it the
 * shared step list, and toggling SkipNextStep flips the next step's visibility.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Demo.ViewModel.PatternExample.Wizard
{
    public class SampleWizardStep2ViewModel : WizardStepViewModel
    {
        /// <summary>
        /// Set by SampleWizardViewModel to the same list this step lives in, so the lookup below
        /// sees all four steps.
        /// </summary>
        public List<WizardStepViewModel> Steps;
        private bool _skipNextStep;

        public bool SkipNextStep
        {
            get { return _skipNextStep; }
            set
            {
                if (Set(() => SkipNextStep, ref _skipNextStep, value))
                {
                    SkipNext();
                }
            }
        }

        public SampleWizardStep2ViewModel(INavigationContext context, Action raiseCommandChangesAction, object sharedData)
            : base(context, "Step 2", raiseCommandChangesAction, sharedData)
        {
        }

        /// <summary>
        /// Needs a step after this one in Steps. With this at index 1, index 2 (step 3) is hidden
        /// when SkipNextStep is true and shown again when it is false.
        /// </summary>
        private void SkipNext()
        {
            if (Steps != null && Steps.Any())
            {
                var index = Steps.IndexOf(this);
                Steps[index + 1].IsVisible = !SkipNextStep;
            }
        }
    }
}
