/*
 * Runs a dialog where an approver rejects a management-of-change item with a written reason.
 * RefreshAsync reads the item id from the navigation parameter and loads the logged-in user. Each
 * edit to the comment marks the view dirty and requeries RejectCommand, which is enabled only
 * while the navigation context is dirty. Executing it validates the comment, sends a Reject status
 * change with the comment as remark, clears dirty flags, closes the dialog and broadcasts the id.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.VesselMOC;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Approve
{
    public class MocApprovalToProceedRejectDialogViewModel : BaseNavigationViewModel
    {
        private string _modId;
        private string _approverComment;
        private User _currentUser;

        private RelayCommand _rejectCommand;

        public string ApproverComment
        {
            get { return _approverComment; }
            set
            {
                // Set returns false when the value is unchanged, so re-entering the same text
                // neither marks dirty nor requeries the command.
                if (Set(() => ApproverComment, ref _approverComment, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public User CurrentUser
        {
            get { return _currentUser; }
            set
            {
                Set(() => CurrentUser, ref _currentUser, value);
            }
        }

        public RelayCommand RejectCommand
        {
            // Created lazily on first read; Cleanup nulls it so a later read builds a fresh
            // command.
            get { return _rejectCommand ?? (_rejectCommand = new RelayCommand(Reject, CanReject)); }
        }

        public MocApprovalToProceedRejectDialogViewModel() :
            base("Reject MOC", "Reject MOC", new ResourceIcon("ManagementOfChangeGeometry"))
        {
            CreateValidation();
        }

        public async override Task RefreshAsync(object parameter)
        {
            // A null parameter leaves the id and user untouched.
            if (parameter != null)
            {
                ExtractParameters(parameter);
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();
                await GetLoggedInUserAsync();
                RaiseCommandChanges();
            }
        }

        public override void RaiseCommandChanges()
        {
            // The command may not exist yet if the view never bound to it.
            if (_rejectCommand != null)
            {
                _rejectCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void ExtractParameters(object parameter)
        {
            {
                // Any other parameter type leaves the previous _modId in place.
                if (parameter is ManagementOfChangeParameter)
                {
                    var _parameter = parameter as ManagementOfChangeParameter;
                    if (_parameter != null)
                    {
                        this._modId = _parameter.ModId;
                    }
                }
            }
        }

        private void CreateValidation()
        {
            // A null, empty or whitespace-only comment yields the message; otherwise the empty
            // string is returned.
            AddPropertyValidation(() => ApproverComment, () =>
                                string.IsNullOrWhiteSpace(ApproverComment) ? "Reason Cannot be blank" : string.Empty);
        }

        private bool CanReject()
        {
            // CanReject reads NavigationContext.IsDirty, so the command stays disabled until
            // something has been edited.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Reject()
        {
            if (Validate())
            {
                // The save task is started but not awaited, so Reject returns before the request
                // completes.
                var result = SaveApproverReviewAsync();
            }
        }

        private async Task SaveApproverReviewAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // With a blank id no request is sent, yet the steps after the try still clear
                // dirty state, close the dialog and broadcast.
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    var mocStatusRequest = new ChangeMocStatusRequest
                    {
                        ModId = _modId,
                        Remark = ApproverComment,
                        Status = MOCStatus.Reject,
                    };

                    var result = await VMService.DataService.VesselMOCServiceCoreAPI.ChangeMocStatus(mocStatusRequest, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Runs on cancellation too. Any other exception propagates after this, skipping
                // the close and the broadcast.
                RemoveIsBusy();
            }

            ((BaseViewModel)this).ClearIsDirty();
            // Clears the navigation context, its parent context and this view model, in that
            // order.
            ClearAllIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            CloseAfterSave();

            // Listeners registered for the "ModIdStatusUpdated" token receive the affected id,
            // even after a cancelled request.
            Messenger.Default.Send<string>(_modId, "ModIdStatusUpdated");
        }

        private void ClearAllIsDirty()
        {
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }
            ClearIsDirty();
        }

        private async Task GetLoggedInUserAsync()
        {
            User currentUser = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                currentUser = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or null lookup keeps whatever CurrentUser already held.
            if (currentUser != null)
            {
                CurrentUser = currentUser;
            }
        }


        public override void Cleanup()
        {
            _rejectCommand = null;
            if (_currentUser != null)
            {
                _currentUser = null;
            }
            base.Cleanup();
        }
    }
}
