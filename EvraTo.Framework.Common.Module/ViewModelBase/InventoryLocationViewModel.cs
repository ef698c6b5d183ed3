using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inventory location, as its views show and edit it.
    /// </summary>
    public class InventoryLocationViewModel : BaseEntityWrapper<InventoryLocation>
    {
        #region Constructors

        public InventoryLocationViewModel()
        {
        }

        public InventoryLocationViewModel(InventoryLocation entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public InventoryLocationViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new InventoryLocation(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InventoryLocation.PltId"/>
        /// </summary>
        public string PltId
        {
            get { return Entity?.PltId; }
            set
            {
                if (Entity != null && !Equals(Entity.PltId, value))
                {
                    Entity.PltId = value;
                    RaisePropertyChanged(() => PltId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryLocation.LocationName"/>
        /// </summary>
        public string LocationName
        {
            get { return Entity?.LocationName; }
            set
            {
                if (Entity != null && !Equals(Entity.LocationName, value))
                {
                    Entity.LocationName = value;
                    RaisePropertyChanged(() => LocationName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryLocation.Quantity"/>
        /// </summary>
        public int Quantity
        {
            get { return Entity != null ? Entity.Quantity : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.Quantity, value))
                {
                    Entity.Quantity = value;
                    RaisePropertyChanged(() => Quantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InventoryLocation.VivId"/>
        /// </summary>
        public string VivId
        {
            get { return Entity?.VivId; }
            set
            {
                if (Entity != null && !Equals(Entity.VivId, value))
                {
                    Entity.VivId = value;
                    RaisePropertyChanged(() => VivId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Received quantities

        private int? _receivedQuantity;
        private int? _reconditioned;
        private int? _usedNoValue;
        private int _totalReceivedQuantity;

        /// <summary>
        /// A location of a received line on a vessel: receivedQuantity is the line's received
        /// quantity to be spread over its locations.
        /// </summary>
        public InventoryLocationViewModel(InventoryLocation entity, INavigationContext navigationContext, string vesselId, int receivedQuantity, bool isStartMarkingDirty)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
            LineReceivedQuantity = receivedQuantity;
        }

        /// <summary>
        /// A new location for a received line: isFirstLocation is true for the line's first
        /// location; damagedQuantity is the line's damaged quantity.
        /// </summary>
        public InventoryLocationViewModel(INavigationContext navigationContext, string vesselId, int receivedQuantity, bool isFirstLocation, int? damagedQuantity)
            : this(navigationContext)
        {
            LineReceivedQuantity = receivedQuantity;
            IsFirstLocation = isFirstLocation;
            DamagedQuantity = damagedQuantity;
        }

        /// <summary>
        /// Raised when a quantity of the location changes.
        /// </summary>
        public event Action OnValueChanged;

        public int LineReceivedQuantity { get; private set; }

        public bool IsFirstLocation { get; private set; }

        public int? DamagedQuantity { get; private set; }

        /// <summary>
        /// The quantity placed here in good condition.
        /// </summary>
        public int? ReceivedQuantity
        {
            get { return _receivedQuantity; }
            set
            {
                if (Set(() => ReceivedQuantity, ref _receivedQuantity, value))
                {
                    TotalReceivedQuantity = (ReceivedQuantity ?? 0) + (Reconditioned ?? 0);
                    AddConditionalIsDirty();
                    OnValueChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// The quantity placed here reconditioned.
        /// </summary>
        public int? Reconditioned
        {
            get { return _reconditioned; }
            set
            {
                if (Set(() => Reconditioned, ref _reconditioned, value))
                {
                    TotalReceivedQuantity = (ReceivedQuantity ?? 0) + (Reconditioned ?? 0);
                    AddConditionalIsDirty();
                    OnValueChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// The quantity received damaged (used, no value).
        /// </summary>
        public int? UsedNoValue
        {
            get { return _usedNoValue; }
            set
            {
                if (Set(() => UsedNoValue, ref _usedNoValue, value))
                {
                    AddConditionalIsDirty();
                    OnValueChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// The quantity allocated to this location.
        /// </summary>
        public int TotalReceivedQuantity
        {
            get { return _totalReceivedQuantity; }
            set { Set(() => TotalReceivedQuantity, ref _totalReceivedQuantity, value); }
        }

        #endregion
    }
}
