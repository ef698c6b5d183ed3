/*
 * Wraps one supplier order quote detail so views can bind to it and edit it, with change
 * notification and dirty tracking. Most properties pass straight through to the wrapped entity:
 * the getter reads the entity field, and the setter writes it, raises a change notice and calls
 * AddConditionalIsDirty, but only when the value actually differs. The other properties hold
 * screen and summary state in private fields through Set and never touch the entity. The three
 * selection properties copy the chosen item's identifier into a pass-through property, so a pick
 * from a list follows the same write, notify and dirty path as a direct edit. ValidForDays and
 * CalculateTotalCostForZeroOrderLine derive entity values: the first from DateReceived, the second
 * from a given subtotal and DiscountPercent.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A supplier order quote detail, as its views show and edit it.
    /// </summary>
    public class SupplierOrderQuoteDetailViewModel : BaseEntityWrapper<SupplierOrderQuoteDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third argument, where the
        /// new-record constructor below passes true. The dirty-marking and delete-confirmation
        /// flags go to the base unchanged.
        /// </summary>
        public SupplierOrderQuoteDetailViewModel(SupplierOrderQuoteDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SupplierOrderQuoteDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SupplierOrderQuoteDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves all setup to the base's parameterless constructor. Every pass-through accessor
        /// checks Entity for null, so a wrapper in this state reads nulls and ignores writes
        /// instead of throwing.
        /// </summary>
        public SupplierOrderQuoteDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.MaxExWorkDays"/>
        /// </summary>
        public int? MaxExWorkDays
        {
            // The null-conditional read returns null, not an exception, when no entity is wrapped.
            get { return Entity?.MaxExWorkDays; }
            set
            {
                // The static object.Equals boxes both nullables, so null against null counts as
                // equal. Example: setting 5 when 5 is stored raises nothing and leaves the dirty
                // state alone. A write made while Entity is null is dropped without any signal.
                if (Entity != null && !Equals(Entity.MaxExWorkDays, value))
                {
                    Entity.MaxExWorkDays = value;
                    // The expression form gives the notice the property's own name, so bound views
                    // re-read MaxExWorkDays after the entity field has been written.
                    RaisePropertyChanged(() => MaxExWorkDays);
                    // This call runs only after a real change, so assigning the value a field
                    // already holds never marks the record dirty.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.DiscountPercent"/>
        /// </summary>
        public decimal? DiscountPercent
        {
            get { return Entity?.DiscountPercent; }
            set
            {
                // Decimal equality compares numeric value, not scale. Setting 5.00 when 5.0 is
                // stored is a no-op and keeps the stored 5.0.
                if (Entity != null && !Equals(Entity.DiscountPercent, value))
                {
                    Entity.DiscountPercent = value;
                    RaisePropertyChanged(() => DiscountPercent);
                    // A DiscountPercent change does not recompute TotalCost here.
                    // CalculateTotalCostForZeroOrderLine reads the new discount only when it is
                    // called again.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.DeliveryCost"/>
        /// </summary>
        public decimal? DeliveryCost
        {
            get { return Entity?.DeliveryCost; }
            set
            {
                // Same guard as above. A null DeliveryCost replacing 0 counts as a change, because
                // a boxed null does not equal a boxed 0.
                if (Entity != null && !Equals(Entity.DeliveryCost, value))
                {
                    Entity.DeliveryCost = value;
                    RaisePropertyChanged(() => DeliveryCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.DateReceived"/>
        /// </summary>
        public DateTime? DateReceived
        {
            get { return Entity?.DateReceived; }
            set
            {
                // Changing DateReceived does not recompute QuoteValidTillDate. That date is
                // derived only when ValidForDays itself changes, so a later change of the received
                // date leaves the old till date in place.
                if (Entity != null && !Equals(Entity.DateReceived, value))
                {
                    Entity.DateReceived = value;
                    RaisePropertyChanged(() => DateReceived);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SupplierOrderPortId"/>
        /// </summary>
        public string SupplierOrderPortId
        {
            get { return Entity?.SupplierOrderPortId; }
            set
            {
                // String Equals here is ordinal and case-sensitive, so "abc" replacing "ABC", or
                // an empty string replacing null, counts as a change and marks the record dirty.
                if (Entity != null && !Equals(Entity.SupplierOrderPortId, value))
                {
                    Entity.SupplierOrderPortId = value;
                    RaisePropertyChanged(() => SupplierOrderPortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.ExWorkLocation"/>
        /// </summary>
        public string ExWorkLocation
        {
            get { return Entity?.ExWorkLocation; }
            set
            {
                // Free text goes to the entity as typed; the setter neither trims nor validates
                // it.
                if (Entity != null && !Equals(Entity.ExWorkLocation, value))
                {
                    Entity.ExWorkLocation = value;
                    RaisePropertyChanged(() => ExWorkLocation);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.ExWorkCountryId"/>
        /// </summary>
        public string ExWorkCountryId
        {
            get { return Entity?.ExWorkCountryId; }
            set
            {
                // SelectedCountry also writes this value. Setting the id directly leaves
                // SelectedCountry unchanged, so the two can disagree until the selection is set
                // again.
                if (Entity != null && !Equals(Entity.ExWorkCountryId, value))
                {
                    Entity.ExWorkCountryId = value;
                    RaisePropertyChanged(() => ExWorkCountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.PackagingCost"/>
        /// </summary>
        public decimal? PackagingCost
        {
            get { return Entity?.PackagingCost; }
            set
            {
                // Writing PackagingCost does not touch TotalCost or SubTotal; no total is derived
                // from it in this class.
                if (Entity != null && !Equals(Entity.PackagingCost, value))
                {
                    Entity.PackagingCost = value;
                    RaisePropertyChanged(() => PackagingCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.TotalCost"/>
        /// </summary>
        public decimal? TotalCost
        {
            get { return Entity?.TotalCost; }
            set
            {
                // CalculateTotalCostForZeroOrderLine also writes here, through this setter, so a
                // computed total notifies and dirties like a typed one.
                if (Entity != null && !Equals(Entity.TotalCost, value))
                {
                    Entity.TotalCost = value;
                    RaisePropertyChanged(() => TotalCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SupplierReference"/>
        /// </summary>
        public string SupplierReference
        {
            get { return Entity?.SupplierReference; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierReference, value))
                {
                    Entity.SupplierReference = value;
                    RaisePropertyChanged(() => SupplierReference);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.CurrencyId"/>
        /// </summary>
        public string CurrencyId
        {
            get { return Entity?.CurrencyId; }
            set
            {
                // The setter never calls CheckCurrency. A currency check applies only where a
                // caller awaits that delegate before assigning this property.
                if (Entity != null && !Equals(Entity.CurrencyId, value))
                {
                    Entity.CurrencyId = value;
                    RaisePropertyChanged(() => CurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SupplierOrderStatus"/>
        /// </summary>
        public PurchaseOrderStatus? SupplierOrderStatus
        {
            get { return Entity?.SupplierOrderStatus; }
            set
            {
                // Nullable enum comparison: null and a set status are unequal, so clearing the
                // status counts as a change.
                if (Entity != null && !Equals(Entity.SupplierOrderStatus, value))
                {
                    Entity.SupplierOrderStatus = value;
                    RaisePropertyChanged(() => SupplierOrderStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.IsHazardousGoods"/>
        /// </summary>
        public bool? IsHazardousGoods
        {
            get { return Entity?.IsHazardousGoods; }
            set
            {
                // Null, true and false are three distinct values here, so moving from null to
                // false marks the record dirty.
                if (Entity != null && !Equals(Entity.IsHazardousGoods, value))
                {
                    Entity.IsHazardousGoods = value;
                    RaisePropertyChanged(() => IsHazardousGoods);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.IsCompleteQuote"/>
        /// </summary>
        public bool? IsCompleteQuote
        {
            // The conditional form yields null with no entity, exactly like the null-conditional
            // reads above.
            get { return Entity != null ? Entity.IsCompleteQuote : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCompleteQuote, value))
                {
                    Entity.IsCompleteQuote = value;
                    RaisePropertyChanged(() => IsCompleteQuote);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.IsProformaRequested"/>
        /// </summary>
        public bool? IsProformaRequested
        {
            get { return Entity != null ? Entity.IsProformaRequested : default(bool?); }
            set
            {
                // The same guard as the other pass-throughs: a real change is written, announced
                // and marked dirty; an equal value is ignored.
                if (Entity != null && !Equals(Entity.IsProformaRequested, value))
                {
                    Entity.IsProformaRequested = value;
                    RaisePropertyChanged(() => IsProformaRequested);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.Its_Id"/>
        /// </summary>
        public string Its_Id
        {
            get { return Entity != null ? Entity.Its_Id : default(string); }
            set
            {
                // SelectedIncoTerm writes this id. Setting it directly does not update
                // SelectedIncoTerm.
                if (Entity != null && !Equals(Entity.Its_Id, value))
                {
                    Entity.Its_Id = value;
                    RaisePropertyChanged(() => Its_Id);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SparePartTypeId"/>
        /// </summary>
        public string SparePartTypeId
        {
            get { return Entity != null ? Entity.SparePartTypeId : default(string); }
            set
            {
                // SelectedSparePartType writes this id. A direct write leaves the selected object
                // as it was.
                if (Entity != null && !Equals(Entity.SparePartTypeId, value))
                {
                    Entity.SparePartTypeId = value;
                    RaisePropertyChanged(() => SparePartTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SupplierOrderNotes"/>
        /// </summary>
        public string SupplierOrderNotes
        {
            get { return Entity != null ? Entity.SupplierOrderNotes : default(string); }
            set
            {
                // Notes are stored as given. Null and an empty string count as different values.
                if (Entity != null && !Equals(Entity.SupplierOrderNotes, value))
                {
                    Entity.SupplierOrderNotes = value;
                    RaisePropertyChanged(() => SupplierOrderNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SupplierName"/>
        /// </summary>
        public string SupplierName
        {
            get { return Entity != null ? Entity.SupplierName : default(string); }
            set
            {
                // The name is editable like any other field, and a change marks the record dirty.
                // Nothing here keeps it in step with SupplierCompanyId.
                if (Entity != null && !Equals(Entity.SupplierName, value))
                {
                    Entity.SupplierName = value;
                    RaisePropertyChanged(() => SupplierName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Screen state held on the wrapper, not on the entity. Set raises a notice only on change,
        /// and these setters do not call AddConditionalIsDirty.
        /// </summary>
        private bool _isPortRequired;
        /// <summary>
        /// True when the quote must name a port.
        /// </summary>
        public bool IsPortRequired
        {
            get { return _isPortRequired; }
            set { Set(() => IsPortRequired, ref _isPortRequired, value); }
        }

        /// <summary>
        /// Not stored on the entity, so it does not survive a rebuild of the wrapper from the same
        /// entity.
        /// </summary>
        private bool _isSubmitForAuthorisation;
        /// <summary>
        /// True when the quote is submitted for authorisation.
        /// </summary>
        public bool IsSubmitForAuthorisation
        {
            get { return _isSubmitForAuthorisation; }
            set { Set(() => IsSubmitForAuthorisation, ref _isSubmitForAuthorisation, value); }
        }

        /// <summary>
        /// View flag only. Changing it marks nothing dirty.
        /// </summary>
        private bool _isSupplierSummaryVisible;
        /// <summary>
        /// True when the supplier summary is shown.
        /// </summary>
        public bool IsSupplierSummaryVisible
        {
            get { return _isSupplierSummaryVisible; }
            set { Set(() => IsSupplierSummaryVisible, ref _isSupplierSummaryVisible, value); }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SubTotal"/>
        /// </summary>
        public decimal? SubTotal
        {
            get { return Entity != null ? Entity.SubTotal : default(decimal?); }
            set
            {
                // CalculateTotalCostForZeroOrderLine takes its subtotal as an argument and does
                // not read this property, so the two can differ.
                if (Entity != null && !Equals(Entity.SubTotal, value))
                {
                    Entity.SubTotal = value;
                    RaisePropertyChanged(() => SubTotal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SupplierOrderId"/>
        /// </summary>
        public string SupplierOrderId
        {
            get { return Entity != null ? Entity.SupplierOrderId : default(string); }
            set
            {
                // Written like the other pass-throughs, with no further check on the id.
                if (Entity != null && !Equals(Entity.SupplierOrderId, value))
                {
                    Entity.SupplierOrderId = value;
                    RaisePropertyChanged(() => SupplierOrderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                // The id is stored as given; this setter looks nothing up.
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity != null ? Entity.OrderNumber : default(string); }
            set
            {
                // Editable like the other fields; nothing here enforces a format or uniqueness.
                if (Entity != null && !Equals(Entity.OrderNumber, value))
                {
                    Entity.OrderNumber = value;
                    RaisePropertyChanged(() => OrderNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SupplierCompanyId"/>
        /// </summary>
        public string SupplierCompanyId
        {
            get { return Entity != null ? Entity.SupplierCompanyId : default(string); }
            set
            {
                // Changing the supplier does not reload SupplierCurrencyList or clear CurrencyId.
                if (Entity != null && !Equals(Entity.SupplierCompanyId, value))
                {
                    Entity.SupplierCompanyId = value;
                    RaisePropertyChanged(() => SupplierCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.SupplierOrderPortName"/>
        /// </summary>
        public string SupplierOrderPortName
        {
            get { return Entity != null ? Entity.SupplierOrderPortName : default(string); }
            set
            {
                // Stored separately from SupplierOrderPortId; nothing here keeps the name and the
                // id matched.
                if (Entity != null && !Equals(Entity.SupplierOrderPortName, value))
                {
                    Entity.SupplierOrderPortName = value;
                    RaisePropertyChanged(() => SupplierOrderPortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderQuoteDetail.PortCountryCode"/>
        /// </summary>
        public string PortCountryCode
        {
            get { return Entity != null ? Entity.PortCountryCode : default(string); }
            set
            {
                // Stored as given. ExWorkCountryId is a separate field and is not derived from
                // this code.
                if (Entity != null && !Equals(Entity.PortCountryCode, value))
                {
                    Entity.PortCountryCode = value;
                    RaisePropertyChanged(() => PortCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Kept on the wrapper only, and not written to the entity.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// The vessel of the order.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        /// <summary>
        /// A non-nullable field that starts at the enum's default value. It is separate from the
        /// entity's nullable SupplierOrderStatus, and neither one updates the other.
        /// </summary>
        private PurchaseOrderStatus _orderStatus;
        /// <summary>
        /// The status of the order.
        /// </summary>
        public PurchaseOrderStatus OrderStatus
        {
            get { return _orderStatus; }
            set { Set(() => OrderStatus, ref _orderStatus, value); }
        }

        /// <summary>
        /// Set from outside, and not derived from the entity.
        /// </summary>
        private bool _isTqEnabled;
        /// <summary>
        /// True when technical queries are on in the global settings.
        /// </summary>
        public bool IsTqEnabled
        {
            get { return _isTqEnabled; }
            set { Set(() => IsTqEnabled, ref _isTqEnabled, value); }
        }

        /// <summary>
        /// Nothing in this class assigns it; the caller stores and reads it.
        /// </summary>
        private PortLookupWrapper _oldPort;
        /// <summary>
        /// The port the quote had before the user changed it.
        /// </summary>
        public PortLookupWrapper OldPort
        {
            get { return _oldPort; }
            set { Set(() => OldPort, ref _oldPort, value); }
        }

        /// <summary>
        /// A flag on the wrapper; it does not change the entity.
        /// </summary>
        private bool _isAwaitingTechnicalDetails;
        /// <summary>
        /// True when the quote waits on technical details.
        /// </summary>
        public bool IsAwaitingTechnicalDetails
        {
            get { return _isAwaitingTechnicalDetails; }
            set { Set(() => IsAwaitingTechnicalDetails, ref _isAwaitingTechnicalDetails, value); }
        }

        /// <summary>
        /// Set from outside. The constructors do not set it, so it starts false.
        /// </summary>
        private bool _isAddQuote;
        /// <summary>
        /// True while a new quote is entered, false when an entered quote is edited.
        /// </summary>
        public bool IsAddQuote
        {
            get { return _isAddQuote; }
            set { Set(() => IsAddQuote, ref _isAddQuote, value); }
        }

        /// <summary>
        /// Set from outside; nothing in this class reads it.
        /// </summary>
        private bool _isInProcess;
        /// <summary>
        /// True while a rejected currency change is put back.
        /// </summary>
        public bool IsInProcess
        {
            get { return _isInProcess; }
            set { Set(() => IsInProcess, ref _isInProcess, value); }
        }

        /// <summary>
        /// A view flag; it marks nothing dirty.
        /// </summary>
        private bool _isQuoteLineSummaryVisible;
        /// <summary>
        /// True when the summary shows the quoted lines.
        /// </summary>
        public bool IsQuoteLineSummaryVisible
        {
            get { return _isQuoteLineSummaryVisible; }
            set { Set(() => IsQuoteLineSummaryVisible, ref _isQuoteLineSummaryVisible, value); }
        }

        /// <summary>
        /// Set by the caller; nothing here derives it from SupplierOrderLines.
        /// </summary>
        private bool _hasOrderLineAvailable;
        /// <summary>
        /// True when the quote has order lines.
        /// </summary>
        public bool HasOrderLineAvailable
        {
            get { return _hasOrderLineAvailable; }
            set { Set(() => HasOrderLineAvailable, ref _hasOrderLineAvailable, value); }
        }

        /// <summary>
        /// A count the caller supplies. It is not kept in step with SupplierOrderLines or
        /// IsAllOrderLinesQuoteEntered.
        /// </summary>
        private int _countOrderLineNotGivenQuote;
        /// <summary>
        /// How many enquired lines have no unit price yet.
        /// </summary>
        public int CountOrderLineNotGivenQuote
        {
            get { return _countOrderLineNotGivenQuote; }
            set { Set(() => CountOrderLineNotGivenQuote, ref _countOrderLineNotGivenQuote, value); }
        }

        /// <summary>
        /// Stored on its own, so it can disagree with CountOrderLineNotGivenQuote if the caller
        /// sets only one of them.
        /// </summary>
        private bool _isAllOrderLinesQuoteEntered;
        /// <summary>
        /// True when every enquired line has a unit price.
        /// </summary>
        public bool IsAllOrderLinesQuoteEntered
        {
            get { return _isAllOrderLinesQuoteEntered; }
            set { Set(() => IsAllOrderLinesQuoteEntered, ref _isAllOrderLinesQuoteEntered, value); }
        }

        /// <summary>
        /// A count the caller supplies. IsOrderLineWithSupplierQtyMismatch is set separately.
        /// </summary>
        private int _orderLineWithSupplierQtyMismatchCount;
        /// <summary>
        /// How many lines quote a quantity other than the enquired one.
        /// </summary>
        public int OrderLineWithSupplierQtyMismatchCount
        {
            get { return _orderLineWithSupplierQtyMismatchCount; }
            set { Set(() => OrderLineWithSupplierQtyMismatchCount, ref _orderLineWithSupplierQtyMismatchCount, value); }
        }

        /// <summary>
        /// Not derived from the mismatch count; each is assigned on its own.
        /// </summary>
        private bool _isOrderLineWithSupplierQtyMismatch;
        /// <summary>
        /// True when a line quotes a quantity other than the enquired one.
        /// </summary>
        public bool IsOrderLineWithSupplierQtyMismatch
        {
            get { return _isOrderLineWithSupplierQtyMismatch; }
            set { Set(() => IsOrderLineWithSupplierQtyMismatch, ref _isOrderLineWithSupplierQtyMismatch, value); }
        }

        /// <summary>
        /// Starts at 0 and changes only when assigned.
        /// </summary>
        private int _totalOrderLines;
        /// <summary>
        /// How many order lines the quote has.
        /// </summary>
        public int TotalOrderLines
        {
            get { return _totalOrderLines; }
            set { Set(() => TotalOrderLines, ref _totalOrderLines, value); }
        }

        /// <summary>
        /// A non-nullable summary value, kept apart from the entity's SubTotal.
        /// </summary>
        private decimal _subTotalBeforeDiscount;
        /// <summary>
        /// Sum of the line subtotals before discount.
        /// </summary>
        public decimal SubTotalBeforeDiscount
        {
            get { return _subTotalBeforeDiscount; }
            set { Set(() => SubTotalBeforeDiscount, ref _subTotalBeforeDiscount, value); }
        }

        /// <summary>
        /// Assigned from outside; no subtraction is done in this class.
        /// </summary>
        private decimal _totalDiscountedCost;
        /// <summary>
        /// The discount given: subtotal before discount less total cost.
        /// </summary>
        public decimal TotalDiscountedCost
        {
            get { return _totalDiscountedCost; }
            set { Set(() => TotalDiscountedCost, ref _totalDiscountedCost, value); }
        }

        /// <summary>
        /// Set compares list references, so adding to or removing from the same list raises no
        /// notice; only a new list instance does.
        /// </summary>
        private List<CmpCurrDetail> _supplierCurrencyList;
        /// <summary>
        /// The currencies the supplier trades in.
        /// </summary>
        public List<CmpCurrDetail> SupplierCurrencyList
        {
            get { return _supplierCurrencyList; }
            set { Set(() => SupplierCurrencyList, ref _supplierCurrencyList, value); }
        }

        /// <summary>
        /// Asked before the supplier currency changes from the old to the new currency; false keeps the old one.
        /// </summary>
        public delegate Task<bool> ChangeCurrency(string oldCurrency, string newCurrency);

        /// <summary>
        /// Stays null until a caller assigns it. Invoke it with ?. or check for null first.
        /// </summary>
        private ChangeCurrency _checkCurrency;
        /// <summary>
        /// The check that a new supplier currency is allowed.
        /// </summary>
        public ChangeCurrency CheckCurrency
        {
            // A plain field write with no change notice, because bindings don't need to follow
            // this delegate.
            get { return _checkCurrency; }
            set { _checkCurrency = value; }
        }

        /// <summary>
        /// Replacing the collection raises a notice. Changes inside it are not tracked here.
        /// </summary>
        private SupplierOrderLineQuoteCollection _supplierOrderLines;
        /// <summary>
        /// The quoted order lines.
        /// </summary>
        public SupplierOrderLineQuoteCollection SupplierOrderLines
        {
            get { return _supplierOrderLines; }
            set { Set(() => SupplierOrderLines, ref _supplierOrderLines, value); }
        }

        private SparePartType _selectedSparePartType;
        /// <summary>
        /// The spare part type quoted; sets <see cref="SparePartTypeId"/>.
        /// </summary>
        public SparePartType SelectedSparePartType
        {
            get { return _selectedSparePartType; }
            set
            {
                // Set returns true only on a real change, so picking the same item again does not
                // rewrite the id. Clearing the selection writes a null SparePartTypeId through the
                // pass-through setter.
                if (Set(() => SelectedSparePartType, ref _selectedSparePartType, value))
                {
                    SparePartTypeId = value?.SptId;
                }
            }
        }

        private int? _validForDays;
        /// <summary>
        /// Days the quote stays valid from the date received; sets <see cref="SupplierOrderQuoteDetail.QuoteValidTillDate"/>.
        /// </summary>
        public int? ValidForDays
        {
            get { return _validForDays; }
            set
            {
                // With no entity the field still updates, but no till date is written and nothing
                // is marked dirty.
                if (Set(() => ValidForDays, ref _validForDays, value) && Entity != null)
                {
                    // Example: DateReceived at 15:30 on some day and 30 days gives midnight 30
                    // days after that day, because .Date drops the time. A null day count or a
                    // null received date clears the till date. Negative days give an earlier date,
                    // and a result past DateTime.MaxValue makes AddDays throw.
                    Entity.QuoteValidTillDate = value.HasValue && Entity.DateReceived.HasValue ? Entity.DateReceived.Value.Date.AddDays(value.Value) : (DateTime?)null;
                    // The till date is written straight to the entity with no change notice, so
                    // this call is what records the edit as dirty.
                    AddConditionalIsDirty();
                }
            }
        }

        private Lookup _selectedCountry;
        /// <summary>
        /// The ex-works country; sets <see cref="ExWorkCountryId"/>.
        /// </summary>
        public Lookup SelectedCountry
        {
            get { return _selectedCountry; }
            set
            {
                // Set only reports a change when the new Lookup differs from the stored one, so
                // the identifier is copied only then, or cleared to null when the selection is
                // cleared.
                if (Set(() => SelectedCountry, ref _selectedCountry, value))
                {
                    ExWorkCountryId = value?.Identifier;
                }
            }
        }

        private PurchaseIncoTermResponse _selectedIncoTerm;
        /// <summary>
        /// The Inco term quoted; sets <see cref="Its_Id"/>.
        /// </summary>
        public PurchaseIncoTermResponse SelectedIncoTerm
        {
            get { return _selectedIncoTerm; }
            set
            {
                // The Inco term's ItsId becomes Its_Id, which notifies and marks dirty through its
                // own setter.
                if (Set(() => SelectedIncoTerm, ref _selectedIncoTerm, value))
                {
                    Its_Id = value?.ItsId;
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Sets the quote's ex-works days to the longest of its lines.
        /// </summary>
        public void SetMaxExWorkDays(int maxExWorkDays)
        {
            // The int widens to int?, so this never clears the value. Because it goes through the
            // setter, passing the stored value does nothing.
            MaxExWorkDays = maxExWorkDays;
        }

        /// <summary>
        /// A quote without order lines (a service): the total cost is the subtotal less the discount.
        /// </summary>
        public void CalculateTotalCostForZeroOrderLine(decimal? subTotal)
        {
            // Example: subTotal 200 and DiscountPercent 12.5 give 200 × 87.5 / 100 = 175.00. A
            // null subtotal counts as 0 and a null discount as none. Multiplying before dividing
            // keeps decimal precision. Math.Round rounds halves to even, so 10.125 becomes 10.12,
            // and a discount over 100 gives a negative total.
            TotalCost = Math.Round(subTotal.GetValueOrDefault() * (100 - DiscountPercent.GetValueOrDefault()) / 100, 2);
        }
        #endregion
    }
}
