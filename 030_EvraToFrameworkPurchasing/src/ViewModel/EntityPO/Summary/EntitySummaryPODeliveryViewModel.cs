/*
 * Shows delivery details for one entity purchase order and sets the flags the view uses for
 * delivery actions. RefreshAsync records the company, order and status, and fetches the delivery
 * detail when the status makes the section visible. It then raises changes for the computed
 * IsVisible and IsOverdue properties. After that it sets three flags from the detail's current and
 * previous status, the order stage and a Purchasing security permission. The status must be stored
 * before the fetch, because visibility is computed from it on every read. The edit command
 * navigates to the delivery editor once a company and order number are known.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary
{
    public class EntitySummaryPODeliveryViewModel : BaseViewModel
    {
        #region Fields

        private string _accountingCompanyId;
        private string _orderNumber;
        /// <summary>
        /// Status key passed to the last RefreshAsync; IsVisible and CanEditDeliveryDetails compare
        /// against it.
        /// </summary>
        private string _orderStatus;
        private EntityPOSummaryDeliveryDetail _deliveryDetail;

        private bool _isExpectedOrderStatus;
        private bool _isOrderReadyExWorksStatus;
        private bool _canEditDeliveryDetails;
        #endregion

        #region Properties
        public EntityPOSummaryDeliveryDetail DeliveryDetail
        {
            get => _deliveryDetail;
            set => Set(() => DeliveryDetail, ref _deliveryDetail, value);
        }

        /// <summary>
        /// Computed on each read, so a change of _orderStatus shows only after
        /// RaisePropertyChanged. A null status is hidden.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                return _orderStatus != null && _orderStatus != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.New) &&
                                                _orderStatus != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PendingApproval) &&
                                                _orderStatus != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.AmendPending) &&
                                                _orderStatus != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.RejectedOrAmendmentRequired) &&
                                                _orderStatus != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.PoSent) &&
                                                _orderStatus != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.AmendSent);
            }
        }

        /// <summary>
        /// Compares against the local clock. For example, an expected date of yesterday reads true,
        /// while a missing detail or date reads false.
        /// </summary>
        public bool IsOverdue
        {
            get
            {
                return DeliveryDetail?.ExpectedDate != null && DeliveryDetail.ExpectedDate.Value < DateTime.Now;
            }
        }

        public bool IsExpectedOrderStatus
        {
            get => _isExpectedOrderStatus;
            set => Set(() => IsExpectedOrderStatus, ref _isExpectedOrderStatus, value);
        }
        public bool IsOrderReadyExWorksStatus
        {
            get => _isOrderReadyExWorksStatus;
            set => Set(() => IsOrderReadyExWorksStatus, ref _isOrderReadyExWorksStatus, value);
        }
        public bool CanEditDeliveryDetails
        {
            get => _canEditDeliveryDetails;
            set => Set(() => CanEditDeliveryDetails, ref _canEditDeliveryDetails, value);
        }
        #endregion

        #region Commands
        private RelayCommand _editDeliveryDetailCommand;
        public RelayCommand EditDeliveryDetailCommand => _editDeliveryDetailCommand ?? (_editDeliveryDetailCommand = new RelayCommand(EditDeliveryDetail, CanEditDeliveryDetail));
        #endregion

        #region Fields
        /// <summary>
        /// Statuses treated as in-delivery states, matched through their EnumsHelper key strings
        /// against the detail's status ids and the order status.
        /// </summary>
        protected List<EntityPurchaseOrderStatus> _expectedStatusList = new List<EntityPurchaseOrderStatus>
        {
            EntityPurchaseOrderStatus.Delayed,
            EntityPurchaseOrderStatus.TimeExtensionRequested,
            EntityPurchaseOrderStatus.PartiallyDelivered,
            EntityPurchaseOrderStatus.FinalDeliveryPending,
            EntityPurchaseOrderStatus.ReadyExWorks
        };
        #endregion

        #region Constructor
        public EntitySummaryPODeliveryViewModel(INavigationContext context) : base(context)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// orderStage is used only for CanEditDeliveryDetails and is not kept after the call.
        /// </summary>
        public async Task RefreshAsync(string accountingCompanyId, string orderNumber, string status, string orderStage, CancellationToken token)
        {
            _orderStatus = status;
            _accountingCompanyId = accountingCompanyId;
            _orderNumber = orderNumber;

            // Awaited first, since IsOverdue and every flag below read the DeliveryDetail it
            // assigns.
            await GetDeliveryDetails(accountingCompanyId, orderNumber, token);

            RaisePropertyChanged(() => IsVisible);
            RaisePropertyChanged(() => IsOverdue);

            // True when the detail's current status is in the list. It is also true when the
            // status is Delayed or TimeExtensionRequested and the previous status is in the list.
            // For example, a current status of ReadyExWorks gives true, and a null detail gives
            // false.
            IsExpectedOrderStatus = DeliveryDetail != null
                                   && (((DeliveryDetail.StatusId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Delayed)
                                   || DeliveryDetail.StatusId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.TimeExtensionRequested))
                                   && _expectedStatusList.Any(x => EnumsHelper.GetKeyValue(x) == DeliveryDetail.PreviousStatusId))
                                   || _expectedStatusList.Any(x => EnumsHelper.GetKeyValue(x) == DeliveryDetail.StatusId));

            IsOrderReadyExWorksStatus = DeliveryDetail != null
                                   && DeliveryDetail.StatusId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.ReadyExWorks);

            // Uses the status passed into RefreshAsync, not the detail's StatusId. It also
            // requires the Open stage and the Purchasing security permission, and it is false
            // whenever no detail was loaded.
            CanEditDeliveryDetails = DeliveryDetail != null
                                    && orderStage == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Open)
                                    && _expectedStatusList.Any(x => EnumsHelper.GetKeyValue(x) == _orderStatus)
                                    && VMService.ModuleService.GetSecurityKey("Purchasing", "9E99CAB3-19E3-4F6D-BA9B-1007D9F617C0").Permission;

            // The command's CanExecute checks only the company and order number, which this call
            // has just replaced.
            EditDeliveryDetailCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// When the inputs are blank or the section is hidden, no request is made and
        /// DeliveryDetail keeps its previous value.
        /// </summary>
        private async Task GetDeliveryDetails(string accountingCompanyId, string orderNumber, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(accountingCompanyId)
                    && !string.IsNullOrWhiteSpace(orderNumber) && IsVisible)
                {
                    var request = new GetEntityPOSummaryDeliveryDetailRequest
                    {
                        AccountingCompanyId = accountingCompanyId,
                        OrderNumber = orderNumber
                    };

                    // If the request is cancelled, the assignment is skipped and the earlier
                    // detail stays in place.
                    DeliveryDetail = await VMService.DataService.PurchasingDataserviceAPI.GetEntityPOSummaryDeliveryDetail(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Raised explicitly so bindings refresh even when the fetch was skipped or Set saw no
            // change.
            RaisePropertyChanged(() => DeliveryDetail);
        }

        /// <summary>
        /// Depends only on the identifiers; the CanEditDeliveryDetails flag is not consulted here.
        /// </summary>
        private bool CanEditDeliveryDetail()
        {
            return !string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber);
        }

        private void EditDeliveryDetail()
        {
            // Re-checked so that a direct call to Execute, without CanExecute, still does nothing
            // when the identifiers are blank.
            if (CanEditDeliveryDetail())
            {
                VMService.ModuleNavigationService.Purchasing.NavigateEntityEditDelivery(NavigationContext, _accountingCompanyId, _orderNumber, false);
            }
        }

        /// <summary>
        /// Clears the detail without a change notification and drops the command, so it is rebuilt
        /// if accessed again.
        /// </summary>
        public override void Cleanup()
        {
            if (_deliveryDetail != null)
            {
                _deliveryDetail = null;
            }

            _editDeliveryDetailCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
