/*
 * Runs a vessel-user authentication dialog in two stages: first confirming the date of birth, then
 * replacing the default password. GetCurrentUser, started from the constructor, loads the current
 * vessel user and, when it has a crew id or crew id type, the matching crew member; if no crew
 * member is found, IsUserValidated starts true and the date stage is skipped.
 * ChangePasswordCommand runs the date check through ValidateSecurityQuestion until IsUserValidated
 * is true, and afterwards validates and saves the password. ChangePassword closes the dialog, and
 * ClosedValidateUser reports isUserValid to the security service.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Shell.ViewModel
{
    public class ValidateVesselUserViewModel : BaseNavigationViewModel
    {
        private string _userName;
        /// <summary>
        /// Tells the stage: false while the date of birth must still be confirmed, true once the
        /// password can be changed.
        /// </summary>
        private bool _isUserValidated;
        /// <summary>
        /// Success of the password save; it is read only when the dialog closes.
        /// </summary>
        private bool isUserValid;
        private DateTime? _userDateOfBirth;

        public string UserName
        {
            get { return _userName; }
            set { Set(() => UserName, ref _userName, value); }
        }

        public bool IsUserValidated
        {
            get { return _isUserValidated; }
            set { Set(() => IsUserValidated, ref _isUserValidated, value); }
        }

        public DateTime? UserDateOfBirth
        {
            get { return _userDateOfBirth; }
            set { Set(() => UserDateOfBirth, ref _userDateOfBirth, value); }
        }

        private RelayCommand<object> _changePasswordCommand;
        public RelayCommand<Object> ChangePasswordCommand
        {
            get
            {
                return _changePasswordCommand ?? (_changePasswordCommand = new RelayCommand<Object>(ChangeUserPassword));
            }
        }

        public ValidateVesselUserViewModel() : base("Authentication", "Authentication", icon: null)
        {
            AddValidationRules();
            base.Closed += ClosedValidateUser;
            GetCurrentUser();
        }

        private async Task GetCurrentUser()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var _token = CreateCurrentCancelationToken();

            VesselCrewMember userCrew = null;
            VesselUserMain user = null; 
            try
            {
                user = await VMService.DataService.SSSharedAPI.GetCurrentVeselUser(_token).WithCatchCancellation();
                if (user is not null)
                {
                    
                    // The crew lookup runs when either the crew id or the crew id type is present,
                    // and both are passed on.
                    if (!string.IsNullOrWhiteSpace(user.CrewId) || !string.IsNullOrWhiteSpace(user.CrwIdTp))
                    {
                        userCrew = await VMService.DataService.CrewingDataserviceAPI.GetCrewMemberDetailByPCNNumber(user.CrewId,user.CrwIdTp,_token).WithCatchCancellation();
                    }
                }
            }
            catch(OperationCanceledException)
            {
            }
            UserName = user is not null ? user.UserDisplayName : "";
            // A null crew result, whether none was found or the lookup was cancelled, leaves the
            // date check out, so the dialog opens on the password stage.
            IsUserValidated = userCrew is null;
            RemoveIsBusy();
            RaiseCommandChanges();
        }

        /// <summary>
        /// The same command serves both stages. In the date stage the parameter is ignored; in the
        /// password stage it must be a List&lt;object&gt; of two PasswordBox items, and the first
        /// box's password is the one saved.
        /// </summary>
        private void ChangeUserPassword(object parameter)
        {            
            if (!IsUserValidated)
            {
                if (Validate())
                {
                    ValidateSecurityQuestion();
                }
            }
            else if (parameter is not null)
            {
                List<PasswordBox> _passwordList = new();

                foreach (var paramter in parameter as List<object>)
                {
                    _passwordList.Add((PasswordBox)paramter);
                }

                if (ValidatePassword(_passwordList))
                {
                    ChangePassword(_passwordList.FirstOrDefault().Password);
                }
            }
        }
        private async Task ValidateSecurityQuestion()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var _token = CreateCurrentCancelationToken();

            var response = await VMService.DataService.CrewingDataserviceAPI.ValidateUserForVesselLogin(new ValidateUserForVesselLoginRequest() { DateOfBirth = UserDateOfBirth}, _token).WithCatchCancellation();
            RemoveIsBusy();

            // A null response, such as after cancellation, leaves the stage unchanged with no
            // alert; true moves on to the password stage, and false keeps the date stage and shows
            // an error.
            if (response != null)
            {
                IsUserValidated = response.Value;

                if (response == false)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Invalid date of birth.");
                }
            }
        }

        private async Task ChangePassword(string password)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var _token = CreateCurrentCancelationToken();

            var response = await VMService.DataService.SSSharedAPI.ChangeVesselUsrDefaultPassword(password, _token).WithCatchCancellation();

            // The dialog closes whatever the outcome, so a failed save ends the flow with
            // isUserValid still false.
            if (response is not null && response == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Password changed successfully.");
                isUserValid = true;
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Password changing failed.");
            }
          
            Close();
            RemoveIsBusy();
        }

        private void AddValidationRules()
        {
            ValidationRules.Add(nameof(UserDateOfBirth), () =>
            {
                // In the password stage the rule passes, so Validate no longer blocks on the date
                // field.
                if (IsUserValidated)
                {
                    return null;
                }

                if (!UserDateOfBirth.HasValue)
                {
                    return "Date of birth is mandatory.";
                }
                return null;
            });
        }

        private bool ValidatePassword(List<PasswordBox> passwordList)
        {
            var isValid = true;

            // Both boxes must be present and non-blank. The second box's length is tested against
            // eight characters before the two are compared: "abcd1234" in both passes, while
            // "abcd1234" with "abcd12345" fails on the match check.
            if (passwordList is not null && passwordList.Count == 2 && !string.IsNullOrWhiteSpace(passwordList[0].Password) && !string.IsNullOrWhiteSpace(passwordList[1].Password))
            {
                if (passwordList[1].Password.Length < 8)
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
            else
            {
                isValid = false;
                VMService.DialogService.AlertOnUI(MessageType.Error, "Enter valid input details.");
            }
            return isValid;
        }

        private void ClosedValidateUser(object sender, EventArgs e)
        {
            // Reports false whenever the dialog closes without a successful save.
            VMService.SecurityService.ValidateVesselUserLogin(isUserValid);
        }

        public override void Cleanup()
        {
            ResetValidation();
            _changePasswordCommand = null;
            base.Cleanup();
        }
    }
}
