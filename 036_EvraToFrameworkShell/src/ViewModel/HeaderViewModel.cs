/*
 * Holds the bindable state and commands for the shell header: login and logout, help, chat panels,
 * tour guide, VMS links, the update bar and the PC auto-scan. Login changes from the security
 * service drive most of it. On login, LoadDetails fetches site, settings, user and lookup data
 * into shared fields that CheckVMSAccess, ShowVms and CheckForExistingInventory read later. On
 * logout, the chat panels and unread counts are reset. Embedded Chromium browsers arrive through
 * property setters that attach handlers; these inject scripts on load and turn JavaScript messages
 * into property changes, messenger broadcasts or screenshot uploads. The constructor registers
 * messenger tokens and Cleanup unregisters them, so Cleanup must run once the view model is no
 * longer used.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;
using CefSharp;
using CefSharp.Wpf;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PcInventory;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Chromium;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Chat;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Model.VChat;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Model.VHelp;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.ChatV;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VHelp;
using EvraTo.Framework.Common.Module.ViewModel.VNotification;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Shell.ViewModel.Data;

namespace EvraTo.Framework.Shell.ViewModel
{
    public class HeaderViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Raised by CaptureScreenshot with the wanted file name. The handler returns the path of
        /// the captured image. With several subscribers, only the last handler's return value
        /// reaches the caller, as with any multicast delegate.
        /// </summary>
        public event Func<string, string> CaptureContentRequested;

        /// <summary>
        /// Chat panel view model. UpdateChatBoxes recreates it after login when it is null, and
        /// Cleanup sets it to null, which is why several chat methods test it for null before use.
        /// </summary>
        private ChatViewModel _vChatList = new ChatViewModel();
        public ChatViewModel VChatList
        {
            get { return _vChatList; }
            set { Set(() => VChatList, ref _vChatList, value); }
        }
		private VNotificationViewModel _vNotification = new VNotificationViewModel();
        public VNotificationViewModel VNotification
        {
            get { return _vNotification; }
            set { Set(() => VNotification, ref _vNotification, value); }
        }
        private VHelpViewModel _helpView = new VHelpViewModel();
        public VHelpViewModel HelpView
        {
            get { return _helpView; }
            set { Set(() => HelpView, ref _helpView, value); }
        }

        /// <summary>
        /// Number of days between PC audits, filled by LoadDetails on vessel installs only. A null
        /// or zero value disables the periodic re-scan in CheckForExistingInventory.
        /// </summary>
        private int? _scanPcTimeSpan;
        /// <summary>
        /// Written by LoadDetails and read by CheckForExistingInventory, which fetches the site
        /// itself when this is still null, for example when the auto-scan runs before LoadDetails
        /// finishes.
        /// </summary>
        private EvraTo.Framework.Common.Model.SharedAPI.SiteInfo _siteInfo;
        private string _autoPCScanMessage;
        /// <summary>
        /// Inventory record and registry id from the most recent CheckForExistingInventory run;
        /// both are overwritten on every run.
        /// </summary>
        private PcInventoryDetails _detail;
        private string _pcInventoryId;
        private bool _openAutoScanPopup;
        /// <summary>
        /// Lookup rows loaded by LoadDetails. CheckVMSAccess uses their count to choose between a
        /// single button and a menu, and ShowVms and ShowVmsLookup start the process named in a
        /// row's VlkParam1.
        /// </summary>
        private List<VesAttributeLookupDetailResponse> _vmsdata;
        private SlideDirection _slideDirection;
        public SlideDirection SlideDirection
        {
            get { return _slideDirection; }
            set { Set<SlideDirection>(() => SlideDirection, ref _slideDirection, value); }
        }

        private bool _isChatVisible;
        public bool IsChatVisible
        {
            get { return _isChatVisible; }
            set { Set(() => IsChatVisible, ref _isChatVisible, value); }
        }

        private bool _isUserHasTourEditorAccess;
        public bool IsUserHasTourEditorAccess
        {
            get { return _isUserHasTourEditorAccess; }
            set { Set(() => IsUserHasTourEditorAccess, ref _isUserHasTourEditorAccess, value); }
        }

        private bool _isUserHasTourGuideAccess;
        public bool IsUserHasTourGuideAccess
        {
            get { return _isUserHasTourGuideAccess; }
            set { Set(() => IsUserHasTourGuideAccess, ref _isUserHasTourGuideAccess, value); }
        }

		private bool _isHelpVisible;
		public bool IsHelpVisible
		{
			get { return _isHelpVisible; }
			set { Set(() => IsHelpVisible, ref _isHelpVisible, value); }
		}

        private bool _isTourVisible;
        public bool IsTourVisible
        {
            get { return _isTourVisible; }
            set { Set(() => IsTourVisible, ref _isTourVisible, value); }
        }

        private bool _isTourPreviewVisible;
        public bool IsTourPreviewVisible
        {
            get { return _isTourPreviewVisible; }
            set { Set(() => IsTourPreviewVisible, ref _isTourPreviewVisible, value); }
        }

        private bool _showTourPreviewCloseButton;
        public bool ShowTourPreviewCloseButton
        {
            get { return _showTourPreviewCloseButton; }
            set { Set(() => ShowTourPreviewCloseButton, ref _showTourPreviewCloseButton, value); }
        }

        private bool _showTourEditorCloseButton;
        public bool ShowTourEditorCloseButton
        {
            get { return _showTourEditorCloseButton; }
            set { Set(() => ShowTourEditorCloseButton, ref _showTourEditorCloseButton, value); }
        }

		private bool _isUserHasVNotificationAccess;
		public bool IsUserHasVNotificationAccess
		{
			get { return _isUserHasVNotificationAccess; }
			set { Set(() => IsUserHasVNotificationAccess, ref _isUserHasVNotificationAccess, value); }
		}

		private bool _isCreateChat;
		public bool IsCreateChat
		{
			get { return _isCreateChat; }
			set { Set(() => IsCreateChat, ref _isCreateChat, value); }
		}

		/// <summary>
		/// Title of the chat panel. UpdateVChatTitleText switches it between this text and "Create
		/// Chat" according to _isCreateChat.
		/// </summary>
		private string _vChatTitleText = "V.Chat";
		public string VChatTitleText
		{
			get { return _vChatTitleText; }
			set { Set(() => VChatTitleText, ref _vChatTitleText, value); }
		}

        private bool _showVWayLinkButton;
        public bool ShowVWayLinkButton
        {
            get { return _showVWayLinkButton; }
            set { Set(() => ShowVWayLinkButton, ref _showVWayLinkButton, value); }
        }

        private bool _showVMSButton;
        public bool ShowVMSButton
        {
            get { return _showVMSButton; }
            set { Set(() => ShowVMSButton, ref _showVMSButton, value); }
        }
 
        private GlobalSearchLookupControlViewModel _GlobalSearchLookup;
        public GlobalSearchLookupControlViewModel GlobalSearchLookup
        {
            get { return _GlobalSearchLookup; }
            set { Set(() => GlobalSearchLookup, ref _GlobalSearchLookup, value); }
        }

        private string _currentUser;
        public string CurrentUser
        {
            get { return _currentUser; }
            private set { Set(() => CurrentUser, ref _currentUser, value); }
        }
        private string _databaseVersion;
        public string DatabaseVersion
        {
            get { return _databaseVersion; }
            set { Set(() => DatabaseVersion, ref _databaseVersion, value); }
        }
        /// <summary>
        /// Read from app settings and upper-cased on every get; nothing is cached.
        /// </summary>
        public string Environment => ConfigurationManager.AppSettings.Get("Environment").ToUpper();
        public string TourGuideURL => ConfigurationManager.AppSettings.Get("TourGuideURL");
        /// <summary>
        /// Built by GenerateURL from the chat list setting plus the fixed segment. It is recomputed
        /// on each read and compared against the unread-count browser's address in
        /// SecurityDataServiceOnLoginChanged.
        /// </summary>
        public string VChatUnreadCountMFURL => GenerateURL(ConfigurationManager.AppSettings.Get("VChatListURL"), "unread-message-count");
        /// <summary>
        /// Resolved through the service locator on every read.
        /// </summary>
        public string DesktopVersion => ServiceLocator.Current.GetInstance<EvraTo.Framework.Common.Services.IModuleService>().DesktopVersion;

        private string _siteName;
        public string SiteName
        {
            get { return _siteName; }
            set { Set(() => SiteName, ref _siteName, value); }
        }

        private List<VmsLookup> _vmsLookupMenu;
        public List<VmsLookup> VmsLookupMenu
        {
            get { return _vmsLookupMenu; }
            set { Set(() => VmsLookupMenu, ref _vmsLookupMenu, value); }
        }

        private bool _showVMSIcon;
        public bool ShowVMSIcon
        {
            get { return _showVMSIcon; }
            set { Set(() => ShowVMSIcon, ref _showVMSIcon, value); }
        }

        private List<MenuItem> _authenticationMenu;
        public List<MenuItem> AuthenticationMenu
        {
            // Built on first read. OnIsLoggedInChanged clears the cache and raises the change so
            // the next read rebuilds it, because the items depend on login state and view type.
            get { return _authenticationMenu ?? (_authenticationMenu = GetAuthenticationMenus()); }
        } 
        
        private List<MenuItem> _vchatMenu;
        public List<MenuItem> VchatMenu
        {
            // Built once and never reset. The third entry's enabled state follows
            // CanCreateChatChannelForCurrent and is re-queried when VChatMessengerReceived raises
            // command changes.
            get { return _vchatMenu ?? (_vchatMenu = GetVChatMenu()); }
        }

        private bool _showUpdateBar;
        public bool ShowUpdateBar
        {
            get { return _showUpdateBar; }
            set { Set(() => ShowUpdateBar, ref _showUpdateBar, value); }
        }

        private bool _isUpdateManagerInstalled;
        public bool IsUpdateManagerInstalled
        {
            get { return _isUpdateManagerInstalled; }
            set { Set(() => IsUpdateManagerInstalled, ref _isUpdateManagerInstalled, value); }
        }

        private bool _showAnimationUpdateBar;
        public bool ShowAnimationUpdateBar
        {
            get { return _showAnimationUpdateBar; }
            set { Set(() => ShowAnimationUpdateBar, ref _showAnimationUpdateBar, value); }
        }

        private bool _isNewChatMessage;
        public bool IsNewChatMessage
        {
            get { return _isNewChatMessage; }
            set { Set(() => IsNewChatMessage, ref _isNewChatMessage, value); }
        }

        private int _newChatMessageCount;
        public int NewChatMessageCount
        {
            get { return _newChatMessageCount; }
            set { Set(() => NewChatMessageCount, ref _newChatMessageCount, value); }
        }
        
        private bool _isVChatVisible;
        public bool IsVChatVisible
        {
            get { return _isVChatVisible; }
            set { Set(() => IsVChatVisible, ref _isVChatVisible, value); }
        }

        private bool _isMapHelpVissible;
        public bool IsMapHelpVissible
        {
            get { return _isMapHelpVissible; }
            set { Set(() => IsMapHelpVissible, ref _isMapHelpVissible, value); }
        }

        private bool _isLoggedIn;
        public bool IsLoggedIn
        {
            get { return _isLoggedIn; }
            set
            {
                // Set returns true only when the value actually changes. So the menu reset and
                // chat cleanup in OnIsLoggedInChanged run once per transition, not on repeated
                // assignments of the same value.
                if (Set(() => IsLoggedIn, ref _isLoggedIn, value))
                {
                    OnIsLoggedInChanged();
                }
            }
        }

        private IWpfWebBrowser _webBrowserVChatUnreadCount;
        public IWpfWebBrowser WebBrowserVChatUnreadCount
        {
            get { return _webBrowserVChatUnreadCount; }
            set 
            {
                // Handlers are attached to the incoming browser before Set stores it. A null value
                // is stored without attaching anything.
                OnWebBrowserVChatUnreadCount(ref value);
                Set(() => WebBrowserVChatUnreadCount, ref _webBrowserVChatUnreadCount, value);
            }
        }
        
        private IWpfWebBrowser _webBrowser;
        public IWpfWebBrowser WebBrowser
        {
            get { return _webBrowser; }
            set 
            {
                // The tour editor browser gets its own loading and message handlers, which close
                // only the editor and tag screenshots as non-preview.
                OnWebBrowserChangingEditor(ref value);
                Set(() => WebBrowser, ref _webBrowser, value);
            }
        }

        private IWpfWebBrowser _webBrowserPreview;
        public IWpfWebBrowser WebBrowserPreview
        {
            get { return _webBrowserPreview; }
            set 
            {
                // The tour preview browser uses the shared OnLoadingStateChanged and
                // OnReceiveNotification handlers, which react to both preview and editor messages.
                OnWebBrowserChanging(ref value);
                Set(() => WebBrowserPreview, ref _webBrowserPreview, value);
            }
        }

        private IWpfWebBrowser _webBrowserOmni;
        public IWpfWebBrowser WebBrowserOmni
        {
            get { return _webBrowserOmni; }
            set 
            {
                // Only a loading-state handler is attached to the OMNI browser. Its content is set
                // by OpenSlipwayInBrowser and blanked on logout.
                OnOmniWebBrowserChanging(ref value); 
                Set(() => WebBrowserOmni, ref _webBrowserOmni, value);
            }
        }

        private string _url;
        public string Url
        {
            get { return _url; }
            set { Set(() => Url, ref _url, value); }
        }
        
        private string _urlOmni;
        public string UrlOmni
        {
            get { return _urlOmni; }
            set { Set(() => UrlOmni, ref _urlOmni, value); }
        }

        private string _urlPreview;
        public string UrlPreview
        {
            get { return _urlPreview; }
            set { Set(() => UrlPreview, ref _urlPreview, value); }
        }

        private string _vmsButtonContent;
        public string VmsButtonContent
        {
            get { return _vmsButtonContent; }
            set { Set(() => VmsButtonContent, ref _vmsButtonContent, value); }
        }

        private RelayCommand _showLoginCommand;
        public RelayCommand ShowLoginCommand
        {
            // CanLogin disables this command while a session exists.
            get { return _showLoginCommand ?? (_showLoginCommand = new RelayCommand(Login, CanLogin)); }
        }

        private RelayCommand _showAboutCommand;
        public RelayCommand ShowAboutCommand
        {
            get { return _showAboutCommand ?? (_showAboutCommand = new RelayCommand(ShowAbout)); }
        }

        private RelayCommand _logoutCommand;
        public RelayCommand LogoutCommand
        {
            get { return _logoutCommand ?? (_logoutCommand = new RelayCommand(Logout)); }
        }

        private RelayCommand _showHelpCommand;
        public RelayCommand ShowHelpCommand
        {
            get { return _showHelpCommand ?? (_showHelpCommand = new RelayCommand(ShowHelp)); }
        }

        private RelayCommand _raiseTicketCommand;
        public RelayCommand RaiseTicketCommand
        {
            get { return _raiseTicketCommand ?? (_raiseTicketCommand = new RelayCommand(RaiseTicket)); }
        }

        private RelayCommand _showChatCommand;
        public RelayCommand ShowChatCommand
        {
            get { return _showChatCommand ?? (_showChatCommand = new RelayCommand(ShowChat)); }
        }

        private RelayCommand _showChatListCommand;
        public RelayCommand ShowChatListCommand
        {
            get { return _showChatListCommand ?? (_showChatListCommand = new RelayCommand(ShowChatList)); }
        }

        private RelayCommand _closeChatListCommand;
        public RelayCommand CloseChatListCommand
        {
            get { return _closeChatListCommand ?? (_closeChatListCommand = new RelayCommand(CloseChatList)); }
        }

        private RelayCommand _closeVHelpCommand;
        public RelayCommand CloseVHelpCommand
        {
            get { return _closeVHelpCommand ?? (_closeVHelpCommand = new RelayCommand(CloseHelp)); }
        }

        private RelayCommand _createChatChannelCommand;
        public RelayCommand CreateChatChannelCommand
        {
            get { return _createChatChannelCommand ?? (_createChatChannelCommand = new RelayCommand(CreateChatChannel)); }
        }

        private RelayCommand _createChatChannelCommandForCurrentContext;
        public RelayCommand CreateChatChannelCommandForCurrentContext
        {
            // Enabled only while the current context exposes chat data, as reported by
            // CanCreateChatChannelForCurrent.
            get { return _createChatChannelCommandForCurrentContext ?? (_createChatChannelCommandForCurrentContext = new RelayCommand(CreateChatChannelForCurrent, CanCreateChatChannelForCurrent)); }
        }

        private RelayCommand _showVmsCommand;
        public RelayCommand ShowVmsCommand
        {
            get { return _showVmsCommand ?? (_showVmsCommand = new RelayCommand(ShowVms)); }
        }

        private RelayCommand _changePasswordCommand;
        public RelayCommand ChangePasswordCommand
        {
            get { return _changePasswordCommand ?? (_changePasswordCommand = new RelayCommand(ChangeUserPasword)); }
        }

        private RelayCommand _changePinCommand;
        public RelayCommand ChangePinCommand
        {
            get { return _changePinCommand ?? (_changePinCommand = new RelayCommand(ChangeUserPin)); }
        }

        private RelayCommand _closeUpdateCommand;
        public RelayCommand CloseUpdateCommand
        {
            get { return _closeUpdateCommand ?? (_closeUpdateCommand = new RelayCommand(CloseUpdateBar)); }
        }

        private RelayCommand _openUpdateManagerCommand;
        public RelayCommand OpenUpdateManagerCommand
        {
            get { return _openUpdateManagerCommand ?? (_openUpdateManagerCommand = new RelayCommand(OpenUpdateManager)); }
        }
        private RelayCommand _closeAnimationCommand;
        public RelayCommand CloseAnimationCommand
        {
            get { return _closeAnimationCommand ?? (_closeAnimationCommand = new RelayCommand(CloseAnimationUpdateBar)); }
        }

        private RelayCommand _showVWayCommand;
        public RelayCommand ShowVWayCommand
        {
            get { return _showVWayCommand ?? (_showVWayCommand = new RelayCommand(ShowVWay)); }
        }

        private RelayCommand _createChatCommand;
        public RelayCommand CreateChatCommand
        {
            get { return _createChatCommand ?? (_createChatCommand = new RelayCommand(CreateChat)); }
        }

		private RelayCommand _maximiseVChatCommand;
		public RelayCommand MaximiseVChatCommand
		{
			get { return _maximiseVChatCommand ?? (_maximiseVChatCommand = new RelayCommand(MaximiseVChat)); }
		}

		private RelayCommand _maximiseVHelpCommand;
		public RelayCommand MaximiseVHelpCommand
		{
			get { return _maximiseVHelpCommand ?? (_maximiseVHelpCommand = new RelayCommand(MaximiseVHelp)); }
		}

        private RelayCommand _openHelpInBrowserCommand;
        public RelayCommand OpenHelpInBrowserCommand
        {
            get { return _openHelpInBrowserCommand ?? (_openHelpInBrowserCommand = new RelayCommand(OpenHelpInBrowser)); }
        }

        private RelayCommand _copyCurrentLinkCommand;
        public RelayCommand CopyCurrentLinkCommand
        {
            get { return _copyCurrentLinkCommand ?? (_copyCurrentLinkCommand = new RelayCommand(CopyCurrentHelpLink)); }
        }

        private RelayCommand _showTourCommand;
        public RelayCommand ShowTourCommand
        {
            get { return _showTourCommand ?? (_showTourCommand = new RelayCommand(ShowTourEditor)); }
        }

        private RelayCommand _showTourPreviewCommand;
        public RelayCommand ShowTourPreviewCommand
        {
            get { return _showTourPreviewCommand ?? (_showTourPreviewCommand = new RelayCommand(ShowTourPreview)); }
        }

        private RelayCommand _closeTourEditorCommand;
        public RelayCommand CloseTourEditorCommand
        {
            get { return _closeTourEditorCommand ?? (_closeTourEditorCommand = new RelayCommand(CloseTourEditor)); }
        }

        private RelayCommand _closeTourPreviewCommand;
        public RelayCommand CloseTourPreviewCommand
        {
            get { return _closeTourPreviewCommand ?? (_closeTourPreviewCommand = new RelayCommand(CloseTourPreview)); }
        }

        /// <summary>
        /// Loading about:blank before Stop discards the editor page, so its scripts stop running
        /// while the panel is hidden. The close button stays hidden until the next page sends
        /// ShowCloseButton.
        /// </summary>
        private void CloseTourEditor()
        {
            IsTourVisible = false;
            if (WebBrowser != null && WebBrowser.IsBrowserInitialized)
            {
                WebBrowser.Load("about:blank");
                WebBrowser.Stop();
            }

            ShowTourEditorCloseButton = false;
        }

        private void CloseTourPreview()
        {
            IsTourPreviewVisible = false;
            if (WebBrowserPreview != null && WebBrowserPreview.IsBrowserInitialized)
            {
                // Same teardown as the editor. Blanking the page means the next ShowTourPreview
                // starts the tour from a fresh load.
                WebBrowserPreview.Load("about:blank");
                WebBrowserPreview.Stop();
            }

            ShowTourPreviewCloseButton = false;
        }

        private void ShowTourEditor()
        {
            // Acts as a toggle. A second call only hides the panel and leaves the loaded page in
            // place, unlike CloseTourEditor, which blanks it.
            if (IsTourVisible)
            {
                IsTourVisible = !IsTourVisible;
                return;
            }

            var navigationContext = ServiceLocator.Current.GetInstance<INavigationService>().ActiveContext;
            var jsonmodel = new HelpJsonModel();
            var sourceDetail = navigationContext?.PageSourceDetails;
            var tourName = navigationContext?.ModuleName;
            string sourceURL = String.Empty;
            string strUrl = "editor?source=Shipsure";

            // The source address comes from the active page with its parameters removed by
            // GetSourceURLWithoutParams. With no active page or a blank source, the alert below is
            // shown instead.
            if (sourceDetail != null && !string.IsNullOrWhiteSpace(sourceDetail.PageSource))
            { 
                sourceURL = jsonmodel.GetSourceURLWithoutParams(sourceDetail.PageSource);
            }
            if (!string.IsNullOrWhiteSpace(sourceURL))
            {
                strUrl = strUrl + "&sourceURL=" + sourceURL;

                if (!string.IsNullOrWhiteSpace(tourName))
                { 
                    strUrl = strUrl + "&tourName=" + tourName;
                }

                // With a stripped source S and module name M, the loaded address is TourGuideURL
                // followed by the editor query and then &sourceURL=S&tourName=M. Without a module
                // name, the tourName part is left off. Values are concatenated as they are.
                Url = TourGuideURL+ strUrl;
                WebBrowser.LoadUrl(Url);
                IsTourVisible = !IsTourVisible;
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Source URL not found");
            }
        }

        #endregion

        #region Constructors
        public HeaderViewModel()
        {
            // Read once here. Logout appends the end-session path to it and OpenSlipwayInBrowser
            // reads the same setting again.
            UrlOmni = ConfigurationManager.AppSettings["OMNIAuthorityURL"];
            // Each registration here has a matching Unregister in Cleanup. The OpenChatBox
            // registration passes true, so it also receives messages whose type derives from
            // VChatNavigationParameter.
            Messenger.Default.Register<bool>(this, "AutoScanPCMessageToken", ScanPC);
            Messenger.Default.Register<bool>(this, "CheckCommonControlsRoleRights", GetUnreadMessages);
            Messenger.Default.Register<bool>(this, "VChat_Menu_item", VChatMessengerReceived);
			Messenger.Default.Register<VChatNavigationParameter>(this, "OpenChatBox", true, OpenChatBox);
            Messenger.Default.Register<bool>(this, "CloseChatList", CloseChatList);
            // Assigning through the property calls OnIsLoggedInChanged when a session already
            // exists, because the backing field starts false.
            IsLoggedIn = VMService.SecurityService.IsLoggedIn;
            // Login changes drive LoadDetails, the updater refresh and the chat reset in
            // SecurityDataServiceOnLoginChanged.
            VMService.SecurityService.LoginChanged += SecurityDataServiceOnLoginChanged;
            ServiceLocator.Current.GetInstance<INavigationService>().ContextActivated += NavigationServiceOnContextActivated;
            GetNewChatMessageCount();
        }

        private void NavigationServiceOnContextActivated(object sender, EventArgs<INavigationContext> e)
        {
            // Switching the active page hides the help panel, because its content belongs to the
            // previous page.
            this.IsHelpVisible = false;
        }

        /// <summary>
        /// Called when menu item needs to be navigated
        /// </summary>
        private void OnMenuItemChanged(BaseScrollItem<GlobalSearchResponseViewModel> menu)
        {
            // Passed to GlobalSearchLookupControlViewModel on login as the selection callback. A
            // null selection is ignored.
            if (menu != null)
            {
                menu.Entity.NavigateItem();
            }
        }

        public async void ShowNewChatNotification(Notification notification)
        {
            // The unread count is fetched again rather than taken from the notification. The View
            // action on the alert opens the chat tab through ShowChat.
            NewChatMessageCount = await this.VMService.DataService.ChatNotificationService.GetUnreadChannelCount();
            IsNewChatMessage = NewChatMessageCount > 0;

            string message = $"You have {NewChatMessageCount.ToString()} unread chats";
            this.VMService.DialogService.AlertOnUI(MessageType.Info, message, "View", () =>
            {
                ShowChat();
            });
        }

        public void ShowNewNotification(NotificationResponse notification)
        {
            string message = notification.subject;
            this.VMService.DialogService.AlertOnUI(MessageType.Info, message);
        }

        public async void ShowNewChannelNotification(Channel channel)
        {
            // Refreshes the badge the same way as ShowNewChatNotification. The alert text
            // announces the added channel instead of showing the count.
            NewChatMessageCount = await this.VMService.DataService.ChatNotificationService.GetUnreadChannelCount();
            IsNewChatMessage = NewChatMessageCount > 0;

            string message = $"You have {NewChatMessageCount.ToString()} unread chats";
            this.VMService.DialogService.AlertOnUI(MessageType.Info, "You have been added to a new channel", "View", () =>
            {
                ShowChat();
            });
        }

        public async void UpdateChatCountNotification()
        {
            // Recomputes the badge count and flag only, without showing an alert.
            NewChatMessageCount = await this.VMService.DataService.ChatNotificationService.GetUnreadChannelCount();
            IsNewChatMessage = NewChatMessageCount > 0;
        }

        private void CreateChat()
        {
            var navigationContext = ServiceLocator.Current.GetInstance<INavigationService>().ActiveContext;

            // Does nothing when no page is active, because the chat is created for that page's
            // source details.
            if (navigationContext != null)
            {
                VMService.ModuleNavigationService.Common.NavigateToCreateVChat(navigationContext, navigationContext.PageSourceDetails);
            }
        }

		private void OpenChatBox(VChatNavigationParameter parameter)
		{
            if (parameter != null)
            {
                // IsCreateChat is true only when the button type text equals the key of
                // VChatButtonType.NewChat. Blank or other values open the plain chat list, and the
                // title follows that choice.
                IsCreateChat = !string.IsNullOrWhiteSpace(parameter.VChatButtonTypeValue) && parameter.VChatButtonTypeValue == EnumsHelper.GetKeyValue(VChatButtonType.NewChat);
				UpdateVChatTitleText();
				OpenChatBoxWithUrl(parameter.VChatURL);
			}
		}

		private void OnVChatListRefresh()
		{
			// Writes the backing field directly, so no change notification for IsCreateChat is
			// raised. Only the title is refreshed.
			_isCreateChat = false;
			UpdateVChatTitleText();
		}

		private void UpdateVChatTitleText()
		{
			// Reads the field rather than the property, so it also reflects the direct write in
			// OnVChatListRefresh.
			this.VChatTitleText = _isCreateChat ? "Create Chat" : "V.Chat";
		}

        private async void GetUnreadMessages(bool isLogin)
        {
            // Map help uses the IsLoggedIn property, while chat visibility uses the message
            // payload, so the two flags can disagree. Each also needs the permission returned for
            // its fixed security key.
            this.IsMapHelpVissible = IsLoggedIn && this.VMService.ModuleService.GetSecurityKey(null, "F3805148-B1F6-413C-9F46-F0FE94E11A34").Permission;
            this.IsVChatVisible = isLogin && this.VMService.ModuleService.GetSecurityKey(null, "33FCEC99-1DC4-4C0A-94C4-FCC59123C116").Permission;
            // The unread count is fetched only when chat is visible. Otherwise the badge flag is
            // cleared so a stale count is not shown.
            if (IsVChatVisible)
            {
                NewChatMessageCount = await this.VMService.DataService.ChatNotificationService.GetUnreadChannelCount();
                IsNewChatMessage = NewChatMessageCount > 0;
            }
            else
            {
                IsVChatVisible = false;
                IsNewChatMessage = false;
            }
        } 

        private void CloseAnimationUpdateBar()
        {
            // This sets ShowAnimationUpdateBar to true. CloseUpdateBar hides the bar only once
            // both flags are true, so this command has to run before the close command has any
            // effect.
            ShowAnimationUpdateBar = true;
        }

        private void CloseUpdateBar()
        {
            // Hides the update bar only when it is shown and the animation flag is already set; in
            // every other state the command does nothing.
            if (ShowUpdateBar && ShowAnimationUpdateBar)
            {
                ShowUpdateBar = !ShowUpdateBar;
            }
        }

        private List<MenuItem> GetAuthenticationMenus()
        {
            var menu = new List<MenuItem>();

            // Password and PIN entries appear only for a logged-in vessel view. Logout is always
            // present and always last.
            if (IsLoggedIn && this.IsVesselView)
            {
                menu.Add(new MenuItem("Change Password", "Change Password", null, ChangePasswordCommand));
                menu.Add(new MenuItem("Change PIN", "Change PIN", null, ChangePinCommand));
            }
            menu.Add(new MenuItem("Logout", "Logout", null, LogoutCommand));

            return menu;
        }

        private List<MenuItem> GetVChatMenu()
        {
            var menu = new List<MenuItem>();
            // The three entries map to opening the chat tab, creating a generic channel, and
            // creating one from the current context's chat data.
            menu.Add(new MenuItem("Open Chat", "Open Chat", null, ShowChatCommand));
            menu.Add(new MenuItem("New Discussion", "New Discussion", null, CreateChatChannelCommand));
            menu.Add(new MenuItem("New Discussion about this item", "New Discussion about this item", null, CreateChatChannelCommandForCurrentContext));

            return menu;
        }

        private void ChangeUserPasword()
        {
            // The admin account name is refused with an alert before any dialog opens. A blank
            // CurrentUser, meaning no user loaded yet or a logout, makes the command do nothing.
            if(!string.IsNullOrWhiteSpace(CurrentUser) && CurrentUser == "VesselAdmin")
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Password for Vessel Admin can not be changed or reset.");
                return;
            }
            if (!string.IsNullOrWhiteSpace(CurrentUser))
            {
                var vm = new ChangePasswordViewModel();
                VMService.DialogService.Show("Shell", "ChangePasswordView", vm);
            }
        }
        private void ChangeUserPin()
        {
            if (!string.IsNullOrWhiteSpace(CurrentUser) && CurrentUser == "VesselAdmin")
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Pin for Vessel Admin can not be changed or reset.");
                return;
            }
            if (!string.IsNullOrWhiteSpace(CurrentUser))
            {
                // Opens the PIN dialog in change mode, passing false, no callback and the header's
                // navigation context.
                var vm = new ValidateVesselUserPinViewModel(false,null, NavigationContext);
                VMService.DialogService.Show("Shell", "ValidateVesselUserPinView", vm);
            }
        }
        private void Login()
        {
            // Which login screen appears is decided inside the security service from
            // configuration.
            VMService.SecurityService.ShowLoginScreenBasedOnConfigurationAsync();
        }

        private bool CanLogin()
        {
            return !VMService.SecurityService.IsLoggedIn;
        }

        public void ShowRelogin()
        {
            // Passes true to the login view model, unlike the normal login path, which goes
            // through the security service.
            var vm = new LoginViewModel(true);
            VMService.DialogService.Show("Shell", "LoginView", vm);
        }

        private void ShowAbout()
        {
            var vm = new AboutDetailViewModel();
            VMService.DialogService.Show("Shell", "AboutDetailView", vm);
        }

        private void ShowVms()
        {
            // Uses only the first lookup row. CheckVMSAccess shows the single button only when
            // exactly one row exists, so this matches the row that names the button.
            if (_vmsdata != null && _vmsdata.Any() && !string.IsNullOrWhiteSpace(_vmsdata.FirstOrDefault().VlkParam1))
            {
                Process.Start(_vmsdata.FirstOrDefault().VlkParam1);
            }
        }

        private void ShowVmsLookup(Lookup lookup)
        {
            // The lookup's Identifier is matched against VlkId. Nothing starts if the identifier
            // is blank, no row matches, or the matching row has no VlkParam1.
            if (lookup != null && !string.IsNullOrWhiteSpace(lookup.Identifier) &&
                _vmsdata != null && _vmsdata.Any(x => x.VlkId == lookup.Identifier) &&
                !string.IsNullOrWhiteSpace(_vmsdata.FirstOrDefault(x => x.VlkId == lookup.Identifier).VlkParam1))
            {
                Process.Start(_vmsdata.FirstOrDefault(x => x.VlkId == lookup.Identifier).VlkParam1);
            }
        }

        private void ShowVWay()
        {
            // Starts the VWay address through the shell only when global settings exist and hold a
            // non-blank address.
            if (VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.VWayURL))
            {
                Process.Start(VMService.ModuleService.GlobalSettings.VWayURL);
            }
        }

        private void ShowHelp()
        {
			// The task is not awaited, so errors are handled only by ShowHelpAsync's own catch.
			ShowHelpAsync(true, 1);
		}

        /// <summary>
        /// Resolves a help address and acts on it by key. Key 1 shows it in the embedded help
        /// panel, key 2 opens the panel's current address externally, and key 3 opens the maximised
        /// help view. On the vessel view with showHelp true, it skips the lookup and opens the
        /// global user guide link directly.
        /// </summary>
        private async Task ShowHelpAsync(bool showHelp, int key)
        {
            string userGuideLink = string.Empty;
            if (showHelp && this.IsVesselView)
            {
                userGuideLink = VMService.ModuleService.GlobalSettings.UserGuideLink;
                Process.Start(userGuideLink);

            }
            else
            {
                try
                {
                    // AddIsBusy here is paired with RemoveIsBusy in finally, so the busy indicator
                    // clears after success, an exception or an early exit.
                    HelpView.AddIsBusy();
                    var navigationContext = ServiceLocator.Current.GetInstance<INavigationService>().ActiveContext;
                   
                    // The help panel's own data is loaded before the address lookup starts.
                    await _helpView.GetData();
                                

                    var jsonmodel = new HelpJsonModel();
                    var sourceDetail= navigationContext?.PageSourceDetails;
                    var feature_id = navigationContext?.ModuleName;

                    // A page-specific link needs a page source. The request sends the source
                    // without parameters and a MODULE_ID tag holding the module name, which may be
                    // null.
                    if (sourceDetail != null && !string.IsNullOrWhiteSpace(sourceDetail.PageSource))
                    {
                        VHelpRequest request = new VHelpRequest
                        {
                            sourceURL = jsonmodel.GetSourceURLWithoutParams(sourceDetail.PageSource),
                            tags = new List<KeyValueRequest>
                           {
                                   new KeyValueRequest
                                   {
                                       Key = "MODULE_ID",
                                       Value = feature_id
                                   },
                           }

                        };
                        var helpLink = await VMService.DataService.VHelpAPI.GetHelpURL(request, CancellationToken.None);

                        if (helpLink != null && !string.IsNullOrWhiteSpace(helpLink.helpURL))
                        {
                            userGuideLink = helpLink.helpURL;
                        }
                    }
                    // Fallback order: the page-specific link, then the service's default link,
                    // then the global settings UserGuideLink. Each later step runs only when the
                    // earlier ones left the link blank.
                    if (string.IsNullOrWhiteSpace(userGuideLink))
                    {
                        var defaultHelpLink = await VMService.DataService.VHelpAPI.GetDefaultHelpURL(CancellationToken.None);

                        if (defaultHelpLink != null && !string.IsNullOrWhiteSpace(defaultHelpLink.helpURL))
                        {
                            userGuideLink = defaultHelpLink.helpURL;
                        }
                    }
                    if (string.IsNullOrWhiteSpace(userGuideLink) && VMService.ModuleService.GlobalSettings!=null  && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.UserGuideLink))
                    {
                        userGuideLink = VMService.ModuleService.GlobalSettings.UserGuideLink;
                    }


                    // When every source is blank, nothing is shown and no alert appears.
                    if (!string.IsNullOrWhiteSpace(userGuideLink) )
                    {
                        // Keys 2 and 3 use the address the help panel currently shows whenever its
                        // browser exists. They therefore open what the user is looking at, which
                        // may be a page navigated to after the resolved link.
                        string helpUrlForOmniCookie = HelpView != null && HelpView.WebBrowser != null ? HelpView.WebBrowser.Address : userGuideLink;

                        if (HelpView != null && key == 1)
                        {

                            // For key 1 the panel is made visible first and then navigated to the
                            // resolved link.
                            IsHelpVisible = showHelp;
                            await HelpView.WebBrowser.LoadUrlAsync(userGuideLink);
                        }
                        else if (key == 2)
                        {
                            Process.Start(helpUrlForOmniCookie);
                        }
                        else if (key == 3)
                        {
                            // Key 3 needs a session and an OMNI access token. Without a session
                            // nothing happens; without a token an alert is shown. The panel is
                            // hidden before the maximised view opens.
                            if (VMService != null && VMService.SecurityService != null && VMService.SecurityService.IsLoggedIn)
                            {
                                if (VMService.SecurityService.GetCurrentOMNIAccessToken() != null)
                                {
                                    IsHelpVisible = false;
                                    VMService.ModuleNavigationService.Common.NavigateToMaximiseVHelp(this.NavigationContext, helpUrlForOmniCookie);
                                }
                                else
                                {
                                    VMService.DialogService.Alert("Can not load Help at the moment.\nPlease try again.");
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged without an alert, so a failed lookup leaves the panel as
                    // it was.
                    VMService.LoggerService.ErrorWithoutAlert("Error in Opening Help", ex);
                }
                finally
                {
                    HelpView.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Opens the address through the shell, waits four seconds, then sends an activation
        /// message so a receiver can bring the application back in front of the opened browser.
        /// </summary>
        private async Task LoadURLAndRestoreShipsure(string url)
        {
            var psi = new ProcessStartInfo(url);
            psi.UseShellExecute = true;
            psi.WindowStyle = ProcessWindowStyle.Minimized;

            Process.Start(url);
            await Task.Delay(4000);

            Messenger.Default.Send(new ActivateShipsure());
        }

        private async void Logout()
        {
            // The end-session page is opened only on the vessel view and only when an OMNI token
            // exists.
            if (this.IsVesselView && VMService.SecurityService.GetCurrentOMNIAccessToken() != null)
            {
                // Dispatcher.Invoke returns once the async lambda reaches its first await, the
                // four-second delay. LogoutAsync therefore starts right after the browser is
                // launched, not after the delay.
                System.Windows.Application.Current.Dispatcher.Invoke(async() =>
                {
                    await this.LoadURLAndRestoreShipsure(UrlOmni + "connect/endsession");
                }, System.Windows.Threading.DispatcherPriority.Normal);
            }

            await VMService.SecurityService.LogoutAsync();
        }

        private void RaiseTicket()
        {
            // Capture the screen region 
            var fileName = EvraTo.Framework.Common.Model.SharedFunctions.CaptureScreen(EvraTo.Framework.Common.Model.SharedFunctions.GetApplicationErrorLogPath(), "Capture.jpg");
            // The screenshot is taken before the dialog opens, so the dialog is not in the
            // capture. Its file path is handed to the ticket view model.
            var vm = new RaiseTicketViewModel(fileName);
            VMService.DialogService.Show("Shell", "RaiseTicketView", vm);
        }

        private async void ShowChat()
        {
			// Three gates are checked in order: a session, a JWT token, and an email on the vessel
			// user. A missing session does nothing; each of the other two shows its own alert.
			if (VMService != null && VMService.SecurityService != null && VMService.SecurityService.IsLoggedIn)
			{
				if (VMService.SecurityService.GetCurrentJWTToken() != null)
				{
                    if (!string.IsNullOrWhiteSpace(VMService.ModuleService.VesselUserDetail.EmailId))
                    {
                        // GetUserId returns null when the lookup is cancelled or no user is found.
                        // The request is still sent, with a null UserId. An absent
                        // ShipsureApplicationId setting converts to 0.
                        var userId = await GetUserId();

                        var dispatchRequest = new NotificationSearchRequest
                        {
                            UserId = userId,
                            UserEmailId = VMService.ModuleService.VesselUserDetail.EmailId,
                            NotificationJwtToken = VMService.SecurityService.GetCurrentJWTToken() != null ? VMService.SecurityService.GetCurrentJWTToken().Token : null,
                            ApplicationId = Convert.ToInt32(ConfigurationManager.AppSettings["ShipsureApplicationId"])
                        };

                        // The request carries the JWT token text and the user's identity for the
                        // chat tab to authenticate with.
                        VMService.ModuleNavigationService.Common.NavigateShowNewChatViewTab(dispatchRequest);
                    }
                    else
                    {
                        VMService.DialogService.Alert("Email ID is not updated. Please contact administrator");
                    }
                }
				else
				{
					VMService.DialogService.Alert("Chat cannot be loaded at the moment. \nPlease check if your email id updated in the system.");
				}
			}
        }

        private async void ShowChatList()
        {
            // Acts only while the panel is hidden. On the first call IsInit is false, so nothing
            // is loaded and IsInit is set. Later calls reload the chat list address into the
            // panel's browser.
            if (!IsChatVisible)
            {
                IsChatVisible = true;
                if (VChatList.IsInit)
                {
                    await VChatList.WebBrowser.LoadUrlAsync(ConfigurationManager.AppSettings["VChatListURL"]);
                }
                if (!VChatList.IsInit)
                {
                    VChatList.IsInit = true;
                }
            }
        }

        private void OpenChatBoxWithUrl(string appendUrl)
		{
            // The chat view model can be null after Cleanup; in that case the panel is not opened.
            if (_vChatList == null)
                return;

            IsChatVisible = true;

            string VChatListURL = ConfigurationManager.AppSettings["VChatListURL"];
			string finalVChatListURL = string.Empty;

			// Without appendUrl the address stays empty, so the final address is either empty or
			// consists only of the create-chat parameters below.
			if (!string.IsNullOrWhiteSpace(appendUrl))
			{
				finalVChatListURL = VChatListURL + appendUrl;
			}

			var navigationContext = ServiceLocator.Current.GetInstance<INavigationService>().ActiveContext;
			var sourceDetails = navigationContext?.PageSourceDetails;

			// Context parameters are added only for a new chat. For example, appendUrl "?a=1" on a
			// page with title T and tags G gives the list address, then ?a=1&title=T&tags=G.
			if (IsCreateChat && sourceDetails != null)
			{
				if (!string.IsNullOrWhiteSpace(sourceDetails.Title))
				{
					finalVChatListURL = finalVChatListURL + "&title=" + sourceDetails.Title;
				}
				if (!string.IsNullOrWhiteSpace(sourceDetails.PageTags))
				{
					finalVChatListURL = finalVChatListURL + "&tags=" + sourceDetails.PageTags;
				}
				if (!string.IsNullOrWhiteSpace(sourceDetails.PageSource))
				{
					finalVChatListURL = finalVChatListURL + "&SourceURL=" + sourceDetails.PageSource;
				}
			}

			// Marks the panel initialised so a later ShowChatList reloads the list instead of
			// skipping the load.
			if (!_vChatList.IsInit)
			{
				_vChatList.IsInit = true;
			}

			if (_vChatList != null)
			{
				_vChatList.LoadURL(finalVChatListURL);
			}

			return;
		}

		/// <summary>
		/// Messenger entry point. Only a true payload closes the panel.
		/// </summary>
		private void CloseChatList(bool shouldClose)
        {
            if (shouldClose)
            {
                this.CloseChatList();
            }
        }

        private void CloseChatList()
        {
            IsChatVisible = false;
        }

        private void CloseHelp()
        {
            IsHelpVisible = false;
        }

        private async void CreateChatChannel()
        {
			// Same gates as ShowChat. The parameters point at the create-channel page from
			// configuration and use the Ship category.
			if (VMService != null && VMService.SecurityService != null && VMService.SecurityService.IsLoggedIn)
			{
				if (VMService.SecurityService.GetCurrentJWTToken() != null)
				{
                    if (!string.IsNullOrWhiteSpace(VMService.ModuleService.VesselUserDetail.EmailId))
                    {
                        var userId = await GetUserId();

                        CreateChannelParameters parameters = new CreateChannelParameters
                        {
                            UserId = userId,
                            UserEmailId = VMService.ModuleService.VesselUserDetail.EmailId,
                            NotificationJwtToken = VMService.SecurityService.GetCurrentJWTToken() != null ? VMService.SecurityService.GetCurrentJWTToken().Token : null,
                            ApplicationId = Convert.ToInt32(ConfigurationManager.AppSettings["ShipsureApplicationId"]),
                            HtmlUrl = ConfigurationManager.AppSettings["ShipsureNotificationCreateChannelUrl"],
                            CategoryId = (int)VChatCategoryType.Ship
                        };

                        VMService.ModuleNavigationService.Common.NavigateCreateChatView(this.NavigationContext, parameters);
                    }
                    else
                    {
                        VMService.DialogService.Alert("Email ID is not updated. Please contact administrator");
                    }
                }
				else
				{
					VMService.DialogService.Alert("Chat cannot be loaded at the moment. \nPlease check if your email id updated in the system.");
				}
			}
        }

		private void MaximiseVHelp()
		{
			// Key 3 in ShowHelpAsync opens the help page in the maximised view.
			ShowHelpAsync(false, 3);
		}

		private void MaximiseVChat()
		{
			// Uses the OMNI access token, unlike the JWT token checked by the other chat commands.
			// The panel is minimised first so the chat is not shown twice.
			if (VMService != null && VMService.SecurityService != null && VMService.SecurityService.IsLoggedIn)
			{
				if (VMService.SecurityService.GetCurrentOMNIAccessToken() != null)
				{
					CreateChannelParameters parameters = new CreateChannelParameters
					{
						NotificationJwtToken = VMService.SecurityService.GetCurrentOMNIAccessToken() != null ? VMService.SecurityService.GetCurrentOMNIAccessToken().Token : null,
						ApplicationId = Convert.ToInt32(ConfigurationManager.AppSettings["ShipsureApplicationId"]),
						HtmlUrl = ConfigurationManager.AppSettings["VChatListURL"],
						CategoryId = (int)VChatCategoryType.Ship
					};

                    MinimiseVChat();
					VMService.ModuleNavigationService.Common.NavigateToMaximiseVChat(this.NavigationContext, parameters);
				}
				else
				{
					VMService.DialogService.Alert("Chat cannot be loaded at the moment. \nPlease check if your email id updated in the system.");
				}
			}
		}

		private void OpenHelpInBrowser()
        {
			// Key 2 in ShowHelpAsync opens the panel's current address in the external browser.
			ShowHelpAsync(false, 2);
		}

        private void CopyCurrentHelpLink()
        {
            // Copies the address the help panel currently shows, which may differ from the link
            // that was first resolved.
            Clipboard.SetText(HelpView != null && HelpView.WebBrowser != null
                ? HelpView.WebBrowser.Address
                : null);

            VMService.DialogService.AlertOnUI(MessageType.Success, "Link copied to Clipboard.");

        }

		private void MinimiseVChat()
		{
			// Does nothing when the panel is already hidden. After hiding, !_isChatVisible is
			// true, so ToggleAllChats always receives true here.
			if (IsChatVisible)
			{
				IsChatVisible = false;

				if (_vChatList != null)
				{
					_vChatList.ToggleAllChats(!this._isChatVisible);
				}
			}
		}

        public bool CanCreateChatChannelForCurrent()
        {
            // The command is available only while the current context exposes chat data. Callers
            // get true or false with no other side effect.
            var currentData = ContextDataHelper.GetCurrentChatData();
            if (currentData != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private async void CreateChatChannelForCurrent()
        {
            if (VMService != null && VMService.SecurityService != null && VMService.SecurityService.IsLoggedIn)
            {
                if (VMService.SecurityService.GetCurrentJWTToken() != null)
                {
                    if (!string.IsNullOrWhiteSpace(VMService.ModuleService.VesselUserDetail.EmailId))
                    {
                        var userId = await GetUserId();

                        CreateChannelParameters parameters = new CreateChannelParameters
                        {
                            UserId = userId,
                            UserEmailId = VMService.ModuleService.VesselUserDetail.EmailId,
                            NotificationJwtToken = VMService.SecurityService.GetCurrentJWTToken() != null ? VMService.SecurityService.GetCurrentJWTToken().Token : null,
                            ApplicationId = Convert.ToInt32(ConfigurationManager.AppSettings["ShipsureApplicationId"]),
                            HtmlUrl = ConfigurationManager.AppSettings["ShipsureNotificationCreateChannelUrl"],
                            CategoryId = (int)VChatCategoryType.Ship
                        };
                        // Use the current context's chat data when available.
                        var currentData = ContextDataHelper.GetCurrentChatData();
                        // When the context has no chat data, the generic parameters built above
                        // are used, so the create page still opens.
                        currentData = currentData == null ? parameters : currentData;
                        VMService.ModuleNavigationService.Common.NavigateCreateChatView(this.NavigationContext, currentData);
                    }
                    else
                    {
                        VMService.DialogService.Alert("Email ID is not updated. Please contact administrator");
                    }
                }
                else
                {
                    VMService.DialogService.Alert("Chat cannot be loaded at the moment. \nPlease check if your email id updated in the system.");
                }
            }
        }

        private void GetNewChatMessageCount()
        {
        }

        private async Task<string> GetUserId()
        {
            // The current cancellation token is released before the fetch. AddIsBusy is balanced
            // by RemoveIsBusy in finally, even when the fetch is cancelled.
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            User user = null;
            try
            {
                user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // Returns null both on cancellation and when no user comes back.
            if (user != null)
            {
                return user.UserId;
            }
            return null;
        }

        private void SecurityDataServiceOnLoginChanged(object sender, EventArgs e)
        {
            // Help is hidden on every login change, in both directions.
            this.IsHelpVisible = false;
            if (VMService != null && VMService.SecurityService != null && VMService.SecurityService.IsLoggedIn)
            {
                // LoadDetails, UpdateClientUpdater and UpdateOfficeUpdater are async void and not
                // awaited, so the steps below run before their data arrives. CheckVMSAccess inside
                // LoadDetails runs again once the lookup data exists.
                LoadDetails();

                UpdateClientUpdater();
                UpdateOfficeUpdater();
                // A new search lookup is created on each login, bound to the header's context and
                // the navigation callback.
                GlobalSearchLookup = new GlobalSearchLookupControlViewModel(NavigationContext, OnMenuItemChanged);
                IsLoggedIn = VMService.SecurityService.IsLoggedIn;

                if (_webBrowserVChatUnreadCount!=null && _webBrowserVChatUnreadCount.IsBrowserInitialized)
                {
                    string loadedUrl = _webBrowserVChatUnreadCount.Address;
            
                    // Addresses are compared ignoring case and one trailing slash, so "X/" and "x"
                    // count as the same page. If the browser already shows the unread-count page
                    // it is reloaded so the injected scripts run for the new session; otherwise
                    // the page is loaded.
                    if (!string.IsNullOrEmpty(loadedUrl) && !string.IsNullOrEmpty(VChatUnreadCountMFURL) && string.Equals(loadedUrl.TrimEnd(char.Parse(@"/")), VChatUnreadCountMFURL.TrimEnd(char.Parse(@"/")), StringComparison.OrdinalIgnoreCase))
                        _webBrowserVChatUnreadCount.Reload();
                    else
                        _webBrowserVChatUnreadCount.Load(VChatUnreadCountMFURL);

                }

            }
            else
            {
                // On logout the OMNI browser is blanked on the vessel view only.
                if (_webBrowserOmni != null && this.IsVesselView)
                {
                    _webBrowserOmni.Load("about:blank");
                }

                // Broadcasts a zero count and stores "0" so the badges clear before IsLoggedIn
                // turns false.
                Messenger.Default.Send(0, "RefreshUnreadVChatCount");
                VMService.UserSessionData.SetUnreadCount("0");
                // The field is cleared directly and the change raised by hand. Setting IsLoggedIn
                // to false then calls OnIsLoggedInChanged, which rebuilds the menu and cleans up
                // the chat panel.
                _currentUser = null;
                RaisePropertyChanged(() => CurrentUser);
                IsLoggedIn = false;
            }
        }

        public void SetSearchMenuList(List<GlobalSearchResponseViewModel> searchMenuList)
        {
            // Ignored until the first login has created the lookup.
            if (GlobalSearchLookup != null)
            {
                GlobalSearchLookup.SetSearchMenuList(searchMenuList);
            }
        }

        public async Task<string> GetPublicIpFromCloudflareAsync()
        {
            // The trace response is plain text with one key=value pair per line. The first line
            // starting with "ip=" has that prefix removed and is trimmed. Returns null when no
            // such line exists; request failures reach the caller.
            using (var client = new HttpClient())
            {
                var response = await client.GetStringAsync("https://www.cloudflare.com/cdn-cgi/trace");
                foreach (var line in response.Split('\n'))
                {
                    if (line.StartsWith("ip="))
                    {
                        return line.Substring(3).Trim();
                    }
                }
            }
            return null;
        }

        private async Task OpenSlipwayInBrowser()
        {
            var accessToken = await VMService.SecurityService.GetOMNIAccessTokenAsync();

            // Without a token nothing loads. Otherwise the authority's silent-login page is loaded
            // in the OMNI browser with the token as a query value.
            if(!string.IsNullOrWhiteSpace(accessToken))
            {
                var url = $@"{ConfigurationManager.AppSettings["OMNIAuthorityURL"]}silent-login?access_token={accessToken}";

                if (_webBrowserOmni != null)
                    await _webBrowserOmni.LoadUrlAsync(url);
            }
        }

        private async void LoadDetails()
        {
            // Cancels any earlier LoadDetails still running and creates the token that the vessel
            // info request observes. The other requests use CancellationToken.None.
            ReleaseCurrentCancelationToken();
            var cancelationToken = CreateCurrentCancelationToken();

            bool isVesselApplication = Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication"));

            // Tour access flags are reset before any await, so a previous user's rights are not
            // shown while the new ones load.
            IsUserHasTourEditorAccess = false;
            IsUserHasTourGuideAccess = false;

            GlobalSettings globalSettings = null;
            _siteInfo = null;
            User userDetail = null;

            try
            {
                _siteInfo = await VMService.UserSessionData.GetCurrentSiteInfo();
                globalSettings = await VMService.UserSessionData.GetGlobalSettings();
                userDetail = await VMService.UserSessionData.GetCurrentUser();

                // Rows with the VmsGlobalSetting lookup code drive the VMS button. They are stored
                // for CheckVMSAccess and the VMS commands.
                var vmsdata = await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookupDetails(
                        new VesAttributeLookupDetailRequest
                        {
                            LookupCodes = new List<string> { "VmsGlobalSetting" }
                        }, CancellationToken.None);

                _vmsdata = vmsdata;

                // Vessel installs handle OMNI token creation, update manager detection and the
                // silent OMNI login. Other installs set up tour guide access and notification
                // access.
                if (isVesselApplication)
                {
                    var vesselInfo = await VMService.DataService.SSSharedAPI.GetVesselInfo(cancelationToken);

                    var vesselSpecificValues = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributeValues(
                        new GetVesselSpecificAttributeValuesRequest
                        {
                            VesselId = vesselInfo.VesselId,
                            VlkIds = new List<string> { "MRAA00000099" }
                        }, CancellationToken.None);

                    if (vesselSpecificValues != null && vesselSpecificValues.Any())
                    {
                        var postSyncCreateOmniValue = vesselSpecificValues.FirstOrDefault();

                        if(postSyncCreateOmniValue == null)
                            postSyncCreateOmniValue = new VesselAttributeSpecificValue();

                        // A BitValue set on the vessel takes precedence; the global value counts
                        // only when BitValue is null. So true creates the token, false never does,
                        // and null creates it only when GlobalValue parses as true. Text other
                        // than true or false makes Boolean.Parse throw.
                        bool tiger = !string.IsNullOrWhiteSpace(postSyncCreateOmniValue.GlobalValue)
                                     && Boolean.Parse(postSyncCreateOmniValue.GlobalValue);

                        bool specific = postSyncCreateOmniValue.BitValue ?? false;

                        if ((postSyncCreateOmniValue.BitValue == null && tiger) || specific)
                            await VMService.SecurityService.CreateOmniTokenFromVessel();
                    }

                    // BaseDirectory ends with a separator, so the first GetParent returns the same
                    // folder without it and the second returns its parent. For App\Bin\ the result
                    // is App, and the update manager folder is looked up under it.
                    string updateManagerPath = Path.Combine(
                        Directory.GetParent(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).FullName).FullName,
                        EndPoints.GetAppSetting("ShipsureServerUpdateManagerFolder"));

                    IsUpdateManagerInstalled = this.IsApplicationInstalled(Path.Combine(updateManagerPath, EndPoints.GetAppSetting("ShipsureServerUpdateManagerExe")));

                    // The update bar starts hidden on each vessel login.
                    ShowUpdateBar = false;

                    // Runs on the dispatcher because the OMNI browser is a UI object. Invoke
                    // returns once OpenSlipwayInBrowser reaches its first await.
                    System.Windows.Application.Current.Dispatcher.Invoke(async() =>
                    {
                        await OpenSlipwayInBrowser();
                    }, System.Windows.Threading.DispatcherPriority.Normal);
                }
                else
                {
                    string tourguideClientId = ConfigurationManager.AppSettings["TourGuideEditorClientId"];
                    string tourguidePreviewClient = ConfigurationManager.AppSettings["TourGuidePreviewClientId"];
                    // Office path. Editor and preview rights each come from the user's access to a
                    // configured client id. A preview right also registers Alt+T for the preview
                    // command.
                    IsUserHasTourEditorAccess = VMService.SecurityService.IsLoggedIn && !isVesselApplication && (await VMService.UserSessionData.UserHasAccessToApplication(tourguideClientId));
                    IsUserHasTourGuideAccess = VMService.SecurityService.IsLoggedIn && !isVesselApplication && (await VMService.UserSessionData.UserHasAccessToApplication(tourguidePreviewClient));
                    if (IsUserHasTourGuideAccess)
                        VMService.HotKeyService.RegisterHotKey(ShowTourPreviewCommand, "Alt+T");

                    // Notification access comes straight from a boolean app setting, not from the
                    // user's rights.
                    bool tempVNotificationAccess = Convert.ToBoolean(EndPoints.GetAppSetting("IsUserHasVNotificationAccess"));
                    IsUserHasVNotificationAccess = tempVNotificationAccess;
                }
            }
            catch (OperationCanceledException)
            { }

            // Runs after the try even when it was cancelled, using fallbacks: an empty site name
            // and version, no VWay button, and the security service's user name when no user
            // detail loaded.
            SiteName = _siteInfo != null ? _siteInfo.SITName : "";
            DatabaseVersion = globalSettings != null ? globalSettings.ReleaseVersion : "";
            // The VWay button is shown only outside the vessel view and only with a non-blank
            // address in global settings.
            ShowVWayLinkButton = !this.IsVesselView && globalSettings != null && !string.IsNullOrWhiteSpace(globalSettings.VWayURL);
            CheckVMSAccess();
            _currentUser = userDetail != null ? userDetail.UserDisplayName : VMService.SecurityService.LoggedInUser;
            RaisePropertyChanged(() => CurrentUser);

            // Auto-scan settings are read only on vessel installs; other installs keep the
            // previous values.
            if (Convert.ToBoolean(EndPoints.GetAppSetting("IsVesselApplication")))
            {
                // A null result from either lookup leaves the span null, which disables the
                // periodic re-scan.
                _scanPcTimeSpan = globalSettings == null ? null : globalSettings.ScanPcTimeSpan as int?;
                _autoPCScanMessage = globalSettings is null ? null : globalSettings.AutoPCScanMessage;
            }
        }

        private void ScanPC(bool updateAvailable)
        {
            // A false payload marks the auto-scan popup as pending. A true payload leaves the flag
            // unchanged.
            if (updateAvailable == false)
            {
                _openAutoScanPopup = true;
            }
        }

        private void VChatMessengerReceived(bool isMessage)
        {
            // Raising command changes makes each chat menu item re-query CanExecute, which enables
            // or disables the entry for the current item.
            VchatMenu.ToList().ForEach(x => x.RaiseCommandChanges());
        }

        #endregion

        public async Task AutoPCScanAsync()
        {
            await CheckForExistingInventory();
        }

        private async Task CheckForExistingInventory()
        {
            // Cancellation is observed only by the inventory request; registry reads and the site
            // fetch are not cancelled.
            var token = GetCurrentCancellationToken();
            try
            {
                if (_siteInfo == null)
                {
                    //get current vessel
                    _siteInfo = await VMService.UserSessionData.GetCurrentSiteInfo();
                }
                _detail = null;
                try
                {
                    // A registry read failure is logged and leaves the previous id in
                    // _pcInventoryId.
                    _pcInventoryId = EvraTo.Framework.Common.Module.Model.SharedFunctions.GetInventoryIdFromRegistry();
                }
                catch (Exception ex)
                {
                    VMService.LoggerService.ErrorWithoutAlert(ex.Message, ex);
                }
                // The server record is looked up only when the registry holds an id, so a PC
                // without one goes straight to the new-scan branch below.
                if (!string.IsNullOrWhiteSpace(_pcInventoryId))
                {
                    //get inventory details by pci id
                    var detail = await VMService.DataService.VesselServiceCoreAPI.GetPcInventoryDetailByPciId(
                        new GetPcInventoryDetailByPciIdRequest
                        {
                            VesselId = _siteInfo.SITID,
                            PcInventoryId = _pcInventoryId,
                        }, token);
                    _detail = detail;
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation ends the run without any navigation.
                return;
            }

            // A known record is re-scanned only when its audit date plus _scanPcTimeSpan days has
            // passed. Audited 40 days ago with a span of 30, the due date was 10 days back, so the
            // view opens; with a span of 60 it does not. A record with a blank PciId matches
            // neither branch.
            if (_detail != null && !string.IsNullOrWhiteSpace(_detail.PciId))
            {
                if (_detail.AuditDate != null)
                {
                    if (_scanPcTimeSpan != null && _scanPcTimeSpan.Value != 0 && _detail.AuditDate.Value.AddDays(_scanPcTimeSpan.Value) <= DateTime.Now)
                    {
                        _detail.VesId = _siteInfo.SITID;
                        // Navigation needs an active context. Without one the scan is skipped
                        // silently.
                        var context = ServiceLocator.Current.GetInstance<INavigationService>().OpenContexts.OfType<NavigationContext>().FirstOrDefault(x => x.IsActive);
                        if (context != null)
                        {
                            VMService.ModuleNavigationService.Common.NavigateToAutoScanPCView(context, _detail);
                        }
                    }
                }
            }
            else if (_detail == null)
            {
                // An id in the registry with no matching server record is removed from the
                // registry before a fresh scan starts. Deletion failures are only logged.
                if (!string.IsNullOrWhiteSpace(_pcInventoryId))
                {
                    try
                    {
                        EvraTo.Framework.Common.Module.Model.SharedFunctions.DeletePCInventoryRegistry();
                    }
                    catch (Exception ex)
                    {
                        VMService.LoggerService.ErrorWithoutAlert(ex.Message, ex);
                    }
                }

                // An empty record tagged with the current site starts a first-time scan.
                _detail = new PcInventoryDetails();
                _detail.VesId = _siteInfo.SITID;
                var context = ServiceLocator.Current.GetInstance<INavigationService>().OpenContexts.OfType<NavigationContext>().FirstOrDefault(x => x.IsActive);
                if (context != null)
                {
                    VMService.ModuleNavigationService.Common.NavigateToAutoScanPCView(context, _detail);
                }
            }
        }

        private bool IsUpdateManagerRunning(string path)
        {
            // Matches processes by file name without extension; a path ending in Manager.exe looks
            // for processes named Manager.
            var runningProcess = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(path));
            return runningProcess.Any();
        }

        private bool IsApplicationInstalled(string appPath)
        {
            return File.Exists(appPath);
        }

        private void OpenUpdateManager()
        {
            // Same folder rule as in LoadDetails: two levels up from BaseDirectory, which for
            // App\Bin\ is App.
            string updateManagerPath = Path.Combine(
                            Directory.GetParent(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).FullName).FullName,
                            EndPoints.GetAppSetting("ShipsureServerUpdateManagerFolder"));

            // Alerts instead of starting a second copy when one is already running.
            if (!this.IsUpdateManagerRunning(Path.Combine(updateManagerPath, EndPoints.GetAppSetting("ShipsureServerUpdateManagerExe"))))
            {
                if (this.IsApplicationInstalled(Path.Combine(updateManagerPath, EndPoints.GetAppSetting("ShipsureServerUpdateManagerExe"))))
                {
                    try
                    {
                        // Output and error are redirected and read asynchronously through
                        // BeginOutputReadLine and BeginErrorReadLine. The lines are not handled
                        // anywhere in this method.
                        Process cmd = new Process()
                        {
                            StartInfo =
                            {
                                UseShellExecute = false,
                                WindowStyle = ProcessWindowStyle.Hidden,
                                RedirectStandardOutput = true,
                                RedirectStandardError = true,
                                FileName = Path.Combine(updateManagerPath, EndPoints.GetAppSetting("ShipsureServerUpdateManagerExe")),
                                WorkingDirectory = updateManagerPath,
                                Verb = "runas"
                            }
                        };
                        cmd.Start();
                        cmd.BeginOutputReadLine();
                        cmd.BeginErrorReadLine();
                    }
                    catch (Exception ex)
                    {
                        VMService.LoggerService.ErrorWithoutAlert(ex.Message, ex);
                        VMService.DialogService.Alert("Error in Running update manager.");
                    }
                }
                else
                {
                    // The executable is missing locally, so the user is told to run it on the
                    // server instead.
                    VMService.DialogService.Alert("Run Update Manager on server.");
                    return;
                }
            }
            else
            {
                VMService.DialogService.Alert("Update Manager already running.");
            }
        }

        /// <summary>
        /// Applies a staged updater version. Files in Updater\&lt;latest folder&gt; replace those
        /// in Updater after the current ones are copied to Updater\Backup. If copying into Updater
        /// fails, the backup is copied back; on success the staged folder is deleted. Each
        /// filesystem step swallows its own errors.
        /// </summary>
        private async void UpdateClientUpdater()
        {
            string updaterFolder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updater", EndPoints.GetAppSetting("UpdaterLatestVersionFolderName").ToString());
            string backup = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updater", "Backup");
            string updater = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updater");
            List<string> files = new List<string>();
            if (System.IO.Directory.Exists(updaterFolder))
            {
                try
                {
                    files = System.IO.Directory.GetFiles(updaterFolder, "*.*", System.IO.SearchOption.AllDirectories).ToList();
                }
                catch (Exception)
                {
                }
                // An empty or unreadable staging folder leaves the updater untouched.
                if (files != null && files.Any())
                {
                    // The old backup is replaced, so only the state before the most recent update
                    // is kept.
                    if (System.IO.Directory.Exists(backup))
                    {
                        try
                        {
                            System.IO.Directory.Delete(backup, true);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    try
                    {
                        System.IO.Directory.CreateDirectory(backup);
                    }
                    catch (Exception)
                    {
                    }
                    // The update proceeds only when the backup copy reports success.
                    bool backedup = this.CopyApplication(updater, backup, true);

                    if (backedup)
                    {
                        bool updated = this.CopyApplication(updaterFolder, updater, false);

                        if (updated)
                        {
                            try
                            {
                                System.IO.Directory.Delete(updaterFolder, true);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else //to replace to original state again
                        {
                            this.CopyApplication(backup, updater, false);
                        }
                    }
                }
            }
            // App.*.config files are removed from the backup whether or not an update ran this
            // time.
            if (System.IO.Directory.Exists(backup))
            {
                try
                {
                    DirectoryInfo dir = new DirectoryInfo(backup);
                    foreach (FileInfo file in dir.EnumerateFiles("App.*.config"))
                    {
                        try
                        {
                            file.Delete();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Same staged update as UpdateClientUpdater, applied to the AppUpdater folder, without the
        /// config cleanup of the backup.
        /// </summary>
        private async void UpdateOfficeUpdater()
        {
            //AppUpdater
            string updaterFolder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppUpdater", EndPoints.GetAppSetting("UpdaterLatestVersionFolderName").ToString());
            string backup = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppUpdater", "Backup");
            string updater = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppUpdater");
            List<string> files = new List<string>();
            if (System.IO.Directory.Exists(updaterFolder))
            {
                try
                {
                    files = System.IO.Directory.GetFiles(updaterFolder, "*.*", System.IO.SearchOption.AllDirectories).ToList();
                }
                catch (Exception)
                {
                }
                if (files != null && files.Any())
                {
                    if (System.IO.Directory.Exists(backup))
                    {
                        try
                        {
                            System.IO.Directory.Delete(backup, true);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    try
                    {
                        System.IO.Directory.CreateDirectory(backup);
                    }
                    catch (Exception)
                    {
                    }
                    bool backedup = this.CopyApplication(updater, backup, true);

                    if (backedup)
                    {
                        bool updated = this.CopyApplication(updaterFolder, updater, false);

                        if (updated)
                        {

                            try
                            {
                                System.IO.Directory.Delete(updaterFolder, true);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else //to replace to original state again
                        {
                            this.CopyApplication(backup, updater, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies every file under sourceLocation, including subfolders, into the root of
        /// destinationLocation by file name only, overwriting what is there. Files with the same
        /// name in different subfolders therefore overwrite each other.
        /// </summary>
        private bool CopyApplication(string sourceLocation, string destinationLocation, bool isBackup)
        {
            bool successfull = false;
            string latestVersionFolder = EndPoints.GetAppSetting("UpdaterLatestVersionFolderName").ToString();
            if (Directory.Exists(sourceLocation))
            {
                var files = Directory.GetFiles(sourceLocation, "*.*", SearchOption.AllDirectories).ToList();
                var filteredFiles = new ObservableCollection<string>();

                var exeFileList = new List<string>();

                // For a backup, paths containing the latest-version folder name, compared
                // case-insensitively, are skipped so the staged files are not backed up.
                if (isBackup)
                {
                    //remove latestVersionFolder from the backup
                    foreach (var x in files.Where(x => !x.ToLower().Contains(latestVersionFolder.ToLower())))
                    {
                        if (x.ToLower().EndsWith(".exe"))
                        {
                            exeFileList.Add(x);
                        }
                        else
                        {
                            filteredFiles.Add(x);
                        }
                    }
                }
                else
                {
                    foreach (var file in files)
                    {
                        if (file.ToLower().EndsWith(".exe"))
                        {
                            exeFileList.Add(file);
                        }
                        else
                        {
                            filteredFiles.Add(file);
                        }
                    }
                }

                // Executables are added after all other files, so they are copied last.
                if (exeFileList.Any())
                {
                    foreach (var item in exeFileList)
                    {
                        filteredFiles.Add(item);
                    }
                }

                // Any path containing "logs" in any case is skipped, including names such as
                // Catalogs.
                foreach (var item in filteredFiles.Where(x => !x.ToLower().Contains("logs")))
                {
                    try
                    {
                        string destinationPath = Path.Combine(destinationLocation, Path.GetFileName(item));
                        File.Copy(item, destinationPath, true);
                        // The flag holds the result of the last copy attempted. With no files to
                        // copy or a missing source it stays false.
                        successfull = true;
                    }
                    catch (Exception ex)
                    {
                        VMService.LoggerService.ErrorWithoutAlert("Failed to update Client Updater.", ex);
                        successfull = false;
                    }
                }
            }
            return successfull;
        }

        private void OnIsLoggedInChanged()
        {
            // Clears and drops the cached menu so the next read rebuilds it for the new login
            // state.
            if (_authenticationMenu != null)
            {
                _authenticationMenu.Clear();
                _authenticationMenu = null;
                RaisePropertyChanged(() => AuthenticationMenu);
            }
            CheckVMSAccess();
            UpdateChatBoxes();
        }

        private void CheckVMSAccess()
        {
            // Needs lookup rows and an active session. Exactly one row shows a single button named
            // after it. Two or more rows show a "V.MS" button with a menu of all rows, each built
            // from VlkParam1, VlkId and VlkName.
            if (_vmsdata != null && _vmsdata.Any() && VMService.SecurityService.IsLoggedIn)
            {
                ShowVMSIcon = true;
                ShowVMSButton = _vmsdata.Count == 1;
                VmsButtonContent = ShowVMSButton ? _vmsdata.FirstOrDefault().VlkName : "V.MS";
                if (!ShowVMSButton)
                {
                    this.VmsLookupMenu = new List<VmsLookup>();

                    foreach (var item in _vmsdata)
                    {
                        this.VmsLookupMenu.Add(new VmsLookup(item.VlkParam1)
                                               {
                                                   Identifier = item.VlkId,
                                                   Description = item.VlkName
                                               });
                    }
                    RaisePropertyChanged(() => VmsLookupMenu);
                }
            }
            else
            {
                ShowVMSIcon = false;
            }
        }

        private void UpdateChatBoxes()
        {
            // A new chat panel is created after login only when none exists. On logout the
            // existing panel is hidden and its objects cleaned up.
            if (_isLoggedIn && _vChatList == null)
            {
                this.VChatList = new ChatViewModel();
            }
            else if (!_isLoggedIn)
            {
                CleanupChatboxes();
            }
        }

        private void CleanupChatboxes()
        {
            if (IsChatVisible)
            { 
                IsChatVisible = false;
            }
            if (_vChatList != null)
            {
                _vChatList.CleanupObjects();
            }
        }

        /// <summary>
        /// Generate URL based on received parameters
        /// </summary>
        private string GenerateURL(string baseUrl, string appendURL)
        {
            // A base that ends in a slash gets the segment appended directly; otherwise a slash is
            // inserted. So "x" and "x/" both give "x/unread-message-count".
            if (!string.IsNullOrWhiteSpace(baseUrl) && !string.IsNullOrWhiteSpace(appendURL))
            {
                return baseUrl.EndsWith("/") ? $"{baseUrl}{appendURL}" : $"{baseUrl}/{appendURL}";
            }

            // When either part is blank, the base is returned unchanged, even if it is null or
            // blank.
            return baseUrl;
        }

        public override void Cleanup()
        {
            // Dropping the cached commands makes the lazy getters create fresh ones if the view
            // model is used again.
            _closeUpdateCommand = null;
            _openUpdateManagerCommand = null;
            _closeAnimationCommand = null;
            _showLoginCommand = null;
            _showAboutCommand = null;
            _showHelpCommand = null;
            _showVmsCommand = null;
            _raiseTicketCommand = null;
            _changePasswordCommand = null;
            _showVWayCommand = null;
            _createChatCommand = null;
            _maximiseVChatCommand = null;
			_copyCurrentLinkCommand = null;
            // The chat panel is cleaned up and released, and its visibility flag cleared so the
            // view hides it.
            if (_vChatList != null)
            {
                _vChatList.Cleanup();
                _vChatList = null;
                IsChatVisible = false;
            }

            IsHelpVisible = false;
            // Unregisters the messenger tokens that the constructor registered, with the same
            // handlers.
            Messenger.Default.Unregister<bool>(this, "CheckCommonControlsRoleRights", GetUnreadMessages);
            Messenger.Default.Unregister<bool>(this, "AutoScanPCMessageToken", ScanPC);
            Messenger.Default.Unregister<bool>(this, "VChat_Menu_item", VChatMessengerReceived);
            Messenger.Default.Unregister<bool>(this, "CloseChatList", CloseChatList);
			Messenger.Default.Unregister<VChatNavigationParameter>(this, "OpenChatBox", OpenChatBox);
            // Disposes the hot key service, which removes the Alt+T registration made in
            // LoadDetails.
            VMService.HotKeyService.Dispose();
            // Blanking the unread-count page stops its scripts from sending further events.
            if (_webBrowserVChatUnreadCount != null)
                _webBrowserVChatUnreadCount.Load("about:blank");

            // Each VMS lookup item is cleaned up before the list is released.
            if (_vmsLookupMenu != null)
            {
                if (_vmsLookupMenu.Any())
                {
                    foreach (var item in _vmsLookupMenu)
                    {
                        item.Cleanup();
                    }
                }
                _vmsLookupMenu = null;
            }

            base.Cleanup();
        }
        #region Tour Guide 


        private void OnWebBrowserChanging(ref IWpfWebBrowser value)
        {
            // Handlers are added on each non-null assignment. A custom life span handler replaces
            // the browser's default one for this browser.
            if (value != null)
            {
                value.LoadingStateChanged += OnLoadingStateChanged;
                value.JavascriptMessageReceived += OnReceiveNotification;
                value.LifeSpanHandler = new CustomLifeSpanHandler();
            }
        }

        private void OnOmniWebBrowserChanging(ref IWpfWebBrowser value)
        {
            // Only loading-state changes are observed for the OMNI browser.
            if (value != null)
            {
                value.LoadingStateChanged += OnLoadingStateChanged_Omni;
            }
        }

        private void OnLoadingStateChanged_Omni(object sender, EventArgs e)
        {
            if (_webBrowserOmni != null)
            {
                try
                {
                    _ = VMService.SecurityService.IsLoggedIn;
                }
                catch { }
            }
        }

        private void OnWebBrowserVChatUnreadCount(ref IWpfWebBrowser value)
        {
            // Unread-count events come through JavaScript messages, and the scripts producing them
            // are injected after each main-frame load.
            if (value != null)
            {
                value.JavascriptMessageReceived += OnReceiveNotification_VChatUnreadCount;
                value.FrameLoadEnd += OnFrameLoadEnd_VChatUnreadCount;
                value.LifeSpanHandler = new CustomLifeSpanHandler();
            }
        }

        private void OnFrameLoadEnd_VChatUnreadCount(object sender, FrameLoadEndEventArgs e)
        {
            // Check that the frame is the main frame and not inner iframe
            if (e.Frame.IsMain == false)
                return;

            // With no session the page loads without the three injected scripts, so no unread
            // events arrive.
            if (VMService.SecurityService.IsLoggedIn == false)
                return;

            // Three scripts are injected for the unread count, the latest messages and the read
            // status. Their messages come back through OnReceiveNotification_VChatUnreadCount.
            e.Frame.ExecuteJavaScriptAsync(WebviewUtilities.GetScriptForMainFrame_VChatUnreadCount(), "about:blank");
            e.Frame.ExecuteJavaScriptAsync(WebviewUtilities.GetScriptForMainFrame_VChatLatestMessages(), "about:blank");
            e.Frame.ExecuteJavaScriptAsync(WebviewUtilities.GetScriptForMainFrame_VChatUnreadStatus(), "about:blank");
        }

        private void OnReceiveNotification_VChatUnreadCount(object sender, JavascriptMessageReceivedEventArgs e)
        {
            // Handled on the UI thread because the results update session data and go to UI
            // listeners.
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                var channelEvent = WebviewUtilities.ExtractWebviewEvents<VChatJsonRootObject>((string)e.Message);

                // Messages that do not parse into an event are ignored.
                if (channelEvent == null)
                    return;

                if (channelEvent.MessageType == EnumsHelper.GetKeyValue(VChatChannelEventType.UnreadChannelCountEvent))
                {
                    VChatUnreadCountEvent response = channelEvent.Response;
                    if (response != null)
                    {
                        // Counts below 10 are shown as numbers; anything higher is capped. A count
                        // of 3 becomes "3" and 12 becomes "9+".
                        string countSummary = response.countOfUnreadChannel < 10 ? response.countOfUnreadChannel.ToString() : "9+";

                        VMService.UserSessionData.SetUnreadCount(countSummary);
                        Messenger.Default.Send(countSummary, "RefreshUnreadVChatCount");
                    }
                }
                else if (channelEvent.MessageType == EnumsHelper.GetKeyValue(VChatChannelEventType.ChannelReadStatusEvent))
                {
                    // Read-status and latest-message events carry the same payload shape and are
                    // converted to a channel item before being broadcast under different tokens.
                    VChatChannelItemResponse unreadItem = ConvertToVChatChannelItemResponse(channelEvent.Response);

                    if (unreadItem != null)
                    {
                        Messenger.Default.Send(unreadItem, "VChatUnreadStatusMessageRecieved");
                    }
                }
                else if (channelEvent.MessageType == EnumsHelper.GetKeyValue(VChatChannelEventType.LatestMessageEvent))
                {
                    VChatChannelItemResponse unreadItem = ConvertToVChatChannelItemResponse(channelEvent.Response);

                    if (unreadItem != null)
                    {
                        Messenger.Default.Send(unreadItem, "LatestVChatMessageRecieved");
                    }
                }
            });
        }

        private VChatChannelItemResponse ConvertToVChatChannelItemResponse(VChatUnreadCountEvent response)
        {
            // Returns null for a null payload, which the callers treat as nothing to send.
            if (response == null)
                return null;

            VChatChannelItemResponse unreadItem = new VChatChannelItemResponse()
            {
                channelId = response.channelId,
                channelName = response.channelName,
                createdBy = response.createdBy,
                createdDateTime = response.createdDateTime,
                hasUnreadMessages = response.hasUnreadMessages,
                latestMessage = response.latestMessage,
                taskId = response.taskId
            };

            return unreadItem;
        }

        private void OnWebBrowserChangingEditor(ref IWpfWebBrowser value)
        {
            if (value != null)
            {
                // The editor browser gets its own handlers; screenshots from it are sent back to
                // the editor page.
                value.LoadingStateChanged += OnLoadingStateChanged_TourEditor;
                value.JavascriptMessageReceived += OnReceiveNotification_TourEditor;
                value.LifeSpanHandler = new CustomLifeSpanHandler();
            }
        }

        //For Editor
        private void OnLoadingStateChanged_TourEditor(object sender, EventArgs e)
        {
            if (_webBrowser != null)
            {
                try
                {
                    // With no session, the page's session storage is cleared on each loading-state
                    // change so a previous user's data is not reused. Errors from the script call
                    // are ignored.
                    if (!VMService.SecurityService.IsLoggedIn)
                    {
                        _webBrowser.ExecuteScriptAsync(CefSharpHelper.CleanSessionStorage());
                    }
                }

                catch { }

                // The editor scripts are injected on every loading-state change, including the
                // start and the end of each load.
                var mainFrame = _webBrowser.GetMainFrame();
                if (mainFrame != null)
                {
                    mainFrame.ExecuteJavaScriptAsync(WebviewUtilities.GetScriptForMainFrame_TourGuideCloseEditor(), "about:blank");
                    mainFrame.ExecuteJavaScriptAsync(WebviewUtilities.GetScriptForMainFrame_TourGuideShowCloseButton(), "about:blank");
                    mainFrame.ExecuteJavaScriptAsync(WebviewUtilities.GetScriptForMainFrame_TourGuideEditorCaptureScreenshot(), "about:blank");
                }
            }
        }


        private void OnLoadingStateChanged(object sender, EventArgs e)
        {
            if (_webBrowserPreview != null)
            {
                try
                {
                    // Same session-storage clearing as the editor handler, applied to the preview
                    // browser.
                    if (!VMService.SecurityService.IsLoggedIn)
                    {
                        _webBrowserPreview.ExecuteScriptAsync(CefSharpHelper.CleanSessionStorage());
                    }
                }

                catch { }

                var mainFrame = WebBrowserPreview.GetMainFrame();
                if (mainFrame != null)
                {
                    // The preview gets the tour guide script plus the editor's close, close-button
                    // and screenshot scripts, so it raises the same message types the shared
                    // handler checks.
                    mainFrame.ExecuteJavaScriptAsync(WebviewUtilities.GetScriptForMainFrame_TourGuide(), "about:blank");
                    mainFrame.ExecuteJavaScriptAsync(WebviewUtilities.GetScriptForMainFrame_TourGuideShowCloseButton(), "about:blank");
                    mainFrame.ExecuteJavaScriptAsync(WebviewUtilities.GetScriptForMainFrame_TourGuideCloseEditor(), "about:blank");
                    mainFrame.ExecuteJavaScriptAsync(WebviewUtilities.GetScriptForMainFrame_TourGuideShowCloseButton(), "about:blank");
                    mainFrame.ExecuteJavaScriptAsync(WebviewUtilities.GetScriptForMainFrame_TourGuideEditorCaptureScreenshot(), "about:blank");
                }
            }
        }

        private void OnReceiveNotification(object sender, JavascriptMessageReceivedEventArgs e)
        {
            var channelEvent = WebviewUtilities.ExtractWebviewEvents<TourguideEvent>((string)e.Message);

            if (channelEvent == null)
                return;

            // The message checks are independent ifs, so each message is matched against all of
            // them. FinishPreview closes the preview, CloseEditor closes both panels,
            // ShowCloseButton shows both close buttons, and TakeScreenShot uploads a preview
            // screenshot.
            if (channelEvent.MessageType == "FinishPreview")
            {
                this.CloseTourPreview();
            }
            if (channelEvent.MessageType == "ShowCloseButton")
            {
                ShowTourPreviewCloseButton = true;
            }
            if (channelEvent.MessageType == "CloseEditor")
            {
                // Closing updates bound properties and browsers, so it is marshalled to the UI
                // thread.
                System.Windows.Application.Current.Dispatcher.Invoke(() =>
                {
                    this.CloseTourEditor();
                    this.CloseTourPreview();
                });
            }

            if (channelEvent.MessageType == "ShowCloseButton")
            {
                ShowTourEditorCloseButton = true;
            }

            if (channelEvent.MessageType == "TakeScreenShot")
            {
                System.Windows.Application.Current.Dispatcher.Invoke(() =>
                {
                    // CaptureScreenshot's task is not awaited. Invoke returns once the capture
                    // reaches its first await, the upload.
                    CaptureScreenshot(channelEvent.StepTitle, true);
                });
            }
        }
        private void OnReceiveNotification_TourEditor(object sender, JavascriptMessageReceivedEventArgs e)
        {
            var channelEvent = WebviewUtilities.ExtractWebviewEvents<TourguideEvent>((string)e.Message);

            if (channelEvent == null)
                return;

            // Only the editor panel closes here; the preview stays as it is.
            if (channelEvent.MessageType == "CloseEditor")
            {
                System.Windows.Application.Current.Dispatcher.Invoke(() =>
                {
                    this.CloseTourEditor();
                });
            }
            if (channelEvent.MessageType == "ShowCloseButton")
            {
                ShowTourEditorCloseButton = true;
            }
            if (channelEvent.MessageType == "TakeScreenShot")
            {
                System.Windows.Application.Current.Dispatcher.Invoke(() =>
                {
                    CaptureScreenshot(channelEvent.StepTitle, false);
                });
            }
        }

        private async Task CaptureScreenshot(string title, bool isPreview)
        {
            // The title becomes the upload's file name: " Step 1 " gives "Step 1.png", and a null
            // or empty title gives "TGStepSS.png".
            if (string.IsNullOrEmpty(title))
            {
                title = "TGStepSS.png";
            }
            else
            {
                title = title.Trim() + ".png";
            }
            // The handler returns the saved image path. An empty result skips the upload and the
            // reply to the page.
            var captureScreen = CaptureContentRequested(title);
            if (!string.IsNullOrEmpty(captureScreen))
            {
                var DocID = await UploadScreenShot(captureScreen, title);
                // The reply carries the document id and an error flag: an upload returning 42
                // gives {"docId":42,"isError":false}, and a null id gives
                // {"docId":null,"isError":true}.
                var data = new ExpandoObject();

                ((dynamic)data).docId = DocID;

                ((dynamic)data).isError = !DocID.HasValue;

                string jsonData = JsonConvert.SerializeObject(data);

                // Single quotes in the JSON are escaped before it is embedded. The script
                // dispatches a GetDocIdForCapturedSS event on the page's document for the page to
                // pick up.
                string script = $@"
                (function() {{
                    var event = new CustomEvent('GetDocIdForCapturedSS', {{ detail: {jsonData.Replace("'", "\\'")}}});
                    document.dispatchEvent(event);
                    console.log('GetDocIdForCapturedSS dispatched from WPF');
                }})();
                ";
                // The reply goes to the browser that asked: the preview for preview messages, the
                // editor otherwise. A browser that is not initialised gets nothing.
                if (isPreview)
                {
                    if (WebBrowserPreview != null && WebBrowserPreview.IsBrowserInitialized)
                    {
                        WebBrowserPreview.ExecuteScriptAsync(script);
                    }
                }
                else
                {
                    if (WebBrowser != null && WebBrowser.IsBrowserInitialized)
                    {
                        WebBrowser.ExecuteScriptAsync(script);
                    }
                }

                try
                {
                    // The temporary capture is deleted after the upload; deletion errors are
                    // ignored.
                    File.Delete(captureScreen);
                }
                catch (Exception)
                {

                }
            }

        }
        private async Task<int?> UploadScreenShot(string filePath, string fileName)
        {
            // Uploaded as document type "2", downloadable and not replicable, with the step title
            // as its friendly file name.
            UploadDocumentVDocRequest request = new UploadDocumentVDocRequest
            {
                Description = "Tour guide step",
                FriendlyFileName = fileName,
                DocumentypeId = "2",
                FilePath = filePath,
                IsDownable = true,
                IsLowBandwidth = false,
                IsReplicable = false,
            };
            var result = await VMService.DataService.VDocumentAPI.UploadDocument(request);
            // Returns the new document id, or null when the response or its result is missing.
            if (result != null && result.result != null)
            {
                return result.result.documentId;
            }
            return null;
        }
        private void ShowTourPreview()
        {
            // Hiding the preview only stops loading. The page stays until CloseTourPreview blanks
            // it.
            if (IsTourPreviewVisible)
            {
                IsTourPreviewVisible = !IsTourPreviewVisible;
                if (WebBrowserPreview != null && WebBrowserPreview.IsBrowserInitialized)
                {
                    WebBrowserPreview.Stop();
                }
            }
            else
            {
                var navigationContext = ServiceLocator.Current.GetInstance<INavigationService>().ActiveContext;
                var jsonmodel = new HelpJsonModel();
                var sourceDetail = navigationContext?.PageSourceDetails;
                var tourName = navigationContext?.ModuleName;
                string sourceURL = String.Empty;
                string strUrl = "preview?source=Shipsure";
                if (sourceDetail != null && !string.IsNullOrWhiteSpace(sourceDetail.PageSource))
                {
                    sourceURL = jsonmodel.GetSourceURLWithoutParams(sourceDetail.PageSource);
                }

                if (!string.IsNullOrWhiteSpace(sourceURL))
                {
                    // Unlike the editor, tourName is always appended, even when empty. With source
                    // S and no module, the query ends in &sourceURL=S&tourName=.
                    strUrl = strUrl + "&sourceURL=" + sourceURL + "&tourName=" + tourName;

                    UrlPreview = TourGuideURL + strUrl;
                    WebBrowserPreview.LoadUrl(UrlPreview);
                    IsTourPreviewVisible = !IsTourPreviewVisible;
                }
                else
                {
                    // Same alert as the editor when the active page has no usable source.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Source URL not found");
                }
            }


        }
        #endregion

    }
}
