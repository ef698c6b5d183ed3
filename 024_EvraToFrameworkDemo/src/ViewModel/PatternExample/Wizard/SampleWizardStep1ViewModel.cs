/*
 * First sample wizard step: moving on is allowed only while EnableNext is true.
 */
using System;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Demo.ViewModel.PatternExample.Wizard
{
    public class SampleWizardStep1ViewModel : WizardStepViewModel
    {
        private bool _enableNext;

        public bool EnableNext
        {
            get { return _enableNext; }
            set
            {
                // Only a real change, where Set returns true, calls RaiseCommandChanges, so
                // setting the same value twice does not re-raise.
                if (Set(() => EnableNext, ref _enableNext, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public SampleWizardStep1ViewModel(INavigationContext context, Action raiseCommandChangesAction, object sharedData)
            : base(context, "Step 1", raiseCommandChangesAction, sharedData)
        {
        }

        /// <summary>
        /// The wizard asks this to decide whether Next is enabled; it mirrors EnableNext directly.
        /// </summary>
        public override bool CanGoNext()
        {
            return EnableNext;
        }
    }
}
