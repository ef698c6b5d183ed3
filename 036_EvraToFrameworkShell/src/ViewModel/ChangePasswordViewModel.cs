/*
 * Handles a change-password form whose command parameter carries three PasswordBox controls, in
 * the order old, new and confirm. The command casts the controls and validates them locally,
 * showing an alert for the first problem it finds. It then sends the old and new passwords to the
 * shared API under a fresh cancellation token while the busy indicator is shown. Finally it
 * reports the outcome and closes the page.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web.UI;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Shell.ViewModel
{
    public class ChangePasswordViewModel : BaseNavigationViewModel
    {
        private RelayCommand<object> _changePasswordCommand;

        public RelayCommand<object> ChangePasswordCommand
        {
            // Created on first access and cached; Cleanup nulls the field so a later access builds
            // a new command.
            get { return _changePasswordCommand ?? (_changePasswordCommand = new RelayCommand<object>(ChangeUserPassword)); }
        }

        public ChangePasswordViewModel() : base("Change Password", "Change Password")
        {
        }

        private void ChangeUserPassword(object parameter)
        {
            if (parameter != null)
            {
                List<PasswordBox> boxes = new System.Collections.Generic.List<PasswordBox>();
                // The parameter must be a List<object> whose items are all PasswordBox controls,
                // since each item is cast directly.
                foreach (var box in parameter as System.Collections.Generic.List<object>)
                {
                    boxes.Add((System.Windows.Controls.PasswordBox)box);
                }

                if (ValidatePassword(boxes))
                {
                    // Index 1 is the new password and index 0 the old one, matching the argument
                    // order of ChangeUserPasswordAsync.
                    ChangeUserPasswordAsync(boxes[1].Password, boxes[0].Password);
                }
            }
        }

        private bool ValidatePassword(List<PasswordBox> passwordList)
        {
            bool isValid = true;

            // Requires exactly three non-blank entries; anything else gets the generic input
            // alert.
            if (passwordList != null && passwordList.Count == 3 &&
                !string.IsNullOrWhiteSpace(passwordList[0].Password) &&
                !string.IsNullOrWhiteSpace(passwordList[1].Password) &&
                !string.IsNullOrWhiteSpace(passwordList[2].Password))
            {
                // The checks run in order and stop at the first failure: new equal to old, then
                // new shorter than 8 characters (7 fails, 8 passes), then a confirm mismatch.
                if (passwordList[0].Password.Equals(passwordList[1].Password))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Error, "New password can not be same as old password.");
                }
                else if (passwordList[1].Password.Length < 8)
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Minimum 8 character required for new password.");
                }
                else if (!passwordList[1].Password.Equals(passwordList[2].Password))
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

        private async Task ChangeUserPasswordAsync(string newPassword, string oldPassword)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Starts as false, so a cancelled call is still reported as a failure below; only a
            // null result from the API skips the alert and leaves the page open.
            bool? result = false;
            AddIsBusy();

            try
            {
                result = await this.VMService.DataService.SSSharedAPI.ChangeUserPassword(new ChangeUserPasswordRequest()
                {
                    Password = newPassword,
                    OldPassword = oldPassword
                }, token);
            }
            catch (OperationCanceledException)
            {
                //just eat it.
            }
            finally
            {
                // The busy count is released whether the call completes, is cancelled or throws.
                RemoveIsBusy();
            }

            if (result.HasValue)
            {
                if (result == true)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Password changed successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Password changing failed.");
                }

                // Any non-null result, success or failure, clears the dirty flag and closes the
                // page.
                ClearIsDirty();
                this.Close();
            }
        }

        public override void Cleanup()
        {
            _changePasswordCommand = null;
            base.Cleanup();
        }
    }
}
