/*
 * Final sample wizard step, titled "Summary", with only base step behaviour and the shared data it
 * receives.
 */
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using System;

namespace EvraTo.Framework.Demo.ViewModel.PatternExample.Wizard
{
    public class SampleWizardSummaryViewModel : WizardStepViewModel
    {
        public SampleWizardSummaryViewModel(INavigationContext context, Action raiseCommandChangesAction, object sharedData)
            : base(context, "Summary", raiseCommandChangesAction, sharedData)
        {
        }
    }
}
