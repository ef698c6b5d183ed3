/*
 * Runs a change-PIN dialog that checks the user's date of birth and a temporary PIN before saving
 * a new four-character PIN. The constructor registers the date-of-birth rule, hooks the Closed
 * event and starts loading the temporary PIN and birth date without awaiting it. ChangePinCommand
 * passes three password boxes through Validate and ValidatePin, and ChangeUserPinAsync saves the
 * PIN and closes on success. On close, ClosedValidateUser either hands over to the password-dialog
 * callback or reports the outcome to the security service, depending on _isUserValid and the
 * default-password flag.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using System.Windows.Controls;
using EvraTo.Framework.Common.Services;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Shell.ViewModel
{
    public class ValidateVesselUserPinViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Holds the constructor's validateVesselUserLogin argument and is invoked with the
        /// default-password flag when a password change must follow the PIN change.
        /// </summary>
        public Action<bool> OpenChangePasswordDialog;
        bool _isUserValid;
        bool _isDefaultUserPassword;
        /// <summary>
        /// Server record with the temporary PIN and date of birth; it stays null until the load
        /// finishes, or for good if the load is cancelled, and both checks that read it are skipped
        /// while it is null.
        /// </summary>
        UserTempPinResponse _userTempPinResponse;
        DateTime? _userDateOfBirth;

        public DateTime? UserDateOfBirth
        {
            get { return _userDateOfBirth; }
            set { Set(() => UserDateOfBirth, ref _userDateOfBirth, value); }
        }

        private RelayCommand<object> _changePinCommand;
        public RelayCommand<object> ChangePinCommand
        {
            get
            {
                return _changePinCommand ?? (_changePinCommand = new RelayCommand<object>(ChangeUserPin));
            }
        }

        public ValidateVesselUserPinViewModel(bool isDefaultPassword, Action<bool> validateVesselUserLogin, INavigationContext navigationContext) : base("Change PIN", "Change PIN", icon: null)
        {
            AddValidationRules();
            base.Closed += ClosedValidateUser;
            _isDefaultUserPassword = isDefaultPassword;
            OpenChangePasswordDialog = validateVesselUserLogin;
            GetDobAndTempPin();
        }

        /// <summary>
        /// Expects a List&lt;object&gt; of three PasswordBox items in the order temporary, new,
        /// confirm. The &amp;&amp; stops at Validate, so a bad date of birth shows no PIN alerts
        /// and saves nothing.
        /// </summary>
        private void ChangeUserPin(object parameter)
        {
            if (parameter is not null)
            {
                List<PasswordBox> _passwordList = new();

                foreach (var paramter in parameter as List<object>)
                {
                    _passwordList.Add((PasswordBox)paramter);
                }

                if (Validate() && ValidatePin(_passwordList))
                {
                    ChangeUserPinAsync(_passwordList[0].Password, _passwordList[1].Password);
                }
            }
        }

        private bool ValidatePin(List<PasswordBox> pinList)
        {
            if (pinList is null || pinList.Count < 3 || string.IsNullOrWhiteSpace(pinList[0].Password) || string.IsNullOrWhiteSpace(pinList[1].Password) || string.IsNullOrWhiteSpace(pinList[2].Password))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Enter valid input details.");
                return false;
            }

            var tempUserPin = pinList[0].Password;
            var newUserPin = pinList[1].Password;
            var confirmUserPin = pinList[2].Password;

            // The order decides the message: temporary "1234" with new "1234" is reported as a
            // repeat even though its length is fine.
            if (tempUserPin.Equals(newUserPin))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "New PIN can not be same as Temporary PIN.");
                return false;
            }
            // Only the length is checked, so any four characters pass this step, while "12345"
            // fails here.
            if (newUserPin.Length != 4)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "PIN should be 4 digit only.");
                return false;
            }

            if (!newUserPin.Equals(confirmUserPin))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "New PIN not matching with confirm PIN.");
                return false;
            }

            // The temporary PIN is compared only when the server supplied one; otherwise any
            // non-blank value passes and is sent as OldPin.
            if (_userTempPinResponse is not null && !string.IsNullOrWhiteSpace(_userTempPinResponse.TempPin) && _userTempPinResponse.TempPin != tempUserPin)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Temporary PIN is incorrect.");
                return false;
            }
            return true;
        }

        private async Task GetDobAndTempPin()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var _token = CreateCurrentCancelationToken();
            try
            {
                _userTempPinResponse = await VMService.DataService.CrewOnboardAPI.GetUserTempPinAndDOB(_token).WithCatchCancellation();
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        private async Task ChangeUserPinAsync(string tempUserPin, string newUserPin)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var _token = CreateCurrentCancelationToken();
            SaveUserPinRequest saveUserPinRequest = new SaveUserPinRequest() { OldPin = tempUserPin, NewPin = newUserPin };
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<SaveUserPinRequest> response = null;
            try
            {
                response = await VMService.DataService.CrewOnboardAPI.ChangeUserPin(saveUserPinRequest, _token).WithCatchCancellation();
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A null response covers both a cancelled call and a failed one; the dialog then stays
            // open so the user can try again.
            if (response is not null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "PIN changed successfully.");
                // Set before Close so that ClosedValidateUser sees the success.
                _isUserValid = true;
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to change PIN.");
                return;
            }
            Close();
        }

        private void RaiseOpenChangePasswordDialog()
        {
            if (OpenChangePasswordDialog != null)
            {
                OpenChangePasswordDialog(_isDefaultUserPassword);
            }
        }

        private void AddValidationRules()
        {
            AddPropertyValidation(() => UserDateOfBirth, ValidateUserDateOfBirth);
        }

        /// <summary>
        /// An empty string means valid. Only the Date parts are compared, so an entry of 1990-05-01
        /// 14:00 matches a stored 1990-05-01. When the server gave no date, any entered date is
        /// accepted.
        /// </summary>
        private string ValidateUserDateOfBirth()
        {
            if (!UserDateOfBirth.HasValue)
            {
                return "Date of birth is mandatory.";
            }
            else if (_userTempPinResponse is not null)
            {
                if (_userTempPinResponse.DateOfBirth.HasValue)
                {
                    if (_userTempPinResponse.DateOfBirth.Value.Date != _userDateOfBirth.Value.Date)
                    {
                        return "Invalid date of birth.";
                    }
                }
            }
            return string.Empty;
        }

        private void ClosedValidateUser(object sender, EventArgs e)
        {
            // Closing without a successful save leaves _isUserValid false, so the security service
            // is told false. A pending default password is handed on only after success.
            if (_isUserValid && _isDefaultUserPassword)
            {
                RaiseOpenChangePasswordDialog();
            }
            else
            {
                VMService.SecurityService.ValidateVesselUserLogin(_isUserValid);
            }
        }

        public override void Cleanup()
        {
            ResetValidation();
            // Dropping the cached command means a later read of ChangePinCommand builds a new one.
            _changePinCommand = null;
            base.Cleanup();
        }
    }
}
