/*
 * Wraps one supplier's offer for a purchase. The supplier's details pass through to the entity,
 * and beside them the wrapper holds the supplier's line quotes, visibility, lowest-price flag and
 * totals. Totals and not-quoted figures are stored values, not live ones. They change only when
 * CalculateTotalCost, CalculateBaseTotalCost, SetIsItemsNotQuoted and SetNotQuotedItemsCount are
 * called, so a caller must run these after ProductQuotes or any quote's cost or quantity changes.
 * Two hooks reach the owner: the PreferredSupplierChanged delegate, called when the supplier is
 * made preferred, and VisibilityChanged, raised when the IsVisible setter's Set call reports a
 * change. Entity setters write on change, raise change and call AddConditionalIsDirty, except
 * SupplierName, which skips the last step.
 */
using EvraTo.DataServices.Shared.Contracts.Belvito;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A belvito supplier detail, as its views show and edit it.
    /// </summary>
    public class BelvitoSupplierDetailViewModel : BaseEntityWrapper<BelvitoSupplierDetail>
    {
        #region Constructors

        /// <summary>
        /// For an existing supplier detail; the dirty-marking and delete-confirmation flags default
        /// to true.
        /// </summary>
        public BelvitoSupplierDetailViewModel(BelvitoSupplierDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Calls the base's parameterless constructor. While Entity is null, PreferredSupplier
        /// reads false and setters drop their values, so the preferred callback cannot fire.
        /// </summary>
        public BelvitoSupplierDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.PreferredSupplier"/>
        /// </summary>
        public bool PreferredSupplier
        {
            // The && form returns false when Entity is null, matching default(bool) in the other
            // getters.
            get { return Entity != null && Entity.PreferredSupplier; }
            set
            {
                // Repeating the current value, such as true over true, does nothing. The callback
                // therefore fires only on a change from false to true.
                if (Entity != null && !Equals(Entity.PreferredSupplier, value))
                {
                    // The entity is written, change is raised and AddConditionalIsDirty is called
                    // before the callback, so the owner reads this supplier's flag as already
                    // true. Setting false stops after those steps, and a null
                    // PreferredSupplierChanged is skipped.
                    Entity.PreferredSupplier = value;
                    RaisePropertyChanged(() => PreferredSupplier);
                    AddConditionalIsDirty();
                    // Only a supplier made preferred tells the owner, which clears the others.
                    if (value)
                    {
                        PreferredSupplierChanged?.Invoke(this);
                    }
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.PreferredSupplierReason"/>
        /// </summary>
        public string PreferredSupplierReason
        {
            get { return Entity?.PreferredSupplierReason; }
            set
            {
                if (Entity != null && !Equals(Entity.PreferredSupplierReason, value))
                {
                    Entity.PreferredSupplierReason = value;
                    RaisePropertyChanged(() => PreferredSupplierReason);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.SupplierId"/>
        /// </summary>
        public string SupplierId
        {
            get { return Entity?.SupplierId; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierId, value))
                {
                    Entity.SupplierId = value;
                    RaisePropertyChanged(() => SupplierId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.SupplierCurrency"/>
        /// </summary>
        public string SupplierCurrency
        {
            get { return Entity?.SupplierCurrency; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierCurrency, value))
                {
                    Entity.SupplierCurrency = value;
                    RaisePropertyChanged(() => SupplierCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.ExWorksCountryCode"/>
        /// </summary>
        public string ExWorksCountryCode
        {
            get { return Entity?.ExWorksCountryCode; }
            set
            {
                if (Entity != null && !Equals(Entity.ExWorksCountryCode, value))
                {
                    Entity.ExWorksCountryCode = value;
                    RaisePropertyChanged(() => ExWorksCountryCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.PortId"/>
        /// </summary>
        public string PortId
        {
            get { return Entity?.PortId; }
            set
            {
                if (Entity != null && !Equals(Entity.PortId, value))
                {
                    Entity.PortId = value;
                    RaisePropertyChanged(() => PortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.SparePartTypeId"/>
        /// </summary>
        public string SparePartTypeId
        {
            get { return Entity?.SparePartTypeId; }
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
        /// <see cref="BelvitoSupplierDetail.IsCompleteQuote"/>
        /// </summary>
        public bool IsCompleteQuote
        {
            get { return Entity != null ? Entity.IsCompleteQuote : default(bool); }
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
        /// <see cref="BelvitoSupplierDetail.LeadTime"/>
        /// </summary>
        public string LeadTime
        {
            get { return Entity?.LeadTime; }
            set
            {
                if (Entity != null && !Equals(Entity.LeadTime, value))
                {
                    Entity.LeadTime = value;
                    RaisePropertyChanged(() => LeadTime);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.BelvitoMerchantId"/>
        /// </summary>
        public string BelvitoMerchantId
        {
            get { return Entity?.BelvitoMerchantId; }
            set
            {
                if (Entity != null && !Equals(Entity.BelvitoMerchantId, value))
                {
                    Entity.BelvitoMerchantId = value;
                    RaisePropertyChanged(() => BelvitoMerchantId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.IsHazardous"/>
        /// </summary>
        public bool IsHazardous
        {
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
        /// <see cref="BelvitoSupplierDetail.SupplierName"/>
        /// </summary>
        public string SupplierName
        {
            get { return Entity?.SupplierName; }
            set
            {
                // Only this entity setter raises change without calling AddConditionalIsDirty, so
                // renaming the supplier does not go through that call.
                if (Entity != null && !Equals(Entity.SupplierName, value))
                {
                    Entity.SupplierName = value;
                    RaisePropertyChanged(() => SupplierName);
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoSupplierDetail.SupplierStatus"/>
        /// </summary>
        public PurchaseOrderStatus? SupplierStatus
        {
            get { return Entity?.SupplierStatus; }
            set
            {
                // A nullable enum: null and each PurchaseOrderStatus value are distinct, so
                // clearing the status is a change.
                if (Entity != null && !Equals(Entity.SupplierStatus, value))
                {
                    Entity.SupplierStatus = value;
                    RaisePropertyChanged(() => SupplierStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Replacing the collection is announced, but the stored totals and not-quoted figures keep
        /// their old values until the calculation methods run again.
        /// </summary>
        private SpecialisedObservableCollection<BelvitoProductSupplierQuoteViewModel> _productQuotes;
        /// <summary>
        /// The supplier's quote for each order line.
        /// </summary>
        public SpecialisedObservableCollection<BelvitoProductSupplierQuoteViewModel> ProductQuotes
        {
            get { return _productQuotes; }
            set { Set(() => ProductQuotes, ref _productQuotes, value); }
        }

        /// <summary>
        /// Raised when the supplier is shown or hidden.
        /// </summary>
        public event EventHandler VisibilityChanged;

        /// <summary>
        /// Starts true, so a new supplier is shown.
        /// </summary>
        private bool _isVisible = true;
        /// <summary>
        /// Whether the supplier is shown among the offers.
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                // VisibilityChanged fires only when Set returns true, so assigning the current
                // value does not raise the event.
                if (Set(() => IsVisible, ref _isVisible, value))
                {
                    VisibilityChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Called when the supplier is made the preferred one.
        /// </summary>
        public Action<BelvitoSupplierDetailViewModel> PreferredSupplierChanged { get; set; }

        /// <summary>
        /// Kept in the wrapper and set from outside; no member here computes it.
        /// </summary>
        private bool _isLowestPrice;
        public bool IsLowestPrice
        {
            get { return _isLowestPrice; }
            set { Set(() => IsLowestPrice, ref _isLowestPrice, value); }
        }

        /// <summary>
        /// Stored, not derived. It holds whatever the last CalculateTotalCost call produced, or 0
        /// before any call.
        /// </summary>
        private decimal _totalCost;
        /// <summary>
        /// The sum of the quotes in the supplier's currency.
        /// </summary>
        public decimal TotalCost
        {
            get { return _totalCost; }
            set { Set(() => TotalCost, ref _totalCost, value); }
        }

        /// <summary>
        /// Written in this class only by CalculateBaseTotalCost; it is 0 before that runs.
        /// </summary>
        private decimal _baseTotalCost;
        /// <summary>
        /// The sum of the quotes in the base currency.
        /// </summary>
        public decimal BaseTotalCost
        {
            get { return _baseTotalCost; }
            set { Set(() => BaseTotalCost, ref _baseTotalCost, value); }
        }

        /// <summary>
        /// Written from the quotes by SetIsItemsNotQuoted; it stays false until that runs.
        /// </summary>
        private bool _isItemsNotQuoted;
        public bool IsItemsNotQuoted
        {
            get { return _isItemsNotQuoted; }
            set { Set(() => IsItemsNotQuoted, ref _isItemsNotQuoted, value); }
        }

        /// <summary>
        /// Written from the quotes by SetNotQuotedItemsCount; it stays 0 until that runs.
        /// </summary>
        private int _notQuotedItemsCount;
        public int NotQuotedItemsCount
        {
            get { return _notQuotedItemsCount; }
            set { Set(() => NotQuotedItemsCount, ref _notQuotedItemsCount, value); }
        }

        public void CalculateTotalCost()
        {
            // Sums each quote's supplier-currency cost times its line quantity, with null counting
            // as 0. Example: quotes of 3.00 × 2 and 5.50 × 1 give 11.50. An unquoted line adds 0,
            // and a null or empty ProductQuotes gives 0.
            TotalCost = ProductQuotes != null ? ProductQuotes.Sum(x => x.SupplierLocalSubTotal) : 0;
        }

        public void CalculateBaseTotalCost()
        {
            // The same sum in base currency, using BaseSubTotal. A line with a base cost but no
            // supplier cost still adds here while counting as not quoted.
            BaseTotalCost = ProductQuotes != null ? ProductQuotes.Sum(x => x.BaseSubTotal) : 0;
        }

        public void SetIsItemsNotQuoted()
        {
            // True if any quote has a null SupplierLocalCurrencyUnitCost. It is false for a null
            // or empty ProductQuotes, so having no quotes reads as nothing missing.
            IsItemsNotQuoted = ProductQuotes != null && ProductQuotes.Any(x => !x.HasQuoted);
        }

        public void SetNotQuotedItemsCount()
        {
            // Counts the quotes without a supplier cost. Example: three quotes, one with a null
            // cost, give 1; a null collection gives 0. When both methods run on the same quotes,
            // IsItemsNotQuoted is true exactly when this count is above 0.
            NotQuotedItemsCount = ProductQuotes != null ? ProductQuotes.Count(x => !x.HasQuoted) : 0;
        }

        #endregion
    }
}
