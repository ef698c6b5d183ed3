using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Module.Patterns.Wizard
{
    /// <summary>
    /// The data the issue order wizards share: the issue request (delivery address, date, port,
    /// transport mode and notes the order is issued with), the order and its authorised supplier,
    /// and what the steps choose on the way (the company and address delivered to, the vessel's
    /// position, the warehouse receipt's figures). The port, delivery date, notes and transport
    /// mode are written into the request as they are chosen. A delivery address is required.
    /// </summary>
    public class IssueOrderRequestViewModel : BaseEntityWrapper<IssueOrderRequest>
    {
        #region Fields

        private OrderDetailsForIssueOrderViewModel _selectedIssueOrderDetail;
        private SupplierOrderInfoDetail _authorisedSupplierDetails;
        private DeliveryAddressDetailsViewModel _selectedDeliveryAddress;
        private Lookup _selectedTransportMode;
        private string _selectedCompanyId;
        private string _portName;
        private DateTime? _suggestedDeliveryDate;
        private DateTime? _arrivalDateTime;
        private DateTime? _departureDateTime;
        private bool _isWarehouseReceipt;
        private bool _isAgentSelected;
        private bool _isPositionList;
        private DateTime? _receivedDate;
        private int? _orderPieces;
        private decimal? _orderWeight;
        private decimal? _orderCBM;

        #endregion

        #region Constructors

        public IssueOrderRequestViewModel()
            : this(new IssueOrderRequest(), null)
        {
        }

        public IssueOrderRequestViewModel(IssueOrderRequest entity, INavigationContext navigationContext)
            : base(entity ?? new IssueOrderRequest(), navigationContext, true)
        {
            AddPropertyValidation(() => DeliveryAddressId, () => string.IsNullOrWhiteSpace(DeliveryAddressId) ? "A delivery address is required." : string.Empty);
        }

        /// <summary>
        /// The request for the order to issue and its authorised supplier.
        /// </summary>
        public IssueOrderRequestViewModel(OrderDetailsForIssueOrderViewModel issueOrderDetail, SupplierOrderInfoDetail supplierDetails, IssueOrderRequest entity, INavigationContext navigationContext)
            : this(entity, navigationContext)
        {
            _selectedIssueOrderDetail = issueOrderDetail;
            _authorisedSupplierDetails = supplierDetails;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The order being issued, as the issue order detail loads it.
        /// </summary>
        public OrderDetailsForIssueOrderViewModel SelectedIssueOrderDetail
        {
            get { return _selectedIssueOrderDetail; }
            set { Set(() => SelectedIssueOrderDetail, ref _selectedIssueOrderDetail, value); }
        }

        /// <summary>
        /// The order's authorised supplier (its ex-works days suggest the delivery date).
        /// </summary>
        public SupplierOrderInfoDetail AuthorisedSupplierDetails
        {
            get { return _authorisedSupplierDetails; }
            set { Set(() => AuthorisedSupplierDetails, ref _authorisedSupplierDetails, value); }
        }

        /// <summary>
        /// The company the order is delivered to.
        /// </summary>
        public string SelectedCompanyId
        {
            get { return _selectedCompanyId; }
            set { Set(() => SelectedCompanyId, ref _selectedCompanyId, value); }
        }

        public string PortName
        {
            get { return _portName; }
            set { Set(() => PortName, ref _portName, value); }
        }

        public DateTime? SuggestedDeliveryDate
        {
            get { return _suggestedDeliveryDate; }
            set { Set(() => SuggestedDeliveryDate, ref _suggestedDeliveryDate, value); }
        }

        /// <summary>
        /// The vessel's arrival at the chosen position's port.
        /// </summary>
        public DateTime? ArrivalDateTime
        {
            get { return _arrivalDateTime; }
            set { Set(() => ArrivalDateTime, ref _arrivalDateTime, value); }
        }

        /// <summary>
        /// The vessel's departure from the chosen position's port.
        /// </summary>
        public DateTime? DepartureDateTime
        {
            get { return _departureDateTime; }
            set { Set(() => DepartureDateTime, ref _departureDateTime, value); }
        }

        /// <summary>
        /// True when the order is issued to a warehouse that receives it.
        /// </summary>
        public bool IsWarehouseReceipt
        {
            get { return _isWarehouseReceipt; }
            set { Set(() => IsWarehouseReceipt, ref _isWarehouseReceipt, value); }
        }

        public bool IsAgentSelected
        {
            get { return _isAgentSelected; }
            set { Set(() => IsAgentSelected, ref _isAgentSelected, value); }
        }

        /// <summary>
        /// True when the delivery is chosen from the vessel's position list.
        /// </summary>
        public bool IsPositionList
        {
            get { return _isPositionList; }
            set { Set(() => IsPositionList, ref _isPositionList, value); }
        }

        public DateTime? ReceivedDate
        {
            get { return _receivedDate; }
            set { Set(() => ReceivedDate, ref _receivedDate, value); }
        }

        public int? OrderPieces
        {
            get { return _orderPieces; }
            set { Set(() => OrderPieces, ref _orderPieces, value); }
        }

        public decimal? OrderWeight
        {
            get { return _orderWeight; }
            set { Set(() => OrderWeight, ref _orderWeight, value); }
        }

        public decimal? OrderCBM
        {
            get { return _orderCBM; }
            set { Set(() => OrderCBM, ref _orderCBM, value); }
        }

        public string PortIdentifier
        {
            get { return Entity.PortIdentifier; }
            set
            {
                Entity.PortIdentifier = value;
                RaisePropertyChanged(() => PortIdentifier);
                AddConditionalIsDirty();
            }
        }

        public DateTime? DeliveryDate
        {
            get { return Entity.DeliveryDate; }
            set
            {
                Entity.DeliveryDate = value;
                RaisePropertyChanged(() => DeliveryDate);
                AddConditionalIsDirty();
            }
        }

        public string Notes
        {
            get { return Entity.Notes; }
            set
            {
                Entity.Notes = value;
                RaisePropertyChanged(() => Notes);
                AddConditionalIsDirty();
            }
        }

        public string DeliveryAddressId => Entity.DeliveryAddressId;

        /// <summary>
        /// The address delivered to (the steps put its id on the request themselves).
        /// </summary>
        public DeliveryAddressDetailsViewModel SelectedDeliveryAddress
        {
            get { return _selectedDeliveryAddress; }
            set { Set(() => SelectedDeliveryAddress, ref _selectedDeliveryAddress, value); }
        }

        /// <summary>
        /// The transport mode chosen; the request carries its identifier.
        /// </summary>
        public Lookup SelectedTransportMode
        {
            get { return _selectedTransportMode; }
            set
            {
                if (Set(() => SelectedTransportMode, ref _selectedTransportMode, value))
                {
                    Entity.TransportMode = value?.Identifier;
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="IssueOrderRequest.DeliverToCompanyType"/>
        /// </summary>
        public CompanyTypeEnum? DeliverToCompanyType
        {
            get { return Entity != null ? Entity.DeliverToCompanyType : default(CompanyTypeEnum?); }
            set
            {
                if (Entity != null && !Equals(Entity.DeliverToCompanyType, value))
                {
                    Entity.DeliverToCompanyType = value;
                    RaisePropertyChanged(() => DeliverToCompanyType);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        public override void Cleanup()
        {
            _selectedIssueOrderDetail = null;
            _selectedDeliveryAddress = null;
            _authorisedSupplierDetails = null;
            base.Cleanup();
        }
    }
}
