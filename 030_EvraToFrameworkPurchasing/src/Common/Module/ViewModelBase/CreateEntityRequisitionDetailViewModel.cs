using System;
using System.Runtime.CompilerServices;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A create entity requisition detail, as its views show and edit it.
    /// </summary>
    public class CreateEntityRequisitionDetailViewModel : BaseEntityWrapper<CreateEntityRequisitionDetail>
    {
        #region Constructors

        public CreateEntityRequisitionDetailViewModel(CreateEntityRequisitionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CreateEntityRequisitionDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CreateEntityRequisitionDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public CreateEntityRequisitionDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.ExpectedDeliveryDate"/>
        /// </summary>
        public DateTime? ExpectedDeliveryDate
        {
            get { return Entity?.ExpectedDeliveryDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ExpectedDeliveryDate, value))
                {
                    Entity.ExpectedDeliveryDate = value;
                    RaisePropertyChanged(() => ExpectedDeliveryDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.DepId"/>
        /// </summary>
        public string DepId
        {
            get { return Entity?.DepId; }
            set
            {
                if (Entity != null && !Equals(Entity.DepId, value))
                {
                    Entity.DepId = value;
                    RaisePropertyChanged(() => DepId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.AccId"/>
        /// </summary>
        public string AccId
        {
            get { return Entity != null ? Entity.AccId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        private List<EntityRequisitionOrderLineDetailViewModel> _orderLines;

        /// <summary>
        /// The lines picked on the order lines step; the wizard writes them into the entity's
        /// order lines when it saves.
        /// </summary>
        public List<EntityRequisitionOrderLineDetailViewModel> OrderLines
        {
            get { return _orderLines; }
            set { Set(() => OrderLines, ref _orderLines, value); }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.OrderNotes"/>
        /// </summary>
        public string OrderNotes
        {
            get { return Entity != null ? Entity.OrderNotes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNotes, value))
                {
                    Entity.OrderNotes = value;
                    RaisePropertyChanged(() => OrderNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.PatIdOrderType"/>
        /// </summary>
        public string PatIdOrderType
        {
            get { return Entity != null ? Entity.PatIdOrderType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PatIdOrderType, value))
                {
                    Entity.PatIdOrderType = value;
                    RaisePropertyChanged(() => PatIdOrderType);
                    RaisePropertyChanged(() => IsServicesSelected);
                    OrderTypeChanged?.Invoke(value);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isFromInventory;
        /// <summary>
        /// True when the requisition's items are taken from inventory.
        /// </summary>
        public bool IsFromInventory
        {
            get { return _isFromInventory; }
            set { Set(() => IsFromInventory, ref _isFromInventory, value); }
        }
        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity?.OrderNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.SopId"/>
        /// </summary>
        public string SopId
        {
            get { return Entity?.SopId; }
            set
            {
                if (Entity != null && !Equals(Entity.SopId, value))
                {
                    Entity.SopId = value;
                    RaisePropertyChanged(() => SopId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.OrderNoSo"/>
        /// </summary>
        public string OrderNoSo
        {
            get { return Entity?.OrderNoSo; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNoSo, value))
                {
                    Entity.OrderNoSo = value;
                    RaisePropertyChanged(() => OrderNoSo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.EppId"/>
        /// </summary>
        public string EppId
        {
            get { return Entity?.EppId; }
            set
            {
                if (Entity != null && !Equals(Entity.EppId, value))
                {
                    Entity.EppId = value;
                    RaisePropertyChanged(() => EppId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.ProjectId"/>
        /// </summary>
        public string ProjectId
        {
            get { return Entity?.ProjectId; }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectId, value))
                {
                    Entity.ProjectId = value;
                    RaisePropertyChanged(() => ProjectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.OrderTitle"/>
        /// </summary>
        public string OrderTitle
        {
            get { return Entity?.OrderTitle; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderTitle, value))
                {
                    Entity.OrderTitle = value;
                    RaisePropertyChanged(() => OrderTitle);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateEntityRequisitionDetail.CoyIdSo"/>
        /// </summary>
        public string CoyIdSo
        {
            get { return Entity?.CoyIdSo; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyIdSo, value))
                {
                    Entity.CoyIdSo = value;
                    RaisePropertyChanged(() => CoyIdSo);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Wizard data

        private string _accountCodeDescription;
        private string _accountingCompanyName;
        private string _chhID;
        private string _projectDescription;
        private string _sopDesc;
        private string _userNotes;
        private string _supplierCompanyId;
        private string _supplierCurrency;
        private string _supplierReferenceNumber;
        private decimal? _unitCost;
        private bool _hasCatalogue;
        private bool _isAccountingCompanyChanged;
        private bool _isFromPurchaseBasket;
        private bool _isFromSalesQuoteAndOrders;
        private bool _isOrderTypeChanged;
        private bool _isServiceLineChanged;
        private bool _isServiceOrderType;
        private bool _isSupplierDetailMandatory;
        private ApplicableAccountAuxiliaries _applicableAuxFlags;
        private List<EntityTechnicalDocument> _attachments;
        private List<AvailableEntCatalogResponseViewModel> _catalogueList;
        private List<EntCatalogueItemDetailsViewModel> _catalogueOrderLines;
        private EvraTo.Framework.Common.Model.Purchasing.EntPurchaseBasketMainProductResponse _selectedCategory;
        private EntityComponentTreeResponseViewModel _selectedEntityComponent;
        private EvraTo.Contracts.Custom.Purchasing.PurchasingAttributeLookupCodeDetail _selectedOrderType;
        private List<EntPurchaseBasketProductResponseViewModel> _selectedProducts;
        private EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse _selectedSupplier;
        private EntityPartSearchResponse _serviceDetails;
        private ServiceLineCollectionViewModel _serviceLinesItems;

        /// <summary>
        /// The description of the picked account code.
        /// </summary>
        public string AccountCodeDescription
        {
            get { return _accountCodeDescription; }
            set { Set(() => AccountCodeDescription, ref _accountCodeDescription, value); }
        }

        /// <summary>
        /// The name of the picked accounting company.
        /// </summary>
        public string AccountingCompanyName
        {
            get { return _accountingCompanyName; }
            set { Set(() => AccountingCompanyName, ref _accountingCompanyName, value); }
        }

        /// <summary>
        /// The chart header of the accounting company, which filters the account codes.
        /// </summary>
        public string ChhID
        {
            get { return _chhID; }
            set { Set(() => ChhID, ref _chhID, value); }
        }

        /// <summary>
        /// The description of the picked project.
        /// </summary>
        public string ProjectDescription
        {
            get { return _projectDescription; }
            set { Set(() => ProjectDescription, ref _projectDescription, value); }
        }

        /// <summary>
        /// The description of the picked sales order.
        /// </summary>
        public string SopDesc
        {
            get { return _sopDesc; }
            set { Set(() => SopDesc, ref _sopDesc, value); }
        }

        /// <summary>
        /// The notes the user typed.
        /// </summary>
        public string UserNotes
        {
            get { return _userNotes; }
            set { Set(() => UserNotes, ref _userNotes, value); }
        }

        /// <summary>
        /// The supplier picked for a service order.
        /// </summary>
        public string SupplierCompanyId
        {
            get { return _supplierCompanyId; }
            set { Set(() => SupplierCompanyId, ref _supplierCompanyId, value); }
        }

        /// <summary>
        /// The currency of the service order's supplier.
        /// </summary>
        public string SupplierCurrency
        {
            get { return _supplierCurrency; }
            set { Set(() => SupplierCurrency, ref _supplierCurrency, value); }
        }

        /// <summary>
        /// The supplier's reference for a service order.
        /// </summary>
        public string SupplierReferenceNumber
        {
            get { return _supplierReferenceNumber; }
            set { Set(() => SupplierReferenceNumber, ref _supplierReferenceNumber, value); }
        }

        /// <summary>
        /// The cost of a service order: the sum of its service lines' unit prices.
        /// </summary>
        public decimal? UnitCost
        {
            get { return _unitCost; }
            set { Set(() => UnitCost, ref _unitCost, value); }
        }

        /// <summary>
        /// True when the accounting company has catalogues.
        /// </summary>
        public bool HasCatalogue
        {
            get { return _hasCatalogue; }
            set { Set(() => HasCatalogue, ref _hasCatalogue, value); }
        }

        /// <summary>
        /// Set when the accounting company changed, so the later steps reload.
        /// </summary>
        public bool IsAccountingCompanyChanged
        {
            get { return _isAccountingCompanyChanged; }
            set { Set(() => IsAccountingCompanyChanged, ref _isAccountingCompanyChanged, value); }
        }

        /// <summary>
        /// True when the requisition is made from the purchase basket.
        /// </summary>
        public bool IsFromPurchaseBasket
        {
            get { return _isFromPurchaseBasket; }
            set { Set(() => IsFromPurchaseBasket, ref _isFromPurchaseBasket, value); }
        }

        /// <summary>
        /// True when the requisition is made from a sales quote or order.
        /// </summary>
        public bool IsFromSalesQuoteAndOrders
        {
            get { return _isFromSalesQuoteAndOrders; }
            set { Set(() => IsFromSalesQuoteAndOrders, ref _isFromSalesQuoteAndOrders, value); }
        }

        /// <summary>
        /// Set when the order type changed, so the later steps reload.
        /// </summary>
        public bool IsOrderTypeChanged
        {
            get { return _isOrderTypeChanged; }
            set { Set(() => IsOrderTypeChanged, ref _isOrderTypeChanged, value); }
        }

        /// <summary>
        /// Set when the service lines changed, so the later steps reload.
        /// </summary>
        public bool IsServiceLineChanged
        {
            get { return _isServiceLineChanged; }
            set { Set(() => IsServiceLineChanged, ref _isServiceLineChanged, value); }
        }

        /// <summary>
        /// True when the requisition is a service order.
        /// </summary>
        public bool IsServiceOrderType
        {
            get { return _isServiceOrderType; }
            set { Set(() => IsServiceOrderType, ref _isServiceOrderType, value); }
        }

        /// <summary>
        /// True when the service order needs its supplier details.
        /// </summary>
        public bool IsSupplierDetailMandatory
        {
            get { return _isSupplierDetailMandatory; }
            set { Set(() => IsSupplierDetailMandatory, ref _isSupplierDetailMandatory, value); }
        }

        /// <summary>
        /// The auxiliaries the account code takes.
        /// </summary>
        public ApplicableAccountAuxiliaries ApplicableAuxFlags
        {
            get { return _applicableAuxFlags; }
            set { Set(() => ApplicableAuxFlags, ref _applicableAuxFlags, value); }
        }

        /// <summary>
        /// The technical documents saved with a service order once it is created.
        /// </summary>
        public List<EntityTechnicalDocument> Attachments
        {
            get { return _attachments; }
            set { Set(() => Attachments, ref _attachments, value); }
        }

        /// <summary>
        /// The catalogues of the accounting company.
        /// </summary>
        public List<AvailableEntCatalogResponseViewModel> CatalogueList
        {
            get { return _catalogueList; }
            set { Set(() => CatalogueList, ref _catalogueList, value); }
        }

        /// <summary>
        /// The catalogue items ordered.
        /// </summary>
        public List<EntCatalogueItemDetailsViewModel> CatalogueOrderLines
        {
            get { return _catalogueOrderLines; }
            set { Set(() => CatalogueOrderLines, ref _catalogueOrderLines, value); }
        }

        /// <summary>
        /// The product (category) the requisition is made for.
        /// </summary>
        public EvraTo.Framework.Common.Model.Purchasing.EntPurchaseBasketMainProductResponse SelectedCategory
        {
            get { return _selectedCategory; }
            set { Set(() => SelectedCategory, ref _selectedCategory, value); }
        }

        /// <summary>
        /// The component the requisition is made for.
        /// </summary>
        public EntityComponentTreeResponseViewModel SelectedEntityComponent
        {
            get { return _selectedEntityComponent; }
            set { Set(() => SelectedEntityComponent, ref _selectedEntityComponent, value); }
        }

        /// <summary>
        /// The picked order type.
        /// </summary>
        public EvraTo.Contracts.Custom.Purchasing.PurchasingAttributeLookupCodeDetail SelectedOrderType
        {
            get { return _selectedOrderType; }
            set { Set(() => SelectedOrderType, ref _selectedOrderType, value); }
        }

        /// <summary>
        /// The purchase basket products the requisition is made from.
        /// </summary>
        public List<EntPurchaseBasketProductResponseViewModel> SelectedProducts
        {
            get { return _selectedProducts; }
            set { Set(() => SelectedProducts, ref _selectedProducts, value); }
        }

        /// <summary>
        /// The supplier picked for a service order.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.CompanySearchResponse SelectedSupplier
        {
            get { return _selectedSupplier; }
            set { Set(() => SelectedSupplier, ref _selectedSupplier, value); }
        }

        /// <summary>
        /// The service picked on the service step.
        /// </summary>
        public EntityPartSearchResponse ServiceDetails
        {
            get { return _serviceDetails; }
            set { Set(() => ServiceDetails, ref _serviceDetails, value); }
        }

        /// <summary>
        /// The service lines of a service order.
        /// </summary>
        public ServiceLineCollectionViewModel ServiceLinesItems
        {
            get { return _serviceLinesItems; }
            set { Set(() => ServiceLinesItems, ref _serviceLinesItems, value); }
        }

        // The header's auxiliaries: the ids go into the entity's auxiliary detail, the short codes
        // are copied to the order lines.
        public string EntityVesselId { get { return Entity?.AuxiliaryDetail?.EntityVesselId; } set { SetAuxiliary(x => x.EntityVesselId, (x, v) => x.EntityVesselId = v, value); } }
        public string ExpenseId { get { return Entity?.AuxiliaryDetail?.ExpenseId; } set { SetAuxiliary(x => x.ExpenseId, (x, v) => x.ExpenseId = v, value); } }
        public string Aux7Id { get { return Entity?.AuxiliaryDetail?.Aux7Id; } set { SetAuxiliary(x => x.Aux7Id, (x, v) => x.Aux7Id = v, value); } }
        public string Aux8Id { get { return Entity?.AuxiliaryDetail?.Aux8Id; } set { SetAuxiliary(x => x.Aux8Id, (x, v) => x.Aux8Id = v, value); } }
        public string Aux9Id { get { return Entity?.AuxiliaryDetail?.Aux9Id; } set { SetAuxiliary(x => x.Aux9Id, (x, v) => x.Aux9Id = v, value); } }
        public string GroupId { get { return Entity?.AuxiliaryDetail?.GroupId; } set { SetAuxiliary(x => x.GroupId, (x, v) => x.GroupId = v, value); } }
        public string DepartmentId { get { return Entity?.AuxiliaryDetail?.DepartmentId; } set { SetAuxiliary(x => x.DepartmentId, (x, v) => x.DepartmentId = v, value); } }
        public string ProjectAuxId { get { return Entity?.AuxiliaryDetail?.ProjectId; } set { SetAuxiliary(x => x.ProjectId, (x, v) => x.ProjectId = v, value); } }
        public string EmployeeId { get { return Entity?.AuxiliaryDetail?.EmployeeId; } set { SetAuxiliary(x => x.EmployeeId, (x, v) => x.EmployeeId = v, value); } }
        public string HfmC1 { get { return Entity?.AuxiliaryDetail?.Hfmc1Id; } set { SetAuxiliary(x => x.Hfmc1Id, (x, v) => x.Hfmc1Id = v, value); } }
        public string HfmC3 { get { return Entity?.AuxiliaryDetail?.Hfmc3Id; } set { SetAuxiliary(x => x.Hfmc3Id, (x, v) => x.Hfmc3Id = v, value); } }

        public string Aux7ShortCode { get; set; }
        public string Aux8ShortCode { get; set; }
        public string Aux9ShortCode { get; set; }
        public string DepartmentShortCode { get; set; }
        public string EmployeeShortCode { get; set; }
        public string EntityVesselShortCode { get; set; }
        public string ExpenseShortCode { get; set; }
        public string GroupShortCode { get; set; }
        public string HfmC1ShortCode { get; set; }
        public string HfmC3ShortCode { get; set; }
        public string ProjectAuxShortCode { get; set; }

        /// <summary>
        /// Run with the new order type after it changes.
        /// </summary>
        public Action<string> OrderTypeChanged { get; set; }

        /// <summary>
        /// True when the order type is a service.
        /// </summary>
        public bool IsServicesSelected
        {
            get { return PatIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.Service); }
        }

        /// <summary>
        /// Empties the catalogues of the accounting company.
        /// </summary>
        public void ClearCatalogueList()
        {
            CatalogueList = null;
            HasCatalogue = false;
        }

        /// <summary>
        /// Tells the views that every property may have changed.
        /// </summary>
        public void RaisePropertiesChanged()
        {
            RaisePropertyChanged(string.Empty);
        }

        /// <summary>
        /// Writes one id of the entity's auxiliary detail, creating the detail on first use.
        /// </summary>
        private void SetAuxiliary(Func<AuxiliaryDetail, string> get, Action<AuxiliaryDetail, string> set, string value, [CallerMemberName] string propertyName = null)
        {
            if (Entity == null || Equals(Entity.AuxiliaryDetail == null ? null : get(Entity.AuxiliaryDetail), value))
            {
                return;
            }
            if (Entity.AuxiliaryDetail == null)
            {
                Entity.AuxiliaryDetail = new AuxiliaryDetail();
            }
            set(Entity.AuxiliaryDetail, value);
            RaisePropertyChanged(propertyName);
            AddConditionalIsDirty();
        }

        #endregion
    }
}
