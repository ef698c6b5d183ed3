/*
 * Wraps a WarehouseDetails entity for binding: WarehouseId writes through to the entity, while the
 * two order-detail collections are held only on this object. The entity is passed to the base as
 * given, without substituting an empty one, so the getter guards with a null-conditional read. A
 * second constructor chains to the first with both optional flags left true and additionally
 * stores a callback.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A warehouse details, as its views show and edit it.
    /// </summary>
    public class WarehouseDetailsViewModel : BaseEntityWrapper<WarehouseDetails>
    {
        #region Constructors

        /// <summary>
        /// The entity is not replaced when null; isNew is always false here, and the two flags
        /// default to true.
        /// </summary>
        public WarehouseDetailsViewModel(WarehouseDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WarehouseDetails.WarehouseId"/>
        /// </summary>
        public string WarehouseId
        {
            // Null when no entity was supplied.
            get { return Entity?.WarehouseId; }
            set
            {
                if (Entity != null && !Equals(Entity.WarehouseId, value))
                {
                    Entity.WarehouseId = value;
                    RaisePropertyChanged(() => WarehouseId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        private Action _onNavigationChanged;
        private SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> _selectedWarehouseOrderList;
        private SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> _filteredWarehouseOrderList;

        /// <summary>
        /// A warehouse whose order lists the user selects and filters; onNavigationChanged is
        /// kept for the owner's navigation.
        /// </summary>
        public WarehouseDetailsViewModel(WarehouseDetails entity, INavigationContext navigationContext, Action onNavigationChanged)
            : this(entity, navigationContext)
        {
            _onNavigationChanged = onNavigationChanged;
        }

        /// <summary>
        /// Both collections start null and no constructor fills them; assigning one through Set
        /// raises PropertyChanged only when a different value is assigned, and neither setter calls
        /// AddConditionalIsDirty.
        /// </summary>
        public SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> SelectedWarehouseOrderList
        {
            get { return _selectedWarehouseOrderList; }
            set { Set(() => SelectedWarehouseOrderList, ref _selectedWarehouseOrderList, value); }
        }

        public SpecialisedObservableCollection<WarehouseOrderDetailsViewModel> FilteredWarehouseOrderList
        {
            get { return _filteredWarehouseOrderList; }
            set { Set(() => FilteredWarehouseOrderList, ref _filteredWarehouseOrderList, value); }
        }
    }
}
