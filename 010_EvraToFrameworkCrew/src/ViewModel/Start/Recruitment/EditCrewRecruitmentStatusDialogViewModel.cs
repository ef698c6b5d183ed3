/*
 * Dialog for changing one crew member's recruitment status on a recruitment, with a rejection
 * reason that is kept only for the Rejected status. RefreshAsync loads the status and
 * rejection-reason lookups in parallel first. It then wraps the crew entity passed in, preselects
 * the matching entries in both lists and starts watching for edits. Saving is enabled only while
 * NavigationContext is dirty. A successful save sends the request over the messenger on a token
 * made from where the dialog was opened and a parent context id, then closes the dialog.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Crew.ViewModel.Start.Recruitment
{
    public class EditCrewRecruitmentStatusDialogViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Status identifier that keeps the rejection reason on save; any other status clears it.
        /// </summary>
        private const string RejectedRecruitmentStatusId = "GLAS00000001";
        /// <summary>
        /// The recruitment id taken from the "RecruitmentId" parameter and sent with every save.
        /// </summary>
        private string _reqId;
        private CrewRecruitmentDetailsViewModel _crewRecruitment;

        private List<Lookup> _crewRecruitmentStatusList;
        public List<Lookup> CrewRecruitmentStatusList
        {
            get { return _crewRecruitmentStatusList; }
            set
            {
                Set(() => CrewRecruitmentStatusList, ref _crewRecruitmentStatusList, value);
            }
        }

        private List<Lookup> _rejectionReasonList;
        public List<Lookup> RejectionReasonList
        {
            get { return _rejectionReasonList; }
            set
            {
                Set(() => RejectionReasonList, ref _rejectionReasonList, value);
            }
        }

        private CrewRecruitmentDetailsWrapper _crewDetails;
        public CrewRecruitmentDetailsWrapper CrewDetails
        {
            get { return _crewDetails; }
            set
            {
                Set(() => CrewDetails, ref _crewDetails, value);
            }
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveCrewRecruitmentDetails, CanSaveCrewRecruitmentDetails));
            }
        }

        #endregion

        #region Public Methods

        public EditCrewRecruitmentStatusDialogViewModel()
            : base("Update Recruitment Status", "")
        {

        }
        /// <summary>
        /// All the loading happens here, and the synchronous Refresh override is left empty.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Both loads share one token, and waiting for both means the lists are filled before
            // the preselection below searches them.
            await Task.WhenAll(GetCrewRecruitmentStatus(token), GetRejectionReason(token));

            if (parameter != null)
            {
                // The parameter must be a dictionary holding both keys; anything else fails on the
                // cast or on the key lookup.
                var inputParameters = parameter as Dictionary<string, object>;
                _crewRecruitment = ((CrewRecruitmentDetailsViewModel)inputParameters["RecruitmentCrewList"]);
                _reqId = (string)inputParameters["RecruitmentId"]; 
                CrewDetails = new CrewRecruitmentDetailsWrapper(_crewRecruitment.Entity, NavigationContext) { IsRecruitmentStatusUpdatedFromPlanReliever = _crewRecruitment.IsRecruitmentStatusUpdatedFromPlanReliever };
                // When the list failed to load it stays null and the selection stays null; an unmatched id
                // leaves the selection null.
                CrewDetails.SelectedRecruitmentStatus = CrewRecruitmentStatusList?.Where(x => x.Identifier == _crewRecruitment.Entity.RecruitmentStatusId).FirstOrDefault();
                // The reason id is turned into a string because the lookup identifiers are built
                // from BitValue.ToString().
                CrewDetails.SelectedRejectionReason = RejectionReasonList?.Where(x => x.Identifier == Convert.ToString(_crewRecruitment.Entity.RccRejectionReasonId)).FirstOrDefault();
                // Every property change on the wrapper re-evaluates SaveCommand, so edits can
                // switch the button on.
                CrewDetails.PropertyChanged += OnCrewDetailsChanged;
                // Called after the preselected values are assigned.
                CrewDetails.SetStartMarkDirty();
            }
            RaiseCommandChanges();
        }

        protected override void Refresh(object parameter)
        {
        }

        #endregion

        #region Events

        private void OnCrewDetailsChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            // The getter creates the command when it is missing, so this check always passes.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion

        #region Private Methods

        private async Task GetCrewRecruitmentStatus(System.Threading.CancellationToken token)
        {
            List<Lookup> statusList = null;
            AddIsBusy();
            try
            {
                statusList = await VMService.DataService.CrewingDataserviceAPI.GetCrewRecruitmentStatusList(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null, empty or cancelled result keeps the previous list.
            if (statusList != null && statusList.Any())
            {
                if (CrewRecruitmentStatusList == null)
                {
                    CrewRecruitmentStatusList = new List<Lookup>();
                }
                CrewRecruitmentStatusList = statusList;
            }
        }

        private async Task GetRejectionReason(System.Threading.CancellationToken token)
        {
            List<TableAttribute> data = new List<TableAttribute>();
            AddIsBusy();
            try
            {
                data = await VMService.DataService.SSSharedAPI.GetTableAttributesByName(EnumsHelper.GetKeyValue(CrewMasterDataTables.RecruitmentRejectionReason), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (data != null && data.Any())
            {
                // BitValue becomes the identifier and AttributeName the text, for example BitValue
                // 4 gives Identifier "4".
                RejectionReasonList = data.Select(x => new Lookup()
                {
                    Identifier = x.BitValue.ToString(),
                    Description = x.AttributeName,
                }).ToList();
            }
           
        }

        /// <summary>
        /// NavigationContext.IsDirty is the only save condition; nothing here checks which field
        /// changed.
        /// </summary>
        private bool CanSaveCrewRecruitmentDetails()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async void SaveCrewRecruitmentDetails()
        {
            // Validation runs first and the dirty check runs again, so a stale button state cannot
            // send a request.
            if (CrewDetails.Validate())
            {
                RecruitedCandidateDetailRequest request = new RecruitedCandidateDetailRequest();
                if (CanSaveCrewRecruitmentDetails())
                {
                    request.CrewId = CrewDetails.CrewId;
                    request.CrewRequirementStatusId = CrewDetails.SelectedRecruitmentStatus.Identifier;
                    request.RccId = CrewDetails.RccId;
                    request.RecruitmentId = _reqId;
                    request.Remark = CrewDetails.RccReasonNotes;
                    // A reason is kept only for the Rejected status; any other status clears it
                    // before the request is built.
                    if (CrewDetails.SelectedRecruitmentStatus != null && CrewDetails.SelectedRecruitmentStatus.Identifier != RejectedRecruitmentStatusId)
                    {
                        CrewDetails.RccRejectionReasonId = null;
                        CrewDetails.SelectedRejectionReason = null;
                    }
                    // A reason identifier of "3" becomes 3, while "0" or a negative value becomes
                    // null, and so does having no reason selected.
                    request.RejectionReason = CrewDetails.SelectedRejectionReason == null ? null :
                                                                        Convert.ToInt32(CrewDetails.SelectedRejectionReason.Identifier) > 0 ?
                                                                        Convert.ToInt32(CrewDetails.SelectedRejectionReason.Identifier) : (int?)null;
                    UpdateResponse<bool> result = null;
                    // Cancels any save still running, and the call below runs on a fresh token.
                    ReleaseCurrentCancelationToken();
                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.CrewingDataserviceAPI.UpdateCrewRecruitmentStatus(new List<RecruitedCandidateDetailRequest>() { request }, CreateCurrentCancelationToken());
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    finally { RemoveIsBusy(); }
                    if (result != null && result.OperationSuccess)
                    {
                        VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Info, "Canditate recruitment status updated successfully.");
                        // For example, opened from a plan reliever under a parent context with ID
                        // "P1", the token is "EditRecruitmentStatusFromPlanReliever" + "P1"; with
                        // no parent context the suffix is empty.
                        string token = (CrewDetails.IsRecruitmentStatusUpdatedFromPlanReliever ? "EditRecruitmentStatusFromPlanReliever" : "EditRecruitmentStatus") + (NavigationContext != null && NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : string.Empty);
                        // The request is sent after the rejection reason was cleared or kept, so
                        // listeners see the values that were saved.
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(request, token);
                        CloseAfterSave();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "Faild to update Canditate recruitment status.");
                    }
                }
            }
        }
        public override void Cleanup()
        {
            _saveCommand = null;
            if (CrewDetails != null)
            {
                // The handler is unsubscribed before the wrapper is cleaned up, so a late property
                // change cannot touch this dialog.
                CrewDetails.PropertyChanged -= OnCrewDetailsChanged;
                CrewDetails.Cleanup();
                CrewDetails = null;
            }
            if (CrewRecruitmentStatusList != null)
            {
                CrewRecruitmentStatusList.Clear();
                CrewRecruitmentStatusList = null;
            }
            if (_crewRecruitment != null)
            {
                _crewRecruitment.Cleanup();
                _crewRecruitment = null;
            }
            if (_rejectionReasonList != null)
            {
                _rejectionReasonList.Clear();
                _rejectionReasonList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
