/*
 * Lets a user re-enter credentials and reports the outcome to whoever opened the view. Refresh
 * takes a dictionary whose "Action" entry becomes the OnSuccessfulLogin callback. LoginCommand is
 * enabled while UserName is non-blank and runs UserLogin. UserLogin checks the credentials either
 * through the Omni service API with encrypted values or through the security service, depending on
 * the "OrderAuthorizationConfig" app setting. On success the callback gets true and the view
 * closes after save, while Close hands the callback false.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;
using System.Windows.Controls;
using System.Windows.Threading;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    public class UserLoginViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        /// <summary>
        /// Receives the login outcome: true from UserLogin on success, false from Close; assigned
        /// in Refresh and cleared in Cleanup.
        /// </summary>
        public Action<bool> OnSuccessfulLogin;
        /// <summary>
        /// Set from the "ViewModelName" entry of the Refresh dictionary.
        /// </summary>
        private Common.Model.ModulesForAdhocAuthentication _viewModelName;
        /// <summary>
        /// Set to true by a rejected check or by any exception during the check, and to false by an
        /// accepted check.
        /// </summary>
        private bool _isLoginFailed;
        private string _userName;
        public bool IsLoginFailed
        {
            get => _isLoginFailed;
            set => Set(() => IsLoginFailed, ref _isLoginFailed, value);
        }
        public string UserName 
        {
            get => _userName;
            set => Set(() => UserName, ref _userName, value);
        }

        private RelayCommand<PasswordBox> _loginCommand;
        

        public UserLoginViewModel() : base("Login", "Login")
        {
            // Sample values so the designer shows a user name and the failed-login state.
            if (IsInDesignMode)
            {
                UserName = VMService.SecurityService.LoggedInUser;
                IsLoginFailed = true;
            }
        }

        public RelayCommand<PasswordBox> LoginCommand
        {
            get
            {
                // Created on first access and then reused; CanLogin decides whether it is enabled.
                return _loginCommand ?? (_loginCommand = new RelayCommand<PasswordBox>(Login, CanLogin));
            }
        }

        protected override void Initialise()
        {
            // Pre-fills the logged-in user, then raises CanExecuteChanged so bound controls
            // re-evaluate CanLogin against the new name.
            UserName = VMService.SecurityService.LoggedInUser;
            if (LoginCommand != null)
            {
                LoginCommand.RaiseCanExecuteChanged();
            }
            base.Initialise();
        }

        protected override void Refresh(object parameter)
        {
            // Only a dictionary updates the callback; the casts throw if either key is missing or
            // holds the wrong type.
            if(parameter is Dictionary<string, object> tempParam)
            {
                _viewModelName = (ModulesForAdhocAuthentication)tempParam["ViewModelName"];
                OnSuccessfulLogin =(Action<bool>)tempParam["Action"];
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Only the user name is checked, so a blank password still enables the command.
        /// </summary>
        public bool CanLogin(PasswordBox password)
        {
            return !string.IsNullOrWhiteSpace(UserName);
        }

        private async void Login(PasswordBox password)
        {
            // Checked again here so a direct execution still needs a user name.
            if (CanLogin(password))
            {               
                await UserLogin(UserName, password);
            }
        }

        public override void Close()
        {
            base.Close();
            if(OnSuccessfulLogin != null)
            {
                OnSuccessfulLogin(false);
            }
        }

        /// <summary>
        /// Only the exact, case-sensitive setting value "OmniAPI" selects the API path; any other
        /// value, including null, uses the local security service with plain-text values.
        /// </summary>
        private async Task UserLogin(string _userName, PasswordBox _password)
        {
            string _orderAuthorizationConfigType = Common.DataServices.EndPoints.GetAppSetting("OrderAuthorizationConfig");
            AddIsBusy();
            try { 
                if(_orderAuthorizationConfigType == "OmniAPI") 
                {
                    var _apiResult = VMService.DataService.OmniServiceApi;
                    var username = Common.Helpers.SecurityDecryptor.Encrypt(UserName);
                    var userpassword = Common.Helpers.SecurityDecryptor.Encrypt(_password.Password);
                    IsLoginFailed = !await _apiResult.ReAuthenticateUser(username, userpassword, System.Threading.CancellationToken.None);
                }
                else
                {
                    IsLoginFailed = !VMService.SecurityService.CheckValidLogin(UserName, _password.Password);
                }
            }
            catch (Exception)
            {
                IsLoginFailed = true;
            }
            // Runs after the catch, so the busy count drops on both the success and the failure
            // path.
            RemoveIsBusy();

            // The callback is invoked before the view is closed.
            if (!IsLoginFailed)
            {
                OnSuccessfulLogin(true);
                CloseAfterSave();
            }
        }

        public override void Cleanup()
        {
            if(_loginCommand != null)
            {
                _loginCommand = null;
            }
            if(OnSuccessfulLogin != null)
            {
                OnSuccessfulLogin = null;
            }
            base.Cleanup();
        }
    }
}
