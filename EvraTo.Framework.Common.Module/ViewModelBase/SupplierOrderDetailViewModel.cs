/*
 * Wraps a SupplierOrderDetail entity for the supplier quote views. Most entity fields pass through
 * setters that write the entity, raise a change and mark the wrapper dirty, while comparison
 * flags, visibility, line items and subtotals are kept as view-only fields. When the wrapper is
 * built with a callback, it listens to its own PropertyChanged, so any property change,
 * entity-backed or not, calls the callback and lets the owning list refresh its commands. Showing
 * or hiding the quote raises VisibilityChanged. Cleanup must run to detach that listener and drop
 * the callback before the base tears down.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A supplier order detail, as its views show and edit it.
    /// </summary>
    public class SupplierOrderDetailViewModel : BaseEntityWrapper<SupplierOrderDetail>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity and both flags to the base with false as its third argument; no
        /// callback is stored, so property changes made here reach no list.
        /// </summary>
        public SupplierOrderDetailViewModel(SupplierOrderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Chains to the base's parameterless constructor; whatever Entity that leaves, every
        /// entity-backed accessor checks for null, so reads return the type's default and writes
        /// are dropped when there is none.
        /// </summary>
        public SupplierOrderDetailViewModel()
        {
        }

        /// <summary>
        /// raiseCommandChanges is called whenever a value of the supplier changes, so the list
        /// re-evaluates its commands.
        /// </summary>
        public SupplierOrderDetailViewModel(SupplierOrderDetail entity, INavigationContext navigationContext, System.Action raiseCommandChanges)
            : this(entity, navigationContext)
        {
            // Stored only after this(entity, navigationContext) has finished, so changes made
            // while the base is being constructed do not reach the callback.
            _raiseCommandChanges = raiseCommandChanges;
            // The wrapper subscribes to its own event. Only this constructor adds the handler and
            // Cleanup removes it, so wrappers built by the other constructors never call back.
            PropertyChanged += OnValueChanged;
        }

        /// <summary>
        /// Null unless the callback constructor ran; OnValueChanged invokes it with a
        /// null-conditional call.
        /// </summary>
        private System.Action _raiseCommandChanges;

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SupplierOrderDetail.ItsId"/>
        /// </summary>
        public string ItsId
        {
            get { return Entity != null ? Entity.ItsId : default(string); }
            set
            {
                // Equals compares the old and new value, so assigning the same value raises
                // nothing and leaves the dirty state untouched; with no entity the assignment is
                // dropped without error.
                if (Entity != null && !Equals(Entity.ItsId, value))
                {
                    // The entity is written before the change is raised, so handlers that read
                    // ItsId, including the command callback, see the new value.
                    Entity.ItsId = value;
                    RaisePropertyChanged(() => ItsId);
                    // Runs after the notification and only for real changes; every entity-backed
                    // setter below keeps the same write, notify, mark-dirty order.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.SupplierCompanyId"/>
        /// </summary>
        public string SupplierCompanyId
        {
            get { return Entity != null ? Entity.SupplierCompanyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierCompanyId, value))
                {
                    // Like every entity-backed setter here, the setter assigns the value directly
                    // to the entity field, with no trimming or validation.
                    Entity.SupplierCompanyId = value;
                    RaisePropertyChanged(() => SupplierCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.SupplierOrderId"/>
        /// </summary>
        public string SupplierOrderId
        {
            get { return Entity != null ? Entity.SupplierOrderId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierOrderId, value))
                {
                    // Changing the order id only updates this wrapper; Items are not reloaded for
                    // the new id.
                    Entity.SupplierOrderId = value;
                    RaisePropertyChanged(() => SupplierOrderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.SupplierOrderStatus"/>
        /// </summary>
        public PurchaseOrderStatus SupplierOrderStatus
        {
            // With no entity this returns default(PurchaseOrderStatus), the enum's zero value.
            get { return Entity != null ? Entity.SupplierOrderStatus : default(PurchaseOrderStatus); }
            set
            {
                // Equals boxes both enum values and compares them by value, so reassigning the
                // current status does nothing.
                if (Entity != null && !Equals(Entity.SupplierOrderStatus, value))
                {
                    Entity.SupplierOrderStatus = value;
                    RaisePropertyChanged(() => SupplierOrderStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.BaseCurrency"/>
        /// </summary>
        public string BaseCurrency
        {
            // Null when there is no entity; the currency code is stored as given, and its format
            // is not checked.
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
        /// <see cref="SupplierOrderDetail.BaseTotalCost"/>
        /// </summary>
        public decimal? BaseTotalCost
        {
            // Null, not zero, when there is no entity.
            get { return Entity != null ? Entity.BaseTotalCost : default(decimal?); }
            set
            {
                // For decimal? values, Equals treats null and 0 as different, so replacing null
                // with 0 counts as a change, while 1.5 and 1.50 compare equal and setting one over
                // the other raises nothing.
                if (Entity != null && !Equals(Entity.BaseTotalCost, value))
                {
                    Entity.BaseTotalCost = value;
                    RaisePropertyChanged(() => BaseTotalCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.OrderNumber"/>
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
        /// <see cref="SupplierOrderDetail.SupplierCompanyName"/>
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
        /// <see cref="SupplierOrderDetail.SupplierOrderCurrency"/>
        /// </summary>
        public string SupplierOrderCurrency
        {
            // Kept apart from BaseCurrency; the wrapper does not convert between the two.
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
        /// Kept on the wrapper rather than the entity, so it is never written to Entity and setting
        /// it does not call AddConditionalIsDirty.
        /// </summary>
        private bool _isLowestPrice;

        /// <summary>
        /// True for the supplier whose quote is the lowest of the order's quotes.
        /// </summary>
        public bool IsLowestPrice
        {
            get { return _isLowestPrice; }
            // Any PropertyChanged event this raises reaches OnValueChanged just as an entity
            // change does, so it also refreshes the list's commands.
            set { Set(() => IsLowestPrice, ref _isLowestPrice, value); }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.PortName"/>
        /// </summary>
        public string PortName
        {
            get { return Entity != null ? Entity.PortName : default(string); }
            set
            {
                // PortName is editable here while PortId below is read-only, so changing the name
                // leaves the id as it was.
                if (Entity != null && !Equals(Entity.PortName, value))
                {
                    Entity.PortName = value;
                    RaisePropertyChanged(() => PortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.SupplierNotes"/>
        /// </summary>
        public string SupplierNotes
        {
            // Free text, null when there is no entity.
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
        /// <see cref="SupplierOrderDetail.IsHazardous"/>
        /// </summary>
        public bool IsHazardous
        {
            // False when there is no entity, so a missing entity reads the same as a non-hazardous
            // one.
            get { return Entity != null ? Entity.IsHazardous : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsHazardous, value))
                {
                    Entity.IsHazardous = value;
                    RaisePropertyChanged(() => IsHazardous);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.BaseFreightCost"/>
        /// </summary>
        public decimal? BaseFreightCost
        {
            // As with BaseTotalCost, null and zero are different values here: setting 0 over null
            // marks the wrapper dirty.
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
        /// <see cref="SupplierOrderDetail.BasePackagingCost"/>
        /// </summary>
        public decimal? BasePackagingCost
        {
            get { return Entity != null ? Entity.BasePackagingCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BasePackagingCost, value))
                {
                    Entity.BasePackagingCost = value;
                    RaisePropertyChanged(() => BasePackagingCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.AccountingCompanyId"/>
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
        /// <see cref="SupplierOrderDetail.IncoTermCode"/>
        /// </summary>
        public string IncoTermCode
        {
            get { return Entity != null ? Entity.IncoTermCode : default(string); }
            set
            {
                // IncoTermCode and IncoTermName are set independently; neither setter updates the
                // other.
                if (Entity != null && !Equals(Entity.IncoTermCode, value))
                {
                    Entity.IncoTermCode = value;
                    RaisePropertyChanged(() => IncoTermCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.IncoTermName"/>
        /// </summary>
        public string IncoTermName
        {
            get { return Entity != null ? Entity.IncoTermName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IncoTermName, value))
                {
                    Entity.IncoTermName = value;
                    RaisePropertyChanged(() => IncoTermName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.IsOrderAuthorised"/>
        /// </summary>
        public bool? IsOrderAuthorised
        {
            // Nullable, so null, false and true are three separate states; going from null to
            // false is a change that raises a notification and marks the wrapper dirty.
            get { return Entity != null ? Entity.IsOrderAuthorised : default(bool?); }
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
        /// <see cref="SupplierOrderDetail.IsPreferred"/>
        /// </summary>
        public bool IsPreferred
        {
            // False with no entity; setting true then does nothing, because the entity is missing,
            // and no change is raised.
            get { return Entity != null ? Entity.IsPreferred : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPreferred, value))
                {
                    Entity.IsPreferred = value;
                    RaisePropertyChanged(() => IsPreferred);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.IsProformaRequested"/>
        /// </summary>
        public bool IsProformaRequested
        {
            get { return Entity != null ? Entity.IsProformaRequested : default(bool); }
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
        /// <see cref="SupplierOrderDetail.IsQuoteSubmitted"/>
        /// </summary>
        public bool IsQuoteSubmitted
        {
            // A plain flag on the entity; setting it raises a change and marks the wrapper dirty
            // like any other field, with no extra step.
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
        /// <see cref="SupplierOrderDetail.SupplierOrderLineTotalCost"/>
        /// </summary>
        public decimal? SupplierOrderLineTotalCost
        {
            // Set independently of the line items; nothing here sums Items into it.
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
        /// <see cref="SupplierOrderDetail.TermsAndConditionDocId"/>
        /// </summary>
        public string TermsAndConditionDocId
        {
            // An identifier only; the wrapper does not load the document it names.
            get { return Entity != null ? Entity.TermsAndConditionDocId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TermsAndConditionDocId, value))
                {
                    Entity.TermsAndConditionDocId = value;
                    RaisePropertyChanged(() => TermsAndConditionDocId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Only stored here; no member of this class computes it, so whoever loads the quote must
        /// set it.
        /// </summary>
        private bool _isBaseTotalNotMatched;

        /// <summary>
        /// True when the order's base total and the sum of its lines differ by more than 0.05.
        /// </summary>
        public bool IsBaseTotalNotMatched
        {
            get { return _isBaseTotalNotMatched; }
            set { Set(() => IsBaseTotalNotMatched, ref _isBaseTotalNotMatched, value); }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.ExWorkDays"/>
        /// </summary>
        public int? ExWorkDays
        {
            // Read-only: there is no setter, so it cannot be edited through the wrapper and this
            // class raises no change for it.
            get { return Entity != null ? Entity.ExWorkDays : default(int?); }
        }

        /// <summary>
        /// Starts false, so a new wrapper counts as not shown until IsVisible is set.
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
                // Set's result gates the event: VisibilityChanged fires only when Set returns
                // true, so reassigning the current value fires nothing.
                if (Set(() => IsVisible, ref _isVisible, value))
                {
                    // Raised after the field has been updated, with this wrapper as sender and no
                    // event data; the null-conditional call covers the case of no subscribers.
                    VisibilityChanged?.Invoke(this, System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Raised after the quote is shown or hidden.
        /// </summary>
        public event System.EventHandler VisibilityChanged;

        /// <summary>
        /// Replacing the collection raises a change for Items; adding or removing lines inside it
        /// does not go through this setter.
        /// </summary>
        private SpecialisedObservableCollection<SupplierOrderLineQuoteDetailViewModel> _items;

        /// <summary>
        /// The quote's lines, in the order's item order.
        /// </summary>
        public SpecialisedObservableCollection<SupplierOrderLineQuoteDetailViewModel> Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// View-only flag, set from outside the class and never written to Entity; nothing here
        /// ties it to NotQuotedItemsCount.
        /// </summary>
        private bool _isItemsNotQuoted;

        public bool IsItemsNotQuoted
        {
            get { return _isItemsNotQuoted; }
            set { Set(() => IsItemsNotQuoted, ref _isItemsNotQuoted, value); }
        }

        /// <summary>
        /// Zero until set, and held only on the wrapper.
        /// </summary>
        private int _notQuotedItemsCount;

        public int NotQuotedItemsCount
        {
            get { return _notQuotedItemsCount; }
            set { Set(() => NotQuotedItemsCount, ref _notQuotedItemsCount, value); }
        }

        /// <summary>
        /// Null until set; unlike BaseTotalCost and SupplierOrderLineTotalCost, it is not stored on
        /// the entity.
        /// </summary>
        private decimal? _supplierOrderLineSubTotal;

        public decimal? SupplierOrderLineSubTotal
        {
            get { return _supplierOrderLineSubTotal; }
            set { Set(() => SupplierOrderLineSubTotal, ref _supplierOrderLineSubTotal, value); }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.TotalCost"/>
        /// </summary>
        public decimal? TotalCost
        {
            // This property and the read-only properties below have no setter, and this class
            // raises no change for them, so a view sees new values only when something else raises
            // a notification or rebinds.
            get { return Entity != null ? Entity.TotalCost : default(decimal?); }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.FreightCost"/>
        /// </summary>
        public decimal? FreightCost
        {
            get { return Entity != null ? Entity.FreightCost : default(decimal?); }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.PackagingCost"/>
        /// </summary>
        public decimal? PackagingCost
        {
            get { return Entity != null ? Entity.PackagingCost : default(decimal?); }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.IsCompleteQuote"/>
        /// </summary>
        public bool? IsCompleteQuote
        {
            // Nullable, so an unknown completeness reads as null rather than false.
            get { return Entity != null ? Entity.IsCompleteQuote : default(bool?); }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.IsContracted"/>
        /// </summary>
        public bool IsContracted
        {
            // False when there is no entity.
            get { return Entity != null ? Entity.IsContracted : default(bool); }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.PortId"/>
        /// </summary>
        public string PortId
        {
            // Read-only here, whereas SupplierOrderDetailsViewModel.PortId is editable.
            get { return Entity != null ? Entity.PortId : default(string); }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.SparePartTypeId"/>
        /// </summary>
        public string SparePartTypeId
        {
            get { return Entity != null ? Entity.SparePartTypeId : default(string); }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.ExWorkCountryId"/>
        /// </summary>
        public string ExWorkCountryId
        {
            get { return Entity != null ? Entity.ExWorkCountryId : default(string); }
        }

        /// <summary>
        /// <see cref="SupplierOrderDetail.SupplierReferenceNumber"/>
        /// </summary>
        public string SupplierReferenceNumber
        {
            get { return Entity != null ? Entity.SupplierReferenceNumber : default(string); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Ignores the sender and the property name, so every property change of this wrapper,
        /// whichever property it is, triggers the same callback.
        /// </summary>
        private void OnValueChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Null-conditional because Cleanup clears the field.
            _raiseCommandChanges?.Invoke();
        }

        /// <summary>
        /// Tears down in the reverse order of the callback constructor's setup: unhook the handler,
        /// drop the callback, then let the base clean up.
        /// </summary>
        public override void Cleanup()
        {
            // Removing a handler that was never added does nothing for a C# event, so this line
            // also works after the constructors that never subscribed.
            PropertyChanged -= OnValueChanged;
            // Dropping the reference lets the owning list be collected even if this wrapper lives
            // on.
            _raiseCommandChanges = null;
            // Base cleanup runs last, after this wrapper's own links are cut, so no callback fires
            // during base teardown.
            base.Cleanup();
        }

        #endregion
    }
}
