/*
 * Drives an "AUTHORISE" tab that lets a permitted user authorise the freight-order step of a
 * purchase order held in Parameter. NavigateRefresh runs the base navigation and then asks the
 * purchasing service whether authorisation is pending. That sets
 * CurrentPendingOrderAuthorisationDetail, IsCrossAnyLimitCurrently and IsVisible, and then
 * IsUserAllowedToAuthoriseOrder, which rebuilds the Actions menu. Refresh clears the authoriser
 * list and starts two concurrent loads: the authorisers, with their user and role names resolved,
 * and the vessel's freight limit plus the group currency. AuthoriseCommand is gated by
 * CanAuthorise, and RaiseCommandChanges re-evaluates it whenever busy state, permission or the
 * pending detail changes; busy state is counted through paired AddIsBusy/RemoveIsBusy calls.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AuthoriseOrder
{
    /// <summary>
    /// Tab whose Parameter is an OrderItemViewModel; each service call reads company, order number
    /// and vessel from that Parameter.
    /// </summary>
    public class OrderFOAuthoriseViewModel : TabItemViewModel<OrderItemViewModel>
    {
        #region Properties
        private PendingOrderAuthorisationDetail _currentPendingOrderAuthorisationDetail;
        public PendingOrderAuthorisationDetail CurrentPendingOrderAuthorisationDetail
        {
            get { return _currentPendingOrderAuthorisationDetail; }
            set
            {
                // CanAuthorise reads IsFOAuthRequired from this detail, so a new value, including
                // null, must re-evaluate the command.
                if (Set(() => CurrentPendingOrderAuthorisationDetail, ref _currentPendingOrderAuthorisationDetail, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private List<MenuItem> _actions;
        /// <summary>
        /// Authoriser rows with names filled in by GetOrderAuthoriserList; the list is replaced
        /// only when the service returns at least one row, and CleanupViewModelData empties it.
        /// </summary>
        List<AuthoriseFreightOrderDetailsResponse> _foAuthorisedByList;
        public List<AuthoriseFreightOrderDetailsResponse> FOAuthorisedByList
        {
            get { return _foAuthorisedByList; }
            set { Set(() => FOAuthorisedByList, ref _foAuthorisedByList, value); }
        }
        private bool _isUserAllowedToAuthoriseOrder;
        public bool IsUserAllowedToAuthoriseOrder
        {
            get { return _isUserAllowedToAuthoriseOrder; }
            set
            {
                // A change rebuilds Actions so the Authorise menu item appears or disappears, then
                // re-evaluates the command, which also depends on this flag.
                if (Set(() => IsUserAllowedToAuthoriseOrder, ref _isUserAllowedToAuthoriseOrder, value))
                {
                    Actions = InitialiseContextMenu();
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// The menu is built lazily on first read from IsUserAllowedToAuthoriseOrder as it stands
        /// then. If the permission changes later, the list is rebuilt.
        /// </summary>
        public List<MenuItem> Actions { get { return _actions ?? (_actions = InitialiseContextMenu()); } set { Set(() => Actions, ref _actions, value); } }
        private bool _isCrossAnyLimitCurrently;
        /// <summary>
        /// True when the pending detail says FO authorisation is required or has already been
        /// processed; it is only assigned when a detail exists, so a null detail leaves the
        /// previous value.
        /// </summary>
        public bool IsCrossAnyLimitCurrently
        {
            get { return _isCrossAnyLimitCurrently; }
            set { Set(() => IsCrossAnyLimitCurrently, ref _isCrossAnyLimitCurrently, value); }
        }

        /// <summary>
        /// Taken from the first vessel-management record; it keeps its previous value (0 on a new
        /// instance) when no record comes back.
        /// </summary>
        private decimal _freightLimit;
        public decimal FreightLimit
        {
            get { return _freightLimit; }
            set { Set(() => FreightLimit, ref _freightLimit, value); }
        }

        /// <summary>
        /// Overwritten only when the global settings carry a non-blank group currency.
        /// </summary>
        private string _groupCurrency;
        public string GroupCurrency
        {
            get { return _groupCurrency; }
            set { Set(() => GroupCurrency, ref _groupCurrency, value); }
        }

        /// <summary>
        /// Read once per instance, when the object is constructed, from the
        /// "OrderAuthorizationConfig" application setting.
        /// </summary>
        private readonly string _orderAuthorizationConfigType = EvraTo.Framework.Common.DataServices.EndPoints.GetAppSetting("OrderAuthorizationConfig");
        #endregion Properties

        /// <summary>
        /// The subscription keeps this view model reachable from the context until Cleanup removes
        /// it.
        /// </summary>
        public OrderFOAuthoriseViewModel(INavigationContext context)
              : base(context, "AUTHORISE", false)
        {
            if (NavigationContext != null)
            {
                NavigationContext.IsBusyChanged += Context_IsBusyChanged;
            }
        }

        public OrderFOAuthoriseViewModel()
            : base(Default.NavigationContext.DesignContext(), "AUTHORISE", false)
        {
            // The sample order gives the designer something to render; it is not used at run time.
            if (IsInDesignMode)
            {
                this.NavigateRefresh(new OrderItemViewModel(new OrderPreview
                {
                    AccountingCompanyId = "4330",
                    OrderNumber = "90035"
                }, Default.NavigationContext.DesignContext()));
            }
        }

        #region Commands
        private RelayCommand _authoriseCommand;


        public RelayCommand AuthoriseCommand
        {
            // Created lazily; while RaiseCommandChanges finds the field null, no CanExecute
            // notification is sent.
            get { return _authoriseCommand ?? (_authoriseCommand = new RelayCommand(Authorise, CanAuthorise)); }
        }
        #endregion

        #region Event

        private void Context_IsBusyChanged(object sender, EventArgs eventArgs)
        {
            // CanAuthorise includes !IsBusy, so context busy changes must re-query the command.
            RaiseCommandChanges();
        }
        #endregion

        #region Services

        /// <summary>
        /// Initialises the pane
        /// </summary>
        private async Task InitialiseAsync()
        {
                if (Parameter != null)
                {
                    // The busy count stays raised until the finally block, which keeps
                    // CanAuthorise false during loading.
                    AddIsBusy();

                    // The current token is replaced, and both loads below share the new one.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();

                    try
                    {

                        // Both requests run concurrently; cancellation is swallowed here, while
                        // any other exception is not caught in this method.
                        await Task.WhenAll(GetOrderAuthoriserList(cancelToken),
                                                     GetOrderAuthorisationAdditionalInformation(cancelToken));
                    }
                    catch (OperationCanceledException)
                    {
                        // do nothing
                    }
                    finally
                    {
                        // Runs on success, cancellation and failure alike, so the busy count
                        // cannot stay raised.
                        RemoveIsBusy();
                    }
                }
            // Runs even when Parameter is null, so the command is always re-queried.
            RaiseCommandChanges();

        }

        /// <summary>
        /// Checks whether order authorisation pending
        /// </summary>
        private async Task CheckOrderAuthorisationPending()
        {
                if (Parameter != null)
                {
                    AddIsBusy();

                    // Unlike InitialiseAsync, this creates a token without releasing the current
                    // one first.
                    var cancelToken = CreateCurrentCancelationToken();

                    try
                    {
                        await OnCheckOrderAuthorisationPending(Parameter, cancelToken);
                    }
                    catch (OperationCanceledException)
                    {
                        // do nothing
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Parameter and its Entity are checked again after the await before the
                    // permission is derived.
                    if (Parameter != null && Parameter.Entity != null)
                    {
                        // Allowed only when the stage is WaitingAuthorisation, the status is
                        // neither AtsPendingAuth nor AtsAuthorised, and the Purchasing security
                        // key grants permission; && short-circuits, so the key is only queried
                        // when the order checks pass. With no Entity, the flag keeps its old
                        // value.
                        IsUserAllowedToAuthoriseOrder = Parameter.Entity.OrderStage == EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage.WaitingAuthorisation &&
                        Parameter.OrderStatus != EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus.AtsPendingAuth &&
                        Parameter.OrderStatus != EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus.AtsAuthorised &&
                        VMService.ModuleService.GetSecurityKey("Purchasing", "073D3C27-9E99-4186-ACB3-6C460E493224").Permission;
                    }

                    RaiseCommandChanges();
                }
        }



        ///<summary>
        /// Handles loading the Order Authorisation Additional Information
        /// </summary>
        private async Task GetOrderAuthorisationAdditionalInformation(System.Threading.CancellationToken cancelToken)
        {
            List<VesWelnerenDetailsResponseV3> result = new List<VesWelnerenDetailsResponseV3>();
            // Asks about the single vessel on the order, restricted to active management.
            var request = new VesselManagementRequestV3()
            {
                CoyId=Parameter.AccountingCompanyId,
                VesIds=new List<string>() { Parameter.VesselID},
                CheckActiveManagement=true
            };
            try
            {
                // With ConfigureAwait(false), the setters below may run off the calling thread.
                result = await VMService.DataService.VesselAPI.GetVesselManagementDetails(request, cancelToken).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            // On cancellation, result is still the empty list from above, so FreightLimit is left
            // unchanged.
            if (result != null && result.Any())
            {
                // Selecting AuthFreightLimit before FirstOrDefault yields the first record's
                // limit.
                FreightLimit = result.Select(x => x.AuthFreightLimit).FirstOrDefault();
            }
            // The group currency is read even if the vessel request was cancelled.
            GlobalSettings globalsettings = VMService.ModuleService.GlobalSettings;
            if (globalsettings != null && !string.IsNullOrWhiteSpace(globalsettings.GroupCurrency))
            {
                GroupCurrency = globalsettings.GroupCurrency;
            }
        }

        /// <summary>
        /// Loads  Order Authoriser List
        /// </summary>
        private async Task GetOrderAuthoriserList(System.Threading.CancellationToken cancelToken)
        {
            List<AuthoriseFreightOrderDetailsResponse> result = new List<AuthoriseFreightOrderDetailsResponse>();
            var request = new AuthoriseFreightOrderDetailsRequest() { CoyId = Parameter.AccountingCompanyId, OrdOrderNo = Parameter.OrderNumber };
            try
            {
                // Cancellation leaves result as the empty initial list, so the list is not
                // replaced.
                result = await VMService.DataService.PurchaseOrderAPI.getAuthoriseFreightOrderDetails(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
                // do nothing
            }
            if (result != null && result.Any())
            {
                // User and role names are fetched one after the other, each with all ids from the
                // rows in their original order; repeated ids are not removed.
                var userDetails = await GetUserDetailsAsync(result.Select(x => x.AuthUserId).ToList());
                var roleDetails = await GetRoleDetailsAsync(result.Select(x => x.AuthRoleIdentifier).ToList());

                foreach (var item in result)
                {
                     // Each row takes the first matching name, or null when the lookup is empty or
                     // has no match; for example, a row with AuthUserId "U1" gets the userName of
                     // the response whose userId is "U1".
                     item.AuthUserName = userDetails != null && userDetails.Any() ? userDetails.Where(x => x.userId == item.AuthUserId).Select(x => x.userName).FirstOrDefault() : null;
                    item.AuthRoleName = roleDetails != null && roleDetails.Any() ? roleDetails.Where(x => x.roleIdentifier == item.AuthRoleIdentifier).Select(x => x.roleName).FirstOrDefault() : null;
                }
                // Assigned only for a non-empty result; after Refresh's cleanup, an empty result
                // leaves the list null.
                FOAuthorisedByList = result;
            }

        }

        // Getting user detail using user id
        private async Task<List<UserDetailResponse>> GetUserDetailsAsync(List<string> userId)
        {
            UserDetailRequest request = new UserDetailRequest
            {
                userIds = userId
            };

            List<UserDetailResponse> response = null;
  
            // Reuses the current token instead of creating one, so this lookup is cancelled
            // together with the surrounding load.
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSSharedAPI.GetUserDetails(request, token);
              }
            // if task was cancelled then do nothing
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            // Null when the call is cancelled or the service returns null; GetOrderAuthoriserList
            // then leaves every AuthUserName null.
            return response;
        }

        // Getting role detail using role id
        private async Task<List<RoleDetailResponse>> GetRoleDetailsAsync(List<string> roleId)
        {
            RoleDetailRequest request = new RoleDetailRequest()
            {
                roleIdentifiers = roleId
            };

            List<RoleDetailResponse> response = null;

            // Shares the current token with the surrounding load, as GetUserDetailsAsync does.
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSSharedAPI.GetRoleDetails(request, token);

            }
            // if task was cancelled then do nothing
            catch (OperationCanceledException)
            {
                // do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            // Null on cancellation, which leaves every AuthRoleName null.
            return response;
        }

        /// <summary>
        /// Checks order authorisation pending
        /// </summary>
        private async Task OnCheckOrderAuthorisationPending(OrderItemViewModel order, System.Threading.CancellationToken cancelToken)
        {
            // The service is called only when company and order number are non-blank, the entity
            // is present, the stage is WaitingAuthorisation and the status is not AtsAuthorised;
            // otherwise the detail becomes null without a call.
            if (order != null && !string.IsNullOrWhiteSpace(order.AccountingCompanyId) && !string.IsNullOrWhiteSpace(order.OrderNumber) && order.Entity != null && order.Entity.OrderStage ==  EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage.WaitingAuthorisation && order.Entity.OrderStatus != EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus.AtsAuthorised)
            {
                IPurchasingServiceCoreAPI currentService = VMService.DataService.PurchasingDataserviceAPI;
                CurrentPendingOrderAuthorisationDetail = await currentService.CheckOrderAuthorisationPending(new CheckOrderAuthorisationPendingRequest { AccountingCompanyId = order.AccountingCompanyId, OrderNumber = order.OrderNumber },cancelToken);           }
            else
            {
                CurrentPendingOrderAuthorisationDetail = null;
            }
            if (CurrentPendingOrderAuthorisationDetail != null)
            {
                // The limit flag is set only from a non-null detail.
                this.IsCrossAnyLimitCurrently = CurrentPendingOrderAuthorisationDetail.IsFOAuthRequired || CurrentPendingOrderAuthorisationDetail.IsOrderFOAuthorisationProcessed;

            }
            // The null-conditional `== true` makes a null detail count as false, so the pane shows
            // only for an order waiting authorisation whose FO authorisation is required or
            // already processed.
            IsVisible = order != null &&
                        order.Entity != null &&
                        order.Entity.OrderStage == EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage.WaitingAuthorisation &&
                        (CurrentPendingOrderAuthorisationDetail?.IsOrderFOAuthorisationProcessed == true ||
                        CurrentPendingOrderAuthorisationDetail?.IsFOAuthRequired == true);
            RaiseCommandChanges();
        }
        #endregion Services

        #region Command Handling
        /// <summary>
        ///  Is the user allowed to authorise this PO
        /// </summary>
        /// <returns></returns>
        public bool CanAuthorise()
        {
            // For example, a permitted user with a detail where IsFOAuthRequired is false but
            // IsOrderFOAuthorisationProcessed is true sees the pane, but the command stays
            // disabled.
            return
                 Parameter != null &&
                 Parameter.Entity != null &&
                IsUserAllowedToAuthoriseOrder &&
                CurrentPendingOrderAuthorisationDetail != null &&
                CurrentPendingOrderAuthorisationDetail.IsFOAuthRequired &&
                !IsBusy;
        }

        protected override void OnIsBusyChanged()
        {
            // The base handler runs first, and then the command is re-queried because CanAuthorise
            // depends on IsBusy.
            base.OnIsBusyChanged();
            RaiseCommandChanges();
        }

        public void Authorise()
        {
            // Fire and forget. AuthoriseAsync reports service errors itself.
            _ = AuthoriseAsync();
        }

        private async Task AuthoriseAsync()
        {
            // The check is repeated because Authorise is public and can be reached without the
            // command's CanExecute.
            if (this.CanAuthorise())
            {
                if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId) && !string.IsNullOrWhiteSpace(Parameter.OrderNumber))
                {
                    // If the call is cancelled, this initial instance is kept, so the generic
                    // failure alert is skipped and the branches below depend on its own
                    // OperationSuccess and Result.
                    UpdateResponse<string> result = new UpdateResponse<string>();
                    OrderRequest orderRequest = new OrderRequest
                    {
                        CoyId = Parameter.AccountingCompanyId,
                        OrderNo = Parameter.OrderNumber,
                    };
                    AddIsBusy();
                    // A fresh token is created here, without releasing the current one.
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    try
                    {
                        result = await VMService.DataService.SSVesselPurchasingAPI.AuthoriseFreightOrder(orderRequest, cancelToken);
                    }					
                    catch (OperationCanceledException)
                    {
                        // do nothing
                    }
                    catch (Exception)
                    {
                        // Any other failure becomes null, which leads to the generic "could not be
                        // authorised" alert.
                        result = null;
                    }
                    // Outside a finally block, but both catch clauses swallow every exception, so
                    // this line is always reached.
                    RemoveIsBusy();

                    if (result != null && result.OperationSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Order authorised successfully.");
                        // Broadcasts the order as changed, tagged with this context's ID, or an
                        // empty string when there is no context, so other views can reload it.
                        Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(new OrderPreview { AccountingCompanyId = Parameter.AccountingCompanyId, OrderNumber = Parameter.OrderNumber }, ChangeTypes.Changed, NavigationContext != null ? NavigationContext.ID : string.Empty));

                        // A bool message on the "RefreshIssueOrderButton" token, sent only after a
                        // successful authorisation.
                        Messenger.Default.Send<bool>(true, "RefreshIssueOrderButton");
                    }
                    else if(result!=null)
                    {
                        // A failed response with a blank Result shows no alert at all.
                        if (!string.IsNullOrWhiteSpace(result.Result))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, result.Result);
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Order could not be authorised.");
                    }
                }
            }
            }

        private async Task<bool> CheckVesselIsInPurchasingManagement()
        {
            // Returns false when there is no Parameter or the call is cancelled; the request asks
            // the service to check the prefunding flag as well.
            var IsVesselInPurchasingManagement = false;
            if (this.Parameter != null)
            {
                // The current token is replaced before the check, as in InitialiseAsync.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    IsVesselInPurchasingManagement = await VMService.DataService.VesselServiceCoreAPI.CheckVesselIsInPurchasingManagement(new CheckVesselIsInPurchasingManagementRequest { AccountingCompanyId = this.Parameter.AccountingCompanyId, VesselId = this.Parameter.VesselID, CheckPrefundingFlag = true }, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }
            return IsVesselInPurchasingManagement;
        }

        public void RaiseCommandChanges()
        {
            // Reading the field rather than the property avoids creating the command just to
            // notify it.
            if (_authoriseCommand != null)
            {
                AuthoriseCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion Command Handling

        #region ContextMenu

        protected List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> possibleActions = new List<MenuItem>();
            if (IsUserAllowedToAuthoriseOrder)
            {
                // The item is bound to AuthoriseCommand, so its enabled state follows
                // CanAuthorise.
                possibleActions.Add(new MenuItem { Label = "Authorise", Command = AuthoriseCommand, Icon = new ResourceIcon("AuthorisedGeometry") });
            }
            return possibleActions;
        }

        #endregion ContextMenu

        #region Overrides

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The order.</param>
        public override void Refresh(OrderItemViewModel parameter)
        {
            if (parameter != null)
            {
                // The authoriser list is emptied first, and then loading starts without being
                // awaited; the loads read Parameter.
                CleanupViewModelData();
                _ = InitialiseAsync();
            }
        }

        public override async void NavigateRefresh(object parameter)
        {
            if (parameter != null)
            {
                // The base navigation runs before the pending check, which reads Parameter.
                base.NavigateRefresh(parameter);
                OrderItemViewModel order = parameter as OrderItemViewModel;
               
                await CheckOrderAuthorisationPending();
                
            }
                 
        }

        public override void Cleanup()
        {
            CleanupViewModelData();
            if (_actions != null)
            {
                _actions.Clear();
                _actions = null;
            }
            // Clearing the field directly raises no property change and no command re-query.
            if (_currentPendingOrderAuthorisationDetail != null)
            {
                _currentPendingOrderAuthorisationDetail = null;
            }
            if (NavigationContext != null)
            {
                // Matches the subscription made in the context constructor.
                NavigationContext.IsBusyChanged -= Context_IsBusyChanged;
            }
            base.Cleanup();
        }

        private void CleanupViewModelData()
        {
            if (FOAuthorisedByList != null)
            {
                FOAuthorisedByList.Clear();
                // Setting null through the property raises a change so bindings drop the list.
                FOAuthorisedByList = null;
            }
        }
        #endregion Overrides
    }
}
