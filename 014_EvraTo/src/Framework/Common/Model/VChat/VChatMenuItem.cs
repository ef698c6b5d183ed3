using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System.Configuration;
using System.Linq;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel.Chat;
using EvraTo.Framework.Common.ViewModel;
using System;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using Newtonsoft.Json;
using EvraTo.Framework.Common.ViewModel.Data;

namespace EvraTo.Framework.Common.Model.VChat
{
    /// <summary>
    /// A Menu Class which shows the chat component in a webview. 
    /// </summary>
    public class VChatMenuItem : MenuItem
    {
        #region Properties
        /// <summary>
        /// Logger Service.
        /// </summary>
        private ILoggerService _logger;

        /// <summary>
        /// Navigation Service.
        /// </summary>
        private INavigationService _navigationService;

        /// <summary>
        /// Current Context.
        /// </summary>
        protected NavigationContext _currentContext;

        /// <summary>
        /// In-box chat label name.
        /// </summary>
        protected string _labelName;
        /// <summary>
        /// Starting count handed to the VChatItem; it is not updated after construction.
        /// </summary>
        protected int _chatCount;

        /// <summary>
        /// This Model which is to be shown in Webview.
        /// </summary>
        private VChatItem _entity;

        /// <summary>
        /// Null whenever VChatVLinkURLReferences is null, and both click handlers then do nothing.
        /// </summary>
        protected VChatReferences _vChatReferences =>VChatVLinkURLReferences != null ? VChatVLinkURLReferences.VChatReferences : null;        
        #endregion

        #region Commands
        private RelayCommand _buttonCommand;
        #endregion

        #region Constructor

        /// <summary>
        /// Instantiates a new instance of <see cref="VChatMenuItem"/>.
        /// </summary>
        public VChatMenuItem()
        {
        }

        /// <summary>
        /// Instantiates a new instance of <see cref="VChatMenuItem"/>.
        /// </summary>
        /// <param name="labelName">Label Name for chat box</param>
        /// <param name="chatCount">Total Chat in the chat box</param>
        public VChatMenuItem(string labelName, int chatCount) : this(labelName, chatCount, new ResourceIcon("ChatGeometry"))
        {

        }

        /// <summary>
        /// Instantiates a new instance of <see cref="VChatMenuItem"/>.
        /// </summary>
        /// <param name="labelName">Label Name for chat box</param>
        /// <param name="chatCount">Total Chat in the chat box</param>
        /// <param name="icon">Icon</param>
        public VChatMenuItem(string labelName, int chatCount, ResourceIcon icon) : base(labelName, labelName, icon)
        {
            _labelName = labelName;
            _chatCount = chatCount;
            // Command is bound to an empty handler; the chat view is opened through ButtonCommand
            // instead.
            Command = new RelayCommand(OnButtonClicked);

            _logger = ServiceLocator.Current.GetInstance<ILoggerService>();
            _navigationService = ServiceLocator.Current.GetInstance<INavigationService>();

            if (_navigationService != null)
            {
                // Picks the first active open context; if none is active, _currentContext stays
                // null and Entity is null.
                _currentContext = _navigationService.OpenContexts.OfType<NavigationContext>().FirstOrDefault(x => x.IsActive);
            }

            // Runs after _currentContext is set because CreateVChatItem depends on it; subclasses
            // overriding CreateVChatItem run before their own constructor body, so their fields
            // are still unset.
            Entity = CreateVChatItem();
        }

        /// <summary>
        /// Returns null without an active navigation context, so callers of Entity must handle
        /// null.
        /// </summary>
        protected virtual VChatItem CreateVChatItem()
        {
            if(_currentContext != null)
            {
                return new VChatItem(_currentContext, _labelName, _chatCount, Icon);
            }
             
            return null;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Entity.
        /// </summary>
        public VChatItem Entity
        {
            get { return _entity; }
            set { Set(() => Entity, ref _entity, value); }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Returns an instance of <see cref="RelayCommand"/> 
        /// that executes <see cref="OnButtonClick"/>.
        /// </summary>
        public RelayCommand ButtonCommand => _buttonCommand ?? (_buttonCommand = new RelayCommand(OnButtonClick, CanButton));
        #endregion

        #region Command Methods
        private bool CanButton()
        {
            return true;
        }

        protected virtual void OnButtonClick()
        {
            if (_vChatReferences != null && !string.IsNullOrWhiteSpace(_vChatReferences.ViewAllChats))
            {
                // A null token means the chat view cannot authenticate, so the user gets an alert
                // instead of navigation.
                var authorizedToken = VMService.SecurityService.GetCurrentOMNIAccessToken();

                if(authorizedToken != null)
                {                    
                    CreateChannelParameters createChannelParameters = new CreateChannelParameters();
                    createChannelParameters.NotificationJwtToken = VMService.SecurityService.GetCurrentOMNIAccessToken() != null ? VMService.SecurityService.GetCurrentOMNIAccessToken().Token : null;
                    // Convert.ToInt32 gives 0 when the setting is missing and throws
                    // FormatException when it is not numeric.
                    createChannelParameters.ApplicationId = Convert.ToInt32(ConfigurationManager.AppSettings["ShipsureApplicationId"]);
                    // A missing setting leaves HtmlUrl null.
                    createChannelParameters.HtmlUrl = ConfigurationManager.AppSettings["VChatListURL"];
                    createChannelParameters.CategoryId = 1;
                    VMService.ModuleNavigationService.Common.NavigateToMaximiseVChat(this.NavigationContext, createChannelParameters);
                }                
                else
                {
                    VMService.DialogService.Alert("Chat cannot be loaded at the moment. \nPlease check if your email id updated in the system.");
                }
            }
        }

        private void OnButtonClicked()
        {
        }
        #endregion

        #region IDisposable Support
        public override void Cleanup()
        {
            // Releasing references here means the item cannot be used after Cleanup.
            _logger = null;
            _currentContext = null;
            _navigationService = null;
            _buttonCommand = null;

            // Entity's Cleanup unregisters its messenger handler, so skipping it would leave the
            // chat item receiving refresh messages.
            if (_entity != null)
            {
                _entity.Cleanup();
                _entity = null;
            }
        }
        #endregion
    }
}
