/*
 * Runs the authorise step of a purchase order. When an order arrives through NavigateRefresh, it
 * loads several things together: the pending-authorisation state, the user, the authorisation
 * rights and role details, and the current authorisation level. It then derives permission flags,
 * the supplier, warehouse account details for stock orders, and the role names for each limit
 * level. Each action (authorise, client authorise or reject, proforma authorise, issue) first
 * confirms that the vessel is still in purchasing management. It then either continues at once
 * when the global bypass setting is on, or re-verifies the login and continues in a callback.
 * Successful actions are broadcast through the MvvmLight Messenger so other views reload. Changes
 * to the busy state, the pending detail or the permission flags re-evaluate every command's
 * CanExecute.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Common;
namespace EvraTo.Framework.Purchasing.ViewModel.Start.AuthoriseOrder
{
    /// <summary>
    /// Tab view model whose Parameter is the OrderItemViewModel being shown. The order's Entity,
    /// stage, status, company and order number feed every request and every gate below.
    /// </summary>
    public class OrderAuthoriseViewModel : TabItemViewModel<OrderItemViewModel>
    {
        #region "Private Variables"

        /// <summary>
        /// Role names that can give the next authorisation. They are filled in NavigateRefresh from
        /// the current auth level, one step up: level 1 maps to priority 1 or 2 rights, level 2 to
        /// priority 3, level 3 to priority 4, and level 4 to priority 5.
        /// </summary>
        private List<string> _nextAuthorisationRole;
        /// <summary>
        /// Set by GetAuthLevel to true only when the returned AuthLevel is neither null nor zero.
        /// </summary>
        private bool _isNextAuth;
        /// <summary>
        /// Names of roles whose authorisation rights have priority 1 or 2.
        /// </summary>
        private List<string> _officeAndVesselLimitRoles;

        /// <summary>
        /// Names of roles whose rights have priority 3.
        /// </summary>
        private List<string> _authLevel1LimitRoles;
        /// <summary>
        /// Names of roles whose rights have priority 5. This is the level-3 list even though it is
        /// declared before the level-2 list.
        /// </summary>
        private List<string> _authLevel3LimitRoles;
        /// <summary>
        /// Names of roles whose rights have priority 4.
        /// </summary>
        private List<string> _authLevel2LimitRoles;

        /// <summary>
        /// Current session user, loaded by GetUserDetails. Its role ids are matched against
        /// _orderAuthorisationRights to decide whether the user may authorise.
        /// </summary>
        private User _currentUser;
        private bool _isClientAuthorise;

        /// <summary>
        /// Rights for the Purchasing AuthoriseOrder workflow. They drive both the authorise
        /// permission and every priority-based role-name list.
        /// </summary>
        private List<AuthorizationRightsResponse> _orderAuthorisationRights;

        /// <summary>
        /// Result of OnCheckOrderAuthorisationPending. It is null when the order is not at the
        /// Authorise or Despatch stage, or is cancelled. Every Can* method requires it to be
        /// non-null.
        /// </summary>
        private PendingOrderAuthorisationDetail _currentPendingOrderAuthorisationDetail;
        /// <summary>
        /// Role identifier to role name lookup for the identifiers in _orderAuthorisationRights.
        /// The role-name lists are built from it.
        /// </summary>
        private List<RoleDetailResponse> _roleDetails;
        private List<AuthoriserDetail> _authorisedByList;
        private OrderAuthorisationLimitDetailViewModel _additionalInformation;
        private bool _isUserAllowedToIssueOrder;
        private bool _isUserAllowedToAuthoriseOrder;
        /// <summary>
        /// Context-menu items, built lazily and rebuilt when the authorise permission changes.
        /// </summary>
        private List<MenuItem> _actions;
        private bool _isActionAuthorise;

        private bool _isUserAllowedToAuthoriseProforma;
        private bool _isRequriedProformaInfoVisible;
        private bool _isCrossAnyLimitCurrently;
        /// <summary>
        /// Read from app settings once per instance. UserReAuthentication compares it with four
        /// fixed values; any other value skips re-verification and never calls the continuation.
        /// </summary>
        private readonly String _orderAuthorizationConfigType = EndPoints.GetAppSetting("OrderAuthorizationConfig");

        private SupplierViewModel _companyInfo;
        private WarehouseStockAccountDetails _warehouseStockAccountDetails;
        /// <summary>
        /// First entry of the FO authorise flag response. Its AuthLevel selects
        /// NextAuthorisationRole in NavigateRefresh.
        /// </summary>
        private FoAuthoriseFlagResponse _authLevelResponse;
        #endregion
        #region "Constructors"
        /// <summary>
        /// Subscribes to the context's busy changes so that command enablement follows the shared
        /// busy state. Cleanup removes this handler.
        /// </summary>
        public OrderAuthoriseViewModel(INavigationContext context) : base(context, "AUTHORISE", false)
        {
            if (this.NavigationContext != null) { this.NavigationContext.IsBusyChanged += Context_IsBusyChanged; }
        }
        /// <summary>
        /// Parameterless constructor for the designer. Only in design mode does it push a fixed
        /// sample order through the normal NavigateRefresh path.
        /// </summary>
        public OrderAuthoriseViewModel() : base(Default.NavigationContext.DesignContext(), "AUTHORISE", false)
        {
            if (this.IsInDesignMode)
            {
                this.NavigateRefresh(new OrderItemViewModel(new OrderPreview { AccountingCompanyId = "4330", OrderNumber = "90035" }, Default.NavigationContext.DesignContext()));

            }
        }
        #endregion

        #region Properties
        public List<string> NextAuthorisationRole
        {
            get { return _nextAuthorisationRole; }
            set { Set(() => NextAuthorisationRole, ref _nextAuthorisationRole, value); }
        }
        public bool IsNextAuth
        {
            get { return _isNextAuth; }
            set { Set(() => IsNextAuth, ref _isNextAuth, value); }
        }
        public List<string> OfficeAndVesselLimitRoles
        {
            get { return _officeAndVesselLimitRoles; }
            set { Set(() => OfficeAndVesselLimitRoles, ref _officeAndVesselLimitRoles, value); }
        }
        public List<string> AuthLevel1LimitRoles
        {
            get { return _authLevel1LimitRoles; }
            set { Set(() => AuthLevel1LimitRoles, ref _authLevel1LimitRoles, value); }
        }
        public List<string> AuthLevel3LimitRoles
        {
            get { return _authLevel3LimitRoles; }
            set { Set(() => AuthLevel3LimitRoles, ref _authLevel3LimitRoles, value); }
        }
        public List<string> AuthLevel2LimitRoles
        {
            get { return _authLevel2LimitRoles; }
            set { Set(() => AuthLevel2LimitRoles, ref _authLevel2LimitRoles, value); }
        }
        public bool IsClientAuthorise
        {
            get { return _isClientAuthorise; }
            set { Set(() => IsClientAuthorise, ref _isClientAuthorise, value); }
        }
        public PendingOrderAuthorisationDetail CurrentPendingOrderAuthorisationDetail
        {
            get { return _currentPendingOrderAuthorisationDetail; }
            // MvvmLight's Set returns true only when the value actually changed, so commands are
            // re-evaluated only on a real change.
            set { if (Set(() => CurrentPendingOrderAuthorisationDetail, ref _currentPendingOrderAuthorisationDetail, value)) RaiseCommandChanges(); }
        }
        public List<AuthoriserDetail> AuthorisedByList
        {
            get { return _authorisedByList; }
            set { Set(() => AuthorisedByList, ref _authorisedByList, value); }
        }
        public OrderAuthorisationLimitDetailViewModel AdditionalInformation
        {
            get { return _additionalInformation; }
            set { Set(() => AdditionalInformation, ref _additionalInformation, value); }
        }
        public bool IsUserAllowedToIssueOrder
        {
            get { return _isUserAllowedToIssueOrder; }
            set { if (Set(() => IsUserAllowedToIssueOrder, ref _isUserAllowedToIssueOrder, value)) RaiseCommandChanges(); }
        }
        public bool IsUserAllowedToAuthoriseOrder
        {
            get { return _isUserAllowedToAuthoriseOrder; }
            // The Authorise menu item is included only while this flag is true, so a change
            // rebuilds the menu as well as the command states.
            set { if (Set(() => IsUserAllowedToAuthoriseOrder, ref _isUserAllowedToAuthoriseOrder, value)) { Actions = InitialiseContextMenu(); RaiseCommandChanges(); } }
        }
        public List<MenuItem> Actions
        {
            // The menu is built on first read, and again when IsUserAllowedToAuthoriseOrder
            // changes.
            get { return _actions ?? (_actions = InitialiseContextMenu()); }
            set { Set(() => Actions, ref _actions, value); }
        }
        public bool IsActionAuthorise
        {
            get { return _isActionAuthorise; }
            set { Set(() => IsActionAuthorise, ref _isActionAuthorise, value); }
        }
        public bool IsUserAllowedToAuthoriseProforma
        {
            get { return _isUserAllowedToAuthoriseProforma; }
            set { if (Set(() => IsUserAllowedToAuthoriseProforma, ref _isUserAllowedToAuthoriseProforma, value)) RaiseCommandChanges(); }
        }
        public bool IsRequriedProformaInfoVisible
        {
            get { return _isRequriedProformaInfoVisible; }
            set { Set(() => IsRequriedProformaInfoVisible, ref _isRequriedProformaInfoVisible, value); }
        }
        public bool IsCrossAnyLimitCurrently
        {
            get { return _isCrossAnyLimitCurrently; }
            set { Set(() => IsCrossAnyLimitCurrently, ref _isCrossAnyLimitCurrently, value); }
        }
        public SupplierViewModel CompanyInfo
        {
            get { return _companyInfo; }
            set { Set(() => CompanyInfo, ref _companyInfo, value); }
        }
        public WarehouseStockAccountDetails WarehouseStockAccountDetails
        {
            get { return _warehouseStockAccountDetails; }
            set { Set(() => WarehouseStockAccountDetails, ref _warehouseStockAccountDetails, value); }
        }
        #endregion
        #region "Commands Region"
        private RelayCommand _authoriseCommand;
        /// <summary>
        /// Created on first read. RaiseCommandChanges checks this backing field, so a command never
        /// read by the view is not created just to be refreshed.
        /// </summary>
        public RelayCommand AuthoriseCommand
        {
            get { return _authoriseCommand ?? (_authoriseCommand = new RelayCommand(this.Authorise, this.CanAuthorise)); }
        }

        private RelayCommand _issueOrderCommand;
        public RelayCommand IssueOrderCommand
        {
            get { return _issueOrderCommand ?? (_issueOrderCommand = new RelayCommand(this.IssueOrder, this.CanIssueOrder)); }
        }

        private RelayCommand _authoriseClientCommand;
        public RelayCommand AuthoriseClientCommand
        {
            get { return _authoriseClientCommand ?? (_authoriseClientCommand = new RelayCommand(this.AuthoriseClient, this.CanAuthoriseClient)); }
        }

        private RelayCommand _rejectClientCommand;
        public RelayCommand RejectClientCommand
        {
            get { return _rejectClientCommand ?? (_rejectClientCommand = new RelayCommand(this.RejectClient, this.CanRejectClient)); }
        }

        private RelayCommand _proformaAuthoriseCommand;
        public RelayCommand ProformaAuthoriseCommand
        {
            get { return _proformaAuthoriseCommand ?? (_proformaAuthoriseCommand = new RelayCommand(this.ProformaAuthorise, this.CanProformaAuthorise)); }
        }
        #endregion
        /// <summary>
        /// Context busy changes feed the same command refresh as this view model's own busy
        /// changes.
        /// </summary>
        private void Context_IsBusyChanged(object sender, EventArgs eventArgs)
        {
            this.RaiseCommandChanges();
        }

        #region "Client Authorise" 

        /// <summary>
        /// Enabled only for an order that needs client authorisation, for a user given the
        /// client-authorise security permission, and while not busy.
        /// </summary>
        private bool CanAuthoriseClient()
        {
            return (Parameter != null) && (Parameter.Entity != null) &&
                    CurrentPendingOrderAuthorisationDetail != null && CurrentPendingOrderAuthorisationDetail.IsClientAuthorisationRequired && IsClientAuthorise && !IsBusy;
        }
        /// <summary>
        /// client authorise.
        /// </summary>
        private void AuthoriseClient()
        {
            // Repeats the enablement check at execution time. The returned task is not awaited, so
            // this method returns before the request runs.
            if (this.CanAuthoriseClient())
            {
                var task = AuthoriseClientAsync();
            }
        }

        /// <summary>
        /// Async method to client authorise.
        /// </summary>
        /// <returns>Task.</returns>
        private async Task AuthoriseClientAsync()
        {
            // Every action in this view starts with this management check. A false result,
            // including a cancelled check, ends with the contract-ended alert.
            bool isVesselInManagement = await CheckVesselIsInPurchasingManagement();

            if (isVesselInManagement)
            {
                var globalsettings = this.VMService.ModuleService.GlobalSettings;
                // With the bypass setting on, the login is not re-verified and the continuation
                // runs directly as if verification passed.
                if (globalsettings != null && globalsettings.PurchBypassLoginOrderAuth)
                {
                    ClientOrderAuthorise(true);
                }
                else
                {
                    // ClientOrderAuthorise is handed over as the continuation and receives the
                    // verification result, possibly later from a login view.
                    await UserReAuthentication(ModulesForAdhocAuthentication.OrderAuthorisation, ClientOrderAuthorise);
                }
            }
            else
            {
                this.VMService.DialogService.Alert("The management contract has ended, no further actions can be completed under this contract.");
            }
        }

        /// <summary>
        /// Starts the client authorisation, or shows an alert if it cannot be authorised.
        /// </summary>
        /// <param name="authenticateManager"></param>
        private void ClientOrderAuthorise(bool authenticateManager)
        {
            if (authenticateManager)
            {
                var task = ClientAuthorisation();
            }
            else
            {
                this.VMService.DialogService.Alert("Order could not be authorised.");
            }
        }

        /// <summary>
        /// Client authorisation.
        /// </summary>
        /// <returns>Task.</returns>
        private async Task ClientAuthorisation()
        {
            bool isSuccess = false;
            // Swaps the shared cancellation token for a new one, because other loads also draw on
            // the current token.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                // Approval is sent with no comment. Rejection takes its own path through a
                // separate view.
                var request = new ClientAuthorisationRequest
                {

                    OrderId = Parameter.OrderId,
                    Comment = null,
                    IsApprove = true
                };

                isSuccess = await VMService.DataService.PurchasingDataserviceAPI.ClientAuthorisation(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // isSuccess stays false when the request is cancelled, so a cancelled call shows the
            // error alert.
            if (isSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Order authorised successfully.");
                // The EntityChangedMessage carries only the company and order number, marked
                // Updated and tagged with the context ID (empty without a context). The second
                // message uses the "RefreshIssueOrderButton" token so listeners refresh the issue
                // button.
                Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(new OrderPreview { AccountingCompanyId = Parameter.AccountingCompanyId, OrderNumber = Parameter.OrderNumber }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
                Messenger.Default.Send(true, "RefreshIssueOrderButton");
            }

            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Order could not be authorised.");
            }
        }
        #endregion

        #region "Client Rejection" 
        /// <summary>
        /// Same conditions as CanAuthoriseClient. Both client commands become available and
        /// unavailable together.
        /// </summary>
        private bool CanRejectClient()
        {
            return (Parameter != null) && (Parameter.Entity != null) &&
                   CurrentPendingOrderAuthorisationDetail != null && CurrentPendingOrderAuthorisationDetail.IsClientAuthorisationRequired && IsClientAuthorise && !IsBusy;
        }

        /// <summary>
        /// Rejects the client order.
        /// </summary>
        private void RejectClient()
        {
            // Unlike AuthoriseClient, the enablement check is made inside the async method.
            var task = RejectClientAsync();
        }
        /// <summary>
        /// Async method for reject client order.
        /// </summary>
        /// <returns>Task.</returns>
        private async Task RejectClientAsync()
        {
            if (CanRejectClient())
            {
                bool isVesselInManagement = await CheckVesselIsInPurchasingManagement();

                if (isVesselInManagement)
                {
                    var globalsettings = this.VMService.ModuleService.GlobalSettings;
                    if (globalsettings != null && globalsettings.PurchBypassLoginOrderAuth)
                    {
                        ClientRejectOrder(true);
                    }
                    else
                    {
                        await UserReAuthentication(ModulesForAdhocAuthentication.OrderAuthorisation, ClientRejectOrder);
                    }
                }
                else
                {
                    this.VMService.DialogService.Alert("The management contract has ended, no further actions can be completed under this contract.");
                }
            }

        }
        /// <summary>
        /// Continuation for rejection. When verification passes it opens the reject view with the
        /// order's id, company and number. A failed verification does nothing, with no alert.
        /// </summary>
        private void ClientRejectOrder(bool authenticateManager)
        {
            if (authenticateManager)
            {
                VMService.ModuleNavigationService.Purchasing.NavigateToRejectClientOrderView(NavigationContext, Parameter.OrderId, Parameter.AccountingCompanyId, Parameter.OrderNumber);
            }
        }
        #endregion

        /// <summary>
        /// Continuation for the main authorise path. The refresh-button message is sent right after
        /// OnAuthoriseOrder starts, not after it finishes.
        /// </summary>
        private void AuthenticateManager(bool authenticateManager)
        {
            if (authenticateManager)
            {
                var task = OnAuthoriseOrder();
                Messenger.Default.Send(true, "RefreshIssueOrderButton");
            }
            else
            {
                this.VMService.DialogService.Alert("Order could not be authorised.");
            }
        }
        /// <summary>
        /// Load run by Refresh. It fetches the authoriser list and the limit details in parallel
        /// under one new token, then refreshes commands even when there is no Parameter.
        /// </summary>
        private async Task InitialiseAsync()
        {
            if (Parameter != null)
            {
                AddIsBusy();

                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();
                try
                {
                    // Cancellation of either load is swallowed here. Each load also catches its
                    // own cancellation and keeps whatever state it already had.
                    await Task.WhenAll(GetOrderAuthoriserList(cancelToken), GetOrderAuthorisationAdditionalInformation(cancelToken));
                }
                catch (OperationCanceledException)
                {

                }
                RemoveIsBusy();
            }
            this.RaiseCommandChanges();
        }
        /// <summary>
        /// Asks for the order's FO authorise flag. It needs a company id and an order number;
        /// without them IsNextAuth keeps its previous value.
        /// </summary>
        private async Task GetAuthLevel(CancellationToken token)
        {
            if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId) && !string.IsNullOrWhiteSpace(Parameter.OrderNumber))
            {
                // Reset before the request, so an empty, null or cancelled response leaves
                // IsNextAuth false.
                IsNextAuth = false;
                List<FoAuthoriseFlagResponse> response = new List<FoAuthoriseFlagResponse>();

                PoFrightOrderDetailsReq request = new PoFrightOrderDetailsReq
                {
                    CoyId = Parameter.AccountingCompanyId,
                    OrderNo = new List<string> { Parameter.OrderNumber }
                };
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.PurchaseOrderAPI.getFOAuthoriseFlag(request, token);

                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null && response.Any())
                {
                    this._authLevelResponse = response.FirstOrDefault();
                    // AuthLevel is nullable. For example, null or 0 gives false, while 2 gives
                    // true and later selects the priority 3 role names.
                    if (this._authLevelResponse.AuthLevel == null || this._authLevelResponse.AuthLevel == 0)
                    {
                        IsNextAuth = false;
                    }
                    else
                    {
                        IsNextAuth = true;
                    }
                }
            }
        }
        /// <summary>
        /// Runs four loads in parallel on one token: the pending detail, the rights with their role
        /// details, the current user, and the auth level. It then derives the permission flags from
        /// their combined results.
        /// </summary>
        private async Task CheckOrderAuthorisationPending()
        {
            if (Parameter != null)
            {
                AddIsBusy();

                var cancelToken = this.CreateCurrentCancelationToken();
                try
                {
                    await Task.WhenAll(OnCheckOrderAuthorisationPending(Parameter, cancelToken), GetRoleForAuthorisation(cancelToken), GetUserDetails(cancelToken), GetAuthLevel(cancelToken));
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // The flags are computed only after all four loads finish, because the authorise
                // flag needs both _currentUser and _orderAuthorisationRights.
                if (Parameter != null && Parameter.Entity != null)
                {
                    // The issue permission needs the Authorise stage, a status other than Issued
                    // or CancelledPO, and a Purchasing security key. The same key also controls
                    // the Issue Order menu item.
                    IsUserAllowedToIssueOrder = Parameter.Entity.OrderStage == PurchaseOrderStage.Authorise && Parameter.OrderStatus != PurchaseOrderStatus.Issued && Parameter.OrderStatus != PurchaseOrderStatus.CancelledPO && VMService.ModuleService.GetSecurityKey("Purchasing", "a7db45fa-920d-4346-9c03-f99790dd7086").Permission;
                    // True when any of the user's role ids appears among the rights'
                    // RoleIdentifiers. For example, user roles {A, B} against rights {B, C} match
                    // on B and give true; a user with no roles gives false.
                    IsUserAllowedToAuthoriseOrder = Parameter.Entity.OrderStage == PurchaseOrderStage.Authorise && Parameter.OrderStatus != PurchaseOrderStatus.Issued && Parameter.OrderStatus != PurchaseOrderStatus.CancelledPO && (_currentUser != null && _currentUser.Roles != null && _currentUser.Roles.Any() && _currentUser.Roles.Select(x => x.RoleId).Where(m => _orderAuthorisationRights.Select(n => n.RoleIdentifier).Contains(m)).ToList().Any());
                    IsClientAuthorise = Parameter.Entity.OrderStage == PurchaseOrderStage.Authorise && Parameter.OrderStatus != PurchaseOrderStatus.Issued && Parameter.OrderStatus != PurchaseOrderStatus.CancelledPO && VMService.ModuleService.GetSecurityKey("Purchasing", "F788B692-B22E-4EF1-A509-4025E88B999B").Permission;
                    IsUserAllowedToAuthoriseProforma = Parameter.Entity.OrderStage == PurchaseOrderStage.Authorise && Parameter.OrderStatus != PurchaseOrderStatus.Issued && Parameter.OrderStatus != PurchaseOrderStatus.CancelledPO && VMService.ModuleService.GetSecurityKey("Purchasing", "67697A02-8786-439C-A0E8-9217EF42ABBA").Permission;
                    // Any one of the three authorise permissions is enough for IsActionAuthorise.
                    IsActionAuthorise = (IsUserAllowedToAuthoriseOrder || IsClientAuthorise || IsUserAllowedToAuthoriseProforma);
                }

            }
        }
        /// <summary>
        /// Loads the authorisation limit details. A null or cancelled result leaves
        /// AdditionalInformation and both limit flags unchanged.
        /// </summary>
        private async Task GetOrderAuthorisationAdditionalInformation(CancellationToken cancelToken)
        {
            OrderAuthorisationLimitDetail limitDetail = null;

            try
            {
                var request = new GetOrderAuthLimitDetailRequest
                {
                    AccountingCompanyId = Parameter.AccountingCompanyId,
                    OrderNumber = Parameter.OrderNumber,
                };
                limitDetail = await VMService.DataService.PurchasingDataserviceAPI.GetOrderAuthLimitDetail(request, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }

            if (limitDetail != null)
            {
                AdditionalInformation = new OrderAuthorisationLimitDetailViewModel(limitDetail, NavigationContext);

                // Depends on IsVisible and on the pending detail set by
                // OnCheckOrderAuthorisationPending. The proforma information shows only when the
                // order's proforma flag is not null.
                IsRequriedProformaInfoVisible = IsVisible && CurrentPendingOrderAuthorisationDetail != null && CurrentPendingOrderAuthorisationDetail.IsProformaAuthorisationProcessed != null;

                // False at the Despatch stage whatever the limits. Otherwise it is true when a
                // limit is currently crossed or when the proforma information is shown.
                IsCrossAnyLimitCurrently = Parameter != null && Parameter.OrderStage != PurchaseOrderStage.Despatch && (AdditionalInformation.IsCrossAnyLimitCurrently || IsRequriedProformaInfoVisible);
            }
        }
        /// <summary>
        /// Loads the users who have authorised the order. The list is replaced only by a non-empty
        /// result; CleanupViewModelData empties it before Refresh reloads.
        /// </summary>
        private async Task GetOrderAuthoriserList(CancellationToken cancelToken)
        {
            List<AuthoriserDetail> authoriser = new List<AuthoriserDetail>();

            try
            {
                var request = new GetOrderAuthorisersRequest
                {
                    AccountingCompanyId = Parameter.AccountingCompanyId,
                    OrderNumber = Parameter.OrderNumber,
                };
                authoriser = await VMService.DataService.PurchasingDataserviceAPI.GetOrderAuthorisers(request, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }

            if (authoriser != null && authoriser.Any())
            {
                AuthorisedByList = authoriser;
            }
        }
        /// <summary>
        /// Sends the authorisation with the same request shape used for the pending check. A
        /// non-null authoriser result means success and shows the success alert. A null or
        /// cancelled result shows nothing.
        /// </summary>
        private async Task OnAuthoriseOrder()
        {
            AuthoriserDetail orderAuthoriserDetails = null;

            AddIsBusy();
            CancellationToken cancelToken = this.CreateCurrentCancelationToken();
            try
            {
                var request = new CheckOrderAuthorisationPendingRequest
                {
                    AccountingCompanyId = Parameter.AccountingCompanyId,
                    OrderNumber = Parameter.OrderNumber
                };
                orderAuthoriserDetails = await VMService.DataService.PurchasingDataserviceAPI.AuthoriseOrder(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();

            if (orderAuthoriserDetails != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Order authorised successfully.");
            }
            // The entity-changed message is sent after every attempt, including failed or
            // cancelled ones, so listeners always reload the order.
            Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(new OrderPreview { AccountingCompanyId = Parameter.AccountingCompanyId, OrderNumber = Parameter.OrderNumber }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
        }
        /// <summary>
        /// Fetches the pending-authorisation detail only for an order with a company, an order
        /// number and an Entity, at the Authorise or Despatch stage and not cancelled. Otherwise it
        /// clears the detail.
        /// </summary>
        private async Task OnCheckOrderAuthorisationPending(OrderItemViewModel order, CancellationToken cancelToken)
        {
            if (order != null && !string.IsNullOrWhiteSpace(order.AccountingCompanyId) && !string.IsNullOrWhiteSpace(order.OrderNumber) && order.Entity != null
                && (order.Entity.OrderStage == PurchaseOrderStage.Authorise || order.Entity.OrderStage == PurchaseOrderStage.Despatch) && order.Entity.OrderStatus != PurchaseOrderStatus.CancelledPO)
            {
                CurrentPendingOrderAuthorisationDetail = await VMService.DataService.PurchasingDataserviceAPI.CheckOrderAuthorisationPending(new CheckOrderAuthorisationPendingRequest
                {
                    AccountingCompanyId = order.AccountingCompanyId,
                    OrderNumber = order.OrderNumber
                }, cancelToken);
            }
            else
            {
                CurrentPendingOrderAuthorisationDetail = null;
            }

            // The tab shows only at the Authorise or Despatch stage with a pending detail. That
            // detail must show order authorisation processed, client authorisation required or
            // processed, or a non-null proforma flag.
            IsVisible = order != null && order.Entity != null && (order.Entity.OrderStage == PurchaseOrderStage.Authorise || order.Entity.OrderStage == PurchaseOrderStage.Despatch)
                && CurrentPendingOrderAuthorisationDetail != null && (CurrentPendingOrderAuthorisationDetail.IsOrderAuthorisationProcessed || (CurrentPendingOrderAuthorisationDetail.IsClientAuthorisationRequired || CurrentPendingOrderAuthorisationDetail.IsClientAuthorisationProcessed || CurrentPendingOrderAuthorisationDetail.IsProformaAuthorisationProcessed != null));

            RaiseCommandChanges();
        }

        #region "Issue Order" 
        /// <summary>
        /// Issuing needs no further order authorisation. The proforma flag must be null (not
        /// applicable) or true (done); false disables issuing. This gate reads the context's
        /// IsBusy, not this view model's.
        /// </summary>
        public bool CanIssueOrder()
        {
            return (Parameter != null) && (Parameter.Entity != null) && CurrentPendingOrderAuthorisationDetail != null && !CurrentPendingOrderAuthorisationDetail.IsFurtherOrderAuthorisationRequired
                   && (CurrentPendingOrderAuthorisationDetail.IsProformaAuthorisationProcessed == null || CurrentPendingOrderAuthorisationDetail.IsProformaAuthorisationProcessed == true)
                && IsUserAllowedToIssueOrder && NavigationContext != null && !NavigationContext.IsBusy;
        }

        public void IssueOrder()
        {
            if (this.CanIssueOrder())
            {
                bool isAllowedToIssueOrder = true;
                // These warehouse checks apply only when account details were loaded, which
                // happens for stock orders. Both alerts can appear, and either one blocks issuing.
                if (WarehouseStockAccountDetails != null && (string.IsNullOrWhiteSpace(WarehouseStockAccountDetails.WHInterCompanyAccount) || string.IsNullOrWhiteSpace(WarehouseStockAccountDetails.VesInterCompanyAccount)))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Inter company account is missing.");
                    isAllowedToIssueOrder = false;
                }
                if (WarehouseStockAccountDetails != null && string.IsNullOrWhiteSpace(WarehouseStockAccountDetails.WHStockAccount))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Stock account is missing.");
                    isAllowedToIssueOrder = false;
                }
                if (isAllowedToIssueOrder)
                {
                    var task = IssueOrderAsync();
                }
            }
        }
        /// <summary>
        /// Confirms management with the prefunding check, then looks up the order's responsible
        /// office. Navigation to the issue view happens only when that lookup returns a company.
        /// </summary>
        private async Task IssueOrderAsync()
        {
            AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();
            bool IsVesselInManagement = false;
            CompanyDetails company = null;
            try
            {
                IsVesselInManagement = await VMService.DataService.VesselServiceCoreAPI.CheckVesselIsInPurchasingManagement(new CheckVesselIsInPurchasingManagementRequest { AccountingCompanyId = Parameter.AccountingCompanyId, VesselId = Parameter.VesselID, CheckPrefundingFlag = true }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            if (IsVesselInManagement)
            {
                var cancelTokenForCompany = GetCurrentCancellationToken();
                try
                {
                    var request = new GetOfficeDetailByCoyIdAndOrderNoRequest
                    {
                        VesselOfficeType = VesselOfficeType.ResponsibleOffice,
                        AccountingCompanyId = Parameter.AccountingCompanyId,
                        OrderNumber = Parameter.OrderNumber
                    };
                    company = await VMService.DataService.PurchasingDataserviceAPI.GetOfficeDetailByCoyIdAndOrderNo(request, cancelToken);

                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                // A null company, including a cancelled lookup, blocks navigation with an alert.
                if (company != null)
                {
                    VMService.ModuleNavigationService.Purchasing.PurchasingNavigateIssueOrder(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber, Parameter.VesselID, Parameter.OrderPriority);


                }
                else
                {
                    VMService.DialogService.Alert("Responsible office not found, cannot issue order.");
                }
            }
            else
            {
                VMService.DialogService.Alert("The management contract has ended, no further actions can be completed under this contract.");
            }

            RemoveIsBusy();
        }

        #endregion

        #region "Authorise" 
        /// <summary>
        /// Authorising needs the role-based permission and a pending detail that still needs
        /// further authorisation, specifically from the current user, while not busy.
        /// </summary>
        public bool CanAuthorise()
        {
            return (Parameter != null) && (Parameter.Entity != null) && IsUserAllowedToAuthoriseOrder && CurrentPendingOrderAuthorisationDetail != null && CurrentPendingOrderAuthorisationDetail.IsFurtherOrderAuthorisationRequired
                   && CurrentPendingOrderAuthorisationDetail.IsCurrentUserAuthorisationRequired && !IsBusy;
        }

        /// <summary>
        /// Own busy changes also re-evaluate the commands, because each Can* method reads IsBusy.
        /// </summary>
        protected override void OnIsBusyChanged()
        {
            base.OnIsBusyChanged();
            RaiseCommandChanges();
        }

        public void Authorise()
        {
            var task = AuthoriseAsync();
        }
        /// <summary>
        /// Same path as the client actions: the enablement check, the management check, then either
        /// a direct call with the bypass setting or a call through re-authentication with
        /// AuthenticateManager as the continuation.
        /// </summary>
        private async Task AuthoriseAsync()
        {
            if (CanAuthorise())
            {
                bool isVesselInManagement = await CheckVesselIsInPurchasingManagement();

                if (isVesselInManagement)
                {
                    var globalsettings = this.VMService.ModuleService.GlobalSettings;
                    if (globalsettings != null && globalsettings.PurchBypassLoginOrderAuth)
                    {
                        AuthenticateManager(true);
                    }
                    else
                    {
                        await UserReAuthentication(ModulesForAdhocAuthentication.OrderAuthorisation, AuthenticateManager);
                    }
                }
                else
                {
                    this.VMService.DialogService.Alert("The management contract has ended, no further actions can be completed under this contract.");
                }
            }
        }
        #endregion

        /// <summary>
        /// Verifies the user's login again, depending on the configured authorisation type.
        /// </summary>
        /// <param name="type">Module the authentication is for.</param>
        /// <param name="onReAuthAction">Action invoked with the verification result.</param>
        /// <returns></returns>
        private async Task UserReAuthentication(ModulesForAdhocAuthentication type,Action<bool> onReAuthAction)
        {
            bool isAuthorisedLogin = false;
            if (_orderAuthorizationConfigType == "OmniSSO")
            {
                isAuthorisedLogin = await VMService.SecurityService.LoginVerificationWithOmniCredentialsAsync();
                onReAuthAction?.Invoke(isAuthorisedLogin);
            }
            else if (_orderAuthorizationConfigType == "Azure")
            {
                isAuthorisedLogin = await VMService.SecurityService.LoginVerificationWithAzureCredentialsAsync();
                onReAuthAction?.Invoke(isAuthorisedLogin);
            }
            else if (_orderAuthorizationConfigType == "OmniAPI" || _orderAuthorizationConfigType == "STS")
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateUserLogin(NavigationContext, type, onReAuthAction);
            }

        }
        /// <summary>
        /// Returns false when there is no Parameter or when the check is cancelled, so callers
        /// treat both cases as outside management.
        /// </summary>
        private async Task<bool> CheckVesselIsInPurchasingManagement()
        {
            bool IsVesselInPurchasingManagement = false;

            if (Parameter != null)
            {
                this.ReleaseCurrentCancelationToken();
                var cancelToken = this.CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    IsVesselInPurchasingManagement = await VMService.DataService.VesselServiceCoreAPI.CheckVesselIsInPurchasingManagement(new CheckVesselIsInPurchasingManagementRequest { AccountingCompanyId = Parameter.AccountingCompanyId, VesselId = Parameter.VesselID,CheckPrefundingFlag = true }, cancelToken);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            return IsVesselInPurchasingManagement;
        }
        /// <summary>
        /// Loads the session user used by the role match in CheckOrderAuthorisationPending.
        /// </summary>
        private async Task GetUserDetails(CancellationToken cancelToken)
        {
            try
            {
                _currentUser = await VMService.UserSessionData.GetCurrentUser();

            }
            catch (OperationCanceledException)
            {

            }
        }
        /// <summary>
        /// Role details are fetched after the rights, and only when some were returned, because the
        /// request is built from the rights' role identifiers.
        /// </summary>
        private async Task GetRoleForAuthorisation(CancellationToken cancelToken)
        {
            try
            {
                _orderAuthorisationRights = await VMService.DataService.SSSharedAPI.GetAuthorizationRights(new GetMaxAuthLevelOfUserByWorkRequest { Module = ModuleEnum.Purchasing, Functionality = WorkFlowFunctionalityEnum.AuthoriseOrder }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            if (_orderAuthorisationRights != null && _orderAuthorisationRights.Any())
            {
                await GetRoleDetails(cancelToken);
            }

        }
        private async Task GetRoleDetails(CancellationToken token)
        {

            // Null identifiers are dropped and duplicates removed. For example, rights with ids A,
            // A and null send just [A].
            List<string> roleIds = _orderAuthorisationRights.Where(x => x.RoleIdentifier != null).Select(x => x.RoleIdentifier).Distinct().ToList();
            RoleDetailRequest request = new RoleDetailRequest
            {
                roleIdentifiers = roleIds
            };
            try
            {
                _roleDetails = await VMService.DataService.VSSSecurityAPI.GetRoleDetails(request, token);

            }
            catch (OperationCanceledException)
            { }
        }
        /// <summary>
        /// Called after any change that affects enablement. The issue command is read through its
        /// property, so it is created here if it did not yet exist.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_authoriseCommand != null)
            {
                AuthoriseCommand.RaiseCanExecuteChanged();
            }
            if (IssueOrderCommand != null)
            {
                IssueOrderCommand.RaiseCanExecuteChanged();
            }

            if (_authoriseClientCommand != null)
            {
                AuthoriseClientCommand.RaiseCanExecuteChanged();
            }

            if (_rejectClientCommand != null)
            {
                RejectClientCommand.RaiseCanExecuteChanged();
            }

            if (_proformaAuthoriseCommand != null)
            {
                ProformaAuthoriseCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The Issue Order item depends only on the security key, and its enablement comes from
        /// CanIssueOrder. The Authorise item is added only while IsUserAllowedToAuthoriseOrder is
        /// true.
        /// </summary>
        protected List<MenuItem> InitialiseContextMenu()
        {
            var actions = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Purchasing", "a7db45fa-920d-4346-9c03-f99790dd7086").Permission)

                actions.Add(new MenuItem
                {
                    Label = "Issue Order",
                    Command = IssueOrderCommand,
                    Icon = new ResourceIcon("IssueGeometry")
                });
            if (IsUserAllowedToAuthoriseOrder)
            {
                actions.Add(new MenuItem
                {
                    Label = "Authorise",
                    Command = AuthoriseCommand,
                    Icon = new ResourceIcon("AuthorisedGeometry")
                });
            }
            return actions;
        }

        /// <summary>
        /// Proforma authorisation is offered only once order authorisation is complete. That means
        /// the proforma flag is false (pending), no further authorisation is required, and the
        /// current user's authorisation is not required.
        /// </summary>
        public bool CanProformaAuthorise()
        {
            return (Parameter != null) && (Parameter.Entity != null) && IsUserAllowedToAuthoriseProforma
                   && CurrentPendingOrderAuthorisationDetail != null && CurrentPendingOrderAuthorisationDetail.IsProformaAuthorisationProcessed == false && !CurrentPendingOrderAuthorisationDetail.IsFurtherOrderAuthorisationRequired && !CurrentPendingOrderAuthorisationDetail.IsCurrentUserAuthorisationRequired && !IsBusy;
        }

        public void ProformaAuthorise()
        {
            var task = OnProformaAuthorise();
        }

        private async Task OnProformaAuthorise()
        {
            if (this.CanProformaAuthorise())
            {
                if (Parameter != null)
                {
                    this.ReleaseCurrentCancelationToken();
                    var cancelToken = this.CreateCurrentCancelationToken();

                    // Nullable result: it stays null when the save is cancelled, which counts as
                    // failure below.
                    bool? result = null;

                    var orderRequest = new OrderRequest
                    {
                        CoyId = Parameter.AccountingCompanyId,
                        OrderNo = Parameter.OrderNumber
                    };

                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.SSVesselPurchasingAPI.SaveProformaAuthorise(orderRequest, cancelToken);
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    if (result != null && result == true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Order authorised successfully.");
                        Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(new OrderPreview { AccountingCompanyId = Parameter.AccountingCompanyId, OrderNumber = Parameter.OrderNumber }, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
                        Messenger.Default.Send(true, "RefreshIssueOrderButton");
                        // On success the whole view reloads through NavigateRefresh, so the
                        // permission and proforma flags reflect the new state.
                        NavigateRefresh(Parameter);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Order could not be authorised.");
                    }
                }
            }
        }

        /// <summary>
        /// Loads supplier details when the order names a supplier. CompanyInfo is replaced only by
        /// a non-null result.
        /// </summary>
        private async Task GetSupplier(OrderItemViewModel parameter, CancellationToken cancelToken)
        {
            try
            {
                if (parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.SupplierId))
                {
                    var request = new CompanyInfoDetail
                    {
                        CmpId = parameter.Entity.SupplierId
                    };
                    var supplier = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierDetailById(request, cancelToken);
                    if (supplier != null)
                    {
                        CompanyInfo = new SupplierViewModel(supplier, NavigationContext, true, true);
                    }
                }

            }
            catch (OperationCanceledException)
            {

            }
        }
        /// <summary>
        /// Clears the loaded lists and limit details, then reloads the authorisers and limit
        /// information without awaiting.
        /// </summary>
        public override void Refresh(OrderItemViewModel parameter)
        {
            if (parameter != null)
            {
                CleanupViewModelData();
                var task = InitialiseAsync();
            }
        }

        /// <summary>
        /// Full load for a newly shown order, in a fixed order. The pending check fills the rights,
        /// roles and auth level; then come the supplier, then the warehouse accounts, which need
        /// the supplier's company, and finally the role-name lists. Being async void, callers
        /// cannot await it.
        /// </summary>
        public override async void NavigateRefresh(Object parameter)
        {
            if (parameter != null)
            {
                base.NavigateRefresh(parameter);

                OrderItemViewModel order = parameter as OrderItemViewModel;

                await CheckOrderAuthorisationPending();
                var cancelToken = this.CreateCurrentCancelationToken();

                await GetSupplier(order, cancelToken);

                // Warehouse account details are loaded only for stock orders (IsOrdStock 1) whose
                // supplier has a company id. That id is passed as the warehouse company and the
                // order's company as the vessel company.
                if (order.IsOrdStock == 1 && _companyInfo != null && _companyInfo.Entity != null && !string.IsNullOrWhiteSpace(_companyInfo.Entity.CmpCoyId))
                    await GetWarehouseVesAccountDetails(_companyInfo.Entity.CmpCoyId, order.AccountingCompanyId, cancelToken);

                // Role names are resolved only when both the rights and the role details were
                // loaded. A level with no matching rights keeps its previous list.
                if (_orderAuthorisationRights != null && _orderAuthorisationRights.Any() && _roleDetails != null && _roleDetails.Any())
                {
                    List<string> roleId = new List<string>();
                    if (_orderAuthorisationRights.Any(x => x.Priority == 1 || x.Priority == 2))
                    {
                        roleId = _orderAuthorisationRights.Where(x => x.Priority == 1 || x.Priority == 2).Select(x => x.RoleIdentifier).Distinct().ToList();
                        OfficeAndVesselLimitRoles = _roleDetails.Where(x => roleId.Contains(x.roleIdentifier)).Select(x => x.roleName).ToList();
                        roleId = null;

                    }
                    if (_orderAuthorisationRights.Any(x => x.Priority == 3))
                    {
                        roleId = _orderAuthorisationRights.Where(x => x.Priority == 3).Select(x => x.RoleIdentifier).Distinct().ToList();
                        AuthLevel1LimitRoles = _roleDetails.Where(x => roleId.Contains(x.roleIdentifier)).Select(x => x.roleName).ToList();
                        roleId = null;
                    }
                    if (_orderAuthorisationRights.Any(x => x.Priority == 4))
                    {
                        roleId = _orderAuthorisationRights.Where(x => x.Priority == 4).Select(x => x.RoleIdentifier).Distinct().ToList();
                        AuthLevel2LimitRoles = _roleDetails.Where(x => roleId.Contains(x.roleIdentifier)).Select(x => x.roleName).ToList();
                        roleId = null;
                    }
                    if (_orderAuthorisationRights.Any(x => x.Priority == 5))
                    {
                        roleId = _orderAuthorisationRights.Where(x => x.Priority == 5).Select(x => x.RoleIdentifier).Distinct().ToList();
                        AuthLevel3LimitRoles = _roleDetails.Where(x => roleId.Contains(x.roleIdentifier)).Select(x => x.roleName).ToList();
                        roleId = null;
                    }
                    // Maps the current level to the next priority group. For example, AuthLevel 2
                    // selects the names of priority 3 roles. Levels above 4 match no branch and
                    // leave NextAuthorisationRole unchanged.
                    if (_authLevelResponse != null && _authLevelResponse.AuthLevel != 0)
                    {
                        if (_authLevelResponse.AuthLevel == 1)
                        {
                            if (_orderAuthorisationRights.Any(x => x.Priority == 1 || x.Priority == 2))
                            {
                                roleId = _orderAuthorisationRights.Where(x => x.Priority == 1 || x.Priority == 2).Select(x => x.RoleIdentifier).Distinct().ToList();
                                NextAuthorisationRole = _roleDetails.Where(x => roleId.Contains(x.roleIdentifier)).Select(x => x.roleName).ToList();
                                roleId = null;

                            }
                        }
                        if (_authLevelResponse.AuthLevel == 2)
                        {
                            if (_orderAuthorisationRights.Any(x => x.Priority == 3))
                            {
                                roleId = _orderAuthorisationRights.Where(x => x.Priority == 3).Select(x => x.RoleIdentifier).Distinct().ToList();
                                NextAuthorisationRole = _roleDetails.Where(x => roleId.Contains(x.roleIdentifier)).Select(x => x.roleName).ToList();
                                roleId = null;
                            }
                        }
                        if (_authLevelResponse.AuthLevel == 3)
                        {
                            if (_orderAuthorisationRights.Any(x => x.Priority == 4))
                            {
                                roleId = _orderAuthorisationRights.Where(x => x.Priority == 4).Select(x => x.RoleIdentifier).Distinct().ToList();
                                NextAuthorisationRole = _roleDetails.Where(x => roleId.Contains(x.roleIdentifier)).Select(x => x.roleName).ToList();
                                roleId = null;
                            }
                        }
                        if (_authLevelResponse.AuthLevel == 4)
                        {
                            if (_orderAuthorisationRights.Any(x => x.Priority == 5))
                            {
                                roleId = _orderAuthorisationRights.Where(x => x.Priority == 5).Select(x => x.RoleIdentifier).Distinct().ToList();
                                NextAuthorisationRole = _roleDetails.Where(x => roleId.Contains(x.roleIdentifier)).Select(x => x.roleName).ToList();
                                roleId = null;
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Fetches the inter-company and stock accounts for a warehouse company and the ordering
        /// company. IssueOrder checks these before it allows issuing.
        /// </summary>
        private async Task GetWarehouseVesAccountDetails(string warehousecoy, string vesselcoy, CancellationToken token)
        {
            var request = new OrdRequestingFromWarehouseRequest
            {
                warehouseCoyId = warehousecoy,
                OrdCoyId = vesselcoy
            };
            AddIsBusy();
            try
            {
                WarehouseStockAccountDetails = await VMService.DataService.PurchasingDataserviceAPI.GetWarehouseVesselAccountDetails(request, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Releases everything: the loaded data, the menu, the lazily created commands (recreated
        /// if read again), the user, the rights, the pending detail, the busy subscription, the
        /// supplier and the flags. It finishes with the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            CleanupViewModelData();
            if (_actions != null)
            {
                _actions.Clear();
                _actions = null;
            }
            this._issueOrderCommand = null;
            this._authoriseCommand = null;
            this._authoriseClientCommand = null;
            this._rejectClientCommand = null;
            this._proformaAuthoriseCommand = null;

            if (_currentUser != null)
            {
                _currentUser = null;
            }
            if (_orderAuthorisationRights != null)
            {
                _orderAuthorisationRights.Clear();
                _orderAuthorisationRights = null;
            }
            if (CurrentPendingOrderAuthorisationDetail != null)
                CurrentPendingOrderAuthorisationDetail = null;

            if (NavigationContext != null)
            {
                NavigationContext.IsBusyChanged -= Context_IsBusyChanged;
            }
            if (CompanyInfo != null)
            {
                CompanyInfo.Cleanup();
                CompanyInfo = null;
            }
            if (_warehouseStockAccountDetails != null)
            {
                _warehouseStockAccountDetails = null;
            }
            if (_authLevelResponse != null)
            {
                _authLevelResponse = null;
            }

            base.Cleanup();
        }

        /// <summary>
        /// Clears only the data that Refresh reloads: the authoriser list, the limit details and
        /// the role details. The permission state and the supplier are kept.
        /// </summary>
        private void CleanupViewModelData()
        {
            if (AuthorisedByList != null)
            {
                AuthorisedByList.Clear();
                AuthorisedByList = null;
            }
            if (AdditionalInformation != null)
            {
                AdditionalInformation.Cleanup();
                AdditionalInformation = null;
            }
            if (_roleDetails != null)
            {
                _roleDetails.Clear();
                _roleDetails = null;
            }
        }

    }
}
