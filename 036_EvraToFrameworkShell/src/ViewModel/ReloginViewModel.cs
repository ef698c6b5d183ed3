/*
 * Re-login screen that pre-fills the user name and picks Windows or user-name/password
 * authentication, with Windows authentication forced off in vessel view. LoginCommand runs an
 * asynchronous login through the security service. Success closes the view; failure leaves it open
 * and raises IsLoginFailed and LoginFailedMessage. Closing while still logged out first asks the
 * user to confirm logging out.
 */
namespace EvraTo.Framework.Shell.ViewModel
{
    using System.Linq;
    using System.Security.Cryptography;
    using System.Windows.Controls;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using Microsoft.Practices.ServiceLocation;
    using System.Linq.Expressions;
    using System;

    public class ReloginViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _userName;

        private bool _usesWindowAuthentication;
        private RelayCommand<PasswordBox> _loginCommand;
        /// <summary>
        /// Stays true until the first login attempt, so no failure is reported before the user
        /// tries.
        /// </summary>
        bool _isInitialLoad = true;

        #endregion

        #region Properies       
        public bool IsLoginFailed
        {
            get
            {
                // True only after an attempt has been made and the session is still not logged in.
                return !_isInitialLoad && !(VMService.SecurityService.IsLoggedIn);
            }
        }
        public string LoginFailedMessage
        {
            get
            {
                // Shows the description of the last entry in the logger's InfoLogs.
                return ServiceLocator.Current.GetInstance<ILoggerService>().InfoLogs.LastOrDefault().Description;
            }
        }
        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        /// <value>
        /// The user name.
        /// </value>
        public string UserName
        {
            get
            {
                return this._userName;
            }
            set
            {
                // A changed name re-evaluates CanLogin so the button enables or disables.
                if (Set(() => this.UserName, ref this._userName, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [uses window authentication].
        /// </summary>
        /// <value>
        /// <c>true</c> if [uses window authentication]; otherwise, <c>false</c>.
        /// </value>
        public bool UsesWindowAuthentication
        {
            get
            {
                return this._usesWindowAuthentication;
            }
            set
            {
                // Any change of mode resets UserName to the Windows account name.
                if (Set(() => this.UsesWindowAuthentication, ref this._usesWindowAuthentication, value))
                {
                    this.UserName = Environment.UserName;
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Gets the login command.
        /// </summary>
        public RelayCommand<PasswordBox> LoginCommand
        {
            get
            {
                return this._loginCommand ?? (this._loginCommand = new RelayCommand<PasswordBox>(Login, CanLogin));
            }
        }
        #endregion

        #region Constructor

        /// <summary> 
        /// Initializes a new instance of the <see cref="ReloginViewModel" /> ViewModel 
        /// </summary> 
        public ReloginViewModel()
            : base("Login", "Login", true, null)
        {
            // The mode is set before UserName, so LoggedInUser replaces the Windows name that the
            // UsesWindowAuthentication setter writes.
            if (IsVesselView)
            {
                this.UsesWindowAuthentication = false;
            }
            else
            {
                this.UsesWindowAuthentication = VMService.SecurityService.UsesWindowsAuthentication;
            }
            this.UserName = VMService.SecurityService.LoggedInUser;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Only a user name is required; the password may be empty, as it is unused with Windows
        /// authentication.
        /// </summary>
        private bool CanLogin(PasswordBox password)
        {
            return !string.IsNullOrWhiteSpace(this.UserName);
        }

        private void Login(PasswordBox password)
        {
            if (_isInitialLoad)
            {
                // Clearing the flag before the attempt lets IsLoginFailed report its outcome.
                _isInitialLoad = false;
            }
            if (this.CanLogin(password))
            {
                this.DoLogin(password.Password);
            }
        }

        private async void DoLogin(string password)
        {
            AddIsBusy();

            // Windows authentication uses the parameterless Login; otherwise the name and password
            // are passed.
            var result = this.UsesWindowAuthentication ? await VMService.SecurityService.Login() : await VMService.SecurityService.Login(this.UserName, password, false);

            RemoveIsBusy();

            if (result)
            {
                this.Close();
            }
            RaisePropertyChanged<bool>(() => IsLoginFailed);
            RaisePropertyChanged<string>(() => LoginFailedMessage);
            // Writes the field directly, bypassing the setter, so UserName is not reset and no
            // change notification is raised.
            _usesWindowAuthentication = VMService.SecurityService.UsesWindowsAuthentication;
        }

        /// <summary>
        /// Closes this instance.
        /// </summary>
        public override void Close()
        {
            // With no active session, closing requires confirmation; Yes calls
            // ValidateVesselUserLogin(false) and closes, while No or dismissing keeps the view
            // open.
            if (!VMService.SecurityService.IsLoggedIn)
            {
                this.VMService.DialogService.Confirm(new DialogParameters()
                {
                    Content = "Are you sure you want to logout?" + "\r\n You will lose all unsaved data.",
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
            {
                base.Close();
            }
        }
        #endregion

        #region Overrides

        /// <summary> 
        /// Raises the can-execute changes of the commands 
        /// </summary> 
        public override void RaiseCommandChanges()
        {
            // Checks the field so the command is not created just to raise its change event.
            if (this._loginCommand != null)
            {
                this.LoginCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary> 
        /// Cleanups this instance. 
        /// </summary> 
        public override void Cleanup()
        {
            // Drops the cached command so a later get builds a new one.
            this._loginCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
