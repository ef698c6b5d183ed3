/*
 * Wraps a CreateFreightOrderInput so views can bind to it and edit it. The properties come in two
 * kinds. Entity-backed properties read from and write to the wrapped input. Their setters change
 * nothing when there is no entity or the value is equal, and otherwise raise a property change and
 * call AddConditionalIsDirty. The other properties (vessel, carrier, currency, lookup, limit,
 * amounts, picked orders) are kept only in this view model's own fields through Set, and nothing
 * here copies them into the input. The one link between the two kinds is
 * FreightCodeLookup_SelectedItemChanged, which writes the picked account's Identifier into
 * FreightAccountId.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A create freight order input, as its views show and edit it.
    /// </summary>
    public class CreateFreightOrderInputViewModel : BaseEntityWrapper<CreateFreightOrderInput>
    {
        #region Constructors

        /// <summary>
        /// The entity and flags go to the base constructor, with false as its third argument. Every
        /// entity-backed property below goes through the base's Entity. If the entity is null,
        /// those properties read as defaults (null, false or the enum's zero value) and drop every
        /// write.
        /// </summary>
        public CreateFreightOrderInputViewModel(CreateFreightOrderInput entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CreateFreightOrderInput.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            // With no entity this returns null, the same as an entity whose AccountingCompanyId is
            // unset, so a caller cannot tell the two apart from this value.
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // Equals(object, object) compares by value, so setting the value already held
                // raises no change and never reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    // The entity holds the new value before the notification fires, so a handler
                    // that reads AccountingCompanyId in response sees the new value, not the old
                    // one.
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.FreightAccountId"/>
        /// </summary>
        public string FreightAccountId
        {
            get { return Entity != null ? Entity.FreightAccountId : default(string); }
            set
            {
                // String equality here is ordinal and case-sensitive. Replacing "ab" with "AB"
                // counts as a change: it is written, notified and passed to AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.FreightAccountId, value))
                {
                    Entity.FreightAccountId = value;
                    RaisePropertyChanged(() => FreightAccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.FreightCarrierAccrualAmount"/>
        /// </summary>
        public decimal? FreightCarrierAccrualAmount
        {
            get { return Entity != null ? Entity.FreightCarrierAccrualAmount : default(decimal?); }
            set
            {
                // Boxed decimals compare by numeric value, not by scale. If the entity holds 10.0
                // and 10.00 is set, Equals is true and the entity keeps 10.0 with no notification.
                if (Entity != null && !Equals(Entity.FreightCarrierAccrualAmount, value))
                {
                    Entity.FreightCarrierAccrualAmount = value;
                    RaisePropertyChanged(() => FreightCarrierAccrualAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.FreightCarrierCompanyId"/>
        /// </summary>
        public string FreightCarrierCompanyId
        {
            get { return Entity != null ? Entity.FreightCarrierCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FreightCarrierCompanyId, value))
                {
                    Entity.FreightCarrierCompanyId = value;
                    RaisePropertyChanged(() => FreightCarrierCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.FreightCarrierCurrencyId"/>
        /// </summary>
        public string FreightCarrierCurrencyId
        {
            get { return Entity != null ? Entity.FreightCarrierCurrencyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FreightCarrierCurrencyId, value))
                {
                    Entity.FreightCarrierCurrencyId = value;
                    RaisePropertyChanged(() => FreightCarrierCurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.IsFoLimitExceed"/>
        /// </summary>
        public bool IsFoLimitExceed
        {
            // With no entity this always reads false, so a check box bound to it cannot show as
            // ticked. Setting true is ignored by the setter below.
            get { return Entity != null ? Entity.IsFoLimitExceed : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFoLimitExceed, value))
                {
                    Entity.IsFoLimitExceed = value;
                    RaisePropertyChanged(() => IsFoLimitExceed);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.OrderNotes"/>
        /// </summary>
        public string OrderNotes
        {
            get { return Entity != null ? Entity.OrderNotes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNotes, value))
                {
                    // The notes are stored whatever IncludeOrderNotes says; nothing in this class
                    // clears or ignores them when that flag is false.
                    Entity.OrderNotes = value;
                    RaisePropertyChanged(() => OrderNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.OrderTitle"/>
        /// </summary>
        public string OrderTitle
        {
            get { return Entity != null ? Entity.OrderTitle : default(string); }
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
        /// <see cref="CreateFreightOrderInput.TransportMode"/>
        /// </summary>
        public string TransportMode
        {
            get { return Entity != null ? Entity.TransportMode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TransportMode, value))
                {
                    Entity.TransportMode = value;
                    RaisePropertyChanged(() => TransportMode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                // VesselId and SelectedVessel are separate. Picking a vessel through
                // SelectedVessel does not change VesselId here, so whoever sets one must set the
                // other.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.IncludeOrderNotes"/>
        /// </summary>
        public bool IncludeOrderNotes
        {
            get { return Entity != null ? Entity.IncludeOrderNotes : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IncludeOrderNotes, value))
                {
                    Entity.IncludeOrderNotes = value;
                    RaisePropertyChanged(() => IncludeOrderNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.IsEmailCommunicationSelected"/>
        /// </summary>
        public bool IsEmailCommunicationSelected
        {
            get { return Entity != null ? Entity.IsEmailCommunicationSelected : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsEmailCommunicationSelected, value))
                {
                    Entity.IsEmailCommunicationSelected = value;
                    RaisePropertyChanged(() => IsEmailCommunicationSelected);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.DeliveryToCompanyId"/>
        /// </summary>
        public string DeliveryToCompanyId
        {
            get { return Entity != null ? Entity.DeliveryToCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DeliveryToCompanyId, value))
                {
                    Entity.DeliveryToCompanyId = value;
                    RaisePropertyChanged(() => DeliveryToCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept only in the view model: Set stores it in this field, not on the entity, and never
        /// calls AddConditionalIsDirty.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.ManagementVesselDetail _selectedVessel;
        /// <summary>
        /// The vessel the freight order is for.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.ManagementVesselDetail SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        /// <summary>
        /// Uses the same type as DeliveryTo but is held in a separate field. Setting it does not
        /// change FreightCarrierCompanyId.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated.DeliveryAddressDetailsViewModel _freightCarrier;
        /// <summary>
        /// The freight carrier the order goes to.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated.DeliveryAddressDetailsViewModel FreightCarrier
        {
            get { return _freightCarrier; }
            set { Set(() => FreightCarrier, ref _freightCarrier, value); }
        }

        /// <summary>
        /// Not checked against FreightCarrierCurrencyList, and not copied into
        /// FreightCarrierCurrencyId.
        /// </summary>
        private EvraTo.Contracts.Custom.Accounts.CmpCurrDetail _currency;
        /// <summary>
        /// The currency of the freight order.
        /// </summary>
        public EvraTo.Contracts.Custom.Accounts.CmpCurrDetail Currency
        {
            get { return _currency; }
            // Set only notifies when the reference changes. Changing a field inside the same
            // CmpCurrDetail instance raises no Currency change from here.
            set { Set(() => Currency, ref _currency, value); }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.DeliverToAddressId"/>
        /// </summary>
        public string DeliverToAddressId
        {
            get { return Entity != null ? Entity.DeliverToAddressId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DeliverToAddressId, value))
                {
                    Entity.DeliverToAddressId = value;
                    RaisePropertyChanged(() => DeliverToAddressId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.IsFileDownload"/>
        /// </summary>
        public bool IsFileDownload
        {
            get { return Entity != null ? Entity.IsFileDownload : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFileDownload, value))
                {
                    Entity.IsFileDownload = value;
                    RaisePropertyChanged(() => IsFileDownload);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.IncludeAgent"/>
        /// </summary>
        public bool IncludeAgent
        {
            get { return Entity != null ? Entity.IncludeAgent : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IncludeAgent, value))
                {
                    Entity.IncludeAgent = value;
                    RaisePropertyChanged(() => IncludeAgent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Separate from DeliveryToCompanyId and DeliverToAddressId. This class does not fill
        /// either of those from the picked address.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated.DeliveryAddressDetailsViewModel _deliveryTo;
        /// <summary>
        /// The address the freight is delivered to.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModelBase.Purchasing.Generated.DeliveryAddressDetailsViewModel DeliveryTo
        {
            get { return _deliveryTo; }
            set { Set(() => DeliveryTo, ref _deliveryTo, value); }
        }

        /// <summary>
        /// Nothing in this class attaches FreightCodeLookup_SelectedItemChanged to this lookup. The
        /// code that builds the lookup must connect it, or picks will not reach FreightAccountId.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.AccountCodeLookupControlViewModel _freightCodeLookup;
        /// <summary>
        /// The lookup of the account the freight is charged to.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.AccountCodeLookupControlViewModel FreightCodeLookup
        {
            get { return _freightCodeLookup; }
            set { Set(() => FreightCodeLookup, ref _freightCodeLookup, value); }
        }
        /// <summary>
        /// Only stored and notified. Nothing in this class changes DeliveryTo or the delivery IDs
        /// when it flips.
        /// </summary>
        private bool _isPositionList;
        /// <summary>
        /// True when the delivery address is picked from the vessel position list.
        /// </summary>
        public bool IsPositionList
        {
            get { return _isPositionList; }
            set { Set(() => IsPositionList, ref _isPositionList, value); }
        }

        /// <summary>
        /// The freight account picked in <see cref="FreightCodeLookup"/> becomes the order's freight account.
        /// </summary>
        public void FreightCodeLookup_SelectedItemChanged(BaseScrollItem<EvraTo.Framework.Common.Module.ViewModel.Lookups.Data.AccountLookupWrapper> selectedItem)
        {
            // Goes through the FreightAccountId setter, so it notifies and calls
            // AddConditionalIsDirty. A null item, or an item with a null Entity, sets
            // FreightAccountId to null and clears any account picked earlier.
            FreightAccountId = selectedItem?.Entity?.Identifier;
        }
        /// <summary>
        /// Handlers the freight order steps hang on the order to re-check its commands (the freight accrual limit).
        /// </summary>
        public new Action RaiseCommandChanges { get; set; }

        /// <summary>
        /// A plain List raises no change events of its own. Adding to or removing from it does not
        /// notify bound views; only assigning a new list through SelectedOrders does.
        /// </summary>
        private System.Collections.Generic.List<WarehouseOrderDetailsViewModel> _selectedOrders;
        /// <summary>
        /// The warehouse orders picked as the freight order's cargo.
        /// </summary>
        public System.Collections.Generic.List<WarehouseOrderDetailsViewModel> SelectedOrders
        {
            get { return _selectedOrders; }
            set { Set(() => SelectedOrders, ref _selectedOrders, value); }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.DeliverToCompanyType"/>
        /// </summary>
        public CompanyTypeEnum DeliverToCompanyType
        {
            // With no entity this reads as the enum's zero value, which a caller cannot tell apart
            // from an entity holding that value.
            get { return Entity != null ? Entity.DeliverToCompanyType : default(CompanyTypeEnum); }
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

        /// <summary>
        /// <see cref="CreateFreightOrderInput.PortIdentifier"/>
        /// </summary>
        public string PortIdentifier
        {
            // Same result as the ternary form the other getters use: null when there is no entity.
            get { return Entity?.PortIdentifier; }
            set
            {
                if (Entity != null && !Equals(Entity.PortIdentifier, value))
                {
                    Entity.PortIdentifier = value;
                    RaisePropertyChanged(() => PortIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    

        /// <summary>
        /// <see cref="CreateFreightOrderInput.DeliveryFromCompanyId"/>
        /// </summary>
        public string DeliveryFromCompanyId
        {
            // Declared after the Properties region closes but still part of this class. It works
            // the same way as the other entity-backed properties.
            get { return Entity?.DeliveryFromCompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.DeliveryFromCompanyId, value))
                {
                    Entity.DeliveryFromCompanyId = value;
                    RaisePropertyChanged(() => DeliveryFromCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CreateFreightOrderInput.DeliverFromCompanyType"/>
        /// </summary>
        public CompanyTypeEnum DeliverFromCompanyType
        {
            get { return Entity != null ? Entity.DeliverFromCompanyType : default(CompanyTypeEnum); }
            set
            {
                if (Entity != null && !Equals(Entity.DeliverFromCompanyType, value))
                {
                    Entity.DeliverFromCompanyType = value;
                    RaisePropertyChanged(() => DeliverFromCompanyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The collection is replaced as a whole through Set. Any per-item notification depends on
        /// SpecialisedObservableCollection itself.
        /// </summary>
        private SpecialisedObservableCollection<EvraTo.Contracts.Custom.Purchasing.PurchasingAttributeLookupCodeDetail> _issueOrderApplicableOffice;

        /// <summary>
        /// The offices the order can be issued from.
        /// </summary>
        public SpecialisedObservableCollection<EvraTo.Contracts.Custom.Purchasing.PurchasingAttributeLookupCodeDetail> IssueOrderApplicableOffice
        {
            get { return _issueOrderApplicableOffice; }
            set { Set(() => IssueOrderApplicableOffice, ref _issueOrderApplicableOffice, value); }
        }

        /// <summary>
        /// Not compared with any amount in this class, and it is never written to the entity.
        /// </summary>
        private decimal? _freightLimit;

        /// <summary>
        /// The freight order limit that the accrual is checked against.
        /// </summary>
        public decimal? FreightLimit
        {
            get { return _freightLimit; }
            set { Set(() => FreightLimit, ref _freightLimit, value); }
        }

        /// <summary>
        /// Separate from FreightCarrierAccrualAmount on the entity. Nothing here keeps the two in
        /// step.
        /// </summary>
        private decimal? _accrualAmount;

        /// <summary>
        /// The freight accrual amount, in the carrier's currency.
        /// </summary>
        public decimal? AccrualAmount
        {
            get { return _accrualAmount; }
            set { Set(() => AccrualAmount, ref _accrualAmount, value); }
        }

        /// <summary>
        /// Separate from FreightCodeLookup's selection. The lookup handler above writes
        /// FreightAccountId and leaves this property untouched.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedFreightCode;

        /// <summary>
        /// The freight account code picked in the lookup.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedFreightCode
        {
            get { return _selectedFreightCode; }
            set { Set(() => SelectedFreightCode, ref _selectedFreightCode, value); }
        }

        /// <summary>
        /// Only stored. Nothing in this class converts any amount using it.
        /// </summary>
        private string _groupCurrency;

        /// <summary>
        /// The group currency the accrual is converted into.
        /// </summary>
        public string GroupCurrency
        {
            get { return _groupCurrency; }
            set { Set(() => GroupCurrency, ref _groupCurrency, value); }
        }

        /// <summary>
        /// Set compares references, so filling the same list in place raises no change. Assign a
        /// new list to refresh bound views.
        /// </summary>
        private System.Collections.Generic.List<EvraTo.Contracts.Custom.Accounts.CmpCurrDetail> _freightCarrierCurrencyList;

        /// <summary>
        /// The currencies the freight carrier trades in.
        /// </summary>
        public System.Collections.Generic.List<EvraTo.Contracts.Custom.Accounts.CmpCurrDetail> FreightCarrierCurrencyList
        {
            get { return _freightCarrierCurrencyList; }
            set { Set(() => FreightCarrierCurrencyList, ref _freightCarrierCurrencyList, value); }
        }

        /// <summary>
        /// Stored as given. Nothing in this class works it out from AccrualAmount or GroupCurrency,
        /// so whoever changes either of those must set this again.
        /// </summary>
        private decimal? _convertedFreightAccrualAmount;

        /// <summary>
        /// The accrual amount converted into the group currency.
        /// </summary>
        public decimal? ConvertedFreightAccrualAmount
        {
            get { return _convertedFreightAccrualAmount; }
            set { Set(() => ConvertedFreightAccrualAmount, ref _convertedFreightAccrualAmount, value); }
        }
    }
}
