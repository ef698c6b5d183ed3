/*
 * Wizard step titled "Summary" that works on the crew detail view model shared between the
 * wizard's steps. It holds one bindable flag, IsCrewStructureApplicable, and passes dirty-state
 * clearing and cleanup straight to the base wizard step.
 */
using System;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement.AddCrewWizard
{
    public class CrewSummaryWizardStepViewModel : WizardStepViewModel<OBCrewListDetailViewModel>
    {
        #region Vars

        private bool _isCrewStructureApplicable;

        #endregion Vars

        #region Properties

        /// <summary>
        /// Set raises property-changed only when the value actually differs; nothing else in this
        /// class reads the flag.
        /// </summary>
        public bool IsCrewStructureApplicable
        {
            get { return _isCrewStructureApplicable; }
            set { Set(() => IsCrewStructureApplicable, ref _isCrewStructureApplicable, value); }
        }

        #endregion Properties

        #region Constructor

        public CrewSummaryWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChanges, OBCrewListDetailViewModel sharedData, int index)
            : base(navigationContext, "Summary", raiseCommandChanges, sharedData, index)
        {
        }

        public CrewSummaryWizardStepViewModel() : base() { }

        #endregion Constructor

        #region Public Methods

        public override void ClearStepIsDirty()
        {
            base.ClearStepIsDirty();
        }

        #endregion Public Methods

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
