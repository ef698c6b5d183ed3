/*
 * Wizard step at position 3, titled "Details", which hands navigation and validation to whichever
 * detail view model the correction type step stored in the shared data's DetailWizardStepView. It
 * checks the concrete type at run time and calls that model's own CanGoNext or GoNext before the
 * wizard base does its part, so the detail model acts first on each transition.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents.CIICorrection
{
    public class CIICorrectionDetailWizardStepViewModel : WizardStepViewModel<PosFuelCorrectionDetailViewModel>
    {
        #region Properties

        #endregion

        #region Constructor

        public CIICorrectionDetailWizardStepViewModel(INavigationContext navigationContext, Action raiseCommandChanges, PosFuelCorrectionDetailViewModel sharedData) : base(navigationContext, "Details", raiseCommandChanges, sharedData, 3)
        {

        }


        #endregion

        #region Method

        public override bool CanGoBack()
        {
            // Going back is disabled while the parameter is in edit mode; Parameter is read
            // without a null check.
            return !SharedData.Parameter.IsEditMode;
        }

        public override bool CanGoNext()
        {
            // Only the container detail model has its own gate on moving forward; any other detail
            // type goes straight to the base rule.
            if (SharedData != null && SharedData.DetailWizardStepView != null && SharedData.DetailWizardStepView.GetType().Equals(typeof(CIIContainerDetailsWizardViewModel)))
            {
                if (!(SharedData.DetailWizardStepView as CIIContainerDetailsWizardViewModel).CanGoNext())
                {
                    return false;
                }
            }
            return base.CanGoNext();
        }

        public override void GoNext()
        {
            // Matching is on the exact runtime type, so a subclass of these view models would hit
            // none of the branches and only base.GoNext would run.
            if (SharedData.DetailWizardStepView.GetType().Equals(typeof(CIIConsumptionDetailsWizardViewModel)))
            {
                (SharedData.DetailWizardStepView as CIIConsumptionDetailsWizardViewModel).GoNext();
            }
            else if (SharedData.DetailWizardStepView.GetType().Equals(typeof(CIIContainerDetailsWizardViewModel)))
            {
                (SharedData.DetailWizardStepView as CIIContainerDetailsWizardViewModel).GoNext();
            }
            else if (SharedData.DetailWizardStepView.GetType().Equals(typeof(CIIEquipmentDetailsWizardViewModel)))
            {
                (SharedData.DetailWizardStepView as CIIEquipmentDetailsWizardViewModel).GoNext();
            }
            base.GoNext();
        }
        public override bool Validate()
        {
            // In view mode the step always passes; otherwise the base rules must pass first, and
            // only then is the detail model validated, because the && stops early.
            if (SharedData != null && !SharedData.IsViewMode)
            {
                return base.Validate() && SharedData.DetailWizardStepView.Validate();
            }
            return true;
        }
        #endregion
    }
}
