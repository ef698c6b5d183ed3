/*
 * Wraps an EntitySupplierOrderQuoteDetail record for binding. Most properties read and write
 * straight through to the wrapped Entity, and they raise a change notice and mark the record dirty
 * only when a value really changes. A second group keeps state that lives only in the view model,
 * such as line counts, totals and visibility flags; these notify on change but are neither stored
 * in the entity nor marked dirty. Two setters derive entity values: SelectedSparePartType copies
 * its id into SparePartTypeId, and ValidForDays turns the received date into a valid-till date.
 * The two methods let callers push a computed ex-works day count, and a total for a quote with no
 * lines, back through the same change-tracking path.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity supplier order quote detail, as its views show and edit it.
    /// </summary>
    public class EntitySupplierOrderQuoteDetailViewModel : BaseEntityWrapper<EntitySupplierOrderQuoteDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps a record that is already loaded. It differs from the next constructor in passing
        /// false rather than true as the base's third argument, and in letting the caller choose
        /// the delete confirmation.
        /// </summary>
        public EntitySupplierOrderQuoteDetailViewModel(EntitySupplierOrderQuoteDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntitySupplierOrderQuoteDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntitySupplierOrderQuoteDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Takes no entity. While Entity is null, every wrapping property below reads its type's
        /// default and ignores writes instead of throwing.
        /// </summary>
        public EntitySupplierOrderQuoteDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.CurrencyId"/>
        /// </summary>
        public string CurrencyId
        {
            // A null Entity reads as null here rather than failing, so a view can bind before a
            // record is set.
            get { return Entity != null ? Entity.CurrencyId : default(string); }
            set
            {
                // Comparing with Equals makes a write of the current value a no-op, with no change
                // notice and no dirty mark, so rebinding the same text leaves a clean record
                // clean. Every entity-backed property below uses this same guard.
                if (Entity != null && !Equals(Entity.CurrencyId, value))
                {
                    // The entity is written before the notice is raised, so a listener that reads
                    // CurrencyId back on the notice sees the new value.
                    Entity.CurrencyId = value;
                    RaisePropertyChanged(() => CurrencyId);
                    // Reached only on a real change, so the dirty mark follows actual edits and
                    // not repeated writes of one value.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.DateReceived"/>
        /// </summary>
        public DateTime? DateReceived
        {
            get { return Entity != null ? Entity.DateReceived : default(DateTime?); }
            set
            {
                // For a DateTime? the comparison includes the time of day, so the same date with a
                // different time counts as a change, and null to a value or back does too.
                if (Entity != null && !Equals(Entity.DateReceived, value))
                {
                    // Writing DateReceived does not recompute the entity's QuoteValidTillDate.
                    // Only the ValidForDays setter does that, so set the received date before the
                    // day count.
                    Entity.DateReceived = value;
                    RaisePropertyChanged(() => DateReceived);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.ExWorkLocation"/>
        /// </summary>
        public string ExWorkLocation
        {
            get { return Entity != null ? Entity.ExWorkLocation : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ExWorkLocation, value))
                {
                    Entity.ExWorkLocation = value;
                    RaisePropertyChanged(() => ExWorkLocation);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.SupplierName"/>
        /// </summary>
        public string SupplierName
        {
            // Held on the entity as its own text and not looked up from SupplierCompanyId; this
            // class keeps the two unrelated.
            get { return Entity != null ? Entity.SupplierName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierName, value))
                {
                    Entity.SupplierName = value;
                    RaisePropertyChanged(() => SupplierName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.SupplierReference"/>
        /// </summary>
        public string SupplierReference
        {
            get { return Entity != null ? Entity.SupplierReference : default(string); }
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
        /// <see cref="EntitySupplierOrderQuoteDetail.DiscountPercent"/>
        /// </summary>
        public decimal? DiscountPercent
        {
            get { return Entity != null ? Entity.DiscountPercent : default(decimal?); }
            set
            {
                // Read as a whole percentage by CalculateTotalCostForZeroOrderLine, where 10 means
                // ten per cent. This setter itself accepts any value, including null, negative or
                // above 100.
                if (Entity != null && !Equals(Entity.DiscountPercent, value))
                {
                    Entity.DiscountPercent = value;
                    RaisePropertyChanged(() => DiscountPercent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.ExWorkCountryId"/>
        /// </summary>
        public string ExWorkCountryId
        {
            // Stored beside ExWorkLocation. Neither setter touches the other, so a view must set
            // both when the place changes.
            get { return Entity != null ? Entity.ExWorkCountryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ExWorkCountryId, value))
                {
                    Entity.ExWorkCountryId = value;
                    RaisePropertyChanged(() => ExWorkCountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Like the other plain Set-backed flags, counts and totals below, this lives only in the
        /// view model: Set raises the change notice, but nothing is written to the entity and
        /// nothing marks the record dirty.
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
        /// <see cref="EntitySupplierOrderQuoteDetail.OrderStatusId"/>
        /// </summary>
        public string OrderStatusId
        {
            // Kept separately from OrderStatusDescription. Changing the id here leaves the
            // description as it was, so whoever changes one must update the other.
            get { return Entity != null ? Entity.OrderStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderStatusId, value))
                {
                    Entity.OrderStatusId = value;
                    RaisePropertyChanged(() => OrderStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.SubTotal"/>
        /// </summary>
        public decimal? SubTotal
        {
            // The entity's stored subtotal, a nullable decimal. It is separate from
            // SubTotalBeforeDiscount below, which lives only in the view model; this class keeps
            // no link between them.
            get { return Entity != null ? Entity.SubTotal : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SubTotal, value))
                {
                    Entity.SubTotal = value;
                    RaisePropertyChanged(() => SubTotal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.SupplierOrderStatusId"/>
        /// </summary>
        public string SupplierOrderStatusId
        {
            // Also independent of SupplierOrderStatusDescription, in the same way as OrderStatusId
            // is of its description.
            get { return Entity != null ? Entity.SupplierOrderStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderStatusId, value))
                {
                    Entity.SupplierOrderStatusId = value;
                    RaisePropertyChanged(() => SupplierOrderStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.AccountingCompanyId"/>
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

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.OrderNumber"/>
        /// </summary>
        public string OrderNumber
        {
            get { return Entity != null ? Entity.OrderNumber : default(string); }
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
        /// <see cref="EntitySupplierOrderQuoteDetail.SupplierCompanyId"/>
        /// </summary>
        public string SupplierCompanyId
        {
            get { return Entity != null ? Entity.SupplierCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierCompanyId, value))
                {
                    Entity.SupplierCompanyId = value;
                    RaisePropertyChanged(() => SupplierCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.SupplierOrderId"/>
        /// </summary>
        public string SupplierOrderId
        {
            get { return Entity != null ? Entity.SupplierOrderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderId, value))
                {
                    Entity.SupplierOrderId = value;
                    RaisePropertyChanged(() => SupplierOrderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.DeliveryCost"/>
        /// </summary>
        public decimal? DeliveryCost
        {
            get { return Entity != null ? Entity.DeliveryCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.DeliveryCost, value))
                {
                    Entity.DeliveryCost = value;
                    RaisePropertyChanged(() => DeliveryCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.MaxExWorkDays"/>
        /// </summary>
        public int? MaxExWorkDays
        {
            // A nullable count, so moving from null to 0 counts as a change and marks the record
            // dirty. SetMaxExWorkDays below writes it through this setter.
            get { return Entity != null ? Entity.MaxExWorkDays : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.MaxExWorkDays, value))
                {
                    Entity.MaxExWorkDays = value;
                    RaisePropertyChanged(() => MaxExWorkDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.IsHazardousGoods"/>
        /// </summary>
        public bool? IsHazardousGoods
        {
            // Three states: null, true and false are all different values here, so clearing a
            // ticked box to null is a real change.
            get { return Entity != null ? Entity.IsHazardousGoods : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsHazardousGoods, value))
                {
                    Entity.IsHazardousGoods = value;
                    RaisePropertyChanged(() => IsHazardousGoods);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.IsProformaRequested"/>
        /// </summary>
        public bool? IsProformaRequested
        {
            get { return Entity != null ? Entity.IsProformaRequested : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.IsProformaRequested, value))
                {
                    Entity.IsProformaRequested = value;
                    RaisePropertyChanged(() => IsProformaRequested);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.IsCompleteQuote"/>
        /// </summary>
        public bool? IsCompleteQuote
        {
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
        /// <see cref="EntitySupplierOrderQuoteDetail.SparePartTypeId"/>
        /// </summary>
        public string SparePartTypeId
        {
            get { return Entity != null ? Entity.SparePartTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SparePartTypeId, value))
                {
                    Entity.SparePartTypeId = value;
                    RaisePropertyChanged(() => SparePartTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.SupplierOrderNotes"/>
        /// </summary>
        public string SupplierOrderNotes
        {
            get { return Entity != null ? Entity.SupplierOrderNotes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderNotes, value))
                {
                    Entity.SupplierOrderNotes = value;
                    RaisePropertyChanged(() => SupplierOrderNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.TotalCost"/>
        /// </summary>
        public decimal? TotalCost
        {
            // Also written by CalculateTotalCostForZeroOrderLine through this same setter, so a
            // computed total notifies and marks dirty just as a typed one does.
            get { return Entity != null ? Entity.TotalCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalCost, value))
                {
                    Entity.TotalCost = value;
                    RaisePropertyChanged(() => TotalCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.OrderStatusDescription"/>
        /// </summary>
        public string OrderStatusDescription
        {
            get { return Entity != null ? Entity.OrderStatusDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OrderStatusDescription, value))
                {
                    Entity.OrderStatusDescription = value;
                    RaisePropertyChanged(() => OrderStatusDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderQuoteDetail.SupplierOrderStatusDescription"/>
        /// </summary>
        public string SupplierOrderStatusDescription
        {
            get { return Entity != null ? Entity.SupplierOrderStatusDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderStatusDescription, value))
                {
                    Entity.SupplierOrderStatusDescription = value;
                    RaisePropertyChanged(() => SupplierOrderStatusDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// A view-model flag only; setting it does not change OrderStatusId or any other entity
        /// field.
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
        /// Not derived from the record; whoever opens the quote must set it, since nothing here
        /// reads the entity to decide it.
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

        private bool _isInProcess;
        /// <summary>
        /// True while a rejected currency change is put back.
        /// </summary>
        public bool IsInProcess
        {
            get { return _isInProcess; }
            set { Set(() => IsInProcess, ref _isInProcess, value); }
        }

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
        /// Not derived from SupplierOrderLines or TotalOrderLines. A caller that fills the lines
        /// must set this flag as well.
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
        /// Kept apart from IsAllOrderLinesQuoteEntered. Neither setter updates the other, so
        /// whoever counts the lines must set both to keep them in step, for example 0 here together
        /// with true there.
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
        /// Independent of IsOrderLineWithSupplierQtyMismatch in the same way: a count of 2 does not
        /// itself turn the flag on.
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
        /// Not counted from SupplierOrderLines; replacing the collection leaves this number as it
        /// was until a caller sets it.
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
        /// A non-nullable decimal, unlike the entity's SubTotal, so an unset value reads as 0 and
        /// not as null.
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
        /// Set by callers, not computed here. For example, 200 before discount and a total cost of
        /// 175 give 25.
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
        /// Set compares the list reference, so adding to or removing from the same list raises no
        /// notice. Assign a new list to refresh bindings.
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

        private ChangeCurrency _checkCurrency;
        /// <summary>
        /// The check that a new supplier currency is allowed.
        /// </summary>
        public ChangeCurrency CheckCurrency
        {
            // A plain field with no change notice, unlike the Set-backed properties, so a view
            // bound to CheckCurrency is not told when it is replaced.
            get { return _checkCurrency; }
            set { _checkCurrency = value; }
        }

        private EntitySupplierOrderLineQuoteCollection _supplierOrderLines;
        /// <summary>
        /// The quoted order lines.
        /// </summary>
        public EntitySupplierOrderLineQuoteCollection SupplierOrderLines
        {
            // Replacing the collection notifies; changes made inside it do not pass through this
            // property.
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
                // Set returns true only when the selection changed, so picking the same type again
                // leaves SparePartTypeId untouched. Clearing the selection to null writes a null
                // id. The link runs one way only: setting SparePartTypeId directly does not change
                // this selection.
                if (Set(() => SelectedSparePartType, ref _selectedSparePartType, value))
                {
                    SparePartTypeId = value?.SptId;
                }
            }
        }

        private int? _validForDays;
        /// <summary>
        /// Days the quote stays valid from the date received; sets <see cref="EntitySupplierOrderQuoteDetail.QuoteValidTillDate"/>.
        /// </summary>
        public int? ValidForDays
        {
            // The day count is kept only in this field. The entity stores just the derived till
            // date, and nothing here fills this field from a loaded record, so it starts as null.
            get { return _validForDays; }
            set
            {
                // Set must report a change first, so repeating the same day count does not
                // recompute. With Entity null, the field still changes but no date is written.
                if (Set(() => ValidForDays, ref _validForDays, value) && Entity != null)
                {
                    // The time of day is dropped before the days are added: a quote received at
                    // 15:40 with 30 days gives midnight of the day 30 days later. A null day count
                    // or a null received date clears the till date rather than leaving an old one
                    // in place.
                    Entity.QuoteValidTillDate = value.HasValue && Entity.DateReceived.HasValue ? Entity.DateReceived.Value.Date.AddDays(value.Value) : (DateTime?)null;
                    // The till date has no property of its own here, so no change notice is raised
                    // for it; only the dirty mark records the change.
                    AddConditionalIsDirty();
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
            // Goes through the MaxExWorkDays setter rather than the entity, so an unchanged count
            // stays a no-op while a new one notifies and marks dirty. The int argument cannot
            // clear the value to null.
            MaxExWorkDays = maxExWorkDays;
        }

        /// <summary>
        /// A quote without order lines (a service): the total cost is the subtotal less the discount.
        /// </summary>
        public void CalculateTotalCostForZeroOrderLine(decimal? subTotal)
        {
            // The discount is taken off the given subtotal and the result rounded to two places: a
            // subtotal of 200 with DiscountPercent 12.5 gives 200 × 87.5 / 100 = 175.00. A null
            // subtotal gives 0, and a null discount leaves the subtotal whole. Math.Round with no
            // mode rounds halves to even, so 10.125 becomes 10.12. The argument is used, not the
            // entity's SubTotal.
            TotalCost = Math.Round(subTotal.GetValueOrDefault() * (100 - DiscountPercent.GetValueOrDefault()) / 100, 2);
        }
        #endregion
    }
}
