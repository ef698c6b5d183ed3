/*
 * Wraps one supplier's order entry so views can bind to it and edit it, mixing properties stored
 * on the wrapped entity with display state kept only on the view model. Each entity-backed getter
 * reads from Entity and falls back to the type's default when Entity is null. Each entity-backed
 * setter writes through only when Entity exists and the value differs, then calls
 * RaisePropertyChanged and AddConditionalIsDirty. The other properties use Set on private fields
 * and never touch the entity or AddConditionalIsDirty. IsVisible also runs the VisibilityChanged
 * callback when its value changes, and Items holds the quote lines as line view models.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity supplier order detail, as its views show and edit it.
    /// </summary>
    public class EntitySupplierOrderDetailViewModel : BaseEntityWrapper<EntitySupplierOrderDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and forwards the dirty-marking and
        /// delete-confirmation flags unchanged; both default to true.
        /// </summary>
        public EntitySupplierOrderDetailViewModel(EntitySupplierOrderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Entity is left to whatever the base's parameterless constructor sets; if it is null,
        /// every entity-backed getter returns its default and every such setter does nothing.
        /// </summary>
        public EntitySupplierOrderDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.SupplierOrderId"/>
        /// </summary>
        public string SupplierOrderId
        {
            // The null-conditional form gives the same result as the explicit checks used below:
            // null when there is no entity.
            get { return Entity?.SupplierOrderId; }
            set
            {
                // object.Equals treats two nulls as equal and compares values otherwise, so
                // reassigning the current value, including null over null, raises no notification
                // and marks nothing.
                if (Entity != null && !Equals(Entity.SupplierOrderId, value))
                {
                    Entity.SupplierOrderId = value;
                    RaisePropertyChanged(() => SupplierOrderId);
                    // Called after the notification and only for a real change, so
                    // AddConditionalIsDirty sees only actual edits to entity fields.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.AccountingCompanyId"/>
        /// </summary>
        public string AccountingCompanyId
        {
            get { return Entity != null ? Entity.AccountingCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountingCompanyId, value))
                {
                    Entity.AccountingCompanyId = value;
                    // The expression lambda names the property for the notification, so renaming
                    // the property keeps the two in step.
                    RaisePropertyChanged(() => AccountingCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.OrderNumber"/>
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
        /// <see cref="EntitySupplierOrderDetail.SupplierOrderStatusId"/>
        /// </summary>
        public string SupplierOrderStatusId
        {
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
        /// <see cref="EntitySupplierOrderDetail.BaseCurrency"/>
        /// </summary>
        public string BaseCurrency
        {
            get { return Entity != null ? Entity.BaseCurrency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BaseCurrency, value))
                {
                    Entity.BaseCurrency = value;
                    RaisePropertyChanged(() => BaseCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.IsPreferred"/>
        /// </summary>
        public bool IsPreferred
        {
            // With no entity this reads false, which a view cannot tell apart from a stored false.
            get { return Entity != null ? Entity.IsPreferred : default(bool); }
            set
            {
                // The bool values are boxed for Equals, which still compares them by value.
                if (Entity != null && !Equals(Entity.IsPreferred, value))
                {
                    Entity.IsPreferred = value;
                    RaisePropertyChanged(() => IsPreferred);
                    // No other flag is checked here; preferred, submitted and authorised can each
                    // change independently of the others.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// View-only state: it is not stored on the entity and never passed to
        /// AddConditionalIsDirty, so toggling it does not mark the record as edited.
        /// </summary>
        private bool _isVisible;
        /// <summary>
        /// True when the supplier's quote is shown in the analysis.
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                // Set returns true only when the new value differs, so VisibilityChanged fires
                // once per real toggle and not when the same value is reassigned.
                if (Set(() => IsVisible, ref _isVisible, value))
                {
                    // With no callback assigned, the change is still stored and notified, just
                    // without the follow-up.
                    VisibilityChanged?.Invoke();
                }
            }
        }
        #endregion

        /// <summary>
        /// Run after the quote is shown or hidden.
        /// </summary>
        public Action VisibilityChanged { get; set; }

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.SupplierCompanyName"/>
        /// </summary>
        public string SupplierCompanyName
        {
            get { return Entity != null ? Entity.SupplierCompanyName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierCompanyName, value))
                {
                    Entity.SupplierCompanyName = value;
                    RaisePropertyChanged(() => SupplierCompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.SupplierOrderCurrency"/>
        /// </summary>
        public string SupplierOrderCurrency
        {
            get { return Entity != null ? Entity.SupplierOrderCurrency : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderCurrency, value))
                {
                    Entity.SupplierOrderCurrency = value;
                    RaisePropertyChanged(() => SupplierOrderCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.SupplierNotes"/>
        /// </summary>
        public string SupplierNotes
        {
            get { return Entity != null ? Entity.SupplierNotes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierNotes, value))
                {
                    Entity.SupplierNotes = value;
                    RaisePropertyChanged(() => SupplierNotes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.IsQuoteSubmitted"/>
        /// </summary>
        public bool IsQuoteSubmitted
        {
            get { return Entity != null ? Entity.IsQuoteSubmitted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsQuoteSubmitted, value))
                {
                    Entity.IsQuoteSubmitted = value;
                    RaisePropertyChanged(() => IsQuoteSubmitted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.IsOrderAuthorised"/>
        /// </summary>
        public bool IsOrderAuthorised
        {
            get { return Entity != null ? Entity.IsOrderAuthorised : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsOrderAuthorised, value))
                {
                    Entity.IsOrderAuthorised = value;
                    RaisePropertyChanged(() => IsOrderAuthorised);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.BaseTotalCost"/>
        /// </summary>
        public decimal? BaseTotalCost
        {
            get { return Entity != null ? Entity.BaseTotalCost : default(decimal?); }
            set
            {
                // For nullable decimals Equals compares the boxed values, so null versus 0 counts
                // as a change, while 5.0 and 5.00 compare equal and the entity keeps its old
                // value.
                if (Entity != null && !Equals(Entity.BaseTotalCost, value))
                {
                    Entity.BaseTotalCost = value;
                    RaisePropertyChanged(() => BaseTotalCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.BaseFreightCost"/>
        /// </summary>
        public decimal? BaseFreightCost
        {
            get { return Entity != null ? Entity.BaseFreightCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BaseFreightCost, value))
                {
                    Entity.BaseFreightCost = value;
                    RaisePropertyChanged(() => BaseFreightCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.TotalCostUSD"/>
        /// </summary>
        public decimal? TotalCostUSD
        {
            get { return Entity != null ? Entity.TotalCostUSD : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalCostUSD, value))
                {
                    Entity.TotalCostUSD = value;
                    RaisePropertyChanged(() => TotalCostUSD);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.SupplierOrderLineTotalCost"/>
        /// </summary>
        public decimal? SupplierOrderLineTotalCost
        {
            get { return Entity != null ? Entity.SupplierOrderLineTotalCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderLineTotalCost, value))
                {
                    Entity.SupplierOrderLineTotalCost = value;
                    RaisePropertyChanged(() => SupplierOrderLineTotalCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntitySupplierOrderDetail.ExWorkDays"/>
        /// </summary>
        public int? ExWorkDays
        {
            get { return Entity != null ? Entity.ExWorkDays : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ExWorkDays, value))
                {
                    Entity.ExWorkDays = value;
                    RaisePropertyChanged(() => ExWorkDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The quote lines shown under this supplier; replacing the collection notifies through
        /// Set, but this class neither watches the lines nor sums them.
        /// </summary>
        private SpecialisedObservableCollection<EntitySupplierOrderLineQuoteDetailViewModel> _items;

        public SpecialisedObservableCollection<EntitySupplierOrderLineQuoteDetailViewModel> Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// This flag and the count below are independent stored values: this class derives neither
        /// from the other or from Items, so whoever sets them must keep them consistent.
        /// </summary>
        private bool _isItemsNotQuoted;

        public bool IsItemsNotQuoted
        {
            get { return _isItemsNotQuoted; }
            set { Set(() => IsItemsNotQuoted, ref _isItemsNotQuoted, value); }
        }

        private int _notQuotedItemsCount;

        public int NotQuotedItemsCount
        {
            get { return _notQuotedItemsCount; }
            set { Set(() => NotQuotedItemsCount, ref _notQuotedItemsCount, value); }
        }

        /// <summary>
        /// A stored value, not computed from Items; it changes only when assigned and never reaches
        /// the entity.
        /// </summary>
        private decimal? _supplierOrderLineSubTotal;

        public decimal? SupplierOrderLineSubTotal
        {
            get { return _supplierOrderLineSubTotal; }
            set { Set(() => SupplierOrderLineSubTotal, ref _supplierOrderLineSubTotal, value); }
        }

        /// <summary>
        /// Like the other fields in this group, assigning it neither marks the record dirty nor
        /// changes the entity.
        /// </summary>
        private bool _isBaseTotalNotMatched;

        public bool IsBaseTotalNotMatched
        {
            get { return _isBaseTotalNotMatched; }
            set { Set(() => IsBaseTotalNotMatched, ref _isBaseTotalNotMatched, value); }
        }

        /// <summary>
        /// Shares its name with the flag on each line view model, but the two are separate fields
        /// with no link in this class.
        /// </summary>
        private bool _isLowestPrice;

        public bool IsLowestPrice
        {
            get { return _isLowestPrice; }
            set { Set(() => IsLowestPrice, ref _isLowestPrice, value); }
        }
    }
}
