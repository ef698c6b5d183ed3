/*
 * Defines the "Summary" step of the copy-spares wizard. It adds no behaviour of its own and relies
 * on the wizard step base; the runtime constructor receives the shared copy-spares data and the
 * design-time one passes none.
 */
using System;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SparesExplorer.CopySpares
{
    public class SpareExplorerCopySparesSummaryStepViewModel : WizardStepViewModel<SpareExplorerCopySparesViewModel>
    {
        #region Constructors

        public SpareExplorerCopySparesSummaryStepViewModel(INavigationContext navigationContext, Action commandChangesAction, SpareExplorerCopySparesViewModel sharedObject)
            : base(navigationContext, "Summary", commandChangesAction, sharedObject, 4)
        { }

        public SpareExplorerCopySparesSummaryStepViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "Summary", null, null, 4)
        {
            if (IsInDesignMode) { }
        }

        #endregion
    }
}
