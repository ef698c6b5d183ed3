/*
 * Wraps an EntitySupplierDeliveryDetails with constructors only, plus one flag, IsLastIndex, that
 * lives on the view model and not on the entity.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A entity supplier delivery details, as its views show and edit it.
    /// </summary>
    public class EntitySupplierDeliveryDetailsViewModel : BaseEntityWrapper<EntitySupplierDeliveryDetails>
    {
        #region Constructors

        public EntitySupplierDeliveryDetailsViewModel()
        {
        }

        public EntitySupplierDeliveryDetailsViewModel(EntitySupplierDeliveryDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// Held only here and set from outside through the Set-based setter; nothing in this class
        /// keeps it in step with list position.
        /// </summary>
        private bool _isLastIndex;

        public bool IsLastIndex
        {
            get { return _isLastIndex; }
            set { Set(() => IsLastIndex, ref _isLastIndex, value); }
        }
    }
}
