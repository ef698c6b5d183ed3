/*
 * Drives a dialog where a user records a stakeholder review on a change request, or submits an
 * approver decision, and then either moves on to the next pending stakeholder or closes.
 * RefreshAsync reads the navigation parameter, builds the request view models, and loads the
 * vessel header and the change details in parallel. GetMocDetailsAsync then fills the
 * final-review, internal or external stakeholder list from the loaded approver entries. Picking a
 * row in either list goes through ChangeSelectedStakeholder, which puts an editable copy into
 * SelectedStakeholder. Saving runs SaveConfirm, Save, SetSave and SaveAsync in that order, then
 * RefreshListingOrClose reloads for the next pending reviewer or closes, and Close broadcasts the
 * status change once a save has happened.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Approve
{
    /// <summary>
    /// Holds one change request per refresh. IsNavigateReview decides whether a save goes out as a
    /// stakeholder review or as an approver decision.
    /// </summary>
    public class ReviewAndApproveMocDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Identifier of the change request, taken from the parameter. It is used to load details
        /// and is sent as the message body on close.
        /// </summary>
        private String _modId;
        /// <summary>
        /// Compared with TextValue of internal stakeholder entries, so the internal list only holds
        /// rows belonging to this user.
        /// </summary>
        private String _userId;
        private String _vesselId;
        /// <summary>
        /// Used as the messenger token for the notification sent from Close.
        /// </summary>
        private String _parentId;
        /// <summary>
        /// Set by Save and read by Close. Close only broadcasts when this is true.
        /// </summary>
        private Boolean _isReviewed;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private Boolean _isNavigateReview;
        /// <summary>
        /// Request sent on the review path. On the approve path it is still created, but it is not
        /// submitted.
        /// </summary>
        private ReviewStakeholderRequestViewModel _stakeholderRequest;
        /// <summary>
        /// Request sent on the approve path. Its StatusId picks the success message shown after
        /// submission.
        /// </summary>
        private ApproveChangeRequestViewModel _approveChangeRequest;
        private ManagementOfChangeDetailViewModel _managementOfChangeDetails;
        private Boolean _isFinalStakeholderReview;
        /// <summary>
        /// Filled only in final review, and only with the MocManager approver entries.
        /// </summary>
        private SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> _finalStakeholderDetailList;
        private SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> _externalStakeholderList;
        private SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> _internalStakeholderList;
        /// <summary>
        /// Holds a copy built in ChangeSelectedStakeholder, not the row object from either list, so
        /// edits here do not touch the list rows.
        /// </summary>
        private MOCApproverStakeholderDetailViewModel _selectedStakeholder;
        private Boolean _isInternalStakeholderReviewPending;
        private Boolean _isExternalStakeholderReviewPending;
        private RelayCommand _saveCommand;

        #endregion Fields

        #region Properties

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(nameof(VesselHeaderDetail), ref _vesselHeaderDetail, value);
        }

        public Boolean IsNavigateReview
        {
            get => _isNavigateReview;
            set => Set(nameof(IsNavigateReview), ref _isNavigateReview, value);
        }

        public ReviewStakeholderRequestViewModel StakeholderRequest
        {
            get => _stakeholderRequest;
            set => Set(nameof(StakeholderRequest), ref _stakeholderRequest, value);
        }

        public ApproveChangeRequestViewModel ApproveChangeRequest
        {
            get => _approveChangeRequest;
            set => Set(nameof(ApproveChangeRequest), ref _approveChangeRequest, value);
        }

        public ManagementOfChangeDetailViewModel ManagementOfChangeDetails
        {
            get => _managementOfChangeDetails;
            set => Set(nameof(ManagementOfChangeDetails), ref _managementOfChangeDetails, value);
        }

        /// <summary>
        /// True only when the parameter status is PendingFinalApproval. It switches the loader to
        /// the MocManager list and the comment prefill to approver comments.
        /// </summary>
        public Boolean IsFinalStakeholderReview
        {
            get => _isFinalStakeholderReview;
            set => Set(nameof(IsFinalStakeholderReview), ref _isFinalStakeholderReview, value);
        }

        public SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> FinalStakeholderDetailList
        {
            get => _finalStakeholderDetailList;
            set => Set(nameof(FinalStakeholderDetailList), ref _finalStakeholderDetailList, value);
        }

        public SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> ExternalStakeholderList
        {
            get => _externalStakeholderList;
            set => Set(nameof(ExternalStakeholderList), ref _externalStakeholderList, value);
        }

        public SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> InternalStakeholderList
        {
            get => _internalStakeholderList;
            set => Set(nameof(InternalStakeholderList), ref _internalStakeholderList, value);
        }

        public MOCApproverStakeholderDetailViewModel SelectedStakeholder
        {
            get => _selectedStakeholder;
            set => Set(nameof(SelectedStakeholder), ref _selectedStakeholder, value);
        }

        /// <summary>
        /// Copied from the parameter. When false, no internal list is built on load.
        /// </summary>
        public Boolean IsInternalStakeholderReviewPending
        {
            get => _isInternalStakeholderReviewPending;
            set => Set(nameof(IsInternalStakeholderReviewPending), ref _isInternalStakeholderReviewPending, value);
        }

        /// <summary>
        /// Copied from the parameter. When false, no external list is built on load.
        /// </summary>
        public Boolean IsExternalStakeholderReviewPending
        {
            get => _isExternalStakeholderReviewPending;
            set => Set(nameof(IsExternalStakeholderReviewPending), ref _isExternalStakeholderReviewPending, value);
        }

        /// <summary>
        /// Created on first access. Cleanup clears it, so the next access builds a new command
        /// bound to SaveConfirm and CanSave.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveConfirm, CanSave));
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// SetTitle assigns Title on each refresh that gets a non-null parameter.
        /// </summary>
        public ReviewAndApproveMocDialogViewModel() : base("Stakeholder Review", "Stakeholder Review")
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// A null parameter does nothing. A parameter of any other type skips the field copy but
        /// still rebuilds everything from the field values already held.
        /// </summary>
        public async override Task RefreshAsync(Object parameter)
        {
            if (parameter != null)
            {
                if (parameter is ManagementOfChangeParameter param)
                {
                    _modId = param.ModId;
                    _vesselId = param.VesselId;
                    IsNavigateReview = param.IsNavigateReview;
                    // The PartialApproved test adds nothing here, because only
                    // PendingFinalApproval makes the whole expression true.
                    IsFinalStakeholderReview = param.Status != MOCStatus.PartialApproved && param.Status == MOCStatus.PendingFinalApproval;
                    _parentId = param.ParentId;
                    IsExternalStakeholderReviewPending = param.IsExternalStakeholderReviewPending;
                    IsInternalStakeholderReviewPending = param.IsInternalStakeholderReviewPending;
                    _userId = param.UserId;
                }

                // Must come after the parameter copy, because it reads _isNavigateReview and
                // IsFinalStakeholderReview.
                SetTitle();

                ManagementOfChangeDetails = new ManagementOfChangeDetailViewModel(NavigationContext);

                ApproveChangeRequest = new ApproveChangeRequestViewModel(NavigationContext);
                // Any property change on either request re-runs RaiseCommandChanges, so the save
                // button's CanSave is checked again.
                ApproveChangeRequest.PropertyChanged += OnSharedObjectPropertyChanged;

                StakeholderRequest = new ReviewStakeholderRequestViewModel(NavigationContext);
                StakeholderRequest.PropertyChanged += OnSharedObjectPropertyChanged;
                // Starts with the Approved key value. On the review path SetSave later overwrites
                // it with the selected stakeholder's MoaIdStatus.
                StakeholderRequest.MoaIdStatus = StakeholderStatus.Approved.GetKeyValue();

                StakeholderRequest.SetStartMarkDirty();

                AddIsBusy();
                // Drops the previous token and creates a fresh one. Only the details load receives
                // it; the vessel header load takes no token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Both loads run at once. Each one pairs its own AddIsBusy with a RemoveIsBusy
                // around its work.
                await Task.WhenAll(GetVesselHeaderDetails(), GetMocDetailsAsync(_modId, token));

                // Prefills the review comment from the stakeholder details outside final review
                // and from the approver details in final review. A blank or missing comment leaves
                // Comment unchanged.
                if (!IsFinalStakeholderReview && ManagementOfChangeDetails != null && ManagementOfChangeDetails.StakeholderDetails != null
                    && !String.IsNullOrWhiteSpace(ManagementOfChangeDetails.StakeholderDetails.Comments))
                {
                    StakeholderRequest.Comment = ManagementOfChangeDetails.StakeholderDetails.Comments;
                }
                else if (IsFinalStakeholderReview && ManagementOfChangeDetails != null && ManagementOfChangeDetails.ApproverDetails != null
                    && !String.IsNullOrWhiteSpace(ManagementOfChangeDetails.ApproverDetails.Comments))
                {
                    StakeholderRequest.Comment = ManagementOfChangeDetails.ApproverDetails.Comments;
                }

                RemoveIsBusy();
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Close()
        {
            if (_isReviewed)
            {
                Messenger.Default.Send(_modId, "ModIdStatusUpdated");
                Messenger.Default.Send(true, _parentId);
            }

            base.Close();
        }

        private void SetTitle()
        {
            if (_isNavigateReview)
            {
                if (IsFinalStakeholderReview)
                {
                    Title = "Final Review";
                }
                else
                {
                    Title = "Initial Review";
                }
            }
            else
            {
                Title = "Approve Change";
            }
        }

        private void OnSharedObjectPropertyChanged(Object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Reuses an existing header view model, points it at the current vessel and refreshes it.
        /// </summary>
        private async Task GetVesselHeaderDetails()
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;

            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();

        }

        /// <summary>
        /// A blank modId, a cancelled request or a null reply all end with an empty detail object,
        /// so ManagementOfChangeDetails is never left null after this runs. On success it rebuilds
        /// the final list in final review, or the internal and external lists otherwise.
        /// </summary>
        private async Task GetMocDetailsAsync(String modId, System.Threading.CancellationToken token)
        {
            ManagementOfChangeDetail response = null;
            AddIsBusy();
            try
            {
                if (!String.IsNullOrWhiteSpace(modId))
                {
                    response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocDetail(modId, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                ManagementOfChangeDetails = new ManagementOfChangeDetailViewModel(response, NavigationContext, false);

                // Clears the final list before rebuilding it, so a reload never keeps rows from an
                // earlier response.
                if (FinalStakeholderDetailList != null)
                {
                    FinalStakeholderDetailList = null;
                }

                if (response.ApproverStakeholderDetail != null && IsFinalStakeholderReview)
                {
                    if (response.ApproverStakeholderDetail.Any(x => x.MoaId == MOCApproverType.MocManager.GetKeyValue()))
                    {
                        FinalStakeholderDetailList = new SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel>(NavigationContext,
                            response.ApproverStakeholderDetail.Where(x => x.MoaId == MOCApproverType.MocManager.GetKeyValue()).Select(x => new MOCApproverStakeholderDetailViewModel(x, NavigationContext)));

                        // Rows are derived from their comments alone. For example, a MocManager
                        // entry with a blank comment shows "Pending" with IsPending true, and any
                        // non-blank comment shows "Reviewed".
                        foreach (var item in FinalStakeholderDetailList)
                        {
                            if (!String.IsNullOrWhiteSpace(item.Comments))
                            {
                                item.Status = "Reviewed";
                            }
                            else
                            {
                                item.Status = "Pending";
                                item.IsPending = true;
                            }
                        }
                    }
                }

                else if (response.ApproverStakeholderDetail != null)
                {
                    if (IsInternalStakeholderReviewPending)
                    {
                        // Only internal entries whose TextValue equals _userId are kept, and the
                        // first of them is selected.
                        if (response.ApproverStakeholderDetail.Any(x => x.MoaId == MOCApproverType.InternalStakeholder.GetKeyValue()
                        && x.TextValue.Equals(_userId)))
                        {
                            InternalStakeholderList = new SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel>(NavigationContext,
                            response.ApproverStakeholderDetail.Where(x => x.MoaId == MOCApproverType.InternalStakeholder.GetKeyValue()
                            && x.TextValue.Equals(_userId))
                                .Select(x => new MOCApproverStakeholderDetailViewModel(x, NavigationContext, false, true)));
                            // The callback is assigned before SelectedItem is set, so any callback
                            // raised by that selection reaches ChangeSelectedStakeholder.
                            InternalStakeholderList.OnSelectedItemChanged = ChangeSelectedStakeholder;
                            InternalStakeholderList.SelectedItem = InternalStakeholderList.FirstOrDefault();
                        }
                    }

                    if (IsExternalStakeholderReviewPending)
                    {
                        // Keeps every external entry, not only the current user's.
                        if (response.ApproverStakeholderDetail.Any(x => x.MoaId == MOCApproverType.ExternalStakeholder.GetKeyValue()))
                        {
                            ExternalStakeholderList = new SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel>(NavigationContext,
                                response.ApproverStakeholderDetail.Where(x => x.MoaId == MOCApproverType.ExternalStakeholder.GetKeyValue())
                                    .Select(x => new MOCApproverStakeholderDetailViewModel(x, NavigationContext, false, true)));
                            ExternalStakeholderList.OnSelectedItemChanged = ChangeSelectedStakeholder;
                            // An internal selection made just above, or one left from an earlier
                            // load, wins. On a reload after a save, RefreshListingOrClose sets the
                            // external selection itself.
                            if (SelectedStakeholder == null)
                            {
                                ExternalStakeholderList.SelectedItem = ExternalStakeholderList.Where(x=>x.IsPending)
                                    .FirstOrDefault();
                            }

                        }
                    }
                }
            }
            else
            {
                ManagementOfChangeDetails = new ManagementOfChangeDetailViewModel(new ManagementOfChangeDetail(), NavigationContext, false);
            }
        }

        /// <summary>
        /// Keeps at most one row selected across the two lists and exposes a fresh copy as
        /// SelectedStakeholder.
        /// </summary>
        private void ChangeSelectedStakeholder(MOCApproverStakeholderDetailViewModel selectedStakeholder)
        {
            // Clearing the other list's selection may call back with null; this guard makes that
            // call do nothing.
            if (selectedStakeholder != null)
            {
                //unselect the previous internal or external stakeholder selection
                if (selectedStakeholder.IsUserTypeInternal && ExternalStakeholderList != null && ExternalStakeholderList.Any())
                {
                    ExternalStakeholderList.SelectedItem = null;
                }
                else if (!selectedStakeholder.IsUserTypeInternal && InternalStakeholderList != null && InternalStakeholderList.Any())
                {
                    InternalStakeholderList.SelectedItem = null;
                }

                //Set Object again so that SelectedStakeholder object is changed (as this not managed by ObservableCollection)
                var sharedStakeholder = new MOCApproverStakeholderDetailViewModel(new MOCApproverStakeholderDetail()
                {
                    Comments = selectedStakeholder.Comments,
                    MsaId = selectedStakeholder.MsaId,
                    MoaId = selectedStakeholder.MoaId,
                    MoaIdStatus = selectedStakeholder.MoaIdStatus,
                    Role = selectedStakeholder.Role,
                    Office = selectedStakeholder.Office,
                    Name = selectedStakeholder.Name,
                    CrewName = selectedStakeholder.CrewName,
                    CrewPosition = selectedStakeholder.CrewPosition,
                    CrewCompany = selectedStakeholder.CrewCompany,
                }, NavigationContext, false)
                {
                    // Wires edits on the copy back to RaiseCommandChanges so CanSave is checked
                    // again.
                    RaiseReviewCommandChanges = RaiseCommandChanges,
                    Attachments = selectedStakeholder.Attachments
                };
                                
                SelectedStakeholder = sharedStakeholder;
               
                // Runs only after the copy is fully populated and assigned.
                SelectedStakeholder.SetStartMarkDirty();

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Fills the outgoing request just before submission. Its precondition is a non-null
        /// SelectedStakeholder, which SaveConfirm checks before Save can run.
        /// </summary>
        private void SetSave()
        {
            if (IsNavigateReview)
            {
                if (StakeholderRequest != null)
                {
                    // The review takes its comment, MsaId and status from the selected copy, and
                    // ModId from the loaded details.
                    StakeholderRequest.Comment = SelectedStakeholder.Comments;
                    StakeholderRequest.MsaId = SelectedStakeholder.MsaId;
                    StakeholderRequest.ModId = ManagementOfChangeDetails.ModId;
                    StakeholderRequest.MoaIdStatus = SelectedStakeholder.MoaIdStatus;
                }
            }
            else
            {
                if (ApproveChangeRequest != null)
                {
                    // The approve path reads MsaId from ApproverDetails instead of from the
                    // selected stakeholder.
                    ApproveChangeRequest.MsaId = ManagementOfChangeDetails.ApproverDetails.MsaId;
                    ApproveChangeRequest.ModId = ManagementOfChangeDetails.ModId;
                }
            }
        }

        #region CanSave/Save

        /// <summary>
        /// Save is enabled only when the navigation context is dirty and a selected stakeholder is
        /// still pending. A reviewed row, whose IsPending stays false, cannot be saved again.
        /// </summary>
        private Boolean CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty
                && SelectedStakeholder != null && SelectedStakeholder.IsPending;
        }

        private void SaveConfirm()
        {
            // Both this view model and the selected copy must validate before the confirmation
            // dialog appears.
            if (Validate() && SelectedStakeholder != null && SelectedStakeholder.Validate())
            {
                VMService.DialogService.Confirm("Once Saved Review cannot be updated. Are you sure to Save Review ?", confirm =>
                {
                    // Comparing with true means a null or false answer does not save.
                    if (confirm == true)
                    {
                        Save();
                    }
                });
            }
        }

        private void Save()
        {
            // Set before the request is sent, so Close broadcasts the update whatever the
            // request's outcome.
            _isReviewed = true;
            SetSave();

            // The task is discarded: Save returns at once while the submission goes on.
            _ = SaveAsync();
        }

        /// <summary>
        /// Submits one request with a fresh token, shows a success alert for a non-null result, and
        /// always continues to RefreshListingOrClose afterwards, even after a cancellation.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                if (ApproveChangeRequest != null || StakeholderRequest != null)
                {
                    if (_isNavigateReview)
                    {
                        var result = await VMService.DataService.SSMarineAPI.SubmitStakeholderReview(StakeholderRequest.Entity, token);
                        if (result != null)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Stakeholder Review Saved successfully");

                            //Upload Attachments if any
                            await UploadAttachments();
                        }
                    }
                    else
                    {
                        var result = await VMService.DataService.SSMarineAPI.SubmitApproverReview(ApproveChangeRequest.Entity, token);
                        // Only the Approved, Rejected and Reopened status keys show a message. Any
                        // other StatusId submits without an alert.
                        if (result != null && ApproveChangeRequest != null && ApproveChangeRequest.StatusId == MOCStatus.Approved.GetKeyValue())
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "MOC Approved Successfully");
                        }
                        else if (result != null && ApproveChangeRequest != null && ApproveChangeRequest.StatusId == MOCStatus.Rejected.GetKeyValue())
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "MOC Rejected Successfully");
                        }
                        else if (result != null && ApproveChangeRequest != null && ApproveChangeRequest.StatusId == MOCStatus.Reopened.GetKeyValue())
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "MOC Reopened Successfully");
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Discarded task, so the reload or close runs after busy has been removed.
            _ = RefreshListingOrClose();
        }

        private async Task UploadAttachments()
        {
            if (SelectedStakeholder != null && SelectedStakeholder.Attachments != null && SelectedStakeholder.Attachments.Any())
            {
                await SelectedStakeholder.UploadAttachments();
            }
        }

        /// <summary>
        /// External pending reviewers are checked first, then internal ones. When neither has
        /// anyone left, the dialog closes.
        /// </summary>
        private async Task RefreshListingOrClose()
        {
            if (CheckExternalUserReviewPending())
            {
                // Reloads with the token created in SaveAsync. The old SelectedStakeholder is
                // still set, so the loader skips its own external selection and the next line
                // makes it.
                await GetMocDetailsAsync(_modId, GetCurrentCancellationToken());
                ExternalStakeholderList.SelectedItem = ExternalStakeholderList.Where(x => x.IsPending == true).FirstOrDefault();

            }
            else if (CheckInternalUserReviewPending())
            {
                await GetMocDetailsAsync(_modId, GetCurrentCancellationToken());
                InternalStakeholderList.SelectedItem = InternalStakeholderList.Where(x => x.IsPending == true).FirstOrDefault();
            }
            else
            {
                CloseAndClearAfterSave();
            }
        }

        /// <summary>
        /// Leaves out the row just saved, because the list still shows it as pending until reload.
        /// For example, rows A (just saved) and B, both pending, give true; A alone gives false.
        /// </summary>
        private Boolean CheckInternalUserReviewPending()
        {
            return InternalStakeholderList != null && InternalStakeholderList.Any(x => x.IsPending == true && x.MsaId != SelectedStakeholder.MsaId);
        }

        private Boolean CheckExternalUserReviewPending()
        {
            // The same exclusion as the internal check, plus a permission flag read from the
            // module service for the key shown.
            return VMService.ModuleService.GetSecurityKey("ManagementOfChange", "fd321843-541b-4fce-b3c2-4c2c995a1e77").Permission &&
                ExternalStakeholderList != null && ExternalStakeholderList.Any(x => x.IsPending == true && x.MsaId != SelectedStakeholder.MsaId);
        }

        /// <summary>
        /// Clears the dirty state on this view model, its navigation context and that context's
        /// parent before closing, so nothing is left marked as modified.
        /// </summary>
        private void CloseAndClearAfterSave()
        {
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }
            Close();
        }

        #endregion CanSave/Save

        /// <summary>
        /// Cleans and nulls each child view model and list, then drops the command so it is rebuilt
        /// on next access.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (ApproveChangeRequest != null)
            {
                ApproveChangeRequest.Cleanup();
                ApproveChangeRequest = null;
            }

            if (StakeholderRequest != null)
            {
                StakeholderRequest.Cleanup();
                StakeholderRequest = null;
            }

            if (ManagementOfChangeDetails != null)
            {
                ManagementOfChangeDetails.Cleanup();
                ManagementOfChangeDetails = null;
            }


            if (FinalStakeholderDetailList != null)
            {
                FinalStakeholderDetailList.Cleanup();
                FinalStakeholderDetailList = null;
            }

            if (SelectedStakeholder != null)
            {
                SelectedStakeholder.Cleanup();
                SelectedStakeholder = null;
            }

            if (InternalStakeholderList != null)
            {
                InternalStakeholderList.Cleanup();
                InternalStakeholderList = null;
            }

            if (ExternalStakeholderList != null)
            {
                ExternalStakeholderList.Cleanup();
                ExternalStakeholderList = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }

        #endregion Methods
    }
}
