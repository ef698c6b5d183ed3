/*
 * Menu item that opens a link page through Process.Start. The constructor resolves the navigation
 * service and captures the active NavigationContext. It then builds a bindable VLinkItem and
 * applies visibility through the overridable SetAccessibility. A click on either Command or
 * ButtonCommand fetches an access token and asks the overridable GetRedirectURL for a target. In
 * vessel view with an authority URL configured, the target is wrapped in a silent-login URL.
 * Cleanup drops the context, the service, the button command and the entity.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel.Chat;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Common.Model.VLink
{
    public class VLinkMenuItem : MenuItem
    {
        private INavigationService _navigationService;
        protected NavigationContext _currentContext;
        protected string _labelName;
        protected int _chatCount;

        /// <summary>
        /// Null whenever VChatVLinkURLReferences is null, so each URL builder has to check it
        /// before reading a reference.
        /// </summary>
        protected VLinkReferences _vLinkReferences => VChatVLinkURLReferences != null ? VChatVLinkURLReferences.VLinkReferences : null;
        private VLinkItem _entity;
        private RelayCommand _buttonCommand;

        public VLinkItem Entity
        {
            get { return _entity; }
            set { Set(() => Entity, ref _entity, value); }
        }

        public RelayCommand ButtonCommand
        {
            // Created lazily on first read; this is a separate RelayCommand from Command, though
            // both call the same handler.
            get { return _buttonCommand ?? (_buttonCommand = new RelayCommand(OnButtonClicked)); }
        }

        /// <summary>
        /// The parameterless constructor skips all setup: no command, context, entity or visibility
        /// check is applied.
        /// </summary>
        public VLinkMenuItem() { }

        public VLinkMenuItem(string labelName, int chatCount) : this(labelName, chatCount, new ResourceIcon("ViewGeometry"), false)
        {

        }

        public VLinkMenuItem(string labelName, int chatCount, ResourceIcon icon, bool isCreateTicketButton = false) : base(labelName, labelName, icon, null)
        {
            _labelName = labelName;
            _chatCount = chatCount;
            // Command is assigned here, while ButtonCommand is only built when it is first read.
            Command = new RelayCommand(OnButtonClicked);
            _navigationService = ServiceLocator.Current.GetInstance<INavigationService>();

            if (_navigationService != null)
            {
                // Only the first active NavigationContext is taken; if none is active,
                // _currentContext stays null and Entity will be null too.
                _currentContext = _navigationService.OpenContexts.OfType<NavigationContext>().FirstOrDefault(x => x.IsActive);
            }

            // Must run after _labelName, _chatCount and _currentContext are assigned, because
            // CreateVLinkItem reads all three.
            Entity = CreateVLinkItem(isCreateTicketButton);

            // A virtual call made from the constructor: an override in a derived class runs before
            // that class's constructor body.
            SetAccessibility();
        }

        protected virtual string GetRedirectURL()
        {
            string vLinkURL = System.Configuration.ConfigurationManager.AppSettings["VLinkURL"];

            // The setting and the reference are concatenated with no separator, so any slash
            // between them must already be part of one of the two values.
            if (!string.IsNullOrEmpty(vLinkURL) && _vLinkReferences != null && _vLinkReferences.ViewVLinkTickets != null)
            {
                return $"{vLinkURL}{_vLinkReferences.ViewVLinkTickets}";
            }

            return null;
        }
        protected virtual void SetAccessibility()
        {
            IsVisible = ServiceLocator.Current.GetInstance<IViewModelService>().ModuleService.GetSecurityKey(null, "947F7B22-460B-413A-A929-7A28CC5C4CAB").Permission;
        }
        private void OnButtonClicked()
        {
            // Fire-and-forget: the returned task is discarded, and only OperationCanceledException
            // is caught inside it.
            _ = OnButtonClickedAsync();
        }
        private async Task OnButtonClickedAsync()
        {

            try
            {
                string token = await VMService.SecurityService.GetOMNIAccessTokenAsync();
                // An empty or whitespace token ends the click without opening anything.
                if (!string.IsNullOrWhiteSpace(token))
                {
                    string redirectURL = GetRedirectURL();

                    string vOmniAuthURL = ConfigurationManager.AppSettings["OMNIAuthorityURL"];

                    // If GetRedirectURL gives nothing, no URL is opened, even with a valid token.
                    if (!string.IsNullOrWhiteSpace(redirectURL))
                    {
                        if (IsVesselView && !string.IsNullOrWhiteSpace(vOmniAuthURL))
                        {
                            // The token and the target are each escaped with Uri.EscapeDataString,
                            // so their own '&', '=' and '?' characters stay inside their query
                            // values.
                            var url = $"{vOmniAuthURL}silent-login?access_token={Uri.EscapeDataString(token)}&redirectUrl={Uri.EscapeDataString(redirectURL)}";
                            LoadURL(url);
                        }
                        else
                        {
                            LoadURL(redirectURL);
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {

            }
        }

        private void LoadURL(string url)
        {
            if (IsVesselView)
            {
                ProcessStartInfo cefProcessInfo = new ProcessStartInfo(url);
                cefProcessInfo.UseShellExecute = true;
                cefProcessInfo.WindowStyle = ProcessWindowStyle.Minimized;
            }

            // Process.Start is given the URL string itself, so the system's default handler for
            // that URL opens it.
            System.Diagnostics.Process.Start(url);
        }

        private VLinkItem CreateVLinkItem(bool isCreateTicketButton)
        {
            // Without an active context no entity is built; Icon is read from the base MenuItem.
            if (_currentContext != null)
            {
                return new VLinkItem(_currentContext, _labelName, _chatCount, Icon) { IsCreateTicketButton = isCreateTicketButton };
            }

            return null;
        }
        /// <summary>
        /// Clears this class's references, and cleans the entity up before dropping it.
        /// </summary>
        public override void Cleanup()
        {
            _currentContext = null;
            _navigationService = null;
            _buttonCommand = null;

            if (_entity != null)
            {
                _entity.Cleanup();
                _entity = null;
            }
        }
    }
}
