/*
 * Drives a login screen. It holds the user name, Windows-authentication flag and failure text that
 * the view binds to, and sends login attempts through VMService.SecurityService. The constructor
 * picks the authentication mode, preloads the user name and any Windows error, and subscribes to
 * the service's LoginChanged and ValidateLogedInUser events and to a messenger token about rejoin
 * details. LoginCommand runs Login, which may ask for confirmation before DoLogin calls the
 * service. The service's validation event then works out the error text, calls RemoveIsBusy and
 * closes the screen on success, and Cleanup detaches the service events.
 */
using CefSharp;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Spire.Doc;
using Spire.Doc.Documents;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.Shell.ViewModel
{
    public class LoginViewModel : BaseNavigationViewModel
    {
        
        #region Fields

        /// <summary>
        /// Password box from the latest Login call, kept so VerifyUserRejoiningDetail can blank it;
        /// Cleanup drops it.
        /// </summary>
        private PasswordBox _userPassword;
        private string _loginHelpGuideLink;
        private bool _isLoginFailed;
        public string _loginFailedMessage;
        private string _userName;
        private bool _usesWindowAuthentication;
        private bool _isRelogin;
        /// <summary>
        /// Stays true until the first Login call, and while true GetLoginErrorMessage never reports
        /// a failure, so no error shows before the user has tried.
        /// </summary>
        private bool _isInitialLoad = true;
        private bool _isUserRejoinMessageVisible;
        private bool _showLoginHelpGuideLink;

        #endregion
       #region Properties
        
        public bool IsLoginFailed
        {
            get { return _isLoginFailed; }
            set { Set(() => IsLoginFailed, ref _isLoginFailed, value); }
        }

        
        public string LoginFailedMessage
        {
            get { return _loginFailedMessage; }
            set { Set(() => LoginFailedMessage, ref _loginFailedMessage, value); }
        }

       
        public string UserName
        {
            get { return _userName; }
            set
            {
                // Set returns true only on a real change, so the login command is re-evaluated
                // only then.
                if (Set(() => UserName, ref _userName, value))
                {
                    OnUserNameChanged();
                }
            }
        }

        
        public bool UsesWindowAuthentication
        {
            get { return _usesWindowAuthentication; }
            set
            {
                // The change handler also overwrites UserName with the current Windows account
                // name, whichever way the flag flips.
                if (Set(() => UsesWindowAuthentication, ref _usesWindowAuthentication, value))
                {
                    OnUsesWindowAuthenticationChanged();
                }
            }
        }

      
        /// <summary>
        /// Read live from the security service and never stored, so the view sees changes only when
        /// this class raises PropertyChanged for it.
        /// </summary>
        public bool IsLoggedIn { get { return VMService.SecurityService.IsLoggedIn; } }

        public bool IsUserRejoinMessageVisible
        {
            get { return _isUserRejoinMessageVisible; }
            set { Set(() => IsUserRejoinMessageVisible, ref _isUserRejoinMessageVisible, value); }
        }

        /// <summary>
        /// No setter; the value is set only in the constructor, and only in vessel view.
        /// </summary>
        public bool ShowLoginHelpGuideLink
        {
            get { return _showLoginHelpGuideLink; }
        }
        #endregion

        #region Commands

        private RelayCommand<PasswordBox> _loginCommand;
        public RelayCommand<PasswordBox> LoginCommand
        {
            get
            {
                // Built lazily with CanLogin as its guard; Cleanup nulls the field so a later read
                // builds a new command.
                return
                    _loginCommand ??
                    (_loginCommand = new RelayCommand<PasswordBox>(p => Login(p), CanLogin));
            }
        }

        private RelayCommand _helpGuideCommand;

        public RelayCommand HelpGuideCommand
        {
            get
            {
                return _helpGuideCommand ?? (_helpGuideCommand = new RelayCommand(NavigateToLoginHelpGuilde));
            }
        }
        #endregion

        public LoginViewModel(bool isRelogin)
            : base("Login")
        {
            _isRelogin = isRelogin;

            // In vessel view Windows authentication is forced off and the help link comes from the
            // LoginHelpGuideLink app setting; the link is shown only when that setting is not
            // blank.
            if (IsVesselView)
            {
                UsesWindowAuthentication = false;
                _loginHelpGuideLink = ConfigurationManager.AppSettings["LoginHelpGuideLink"];
                _showLoginHelpGuideLink = !string.IsNullOrWhiteSpace(_loginHelpGuideLink);
                // Raised by hand because the property has no setter to do it.
                RaisePropertyChanged(() => ShowLoginHelpGuideLink);
            }
            else
                UsesWindowAuthentication = VMService.SecurityService.UsesWindowsAuthentication;

            // Runs after the mode is chosen, so it replaces any Windows account name that the
            // UsesWindowAuthentication handler just put into UserName.
            UserName = VMService.SecurityService.LoggedInUser;
            // A stored Windows error is shown at once, bypassing _isInitialLoad, except in vessel
            // view.
            if(!IsVesselView && !string.IsNullOrWhiteSpace(VMService.SecurityService.WindowsAuthError))
            {
                IsLoginFailed = true;
                LoginFailedMessage = VMService.SecurityService.WindowsAuthError;
            }
            VMService.SecurityService.ValidateLogedInUser += SecurityService_ValidateLogedInUser;
            VMService.SecurityService.LoginChanged += SecurityServiceOnLoginChanged;
            Messenger.Default.Register<bool>(this, "VerifyUserRejoinDetailToken", VerifyUserRejoiningDetail);
        }

        private void GetLoginErrorMessage()
        {
            // Failure is flagged only after an attempt, while nobody is logged in and no rejoin
            // notice shows. Example: after one attempt, not logged in, notice hidden gives true;
            // the same with the notice visible gives false.
            IsLoginFailed = !_isInitialLoad && !VMService.SecurityService.IsLoggedIn && !IsUserRejoinMessageVisible;
            if (IsLoginFailed)
            {
                // The message is the description of the last logger entry whose level is not Info;
                // with no such entry control falls to the final assignment.
                if (ServiceLocator.Current.GetInstance<ILoggerService>().InfoLogs != null &&
                    ServiceLocator.Current.GetInstance<ILoggerService>().InfoLogs.Any(x => x.Level != NLog.LogLevel.Info))
                {
                    LoginFailedMessage = ServiceLocator.Current.GetInstance<ILoggerService>()
                        .InfoLogs.Last(x => x.Level != NLog.LogLevel.Info)
                        .Description;
                    return;
                }
            }
            // Keeps the current text while the rejoin notice shows and clears it otherwise, so a
            // failure with no non-Info log entry has no message.
            LoginFailedMessage = IsUserRejoinMessageVisible ? LoginFailedMessage : null;
        }

        private void SecurityServiceOnLoginChanged(object sender, EventArgs eventArgs)
        {
            RaisePropertyChanged(() => IsLoggedIn);
            GetLoginErrorMessage();
        }

        /// <summary>
        /// Handles the service's validation result: refreshes the bindings, calls RemoveIsBusy to
        /// pair with AddIsBusy in DoLogin, and closes the screen if a user is now logged in.
        /// </summary>
        private void SecurityService_ValidateLogedInUser(EventArgs args)
        {
            GetLoginErrorMessage();

            RaisePropertyChanged(() => IsLoggedIn);
            RaisePropertyChanged(() => IsLoginFailed);
            RaisePropertyChanged(() => LoginFailedMessage);
            RemoveIsBusy();
            if (IsLoggedIn)
                Close();
            // Written to the field, not the property, so UserName is not overwritten and no change
            // notice is raised.
            _usesWindowAuthentication = VMService.SecurityService.UsesWindowsAuthentication;
        }

        private bool CanLogin(PasswordBox password)
        {
            return !string.IsNullOrWhiteSpace(UserName);
        }

        private async Task Login(PasswordBox password)
        {
            // The first attempt ends the initial-load state so later failures can be reported.
            if(_isInitialLoad)
                _isInitialLoad = false;

            _userPassword = password;
            if (CanLogin(password))
            {
                // If a user is already logged in and CheckCanLogin returns false, the user must
                // confirm losing unsaved data; answering No leaves everything as it was.
                if (IsLoggedIn && !VMService.SecurityService.CheckCanLogin())
                {
                    VMService.DialogService.Confirm(new DialogParameters
                    {
                        Content = "Are you sure you want to logout? You will lose all unsaved data.",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = value =>
                        {
                            if (value == true)
                                DoLogin(password.Password);
                        }
                    });
                }
                else
                {
                    await DoLogin(password.Password);
                }
            }
        }

        private async Task DoLogin(string password)
        {
            // Busy state is cleared by SecurityService_ValidateLogedInUser, not by this method.
            AddIsBusy();
            bool result;
            // Windows mode calls the parameterless Login; otherwise the typed name and password go
            // to the service with false as the third argument.
            if (UsesWindowAuthentication)
            {
                result = await VMService.SecurityService.Login();
            }
            else
            {
                result = await VMService.SecurityService.Login(UserName, password, false);

            }

            RaisePropertyChanged(() => IsLoggedIn);
            RaisePropertyChanged(() => IsLoginFailed);
            RaisePropertyChanged(() => LoginFailedMessage);

            // Resynced through the field, as in SecurityService_ValidateLogedInUser, to avoid the
            // setter's UserName reset.
            _usesWindowAuthentication = VMService.SecurityService.UsesWindowsAuthentication;
        }

        private void OnUserNameChanged()
        {
            RaiseCommandChanges();
        }

        private void OnUsesWindowAuthenticationChanged()
        {
            UserName = Environment.UserName;
            RaiseCommandChanges();
        }

        /// <summary>
        /// True shows the rejoin notice and blanks a non-empty stored password; false hides the
        /// notice. While it shows, GetLoginErrorMessage does not flag failure.
        /// </summary>
        private void VerifyUserRejoiningDetail(bool isValid)
        {
            if (isValid)
            {
                IsUserRejoinMessageVisible = true;
                if (_userPassword != null && !string.IsNullOrWhiteSpace(_userPassword.Password))
                    _userPassword.Password = null;
            }
            else
                IsUserRejoinMessageVisible = false;
        }

        private void NavigateToLoginHelpGuilde()
        {
            // Passes the configured link to Process.Start; _loginHelpGuideLink is assigned only in
            // vessel view.
            Process.Start(_loginHelpGuideLink);
        }

        public override void RaiseCommandChanges()
        {
            // Checks the field so that reading LoginCommand here does not recreate a command that
            // was never built or was released by Cleanup.
            if(_loginCommand != null)
                LoginCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        public override void Close()
        {
            // Closing a relogin screen while nobody is logged in needs confirmation; on Yes
            // ValidateVesselUserLogin(false) runs before the screen closes, and on No it stays
            // open.
            if(!VMService.SecurityService.IsLoggedIn && this._isRelogin)
            {
                VMService.DialogService.Confirm(new DialogParameters
                {
                    Content = "Are you sure you want to logout?\r\n You will lose all unsaved data.",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = value =>
                    {
                        if (value == true)
                        {
                            VMService.SecurityService.ValidateVesselUserLogin(false);
                            base.Close();
                        }
                    }
                });
            }
            else
                base.Close();

        }

        /// <summary>
        /// LoginChanged and ValidateLogedInUser are detached here. Cleanup also clears the stored Windows error and
        /// resets the relogin count so the next login screen starts fresh.
        /// </summary>
        public override void Cleanup()
        {
            // Nulling the command fields means their properties build fresh commands if read
            // again.
            _loginCommand = null;
            if (_userPassword != null)
            {
                _userPassword = null;
            }
            VMService.SecurityService.LoginChanged -= SecurityServiceOnLoginChanged;
            VMService.SecurityService.ValidateLogedInUser -= SecurityService_ValidateLogedInUser;
            VMService.SecurityService.ClearWindowLoginErrorMessage();
            VMService.SecurityService.ResetReloginCount();
            _helpGuideCommand = null;
            base.Cleanup();
        }
    }
}
