/*
 * Exposes one nullable count of the wrapped response to views. While Entity is null, reads return
 * null and writes are dropped. Otherwise a write that really differs reaches the entity, raises
 * PropertyChanged, then calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A mts interface voucher count response, as its views show and edit it.
    /// </summary>
    public class MtsInterfaceVoucherCountResponseViewModel : BaseEntityWrapper<MtsInterfaceVoucherCountResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third flag, which the new-record constructors elsewhere set
        /// to true; the dirty-marking and delete-confirmation choices pass through unchanged.
        /// </summary>
        public MtsInterfaceVoucherCountResponseViewModel(MtsInterfaceVoucherCountResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public MtsInterfaceVoucherCountResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MtsInterfaceVoucherCountResponse.PendingVouchersCount"/>
        /// </summary>
        public int? PendingVouchersCount
        {
            get { return Entity != null ? Entity.PendingVouchersCount : default(int?); }
            set
            {
                // object.Equals compares the boxed int? values, so writing 5 over 5, or null over
                // null, changes nothing and raises no notification.
                if (Entity != null && !Equals(Entity.PendingVouchersCount, value))
                {
                    Entity.PendingVouchersCount = value;
                    RaisePropertyChanged(() => PendingVouchersCount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
