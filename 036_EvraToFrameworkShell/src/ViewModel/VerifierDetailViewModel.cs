/*
 * Collects identity details from a returning crew user and submits them to the crewing service to
 * reactivate the account, optionally with a new password. The password constructor hooks the
 * Closed event and starts GetDetail, which loads the current vessel user and, if it has a crew id,
 * the crew personal detail, then builds a UserRejoinDetailViewModel form prefilled with the PCN.
 * Form property changes refresh SaveCommand, which is enabled once the form is dirty.
 * SaveVerifierDetail validates the form and any passwords, SaveVerifiedUserDetail submits them and
 * closes on a response, and ClosedValidateUser broadcasts the result through the messenger.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Windows;
using EvraTo.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.Shell.ViewModel
{
    public class VerifierDetailViewModel : BaseNavigationViewModel
    {
        private string _userPassword;
        /// <summary>
        /// Result flag from the service; it stays false unless a response arrives with a true
        /// result, and it decides which message is sent on close.
        /// </summary>
        private bool _isValidResponse;
        private UserRejoinDetail _crewDetail;
        /// <summary>
        /// Password boxes from the last save attempt, kept so that Cleanup can clear them.
        /// </summary>
        private List<PasswordBox> _userPasswords;

        private string _documentLabel;
        public string DocumentLabel
        {
            get { return _documentLabel; }
            set
            {
                Set(() => DocumentLabel, ref _documentLabel, value);
            }
        }

        private UserRejoinDetailViewModel _userRejoiningDetail;
        public UserRejoinDetailViewModel UserRejoiningDetail
        {
            get { return _userRejoiningDetail; }
            set
            {
                Set(() => UserRejoiningDetail, ref _userRejoiningDetail, value);
            }
        }

        private VesselUserMain _loggedInUserDetail;
        public VesselUserMain LoggedInUserDetail
        {
            get { return _loggedInUserDetail; }
            set
            {
                Set(() => LoggedInUserDetail, ref _loggedInUserDetail, value);
            }
        }

        private string _userPrimaryRole;
        public string UserPrimaryRole
        {
            get { return _userPrimaryRole; }
            set
            {
                Set(() => UserPrimaryRole, ref _userPrimaryRole, value);
            }
        }

        private RelayCommand<object> _saveCommand;
        public RelayCommand<object> SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand<object>(SaveVerifierDetail, CanSaveVerifierDetail));
            }
        }

        /// <summary>
        /// Fills the form with sample data only inside the designer; at run time this constructor
        /// sets nothing up and does not hook the Closed event.
        /// </summary>
        public VerifierDetailViewModel() : base("Login", "Login", icon: null)
        {
            if (IsInDesignMode)
            {
                var mockUser = new UserRejoinDetail();
                mockUser.DateOfBirth = DateTime.Now.Date.AddYears(-25);
                mockUser.PCNNumber = "6121XSG01636";
                mockUser.SeamanBookNumber = "SB123456";
                UserRejoiningDetail = new UserRejoinDetailViewModel(mockUser, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                UserRejoiningDetail.IsPasswordChange = true;
            }
        }

        public VerifierDetailViewModel(string password) : base("Login", "Login", icon: null)
        {
            _userPassword = password;
            base.Closed += ClosedValidateUser;
            // The label starts on the seaman book option, and DocumentRadioButtonChanged switches
            // it.
            DocumentLabel = "SIB No.";
            GetDetail();
        }

        /// <summary>
        /// Re-evaluates CanSaveVerifierDetail. It is called on every property change of the form,
        /// so the Save button follows the form's dirty state.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand is not null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private async Task GetDetail()
        {
            ReleaseCurrentCancelationToken();
            var _token = CreateCurrentCancelationToken();
            await GetUserDetail(_token);
        }

        private async Task GetUserDetail(CancellationToken cancellationToken)
        {
            AddIsBusy();
            try
            {
                LoggedInUserDetail = await VMService.DataService.SSSharedAPI.GetCurrentVeselUser(cancellationToken);
                // Crew personal detail is requested only for a non-blank CrewId; otherwise the PCN
                // field starts null.
                if (LoggedInUserDetail is not null && !string.IsNullOrWhiteSpace(LoggedInUserDetail.CrewId))
                {
                    _crewDetail = await VMService.DataService.CrewingDataserviceAPI.GetLoggedInCrewPersonalDetail(LoggedInUserDetail.CrewId, cancellationToken);
                }
            }
            catch (OperationCanceledException) { }
            finally {  RemoveIsBusy(); }

            // When no vessel user was loaded, including after cancellation, no form is built,
            // UserRejoiningDetail stays null and Save stays disabled.
            if (LoggedInUserDetail is not null)
            {
                UserPrimaryRole = LoggedInUserDetail.RoleName;
                UserRejoiningDetail = new UserRejoinDetailViewModel(NavigationContext,false);
                UserRejoiningDetail.OnPassortSeamanRadioButtonChanges = DocumentRadioButtonChanged;
                UserRejoiningDetail.OnPasswordChanges = PasswordChanged;
                // The form reports radio-button and password-option changes through the two
                // callbacks above, and every property change re-queries the Save command.
                UserRejoiningDetail.PropertyChanged += UserRejoiningDetail_PropertyChanged;
                UserRejoiningDetail.PCNNumber = _crewDetail is not null ? _crewDetail.PCNNumber : null;
                UserRejoiningDetail.SetStartMarkDirty();
            }
        }

        private void UserRejoiningDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Only one document number is kept. Choosing passport clears the seaman book number, the
        /// other choice clears the passport number, and the label follows.
        /// </summary>
        private void DocumentRadioButtonChanged()
        {
            if (UserRejoiningDetail.IsPassportChecked)
            {
                DocumentLabel = "Passport Number";
                UserRejoiningDetail.SeamanBookNumber = null;
            }
            else
            {
                DocumentLabel = "SIB No.";
                UserRejoiningDetail.PassportNumber = null;
            }
        }

        private bool CanSaveVerifierDetail(object password)
        {
            return UserRejoiningDetail is not null && UserRejoiningDetail.IsDirty;
        }

        /// <summary>
        /// The parameter is either null or a List&lt;object&gt; of two PasswordBox items (new,
        /// confirm). The single &amp; runs both validations, so form errors and password alerts
        /// appear together; with null, only the form is validated.
        /// </summary>
        private void SaveVerifierDetail(object password)
        {
            if (password is not null)
            {
                bool isValidPassword;
                _userPasswords = new List<PasswordBox>();
                foreach (var pwd in password as List<object>)
                {
                    _userPasswords.Add((PasswordBox)pwd);
                }
                isValidPassword = ValidatePassword(_userPasswords);
                if (UserRejoiningDetail.Validate() & isValidPassword)
                {
                    SaveVerifiedUserDetail();
                }
            }
            else if (UserRejoiningDetail.Validate())
            {
                SaveVerifiedUserDetail();
            }
        }

        private async Task SaveVerifiedUserDetail()
        {
            AddIsBusy();
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> response = null;
            ReleaseCurrentCancelationToken();
            var _token = CreateCurrentCancelationToken();

            try
            {
                // The user id from the loaded vessel user is written into the form before its
                // entity is sent.
                if (UserRejoiningDetail is not null && UserRejoiningDetail.Entity is not null)
                {
                    UserRejoiningDetail.UserId = LoggedInUserDetail.UsrId;
                    response = await VMService.DataService.CrewingDataserviceAPI.ValidateUserDetailWhileRejoining(new ValidateUserDetailWhileRejoiningRequest() { Request = UserRejoiningDetail.Entity, RefetchAfterSave = true }, _token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            // A null response, as after cancellation, keeps the dialog open. Any response closes
            // it, and its Result decides the message sent on close.
            if (response is not null)
            {
               _isValidResponse = response.Result;
               Close();
            }
        }

        private bool ValidatePassword(List<PasswordBox> passwordList)
        {
            var isValid = true;

            // The length and match checks run only when exactly two non-blank passwords are given;
            // otherwise this block sends no alert. Here the first box's length is tested: "abc"
            // with "abc" fails on length, and "abcd1234" with "abcd1235" fails on the match.
            if (passwordList is not null && passwordList.Count == 2 && !string.IsNullOrWhiteSpace(passwordList[0].Password) && !string.IsNullOrWhiteSpace(passwordList[1].Password))
            {
                if (passwordList[0].Password.Length < 8)
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Minimum 8 character required for new password.");
                }
                else if (!passwordList[0].Password.Equals(passwordList[1].Password))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Error, "New password not matching with confirm password.");
                }
            }

            // Blank boxes are rejected only when a password change is selected. With it off, empty
            // boxes pass and nothing is copied.
            if (UserRejoiningDetail.IsPasswordChange)
            {
                if(passwordList is null || (passwordList is not null && passwordList.Any(x => string.IsNullOrWhiteSpace(x.Password))))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Error, "New password and confirm password cannot be blank.");
                }
            }

            //Password Copy when entered locally
            if(isValid && passwordList is not null)
            {
                // The new password reaches the form's NewPassword only after all checks pass, so
                // the request carries it only for a valid, selected change.
                if (passwordList.All(x => !string.IsNullOrWhiteSpace(x.Password)) && UserRejoiningDetail is not null && UserRejoiningDetail.IsPasswordChange)
                {
                    UserRejoiningDetail.NewPassword = passwordList.FirstOrDefault().Password;
                }
            }
            return isValid;
        }

        private void ClosedValidateUser(object sender, EventArgs eventArgs)
        {
            // Both outcomes use the same messenger token but differ in payload type, bool true for
            // success and an empty string for failure, so listeners registered for each type
            // receive only their case.
            if (_isValidResponse)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "The user has been reactivated successfully. Kindly enter credentials to login and start using Shipsure.");
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<bool>(true, "VerifyUserRejoinDetailToken");
            }
            else
            {
                VMService.LoggerService.Info($"Validation failed.");
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>(string.Empty, "VerifyUserRejoinDetailToken");
            }
            // The security service is told false in both cases; on success, the alert asks the
            // user to log in again.
            VMService.SecurityService.ValidateVesselUserLogin(false);
        }

        private void PasswordChanged()
        {
            // Turning the password-change option off drops any copied password so that it is not
            // submitted.
            if(!UserRejoiningDetail.IsPasswordChange)
            {
                UserRejoiningDetail.NewPassword = null;
            }
        }

        public override void Cleanup()
        {
            if(_userRejoiningDetail is not null)
            {
                // The handler is detached before the form's own Cleanup, so nothing calls back
                // into this view model during teardown.
                _userRejoiningDetail.PropertyChanged -= UserRejoiningDetail_PropertyChanged;
                _userRejoiningDetail.Cleanup();
                _userRejoiningDetail = null;
            }

            if(_loggedInUserDetail is not null)
            {
                _loggedInUserDetail = null;
            }

            if (_crewDetail is not null)
            {
                _crewDetail = null;
            }

            if(_userPasswords is not null)
            {
                _userPasswords.Clear();
                _userPasswords = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
