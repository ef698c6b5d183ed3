/*
 * Drives the review-escalation dialog for one management-of-change record. Refresh takes a
 * ManagementOfChangeParameter, builds the escalation collection once from its record, vessel and
 * role ids, and reloads it. Edits in the collection call back into RaiseCommandChanges, so the
 * save command enables once any row is dirty. Saving validates, builds the request from the
 * collection and posts it to the service. On success it alerts, broadcasts the record id on
 * "ModIdStatusUpdated" and closes the dialog; any other outcome shows a failure alert.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using DesignNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.FinalMOCReview
{
    public class MOCFinalReviewDialogViewModel : BaseNavigationViewModel
    {
        #region Members
        /// <summary>
        /// Set by ExtractParameters; its ModId is broadcast after a successful save.
        /// </summary>
        private EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter _reqParameter;
        private ReviewEscalationDetailsCollectionViewModel _escalateDetails;
        private RelayCommand _saveFinalReviewCommand;
        #endregion Members


        #region Properties
        /// <summary>
        /// Get or Set EscalateDetails
        /// </summary>
        public ReviewEscalationDetailsCollectionViewModel EscalateDetails
        {
            get { return _escalateDetails; }
            set { Set(() => EscalateDetails, ref _escalateDetails, value); }
        }
        #endregion Properties

        #region Command
        /// <summary>
        /// Get save final review command
        /// </summary>
        public RelayCommand SaveFinalReviewCommand
        {
            get { return _saveFinalReviewCommand ?? (_saveFinalReviewCommand = new RelayCommand(SaveFinalReview, CanSaveFinalReview)); }
        }
        #endregion Command

        public MOCFinalReviewDialogViewModel()
            : base("Review Escalation", "Review Escalation", default(BaseIconViewModel))
        {
            // Only a designer gets sample rows; at run time the list is built in Refresh.
            if (IsInDesignMode)
            {
                EscalateDetails = new ReviewEscalationDetailsCollectionViewModel(DesignNavigationContext.DesignContext())
                {
                    new ReviewMOCTaskEscalationViewModel(DesignNavigationContext.DesignContext()){MedId="D90200005395",VesId="GLAS00010198",ModId="GLAS0000001",RoleName ="Super Admin",Status="Pending",EscalateToName ="Alex Marlow",EscalationApprovedOn =new DateTime(2023,08,14)},
                    new ReviewMOCTaskEscalationViewModel(DesignNavigationContext.DesignContext()){MedId="D90200005396",VesId="GLAS00010198",ModId="GLAS0000001",RoleName ="Super Admin",Status="Pending",EscalateToName ="Jordan Pike",EscalationApprovedOn =new DateTime(2023,08,15)}
                };
            }
        }

        protected override void Refresh(object parameter)
        {
            // The order matters: the parameter must be stored before the collection can be
            // created, and the collection must exist before it can be reloaded.
            ExtractParameters(parameter);
            InitialiseEscalationList();
            RefreshEscalationList();
        }

        public override void RaiseCommandChanges()
        {
            if (SaveFinalReviewCommand != null)
                SaveFinalReviewCommand.RaiseCanExecuteChanged();
        }

        public override bool Validate()
        {
            var result = true;
            if (_escalateDetails != null)
            {
                // The collection's Validate is the left operand, so it always runs, and
                // base.Validate below is likewise always evaluated, so both report their errors.
                result = _escalateDetails.Validate() && result;
            }
            return base.Validate() && result;
        }

        #region Methods
        private void RefreshEscalationList()
        {
            if (_escalateDetails != null)
            {
                _escalateDetails.Refresh();
            }
        }
        private void ExtractParameters(object parameter)
        {
            // A parameter of any other type is ignored and the previous one is kept.
            if (parameter is EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter)
            {
                _reqParameter = parameter as EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter;
            }
        }
        private void InitialiseEscalationList()
        {
            // Created only once; later refreshes reuse the same collection and just reload it.
            if ((_escalateDetails == null) && (_reqParameter != null))
            {
                // ExternalChanges lets row edits re-evaluate SaveFinalReviewCommand.
                EscalateDetails = new ReviewEscalationDetailsCollectionViewModel(NavigationContext, _reqParameter.ModId, _reqParameter.VesselId, _reqParameter.RoleId)
                {
                    ExternalChanges = () => RaiseCommandChanges()
                };
            }
        }
        private bool CanSaveFinalReview()
        {
            // Enabled only when at least one row reports changes.
            return EscalateDetails != null && EscalateDetails.Any(x => x.CheckIsDirty());
        }
        private void SaveFinalReview()
        {
            // Invalid input stops here; valid input starts SaveAsync without awaiting it.
            if (Validate())
                _ = SaveAsync();
        }
        private async Task SaveAsync()
        {
            AddIsBusy();

            // Cancel any current events.
            ReleaseCurrentCancelationToken();
            // Releasing the previous token first cancels any save still running.
            var token = CreateCurrentCancelationToken();
            UpdateResponse<bool> result = null;
            // Null when there are no rows, in which case the service is not called.
            List<MOCReviewEscalationDetail> request = GetRequestObjectForSave();
            try
            {
                if (request != null && request.Any())
                {
                    result = await VMService.DataService.VesselMOCServiceCoreAPI.SaveMocTaskEscalationReview(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            // result stays null when there was nothing to send or the call was cancelled. Both
            // cases reach the failure alert, as does a response with OperationSuccess false.
            if (result != null && result.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Review escalation details saved successfully");
                // Listeners registered on "ModIdStatusUpdated" receive the record id.
                Messenger.Default.Send(_reqParameter.ModId, "ModIdStatusUpdated");
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Review escalation details failed");
            }
        }
        private List<MOCReviewEscalationDetail> GetRequestObjectForSave()
        {
            if (EscalateDetails != null && EscalateDetails.Any())
                return _escalateDetails.GetSaveObject();
            return null;
        }
        #endregion Methods
        #region Cleanup
        public override void Cleanup()
        {
            if (_reqParameter != null)
                _reqParameter = null;
            if (EscalateDetails != null)
            {
                // The collection is cleaned up before it is dropped, and the command is discarded
                // so any later access builds a new one.
                EscalateDetails.Cleanup();
                EscalateDetails = null;
            }
            _saveFinalReviewCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
