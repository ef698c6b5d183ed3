/*
 * Holds the editable goods-receipt lines of one purchase order, built either from a supplied list
 * of lines or by RefreshItems from the purchasing data service. Lines built from a supplied list
 * get a receipt-enabled flag, a status color and the OnSelect callback. Selecting a line fills in
 * its receipt fields, and deselecting clears them. Setting DeliveryDate re-runs selection on every
 * selected, enabled line so that undated lines take the new date. The owner hears about changes
 * through OrderLineValueChanged and OnRefreshComplete, and Cleanup detaches both.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
#endregion
namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder
{
    public class EntityGoodReceiptPartEditableCollection : BaseEditableCollection<EntityGoodReceiptDetailResponseViewModel>
    {
        /// <summary>
        /// Invoked at the end of every OnSelect call, including when the passed line is null.
        /// </summary>
        public Action OrderLineValueChanged;
        /// <summary>
        /// Invoked at the end of RefreshItems, whether or not data arrived, and at the end of the
        /// list constructor.
        /// </summary>
        public Action OnRefreshComplete;

        /// <summary>
        /// Set only by the first constructor; RefreshItems sends these values, together with
        /// _isForSave, as its service request.
        /// </summary>
        private string _coyId, _orderNumber;
        private bool _isForSave;
        /// <summary>
        /// Chooses between the service rules (balance amount, full-quantity receipt) and the goods
        /// rules (order status, quantities, unit price).
        /// </summary>
        private bool _isService;

        private DateTime? _deliveryDate;
        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                // Set returns true only when the value changed, so assigning the same date does
                // not re-run selection.
                if (Set(() => DeliveryDate, ref _deliveryDate, value)) UpdateReceivedDate();
            }
        }

        private DateTime? _lastReceivedDate;
        public DateTime? LastReceivedDate
        {
            get { return _lastReceivedDate; }
            set
            {
                Set(() => LastReceivedDate, ref _lastReceivedDate, value);
            }
        }

        private bool? _orderCertificateRequired;
        public bool? OrderCertificateRequired
        {
            get { return _orderCertificateRequired; }
            set
            {
                Set(() => OrderCertificateRequired, ref _orderCertificateRequired, value);
            }
        }

        private string _orderNotes;
        public string OrderNotes
        {
            get { return _orderNotes; }
            set
            {
                Set(() => OrderNotes, ref _orderNotes, value);
            }
        }


        /// <summary>
        /// Lines are not loaded here; they arrive when RefreshItems runs with the stored company,
        /// order and save flag.
        /// </summary>
        public EntityGoodReceiptPartEditableCollection(INavigationContext context, string coyId, string orderNumber, bool isForSave, bool isService)
             : base(context)
        {
            _coyId = coyId;
            _orderNumber = orderNumber;
            _isForSave = isForSave;
            _isService = isService;
        }

        /// <summary>
        /// Builds the lines directly from parts, so the request fields stay unset and RefreshItems
        /// would send them empty.
        /// </summary>
        public EntityGoodReceiptPartEditableCollection(INavigationContext context, List<EntityGoodReceiptDetailResponseViewModel> parts, bool isService)
             : base(context)
        {
            _isService = isService;
            if (parts != null)
            {
                // Lines with a nonzero ordered quantity come first: enabled lines before disabled
                // ones, then by line number.
                var tmp1 = parts.Where(a => a.QuantityOrdered != 0).Select(x => new EntityGoodReceiptDetailResponseViewModel(x.Entity, NavigationContext, OnSelect, false, _isService)
                {
                    IsGoodsReceiptEnable = GoodsReceiptEnable(x, _isService),
                    OrderStatusColor = GetOrderColor(x.PsoId),
                    HasDeleteButton = true,
                    HasPreloadedAttachments = true
                }).OrderByDescending(a => a.IsGoodsReceiptEnable).ThenBy(a => a.OrderLineNumber).ToList();
                AddRange(tmp1);

                // Zero-quantity lines are appended after the nonzero ones. Here the first clause
                // of the enabled test can never hold, so only a cancelled line with a nonzero
                // previously received quantity is enabled.
                var tmp2 = parts.Where(a => a.QuantityOrdered == 0).Select(x =>
                {
                    var viewModel = new EntityGoodReceiptDetailResponseViewModel(x.Entity, NavigationContext, OnSelect, false, _isService)
                    {
                        IsGoodsReceiptEnable = (x.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Cancelled) && x.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Rejected) && x.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.ReturnedToBuyer) && x.QuantityOrdered != 0 && x.PreviouslyReceivedUnitPrice.HasValue && x.PreviouslyReceivedUnitPrice.Value != decimal.Zero) || (x.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Cancelled) && (x.QuantityOrdered - x.Entity.PreviouslyReceivedQuantity.GetValueOrDefault() != 0)),
                        OrderStatusColor = GetOrderColor(x.PsoId),
                        HasDeleteButton = true,
                        HasPreloadedAttachments = true
                    };
                    return viewModel;
                }).OrderByDescending(z => z.QuantityOrdered).OrderByDescending(y => y.IsGoodsReceiptEnable).ThenBy(a => a.OrderLineNumber).ToList();
                AddRange(tmp2);
                Items.ToList().ForEach(x => x.SetStartMarkDirty());
            }

            if (OnRefreshComplete != null) OnRefreshComplete();
        }

        /// <summary>
        /// For services, a line is enabled when its balance amount is above zero, with null
        /// counting as zero. For goods, it is enabled when it is not cancelled, rejected or
        /// returned to buyer, has a nonzero ordered quantity and has a nonzero previously received
        /// unit price. A cancelled line with quantity still outstanding is also enabled: 10 ordered
        /// and 4 received gives 6, so it is enabled, while 10 received gives 0, so it is not.
        /// </summary>
        private bool GoodsReceiptEnable(EntityGoodReceiptDetailResponseViewModel orderLine, bool isService)
        {
            bool enable = false;
            if (isService)
            {
                enable = orderLine.BalanceAmount.GetValueOrDefault() > 0;
            }
            else
            {
                enable = (orderLine.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Cancelled)
                && orderLine.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Rejected)
                && orderLine.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.ReturnedToBuyer)
                && orderLine.QuantityOrdered != 0
                && orderLine.PreviouslyReceivedUnitPrice.HasValue && orderLine.PreviouslyReceivedUnitPrice.Value != decimal.Zero)
                || (orderLine.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Cancelled) && ((orderLine.QuantityOrdered - orderLine.Entity.PreviouslyReceivedQuantity.GetValueOrDefault()) != 0));
            }

            return enable;
        }

        /// <summary>
        /// Design-time constructor: it uses a design navigation context, leaves every field at its
        /// default and loads nothing.
        /// </summary>
        public EntityGoodReceiptPartEditableCollection()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()) // For Blend support only
        {
            if (IsInDesignMode)
            {
                return;
            }
        }

        public override async Task RefreshItems(CancellationToken token)
        {
            List<EntityGoodReceiptDetailResponse> data = null;
            EntityGoodsReceiptHeaderDetail goodReceiptHeaderDetail = null;

            EntityGoodsReceiptDetailRequest request = new EntityGoodsReceiptDetailRequest { CoyId = _coyId, IsForSave = _isForSave, OrderNo = _orderNumber };

            // A cancelled fetch is swallowed, so data stays null, no lines are added and
            // OnRefreshComplete still fires.
            try
            {
                if (request != null)
                {
                    goodReceiptHeaderDetail = await VMService.DataService.PurchasingDataserviceAPI.GetEntityGoodsReceipt(request, token);
                    if (goodReceiptHeaderDetail != null) data = goodReceiptHeaderDetail.GoodReceiptDetail;
                }
            }
            catch (OperationCanceledException)
            {
            }

            if (data != null && goodReceiptHeaderDetail != null)
            {
                // Warranty dates are kept only on cancelled, rejected or returned-to-buyer lines.
                // Every other status has its date cleared before view models are built.
                data.ForEach(x =>
                {
                    x.WarrantyDate = (x.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Cancelled)
                && x.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Rejected)
                && x.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.ReturnedToBuyer))
                ? null : x.WarrantyDate;
                });

                // Only service lines get the OnSelect callback here. Lines from this path get no
                // enabled flag, color or delete button, unlike those from the list constructor.
                if (_isService)
                {
                    AddRange(data.Select(x => new EntityGoodReceiptDetailResponseViewModel(x, NavigationContext, OnSelect, false, _isService)));
                }
                else
                {
                    AddRange(data.Select(x => new EntityGoodReceiptDetailResponseViewModel(x, NavigationContext, false)));
                }
                // Header values are copied only when both the header and its detail list are
                // non-null.
                LastReceivedDate = goodReceiptHeaderDetail.LastReceivedDate;
                OrderCertificateRequired = goodReceiptHeaderDetail.OrderCertificateRequired;
                OrderNotes = goodReceiptHeaderDetail.OrderNotes;
            }
            if (OnRefreshComplete != null) OnRefreshComplete();
        }

        protected override bool ValidateItem(EntityGoodReceiptDetailResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item counts as invalid. Otherwise the item's own Validate decides.
            return (item != null && item.Validate());
        }

        /// <summary>
        /// Maps an order-status key to a display color. Each status is compared against its enum
        /// key value, so any other key, including null, falls through to black.
        /// </summary>
        private KPI GetOrderColor(string psoId)
        {
            KPI color;

            if (psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Cancelled))
            {
                color = KPI.Red;
            }
            else if (psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Rejected))
            {
                color = KPI.Green;
            }
            else if (psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.ReturnedToBuyer))
            {
                color = KPI.Orange;
            }
            else
            {
                // Default color when none of the conditions is matched.
                color = KPI.Black;
            }

            return color;
        }

        /// <summary>
        /// Re-applies selection to each line that is both selected and enabled. Because OnSelect
        /// only fills an empty received date, lines that already have a date keep it.
        /// </summary>
        private void UpdateReceivedDate()
        {
            if (Items != null &&
                Items.Any(x => x.IsSelect && x.IsGoodsReceiptEnable))
            {
                // Each call to OnSelect also fires OrderLineValueChanged, so the owner is notified
                // once per affected line.
                Items.Where(x => x.IsSelect && x.IsGoodsReceiptEnable).ToList().ForEach(x => OnSelect(x, x.IsSelect));
            }
        }

        /// <summary>
        /// Selection callback passed to each line view model. Selecting a line defaults its receipt
        /// fields, and deselecting resets them so no partial receipt data is left behind.
        /// </summary>
        private void OnSelect(EntityGoodReceiptDetailResponseViewModel selectedPart, bool isSelect)
        {
            if (selectedPart != null)
            {
                if (isSelect)
                {
                    if (_isService)
                    {
                        // A selected service line is assumed to be received in full, e.g. 5
                        // ordered gives a received quantity of 5.
                        selectedPart.ReceivedQty = selectedPart.QuantityOrdered;
                    }

                    if (selectedPart.CertificateReceived.HasValue)
                    {
                        selectedPart.IsCertificateSelected = true;
                    }

                    // An existing received date is kept. Otherwise the line takes the current
                    // DeliveryDate, which may itself be null.
                    if (!selectedPart.ReceivedDate.HasValue)
                    {
                        selectedPart.ReceivedDate = DeliveryDate;
                    }
                }
                else
                {
                    // Deselecting clears every receipt-entry field, so reselecting starts from the
                    // defaults again.
                    selectedPart.ReceivedQty = null;
                    selectedPart.ReceivedDate = null;
                    selectedPart.IsCertificateSelected = false;
                    selectedPart.PoorQuality = false;
                    selectedPart.IncorrectItem = false;
                    selectedPart.IsPackingQualityGood = false;
                    selectedPart.PackingQuality = null;
                    selectedPart.DamagedQuantity = null;
                    selectedPart.RemarkForDamagedQuantity = null;
                    selectedPart.PackingQuality = null;

                    if (_isService)
                    {
                        // For services, the unit price entered for the receipt is cleared as well.
                        selectedPart.PreviouslyReceivedUnitPrice = null;
                    }

                    if (selectedPart.CertificateReceived.HasValue)
                    {
                        selectedPart.IsCertificateSelected = false;
                    }
                }

            }

            // Fires even when no line was passed, so the owner can recompute totals after any
            // selection change.
            if (OrderLineValueChanged != null) OrderLineValueChanged();
        }

        /// <summary>
        /// Both callbacks are dropped before base cleanup, so this collection no longer calls back
        /// into its owner afterwards.
        /// </summary>
        public override void Cleanup()
        {
            OrderLineValueChanged = null;
            OnRefreshComplete = null;

            base.Cleanup();
        }
    }
}
