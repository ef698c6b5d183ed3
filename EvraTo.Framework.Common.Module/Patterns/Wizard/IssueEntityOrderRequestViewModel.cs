using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Patterns.Wizard
{
    /// <summary>
    /// The data the entity issue order wizard shares: the issue request (the company type and
    /// address delivered to, delivery date, transport mode and notes), the order and its
    /// authorised supplier, and the company and address the steps choose. The delivery date,
    /// notes and transport mode are written into the request as they are chosen. A delivery
    /// address is required.
    /// </summary>
    public class IssueEntityOrderRequestViewModel : BaseEntityWrapper<IssueEntityOrderRequest>
    {
        #region Fields

        private OrderDetailsForEntityIssueOrderViewModel _selectedIssueOrderDetail;
        private AuthorisedEntitySupplierViewModel _authorisedSupplierDetails;
        private string _selectedCompanyId;
        private string _companyType;
        private DateTime? _suggestedDeliveryDate;
        private DeliveryAddressDetailsViewModel _selectedDeliveryAddress;
        private Lookup _selectedTransportMode;

        #endregion

        #region Constructors

        /// <summary>
        /// The request for the order to issue and its authorised supplier.
        /// </summary>
        public IssueEntityOrderRequestViewModel(OrderDetailsForEntityIssueOrderViewModel issueOrderDetail, AuthorisedEntitySupplierViewModel supplierDetails, IssueEntityOrderRequest entity, INavigationContext navigationContext)
            : base(entity ?? new IssueEntityOrderRequest(), navigationContext, true)
        {
            _selectedIssueOrderDetail = issueOrderDetail;
            _authorisedSupplierDetails = supplierDetails;
            AddPropertyValidation(() => DeliveryAddressId, () => string.IsNullOrWhiteSpace(DeliveryAddressId) ? "A delivery address is required." : string.Empty);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The order being issued, as the issue order detail loads it.
        /// </summary>
        public OrderDetailsForEntityIssueOrderViewModel SelectedIssueOrderDetail
        {
            get { return _selectedIssueOrderDetail; }
            set { Set(() => SelectedIssueOrderDetail, ref _selectedIssueOrderDetail, value); }
        }

        /// <summary>
        /// The order's authorised supplier (its ex-works days suggest the delivery date).
        /// </summary>
        public AuthorisedEntitySupplierViewModel AuthorisedSupplierDetails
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

        /// <summary>
        /// The description of the type of company delivered to.
        /// </summary>
        public string CompanyType
        {
            get { return _companyType; }
            set { Set(() => CompanyType, ref _companyType, value); }
        }

        public DateTime? SuggestedDeliveryDate
        {
            get { return _suggestedDeliveryDate; }
            set { Set(() => SuggestedDeliveryDate, ref _suggestedDeliveryDate, value); }
        }

        public string CompanyTypeId
        {
            get { return Entity.CompanyTypeId; }
            set
            {
                Entity.CompanyTypeId = value;
                RaisePropertyChanged(() => CompanyTypeId);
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

        public string AccountingCompanyId => Entity.AccountingCompanyId;

        public string OrderNumber => Entity.OrderNumber;

        public string DeliveryAddressId => Entity.DeliveryAddressId;

        public string TransportMode => Entity.TransportMode;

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
                    RaisePropertyChanged(() => TransportMode);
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
