using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A inventory location details, as its views show and edit it.
    /// </summary>
    public class InventoryLocationDetailsViewModel : BaseEntityWrapper<InventoryLocationDetails>
    {
        #region Constructors

        public InventoryLocationDetailsViewModel()
        {
        }

        public InventoryLocationDetailsViewModel(InventoryLocationDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public InventoryLocationDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new InventoryLocationDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A location of a stock movement, in or out.
        /// </summary>
        public InventoryLocationDetailsViewModel(INavigationContext navigationContext, InventoryLocationDetails entity, bool isMovementIn)
            : this(entity, navigationContext)
        {
            _isMovementIn = isMovementIn;
        }

        #endregion

        #region Properties

        private readonly bool _isMovementIn;

        /// <summary>
        /// Called when the moved quantity changes.
        /// </summary>
        public Action<InventoryLocationDetailsViewModel> QuantityChanged { get; set; }

        /// <summary>
        /// <see cref="InventoryLocationDetails.CurrentQuantity"/>
        /// </summary>
        public int CurrentQuantity => Entity != null ? Entity.CurrentQuantity : default(int);

        /// <summary>
        /// <see cref="InventoryLocationDetails.ChangedQuantity"/>: the quantity moved in or out;
        /// the new stock follows it.
        /// </summary>
        public int ChangedQuantity
        {
            get { return Entity != null ? Entity.ChangedQuantity : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ChangedQuantity, value))
                {
                    Entity.ChangedQuantity = value;
                    RaisePropertyChanged(() => ChangedQuantity);
                    AddConditionalIsDirty();
                    NewQuantity = _isMovementIn ? CurrentQuantity + value : CurrentQuantity - value;
                    QuantityChanged?.Invoke(this);
                }
            }
        }

        private int _newQuantity;
        /// <summary>
        /// The stock at the location after the movement.
        /// </summary>
        public int NewQuantity
        {
            get { return _newQuantity; }
            set { Set(() => NewQuantity, ref _newQuantity, value); }
        }

        #endregion
    }
}
