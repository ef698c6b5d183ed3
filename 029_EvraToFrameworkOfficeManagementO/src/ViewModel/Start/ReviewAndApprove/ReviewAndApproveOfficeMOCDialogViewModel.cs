/*
 * A dialog that submits either a stakeholder review or an approver decision (approve, reject or
 * reopen) for one office MOC; the IsNavigateReview flag from the navigation parameter picks the
 * mode. RefreshAsync reads the parameter and sets the title. It then creates fresh detail and
 * request view models and subscribes to the requests' PropertyChanged so that edits re-evaluate
 * the save command. Finally it loads the MOC details and copies any existing stakeholder comment.
 * Save validates and copies MsaId and ModId from the loaded details into the request for the
 * current mode, then starts SaveAsync without awaiting it. After the submit, the dirty state is
 * cleared, the dialog closes, and the MOC id is broadcast under the "ModIdStatusUpdated" token.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.OfficeMoc;
using EvraTo.Framework.Common.Module.ViewModel.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.ReviewAndApprove
{
    /// <summary>
    /// Handles the Stakeholder Review Dialog screen for Office Management of Change
    /// </summary>
    public class ReviewAndApproveOfficeMOCDialogViewModel : BaseNavigationViewModel
    {
        #region Members Declarations

        /// <summary>
        /// Taken from the parameter and used both for the detail fetch and for the message sent
        /// after saving; it stays null if no parameter of the expected type ever arrived.
        /// </summary>
        private string? _modId;
        private string? _officeName;
        private OfficeManagementOfChangeDetailViewModel? _managementOfChangeDetails;
        private OfficeMocReviewStakeholderRequestViewModel? _stakeholderRequest;
        private OfficeMocApproveChangeRequestViewModel? _approveChangeRequest;
        /// <summary>
        /// True selects the stakeholder review submission; false selects the approver decision.
        /// </summary>
        private bool _isNavigateReview;
        /// <summary>
        /// Created lazily by SaveCommand and dropped in Cleanup; RaiseCommandChanges skips it while
        /// it is still null.
        /// </summary>
        private RelayCommand? _saveCommand;
        /// <summary>
        /// Each of these three flags writes its status into the approval request only when it is
        /// switched on; switching one off leaves StatusId as the last status chosen.
        /// </summary>
        private bool _approveStatus;
        private bool _rejectStatus;
        private bool _reopenStatus;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or Sets the OfficeName
        /// </summary>
        public string? OfficeName
        {
            get { return _officeName; }
            set { Set(() => OfficeName, ref _officeName, value); }
        }

        /// <summary>
        /// Gets or Sets the ManagementOfChangeDetails
        /// </summary>
        public OfficeManagementOfChangeDetailViewModel? ManagementOfChangeDetails
        {
            get { return _managementOfChangeDetails; }
            set { Set(() => ManagementOfChangeDetails, ref _managementOfChangeDetails, value); }
        }
        /// <summary>
        /// Gets or Sets the StakeholderRequest
        /// </summary>
        public OfficeMocReviewStakeholderRequestViewModel? StakeholderRequest
        {
            get { return _stakeholderRequest; }
            set { Set(() => StakeholderRequest, ref _stakeholderRequest, value); }
        }

        /// <summary>
        /// Gets or Sets the ApproveChangeRequest request
        /// </summary>
        public OfficeMocApproveChangeRequestViewModel? ApproveChangeRequest
        {
            get { return _approveChangeRequest; }
            set { Set(() => ApproveChangeRequest, ref _approveChangeRequest, value); }
        }

        /// <summary>
        /// Gets or Sets the IsNavigateReview
        /// </summary>
        public bool IsNavigateReview
        {
            get { return _isNavigateReview; }
            set { Set(() => IsNavigateReview, ref _isNavigateReview, value); }
        }

        /// <summary>
        /// Gets or Sets the ApproveStatus
        /// </summary>
        public bool ApproveStatus
        {
            get
            {
                return _approveStatus;
            }

            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // value again does not mark the dialog dirty a second time.
                if (Set(() => ApproveStatus, ref _approveStatus, value))
                {
                    // For example, setting ApproveStatus true and then RejectStatus true leaves
                    // StatusId as Rejected, even if ApproveStatus is still true.
                    if (_approveStatus && ApproveChangeRequest! != null)
                    {
                        // SaveAsync later compares StatusId with this same key to choose the
                        // success message.
                        ApproveChangeRequest.StatusId = EnumsHelper.GetKeyValue(MOCStatus.Approved);
                        // The dialog is marked dirty before the commands are re-evaluated, so the
                        // save button's state is checked after the change.
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or Sets the RejectStatus
        /// </summary>
        public bool RejectStatus
        {
            get
            {
                return _rejectStatus;
            }

            set
            {

                if (Set(() => RejectStatus, ref _rejectStatus, value))
                {
                    if (_rejectStatus && ApproveChangeRequest != null)
                    {
                        // This sets the Rejected key that SaveAsync checks to show the rejection
                        // message.
                        ApproveChangeRequest.StatusId = EnumsHelper.GetKeyValue(MOCStatus.Rejected);
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or Sets the ReopenStatus
        /// </summary>
        public bool ReopenStatus
        {
            get
            {
                return _reopenStatus;
            }

            set
            {

                if (Set(() => ReopenStatus, ref _reopenStatus, value))
                {
                    if (_reopenStatus && ApproveChangeRequest! != null)
                    {
                        // This sets the Reopened key that SaveAsync checks to show the reopen
                        // message.
                        ApproveChangeRequest.StatusId = EnumsHelper.GetKeyValue(MOCStatus.Reopened);
                        AddIsDirty();
                        RaiseCommandChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ReviewAndApproveOfficeMOCDialogViewModel"/> class.
        /// </summary>
        public ReviewAndApproveOfficeMOCDialogViewModel()
                 : base("Stakeholder Review", "Stakeholder Review")
        {
        }
        #endregion

        #region Overrides


        /// <inheritdoc/>
        public override async Task RefreshAsync(object parameter)
        {

            // Any other parameter type gives null here, and the values from an earlier refresh, or
            // null, are kept.
            var param = parameter as OfficeManagementOfChangeParameter;
            if (param != null)
            {
                _modId = param.ModId;
                IsNavigateReview = param.IsNavigateReview;
                OfficeName = param.OfficeName;
            }

            // SetTitle reads the review flag, so it has to run after the flag is copied from the
            // parameter.
            SetTitle();
            // This placeholder is replaced once GetMocDetailsAsync finishes, with either the
            // fetched detail or an empty one.
            ManagementOfChangeDetails = new OfficeManagementOfChangeDetailViewModel(NavigationContext!);

            ApproveChangeRequest = new OfficeMocApproveChangeRequestViewModel(NavigationContext!);
            // Any property change on the approval request re-evaluates whether Save can run.
            ApproveChangeRequest.PropertyChanged += OnSharedObjectPropertyChanged!;

            StakeholderRequest = new OfficeMocReviewStakeholderRequestViewModel(NavigationContext!);
            StakeholderRequest.PropertyChanged += OnSharedObjectPropertyChanged!;

            // The busy counter is raised here and again inside GetMocDetailsAsync; each raise has
            // its own matching decrement, here either in the catch or after the comment copy.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // A null or blank id makes GetMocDetailsAsync skip the service call and fall back
                // to an empty detail object.
                await GetMocDetailsAsync(_modId!, token);
            }
            catch
            {
                RemoveIsBusy();
                throw;
            }

            // Only a non-blank stored comment is copied, so otherwise the request keeps its own
            // initial comment.
            if (ManagementOfChangeDetails != null && ManagementOfChangeDetails.StakeholderDetails != null &&
                !string.IsNullOrWhiteSpace(ManagementOfChangeDetails.StakeholderDetails.Comments))
            {
                StakeholderRequest.Comment = ManagementOfChangeDetails.StakeholderDetails.Comments;
            }

            RemoveIsBusy();
        }

        /// <inheritdoc/>>
        public override void RaiseCommandChanges()
        {
            // The command is null until SaveCommand is first read, and then there is nothing to
            // refresh.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <inheritdoc/>>
        public override bool Validate()
        {
            // Review mode needs no validation here; approve mode defers to the approval request's
            // own validation, and a missing request fails validation.
            if (IsNavigateReview)
            {
                return true;
            }
            else if (ApproveChangeRequest != null)
            {
                return ApproveChangeRequest.Validate();
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region Private Helper Funtions

        /// <summary>
        /// Handles the method set title
        /// </summary>
        private void SetTitle()
        {
            // This reads the field directly, which holds the same value as IsNavigateReview.
            if (_isNavigateReview)
            {
                Title = "Stakeholder Review";
            }
            else
            {
                Title = "Approve Change";
            }
        }


        /// <summary>
        /// Handles the method invoked when the form's model's content is modified
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="eventArgs">Event Args</param>
        private void OnSharedObjectPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            // Both request objects route their changes here, so the save button follows every
            // edit.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Gets the MOC details from backend API.
        /// </summary>
        /// <param name="modId">The MOC identifier.</param>
        /// <param name="token">The cancellation token context.</param>
        private async Task GetMocDetailsAsync(string modId, CancellationToken token)
        {
            // This stays null when the id is blank or the request is cancelled.
            OfficeManagementOfChangeDetail? response = null;
            AddIsBusy();
            try
            {
                // The call uses the _modId field, which RefreshAsync passes in as modId, so both
                // hold the same value.
                if (!string.IsNullOrWhiteSpace(modId))
                {
                    response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocDetail(_modId!, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Only cancellation is swallowed; any other exception leaves through this finally
                // block and reaches the catch in RefreshAsync.
                RemoveIsBusy();
            }

            // Either way ManagementOfChangeDetails ends up non-null, which SetSave relies on when
            // it dereferences the details.
            if (response != null)
            {
                ManagementOfChangeDetails = new OfficeManagementOfChangeDetailViewModel(response, NavigationContext!, false);
            }
            else
            {
                // The empty fallback can have null stakeholder and approver sections, which is why
                // SetSave checks them.
                ManagementOfChangeDetails = new OfficeManagementOfChangeDetailViewModel(new OfficeManagementOfChangeDetail(), NavigationContext!, false);
            }
        }

        /// <summary>
        /// Handles the save changes 
        /// </summary>
        private void SetSave()
        {
            // The branch follows the same flag that SaveAsync uses to choose the submit call, so
            // the filled-in request is the one that gets sent.
            if (IsNavigateReview)
            {
                if (StakeholderRequest != null)
                {
                    // When the fallback empty detail object is in use, StakeholderDetails may be
                    // null here and MsaId is left unset.
                    if (ManagementOfChangeDetails!.StakeholderDetails != null)
                    {
                        StakeholderRequest.MsaId = ManagementOfChangeDetails.StakeholderDetails.MsaId;
                    }
                    // ModId is copied even when the stakeholder section is missing.
                    StakeholderRequest.ModId = ManagementOfChangeDetails!.ModId;
                }
            }
            else
            {
                if (ApproveChangeRequest != null)
                {
                    // When the fallback empty detail object is in use, ApproverDetails may be
                    // null here and MsaId is left unset.
                    if (ManagementOfChangeDetails!.ApproverDetails != null)
                    {
                        ApproveChangeRequest.MsaId = ManagementOfChangeDetails.ApproverDetails.MsaId;
                    }
                    // ModId is copied even when the approver section is missing.
                    ApproveChangeRequest.ModId = ManagementOfChangeDetails!.ModId;
                }
            }
        }

        /// <summary>
        /// Handles the method to indicate if user currently can save.
        /// </summary>
        /// <returns>It will save true otherwise false.</returns>
        private bool CanSave()
        {
            // Saving is allowed only when the navigation context exists and is dirty; the dialog's
            // own dirty flag is not checked here.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Handles the save as an asynchronous operation.
        /// </summary>
        private void Save()
        {
            // When validation fails, nothing is sent and no message is shown here.
            if (Validate())
            {
                SetSave();
                // Save returns as soon as the submit starts; the alert, the closing of the dialog
                // and the broadcast all happen inside SaveAsync.
                _ = SaveAsync();
            }
        }

        /// <summary>
        /// Handles the save in asynchronous mode
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                // Either request being present lets this through, but each branch then uses only
                // the request for its mode.
                if (ApproveChangeRequest != null || StakeholderRequest != null)
                {
                    if (_isNavigateReview)
                    {
                        UpdateResponse<bool>? result = await VMService.DataService.OfficeMOCServiceCoreAPI.SubmitOfficeMOCStakeholderReview(StakeholderRequest!.Entity, token);

                        // A null result shows no message, but the dialog still closes afterwards.
                        if (result is not null)
                        {
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Stakeholder Review Saved successfully");
                        }
                    }
                    else
                    {
                        UpdateResponse<bool>? result = await VMService.DataService.OfficeMOCServiceCoreAPI.SubmitOfficeMOCApproverReview(ApproveChangeRequest!.Entity, token);
                        // The message is chosen by the status key set from the status flags; a
                        // status other than the three shown gets no message.
                        if (result is not null && ApproveChangeRequest != null && ApproveChangeRequest.StatusId == EnumsHelper.GetKeyValue(MOCStatus.Approved))
                        {
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Office MOC Approved Successfully");
                        }
                        else if (result is not null && ApproveChangeRequest != null && ApproveChangeRequest.StatusId == EnumsHelper.GetKeyValue(MOCStatus.Rejected))
                        {
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Office MOC Rejected Successfully");
                        }
                        else if (result is not null && ApproveChangeRequest != null && ApproveChangeRequest.StatusId == EnumsHelper.GetKeyValue(MOCStatus.Reopened))
                        {
                            VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Office MOC Reopened Successfully");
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

            // This also runs after a cancelled or null-result submit, so the dialog closes in
            // those cases too.
            CloseAndClearAfterSave();
        }

        /// <summary>
        /// Resets the is dirty status and updates UI buttons
        /// </summary>
        private void CloseAndClearAfterSave()
        {
            // Clearing both the dialog's and the context's dirty flags makes CanSave return false
            // again.
            ClearIsDirty();
            if (NavigationContext is not null)
            {
                NavigationContext.ClearIsDirty();
            }

            CloseAfterSave();
            // Any listener registered for this token receives the MOC id; the id is null if no
            // valid parameter was ever received.
            Messenger.Default.Send(_modId!, "ModIdStatusUpdated");
        }

        /// <summary>
        /// Disposes properties managed by this view model.
        /// </summary>
        public override void Cleanup()
        {
            // Each child view model is cleaned up and then released through its property so
            // bindings see it go.
            if (ApproveChangeRequest != null)
            {
                ApproveChangeRequest.Cleanup();
                ApproveChangeRequest = null!;
            }

            if (StakeholderRequest != null)
            {
                StakeholderRequest.Cleanup();
                StakeholderRequest = null!;
            }

            if (ManagementOfChangeDetails != null)
            {
                ManagementOfChangeDetails.Cleanup();
                ManagementOfChangeDetails = null!;
            }
            
            // Dropping the command means a later read of SaveCommand would build a new one.
            _saveCommand = null!;

            // The base cleanup runs last, after this dialog's own objects have been released.
            base.Cleanup();
        }
        #endregion
    }
}
