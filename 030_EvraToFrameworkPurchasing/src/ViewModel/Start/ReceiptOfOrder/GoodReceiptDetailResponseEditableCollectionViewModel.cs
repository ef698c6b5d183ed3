using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    /// <summary>
    /// The lines of a vessel order being received: loaded for the order, or handed over by the
    /// receipt wizard to one of its steps.
    /// </summary>
    public class GoodReceiptDetailResponseEditableCollectionViewModel : BaseEditableCollection<GoodReceiptDetailResponseViewModel>
    {
        #region Fields

        public Action OrderLineValueChanged;
        public Action OnRefreshComplete;

        private readonly string _vesselId, _coyId, _orderNumber;
        private readonly bool _isForSave, _isService;
        private DateTime? _deliveryDate;
        private PortLookupWrapper _selectedPort;
        private DateTime? _lastReceivedDate;
        private string _lastReceivedPort;
        private bool? _orderCertificateRequired;
        private string _orderNotes;

        #endregion

        #region Constructors

        /// <summary>
        /// The lines of the order, loaded by Refresh.
        /// </summary>
        public GoodReceiptDetailResponseEditableCollectionViewModel(INavigationContext context, string vesselId, string coyId, string orderNumber, bool isForSave, bool isService)
            : base(context)
        {
            _vesselId = vesselId;
            _coyId = coyId;
            _orderNumber = orderNumber;
            _isForSave = isForSave;
            _isService = isService;
        }

        /// <summary>
        /// The given lines, ticked through this collection.
        /// </summary>
        public GoodReceiptDetailResponseEditableCollectionViewModel(INavigationContext context, List<GoodReceiptDetailResponseViewModel> parts, string vesselId, bool isService)
            : base(context)
        {
            _vesselId = vesselId;
            _isService = isService;
            if (parts != null)
            {
                parts.ForEach(x => x.OnSelect = OnSelect);
                AddRange(parts);
            }
        }

        /// <summary>
        /// Design-time constructor.
        /// </summary>
        public GoodReceiptDetailResponseEditableCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The date the goods arrived; a ticked line without a received date takes it.
        /// </summary>
        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                if (Set(() => DeliveryDate, ref _deliveryDate, value))
                {
                    UpdateSelectedLines();
                }
            }
        }

        /// <summary>
        /// The port the goods arrived at; a ticked line without a received port takes it.
        /// </summary>
        public PortLookupWrapper SelectedPort
        {
            get { return _selectedPort; }
            set
            {
                if (Set(() => SelectedPort, ref _selectedPort, value))
                {
                    UpdateSelectedLines();
                }
            }
        }

        public DateTime? LastReceivedDate
        {
            get { return _lastReceivedDate; }
            set { Set(() => LastReceivedDate, ref _lastReceivedDate, value); }
        }

        public string LastReceivedPort
        {
            get { return _lastReceivedPort; }
            set { Set(() => LastReceivedPort, ref _lastReceivedPort, value); }
        }

        public bool? OrderCertificateRequired
        {
            get { return _orderCertificateRequired; }
            set { Set(() => OrderCertificateRequired, ref _orderCertificateRequired, value); }
        }

        public string OrderNotes
        {
            get { return _orderNotes; }
            set { Set(() => OrderNotes, ref _orderNotes, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the order's lines with the order's last receipt and certificate flags. A line
        /// can be received when it was ordered and not cancelled.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            GoodReceiptHeaderDetail header = null;
            try
            {
                header = await VMService.DataService.PurchasingDataserviceAPI.GetGoodReceipt(new GoodReceiptDetailRequest
                {
                    CoyId = _coyId,
                    OrderNo = _orderNumber,
                    VesselId = _vesselId,
                    IsForSave = _isForSave
                }, token);
            }
            catch (OperationCanceledException)
            {
            }

            if (header != null)
            {
                if (header.GoodReceiptDetail != null)
                {
                    AddRange(header.GoodReceiptDetail.Select(x => new GoodReceiptDetailResponseViewModel(x, NavigationContext, false)
                    {
                        OnSelect = OnSelect,
                        VesselId = _vesselId,
                        IsGoodsReceiptEnable = x.QuantityOrdered != 0 && x.Status != PurchaseOrderStatus.Canceled && x.Status != PurchaseOrderStatus.CancelOrder
                    }).OrderByDescending(x => x.IsGoodsReceiptEnable).ThenBy(x => x.OrderLineNumber));
                }
                LastReceivedDate = header.LastReceivedDate;
                LastReceivedPort = header.LastReceivedPort;
                OrderCertificateRequired = header.OrderCertificateRequired;
                OrderNotes = header.OrderNotes;
            }
            OnRefreshComplete?.Invoke();
        }

        /// <summary>
        /// Saves the documents of every line.
        /// </summary>
        public async Task UploadAttachments()
        {
            foreach (var part in Items.ToList())
            {
                await part.UploadAttachments();
            }
        }

        protected override bool ValidateItem(GoodReceiptDetailResponseViewModel item, IDictionary<string, object> oldValues)
        {
            return item != null && item.Validate();
        }

        private void UpdateSelectedLines()
        {
            Items.Where(x => x.IsSelect && x.IsGoodsReceiptEnable).ToList().ForEach(x => OnSelect(x, true));
        }

        /// <summary>
        /// A ticked line takes the delivery date and port when it has none (a service line is
        /// received in full); an unticked line loses what was entered for it.
        /// </summary>
        private void OnSelect(GoodReceiptDetailResponseViewModel part, bool isSelect)
        {
            if (isSelect)
            {
                if (_isService)
                {
                    part.ReceivedQty = part.QuantityOrdered;
                }
                if (part.CertificateReceived.HasValue)
                {
                    part.IsCertificateSelected = true;
                }
                if (!part.ReceivedDate.HasValue)
                {
                    part.ReceivedDate = DeliveryDate;
                }
                if (string.IsNullOrWhiteSpace(part.ReceivedPort) && SelectedPort != null && SelectedPort.Entity != null)
                {
                    part.ReceivedPort = SelectedPort.Entity.PortName;
                }
            }
            else
            {
                part.ReceivedQty = null;
                part.ReceivedDate = null;
                part.IsCertificateSelected = false;
                part.PoorQuality = false;
                part.IncorrectItem = false;
                part.PackingQuality = null;
                part.DamagedQuantity = null;
                part.RemarkForDamagedQuantity = null;
            }
            OrderLineValueChanged?.Invoke();
        }

        public override void Cleanup()
        {
            OrderLineValueChanged = null;
            OnRefreshComplete = null;
            base.Cleanup();
        }

        #endregion
    }
}
