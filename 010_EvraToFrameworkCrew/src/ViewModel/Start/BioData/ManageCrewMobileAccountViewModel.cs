/*
 * Runs the dialog for a crew member's seafarer mobile app account: it loads the account for a crew
 * id, lets the user edit the login email, and offers activate, deactivate, reset-password and save
 * actions against the crew notification service. RefreshAsync reads a CrewNavParam, loads the
 * details, registers the email validation and re-evaluates the commands. Each action shares one
 * pattern: mark busy, call the service with the current cancellation token, clear busy, then
 * alert. On success the dialog closes through CloseDialog, which also invokes the caller's
 * callback. IsDeregistered, the crew id and the loaded details decide which commands can run.
 */
using System;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    public class ManageCrewMobileAccountViewModel : BaseNavigationViewModel
    {
        #region Global Variables
        /// <summary>
        /// Callback taken from the navigation parameter; CloseDialog calls it with a refresh flag
        /// and null, and Cleanup drops it.
        /// </summary>
        private Action<bool, object> _onSaveExecuted;
        private string _crewId;

        /// <summary>
        /// True selects the activate path (CanActivate); false together with a loaded account id
        /// enables deactivate.
        /// </summary>
        private bool _isDeregistered;
        public bool IsDeregistered
        {
            get { return _isDeregistered; }
            set
            {
                Set(() => IsDeregistered, ref _isDeregistered, value);
            }
        }

        private string _userId;
        public string UserId
        {
            get { return _userId; }
            set
            {
                Set(() => UserId, ref _userId, value);
                // Dirtiness is recorded only once details exist, so the value assigned during
                // loading does not enable Save by itself.
                if (CrewMobileDetails != null)
                    AddIsDirty();
                // Save's CanSave depends on IsDirty, so command states are re-queried after every
                // edit.
                RaiseCommandChanges();
            }
        }

        private CrewMobileDetailViewModel _crewMobileDetails;
        public CrewMobileDetailViewModel CrewMobileDetails
        {
            get { return _crewMobileDetails; }
            set
            {
                Set(() => CrewMobileDetails, ref _crewMobileDetails, value);
            }
        }

        #region Commands
        /// <summary>
        /// The commands are created lazily on first access; RaiseCommandChanges and Cleanup rely on
        /// that by null-checking or nulling the backing fields.
        /// </summary>
        private RelayCommand _activateCommand;
        public RelayCommand ActivateCommand
        {
            get { return _activateCommand ?? (_activateCommand = new RelayCommand(Activate, CanActivate)); }
        }

        private RelayCommand _deactivateCommand;
        public RelayCommand DeactivateCommand
        {
            get { return _deactivateCommand ?? (_deactivateCommand = new RelayCommand(Deactivate, CanDeactivate)); }
        }

        private RelayCommand _resetPasswordCommand;
        public RelayCommand ResetPasswordCommand
        {
            get { return _resetPasswordCommand ?? (_resetPasswordCommand = new RelayCommand(ResetPassword, CanResetPassword)); }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion
        #endregion

        #region Constructors
        public ManageCrewMobileAccountViewModel()
            : base("Mobile Account Details", "Mobile Account Details", null)
        {
        }
        #endregion

        #region Base Overrides
        public async override Task RefreshAsync(object parameter)
        {
            // For any other parameter the previous crew id, flag and details are kept, and only
            // the validations and command states are refreshed.
            if (parameter != null && parameter is CrewNavParam)
            {
                CrewNavParam param = parameter as CrewNavParam;
                IsDeregistered = param.IsDeregistered;
                _crewId = param.CrewId;
                _onSaveExecuted = param.SaveExecuted;
                await GetCrewMobileDetails();
            }
            AddValidations();
            RaiseCommandChanges();
            base.Refresh(parameter);
        }
        #endregion

        #region Private Methods
        private async Task GetCrewMobileDetails()
        {
            // Cleans up and drops the previous details first, so a reload for a new crew never
            // shows stale data, and UserId assignments below do not mark the form dirty.
            if (CrewMobileDetails != null)
            {
                CrewMobileDetails.Cleanup();
                CrewMobileDetails = null;
            }
            // A blank crew id leaves CrewMobileDetails null, which disables Deactivate and Save.
            if (!String.IsNullOrWhiteSpace(_crewId))
            {
                CrewMobileDetail crewMobileDetail = null;
                try
                {
                    AddIsBusy();
                    CrewMobileDetailsRequest request = new CrewMobileDetailsRequest { CrewId = _crewId };
                    crewMobileDetail = await VMService.DataService.CrewingDataserviceAPI.GetCrewMobileDetailsByCrewId(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) {}
                finally { RemoveIsBusy(); }
                // On cancellation or a null reply nothing is assigned, and UserId keeps its
                // earlier value.
                if (crewMobileDetail != null)
                {
                    // UserId is set while CrewMobileDetails is still null, so loading the email
                    // does not count as an edit.
                    UserId = crewMobileDetail.UserEmail;
                    CrewMobileDetails = new CrewMobileDetailViewModel(crewMobileDetail, NavigationContext);
                }
            }
        }

        private void AddValidations()
        {
            // RefreshAsync can run repeatedly; this guard keeps the UserId rule from being
            // registered twice.
            if (!ValidationRules.ContainsKey(nameof(UserId)))
            {
                const string emailRegex = @"^(?!.*\.\.)(?!.*\.$)[A-Za-z0-9]+([._%+-][A-Za-z0-9]+)*@[A-Za-z0-9-]+(\.[A-Za-z0-9-]+)*\.[A-Za-z]{2,}$";
                AddPropertyValidation(() => UserId, () =>
                {
                    string errorMessage = string.Empty;

                    // Blank input gets its own message before the pattern check runs; an empty
                    // string result means valid.
                    if (string.IsNullOrWhiteSpace(UserId))
                    {
                        errorMessage = "User ID cannot be blank.";
                    }
                    else if (!Regex.Match(UserId, emailRegex).Success)
                    {
                        errorMessage = "Email ID must match the Crew Primary Email ID.";
                    }

                    return errorMessage;
                });
            }
        }

        public override void RaiseCommandChanges()
        {
            // Commands that have not been accessed yet are null and have no bindings to notify.
            if (_activateCommand != null) _activateCommand.RaiseCanExecuteChanged();

            if (_deactivateCommand != null) _deactivateCommand.RaiseCanExecuteChanged();

            if (_resetPasswordCommand != null) _resetPasswordCommand.RaiseCanExecuteChanged();

            if (_saveCommand != null) _saveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        private bool CanActivate()
        {
            // Activation needs only a deregistered flag and a crew id; it does not require loaded
            // mobile details.
            return IsDeregistered 
                && !String.IsNullOrWhiteSpace(_crewId);
        }

        private async void Activate()
        {
            if (CanActivate())
            {
                SeafarerResult<ApiClientUser> response = null;
                try
                {
                    AddIsBusy();
                    CrewIdentifierRequest request = new CrewIdentifierRequest { CrewId = _crewId };
                    response = await VMService.DataService.CrewNotificationService.ActivateUser(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) {}
                finally { RemoveIsBusy(); }
                // A cancelled call leaves response null, so the else branch shows the generic
                // failure text; a non-null failed reply shows the server's message instead.
                if (response != null && response.Success)
                {
                    VMService.DialogService.AlertOnUI(MessageType.SUCCESS, "Seafarer mobile app account has been activated successfully.");
                    CloseDialog(true);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.FAILURE, response != null ? response.Message : "Failed to activate seafarer mobile app account.");
                }
            }
        }

        private bool CanDeactivate()
        {
            // Deactivation is addressed by the mobile account id, not the crew id, so the details
            // must be loaded.
            return !IsDeregistered 
                && CrewMobileDetails != null
                && !String.IsNullOrWhiteSpace(CrewMobileDetails.AccountMobileId);
        }

        private async void Deactivate()
        {
            if (CanDeactivate())
            {
                SeafarerResult<string> response = null;
                try
                {
                    AddIsBusy();
                    MobileAccountRequest request = new MobileAccountRequest { MobileAccountId = CrewMobileDetails.AccountMobileId };
                    response = await VMService.DataService.CrewNotificationService.DeactivateUser(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) {}
                finally { RemoveIsBusy(); }
                if (response != null && response.Success)
                {
                    VMService.DialogService.AlertOnUI(MessageType.SUCCESS, "Seafarer mobile app account has been deactivated successfully.");
                    CloseDialog(true);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.FAILURE, response != null ? response.Message : "Failed to deactivate seafarer mobile app account.");
                }
            }
        }

        /// <summary>
        /// Reset needs only the crew id, so it stays available whether or not the account is
        /// deregistered.
        /// </summary>
        private bool CanResetPassword()
        {
            return !String.IsNullOrWhiteSpace(_crewId);
        }

        private async void ResetPassword()
        {
            if (CanResetPassword())
            {
                SeafarerResult<string> response = null;
                try
                {
                    AddIsBusy();
                    CrewIdentifierRequest request = new CrewIdentifierRequest { CrewId = _crewId };
                    response = await VMService.DataService.CrewNotificationService.ResetPassword(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                // On success the new password from response.Results is shown in a second dialog,
                // and this dialog closes only when that one is closed, passing false so the caller
                // does not refresh its header.
                if (response != null && response.Success)
                {
                    VMService.DialogService.AlertOnUI(MessageType.SUCCESS, "Password changed successfully.");
                    DialogParameters dialogParameters = new DialogParameters
                    {
                        Header = "Info",
                        Content = $"Password changed successfully. New password: {response.Results}",
                        OkButtonContent = "OK",
                        CancelButtonContent = String.Empty,
                        Closed = closeValue =>
                        {
                            CloseDialog(false);
                        }
                    };
                    VMService.DialogService.Alert(dialogParameters);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.FAILURE, response != null ? response.Message : "Failed to reset password.");
                }
            }
        }

        private bool CanSave()
        {
            // Save needs an edited form and a loaded account id; NavigationContext may be null,
            // which disables it.
            return NavigationContext != null 
                && NavigationContext.IsDirty
                && CrewMobileDetails != null
                && !String.IsNullOrWhiteSpace(CrewMobileDetails.AccountMobileId);
        }

        private async void Save()
        {
            // Validate runs the UserId rule from AddValidations, so a blank or malformed email
            // stops the request before any service call.
            if (CanSave() && Validate())
            {
                SeafarerResult<string> response = null;
                try
                {
                    AddIsBusy();
                    UpdateMobileAccountRequest request = new UpdateMobileAccountRequest { MobileAccountId = CrewMobileDetails.AccountMobileId, Email = UserId };
                    response = await VMService.DataService.CrewNotificationService.UpdateAccount(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (response != null && response.Success)
                {
                    // The success alert shows whatever message the service returned rather than
                    // fixed text.
                    VMService.DialogService.AlertOnUI(MessageType.SUCCESS, response.Message);
                    CloseDialog(true);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.FAILURE, response != null ? response.Message : "Failed to update username.");
                }
            }
        }

        /// <summary>
        /// CloseAfterSave runs before the callback, so the caller is notified after this dialog has
        /// begun closing; true tells it to refresh its header.
        /// </summary>
        private void CloseDialog(bool isRefreshHeader)
        {
            CloseAfterSave();
            if (_onSaveExecuted != null) _onSaveExecuted(isRefreshHeader, null);
        }
        #endregion

        #region View Model Clean up
        /// <summary>
        /// Nulling the command fields makes the next access build fresh RelayCommands, and
        /// ClearIsDirty resets the state CanSave checks.
        /// </summary>
        public override void Cleanup()
        {
            if (_onSaveExecuted != null) _onSaveExecuted = null;
            if (CrewMobileDetails != null)
            {
                CrewMobileDetails.Cleanup();
                CrewMobileDetails = null;
            }
            _activateCommand = null;
            _deactivateCommand = null;
            _resetPasswordCommand = null;
            _saveCommand = null;
            ClearIsDirty();
        }
        #endregion
    }
}
