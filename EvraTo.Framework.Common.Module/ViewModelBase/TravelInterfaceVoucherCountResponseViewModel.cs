/*
 * Lets views bind to the pending and revalidate voucher counts of a travel interface voucher count
 * response. Each getter reads the entity's count, or null when there is no entity, and each setter
 * writes, notifies and calls AddConditionalIsDirty only when the count changes.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A travel interface voucher count response, as its views show and edit it.
    /// </summary>
    public class TravelInterfaceVoucherCountResponseViewModel : BaseEntityWrapper<TravelInterfaceVoucherCountResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing response: the base's third argument is false, and both flags pass
        /// through, defaulting to true.
        /// </summary>
        public TravelInterfaceVoucherCountResponseViewModel(TravelInterfaceVoucherCountResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public TravelInterfaceVoucherCountResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TravelInterfaceVoucherCountResponse.PendingVouchersCount"/>
        /// </summary>
        public int? PendingVouchersCount
        {
            // A null result means either no entity or no stored count; it is not turned into 0.
            get { return Entity != null ? Entity.PendingVouchersCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.PendingVouchersCount, value))
                {
                    Entity.PendingVouchersCount = value;
                    RaisePropertyChanged(() => PendingVouchersCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceVoucherCountResponse.RevalidateVouchersCount"/>
        /// </summary>
        public int? RevalidateVouchersCount
        {
            get { return Entity != null ? Entity.RevalidateVouchersCount : default(int?); }
            set
            {
                // Example: 3 over 3 does nothing; 4 over 3 writes 4, raises one notification for
                // RevalidateVouchersCount and calls AddConditionalIsDirty, and the pending count
                // stays as it was.
                if (Entity != null && !Equals(Entity.RevalidateVouchersCount, value))
                {
                    Entity.RevalidateVouchersCount = value;
                    RaisePropertyChanged(() => RevalidateVouchersCount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
