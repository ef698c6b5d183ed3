/*
 * Wizard step at position 4 that hands validation and forward navigation to the
 * statements-and-documents view model in the shared data, when one is set. The correction type
 * step creates that model only for the container and consumption categories, so this step has to
 * work when it is absent.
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
    public class CIICorrectionStatementsAndDocumentsWizardStepViewModel : WizardStepViewModel<PosFuelCorrectionDetailViewModel>
    {
        #region Properties

        #endregion

        #region Constructor

        public CIICorrectionStatementsAndDocumentsWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChanges, PosFuelCorrectionDetailViewModel sharedData) : base(navigationContext, "Statements & Documents", raiseCommandChanges, sharedData, 4)
        {

        }


        #endregion

        #region Method

        public override bool Validate()
        {
            // The equipment category never sets this view model; the step then relies on the
            // base validation only.
            return base.Validate() && (SharedData.StatementsAndDocumentsWizardStepView == null || SharedData.StatementsAndDocumentsWizardStepView.Validate());
        }

        public override void GoNext()
        {
            // The null check covers the equipment path, which sets no statements model; when one
            // is present, its GoNext runs before base.GoNext.
            if (SharedData.StatementsAndDocumentsWizardStepView != null && SharedData.StatementsAndDocumentsWizardStepView.GetType().Equals(typeof(CIIStatementsAndDocumentsWizardViewModel)))
            {
                (SharedData.StatementsAndDocumentsWizardStepView as CIIStatementsAndDocumentsWizardViewModel).GoNext();
            }
            base.GoNext();
        }

        #endregion

      
    }
}
