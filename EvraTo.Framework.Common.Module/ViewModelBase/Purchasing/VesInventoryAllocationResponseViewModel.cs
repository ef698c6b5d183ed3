/*
 * Edits one inventory allocation row, moving a quantity of an item between a source and a
 * destination company and vessel. The entity-backed properties write through to
 * VesInventoryAllocationResponse; a setter raises a change notice and calls AddConditionalIsDirty
 * only when the value changes. The row also keeps wrapper-only state: a deletion flag and the
 * stock figures that the quantity rule needs. Validate registers that rule the first time it runs
 * and then defers to the base validation. The owner must have set CurrentStock and
 * TotalOtherAllocatedQty before Validate runs, because the rule reads them at that moment.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A ves inventory allocation response, as its views show and edit it.
    /// </summary>
    public class VesInventoryAllocationResponseViewModel : BaseEntityWrapper<VesInventoryAllocationResponse>
    {
        #region Constructors

        /// <summary>
        /// Calls the base's parameterless constructor, so no entity is supplied. Every getter
        /// guards against a null Entity, and vtiQuantity then reads as 0.
        /// </summary>
        public VesInventoryAllocationResponseViewModel()
        {
        }

        /// <summary>
        /// The entity is passed to the base exactly as given, null included. The third base
        /// argument is fixed at false, and the two flags pass straight through.
        /// </summary>
        public VesInventoryAllocationResponseViewModel(VesInventoryAllocationResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.vtiQuantity"/>
        /// </summary>
        public int vtiQuantity
        {
            // An int cannot be null, so a missing entity reads as 0 rather than null.
            get { return Entity != null ? Entity.vtiQuantity : default(int); }
            set
            {
                // Equals boxes both ints and compares their values, so setting the same quantity
                // again raises no notice and marks nothing dirty.
                if (Entity != null && !Equals(Entity.vtiQuantity, value))
                {
                    Entity.vtiQuantity = value;
                    RaisePropertyChanged(() => vtiQuantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.vesIdDest"/>
        /// </summary>
        public string vesIdDest
        {
            // Uses ?. where the other getters use a conditional; for a string both give null when
            // there is no entity.
            get { return Entity?.vesIdDest; }
            set
            {
                if (Entity != null && !Equals(Entity.vesIdDest, value))
                {
                    Entity.vesIdDest = value;
                    RaisePropertyChanged(() => vesIdDest);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.coyIdDest"/>
        /// </summary>
        public string coyIdDest
        {
            get { return Entity != null ? Entity.coyIdDest : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.coyIdDest, value))
                {
                    Entity.coyIdDest = value;
                    RaisePropertyChanged(() => coyIdDest);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.coyIdSrc"/>
        /// </summary>
        public string coyIdSrc
        {
            get { return Entity != null ? Entity.coyIdSrc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.coyIdSrc, value))
                {
                    Entity.coyIdSrc = value;
                    RaisePropertyChanged(() => coyIdSrc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.vesIdSrc"/>
        /// </summary>
        public string vesIdSrc
        {
            get { return Entity != null ? Entity.vesIdSrc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.vesIdSrc, value))
                {
                    Entity.vesIdSrc = value;
                    RaisePropertyChanged(() => vesIdSrc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.vivId"/>
        /// </summary>
        public string vivId
        {
            get { return Entity != null ? Entity.vivId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.vivId, value))
                {
                    Entity.vivId = value;
                    RaisePropertyChanged(() => vivId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.vtiId"/>
        /// </summary>
        public string vtiId
        {
            get { return Entity != null ? Entity.vtiId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.vtiId, value))
                {
                    Entity.vtiId = value;
                    RaisePropertyChanged(() => vtiId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.welnerenIdDest"/>
        /// </summary>
        public string welnerenIdDest
        {
            get { return Entity != null ? Entity.welnerenIdDest : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.welnerenIdDest, value))
                {
                    Entity.welnerenIdDest = value;
                    RaisePropertyChanged(() => welnerenIdDest);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesInventoryAllocationResponse.welnerenIdSrc"/>
        /// </summary>
        public string welnerenIdSrc
        {
            get { return Entity != null ? Entity.welnerenIdSrc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.welnerenIdSrc, value))
                {
                    Entity.welnerenIdSrc = value;
                    RaisePropertyChanged(() => welnerenIdSrc);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// Kept on the wrapper rather than in the entity, and changed through Set, so toggling it
        /// does not call AddConditionalIsDirty.
        /// </summary>
        private bool _isDeleted;
        /// <summary>
        /// The row is marked for removal when the allocations are saved.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { Set(() => IsDeleted, ref _isDeleted, value); }
        }

        /// <summary>
        /// Wrapper-only, like IsDeleted; the stock rule in Validate does not read this total.
        /// </summary>
        private int _totalAllocatedQty;
        /// <summary>
        /// The quantity allocated over all rows.
        /// </summary>
        public int TotalAllocatedQty
        {
            get { return _totalAllocatedQty; }
            set { Set(() => TotalAllocatedQty, ref _totalAllocatedQty, value); }
        }

        /// <summary>
        /// The stock rule adds this to the row's own quantity, so it must hold the sum of the other
        /// rows, excluding this one, when Validate runs.
        /// </summary>
        private int _totalOtherAllocatedQty;
        /// <summary>
        /// The quantity allocated on the other rows.
        /// </summary>
        public int TotalOtherAllocatedQty
        {
            get { return _totalOtherAllocatedQty; }
            set { Set(() => TotalOtherAllocatedQty, ref _totalOtherAllocatedQty, value); }
        }

        /// <summary>
        /// The upper bound in the stock rule; it is wrapper state and is not stored in the entity.
        /// </summary>
        private int _currentStock;
        /// <summary>
        /// The warehouse stock the rows are allocated from.
        /// </summary>
        public int CurrentStock
        {
            get { return _currentStock; }
            set { Set(() => CurrentStock, ref _currentStock, value); }
        }

        /// <summary>
        /// Records that the stock rule is registered, so that repeated Validate calls do not add it
        /// again.
        /// </summary>
        private bool _isStockRuleAdded;

        /// <summary>
        /// A row's quantity, with the quantity on the other rows, may not exceed the current stock.
        /// </summary>
        public override bool Validate()
        {
            if (!_isStockRuleAdded)
            {
                // The lambdas read the values when the rule is evaluated, not when it is added.
                // For example, with CurrentStock 10 and TotalOtherAllocatedQty 6, a quantity of 5
                // gives 11 > 10 and returns the message. A quantity of 4 gives exactly 10, which
                // returns null and so passes.
                AddPropertyValidation(() => vtiQuantity, () => vtiQuantity + TotalOtherAllocatedQty > CurrentStock ? "The allocated quantity exceeds the current stock." : null);
                _isStockRuleAdded = true;
            }
            // The rule is added before this call, so even the first validation includes the stock
            // check.
            return base.Validate();
        }
    }
}
