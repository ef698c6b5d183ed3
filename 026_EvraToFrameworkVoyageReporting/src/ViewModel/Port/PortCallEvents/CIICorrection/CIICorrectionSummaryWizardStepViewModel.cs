/*
 * Wizard step titled "Summary" at position 5 with no behaviour of its own; navigation and
 * validation come entirely from the generic wizard base, working on the shared correction data.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection
{
    public class CIICorrectionSummaryWizardStepViewModel : WizardStepViewModel<PosFuelCorrectionDetailViewModel>
    {
        #region Properties

        #endregion

        #region Constructor

        /// <summary>
        /// The last base argument is the step position; the other steps shown pass 1, 3 and 4.
        /// </summary>
        public CIICorrectionSummaryWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChanges, PosFuelCorrectionDetailViewModel sharedData) : base(navigationContext, "Summary", raiseCommandChanges, sharedData, 5)
        {

        }


        #endregion

    }
}
