/*
 * Third sample wizard step with the title "Step 3" and only base step behaviour; step 2 can hide
 * it.
 */
using System;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Demo.ViewModel.PatternExample.Wizard
{
    public class SampleWizardStep3ViewModel : WizardStepViewModel
    {
        public SampleWizardStep3ViewModel(INavigationContext context, Action raiseCommandChangesAction, object sharedData)
            : base(context, "Step 3", raiseCommandChangesAction, sharedData)
        {
        }
    }
}
