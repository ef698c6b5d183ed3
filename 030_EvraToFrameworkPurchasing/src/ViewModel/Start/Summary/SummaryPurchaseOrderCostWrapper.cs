using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Purchasing.Messages;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    /// <summary>
    /// Wrapper view model for Purchase Order Summary Cost
    /// </summary>
    public class SummaryPurchaseOrderCostWrapper : BaseViewModel
    {
        private string _accountingCompanyId;
        private string _orderNumber;
        private PurchaseOrderStatus? _status;

        private PurchaseOrderStage? _stage;
        /// <summary>
        /// Authorization rights of the roles that may change outstanding amounts; null until a
        /// non-empty rights result has been loaded.
        /// </summary>
        private List<AuthorizationRightsResponse> _changeAccuralsRights;

        /// <summary>
        /// see EditOutstandingCommand
        /// </summary>
        private RelayCommand _editOutstandingCommand;
        /// <summary>
        /// A list of cost summaries
        /// </summary>
        private List<SummaryCostViewModel> _costList;

        /// <summary>
        /// Data of a particular purchase order that will be shown in the summary cost view
        /// </summary>
        private SummaryPurchaseOrderCostViewModel _detail;
        private bool _changeOutstandingVisiblity;

        /// <summary>
        /// Shows the user the correct tab attached to the view model
        /// </summary>
        public bool IsVisible =>
            _status.HasValue &&
                   _status.Value != PurchaseOrderStatus.Incomplete &&
                   _status.Value != PurchaseOrderStatus.Cancelled &&
                   _status.Value != PurchaseOrderStatus.Completed &&
                   _status.Value != PurchaseOrderStatus.QueryClosed && 
                   _status.Value != PurchaseOrderStatus.QueryCompleted &&
                   _status.Value != PurchaseOrderStatus.PartDelivered;

        /// <summary>
        /// The list of different summary costs
        /// </summary>
        public List<SummaryCostViewModel> CostList
        {
            get { return _costList; }
            set { Set(() => this.CostList, ref _costList, value); }
        }
        /// <summary>
        /// data of a particular purchase order
        /// </summary>
        public SummaryPurchaseOrderCostViewModel Details
        {
            get { return _detail; }
            set { Set(() => this.Details, ref _detail, value); }
        }
        /// <summary>
        /// Shows whether the current user has Change Outstanding visibility rights
        /// </summary>
        public bool ChangeOutstandingVisiblity
        {
            get { return _changeOutstandingVisiblity; }
            set { Set(() => this.ChangeOutstandingVisiblity, ref _changeOutstandingVisiblity, value);}
        }

        /// <summary>
        /// Command to be executce when the user clicks on the Edit Outstanding link. <br/>
        /// It opens the edit outstanding amount screen of the purchasing module if <see cref="CanEditOutstanding"/>
        /// </summary>
        public RelayCommand EditOutstandingCommand => _editOutstandingCommand ?? (_editOutstandingCommand =
                                                          new RelayCommand(EditOutstanding, CanEditOutstanding));

        public SummaryPurchaseOrderCostWrapper(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// Parameterless constructor used by the designer; the sample amounts fill every cost row,
        /// with total = costs + exchange, so 1000 + 56000 = 57000.
        /// </summary>
        public SummaryPurchaseOrderCostWrapper() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                decimal costs = 1000;
                decimal exchange = 56000;
                decimal total = 57000;
                Details = new SummaryPurchaseOrderCostViewModel(new SummaryPurchaseOrderCost(), NavigationContext)
                {
                    GoodsServiceAmount = costs,
                    DeliveryAmount = exchange,
                    TotalOrderAmount = total,
                    OutstandingGoodsServicesAmount = costs,
                    OutstandingDeliveryAmount = exchange,
                    TotalOutstandingAmount = total,
                    ProposedGoodsServiceAmount = costs,
                    ProposedDeliveryAmount = exchange,
                    TotalProposedAmount = total
                };
            }
        }

        /// <summary>
        /// refresh data of the specified records
        /// </summary>
        /// <param name="accountingCompanyId">accounting company id</param>
        /// <param name="orderNumber">the order number</param>
        /// <param name="status">the purchasing status</param>
        /// <param name="stage">the stage of the purchasing</param>
        /// <param name="token">a cancellation toket</param>
        /// <returns></returns>
        public async Task Refresh(string accountingCompanyId, string orderNumber, PurchaseOrderStatus? status, PurchaseOrderStage? stage, CancellationToken token)
        {
            AddIsBusy();

            _accountingCompanyId = accountingCompanyId;
            _orderNumber = orderNumber;
            _status = status;
            _stage = stage;
            
            // Raised before the data request so the tab visibility follows the new status even if
            // the request is cancelled.
            RaisePropertyChanged(() => this.IsVisible);
            SummaryPurchaseOrderCost entity = null;

            if (!String.IsNullOrWhiteSpace(accountingCompanyId) && !String.IsNullOrWhiteSpace(orderNumber) && IsVisible)
            {
                try
                {
                    entity = await VMService.DataService.PurchasingDataserviceAPI.GetSummaryPoCost(
                            new GetSummaryPoCostRequest
                            {
                                CoyId = accountingCompanyId, 
                                OrderNo = orderNumber
                            }, token)
                        .WithCatchCancellation();
                }
                catch (OperationCanceledException)
                {
                }
                // A cancelled request leaves entity null, which clears Details and, in turn,
                // leaves CostList as it was.
                Details = entity == null ? null : new SummaryPurchaseOrderCostViewModel(entity, NavigationContext);
            }
            else
            {
                Details = null;
            }
            
            // The command's CanExecute depends on the status and stage just stored, so bound
            // controls have to re-query it.
            EditOutstandingCommand.RaiseCanExecuteChanged();
            GetCostList();
            // The rights must be loaded before GetCurrentLoggedInUser compares them with the
            // user's roles.
            await CheckChangeOutstandingRights();

            await GetCurrentLoggedInUser();
            RemoveIsBusy();
        }


        /// <summary>
        /// Shows the Change Outstanding option when the current user holds one of the roles having that right.
        /// </summary>
        private async Task GetCurrentLoggedInUser()
        {
            // Each call releases the shared cancellation token and takes a fresh one. The token is
            // not passed to GetCurrentUser.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            DataServices.Shared.Contracts.Common.User currentUser = null;
            try
            {
                currentUser = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }

            if (currentUser != null)
            {
                // ChangeOutstandingVisiblity is only ever set to true here and never reset, so
                // once granted it stays shown across later refreshes.
                if (_changeAccuralsRights != null && _changeAccuralsRights.Any())
                {
                    // True when any role of the user matches a RoleIdentifier among the rights
                    // that grant Change Outstanding visibility.
                    if (currentUser.Roles.Where(x => _changeAccuralsRights.Select(y => y.RoleIdentifier).Contains(x.RoleId)).Any())
                    {
                        //Everything was verified.
                        ChangeOutstandingVisiblity = true;
                    }
                }
            }
        }

        private async Task CheckChangeOutstandingRights()
        {
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            //Check the current user if he has the right for 'Change Outstanding Visibility'
            List<AuthorizationRightsResponse> result = null;
            try
            {
                result = await VMService.DataService.SSSharedAPI.GetAuthorizationRights(
                    new GetMaxAuthLevelOfUserByWorkRequest()
                    {
                        Module = ModuleEnum.Purchases,
                        Functionality = WorkFlowFunctionalityEnum.VisibilityRight
                    }, token);
            }
            catch (OperationCanceledException)
            {
            }

            // An empty or failed result keeps the rights loaded by an earlier refresh.
            if (result != null && result.Any())
            {
                _changeAccuralsRights = result;
            }
        }

        /// <summary>
        /// Puts all different summary cost categories in a list. These correspond to the different rows in the summary cost view
        /// </summary>
        private void GetCostList()
        {
            // With no Details the previous CostList is kept, not cleared.
            if (Details != null)
            {
                List<SummaryCostViewModel> items = new List<SummaryCostViewModel>();

                // While waiting for a quote, only the freight/delivery row is shown.
                if (_status != PurchaseOrderStatus.WaitingforQuote)
                {
                    items.Add(new SummaryCostViewModel
                    {
                        LabelHeader = "Goods / Service Balance",
                        Amount = Details.GoodsServiceAmount,
                        Outstanding = Details.OutstandingGoodsServicesAmount,
                        Proposed = Details.ProposedGoodsServiceAmount
                    });
                }

                
                items.Add(new SummaryCostViewModel
                {
                    LabelHeader = "Freight / Delivery Balance",
                    Amount = Details.DeliveryAmount,
                    Outstanding = Details.OutstandingDeliveryAmount,
                    Proposed = Details.ProposedDeliveryAmount
                });

                if (_status != PurchaseOrderStatus.WaitingforQuote)
                {
                    items.Add(new SummaryCostViewModel
                    {
                        LabelHeader = "Packaging Balance",
                        Amount = Details.PackagingAmount,
                        Outstanding = Details.OutstandingPackagingAmount,
                        Proposed = Details.ProposedPackagingAmount
                    });
                }
                CostList = items;
            }
        }

        /// <summary>
        /// validates if the purchase order is visible and if the stage is either fully-received or partially-received
        /// </summary>
        /// <returns></returns>
        private bool CanEditOutstanding()
        {
            // Editing is allowed only on a visible order whose stage is FullyReceived or
            // PartiallyReceived; a null stage disallows it.
            return IsVisible && _stage.HasValue && ((_stage == PurchaseOrderStage.FullyReceived) || (_stage == PurchaseOrderStage.PartiallyReceived));
        }

        /// <summary>
        /// gets the FIRST <see cref="PurchaseOrderStage"/> using the <see cref="PurchaseOrderStatus"/> value of the property <see cref="_status"/>
        /// and forwards the request to the purchasing module navigation.
        /// </summary>
        private void EditOutstanding()
        {
            // Checked again here because the command can be executed directly, without WPF first
            // querying CanExecute.
            if (CanEditOutstanding())
            {
                // Picks the first stage, in enum declaration order, whose PurchaseStatusAttribute
                // lists the current status. If none matches, FirstOrDefault gives the enum's
                // default value.
                PurchaseOrderStage stage = Enum.GetValues(typeof(PurchaseOrderStage)).OfType<PurchaseOrderStage>()
                    .FirstOrDefault(x => EnumsHelper.GetEnumMetadata<PurchaseOrderStage, DataServices.Shared.DataAttributes.PurchaseStatusAttribute>(x)
                        .ValidStatusList.Any(y => y == _status.Value));
                VMService.ModuleNavigationService.Purchasing.PurchasingEditOutstandingAmount(NavigationContext,
                    _accountingCompanyId, _orderNumber, stage);
            }
        }

        public override void Cleanup()
        {
            if (CostList != null)
            {
                CostList.Clear();
                CostList = null;
            }

            if (Details != null)
            {
                Details.Cleanup();
                Details = null;
            }

            _editOutstandingCommand = null;

            if (_changeAccuralsRights != null)
            {
                _changeAccuralsRights.Clear();
                _changeAccuralsRights = null;
            }
            base.Cleanup();
        }
    }
}
