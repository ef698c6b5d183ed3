/*
 * A navigation detail view for one purchase order, shown as a titled tab whose detail is a
 * StartItemViewModel. RefreshDetail loads the marketplace texts first, then turns its parameter
 * into an OrderItemViewModel held in _parameter. It sets the title, hands that item to the base
 * refresh, broadcasts it as the selection, and opens the matching supplier in the suppliers tab
 * when one is given. The constructor registers Messenger handlers that repeat RefreshDetail when
 * an entity-changed message names the same order, and one that opens a chat panel. Cleanup removes
 * those registrations and drops the cached state.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Globalization;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.Patterns.NavigationDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VChat;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels;

using MarketPlaceTextEnum = EvraTo.DataServices.Shared.Enumerations.Vessel.MarketPlaceTextEnum;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    /// <summary>
    /// Represents a single purchase order.
    /// </summary>
    /// <remarks>For example a tab with upper left hand corner.</remarks>
    public class NavItemViewModel : NavigationDetailViewModel
    {
        #region fields
        /// <summary>
        /// Marketplace lookup texts, loaded on every RefreshDetail; the two strings below are
        /// picked from this list and copied onto each loaded order.
        /// </summary>
        private List<MarketPlaceTextResponse> _marketPlaceTexts;
        private string _marketPlacePartText;
        private string _marketPlaceActivatedText;
        /// <summary>
        /// The order currently shown; null until RefreshDetail produces one, and compared against
        /// incoming change messages.
        /// </summary>
        private OrderItemViewModel _parameter = null;

        private bool _isVChatOpen;
        private VChatCreateNewChatViewModel _vChatList;
        private RelayCommand _closeChatListCommand;
        #endregion

        #region constructors
        public NavItemViewModel()
            : base("Order", "A specific order", new ResourceIcon("PurchasingGeometry"))
        {
            if (IsInDesignMode)
            {
                // Code runs in Blend --> create design time data.
                NavigateTo(new NavigationInfo(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()), "1");
            }

            // Both message types map to overloads of PurchaseOrderChanged, so changes from either
            // source can refresh this view.
            Messenger.Default.Register<EntityChangedMessage<PurchorderEntity>>(this, PurchaseOrderChanged);
            Messenger.Default.Register<EntityChangedMessage<OrderPreview>>(this, PurchaseOrderChanged);

            // A bool sent with the "OpenProcVchatCreateChat" token becomes the new IsVChatOpen
            // value.
            Messenger.Default.Register<bool>(this, "OpenProcVchatCreateChat", CreateNewChat);
            
            // Creates the chat list up front so it exists before any open message arrives.
            InitialiseVChatList();
        }
        #endregion

        #region properties



        /// <summary>
        /// Gets or sets a value indicating whether this instance is v chat open.
        /// </summary>
        /// <value><c>true</c> if this instance is v chat open; otherwise, <c>false</c>.</value>
        public bool IsVChatOpen
        {
            get { return _isVChatOpen; }
            set { Set(() => IsVChatOpen, ref _isVChatOpen, value); }
        }

        /// <summary>
        /// Gets or sets the v chat list.
        /// </summary>
        /// <value>The v chat list.</value>
        public VChatCreateNewChatViewModel VChatList
        {
            get { return _vChatList; }
            set { Set(() => VChatList, ref _vChatList, value); }
        }

        /// <summary>
        /// Gets the close chat list command.
        /// </summary>
        /// <value>The close chat list command.</value>
        public RelayCommand CloseChatListCommand
        {
            // Created once on first access; CanCloseChatList always returns true, so the command
            // is always enabled.
            get { return _closeChatListCommand ?? (_closeChatListCommand = new RelayCommand(CloseChatList, CanCloseChatList)); }
        }
        #endregion

        /// <summary>
        /// Messages received when purchase orders are updated - in the event that refreshes are required.
        /// </summary>
        /// <param name="order"></param>
        private void PurchaseOrderChanged(EntityChangedMessage<OrderPreview> order)
        {
            if (order != null && order.Entity != null && _parameter != null)
            {
                // Both order number and accounting company must match; messages about other
                // orders, such as a copy's create message, are ignored.
                if (_parameter.OrderNumber == order.Entity.OrderNumber && _parameter.AccountingCompanyId == order.Entity.AccountingCompanyId)
                {
                    RefreshDetail(_parameter);
                }
            }
        }

        private void PurchaseOrderChanged(EntityChangedMessage<PurchorderEntity> order)
        {
            if (order != null && order.Entity != null && _parameter != null)
            {
                // The entity's OrdOrderNo and CoyId play the roles of order number and accounting
                // company here.
                if (_parameter.OrderNumber == order.Entity.OrdOrderNo && _parameter.AccountingCompanyId == order.Entity.CoyId)
                {
                    RefreshDetail(_parameter);
                }
            }
        }

        /// <summary>
        /// Get all the marketplace text
        /// </summary>
        public async Task GetMarketPlaceTexts()
        {
            // Initializing the new cancallation token.
            CancellationToken token = CreateCurrentCancelationToken();
            // On cancellation the assignment never happens, so any texts from an earlier load are
            // kept.
            try
            {
                _marketPlaceTexts = await VMService.DataService.SSMarineAPI.GetMarketPlaceText(token);
            }
            catch (OperationCanceledException) { }

            if (_marketPlaceTexts != null && _marketPlaceTexts.Any())
            {
                // Each text is found by the key value of its MarketPlaceTextEnum member; a missing
                // entry leaves the earlier text unchanged.
                MarketPlaceTextResponse marketPlacePartText = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == EnumsHelper.GetKeyValue(MarketPlaceTextEnum.MarketPlacePartText));

                if (marketPlacePartText != null)
                {
                    _marketPlacePartText = marketPlacePartText.VlkDescription;
                }

                MarketPlaceTextResponse marketPlaceActivatedText = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == EnumsHelper.GetKeyValue(MarketPlaceTextEnum.MarketPlaceActivatedText));
                if (marketPlaceActivatedText != null)
                {
                    _marketPlaceActivatedText = marketPlaceActivatedText.VlkDescription;
                }
            }
        }

        private void InitialiseVChatList()
        {
            // Creates the list only when none exists, which also covers the case where Cleanup set
            // it to null.
            if (_vChatList == null)
            {
                VChatList = new VChatCreateNewChatViewModel(NavigationContext)
                {
                    OnVChatCreated = OnVChatCreated
                };
            }
        }

        /// <summary>
        /// Called once a chat is created: hides the panel and sends true with the
        /// "RefreshIProcVChat" token.
        /// </summary>
        private void OnVChatCreated()
        {
            IsVChatOpen = false;
            Messenger.Default.Send(true, "RefreshIProcVChat");
        }

        /// <summary>
        /// Sets panel visibility from the payload, makes sure the list exists, then loads the
        /// new-conversation URL into it.
        /// </summary>
        private void CreateNewChat(bool isVChatOpen)
        {
            IsVChatOpen = isVChatOpen;
            InitialiseVChatList();

            string url = GetChatUrl();

            _vChatList.LoadURL(url);
        }

        /// <summary>
        /// Builds base address plus conversation path, then appends title, tags and source from the
        /// active page. For example, base "B" and path "/n" with title "T" and tags "G" give
        /// "B/n&amp;title=T&amp;tags=G". If the path is blank the string starts empty, but the
        /// query parts are still appended.
        /// </summary>
        private string GetChatUrl()
        {
            string __conversationURL = VChatVLinkURLReferences.VChatReferences.CreateNewConversation;
            // Read from the "VChatListURL" app setting; a missing key gives null, and
            // concatenation then leaves just the path.
            string __vchatBaseURL = System.Configuration.ConfigurationManager.AppSettings["VChatListURL"];

            string __urlToLoad = string.Empty;
            if (!string.IsNullOrWhiteSpace(__conversationURL)) __urlToLoad = __vchatBaseURL + __conversationURL;

            // set Source and Tags params.
            var __currentContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.Framework.Common.Services.INavigationService>().ActiveContext;

            // With no active context there are no source details, and the URL is returned without
            // query parts.
            var __sourceParams = __currentContext?.PageSourceDetails;

            if (__sourceParams != null)
            {
                if (!string.IsNullOrWhiteSpace(__sourceParams.Title)) __urlToLoad += "&title=" + __sourceParams.Title;
                if (!string.IsNullOrWhiteSpace(__sourceParams.PageTags)) __urlToLoad += "&tags=" + __sourceParams.PageTags;
                if (!string.IsNullOrWhiteSpace(__sourceParams.PageSource)) __urlToLoad += "&SourceURL=" + __sourceParams.PageSource;
            }
            
            return __urlToLoad;
        }

        private bool CanCloseChatList()
        {
            return true;
        }

        private void CloseChatList()
        {
            IsVChatOpen = false;
        }

        /// <summary>
        /// Texts are loaded first so they are ready to copy onto the order below. A string
        /// parameter is expanded into source parameters against an empty OrderItemViewModel and
        /// then transformed; any other parameter is transformed directly.
        /// </summary>
        protected async override void RefreshDetail(object parameter)
        {
            await GetMarketPlaceTexts();

            if (parameter != null && parameter is string)
            {
                var allDetails = ContextDataHelper.GetAllSourceParameters(new OrderItemViewModel(new OrderPreview(), NavigationContext), (string)parameter);
     
                _parameter = await PurchasingViewModelLocator.ParameterTransform.Transform(allDetails);
            }
            else
            {
                _parameter = await PurchasingViewModelLocator.ParameterTransform.Transform(parameter);
            }


            // A null transform result leaves the title, the detail and the selection unchanged.
            if(_parameter != null)
            {
                // For example, company "ABC" and order "123" give the title "Order ABC - 123".
                Title = string.Format(CultureInfo.CurrentCulture, "Order {0} - {1}", _parameter.AccountingCompanyId, _parameter.OrderNumber);
                _parameter.MarketPlaceActivatedText = _marketPlaceActivatedText;
                _parameter.MarketPlacePartText = _marketPlacePartText;
                base.RefreshDetail(_parameter);

                // Broadcasts the loaded order as the selection for this navigation context.
                Messenger.Default.Send(new SelectionMessage<OrderItemViewModel>(_parameter, NavigationContext.ID, null));

                if (!string.IsNullOrWhiteSpace(_parameter.SupplierId))
                {
                    if (Detail is StartItemViewModel && ((StartItemViewModel)Detail).Items != null)
                    {
                        // Matches the exact type VesselOrderSuppliersViewModel only, since derived
                        // types fail the GetType comparison; the first such tab is used.
                        VesselOrderSuppliersViewModel supplierTab = (VesselOrderSuppliersViewModel)((StartItemViewModel)Detail).Items.Cast<object>().Where(x => x.GetType() == typeof(VesselOrderSuppliersViewModel)).FirstOrDefault();

                        if (supplierTab != null && supplierTab.SupplierOrders != null)
                        {
                            // Brings the suppliers tab forward and selects the supplier named in
                            // the parameter.
                            supplierTab.IsSelected = true;
                            supplierTab.SupplierOrders.SelectedSupplierId = _parameter.SupplierId;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The detail for this view is always a StartItemViewModel on the same navigation context.
        /// </summary>
        protected override EvraTo.Framework.Common.Module.Patterns.INavigationChild CreateDetail()
        {
            return new StartItemViewModel(NavigationContext);
        }

        /// <summary>
        /// Removes the three Messenger registrations, clears the cached texts and chat list, and
        /// drops the command so a later access recreates it.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<PurchorderEntity>>(this, PurchaseOrderChanged);
            Messenger.Default.Unregister<EntityChangedMessage<OrderPreview>>(this, PurchaseOrderChanged);
            Messenger.Default.Unregister<bool>(this, "OpenProcVchatCreateChat", CreateNewChat);

            _parameter = null;

            if(_marketPlaceTexts != null)
            {
                _marketPlaceTexts.Clear();
                _marketPlaceTexts = null;
            }
            if (_vChatList != null)
            {
                _vChatList.Cleanup();
                _vChatList = null;
            }
            _closeChatListCommand = null;

            base.Cleanup();
        }
    }
}
