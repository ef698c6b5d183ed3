/*
 * Coordinates the application shell. It builds the navigator and header view models, subscribes to
 * security, module and help service events and to messenger messages, and steers login,
 * vessel-user checks, notifications and the startup home view. An AppInitialisedMessage starts
 * Login, which shows the configured login screen. The security service then calls back through
 * LoginChanged, which connects or disconnects the notification service, and
 * ValidateVesselDefaultLogin, which checks the user, site, temporary PIN and default password and
 * reports the result through ValidateVesselUserLogin. It also raises ModulesLoaded, which starts
 * the timers and navigates home. Incoming notifications are queued on the UI dispatcher and handed
 * to the header bar, and Cleanup stops the timers and detaches handlers.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Linq;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Chat;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Windows.Threading;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Shell.View;

using EventArgs = System.EventArgs;
using User = EvraTo.DataServices.Shared.Contracts.Common.User;
using SiteInfo = EvraTo.Framework.Common.Model.SharedAPI.SiteInfo;

namespace EvraTo.Framework.Shell.ViewModel
{
    public class ShellViewModel : BaseViewModel
    {
        #region Field Members

        /// <summary>
        /// Read from the IsDbDrivenMenu app setting in the constructor and copied to the navigator
        /// there, so a later change is not pushed to it.
        /// </summary>
        private bool _isDbMenu;

        private ContentViewModel _contentViewModel;
        private readonly NavigatorViewModel _navigationBar;
        private HeaderViewModel _headerBar;
        private DownloadedDocumentsViewModel _documentDownload;
        private bool _isUserLoggedIn;
        private TaskMessageCollectionViewModel _taskMessages;
        private DispatcherTimer _notificationRefreshTimer;
        private DispatcherTimer _checkPendingNotificationTimer;
        private NotificationServiceStatus _notificationServiceStatus;
        private string _shipsureIcon;

        #endregion

        #region Properties
        public bool IsDbMenu
        {
            get => _isDbMenu;
            set => Set(() => IsDbMenu, ref _isDbMenu, value);
        }

        /// <summary>
        /// Resolved from the service locator on first read and cached in the field after that.
        /// </summary>
        public ContentViewModel ContentViewModel => _contentViewModel ?? (_contentViewModel = ServiceLocator.Current.GetInstance<ContentViewModel>());
        public NavigatorViewModel NavigationBar => _navigationBar;
        public HeaderViewModel HeaderBar => _headerBar;
        public DownloadedDocumentsViewModel DocumentDownload => _documentDownload ?? (_documentDownload = ServiceLocator.Current.GetInstance<DownloadedDocumentsViewModel>());

        public bool IsUserLoggedIn
        {
            get => _isUserLoggedIn;
            set
            {
                // Set returns true only when the value actually changes, so the dependent
                // IsUserLoggedInInVesselApplication is raised only then.
                if (Set(() => IsUserLoggedIn, ref _isUserLoggedIn, value))
                {
                    RaisePropertyChanged(() => IsUserLoggedInInVesselApplication);
                }
            }
        }

        /// <summary>
        /// True only when a user is logged in and the shell runs in the vessel view.
        /// </summary>
        public bool IsUserLoggedInInVesselApplication => _isUserLoggedIn && IsVesselView;

        public TaskMessageCollectionViewModel TaskMessages
        {
            get => _taskMessages;
            set => Set(() => TaskMessages, ref _taskMessages, value);
        }

        public DispatcherTimer NotificationRefreshTimer
        {
            get => _notificationRefreshTimer;
            set => Set(() => NotificationRefreshTimer, ref _notificationRefreshTimer, value);
        }

        public DispatcherTimer CheckPendingNotificationTimer
        {
            get => _checkPendingNotificationTimer;
            set => Set(() => CheckPendingNotificationTimer, ref _checkPendingNotificationTimer, value);
        }

        public NotificationServiceStatus NotificationServiceStatus
        {
            get => _notificationServiceStatus;
            set => Set(() => NotificationServiceStatus, ref _notificationServiceStatus, value);
        }

        public string ShipSureIcon
        {
            get => _shipsureIcon;
            set => Set(() => ShipSureIcon, ref _shipsureIcon, value);
        }

        /// <summary>
        /// The RaiseTicketEnabled setting must exist and convert to true, and the option is hidden
        /// in the vessel view whatever the setting says.
        /// </summary>
        public bool ShowRaiseTicket => ConfigurationManager.AppSettings.Get("RaiseTicketEnabled") != null && Convert.ToBoolean(ConfigurationManager.AppSettings.Get("RaiseTicketEnabled")) && !IsVesselView;

        #endregion

        #region Constructor

        public ShellViewModel()
        {
            // Convert.ToBoolean(null) returns false, so a missing IsDbDrivenMenu key means a menu
            // that is not database driven.
            IsDbMenu = Convert.ToBoolean(ConfigurationManager.AppSettings.Get("IsDbDrivenMenu"));

            _navigationBar = ServiceLocator.Current.GetInstance<NavigatorViewModel>();
            _navigationBar.IsDbMenu = IsDbMenu;
            // The navigator calls back here when it adds search menu entries, so the header's
            // search list is kept in step with them.
            _navigationBar.OnSearchMenuListAdded = OnSearchMenuListAdded;
            _headerBar = ServiceLocator.Current.GetInstance<HeaderViewModel>();

            VMService.SecurityService.LoginChanged += SecurityDataServiceOnLoginChanged;
            VMService.SecurityService.LoginFailedEvent += SecurityService_OnLoginFailed;
            VMService.SecurityService.ValidateVesselDefaultLogin += ValidateVesselDefaultLogin;
            VMService.SecurityService.ReloginUser += ReloginUserAfterTokenExpire;
            VMService.ModuleService.ModulesLoaded += OnModulesLoaded;
            VMService.SecurityService.ShowCustomShipsureLoginScreenEvent += SecurityService_ShowCustomShipsureLoginScreenEvent;
            VMService.HelpSectionService.ShowHelpEvent += HelpSectionService_ShowHelpEvent;
            VMService.SecurityService.GetLoginWindowHandler += SecurityService_GetLoginWindow;

            // The application-initialised message is what starts the first login.
            Messenger.Default.Register<AppInitialisedMessage>(this, OnAppInitialised);
            TaskMessages = new TaskMessageCollectionViewModel();
            Messenger.Default.Register<BusinessTaskResponse>(this, RefreshUserTaskMessages);
            Messenger.Default.Register<NotificationServiceStatus>(this, RefreshNotificationserviceStatus);
            Messenger.Default.Register<Notification>(this, ShowNewChatNotification);
            Messenger.Default.Register<NotificationResponse>(this, ShowNewNotification);
            Messenger.Default.Register<Channel>(this, ShowNewChannelNotification);
            // This registration receives only Channel messages sent with the "UnreadMessageCount"
            // token, while the one above receives Channel messages sent without a token.
            Messenger.Default.Register<Channel>(this, "UnreadMessageCount", ShowUnreadChannelCountNotification);

            NotificationServiceStatus = new NotificationServiceStatus();
            NotificationRefreshTimer = new DispatcherTimer();
            NotificationRefreshTimer.Tick += NotificationRefreshTimer_Tick;
            // The setting is a number of hours, so "0.5" gives a 30-minute task refresh interval;
            // the timer starts only in OnModulesLoaded.
            double refreshtimer = Convert.ToDouble(ConfigurationManager.AppSettings.Get("NotificationRefreshTimer"));
            NotificationRefreshTimer.Interval = TimeSpan.FromHours(refreshtimer);
            // Bound to the application dispatcher at background priority and ticking once a minute
            // after OnModulesLoaded starts it.
            CheckPendingNotificationTimer = new DispatcherTimer(DispatcherPriority.Background, Application.Current.Dispatcher);
            CheckPendingNotificationTimer.Interval = TimeSpan.FromMinutes(1);
            // Despite its name, _notificationRefreshTimer_Tick is the handler of the
            // pending-notification timer, while NotificationRefreshTimer_Tick serves the hourly
            // refresh timer.
            CheckPendingNotificationTimer.Tick += _notificationRefreshTimer_Tick;

            ShipSureIcon = ConfigurationManager.AppSettings.Get("Icon");
        }

        /// <summary>
        /// Each request from the security service gets a new OmniLoginViewWindow instance.
        /// </summary>
        private Window SecurityService_GetLoginWindow(object sender, EventArgs args)
        {
            return new OmniLoginViewWindow();
        }

        #endregion
        /// <summary>
        /// Acts only when the identity provider can be used: it shows the failure, logs out of the
        /// provider and then shows the login screen again, so the new prompt comes after the
        /// provider session has ended.
        /// </summary>
        private async void SecurityService_OnLoginFailed(string failedMessage)
        {
            ISecurityService securityService = VMService.SecurityService;
            if (!securityService.CanUseIdentityProvider())
            {
                return;
            }

            VMService.DialogService.AlertOnUI(MessageType.Error, failedMessage);
            await securityService.LogoutIdentityProviderAsync();
            await securityService.ShowLoginScreenBasedOnConfigurationAsync();
        }

        private void SecurityService_ShowCustomShipsureLoginScreenEvent()
        {
            VMService.DialogService.Show("Shell", "LoginView", new LoginViewModel(false));
        }

        private void OnSearchMenuListAdded()
        {
            // Both view models must exist, as the callback can arrive while the header bar is not
            // yet assigned in the constructor.
            if (null != _navigationBar && null != _headerBar)
            {
                _headerBar.SetSearchMenuList(_navigationBar.SearchMenuList);
            }
        }

        private void _notificationRefreshTimer_Tick(object sender, EventArgs e)
        {
            // Runs each minute; the returned task is not awaited, so the tick handler returns at
            // once.
            CheckIfPendingMessage();
        }

        /// <summary>
        /// Asks the notification service to connect only while its ReportRequestList has entries;
        /// with an empty list nothing happens.
        /// </summary>
        private async Task CheckIfPendingMessage()
        {
            if (ServiceLocator.Current.GetInstance<EvraTo.Framework.Common.Services.INotificationService>().ReportRequestList.Any())
            {
                ServiceLocator.Current.GetInstance<EvraTo.Framework.Common.Services.INotificationService>().ForceConnect();
            }
        }
        /// <summary>
        /// The help window this view model created last, reused while a HelpWindow is open.
        /// </summary>
        HelpWindow helpWindow = null;
        private void HelpSectionService_ShowHelpEvent(object sender, EventArgs<string> e)
        {
                // An open help window is pointed at the new address, restored from minimised and
                // focused instead of opening a second one.
                if (IsWindowOpen<HelpWindow>())
                {
                    helpWindow.browser.Address = e.Data;
                    helpWindow.WindowState = WindowState.Normal;
                    helpWindow.Focus();
                }
                else
                {
                    // A new help window fills the primary screen's height and is docked at its
                    // right edge: with a 1920-pixel-wide screen and a 600-pixel-wide window, Left
                    // becomes 1320.
                    helpWindow = new HelpWindow
                    {
                        WindowStartupLocation = WindowStartupLocation.Manual,
                        Height = SystemParameters.PrimaryScreenHeight,
                        Top = 0,
                    };
                    helpWindow.Left = SystemParameters.PrimaryScreenWidth - helpWindow.Width;
                    helpWindow.browser.Address = e.Data;
                    helpWindow.Show();
                }
        }

        /// <summary>
        /// Compares exact types across all of the application's windows, so a window derived from T
        /// does not count as open.
        /// </summary>
        private bool IsWindowOpen<T>() where T : Window
        {
            foreach (var item in Application.Current.Windows)
            {
                if (((Window)item).GetType() == typeof(T))
                {
                    return true;
                }
            }
            return false;
        }
        #region Public Members

        /// <summary>
        /// Shows a session-expired alert; Relogin runs only if the dialog closes with a null or
        /// true result and the security service's ReloginCount is above zero.
        /// </summary>
        private void ReloginUserAfterTokenExpire(string userId, string password, EventArgs args)
        {

            DialogParameters parameters = new DialogParameters
            {
                Content = String.Format($"Session expired. Please login to continue."),
                OkButtonContent = "Ok",
                Header = "Session Expired",
                Closed = value =>
                {
                    if ((value == null || value == true) && VMService.SecurityService.ReloginCount > 0)
                        Relogin();
                }
            };

            VMService.DialogService.Alert(parameters);
        }
        private void ValidateVesselDefaultLogin(string userId, string password, EventArgs args)
        {
            // Only the password is needed by the check.
            ValidateVesselDefaultLoginAsync(password);
        }

        /// <summary>
        /// Every path ends in ValidateVesselUserLogin with true or false, except the site-mismatch
        /// case, which hands control to the verifier popup.
        /// </summary>
        private async Task ValidateVesselDefaultLoginAsync(string password)
        {
            // Cleared first, so the user and site read below do not come from the cache of an
            // earlier session.
            ServiceLocator.Current.GetInstance<IUserSession>().ClearUserSessesionCache();

            if (VMService.SecurityService.IsLoggedIn)
            {
                User user = await VMService.UserSessionData.GetCurrentUser();

                // A missing user or a user without an id counts as access denied: the result is
                // logged, the login-failed event raised and failure reported, and the extra alert
                // appears only for Windows authentication when no identity provider is used.
                if (user == null || (user != null && user.UserId == null))
                {
                    VMService.SecurityService.UpdateUserLoginLogDetails(false, "Access denied.", null, null, null);
                    VMService.LoggerService.ErrorWithoutAlert( "Access denied.");
                    VMService.SecurityService.RaisedLoginFailedEvent("Access denied.");
                    VMService.SecurityService.ValidateVesselUserLogin(false);
                    if (VMService.SecurityService.UsesWindowsAuthentication && !VMService.SecurityService.CanUseIdentityProvider())
                        VMService.DialogService.Alert( "Access denied.");
                    return;
                }

                SiteInfo siteInfo = await VMService.UserSessionData.GetCurrentSiteInfo();

                // In the vessel view, a user whose SiteId differs from a non-blank current site
                // id, for example site "A" against user site "B", must be verified through a popup
                // before login goes on.
                if (IsVesselView && siteInfo != null && !string.IsNullOrWhiteSpace(siteInfo.SITID) && siteInfo.SITID != user.SiteId)
                {
                    ShowPopupToVerifyUserDetail(password);
                }
                else
                {
                    // The fallback text stands in for the role id when the user has no primary
                    // role.
                    string userRole = user.PrimaryRole != null ? user.PrimaryRole.RoleId : "Primary role not found.";
                    VMService.SecurityService.UpdateUserLoginLogDetails(true, null, user.UserId, userRole, user.SiteId);

                    // The temporary PIN and default-password checks run only in the vessel view
                    // with a non-blank password; otherwise the login is accepted at once.
                    if (IsVesselView && !string.IsNullOrWhiteSpace(password))
                    {
                        AddIsBusy();
                        // The previous token is released and a new one created, so both API calls
                        // below share a fresh token while the busy indicator is shown.
                        ReleaseCurrentCancelationToken();
                        var cancelationToken = CreateCurrentCancelationToken();
                        bool isTempPin = await VMService.DataService.CrewOnboardAPI.IsTempPinUser(cancelationToken).WithCatchCancellation();
                        var isDefaultPassword = await VMService.DataService.SSSharedAPI.CheckIsVesselDefaultPassword(user.UserId, cancelationToken).WithCatchCancellation();
                        RemoveIsBusy();

                        // A temporary PIN opens the PIN dialog, which gets the default-password
                        // flag so the change-password dialog can follow; a default password
                        // without a PIN opens that dialog directly, and neither case accepts the
                        // login.
                        if (isTempPin)
                        {
                            ShowValidateUserTempPin(isDefaultPassword);
                        }
                        else if (!isTempPin && isDefaultPassword)
                        {
                            ShowValidateVesselUser();
                        }
                        else
                        {
                            VMService.SecurityService.ValidateVesselUserLogin(true);
                        }
                    }
                    else
                    {
                        VMService.SecurityService.ValidateVesselUserLogin(true);
                    }
                }
                
            }
            else
            {
                VMService.SecurityService.ValidateVesselUserLogin(false);
            }
        }

        private void ShowValidateUserTempPin(bool isDefaultPassword)
        {
            // OpenChangePasswordDialog is handed to the PIN view model as its callback, together
            // with the flag it will be called with.
            VMService.DialogService.Show("Shell", "ValidateVesselUserPinView", new ValidateVesselUserPinViewModel(isDefaultPassword, OpenChangePasswordDialog, NavigationContext));
        }

        private void OpenChangePasswordDialog(bool isDefaultPassword)
        {
            // Opens the vessel-user dialog only when the password is still the default one;
            // otherwise the callback does nothing.
            if (isDefaultPassword)
            {
                ShowValidateVesselUser();
            }
        }
        
        private void ShowPopupToVerifyUserDetail(string password)
        {
            VMService.DialogService.Show("Shell", "VerifierDetailView", new VerifierDetailViewModel(password));
        }
        public void ShowValidateVesselUser()
        {
            VMService.DialogService.Show("Shell", "ValidateVesselUserView", new ValidateVesselUserViewModel());
        }

        #endregion Public Members

        #region Private Members

        private void RefreshUserTaskMessages(BusinessTaskResponse data)
        {
            // BeginInvoke queues the refresh on the UI dispatcher at background priority, so it
            // runs on the UI thread whichever thread sent the message.
            Application.Current.Dispatcher.BeginInvoke(
                   new Action(() =>
                   {
                       TaskMessages.Refresh();
                   }
                   ), DispatcherPriority.Background);
        }

        /// <summary>
        /// Fires at the interval set from the NotificationRefreshTimer setting and refreshes the
        /// task list the same way as an incoming BusinessTaskResponse.
        /// </summary>
        private void NotificationRefreshTimer_Tick(object sender, EventArgs e)
        {
            Application.Current.Dispatcher.BeginInvoke(
                   new Action(() =>
                   {
                       TaskMessages.Refresh();
                   }
                   ), DispatcherPriority.Background);
        }

        private void RefreshNotificationserviceStatus(NotificationServiceStatus data)
        {
            // Assigning through the property raises change notification for bindings on the
            // status.
            NotificationServiceStatus = data;
        }

        private void ShowNewChatNotification(Notification notification)
        {
            // Like the other notification handlers, this hands the item to the header bar on the
            // UI dispatcher at background priority.
            Application.Current.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    HeaderBar.ShowNewChatNotification(notification);
                }
                ), DispatcherPriority.Background);
        }

        private void ShowNewNotification(NotificationResponse notification)
        {
            Application.Current.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    HeaderBar.ShowNewNotification(notification);
                }
                ), DispatcherPriority.Background);
        }

        private void ShowNewChannelNotification(Channel channel)
        {
            Application.Current.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    HeaderBar.ShowNewChannelNotification(channel);
                }
                ), DispatcherPriority.Background);
        }

        /// <summary>
        /// The channel itself is not passed on; the header bar recounts unread messages by itself.
        /// </summary>
        private void ShowUnreadChannelCountNotification(Channel channel)
        {
            Application.Current.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    HeaderBar.UpdateChatCountNotification();
                }
                ), DispatcherPriority.Background);
        }

        /// <summary>
        /// On login outside the vessel view, an existing notification connection is dropped before
        /// a new one is made for the current user; on logout the connection is dropped, the flag
        /// cleared and the session cache emptied.
        /// </summary>
        private async void SecurityDataServiceOnLoginChanged(object sender, EventArgs e)
        {
            INotificationService notificationService = ServiceLocator.Current.GetInstance<INotificationService>();

            if (VMService.SecurityService.IsLoggedIn)
            {
                IsUserLoggedIn = true;
                if (!IsVesselView)
                {
                    if (notificationService.IsConnected())
                    {
                        notificationService.Disconnect();
                    }
                    await notificationService.Connect();
                }


            }
            else
            {
                notificationService.Disconnect();
                IsUserLoggedIn = false;
                ServiceLocator.Current.GetInstance<IUserSession>().ClearUserSessesionCache();
            }
        }

        private void OnAppInitialised(AppInitialisedMessage obj)
        {
            Login();
        }

        /// <summary>
        /// The busy indicator stays on until the configured login screen has been shown.
        /// </summary>
        private async void Login()
        {
            AddIsBusy();
            await VMService.SecurityService.ShowLoginScreenBasedOnConfigurationAsync();
            RemoveIsBusy();
        }

        private void Relogin()
        {
            Login();
        }

        /// <summary>
        /// The task list refresh and the hourly timer start only when TaskMessages exists, while
        /// the pending-notification check starts in every case.
        /// </summary>
        private async void OnModulesLoaded(object sender, EventArgs e)
        {
            if (null != TaskMessages)
            {
                TaskMessages.Refresh();
                NotificationRefreshTimer.Start();
            }

            CheckPendingNotificationTimer.Start();

            // Default home used in the vessel view and whenever the server's startup module is
            // missing or not usable.
            string moduleName = "Homepage";
            string homeView = "HomeView";

            if (!IsVesselView)
            {
                Module homepage = await VMService.DataService.SSSharedAPI.GetStartupModuleforUser(CreateCurrentCancelationToken());
                if (homepage != null)
                {
                    ServiceLocator.Current.GetInstance<EvraTo.Framework.Common.Services.IModuleService>().AddStartupModule(homepage);
                    // A module that needs a web API key is used only if it names a key and the app
                    // settings hold an entry under that key; otherwise both its module name and
                    // default view must be non-blank, so "Reports" with a blank view falls back to
                    // Homepage and HomeView.
                    if (homepage.IsWebApiKeyRequired)
                    {
                        if (!string.IsNullOrEmpty(homepage.WebApiKey) && ConfigurationManager.AppSettings[homepage.WebApiKey] != null)
                        {
                            moduleName = homepage.ModuleName;
                            homeView = homepage.DefaultView;
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(homepage.ModuleName) && !string.IsNullOrWhiteSpace(homepage.DefaultView))
                        {
                            moduleName = homepage.ModuleName;
                            homeView = homepage.DefaultView;
                        }
                    }
                }
            }

            // Awaiting the dispatcher operation waits until home navigation has run before the PC
            // scan and the startup URL below.
            await Application.Current.Dispatcher.BeginInvoke(
                   new Action(delegate () { ServiceLocator.Current.GetInstance<INavigationService>().InitialiseHome(moduleName, homeView); }),
                   DispatcherPriority.Background);

            if (IsVesselView && HeaderBar != null)
            {
                await HeaderBar.AutoPCScanAsync();
            }

            // A startup SS2URL is sent as a navigation order only when a user is logged in and
            // SS2UrlHelper finds a navigable URL in it; the URL as given, not the derived one, is
            // sent.
            if (VMService.SecurityService.IsLoggedIn && !string.IsNullOrEmpty(DefaultArgsData.SS2URL))
            {
                var notificationService=ServiceLocator.Current.GetInstance<INotificationService>();
                if (!string.IsNullOrEmpty(SS2UrlHelper.GetNavigableUrl(DefaultArgsData.SS2URL)))
                notificationService.SendNavigationOrderNotification(new NotificationNavigationDetails() { URL = DefaultArgsData.SS2URL });
            }

        }
        #region Cleanup

        /// <summary>
        /// Unregisters the messenger handlers listed below, cleans up the task list, stops both
        /// timers and detaches their tick handlers, and detaches two security events before the
        /// base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<Channel>(this, ShowNewChannelNotification);
            Messenger.Default.Unregister<Notification>(this, ShowNewChatNotification);
            Messenger.Default.Unregister<Channel>(this, "UnreadMessageCount", ShowUnreadChannelCountNotification);
            Messenger.Default.Unregister<NotificationResponse>(this, ShowNewNotification);
            Messenger.Default.Unregister<BusinessTaskResponse>(this, RefreshUserTaskMessages);


            if (null != TaskMessages)
            {
                TaskMessages.Cleanup();
                TaskMessages = null;
            }
            if (null != NotificationRefreshTimer)
            {
                NotificationRefreshTimer.Stop();
                NotificationRefreshTimer.Tick -= NotificationRefreshTimer_Tick;
                NotificationRefreshTimer = null;
            }
            if (null != CheckPendingNotificationTimer)
            {
                CheckPendingNotificationTimer.Stop();
                CheckPendingNotificationTimer.Tick -= _notificationRefreshTimer_Tick;
                CheckPendingNotificationTimer = null;
            }

            VMService.SecurityService.LoginFailedEvent -= SecurityService_OnLoginFailed;
            VMService.SecurityService.ShowCustomShipsureLoginScreenEvent -= SecurityService_ShowCustomShipsureLoginScreenEvent;

            base.Cleanup();
        }

        #endregion Cleanup
        #endregion
    }
}
