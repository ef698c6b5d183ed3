/*
 * Holds the cost summary for one entity purchase order. RefreshAsync stores the company, order,
 * stage and status, decides visibility from the status and a Purchasing security permission,
 * fetches the cost figures, and turns them into three labelled balance rows. The fetch runs only
 * while the wrapper is visible, so a hidden order ends with Details set to null. The rows are
 * rebuilt from Details after each fetch. The edit command re-evaluates its enabled state at the
 * end of every refresh, because that state depends on the visibility and stage set earlier in the
 * same call.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary
{
    /// <summary>
    /// Exposes Details for the raw figures and CostList for display rows derived from them.
    /// </summary>
    public class EntitySummaryPOCostWrapper : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// The order identity and state from the last RefreshAsync, read afterwards by the fetch,
        /// the command check and the navigation call.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;
        private string _stage;
        private string _status;

        private List<EntitySummaryCostViewModel> _costList;
        private EntitySummaryPurchaseOrderCostViewModel _detail;

        /// <summary>
        /// Backing field for IsVisible, assigned only in RefreshAsync.
        /// </summary>
        private bool _isVisible;

        #endregion

        #region Properties

        public List<EntitySummaryCostViewModel> CostList
        {
            get => _costList;
            set => Set(() => CostList, ref _costList, value);
        }

        public EntitySummaryPurchaseOrderCostViewModel Details
        {
            get => _detail;
            set => Set(() => Details, ref _detail, value);
        }

        public bool IsVisible
        {
            get => _isVisible;
            set => Set(() => IsVisible, ref _isVisible, value);
        }

        #endregion

        #region Commands

        private RelayCommand _editOutstandingCommand;
        /// <summary>
        /// The command is built on first access. Cleanup nulls the field, so any later access
        /// builds a new command.
        /// </summary>
        public RelayCommand EditOutstandingCommand => _editOutstandingCommand ?? (_editOutstandingCommand = new RelayCommand(EditOutstanding, CanEditOutstanding));

        #endregion

        #region Constructor

        public EntitySummaryPOCostWrapper(INavigationContext context) : base(context)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// The fields are assigned before anything else because GetCostDetails, CanEditOutstanding
        /// and EditOutstanding all read them instead of taking parameters.
        /// </summary>
        public async Task RefreshAsync(string coyId, string orderNo, string stage, string status, CancellationToken token)
        {
            _accountingCompanyId = coyId;
            _orderNumber = orderNo;
            _status = status;
            _stage = stage;

            // Visible only when the status is none of the six listed statuses and the user holds
            // the Purchasing permission. With a null status every comparison is true, so the
            // permission alone decides.
            IsVisible = _status != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.New) &&
                        _status != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PendingApproval) &&
                        _status != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.AmendPending) &&
                        _status != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.RejectedOrAmendmentRequired) &&
                        _status != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PoSent) &&
                        _status != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.AmendSent) &&
                        VMService.ModuleService.GetSecurityKey("Purchasing", "F5CD7A3E-5107-4DF1-B2B3-19F2C75C57EB").Permission;

            // Awaited before GetCostList, because the rows are built from the Details this call
            // assigns.
            await GetCostDetails(token);

            GetCostList();

            // Asks bound controls to re-query CanEditOutstanding, which now sees the new IsVisible
            // and stage.
            EditOutstandingCommand.RaiseCanExecuteChanged();
        }

        private async Task GetCostDetails(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) &&
                !string.IsNullOrWhiteSpace(_orderNumber) &&
                IsVisible)
            {
                // The busy counter is raised only when a request is made. RemoveIsBusy sits in
                // finally, so it drops again even when the call throws.
                AddIsBusy();

                EntitySummaryPurchaseOrderCost entity = null;

                try
                {
                    var request = new GetEntitySummaryPoCostRequest
                    {
                        CoyId = _accountingCompanyId,
                        OrderNo = _orderNumber
                    };
                    entity = await VMService.DataService.PurchasingDataserviceAPI.GetEntitySummaryPoCost(request, token);
                }
                catch (System.OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled request leaves entity null, so Details is cleared instead of keeping
                // the previous order's figures.
                Details = entity is null ? null : new EntitySummaryPurchaseOrderCostViewModel(entity, NavigationContext);
            }
            else
            {
                Details = null;
            }
        }

        /// <summary>
        /// Builds the goods, freight and tax rows in that order. When Details is null nothing is
        /// assigned, and CostList keeps what it held before.
        /// </summary>
        private void GetCostList()
        {
            if (Details != null)
            {
                var list = new List<EntitySummaryCostViewModel>();

                var goods = new EntitySummaryCostViewModel
                {
                    LabelHeader = "Goods / Service Balance",
                    Amount = Details.GoodsServiceAmount,
                    ReceivedAmount = Details.TotalReceivedGoodsAmount,
                    Outstanding = Details.OutstandingGoodsServicesAmount,
                    InvoicedAmount = Details.TotalInvoicedGoodsAmount
                };
                list.Add(goods);

                var delivery = new EntitySummaryCostViewModel
                {
                    LabelHeader = "Freight / Delivery Balance",
                    Amount = Details.DeliveryAmount,
                    ReceivedAmount = Details.TotalReceivedDeliveryAmount,
                    Outstanding = Details.OutstandingDeliveryAmount,
                    InvoicedAmount = Details.TotalInvoicedDeliveryAmount
                };
                list.Add(delivery);

                // The tax row carries only an invoiced amount; its other amounts stay at their
                // defaults.
                var tax = new EntitySummaryCostViewModel
                {
                    LabelHeader = "Tax Balance",
                    InvoicedAmount = Details.TotalInvoicedTaxAmount
                };
                list.Add(tax);

                // Assigning a new list, rather than filling the old one, raises one change
                // notification for the whole set.
                CostList = list;
            }
        }

        /// <summary>
        /// Enabled only when the section is visible and the stage key equals Open or SubAmend. A
        /// null stage gives false.
        /// </summary>
        private bool CanEditOutstanding()
        {
            return IsVisible && _stage != null && (_stage == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Open) || _stage == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.SubAmend));
        }

        private void EditOutstanding()
        {
            VMService.ModuleNavigationService.Purchasing.EditEntityOutstandingAmount(NavigationContext, _accountingCompanyId, _orderNumber, _stage);
        }

        /// <summary>
        /// Backing fields are cleared directly, so no property-change notifications are raised
        /// during teardown.
        /// </summary>
        public override void Cleanup()
        {
            if (_detail != null)
            {
                _detail.Cleanup();
                _detail = null;
            }

            if (_costList != null)
            {
                _costList.Clear();
                _costList = null;
            }

            _editOutstandingCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
